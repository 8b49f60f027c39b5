using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CWGenericBase;
using STDGUITYPELIBLib;

namespace Tests
{
    // A page as the start's GUI container hosts it: started by its module id through the SDK
    // manager in a window's panel, its TreeNavigate calls recorded. Online starts it behind the
    // licence check, with the DTM online.
    public class PageHost : ISTDGUIModuleNavigateCB, IDisposable
    {
        public readonly DtmFixture Fixture = new DtmFixture();
        public readonly List<string> Paths = new List<string>();
        readonly Form _form = new Form { Width = 800, Height = 600 };
        readonly Panel _panel = new Panel { Dock = DockStyle.Fill };
        readonly ICompModuleProvider _modules;
        readonly int _functionId;

        // preset: sets the device stand-in's state before the page starts.
        public PageHost(string strModuleId, bool bOnline = true, Action<FFH1.FFH1Device> preset = null)
        {
            if (preset != null)
                preset(Fixture.Device);
            if (bOnline && !Fixture.OnlineBehindLicenceCheck())
                throw new InvalidOperationException("the device stand-in was not validated");
            _functionId = bOnline ? 2 : 4;
            foreach (BaseComponent c in Fixture.Dtm.Components)
                if (c is ICompModuleProvider)
                    _modules = (ICompModuleProvider)c;
            _form.Controls.Add(_panel);
            _form.Show();
            if (!_modules.StartActiveXModule(strModuleId, _functionId, "1", _panel))
                throw new InvalidOperationException(strModuleId + " did not start");
            ((ISTDGUIModuleNavigate)Page).SetNavigateCallback(this);
        }

        public Control Page { get { return _panel.Controls[0]; } }

        public T Find<T>(string strName) where T : Control
        {
            return (T)Page.Controls.Find(strName, true)[0];
        }

        // Runs the window's message loop until the condition holds or the time is out.
        public bool WaitFor(Func<bool> condition, int iMilliseconds = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(iMilliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        public void TreeNavigate(string bstrPath)
        {
            Paths.Add(bstrPath);
        }

        public void ReleaseNavigate()
        {
        }

        public void Dispose()
        {
            ((ISTDGUIModuleNavigate)Page).ReleaseNavigate();
            _modules.CloseActiveXModule(_functionId, "1");
            _form.Dispose();
            Fixture.Dispose();
        }
    }
}
