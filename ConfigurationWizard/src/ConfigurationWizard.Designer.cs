using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using AxisAnalogLibrary;
using AxisDigitalLibrary;

namespace ConfigurationWizard
{
    /// <summary>
    /// The wizard's controls: one tab page per step, the progress, required-step and report boxes
    /// below the tabs, the timers and the report objects.
    /// </summary>
    public partial class ConfigurationWizard
    {
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;
        private System.Threading.Timer timerRead;
        private System.Threading.Timer timerReadDipSwitches;
        private System.Threading.Timer ReadGenericParamsTimer;
        private C1.C1Report.C1Report c1Report1;
        private PrintPreviewDialog printPreviewDialog1;
        private STDGUITYPELIBLib.ISTDGUIModuleNavigateCB pGUICallback;

        private TabControl tab_Wizard;
        private TabPage DipSwitches, Body, Actuator, Trim, Calibration, Travel, SoftLimits, Deviation, PositionCounter;
        private GroupBox groupBoxRequiredChecks, groupBoxWizardProgress, groupBoxConfigReport;
        private CheckBox checkBox_Dip, checkBox_Actuator, checkBox_Calibration;
        private Label label1WizardProgress;
        private ProgressBar progressBar_Wizard;
        private Button buttonPrint;

        // Dip switches
        private GroupBox groupBoxLocalInterface, groupBoxSwitchExplanation, groupBoxDIPSettings, groupBoxActiveSoftware;
        private Label labelLocalOn, labelLocalOff, labelON, labelOFF, labelActiveInfo;
        private AxiSwitchLedX axiSwitch_On_Off;
        private Label labelAriAction, labelATO, labelATC, labelCharSet, labelLinear, labelOther, labelAutoTune, labelOn2,
            labelOff2, labelValveStability, labelLOwFriction, labelHighFriction, labelQuickCal, labelAuto, labelJog, labelSpare;
        private AxiSwitchLedX softwareAirAction, softwareCharSet, softwareAutoTune, softwareStability, softwareQuickCal, softwareSpare;
        private Label labelAriActionPos, labelATOPos, labelATCPos, labelCharSetPos, labelLinearPos, labelOtherPos, labelAutoTunePos,
            labelOn3, labelOff3, labelValveStabilityPos, labelLOwFrictionPos, labelHighFrictionPos, labelQuickCalPos, labelAutoPos,
            labelJogPos, labelSparePos, labelPositionerGain;
        private AxiLedRoundX physicalAirAction, physicalCharSet, physicalAutoTune, physicalStability, physicalQuickCal, physicalSpare;
        private TextBox textBoxGainPhysical;
        private Button btnBack, retrieve_DS, apply_DS, btn_Next_To_2;

        // Valve body
        private GroupBox groupBoxValveBody;
        private Label labelTag, labelSerialNumber, labelManufacturer, labelBodyModel, labelBosySize, labelBosyMaterial,
            labelEndConnection, labelFlowDirection, labelPressureClass, labelLeakClass;
        private TextBox textBoxTag, textBoxSerialNumber;
        private ComboBox comboBoxValveManufacturer, comboBoxValveModel, comboBoxBodySize, comboBoxBodyMaterial, comboBoxConnections,
            comboBoxDirection, comboBoxClass, comboBoxLeakClass;
        private Button bt_Back_To_2, retrieve_Body, apply_Body, btn_Next_To_4;

        // Actuator
        private GroupBox groupBoxACtuatorInfo, groupBoxActMechanicalPosition, groupBoxUnits;
        private Label labelActManufacturer, labelActModel, labelActSize, labelActSprintType, labelActStyle, labelFailPosition,
            labelActuationType, labelActNote, labelActUOM, labelTempUOM, labelTravelUOM;
        private ComboBox comboBoxManufacturer, comboBoxActModel, comboBoxSpringType, comboBoxActType, comboBoxFailPosition,
            comboBoxActuationType, comboBoxActPressUnits, comboBoxTemperatureUnits, comboBoxTravelUnits;
        private NumericUpDown numericUpDownSize;
        private Button bt_Back_To_1, retrieve_ActuatorInfo, apply_ActuatorInfo, btn_Next_To_3;

        // Trim
        private GroupBox groupBoxTrimInfo;
        private Label labelNumberSize, labelTrimChar, labelTrimType, labelTrimMaterial, labelStrokeLength, lblStrokeLengthUnits,
            labelSteam, labelPackingStyle;
        private ComboBox comboBoxTrimSize, comboBoxTrimChar, comboBoxTrimType, comboBoxMaterial, comboBoxPacking;
        private NumericUpDown numericUpDownStrokeLength, numericUpDownStemDia;
        private Button bt_Back_To_3, retrieve_Trim, apply_Trim, btn_Next_To_5;

