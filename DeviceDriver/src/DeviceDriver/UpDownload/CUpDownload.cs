using System;
using System.Threading;
using System.Runtime.CompilerServices;
using log4net;
using DeviceDriver;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.AttributeComputation;



namespace DeviceDriver.UpDownload
{
	/// <summary>
	/// Implementation of Up- and Download
	/// </summary>
	public class CUpDownload
	{
		/// <summary>
		/// The upload and download run the device menus with these names, and the download audit
		/// trail entries are filed under the download name.
		/// </summary>
		private const string STDMENU_NAME_UPLOAD = "__DDC_ADDONS.0.__DDC__UPLOAD_MENU";
		private const string STDMENU_NAME_DOWNLOAD = "__DDC_ADDONS.0.__DDC__DOWNLOAD_MENU";
		private const string STDVAR_NAME_RB_MANUFAC_ID = "__RESOURCE_BLOCK_2.0.MANUFAC_ID";

		private static readonly ILog log = LogManager.GetLogger(typeof(CUpDownload));

		private CAttributeComputation m_AttributeComputation;
		private DeviceInteraction.CProducerConsumer m_DeviceInteraction;
		private CDeviceDriver m_DeviceDriver;
		private CSDKModule m_SDKModule;
		private CUpDownloadAction m_UpDownloadAction;
		private AutoResetEvent m_FinishedEvent;
        private bool m_UploadMode_CopyToOffline;


		/// <summary>
		///  default constructor disabled
		/// </summary>
		private CUpDownload() { ; }

		/// <summary>
		/// This is the action timeout in milliseconds, 10000 being ten seconds.
		/// </summary>
		internal static readonly int ACTION_TIMEOUT = 10000;

		private eParamIdx __DDC__DATASETMODIFIED = eParamIdxConvinient.__DDC__DATASETMODIFIED;

