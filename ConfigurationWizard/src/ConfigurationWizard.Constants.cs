/*
 * Holds the constants the wizard addresses the positioner with. These are FMS parameter indexes,
 * built as a transducer block base plus the device-description parameter number, and byte codes
 * that stand for drop-down list entries. It also holds single-bit CONTROL_CONFIG masks, unit
 * codes, fully qualified DD variable names, and an enum that numbers seven of those variables. The
 * three block bases are 2000 for MAIN, 2150 for TECH and 2300 for MD, so each index can be checked
 * by subtracting its base.
 */
namespace ConfigurationWizard
{
    /// <summary>
    /// The wizard's constants: FMS indexes, the codes its lists stand for, bit masks, DD variable
    /// names and observer handles.
    /// </summary>
    public partial class ConfigurationWizard
    {
        #region FMS indexes
        // Transducer blocks: XDTB_MAIN parameter n at 2000 + n, XDTB_TECH at 2150 + n, XDTB_MD at
        // 2300 + n (the parameter numbers of the device description).
        private const uint ciPort1 = 2022;                  // MAIN PRESSURE_PORT_A (PORT_B follows)
        /// <summary>
        /// 2025 - 2000 = 25, so this is parameter 25 of XDTB_MAIN. By the comment above, PORT_B
        /// follows PORT_A (2022) at 2023, and it has no constant of its own.
        /// </summary>
        private const uint ciCALIBRATE = 2025;              // MAIN CALIBRATE (reads the calibration state)
        private const uint ciP_GAIN = 2028;                 // MAIN P_GAIN
        private const uint ciI_GAIN = 2029;           // MAIN I_GAIN
        private const uint ciD_GAIN = 2030;                 // MAIN D_GAIN
        /// <summary>
        /// The cutoff pair (33, 34) and the stop pair (35, 36) each put the high index first, one
        /// below its low partner.
        /// </summary>
        private const uint ciFINAL_VALUE_CUTOFF_HI = 2033;
        private const uint ciFINAL_VALUE_CUTOFF_LO = 2034;
        private const uint ciSTOP_HI_POS = 2035;
        private const uint ciSTOP_LO_POS = 2036;
        private const uint ciSTROKE_TIME_OPEN = 2037;       // MAIN STROKE_TIME_OPEN_LIM (status, value)
        private const uint ciSTROKE_TIME_CLOSE = 2038;      // MAIN STROKE_TIME_CLOSE_LIM (status, value)
        private const uint ciCalPress = 2040;               // MAIN PRESSURE_SUPPLY_CAL_REF
        private const uint ciCYCLE_CNTR_DEADBAND = 2043;
        private const uint ciTRAVEL_ACCUM_DEADBAND = 2046;
        private const uint ciStrokeLength = 2047;           // MAIN STROKE_LENGTH
        private const uint ciPOS_ALERT_HI = 2048;
        private const uint ciPOS_ALERT_LO = 2049;
        private const uint ciPOS_DEADBAND = 2050;
        private const uint ciPOS_DEVIATION_TIME = 2051;
        private const uint ciTRAVEL_ACCUM_UNITS = 2062;
        private const uint ciPRESSURE_UNITS = 2063;
        private const uint ciINTERNAL_TEMP_UNITS = 2064;
        /// <summary>
        /// Major and minor version are adjacent, MAIN parameters 67 and 68.
        /// </summary>
        private const uint ciSOFTWARE_VER_MAJOR = 2067;
        private const uint ciSOFTWARE_VER_MINOR = 2068;
        /// <summary>
        /// Valve fields run from 2070 to 2085 with only 2071 lacking a constant; the rest are
        /// consecutive, up to the stem diameter.
        /// </summary>
        private const uint ciValveManID = 2070;             // MAIN VALVE_MAN_ID
        private const uint ciValveModel = 2072;             // MAIN VALVE_TYPE
        private const uint ciValveSize = 2073;
        private const uint ciValveClass = 2074;
        private const uint ciValveConnections = 2075;       // MAIN VALVE_ENDCON
        private const uint ciBodyMaterial = 2076;           // MAIN VALVE_BODYMAT
        private const uint ciVALVE_PACKTYPE = 2077;
        private const uint ciLEAKAGECLASS = 2078;           // MAIN LEAK_CLASS
        private const uint ciValveDirection = 2079;         // MAIN VALVE_FLAGS
        private const uint ciVALVE_TRIMMAT = 2080;
        private const uint ciVALVE_TRIMCHAR = 2081;
        private const uint ciVALVE_TRIMTYPE = 2082;
        private const uint ciVALVE_TRIMNO = 2083;
        private const uint ciValveSN = 2084;
        private const uint ciSTEM_DIAM = 2085;
        /// <summary>
        /// Actuator fields are 2089 and 2090, then 2093 to 2096; 2091 and 2092 have no constant
        /// here.
        /// </summary>
        private const uint ciActManuf = 2089;               // MAIN ACT_MAN_ID
        private const uint ciActFailAction = 2090;
        private const uint ciActType = 2093;
        private const uint ciActModel = 2094;               // MAIN ACT_SIZE
        private const uint ciActArea = 2095;
        private const uint ciSpringType = 2096;
        private const uint ciCalDate = 2103;                // MAIN XD_CAL_DATE
        private const uint ciCalWho = 2104;                 // MAIN XD_CAL_WHO
        private const uint ciControlConfig = 2107;
        /// <summary>
        /// 2171 - 2150 = 21, so this is TECH parameter 21; the user-interface pair is 33 and 34,
        /// and the gain multiplier is 36.
        /// </summary>
        private const uint ciPRESSURE_STATUS = 2171;        // TECH PRESSURE_STATUS
        private const uint ciUserInterfaceInstant = 2183;   // TECH USER_INTERFACE_INSTANT
        private const uint ciUserInterfaceActive = 2184;    // TECH USER_INTERFACE_ACTIVE
        private const uint ciP_GAIN_MULT = 2186;      // TECH P_GAIN_MULT
        /// <summary>
        /// These indexes exceed 2150 by 52 to 64, so they stay in TECH despite passing 2200.
        /// Feedback zero, open and range are 53 to 55. Each port then has zero, full, range and raw
        /// A/D count as a run of four: A from 57 and B from 61.
        /// </summary>
        private const uint ciHALL_OFFSET = 2202;            // TECH HALL_NULL
        private const uint ciRawPositionLow = 2203;         // TECH FB_ZERO
        private const uint ciRawPositionHigh = 2204;        // TECH FB_OPEN
        private const uint ciRawPositionRange = 2205;       // TECH FB_RANGE
        private const uint ciRawPort1Low = 2207;            // TECH PORT_A_ZERO
        private const uint ciRawPort1High = 2208;           // TECH PORT_A_FULL
        private const uint ciRawPort1Range = 2209;          // TECH PORT_A_RANGE
        private const uint ciRawPort1 = 2210;               // TECH PORT_A_AD_COUNT
        private const uint ciRawPort2Low = 2211;            // TECH PORT_B_ZERO
        private const uint ciRawPort2High = 2212;           // TECH PORT_B_FULL
        private const uint ciRawPort2Range = 2213;          // TECH PORT_B_RANGE
        private const uint ciRawPort2 = 2214;               // TECH PORT_B_AD_COUNT
        /// <summary>
        /// 2316 - 2300 = 16 in the MD block; the travel start and end limits follow at 17 and 18,
        /// while the cycle count skips 2321 and puts its end limit at 2322.
        /// </summary>
        private const uint ciTRAVEL_ACCUM = 2316;           // MD VALVE_TRAVEL_DISTANCE
        private const uint ciTRAVEL_ACCUM_START_LIM = 2317; // MD VALVE_TRAVEL_HIGH_START
        private const uint ciTRAVEL_ACCUM_LIM = 2318;       // MD VALVE_TRAVEL_HIGH_END
        private const uint ciCYCLE_CNTR = 2320;             // MD VALVE_CYCLE_COUNT
        private const uint ciCYCLE_CNTR_LIM = 2322;         // MD VALVE_CYCLE_HIGH_END
        /// <summary>
        /// 2372 - 2300 = 72 in the MD block; it is the only index in this region without the ci
        /// prefix.
        /// </summary>
        private const uint FRICTION_STARTING = 2372;        // MD FRICTION_STARTING
        #endregion

