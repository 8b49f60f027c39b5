/*
 * Fills the static DD tables that the driver reads at run time. The Variables rows, one per
 * eParamIdx, place each value in a block of the device by block, index and sub-index, or mark it
 * local with block -1. TLOs lists records, menus and methods with the attribute that holds their
 * items or definition, and Strings holds the texts. InitBlockListConst orders the blocks that the
 * Variables block column indexes. InitAttribute_const builds one constant entry per eAttributeIdx,
 * and the other tables name those indices: enumerations 24, 26, 29, 33 and 42, unit relations 44
 * to 49, menu items 50 to 81, and method definitions 82 to 91.
 */
using System;
using Types;
using DeviceDriver.Types;
using DeviceDriver.DDMethods;

// The generated DD tables behind eParamIdx and eAttributeIdx (see eAttributeIdx.cs).
namespace DeviceDriver.AttributeIdTable
{
    public static partial class CAttributeIdTable
    {
        /// <summary>
        /// The variables, one row per eParamIdx: DD name, item id, type and size, flags (W
        /// writable, D dynamic, L local, S single storage), block (index in the block list, -1
        /// local), relative index and sub-index in the block, initial value, enumeration and unit
        /// relation attribute.
        /// </summary>
        internal static readonly tVariable[] Variables = {
            V("__RESOURCE_BLOCK_2.0.ST_REV", 2001, "u2", "", 4, 1, 0, 0),
            V("__RESOURCE_BLOCK_2.0.MODE_BLK.TARGET", 2002, "u1", "W", 4, 5, 1, 128),
            V("__RESOURCE_BLOCK_2.0.MODE_BLK.ACTUAL", 2003, "u1", "D", 4, 5, 2, 128),
            V("__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.MODE_BLK.TARGET", 2004, "u1", "W", 1, 5, 1, 128),
            V("__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.MODE_BLK.ACTUAL", 2005, "u1", "D", 1, 5, 2, 128),
            V("__DISCRETE_OUTPUT_BLOCK.0.MODE_BLK.TARGET", 2006, "u1", "W", 2, 5, 1, 128),
            V("__DISCRETE_OUTPUT_BLOCK.0.MODE_BLK.ACTUAL", 2007, "u1", "D", 2, 5, 2, 128),
            V("__DISCRETE_INPUT_BLOCK.0.MODE_BLK.TARGET", 2008, "u1", "W", 3, 5, 1, 128),
            V("__DISCRETE_INPUT_BLOCK.0.MODE_BLK.ACTUAL", 2009, "u1", "D", 3, 5, 2, 128),
            V("__DISCRETE_INPUT_BLOCK.1.MODE_BLK.TARGET", 2010, "u1", "W", 12, 5, 1, 128),
            V("__DISCRETE_INPUT_BLOCK.1.MODE_BLK.ACTUAL", 2011, "u1", "D", 12, 5, 2, 128),
            V("__OUTPUT_SPLITTER.0.MODE_BLK.TARGET", 2012, "u1", "W", 5, 5, 1, 128),
            V("__OUTPUT_SPLITTER.0.MODE_BLK.ACTUAL", 2013, "u1", "D", 5, 5, 2, 128),
            V("__INPUT_SELECTOR.0.MODE_BLK.TARGET", 2014, "u1", "W", 6, 5, 1, 128),
            V("__INPUT_SELECTOR.0.MODE_BLK.ACTUAL", 2015, "u1", "D", 6, 5, 2, 128),
            V("__ANALOG_OUTPUT_BLOCK.0.MODE_BLK.TARGET", 2016, "u1", "W", 0, 5, 1, 128),
            V("__ANALOG_OUTPUT_BLOCK.0.MODE_BLK.ACTUAL", 2017, "u1", "D", 0, 5, 2, 128),
            V("XDTB_MAIN.0.MODE_BLK.TARGET", 2018, "u1", "W", 7, 5, 1, 128),
            V("XDTB_MAIN.0.MODE_BLK.ACTUAL", 2019, "u1", "D", 7, 5, 2, 128),
            V("XDTB_TECH.0.MODE_BLK.TARGET", 2020, "u1", "W", 8, 5, 1, 128),
            V("XDTB_TECH.0.MODE_BLK.ACTUAL", 2021, "u1", "D", 8, 5, 2, 128),
            V("XDTB_MD.0.MODE_BLK.TARGET", 2022, "u1", "W", 9, 5, 1, 128),
            V("XDTB_MD.0.MODE_BLK.ACTUAL", 2023, "u1", "D", 9, 5, 2, 128),
            V("__RESOURCE_BLOCK_2.0.MANUFAC_ID", 272, "u4", "", 4, 10, 0, 0),
            V("__RESOURCE_BLOCK_2.0.DEV_TYPE", 273, "u2", "", 4, 11, 0, 0),
            V("__RESOURCE_BLOCK_2.0.DEV_REV", 274, "u1", "", 4, 12, 0, 0),
            V("__RESOURCE_BLOCK_2.0.MAX_NOTIFY", 2024, "u1", "", 4, 31, 0, 8),
            V("__ANALOG_OUTPUT_BLOCK.0.PV.VALUE", 2025, "f4", "D", 0, 7, 2, 0.0, -1, 44),
            V("__ANALOG_OUTPUT_BLOCK.0.SP.VALUE", 2026, "f4", "W", 0, 8, 2, 0.0, -1, 44),
            V("__ANALOG_OUTPUT_BLOCK.0.OUT.VALUE", 2027, "f4", "W", 0, 9, 2, 0.0, -1, 45),
            V("__ANALOG_OUTPUT_BLOCK.0.SIMULATE.SIMULATE_VALUE", 2028, "f4", "W", 0, 10, 2, 0.0, -1, 45),
            V("__ANALOG_OUTPUT_BLOCK.0.SIMULATE.TRANSDUCER_VALUE", 2029, "f4", "D", 0, 10, 4, 0.0, -1, 45),
            V("__ANALOG_OUTPUT_BLOCK.0.PV_SCALE.EU_100", 2030, "f4", "W", 0, 11, 1, 100.0, -1, 44),
            V("__ANALOG_OUTPUT_BLOCK.0.PV_SCALE.EU_0", 2031, "f4", "W", 0, 11, 2, 0.0, -1, 44),
            V("__ANALOG_OUTPUT_BLOCK.0.PV_SCALE.UNITS_INDEX", 854, "e2", "W", 0, 11, 3, 1342, 24, -1),
            V("__ANALOG_OUTPUT_BLOCK.0.XD_SCALE.UNITS_INDEX", 858, "e2", "W", 0, 12, 3, 1342, 24, -1),
            V("__ANALOG_OUTPUT_BLOCK.0.READBACK.VALUE", 2032, "f4", "D", 0, 16, 2, 0.0, -1, 45),
            V("__ANALOG_OUTPUT_BLOCK.0.CAS_IN.VALUE", 2033, "f4", "W", 0, 17, 2, 0.0, -1, 44),
            V("__ANALOG_OUTPUT_BLOCK.0.SP_HI_LIM", 2034, "f4", "W", 0, 20, 0, 100.0, -1, 44),
            V("__ANALOG_OUTPUT_BLOCK.0.SP_LO_LIM", 2035, "f4", "W", 0, 21, 0, 0.0, -1, 44),
            V("__ANALOG_OUTPUT_BLOCK.0.FSTATE_VAL", 2036, "f4", "W", 0, 24, 0, 0.0, -1, 45),
            V("__ANALOG_OUTPUT_BLOCK.0.BKCAL_OUT.VALUE", 2037, "f4", "D", 0, 25, 2, 0.0, -1, 44),
            V("__ANALOG_OUTPUT_BLOCK.0.RCAS_IN.VALUE", 2038, "f4", "W", 0, 26, 2, 0.0, -1, 44),
            V("__ANALOG_OUTPUT_BLOCK.0.RCAS_OUT.VALUE", 2039, "f4", "D", 0, 28, 2, 0.0, -1, 44),
            V("__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.OUT_SCALE.UNITS_INDEX", 373, "e2", "W", 1, 11, 3, 1342, 24, -1),
            V("__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.TRK_SCALE.EU_100", 2040, "f4", "W", 1, 37, 1, 100.0, -1, 46),
            V("__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.TRK_SCALE.EU_0", 2041, "f4", "W", 1, 37, 2, 0.0, -1, 46),
            V("__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.TRK_SCALE.UNITS_INDEX", 411, "e2", "W", 1, 37, 3, 1342, 24, -1),
            V("__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.TRK_VAL.VALUE", 2042, "f4", "W", 1, 39, 2, 0.0, -1, 46),
            V("__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.FF_VAL.VALUE", 2043, "f4", "W", 1, 40, 2, 0.0, -1, 47),
            V("__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.FF_SCALE.EU_100", 2044, "f4", "W", 1, 41, 1, 100.0, -1, 47),
            V("__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.FF_SCALE.EU_0", 2045, "f4", "W", 1, 41, 2, 0.0, -1, 47),
            V("__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.FF_SCALE.UNITS_INDEX", 421, "e2", "W", 1, 41, 3, 1342, 24, -1),
            V("__OUTPUT_SPLITTER.0.OUT_1.VALUE", 2046, "f4", "D", 5, 8, 2, 0.0, -1, 48),
            V("__OUTPUT_SPLITTER.0.OUT_2.VALUE", 2047, "f4", "D", 5, 9, 2, 0.0, -1, 49),
            V("__OUTPUT_SPLITTER.0.OUT_1_RANGE.UNITS_INDEX", 722, "e2", "W", 5, 10, 3, 1342, 24, -1),
            V("__OUTPUT_SPLITTER.0.OUT_2_RANGE.UNITS_INDEX", 726, "e2", "W", 5, 11, 3, 1342, 24, -1),
            V("XDTB_MAIN.0.FINAL_VALUE.VALUE", 2048, "f4", "W", 7, 13, 2, 0.0),
            V("XDTB_MAIN.0.WORKING_SP", 2049, "f4", "D", 7, 14, 0, 0.0),
            V("XDTB_MAIN.0.FINAL_POSITION_VALUE.VALUE", 2050, "f4", "D", 7, 15, 2, 0.0),
            V("XDTB_MAIN.0.CONTROLLER_STATE_STATUS", 2051, "u1", "D", 7, 16, 0, 0),
            V("XDTB_MAIN.0.CONTROLLER_STATE_MASKING", 2052, "u1", "W", 7, 17, 0, 0),
            V("XDTB_MAIN.0.POSITIONER_STATUS", 2053, "u1", "D", 7, 18, 0, 0),
            V("XDTB_MAIN.0.POSITIONER_MASKING", 2054, "u1", "W", 7, 19, 0, 0),
            V("XDTB_MAIN.0.DEVIATION_VALUE", 2055, "f4", "D", 7, 20, 0, 0.0),
            V("XDTB_MAIN.0.PRESSURE_SUPPLY", 2056, "f4", "D", 7, 21, 0, 0.0),
            V("XDTB_MAIN.0.PRESSURE_PORT_A", 2057, "f4", "D", 7, 22, 0, 0.0),
            V("XDTB_MAIN.0.PRESSURE_PORT_B", 2058, "f4", "D", 7, 23, 0, 0.0),
            V("XDTB_MAIN.0.TEST_MODE", 2059, "u1", "W", 7, 24, 0, 0),
            V("XDTB_MAIN.0.CALIBRATE", 2060, "u1", "W", 7, 25, 0, 0),
            V("XDTB_MAIN.0.CALIBRATION_STATUS", 2061, "u1", "D", 7, 26, 0, 0),
            V("XDTB_MAIN.0.FINAL_VALUE_CUTOFF_HI", 2062, "f4", "W", 7, 33, 0, 0.0),
            V("XDTB_MAIN.0.FINAL_VALUE_CUTOFF_LO", 2063, "f4", "W", 7, 34, 0, 0.0),
            V("XDTB_MAIN.0.STOP_HI_POS", 2064, "f4", "W", 7, 35, 0, 0.0),
            V("XDTB_MAIN.0.STOP_LO_POS", 2065, "f4", "W", 7, 36, 0, 0.0),
            V("XDTB_MAIN.0.STROKE_TIME_OPEN_LIM.VALUE", 2066, "f4", "W", 7, 37, 2, 0.0),
            V("XDTB_MAIN.0.STROKE_TIME_CLOSE_LIM.VALUE", 2067, "f4", "W", 7, 38, 2, 0.0),
            V("XDTB_MAIN.0.PRESSURE_SUPPLY_CAL_REF", 2068, "f4", "W", 7, 40, 0, 0.0),
            V("XDTB_MAIN.0.CYCLE_CNTR", 2069, "u4", "W", 7, 41, 0, 0),
            V("XDTB_MAIN.0.CYCLE_CNTR_LIM", 2070, "u4", "W", 7, 42, 0, 0),
            V("XDTB_MAIN.0.CYCLE_CNTR_DEADBAND", 2071, "f4", "W", 7, 43, 0, 0.0),
            V("XDTB_MAIN.0.TRAVEL_ACCUM", 2072, "u4", "W", 7, 44, 0, 0),
            V("XDTB_MAIN.0.TRAVEL_ACCUM_DEADBAND", 2073, "f4", "W", 7, 46, 0, 0.0),
            V("XDTB_MAIN.0.STROKE_LENGTH", 2074, "f4", "W", 7, 47, 0, 0.0),
            V("XDTB_MAIN.0.POS_ALERT_HI", 2075, "f4", "W", 7, 48, 0, 0.0),
            V("XDTB_MAIN.0.POS_ALERT_LO", 2076, "f4", "W", 7, 49, 0, 0.0),
            V("XDTB_MAIN.0.POS_DEADBAND", 2077, "f4", "W", 7, 50, 0, 0.0),
            V("XDTB_MAIN.0.POS_DEVIATION_TIME", 2078, "f4", "W", 7, 51, 0, 0.0),
            V("XDTB_MAIN.0.INTERNAL_TEMP", 2079, "f4", "D", 7, 52, 0, 0.0),
            V("XDTB_MAIN.0.PRESSURE_UNITS", 2080, "e1", "W", 7, 63, 0, 6, 26, -1),
            V("XDTB_MAIN.0.INTERNAL_TEMP_UNITS", 2081, "e1", "W", 7, 64, 0, 32, 29, -1),
            V("XDTB_MAIN.0.SOFTWARE_VER_MAJOR", 2082, "u2", "", 7, 67, 0, 0),
            V("XDTB_MAIN.0.SOFTWARE_VER_MINOR", 2083, "u2", "", 7, 68, 0, 0),
            V("XDTB_MAIN.0.VALVE_MAN_ID", 2084, "u1", "W", 7, 70, 0, 0),
            V("XDTB_MAIN.0.VALVE_TYPE", 2085, "u1", "W", 7, 72, 0, 0),
            V("XDTB_MAIN.0.VALVE_SIZE", 2086, "u1", "W", 7, 73, 0, 0),
            V("XDTB_MAIN.0.VALVE_CLASS", 2087, "u1", "W", 7, 74, 0, 0),
            V("XDTB_MAIN.0.VALVE_ENDCON", 2088, "u1", "W", 7, 75, 0, 0),
            V("XDTB_MAIN.0.VALVE_BODYMAT", 2089, "u1", "W", 7, 76, 0, 0),
            V("XDTB_MAIN.0.VALVE_PACKTYPE", 2090, "u1", "W", 7, 77, 0, 0),
            V("XDTB_MAIN.0.LEAK_CLASS", 2091, "u1", "W", 7, 78, 0, 0),
            V("XDTB_MAIN.0.VALVE_FLAGS", 2092, "u1", "W", 7, 79, 0, 0),
            V("XDTB_MAIN.0.VALVE_TRIMMAT", 2093, "u1", "W", 7, 80, 0, 0),
            V("XDTB_MAIN.0.VALVE_TRIMCHAR", 2094, "u1", "W", 7, 81, 0, 0),
            V("XDTB_MAIN.0.VALVE_TRIMTYPE", 2095, "u1", "W", 7, 82, 0, 0),
            V("XDTB_MAIN.0.VALVE_TRIMNO", 2096, "u1", "W", 7, 83, 0, 0),
            V("XDTB_MAIN.0.VALVE_SN", 2097, "s16", "W", 7, 84, 0, ""),
            V("XDTB_MAIN.0.STEM_DIAM", 2098, "f4", "W", 7, 85, 0, 0.0),
            V("XDTB_MAIN.0.ACT_MAN_ID", 2099, "u1", "W", 7, 89, 0, 0),
            V("XDTB_MAIN.0.ACT_FAIL_ACTION", 2100, "u1", "W", 7, 90, 0, 0),
            V("XDTB_MAIN.0.ACT_TYPE", 2101, "u1", "W", 7, 93, 0, 0),
            V("XDTB_MAIN.0.ACT_SIZE", 2102, "u1", "W", 7, 94, 0, 0),
            V("XDTB_MAIN.0.ACT_AREA", 2103, "f4", "W", 7, 95, 0, 0.0),
            V("XDTB_MAIN.0.SPRING_TYPE", 2104, "u1", "W", 7, 96, 0, 0),
            V("XDTB_MAIN.0.CONTROL_CONFIG", 2105, "u1", "W", 7, 107, 0, 0),
            V("XDTB_MAIN.0.BLINK_CODE", 2106, "u1", "D", 7, 113, 0, 0),
            V("XDTB_TECH.0.ELECTRONIC_STATUS", 1093, "u1", "D", 8, 13, 0, 0),
            V("XDTB_TECH.0.ELECTRONIC_MASKING", 2107, "u1", "W", 8, 14, 0, 0),
            V("XDTB_TECH.0.INNERLOOP_STATUS", 1095, "u1", "D", 8, 15, 0, 0),
            V("XDTB_TECH.0.INNERLOOP_MASKING", 2108, "u1", "W", 8, 16, 0, 0),
            V("XDTB_TECH.0.OUTERLOOP_STATUS", 1097, "u1", "D", 8, 17, 0, 0),
            V("XDTB_TECH.0.OUTERLOOP_MASKING", 2109, "u1", "W", 8, 18, 0, 0),
            V("XDTB_TECH.0.CONFIGURATION_STATUS", 1099, "u1", "D", 8, 19, 0, 0),
            V("XDTB_TECH.0.CONFIGURATION_MASKING", 2110, "u1", "W", 8, 20, 0, 0),
            V("XDTB_TECH.0.PRESSURE_STATUS", 1101, "u1", "D", 8, 21, 0, 0),
            V("XDTB_TECH.0.PRESSURE_MASKING", 2112, "u1", "W", 8, 22, 0, 0),
            V("XDTB_TECH.0.USER_INTERFACE_INSTANT", 1113, "u2", "D", 8, 33, 0, 0),
            V("XDTB_TECH.0.USER_INTERFACE_ACTIVE", 1114, "u2", "W", 8, 34, 0, 0),
            V("XDTB_TECH.0.NVRAM_WRITE_CYCLES", 2115, "u4", "D", 8, 75, 0, 0),
            V("XDTB_TECH.0.GENERIC_PARAMETER.VAR_TYPE", 2116, "u1", "W", 8, 76, 1, 0),
            V("XDTB_TECH.0.GENERIC_PARAMETER.VAR_IDX", 2117, "u2", "W", 8, 76, 2, 0),
            V("XDTB_TECH.0.GENERIC_PARAMETER.VAR_VAL", 2118, "u4", "W", 8, 76, 3, 0),
            V("XDTB_MD.0.LD_MD_MODE", 1274, "e1", "W", 9, 13, 0, 0, 33, -1),
            V("XDTB_MD.0.MECHANICAL_STATUS", 2119, "u1", "D", 9, 14, 0, 0),
            V("XDTB_MD.0.MECHANICAL_MASKING", 2120, "u1", "W", 9, 15, 0, 0),
            V("XDTB_MD.0.VALVE_TRAVEL_HIGH_START", 2121, "f4", "W", 9, 17, 0, 0.0),
            V("XDTB_MD.0.VALVE_TRAVEL_HIGH_END", 2122, "f4", "W", 9, 18, 0, 0.0),
            V("XDTB_MD.0.VALVE_CYCLE_HIGH_START", 2123, "u4", "W", 9, 21, 0, 0),
            V("XDTB_MD.0.VALVE_CYCLE_HIGH_END", 2124, "u4", "W", 9, 22, 0, 0),
            V("XDTB_MD.0.WORST_VALVE_HEALTH", 2125, "u1", "D", 9, 62, 0, 0),
            V("XDTB_MD.0.WORST_ACTUATOR_HEALTH", 2126, "u1", "D", 9, 63, 0, 0),
            V("XDTB_MD.0.WORST_POSITIONER_HEALTH", 2127, "u1", "D", 9, 64, 0, 0),
            V("XDTB_MD.0.WORST_CONTROL_HEALTH", 2128, "u1", "D", 9, 65, 0, 0),
            V("XDTB_MD.0.SUPPLY_PRESSURE_HIGH_START_LIMIT", 2129, "f4", "W", 9, 66, 0, 0.0),
            V("XDTB_MD.0.SUPPLY_PRESSURE_LOW_START_LIMIT", 2130, "f4", "W", 9, 67, 0, 0.0),
            V("XDTB_MD.0.SUPPLY_PRESSURE_LOW_END_LIMIT", 2131, "f4", "W", 9, 68, 0, 0.0),
            V("ADD_MENUS_BLOCK.0.RB_BLOCK_TARGET_SAVE", 1370, "u1", "WL", -1, 0, 0, 128),
            V("ADD_MENUS_BLOCK.0.PID_BLOCK_TARGET_SAVE", 1371, "u1", "WL", -1, 0, 0, 128),
            V("ADD_MENUS_BLOCK.0.DO_BLOCK_TARGET_SAVE", 1372, "u1", "WL", -1, 0, 0, 128),
            V("ADD_MENUS_BLOCK.0.DI1_BLOCK_TARGET_SAVE", 1373, "u1", "WL", -1, 0, 0, 128),
            V("ADD_MENUS_BLOCK.0.DI2_BLOCK_TARGET_SAVE", 1374, "u1", "WL", -1, 0, 0, 128),
            V("ADD_MENUS_BLOCK.0.OS_BLOCK_TARGET_SAVE", 1375, "u1", "WL", -1, 0, 0, 128),
            V("ADD_MENUS_BLOCK.0.IS_BLOCK_TARGET_SAVE", 1376, "u1", "WL", -1, 0, 0, 128),
            V("ADD_MENUS_BLOCK.0.AO_BLOCK_TARGET_SAVE", 1377, "u1", "WL", -1, 0, 0, 128),
            V("ADD_MENUS_BLOCK.0.XDTB_MAIN_BLOCK_TARGET_SAVE", 1378, "u1", "WL", -1, 0, 0, 128),
            V("ADD_MENUS_BLOCK.0.XDTB_TECH_BLOCK_TARGET_SAVE", 1379, "u1", "WL", -1, 0, 0, 128),
            V("ADD_MENUS_BLOCK.0.XDTB_MD_BLOCK_TARGET_SAVE", 1380, "u1", "WL", -1, 0, 0, 128),
            V("__DDC_ADDONS.0.__DDC__FDTUSERLEVEL", 1382, "u1", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.__DDC__DATASETMODIFIED", 1384, "e1", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.PD_TAG", 1386, "s32", "WLS", -1, 0, 0, ""),
            V("__DDC_ADDONS.0.NODE_ADDRESS", 1387, "u2", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.VFD_TAG", 1388, "s32", "WLS", -1, 0, 0, ""),
            V("__DDC_ADDONS.0.__DDC__DYNAMIC_REFRESHTIME", 1389, "u2", "WLS", -1, 0, 0, 5),
            V("__DDC_ADDONS.0.__DDC__STATIC_REFRESHTIME", 1390, "u2", "WLS", -1, 0, 0, 60),
            V("__DDC_ADDONS.0.__DDC__HOSTLOCALE", 1391, "u2", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.DEV_ID", 1393, "s32", "WLS", -1, 0, 0, ""),
            V("__DDC_ADDONS.0.__DDC__METHODGUI_METHODNAME", 1397, "s64", "WLS", -1, 0, 0, ""),
            V("__DDC_ADDONS.0.__DDC__METHODGUI_METHODSTATUS_ENUM", 1398, "e1", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.__DDC__METHODGUI_GUISTATUS_ENUM", 1399, "e1", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.__DDC__METHODGUI_GUITIMERINTERVAL", 1400, "i4", "WLS", -1, 0, 0, 1000),
            V("__DDC_ADDONS.0.__DDC__METHODGUI_METHOD_ACCESSMODE_ENUM", 1401, "e1", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.__DDC__METHODGUI_BUTTONBARABORT_ENUM", 1402, "e1", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.__DDC__METHODGUI_VISIBLEDIALOGELEMENTS", 1403, "u2", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.__DDC__METHODGUI_CHOICES", 1404, "s255", "WLS", -1, 0, 0, ""),
            V("__DDC_ADDONS.0.__DDC__METHODGUI_CHOICESRESULT", 1405, "i4", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.__DDC__METHODGUI_PROMPTMESSAGE", 1406, "s255", "WLS", -1, 0, 0, ""),
            V("__DDC_ADDONS.0.__DDC__METHODGUI_ICON_ENUM", 1407, "e1", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.__DDC__METHODGUI_EDITFIELD_VARNAME", 1408, "s64", "WLS", -1, 0, 0, ""),
            V("__DDC_ADDONS.0.__DDC__METHODGUI_DIALOGBUTTON1_ENUM", 1409, "e1", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_CHAR", 1410, "i1", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_SINT2", 1411, "i2", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_SINT4", 1412, "i4", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_UINT2", 1413, "u2", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_UINT4", 1414, "u4", "WLS", -1, 0, 0, 0),
            V("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_FLOAT", 1415, "f4", "WLS", -1, 0, 0, 0.0),
            V("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_DOUBLE", 1416, "d8", "WLS", -1, 0, 0, 0.0),
            V("__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT", 1417, "e1", "WLS", -1, 0, 0, 0, 42, -1),
            V("__DDC_ADDONS.0.__DDC__GETODRESULT", 1418, "e1", "WLS", -1, 0, 0, 0),
        };

        /// <summary>
        /// The other DD items: item id, name, kind, attribute of its items (menu) or definition
        /// (method).
        /// </summary>
        private static readonly tTLO[] TLOs = {
            new tTLO(78, "__RESOURCE_BLOCK_2.0.MODE_BLK", eTLOKind.kRecord, -1),
            new tTLO(88, "__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.MODE_BLK", eTLOKind.kRecord, -1),
            new tTLO(120, "__DISCRETE_OUTPUT_BLOCK.0.MODE_BLK", eTLOKind.kRecord, -1),
            new tTLO(134, "__DISCRETE_INPUT_BLOCK.0.MODE_BLK", eTLOKind.kRecord, -1),
            new tTLO(145, "__DISCRETE_INPUT_BLOCK.1.MODE_BLK", eTLOKind.kRecord, -1),
            new tTLO(156, "__OUTPUT_SPLITTER.0.MODE_BLK", eTLOKind.kRecord, -1),
            new tTLO(170, "__INPUT_SELECTOR.0.MODE_BLK", eTLOKind.kRecord, -1),
            new tTLO(187, "__ANALOG_OUTPUT_BLOCK.0.MODE_BLK", eTLOKind.kRecord, -1),
            new tTLO(206, "XDTB_MAIN.0.MODE_BLK", eTLOKind.kRecord, -1),
            new tTLO(218, "XDTB_TECH.0.MODE_BLK", eTLOKind.kRecord, -1),
            new tTLO(230, "XDTB_MD.0.MODE_BLK", eTLOKind.kRecord, -1),
            new tTLO(2132, "ADD_MENUS_BLOCK.0.DASHBOARDMENU", eTLOKind.kMenu, 50),
            new tTLO(2133, "ADD_MENUS_BLOCK.0.ALARMMENU", eTLOKind.kMenu, 51),
            new tTLO(2134, "ADD_MENUS_BLOCK.0.ALARMSTATUSMENU", eTLOKind.kMenu, 52),
            new tTLO(2135, "ADD_MENUS_BLOCK.0.ALARMANNUNCIATORSMENU", eTLOKind.kMenu, 53),
            new tTLO(2136, "ADD_MENUS_BLOCK.0.ALARMCONFIGURATIONMENU", eTLOKind.kMenu, 54),
            new tTLO(2137, "ADD_MENUS_BLOCK.0.HEALTHMENU", eTLOKind.kMenu, 55),
            new tTLO(2138, "ADD_MENUS_BLOCK.0.VALVEHEALTHMENU", eTLOKind.kMenu, 56),
            new tTLO(2139, "ADD_MENUS_BLOCK.0.POSITIONERHEALTHMENU", eTLOKind.kMenu, 57),
            new tTLO(2140, "ADD_MENUS_BLOCK.0.ACTUATORHEALTHMENU", eTLOKind.kMenu, 58),
            new tTLO(2141, "ADD_MENUS_BLOCK.0.CONTROLHEALTHMENU", eTLOKind.kMenu, 59),
            new tTLO(2142, "ADD_MENUS_BLOCK.0.DIAGNOSTICMENU", eTLOKind.kMenu, 60),
            new tTLO(2143, "ADD_MENUS_BLOCK.0.RAMPTESTMENU", eTLOKind.kMenu, 61),
            new tTLO(2144, "ADD_MENUS_BLOCK.0.STEPTESTMENU", eTLOKind.kMenu, 62),
            new tTLO(2145, "ADD_MENUS_BLOCK.0.HDRLMENU", eTLOKind.kMenu, 63),
            new tTLO(2146, "ADD_MENUS_BLOCK.0.TRENDSMENU", eTLOKind.kMenu, 64),
            new tTLO(2147, "ADD_MENUS_BLOCK.0.PARTIALSTROKEMENU", eTLOKind.kMenu, 65),
            new tTLO(2148, "ADD_MENUS_BLOCK.0.CALIBRATIONMENU", eTLOKind.kMenu, 66),
            new tTLO(2149, "ADD_MENUS_BLOCK.0.ACTUATORSTROKEFRICTIONMENU", eTLOKind.kMenu, 67),
            new tTLO(2150, "ADD_MENUS_BLOCK.0.STROKEMENU", eTLOKind.kMenu, 68),
            new tTLO(2151, "ADD_MENUS_BLOCK.0.CONFIGURATIONMENU", eTLOKind.kMenu, 69),
            new tTLO(2152, "ADD_MENUS_BLOCK.0.LICENSEUPGRADEMENU", eTLOKind.kMenu, 70),
            new tTLO(2153, "ADD_MENUS_BLOCK.0.BASICLOCALINTERFACEMENU", eTLOKind.kMenu, 71),
            new tTLO(2154, "ADD_MENUS_BLOCK.0.STROKECHARACTERIZATIONMENU", eTLOKind.kMenu, 72),
            new tTLO(2155, "ADD_MENUS_BLOCK.0.CONFIGURATIONWIZARDMENU", eTLOKind.kMenu, 73),
            new tTLO(2156, "ADD_MENUS_BLOCK.0.LICENSEUPGRADEMANAGEMENTMENU", eTLOKind.kMenu, 74),
            new tTLO(2157, "XDTB_MAIN.0.", eTLOKind.kMenu, 75),
            new tTLO(2158, "XDTB_TECH.0.", eTLOKind.kMenu, 76),
            new tTLO(2159, "XDTB_MD.0.", eTLOKind.kMenu, 77),
            new tTLO(2160, "__ANALOG_OUTPUT_BLOCK.0.", eTLOKind.kMenu, 78),
            new tTLO(2161, "__DDC_ADDONS.0.__DDC__UPLOAD_MENU", eTLOKind.kMenu, 79),
            new tTLO(2162, "__DDC_ADDONS.0.__DDC__DOWNLOAD_MENU", eTLOKind.kMenu, 80),
            new tTLO(2163, "__DDC_ADDONS.0.__DDC__METHODGUI_MENU", eTLOKind.kMenu, 81),
            new tTLO(2164, "__RESOURCE_BLOCK_2.0.METHOD.SET_RSMODE", eTLOKind.kMethod, 82),
            new tTLO(2165, "__RESOURCE_BLOCK_2.0.METHOD.SET_RSAUTO", eTLOKind.kMethod, 83),
            new tTLO(2166, "XDTB_TECH.0.METHOD.READ_TECH_STAT", eTLOKind.kMethod, 84),
            new tTLO(2167, "XDTB_MD.0.METHOD.METHOD_XD_MD_DISPLAY_UPGRADE_LEVEL", eTLOKind.kMethod, 85),
            new tTLO(2168, "ADD_MENUS_BLOCK.0.METHOD.DOWNLOAD_DELAY", eTLOKind.kMethod, 86),
            new tTLO(2169, "ADD_MENUS_BLOCK.0.METHOD.SHORT_DOWNLOAD_DELAY", eTLOKind.kMethod, 87),
            new tTLO(2170, "ADD_MENUS_BLOCK.0.METHOD.__DDC__METHOD_DOWNLOAD_READ_BLOCK_MODES", eTLOKind.kMethod, 88),
            new tTLO(2171, "ADD_MENUS_BLOCK.0.METHOD.__DDC__METHOD_DOWNLOAD_WRITE_BLOCK_MODES", eTLOKind.kMethod, 89),
            new tTLO(2172, "__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE", eTLOKind.kMethod, 90),
            new tTLO(2173, "__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK", eTLOKind.kMethod, 91),
        };

        /// <summary>
        /// The texts of the DD, by string id.
        /// </summary>
        private static readonly string[] Strings = {
            "", "Pa", "kPa", "bar", "mbar", "psi", "%", "mm", "in", "kg/cm²", "degC", "degF", "Basic", "Advanced", "Pro", "Ident check not done", "Device identity checked", "The manufacturer of the device differs from the DD", "The device type differs from the DD", "The device revision differs from the DD", "The device identity could not be validated", "Validation of the device identity is disabled", "The device differs from the DD"
        };
    }
}

namespace DeviceDriver.DeviceInteraction
{
    public partial class CDeviceInteraction
    {
        /// <summary>
        /// The blocks in the order of BlockListVariable, which holds where each starts in the device.
        /// </summary>
        private static tBlockConst[] InitBlockListConst()
        {
            // The position in this array is the block index used by the Variables rows, and each
            // first argument repeats that position. The XDTB_MAIN rows use block 7 and the
            // __RESOURCE_BLOCK_2 rows use 4. __DISCRETE_INPUT_BLOCK.1 comes last at 12, apart from
            // block 3, and its MODE_BLK rows use 12. ADD_MENUS_BLOCK.0 and __DDC_ADDONS.0 have
            // entries 10 and 11, yet every variable shown for them uses block -1, the local
            // marker. Every entry passes noParamIdx as its third argument.
            return new tBlockConst[] {
                new tBlockConst(0, 2174, eParamIdx.noParamIdx), // __ANALOG_OUTPUT_BLOCK.0
                new tBlockConst(1, 2175, eParamIdx.noParamIdx), // __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0
                new tBlockConst(2, 2176, eParamIdx.noParamIdx), // __DISCRETE_OUTPUT_BLOCK.0
                new tBlockConst(3, 2177, eParamIdx.noParamIdx), // __DISCRETE_INPUT_BLOCK.0
                new tBlockConst(4, 2178, eParamIdx.noParamIdx), // __RESOURCE_BLOCK_2.0
                new tBlockConst(5, 2179, eParamIdx.noParamIdx), // __OUTPUT_SPLITTER.0
                new tBlockConst(6, 2180, eParamIdx.noParamIdx), // __INPUT_SELECTOR.0
                new tBlockConst(7, 2181, eParamIdx.noParamIdx), // XDTB_MAIN.0
                new tBlockConst(8, 2182, eParamIdx.noParamIdx), // XDTB_TECH.0
                new tBlockConst(9, 2183, eParamIdx.noParamIdx), // XDTB_MD.0
                new tBlockConst(10, 2184, eParamIdx.noParamIdx), // ADD_MENUS_BLOCK.0
                new tBlockConst(11, 2185, eParamIdx.noParamIdx), // __DDC_ADDONS.0
                new tBlockConst(12, 2186, eParamIdx.noParamIdx), // __DISCRETE_INPUT_BLOCK.1
            };
        }
    }
}

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation
    {
        /// <summary>
        /// One entry per eAttributeIdx: initial value, compute function (the DD method of a method
        /// definition), range in RequiredForCompute. Menu items: -2 the upload, -3 the download
        /// variables.
        /// </summary>
        private static tAttribute_const[] InitAttribute_const()
        {
            // The array has one slot per eAttributeIdx below last_Attribute. The assignments below
            // set indices 0 to 91, and the final loop sets VALUE_IDX onward; any slot left
            // unassigned stays null.
            tAttribute_const[] t = new tAttribute_const[(int)eAttributeIdx.last_Attribute];
            // Starts as Boolean true with no compute function. Like every fixed entry here, it
            // passes -1, -1 as its RequiredForCompute range, unlike the non-negative ranges of the
            // computed attributes 43 to 49.
            t[0] = new tAttribute_const(new CAttrValueBoolean(true), null, -1, -1);
            // Handling READ alone, against READ | WRITE in the next entry; both are fixed values
            // with no compute function.
            t[1] = new tAttribute_const(new CAttrValueHandling(eHandling.READ), null, -1, -1);
            // The handling flags combine with bitwise OR, so this one value allows both reading
            // and writing.
            t[2] = new tAttribute_const(new CAttrValueHandling(eHandling.READ | eHandling.WRITE), null, -1, -1);
            // Attributes 3 to 15 each get their own CAttrValueMembers built on an empty member
            // array, so GetItemCount returns 0 for every one of them.
            t[3] = new tAttribute_const(new CAttrValueMembers(new CAttrValueMembers.tMember_const[0]), null, -1, -1);
            t[4] = new tAttribute_const(new CAttrValueMembers(new CAttrValueMembers.tMember_const[0]), null, -1, -1);
            t[5] = new tAttribute_const(new CAttrValueMembers(new CAttrValueMembers.tMember_const[0]), null, -1, -1);
            t[6] = new tAttribute_const(new CAttrValueMembers(new CAttrValueMembers.tMember_const[0]), null, -1, -1);
            t[7] = new tAttribute_const(new CAttrValueMembers(new CAttrValueMembers.tMember_const[0]), null, -1, -1);
            t[8] = new tAttribute_const(new CAttrValueMembers(new CAttrValueMembers.tMember_const[0]), null, -1, -1);
            t[9] = new tAttribute_const(new CAttrValueMembers(new CAttrValueMembers.tMember_const[0]), null, -1, -1);
            t[10] = new tAttribute_const(new CAttrValueMembers(new CAttrValueMembers.tMember_const[0]), null, -1, -1);
            t[11] = new tAttribute_const(new CAttrValueMembers(new CAttrValueMembers.tMember_const[0]), null, -1, -1);
            t[12] = new tAttribute_const(new CAttrValueMembers(new CAttrValueMembers.tMember_const[0]), null, -1, -1);
            t[13] = new tAttribute_const(new CAttrValueMembers(new CAttrValueMembers.tMember_const[0]), null, -1, -1);
            t[14] = new tAttribute_const(new CAttrValueMembers(new CAttrValueMembers.tMember_const[0]), null, -1, -1);
            t[15] = new tAttribute_const(new CAttrValueMembers(new CAttrValueMembers.tMember_const[0]), null, -1, -1);
            // Attributes 16 to 23 hold string ids 1 to 8 in order and serve as the eight labels of
            // the enumeration in attribute 24.
            t[16] = new tAttribute_const(new CAttrValueStringId(1), null, -1, -1);
            t[17] = new tAttribute_const(new CAttrValueStringId(2), null, -1, -1);
            t[18] = new tAttribute_const(new CAttrValueStringId(3), null, -1, -1);
            t[19] = new tAttribute_const(new CAttrValueStringId(4), null, -1, -1);
            t[20] = new tAttribute_const(new CAttrValueStringId(5), null, -1, -1);
            t[21] = new tAttribute_const(new CAttrValueStringId(6), null, -1, -1);
            t[22] = new tAttribute_const(new CAttrValueStringId(7), null, -1, -1);
            t[23] = new tAttribute_const(new CAttrValueStringId(8), null, -1, -1);
            // Eight values paired with the label attributes 16 to 23. GetItem_ItemNo(1342) returns
            // 5, so item 5 carries label attribute 21, string id 6. Every UNITS_INDEX row of
            // Variables names 24 as its enumeration and starts at 1342, which is that item.
            t[24] = new tAttribute_const(new CAttrValueEnumList(new ulong[] { 1130, 1133, 1137, 1138, 1141, 1342, 1013, 1019 }, new int[] { 16, 17, 18, 19, 20, 21, 22, 23 }), null, -1, -1);
            // String id 9 is not used by attribute 24; attribute 25 labels one item of attribute
            // 26.
            t[25] = new tAttribute_const(new CAttrValueStringId(9), null, -1, -1);
            // Labels are out of numeric order and partly reuse the list above: value 6 has label
            // attribute 20 (string id 5), 7 has 18 (id 3), 10 has 25 (id 9), and 12 has 17 (id 2).
            // XDTB_MAIN PRESSURE_UNITS uses this list and starts at 6, which is item 0.
            t[26] = new tAttribute_const(new CAttrValueEnumList(new ulong[] { 6, 7, 10, 12 }, new int[] { 20, 18, 25, 17 }), null, -1, -1);
            // Attributes 27 and 28 hold string ids 10 and 11 and label the two items of attribute
            // 29.
            t[27] = new tAttribute_const(new CAttrValueStringId(10), null, -1, -1);
            t[28] = new tAttribute_const(new CAttrValueStringId(11), null, -1, -1);
            // XDTB_MAIN INTERNAL_TEMP_UNITS starts at 32, item 0, labelled by attribute 27; a
            // value other than 32 or 33 gives item number -1.
            t[29] = new tAttribute_const(new CAttrValueEnumList(new ulong[] { 32, 33 }, new int[] { 27, 28 }), null, -1, -1);
            // String ids 12 to 14, held in attributes 30 to 32, label the three items of attribute
            // 33.
            t[30] = new tAttribute_const(new CAttrValueStringId(12), null, -1, -1);
            t[31] = new tAttribute_const(new CAttrValueStringId(13), null, -1, -1);
            t[32] = new tAttribute_const(new CAttrValueStringId(14), null, -1, -1);
            // Values 0 to 2, used by XDTB_MD LD_MD_MODE, which starts at 0, so item 0 is labelled
            // by attribute 30.
            t[33] = new tAttribute_const(new CAttrValueEnumList(new ulong[] { 0, 1, 2 }, new int[] { 30, 31, 32 }), null, -1, -1);
            // Attributes 34 to 41 hold string ids 15 to 22, the labels of attribute 42.
            t[34] = new tAttribute_const(new CAttrValueStringId(15), null, -1, -1);
            t[35] = new tAttribute_const(new CAttrValueStringId(16), null, -1, -1);
            t[36] = new tAttribute_const(new CAttrValueStringId(17), null, -1, -1);
            t[37] = new tAttribute_const(new CAttrValueStringId(18), null, -1, -1);
            t[38] = new tAttribute_const(new CAttrValueStringId(19), null, -1, -1);
            t[39] = new tAttribute_const(new CAttrValueStringId(20), null, -1, -1);
            t[40] = new tAttribute_const(new CAttrValueStringId(21), null, -1, -1);
            t[41] = new tAttribute_const(new CAttrValueStringId(22), null, -1, -1);
            // Here each value equals its item number, so GetItem_ItemNo(v) returns v for 0 to 7
            // and -1 otherwise. __DDC__IDENTCHECKRESULT names this list and starts at 0.
            t[42] = new tAttribute_const(new CAttrValueEnumList(new ulong[] { 0, 1, 2, 3, 4, 5, 6, 7 }, new int[] { 34, 35, 36, 37, 38, 39, 40, 41 }), null, -1, -1);
            // The first computed attribute: it starts as an unsigned byte 0 and has a compute
            // function, and its RequiredForCompute range is the single position 0. The ranges of
            // attributes 43 to 49 are the consecutive, non-overlapping positions 0 to 6.
            t[43] = new tAttribute_const(new CAttrValueUnsignedInteger1(0), StartCompute_attrIdx___resource_block_2_0_PARAM32_LIM_NOTIFY_cil_maximum_value_attr_0, 0, 0);
            // Starts as string id 0 with the range 1 to 1. These analog output rows name 44 in
            // their unit relation column: PV, SP, the PV_SCALE EU values, CAS_IN, both SP limits,
            // BKCAL_OUT, RCAS_IN and RCAS_OUT.
            t[44] = new tAttribute_const(new CAttrValueStringId(0), StartCompute_attrIdx___analog_output_block_0_UNIT1___unit_ao_pv_cil_unit_relation_attr, 1, 1);
            // Range 2 to 2; the analog output rows for OUT, both SIMULATE values, READBACK and
            // FSTATE_VAL name 45.
            t[45] = new tAttribute_const(new CAttrValueStringId(0), StartCompute_attrIdx___analog_output_block_0_UNIT2___unit_ao_xd_cil_unit_relation_attr, 2, 2);
            // Range 3 to 3; the PID rows for the TRK_SCALE EU values and TRK_VAL name 46.
            t[46] = new tAttribute_const(new CAttrValueStringId(0), StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT3___unit_pid_trk_cil_unit_relation_attr, 3, 3);
            // Range 4 to 4; the PID rows for FF_VAL and the FF_SCALE EU values name 47.
            t[47] = new tAttribute_const(new CAttrValueStringId(0), StartCompute_attrIdx___proportional_integral_derivative_block_0_UNIT4___unit_pid_ff_cil_unit_relation_attr, 4, 4);
            // Range 5 to 5; only the __OUTPUT_SPLITTER OUT_1 value names 48.
            t[48] = new tAttribute_const(new CAttrValueStringId(0), StartCompute_attrIdx___output_splitter_0_UNIT1___unit_os_out_1_cil_unit_relation_attr, 5, 5);
            // Range 6 to 6; only the splitter's OUT_2 value names 49, the last computed attribute
            // before the menus.
            t[49] = new tAttribute_const(new CAttrValueStringId(0), StartCompute_attrIdx___output_splitter_0_UNIT2___unit_os_out_2_cil_unit_relation_attr, 6, 6);
            // Attributes 50 to 81 hold menu items, in the order of the kMenu rows of TLOs.
            // DASHBOARDMENU names 50, and Menu receives no item attributes for it.
            t[50] = new tAttribute_const(Menu(), null, -1, -1);
            // ALARMMENU names 51. Its arguments 52, 53 and 54 are the attributes that TLOs gives
            // to ALARMSTATUSMENU, ALARMANNUNCIATORSMENU and ALARMCONFIGURATIONMENU, in that order.
            t[51] = new tAttribute_const(Menu(52, 53, 54), null, -1, -1);
            // Attributes 52 to 54, the three alarm submenus, receive no item attributes.
            t[52] = new tAttribute_const(Menu(), null, -1, -1);
            t[53] = new tAttribute_const(Menu(), null, -1, -1);
            t[54] = new tAttribute_const(Menu(), null, -1, -1);
            // HEALTHMENU lists 56 to 59, which TLOs gives to the valve, positioner, actuator and
            // control health menus.
            t[55] = new tAttribute_const(Menu(56, 57, 58, 59), null, -1, -1);
            // Attributes 56 to 59, the four health submenus, receive no item attributes.
            t[56] = new tAttribute_const(Menu(), null, -1, -1);
            t[57] = new tAttribute_const(Menu(), null, -1, -1);
            t[58] = new tAttribute_const(Menu(), null, -1, -1);
            t[59] = new tAttribute_const(Menu(), null, -1, -1);
            // DIAGNOSTICMENU lists 61 to 65, the attributes of the ramp test, step test, HDRL,
            // trends and partial stroke menus.
            t[60] = new tAttribute_const(Menu(61, 62, 63, 64, 65), null, -1, -1);
            t[61] = new tAttribute_const(Menu(), null, -1, -1);
            t[62] = new tAttribute_const(Menu(), null, -1, -1);
            t[63] = new tAttribute_const(Menu(), null, -1, -1);
            t[64] = new tAttribute_const(Menu(), null, -1, -1);
            t[65] = new tAttribute_const(Menu(), null, -1, -1);
            // CALIBRATIONMENU lists 67 and 68, the attributes of the actuator stroke friction menu
            // and the stroke menu.
            t[66] = new tAttribute_const(Menu(67, 68), null, -1, -1);
            t[67] = new tAttribute_const(Menu(), null, -1, -1);
            t[68] = new tAttribute_const(Menu(), null, -1, -1);
            // CONFIGURATIONMENU lists 70 to 74: the license upgrade, basic local interface, stroke
            // characterization, configuration wizard and license upgrade management menus.
            t[69] = new tAttribute_const(Menu(70, 71, 72, 73, 74), null, -1, -1);
            t[70] = new tAttribute_const(Menu(), null, -1, -1);
            t[71] = new tAttribute_const(Menu(), null, -1, -1);
            t[72] = new tAttribute_const(Menu(), null, -1, -1);
            t[73] = new tAttribute_const(Menu(), null, -1, -1);
            t[74] = new tAttribute_const(Menu(), null, -1, -1);
            // Attributes 75 to 78 belong to the menus of XDTB_MAIN, XDTB_TECH, XDTB_MD and the
            // analog output block, in TLO order, and none receives item attributes.
            t[75] = new tAttribute_const(Menu(), null, -1, -1);
            t[76] = new tAttribute_const(Menu(), null, -1, -1);
            t[77] = new tAttribute_const(Menu(), null, -1, -1);
            t[78] = new tAttribute_const(Menu(), null, -1, -1);
            // __DDC__UPLOAD_MENU names 79 and passes only the code -2, which is no attribute
            // index, so no fixed attribute is among its arguments.
            t[79] = new tAttribute_const(Menu(-2), null, -1, -1);
            // __DDC__DOWNLOAD_MENU names 80. By TLOs its arguments are the read block modes method
            // (88), the set device out of service method (90), the code -3, and the write block
            // modes method (89).
            t[80] = new tAttribute_const(Menu(88, 90, -3, 89), null, -1, -1);
            // __DDC__METHODGUI_MENU names 81 and has a single item attribute, 260, which lies
            // outside the 0 to 91 entries set above.
            t[81] = new tAttribute_const(Menu(260), null, -1, -1);
            // Attributes 82 to 91 are method definitions, in the order of the kMethod rows of
            // TLOs. Each starts as Boolean true, and its compute function is the DD method itself;
            // this one is SET_RSMODE of the resource block.
            t[82] = new tAttribute_const(new CAttrValueBoolean(true), CDDMethod.DDMethod_attrIdx___resource_block_2_0_METHOD1_set_rsmode_cil_method_definition_attr, -1, -1);
            // SET_RSAUTO of the resource block, which TLOs names with attribute 83.
            t[83] = new tAttribute_const(new CAttrValueBoolean(true), CDDMethod.DDMethod_attrIdx___resource_block_2_0_METHOD2_set_rsauto_cil_method_definition_attr, -1, -1);
            // READ_TECH_STAT of XDTB_TECH, attribute 84 in TLOs.
            t[84] = new tAttribute_const(new CAttrValueBoolean(true), CDDMethod.DDMethod_attrIdx_XDTB_TECH_0_METHOD1_read_tech_stat_cil_method_definition_attr, -1, -1);
            // The XDTB_MD method that TLOs names with attribute 85.
            t[85] = new tAttribute_const(new CAttrValueBoolean(true), CDDMethod.DDMethod_attrIdx_XDTB_MD_0_METHOD1_method_xd_md_display_upgrade_level_cil_method_definition_attr, -1, -1);
            // Attributes 86 and 87 are the two delay methods of ADD_MENUS_BLOCK; neither appears
            // among the menu arguments above.
            t[86] = new tAttribute_const(new CAttrValueBoolean(true), CDDMethod.DDMethod_attrIdx_add_menus_block_0_METHOD1_download_delay_cil_method_definition_attr, -1, -1);
            t[87] = new tAttribute_const(new CAttrValueBoolean(true), CDDMethod.DDMethod_attrIdx_add_menus_block_0_METHOD2_short_download_delay_cil_method_definition_attr, -1, -1);
            // Attributes 88 to 90 are the three methods that the download menu of attribute 80
            // lists: 88 and 90 before the code -3, and 89 after it.
            t[88] = new tAttribute_const(new CAttrValueBoolean(true), CDDMethod.DDMethod_attrIdx_add_menus_block_0_METHOD3___DDC__method_download_read_block_modes_cil_method_definition_attr, -1, -1);
            t[89] = new tAttribute_const(new CAttrValueBoolean(true), CDDMethod.DDMethod_attrIdx_add_menus_block_0_METHOD4___DDC__method_download_write_block_modes_cil_method_definition_attr, -1, -1);
            t[90] = new tAttribute_const(new CAttrValueBoolean(true), CDDMethod.DDMethod_attrIdx___DDC_addons_0_METHOD1___DDC__method_download_set_device_out_of_service_cil_method_definition_attr, -1, -1);
            // __DDC__PERFORMIDENTCHECK, attribute 91. The __DDC__IDENTCHECKRESULT variable uses
            // the enumeration of attribute 42, whose labels come from attributes 34 to 41.
            t[91] = new tAttribute_const(new CAttrValueBoolean(true), CDDMethod.DDMethod_attrIdx___DDC_addons_0_METHOD2___DDC__PerformIdentCheck_cil_method_definition_attr, -1, -1);
            // Every entry from VALUE_IDX to the end gets a null initial value, no compute function
            // and the range -1, -1. Because this loop runs last, it would replace any entry above
            // whose index is VALUE_IDX or higher.
            for (int i = (int)eAttributeIdx.VALUE_IDX; i < t.Length; i++)
                t[i] = new tAttribute_const(null, null, -1, -1);
            // The caller receives the filled table; any index that nothing assigned is still null.
            return t;
        }
    }
}
