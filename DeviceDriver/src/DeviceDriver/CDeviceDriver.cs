/*
 * Ties the driver's parts together and offers them through the access interfaces. The constructor
 * builds the attribute computation and the device interaction, then wraps them in the on/offline
 * state machine and the SDK module, and puts the up/download on top of all four. StartDeviceDriver
 * starts the computation and the interaction, and StopDeviceDriver stops them in the opposite
 * order. Value, method, scope and observe calls go to the attribute computation, while persistency
 * reads and writes parameters through the device interaction. The state-change methods put both
 * into the same execution mode, and every SDK module call is passed on to the contained module.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;
using DeviceDriverAccess;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using DeviceDriver.UpDownload;
using Types;

namespace DeviceDriver
{
    /// <summary>
    /// The device driver of the LX3400 positioner as the DTM loads it from its DT folder: it creates
    /// and joins the attribute computation, the device interaction, the SDK module, the on/offline
    /// state machine and the up/download, and offers them through the access interfaces.
    /// </summary>
    public class CDeviceDriver : IDeviceDriver, ISimpleObserve, SDKTYPELIBLib.ISDKModule
    {
        /// <summary>
        /// The state-change methods below always switch the attribute computation and the device
        /// interaction together, so the two stay in the same mode.
        /// </summary>
        internal enum eExecutionMode
        {
            ConstructedNotStartedMode,
            NormalRunningMode,
            MethodExecutionMode,
            IdentCheckMode
        }

        /// <summary>
        /// A single static logger named after this type; Fail writes to it when a caller passes no
        /// logger of its own.
        /// </summary>
        private static readonly log4net.ILog log = CreateLogger();

        private readonly AttributeComputation.CProducerConsumer m_AttributeComputation;
        private readonly DeviceInteraction.CProducerConsumer m_DeviceInteraction;
        private readonly COnOfflineStatemachine m_OnOfflineStatemachine;
        private readonly CSDKModule m_SDKModule;
        private readonly CUpDownload m_UpDownload;
        private bool m_Started = false;

        /// <summary>
        /// The order of creation matters because each later part takes earlier ones as arguments.
        /// The state machine needs the computation, the SDK module needs the state machine, and the
        /// up/download needs the computation, the interaction and the SDK module. Nothing is
        /// started here.
        /// </summary>
        public CDeviceDriver()
        {
            m_AttributeComputation = new AttributeComputation.CProducerConsumer();
            m_DeviceInteraction = new DeviceInteraction.CProducerConsumer();
            m_OnOfflineStatemachine = new COnOfflineStatemachine(this, m_AttributeComputation);
            m_SDKModule = new CSDKModule(this, m_OnOfflineStatemachine);
            m_UpDownload = new CUpDownload(this, m_AttributeComputation, m_DeviceInteraction, m_SDKModule);
        }

        /// <summary>
        /// These properties return this same object seen through one of its interfaces, so other
        /// parts can hold a narrower view of the driver.
        /// </summary>
        internal IDriverManagement IDriverManagement { get { return this; } }
        internal DeviceDriverAccess.IAttributeIDTable IAttributeIDTable { get { return this; } }
        internal ISimpleObserve ISimpleObserve { get { return this; } }
        internal IControlManagement IControlManagement { get { return this; } }

        #region asserts and logging

        internal static log4net.ILog CreateLogger()
        {
            return log4net.LogManager.GetLogger(typeof(CDeviceDriver));
        }

        internal static void Assert(bool condition, string message)
        {
            Assert(condition, message, null);
        }

        /// <summary>
        /// A false condition only logs an error through Fail and nothing is thrown, so the caller's
        /// next steps still run.
        /// </summary>
        internal static void Assert(bool condition, string message, log4net.ILog logger)
        {
            if (!condition)
                Fail(message, logger);
        }

        internal static void Fail(string message)
        {
            Fail(message, null);
        }

        /// <summary>
        /// Falls back to the class logger when logger is null and writes the message at Error level
        /// with a fixed prefix.
        /// </summary>
        internal static void Fail(string message, log4net.ILog logger)
        {
            (logger ?? log).Error("Assertion failed: " + message);
        }

        #endregion

        #region IDeviceType

        public string DeviceName { get { return "LX3400"; } }
        public string Information { get { return "Talvetix LX3400 digital valve positioner, Foundation Fieldbus H1"; } }
        public UInt32 ManufacturerId { get { return 0x464C53; } }
        public UInt32 DeviceTypeId { get { return 0x0203; } }
        public UInt32 DeviceRevisionId { get { return 1; } }
        /// <summary>
        /// Puts 2 in the upper 16 bits and 1 in the lower 16 bits: 2 * 65536 + 1 = 131073.
        /// </summary>
        public UInt32 DDRevisionId { get { return 2 * 0x10000 + 1; } }
        public string SubDeviceType { get { return "LX3400"; } }
        public string VendorName { get { return "Talvetix"; } }
        public Int32 ClassificationId { get { return 0; } }
        public string ClassificationName { get { return "Positioner"; } }
        public DateTime CompileDate { get { return new DateTime(2009, 6, 30); } }
        public string DeviceTypeVersion { get { return "1.2.1"; } }

        #endregion

        #region IDriverManagement

        /// <summary>
        /// m_Started makes a second call do nothing, so the two parts are not started twice.
        /// </summary>
        public void StartDeviceDriver()
        {
            if (m_Started)
                return;
            IDebuggerLayer debuggerLayer = log.oldDebuggerLayer;
            // the attribute computation first: the compute thread of the device interaction names
            // itself after the DTM instance that the SDK module of the computation holds
            m_AttributeComputation.StartAttributeComputation(m_DeviceInteraction, debuggerLayer, m_SDKModule);
            m_DeviceInteraction.StartCDeviceInteraction(m_AttributeComputation, debuggerLayer, m_SDKModule);
            m_Started = true;
        }

        /// <summary>
        /// Stops in the reverse of the start order, device interaction first, and a call while not
        /// started does nothing.
        /// </summary>
        public void StopDeviceDriver()
        {
            if (!m_Started)
                return;
            m_DeviceInteraction.StopCDeviceInteraction();
            m_AttributeComputation.StopAttributeComputation();
            m_Started = false;
        }

        /// <summary>
        /// The persistent data: the offline value of every parameter that is not dynamic, as the
        /// bytes of the bus.
        /// </summary>
        public object CreatePersistency()
        {
            // The XML text is built in memory and returned as a string, which ReadPersistency
            // expects to get back as its Data argument.
            StringBuilder text = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(text);
            writer.WriteStartElement("DeviceDriver");
            writer.WriteAttributeString("SchemaVersion", CWDTPersistency.Declarations.SchemaVersion);
            // Goes through every parameter index from 0 up to PN - 1 and leaves out the
            // online-dynamic ones, so only values that outlast a connection are stored.
            for (eParamIdx param = 0; param < eParamIdx.PN; param++)
            {
                if ((m_DeviceInteraction.DevParameterGetFlags(param) & tParamFlags.is_online_dynamic) != 0)
                    continue;
                writer.WriteStartElement("Parameter");
                writer.WriteAttributeString("Name", m_DeviceInteraction.DevParameterGetName(param));
                // BitConverter.ToString writes the offline bytes as hex pairs joined by dashes;
                // three bytes, for example, become "0A-1B-2C".
                writer.WriteAttributeString("Value", BitConverter.ToString(
                    m_DeviceInteraction.DevParameterGetValue(param, eOnOfflineIdx.Offline).GetValueBytes()));
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.Close();
            return text.ToString();
        }

        /// <summary>
        /// Loads the offline values that CreatePersistency wrote; false when the data cannot be read.
        /// </summary>
        public bool ReadPersistency(object Data)
        {
            // The cast and the parse share one try block, so Data that is not a string or not
            // well-formed XML ends in a logged error and false. Nothing is loaded in that case.
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml((string)Data);
            }
            catch (Exception e)
            {
                log.Error("persistent data not readable: " + e.Message);
                return false;
            }
            foreach (XmlElement element in doc.SelectNodes("/DeviceDriver/Parameter"))
            {
                // Parameters are matched by name and not by position, so stored names that no
                // longer resolve to a variable's value attribute are skipped.
                eAttributeIdx attr = CAttributeIdTable.GetParameterValueAttribute(element.GetAttribute("Name"));
                if (!CAttributeIdx.IsValueAttrIdx(attr))
                    continue;
                eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
                string hex = element.GetAttribute("Value");
                // Each byte takes two hex digits plus a dash, except the last, which has no dash.
                // "0A-1B-2C" has length 8, so (8 + 1) / 3 = 3 bytes, read at offsets 0, 3 and 6.
                // An empty value gives 0 bytes.
                byte[] bytes = new byte[(hex.Length + 1) / 3];
                for (int i = 0; i < bytes.Length; i++)
                    bytes[i] = Convert.ToByte(hex.Substring(3 * i, 2), 16);
                IParamValue value = m_DeviceInteraction.DevParameterGetValue(param, eOnOfflineIdx.Offline);
                // A byte count that differs from the parameter's size leaves the offline value
                // untouched, so stored data for a resized parameter is dropped rather than
                // misread.
                if (bytes.Length != value.ByteSize)
                    continue;
                int start = 0;
                value.SetValueBytes(bytes, ref start);
                // The parameter is marked as coming from persistency, and then the offline value
                // is announced as updated.
                m_DeviceInteraction.DevParameterSetFlags(param, tParamFlags.is_from_persistency);
                m_DeviceInteraction.DevParameterValueUpdate(param, eOnOfflineIdx.Offline);
            }
            return true;
        }

        /// <summary>
        /// No reads are started from now on: the values are left to their refresh.
        /// </summary>
        public void StopTransactionCreation()
        {
            m_DeviceInteraction.RefreshMode = 1;
        }

        /// <summary>
        /// Without an argument the upload also copies the uploaded values to the offline data.
        /// </summary>
        public bool PerformUploadFromDevice()
        {
            return m_UpDownload.PerformUploadFromDevice(true);
        }

        public bool PerformUploadFromDevice(bool CopyToOffline)
        {
            return m_UpDownload.PerformUploadFromDevice(CopyToOffline);
        }

        public bool PerformDownloadToDevice()
        {
            return m_UpDownload.PerformDownloadToDevice();
        }

        public void CancelUpDownload()
        {
            m_UpDownload.CancelAction();
        }

        #endregion

        #region IAttributeIDTable

        public Int16 GetTLOId(string TLOName) { return CAttributeIdTable.GetTLOId(TLOName); }
        public string GetTLOName(Int16 TLO) { return CAttributeIdTable.GetTLOName(TLO); }
        public Int32 GetTLOAttributeId(Int16 TLO, Int16 Attribute) { return (int)CAttributeIdTable.GetTLOAttributeId(TLO, Attribute); }
        public eTLOKind GetTLOKind(Int16 TLO) { return CAttributeIdTable.GetTLOKind(TLO); }
        public IEnumerator GetTLOEnumerator() { return CAttributeIdTable.GetTLOEnumerator(); }

        #endregion

        #region IControlManagement

        /// <summary>
        /// Writes a value attribute; offline into the cached data, online to the device.
        /// </summary>
        public void ValueMenuItemSetValue(int item, eOnOfflineIdx idx, object value, tSetValueCallBack callback)
        {
            // Only logs when item is not a value attribute; the SetValue call below still runs.
            Assert(CAttributeIdx.IsValueAttrIdx((eAttributeIdx)item), "value attribute required: " + item, log);
            m_AttributeComputation.SetValue((eAttributeIdx)item, idx, value, callback);
        }

        /// <summary>
        /// Runs the DD method of a method definition attribute; its dialogs go to the module that
        /// shows DD methods, without one (method GUI status nonExisting) it runs without dialogs.
        /// </summary>
        public void MethodMenuItemExecute(int item, eOnOfflineIdx idx, tMethodExecCallBack callback)
        {
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            // Reads the current online method GUI status with a one-off trigger and registers no
            // observer; the result is cast to a one-byte enum value.
            IAttrValueEnum1 guiStatus = (IAttrValueEnum1)m_AttributeComputation.TriggerObserve(
                CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_GUISTATUS_ENUM"),
                eOnOfflineIdx.Online, out attrFlags, out paramFlags);
            // Any GUI status other than nonExisting asks for the method to run with dialogs.
            m_AttributeComputation.TriggerMethodExecute((eAttributeIdx)item, idx, guiStatus.GetValue() != (byte)DDMethods.CMethodGUIBase.eGUIStatus.nonExisting, callback);
        }

        /// <summary>
        /// Enters the scope of a DD item, given by its item id.
        /// </summary>
        public void AnyMenuItemEnterScope(int item, eOnOfflineIdx idx, tChangeScopeCallback callback)
        {
            // Item ids are 16-bit, so item is narrowed to Int16 before the scope change.
            m_AttributeComputation.EnterScope((Int16)item, idx, callback);
        }

        public void AnyMenuItemExitScope(int item, eOnOfflineIdx idx, tChangeScopeCallback callback)
        {
            m_AttributeComputation.ExitScope((Int16)item, idx, callback);
        }

        #endregion

        #region ISimpleObserve

        /// <summary>
        /// The observer is registered first, and the current value is then returned through the
        /// overload that does not call it. The caller gets the initial value as the return value,
        /// not as a callback.
        /// </summary>
        public IAttributeValueBase StartObserve(int attr, eOnOfflineIdx enOnOffline, tObserverCallBack observer,
            out tAttributeFlags enAttrflags, out tParamFlags enParamflags)
        {
            m_AttributeComputation.StartObserve((eAttributeIdx)attr, enOnOffline, observer);
            return TriggerObserve(attr, enOnOffline, out enAttrflags, out enParamflags);
        }

        /// <summary>
        /// The value and flags as they are now, also handed to the observer.
        /// </summary>
        public IAttributeValueBase TriggerObserve(int attr, eOnOfflineIdx onOffline, tObserverCallBack observer,
            out tAttributeFlags enAttrflags, out tParamFlags enParamflags)
        {
            // The observer, when given, is called on the caller's thread with the same value and
            // flags that are returned.
            IAttributeValueBase value = TriggerObserve(attr, onOffline, out enAttrflags, out enParamflags);
            if (observer != null)
                observer(value, enAttrflags, enParamflags, attr, onOffline);
            return value;
        }

        public IAttributeValueBase TriggerObserve(int attr, eOnOfflineIdx onOffline,
            out tAttributeFlags enAttrflags, out tParamFlags enParamflags)
        {
            return m_AttributeComputation.TriggerObserve((eAttributeIdx)attr, onOffline, out enAttrflags, out enParamflags);
        }

        public void StopObserve(int attr, eOnOfflineIdx onOffline, tObserverCallBack observer)
        {
            m_AttributeComputation.StopObserve((eAttributeIdx)attr, onOffline, observer);
        }

        #endregion

        #region on/offline state machine

        /// <summary>
        /// A device came online: until its identity is checked the driver is in ident check mode.
        /// </summary>
        internal void StateChange_OfflineToOnlineUnknownDevice()
        {
            // Until the state machine reports a known device, both parts run in ident check mode.
            m_AttributeComputation.SetExecutionMode(eExecutionMode.IdentCheckMode);
            m_DeviceInteraction.SetExecutionMode(eExecutionMode.IdentCheckMode);
        }

        internal void StateChange_OnlineUnknownDeviceToOnlineKnownDevice()
        {
            m_AttributeComputation.SetExecutionMode(eExecutionMode.NormalRunningMode);
            m_DeviceInteraction.SetExecutionMode(eExecutionMode.NormalRunningMode);
        }

        /// <summary>
        /// Going offline returns both parts to normal running mode, also when the identity check
        /// never finished.
        /// </summary>
        internal void StateChange_OnlineToOffline()
        {
            m_AttributeComputation.SetExecutionMode(eExecutionMode.NormalRunningMode);
            m_DeviceInteraction.SetExecutionMode(eExecutionMode.NormalRunningMode);
        }

        #endregion

        #region ISDKModule, through the SDK module of the driver

        /// <summary>
        /// Each explicit ISDKModule member below calls the same member on m_SDKModule through this
        /// property, and returns its result unchanged.
        /// </summary>
        private SDKTYPELIBLib.ISDKModule Module { get { return m_SDKModule; } }

        void SDKTYPELIBLib.ISDKModule.Initialize(string moduleID, int lFunctionId, string bstrInitialization, SDKTYPELIBLib.ISDKManager pSDKManager)
        {
            Module.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
        }
        void SDKTYPELIBLib.ISDKModule.Disconnect() { Module.Disconnect(); }
        object SDKTYPELIBLib.ISDKModule.GetModuleKey() { return Module.GetModuleKey(); }
        void SDKTYPELIBLib.ISDKModule.LockGUI() { Module.LockGUI(); }
        void SDKTYPELIBLib.ISDKModule.UnlockGUI() { Module.UnlockGUI(); }
        void SDKTYPELIBLib.ISDKModule.OnConnectionStatusChange(string BusID, SDKTYPELIBLib.enumSDKConnectionState iStatus)
        {
            Module.OnConnectionStatusChange(BusID, iStatus);
        }
        void SDKTYPELIBLib.ISDKModule.SetPersistentData(object varData) { Module.SetPersistentData(varData); }
        object SDKTYPELIBLib.ISDKModule.GetPersistentData() { return Module.GetPersistentData(); }
        bool SDKTYPELIBLib.ISDKModule.OnFdtPrint(ref string xmlDocument) { return Module.OnFdtPrint(ref xmlDocument); }
        bool SDKTYPELIBLib.ISDKModule.OnIdle(int lCount) { return Module.OnIdle(lCount); }
        void SDKTYPELIBLib.ISDKModule.OnLanguageIDChange(string bstrNewLanguageID) { Module.OnLanguageIDChange(bstrNewLanguageID); }
        bool SDKTYPELIBLib.ISDKModule.OnPrint(ref object printData, int lType) { return Module.OnPrint(ref printData, lType); }
        SDKTYPELIBLib.enumSDKQueryDisconnectResult SDKTYPELIBLib.ISDKModule.QueryDestroyModule(string moduleID)
        {
            return Module.QueryDestroyModule(moduleID);
        }
        SDKTYPELIBLib.enumSDKQueryDisconnectResult SDKTYPELIBLib.ISDKModule.QueryDisconnect() { return Module.QueryDisconnect(); }

        #endregion
    }
}
