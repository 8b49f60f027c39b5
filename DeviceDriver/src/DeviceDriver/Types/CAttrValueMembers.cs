/*
 * Defines two constant tables for CAttrValueMembers. The first, tMember_const, is an immutable
 * record holding a label, a help index and an eAttributeIdx reference. The second,
 * eMembersFirstIdx, gives for each block, and for each record-valued parameter in it, the index
 * where its run starts in one flat parameter list. The values rise strictly from 0 to lastplusone
 * = 1820. So each entry's run covers the slots from its own value up to, but not including, the
 * next value. Inserting or removing a slot anywhere means shifting every later value, including
 * lastplusone.
 */
namespace DeviceDriver.Types {
	public partial class CAttrValueMembers : CAttrValueListValueBase {

		/*************************************************************************/
		/* tMember_const                                                         */
		/*                                                                       */
		/* Structure for a member definition in the construction of a record.    */
		/* Used in the construction of the members of the parameter list         */
		/*************************************************************************/
		internal class tMember_const {
			/// <summary>
			/// All three fields are readonly and are assigned only in the constructor, so a
			/// tMember_const cannot change after it is built. The constructor checks no range, so
			/// any ushort is accepted, including 0.
			/// </summary>
			internal readonly ushort label;     // label of the member
			internal readonly ushort help;      // relative index of the help text
			/// <summary>
			/// This uses the same eAttributeIdx index type that tMenuItem_const uses for its type,
			/// label, help, value and unit pointers.
			/// </summary>
			internal readonly eAttributeIdx reference; // member element description reference

			/// <summary>
			/// The constructor copies the arguments one to one into the fields. The parameter names
			/// match the field names, so each assignment needs this. to reach the field instead of
			/// the parameter.
			/// </summary>
			internal tMember_const(ushort label, ushort help, eAttributeIdx reference) {
				this.label = label;
				this.help = help;
				this.reference = reference;
			}

		} // class tMember_const


		#region VEC_SIZE enums

