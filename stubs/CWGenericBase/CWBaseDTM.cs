// Stands in for: CWGenericBase.CWBaseDTM and CWGenericBase.CWDeviceDTM, the FDT framework's DTM base
// classes. The public methods are what an FDT frame calls (information, new instance, load / save,
// channel, go online / offline, upload, download, cancel, documentation, functions, release); the
// protected virtual ones are what a DTM overrides. Going online first asks the DTM's CheckLicense.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Xml;
using CodeWrights.BaseDefinitions;
using CodeWrights.JobManager;
using CodeWrights.Tracer;
using FFH1;
using Microsoft.Win32;

// The root CWGenericBase project is the project's own part of this library (it overrides protected internal members).
[assembly: InternalsVisibleTo("CWGenericBase")]

namespace CWGenericBase
{
    public delegate void DelegateStateChanged(FDT_STATE oldState, FDT_STATE newState);

    public delegate void DelegateActiveXChange(bool bOpened, int functionId, string instanceId, int nInstances);

    public abstract class CWBaseDTM
    {
        private const string PERSISTENT_DEVICENAME = "_CW_DtmDeviceName";
        private const string PERSISTENT_INSTANCEID = "_CW_InstanceId";
        private const string PERSISTENT_MANUFACTURERID = "_CW_ManufacturerId";
        private const string PERSISTENT_DEVICETYPEID = "_CW_DeviceTypeId";
        private const string PERSISTENT_DEVICETYPEREV = "_CW_DeviceTypeRev";
        private const string PERSISTENT_DDREV = "_CW_DDRev";
        private const string PERSISTENT_CLASSIFICATIONID = "_CW_ClassificationId";
        private const string PERSISTENT_COMPONENT = "_CW_Component_";

        private readonly List<BaseComponent> _components = new List<BaseComponent>();
        private readonly string _strDefaultDataPath;
        private string _strDtmDataPath;

        protected CWBaseDTM()
        {
            string strAssemblyName = GetType().Assembly.GetName().Name;
            string strAssemblyDir = Path.GetDirectoryName(GetType().Assembly.Location);
            // The DTM's data (its device type folders) lies in a folder named as its assembly.
            _strDefaultDataPath = Path.Combine(strAssemblyDir, strAssemblyName);
            _strDtmDataPath = _strDefaultDataPath;

            Configuration = new DtmConfiguration();
            Events = new DtmEvents();
            Delegates = new DtmDelegates();
            Functions = new DtmFunctions();
            Resource = new DtmResource(this);
            ActiveX = new DtmActiveX(this);
            UserInfo = new DtmUserInfo();
            Dialog = new DtmDialog();
            BulkData = new DtmBulkData(this);
            Tracer = new CWTracer();
            Tracer.Initialize(strAssemblyName, Path.Combine(strAssemblyDir, strAssemblyName + ".TraceCfg.xml"));
            JobManager = new clsInvokeManager(false, -1, GetType(), strAssemblyName);
            ThisDeviceType = new DeviceTypeInfo("", "", "", "", "", DTMACCESS.CLASS1DEVICE, "", DateTime.MinValue);
            Language = LANGUAGE_ID.LANGUAGE_ID_US_ENGLISH;
            IsPrivateDialogEnabled = true;
            CurrentState = FDT_STATE.FDT_STATE_CREATED;
        }

        #region parts of the DTM
        public DtmConfiguration Configuration { get; private set; }
        public DtmEvents Events { get; private set; }
        public DtmDelegates Delegates { get; private set; }
        public DtmFunctions Functions { get; private set; }
        public DtmResource Resource { get; private set; }
        public DtmActiveX ActiveX { get; private set; }
        public DtmUserInfo UserInfo { get; private set; }
        public DtmDialog Dialog { get; private set; }
        public DtmBulkData BulkData { get; private set; }
        public CWTracer Tracer { get; private set; }
        public clsJobManager JobManager { get; private set; }
        public CWDDBusinessObject BOModule { get; private set; }
        public CWBaseDeviceComm CommModule { get; private set; }
        /// <summary>The components; the GUI container starts modules through those that provide them.</summary>
        public IEnumerable<BaseComponent> Components { get { return _components; } }
        #endregion

