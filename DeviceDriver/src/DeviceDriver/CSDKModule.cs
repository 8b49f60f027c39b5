/*
 * Connects the device driver to the host SDK's module interface. The host calls Initialize to hand
 * over its manager; the module then creates a communication server from it and reads the data
 * paths and instance ID. Host connection-state notices go to the on/offline state machine, and
 * persistence is converted between UTF-8 bytes and the driver's persistency string. Read, write
 * and GetOD requests are built as FF FMS index or subindex requests and started asynchronously on
 * the communication server. Text for the host's progress, message and input dialogs is escaped
 * first. Anything using the manager or communication server needs Initialize to have run, and
 * QueryDisconnect clears both references again.
 */
using System;
using System.Text;
using DeviceDriver.DDMethods;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using log4net;
using Types;

namespace DeviceDriver
{
    /// <summary>
    /// Creates an SDK module.
    /// </summary>
    public class CSDKModule : SDKTYPELIBLib.ISDKModule, IDisposable
    {
        /// <summary>
        /// Module ID set by Initialize and passed first to every user-interaction call and to
        /// RequestOnlineConnection; QueryDisconnect sets it back to null.
        /// </summary>
        String m_ModuleId;
        Int32 m_lFunctionId;
        String m_bstrInitialization;
        /// <summary>
        /// Supplies the communication server, paths and DD information, and is cast to
        /// ISDKUserInteraction, ISDKOnlineRequest and ISDKAuditTrail by the dialog, online-request
        /// and audit methods.
        /// </summary>
        SDKTYPELIBLib.ISDKManager m_SDKManager;
        /// <summary>
        /// Created by the manager in Initialize; every asynchronous read, write and GetOD
        /// transaction is started on it.
        /// </summary>
        SDKTYPELIBLib.ISDKCommServer m_SDKCommServer;
        DeviceDriverAccess.IDeviceDriver m_DeviceDriver;
        string m_instanceDataPath;
        string m_projectDataPath;
        string m_DeviceTypeDataPath;
        /// <summary>
        /// Starts as an empty string so DTMInstanceID returns a non-null value before Initialize
        /// runs.
        /// </summary>
        string m_DTMInstanceID;
        /// <summary>
        /// Receives the Online and Offline triggers from OnConnectionStatusChange.
        /// </summary>
        COnOfflineStatemachine m_OnOfflineStatemachine;
        static readonly log4net.ILog log = LogManager.GetLogger(typeof(CSDKModule));

        /// <summary>
        /// Releases nothing itself; it only clears the four references, so later calls that
        /// dereference the manager or communication server throw NullReferenceException until
        /// Initialize runs again.
        /// </summary>
        public void Dispose()
        {
            m_SDKCommServer = null;
            m_SDKManager = null;
            m_DeviceDriver = null;
            m_OnOfflineStatemachine = null;
        }

        /// <summary>
        /// Set true when the host reports Disconnecting and cleared only on Offline; an Online
        /// notice leaves it unchanged.
        /// </summary>
        private Boolean _isDisconnecting = false;

        /// <summary>
        /// Does not touch the SDK, so transactions and dialogs are unavailable until the host calls
        /// Initialize.
        /// </summary>
        internal CSDKModule(DeviceDriverAccess.IDeviceDriver DeviceDriver, COnOfflineStatemachine OnOfflineStatemachine)
        {
            m_OnOfflineStatemachine = OnOfflineStatemachine;
            m_DeviceDriver = DeviceDriver;
            m_DTMInstanceID = "";
        }

        internal string ProjectDataPath
        {
            get
            {
                return m_projectDataPath;
            }
        }

        internal string DeviceTypeDataPath
        {
            get
            {
                return m_DeviceTypeDataPath;
            }
        }

        internal string DTMInstanceID
        {
            get
            {
                return m_DTMInstanceID;
            }
        }

