/*
 * Builds the alarm header that runs across the top of the device pages. It subscribes to the
 * device's mode, alarm-code, status and masking variables through host observers. It also reads
 * three configuration indexes directly, and turns what arrives into an LED colour, an
 * active-indicator text and a transducer-mode label. Initialize sets things up in a fixed order:
 * communication object, error-table file, observers, then direct reads. Update and updatedVariable
 * are the two inbound paths that feed the static status, enable and StatusBit tables, and because
 * those tables and the error text arrays are static, every instance in the process shares them.
 * The rest is lookup helpers that turn device codes into localized or fixed display strings and
 * actuator areas.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using SDKTYPELIBLib;
using AxisAnalogLibrary;
using AxisDigitalLibrary;
using CodeWrights.JobManager;
using log4net;
using System.Reflection;
using Utility;
using System.Diagnostics;
using System.Xml;

namespace ValveSightModules
{
	/// <summary>
	/// User control that implements the host's module, observer-callback and communication-client
	/// interfaces. The host drives its life cycle through these interfaces, pushes variable changes
	/// into Update and delivers direct read replies. Instance fields hold the per-control session:
	/// manager, wrapper, communication object, observer list and displayed text. The status grid,
	/// error tables and loggers are static and shared. Its public and protected helpers for
	/// language lookup, gauge styling, page-key stepping and code-to-text tables are available to
	/// subclasses and other callers.
	/// </summary>
	public class AlarmTemplate : System.Windows.Forms.UserControl, ISDKModule , ISDKObserverCallback , ISDKCommClient
	{
        #region FDT Mandated
        //members
        public ArrayList observers = new ArrayList();
        //properties

        protected ISDKManager SDKManager
        {
            // Read-only view of the manager handed to Initialize. It is null until Initialize runs
            // and becomes null again after Disconnect.
            get { return _SDKManager; }
        }

        /// <summary>
        /// Communication object created through the manager in Initialize. startReadTransaction
        /// reaches it through this property, so a direct read needs Initialize to have obtained a
        /// non-null object first.
        /// </summary>
        protected ISDKCommServer SDKCommServer
        {
            get { return _SDKCommServer; }
        }
        // internal vars
        public bool IsPrivateDialogDisabled = false;

        /// <summary>
        /// Built once in the constructor and readonly. Each Initialize hands this same object to
        /// the observer wrapper, so every session of this control shares one job manager.
        /// </summary>
        private readonly CodeWrights.JobManager.clsJobManager _JobManager;

        private bool _bEnableJobManager = false;

        /// <summary>
        /// Callback sink created by the first Initialize and reused by later ones. Every Observer
        /// attaches with it, so it has to exist before initializeObservers runs.
        /// </summary>
        SDKModuleObserverWrapper _SDKWrapper = null;
        /// <summary>
        /// Protected field behind the SDKManager property. Initialize sets it and Disconnect clears
        /// it. FDTUserMessage and the Observer constructors read it, so they need it set.
        /// </summary>
        protected SDKTYPELIBLib.ISDKManager _SDKManager = null;

        /// <summary>
        /// Attached to this control in Initialize and detached in ReleaseCommServer. It stays null
        /// when the manager returns no communication object.
        /// </summary>
        ISDKCommServer _SDKCommServer = null;
        #endregion FDT Mandated

        #region Observer Defines
        /// <summary>
        /// Each observer pairs an integer handle with a variable path written as block, instance
        /// and parameter. The host passes the handle back to Update, so every handle in this list
        /// must be distinct, or one variable's value would be routed into another variable's
        /// handler.
        /// </summary>
        private const int c_hObserverActualMode = 1000;
        private const string c_sVarActualMode = @"XDTB_MAIN.0.MODE_BLK.ACTUAL";
        
        /// <summary>
        /// Feeds setAlarmIndicator. The byte it delivers is both the number shown to the user and
        /// the index into the error tables loaded from the error file.
        /// </summary>
        private const int c_hObserverAlarmCodeIndex = 1001;
        private const string c_sVarAlarmCodeIndex = @"XDTB_MAIN.0.BLINK_CODE";

        /// <summary>
        /// Status and masking variables come in pairs. The status handle feeds updateByte and fills
        /// the status array. The masking handle feeds updateEnable and fills the enable array. Both
        /// write the same StatusBit row.
        /// </summary>
        private const int c_hObserverCONTROLLER_STATUS = 1002;
        private const string c_sVarCONTROLLER_STATUS = @"XDTB_MAIN.0.CONTROLLER_STATE_STATUS";

        private const int c_hObserverCONTROLLER_MASK = 1003;
        private const string c_sVarCONTROLLER_MASK = @"XDTB_MAIN.0.CONTROLLER_STATE_MASKING";

        private const int c_hObserverPOSITIONER_STATUS = 1004;
        private const string c_sVarPOSITIONER_STATUS = @"XDTB_MAIN.0.POSITIONER_STATUS";

        private const int c_hObserverPOSITIONER_MASK = 1005;
        private const string c_sVarPOSITIONER_MASK = @"XDTB_MAIN.0.POSITIONER_MASKING";

        private const int c_hObserverMECHANICAL_STATUS = 1006;
        private const string c_sVarMECHANICAL_STATUS = @"XDTB_MD.0.MECHANICAL_STATUS";

        private const int c_hObserverMECHANICAL_MASK = 1007;
        private const string c_sVarMECHANICAL_MASK = @"XDTB_MD.0.MECHANICAL_MASKING";

        /// <summary>
        /// Calibration status is observed here, but this list has no masking counterpart for it.
        /// Update sends it to updateByte only.
        /// </summary>
        private const int c_hObserverCALIBRATION_STATUS = 1008;
        private const string c_sVarCALIBRATION_STATUS = @"XDTB_MAIN.0.CALIBRATION_STATUS";

        private const int c_hObserverELECTRONIC_STATUS = 1010;
        private const string c_sVarELECTRONIC_STATUS = @"XDTB_TECH.0.ELECTRONIC_STATUS";

        private const int c_hObserverELECTRONIC_MASK = 1011;
        private const string c_sVarELECTRONIC_MASK = @"XDTB_TECH.0.ELECTRONIC_MASKING";

        private const int c_hObserverPRESSURE_STATUS = 1012;
        private const string c_sVarPRESSURE_STATUS = @"XDTB_TECH.0.PRESSURE_STATUS";

        private const int c_hObserverPRESSURE_MASK = 1013;
        private const string c_sVarPRESSURE_MASK = @"XDTB_TECH.0.PRESSURE_MASKING";

        private const int c_hObserverINNERLOOP_STATUS = 1014;
        private const string c_sVarINNERLOOP_STATUS = @"XDTB_TECH.0.INNERLOOP_STATUS";

        private const int c_hObserverINNERLOOP_MASK = 1015;
        private const string c_sVarINNERLOOP_MASK = @"XDTB_TECH.0.INNERLOOP_MASKING";

        private const int c_hObserverOUTERLOOP_STATUS = 1016;
        private const string c_sVarOUTERLOOP_STATUS = @"XDTB_TECH.0.OUTERLOOP_STATUS";

        private const int c_hObserverOUTERLOOP_MASK = 1017;
        private const string c_sVarOUTERLOOP_MASK = @"XDTB_TECH.0.OUTERLOOP_MASKING";

        private const int c_hObserverCONFIGURATION_STATUS = 1018;
        private const string c_sVarCONFIGURATION_STATUS = @"XDTB_TECH.0.CONFIGURATION_STATUS";

        private const int c_hObserverCONFIGURATION_MASK = 1019;
        private const string c_sVarCONFIGURATION_MASK = @"XDTB_TECH.0.CONFIGURATION_MASKING";

        /// <summary>
        /// Update parses this value into Config.md and copies it into every StatusBit. This is the
        /// same end result as the direct MD read handled in updatedVariable, so both paths keep the
        /// shared MD level in step.
        /// </summary>
        private const int c_hObserverADVANCE_CONFIGURATION = 1020;
        private const string c_sVarADVANCE_CONFIGURATION = @"XDTB_MD.0.LD_MD_MODE";

        /// <summary>
        /// Update stores the string form of this value in DeviceTagID, and no other processing is
        /// done with it.
        /// </summary>
        private const int c_hObserverTag = 1021;
        private const string c_sVarTag = @"__DDC_ADDONS.0.PD_TAG";

        /// <summary>
        /// The constructor looks up this name so that only the first control in the process
        /// registers a channel. Later controls find the channel already present and skip
        /// registration.
        /// </summary>
        private const string DefaultRemotingChannelName = "RemotingChannel";
        /// <summary>
        /// Port zero lets the operating system choose any free port when the TCP channel starts
        /// listening.
        /// </summary>
        private const int DefaultRemotingPortAddress = 00; // random port

        /// <summary>
        /// Stays null unless this instance registered the channel itself. Dispose unregisters only
        /// when it is set, so the control that created the channel is the one that removes it.
        /// </summary>
        private readonly TcpChannel serverChannel;

        #endregion Observer Defines

        #region Indexes
        // Very Rarely Accessed Attributes.
        private const uint ciMD = 2313;  //Index 2313, Transducer Block, FF Manufacturer Config.

        //This attribute is readonly. It is used to store information defining special settings of the valve
        //controllers. This information must be stored in non-volative memory since this controllers
        //paramters will not be download by the master.

        private const uint ciCONTROLCONFIG = 2107;    //Index 2107, Transducer Block, Control Configuration

        // Configuration_Status
        private const uint ciCONFIGURATION_STATUS = 2169; //Index 2169, Transducer Block, Configuration Status, This is volatile read.
        #endregion Indexes

        #region Bit Mask for Status and Enable Attributes
        /// <summary>
        /// Error numbers for named conditions. Every value lies between 0 and 75, inside the
        /// 80-entry error tables below. Several numbers in that range have no name here.
        /// </summary>
        protected static int errorINITIALIZING_MODE = 0;
        protected static int errorFACTORY_RESET_STATE = 1;
        protected static int errorJOG_COMMAND_STATE = 4;
        protected static int errorSIGNATURE_IN_PROGRESS_MODE = 5;
        protected static int errorCONTINUOUS_FRICTION_MODE = 6;
        protected static int errorNOT_SHOWN = 7;
        protected static int errorPOSITION_DEVIATION_ALARM = 8;
        protected static int errorSOFT_STOP_UPPER_LIMIT_ALERT = 9;
        protected static int errorSOFT_STOP_LOWER_LIMIT_ALERT = 10;
        protected static int errorPOSITION_UPPER_LIMIT_ALERT = 11;
        protected static int errorPOSITION_LOWER_LIMIT_ALERT = 12;
        protected static int errorMPC_ACTIVE_MODE = 13;
        protected static int errorLOCAL_INTERFACE_DISABLED = 14;
        protected static int errorERROR_HISTORY_RESET_ALERT = 15;
        protected static int errorACTUATION_RATIO_WARNING = 16;
        protected static int errorPNEUMATIC_INABILITY_TO_FAIL_SAFE_WARNING = 17;
        protected static int errorFRICTION_HIGH_WARNING = 18;
        protected static int errorFRICTION_LOW_WARNING = 19;
        protected static int errorFRICTION_HIGH_ALARM = 20;
        protected static int errorFRICTION_LOW_ALARM = 21;
        protected static int errorVALVE_CYCLES_LIMIT_ALERT = 22;
        protected static int errorVALVE_TRAVEL_LIMIT_ALERT = 23;
        protected static int errorSTROKE_CALIBRATION_MODE = 24;
        protected static int errorPRESSURE_CALIBRATION_MODE = 26;
        protected static int errorSET_INNER_LOOP_OFFSET_MODE = 28;
        protected static int errorPRESSURE_CALIBRATION_REQUIRED = 29;
        protected static int errorSTROKE_CALIBRATION_REQUIRED = 30;
        protected static int errorCIRCUIT_BOARD_TEMPERATURE_HIGH_WARNING = 32;
        protected static int errorCIRCUIT_BOARD_TEMPERATURE_LOW_WARNING = 33;
        protected static int errorSHUNT_VOLTAGE_REFERENCE_ALARM = 34;
        protected static int errorPIEZO_VOLTAGE_ALARM = 35;
        protected static int errorWATCH_DOG_TIME_OUT_ALARM = 36;
        protected static int errorNON_VOLATILE_RAM_CHECKSUM_ALARM = 37;
        protected static int errorLOSS_OF_INTER_PCB_COMMUNICATION = 38;
        protected static int errorELECTRONIC_INABILITY_TO_FAIL_SAFE_WARNING = 39;
        protected static int errorSUPPLY_PRESSURE_LOW_ALARM = 40;
        protected static int errorSUPPLY_PRESSURE_HIGH_WARNING = 41;
        protected static int errorSUPPLY_PRESSURE_LOW_WARNING = 42;
        protected static int errorPRESSURE_PORT_1_OUT_OF_RANGE_WARNING = 43;
        protected static int errorPRESSURE_PORT_2_OUT_OF_RANGE_WARNING = 44;
        protected static int errorPRESSURE_PORT_1_RANGE_SMALL_WARNING = 45;
        protected static int errorPRESSURE_PORT_2_RANGE_SMALL_WARNING = 46;
        protected static int errorPNEUMATIC_LEAK_WARNING = 47;
        protected static int errorPILOT_RELAY_RESPONSE_WARNING = 48;
        protected static int errorPILOT_RELAY_RESPONSE_ALARM = 49;
        protected static int errorPILOT_RELAY_CYCLES_LIMIT_ALERT = 50;
        protected static int errorPILOT_RELAY_TRAVEL_LIMIT_ALERT = 51;
        protected static int errorHALL_SENSOR_UPPER_POSITION_ALARM = 52;
        protected static int errorHALL_SENSOR_LOWER_POSITION_ALARM = 53;
        protected static int errorFEEDBACK_RANGE_TOO_SMALL_ALARM = 56;
        protected static int error0_POSITION_OUT_OF_RANGE_ALARM = 57;
        protected static int error100_POSITION_OUT_OF_RANGE_ALARM = 58;
        protected static int errorFEEDBACK_NO_MOTION_TIME_OUT_ALARM = 59;
        protected static int errorFEEDBACK_NON_SETTLE_TIME_OUT_ALARM = 60;
        protected static int errorINNER_LOOP_OFFSET_TIME_OUT_ALARM = 61;
        protected static int errorJOG_CALIBRATION_STATE_SET_100_POSITION = 62;
        protected static int errorPRESSURE_SENSOR_BOARD = 72;
        protected static int errorPRESSURE_CONTROL = 74;
        protected static int errorFEEDBACK_POT_ROTATION = 75;
        #endregion Bit Mask for Status and Enable Attributes

        #region Error Number Defines
        /// <summary>
        /// Parallel tables indexed by error number, each with 80 slots, filled by readErrorText
        /// from the error file. An error number of 80 or more in the file throws inside the
        /// per-line try, and that line is skipped. Because the tables are static, the file most
        /// recently loaded by any instance is what all instances see.
        /// </summary>
        protected static int[] errorByteNumber = new int[80];
        protected static int[] errorBitNumber = new int[80];
        protected static int[] errorConfigurable = new int[80];
        protected static string[] errorText = new string[80];
        protected static int[] errorBlink = new int[80];
        protected static string[] errorDescriptionLong = new string[80];
        protected static string[] errorSolution = new string[80];

        protected static int minErrorNumber = 0;
        /// <summary>
        /// readErrorText raises this to the largest error number it has seen. It only ever grows,
        /// so reloading a file with fewer entries leaves the old maximum in place.
        /// </summary>
        protected static int maxErrorNumber = 0;

        /// <summary>
        /// Class logger created in the static constructor. The nested Observer class also writes
        /// through it.
        /// </summary>
        private static ILog log = null;
        /// <summary>
        /// Protected logger obtained under the fixed name AlarmLog. It is kept separate from the
        /// class logger, so its output can be routed by its own log4net configuration.
        /// </summary>
        protected static ILog logAlarm = null;

        /// <summary>
        /// Last raw status byte received for each status row, indexed by the StatusBit row
        /// constants. Ten slots cover every row used here. It is public and static, so any
        /// instance's Update overwrites what every other instance reads.
        /// </summary>
        public static byte[] status = new byte[10];
        /// <summary>
        /// Last raw masking byte for each row, written by updateEnable. A row with no masking
        /// observer keeps its starting zero.
        /// </summary>
        public static byte[] enable = new byte[10];
        /// <summary>
        /// One StatusBit per row and bit position. initializeBits fills only the defined bits and
        /// leaves the rest null, which is why every loop over this grid skips null cells.
        /// </summary>
        public static StatusBits.StatusBit[,] statusBits = new StatusBits.StatusBit[10, 8];
        #endregion Error Number Defines

        // Observes all standard variables
        public string DeviceTagID = "";
        /// <summary>
        /// Copy of the mode label last shown, written by setXducerBlockMode. It stays empty until
        /// the mode observer first reports.
        /// </summary>
        public string XducerMode = "";
        /// <summary>
        /// Language code that GetLanguageVersion matches against the child attributes of each
        /// string entry. It starts as en and is replaced by OnLanguageIDChange.
        /// </summary>
        public string SelectedLanguage = "en";
        /// <summary>
        /// Refreshed from the license helper each time enableObservers runs, before any observer is
        /// enabled.
        /// </summary>
        public string HomePath = "";

		#region Standard Library variables
		/// <summary>
		/// Created in InitializeComponent. The mode box, the LED and the indicator box are the
		/// three displays that Update drives.
		/// </summary>
		private AxisAnalogLibrary.AxiEditX axiEdit_XducerMode;
		private AxisDigitalLibrary.AxiLedRoundX ledActiveIndicator;
		private AxisAnalogLibrary.AxiEditX axiEditActiveIndicator;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.ComponentModel.IContainer components;
		#endregion Standard Library variables

		/// <summary>
		/// Module id received in Initialize and passed back to the host with every message box that
		/// FDTUserMessage raises.
		/// </summary>
		private String _moduleID;
        private Button buttonHelp;
        public Button btnHelp;
        private Label labelActive;
        private Label labelTB;

        /// <summary>
        /// Topic path that btnHelp_Click opens inside the help file. It is static, so changing it
        /// changes the topic for every instance.
        /// </summary>
        public static string helpID = "html\\hs3000.htm";

        /// <summary>
        /// Runs once per process before the class is first used. The loggers and the StatusBit grid
        /// therefore exist before any instance constructor or readErrorText touches them.
        /// </summary>
        static AlarmTemplate()
        {
            log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.FullName);
            logAlarm = LogManager.GetLogger("AlarmLog");
            // Must run before any readErrorText call, because that method attaches text only to
            // StatusBit cells that are already non-null.
            initializeBits();
        }

		/// <summary>
		/// Builds the job manager, then the designer controls, then the remoting channel if the
		/// process has none. Nothing here talks to the device; that waits for Initialize.
		/// </summary>
		public AlarmTemplate()
		{
            #region FDT Mandated - Job Manager

            // GetType returns the runtime type, so a subclass gets a job manager keyed on its own
            // type and assembly rather than on this base class.
            _JobManager = new clsJobManager(false, -1, GetType(), GetType().Assembly.FullName);

			_bEnableJobManager = true;
            #endregion FDT Mandated - Job Manager
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

             // Registering a second channel under the same name would throw. Registration
             // therefore happens once per application domain: later instances skip this block and
             // leave serverChannel null.
             if (ChannelServices.GetChannel(DefaultRemotingChannelName) == null)
            {
            	// Register a remoting Channel
                
                Hashtable channelProps = new Hashtable();
                channelProps["name"]  = DefaultRemotingChannelName;
                channelProps["port"] = DefaultRemotingPortAddress;
                // With exclusiveAddressUse false, the listening socket can share its address with
                // other sockets.
                channelProps["exclusiveAddressUse"] = false;
                // With rejectRemoteRequests true, the channel accepts connections only from the
                // local machine.
                channelProps["rejectRemoteRequests"] = true;

                // must set to Full to enable serialization of RemotingException
                BinaryServerFormatterSinkProvider serverProvider = new BinaryServerFormatterSinkProvider();
                serverProvider.TypeFilterLevel = TypeFilterLevel.Full;

                // No client sink provider is passed, so the client side keeps its default
                // formatter. Only the server side gets the binary formatter with the Full filter
                // level.
                this.serverChannel = new TcpChannel(channelProps, null, serverProvider);
                ChannelServices.RegisterChannel(this.serverChannel);
            }

        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Not from the finalizer: at shutdown Mono can no longer stop the channel's listener.
			if (disposing && this.serverChannel != null)
			{
				// Unregistering stops this channel listening and frees its name, so a control
				// created later can register the channel again.
				ChannelServices.UnregisterChannel(this.serverChannel);
			}
			if( disposing )
			{
				if(components != null)
				{
					// Disposes the designer container, which owns the tooltip created with it in
					// InitializeComponent.
					components.Dispose();
                    
				}
            }
			base.Dispose( disposing );
		}
		#region UserAutomationObject Template Code

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AlarmTemplate));
            this.ledActiveIndicator = new AxisDigitalLibrary.AxiLedRoundX();
            this.labelActive = new System.Windows.Forms.Label();
            this.labelTB = new System.Windows.Forms.Label();
            this.axiEditActiveIndicator = new AxisAnalogLibrary.AxiEditX();
            this.axiEdit_XducerMode = new AxisAnalogLibrary.AxiEditX();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnHelp = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ledActiveIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditActiveIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEdit_XducerMode)).BeginInit();
            this.SuspendLayout();
            // 
            // ledActiveIndicator
            // 
            this.ledActiveIndicator.Location = new System.Drawing.Point(3, 9);
            this.ledActiveIndicator.Name = "ledActiveIndicator";
            this.ledActiveIndicator.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledActiveIndicator.OcxState")));
            this.ledActiveIndicator.Size = new System.Drawing.Size(23, 23);
            this.ledActiveIndicator.TabIndex = 0;
            this.ledActiveIndicator.TabStop = false;
            this.toolTip1.SetToolTip(this.ledActiveIndicator, "LED Status Red = Alarm, Yellow = Alert, Green = OK, Dark Green = Offline");
            // 
            // labelActive
            // 
            this.labelActive.AutoSize = true;
            this.labelActive.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelActive.Location = new System.Drawing.Point(35, 9);
            this.labelActive.Name = "labelActive";
            this.labelActive.TabIndex = 1;
            this.labelActive.Text = "Active Indicator:";
            this.labelActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelActive, "Active Indicator displays the highest priority active status indicator and its r" +
        "espective number.");
            // 
            // labelTB
            // 
            this.labelTB.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelTB.Location = new System.Drawing.Point(512, 9);
            this.labelTB.Name = "labelTB";
            this.labelTB.Size = new System.Drawing.Size(145, 18);
            this.labelTB.TabIndex = 3;
            this.labelTB.Text = "Transducer Block:";
            this.labelTB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelTB, "Display status of the Transducer Block");
            // 
            // axiEditActiveIndicator
            // 
            this.axiEditActiveIndicator.Location = new System.Drawing.Point(136, 9);
            this.axiEditActiveIndicator.Name = "axiEditActiveIndicator";
            this.axiEditActiveIndicator.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditActiveIndicator.OcxState")));
            this.axiEditActiveIndicator.Size = new System.Drawing.Size(376, 24);
            this.axiEditActiveIndicator.TabIndex = 2;
            this.axiEditActiveIndicator.TabStop = false;
            // 
            // axiEdit_XducerMode
            // 
            this.axiEdit_XducerMode.Location = new System.Drawing.Point(659, 6);
            this.axiEdit_XducerMode.Name = "axiEdit_XducerMode";
            this.axiEdit_XducerMode.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiEdit_XducerMode.OcxState")));
            this.axiEdit_XducerMode.Size = new System.Drawing.Size(48, 24);
            this.axiEdit_XducerMode.TabIndex = 4;
            this.axiEdit_XducerMode.TabStop = false;
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(720, 6);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(27, 23);
            this.btnHelp.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnHelp, "Help Button");
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.buttonHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonHelp.Image")));
            this.buttonHelp.Location = new System.Drawing.Point(720, 3);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(32, 24);
            this.buttonHelp.TabIndex = 5;
            // 
            // AlarmTemplate
            // 
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.axiEdit_XducerMode);
            this.Controls.Add(this.axiEditActiveIndicator);
            this.Controls.Add(this.labelTB);
            this.Controls.Add(this.labelActive);
            this.Controls.Add(this.ledActiveIndicator);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AlarmTemplate";
            this.Size = new System.Drawing.Size(872, 56);
            ((System.ComponentModel.ISupportInitialize)(this.ledActiveIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditActiveIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEdit_XducerMode)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion Component Designer generated code
		#endregion UserAutomationObject Template Code

		#region Fdt Module Service interface
		//interface ISDKModule
        public virtual void UnlockGUI()
        {
            // Only logs the call. The control keeps no locked state, and LockGUI below does
            // nothing either.
            log.Debug("UnlockGUI()");
        }

        /// <summary>
        /// Defaults to online. An Initialize that arrives before any status change therefore takes
        /// the online branch and starts the direct reads and observers.
        /// </summary>
        private enumSDKConnectionState ConnectionStatus = enumSDKConnectionState.enumSDKConnectionStateOnline;
        /// <summary>
        /// Host callback for connection changes. It records the state for Initialize and sets the
        /// shared Config.bOnline flag that setAlarmIndicator consults. It then switches every
        /// observer in the list on or off to match.
        /// </summary>
        public virtual void OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus)
        {
            ConnectionStatus = iStatus;

            switch (iStatus)
            {
                case enumSDKConnectionState.enumSDKConnectionStateOnline:
                    Config.bOnline = true;
                    enableObservers();
                    break;
                // Offline and disconnecting are handled the same way. Observers stay attached but
                // disabled, so going online again re-enables them without recreating them.
                case enumSDKConnectionState.enumSDKConnectionStateOffline:
                    Config.bOnline = false;
                    disableObservers();
                    break;
                
                case enumSDKConnectionState.enumSDKConnectionStateDisconnecting:
                    Config.bOnline = false;
                    disableObservers();
                    break;
                
                // Any state beyond the three handled here is logged and thrown back to the host.
                // ConnectionStatus has already been overwritten with that state before the throw.
                default:
                    log.Error("Invalid Enum");
                    throw new Exception("Invalid Enum");
                  
            }
        }

        /// <summary>
        /// Detaches and drops every observer before agreeing to close. The result tells the host
        /// there is nothing to save.
        /// </summary>
        public virtual enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID)
        {
            // After this the observer list is empty, so later enable or disable calls do nothing
            // until Initialize builds the list again.
            closeObservers();
            return enumSDKQueryDisconnectResult.memoQueryDisconnectOkNotSave;
        }

		/// <summary>
		/// Only drops the manager reference. The communication object stays attached until
		/// ReleaseCommServer is called. Methods that reach the manager, such as FDTUserMessage,
		/// need a fresh Initialize first.
		/// </summary>
		public virtual void Disconnect()
		{
            //
            // Release your FDT System Interface objects here....
            //
            _SDKManager = null;
		}

		/// <summary>
		/// Persistent data is only logged. GetPersistentData returns null, so no state passes
		/// through the host between sessions.
		/// </summary>
		public virtual void SetPersistentData(object varData)
		{
            log.Debug("SetPersistentData() varData = " + varData);
            //
            // If your module produces persistent data, you need to decode it here 
            // and initialize the module accordingly.
            //
		}

        /// <summary>
        /// Same teardown and same answer as QueryDestroyModule.
        /// </summary>
        public virtual enumSDKQueryDisconnectResult QueryDisconnect()
        {
            closeObservers();
            return enumSDKQueryDisconnectResult.memoQueryDisconnectOkNotSave;
        }

		/// <summary>
		/// Returning false tells the host this module wants no more idle calls. lCount is only
		/// logged.
		/// </summary>
		public virtual bool OnIdle(int lCount)
		{
            log.Debug("OnIdle() count = " + lCount);
            return false;
		}
		/// <summary>
		/// Printing is declined here and in OnFdtPrint; both simply return false.
		/// </summary>
		public virtual bool OnPrint(ref object PrintData, int lType)
		{
            log.Debug("OnPrint()");
            return false;
		}
		public virtual object GetModuleKey()
		{
            return null;
		}
        /// <summary>
        /// Sets up one device session. The online request goes first. The id, manager, wrapper, job
        /// manager and communication object are stored next, because the error-table load and
        /// observer creation below depend on them. Observers are created already enabled. If the
        /// last known state is online, the direct configuration reads are queued and
        /// enableObservers runs. The private-dialog flag, a summary log line and the localized
        /// labels come last.
        /// </summary>
        public virtual void Initialize(String moduleID, int lFunctionId,
        String bstrInitialization, ISDKManager pSDKManager)
        {
            ((ISDKOnlineRequest)pSDKManager).RequestOnlineConnection(moduleID, true, null);

            this._moduleID = moduleID;
            this._SDKManager = pSDKManager;


            // The wrapper survives repeated Initialize calls, so the observers of every session
            // report through the same sink.
            if (_SDKWrapper == null)
            {
                //
                // Initialize the wrapper with callback sink object.
                //
                _SDKWrapper = new SDKModuleObserverWrapper(this);
            }
            _SDKWrapper.JobManager = _JobManager;
            
            // The attach is skipped when this is null. The direct reads queued further down go
            // through this same object via the SDKCommServer property.
            _SDKCommServer = _SDKManager.CreateCommunicationObject();
            if (_SDKCommServer != null)
            {
                _SDKCommServer.Attach(this);
            }

            // Loads the error table before any observer exists, so an alarm code in the first
            // update already has text. A missing file throws out of Initialize here, after its
            // message box, and nothing below runs.
            readErrorText();
            // Appends a new set of observers to the list. It relies on _SDKWrapper and _SDKManager
            // having been set above.
            this.initializeObservers();

            // ConnectionStatus holds whatever OnConnectionStatusChange last recorded, or the
            // online default if the host has not reported a state yet.
            if (ConnectionStatus == enumSDKConnectionState.enumSDKConnectionStateOnline)
            {
                Config.bOnline = true;
                // Queues the three direct reads. Their replies set the MD level, pressure-board
                // flag and double-acting flag that processHardware uses.
                initializeDirectCommunicationConfiguration();
                enableObservers();

            }
            
            // Repaints the control and its children after the state set above.
            base.Invalidate(true);
            
            // Runs whatever the connection state, so in the online branch the three reads are
            // queued a second time. Each reply rewrites the same Config flags and recomputes the
            // gating, so the second round gives the same result.
            initializeDirectCommunicationConfiguration();
            // Read after enableObservers above. During that call, the trial-message check still
            // sees the earlier value of IsPrivateDialogDisabled, which is false on a first
            // Initialize.
            IsPrivateDialogDisabled = !(_SDKManager as ISDKUserInteraction).PrivateDialogEnabled();

            // Logs the Config values as they stand at this moment. The direct read replies arrive
            // asynchronously, so these may still be values left over from before this session.
            ValveSightModules.AlarmTemplate.log.Info("Md = " + Utility.Config.md.ToString() + " | PressBoard = " + Utility.Config.bPressureSensor.ToString() + " | Double Acting = " + Utility.Config.bDoubleActing.ToString() + " | Online = " + Utility.Config.bOnline.ToString());

            // Replaces the designer's label and tooltip text with the entries for
            // SelectedLanguage.
            SetLanguageText();
        }

        /// <summary>
        /// Loads the tab-separated error file that sits beside the assembly into the static error
        /// tables. Blank lines, and lines that start with a slash after trimming, are skipped.
        /// Every other line is read as number, byte row, bit, name, configurable flag, blink code,
        /// long description and solution. A line that fails to parse is logged with its number and
        /// skipped, so one bad line does not stop the rest of the load.
        /// </summary>
        private void readErrorText()
        {
            // Starts at 1 and is incremented before each line is handled. The number written to
            // the log is therefore one more than the line's position in the file.
            int lineNumber = 1;
            const int lastColumnIndex = 7; //must be at least 8 columns per line (0..7)
            StreamReader rdr = null;

            // The path is resolved from the assembly's own location rather than the process
            // working directory, so the file must be deployed next to this DLL.
            string workingDirectory = Path.GetDirectoryName(Assembly.GetAssembly(typeof(AlarmTemplate)).Location);
            string fileName = workingDirectory + @"\Logix3400Errors.dlm";
            try
            {
                // Opening is kept apart from reading. Only a missing or unopenable file triggers
                // the message box and rethrow; parse problems are handled line by line below.
                rdr = new StreamReader(fileName);
            }
            catch (System.Exception ex)
            {
                string msg = "File Not Found: " + fileName;
                log.Error(msg, ex);
                MessageBox.Show(msg, "AlarmTemplate", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                // Rethrows after the user has seen the message, so Initialize stops at its
                // readErrorText call.
                throw;
            }

            try
            {
                string line;
                while ((line = rdr.ReadLine()) != null)
                {
                    lineNumber++;
                    try
                    {
                        // The trim happens before both tests, so an indented comment or a line of
                        // spaces is also skipped.
                        if (!line.Trim().StartsWith("/") && 0 < line.Trim().Length)
                        // if not comment line or empty line
                        {
                            // Fields are split on tab only. A line with fewer than eight fields
                            // throws on the index below and is logged and skipped.
                            string[] allRow = line.Split('\t');
                            for (int i = 0; i <= lastColumnIndex; i++)
                            {
                                if (allRow[i] == null)
                                {
                                    allRow[i] = "";
                                }
                            }

                            // Convert.ToInt16 throws on text that is not a whole number or lies
                            // outside the 16-bit range, and the catch below logs the line. An
                            // error number outside the 80-slot tables, or a row or bit outside the
                            // 10 by 8 grid, throws the same way through the array index.
                            int errorNumber = Convert.ToInt16(allRow[0]);
                            int byteIndex = Convert.ToInt16(allRow[1]);
                            int bitIndex = Convert.ToInt16(allRow[2]);
                            errorByteNumber[errorNumber] = byteIndex;
                            errorBitNumber[errorNumber] = bitIndex;
                            string tmpName = allRow[3];
                            // Cells that initializeBits left null get no text, but the error
                            // number is still recorded in the flat tables below.
                            if (statusBits[byteIndex, bitIndex] != null)
                            {
                                statusBits[byteIndex, bitIndex].errorText = tmpName;
                            }
                            errorText[errorNumber] = tmpName;
                            errorConfigurable[errorNumber] = Convert.ToInt16(allRow[4]);
                            errorBlink[errorNumber] = Convert.ToInt16(allRow[5]);
                            errorDescriptionLong[errorNumber] = allRow[6];
                            errorSolution[errorNumber] = allRow[7];
                            // Only grows, even when a later load contains fewer numbers.
                            maxErrorNumber = Math.Max(errorNumber, maxErrorNumber);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        log.Error("Error reading file. Invalid Contents. line number = " + lineNumber + " line = " + line + " file = " + fileName, ex);
                    }
                }
            }
            finally
            {
                // Closes the reader on every path out of the loop, including an exception thrown
                // by ReadLine.
                rdr.Close();
            }
        }

		public virtual object GetPersistentData()
		{
            return null;
		}
		#endregion Fdt Module Service interface
        /// <summary>
        /// Host language change. A non-empty language value stored in the registry overrides the
        /// host's choice, and an empty stored value falls back to the id the host passed. Only
        /// SelectedLanguage changes here: labels already set keep their old text until they are
        /// looked up again.
        /// </summary>
        public virtual void OnLanguageIDChange(string bstrNewLanguageID)
        {
           
            SelectedLanguage = bstrNewLanguageID;

            if (Utility.License.RegisterExist(Utility.License.LANGUAGE_PATH, Utility.License.DTM_LANGUAGE))
            {
                SelectedLanguage = Utility.License.ReadFromRegistry(Utility.License.LANGUAGE_PATH, Utility.License.DTM_LANGUAGE);
                if (SelectedLanguage == "")
                {
                    SelectedLanguage = bstrNewLanguageID;
                }
            }
         
        }

        /// <summary>
        /// Pulls five entries from the language document. A missing entry leaves the key itself as
        /// the label text, because GetLanguageVersion returns the key when nothing matches.
        /// </summary>
        private void SetLanguageText()
        {
            labelActive.Text = this.GetLanguageVersion("3400ACTIVEINDICATOR");
            labelTB.Text = this.GetLanguageVersion("3400XDUCERBLOXK");
            toolTip1.SetToolTip(labelActive, this.GetLanguageVersion("3400ACTIVEINDICATORTIP"));
            toolTip1.SetToolTip(labelTB, this.GetLanguageVersion("3400XDUCERBLOXKTIP"));
            toolTip1.SetToolTip(btnHelp, this.GetLanguageVersion("3400HELP"));
        }

        /// <summary>
        /// Looks up a display string in the shared language document. It scans every string element
        /// and picks one with an attribute value equal to the key. It then returns the inner text
        /// of that element's first child whose attribute equals SelectedLanguage. When nothing
        /// matches, or any exception occurs, the key itself is returned, so the fallback path never
        /// yields null.
        /// </summary>
        public virtual string GetLanguageVersion(string variable)
        {
           
            try
            {
              
                // Only attribute values are compared, never attribute names. Any attribute on a
                // string element can match the key, and any attribute on a child can match the
                // language code.
                XmlNodeList elemList = Config.xdoc.GetElementsByTagName("string");

                foreach (XmlNode node in elemList)
                {
                    foreach (XmlAttribute attrb in node.Attributes)
                    {
                        if (attrb.Value == variable)
                        {
                            foreach (XmlNode _node in node.ChildNodes)
                            {
                                foreach (XmlAttribute _attrb in _node.Attributes)
                                {
                                    if (_attrb.Value == SelectedLanguage)
                                    {
                                        // First match wins. Later string elements with the same
                                        // key, or later children with the same language, are
                                        // ignored.
                                        return _node.InnerText;
                                    }
                                }
                            }

                        }
                    }
                }

                // Reached when no element matched both the key and the language. Returning the key
                // makes an untranslated entry visible in the interface instead of blank.
                return variable;
            }
            catch (Exception exc)
            {
                log.Error("GetLanguageVersion Method on Alarm Template", exc);
                return variable;
            }
               
        }

        /// <summary>
        /// Same search as the single-argument overload, but takes an explicit language. A caller
        /// can therefore fetch text in a language other than SelectedLanguage without changing the
        /// shared field.
        /// </summary>
        public virtual string GetLanguageVersion(string variable, string lang)
        {

            try
            {

                XmlNodeList elemList = Config.xdoc.GetElementsByTagName("string");

                foreach (XmlNode node in elemList)
                {
                    foreach (XmlAttribute attrb in node.Attributes)
                    {
                        if (attrb.Value == variable)
                        {
                            foreach (XmlNode _node in node.ChildNodes)
                            {
                                foreach (XmlAttribute _attrb in _node.Attributes)
                                {
                                    if (_attrb.Value == lang)
                                    {
                                        return _node.InnerText;
                                    }
                                }
                            }

                        }
                    }
                }

                return variable;
            }
            catch (Exception exc)
            {
                log.Error("GetLanguageVersion Method on Alarm Template", exc);
                return variable;
            }

        }

		public virtual void LoadXMLFile()
		{
		}

		public virtual bool OnFdtPrint(ref string xmlDocument)
		{
            return false;
		}

		public virtual void LockGUI()
		{
		}

		/// <summary>
		/// Host observer callback that dispatches on the handle registered in initializeObservers.
		/// Status handles go to updateByte and masking handles to updateEnable, both at the same
		/// StatusBit row. The mode, alarm code, MD and tag handles update display fields and Config
		/// directly. Unknown handles are ignored.
		/// </summary>
		public virtual void Update(int hObserver, Object varNewValue)
		{
			switch(hObserver)
			{
		   		case c_hObserverActualMode:
                    // The unboxing cast needs exactly a boxed byte. Any other boxed type throws
                    // out of Update, unlike updateByte, which catches the same failure.
                    setXducerBlockMode((byte)varNewValue);
		   			break;
		   		case c_hObserverAlarmCodeIndex:
                    // Example: a value of 255 shows the nominal text with a lime LED, and any
                    // other value is used as an index into the error tables.
                    setAlarmIndicator((byte)varNewValue);
		   			break;
                case c_hObserverCONTROLLER_STATUS:
                    updateByte(varNewValue, StatusBits.StatusBit.CONTROLLER_STATUS);
                    break;
                case c_hObserverPOSITIONER_STATUS:
                    updateByte(varNewValue, StatusBits.StatusBit.POSITIONER_STATUS);
                    break;
                case c_hObserverMECHANICAL_STATUS:
                    updateByte(varNewValue, StatusBits.StatusBit.MECHANICAL_STATUS);
                    break;
                case c_hObserverCALIBRATION_STATUS:
                    updateByte(varNewValue, StatusBits.StatusBit.CALIBRATION_STATUS);
                    break;
                case c_hObserverELECTRONIC_STATUS:
                    updateByte(varNewValue, StatusBits.StatusBit.ELECTRONIC_STATUS);
                    break;
                case c_hObserverPRESSURE_STATUS:
                    updateByte(varNewValue, StatusBits.StatusBit.PRESSURE_STATUS);
                    break;
                case c_hObserverINNERLOOP_STATUS:
                    updateByte(varNewValue, StatusBits.StatusBit.INNERLOOP_STATUS);
                    break;
                case c_hObserverOUTERLOOP_STATUS:
                    updateByte(varNewValue, StatusBits.StatusBit.OUTERLOOP_STATUS);
                    break;
                case c_hObserverCONFIGURATION_STATUS:
                    updateByte(varNewValue, StatusBits.StatusBit.CONFIGURATION_STATUS);
                    break;

                case c_hObserverCONTROLLER_MASK:
                    updateEnable(varNewValue, StatusBits.StatusBit.CONTROLLER_STATUS);
                    break;
                case c_hObserverPOSITIONER_MASK:
                    updateEnable(varNewValue, StatusBits.StatusBit.POSITIONER_STATUS);
                    break;
                case c_hObserverMECHANICAL_MASK:
                    updateEnable(varNewValue, StatusBits.StatusBit.MECHANICAL_STATUS);
                    break;
                case c_hObserverELECTRONIC_MASK:
                    updateEnable(varNewValue, StatusBits.StatusBit.ELECTRONIC_STATUS);
                    break;
                case c_hObserverPRESSURE_MASK:
                    updateEnable(varNewValue, StatusBits.StatusBit.PRESSURE_STATUS);
                    break;
                case c_hObserverINNERLOOP_MASK:
                    updateEnable(varNewValue, StatusBits.StatusBit.INNERLOOP_STATUS);
                    break;
                case c_hObserverOUTERLOOP_MASK:
                    updateEnable(varNewValue, StatusBits.StatusBit.OUTERLOOP_STATUS);
                    break;
                case c_hObserverCONFIGURATION_MASK:
                    UInt16 temp = Convert.ToUInt16(varNewValue);
                    updateEnable(varNewValue, StatusBits.StatusBit.CONFIGURATION_STATUS);
                    break;
              
                case c_hObserverADVANCE_CONFIGURATION:
                    // Enum.Parse accepts either a member name or a numeric string, so a raw number
                    // from the device maps straight onto Config.mdStates. Text that is neither
                    // throws out of Update.
                    Config.md = (Config.mdStates)System.Enum.Parse(typeof(Config.mdStates), varNewValue.ToString());
                    // Keeps every StatusBit's MD level in step with the new Config.md, the same
                    // step the direct MD read takes.
                    updateBitsMD(Config.md);
                    break;

                case c_hObserverTag:
                    // Stored as text with no further processing. ToString would throw if the host
                    // delivered a null value.
                    DeviceTagID = varNewValue.ToString();
                    break;
				default:
					break;
			}
		}

        /// <summary>
        /// Stores the raw status byte for a row, then hands the whole byte to every populated
        /// StatusBit in that row. Each of those objects was built in initializeBits with its own
        /// mask. A value that is not a boxed byte fails the cast and is only logged, leaving the
        /// stored byte and the bit states from the previous update unchanged.
        /// </summary>
        private void updateByte(object varNewValue, int byteNumber)
        {
                try
                {
                    byte temp = (byte)varNewValue;
                    status[byteNumber] = temp;
                    // The eight positions match the second dimension of statusBits, so every
                    // possible bit of the row is visited.
                    for (int bit = 0; bit < 8; bit++)
                    {
                        if (statusBits[byteNumber, bit] != null)
                        {
                            statusBits[byteNumber, bit].setState(temp);
                        }
                    }
                }
                catch (Exception exc)
                {
                    log.Error("Convert to byte error. varNewValue = " + varNewValue, exc);
                }
        }

        /// <summary>
        /// Mirror of updateByte for masking bytes. The raw value goes into enable, and each
        /// populated StatusBit of the row receives the whole byte through setEnable. The same cast
        /// rule and logging apply.
        /// </summary>
        private void updateEnable(object varNewValue, int byteNumber)
        {
                try
                {
                    byte temp = (byte)varNewValue;
                    enable[byteNumber] = temp;
                    for (int bit = 0; bit < 8; bit++)
                    {
                        if (statusBits[byteNumber, bit] != null)
                        {
                            statusBits[byteNumber, bit].setEnable(temp);
                        }
                    }
                }
                catch (Exception exc)
                {
                    log.Error("Convert to byte error. varNewValue = " + varNewValue, exc);
                }
        }

        public void PrepareToReleaseCommServer()
        {
        }

        public void OnExclusivePing(bool bAlive)
        {
        }

        /// <summary>
        /// Detaches from the communication object attached in Initialize. The reference is kept, so
        /// a second call detaches again.
        /// </summary>
        public void ReleaseCommServer()
        {
            if (_SDKCommServer != null)
            {
                _SDKCommServer.Detach();
            }
        }
        /// <summary>
        /// Shows a message through the host's user-interaction interface, tagged with this module's
        /// id, rather than through a WinForms box. It needs the manager set by Initialize.
        /// </summary>
        protected enumSDKMessageBoxButton FDTUserMessage(string msgText, enumSDKMessageBoxTypes type, enumSDKMessageBoxButtonGroup buttons, enumSDKMessageBoxButton defaultButton)
        {
            ISDKUserInteraction UserInteraction = (ISDKUserInteraction)_SDKManager;
            return UserInteraction.MessageBox(_moduleID, msgText, type, buttons, defaultButton);
        }

        /// <summary>
        /// Creates one Observer per variable, all for online access to the value attribute, and
        /// adds them to the list. Each call adds 21 entries. An observer whose variable cannot be
        /// resolved is still added with a null inner observer. Each constructor attaches and
        /// enables at once, so values can start arriving before the loop finishes.
        /// </summary>
        private void initializeObservers()
        {
            Observer temp = null;

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarADVANCE_CONFIGURATION, AlarmTemplate.c_hObserverADVANCE_CONFIGURATION, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);
            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarTag, AlarmTemplate.c_hObserverTag, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);
            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarActualMode, AlarmTemplate.c_hObserverActualMode, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarAlarmCodeIndex, AlarmTemplate.c_hObserverAlarmCodeIndex, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarCONTROLLER_STATUS, AlarmTemplate.c_hObserverCONTROLLER_STATUS, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarPOSITIONER_STATUS, AlarmTemplate.c_hObserverPOSITIONER_STATUS, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarMECHANICAL_STATUS, AlarmTemplate.c_hObserverMECHANICAL_STATUS, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarCALIBRATION_STATUS, AlarmTemplate.c_hObserverCALIBRATION_STATUS, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarELECTRONIC_STATUS, AlarmTemplate.c_hObserverELECTRONIC_STATUS, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarPRESSURE_STATUS, AlarmTemplate.c_hObserverPRESSURE_STATUS, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarINNERLOOP_STATUS, AlarmTemplate.c_hObserverINNERLOOP_STATUS, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarOUTERLOOP_STATUS, AlarmTemplate.c_hObserverOUTERLOOP_STATUS, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarCONFIGURATION_STATUS, AlarmTemplate.c_hObserverCONFIGURATION_STATUS, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarCONTROLLER_MASK, AlarmTemplate.c_hObserverCONTROLLER_MASK, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarPOSITIONER_MASK, AlarmTemplate.c_hObserverPOSITIONER_MASK, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarMECHANICAL_MASK, AlarmTemplate.c_hObserverMECHANICAL_MASK, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarELECTRONIC_MASK, AlarmTemplate.c_hObserverELECTRONIC_MASK, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarPRESSURE_MASK, AlarmTemplate.c_hObserverPRESSURE_MASK, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarINNERLOOP_MASK, AlarmTemplate.c_hObserverINNERLOOP_MASK, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarOUTERLOOP_MASK, AlarmTemplate.c_hObserverOUTERLOOP_MASK, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);

            temp = new Observer(_SDKWrapper, _SDKManager, AlarmTemplate.c_sVarCONFIGURATION_MASK, AlarmTemplate.c_hObserverCONFIGURATION_MASK, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline);
            observers.Add(temp);
        }

        /// <summary>
        /// Disables and detaches every observer, then empties the list. clearObserver logs and
        /// swallows its own errors, so one failure does not stop the rest.
        /// </summary>
        protected void closeObservers()
        {
            foreach (Observer temp in observers)
            {
                temp.clearObserver();
            }
            observers.Clear();
        }

        /// <summary>
        /// Leaves the attachments in place so enableObservers can resume them. Observers whose
        /// attach failed are skipped by their own null check.
        /// </summary>
        protected void disableObservers()
        {
            log.Debug("Disable all observers");
            foreach (Observer temp in observers)
            {
                temp.disableObserver();
            }
        }

        /// <summary>
        /// Runs when the device goes online and from Initialize. Besides enabling every observer,
        /// it refreshes HomePath and checks the license. For the basic license, and only while
        /// private dialogs are allowed, it reads the trial record from the registry and reports the
        /// days left. Any exception is logged and swallowed, so a license failure after the loop
        /// leaves the observers enabled.
        /// </summary>
        protected void enableObservers()
        {
            try
            {
                HomePath = Utility.License.GetCommonHOMEPATH();

                log.Debug("Enable all observers");
                foreach (Observer temp in observers)
                {
                    temp.enableObserver();
                }
                Utility.License lic = new Utility.License();
                lic.readLicenseOnly();

                Config.FreeSetting setting;

                if (lic.dtmVersion == Utility.License.dtmVersionBasic && !IsPrivateDialogDisabled)
                {
                    setting = new Config.FreeSetting();
                    setting = Utility.License.ReadFreeVersionFromRegistry();
                    // Shows one less than the stored count: Days = 10 prints 9. A count of 0 or
                    // below shows nothing.
                    if (setting.Days > 0)
                        FDTUserMessage("You have " + (setting.Days-1).ToString() + " days remaining of your ValveSight Professional 90 day free trial period.", enumSDKMessageBoxTypes.enumSDKMsgBox_Information, enumSDKMessageBoxButtonGroup.enumBtnOk, enumSDKMessageBoxButton.enumBtnOk);
                }
                


            }
            catch (Exception exc)
            {
                log.Error("Exception thrown", exc);
            }
        }
       
        /// <summary>
        /// Maps the mode byte to its short label. A byte that equals none of the Mode constants
        /// shows an empty box.
        /// </summary>
        private void setXducerBlockMode(byte newMode)
        {

            switch (newMode)
            {
                case Mode.MODE_ROUT:
                    axiEdit_XducerMode.Value = "ROut";
                    break;
                case Mode.MODE_RCAS:
                    axiEdit_XducerMode.Value = "RCas";
                    break;
                case Mode.MODE_CAS:
                    axiEdit_XducerMode.Value = "Cas";
                    break;
                case Mode.MODE_AUTO:
                    axiEdit_XducerMode.Value = "Auto";
                    break;
                case Mode.MODE_MAN:
                    axiEdit_XducerMode.Value = "Man";
                    break;
                case Mode.MODE_LO:
                    axiEdit_XducerMode.Value = "LO";
                    break;
                case Mode.MODE_IMAN:
                    axiEdit_XducerMode.Value = "IMan";
                    break;
                case Mode.MODE_OOS:
                    axiEdit_XducerMode.Value = "OOS";
                    break;
                default: //Unknown Mode
                    axiEdit_XducerMode.Value = "";
                    break;

            }
            // Copies the label just shown into XducerMode, so code outside the control can read
            // the current mode as text.
            if (axiEdit_XducerMode.Value != null)
            {
                XducerMode = axiEdit_XducerMode.Value.ToString();
            }
        }
        
        /// <summary>
        /// Sets the LED and the indicator text. Online, 255 means nominal: a lime LED and the
        /// SYSNOM text. Any other code shows its number and its translated name from the error
        /// table, with the LED colour chosen by the code's blink value: below 27 lime, 27 to 53
        /// yellow, 54 and up red. For example, blink 30 gives yellow and blink 60 gives red.
        /// Offline, the text says so and the LED turns dark green and disabled.
        /// </summary>
        private void setAlarmIndicator(byte MyIndicator)
        {
            if (Config.bOnline)
            {
                ledActiveIndicator.Enabled = true;
                if (MyIndicator == 255)
                {
                    ledActiveIndicator.ActiveColor = Color.Lime;
                    axiEditActiveIndicator.Value = GetLanguageVersion("SYSNOM");
                }
                else
                {
                    // The error name from the file is itself a language key, so it passes through
                    // GetLanguageVersion. A name with no entry is shown exactly as written in the
                    // file.
                    axiEditActiveIndicator.Value = MyIndicator.ToString() + " - " + GetLanguageVersion(errorText[MyIndicator]);
                    // The blink value comes from the same error-file line as the name. A code
                    // whose line was skipped or never loaded keeps a default of zero here, which
                    // falls in the lime range.
                    int blinkCode = errorBlink[MyIndicator];
                    if (blinkCode < 27)
                    {
                        ledActiveIndicator.ActiveColor = Color.Lime;
                    }
                    else if (blinkCode < 54)
                    {
                        ledActiveIndicator.ActiveColor = Color.Yellow;
                    }
                    else
                    {
                        ledActiveIndicator.ActiveColor = Color.Red;
                    }

                }

            }
            else
            {
                // The offline branch follows the shared Config.bOnline flag, not the code. A code
                // delivered while offline still shows the offline text.
                axiEditActiveIndicator.Value = GetLanguageVersion("3400OFFLINE");
                ledActiveIndicator.ActiveColor = Color.DarkGreen;
                ledActiveIndicator.Enabled = false;
            }
            // Forces both controls to repaint with the new values.
            axiEditActiveIndicator.Invalidate();
            ledActiveIndicator.Invalidate();
        }

        /// <summary>
        /// Handles a completed direct read. A nonzero error class is logged and dropped, and so is
        /// a reply without data. Otherwise the index selects which Config flags to set from the
        /// first reply byte, after reversing its bit order with SetBitOrder for the two
        /// configuration indexes. Each branch ends in processHardware, so the hardware gating of
        /// every StatusBit is recomputed from whatever flags have arrived so far.
        /// </summary>
        internal void updatedVariable(SDKFFFmsReadIndexRequestObject readObject, Object workerData)
        {
            byte[] tempData = new byte[0];
            UInt32 index = 0;
            try
            {
                if (readObject.ErrorClass != 0)
                {
                    log.Error("Observer Error error = " + readObject.ErrorClass + " index = " + readObject.Index);
                    return;
                }

                tempData = (byte[])readObject.ReplyData;
                if (tempData == null)
                {
                    log.Debug("Null data in UpdateVariable");
                    return;
                }

                index = readObject.Index;
                switch (index)
                {
                    case ciCONTROLCONFIG:
                        // After reversal, bit 0x20 corresponds to 0x04 in the raw byte. A raw 0x04
                        // becomes 0x20, MyBool is true, and the device is treated as not double
                        // acting.
                        Byte MyByte = SetBitOrder(tempData[0]);

                        Boolean MyBool = ((MyByte & 0x20) != 0x00);
                        Config.bDoubleActing = !(MyBool);

                        processHardware();

                        break;
                    case ciCONFIGURATION_STATUS:
                        Byte ConfigByte = SetBitOrder(tempData[0]);

                        // After reversal, 0x01 tests raw bit 0x80 and 0x08 tests raw bit 0x10. For
                        // example, raw 0x90 reverses to 0x09, giving both pressure sensor and
                        // reversed rotation true.
                        Config.bPressureSensor = ((ConfigByte & 0x01) != 0x00);
                        Config.bReversePotRotation = ((ConfigByte & 0x08) != 0x00);

                        processHardware();
                        break;
                    case ciMD:
                        try
                        {
                            // The MD byte is used as received, without the bit reversal the other
                            // two replies get.
                            Config.md = (Config.mdStates)tempData[0];
                        }
                        catch (Exception exc)
                        {
                            log.Error("Illegal MD State.  State = " + tempData[0].ToString(), exc);
                            Config.md = Config.mdStates.Basic;
                        }
                        processHardware();
                        // Then copies the new MD level into every StatusBit, matching the observer
                        // path in Update.
                        updateBitsMD(Config.md);
                        break;
                    default:
                        break;

                }
            }
            catch (Exception exc)
            {
                // Any other failure, such as an empty ReplyData array, is logged here rather than
                // passed back to the caller.
                log.Error("Exception Caught ", exc);
            }
        }

        /// <summary>
        /// Queues one asynchronous read of a single index. The request object is both the
        /// transaction payload and the AsyncStatus owner data, so whoever completes the status
        /// holds the same request that updatedVariable later examines.
        /// </summary>
        private void startReadTransaction(uint index)
        {
            AsyncStatus tempAsyncStatus = null;
            SDKFFFmsReadIndexRequestObject tempObject = null;

            tempObject = new SDKFFFmsReadIndexRequestObject();
            tempObject.Index = index;
           
            tempAsyncStatus = new AsyncStatus(this);

            tempAsyncStatus.OwnerData = tempObject;

            SDKCommServer.AsynchronousTransaction(tempAsyncStatus, tempObject);
        }

        /// <summary>
        /// Queues the MD, control-configuration and configuration-status reads in that order. Each
        /// reply handler recomputes through processHardware, so the gating is right once all three
        /// have arrived, whichever arrives last.
        /// </summary>
        protected void initializeDirectCommunicationConfiguration()
        {
            startReadTransaction(ciMD);
            startReadTransaction(ciCONTROLCONFIG);
            startReadTransaction(ciCONFIGURATION_STATUS);
        }

        /// <summary>
        /// Pushes the current MD level, pressure-board flag and double-acting flag into every
        /// populated StatusBit. foreach on the two-dimensional grid visits all 80 cells row by row
        /// and skips the null ones.
        /// </summary>
        protected void processHardware()
        {
            foreach (StatusBits.StatusBit temp in statusBits)
            {
                if (temp != null)
                {
                    temp.setHardwareEnable(Config.md, Config.bPressureSensor, Config.bDoubleActing);
                }
            }
        }

        /// <summary>
        /// Stores the MD level on each StatusBit. Unlike processHardware, it does not pass the
        /// pressure and double-acting flags.
        /// </summary>
        private void updateBitsMD(Config.mdStates md)
        {
            foreach (StatusBits.StatusBit temp in statusBits)
            {
                if (temp != null)
                {
                    temp.md = md;
                }
            }
        }

        /// <summary>
        /// Builds the StatusBit grid once, from the static constructor. Each defined row and bit
        /// gets an object holding its row and its mask from StatusBits.StatusBit.masks. Selected
        /// bits are then tagged with the hfPressure hardware flag and a required MD level. Cells
        /// not listed stay null and receive no text, status, enable or hardware updates.
        /// </summary>
        private static void initializeBits()
        {
            statusBits[StatusBits.StatusBit.CONTROLLER_STATUS, StatusBits.StatusBit.coINITIALIZING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CONTROLLER_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.coINITIALIZING]);
            statusBits[StatusBits.StatusBit.CONTROLLER_STATUS, StatusBits.StatusBit.coFACTORY_RESET_STATE] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CONTROLLER_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.coFACTORY_RESET_STATE]);
            statusBits[StatusBits.StatusBit.CONTROLLER_STATUS, StatusBits.StatusBit.coJOG_COMMAND_MODE] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CONTROLLER_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.coJOG_COMMAND_MODE]);
            statusBits[StatusBits.StatusBit.CONTROLLER_STATUS, StatusBits.StatusBit.coSIGNATURE_IN_PROGRESS] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CONTROLLER_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.coSIGNATURE_IN_PROGRESS]);
            statusBits[StatusBits.StatusBit.CONTROLLER_STATUS, StatusBits.StatusBit.coCONTINUOUS_FRICTION_MODE] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CONTROLLER_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.coCONTINUOUS_FRICTION_MODE]);

            statusBits[StatusBits.StatusBit.POSITIONER_STATUS, StatusBits.StatusBit.psPOSITION_DEVIATION_ALARM] =
            new StatusBits.StatusBit(StatusBits.StatusBit.POSITIONER_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.psPOSITION_DEVIATION_ALARM]);
            statusBits[StatusBits.StatusBit.POSITIONER_STATUS, StatusBits.StatusBit.psSOFT_STOP_UPPER_LIMIT] =
            new StatusBits.StatusBit(StatusBits.StatusBit.POSITIONER_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.psSOFT_STOP_UPPER_LIMIT]);
            statusBits[StatusBits.StatusBit.POSITIONER_STATUS, StatusBits.StatusBit.psSOFT_STOP_LOWER_LIMIT] =
            new StatusBits.StatusBit(StatusBits.StatusBit.POSITIONER_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.psSOFT_STOP_LOWER_LIMIT]);
            statusBits[StatusBits.StatusBit.POSITIONER_STATUS, StatusBits.StatusBit.psPOSITION_UPPER_LIMIT] =
            new StatusBits.StatusBit(StatusBits.StatusBit.POSITIONER_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.psPOSITION_UPPER_LIMIT]);
            statusBits[StatusBits.StatusBit.POSITIONER_STATUS, StatusBits.StatusBit.psPOSITION_LOWER_LIMIT] =
            new StatusBits.StatusBit(StatusBits.StatusBit.POSITIONER_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.psPOSITION_LOWER_LIMIT]);
            statusBits[StatusBits.StatusBit.POSITIONER_STATUS, StatusBits.StatusBit.psFINAL_VALUE_CUTOFF_ACTIVE] =
            new StatusBits.StatusBit(StatusBits.StatusBit.POSITIONER_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.psFINAL_VALUE_CUTOFF_ACTIVE]);
            statusBits[StatusBits.StatusBit.POSITIONER_STATUS, StatusBits.StatusBit.psLOACAL_INTERFACE_DISABLED] =
            new StatusBits.StatusBit(StatusBits.StatusBit.POSITIONER_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.psLOACAL_INTERFACE_DISABLED]);
            statusBits[StatusBits.StatusBit.POSITIONER_STATUS, StatusBits.StatusBit.psERROR_HISTORY_RESET] =
            new StatusBits.StatusBit(StatusBits.StatusBit.POSITIONER_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.psERROR_HISTORY_RESET]);

            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msACTUATION_RATIO_WARNING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.msACTUATION_RATIO_WARNING]);
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msPNEUMATIC_INABILITY_TO_FAIL_SAFE] =
            new StatusBits.StatusBit(StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.msPNEUMATIC_INABILITY_TO_FAIL_SAFE]);
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msFRICTION_HIGH_WARNING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.msFRICTION_HIGH_WARNING]);
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msFRICTION_LOW_WARNING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.msFRICTION_LOW_WARNING]);
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msFRICTION_HIGH_ALARM] =
            new StatusBits.StatusBit(StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.msFRICTION_HIGH_ALARM]);
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msFRICTION_LOW_ALARM] =
            new StatusBits.StatusBit(StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.msFRICTION_LOW_ALARM]);
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msVALVE_CYCLES_WARNING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.msVALVE_CYCLES_WARNING]);
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msVALVE_TRAVEL_WARNING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.msVALVE_TRAVEL_WARNING]);

            // These six mechanical bits are tied to the pressure board and require ProDiagnostic.
            // The two other mechanical bits created above keep whatever the constructor set.
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msACTUATION_RATIO_WARNING].hardwareFlag = StatusBits.StatusBit.hfPressure;
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msPNEUMATIC_INABILITY_TO_FAIL_SAFE].hardwareFlag = StatusBits.StatusBit.hfPressure;
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msFRICTION_HIGH_WARNING].hardwareFlag = StatusBits.StatusBit.hfPressure;
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msFRICTION_LOW_WARNING].hardwareFlag = StatusBits.StatusBit.hfPressure;
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msFRICTION_HIGH_ALARM].hardwareFlag = StatusBits.StatusBit.hfPressure;
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msFRICTION_LOW_ALARM].hardwareFlag = StatusBits.StatusBit.hfPressure;

            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msACTUATION_RATIO_WARNING].MDLevelRequired = Config.mdStates.ProDiagnostic;
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msPNEUMATIC_INABILITY_TO_FAIL_SAFE].MDLevelRequired = Config.mdStates.ProDiagnostic;
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msFRICTION_HIGH_WARNING].MDLevelRequired = Config.mdStates.ProDiagnostic;
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msFRICTION_LOW_WARNING].MDLevelRequired = Config.mdStates.ProDiagnostic;
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msFRICTION_HIGH_ALARM].MDLevelRequired = Config.mdStates.ProDiagnostic;
            statusBits[StatusBits.StatusBit.MECHANICAL_STATUS, StatusBits.StatusBit.msFRICTION_LOW_ALARM].MDLevelRequired = Config.mdStates.ProDiagnostic;

            statusBits[StatusBits.StatusBit.CALIBRATION_STATUS, StatusBits.StatusBit.csSTROKE_CALIBRATION_IN_PROGRESS] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CALIBRATION_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.csSTROKE_CALIBRATION_IN_PROGRESS]);
            statusBits[StatusBits.StatusBit.CALIBRATION_STATUS, StatusBits.StatusBit.csPRESSURE_CALIBRATION_IN_PROGRESS] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CALIBRATION_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.csPRESSURE_CALIBRATION_IN_PROGRESS]);
            statusBits[StatusBits.StatusBit.CALIBRATION_STATUS, StatusBits.StatusBit.csSETTING_INNER_LOOP_OFFSET] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CALIBRATION_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.csSETTING_INNER_LOOP_OFFSET]);
            statusBits[StatusBits.StatusBit.CALIBRATION_STATUS, StatusBits.StatusBit.csPRESSURE_CALIBRATION_REQUIRED] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CALIBRATION_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.csPRESSURE_CALIBRATION_REQUIRED]);
            statusBits[StatusBits.StatusBit.CALIBRATION_STATUS, StatusBits.StatusBit.csSTROKE_CALIBRATION_REQUIRED] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CALIBRATION_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.csSTROKE_CALIBRATION_REQUIRED]);

            // Only the two pressure-calibration bits are tied to the pressure board and require
            // AdvDiagnostic. The stroke and offset bits keep the constructor's values.
            statusBits[StatusBits.StatusBit.CALIBRATION_STATUS, StatusBits.StatusBit.csPRESSURE_CALIBRATION_IN_PROGRESS].hardwareFlag = StatusBits.StatusBit.hfPressure;
            statusBits[StatusBits.StatusBit.CALIBRATION_STATUS, StatusBits.StatusBit.csPRESSURE_CALIBRATION_IN_PROGRESS].MDLevelRequired = Config.mdStates.AdvDiagnostic;
            statusBits[StatusBits.StatusBit.CALIBRATION_STATUS, StatusBits.StatusBit.csPRESSURE_CALIBRATION_REQUIRED].hardwareFlag = StatusBits.StatusBit.hfPressure;
            statusBits[StatusBits.StatusBit.CALIBRATION_STATUS, StatusBits.StatusBit.csPRESSURE_CALIBRATION_REQUIRED].MDLevelRequired = Config.mdStates.AdvDiagnostic;

            statusBits[StatusBits.StatusBit.ELECTRONIC_STATUS, StatusBits.StatusBit.esTEMPRATURE_HIGH_WARNING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.ELECTRONIC_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.esTEMPRATURE_HIGH_WARNING]);
            statusBits[StatusBits.StatusBit.ELECTRONIC_STATUS, StatusBits.StatusBit.esTEMPRATURE_LOW_WARNING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.ELECTRONIC_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.esTEMPRATURE_LOW_WARNING]);
            statusBits[StatusBits.StatusBit.ELECTRONIC_STATUS, StatusBits.StatusBit.esSHUNT_VOLTAGE_REFERENCE_ERROR] =
            new StatusBits.StatusBit(StatusBits.StatusBit.ELECTRONIC_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.esSHUNT_VOLTAGE_REFERENCE_ERROR]);
            statusBits[StatusBits.StatusBit.ELECTRONIC_STATUS, StatusBits.StatusBit.esPIEZO_VOLTAGE_ERROR] =
            new StatusBits.StatusBit(StatusBits.StatusBit.ELECTRONIC_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.esPIEZO_VOLTAGE_ERROR]);
            statusBits[StatusBits.StatusBit.ELECTRONIC_STATUS, StatusBits.StatusBit.esWATCH_DOG_TIME_OUT] =
            new StatusBits.StatusBit(StatusBits.StatusBit.ELECTRONIC_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.esWATCH_DOG_TIME_OUT]);
            statusBits[StatusBits.StatusBit.ELECTRONIC_STATUS, StatusBits.StatusBit.esNV_RAM_CHECKSUM_ERROR] =
            new StatusBits.StatusBit(StatusBits.StatusBit.ELECTRONIC_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.esNV_RAM_CHECKSUM_ERROR]);
            statusBits[StatusBits.StatusBit.ELECTRONIC_STATUS, StatusBits.StatusBit.esLOSS_OF_INTER_PCP_COMMUNICATIONS] =
            new StatusBits.StatusBit(StatusBits.StatusBit.ELECTRONIC_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.esLOSS_OF_INTER_PCP_COMMUNICATIONS]);
            statusBits[StatusBits.StatusBit.ELECTRONIC_STATUS, StatusBits.StatusBit.esELECTRIC_INABILITY_TO_FAIL_SAFE] =
            new StatusBits.StatusBit(StatusBits.StatusBit.ELECTRONIC_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.esELECTRIC_INABILITY_TO_FAIL_SAFE]);

            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_ALARM] =
            new StatusBits.StatusBit(StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_ALARM]);
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_HIGH_WARNING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.psSUPPLY_PRESSURE_HIGH_WARNING]);
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_WARNING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_WARNING]);
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psPORT_1_VALUE_OUT_OF_RANGE] =
            new StatusBits.StatusBit(StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.psPORT_1_VALUE_OUT_OF_RANGE]);
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psPORT_2_VALUE_OUT_OF_RANGE] =
            new StatusBits.StatusBit(StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.psPORT_2_VALUE_OUT_OF_RANGE]);
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psPORT_1_RANGE_TOO_SMALL] =
            new StatusBits.StatusBit(StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.psPORT_1_RANGE_TOO_SMALL]);
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psPORT_2_RANGE_TOO_SMALL] =
            new StatusBits.StatusBit(StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.psPORT_2_RANGE_TOO_SMALL]);
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psPNUMATIC_LEAK_WARNING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.psPNUMATIC_LEAK_WARNING]);

            // Every pressure-status bit created above is tied to the pressure board.
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_ALARM].hardwareFlag = StatusBits.StatusBit.hfPressure;
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_HIGH_WARNING].hardwareFlag = StatusBits.StatusBit.hfPressure;
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_WARNING].hardwareFlag = StatusBits.StatusBit.hfPressure;
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psPORT_1_VALUE_OUT_OF_RANGE].hardwareFlag = StatusBits.StatusBit.hfPressure;
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psPORT_2_VALUE_OUT_OF_RANGE].hardwareFlag = StatusBits.StatusBit.hfPressure;
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psPORT_1_RANGE_TOO_SMALL].hardwareFlag = StatusBits.StatusBit.hfPressure;
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psPORT_2_RANGE_TOO_SMALL].hardwareFlag = StatusBits.StatusBit.hfPressure;
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psPNUMATIC_LEAK_WARNING].hardwareFlag = StatusBits.StatusBit.hfPressure;

            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_ALARM].MDLevelRequired = Config.mdStates.AdvDiagnostic;
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_HIGH_WARNING].MDLevelRequired = Config.mdStates.AdvDiagnostic;
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_WARNING].MDLevelRequired = Config.mdStates.AdvDiagnostic;
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psPORT_1_VALUE_OUT_OF_RANGE].MDLevelRequired = Config.mdStates.AdvDiagnostic;
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psPORT_2_VALUE_OUT_OF_RANGE].MDLevelRequired = Config.mdStates.AdvDiagnostic;
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psPORT_1_RANGE_TOO_SMALL].MDLevelRequired = Config.mdStates.AdvDiagnostic;
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psPORT_2_RANGE_TOO_SMALL].MDLevelRequired = Config.mdStates.AdvDiagnostic;
            // The leak warning is the one pressure bit that requires ProDiagnostic rather than
            // AdvDiagnostic.
            statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psPNUMATIC_LEAK_WARNING].MDLevelRequired = Config.mdStates.ProDiagnostic;

            // Inner-loop, outer-loop and configuration bits get no hardware flag here. Among them,
            // only the pressure-board-present bit is given a required MD level below.
            statusBits[StatusBits.StatusBit.INNERLOOP_STATUS, StatusBits.StatusBit.ilSPOOL_STICKING_WARNING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.INNERLOOP_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.ilSPOOL_STICKING_WARNING]);
            statusBits[StatusBits.StatusBit.INNERLOOP_STATUS, StatusBits.StatusBit.ilSPOOL_STICKING_ALARM] =
            new StatusBits.StatusBit(StatusBits.StatusBit.INNERLOOP_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.ilSPOOL_STICKING_ALARM]);
            statusBits[StatusBits.StatusBit.INNERLOOP_STATUS, StatusBits.StatusBit.ilSPOOL_CYCLES_WARNING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.INNERLOOP_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.ilSPOOL_CYCLES_WARNING]);
            statusBits[StatusBits.StatusBit.INNERLOOP_STATUS, StatusBits.StatusBit.ilSPOOL_TRAVEL_WARNING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.INNERLOOP_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.ilSPOOL_TRAVEL_WARNING]);
            statusBits[StatusBits.StatusBit.INNERLOOP_STATUS, StatusBits.StatusBit.ilHALL_SENSOR_UPPER_POSITION] =
            new StatusBits.StatusBit(StatusBits.StatusBit.INNERLOOP_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.ilHALL_SENSOR_UPPER_POSITION]);
            statusBits[StatusBits.StatusBit.INNERLOOP_STATUS, StatusBits.StatusBit.ilHALL_SENSOR_LOWER_POSITION] =
            new StatusBits.StatusBit(StatusBits.StatusBit.INNERLOOP_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.ilHALL_SENSOR_LOWER_POSITION]);

            statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olFEEDBACK_RANGE_TOO_SMALL] =
            new StatusBits.StatusBit(StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.olFEEDBACK_RANGE_TOO_SMALL]);
            statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olPOSITION_OUT_OF_RANGE_0] =
            new StatusBits.StatusBit(StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.olPOSITION_OUT_OF_RANGE_0]);
            statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olPOSITION_OUT_OF_RANGE_100] =
            new StatusBits.StatusBit(StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.olPOSITION_OUT_OF_RANGE_100]);
            statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olNO_MOTION_TIME_OUT] =
            new StatusBits.StatusBit(StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.olNO_MOTION_TIME_OUT]);
            statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olNON_SETTLE_TIME_OUT] =
            new StatusBits.StatusBit(StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.olNON_SETTLE_TIME_OUT]);
            statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olINNER_LOOP_OFFSET_TIME_OUT] =
            new StatusBits.StatusBit(StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.olINNER_LOOP_OFFSET_TIME_OUT]);
            statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olJOG_CALIBRATE_SET_100_POSITION] =
            new StatusBits.StatusBit(StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.olJOG_CALIBRATE_SET_100_POSITION]);

            statusBits[StatusBits.StatusBit.CONFIGURATION_STATUS, StatusBits.StatusBit.cfPRESSURE_SENSOR_BOARD_PRESENT] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CONFIGURATION_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.cfPRESSURE_SENSOR_BOARD_PRESENT]);
            statusBits[StatusBits.StatusBit.CONFIGURATION_STATUS, StatusBits.StatusBit.cfANALOG_OUTPUT_BOARD_PRESENT] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CONFIGURATION_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.cfANALOG_OUTPUT_BOARD_PRESENT]);
            statusBits[StatusBits.StatusBit.CONFIGURATION_STATUS, StatusBits.StatusBit.cfPRESSURE_CONTROL_LOCKED] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CONFIGURATION_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.cfPRESSURE_CONTROL_LOCKED]);
            statusBits[StatusBits.StatusBit.CONFIGURATION_STATUS, StatusBits.StatusBit.cfREVERSED_POT_ROTATION] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CONFIGURATION_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.cfREVERSED_POT_ROTATION]);
            statusBits[StatusBits.StatusBit.CONFIGURATION_STATUS, StatusBits.StatusBit.cfREVERSED_SPRING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CONFIGURATION_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.cfREVERSED_SPRING]);
            statusBits[StatusBits.StatusBit.CONFIGURATION_STATUS, StatusBits.StatusBit.cfINSUFFICIENT_SPRING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CONFIGURATION_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.cfINSUFFICIENT_SPRING]);
            statusBits[StatusBits.StatusBit.CONFIGURATION_STATUS, StatusBits.StatusBit.cfNO_SPRING] =
            new StatusBits.StatusBit(StatusBits.StatusBit.CONFIGURATION_STATUS, StatusBits.StatusBit.masks[StatusBits.StatusBit.cfNO_SPRING]);

            statusBits[StatusBits.StatusBit.CONFIGURATION_STATUS, StatusBits.StatusBit.cfPRESSURE_SENSOR_BOARD_PRESENT].MDLevelRequired = Config.mdStates.AdvDiagnostic;
        }
        /// <summary>
        /// Reverses the eight bits of a byte: bit 0 swaps with bit 7, bit 1 with bit 6, and so on.
        /// For example, 0x01 becomes 0x80 and 0x06 becomes 0x60. updatedVariable applies it to the
        /// two configuration replies before testing their flags.
        /// </summary>
        public static byte SetBitOrder(byte b)
        {
            // reverse the bit order
            byte newByte = 0;
            for (int i = 0; i < 8; i++)
            {
                // o walks the source bits upward while n walks the target bits downward, pairing
                // position i with position 7 minus i.
                byte o = (byte)(1 << i);// left shift operator
                byte n = (byte)(128 >> i);// right shift operator
                if ((b & o) != 0) newByte |= n;// bitwise OR operator
            }//for i
            return newByte;
        }//SetBitOrder()

        /// <summary>
        /// Opens the compiled help file beside the assembly at helpID. Nothing happens while
        /// private dialogs are disabled, and a launch failure is only logged.
        /// </summary>
        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            String workingDirectory = Path.GetDirectoryName(Assembly.GetAssembly(typeof(AlarmTemplate)).Location);
            const String fileName = @"\Logix3400Help.chm";
            String fullFileName = workingDirectory + fileName;
            try
            {
                if (!IsPrivateDialogDisabled)
                {
                    Help.ShowHelp(btnHelp, fullFileName, HelpNavigator.Topic, helpID);
                }
                
            }
            catch (Exception exc)
            {
                log.Error("Help button fail to launch the Help File. ", exc);
            }
        }//btnHelp_Click()
        
        /// <summary>
        /// Styles a pressure gauge and its numeric box for enabled or disabled display. When
        /// enabled, the pointer goes to the raw pressure and the box shows it to two places, so
        /// 3.14159 shows 3.14. When disabled, both read zero, the face turns grey, and the labels
        /// carry the localized EDT_ALM_VAL5 text. The colour block at the end runs in both cases,
        /// so every colour is reset on each call.
        /// </summary>
        protected void updatePressureGauge(bool enabled, string label, AxiAngularGaugeX gauge, AxiEditX numericDisplay, float newPressure)
        {
            Color faceColor, displayFontColor, displayColor, bandColor;

            if (enabled)
            {
                faceColor = Color.White;
                displayColor = Color.LightGray;
                displayFontColor = Color.Black;
                bandColor = Color.LightGray;

                // decimal.Round uses banker's rounding by default, so an exact midpoint goes to
                // the even digit. The gauge pointer still receives the unrounded float.
                decimal value = decimal.Round((decimal)newPressure, 2);
                gauge.Position = newPressure;
                numericDisplay.Value = value.ToString("0.00");
                numericDisplay.Enabled = true;
                gauge.Enabled = true;
                gauge.FaceStyle = (isAnalogLibrary.TxiDrawEdgeStyle)1;
                gauge.FaceBevelStyle = (isAnalogLibrary.TxiDrawEdgeStyle)1;
                gauge.Label2Text = label;
                gauge.SectionCount = 1;
            }
            else
            {
                faceColor = Color.LightGray;
                displayColor = Color.LightGray;
                displayFontColor = Color.Gray;
                bandColor = Color.LightGray;

                numericDisplay.Value = "0.00";
                numericDisplay.Enabled = false;
                gauge.Enabled = false;
                // Label1Text is set only in this branch, so after a switch back to enabled the
                // gauge keeps the disabled text in that label.
                gauge.Label1Text = GetLanguageVersion("EDT_ALM_VAL5");
                gauge.Position = 0;
                gauge.FaceStyle = (isAnalogLibrary.TxiDrawEdgeStyle)2;
                gauge.FaceBevelStyle = (isAnalogLibrary.TxiDrawEdgeStyle)2;
                gauge.Label2Text = label + " (" + GetLanguageVersion("EDT_ALM_VAL5") + ")";
                gauge.SectionCount = 0;
            }

            numericDisplay.FontColor = displayFontColor;
            numericDisplay.Color = displayColor;

            gauge.FaceColor = faceColor;
            gauge.HubColor = displayFontColor;
            gauge.Label1FontColor = displayFontColor;
            gauge.Label2FontColor = displayFontColor;
            gauge.PointerColor = displayFontColor;
            gauge.SectionColor1 = bandColor;
            gauge.SectionColor2 = bandColor;
            gauge.SectionColor4 = bandColor;
            gauge.SectionColor3 = bandColor;
            gauge.SectionColor5 = bandColor;
            gauge.TickLabelFontColor = displayFontColor;
            gauge.TickMajorColor = displayFontColor;
            gauge.TickMinorColor = displayFontColor;
        }//updatePressureGauge()

        /// <summary>
        /// Page Up and Page Down step a NumericUpDown by ten increments, clamped to its range.
        /// Other keys pass through unhandled. Example: with Increment 0.5, Value 3 and Maximum 6,
        /// Page Up computes 8, clamps it to 6 and sets that.
        /// </summary>
        protected void handleNumericUpDownKeyEvent(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            if (e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown)
            {
                NumericUpDown numEditor = (NumericUpDown)sender;
                decimal value = numEditor.Value;
                int polarity = 1;
                if (e.KeyCode == Keys.PageDown)
                {
                    polarity = -1;
                }
                value += numEditor.Increment * (10 * polarity);
                if (value < numEditor.Minimum)
                {
                    value = numEditor.Minimum;
                }
                if (numEditor.Maximum < value)
                {
                    value = numEditor.Maximum;
                }

                // The Value setter throws for anything outside Minimum to Maximum, so only an
                // in-range result is assigned.
                if (numEditor.Minimum <= value && value <= numEditor.Maximum)
                {
                    numEditor.Value = value;
                }
                // Marks the key handled so the control's own page-key behaviour does not run as
                // well.
                e.Handled = true;
            }//else do nothing
        }//handleNumericUpDwonKeyEvent()

        /// <summary>
        /// Turns an actuator model code into a display name. Some families are a localized prefix
        /// followed by a size, for example code 2 gives the VALPISTACT text plus 100; the others
        /// are fixed strings. Codes 11, 28, 62, 74, 81 and 104 fall through with the starting
        /// Other, as does every code outside 0 to 105. That Other is a literal, not translated like
        /// the OTHER lookups in the helpers below.
        /// </summary>
        public string setActuatorModel(int ActModel)
        {
            string returnValue = "Other";
            switch (ActModel)
            {
                case 0:
                    returnValue = GetLanguageVersion("VALPISTACT") + " 25";
                    break;
                case 1:
                    returnValue = GetLanguageVersion("VALPISTACT") + " 50";
                    break;
                case 2:
                    returnValue = GetLanguageVersion("VALPISTACT") + " 100";
                    break;
                case 3:
                    returnValue = GetLanguageVersion("VALPISTACT") + " 100C";
                    break;
                case 4:
                    returnValue = GetLanguageVersion("VALPISTACT") + " 150C";
                    break;
                case 5:
                    returnValue = GetLanguageVersion("VALPISTACT") + " 200";
                    break;
                case 6:
                    returnValue = GetLanguageVersion("VALPISTACT") + " 200C";
                    break;
                case 7:
                    returnValue = GetLanguageVersion("VALPISTACT") + " 300";
                    break;
                case 8:
                    returnValue = GetLanguageVersion("VALPISTACT") + " 400";
                    break;
                case 9:
                    returnValue = GetLanguageVersion("VALPISTACT") + " 500";
                    break;
                case 10:
                    returnValue = GetLanguageVersion("VALPISTACT") + " 600";
                    break;
                case 11:
                    break;
                case 12:
                    returnValue = "Kammer 37";
                    break;
                case 13:
                    returnValue = "Kammer 38";
                    break;
                case 14:
                    returnValue = "Kammer 39";
                    break;
                case 15:
                    returnValue = "Kammer 3D";
                    break;
                case 16:
                    returnValue = "Kammer 47";
                    break;
                case 17:
                    returnValue = "Kammer 48";
                    break;
                case 18:
                    returnValue = "Kammer 49";
                    break;
                case 19:
                    returnValue = "Kammer 4D";
                    break;
                case 20:
                    returnValue = "Kammer P0";
                    break;
                case 21:
                    returnValue = "Kammer P1";
                    break;
                case 22:
                    returnValue = "Kammer P2";
                    break;
                case 23:
                    returnValue = "Kammer P3";
                    break;
                case 24:
                    returnValue = "Kammer P4";
                    break;
                case 25:
                    returnValue = "Kammer P5";
                    break;
                case 26:
                    returnValue = "Kammer P6";
                    break;
                case 27:
                    returnValue = "Kammer P7";
                    break;
                case 28:
                    break;
                case 29:
                    returnValue = GetLanguageVersion("VALDRACT") + " NR1";
                    break;
                case 30:
                    returnValue = GetLanguageVersion("VALDRACT") + " NR2";
                    break;
                case 31:
                    returnValue = GetLanguageVersion("VALDRACT") + " NR3";
                    break;
                case 32:
                    returnValue = "Automax B050D";
                    break;
                case 33:
                    returnValue = "Automax B063D";
                    break;
                case 34:
                    returnValue = "Automax B085D";
                    break;
                case 35:
                    returnValue = "Automax B100D";
                    break;
                case 36:
                    returnValue = "Automax B115D";
                    break;
                case 37:
                    returnValue = "Automax B125D";
                    break;
                case 38:
                    returnValue = "Automax B150D";
                    break;
                case 39:
                    returnValue = "Automax B175D";
                    break;
                case 40:
                    returnValue = "Automax B200D";
                    break;
                case 41:
                    returnValue = "Automax B250D";
                    break;
                case 42:
                    returnValue = "Automax B300D";
                    break;
                
                case 43:
                    returnValue = "Automax R205";
                    break;
                case 44:
                    returnValue = "Automax R206";
                    break;
                case 45:
                    returnValue = "Automax R207";
                    break;
                case 46:
                    returnValue = "Automax R208";
                    break;
                case 47:
                    returnValue = "Automax R310";
                    break;
                case 48:
                    returnValue = "Automax R312";
                    break;
                case 49:
                    returnValue = "Automax R314";
                    break;
                case 50:
                    returnValue = "Automax R316";
                    break;
                case 51:
                    returnValue = "Automax R414";
                    break;
                case 52:
                    returnValue = "Automax R416";
                    break;
                case 53:
                    returnValue = "Automax R418";
                    break;
                case 54:
                    returnValue = "Automax R420";
                    break;
                case 55:
                    returnValue = "Automax R422";
                    break;
                case 56:
                    returnValue = "Automax R514";
                    break;
                case 57:
                    returnValue = "Automax R516";
                    break;
                case 58:
                    returnValue = "Automax R518";
                    break;
                case 59:
                    returnValue = "Automax R520";
                    break;
                case 60:
                    returnValue = "Automax R522";
                    break;
                case 61:
                    returnValue = "Automax R524";
                    break;
                case 62:
                    break;
                case 63:
                    returnValue = "NAF 02";
                    break;
                case 64:
                    returnValue = "NAF 11";
                    break;
                case 65:
                    returnValue = "NAF 12";
                    break;
                case 66:
                    returnValue = "NAF 21";
                    break;
                case 67:
                    returnValue = "NAF 22";
                    break;
                case 68:
                    returnValue = "NAF 31";
                    break;
                case 69:
                    returnValue = "NAF 32";
                    break;
                case 70:
                    returnValue = "NAF 41";
                    break;
                case 71:
                    returnValue = "NAF 42";
                    break;
                case 72:
                    returnValue = "NAF 51";
                    break;
                case 73:
                    returnValue = "NAF 52";
                    break;
                case 74:
                    break;
                case 75:
                    returnValue = GetLanguageVersion("VALDLACT") + " 127";
                    break;
                case 76:
                    returnValue = GetLanguageVersion("VALDLACT") + " 252";
                    break;
                case 77:
                    returnValue = GetLanguageVersion("VALDLACT") + " 502";
                    break;
                case 78:
                    returnValue = GetLanguageVersion("VALDLACT") + " 700";
                    break;
                case 79:
                    returnValue = GetLanguageVersion("VALDLACT") + " 1502";
                    break;
                case 80:
                    returnValue = GetLanguageVersion("VALDLACT") + " 3002";
                    break;
                case 81:
                    break;
                case 82:
                    returnValue = "Fisher 657-30";
                    break;
                case 83:
                    returnValue = "Fisher 657-34";
                    break;
                case 84:
                    returnValue = "Fisher 657-40";
                    break;
                case 85:
                    returnValue = "Fisher 657-45";
                    break;
                case 86:
                    returnValue = "Fisher 657-46";
                    break;
                case 87:
                    returnValue = "Fisher 657-50";
                    break;
                case 88:
                    returnValue = "Fisher 657-60";
                    break;
                case 89:
                    returnValue = "Fisher 657-70";
                    break;
                case 90:
                    returnValue = "Fisher 657-80";
                    break;
                case 91:
                    returnValue = "Fisher 657-87";
                    break;
                case 92:
                    returnValue = "Fisher 657-100";
                    break;
                case 93:
                    returnValue = "Fisher 667-30";
                    break;
                case 94:
                    returnValue = "Fisher 667-34";
                    break;
                case 95:
                    returnValue = "Fisher 667-40";
                    break;
                case 96:
                    returnValue = "Fisher 667-45";
                    break;
                case 97:
                    returnValue = "Fisher 667-46";
                    break;
                case 98:
                    returnValue = "Fisher 667-50";
                    break;
                case 99:
                    returnValue = "Fisher 667-60";
                    break;
                case 100:
                    returnValue = "Fisher 667-70";
                    break;
                case 101:
                    returnValue = "Fisher 667-80";
                    break;
                case 102:
                    returnValue = "Fisher 667-87";
                    break;
                case 103:
                    returnValue = "Fisher 667-100";
                    break;
                case 104:
                    break;
                case 105:
                    returnValue = "Other";
                    break;
                default:
                    returnValue = "Other";
                    break;
            }

            return returnValue;
        }//setActuatorModel()

        /// <summary>
        /// Returns the area for an actuator code, switching on the same 0 to 105 codes as
        /// setActuatorModel with the same gaps. Several codes share a value, for example 12 and 16
        /// both give 12.4. Codes 11, 28, 62, 74, 81 and 104 keep the starting 23.8, the same value
        /// as codes 0 and 105. A code outside 0 to 105 returns 0.
        /// </summary>
        public static double Calculate_Act_Area(int Act_Size)
        {
            double Act_Area = 23.8;
            switch (Act_Size)
            {
                case 0:
                    Act_Area = 23.8;
                    break;
                case 1:
                    Act_Area = 47.2;
                    break;
                case 2:
                    Act_Area = 95.0;
                    break;
                case 3:
                    Act_Area = 113.0;
                    break;
                case 4:
                    Act_Area = 154.0;
                    break;
                case 5:
                    Act_Area = 188.7;
                    break;
                case 6:
                    Act_Area = 201.0;
                    break;
                case 7:
                    Act_Area = 298.6;
                    break;
                case 8:
                    Act_Area = 371.5;
                    break;
                case 9:
                    Act_Area = 500.7;
                    break;
                case 10:
                    Act_Area = 590.2;
                    break;
                case 11:
                    break;
                case 12:
                case 16:
                    Act_Area = 12.4;
                    break;
                case 13:
                case 17:
                    Act_Area = 31.0;
                    break;
                case 14:
                case 18:
                    Act_Area = 77.5;
                    break;
                case 15:
                case 19:
                    Act_Area = 155.0;
                    break;
                case 20:
                    Act_Area = 4.0;
                    break;
                case 21:
                    Act_Area = 12.4;
                    break;
                case 22:
                    Act_Area = 18.6;
                    break;
                case 23:
                    Act_Area = 46.5;
                    break;
                case 24:
                    Act_Area = 93.0;
                    break;
                case 25:
                    Act_Area = 186.0;
                    break;
                case 26:
                    Act_Area = 263.5;
                    break;
                case 27:
                    Act_Area = 496.0;
                    break;
                case 28:
                    break;
                case 29:
                    Act_Area = 17.0;
                    break;
                case 30:
                    Act_Area = 54.3;
                    break;
                case 31:
                    Act_Area = 116.3;
                    break;
                case 32:
                    Act_Area = 2.3;
                    break;
                case 33:
                    Act_Area = 3.6;
                    break;
                case 34:
                    Act_Area = 6.6;
                    break;
                case 35:
                    Act_Area = 9.0;
                    break;
                case 36:
                    Act_Area = 12.0;
                    break;
                case 37:
                    Act_Area = 14.2;
                    break;
                case 38:
                    Act_Area = 20.4;
                    break;
                case 39:
                    Act_Area = 27.8;
                    break;
                case 40:
                    Act_Area = 36.3;
                    break;
                case 41:
                    Act_Area = 56.7;
                    break;
                case 42:
                    Act_Area = 81.7;
                    break;
                case 43:
                    Act_Area = 19.6;
                    break;
                case 44:
                    Act_Area = 28.3;
                    break;
                case 45:
                    Act_Area = 38.5;
                    break;
                case 46:
                    Act_Area = 50.2;
                    break;
                case 47:
                    Act_Area = 78.5;
                    break;
                case 48:
                    Act_Area = 113;
                    break;
                case 49:
                    Act_Area = 153.9;
                    break;
                case 50:
                    Act_Area = 201;
                    break;
                case 51:
                    Act_Area = 153.9;
                    break;
                case 52:
                    Act_Area = 201;
                    break;
                case 53:
                    Act_Area = 254.3;
                    break;
                case 54:
                    Act_Area = 254.3;
                    break;
                case 55:
                    Act_Area = 379.9;
                    break;
                case 56:
                    Act_Area = 153.9;
                    break;
                case 57:
                    Act_Area = 201;
                    break;
                case 58:
                    Act_Area = 254.3;
                    break;
                case 59:
                    Act_Area = 254.3;
                    break;
                case 60:
                    Act_Area = 379.9;
                    break;
                case 61:
                    Act_Area = 452.2;
                    break;
                case 62:
                    break;
                case 63:
                    Act_Area = 2.3;
                    break;
                case 64:
                    Act_Area = 3.6;
                    break;
                case 65:
                    Act_Area = 7.2;
                    break;
                case 66:
                    Act_Area = 9.1;
                    break;
                case 67:
                    Act_Area = 18.1;
                    break;
                case 68:
                    Act_Area = 23.2;
                    break;
                case 69:
                    Act_Area = 46.5;
                    break;
                case 70:
                    Act_Area = 36.3;
                    break;
                case 71:
                    Act_Area = 72.6;
                    break;
                case 72:
                    Act_Area = 92.9;
                    break;
                case 73:
                    Act_Area = 185.8;
                    break;
                case 74:
                    break;
                case 75:
                    Act_Area = 19.4;
                    break;
                case 76:
                    Act_Area = 38.8;
                    break;
                case 77:
                    Act_Area = 77.5;
                    break;
                case 78:
                    Act_Area = 109.0;
                    break;
                case 79:
                    Act_Area = 233.0;
                    break;
                case 80:
                    Act_Area = 465.0;
                    break;
                case 81:
                    break;
                case 82:
                    Act_Area = 46.0;
                    break;
                case 83:
                    Act_Area = 69.0;
                    break;
                case 84:
                    Act_Area = 69.0;
                    break;
                case 85:
                    Act_Area = 105.0;
                    break;
                case 86:
                    Act_Area = 156.0;
                    break;
                case 87:
                    Act_Area = 105.0;
                    break;
                case 88:
                    Act_Area = 156.0;
                    break;
                case 89:
                    Act_Area = 220.0;
                    break;
                case 90:
                    Act_Area = 273.0;
                    break;
                case 91:
                    Act_Area = 220.9;
                    break;
                case 92:
                    Act_Area = 450.0;
                    break;
                case 93:
                    Act_Area = 46.0;
                    break;
                case 94:
                    Act_Area = 69.0;
                    break;
                case 95:
                    Act_Area = 69.0;
                    break;
                case 96:
                    Act_Area = 105.0;
                    break;
                case 97:
                    Act_Area = 156.0;
                    break;
                case 98:
                    Act_Area = 105.0;
                    break;
                case 99:
                    Act_Area = 156.0;
                    break;
                case 100:
                    Act_Area = 220.0;
                    break;
                case 101:
                    Act_Area = 273.0;
                    break;
                case 102:
                    Act_Area = 220.0;
                    break;
                case 103:
                    Act_Area = 450.0;
                    break;
                case 104:
                    break;
                case 105:
                    Act_Area = 23.8; //using evtelin one's value
                    break;
                default:
                    Act_Area = 0;
                    break;

            }

            return Act_Area;
        }//Calculate_Act_Area()

        /// <summary>
        /// Maps a manufacturer byte to a fixed, untranslated name for codes 0 to 6. Code 99 and
        /// every other value give the localized OTHER text.
        /// </summary>
        public string GetActManufacturer(byte manufacturer)
        {
            String retVal = "";
            switch (manufacturer)
            {
                case 0:
                    retVal = "Evtelin";
                    break;
                case 1:
                    retVal = "Kammer";
                    break;
                case 2:
                    retVal = "Sereg";
                    break;
                case 3:
                    retVal = "Automax";
                    break;
                case 4:
                    retVal = "NAF";
                    break;
                case 5:
                    retVal = "Schmidt";
                    break;
                case 6:
                    retVal = "Fisher";
                    break;
                case 99:
                    retVal = GetLanguageVersion("OTHER");
                    break;
                default:
                    retVal = GetLanguageVersion("OTHER");
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Localized spring type for codes 0 to 5 and OTHER for anything else. Code 99 is listed
        /// separately but gives the same text as the default.
        /// </summary>
        public string GetSpringType(byte SpringType)
        {
            String retVal = "";
            switch (SpringType)
            {
                case 0:
                    retVal = GetLanguageVersion("SPRINGTYPESING");
                    break;
                case 1:
                    retVal = GetLanguageVersion("SPRINGTYPEHD");
                    break;
                case 2:
                    retVal = GetLanguageVersion("SPRINGTYPEDUAL");
                    break;
                case 3:
                    retVal = GetLanguageVersion("SPRINGTYPEMULT");
                    break;
                case 4:
                    retVal = GetLanguageVersion("SPRINGTYPENONE");
                    break;
                case 5:
                    retVal = GetLanguageVersion("SPRINGTYPESTD");
                    break;
                case 99:
                    retVal = GetLanguageVersion("OTHER");
                    break;
                default:
                    retVal = GetLanguageVersion("OTHER");
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Localized actuator style for codes 0 to 4 and OTHER otherwise. As in the neighbouring
        /// helpers, 99 and the default give the same text.
        /// </summary>
        public string GetActType(byte ACTTYPE)
        {
            string retVal = "";
            switch (ACTTYPE)
            {
                case 0:
                    retVal = GetLanguageVersion("SPRINGSTYLELP");
                    break;
                case 1:
                    retVal = GetLanguageVersion("SPRINGSTYLELD");
                    break;
                case 2:
                    retVal = GetLanguageVersion("SPRINGSTYLERP");
                    break;
                case 3:
                    retVal = GetLanguageVersion("SPRINGSTYLERD");
                    break;
                case 4:
                    retVal = GetLanguageVersion("SPRINGSTYLERRP");
                    break;
                case 99:
                    retVal = GetLanguageVersion("OTHER");
                    break;
                default:
                    retVal = GetLanguageVersion("OTHER");
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Fail action 0 reuses the SPRINGTYPENONE key, so it shares its text with spring type code
        /// 4. Codes 1 to 3 use the mechanical fail close, open and in-place keys. This helper has
        /// no separate 99 case.
        /// </summary>
        public string GetFailPosition(byte FailAction)
        {
            String retVal = "";
            switch (FailAction)
            {
                case 0:
                    retVal = GetLanguageVersion("SPRINGTYPENONE");
                    break;
                case 1:
                    retVal = GetLanguageVersion("MechanicalFailClose");
                    break;
                case 2:
                    retVal = GetLanguageVersion("MechanicalFailOpen");
                    break;
                case 3:
                    retVal = GetLanguageVersion("MechanicalFailPlace");
                    break;
                default:
                    retVal = GetLanguageVersion("OTHER");
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Fixed, untranslated model names for codes 0 to 31. Any other value gives the localized
        /// OTHER text.
        /// </summary>
        public string GetValveModel(byte ValveModel)
        {
            String retVal = "";
            switch (ValveModel)
            {
                case 0:
                    retVal = "Mark One";
                    break;
                case 1:
                    retVal = "Mark One-X";
                    break;
                case 2:
                    retVal = "Mark 100";
                    break;
                case 3:
                    retVal = "Mark Two";
                    break;
                case 4:
                    retVal = "Mark Six";
                    break;
                case 5:
                    retVal = "Mark Eight";
                    break;
                case 6:
                    retVal = "Mark Ten";
                    break;
                case 7:
                    retVal = "ShearStream SB";
                    break;
                case 8:
                    retVal = "ShearStream HP";
                    break;
                case 9:
                    retVal = "Maxflow 3";
                    break;
                case 10:
                    retVal = "Valdisk BX";
                    break;
                case 11:
                    retVal = "HpFlow";
                    break;
                case 12:
                    retVal = "LinedFlow";
                    break;
                case 13:
                    retVal = "TotalFlow";
                    break;
                case 14:
                    retVal = "ColdFlow";
                    break;
                case 15:
                    retVal = "DrainFlow";
                    break;
                case 16:
                    retVal = "SmallFlow";
                    break;
                case 17:
                    retVal = "CleanFlow";
                    break;
                case 18:
                    retVal = "Multi-Z";
                    break;
                case 19:
                    retVal = "020000";
                    break;
                case 20:
                    retVal = "025000";
                    break;
                case 21:
                    retVal = "030000";
                    break;
                case 22:
                    retVal = "185000";
                    break;
                case 23:
                    retVal = "FlowTop";
                    break;
                case 24:
                    retVal = "FlowPak";
                    break;
                case 25:
                    retVal = "FlowPro";
                    break;
                case 26:
                    retVal = "VariCool";
                    break;
                case 27:
                    retVal = "Setball";
                    break;
                case 28:
                    retVal = "Duball";
                    break;
                case 29:
                    retVal = "Trunnball";
                    break;
                case 30:
                    retVal = "Torex";
                    break;
                case 31:
                    retVal = "Unex";
                    break;
                case 99:
                    retVal = GetLanguageVersion("OTHER");
                    break;
                default:
                    retVal = GetLanguageVersion("OTHER");
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Nominal size label in both inch and DN form for codes 0 to 23; for example, code 9 gives
        /// 4.0 inch / DN 100. Any other code gives the localized OTHER text.
        /// </summary>
        public string GetValveSize(byte ValveSize)
        {
            String retVal = "";
            switch (ValveSize)
            {
                case 0:
                    retVal = "0.25 inch / DN 6";
                    break;
                case 1:
                    retVal = "0.5 inch / DN 15";
                    break;
                case 2:
                    retVal = "0.75 inch / DN 20";
                    break;
                case 3:
                    retVal = "1.0 inch / DN 25";
                    break;
                case 4:
                    retVal = "1.25 inch / DN 32";
                    break;
                case 5:
                    retVal = "1.5 inch / DN 40";
                    break;
                case 6:
                    retVal = "2.0 inch / DN 50";
                    break;
                case 7:
                    retVal = "2.5 inch / DN 65";
                    break;
                case 8:
                    retVal = "3.0 inch / DN 80";
                    break;
                case 9:
                    retVal = "4.0 inch / DN 100";
                    break;
                case 10:
                    retVal = "5.0 inch / DN 125";
                    break;
                case 11:
                    retVal = "6.0 inch / DN 150";
                    break;
                case 12:
                    retVal = "8.0 inch / DN 200";
                    break;
                case 13:
                    retVal = "10.0 inch / DN 250";
                    break;
                case 14:
                    retVal = "12.0 inch / DN 300";
                    break;
                case 15:
                    retVal = "14.0 inch / DN 350";
                    break;
                case 16:
                    retVal = "16.0 inch / DN 400";
                    break;
                case 17:
                    retVal = "18.0 inch / DN 450";
                    break;
                case 18:
                    retVal = "20.0 inch / DN 500";
                    break;
                case 19:
                    retVal = "24.0 inch / DN 600";
                    break;
                case 20:
                    retVal = "28.0 inch / DN 700";
                    break;
                case 21:
                    retVal = "32.0 inch / DN 800";
                    break;
                case 22:
                    retVal = "36.0 inch / DN 900";
                    break;
                case 23:
                    retVal = "40.0 inch / DN 1000";
                    break;
                case 99:
                    retVal = GetLanguageVersion("OTHER");
                    break;
                default:
                    retVal = GetLanguageVersion("OTHER");
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Returns, rather than sets, the localized flow or shaft direction for codes 0 to 4. Any
        /// other code gives OTHER.
        /// </summary>
        public string SetValveDirection(byte ValveDirection)
        {
            string retVal = "";
            switch (ValveDirection)
            {
                case 0:
                    retVal = GetLanguageVersion("FLOWO");
                    break;
                case 1:
                    retVal = GetLanguageVersion("FLOWU");
                    break;
                case 2:
                    retVal = GetLanguageVersion("3400ShaftUpstream");
                    break;
                case 3:
                    retVal = GetLanguageVersion("3400ShaftDownstream");
                    break;
                case 4:
                    retVal = GetLanguageVersion("3400ShaftCenter");
                    break;
                case 99:
                    retVal = GetLanguageVersion("OTHER");
                    break;
                default:
                    retVal = GetLanguageVersion("OTHER");
                    break;
            }
            return retVal;
        }


        /// <summary>
        /// Describes the current shared MD level as text. Any Config.mdStates value other than the
        /// three checked returns an empty string.
        /// </summary>
        public string SetDeviceVersion()
        {
            Config.mdStates md = Config.md;
            string strRet = "";
            if (md == Config.mdStates.Basic)
            {
                strRet = "D/MD";
            }
            else if (md == Config.mdStates.AdvDiagnostic)
            {
                strRet = "MD Advanced Diagnostic";
            }
            else if (md == Config.mdStates.ProDiagnostic)
            {
                strRet = "MD Pro Diagnostic";
            }

            return strRet;

        }

        #region Nested class
        /// <summary>
        /// Wraps one host observer subscription. The constructor resolves the variable path to an
        /// object, gets its standard-attribute observer, attaches with the caller's handle and
        /// callback, and enables it at once. Failures are logged and leave the inner observer null.
        /// Every later call checks for null, so a variable the device does not provide costs
        /// nothing beyond the log line.
        /// </summary>
        public class Observer
        {
            /// <summary>
            /// Handle returned by Attach. It differs from hObserver, which is the number the host
            /// echoes back to Update.
            /// </summary>
            private int _handle = 0;
            public int handle
            {
                get { return _handle; }
                set { _handle = value; }
            }
            private SDKTYPELIBLib.ISDKObserver _observer = null;
            public SDKTYPELIBLib.ISDKObserver observer
            {
                get { return _observer; }
                set { _observer = value; }
            }
            private string _id = null;
            private string id
            {
                get { return _id; }
                set { _id = value; }
            }

            private int _hObserver;
            public int hObserver
            {
                get { return _hObserver; }
                set { _hObserver = value; }
            }

            /// <summary>
            /// The handle passed to Attach is hObserver, the value Update switches on. The handle
            /// Attach returns is kept only for Enable, Disable and Detach.
            /// </summary>
            public Observer(ISDKObserverCallback callBack, ISDKManager _SDKManager, string id, int hObserver, enumSDKStdAttributeObserver type, enumSDKAccessType Access)
            {
                this.id = id;
                this.hObserver = hObserver;
                try
                {
                    // Access type selects the online or offline view of the variable.
                    // initializeObservers requests online access for every variable.
                    ISDKDDObjectID IDDDObject = _SDKManager.GetObjectID(Access, id);
                    // A path the host cannot resolve gives null here and is logged at info level
                    // rather than as an error.
                    if (IDDDObject != null)
                    {
                        ISDKObjectObserver SDKObjectObserver = _SDKManager.GetObjectObserver(IDDDObject);
                        if (SDKObjectObserver != null)
                        {
                            observer = SDKObjectObserver.GetStdAttributeObserver(type);
                            if (observer != null)
                            {
                                handle = observer.Attach(this.hObserver, callBack);
                                // Enabled immediately, so a new observer can deliver values before
                                // enableObservers runs.
                                observer.Enable(handle);
                            }

                        }
                    }
                    else
                    {
                        AlarmTemplate.log.Info("Object id not found.  id = " + id);
                    }
                }
                catch (System.Exception exc)
                {
                    // Any exception during lookup or attach is logged, and the object is still
                    // constructed, with observer possibly left null.
                    AlarmTemplate.log.Error("Exception Thrown", exc);
                }
            }

            public void clearObserver()
            {
                try
                {
                    // The handle must be greater than -1, so an attach that returned -1 is neither
                    // disabled nor detached.
                    if (observer != null && -1 < handle)
                    {
                        observer.Disable(handle);
                        observer.Detach(handle);
                        // Clearing the reference turns later enable and disable calls on this
                        // Observer into no-ops.
                        observer = null;
                    }
                }
                catch (System.Exception exc)
                {
                    AlarmTemplate.log.Error("Exception thrown", exc);
                }
            }

            public void disableObserver()
            {
                if (observer != null)
                    observer.Disable(handle);
            }

            public void enableObserver()
            {
                if (observer != null)
                    observer.Enable(handle);
            }

        }//Observer class
        #endregion Nested class

    }//class

}//namespace
