/*
 * Shows a device's advanced and pro diagnostic upgrade state next to the license counts, and runs
 * the upgrade by writing a key computed from the device's electric serial number. Initialize
 * starts asynchronous reads of the serial number and the MD mode, and every reply comes back
 * through updatedVariable, which updates the shared Config state and moves the upgrade forward. An
 * upgrade click picks a generic-parameter index, a key and an expected mode, and upgradeStart
 * writes the parameter's data type and index. Generic-parameter replies repeat that write until
 * the device echoes both values; the key is then written and MD replies are polled until the
 * expected mode appears. Only then is a license spent, and bWritingGP and bUpgrade keep both
 * upgrade buttons disabled while this runs.
 */
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Utility;

namespace LicenseUpgrade
{
    using log4net;

    /// <summary>
	/// Summary description for LicenseUpgrade.
	/// </summary>
	public class LicenseUpgrade : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, STDGUITYPELIBLib.ISTDGUIModuleNavigate
	{
		#region Constructors
		
		// Static Constructor
		static LicenseUpgrade()
		{
			// Initialize logging mechanism
			LogHelper.Helper.setUpLogging();
			
			// Get logging interface object
			log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType.FullName);
		}
		
		// Dynamic constructor
		public LicenseUpgrade()
		{
			// Open login and output message if an error occurs
			log.Info("Starting Page");
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The license object supplies the purchased, used and remaining counts that
			// updateScreen and updateLicenseScreen read, and it is charged by upgradePhase3.
			this.license = new Utility.License();
		}
		
		#endregion
					
	    #region Methods
	    #region Public Methods
	    
	    // Initialize method gets called after constructor
	    public override void Initialize ( string                     moduleID,
	                                      int                        lFunctionId,
	                                      string                     bstrInitialization,
	                                      SDKTYPELIBLib.ISDKManager  pSDKManager )
	    {
	        // The base class runs first; the calls below then use the SDKManager and communication
	        // members it exposes.
	        base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
            this.initializeDirectCommunicationConfiguration();
            // This only starts the reads. The serial number and MD values arrive later through
            // updatedVariable, so the screen refresh that follows shows whatever Config and
            // license hold at this moment.
            this.initializeDirectCommunication();
            this.updateScreen();
            this.updateLicenseScreen();
	        
	        // Set Help Index file
	        ValveSightModules.AlarmTemplate.helpID = "html\\hs21.htm";
            // Runs last so the translated texts replace the defaults that InitializeComponent set
            // in the designer.
            this.SetLanguageText();
	    }

        /// <summary>
        /// Replaces each caption and tooltip with the text that GetLanguageVersion returns for a
        /// resource key, so a change in language needs no edit to the designer code.
        /// </summary>
        private void SetLanguageText()
        {
            this.Advanced_Diagnostics.Text = GetLanguageVersion("IDC_STATICADVDIAG");
            this.labelNumberUsed.Text = GetLanguageVersion("IDC_STATICADVUSED");
            this.labelTotalPurchased.Text = GetLanguageVersion("IDC_STATICTOTADVPURCH");
            this.labelRemaining.Text = GetLanguageVersion("IDC_STATICADVREM");
            this.toolTip1.SetToolTip(this.tbAdvUpgradesUsed, GetLanguageVersion("IDC_EDIT_ADV_UPGRADEDTIP"));
            this.toolTip1.SetToolTip(this.tbAdvUpgradesPurchased, GetLanguageVersion("IDC_EDIT_ADV_UPGRADESTIP"));
            this.toolTip1.SetToolTip(this.tbAdvUpgradesRemaining, GetLanguageVersion("IDC_EDIT_ADV_REMAININGTIP"));

            this.cbAdvPressureSensorsDectected.Text = GetLanguageVersion("IDC_CHECK_SENSOR_INSTALLED");
            this.cbAdvReadyForUpgrade.Text = GetLanguageVersion("IDC_CHECK_ADV_ENABLED");
            this.btnAdvUpgrade.Text = GetLanguageVersion("IDC_BUTTON_ADV_UPGRADE");
            this.toolTip1.SetToolTip(this.cbAdvPressureSensorsDectected, GetLanguageVersion("IDC_CHECK_SENSOR_INSTALLEDTIP"));
            this.toolTip1.SetToolTip(this.cbAdvReadyForUpgrade, GetLanguageVersion("IDC_CHECK_ADV_ENABLEDTIP"));
            this.toolTip1.SetToolTip(this.btnAdvUpgrade, GetLanguageVersion("IDC_BUTTON_ADV_UPGRADETIP"));

            this.gbProDiagnostics.Text = GetLanguageVersion("IDC_STATICPRODIAG");
            this.labelProUsed.Text = GetLanguageVersion("IDC_STATICPROUSED");
            this.labelProPurchased.Text = GetLanguageVersion("IDC_STATICTOTPROPURCH");
            this.labelRpoRemaining.Text = GetLanguageVersion("IDC_STATICPROREM");
            this.toolTip1.SetToolTip(this.tbProUpgradesUsed, GetLanguageVersion("IDC_EDIT_PRO_UPGRADEDTIP"));
            this.toolTip1.SetToolTip(this.tbProUpgradesPurchased, GetLanguageVersion("IDC_EDIT_TOTAL_PRO_UPGRADESTIP"));
            this.toolTip1.SetToolTip(this.tbProUpgradesRemaining, GetLanguageVersion("IDC_EDIT_PRO_REMAININGTIP"));

            this.cbProReadyForUpgrade.Text = GetLanguageVersion("IDC_CHECK_PRO_ENABLED");
            this.cbProFullyUpgraded.Text = GetLanguageVersion("IDC_CHECK_UPGRADED");
            this.btnProUpgrade.Text = GetLanguageVersion("IDC_BUTTON_PROUPGRADE");
            this.toolTip1.SetToolTip(this.cbProReadyForUpgrade, GetLanguageVersion("IDC_CHECK_PRO_ENABLEDTIP"));
            this.toolTip1.SetToolTip(this.cbProFullyUpgraded, GetLanguageVersion("IDC_CHECK_UPGRADEDTIP"));
            this.toolTip1.SetToolTip(this.btnProUpgrade, GetLanguageVersion("IDC_BUTTON_PROUPGRADETIP"));

            this.btnBack.Text = GetLanguageVersion("IDC_BTN_BACK");
            this.btnUpgradeManagement.Text = GetLanguageVersion("IDC_BUTTON_LICENSE");
            this.toolTip1.SetToolTip(this.btnBack, GetLanguageVersion("IDC_BUTTON_CONFIGURATORTIP"));
            this.toolTip1.SetToolTip(this.btnUpgradeManagement, GetLanguageVersion("IDC_BUTTON_LICUPGRADETIP"));

        }
        #region Direct Communication
        /// <summary>
        /// Reads the serial number before the MD mode. Both encoders use the serial, so an upgrade
        /// click before that reply arrives encodes the array's initial characters.
        /// </summary>
        private void initializeDirectCommunication()
		{
			this.startReadTransaction(ciElectricSerialNumber);
			this.startReadTransaction(ciMD);
		}