        internal Boolean IsDisconnecting
        {
            get
            {
                return _isDisconnecting;
            }
        }

        /// <summary>
        /// Returns this instance typed as the interface, which gives callers access to the
        /// explicitly implemented members.
        /// </summary>
        public SDKTYPELIBLib.ISDKModule ISDKModule
        {
            get
            {
                return this;
            }
        }

        void SDKTYPELIBLib.ISDKModule.Disconnect()
        {
        }

        Object SDKTYPELIBLib.ISDKModule.GetModuleKey()
        {
            CDeviceDriver.Assert(false, "not implemented", log);
            return null;
        }

        /// <summary>
        /// The manager must be stored first because each later step reads from it.
        /// </summary>
        void SDKTYPELIBLib.ISDKModule.Initialize(
            string moduleID,
            int lFunctionId,
            string bstrInitialization,
            SDKTYPELIBLib.ISDKManager pSDKManager)
        {
            m_ModuleId = moduleID;
            m_lFunctionId = lFunctionId;
            m_bstrInitialization = bstrInitialization;
            m_SDKManager = pSDKManager;

            m_SDKCommServer = m_SDKManager.CreateCommunicationObject();
            m_instanceDataPath = m_SDKManager.GetInstanceRelatedPath();
            m_projectDataPath = m_SDKManager.GetProjectRelatedPath();
            m_DeviceTypeDataPath = m_SDKManager.DDInformation.DataPath;
            // The cast throws InvalidCastException if the DD information object does not implement
            // ISDKDDInformation2.
            m_DTMInstanceID = ((SDKTYPELIBLib.ISDKDDInformation2)m_SDKManager.DDInformation).DtmInstanceID;
        }

        void SDKTYPELIBLib.ISDKModule.LockGUI()
        {
        }

        void SDKTYPELIBLib.ISDKModule.UnlockGUI()
        {
        }

        /// <summary>
        /// Only the Online, Offline and Disconnecting states have an effect; any other state is
        /// only logged, and BusID is not used.
        /// </summary>
        void SDKTYPELIBLib.ISDKModule.OnConnectionStatusChange(string BusID, SDKTYPELIBLib.enumSDKConnectionState iStatus)
        {
            log.Info("Enter OnConnectionStatusChange( " + iStatus.ToString());
            switch (iStatus)
            {
                case SDKTYPELIBLib.enumSDKConnectionState.enumSDKConnectionStateOnline:
                    m_OnOfflineStatemachine.Trigger_OnOnlineStateChanged_Online();
                    break;
                case SDKTYPELIBLib.enumSDKConnectionState.enumSDKConnectionStateOffline:
                    // Cleared before the state machine is triggered, so code run by the Offline
                    // trigger already sees IsDisconnecting as false.
                    _isDisconnecting = false;
                    m_OnOfflineStatemachine.Trigger_OnOnlineStateChanged_Offline();
                    break;
                case SDKTYPELIBLib.enumSDKConnectionState.enumSDKConnectionStateDisconnecting:
                    // The state machine is not notified here; it learns of the change only when
                    // Offline arrives.
                    _isDisconnecting = true;
                    break;
            }
            log.Info("Exit OnConnectionStatusChange( " + iStatus.ToString());
        }

        static void execPerformUpload(Object o)
        {
            (o as CDeviceDriver).IDriverManagement.PerformUploadFromDevice();
        }

        static void execPerformDownload(Object o)
        {
            (o as CDeviceDriver).IDriverManagement.PerformDownloadToDevice();
        }

        /// <summary>
        /// If the Assert lets execution continue, the Byte[] cast still throws InvalidCastException
        /// for any other type. The bytes are decoded as UTF-8, mirroring GetPersistentData.
        /// </summary>
        void SDKTYPELIBLib.ISDKModule.SetPersistentData(object varData)
        {
            CDeviceDriver.Assert((varData is Byte[]), "byte[] required", log);
            UTF8Encoding utf8 = new UTF8Encoding(true);
            String persistency = utf8.GetString(((Byte[])varData));
            ((DeviceDriverAccess.IDriverManagement)m_DeviceDriver).ReadPersistency(persistency);
        }

