/*
 * Connects a device-driver based Foundation Fieldbus DTM to its FDT host. DDFDTFrameWorkMain
 * builds the business object, the DDFDTFrameWorkComm communication component and an SDK manager,
 * and answers host requests for information, parameters, functions, licensing, documentation and
 * ActiveX controls. To validate a connection, the code reads the node address from the driver's
 * offline data and queues an SM identify transaction. When the identify answer arrives, it picks a
 * device by PD tag, writes the chosen tag and device id back to the driver, and appends an FMS
 * initiate transaction. Upload, download and the online print run the driver's transfer on
 * thread-pool workers and report back through DTM events. A volatile cancel flag, shared by the
 * cancel handler and the workers, suppresses the finished event of a canceled transfer.
 */
using System;
using System.Threading;
using System.Collections;
using System.Runtime.InteropServices;

using CWGenericBase;
using CodeWrights.Communication;
using CodeWrights.Communication.FFH1;
using CodeWrights.BaseDefinitions;
using CodeWrights.JobManager;

namespace DDFDTFrameWork
{
	/// <summary>
	/// Communication component that the DTM constructor adds. It builds the validation and
	/// connection transactions, judges their responses, and runs upload and download through the
	/// device driver instead of through queued transactions.
	/// </summary>
	[ComVisible(false)]
	public class DDFDTFrameWorkComm : CWGenericBase.CWBaseDeviceComm
	{
        /// <summary>
        /// Wait handle for the offline PD tag write made during identify handling. It is created
        /// just before ValueMenuItemSetValue and set to null once WaitOne returns. SetValueCallback
        /// signals it only while it is non-null.
        /// </summary>
        private AutoResetEvent _SetSignal = null;

		/// <summary>
		/// Written by the cancel handler on the host thread and read by the upload and download
		/// workers on pool threads, so it is volatile. Each worker clears it when it starts and
		/// again when it ends.
		/// </summary>
		private volatile bool _ActionCanceled = false;

		public DDFDTFrameWorkComm() : base()
		{
			base.BusAddress = 0L;
		}

		/// <summary>
		/// The state-change handler is attached and disconnect transactions are enabled before
		/// base.OnInitialized runs, so both are in place when the base initialization starts.
		/// </summary>
		protected override void OnInitialized()
		{
			//Attach the OnStateChange delegates and use them to be informed about state changes between 
			//created [7001 or 7002] and connected [75001]
			DTMModule.Delegates.DelegateStateChanged += new CWGenericBase.DelegateStateChanged(this.OnStateChange);

            // Set Port "PerformTransactionsOnDisconnect" True
            this.Configuration.PerformTransactionsOnDisconnect = true;

			//Call OnInitialized from ancestor class - this is required for all derived DTMs
			base.OnInitialized();
		}

		/// <summary>
		/// Each move into the offline state calls AddDelegate for the ActiveX change handler again
		/// and installs a fresh FF H1 XML converter. The converter must be set before transactions
		/// are built, so that they carry the protocol data they need.
		/// </summary>
		private void OnStateChange(FDT_STATE oldState, FDT_STATE newState)
		{
			if (newState == FDT_STATE.FDT_STATE_OFFLINE)
			{
				// To get informed about the online dialog has been opened or closed the dtm has to add a delegate
				DTMModule.ActiveX.AddDelegate(new CWGenericBase.DelegateActiveXChange(this.OnActiveXChange));
				// The DTM has to set its own converter, so that all information relevant for protocoll converions is added
				// to the corresponding transactions
				base.SetXMLConverter = new CWFFH1CommXmlConverter();
			}
			else if (oldState == FDT_STATE.FDT_STATE_OFFLINE_OPEN && newState == FDT_STATE.FDT_STATE_ONLINE_CLOSE)
			{
				bool bOnlineDlgOpen = DTMModule.ActiveX.IsOnlineDialogOpened;
			}
		}
	    /* _OnActiveXChange is called from the framework when an active x is opened or closed. After that an recalculation of the functions is executed
		 * In order to distinguish between the opened pages the functionId and the instanceId are provided.
		 * In this case, when the online dialog is opened the GUI should not be refreshed if the referenced variables are not available */
		private void OnActiveXChange(bool bOpened, int functionId, string instanceId, int nInstances)
		{
			if (DTMModule.CurrentState == FDT_STATE.FDT_STATE_ONLINE_CLOSE)
			{
				FunctionEntry uFunctionEntry = DTMModule.Functions.GetFunctionEntry(functionId);
				DATASET uActiveXDataSet = uFunctionEntry.DataSet;
			}
		}

		/// <summary>
		/// Add validation transactions should be implemented on derivation of base device communication object
		/// all protocol dependet transaction should be issued.
		/// </summary>
		public override bool GetValidationTransactions(ref CodeWrights.Communication.TransactionQueue TValidation,
				ref CodeWrights.Communication.ITransactionCallback TCallback)
		{
            // Driver values are read in three steps throughout this file: the TLO id of the named
            // variable, then the attribute id of its value, then an observe of that attribute in
            // the offline data set.
            short id = ((DeviceDriverAccess.IAttributeIDTable)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).
                                                            GetTLOId("__DDC_ADDONS.0.NODE_ADDRESS");

            int nAttr = ((DeviceDriverAccess.IAttributeIDTable)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).
                                                            GetTLOAttributeId(id, Types.eTLOAttributeIdx.attr_Variable_value);

            Types.tAttributeFlags CommFlags;
            Types.tParamFlags     ParamFlags;
            // Only the returned value is used; the communication and parameter flags that come
            // back through the out parameters are ignored.
            Types.IAttributeValueBase value = ((DeviceDriverAccess.ISimpleObserve)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).
                                                                TriggerObserve(nAttr, Types.eOnOfflineIdx.Offline, out CommFlags, out ParamFlags);

            // The direct cast requires the node address to be a two-byte unsigned integer; any
            // other value type throws InvalidCastException before anything is queued.
            ushort iNodeAddr = ((Types.IAttrValueUnsignedInteger2)value).GetValue();

            // Only the identify is queued here. OnTransactionResponse appends the initiate
            // transaction to the same block once the identify answer is known, so the method
            // returns true before any bus traffic happens.
            TValidation.Enqueue(new CodeWrights.Communication.FFH1.CWFFH1SmIdentifyTransaction(0, iNodeAddr, 0));

			return true;
		}

