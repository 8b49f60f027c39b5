// Stands in for: the FDT frame application and its GUI container. It does their part and no more:
// creates the DTM (DDFDTFrameWorkMain), reads its information, makes a new instance of its device
// type (or loads a saved one), gives it the FF H1 channel to the device stand-in, and then, by its
// arguments, runs one DTM function and prints what comes back (events, documents), or opens a page
// by its module id in a window, answering the page's TreeNavigate by opening the page bound to that
// menu.
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using CodeWrights.BaseDefinitions;
using CWGenericBase;
using DDFDTFrameWork;
using FFH1;
using STDGUITYPELIBLib;

class FrameApplication : ISTDGUIModuleNavigateCB
{
    // The DTM does not go online without a licence: its pages run in the offline parameterization.
    const int FunctionIdOffline = 4;

    static readonly ManualResetEvent Finished = new ManualResetEvent(false);
    DDFDTFrameWorkMain _dtm;
    ICompModuleProvider _modules;
    Form _form;
    Panel _panel = new Panel { Dock = DockStyle.Fill };
    int _nInvoke;

    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.WriteLine("usage: FrameApplication info | parameters | save <file> | load <file> | online | upload | download"
                + " | doc-offline | doc-online | print-offline | print-online | about | page <module id>");
            return 2;
        }
        var dtm = new DDFDTFrameWorkMain();
        dtm.Events.ErrorMessage += m => Console.WriteLine("error message: " + m);
        dtm.Events.UploadFinished += (id, ok) => Done("upload finished: " + ok);
        dtm.Events.DownloadFinished += (id, ok) => Done("download finished: " + ok);
        dtm.Events.InvokedFunctionFinished += (id, ok) => Done("function finished: " + ok);
        dtm.Events.Print += f => Console.WriteLine("print of function " + f + ":\n" + dtm.GetDocumentation(f, ""));
        dtm.Events.Progress += (t, p, show) => Console.WriteLine("progress: " + t + " " + p + "%" + (show ? "" : " (done)"));
        dtm.Events.AuditTrail += x => Console.WriteLine("audit trail: " + x);
        dtm.Events.FunctionsChanged += () => Console.WriteLine("functions changed");
        dtm.Dialog.FrameMessageBox = MessageBox;

        string info = dtm.GetInformation();
        var doc = new XmlDocument();
        doc.LoadXml(info);
        string deviceType = ((XmlElement)doc.SelectSingleNode("//DeviceTypes/DeviceType")).GetAttribute("name");
        if (args[0] == "load")
            Console.WriteLine("loaded: " + dtm.Load(File.ReadAllBytes(args[1])) + ", instance " + dtm.InstanceId
                + ", device type '" + dtm.DtmDeviceName + "', state " + dtm.CurrentState);
        else
            Console.WriteLine("new instance of '" + deviceType + "': " + dtm.InitNew(deviceType));
        dtm.SetCommunication(new FFH1Device());

        bool bWait = false;
        switch (args[0])
        {
            case "info":
                Console.WriteLine(info);
                break;
            case "parameters":
                Console.WriteLine(dtm.GetParameters());
                break;
            case "save":
                File.WriteAllBytes(args[1], dtm.Save());
                Console.WriteLine("saved to " + args[1]);
                break;
            case "online":
                Console.WriteLine("go online: " + dtm.Connect() + ", state " + dtm.CurrentState);
                break;
            case "upload":
                Console.WriteLine("go online: " + dtm.Connect());
                bWait = dtm.UploadRequest("upload");
                break;
            case "download":
                Console.WriteLine("go online: " + dtm.Connect());
                bWait = dtm.DownloadRequest("download");
                break;
            case "doc-offline":
                Console.WriteLine(dtm.GetDocumentation(FunctionIdOffline, ""));
                break;
            case "doc-online":
                Console.WriteLine(dtm.GetDocumentation(2, ""));
                break;
            case "print-offline":
                bWait = dtm.InvokeFunctionRequest("print", 7003, "");
                break;
            case "print-online":
                bWait = dtm.InvokeFunctionRequest("print", 7004, "");
                break;
            case "about":
                foreach (var f in dtm.GetFunctions().Entries)
                    Console.WriteLine("function " + f.FunctionId + " '" + f.Name + "' " + f.Status);
                Console.WriteLine("about: " + dtm.GetActiveXProgId(LocalDefinitions.ABoutBox_FunctionID, "") + " {" + dtm.GetActiveXGuid(LocalDefinitions.ABoutBox_FunctionID, "") + "}");
                Console.WriteLine("GUI container: " + dtm.GetActiveXProgId(FunctionIdOffline, "") + " {" + dtm.GetActiveXGuid(FunctionIdOffline, "") + "}");
                break;
            case "page":
                new FrameApplication { _dtm = dtm }.Show(args[1]);
                break;
        }
        if (bWait && !Finished.WaitOne(60000))
            Console.WriteLine("no finished event within 60 s");
        Console.WriteLine("release: " + dtm.Release());
        return 0;
    }

    // The frame's message and input boxes: shown on the console and answered with the default, as
    // no one is there to click.
    static MSGBOXBTN MessageBox(string strCaption, string strText, MSGBOXTYPE type, MSGBOXBTNGROUP group,
        MSGBOXBTN defaultButton, object varDefault, out object varResult)
    {
        Console.WriteLine("message box " + type + " '" + strText + "': " + defaultButton);
        varResult = varDefault;
        return defaultButton;
    }

    static void Done(string strText)
    {
        Console.WriteLine(strText);
        Finished.Set();
    }

    // The GUI container: a window whose panel holds the page the SDK manager starts in it.
    void Show(string strModuleId)
    {
        foreach (BaseComponent c in _dtm.Components)
            if (c is ICompModuleProvider)
                _modules = (ICompModuleProvider)c;
        _form = new Form { Width = 800, Height = 600 };
        _form.Controls.Add(_panel);
        _form.Load += (s, e) => Open(strModuleId);
        _form.FormClosing += (s, e) => Close();
        Application.Run(_form);
    }

    void Open(string strModuleId)
    {
        _nInvoke++;
        bool bStarted = _modules.StartActiveXModule(strModuleId, FunctionIdOffline, _nInvoke.ToString(), _panel);
        Console.WriteLine("page " + strModuleId + " started: " + bStarted);
        _form.Text = strModuleId;
        if (bStarted)
            _dtm.ActiveX.Opened(FunctionIdOffline, _nInvoke.ToString());
        ISTDGUIModuleNavigate page = _panel.Controls.Count > 0 ? _panel.Controls[0] as ISTDGUIModuleNavigate : null;
        if (page != null)
            page.SetNavigateCallback(this);
    }

    void Close()
    {
        ISTDGUIModuleNavigate page = _panel.Controls.Count > 0 ? _panel.Controls[0] as ISTDGUIModuleNavigate : null;
        if (page != null)
            page.ReleaseNavigate();
        if (_modules.CloseActiveXModule(FunctionIdOffline, _nInvoke.ToString()))
            _dtm.ActiveX.Closed(FunctionIdOffline, _nInvoke.ToString());
    }

    // path: "<scope>/<menu>/.../<menu>|<options>"; the page bound to the last menu replaces this one.
    public void TreeNavigate(string bstrPath)
    {
        Console.WriteLine("navigate: " + bstrPath);
        string[] menus = bstrPath.Split('|')[0].Split('/');
        string strParent = menus.Length > 2 ? menus[menus.Length - 2] : menus[0];
        string[,] elements = ((ICompResource)_modules).GetMenuElements(menus[0], strParent) ?? new string[0, 3];
        for (int i = 0; i < elements.GetLength(0); i++)
            if (elements[i, 0] == menus[menus.Length - 1] && !string.IsNullOrEmpty(elements[i, 2]))
            {
                string strModuleId = elements[i, 2];
                _form.BeginInvoke(new Action(() => { Close(); Open(strModuleId); }));
                return;
            }
        Console.WriteLine("no page bound to " + menus[menus.Length - 1]);
    }

    public void ReleaseNavigate()
    {
    }
}