        #region Codes
        // The code each list position is written as; 99 is "other" (generic) or none.
        private const byte ciGeneric = 99;
        /// <summary>
        /// ciGeneric and ciNone share 99, as do ciGenericSize and ciGenericClass, so a read-back 99
        /// cannot tell "other" from "none".
        /// </summary>
        private const byte ciNone = 99;

        // CONTROL_CONFIG bits, in the order SetBitOrder gives
        private const uint ciIsActive = 0x01;
        /// <summary>
        /// Each mask is one bit, so several can be combined with OR into one CONTROL_CONFIG value
        /// and tested with AND. 0x08 and 0x10 have no name here, and gas control is bit 5.
        /// </summary>
        private const uint ciIsHighResFeedbackActive = 0x02;
        private const uint ciIsPressureControlActive = 0x04;
        private const uint ciIsGasControl = 0x20;

        // PRESSURE_UNITS and INTERNAL_TEMP_UNITS
        private const byte ciPSI = 6, ciBAR = 7, ciKGF = 10, ciKpa = 12;
        /// <summary>
        /// The temperature codes 32 and 33 do not overlap the pressure codes 6, 7, 10 and 12; they
        /// lack the ci prefix.
        /// </summary>
        private const byte degC = 32, degF = 33;

        /// <summary>
        /// Each member takes its value from the matching ci constant, so casting a PRESSURE_UNITS
        /// byte of 7 gives urMBAR. A byte outside 6, 7, 10 and 12 still casts, to an unnamed value.
        /// </summary>
        private enum UNITS : byte
        {
            urPSI = ciPSI,
            urMBAR = ciBAR,     // the bar code
            urKG_CM2 = ciKGF,
            urKPA = ciKpa
        }