        /// <summary>
        /// CreatePersistency's result is taken with 'as String'; a non-string result becomes null,
        /// and GetBytes then throws ArgumentNullException.
        /// </summary>
        object SDKTYPELIBLib.ISDKModule.GetPersistentData()
        {
            String persistency = ((DeviceDriverAccess.IDriverManagement)m_DeviceDriver).CreatePersistency() as String;
            UTF8Encoding utf8 = new UTF8Encoding(true);
            return utf8.GetBytes(persistency);
        }

        bool SDKTYPELIBLib.ISDKModule.OnFdtPrint(ref string xmlDocument)
        {
            CDeviceDriver.Assert(false, "not implemented", log);
            return false;
        }

        bool SDKTYPELIBLib.ISDKModule.OnIdle(int lCount)
        {
            CDeviceDriver.Assert(false, "not implemented", log);
            return false;
        }

        void SDKTYPELIBLib.ISDKModule.OnLanguageIDChange(string bstrNewLanguageID)
        {
        }

        bool SDKTYPELIBLib.ISDKModule.OnPrint(ref object printData, int lType)
        {
            CDeviceDriver.Assert(false, "not implemented", log);
            return false;
        }

        /// <summary>
        /// Ignores moduleID and always allows destruction without saving.
        /// </summary>
        SDKTYPELIBLib.enumSDKQueryDisconnectResult
            SDKTYPELIBLib.ISDKModule.QueryDestroyModule(
            string moduleID)
        {
            return SDKTYPELIBLib.enumSDKQueryDisconnectResult.memoQueryDisconnectOkNotSave;
        }

        /// <summary>
        /// Always agrees to disconnect, and drops the SDK references and the module identity first; the
        /// module needs Initialize again before it can be used.
        /// </summary>
        SDKTYPELIBLib.enumSDKQueryDisconnectResult SDKTYPELIBLib.ISDKModule.QueryDisconnect()
        {
            // Dispose clears all four references, so the driver and state machine are saved and
            // restored. Only the manager and communication server stay null, which lets a later
            // Initialize reconnect the same module.
            DeviceDriverAccess.IDeviceDriver deviceDriver = m_DeviceDriver;
            COnOfflineStatemachine onOfflineStatemachine = m_OnOfflineStatemachine;
            Dispose();
            m_DeviceDriver = deviceDriver;
            m_OnOfflineStatemachine = onOfflineStatemachine;
            m_ModuleId = null;
            m_lFunctionId = -1;
            m_bstrInitialization = null;

            return SDKTYPELIBLib.enumSDKQueryDisconnectResult.memoQueryDisconnectOkNotSave;
        }

        /// <summary>
        /// The lock on TInfo covers building the request, storing asyncStatus and starting the
        /// transaction. Other code that locks the same object therefore sees asyncStatus only once
        /// the transaction has been started.
        /// </summary>
        internal Boolean StartAsyncReadTransaction(CTransactionInfo TInfo)
        {
            lock (TInfo)
            {
                SDKFFProtocolLib.CSDKFFFmsReadIndexRequest readRequest;
                // SubIndex 0 reads the whole index; any other value uses the subindex request,
                // which can be held in this variable because it derives from the index request.
                // The absolute index is the block address plus the relative index, for example
                // 1000 + 7 = 1007.
                if (TInfo.address.SubIndex == 0)
                {
                    readRequest = new SDKFFProtocolLib.CSDKFFFmsReadIndexRequest();
                    readRequest.Index = TInfo.GetBlockAddress() + TInfo.address.Index;
                }
                else
                {
                    readRequest = new SDKFFProtocolLib.CSDKFFFmsReadSubIndexRequest();
                    readRequest.Index = TInfo.GetBlockAddress() + TInfo.address.Index;
                    ((SDKFFProtocolLib.CSDKFFFmsReadSubIndexRequest)readRequest).SubIndex = TInfo.address.SubIndex;
                }

                // The third argument is true for reads and false in StartAsyncWriteTransaction.
                CSDKAsyncStatus asyncStatus = new CSDKAsyncStatus(TInfo, readRequest, true);
                TInfo.asyncStatus = asyncStatus;

                m_SDKCommServer.AsynchronousTransaction(asyncStatus, readRequest);
            }
            // Returns true whenever AsynchronousTransaction does not throw.
            return true;
        }