		/// <summary>
		/// The upload is performed by the device driver in a worker thread.
		/// </summary>
		public override void GetUploadTransactions(string invokeID, ref CodeWrights.Communication.TransactionQueue TUpload,
				ref CodeWrights.Communication.ITransactionCallback TCallback)
		{
			// The method returns at once and queues nothing in TUpload. The container carries the
			// DTM and the invoke id to the worker, which later raises OnUploadFinished for that
			// same invoke id.
			CallUpDownloadContainer uP = new CallUpDownloadContainer(DTMModule, invokeID);
			ThreadPool.QueueUserWorkItem(new WaitCallback(execPerformUpload), uP);
		}

		/// <summary>
		/// Runs on a pool thread. It blocks in the driver's PerformUploadFromDevice, then raises
		/// OnUploadFinished with the driver's result, unless the cancel handler set _ActionCanceled
		/// while the upload was running.
		/// </summary>
		private void execPerformUpload(Object o)
		{
			CallUpDownloadContainer uP = o as CallUpDownloadContainer;
			string strInvokeId = uP.m_invokeID;
			// Cleared before the transfer, so a cancel left over from an earlier action does not
			// suppress this action's finished event; a cancel during the upload sets it after this
			// point.
			_ActionCanceled = false;

			CWGenericBase.DDDeviceDTM uDTM = uP.m_Owner as CWGenericBase.DDDeviceDTM;
			bool bRetVal = ((DeviceDriverAccess.IDriverManagement)uDTM.DeviceDriver).PerformUploadFromDevice();

			// No finished event, if the action has been canceled meanwhile
			if (!_ActionCanceled)
				((CWGenericBase.CWBaseDTM)uDTM).Events.OnUploadFinished(strInvokeId, bRetVal);

			// Cleared again so that the next upload or download starts with no pending cancel.
			_ActionCanceled = false;
		}

		/// <summary>
		/// The download is performed by the device driver in a worker thread.
		/// </summary>
		public override void GetDownloadTransactions(string invokeID, ref CodeWrights.Communication.TransactionQueue TDownload,
				ref CodeWrights.Communication.ITransactionCallback TCallback)
		{
			CallUpDownloadContainer uP = new CallUpDownloadContainer(DTMModule, invokeID);
			ThreadPool.QueueUserWorkItem(new WaitCallback(execPerformDownload), uP);
		}

		/// <summary>
		/// Same flow as execPerformUpload, with the driver's download and OnDownloadFinished in
		/// place of the upload calls.
		/// </summary>
		private void execPerformDownload(Object o)
		{
			CallUpDownloadContainer uP = o as CallUpDownloadContainer;
			string strInvokeId = uP.m_invokeID;
			_ActionCanceled = false;

			CWGenericBase.DDDeviceDTM uDTM = uP.m_Owner as CWGenericBase.DDDeviceDTM;
			bool bRetVal = ((DeviceDriverAccess.IDriverManagement)uDTM.DeviceDriver).PerformDownloadToDevice();

			// No finished event, if the action has been canceled meanwhile
			if (!_ActionCanceled)
				((CWGenericBase.CWBaseDTM)uDTM).Events.OnDownloadFinished(strInvokeId, bRetVal);

			_ActionCanceled = false;
		}

		/// <summary>
		/// Runs the base cancel handling first, then sets the shared flag and asks the driver to
		/// stop. The running worker then returns from the driver call without raising its finished
		/// event. retVal and bTransactionInProcess are both true, so this branch runs on every call
		/// and the method returns true.
		/// </summary>
		protected override bool HandleIDtmOnlineParameter_CancelAction(string invokeId)
		{
			base.HandleIDtmOnlineParameter_CancelAction(invokeId);
			bool retVal = true;

			bool bTransactionInProcess = true;

			if (retVal || bTransactionInProcess)
			{
				// Set before the driver is told, so the worker that the cancel ends already sees it.
				_ActionCanceled = true;
				((DeviceDriverAccess.IDriverManagement)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).CancelUpDownload();
			}

			return retVal;
		}

		#region Handling of responses - OnTransactionResponses