        // Calibration
        private GroupBox groupBoxCalibrationConsole, groupBoxSupplyPressure, groupBoxMonitorCalibrationFlags,
            groupBoxMonitorCalibrationState, groupBoxPressurePorts;
        private Label labelDate, labelLast, labelToday, labelNew, labelPressure, labelUnits;
        private TextBox textBoxLastDate, textBoxLastCalBy, textBoxTodayDate, textBoxCaliBy;
        private NumericUpDown numericUpDownSupply;
        private Label axiEditXFlagSupplyPressure, axiEditPort1Flag, axiEditPort2Flag;
        private Label almFeedbackRangeSmall, almPositionOutOfRange_0, almPositionOurOfRange_100, almNoMotionTime,
            almNonSettleTimeOut, almInnerLoopOffsetTimeOut;
        private AxiEditX almFeedbackRangeSmallTemp, almPositionOutOfRange_0Temp, almPositionOurOfRange_100Temp,
            almNoMotionTimeTemp, almNonSettleTimeOutTemp, almInnerLoopOffsetTimeOutTemp;
        private Label labelCalibrationState, labelCalibrationProgress;
        private TextBox textBoxCalibrationState;
        private ProgressBar progressBarCalibrationProgress;
        private AxiAngularGaugeX axiGaugePort1, axiGaugePort2;
        private AxiEditX axiEdit_Port1, axiEditPort2;
        private Label label1ADCountPort1, label1ADCountPort2;
        private TextBox axRzNumericEditXRawPort1, axRzNumericEditXRawPort2;
        private Panel panelDisablePage;
        private Label Requirements, labelPageDisablelHeadline, labelCurrentVersion, labelMinimumRequired, labelDeviceVersion,
            labelDTMVersion, labelPressureSensor, labelPageDisabledDetail;
        private CheckedListBox checkedListBoxDeviceCurrentVersion, checkedListBoxDeviceMinimumRequired,
            checkedListBoxDTMCurrentVersion, checkedListBoxDTMMinimumRequired, checkedListBoxPressureSensor;
        private Button btnLicenseManagement, btn_BackToActuator, buttonStart, buttonAbort, btn_NextToBody;

        // Travel alerts
        private GroupBox groupBoxTravelAlert;
        private Label labelLowSetpoint, labelHighPoint, labelTravelInfo, labelIllustration, labelAlertGeneratedHigh, labelHighSet,
            labelNoAlertRange, labelPosition, labelLowSet, labelAlertGenerated;
        private NumericUpDown numericUpDownLowSetpoint, numericUpDownHighSetpoint;
        private Button bt_Back_To_5, retrieve_Alerts, apply_Alerts, btn_Next_To_7;

        // Soft limits
        private GroupBox groupBoxSoftLimits;
        private Label labelSoftLowSetPoint, labelSoftHighSetPoint, labelTheMaximun, labelIlistration, labelHighLimit,
            labeLSoftPosition, labelLowLimit;
        private NumericUpDown numericUpDownSoftLimitsLow, numericUpDownSoftLimitsHigh;
        private Button bt_Back_To_6, retrieve_SoftLimits, apply_SoftLimits, btn_Next_To_6;

        // Deviation
        private GroupBox groupBoxCommandDeviationConfig;
        private Label labelTolerableError, labelDeviationTimeFrame, labelTime, labelDeviationText, labelIllustrationDev,
            labelUpperAlert, labelDevPlus, labelTolerableErrorBand, labelDevMin, labelLowerAlert, labelDevTime;
        private NumericUpDown numericUpDownDeviationError, numericUpDownDeviationTime;
        private Button bt_Back_To_4, retrieve_Deviation, apply_Deviation, btn_Next_To_PositionCounters;

        // Position counters
        private GroupBox groupBoxTravelAccumulator, groupBoxStrokeCycleCounter, groupBoxPositionCutoffSettings,
            groupBoxUpperPosition, groupBoxLowerCutoff, groupBoxStrokeTimeSettings;
        private Label labelAccTravel, labelTravelEndLimit, labelAccDeadBand, labelStrokeLengthPOsitioner, lblStrokeLengthUnits2,
            labelCycleCount, labelCycleAlertLimit, labelCycleDeadBand;
        private TextBox textBoxTravel, textBoxCycle;
        private NumericUpDown numericTravelLimit, numericDeadBand, numericLength, numericCycleLimit, numericCycleDeadBand,
            numericUpperPCO, numericLowerPCO, numericUpDownStrokeTimeOpen, numericUpDownStrokeTimeClose;
        private RichTextBox richTextBoxUpperText, richTextBoxLowerCutoff, richTextBoxStrokeTimeOpen, richTextBoxStrokeTimeClose;
        private Button button_ResetTravelAcc, button_ResetCycleCounter, button_backToDeviation, buttonRetrieveCounters,
            buttonApplyCounters;