        public FDT_STATE CurrentState { get; private set; }
        public string DtmDeviceName { get; private set; }
        public DeviceTypeInfo ThisDeviceType { get; private set; }
        /// <summary>Id of this instance (kept in its persistent data).</summary>
        public string InstanceId { get; private set; }
        /// <summary>The frame's language.</summary>
        public LANGUAGE_ID Language { get; set; }
        /// <summary>Set by the frame: whether the DTM may open dialogs of its own.</summary>
        public bool IsPrivateDialogEnabled { get; set; }

        public string DtmDataPath { get { return _strDtmDataPath; } }
        protected string SetDtmDataPath { set { _strDtmDataPath = value; } }
        public Version AssemblyVersion { get { return GetType().Assembly.GetName().Version; } }

        /// <summary>The folder of the DTM's device list: its installed data folder.</summary>
        protected string GetDFOPath()
        {
            return _strDefaultDataPath;
        }

        /// <summary>The frame's language as a two-letter language code ("en", "de").</summary>
        public string GetCurrentLangIdString()
        {
            return new CultureInfo((int)Language).TwoLetterISOLanguageName;
        }

        /// <summary>Adds a component (business object, communication, SDK manager ...) and initializes it.</summary>
        public void AddComponent(BaseComponent component)
        {
            _components.Add(component);
            if (component is CWBaseDeviceComm)
                CommModule = (CWBaseDeviceComm)component;
            if (component is CWDDBusinessObject)
                BOModule = (CWDDBusinessObject)component;
            component.Initialize(this);
        }

        #region COM registration
        private const string FDT_REGISTRATION_KEY = "FDT";

