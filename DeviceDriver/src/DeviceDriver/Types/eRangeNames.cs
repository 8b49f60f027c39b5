/*
 * Defines an internal enumeration that names range-value attribute lists by an explicit integer
 * key. Every member has an even value from 0 to 96, rising in steps of 2, so each value is twice
 * the member's position in the declaration. The first nine members are type-level defaults, and
 * the remaining forty are tied to one parameter of one block instance. Because it is internal,
 * only code in the same assembly can see it.
 */
namespace DeviceDriver.Types
{
    /////////////////////////////////
    // attribute default resource names
    internal enum eRangeNames
    {
        /// <summary>
        /// First of nine default entries, one per type suffix in the order shown. For example, the
        /// uint4 entry is ninth, at index 8, so its value is 2 × 8 = 16. The values are written out
        /// explicitly, so reordering lines keeps them, but any new member needs an unused even
        /// value.
        /// </summary>
        AttributeDefault_cil_range_value_attr_List = 0,
        AttributeDefault_cil_range_value_attr_float4_List = 2,
        AttributeDefault_cil_range_value_attr_float8_List = 4,
        AttributeDefault_cil_range_value_attr_sint1_List = 6,
        AttributeDefault_cil_range_value_attr_sint2_List = 8,
        AttributeDefault_cil_range_value_attr_sint4_List = 10,
        AttributeDefault_cil_range_value_attr_uint1_List = 12,
        AttributeDefault_cil_range_value_attr_uint2_List = 14,
        AttributeDefault_cil_range_value_attr_uint4_List = 16,
        /// <summary>
        /// Per-block entries start here and continue the same even sequence: this member is at
        /// index 9, so its value is 18. Within each block, the entries are listed by ascending
        /// parameter number.
        /// </summary>
        attrIdx___resource_block_2_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 18,
        attrIdx___resource_block_2_0_PARAM24_FREE_SPACE_cil_range_value_attr_List = 20,
        attrIdx___resource_block_2_0_PARAM25_FREE_TIME_cil_range_value_attr_List = 22,
        attrIdx___resource_block_2_0_PARAM32_LIM_NOTIFY_cil_range_value_attr_List = 24,
        attrIdx___resource_block_2_0_PARAM39_WRITE_PRI_cil_range_value_attr_List = 26,
        attrIdx___proportional_integral_derivative_block_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 28,
        attrIdx___proportional_integral_derivative_block_0_PARAM16_PV_FTIME_cil_range_value_attr_List = 30,
        attrIdx___proportional_integral_derivative_block_0_PARAM19_SP_RATE_DN_cil_range_value_attr_List = 32,
        attrIdx___proportional_integral_derivative_block_0_PARAM20_SP_RATE_UP_cil_range_value_attr_List = 34,
        attrIdx___proportional_integral_derivative_block_0_PARAM25_BAL_TIME_cil_range_value_attr_List = 36,
        attrIdx___proportional_integral_derivative_block_0_PARAM30_BKCAL_HYS_cil_range_value_attr_List = 38,
        attrIdx___proportional_integral_derivative_block_0_PARAM47_ALARM_HYS_cil_range_value_attr_List = 40,
        attrIdx___proportional_integral_derivative_block_0_PARAM48_HI_HI_PRI_cil_range_value_attr_List = 42,
        attrIdx___proportional_integral_derivative_block_0_PARAM50_HI_PRI_cil_range_value_attr_List = 44,
        attrIdx___proportional_integral_derivative_block_0_PARAM52_LO_PRI_cil_range_value_attr_List = 46,
        attrIdx___proportional_integral_derivative_block_0_PARAM54_LO_LO_PRI_cil_range_value_attr_List = 48,
        attrIdx___proportional_integral_derivative_block_0_PARAM56_DV_HI_PRI_cil_range_value_attr_List = 50,
        attrIdx___proportional_integral_derivative_block_0_PARAM58_DV_LO_PRI_cil_range_value_attr_List = 52,
        attrIdx___discrete_output_block_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 54,
        attrIdx___discrete_output_block_0_PARAM18_CHANNEL_cil_range_value_attr_List = 56,
        attrIdx___discrete_output_block_0_PARAM19_FSTATE_TIME_cil_range_value_attr_List = 58,
        attrIdx___discrete_input_block_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 60,
        attrIdx___discrete_input_block_0_PARAM15_CHANNEL_cil_range_value_attr_List = 62,
        attrIdx___discrete_input_block_0_PARAM16_PV_FTIME_cil_range_value_attr_List = 64,
        attrIdx___discrete_input_block_0_PARAM22_DISC_PRI_cil_range_value_attr_List = 66,
        /// <summary>
        /// These entries repeat block_0's four parameter numbers with values shifted by 8, from 60
        /// to 68, so the two discrete input instances never share a key.
        /// </summary>
        attrIdx___discrete_input_block_1_PARAM4_ALERT_KEY_cil_range_value_attr_List = 68,
        attrIdx___discrete_input_block_1_PARAM15_CHANNEL_cil_range_value_attr_List = 70,
        attrIdx___discrete_input_block_1_PARAM16_PV_FTIME_cil_range_value_attr_List = 72,
        attrIdx___discrete_input_block_1_PARAM22_DISC_PRI_cil_range_value_attr_List = 74,
        attrIdx___output_splitter_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 76,
        attrIdx___output_splitter_0_PARAM21_BAL_TIME_cil_range_value_attr_List = 78,
        attrIdx___input_selector_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 80,
        attrIdx___analog_output_block_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 82,
        attrIdx___analog_output_block_0_PARAM18_SP_RATE_DN_cil_range_value_attr_List = 84,
        attrIdx___analog_output_block_0_PARAM19_SP_RATE_UP_cil_range_value_attr_List = 86,
        attrIdx___analog_output_block_0_PARAM22_CHANNEL_cil_range_value_attr_List = 88,
        attrIdx___analog_output_block_0_PARAM23_FSTATE_TIME_cil_range_value_attr_List = 90,
        /// <summary>
        /// PARAM4_ALERT_KEY appears for every block listed. 96 is the highest value, so an odd
        /// integer or one above 96 cast to this type matches no named member, and Enum.IsDefined
        /// returns false for it.
        /// </summary>
        attrIdx_XDTB_MAIN_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 92,
        attrIdx_XDTB_TECH_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 94,
        attrIdx_XDTB_MD_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 96
    };
}