        /// <summary>
        /// Uses the same addressing as the read, but the status object is not stored in
        /// TInfo.asyncStatus.
        /// </summary>
        internal Boolean StartAsyncWriteTransaction(CTransactionInfo TInfo)
        {
            lock (TInfo)
            {
                SDKFFProtocolLib.CSDKFFFmsWriteIndexRequest writeRequest;
                if (TInfo.address.SubIndex == 0)
                {
                    writeRequest = new SDKFFProtocolLib.CSDKFFFmsWriteIndexRequest();
                    writeRequest.Index = TInfo.GetBlockAddress() + TInfo.address.Index;
                }
                else
                {
                    writeRequest = new SDKFFProtocolLib.CSDKFFFmsWriteSubIndexRequest();
                    writeRequest.Index = TInfo.GetBlockAddress() + TInfo.address.Index;
                    ((SDKFFProtocolLib.CSDKFFFmsWriteSubIndexRequest)writeRequest).SubIndex = TInfo.address.SubIndex;
                }
                // Set after the branch so both the index and the subindex request carry the
                // payload.
                writeRequest.RequestData = TInfo.sendData;

                CSDKAsyncStatus asyncStatus = new CSDKAsyncStatus(TInfo, writeRequest, false);

                m_SDKCommServer.AsynchronousTransaction(asyncStatus, writeRequest);
            }
            return true;
        }

        // workaround for GetOD, because SDK always invokes ISDKAsyncStatus.ReadComplete not ISDKCommServer.ReadTransparent
        internal Boolean StartAsyncGetODTransaction(CGetODTransactionInfo TInfo, System.Threading.AutoResetEvent FinishedEvent)
        {
            // Only BlockIndex + Index is used; a subindex has no part in this request, and
            // FinishedEvent is handed to the status object.
            SDKFFProtocolLib.CSDKFFmsGetODRequest GetODRequest = new SDKFFProtocolLib.CSDKFFmsGetODRequest();
            GetODRequest.Index = TInfo.BlockIndex + TInfo.Index;
            GetODRequest.AllAttributes = true; // transfer OD attributes
            GetODRequest.StartFlag = true; // start
            GetODRequest.Type = SDKFFPROTOCOLLib.enumSDKFFFmsOdAccessSpecificationType.enumSDKFFFmsOdNormal;

            CSDKGetODAsyncStatus asyncStatus = new CSDKGetODAsyncStatus(TInfo, GetODRequest, true, FinishedEvent);

            m_SDKCommServer.AsynchronousTransaction(asyncStatus, GetODRequest);
            return true;
        }