		/********************************************************************************/
		/* Offsets in parameter_list                                                    */
		/* These enums must match the text file: cil_members.310                        */
		/********************************************************************************/
		internal enum eMembersFirstIdx {
			/// <summary>
			/// Each block's section opens with a one-slot local-parameters entry, followed by its
			/// parameters entry. For resource_block_2_0 these are at 0 and 1. The next value is 51,
			/// so the parameters run takes slots 1 to 50, which is 50 entries.
			/// </summary>
			attrIdx___resource_block_2_0_cil_block_local_parameters_attr = 0,
			attrIdx___resource_block_2_0_cil_block_parameters_attr = 1,
			/// <summary>
			/// The parameter_lists entry spans 4 slots, 51 to 54, before the first view at 55.
			/// Every block's parameter_lists entry has this same 4-slot span.
			/// </summary>
			attrIdx___resource_block_2_0_cil_block_parameter_lists_attr = 51,
			/// <summary>
			/// The four view runs differ in length. Here they span 7 (55 to 61), 11 (62 to 72), 12
			/// (73 to 84) and 17 (85 to 101) slots.
			/// </summary>
			attrIdx___resource_block_2_0_PARAM_LIST1_VIEW_1_cil_members_attr = 55,
			attrIdx___resource_block_2_0_PARAM_LIST2_VIEW_2_cil_members_attr = 62,
			attrIdx___resource_block_2_0_PARAM_LIST3_VIEW_3_cil_members_attr = 73,
			attrIdx___resource_block_2_0_PARAM_LIST4_VIEW_4_cil_members_attr = 85,
			/// <summary>
			/// MODE_BLK spans 4 slots (102 to 105). Every block's MODE_BLK entry has this same
			/// span.
			/// </summary>
			attrIdx___resource_block_2_0_PARAM5_MODE_BLK_cil_members_attr = 102,
			/// <summary>
			/// TEST_RW has the longest single-parameter run in this block: 121 minus 106 gives 15
			/// slots.
			/// </summary>
			attrIdx___resource_block_2_0_PARAM8_TEST_RW_cil_members_attr = 106,
			/// <summary>
			/// GRANT_DENY spans 2 slots here and in every other block.
			/// </summary>
			attrIdx___resource_block_2_0_PARAM14_GRANT_DENY_cil_members_attr = 121,
			/// <summary>
			/// UPDATE_EVT and BLOCK_ALM each span 5 slots (123 to 127 and 128 to 132). Both keep
			/// the same span in every block that has them.
			/// </summary>
			attrIdx___resource_block_2_0_PARAM35_UPDATE_EVT_cil_members_attr = 123,
			attrIdx___resource_block_2_0_PARAM36_BLOCK_ALM_cil_members_attr = 128,
			/// <summary>
			/// ALARM_SUM spans 4 slots (133 to 136), as it does in every block that lists it.
			/// </summary>
			attrIdx___resource_block_2_0_PARAM37_ALARM_SUM_cil_members_attr = 133,
			attrIdx___resource_block_2_0_PARAM40_WRITE_ALM_cil_members_attr = 137,
			/// <summary>
			/// RES_BLOCK_TEST spans 8 slots (142 to 149). The *_BLOCK_TEST entries of the other
			/// blocks also span 8.
			/// </summary>
			attrIdx___resource_block_2_0_PARAM49_RES_BLOCK_TEST_cil_members_attr = 142,
			attrIdx___resource_block_2_0_PARAM50_ERROR_DETAIL_cil_members_attr = 150,
			/// <summary>
			/// CHAR0 spans 13 slots (153 to 165) and closes the resource block's section. Every
			/// block's CHAR0 entry spans 13 slots and is followed directly by the next block's
			/// local-parameters entry.
			/// </summary>
			attrIdx___resource_block_2_0_CHAR0___res_2_character_cil_members_attr = 153,
			/// <summary>
			/// The proportional_integral_derivative_block_0 section starts at 166. Its parameters
			/// run is 241 minus 167, which gives 74 slots.
			/// </summary>
			attrIdx___proportional_integral_derivative_block_0_cil_block_local_parameters_attr = 166,
			attrIdx___proportional_integral_derivative_block_0_cil_block_parameters_attr = 167,
			attrIdx___proportional_integral_derivative_block_0_cil_block_parameter_lists_attr = 241,
			/// <summary>
			/// The views here span 13, 13, 22 and 31 slots, ending at 323, just before MODE_BLK at
			/// 324.
			/// </summary>
			attrIdx___proportional_integral_derivative_block_0_PARAM_LIST1_VIEW_1_cil_members_attr = 245,
			attrIdx___proportional_integral_derivative_block_0_PARAM_LIST2_VIEW_2_cil_members_attr = 258,
			attrIdx___proportional_integral_derivative_block_0_PARAM_LIST3_VIEW_3_cil_members_attr = 271,
			attrIdx___proportional_integral_derivative_block_0_PARAM_LIST4_VIEW_4_cil_members_attr = 293,
			attrIdx___proportional_integral_derivative_block_0_PARAM5_MODE_BLK_cil_members_attr = 324,
			/// <summary>
			/// PV, SP and OUT each span 2 slots. The same 2-slot span holds for the IN, CAS_IN,
			/// BKCAL, RCAS and ROUT entries that follow.
			/// </summary>
			attrIdx___proportional_integral_derivative_block_0_PARAM7_PV_cil_members_attr = 328,
			attrIdx___proportional_integral_derivative_block_0_PARAM8_SP_cil_members_attr = 330,
			attrIdx___proportional_integral_derivative_block_0_PARAM9_OUT_cil_members_attr = 332,
			/// <summary>
			/// Scale entries span 4 slots. Examples are PV_SCALE (334 to 337), OUT_SCALE (338 to
			/// 341), TRK_SCALE (360 to 363) and FF_SCALE (370 to 373).
			/// </summary>
			attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE_cil_members_attr = 334,
			attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE_cil_members_attr = 338,
			attrIdx___proportional_integral_derivative_block_0_PARAM12_GRANT_DENY_cil_members_attr = 342,
			attrIdx___proportional_integral_derivative_block_0_PARAM15_IN_cil_members_attr = 344,
			attrIdx___proportional_integral_derivative_block_0_PARAM18_CAS_IN_cil_members_attr = 346,
			attrIdx___proportional_integral_derivative_block_0_PARAM27_BKCAL_IN_cil_members_attr = 348,
			attrIdx___proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT_cil_members_attr = 350,
			attrIdx___proportional_integral_derivative_block_0_PARAM32_RCAS_IN_cil_members_attr = 352,
			attrIdx___proportional_integral_derivative_block_0_PARAM33_ROUT_IN_cil_members_attr = 354,
			attrIdx___proportional_integral_derivative_block_0_PARAM35_RCAS_OUT_cil_members_attr = 356,
			attrIdx___proportional_integral_derivative_block_0_PARAM36_ROUT_OUT_cil_members_attr = 358,
			attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE_cil_members_attr = 360,
			attrIdx___proportional_integral_derivative_block_0_PARAM38_TRK_IN_D_cil_members_attr = 364,
			attrIdx___proportional_integral_derivative_block_0_PARAM39_TRK_VAL_cil_members_attr = 366,
			attrIdx___proportional_integral_derivative_block_0_PARAM40_FF_VAL_cil_members_attr = 368,
			attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE_cil_members_attr = 370,
			attrIdx___proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT_cil_members_attr = 374,
			attrIdx___proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM_cil_members_attr = 379,
			attrIdx___proportional_integral_derivative_block_0_PARAM45_ALARM_SUM_cil_members_attr = 384,
			/// <summary>
			/// The six alarm entries from HI_HI_ALM to DV_LO_ALM each span 5 slots, so together
			/// they fill 388 to 417.
			/// </summary>
			attrIdx___proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM_cil_members_attr = 388,
			attrIdx___proportional_integral_derivative_block_0_PARAM61_HI_ALM_cil_members_attr = 393,
			attrIdx___proportional_integral_derivative_block_0_PARAM62_LO_ALM_cil_members_attr = 398,
			attrIdx___proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM_cil_members_attr = 403,
			attrIdx___proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM_cil_members_attr = 408,
			attrIdx___proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM_cil_members_attr = 413,
			attrIdx___proportional_integral_derivative_block_0_PARAM72_WSP_cil_members_attr = 418,
			attrIdx___proportional_integral_derivative_block_0_PARAM74_PID_BLOCK_TEST_cil_members_attr = 420,
			/// <summary>
			/// This CHAR0 runs 428 to 440. The block's whole section therefore runs from 166 to
			/// 440, which is 275 slots.
			/// </summary>
			attrIdx___proportional_integral_derivative_block_0_CHAR0___pid_character_cil_members_attr = 428,
			/// <summary>
			/// The discrete_output_block_0 parameters run is 468 minus 442, which gives 26 slots.
			/// Its views span 8, 4, 11 and 9.
			/// </summary>
			attrIdx___discrete_output_block_0_cil_block_local_parameters_attr = 441,
			attrIdx___discrete_output_block_0_cil_block_parameters_attr = 442,
			attrIdx___discrete_output_block_0_cil_block_parameter_lists_attr = 468,
			attrIdx___discrete_output_block_0_PARAM_LIST1_VIEW_1_cil_members_attr = 472,
			attrIdx___discrete_output_block_0_PARAM_LIST2_VIEW_2_cil_members_attr = 480,
			attrIdx___discrete_output_block_0_PARAM_LIST3_VIEW_3_cil_members_attr = 484,
			attrIdx___discrete_output_block_0_PARAM_LIST4_VIEW_4_cil_members_attr = 495,
			attrIdx___discrete_output_block_0_PARAM5_MODE_BLK_cil_members_attr = 504,
			attrIdx___discrete_output_block_0_PARAM7_PV_D_cil_members_attr = 508,
			attrIdx___discrete_output_block_0_PARAM8_SP_D_cil_members_attr = 510,
			attrIdx___discrete_output_block_0_PARAM9_OUT_D_cil_members_attr = 512,
			/// <summary>
			/// SIMULATE_D spans 5 slots (514 to 518). The discrete-input SIMULATE_D entries and the
			/// analog-output SIMULATE entry span 5 as well.
			/// </summary>
			attrIdx___discrete_output_block_0_PARAM10_SIMULATE_D_cil_members_attr = 514,
			attrIdx___discrete_output_block_0_PARAM13_GRANT_DENY_cil_members_attr = 519,
			attrIdx___discrete_output_block_0_PARAM16_READBACK_D_cil_members_attr = 521,
			attrIdx___discrete_output_block_0_PARAM17_CAS_IN_D_cil_members_attr = 523,
			attrIdx___discrete_output_block_0_PARAM21_BKCAL_OUT_D_cil_members_attr = 525,
			attrIdx___discrete_output_block_0_PARAM22_RCAS_IN_D_cil_members_attr = 527,
			attrIdx___discrete_output_block_0_PARAM24_RCAS_OUT_D_cil_members_attr = 529,
			attrIdx___discrete_output_block_0_PARAM25_UPDATE_EVT_cil_members_attr = 531,
			attrIdx___discrete_output_block_0_PARAM26_BLOCK_ALM_cil_members_attr = 536,
			attrIdx___discrete_output_block_0_CHAR0___do_character_cil_members_attr = 541,
			/// <summary>
			/// The discrete_input_block_0 section runs from 554 to 659, which is 106 slots. Its
			/// parameters run is 579 minus 555, which gives 24 slots.
			/// </summary>
			attrIdx___discrete_input_block_0_cil_block_local_parameters_attr = 554,
			attrIdx___discrete_input_block_0_cil_block_parameters_attr = 555,
			attrIdx___discrete_input_block_0_cil_block_parameter_lists_attr = 579,
			attrIdx___discrete_input_block_0_PARAM_LIST1_VIEW_1_cil_members_attr = 583,
			attrIdx___discrete_input_block_0_PARAM_LIST2_VIEW_2_cil_members_attr = 590,
			attrIdx___discrete_input_block_0_PARAM_LIST3_VIEW_3_cil_members_attr = 594,
			attrIdx___discrete_input_block_0_PARAM_LIST4_VIEW_4_cil_members_attr = 601,
			attrIdx___discrete_input_block_0_PARAM5_MODE_BLK_cil_members_attr = 611,
			attrIdx___discrete_input_block_0_PARAM7_PV_D_cil_members_attr = 615,
			attrIdx___discrete_input_block_0_PARAM8_OUT_D_cil_members_attr = 617,
			attrIdx___discrete_input_block_0_PARAM9_SIMULATE_D_cil_members_attr = 619,
			attrIdx___discrete_input_block_0_PARAM12_GRANT_DENY_cil_members_attr = 624,
			attrIdx___discrete_input_block_0_PARAM17_FIELD_VAL_D_cil_members_attr = 626,
			attrIdx___discrete_input_block_0_PARAM18_UPDATE_EVT_cil_members_attr = 628,
			attrIdx___discrete_input_block_0_PARAM19_BLOCK_ALM_cil_members_attr = 633,
			attrIdx___discrete_input_block_0_PARAM20_ALARM_SUM_cil_members_attr = 638,
			/// <summary>
			/// DISC_ALM spans 5 slots (642 to 646), the same as the other alarm entries.
			/// </summary>
			attrIdx___discrete_input_block_0_PARAM24_DISC_ALM_cil_members_attr = 642,
			attrIdx___discrete_input_block_0_CHAR0___di_character_cil_members_attr = 647,
			/// <summary>
			/// discrete_input_block_1 repeats block_0's layout exactly, with each value 106 higher.
			/// For example, 661 minus 555 and 753 minus 647 both equal 106. Changing one section's
			/// layout without the other breaks that parallel.
			/// </summary>
			attrIdx___discrete_input_block_1_cil_block_local_parameters_attr = 660,
			attrIdx___discrete_input_block_1_cil_block_parameters_attr = 661,
			attrIdx___discrete_input_block_1_cil_block_parameter_lists_attr = 685,
			attrIdx___discrete_input_block_1_PARAM_LIST1_VIEW_1_cil_members_attr = 689,
			attrIdx___discrete_input_block_1_PARAM_LIST2_VIEW_2_cil_members_attr = 696,
			attrIdx___discrete_input_block_1_PARAM_LIST3_VIEW_3_cil_members_attr = 700,
			attrIdx___discrete_input_block_1_PARAM_LIST4_VIEW_4_cil_members_attr = 707,
			attrIdx___discrete_input_block_1_PARAM5_MODE_BLK_cil_members_attr = 717,
			attrIdx___discrete_input_block_1_PARAM7_PV_D_cil_members_attr = 721,
			attrIdx___discrete_input_block_1_PARAM8_OUT_D_cil_members_attr = 723,
			attrIdx___discrete_input_block_1_PARAM9_SIMULATE_D_cil_members_attr = 725,
			attrIdx___discrete_input_block_1_PARAM12_GRANT_DENY_cil_members_attr = 730,
			attrIdx___discrete_input_block_1_PARAM17_FIELD_VAL_D_cil_members_attr = 732,
			attrIdx___discrete_input_block_1_PARAM18_UPDATE_EVT_cil_members_attr = 734,
			attrIdx___discrete_input_block_1_PARAM19_BLOCK_ALM_cil_members_attr = 739,
			attrIdx___discrete_input_block_1_PARAM20_ALARM_SUM_cil_members_attr = 744,
			attrIdx___discrete_input_block_1_PARAM24_DISC_ALM_cil_members_attr = 748,
			attrIdx___discrete_input_block_1_CHAR0___di_character_cil_members_attr = 753,
			/// <summary>
			/// The output_splitter_0 parameters run is 791 minus 767, which gives 24 slots. Its
			/// views span 7, 4, 10 and 9.
			/// </summary>
			attrIdx___output_splitter_0_cil_block_local_parameters_attr = 766,
			attrIdx___output_splitter_0_cil_block_parameters_attr = 767,
			attrIdx___output_splitter_0_cil_block_parameter_lists_attr = 791,
			attrIdx___output_splitter_0_PARAM_LIST1_VIEW_1_cil_members_attr = 795,
			attrIdx___output_splitter_0_PARAM_LIST2_VIEW_2_cil_members_attr = 802,
			attrIdx___output_splitter_0_PARAM_LIST3_VIEW_3_cil_members_attr = 806,
			attrIdx___output_splitter_0_PARAM_LIST4_VIEW_4_cil_members_attr = 816,
			attrIdx___output_splitter_0_PARAM5_MODE_BLK_cil_members_attr = 825,
			attrIdx___output_splitter_0_PARAM7_SP_cil_members_attr = 829,
			attrIdx___output_splitter_0_PARAM8_OUT_1_cil_members_attr = 831,
			attrIdx___output_splitter_0_PARAM9_OUT_2_cil_members_attr = 833,
			/// <summary>
			/// OUT_1_RANGE and OUT_2_RANGE each span 4 slots, like the scale entries of the other
			/// blocks.
			/// </summary>
			attrIdx___output_splitter_0_PARAM10_OUT_1_RANGE_cil_members_attr = 835,
			attrIdx___output_splitter_0_PARAM11_OUT_2_RANGE_cil_members_attr = 839,
			attrIdx___output_splitter_0_PARAM12_GRANT_DENY_cil_members_attr = 843,
			attrIdx___output_splitter_0_PARAM14_CAS_IN_cil_members_attr = 845,
			attrIdx___output_splitter_0_PARAM15_BKCAL_OUT_cil_members_attr = 847,
			attrIdx___output_splitter_0_PARAM19_BKCAL_IN_1_cil_members_attr = 849,
			attrIdx___output_splitter_0_PARAM20_BKCAL_IN_2_cil_members_attr = 851,
			attrIdx___output_splitter_0_PARAM23_UPDATE_EVT_cil_members_attr = 853,
			attrIdx___output_splitter_0_PARAM24_BLOCK_ALM_cil_members_attr = 858,
			attrIdx___output_splitter_0_CHAR0___os_character_cil_members_attr = 863,
			/// <summary>
			/// input_selector_0 has views of unequal length. They span 14 (905 to 918), 3 (919 to
			/// 921), 14 (922 to 935) and 6 (936 to 941).
			/// </summary>
			attrIdx___input_selector_0_cil_block_local_parameters_attr = 876,
			attrIdx___input_selector_0_cil_block_parameters_attr = 877,
			attrIdx___input_selector_0_cil_block_parameter_lists_attr = 901,
			attrIdx___input_selector_0_PARAM_LIST1_VIEW_1_cil_members_attr = 905,
			attrIdx___input_selector_0_PARAM_LIST2_VIEW_2_cil_members_attr = 919,
			attrIdx___input_selector_0_PARAM_LIST3_VIEW_3_cil_members_attr = 922,
			attrIdx___input_selector_0_PARAM_LIST4_VIEW_4_cil_members_attr = 936,
			attrIdx___input_selector_0_PARAM5_MODE_BLK_cil_members_attr = 942,
			attrIdx___input_selector_0_PARAM7_OUT_cil_members_attr = 946,
			attrIdx___input_selector_0_PARAM8_OUT_RANGE_cil_members_attr = 948,
			attrIdx___input_selector_0_PARAM9_GRANT_DENY_cil_members_attr = 952,
			attrIdx___input_selector_0_PARAM11_IN_1_cil_members_attr = 954,
			attrIdx___input_selector_0_PARAM12_IN_2_cil_members_attr = 956,
			attrIdx___input_selector_0_PARAM13_IN_3_cil_members_attr = 958,
			attrIdx___input_selector_0_PARAM14_IN_4_cil_members_attr = 960,
			/// <summary>
			/// DISABLE_1 to DISABLE_4 each span 2 slots, running 962 to 969. The IN_1 to IN_4
			/// entries before them also span 2 each.
			/// </summary>
			attrIdx___input_selector_0_PARAM15_DISABLE_1_cil_members_attr = 962,
			attrIdx___input_selector_0_PARAM16_DISABLE_2_cil_members_attr = 964,
			attrIdx___input_selector_0_PARAM17_DISABLE_3_cil_members_attr = 966,
			attrIdx___input_selector_0_PARAM18_DISABLE_4_cil_members_attr = 968,
			attrIdx___input_selector_0_PARAM21_SELECTED_cil_members_attr = 970,
			attrIdx___input_selector_0_PARAM22_OP_SELECT_cil_members_attr = 972,
			attrIdx___input_selector_0_PARAM23_UPDATE_EVT_cil_members_attr = 974,
			attrIdx___input_selector_0_PARAM24_BLOCK_ALM_cil_members_attr = 979,
			attrIdx___input_selector_0_CHAR0___is_character_cil_members_attr = 984,
			/// <summary>
			/// The analog_output_block_0 parameters run is 1031 minus 998, which gives 33 slots.
			/// Its views span 9, 6, 13 and 11.
			/// </summary>
			attrIdx___analog_output_block_0_cil_block_local_parameters_attr = 997,
			attrIdx___analog_output_block_0_cil_block_parameters_attr = 998,
			attrIdx___analog_output_block_0_cil_block_parameter_lists_attr = 1031,
			attrIdx___analog_output_block_0_PARAM_LIST1_VIEW_1_cil_members_attr = 1035,
			attrIdx___analog_output_block_0_PARAM_LIST2_VIEW_2_cil_members_attr = 1044,
			attrIdx___analog_output_block_0_PARAM_LIST3_VIEW_3_cil_members_attr = 1050,
			attrIdx___analog_output_block_0_PARAM_LIST4_VIEW_4_cil_members_attr = 1063,
			attrIdx___analog_output_block_0_PARAM5_MODE_BLK_cil_members_attr = 1074,
			attrIdx___analog_output_block_0_PARAM7_PV_cil_members_attr = 1078,
			attrIdx___analog_output_block_0_PARAM8_SP_cil_members_attr = 1080,
			attrIdx___analog_output_block_0_PARAM9_OUT_cil_members_attr = 1082,
			attrIdx___analog_output_block_0_PARAM10_SIMULATE_cil_members_attr = 1084,
			attrIdx___analog_output_block_0_PARAM11_PV_SCALE_cil_members_attr = 1089,
			/// <summary>
			/// XD_SCALE spans 4 slots (1093 to 1096), like PV_SCALE just before it.
			/// </summary>
			attrIdx___analog_output_block_0_PARAM12_XD_SCALE_cil_members_attr = 1093,
			attrIdx___analog_output_block_0_PARAM13_GRANT_DENY_cil_members_attr = 1097,
			attrIdx___analog_output_block_0_PARAM16_READBACK_cil_members_attr = 1099,
			attrIdx___analog_output_block_0_PARAM17_CAS_IN_cil_members_attr = 1101,
			attrIdx___analog_output_block_0_PARAM25_BKCAL_OUT_cil_members_attr = 1103,
			attrIdx___analog_output_block_0_PARAM26_RCAS_IN_cil_members_attr = 1105,
			attrIdx___analog_output_block_0_PARAM28_RCAS_OUT_cil_members_attr = 1107,
			attrIdx___analog_output_block_0_PARAM29_UPDATE_EVT_cil_members_attr = 1109,
			attrIdx___analog_output_block_0_PARAM30_BLOCK_ALM_cil_members_attr = 1114,
			attrIdx___analog_output_block_0_PARAM31_WSP_cil_members_attr = 1119,
			attrIdx___analog_output_block_0_PARAM32_READBACK_OUT_cil_members_attr = 1121,
			attrIdx___analog_output_block_0_PARAM33_AO_BLOCK_TEST_cil_members_attr = 1123,
			attrIdx___analog_output_block_0_CHAR0___ao_character_cil_members_attr = 1131,
			/// <summary>
			/// XDTB_MAIN_0 has the largest parameters run in the table: 1258 minus 1145 gives 113
			/// slots. Its views are also the longest, at 20, 24, 29 and 52 slots.
			/// </summary>
			attrIdx_XDTB_MAIN_0_cil_block_local_parameters_attr = 1144,
			attrIdx_XDTB_MAIN_0_cil_block_parameters_attr = 1145,
			attrIdx_XDTB_MAIN_0_cil_block_parameter_lists_attr = 1258,
			attrIdx_XDTB_MAIN_0_PARAM_LIST1_VIEW_1_cil_members_attr = 1262,
			attrIdx_XDTB_MAIN_0_PARAM_LIST2_VIEW_2_cil_members_attr = 1282,
			attrIdx_XDTB_MAIN_0_PARAM_LIST3_VIEW_3_cil_members_attr = 1306,
			attrIdx_XDTB_MAIN_0_PARAM_LIST4_VIEW_4_cil_members_attr = 1335,
			attrIdx_XDTB_MAIN_0_PARAM5_MODE_BLK_cil_members_attr = 1387,
			attrIdx_XDTB_MAIN_0_PARAM7_UPDATE_EVT_cil_members_attr = 1391,
			attrIdx_XDTB_MAIN_0_PARAM8_BLOCK_ALM_cil_members_attr = 1396,
			/// <summary>
			/// TRANSDUCER_DIRECTORY and COLLECTION_DIRECTORY each take a single slot (1401 and
			/// 1402). The XDTB_TECH_0 and XDTB_MD_0 sections have the same single-slot pair.
			/// </summary>
			attrIdx_XDTB_MAIN_0_PARAM9_TRANSDUCER_DIRECTORY_cil_members_attr = 1401,
			attrIdx_XDTB_MAIN_0_PARAM12_COLLECTION_DIRECTORY_cil_members_attr = 1402,
			attrIdx_XDTB_MAIN_0_PARAM13_FINAL_VALUE_cil_members_attr = 1403,
			attrIdx_XDTB_MAIN_0_PARAM15_FINAL_POSITION_VALUE_cil_members_attr = 1405,
			attrIdx_XDTB_MAIN_0_PARAM37_STROKE_TIME_OPEN_LIM_cil_members_attr = 1407,
			attrIdx_XDTB_MAIN_0_PARAM38_STROKE_TIME_CLOSE_LIM_cil_members_attr = 1409,
			/// <summary>
			/// FINAL_VALUE_RANGE spans 4 slots (1411 to 1414), matching the range and scale entries
			/// elsewhere.
			/// </summary>
			attrIdx_XDTB_MAIN_0_PARAM101_FINAL_VALUE_RANGE_cil_members_attr = 1411,
			attrIdx_XDTB_MAIN_0_PARAM109_MAIN_BLOCK_TEST_cil_members_attr = 1415,
			attrIdx_XDTB_MAIN_0_CHAR0_xdtb_main_character_cil_members_attr = 1423,
			/// <summary>
			/// XDTB_TECH_0's parameters run is 1524 minus 1437, which gives 87 slots. Its four
			/// views each take one slot, 1528 to 1531.
			/// </summary>
			attrIdx_XDTB_TECH_0_cil_block_local_parameters_attr = 1436,
			attrIdx_XDTB_TECH_0_cil_block_parameters_attr = 1437,
			attrIdx_XDTB_TECH_0_cil_block_parameter_lists_attr = 1524,
			attrIdx_XDTB_TECH_0_PARAM_LIST1_VIEW_1_cil_members_attr = 1528,
			attrIdx_XDTB_TECH_0_PARAM_LIST2_VIEW_2_cil_members_attr = 1529,
			attrIdx_XDTB_TECH_0_PARAM_LIST3_VIEW_3_cil_members_attr = 1530,
			attrIdx_XDTB_TECH_0_PARAM_LIST4_VIEW_4_cil_members_attr = 1531,
			attrIdx_XDTB_TECH_0_PARAM5_MODE_BLK_cil_members_attr = 1532,
			attrIdx_XDTB_TECH_0_PARAM7_UPDATE_EVT_cil_members_attr = 1536,
			attrIdx_XDTB_TECH_0_PARAM8_BLOCK_ALM_cil_members_attr = 1541,
			attrIdx_XDTB_TECH_0_PARAM9_TRANSDUCER_DIRECTORY_cil_members_attr = 1546,
			attrIdx_XDTB_TECH_0_PARAM12_COLLECTION_DIRECTORY_cil_members_attr = 1547,
			/// <summary>
			/// CURVEX and CURVEY each span 21 slots, running 1548 to 1568 and 1569 to 1589.
			/// </summary>
			attrIdx_XDTB_TECH_0_PARAM43_CURVEX_cil_members_attr = 1548,
			attrIdx_XDTB_TECH_0_PARAM44_CURVEY_cil_members_attr = 1569,
			/// <summary>
			/// GENERIC_PARAMETER spans 3 slots (1590 to 1592).
			/// </summary>
			attrIdx_XDTB_TECH_0_PARAM76_GENERIC_PARAMETER_cil_members_attr = 1590,
			attrIdx_XDTB_TECH_0_PARAM79_TECH_BLOCK_TEST_cil_members_attr = 1593,
			/// <summary>
			/// TEMPERATURE_HIST spans 6 slots (1601 to 1606). ERROR_HIST spans 16 slots (1607 to
			/// 1622).
			/// </summary>
			attrIdx_XDTB_TECH_0_PARAM85_TEMPERATURE_HIST_cil_members_attr = 1601,
			attrIdx_XDTB_TECH_0_PARAM86_ERROR_HIST_cil_members_attr = 1607,
			attrIdx_XDTB_TECH_0_CHAR0_xdtb_tech_character_cil_members_attr = 1623,
			/// <summary>
			/// XDTB_MD_0's parameters run is 1719 minus 1637, which gives 82 slots. As in
			/// XDTB_TECH_0, its four views take one slot each.
			/// </summary>
			attrIdx_XDTB_MD_0_cil_block_local_parameters_attr = 1636,
			attrIdx_XDTB_MD_0_cil_block_parameters_attr = 1637,
			attrIdx_XDTB_MD_0_cil_block_parameter_lists_attr = 1719,
			attrIdx_XDTB_MD_0_PARAM_LIST1_VIEW_1_cil_members_attr = 1723,
			attrIdx_XDTB_MD_0_PARAM_LIST2_VIEW_2_cil_members_attr = 1724,
			attrIdx_XDTB_MD_0_PARAM_LIST3_VIEW_3_cil_members_attr = 1725,
			attrIdx_XDTB_MD_0_PARAM_LIST4_VIEW_4_cil_members_attr = 1726,
			attrIdx_XDTB_MD_0_PARAM5_MODE_BLK_cil_members_attr = 1727,
			attrIdx_XDTB_MD_0_PARAM7_UPDATE_EVT_cil_members_attr = 1731,
			attrIdx_XDTB_MD_0_PARAM8_BLOCK_ALM_cil_members_attr = 1736,
			attrIdx_XDTB_MD_0_PARAM9_TRANSDUCER_DIRECTORY_cil_members_attr = 1741,
			attrIdx_XDTB_MD_0_PARAM12_COLLECTION_DIRECTORY_cil_members_attr = 1742,
			/// <summary>
			/// TREND_DATESTAMP spans 6 slots (1743 to 1748).
			/// </summary>
			attrIdx_XDTB_MD_0_PARAM44_TREND_DATESTAMP_cil_members_attr = 1743,
			attrIdx_XDTB_MD_0_PARAM80_MD_BLOCK_TEST_cil_members_attr = 1749,
			attrIdx_XDTB_MD_0_CHAR0_xdtb_md_character_cil_members_attr = 1757,
			/// <summary>
			/// add_menus_block_0 and DDC_addons_0 have only a local-parameters entry and no other
			/// runs. Their spans are 12 slots (1770 to 1781) and 38 slots (1782 to 1819).
			/// </summary>
			attrIdx_add_menus_block_0_cil_block_local_parameters_attr = 1770,
			attrIdx___DDC_addons_0_cil_block_local_parameters_attr = 1782,
			/// <summary>
			/// This value is one past the last slot, so the flat list has 1820 entries, indexed 0
			/// to 1819. The length of the last run, DDC_addons_0's 38, can only be computed against
			/// this value, so it must move along with any change to the entries above it.
			/// </summary>
			lastplusone = 1820,
		} // enum eMembersFirstIdx

		#endregion /* VEC_SIZE enums */

	} // class CAttrValueMembers

} // namespace DeviceDriver.Types
