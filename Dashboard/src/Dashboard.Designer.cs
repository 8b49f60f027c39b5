using System;
using System.Drawing;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using log4net;
using SDKTYPELIBLib;

namespace Dashboard
{
	public class Dashboard : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, STDGUITYPELIBLib.ISTDGUIModuleNavigate
	{
		#region Window Control Code
		private const int _ciGWL_EXSTYLE = -20;
		private const int _ciWS_EX_CONTROLPARENT = 0x10000;
		
		[System.Runtime.InteropServices.DllImport("user32", EntryPoint="GetWindowLong")]
		private static extern int GetWindowLongA(IntPtr hWnd, int index);
		
		[System.Runtime.InteropServices.DllImport("User32", EntryPoint="SetWindowLong")]
		private static extern int SetWindowLong(IntPtr hWnd, int index, int iValue );
		
		public static void SetControlParent(IntPtr iptrWinHandle)
		{
			// WS_EX_CONTROLPARENT is a Win32 window style: elsewhere (Mono) there is no user32 to set it in.
			if(iptrWinHandle != IntPtr.Zero && Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				int liVal;
				liVal = GetWindowLongA(iptrWinHandle, _ciGWL_EXSTYLE);

				liVal = liVal | _ciWS_EX_CONTROLPARENT;
				liVal = SetWindowLong(iptrWinHandle, _ciGWL_EXSTYLE, liVal);
			}
		}

		private void browseControlTree(Control myControl)
		{
			SetControlParent(myControl.Handle);
			if (myControl.Controls!=null)
			{
				foreach(Control control in myControl.Controls)
				{
					browseControlTree(control);	
				}
			}
		}
		#endregion

		private const byte c_bPressUnitPsi = 6;
		private const byte c_bPressUnitBar = 7;
		private const byte c_bPressUnitKGCM = 10;
		private const byte c_bPressUnitKpa = 12;
		private const byte c_bTravelFlagDeviationAlert = 1;
		private const ushort c_bFinalPositionAddress = 2015;
		private const byte c_bFinalPositionValue = 2;
		private const byte c_bTempUnitC = 32;
		private const byte c_bTempUnitF = 33;
		private const short c_sTempMaxC = 65;
		private const short c_sTempMaxF = 150;
		private const int c_hObserverActualMode = 0;
		private const string c_sVarActualMode = "XDTB_MAIN.0.MODE_BLK.ACTUAL";
		private const int c_hObserverUserMode = 1;
		private const string c_sVarUserMode = "__DDC_ADDONS.0.__DDC__FDTUSERLEVEL";
		private const int c_hObserverSOFTSTOP_HIGH = 2;
		private const string c_sVarSOFTSTOP_HIGH = "XDTB_MAIN.0.STOP_HI_POS";
		private const int c_hObserverSOFTSTOP_LOW = 3;
		private const string c_sVarSOFTSTOP_LOW = "XDTB_MAIN.0.STOP_LO_POS";
		private const int c_hObserverFINAL_VALUE_CUTOFF_HI = 4;
		private const string c_sVarFINAL_VALUE_CUTOFF_HI = "XDTB_MAIN.0.FINAL_VALUE_CUTOFF_HI";
		private const int c_hObserverFINAL_VALUE_CUTOFF_LO = 5;
		private const string c_sVarFINAL_VALUE_CUTOFF_LO = "XDTB_MAIN.0.FINAL_VALUE_CUTOFF_LO";
		private const int c_hObserverFINAL_VALUE_VALUE = 6;
		private const string c_sVarFINAL_VALUE_VALUE = "XDTB_MAIN.0.FINAL_VALUE.VALUE";
		private const int c_hObserverPOSALERT_HIGH = 7;
		private const string c_sVarPOSALERT_HIGH = "XDTB_MAIN.0.POS_ALERT_HI";
		private const int c_hObserverPOSALERT_LOW = 8;
		private const string c_sVarPOSALERT_LOW = "XDTB_MAIN.0.POS_ALERT_LO";
		private const int c_hObserverERROR = 9;
		private const string c_sVarERROR = "XDTB_MAIN.0.DEVIATION_VALUE";
		private const int c_hObserverPRESS_UNITS_VALUE = 10;
		private const string c_sVarPRESS_UNITS_VALUE = "XDTB_MAIN.0.PRESSURE_UNITS";
		private const int c_hObserverPRESS_UNITS_ENUMS = 11;
		private const string c_sVarPRESS_UNITS_ENUMS = "XDTB_MAIN.0.PRESSURE_UNITS";
		private const int c_hObserverSUPPLY_PRESSURE = 12;
		private const string c_sVarSUPPLY_PRESSURE = "XDTB_MAIN.0.PRESSURE_SUPPLY";
		private const int c_hObserverPORT_1_PRESSURE = 13;
		private const string c_sVarPORT_1_PRESSURE = "XDTB_MAIN.0.PRESSURE_PORT_A";
		private const int c_hObserverPORT_2_PRESSURE = 14;
		private const string c_sVarPORT_2_PRESSURE = "XDTB_MAIN.0.PRESSURE_PORT_B";
		private const int c_hObserverTEMP_UNITS_VALUE = 15;
		private const string c_sVarTEMP_UNITS_VALUE = "XDTB_MAIN.0.INTERNAL_TEMP_UNITS";
		private const int c_hObserverTEMP_UNITS_ENUMS = 16;
		private const string c_sVarTEMP_UNITS_ENUMS = "XDTB_MAIN.0.INTERNAL_TEMP_UNITS";
		private const int c_hObserverTEMPERATURE = 17;
		private const string c_sVarTEMPERATURE = "XDTB_MAIN.0.INTERNAL_TEMP";
		private const int c_hObserverFINAL_POSITION_VALUE = 18;
		private const string c_sVarFINAL_POSITION_VALUE = "XDTB_MAIN.0.FINAL_POSITION_VALUE.VALUE";
		private const int c_hObserverGENERIC_PARM_VAL = 19;
		private const string c_sVarGENERIC_PARM_VAL = "XDTB_TECH.0.GENERIC_PARM_VAL";
		private const int c_hObserverAO_BLK_MODE = 20;
		private const string c_sVarAO_BLK_MODE = "__ANALOG_OUTPUT_BLOCK.0.MODE_BLK.ACTUAL";
		private const int c_hObserverNODE_ADDRESS = 21;
		private const string c_sVarNODE_ADDRESS = "__DDC_ADDONS.0.NODE_ADDRESS";
		private const int c_hObserverPOSDEV_DEADBAND = 22;
		private const string c_sVarPOSDEV_DEADBAND = "XDTB_MAIN.0.POS_DEADBAND";
		private const int c_hObserverWorstValve = 23;
		private const string c_sVarWorstValve = "XDTB_MD.0.WORST_VALVE_HEALTH";
		private const int c_hObserverWorstActuatorHealth = 24;
		private const string c_sVarWorstActuatorHealth = "XDTB_MD.0.WORST_ACTUATOR_HEALTH";
		private const int c_hObserverWorstPositionerHealth = 25;
		private const string c_sVarWorstPositionerHealth = "XDTB_MD.0.WORST_POSITIONER_HEALTH";
		private const int c_hObserverWorstCTRLHealth = 26;
		private const string c_sVarWorstCTRLHealth = "XDTB_MD.0.WORST_CONTROL_HEALTH";
		private const int c_hObserverADVANCE_CONFIGURATION = 27;
		private const string c_sVarADVANCE_CONFIGURATION = "XDTB_MD.0.LD_MD_MODE";
		private const int c_hObserverCONTROL_CONFIG = 28;
		private const string c_sVarCONTROL_CONFIG = "XDTB_MAIN.0.CONTROL_CONFIG";
		private const int c_hObserverCONFIGURATION_STATUS = 29;
		private const string c_sVarCONFIGURATION_STATUS = "XDTB_TECH.0.CONFIGURATION_STATUS";
		private const int c_hObserverUSER_INTERFACE_INSTANT = 30;
		private const string c_sVarUSER_INTERFACE_INSTANT = "XDTB_TECH.0.USER_INTERFACE_INSTANT";
		private const int c_hObserverUSER_INTERFACE_ACTIVE = 31;
		private const string c_sVarUSER_INTERFACE_ACTIVE = "XDTB_TECH.0.USER_INTERFACE_ACTIVE";
		private const int c_hObserverWORKING_SETPOINT = 32;
		private const string c_sVarWORKING_SETPOINT = "XDTB_MAIN.0.WORKING_SP";
		private const int c_hObserverSUPPLYPRESSUREHIGHSTARTLIMIT = 33;
		private const string c_sVarSUPPLYPRESSUREHIGHSTARTLIMIT = "XDTB_MD.0.SUPPLY_PRESSURE_HIGH_START_LIMIT";
		private const int c_hObserverSUPPLYPRESSURELOWSTARTLIMIT = 34;
		private const string c_sVarSUPPLYPRESSURELOWSTARTLIMIT = "XDTB_MD.0.SUPPLY_PRESSURE_LOW_START_LIMIT";
		private const int c_hObserverSUPPLYPRESSURELOWENDLIMIT = 35;
		private const string c_sVarSUPPLYPRESSURELOWENDLIMIT = "XDTB_MD.0.SUPPLY_PRESSURE_LOW_END_LIMIT";
		private const string c_VarNameTestMode = "XDTB_MAIN.0.TEST_MODE";
		private const string c_BlockName = "XDTB_MAIN.0.";
		private const int c_enableDiagMode = 1;
		private const char c_enterChar = '\r';

		private System.Windows.Forms.Panel panelProDashboard;
		private System.Windows.Forms.Panel panelBasicDashBoard;
		private System.Windows.Forms.GroupBox groupBoxPressure;
		private System.Windows.Forms.TextBox textBoxPressureSupply;
		private System.Windows.Forms.TextBox textBoxPressurePort1;
		private System.Windows.Forms.TextBox textBoxPressurePort2;
		private System.Windows.Forms.Label labelSupplyPressure;
		private System.Windows.Forms.Label labelPressurePort1;
		private System.Windows.Forms.Label labelPressurePort2;
		private System.Windows.Forms.GroupBox groupBoxDeviceAmbientTemperature;
		private System.Windows.Forms.Label labelTemperature;
		private System.Windows.Forms.TextBox textBoxTemperature;
		private System.Windows.Forms.GroupBox groupDipSwitchConfiguration;
		private AxisAnalogLibrary.AxiEditX axiEditX27;
		private AxisAnalogLibrary.AxiEditX axiEditX26;
		private AxisAnalogLibrary.AxiEditX axiEditX25;
		private AxisAnalogLibrary.AxiEditX axiEditX24;
		private AxisAnalogLibrary.AxiEditX axiEditX22;
		private AxisAnalogLibrary.AxiEditX axiEditX21;
		private AxisAnalogLibrary.AxiEditX axiEditX20;
		private AxisAnalogLibrary.AxiEditX axiEditX19;
		private AxisAnalogLibrary.AxiEditX axiEditX18;
		private AxisAnalogLibrary.AxiEditX axiEditX17;
		private System.Windows.Forms.Label labelPressureSupplyUnit;
		private System.Windows.Forms.Label labelPressurePort1Unit;
		private System.Windows.Forms.Label labelPressurePort2Unit;
		private System.Windows.Forms.Label labelTemperatureUnit;
		private AxisAnalogLibrary.AxiEditX axiEditDipSwitchedDiffer;
		private AxisDigitalLibrary.AxiLedRoundX axiLedLocalSwitchedDisabled;
		private System.Windows.Forms.GroupBox groupBox2;
		private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeXFinalValue;
		private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeXPosition;
		private AxisAnalogLibrary.AxiAnalogDisplayX axiAnalogDisplayXDeviation;
		private AxisAnalogLibrary.AxiEditX axiEditXSupplyPressure;
		private AxisAnalogLibrary.AxiAngularGaugeX axiAngularGaugeXSupplyPressure;
		private AxisAnalogLibrary.AxiAngularGaugeX axiAngularGaugeXPort2;
		private AxisAnalogLibrary.AxiAngularGaugeX axiAngularGaugeXPort1;
		private AxisAnalogLibrary.AxiEditX axiEditXPort1;
		private AxisAnalogLibrary.AxiEditX axiEditXPort2;
		private AxisAnalogLibrary.AxiAnalogDisplayX axiAnalogDisplayXTemp;
		private AxisAnalogLibrary.AxiThermometerX axiThermometerXTemp;
		private AxisAnalogLibrary.AxiEditX axiEditXNodeAddress;
		private AxisAnalogLibrary.AxiEditX axiEditXAOMode;
		private AxisAnalogLibrary.AxiEditX axiEditXXducerMode;
		private System.Windows.Forms.TextBox axiAnalogDisplayXCommand;
		private System.Windows.Forms.TextBox axiAnalogDisplayXPosition;
		private System.Windows.Forms.ToolTip toolTip1;
		private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeX1;
		private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeX2;
		private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeX3;
		private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeX4;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstControl;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstPositioner;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstValve;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstControlRed;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstActuatorRed;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstPositionerRed;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstValveRed;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstActuator;
		private System.Windows.Forms.Button buttonControlHealth;
		private System.Windows.Forms.Button buttonActuatorHealth;
		private System.Windows.Forms.Button buttonPositionerHealth;
		private System.Windows.Forms.Button buttonValveHealth;
		private System.Windows.Forms.Label labelPositionUnits;
		private System.Windows.Forms.Label labelComandUnits;
		private System.Windows.Forms.GroupBox groupBoxWarning;
		private System.Windows.Forms.GroupBox groupBoxHealthy;
		private System.Windows.Forms.GroupBox groupBoxAlarm;
		private System.Windows.Forms.GroupBox groupBoxStatusHealth;
		private System.Windows.Forms.Label labelValve;
		private System.Windows.Forms.Label labelPos;
		private System.Windows.Forms.Label labelControl;
		private System.Windows.Forms.Label labeAct;
		private System.Windows.Forms.GroupBox groupBoxPressureGauges;
		private System.Windows.Forms.GroupBox GroupBoxTemp;
		private System.Windows.Forms.Label labelCom;
		private System.Windows.Forms.Label labelPosition;
		private System.Windows.Forms.Label labelDeviation;
		private System.Windows.Forms.Label labelAOMode;
		private System.Windows.Forms.Label labelXDUCER;
		private System.Windows.Forms.Label labelNODE;
		private System.Windows.Forms.GroupBox groupBoxStatus;
		private System.Windows.Forms.Label labelLocalDipS;
		private System.Windows.Forms.Label labelDiffer;
		private System.Windows.Forms.Label labelAIRACTION;
		private System.Windows.Forms.Label labelChar;
		private System.Windows.Forms.Label labelAutoTune;
		private System.Windows.Forms.Label labelStability;
		private System.Windows.Forms.Label labelQCal;
		private System.ComponentModel.IContainer components;

		private STDGUITYPELIBLib.ISTDGUIModuleNavigateCB pGUICallback;
		private int workingSetpointIndex;

		private static ILog log = null;
		private System.Collections.Hashtable _pressUnitItems = null;
		private System.Collections.Hashtable _tempUnitItems = null;
		private bool _receivedFirstPositionUpdate = false;
		private bool _IsDashboardActive = true;
		private bool _xducerOOS = false;
		private byte _pressureUnit = 0;
		private bool _deviationAlert = false;
		private float _deviation = 0;
		private float _posdevDeadband = 0;
		private ushort dipInstant = 0;
		private ushort dipActive = 0;

		private double supplyPressureHighStartLimit = System.Int16.MaxValue;
		private double supplyPressureLowStartLimit = 0.0;
		private double supplyPressureLowEndLimit = 0.0;

		static Dashboard()
		{
			LogHelper.Helper.setUpLogging();
			log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.FullName);
			
		}