		/// <summary>
		/// Acts only on validation blocks; other block types fall through with no change. An
		/// identify response picks the device and appends the initiate. An initiate response fails
		/// the block when the connect did not succeed. Other transaction types in a validation
		/// block are ignored.
		/// </summary>
		public override void OnTransactionResponse(BaseTransactionInfo TInfo)
		{
			switch (TInfo.TBlock.Type)
			{
				case TRANSACTION_TYPE.TRANSACTIONBLOCKTYPE_VALIDATION:
					if (TInfo is CWFFH1SmIdentifyTransaction)
					{
						// The identify is accepted only when ReasonCode is OK and CommError is
						// NOERROR; any other combination fails the block.
						if (((CWFFH1SmIdentifyTransaction)TInfo).ReasonCode == FF_REASON_CODE.OK && TInfo.CommError == COMMUNICATION_ERROR.COMMUNICATION_ERROR_NOERROR)
						{
                            string strPDTagToConnect;

                            // The configured PD tag, read from the driver's offline data, is the
                            // tag looked for among the identify answers; if nothing replaces it,
                            // it is also the tag the initiate connects to.
                            short id = ((DeviceDriverAccess.IAttributeIDTable)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).GetTLOId("__DDC_ADDONS.0.PD_TAG");
                            int nAttr = ((DeviceDriverAccess.IAttributeIDTable)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).GetTLOAttributeId(id, Types.eTLOAttributeIdx.attr_Variable_value);

                            Types.tAttributeFlags CommFlags;
                            Types.tParamFlags     ParamFlags;

                            Types.IAttributeValueBase Value = ((DeviceDriverAccess.ISimpleObserve)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).TriggerObserve(nAttr, Types.eOnOfflineIdx.Offline, out CommFlags, out ParamFlags);
                            strPDTagToConnect = ((Types.IParamValueString)Value).GetValueString();

                            CWFFH1SmIdentifyTransaction Transaction = (CWFFH1SmIdentifyTransaction)TInfo;

							// With an empty answer list, no driver value is written and the
							// initiate uses the configured tag unchanged.
							if (Transaction.ResponseEntries.Count > 0)
							{
                                string strDevId = "";
                                bool bPDTagFound = false;

								// First pass looks for an exact match with the configured tag; the
								// first matching entry supplies the device id.
								foreach (CWFFH1SmIdentifyResponseEntry DeviceInformation in Transaction.ResponseEntries)
								{
                                    if (DeviceInformation.PDTag == strPDTagToConnect)
                                    {
                                        strDevId = DeviceInformation.DevId;
                                        bPDTagFound = true;
                                        break;
                                    }
								}
                                // Second pass runs only when no tag matched. Both branches take
                                // the current entry, write its PD tag to the driver's offline
                                // data, wait for the callback and then break, so only the first
                                // answer is ever adopted. Example: configured "TT-101", answers
                                // "PT-7" then "TT-9": "PT-7" and its device id are used.
                                if (!bPDTagFound)
                                    foreach (CWFFH1SmIdentifyResponseEntry DeviceInformation in Transaction.ResponseEntries)
                                    {
                                        // Waits on SetValueCallback. WaitOne has no timeout, so
                                        // this thread blocks until the driver reports an offline
                                        // set with is_offline_edited.
                                        if (Transaction.NodeId == 0 && DeviceInformation.PDTag != string.Empty)
                                        {
                                            strDevId = DeviceInformation.DevId;
                                            strPDTagToConnect = DeviceInformation.PDTag;

                                            id = ((DeviceDriverAccess.IAttributeIDTable)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).GetTLOId("__DDC_ADDONS.0.PD_TAG");
                                            // A non-positive id or attribute id ends the loop
                                            // without writing or waiting, but the entry's tag and
                                            // device id, already taken, still go into the DEV_ID
                                            // write and the initiate.
                                            if (id <= 0) break;
                                            nAttr = ((DeviceDriverAccess.IAttributeIDTable)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).GetTLOAttributeId(id,
                                                            Types.eTLOAttributeIdx.attr_Variable_value);
                                            if (nAttr <= 0) break;
                                            // Set the updated value for PD_Tag
                                            _SetSignal = new System.Threading.AutoResetEvent(false);
                                            ((DeviceDriverAccess.IControlManagement)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).ValueMenuItemSetValue(
                                                                nAttr, Types.eOnOfflineIdx.Offline, strPDTagToConnect, new Types.tSetValueCallBack(this.SetValueCallback));
                                            _SetSignal.WaitOne();
                                            // Set to null once signalled, so later callbacks from
                                            // the driver no longer reach this event.
                                            _SetSignal = null;

                                            break;
                                        }
                                        else
                                        {
                                            strDevId = DeviceInformation.DevId;
                                            strPDTagToConnect = DeviceInformation.PDTag;

                                            id = ((DeviceDriverAccess.IAttributeIDTable)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).GetTLOId("__DDC_ADDONS.0.PD_TAG");
                                            if (id <= 0) break;
                                            nAttr = ((DeviceDriverAccess.IAttributeIDTable)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).GetTLOAttributeId(id, Types.eTLOAttributeIdx.attr_Variable_value);
                                            if (nAttr <= 0) break;
                                            // Set the updated value for PD_Tag
                                            _SetSignal = new System.Threading.AutoResetEvent(false);
                                            ((DeviceDriverAccess.IControlManagement)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).ValueMenuItemSetValue(
                                                                nAttr, Types.eOnOfflineIdx.Offline, strPDTagToConnect, new Types.tSetValueCallBack(this.SetValueCallback));
                                            _SetSignal.WaitOne();
                                            _SetSignal = null;
                                            break;
                                        }
                                    }
                                // The device id is written to the online value without waiting.
                                // _SetSignal is null here, and SetValueCallback signals only for
                                // offline results, so this write's callback does nothing.
                                id = ((DeviceDriverAccess.IAttributeIDTable)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).GetTLOId("__DDC_ADDONS.0.DEV_ID");
                                if (id > 0)
                                {
                                    nAttr = ((DeviceDriverAccess.IAttributeIDTable)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).GetTLOAttributeId(id, Types.eTLOAttributeIdx.attr_Variable_value);
                                    if (nAttr > 0)
                                    {
                                        // Set the updated value for DEV_ID
                                        ((DeviceDriverAccess.IControlManagement)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).ValueMenuItemSetValue(
                                                            nAttr, Types.eOnOfflineIdx.Online, strDevId, new Types.tSetValueCallBack(this.SetValueCallback));
                                    }
                                }
							}

                            // The initiate is built from the matched or adopted PD tag and added
                            // to the current block after the identify.
                            TInfo.TBlock.AddTransaction(GetInitiateTransaction(strPDTagToConnect));
						}
						else
						{
							// Any reason code other than OK, or any communication error, fails the
							// block and no initiate is added.
							TInfo.TBlock.BlockResult = BLOCK_RESULT.BlockError;
						}

						break;
					}
                else if (TInfo is CWFFH1FmsInitiateTransaction)
                {
                    CWFFH1FmsInitiateTransaction t_init = (CWFFH1FmsInitiateTransaction)TInfo;
                    // Any non-zero error class or code, any additional description, or a
                    // transaction not flagged successful counts as a failed connect. The block is
                    // failed, the error is set to OTHER and the user is shown the connection
                    // message.
                    if (t_init.ErrorClass != 0 || t_init.ErrorCode != 0 ||
                        t_init.AdditionalDescription != null ||
                        t_init.TransactionSuccessful != true)
                    {
                        TInfo.TBlock.BlockResult = BLOCK_RESULT.BlockError;
                        TInfo.CommError = COMMUNICATION_ERROR.COMMUNICATION_ERROR_OTHER;
                        // Kommunikation mit Device fehlgeschlagen
                        DTMModule.Events.OnErrorMessage("The connection to the device could not be established. \nPlease check the following: \n1) Is there a physical connection to the device established? \n2) Is the node address correct? \n3) Is the correct device connected?");
                    }
                    break;
                }
					break;
			}
		}

