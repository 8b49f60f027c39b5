using System;
using System.Threading;
using Types;
using log4net;
using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.UpDownload
{
	/// <summary>
	/// This class observes the upload/download of single variables. Before a
	/// variable is transferred, its validity and handling are checked, then the
	/// class waits until the device reports success, an error or the user aborts.
	/// </summary>
	public class CUpDownVarObserver
	{
		#region enums

		/// <summary>
		/// Index order must match the WaitHandle array built in the constructor: WaitAny returns
		/// the lowest signalled index, so user abort at index 0 wins when several events are set at
		/// once.
		/// </summary>
		private enum evActArrayActionFinishedIdx
		{
			evAbortedByUser = 0,
			evFinished_Success,
			evFinished_Error,
			numEvents,
			/// <summary>
			/// WaitHandle.WaitAny returns WaitTimeout on timeout, so the cast
			/// result of WaitAny can be switched on directly.
			/// </summary>
			evWaitHandleTimeout = WaitHandle.WaitTimeout
		} //End: enum evActArrayActionFinished

		private enum evActArrayValidityIdx
		{
			evAbortedByUser = 0,
			evValidity_True,
			evValidity_False,
			numEvents,
			evWaitHandleTimeout = WaitHandle.WaitTimeout
		} //End: enum evActArrayValidity

		private enum evActArrayHandlingIdx
		{
			evAbortedByUser = 0,
			evHandling_ReadOnly,
			evHandling_WriteOnly,
			evHandling_ReadWrite,
			numEvents,
			evWaitHandleTimeout = WaitHandle.WaitTimeout
		} //End: enum evActArrayHandling

		#endregion enums

		#region Properties (read-only)

		/// <summary>
		/// Handler to the device interaction interface.
		/// </summary>
		private DeviceDriver.DeviceInteraction.CProducerConsumer m_DeviceInteraction = null;

		private CDeviceDriver m_DeviceDriver = null;

		private CAttributeComputation m_AttributeComputation = null;

		private CSDKModule m_SDKModule = null;

		#endregion Properties (read-only)

		#region Data

		/// <summary>
		/// Private logging device
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(typeof(CUpDownVarObserver));

		/// <summary>
		/// Sign that the observer is in download mode
		/// </summary>
		private bool _bDownloadActive;

		private bool m_bActionCanceled = false;

		/// <summary>
		/// Auto-reset events clear after releasing one wait, so a signal is used up by a single
		/// check; a signal that arrives with no one waiting stays set until the next WaitAny on
		/// that array.
		/// </summary>
		private AutoResetEvent m_ActVariableValidity_True = null;
		private AutoResetEvent m_ActVariableValidity_False = null;
		private WaitHandle[] m_ActVariableValidityEvents = null;

		private AutoResetEvent m_ActVariableHandling_ReadOnly = null;
		private AutoResetEvent m_ActVariableHandling_WriteOnly = null;
		private AutoResetEvent m_ActVariableHandling_ReadWrite = null;
		private WaitHandle[] m_ActVariableHandlingEvents = null;

		private AutoResetEvent m_ActActionFinished_Success = null;
		private AutoResetEvent m_ActActionFinished_Error = null;
		private WaitHandle[] m_ActActionFinishedEvents = null;

		/// <summary>
		/// One event is shared by all three wait arrays, so a single Set cancels whichever phase is
		/// running. Being auto-reset, it releases only one wait.
		/// </summary>
		private AutoResetEvent m_ActionAbortedByUser = null;

		/// <summary>
		/// Attribute id of the state attribute being observed during an upload;
		/// Callback_ObserverValue filters by it.
		/// </summary>
		private int m_ActAttribute;

		#endregion Data

		#region Construction and disposing

		/// <summary>
		/// Construction of the variable observer
		/// </summary>
		internal CUpDownVarObserver
			(
			CDeviceDriver DevDriver,
			DeviceDriver.DeviceInteraction.CProducerConsumer DevIntract,
			CAttributeComputation AttributeComputation,
			CSDKModule SDKModule
			)
		{
			m_DeviceDriver = DevDriver;
			m_DeviceInteraction = DevIntract;
			m_SDKModule = SDKModule;
			m_AttributeComputation = AttributeComputation;
			m_bActionCanceled = false;

			//Abort action by user
			m_ActionAbortedByUser = new AutoResetEvent(false);

			//Events for the observation of variable validity
			m_ActVariableValidity_True = new AutoResetEvent(false);
			m_ActVariableValidity_False = new AutoResetEvent(false);

			// The slot order follows evActArrayValidityIdx; the other two arrays follow their own
			// enums in the same way.
			m_ActVariableValidityEvents = new WaitHandle[(int)evActArrayValidityIdx.numEvents];
			m_ActVariableValidityEvents[(int)evActArrayValidityIdx.evAbortedByUser] = m_ActionAbortedByUser;
			m_ActVariableValidityEvents[(int)evActArrayValidityIdx.evValidity_True] = m_ActVariableValidity_True;
			m_ActVariableValidityEvents[(int)evActArrayValidityIdx.evValidity_False] = m_ActVariableValidity_False;

			//Events for the observation of the handling
			m_ActVariableHandling_ReadOnly = new AutoResetEvent(false);
			m_ActVariableHandling_WriteOnly = new AutoResetEvent(false);
			m_ActVariableHandling_ReadWrite = new AutoResetEvent(false);

			m_ActVariableHandlingEvents = new WaitHandle[(int)evActArrayHandlingIdx.numEvents];
			m_ActVariableHandlingEvents[(int)evActArrayHandlingIdx.evAbortedByUser] = m_ActionAbortedByUser;
			m_ActVariableHandlingEvents[(int)evActArrayHandlingIdx.evHandling_ReadOnly] = m_ActVariableHandling_ReadOnly;
			m_ActVariableHandlingEvents[(int)evActArrayHandlingIdx.evHandling_WriteOnly] = m_ActVariableHandling_WriteOnly;
			m_ActVariableHandlingEvents[(int)evActArrayHandlingIdx.evHandling_ReadWrite] = m_ActVariableHandling_ReadWrite;

			//Events for the observation of the action state
			m_ActActionFinished_Success = new AutoResetEvent(false);
			m_ActActionFinished_Error = new AutoResetEvent(false);

			m_ActActionFinishedEvents = new WaitHandle[(int)evActArrayActionFinishedIdx.numEvents];
			m_ActActionFinishedEvents[(int)evActArrayActionFinishedIdx.evAbortedByUser] = m_ActionAbortedByUser;
			m_ActActionFinishedEvents[(int)evActArrayActionFinishedIdx.evFinished_Success] = m_ActActionFinished_Success;
			m_ActActionFinishedEvents[(int)evActArrayActionFinishedIdx.evFinished_Error] = m_ActActionFinished_Error;

			m_ActAttribute = 0;
			_bDownloadActive = false;
		}

		/// <summary>
		/// Need for destructor ~CUpDownVarObserver()
		/// </summary>
		~CUpDownVarObserver()
		{
			DisposeData(false);
		}

		/// <summary>
		/// Method for disposing, call directly to remove all event handlers
		/// and to avoid exceptions during garbage collection. Overwrite for
		/// classes with own data to be disposed
		/// </summary>
		internal void Dispose()
		{
			DisposeData(true);
		}

		/// <summary>
		/// Dispose method of the class
		/// </summary>
		/// <param name="Disposing">True, if this
		/// is the dispose routine, else false</param>
		private void DisposeData(bool Disposing)
		{
			// Setting the cancel flag first makes every callback that arrives during or after
			// disposal return before it uses the fields cleared below.
			m_bActionCanceled = true;
			m_DeviceDriver = null;
			m_DeviceInteraction = null;
			m_SDKModule = null;

			m_ActVariableValidity_True = null;
			m_ActVariableValidity_False = null;

			if (Disposing && m_ActVariableValidityEvents != null)
			{
				m_ActVariableValidityEvents[(int)evActArrayValidityIdx.evValidity_True] = null;
				m_ActVariableValidityEvents[(int)evActArrayValidityIdx.evValidity_False] = null;
				m_ActVariableValidityEvents[(int)evActArrayValidityIdx.evAbortedByUser] = null;
			}

			m_ActVariableValidityEvents = null;

			m_ActVariableHandling_ReadOnly = null;
			m_ActVariableHandling_WriteOnly = null;
			m_ActVariableHandling_ReadWrite = null;

			if (Disposing && m_ActVariableHandlingEvents != null)
			{
				m_ActVariableHandlingEvents[(int)evActArrayHandlingIdx.evHandling_ReadOnly] = null;
				m_ActVariableHandlingEvents[(int)evActArrayHandlingIdx.evHandling_WriteOnly] = null;
				m_ActVariableHandlingEvents[(int)evActArrayHandlingIdx.evHandling_ReadWrite] = null;
				m_ActVariableHandlingEvents[(int)evActArrayHandlingIdx.evAbortedByUser] = null;
			}
			m_ActVariableHandlingEvents = null;

			m_ActActionFinished_Success = null;
			m_ActActionFinished_Error = null;

			if (Disposing && m_ActActionFinishedEvents != null)
			{
				m_ActActionFinishedEvents[(int)evActArrayActionFinishedIdx.evFinished_Success] = null;
				m_ActActionFinishedEvents[(int)evActArrayActionFinishedIdx.evFinished_Error] = null;
				m_ActActionFinishedEvents[(int)evActArrayActionFinishedIdx.evAbortedByUser] = null;
			}
			m_ActActionFinishedEvents = null;

			m_ActionAbortedByUser = null;
			m_AttributeComputation = null;
		}

		#endregion Construction and disposing

		#region public methods

		/// <summary>
		/// Method for canceling the action by user interaction.
		/// </summary>
		public void CancelAction()
		{
			// The flag stops later transfers and callbacks; the shared abort event wakes whichever
			// of the three waits is active, because the same event sits at index 0 of every array.
			m_bActionCanceled = true;

			if (m_ActionAbortedByUser != null)
				m_ActionAbortedByUser.Set();
		}

		#endregion public methods

		#region Internal methods

		/// <summary>
		/// Enum is used for other results than Boolean inside upload/download method
		/// </summary>
		public enum enVarUpdateFinished
		{
#pragma warning disable CA1027 // Flags-Enumerationen mit "FlagsAttribute" kennzeichnen
			enAborted = 0,
			enSuccess,
			enError,
			enInvalid,
			enHandlingWriteOnly,
			enHandlingReadOnly,
			enTimeout,
		}

		/// <summary>
		/// Method for uploading a variable
		/// </summary>
		/// <param name="itemValueAttr">Item out of a variable list</param>
		/// <returns>enSuccess == Uploading of the variable accomplished</returns>
		internal enVarUpdateFinished UploadVariable(eAttributeIdx itemValueAttr)
		{
			// A cancel, or disposal, before the call returns enAborted at once without touching
			// the device.
			if (m_bActionCanceled)
				return enVarUpdateFinished.enAborted;

			// The result stays enTimeout unless a check or a wait below sets something else.
			enVarUpdateFinished nRetValue = enVarUpdateFinished.enTimeout;

			eParamIdx itemParamIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(itemValueAttr);

			// The callbacks read this flag to decide whether a value that is already present
			// counts; it must be set before IsItemValid starts observing.
			_bDownloadActive = false;
			if (IsItemValid(itemParamIdx))
			{
				if (IsItemHandlingReadAllowed(itemParamIdx))
				{
					//Start observation of variable state
					m_ActAttribute = (int)CAttributeIdTable.GetTLOAttributeId(m_DeviceInteraction.DevParameterGetTLOId(itemParamIdx), (int)eToolAttributesIdx.eState);
					tAttributeFlags attrflags;
					tParamFlags paramflags;
					// Observation starts before the wait, so the completion event can be raised
					// while this thread is blocked in WaitAny.
					m_DeviceDriver.ISimpleObserve.StartObserve(m_ActAttribute, eOnOfflineIdx.Online, Callback_ObserverValue, out attrflags, out paramflags);

					//Wait for action state
					var nWaitState = (evActArrayActionFinishedIdx)WaitHandle.WaitAny(m_ActActionFinishedEvents, CUpDownload.ACTION_TIMEOUT);

					//Stop observation of variable state
					m_DeviceDriver.ISimpleObserve.StopObserve(m_ActAttribute, eOnOfflineIdx.Online, Callback_ObserverValue);
					// Reset after StopObserve so that late value callbacks no longer match any
					// attribute.
					m_ActAttribute = -1;

					//Inspect waiting return value
					switch (nWaitState)
					{
						case evActArrayActionFinishedIdx.evFinished_Success:
							nRetValue = enVarUpdateFinished.enSuccess;
							break;

						case evActArrayActionFinishedIdx.evFinished_Error:
							nRetValue = enVarUpdateFinished.enError;
							break;

						case evActArrayActionFinishedIdx.evAbortedByUser:
							nRetValue = enVarUpdateFinished.enAborted;
							break;

						case evActArrayActionFinishedIdx.evWaitHandleTimeout:
							nRetValue = enVarUpdateFinished.enTimeout;
							break;
					} //End: switch
				}
				else
					nRetValue = enVarUpdateFinished.enHandlingWriteOnly;
			}
			else
				nRetValue = enVarUpdateFinished.enInvalid;
			return nRetValue;
		}

		/// <summary>
		/// Method for downloading a variable
		/// </summary>
		/// <param name="itemValueAttr">Item out of variable list</param>
		/// <returns>enSuccess, enTimeout, enAborted, enHandlingReadOnly, enInvalid</returns>
		internal enVarUpdateFinished DownloadVariable(eAttributeIdx itemValueAttr)
		{
			if (m_bActionCanceled)
				return enVarUpdateFinished.enAborted;

			enVarUpdateFinished nRetValue = enVarUpdateFinished.enTimeout;

			eParamIdx itemParamIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(itemValueAttr);

			_bDownloadActive = true;
			if (IsItemValid(itemParamIdx))
			{
				if (IsItemHandlingWriteAllowed(itemParamIdx))
				{
					//Convert string to object type
					IAttributeValueBase val;
					object valiObj;

					val = m_AttributeComputation.AttributeGetValue(itemValueAttr, eOnOfflineIdx.Online);

					// String parameters are passed as their string form; every other value must
					// implement IAttrValueSingleValueBase, or the cast throws.
					if (val is CParamValueString)
						valiObj = ((CParamValueString)val).GetValueString();
					else
						valiObj = ((IAttrValueSingleValueBase)val).GetValueAnyType();

					//Start downloading value as string
					m_DeviceDriver.IControlManagement.ValueMenuItemSetValue((int)itemValueAttr, eOnOfflineIdx.Online, valiObj, Callback_SetValue);

					//Wait Event: 'successful', 'aborted' or 'error'
					bool bStopWaiting = false;
					// Error, success, user abort or a timeout ends this loop; a timeout returns
					// enTimeout.
					while (!bStopWaiting)
					{
						switch ((evActArrayActionFinishedIdx)WaitHandle.WaitAny(m_ActActionFinishedEvents, CUpDownload.ACTION_TIMEOUT))
						{
							case evActArrayActionFinishedIdx.evWaitHandleTimeout:
								nRetValue = enVarUpdateFinished.enTimeout;
								bStopWaiting = true;
								break;

							case evActArrayActionFinishedIdx.evFinished_Error:
								nRetValue = enVarUpdateFinished.enError;
								bStopWaiting = true;
								break;

							case evActArrayActionFinishedIdx.evFinished_Success:
								nRetValue = enVarUpdateFinished.enSuccess;

								// After a confirmed write the read flags are cleared and the
								// parameter is refreshed online, so it no longer shows as
								// modified.
								m_DeviceInteraction.DevParameterDelFlags(itemParamIdx, tParamFlags.is_offline_edited);
								//Update variable to show different color (not modified)
								m_DeviceInteraction.DevParameterUpdate(itemParamIdx, eOnOfflineIdx.Offline);

								bStopWaiting = true;
								break;

							case evActArrayActionFinishedIdx.evAbortedByUser:
								nRetValue = enVarUpdateFinished.enAborted;
								bStopWaiting = true;
								break;

						} //End: switch
					} //End: while
				}
				else
					nRetValue = enVarUpdateFinished.enHandlingReadOnly;
			}
			else
				nRetValue = enVarUpdateFinished.enInvalid;
			return nRetValue;
		}

		#endregion Internal methods

		#region Private methods -- Preparation methods

		/// <summary>
		/// Method for checking, if variable is valid.
		/// </summary>
		/// <param name="itemParamIdx">Index of the paramem</param>
		private bool IsItemValid(eParamIdx itemParamIdx)
		{
			bool bRetValue = false;
			// Validity, handling and state are separate tool attributes of the same top-level
			// object of the parameter.
			var nAttr = (int)CAttributeIdTable.GetTLOAttributeId(m_DeviceInteraction.DevParameterGetTLOId(itemParamIdx), (int)eToolAttributesIdx.eValidity);

			//Start observation of variable validity
			tAttributeFlags attrflags;
			tParamFlags paramflags;
			m_DeviceDriver.ISimpleObserve.StartObserve(nAttr, eOnOfflineIdx.Online, Callback_ObserverValidity, out attrflags, out paramflags);

			//Wait for validity state
			var nWaitState = (evActArrayValidityIdx)WaitHandle.WaitAny(m_ActVariableValidityEvents, CUpDownload.ACTION_TIMEOUT);

			//Stop observation of variable validity
			m_DeviceDriver.ISimpleObserve.StopObserve(nAttr, eOnOfflineIdx.Online, Callback_ObserverValidity);

			//Inspect waiting return value
			switch (nWaitState)
			{
				case evActArrayValidityIdx.evWaitHandleTimeout:
					bRetValue = false;
					break;

				case evActArrayValidityIdx.evValidity_True:
					bRetValue = true;
					break;

				case evActArrayValidityIdx.evValidity_False:
					bRetValue = false;
					break;
			} //End: switch

			return bRetValue;
		}

		/// <summary>
		/// Method for checking, if variable is updatable via reading.
		/// </summary>
		/// <param name="itemParamIdx">Index of the paramem</param>
		private bool IsItemHandlingReadAllowed(eParamIdx itemParamIdx)
		{
			bool bRetValue = false;
			var nAttr = (int)CAttributeIdTable.GetTLOAttributeId(m_DeviceInteraction.DevParameterGetTLOId(itemParamIdx), (int)eToolAttributesIdx.eHandling);

			//Start observation of variable handling
			tAttributeFlags attrflags;
			tParamFlags paramflags;
			m_DeviceDriver.ISimpleObserve.StartObserve(nAttr, eOnOfflineIdx.Online, Callback_ObserverHandling, out attrflags, out paramflags);

			//Wait for handling state
			var nWaitState = (evActArrayHandlingIdx)WaitHandle.WaitAny(m_ActVariableHandlingEvents, CUpDownload.ACTION_TIMEOUT);

			//Stop observation of variable handling
			m_DeviceDriver.ISimpleObserve.StopObserve(nAttr, eOnOfflineIdx.Online, Callback_ObserverHandling);

			//Inspect waiting return value
			switch (nWaitState)
			{
				case evActArrayHandlingIdx.evWaitHandleTimeout:
					bRetValue = false;
					break;

				case evActArrayHandlingIdx.evHandling_ReadOnly:
					bRetValue = true;
					break;

				case evActArrayHandlingIdx.evHandling_ReadWrite:
					bRetValue = true;
					break;

				case evActArrayHandlingIdx.evHandling_WriteOnly:
					bRetValue = false;
					break;
			} //End: switch

			return bRetValue;
		}

		/// <summary>
		/// Method for checking, if variable is updatable via writing.
		/// </summary>
		/// <param name="itemParamIdx">Index of the paramem</param>
		private bool IsItemHandlingWriteAllowed(eParamIdx itemParamIdx)
		{
			bool bRetValue = false;
			var nAttr = (int)CAttributeIdTable.GetTLOAttributeId(m_DeviceInteraction.DevParameterGetTLOId(itemParamIdx), (int)eToolAttributesIdx.eHandling);

			//Start observation of variable handling
			tAttributeFlags attrflags;
			tParamFlags paramflags;
			m_DeviceDriver.ISimpleObserve.StartObserve(nAttr, eOnOfflineIdx.Online, Callback_ObserverHandling, out attrflags, out paramflags);

			//Wait for handling state
			var nWaitState = (evActArrayHandlingIdx)WaitHandle.WaitAny(m_ActVariableHandlingEvents, CUpDownload.ACTION_TIMEOUT);

			//Stop observation of variable handling
			m_DeviceDriver.ISimpleObserve.StopObserve(nAttr, eOnOfflineIdx.Online, Callback_ObserverHandling);

			//Inspect waiting return value
			switch (nWaitState)
			{
				case evActArrayHandlingIdx.evWaitHandleTimeout:
					bRetValue = false;
					break;

				case evActArrayHandlingIdx.evHandling_ReadOnly:
					bRetValue = false;
					break;

				case evActArrayHandlingIdx.evHandling_WriteOnly:
					bRetValue = true;
					break;

				case evActArrayHandlingIdx.evHandling_ReadWrite:
					bRetValue = true;
					break;

			} //End: switch
			return bRetValue;
		}

		#endregion Private methods -- Preparation methods

		#region Prog. interface for Callbacks (CSimpleObserve)

		/// <summary>
		/// Method for observation of changes of 'Validity'.
		/// This method is called by the framework.
		/// </summary>
		/// <param name="value">Value of observed attribute</param>
		/// <param name="attrflags">Attribute flags</param>
		/// <param name="paramflags">Parameter flags</param>
		/// <param name="Attr">Observed attribute</param>
		/// <param name="Status">Sign for parameter observation (online/offline)</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		private void Callback_ObserverValidity
			(
			IAttributeValueBase value,
			tAttributeFlags attrflags,
			tParamFlags paramflags,
			int Attr,
			eOnOfflineIdx Status
			)
		{
			if (m_bActionCanceled)
				return;

			//Get the value
			try
			{
				CAttrValueBoolean attValiVar = (value) as CAttrValueBoolean;

				//Receive updated values, only if not new created without refreshing
				if (_bDownloadActive || ((attrflags & tAttributeFlags.IsDirty) == 0))
				{
					// A value that is not a boolean yields null here; the exception is swallowed
					// and no event is set, so IsItemValid then waits until timeout or abort.
					if (attValiVar.GetValue())
						m_ActVariableValidity_True.Set();
					else
						m_ActVariableValidity_False.Set();
				}
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Method for observation of changes of 'Handling'.
		/// This method is called by the framework.
		/// </summary>
		/// <param name="value">Value of observed attribute</param>
		/// <param name="attrflags">Attribute flags</param>
		/// <param name="paramflags">Parameter flags</param>
		/// <param name="Attr">Observed attribute</param>
		/// <param name="Status">Sign for parameter observation (online/offline)</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		private void Callback_ObserverHandling
			(
			IAttributeValueBase value,
			tAttributeFlags attrflags,
			tParamFlags paramflags,
			int Attr,
			eOnOfflineIdx Status
			)
		{
			if (m_bActionCanceled)
				return;

			try
			{
				CAttrValueHandling attrHandVar = (value) as CAttrValueHandling;

				//Receive updated values, only if not new created without refreshing
				if (_bDownloadActive || ((attrflags & tAttributeFlags.IsDirty) == 0))
				{
					eHandling Handling = attrHandVar.GetValue();

					// Both READ and WRITE means read/write, WRITE alone means write-only, and
					// anything else, including neither flag, counts as read-only.
					if (((Handling & eHandling.READ) != 0) && ((Handling & eHandling.WRITE) != 0))
						m_ActVariableHandling_ReadWrite.Set();
					else
						if ((Handling & eHandling.WRITE) != 0)
							m_ActVariableHandling_WriteOnly.Set();
						else
							m_ActVariableHandling_ReadOnly.Set();
				}
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Method for observation of changes of 'Value'.
		/// This method is called by the framework.
		/// </summary>
		/// <param name="value">Value of observed attribute</param>
		/// <param name="attrflags">Attribute flags</param>
		/// <param name="paramflags">Parameter flags</param>
		/// <param name="Attr">Observed attribute</param>
		/// <param name="Status">Sign for parameter observation (online/offline)</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		private void Callback_ObserverValue
			(
			IAttributeValueBase value,
			tAttributeFlags attrflags,
			tParamFlags paramflags,
			int Attr,
			eOnOfflineIdx Status
			)
		{
			if (m_bActionCanceled)
				return;

			// Updates for any attribute other than the state attribute of the current upload are
			// ignored; m_ActAttribute is -1 between uploads, so late callbacks after StopObserve
			// are dropped.
			if (m_ActAttribute != Attr)
				return;

			try
			{
				// A success flag wins over everything else. Otherwise an outcome is reported only
				// once success has been evaluated and the transfer is no longer in progress, so
				// intermediate updates do not end the wait.
				if ((paramflags & tParamFlags.is_from_device) != 0)
				{
					//Successful download
					if (m_ActActionFinished_Success != null)
						m_ActActionFinished_Success.Set();
				}
				else
					if (((paramflags & tParamFlags.is_CommErrorOccured) != 0) && ((paramflags & tParamFlags.is_read_cmd_active) == 0))
				{
					if ((paramflags & tParamFlags.is_CommErrorOccured) != 0)
					{
						//Error at download
						if (m_ActActionFinished_Error != null)
							m_ActActionFinished_Error.Set();
					}
					else
					{
						//Successful download
						if (m_ActActionFinished_Success != null)
							m_ActActionFinished_Success.Set();
					}
				}
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Method for checking the return value of the SetValue call.
		/// This method is called by the framework.
		/// </summary>
		/// <param name="value">Value of observed attribute</param>
		/// <param name="flags">Parameter flags</param>
		/// <param name="Attr">Observed attribute</param>
		/// <param name="Status">Sign for parameter observation (online/offline)</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		private void Callback_SetValue
			(
			IAttributeValueBase value,
			tParamFlags flags,
			int Attr,
			eOnOfflineIdx Status
			)
		{
			if (m_bActionCanceled)
				return;

			// Callbacks carrying neither the sent-to-device nor the error flag are ignored, so the
			// download keeps waiting.
			if (((flags & tParamFlags.is_written_to_device) != 0) ||
				((flags & tParamFlags.is_CommErrorOccured) != 0))
			{
				//Error at download upload
				if ((flags & tParamFlags.is_CommErrorOccured) != 0)
					m_ActActionFinished_Error.Set();
				else
				{
					//Audit trail entry
					if (value is IAttrValueSingleValueBase)
					{
						eParamIdx nParamIdx = CAttributeIdx.ValueAttrIdx2ParamIdx((eAttributeIdx)Attr);
						string sParams = string.Empty;

						//Dekode Char-Array (Params)
						if (value is CParamValueStringOctet)
						{
							// Only printable ASCII bytes (32 to 126) go into the audit text, so
							// control and high bytes are dropped rather than written to the trail.
							foreach (byte octet in ((CParamValueStringOctet)value).GetValue())
								if ((octet >= 32) && (octet < 127))
									sParams += (char)octet;
						}
						else
							sParams = ((IAttrValueSingleValueBase)value).GetValueString();

						// The audit entry is written only after the device has confirmed the value
						// was sent, and before the success signal.
						m_SDKModule.AuditTrailVariableEvent(m_DeviceInteraction.DevParameterGetName(nParamIdx), sParams);
					}

					//Successful up/download
					m_ActActionFinished_Success.Set();
				}
			}
		}

		#endregion Prog. interface for Callbacks (CSimpleObserve)
	} //End: class
} //End: namespace
