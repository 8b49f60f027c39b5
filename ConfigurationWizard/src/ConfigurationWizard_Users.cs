/*
 * Lets a user read and change a valve positioner's actuator, valve body, trim and packing,
 * counter, soft-limit, travel-alert and deviation settings, and print a configuration report.
 * Every Retrieve handler calls a read helper that starts one read transaction per parameter
 * identifier. Every Apply handler converts control values and passes each one, with its identifier
 * and path string, to one of the Write*Value methods. Combo box selections become device codes
 * through one switch method per field, and paired low/high controls keep low at or below high.
 * Printing sets ReadyToPrint, disables the print button and starts every read group, while
 * PrintReport fills the report, prints it and clears both again.
 */
namespace ConfigurationWizard
{
    using System;
    using log4net;
    using SDKFFPROTOCOLLib;
    using SDKTYPELIBLib;
    using STDGUITYPELIBLib;
    using System.Windows.Forms;
    using System.Reflection;

    public partial class ConfigurationWizard : ValveSightModules.AlarmTemplate, ISDKCommClient, ISTDGUIModuleNavigate
    {
        /// <summary>
        /// Turns the temperature-unit selection into one of the two class constants degF or degC
        /// and writes it as a 16-bit value under the INTERNAL_TEMP_UNITS path. Case 1 shares the
        /// default branch, so a third unit added to the combo box needs its own case or it too will
        /// be written as degC. readActuatorInfo requests the same identifier,
        /// ciINTERNAL_TEMP_UNITS.
        /// </summary>
        private void setTemperatureUnits()
        {
            // Index 0 selects 33 and every other index, including -1 when nothing is selected,
            // selects 32. The device value is therefore never left at 0.
            short DesiredValue = 0;
            switch (comboBoxTemperatureUnits.SelectedIndex)
            {
                case 0:
                    DesiredValue = degF;
                    break;
                case 1:
                default:
                    DesiredValue = degC;
                    break;
            }
            WriteInt16Value(ciINTERNAL_TEMP_UNITS, DesiredValue, "XDTB_MAIN.0.INTERNAL_TEMP_UNITS");
        }
        /// <summary>
        /// Sets the actArea field from an actuator-size index and then copies it into
        /// numericUpDownSize, so the field and the control hold the same area after a call. The
        /// switch is a pure lookup with no arithmetic: index 5 gives 188.7 and index 16 gives 12.4.
        /// There are three outcomes. A listed index gets its table value, one of the six indices in
        /// the empty case group keeps the initial 23.8, and any other value, negative or above 105,
        /// gets 0.0.
        /// </summary>
        private void Calculate_Act_Area(int Act_Size)
        {
            // This looks up the area in cm^2 that the nominal size refers to.

            this.actArea = 23.8;		//If no size is found

            // sizes here match the values of the the combobox index of act_size
            // and any changes in the choice of index values in the combobox will require
            // minor changes to this function to match the same values of the combobox which indexes are not consecutive.

            switch (Act_Size)
            {
                // Indices 0 through 10 are consecutive and each has its own area. Index 0 gives
                // the same 23.8 as the initial value, so the result alone cannot tell it apart
                // from the six indices in the empty group.
                case 0:
                    this.actArea = 23.8;	//SIZE 23.8 
                    break;

                case 1:
                    this.actArea = 47.2;	//SIZE 47.2	
                    break;

                case 2:
                    this.actArea = 95.0;	//SIZE 95
                    break;

                case 3:
                    this.actArea = 113.0;//SIZE 113	
                    break;

                case 4:
                    this.actArea = 154.0;//SIZE 154	
                    break;

                case 5:
                    this.actArea = 188.7;	//SIZE 188.7	
                    break;

                case 6:
                    this.actArea = 201.0;//SIZE 201	
                    break;

                case 7:
                    this.actArea = 298.6;//SIZE 298.6	
                    break;

                case 8:
                    this.actArea = 371.5;//SIZE 371.5	
                    break;  

                case 9:
                    this.actArea = 500.7;//SIZE 500.7	
                    break;

                case 10:
                    this.actArea = 590.2;//SIZE 590.2	
                    break;

                // Paired labels share one area: 12 and 16 both give 12.4, 13 and 17 give 31.0, 14
                // and 18 give 77.5, and 15 and 19 give 155.0. Index 21 below also gives 12.4.
                case 12:
                case 16:
                    this.actArea = 12.4;//SIZE 12.4		
                    break;

                case 13:
                case 17:
                    this.actArea = 31.0;	//SIZE 31		
                    break;

                case 14:
                case 18:
                    this.actArea = 77.5;	//SIZE 77.5		
                    break;

                case 15:
                case 19:
                    this.actArea = 155.0;	//SIZE 155		
                    break;

                case 20:
                    this.actArea = 4.0;	//SIZE  4		
                    break;

                case 21:
                    this.actArea = 12.4;//SIZE 12.4		
                    break;

                case 22:
                    this.actArea = 18.6;//SIZE 18.6		
                    break;

                case 23:
                    this.actArea = 46.5;//SIZE 46.5		
                    break;

                case 24:
                    this.actArea = 93.0;	//SIZE 93		
                    break;

                case 25:
                    this.actArea = 186.0;	//SIZE 186		
                    break;

                case 26:
                    this.actArea = 263.5;//SIZE 263.5		
                    break;

                case 27:
                    this.actArea = 496.0;	//SIZE 496		
                    break;

// Note: Piston Actuator Section.
 
                case 29:
                    this.actArea = 17.0;	//SIZE 17		
                    break;

                case 30:
                    this.actArea = 54.3;	//SIZE 54.3		
                    break;

                case 31:
                    this.actArea = 116.3;//SIZE 116.3		
                    break;

                case 32:
                    this.actArea = 2.3;	//SIZE 2.3		
                    break;

                case 33:
                    this.actArea = 3.6;	//SIZE 3.6		
                    break;

                case 34:
                    this.actArea = 6.6;	//SIZE 6.6		
                    break;

                case 35:
                    this.actArea = 9.0;	//SIZE 9		
                    break;

                case 36:
                    this.actArea = 12.0;	//SIZE 12		
                    break;

                case 37:
                    this.actArea = 14.2;	//SIZE 14.2		
                    break;

                case 38:
                    this.actArea = 20.4;	//SIZE 20.4		
                    break;

                case 39:
                    this.actArea = 27.8;	//SIZE 27.8		
                    break;

                case 40:
                    this.actArea = 36.3;	//SIZE 36.3		
                    break;

                case 41:
                    this.actArea = 56.7;	//SIZE 56.7		
                    break;

                case 42:
                    this.actArea = 81.7;	//SIZE 81.7		
                    break;

                case 43:
                    this.actArea = 19.6;	//SIZE 19.6		
                    break;

                case 44:
                    this.actArea = 28.3;	//SIZE 28.3		
                    break;

                case 45:
                    this.actArea = 38.5;	//SIZE 38.5		
                    break;

                case 46:
                    this.actArea = 50.2;	//SIZE 50.2		
                    break;

                case 47:
                    this.actArea = 78.5;	//SIZE 78.5		
                    break;

                case 48:
                    this.actArea = 113.0;	//SIZE 113		
                    break;

                case 49:
                    this.actArea = 153.9;//SIZE 153.9		
                    break;

                case 50:
                    this.actArea = 201.0;	//SIZE 201		
                    break;

                // Areas repeat under different indices: 51 and 56 give the 153.9 of index 49, 52
                // and 57 give the 201.0 of index 50 (and of index 6), and 53, 54, 58 and 59 all
                // give 254.3. Each index has its own assignment, so editing one entry leaves its
                // twins unchanged.
                case 51:
                    this.actArea = 153.9;//SIZE 153.9		
                    break;

                case 52:
                    this.actArea = 201.0;	//SIZE 201		
                    break;

                case 53:
                    this.actArea = 254.3;//SIZE 254.3		
                    break;

                case 54:
                    this.actArea = 254.3;//SIZE 254.3		
                    break;

                case 55:
                    this.actArea = 379.9;//SIZE 379.9		
                    break;

                case 56:
                    this.actArea = 153.9;//SIZE 153.9		
                    break;

                case 57:
                    this.actArea = 201.0;	//SIZE 201		
                    break;

                case 58:
                    this.actArea = 254.3;//SIZE 254.3		
                    break;

                case 59:
                    this.actArea = 254.3;//SIZE 254.3		
                    break;

                case 60:
                    this.actArea = 379.9;//SIZE 379.9		
                    break;

                case 61:
                    this.actArea = 452.2;//SIZE 452.2		
                    break;

                case 63:
                    this.actArea = 2.3;	//SIZE 2.3		
                    break;

                case 64:
                    this.actArea = 3.6;	//SIZE 3.6		
                    break;

                case 65:
                    this.actArea = 7.2;	//SIZE 7.2		
                    break;

                case 66:
                    this.actArea = 9.1;	//SIZE 9.1		
                    break;

                case 67:
                    this.actArea = 18.1;	//SIZE 18.1		
                    break;

                case 68:
                    this.actArea = 23.2;	//SIZE 23.2		
                    break;

                case 69:
                    this.actArea = 46.5;	//SIZE 46.5		
                    break;

                case 70:
                    this.actArea = 36.3;	//SIZE 36.3		
                    break;

                case 71:
                    this.actArea = 72.6;	//SIZE 72.6		
                    break;

                case 72:
                    this.actArea = 92.9;	//SIZE 92.9		
                    break;

                case 73:
                    this.actArea = 185.8;//SIZE 185.8		
                    break;

                case 75:
                    this.actArea = 19.4;	//SIZE 19.4		
                    break;

                case 76:
                    this.actArea = 38.8;	//SIZE 38.8		
                    break;

                case 77:
                    this.actArea = 77.5;	//SIZE 77.5		
                    break;

                case 78:
                    this.actArea = 109.0;	//SIZE 109		
                    break;

                case 79:
                    this.actArea = 233.0;	//SIZE 233		
                    break;

                case 80:
                    this.actArea = 465.0;	//SIZE 465		
                    break;

// Note: Fisher Scotch Yoke Section						
 
                case 82:
                    // Indices 82 through 103 form two runs of eleven entries with many repeated
                    // areas, such as 69.0 at 83, 84, 94 and 95, and 105.0 at 85, 87, 96 and 98.
                    this.actArea = 46.0;	//SIZE 46		
                    break;

                case 83:
                    this.actArea = 69.0;	//SIZE 69		
                    break;

                case 84:
                    this.actArea = 69.0;	//SIZE 69		
                    break;

                case 85:
                    this.actArea = 105.0;	//SIZE 105		
                    break;

                case 86:
                    this.actArea = 156.0; 	//SIZE 156		
                    break;

                case 87:
                    this.actArea = 105.0; 	//SIZE 105		
                    break;

                case 88:
                    this.actArea = 156.0; 	//SIZE 156		
                    break;

                case 89:
                    this.actArea = 220.0; 	//SIZE 220		
                    break;

                case 90:
                    this.actArea = 273.0; 	//SIZE 273		
                    break;

                case 91:
                    this.actArea = 220.9;//SIZE 220.9		
                    break;

                case 92:
                    this.actArea = 450.0; 	//SIZE 450		
                    break;

                case 93:
                    this.actArea = 46.0;	//SIZE 46		
                    break;

                case 94:
                    this.actArea = 69.0;	//SIZE 69		
                    break;

                case 95:
                    this.actArea = 69.0;	//SIZE 69		
                    break;

                case 96:
                    this.actArea = 105.0;	//SIZE 105		
                    break;

                case 97:
                    this.actArea = 156.0; 	//SIZE 156		
                    break;

                case 98:
                    this.actArea = 105.0; 	//SIZE 105		
                    break;

                case 99:
                    this.actArea = 156.0; 	//SIZE 156		
                    break;

                case 100:
                    this.actArea = 220.0; 	//SIZE 220		
                    break;

                case 101:
                    this.actArea = 273.0; 	//SIZE 273		
                    break;

                case 102:
                    this.actArea = 220.0; 	//SIZE 220		
                    break;

                case 103:
                    this.actArea = 450.0; 	//SIZE 450		
                    break;
 
// Note: GE-Solreria Section						

                case 105:
                    this.actArea = 23.8;	//SIZE 23.8		
                    break;

                // These six indices take an empty case, so actArea keeps the 23.8 assigned before
                // the switch instead of the 0.0 of the default. Each sits just after a block of
                // the table: after 10, 27, 61, 73, 80 and 103.
                case 11:
                case 28:
                case 62:
                case 74:
                case 81:
                case 104:
                    break;

                // Any index not listed above, such as a negative value or 106 and higher, yields
                // 0.0, and numericUpDownSize then shows 0.
                default:
                    this.actArea = 0.0; //UNKNOWN		
                    break;
            }

            // An explicit double-to-decimal conversion keeps at most 15 significant digits, so
            // 188.7 arrives as 188.7. NumericUpDown throws ArgumentOutOfRangeException when Value
            // falls outside Minimum and Maximum, so the control's range must include 0.0 and 590.2
            // for every outcome of the switch to be shown.
            numericUpDownSize.Value = (decimal)this.actArea;
        }
        /// <summary>
        /// Whenever the manufacturer selection changes, including when it is cleared and
        /// SelectedIndex becomes -1, the new index goes straight to setActuatorSizeCombo with no
        /// range check here.
        /// </summary>
        private void comboBoxManufacturer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.setActuatorSizeCombo(comboBoxManufacturer.SelectedIndex);
        }
        /// <summary>
        /// Starts one read transaction for each of ten actuator parameters, in the order listed.
        /// Nothing is returned and no control is updated in this method. ciINTERNAL_TEMP_UNITS here
        /// is the identifier that setTemperatureUnits writes.
        /// </summary>
        private void readActuatorInfo()
        {
            startReadTransaction(ciActManuf);
            startReadTransaction(ciActModel);
            startReadTransaction(ciPRESSURE_UNITS);
            startReadTransaction(ciActArea);
            startReadTransaction(ciActType);
            startReadTransaction(ciSpringType); //Spring Type
            startReadTransaction(ciActFailAction);
            startReadTransaction(ciControlConfig);
            startReadTransaction(ciTRAVEL_ACCUM_UNITS);
            startReadTransaction(ciINTERNAL_TEMP_UNITS);
        }
        /// <summary>
        /// Starts nine valve-body reads whose identifiers match the nine written by
        /// apply_Body_Click: manufacturer, model, size, material, direction, end connection, class,
        /// leak class and serial number. Retrieve and Apply on the body page therefore cover the
        /// same parameter set.
        /// </summary>
        private void readValveBodyInfo()
        {
            startReadTransaction(ciValveSN);
            startReadTransaction(ciValveManID);  //Valve Man_ID
            startReadTransaction(ciValveModel); //Valve Model
            startReadTransaction(ciValveSize);	//Body Size
            startReadTransaction(ciBodyMaterial);	//Body Material 
            startReadTransaction(ciValveDirection);  //Flow Direction
            startReadTransaction(ciValveConnections); //End Connection
            startReadTransaction(ciValveClass); //Class Rating
            startReadTransaction(ciLEAKAGECLASS); //Leak Class
        }
        /// <summary>
        /// Starts seven reads that mirror the seven writes of apply_Trim_Click. These are the five
        /// combo-mapped trim and packing codes plus stroke length and stem diameter.
        /// </summary>
        private void readValveTrimPackingInfo()
        {
            startReadTransaction(ciStrokeLength); //Stroke Length
            startReadTransaction(ciVALVE_TRIMMAT); //Trim Material
            startReadTransaction(ciVALVE_TRIMCHAR);  //Trim Characterization
            startReadTransaction(ciVALVE_TRIMTYPE);  //Trim Type
            startReadTransaction(ciVALVE_TRIMNO);  //Trim Size
            startReadTransaction(ciSTEM_DIAM);	//Stem Diameter
            startReadTransaction(ciVALVE_PACKTYPE);  //Packing Type
        }
        /// <summary>
        /// Only starts the valve-body reads; the body controls are not touched here.
        /// </summary>
        private void retrieve_Body_Click(object sender, System.EventArgs e)
        {
            readValveBodyInfo();
        }
        /// <summary>
        /// Writes all body settings in a fixed order: the eight combo-based codes first, then the
        /// serial number text.
        /// </summary>
        private void apply_Body_Click(object sender, System.EventArgs e)
        {
            // Everything sits in one try block, so if a setter throws, the later writes in this
            // list are skipped while the earlier ones have already been issued. For example, a
            // failure in setValveSize leaves manufacturer and model sent but material through
            // serial number unsent. The serial number "  A123 " is sent as "A123".
            try
            {
                setValveMAN_ID();
                setValveModel();
                setValveSize();
                setValveMaterial();
                setValveDirection();
                setValveEndConnection();
                setValvePressureClass();
                setValveLeakClass();

                // The serial number text is trimmed of surrounding blanks before it is written to
                // VALVE_SN.
                this.WriteStringValue(ciValveSN, textBoxSerialNumber.Text.Trim(), "XDTB_MAIN.0.VALVE_SN");
            }

            catch (Exception exception)
            {
                // The exception is logged and swallowed, so this handler shows the user no message
                // and the form stays usable.
                log.Error("Exception thrown - apply_Body_Click", exception);
            }
        }
        /// <summary>
        /// Maps the valve-manufacturer selection to a code. Indices 0, 1 and 2 are written
        /// unchanged as 0, 1 and 2, while index 3, -1 for no selection and any other index all
        /// become ciGeneric.
        /// </summary>
        private void setValveMAN_ID()
        {
            short Valve_Man_ID = 0;

            switch (comboBoxValveManufacturer.SelectedIndex)
            {
                case 0:// case SDK_VALVE_MAN_EMERSON_FISHER:
                    Valve_Man_ID = 0;
                    break;
                case 1:// case SDK_VALVE_MAN_EMERSON_SOLRERIA:
                    Valve_Man_ID = 1;
                    break;
                case 2:// case SDK_VALVE_MAN_AUMA:
                    Valve_Man_ID = 2;
                    break;
                case 3:// case SDK_VALVE_MAN_UNKNOW:
                default:
                    Valve_Man_ID = ciGeneric;
                    break;
            }
            this.WriteInt16Value(ciValveManID, Valve_Man_ID, "XDTB_MAIN.0.VALVE_MAN_ID");
        }
        /// <summary>
        /// For indices 0 through 31 the code written equals the index, so the combo box order and
        /// the code numbering must stay aligned. Index 28 is written as 28, not as ciGeneric.
        /// Indices 32, 33, -1 and any other value become ciGeneric.
        /// </summary>
        private void setValveModel()
        {
            short Valve_Type = 0;

            switch (comboBoxValveModel.SelectedIndex)
            {
                case 0://SDK_VALVE_TYPE_EHG_ET_Chemical:
                    Valve_Type = 0;
                    break;
                case 1://SDK_VALVE_TYPE_EHG_75_150_600_Chemical:
                    Valve_Type = 1;
                    break;
                case 2://SDK_VALVE_TYPE_EHG_ET_ANSI_Lowflow:
                    Valve_Type = 2;
                    break;
                case 3://SDK_VALVE_TYPE_EHG_ET_DIN_Lowflow:
                    Valve_Type = 3;
                    break;
                case 4://SDK_VALVE_TYPE_ED_ET_ANSI_Lowflow:
                    Valve_Type = 4;
                    break;
                case 5://SDK_VALVE_TYPE_ED_ET_DIN_Lowflow:
                    Valve_Type = 5;
                    break;
                case 6://SDK_VALVE_TYPE_EAG_ET_D:
                    Valve_Type = 6;
                    break;
                case 7://SDK_VALVE_TYPE_EAG_ET_A_F1:
                    Valve_Type = 7;
                    break;
                case 8://SDK_VALVE_TYPE_EAG_EZ_A_L:
                    Valve_Type = 8;
                    break;
                case 9://SDK_VALVE_TYPE_EAG_EZ_A_F2:
                    Valve_Type = 9;
                    break;
                case 10://SDK_VALVE_TYPE_EAG_ET_A_F3:
                    Valve_Type = 10;
                    break;
                case 11://SDK_VALVE_TYPE_EAG_ET_A_F4:
                    Valve_Type = 11;
                    break;
                case 12://SDK_VALVE_TYPE_EAG_EW_A_F1:
                    Valve_Type = 12;
                    break;
                case 13://SDK_VALVE_TYPE_EAG_EW_A_F2:
                    Valve_Type = 13;
                    break;
                case 14://SDK_VALVE_TYPE_EAG_EW_A_F3:
                    Valve_Type = 14;
                    break;
                case 15://SDK_VALVE_TYPE_EAG_EW_A_F4:
                    Valve_Type = 15;
                    break;
                case 16://SDK_VALVE_TYPE_KN_E_Cage:
                    Valve_Type = 16;
                    break;
                case 17://SDK_VALVE_TYPE_KN_E_Plug:
                    Valve_Type = 17;
                    break;
                case 18://SDK_VALVE_TYPE_KN_R_Plug:
                    Valve_Type = 18;
                    break;
                case 19://SDK_VALVE_TYPE_KN_B_Plug:
                    Valve_Type = 19;
                    break;
                case 20://SDK_VALVE_TYPE_120B:
                    Valve_Type = 20;
                    break;
                case 21://SDK_VALVE_TYPE_120U:
                    Valve_Type = 21;
                    break;
                case 22://SDK_VALVE_TYPE_220U:
                    Valve_Type = 22;
                    break;
                case 23://SDK_VALVE_TYPE_420U:
                    Valve_Type = 23;
                    break;
                case 24://SDK_VALVE_TYPE_420W:
                    Valve_Type = 24;
                    break;
                case 25://SDK_VALVE_TYPE_720W:
                    Valve_Type = 25;
                    break;
                case 26://SDK_VALVE_TYPE_720WB:
                    Valve_Type = 26;
                    break;
                case 27://SDK_VALVE_TYPE_720T:
                    Valve_Type = 27;
                    break;
                case 28://SDK_VALVE_TYPE_NOTSELECTED:
                    Valve_Type = 28;
                    break;
                case 29://SDK_VALVE_TYPE_MARK_ONE_BALL_VALVE:
                    Valve_Type = 29;
                    break;
                case 30://SDK_VALVE_TYPE_CONTROLBALL_ROTARY_BALL:
                    Valve_Type = 30;
                    break;		
                case 31://SDK_VALVE_TYPE_CONTROLBALL_SEGEMNT_BALL:
                    Valve_Type = 31;
                    break;
                // The explicit 32 and 33 labels produce the same ciGeneric value as the default
                // branch, so removing them would not change what is written.
                case 32://SDK_VALVE_TYPE_OTHER:
                case 33://SDK_VALVE_TYPE_NONE_OR_UNKNOW:
                    Valve_Type = ciGeneric;
                    break;
                default:
                    Valve_Type = ciGeneric;
                    break;
            }
            this.WriteInt16Value(ciValveModel, Valve_Type, "XDTB_MAIN.0.VALVE_TYPE");
        }
        /// <summary>
        /// Indices 0 through 23 are written unchanged as size codes. Index 24, -1 and anything
        /// larger fall back to ciGenericSize, a constant separate from the ciGeneric used by the
        /// other setters.
        /// </summary>
        private void setValveSize()
        {
            short Valve_Size = 0;

            switch (comboBoxBodySize.SelectedIndex)
            {
                    // ciValveSize 1,2,4	See Table		
                case 0:// case "NPS 1/4":  //SDK_VALVE_SIZE_1_4_NPS:
                    Valve_Size = 0;
                    break;
                case 1:// case "DN 6":  //SDK_VALVE_SIZE_6_DN:
                    Valve_Size = 1;
                    break;
                case 2:// case "NPS 3/8":  //SDK_VALVE_SIZE_3_8_NPS:
                    Valve_Size = 2;
                    break;
                case 3:// case "NPS 1/2":  //SDK_VALVE_SIZE_1_2_NPS:
                    Valve_Size = 3;
                    break;
                case 4:// case "DN 10":  //SDK_VALVE_SIZE_10_DN:
                    Valve_Size = 4;
                    break;
                case 5:// case "NPS 3/4":  //SDK_VALVE_SIZE_3_4_NPS:
                    Valve_Size = 5;
                    break;
                case 6:// case "DN 15":  //SDK_VALVE_SIZE_15_DN:
                    Valve_Size = 6;
                    break;
                case 7:// case "NPS 1":  //SDK_VALVE_SIZE_1_NPS:
                    Valve_Size = 7;
                    break;
                case 8:// case "DN 25":  //SDK_VALVE_SIZE_25_DN:
                    Valve_Size = 8;
                    break;
                case 9:// case "NPS 1-1/2":  //SDK_VALVE_SIZE_1_1_2_NPS:
                    Valve_Size = 9;
                    break;
                case 10:// case "DN 40":  //SDK_VALVE_SIZE_40_DN:
                    Valve_Size = 10;
                    break;
                case 11:// case "NPS 2":  //SDK_VALVE_SIZE_2_NPS:
                    Valve_Size = 11;
                    break;
                case 12:// case "DN 50":  //SDK_VALVE_SIZE_50_DN:
                    Valve_Size = 12;
                    break;
                case 13:// case "NPS3, NPS2 X3":  //SDK_VALVE_SIZE_3_NPS:
                    Valve_Size = 13;
                    break;
                case 14:// case "DN 80":  //SDK_VALVE_SIZE_80_DN:
                    Valve_Size = 14;
                    break;
                case 15:// case "NPS 4, NPS4, NPS3X4":  //SDK_VALVE_SIZE_4_NPS:
                    Valve_Size = 15;
                    break;
                case 16:// case "DN 100":  //SDK_VALVE_SIZE_100_DN:
                    Valve_Size = 16;
                    break;
                case 17:// case "NPS 6, NPS6X8":  //SDK_VALVE_SIZE_6_NPS:
                    Valve_Size = 17;
                    break;
                case 18:// case "DN150":  //SDK_VALVE_SIZE_150_DN:
                    Valve_Size = 18;
                    break;
                case 19:// case "NPS 8":  //SDK_VALVE_SIZE_8_NPS:
                    Valve_Size = 19;
                    break;
                case 20:// case "DN 200":  //SDK_VALVE_SIZE_200_DN:
                    Valve_Size = 20;
                    break;
                case 21:// case "NPS 10":  //SDK_VALVE_SIZE_10_NPS:
                    Valve_Size = 21;
                    break;
                case 22:// case "DN 250":  //SDK_VALVE_SIZE_250_DN:
                    Valve_Size = 22;
                    break;
                case 23:// case "NPS 12":  //SDK_VALVE_SIZE_12_NPS:
                    Valve_Size = 23;
                    break;
                case 24:// case "SDK_VALVE_SIZE_NOT_APPLICABLE":  //SDK_VALVE_SIZE_NOT_APPLICABLE:
                default:
                    Valve_Size = ciGenericSize;
                    break;
            }

            this.WriteInt16Value(ciValveSize, Valve_Size, "XDTB_MAIN.0.VALVE_SIZE");
        }
        /// <summary>
        /// Indices 0 through 11 pass through as material codes. Index 12, no selection and any
        /// other index write ciGeneric under VALVE_BODYMAT.
        /// </summary>
        private void setValveMaterial()
        {
            short BodyMaterial = 0;

            switch (comboBoxBodyMaterial.SelectedIndex)
            {
                case 0:// case "WCB":  //SDK_VALVE_BODY_MATERIAL_WCB:
                    BodyMaterial = 0;
                    break;
                case 1:// case "WCC":  //SDK_VALVE_BODY_MATERIAL_WCC:
                    BodyMaterial = 1;
                    break;
                case 2:// case "CF8/SST(304)":  //SDK_VALVE_BODY_MATERIAL_CF8_SST:
                    BodyMaterial = 2;
                    break;
                case 3:// case "CF8M/SST(316)":  //SDK_VALVE_BODY_MATERIAL_CF8M_SST:
                    BodyMaterial = 3;
                    break;
                case 4:// case "SST CW6MC (347)":  //SDK_VALVE_BODY_MATERIAL_SST_CW6MC:
                    BodyMaterial = 4;
                    break;
                case 5:// case "WCI":  //SDK_VALVE_BODY_MATERIAL_WCI:
                    BodyMaterial = 5;
                    break;
                case 6:// case "LCC":  //SDK_VALVE_BODY_MATERIAL_LCC:
                    BodyMaterial = 6;
                    break;
                case 7:// case "C12":  //SDK_VALVE_BODY_MATERIAL_C12:
                    BodyMaterial = 7;
                    break;
                case 8:// case "CG8M/SST(317)":  //SDK_VALVE_BODY_MATERIAL_CG8M_SST:
                    BodyMaterial = 8;
                    break;
                case 9:// case "WC1":  //SDK_VALVE_BODY_MATERIAL_WC1:
                    BodyMaterial = 9;
                    break;
                case 10:// case "WC6":  //SDK_VALVE_BODY_MATERIAL_WC6:
                    BodyMaterial = 10;
                    break;
                case 11:// case "WC9":  //SDK_VALVE_BODY_MATERIAL_WC9:
                    BodyMaterial = 11;
                    break;
                case 12:// case "NA":  //SDK_VALVE_BODY_MATERIAL_NA:
                default:
                    BodyMaterial = ciGeneric;
                    break;
            }
            this.WriteInt16Value(ciBodyMaterial, BodyMaterial, "XDTB_MAIN.0.VALVE_BODYMAT");
        }
        /// <summary>
        /// Indices 0 through 4 pass through unchanged as flow-direction codes, and index 5, -1 or
        /// any larger value writes ciGeneric. The code is written under the VALVE_FLAGS path as a
        /// 16-bit value.
        /// </summary>
        private void setValveDirection()
        {
            short FlowDirection = 0;

            switch (comboBoxDirection.SelectedIndex)
            {
                case 0:// case "NONE":  //SDK_VALVE_FLOW_RIGHT:
                    FlowDirection = 0;
                    break;
                case 1:// case "Flow to Right":  //SDK_VALVE_FLOW_LEFT:
                    FlowDirection = 1;
                    break;
                case 2:// case "Flow to Left":  //SDK_VALVE_FLOW_UP:
                    FlowDirection = 2;
                    break;
                case 3:// case "Flow Up":  //SDK_VALVE_FLOW_DOWN:
                    FlowDirection = 3;
                    break;
                case 4:// case "Flow Down":  //SDK_VALVE_FLOW_NONE:
                    FlowDirection = 4;
                    break;
                case 5:	// case "NA":  //SDK_VALVE_FLOW_NA:
                default:
                    FlowDirection = ciGeneric;
                    break;
            }
            this.WriteInt16Value(ciValveDirection, FlowDirection, "XDTB_MAIN.0.VALVE_FLAGS");
        }
        /// <summary>
        /// End connection follows the same pass-through pattern. Indices 0 through 5 are written as
        /// themselves, and index 6, -1 or any larger index writes ciGeneric.
        /// </summary>
        private void setValveEndConnection()
        {
            short EndConn = 0;

            switch (comboBoxConnections.SelectedIndex)
            {
                case 0:// case "NONE":  //SDK_VALVE_END_NONE:
                    EndConn = 0;
                    break;
                case 1:// case "Screwed":  //SDK_VALVE_END_SCREWED:
                    EndConn = 1;
                    break;
                case 2:// case "Socket WELD":  //SDK_VALVE_END_SOCKET_WELD:
                    EndConn = 2;
                    break;
                case 3:// case "FLANGED":  //SDK_VALVE_END_FlANGED:
                    EndConn = 3;
                    break;
                case 4:// case "BUTT WELD":  //SDK_VALVE_END_BUTT_WELD:
                    EndConn = 4;
                    break;
                case 5:// case "Sanitary":  //SDK_VALVE_END_SANITARY:
                    EndConn = 5;
                    break;
                case 6:// case "NA":  //  //SDK_VALVE_END_NA:
                default:
                    EndConn = ciGeneric;
                    break;
            }
            this.WriteInt16Value(ciValveConnections, EndConn, "XDTB_MAIN.0.VALVE_ENDCON");
        }
        /// <summary>
        /// Unlike the setters above, this one offsets by one: combo index n from 0 through 16 is
        /// written as n + 1, so index 4 writes 5 and index 16 writes 17. Index 17, -1 and anything
        /// larger write ciGenericClass. Inserting a combo entry shifts every later mapping, so the
        /// list and the switch have to change together.
        /// </summary>
        private void setValvePressureClass()
        {
            short Pressure = 0;

            switch (comboBoxClass.SelectedIndex)
            {
                case 0:// case "Class 150":  //SDK_VALVE_PCR_CLASS150:
                    Pressure = 1;
                    break;
                case 1:// case "PN10/16":  //SDK_VALVE_PCR_PN10_16:
                    Pressure = 2;
                    break;
                case 2:// case "Class 300":  //SDK_VALVE_PCR_CLASS300:
                    Pressure = 3;
                    break;
                case 3:// case "PN 25/40":  //SDK_VALVE_PCR_PN25_40:
                    Pressure = 4;
                    break;
                case 4:// case "Class 600":  //SDK_VALVE_PCR_CLASS600:
                    Pressure = 5;
                    break;
                case 5:// case "PN 63/64":  //SDK_VALVE_PCR_PN63_64:
                    Pressure = 6;
                    break;
                case 6:// case "Class 900":  //SDK_VALVE_PCR_CLASS900:
                    Pressure = 7;
                    break;
                case 7:// case "PN 100":  //SDK_VALVE_PCR_PN100:
                    Pressure = 8;
                    break;
                case 8:// case "Class 1500":  //SDK_VALVE_PCR_CLASS1500:
                    Pressure = 9;
                    break;
                case 9:// case "PN 160":  //SDK_VALVE_PCR_PN160:
                    Pressure = 10;
                    break;
                case 10:// case "Class 2500":  //SDK_VALVE_PCR_CLASS2500:
                    Pressure = 11;
                    break;
                case 11:// case "PN 250":  //SDK_VALVE_PCR_PN250:
                    Pressure = 12;
                    break;
                case 12:// case "Class 4500":  //SDK_VALVE_PCR_CLASS4500:
                    Pressure = 13;
                    break;
                case 13:// case "PN 320":  //SDK_VALVE_PCR_PN320:
                    Pressure = 14;
                    break;
                case 14:// case "Class 150/300":  //SDK_VALVE_PCR_CLASS150_300:
                    Pressure = 15;
                    break;
                case 15:// case "PN 400":  //SDK_VALVE_PCR_PN400:
                    Pressure = 16;
                    break;
                case 16:// case "Class 600/900":  //SDK_VALVE_PCR_CLASS600_900:
                    Pressure = 17;
                    break;
                case 17:// case "-N/A-":  //SDK_VALVE_PCR_NotApplicable:
                default:
                    Pressure = ciGenericClass;
                    break;
            }

            this.WriteInt16Value(ciValveClass, Pressure, "XDTB_MAIN.0.VALVE_CLASS");
        }
        /// <summary>
        /// Leak class also offsets by one, so index 0 writes 1 and index 5 writes 6. Index 6 and
        /// every other value, including -1, write ciGeneric instead.
        /// </summary>
        private void setValveLeakClass()
        {
            short Leak = 0;

            switch (comboBoxLeakClass.SelectedIndex)
            {
                case 0:// case "Class I":  //SDK_VALVE_LEAK_ClassI:
                    Leak = 1;
                    break;
                case 1:// case "Class II":  //SDK_VALVE_LEAK_ClassII:
                    Leak = 2;
                    break;
                case 2:// case "Class III":  //SDK_VALVE_LEAK_ClassIII:
                    Leak = 3;
                    break;
                case 3:// case "Class IV":  //SDK_VALVE_LEAK_ClassIV:
                    Leak = 4;
                    break;
                case 4:// case "Class V":  //SDK_VALVE_LEAK_ClassV:
                    Leak = 5;
                    break;
                case 5:// case "Class VI":  //SDK_VALVE_LEAK_ClassVI:
                    Leak = 6;
                    break;
                case 6:// case "-N/A-":  //SDK_VALVE_LEAK_NA:
                default:
                    Leak = ciGeneric;
                    break;
            }

            this.WriteInt16Value(ciLEAKAGECLASS, Leak, "XDTB_MAIN.0.LEAK_CLASS");
        }
        /// <summary>
        /// Trim material writes indices 0 through 4 unchanged and sends ciGeneric for index 5, no
        /// selection or any other value. apply_Trim_Click calls it first of the five trim and
        /// packing setters.
        /// </summary>
        private void setValveTRIMMAT()
        {
            short Trim = 0;

            switch (comboBoxMaterial.SelectedIndex)
            {
                case 0:// case "CA 6NM HT 22/32":  //SDK_VALVE_TRIM_MAT_CA6NM_HT_2232:
                    Trim = 0;
                    break;
                case 1:// case "CA6NM A-276":  //SDK_VALVE_TRIM_MAT_CA6NM_A276:
                    Trim = 1;
                    break;
                case 2:// case "Ceramic":  //SDK_VALVE_TRIM_MAT_CERAMIC:
                    Trim = 2;
                    break;
                case 3:// case "316 Stainless":  //SDK_VALVE_TRIM_MAT_STAINLESS_316:
                    Trim = 3;
                    break;
                case 4:// case "316L Stainless":  //SDK_VALVE_TRIM_MAT_STAINLESS_216L:
                    Trim = 4;
                    break;
                case 5:// case "NA":  //SDK_VALVE_TRIM_MAT_NA:
                default:
                    Trim = ciGeneric;
                    break;
            }
            this.WriteInt16Value(ciVALVE_TRIMMAT, Trim, "XDTB_MAIN.0.VALVE_TRIMMAT");
        }
        /// <summary>
        /// Characterization indices 0 through 3 pass through, and index 4, -1 and larger indices
        /// write ciGeneric.
        /// </summary>
        private void setValveTRIMCHAR()
        {
            short CharType = 0;

            switch (comboBoxTrimChar.SelectedIndex)
            {
                case 0:// case "LINEAR":  //SDK_VALVE_TRIM_CHAR_LINEAR:
                    CharType = 0;
                    break;
                case 1:// case "EQUAL %":  //SDK_VALVE_TRIM_CHAR_EQUAL_PERCENTAGE:
                    CharType = 1;
                    break;
                case 2:// case "QUICK O":  //SDK_VALVE_TRIM_CHAR_QUICK_OPENING:
                    CharType = 2;
                    break;
                case 3:// case "SPECIAL":  //SDK_VALVE_TRIM_CHAR_SPECIAL:
                    CharType = 3;
                    break;
                case 4:// case "NA":  //SDK_VALVE_TRIM_CHAR_NA:
                default:
                    CharType = ciGeneric;
                    break;
            }
            this.WriteInt16Value(ciVALVE_TRIMCHAR, CharType, "XDTB_MAIN.0.VALVE_TRIMCHAR");
        }
        /// <summary>
        /// Indices 0 through 13 are written as themselves. Index 14 has an empty label that shares
        /// the default branch, so it, -1 and any larger index all write ciGeneric.
        /// </summary>
        private void setValveTRIMTYPE()
        {
            short TrimType = 0;

            switch (comboBoxTrimType.SelectedIndex)
            {
                case 0:// case "Double Ported C & E":  //SDK_VALVE_TRIM_DOUBLE_PORT_C_E:
                    TrimType = 0;
                    break;
                case 1:// case "Single Port Trim":  //SDK_VALVE_TRIM_DOUBLE_SINGLE_PORT:
                    TrimType = 1;
                    break;
                case 2:// case "Cage Trim":  //SDK_VALVE_TRIM_CAGE_SINGLE_PORT:
                    TrimType = 2;
                    break;
                case 3:// case "Cage-Pow. Close":  //SDK_VALVE_TRIM_CAGE_PILOT:
                    TrimType = 3;
                    break;
                case 4:// case "Scented/Pinned":  //SDK_VALVE_TRIM_SCENTED_PINNED:
                    TrimType = 4;
                    break;
                case 5:// case "Cryogenic":  //SDK_VALVE_TRIM_CRYOGENIC:
                    TrimType = 5;
                    break;
                case 6:// case "Keyed P-Guide":  //SDK_VALVE_TRIM_KEYED_P_GUIDE:
                    TrimType = 6;
                    break;
                case 7:// case "Cage-Anti Cavitation":  //SDK_VALVE_TRIM_CAGE_ANTI_CAVITATION:
                    TrimType = 7;
                    break;
                case 8:// case "Pinned W/guide Rings":  //SDK_VALVE_TRIM_BONNET_GUIDE_RINGS:
                    TrimType = 8;
                    break;
                case 9:// case "Cage-Whisper Trim":  //SDK_VALVE_TRIM_CAGE_WHISPER:
                    TrimType = 9;
                    break;
                case 10:// case "1098-EGR (Lo-dB))))":  //SDK_VALVE_TRIM_LO_DB:
                    TrimType = 10;
                    break;
                case 11:// case "Cage-DIN":  //SDK_VALVE_TRIM_CAGE_DIN:
                    TrimType = 11;
                    break;
                case 12:// case "Seat Guide Cage":  //SDK_VALVE_TRIM_SEAT_GUIDE_CAGE:
                    TrimType = 12;
                    break;
                case 13:// case "Low Flow Plug":  //SDK_VALVE_TRIM_LOW_FLOW:
                    TrimType = 13;
                    break;
                case 14:
                default:
                    TrimType = ciGeneric;
                    break;
            }
            this.WriteInt16Value(ciVALVE_TRIMTYPE, TrimType, "XDTB_MAIN.0.VALVE_TRIMTYPE");
        }
        /// <summary>
        /// Trim number indices 0 through 26 pass through unchanged, so index 0 writes 0. Index 27,
        /// -1 and larger indices write ciGeneric.
        /// </summary>
        private void setValveTRIMNUMBER()
        {
            short TrimSize = 0;

            switch (comboBoxTrimSize.SelectedIndex)
            {
                case 0:// case "NOT APPLICABLE":  //SDK_VALVE_TRIM_N_A:
                    TrimSize = 0;
                    break;
                case 1:// case "300I":  //SDK_VALVE_TRIM_300I:
                    TrimSize = 1;
                    break;
                case 2:// case "300II":  //SDK_VALVE_TRIM_300II:
                    TrimSize = 2;
                    break;
                case 3:// case "300III":  //SDK_VALVE_TRIM_300III:
                    TrimSize = 3;
                    break;
                case 4:// case "DN1":  //SDK_VALVE_TRIM_DN1:
                    TrimSize = 4;
                    break;
                case 5:// case "DN2":  //SDK_VALVE_TRIM_DN2:
                    TrimSize = 5;
                    break;
                case 6:// case "DN3":  //SDK_VALVE_TRIM_DN3:
                    TrimSize = 6;
                    break;
                case 7:// case "V300I":  //SDK_VALVE_TRIM_V300I:
                    TrimSize = 7;
                    break;
                case 8:// case "V300II":  //SDK_VALVE_TRIM_V300II:
                    TrimSize = 8;
                    break;
                case 9:// case "V300III":  //SDK_VALVE_TRIM_V300III:
                    TrimSize = 9;
                    break;
                case 10:// case "DN4":  //SDK_VALVE_TRIM_DN4:
                    TrimSize = 10;
                    break;
                case 11:// case "DN5":  //SDK_VALVE_TRIM_DN5:
                    TrimSize = 11;
                    break;
                case 12:// case "DN6":  //SDK_VALVE_TRIM_DN6:
                    TrimSize = 12;
                    break;
                case 13:// case "DN7":  //SDK_VALVE_TRIM_DN7:
                    TrimSize = 13;
                    break;
                case 14:// case "DN8":  //SDK_VALVE_TRIM_DN8:
                    TrimSize = 14;
                    break;
                case 15:// case "600I":  //SDK_VALVE_TRIM_600I:
                    TrimSize = 15;
                    break;
                case 16:// case "600II":  //SDK_VALVE_TRIM_600II:
                    TrimSize = 16;
                    break;
                case 17:// case "600III":  //SDK_VALVE_TRIM_600III:
                    TrimSize = 17;
                    break;
                case 18:// case "600IV":  //SDK_VALVE_TRIM_600IV:
                    TrimSize = 18;
                    break;
                case 19:// case "600V":  //SDK_VALVE_TRIM_600V:
                    TrimSize = 19;
                    break;
                case 20:// case "300V":  //SDK_VALVE_TRIM_300V:
                    TrimSize = 20;
                    break;
                case 21:// case "V300V":  //SDK_VALVE_TRIM_V300V:
                    TrimSize = 21;
                    break;
                case 22:// case "QC":  //SDK_VALVE_TRIM_QC:
                    TrimSize = 22;
                    break;
                case 23:// case "MC":  //SDK_VALVE_TRIM_MC:
                    TrimSize = 23;
                    break;
                case 24:// case "PC":  //SDK_VALVE_TRIM_PC:
                    TrimSize = 24;
                    break;
                case 25:// case "DN47":  //SDK_VALVE_TRIM_DN47:
                    TrimSize = 25;
                    break;
                case 26:// case "DN68":  //SDK_VALVE_TRIM_DN68:
                    TrimSize = 26;
                    break;
                case 27:// case "NA":  //SDK_VALVE_TRIM_NA:
                default:
                    TrimSize = ciGeneric;
                    break;
            }
            this.WriteInt16Value(ciVALVE_TRIMNO, TrimSize, "XDTB_MAIN.0.VALVE_TRIMNO");
        }
        /// <summary>
        /// Packing indices 0 through 4 are written as themselves. Index 5, no selection and any
        /// other index write ciGeneric under VALVE_PACKTYPE.
        /// </summary>
        private void setValvePackingType()
        {
            short Packing = 0;
            switch (comboBoxPacking.SelectedIndex)
            {
                case 0:// case "Various PTFE Packing":  //SDK_VALVE_PACKING_VARIOUS_PTFE_PACKING:
                    Packing = 0;
                    break;
                case 1:// case "TK Graphite":  //SDK_VALVE_PACKING_TK_GRAPHITE:
                    Packing = 1;
                    break;
                case 2:// case "BiSeal":  //SDK_VALVE_PACKING_BISEAL:
                    Packing = 2;
                    break;
                case 3:// case "Ult-Seal II":  //SDK_VALVE_PACKING_ULT_SEAL_II:
                    Packing = 3;
                    break;
                case 4:// case "Teflon V":  //SDK_VALVE_PACKING_TEFLON_V:
                    Packing = 4;
                    break;
                case 5:// case "NONE/NA":  //SDK_VALVE_PACKING_NONE_NA:
                default:
                    Packing = ciGeneric;
                    break;
            }
            this.WriteInt16Value(ciVALVE_PACKTYPE, Packing, "XDTB_MAIN.0.VALVE_PACKTYPE");
        }
        /// <summary>
        /// Only starts the seven trim and packing reads listed in readValveTrimPackingInfo.
        /// </summary>
        private void retrieve_Trim_Click(object sender, System.EventArgs e)
        {
            readValveTrimPackingInfo();
        }
        /// <summary>
        /// Writes the five combo-mapped trim and packing codes first, then the two float values, in
        /// that order.
        /// </summary>
        private void apply_Trim_Click(object sender, System.EventArgs e)
        {
            setValveTRIMMAT();
            setValveTRIMCHAR();
            setValveTRIMTYPE();
            setValveTRIMNUMBER();
            setValvePackingType();

            // Stroke length is written here from numericUpDownStrokeLength and again in
            // buttonApplyCounters from numericLength, both to the same STROKE_LENGTH path, so
            // whichever Apply runs last decides the value sent most recently. Decimal to float
            // conversion keeps about seven significant digits.
            float Length = (float)numericUpDownStrokeLength.Value;
            this.WriteFloatValue(ciStrokeLength, Length, "XDTB_MAIN.0.STROKE_LENGTH");

            // Stem diameter is converted the same way and sent as a float under STEM_DIAM.
            float StemDia = (float)numericUpDownStemDia.Value;
            this.WriteFloatValue(ciSTEM_DIAM, StemDia, "XDTB_MAIN.0.STEM_DIAM");
        }
        /// <summary>
        /// Starts eleven reads for the counters page. They cover the two cutoff limits, both stroke
        /// times, the cycle and travel counters with their limits and deadbands, and stroke length.
        /// </summary>
        private void readCountersPCoffInfo()
        {
            startReadTransaction(ciFINAL_VALUE_CUTOFF_HI);	//For Upper PCO
            startReadTransaction(ciFINAL_VALUE_CUTOFF_LO);	//For Lower PCO
            startReadTransaction(ciSTROKE_TIME_OPEN);
            startReadTransaction(ciSTROKE_TIME_CLOSE);
            startReadTransaction(ciCYCLE_CNTR);
            startReadTransaction(ciCYCLE_CNTR_LIM); //cumulative cycle limit (B1 code)
            startReadTransaction(ciCYCLE_CNTR_DEADBAND);
            startReadTransaction(ciTRAVEL_ACCUM);
            startReadTransaction(ciTRAVEL_ACCUM_LIM);
            startReadTransaction(ciTRAVEL_ACCUM_DEADBAND);
            startReadTransaction(ciStrokeLength); //Stroke Length
        }
        /// <summary>
        /// Only starts the counter-page reads.
        /// </summary>
        private void buttonRetrieveCounters_Click(object sender, System.EventArgs e)
        {
            readCountersPCoffInfo();
        }
        /// <summary>
        /// Writes the counter-page settings top to bottom inside one try block. The order is the
        /// cutoff limits, the stroke time limits, both deadbands, stroke length, the travel limit
        /// and its derived start, then the cycle limit, a second copy of it and its derived start.
        /// If any step throws, the later steps are skipped, the earlier writes stay issued and the
        /// error is only logged.
        /// </summary>
        private void buttonApplyCounters_Click(object sender, System.EventArgs e)
        {
            try
            {
                float UpperPCO = (float)numericUpperPCO.Value;
                this.WriteFloatValue(ciFINAL_VALUE_CUTOFF_HI, UpperPCO, "XDTB_MAIN.0.FINAL_VALUE_CUTOFF_HI");

                float LowerPCO = (float)numericLowerPCO.Value;
                this.WriteFloatValue(ciFINAL_VALUE_CUTOFF_LO, LowerPCO, "XDTB_MAIN.0.FINAL_VALUE_CUTOFF_LO");

                float StrokeTimeOpen = (float)numericUpDownStrokeTimeOpen.Value;
                // The stroke time limits go through WriteObjectValue rather than WriteFloatValue,
                // so each float is boxed as an object. Their paths end in a .VALUE element under
                // STROKE_TIME_OPEN_LIM and STROKE_TIME_CLOSE_LIM.
                this.WriteObjectValue(ciSTROKE_TIME_OPEN, StrokeTimeOpen, "XDTB_MAIN.0.STROKE_TIME_OPEN_LIM.VALUE");

                float StrokeTimeClose = (float)numericUpDownStrokeTimeClose.Value;
                this.WriteObjectValue(ciSTROKE_TIME_CLOSE, StrokeTimeClose, "XDTB_MAIN.0.STROKE_TIME_CLOSE_LIM.VALUE");

                float CycleDeadBand = (float)numericCycleDeadBand.Value;
                this.WriteFloatValue(ciCYCLE_CNTR_DEADBAND, CycleDeadBand, "XDTB_MAIN.0.CYCLE_CNTR_DEADBAND");

                float TravelDeadBand = (float)numericDeadBand.Value;
                this.WriteFloatValue(ciTRAVEL_ACCUM_DEADBAND, TravelDeadBand, "XDTB_MAIN.0.TRAVEL_ACCUM_DEADBAND");

                float Length = (float)numericLength.Value;
                this.WriteFloatValue(ciStrokeLength, Length, "XDTB_MAIN.0.STROKE_LENGTH");

                float TravelLimit = (float)numericTravelLimit.Value;
                // The travel limit goes to an XDTB_MD path, not an XDTB_MAIN one, and the start
                // derived from it goes to a matching XDTB_MD path.
                this.WriteObjectValue(ciTRAVEL_ACCUM_LIM, TravelLimit, "XDTB_MD.0.VALVE_TRAVEL_HIGH_END");

                // The travel alert starts at 90% of the travel limit
                float TravelStart = (float)((double)numericTravelLimit.Value - (double)numericTravelLimit.Value * 0.1);
                // The start is computed in double and narrowed to float: a limit of 2500 gives
                // 2500 − 250 = 2250, 10.5 gives 9.45, and 0 gives 0. It is derived from the
                // control value, not read from the device.
                this.WriteObjectValue(ciTRAVEL_ACCUM_START_LIM, TravelStart, "XDTB_MD.0.VALVE_TRAVEL_HIGH_START");

                // The explicit decimal-to-uint conversion drops any fraction, so 1000.7 becomes
                // 1000. It throws OverflowException for values of -1 or less or above
                // uint.MaxValue, and that exception is caught below after all the travel and
                // stroke writes have been issued.
                uint CycleLimit = (uint)numericCycleLimit.Value;
                this.WriteUInt32Value(ciCYCLE_CNTR_LIM, CycleLimit, "XDTB_MD.0.VALVE_CYCLE_HIGH_END");
                // The same truncated limit is written a second time, to an XDTB_MAIN path, under
                // the literal identifier 2042u instead of a named constant.
                this.WriteUInt32Value(2042u, CycleLimit, "XDTB_MAIN.0.CYCLE_CNTR_LIM");

                // The cycle alert starts at 90% of the cycle limit
                uint CycleStart = 9u * CycleLimit / 10u;
                // The product is formed first and then divided in integer arithmetic, so the
                // result is truncated: 1005 gives 9045 / 10 = 904, and 9 gives 81 / 10 = 8. The
                // product 9 × CycleLimit exceeds the uint range once the limit passes 477,218,588.
                // This write also uses a literal identifier, 2321u.
                this.WriteUInt32Value(2321u, CycleStart, "XDTB_MD.0.VALVE_CYCLE_HIGH_START");
            }
            catch (Exception exception)
            {
                // Logs and swallows the failure; any writes made before it stay in place.
                log.Error("buttonApplyCounters_Click method error. ", exception);
            }
        }
        /// <summary>
        /// Writes zero to the cycle counter and shows "0" at once. The text box is set locally, not
        /// from a fresh read of ciCYCLE_CNTR.
        /// </summary>
        private void button_ResetCycleCounter_Click(object sender, System.EventArgs e)
        {
            this.WriteUInt32Value(ciCYCLE_CNTR, 0, "XDTB_MAIN.0.CYCLE_CNTR");
            textBoxCycle.Text = "0";
        }
        /// <summary>
        /// Same pattern for the travel accumulator: zero is written as a 32-bit unsigned value and
        /// the text box is set to "0" without a read.
        /// </summary>
        private void button_ResetTravelAcc_Click(object sender, System.EventArgs e)
        {
            this.WriteUInt32Value(ciTRAVEL_ACCUM, 0, "XDTB_MAIN.0.TRAVEL_ACCUM");
            textBoxTravel.Text = "0";
        }
        /// <summary>
        /// Only starts reads of the high and low stop positions.
        /// </summary>
        private void retrieve_SoftLimits_Click(object sender, System.EventArgs e)
        {
            readSoftLimitsInfo();
        }
        /// <summary>
        /// Writes the high stop before the low stop, each narrowed from decimal to float. The
        /// ValueChanged handlers below keep the low control at or below the high one, so a pair
        /// entered through these controls is sent with low not above high.
        /// </summary>
        private void apply_SoftLimits_Click(object sender, System.EventArgs e)
        {
            float ValueHigh = (float)numericUpDownSoftLimitsHigh.Value;
            this.WriteFloatValue(ciSTOP_HI_POS, ValueHigh, "XDTB_MAIN.0.STOP_HI_POS");

            float ValueLow = (float)numericUpDownSoftLimitsLow.Value;
            this.WriteFloatValue(ciSTOP_LO_POS, ValueLow, "XDTB_MAIN.0.STOP_LO_POS");
        }
        /// <summary>
        /// Clamps the low stop to the high one: with high at 80 and low raised to 95, low is set
        /// back to 80. The assignment raises ValueChanged again, but then low equals high and the
        /// condition is false, so it stops after one extra call.
        /// </summary>
        private void numericUpDownSoftLimitsLow_ValueChanged(object sender, System.EventArgs e)
        {
            if (numericUpDownSoftLimitsLow.Value > numericUpDownSoftLimitsHigh.Value)
            {
                numericUpDownSoftLimitsLow.Value = numericUpDownSoftLimitsHigh.Value;
            }
        }
        /// <summary>
        /// Lowering the high stop below the current low pulls the low down with it: high 40 with
        /// low 60 makes low 40. Neither handler ever adjusts the high value.
        /// </summary>
        private void numericUpDownSoftLimitsHigh_ValueChanged(object sender, System.EventArgs e)
        {
            if (numericUpDownSoftLimitsLow.Value > numericUpDownSoftLimitsHigh.Value)
            {
                numericUpDownSoftLimitsLow.Value = numericUpDownSoftLimitsHigh.Value;
            }
        }
        /// <summary>
        /// Starts reads for the two stop positions that apply_SoftLimits_Click writes.
        /// </summary>
        private void readSoftLimitsInfo()
        {
            this.startReadTransaction(ciSTOP_HI_POS);
            this.startReadTransaction(ciSTOP_LO_POS);
        }
        /// <summary>
        /// Starts reads for the high and low position alert points written by apply_Alerts_Click.
        /// </summary>
        private void readTravelLimitsInfo()
        {
            this.startReadTransaction(ciPOS_ALERT_HI);
            this.startReadTransaction(ciPOS_ALERT_LO);
        }
        /// <summary>
        /// Applies the soft-limit clamp to the alert setpoints. A low setpoint above the high
        /// setpoint is set equal to it, and the re-raised event then finds nothing to change.
        /// </summary>
        private void numericUpDownLowSetpoint_ValueChanged(object sender, System.EventArgs e)
        {
            if (numericUpDownLowSetpoint.Value > numericUpDownHighSetpoint.Value)
            {
                numericUpDownLowSetpoint.Value = numericUpDownHighSetpoint.Value;
            }
        }
        /// <summary>
        /// Lowering the high setpoint below the low one drags the low setpoint down to match, while
        /// the high setpoint is left as entered.
        /// </summary>
        private void numericUpDownHighSetpoint_ValueChanged(object sender, System.EventArgs e)
        {
            if (numericUpDownLowSetpoint.Value > numericUpDownHighSetpoint.Value)
            {
                numericUpDownLowSetpoint.Value = numericUpDownHighSetpoint.Value;
            }
        }
        /// <summary>
        /// Only starts the two alert-point reads.
        /// </summary>
        private void retrieve_Alerts_Click(object sender, System.EventArgs e)
        {
            readTravelLimitsInfo();
        }
        /// <summary>
        /// Sends the high alert point first, then the low one, each narrowed from decimal to float.
        /// </summary>
        private void apply_Alerts_Click(object sender, System.EventArgs e)
        {
            float ValueHigh = (float)numericUpDownHighSetpoint.Value;
            this.WriteFloatValue(ciPOS_ALERT_HI, ValueHigh, "XDTB_MAIN.0.POS_ALERT_HI");

            float ValueLow = (float)numericUpDownLowSetpoint.Value;
            this.WriteFloatValue(ciPOS_ALERT_LO, ValueLow, "XDTB_MAIN.0.POS_ALERT_LO");
        }
        /// <summary>
        /// Starts reads of the deviation deadband and deviation time, the two parameters that
        /// apply_Deviation_Click writes.
        /// </summary>
        private void readDeviationLimitsInfo()
        {
            startReadTransaction(ciPOS_DEADBAND);
            startReadTransaction(ciPOS_DEVIATION_TIME);
        }
        /// <summary>
        /// Writes the time before the error band. numericUpDownDeviationError feeds the
        /// POS_DEADBAND path, so the control name and the parameter name differ.
        /// </summary>
        private void apply_Deviation_Click(object sender, System.EventArgs e)
        {
            float Time = (float)numericUpDownDeviationTime.Value;
            this.WriteFloatValue(ciPOS_DEVIATION_TIME, Time, "XDTB_MAIN.0.POS_DEVIATION_TIME");

            float Error = (float)numericUpDownDeviationError.Value;
            this.WriteFloatValue(ciPOS_DEADBAND, Error, "XDTB_MAIN.0.POS_DEADBAND");
        }
        /// <summary>
        /// Only starts the two deviation reads.
        /// </summary>
        private void retrieve_Deviation_Click(object sender, System.EventArgs e)
        {
            readDeviationLimitsInfo();
        }
        /// <summary>
        /// Hands a single navigation string to handleNavigateButton. The string holds two
        /// slash-separated menu path segments followed, after a bar, by a Jump=true option.
        /// </summary>
        private void btnLicenseManagement_Click(object sender, System.EventArgs e)
        {
            this.handleNavigateButton("/ADD_MENUS_BLOCK.0.CONFIGURATIONMENU/ADD_MENUS_BLOCK.0.LICENSEUPGRADEMANAGEMENTMENU|Jump=true");
        }
        /// <summary>
        /// As a System.Threading.Timer callback with one object parameter, it runs on a thread-pool
        /// thread rather than the UI thread.
        /// </summary>
        private void timerReadDipSwitches_Tick(object sender)
        {
            // getClassName returns "ConfigurationWizard.ConfigurationWizard", so with no separator
            // the logged text reads "ConfigurationWizard.ConfigurationWizardtimer read dip
            // switches tick".
            logTimer.Debug(getClassName() + "timer read dip switches tick");

            // Setting both due time and period to Timeout.Infinite stops further ticks before the
            // read begins, so the next tick cannot start a second readDipSwitches while one is
            // running. The timer stays idle until Change is called with a finite due time.
            this.timerReadDipSwitches.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            this.readDipSwitches();
        }
        /// <summary>
        /// Puts the check mark back to checkBox_Dip_state after each click, so the box only
        /// displays that field. If the assignment changes Checked, it raises CheckedChanged once
        /// more, and the second call finds the values equal and stops.
        /// </summary>
        private void checkBox_Dip_CheckedChanged(object sender, System.EventArgs e)
        {
            checkBox_Dip.Checked = checkBox_Dip_state;
        }
        /// <summary>
        /// Applies the same lock to checkBox_Actuator, whose check mark returns to
        /// checkBox_Actuator_state after a click.
        /// </summary>
        private void checkBox_Actuator_CheckedChanged(object sender, System.EventArgs e)
        {
            checkBox_Actuator.Checked = checkBox_Actuator_state;
        }
        /// <summary>
        /// Applies the same lock to checkBox_Calibration, tied to checkBox_Calibration_state. To
        /// change what the box shows, change that field and then set Checked from it.
        /// </summary>
        private void checkBox_Calibration_CheckedChanged(object sender, System.EventArgs e)
        {
            checkBox_Calibration.Checked = checkBox_Calibration_state;
        }
        /// <summary>
        /// GetCurrentMethod returns this method, whose DeclaringType is the ConfigurationWizard
        /// class. The result is therefore "ConfigurationWizard.ConfigurationWizard" whichever
        /// instance or method calls it.
        /// </summary>
        private static string getClassName()
        {
            string className = MethodBase.GetCurrentMethod().DeclaringType.FullName;
            return className;
        }
        /// <summary>
        /// Switches tab_Wizard to the Calibration tab page without reading or writing any data.
        /// </summary>
        private void Calibration_Click(object sender, EventArgs e)
        {
            tab_Wizard.SelectedTab = Calibration;
        }
        /// <summary>
        /// Starts printing by disabling the print button, setting ReadyToPrint and starting every
        /// read group. The handler itself does not print; PrintReport is the method that renders,
        /// prints and restores the flag and the button.
        /// </summary>
        private void buttonPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.buttonPrint.Enabled = false;
                ReadyToPrint = true;
                ReadAllValuesForReport();
            }
            catch (Exception exception)
            {
                log.Error("Printing Exception thrown while reading variables", exception);
            }
        }
        /// <summary>
        /// Builds and prints the configuration report. The layout ConfigRept.xml, loaded under the
        /// name "New Report", and the two bitmaps come from the folder holding this assembly, so
        /// they must sit beside it. The eleven Set*PrintOut calls fill fields after Load and before
        /// Render.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                // GetDirectoryName of the assembly Location gives the folder without a trailing
                // separator, so the file names below are joined with a leading backslash. For a
                // folder D:\Wizard, the layout file is D:\Wizard\ConfigRept.xml.
                String path = System.IO.Path.GetDirectoryName(Assembly.GetAssembly
                  (typeof(ConfigurationWizard)).Location);

                c1Report1.Load(path + "\\ConfigRept.xml", "New Report");
                // The field text is a report expression: the localized word returned by
                // GetLanguageVersion("Page") inside double quotes, joined with & to the [Page]
                // value.
                c1Report1.Fields["PageLine"].Text = "\"" + GetLanguageVersion("Page") + "\"  & [Page]";
                c1Report1.Fields["LabelDevicePicture"].Picture = path + "\\Device.bmp";
                c1Report1.Fields["TitleLbl1"].Picture = path + "\\CompanyLogo.bmp";

                // Each of these calls sets report fields from values already held by the form, and
                // all of them must finish before Render so their fields appear in the document.
                SetCalibrationResultsPrintOut();
                SetCalibrationFlagsResultsPrintOut();
                SetCalibrationInformationPrintOut();
                SetActuatorInfoPrintOut();
                SetValveBodyInfoPrintOut();
                SetDeviceInfoPrintOut();
                SetValveBodyPrintOut();
                SetActuatorPrintOut();
                SetValveTrimPrintOut();
                SetPositionerPrintOut();
                SetConfigurationPrintOut();
                // Render builds the document from the filled fields, which is then attached to
                // printPreviewDialog1. Print sends it straight to the printer without showing the
                // preview window.
                c1Report1.Render();
                printPreviewDialog1.Document = this.c1Report1.Document;
                printPreviewDialog1.Document.Print();
                // The flag and the button are reset here when the whole sequence succeeds, and in
                // the catch below when the sequence throws.
                ReadyToPrint = false;
                this.buttonPrint.Enabled = true;
            }
            catch (Exception exception)
            {
                // Any failure from loading the layout through printing lands here and is logged
                // with its exception.
                log.Error("Printing Exception thrown", exception);
                ReadyToPrint = false;
                this.buttonPrint.Enabled = true;
            }
        }
        /// <summary>
        /// Starts the reads for every page in a fixed order: calibration and report variables
        /// first, then actuator, body, trim and packing, counters, soft limits, travel alerts and
        /// deviation. Stroke length is requested by both readValveTrimPackingInfo and
        /// readCountersPCoffInfo, so one pass asks for it twice.
        /// </summary>
        private void ReadAllValuesForReport()
        {
            readCalibrationVariables();
            ReadReportVariables();
            readActuatorInfo();
            readValveBodyInfo();
            readValveTrimPackingInfo();
            readCountersPCoffInfo();
            readSoftLimitsInfo();
            readTravelLimitsInfo();
            readDeviationLimitsInfo();
        }
    }
}
