/*
 * Defines, inside CAttrValueEnumList, one internal enum of named integer offsets that rise
 * strictly from 0 up to a closing member, lastplusone, at 0x41ea (16874). The members fall into
 * runs, one per name prefix such as __resource_block_2_0,
 * __proportional_integral_derivative_block_0, XDTB_MAIN_0 or __DDC_addons_0, and within a run they
 * are mostly ordered by the PARAM or LOCAL number in their names. Each value is larger than the
 * one before it, so a member and the member after it bound a half-open span, and the span's width
 * is the difference between the two values. The last span is closed by lastplusone. No state,
 * methods or call order are involved; the file only fixes these numbers.
 */
namespace DeviceDriver.Types
{
    public partial class CAttrValueEnumList : CAttrValueListValueBase, global::Types.IAttrValueEnumList, global::Types.IAttrValueListValueBase, global::Types.IAttributeValueBase
    {
        /// <summary>
        /// With no explicit base type the members are int, and as an internal nested type the enum
        /// can be reached only from this assembly, as CAttrValueEnumList.eEnumeratorsFirstIdx.
        /// Every value is written out, so moving, adding or removing a line never shifts another
        /// member on its own. To keep the order ascending and the widths unchanged, the later
        /// values and lastplusone must be edited by hand. There is no Flags attribute, so the
        /// values are plain offsets and not bit masks.
        /// </summary>
        internal enum eEnumeratorsFirstIdx
        {
            /// <summary>
            /// The first span runs from 0 to ACTUAL's 8, giving TARGET 8 slots (0 through 7). The
            /// four MODE_BLK members here sit at 0, 8, 0x10 and 0x18, each 8 wide, and each later
            /// run's MODE_BLK quartet repeats that width of 8.
            /// </summary>
            __resource_block_2_0_PARAM5_MODE_BLK1_TARGET_enumlist = 0,
            __resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 8,
            __resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 0x10,
            __resource_block_2_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 0x18,
            /// <summary>
            /// BLOCK_ERR spans 0x20 to 0x30, which is 16 slots. Every later run's BLOCK_ERR keeps
            /// the same 16-slot width, for example 0x113 to 0x123 in the PID run and 0x4074 to
            /// 0x4084 in the XDTB_MD run.
            /// </summary>
            __resource_block_2_0_PARAM6_BLOCK_ERR_enumlist = 0x20,
            /// <summary>
            /// RS_STATE runs from 0x30 to 0x37, 7 slots, while TEST_RW1_VALUE_1 runs from 0x37 to
            /// 0x39, only 2. Spans are not padded to a common size, so a width can only be found by
            /// subtracting neighbouring values.
            /// </summary>
            __resource_block_2_0_PARAM7_RS_STATE_enumlist = 0x30,
            __resource_block_2_0_PARAM8_TEST_RW1_VALUE_1_enumlist = 0x37,
            __resource_block_2_0_PARAM14_GRANT_DENY1_GRANT_enumlist = 0x39,
            __resource_block_2_0_PARAM14_GRANT_DENY2_DENY_enumlist = 0x3d,
            /// <summary>
            /// HARD_TYPES spans 0x41 to 0x45 (4 slots) and RESTART spans 0x45 to 0x4a (5). FEATURES
            /// and FEATURE_SEL are 7 each (0x4a, 0x51, 0x58).
            /// </summary>
            __resource_block_2_0_PARAM15_HARD_TYPES_enumlist = 0x41,
            __resource_block_2_0_PARAM16_RESTART_enumlist = 0x45,
            __resource_block_2_0_PARAM17_FEATURES_enumlist = 0x4a,
            __resource_block_2_0_PARAM18_FEATURE_SEL_enumlist = 0x51,
            __resource_block_2_0_PARAM19_CYCLE_TYPE_enumlist = 0x58,
            __resource_block_2_0_PARAM20_CYCLE_SEL_enumlist = 0x5b,
            __resource_block_2_0_PARAM28_FAULT_STATE_enumlist = 0x5e,
            __resource_block_2_0_PARAM29_SET_FSTATE_enumlist = 0x61,
            /// <summary>
            /// The literal 100 is decimal and equals 0x64. It falls between SET_FSTATE at 0x61 and
            /// WRITE_LOCK at 0x67, which gives both SET_FSTATE and CLR_FSTATE 3 slots. The decimal
            /// 120 (0x78) and 160 (0xa0) below are mixed in the same way and keep the order.
            /// </summary>
            __resource_block_2_0_PARAM30_CLR_FSTATE_enumlist = 100,
            __resource_block_2_0_PARAM34_WRITE_LOCK_enumlist = 0x67,
            __resource_block_2_0_PARAM35_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 0x6a,
            __resource_block_2_0_PARAM35_UPDATE_EVT2_UPDATE_STATE_enumlist = 0x6d,
            __resource_block_2_0_PARAM36_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 0x70,
            __resource_block_2_0_PARAM36_BLOCK_ALM2_ALARM_STATE_enumlist = 0x73,
            /// <summary>
            /// SUB_CODE at 120 (0x78) runs to 0x88, 16 slots, while UNACKNOWLEDGED and ALARM_STATE
            /// before it get 3 and 5 (0x70, 0x73, 0x78). The 3, 5, 16 pattern recurs in each alarm
            /// group that has these three members, for example HI_HI_ALM at 0x11c7, 0x11ca, 0x11cf
            /// and 0x11df.
            /// </summary>
            __resource_block_2_0_PARAM36_BLOCK_ALM4_SUB_CODE_enumlist = 120,
            /// <summary>
            /// The four ALARM_SUM parts are 8 slots each: 0x88, 0x90, 0x98, 0xa0, ending at
            /// ACK_OPTION's 0xa8. The later ALARM_SUM groups keep the same four widths of 8.
            /// </summary>
            __resource_block_2_0_PARAM37_ALARM_SUM1_CURRENT_enumlist = 0x88,
            __resource_block_2_0_PARAM37_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 0x90,
            __resource_block_2_0_PARAM37_ALARM_SUM3_UNREPORTED_enumlist = 0x98,
            __resource_block_2_0_PARAM37_ALARM_SUM4_DISABLED_enumlist = 160,
            /// <summary>
            /// ACK_OPTION spans 0xa8 to 0xb8, 16 slots, as do the ACK_OPTION members of the PID and
            /// discrete input runs.
            /// </summary>
            __resource_block_2_0_PARAM38_ACK_OPTION_enumlist = 0xa8,
            __resource_block_2_0_PARAM40_WRITE_ALM1_UNACKNOWLEDGED_enumlist = 0xb8,
            __resource_block_2_0_PARAM40_WRITE_ALM2_ALARM_STATE_enumlist = 0xbb,
            __resource_block_2_0_PARAM40_WRITE_ALM4_SUB_CODE_enumlist = 0xc0,
            /// <summary>
            /// VALUE spans 0xd0 to 0xe1, 17 slots, one more than the 16-slot neighbours. The D2 and
            /// DISABLE VALUE members further down have the same width of 17, for example 0x1386 to
            /// 0x1397.
            /// </summary>
            __resource_block_2_0_PARAM40_WRITE_ALM5_VALUE_enumlist = 0xd0,
            /// <summary>
            /// AUX_FEATURE spans 0xe1 to 0xf1, 16 slots.
            /// </summary>
            __resource_block_2_0_PARAM48_AUX_FEATURE_enumlist = 0xe1,
            /// <summary>
            /// IsInstantiate spans 0xf1 to 0xf3, 2 slots. Each LOCAL0__DDC_IsInstantiate member in
            /// this enum is 2 wide, and most of them close their run.
            /// </summary>
            __resource_block_2_0_LOCAL0__DDC_IsInstantiate_enumlist = 0xf1,
            /// <summary>
            /// The PID run starts at 0xf3, exactly where the resource run's last span ends, so runs
            /// follow one another with no unused values between them.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM5_MODE_BLK1_TARGET_enumlist = 0xf3,
            __proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 0xfb,
            __proportional_integral_derivative_block_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 0x103,
            __proportional_integral_derivative_block_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 0x10b,
            __proportional_integral_derivative_block_0_PARAM6_BLOCK_ERR_enumlist = 0x113,
            /// <summary>
            /// PV1_STATUS spans 0x123 to 0x19f, which is 0x7c or 124 slots. Status members of
            /// paired status and value parameters repeat that width, such as SP1_STATUS from 0x19f
            /// to 0x21b and FINAL_VALUE1_STATUS from 0x3c22 to 0x3c9e.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM7_PV1_STATUS_enumlist = 0x123,
            __proportional_integral_derivative_block_0_PARAM8_SP1_STATUS_enumlist = 0x19f,
            __proportional_integral_derivative_block_0_PARAM9_OUT1_STATUS_enumlist = 0x21b,
            /// <summary>
            /// PV_SCALE3_UNITS_INDEX spans 0x297 to 0x4eb, which is 0x254 or 596 slots, the widest
            /// in the enum. The other SCALE3 and RANGE3 UNITS_INDEX members in the function-block
            /// runs share that 596 width. XDTB_MAIN's FINAL_VALUE_RANGE3 member does not.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM10_PV_SCALE3_UNITS_INDEX_enumlist = 0x297,
            __proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 0x4eb,
            __proportional_integral_derivative_block_0_PARAM12_GRANT_DENY1_GRANT_enumlist = 0x73f,
            __proportional_integral_derivative_block_0_PARAM12_GRANT_DENY2_DENY_enumlist = 0x743,
            /// <summary>
            /// CONTROL_OPTS spans 0x747 to 0x755 (14 slots) and STATUS_OPTS spans 0x755 to 0x760
            /// (11). Every STATUS_OPTS member in the later runs is also 11 wide.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM13_CONTROL_OPTS_enumlist = 0x747,
            __proportional_integral_derivative_block_0_PARAM14_STATUS_OPTS_enumlist = 0x755,
            __proportional_integral_derivative_block_0_PARAM15_IN1_STATUS_enumlist = 0x760,
            /// <summary>
            /// BYPASS spans 0x7dc to 0x7df, 3 slots, and sits between two 124-slot status spans.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM17_BYPASS_enumlist = 0x7dc,
            __proportional_integral_derivative_block_0_PARAM18_CAS_IN1_STATUS_enumlist = 0x7df,
            __proportional_integral_derivative_block_0_PARAM27_BKCAL_IN1_STATUS_enumlist = 0x85b,
            __proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT1_STATUS_enumlist = 0x8d7,
            __proportional_integral_derivative_block_0_PARAM32_RCAS_IN1_STATUS_enumlist = 0x953,
            __proportional_integral_derivative_block_0_PARAM33_ROUT_IN1_STATUS_enumlist = 0x9cf,
            /// <summary>
            /// SHED_OPT spans 0xa4b to 0xa54, 9 slots. The discrete output (0x181f to 0x1828) and
            /// analog output (0x3a24 to 0x3a2d) SHED_OPT members have the same 9 width.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM34_SHED_OPT_enumlist = 0xa4b,
            __proportional_integral_derivative_block_0_PARAM35_RCAS_OUT1_STATUS_enumlist = 0xa54,
            __proportional_integral_derivative_block_0_PARAM36_ROUT_OUT1_STATUS_enumlist = 0xad0,
            /// <summary>
            /// TRK_SCALE3_UNITS_INDEX is another 596-slot span, from 0xb4c to 0xda0.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX_enumlist = 0xb4c,
            __proportional_integral_derivative_block_0_PARAM38_TRK_IN_D1_STATUS_enumlist = 0xda0,
            __proportional_integral_derivative_block_0_PARAM38_TRK_IN_D2_VALUE_enumlist = 0xe1c,
            __proportional_integral_derivative_block_0_PARAM39_TRK_VAL1_STATUS_enumlist = 0xe2d,
            __proportional_integral_derivative_block_0_PARAM40_FF_VAL1_STATUS_enumlist = 0xea9,
            __proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX_enumlist = 0xf25,
            __proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 0x1179,
            __proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT2_UPDATE_STATE_enumlist = 0x117c,
            __proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 0x117f,
            __proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM2_ALARM_STATE_enumlist = 0x1182,
            __proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM4_SUB_CODE_enumlist = 0x1187,
            __proportional_integral_derivative_block_0_PARAM45_ALARM_SUM1_CURRENT_enumlist = 0x1197,
            __proportional_integral_derivative_block_0_PARAM45_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 0x119f,
            __proportional_integral_derivative_block_0_PARAM45_ALARM_SUM3_UNREPORTED_enumlist = 0x11a7,
            __proportional_integral_derivative_block_0_PARAM45_ALARM_SUM4_DISABLED_enumlist = 0x11af,
            __proportional_integral_derivative_block_0_PARAM46_ACK_OPTION_enumlist = 0x11b7,
            __proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 0x11c7,
            __proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM2_ALARM_STATE_enumlist = 0x11ca,
            __proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM4_SUB_CODE_enumlist = 0x11cf,
            __proportional_integral_derivative_block_0_PARAM61_HI_ALM1_UNACKNOWLEDGED_enumlist = 0x11df,
            __proportional_integral_derivative_block_0_PARAM61_HI_ALM2_ALARM_STATE_enumlist = 0x11e2,
            __proportional_integral_derivative_block_0_PARAM61_HI_ALM4_SUB_CODE_enumlist = 0x11e7,
            __proportional_integral_derivative_block_0_PARAM62_LO_ALM1_UNACKNOWLEDGED_enumlist = 0x11f7,
            __proportional_integral_derivative_block_0_PARAM62_LO_ALM2_ALARM_STATE_enumlist = 0x11fa,
            __proportional_integral_derivative_block_0_PARAM62_LO_ALM4_SUB_CODE_enumlist = 0x11ff,
            __proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 0x120f,
            __proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM2_ALARM_STATE_enumlist = 0x1212,
            __proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM4_SUB_CODE_enumlist = 0x1217,
            __proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM1_UNACKNOWLEDGED_enumlist = 0x1227,
            __proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM2_ALARM_STATE_enumlist = 0x122a,
            __proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM4_SUB_CODE_enumlist = 0x122f,
            __proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM1_UNACKNOWLEDGED_enumlist = 0x123f,
            __proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM2_ALARM_STATE_enumlist = 0x1242,
            __proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM4_SUB_CODE_enumlist = 0x1247,
            /// <summary>
            /// PID_FORM spans 0x1257 to 0x1259 (2 slots) and ALGO_TYPE spans 0x1259 to 0x125c (3).
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM66_PID_FORM_enumlist = 0x1257,
            __proportional_integral_derivative_block_0_PARAM67_ALGO_TYPE_enumlist = 0x1259,
            /// <summary>
            /// WSP1_STATUS is the PID run's last 124-slot span, 0x125c to 0x12d8. IsInstantiate
            /// then closes the run at 0x12d8 to 0x12da.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM72_WSP1_STATUS_enumlist = 0x125c,
            __proportional_integral_derivative_block_0_LOCAL0__DDC_IsInstantiate_enumlist = 0x12d8,
            /// <summary>
            /// The discrete output run starts at 0x12da, the end of the PID run.
            /// </summary>
            __discrete_output_block_0_PARAM5_MODE_BLK1_TARGET_enumlist = 0x12da,
            __discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 0x12e2,
            __discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 0x12ea,
            __discrete_output_block_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 0x12f2,
            __discrete_output_block_0_PARAM6_BLOCK_ERR_enumlist = 0x12fa,
            /// <summary>
            /// In each D1/D2 pair the status part is 124 wide and the value part 17: PV_D1 runs
            /// 0x130a to 0x1386 and PV_D2 runs 0x1386 to 0x1397.
            /// </summary>
            __discrete_output_block_0_PARAM7_PV_D1_STATUS_enumlist = 0x130a,
            __discrete_output_block_0_PARAM7_PV_D2_VALUE_enumlist = 0x1386,
            __discrete_output_block_0_PARAM8_SP_D1_STATUS_enumlist = 0x1397,
            __discrete_output_block_0_PARAM8_SP_D2_VALUE_enumlist = 0x1413,
            __discrete_output_block_0_PARAM9_OUT_D1_STATUS_enumlist = 0x1424,
            __discrete_output_block_0_PARAM9_OUT_D2_VALUE_enumlist = 0x14a0,
            /// <summary>
            /// The five SIMULATE parts have widths 124, 17, 124, 17 and 3 (0x14b1, 0x152d, 0x153e,
            /// 0x15ba, 0x15cb, 0x15ce). The ENABLE_DISABLE part is the 3-slot one.
            /// </summary>
            __discrete_output_block_0_PARAM10_SIMULATE_D1_SIMULATE_STATUS_enumlist = 0x14b1,
            __discrete_output_block_0_PARAM10_SIMULATE_D2_SIMULATE_VALUE_enumlist = 0x152d,
            __discrete_output_block_0_PARAM10_SIMULATE_D3_TRANSDUCER_STATUS_enumlist = 0x153e,
            __discrete_output_block_0_PARAM10_SIMULATE_D4_TRANSDUCER_VALUE_enumlist = 0x15ba,
            __discrete_output_block_0_PARAM10_SIMULATE_D5_ENABLE_DISABLE_enumlist = 0x15cb,
            /// <summary>
            /// GRANT and DENY are 4 slots each (0x15ce, 0x15d2, 0x15d6), the same width as every
            /// other GRANT_DENY pair in the enum.
            /// </summary>
            __discrete_output_block_0_PARAM13_GRANT_DENY1_GRANT_enumlist = 0x15ce,
            __discrete_output_block_0_PARAM13_GRANT_DENY2_DENY_enumlist = 0x15d2,
            /// <summary>
            /// IO_OPTS spans 0x15d6 to 0x15e0, 10 slots. The discrete input and analog output
            /// IO_OPTS members are also 10 wide.
            /// </summary>
            __discrete_output_block_0_PARAM14_IO_OPTS_enumlist = 0x15d6,
            __discrete_output_block_0_PARAM15_STATUS_OPTS_enumlist = 0x15e0,
            __discrete_output_block_0_PARAM16_READBACK_D1_STATUS_enumlist = 0x15eb,
            __discrete_output_block_0_PARAM16_READBACK_D2_VALUE_enumlist = 0x1667,
            __discrete_output_block_0_PARAM17_CAS_IN_D1_STATUS_enumlist = 0x1678,
            __discrete_output_block_0_PARAM17_CAS_IN_D2_VALUE_enumlist = 0x16f4,
            __discrete_output_block_0_PARAM21_BKCAL_OUT_D1_STATUS_enumlist = 0x1705,
            __discrete_output_block_0_PARAM21_BKCAL_OUT_D2_VALUE_enumlist = 0x1781,
            __discrete_output_block_0_PARAM22_RCAS_IN_D1_STATUS_enumlist = 0x1792,
            __discrete_output_block_0_PARAM22_RCAS_IN_D2_VALUE_enumlist = 0x180e,
            __discrete_output_block_0_PARAM23_SHED_OPT_enumlist = 0x181f,
            __discrete_output_block_0_PARAM24_RCAS_OUT_D1_STATUS_enumlist = 0x1828,
            __discrete_output_block_0_PARAM24_RCAS_OUT_D2_VALUE_enumlist = 0x18a4,
            __discrete_output_block_0_PARAM25_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 0x18b5,
            __discrete_output_block_0_PARAM25_UPDATE_EVT2_UPDATE_STATE_enumlist = 0x18b8,
            __discrete_output_block_0_PARAM26_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 0x18bb,
            __discrete_output_block_0_PARAM26_BLOCK_ALM2_ALARM_STATE_enumlist = 0x18be,
            __discrete_output_block_0_PARAM26_BLOCK_ALM4_SUB_CODE_enumlist = 0x18c3,
            __discrete_output_block_0_LOCAL0__DDC_IsInstantiate_enumlist = 0x18d3,
            /// <summary>
            /// The discrete_input_block_0 run starts at 0x18d5. Its IsInstantiate member is not at
            /// the end of this run but after discrete_input_block_1's.
            /// </summary>
            __discrete_input_block_0_PARAM5_MODE_BLK1_TARGET_enumlist = 0x18d5,
            __discrete_input_block_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 0x18dd,
            __discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 0x18e5,
            __discrete_input_block_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 0x18ed,
            __discrete_input_block_0_PARAM6_BLOCK_ERR_enumlist = 0x18f5,
            __discrete_input_block_0_PARAM7_PV_D1_STATUS_enumlist = 0x1905,
            __discrete_input_block_0_PARAM7_PV_D2_VALUE_enumlist = 0x1981,
            __discrete_input_block_0_PARAM8_OUT_D1_STATUS_enumlist = 0x1992,
            __discrete_input_block_0_PARAM8_OUT_D2_VALUE_enumlist = 0x1a0e,
            __discrete_input_block_0_PARAM9_SIMULATE_D1_SIMULATE_STATUS_enumlist = 0x1a1f,
            __discrete_input_block_0_PARAM9_SIMULATE_D2_SIMULATE_VALUE_enumlist = 0x1a9b,
            __discrete_input_block_0_PARAM9_SIMULATE_D3_TRANSDUCER_STATUS_enumlist = 0x1aac,
            __discrete_input_block_0_PARAM9_SIMULATE_D4_TRANSDUCER_VALUE_enumlist = 0x1b28,
            __discrete_input_block_0_PARAM9_SIMULATE_D5_ENABLE_DISABLE_enumlist = 0x1b39,
            __discrete_input_block_0_PARAM12_GRANT_DENY1_GRANT_enumlist = 0x1b3c,
            __discrete_input_block_0_PARAM12_GRANT_DENY2_DENY_enumlist = 0x1b40,
            __discrete_input_block_0_PARAM13_IO_OPTS_enumlist = 0x1b44,
            __discrete_input_block_0_PARAM14_STATUS_OPTS_enumlist = 0x1b4e,
            __discrete_input_block_0_PARAM17_FIELD_VAL_D1_STATUS_enumlist = 0x1b59,
            __discrete_input_block_0_PARAM17_FIELD_VAL_D2_VALUE_enumlist = 0x1bd5,
            __discrete_input_block_0_PARAM18_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 0x1be6,
            __discrete_input_block_0_PARAM18_UPDATE_EVT2_UPDATE_STATE_enumlist = 0x1be9,
            __discrete_input_block_0_PARAM19_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 0x1bec,
            __discrete_input_block_0_PARAM19_BLOCK_ALM2_ALARM_STATE_enumlist = 0x1bef,
            __discrete_input_block_0_PARAM19_BLOCK_ALM4_SUB_CODE_enumlist = 0x1bf4,
            __discrete_input_block_0_PARAM20_ALARM_SUM1_CURRENT_enumlist = 0x1c04,
            __discrete_input_block_0_PARAM20_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 0x1c0c,
            __discrete_input_block_0_PARAM20_ALARM_SUM3_UNREPORTED_enumlist = 0x1c14,
            __discrete_input_block_0_PARAM20_ALARM_SUM4_DISABLED_enumlist = 0x1c1c,
            __discrete_input_block_0_PARAM21_ACK_OPTION_enumlist = 0x1c24,
            __discrete_input_block_0_PARAM24_DISC_ALM1_UNACKNOWLEDGED_enumlist = 0x1c34,
            __discrete_input_block_0_PARAM24_DISC_ALM2_ALARM_STATE_enumlist = 0x1c37,
            __discrete_input_block_0_PARAM24_DISC_ALM4_SUB_CODE_enumlist = 0x1c3c,
            /// <summary>
            /// DISC_ALM5_VALUE spans 0x1c4c to 0x1c5d, 17 slots, and its end is where the
            /// discrete_input_block_1 run begins.
            /// </summary>
            __discrete_input_block_0_PARAM24_DISC_ALM5_VALUE_enumlist = 0x1c4c,
            /// <summary>
            /// This run mirrors block_0 member for member with the same widths, shifted by 0x1c5d -
            /// 0x18d5 = 0x388 (904).
            /// </summary>
            __discrete_input_block_1_PARAM5_MODE_BLK1_TARGET_enumlist = 0x1c5d,
            __discrete_input_block_1_PARAM5_MODE_BLK2_ACTUAL_enumlist = 0x1c65,
            __discrete_input_block_1_PARAM5_MODE_BLK3_PERMITTED_enumlist = 0x1c6d,
            __discrete_input_block_1_PARAM5_MODE_BLK4_NORMAL_enumlist = 0x1c75,
            __discrete_input_block_1_PARAM6_BLOCK_ERR_enumlist = 0x1c7d,
            __discrete_input_block_1_PARAM7_PV_D1_STATUS_enumlist = 0x1c8d,
            __discrete_input_block_1_PARAM7_PV_D2_VALUE_enumlist = 0x1d09,
            __discrete_input_block_1_PARAM8_OUT_D1_STATUS_enumlist = 0x1d1a,
            __discrete_input_block_1_PARAM8_OUT_D2_VALUE_enumlist = 0x1d96,
            __discrete_input_block_1_PARAM9_SIMULATE_D1_SIMULATE_STATUS_enumlist = 0x1da7,
            __discrete_input_block_1_PARAM9_SIMULATE_D2_SIMULATE_VALUE_enumlist = 0x1e23,
            __discrete_input_block_1_PARAM9_SIMULATE_D3_TRANSDUCER_STATUS_enumlist = 0x1e34,
            __discrete_input_block_1_PARAM9_SIMULATE_D4_TRANSDUCER_VALUE_enumlist = 0x1eb0,
            __discrete_input_block_1_PARAM9_SIMULATE_D5_ENABLE_DISABLE_enumlist = 0x1ec1,
            __discrete_input_block_1_PARAM12_GRANT_DENY1_GRANT_enumlist = 0x1ec4,
            __discrete_input_block_1_PARAM12_GRANT_DENY2_DENY_enumlist = 0x1ec8,
            __discrete_input_block_1_PARAM13_IO_OPTS_enumlist = 0x1ecc,
            __discrete_input_block_1_PARAM14_STATUS_OPTS_enumlist = 0x1ed6,
            __discrete_input_block_1_PARAM17_FIELD_VAL_D1_STATUS_enumlist = 0x1ee1,
            __discrete_input_block_1_PARAM17_FIELD_VAL_D2_VALUE_enumlist = 0x1f5d,
            __discrete_input_block_1_PARAM18_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 0x1f6e,
            __discrete_input_block_1_PARAM18_UPDATE_EVT2_UPDATE_STATE_enumlist = 0x1f71,
            __discrete_input_block_1_PARAM19_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 0x1f74,
            __discrete_input_block_1_PARAM19_BLOCK_ALM2_ALARM_STATE_enumlist = 0x1f77,
            __discrete_input_block_1_PARAM19_BLOCK_ALM4_SUB_CODE_enumlist = 0x1f7c,
            __discrete_input_block_1_PARAM20_ALARM_SUM1_CURRENT_enumlist = 0x1f8c,
            __discrete_input_block_1_PARAM20_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 0x1f94,
            __discrete_input_block_1_PARAM20_ALARM_SUM3_UNREPORTED_enumlist = 0x1f9c,
            __discrete_input_block_1_PARAM20_ALARM_SUM4_DISABLED_enumlist = 0x1fa4,
            __discrete_input_block_1_PARAM21_ACK_OPTION_enumlist = 0x1fac,
            __discrete_input_block_1_PARAM24_DISC_ALM1_UNACKNOWLEDGED_enumlist = 0x1fbc,
            __discrete_input_block_1_PARAM24_DISC_ALM2_ALARM_STATE_enumlist = 0x1fbf,
            __discrete_input_block_1_PARAM24_DISC_ALM4_SUB_CODE_enumlist = 0x1fc4,
            __discrete_input_block_1_PARAM24_DISC_ALM5_VALUE_enumlist = 0x1fd4,
            /// <summary>
            /// Block_1's IsInstantiate at 0x1fe5 comes before block_0's at 0x1fe7, so the enum is
            /// ordered by value and not by block. The block_0 members therefore do not form one
            /// contiguous range.
            /// </summary>
            __discrete_input_block_1_LOCAL0__DDC_IsInstantiate_enumlist = 0x1fe5,
            /// <summary>
            /// Block_0's IsInstantiate spans 0x1fe7 to 0x1fe9, and the output splitter run starts
            /// right after it.
            /// </summary>
            __discrete_input_block_0_LOCAL0__DDC_IsInstantiate_enumlist = 0x1fe7,
            /// <summary>
            /// The output splitter run starts at 0x1fe9.
            /// </summary>
            __output_splitter_0_PARAM5_MODE_BLK1_TARGET_enumlist = 0x1fe9,
            __output_splitter_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 0x1ff1,
            __output_splitter_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 0x1ff9,
            __output_splitter_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 0x2001,
            __output_splitter_0_PARAM6_BLOCK_ERR_enumlist = 0x2009,
            __output_splitter_0_PARAM7_SP1_STATUS_enumlist = 0x2019,
            __output_splitter_0_PARAM8_OUT_11_STATUS_enumlist = 0x2095,
            __output_splitter_0_PARAM9_OUT_21_STATUS_enumlist = 0x2111,
            /// <summary>
            /// OUT_1_RANGE3 and OUT_2_RANGE3 UNITS_INDEX are 596 slots each: 0x218d, 0x23e1,
            /// 0x2635.
            /// </summary>
            __output_splitter_0_PARAM10_OUT_1_RANGE3_UNITS_INDEX_enumlist = 0x218d,
            __output_splitter_0_PARAM11_OUT_2_RANGE3_UNITS_INDEX_enumlist = 0x23e1,
            __output_splitter_0_PARAM12_GRANT_DENY1_GRANT_enumlist = 0x2635,
            __output_splitter_0_PARAM12_GRANT_DENY2_DENY_enumlist = 0x2639,
            __output_splitter_0_PARAM13_STATUS_OPTS_enumlist = 0x263d,
            __output_splitter_0_PARAM14_CAS_IN1_STATUS_enumlist = 0x2648,
            __output_splitter_0_PARAM15_BKCAL_OUT1_STATUS_enumlist = 0x26c4,
            /// <summary>
            /// LOCKVAL spans 0x2740 to 0x2742, 2 slots, between two 124-slot status spans.
            /// </summary>
            __output_splitter_0_PARAM18_LOCKVAL_enumlist = 0x2740,
            __output_splitter_0_PARAM19_BKCAL_IN_11_STATUS_enumlist = 0x2742,
            __output_splitter_0_PARAM20_BKCAL_IN_21_STATUS_enumlist = 0x27be,
            __output_splitter_0_PARAM23_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 0x283a,
            __output_splitter_0_PARAM23_UPDATE_EVT2_UPDATE_STATE_enumlist = 0x283d,
            __output_splitter_0_PARAM24_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 0x2840,
            __output_splitter_0_PARAM24_BLOCK_ALM2_ALARM_STATE_enumlist = 0x2843,
            __output_splitter_0_PARAM24_BLOCK_ALM4_SUB_CODE_enumlist = 0x2848,
            __output_splitter_0_LOCAL0__DDC_IsInstantiate_enumlist = 0x2858,
            /// <summary>
            /// The input selector run starts at 0x285a.
            /// </summary>
            __input_selector_0_PARAM5_MODE_BLK1_TARGET_enumlist = 0x285a,
            __input_selector_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 0x2862,
            __input_selector_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 0x286a,
            __input_selector_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 0x2872,
            __input_selector_0_PARAM6_BLOCK_ERR_enumlist = 0x287a,
            __input_selector_0_PARAM7_OUT1_STATUS_enumlist = 0x288a,
            __input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX_enumlist = 0x2906,
            __input_selector_0_PARAM9_GRANT_DENY1_GRANT_enumlist = 0x2b5a,
            __input_selector_0_PARAM9_GRANT_DENY2_DENY_enumlist = 0x2b5e,
            __input_selector_0_PARAM10_STATUS_OPTS_enumlist = 0x2b62,
            /// <summary>
            /// The four IN_n1_STATUS members are 124 apart (0x2b6d, 0x2be9, 0x2c65, 0x2ce1). The
            /// DISABLE pairs after them alternate 124 and 17.
            /// </summary>
            __input_selector_0_PARAM11_IN_11_STATUS_enumlist = 0x2b6d,
            __input_selector_0_PARAM12_IN_21_STATUS_enumlist = 0x2be9,
            __input_selector_0_PARAM13_IN_31_STATUS_enumlist = 0x2c65,
            __input_selector_0_PARAM14_IN_41_STATUS_enumlist = 0x2ce1,
            __input_selector_0_PARAM15_DISABLE_11_STATUS_enumlist = 0x2d5d,
            __input_selector_0_PARAM15_DISABLE_12_VALUE_enumlist = 0x2dd9,
            __input_selector_0_PARAM16_DISABLE_21_STATUS_enumlist = 0x2dea,
            __input_selector_0_PARAM16_DISABLE_22_VALUE_enumlist = 0x2e66,
            __input_selector_0_PARAM17_DISABLE_31_STATUS_enumlist = 0x2e77,
            __input_selector_0_PARAM17_DISABLE_32_VALUE_enumlist = 0x2ef3,
            __input_selector_0_PARAM18_DISABLE_41_STATUS_enumlist = 0x2f04,
            __input_selector_0_PARAM18_DISABLE_42_VALUE_enumlist = 0x2f80,
            /// <summary>
            /// SELECT_TYPE spans 0x2f91 to 0x2f96, 5 slots.
            /// </summary>
            __input_selector_0_PARAM19_SELECT_TYPE_enumlist = 0x2f91,
            __input_selector_0_PARAM21_SELECTED1_STATUS_enumlist = 0x2f96,
            __input_selector_0_PARAM21_SELECTED2_VALUE_enumlist = 0x3012,
            __input_selector_0_PARAM22_OP_SELECT1_STATUS_enumlist = 0x3023,
            __input_selector_0_PARAM22_OP_SELECT2_VALUE_enumlist = 0x309f,
            __input_selector_0_PARAM23_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 0x30b0,
            __input_selector_0_PARAM23_UPDATE_EVT2_UPDATE_STATE_enumlist = 0x30b3,
            __input_selector_0_PARAM24_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 0x30b6,
            __input_selector_0_PARAM24_BLOCK_ALM2_ALARM_STATE_enumlist = 0x30b9,
            __input_selector_0_PARAM24_BLOCK_ALM4_SUB_CODE_enumlist = 0x30be,
            __input_selector_0_LOCAL0__DDC_IsInstantiate_enumlist = 0x30ce,
            /// <summary>
            /// The analog output run starts at 0x30d0.
            /// </summary>
            __analog_output_block_0_PARAM5_MODE_BLK1_TARGET_enumlist = 0x30d0,
            __analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 0x30d8,
            __analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 0x30e0,
            __analog_output_block_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 0x30e8,
            __analog_output_block_0_PARAM6_BLOCK_ERR_enumlist = 0x30f0,
            __analog_output_block_0_PARAM7_PV1_STATUS_enumlist = 0x3100,
            __analog_output_block_0_PARAM8_SP1_STATUS_enumlist = 0x317c,
            __analog_output_block_0_PARAM9_OUT1_STATUS_enumlist = 0x31f8,
            /// <summary>
            /// Only SIMULATE1, SIMULATE3 and SIMULATE5 appear in this run, so SIMULATE1 reaches
            /// straight to SIMULATE3 (0x3274 to 0x32f0, 124 slots). SIMULATE3 is also 124 wide, and
            /// SIMULATE5 is 3 wide (0x336c to 0x336f).
            /// </summary>
            __analog_output_block_0_PARAM10_SIMULATE1_SIMULATE_STATUS_enumlist = 0x3274,
            __analog_output_block_0_PARAM10_SIMULATE3_TRANSDUCER_STATUS_enumlist = 0x32f0,
            __analog_output_block_0_PARAM10_SIMULATE5_ENABLE_DISABLE_enumlist = 0x336c,
            /// <summary>
            /// PV_SCALE3 and XD_SCALE3 UNITS_INDEX are 596 slots each: 0x336f, 0x35c3, 0x3817.
            /// </summary>
            __analog_output_block_0_PARAM11_PV_SCALE3_UNITS_INDEX_enumlist = 0x336f,
            __analog_output_block_0_PARAM12_XD_SCALE3_UNITS_INDEX_enumlist = 0x35c3,
            __analog_output_block_0_PARAM13_GRANT_DENY1_GRANT_enumlist = 0x3817,
            __analog_output_block_0_PARAM13_GRANT_DENY2_DENY_enumlist = 0x381b,
            __analog_output_block_0_PARAM14_IO_OPTS_enumlist = 0x381f,
            __analog_output_block_0_PARAM15_STATUS_OPTS_enumlist = 0x3829,
            __analog_output_block_0_PARAM16_READBACK1_STATUS_enumlist = 0x3834,
            __analog_output_block_0_PARAM17_CAS_IN1_STATUS_enumlist = 0x38b0,
            __analog_output_block_0_PARAM25_BKCAL_OUT1_STATUS_enumlist = 0x392c,
            __analog_output_block_0_PARAM26_RCAS_IN1_STATUS_enumlist = 0x39a8,
            __analog_output_block_0_PARAM27_SHED_OPT_enumlist = 0x3a24,
            __analog_output_block_0_PARAM28_RCAS_OUT1_STATUS_enumlist = 0x3a2d,
            __analog_output_block_0_PARAM29_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 0x3aa9,
            __analog_output_block_0_PARAM29_UPDATE_EVT2_UPDATE_STATE_enumlist = 0x3aac,
            __analog_output_block_0_PARAM30_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 0x3aaf,
            __analog_output_block_0_PARAM30_BLOCK_ALM2_ALARM_STATE_enumlist = 0x3ab2,
            __analog_output_block_0_PARAM30_BLOCK_ALM4_SUB_CODE_enumlist = 0x3ab7,
            __analog_output_block_0_PARAM31_WSP1_STATUS_enumlist = 0x3ac7,
            __analog_output_block_0_PARAM32_READBACK_OUT1_STATUS_enumlist = 0x3b43,
            __analog_output_block_0_LOCAL0__DDC_IsInstantiate_enumlist = 0x3bbf,
            /// <summary>
            /// The XDTB_MAIN run has names without leading underscores, but its values simply
            /// continue: 0x3bbf + 2 = 0x3bc1.
            /// </summary>
            XDTB_MAIN_0_PARAM5_MODE_BLK1_TARGET_enumlist = 0x3bc1,
            XDTB_MAIN_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 0x3bc9,
            XDTB_MAIN_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 0x3bd1,
            XDTB_MAIN_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 0x3bd9,
            XDTB_MAIN_0_PARAM6_BLOCK_ERR_enumlist = 0x3be1,
            XDTB_MAIN_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 0x3bf1,
            XDTB_MAIN_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 0x3bf4,
            XDTB_MAIN_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 0x3bf7,
            XDTB_MAIN_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 0x3bfa,
            XDTB_MAIN_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 0x3bff,
            /// <summary>
            /// TRANSDUCER_TYPE spans 0x3c0f to 0x3c18 (9 slots) and XD_ERROR spans 0x3c18 to 0x3c22
            /// (10). The XDTB_TECH and XDTB_MD runs repeat 9 and 10 for the same two members.
            /// </summary>
            XDTB_MAIN_0_PARAM10_TRANSDUCER_TYPE_enumlist = 0x3c0f,
            XDTB_MAIN_0_PARAM11_XD_ERROR_enumlist = 0x3c18,
            XDTB_MAIN_0_PARAM13_FINAL_VALUE1_STATUS_enumlist = 0x3c22,
            XDTB_MAIN_0_PARAM15_FINAL_POSITION_VALUE1_STATUS_enumlist = 0x3c9e,
            /// <summary>
            /// CONTROLLER_STATE_STATUS spans only 0x3d1a to 0x3d1f, 5 slots, despite its _STATUS
            /// suffix, and its MASKING partner is also 5. Widths come from the values, not from the
            /// name endings.
            /// </summary>
            XDTB_MAIN_0_PARAM16_CONTROLLER_STATE_STATUS_enumlist = 0x3d1a,
            XDTB_MAIN_0_PARAM17_CONTROLLER_STATE_MASKING_enumlist = 0x3d1f,
            /// <summary>
            /// POSITIONER_STATUS and POSITIONER_MASKING are 8 slots each (0x3d24, 0x3d2c, 0x3d34).
            /// </summary>
            XDTB_MAIN_0_PARAM18_POSITIONER_STATUS_enumlist = 0x3d24,
            XDTB_MAIN_0_PARAM19_POSITIONER_MASKING_enumlist = 0x3d2c,
            /// <summary>
            /// TEST_MODE spans 0x3d34 to 0x3d36 (2), CALIBRATE spans to 0x3d3a (4) and
            /// CALIBRATION_STATUS spans to 0x3d40 (6).
            /// </summary>
            XDTB_MAIN_0_PARAM24_TEST_MODE_enumlist = 0x3d34,
            XDTB_MAIN_0_PARAM25_CALIBRATE_enumlist = 0x3d36,
            XDTB_MAIN_0_PARAM26_CALIBRATION_STATUS_enumlist = 0x3d3a,
            XDTB_MAIN_0_PARAM37_STROKE_TIME_OPEN_LIM1_STATUS_enumlist = 0x3d40,
            XDTB_MAIN_0_PARAM38_STROKE_TIME_CLOSE_LIM1_STATUS_enumlist = 0x3dbc,
            XDTB_MAIN_0_PARAM61_SIG_FLAGS_enumlist = 0x3e38,
            /// <summary>
            /// TRAVEL_ACCUM_UNITS spans 0x3e40 to 0x3e41, a single slot. PRESSURE_UNITS and
            /// INTERNAL_TEMP_UNITS then take 4 and 2.
            /// </summary>
            XDTB_MAIN_0_PARAM62_TRAVEL_ACCUM_UNITS_enumlist = 0x3e40,
            XDTB_MAIN_0_PARAM63_PRESSURE_UNITS_enumlist = 0x3e41,
            XDTB_MAIN_0_PARAM64_INTERNAL_TEMP_UNITS_enumlist = 0x3e45,
            XDTB_MAIN_0_PARAM65_XD_FSTATE_OPT_enumlist = 0x3e47,
            XDTB_MAIN_0_PARAM70_VALVE_MAN_ID_enumlist = 0x3e4a,
            /// <summary>
            /// VALVE_TYPE spans 0x3e4e to 0x3e6f (33 slots) and VALVE_SIZE spans 0x3e6f to 0x3e88
            /// (25).
            /// </summary>
            XDTB_MAIN_0_PARAM72_VALVE_TYPE_enumlist = 0x3e4e,
            XDTB_MAIN_0_PARAM73_VALVE_SIZE_enumlist = 0x3e6f,
            XDTB_MAIN_0_PARAM74_VALVE_CLASS_enumlist = 0x3e88,
            XDTB_MAIN_0_PARAM75_VALVE_ENDCON_enumlist = 0x3e9a,
            XDTB_MAIN_0_PARAM76_VALVE_BODYMAT_enumlist = 0x3ea1,
            XDTB_MAIN_0_PARAM77_VALVE_PACKTYPE_enumlist = 0x3eae,
            XDTB_MAIN_0_PARAM78_LEAK_CLASS_enumlist = 0x3eb4,
            XDTB_MAIN_0_PARAM79_VALVE_FLAGS_enumlist = 0x3ebb,
            XDTB_MAIN_0_PARAM80_VALVE_TRIMMAT_enumlist = 0x3ec1,
            XDTB_MAIN_0_PARAM81_VALVE_TRIMCHAR_enumlist = 0x3ec7,
            XDTB_MAIN_0_PARAM82_VALVE_TRIMTYPE_enumlist = 0x3ecc,
            /// <summary>
            /// VALVE_TRIMNO spans 0x3edb to 0x3ef7, 28 slots.
            /// </summary>
            XDTB_MAIN_0_PARAM83_VALVE_TRIMNO_enumlist = 0x3edb,
            XDTB_MAIN_0_PARAM89_ACT_MAN_ID_enumlist = 0x3ef7,
            XDTB_MAIN_0_PARAM90_ACT_FAIL_ACTION_enumlist = 0x3eff,
            XDTB_MAIN_0_PARAM93_ACT_TYPE_enumlist = 0x3f03,
            /// <summary>
            /// ACT_SIZE spans 0x3f09 to 0x3f6d, which is 0x64 or 100 slots, the widest span in the
            /// XDTB_MAIN run.
            /// </summary>
            XDTB_MAIN_0_PARAM94_ACT_SIZE_enumlist = 0x3f09,
            XDTB_MAIN_0_PARAM96_SPRING_TYPE_enumlist = 0x3f6d,
            /// <summary>
            /// This UNITS_INDEX member spans only 0x3f74 to 0x3f75, one slot, where the other
            /// UNITS_INDEX members have 596. Similar names are no guide to width.
            /// </summary>
            XDTB_MAIN_0_PARAM101_FINAL_VALUE_RANGE3_UNITS_INDEX_enumlist = 0x3f74,
            XDTB_MAIN_0_PARAM107_CONTROL_CONFIG_enumlist = 0x3f75,
            XDTB_MAIN_0_PARAM108_MISC_CONFIG_enumlist = 0x3f7b,
            XDTB_MAIN_0_LOCAL0__DDC_IsInstantiate_enumlist = 0x3f83,
            /// <summary>
            /// The XDTB_TECH run starts at 0x3f85.
            /// </summary>
            XDTB_TECH_0_PARAM5_MODE_BLK1_TARGET_enumlist = 0x3f85,
            XDTB_TECH_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 0x3f8d,
            XDTB_TECH_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 0x3f95,
            XDTB_TECH_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 0x3f9d,
            XDTB_TECH_0_PARAM6_BLOCK_ERR_enumlist = 0x3fa5,
            XDTB_TECH_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 0x3fb5,
            XDTB_TECH_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 0x3fb8,
            XDTB_TECH_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 0x3fbb,
            XDTB_TECH_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 0x3fbe,
            XDTB_TECH_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 0x3fc3,
            XDTB_TECH_0_PARAM10_TRANSDUCER_TYPE_enumlist = 0x3fd3,
            XDTB_TECH_0_PARAM11_XD_ERROR_enumlist = 0x3fdc,
            /// <summary>
            /// Each STATUS and MASKING pair here has matching widths: ELECTRONIC 8 and 8, INNERLOOP
            /// 6 and 6, OUTERLOOP 7 and 7, CONFIGURATION 6 and 6, PRESSURE 8 and 8.
            /// </summary>
            XDTB_TECH_0_PARAM13_ELECTRONIC_STATUS_enumlist = 0x3fe6,
            XDTB_TECH_0_PARAM14_ELECTRONIC_MASKING_enumlist = 0x3fee,
            XDTB_TECH_0_PARAM15_INNERLOOP_STATUS_enumlist = 0x3ff6,
            XDTB_TECH_0_PARAM16_INNERLOOP_MASKING_enumlist = 0x3ffc,
            XDTB_TECH_0_PARAM17_OUTERLOOP_STATUS_enumlist = 0x4002,
            XDTB_TECH_0_PARAM18_OUTERLOOP_MASKING_enumlist = 0x4009,
            XDTB_TECH_0_PARAM19_CONFIGURATION_STATUS_enumlist = 0x4010,
            XDTB_TECH_0_PARAM20_CONFIGURATION_MASKING_enumlist = 0x4016,
            XDTB_TECH_0_PARAM21_PRESSURE_STATUS_enumlist = 0x401c,
            XDTB_TECH_0_PARAM22_PRESSURE_MASKING_enumlist = 0x4024,
            /// <summary>
            /// USER_INTERFACE_INSTANT and USER_INTERFACE_ACTIVE are 12 slots each (0x402c, 0x4038,
            /// 0x4044).
            /// </summary>
            XDTB_TECH_0_PARAM33_USER_INTERFACE_INSTANT_enumlist = 0x402c,
            XDTB_TECH_0_PARAM34_USER_INTERFACE_ACTIVE_enumlist = 0x4038,
            XDTB_TECH_0_PARAM74_LOAD_EE_DEFAULTS_enumlist = 0x4044,
            XDTB_TECH_0_PARAM76_GENERIC_PARAMETER1_VAR_TYPE_enumlist = 0x4047,
            /// <summary>
            /// LX_SPI_STATUS_FLAGS spans 0x404d to 0x404f (2) and CURVE_SELECT spans 0x404f to
            /// 0x4052 (3).
            /// </summary>
            XDTB_TECH_0_PARAM81_LX_SPI_STATUS_FLAGS_enumlist = 0x404d,
            XDTB_TECH_0_PARAM87_CURVE_SELECT_enumlist = 0x404f,
            XDTB_TECH_0_LOCAL0__DDC_IsInstantiate_enumlist = 0x4052,
            /// <summary>
            /// The XDTB_MD run starts at 0x4054.
            /// </summary>
            XDTB_MD_0_PARAM5_MODE_BLK1_TARGET_enumlist = 0x4054,
            XDTB_MD_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 0x405c,
            XDTB_MD_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 0x4064,
            XDTB_MD_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 0x406c,
            XDTB_MD_0_PARAM6_BLOCK_ERR_enumlist = 0x4074,
            XDTB_MD_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 0x4084,
            XDTB_MD_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 0x4087,
            XDTB_MD_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 0x408a,
            XDTB_MD_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 0x408d,
            XDTB_MD_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 0x4092,
            XDTB_MD_0_PARAM10_TRANSDUCER_TYPE_enumlist = 0x40a2,
            XDTB_MD_0_PARAM11_XD_ERROR_enumlist = 0x40ab,
            XDTB_MD_0_PARAM13_LD_MD_MODE_enumlist = 0x40b5,
            /// <summary>
            /// MECHANICAL_STATUS and MECHANICAL_MASKING are 8 slots each (0x40b8, 0x40c0, 0x40c8).
            /// </summary>
            XDTB_MD_0_PARAM14_MECHANICAL_STATUS_enumlist = 0x40b8,
            XDTB_MD_0_PARAM15_MECHANICAL_MASKING_enumlist = 0x40c0,
            XDTB_MD_0_PARAM27_PST_RESULT_enumlist = 0x40c8,
            XDTB_MD_0_PARAM36_CYCLE_TRAVEL_RESET_enumlist = 0x40ca,
            XDTB_MD_0_PARAM42_TREND_STATE_enumlist = 0x40ce,
            /// <summary>
            /// FRICTION_UNITS spans 0x40d1 to 0x40d2, a single slot.
            /// </summary>
            XDTB_MD_0_PARAM82_FRICTION_UNITS_enumlist = 0x40d1,
            XDTB_MD_0_LOCAL0__DDC_IsInstantiate_enumlist = 0x40d2,
            /// <summary>
            /// The eleven TARGET_SAVE members, LOCAL1 to LOCAL11, are 8 slots each, the same width
            /// as MODE_BLK1_TARGET. 0x40d4 + 11 × 8 = 0x412c, which is where this run's
            /// IsInstantiate begins.
            /// </summary>
            add_menus_block_0_LOCAL1_RB_BLOCK_TARGET_SAVE_enumlist = 0x40d4,
            add_menus_block_0_LOCAL2_PID_BLOCK_TARGET_SAVE_enumlist = 0x40dc,
            add_menus_block_0_LOCAL3_DO_BLOCK_TARGET_SAVE_enumlist = 0x40e4,
            add_menus_block_0_LOCAL4_DI1_BLOCK_TARGET_SAVE_enumlist = 0x40ec,
            add_menus_block_0_LOCAL5_DI2_BLOCK_TARGET_SAVE_enumlist = 0x40f4,
            add_menus_block_0_LOCAL6_OS_BLOCK_TARGET_SAVE_enumlist = 0x40fc,
            add_menus_block_0_LOCAL7_IS_BLOCK_TARGET_SAVE_enumlist = 0x4104,
            add_menus_block_0_LOCAL8_AO_BLOCK_TARGET_SAVE_enumlist = 0x410c,
            add_menus_block_0_LOCAL9_XDTB_MAIN_BLOCK_TARGET_SAVE_enumlist = 0x4114,
            add_menus_block_0_LOCAL10_XDTB_TECH_BLOCK_TARGET_SAVE_enumlist = 0x411c,
            add_menus_block_0_LOCAL11_XDTB_MD_BLOCK_TARGET_SAVE_enumlist = 0x4124,
            add_menus_block_0_LOCAL0__DDC_IsInstantiate_enumlist = 0x412c,
            /// <summary>
            /// The __DDC_addons run starts at 0x412e. DATASETMODIFIED and DATASETSTATE are 2 slots
            /// each.
            /// </summary>
            __DDC_addons_0_LOCAL3___DDC__DATASETMODIFIED_enumlist = 0x412e,
            __DDC_addons_0_LOCAL4___DDC__DATASETSTATE_enumlist = 0x4130,
            /// <summary>
            /// HostLocale spans 0x4132 to 0x41ba, which is 0x88 or 136 slots, the widest span in
            /// this run.
            /// </summary>
            __DDC_addons_0_LOCAL10___DDC__HostLocale_enumlist = 0x4132,
            /// <summary>
            /// SUPPRESS_WARNINGS spans 0x41ba to 0x41bb, a single slot.
            /// </summary>
            __DDC_addons_0_LOCAL11___DDC__SUPPRESS_WARNINGS_enumlist = 0x41ba,
            /// <summary>
            /// The MethodGUI members have widths 9, 4, 2, 4, 5, 5 and 4, running from 0x41bb to
            /// 0x41dc.
            /// </summary>
            __DDC_addons_0_LOCAL17___DDC__MethodGUI_MethodStatus_Enum_enumlist = 0x41bb,
            __DDC_addons_0_LOCAL18___DDC__MethodGUI_GUIStatus_Enum_enumlist = 0x41c4,
            __DDC_addons_0_LOCAL20___DDC__MethodGUI_Method_AccessMode_Enum_enumlist = 0x41c8,
            __DDC_addons_0_LOCAL21___DDC__MethodGUI_ButtonBarAbort_Enum_enumlist = 0x41ca,
            __DDC_addons_0_LOCAL22___DDC__METHODGUI_VisibleDialogElements_enumlist = 0x41ce,
            __DDC_addons_0_LOCAL26___DDC__MethodGUI_Icon_Enum_enumlist = 0x41d3,
            __DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum_enumlist = 0x41d8,
            /// <summary>
            /// IdentCheckResult spans 0x41dc to 0x41e4 (8) and GetODResult spans 0x41e4 to 0x41e8
            /// (4).
            /// </summary>
            __DDC_addons_0_LOCAL36___DDC__IdentCheckResult_enumlist = 0x41dc,
            __DDC_addons_0_LOCAL37___DDC__GetODResult_enumlist = 0x41e4,
            /// <summary>
            /// The last named start, 0x41e8, is 2 wide like every IsInstantiate member.
            /// </summary>
            __DDC_addons_0_LOCAL0__DDC_IsInstantiate_enumlist = 0x41e8,
            /// <summary>
            /// lastplusone equals 0x41e8 + 2 = 0x41ea, or 16874. It closes the final span and
            /// equals the sum of all span widths, so the slots from 0 through 0x41e9 are each
            /// covered exactly once.
            /// </summary>
            lastplusone = 0x41ea
        }
    }
}