        #endregion
        #region Harmony
        /// <summary>
        /// Derives checkbox and button state from Config.md, Config.bPressureSensor and the
        /// remaining license counts. It runs on every MD reply, so the screen follows the device
        /// during an upgrade.
        /// </summary>
        private void updateScreen()
        {
            this.cbAdvPressureSensorsDectected.Checked = Config.bPressureSensor;

            // Advanced upgrade needs a Basic device, pressure sensors and at least one advanced
            // license left; for example, advRemain of 0 disables the button even with sensors
            // present.
            if ( (Config.md.Equals(Config.mdStates.Basic)) &&
                (Config.bPressureSensor) && 
                (0 < license.advRemain) )
            {
                this.cbAdvReadyForUpgrade.Checked = true;
                this.btnAdvUpgrade.Enabled = true;
            }
            else
            {
                this.cbAdvReadyForUpgrade.Checked = false;
                this.btnAdvUpgrade.Enabled = false;
            }

            // This block runs after the one above and decides the final checked state of the
            // advanced-ready box from mode and sensor alone, so the remaining count affects only
            // the button.
            if ( (Config.md.Equals(Config.mdStates.Basic)) &&
                (Config.bPressureSensor) )
            {
                this.cbAdvReadyForUpgrade.Checked = true;
            }
            else
            {
                this.cbAdvReadyForUpgrade.Checked = false;
            }



            // Pro upgrade follows the same pattern but needs the device to be in AdvDiagnostic
            // mode already, so the two upgrades can only run in order: Basic, then advanced, then
            // pro.
            if ( (Config.mdStates.AdvDiagnostic.Equals(Config.md)) &&
                 (Config.bPressureSensor) && 
                 (0 < license.proRemain) )
            {
                this.btnProUpgrade.Enabled = true;
            }
            else
            {
                this.btnProUpgrade.Enabled = false;
            }

            if ( (Config.mdStates.AdvDiagnostic.Equals(Config.md)) &&
                 (Config.bPressureSensor) )
            {
                this.cbProReadyForUpgrade.Checked = true;
            }
            else
            {
                this.cbProReadyForUpgrade.Checked = false;
            }


            // Ticked only when the device reports ProDiagnostic, the last mode reachable here.
            if (Config.mdStates.ProDiagnostic.Equals(Config.md))
            {
                this.cbProFullyUpgraded.Checked = true;
            }
            else
            {
                this.cbProFullyUpgraded.Checked = false;
            }
            // While a parameter write or a mode wait is under way, both upgrade buttons are forced
            // off, whatever the checks above decided. This stops a second upgrade from starting
            // and overwriting key, upgradeMode and mdExpected.
            if ( (this.bWritingGP) || (this.bUpgrade) )
            {
                this.disableScreen();
            }
        }

        /// <summary>
        /// Disables only the two upgrade buttons; Back and the management button keep their state.
        /// </summary>
        private void disableScreen()
        {
            this.btnAdvUpgrade.Enabled = false;
            this.btnProUpgrade.Enabled = false;
        }

        /// <summary>
        /// Copies the six license counters into the read-only text boxes; called after any change
        /// to license so the display matches the file state.
        /// </summary>
        private void updateLicenseScreen()
        {
            this.tbAdvUpgradesPurchased.Text = license.advPurchased.ToString();
            this.tbAdvUpgradesUsed.Text = license.advUsed.ToString();
            this.tbAdvUpgradesRemaining.Text = license.advRemain.ToString();
            this.tbProUpgradesPurchased.Text = license.proPurchased.ToString();
            this.tbProUpgradesUsed.Text = license.proUsed.ToString();
            this.tbProUpgradesRemaining.Text = license.proRemain.ToString();
        }

        #endregion //Harmony

        #endregion //Public Methods
        
        #region Private Methods
        
        // Class:   GenericParameter
        // Purpose: Stub class to make the code more readable
		private class GenericParameter
		{
			/// <summary>
			/// The enum's underlying values (0 to 5 in declaration order) are the type codes sent
			/// to and read back from the device; updatedVariable casts byte 0 of a reply straight
			/// to this enum.
			/// </summary>
			public enum gpDataType
			{
				signedInteger,       // 'Normal' 4-byte integer
				unsignedInteger,     // 'Normal' 4-byte unsigned integer
				unsignedChar,        // unsigned character
				unsignedLong,        // 64 bit unsigned integer
				signedLong,          // 64 bit integer
				floatGP              // 'floating point number'
			} ;
			
			/// <summary>
			/// Index, data type and value mirror the layout parsed from a generic-parameter reply:
			/// one type byte, a two-byte index and a four-byte value.
			/// </summary>
			public gpDataType dataType;
			public ushort indexNumber;
			public int dataValue;
			public override string ToString()
			{
				return ("Generic Parameter data type =  " + dataType + " index number = " + indexNumber + " datavalue = " + dataValue);
			}
		}

        /// <summary>
        /// The type and index that upgradeStart writes; a generic-parameter reply must match both
        /// before the key is written.
        /// </summary>
        private LicenseUpgrade.GenericParameter gpExpectedValue = new GenericParameter();
        /// <summary>
        /// True from upgradeStart until the device echoes the expected type and index; while true,
        /// generic-parameter replies drive upgradePhaseGP1 and upgradPhaseGP2.
        /// </summary>
        private bool bWritingGP = false;
        /// <summary>
        /// Counts replies that did not yet show the expected state, not elapsed time. If no replies
        /// arrive, the count never grows and no timeout is raised.
        /// </summary>
        private int ticks = 0;              // MD reporting 1/sec.  If we don't get an
        /// <summary>
        /// With 50 as the limit, the failure path runs on the 51st non-matching reply, because the
        /// test is maxTicks &lt; ticks.
        /// </summary>
        private int maxTicks = 50;        // expected reading in 50 ticks generate a timeout.
        /// <summary>
        /// True from the key write until the MD reply shows mdExpected; while true, MD replies
        /// drive upgradePhase2 and upgradePhase3.
        /// </summary>
        private bool bUpgrade = false;
        /// <summary>
        /// Set by the click handlers to 257 for advanced and 259 for pro; upgradeStart copies it
        /// into gpExpectedValue.indexNumber.
        /// </summary>
        private UInt16 GenericParameterIndex = Convert.ToUInt16(0);
        /// <summary>
        /// The key written as the generic parameter's value; computed from caElectricSerialNumber
        /// by encodeAdvance or encodePro.
        /// </summary>
        private UInt16 key = 0;
        /// <summary>
        /// Holds "advance" or "pro"; used in status text and by upgradePhase3 to choose which
        /// license to spend.
        /// </summary>
        private string upgradeMode = null;
        #region Serial Number
        /// <summary>
        /// Object-dictionary index whose reply fills caElectricSerialNumber; updatedVariable uses
        /// it as a switch case.
        /// </summary>
        private const UInt32 ciElectricSerialNumber = 2066;
        /// <summary>
        /// Exactly eight characters, filled byte by byte from the serial-number reply; both
        /// encoders read all eight.
        /// </summary>
        private char[] caElectricSerialNumber = new char[8] ;
        #endregion
        #region Methods
        // Method for handling 'Writing' phase of MASM initialization
		// this function is executed until a reply is received from the GP		
		private void upgradePhaseGP1()
		{
			// Counts one more reply that did not echo the expected type and index, and advances
			// the progress bar by one step.
			ticks++;
			this.tbUpgradeStatus.Text = "Waiting for reply from device.";
			pbUpgradeProgress.PerformStep();
			// On timeout both flags are cleared and the screen is refreshed, so the upgrade
			// buttons follow updateScreen's checks again.
			if (maxTicks < ticks)
			{
				this.tbUpgradeStatus.Text = "Failure upgrading to " + upgradeMode + " mode!";
				bWritingGP = false;
				bUpgrade   = false;
				log.Error("Failure upgraded to " + upgradeMode + " mode. Unable to read desired change to GP.");
				updateScreen();
				updateLicenseScreen();
			}
			// Writes the type and index again and asks for another generic-parameter reply; that
			// reply calls back into this method or into upgradPhaseGP2.
			writeGenericParameterStep1(gpExpectedValue.dataType,gpExpectedValue.indexNumber);
			startReadTransaction(ciGENERIC_PARAMETER);
		}

