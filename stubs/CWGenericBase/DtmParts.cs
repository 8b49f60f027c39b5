// Stands in for: the parts of a CWGenericBase DTM (Events, Delegates, Functions, Resource, ActiveX,
// UserInfo, Dialog, BulkData, Configuration), through which a DTM and its components talk to the
// frame. The frame subscribes to the events and sets the handler, user level and paths.
using System;
using System.Collections.Generic;
using System.IO;
using CodeWrights.BaseDefinitions;

namespace CWGenericBase
{
    /// <summary>Notifications of the DTM to the frame (raised as .NET events).</summary>
    public class DtmEvents
    {
        public event Action<string> ErrorMessage;
        public event Action<string, short, bool> Progress;
        public event Action<string, bool> UploadFinished;
        public event Action<string, bool> DownloadFinished;
        public event Action<string, bool> InvokedFunctionFinished;
        public event Action<int> Print;
        public event Action FunctionsChanged;
        public event Action<string> AuditTrail;

        public void OnErrorMessage(string strMessage)
        {
            Action<string> h = ErrorMessage;
            if (h != null) h(strMessage);
        }

        public void OnProgress(string strTitle, short sPercent, bool bShow)
        {
            Action<string, short, bool> h = Progress;
            if (h != null) h(strTitle, sPercent, bShow);
        }

        public void OnUploadFinished(string invokeId, bool bSuccess)
        {
            Action<string, bool> h = UploadFinished;
            if (h != null) h(invokeId, bSuccess);
        }

        public void OnDownloadFinished(string invokeId, bool bSuccess)
        {
            Action<string, bool> h = DownloadFinished;
            if (h != null) h(invokeId, bSuccess);
        }

        public void OnInvokedFunctionFinished(string invokeId, bool bSuccess)
        {
            Action<string, bool> h = InvokedFunctionFinished;
            if (h != null) h(invokeId, bSuccess);
        }

        /// <summary>Asks the frame to print the documentation of the function.</summary>
        public void OnPrint(int functionId)
        {
            Action<int> h = Print;
            if (h != null) h(functionId);
        }

        public void OnFunctionsChanged()
        {
            Action h = FunctionsChanged;
            if (h != null) h();
        }

        /// <summary>Hands an audit trail entry (XML) to the frame's audit trail.</summary>
        public void OnAuditTrail(string strXmlEntry)
        {
            Action<string> h = AuditTrail;
            if (h != null) h(strXmlEntry);
        }
    }

    public class DtmDelegates
    {
        public event DelegateStateChanged DelegateStateChanged;

        internal void Raise(FDT_STATE oldState, FDT_STATE newState)
        {
            DelegateStateChanged h = DelegateStateChanged;
            if (h != null) h(oldState, newState);
        }
    }

    /// <summary>The DTM's current function list.</summary>
    public class DtmFunctions
    {
        private FunctionInfo _info = new FunctionInfo();

        public FunctionInfo Info
        {
            get { return _info; }
            internal set { _info = value; }
        }

        public FunctionEntry GetFunctionEntry(int functionId)
        {
            return _info.GetFunctionEntry(functionId);
        }
    }

    /// <summary>The DTM's resources: asks its components that hold resources (ICompResource).</summary>
    public class DtmResource
    {
        private readonly CWBaseDTM _dtm;

        internal DtmResource(CWBaseDTM dtm)
        {
            _dtm = dtm;
        }

        /// <summary>The print (documentation) module of a function; "" when no component names one.</summary>
        public string GetPrintModuleReference(int functionId)
        {
            foreach (ICompResource r in Resources())
            {
                string s = r.GetPrintModuleReference(functionId);
                if (!string.IsNullOrEmpty(s))
                    return s;
            }
            return string.Empty;
        }

        internal string[] GetRootMenus(string strScope)
        {
            foreach (ICompResource r in Resources())
            {
                string[] s = r.GetRootMenus(strScope);
                if (s != null)
                    return s;
            }
            return new string[0];
        }

        internal string[,] GetMenuElements(string strScope, string strMenuName)
        {
            foreach (ICompResource r in Resources())
            {
                string[,] s = r.GetMenuElements(strScope, strMenuName);
                if (s != null)
                    return s;
            }
            return new string[0, 3];
        }

        internal string GetResourceLabel(string strScope, string strObjectName)
        {
            foreach (ICompResource r in Resources())
            {
                string s = r.GetResourceLabel(strScope, strObjectName);
                if (s != null)
                    return s;
            }
            return null;
        }

        internal string GetResourceDescription(string strScope, string strObjectName)
        {
            foreach (ICompResource r in Resources())
            {
                string s = r.GetResourceDescription(strScope, strObjectName);
                if (s != null)
                    return s;
            }
            return null;
        }