		/// <summary>
		/// Constructur for CUpDownload
		/// </summary>
		/// <param name="DevDriver">reference to Device driver</param>
		/// <param name="AttrComp">reference to AttributeComputation</param>
		/// <param name="DevIntract">reference to DeviceInteraction</param>
		/// <param name="SDKModule">reference to SDKModule</param>
		internal CUpDownload(	CDeviceDriver DevDriver,
								CAttributeComputation AttrComp,
								DeviceInteraction.CProducerConsumer DevIntract,
								CSDKModule SDKModule)
		{
			m_DeviceDriver = DevDriver;
			m_AttributeComputation = AttrComp;
			m_DeviceInteraction = DevIntract;
			m_SDKModule = SDKModule;
			m_FinishedEvent = new AutoResetEvent(false);
            // Upload copies to the offline set by default, and each upload call overwrites this
            // flag.
            m_UploadMode_CopyToOffline = true;

            // The value attribute is resolved once here so the callback and the upload loop
            // compare against an attribute index, not a parameter index.
            __DDC_DATASETMODIFIED_ValueAttr = DeviceDriver.Types.CAttributeIdx.ParamIdx2ValueAttrIdx(__DDC__DATASETMODIFIED);

            _eventDataSetModified = new AutoResetEvent(false);
		}
        /// <summary>
        /// This method is synchronized, so callbacks arriving on other threads are serialized on
        /// this instance.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        private void ObserverDataSetModifiedCallback(global::Types.IAttributeValueBase value,
                       tAttributeFlags attrflags,
                       tParamFlags paramflags,
                       int Attr,
                       eOnOfflineIdx Status)
        {
            // The event is signalled only when the change is attribute related and belongs to the
            // dataset modified value attribute.
            if ((attrflags & tAttributeFlags.IsAttributeRelated) != 0 && Attr == (int)__DDC_DATASETMODIFIED_ValueAttr)
                _eventDataSetModified.Set();
        }
		/// <summary>
		/// Upload parameter and options from the device to the DDC Cache. Supporting actions and methods
		/// will be executed after the upload.
		/// </summary>
		/// <param name="CopyToOffline">true, if
		///  complete dataset shall be copied from Online to the OfflineCache buffer</param>
		/// <returns>true, if the ACTION_MENU was executed successfully, false otherwise</returns>
		internal bool PerformUploadFromDevice(bool CopyToOffline)
		{
			// Only one transfer at a time is allowed, so a second call returns false while an
			// action exists, and leaves the running transfer's flag and mode as they are.
			if (m_UpDownloadAction != null)
				return false;

			m_DeviceInteraction.UpDownloadActive = true;
            m_UploadMode_CopyToOffline = CopyToOffline;

			m_UpDownloadAction = new CUpDownloadAction(	m_DeviceDriver,
														m_DeviceInteraction, 
														m_AttributeComputation,
														m_SDKModule);
 
			CUpDownloadAction.enActionFinished eRet = m_UpDownloadAction.StartUploadAction(STDMENU_NAME_UPLOAD);

			if (eRet == CUpDownloadAction.enActionFinished.enActFinishedSuccess)
			{
                // Refresh mode 1 is held while the online set is copied to offline, and the
                // previous mode is restored after the copy callback fires.
                if (m_UploadMode_CopyToOffline)
                {
                    // Wait until read request queue is empty (no outstanding connections)
                    int refreshModeBackup = this.m_DeviceInteraction.RefreshMode;
                    this.m_DeviceInteraction.RefreshMode = 1;

                    // The copy must not start while reads are still writing into the online cache.
                    while (m_DeviceInteraction.ReadTransactionCounter > 0)
                        Thread.Sleep(100);




                    //local attributes from device to offline

                    this.m_AttributeComputation.enqueue.CopyDataset(eOnOfflineIdx.Online,
                                                                    eOnOfflineIdx.Offline,
                                                                    new global::Types.tMethodExecCallBack(this.MethodExecutionCallback));

                    // This blocks without timeout until MethodExecutionCallback signals that
                    // CopyDataset is done.
                    this.m_FinishedEvent.WaitOne();
                    this.m_DeviceInteraction.RefreshMode = refreshModeBackup;
                    Thread.Sleep(100);
                    
                    // Further computations are drained so the caller sees a settled cache on
                    // return.
                    while(m_AttributeComputation.ComputationQueueLength > 0)
                        Thread.Sleep(100);


                }
                else
                {
                    // Without the copy, dependent attributes are recomputed online for each value
                    // attribute from the offset up to the last value attribute.
                    for (eAttributeIdx attrIdx = eAttributeIdx.AttributeOffset_Lastcil_variable_type_attr; (int)attrIdx < (int)eAttributeIdx.VALUE_IDX + (int)eParamIdx.PN; attrIdx++)
                    {
                        if (attrIdx == __DDC_DATASETMODIFIED_ValueAttr)
                        {
                            // __DDC_DATASETMODIFIED must not be computed here because the Device is being updated and the 
                            // InfoMesage "Stored values changed" is not shown anyway
                            continue;
                        }
                        eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(attrIdx);
                        short TLOId = m_DeviceInteraction.DevParameterGetTLOId(paramIdx);
                        // Attributes are triggered in a fixed order of TLO attributes: enums,
                        // validity, unit, type, range, label, help, handling, label reference.
                        this.ComputeAttr(CAttributeIdTable.GetTLOAttributeId(TLOId, eTLOAttributeIdx.attr_Variable_enums), true);
                        this.ComputeAttr(CAttributeIdTable.GetTLOAttributeId(TLOId, eTLOAttributeIdx.attr_Variable_validity), true);
                        this.ComputeAttr(CAttributeIdTable.GetTLOAttributeId(TLOId, eTLOAttributeIdx.attr_Variable_unit), true);
                        this.ComputeAttr(CAttributeIdTable.GetTLOAttributeId(TLOId, eTLOAttributeIdx.attr_Variable_type), true);
                        this.ComputeAttr(CAttributeIdTable.GetTLOAttributeId(TLOId, eTLOAttributeIdx.attr_Variable_range), true);
                        this.ComputeAttr(CAttributeIdTable.GetTLOAttributeId(TLOId, eTLOAttributeIdx.attr_Variable_label), true);
                        this.ComputeAttr(CAttributeIdTable.GetTLOAttributeId(TLOId, eTLOAttributeIdx.attr_Variable_help), true);
                        this.ComputeAttr(CAttributeIdTable.GetTLOAttributeId(TLOId, eTLOAttributeIdx.attr_Variable_handling), true);
                        this.ComputeAttr(CAttributeIdTable.GetTLOAttributeId(TLOId, eTLOAttributeIdx.attr_Variable_labelref), true);
                    }
                }
            }
			// Progress reaches 100 and the action is released whether the upload succeeded or not.
			OnProgress("", 100);

			m_UpDownloadAction.Dispose();
			m_UpDownloadAction = null;
			m_DeviceInteraction.UpDownloadActive = false;
			return (eRet == CUpDownloadAction.enActionFinished.enActFinishedSuccess);
		}
        /// <summary>
        /// Copies the string value from one object to another.
        /// If the target object does not support strings, the 
        /// function returns false.
        /// </summary>
        /// <param name="sourceObj">Value, the string is to be taken from</param>
        /// <param name="destinationObj">Value, the string is to be written to</param>
        /// <returns>true, when the string was copied
        /// false, if the objects do not support Strings.</returns>
        private bool SetStringVariable(Types.IParamValue sourceObj, Types.IParamValue destinationObj)
        {
            bool bRetVal = true;

            // Bit string values are never copied, even when both sides are strings.
            if (sourceObj is global::Types.IParamValueStringBit) 
                bRetVal = false;
            else if (sourceObj is CParamValueString && destinationObj is CParamValueString)
            {
                string sVal = ((CParamValueString)sourceObj).GetValueString();
                ((CParamValueString)destinationObj).AssignString(sVal);
            }
            else bRetVal = false;

            return bRetVal;
        }




