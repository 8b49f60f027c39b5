/*
 * Declares the index numbers by which the driver addresses DD parameters, attributes and menu
 * items, and the delegate that computes one attribute. The numbering ties the enums together: a
 * parameter's row index in eParamIdx also fixes its value attribute in eAttributeIdx, at VALUE_IDX
 * plus that index. tStartCompute takes an eAttributeIdx together with an online/offline index, so
 * the attribute numbers are shared by both sides. The small internal enums borrow their numbers
 * from global::Types.eTLOAttributeIdx, so a cast between them keeps the value. Only the named
 * indices appear here; the gaps between them are indices that have no name.
 */
using System;

namespace DeviceDriver.Types
{
    /// <summary>
    /// The parameters of the DD that the driver holds a value for: the variables that the driver,
    /// the SDK and the pages name, each held by the device at the FMS address of its row in
    /// CDeviceInteraction.InitDevParameters_const (the same order); the local variables of the DD
    /// add-ons have no address. Only the parameters named in code carry a name here.
    /// </summary>
    public enum eParamIdx
    {
        /// <summary>
        /// Sentinel for "no parameter". It lies below 0..PN-1, so it never matches a real row, but
        /// it must be checked before being used to index anything laid out in parameter order.
        /// </summary>
        noParamIdx = -1,
        /// <summary>
        /// Indices 0 to 22 run without gaps. From 1 on, each block has a TARGET/ACTUAL pair of mode
        /// entries at consecutive indices, so ACTUAL is always TARGET + 1 (for example, 17 and 18
        /// for XDTB_MAIN).
        /// </summary>
        idxParam___resource_block_2_0_PARAM1_ST_REV = 0,
        idxParam___resource_block_2_0_PARAM5_MODE_BLK1_TARGET = 1,
        idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL = 2,
        idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK1_TARGET = 3,
        idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL = 4,
        idxParam___discrete_output_block_0_PARAM5_MODE_BLK1_TARGET = 5,
        idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL = 6,
        idxParam___discrete_input_block_0_PARAM5_MODE_BLK1_TARGET = 7,
        idxParam___discrete_input_block_0_PARAM5_MODE_BLK2_ACTUAL = 8,
        idxParam___discrete_input_block_1_PARAM5_MODE_BLK1_TARGET = 9,
        idxParam___discrete_input_block_1_PARAM5_MODE_BLK2_ACTUAL = 10,
        idxParam___output_splitter_0_PARAM5_MODE_BLK1_TARGET = 11,
        idxParam___output_splitter_0_PARAM5_MODE_BLK2_ACTUAL = 12,
        idxParam___input_selector_0_PARAM5_MODE_BLK1_TARGET = 13,
        idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL = 14,
        idxParam___analog_output_block_0_PARAM5_MODE_BLK1_TARGET = 15,
        idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL = 16,
        idxParam_XDTB_MAIN_0_PARAM5_MODE_BLK1_TARGET = 17,
        idxParam_XDTB_MAIN_0_PARAM5_MODE_BLK2_ACTUAL = 18,
        idxParam_XDTB_TECH_0_PARAM5_MODE_BLK1_TARGET = 19,
        idxParam_XDTB_TECH_0_PARAM5_MODE_BLK2_ACTUAL = 20,
        idxParam_XDTB_MD_0_PARAM5_MODE_BLK1_TARGET = 21,
        idxParam_XDTB_MD_0_PARAM5_MODE_BLK2_ACTUAL = 22,
        /// <summary>
        /// Indices 23 to 25 have no name but are still counted in PN. Numbering resumes at 26, so
        /// these values cannot be recomputed by counting the members above.
        /// </summary>
        idxParam___resource_block_2_0_PARAM31_MAX_NOTIFY = 26,
        idxParam___analog_output_block_0_PARAM7_PV2_VALUE = 27,
        idxParam___analog_output_block_0_PARAM8_SP2_VALUE = 28,
        idxParam___analog_output_block_0_PARAM9_OUT2_VALUE = 29,
        idxParam___analog_output_block_0_PARAM10_SIMULATE2_SIMULATE_VALUE = 30,
        idxParam___analog_output_block_0_PARAM10_SIMULATE4_TRANSDUCER_VALUE = 31,
        idxParam___analog_output_block_0_PARAM11_PV_SCALE1_EU_100 = 32,
        idxParam___analog_output_block_0_PARAM11_PV_SCALE2_EU_0 = 33,
        idxParam___analog_output_block_0_PARAM11_PV_SCALE3_UNITS_INDEX = 34,
        idxParam___analog_output_block_0_PARAM12_XD_SCALE3_UNITS_INDEX = 35,
        idxParam___analog_output_block_0_PARAM16_READBACK2_VALUE = 36,
        idxParam___analog_output_block_0_PARAM17_CAS_IN2_VALUE = 37,
        idxParam___analog_output_block_0_PARAM20_SP_HI_LIM = 38,
        idxParam___analog_output_block_0_PARAM21_SP_LO_LIM = 39,
        idxParam___analog_output_block_0_PARAM24_FSTATE_VAL = 40,
        idxParam___analog_output_block_0_PARAM25_BKCAL_OUT2_VALUE = 41,
        idxParam___analog_output_block_0_PARAM26_RCAS_IN2_VALUE = 42,
        idxParam___analog_output_block_0_PARAM28_RCAS_OUT2_VALUE = 43,
        /// <summary>
        /// The UNITS_INDEX parameters (34, 35, 44, 47, 52, 55, 56) have no named value attribute
        /// below; only the attribute arithmetic VALUE_IDX + index locates them.
        /// </summary>
        idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX = 44,
        idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100 = 45,
        idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0 = 46,
        idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX = 47,
        idxParam___proportional_integral_derivative_block_0_PARAM39_TRK_VAL2_VALUE = 48,
        idxParam___proportional_integral_derivative_block_0_PARAM40_FF_VAL2_VALUE = 49,
        idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100 = 50,
        idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0 = 51,
        idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX = 52,
        idxParam___output_splitter_0_PARAM8_OUT_12_VALUE = 53,
        idxParam___output_splitter_0_PARAM9_OUT_22_VALUE = 54,
        idxParam___output_splitter_0_PARAM10_OUT_1_RANGE3_UNITS_INDEX = 55,
        idxParam___output_splitter_0_PARAM11_OUT_2_RANGE3_UNITS_INDEX = 56,
        /// <summary>
        /// Number of parameters.
        /// </summary>
        PN = 188
    }

