/*
 * Keeps per-attribute computation state for a device driver: observers, dirty and queued flags,
 * and how many of each attribute's required device parameters are available. When the first
 * observer starts watching an attribute, the attribute's own parameter and the parameters it needs
 * are registered with the device interaction. A computable derived attribute is then put on the
 * computation queue. Parameter changes reach dependent attributes through ranges in
 * ParamDependendAttributes that index into DependendAttributes. The StartCompute functions write
 * an attribute value, clear IsDirty and notify observers. The dataset refresh and copy handlers
 * walk every value attribute, adjust parameter flags, and block by polling until the device
 * interaction's thread is empty.
 */
using System;
using log4net;
using System.Collections;
using System.Reflection;
using DeviceDriver;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using Types;

namespace DeviceDriver.AttributeComputation
{
	/// <summary>
	/// Summary description for AttributeComputation.
	/// </summary>
	public partial class CAttributeComputation
	{
	#region AttributeComputation
	
		/// <summary>
		/// Each instance takes the current value of the shared static counter and advances it, so
		/// the first instance created gets 0, the next 1, and so on.
		/// </summary>
		private readonly int       m_InstanceNo = m_Instances++;
		public	 int GetInstanceNo() {return m_InstanceNo;}

		/// <summary>
		/// Allocates one attribute slot per eAttributeIdx value below last_Attribute and creates
		/// the queue and compute thread, but starts nothing: the object is left in
		/// ConstructedNotStartedMode.
		/// </summary>
		protected CAttributeComputation()
		{
			if(isDebugEnabled) log.Debug("CAttributeComputation()");
			Attribute          = new DeviceDriver.Types.tAttribute_var[(int)eAttributeIdx.last_Attribute]; /* IMPORTANT: do not use [] for generated definitions */
			m_ComputationQueue = new CComputationQueue();
			m_ComputeThread    = new CComputeThread();

			m_ExecutionMode    = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;
			m_GetODComputation = null;
			
			if(isDebugEnabled) log.Debug("CAttributeComputation(): return()");
		}