        /// <summary>Marks the COM class key (as ComRegisterFunction hands it) as an FDT DTM class.</summary>
        public static void RegisterAll(string key, string classId)
        {
            using (RegistryKey k = Registry.ClassesRoot.CreateSubKey(ClassesRootPath(key) + @"\" + FDT_REGISTRATION_KEY))
                k.SetValue("DTM", classId);
        }

        public static void UnregisterAll(string key, string classId)
        {
            Registry.ClassesRoot.DeleteSubKeyTree(ClassesRootPath(key) + @"\" + FDT_REGISTRATION_KEY, false);
        }

        private static string ClassesRootPath(string key)
        {
            int i = key.IndexOf('\\');
            return key.StartsWith("HKEY_") && i > 0 ? key.Substring(i + 1) : key;
        }
        #endregion

        #region frame calls
        /// <summary>The DTM information (its device types) as XML.</summary>
        public string GetInformation()
        {
            InformationInfo info = new InformationInfo();
            HandleIDtmInformation_GetInformation(ref info);
            return info.ToXml();
        }

        /// <summary>The DTM's parameters (name, languages, bus) as XML; null when the DTM refuses.</summary>
        public string GetParameters()
        {
            ParameterInfo info = new ParameterInfo(this);
            return CalculateParameters(ref info) ? info.ToXml() : null;
        }

        /// <summary>Creates a new instance of the device type; then the DTM is configured and offline.</summary>
        public bool InitNew(string strDeviceType)
        {
            if (CurrentState != FDT_STATE.FDT_STATE_CREATED || !HandleIDtm_InitNew(strDeviceType))
                return false;
            Configure();
            return true;
        }

        /// <summary>The instance's persistent data.</summary>
        public byte[] Save()
        {
            MemoryStream stream = new MemoryStream();
            ResXResourceWriter writer = new ResXResourceWriter(stream);
            Handle_SavePersistentData(writer);
            writer.Close();
            return stream.ToArray();
        }

        /// <summary>Loads an instance from its persistent data; then the DTM is configured and offline.</summary>
        public bool Load(byte[] data)
        {
            if (CurrentState != FDT_STATE.FDT_STATE_CREATED)
                return false;
            Hashtable xmlres = new Hashtable();
            ResXResourceReader reader = new ResXResourceReader(new MemoryStream(data));
            foreach (DictionaryEntry entry in reader)
                xmlres[entry.Key] = entry.Value;
            reader.Close();
            DtmDeviceName = (string)xmlres[PERSISTENT_DEVICENAME];
            InstanceId = (string)xmlres[PERSISTENT_INSTANCEID];
            ThisDeviceType = new DeviceTypeInfo(DtmDeviceName, null, "", "", null, DTMACCESS.CLASS1DEVICE, null, DateTime.MinValue);
            ThisDeviceType.SetManufacturerId = (string)xmlres[PERSISTENT_MANUFACTURERID] ?? "";
            ThisDeviceType.SetDeviceTypeId = (string)xmlres[PERSISTENT_DEVICETYPEID] ?? "";
            ThisDeviceType.SetDeviceTypeRev = (string)xmlres[PERSISTENT_DEVICETYPEREV] ?? "";
            ThisDeviceType.SetDDRev = (string)xmlres[PERSISTENT_DDREV] ?? "";
            if (xmlres.Contains(PERSISTENT_CLASSIFICATIONID))
                ThisDeviceType.SetClassificationId = (CLASSIFICATION)(int)xmlres[PERSISTENT_CLASSIFICATIONID];
            Handle_LoadPersistentData(xmlres);
            Configure();
            return true;
        }

        /// <summary>The FF H1 channel to the device: the device stand-in on the link.</summary>
        public void SetCommunication(FFH1Device channel)
        {
            CommModule.TransactionManager.Channel = channel;
        }

        /// <summary>The functions the DTM offers now.</summary>
        public FunctionInfo GetFunctions()
        {
            return Functions.Info;
        }

        public bool InvokeFunctionRequest(string invokeId, long functionId, string functionCall)
        {
            return HandleIDtm_InvokeFunctionRequest(invokeId, functionId, functionCall);
        }

        /// <summary>The documentation of a function as XML; null when there is none.</summary>
        public string GetDocumentation(int functionId, string functionCall)
        {
            string strDocumentation = null;
            return HandleIDtmDocumentation_GetDocumentation(functionCall, functionId, ref strDocumentation) ? strDocumentation : null;
        }

        public string GetActiveXProgId(int functionId, string functionCall)
        {
            string strProgId = null;
            return HandleIDtmActiveXInformation_GetActiveXProgId(functionCall, functionId, ref strProgId) ? strProgId : null;
        }

        public string GetActiveXGuid(int functionId, string functionCall)
        {
            string strGuid = null;
            return HandleIDtmActiveXInformation_GetActiveXGuid(functionCall, functionId, ref strGuid) ? strGuid : null;
        }

        /// <summary>Releases the components; false when one of them is still busy.</summary>
        public virtual bool Release()
        {
            foreach (BaseComponent component in _components)
                if (!component.Release())
                    return false;
            return true;
        }
        #endregion

        #region for derived DTMs
        protected virtual void OnConfigured()
        {
            SetState(FDT_STATE.FDT_STATE_OFFLINE);
            RecalculateFunctions(false);
        }

        protected virtual void HandleIDtmInformation_GetInformation(ref InformationInfo DtmInfo)
        {
        }

        protected virtual bool CalculateParameters(ref ParameterInfo ParamInfo)
        {
            return true;
        }

        /// <summary>Adds the framework's About function and the functions of the components.</summary>
        protected virtual bool CalculateFunctions(ref FunctionInfo FuncInfo)
        {
            FuncInfo.AddUserFunction("About", null, null, (int)IDtmCallBack.CALLBACKID_ABOUT, STATUS.STATUS_SUPPORTED,
                FEATURE.FEATURE_INVOKEWITHOUTDEVICE, null, null, DATASET.DATASET_FLASH, null);
            foreach (BaseComponent component in _components)
                if (component is ICompModuleProvider)
                    ((ICompModuleProvider)component).GetFunctions(ref FuncInfo);
            return true;
        }

        /// <summary>Computes the functions again; <paramref name="bNotify"/>: tells the frame.</summary>
        protected void RecalculateFunctions(bool bNotify)
        {
            FunctionInfo info = new FunctionInfo();
            if (CalculateFunctions(ref info))
                Functions.Info = info;
            if (bNotify)
                Events.OnFunctionsChanged();
        }

        /// <summary>Asked before the DTM goes online; without a licence it stays offline.</summary>
        protected virtual bool CheckLicense(string DtmDeviceName)
        {
            return true;
        }

        /// <summary>Gives the licence back (when the DTM goes offline).</summary>
        protected virtual void UncheckLicense()
        {
        }

        protected virtual bool HandleIDtmDocumentation_GetDocumentation(string strXMLFDTFunctionCall, int functionId, ref string strXMLFDTDocumentation)
        {
            return false;
        }

        protected virtual bool HandleIDtm_InvokeFunctionRequest(string invokeId, long functionId, string functionCall)
        {
            return false;
        }

        /// <summary>The GUI of a function: the outer ProgId of the component that handles it.</summary>
        protected virtual bool HandleIDtmActiveXInformation_GetActiveXProgId(string functionCall, int iFunctionId, ref string ProgId)
        {
            foreach (BaseComponent component in _components)
            {
                ICompModuleProvider provider = component as ICompModuleProvider;
                if (provider != null && provider.IsHandlingFunction(iFunctionId))
                {
                    ProgId = provider.GetOuterProgID(iFunctionId);
                    return true;
                }
            }
            return false;
        }

        protected virtual bool HandleIDtmActiveXInformation_GetActiveXGuid(string functionCall, int iFunctionId, ref string Guid)
        {
            foreach (BaseComponent component in _components)
            {
                ICompModuleProvider provider = component as ICompModuleProvider;
                if (provider != null && provider.IsHandlingFunction(iFunctionId))
                {
                    Guid = provider.GetOuterGuid(iFunctionId);
                    return true;
                }
            }
            return false;
        }

        /// <summary>A new instance: the device type name is its name until it gets one.</summary>
        protected virtual bool HandleIDtm_InitNew(string strDeviceType)
        {
            DtmDeviceName = strDeviceType;
            InstanceId = Guid.NewGuid().ToString();
            ThisDeviceType = new DeviceTypeInfo(strDeviceType, null, "", "", null, DTMACCESS.CLASS1DEVICE, null, DateTime.MinValue);
            return true;
        }

        /// <summary>Hands the components their persistent data.</summary>
        protected internal virtual void Handle_LoadPersistentData(Hashtable xmlres)
        {
            foreach (BaseComponent component in _components)
            {
                object data = xmlres[PERSISTENT_COMPONENT + component.GetType().FullName];
                if (component is ICompPersistency && data is byte[])
                    ((ICompPersistency)component).SetPersistentData((byte[])data);
            }
        }

        /// <summary>Saves the instance's name, id, device type and the components' persistent data.</summary>
        protected internal virtual void Handle_SavePersistentData(ResXResourceWriter xmlres)
        {
            xmlres.AddResource(PERSISTENT_DEVICENAME, DtmDeviceName);
            xmlres.AddResource(PERSISTENT_INSTANCEID, InstanceId);
            xmlres.AddResource(PERSISTENT_MANUFACTURERID, ThisDeviceType.ManufacturerId);
            xmlres.AddResource(PERSISTENT_DEVICETYPEID, ThisDeviceType.DeviceTypeId);
            xmlres.AddResource(PERSISTENT_DEVICETYPEREV, ThisDeviceType.DeviceTypeRev);
            xmlres.AddResource(PERSISTENT_DDREV, ThisDeviceType.DDRev);
            xmlres.AddResource(PERSISTENT_CLASSIFICATIONID, (int)ThisDeviceType.ClassificationId);
            foreach (BaseComponent component in _components)
            {
                byte[] data = component is ICompPersistency ? ((ICompPersistency)component).GetPersistentData() : null;
                if (data != null)
                    xmlres.AddResource(PERSISTENT_COMPONENT + component.GetType().FullName, data);
            }
        }

        /// <summary>A documentation of the module's menus and variables (from the business object) as XML.</summary>
        protected string CreateDocumentation(string strDeviceName, string strModuleReference, DATASET dataSet)
        {
            DocumentationWriter writer = new DocumentationWriter(strDeviceName, strModuleReference, dataSet);
            if (BOModule != null)
                BOModule.BrowseModule(strModuleReference, dataSet, writer);
            return writer.ToXml();
        }
        #endregion

        /// <summary>Database ready, device known, configured: the DTM is offline.</summary>
        private void Configure()
        {
            SetState(FDT_STATE.FDT_STATE_DEVICE_DB_INITIALIZED);
            SetState(FDT_STATE.FDT_STATE_DEVICE_REAL_DB_INITIALIZED);
            OnConfigured();
        }

        internal void SetState(FDT_STATE newState)
        {
            FDT_STATE oldState = CurrentState;
            CurrentState = newState;
            Delegates.Raise(oldState, newState);
        }

        internal bool CheckLicenseBeforeOnline()
        {
            if (CheckLicense(DtmDeviceName))
                return true;
            Events.OnErrorMessage("No licence for the DTM '" + DtmDeviceName + "': it does not go online.");
            return false;
        }

        internal void UncheckLicenseOnOffline()
        {
            UncheckLicense();
        }
    }

    /// <summary>A DTM of a device: goes online through its communication component.</summary>
    public abstract class CWDeviceDTM : CWBaseDTM
    {
        /// <summary>
        /// Goes online: the licence is checked first (none: the DTM stays offline and says why),
        /// then the communication component validates the device.
        /// </summary>
        public bool Connect()
        {
            if (CurrentState != FDT_STATE.FDT_STATE_OFFLINE)
                return false;
            if (!CheckLicenseBeforeOnline())
                return false;
            SetState(FDT_STATE.FDT_STATE_OFFLINE_OPEN);
            if (CommModule != null && CommModule.Validate())
            {
                SetState(FDT_STATE.FDT_STATE_ONLINE);
                return true;
            }
            UncheckLicenseOnOffline();
            SetState(FDT_STATE.FDT_STATE_OFFLINE);
            return false;
        }

        /// <summary>Goes offline.</summary>
        public bool Disconnect()
        {
            if (CurrentState != FDT_STATE.FDT_STATE_ONLINE && CurrentState != FDT_STATE.FDT_STATE_ONLINE_BROKEN)
                return false;
            SetState(FDT_STATE.FDT_STATE_ONLINE_CLOSE);
            UncheckLicenseOnOffline();
            SetState(FDT_STATE.FDT_STATE_OFFLINE);
            return true;
        }

        /// <summary>Upload from the device (online only); the end comes as Events.UploadFinished.</summary>
        public bool UploadRequest(string invokeId)
        {
            return IsOnline("upload") && CommModule.RequestUpload(invokeId);
        }

        /// <summary>Download to the device (online only); the end comes as Events.DownloadFinished.</summary>
        public bool DownloadRequest(string invokeId)
        {
            return IsOnline("download") && CommModule.RequestDownload(invokeId);
        }

        public bool CancelAction(string invokeId)
        {
            return CommModule.CancelAction(invokeId);
        }

        public override bool Release()
        {
            Disconnect();
            return base.Release();
        }

        private bool IsOnline(string strAction)
        {
            if (CurrentState == FDT_STATE.FDT_STATE_ONLINE)
                return true;
            Events.OnErrorMessage("The DTM '" + DtmDeviceName + "' is not online: no " + strAction + ".");
            return false;
        }
    }
}