        // ACT_MAN_ID
        private const byte ciANSI4C = 0, ciANSI6C = 1, ciANSIF = 2, ciLinear = 3, ciJamesburyNonLinear = 4,
            ciJamesburyLinear = 5, ciNames_AnsiF = 6;

        // VALVE_MAN_ID
        private const byte ciFisher = 0, ciJamesbury = 1, ciEngVal = 2;

        // VALVE_TYPE
        private const byte ci67CFR = 0, ci67CFSR = 1, ci67CFBPSS = 2, ci67DC = 3, ci667 = 4, ci657 = 5, ci1040 = 6,
            ci1040SP = 7, ci2500 = 8, ci3582 = 9, ci9780NPS10 = 10, ci9780NPS12 = 11, ci9380N = 12, ci9520 = 13,
            ci9630 = 14, ci9640 = 15, ciVee_Ball = 16, ciJamberryIndus = 17, ciFD_Butt = 18, cifigD_Butt = 19,
            ciDispatch_Map = 20, ciFisher_9260_65F = 21, ciGrahm_Gas_8000_TC = 22, ciGrahm_Gas_8500_TC = 23,
            ciGrahm_Gas_4500_TC = 24, ciSelect_JB_ANSI_4 = 25, ciSelect_JB_ANSI_6 = 26, ciSelect_JB_ANSI_150 = 27,
            ciSelect_JB_ANSI_300 = 28, ciSelect_JB_ANSI_600 = 29, ciSelect_JB_ANSI_1500 = 30, ci95260_95XX = 31;