		/// <summary>
		/// Field initializers run in textual order, so this logger must stay declared before
		/// isDebugEnabled, which reads it.
		/// </summary>
		private      static readonly      log4net.ILog      log     = log4net.LogManager.GetLogger
            (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		/// <summary>
		/// The debug level is read once when the type is initialized; later changes to the log
		/// configuration do not change which Debug calls run.
		/// </summary>
		private      static readonly      bool              isDebugEnabled = log.IsDebugEnabled;

		protected                    object      _SyncObject        = new object();
		protected                    uint        _uiObserverCounter = 0;
		
		/// <summary>
		/// Shared by all instances; in this file only the instance number initializer advances it.
		/// </summary>
		private      static           int         m_Instances;


		private DeviceDriver.Types.tMenuItem_var[] allMenuItems_var
            = new DeviceDriver.Types.tMenuItem_var[(int)DeviceDriver.Types.eMenuItemIdx.last_MenuItem];

	#endregion

	#region AttributeComputation::StartComputeXXX Calculation Functions"

        #region generated Function 'StartCompute' prototype implementations


		/// Function '&unit_ao_xd_cil_unit_relation_attr' of attribute 'OUT_SCALE' of tableName 'analog_output_block_0'. This function returns a ushort.
	    private static void StartCompute_attrIdx___analog_output_block_0_UNIT2___unit_ao_xd_cil_unit_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The constant is passed negated, so the helper does not clear the flag or notify;
			// this method does both once, at its end, after any unit conversion.
			const bool informObserver = true;
			ushort newUnit = 0;
			ushort oldUnit = 0;

			StartCompute_attrIdx___analog_output_block_0_UNIT2___unit_ao_xd_cil_unit_relation_attr_cond( me, attr, idx, !informObserver, out newUnit, out oldUnit );

			// Conversion happens only when the unit actually changed and a previous unit was
			// stored; a stored unit of 0 skips it. Example: with oldUnit 0 the five values below
			// are left alone; with oldUnit A and newUnit B they are rescaled from A into B
			// offline.
			if( newUnit != oldUnit && oldUnit != 0)
			{
					if( idx == eOnOfflineIdx.Offline )
				{
					// Offline values are rescaled only while UpDownloadActive is false, so values
					// transferred during that phase are written unchanged.
					if( !me.m_DeviceInteraction.UpDownloadActive )
					{
						object value_Of_Param;
						// Each of the five parameters follows the same pattern of read, convert to
						// double, convert unit, write; the converted value goes back through
						// SetValue with no callback. Another parameter in this unit needs another
						// such block here and a matching Destroy call below.
						value_Of_Param = ((IParamValue) me.AttributeGetValue( eAttributeIdx.attrIdx___analog_output_block_0_PARAM9_OUT2_VALUE__ParamValueAttr, idx ) ).GetValueAnyType();
						value_Of_Param = Convert.ToDouble( value_Of_Param );
						value_Of_Param = CUnitConversion.UnitConversion( newUnit, Convert.ToDouble( value_Of_Param ), oldUnit );
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_output_block_0_PARAM9_OUT2_VALUE, idx, value_Of_Param, null );
						value_Of_Param = ((IParamValue) me.AttributeGetValue( eAttributeIdx.attrIdx___analog_output_block_0_PARAM16_READBACK2_VALUE__ParamValueAttr, idx ) ).GetValueAnyType();
						value_Of_Param = Convert.ToDouble( value_Of_Param );
						value_Of_Param = CUnitConversion.UnitConversion( newUnit, Convert.ToDouble( value_Of_Param ), oldUnit );
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_output_block_0_PARAM16_READBACK2_VALUE, idx, value_Of_Param, null );
						value_Of_Param = ((IParamValue) me.AttributeGetValue( eAttributeIdx.attrIdx___analog_output_block_0_PARAM10_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx ) ).GetValueAnyType();
						value_Of_Param = Convert.ToDouble( value_Of_Param );
						value_Of_Param = CUnitConversion.UnitConversion( newUnit, Convert.ToDouble( value_Of_Param ), oldUnit );
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_output_block_0_PARAM10_SIMULATE4_TRANSDUCER_VALUE, idx, value_Of_Param, null );
						value_Of_Param = ((IParamValue) me.AttributeGetValue( eAttributeIdx.attrIdx___analog_output_block_0_PARAM10_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx ) ).GetValueAnyType();
						value_Of_Param = Convert.ToDouble( value_Of_Param );
						value_Of_Param = CUnitConversion.UnitConversion( newUnit, Convert.ToDouble( value_Of_Param ), oldUnit );
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_output_block_0_PARAM10_SIMULATE2_SIMULATE_VALUE, idx, value_Of_Param, null );
						value_Of_Param = ((IParamValue) me.AttributeGetValue( eAttributeIdx.attrIdx___analog_output_block_0_PARAM24_FSTATE_VAL__ParamValueAttr, idx ) ).GetValueAnyType();
						value_Of_Param = Convert.ToDouble( value_Of_Param );
						value_Of_Param = CUnitConversion.UnitConversion( newUnit, Convert.ToDouble( value_Of_Param ), oldUnit );
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_output_block_0_PARAM24_FSTATE_VAL, idx, value_Of_Param, null );
					}
				}
				else
				{
					// Online, the values are not recalculated locally; when the refresh mode is
					// not the default one, the same five parameters are passed to Destroy for this
					// dataset instead.
					if(me.m_DeviceInteraction.RefreshMode != (int)eRefreshModeType.REFRESH_MODE_DEFAULT)
					{
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_output_block_0_PARAM9_OUT2_VALUE, idx );
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_output_block_0_PARAM16_READBACK2_VALUE, idx );
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_output_block_0_PARAM10_SIMULATE4_TRANSDUCER_VALUE, idx );
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_output_block_0_PARAM10_SIMULATE2_SIMULATE_VALUE, idx );
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_output_block_0_PARAM24_FSTATE_VAL, idx );
					}
				}
			}

			// Reached on every path, including when the unit did not change, so observers are told
			// exactly once per computation.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.IsDirty);
			me.AttributeInformObservers (attr, idx);
		}