        private IEnumerable<ICompResource> Resources()
        {
            foreach (BaseComponent c in _dtm.Components)
                if (c is ICompResource)
                    yield return (ICompResource)c;
        }
    }

    /// <summary>The GUIs (ActiveX) of the DTM's functions that are open; the GUI container reports them.</summary>
    public class DtmActiveX
    {
        private readonly CWBaseDTM _dtm;
        private readonly List<KeyValuePair<int, string>> _open = new List<KeyValuePair<int, string>>();
        private DelegateActiveXChange _delegates;

        internal DtmActiveX(CWBaseDTM dtm)
        {
            _dtm = dtm;
        }

        public void AddDelegate(DelegateActiveXChange d)
        {
            _delegates += d;
        }

        /// <summary>True while a GUI of a function on the device's data (not the stored data) is open.</summary>
        public bool IsOnlineDialogOpened
        {
            get
            {
                lock (_open)
                    foreach (KeyValuePair<int, string> o in _open)
                    {
                        FunctionEntry e = _dtm.Functions.GetFunctionEntry(o.Key);
                        if (e != null && e.DataSet != DATASET.DATASET_FLASH)
                            return true;
                    }
                return false;
            }
        }

        /// <summary>Called by the GUI container when it opened the GUI of a function.</summary>
        public void Opened(int functionId, string instanceId)
        {
            lock (_open)
                _open.Add(new KeyValuePair<int, string>(functionId, instanceId));
            Raise(true, functionId, instanceId);
        }

        /// <summary>Called by the GUI container when it closed the GUI of a function.</summary>
        public void Closed(int functionId, string instanceId)
        {
            lock (_open)
                _open.Remove(new KeyValuePair<int, string>(functionId, instanceId));
            Raise(false, functionId, instanceId);
        }

        private void Raise(bool bOpened, int functionId, string instanceId)
        {
            int n;
            lock (_open)
                n = _open.FindAll(o => o.Key == functionId).Count;
            DelegateActiveXChange d = _delegates;
            if (d != null)
                d(bOpened, functionId, instanceId, n);
        }
    }

    /// <summary>The user the frame runs for.</summary>
    public class DtmUserInfo
    {
        public USERLEVEL UserLevel { get; set; }
    }

    public delegate MSGBOXBTN FrameMessageBoxHandler(string strCaption, string strText, MSGBOXTYPE type,
        MSGBOXBTNGROUP group, MSGBOXBTN defaultButton, object varDefault, out object varResult);

    /// <summary>Dialogs the DTM asks the frame to show.</summary>
    public class DtmDialog
    {
        /// <summary>The frame's message / input box; without one the default button is the answer.</summary>
        public FrameMessageBoxHandler FrameMessageBox { get; set; }

        public MSGBOXBTN FdtMessageBox(string strCaption, string strText, MSGBOXTYPE type, MSGBOXBTNGROUP group, MSGBOXBTN defaultButton)
        {
            object result;
            return Show(strCaption, strText, type, group, defaultButton, null, out result);
        }

        /// <summary>An input box: <paramref name="varResult"/> is what the user entered.</summary>
        public MSGBOXBTN FdtMessageBox(string strText, MSGBOXTYPE type, MSGBOXBTNGROUP group, MSGBOXBTN defaultButton, object varDefault, out object varResult)
        {
            return Show(null, strText, type, group, defaultButton, varDefault, out varResult);
        }

        private MSGBOXBTN Show(string strCaption, string strText, MSGBOXTYPE type, MSGBOXBTNGROUP group, MSGBOXBTN defaultButton, object varDefault, out object varResult)
        {
            FrameMessageBoxHandler h = FrameMessageBox;
            if (h != null)
                return h(strCaption, strText, type, group, defaultButton, varDefault, out varResult);
            varResult = varDefault;
            return defaultButton;
        }
    }

    /// <summary>Folders for bulk data of the project and of this instance.</summary>
    public class DtmBulkData
    {
        private readonly CWBaseDTM _dtm;

        internal DtmBulkData(CWBaseDTM dtm)
        {
            _dtm = dtm;
            ProjectPath = Path.Combine(Path.GetTempPath(), "FDTProject");
        }

        /// <summary>The project folder the frame keeps bulk data in.</summary>
        public string ProjectPath { get; set; }

        public string GetProjectRelatedPath()
        {
            Directory.CreateDirectory(ProjectPath);
            return ProjectPath;
        }

        public string GetInstanceRelatedPath()
        {
            string path = Path.Combine(ProjectPath, _dtm.InstanceId ?? "NoInstance");
            Directory.CreateDirectory(path);
            return path;
        }
    }

    public class DtmConfiguration
    {
        public GUI_CONTAINER Container { get; set; }
        /// <summary>What a documentation export holds.</summary>
        public EXPORT ExportMode { get; set; }
    }
}