		// Method for handling the 'writing' phase of MASM initialization
		// After the GP EXPECTED VALUE has been received
		// The MASM_TYPE GP has been set
		private void upgradPhaseGP2()
		{
			// The device has acknowledged the type and index, so the key is written as the
			// parameter's value, and a read is requested.
			writeGenericParameterStep2(key);
			startReadTransaction(ciGENERIC_PARAMETER);
			// The flags switch from the parameter phase to the mode phase: later generic-parameter
			// replies are parsed but drive nothing, and ciMD replies now call upgradePhase2 or
			// upgradePhase3.
			bWritingGP = false;
			bUpgrade = true;
			// Progress jumps to the halfway mark, for example 50 of a maximum of 101, and ticks
			// restarts so the mode phase gets its own 50-reply limit.
			pbUpgradeProgress.Value = pbUpgradeProgress.Maximum / 2;
			ticks = 0;
			startReadTransaction(ciMD);
			updateScreen();
		}

		// Method for handling 'writing' phase of MASM initialization
		// this function is executed until md_block.md_block_mode indicates initialization complete	
		private void upgradePhase2()
		{
			// Runs for each MD reply that is not yet mdExpected; after 50 such replies the next
			// one takes the failure path.
			ticks++;
			this.tbUpgradeStatus.Text = "Waiting for reply from device.";
			pbUpgradeProgress.PerformStep();
			if (maxTicks < ticks)
			{
				this.tbUpgradeStatus.Text = "Failure upgrading to " + upgradeMode + " mode!";
				bUpgrade = false;
				bWritingGP = false;
				log.Error("Failure upgraded to " + upgradeMode + " mode. Unable to read desired change of MD_Block.LD_MD_Mode. Expected = '"
					         + mdExpected + "' Actual = '"+ Config.md + "'.");
				updateScreen();
				updateLicenseScreen();
				// Returning here stops the key from being written again once the attempt has
				// failed.
				return;
			}
			// Writes the key again and asks for both the parameter and the mode, so the next MD
			// reply checks the mode once more.
			writeGenericParameterStep2(key);
			startReadTransaction(ciGENERIC_PARAMETER);
			startReadTransaction(ciMD);
		}
		// Method for handling 'Success' phase of MASM initialization
		// Device has entered ACMD mode successfully
		private void upgradePhase3()
		{
			// Success resets the bar to its minimum; a license is charged only here, after the
			// device has reported the expected mode.
			pbUpgradeProgress.Value = pbUpgradeProgress.Minimum;
			this.tbUpgradeStatus.Text = "Upgrade to " + upgradeMode + " mode successful.";
			log.Info("Successfully upgraded to " + Config.md +  " mode.");

			// Exactly one of these two branches runs, because upgradeMode is set to either
			// "advance" or "pro" by the click handler that started the upgrade.
			if ("advance".Equals(upgradeMode))
			{
				license.spendAdvance();
			}
			if ("pro".Equals(upgradeMode))
			{
				license.spendPro();
			}
            // The configuration step from Initialize runs again after the mode change, and then
            // both screens refresh with the new mode and counts.
            this.initializeDirectCommunicationConfiguration();
			updateScreen();
			updateLicenseScreen();
		}

		// Method for handling the 'writing' phase of MASM initialization
		// GP writing step 1 of 2;  Setting up the fieldbus module and to write a GP
		// to the device
		private void writeGenericParameterStep1(GenericParameter.gpDataType dataType, UInt16 indexNumber)
		{
			// The data type is written before the index; updatedVariable later checks that the
			// device echoes both values.
			log.Info("Writing GP Step 1");
			// Set up FFB module to 'write' mode for reading/writing GP's
			WriteValue( ciGENERIC_PARAMETER, dataType, c_sVarGENERIC_PARAMETER_DATA_TYPE);
			// Both writes go through WriteValue, which logs and rethrows any failure, so an
			// exception here also stops the caller.
			WriteValue( ciGENERIC_PARAMETER, indexNumber, c_sVarGENERIC_PARAMETER_INDEX_NUMBER);
		}
		
		// Method for handling the 'writing' phase of MASM initialization
		// GP writing step 2 of 2;  Writing the actual GP to the device
		private void writeGenericParameterStep2(object dataValue)
		{
			// The value is passed as object and handed unchanged to ExecuteMenuObject; callers
			// pass the UInt16 key.
			log.Info("Writing GP Step 2");
			// Write passkey to GP_DATE_VALUE GP
			WriteValue(ciGENERIC_PARAMETER, dataValue, c_sVarGENERIC_PARAMETER_DATA_VALUE);
		}
		
		
		#endregion

		/// <summary>
		/// Prepares an advanced upgrade: parameter index 257, the advanced key and AdvDiagnostic as
		/// the mode to wait for, then hands over to upgradeStart.
		/// </summary>
		private void btnAdvUpgrade_Click(object sender, System.EventArgs e)
		{
			// This index is what the device must echo in a generic-parameter reply before the key
			// is written.
			this.GenericParameterIndex = (ushort)257;
			this.key = encodeAdvance(this.caElectricSerialNumber);
			this.upgradeMode = "advance";
			mdExpected = Utility.Config.mdStates.AdvDiagnostic;
			this.upgradeStart();
		}

		/// <summary>
		/// Same flow as the advanced handler, but with index 259, the pro key and ProDiagnostic as
		/// the target mode.
		/// </summary>
		private void btnProUpgrade_Click(object sender, System.EventArgs e)
		{
			this.GenericParameterIndex = (ushort)259;
			this.key = encodePro(this.caElectricSerialNumber);
			this.upgradeMode = "pro";
			mdExpected = Utility.Config.mdStates.ProDiagnostic;
			this.upgradeStart();
		}

        /// <summary>
        /// Adds the code of each of the eight characters to a starting sum, keeps the low byte and
        /// squares it. For eight '0' characters (code 48) the sum is 188 + 384 = 572; the low byte
        /// is 60, and 60 * 60 = 3600.
        /// </summary>
        private static UInt16 encodePro(char[] input)
		{
			UInt16 Data;
			int i;
			Data = 188;
			int r = 8;

			for (i=0; i < r; i++ )
			{ 
				// Convert.ToUInt16 throws if the running sum passes 65535. With eight single-byte
				// characters the sum stays under 188 + 8 * 255.
				Data = Convert.ToUInt16((Data + ((Int16)(input[i]))));
			}
			// Keeping only the low byte limits the result to 0–255, so the square below is at most
			// 65025 and still fits in UInt16.
			Data = Convert.ToUInt16((0x000000FF & Data));
			Data = Convert.ToUInt16((Data*Data));
			return(Data);
		}

		/// <summary>
		/// Adds each character shifted left by its position to a starting value, so one character
		/// can change the key in different ways depending on where it sits. For eight '0'
		/// characters this adds 48 * 255 = 12240, giving 41559 + 12240 = 53799.
		/// </summary>
		private static UInt16 encodeAdvance(char[] input)
		{
			UInt16 Data;
			int i;
			Data = 41559;
			int r = 8;

			for (i=0; i < r; i++ )
			{ 
				// The cast to UInt16 wraps modulo 65536 instead of throwing, because the code is
				// not in a checked context.
				Data = (UInt16)(Data + (UInt16)(input[i] << i));
			}
			return(Data);
		}

		#endregion //Methods
		#region Attributes