        /// <summary>
        /// Helper function to compule a single attribute
        /// </summary>
        private void ComputeAttr(eAttributeIdx attr, bool bOnline)
        {
            // The table returns noAttribute for ids with no mapping, and these are skipped.
            if (attr != eAttributeIdx.noAttribute)
            {
                tAttributeFlags attrflags = 0;
                tParamFlags paramflags = 0;

                m_AttributeComputation.TriggerObserve(   attr, 
                                                        bOnline ? eOnOfflineIdx.Online : eOnOfflineIdx.Offline, 
                                                        out attrflags, out paramflags);

                  // The attribute is queued for computation only when it is not constant and it
                  // is not a unit relation.
                  if ( ((attrflags & tAttributeFlags.IsConstant) == 0)  &&
                        (!CAttributeIdx.IsUnitRelation(attr)) )
                    m_AttributeComputation.AttributeAddToComputationQueueWithoutCheck(  attr,
                                                                                        bOnline ? eOnOfflineIdx.Online : eOnOfflineIdx.Offline);
                 
            }
        }


		/// <summary>
		/// This function is called when the attribute computation of
		/// all requested attributes have been computed.
		/// </summary>
		/// <param name="status">
		/// Will values other than eMethodExecStatus.TerminateNormal indicate
		/// a error while computing the attributes.</param>
		private void MethodExecutionCallback(eMethodExecStatus status)
		{
			// The status is ignored, so waiters wake on error as well as on success.
			this.m_FinishedEvent.Set();
		}

		private eAttributeIdx __DDC_DATASETMODIFIED_ValueAttr;
        private AutoResetEvent _eventDataSetModified;

		private void DownLoad_ObserverValueCallback(global::Types.IAttributeValueBase value,
						tAttributeFlags attrflags,
						tParamFlags paramflags,
						int Attr,
						eOnOfflineIdx Status)
		{
			// Normally called from PD-DDL
		}