    /// <summary>
    /// The attributes of the DD items, in ranges: constants and lists, unit relations, menu items,
    /// method definitions, then one value attribute per parameter (VALUE_IDX + eParamIdx). The
    /// range bounds keep the names that CAttributeIdx tests.
    /// </summary>
    public enum eAttributeIdx
    {
        noAttribute = -1,
        first_Attribute = 0,
        /// <summary>
        /// Shares the value 0 with first_Attribute. Because several members here have equal values,
        /// Enum.ToString and Enum.GetName may return either name for such a value, so compare these
        /// members by value and not by name.
        /// </summary>
        attrIdx_ValidityTrue = 0,
        attrIdx_HandlingRead = 1,
        attrIdx_HandlingReadWrite = 2,
        idxDevAttr = 3,
        idxAlarmsValue = 4,
        idxAOValue = 5,
        idxCbCOC1EditBlockInputs = 6,
        idxDIBlockValue = 7,
        idxDisplayValue = 8,
        idxHRFaultHandlingValue = 9,
        idxIOMValue = 10,
        idxManualDriveValue = 11,
        idxMIOValue = 12,
        idxMPLVDTValue = 13,
        idxParametersValue = 14,
        idxPCValue = 15,
        /// <summary>
        /// The enumeration lists lie between 24 and 42. Their individual list entries take the
        /// unnamed indices in between.
        /// </summary>
        attrIdx_EnumList_UNITS = 24,
        attrIdx_EnumList_PRESSURE_UNITS = 26,
        attrIdx_EnumList_TEMP_UNITS = 29,
        attrIdx_EnumList_MD_LEVELS = 33,
        attrIdx_EnumList_IDENTCHECK = 42,
        attrIdx___resource_block_2_0_PARAM32_LIM_NOTIFY__cil_maximum_value_attr = 43,
        attrIdx___analog_output_block_0_UNIT1___unit_ao_pv_cil_unit_relation_attr = 44,
        attrIdx___analog_output_block_0_UNIT2___unit_ao_xd_cil_unit_relation_attr = 45,
        attrIdx___proportional_integral_derivative_block_0_UNIT3___unit_pid_trk_cil_unit_relation_attr = 46,
        attrIdx___proportional_integral_derivative_block_0_UNIT4___unit_pid_ff_cil_unit_relation_attr = 47,
        attrIdx___output_splitter_0_UNIT1___unit_os_out_1_cil_unit_relation_attr = 48,
        attrIdx___output_splitter_0_UNIT2___unit_os_out_2_cil_unit_relation_attr = 49,
        /// <summary>
        /// A range bound, not a separate attribute. It has the same value, 44, as the first unit
        /// relation, so the unit relations start exactly here.
        /// </summary>
        UNIT_RELATION_IDX = 44,
        /// <summary>
        /// Has the same value, 49, as the last unit relation (the output splitter's UNIT2), and
        /// UNITS_IDX follows immediately at 50.
        /// </summary>
        MME_LEVEL_PRESSURE_RELATION = 49,
        UNITS_IDX = 50,
        MMPHIGP_RANGE_PRESSURE_MENUITEMS = 81,
        /// <summary>
        /// CALIBRATION_IDX (82) through TOTALIZER_RESET_TOTALIZER_METHOD (91) close the range just
        /// below VALUE_IDX, which marks the start of the value attributes.
        /// </summary>
        CALIBRATION_IDX = 82,
        TOTALIZER_RESET_TOTALIZER_METHOD = 91,
        /// <summary>
        /// Base of the value attributes. Parameter index p maps to attribute VALUE_IDX + p, and the
        /// reverse is attribute minus 92. AttributeOffset_Lastcil_variable_type_attr on the next
        /// line is only a second name for this same value.
        /// </summary>
        VALUE_IDX = 92,
        AttributeOffset_Lastcil_variable_type_attr = VALUE_IDX,
        /// <summary>
        /// Example of the mapping: MAX_NOTIFY is parameter 26, so its value attribute is 92 + 26 =
        /// 118. If a parameter's number in eParamIdx changes, the matching member here must change
        /// with it.
        /// </summary>
        attrIdx___resource_block_2_0_PARAM31_MAX_NOTIFY__ParamValueAttr = VALUE_IDX + 26,
        attrIdx___analog_output_block_0_PARAM7_PV2_VALUE__ParamValueAttr = VALUE_IDX + 27,
        attrIdx___analog_output_block_0_PARAM8_SP2_VALUE__ParamValueAttr = VALUE_IDX + 28,
        attrIdx___analog_output_block_0_PARAM9_OUT2_VALUE__ParamValueAttr = VALUE_IDX + 29,
        attrIdx___analog_output_block_0_PARAM10_SIMULATE2_SIMULATE_VALUE__ParamValueAttr = VALUE_IDX + 30,
        attrIdx___analog_output_block_0_PARAM10_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr = VALUE_IDX + 31,
        attrIdx___analog_output_block_0_PARAM11_PV_SCALE1_EU_100__ParamValueAttr = VALUE_IDX + 32,
        attrIdx___analog_output_block_0_PARAM11_PV_SCALE2_EU_0__ParamValueAttr = VALUE_IDX + 33,
        attrIdx___analog_output_block_0_PARAM16_READBACK2_VALUE__ParamValueAttr = VALUE_IDX + 36,
        attrIdx___analog_output_block_0_PARAM17_CAS_IN2_VALUE__ParamValueAttr = VALUE_IDX + 37,
        attrIdx___analog_output_block_0_PARAM20_SP_HI_LIM__ParamValueAttr = VALUE_IDX + 38,
        attrIdx___analog_output_block_0_PARAM21_SP_LO_LIM__ParamValueAttr = VALUE_IDX + 39,
        attrIdx___analog_output_block_0_PARAM24_FSTATE_VAL__ParamValueAttr = VALUE_IDX + 40,
        attrIdx___analog_output_block_0_PARAM25_BKCAL_OUT2_VALUE__ParamValueAttr = VALUE_IDX + 41,
        attrIdx___analog_output_block_0_PARAM26_RCAS_IN2_VALUE__ParamValueAttr = VALUE_IDX + 42,
        attrIdx___analog_output_block_0_PARAM28_RCAS_OUT2_VALUE__ParamValueAttr = VALUE_IDX + 43,
        attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100__ParamValueAttr = VALUE_IDX + 45,
        attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0__ParamValueAttr = VALUE_IDX + 46,
        attrIdx___proportional_integral_derivative_block_0_PARAM39_TRK_VAL2_VALUE__ParamValueAttr = VALUE_IDX + 48,
        attrIdx___proportional_integral_derivative_block_0_PARAM40_FF_VAL2_VALUE__ParamValueAttr = VALUE_IDX + 49,
        attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100__ParamValueAttr = VALUE_IDX + 50,
        attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0__ParamValueAttr = VALUE_IDX + 51,
        attrIdx___output_splitter_0_PARAM8_OUT_12_VALUE__ParamValueAttr = VALUE_IDX + 53,
        attrIdx___output_splitter_0_PARAM9_OUT_22_VALUE__ParamValueAttr = VALUE_IDX + 54,
        /// <summary>
        /// Equals VALUE_IDX + PN = 92 + 188 = 280, one value attribute per parameter. Adding
        /// parameters therefore moves this bound too.
        /// </summary>
        last_Attribute = 280
    }

