/*
 * Keeps the unit-string attributes of several function blocks in step with the units-index
 * parameters read from the device, and rescales values measured in those units when the unit
 * changes. Each unit attribute has two static methods. A condition method maps the units-index
 * enum through a unit list attribute to a string id, stores that id in the unit attribute, and
 * returns the old and new ids through ref. A compute method calls it with informObserver false and
 * then acts on any difference. Offline, while no upload or download is active, it rewrites each
 * dependent value through CUnitConversion.UnitConversion and SetValue. Online, outside the default
 * refresh mode, it calls Destroy on the same parameters. It then clears IsDirty and informs
 * observers once.
 */
using System;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// devicename = 0x4607059
    /// blockcount = 515
    /// devicetype = 1
    /// dd_revision = 2
    /// </summary>
    public partial class CAttributeComputation
	{
		#region Attribute Compute Implementation

		#region Implementation

		// Compute Attr: UNIT2 (proportional_integral_derivative_block_0_UNIT2) Condition
		// ---------------------------------------------------------
		// Calculates value for old/new unit in separate function
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT2___unit_pid_out_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			// Reset first, because the incoming ref value is ignored. It stays 0 when the enum
			// code is not found in the unit list below, and 0 is then what the attribute receives.
			newUnit = 0;	// No unit change
			uint paramEnum;

			// Reads the current units-index code of the block's output scale for this idx. The
			// cast requires DevParameterGetValue to return a CAttrValueEnum2 for this parameter;
			// otherwise an InvalidCastException is thrown.
			paramEnum = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX, idx)).value;
			
			// Resolves, from the two table numbers, the attribute that holds the list of
			// selectable units for this parameter.
			eAttributeIdx listAttr = CAttributeIdTable.GetTLOAttributeId(373, 8);
			// Runs the list attribute's own compute routine, if Attribute_const registers one,
			// before the list is read on the next line. A null entry means the list is read as
			// currently stored.
			if (Attribute_const[(int)listAttr].StartCompute != null) Attribute_const[(int)listAttr].StartCompute(me, listAttr, idx);
			CAttrValueEnumList unitList = (CAttrValueEnumList)me.AttributeGetValue(listAttr, idx);
			// GetItem_ItemNo gives the list position of the enum code, or -1 when the code is not
			// listed. A code that is not listed leaves newUnit at 0.
			int itemNo = unitList.GetItem_ItemNo(paramEnum);
			if (itemNo != -1)
			{
				// The item's label is itself an attribute index, and the CAttrValueStringId value
				// of that attribute is the unit id that becomes newUnit.
				eAttributeIdx itemIdx = (eAttributeIdx)unitList.GetItem_Label((ushort)itemNo);
				CAttrValueStringId label = (CAttrValueStringId)me.AttributeGetValue(itemIdx, idx);
				newUnit = label.value;
			}
			// Captures the previous unit id before it is overwritten, so the caller can compare
			// the two. The attribute always takes newUnit, even when newUnit is 0 or unchanged.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;

			// Compute methods pass false and notify on their own after rescaling, so observers see
			// the new unit together with the rewritten values. A true caller gets the flag cleared
			// and observers informed right here.
			if (informObserver)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.IsDirty);
				me.AttributeInformObservers(attr, idx);
			}
		}


		// Compute Attr: UNIT3 (proportional_integral_derivative_block_0_UNIT3)
		// ---------
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT3___unit_pid_trk_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Both ids start at 0 and are filled in by the condition method through ref.
			ushort newUnit = 0;
			ushort oldUnit = 0;

			// Must run before the comparison below, because this call both updates the unit
			// attribute and reports which id it replaced.
			StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT3___unit_pid_trk_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);

			// Rescaling needs a real change away from a nonzero unit. Example: old 12 and new 12
			// skips it, old 0 and new 12 skips it, and old 12 and new 15 enters it. Old is 0, for
			// instance, after an earlier condition run found no matching list item.
			if (   newUnit != oldUnit
				&& oldUnit != 0)
			{
				// Offline values are converted and written here. The online branch below converts
				// nothing locally.
				if (idx == eOnOfflineIdx.Offline)
				{
					// While UpDownloadActive is true, no value is rewritten. The unit attribute
					// has still been updated, and observers are still informed at the end.
					if (!me.m_DeviceInteraction.UpDownloadActive)
					{
						// Edit the necessary commands to read parameters of your choice
						double tmpDouble;
						double newValue;
	
						// Each dependent value is read from its ParamValueAttr attribute in
						// whatever numeric type it holds and widened to double. The chained casts
						// throw InvalidCastException if the value is not an IParamValue
						// implementing IAttrValueSingleValueBase.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
						// Arguments go in the order new unit, value, old unit. The result is
						// written to the matching parameter for the same idx, so each read is
						// paired with the SetValue of the same parameter.
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100, idx, newValue);
	
						// Same read, convert and write sequence for the next tracking parameter.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0, idx, newValue);
	
						// Third and last value tied to this unit. Any further parameter that uses
						// the unit needs its own three lines here and a Destroy line in the online
						// branch.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM39_TRK_VAL2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM39_TRK_VAL2_VALUE, idx, newValue);
					}
				}
				// Needed part of the attribute compute method !!
				else
				{
					// Online, the values are left untouched in REFRESH_MODE_DEFAULT. In any other
					// refresh mode, Destroy is called on each dependent parameter for this idx.
					if (me.m_DeviceInteraction.RefreshMode != (int)eRefreshModeType.REFRESH_MODE_DEFAULT)
					{
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM39_TRK_VAL2_VALUE, idx);
					}
				}
			}

			// Runs on every path, whether the unit changed or not. The flag is cleared and
			// observers are notified once, after any SetValue or Destroy calls above.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.IsDirty);
			me.AttributeInformObservers(attr, idx);

		}	// End of method StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT3___unit_pid_trk_cil_unit_relation_attr
		
		// Compute Attr: UNIT3 (proportional_integral_derivative_block_0_UNIT3) Condition
		// ---------------------------------------------------------
		// Calculates value for old/new unit in separate function
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT3___unit_pid_trk_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			// Reset so that an enum code missing from the list yields unit 0.
			newUnit = 0;	// No unit change
			uint paramEnum;

			// Source of the unit for the tracking values: the units-index code of the tracking
			// scale parameter, which must come back as a CAttrValueEnum2.
			paramEnum = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX, idx)).value;
			
			// Unit list attribute for this parameter, found through the attribute id table.
			eAttributeIdx listAttr = CAttributeIdTable.GetTLOAttributeId(411, 8);
			// Refreshes the list through its registered compute routine, if there is one, before
			// it is searched.
			if (Attribute_const[(int)listAttr].StartCompute != null) Attribute_const[(int)listAttr].StartCompute(me, listAttr, idx);
			CAttrValueEnumList unitList = (CAttrValueEnumList)me.AttributeGetValue(listAttr, idx);
			// -1 signals that the code is not in the list, leaving newUnit at 0.
			int itemNo = unitList.GetItem_ItemNo(paramEnum);
			if (itemNo != -1)
			{
				eAttributeIdx itemIdx = (eAttributeIdx)unitList.GetItem_Label((ushort)itemNo);
				CAttrValueStringId label = (CAttrValueStringId)me.AttributeGetValue(itemIdx, idx);
				newUnit = label.value;
			}
			// The old id is read before the store. Both ids go back to the caller, which decides
			// whether to rescale.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;

			// Only a caller passing true gets notification here. The UNIT3 compute method passes
			// false.
			if (informObserver)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.IsDirty);
				me.AttributeInformObservers(attr, idx);
			}
		}


		// Compute Attr: UNIT4 (proportional_integral_derivative_block_0_UNIT4)
		// ---------
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT4___unit_pid_ff_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Filled in by the condition method through ref.
			ushort newUnit = 0;
			ushort oldUnit = 0;

			// Updates the feed-forward unit attribute and reports the replaced and new ids.
			StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT4___unit_pid_ff_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);

			// Same gate as the other compute methods: a changed id and a nonzero previous id.
			if (   newUnit != oldUnit
				&& oldUnit != 0)
			{
				// Offline edits happen only here. Online values are only destroyed, below.
				if (idx == eOnOfflineIdx.Offline)
				{
					// Skipped entirely during an upload or download.
					if (!me.m_DeviceInteraction.UpDownloadActive)
					{
						// Edit the necessary commands to read parameters of your choice
						double tmpDouble;
						double newValue;
	
						// Feed-forward value read from its attribute, converted from the old to
						// the new unit id, then set on the parameter.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM40_FF_VAL2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM40_FF_VAL2_VALUE, idx, newValue);
	
						// Next feed-forward scale parameter, handled with the same sequence.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100, idx, newValue);
	
						// Last of the three feed-forward values. It must also appear in the
						// Destroy list below to stay consistent online.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0, idx, newValue);
					}
				}
				// Needed part of the attribute compute method !!
				else
				{
					// Outside REFRESH_MODE_DEFAULT, the three feed-forward parameters are
					// destroyed for this idx instead of being converted.
					if (me.m_DeviceInteraction.RefreshMode != (int)eRefreshModeType.REFRESH_MODE_DEFAULT)
					{
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM40_FF_VAL2_VALUE, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0, idx);
					}
				}
			}

			// Reached on every path, so observers hear of the unit attribute once per computation.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.IsDirty);
			me.AttributeInformObservers(attr, idx);

		}	// End of method StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT4___unit_pid_ff_cil_unit_relation_attr
		
		// Compute Attr: UNIT4 (proportional_integral_derivative_block_0_UNIT4) Condition
		// ---------------------------------------------------------
		// Calculates value for old/new unit in separate function
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT4___unit_pid_ff_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			// Reset so that an unlisted code stores 0 in the attribute.
			newUnit = 0;	// No unit change
			uint paramEnum;

			// Units-index code of the feed-forward scale parameter, which must come back as a
			// CAttrValueEnum2.
			paramEnum = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX, idx)).value;
			
			// Unit list for the feed-forward scale, located in the attribute id table.
			eAttributeIdx listAttr = CAttributeIdTable.GetTLOAttributeId(421, 8);
			// Recomputes the list first when Attribute_const holds a compute routine for it.
			if (Attribute_const[(int)listAttr].StartCompute != null) Attribute_const[(int)listAttr].StartCompute(me, listAttr, idx);
			CAttrValueEnumList unitList = (CAttrValueEnumList)me.AttributeGetValue(listAttr, idx);
			int itemNo = unitList.GetItem_ItemNo(paramEnum);
			// Only a listed code produces a nonzero unit id.
			if (itemNo != -1)
			{
				eAttributeIdx itemIdx = (eAttributeIdx)unitList.GetItem_Label((ushort)itemNo);
				CAttrValueStringId label = (CAttrValueStringId)me.AttributeGetValue(itemIdx, idx);
				newUnit = label.value;
			}
			// The previous id goes back to the caller. The new id is stored unconditionally.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;

			// Notification is left to the caller when informObserver is false.
			if (informObserver)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.IsDirty);
				me.AttributeInformObservers(attr, idx);
			}
		}


		// Compute Attr: UNIT1 (output_splitter_0_UNIT1)
		// ---------
		private static void StartCompute_attrIdx___output_splitter_0_UNIT1___unit_os_out_1_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Output splitter unit ids, filled in by the condition method through ref.
			ushort newUnit = 0;
			ushort oldUnit = 0;

			// Updates the first output unit attribute before any comparison.
			StartCompute_attrIdx___output_splitter_0_UNIT1___unit_os_out_1_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);

			// A change from a nonzero unit is required before anything is converted or destroyed.
			if (   newUnit != oldUnit
				&& oldUnit != 0)
			{
				// Offline path, which rewrites a single value.
				if (idx == eOnOfflineIdx.Offline)
				{
					// No rewrite while an upload or download is active.
					if (!me.m_DeviceInteraction.UpDownloadActive)
					{
						// Edit the necessary commands to read parameters of your choice
						double tmpDouble;
						double newValue;
	
						// This unit governs one value here, read from its attribute and widened to
						// double.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___output_splitter_0_PARAM8_OUT_12_VALUE__ParamValueAttr, idx)).GetValueAnyType());
						// Conversion from the old unit id to the new one, with the new id passed
						// first.
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						// Writes the converted value to the splitter's first output parameter for
						// the same idx.
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___output_splitter_0_PARAM8_OUT_12_VALUE, idx, newValue);
					}
				}
				// Needed part of the attribute compute method !!
				else
				{
					// Outside the default refresh mode, the first output parameter is destroyed
					// online rather than converted.
					if (me.m_DeviceInteraction.RefreshMode != (int)eRefreshModeType.REFRESH_MODE_DEFAULT)
					{
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___output_splitter_0_PARAM8_OUT_12_VALUE, idx);
					}
				}
			}

			// Clears IsDirty and informs observers after the optional write or Destroy.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.IsDirty);
			me.AttributeInformObservers(attr, idx);

		}	// End of method StartCompute_attrIdx___output_splitter_0_UNIT1___unit_os_out_1_cil_unit_relation_attr
		
		// Compute Attr: UNIT1 (output_splitter_0_UNIT1) Condition
		// ---------------------------------------------------------
		// Calculates value for old/new unit in separate function
		private static void StartCompute_attrIdx___output_splitter_0_UNIT1___unit_os_out_1_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			// Reset so that a code missing from the list gives unit 0.
			newUnit = 0;	// No unit change
			uint paramEnum;

			// Units-index code of the first output's range, which must be a CAttrValueEnum2.
			paramEnum = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___output_splitter_0_PARAM10_OUT_1_RANGE3_UNITS_INDEX, idx)).value;
			
			// Unit list attribute for the first output range.
			eAttributeIdx listAttr = CAttributeIdTable.GetTLOAttributeId(722, 8);
			// Refreshes the list through its compute routine when one is registered.
			if (Attribute_const[(int)listAttr].StartCompute != null) Attribute_const[(int)listAttr].StartCompute(me, listAttr, idx);
			CAttrValueEnumList unitList = (CAttrValueEnumList)me.AttributeGetValue(listAttr, idx);
			// Position of the code in the list, or -1 when the code is absent.
			int itemNo = unitList.GetItem_ItemNo(paramEnum);
			if (itemNo != -1)
			{
				eAttributeIdx itemIdx = (eAttributeIdx)unitList.GetItem_Label((ushort)itemNo);
				CAttrValueStringId label = (CAttrValueStringId)me.AttributeGetValue(itemIdx, idx);
				newUnit = label.value;
			}
			// Old id captured and returned, then replaced by newUnit.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;

			// Skipped when the compute method calls this with false.
			if (informObserver)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.IsDirty);
				me.AttributeInformObservers(attr, idx);
			}
		}


		// Compute Attr: UNIT2 (output_splitter_0_UNIT2)
		// ---------
		private static void StartCompute_attrIdx___output_splitter_0_UNIT2___unit_os_out_2_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Ids for the splitter's second output, filled in through ref.
			ushort newUnit = 0;
			ushort oldUnit = 0;

			// Sets the second output unit attribute and reports both ids.
			StartCompute_attrIdx___output_splitter_0_UNIT2___unit_os_out_2_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);

			// Rescaling is gated on a real change away from a nonzero unit.
			if (   newUnit != oldUnit
				&& oldUnit != 0)
			{
				// Offline path that rewrites the single dependent value.
				if (idx == eOnOfflineIdx.Offline)
				{
					// Skipped while UpDownloadActive is true.
					if (!me.m_DeviceInteraction.UpDownloadActive)
					{
						// Edit the necessary commands to read parameters of your choice
						double tmpDouble;
						double newValue;
	
						// Reads the second output value before conversion.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___output_splitter_0_PARAM9_OUT_22_VALUE__ParamValueAttr, idx)).GetValueAnyType());
						// Converts the value, passing the new id first and the old id last.
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						// Stores the result on the second output parameter for this idx.
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___output_splitter_0_PARAM9_OUT_22_VALUE, idx, newValue);
					}
				}
				// Needed part of the attribute compute method !!
				else
				{
					// Online, the value is destroyed only when the refresh mode is not
					// REFRESH_MODE_DEFAULT.
					if (me.m_DeviceInteraction.RefreshMode != (int)eRefreshModeType.REFRESH_MODE_DEFAULT)
					{
						// Destroys only the second output's parameter. The first output's unit is
						// handled separately above.
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___output_splitter_0_PARAM9_OUT_22_VALUE, idx);
					}
				}
			}

			// Common end: clears the flag and notifies observers once.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.IsDirty);
			me.AttributeInformObservers(attr, idx);

		}	// End of method StartCompute_attrIdx___output_splitter_0_UNIT2___unit_os_out_2_cil_unit_relation_attr
		
		// Compute Attr: UNIT2 (output_splitter_0_UNIT2) Condition
		// ---------------------------------------------------------
		// Calculates value for old/new unit in separate function
		private static void StartCompute_attrIdx___output_splitter_0_UNIT2___unit_os_out_2_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			// Reset so that an unlisted code stores 0.
			newUnit = 0;	// No unit change
			uint paramEnum;

			// Units-index code of the second output's range, which must be a CAttrValueEnum2.
			paramEnum = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___output_splitter_0_PARAM11_OUT_2_RANGE3_UNITS_INDEX, idx)).value;
			
			// Unit list attribute for the second output range.
			eAttributeIdx listAttr = CAttributeIdTable.GetTLOAttributeId(726, 8);
			// Recomputes the list first when Attribute_const has a routine for it.
			if (Attribute_const[(int)listAttr].StartCompute != null) Attribute_const[(int)listAttr].StartCompute(me, listAttr, idx);
			CAttrValueEnumList unitList = (CAttrValueEnumList)me.AttributeGetValue(listAttr, idx);
			// -1 means the code has no list entry.
			int itemNo = unitList.GetItem_ItemNo(paramEnum);
			if (itemNo != -1)
			{
				eAttributeIdx itemIdx = (eAttributeIdx)unitList.GetItem_Label((ushort)itemNo);
				CAttrValueStringId label = (CAttrValueStringId)me.AttributeGetValue(itemIdx, idx);
				newUnit = label.value;
			}
			// Returns the replaced id and stores the new one unconditionally.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;

			// Only a true caller gets notification here.
			if (informObserver)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.IsDirty);
				me.AttributeInformObservers(attr, idx);
			}
		}


		// Compute Attr: UNIT1 (analog_output_block_0_UNIT1)
		// ---------
		private static void StartCompute_attrIdx___analog_output_block_0_UNIT1___unit_ao_pv_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Analog output unit ids, filled in by the condition method through ref.
			ushort newUnit = 0;
			ushort oldUnit = 0;

			// Sets the process-value unit attribute and reports the replaced id.
			StartCompute_attrIdx___analog_output_block_0_UNIT1___unit_ao_pv_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);

			// The analog output unit has the most dependents, nine values, and all of them are
			// gated on this single comparison.
			if (   newUnit != oldUnit
				&& oldUnit != 0)
			{
				// Offline, each of the nine values is converted in turn.
				if (idx == eOnOfflineIdx.Offline)
				{
					// No value is rewritten during an upload or download, but the unit attribute
					// has already changed.
					if (!me.m_DeviceInteraction.UpDownloadActive)
					{
						// Edit the necessary commands to read parameters of your choice
						double tmpDouble;
						double newValue;
	
						// Process value, read and widened to double.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM7_PV2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
						// Each conversion uses the same pair of ids, so all nine values move from
						// the same old unit to the same new one.
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM7_PV2_VALUE, idx, newValue);
	
						// Setpoint value, handled with the same sequence.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM8_SP2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM8_SP2_VALUE, idx, newValue);
	
						// Upper scale bound of the process value.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM11_PV_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM11_PV_SCALE1_EU_100, idx, newValue);
	
						// Lower scale bound of the process value.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM11_PV_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM11_PV_SCALE2_EU_0, idx, newValue);
	
						// Cascade input value.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM17_CAS_IN2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM17_CAS_IN2_VALUE, idx, newValue);
	
						// Setpoint high limit. It is rescaled independently of the setpoint, with
						// no check against it.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM20_SP_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM20_SP_HI_LIM, idx, newValue);
	
						// Setpoint low limit, converted with the same ids.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM21_SP_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM21_SP_LO_LIM, idx, newValue);
	
						// Back-calculation output value.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM25_BKCAL_OUT2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM25_BKCAL_OUT2_VALUE, idx, newValue);
	
						// Remote cascade input value.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM26_RCAS_IN2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM26_RCAS_IN2_VALUE, idx, newValue);
	
						// Remote cascade output value. The nine parameters here match the nine
						// Destroy calls below one for one.
						tmpDouble = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_output_block_0_PARAM28_RCAS_OUT2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
						newValue = CUnitConversion.UnitConversion(newUnit, tmpDouble, oldUnit);
						me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_output_block_0_PARAM28_RCAS_OUT2_VALUE, idx, newValue);
					}
				}
				// Needed part of the attribute compute method !!
				else
				{
					// Online, outside REFRESH_MODE_DEFAULT, all nine dependent parameters are
					// destroyed for this idx.
					if (me.m_DeviceInteraction.RefreshMode != (int)eRefreshModeType.REFRESH_MODE_DEFAULT)
					{
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM7_PV2_VALUE, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM8_SP2_VALUE, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM11_PV_SCALE1_EU_100, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM11_PV_SCALE2_EU_0, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM17_CAS_IN2_VALUE, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM20_SP_HI_LIM, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM21_SP_LO_LIM, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM25_BKCAL_OUT2_VALUE, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM26_RCAS_IN2_VALUE, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_output_block_0_PARAM28_RCAS_OUT2_VALUE, idx);
					}
				}
			}

			// Runs after whichever branch was taken, so observers are informed exactly once.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.IsDirty);
			me.AttributeInformObservers(attr, idx);

		}	// End of method StartCompute_attrIdx___analog_output_block_0_UNIT1___unit_ao_pv_cil_unit_relation_attr
		
		// Compute Attr: UNIT1 (analog_output_block_0_UNIT1) Condition
		// ---------------------------------------------------------
		// Calculates value for old/new unit in separate function
		private static void StartCompute_attrIdx___analog_output_block_0_UNIT1___unit_ao_pv_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			// Reset so that an unlisted code yields unit 0.
			newUnit = 0;	// No unit change
			uint paramEnum;

			// Units-index code of the process-value scale, which must come back as a
			// CAttrValueEnum2.
			paramEnum = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM11_PV_SCALE3_UNITS_INDEX, idx)).value;
			
			// Unit list attribute for the process-value scale.
			eAttributeIdx listAttr = CAttributeIdTable.GetTLOAttributeId(854, 8);
			// Runs the list's compute routine first, if one is registered.
			if (Attribute_const[(int)listAttr].StartCompute != null) Attribute_const[(int)listAttr].StartCompute(me, listAttr, idx);
			CAttrValueEnumList unitList = (CAttrValueEnumList)me.AttributeGetValue(listAttr, idx);
			// Position of the code in the list, or -1 when the code is absent.
			int itemNo = unitList.GetItem_ItemNo(paramEnum);
			if (itemNo != -1)
			{
				eAttributeIdx itemIdx = (eAttributeIdx)unitList.GetItem_Label((ushort)itemNo);
				CAttrValueStringId label = (CAttrValueStringId)me.AttributeGetValue(itemIdx, idx);
				newUnit = label.value;
			}
			// The previous id is returned, and the attribute is overwritten with newUnit even when
			// newUnit is 0.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;

			// The analog output compute method passes false, so it notifies observers itself after
			// rescaling.
			if (informObserver)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.IsDirty);
				me.AttributeInformObservers(attr, idx);
			}
		}


		#endregion Implementation

		#endregion Attribute Compute Implementation
	}
}