        // we need to use ReadRequest for Get OD, because DD may refuses to return
        // OD attributes (fatal error during overall ramp test)
        internal Boolean StartAsyncGetODReadTransaction(CGetODTransactionInfo TInfo, System.Threading.AutoResetEvent FinishedEvent)
        {
            // Uses the same index/subindex choice as StartAsyncReadTransaction, but without a
            // lock. Unlike StartAsyncGetODTransaction, it stores the status object in
            // TInfo.asyncStatus.
            SDKFFProtocolLib.CSDKFFFmsReadIndexRequest readRequest;
            if (TInfo.SubIndex == 0)
            {
                readRequest = new SDKFFProtocolLib.CSDKFFFmsReadIndexRequest();
                readRequest.Index = TInfo.BlockIndex + TInfo.Index;
            }
            else
            {
                readRequest = new SDKFFProtocolLib.CSDKFFFmsReadSubIndexRequest();
                readRequest.Index = TInfo.BlockIndex + TInfo.Index;
                ((SDKFFProtocolLib.CSDKFFFmsReadSubIndexRequest)readRequest).SubIndex = TInfo.SubIndex;
            }

            CSDKGetODAsyncStatus asyncStatus = new CSDKGetODAsyncStatus(TInfo, readRequest, true, FinishedEvent);
            TInfo.asyncStatus = asyncStatus;

            m_SDKCommServer.AsynchronousTransaction(asyncStatus, readRequest);

            return true;
        }




        // ---- User interaction ----
        //

        internal void Progress(String label, Int16 percent)
        {
            // The last argument is true only below 100: a percent of 99 passes true, and 100 or
            // more passes false.
            label = EscapeForXMLAttributeValue(label);
            ((SDKTYPELIBLib.ISDKUserInteraction)m_SDKManager).ProgressBar(m_ModuleId, label, percent, percent < 100);
        }

        /// <summary>
        /// Prepares the received ErrorMessage-String for an output and triggers it afterwards.
        /// </summary>
        /// <param name="ErrorText">Error message to be shown.</param>
        internal void ErrorMessage(String ErrorText)
        {
            ErrorText = EscapeForXMLAttributeValue(ErrorText);
            ((SDKTYPELIBLib.ISDKUserInteraction)m_SDKManager).ErrorMessage(m_ModuleId, ErrorText);
        }

        /// <summary>
        /// Prepares the received String for an output and triggers it within the Message Window.
        /// </summary>
        /// <param name="text">Text message to be shown.</param>
        internal void Acknowledge(String text)
        {
            // Shows OK/Cancel with Cancel as the default, and discards the pressed button, so both
            // buttons just close the box.
            text = EscapeForXMLAttributeValue(text);
            ((SDKTYPELIBLib.ISDKUserInteraction)m_SDKManager).MessageBox(
                m_ModuleId, text,
                SDKTYPELIBLib.enumSDKMessageBoxTypes.enumSDKMsgBox_Information,
                SDKTYPELIBLib.enumSDKMessageBoxButtonGroup.enumSDKMsgBoxBtnGroup_OkCancel,
                SDKTYPELIBLib.enumSDKMessageBoxButton.enumSDKMsgBoxBtn_Cancel
                );
        }

        /// <summary>
        /// Shows a question in a messagebox and reports whether the user answered yes.
        /// </summary>
        /// <param name="text">Text message to be shown.</param>
        /// <returns>Return value of the Messagebox.</returns>
        internal Boolean YesNoUserQuestion(String text)
        {
            text = EscapeForXMLAttributeValue(text);
            // Yes is the default button; any result other than Yes, including No, returns false.
            return (((SDKTYPELIBLib.ISDKUserInteraction)m_SDKManager).MessageBox(
                m_ModuleId, text, SDKTYPELIBLib.enumSDKMessageBoxTypes.enumSDKMsgBox_Question,
                SDKTYPELIBLib.enumSDKMessageBoxButtonGroup.enumSDKMsgBoxBtnGroup_YesNo,
                SDKTYPELIBLib.enumSDKMessageBoxButton.enumSDKMsgBoxBtn_Yes) ==
                SDKTYPELIBLib.enumSDKMessageBoxButton.enumSDKMsgBoxBtn_Yes);
        }

