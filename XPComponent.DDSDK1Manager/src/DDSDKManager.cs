#region Usings
using System;
using System.Diagnostics;
using System.Threading;
using SDKTYPELIBLib;
using CWGenericBase;
using CWCommunicationBase;
using CodeWrights.BaseDefinitions;
#endregion

namespace XPComponent.DDSDK1Manager
{
    /// <summary>
    /// Summary description for DDSDK1Manager.
    /// </summary>
    public class DDSDKManager : BaseComponent, ISDKManager, ISDKUserInteraction, ISDKOnlineRequest, ICompModuleProvider, ICompPersistency, ICompResource, ISDKAuditTrail
    {
        #region fields
        /// <summary>
        /// DeviceTypeSelection Variable: ManufacturerId
        /// </summary>
        public const string _cstrKeyManufacturerId = "ManufacturerId";
        /// <summary>
        /// DeviceTypeSelection Variable: DeviceTypeId
        /// </summary>
        public const string _cstrKeyDeviceTypeId = "DeviceTypeId";
        /// <summary>
        /// DeviceTypeSelection Variable: DeviceTypeVersion
        /// </summary>
        public const string _cstrKeyDeviceTypeVersion = "DeviceTypeVersion";
        /// <summary>
        /// DeviceTypeSelection Variable: DDVersion
        /// </summary>
        public const string _cstrKeyDDVersion = "DDVersion";
        /// <summary>
        /// DeviceTypeSelection Variable: DeviceTypeName
        /// </summary>
        public const string _cstrKeyDeviceTypeName = "DeviceTypeName";
        /// <summary>
        /// DeviceTypeSelection Variable: DeviceTypeVendor
        /// </summary>
        public const string _cstrKeyDeviceTypeVendor = "DeviceTypeVendor";
        /// <summary>
        /// DeviceTypeSelection Variable: ClassificationId
        /// </summary>
        public const string _cstrKeyClassificationId = "ClassificationId";

        #region private consts and fields

        // guicontainer GUID
        private const string GUICONTAINER7_GUID = "DCC7F374-2488-4936-898F-515F7077C09F";

        // guicontainer progId
        private const string GUICONTAINER7_PROGID = "CWGUICONTAINER.GUIContainer7";

        // variable name of the DeviceType variable "__DDC_ADDONS.0.__DDC__FDTUSERLEVEL"
        private const string c_strUserLevelVarName = "__DDC_ADDONS.0.__DDC__FDTUSERLEVEL";

        // variable name of the DeviceType variable "__DDC_ADDONS.0.__DDC__HOSTLOCALE"
        private const string c_strLocaleVarName = "__DDC_ADDONS.0.__DDC__HOSTLOCALE";

        /// <summary>
        /// Name of the ident variable in the DeviceType, used in order to work around DeviceDriver problems with inserted props
        /// </summary>
        internal const string c_strIdentCheckVarName = "__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT";

        // module name of the DeviceDriver
        internal const string c_strDeviceDriverModuleName = "DeviceDriver";

        // module name of the SDKTestTool
        internal const string c_strTestToolModuleName = "SDKTestToolModule";

        // module name of the SDKTestObserver
        internal const string c_strSDKTestObserver = "CWSDKTestObserver";

        // progid of the SDKTestTool
        internal const string c_strTestToolProgId = "CWTESTTOOL.MODULECP";

        // progId of the SDKTestObserver
        internal const string c_strTestObserverProgId = "CWSDKModule.SDKTestObserver";


        private bool _bFullyInitialized = false;
        private bool _bDeviceDriverStopped = false;
        private enumSDKConnectionState _enConnectionState = enumSDKConnectionState.enumSDKConnectionStateOffline;

        private const int c_lPersistentPrefixSize = 3;
        private const int c_lPersistentHeaderSize = 20;
        private byte[] _baPersistentData = null;

        private SDKDDProcessing _DDProcessing;
        private SDKDDInformation _DDInformation;
        private SDKModuleManager _ModuleManager;
        private SDKObserverManager _ObserverManager;

        private SDKTYPELIBLib.ISDKResource _SDKLabelResource = null;
        private IPacResource _SDKStructureResource = null;
        private DeviceDriverAccess.IDeviceDriver _DDCDeviceDriver = null;
        private SDKAuditTrailEventHelper _AuditTrailHelper = null;
        private CodeWrights.JobManager.delAsyncJobExecute _JobExecuter;

        /// <summary>
        /// Max number of reconnect tries. -1 refers to default interpretation of value: try reconnect until connection to physical device is back again.
        /// </summary>
        private int _maxReconnectCount = -1;

        private string c_strSDKConfName = "SDKConf.xml";
        #endregion
        #endregion
        #region public access

        /// <summary>
        /// class providing stop Modules method
        /// </summary>
        internal SDKModuleManager ModuleManager { get{ return _ModuleManager; } }

        /// <summary>
        /// Gets or sets the module manager's "maximum reconnect attempts" property.
        /// </summary>
        public int MaxReconnectCount 
        { 
            get
            {
                if (_ModuleManager == null)
                    return _maxReconnectCount;
                return _ModuleManager.MaxReconnectCount;
            }

            set
            {
                if (_ModuleManager == null)
                    _maxReconnectCount = value;
                else
                    _ModuleManager.MaxReconnectCount = value;                
            }
        }
        #endregion


        #region constructor and destructor
        /// <summary>
        /// ctor
        /// </summary>
        public DDSDKManager()
        {
            // create delegate for jobmanager call
            _JobExecuter = new CodeWrights.JobManager.delAsyncJobExecute(ExecuteCall);
        }
        #endregion

