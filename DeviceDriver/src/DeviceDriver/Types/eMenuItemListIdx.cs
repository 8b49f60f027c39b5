/*
 * Gives named integer positions for the menu item attribute lists of each device block and its
 * menus. Every member has an explicit value, and the values never decrease in declaration order.
 * MenuItemListMaxIdx is the largest value.
 */
namespace DeviceDriver.Types
{
    /// <summary>
    /// The underlying type is int. Casting an int to this enum does not check that the value
    /// matches a member, so a cast of 1 yields an unnamed value between 0 and 2.
    /// </summary>
    internal enum eMenuItemListIdx
    {
        
        /// <summary>
        /// This is the only member with value 0, so default(eMenuItemListIdx) and an uninitialised
        /// field of this type both equal it.
        /// </summary>
        attrIdx___resource_block_2_0_MENU1_device_root_menu_rs2_cil_menu_items_attr = 0,
        
        attrIdx___resource_block_2_0_GEN_MENU_cil_menu_items_attr = 2,
        
        attrIdx___proportional_integral_derivative_block_0_GEN_MENU_cil_menu_items_attr = 106,
        
        attrIdx___discrete_output_block_0_GEN_MENU_cil_menu_items_attr = 266,
        
        attrIdx___discrete_input_block_0_GEN_MENU_cil_menu_items_attr = 329,
        
        attrIdx___discrete_input_block_1_GEN_MENU_cil_menu_items_attr = 392,
        
        attrIdx___output_splitter_0_GEN_MENU_cil_menu_items_attr = 455,
        
        attrIdx___input_selector_0_GEN_MENU_cil_menu_items_attr = 515,
        
        /// <summary>
        /// This member shares the value 578 with the next member. Enum.ToString or Enum.GetName on
        /// 578 returns one of the two names, and C# does not define which. A switch that uses both
        /// names as case labels fails to compile, because the two labels are the same constant.
        /// </summary>
        attrIdx___analog_output_block_0_MENU1_device_root_menu_ao_cil_menu_items_attr = 578,
        
        attrIdx___analog_output_block_0_GEN_MENU_cil_menu_items_attr = 578,
        
        /// <summary>
        /// This member shares the value 663 with the next member, so the same name and switch-label
        /// limits as for 578 apply here.
        /// </summary>
        attrIdx_XDTB_MAIN_0_MENU1_device_root_menu_xd_main_cil_menu_items_attr = 663,
        
        attrIdx_XDTB_MAIN_0_MENU2_xdtb_main_top_menu_cil_menu_items_attr = 663,
        
        attrIdx_XDTB_MAIN_0_MENU3_xdtb_main_info_menu_cil_menu_items_attr = 755,
        
        attrIdx_XDTB_MAIN_0_GEN_MENU_cil_menu_items_attr = 814,
        
        attrIdx_XDTB_TECH_0_MENU1_device_root_menu_xd_tech_cil_menu_items_attr = 965,
        
        attrIdx_XDTB_TECH_0_MENU2_xd_tech_top_menu_cil_menu_items_attr = 966,
        
        attrIdx_XDTB_TECH_0_MENU3_xd_tech_top_menu2_cil_menu_items_attr = 1072,
        
        attrIdx_XDTB_TECH_0_GEN_MENU_cil_menu_items_attr = 1144,
        
        /// <summary>
        /// A member with no explicit value takes the previous value plus one, which would collide
        /// with a following member here because 1322 and 1323 are adjacent. Any new member needs
        /// its own explicit value.
        /// </summary>
        attrIdx_XDTB_MD_0_MENU1_device_root_menu_xd_md_cil_menu_items_attr = 1322,
        
        attrIdx_XDTB_MD_0_MENU2_XD_MD_Top_Menu_cil_menu_items_attr = 1323,
        
        attrIdx_XDTB_MD_0_GEN_MENU_cil_menu_items_attr = 1435,
        
        /// <summary>
        /// These add_menus members are closely spaced, often one apart, for example 1553 and 1554.
        /// A value cannot be inserted between such neighbours without renumbering.
        /// </summary>
        attrIdx_add_menus_block_0_MENU1_DashboardMenu_cil_menu_items_attr = 1553,
        