        // VALVE_SIZE
        private const byte ci25MM = 0, ci3InchANSI150 = 1, ci3InchANSI300 = 2, ci3InchANSI600 = 3, ci3InchANSI1500 = 4,
            ci4InchANSI150 = 5, ci4InchANSI300 = 6, ci4InchANSI600 = 7, ci4InchANSI1500 = 8, ci5InchANSI300 = 9,
            ci5InchANSI600 = 10, ci6InchANSI150 = 11, ci6InchANSI300 = 12, ci6InchANSI600 = 13, ci6InchANSI1500 = 14,
            ci8InchANSI150 = 15, ci8InchANSI300 = 16, ci8InchANSI600 = 17, ci10InchANSI150 = 18, ci10InchANSI300 = 19,
            ci10InchANSI600 = 20, ci12InchANSI150 = 21, ci12InchANSI300 = 22, ci12InchANSI600 = 23, ciGenericSize = 99;

        // VALVE_BODYMAT
        private const byte ciCarbonSteel = 0, ciStainlessSteel = 1, ciMonelSS = 2, ciMonelCS = 3, ciHoneywell = 4,
            ci2ndPartyBodySS = 5, ci2ndPartyBodyCS = 6, ciControlCS = 7, ciControlSS = 8, ciControlMONEL_CS = 9,
            ciControlMONEL_SS = 10, ciTungstenCarbide = 11;

        // VALVE_FLAGS (flow direction)
        private const byte ciCounterClockWise = 0, ciClockWise = 1, ci2ndPartyCounterClockWise = 2,
            ci2ndPartyClockWise = 3, ciControlClockWise = 4;

        // VALVE_ENDCON
        private const byte ciNPT = 0, ciFlange = 1, ciClamped = 2, ci2ndPartyNPT = 3, ci2ndPartyFlange = 4,
            ci2ndPartyClamped = 5;

        // VALVE_CLASS: list position + 1
        private const byte ci150_CLASS = 1, ci300_CLASS = 2, ci600_CLASS = 3, ci10_2400_CLASS = 4, ci900_CLASS = 5,
            ci1500_CLASS = 6, ci2500_CLASS = 7, ci4500_CLASS = 8, ci125_CLASS = 9, ci250_CLASS = 10, ci800_CLASS = 11,
            ci1200_CLASS = 12, ci1600_CLASS = 13, ci3000_CLASS = 14, ci6000_CLASS = 15, ci9000_CLASS = 16,
            ciPN_20_CLASS = 17, ciGenericClass = 99;

        // LEAK_CLASS: list position + 1
        private const byte ciLEAKAGECLASSI = 1, ciLEAKAGECLASSII = 2, ciLEAKAGECLASSIIIS1 = 3, ciLEAKAGECLASSIIIS2 = 4,
            ciLEAKAGECLASSIV = 5, ciLEAKAGECLASSV = 6;

        // VALVE_TRIMMAT
        private const byte ci304_STAINLESS = 0, ci316_STAINLESS = 1, ci410_STAINLESS = 2, ciK_MONEL = 3, ciLCB = 4;

        // VALVE_TRIMCHAR
        private const byte ciTRIM_CHARACTERISTIC_EQUALPERCENTAGE = 0, ciTRIM_CHARACTERISTIC_LINEAR = 1,
            ciTRIM_CHARACTERISTIC_QUICKOPEN = 2, ciTRIM_CHARACTERISTIC_MODIFIEDEQUALPERCENT = 3;

        // VALVE_TRIMTYPE
        private const byte ci316_316L = 0, ci17_4_SS = 1, ci410_SS = 2, ci440_SS = 3, ci317L_SS = 4, ci347_SS = 5,
            ci416_SS = 6, ci420_SS = 7, ci304_SS = 8, ci316_SS = 9, ci316L_SS = 10, ciCAD_SS = 11,
            ciEnhanced_17_4_SS = 12, ci2600_SS = 13;