        #region Component overwritables
        /// <summary>
        /// OnInitialized
        /// </summary>
        protected override void OnInitialized() 
        {
            // base everything
            base.OnInitialized();

            // hook upt o the 'device state changed' notification
            DTMModule.Delegates.DelegateStateChanged += new DelegateStateChanged(this.OnStateChange);
        }
        /// <summary>
        /// OnRelease
        /// </summary>
        /// <returns></returns>
        protected override bool OnRelease()
        {
            // initialize
            bool ret = base.OnRelease();

            // If everythings still okay, no SDKModule instances must exist any more
            if (ret && _ModuleManager != null)
                ret = _ModuleManager.ReleaseAllModules();

            // If everythings still okay, no jobs must be pending any more
            if (ret && _DDProcessing != null)
                ret = (_DDProcessing.CurrentJobCount() == 0);

            // if the audit trail helper was created, release it now
            if (_AuditTrailHelper != null)
            {
                // The audit trail helper is released even when an earlier step failed, so it never
                // outlives a release attempt; the next OFFLINE transition after
                // REAL_DB_INITIALIZED would create a fresh one.
                _AuditTrailHelper.Release();
                _AuditTrailHelper = null;
            }

            // The DeviceDriver is stopped and the module manager released only after all SDK
            // module instances are gone and no jobs are pending. Stopping the driver while a
            // module or job still uses it would pull the driver out from under them.
            if (ret && _ModuleManager != null)
            {
                // check if the DeviceDriver was used and must be shut down carefuly
                if (_DDCDeviceDriver != null && !_bDeviceDriverStopped)
                {
                    ((DeviceDriverAccess.IDriverManagement)_DDCDeviceDriver).StopDeviceDriver();
                    // Recording the stop lets OnRelease be called again after a failed release
                    // without stopping the DeviceDriver a second time.
                    _bDeviceDriverStopped = true;
                }
                // Now also the ModuleManager can be released
                ret = _ModuleManager.Release();
                // The references are dropped only on success, so a later OnRelease call can retry
                // the module manager release with the same driver reference.
                if (ret == true)
                {
                    _ModuleManager = null;
                    _DDCDeviceDriver = null;
                }
            }
            // The event sink and the remaining helpers are torn down only after everything above
            // succeeded. If release fails, the component stays hooked to state changes and keeps
            // its query, processing and observer objects.
            if (ret == true)
            {
                //remove device state changed eventsink
                if (DTMModule != null)
                    DTMModule.Delegates.DelegateStateChanged -= new DelegateStateChanged(this.OnStateChange);
                if (_DDInformation != null)
                {
                    _DDInformation.ReleaseComponents();
                    _DDInformation = null;
                }
                if (_DDProcessing != null)
                {
                    _DDProcessing.Release();
                    _DDProcessing = null;
                }
                if (_ObserverManager != null)
                {
                    _ObserverManager.Release();
                    _ObserverManager = null;
                }
                // With the delegate cleared, jobs already queued by RequestModule must no longer
                // be executed.
                _JobExecuter = null;
            }
            return ret;
        }
        /// <summary>
        /// dynActivate
        /// </summary>
        /// <returns></returns>
        private bool dynActivate()
        {
            // The flag is forced to true on every call. StartBasicSDKEnvironment may have reset it
            // to false after a failure, so this method always returns true and never blocks
            // StartModule or StartActiveXModule.
            if (_bFullyInitialized == false)
            {
                _bFullyInitialized = true;
            }
            return _bFullyInitialized;
        }
        /// <summary>
        /// Start environment for usage of SDK. All objects used without starting the SDKTestTool module.
        /// </summary>
        private void StartBasicSDKEnvironment()
        {
            try
            {
                // get DeviceDriver
                _DDCDeviceDriver = GetDeviceDriver();

                // create query engine
                _DDInformation = new SDKDDInformation();
                // Creation order matters. The DeviceDriver reference must be fetched first because
                // every helper below receives it. It is null when the DTM is none of the three DD
                // types handled in GetDeviceDriver.
                _DDInformation.InitializeComponents(DTMModule, BOModule, _DDCDeviceDriver);

                // create observer manager
                _ObserverManager = new SDKObserverManager();
                _ObserverManager.Initialize(DTMModule, _DDCDeviceDriver, this);

                // create proxy for processing
                _DDProcessing = new SDKDDProcessing();
                _DDProcessing.Initialize(_DDCDeviceDriver, this, DTMModule.JobManager, Tracer);

                // create module manager
                _ModuleManager = new SDKModuleManager();
                _ModuleManager.Initialize(this, DTMModule, _DDCDeviceDriver);
                // A value set through MaxReconnectCount before this point was only kept in
                // _maxReconnectCount; it is copied over here. From now on the property reads and
                // writes the module manager directly. -1 means reconnect until the device is back.
                _ModuleManager.MaxReconnectCount = _maxReconnectCount;
                _ModuleManager.AddConfigurationFile(c_strSDKConfName);

				// send persistent data to module manager and invalidate memory copy
                _ModuleManager.SetPersistentData(_baPersistentData);

                // only as long as we do not implement ICompResource for the SDKResourceManager...
                SetStructureResource(new SDKResourceManager(DTMModule.DtmDataPath));
                // The cached copy is cleared only if every step above succeeded. After an
                // exception it stays in memory.
                _baPersistentData = null;
            }
            catch(System.Exception ex)
            {
                Tracer.Exception(CodeWrights.Tracer.TRACE_MODULE.DTM, ex);
                // After a failure the environment counts as not initialized, but the next
                // dynActivate call sets the flag back to true without rebuilding anything.
                _bFullyInitialized = false;
            }
        }
        /// <summary>
        /// Send important DeviceDriver things to SDKModuleManager
        /// </summary>
        private void StartDeviceDriver()
        {
            try
            {
                // Call StartDeviceDriver of DeviceDriver in DeviceDriverAddOn
                ISDKModule ddModule = _DDCDeviceDriver as ISDKModule;
                // The DeviceDriver is registered as an ordinary module instance under the name
                // "DeviceDriver". This lets the module manager track its connection state and
                // persistent data like those of any other module.
                SDKModuleData ddModuleData = _ModuleManager.GetModuleData(c_strDeviceDriverModuleName);
                SDKModuleInstanceData instanceData = _ModuleManager.AddInstance(c_strDeviceDriverModuleName, ddModule, ddModuleData);

                // A null instance means the module manager refused the registration. In that case
                // the driver is neither initialized nor started.
                if (instanceData != null)
                {
                    // The driver starts with the connection state known at this moment, which is
                    // offline unless an earlier FDT state change set it otherwise.
                    instanceData.UpdateConnectionStatus(DTMModule.CommModule.XMLConverter.SDKProtocolName, _enConnectionState);

                    // call initialize and other necessary things
                    ddModule.OnLanguageIDChange(DTMModule.GetCurrentLangIdString());
                    // The init string stays empty when there is no device type. Otherwise it is a
                    // '|' separated key=value list using the same keys as the public _cstrKey
                    // constants, e.g. "ManufacturerId=…|DeviceTypeId=…|…|ClassificationId=3".
                    // ClassificationId is written as a 16-bit integer.
                    string strInitString = "";
                    if (DTMModule.ThisDeviceType != null)
                        strInitString = "ManufacturerId=" + DTMModule.ThisDeviceType.ManufacturerId +
                            "|DeviceTypeId=" + DTMModule.ThisDeviceType.DeviceTypeId +
                            "|DeviceTypeVersion=" + DTMModule.ThisDeviceType.DeviceTypeRev +
                            "|DDVersion=" + DTMModule.ThisDeviceType.DDRev +
                            "|DeviceTypeName=" + DTMModule.ThisDeviceType.DeviceTypeName +
                            "|DeviceTypeVendor=" + DTMModule.ThisDeviceType.DeviceTypeVendor +
                            "|ClassificationId=" + Convert.ToInt16(DTMModule.ThisDeviceType.ClassificationId).ToString();

                    // Initialize must come before StartDeviceDriver. The proxy gives the driver
                    // its access to the DTM, this manager and the transaction manager.
                    ddModule.Initialize(c_strDeviceDriverModuleName, 0, strInitString, new SDKManagerProxy4DeviceDriver(DTMModule, this, _DDCDeviceDriver, CommModule.TransactionManager));

                    // This inner catch handles failures during start, persistent data load and
                    // locale setup. The driver is stopped and its reference cleared so later code
                    // does not use a half-started driver, while the outer catch stays for
                    // registration errors.
                    try 
                    {
                        ((DeviceDriverAccess.IDriverManagement)_DDCDeviceDriver).StartDeviceDriver();
                        // pass persistent data to DD, if any was received earlier
                        if (ddModuleData.PersistentData != null)
                            ddModule.SetPersistentData(ddModuleData.PersistentData);

                        // Set current Locale ID 
                        short atlo = ((DeviceDriverAccess.IAttributeIDTable)GetDeviceDriver()).GetTLOId(c_strLocaleVarName);
                        // A TLO id of 0 means the locale variable does not exist in this device
                        // type, so the locale step is skipped.
                        if (atlo != Types.eTLOIdx_constPart.noTLOIdx)
                        {
                            // Attribute index 7 of the TLO is the value written through
                            // ValueMenuItemSetValue; the same index is used for the user level. An
                            // offset of 0 means no such attribute.
                            int tlooffset = ((DeviceDriverAccess.IAttributeIDTable)GetDeviceDriver()).GetTLOAttributeId(atlo, Types.eTLOAttributeIdx.attr_Variable_value);
                            if (tlooffset != 0)
                            {
                                // The locale written is the LCID of the calling thread's culture,
                                // not the DTM language id passed to OnLanguageIDChange above.
                                int langId = Thread.CurrentThread.CurrentCulture.LCID;
                                ((DeviceDriverAccess.IControlManagement)GetDeviceDriver()).ValueMenuItemSetValue(tlooffset, Types.eOnOfflineIdx.Online, langId, null);
                            }
                        }
                    }
                    catch(System.Exception e)
                    {
                        Tracer.Exception(CodeWrights.Tracer.TRACE_MODULE.DT_DIALOG, "[StartDeviceDriver failed]", e);
                        ((DeviceDriverAccess.IDriverManagement)_DDCDeviceDriver).StopDeviceDriver();
                        _DDCDeviceDriver = null;
                    }
                }
            }
            catch(System.Exception ex)
            {
                Tracer.Exception(CodeWrights.Tracer.TRACE_MODULE.DTM, ex);
            }
        }
        /// <summary>
        /// Start enhanced environment for usage of SDK with DeviceDriver. Only if started, SDK has all these variables in defined state.
        /// </summary>
        private void StartEnhancedSDKEnvironment()
        {
            // User levels map to 0..3 from guest to super. Any other level keeps the default 0, so
            // the driver treats it like a guest.
            byte byLevel = 0;
            switch (DTMModule.UserInfo.UserLevel)
            {
                case USERLEVEL.eGuest:
                    byLevel = 0;
                    break;
                case USERLEVEL.eMaintenance:
                    byLevel = 1;
                    break;
                case USERLEVEL.ePlantSpecialist:
                    byLevel = 2;
                    break;
                case USERLEVEL.eSuper:
                    byLevel = 3;
                    break;
            }

            // Unlike the locale setup, this performs no check for a TLO id or offset of 0 and has
            // no try/catch. It relies on the driver having been started and on the user level
            // variable being present.
            short atlo = ((DeviceDriverAccess.IAttributeIDTable)_DDCDeviceDriver).GetTLOId(c_strUserLevelVarName);
            int tlooffset = ((DeviceDriverAccess.IAttributeIDTable)_DDCDeviceDriver).GetTLOAttributeId(atlo, Types.eTLOAttributeIdx.attr_Variable_value);
            ((DeviceDriverAccess.IControlManagement)_DDCDeviceDriver).ValueMenuItemSetValue(tlooffset, Types.eOnOfflineIdx.Online, byLevel, null);
        }