		public Dashboard()
		{
			log.Info("Starting Page");
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			browseControlTree(this);

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{ 
		 components = new System.ComponentModel.Container();
    System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof (Dashboard));
    this.groupBoxStatus = new System.Windows.Forms.GroupBox();
    this.axiEditXNodeAddress = new AxisAnalogLibrary.AxiEditX();
    this.axiEditXAOMode = new AxisAnalogLibrary.AxiEditX();
    this.axiEditXXducerMode = new AxisAnalogLibrary.AxiEditX();
    this.labelNODE = new System.Windows.Forms.Label();
    this.labelAOMode = new System.Windows.Forms.Label();
    this.labelXDUCER = new System.Windows.Forms.Label();
    this.groupBox2 = new System.Windows.Forms.GroupBox();
    this.labelComandUnits = new System.Windows.Forms.Label();
    this.axiAnalogDisplayXPosition = new System.Windows.Forms.TextBox();
    this.axiAnalogDisplayXCommand = new System.Windows.Forms.TextBox();
    this.labelPosition = new System.Windows.Forms.Label();
    this.labelCom = new System.Windows.Forms.Label();
    this.axiAnalogDisplayXDeviation = new AxisAnalogLibrary.AxiAnalogDisplayX();
    this.labelDeviation = new System.Windows.Forms.Label();
    this.axiLinearGaugeXPosition = new AxisAnalogLibrary.AxiLinearGaugeX();
    this.axiLinearGaugeXFinalValue = new AxisAnalogLibrary.AxiLinearGaugeX();
    this.labelPositionUnits = new System.Windows.Forms.Label();
    this.groupBoxPressureGauges = new System.Windows.Forms.GroupBox();
    this.axiEditXPort2 = new AxisAnalogLibrary.AxiEditX();
    this.axiEditXPort1 = new AxisAnalogLibrary.AxiEditX();
    this.axiAngularGaugeXPort2 = new AxisAnalogLibrary.AxiAngularGaugeX();
    this.axiAngularGaugeXPort1 = new AxisAnalogLibrary.AxiAngularGaugeX();
    this.axiEditXSupplyPressure = new AxisAnalogLibrary.AxiEditX();
    this.axiAngularGaugeXSupplyPressure = new AxisAnalogLibrary.AxiAngularGaugeX();
    this.GroupBoxTemp = new System.Windows.Forms.GroupBox();
    this.axiAnalogDisplayXTemp = new AxisAnalogLibrary.AxiAnalogDisplayX();
    this.axiThermometerXTemp = new AxisAnalogLibrary.AxiThermometerX();
    this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
    this.buttonControlHealth = new System.Windows.Forms.Button();
    this.buttonActuatorHealth = new System.Windows.Forms.Button();
    this.buttonPositionerHealth = new System.Windows.Forms.Button();
    this.buttonValveHealth = new System.Windows.Forms.Button();
    this.textBoxPressureSupply = new System.Windows.Forms.TextBox();
    this.textBoxPressurePort1 = new System.Windows.Forms.TextBox();
    this.textBoxPressurePort2 = new System.Windows.Forms.TextBox();
    this.textBoxTemperature = new System.Windows.Forms.TextBox();
    this.axiEditX21 = new AxisAnalogLibrary.AxiEditX();
    this.axiEditX20 = new AxisAnalogLibrary.AxiEditX();
    this.axiEditX19 = new AxisAnalogLibrary.AxiEditX();
    this.axiEditX18 = new AxisAnalogLibrary.AxiEditX();
    this.axiEditX17 = new AxisAnalogLibrary.AxiEditX();
    this.labelQCal = new System.Windows.Forms.Label();
    this.labelDiffer = new System.Windows.Forms.Label();
    this.labelLocalDipS = new System.Windows.Forms.Label();
    this.labelAutoTune = new System.Windows.Forms.Label();
    this.labelChar = new System.Windows.Forms.Label();
    this.labelStability = new System.Windows.Forms.Label();
    this.labelAIRACTION = new System.Windows.Forms.Label();
    this.groupBoxStatusHealth = new System.Windows.Forms.GroupBox();
    this.labelControl = new System.Windows.Forms.Label();
    this.labeAct = new System.Windows.Forms.Label();
    this.labelPos = new System.Windows.Forms.Label();
    this.labelValve = new System.Windows.Forms.Label();
    this.groupBoxAlarm = new System.Windows.Forms.GroupBox();
    this.LinearGauge_WorstControlRed = new AxisAnalogLibrary.AxiLinearGaugeX();
    this.LinearGauge_WorstActuatorRed = new AxisAnalogLibrary.AxiLinearGaugeX();
    this.LinearGauge_WorstPositionerRed = new AxisAnalogLibrary.AxiLinearGaugeX();
    this.LinearGauge_WorstValveRed = new AxisAnalogLibrary.AxiLinearGaugeX();
    this.groupBoxWarning = new System.Windows.Forms.GroupBox();
    this.LinearGauge_WorstControl = new AxisAnalogLibrary.AxiLinearGaugeX();
    this.LinearGauge_WorstActuator = new AxisAnalogLibrary.AxiLinearGaugeX();
    this.LinearGauge_WorstPositioner = new AxisAnalogLibrary.AxiLinearGaugeX();
    this.LinearGauge_WorstValve = new AxisAnalogLibrary.AxiLinearGaugeX();
    this.groupBoxHealthy = new System.Windows.Forms.GroupBox();
    this.axiLinearGaugeX4 = new AxisAnalogLibrary.AxiLinearGaugeX();
    this.axiLinearGaugeX3 = new AxisAnalogLibrary.AxiLinearGaugeX();
    this.axiLinearGaugeX2 = new AxisAnalogLibrary.AxiLinearGaugeX();
    this.axiLinearGaugeX1 = new AxisAnalogLibrary.AxiLinearGaugeX();
    this.panelProDashboard = new System.Windows.Forms.Panel();
    this.panelBasicDashBoard = new System.Windows.Forms.Panel();
    this.groupDipSwitchConfiguration = new System.Windows.Forms.GroupBox();
    this.axiLedLocalSwitchedDisabled = new AxisDigitalLibrary.AxiLedRoundX();
    this.axiEditDipSwitchedDiffer = new AxisAnalogLibrary.AxiEditX();
    this.axiEditX27 = new AxisAnalogLibrary.AxiEditX();
    this.axiEditX26 = new AxisAnalogLibrary.AxiEditX();
    this.axiEditX25 = new AxisAnalogLibrary.AxiEditX();
    this.axiEditX24 = new AxisAnalogLibrary.AxiEditX();
    this.axiEditX22 = new AxisAnalogLibrary.AxiEditX();
    this.groupBoxDeviceAmbientTemperature = new System.Windows.Forms.GroupBox();
    this.labelTemperatureUnit = new System.Windows.Forms.Label();
    this.labelTemperature = new System.Windows.Forms.Label();
    this.groupBoxPressure = new System.Windows.Forms.GroupBox();
    this.labelPressurePort2Unit = new System.Windows.Forms.Label();
    this.labelPressurePort1Unit = new System.Windows.Forms.Label();
    this.labelPressureSupplyUnit = new System.Windows.Forms.Label();
    this.labelPressurePort2 = new System.Windows.Forms.Label();
    this.labelPressurePort1 = new System.Windows.Forms.Label();
    this.labelSupplyPressure = new System.Windows.Forms.Label();
    this.groupBoxStatus.SuspendLayout();
    this.axiEditXNodeAddress.BeginInit();
    this.axiEditXAOMode.BeginInit();
    this.axiEditXXducerMode.BeginInit();
    this.groupBox2.SuspendLayout();
    this.axiAnalogDisplayXDeviation.BeginInit();
    this.axiLinearGaugeXPosition.BeginInit();
    this.axiLinearGaugeXFinalValue.BeginInit();
    this.groupBoxPressureGauges.SuspendLayout();
    this.axiEditXPort2.BeginInit();
    this.axiEditXPort1.BeginInit();
    this.axiAngularGaugeXPort2.BeginInit();
    this.axiAngularGaugeXPort1.BeginInit();
    this.axiEditXSupplyPressure.BeginInit();
    this.axiAngularGaugeXSupplyPressure.BeginInit();
    this.GroupBoxTemp.SuspendLayout();
    this.axiAnalogDisplayXTemp.BeginInit();
    this.axiThermometerXTemp.BeginInit();
    this.axiEditX21.BeginInit();
    this.axiEditX20.BeginInit();
    this.axiEditX19.BeginInit();
    this.axiEditX18.BeginInit();
    this.axiEditX17.BeginInit();
    this.groupBoxStatusHealth.SuspendLayout();
    this.groupBoxAlarm.SuspendLayout();
    this.LinearGauge_WorstControlRed.BeginInit();
    this.LinearGauge_WorstActuatorRed.BeginInit();
    this.LinearGauge_WorstPositionerRed.BeginInit();
    this.LinearGauge_WorstValveRed.BeginInit();
    this.groupBoxWarning.SuspendLayout();
    this.LinearGauge_WorstControl.BeginInit();
    this.LinearGauge_WorstActuator.BeginInit();
    this.LinearGauge_WorstPositioner.BeginInit();
    this.LinearGauge_WorstValve.BeginInit();
    this.groupBoxHealthy.SuspendLayout();
    this.axiLinearGaugeX4.BeginInit();
    this.axiLinearGaugeX3.BeginInit();
    this.axiLinearGaugeX2.BeginInit();
    this.axiLinearGaugeX1.BeginInit();
    this.panelProDashboard.SuspendLayout();
    this.panelBasicDashBoard.SuspendLayout();
    this.groupDipSwitchConfiguration.SuspendLayout();
    this.axiLedLocalSwitchedDisabled.BeginInit();
    this.axiEditDipSwitchedDiffer.BeginInit();
    this.axiEditX27.BeginInit();
    this.axiEditX26.BeginInit();
    this.axiEditX25.BeginInit();
    this.axiEditX24.BeginInit();
    this.axiEditX22.BeginInit();
    this.groupBoxDeviceAmbientTemperature.SuspendLayout();
    this.groupBoxPressure.SuspendLayout();
    this.SuspendLayout();
    this.btnHelp.Name = "btnHelp";
    this.groupBoxStatus.Controls.Add((System.Windows.Forms.Control) this.axiEditXNodeAddress);
    this.groupBoxStatus.Controls.Add((System.Windows.Forms.Control) this.axiEditXAOMode);
    this.groupBoxStatus.Controls.Add((System.Windows.Forms.Control) this.axiEditXXducerMode);
    this.groupBoxStatus.Controls.Add((System.Windows.Forms.Control) this.labelNODE);
    this.groupBoxStatus.Controls.Add((System.Windows.Forms.Control) this.labelAOMode);
    this.groupBoxStatus.Controls.Add((System.Windows.Forms.Control) this.labelXDUCER);
    this.groupBoxStatus.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.groupBoxStatus.Location = new System.Drawing.Point(8, 376);
    this.groupBoxStatus.Name = "groupBoxStatus";
    this.groupBoxStatus.Size = new System.Drawing.Size(154, 112);
    this.groupBoxStatus.TabIndex = 0;
    this.groupBoxStatus.TabStop = false;
    this.groupBoxStatus.Text = "FieldBus Status";
    this.axiEditXNodeAddress.ContainingControl = this;
    this.axiEditXNodeAddress.Location = new System.Drawing.Point(85, 80);
    this.axiEditXNodeAddress.Name = "axiEditXNodeAddress";
    this.axiEditXNodeAddress.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditXNodeAddress.OcxState");
    this.axiEditXNodeAddress.Size = new System.Drawing.Size(54, 23);
    this.axiEditXNodeAddress.TabIndex = 5;
    this.axiEditXNodeAddress.TabStop = false;
    this.axiEditXAOMode.ContainingControl = this;
    this.axiEditXAOMode.Location = new System.Drawing.Point(85, 52);
    this.axiEditXAOMode.Name = "axiEditXAOMode";
    this.axiEditXAOMode.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditXAOMode.OcxState");
    this.axiEditXAOMode.Size = new System.Drawing.Size(54, 23);
    this.axiEditXAOMode.TabIndex = 4;
    this.axiEditXAOMode.TabStop = false;
    this.axiEditXXducerMode.ContainingControl = this;
    this.axiEditXXducerMode.Location = new System.Drawing.Point(85, 24);
    this.axiEditXXducerMode.Name = "axiEditXXducerMode";
    this.axiEditXXducerMode.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditXXducerMode.OcxState");
    this.axiEditXXducerMode.Size = new System.Drawing.Size(54, 23);
    this.axiEditXXducerMode.TabIndex = 3;
    this.axiEditXXducerMode.TabStop = false;
    this.labelNODE.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.labelNODE.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelNODE.Location = new System.Drawing.Point(4, 80);
    this.labelNODE.Name = "labelNODE";
    this.labelNODE.Size = new System.Drawing.Size(82, 24);
    this.labelNODE.TabIndex = 2;
    this.labelNODE.Text = "Node Address:";
    this.labelNODE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.labelNODE, "Node address of device in decimal and hex (decimal/0xhex)");
    this.labelAOMode.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.labelAOMode.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelAOMode.Location = new System.Drawing.Point(4, 48);
    this.labelAOMode.Name = "labelAOMode";
    this.labelAOMode.Size = new System.Drawing.Size(82, 24);
    this.labelAOMode.TabIndex = 1;
    this.labelAOMode.Text = "AO Mode:";
    this.labelAOMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.labelAOMode, "Current analog output(AO) mode");
    this.labelXDUCER.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.labelXDUCER.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelXDUCER.Location = new System.Drawing.Point(4, 16);
    this.labelXDUCER.Name = "labelXDUCER";
    this.labelXDUCER.Size = new System.Drawing.Size(82, 24);
    this.labelXDUCER.TabIndex = 0;
    this.labelXDUCER.Text = "Xducer Mode:";
    this.labelXDUCER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.labelXDUCER, "Current transducer mode");
    this.groupBox2.Controls.Add((System.Windows.Forms.Control) this.labelComandUnits);
    this.groupBox2.Controls.Add((System.Windows.Forms.Control) this.axiAnalogDisplayXPosition);
    this.groupBox2.Controls.Add((System.Windows.Forms.Control) this.axiAnalogDisplayXCommand);
    this.groupBox2.Controls.Add((System.Windows.Forms.Control) this.labelPosition);
    this.groupBox2.Controls.Add((System.Windows.Forms.Control) this.labelCom);
    this.groupBox2.Controls.Add((System.Windows.Forms.Control) this.axiAnalogDisplayXDeviation);
    this.groupBox2.Controls.Add((System.Windows.Forms.Control) this.labelDeviation);
    this.groupBox2.Controls.Add((System.Windows.Forms.Control) this.axiLinearGaugeXPosition);
    this.groupBox2.Controls.Add((System.Windows.Forms.Control) this.axiLinearGaugeXFinalValue);
    this.groupBox2.Controls.Add((System.Windows.Forms.Control) this.labelPositionUnits);
    this.groupBox2.Location = new System.Drawing.Point(8, 48);
    this.groupBox2.Name = "groupBox2";
    this.groupBox2.Size = new System.Drawing.Size(154, 320);
    this.groupBox2.TabIndex = 1;
    this.groupBox2.TabStop = false;
    this.labelComandUnits.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.labelComandUnits.Location = new System.Drawing.Point(67, 32);
    this.labelComandUnits.Name = "labelComandUnits";
    this.labelComandUnits.Size = new System.Drawing.Size(13, 23);
    this.labelComandUnits.TabIndex = 3;
    this.labelComandUnits.Text = "%";
    this.labelComandUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.axiAnalogDisplayXPosition.BackColor = System.Drawing.Color.Gainsboro;
    this.axiAnalogDisplayXPosition.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.axiAnalogDisplayXPosition.Location = new System.Drawing.Point(83, 33);
    this.axiAnalogDisplayXPosition.Name = "axiAnalogDisplayXPosition";
    this.axiAnalogDisplayXPosition.ReadOnly = true;
    this.axiAnalogDisplayXPosition.Size = new System.Drawing.Size(50, 22);
    this.axiAnalogDisplayXPosition.TabIndex = 4;
    this.axiAnalogDisplayXPosition.TabStop = false;
    this.axiAnalogDisplayXPosition.Text = "0.0";
    this.axiAnalogDisplayXPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.axiAnalogDisplayXPosition, "Valve Position");
    this.axiAnalogDisplayXCommand.BackColor = System.Drawing.Color.Gainsboro;
    this.axiAnalogDisplayXCommand.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.axiAnalogDisplayXCommand.Location = new System.Drawing.Point(15, 33);
    this.axiAnalogDisplayXCommand.Name = "axiAnalogDisplayXCommand";
    this.axiAnalogDisplayXCommand.Size = new System.Drawing.Size(50, 22);
    this.axiAnalogDisplayXCommand.TabIndex = 2;
    this.axiAnalogDisplayXCommand.Text = "0.0";
    this.axiAnalogDisplayXCommand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.axiAnalogDisplayXCommand, "Valve position command");
    this.axiAnalogDisplayXCommand.KeyPress += new KeyPressEventHandler(this.axiAnalogDisplayXCommand_KeyPress);
    this.labelPosition.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.labelPosition.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelPosition.Location = new System.Drawing.Point(81, 13);
    this.labelPosition.Name = "labelPosition";
    this.labelPosition.Size = new System.Drawing.Size(63, 13);
    this.labelPosition.TabIndex = 1;
    this.labelPosition.Text = "Position";
    this.labelCom.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.labelCom.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelCom.Location = new System.Drawing.Point(8, 13);
    this.labelCom.Name = "labelCom";
    this.labelCom.Size = new System.Drawing.Size(72, 13);
    this.labelCom.TabIndex = 0;
    this.labelCom.Text = "Command";
    this.axiAnalogDisplayXDeviation.ContainingControl = this;
    this.axiAnalogDisplayXDeviation.Location = new System.Drawing.Point(96, 287);
    this.axiAnalogDisplayXDeviation.Name = "axiAnalogDisplayXDeviation";
    this.axiAnalogDisplayXDeviation.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiAnalogDisplayXDeviation.OcxState");
    this.axiAnalogDisplayXDeviation.Size = new System.Drawing.Size(50, 23);
    this.axiAnalogDisplayXDeviation.TabIndex = 9;
    this.axiAnalogDisplayXDeviation.TabStop = false;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.axiAnalogDisplayXDeviation, "Deviation");
    this.labelDeviation.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.labelDeviation.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelDeviation.Location = new System.Drawing.Point(8, 291);
    this.labelDeviation.Name = "labelDeviation";
    this.labelDeviation.Size = new System.Drawing.Size(89, 13);
    this.labelDeviation.TabIndex = 8;
    this.labelDeviation.Text = "Deviation:";
    this.labelDeviation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.labelDeviation, "Position Deviation");
    this.axiLinearGaugeXPosition.ContainingControl = this;
    this.axiLinearGaugeXPosition.Enabled = true;
    this.axiLinearGaugeXPosition.Location = new System.Drawing.Point(83, 63);
    this.axiLinearGaugeXPosition.Name = "axiLinearGaugeXPosition";
    this.axiLinearGaugeXPosition.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiLinearGaugeXPosition.OcxState");
    this.axiLinearGaugeXPosition.Size = new System.Drawing.Size(47, 218);
    this.axiLinearGaugeXPosition.TabIndex = 7;
    this.axiLinearGaugeXPosition.TabStop = false;
    this.axiLinearGaugeXFinalValue.ContainingControl = this;
    this.axiLinearGaugeXFinalValue.Enabled = true;
    this.axiLinearGaugeXFinalValue.Location = new System.Drawing.Point(16, 56);
    this.axiLinearGaugeXFinalValue.Name = "axiLinearGaugeXFinalValue";
    this.axiLinearGaugeXFinalValue.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiLinearGaugeXFinalValue.OcxState");
    this.axiLinearGaugeXFinalValue.Size = new System.Drawing.Size(56, 231);
    this.axiLinearGaugeXFinalValue.TabIndex = 6;
    this.axiLinearGaugeXFinalValue.TabStop = false;
    this.axiLinearGaugeXFinalValue.OnMouseUp += new AxisAnalogLibrary.IiLinearGaugeXEvents_OnMouseUpEventHandler(this.axiLinearGaugeXFinalValue_OnMouseUp);
    this.labelPositionUnits.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.labelPositionUnits.Location = new System.Drawing.Point(133, 33);
    this.labelPositionUnits.Name = "labelPositionUnits";
    this.labelPositionUnits.Size = new System.Drawing.Size(11, 23);
    this.labelPositionUnits.TabIndex = 5;
    this.labelPositionUnits.Text = "%";
    this.labelPositionUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.groupBoxPressureGauges.Controls.Add((System.Windows.Forms.Control) this.axiEditXPort2);
    this.groupBoxPressureGauges.Controls.Add((System.Windows.Forms.Control) this.axiEditXPort1);
    this.groupBoxPressureGauges.Controls.Add((System.Windows.Forms.Control) this.axiAngularGaugeXPort2);
    this.groupBoxPressureGauges.Controls.Add((System.Windows.Forms.Control) this.axiAngularGaugeXPort1);
    this.groupBoxPressureGauges.Controls.Add((System.Windows.Forms.Control) this.axiEditXSupplyPressure);
    this.groupBoxPressureGauges.Controls.Add((System.Windows.Forms.Control) this.axiAngularGaugeXSupplyPressure);
    this.groupBoxPressureGauges.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.groupBoxPressureGauges.Location = new System.Drawing.Point(8, 256);
    this.groupBoxPressureGauges.Name = "groupBoxPressureGauges";
    this.groupBoxPressureGauges.Size = new System.Drawing.Size(480, 184);
    this.groupBoxPressureGauges.TabIndex = 4;
    this.groupBoxPressureGauges.TabStop = false;
    this.groupBoxPressureGauges.Text = "Pressure";
    this.axiEditXPort2.ContainingControl = this;
    this.axiEditXPort2.Location = new System.Drawing.Point(363, 126);
    this.axiEditXPort2.Name = "axiEditXPort2";
    this.axiEditXPort2.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditXPort2.OcxState");
    this.axiEditXPort2.Size = new System.Drawing.Size(50, 22);
    this.axiEditXPort2.TabIndex = 5;
    this.axiEditXPort2.TabStop = false;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.axiEditXPort2, "Pressure at Port 2");
    this.axiEditXPort1.ContainingControl = this;
    this.axiEditXPort1.Location = new System.Drawing.Point(210, 126);
    this.axiEditXPort1.Name = "axiEditXPort1";
    this.axiEditXPort1.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditXPort1.OcxState");
    this.axiEditXPort1.Size = new System.Drawing.Size(50, 22);
    this.axiEditXPort1.TabIndex = 3;
    this.axiEditXPort1.TabStop = false;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.axiEditXPort1, "Pressure at Port 1 ");
    this.axiAngularGaugeXPort2.ContainingControl = this;
    this.axiAngularGaugeXPort2.Location = new System.Drawing.Point(312, 19);
    this.axiAngularGaugeXPort2.Name = "axiAngularGaugeXPort2";
    this.axiAngularGaugeXPort2.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiAngularGaugeXPort2.OcxState");
    this.axiAngularGaugeXPort2.Size = new System.Drawing.Size(153, 158);
    this.axiAngularGaugeXPort2.TabIndex = 4;
    this.axiAngularGaugeXPort2.TabStop = false;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.axiAngularGaugeXPort2, "Pressure at Port 2");
    this.axiAngularGaugeXPort1.ContainingControl = this;
    this.axiAngularGaugeXPort1.Location = new System.Drawing.Point(160, 19);
    this.axiAngularGaugeXPort1.Name = "axiAngularGaugeXPort1";
    this.axiAngularGaugeXPort1.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiAngularGaugeXPort1.OcxState");
    this.axiAngularGaugeXPort1.Size = new System.Drawing.Size(153, 158);
    this.axiAngularGaugeXPort1.TabIndex = 2;
    this.axiAngularGaugeXPort1.TabStop = false;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.axiAngularGaugeXPort1, "Pressure at Port 1 ");
    this.axiEditXSupplyPressure.ContainingControl = this;
    this.axiEditXSupplyPressure.Location = new System.Drawing.Point(58, 126);
    this.axiEditXSupplyPressure.Name = "axiEditXSupplyPressure";
    this.axiEditXSupplyPressure.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditXSupplyPressure.OcxState");
    this.axiEditXSupplyPressure.Size = new System.Drawing.Size(50, 22);
    this.axiEditXSupplyPressure.TabIndex = 1;
    this.axiEditXSupplyPressure.TabStop = false;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.axiEditXSupplyPressure, "Supply Pressure");
    this.axiAngularGaugeXSupplyPressure.ContainingControl = this;
    this.axiAngularGaugeXSupplyPressure.Location = new System.Drawing.Point(8, 19);
    this.axiAngularGaugeXSupplyPressure.Name = "axiAngularGaugeXSupplyPressure";
    this.axiAngularGaugeXSupplyPressure.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiAngularGaugeXSupplyPressure.OcxState");
    this.axiAngularGaugeXSupplyPressure.Size = new System.Drawing.Size(153, 158);
    this.axiAngularGaugeXSupplyPressure.TabIndex = 0;
    this.axiAngularGaugeXSupplyPressure.TabStop = false;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.axiAngularGaugeXSupplyPressure, "Supply Pressure");
    this.GroupBoxTemp.Controls.Add((System.Windows.Forms.Control) this.axiAnalogDisplayXTemp);
    this.GroupBoxTemp.Controls.Add((System.Windows.Forms.Control) this.axiThermometerXTemp);
    this.GroupBoxTemp.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.GroupBoxTemp.Location = new System.Drawing.Point(495, 256);
    this.GroupBoxTemp.Name = "GroupBoxTemp";
    this.GroupBoxTemp.Size = new System.Drawing.Size(130, 184);
    this.GroupBoxTemp.TabIndex = 6;
    this.GroupBoxTemp.TabStop = false;
    this.GroupBoxTemp.Text = "Temperature";
    this.axiAnalogDisplayXTemp.ContainingControl = this;
    this.axiAnalogDisplayXTemp.Location = new System.Drawing.Point(8, 152);
    this.axiAnalogDisplayXTemp.Name = "axiAnalogDisplayXTemp";
    this.axiAnalogDisplayXTemp.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiAnalogDisplayXTemp.OcxState");
    this.axiAnalogDisplayXTemp.Size = new System.Drawing.Size(104, 23);
    this.axiAnalogDisplayXTemp.TabIndex = 1;
    this.axiAnalogDisplayXTemp.TabStop = false;
    this.axiThermometerXTemp.ContainingControl = this;
    this.axiThermometerXTemp.Location = new System.Drawing.Point(17, 23);
    this.axiThermometerXTemp.Name = "axiThermometerXTemp";
    this.axiThermometerXTemp.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiThermometerXTemp.OcxState");
    this.axiThermometerXTemp.Size = new System.Drawing.Size(87, 129);
    this.axiThermometerXTemp.TabIndex = 0;
    this.axiThermometerXTemp.TabStop = false;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.axiThermometerXTemp, "Internal ambient temperature of the device in user units.");
    this.toolTip1.AutomaticDelay = 250;
    this.toolTip1.ShowAlways = true;
    this.buttonControlHealth.Location = new System.Drawing.Point(312, 184);
    this.buttonControlHealth.Name = "buttonControlHealth";
    this.buttonControlHealth.Size = new System.Drawing.Size(24, 24);
    this.buttonControlHealth.TabIndex = 10;
    this.buttonControlHealth.Text = "......";
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.buttonControlHealth, "Jump to the Process Control Health Page");
    this.buttonControlHealth.Click += new EventHandler(this.buttonControlHealth_Click_1);
    this.buttonActuatorHealth.Location = new System.Drawing.Point(312, 144);
    this.buttonActuatorHealth.Name = "buttonActuatorHealth";
    this.buttonActuatorHealth.Size = new System.Drawing.Size(24, 24);
    this.buttonActuatorHealth.TabIndex = 9;
    this.buttonActuatorHealth.Text = "......";
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.buttonActuatorHealth, "Jump to the Actuator Health Page");
    this.buttonActuatorHealth.Click += new EventHandler(this.buttonActuatorHealth_Click_1);
    this.buttonPositionerHealth.Location = new System.Drawing.Point(312, 104);
    this.buttonPositionerHealth.Name = "buttonPositionerHealth";
    this.buttonPositionerHealth.Size = new System.Drawing.Size(24, 24);
    this.buttonPositionerHealth.TabIndex = 8;
    this.buttonPositionerHealth.Text = "......";
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.buttonPositionerHealth, "Jump to the Positioner Health Page");
    this.buttonPositionerHealth.Click += new EventHandler(this.buttonPositionerHealth_Click_1);
    this.buttonValveHealth.Location = new System.Drawing.Point(312, 64);
    this.buttonValveHealth.Name = "buttonValveHealth";
    this.buttonValveHealth.Size = new System.Drawing.Size(24, 24);
    this.buttonValveHealth.TabIndex = 7;
    this.buttonValveHealth.Text = "......";
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.buttonValveHealth, "Jump to the Valve Health Page");
    this.buttonValveHealth.Click += new EventHandler(this.buttonValveHealth_Click_1);
    this.textBoxPressureSupply.Location = new System.Drawing.Point(160, 24);
    this.textBoxPressureSupply.Name = "textBoxPressureSupply";
    this.textBoxPressureSupply.ReadOnly = true;
    this.textBoxPressureSupply.Size = new System.Drawing.Size(80, 22);
    this.textBoxPressureSupply.TabIndex = 3;
    this.textBoxPressureSupply.TabStop = false;
    this.textBoxPressureSupply.Text = "0";
    this.textBoxPressureSupply.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.textBoxPressureSupply, "Supply Pressure");
    this.textBoxPressurePort1.Location = new System.Drawing.Point(160, 56);
    this.textBoxPressurePort1.Name = "textBoxPressurePort1";
    this.textBoxPressurePort1.ReadOnly = true;
    this.textBoxPressurePort1.Size = new System.Drawing.Size(80, 22);
    this.textBoxPressurePort1.TabIndex = 4;
    this.textBoxPressurePort1.TabStop = false;
    this.textBoxPressurePort1.Text = "0";
    this.textBoxPressurePort1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.textBoxPressurePort1, "Port 1 Pressure");
    this.textBoxPressurePort2.Location = new System.Drawing.Point(160, 88);
    this.textBoxPressurePort2.Name = "textBoxPressurePort2";
    this.textBoxPressurePort2.ReadOnly = true;
    this.textBoxPressurePort2.Size = new System.Drawing.Size(80, 22);
    this.textBoxPressurePort2.TabIndex = 5;
    this.textBoxPressurePort2.TabStop = false;
    this.textBoxPressurePort2.Text = "0";
    this.textBoxPressurePort2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.textBoxPressurePort2, "Port 2 Pressure");
    this.textBoxTemperature.Location = new System.Drawing.Point(160, 24);
    this.textBoxTemperature.Name = "textBoxTemperature";
    this.textBoxTemperature.ReadOnly = true;
    this.textBoxTemperature.Size = new System.Drawing.Size(80, 22);
    this.textBoxTemperature.TabIndex = 1;
    this.textBoxTemperature.TabStop = false;
    this.textBoxTemperature.Text = "0";
    this.textBoxTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.textBoxTemperature, "The temperature at the device.");
    this.axiEditX21.ContainingControl = this;
    this.axiEditX21.Location = new System.Drawing.Point(160, 144);
    this.axiEditX21.Name = "axiEditX21";
    this.axiEditX21.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditX21.OcxState");
    this.axiEditX21.Size = new System.Drawing.Size(77, 23);
    this.axiEditX21.TabIndex = 11;
    this.axiEditX21.TabStop = false;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.axiEditX21, "Quick Calibration Dip Switch selection");
    this.axiEditX20.ContainingControl = this;
    this.axiEditX20.Location = new System.Drawing.Point(160, 114);
    this.axiEditX20.Name = "axiEditX20";
    this.axiEditX20.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditX20.OcxState");
    this.axiEditX20.Size = new System.Drawing.Size(77, 23);
    this.axiEditX20.TabIndex = 10;
    this.axiEditX20.TabStop = false;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.axiEditX20, "Valve Stablility Dip Switch selection.");
    this.axiEditX19.ContainingControl = this;
    this.axiEditX19.Location = new System.Drawing.Point(160, 84);
    this.axiEditX19.Name = "axiEditX19";
    this.axiEditX19.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditX19.OcxState");
    this.axiEditX19.Size = new System.Drawing.Size(77, 23);
    this.axiEditX19.TabIndex = 9;
    this.axiEditX19.TabStop = false;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.axiEditX19, "Auto Tune Dip Switch selection.");
    this.axiEditX18.ContainingControl = this;
    this.axiEditX18.Location = new System.Drawing.Point(160, 54);
    this.axiEditX18.Name = "axiEditX18";
    this.axiEditX18.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditX18.OcxState");
    this.axiEditX18.Size = new System.Drawing.Size(77, 23);
    this.axiEditX18.TabIndex = 8;
    this.axiEditX18.TabStop = false;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.axiEditX18, "Position Characterization Dip Switch selection.");
    this.axiEditX17.ContainingControl = this;
    this.axiEditX17.Location = new System.Drawing.Point(160, 24);
    this.axiEditX17.Name = "axiEditX17";
    this.axiEditX17.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditX17.OcxState");
    this.axiEditX17.Size = new System.Drawing.Size(77, 23);
    this.axiEditX17.TabIndex = 7;
    this.axiEditX17.TabStop = false;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.axiEditX17, "Air Action Dip Switch selection");
    this.labelQCal.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelQCal.Location = new System.Drawing.Point(8, 149);
    this.labelQCal.Name = "labelQCal";
    this.labelQCal.Size = new System.Drawing.Size(152, 13);
    this.labelQCal.TabIndex = 4;
    this.labelQCal.Text = "Quick Calibration:";
    this.labelQCal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.labelQCal, "Quick Calibration Dip Switch selection");
    this.labelDiffer.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelDiffer.Location = new System.Drawing.Point(6, 216);
    this.labelDiffer.Name = "labelDiffer";
    this.labelDiffer.Size = new System.Drawing.Size(229, 24);
    this.labelDiffer.TabIndex = 6;
    this.labelDiffer.TextAlign = System.Drawing.ContentAlignment.TopRight;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.labelDiffer, "If checked the software settings are overriding the physical dip switches");
    this.labelLocalDipS.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelLocalDipS.Location = new System.Drawing.Point(6, 184);
    this.labelLocalDipS.Name = "labelLocalDipS";
    this.labelLocalDipS.Size = new System.Drawing.Size(230, 13);
    this.labelLocalDipS.TabIndex = 5;
    this.labelLocalDipS.Text = "Local switches disabled";
    this.labelLocalDipS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.labelLocalDipS, "Local dip switches are disabled");
    this.labelAutoTune.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelAutoTune.Location = new System.Drawing.Point(8, 89);
    this.labelAutoTune.Name = "labelAutoTune";
    this.labelAutoTune.Size = new System.Drawing.Size(152, 13);
    this.labelAutoTune.TabIndex = 2;
    this.labelAutoTune.Text = "Auto Tune:";
    this.labelAutoTune.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.labelAutoTune, "Auto Tune Dip Switch selection.");
    this.labelChar.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelChar.Location = new System.Drawing.Point(8, 59);
    this.labelChar.Name = "labelChar";
    this.labelChar.Size = new System.Drawing.Size(152, 13);
    this.labelChar.TabIndex = 1;
    this.labelChar.Text = "Characterization:";
    this.labelChar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.labelChar, "Position Characterization Dip Switch selection.");
    this.labelStability.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelStability.Location = new System.Drawing.Point(8, 120);
    this.labelStability.Name = "labelStability";
    this.labelStability.Size = new System.Drawing.Size(152, 13);
    this.labelStability.TabIndex = 3;
    this.labelStability.Text = "Valve Stability:";
    this.labelStability.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.labelStability, "Valve Stablility Dip Switch selection.");
    this.labelAIRACTION.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
    this.labelAIRACTION.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelAIRACTION.Location = new System.Drawing.Point(6, 32);
    this.labelAIRACTION.Name = "labelAIRACTION";
    this.labelAIRACTION.Size = new System.Drawing.Size(154, 13);
    this.labelAIRACTION.TabIndex = 0;
    this.labelAIRACTION.Text = "Air Action:";
    this.labelAIRACTION.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.toolTip1.SetToolTip((System.Windows.Forms.Control) this.labelAIRACTION, "Air Action Dip Switch Configuration");
    this.groupBoxStatusHealth.Controls.Add((System.Windows.Forms.Control) this.buttonControlHealth);
    this.groupBoxStatusHealth.Controls.Add((System.Windows.Forms.Control) this.buttonActuatorHealth);
    this.groupBoxStatusHealth.Controls.Add((System.Windows.Forms.Control) this.buttonPositionerHealth);
    this.groupBoxStatusHealth.Controls.Add((System.Windows.Forms.Control) this.buttonValveHealth);
    this.groupBoxStatusHealth.Controls.Add((System.Windows.Forms.Control) this.labelControl);
    this.groupBoxStatusHealth.Controls.Add((System.Windows.Forms.Control) this.labeAct);
    this.groupBoxStatusHealth.Controls.Add((System.Windows.Forms.Control) this.labelPos);
    this.groupBoxStatusHealth.Controls.Add((System.Windows.Forms.Control) this.labelValve);
    this.groupBoxStatusHealth.Controls.Add((System.Windows.Forms.Control) this.groupBoxAlarm);
    this.groupBoxStatusHealth.Controls.Add((System.Windows.Forms.Control) this.groupBoxWarning);
    this.groupBoxStatusHealth.Controls.Add((System.Windows.Forms.Control) this.groupBoxHealthy);
    this.groupBoxStatusHealth.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.groupBoxStatusHealth.Location = new System.Drawing.Point(8, 0);
    this.groupBoxStatusHealth.Name = "groupBoxStatusHealth";
    this.groupBoxStatusHealth.Size = new System.Drawing.Size(341, 248);
    this.groupBoxStatusHealth.TabIndex = 0;
    this.groupBoxStatusHealth.TabStop = false;
    this.groupBoxStatusHealth.Text = "Health Status";
    this.labelControl.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.labelControl.Location = new System.Drawing.Point(2, 192);
    this.labelControl.Name = "labelControl";
    this.labelControl.Size = new System.Drawing.Size(88, 18);
    this.labelControl.TabIndex = 3;
    this.labelControl.Text = "Control:";
    this.labelControl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.labeAct.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.labeAct.Location = new System.Drawing.Point(2, 152);
    this.labeAct.Name = "labeAct";
    this.labeAct.Size = new System.Drawing.Size(88, 18);
    this.labeAct.TabIndex = 2;
    this.labeAct.Text = "Actuator:";
    this.labeAct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.labelPos.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.labelPos.Location = new System.Drawing.Point(2, 112);
    this.labelPos.Name = "labelPos";
    this.labelPos.Size = new System.Drawing.Size(88, 18);
    this.labelPos.TabIndex = 1;
    this.labelPos.Text = "Positioner:";
    this.labelPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.labelValve.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.labelValve.Location = new System.Drawing.Point(2, 72);
    this.labelValve.Name = "labelValve";
    this.labelValve.Size = new System.Drawing.Size(88, 18);
    this.labelValve.TabIndex = 0;
    this.labelValve.Text = "Valve:";
    this.labelValve.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.groupBoxAlarm.Controls.Add((System.Windows.Forms.Control) this.LinearGauge_WorstControlRed);
    this.groupBoxAlarm.Controls.Add((System.Windows.Forms.Control) this.LinearGauge_WorstActuatorRed);
    this.groupBoxAlarm.Controls.Add((System.Windows.Forms.Control) this.LinearGauge_WorstPositionerRed);
    this.groupBoxAlarm.Controls.Add((System.Windows.Forms.Control) this.LinearGauge_WorstValveRed);
    this.groupBoxAlarm.Location = new System.Drawing.Point(246, 32);
    this.groupBoxAlarm.Name = "groupBoxAlarm";
    this.groupBoxAlarm.Size = new System.Drawing.Size(64, 192);
    this.groupBoxAlarm.TabIndex = 6;
    this.groupBoxAlarm.TabStop = false;
    this.groupBoxAlarm.Text = "Alarm";
    this.LinearGauge_WorstControlRed.ContainingControl = this;
    this.LinearGauge_WorstControlRed.Enabled = true;
    this.LinearGauge_WorstControlRed.Location = new System.Drawing.Point(0, 152);
    this.LinearGauge_WorstControlRed.Name = "LinearGauge_WorstControlRed";
    this.LinearGauge_WorstControlRed.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("LinearGauge_WorstControlRed.OcxState");
    this.LinearGauge_WorstControlRed.Size = new System.Drawing.Size(64, 26);
    this.LinearGauge_WorstControlRed.TabIndex = 3;
    this.LinearGauge_WorstControlRed.TabStop = false;
    this.LinearGauge_WorstActuatorRed.ContainingControl = this;
    this.LinearGauge_WorstActuatorRed.Enabled = true;
    this.LinearGauge_WorstActuatorRed.Location = new System.Drawing.Point(0, 112);
    this.LinearGauge_WorstActuatorRed.Name = "LinearGauge_WorstActuatorRed";
    this.LinearGauge_WorstActuatorRed.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("LinearGauge_WorstActuatorRed.OcxState");
    this.LinearGauge_WorstActuatorRed.Size = new System.Drawing.Size(64, 26);
    this.LinearGauge_WorstActuatorRed.TabIndex = 2;
    this.LinearGauge_WorstActuatorRed.TabStop = false;
    this.LinearGauge_WorstPositionerRed.ContainingControl = this;
    this.LinearGauge_WorstPositionerRed.Enabled = true;
    this.LinearGauge_WorstPositionerRed.Location = new System.Drawing.Point(0, 72);
    this.LinearGauge_WorstPositionerRed.Name = "LinearGauge_WorstPositionerRed";
    this.LinearGauge_WorstPositionerRed.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("LinearGauge_WorstPositionerRed.OcxState");
    this.LinearGauge_WorstPositionerRed.Size = new System.Drawing.Size(64, 26);
    this.LinearGauge_WorstPositionerRed.TabIndex = 1;
    this.LinearGauge_WorstPositionerRed.TabStop = false;
    this.LinearGauge_WorstValveRed.ContainingControl = this;
    this.LinearGauge_WorstValveRed.Enabled = true;
    this.LinearGauge_WorstValveRed.Location = new System.Drawing.Point(0, 32);
    this.LinearGauge_WorstValveRed.Name = "LinearGauge_WorstValveRed";
    this.LinearGauge_WorstValveRed.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("LinearGauge_WorstValveRed.OcxState");
    this.LinearGauge_WorstValveRed.Size = new System.Drawing.Size(64, 26);
    this.LinearGauge_WorstValveRed.TabIndex = 0;
    this.LinearGauge_WorstValveRed.TabStop = false;
    this.groupBoxWarning.Controls.Add((System.Windows.Forms.Control) this.LinearGauge_WorstControl);
    this.groupBoxWarning.Controls.Add((System.Windows.Forms.Control) this.LinearGauge_WorstActuator);
    this.groupBoxWarning.Controls.Add((System.Windows.Forms.Control) this.LinearGauge_WorstPositioner);
    this.groupBoxWarning.Controls.Add((System.Windows.Forms.Control) this.LinearGauge_WorstValve);
    this.groupBoxWarning.Location = new System.Drawing.Point(166, 32);
    this.groupBoxWarning.Name = "groupBoxWarning";
    this.groupBoxWarning.Size = new System.Drawing.Size(82, 192);
    this.groupBoxWarning.TabIndex = 5;
    this.groupBoxWarning.TabStop = false;
    this.groupBoxWarning.Text = "Warning";
    this.LinearGauge_WorstControl.ContainingControl = this;
    this.LinearGauge_WorstControl.Enabled = true;
    this.LinearGauge_WorstControl.Location = new System.Drawing.Point(1, 152);
    this.LinearGauge_WorstControl.Name = "LinearGauge_WorstControl";
    this.LinearGauge_WorstControl.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("LinearGauge_WorstControl.OcxState");
    this.LinearGauge_WorstControl.Size = new System.Drawing.Size(80, 26);
    this.LinearGauge_WorstControl.TabIndex = 3;
    this.LinearGauge_WorstControl.TabStop = false;
    this.LinearGauge_WorstActuator.ContainingControl = this;
    this.LinearGauge_WorstActuator.Enabled = true;
    this.LinearGauge_WorstActuator.Location = new System.Drawing.Point(1, 112);
    this.LinearGauge_WorstActuator.Name = "LinearGauge_WorstActuator";
    this.LinearGauge_WorstActuator.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("LinearGauge_WorstActuator.OcxState");
    this.LinearGauge_WorstActuator.Size = new System.Drawing.Size(80, 26);
    this.LinearGauge_WorstActuator.TabIndex = 2;
    this.LinearGauge_WorstActuator.TabStop = false;
    this.LinearGauge_WorstPositioner.ContainingControl = this;
    this.LinearGauge_WorstPositioner.Enabled = true;
    this.LinearGauge_WorstPositioner.Location = new System.Drawing.Point(1, 72);
    this.LinearGauge_WorstPositioner.Name = "LinearGauge_WorstPositioner";
    this.LinearGauge_WorstPositioner.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("LinearGauge_WorstPositioner.OcxState");
    this.LinearGauge_WorstPositioner.Size = new System.Drawing.Size(80, 26);
    this.LinearGauge_WorstPositioner.TabIndex = 1;
    this.LinearGauge_WorstPositioner.TabStop = false;
    this.LinearGauge_WorstValve.ContainingControl = this;
    this.LinearGauge_WorstValve.Enabled = true;
    this.LinearGauge_WorstValve.Location = new System.Drawing.Point(1, 32);
    this.LinearGauge_WorstValve.Name = "LinearGauge_WorstValve";
    this.LinearGauge_WorstValve.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("LinearGauge_WorstValve.OcxState");
    this.LinearGauge_WorstValve.Size = new System.Drawing.Size(80, 26);
    this.LinearGauge_WorstValve.TabIndex = 0;
    this.LinearGauge_WorstValve.TabStop = false;
    this.groupBoxHealthy.Controls.Add((System.Windows.Forms.Control) this.axiLinearGaugeX4);
    this.groupBoxHealthy.Controls.Add((System.Windows.Forms.Control) this.axiLinearGaugeX3);
    this.groupBoxHealthy.Controls.Add((System.Windows.Forms.Control) this.axiLinearGaugeX2);
    this.groupBoxHealthy.Controls.Add((System.Windows.Forms.Control) this.axiLinearGaugeX1);
    this.groupBoxHealthy.Location = new System.Drawing.Point(91, 32);
    this.groupBoxHealthy.Name = "groupBoxHealthy";
    this.groupBoxHealthy.Size = new System.Drawing.Size(77, 192);
    this.groupBoxHealthy.TabIndex = 4;
    this.groupBoxHealthy.TabStop = false;
    this.groupBoxHealthy.Text = "Healthy";
    this.axiLinearGaugeX4.ContainingControl = this;
    this.axiLinearGaugeX4.Enabled = true;
    this.axiLinearGaugeX4.Location = new System.Drawing.Point(2, 152);
    this.axiLinearGaugeX4.Name = "axiLinearGaugeX4";
    this.axiLinearGaugeX4.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiLinearGaugeX4.OcxState");
    this.axiLinearGaugeX4.Size = new System.Drawing.Size(75, 26);
    this.axiLinearGaugeX4.TabIndex = 3;
    this.axiLinearGaugeX4.TabStop = false;
    this.axiLinearGaugeX3.ContainingControl = this;
    this.axiLinearGaugeX3.Enabled = true;
    this.axiLinearGaugeX3.Location = new System.Drawing.Point(2, 112);
    this.axiLinearGaugeX3.Name = "axiLinearGaugeX3";
    this.axiLinearGaugeX3.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiLinearGaugeX3.OcxState");
    this.axiLinearGaugeX3.Size = new System.Drawing.Size(75, 26);
    this.axiLinearGaugeX3.TabIndex = 2;
    this.axiLinearGaugeX3.TabStop = false;
    this.axiLinearGaugeX2.ContainingControl = this;
    this.axiLinearGaugeX2.Enabled = true;
    this.axiLinearGaugeX2.Location = new System.Drawing.Point(2, 72);
    this.axiLinearGaugeX2.Name = "axiLinearGaugeX2";
    this.axiLinearGaugeX2.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiLinearGaugeX2.OcxState");
    this.axiLinearGaugeX2.Size = new System.Drawing.Size(75, 26);
    this.axiLinearGaugeX2.TabIndex = 1;
    this.axiLinearGaugeX2.TabStop = false;
    this.axiLinearGaugeX1.ContainingControl = this;
    this.axiLinearGaugeX1.Enabled = true;
    this.axiLinearGaugeX1.Location = new System.Drawing.Point(2, 32);
    this.axiLinearGaugeX1.Name = "axiLinearGaugeX1";
    this.axiLinearGaugeX1.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiLinearGaugeX1.OcxState");
    this.axiLinearGaugeX1.Size = new System.Drawing.Size(75, 26);
    this.axiLinearGaugeX1.TabIndex = 0;
    this.axiLinearGaugeX1.TabStop = false;
    this.panelProDashboard.Controls.Add((System.Windows.Forms.Control) this.groupBoxStatusHealth);
    this.panelProDashboard.Controls.Add((System.Windows.Forms.Control) this.GroupBoxTemp);
    this.panelProDashboard.Controls.Add((System.Windows.Forms.Control) this.groupBoxPressureGauges);
    this.panelProDashboard.Location = new System.Drawing.Point(162, 48);
    this.panelProDashboard.Name = "panelProDashboard";
    this.panelProDashboard.Size = new System.Drawing.Size(644, 448);
    this.panelProDashboard.TabIndex = 20;
    this.panelBasicDashBoard.Controls.Add((System.Windows.Forms.Control) this.groupDipSwitchConfiguration);
    this.panelBasicDashBoard.Controls.Add((System.Windows.Forms.Control) this.groupBoxDeviceAmbientTemperature);
    this.panelBasicDashBoard.Controls.Add((System.Windows.Forms.Control) this.groupBoxPressure);
    this.panelBasicDashBoard.Location = new System.Drawing.Point(166, 48);
    this.panelBasicDashBoard.Name = "panelBasicDashBoard";
    this.panelBasicDashBoard.Size = new System.Drawing.Size(640, 448);
    this.panelBasicDashBoard.TabIndex = 30;
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.axiLedLocalSwitchedDisabled);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.axiEditDipSwitchedDiffer);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.axiEditX27);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.axiEditX26);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.axiEditX25);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.axiEditX24);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.axiEditX22);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.axiEditX21);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.axiEditX20);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.axiEditX19);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.axiEditX18);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.labelQCal);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.labelDiffer);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.labelLocalDipS);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.labelAutoTune);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.labelChar);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.labelStability);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.labelAIRACTION);
    this.groupDipSwitchConfiguration.Controls.Add((System.Windows.Forms.Control) this.axiEditX17);
    this.groupDipSwitchConfiguration.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.groupDipSwitchConfiguration.Location = new System.Drawing.Point(352, 0);
    this.groupDipSwitchConfiguration.Name = "groupDipSwitchConfiguration";
    this.groupDipSwitchConfiguration.Size = new System.Drawing.Size(272, 248);
    this.groupDipSwitchConfiguration.TabIndex = 2;
    this.groupDipSwitchConfiguration.TabStop = false;
    this.groupDipSwitchConfiguration.Text = "Dip Switch Configuration";
    this.axiLedLocalSwitchedDisabled.ContainingControl = this;
    this.axiLedLocalSwitchedDisabled.Location = new System.Drawing.Point(240, 176);
    this.axiLedLocalSwitchedDisabled.Name = "axiLedLocalSwitchedDisabled";
    this.axiLedLocalSwitchedDisabled.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiLedLocalSwitchedDisabled.OcxState");
    this.axiLedLocalSwitchedDisabled.Size = new System.Drawing.Size(24, 24);
    this.axiLedLocalSwitchedDisabled.TabIndex = 17;
    this.axiLedLocalSwitchedDisabled.TabStop = false;
    this.axiEditDipSwitchedDiffer.ContainingControl = this;
    this.axiEditDipSwitchedDiffer.Location = new System.Drawing.Point(243, 216);
    this.axiEditDipSwitchedDiffer.Name = "axiEditDipSwitchedDiffer";
    this.axiEditDipSwitchedDiffer.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditDipSwitchedDiffer.OcxState");
    this.axiEditDipSwitchedDiffer.Size = new System.Drawing.Size(21, 23);
    this.axiEditDipSwitchedDiffer.TabIndex = 18;
    this.axiEditDipSwitchedDiffer.TabStop = false;
    this.axiEditX27.ContainingControl = this;
    this.axiEditX27.Location = new System.Drawing.Point(240, 144);
    this.axiEditX27.Name = "axiEditX27";
    this.axiEditX27.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditX27.OcxState");
    this.axiEditX27.Size = new System.Drawing.Size(21, 23);
    this.axiEditX27.TabIndex = 16;
    this.axiEditX27.TabStop = false;
    this.axiEditX26.ContainingControl = this;
    this.axiEditX26.Location = new System.Drawing.Point(240, 114);
    this.axiEditX26.Name = "axiEditX26";
    this.axiEditX26.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditX26.OcxState");
    this.axiEditX26.Size = new System.Drawing.Size(21, 23);
    this.axiEditX26.TabIndex = 15;
    this.axiEditX26.TabStop = false;
    this.axiEditX25.ContainingControl = this;
    this.axiEditX25.Location = new System.Drawing.Point(240, 84);
    this.axiEditX25.Name = "axiEditX25";
    this.axiEditX25.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditX25.OcxState");
    this.axiEditX25.Size = new System.Drawing.Size(21, 23);
    this.axiEditX25.TabIndex = 14;
    this.axiEditX25.TabStop = false;
    this.axiEditX24.ContainingControl = this;
    this.axiEditX24.Location = new System.Drawing.Point(240, 54);
    this.axiEditX24.Name = "axiEditX24";
    this.axiEditX24.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditX24.OcxState");
    this.axiEditX24.Size = new System.Drawing.Size(21, 23);
    this.axiEditX24.TabIndex = 13;
    this.axiEditX24.TabStop = false;
    this.axiEditX22.ContainingControl = this;
    this.axiEditX22.Location = new System.Drawing.Point(240, 24);
    this.axiEditX22.Name = "axiEditX22";
    this.axiEditX22.OcxState = (System.Windows.Forms.AxHost.State) resources.GetObject("axiEditX22.OcxState");
    this.axiEditX22.Size = new System.Drawing.Size(21, 23);
    this.axiEditX22.TabIndex = 12;
    this.axiEditX22.TabStop = false;
    this.groupBoxDeviceAmbientTemperature.Controls.Add((System.Windows.Forms.Control) this.labelTemperatureUnit);
    this.groupBoxDeviceAmbientTemperature.Controls.Add((System.Windows.Forms.Control) this.labelTemperature);
    this.groupBoxDeviceAmbientTemperature.Controls.Add((System.Windows.Forms.Control) this.textBoxTemperature);
    this.groupBoxDeviceAmbientTemperature.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.groupBoxDeviceAmbientTemperature.Location = new System.Drawing.Point(8, 128);
    this.groupBoxDeviceAmbientTemperature.Name = "groupBoxDeviceAmbientTemperature";
    this.groupBoxDeviceAmbientTemperature.Size = new System.Drawing.Size(336, 56);
    this.groupBoxDeviceAmbientTemperature.TabIndex = 1;
    this.groupBoxDeviceAmbientTemperature.TabStop = false;
    this.groupBoxDeviceAmbientTemperature.Text = "Device ambient temperature";
    this.labelTemperatureUnit.Location = new System.Drawing.Point(248, 24);
    this.labelTemperatureUnit.Name = "labelTemperatureUnit";
    this.labelTemperatureUnit.Size = new System.Drawing.Size(80, 24);
    this.labelTemperatureUnit.TabIndex = 2;
    this.labelTemperatureUnit.Text = "deg F";
    this.labelTemperatureUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.labelTemperature.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelTemperature.Location = new System.Drawing.Point(8, 24);
    this.labelTemperature.Name = "labelTemperature";
    this.labelTemperature.Size = new System.Drawing.Size(144, 24);
    this.labelTemperature.TabIndex = 0;
    this.labelTemperature.Text = "Temperature:";
    this.labelTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.groupBoxPressure.Controls.Add((System.Windows.Forms.Control) this.labelPressurePort2Unit);
    this.groupBoxPressure.Controls.Add((System.Windows.Forms.Control) this.labelPressurePort1Unit);
    this.groupBoxPressure.Controls.Add((System.Windows.Forms.Control) this.labelPressureSupplyUnit);
    this.groupBoxPressure.Controls.Add((System.Windows.Forms.Control) this.labelPressurePort2);
    this.groupBoxPressure.Controls.Add((System.Windows.Forms.Control) this.labelPressurePort1);
    this.groupBoxPressure.Controls.Add((System.Windows.Forms.Control) this.labelSupplyPressure);
    this.groupBoxPressure.Controls.Add((System.Windows.Forms.Control) this.textBoxPressurePort2);
    this.groupBoxPressure.Controls.Add((System.Windows.Forms.Control) this.textBoxPressurePort1);
    this.groupBoxPressure.Controls.Add((System.Windows.Forms.Control) this.textBoxPressureSupply);
    this.groupBoxPressure.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte) 0);
    this.groupBoxPressure.Location = new System.Drawing.Point(8, 0);
    this.groupBoxPressure.Name = "groupBoxPressure";
    this.groupBoxPressure.Size = new System.Drawing.Size(336, 120);
    this.groupBoxPressure.TabIndex = 0;
    this.groupBoxPressure.TabStop = false;
    this.groupBoxPressure.Text = "Pressure";
    this.labelPressurePort2Unit.Location = new System.Drawing.Point(245, 88);
    this.labelPressurePort2Unit.Name = "labelPressurePort2Unit";
    this.labelPressurePort2Unit.Size = new System.Drawing.Size(82, 24);
    this.labelPressurePort2Unit.TabIndex = 8;
    this.labelPressurePort2Unit.Text = "Disabled";
    this.labelPressurePort2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.labelPressurePort1Unit.Location = new System.Drawing.Point(245, 56);
    this.labelPressurePort1Unit.Name = "labelPressurePort1Unit";
    this.labelPressurePort1Unit.Size = new System.Drawing.Size(82, 24);
    this.labelPressurePort1Unit.TabIndex = 7;
    this.labelPressurePort1Unit.Text = "kg/cm²";
    this.labelPressurePort1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.labelPressureSupplyUnit.Location = new System.Drawing.Point(245, 24);
    this.labelPressureSupplyUnit.Name = "labelPressureSupplyUnit";
    this.labelPressureSupplyUnit.Size = new System.Drawing.Size(82, 24);
    this.labelPressureSupplyUnit.TabIndex = 6;
    this.labelPressureSupplyUnit.Text = "Disabled";
    this.labelPressureSupplyUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.labelPressurePort2.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelPressurePort2.Location = new System.Drawing.Point(8, 88);
    this.labelPressurePort2.Name = "labelPressurePort2";
    this.labelPressurePort2.Size = new System.Drawing.Size(145, 24);
    this.labelPressurePort2.TabIndex = 2;
    this.labelPressurePort2.Text = "Port 2 Pressure:";
    this.labelPressurePort2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.labelPressurePort1.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelPressurePort1.Location = new System.Drawing.Point(8, 56);
    this.labelPressurePort1.Name = "labelPressurePort1";
    this.labelPressurePort1.Size = new System.Drawing.Size(145, 24);
    this.labelPressurePort1.TabIndex = 1;
    this.labelPressurePort1.Text = "Port 1 Pressure:";
    this.labelPressurePort1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.labelSupplyPressure.ForeColor = System.Drawing.SystemColors.WindowText;
    this.labelSupplyPressure.Location = new System.Drawing.Point(8, 24);
    this.labelSupplyPressure.Name = "labelSupplyPressure";
    this.labelSupplyPressure.Size = new System.Drawing.Size(145, 24);
    this.labelSupplyPressure.TabIndex = 0;
    this.labelSupplyPressure.Text = "Supply Pressure:";
    this.labelSupplyPressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.Controls.Add((System.Windows.Forms.Control) this.groupBox2);
    this.Controls.Add((System.Windows.Forms.Control) this.groupBoxStatus);
    this.Controls.Add((System.Windows.Forms.Control) this.panelProDashboard);
    this.Controls.Add((System.Windows.Forms.Control) this.panelBasicDashBoard);
    this.Name = "Dashboard";
    this.Size = new System.Drawing.Size(856, 568);
    this.Controls.SetChildIndex((System.Windows.Forms.Control) this.panelBasicDashBoard, 0);
    this.Controls.SetChildIndex((System.Windows.Forms.Control) this.panelProDashboard, 0);
    this.Controls.SetChildIndex((System.Windows.Forms.Control) this.groupBoxStatus, 0);
    this.Controls.SetChildIndex((System.Windows.Forms.Control) this.groupBox2, 0);
    this.Controls.SetChildIndex((System.Windows.Forms.Control) this.btnHelp, 0);
    this.groupBoxStatus.ResumeLayout(false);
    this.axiEditXNodeAddress.EndInit();
    this.axiEditXAOMode.EndInit();
    this.axiEditXXducerMode.EndInit();
    this.groupBox2.ResumeLayout(false);
    this.axiAnalogDisplayXDeviation.EndInit();
    this.axiLinearGaugeXPosition.EndInit();
    this.axiLinearGaugeXFinalValue.EndInit();
    this.groupBoxPressureGauges.ResumeLayout(false);
    this.axiEditXPort2.EndInit();
    this.axiEditXPort1.EndInit();
    this.axiAngularGaugeXPort2.EndInit();
    this.axiAngularGaugeXPort1.EndInit();
    this.axiEditXSupplyPressure.EndInit();
    this.axiAngularGaugeXSupplyPressure.EndInit();
    this.GroupBoxTemp.ResumeLayout(false);
    this.axiAnalogDisplayXTemp.EndInit();
    this.axiThermometerXTemp.EndInit();
    this.axiEditX21.EndInit();
    this.axiEditX20.EndInit();
    this.axiEditX19.EndInit();
    this.axiEditX18.EndInit();
    this.axiEditX17.EndInit();
    this.groupBoxStatusHealth.ResumeLayout(false);
    this.groupBoxAlarm.ResumeLayout(false);
    this.LinearGauge_WorstControlRed.EndInit();
    this.LinearGauge_WorstActuatorRed.EndInit();
    this.LinearGauge_WorstPositionerRed.EndInit();
    this.LinearGauge_WorstValveRed.EndInit();
    this.groupBoxWarning.ResumeLayout(false);
    this.LinearGauge_WorstControl.EndInit();
    this.LinearGauge_WorstActuator.EndInit();
    this.LinearGauge_WorstPositioner.EndInit();
    this.LinearGauge_WorstValve.EndInit();
    this.groupBoxHealthy.ResumeLayout(false);
    this.axiLinearGaugeX4.EndInit();
    this.axiLinearGaugeX3.EndInit();
    this.axiLinearGaugeX2.EndInit();
    this.axiLinearGaugeX1.EndInit();
    this.panelProDashboard.ResumeLayout(false);
    this.panelBasicDashBoard.ResumeLayout(false);
    this.groupDipSwitchConfiguration.ResumeLayout(false);
    this.axiLedLocalSwitchedDisabled.EndInit();
    this.axiEditDipSwitchedDiffer.EndInit();
    this.axiEditX27.EndInit();
    this.axiEditX26.EndInit();
    this.axiEditX25.EndInit();
    this.axiEditX24.EndInit();
    this.axiEditX22.EndInit();
    this.groupBoxDeviceAmbientTemperature.ResumeLayout(false);
    this.groupBoxPressure.ResumeLayout(false);
    this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Called before the module is deleted. Closes the observers and reports
		/// that the module may disconnect without saving.
		/// </summary>
		public override enumSDKQueryDisconnectResult QueryDestroyModule(String moduleID) {
			base.QueryDestroyModule(moduleID);
			closeObservers();
			return enumSDKQueryDisconnectResult.memoQueryDisconnectOkNotSave;
		}

		/// <summary>
		/// Called on warm shutdown. Closes the module's observers through the base class
		/// and releases the navigation callback.
		/// </summary>
		public override void Disconnect()
		{
			base.Disconnect();					/* close module's observers */
			try
			{
				if(pGUICallback != null)
				{
					pGUICallback.ReleaseNavigate();
					pGUICallback = null;
				}
				_IsDashboardActive = false;
			}
			catch(Exception exception)
			{
				log.Error("Exception thrown", exception);

			}
	
		}

		/// <summary>
		/// Called before the module is disconnected. Closes the observers set up in
		/// initializeObservers and reports that the module may disconnect without saving.
		/// </summary>
		public override enumSDKQueryDisconnectResult QueryDisconnect() {
			base.QueryDisconnect();
			closeObservers();
			return enumSDKQueryDisconnectResult.memoQueryDisconnectOkNotSave;
		}

		/// <summary>
		/// Initializes the module: sets up the command gauge (its working setpoint pointer
		/// must exist before the observers report), registers the observers, lays out the
		/// screen and applies the localized texts.
		/// </summary>
		public override void Initialize(System.String moduleID, System.Int32 lFunctionId, System.String bstrInitialization, ISDKManager pSDKManager) 
		{
			base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
			initCommandGauge();
			initializeObservers();
			redrawScreen();
			_IsDashboardActive = true;
			this.Invalidate(true);
			this.SetLanguageText();
		}

		private void SetLanguageText()
		{
			/****  Health Group  box  ****/
			this.groupBoxWarning.Text = GetLanguageVersion("IDC_ILABELXWARNING");
			this.groupBoxHealthy.Text = GetLanguageVersion("IDC_STATICHEALTHY");
			this.groupBoxAlarm.Text = GetLanguageVersion("IDC_STATICHEALTHALARM");
			this.groupBoxStatusHealth.Text = GetLanguageVersion("IDD_HEALTH_MAIN");
			this.labelValve.Text = GetLanguageVersion("IDC_ILABELXVLVLBL");
			this.labelPos.Text = GetLanguageVersion("IDC_ILABELXPOSNRLBL");
			this.labeAct.Text = GetLanguageVersion("IDC_ILABELXACTLBL");
			this.labelControl.Text = GetLanguageVersion("IDC_ILABELXCTRLLBL");
			this.toolTip1.SetToolTip(this.buttonValveHealth, GetLanguageVersion("IDC_BTN_VALVETIP"));
			this.toolTip1.SetToolTip(this.buttonPositionerHealth, GetLanguageVersion("IDC_BTN_POSTIP"));
			this.toolTip1.SetToolTip(this.buttonActuatorHealth, GetLanguageVersion("IDC_BTN_ACTTIP"));
			this.toolTip1.SetToolTip(this.buttonControlHealth, GetLanguageVersion("IDC_BTN_HEALTHCONTROLTIP"));
			/****  Pressure Group  box  ****/
			this.groupBoxPressureGauges.Text = GetLanguageVersion("IPLOTYAXPRESS");
			this.axiAngularGaugeXSupplyPressure.Label2Text = GetLanguageVersion("IDC_BTN_SUPPLY");
			this.axiAngularGaugeXPort1.Label2Text = GetLanguageVersion("IDC_FLAG_PORT1");
			this.axiAngularGaugeXPort2.Label2Text = GetLanguageVersion("IDC_FLAG_PORT2");
			/****  Pressure Group  box  ****/
			this.groupBoxPressure.Text = GetLanguageVersion("IPLOTYAXPRESS");
			this.labelSupplyPressure.Text = GetLanguageVersion("IDC_ILABELXSUPLBL");
			this.labelPressurePort1.Text = GetLanguageVersion("IDC_ILABELXPORT1LBL");
			this.labelPressurePort2.Text = GetLanguageVersion("IDC_ILABELXPORT2LBL");
			this.toolTip1.SetToolTip(this.axiAngularGaugeXSupplyPressure, GetLanguageVersion("IDC_STATICSUPPLY"));
			this.toolTip1.SetToolTip(this.axiAngularGaugeXPort1, GetLanguageVersion("IDC_FLAG_PORT1"));
			this.toolTip1.SetToolTip(this.axiAngularGaugeXPort2, GetLanguageVersion("IDC_FLAG_PORT2"));
			this.toolTip1.SetToolTip(this.textBoxPressureSupply, GetLanguageVersion("IDC_STATICSUPPLY"));
			this.toolTip1.SetToolTip(this.textBoxPressurePort1, GetLanguageVersion("IDC_FLAG_PORT1"));
			this.toolTip1.SetToolTip(this.textBoxPressurePort2, GetLanguageVersion("IDC_FLAG_PORT2"));
			/****  GroupBoxTemp  box  ****/
			this.labelTemperature.Text = GetLanguageVersion("IDC_ILABELXAMBTEMP");
			this.groupBoxDeviceAmbientTemperature.Text = GetLanguageVersion("IDC_GB_AmbTemperatue");
			this.GroupBoxTemp.Text = GetLanguageVersion("IDC_BTN_TEMP");
			this.toolTip1.SetToolTip(this.axiThermometerXTemp, GetLanguageVersion("3400TEMP_TOOL_TIP"));
			this.toolTip1.SetToolTip(this.textBoxTemperature, GetLanguageVersion("3400TEMP_TOOL_TIP"));
			/****  Command Position Group   box  ****/
			this.labelCom.Text = GetLanguageVersion("IPLOTCHANCMD");
			this.labelPosition.Text = GetLanguageVersion("IDC_STATICPOSNLBL");
			this.labelDeviation.Text = GetLanguageVersion("IDC_BTN_DEVIATION");
			this.toolTip1.SetToolTip(this.axiLinearGaugeXPosition, GetLanguageVersion("3400POSITIONTIP"));
			this.toolTip1.SetToolTip(this.axiAnalogDisplayXPosition, GetLanguageVersion("3400POSITIONTIP"));
			this.toolTip1.SetToolTip(this.axiLinearGaugeXFinalValue, GetLanguageVersion("3400OOSWARNING"));
			this.toolTip1.SetToolTip(this.axiAnalogDisplayXCommand, GetLanguageVersion("3400OOSWARNING"));
			/****  Device Status Group  box  ****/
			this.labelAOMode.Text = GetLanguageVersion("3400AOMODE");
			this.labelXDUCER.Text = GetLanguageVersion("3400XDUCER");
			this.labelNODE.Text = GetLanguageVersion("3400NODE");
			/****  Dip Switch configuration Group box  ****/
			this.groupDipSwitchConfiguration.Text = GetLanguageVersion("IDC_STATICDIPSETTING");
			this.labelLocalDipS.Text = GetLanguageVersion("3400DSLABEL");
			this.labelDiffer.Text = GetLanguageVersion("IDC_ILABELXDIFFER");
			this.toolTip1.SetToolTip(this.labelLocalDipS, GetLanguageVersion("3400DSLABELTIP"));
			this.labelAIRACTION.Text = GetLanguageVersion("IDC_STATICACTAIRACTN");
			this.labelChar.Text = GetLanguageVersion("3400IDC_STATICPOSCHAR");
			this.labelAutoTune.Text = GetLanguageVersion("IDC_STATICAUTOTUNE");
			this.labelStability.Text = GetLanguageVersion("IDC_STATICSTABLITY");
			this.labelQCal.Text = GetLanguageVersion("IDC_STATICQUIKCAL");
			// Tool Tip for Dip Switch
			this.toolTip1.SetToolTip(this.labelAIRACTION, GetLanguageVersion("3400AIRTIP"));
			this.toolTip1.SetToolTip(this.labelChar, GetLanguageVersion("3400CHAR"));
			this.toolTip1.SetToolTip(this.labelAutoTune, GetLanguageVersion("3400AUTOTUNE"));
			this.toolTip1.SetToolTip(this.labelStability, GetLanguageVersion("3400STABILITY"));
			this.toolTip1.SetToolTip(this.labelQCal, GetLanguageVersion("3400QUICKCAL"));
		}

		private void setProDashboardTabStop(bool value)
		{
			this.buttonValveHealth.TabStop = value;
			this.buttonPositionerHealth.TabStop = value;
			this.buttonActuatorHealth.TabStop = value;
			this.buttonControlHealth.TabStop = value;
		}

		/// <summary>
		/// This method stablishes the initial state of the dashboard
		/// </summary>
		private void DashboardActive()
		{
			this.panelBasicDashBoard.Controls.Remove(this.groupDipSwitchConfiguration);
			this.panelProDashboard.Controls.Add(this.groupDipSwitchConfiguration);
			this.panelBasicDashBoard.SendToBack();
			this.panelProDashboard.BringToFront();
			setProDashboardTabStop(false);
			if(_IsDashboardActive) ValveSightModules.AlarmTemplate.helpID = @"html\hs1.htm";
		}

		/// <summary>
		/// Updates screen elements to consistent state
		/// </summary>
		private void redrawScreen()
		{
			Utility.License license = new Utility.License();
			if(Utility.License.dtmVersionBasic == license.dtmVersion )
			{
				this.panelProDashboard.Controls.Remove(this.groupDipSwitchConfiguration);
				this.panelBasicDashBoard.Controls.Add(this.groupDipSwitchConfiguration);
				this.panelProDashboard.SendToBack();
				setProDashboardTabStop(false);
				this.panelBasicDashBoard.BringToFront();
				if(_IsDashboardActive) ValveSightModules.AlarmTemplate.helpID = @"html\hs11.htm";
			}
			else
				DashboardActive();
				
			this.groupDipSwitchConfiguration.BringToFront();

			bool supplyPressureEnable = Utility.Config.isEnabled("DashBoard", "SupplyPressure");
			updatePressureGauge(supplyPressureEnable, GetLanguageVersion("IDC_BTN_SUPPLY"), axiAngularGaugeXSupplyPressure, axiEditXSupplyPressure, 0.00F);
			updatePressureText(supplyPressureEnable, textBoxPressureSupply, 0.00F);
			setSupplyPressureWarning(supplyPressureEnable);
			updateSupplyPressureSegments(supplyPressureEnable);
		
			bool port1Enabled = Utility.Config.isEnabled("DashBoard", "Port1Pressure");
			updatePressureGauge(port1Enabled, GetLanguageVersion("IDC_FLAG_PORT1"), axiAngularGaugeXPort1, axiEditXPort1, 0.00F);
			updatePressureText(port1Enabled, textBoxPressurePort1, 0.00F);

			bool port2Enabled = Utility.Config.isEnabled("DashBoard", "Port2Pressure");
			updatePressureGauge(port2Enabled, GetLanguageVersion("IDC_FLAG_PORT2"), axiAngularGaugeXPort2, axiEditXPort2, 0.00F);
			updatePressureText(port2Enabled, textBoxPressurePort2, 0.00F);

			if(Utility.Config.isEnabled("DashBoard", "HealthStatus"))
			{
				axiLinearGaugeX1.Position = 100;
				axiLinearGaugeX2.Position = 100;
				axiLinearGaugeX3.Position = 100;
				axiLinearGaugeX4.Position = 100;
				this.buttonValveHealth.Enabled = true;
				this.buttonPositionerHealth.Enabled = true;
				this.buttonActuatorHealth.Enabled = true;
				this.buttonControlHealth.Enabled = true;
			}
			else
			{
				axiLinearGaugeX1.Position = 0;
				axiLinearGaugeX2.Position = 0;
				axiLinearGaugeX3.Position = 0;
				axiLinearGaugeX4.Position = 0;
				LinearGauge_WorstValve.Position = 0;
				LinearGauge_WorstPositioner.Position = 0;
				LinearGauge_WorstActuator.Position = 0;
				LinearGauge_WorstControl.Position = 0;
				LinearGauge_WorstValveRed.Position = 0;
				LinearGauge_WorstPositionerRed.Position = 0;
				LinearGauge_WorstActuatorRed.Position = 0;
				LinearGauge_WorstControlRed.Position = 0;

				this.buttonValveHealth.Enabled = false;
				this.buttonPositionerHealth.Enabled = false;
				this.buttonActuatorHealth.Enabled = false;
				this.buttonControlHealth.Enabled = false;
			}
			
			setPresUnit(_pressureUnit);
			setPresMax(_pressureUnit);
            
			this.Invalidate(true);
		}


		#region SDKCOMMCLIENT interface methods
		/// <summary>
		/// Implements ISDKCommClient::Update. Called when an observed variable changes.
		/// </summary>
		/// <param name="hObserver">Handle of the observer whose variable changed.</param>
		///	<param name="varNewValue">The variable's new value.</param>
		public override void Update (int hObserver, object varNewValue)
		{
     // The page's own observers report on the SDK's thread: the screen is updated on the page's.
     if (IsHandleCreated && InvokeRequired)
     {
       BeginInvoke(new Action<int, object>(Update), hObserver, varNewValue);
       return;
     }
     base.Update(hObserver, varNewValue);
      switch (hObserver)
      {
        case c_hObserverActualMode:
          setXducerBlockMode((byte) varNewValue);
          break;
        case c_hObserverSOFTSTOP_HIGH:
          axiLinearGaugeXFinalValue.SectionEnd2 = System.Convert.ToSingle(varNewValue);
          axiLinearGaugeXPosition.SectionEnd2 = System.Convert.ToSingle(varNewValue);
          break;
        case c_hObserverSOFTSTOP_LOW:
          axiLinearGaugeXFinalValue.SectionEnd1 = System.Convert.ToSingle(varNewValue);
          axiLinearGaugeXPosition.SectionEnd1 = System.Convert.ToSingle(varNewValue);
          break;
        case c_hObserverFINAL_VALUE_VALUE: //Command bar and command text
          axiLinearGaugeXFinalValue.Position = System.Convert.ToSingle(varNewValue);
          axiAnalogDisplayXCommand.Text = System.Convert.ToString(Math.Round((float) varNewValue, 2));
          break;
        case c_hObserverWORKING_SETPOINT:
          axiLinearGaugeXFinalValue.SetPointersPosition(this.workingSetpointIndex, System.Convert.ToDouble(varNewValue));
          break;
        case c_hObserverPOSALERT_HIGH:
          axiLinearGaugeXFinalValue.CurrentMin = System.Convert.ToSingle(varNewValue);
          break;
        case c_hObserverPOSALERT_LOW:
          axiLinearGaugeXFinalValue.CurrentMax = System.Convert.ToSingle(varNewValue);
          break;
        case c_hObserverERROR: //position error (deviation)
          axiAnalogDisplayXDeviation.Value = System.Convert.ToSingle(varNewValue);
          _deviation = System.Convert.ToSingle(varNewValue);
          recalculatePositionSliderColor();
          break;
        case c_hObserverPRESS_UNITS_ENUMS:
          // Parse static union string, indexer is the ubyte enumeration, 
          //       item is the text.  For example 3:PSI
          setPresUnitItems(varNewValue);
          break;
        case c_hObserverPRESS_UNITS_VALUE:
          byte unitVar = (byte) varNewValue;
          setPresUnit(unitVar);
          setPresMax(unitVar);
          break;
        case c_hObserverSUPPLY_PRESSURE:
          float supplyPressure = 0;
          supplyPressure = System.Convert.ToSingle(varNewValue);
          bool supplyPressureEnable = Utility.Config.isEnabled("DashBoard", "SupplyPressure");
          updatePressureGauge(supplyPressureEnable, GetLanguageVersion("IDC_BTN_SUPPLY"), axiAngularGaugeXSupplyPressure, axiEditXSupplyPressure, supplyPressure);
          setSupplyPressureWarning(supplyPressureEnable);
          updateSupplyPressureSegments(supplyPressureEnable);
          updatePressureText(supplyPressureEnable, textBoxPressureSupply, supplyPressure);
          break;
        case c_hObserverPORT_1_PRESSURE:
          float port1Pressure = System.Convert.ToSingle(varNewValue);
          bool port1Enabled = Utility.Config.isEnabled("DashBoard", "Port1Pressure");
          updatePressureGauge(port1Enabled, GetLanguageVersion("IDC_FLAG_PORT1"), axiAngularGaugeXPort1, axiEditXPort1, port1Pressure);
          updatePressureText(port1Enabled, textBoxPressurePort1, port1Pressure);
          break;
        case c_hObserverPORT_2_PRESSURE:
          float port2Pressure = System.Convert.ToSingle(varNewValue);
          bool port2Enabled = Utility.Config.isEnabled("DashBoard", "Port2Pressure");
          updatePressureGauge(port2Enabled, GetLanguageVersion("IDC_FLAG_PORT2"), axiAngularGaugeXPort2, axiEditXPort2, port2Pressure);
          updatePressureText(port2Enabled, textBoxPressurePort2, port2Pressure);
          break;
        case c_hObserverTEMP_UNITS_ENUMS:
          setTempUnitItems(varNewValue);
          //  return value, indexer is the ubyte enumeration, item is the text.  For example 3:psi
          break;
        case c_hObserverTEMP_UNITS_VALUE:
          setTempUnit(varNewValue);
          break;
        case c_hObserverTEMPERATURE:
          double tempDouble = System.Convert.ToDouble(varNewValue);
          float tempFloat = System.Convert.ToSingle(tempDouble);
          axiThermometerXTemp.Position = tempFloat;
          this.axiAnalogDisplayXTemp.Value = tempFloat;
          this.textBoxTemperature.Text = tempFloat.ToString();
          break;
        case c_hObserverFINAL_POSITION_VALUE:
          axiLinearGaugeXPosition.Position = System.Convert.ToSingle(varNewValue);
          axiAnalogDisplayXPosition.Text = varNewValue.ToString();
          _receivedFirstPositionUpdate = true;
          break;
        case c_hObserverAO_BLK_MODE:
          setAOBlockMode((byte) varNewValue);
          break;
        case c_hObserverNODE_ADDRESS:
          ushort iVal = System.Convert.ToUInt16(varNewValue);
          string dispStr = "N/A";
          if (iVal != 0) //0 is not a valid node address
          {
            dispStr = iVal.ToString() + "/0x" + iVal.ToString("x");
          }
          axiEditXNodeAddress.Value = dispStr;  
          break;
        case c_hObserverPOSDEV_DEADBAND:
          _posdevDeadband = System.Convert.ToSingle(varNewValue);
          recalculatePositionSliderColor();
          this.Invalidate(true);
          break;
        case c_hObserverUserMode:
          if (System.Convert.ToInt32(varNewValue) == 0)
          {
            groupBox2.Enabled = false;
            this.groupBox2.Invalidate();
          }
          else
          {
            this.groupBox2.Enabled = true;
            this.groupBox2.Invalidate();
          }
          break;
        case c_hObserverWorstValve:
          updateHealthGauge(axiLinearGaugeX1, LinearGauge_WorstValve, LinearGauge_WorstValveRed, varNewValue);
          break;
        case c_hObserverWorstActuatorHealth:
          updateHealthGauge(axiLinearGaugeX2, LinearGauge_WorstActuator, LinearGauge_WorstActuatorRed, varNewValue);
          break;
        case c_hObserverWorstPositionerHealth:
          updateHealthGauge(axiLinearGaugeX3, LinearGauge_WorstPositioner, LinearGauge_WorstPositionerRed, varNewValue);
          break;
        case c_hObserverWorstCTRLHealth:
          updateHealthGauge(axiLinearGaugeX4, LinearGauge_WorstControl, LinearGauge_WorstControlRed, varNewValue);
          break;
        case c_hObserverADVANCE_CONFIGURATION:
          Utility.Config.md = (Utility.Config.mdStates)System.Enum.Parse(typeof(Utility.Config.mdStates), varNewValue.ToString());
          redrawScreen();
          processHardware();
          break;
        case c_hObserverCONTROL_CONFIG:
          byte value = (byte)varNewValue;
          bool singleAction = (value & 0x20) != 0;
          Utility.Config.bDoubleActing = !singleAction;
          updateDipSwitchsDisabledLed(value);
          redrawScreen();
          processHardware();
          break;
        case c_hObserverCONFIGURATION_STATUS:
          byte value2 = (byte) varNewValue;  
          bool pressureSensor = (value2 & 0x01) != 0;
          if (pressureSensor != Utility.Config.bPressureSensor)
          {
            Utility.Config.bPressureSensor = pressureSensor;
            redrawScreen();
            processHardware();
          }
          break;
        case c_hObserverUSER_INTERFACE_INSTANT:
          dipInstant = System.Convert.ToUInt16(varNewValue); 
          updateDipSwitchs();
          break;
        case c_hObserverUSER_INTERFACE_ACTIVE:
          dipActive = System.Convert.ToUInt16(varNewValue); 
          updateDipSwitchs();
          break;
        case c_hObserverSUPPLYPRESSUREHIGHSTARTLIMIT:
          supplyPressureHighStartLimit = System.Convert.ToSingle(varNewValue);
          break;
        case c_hObserverSUPPLYPRESSURELOWSTARTLIMIT:
          supplyPressureLowStartLimit = System.Convert.ToSingle(varNewValue);
          break;
        case c_hObserverSUPPLYPRESSURELOWENDLIMIT:
          supplyPressureLowEndLimit = System.Convert.ToSingle(varNewValue);
          break;
      }

		}

		private void updateHealthGauge(AxisAnalogLibrary.AxiLinearGaugeX gaugeGreen, AxisAnalogLibrary.AxiLinearGaugeX gaugeYellow, AxisAnalogLibrary.AxiLinearGaugeX gaugeRed, Object value)
		{
			double healthValue = System.Convert.ToSingle(value);
			if(Utility.Config.isEnabled("DashBoard", "HealthStatus"))
			{
				gaugeGreen.Position =100;
				gaugeYellow.Position = healthValue;
				if(healthValue == 100)
					gaugeRed.Position = 100;
				else
					gaugeRed.Position = 0;
			}
			else
			{
				gaugeGreen.Position = 0;
				gaugeYellow.Position = 0;
				gaugeRed.Position = 0;
			}	
				
			gaugeGreen.Invalidate(true);
			gaugeYellow.Invalidate(true);
			gaugeRed.Invalidate(true);
		}
		#endregion

		/// <summary>
		/// Callback for a generic parameter value request.
		/// </summary>
		/// <param name="result">Result set of data</param>
		/// <param name="GenericParamIndex">Start of index requested</param>
		internal void genericParamValueAsyncCallback(object result, object GenericParamIndex) 
		{

		}


		#region Mangage observers
		private void initializeObservers()
		{
			// Observer definitions
			observers.Add(new Observer(this, _SDKManager, c_sVarActualMode, c_hObserverActualMode, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarUserMode, c_hObserverUserMode, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));

			observers.Add(new Observer(this, _SDKManager, c_sVarSOFTSTOP_HIGH, c_hObserverSOFTSTOP_HIGH, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarSOFTSTOP_LOW, c_hObserverSOFTSTOP_LOW, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			
			observers.Add(new Observer(this, _SDKManager, c_sVarFINAL_VALUE_CUTOFF_HI, c_hObserverFINAL_VALUE_CUTOFF_HI, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarFINAL_VALUE_CUTOFF_LO, c_hObserverFINAL_VALUE_CUTOFF_LO, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarFINAL_VALUE_VALUE, c_hObserverFINAL_VALUE_VALUE, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			
			observers.Add(new Observer(this, _SDKManager, c_sVarPOSALERT_HIGH, c_hObserverPOSALERT_HIGH, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarPOSALERT_LOW, c_hObserverPOSALERT_LOW, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));

			observers.Add(new Observer(this, _SDKManager, c_sVarERROR, c_hObserverERROR, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));

			observers.Add(new Observer(this, _SDKManager, c_sVarPRESS_UNITS_ENUMS, c_hObserverPRESS_UNITS_ENUMS, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValidValues, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarPRESS_UNITS_VALUE, c_hObserverPRESS_UNITS_VALUE, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			
			observers.Add(new Observer(this, _SDKManager, c_sVarSUPPLY_PRESSURE, c_hObserverSUPPLY_PRESSURE, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarPORT_1_PRESSURE, c_hObserverPORT_1_PRESSURE, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarPORT_2_PRESSURE, c_hObserverPORT_2_PRESSURE, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));

			observers.Add(new Observer(this, _SDKManager, c_sVarTEMP_UNITS_ENUMS, c_hObserverTEMP_UNITS_ENUMS, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValidValues, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarTEMP_UNITS_VALUE, c_hObserverTEMP_UNITS_VALUE, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarTEMPERATURE, c_hObserverTEMPERATURE, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarFINAL_POSITION_VALUE, c_hObserverFINAL_POSITION_VALUE, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarAO_BLK_MODE, c_hObserverAO_BLK_MODE, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarNODE_ADDRESS, c_hObserverNODE_ADDRESS, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarPOSDEV_DEADBAND, c_hObserverPOSDEV_DEADBAND, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));

			observers.Add(new Observer(this, _SDKManager, c_sVarWorstValve, c_hObserverWorstValve, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarWorstActuatorHealth, c_hObserverWorstActuatorHealth, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarWorstPositionerHealth, c_hObserverWorstPositionerHealth, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarWorstCTRLHealth, c_hObserverWorstCTRLHealth, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarADVANCE_CONFIGURATION, c_hObserverADVANCE_CONFIGURATION, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));

			observers.Add(new Observer(this, _SDKManager, c_sVarCONTROL_CONFIG, c_hObserverCONTROL_CONFIG, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarCONFIGURATION_STATUS, c_hObserverCONFIGURATION_STATUS, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));

			observers.Add(new Observer(this, _SDKManager, c_sVarUSER_INTERFACE_INSTANT, c_hObserverUSER_INTERFACE_INSTANT, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarUSER_INTERFACE_ACTIVE, c_hObserverUSER_INTERFACE_ACTIVE, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));

			observers.Add(new Observer(this, _SDKManager, c_sVarWORKING_SETPOINT, c_hObserverWORKING_SETPOINT, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));

			observers.Add(new Observer(this, _SDKManager, c_sVarSUPPLYPRESSUREHIGHSTARTLIMIT, c_hObserverSUPPLYPRESSUREHIGHSTARTLIMIT, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarSUPPLYPRESSURELOWSTARTLIMIT, c_hObserverSUPPLYPRESSURELOWSTARTLIMIT, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarSUPPLYPRESSURELOWENDLIMIT, c_hObserverSUPPLYPRESSURELOWENDLIMIT, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
		}
		#endregion

		// dip switch region
		private void updateDipSwitchs()
		{
			bool differ = false;
			
			//air to open/closed
			bool active = (dipActive & 0x01) > 0;
			bool instant = (dipInstant & 0x01) > 0;
			
			if(active)
				axiEditX17.Value = GetLanguageVersion("IDC_STATICATO");
			else
				axiEditX17.Value = GetLanguageVersion("IDC_STATICATC");

			if(active != instant)
			{
				axiEditX22.Value = "X";
				axiEditX22.Color = Color.LightGray;
				differ |= true;
			}
			else
			{
				axiEditX22.Value = "";
				axiEditX22.Color = Color.White;
			}
			// characterization
			active = (dipActive & 0x02) > 0;
			instant = (dipInstant & 0x02) > 0;
			
			if(active)
				axiEditX18.Value = GetLanguageVersion("IDC_STATICLINEAR");
			else
				axiEditX18.Value = GetLanguageVersion("OTHER");

			if(active != instant)
			{
				axiEditX24.Value = "X";
				axiEditX24.Color = Color.LightGray;
				differ |= true;
			}
			else
			{
				axiEditX24.Value = "";
				axiEditX24.Color = Color.White;
			}
			//autotune
			active = (dipActive & 0x04) > 0;
			instant = (dipInstant & 0x04) > 0;
			
			if(active)
				axiEditX19.Value = GetLanguageVersion("EDT_ALM_INL8");
			else
				axiEditX19.Value = GetLanguageVersion("EDT_ALM_VAL5");

			if(active != instant)
			{
				axiEditX25.Value = "X";
				axiEditX25.Color = Color.LightGray;
				differ |= true;
			}
			else
			{
				axiEditX25.Value = "";
				axiEditX25.Color = Color.White;
			}
			//stability
			active = (dipActive & 0x08) > 0;
			instant = (dipInstant & 0x08) > 0;
			
			if(active)
				axiEditX20.Value = GetLanguageVersion("IDC_STATICSTABLLO");
			else
				axiEditX20.Value = GetLanguageVersion("IDC_STATICSTABLHI");

			if(active != instant)
			{
				axiEditX26.Value = "X";
				axiEditX26.Color = Color.LightGray;
				differ |= true;
			}
			else
			{
				axiEditX26.Value = "";
				axiEditX26.Color = Color.White;
			}
			//quickcal
			active = (dipActive & 0x10) > 0;
			instant = (dipInstant & 0x10) > 0;
			
			if(active)
				axiEditX21.Value = GetLanguageVersion("IDC_STATICQCAUTO");
			else
				axiEditX21.Value = GetLanguageVersion("IDC_STATICQCJOG");

			if(active != instant)
			{
				axiEditX27.Value = "X";
				axiEditX27.Color = Color.LightGray;
				differ |= true;
			}
			else
			{
				axiEditX27.Value = "";
				axiEditX27.Color = Color.White;
			}
			if(differ)
			{
				axiEditDipSwitchedDiffer.Value = "X";
				axiEditDipSwitchedDiffer.Color = Color.LightGray;
			}
			else
			{
				axiEditDipSwitchedDiffer.Value = "";
				axiEditDipSwitchedDiffer.Color = Color.White;
			}
		}

		private void setTestModeState()
		{
			//XDTB_MAIN.0.TEST_MODE = 1
			byte testMode = 1;

			SDKTYPELIBLib.ISDKDDObjectID blockID = null;
			SDKTYPELIBLib.ISDKDDObjectID testModeID = null;

			//Go get the ID's of the block and the test mode var.
			blockID = SDKManager.GetObjectID(SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline, c_BlockName);
			testModeID = SDKManager.GetObjectID(SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline, c_VarNameTestMode);

			//Start operation.
			SDKManager.DDProcessing.StartMenu(blockID, null );

			//Enter our Menu item.
			SDKManager.DDProcessing.EnterMenuObject(blockID, testModeID, null);

			//Write it.
			SDKManager.DDProcessing.ExecuteMenuObject(blockID, testModeID, testMode, null);

			//Exit through the menu.
			SDKManager.DDProcessing.ExitMenuObject(blockID, testModeID, null);
			SDKManager.DDProcessing.ExitMenu(blockID, null);		
		}

		private void updatePressureText(bool enabled, System.Windows.Forms.TextBox textBoxPressure, float newPressure)
		{
			if(enabled)
			{
				textBoxPressure.Text = Convert.ToString(Math.Round( (decimal) newPressure, 2));
			}
			else
				textBoxPressure.Text = GetLanguageVersion("EDT_ALM_VAL5");
		}


		private void setXducerBlockMode(byte newMode)
		{
			this._xducerOOS = false;
			switch (newMode)
			{
				case ValveSightModules.Mode.MODE_ROUT:
					axiEditXXducerMode.Value = "ROut";
					break;
				case ValveSightModules.Mode.MODE_RCAS:
					axiEditXXducerMode.Value ="RCas" ;
					break;
				case ValveSightModules.Mode.MODE_CAS:
					axiEditXXducerMode.Value ="Cas" ;
					break;
				case ValveSightModules.Mode.MODE_AUTO:
					axiEditXXducerMode.Value ="Auto" ;
					axiLinearGaugeXFinalValue.CtlEnabled = false;
					break;
				case ValveSightModules.Mode.MODE_MAN:
					axiEditXXducerMode.Value ="Man" ;
					break;
				case ValveSightModules.Mode.MODE_LO:
					axiEditXXducerMode.Value ="LO" ;
					break;
				case ValveSightModules.Mode.MODE_IMAN:
					axiEditXXducerMode.Value ="IMan" ;
					break;
				case ValveSightModules.Mode.MODE_OOS:
					axiEditXXducerMode.Value ="OOS" ;
					this._xducerOOS = true;
					axiLinearGaugeXFinalValue.CtlEnabled = true;
					break;
				default:
					axiEditXXducerMode.Value ="" ;
					break;
			}
		}


		private void setAOBlockMode(byte newMode)
		{
			switch (newMode)
			{
				case ValveSightModules.Mode.MODE_ROUT:
					axiEditXAOMode.Value = "ROut";
					break;
				case ValveSightModules.Mode.MODE_RCAS:
					axiEditXAOMode.Value ="RCas" ;
					break;
				case ValveSightModules.Mode.MODE_CAS:
					axiEditXAOMode.Value ="Cas" ;
					break;
				case ValveSightModules.Mode.MODE_AUTO:
					axiEditXAOMode.Value ="Auto" ;
					break;
				case ValveSightModules.Mode.MODE_MAN:
					axiEditXAOMode.Value ="Man" ;
					break;
				case ValveSightModules.Mode.MODE_LO:
					axiEditXAOMode.Value ="LO" ;
					break;
				case ValveSightModules.Mode.MODE_IMAN:
					axiEditXAOMode.Value ="IMan" ;
					break;
				case ValveSightModules.Mode.MODE_OOS:
					axiEditXAOMode.Value ="OOS";
					break;
				default:
					axiEditXAOMode.Value ="" ;
					break;
			}
		}

		private void updateDipSwitchsDisabledLed(byte controlConfig)
		{
			axiLedLocalSwitchedDisabled.Active = (0 == (controlConfig & 0x01) ? false : true);
		}


		private void setPresUnitItems(object varNewValue)
		{
			// Parse static union string, indexer is the ubyte enumeration, 
			//       item is the text.  For example 3:PSI
			string[] unitsArray = (string[]) varNewValue;
			_pressUnitItems = new Hashtable();
			for (int x = 0; x < unitsArray.Length; x++)
			{
				char[] delimiters = new char[] {':'};
				string[] strSplit = unitsArray[x].Split(delimiters);
				_pressUnitItems.Add(System.Convert.ToByte(strSplit[0]), strSplit[1]);
			}	
		}

		private void setPresUnit(byte unitVar)
		{
			_pressureUnit = unitVar;
			if(null != _pressUnitItems && _pressUnitItems.ContainsKey(unitVar))
			{
				string unit = (string) _pressUnitItems[unitVar];
				if(Utility.Config.isEnabled("DashBoard", "SupplyPressure"))
					axiAngularGaugeXSupplyPressure.Label1Text = unit;
				else
					axiAngularGaugeXSupplyPressure.Label1Text = GetLanguageVersion("EDT_ALM_VAL5");

				if(Utility.Config.isEnabled("DashBoard", "Port1Pressure"))
					axiAngularGaugeXPort1.Label1Text = unit;
				else
					axiAngularGaugeXPort1.Label1Text = GetLanguageVersion("EDT_ALM_VAL5");

				if(Utility.Config.isEnabled("DashBoard", "Port2Pressure"))
					axiAngularGaugeXPort2.Label1Text = unit;
				else
					axiAngularGaugeXPort2.Label1Text = GetLanguageVersion("EDT_ALM_VAL5");

				if(Utility.Config.isEnabled("DashBoard", "SupplyPressure"))
					labelPressureSupplyUnit.Text = unit;
				else
					labelPressureSupplyUnit.Text = GetLanguageVersion("EDT_ALM_VAL5");

				if(Utility.Config.isEnabled("DashBoard", "Port1Pressure"))
					labelPressurePort1Unit.Text = unit;
				else
					labelPressurePort1Unit.Text = GetLanguageVersion("EDT_ALM_VAL5");

				if(Utility.Config.isEnabled("DashBoard", "Port2Pressure"))
					labelPressurePort2Unit.Text = unit;
				else
					labelPressurePort2Unit.Text = GetLanguageVersion("EDT_ALM_VAL5");
			}
		}

		private void setPresMax(byte unitVar)
		{
			float max = 0.0F;
			int majorCount = 10;
			int minorCount = 3;
			switch (unitVar)
			{
				case c_bPressUnitPsi:
					max = 160.0F;
					majorCount = 9;
					minorCount = 3;
					break;
				case c_bPressUnitBar:
				case c_bPressUnitKGCM: 
					max = 10.0F;
					majorCount = 11;
					minorCount = 3;
					break;
				case c_bPressUnitKpa:
					max = 1200.0F;
					majorCount = 7;
					minorCount = 3;
					break;
				default:
					break;
			}
			if(0.0F != max)
			{
				if(Utility.Config.isEnabled("DashBoard", "SupplyPressure"))
					setPressureUnit(axiAngularGaugeXSupplyPressure, max, majorCount, minorCount);
				
				if(Utility.Config.isEnabled("DashBoard", "Port1Pressure"))
					setPressureUnit(axiAngularGaugeXPort1, max, majorCount, minorCount);

				if(Utility.Config.isEnabled("DashBoard", "Port2Pressure"))
					setPressureUnit(axiAngularGaugeXPort2, max, majorCount, minorCount);
			}
		}


		private void setPressureUnit(AxisAnalogLibrary.AxiAngularGaugeX gauge, float newMax, int ticksMajor, int ticksMinor)
		{
			gauge.PositionMax = newMax;
			gauge.TickMajorCount = ticksMajor;
			gauge.TickMinorCount = ticksMinor;
		}

		#region Hardware pressure management
		private void setSupplyPressureWarning(bool supplyPressureEnable)
		{
			// Reflect the supply pressure alarm and warnings in the display colour
			Color color = Color.Gainsboro;
  
			if(supplyPressureEnable)
			{
				bool alarm = (statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_ALARM].enable)
					&& (statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_ALARM].state);
                
				bool warning = (statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_WARNING].enable)
					&& (statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_WARNING].state);
				warning |= (statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_HIGH_WARNING].enable)
					&& (statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_HIGH_WARNING].state);
				
				if(warning) 
				{
					color = Color.Yellow;
				}
				if(alarm) 
				{
					color = Color.Red;
				}

			}
			this.axiEditXSupplyPressure.Color = color;

		}

		private void updateSupplyPressureSegments(bool supplyPressureEnable)
		{
			if(supplyPressureEnable)
			{

				axiAngularGaugeXSupplyPressure.SectionCount = 4;		
				axiAngularGaugeXSupplyPressure.SectionEnd1 = supplyPressureLowEndLimit;
				axiAngularGaugeXSupplyPressure.SectionEnd2 = supplyPressureLowStartLimit;
				axiAngularGaugeXSupplyPressure.SectionEnd3 = supplyPressureHighStartLimit;
				axiAngularGaugeXSupplyPressure.SectionEnd4 = axiAngularGaugeXSupplyPressure.PositionMax;
				axiAngularGaugeXSupplyPressure.SectionColor1 = System.Drawing.Color.Gray;
				axiAngularGaugeXSupplyPressure.SectionColor2 = System.Drawing.Color.DarkGray;
				axiAngularGaugeXSupplyPressure.SectionColor3 = System.Drawing.Color.LightGray;
				axiAngularGaugeXSupplyPressure.SectionColor4 = System.Drawing.Color.DarkGray;
				

			}
		}


		#endregion

		#region Hardware position management
		private void recalculatePositionSliderColor()
		{
			if(_deviationAlert)
			{
				axiLinearGaugeXPosition.PointerColor = System.Drawing.Color.Red;
			}
			else if (_deviation != 0.0 && _deviation >= _posdevDeadband )
			{
				axiLinearGaugeXPosition.PointerColor = System.Drawing.Color.Yellow;
			}
			else
			{
				axiLinearGaugeXPosition.PointerColor = System.Drawing.Color.Lime;
			}
		}
		#endregion

		#region Hardware temperature management

		private void setTempUnitItems(object varNewValue)
		{
			// Parse static union string, indexer is the ubyte enumeration, 
			//       item is the text.  For example 3:PSI
			string[] unitsArray = (string[]) varNewValue;
			_tempUnitItems = new Hashtable();
			for (int x = 0; x < unitsArray.Length; x++)
			{
				char[] delimiters = new char[] {':'};
				string[] strSplit = unitsArray[x].Split(delimiters);
				_tempUnitItems.Add(System.Convert.ToByte(strSplit[0]), strSplit[1]);
			}	
		}

		private void setTempUnit(object varNewValue)
		{
			byte unitVar = (byte) varNewValue;
			if(null != _tempUnitItems && _tempUnitItems.ContainsKey(unitVar))
			{
				string unit = " " + (string) _tempUnitItems[unitVar];
				axiAnalogDisplayXTemp.UnitsText = unit;
				switch (unitVar)
				{
					case c_bTempUnitC:
						axiThermometerXTemp.PositionMax = c_sTempMaxC;
						axiAnalogDisplayXTemp.UnitsText = " deg C";
						labelTemperatureUnit.Text = " deg C";
						break;
					case c_bTempUnitF:
						axiThermometerXTemp.PositionMax = c_sTempMaxF;
						axiAnalogDisplayXTemp.UnitsText = " deg F";
						labelTemperatureUnit.Text = " deg F";
						break;
					default:
						break;
				}
			}
		}
		#endregion

		private void axiAnalogDisplayXCommand_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == c_enterChar)
			{
				if (_receivedFirstPositionUpdate &&
					_xducerOOS)
				{
					AsyncStatus status = new AsyncStatus(this);

					SDKFFPROTOCOLLib.SDKFFFmsWriteSubIndexRequestObject request = null;

					request = new SDKFFPROTOCOLLib.SDKFFFmsWriteSubIndexRequestObject();

					request.Index = c_bFinalPositionAddress; //2015
					request.SubIndex = c_bFinalPositionValue; //final position

					float pos = 0;
					try
					{
						pos = Convert.ToSingle(axiAnalogDisplayXCommand.Text);
					}
					catch(Exception exception)
					{
						log.Error( "Exception thrown", exception);
						axiAnalogDisplayXCommand.Undo();
						return;
					}
					
					if( axiLinearGaugeXFinalValue.PositionMin <= pos &&
						pos <= axiLinearGaugeXFinalValue.PositionMax)
					{
						axiLinearGaugeXFinalValue.Position = pos;
						log.Info("New command position (text control) = " + pos);
						SDKTYPELIBLib.ISDKDDObjectID blockID = null;
						SDKTYPELIBLib.ISDKDDObjectID varID = null;

						blockID = SDKManager.GetObjectID(SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline, c_BlockName);
						varID = SDKManager.GetObjectID(SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline, c_sVarFINAL_VALUE_VALUE);
						//Start operation.
            SDKManager.DDProcessing.StartMenu(blockID, null);

						//Enter our Menu item.
						SDKManager.DDProcessing.EnterMenuObject(blockID, varID, null);

						//Write it.
						SDKManager.DDProcessing.ExecuteMenuObject(blockID,	varID, pos, null);

						//Exit through the menu.
						SDKManager.DDProcessing.ExitMenuObject(blockID, varID, null);
						SDKManager.DDProcessing.ExitMenu(blockID, null);	
					}
					else
					{
						axiAnalogDisplayXCommand.Undo();
					}

				}
			}
		}

		private void axiLinearGaugeXFinalValue_OnMouseUp(object sender, AxisAnalogLibrary.IiLinearGaugeXEvents_OnMouseUpEvent e)
		{
			if (_receivedFirstPositionUpdate && _xducerOOS)
			{
				if(axiLinearGaugeXFinalValue.Position >= axiLinearGaugeXFinalValue.PositionMax)
				{
					axiLinearGaugeXFinalValue.Position = axiLinearGaugeXFinalValue.PositionMax;
				}
				if(axiLinearGaugeXFinalValue.Position <= axiLinearGaugeXFinalValue.PositionMin)
				{
					axiLinearGaugeXFinalValue.Position = axiLinearGaugeXFinalValue.PositionMin;
				}
				AsyncStatus status = new AsyncStatus(this);
				SDKFFPROTOCOLLib.SDKFFFmsWriteSubIndexRequestObject request = null;

				request = new SDKFFPROTOCOLLib.SDKFFFmsWriteSubIndexRequestObject();
				
				request.Index = c_bFinalPositionAddress; //2015
				request.SubIndex = c_bFinalPositionValue; //final position

				float pos = (float)axiLinearGaugeXFinalValue.Position;
				if( pos <= axiLinearGaugeXFinalValue.PositionMax &&
					pos >= axiLinearGaugeXFinalValue.PositionMin)
				{
					axiAnalogDisplayXCommand.Text = System.Convert.ToString(Math.Round(pos, 2));
					log.Info("New Command position (gauge control) = " + pos);
					SDKTYPELIBLib.ISDKDDObjectID blockID = null;
					SDKTYPELIBLib.ISDKDDObjectID varID = null;

					blockID = SDKManager.GetObjectID(SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline, c_BlockName);
					varID = SDKManager.GetObjectID(SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline, c_sVarFINAL_VALUE_VALUE);
					//Start operation.
          SDKManager.DDProcessing.StartMenu(blockID, null);

					//Enter our Menu item.
					SDKManager.DDProcessing.EnterMenuObject(blockID, varID, null);

					//Write it.
					SDKManager.DDProcessing.ExecuteMenuObject(blockID,	varID, pos, null);

					//Exit through the menu.
					SDKManager.DDProcessing.ExitMenuObject(blockID, varID, null);
					SDKManager.DDProcessing.ExitMenu(blockID, null);	
				}
			}
		}
	
		/// <summary>
		/// This method releases the DTM object
		/// </summary>
		public void ReleaseNavigate() 
		{
			try
			{
				if(pGUICallback != null)
				{
					pGUICallback.ReleaseNavigate();
					pGUICallback = null;
				}
				setButtonsStates(false);
			}
			catch(Exception exception)
			{
				log.Error("ReleaseNavigate Method", exception);
			}
		}

		/// <summary>
		/// This method stores the navigation callback and enables the buttons
		/// </summary>
		public void SetNavigateCallback(STDGUITYPELIBLib.ISTDGUIModuleNavigateCB pModuleNavigateCB) 
		{
			try
			{
				if(pModuleNavigateCB != null)
				{
					pGUICallback = pModuleNavigateCB;
					setButtonsStates(true);
				}
			}
			catch(Exception exception)
			{
				log.Error("SetNavigateCallback Method", exception);
			}
		}

		/// <summary>
		/// This method executes interface navigation to one of the other pages
		/// </summary>
		private void handleNavigateButton(string pageLocation)
		{
			try
			{
				string mode;
				if(Utility.Config.bOnline)
				{
					mode = "standardModuleOnline";
				}
				else
				{
					mode = "standardModuleOffline";
				}
				pGUICallback.TreeNavigate(mode + pageLocation);
			}
			catch(Exception exception)
			{
				log.Error("Exception thrown from TreeNavigate", exception);
			}
		}

		/// <summary>
		/// This method enable or disable the buttons
		/// </summary>
		private void setButtonsStates(bool bValue)
		{
			buttonValveHealth.Enabled = bValue;
			buttonActuatorHealth.Enabled = bValue;
			buttonPositionerHealth.Enabled = bValue;
			buttonControlHealth.Enabled = bValue;
		}

		private void buttonValveHealth_Click_1(object sender, System.EventArgs e)
		{
			handleNavigateButton("/ADD_MENUS_BLOCK.0.HEALTHMENU/ADD_MENUS_BLOCK.0.VALVEHEALTHMENU|Jump=true");
		}
		
		private void buttonPositionerHealth_Click_1(object sender, System.EventArgs e)
		{
			handleNavigateButton("/ADD_MENUS_BLOCK.0.HEALTHMENU/ADD_MENUS_BLOCK.0.POSITIONERHEALTHMENU|Jump=true");
		}

		private void buttonActuatorHealth_Click_1(object sender, System.EventArgs e)
		{
			handleNavigateButton("/ADD_MENUS_BLOCK.0.HEALTHMENU/ADD_MENUS_BLOCK.0.ACTUATORHEALTHMENU|Jump=true");
		}

		private void buttonControlHealth_Click_1(object sender, System.EventArgs e)
		{
			handleNavigateButton("/ADD_MENUS_BLOCK.0.HEALTHMENU/ADD_MENUS_BLOCK.0.CONTROLHEALTHMENU|Jump=true");
		}

		private void initCommandGauge()
		{
			this.workingSetpointIndex = this.axiLinearGaugeXFinalValue.AddPointer();
			this.axiLinearGaugeXFinalValue.SetPointersUserCanMove(this.workingSetpointIndex, false);
			this.axiLinearGaugeXFinalValue.SetPointersVisible(this.workingSetpointIndex, true);
			this.axiLinearGaugeXFinalValue.SetPointersColor(this.workingSetpointIndex,System.Convert.ToInt32( System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Green)));
			this.axiLinearGaugeXFinalValue.SetPointersSize(this.workingSetpointIndex, 8);
			this.axiLinearGaugeXFinalValue.SetPointersStyle(this.workingSetpointIndex, isAnalogLibrary.TxiLinearGaugePointerStyle.ldAbove);
		}
	}
}