        // VALVE_TRIMNO
        private const byte ci100_MM_SIZE = 0, ci25_MM_SIZE = 1, ci50_MM_SIZE = 2, ci80_MM_SIZE = 3, ci150_MM_SIZE = 4,
            ci75_MM_SIZE = 5, ci2_INCH_SIZE = 6, ci3_INCH_SIZE = 7, ci4_INCH_SIZE = 8, ci5_INCH_SIZE = 9,
            ci6_INCH_SIZE = 10, ci8_INCH_SIZE = 11, ci10_INCH_SIZE = 12, ci12_INCH_SIZE = 13, ci16_INCH_SIZE = 14,
            ci13_2_INCH_SIZE = 15, ci14_INCH_SIZE = 16, ci16_2_INCH_SIZE = 17, ci20_INCH_SIZE = 18,
            ci24_INCH_SIZE = 19, ci30_INCH_SIZE = 20, ci1S_INCH_SIZE = 21, ci12_2_INCH_SIZE = 22, ci18_INCH_SIZE = 23,
            ci22_INCH_SIZE = 24, ci36_INCH_SIZE = 25, ci42_INCH_SIZE = 26;

        // VALVE_PACKTYPE
        private const byte ciPTFE = 0, ciPTFE_GRAPHITE = 1, ciPTFE_CARBON = 2, ciPTFE_BRONZE = 3, ciGRAPHITE = 4;
        #endregion

        #region DD variables and observer handles
        /// <summary>
        /// Ends with the dot between block instance and parameter name, so this prefix plus
        /// "CONTROL_CONFIG" equals c_sVarCONTROL_CONFIG below.
        /// </summary>
        private const string c_BlockName = "XDTB_MAIN.0.";
        /// <summary>
        /// The two user-interface names differ only in their last word and address TECH parameters
        /// 33 and 34, which ciUserInterfaceInstant and ciUserInterfaceActive reach by index.
        /// </summary>
        private const string c_sVarUSER_INTERFACE_INSTANT = "XDTB_TECH.0.USER_INTERFACE_INSTANT";
        private const string c_sVarUSER_INTERFACE_ACTIVE = "XDTB_TECH.0.USER_INTERFACE_ACTIVE";
        private const string c_sVarCONTROL_CONFIG = "XDTB_MAIN.0.CONTROL_CONFIG";
        /// <summary>
        /// The tag lives in the __DDC_ADDONS block, the only name here outside XDTB_MAIN and
        /// XDTB_TECH.
        /// </summary>
        private const string c_sVarTag = "__DDC_ADDONS.0.PD_TAG";
        /// <summary>
        /// ACT_AREA is the same parameter ciActArea addresses as 2095; this name gives it a string
        /// form as well.
        /// </summary>
        private const string c_sVarACT_AREA = "XDTB_MAIN.0.ACT_AREA";
        /// <summary>
        /// The two port names address PRESSURE_PORT_A and PRESSURE_PORT_B, which are 2022 and 2023
        /// by index.
        /// </summary>
        private const string c_sVarPORT_1_PRESSURE = "XDTB_MAIN.0.PRESSURE_PORT_A";
        private const string c_sVarPORT_2_PRESSURE = "XDTB_MAIN.0.PRESSURE_PORT_B";

        /// <summary>
        /// Numbers seven DD variables from 0 to 6 without gaps, so a value can stand as a position
        /// in a seven-element array.
        /// </summary>
        private enum eIndex
        {
            /// <summary>
            /// The enum order does not match the order of the name constants above: Tag is 5 here,
            /// although its name is declared before the port pressures.
            /// </summary>
            UserInterfaceInstant = 0,
            UserInterfaceActive = 1,
            ControlConfig = 2,
            PressurePort1 = 3,
            PressurePort2 = 4,
            Tag = 5,
            /// <summary>
            /// ActAreaInstant pairs with c_sVarACT_AREA; it is the highest value, so a
            /// seven-element array indexed by this enum needs length ActAreaInstant + 1.
            /// </summary>
            ActAreaInstant = 6
        }
        #endregion
    }
}