        /// <summary>
        /// called when the FDT_STATE changes
        /// </summary>
        /// <param name="oldState"></param>
        /// <param name="newState"></param>
        private void OnStateChange(FDT_STATE oldState, FDT_STATE newState)
        {
            switch (newState)
            {
                // DB_INITIALIZED builds the basic environment and then starts the driver.
                // StartDeviceDriver needs the module manager and driver reference that
                // StartBasicSDKEnvironment sets.
                case FDT_STATE.FDT_STATE_DEVICE_DB_INITIALIZED:
                    // connection established between DataManagement and BulkDataManagement
                    StartBasicSDKEnvironment();
                    // start device driver
                    StartDeviceDriver();
                    break;
                case FDT_STATE.FDT_STATE_DEVICE_REAL_DB_INITIALIZED:
                    // The enhanced setup runs only on the direct step from DB_INITIALIZED, and only
                    // when the driver started there. Reaching REAL_DB_INITIALIZED from any other
                    // state does nothing.
                    if (oldState == FDT_STATE.FDT_STATE_DEVICE_DB_INITIALIZED)
                    {
                        // connection established to real device
                        if (_DDCDeviceDriver != null)
                            StartEnhancedSDKEnvironment();

                        // connect to SDKTestTool, if it is running
                        IntPtr windowHandle = BaseFunctions.FindWindow(null, "CWTestTool");
                        // A zero handle means no window titled "CWTestTool" exists. The test tool
                        // module is only created when that window is found.
                        if (!(0 == windowHandle.ToInt32()))
                        {
                            // window handle found, module must be created in any case.
                            if (this.Tracer.IsEnabled)
                            {
                                Tracer.Trace(CodeWrights.Tracer.TRACE_MODULE.DTM, CodeWrights.Tracer.TRACE_LEVEL.INFORMATION, "Connecting to CWTestTool...");
                            }
                            _ModuleManager.GetSDKModuleInstance(c_strTestToolModuleName, true, null);
                        }
                    }
                    break;
                case FDT_STATE.FDT_STATE_ONLINE:
                    _enConnectionState = enumSDKConnectionState.enumSDKConnectionStateOnline;
                    break;
                case FDT_STATE.FDT_STATE_ONLINE_BROKEN:
                    // A broken connection is recorded only when it follows ONLINE. From any other
                    // state the connection state stays unchanged.
                    if (oldState == FDT_STATE.FDT_STATE_ONLINE)
                        _enConnectionState = enumSDKConnectionState.enumSDKConnectionStateDisconnecting;
                    break;
                case FDT_STATE.FDT_STATE_OFFLINE:
                    _enConnectionState = enumSDKConnectionState.enumSDKConnectionStateOffline;
                    // The audit trail helper is created only here, on the first OFFLINE that
                    // directly follows REAL_DB_INITIALIZED. The ISDKAuditTrail methods use it
                    // without a null check, so they depend on this transition having happened.
                    if (oldState == FDT_STATE.FDT_STATE_DEVICE_REAL_DB_INITIALIZED && _AuditTrailHelper == null)
                    {
                        _AuditTrailHelper = new SDKAuditTrailEventHelper(this, DTMModule);
                        _AuditTrailHelper.OnInitialized();
                    }
                    break;
            }
        }
        /// <summary>
        /// set SDKLabelResource from testtool
        /// </summary>
        /// <param name="pSDKResource"></param>
        internal void SetLabelResource(SDKTYPELIBLib.ISDKResource pSDKResource)
        {
            _SDKLabelResource = pSDKResource;
        }
        /// <summary>
        /// set SDKStructureResource for the resource manager
        /// </summary>
        /// <param name="pSDKResource"></param>
        internal void SetStructureResource(IPacResource pSDKResource)
        {
            _SDKStructureResource = pSDKResource;
        }
        #endregion