    /// <summary>
    /// Number of menu items of all menus.
    /// </summary>
    public enum eMenuItemIdx
    {
        first_MenuItem = 0,
        /// <summary>
        /// Bounds of the menu-item numbering, with first_MenuItem at 0 and last_MenuItem at 256.
        /// </summary>
        last_MenuItem = 256
    }

    /// <summary>
    /// Computes one attribute (or runs one DD method) for one side.
    /// </summary>
    internal delegate void tStartCompute(AttributeComputation.CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx);

    /// <summary>
    /// Attributes of a variable that the up- and download look at (kind-local, as eTLOAttributeIdx).
    /// </summary>
    internal enum eToolAttributesIdx
    {
        /// <summary>
        /// Inside namespace DeviceDriver.Types, a bare Types would resolve to this namespace, so
        /// global:: is needed to reach the top-level Types namespace. Casting to and from
        /// eTLOAttributeIdx keeps the number unchanged.
        /// </summary>
        eHandling = global::Types.eTLOAttributeIdx.attr_Variable_handling,
        eValidity = global::Types.eTLOAttributeIdx.attr_Variable_validity,
        eState = global::Types.eTLOAttributeIdx.attr_Variable_value
    }

    /// <summary>
    /// Attributes that the DD method builtins look up (kind-local, as eTLOAttributeIdx).
    /// </summary>
    internal enum eLanguageTypes
    {
        /// <summary>
        /// Each member takes its number from eTLOAttributeIdx, which ties the method-execution and
        /// enumeration attributes to the shared numbering.
        /// </summary>
        language_DD_METHOD = global::Types.eTLOAttributeIdx.attr_Method_exec,
        language_PROFIBUS_STATUS = global::Types.eTLOAttributeIdx.attr_Variable_enums
    }

    /// <summary>
    /// States of __DDC__DATASETMODIFIED.
    /// </summary>
    internal enum eMODIFIED_ST : ushort
    {
        OFF = 0,
        CHANGED = 1
    }
}