/// <summary>Calculation of the FF Unit Text "OUT_SCALE_UNIT" and "IN_1_SCALE_UNIT" out of the Unit Index.</summary>
/// <param name="me">pointer to an instance of CAttributeComputation. The object is stated by the
///          attribute 'attr' on argument position 1. </param>
/// <param name="attr">Attribute 'OUT_SCALE' variable Unit Index UNIT2.</param>
/// <param name="newUnit">Returns actual unit index.</param> 
/// <param name="oldUnit">Returns old unit index.</param>
		private static void StartCompute_attrIdx___analog_output_block_0_UNIT2___unit_ao_xd_cil_unit_relation_attr_cond(	CAttributeComputation me, 
																															DeviceDriver.Types.eAttributeIdx attr, 
																															global::Types.eOnOfflineIdx idx, 
																															bool informObserver, 
																															out ushort newUnit,
																															out ushort oldUnit)
		{
			// Stays 0 when the parameter's unit code is not found in the enumeration list below.
			newUnit = 0;
			// The raw unit code comes from the XD scale units index parameter of the same dataset.
			uint value_of_param = ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue( 
				eParamIdx.idxParam___analog_output_block_0_PARAM12_XD_SCALE3_UNITS_INDEX, idx )).value;

			// Looks up the enumeration attribute that maps unit codes to labels. It is computed
			// first when it has a compute function, so the lookup below uses a current list.
			eAttributeIdx importantAttribute = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetTLOAttributeId( 0x35A /* unit_ao_xd_cil_ind_attr */, 0x8 /* OUT_SCALE */ );

			// START: Compute imparant observed attribute first
			if( Attribute_const[(int)importantAttribute].StartCompute != null )
				Attribute_const[(int)importantAttribute].StartCompute(me, importantAttribute, idx);
			// STOP: Compute imparant observed attribute first
			
			CAttrValueEnumList enumList = (CAttrValueEnumList) me.AttributeGetValue(importantAttribute, idx);
			// GetItem_ItemNo returns -1 when the code is not in the list; newUnit then stays 0.
			int item_no = enumList.GetItem_ItemNo(value_of_param);
			if( item_no != -1 )
			{
				// The item's label is itself an attribute index, and the string-id value of that
				// attribute becomes the new unit.
				DeviceDriver.Types.eAttributeIdx item_label = (DeviceDriver.Types.eAttributeIdx) enumList.GetItem_Label((ushort)item_no);
				CAttrValueStringId item_label_str = (CAttrValueStringId) me.AttributeGetValue(item_label, idx);
				newUnit = item_label_str.value;
			}

			// The stored value is read before it is overwritten, so the caller can compare old and
			// new units. The new value is stored even when it equals the old one.
			oldUnit = ((CAttrValueStringId) me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId) me.AttributeGetValue(attr, idx)).value = newUnit;

			// Only done when informObserver is true; the StartCompute wrapper passes false and
			// notifies after its own work.
			if(informObserver)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.IsDirty);
				me.AttributeInformObservers (attr, idx);
			}
		}


		/// Function '&cil_maximum_value_attr' of attribute 'HS_MAX_NOTIFY' of tableName 'resource_block_2_0'. This function returns a unsigned32.
	    private static void StartCompute_attrIdx___resource_block_2_0_PARAM32_LIM_NOTIFY_cil_maximum_value_attr_0(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			((CAttrValueUnsignedInteger1) me.AttributeGetValue(attr, idx)).value
				=  ((CAttrValueUnsignedInteger1) me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM31_MAX_NOTIFY, idx )).value;
			
			// The value was copied from the MAX_NOTIFY parameter of the same dataset before the
			// flag is cleared, so observers are told after the new value is in place.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.IsDirty);
			me.AttributeInformObservers (attr, idx);
		}


		/// <summary>
		/// Changes no value. It only clears IsDirty and notifies observers, who then receive the
		/// value already stored.
		/// </summary>
		private static void StartComputeGeneric4ConstValue(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			if(isDebugEnabled) log.Debug("StartComputeGeneric4ConstValue(" + attr + ", " + OnOffl + ")");
			me.AttributeDelFlags(attr, OnOffl, tAttributeFlags.IsDirty);
			me.AttributeInformObservers(attr, OnOffl);
			if(isDebugEnabled) log.Debug("StartComputeGeneric4ConstValue(): return()");
		}

		/// <summary>
		/// An attribute with no required parameters is always computable. Otherwise the required
		/// count is the size of its inclusive range into RequiredForCompute, and it is compared
		/// with the number of those parameters currently available. Having at least as many
		/// available as required makes the attribute computable. Example: Low 2, High 2 gives 1
		/// required; 1 or more available returns true, 0 returns false.
		/// </summary>
		private bool IsComputable(DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			bool isComputable;
			if(isDebugEnabled) log.Debug("IsComputable(" + attr + ", " + OnOffl + ")");
			if(Attribute_const[(int)attr].RequiredForCompute.isEmpty())
			{
				isComputable = true;
			}
			else
			{
				int High   = Attribute_const[(int)attr].RequiredForCompute.High;
				int Low    = Attribute_const[(int)attr].RequiredForCompute.Low;
				short num_Required = (short)(High - Low + 1);
				int num_Available_Required = AttributeGetNumAvailableRequired(attr, OnOffl);
				isComputable = (num_Required == num_Available_Required);

				if(!isComputable)
				{
					if(num_Required < num_Available_Required)
						isComputable = true;
				}
			}

			if(isDebugEnabled) log.Debug("IsComputable(): return(" + isComputable + ")");
			return isComputable;
		}

		private bool IsObserved(DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("IsObserver(" + attr + ", " + OnOffl + ")");
            // True only when the IsObserved bit is set; all other flag bits are ignored.
            bool isObserved = ((AttributeGetFlags(attr, OnOffl) & tAttributeFlags.IsObserved) == tAttributeFlags.IsObserved);
            if (isDebugEnabled) log.Debug("IsObserved(): return(" + isObserved + ")");
            return isObserved;
        }
		
		private bool IsDirty(eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            if (isDebugEnabled) log.Debug("IsDirty(" + attr + ", " + OnOffl + ")");
            bool isDirty = ((AttributeGetFlags(attr, OnOffl) & tAttributeFlags.IsDirty) == tAttributeFlags.IsDirty);
            if (isDebugEnabled) log.Debug("IsDirty(): return(" + isDirty + ")");
            return isDirty;
        }

        /// <summary>
        /// Registers an observer, then either queues the attribute for computation or answers this
        /// observer at once with the current value.
        /// </summary>
        private void HandleStartObserve(eAttributeIdx attr, eOnOfflineIdx OnOffl, tObserverCallBack observer)
        {
            if (isDebugEnabled) log.Debug("HandleStartObserve(" + attr + ", " + OnOffl + ", " + observer + ")"); 

			AttributeAddObserver(attr, OnOffl, observer);
			
			// Only the first observer registers parameters with the device interaction.
			// HandleStopObserve releases the same registrations when the count drops to 0, so both
			// methods must walk the same set.
			if(AttributeCountObserver(attr, OnOffl) == 1)
			{
				AttributeSetFlags(attr, OnOffl, tAttributeFlags.IsObserved);
				
				if(CAttributeIdx.IsValueAttrIdx(attr))
				{
					eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
					// A value attribute needs its own device parameter to be read as well.
					m_DeviceInteraction.AddRequired(param, OnOffl);
				}

				if(!Attribute_const[(int)attr].RequiredForCompute.isEmpty())
				{
					for(int  required = Attribute_const[(int)attr].RequiredForCompute.Low;
						     required <= Attribute_const[(int)attr].RequiredForCompute.High;
						     required++) 
					{
						// RequiredForCompute is one flat table of parameters shared by all
						// attributes; each attribute uses the inclusive Low..High slice given in
						// its Attribute_const entry.
						m_DeviceInteraction.AddRequired(RequiredForCompute[required], OnOffl);
					}	
				}

			}

			bool mAmValueAttr = CAttributeIdx.IsValueAttrIdx(attr);
			bool mAmDirty     = !((AttributeGetFlags(attr, OnOffl) & tAttributeFlags.IsDirty)    == 0);
			bool mAmConst     = !((AttributeGetFlags(attr, OnOffl) & tAttributeFlags.IsConstant)    == 0);
			bool mAmComputable = IsComputable(attr, OnOffl);

            // Value attributes, constant attributes and attributes still missing required
            // parameters are answered directly. Only a non-constant, computable derived attribute
            // is queued, with IsQueued and IsInWork set, and its compute function then notifies
            // the observers. This check runs for every observer, so a second observer of a
            // computable attribute queues it again.
            if (!mAmValueAttr && (!mAmConst && mAmComputable))
            {
				AttributeSetFlags(attr, OnOffl, tAttributeFlags.IsQueued | tAttributeFlags.IsInWork);

				m_ComputationQueue.Add(attr, OnOffl);
			}
			else
			{
				// Only this new observer is notified, not the ones already registered.
				AttributeInformOneObserver(observer, attr, OnOffl);
			}

			if(isDebugEnabled) log.Debug("HandleStartObserve(): return()");
        }

        void HandleStopObserve(eAttributeIdx attr, eOnOfflineIdx OnOffl, tObserverCallBack observer)
        {
            if (isDebugEnabled) log.Debug("HandleStopObserve(" + attr + ", " + OnOffl + ", " + observer + ")");

            CDeviceDriver.Assert(AttributeCountObserver(attr, OnOffl) > 0, "HandleStopObserve: ObserverCount==0", log);
            
			AttributeDelObserver(attr, OnOffl, observer);
			
			// When the last observer leaves, IsObserved is cleared and the parameters registered
			// by HandleStartObserve are released in the same order. IsDirty and the queue state
			// are left as they are.
			if(AttributeCountObserver(attr, OnOffl) == 0)
			{
				AttributeDelFlags(attr, OnOffl, tAttributeFlags.IsObserved);
				
				if(CAttributeIdx.IsValueAttrIdx(attr))
				{
					eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
					m_DeviceInteraction.DelRequired(param, OnOffl);
				}

				if(!Attribute_const[(int)attr].RequiredForCompute.isEmpty())
				{
					for(int  required = Attribute_const[(int)attr].RequiredForCompute.Low;
						     required <= Attribute_const[(int)attr].RequiredForCompute.High;
						     required++) 
					{
						m_DeviceInteraction.DelRequired(RequiredForCompute[required], OnOffl);
					}	
				}
			}
			if (isDebugEnabled) log.Debug("HandleStopObserve(): return()");
        }


        /// <summary>
        /// The attribute is mapped to its parameter without an IsValueAttrIdx check, so callers
        /// must pass a value attribute. The write and the callback are handled by the device
        /// interaction.
        /// </summary>
        void HandleSetValue(DeviceDriver.Types.eAttributeIdx paramvalue_attr, eOnOfflineIdx OnOffl, object newvalue, tSetValueCallBack callback)
        {
            if (isDebugEnabled) log.Debug("HandleSetValue(" + paramvalue_attr + ", " + OnOffl + ", " + newvalue + ", " + callback + ")");

			
			eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(paramvalue_attr);

			m_DeviceInteraction.SetValue(param, OnOffl, newvalue, callback);
			
            if (isDebugEnabled) log.Debug("HandleSetValue()");
        }

		/// <summary>
		/// Blocks the calling thread. It requests an update of every value parameter and polls
		/// every 100 ms until the device interaction's thread is empty. It then passes each
		/// parameter without is_write_cmd_active to Destroy, waits again, and only then reports
		/// TerminateNormal.
		/// </summary>
		void HandleRefreshDataset(eOnOfflineIdx dataset, tMethodExecCallBack callback)
        {
			if(isDebugEnabled) 
				log.Debug("AttributeComputation::HandleRefreshDataset(" + dataset.ToString() + ", " + callback + ")");

			// An online refresh clears is_write_cmd_active and an offline refresh clears
			// is_offline_dirty on every value parameter, before that parameter's update is
			// requested.
			tParamFlags dataset_flg = (dataset == eOnOfflineIdx.Online)
				? tParamFlags.is_write_cmd_active 
				: tParamFlags.is_offline_dirty;
			
			// for every value attribute
			for(DeviceDriver.Types.eAttributeIdx attr = DeviceDriver.Types.eAttributeIdx.first_Attribute;
				attr < DeviceDriver.Types.eAttributeIdx.last_Attribute;
				attr = attr + 1)
			{
				if(CAttributeIdx.IsValueAttrIdx(attr))
				{
					// unlock 
					eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
					m_DeviceInteraction.DevParameterDelFlags(param, dataset_flg);
					// start update
					m_DeviceInteraction.DevParameterUpdate(param, dataset);
				}
			}

			// wait until Queue is empty and then return
			while(!m_DeviceInteraction.IsThreadEmpty)
			{
				// The polling has no timeout; if the thread never becomes empty, this call does
				// not return.
				System.Threading.Thread.Sleep(100);
			}

			// for every value attribute
			for(DeviceDriver.Types.eAttributeIdx attr = DeviceDriver.Types.eAttributeIdx.first_Attribute;
				attr < DeviceDriver.Types.eAttributeIdx.last_Attribute;
				attr = attr + 1)
			{
				// This second pass runs only after the first round of work has drained, and it
				// reads is_write_cmd_active afresh for each parameter.
				if(CAttributeIdx.IsValueAttrIdx(attr))
				{
					eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
					/* if param is NOT Online and locked, then perform clear cache */
					if((m_DeviceInteraction.DevParameterGetFlags(param) & tParamFlags.is_write_cmd_active) == 0)
						m_DeviceInteraction.Destroy(param, dataset);
				}
			}

			while(!m_DeviceInteraction.IsThreadEmpty)
			{
				System.Threading.Thread.Sleep(100);
			}
			
			// The callback is optional; when given, it is called with TerminateNormal only after
			// both waits have finished.
			if( callback != null)
				callback(eMethodExecStatus.TerminateNormal);

			if(isDebugEnabled)
				log.Debug("HandleRefreshDataset()");
        }

		/// <summary>
		/// The direction is chosen from frDataset alone; toDataset appears only in the debug log.
		/// Each copy helper waits for the device interaction's thread to empty before the callback
		/// runs.
		/// </summary>
		void HandleCopyDataset(eOnOfflineIdx frDataset, 
							   eOnOfflineIdx toDataset,
							   tMethodExecCallBack callback)
		{
			if(isDebugEnabled)
				log.Debug("HandleCopyDataset(" + frDataset.ToString() + " -> " + toDataset.ToString() + ", " + callback + ")");

			if     (frDataset == eOnOfflineIdx.Offline)
			{
				HandleCopyDataset_Offline2Online();
			}
			else if(frDataset == eOnOfflineIdx.Online)
			{
				HandleCopyDataset_Online2Offline();
			}

			if( callback != null)
				callback(eMethodExecStatus.TerminateNormal);

			if(isDebugEnabled)
				log.Debug("HandleCopyDataset()");
		}


		// dataset copy mechanism offline -> online
		private void HandleCopyDataset_Offline2Online()
		{
			if(isDebugEnabled) log.Debug("HandleCopyDataset_Offline2Online");
			eOnOfflineIdx src = eOnOfflineIdx.Offline;
			eOnOfflineIdx trg = eOnOfflineIdx.Online;

			// for every value attribute
			for(DeviceDriver.Types.eAttributeIdx attr = DeviceDriver.Types.eAttributeIdx.first_Attribute;
				attr < DeviceDriver.Types.eAttributeIdx.last_Attribute;
				attr = attr + 1)
			{
				if(CAttributeIdx.IsValueAttrIdx(attr))
				{
					// Parameters with is_write_cmd_active set are skipped and keep their online
					// value.
					eParamIdx tgt = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
					/* if target parameter is NOT Online and locked, then copy */
					if( (m_DeviceInteraction.DevParameterGetFlags(tgt) & tParamFlags.is_write_cmd_active) == 0 )
					{
						// SetValueBytes reads the buffer starting at this offset, which it takes
						// by reference.
						int offset = 0;
						/* byte-wise copy */
						byte[] buffer = m_DeviceInteraction.DevParameterGetValue(tgt, src).GetValueBytes();
						m_DeviceInteraction.DevParameterGetValue(tgt, trg).SetValueBytes(buffer, ref offset);
						/*------------------------------------------------*/
						tParamFlags DelFlags = tParamFlags.is_CommErrorOccured | tParamFlags.is_over_refreshtime | tParamFlags.req_params_ready;
						// The communication error, refresh-time and req_params_ready flags are
						// always cleared. If the offline value was edited, is_online_edited is set
						// and no DevParameterUpdate is requested. Otherwise is_online_edited is
						// cleared as well, and an update of the online dataset is requested.
						tParamFlags SetFlags = 0;

						/* if necessary copy begin-/end-write cycle not symmetric */
						if((m_DeviceInteraction.DevParameterGetFlags(tgt) & tParamFlags.is_offline_edited) != 0)
							SetFlags = tParamFlags.is_online_edited;
						else
							DelFlags = DelFlags | tParamFlags.is_online_edited;   
						/*------------------------------------------------*/
						m_DeviceInteraction.DevParameterDelFlags(tgt, DelFlags);
						/* if necessary copy begin-/end-write cycle not symmetric */
						if(SetFlags != 0)
							m_DeviceInteraction.DevParameterSetFlags(tgt,SetFlags);
						else
							m_DeviceInteraction.DevParameterUpdate(tgt,trg);
						/*------------------------------------------------*/
						/* has wrong flags if paramValue is locked! => it is no possible to get a value from a locked object */
						m_DeviceInteraction.DevParameterValueUpdate(tgt,trg);
					}
				}
			}

			// wait until Queue is empty and then return
			while(!m_DeviceInteraction.IsThreadEmpty)
			{
				System.Threading.Thread.Sleep(100);
			}
			
			if(isDebugEnabled) log.Debug("HandleCopyDataset_Offline2Online()");
		}

		// dataset copy mechanism online -> offline
		private void HandleCopyDataset_Online2Offline()
		{
			if(isDebugEnabled) log.Debug("HandleCopyDataset_Online2Offline");
			eOnOfflineIdx src = eOnOfflineIdx.Online;
			eOnOfflineIdx trg = eOnOfflineIdx.Offline;

			// for every value attribute
			for(DeviceDriver.Types.eAttributeIdx attr = DeviceDriver.Types.eAttributeIdx.first_Attribute;
				attr < DeviceDriver.Types.eAttributeIdx.last_Attribute;
				attr = attr + 1)
			{
				if(CAttributeIdx.IsValueAttrIdx(attr))
				{
					eParamIdx tgt = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
					/* if target parameter is NOT Online and locked, then copy */
					if( (m_DeviceInteraction.DevParameterGetFlags(tgt) & tParamFlags.is_write_cmd_active) == 0 )
					{
						int offset = 0;
						/* byte-wise copy */
						byte[] buffer = m_DeviceInteraction.DevParameterGetValue(tgt, src).GetValueBytes();
						m_DeviceInteraction.DevParameterGetValue(tgt, trg).SetValueBytes(buffer, ref offset);
						/*------------------------------------------------*/
						tParamFlags SetFlags = 0;
						// req_params_ready and is_offline_dirty are always cleared, and
						// is_offline_edited follows the state of is_online_edited.
						tParamFlags DelFlags = tParamFlags.req_params_ready | 
								tParamFlags.is_offline_dirty;
						
						if( (m_DeviceInteraction.DevParameterGetFlags(tgt) & tParamFlags.is_online_edited) != 0)
							SetFlags |= tParamFlags.is_offline_edited;
						else
							DelFlags |= tParamFlags.is_offline_edited;
						/*------------------------------------------------*/
						m_DeviceInteraction.DevParameterDelFlags(tgt, DelFlags);
						// is_offline_from_upload is set on every copied parameter, together with
						// is_offline_edited when that was chosen above.
						m_DeviceInteraction.DevParameterSetFlags(tgt, SetFlags | tParamFlags.is_offline_from_upload );
						// Unlike the offline-to-online direction, no DevParameterUpdate is
						// requested here; only the offline value update runs.
						m_DeviceInteraction.DevParameterValueUpdate(tgt,trg);
					}
				}
			}

			// wait until Queue is empty and then return
			while(!m_DeviceInteraction.IsThreadEmpty)
			{
				System.Threading.Thread.Sleep(100);
			}

			if(isDebugEnabled) log.Debug("HandleCopyDataset_Online2Offline()");
		}


		/// <summary>
		/// For each parameter, ParamDependendAttributes gives an inclusive Low..High range into
		/// DependendAttributes. Every attribute in that range gets IsDirty for this dataset and a
		/// status entry, but nothing is queued here.
		/// </summary>
		private void MarkDependendDirty(DeviceDriver.Types.eParamIdx param, eOnOfflineIdx OnOffl)
		{
			if(isDebugEnabled) log.Debug("MarkDependendDirty(" + param + ", " + OnOffl + ")");
			for(ushort tmp = ParamDependendAttributes[(int)param].Low ; tmp <= ParamDependendAttributes[(int)param].High; tmp++)
			{
				DeviceDriver.Types.eAttributeIdx attr = DependendAttributes[(int)tmp];
				AttributeSetFlags(attr, OnOffl, tAttributeFlags.IsDirty);
				EmitAttributeStatus(attr, OnOffl, "mark-dirty   ");
			}
			if(isDebugEnabled) log.Debug("MarkDependendDirty(): return()");
		}

		/// <summary>
		/// Queues only attributes that are both observed and computable. An unobserved but
		/// computable attribute just loses IsDirty, since no observer waits for it. An attribute
		/// still missing required parameters keeps its flags unchanged.
		/// </summary>
		internal void AttributeAddToComputationQueue(DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CDeviceDriver.Assert(((AttributeGetFlags(attr, OnOffl) & tAttributeFlags.IsConstant) == 0),
									"Do not use constant attributes " + attr + " in Function 'AttributeAddToComputationQueue'", log);

			if(IsObserved(attr, OnOffl) && IsComputable(attr, OnOffl))
			{
				AttributeSetFlags(attr, OnOffl, tAttributeFlags.IsQueued);
				m_ComputationQueue.Add(attr, OnOffl);
			}
			else if(!IsObserved(attr, OnOffl) && IsComputable(attr, OnOffl))
			{
				AttributeDelFlags(attr, OnOffl, tAttributeFlags.IsDirty);
			}
			/* else (IsObserved(OnOffl, attr) && !IsComputable(OnOffl, attr))...do nothing */
			/* else (!IsObserved(OnOffl, attr) && !IsComputable(OnOffl, attr))...do nothing */
		}

		/// <summary>
		/// Skips the observed and computable checks and, unlike HandleStartObserve, sets only
		/// IsQueued, not IsInWork.
		/// </summary>
		internal void AttributeAddToComputationQueueWithoutCheck(DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CDeviceDriver.Assert(((AttributeGetFlags(attr, OnOffl) & tAttributeFlags.IsConstant) == 0),
									"Do not use constant attributes " + attr + " in Function 'AttributeAddToComputationQueue'", log);

         
			AttributeSetFlags(attr, OnOffl, tAttributeFlags.IsQueued);
			m_ComputationQueue.Add(attr, OnOffl);
        }

		
		
		/// <summary>
		/// IsComputable compares these counters with the size of each attribute's required range,
		/// so increments and decrements must stay paired per parameter and dataset.
		/// </summary>
		private void IncNumAvailableRequiredInDependendAttributes(DeviceDriver.Types.eParamIdx param, eOnOfflineIdx OnOffl)
		{
			if(isDebugEnabled) log.Debug("IncNumAvailableRequiredInDependendAttributes(" + param + ", " + OnOffl + ")");
			for(ushort tmp = ParamDependendAttributes[(int)param].Low ;
				tmp <= ParamDependendAttributes[(int)param].High;
				tmp++)
			{
				DeviceDriver.Types.eAttributeIdx attr = DependendAttributes[(int)tmp];
				AttributeIncNumAvailableRequired(attr, OnOffl);
			}
			if(isDebugEnabled) log.Debug("IncNumAvailableRequiredInDependendAttributes(): return()");
		}


		private void DecNumAvailableRequiredInDependendAttributes(DeviceDriver.Types.eParamIdx param, eOnOfflineIdx OnOffl)
		{
			if(isDebugEnabled) log.Debug("DecNumAvailableRequiredInDependendAttributes(" + param + ", " + OnOffl + ")");
			for(ushort tmp = ParamDependendAttributes[(int)param].Low ; tmp <= ParamDependendAttributes[(int)param].High; tmp++)
			{
				DeviceDriver.Types.eAttributeIdx attr = DependendAttributes[(int)tmp];
				AttributeDecNumAvailableRequired(attr, OnOffl);
			}
			if(isDebugEnabled) log.Debug("DecNumAvailableRequiredInDependendAttributes(): return()");
		} 


		/// <summary>
		/// Runs AttributeAddToComputationQueue for each dependent attribute, so each one is queued,
		/// cleared or left as it is according to its observed and computable state.
		/// </summary>
		private void MarkDependendComputable(DeviceDriver.Types.eParamIdx param, eOnOfflineIdx OnOffl)
		{
			if(isDebugEnabled) log.Debug("MarkDependendComputable(" + param + ", " + OnOffl + ")");
			for(ushort dependend = ParamDependendAttributes[(int)param].Low;
				dependend <= ParamDependendAttributes[(int)param].High;
				dependend++)
			{
				AttributeAddToComputationQueue(DependendAttributes[(int)dependend], OnOffl);
			}
			if(isDebugEnabled) log.Debug("MarkDependendComputable(): return()");
		}

		// static functions

		private static readonly DeviceDriver.Types.eParamIdx[] RequiredForCompute =
		{
			DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM31_MAX_NOTIFY,
			DeviceDriver.Types.eParamIdx.idxParam___analog_output_block_0_PARAM11_PV_SCALE3_UNITS_INDEX,
			DeviceDriver.Types.eParamIdx.idxParam___analog_output_block_0_PARAM12_XD_SCALE3_UNITS_INDEX,
			DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX,
			DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX,
			DeviceDriver.Types.eParamIdx.idxParam___output_splitter_0_PARAM10_OUT_1_RANGE3_UNITS_INDEX,
			DeviceDriver.Types.eParamIdx.idxParam___output_splitter_0_PARAM11_OUT_2_RANGE3_UNITS_INDEX,
		};

		/// <summary>
		/// Same length and order as RequiredForCompute above. The LIM_NOTIFY attribute sits at the
		/// position of MAX_NOTIFY, which its compute function reads, and UNIT2 sits at the position
		/// of XD_SCALE3_UNITS_INDEX, which its condition function reads. The ranges in
		/// ParamDependendAttributes decide which entries each parameter reaches.
		/// </summary>
		private static readonly DeviceDriver.Types.eAttributeIdx[] DependendAttributes =
		{
			DeviceDriver.Types.eAttributeIdx.attrIdx___resource_block_2_0_PARAM32_LIM_NOTIFY__cil_maximum_value_attr,
			DeviceDriver.Types.eAttributeIdx.attrIdx___analog_output_block_0_UNIT1___unit_ao_pv_cil_unit_relation_attr,
			DeviceDriver.Types.eAttributeIdx.attrIdx___analog_output_block_0_UNIT2___unit_ao_xd_cil_unit_relation_attr,
			DeviceDriver.Types.eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_UNIT3___unit_pid_trk_cil_unit_relation_attr,
			DeviceDriver.Types.eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_UNIT4___unit_pid_ff_cil_unit_relation_attr,
			DeviceDriver.Types.eAttributeIdx.attrIdx___output_splitter_0_UNIT1___unit_os_out_1_cil_unit_relation_attr,
			DeviceDriver.Types.eAttributeIdx.attrIdx___output_splitter_0_UNIT2___unit_os_out_2_cil_unit_relation_attr,
		};

		/// dependency from a parameter to attributes
		private static readonly DeviceDriver.Types.tDependendAttributes[] ParamDependendAttributes = InitParamDependendAttributes();

		/// <summary>
		/// One entry per attribute index in enum order (DDTables.cs). Each entry holds the compute
		/// function, null when there is none, and an inclusive range into RequiredForCompute, where
		/// -1 marks no requirements.
		/// </summary>
		internal static readonly DeviceDriver.Types.tAttribute_const[] Attribute_const = InitAttribute_const();
		#endregion


	#endregion
	}
}