		/// <summary>
		/// Shared by all instances; the static constructor sets it after logging is configured.
		/// </summary>
		private static ILog log = null;

        private Utility.License license;
        /// <summary>
        /// Set by a click handler and compared with each MD reply during the mode phase; reaching
        /// it ends the upgrade with success.
        /// </summary>
        private Utility.Config.mdStates mdExpected;
        #endregion
        #endregion
		
		#region Refactored
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.GroupBox Advanced_Diagnostics;
		private System.Windows.Forms.Button btnAdvUpgrade;
		private System.Windows.Forms.ProgressBar pbUpgradeProgress;
		private System.Windows.Forms.TextBox tbAdvUpgradesPurchased;
		private System.Windows.Forms.TextBox tbUpgradeStatus;
        private System.Windows.Forms.Button btnProUpgrade;
        private System.Windows.Forms.TextBox tbProUpgradesPurchased;
        private System.Windows.Forms.GroupBox gbProDiagnostics;
        private System.Windows.Forms.CheckBox cbAdvPressureSensorsDectected;
        private System.Windows.Forms.CheckBox cbAdvReadyForUpgrade;
        private System.Windows.Forms.CheckBox cbProFullyUpgraded;
        private System.Windows.Forms.CheckBox cbProReadyForUpgrade;
        private System.Windows.Forms.Button btnUpgradeManagement;
        private System.Windows.Forms.Panel panelLicense;
        private System.Windows.Forms.TextBox tbAdvUpgradesRemaining;
        private System.Windows.Forms.TextBox tbProUpgradesRemaining;
        private System.Windows.Forms.TextBox tbAdvUpgradesUsed;
        private System.Windows.Forms.TextBox tbProUpgradesUsed;
        private System.Windows.Forms.Label labelRemaining;
        private System.Windows.Forms.Label labelTotalPurchased;
        private System.Windows.Forms.Label labelNumberUsed;
        private System.Windows.Forms.Label labelUpgradeProgress;
        private System.Windows.Forms.Label labelProPurchased;
        private System.Windows.Forms.Label labelRpoRemaining;
        private System.Windows.Forms.Label labelProUsed;
        private System.Windows.Forms.Label labelUpgradeStatus;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The host's navigation callback; it is null until SetNavigateCallback runs and again
        /// after ReleaseNavigate or Disconnect. handleNavigateButton depends on it being set.
        /// </summary>
        private STDGUITYPELIBLib.ISTDGUIModuleNavigateCB pGUICallback;