		/// <summary>
		/// Builds the FMS initiate from the given PD tag plus the VFD tag and node address read
		/// from the driver's offline data, using the connect-always option.
		/// </summary>
		private CodeWrights.Communication.BaseTransactionInfo GetInitiateTransaction(string strPDTag)
		{
            short id = ((DeviceDriverAccess.IAttributeIDTable)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).GetTLOId("__DDC_ADDONS.0.VFD_TAG");
            int nAttr = ((DeviceDriverAccess.IAttributeIDTable)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).GetTLOAttributeId(id, Types.eTLOAttributeIdx.attr_Variable_value);

            Types.tAttributeFlags CommFlags;
            Types.tParamFlags ParamFlags;

            Types.IAttributeValueBase VFDTag = ((DeviceDriverAccess.ISimpleObserve)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).TriggerObserve(nAttr, Types.eOnOfflineIdx.Offline, out CommFlags, out ParamFlags);
            string strVFD_Tag = ((Types.IParamValueString)VFDTag).GetValueString();
            // Trim removes whitespace first, then the next trim removes NUL padding; for example "
            // VFD1\0\0" becomes "VFD1\0\0" and then "VFD1".
            strVFD_Tag = strVFD_Tag.Trim();

            Types.IAttributeValueBase NodeAddr;
            Types.IAttrValueUnsignedInteger2 NodeAddrValue;
            ushort iNodeAddr;

            strVFD_Tag = strVFD_Tag.Trim(new char[] { '\0' });

            // The node address is read the same way as in GetValidationTransactions, so the
            // identify and the initiate use the same address.
            id = ((DeviceDriverAccess.IAttributeIDTable)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).GetTLOId("__DDC_ADDONS.0.NODE_ADDRESS");
            nAttr = ((DeviceDriverAccess.IAttributeIDTable)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).GetTLOAttributeId(id, Types.eTLOAttributeIdx.attr_Variable_value);

            NodeAddr = ((DeviceDriverAccess.ISimpleObserve)((CWGenericBase.DDDeviceDTM)DTMModule).DeviceDriver).TriggerObserve(nAttr, Types.eOnOfflineIdx.Offline, out CommFlags, out ParamFlags);
            NodeAddrValue = (Types.IAttrValueUnsignedInteger2)NodeAddr;
            iNodeAddr = NodeAddrValue.GetValue();


			return new CWFFH1FmsInitiateTransaction(FF_CONNECT_OPTION.ConnectAlways,
                                                    strPDTag, 0, iNodeAddr, 0, strVFD_Tag);
		}

		/// <summary>
		/// Releases the identify handler's WaitOne. It acts only for offline results flagged
		/// is_offline_edited, and only while _SetSignal exists; all other callbacks return without
		/// effect.
		/// </summary>
		private void SetValueCallback(Types.IAttributeValueBase value, Types.tParamFlags flags, int Attr, Types.eOnOfflineIdx Status)
		{
			if (Status == Types.eOnOfflineIdx.Offline && _SetSignal != null && ((flags & Types.tParamFlags.is_offline_edited) != 0))
			{
				_SetSignal.Set();
			}
		}
        #endregion

	}

	/// <summary>
	/// Summary description for DDFDTFrameWorkMain.
	/// </summary>
	[ComVisible(true)]
	[ProgId("DDFDTFrameWork.JALTELINStandardCode")]
	[GuidAttribute(DDFDTFrameWorkMain.DTM_CLASSID)]
	public class DDFDTFrameWorkMain : CWGenericBase.DDDeviceDTM
	{
		#region Class Constants

		/// <summary>
		/// Win32 call used in OnConfigured to get the user's nation GeoID, which selects the locale
		/// value written to the driver.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("kernel32.dll")]
		public static extern int GetUserGeoID(int geoClass);
		/// <summary>
		/// Function ids that HandleIDtmDocumentation_GetDocumentation routes on: the offline id
		/// documents the flash data set directly, while the online id first runs an upload job. The
		/// invoke handler also passes them to OnPrint.
		/// </summary>
		private const int _ciFunctionIdOfflineParam = 4;
		private const int _ciFunctionIdOnlineParam = 2;
        /// <summary>
        /// Driver variable that receives the locale id chosen in OnConfigured.
        /// </summary>
        private const string c_strLocaleVarName = "__DDC_ADDONS.0.__DDC__HOSTLOCALE";