        #region Component implementation
        /// <summary>
        /// ICompModuleProvider
        /// </summary>
        public ICompModuleProvider ICompModuleProvider { get { return this; } }

        /// <summary>
        /// ICompPersistency
        /// </summary>
        public CWGenericBase.ICompPersistency ICompPersistency { get { return this; } }

        /// <summary> 
        /// ICompResource
        /// </summary> 
        public CWGenericBase.ICompResource ICompResource { get { return this; } }

        /// <summary>
        /// ISDKManager
        /// </summary>
        public ISDKManager ISDKManager { get { return this; } }

        /// <summary>
        /// ISDKUserInteraction
        /// </summary>
        public ISDKUserInteraction ISDKUserInteraction { get { return this; } }

        /// <summary>
        /// ISDKOnlineRequest
        /// </summary>
        public ISDKOnlineRequest ISDKOnlineRequest { get { return this; } }

        /// <summary>
        /// ISDKAuditTrail
        /// </summary>
        public ISDKAuditTrail ISDKAuditTrail { get { return this; } }
        #endregion

        #region ICompModuleProvider
        /// <summary>
        /// Return a list of functions combined with Modules supporting theses functions
        /// </summary>
        /// <param name="FuncInfo"></param>
        void ICompModuleProvider.GetFunctions(ref FunctionInfo FuncInfo)
        {
            // relay message to module manger
            _ModuleManager.GetFunctions(ref FuncInfo);
        }
        /// <summary>
        /// Start Module
        /// </summary>
        /// <param name="strModuleName"></param>
        /// <param name="strModuleProgID"></param>
        /// <param name="strInitString"></param>
        /// <param name="lFlags"></param>
        /// <param name="pAsyncStatus"></param>
        void ICompModuleProvider.StartModule(string strModuleName, string strModuleProgID, string strInitString, long lFlags, ICWAsyncStatus pAsyncStatus)
        {
            // The return value is ignored. The module is requested with create set to true, so an
            // existing instance may be reused or a new one started.
            dynActivate();
            _ModuleManager.GetSDKModuleInstance(strModuleName, true, pAsyncStatus);
        }
        /// <summary>
        /// Returns whether a module handles the function
        /// </summary>
        /// <param name="functionId"></param>
        /// <returns></returns>
        bool ICompModuleProvider.IsHandlingFunction(int functionId)
        {
            // A function counts as handled when the module manager has module data registered for
            // its id.
            return _ModuleManager.GetModuleData(functionId) != null;
        }
        /// <summary>
        /// call GetOuterProgID
        /// </summary>
        /// <param name="functionId"></param>
        /// <returns></returns>
        string ICompModuleProvider.GetOuterProgID(int functionId)
        {
            // Every function is hosted in the same outer GUI container, whatever the function id.
            // Only the inner ProgID depends on the function.
            return GUICONTAINER7_PROGID;
        }
        /// <summary>
        /// call GetOuterGuid
        /// </summary>
        /// <param name="functionId"></param>
        /// <returns></returns>
        string ICompModuleProvider.GetOuterGuid(int functionId)
        {
            return GUICONTAINER7_GUID;
        }
        /// <summary>
        /// returns inner progid
        /// </summary>
        /// <param name="functionId"></param>
        /// <returns></returns>
        string ICompModuleProvider.GetInnerProgID(int functionId)
        {
            // Returns null for a function id without registered module data.
            string strRet = null;
            SDKModuleData data = _ModuleManager.GetModuleData(functionId);
            if (data != null)
                strRet = data.ProgID;
            return strRet;
        }
        /// <summary>
        /// returns whether the control is an SDK module
        /// </summary>
        /// <param name="ctrlInner"></param>
        /// <returns></returns>
        bool ICompModuleProvider.IsHandlingControl(object ctrlInner)
        {
            // Any control implementing ISDKModule is claimed, whichever module created it.
            return ctrlInner is ISDKModule;
        }
        /// <summary>
        /// called at component initialization
        /// </summary>
        /// <param name="strModuleProgId"></param>
        /// <param name="functionId"></param>
        /// <param name="strInvokeId"></param>
        /// <param name="ctrlInner"></param>
        /// <returns></returns>
        bool ICompModuleProvider.StartActiveXModule(string strModuleProgId, int functionId, string strInvokeId, object ctrlInner)
        {
            bool ret = false;
            if (dynActivate())
            {
                ret = _ModuleManager.StartActiveXModule(strModuleProgId, functionId, strInvokeId, ctrlInner);
            }
            return ret;
        }
        /// <summary>
        /// Close one of the started plug-ins
        /// </summary>
        /// <param name="functionId"></param>
        /// <param name="strInvokeId"></param>
        /// <returns></returns>
        bool ICompModuleProvider.CloseActiveXModule(int functionId, string strInvokeId)
        {
            return _ModuleManager.CloseActiveXModule(functionId, strInvokeId);
        }
        #endregion

