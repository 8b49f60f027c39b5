/*
 * Gives every named item listed here a fixed start position in one shared index space, laid out as
 * a single non-decreasing run of int constants from 0 up to 24698. Read as first indices, as the
 * names have them, an item's slots run from its own value up to, but not including, the next
 * larger value. Widths are therefore never stored; they come only from neighbouring constants.
 * Items are grouped into sections by kind, and each section keeps one stride: 2, 10, 4, 3, 20,
 * then 3 again, followed by a closing run of width-0 items. Storage indexed by these values needs
 * TLOIdx_lastAttr_plus_one slots to cover every range.
 */
using System.Xml.Serialization;
namespace DeviceDriver.Types
{
	/// <summary>
	/// A struct used only as a holder for constants. It declares no instance fields, so an instance
	/// carries no data. Each const is implicitly static and is read through the type name, as in
	/// eTLO1stAttrIdx.TLOIdx_lastAttr_plus_one. Being internal, the values are visible only inside
	/// this assembly or to assemblies granted internal access. C# copies const values into every
	/// place that reads them, so after any renumbering here, each assembly that uses these
	/// constants must be rebuilt or it keeps the old numbers.
	/// </summary>
	internal struct eTLO1stAttrIdx
	{
		/// <summary>
		/// Opening section: one entry per block instance, 13 in all, two slots apart starting at 0.
		/// Widths follow from the next value, so resource_block_2_0 owns slots 0 and 1. The block
		/// order set here is repeated by the menu, collection, 20-wide and view sections below,
		/// with one exception noted at the discrete input LOCAL0 entries.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0 = 0;
		/// <summary>
		/// Example of the width rule: this entry at 2 and the next at 4 give the PID block instance
		/// slots 2 and 3. The second slot of a top-level entry has no constant of its own, so it
		/// can only be reached as the named value plus one.
		/// </summary>
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0 = 2;
		internal const int TLOIdx_1stAttr___discrete_output_block_0 = 4;
		/// <summary>
		/// Two instances of one discrete input block type get separate entries, 6 and 8, told apart
		/// only by the trailing _0 and _1. Later sections keep the two apart by that suffix. The
		/// exception is the width-0 type entry near the end, which names the type once for both;
		/// the menus block's saved-target locals call them DI1 and DI2 instead.
		/// </summary>
		internal const int TLOIdx_1stAttr___discrete_input_block_0 = 6;
		internal const int TLOIdx_1stAttr___discrete_input_block_1 = 8;
		internal const int TLOIdx_1stAttr___output_splitter_0 = 10;
		internal const int TLOIdx_1stAttr___input_selector_0 = 12;
		internal const int TLOIdx_1stAttr___analog_output_block_0 = 14;
		/// <summary>
		/// Like add_menus_block_0 below, the three XDTB entries from here on carry no leading
		/// triple underscore, unlike the other blocks. A search for the ___ prefix therefore does
		/// not find every block.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0 = 16;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0 = 18;
		internal const int TLOIdx_1stAttr_XDTB_MD_0 = 20;
		/// <summary>
		/// add_menus_block_0 and __DDC_addons_0 get menus, methods and locals in later sections,
		/// but no parameter collections, CHAR0 records or view lists. All of their slots beyond
		/// these two top-level entries come from those three kinds.
		/// </summary>
		internal const int TLOIdx_1stAttr_add_menus_block_0 = 22;
		/// <summary>
		/// Last of the 13 top-level entries. Its width of 2 exists only because the menu section
		/// begins at 26. Nothing here is computed from anything else, so inserting a new top-level
		/// entry means shifting every constant below it by 2 by hand.
		/// </summary>
		internal const int TLOIdx_1stAttr___DDC_addons_0 = 24;
		/// <summary>
		/// Menu section: 54 entries ten slots apart, from 26 to 556, in the same block order as
		/// above. Within a block the numbered menus come first and GEN_MENU last. Example: this
		/// entry at 26 covers 26 to 35, and the resource block's GEN_MENU follows at 36.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_MENU1_device_root_menu_rs2 = 26;
		/// <summary>
		/// All 13 blocks have exactly one GEN_MENU. For the resource block it follows a single
		/// numbered menu, so that block's two menus take slots 26 to 45.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_GEN_MENU = 36;
		/// <summary>
		/// Blocks with no numbered menus, like this PID block and the next five entries, hold only
		/// their GEN_MENU. Consecutive blocks here therefore advance by exactly 10: 46, 56, 66, 76,
		/// 86, 96.
		/// </summary>
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_GEN_MENU = 46;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_GEN_MENU = 56;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_GEN_MENU = 66;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_GEN_MENU = 76;
		internal const int TLOIdx_1stAttr___output_splitter_0_GEN_MENU = 86;
		internal const int TLOIdx_1stAttr___input_selector_0_GEN_MENU = 96;
		/// <summary>
		/// The analog output block returns to the numbered-menu pattern: MENU1 at 106, then
		/// GEN_MENU at 116, so its menus span 106 to 125.
		/// </summary>
		internal const int TLOIdx_1stAttr___analog_output_block_0_MENU1_device_root_menu_ao = 106;
		internal const int TLOIdx_1stAttr___analog_output_block_0_GEN_MENU = 116;
		/// <summary>
		/// Menu numbers restart at 1 in each block and do not encode a position. XDTB_MAIN_0 has
		/// MENU1 to MENU3 at 126, 136 and 146, and XDTB_TECH_0 reuses MENU1 to MENU3 at 166, 176
		/// and 186. The position comes only from the constant's value.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_MENU1_device_root_menu_xd_main = 126;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_MENU2_xdtb_main_top_menu = 136;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_MENU3_xdtb_main_info_menu = 146;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_GEN_MENU = 156;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_MENU1_device_root_menu_xd_tech = 166;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_MENU2_xd_tech_top_menu = 176;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_MENU3_xd_tech_top_menu2 = 186;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_GEN_MENU = 196;
		/// <summary>
		/// XDTB_MD_0 has two numbered menus, at 206 and 216, then GEN_MENU at 226, for 30 slots in
		/// all.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MD_0_MENU1_device_root_menu_xd_md = 206;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_MENU2_XD_MD_Top_Menu = 216;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_GEN_MENU = 226;
		/// <summary>
		/// The menus block holds the largest menu group: MENU1 to MENU27 at 236 through 496 (236 +
		/// 26 × 10), then GEN_MENU at 506. Its 28 menus cover 236 to 515. Adding a menu anywhere in
		/// this run shifts every constant after it by 10.
		/// </summary>
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU1_DashboardMenu = 236;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU2_AlarmMenu = 246;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU3_AlarmStatusMenu = 256;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU4_AlarmAnnunciatorsMenu = 266;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU5_AlarmConfigurationMenu = 276;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU6_HealthMenu = 286;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU7_ValveHealthMenu = 296;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU8_FrictionToleranceSettingsMenu = 306;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU9_PositionerHealthMenu = 316;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU10_ActuatorHealthMenu = 326;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU11_ControlHealthMenu = 336;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU12_DiagnosticMenu = 346;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU13_RampTestMenu = 356;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU14_StepTestMenu = 366;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU15_HDRLMenu = 376;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU16_TrendsMenu = 386;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU17_PartialStrokeMenu = 396;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU18_CalibrationMenu = 406;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU19_ActuatorStrokeFrictionMenu = 416;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU20_StrokeMenu = 426;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU21_ConfigurationMenu = 436;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU22_LicenseUpgradeMenu = 446;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU23_BasicLocalInterfaceMenu = 456;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU24_StrokeCharacterizationMenu = 466;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU25_ConfigurationWizardMenu = 476;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU26_LicenseUpgradeManagementMenu = 486;
		internal const int TLOIdx_1stAttr_add_menus_block_0_MENU27_BlockTargetSave = 496;
		internal const int TLOIdx_1stAttr_add_menus_block_0_GEN_MENU = 506;
		/// <summary>
		/// The DDC addons block ends the menu section with four numbered menus at 516 to 546 and
		/// GEN_MENU at 556. That entry covers 556 to 565 because the method section starts at 566.
		/// </summary>
		internal const int TLOIdx_1stAttr___DDC_addons_0_MENU1_DDC_Menu_Top = 516;
		internal const int TLOIdx_1stAttr___DDC_addons_0_MENU2___DDC__download_menu = 526;
		internal const int TLOIdx_1stAttr___DDC_addons_0_MENU3___DDC__upload_menu = 536;
		internal const int TLOIdx_1stAttr___DDC_addons_0_MENU4___DDC__METHODGUI_MENU = 546;
		internal const int TLOIdx_1stAttr___DDC_addons_0_GEN_MENU = 556;
		/// <summary>
		/// Method section: ten entries four slots apart, 566 to 602. Only five blocks have methods:
		/// the resource block (2), XDTB_TECH_0 (1), XDTB_MD_0 (1), the menus block (4) and the DDC
		/// addons block (2). Blocks without methods have no entries here at all rather than width-0
		/// placeholders.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_METHOD1_set_rsmode = 566;
		internal const int TLOIdx_1stAttr___resource_block_2_0_METHOD2_set_rsauto = 570;
		/// <summary>
		/// Method numbering, like menu numbering, restarts per block. XDTB_TECH_0 METHOD1 at 574
		/// directly follows the resource block's METHOD2 at 570, with no gap.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_METHOD1_read_tech_stat = 574;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_METHOD1_method_xd_md_display_upgrade_level = 578;
		/// <summary>
		/// The menus block's four methods sit at 582, 586, 590 and 594, each four slots wide.
		/// METHOD3 and METHOD4 carry a __DDC__ infix but belong to add_menus_block_0; the owning
		/// block is read from the prefix, not the infix.
		/// </summary>
		internal const int TLOIdx_1stAttr_add_menus_block_0_METHOD1_download_delay = 582;
		internal const int TLOIdx_1stAttr_add_menus_block_0_METHOD2_short_download_delay = 586;
		internal const int TLOIdx_1stAttr_add_menus_block_0_METHOD3___DDC__method_download_read_block_modes = 590;
		internal const int TLOIdx_1stAttr_add_menus_block_0_METHOD4___DDC__method_download_write_block_modes = 594;
		/// <summary>
		/// Last method entries: 598 and 602. The latter covers 602 to 605, and the collection
		/// section picks up at 606.
		/// </summary>
		internal const int TLOIdx_1stAttr___DDC_addons_0_METHOD1___DDC__method_download_set_device_out_of_service = 598;
		internal const int TLOIdx_1stAttr___DDC_addons_0_METHOD2___DDC__PerformIdentCheck = 602;
		/// <summary>
		/// Collection section: 160 entries three slots apart, 606 to 1083, covering the 11 blocks
		/// that have parameters. An entry here names a parameter, or a CHAR0 record, whose members
		/// get their own 20-wide entries further down. Example: MODE_BLK takes 606 to 608 here,
		/// while its four members TARGET, ACTUAL, PERMITTED and NORMAL sit at 1166, 1186, 1206 and
		/// 1226.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM5_MODE_BLK = 606;
		/// <summary>
		/// TEST_RW is one three-slot entry here but expands to 15 member entries, VALUE_1 to
		/// VALUE_15, at 1286 through 1566. The collection range and the member range of one
		/// parameter are far apart and not contiguous.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW = 609;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM14_GRANT_DENY = 612;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM35_UPDATE_EVT = 615;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM36_BLOCK_ALM = 618;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM37_ALARM_SUM = 621;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM40_WRITE_ALM = 624;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM49_RES_BLOCK_TEST = 627;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM50_ERROR_DETAIL = 630;
		/// <summary>
		/// Each parameter block's collection list ends with its CHAR0 record. For the resource
		/// block that record takes 633 to 635, and its 13 members, BLOCK_TAG to NUMBER_VIEW_4, sit
		/// at 2926 through 3166.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character = 633;
		/// <summary>
		/// PID collections run from 636 to 729, 32 entries. The PARAM numbers skip values because
		/// parameters without members, such as PARAM13_CONTROL_OPTS, appear only in the 20-wide
		/// section.
		/// </summary>
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM5_MODE_BLK = 636;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM7_PV = 639;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM8_SP = 642;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM9_OUT = 645;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM10_PV_SCALE = 648;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE = 651;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM12_GRANT_DENY = 654;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM15_IN = 657;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM18_CAS_IN = 660;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM27_BKCAL_IN = 663;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT = 666;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM32_RCAS_IN = 669;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM33_ROUT_IN = 672;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM35_RCAS_OUT = 675;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM36_ROUT_OUT = 678;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE = 681;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM38_TRK_IN_D = 684;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM39_TRK_VAL = 687;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM40_FF_VAL = 690;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM41_FF_SCALE = 693;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT = 696;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM = 699;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM45_ALARM_SUM = 702;
		/// <summary>
		/// The six PID alarm collections, PARAM60 to PARAM65 at 705 to 720, take 18 slots here.
		/// Each expands later to five members, giving 30 member entries from 5206 to 5786.
		/// </summary>
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM = 705;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM61_HI_ALM = 708;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM62_LO_ALM = 711;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM = 714;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM = 717;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM = 720;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM72_WSP = 723;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM74_PID_BLOCK_TEST = 726;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_CHAR0___pid_character = 729;
		/// <summary>
		/// Discrete output collections: 14 entries from 732 to 771. The discrete value parameters
		/// carry a _D suffix, and their members keep it, as in PARAM7_PV_D1_STATUS.
		/// </summary>
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM5_MODE_BLK = 732;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM7_PV_D = 735;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM8_SP_D = 738;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM9_OUT_D = 741;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM10_SIMULATE_D = 744;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM13_GRANT_DENY = 747;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM16_READBACK_D = 750;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM17_CAS_IN_D = 753;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM21_BKCAL_OUT_D = 756;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM22_RCAS_IN_D = 759;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM24_RCAS_OUT_D = 762;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM25_UPDATE_EVT = 765;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM26_BLOCK_ALM = 768;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_CHAR0___do_character = 771;
		/// <summary>
		/// The two discrete input instances list identical parameters under identical PARAM
		/// numbers, 11 collections each. The second set is the first shifted by 33 slots (11 × 3):
		/// MODE_BLK sits at 774 for _0 and at 807 for _1.
		/// </summary>
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM5_MODE_BLK = 774;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM7_PV_D = 777;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM8_OUT_D = 780;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM9_SIMULATE_D = 783;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM12_GRANT_DENY = 786;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM17_FIELD_VAL_D = 789;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM18_UPDATE_EVT = 792;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM19_BLOCK_ALM = 795;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM20_ALARM_SUM = 798;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM24_DISC_ALM = 801;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_CHAR0___di_character = 804;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM5_MODE_BLK = 807;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM7_PV_D = 810;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM8_OUT_D = 813;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM9_SIMULATE_D = 816;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM12_GRANT_DENY = 819;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM17_FIELD_VAL_D = 822;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM18_UPDATE_EVT = 825;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM19_BLOCK_ALM = 828;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM20_ALARM_SUM = 831;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM24_DISC_ALM = 834;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_CHAR0___di_character = 837;
		/// <summary>
		/// Output splitter collections, 840 to 879. Names such as OUT_1 and OUT_1_RANGE end in a
		/// digit. This matters later, where member numbers are appended directly: member 1 of OUT_1
		/// becomes OUT_11_STATUS.
		/// </summary>
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM5_MODE_BLK = 840;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM7_SP = 843;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM8_OUT_1 = 846;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM9_OUT_2 = 849;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM10_OUT_1_RANGE = 852;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM11_OUT_2_RANGE = 855;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM12_GRANT_DENY = 858;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM14_CAS_IN = 861;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM15_BKCAL_OUT = 864;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM19_BKCAL_IN_1 = 867;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM20_BKCAL_IN_2 = 870;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM23_UPDATE_EVT = 873;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM24_BLOCK_ALM = 876;
		internal const int TLOIdx_1stAttr___output_splitter_0_CHAR0___os_character = 879;
		/// <summary>
		/// Input selector collections: 17 entries from 882 to 930. Each of IN_1 to IN_4 and
		/// DISABLE_1 to DISABLE_4 later splits into a STATUS member and a VALUE member.
		/// </summary>
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM5_MODE_BLK = 882;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM7_OUT = 885;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM8_OUT_RANGE = 888;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM9_GRANT_DENY = 891;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM11_IN_1 = 894;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM12_IN_2 = 897;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM13_IN_3 = 900;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM14_IN_4 = 903;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM15_DISABLE_1 = 906;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM16_DISABLE_2 = 909;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM17_DISABLE_3 = 912;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM18_DISABLE_4 = 915;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM21_SELECTED = 918;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM22_OP_SELECT = 921;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM23_UPDATE_EVT = 924;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM24_BLOCK_ALM = 927;
		internal const int TLOIdx_1stAttr___input_selector_0_CHAR0___is_character = 930;
		/// <summary>
		/// Analog output collections: 19 entries from 933 to 987. Here SIMULATE has no _D suffix,
		/// unlike in the discrete blocks. Its five members later keep the same order:
		/// SIMULATE_STATUS, SIMULATE_VALUE, TRANSDUCER_STATUS, TRANSDUCER_VALUE, ENABLE_DISABLE.
		/// </summary>
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM5_MODE_BLK = 933;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM7_PV = 936;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM8_SP = 939;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM9_OUT = 942;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM10_SIMULATE = 945;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM11_PV_SCALE = 948;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM12_XD_SCALE = 951;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM13_GRANT_DENY = 954;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM16_READBACK = 957;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM17_CAS_IN = 960;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM25_BKCAL_OUT = 963;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM26_RCAS_IN = 966;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM28_RCAS_OUT = 969;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM29_UPDATE_EVT = 972;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM30_BLOCK_ALM = 975;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM31_WSP = 978;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM32_READBACK_OUT = 981;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM33_AO_BLOCK_TEST = 984;
		internal const int TLOIdx_1stAttr___analog_output_block_0_CHAR0___ao_character = 987;
		/// <summary>
		/// XDTB_MAIN_0 collections, 990 to 1023. PARAM numbers reach 109, but most of this block's
		/// parameters have no members and so appear only in the 20-wide section.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM5_MODE_BLK = 990;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM7_UPDATE_EVT = 993;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM8_BLOCK_ALM = 996;
		/// <summary>
		/// TRANSDUCER_DIRECTORY and COLLECTION_DIRECTORY take three slots each here. Later each has
		/// only a single member entry, ENTRY1, at 14906 and 14966 for this block.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM9_TRANSDUCER_DIRECTORY = 999;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM12_COLLECTION_DIRECTORY = 1002;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM13_FINAL_VALUE = 1005;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM15_FINAL_POSITION_VALUE = 1008;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM37_STROKE_TIME_OPEN_LIM = 1011;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM38_STROKE_TIME_CLOSE_LIM = 1014;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM101_FINAL_VALUE_RANGE = 1017;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM109_MAIN_BLOCK_TEST = 1020;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_CHAR0_xdtb_main_character = 1023;
		/// <summary>
		/// XDTB_TECH_0 collections, 1026 to 1059. CURVEX and CURVEY, at 1041 and 1044, each expand
		/// later to 21 elements.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM5_MODE_BLK = 1026;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM7_UPDATE_EVT = 1029;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM8_BLOCK_ALM = 1032;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM9_TRANSDUCER_DIRECTORY = 1035;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM12_COLLECTION_DIRECTORY = 1038;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX = 1041;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY = 1044;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM76_GENERIC_PARAMETER = 1047;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM79_TECH_BLOCK_TEST = 1050;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM85_TEMPERATURE_HIST = 1053;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST = 1056;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_CHAR0_xdtb_tech_character = 1059;
		/// <summary>
		/// XDTB_MD_0 collections, 1062 to 1083, the last block in this section.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM5_MODE_BLK = 1062;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM7_UPDATE_EVT = 1065;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM8_BLOCK_ALM = 1068;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM9_TRANSDUCER_DIRECTORY = 1071;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM12_COLLECTION_DIRECTORY = 1074;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM44_TREND_DATESTAMP = 1077;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM80_MD_BLOCK_TEST = 1080;
		/// <summary>
		/// The final collection covers 1083 to 1085. Nothing fills slot 1086 before the unit
		/// entries, which all share that value.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MD_0_CHAR0_xdtb_md_character = 1083;
		/// <summary>
		/// Unit entries: the eight UNIT constants all equal 1086, the same value as the resource
		/// block's PARAM1_ST_REV below. Each UNIT entry is followed by a constant of equal value,
		/// so its range 1086 to 1086 is empty and it owns no slot. A loop from a UNIT constant up
		/// to the next constant runs zero times. Because the values coincide, these names cannot be
		/// told apart by value, and C# rejects two of them as case labels in one switch.
		/// </summary>
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_UNIT1___unit_pid_pv = 1086;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_UNIT2___unit_pid_out = 1086;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_UNIT3___unit_pid_trk = 1086;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_UNIT4___unit_pid_ff = 1086;
		internal const int TLOIdx_1stAttr___output_splitter_0_UNIT1___unit_os_out_1 = 1086;
		internal const int TLOIdx_1stAttr___output_splitter_0_UNIT2___unit_os_out_2 = 1086;
		internal const int TLOIdx_1stAttr___analog_output_block_0_UNIT1___unit_ao_pv = 1086;
		internal const int TLOIdx_1stAttr___analog_output_block_0_UNIT2___unit_ao_xd = 1086;
		/// <summary>
		/// 20-wide section: from here to the DDC addons LOCAL0 there are 1174 entries twenty slots
		/// apart, 1086 to 24546. It holds scalar parameters, the members of the collections above,
		/// CHAR0 members and LOCAL entries, block by block. Example: ST_REV covers 1086 to 1105,
		/// and TAG_DESC begins at 1106.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM1_ST_REV = 1086;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM2_TAG_DESC = 1106;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM3_STRATEGY = 1126;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM4_ALERT_KEY = 1146;
		/// <summary>
		/// Member entries join the PARAM number, parameter name, member number and member name with
		/// no separator between name and number. MODE_BLK member 2 is PARAM5_MODE_BLK2_ACTUAL at
		/// 1186, exactly 20 after member 1 at 1166. Members of one parameter follow one another in
		/// member order here.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM5_MODE_BLK1_TARGET = 1166;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL = 1186;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED = 1206;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM5_MODE_BLK4_NORMAL = 1226;
		/// <summary>
		/// BLOCK_ERR and RS_STATE have no collection entry, so this 20-slot entry is their only
		/// one. Where a parameter does have members, the parameter itself gets no 20-wide entry;
		/// only its members do.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM6_BLOCK_ERR = 1246;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM7_RS_STATE = 1266;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW1_VALUE_1 = 1286;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW2_VALUE_2 = 1306;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW3_VALUE_3 = 1326;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW4_VALUE_4 = 1346;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW5_VALUE_5 = 1366;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW6_VALUE_6 = 1386;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW7_VALUE_7 = 1406;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW8_VALUE_8 = 1426;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW9_VALUE_9 = 1446;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW10_VALUE_10 = 1466;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW11_VALUE_11 = 1486;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW12_VALUE_12 = 1506;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW13_VALUE_13 = 1526;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW14_VALUE_14 = 1546;
		/// <summary>
		/// VALUE_15 at 1566 is the last TEST_RW member. Counting from VALUE_1 at 1286 gives (1566 −
		/// 1286) / 20 + 1 = 15 members, matching the suffixes.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW15_VALUE_15 = 1566;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM9_DD_RESOURCE = 1586;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM10_MANUFAC_ID = 1606;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM11_DEV_TYPE = 1626;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM12_DEV_REV = 1646;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM13_DD_REV = 1666;
		/// <summary>
		/// GRANT_DENY has two members: GRANT at 1686 and DENY at 1706. The same two-member pair
		/// recurs for every block that has a GRANT_DENY collection, from the PID block at 3666 to
		/// the analog output block at 13366.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM14_GRANT_DENY1_GRANT = 1686;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM14_GRANT_DENY2_DENY = 1706;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM15_HARD_TYPES = 1726;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM16_RESTART = 1746;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM17_FEATURES = 1766;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM18_FEATURE_SEL = 1786;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM19_CYCLE_TYPE = 1806;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM20_CYCLE_SEL = 1826;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM21_MIN_CYCLE_T = 1846;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM22_MEMORY_SIZE = 1866;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM23_NV_CYCLE_T = 1886;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM24_FREE_SPACE = 1906;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM25_FREE_TIME = 1926;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM26_SHED_RCAS = 1946;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM27_SHED_ROUT = 1966;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM28_FAULT_STATE = 1986;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM29_SET_FSTATE = 2006;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM30_CLR_FSTATE = 2026;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM31_MAX_NOTIFY = 2046;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM32_LIM_NOTIFY = 2066;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM33_CONFIRM_TIME = 2086;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM34_WRITE_LOCK = 2106;
		/// <summary>
		/// UPDATE_EVT has five members in a fixed order: UNACKNOWLEDGED, UPDATE_STATE, TIME_STAMP,
		/// STATIC_REVISION, RELATIVE_INDEX. Here they sit at 2126 to 2206, and this five-member
		/// layout repeats for the UPDATE_EVT of every parameter block.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM35_UPDATE_EVT1_UNACKNOWLEDGED = 2126;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM35_UPDATE_EVT2_UPDATE_STATE = 2146;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM35_UPDATE_EVT3_TIME_STAMP = 2166;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM35_UPDATE_EVT4_STATIC_REVISION = 2186;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM35_UPDATE_EVT5_RELATIVE_INDEX = 2206;
		/// <summary>
		/// BLOCK_ALM and WRITE_ALM share a five-member alarm layout: UNACKNOWLEDGED, ALARM_STATE,
		/// TIME_STAMP, SUB_CODE, VALUE. This BLOCK_ALM runs 2226 to 2306, and WRITE_ALM repeats the
		/// pattern at 2446 to 2526.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM36_BLOCK_ALM1_UNACKNOWLEDGED = 2226;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM36_BLOCK_ALM2_ALARM_STATE = 2246;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM36_BLOCK_ALM3_TIME_STAMP = 2266;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM36_BLOCK_ALM4_SUB_CODE = 2286;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM36_BLOCK_ALM5_VALUE = 2306;
		/// <summary>
		/// ALARM_SUM has four members, CURRENT, UNACKNOWLEDGED, UNREPORTED and DISABLED, at 2326 to
		/// 2386.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM37_ALARM_SUM1_CURRENT = 2326;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM37_ALARM_SUM2_UNACKNOWLEDGED = 2346;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM37_ALARM_SUM3_UNREPORTED = 2366;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM37_ALARM_SUM4_DISABLED = 2386;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM38_ACK_OPTION = 2406;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM39_WRITE_PRI = 2426;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM40_WRITE_ALM1_UNACKNOWLEDGED = 2446;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM40_WRITE_ALM2_ALARM_STATE = 2466;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM40_WRITE_ALM3_TIME_STAMP = 2486;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM40_WRITE_ALM4_SUB_CODE = 2506;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM40_WRITE_ALM5_VALUE = 2526;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM41_ITK_VER = 2546;
		/// <summary>
		/// DL_CMD1 and DL_CMD2 are separate scalar parameters, PARAM42 and PARAM43, not members;
		/// the digit belongs to the name. The changing PARAM number is what distinguishes a name
		/// digit from an appended member number.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM42_DL_CMD1 = 2566;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM43_DL_CMD2 = 2586;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM44_DL_APPSTATE = 2606;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM45_DL_SIZE = 2626;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM46_DL_CHECKSUM = 2646;
		/// <summary>
		/// REVISION_ARRAY1_ is the one element entry of this array parameter, covering 2666 to
		/// 2685, with a trailing underscore where a member name would be. The array as a whole is
		/// the separate PARAM47_REVISION_ARRAY constant near the end, at 24698 with width 0.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM47_REVISION_ARRAY1_ = 2666;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM48_AUX_FEATURE = 2686;
		/// <summary>
		/// RES_BLOCK_TEST has eight ELEMENT members, 2706 to 2846. The same eight-element layout
		/// appears in PID PARAM74, analog output PARAM33, XDTB_MAIN PARAM109, XDTB_TECH PARAM79 and
		/// XDTB_MD PARAM80.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM49_RES_BLOCK_TEST1_ELEMENT1 = 2706;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM49_RES_BLOCK_TEST2_ELEMENT2 = 2726;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM49_RES_BLOCK_TEST3_ELEMENT3 = 2746;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM49_RES_BLOCK_TEST4_ELEMENT4 = 2766;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM49_RES_BLOCK_TEST5_ELEMENT5 = 2786;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM49_RES_BLOCK_TEST6_ELEMENT6 = 2806;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM49_RES_BLOCK_TEST7_ELEMENT7 = 2826;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM49_RES_BLOCK_TEST8_ELEMENT8 = 2846;
		/// <summary>
		/// ERROR_DETAIL has three elements, 2866 to 2906, the shortest element list in this block.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM50_ERROR_DETAIL1_ELEMENT1 = 2866;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM50_ERROR_DETAIL2_ELEMENT2 = 2886;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM50_ERROR_DETAIL3_ELEMENT3 = 2906;
		/// <summary>
		/// The resource block's CHAR0 members, 13 of them from 2926 to 3166, take 260 slots. Every
		/// parameter block's CHAR0 record has these same 13 member names in the same order. Only
		/// the record name changes, as in ___pid_character or xdtb_main_character.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character1_BLOCK_TAG = 2926;
		internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character2_DD_MEMBER = 2946;
		internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character3_DD_ITEM = 2966;
		internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character4_DD_REVIS = 2986;
		internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character5_PROFILE = 3006;
		internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character6_PROFILE_REVISION = 3026;
		internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character7_EXECUTION_TIME = 3046;
		internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character8_EXECUTION_PERIOD = 3066;
		internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character9_NUM_OF_PARAMS = 3086;
		internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character10_NEXT_FB_TO_EXECUTE = 3106;
		internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character11_VIEWS_INDEX = 3126;
		internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character12_NUMBER_VIEW_3 = 3146;
		internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character13_NUMBER_VIEW_4 = 3166;
		/// <summary>
		/// LOCAL0 at 3186 ends the resource block's 20-wide run, which spans 1086 to 3205: (3206 −
		/// 1086) / 20 = 106 entries. The PID run begins immediately at 3206. Each parameter block
		/// ends its run with a LOCAL0__DDC_IsInstantiate entry, except the first discrete input
		/// instance, whose LOCAL0 comes after the second instance's.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_LOCAL0__DDC_IsInstantiate = 3186;
		/// <summary>
		/// The PID block's run starts here at 3206 and continues to its LOCAL0 at 6406.
		/// </summary>
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM1_ST_REV = 3206;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM2_TAG_DESC = 3226;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM3_STRATEGY = 3246;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM4_ALERT_KEY = 3266;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM5_MODE_BLK1_TARGET = 3286;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL = 3306;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM5_MODE_BLK3_PERMITTED = 3326;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM5_MODE_BLK4_NORMAL = 3346;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM6_BLOCK_ERR = 3366;
		/// <summary>
		/// Parameters that have a status come as a STATUS member then a VALUE member: PV1_STATUS at
		/// 3386 and PV2_VALUE at 3406, so each such parameter takes 40 slots. SP, OUT, IN, CAS_IN,
		/// the BKCAL and RCAS entries and the other status-value parameters use the same pair
		/// layout.
		/// </summary>
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM7_PV1_STATUS = 3386;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM7_PV2_VALUE = 3406;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM8_SP1_STATUS = 3426;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM8_SP2_VALUE = 3446;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM9_OUT1_STATUS = 3466;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM9_OUT2_VALUE = 3486;
		/// <summary>
		/// Scale parameters have four members: EU_100 first, EU_0 second, then UNITS_INDEX and
		/// DECIMAL. PV_SCALE runs 3506 to 3566 and OUT_SCALE 3586 to 3646; the high end always
		/// precedes the low end in member order.
		/// </summary>
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM10_PV_SCALE1_EU_100 = 3506;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM10_PV_SCALE2_EU_0 = 3526;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM10_PV_SCALE3_UNITS_INDEX = 3546;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM10_PV_SCALE4_DECIMAL = 3566;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE1_EU_100 = 3586;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE2_EU_0 = 3606;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX = 3626;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE4_DECIMAL = 3646;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM12_GRANT_DENY1_GRANT = 3666;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM12_GRANT_DENY2_DENY = 3686;
		/// <summary>
		/// CONTROL_OPTS and STATUS_OPTS are plain scalars with no collection entry. Entries like
		/// these are why PARAM numbers skip values in the collection section.
		/// </summary>
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM13_CONTROL_OPTS = 3706;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM14_STATUS_OPTS = 3726;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM15_IN1_STATUS = 3746;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM15_IN2_VALUE = 3766;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM16_PV_FTIME = 3786;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM17_BYPASS = 3806;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM18_CAS_IN1_STATUS = 3826;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM18_CAS_IN2_VALUE = 3846;
		/// <summary>
		/// PARAM19 to PARAM26, SP_RATE_DN through RATE, are eight consecutive scalars, one 20-slot
		/// entry each, from 3866 to 4006.
		/// </summary>
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM19_SP_RATE_DN = 3866;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM20_SP_RATE_UP = 3886;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM21_SP_HI_LIM = 3906;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM22_SP_LO_LIM = 3926;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM23_GAIN = 3946;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM24_RESET = 3966;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM25_BAL_TIME = 3986;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM26_RATE = 4006;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM27_BKCAL_IN1_STATUS = 4026;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM27_BKCAL_IN2_VALUE = 4046;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM28_OUT_HI_LIM = 4066;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM29_OUT_LO_LIM = 4086;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM30_BKCAL_HYS = 4106;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT1_STATUS = 4126;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT2_VALUE = 4146;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM32_RCAS_IN1_STATUS = 4166;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM32_RCAS_IN2_VALUE = 4186;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM33_ROUT_IN1_STATUS = 4206;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM33_ROUT_IN2_VALUE = 4226;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM34_SHED_OPT = 4246;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM35_RCAS_OUT1_STATUS = 4266;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM35_RCAS_OUT2_VALUE = 4286;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM36_ROUT_OUT1_STATUS = 4306;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM36_ROUT_OUT2_VALUE = 4326;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100 = 4346;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0 = 4366;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX = 4386;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE4_DECIMAL = 4406;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM38_TRK_IN_D1_STATUS = 4426;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM38_TRK_IN_D2_VALUE = 4446;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM39_TRK_VAL1_STATUS = 4466;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM39_TRK_VAL2_VALUE = 4486;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM40_FF_VAL1_STATUS = 4506;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM40_FF_VAL2_VALUE = 4526;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100 = 4546;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0 = 4566;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX = 4586;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM41_FF_SCALE4_DECIMAL = 4606;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM42_FF_GAIN = 4626;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT1_UNACKNOWLEDGED = 4646;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT2_UPDATE_STATE = 4666;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT3_TIME_STAMP = 4686;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT4_STATIC_REVISION = 4706;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT5_RELATIVE_INDEX = 4726;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM1_UNACKNOWLEDGED = 4746;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM2_ALARM_STATE = 4766;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM3_TIME_STAMP = 4786;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM4_SUB_CODE = 4806;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM5_VALUE = 4826;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM45_ALARM_SUM1_CURRENT = 4846;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM45_ALARM_SUM2_UNACKNOWLEDGED = 4866;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM45_ALARM_SUM3_UNREPORTED = 4886;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM45_ALARM_SUM4_DISABLED = 4906;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM46_ACK_OPTION = 4926;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM47_ALARM_HYS = 4946;
		/// <summary>
		/// Alarm settings come as priority-then-limit pairs, from HI_HI_PRI and HI_HI_LIM at 4966
		/// and 4986 through DV_LO_PRI and DV_LO_LIM at 5166 and 5186. That is six pairs, PARAM48 to
		/// PARAM59, one pair per alarm listed below.
		/// </summary>
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM48_HI_HI_PRI = 4966;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM49_HI_HI_LIM = 4986;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM50_HI_PRI = 5006;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM51_HI_LIM = 5026;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM52_LO_PRI = 5046;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM53_LO_LIM = 5066;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM54_LO_LO_PRI = 5086;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM55_LO_LO_LIM = 5106;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM56_DV_HI_PRI = 5126;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM57_DV_HI_LIM = 5146;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM58_DV_LO_PRI = 5166;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM59_DV_LO_LIM = 5186;
		/// <summary>
		/// The six PID alarms expand here to five members each, 30 entries from 5206 to 5786. They
		/// follow the same order as their collection entries at 705 to 720.
		/// </summary>
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM1_UNACKNOWLEDGED = 5206;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM2_ALARM_STATE = 5226;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM3_TIME_STAMP = 5246;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM4_SUB_CODE = 5266;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM5_VALUE = 5286;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM61_HI_ALM1_UNACKNOWLEDGED = 5306;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM61_HI_ALM2_ALARM_STATE = 5326;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM61_HI_ALM3_TIME_STAMP = 5346;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM61_HI_ALM4_SUB_CODE = 5366;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM61_HI_ALM5_VALUE = 5386;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM62_LO_ALM1_UNACKNOWLEDGED = 5406;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM62_LO_ALM2_ALARM_STATE = 5426;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM62_LO_ALM3_TIME_STAMP = 5446;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM62_LO_ALM4_SUB_CODE = 5466;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM62_LO_ALM5_VALUE = 5486;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM1_UNACKNOWLEDGED = 5506;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM2_ALARM_STATE = 5526;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM3_TIME_STAMP = 5546;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM4_SUB_CODE = 5566;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM5_VALUE = 5586;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM1_UNACKNOWLEDGED = 5606;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM2_ALARM_STATE = 5626;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM3_TIME_STAMP = 5646;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM4_SUB_CODE = 5666;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM5_VALUE = 5686;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM1_UNACKNOWLEDGED = 5706;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM2_ALARM_STATE = 5726;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM3_TIME_STAMP = 5746;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM4_SUB_CODE = 5766;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM5_VALUE = 5786;
		/// <summary>
		/// PID_FORM through ERROR_ABS are scalars. WSP then returns to the status-value pair
		/// layout, at 5926 and 5946.
		/// </summary>
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM66_PID_FORM = 5806;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM67_ALGO_TYPE = 5826;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM68_OUT_LAG = 5846;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM69_GAIN_NLIN = 5866;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM70_GAIN_COMP = 5886;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM71_ERROR_ABS = 5906;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM72_WSP1_STATUS = 5926;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM72_WSP2_VALUE = 5946;
		/// <summary>
		/// PARAM73 has no collection entry, so FUTURE1 is the only entry for it and takes its 20
		/// slots like any other scalar.
		/// </summary>
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM73_FUTURE1 = 5966;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM74_PID_BLOCK_TEST1_ELEMENT1 = 5986;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM74_PID_BLOCK_TEST2_ELEMENT2 = 6006;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM74_PID_BLOCK_TEST3_ELEMENT3 = 6026;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM74_PID_BLOCK_TEST4_ELEMENT4 = 6046;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM74_PID_BLOCK_TEST5_ELEMENT5 = 6066;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM74_PID_BLOCK_TEST6_ELEMENT6 = 6086;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM74_PID_BLOCK_TEST7_ELEMENT7 = 6106;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM74_PID_BLOCK_TEST8_ELEMENT8 = 6126;
		/// <summary>
		/// The PID CHAR0 members, 6146 to 6386, use the same 13 names as the resource block's, each
		/// exactly 3220 slots later.
		/// </summary>
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_CHAR0___pid_character1_BLOCK_TAG = 6146;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_CHAR0___pid_character2_DD_MEMBER = 6166;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_CHAR0___pid_character3_DD_ITEM = 6186;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_CHAR0___pid_character4_DD_REVIS = 6206;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_CHAR0___pid_character5_PROFILE = 6226;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_CHAR0___pid_character6_PROFILE_REVISION = 6246;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_CHAR0___pid_character7_EXECUTION_TIME = 6266;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_CHAR0___pid_character8_EXECUTION_PERIOD = 6286;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_CHAR0___pid_character9_NUM_OF_PARAMS = 6306;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_CHAR0___pid_character10_NEXT_FB_TO_EXECUTE = 6326;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_CHAR0___pid_character11_VIEWS_INDEX = 6346;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_CHAR0___pid_character12_NUMBER_VIEW_3 = 6366;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_CHAR0___pid_character13_NUMBER_VIEW_4 = 6386;
		/// <summary>
		/// PID LOCAL0 at 6406 ends the PID run: 3206 to 6425, which is 161 entries.
		/// </summary>
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_LOCAL0__DDC_IsInstantiate = 6406;
		/// <summary>
		/// The discrete output run starts here: 64 entries from 6426 up to its LOCAL0 at 7686,
		/// ending at slot 7705.
		/// </summary>
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM1_ST_REV = 6426;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM2_TAG_DESC = 6446;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM3_STRATEGY = 6466;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM4_ALERT_KEY = 6486;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM5_MODE_BLK1_TARGET = 6506;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL = 6526;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM5_MODE_BLK3_PERMITTED = 6546;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM5_MODE_BLK4_NORMAL = 6566;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM6_BLOCK_ERR = 6586;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM7_PV_D1_STATUS = 6606;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM7_PV_D2_VALUE = 6626;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM8_SP_D1_STATUS = 6646;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM8_SP_D2_VALUE = 6666;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM9_OUT_D1_STATUS = 6686;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM9_OUT_D2_VALUE = 6706;
		/// <summary>
		/// SIMULATE_D has five members, SIMULATE_STATUS, SIMULATE_VALUE, TRANSDUCER_STATUS,
		/// TRANSDUCER_VALUE and ENABLE_DISABLE, at 6726 to 6806. The member number comes right
		/// after the _D suffix, as in SIMULATE_D1.
		/// </summary>
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM10_SIMULATE_D1_SIMULATE_STATUS = 6726;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM10_SIMULATE_D2_SIMULATE_VALUE = 6746;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM10_SIMULATE_D3_TRANSDUCER_STATUS = 6766;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM10_SIMULATE_D4_TRANSDUCER_VALUE = 6786;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM10_SIMULATE_D5_ENABLE_DISABLE = 6806;
		/// <summary>
		/// PV_STATE and XD_STATE are scalar entries with no collection counterpart.
		/// </summary>
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM11_PV_STATE = 6826;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM12_XD_STATE = 6846;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM13_GRANT_DENY1_GRANT = 6866;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM13_GRANT_DENY2_DENY = 6886;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM14_IO_OPTS = 6906;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM15_STATUS_OPTS = 6926;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM16_READBACK_D1_STATUS = 6946;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM16_READBACK_D2_VALUE = 6966;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM17_CAS_IN_D1_STATUS = 6986;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM17_CAS_IN_D2_VALUE = 7006;
		/// <summary>
		/// CHANNEL, FSTATE_TIME and FSTATE_VAL_D sit as plain scalars between CAS_IN_D and
		/// BKCAL_OUT_D. They follow PARAM number order 18, 19, 20.
		/// </summary>
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM18_CHANNEL = 7026;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM19_FSTATE_TIME = 7046;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM20_FSTATE_VAL_D = 7066;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM21_BKCAL_OUT_D1_STATUS = 7086;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM21_BKCAL_OUT_D2_VALUE = 7106;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM22_RCAS_IN_D1_STATUS = 7126;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM22_RCAS_IN_D2_VALUE = 7146;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM23_SHED_OPT = 7166;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM24_RCAS_OUT_D1_STATUS = 7186;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM24_RCAS_OUT_D2_VALUE = 7206;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM25_UPDATE_EVT1_UNACKNOWLEDGED = 7226;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM25_UPDATE_EVT2_UPDATE_STATE = 7246;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM25_UPDATE_EVT3_TIME_STAMP = 7266;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM25_UPDATE_EVT4_STATIC_REVISION = 7286;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM25_UPDATE_EVT5_RELATIVE_INDEX = 7306;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM26_BLOCK_ALM1_UNACKNOWLEDGED = 7326;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM26_BLOCK_ALM2_ALARM_STATE = 7346;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM26_BLOCK_ALM3_TIME_STAMP = 7366;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM26_BLOCK_ALM4_SUB_CODE = 7386;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM26_BLOCK_ALM5_VALUE = 7406;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_CHAR0___do_character1_BLOCK_TAG = 7426;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_CHAR0___do_character2_DD_MEMBER = 7446;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_CHAR0___do_character3_DD_ITEM = 7466;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_CHAR0___do_character4_DD_REVIS = 7486;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_CHAR0___do_character5_PROFILE = 7506;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_CHAR0___do_character6_PROFILE_REVISION = 7526;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_CHAR0___do_character7_EXECUTION_TIME = 7546;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_CHAR0___do_character8_EXECUTION_PERIOD = 7566;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_CHAR0___do_character9_NUM_OF_PARAMS = 7586;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_CHAR0___do_character10_NEXT_FB_TO_EXECUTE = 7606;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_CHAR0___do_character11_VIEWS_INDEX = 7626;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_CHAR0___do_character12_NUMBER_VIEW_3 = 7646;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_CHAR0___do_character13_NUMBER_VIEW_4 = 7666;
		/// <summary>
		/// Discrete output LOCAL0 closes that block at 7705; the first discrete input instance
		/// begins at 7706.
		/// </summary>
		internal const int TLOIdx_1stAttr___discrete_output_block_0_LOCAL0__DDC_IsInstantiate = 7686;
		/// <summary>
		/// First discrete input instance: 63 entries from 7706 to 8946, ending with its CHAR0
		/// members. Its LOCAL0 is not here but at 10246, after the second instance, so this
		/// instance's slots form two separate ranges.
		/// </summary>
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM1_ST_REV = 7706;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM2_TAG_DESC = 7726;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM3_STRATEGY = 7746;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM4_ALERT_KEY = 7766;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM5_MODE_BLK1_TARGET = 7786;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM5_MODE_BLK2_ACTUAL = 7806;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM5_MODE_BLK3_PERMITTED = 7826;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM5_MODE_BLK4_NORMAL = 7846;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM6_BLOCK_ERR = 7866;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM7_PV_D1_STATUS = 7886;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM7_PV_D2_VALUE = 7906;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM8_OUT_D1_STATUS = 7926;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM8_OUT_D2_VALUE = 7946;
		/// <summary>
		/// The discrete input SIMULATE_D uses the same five-member order as the discrete output's,
		/// here at 7966 to 8046.
		/// </summary>
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM9_SIMULATE_D1_SIMULATE_STATUS = 7966;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM9_SIMULATE_D2_SIMULATE_VALUE = 7986;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM9_SIMULATE_D3_TRANSDUCER_STATUS = 8006;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM9_SIMULATE_D4_TRANSDUCER_VALUE = 8026;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM9_SIMULATE_D5_ENABLE_DISABLE = 8046;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM10_XD_STATE = 8066;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM11_OUT_STATE = 8086;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM12_GRANT_DENY1_GRANT = 8106;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM12_GRANT_DENY2_DENY = 8126;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM13_IO_OPTS = 8146;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM14_STATUS_OPTS = 8166;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM15_CHANNEL = 8186;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM16_PV_FTIME = 8206;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM17_FIELD_VAL_D1_STATUS = 8226;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM17_FIELD_VAL_D2_VALUE = 8246;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM18_UPDATE_EVT1_UNACKNOWLEDGED = 8266;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM18_UPDATE_EVT2_UPDATE_STATE = 8286;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM18_UPDATE_EVT3_TIME_STAMP = 8306;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM18_UPDATE_EVT4_STATIC_REVISION = 8326;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM18_UPDATE_EVT5_RELATIVE_INDEX = 8346;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM19_BLOCK_ALM1_UNACKNOWLEDGED = 8366;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM19_BLOCK_ALM2_ALARM_STATE = 8386;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM19_BLOCK_ALM3_TIME_STAMP = 8406;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM19_BLOCK_ALM4_SUB_CODE = 8426;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM19_BLOCK_ALM5_VALUE = 8446;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM20_ALARM_SUM1_CURRENT = 8466;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM20_ALARM_SUM2_UNACKNOWLEDGED = 8486;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM20_ALARM_SUM3_UNREPORTED = 8506;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM20_ALARM_SUM4_DISABLED = 8526;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM21_ACK_OPTION = 8546;
		/// <summary>
		/// DISC_PRI and DISC_LIM are scalars. DISC_ALM then uses the five-member alarm layout, at
		/// 8606 to 8686.
		/// </summary>
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM22_DISC_PRI = 8566;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM23_DISC_LIM = 8586;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM24_DISC_ALM1_UNACKNOWLEDGED = 8606;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM24_DISC_ALM2_ALARM_STATE = 8626;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM24_DISC_ALM3_TIME_STAMP = 8646;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM24_DISC_ALM4_SUB_CODE = 8666;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM24_DISC_ALM5_VALUE = 8686;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_CHAR0___di_character1_BLOCK_TAG = 8706;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_CHAR0___di_character2_DD_MEMBER = 8726;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_CHAR0___di_character3_DD_ITEM = 8746;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_CHAR0___di_character4_DD_REVIS = 8766;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_CHAR0___di_character5_PROFILE = 8786;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_CHAR0___di_character6_PROFILE_REVISION = 8806;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_CHAR0___di_character7_EXECUTION_TIME = 8826;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_CHAR0___di_character8_EXECUTION_PERIOD = 8846;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_CHAR0___di_character9_NUM_OF_PARAMS = 8866;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_CHAR0___di_character10_NEXT_FB_TO_EXECUTE = 8886;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_CHAR0___di_character11_VIEWS_INDEX = 8906;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_CHAR0___di_character12_NUMBER_VIEW_3 = 8926;
		/// <summary>
		/// Last entry of the first discrete input instance, at 8946. The next constant, 8966,
		/// already belongs to the second instance, so 8946 to 8965 is this member's full range.
		/// </summary>
		internal const int TLOIdx_1stAttr___discrete_input_block_0_CHAR0___di_character13_NUMBER_VIEW_4 = 8946;
		/// <summary>
		/// Second discrete input instance: same names and order as the first, each value exactly
		/// 1260 higher (63 entries × 20). For example, PV_D1_STATUS sits at 9146 against 7886. This
		/// instance ends with its own LOCAL0 at 10226, which the first instance lacks at the
		/// matching point.
		/// </summary>
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM1_ST_REV = 8966;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM2_TAG_DESC = 8986;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM3_STRATEGY = 9006;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM4_ALERT_KEY = 9026;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM5_MODE_BLK1_TARGET = 9046;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM5_MODE_BLK2_ACTUAL = 9066;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM5_MODE_BLK3_PERMITTED = 9086;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM5_MODE_BLK4_NORMAL = 9106;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM6_BLOCK_ERR = 9126;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM7_PV_D1_STATUS = 9146;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM7_PV_D2_VALUE = 9166;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM8_OUT_D1_STATUS = 9186;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM8_OUT_D2_VALUE = 9206;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM9_SIMULATE_D1_SIMULATE_STATUS = 9226;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM9_SIMULATE_D2_SIMULATE_VALUE = 9246;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM9_SIMULATE_D3_TRANSDUCER_STATUS = 9266;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM9_SIMULATE_D4_TRANSDUCER_VALUE = 9286;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM9_SIMULATE_D5_ENABLE_DISABLE = 9306;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM10_XD_STATE = 9326;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM11_OUT_STATE = 9346;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM12_GRANT_DENY1_GRANT = 9366;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM12_GRANT_DENY2_DENY = 9386;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM13_IO_OPTS = 9406;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM14_STATUS_OPTS = 9426;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM15_CHANNEL = 9446;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM16_PV_FTIME = 9466;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM17_FIELD_VAL_D1_STATUS = 9486;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM17_FIELD_VAL_D2_VALUE = 9506;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM18_UPDATE_EVT1_UNACKNOWLEDGED = 9526;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM18_UPDATE_EVT2_UPDATE_STATE = 9546;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM18_UPDATE_EVT3_TIME_STAMP = 9566;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM18_UPDATE_EVT4_STATIC_REVISION = 9586;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM18_UPDATE_EVT5_RELATIVE_INDEX = 9606;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM19_BLOCK_ALM1_UNACKNOWLEDGED = 9626;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM19_BLOCK_ALM2_ALARM_STATE = 9646;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM19_BLOCK_ALM3_TIME_STAMP = 9666;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM19_BLOCK_ALM4_SUB_CODE = 9686;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM19_BLOCK_ALM5_VALUE = 9706;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM20_ALARM_SUM1_CURRENT = 9726;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM20_ALARM_SUM2_UNACKNOWLEDGED = 9746;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM20_ALARM_SUM3_UNREPORTED = 9766;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM20_ALARM_SUM4_DISABLED = 9786;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM21_ACK_OPTION = 9806;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM22_DISC_PRI = 9826;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM23_DISC_LIM = 9846;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM24_DISC_ALM1_UNACKNOWLEDGED = 9866;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM24_DISC_ALM2_ALARM_STATE = 9886;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM24_DISC_ALM3_TIME_STAMP = 9906;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM24_DISC_ALM4_SUB_CODE = 9926;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM24_DISC_ALM5_VALUE = 9946;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_CHAR0___di_character1_BLOCK_TAG = 9966;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_CHAR0___di_character2_DD_MEMBER = 9986;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_CHAR0___di_character3_DD_ITEM = 10006;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_CHAR0___di_character4_DD_REVIS = 10026;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_CHAR0___di_character5_PROFILE = 10046;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_CHAR0___di_character6_PROFILE_REVISION = 10066;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_CHAR0___di_character7_EXECUTION_TIME = 10086;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_CHAR0___di_character8_EXECUTION_PERIOD = 10106;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_CHAR0___di_character9_NUM_OF_PARAMS = 10126;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_CHAR0___di_character10_NEXT_FB_TO_EXECUTE = 10146;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_CHAR0___di_character11_VIEWS_INDEX = 10166;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_CHAR0___di_character12_NUMBER_VIEW_3 = 10186;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_CHAR0___di_character13_NUMBER_VIEW_4 = 10206;
		/// <summary>
		/// LOCAL0 of the second discrete input instance at 10226, placed directly after its CHAR0
		/// members as for the other parameter blocks.
		/// </summary>
		internal const int TLOIdx_1stAttr___discrete_input_block_1_LOCAL0__DDC_IsInstantiate = 10226;
		/// <summary>
		/// This LOCAL0 belongs to discrete_input_block_0 even though it follows
		/// discrete_input_block_1's LOCAL0. For that instance, its entries are not simply the
		/// values between its first constant and the next block's first constant. This entry has to
		/// be found by its name prefix or listed explicitly.
		/// </summary>
		internal const int TLOIdx_1stAttr___discrete_input_block_0_LOCAL0__DDC_IsInstantiate = 10246;
		/// <summary>
		/// The output splitter run starts here: 63 entries from 10266 up to its LOCAL0 at 11506.
		/// </summary>
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM1_ST_REV = 10266;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM2_TAG_DESC = 10286;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM3_STRATEGY = 10306;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM4_ALERT_KEY = 10326;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM5_MODE_BLK1_TARGET = 10346;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM5_MODE_BLK2_ACTUAL = 10366;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM5_MODE_BLK3_PERMITTED = 10386;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM5_MODE_BLK4_NORMAL = 10406;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM6_BLOCK_ERR = 10426;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM7_SP1_STATUS = 10446;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM7_SP2_VALUE = 10466;
		/// <summary>
		/// Member numbers are appended straight after the parameter name. OUT_1 member 1 reads
		/// OUT_11_STATUS, and OUT_2 member 2 reads OUT_22_VALUE; the PARAM number, 8 or 9, is what
		/// tells OUT_1 from OUT_2. OUT_1 covers 10486 to 10525.
		/// </summary>
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM8_OUT_11_STATUS = 10486;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM8_OUT_12_VALUE = 10506;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM9_OUT_21_STATUS = 10526;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM9_OUT_22_VALUE = 10546;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM10_OUT_1_RANGE1_EU_100 = 10566;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM10_OUT_1_RANGE2_EU_0 = 10586;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM10_OUT_1_RANGE3_UNITS_INDEX = 10606;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM10_OUT_1_RANGE4_DECIMAL = 10626;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM11_OUT_2_RANGE1_EU_100 = 10646;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM11_OUT_2_RANGE2_EU_0 = 10666;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM11_OUT_2_RANGE3_UNITS_INDEX = 10686;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM11_OUT_2_RANGE4_DECIMAL = 10706;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM12_GRANT_DENY1_GRANT = 10726;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM12_GRANT_DENY2_DENY = 10746;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM13_STATUS_OPTS = 10766;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM14_CAS_IN1_STATUS = 10786;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM14_CAS_IN2_VALUE = 10806;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM15_BKCAL_OUT1_STATUS = 10826;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM15_BKCAL_OUT2_VALUE = 10846;
		/// <summary>
		/// IN_ARRAY1_ and OUT_ARRAY1_ are one-element entries at 10866 and 10886. The whole-array
		/// constants PARAM16_IN_ARRAY and PARAM17_OUT_ARRAY appear near the end with width 0.
		/// </summary>
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM16_IN_ARRAY1_ = 10866;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM17_OUT_ARRAY1_ = 10886;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM18_LOCKVAL = 10906;
		/// <summary>
		/// BKCAL_IN_1 and BKCAL_IN_2 use the same digit-then-member naming: BKCAL_IN_11_STATUS at
		/// 10926 is member 1 of BKCAL_IN_1, and BKCAL_IN_21_STATUS at 10966 is member 1 of
		/// BKCAL_IN_2.
		/// </summary>
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM19_BKCAL_IN_11_STATUS = 10926;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM19_BKCAL_IN_12_VALUE = 10946;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM20_BKCAL_IN_21_STATUS = 10966;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM20_BKCAL_IN_22_VALUE = 10986;
		/// <summary>
		/// BAL_TIME and HYSTVAL are plain scalars between the back-calculation inputs and
		/// UPDATE_EVT.
		/// </summary>
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM21_BAL_TIME = 11006;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM22_HYSTVAL = 11026;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM23_UPDATE_EVT1_UNACKNOWLEDGED = 11046;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM23_UPDATE_EVT2_UPDATE_STATE = 11066;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM23_UPDATE_EVT3_TIME_STAMP = 11086;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM23_UPDATE_EVT4_STATIC_REVISION = 11106;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM23_UPDATE_EVT5_RELATIVE_INDEX = 11126;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM24_BLOCK_ALM1_UNACKNOWLEDGED = 11146;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM24_BLOCK_ALM2_ALARM_STATE = 11166;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM24_BLOCK_ALM3_TIME_STAMP = 11186;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM24_BLOCK_ALM4_SUB_CODE = 11206;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM24_BLOCK_ALM5_VALUE = 11226;
		internal const int TLOIdx_1stAttr___output_splitter_0_CHAR0___os_character1_BLOCK_TAG = 11246;
		internal const int TLOIdx_1stAttr___output_splitter_0_CHAR0___os_character2_DD_MEMBER = 11266;
		internal const int TLOIdx_1stAttr___output_splitter_0_CHAR0___os_character3_DD_ITEM = 11286;
		internal const int TLOIdx_1stAttr___output_splitter_0_CHAR0___os_character4_DD_REVIS = 11306;
		internal const int TLOIdx_1stAttr___output_splitter_0_CHAR0___os_character5_PROFILE = 11326;
		internal const int TLOIdx_1stAttr___output_splitter_0_CHAR0___os_character6_PROFILE_REVISION = 11346;
		internal const int TLOIdx_1stAttr___output_splitter_0_CHAR0___os_character7_EXECUTION_TIME = 11366;
		internal const int TLOIdx_1stAttr___output_splitter_0_CHAR0___os_character8_EXECUTION_PERIOD = 11386;
		internal const int TLOIdx_1stAttr___output_splitter_0_CHAR0___os_character9_NUM_OF_PARAMS = 11406;
		internal const int TLOIdx_1stAttr___output_splitter_0_CHAR0___os_character10_NEXT_FB_TO_EXECUTE = 11426;
		internal const int TLOIdx_1stAttr___output_splitter_0_CHAR0___os_character11_VIEWS_INDEX = 11446;
		internal const int TLOIdx_1stAttr___output_splitter_0_CHAR0___os_character12_NUMBER_VIEW_3 = 11466;
		internal const int TLOIdx_1stAttr___output_splitter_0_CHAR0___os_character13_NUMBER_VIEW_4 = 11486;
		/// <summary>
		/// Output splitter LOCAL0 at 11506 closes that block; the input selector begins at 11526.
		/// </summary>
		internal const int TLOIdx_1stAttr___output_splitter_0_LOCAL0__DDC_IsInstantiate = 11506;
		/// <summary>
		/// The input selector run starts here: 64 entries from 11526 up to its LOCAL0 at 12786.
		/// </summary>
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM1_ST_REV = 11526;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM2_TAG_DESC = 11546;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM3_STRATEGY = 11566;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM4_ALERT_KEY = 11586;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM5_MODE_BLK1_TARGET = 11606;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM5_MODE_BLK2_ACTUAL = 11626;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM5_MODE_BLK3_PERMITTED = 11646;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM5_MODE_BLK4_NORMAL = 11666;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM6_BLOCK_ERR = 11686;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM7_OUT1_STATUS = 11706;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM7_OUT2_VALUE = 11726;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM8_OUT_RANGE1_EU_100 = 11746;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM8_OUT_RANGE2_EU_0 = 11766;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX = 11786;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM8_OUT_RANGE4_DECIMAL = 11806;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM9_GRANT_DENY1_GRANT = 11826;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM9_GRANT_DENY2_DENY = 11846;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM10_STATUS_OPTS = 11866;
		/// <summary>
		/// The four inputs IN_1 to IN_4 take 40 slots each as status-value pairs, 11886 to 12045. A
		/// name such as IN_32_VALUE means IN_3 member 2.
		/// </summary>
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM11_IN_11_STATUS = 11886;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM11_IN_12_VALUE = 11906;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM12_IN_21_STATUS = 11926;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM12_IN_22_VALUE = 11946;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM13_IN_31_STATUS = 11966;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM13_IN_32_VALUE = 11986;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM14_IN_41_STATUS = 12006;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM14_IN_42_VALUE = 12026;
		/// <summary>
		/// DISABLE_1 to DISABLE_4 follow the same pattern, 12046 to 12205; DISABLE_21_STATUS, for
		/// instance, is DISABLE_2 member 1.
		/// </summary>
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM15_DISABLE_11_STATUS = 12046;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM15_DISABLE_12_VALUE = 12066;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM16_DISABLE_21_STATUS = 12086;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM16_DISABLE_22_VALUE = 12106;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM17_DISABLE_31_STATUS = 12126;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM17_DISABLE_32_VALUE = 12146;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM18_DISABLE_41_STATUS = 12166;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM18_DISABLE_42_VALUE = 12186;
		/// <summary>
		/// SELECT_TYPE and MIN_GOOD are scalars. SELECTED and OP_SELECT after them return to
		/// status-value pairs.
		/// </summary>
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM19_SELECT_TYPE = 12206;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM20_MIN_GOOD = 12226;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM21_SELECTED1_STATUS = 12246;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM21_SELECTED2_VALUE = 12266;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM22_OP_SELECT1_STATUS = 12286;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM22_OP_SELECT2_VALUE = 12306;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM23_UPDATE_EVT1_UNACKNOWLEDGED = 12326;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM23_UPDATE_EVT2_UPDATE_STATE = 12346;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM23_UPDATE_EVT3_TIME_STAMP = 12366;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM23_UPDATE_EVT4_STATIC_REVISION = 12386;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM23_UPDATE_EVT5_RELATIVE_INDEX = 12406;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM24_BLOCK_ALM1_UNACKNOWLEDGED = 12426;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM24_BLOCK_ALM2_ALARM_STATE = 12446;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM24_BLOCK_ALM3_TIME_STAMP = 12466;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM24_BLOCK_ALM4_SUB_CODE = 12486;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM24_BLOCK_ALM5_VALUE = 12506;
		internal const int TLOIdx_1stAttr___input_selector_0_CHAR0___is_character1_BLOCK_TAG = 12526;
		internal const int TLOIdx_1stAttr___input_selector_0_CHAR0___is_character2_DD_MEMBER = 12546;
		internal const int TLOIdx_1stAttr___input_selector_0_CHAR0___is_character3_DD_ITEM = 12566;
		internal const int TLOIdx_1stAttr___input_selector_0_CHAR0___is_character4_DD_REVIS = 12586;
		internal const int TLOIdx_1stAttr___input_selector_0_CHAR0___is_character5_PROFILE = 12606;
		internal const int TLOIdx_1stAttr___input_selector_0_CHAR0___is_character6_PROFILE_REVISION = 12626;
		internal const int TLOIdx_1stAttr___input_selector_0_CHAR0___is_character7_EXECUTION_TIME = 12646;
		internal const int TLOIdx_1stAttr___input_selector_0_CHAR0___is_character8_EXECUTION_PERIOD = 12666;
		internal const int TLOIdx_1stAttr___input_selector_0_CHAR0___is_character9_NUM_OF_PARAMS = 12686;
		internal const int TLOIdx_1stAttr___input_selector_0_CHAR0___is_character10_NEXT_FB_TO_EXECUTE = 12706;
		internal const int TLOIdx_1stAttr___input_selector_0_CHAR0___is_character11_VIEWS_INDEX = 12726;
		internal const int TLOIdx_1stAttr___input_selector_0_CHAR0___is_character12_NUMBER_VIEW_3 = 12746;
		internal const int TLOIdx_1stAttr___input_selector_0_CHAR0___is_character13_NUMBER_VIEW_4 = 12766;
		/// <summary>
		/// Input selector LOCAL0 at 12786 closes that block; the analog output begins at 12806.
		/// </summary>
		internal const int TLOIdx_1stAttr___input_selector_0_LOCAL0__DDC_IsInstantiate = 12786;
		/// <summary>
		/// The analog output run starts here: 86 entries from 12806 up to its LOCAL0 at 14506.
		/// </summary>
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM1_ST_REV = 12806;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM2_TAG_DESC = 12826;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM3_STRATEGY = 12846;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM4_ALERT_KEY = 12866;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM5_MODE_BLK1_TARGET = 12886;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL = 12906;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM5_MODE_BLK3_PERMITTED = 12926;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM5_MODE_BLK4_NORMAL = 12946;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM6_BLOCK_ERR = 12966;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM7_PV1_STATUS = 12986;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM7_PV2_VALUE = 13006;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM8_SP1_STATUS = 13026;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM8_SP2_VALUE = 13046;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM9_OUT1_STATUS = 13066;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM9_OUT2_VALUE = 13086;
		/// <summary>
		/// The analog output SIMULATE takes its member number directly, as in
		/// SIMULATE1_SIMULATE_STATUS, with the same five members as the discrete blocks, at 13106
		/// to 13186.
		/// </summary>
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM10_SIMULATE1_SIMULATE_STATUS = 13106;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM10_SIMULATE2_SIMULATE_VALUE = 13126;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM10_SIMULATE3_TRANSDUCER_STATUS = 13146;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM10_SIMULATE4_TRANSDUCER_VALUE = 13166;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM10_SIMULATE5_ENABLE_DISABLE = 13186;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM11_PV_SCALE1_EU_100 = 13206;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM11_PV_SCALE2_EU_0 = 13226;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM11_PV_SCALE3_UNITS_INDEX = 13246;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM11_PV_SCALE4_DECIMAL = 13266;
		/// <summary>
		/// XD_SCALE uses the same four-member scale layout as PV_SCALE, at 13286 to 13346.
		/// </summary>
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM12_XD_SCALE1_EU_100 = 13286;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM12_XD_SCALE2_EU_0 = 13306;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM12_XD_SCALE3_UNITS_INDEX = 13326;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM12_XD_SCALE4_DECIMAL = 13346;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM13_GRANT_DENY1_GRANT = 13366;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM13_GRANT_DENY2_DENY = 13386;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM14_IO_OPTS = 13406;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM15_STATUS_OPTS = 13426;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM16_READBACK1_STATUS = 13446;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM16_READBACK2_VALUE = 13466;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM17_CAS_IN1_STATUS = 13486;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM17_CAS_IN2_VALUE = 13506;
		/// <summary>
		/// PARAM18 to PARAM24, SP_RATE_DN through FSTATE_VAL, are seven consecutive scalar entries
		/// from 13526 to 13646.
		/// </summary>
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM18_SP_RATE_DN = 13526;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM19_SP_RATE_UP = 13546;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM20_SP_HI_LIM = 13566;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM21_SP_LO_LIM = 13586;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM22_CHANNEL = 13606;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM23_FSTATE_TIME = 13626;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM24_FSTATE_VAL = 13646;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM25_BKCAL_OUT1_STATUS = 13666;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM25_BKCAL_OUT2_VALUE = 13686;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM26_RCAS_IN1_STATUS = 13706;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM26_RCAS_IN2_VALUE = 13726;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM27_SHED_OPT = 13746;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM28_RCAS_OUT1_STATUS = 13766;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM28_RCAS_OUT2_VALUE = 13786;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM29_UPDATE_EVT1_UNACKNOWLEDGED = 13806;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM29_UPDATE_EVT2_UPDATE_STATE = 13826;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM29_UPDATE_EVT3_TIME_STAMP = 13846;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM29_UPDATE_EVT4_STATIC_REVISION = 13866;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM29_UPDATE_EVT5_RELATIVE_INDEX = 13886;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM30_BLOCK_ALM1_UNACKNOWLEDGED = 13906;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM30_BLOCK_ALM2_ALARM_STATE = 13926;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM30_BLOCK_ALM3_TIME_STAMP = 13946;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM30_BLOCK_ALM4_SUB_CODE = 13966;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM30_BLOCK_ALM5_VALUE = 13986;
		/// <summary>
		/// WSP and READBACK_OUT are status-value pairs at 14006 and 14046; AO_BLOCK_TEST follows
		/// with its eight elements.
		/// </summary>
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM31_WSP1_STATUS = 14006;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM31_WSP2_VALUE = 14026;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM32_READBACK_OUT1_STATUS = 14046;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM32_READBACK_OUT2_VALUE = 14066;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM33_AO_BLOCK_TEST1_ELEMENT1 = 14086;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM33_AO_BLOCK_TEST2_ELEMENT2 = 14106;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM33_AO_BLOCK_TEST3_ELEMENT3 = 14126;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM33_AO_BLOCK_TEST4_ELEMENT4 = 14146;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM33_AO_BLOCK_TEST5_ELEMENT5 = 14166;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM33_AO_BLOCK_TEST6_ELEMENT6 = 14186;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM33_AO_BLOCK_TEST7_ELEMENT7 = 14206;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM33_AO_BLOCK_TEST8_ELEMENT8 = 14226;
		internal const int TLOIdx_1stAttr___analog_output_block_0_CHAR0___ao_character1_BLOCK_TAG = 14246;
		internal const int TLOIdx_1stAttr___analog_output_block_0_CHAR0___ao_character2_DD_MEMBER = 14266;
		internal const int TLOIdx_1stAttr___analog_output_block_0_CHAR0___ao_character3_DD_ITEM = 14286;
		internal const int TLOIdx_1stAttr___analog_output_block_0_CHAR0___ao_character4_DD_REVIS = 14306;
		internal const int TLOIdx_1stAttr___analog_output_block_0_CHAR0___ao_character5_PROFILE = 14326;
		internal const int TLOIdx_1stAttr___analog_output_block_0_CHAR0___ao_character6_PROFILE_REVISION = 14346;
		internal const int TLOIdx_1stAttr___analog_output_block_0_CHAR0___ao_character7_EXECUTION_TIME = 14366;
		internal const int TLOIdx_1stAttr___analog_output_block_0_CHAR0___ao_character8_EXECUTION_PERIOD = 14386;
		internal const int TLOIdx_1stAttr___analog_output_block_0_CHAR0___ao_character9_NUM_OF_PARAMS = 14406;
		internal const int TLOIdx_1stAttr___analog_output_block_0_CHAR0___ao_character10_NEXT_FB_TO_EXECUTE = 14426;
		internal const int TLOIdx_1stAttr___analog_output_block_0_CHAR0___ao_character11_VIEWS_INDEX = 14446;
		internal const int TLOIdx_1stAttr___analog_output_block_0_CHAR0___ao_character12_NUMBER_VIEW_3 = 14466;
		internal const int TLOIdx_1stAttr___analog_output_block_0_CHAR0___ao_character13_NUMBER_VIEW_4 = 14486;
		/// <summary>
		/// Analog output LOCAL0 at 14506 closes that block; XDTB_MAIN_0 begins at 14526.
		/// </summary>
		internal const int TLOIdx_1stAttr___analog_output_block_0_LOCAL0__DDC_IsInstantiate = 14506;
		/// <summary>
		/// The XDTB_MAIN_0 run spans 14526 up to its LOCAL0 at 17546: (17566 − 14526) / 20 = 152
		/// entries.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM1_ST_REV = 14526;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM2_TAG_DESC = 14546;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM3_STRATEGY = 14566;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM4_ALERT_KEY = 14586;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM5_MODE_BLK1_TARGET = 14606;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM5_MODE_BLK2_ACTUAL = 14626;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM5_MODE_BLK3_PERMITTED = 14646;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM5_MODE_BLK4_NORMAL = 14666;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM6_BLOCK_ERR = 14686;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED = 14706;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM7_UPDATE_EVT2_UPDATE_STATE = 14726;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM7_UPDATE_EVT3_TIME_STAMP = 14746;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM7_UPDATE_EVT4_STATIC_REVISION = 14766;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM7_UPDATE_EVT5_RELATIVE_INDEX = 14786;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED = 14806;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM8_BLOCK_ALM2_ALARM_STATE = 14826;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM8_BLOCK_ALM3_TIME_STAMP = 14846;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM8_BLOCK_ALM4_SUB_CODE = 14866;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM8_BLOCK_ALM5_VALUE = 14886;
		/// <summary>
		/// TRANSDUCER_DIRECTORY has only ENTRY1 here, at 14906, followed directly by the scalars
		/// TRANSDUCER_TYPE and XD_ERROR. Its three-slot collection entry is at 999.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM9_TRANSDUCER_DIRECTORY1_ENTRY1 = 14906;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM10_TRANSDUCER_TYPE = 14926;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM11_XD_ERROR = 14946;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM12_COLLECTION_DIRECTORY1_ENTRY1 = 14966;
		/// <summary>
		/// FINAL_VALUE and FINAL_POSITION_VALUE are status-value pairs, at 14986 and 15046, with
		/// the scalar WORKING_SP between them.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM13_FINAL_VALUE1_STATUS = 14986;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM13_FINAL_VALUE2_VALUE = 15006;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM14_WORKING_SP = 15026;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM15_FINAL_POSITION_VALUE1_STATUS = 15046;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM15_FINAL_POSITION_VALUE2_VALUE = 15066;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM16_CONTROLLER_STATE_STATUS = 15086;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM17_CONTROLLER_STATE_MASKING = 15106;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM18_POSITIONER_STATUS = 15126;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM19_POSITIONER_MASKING = 15146;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM20_DEVIATION_VALUE = 15166;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM21_PRESSURE_SUPPLY = 15186;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM22_PRESSURE_PORT_A = 15206;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM23_PRESSURE_PORT_B = 15226;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM24_TEST_MODE = 15246;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM25_CALIBRATE = 15266;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM26_CALIBRATION_STATUS = 15286;
		/// <summary>
		/// Reserved parameters such as MAIN_RESERVED_1 take a full 20-slot entry like any other.
		/// Removing one would shift every later value by 20.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM27_MAIN_RESERVED_1 = 15306;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM28_P_GAIN = 15326;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM29_I_GAIN = 15346;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM30_D_GAIN = 15366;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM31_PRESS_CTRL_GAIN = 15386;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM32_PRESS_CTRL_WINDOW = 15406;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM33_FINAL_VALUE_CUTOFF_HI = 15426;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM34_FINAL_VALUE_CUTOFF_LO = 15446;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM35_STOP_HI_POS = 15466;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM36_STOP_LO_POS = 15486;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM37_STROKE_TIME_OPEN_LIM1_STATUS = 15506;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM37_STROKE_TIME_OPEN_LIM2_VALUE = 15526;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM38_STROKE_TIME_CLOSE_LIM1_STATUS = 15546;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM38_STROKE_TIME_CLOSE_LIM2_VALUE = 15566;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM39_MAIN_RESERVED_2 = 15586;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM40_PRESSURE_SUPPLY_CAL_REF = 15606;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM41_CYCLE_CNTR = 15626;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM42_CYCLE_CNTR_LIM = 15646;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM43_CYCLE_CNTR_DEADBAND = 15666;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM44_TRAVEL_ACCUM = 15686;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM45_TRAVEL_ACCUM_LIM = 15706;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM46_TRAVEL_ACCUM_DEADBAND = 15726;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM47_STROKE_LENGTH = 15746;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM48_POS_ALERT_HI = 15766;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM49_POS_ALERT_LO = 15786;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM50_POS_DEADBAND = 15806;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM51_POS_DEVIATION_TIME = 15826;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM52_INTERNAL_TEMP = 15846;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM53_HOURS_SINCE_LAST_POWERUP = 15866;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM54_HOURS_SINCE_LAST_RESET = 15886;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM55_HOURS_LIFE_TIME = 15906;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM56_SIG_START = 15926;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM57_SIG_STOP = 15946;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM58_SIG_RATE = 15966;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM59_SIG_HOLD = 15986;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM60_SIG_INDEX = 16006;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM61_SIG_FLAGS = 16026;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM62_TRAVEL_ACCUM_UNITS = 16046;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM63_PRESSURE_UNITS = 16066;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM64_INTERNAL_TEMP_UNITS = 16086;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM65_XD_FSTATE_OPT = 16106;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM66_ELECTRONICS_SN = 16126;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM67_SOFTWARE_VER_MAJOR = 16146;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM68_SOFTWARE_VER_MINOR = 16166;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM69_SOFTWARE_DATE_CODE = 16186;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM70_VALVE_MAN_ID = 16206;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM71_VALVE_MODEL_NUM = 16226;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM72_VALVE_TYPE = 16246;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM73_VALVE_SIZE = 16266;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM74_VALVE_CLASS = 16286;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM75_VALVE_ENDCON = 16306;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM76_VALVE_BODYMAT = 16326;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM77_VALVE_PACKTYPE = 16346;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM78_LEAK_CLASS = 16366;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM79_VALVE_FLAGS = 16386;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM80_VALVE_TRIMMAT = 16406;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM81_VALVE_TRIMCHAR = 16426;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM82_VALVE_TRIMTYPE = 16446;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM83_VALVE_TRIMNO = 16466;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM84_VALVE_SN = 16486;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM85_STEM_DIAM = 16506;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM86_RATED_TRAV = 16526;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM87_INLET_PRESS = 16546;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM88_OUTLET_PRESS = 16566;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM89_ACT_MAN_ID = 16586;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM90_ACT_FAIL_ACTION = 16606;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM91_ACT_MODEL_NUM = 16626;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM92_ACT_SN = 16646;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM93_ACT_TYPE = 16666;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM94_ACT_SIZE = 16686;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM95_ACT_AREA = 16706;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM96_SPRING_TYPE = 16726;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM97_PO_DATE = 16746;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM98_INSTALL_DATE = 16766;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM99_MFG_PHONE = 16786;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM100_PUR_ORDER_NUM = 16806;
		/// <summary>
		/// FINAL_VALUE_RANGE uses the four-member scale layout, EU_100 first, at 16826 to 16886.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM101_FINAL_VALUE_RANGE1_EU_100 = 16826;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM101_FINAL_VALUE_RANGE2_EU_0 = 16846;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM101_FINAL_VALUE_RANGE3_UNITS_INDEX = 16866;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM101_FINAL_VALUE_RANGE4_DECIMAL = 16886;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM102_XD_CAL_LOC = 16906;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM103_XD_CAL_DATE = 16926;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM104_XD_CAL_WHO = 16946;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM105_MAIN_RESERVED_3 = 16966;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM106_MAIN_RESERVED_4 = 16986;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM107_CONTROL_CONFIG = 17006;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM108_MISC_CONFIG = 17026;
		/// <summary>
		/// MAIN_BLOCK_TEST has eight elements, 17046 to 17186. The remaining scalars, PARAM110 to
		/// PARAM113, follow before the CHAR0 members.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM109_MAIN_BLOCK_TEST1_ELEMENT1 = 17046;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM109_MAIN_BLOCK_TEST2_ELEMENT2 = 17066;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM109_MAIN_BLOCK_TEST3_ELEMENT3 = 17086;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM109_MAIN_BLOCK_TEST4_ELEMENT4 = 17106;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM109_MAIN_BLOCK_TEST5_ELEMENT5 = 17126;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM109_MAIN_BLOCK_TEST6_ELEMENT6 = 17146;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM109_MAIN_BLOCK_TEST7_ELEMENT7 = 17166;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM109_MAIN_BLOCK_TEST8_ELEMENT8 = 17186;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM110_MAIN_RESERVED_5 = 17206;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM111_EXEC_DELAY = 17226;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM112_MAIN_RESERVED_6 = 17246;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM113_BLINK_CODE = 17266;
		/// <summary>
		/// The XDTB CHAR0 record names drop the leading triple underscore, as in
		/// xdtb_main_character, but keep the same 13 member names as the other blocks.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_CHAR0_xdtb_main_character1_BLOCK_TAG = 17286;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_CHAR0_xdtb_main_character2_DD_MEMBER = 17306;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_CHAR0_xdtb_main_character3_DD_ITEM = 17326;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_CHAR0_xdtb_main_character4_DD_REVIS = 17346;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_CHAR0_xdtb_main_character5_PROFILE = 17366;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_CHAR0_xdtb_main_character6_PROFILE_REVISION = 17386;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_CHAR0_xdtb_main_character7_EXECUTION_TIME = 17406;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_CHAR0_xdtb_main_character8_EXECUTION_PERIOD = 17426;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_CHAR0_xdtb_main_character9_NUM_OF_PARAMS = 17446;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_CHAR0_xdtb_main_character10_NEXT_FB_TO_EXECUTE = 17466;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_CHAR0_xdtb_main_character11_VIEWS_INDEX = 17486;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_CHAR0_xdtb_main_character12_NUMBER_VIEW_3 = 17506;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_CHAR0_xdtb_main_character13_NUMBER_VIEW_4 = 17526;
		/// <summary>
		/// XDTB_MAIN_0 LOCAL0 at 17546 closes that block; XDTB_TECH_0 begins at 17566.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_LOCAL0__DDC_IsInstantiate = 17546;
		/// <summary>
		/// The XDTB_TECH_0 run spans 17566 up to its LOCAL0 at 21166: 181 entries, the most of any
		/// block here. Much of that comes from the two 21-element curve arrays and the two history
		/// arrays.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM1_ST_REV = 17566;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM2_TAG_DESC = 17586;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM3_STRATEGY = 17606;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM4_ALERT_KEY = 17626;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM5_MODE_BLK1_TARGET = 17646;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM5_MODE_BLK2_ACTUAL = 17666;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM5_MODE_BLK3_PERMITTED = 17686;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM5_MODE_BLK4_NORMAL = 17706;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM6_BLOCK_ERR = 17726;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED = 17746;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM7_UPDATE_EVT2_UPDATE_STATE = 17766;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM7_UPDATE_EVT3_TIME_STAMP = 17786;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM7_UPDATE_EVT4_STATIC_REVISION = 17806;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM7_UPDATE_EVT5_RELATIVE_INDEX = 17826;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED = 17846;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM8_BLOCK_ALM2_ALARM_STATE = 17866;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM8_BLOCK_ALM3_TIME_STAMP = 17886;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM8_BLOCK_ALM4_SUB_CODE = 17906;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM8_BLOCK_ALM5_VALUE = 17926;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM9_TRANSDUCER_DIRECTORY1_ENTRY1 = 17946;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM10_TRANSDUCER_TYPE = 17966;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM11_XD_ERROR = 17986;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM12_COLLECTION_DIRECTORY1_ENTRY1 = 18006;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM13_ELECTRONIC_STATUS = 18026;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM14_ELECTRONIC_MASKING = 18046;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM15_INNERLOOP_STATUS = 18066;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM16_INNERLOOP_MASKING = 18086;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM17_OUTERLOOP_STATUS = 18106;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM18_OUTERLOOP_MASKING = 18126;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM19_CONFIGURATION_STATUS = 18146;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM20_CONFIGURATION_MASKING = 18166;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM21_PRESSURE_STATUS = 18186;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM22_PRESSURE_MASKING = 18206;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM23_DEVIATION_EFFORT = 18226;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM24_PRESS_CTRL_EFFORT = 18246;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM25_INTEGRAL_EFFORT = 18266;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM26_SPOOL_OFFSET = 18286;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM27_SPOOL_COMMAND = 18306;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM28_BACKOFF_EFFORT = 18326;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM29_SPOOL_POSITION = 18346;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM30_SPOOL_EFFORT = 18366;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM31_PIEZO_OFFSET = 18386;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM32_PIEZO_COMMAND = 18406;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM33_USER_INTERFACE_INSTANT = 18426;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM34_USER_INTERFACE_ACTIVE = 18446;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM35_P_GAIN_EFFECTIVE = 18466;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM36_P_GAIN_MULT = 18486;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM37_D_GAIN_EFFECTIVE = 18506;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM38_D_GAIN_FILTER = 18526;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM39_PRESS_CTRL_GAIN_EFFECTIVE = 18546;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM40_PRESS_CTRL_GAIN_MULT = 18566;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM41_PRESS_CTRL_SP = 18586;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM42_FINAL_VALUE_CUTTOFF_HYSTERESIS = 18606;
		/// <summary>
		/// CURVEX holds 21 ELEMENT entries, 18626 to 19026 (18626 + 20 × 20). CURVEY mirrors it at
		/// 19046 to 19446, so element n of CURVEY sits 420 slots after element n of CURVEX.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX1_ELEMENT1 = 18626;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX2_ELEMENT2 = 18646;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX3_ELEMENT3 = 18666;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX4_ELEMENT4 = 18686;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX5_ELEMENT5 = 18706;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX6_ELEMENT6 = 18726;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX7_ELEMENT7 = 18746;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX8_ELEMENT8 = 18766;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX9_ELEMENT9 = 18786;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX10_ELEMENT10 = 18806;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX11_ELEMENT11 = 18826;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX12_ELEMENT12 = 18846;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX13_ELEMENT13 = 18866;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX14_ELEMENT14 = 18886;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX15_ELEMENT15 = 18906;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX16_ELEMENT16 = 18926;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX17_ELEMENT17 = 18946;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX18_ELEMENT18 = 18966;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX19_ELEMENT19 = 18986;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX20_ELEMENT20 = 19006;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM43_CURVEX21_ELEMENT21 = 19026;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY1_ELEMENT1 = 19046;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY2_ELEMENT2 = 19066;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY3_ELEMENT3 = 19086;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY4_ELEMENT4 = 19106;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY5_ELEMENT5 = 19126;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY6_ELEMENT6 = 19146;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY7_ELEMENT7 = 19166;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY8_ELEMENT8 = 19186;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY9_ELEMENT9 = 19206;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY10_ELEMENT10 = 19226;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY11_ELEMENT11 = 19246;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY12_ELEMENT12 = 19266;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY13_ELEMENT13 = 19286;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY14_ELEMENT14 = 19306;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY15_ELEMENT15 = 19326;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY16_ELEMENT16 = 19346;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY17_ELEMENT17 = 19366;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY18_ELEMENT18 = 19386;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY19_ELEMENT19 = 19406;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY20_ELEMENT20 = 19426;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM44_CURVEY21_ELEMENT21 = 19446;
		/// <summary>
		/// After the curves come plain scalars, STROKE_TIME_CAL through LOAD_EE_DEFAULTS and
		/// NVRAM_WRITE_CYCLES, each a single 20-slot entry.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM45_STROKE_TIME_CAL = 19466;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM46_STROKE_TIME_DOWN = 19486;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM47_STROKE_TIME_UP = 19506;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM48_HALL_DOWN = 19526;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM49_HALL_UP = 19546;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM50_HALL_RANGE = 19566;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM51_HALL_AD_COUNT = 19586;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM52_HALL_NULL = 19606;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM53_FB_ZERO = 19626;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM54_FB_OPEN = 19646;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM55_FB_RANGE = 19666;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM56_FB_AD_COUNT = 19686;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM57_PORT_A_ZERO = 19706;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM58_PORT_A_FULL = 19726;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM59_PORT_A_RANGE = 19746;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM60_PORT_A_AD_COUNT = 19766;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM61_PORT_B_ZERO = 19786;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM62_PORT_B_FULL = 19806;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM63_PORT_B_RANGE = 19826;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM64_PORT_B_AD_COUNT = 19846;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM65_SUPPLY_PRESS_REF_PSI = 19866;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM66_PIEZO_COUNTER = 19886;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM67_PIEZO_INTERVAL = 19906;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM68_HALL_TGT = 19926;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM69_FB_VOLTS = 19946;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM70_HALL_VOLTS = 19966;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM71_PIEZO_VOLTS = 19986;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM72_REF_VOLTS = 20006;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM73_FB_POSITION_FILTER = 20026;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM74_LOAD_EE_DEFAULTS = 20046;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM75_NVRAM_WRITE_CYCLES = 20066;
		/// <summary>
		/// GENERIC_PARAMETER has three members, VAR_TYPE, VAR_IDX and VAR_VAL, at 20086 to 20126.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM76_GENERIC_PARAMETER1_VAR_TYPE = 20086;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM76_GENERIC_PARAMETER2_VAR_IDX = 20106;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM76_GENERIC_PARAMETER3_VAR_VAL = 20126;
		/// <summary>
		/// SPI_TEST_RCV1_ and SPI_TEST_TX1_ are one-element array entries at 20146 and 20166. Their
		/// whole-array constants sit near the end at 24698 with width 0.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM77_SPI_TEST_RCV1_ = 20146;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM78_SPI_TEST_TX1_ = 20166;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM79_TECH_BLOCK_TEST1_ELEMENT1 = 20186;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM79_TECH_BLOCK_TEST2_ELEMENT2 = 20206;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM79_TECH_BLOCK_TEST3_ELEMENT3 = 20226;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM79_TECH_BLOCK_TEST4_ELEMENT4 = 20246;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM79_TECH_BLOCK_TEST5_ELEMENT5 = 20266;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM79_TECH_BLOCK_TEST6_ELEMENT6 = 20286;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM79_TECH_BLOCK_TEST7_ELEMENT7 = 20306;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM79_TECH_BLOCK_TEST8_ELEMENT8 = 20326;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM80_EXEC_DELAY = 20346;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM81_LX_SPI_STATUS_FLAGS = 20366;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM82_SUPPLY_PRESSURE_PCT = 20386;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM83_PORT_A_PRESSURE_PCT = 20406;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM84_PORT_B_PRESSURE_PCT = 20426;
		/// <summary>
		/// TEMPERATURE_HIST has six elements, 20446 to 20546. ERROR_HIST that follows has sixteen,
		/// 20566 to 20866 (20566 + 15 × 20).
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM85_TEMPERATURE_HIST1_ELEMENT1 = 20446;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM85_TEMPERATURE_HIST2_ELEMENT2 = 20466;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM85_TEMPERATURE_HIST3_ELEMENT3 = 20486;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM85_TEMPERATURE_HIST4_ELEMENT4 = 20506;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM85_TEMPERATURE_HIST5_ELEMENT5 = 20526;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM85_TEMPERATURE_HIST6_ELEMENT6 = 20546;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST1_ELEMENT1 = 20566;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST2_ELEMENT2 = 20586;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST3_ELEMENT3 = 20606;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST4_ELEMENT4 = 20626;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST5_ELEMENT5 = 20646;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST6_ELEMENT6 = 20666;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST7_ELEMENT7 = 20686;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST8_ELEMENT8 = 20706;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST9_ELEMENT9 = 20726;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST10_ELEMENT10 = 20746;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST11_ELEMENT11 = 20766;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST12_ELEMENT12 = 20786;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST13_ELEMENT13 = 20806;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST14_ELEMENT14 = 20826;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST15_ELEMENT15 = 20846;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM86_ERROR_HIST16_ELEMENT16 = 20866;
		/// <summary>
		/// CURVE_SELECT, PARAM87, is the last XDTB_TECH_0 parameter; the CHAR0 members and LOCAL0
		/// come after it.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM87_CURVE_SELECT = 20886;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_CHAR0_xdtb_tech_character1_BLOCK_TAG = 20906;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_CHAR0_xdtb_tech_character2_DD_MEMBER = 20926;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_CHAR0_xdtb_tech_character3_DD_ITEM = 20946;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_CHAR0_xdtb_tech_character4_DD_REVIS = 20966;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_CHAR0_xdtb_tech_character5_PROFILE = 20986;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_CHAR0_xdtb_tech_character6_PROFILE_REVISION = 21006;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_CHAR0_xdtb_tech_character7_EXECUTION_TIME = 21026;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_CHAR0_xdtb_tech_character8_EXECUTION_PERIOD = 21046;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_CHAR0_xdtb_tech_character9_NUM_OF_PARAMS = 21066;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_CHAR0_xdtb_tech_character10_NEXT_FB_TO_EXECUTE = 21086;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_CHAR0_xdtb_tech_character11_VIEWS_INDEX = 21106;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_CHAR0_xdtb_tech_character12_NUMBER_VIEW_3 = 21126;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_CHAR0_xdtb_tech_character13_NUMBER_VIEW_4 = 21146;
		/// <summary>
		/// XDTB_TECH_0 LOCAL0 at 21166 closes that block; XDTB_MD_0 begins at 21186.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_LOCAL0__DDC_IsInstantiate = 21166;
		/// <summary>
		/// The XDTB_MD_0 run spans 21186 up to its LOCAL0 at 23546: 119 entries.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM1_ST_REV = 21186;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM2_TAG_DESC = 21206;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM3_STRATEGY = 21226;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM4_ALERT_KEY = 21246;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM5_MODE_BLK1_TARGET = 21266;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM5_MODE_BLK2_ACTUAL = 21286;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM5_MODE_BLK3_PERMITTED = 21306;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM5_MODE_BLK4_NORMAL = 21326;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM6_BLOCK_ERR = 21346;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED = 21366;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM7_UPDATE_EVT2_UPDATE_STATE = 21386;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM7_UPDATE_EVT3_TIME_STAMP = 21406;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM7_UPDATE_EVT4_STATIC_REVISION = 21426;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM7_UPDATE_EVT5_RELATIVE_INDEX = 21446;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED = 21466;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM8_BLOCK_ALM2_ALARM_STATE = 21486;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM8_BLOCK_ALM3_TIME_STAMP = 21506;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM8_BLOCK_ALM4_SUB_CODE = 21526;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM8_BLOCK_ALM5_VALUE = 21546;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM9_TRANSDUCER_DIRECTORY1_ENTRY1 = 21566;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM10_TRANSDUCER_TYPE = 21586;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM11_XD_ERROR = 21606;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM12_COLLECTION_DIRECTORY1_ENTRY1 = 21626;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM13_LD_MD_MODE = 21646;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM14_MECHANICAL_STATUS = 21666;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM15_MECHANICAL_MASKING = 21686;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM16_VALVE_TRAVEL_DISTANCE = 21706;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM17_VALVE_TRAVEL_HIGH_START = 21726;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM18_VALVE_TRAVEL_HIGH_END = 21746;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM19_VALVE_TRAVEL_PERCENT_YELLOW = 21766;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM20_VALVE_CYCLE_COUNT = 21786;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM21_VALVE_CYCLE_HIGH_START = 21806;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM22_VALVE_CYCLE_HIGH_END = 21826;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM23_VALVE_CYCLE_PERCENT_YELLOW = 21846;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM24_PST_TIME_BREAKAWAY = 21866;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM25_PST_PRESSURE_DIFF = 21886;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM26_PST_TIME_TO_TARGET = 21906;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM27_PST_RESULT = 21926;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM28_PST_TIMELIMIT = 21946;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM29_ACTUATOR_RATIO = 21966;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM30_ACTUATOR_RATIO_HIGH_START_LIMIT = 21986;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM31_ACTUATOR_RATIO_HIGH_END_LIMIT = 22006;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM32_ACTUATOR_RATIO_PERCENT_YELLOW = 22026;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM33_SPOOL_CYCLE_HIGH_START_LIMIT = 22046;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM34_SPOOL_CYCLE_HIGH_END_LIMIT = 22066;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM35_SPOOL_CYCLES = 22086;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM36_CYCLE_TRAVEL_RESET = 22106;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM37_SPOOL_CYCLE_PERCENT_YELLOW = 22126;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM38_SPOOL_TRAVEL_HIGH_START_LIMIT = 22146;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM39_SPOOL_TRAVEL_HIGH_END_LIMIT = 22166;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM40_SPOOL_TRAVEL_PERCENT = 22186;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM41_SPOOL_TRAVEL_PERCENT_YELLOW = 22206;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM42_TREND_STATE = 22226;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM43_TREND_INDEX = 22246;
		/// <summary>
		/// TREND_DATESTAMP has six elements, 22266 to 22366.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM44_TREND_DATESTAMP1_ELEMENT1 = 22266;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM44_TREND_DATESTAMP2_ELEMENT2 = 22286;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM44_TREND_DATESTAMP3_ELEMENT3 = 22306;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM44_TREND_DATESTAMP4_ELEMENT4 = 22326;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM44_TREND_DATESTAMP5_ELEMENT5 = 22346;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM44_TREND_DATESTAMP6_ELEMENT6 = 22366;
		/// <summary>
		/// MD_RESERVED_1 to MD_RESERVED_5 take five full entries, 22386 to 22466, like any other
		/// scalar.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM45_MD_RESERVED_1 = 22386;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM46_MD_RESERVED_2 = 22406;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM47_MD_RESERVED_3 = 22426;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM48_MD_RESERVED_4 = 22446;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM49_MD_RESERVED_5 = 22466;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM50_SPOOL_RESPONSE_TIME = 22486;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM51_SPOOL_START_LIMIT = 22506;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM52_SPOOL_END_LIMIT = 22526;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM53_SPOOL_PERCENT = 22546;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM54_PNEUMATIC_LEAK = 22566;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM55_PNEUMATIC_LEAK_START = 22586;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM56_PNEUMATIC_LEAK_END = 22606;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM57_PNEUMATIC_LEAK_PERCENT_YELLOW = 22626;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM58_FORCE_PRESSURE = 22646;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM59_FORCE_SPRING = 22666;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM60_FORCE_ACTUATOR = 22686;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM61_DEVIATION_TIMES_EFFECTIVE_GAIN = 22706;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM62_WORST_VALVE_HEALTH = 22726;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM63_WORST_ACTUATOR_HEALTH = 22746;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM64_WORST_POSITIONER_HEALTH = 22766;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM65_WORST_CONTROL_HEALTH = 22786;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM66_SUPPLY_PRESSURE_HIGH_START_LIMIT = 22806;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM67_SUPPLY_PRESSURE_LOW_START_LIMIT = 22826;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM68_SUPPLY_PRESSURE_LOW_END_LIMIT = 22846;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM69_SUPPLY_PRESSURE_HIGH_PERCENT = 22866;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM70_SUPPLY_PRESSURE_LOW_PERCENT = 22886;
		/// <summary>
		/// The friction entries, PARAM71 to PARAM78, are all plain scalars from 22906 to 23046.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM71_FRICTION = 22906;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM72_FRICTION_STARTING = 22926;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM73_FRICTION_HIGH_START_LIMIT = 22946;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM74_FRICTION_HIGH_END_LIMIT = 22966;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM75_FRICTION_LOW_START_LIMIT = 22986;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM76_FRICTION_LOW_END_LIMIT = 23006;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM77_FRICTION_HIGH_PERCENT_YELLOW = 23026;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM78_FRICTION_LOW_PERCENT_YELLOW = 23046;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM79_PRESSURE_DIFFERENTIAL = 23066;
		/// <summary>
		/// MD_BLOCK_TEST has eight elements, 23086 to 23226, followed by the scalars EXEC_DELAY and
		/// FRICTION_UNITS.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM80_MD_BLOCK_TEST1_ELEMENT1 = 23086;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM80_MD_BLOCK_TEST2_ELEMENT2 = 23106;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM80_MD_BLOCK_TEST3_ELEMENT3 = 23126;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM80_MD_BLOCK_TEST4_ELEMENT4 = 23146;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM80_MD_BLOCK_TEST5_ELEMENT5 = 23166;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM80_MD_BLOCK_TEST6_ELEMENT6 = 23186;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM80_MD_BLOCK_TEST7_ELEMENT7 = 23206;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM80_MD_BLOCK_TEST8_ELEMENT8 = 23226;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM81_EXEC_DELAY = 23246;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM82_FRICTION_UNITS = 23266;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_CHAR0_xdtb_md_character1_BLOCK_TAG = 23286;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_CHAR0_xdtb_md_character2_DD_MEMBER = 23306;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_CHAR0_xdtb_md_character3_DD_ITEM = 23326;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_CHAR0_xdtb_md_character4_DD_REVIS = 23346;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_CHAR0_xdtb_md_character5_PROFILE = 23366;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_CHAR0_xdtb_md_character6_PROFILE_REVISION = 23386;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_CHAR0_xdtb_md_character7_EXECUTION_TIME = 23406;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_CHAR0_xdtb_md_character8_EXECUTION_PERIOD = 23426;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_CHAR0_xdtb_md_character9_NUM_OF_PARAMS = 23446;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_CHAR0_xdtb_md_character10_NEXT_FB_TO_EXECUTE = 23466;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_CHAR0_xdtb_md_character11_VIEWS_INDEX = 23486;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_CHAR0_xdtb_md_character12_NUMBER_VIEW_3 = 23506;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_CHAR0_xdtb_md_character13_NUMBER_VIEW_4 = 23526;
		/// <summary>
		/// XDTB_MD_0 LOCAL0 at 23546 ends the last parameter block; only the menus block and the
		/// DDC addons block remain in the 20-wide section.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MD_0_LOCAL0__DDC_IsInstantiate = 23546;
		/// <summary>
		/// The menus block has no parameters, only locals. Its eleven TARGET_SAVE entries, 23566 to
		/// 23766, name one parameter block each, in the same order as the blocks above. Their short
		/// names (RB, PID, DO, DI1, DI2, OS, IS, AO, XDTB_MAIN, XDTB_TECH, XDTB_MD) lack the _0 and
		/// _1 instance suffixes, so how DI1 and DI2 pair with the two discrete input instances is
		/// not spelled out here.
		/// </summary>
		internal const int TLOIdx_1stAttr_add_menus_block_0_LOCAL1_RB_BLOCK_TARGET_SAVE = 23566;
		internal const int TLOIdx_1stAttr_add_menus_block_0_LOCAL2_PID_BLOCK_TARGET_SAVE = 23586;
		internal const int TLOIdx_1stAttr_add_menus_block_0_LOCAL3_DO_BLOCK_TARGET_SAVE = 23606;
		internal const int TLOIdx_1stAttr_add_menus_block_0_LOCAL4_DI1_BLOCK_TARGET_SAVE = 23626;
		internal const int TLOIdx_1stAttr_add_menus_block_0_LOCAL5_DI2_BLOCK_TARGET_SAVE = 23646;
		internal const int TLOIdx_1stAttr_add_menus_block_0_LOCAL6_OS_BLOCK_TARGET_SAVE = 23666;
		internal const int TLOIdx_1stAttr_add_menus_block_0_LOCAL7_IS_BLOCK_TARGET_SAVE = 23686;
		internal const int TLOIdx_1stAttr_add_menus_block_0_LOCAL8_AO_BLOCK_TARGET_SAVE = 23706;
		internal const int TLOIdx_1stAttr_add_menus_block_0_LOCAL9_XDTB_MAIN_BLOCK_TARGET_SAVE = 23726;
		internal const int TLOIdx_1stAttr_add_menus_block_0_LOCAL10_XDTB_TECH_BLOCK_TARGET_SAVE = 23746;
		internal const int TLOIdx_1stAttr_add_menus_block_0_LOCAL11_XDTB_MD_BLOCK_TARGET_SAVE = 23766;
		/// <summary>
		/// Here LOCAL0 comes after LOCAL1 to LOCAL11 instead of being the block's only local, so a
		/// block's LOCAL0 is not necessarily its first LOCAL entry.
		/// </summary>
		internal const int TLOIdx_1stAttr_add_menus_block_0_LOCAL0__DDC_IsInstantiate = 23786;
		/// <summary>
		/// DDC addons locals: LOCAL1 to LOCAL37 at 23806 to 24526 (23806 + 36 × 20), then LOCAL0 at
		/// 24546, which closes the 20-wide section.
		/// </summary>
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL1___DDC__FDTUserLevel = 23806;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL2___DDC__DATASETLOCKSTATE = 23826;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL3___DDC__DATASETMODIFIED = 23846;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL4___DDC__DATASETSTATE = 23866;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL5_PD_TAG = 23886;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL6_NODE_ADDRESS = 23906;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL7_VFD_TAG = 23926;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL8___DDC__DYNAMIC_REFRESHTIME = 23946;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL9___DDC__STATIC_REFRESHTIME = 23966;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL10___DDC__HostLocale = 23986;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL11___DDC__SUPPRESS_WARNINGS = 24006;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL12_DEV_ID = 24026;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL13_phys_tag_desc = 24046;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL14_phys_serial_num = 24066;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL15_phys_descriptor = 24086;
		/// <summary>
		/// LOCAL16 to LOCAL28 all carry the MethodGUI infix: a run of 13 entries from 24106 to
		/// 24346.
		/// </summary>
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL16___DDC__MethodGUI_MethodName = 24106;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL17___DDC__MethodGUI_MethodStatus_Enum = 24126;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL18___DDC__MethodGUI_GUIStatus_Enum = 24146;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL19___DDC__MethodGUI_GUITimerInterval = 24166;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL20___DDC__MethodGUI_Method_AccessMode_Enum = 24186;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL21___DDC__MethodGUI_ButtonBarAbort_Enum = 24206;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL22___DDC__METHODGUI_VisibleDialogElements = 24226;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL23___DDC__MethodGUI_Choices = 24246;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL24___DDC__MethodGUI_ChoicesResult = 24266;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL25___DDC__MethodGUI_PromptMessage = 24286;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL26___DDC__MethodGUI_Icon_Enum = 24306;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL27___DDC__MethodGUI_EditField_VarName = 24326;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum = 24346;
		/// <summary>
		/// LOCAL29 to LOCAL35 carry MethodExec_CLocal plus a type suffix (Char, SInt2, SInt4,
		/// UInt2, UInt4, Float, Double): seven entries from 24366 to 24486.
		/// </summary>
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL29___DDC__MethodExec_CLocal_Char = 24366;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL30___DDC__MethodExec_CLocal_SInt2 = 24386;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL31___DDC__MethodExec_CLocal_SInt4 = 24406;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL32___DDC__MethodExec_CLocal_UInt2 = 24426;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL33___DDC__MethodExec_CLocal_UInt4 = 24446;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL34___DDC__MethodExec_CLocal_Float = 24466;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL35___DDC__MethodExec_CLocal_Double = 24486;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL36___DDC__IdentCheckResult = 24506;
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL37___DDC__GetODResult = 24526;
		/// <summary>
		/// DDC LOCAL0 at 24546 covers 24546 to 24565 and is the last 20-wide entry; the view
		/// section starts at 24566.
		/// </summary>
		internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL0__DDC_IsInstantiate = 24546;
		/// <summary>
		/// View section: 44 entries three slots apart, 24566 to 24695, with VIEW_1 to VIEW_4 for
		/// each of the 11 parameter blocks in block order. The menus and DDC addons blocks have no
		/// views. Example: the resource block's four views cover 24566 to 24577.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1 = 24566;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST2_VIEW_2 = 24569;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST3_VIEW_3 = 24572;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST4_VIEW_4 = 24575;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM_LIST1_VIEW_1 = 24578;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM_LIST2_VIEW_2 = 24581;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM_LIST3_VIEW_3 = 24584;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block_0_PARAM_LIST4_VIEW_4 = 24587;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM_LIST1_VIEW_1 = 24590;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM_LIST2_VIEW_2 = 24593;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM_LIST3_VIEW_3 = 24596;
		internal const int TLOIdx_1stAttr___discrete_output_block_0_PARAM_LIST4_VIEW_4 = 24599;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM_LIST1_VIEW_1 = 24602;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM_LIST2_VIEW_2 = 24605;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM_LIST3_VIEW_3 = 24608;
		internal const int TLOIdx_1stAttr___discrete_input_block_0_PARAM_LIST4_VIEW_4 = 24611;
		/// <summary>
		/// The second discrete input instance's views start at 24614, 12 slots after the first
		/// instance's, the same step as between any two neighbouring blocks in this run.
		/// </summary>
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM_LIST1_VIEW_1 = 24614;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM_LIST2_VIEW_2 = 24617;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM_LIST3_VIEW_3 = 24620;
		internal const int TLOIdx_1stAttr___discrete_input_block_1_PARAM_LIST4_VIEW_4 = 24623;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM_LIST1_VIEW_1 = 24626;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM_LIST2_VIEW_2 = 24629;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM_LIST3_VIEW_3 = 24632;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM_LIST4_VIEW_4 = 24635;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM_LIST1_VIEW_1 = 24638;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM_LIST2_VIEW_2 = 24641;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM_LIST3_VIEW_3 = 24644;
		internal const int TLOIdx_1stAttr___input_selector_0_PARAM_LIST4_VIEW_4 = 24647;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM_LIST1_VIEW_1 = 24650;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM_LIST2_VIEW_2 = 24653;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM_LIST3_VIEW_3 = 24656;
		internal const int TLOIdx_1stAttr___analog_output_block_0_PARAM_LIST4_VIEW_4 = 24659;
		/// <summary>
		/// The XDTB views follow the analog output's, four per block, at 24662, 24674 and 24686.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM_LIST1_VIEW_1 = 24662;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM_LIST2_VIEW_2 = 24665;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM_LIST3_VIEW_3 = 24668;
		internal const int TLOIdx_1stAttr_XDTB_MAIN_0_PARAM_LIST4_VIEW_4 = 24671;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM_LIST1_VIEW_1 = 24674;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM_LIST2_VIEW_2 = 24677;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM_LIST3_VIEW_3 = 24680;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM_LIST4_VIEW_4 = 24683;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM_LIST1_VIEW_1 = 24686;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM_LIST2_VIEW_2 = 24689;
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM_LIST3_VIEW_3 = 24692;
		/// <summary>
		/// The last view covers 24695 to 24697 and ends exactly at 24698, the value every remaining
		/// constant carries.
		/// </summary>
		internal const int TLOIdx_1stAttr_XDTB_MD_0_PARAM_LIST4_VIEW_4 = 24695;
		/// <summary>
		/// Width-0 whole-array entries. These five constants share 24698 with each other, with the
		/// block type entries and with TLOIdx_lastAttr_plus_one, so each range is empty. Slots for
		/// these arrays are reserved only by their element entries, such as
		/// PARAM47_REVISION_ARRAY1_ at 2666.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM47_REVISION_ARRAY = 24698;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM16_IN_ARRAY = 24698;
		internal const int TLOIdx_1stAttr___output_splitter_0_PARAM17_OUT_ARRAY = 24698;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM77_SPI_TEST_RCV = 24698;
		internal const int TLOIdx_1stAttr_XDTB_TECH_0_PARAM78_SPI_TEST_TX = 24698;
		/// <summary>
		/// Block type entries: one per type, 12 in all, without the instance suffix. The single
		/// discrete_input_block entry stands for a type with two instances above. All equal 24698
		/// and own no slots.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2 = 24698;
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block = 24698;
		internal const int TLOIdx_1stAttr___discrete_output_block = 24698;
		internal const int TLOIdx_1stAttr___discrete_input_block = 24698;
		internal const int TLOIdx_1stAttr___output_splitter = 24698;
		internal const int TLOIdx_1stAttr___input_selector = 24698;
		internal const int TLOIdx_1stAttr___analog_output_block = 24698;
		internal const int TLOIdx_1stAttr_XDTB_MAIN = 24698;
		internal const int TLOIdx_1stAttr_XDTB_TECH = 24698;
		internal const int TLOIdx_1stAttr_XDTB_MD = 24698;
		/// <summary>
		/// The menus block and the DDC addons block get type entries too, even though they have no
		/// collections or views.
		/// </summary>
		internal const int TLOIdx_1stAttr_add_menus_block = 24698;
		internal const int TLOIdx_1stAttr___DDC_addons = 24698;
		/// <summary>
		/// Total slot count, one past the highest slot, 24697, which belongs to XDTB_MD_0 VIEW_4.
		/// An array sized by this constant has indices 0 to 24697. Any width-0 constant above used
		/// as an index into it is out of range, which in C# throws IndexOutOfRangeException. A new
		/// entry must be added before this one, and this value raised by the new entry's width.
		/// </summary>
		internal const int TLOIdx_lastAttr_plus_one = 24698;
	}
}