		private const string _cstrExportModuleOffline = "standardModuleOfflinePrint";
		private const string _cstrExportModuleOnline = "standardModuleOnlinePrint";

		private const string _cstrPrintDianavSectionOffline = "standardModuleOfflinePrint";
		private const string _cstrPrintDianavSectionOnline = "standardModuleOnlinePrint";
		private const string _cstrRegKeyRootPath = "Software\\DDConverter\\FF\\";
		/// <summary>
		/// Registry value read in OnConfigured; any non-zero number switches the export mode to
		/// upload info.
		/// </summary>
		private const string _cstrRegKeyValue = "ExportUploadVariables";
		public const string DEVICE_NAME_DDFDTFrameWork = "Talvetix LX3400 FF DTM";
		public const string VENDORNAME = "Talvetix";
		/// <summary>
		/// Serves as the class's COM GuidAttribute and as the class id passed to registration and
		/// unregistration.
		/// </summary>
		public const string DTM_CLASSID = "F1DFBCEF-9DC0-4ed3-A25B-AC7ACD48FA7D";
		public const string DTM_PROGID = "DDFDTFrameWork.JALTELINStandardCode";
		public const string GUI_PROGID = "FLSFFDEVGUI.EHGenericDtmGUI";

		#endregion

		#region DTM registration entry

		/// <summary>
		/// COM calls these hooks when the assembly is registered or unregistered, including from
		/// InstallHelper. Both pass the class id on to the base registration routines.
		/// </summary>
		[ComRegisterFunctionAttribute]
		public static void RegisterClass(string key)
		{
			CWGenericBase.CWBaseDTM.RegisterAll(key, DTM_CLASSID);
		}

		[ComUnregisterFunctionAttribute]
		public static void UnregisterClass(string key)
		{
			CWGenericBase.CWBaseDTM.UnregisterAll(key, DTM_CLASSID);
		}

		#endregion

		#region Private Attributes

		// Callback for async job execution
        private delAsyncJobExecute _delJobExecuter;

		// BO Object Instance
		private CWDDBusinessObject m_BO;

        // Instance of the communication layer
		private DDFDTFrameWorkComm m_Comm;

		// Licensing Section
		private CWGenericBase.License _uLicense;

		internal enum enumJob : int
		{
			JobOnlineDocumentation,
		}

        /// <summary>
        /// Set of function ids whose ActiveX pages are open; the values are null. It lets
        /// OnActiveXChanged recalculate functions only when the set actually changes.
        /// </summary>
        private System.Collections.Hashtable _htOpenFunctions;
		#endregion

		private HostResource _HostResource = null;
		public readonly DateTime DTM_DATE = new DateTime(2008, 05, 01, 0, 0, 0);

		/// <summary>
		/// Components are added in order: business object, communication, then SDK manager. The
		/// business object gets a lambda, so base.DeviceDriver is read each time the lambda runs
		/// rather than once at construction.
		/// </summary>
		public DDFDTFrameWorkMain()
		{
			_uLicense = new CWGenericBase.License();
			// The job manager calls this delegate back to run online documentation jobs.
			_delJobExecuter = new delAsyncJobExecute(this.ExecuteJob);
			_htOpenFunctions = new System.Collections.Hashtable();
			_HostResource = new HostResource(this);

			// The components: business object over the device driver, communication, SDK manager
			m_BO = new CWDDBusinessObject(() => base.DeviceDriver);
			base.AddComponent(m_BO);
			m_Comm = new DDFDTFrameWorkComm();
			base.AddComponent(m_Comm);
			base.AddComponent(new XPComponent.DDSDK1Manager.DDSDKManager());
		}

		#region DTM event handlers

		/// <summary>
		/// Called by the host each time a dtm has been instantiated and configured
		/// </summary>
		protected override void OnConfigured()
		{
            // Export mode comes from the registry. The key for the driver's sub device type under
            // the DTM's path is tried first, and the general DTM key is read only if that key is
            // absent. If neither key exists, the export mode is left unchanged.
            bool retVal = false;
            const string strMyPath = @"Software\DDConverter\FF\DDFDTFrameWork.JALTELINStandardCode";
            string strSubPath = strMyPath + @"\" + ((DeviceDriverAccess.IDeviceType)base.DeviceDriver).SubDeviceType;
            Microsoft.Win32.RegistryKey uRegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strSubPath, false);

            // Check for machine specific settings (Ini-File registry entries)
            if (uRegKey != null)
            {
                // The value is read as text and converted; "1" or "2" enable upload-info export,
                // "0" leaves the mode as it was.
                int imode = Convert.ToInt32(uRegKey.GetValue(_cstrRegKeyValue).ToString());
                retVal = true;
                if (imode != 0)
                {
                    base.Configuration.ExportMode = CodeWrights.BaseDefinitions.EXPORT.EXPORT_INFOOFUPLOAD;
                }
            }

            // Check for overall settings (Ini-File registry entries)
            if (!retVal)
            {
                uRegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strMyPath, false);
                if (uRegKey != null)
                {
                    int imode = Convert.ToInt32(uRegKey.GetValue(_cstrRegKeyValue).ToString());
                    retVal = true;
                    if (imode != 0)
                    {
                        base.Configuration.ExportMode = CodeWrights.BaseDefinitions.EXPORT.EXPORT_INFOOFUPLOAD;
                    }
                }
            }