        #region ICompPersistency
        /// <summary>
        /// Read persistent data meta information.
        /// </summary>
        /// <returns></returns>
        byte[] ICompPersistency.GetPersistentData()
        {
            // relay question to children as ISDKExtPersistency interface,
            // keep in mind that children may support or may not support the save/load PD interfaces
            return _ModuleManager.GetPersistentData();
        }
        /// <summary>
        /// Set persistent data meta information.
        /// </summary>
        /// <param name="baData"></param>
        void ICompPersistency.SetPersistentData(byte[] baData)
        {
            // if module manager not found, store for later use
            if (_ModuleManager == null) {
                // Before StartBasicSDKEnvironment has run there is no module manager, so the data
                // is cached. A second call before start overwrites the first, and passing null
                // clears the cache.
                _baPersistentData = baData;
                return;
            }
            _ModuleManager.SetPersistentData(baData);
        }
        #endregion

        #region ICompResource
        /// <summary>
        /// CWSDKModule queries labels, descriptions, enumerations from SDK DLL via this method.
        /// </summary>
        /// <param name="strScope"></param>
        /// <param name="strObjectName"></param>
        /// <returns></returns>
        string ICompResource.GetResourceLabel(string strScope, string strObjectName)
        {
            // All label lookups return null until SetLabelResource has been called, which happens
            // when the test tool supplies one. Index 0 is passed as the first argument on every
            // call.
            string ret = null;
            if (_SDKLabelResource != null)
            {
                ret = _SDKLabelResource.GetLabelResource(0, strScope, strObjectName);
            }
            return ret;
        }
        /// <summary>
        /// CWSDKModule queries labels, descriptions, enumerations from SDK DLL via this method.
        /// </summary>
        /// <param name="strScope"></param>
        /// <param name="strObjectName"></param>
        /// <returns></returns>
        string ICompResource.GetResourceDescription(string strScope, string strObjectName)
        {
            string ret = null;
            if (_SDKLabelResource != null)
            {
                ret = _SDKLabelResource.GetTooltipResource(0, strScope, strObjectName);
            }
            return ret;
        }
        /// <summary>
        /// CWSDKModule queries labels, descriptions, enumerations from SDK DLL via this method.
        /// </summary>
        /// <param name="strScope"></param>
        /// <param name="strObjectName"></param>
        /// <param name="iIndex"></param>
        /// <returns></returns>
        string ICompResource.GetResourceEnumItem(string strScope, string strObjectName, uint iIndex)
        {
            string ret = null;
            if (_SDKLabelResource != null)
            {
                // The unsigned index is cast to int. Values above int.MaxValue become negative.
                ret = _SDKLabelResource.GetEnumItemResource(0, strScope, strObjectName, (int)iIndex);
            }
            return ret;
        }
        /// <summary>
        /// CWSDKModule queries structure from SDK resource manager via this method.
        /// </summary>
        /// <param name="strScope"></param>
        /// <returns></returns>
        string[] ICompResource.GetRootMenus(string strScope)
        {
            // The structure resource is set in StartBasicSDKEnvironment. Before that, or if the
            // start failed earlier, these queries return null.
            string[] ret = null;
            if (_SDKStructureResource != null)
            {
                ret = _SDKStructureResource.GetRootMenus(strScope);
            }
            return ret;
        }
        /// <summary>
        /// CWSDKModule queries structure from SDK resource manager via this method.
        /// </summary>
        /// <param name="strScope"></param>
        /// <param name="strMenuName"></param>
        /// <returns></returns>
        string[,] ICompResource.GetMenuElements(string strScope, string strMenuName)
        {
            string[,] ret = null;
            if (_SDKStructureResource != null)
            {
                ret = _SDKStructureResource.GetMenuElements(strScope, strMenuName);
            }
            return ret;
        }
        /// <summary>
        /// CWSDKModule queries structure from SDK resource manager via this method.
        /// </summary>
        /// <param name="strObjectName"></param>
        /// <returns></returns>
        int[] ICompResource.GetEnumItems(string strObjectName)
        {
            int[] ret = null;
            if (_SDKStructureResource != null)
            {
                ret = _SDKStructureResource.GetEnumItems(strObjectName);
            }
            return ret;
        }
        /// <summary>
        /// Get the XSLT filename of printable item
        /// </summary>
        /// <param name="FunctionID">Identifier for MenuItem or Function</param>
        /// <returns>string - identifier for printobject inside XML file</returns>
        string ICompResource.GetPrintModuleReference(int FunctionID)
        {
            // Unlike the other structure queries, this returns an empty string, not null, when no
            // structure resource exists.
            string strReference = string.Empty;
            if (_SDKStructureResource != null)
            {
                strReference = _SDKStructureResource.GetPrintModuleReference(FunctionID);
            }
            return strReference;
        }
        #endregion
        
