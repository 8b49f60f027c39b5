/*
 * Hosts a configuration menu page whose buttons move the host's navigation tree to configuration
 * sub-pages, plus an installer that registers the assembly for COM. The host calls Initialize,
 * which enables buttons according to Config feature flags and swaps in localized text. The host
 * then hands over a navigation callback through SetNavigateCallback. A button click builds a tree
 * path prefixed with the online or offline module name and passes it to that callback's
 * TreeNavigate. ReleaseNavigate and Disconnect drop the callback, and only ReleaseNavigate also
 * disables the buttons.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Configuration;
using log4net;
using STDGUITYPELIBLib;
using SDKTYPELIBLib;
using Utility;
using ValveSightModules;

#endregion

namespace Configuration
{
    public class Configuration : AlarmTemplate, ISDKCommClient, ISTDGUIModuleNavigate
    {
        /// <summary>
        /// Callback for page navigation events. Set when SetNavigateCallback called.
        /// </summary>
        private ISTDGUIModuleNavigateCB pGUICallback = null;
        private ToolTip toolTip1;
        private Button btnBasic;
        private Button btnLicense;
        private Button btnConfigurationWizard;
        private System.ComponentModel.IContainer components;
        private GroupBox groupBoxOptions;
        private Button btnChar;
        private Button btnLicenseManagement;

        /// <summary>
        /// Static so the static constructor can create it once; it is already set when any instance
        /// constructor runs.
        /// </summary>
        static ILog log = null;

		public Configuration()
		{
		    // The static constructor has finished by now, so log is non-null here.
		    log.Info("Starting Page");

		    InitializeComponent();
		}

        /// <summary>
        /// Logging setup must run before GetLogger; the logger is named by this class's full type
        /// name, Configuration.Configuration.
        /// </summary>
        static Configuration()
        {
            LogHelper.Helper.setUpLogging();
            log = log4net.LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.FullName);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Disconnect the module...
        // ------------------------
        public override void Disconnect()
        {
            // The base class disconnects first, then the callback is released so the host pipe is
            // not held. Button states are left as they are, unlike in ReleaseNavigate.
            base.Disconnect();
            if (pGUICallback != null)
            {
                pGUICallback.ReleaseNavigate();
                pGUICallback = null;
            }
        }


        // Initialize the module...
        // -------------------------------------
        public override void Initialize(string moduleID, int lFunctionId, 
			string bstrInitialization, ISDKManager pSDKManager)
        {
            base.Initialize(moduleID,lFunctionId,bstrInitialization, pSDKManager);
            // Buttons enable here, before any navigation callback exists; feature flags can still
            // keep some disabled.
            setButtonsStates(true);
            Invalidate(true);

            helpID = @"html\hs2.htm";
            // Runs after the designer setup, so the localized strings replace the English defaults
            // and tooltips set in InitializeComponent.
            SetLanguageText();
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxOptions = new System.Windows.Forms.GroupBox();
            this.btnLicenseManagement = new System.Windows.Forms.Button();
            this.btnConfigurationWizard = new System.Windows.Forms.Button();
            this.btnChar = new System.Windows.Forms.Button();
            this.btnBasic = new System.Windows.Forms.Button();
            this.btnLicense = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.TabIndex = 6;
            // 
            // groupBoxOptions
            // 
            this.groupBoxOptions.Controls.Add(this.btnLicenseManagement);
            this.groupBoxOptions.Controls.Add(this.btnConfigurationWizard);
            this.groupBoxOptions.Controls.Add(this.btnChar);
            this.groupBoxOptions.Controls.Add(this.btnBasic);
            this.groupBoxOptions.Controls.Add(this.btnLicense);
            this.groupBoxOptions.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxOptions.Location = new System.Drawing.Point(0, 56);
            this.groupBoxOptions.Name = "groupBoxOptions";
            this.groupBoxOptions.Size = new System.Drawing.Size(712, 128);
            this.groupBoxOptions.TabIndex = 5;
            this.groupBoxOptions.TabStop = false;
            this.groupBoxOptions.Text = "Configuration Options";
            // 
            // btnLicenseManagement
            // 
            this.btnLicenseManagement.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLicenseManagement.Location = new System.Drawing.Point(40, 32);
            this.btnLicenseManagement.Name = "btnLicenseManagement";
            this.btnLicenseManagement.Size = new System.Drawing.Size(224, 39);
            this.btnLicenseManagement.TabIndex = 0;
            this.btnLicenseManagement.Text = "License / Upgrade Management";
            this.toolTip1.SetToolTip(this.btnLicenseManagement, "Jump to the license management page");
            this.btnLicenseManagement.Click += new System.EventHandler(this.btnLicenseManagement_Click);
            // 
            // btnConfigurationWizard
            // 
            this.btnConfigurationWizard.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnConfigurationWizard.Location = new System.Drawing.Point(472, 32);
            this.btnConfigurationWizard.Name = "btnConfigurationWizard";
            this.btnConfigurationWizard.Size = new System.Drawing.Size(176, 39);
            this.btnConfigurationWizard.TabIndex = 2;
            this.btnConfigurationWizard.Text = "Configuration Wizard";
            this.toolTip1.SetToolTip(this.btnConfigurationWizard, "Jump to the configuration wizard page");
            this.btnConfigurationWizard.Click += new System.EventHandler(this.btnConfigurationWizard_Click);
            // 
            // btnChar
            // 
            this.btnChar.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnChar.Location = new System.Drawing.Point(280, 80);
            this.btnChar.Name = "btnChar";
            this.btnChar.Size = new System.Drawing.Size(176, 39);
            this.btnChar.TabIndex = 4;
            this.btnChar.Text = "Stroke Characterization";
            this.toolTip1.SetToolTip(this.btnChar, "Jump to the stroke configuration page");
            this.btnChar.Click += new System.EventHandler(this.btnChar_Click);
            // 
            // btnBasic
            // 
            this.btnBasic.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBasic.Location = new System.Drawing.Point(40, 80);
            this.btnBasic.Name = "btnBasic";
            this.btnBasic.Size = new System.Drawing.Size(224, 39);
            this.btnBasic.TabIndex = 3;
            this.btnBasic.Text = "Basic (Local Interface)";
            this.toolTip1.SetToolTip(this.btnBasic, "Jump to the basic configuration page");
            this.btnBasic.Click += new System.EventHandler(this.btnBasic_Click);
            // 
            // btnLicense
            // 
            this.btnLicense.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLicense.Location = new System.Drawing.Point(280, 32);
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.Size = new System.Drawing.Size(176, 39);
            this.btnLicense.TabIndex = 1;
            this.btnLicense.Text = "License / Upgrade";
            this.toolTip1.SetToolTip(this.btnLicense, "Jump to the license and upgrade page");
            this.btnLicense.Click += new System.EventHandler(this.btnLicense_Click);
            // 
            // Configuration
            // 
            this.Controls.Add(this.groupBoxOptions);
            this.Name = "Configuration";
            this.Size = new System.Drawing.Size(768, 248);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.Controls.SetChildIndex(this.groupBoxOptions, 0);
            this.groupBoxOptions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void SetLanguageText()
        {
            this.groupBoxOptions.Text = GetLanguageVersion("IDC_STATICCFGOPTS");
            this.btnLicenseManagement.Text = GetLanguageVersion("IDC_BUTTON_LICENSE");
            this.btnLicense.Text = GetLanguageVersion("3400LicenseUpgrade");
            this.btnConfigurationWizard.Text = GetLanguageVersion("3400ConfigWizard");
            this.btnBasic.Text = GetLanguageVersion("IDD_CONFIG_BASIC_SWITCHES");
            this.btnChar.Text = GetLanguageVersion("IDC_BUTTON_CUS_CHAR");

            this.toolTip1.SetToolTip(this.btnLicenseManagement, GetLanguageVersion("IDC_BUTTON_LICUPGRADETIP"));
            this.toolTip1.SetToolTip(this.btnLicense, GetLanguageVersion("3400LICENSEMANAGLINK"));
            this.toolTip1.SetToolTip(this.btnConfigurationWizard, GetLanguageVersion("3400ConfigWizardPageTip"));
            this.toolTip1.SetToolTip(this.btnBasic, GetLanguageVersion("IDC_BUTTON_BASICTIP"));
            this.toolTip1.SetToolTip(this.btnChar, GetLanguageVersion("IDC_BUTTON_CUS_CHARTIP"));
        }

        /// <summary>
        /// btnChar follows bValue directly. Each of the other three follows bValue only when its
        /// ConfigurationMain flag is enabled, and is otherwise forced off. For example, with
        /// LicenseUpgradeButton off, setButtonsStates(true) still leaves btnLicense disabled.
        /// btnLicenseManagement is never changed here and keeps its designer state.
        /// </summary>
        private void setButtonsStates(bool bValue)
        {
            this.btnChar.Enabled = bValue;// always enable this button

            if (Config.isEnabled("ConfigurationMain", "BasicLocalInterfaceButton"))
            {
                this.btnBasic.Enabled = bValue;
            }
            else
            {
                this.btnBasic.Enabled = false;
            }

            if (Config.isEnabled("ConfigurationMain", "LicenseUpgradeButton"))
            {
                this.btnLicense.Enabled = bValue;
            }
            else
            {
                this.btnLicense.Enabled = false;
            }
            if (Config.isEnabled("ConfigurationMain", "ConfigurationWizardButton"))
            {
                this.btnConfigurationWizard.Enabled = bValue;
            }
            else
            {
                this.btnConfigurationWizard.Enabled = false;
            }
        }
        /// <summary>
        /// Rest the Navigation Callback Communication pipe to the GUI Manager...
        /// </summary>
        public void ReleaseNavigate()
        {
            if (pGUICallback != null)
            {
                pGUICallback.ReleaseNavigate();
                pGUICallback = null;
            }
            // With false, every button this method handles ends up disabled, whatever the flags
            // say.
            setButtonsStates(false);
        }

        /// <summary>
        /// Set the Navigation Callback Communication pipe to the GUI Manager...
        /// </summary>
        /// <param name="pModuleNavigateCB"></param>
        public void SetNavigateCallback(ISTDGUIModuleNavigateCB pModuleNavigateCB)
        {

            // A null argument is ignored, so the previous callback and the button states are kept.
            if (pModuleNavigateCB != null)
            {
                pGUICallback = pModuleNavigateCB;
                setButtonsStates(true);
            }
        }

        /// <summary>
        /// Example: online with the stroke button gives
        /// "standardModuleOnline/ADD_MENUS_BLOCK.0.CONFIGURATIONMENU/ADD_MENUS_BLOCK.0.STROKECHARACTERIZATIONMENU|Jump=true".
        /// </summary>
        private void handleNavigateButton(string pageLocation)
        {
            try
            {
                string mode;
                if (Utility.Config.bOnline)
                {
                    mode = "standardModuleOnline";
                }
                else
                {
                    mode = "standardModuleOffline";
                }
                // Any exception, including one raised when pGUICallback is null, is logged and not
                // rethrown, so a failed click leaves the page unchanged.
                pGUICallback.TreeNavigate(mode + pageLocation);
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown from TreeNavigate", ex);
            }
        }

        /// <summary>
        /// Each click handler differs only in the final menu segment of the path it passes.
        /// </summary>
        private void btnChar_Click(object sender, System.EventArgs e)
        {
            handleNavigateButton("/ADD_MENUS_BLOCK.0.CONFIGURATIONMENU/ADD_MENUS_BLOCK.0.STROKECHARACTERIZATIONMENU|Jump=true");
        }

        private void btnBasic_Click(object sender, System.EventArgs e)
        {
            handleNavigateButton("/ADD_MENUS_BLOCK.0.CONFIGURATIONMENU/ADD_MENUS_BLOCK.0.BASICLOCALINTERFACEMENU|Jump=true");
        }

        private void btnLicense_Click(object sender, System.EventArgs e)
        {
            handleNavigateButton("/ADD_MENUS_BLOCK.0.CONFIGURATIONMENU/ADD_MENUS_BLOCK.0.LICENSEUPGRADEMENU|Jump=true");
        }

        private void btnConfigurationWizard_Click(object sender, System.EventArgs e)
        {
            handleNavigateButton("/ADD_MENUS_BLOCK.0.CONFIGURATIONMENU/ADD_MENUS_BLOCK.0.CONFIGURATIONWIZARDMENU|Jump=true");
        }

        private void btnLicenseManagement_Click(object sender, System.EventArgs e)
        {
            handleNavigateButton("/ADD_MENUS_BLOCK.0.CONFIGURATIONMENU/ADD_MENUS_BLOCK.0.LICENSEUPGRADEMANAGEMENTMENU|Jump=true");
        }
	}

    /// <summary>
    /// RunInstaller(true) lets the framework's installer tooling discover and run this class.
    /// ComVisible(false) keeps the class itself out of the COM registration it performs.
    /// </summary>
    [RunInstaller(true)]
    [ComVisible(false)]
    public class InstallHelper : Installer
    {
        public InstallHelper()
        {
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
            RegistrationServices rs = new RegistrationServices();
            // SetCodeBase records the assembly's file location in the registry so COM clients can
            // load it from its install folder. A false result makes Install throw, which fails the
            // install.
            if (!rs.RegisterAssembly(GetType().Assembly,
                AssemblyRegistrationFlags.SetCodeBase))
            {
                throw new InstallException("Failed To Register for COM");
            }
        }

        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);
            RegistrationServices rs = new RegistrationServices();
            // A false result makes Uninstall throw an InstallException after the base uninstall
            // has already run.
            if (!rs.UnregisterAssembly(GetType().Assembly))
            {
                throw new InstallException("Failed To Unregister for COM");
            }
        }
    }
}