            /************* Forcing the host specification id for language settings **************/
            try
            {
                // Any exception in this block is caught and ignored, so a failed GeoID lookup or
                // locale write does not stop base.OnConfigured.
                string Locale = "";
                int geoClass = 16; // GEOCLASS_NATION = 16
                // The GeoID is formatted as uppercase hex with at least two digits. For example,
                // 122 gives "7A" and so "0X7A", which selects 1041; 244 gives "0XF4", which keeps
                // 1033.
                Locale = "0X" + GetUserGeoID(geoClass).ToString("X2");
                int value = 1033;

                // 1031 - German Germany, 1033 - English United States, 1041 - Japanese, 7993 - no host-defined language or country/region
                if (Locale.ToUpper() == "0X7A" | Locale.ToUpper() == "JPN" |
                                                    Locale.ToUpper() == "JP")
                {
                    value = 1041;
                }

                // If the variable's TLO id or its attribute id is 0, the write is skipped. The
                // write passes no callback, so its outcome is not awaited.
                short id = ((DeviceDriverAccess.IAttributeIDTable)base.DeviceDriver).GetTLOId(c_strLocaleVarName);
                int nAttr;

                if (id != 0)
                {
                    nAttr = ((DeviceDriverAccess.IAttributeIDTable)base.DeviceDriver).GetTLOAttributeId(id, Types.eTLOAttributeIdx.attr_Variable_value);

                    if (nAttr != 0)
                    {
                        ((DeviceDriverAccess.IControlManagement)base.DeviceDriver).ValueMenuItemSetValue(nAttr, Types.eOnOfflineIdx.Offline, value, null);
                    }
                }
            }
            catch
            {
            }
            /*************************************************************************************/