		internal bool PerformDownloadToDevice()
		{
			// The busy check runs before any refresh mode change, so a refused call leaves the
			// device state untouched.
			if (m_UpDownloadAction != null)
				return false;

			int refreshModeBackup = this.m_DeviceInteraction.RefreshMode;
			this.m_DeviceInteraction.RefreshMode = 1;

			OnProgress("Download to Device", 0);
			m_SDKModule.AuditTrailFunctionEvent(STDMENU_NAME_DOWNLOAD, "Download started");

			// The offline values are copied onto the online set only after pending reads finish,
			// so late replies cannot overwrite them.
			while(m_DeviceInteraction.ReadTransactionCounter > 0)
				Thread.Sleep(100);

			this.m_AttributeComputation.enqueue.CopyDataset(eOnOfflineIdx.Offline,
															eOnOfflineIdx.Online,
															new global::Types.tMethodExecCallBack(this.MethodExecutionCallback));
			// This waits until the offline to online copy is done before the download action
			// starts.
			this.m_FinishedEvent.WaitOne();

			// The value attribute of the resource block MANUFAC_ID variable is observed while the download
			// runs and released right after it.
			eAttributeIdx refreshAttr = (eAttributeIdx)this.m_DeviceDriver.IAttributeIDTable.GetTLOAttributeId(
										this.m_DeviceDriver.IAttributeIDTable.GetTLOId(STDVAR_NAME_RB_MANUFAC_ID),
										eTLOAttributeIdx.attr_Variable_value);

			tAttributeFlags attrFlags;
			tParamFlags paramFlags;
			m_DeviceDriver.ISimpleObserve.StartObserve((int)refreshAttr, eOnOfflineIdx.Online, 
				this.DownLoad_ObserverValueCallback, out attrFlags, out paramFlags);

			m_UpDownloadAction = new CUpDownloadAction(	m_DeviceDriver,
														m_DeviceInteraction, 
														m_AttributeComputation,
														m_SDKModule);

			CUpDownloadAction.enActionFinished eRet = m_UpDownloadAction.StartDownloadAction(STDMENU_NAME_DOWNLOAD);
			m_DeviceDriver.ISimpleObserve.StopObserve((int)refreshAttr, eOnOfflineIdx.Online, 
				this.DownLoad_ObserverValueCallback);
			// The audit trail records cancelled, success or error, and any unknown result counts
			// as error.
			string status = "Download finished (";
			switch (eRet)
			{
				case CUpDownloadAction.enActionFinished.enActFinishedAborted: status += "cancelled"; break;
				case CUpDownloadAction.enActionFinished.enActFinishedSuccess: status += "success"; break;
				case CUpDownloadAction.enActionFinished.enActFinishedError: status += "error"; break;
				default: status += "error"; break;
			}
			status += ")";
			m_SDKModule.AuditTrailFunctionEvent(STDMENU_NAME_DOWNLOAD, status);

			// Wait until read request queue is empty (no outstanding connections)
			while(m_DeviceInteraction.ReadTransactionCounter > 0)
				Thread.Sleep(100);
			// Refresh mode is restored only after outstanding reads drain.
			this.m_DeviceInteraction.RefreshMode = refreshModeBackup;

			// ok, and now compute
			
			this.m_FinishedEvent.Reset();
			this.m_AttributeComputation.enqueue.RefreshDataset(	eOnOfflineIdx.Online,
																 new global::Types.tMethodExecCallBack(this.MethodExecutionCallback));
			this.m_FinishedEvent.WaitOne();
			m_UpDownloadAction.Dispose();
			m_UpDownloadAction = null;



			OnProgress("", 100);
			return (eRet == CUpDownloadAction.enActionFinished.enActFinishedSuccess);
		}

		/// <summary>
		/// This returns false when no transfer is running.
		/// </summary>
		internal bool CancelAction()
		{
			bool bRetVal = false;

			if (m_UpDownloadAction != null)
				bRetVal = m_UpDownloadAction.CancelAction();

			return bRetVal;
		}

		private void OnProgress(string Text, short Procent)
		{
			// Progress is silently dropped when no SDK module was given.
			if (m_SDKModule != null)
				m_SDKModule.Progress( Text, Procent );
		}
	}
}