        /// <summary>
        /// Makes every control a control parent (WS_EX_CONTROLPARENT), so Tab moves into nested
        /// containers, as the dashboard does.
        /// </summary>
        private void browseControlTree(Control myControl)
        {
            global::Dashboard.Dashboard.SetControlParent(myControl.Handle);
            foreach (Control control in myControl.Controls)
                browseControlTree(control);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new ToolTip(this.components);
            this.timerRead = new System.Threading.Timer(this.timerRead_Tick, null, Timeout.Infinite, Timeout.Infinite);
            this.timerReadDipSwitches = new System.Threading.Timer(this.timerReadDipSwitches_Tick, null, Timeout.Infinite, Timeout.Infinite);
            this.ReadGenericParamsTimer = new System.Threading.Timer(this.ReadGenericParamsTimer_Tick, null, Timeout.Infinite, Timeout.Infinite);
            this.c1Report1 = new C1.C1Report.C1Report();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.SuspendLayout();

            this.tab_Wizard = Add(this, new TabControl(), 0, 40, 790, 440);
            this.DipSwitches = Page();
            this.Body = Page();
            this.Actuator = Page();
            this.Trim = Page();
            this.Calibration = Page();
            this.Travel = Page();
            this.SoftLimits = Page();
            this.Deviation = Page();
            this.PositionCounter = Page();
            this.tab_Wizard.SelectedIndexChanged += new EventHandler(this.tab_Wizard_SelectedIndexChanged);
            this.Calibration.Click += new EventHandler(this.Calibration_Click);

            this.groupBoxRequiredChecks = Group(this, 0, 483, 260, 85);
            this.checkBox_Dip = Check(this.groupBoxRequiredChecks, 16, this.checkBox_Dip_CheckedChanged);
            this.checkBox_Actuator = Check(this.groupBoxRequiredChecks, 38, this.checkBox_Actuator_CheckedChanged);
            this.checkBox_Calibration = Check(this.groupBoxRequiredChecks, 60, this.checkBox_Calibration_CheckedChanged);
            this.groupBoxWizardProgress = Group(this, 266, 483, 270, 85);
            this.label1WizardProgress = Lbl(this.groupBoxWizardProgress, 8, 20, 254);
            this.progressBar_Wizard = Add(this.groupBoxWizardProgress, new ProgressBar(), 8, 48, 254, 20);
            this.progressBar_Wizard.Maximum = 9;
            this.groupBoxConfigReport = Group(this, 542, 483, 245, 85);
            this.buttonPrint = Btn(this.groupBoxConfigReport, 8, 32, this.buttonPrint_Click);
            this.buttonPrint.Width = 160;

            // Dip switches
            this.groupBoxLocalInterface = Group(this.DipSwitches, 8, 8, 250, 110);
            this.labelLocalOn = Lbl(this.groupBoxLocalInterface, 8, 24, 150);
            this.labelLocalOff = Lbl(this.groupBoxLocalInterface, 8, 70, 150);
            this.labelON = Lbl(this.groupBoxLocalInterface, 165, 18, 70);
            this.axiSwitch_On_Off = Add(this.groupBoxLocalInterface, new AxiSwitchLedX(), 165, 40, 60, 30);
            this.axiSwitch_On_Off.OnChangeUser += new EventHandler(this.axiSwitch_On_Off_OnChangeUser);
            this.labelOFF = Lbl(this.groupBoxLocalInterface, 165, 74, 70);
            this.groupBoxSwitchExplanation = Group(this.DipSwitches, 8, 125, 250, 250);
            this.labelActiveInfo = Lbl(this.groupBoxSwitchExplanation, 8, 20, 234);
            this.labelActiveInfo.Height = 220;
            // Each switch: its title, its two settings, the software switch (left) and the
            // physical switch's LED (right), 56 pixels apart.
            this.groupBoxDIPSettings = Group(this.DipSwitches, 264, 8, 510, 375);
            this.groupBoxActiveSoftware = Group(this.groupBoxDIPSettings, 8, 16, 250, 350);
            Control soft = this.groupBoxActiveSoftware, phys = this.groupBoxDIPSettings;
            this.labelAriAction = Lbl(soft, 8, 18, 230);
            this.labelATO = Lbl(soft, 8, 36, 100);
            this.labelATC = Lbl(soft, 8, 54, 100);
            this.softwareAirAction = Add(soft, new AxiSwitchLedX(), 170, 38, 60, 28);
            this.labelAriActionPos = Lbl(phys, 266, 34, 170);
            this.labelATOPos = Lbl(phys, 266, 52, 100);
            this.labelATCPos = Lbl(phys, 266, 70, 100);
            this.physicalAirAction = Add(phys, new AxiLedRoundX(), 440, 56, 24, 24);
            this.labelCharSet = Lbl(soft, 8, 74, 230);
            this.labelLinear = Lbl(soft, 8, 92, 100);
            this.labelOther = Lbl(soft, 8, 110, 100);
            this.softwareCharSet = Add(soft, new AxiSwitchLedX(), 170, 94, 60, 28);
            this.labelCharSetPos = Lbl(phys, 266, 90, 170);
            this.labelLinearPos = Lbl(phys, 266, 108, 100);
            this.labelOtherPos = Lbl(phys, 266, 126, 100);
            this.physicalCharSet = Add(phys, new AxiLedRoundX(), 440, 112, 24, 24);
            this.labelAutoTune = Lbl(soft, 8, 130, 230);
            this.labelOn2 = Lbl(soft, 8, 148, 100);
            this.labelOff2 = Lbl(soft, 8, 166, 100);
            this.softwareAutoTune = Add(soft, new AxiSwitchLedX(), 170, 150, 60, 28);
            this.labelAutoTunePos = Lbl(phys, 266, 146, 170);
            this.labelOn3 = Lbl(phys, 266, 164, 100);
            this.labelOff3 = Lbl(phys, 266, 182, 100);
            this.physicalAutoTune = Add(phys, new AxiLedRoundX(), 440, 168, 24, 24);
            this.labelValveStability = Lbl(soft, 8, 186, 230);
            this.labelLOwFriction = Lbl(soft, 8, 204, 100);
            this.labelHighFriction = Lbl(soft, 8, 222, 100);
            this.softwareStability = Add(soft, new AxiSwitchLedX(), 170, 206, 60, 28);
            this.labelValveStabilityPos = Lbl(phys, 266, 202, 170);
            this.labelLOwFrictionPos = Lbl(phys, 266, 220, 100);
            this.labelHighFrictionPos = Lbl(phys, 266, 238, 100);
            this.physicalStability = Add(phys, new AxiLedRoundX(), 440, 224, 24, 24);
            this.labelQuickCal = Lbl(soft, 8, 242, 230);
            this.labelAuto = Lbl(soft, 8, 260, 100);
            this.labelJog = Lbl(soft, 8, 278, 100);
            this.softwareQuickCal = Add(soft, new AxiSwitchLedX(), 170, 262, 60, 28);
            this.labelQuickCalPos = Lbl(phys, 266, 258, 170);
            this.labelAutoPos = Lbl(phys, 266, 276, 100);
            this.labelJogPos = Lbl(phys, 266, 294, 100);
            this.physicalQuickCal = Add(phys, new AxiLedRoundX(), 440, 280, 24, 24);
            this.labelSpare = Lbl(soft, 8, 298, 230);
            this.softwareSpare = Add(soft, new AxiSwitchLedX(), 170, 318, 60, 28);
            this.labelSparePos = Lbl(phys, 266, 314, 170);
            this.physicalSpare = Add(phys, new AxiLedRoundX(), 440, 314, 24, 24);
            this.labelPositionerGain = Lbl(phys, 266, 346, 130);
            this.textBoxGainPhysical = Edit(phys, 400, 344, 60, true);
            this.btnBack = Btn(this.DipSwitches, 8, 385, this.btnBack_Click);
            this.retrieve_DS = Btn(this.DipSwitches, 500, 385, this.retrieve_DS_Click);
            this.apply_DS = Btn(this.DipSwitches, 595, 385, this.apply_DS_Click);
            this.btn_Next_To_2 = Btn(this.DipSwitches, 690, 385, this.buttonDipSwitchesNextClick);

            // Valve body
            this.groupBoxValveBody = Group(this.Body, 8, 8, 420, 290);
            Control g = this.groupBoxValveBody;
            this.labelTag = Lbl(g, 8, 22, 170);
            this.textBoxTag = Edit(g, 185, 22, 220, false);
            this.labelSerialNumber = Lbl(g, 8, 48, 170);
            this.textBoxSerialNumber = Edit(g, 185, 48, 220, false);
            this.labelManufacturer = Lbl(g, 8, 74, 170);
            this.comboBoxValveManufacturer = Combo(g, 185, 74, "Fisher", "Jamesbury", "Eng Val", "Other");
            this.labelBodyModel = Lbl(g, 8, 100, 170);
            this.comboBoxValveModel = Combo(g, 185, 100, "EHG ET Chemical", "EHG 75/150/600 Chemical", "EHG ET ANSI Lowflow",
                "EHG ET DIN Lowflow", "ED ET ANSI Lowflow", "ED ET DIN Lowflow", "EAG ET D", "EAG ET A F1", "EAG EZ A L", "EAG EZ A F2",
                "EAG ET A F3", "EAG ET A F4", "EAG EW A F1", "EAG EW A F2", "EAG EW A F3", "EAG EW A F4", "KN E Cage", "KN E Plug",
                "KN R Plug", "KN B Plug", "120B", "120U", "220U", "420U", "420W", "720W", "720WB", "720T", "Not selected",
                "Mark One Ball Valve", "ControlBall Rotary Ball", "ControlBall Segment Ball");
            this.labelBosySize = Lbl(g, 8, 126, 170);
            this.comboBoxBodySize = Combo(g, 185, 126, "NPS 1/4", "DN 6", "NPS 3/8", "NPS 1/2", "DN 10", "NPS 3/4", "DN 15", "NPS 1",
                "DN 25", "NPS 1-1/2", "DN 40", "NPS 2", "DN 50", "NPS3, NPS2 X3", "DN 80", "NPS 4, NPS4, NPS3X4", "DN 100",
                "NPS 6, NPS6X8", "DN150", "NPS 8", "DN 200", "NPS 10", "DN 250", "NPS 12");
            this.labelBosyMaterial = Lbl(g, 8, 152, 170);
            this.comboBoxBodyMaterial = Combo(g, 185, 152, "Carbon Steel", "Stainless Steel", "Monel SS", "Monel CS", "Honeywell",
                "2nd Party Body SS", "2nd Party Body CS", "Control CS", "Control SS", "Control Monel CS", "Control Monel SS",
                "Tungsten Carbide", "Generic");
            this.labelEndConnection = Lbl(g, 8, 178, 170);
            this.comboBoxConnections = Combo(g, 185, 178, "NPT", "Flange", "Clamped", "2nd Party NPT", "2nd Party Flange",
                "2nd Party Clamped", "Generic");
            this.labelFlowDirection = Lbl(g, 8, 204, 170);
            this.comboBoxDirection = Combo(g, 185, 204, "Counter Clockwise", "Clockwise", "2nd Party Counter Clockwise",
                "2nd Party Clockwise", "Control Clockwise", "Generic");
            this.labelPressureClass = Lbl(g, 8, 230, 170);
            this.comboBoxClass = Combo(g, 185, 230, "Class 150", "PN10/16", "Class 300", "PN 25/40", "Class 600", "PN 63/64",
                "Class 900", "PN 100", "Class 1500", "PN 160", "Class 2500", "PN 250", "Class 4500", "PN 320", "Class 150/300",
                "PN 400", "Class 600/900");
            this.labelLeakClass = Lbl(g, 8, 256, 170);
            this.comboBoxLeakClass = Combo(g, 185, 256, "Class I", "Class II", "Class III", "Class IV", "Class V", "Class VI");
            this.bt_Back_To_2 = Btn(this.Body, 8, 385, this.buttonBackClick);
            this.retrieve_Body = Btn(this.Body, 500, 385, this.retrieve_Body_Click);
            this.apply_Body = Btn(this.Body, 595, 385, this.apply_Body_Click);
            this.btn_Next_To_4 = Btn(this.Body, 690, 385, this.buttonNextClick);

            // Actuator
            this.groupBoxACtuatorInfo = Group(this.Actuator, 8, 8, 420, 160);
            g = this.groupBoxACtuatorInfo;
            this.labelActManufacturer = Lbl(g, 8, 22, 170);
            this.comboBoxManufacturer = Combo(g, 185, 22, "Valtek Piston", "Kammer", "Valtek Diaphragm Rotary", "Automax", "NAF",
                "Valtek Diaphragm Linear", "Fisher", "Other");
            this.comboBoxManufacturer.SelectedIndexChanged += new EventHandler(this.comboBoxManufacturer_SelectedIndexChanged);
            this.labelActModel = Lbl(g, 8, 48, 170);
            this.comboBoxActModel = Combo(g, 185, 48);
            this.comboBoxActModel.SelectedIndexChanged += new EventHandler(this.comboBoxActModel_SelectedIndexChanged);
            this.labelActSize = Lbl(g, 8, 74, 170);
            this.numericUpDownSize = Number(g, 185, 74, 0, 10000, 1);
            this.labelActSprintType = Lbl(g, 8, 100, 170);
            this.comboBoxSpringType = Combo(g, 185, 100, "Gs", "Ge", "Ls", "Le", "CNNE", "GNNE", "Unknown");
            this.labelActStyle = Lbl(g, 8, 126, 170);
            this.comboBoxActType = Combo(g, 185, 126, "Spring Diaphragm", "Pneumatic Piston", "Direct Diaphragm", "Rotary Diaphragm",
                "Rotary Piston", "Unknown");
            this.groupBoxActMechanicalPosition = Group(this.Actuator, 8, 175, 420, 115);
            g = this.groupBoxActMechanicalPosition;
            this.labelFailPosition = Lbl(g, 8, 22, 170);
            this.comboBoxFailPosition = Combo(g, 185, 22, "Hold", "Open", "Closed", "Travel");
            this.labelActuationType = Lbl(g, 8, 48, 170);
            this.comboBoxActuationType = Combo(g, 185, 48, "Single Acting", "Double Acting");
            this.labelActNote = Lbl(g, 8, 76, 400);
            this.labelActNote.Height = 32;
            this.groupBoxUnits = Group(this.Actuator, 432, 8, 346, 110);
            g = this.groupBoxUnits;
            this.labelActUOM = Lbl(g, 8, 22, 140);
            this.comboBoxActPressUnits = Combo(g, 150, 22, "psi", "bar", "kg/cm²", "Kpa");
            this.labelTempUOM = Lbl(g, 8, 48, 140);
            this.comboBoxTemperatureUnits = Combo(g, 150, 48, "°F", "°C");
            this.labelTravelUOM = Lbl(g, 8, 74, 140);
            this.comboBoxTravelUnits = Combo(g, 150, 74, "in", "mm");
            this.bt_Back_To_1 = Btn(this.Actuator, 8, 385, this.buttonBackClick);
            this.retrieve_ActuatorInfo = Btn(this.Actuator, 500, 385, this.retrieve_ActuatorInfo_Click);
            this.apply_ActuatorInfo = Btn(this.Actuator, 595, 385, this.apply_ActuatorInfo_Click);
            this.btn_Next_To_3 = Btn(this.Actuator, 690, 385, this.buttonNextActuator);

            // Trim
            this.groupBoxTrimInfo = Group(this.Trim, 8, 8, 480, 210);
            g = this.groupBoxTrimInfo;
            this.labelNumberSize = Lbl(g, 8, 22, 170);
            this.comboBoxTrimSize = Combo(g, 185, 22, "NOT APPLICABLE", "300I", "300II", "300III", "DN1", "DN2", "DN3", "V300I",
                "V300II", "V300III", "DN4", "DN5", "DN6", "DN7", "DN8", "600I", "600II", "600III", "600IV", "600V", "300V", "V300V",
                "QC", "MC", "PC", "DN47", "DN68");
            this.labelTrimChar = Lbl(g, 8, 48, 170);
            this.comboBoxTrimChar = Combo(g, 185, 48, "Equal Percentage", "Linear", "Quick Open", "Modified Equal Percent", "Generic");
            this.labelTrimType = Lbl(g, 8, 74, 170);
            this.comboBoxTrimType = Combo(g, 185, 74, "Double Ported C & E", "Single Port Trim", "Cage Trim", "Cage-Pow. Close",
                "Scented/Pinned", "Cryogenic", "Keyed P-Guide", "Cage-Anti Cavitation", "Pinned W/guide Rings", "Cage-Whisper Trim",
                "1098-EGR (Lo-dB)", "Cage-DIN", "Seat Guide Cage", "Low Flow Plug");
            this.labelTrimMaterial = Lbl(g, 8, 100, 170);
            this.comboBoxMaterial = Combo(g, 185, 100, "304 Stainless", "316 Stainless", "410 Stainless", "K Monel", "LCB", "Generic");
            this.labelStrokeLength = Lbl(g, 8, 126, 170);
            this.numericUpDownStrokeLength = Number(g, 185, 126, 0, 1000, 2);
            this.lblStrokeLengthUnits = Lbl(g, 310, 126, 60);
            this.labelSteam = Lbl(g, 8, 152, 170);
            this.numericUpDownStemDia = Number(g, 185, 152, 0, 1000, 2);
            this.labelPackingStyle = Lbl(g, 8, 178, 170);
            this.comboBoxPacking = Combo(g, 185, 178, "PTFE", "PTFE Graphite", "PTFE Carbon", "PTFE Bronze", "Graphite", "Generic");
            this.bt_Back_To_3 = Btn(this.Trim, 8, 385, this.buttonBackClick);
            this.retrieve_Trim = Btn(this.Trim, 500, 385, this.retrieve_Trim_Click);
            this.apply_Trim = Btn(this.Trim, 595, 385, this.apply_Trim_Click);
            this.btn_Next_To_5 = Btn(this.Trim, 690, 385, this.buttonNextClick);

            // Calibration
            this.groupBoxCalibrationConsole = Group(this.Calibration, 8, 8, 420, 130);
            g = this.groupBoxCalibrationConsole;
            this.labelDate = Lbl(g, 8, 22, 170);
            this.textBoxLastDate = Edit(g, 185, 22, 220, true);
            this.labelLast = Lbl(g, 8, 48, 170);
            this.textBoxLastCalBy = Edit(g, 185, 48, 220, true);
            this.labelToday = Lbl(g, 8, 74, 170);
            this.textBoxTodayDate = Edit(g, 185, 74, 220, false);
            this.labelNew = Lbl(g, 8, 100, 170);
            this.textBoxCaliBy = Edit(g, 185, 100, 220, false);
            this.groupBoxSupplyPressure = Group(this.Calibration, 8, 143, 420, 55);
            this.labelPressure = Lbl(this.groupBoxSupplyPressure, 8, 22, 170);
            this.numericUpDownSupply = Number(this.groupBoxSupplyPressure, 185, 22, 0, 10000, 1);
            this.labelUnits = Lbl(this.groupBoxSupplyPressure, 310, 22, 90);
            this.groupBoxMonitorCalibrationFlags = Group(this.Calibration, 8, 203, 420, 170);
            g = this.groupBoxMonitorCalibrationFlags;
            this.axiEditXFlagSupplyPressure = Flag(g, 8, 20, 400, "Supply Pressure");
            this.axiEditPort1Flag = Flag(g, 8, 44, 400, "Port 1");
            this.axiEditPort2Flag = Flag(g, 8, 68, 400, "Port 2");
            this.almFeedbackRangeSmall = Flag(g, 8, 96, 198, "Feedback range too small");
            this.almPositionOutOfRange_0 = Flag(g, 210, 96, 198, "Position out of range 0%");
            this.almPositionOurOfRange_100 = Flag(g, 8, 120, 198, "Position out of range 100%");
            this.almNoMotionTime = Flag(g, 210, 120, 198, "No motion time-out");
            this.almNonSettleTimeOut = Flag(g, 8, 144, 198, "Non-settle time-out");
            this.almInnerLoopOffsetTimeOut = Flag(g, 210, 144, 198, "Inner-loop offset time-out");
            this.almFeedbackRangeSmallTemp = new AxiEditX();
            this.almPositionOutOfRange_0Temp = new AxiEditX();
            this.almPositionOurOfRange_100Temp = new AxiEditX();
            this.almNoMotionTimeTemp = new AxiEditX();
            this.almNonSettleTimeOutTemp = new AxiEditX();
            this.almInnerLoopOffsetTimeOutTemp = new AxiEditX();
            this.groupBoxMonitorCalibrationState = Group(this.Calibration, 432, 263, 346, 95);
            g = this.groupBoxMonitorCalibrationState;
            this.labelCalibrationState = Lbl(g, 8, 24, 120);
            this.textBoxCalibrationState = Edit(g, 130, 22, 205, true);
            this.textBoxCalibrationState.Tag = "0";
            this.labelCalibrationProgress = Lbl(g, 8, 56, 120);
            this.progressBarCalibrationProgress = Add(g, new ProgressBar(), 130, 56, 205, 20);
            this.progressBarCalibrationProgress.Maximum = 27;
            this.groupBoxPressurePorts = Group(this.Calibration, 432, 8, 346, 250);
            this.label1ADCountPort1 = Lbl(this.groupBoxPressurePorts, 10, 222, 70);
            this.axRzNumericEditXRawPort1 = Edit(this.groupBoxPressurePorts, 82, 220, 80, true);
            this.label1ADCountPort2 = Lbl(this.groupBoxPressurePorts, 178, 222, 70);
            this.axRzNumericEditXRawPort2 = Edit(this.groupBoxPressurePorts, 250, 220, 80, true);
            this.axiGaugePort1 = Add(this.Calibration, new AxiAngularGaugeX(), 442, 28, 160, 160);
            this.axiGaugePort2 = Add(this.Calibration, new AxiAngularGaugeX(), 610, 28, 160, 160);
            this.axiEdit_Port1 = Add(this.Calibration, new AxiEditX(), 477, 195, 90, 22);
            this.axiEditPort2 = Add(this.Calibration, new AxiEditX(), 645, 195, 90, 22);
            this.panelDisablePage = Add(this.Calibration, new Panel(), 432, 8, 346, 250);
            g = this.panelDisablePage;
            this.Requirements = Lbl(g, 8, 4, 330);
            this.labelPageDisablelHeadline = Lbl(g, 8, 24, 330);
            this.labelPageDisablelHeadline.Height = 32;
            this.labelCurrentVersion = Lbl(g, 140, 58, 95);
            this.labelMinimumRequired = Lbl(g, 240, 58, 100);
            this.labelDeviceVersion = Lbl(g, 8, 78, 130);
            this.checkedListBoxDeviceCurrentVersion = Add(g, new CheckedListBox(), 140, 78, 95, 56);
            this.checkedListBoxDeviceMinimumRequired = Add(g, new CheckedListBox(), 240, 78, 95, 56);
            this.labelDTMVersion = Lbl(g, 8, 138, 130);
            this.checkedListBoxDTMCurrentVersion = Add(g, new CheckedListBox(), 140, 138, 95, 40);
            this.checkedListBoxDTMMinimumRequired = Add(g, new CheckedListBox(), 240, 138, 95, 40);
            this.labelPressureSensor = Lbl(g, 8, 182, 130);
            this.checkedListBoxPressureSensor = Add(g, new CheckedListBox(), 140, 182, 195, 24);
            this.checkedListBoxPressureSensor.Items.Add("Pressure sensor board");
            this.labelPageDisabledDetail = Lbl(g, 8, 206, 200);
            this.labelPageDisabledDetail.Height = 42;
            this.btnLicenseManagement = Btn(g, 210, 212, this.btnLicenseManagement_Click);
            this.btnLicenseManagement.Width = 130;
            this.btn_BackToActuator = Btn(this.Calibration, 8, 385, this.buttonBackClick);
            this.buttonStart = Btn(this.Calibration, 500, 385, this.buttonStart_Click);
            this.buttonAbort = Btn(this.Calibration, 595, 385, this.buttonAbort_Click);
            this.buttonAbort.Enabled = false;
            this.btn_NextToBody = Btn(this.Calibration, 690, 385, this.buttonNextClick);

            // Travel alerts
            this.groupBoxTravelAlert = Group(this.Travel, 8, 8, 770, 250);
            g = this.groupBoxTravelAlert;
            this.labelLowSetpoint = Lbl(g, 8, 22, 170);
            this.numericUpDownLowSetpoint = Number(g, 185, 22, -100, 200, 2);
            this.numericUpDownLowSetpoint.ValueChanged += new EventHandler(this.numericUpDownLowSetpoint_ValueChanged);
            this.labelHighPoint = Lbl(g, 8, 48, 170);
            this.numericUpDownHighSetpoint = Number(g, 185, 48, -100, 200, 2);
            this.numericUpDownHighSetpoint.ValueChanged += new EventHandler(this.numericUpDownHighSetpoint_ValueChanged);
            this.labelTravelInfo = Lbl(g, 8, 80, 400);
            this.labelTravelInfo.Height = 80;
            this.labelIllustration = Lbl(g, 430, 22, 330);
            this.labelAlertGeneratedHigh = Lbl(g, 430, 48, 330);
            this.labelHighSet = Lbl(g, 430, 72, 330);
            this.labelNoAlertRange = Lbl(g, 430, 96, 330);
            this.labelPosition = Lbl(g, 430, 120, 330);
            this.labelLowSet = Lbl(g, 430, 144, 330);
            this.labelAlertGenerated = Lbl(g, 430, 168, 330);
            this.bt_Back_To_5 = Btn(this.Travel, 8, 385, this.buttonBackClick);
            this.retrieve_Alerts = Btn(this.Travel, 500, 385, this.retrieve_Alerts_Click);
            this.apply_Alerts = Btn(this.Travel, 595, 385, this.apply_Alerts_Click);
            this.btn_Next_To_7 = Btn(this.Travel, 690, 385, this.buttonNextClick);

            // Soft limits
            this.groupBoxSoftLimits = Group(this.SoftLimits, 8, 8, 770, 250);
            g = this.groupBoxSoftLimits;
            this.labelSoftLowSetPoint = Lbl(g, 8, 22, 170);
            this.numericUpDownSoftLimitsLow = Number(g, 185, 22, -100, 200, 2);
            this.numericUpDownSoftLimitsLow.ValueChanged += new EventHandler(this.numericUpDownSoftLimitsLow_ValueChanged);
            this.labelSoftHighSetPoint = Lbl(g, 8, 48, 170);
            this.numericUpDownSoftLimitsHigh = Number(g, 185, 48, -100, 200, 2);
            this.numericUpDownSoftLimitsHigh.ValueChanged += new EventHandler(this.numericUpDownSoftLimitsHigh_ValueChanged);
            this.labelTheMaximun = Lbl(g, 8, 80, 400);
            this.labelTheMaximun.Height = 80;
            this.labelIlistration = Lbl(g, 430, 22, 330);
            this.labelHighLimit = Lbl(g, 430, 48, 330);
            this.labeLSoftPosition = Lbl(g, 430, 72, 330);
            this.labelLowLimit = Lbl(g, 430, 96, 330);
            this.bt_Back_To_6 = Btn(this.SoftLimits, 8, 385, this.buttonBackClick);
            this.retrieve_SoftLimits = Btn(this.SoftLimits, 500, 385, this.retrieve_SoftLimits_Click);
            this.apply_SoftLimits = Btn(this.SoftLimits, 595, 385, this.apply_SoftLimits_Click);
            this.btn_Next_To_6 = Btn(this.SoftLimits, 690, 385, this.buttonNextClick);

            // Deviation
            this.groupBoxCommandDeviationConfig = Group(this.Deviation, 8, 8, 770, 250);
            g = this.groupBoxCommandDeviationConfig;
            this.labelTolerableError = Lbl(g, 8, 22, 170);
            this.numericUpDownDeviationError = Number(g, 185, 22, 0, 100, 2);
            this.labelDeviationTimeFrame = Lbl(g, 8, 48, 170);
            this.numericUpDownDeviationTime = Number(g, 185, 48, 0, 1000, 2);
            this.labelTime = Lbl(g, 310, 48, 90);
            this.labelDeviationText = Lbl(g, 8, 80, 400);
            this.labelDeviationText.Height = 80;
            this.labelIllustrationDev = Lbl(g, 430, 22, 330);
            this.labelUpperAlert = Lbl(g, 430, 48, 330);
            this.labelDevPlus = Lbl(g, 430, 72, 330);
            this.labelTolerableErrorBand = Lbl(g, 430, 96, 330);
            this.labelDevMin = Lbl(g, 430, 120, 330);
            this.labelLowerAlert = Lbl(g, 430, 144, 330);
            this.labelDevTime = Lbl(g, 430, 168, 330);
            this.bt_Back_To_4 = Btn(this.Deviation, 8, 385, this.buttonBackClick);
            this.retrieve_Deviation = Btn(this.Deviation, 500, 385, this.retrieve_Deviation_Click);
            this.apply_Deviation = Btn(this.Deviation, 595, 385, this.apply_Deviation_Click);
            this.btn_Next_To_PositionCounters = Btn(this.Deviation, 690, 385, this.buttonNextClick);

            // Position counters
            this.groupBoxTravelAccumulator = Group(this.PositionCounter, 8, 8, 420, 165);
            g = this.groupBoxTravelAccumulator;
            this.labelAccTravel = Lbl(g, 8, 22, 170);
            this.textBoxTravel = Edit(g, 185, 22, 120, true);
            this.labelTravelEndLimit = Lbl(g, 8, 48, 170);
            this.numericTravelLimit = Number(g, 185, 48, 0, uint.MaxValue, 2);
            this.labelAccDeadBand = Lbl(g, 8, 74, 170);
            this.numericDeadBand = Number(g, 185, 74, 0, 100, 2);
            this.labelStrokeLengthPOsitioner = Lbl(g, 8, 100, 170);
            this.numericLength = Number(g, 185, 100, 0, 1000, 2);
            this.lblStrokeLengthUnits2 = Lbl(g, 310, 100, 60);
            this.button_ResetTravelAcc = Btn(g, 185, 128, this.button_ResetTravelAcc_Click);
            this.groupBoxStrokeCycleCounter = Group(this.PositionCounter, 432, 8, 346, 140);
            g = this.groupBoxStrokeCycleCounter;
            this.labelCycleCount = Lbl(g, 8, 22, 140);
            this.textBoxCycle = Edit(g, 150, 22, 120, true);
            this.labelCycleAlertLimit = Lbl(g, 8, 48, 140);
            this.numericCycleLimit = Number(g, 150, 48, 0, uint.MaxValue, 0);
            this.labelCycleDeadBand = Lbl(g, 8, 74, 140);
            this.numericCycleDeadBand = Number(g, 150, 74, 0, 100, 2);
            this.button_ResetCycleCounter = Btn(g, 150, 102, this.button_ResetCycleCounter_Click);
            this.groupBoxPositionCutoffSettings = Group(this.PositionCounter, 8, 180, 420, 190);
            this.groupBoxUpperPosition = Group(this.groupBoxPositionCutoffSettings, 8, 20, 198, 160);
            this.richTextBoxUpperText = Add(this.groupBoxUpperPosition, new RichTextBox(), 8, 20, 182, 95);
            this.richTextBoxUpperText.ReadOnly = true;
            this.numericUpperPCO = Number(this.groupBoxUpperPosition, 8, 125, -100, 200, 2);
            this.groupBoxLowerCutoff = Group(this.groupBoxPositionCutoffSettings, 214, 20, 198, 160);
            this.richTextBoxLowerCutoff = Add(this.groupBoxLowerCutoff, new RichTextBox(), 8, 20, 182, 95);
            this.richTextBoxLowerCutoff.ReadOnly = true;
            this.numericLowerPCO = Number(this.groupBoxLowerCutoff, 8, 125, -100, 200, 2);
            this.groupBoxStrokeTimeSettings = Group(this.PositionCounter, 432, 155, 346, 165);
            g = this.groupBoxStrokeTimeSettings;
            this.richTextBoxStrokeTimeOpen = Add(g, new RichTextBox(), 8, 20, 200, 65);
            this.richTextBoxStrokeTimeOpen.ReadOnly = true;
            this.numericUpDownStrokeTimeOpen = Number(g, 215, 20, 0, 1000, 2);
            this.richTextBoxStrokeTimeClose = Add(g, new RichTextBox(), 8, 92, 200, 65);
            this.richTextBoxStrokeTimeClose.ReadOnly = true;
            this.numericUpDownStrokeTimeClose = Number(g, 215, 92, 0, 1000, 2);
            this.button_backToDeviation = Btn(this.PositionCounter, 8, 385, this.buttonBackClick);
            this.buttonRetrieveCounters = Btn(this.PositionCounter, 595, 385, this.buttonRetrieveCounters_Click);
            this.buttonApplyCounters = Btn(this.PositionCounter, 690, 385, this.buttonApplyCounters_Click);

            this.Name = "ConfigurationWizard";
            this.Size = new Size(790, 570);
            this.ResumeLayout(false);
        }