			base.OnConfigured();
			// Attached after base.OnConfigured, so open-page tracking starts only once the base
			// configuration is done.
			base.ActiveX.AddDelegate(new CWGenericBase.DelegateActiveXChange(this.OnActiveXChanged));
		}

        #endregion DTM event handlers

        #region CWGenericBase implementation
		/// <summary>
		/// Here the information have to be provided which goes into the DTM information object.
		/// </summary>
		protected override void HandleIDtmInformation_GetInformation(ref CWGenericBase.InformationInfo DtmInfo)
		{
			Hashtable htDeviceTypeReferences = new Hashtable();
			// The DTM info and the device type info share the device name, vendor, master access,
			// four-part assembly version and DTM date; the device type info adds languages, the
			// bus category and an icon.
			DtmInfo.Initialize(DEVICE_NAME_DDFDTFrameWork, VENDORNAME,
				CodeWrights.BaseDefinitions.DTMACCESS.DTMACCESS_MASTER, base.AssemblyVersion.ToString(4), DTM_DATE);

			CodeWrights.BaseDefinitions.DeviceTypeInfo uInfo = new CodeWrights.BaseDefinitions.DeviceTypeInfo(DEVICE_NAME_DDFDTFrameWork, VENDORNAME, 
				"", "", "", 
				CodeWrights.BaseDefinitions.DTMACCESS.DTMACCESS_MASTER, base.AssemblyVersion.ToString(4), DTM_DATE);

			// Languages are taken from the DTM data path; when none are found, German and US
			// English are added as defaults.
			if (! uInfo.AddLanguages(base.DtmDataPath))
			{
				uInfo.AddLanguage(CodeWrights.BaseDefinitions.LANGUAGE_ID.LANGUAGE_ID_DEU);
				uInfo.AddLanguage(CodeWrights.BaseDefinitions.LANGUAGE_ID.LANGUAGE_ID_US_ENGLISH);
			}
			uInfo.AddBusCategory(CodeWrights.BaseDefinitions.BUSCATEGORIES.BUSCATEGORY_FOUNDATION_FIELDBUS, CodeWrights.BaseDefinitions.COMMTYPE.COMMTYPE_UNSPECIFIED);
			//Attach icon, if file exists
			if (System.IO.File.Exists(base.DtmDataPath + "\\Device.ico"))
				uInfo.SetIcon(base.DtmDataPath + "\\Device.ico");
			// The device type info is attached to DtmInfo through the base, together with the
			// device type assemblies.
			base.AddDeviceTypeAssemblies(ref DtmInfo, uInfo);
		}

		/// <summary>
		/// Here the connection to the communication layer is established by setting protocol and
		/// bus specific information in the InformationInfo structure.
		/// </summary>
		protected override bool CalculateParameters(ref CWGenericBase.ParameterInfo ParamInfo)
		{
			// Uses the current device name rather than the fixed one used in
			// HandleIDtmInformation_GetInformation.
			ParamInfo.Initialize(base.DtmDeviceName, VENDORNAME,
				CodeWrights.BaseDefinitions.DTMACCESS.DTMACCESS_MASTER, base.AssemblyVersion.ToString(4), DTM_DATE);

			if (! ParamInfo.AddLanguages())
			{
				ParamInfo.AddLanguage(CodeWrights.BaseDefinitions.LANGUAGE_ID.LANGUAGE_ID_DEU);
				ParamInfo.AddLanguage(CodeWrights.BaseDefinitions.LANGUAGE_ID.LANGUAGE_ID_US_ENGLISH);
			}
			ParamInfo.AddBusCategory(CodeWrights.BaseDefinitions.BUSCATEGORIES.BUSCATEGORY_FOUNDATION_FIELDBUS, CodeWrights.BaseDefinitions.COMMTYPE.COMMTYPE_UNSPECIFIED);
			// FF H1 bus information in the parameters is what ties this DTM to the fieldbus
			// communication layer.
			ParamInfo.BusInformation = new CodeWrights.Communication.FFH1.FFH1BusInformation();

			return true;
		}

		/// <summary>
		/// Here the GUI related functions have to be added as well as functions which belongs to the
		/// the System commands of the FDT specification. E.g. Limit Bus Adress Range, DTM Info, DTM Help etc.
		/// </summary>
		protected override bool CalculateFunctions(ref CodeWrights.BaseDefinitions.FunctionInfo FuncInfo)
		{
            // The base list is built first. Its standard about entry is then replaced by a user
            // about function under LocalDefinitions.ABoutBox_FunctionID, which the ActiveX lookups
            // below map to their own ProgId and GUID.
            bool bRetVal = base.CalculateFunctions(ref FuncInfo);

            FuncInfo.RemoveFunction((int)CodeWrights.BaseDefinitions.IDtmCallBack.CALLBACKID_ABOUT);

			FuncInfo.AddUserFunction("About", "CodeWrights.AboutBox.FLSFFAboutBox", "", LocalDefinitions.ABoutBox_FunctionID,
				CodeWrights.BaseDefinitions.STATUS.STATUS_SUPPORTED_BUT_DISALLOWED, CodeWrights.BaseDefinitions.FEATURE.FEATURE_INVOKEWITHOUTDEVICE, "CodeWrights.AboutBox.FLSFFAboutBox",
                "EnableMenuBar=Disabled", CodeWrights.BaseDefinitions.DATASET.DATASET_FLASH, "Manufacturer.ico");

            return bRetVal;
		}

        #endregion CWGenericBase implementation

		#region Licensing related functions
		/// <summary>
		/// Check for valid license
		/// </summary>
		/// <returns>true if license is valid</returns>
		protected override bool CheckLicense(string DtmDeviceName)
		{
			string uLicenseString, uLicenseQuantity;
			bool retVal = false;
			
			// The client string joins a fixed prefix with the driver's manufacturer id and device
			// type id, separated by ';'. Only eValidLicense returns true; any other status fails
			// the check.
			uLicenseString = "TALVETIX_FF|10:" + ((DeviceDriverAccess.IDeviceType)base.DeviceDriver).ManufacturerId + ";" +
											((DeviceDriverAccess.IDeviceType)base.DeviceDriver).DeviceTypeId;
			uLicenseQuantity = "dummy";
			if (_uLicense.AttachClient(uLicenseString, "Gateways=1&", uLicenseQuantity) == CWGenericBase.License.enumLicenseStatus.eValidLicense)
			{
				retVal = true;
			}

		    return retVal;            
		}
		protected override void UncheckLicense()
		{
			// Releases the client attached in CheckLicense.
			this._uLicense.DetachClient();
		}
		#endregion

		#region DTM Functions
		/// <summary>
		/// Offline param id: builds documentation from the flash data set. Online param id: runs
		/// JobOnlineDocumentation through the job manager, waiting inside, and builds documentation
		/// from the unspecified data set only if the job was issued. Any other id returns false and
		/// leaves the output string untouched.
		/// </summary>
		protected override bool HandleIDtmDocumentation_GetDocumentation(string strXMLFDTFunctionCall, int functionId, ref string strXMLFDTDocumentation)
		{
			bool bRetVal = false;
			switch (functionId)
			{
				case _ciFunctionIdOfflineParam:
				{
					string strModuleReference = base.Resource.GetPrintModuleReference(functionId);
					strXMLFDTDocumentation = this.CreateDocumentation(base.DtmDeviceName, strModuleReference, CodeWrights.BaseDefinitions.DATASET.DATASET_FLASH);
					bRetVal = true;
					break;
				}
				case _ciFunctionIdOnlineParam:
				{
					JobOnlineDocumentation jobDocumentation = new JobOnlineDocumentation(this._delJobExecuter, this);
                    bool fJobIssued = ((CodeWrights.JobManager.clsInvokeManager)base.JobManager).RunJob(jobDocumentation,
                                                                CodeWrights.JobManager.clsInvokeManager.enumSyncWaitMethod.syncWaitInside);
					// A job that was issued but still reports StatusNotStarted is treated as not
					// run, so no documentation is produced.
					if (fJobIssued)
						fJobIssued = jobDocumentation.Status != CodeWrights.JobManager.clsJobStatus.StatusNotStarted;
					if (fJobIssued)
					{
						string strModuleReference = base.Resource.GetPrintModuleReference(functionId);
						strXMLFDTDocumentation = this.CreateDocumentation(base.DtmDeviceName, strModuleReference, CodeWrights.BaseDefinitions.DATASET.DATASET_UNSPECIFIED);
						bRetVal = true;
					}
					break;
				}
				default:
				{
					bRetVal = false;
					break;
				}
			}
            return bRetVal;
		}

		/// <summary>
		/// 7003 prints the offline data and finishes the invoke before returning. 7004 uploads on a
		/// pool thread and finishes the invoke later. Any other id goes to the base handler.
		/// </summary>
		protected override bool HandleIDtm_InvokeFunctionRequest(string invokeId, long functionId, string functionCall)
		{
			bool bRetVal = false;

			switch (functionId)
			{
				// OFFLINE export
                case 7003:
					{
						Events.OnPrint(_ciFunctionIdOfflineParam);
						Events.OnInvokedFunctionFinished(invokeId, true);
						bRetVal = true;
						break;
					}
				// ONLINE export
                case 7004:
                {
                    CallUpDownloadContainer callFunctionParameter = new CallUpDownloadContainer(this, invokeId);
                    // Returns true before the upload has run; the worker reports success or
                    // failure through OnInvokedFunctionFinished.
                    ThreadPool.QueueUserWorkItem(execPerformOnlinePrint, callFunctionParameter);
                    bRetVal = true;
                    break;
                }
				default:
				{
                    bRetVal = base.HandleIDtm_InvokeFunctionRequest(invokeId, functionId, functionCall);
					break;
				}
			}
			return bRetVal;
		}

        /// <summary>
        /// Static because it is run from the pool; the DTM arrives as m_Owner in the container, and
        /// both success and failure finish the invoke.
        /// </summary>
        private static void execPerformOnlinePrint(Object o)
        {
            CallUpDownloadContainer uP = o as CallUpDownloadContainer;
            if (uP != null)
            {
                // PerformUploadFromDevice is called with false. The cancel flag in
                // DDFDTFrameWorkComm plays no part in this path.
                bool bRetVal = ((DeviceDriverAccess.IDriverManagement)(uP.m_Owner as CWGenericBase.DDDeviceDTM).DeviceDriver).PerformUploadFromDevice(false);
                if (bRetVal)
                {
                    (uP.m_Owner as CWGenericBase.CWBaseDTM).Events.OnPrint(_ciFunctionIdOnlineParam);
                    (uP.m_Owner as CWGenericBase.CWBaseDTM).Events.OnInvokedFunctionFinished(uP.m_invokeID, true);
                }
                else
                {
                    (uP.m_Owner as CWGenericBase.CWBaseDTM).Events.OnErrorMessage("Error while uploading data from device");
                    (uP.m_Owner as CWGenericBase.CWBaseDTM).Events.OnInvokedFunctionFinished(uP.m_invokeID, false);
                }
            }
        }


        /// <summary>
        /// Export worker that takes a CallExportContainer. It uploads, browses the online export
        /// module into a TextExport for the container's file, releases the exporter and finishes
        /// the invoke with true. If the upload fails, it shows an error and finishes with false.
        /// </summary>
        private static void execPerformOnlineExport(Object o)
        {
            CallExportContainer uP = o as CallExportContainer;
            if (uP != null)
            {
                bool bRetVal = ((DeviceDriverAccess.IDriverManagement)(uP.m_DTMModule as CWGenericBase.DDDeviceDTM).DeviceDriver).PerformUploadFromDevice(false);
                if (bRetVal)
                {
                    TextExport uExport = new TextExport(uP.m_strFileName, uP.m_DTMModule);
                    uP.m_DTMModule.BOModule.BrowseModule(_cstrExportModuleOnline, CodeWrights.BaseDefinitions.DATASET.DATASET_UNSPECIFIED, uExport);
                    uExport.Release();
                    uP.m_DTMModule.Events.OnInvokedFunctionFinished(uP.m_invokeID, true);
                }
                else
                {
                    uP.m_DTMModule.Events.OnErrorMessage("Error while uploading data from device");
                    uP.m_DTMModule.Events.OnInvokedFunctionFinished(uP.m_invokeID, false);
                }
            }
        }


		/// <summary>
		/// Only the about box function id gets its own control ProgId; every other function opens
		/// in the shared GUI container control.
		/// </summary>
		protected override bool HandleIDtmActiveXInformation_GetActiveXProgId(string functionCall, int iFunctionId, ref string ProgId)
		{
            if (iFunctionId == LocalDefinitions.ABoutBox_FunctionID)
            {
                ProgId = "CWGC7SIMPLE.CWGC7SimpleCtrl.1";
            }
            else
            {
                ProgId = "CWGUICONTAINER.FLSFFGUIContainer";
            }

			return true;
		}

		/// <summary>
		/// Uses the same function id test as the ProgId lookup above, so each control's ProgId and
		/// class GUID stay paired.
		/// </summary>
		protected override bool HandleIDtmActiveXInformation_GetActiveXGuid(string functionCall, int iFunctionId, ref string Guid)
		{
            if (iFunctionId == LocalDefinitions.ABoutBox_FunctionID)
            {
                Guid = "B932E95E-6DD2-40E5-954B-52334E79E75F";
            }
            else
            {
                Guid = "02D2C5CA-589A-42BF-ABAD-9A60D612EF27";
            }
			return true;
		}

        #region ActiveX handling
        /// <summary>
        /// Functions are recalculated only when an id enters or leaves the set; an open event for
        /// an id already present, or a close for an absent one, does nothing.
        /// </summary>
        private void OnActiveXChanged(bool bOpened, int functionId, string instanceId, int nInstances)
        {
            if (bOpened)
            {
                if (! _htOpenFunctions.Contains(functionId))
                {
                    _htOpenFunctions.Add(functionId, null);
                    base.RecalculateFunctions(true);
                }
            }
            else
            {
                if (_htOpenFunctions.Contains(functionId))
                {
                    _htOpenFunctions.Remove(functionId);
                    base.RecalculateFunctions(true);
                }
            }
        }

        #endregion

		/// <summary>
		/// Job manager is providing the ExecuteJob delegate in order to process asynchronus jobs in the
		/// FF device specific DTM.
		/// </summary>
		/// <param name="uAsyncJob"></param>
		/// <param name="bSynchronous"></param>
		/// <returns></returns>
		private bool ExecuteJob(CodeWrights.JobManager.clsAsyncJob uAsyncJob, bool bSynchronous)
		{
			// Runs one ExecuteStep per call, and only for jobs whose exact type is
			// JobOnlineDocumentation; any other job type, subclasses included, returns false.
			bool bRetVal = false;

            if (uAsyncJob.GetType() == typeof(JobOnlineDocumentation))
				bRetVal = ((JobOnlineDocumentation)uAsyncJob).ExecuteStep();

			return bRetVal;
		}
		#endregion
	}
}
