/*
 * Keeps a list of configured modules and a list of running instances, both guarded by one lock.
 * Modules are started by reflection from their ProgID, and stopped only when they agree to
 * disconnect. DTM state changes come in through a subscribed delegate and are turned into SDK
 * connection states for every instance. A broken connection starts a background reconnect loop
 * that runs while any module still asks to be online. The persistent data of all modules is
 * gathered and restored as one serialized name-to-data table. Initialize must run first and
 * Release last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using CodeWrights.BaseDefinitions;
using CodeWrights.JobManager;
using CodeWrights.Tracer;
using CWGenericBase;
using DeviceDriverAccess;
using SDKTYPELIBLib;

namespace XPComponent.DDSDK1Manager
{
    /// <summary>
    /// The SDK modules of the DTM: reads them from the SDK configuration (SDKConf.xml in the device
    /// type's data path), starts a module by its id or ProgID (creating the .NET class that the
    /// ProgID names, and placing a GUI module in the control the GUI container hands in), tells the
    /// running modules the connection state, locks and unlocks them, stops them, keeps their
    /// persistent data, and serves their requests for an online connection (reconnecting a broken
    /// connection up to MaxReconnectCount times, -1: until it is back).
    /// </summary>
    public class SDKModuleManager
    {
        /// <summary>
        /// Guards the three lists, _LockCount, _bReleased and _ConnectionState. Calls into modules
        /// are made on copies of the lists, taken under the lock, so no module code runs while the
        /// lock is held.
        /// </summary>
        private readonly object _lock = new object();
        /// <summary>
        /// Filled by AddConfigurationFile, and also by SetPersistentData for names the
        /// configuration lacks. Names are not checked for repeats, so Find returns the first match.
        /// </summary>
        private readonly List<SDKModuleData> _Modules = new List<SDKModuleData>();
        /// <summary>
        /// A module name can have several instances, because StartActiveXModule starts a new one on
        /// each call.
        /// </summary>
        private readonly List<SDKModuleInstanceData> _Instances = new List<SDKModuleInstanceData>();
        /// <summary>
        /// Module ids that want the DTM online. RequestOnlineConnection removes an id before adding
        /// it, so each id appears at most once.
        /// </summary>
        private readonly List<string> _OnlineRequests = new List<string>();
        private DDSDKManager _SDKManager = null;
        private CWBaseDTM _DTMModule = null;
        private IDeviceDriver _DDCDeviceDriver = null;
        private int _MaxReconnectCount = -1;
        /// <summary>
        /// Nesting depth of LockAllModules. Modules are locked only on the step from 0 to 1 and
        /// unlocked only on the step from 1 to 0.
        /// </summary>
        private int _LockCount = 0;
        private bool _bReleased = false;
        /// <summary>
        /// The last state derived in OnStateChange. A new instance is told this state before it is
        /// initialized.
        /// </summary>
        private enumSDKConnectionState _ConnectionState = enumSDKConnectionState.enumSDKConnectionStateOffline;

        /// <summary>How often a broken connection is opened again; -1: until it is back.</summary>
        internal int MaxReconnectCount
        {
            get { return _MaxReconnectCount; }
            set { _MaxReconnectCount = value; }
        }

        internal void Initialize(DDSDKManager SDKManager, CWBaseDTM DTMModule, IDeviceDriver pDeviceDriver)
        {
            _SDKManager = SDKManager;
            _DTMModule = DTMModule;
            _DDCDeviceDriver = pDeviceDriver;
            // Release removes this handler with a new delegate of the same method. That works
            // because delegates compare equal when their target and method match.
            _DTMModule.Delegates.DelegateStateChanged += new DelegateStateChanged(OnStateChange);
        }

        #region configuration
        /// <summary>Reads the modules of an SDK configuration file (relative: in the DTM's data path).</summary>
        internal void AddConfigurationFile(string strFileName)
        {
            // For example, "SDKConf.xml" is looked up in DtmDataPath, while a rooted path is used
            // as it stands.
            string strFile = Path.IsPathRooted(strFileName) ? strFileName : Path.Combine(_DTMModule.DtmDataPath, strFileName);
            if (!File.Exists(strFile))
            {
                _DTMModule.Tracer.Error(TRACE_MODULE.DTM, TRACE_LEVEL.ERROR, "SDK configuration not found: " + strFile);
                return;
            }
            XmlDocument doc = new XmlDocument();
            // A malformed file throws here, and nothing has been added yet. A bad attribute value
            // further down throws partway through, and the modules read before it stay in the
            // list.
            doc.Load(strFile);
            lock (_lock)
                foreach (XmlElement module in doc.SelectNodes("/SDKConfiguration/Modules/Module"))
                {
                    // An empty FunctionId becomes 0, meaning no function; "3" becomes 3. A missing
                    // Label gives null, so GetFunctions falls back to Name. DataSet is parsed by
                    // enum name, and a missing one becomes DATASET_UNSPECIFIED.
                    string strFunctionId = module.GetAttribute("FunctionId");
                    string strDataSet = module.GetAttribute("DataSet");
                    _Modules.Add(new SDKModuleData(module.GetAttribute("Name"), module.GetAttribute("ProgID"),
                        strFunctionId.Length > 0 ? int.Parse(strFunctionId) : 0,
                        module.HasAttribute("Label") ? module.GetAttribute("Label") : null,
                        strDataSet.Length > 0 ? (DATASET)Enum.Parse(typeof(DATASET), strDataSet) : DATASET.DATASET_UNSPECIFIED));
                }
        }

        internal SDKModuleData GetModuleData(string strModuleName)
        {
            lock (_lock)
                return _Modules.Find(m => m.Name == strModuleName);
        }

        /// <summary>
        /// Id 0 never matches, because 0 marks a module that stands for no function.
        /// </summary>
        internal SDKModuleData GetModuleData(int functionId)
        {
            lock (_lock)
                return _Modules.Find(m => m.FunctionId != 0 && m.FunctionId == functionId);
        }

        /// <summary>A function for each module that stands for one, shown in the GUI container.</summary>
        internal void GetFunctions(ref FunctionInfo FuncInfo)
        {
            // The outer ProgID and GUID for each function come from the DDSDKManager in its role
            // as ICompModuleProvider, keyed by the module's function id.
            ICompModuleProvider provider = _SDKManager;
            foreach (SDKModuleData data in _Modules.FindAll(m => m.FunctionId != 0))
                FuncInfo.AddUserFunction(data.Label ?? data.Name, provider.GetOuterProgID(data.FunctionId), provider.GetOuterGuid(data.FunctionId),
                    data.FunctionId, STATUS.STATUS_SUPPORTED, FEATURE.FEATURE_INVOKEWITHOUTDEVICE, data.ProgID, "", data.DataSet, null);
        }
        #endregion

        #region start and stop
        /// <summary>Registers a module that was created elsewhere (the device driver).</summary>
        internal SDKModuleInstanceData AddInstance(string strModuleName, ISDKModule module, SDKModuleData moduleData)
        {
            if (module == null || moduleData == null)
                return null;
            // The instance has function 0, no invoke id and no container. CloseActiveXModule
            // therefore never matches it, and it is not told the connection state here.
            SDKModuleInstanceData instance = new SDKModuleInstanceData(moduleData, module, 0, null, null);
            lock (_lock)
                _Instances.Add(instance);
            return instance;
        }

        /// <summary>
        /// The running instance of a module; with <paramref name="bCreate"/> the module is started
        /// when none runs. The status gets the result.
        /// </summary>
        internal SDKModuleInstanceData GetSDKModuleInstance(string strModuleName, bool bCreate, ICWAsyncStatus pAsyncStatus)
        {
            SDKModuleInstanceData instance;
            lock (_lock)
                instance = _Instances.Find(i => i.ModuleData.Name == strModuleName);
            if (instance == null && bCreate)
            {
                // The module starts with function 0 and no container. An entry with an empty
                // ProgID, such as one added only to hold persistent data, cannot be started.
                SDKModuleData data = GetModuleData(strModuleName);
                if (data != null && !string.IsNullOrEmpty(data.ProgID))
                    instance = StartInstance(data, 0, null, null);
            }
            // The status is completed before this method returns: Result, error text on failure,
            // then Finished.
            if (pAsyncStatus != null)
            {
                pAsyncStatus.Result = instance != null;
                if (instance == null)
                    pAsyncStatus.ErrorInformation = "The module '" + strModuleName + "' could not be started.";
                pAsyncStatus.Finished = true;
            }
            return instance;
        }

        /// <summary>
        /// Starts the GUI module named by its id or ProgID for a function, in the control the GUI
        /// container hands in.
        /// </summary>
        internal bool StartActiveXModule(string strModuleProgId, int functionId, string strInvokeId, object ctrlInner)
        {
            // The argument is tried first as a module name, then as a ProgID. The device driver
            // module is refused so that it is never started as a GUI module.
            SDKModuleData data = GetModuleData(strModuleProgId);
            if (data == null)
                lock (_lock)
                    data = _Modules.Find(m => m.ProgID == strModuleProgId);
            if (data == null || string.IsNullOrEmpty(data.ProgID) || data.Name == DDSDKManager.c_strDeviceDriverModuleName)
                return false;
            Control container = ctrlInner as Control;
            // When the container belongs to another thread, the start runs on that control's
            // thread, so the module control is created and added there. Invoke blocks until it is
            // done.
            if (container != null && container.InvokeRequired)
                return (bool)container.Invoke(new Func<bool>(() => StartInstance(data, functionId, strInvokeId, ctrlInner) != null));
            return StartInstance(data, functionId, strInvokeId, ctrlInner) != null;
        }

        internal bool CloseActiveXModule(int functionId, string strInvokeId)
        {
            List<SDKModuleInstanceData> instances;
            lock (_lock)
                instances = _Instances.FindAll(i => i.Container != null && i.FunctionId == functionId && i.InvokeId == strInvokeId);
            // Returns false when no instance matches or any instance refuses. Because &= always
            // evaluates StopInstance, every matching instance is still asked after one refuses.
            bool ret = instances.Count > 0;
            foreach (SDKModuleInstanceData instance in instances)
                ret &= StopInstance(instance);
            return ret;
        }

        /// <summary>Stops every instance of the module; the device driver is not stopped this way.</summary>
        internal bool RequestStopSDKModule(string moduleID)
        {
            if (moduleID == DDSDKManager.c_strDeviceDriverModuleName)
                return false;
            List<SDKModuleInstanceData> instances;
            lock (_lock)
                instances = _Instances.FindAll(i => i.ModuleData.Name == moduleID);
            // Starts at true, so a module with no running instance counts as stopped.
            bool ret = true;
            foreach (SDKModuleInstanceData instance in instances)
                ret &= StopInstance(instance);
            return ret;
        }

        /// <summary>Stops every module but the device driver; false when one refuses.</summary>
        internal bool ReleaseAllModules()
        {
            List<SDKModuleInstanceData> instances;
            lock (_lock)
                instances = _Instances.FindAll(i => i.ModuleData.Name != DDSDKManager.c_strDeviceDriverModuleName);
            bool ret = true;
            foreach (SDKModuleInstanceData instance in instances)
                ret &= StopInstance(instance);
            return ret;
        }

        /// <summary>Forgets the modules (the device driver is stopped by then).</summary>
        internal bool Release()
        {
            // After the release flag is set, instances are dropped without Disconnect, and
            // Reconnect quits at its next check. The configured modules and their persistent data
            // stay.
            _DTMModule.Delegates.DelegateStateChanged -= new DelegateStateChanged(OnStateChange);
            lock (_lock)
            {
                _bReleased = true;
                _Instances.Clear();
                _OnlineRequests.Clear();
            }
            return true;
        }

        private SDKModuleInstanceData StartInstance(SDKModuleData data, int functionId, string strInvokeId, object ctrlInner)
        {
            SDKModuleInstanceData instance = null;
            try
            {
                Type type = FindType(data.ProgID);
                // The class needs a parameterless constructor and must implement ISDKModule. A
                // class that does not implement it gives null and a trace. A missing constructor
                // throws, and the catch below handles it.
                ISDKModule module = type != null ? Activator.CreateInstance(type) as ISDKModule : null;
                if (module == null)
                {
                    _DTMModule.Tracer.Error(TRACE_MODULE.DTM, TRACE_LEVEL.ERROR, "No SDK module class found for " + data.ProgID);
                    return null;
                }
                instance = new SDKModuleInstanceData(data, module, functionId, strInvokeId, ctrlInner);
                // The instance is listed before it is placed and initialized. If any later step
                // throws, the catch removes it from the list and takes its control out again.
                lock (_lock)
                    _Instances.Add(instance);

                Control page = module as Control;
                Control container = ctrlInner as Control;
                if (page != null && container != null)
                {
                    // A GUI module fills the container; a module that is not a Control is never
                    // placed.
                    page.Dock = DockStyle.Fill;
                    container.Controls.Add(page);
                }
                // The module knows the connection state before it initializes (as the driver module does).
                instance.UpdateConnectionStatus(BusID, _ConnectionState);
                module.Initialize(data.Name, functionId, "", _SDKManager);
                // Data kept from an earlier stop, or from SetPersistentData, is handed back to the
                // new module.
                if (data.PersistentData != null)
                    module.SetPersistentData(data.PersistentData);
                // A module started while the modules are locked is locked too, just as
                // LockAllModules would have done.
                if (_LockCount > 0)
                    module.LockGUI();
                return instance;
            }
            catch (Exception ex)
            {
                _DTMModule.Tracer.Exception(TRACE_MODULE.DTM, "[start of SDK module " + data.Name + " failed]", ex);
                if (instance != null)
                {
                    lock (_lock)
                        _Instances.Remove(instance);
                    RemoveControl(instance.Module as Control);
                }
                return null;
            }
        }

        /// <summary>Stops a module unless it refuses; its persistent data is kept.</summary>
        private bool StopInstance(SDKModuleInstanceData instance)
        {
            ISDKModule module = instance.Module;
            // The data is read before QueryDisconnect, so it is kept even when the module refuses.
            // A null answer leaves the older data in place.
            object data = module.GetPersistentData();
            if (data != null)
                instance.ModuleData.PersistentData = data;
            if (module.QueryDisconnect() == enumSDKQueryDisconnectResult.enumQueryDeny)
                return false;
            module.Disconnect();
            lock (_lock)
            {
                _Instances.Remove(instance);
                // _OnlineRequests holds names, not instances, so the request is dropped only when
                // no other instance of the same name is left.
                if (!_Instances.Exists(i => i.ModuleData.Name == instance.ModuleData.Name))
                    _OnlineRequests.Remove(instance.ModuleData.Name);
            }
            RemoveControl(module as Control);
            return true;
        }

        private static void RemoveControl(Control page)
        {
            if (page == null)
                return;
            // Runs on the control's own thread: it detaches the control from its parent, then
            // disposes it.
            MethodInvoker remove = delegate
            {
                if (page.Parent != null)
                    page.Parent.Controls.Remove(page);
                page.Dispose();
            };
            if (page.InvokeRequired)
                page.Invoke(remove);
            else
                remove();
        }

        /// <summary>
        /// The class a ProgID names: a class of that full name, or with that ProgId attribute, in the
        /// loaded assemblies, in the assembly named as its namespace, or in an assembly beside the
        /// application or beside this one.
        /// </summary>
        private static Type FindType(string strProgID)
        {
            // The search goes in three steps. First the loaded assemblies are searched. Then the
            // assembly named by the ProgID's part before its last dot is loaded and searched:
            // "A.B.C" loads "A.B". Last, every DLL in the application's folder and in this
            // assembly's folder is searched. A ProgID with no dot, or with one only at its start,
            // skips the second step.
            Type type = FindLoadedType(strProgID);
            int iDot = strProgID.LastIndexOf('.');
            if (type == null && iDot > 0)
            {
                try
                {
                    Assembly.Load(strProgID.Substring(0, iDot));
                }
                catch (Exception)
                {
                    // no assembly of that name
                }
                type = FindLoadedType(strProgID);
            }
            if (type != null)
                return type;
            // Each DLL is loaded with LoadFrom while it is checked, and it stays loaded in the
            // AppDomain even when it holds no match. An exception from Directory.GetFiles is not
            // caught here, but StartInstance catches it.
            foreach (string strDir in new string[] { AppDomain.CurrentDomain.BaseDirectory, Path.GetDirectoryName(typeof(SDKModuleManager).Assembly.Location) })
                foreach (string strFile in Directory.GetFiles(strDir, "*.dll"))
                {
                    try
                    {
                        type = FindType(Assembly.LoadFrom(strFile), strProgID);
                    }
                    catch (Exception)
                    {
                        // not an assembly that loads here
                    }
                    if (type != null)
                        return type;
                }
            return null;
        }

        private static Type FindLoadedType(string strProgID)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // Assemblies in the global assembly cache are skipped.
                Type type = assembly.GlobalAssemblyCache ? null : FindType(assembly, strProgID);
                if (type != null)
                    return type;
            }
            return null;
        }

        private static Type FindType(Assembly assembly, string strProgID)
        {
            // An exact full type name wins. Only after that is a ProgId attribute looked for.
            Type type = assembly.GetType(strProgID, false);
            if (type != null)
                return type;
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // A partly loadable assembly still yields its loadable types; the entries that
                // failed are null, which is why the loop checks for null.
                types = ex.Types;
            }
            foreach (Type candidate in types)
            {
                ProgIdAttribute progId = candidate == null ? null : (ProgIdAttribute)Attribute.GetCustomAttribute(candidate, typeof(ProgIdAttribute));
                if (progId != null && progId.Value == strProgID)
                    return candidate;
            }
            return null;
        }
        #endregion

        #region lock
        internal void LockAllModules()
        {
            List<SDKModuleInstanceData> instances;
            lock (_lock)
            {
                // Only the first call locks the modules. For example, Lock, Lock, Unlock leaves
                // the count at 1, so the modules stay locked until the second Unlock.
                if (_LockCount++ > 0)
                    return;
                instances = new List<SDKModuleInstanceData>(_Instances);
            }
            foreach (SDKModuleInstanceData instance in instances)
                instance.Module.LockGUI();
        }

        internal void UnlockAllModules()
        {
            List<SDKModuleInstanceData> instances;
            lock (_lock)
            {
                // At 0 nothing happens, so an extra Unlock cannot drive the count below zero.
                if (_LockCount == 0 || --_LockCount > 0)
                    return;
                instances = new List<SDKModuleInstanceData>(_Instances);
            }
            foreach (SDKModuleInstanceData instance in instances)
                instance.Module.UnlockGUI();
        }
        #endregion

        #region persistent data
        /// <summary>The persistent data of every module (running ones asked now), as one block.</summary>
        internal byte[] GetPersistentData()
        {
            List<SDKModuleInstanceData> instances;
            lock (_lock)
                instances = new List<SDKModuleInstanceData>(_Instances);
            foreach (SDKModuleInstanceData instance in instances)
            {
                // Running modules are asked first; a null answer keeps the data stored earlier.
                object data = instance.Module.GetPersistentData();
                if (data != null)
                    instance.ModuleData.PersistentData = data;
            }
            // The table maps module name to data and also includes entries restored for modules
            // this configuration does not know. Without any data the result is null, not an empty
            // block. BinaryFormatter throws if a stored value is not serializable.
            Hashtable table = new Hashtable();
            lock (_lock)
                foreach (SDKModuleData data in _Modules)
                    if (data.PersistentData != null)
                        table[data.Name] = data.PersistentData;
            if (table.Count == 0)
                return null;
            MemoryStream stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, table);
            return stream.ToArray();
        }

        /// <summary>Takes the modules' persistent data (as GetPersistentData gave it); running modules get theirs.</summary>
        internal void SetPersistentData(byte[] baData)
        {
            // Null or empty input leaves everything as it is. Any other input must be a serialized
            // Hashtable, or the cast throws.
            if (baData == null || baData.Length == 0)
                return;
            Hashtable table = (Hashtable)new BinaryFormatter().Deserialize(new MemoryStream(baData));
            foreach (DictionaryEntry entry in table)
            {
                string strName = (string)entry.Key;
                List<SDKModuleInstanceData> instances;
                lock (_lock)
                {
                    SDKModuleData data = _Modules.Find(m => m.Name == strName);
                    if (data == null)
                    {
                        // kept for a module this configuration does not know, so that it is saved again
                        data = new SDKModuleData(strName, "", 0, null, DATASET.DATASET_UNSPECIFIED);
                        _Modules.Add(data);
                    }
                    data.PersistentData = entry.Value;
                    // Instances are matched by reference to the module data, so every running
                    // instance of that name gets the value.
                    instances = _Instances.FindAll(i => i.ModuleData == data);
                }
                foreach (SDKModuleInstanceData instance in instances)
                    instance.Module.SetPersistentData(entry.Value);
            }
        }
        #endregion

        #region connection
        private string BusID
        {
            // Without a comm module the bus id is empty.
            get { return _DTMModule.CommModule != null ? _DTMModule.CommModule.XMLConverter.SDKProtocolName : ""; }
        }

        /// <summary>
        /// A module asks for (or no longer needs) an online connection. Asked for while the DTM is
        /// offline, the DTM goes online (a job on the DTM's job manager); the status tells whether it
        /// is online.
        /// </summary>
        internal void RequestOnlineConnection(string bstrModuleId, bool bRequestsOnlineConnection, ISDKAsyncStatus pAsyncStatus)
        {
            lock (_lock)
            {
                _OnlineRequests.Remove(bstrModuleId);
                if (bRequestsOnlineConnection)
                    _OnlineRequests.Add(bstrModuleId);
            }
            CWDeviceDTM dtm = _DTMModule as CWDeviceDTM;
            // Withdrawing a request, or asking while already online, reports success at once. A
            // DTM that is not a CWDeviceDTM reports failure at once, because it cannot be
            // connected here.
            if (!bRequestsOnlineConnection || _DTMModule.CurrentState == FDT_STATE.FDT_STATE_ONLINE || dtm == null)
            {
                ReportOnline(pAsyncStatus, !bRequestsOnlineConnection || _DTMModule.CurrentState == FDT_STATE.FDT_STATE_ONLINE);
                return;
            }
            // The job runs later on the DTM's job manager. It connects only from offline; from any
            // other state, such as a broken connection, it just reports the state it finds.
            _DTMModule.JobManager.QueueJob(new clsAsyncJob(0, "RequestOnlineConnection", delegate(clsAsyncJob Job, bool bSynchronous)
            {
                if (dtm.CurrentState == FDT_STATE.FDT_STATE_OFFLINE)
                    dtm.Connect();
                ReportOnline(pAsyncStatus, dtm.CurrentState == FDT_STATE.FDT_STATE_ONLINE);
                return true;
            }));
        }

        private static void ReportOnline(ISDKAsyncStatus pAsyncStatus, bool bOk)
        {
            if (pAsyncStatus == null)
                return;
            // Sets Result, Status and, on failure, the error text. Finished is not set here,
            // unlike in GetSDKModuleInstance.
            pAsyncStatus.Result = bOk;
            if (!bOk)
                pAsyncStatus.ErrorInformation = "The DTM is not online.";
            pAsyncStatus.Status = bOk
                ? enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal
                : enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal;
        }

        /// <summary>Tells the running modules the connection state of the DTM.</summary>
        private void OnStateChange(FDT_STATE oldState, FDT_STATE newState)
        {
            enumSDKConnectionState state;
            // Each FDT state maps to an SDK connection state. Online becomes Online, and Offline
            // becomes Offline. Close becomes Disconnecting. Broken becomes Disconnecting and
            // starts a reconnect, but only when coming straight from Online. Every other state is
            // ignored and not stored.
            switch (newState)
            {
                case FDT_STATE.FDT_STATE_ONLINE:
                    state = enumSDKConnectionState.enumSDKConnectionStateOnline;
                    break;
                case FDT_STATE.FDT_STATE_ONLINE_BROKEN:
                    if (oldState != FDT_STATE.FDT_STATE_ONLINE)
                        return;
                    state = enumSDKConnectionState.enumSDKConnectionStateDisconnecting;
                    // A background thread keeps the reconnect loop off the caller's thread and
                    // does not keep the process alive.
                    Thread reconnect = new Thread(Reconnect);
                    reconnect.IsBackground = true;
                    reconnect.Start();
                    break;
                case FDT_STATE.FDT_STATE_ONLINE_CLOSE:
                    state = enumSDKConnectionState.enumSDKConnectionStateDisconnecting;
                    break;
                case FDT_STATE.FDT_STATE_OFFLINE:
                    state = enumSDKConnectionState.enumSDKConnectionStateOffline;
                    break;
                default:
                    return;
            }
            List<SDKModuleInstanceData> instances;
            lock (_lock)
            {
                _ConnectionState = state;
                instances = new List<SDKModuleInstanceData>(_Instances);
            }
            foreach (SDKModuleInstanceData instance in instances)
            {
                try
                {
                    // UpdateConnectionStatus calls a module only when the state differs from the
                    // one it was last told. A module that throws is traced and does not stop the
                    // others.
                    instance.UpdateConnectionStatus(BusID, state);
                }
                catch (Exception ex)
                {
                    _DTMModule.Tracer.Exception(TRACE_MODULE.DTM, "[connection state to " + instance.ModuleData.Name + "]", ex);
                }
            }
        }

        /// <summary>
        /// Opens a broken connection again while a module asks for one: up to MaxReconnectCount
        /// tries (-1: until it is back), a second apart.
        /// </summary>
        private void Reconnect()
        {
            CWDeviceDTM dtm = _DTMModule as CWDeviceDTM;
            // For example, with MaxReconnectCount 3 there are at most three tries, about a second
            // apart. A DTM that is not a CWDeviceDTM makes no tries at all.
            for (int i = 0; dtm != null && (_MaxReconnectCount < 0 || i < _MaxReconnectCount); i++)
            {
                // Each try first checks that the manager is not released and that some module
                // still wants the connection; otherwise the loop ends.
                lock (_lock)
                    if (_bReleased || _OnlineRequests.Count == 0)
                        return;
                // A broken connection is closed first so that Connect can start from offline.
                // Being online, or a successful Connect, ends the loop.
                if (dtm.CurrentState == FDT_STATE.FDT_STATE_ONLINE_BROKEN)
                    dtm.Disconnect();
                if (dtm.CurrentState == FDT_STATE.FDT_STATE_ONLINE || dtm.Connect())
                    return;
                Thread.Sleep(1000);
            }
        }
        #endregion
    }
}
