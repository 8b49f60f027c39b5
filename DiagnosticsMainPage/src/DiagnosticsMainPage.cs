/*
 * Shows a diagnostics summary page for a device's transducer block and offers buttons that jump to
 * the offline test pages and the trends page. Initialize registers value observers for the actual
 * block mode, the user level, the NVRAM write count and the software version numbers. It then
 * enables the buttons from config and loads the localized texts. Update receives each change by
 * its observer handle and routes it to the text boxes or to the log. The mode button writes a new
 * target mode through menu processing, and Disconnect releases the navigate callback and closes
 * the observers. InstallHelper registers the assembly for COM when run as an installer custom
 * action.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration.Install;
using System.Runtime.InteropServices;
using ValveSightModules;
using System.Reflection;

using log4net;

using STDGUITYPELIBLib;
using SDKTYPELIBLib;

using Utility;
using System.Collections;

namespace DiagnosticsMainPage
{
	/// <summary>
	/// This module is designed to serve as a summary page for the Diagnostics.  
	/// All Errors, all warnings... etc.
	/// This page must be put in the menu underneath the standard module.
	/// </summary>
	public class DiagnosticsMainPage : ValveSightModules.AlarmTemplate, ISDKCommClient, ISTDGUIModuleNavigate
	{
		/// <summary>
		/// Bit masks tested against the mode byte the device reports. Setting a target writes one
		/// of them as the whole value.
		/// </summary>
		private const uint cuiBlockModeAuto = 8;
		private const uint cuiBlockModeOOS = 128;
		/// <summary>
		/// Last actual mode byte received from the observer. It starts at 0, so a click before any
		/// update requests Auto, because the Auto bit is clear.
		/// </summary>
		private byte _blockMode = 0;

		private TextBox ModeBlockTextBox;
		private TextBox NVRAMWriteCyclesTextBox;
		private System.Windows.Forms.ToolTip toolTip1;

		private System.ComponentModel.IContainer components;

		private Button btnPartialStroke;
		private Button btnHDRLTest;
		private Button btnRampTestSignature;
		private GroupBox groupBoxDeviceStatus;
		private GroupBox groupBoxOffline;
		private GroupBox groupBoxOnlineDiagnostic;
		private Label labelNVRAM;
		private Button btnTrends;
		private Button btnStepSignature;
		/// <summary>
		/// Set by SetNavigateCallback and cleared by ReleaseNavigate or Disconnect.
		/// handleNavigateButton calls through it, and a null value there ends in a logged
		/// exception, not a crash.
		/// </summary>
		private ISTDGUIModuleNavigateCB pGUICallback = null;
		private Button buttonSwitchTransducerBlockMode;
		
		/// <summary>
		/// Observer hObserver constants.
		/// These handles are used to register and receive notification of the variable changes.
		/// The numbers do not have to be unique for each variable, so that "like" observations
		/// can be grouped.
		/// </summary>
		private const int c_hObserverActualMode = 0;
		private const int c_hObserverSigFlags = 1;
		private const int c_hObserverSigCounter = 2;
		private const int c_hObserverPressUnits = 3;
		private const int c_hObserverNVRAM = 4;
		private const int c_hObserverUserMode = 5;
		private const int c_hObserverSoftwareVersionMajor = 6;
		private const int c_hObserverSoftwareVersionMinor = 7;

		/// <summary>
		/// Parameter variables.
		/// The following names apply to both variables and variables that are commands.
		/// To access a variable you must know its name.
		/// </summary>
		private const string c_sVarActualMode = "XDTB_MAIN.0.MODE_BLK.ACTUAL";
		/// <summary>
		/// The target mode is only written, by setBlockMode. The display follows the observed
		/// actual mode instead, so it changes only once the device reports the new mode.
		/// </summary>
		private const string c_sVarTargetModeTB = "XDTB_MAIN.0.MODE_BLK.TARGET";

		/// <summary>
		/// Menu root that setBlockMode opens and closes around the target-mode write.
		/// </summary>
		private const string c_sMenuRootTB = "XDTB_TECH.0.";
		private const string c_sVarSigFlags = "XDTB_TECH.0.SIG_FLAGS";
		private const string c_sVarSigCounter = "XDTB_TECH.0.SIG_COUNTER";
		private const string c_sVarPressUnits = "XDTB_TECH.0.PRESS_UNITS";
		private const string c_sVarNVRAM = "XDTB_TECH.0.NVRAM_WRITE_CYCLES";

		private const string c_sSoftwareVersionMajor = "XDTB_MAIN.0.SOFTWARE_VER_MAJOR";
		private const string c_sSoftwareVersionMinor = "XDTB_MAIN.0.SOFTWARE_VER_MINOR";
		private const string c_sVarUserMode = "__DDC_ADDONS.0.__DDC__FDTUSERLEVEL";

		private const string c_sMenuRootAO = "__ANALOG_OUTPUT_BLOCK.0.";
		private const string c_sVarTargetModeAO = "__ANALOG_OUTPUT_BLOCK.0.MODE_BLK.TARGET";

		/// <summary>
		/// Create the logger
		/// </summary>
		private static ILog log = null;
		
		/// <summary>
		/// Builds the layout. The mode, HDRL, trends and partial stroke buttons start disabled
		/// until setButtonStates reads config; step and ramp stay enabled. The captions and
		/// tooltips set here are replaced by SetLanguageText during Initialize.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBoxDeviceStatus = new System.Windows.Forms.GroupBox();
			this.buttonSwitchTransducerBlockMode = new System.Windows.Forms.Button();
			this.ModeBlockTextBox = new System.Windows.Forms.TextBox();
			this.groupBoxOffline = new System.Windows.Forms.GroupBox();
			this.btnPartialStroke = new System.Windows.Forms.Button();
			this.btnHDRLTest = new System.Windows.Forms.Button();
			this.btnStepSignature = new System.Windows.Forms.Button();
			this.btnRampTestSignature = new System.Windows.Forms.Button();
			this.groupBoxOnlineDiagnostic = new System.Windows.Forms.GroupBox();
			this.btnTrends = new System.Windows.Forms.Button();
			this.NVRAMWriteCyclesTextBox = new System.Windows.Forms.TextBox();
			this.labelNVRAM = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBoxDeviceStatus.SuspendLayout();
			this.groupBoxOffline.SuspendLayout();
			this.groupBoxOnlineDiagnostic.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnHelp
			// 
			this.btnHelp.Name = "btnHelp";
			// 
			// groupBoxDeviceStatus
			// 
			this.groupBoxDeviceStatus.Controls.Add(this.buttonSwitchTransducerBlockMode);
			this.groupBoxDeviceStatus.Controls.Add(this.ModeBlockTextBox);
			this.groupBoxDeviceStatus.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.groupBoxDeviceStatus.Location = new System.Drawing.Point(8, 48);
			this.groupBoxDeviceStatus.Name = "groupBoxDeviceStatus";
			this.groupBoxDeviceStatus.Size = new System.Drawing.Size(584, 64);
			this.groupBoxDeviceStatus.TabIndex = 0;
			this.groupBoxDeviceStatus.TabStop = false;
			this.groupBoxDeviceStatus.Text = "Device Status";
			// 
			// buttonSwitchTransducerBlockMode
			// 
			this.buttonSwitchTransducerBlockMode.Enabled = false;
			this.buttonSwitchTransducerBlockMode.Location = new System.Drawing.Point(240, 24);
			this.buttonSwitchTransducerBlockMode.Name = "buttonSwitchTransducerBlockMode";
			this.buttonSwitchTransducerBlockMode.Size = new System.Drawing.Size(336, 24);
			this.buttonSwitchTransducerBlockMode.TabIndex = 1;
			this.buttonSwitchTransducerBlockMode.Text = "Switch Transducer Block Mode";
			this.toolTip1.SetToolTip(this.buttonSwitchTransducerBlockMode, "Change transducer block mode");
			this.buttonSwitchTransducerBlockMode.Click += new System.EventHandler(this.BlockModeSwitch_Click);
			// 
			// ModeBlockTextBox
			// 
			this.ModeBlockTextBox.Location = new System.Drawing.Point(16, 24);
			this.ModeBlockTextBox.Name = "ModeBlockTextBox";
			this.ModeBlockTextBox.ReadOnly = true;
			this.ModeBlockTextBox.Size = new System.Drawing.Size(208, 22);
			this.ModeBlockTextBox.TabIndex = 0;
			this.ModeBlockTextBox.TabStop = false;
			this.ModeBlockTextBox.Text = "Auto Mode";
			this.toolTip1.SetToolTip(this.ModeBlockTextBox, "Current mode of the transducer block");
			// 
			// groupBoxOffline
			// 
			this.groupBoxOffline.Controls.Add(this.btnPartialStroke);
			this.groupBoxOffline.Controls.Add(this.btnHDRLTest);
			this.groupBoxOffline.Controls.Add(this.btnStepSignature);
			this.groupBoxOffline.Controls.Add(this.btnRampTestSignature);
			this.groupBoxOffline.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.groupBoxOffline.Location = new System.Drawing.Point(304, 120);
			this.groupBoxOffline.Name = "groupBoxOffline";
			this.groupBoxOffline.Size = new System.Drawing.Size(288, 168);
			this.groupBoxOffline.TabIndex = 1;
			this.groupBoxOffline.TabStop = false;
			this.groupBoxOffline.Text = "Offline Diagnostic";
			// 
			// btnPartialStroke
			// 
			this.btnPartialStroke.Enabled = false;
			this.btnPartialStroke.Location = new System.Drawing.Point(24, 128);
			this.btnPartialStroke.Name = "btnPartialStroke";
			this.btnPartialStroke.Size = new System.Drawing.Size(248, 24);
			this.btnPartialStroke.TabIndex = 4;
			this.btnPartialStroke.Text = "Partial Stroke";
			this.toolTip1.SetToolTip(this.btnPartialStroke, "Jump to the partial stroke test page.");
			this.btnPartialStroke.Click += new System.EventHandler(this.btnPartialStroke_Click);
			// 
			// btnHDRLTest
			// 
			this.btnHDRLTest.Enabled = false;
			this.btnHDRLTest.Location = new System.Drawing.Point(24, 96);
			this.btnHDRLTest.Name = "btnHDRLTest";
			this.btnHDRLTest.Size = new System.Drawing.Size(248, 24);
			this.btnHDRLTest.TabIndex = 2;
			this.btnHDRLTest.Text = "HDRL";
			this.toolTip1.SetToolTip(this.btnHDRLTest, "Jump to the offline HDRL test page.");
			this.btnHDRLTest.Click += new System.EventHandler(this.btnHDRLTest_Click);
			// 
			// btnStepSignature
			// 
			this.btnStepSignature.Location = new System.Drawing.Point(24, 64);
			this.btnStepSignature.Name = "btnStepSignature";
			this.btnStepSignature.Size = new System.Drawing.Size(248, 24);
			this.btnStepSignature.TabIndex = 1;
			this.btnStepSignature.Text = "Step Test";
			this.toolTip1.SetToolTip(this.btnStepSignature, "Jump to the offline step signature test page.");
			this.btnStepSignature.Click += new System.EventHandler(this.btnStepSignature_Click);
			// 
			// btnRampTestSignature
			// 
			this.btnRampTestSignature.Location = new System.Drawing.Point(24, 32);
			this.btnRampTestSignature.Name = "btnRampTestSignature";
			this.btnRampTestSignature.Size = new System.Drawing.Size(248, 24);
			this.btnRampTestSignature.TabIndex = 0;
			this.btnRampTestSignature.Text = "Ramp Test";
			this.toolTip1.SetToolTip(this.btnRampTestSignature, "Jump to the offline ramp signature test page.");
			this.btnRampTestSignature.Click += new System.EventHandler(this.btnRampTestSignature_Click);
			// 
			// groupBoxOnlineDiagnostic
			// 
			this.groupBoxOnlineDiagnostic.Controls.Add(this.btnTrends);
			this.groupBoxOnlineDiagnostic.Controls.Add(this.NVRAMWriteCyclesTextBox);
			this.groupBoxOnlineDiagnostic.Controls.Add(this.labelNVRAM);
			this.groupBoxOnlineDiagnostic.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.groupBoxOnlineDiagnostic.Location = new System.Drawing.Point(8, 120);
			this.groupBoxOnlineDiagnostic.Name = "groupBoxOnlineDiagnostic";
			this.groupBoxOnlineDiagnostic.Size = new System.Drawing.Size(288, 168);
			this.groupBoxOnlineDiagnostic.TabIndex = 4;
			this.groupBoxOnlineDiagnostic.TabStop = false;
			this.groupBoxOnlineDiagnostic.Text = "Online Diagnostic";
			// 
			// btnTrends
			// 
			this.btnTrends.Enabled = false;
			this.btnTrends.Location = new System.Drawing.Point(16, 88);
			this.btnTrends.Name = "btnTrends";
			this.btnTrends.Size = new System.Drawing.Size(248, 24);
			this.btnTrends.TabIndex = 8;
			this.btnTrends.Text = "Trends";
			this.toolTip1.SetToolTip(this.btnTrends, "Jump to the diagnostic trends page.");
			this.btnTrends.Click += new System.EventHandler(this.btnTrends_Click_1);
			// 
			// NVRAMWriteCyclesTextBox
			// 
			this.NVRAMWriteCyclesTextBox.Location = new System.Drawing.Point(16, 48);
			this.NVRAMWriteCyclesTextBox.Name = "NVRAMWriteCyclesTextBox";
			this.NVRAMWriteCyclesTextBox.ReadOnly = true;
			this.NVRAMWriteCyclesTextBox.Size = new System.Drawing.Size(248, 22);
			this.NVRAMWriteCyclesTextBox.TabIndex = 7;
			this.NVRAMWriteCyclesTextBox.TabStop = false;
			this.NVRAMWriteCyclesTextBox.Text = "";
			this.NVRAMWriteCyclesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.NVRAMWriteCyclesTextBox, "Number or writes to non-volatile memory.");
			// 
			// labelNVRAM
			// 
			this.labelNVRAM.Location = new System.Drawing.Point(16, 24);
			this.labelNVRAM.Name = "labelNVRAM";
			this.labelNVRAM.Size = new System.Drawing.Size(264, 16);
			this.labelNVRAM.TabIndex = 6;
			this.labelNVRAM.Text = "NVRAM Write Cycles";
			// 
			// DiagnosticsMainPage
			// 
			this.Controls.Add(this.groupBoxOnlineDiagnostic);
			this.Controls.Add(this.groupBoxOffline);
			this.Controls.Add(this.groupBoxDeviceStatus);
			this.Name = "DiagnosticsMainPage";
			this.Size = new System.Drawing.Size(760, 400);
			this.Controls.SetChildIndex(this.btnHelp, 0);
			this.Controls.SetChildIndex(this.groupBoxDeviceStatus, 0);
			this.Controls.SetChildIndex(this.groupBoxOffline, 0);
			this.Controls.SetChildIndex(this.groupBoxOnlineDiagnostic, 0);
			this.groupBoxDeviceStatus.ResumeLayout(false);
			this.groupBoxOffline.ResumeLayout(false);
			this.groupBoxOnlineDiagnostic.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The static constructor has already assigned log before any instance constructor runs, so
		/// this call has a logger.
		/// </summary>
		public DiagnosticsMainPage()
		{
			log.Info("Starting Page");
			InitializeComponent();
		}

		/// <summary>
		/// Runs once per process: logging is configured first, then a logger named after the full
		/// type name is fetched.
		/// </summary>
		static DiagnosticsMainPage()
		{
			LogHelper.Helper.setUpLogging();
			log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns toolTip1, so disposing it also disposes the tooltip.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Auto is tested before OOS, so a byte with both bits set shows "Out Of Service". For
		/// example, 8 shows Auto, 136 shows OOS, and 0 leaves the previous text unchanged.
		/// </summary>
		internal void updateBlockMode(byte blockMode)
		{
			_blockMode = blockMode;
			if((blockMode&cuiBlockModeAuto) != 0)
			{
				ModeBlockTextBox.Text = "Auto Mode";
			}
			if((blockMode&cuiBlockModeOOS)!=0)
			{
				ModeBlockTextBox.Text = "Out Of Service";
			}
		}

		internal void updateNVRAM(UInt32 newValue)
		{
			NVRAMWriteCyclesTextBox.Text = newValue.ToString();
		}

		/// <summary>
		/// Each button has its own key under the "DiagnosticMain" section. This runs at Initialize
		/// and again when a navigate callback arrives.
		/// </summary>
		private void setButtonStates()
		{
			buttonSwitchTransducerBlockMode.Enabled = Utility.Config.isEnabled("DiagnosticMain", "SwitchTransducerBlockModeButton");
			btnHDRLTest.Enabled = Utility.Config.isEnabled("DiagnosticMain", "HdrlButton");
			btnTrends.Enabled = Utility.Config.isEnabled("DiagnosticMain", "TrendsButton");
			btnPartialStroke.Enabled = Utility.Config.isEnabled("DiagnosticMain", "PartialStrokeButton");
		}
		/// <summary>
		/// Toggles from the last reported mode: if the Auto bit is set it requests OOS, otherwise
		/// it requests Auto. That includes a mode of 0 or OOS alone.
		/// </summary>
		private void BlockModeSwitch_Click(object sender, System.EventArgs e)
		{
			if((_blockMode&cuiBlockModeAuto) != 0)
			{
				setBlockMode(cuiBlockModeOOS);
			}
			else
			{
				setBlockMode(cuiBlockModeAuto);
			}
		}

		/// <summary>
		/// The base runs first because initializeObservers uses the base class's _SDKManager and
		/// observers list. helpID is a static field of AlarmTemplate, so this value is shared by
		/// every page of that type.
		/// </summary>
		public override void Initialize(string moduleID, Int32 lFunctionId, string bstrInitialization, SDKTYPELIBLib.ISDKManager pSDKManager)
		{
			base.Initialize( moduleID, lFunctionId, bstrInitialization, pSDKManager);

			initializeObservers( );
			setButtonStates();

			SetLanguageText();
			ValveSightModules.AlarmTemplate.helpID = "html\\hs4.htm";
		}

		/// <summary>
		/// Releases the navigate callback the same way ReleaseNavigate does, then closes the
		/// observers registered in initializeObservers.
		/// </summary>
		public override void Disconnect()
		{
			base.Disconnect();

			if(pGUICallback != null)
			{
				pGUICallback.ReleaseNavigate();
				pGUICallback = null;
			}

			base.closeObservers();
		}

		/// <summary>
		/// Replaces each designer caption and tooltip with the text looked up by its language key.
		/// </summary>
		private void SetLanguageText()
		{
			groupBoxDeviceStatus.Text=GetLanguageVersion("3400DEVICESTATUS");
			buttonSwitchTransducerBlockMode.Text=GetLanguageVersion("3400SWITCH_XDUCER_MODE");
			groupBoxOnlineDiagnostic.Text=GetLanguageVersion("IDC_STATICONLINE");
			labelNVRAM.Text=GetLanguageVersion("3400NVRAM_CYCLES");
			groupBoxOffline.Text=GetLanguageVersion("IDC_STATICOFFLINE");
			btnRampTestSignature.Text=GetLanguageVersion("IDD_DIAGNOSTIC_RAMP_TEST");
			btnStepSignature.Text=GetLanguageVersion("IDD_DIAGNOSTIC_STEP_TEST");
			btnHDRLTest.Text=GetLanguageVersion("IDD_DIAGNOSTIC_HDRL");
			btnTrends.Text=GetLanguageVersion("IDD_DIAGNOSTIC_TRENDS");
			btnPartialStroke.Text = GetLanguageVersion("IDD_DIAGNOSTIC_PARTIALSTROKE");
			toolTip1.SetToolTip(btnRampTestSignature, GetLanguageVersion("IDC_BUTTON_RAMP_SIGNATURETIP"));
			toolTip1.SetToolTip(btnStepSignature, GetLanguageVersion("IDC_BUTTON_STEP_SIGNATURETIP"));
			toolTip1.SetToolTip(btnHDRLTest, GetLanguageVersion("IDC_BUTTON_HDRLTIP"));
			toolTip1.SetToolTip(btnTrends, GetLanguageVersion("IDC_BUTTON_TRENDSTIP"));
			toolTip1.SetToolTip(btnPartialStroke, GetLanguageVersion("IDC_BUTTON_PARTIAL_STROKETIP"));
			toolTip1.SetToolTip(buttonSwitchTransducerBlockMode, GetLanguageVersion("3400SWITCHMODETIP"));
			toolTip1.SetToolTip(NVRAMWriteCyclesTextBox, GetLanguageVersion("3400NVRAM_TIP"));
			toolTip1.SetToolTip(ModeBlockTextBox, GetLanguageVersion("3400CURRENTMODETIP"));

		}

		/// <summary>
		/// The casts unbox exactly, so the mode must arrive as a boxed byte and the NVRAM count as
		/// a boxed UInt32. Any other type throws InvalidCastException, which is logged and
		/// rethrown. The user-level handle and unknown handles change nothing.
		/// </summary>
		public override void Update(Int32 hObserver, object varNewValue)
		{
			base.Update(hObserver, varNewValue);

			try
			{
				switch(hObserver)
				{
					case c_hObserverActualMode:
						updateBlockMode((byte)varNewValue);
						break;
					case c_hObserverNVRAM:
						updateNVRAM((UInt32)varNewValue);
						break;
					case c_hObserverSoftwareVersionMajor:
						log.Info("Device Major Software Version = " + varNewValue.ToString());
						break;
					case c_hObserverSoftwareVersionMinor:
						log.Info("Device Minor Software Version = " + varNewValue.ToString());
						break;
					case c_hObserverUserMode:
						break;
				}
			}
			catch(Exception ex)
			{
				log.Error("Exception Thrown", ex);
				throw;
			}
		}

		/// <summary>
		/// This function handles changing the transducer block mode.  It is called 
		/// whenever the user clicks the switch transducer block mode button.
		/// </summary>
		/// <param name="newMode"></param>
		internal void setBlockMode(UInt32 newMode)
		{
			// The mode constants fit in a byte, so truncating newMode to a byte keeps their value.
			byte tempByte = (byte) newMode;
			
			ISDKDDObjectID menuBlk = null;
			ISDKDDObjectID varModeTB = null;

			// Get Variable handle for transducer mode and xducer menu Root
			menuBlk = SDKManager.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, c_sMenuRootTB); 
			varModeTB = SDKManager.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, c_sVarTargetModeTB);	

			// Setup command to change device mode
			SDKManager.DDProcessing.StartMenu( menuBlk, null);
			SDKManager.DDProcessing.EnterMenuObject(menuBlk, varModeTB, null);
			SDKManager.DDProcessing.ExecuteMenuObject(menuBlk, varModeTB, tempByte, null);
			SDKManager.DDProcessing.ExitMenuObject(menuBlk, varModeTB, null);
			SDKManager.DDProcessing.ExitMenu(menuBlk, null);
		}

		/// <summary>
		/// Initialize all observers. 
		/// This function registers the observers needed for this module: the actual
		/// transducer block mode, the user mode, the NVRAM write cycles and the
		/// major and minor software version numbers.
		/// </summary>
		private void initializeObservers()
		{
			// Each observer carries its handle constant, which Update switches on. All five watch
			// the value attribute with online access.
			observers.Add(new Observer(this, _SDKManager, c_sVarActualMode, c_hObserverActualMode, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarUserMode, c_hObserverUserMode, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sVarNVRAM, c_hObserverNVRAM, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sSoftwareVersionMajor, c_hObserverSoftwareVersionMajor, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline));
			observers.Add(new Observer(this, _SDKManager, c_sSoftwareVersionMinor, c_hObserverSoftwareVersionMinor, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline));
		}

		#region ISTDGUIModuleNavigate Members

		/// <summary>
		/// Clears the field after releasing, so a second call does nothing.
		/// </summary>
		public void ReleaseNavigate()
		{
			if(pGUICallback != null)
			{
				pGUICallback.ReleaseNavigate();
				pGUICallback = null;
			}
		}

		/// <summary>
		/// A null callback is ignored and any earlier callback is kept.
		/// </summary>
		public void SetNavigateCallback(STDGUITYPELIBLib.ISTDGUIModuleNavigateCB pModuleNavigateCB)
		{
			if(pModuleNavigateCB != null)
			{
				pGUICallback = pModuleNavigateCB;

				// Turn on and off buttons based on Config file
				setButtonStates();
			}
		}

		/// <summary>
		/// Builds the tree path from the online or offline prefix plus pageLocation. For example,
		/// online with the step test gives
		/// "standardModuleOnline/ADD_MENUS_BLOCK.0.DIAGNOSTICMENU/ADD_MENUS_BLOCK.0.STEPTESTMENU|Jump=true".
		/// Errors are logged and not rethrown.
		/// </summary>
		private void handleNavigateButton(string pageLocation)
		{
			string mode;
			try
			{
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
			catch(Exception ex)
			{
				log.Error("Exception thrown from TreeNavigate", ex);
			}
		}

		private void btnStepSignature_Click(object sender, System.EventArgs e)
		{
			handleNavigateButton("/ADD_MENUS_BLOCK.0.DIAGNOSTICMENU/ADD_MENUS_BLOCK.0.STEPTESTMENU|Jump=true");

		}

		private void btnRampTestSignature_Click(object sender, System.EventArgs e)
		{
			handleNavigateButton("/ADD_MENUS_BLOCK.0.DIAGNOSTICMENU/ADD_MENUS_BLOCK.0.RAMPTESTMENU|Jump=true");
		}

		private void btnHDRLTest_Click(object sender, System.EventArgs e)
		{
			handleNavigateButton("/ADD_MENUS_BLOCK.0.DIAGNOSTICMENU/ADD_MENUS_BLOCK.0.HDRLMENU|Jump=true");
		}

		private void btnTrends_Click(object sender, System.EventArgs e)
		{
			handleNavigateButton("/ADD_MENUS_BLOCK.0.DIAGNOSTICMENU/ADD_MENUS_BLOCK.0.TRENDSMENU|Jump=true");
		}

		private void btnPartialStroke_Click(object sender, System.EventArgs e)
		{
			handleNavigateButton("/ADD_MENUS_BLOCK.0.DIAGNOSTICMENU/ADD_MENUS_BLOCK.0.PARTIALSTROKEMENU|Jump=true");
		}



		#endregion

		/// <summary>
		/// This is the handler InitializeComponent attaches to the Trends button.
		/// </summary>
		private void btnTrends_Click_1(object sender, System.EventArgs e)
		{
			handleNavigateButton("/ADD_MENUS_BLOCK.0.DIAGNOSTICMENU/ADD_MENUS_BLOCK.0.TRENDSMENU|Jump=true");
		}

	}

	/// <summary>
	/// <p>
	/// Custom install helper class that will register and remove your DLL if it is used as a 
	/// custom install action in a .msi file. 
	/// </p>
	/// <p>
	/// You only need this class if you are doing an isntallation of your COM object using Windows Installer technology.
	/// In that case, set the Custom Action Type to "DLL file X NameOfFileName" and select the Install, Commit, 
	/// Rollback and Uninstall options. 
	/// </p>
	/// <p>
	/// Installing .NET COM enabled objects this way is preferred over using RegAsm.exe
	/// </p>
	/// </summary>
	[RunInstaller(true), ComVisible(false)]
	public class InstallHelper : Installer
	{
		public InstallHelper() 
		{
			
		}
		/// <summary>
		/// base.Install runs first. SetCodeBase records the assembly's file location in the COM
		/// registration, and a false result aborts the install with InstallException.
		/// </summary>
		public override void Install(IDictionary stateSaver)
		{
			base.Install(stateSaver);
			RegistrationServices regsrv = new RegistrationServices();
			if ( ! regsrv.RegisterAssembly(this.GetType().Assembly,AssemblyRegistrationFlags.SetCodeBase) )
			{
				throw new System.Configuration.Install.InstallException("Failed To Register for COM");
			}
		}
		/// <summary>
		/// Mirrors Install: base.Uninstall runs first, then COM registration is removed, and a
		/// false result throws.
		/// </summary>
		public override void Uninstall(IDictionary savedState)
		{
			base.Uninstall(savedState);
			RegistrationServices regsrv = new RegistrationServices();
			if (! regsrv.UnregisterAssembly(this.GetType().Assembly))
			{
				throw new System.Configuration.Install.InstallException("Failed To Unregister for COM");
			}		
		}
	}
}