        #region Windows Form Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.Advanced_Diagnostics = new System.Windows.Forms.GroupBox();
            this.cbAdvReadyForUpgrade = new System.Windows.Forms.CheckBox();
            this.cbAdvPressureSensorsDectected = new System.Windows.Forms.CheckBox();
            this.btnAdvUpgrade = new System.Windows.Forms.Button();
            this.tbAdvUpgradesRemaining = new System.Windows.Forms.TextBox();
            this.tbAdvUpgradesPurchased = new System.Windows.Forms.TextBox();
            this.labelRemaining = new System.Windows.Forms.Label();
            this.labelTotalPurchased = new System.Windows.Forms.Label();
            this.labelNumberUsed = new System.Windows.Forms.Label();
            this.tbAdvUpgradesUsed = new System.Windows.Forms.TextBox();
            this.pbUpgradeProgress = new System.Windows.Forms.ProgressBar();
            this.labelUpgradeProgress = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tbUpgradeStatus = new System.Windows.Forms.TextBox();
            this.btnProUpgrade = new System.Windows.Forms.Button();
            this.tbProUpgradesUsed = new System.Windows.Forms.TextBox();
            this.tbProUpgradesRemaining = new System.Windows.Forms.TextBox();
            this.tbProUpgradesPurchased = new System.Windows.Forms.TextBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.cbProFullyUpgraded = new System.Windows.Forms.CheckBox();
            this.cbProReadyForUpgrade = new System.Windows.Forms.CheckBox();
            this.gbProDiagnostics = new System.Windows.Forms.GroupBox();
            this.labelProPurchased = new System.Windows.Forms.Label();
            this.labelRpoRemaining = new System.Windows.Forms.Label();
            this.labelProUsed = new System.Windows.Forms.Label();
            this.labelUpgradeStatus = new System.Windows.Forms.Label();
            this.btnUpgradeManagement = new System.Windows.Forms.Button();
            this.panelLicense = new System.Windows.Forms.Panel();
            this.Advanced_Diagnostics.SuspendLayout();
            this.gbProDiagnostics.SuspendLayout();
            this.panelLicense.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.TabIndex = 6;
            // 
            // Advanced_Diagnostics
            // 
            this.Advanced_Diagnostics.Controls.Add(this.cbAdvReadyForUpgrade);
            this.Advanced_Diagnostics.Controls.Add(this.cbAdvPressureSensorsDectected);
            this.Advanced_Diagnostics.Controls.Add(this.btnAdvUpgrade);
            this.Advanced_Diagnostics.Controls.Add(this.tbAdvUpgradesRemaining);
            this.Advanced_Diagnostics.Controls.Add(this.tbAdvUpgradesPurchased);
            this.Advanced_Diagnostics.Controls.Add(this.labelRemaining);
            this.Advanced_Diagnostics.Controls.Add(this.labelTotalPurchased);
            this.Advanced_Diagnostics.Controls.Add(this.labelNumberUsed);
            this.Advanced_Diagnostics.Controls.Add(this.tbAdvUpgradesUsed);
            this.Advanced_Diagnostics.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Advanced_Diagnostics.Location = new System.Drawing.Point(8, 16);
            this.Advanced_Diagnostics.Name = "Advanced_Diagnostics";
            this.Advanced_Diagnostics.Size = new System.Drawing.Size(712, 144);
            this.Advanced_Diagnostics.TabIndex = 0;
            this.Advanced_Diagnostics.TabStop = false;
            this.Advanced_Diagnostics.Text = "Upgrade device to \"advanced diagnostics\" version";
            // 
            // cbAdvReadyForUpgrade
            // 
            this.cbAdvReadyForUpgrade.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbAdvReadyForUpgrade.Enabled = false;
            this.cbAdvReadyForUpgrade.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cbAdvReadyForUpgrade.Location = new System.Drawing.Point(351, 63);
            this.cbAdvReadyForUpgrade.Name = "cbAdvReadyForUpgrade";
            this.cbAdvReadyForUpgrade.Size = new System.Drawing.Size(353, 40);
            this.cbAdvReadyForUpgrade.TabIndex = 7;
            this.cbAdvReadyForUpgrade.Text = "Device ready for advanced upgrade:";
            this.cbAdvReadyForUpgrade.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip1.SetToolTip(this.cbAdvReadyForUpgrade, "Device has all the hardware and software for advanced diagnostics");
            // 
            // cbAdvPressureSensorsDectected
            // 
            this.cbAdvPressureSensorsDectected.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbAdvPressureSensorsDectected.Enabled = false;
            this.cbAdvPressureSensorsDectected.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cbAdvPressureSensorsDectected.Location = new System.Drawing.Point(351, 27);
            this.cbAdvPressureSensorsDectected.Name = "cbAdvPressureSensorsDectected";
            this.cbAdvPressureSensorsDectected.Size = new System.Drawing.Size(353, 32);
            this.cbAdvPressureSensorsDectected.TabIndex = 6;
            this.cbAdvPressureSensorsDectected.Text = "Pressure sensors hardware installed:";
            this.cbAdvPressureSensorsDectected.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip1.SetToolTip(this.cbAdvPressureSensorsDectected, "The pressure sensors hardware is installed.");
            // 
            // btnAdvUpgrade
            // 
            this.btnAdvUpgrade.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnAdvUpgrade.Location = new System.Drawing.Point(351, 111);
            this.btnAdvUpgrade.Name = "btnAdvUpgrade";
            this.btnAdvUpgrade.Size = new System.Drawing.Size(353, 24);
            this.btnAdvUpgrade.TabIndex = 8;
            this.btnAdvUpgrade.Text = "Upgrade Device to &Advanced Diagnostics";
            this.toolTip1.SetToolTip(this.btnAdvUpgrade, "Can not be undone. ");
            this.btnAdvUpgrade.Click += new System.EventHandler(this.btnAdvUpgrade_Click);
            // 
            // tbAdvUpgradesRemaining
            // 
            this.tbAdvUpgradesRemaining.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.tbAdvUpgradesRemaining.Location = new System.Drawing.Point(298, 112);
            this.tbAdvUpgradesRemaining.Name = "tbAdvUpgradesRemaining";
            this.tbAdvUpgradesRemaining.ReadOnly = true;
            this.tbAdvUpgradesRemaining.Size = new System.Drawing.Size(46, 22);
            this.tbAdvUpgradesRemaining.TabIndex = 5;
            this.tbAdvUpgradesRemaining.TabStop = false;
            this.tbAdvUpgradesRemaining.Text = "";
            this.tbAdvUpgradesRemaining.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.tbAdvUpgradesRemaining, "Number of advance diagnostics upgrades remaining.");
            // 
            // tbAdvUpgradesPurchased
            // 
            this.tbAdvUpgradesPurchased.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.tbAdvUpgradesPurchased.Location = new System.Drawing.Point(298, 72);
            this.tbAdvUpgradesPurchased.Name = "tbAdvUpgradesPurchased";
            this.tbAdvUpgradesPurchased.ReadOnly = true;
            this.tbAdvUpgradesPurchased.Size = new System.Drawing.Size(46, 22);
            this.tbAdvUpgradesPurchased.TabIndex = 4;
            this.tbAdvUpgradesPurchased.TabStop = false;
            this.tbAdvUpgradesPurchased.Text = "";
            this.tbAdvUpgradesPurchased.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.tbAdvUpgradesPurchased, "Total number of purchased advanced diagnostics upgrades available.");
            // 
            // labelRemaining
            // 
            this.labelRemaining.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelRemaining.Location = new System.Drawing.Point(16, 107);
            this.labelRemaining.Name = "labelRemaining";
            this.labelRemaining.Size = new System.Drawing.Size(282, 32);
            this.labelRemaining.TabIndex = 2;
            this.labelRemaining.Text = "Advance upgrades remaining:";
            this.labelRemaining.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelTotalPurchased
            // 
            this.labelTotalPurchased.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelTotalPurchased.Location = new System.Drawing.Point(16, 67);
            this.labelTotalPurchased.Name = "labelTotalPurchased";
            this.labelTotalPurchased.Size = new System.Drawing.Size(282, 32);
            this.labelTotalPurchased.TabIndex = 1;
            this.labelTotalPurchased.Text = "Total advanced upgrades purchased:";
            this.labelTotalPurchased.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelNumberUsed
            // 
            this.labelNumberUsed.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelNumberUsed.Location = new System.Drawing.Point(16, 27);
            this.labelNumberUsed.Name = "labelNumberUsed";
            this.labelNumberUsed.Size = new System.Drawing.Size(282, 32);
            this.labelNumberUsed.TabIndex = 0;
            this.labelNumberUsed.Text = "Number of devices already used:";
            this.labelNumberUsed.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // tbAdvUpgradesUsed
            // 
            this.tbAdvUpgradesUsed.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.tbAdvUpgradesUsed.Location = new System.Drawing.Point(298, 32);
            this.tbAdvUpgradesUsed.Name = "tbAdvUpgradesUsed";
            this.tbAdvUpgradesUsed.ReadOnly = true;
            this.tbAdvUpgradesUsed.Size = new System.Drawing.Size(46, 22);
            this.tbAdvUpgradesUsed.TabIndex = 3;
            this.tbAdvUpgradesUsed.TabStop = false;
            this.tbAdvUpgradesUsed.Text = "";
            this.tbAdvUpgradesUsed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.tbAdvUpgradesUsed, "Number of devices already upgraded to advanced diagnostics.");
            // 
            // pbUpgradeProgress
            // 
            this.pbUpgradeProgress.Location = new System.Drawing.Point(184, 360);
            this.pbUpgradeProgress.Maximum = 10;
            this.pbUpgradeProgress.Name = "pbUpgradeProgress";
            this.pbUpgradeProgress.Size = new System.Drawing.Size(536, 20);
            this.pbUpgradeProgress.Step = 1;
            this.pbUpgradeProgress.TabIndex = 5;
            this.toolTip1.SetToolTip(this.pbUpgradeProgress, "Reports the upgrade progress.");
            // 
            // labelUpgradeProgress
            // 
            this.labelUpgradeProgress.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelUpgradeProgress.Location = new System.Drawing.Point(16, 360);
            this.labelUpgradeProgress.Name = "labelUpgradeProgress";
            this.labelUpgradeProgress.Size = new System.Drawing.Size(168, 23);
            this.labelUpgradeProgress.TabIndex = 4;
            this.labelUpgradeProgress.Text = "Upgrade Progress:";
            this.labelUpgradeProgress.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // tbUpgradeStatus
            // 
            this.tbUpgradeStatus.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.tbUpgradeStatus.Location = new System.Drawing.Point(184, 328);
            this.tbUpgradeStatus.Name = "tbUpgradeStatus";
            this.tbUpgradeStatus.ReadOnly = true;
            this.tbUpgradeStatus.Size = new System.Drawing.Size(536, 22);
            this.tbUpgradeStatus.TabIndex = 3;
            this.tbUpgradeStatus.TabStop = false;
            this.tbUpgradeStatus.Text = "";
            this.toolTip1.SetToolTip(this.tbUpgradeStatus, "Status of the process of adding more MD advanced diagnostics upgrades.");
            // 
            // btnProUpgrade
            // 
            this.btnProUpgrade.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnProUpgrade.Location = new System.Drawing.Point(351, 119);
            this.btnProUpgrade.Name = "btnProUpgrade";
            this.btnProUpgrade.Size = new System.Drawing.Size(353, 24);
            this.btnProUpgrade.TabIndex = 10;
            this.btnProUpgrade.Text = "&Upgrade Device to Pro Diagnostics";
            this.toolTip1.SetToolTip(this.btnProUpgrade, "Can not be undone.  ");
            this.btnProUpgrade.Click += new System.EventHandler(this.btnProUpgrade_Click);
            // 
            // tbProUpgradesUsed
            // 
            this.tbProUpgradesUsed.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.tbProUpgradesUsed.Location = new System.Drawing.Point(298, 32);
            this.tbProUpgradesUsed.Name = "tbProUpgradesUsed";
            this.tbProUpgradesUsed.ReadOnly = true;
            this.tbProUpgradesUsed.Size = new System.Drawing.Size(46, 22);
            this.tbProUpgradesUsed.TabIndex = 3;
            this.tbProUpgradesUsed.TabStop = false;
            this.tbProUpgradesUsed.Text = "";
            this.tbProUpgradesUsed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.tbProUpgradesUsed, "Number of devices already upgraded to pro diagnostics.");
            // 
            // tbProUpgradesRemaining
            // 
            this.tbProUpgradesRemaining.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.tbProUpgradesRemaining.Location = new System.Drawing.Point(298, 120);
            this.tbProUpgradesRemaining.Name = "tbProUpgradesRemaining";
            this.tbProUpgradesRemaining.ReadOnly = true;
            this.tbProUpgradesRemaining.Size = new System.Drawing.Size(46, 22);
            this.tbProUpgradesRemaining.TabIndex = 5;
            this.tbProUpgradesRemaining.TabStop = false;
            this.tbProUpgradesRemaining.Text = "";
            this.tbProUpgradesRemaining.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.tbProUpgradesRemaining, "Number of pro diagnostics upgrades remaining.");
            // 
            // tbProUpgradesPurchased
            // 
            this.tbProUpgradesPurchased.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.tbProUpgradesPurchased.Location = new System.Drawing.Point(298, 76);
            this.tbProUpgradesPurchased.Name = "tbProUpgradesPurchased";
            this.tbProUpgradesPurchased.ReadOnly = true;
            this.tbProUpgradesPurchased.Size = new System.Drawing.Size(46, 22);
            this.tbProUpgradesPurchased.TabIndex = 4;
            this.tbProUpgradesPurchased.TabStop = false;
            this.tbProUpgradesPurchased.Text = "";
            this.tbProUpgradesPurchased.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.tbProUpgradesPurchased, "Total number of purchased advanced diagnostics upgrades available.");
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnBack.Location = new System.Drawing.Point(328, 384);
            this.btnBack.Name = "btnBack";
            this.btnBack.TabIndex = 6;
            this.btnBack.Text = "&Back";
            this.toolTip1.SetToolTip(this.btnBack, "Return to the main configuration page.");
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // cbProFullyUpgraded
            // 
            this.cbProFullyUpgraded.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbProFullyUpgraded.Enabled = false;
            this.cbProFullyUpgraded.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cbProFullyUpgraded.Location = new System.Drawing.Point(351, 66);
            this.cbProFullyUpgraded.Name = "cbProFullyUpgraded";
            this.cbProFullyUpgraded.Size = new System.Drawing.Size(353, 32);
            this.cbProFullyUpgraded.TabIndex = 9;
            this.cbProFullyUpgraded.Text = "Device fully upgraded:";
            this.cbProFullyUpgraded.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip1.SetToolTip(this.cbProFullyUpgraded, "Device has all upgrades applied to it.");
            // 
            // cbProReadyForUpgrade
            // 
            this.cbProReadyForUpgrade.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbProReadyForUpgrade.Enabled = false;
            this.cbProReadyForUpgrade.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cbProReadyForUpgrade.Location = new System.Drawing.Point(351, 27);
            this.cbProReadyForUpgrade.Name = "cbProReadyForUpgrade";
            this.cbProReadyForUpgrade.Size = new System.Drawing.Size(353, 32);
            this.cbProReadyForUpgrade.TabIndex = 8;
            this.cbProReadyForUpgrade.Text = "Device ready for pro upgrade:";
            this.cbProReadyForUpgrade.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip1.SetToolTip(this.cbProReadyForUpgrade, "Device has all the hardware and software for pro diagnostics");
            // 
            // gbProDiagnostics
            // 
            this.gbProDiagnostics.Controls.Add(this.cbProFullyUpgraded);
            this.gbProDiagnostics.Controls.Add(this.cbProReadyForUpgrade);
            this.gbProDiagnostics.Controls.Add(this.btnProUpgrade);
            this.gbProDiagnostics.Controls.Add(this.tbProUpgradesRemaining);
            this.gbProDiagnostics.Controls.Add(this.tbProUpgradesPurchased);
            this.gbProDiagnostics.Controls.Add(this.labelProPurchased);
            this.gbProDiagnostics.Controls.Add(this.labelRpoRemaining);
            this.gbProDiagnostics.Controls.Add(this.labelProUsed);
            this.gbProDiagnostics.Controls.Add(this.tbProUpgradesUsed);
            this.gbProDiagnostics.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.gbProDiagnostics.Location = new System.Drawing.Point(8, 168);
            this.gbProDiagnostics.Name = "gbProDiagnostics";
            this.gbProDiagnostics.Size = new System.Drawing.Size(712, 152);
            this.gbProDiagnostics.TabIndex = 1;
            this.gbProDiagnostics.TabStop = false;
            this.gbProDiagnostics.Text = "Upgrade device to \"pro diagnostics\" version";
            // 
            // labelProPurchased
            // 
            this.labelProPurchased.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelProPurchased.Location = new System.Drawing.Point(16, 66);
            this.labelProPurchased.Name = "labelProPurchased";
            this.labelProPurchased.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelProPurchased.Size = new System.Drawing.Size(282, 32);
            this.labelProPurchased.TabIndex = 1;
            this.labelProPurchased.Text = "Total pro upgrades purchased:";
            this.labelProPurchased.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelRpoRemaining
            // 
            this.labelRpoRemaining.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelRpoRemaining.Location = new System.Drawing.Point(16, 115);
            this.labelRpoRemaining.Name = "labelRpoRemaining";
            this.labelRpoRemaining.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelRpoRemaining.Size = new System.Drawing.Size(282, 32);
            this.labelRpoRemaining.TabIndex = 2;
            this.labelRpoRemaining.Text = "Pro upgrades remaining:";
            this.labelRpoRemaining.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelProUsed
            // 
            this.labelProUsed.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelProUsed.Location = new System.Drawing.Point(16, 27);
            this.labelProUsed.Name = "labelProUsed";
            this.labelProUsed.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelProUsed.Size = new System.Drawing.Size(282, 32);
            this.labelProUsed.TabIndex = 0;
            this.labelProUsed.Text = "Pro upgrades already used:";
            this.labelProUsed.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelUpgradeStatus
            // 
            this.labelUpgradeStatus.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelUpgradeStatus.Location = new System.Drawing.Point(16, 328);
            this.labelUpgradeStatus.Name = "labelUpgradeStatus";
            this.labelUpgradeStatus.Size = new System.Drawing.Size(168, 23);
            this.labelUpgradeStatus.TabIndex = 2;
            this.labelUpgradeStatus.Text = "Upgrade status:";
            this.labelUpgradeStatus.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // btnUpgradeManagement
            // 
            this.btnUpgradeManagement.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnUpgradeManagement.Location = new System.Drawing.Point(408, 384);
            this.btnUpgradeManagement.Name = "btnUpgradeManagement";
            this.btnUpgradeManagement.Size = new System.Drawing.Size(312, 24);
            this.btnUpgradeManagement.TabIndex = 7;
            this.btnUpgradeManagement.Text = "&License / Upgrade Management";
            this.btnUpgradeManagement.Click += new System.EventHandler(this.btnUpgradeManagement_Click);
            // 
            // panelLicense
            // 
            this.panelLicense.Controls.Add(this.Advanced_Diagnostics);
            this.panelLicense.Controls.Add(this.btnBack);
            this.panelLicense.Controls.Add(this.gbProDiagnostics);
            this.panelLicense.Controls.Add(this.pbUpgradeProgress);
            this.panelLicense.Controls.Add(this.labelUpgradeProgress);
            this.panelLicense.Controls.Add(this.labelUpgradeStatus);
            this.panelLicense.Controls.Add(this.btnUpgradeManagement);
            this.panelLicense.Controls.Add(this.tbUpgradeStatus);
            this.panelLicense.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.panelLicense.Location = new System.Drawing.Point(8, 32);
            this.panelLicense.Name = "panelLicense";
            this.panelLicense.Size = new System.Drawing.Size(728, 448);
            this.panelLicense.TabIndex = 5;
            // 
            // LicenseUpgrade
            // 
            this.Controls.Add(this.panelLicense);
            this.Name = "LicenseUpgrade";
            this.Size = new System.Drawing.Size(752, 520);
            this.Controls.SetChildIndex(this.panelLicense, 0);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.Advanced_Diagnostics.ResumeLayout(false);
            this.gbProDiagnostics.ResumeLayout(false);
            this.panelLicense.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#region Implementation of ISTDGUIModuleNavigate
		/// <summary>
		/// Releases the host callback once and drops the reference, so a second call does nothing
		/// to the host; Back is disabled either way.
		/// </summary>
		public void ReleaseNavigate()
		{
			if (pGUICallback != null)
			{
				pGUICallback.ReleaseNavigate();
				pGUICallback = null;
			}
			setButtonsStates(false);
		}

		/// <summary>
		/// A null callback is ignored, which leaves the current callback and the Back button
		/// unchanged.
		/// </summary>
		public void SetNavigateCallback(STDGUITYPELIBLib.ISTDGUIModuleNavigateCB pModuleNavigateCB)
		{
			if(pModuleNavigateCB != null)
			{
				pGUICallback = pModuleNavigateCB;
				setButtonsStates(true);
			}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Runs the base disconnect first, then releases any held callback. Unlike ReleaseNavigate,
		/// it leaves the button state unchanged.
		/// </summary>
		public override void Disconnect()
		{
			base.Disconnect();

			if (pGUICallback != null)
			{
				pGUICallback.ReleaseNavigate();
				pGUICallback = null;
			}
		}

        #region Callbacks
        /// <summary>
        /// Builds a tree path from the online or offline module root plus the page path. For
        /// example, online with the Back page gives
        /// "standardModuleOnline/ADD_MENUS_BLOCK.0.CONFIGURATIONMENU|Jump=true".
        /// </summary>
        private void handleNavigateButton(string pageLocation)
        {
            try
            {
                String menu;

                // Determine which screen to go to based on maintenance status
                if (Config.bOnline) 
                {
                    menu = "standardModuleOnline";
                }
                else
                {
                    menu = "standardModuleOffline";
                }
            
                // If no callback has been set, this throws, and the catch logs the exception, so
                // the click simply does nothing.
                pGUICallback.TreeNavigate(menu + pageLocation);
            }
            catch (System.Exception e)
            {
                log.Error("Exception thrown from TreeNavigate", e);
            }
        }
        /// <summary>
        /// Only Back follows the callback state; the management button stays enabled even when no
        /// callback is set.
        /// </summary>
        private void setButtonsStates(bool bValue)
		{
			this.btnBack.Enabled = bValue;
		}

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            handleNavigateButton("/ADD_MENUS_BLOCK.0.CONFIGURATIONMENU|Jump=true");
        }

		private void btnUpgradeManagement_Click(object sender, System.EventArgs e)
		{
            handleNavigateButton("/ADD_MENUS_BLOCK.0.CONFIGURATIONMENU/ADD_MENUS_BLOCK.0.LICENSEUPGRADEMANAGEMENTMENU|Jump=true");
		}

		/// <summary>
		/// Checks the license file, then sets up the progress bar, writes the expected type and
		/// index, and starts the reply-driven parameter phase.
		/// </summary>
		private void upgradeStart()
		{
			log.Info("Starting upgrade to " + mdExpected);
			// If the license file cannot be opened, the upgrade stops before anything is written
			// to the device, and the buttons keep their state.
			if (!license.checkLicenseFile())
			{
				string strText = "Failure to upgrade to " + upgradeMode + ".  Unable to open license file.";
				this.tbUpgradeStatus.Text = strText;
				log.Error(strText);
				bWritingGP = false;
				return;
			}
                
			this.tbUpgradeStatus.Text = "Writing to device.";

			// Setup progress bar:  each tick is 1 second
			// Step one is writing to the OD two things to get the instrument into 
			// an identified state;  the index number of the expected GP that will
			// evaluated; and the GP's data type
			pbUpgradeProgress.Value = pbUpgradeProgress.Minimum;	
			// Sizes the bar for two phases of at most maxTicks steps each: 50 * 2 + 1 = 101.
			pbUpgradeProgress.Maximum = (maxTicks*2)+1;

			// encode data to be written to GP
			gpExpectedValue.dataType = LicenseUpgrade.GenericParameter.gpDataType.unsignedInteger;
			gpExpectedValue.indexNumber = GenericParameterIndex;
			writeGenericParameterStep1(gpExpectedValue.dataType, gpExpectedValue.indexNumber);
            this.startReadTransaction(LicenseUpgrade.ciGENERIC_PARAMETER);
			// The flag is set after the write and read calls, so a failure in WriteValue leaves it
			// false and the buttons are not locked.
			bWritingGP = true;
			ticks = 0;
			updateScreen();
		}

		// Method used by 'Check Screen' thread 
		// The internal workings of 'startReadTransaction' is overridden by MASM
		internal void updatedVariable(SDKFFFmsReadIndexRequestObject readObject, object workerData)
		{
			// Pull index information from the request object
			byte[] data = new byte[0] ;
			// Dispatches each asynchronous read reply by object-dictionary index; any exception in
			// parsing or in the phase methods ends in the outer catch and is logged.
			uint index = 0;
            try
            {
                data = (byte[])(readObject.ReplyData);
                index = readObject.Index;
                switch (index)		
                {
                    case ciGENERIC_PARAMETER:  
                    {
                        // Reply layout: byte 0 is the type, bytes 1–2 are the index and bytes 3–6
                        // are the value, both in big-endian order. A reply shorter than seven
                        // bytes makes Array.Copy throw.
                        gpInput.dataType = (GenericParameter.gpDataType)data[0];
                        byte[] gpIndex = new byte[2]; 
                        Array.Copy(data, 1, gpIndex, 0, 2);
                        // Reversing turns the big-endian bytes into the order BitConverter reads
                        // on a little-endian host; for example, bytes 0x01 0x01 give index 257.
                        Array.Reverse(gpIndex);
                        gpInput.indexNumber = BitConverter.ToUInt16(gpIndex, 0);
                        byte[] gpValue = new byte[4];
                        Array.Copy(data, 3, gpValue, 0, 4);
                        Array.Reverse(gpValue);
                        gpInput.dataValue = BitConverter.ToInt32(gpValue, 0);
                        // Replies matter only during the parameter phase; a matching type and
                        // index moves on to the key write, and anything else counts toward the
                        // timeout.
                        if ( bWritingGP )
                        {
                            if ( (gpInput.dataType  == gpExpectedValue.dataType) && 
                                (gpInput.indexNumber == gpExpectedValue.indexNumber) )
                            {
                                upgradPhaseGP2();
                            }
                            else
                            {
                                upgradePhaseGP1();
                            }
                        }
                        break;
                    }
                    case ciElectricSerialNumber:
                    {
                        // Copies the first eight reply bytes as characters. A reply shorter than
                        // eight bytes throws partway through and leaves the earlier characters
                        // already replaced.
                        for (int i = 0; i < 8; i++)
                        {
                            caElectricSerialNumber[i] = Convert.ToChar(data[i]);
                        }
                        log.Info("electricSerialNumber = " + new string(caElectricSerialNumber));
                        break;
                    }
                    case ciMD:
                    {
                        // Avoid  'throw' exception if device MD status is illegal
                        try
                        {
                            // The raw byte is stored as the mode; during the mode phase it is then
                            // compared with mdExpected before the screen is refreshed.
                            Config.md = (Config.mdStates)(data[0]);
                            if ( bUpgrade )
                            {
                                if (mdExpected == Config.md)
                                {
                                    bUpgrade = false;
                                    upgradePhase3();
                                }
                                else
                                {
                                    upgradePhase2();
                                }
                            }
                            updateScreen();
                        }
                        catch (Exception e)
                        {
                            // Any failure while handling the mode is logged with the raw byte, and
                            // the mode falls back to Basic.
                            log.Error("Illegal MD State.  State = " + data[0].ToString(), e);
                            Config.md = Config.mdStates.Basic;
                        }
                        break;
                    }
                }
			}
			catch (Exception e)
			{
				log.Error("Exception Caught ",e);
            }
		}


		// Method for starting an Async read transactions to the OD
		// Entire index will be read
		private void startReadTransaction(uint index)
		{
			// Read failures are logged and not rethrown, so a read that could not be started
			// produces no reply and does not advance ticks.
			try
			{
				// Declarations 
				AsyncStatus asyncStatus = null;
				//-----------------------------------------------------
				SDKFFFmsReadIndexRequestObject ReadReq = null;
				//-----------------------------------------------------
				// Memory allocations
				ReadReq = new SDKFFFmsReadIndexRequestObject();
				//-----------------------------------------------------
				// Set up receive object that connects to the result of the read
				// Do not forget the owner data
				ReadReq.Index    = index;
				//-----------------------------------------------------
				// Set up asyncronous transaction
				// Do not forget the owner data
				asyncStatus = new AsyncStatus(this);
				// The request is attached as owner data with the read index set, which is where
				// updatedVariable later takes the index and ReplyData from.
				asyncStatus.OwnerData = ReadReq;
                //-----------------------------------------------------
                // Do a asyncronous read
				SDKCommServer.AsynchronousTransaction(asyncStatus, ReadReq);
			}
			catch(Exception e)
			{
				log.Error("Exception Thrown ",e);
			}
		}
	

		// Method for starting an Async write transactions to the OD
		// Can write to a subindex
		private void startWriteTransaction(uint index, uint subIndex, byte[] data)
		{
			// Declarations 
			AsyncStatus asyncStatus = null;
			//-----------------------------------------------------
			SDKFFFmsWriteSubIndexRequestObject WriteReq = null;
			//-----------------------------------------------------
			// Allocate memory for request
			WriteReq = new SDKFFFmsWriteSubIndexRequestObject();
			//-----------------------------------------------------
			// Set up receive object that connects to the result of the read
			// Do not forget the owner data
			WriteReq.Index      = index;
			// Writes a single subindex of an object-dictionary index, unlike the overload below,
			// which writes the whole index.
			WriteReq.SubIndex   = subIndex;
			WriteReq.RequestData= data;
			//-----------------------------------------------------
			// Set up asyncronous transaction
			// Do not forget the owner data
			asyncStatus           = new AsyncStatus(this);
			asyncStatus.OwnerData = WriteReq;
			//-----------------------------------------------------
			// Do a asyncronous write
			SDKCommServer.AsynchronousTransaction(asyncStatus, WriteReq);
		}
		
		
		// Method for starting an Async write transactions to the OD
		// Entire index will be written
		private void startWriteTransaction(uint index, byte[] data)
		{
			// Declarations 
			AsyncStatus asyncStatus = null;
			//-----------------------------------------------------
			SDKFFFmsWriteIndexRequestObject WriteReq = null;
			//-----------------------------------------------------
			// Memory allocations
			WriteReq = new SDKFFFmsWriteIndexRequestObject();
			//-----------------------------------------------------
			// Set up receive object that connects to the result of the read
			// Do not forget the owner data
			WriteReq.Index      = index;
			// Writes the data as the whole index's contents through the same asynchronous path as
			// reads.
			WriteReq.RequestData= data;
			//-----------------------------------------------------
			// Set up asyncronous transaction
			// Do not forget the owner data
			asyncStatus = new AsyncStatus(this);
			asyncStatus.OwnerData = WriteReq;
			//-----------------------------------------------------
			// Do a asyncronous write
			SDKCommServer.AsynchronousTransaction(asyncStatus, WriteReq);
		}

		
		// This method is used to write to an FF index that is larger than 256 bytes, or vars in a menu
		// The standard SDK functions for writing are limited to data sizes of 256 bytes and can only 
		// write whole indexes at one time.
		// Taken from Harmony's MASM AlarmTemplate
		private void WriteValue(uint index, object newValue, string Address)
		{
			// Writes one variable by running it as a menu object: it opens the XDTB_MAIN.0. menu,
			// enters, executes and exits the object named by Address, then exits the menu. The
			// steps must stay in this order.
			AsyncStatus asyncStatus = new AsyncStatus(this);
			byte[] data = new byte[0];
			SDKFFFmsWriteIndexRequestObject WriteReq = null;
			WriteReq = new SDKFFFmsWriteIndexRequestObject();
            WriteReq.Index = index;

			
			try
			{
				SDKTYPELIBLib.ISDKDDObjectID MenuId               = null;
				SDKTYPELIBLib.ISDKDDObjectID MenuObjectId = null;

				// Add the base path to the passed in address
				MenuId = SDKManager.GetObjectID(SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline, "XDTB_MAIN.0.");
				// Address is resolved to an online object ID; the c_sVarGENERIC_PARAMETER_*
				// constants are the addresses passed in.
				MenuObjectId = SDKManager.GetObjectID(SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline, Address);
				

				// -> Enter Menu
				SDKManager.DDProcessing.StartMenu(MenuId, null);

				// -> Set Up the Menu Object
				SDKManager.DDProcessing.EnterMenuObject(MenuId, MenuObjectId, null);
								
				// -> Execute Menu Object
				SDKManager.DDProcessing.ExecuteMenuObject(MenuId, MenuObjectId, newValue, null);
				
				// -> Calld ExitMenuObject for completeness sake
				SDKManager.DDProcessing.ExitMenuObject(MenuId, MenuObjectId, null);		
				
				// -> Exit Menu
				SDKManager.DDProcessing.ExitMenu(MenuId, null);
			}
			catch (Exception ex)
			{
				log.Error("Exception Thrown", ex);
				// Rethrows after logging. Called from upgradeStart, the exception reaches the
				// click handler's caller; called during reply handling, it ends in
				// updatedVariable's outer catch.
				throw ex;
			}
		}

        #endregion
        #region Constants
		
		// OD variable constants
        // must be kept in sync with AMS template index                                                        
		private const uint ciGENERIC_PARAMETER                          = 2226;
        /// <summary>
        /// This index is used both for the reads that poll the mode and as the switch case that
        /// parses the mode reply.
        /// </summary>
        private const uint ciMD											= 2313;
		// must be kept in sync with AMS template index ^^^^^^^^^^^
        private const string c_sVarGENERIC_PARAMETER_DATA_TYPE = "XDTB_TECH.0.GENERIC_PARAMETER.VAR_TYPE";
        /// <summary>
        /// The three addresses name the type, index and value variables of one generic parameter;
        /// writeGenericParameterStep1 uses the first two and writeGenericParameterStep2 uses the
        /// third.
        /// </summary>
        private const string c_sVarGENERIC_PARAMETER_INDEX_NUMBER = "XDTB_TECH.0.GENERIC_PARAMETER.VAR_IDX";
        private const string c_sVarGENERIC_PARAMETER_DATA_VALUE = "XDTB_TECH.0.GENERIC_PARAMETER.VAR_VAL";

		#endregion

		#region DB_FMS_COMMUNICATION_TYPE
		
		// FMS COMMUNICATION TYPE
		private GenericParameter gpInput = new GenericParameter();
		#endregion
		#endregion
    }
}