        #region ISDKManager
        ISDKDDInformation ISDKManager.DDInformation
        {
            get
            {
                return _DDInformation;
            }
        }
        ISDKDDProcessing ISDKManager.DDProcessing
        {
            get
            {
                return _DDProcessing;
            }
        }
        /// <summary>
        /// Send data of any type to the printing-module of the host for printing
        /// </summary>
        /// <param name="xmlDocument">XML stream containing all necessary information that the printmodule needs for printing
        /// if the host has the plugin installed.
        /// </param>
        /// <param name="pAsyncStatus"></param>
        void ISDKManager.FdtPrint(string xmlDocument, ISDKAsyncStatus pAsyncStatus)
        {
            return;
        }
        /// <summary>
        /// create new comm server object
        /// </summary>
        /// <returns></returns>
        ISDKCommServer ISDKManager.CreateCommunicationObject()
        {
            // create a communication server on demand and return it
            return new SDKCommServer(DTMModule, _DDCDeviceDriver, CommModule.TransactionManager);
        }
        void ISDKManager.LockGUI()
        {
            _ModuleManager.LockAllModules();
        }
        void ISDKManager.UnlockGUI()
        {
            _ModuleManager.UnlockAllModules();
        }
        /// <summary>
        /// class SDKDDObjectID declared in SDKDDObject
        /// </summary>
        /// <param name="enAccessType"></param>
        /// <param name="bstrVarName"></param>
        /// <returns></returns>
        ISDKDDObjectID ISDKManager.GetObjectID(enumSDKAccessType enAccessType, string bstrVarName)
        {
            SDKDDObjectID objectId = null;
            // A TLO id of 0 means the variable name is unknown, and an exception while looking it
            // up leaves the id at 0. Both cases return null instead of an object id.
            short atlo = Types.eTLOIdx_constPart.noTLOIdx;
            try
            {
                atlo = ((DeviceDriverAccess.IAttributeIDTable)_DDCDeviceDriver).GetTLOId(bstrVarName);
            }
            catch(System.Exception e)
            {
                Tracer.Exception(CodeWrights.Tracer.TRACE_MODULE.DTM, e);
            }
            if (atlo != Types.eTLOIdx_constPart.noTLOIdx) {
                objectId = new SDKDDObjectID(enAccessType, atlo, bstrVarName);
            }
            return objectId;
        }
        void ISDKManager.RequestModule(string moduleID, ISDKAsyncStatus pSDKAsyncObject)
        {
            if (pSDKAsyncObject != null)
            {
                // The DeviceDriver is registered as a module but can never be requested this way.
                // The failure is reported synchronously through the async status.
                if (moduleID != c_strDeviceDriverModuleName)
                    DTMModule.JobManager.QueueJob(new SDKJobRequestModule(moduleID, pSDKAsyncObject, 0, "RequestSDKModule", _JobExecuter));
                else
                {
                    pSDKAsyncObject.ErrorInformation = "It is not allowed to access DeviceDriver";
                    pSDKAsyncObject.Status = enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal;
                }
            }
            else
            {
                // A null status object is rejected with an exception because the result could not
                // be reported otherwise.
                throw new System.Exception("ISDKAsyncStatus parameter must not be null!");
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="PrintData"></param>
        /// <param name="lType"></param>
        /// <param name="pAsyncStatus"></param>
        void ISDKManager.Print(object PrintData, int lType, ISDKAsyncStatus pAsyncStatus)
        {
            // not implemented, not supported
            return;
        }
        /// <summary>
        /// returns the instance related path of the bulk data
        /// </summary>
        /// <returns></returns>
        string ISDKManager.GetInstanceRelatedPath()
        {
            return DTMModule.BulkData.GetInstanceRelatedPath();
        }
        /// <summary>
        /// returns the project related path of the bulk data
        /// </summary>
        /// <returns></returns>
        string ISDKManager.GetProjectRelatedPath()
        {
            return DTMModule.BulkData.GetProjectRelatedPath();
        }
        /// <summary>
        /// calls SDKObserverManager:GetObjectObserver
        /// </summary>
        /// <param name="pDDObject"></param>
        /// <returns></returns>
        ISDKObjectObserver ISDKManager.GetObjectObserver(ISDKDDObjectID pDDObject)
        {
            return _ObserverManager.GetObjectObserver(pDDObject);
        }
        /// <summary>
        /// wrapper for calling SDKModuleManager:RequestStopSDKModule
        /// </summary>
        /// <param name="moduleID"></param>
        /// <returns></returns>
        enumSDKQueryDisconnectResult ISDKManager.DestroyModule(string moduleID)
        {
            // Any refusal by the module manager is reported as a denied query, never as an error.
            enumSDKQueryDisconnectResult stop = enumSDKQueryDisconnectResult.enumQueryDeny;
            if (_ModuleManager.RequestStopSDKModule(moduleID))
                stop = enumSDKQueryDisconnectResult.memoQueryDisconnectOkNotSave;
            return stop;
        }
        #endregion

        #region FDT helpers
        private static MSGBOXTYPE mapMessageBoxType(enumSDKMessageBoxTypes enType)
        {
            MSGBOXTYPE type;
            // Unknown values map to eMB_NONE, eMBBG_NONE and eMBBTN_NONE in the mappers below. An
            // unexpected host answer maps back to enumBtnNone.
            switch(enType)
            {
                case enumSDKMessageBoxTypes.enumMbError:
                    type = MSGBOXTYPE.eMB_ERROR;
                    break;
                case enumSDKMessageBoxTypes.enumMbWarning:
                    type = MSGBOXTYPE.eMB_WARNING;
                    break;
                case enumSDKMessageBoxTypes.enumSDKMsgBox_Information:
                    type = MSGBOXTYPE.eMB_INFO;
                    break;
                case enumSDKMessageBoxTypes.enumSDKMsgBox_Question:
                    type = MSGBOXTYPE.eMB_QUESTION;
                    break;
                default:
                    type = MSGBOXTYPE.eMB_NONE;
                    break;
            }
            return type;
        }
        private static MSGBOXBTNGROUP mapMessageBoxBtnGroup(enumSDKMessageBoxButtonGroup enButtons)
        {
            MSGBOXBTNGROUP group;
            switch(enButtons)
            {
                case enumSDKMessageBoxButtonGroup.enumBtnOk:
                    group = MSGBOXBTNGROUP.eMBBG_OK;
                    break;
                case enumSDKMessageBoxButtonGroup.enumBtnOkAbort:
                    group = MSGBOXBTNGROUP.eMBBG_OKABORT;
                    break;
                case enumSDKMessageBoxButtonGroup.enumSDKMsgBoxBtnGroup_OkCancel:
                    group = MSGBOXBTNGROUP.eMBBG_OKCANCEL;
                    break;
                case enumSDKMessageBoxButtonGroup.enumSDKMsgBoxBtnGroup_YesNo:
                    group = MSGBOXBTNGROUP.eMBBG_YESNO;
                    break;
                case enumSDKMessageBoxButtonGroup.enumBtnYesNoCancel:
                    group = MSGBOXBTNGROUP.eMBBG_YESNOCANCEL;
                    break;
                case enumSDKMessageBoxButtonGroup.enumBtnYesNoToAll:
                    group = MSGBOXBTNGROUP.eMBBG_YESNOTOALL;
                    break;
                default:
                    group = MSGBOXBTNGROUP.eMBBG_NONE;
                    break;
            }
            return group;
        }
        private static MSGBOXBTN mapMessageBoxButton(enumSDKMessageBoxButton enDefault)
        {
            MSGBOXBTN select;
            switch(enDefault)
            {
                case enumSDKMessageBoxButton.enumBtnOk:
                    select = MSGBOXBTN.eMBBTN_OK;
                    break;
                case enumSDKMessageBoxButton.enumBtnAbort:
                    select = MSGBOXBTN.eMBBTN_ABORT;
                    break;
                case enumSDKMessageBoxButton.enumSDKMsgBoxBtn_Cancel:
                    select = MSGBOXBTN.eMBBTN_CANCEL;
                    break;
                case enumSDKMessageBoxButton.enumBtnNone:
                    select = MSGBOXBTN.eMBBTN_NONE;
                    break;
                case enumSDKMessageBoxButton.enumSDKMsgBoxBtn_Yes:
                    select = MSGBOXBTN.eMBBTN_YES;
                    break;
                case enumSDKMessageBoxButton.enumBtnNo:
                    select = MSGBOXBTN.eMBBTN_NO;
                    break;
                case enumSDKMessageBoxButton.enumBtnYesToAll:
                    select = MSGBOXBTN.eMBBTN_YES_TO_ALL;
                    break;
                default:
                    select = MSGBOXBTN.eMBBTN_NONE;
                    break;
            }
            return select;
        }
        private static enumSDKMessageBoxButton mapMessageBoxButton(MSGBOXBTN btnReturn)
        {
            enumSDKMessageBoxButton select;
            switch(btnReturn)
            {
                case MSGBOXBTN.eMBBTN_OK:
                    select = enumSDKMessageBoxButton.enumBtnOk;
                    break;
                case MSGBOXBTN.eMBBTN_ABORT:
                    select = enumSDKMessageBoxButton.enumBtnAbort;
                    break;
                case MSGBOXBTN.eMBBTN_CANCEL:
                    select = enumSDKMessageBoxButton.enumSDKMsgBoxBtn_Cancel;
                    break;
                case MSGBOXBTN.eMBBTN_NONE:
                    select = enumSDKMessageBoxButton.enumBtnNone;
                    break;
                case MSGBOXBTN.eMBBTN_YES:
                    select = enumSDKMessageBoxButton.enumSDKMsgBoxBtn_Yes;
                    break;
                case MSGBOXBTN.eMBBTN_NO:
                    select = enumSDKMessageBoxButton.enumBtnNo;
                    break;
                case MSGBOXBTN.eMBBTN_YES_TO_ALL:
                    select = enumSDKMessageBoxButton.enumBtnYesToAll;
                    break;
                default:
                    select = enumSDKMessageBoxButton.enumBtnNone;
                    break;
            }
            return select;
        }
        #endregion

        #region ISDKUserInteraction
        SDKTYPELIBLib.enumSDKMessageBoxButton ISDKUserInteraction.MessageBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault)
        {
            MSGBOXTYPE type = mapMessageBoxType(enType);
            MSGBOXBTNGROUP group = mapMessageBoxBtnGroup(enButtons);
            MSGBOXBTN select = mapMessageBoxButton(enDefault);

            // MessageBox shows the DTM device name as caption, while InputBox uses the overload
            // without it. The moduleID argument is not used by either.
            MSGBOXBTN btnReturn = DTMModule.Dialog.FdtMessageBox(DTMModule.DtmDeviceName, bstrText, type, group, select);
            return mapMessageBoxButton(btnReturn);
        }
        void ISDKUserInteraction.ProgressBar(string moduleID, string bstrTitle, short sValue, bool bShow)
        {
            DTMModule.Events.OnProgress(bstrTitle, sValue, bShow);
        }
        void ISDKUserInteraction.ErrorMessage(string moduleID, string bstrErrorText)
        {
            DTMModule.Events.OnErrorMessage(bstrErrorText);
        }
        bool ISDKUserInteraction.PrivateDialogEnabled()
        {
            return DTMModule.IsPrivateDialogEnabled;
        }
        SDKTYPELIBLib.enumSDKMessageBoxButton ISDKUserInteraction.InputBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault, object varDefault, out object varResult)
        {
            MSGBOXTYPE type = mapMessageBoxType(enType);
            MSGBOXBTNGROUP group = mapMessageBoxBtnGroup(enButtons);
            MSGBOXBTN select = mapMessageBoxButton(enDefault);

            MSGBOXBTN btnReturn = DTMModule.Dialog.FdtMessageBox(bstrText, type, group, select, varDefault, out varResult);
            return mapMessageBoxButton(btnReturn);
        }
        #endregion