        attrIdx_add_menus_block_0_MENU2_AlarmMenu_cil_menu_items_attr = 1554,
        
        attrIdx_add_menus_block_0_MENU3_AlarmStatusMenu_cil_menu_items_attr = 1558,
        
        attrIdx_add_menus_block_0_MENU4_AlarmAnnunciatorsMenu_cil_menu_items_attr = 1559,
        
        attrIdx_add_menus_block_0_MENU5_AlarmConfigurationMenu_cil_menu_items_attr = 1560,
        
        attrIdx_add_menus_block_0_MENU6_HealthMenu_cil_menu_items_attr = 1561,
        
        attrIdx_add_menus_block_0_MENU7_ValveHealthMenu_cil_menu_items_attr = 1566,
        
        attrIdx_add_menus_block_0_MENU8_FrictionToleranceSettingsMenu_cil_menu_items_attr = 1568,
        
        attrIdx_add_menus_block_0_MENU9_PositionerHealthMenu_cil_menu_items_attr = 1569,
        
        attrIdx_add_menus_block_0_MENU10_ActuatorHealthMenu_cil_menu_items_attr = 1570,
        
        attrIdx_add_menus_block_0_MENU11_ControlHealthMenu_cil_menu_items_attr = 1571,
        
        attrIdx_add_menus_block_0_MENU12_DiagnosticMenu_cil_menu_items_attr = 1572,
        
        attrIdx_add_menus_block_0_MENU13_RampTestMenu_cil_menu_items_attr = 1578,
        
        attrIdx_add_menus_block_0_MENU14_StepTestMenu_cil_menu_items_attr = 1579,
        
        attrIdx_add_menus_block_0_MENU15_HDRLMenu_cil_menu_items_attr = 1580,
        
        attrIdx_add_menus_block_0_MENU16_TrendsMenu_cil_menu_items_attr = 1581,
        
        attrIdx_add_menus_block_0_MENU17_PartialStrokeMenu_cil_menu_items_attr = 1582,
        
        attrIdx_add_menus_block_0_MENU18_CalibrationMenu_cil_menu_items_attr = 1583,
        
        attrIdx_add_menus_block_0_MENU19_ActuatorStrokeFrictionMenu_cil_menu_items_attr = 1586,
        
        attrIdx_add_menus_block_0_MENU20_StrokeMenu_cil_menu_items_attr = 1587,
        
        attrIdx_add_menus_block_0_MENU21_ConfigurationMenu_cil_menu_items_attr = 1588,
        
        attrIdx_add_menus_block_0_MENU22_LicenseUpgradeMenu_cil_menu_items_attr = 1594,
        
        attrIdx_add_menus_block_0_MENU23_BasicLocalInterfaceMenu_cil_menu_items_attr = 1595,
        
        attrIdx_add_menus_block_0_MENU24_StrokeCharacterizationMenu_cil_menu_items_attr = 1596,
        
        attrIdx_add_menus_block_0_MENU25_ConfigurationWizardMenu_cil_menu_items_attr = 1597,
        
        attrIdx_add_menus_block_0_MENU26_LicenseUpgradeManagementMenu_cil_menu_items_attr = 1598,
        
        attrIdx_add_menus_block_0_MENU27_BlockTargetSave_cil_menu_items_attr = 1599,
        
        attrIdx_add_menus_block_0_GEN_MENU_cil_menu_items_attr = 1610,
        
        attrIdx___DDC_addons_0_MENU1_DDC_Menu_Top_cil_menu_items_attr = 1621,
        
        attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_menu_items_attr = 1627,
        
        /// <summary>
        /// The spacing grows sharply here, from 1627 to 2095 and then to 3202.
        /// </summary>
        attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_menu_items_attr = 2095,
        
        attrIdx___DDC_addons_0_MENU4___DDC__METHODGUI_MENU_cil_menu_items_attr = 3202,
        
        attrIdx___DDC_addons_0_GEN_MENU_cil_menu_items_attr = 3222,
        
        /// <summary>
        /// At 3259 this exceeds every other member, and it is the only member not tied to a
        /// particular menu.
        /// </summary>
        MenuItemListMaxIdx = 3259,
    }
}