        private TabPage Page()
        {
            TabPage page = new TabPage();
            this.tab_Wizard.TabPages.Add(page);
            return page;
        }

        private static T Add<T>(Control parent, T control, int x, int y, int width, int height) where T : Control
        {
            control.SetBounds(x, y, width, height);
            parent.Controls.Add(control);
            return control;
        }

        private static GroupBox Group(Control parent, int x, int y, int width, int height)
        {
            return Add(parent, new GroupBox(), x, y, width, height);
        }

        private static Label Lbl(Control parent, int x, int y, int width)
        {
            return Add(parent, new Label(), x, y, width, 18);
        }

        private static Label Flag(Control parent, int x, int y, int width, string text)
        {
            Label flag = Add(parent, new Label(), x, y, width, 20);
            flag.Text = text;
            flag.BorderStyle = BorderStyle.FixedSingle;
            return flag;
        }

        private static TextBox Edit(Control parent, int x, int y, int width, bool readOnly)
        {
            TextBox box = Add(parent, new TextBox(), x, y, width, 21);
            box.ReadOnly = readOnly;
            return box;
        }

        private static ComboBox Combo(Control parent, int x, int y, params object[] items)
        {
            ComboBox combo = Add(parent, new ComboBox(), x, y, 220, 21);
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Items.AddRange(items);
            return combo;
        }

        private static NumericUpDown Number(Control parent, int x, int y, decimal minimum, decimal maximum, int decimals)
        {
            NumericUpDown number = Add(parent, new NumericUpDown(), x, y, 120, 21);
            number.Minimum = minimum;
            number.Maximum = maximum;
            number.DecimalPlaces = decimals;
            return number;
        }

        private static Button Btn(Control parent, int x, int y, EventHandler click)
        {
            Button button = Add(parent, new Button(), x, y, 90, 25);
            button.Click += click;
            return button;
        }

        private static CheckBox Check(Control parent, int y, EventHandler checkedChanged)
        {
            CheckBox box = Add(parent, new CheckBox(), 8, y, 260, 20);
            box.Enabled = false;
            box.CheckedChanged += checkedChanged;
            return box;
        }
    }
}