        #region ISDKOnlineRequest
        /// <summary>
        /// RequestOnlineConnection
        /// </summary>
        /// <param name="bstrModuleId"></param>
        /// <param name="bRequestsOnlineConnection"></param>
        /// <param name="pAsyncStatus"></param>
        void SDKTYPELIBLib.ISDKOnlineRequest.RequestOnlineConnection(string bstrModuleId, bool bRequestsOnlineConnection, ISDKAsyncStatus pAsyncStatus)
        {
            // The module id is passed through unchanged. Whether a module may request or release
            // the connection is decided by the module manager.
            _ModuleManager.RequestOnlineConnection(bstrModuleId, bRequestsOnlineConnection, pAsyncStatus);
        }
        #endregion

        #region ISDKAuditTrail
        void SDKTYPELIBLib.ISDKAuditTrail.AuditTrailVariableEvent(SDKTYPELIBLib.ISDKModule pModule, string strVarKey, string strMenuKey, string strDisplay, string strFromValue, string strToValue)
        {
            SDKAuditTrailData sdkAuditTrailData = new SDKAuditTrailData(strVarKey, strMenuKey, strDisplay, strFromValue, strToValue);
            // _AuditTrailHelper is non-null only between the OFFLINE transition after
            // REAL_DB_INITIALIZED and OnRelease. A call outside that window throws a
            // NullReferenceException.
            _AuditTrailHelper.Add(sdkAuditTrailData);
        }
        void SDKTYPELIBLib.ISDKAuditTrail.AuditTrailFunctionEvent(SDKTYPELIBLib.ISDKModule pModule, string strFuncKey, string strMenuKey, string strDisplay)
        {
            SDKAuditTrailData sdkAuditTrailData = new SDKAuditTrailData(strFuncKey, strMenuKey, strDisplay);
            _AuditTrailHelper.Add(sdkAuditTrailData);
        }
        #endregion