        /// <summary>
        /// Prepares the received object (double, float, Int32, string) to be shown in an input box at a certain TParamValue and triggers it afterwards. At the TParamValue, the received object has to be converted.
        /// </summary>
        /// <param name="text">Prompt for the inputbox.</param>
        /// <param name="inEdit">Initial value of the edited value.</param>
        /// <param name="outEdit">Edited value.</param>
        /// <returns>Always 1.</returns>
        internal int InputBox(String text, Object inEdit, out Object outEdit)
        {
            int retVal = 1; // changed
            text = EscapeForXMLAttributeValue(text);
            ((SDKTYPELIBLib.ISDKUserInteraction)m_SDKManager).InputBox(
                m_ModuleId, text, SDKTYPELIBLib.enumSDKMessageBoxTypes.enumSDKMsgBox_Question,
                SDKTYPELIBLib.enumSDKMessageBoxButtonGroup.enumSDKMsgBoxBtnGroup_OkCancel,
                SDKTYPELIBLib.enumSDKMessageBoxButton.enumSDKMsgBoxBtn_Cancel, inEdit, out outEdit);
            return retVal;
        }

        /// <summary>
        /// Replaces the five XML special characters with entities and copies every other character
        /// unchanged. For example, a&lt;"b" becomes a&amp;lt;&amp;quot;b&amp;quot;. A null text
        /// throws NullReferenceException at text.Length, and twice the length is only the builder's
        /// starting capacity.
        /// </summary>
        public static String EscapeForXMLAttributeValue(string text)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2 * text.Length);
            // edge cases like aleph -> &aleph; in HTML
            // Typical example: russia -> &theta;... but we don't care for these edge cases here.
            unchecked
            {
                for (int i = 0; i < text.Length; i++)
                {
                    switch (text[i])
                    {
                        case '&':
                            builder.Append("&amp;");
                            break;
                        case '<':
                            builder.Append("&lt;");
                            break;
                        case '>':
                            builder.Append("&gt;");
                            break;
                        case '\"':
                            builder.Append("&quot;");
                            break;
                        case '\'':
                            builder.Append("&apos;");
                            break;
                        case '=':
                            builder.Append(text[i]);
                            break;
                        default:
                            builder.Append(text[i]);
                            break;
                    }
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Exceptions from the host are logged as fatal and swallowed, so the caller gets no sign
        /// of failure; the third argument is always null.
        /// </summary>
        internal void RequestOnlineState(bool requestOnlineState)
        {
            log.Info("RequestOnlineState( " + requestOnlineState.ToString());
            try
            {
                ((SDKTYPELIBLib.ISDKOnlineRequest)m_SDKManager).RequestOnlineConnection(m_ModuleId, requestOnlineState, null);
            }
            catch (Exception ex)
            {
                log.Fatal("RequestOnlineConnection(" + requestOnlineState + ") failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Does nothing when the manager does not implement ISDKAuditTrail. The key is passed twice
        /// and the old value as an empty string, so only the new value is recorded.
        /// </summary>
        internal void AuditTrailVariableEvent(String strVarKey, String strToValue)
        {
            if (m_SDKManager is SDKTYPELIBLib.ISDKAuditTrail)
            {
                ((SDKTYPELIBLib.ISDKAuditTrail)m_SDKManager).AuditTrailVariableEvent(this, strVarKey, "", strVarKey, "", strToValue);
            }
        }

        internal void AuditTrailFunctionEvent(String srtFuncKey, String strDisplay)
        {
            if (m_SDKManager is SDKTYPELIBLib.ISDKAuditTrail)
            {
                ((SDKTYPELIBLib.ISDKAuditTrail)m_SDKManager).AuditTrailFunctionEvent(this, srtFuncKey, "", strDisplay);
            }
        }

        /// <summary>
        /// Forwards to the manager, unlike the empty ISDKModule.LockGUI; it needs Initialize to
        /// have run, as does PerformUnlockGUI.
        /// </summary>
        internal void PerformLockGUI()
        {
            m_SDKManager.LockGUI();
        }

        internal void PerformUnlockGUI()
        {
            m_SDKManager.UnlockGUI();
        }
    }
}