        #region job manager call members
        private bool ExecuteCall(CodeWrights.JobManager.clsAsyncJob Job, bool bSynchronous)
        {
            SDKJobRequestModule oJob = Job as SDKJobRequestModule;

            // Jobs run after release, or jobs of another type, are skipped. The job still reports
            // success, so the job manager never retries.
            if (_ModuleManager != null && oJob != null)
                _ModuleManager.GetSDKModuleInstance(oJob.RequestedModuleId, true, new SDKCWAsyncStatusWrapper(oJob.AsyncStatus));

            return true;
        }
        #endregion

        #region DeviceDriver interface access
        private DeviceDriverAccess.IDeviceDriver GetDeviceDriver()
        {
            DeviceDriverAccess.IDeviceDriver pDD = null;
            // Only these three DTM types carry a DeviceDriver. For any other type this returns
            // null, and the helpers created in StartBasicSDKEnvironment receive null.
            if (DTMModule is DDDeviceDTM)
            {
                pDD = ((DDDeviceDTM)DTMModule).DeviceDriver;
            }
            else if (DTMModule is DDDeviceDTMWithoutOnlineDataDTM)
            {
                pDD = ((DDDeviceDTMWithoutOnlineDataDTM)DTMModule).DeviceDriver;
            }
            else if (DTMModule is DDGatewayDTM)
            {
                pDD = ((DDGatewayDTM)DTMModule).DeviceDriver;
            }
            return pDD;
        }
        #endregion
    }
}
