/*
 * Runs the configuration wizard's connection lifecycle and fills its screen text. When the bus
 * connection goes online, a timer for reading generic parameters starts firing every 5 seconds.
 * When the connection drops, or a disconnect or module destroy is queried, that timer is stopped;
 * the query paths also close the observers. Initialize builds the observers, reads report values
 * and bits, starts a 30-second dip-switch timer, applies a configuration switch to the port 2
 * gauge controls, and then loads localized text. The SetXxxLanguage helpers fill labels, buttons,
 * tooltips and combo box items through GetLanguageVersion.
 */
using System.Windows.Forms;
using log4net;
using System.Resources;
using ValveSightModules;
using AxisAnalogLibrary;


namespace ConfigurationWizard
{
    public partial class ConfigurationWizard : AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, STDGUITYPELIBLib.ISTDGUIModuleNavigate
    {
        /// <summary>
        /// Ties periodic parameter reads to the bus state so the timer fires only while the
        /// connection is online.
        /// </summary>
        public override void OnConnectionStatusChange(string BusID,
            SDKTYPELIBLib.enumSDKConnectionState iStatus)
        {
            // The base handler runs first, so any state it updates is current before the timer is
            // restarted or stopped.
            base.OnConnectionStatusChange(BusID, iStatus);

            if (iStatus == SDKTYPELIBLib.enumSDKConnectionState.enumSDKConnectionStateOnline)
            {
                // With 5000 as both due time and period, the first read comes 5 seconds after
                // going online and then repeats every 5 seconds. A second online notification
                // restarts that countdown.
                int iMsec = 5000;
                ReadGenericParamsTimer.Change(iMsec, iMsec);
            }
            else
            {
                // Every state other than online, not only offline, passes -1 for due time and
                // period, which halts the timer until the next online notification.
                ReadGenericParamsTimer.Change(-1, -1);
            }
        }

        /// <summary>
        /// The base call's result is discarded. This override closes observers and stops the
        /// parameter timer, then always allows the module to be destroyed without saving.
        /// </summary>
        public override SDKTYPELIBLib.enumSDKQueryDisconnectResult QueryDestroyModule(
            string moduleID)
        {
            base.QueryDestroyModule(moduleID);
            // Observers are closed and the timer halted here, so no parameter read or observer
            // update arrives while the module is being torn down.
            base.closeObservers();
            ReadGenericParamsTimer.Change(-1, -1);
            return SDKTYPELIBLib.enumSDKQueryDisconnectResult.memoQueryDisconnectOkNotSave;
        }

        /// <summary>
        /// Releases the navigation callback after the base disconnect and logs the call.
        /// </summary>
        public override void Disconnect()
        {
            base.Disconnect();

            // The null check plus clearing the field makes repeated Disconnect calls harmless,
            // because ReleaseNavigate is called at most once per callback.
            if (null != pGUICallback)
            {
                pGUICallback.ReleaseNavigate();
                pGUICallback = null;
            }

            logTimer.Debug(getClassName() + " Disconnect()");
        }

        /// <summary>
        /// Follows the same teardown as QueryDestroyModule: observers closed, parameter timer
        /// halted, and disconnect always answered as allowed without saving, whatever the base
        /// returned.
        /// </summary>
        public override SDKTYPELIBLib.enumSDKQueryDisconnectResult
            QueryDisconnect()
        {
            base.QueryDisconnect();
            base.closeObservers();
            ReadGenericParamsTimer.Change(-1, -1);
            return SDKTYPELIBLib.enumSDKQueryDisconnectResult.memoQueryDisconnectOkNotSave;
        }

        /// <summary>
        /// Sets the module up in a fixed order: base initialization, then observers, report values
        /// and bits, then the dip-switch timer, port 2 controls, help page and text. Nothing here
        /// starts the 5-second parameter timer; that waits for an online status change.
        /// </summary>
        public override void Initialize(string moduleID, int lFunctionId,
            string bstrInitialization, SDKTYPELIBLib.ISDKManager pSDKManager)
        {
            base.Initialize(moduleID, lFunctionId,
                bstrInitialization, pSDKManager);

            initializeObservers();
            ReadAllValuesForReport();
            initializeBits();
            
            // Using 30000 as both due time and period means the dip switches are first read 30
            // seconds after Initialize and every 30 seconds after that. Unlike the parameter
            // timer, nothing in this file stops it.
            int iMsec = 30000;
            timerReadDipSwitches.Change(iMsec, iMsec);
            // When the configuration marks Port2Gauge as disabled for
            // ConfigurationWizardCalibration, both the port 2 gauge and its raw numeric edit are
            // disabled, so they cannot be used.
            if (Utility.Config.isDisabled("ConfigurationWizardCalibration", "Port2Gauge")) 
            {
                axiGaugePort2.Enabled = false;
                axRzNumericEditXRawPort2.Enabled = false;
            }
            // Force the display to update
            Invalidate(true);
            // helpID is set through the AlarmTemplate type, so it is a shared static value. The
            // last module to initialize decides which help page is in use.
            ValveSightModules.AlarmTemplate.helpID = "html\\hs210.htm";
            // Text is loaded last, after the controls it relabels have been enabled or disabled.
            SetLanguageText();
        }
        /// <summary>
        /// Applies localized text page by page. Each helper only sets text, tooltips or items on
        /// its own controls, so the order does not affect the result.
        /// </summary>
        private void SetLanguageText()
        {
            SetBasicInterfaceLanguage();
            SetBodyLanguage();
            SetTrimLanguage();
            SetCalibrationLanguage();
            SetTravelAlertsLanguage();
            SetSoftLimitsLanguage();
            SetDeviationLanguage();
            SetPositionCoutersanguage();

        }

        /// <summary>
        /// Localizes the valve body page and the navigation buttons near it, then rebuilds or
        /// extends the body combo boxes.
        /// </summary>
        private void SetBodyLanguage()
        {
            this.groupBoxValveBody.Text = GetLanguageVersion("IDC_STATICBODINFO");
            this.labelTag.Text = GetLanguageVersion("IDC_STATICBODTAG");
            this.labelSerialNumber.Text = GetLanguageVersion("IDC_STATICBODSN");
            this.labelManufacturer.Text = GetLanguageVersion("IDC_STATICMAN");
            this.labelBodyModel.Text = GetLanguageVersion("IDC_STATICMODEL");
            this.labelBosySize.Text = GetLanguageVersion("IDC_STATICBODSIZE");
            this.labelBosyMaterial.Text = GetLanguageVersion("IDC_STATICBODMAT");
            this.labelEndConnection.Text = GetLanguageVersion("IDC_STATICBODCONN");
            this.labelFlowDirection.Text = GetLanguageVersion("IDC_STATICBODFLOWDIR");
            this.labelPressureClass.Text = GetLanguageVersion("IDC_STATICBODPRCLASS");
            this.labelLeakClass.Text = GetLanguageVersion("IDC_STATICBODLEAK");

            this.apply_Body.Text = GetLanguageVersion("IDC_BUTTON_APPLY");
            this.retrieve_Body.Text = GetLanguageVersion("IDC_BUTTON_RETRIEVE");
            this.bt_Back_To_2.Text = GetLanguageVersion("IDC_BTN_BACK");
            this.btn_Next_To_4.Text = GetLanguageVersion("IDC_BUTTON_NEXT");

            this.btn_Next_To_2.Text = GetLanguageVersion("IDC_BUTTON_NEXT");
            this.btn_BackToActuator.Text = GetLanguageVersion("IDC_BTN_BACK");
            this.btn_NextToBody.Text = GetLanguageVersion("IDC_BUTTON_NEXT");
            // The print button and report group box take their text from here too, although they
            // are not valve-body controls.
            this.buttonPrint.Text = GetLanguageVersion("3400PrintReport");
            this.groupBoxConfigReport.Text = GetLanguageVersion("");

            this.toolTip1.SetToolTip(this.buttonPrint, GetLanguageVersion("IDC_BTN_PRINTCFGTIP"));
            this.toolTip1.SetToolTip(this.textBoxTag, GetLanguageVersion("IDC_EDT_3400TAGTIP"));
            this.toolTip1.SetToolTip(this.textBoxSerialNumber, GetLanguageVersion("IDC_EDT_SNTIP"));
            this.toolTip1.SetToolTip(this.comboBoxValveManufacturer, GetLanguageVersion("IDC_COMBO_MANUFACTURETIP"));
            this.toolTip1.SetToolTip(this.comboBoxValveModel, GetLanguageVersion("IDC_COMBO_MODELTIP"));
            this.toolTip1.SetToolTip(this.comboBoxBodySize, GetLanguageVersion("IDC_COMBO_BODY_SIZETIP"));
            this.toolTip1.SetToolTip(this.comboBoxBodyMaterial, GetLanguageVersion("IDC_COMBO_MATERIALTIP"));
            this.toolTip1.SetToolTip(this.comboBoxConnections, GetLanguageVersion("IDC_COMBO_END_CONNECTIONSTIP"));
            this.toolTip1.SetToolTip(this.comboBoxDirection, GetLanguageVersion("IDC_COMBO_FLOW_DIRECTIONTIP"));
            this.toolTip1.SetToolTip(this.comboBoxClass, GetLanguageVersion("IDC_COMBO_PRESSURE_CLASSTIP"));
            this.toolTip1.SetToolTip(this.comboBoxLeakClass, GetLanguageVersion("IDC_COMBO_LEAKTIP"));

            this.toolTip1.SetToolTip(this.apply_Body, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
            this.toolTip1.SetToolTip(this.retrieve_Body, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
            this.toolTip1.SetToolTip(this.bt_Back_To_2, GetLanguageVersion("3400WizardBackBtn"));
            this.toolTip1.SetToolTip(this.btn_Next_To_4, GetLanguageVersion("3400NextWizardPageTip"));

            this.toolTip1.SetToolTip(this.btn_Next_To_2, GetLanguageVersion("3400NextWizardPageTip"));
            //Combobox item
            this.comboBoxValveManufacturer.Items.Clear();
            // The three manufacturer names are added as literal text; only the final OTHER entry
            // goes through GetLanguageVersion.
            this.comboBoxValveManufacturer.Items.Add("Valtek");
            this.comboBoxValveManufacturer.Items.Add("Kammer");
            this.comboBoxValveManufacturer.Items.Add("NAF");
            this.comboBoxValveManufacturer.Items.Add(GetLanguageVersion("OTHER"));


            // The model list keeps its existing items, and OTHER is appended only when the count
            // is exactly 32. After the first call there are 33 items, so a later call skips the
            // add and no second OTHER appears.
            if (this.comboBoxValveModel.Items.Count == 32)
            {
                this.comboBoxValveModel.Items.Add(GetLanguageVersion("OTHER"));
            }
            // Same guard for body size: 24 items become 25 on the first call, and later calls
            // leave the list alone. Any other starting count gets no OTHER entry at all.
            if (this.comboBoxBodySize.Items.Count == 24)
            {
                this.comboBoxBodySize.Items.Add(GetLanguageVersion("OTHER"));
            }
            this.comboBoxBodyMaterial.Items.Clear();
            this.comboBoxBodyMaterial.Items.Add(GetLanguageVersion("ALLOY20"));
            this.comboBoxBodyMaterial.Items.Add(GetLanguageVersion("ALUM"));
            this.comboBoxBodyMaterial.Items.Add(GetLanguageVersion("BRNZ"));
            this.comboBoxBodyMaterial.Items.Add(GetLanguageVersion("CARBONS"));
            this.comboBoxBodyMaterial.Items.Add(GetLanguageVersion("SPECIALA"));
            this.comboBoxBodyMaterial.Items.Add(GetLanguageVersion("HASTA"));
            this.comboBoxBodyMaterial.Items.Add(GetLanguageVersion("INCON"));
            this.comboBoxBodyMaterial.Items.Add(GetLanguageVersion("MONEL"));
            this.comboBoxBodyMaterial.Items.Add(GetLanguageVersion("NICKL"));
            this.comboBoxBodyMaterial.Items.Add(GetLanguageVersion("TITAN"));
            this.comboBoxBodyMaterial.Items.Add(GetLanguageVersion("TYP304"));
            this.comboBoxBodyMaterial.Items.Add(GetLanguageVersion("TYP316"));
            this.comboBoxBodyMaterial.Items.Add(GetLanguageVersion("OTHER"));
            this.comboBoxConnections.Items.Clear();
            this.comboBoxConnections.Items.Add(GetLanguageVersion("SEPFLANGE"));
            this.comboBoxConnections.Items.Add(GetLanguageVersion("INTFLANGE"));
            this.comboBoxConnections.Items.Add(GetLanguageVersion("WELDE"));
            this.comboBoxConnections.Items.Add(GetLanguageVersion("FLWAFER"));
            this.comboBoxConnections.Items.Add(GetLanguageVersion("CLAMP"));
            this.comboBoxConnections.Items.Add(GetLanguageVersion("SCREW"));
            this.comboBoxConnections.Items.Add(GetLanguageVersion("OTHER"));
            this.comboBoxDirection.Items.Clear();
            this.comboBoxDirection.Items.Add(GetLanguageVersion("FLOWO"));
            this.comboBoxDirection.Items.Add(GetLanguageVersion("FLOWU"));
            this.comboBoxDirection.Items.Add(GetLanguageVersion("3400ShaftUpstream"));
            this.comboBoxDirection.Items.Add(GetLanguageVersion("3400ShaftDownstream"));
            this.comboBoxDirection.Items.Add(GetLanguageVersion("3400ShaftCenter"));
            this.comboBoxDirection.Items.Add(GetLanguageVersion("OTHER"));
            // Pressure class follows the same pattern with an expected count of 17, so at most one
            // OTHER entry is added.
            if (this.comboBoxClass.Items.Count == 17)
            {
                this.comboBoxClass.Items.Add(GetLanguageVersion("OTHER"));
            }
            // Leak class uses the same guard with 6 items. OTHER becomes the seventh item on the
            // first call only.
            if (this.comboBoxLeakClass.Items.Count == 6)
            {
                this.comboBoxLeakClass.Items.Add(GetLanguageVersion("OTHER"));
            }

        }

        /// <summary>
        /// Localizes the trim page labels, buttons and tooltips, then rebuilds or extends the trim
        /// combo boxes in the same way as the body page.
        /// </summary>
        private void SetTrimLanguage()
        {
            this.groupBoxTrimInfo.Text = GetLanguageVersion("3400ValveTrimInformation");
            this.labelNumberSize.Text = GetLanguageVersion("IDC_STATICNUMSIZE");
            this.labelTrimChar.Text = GetLanguageVersion("IDC_STATICCHARSTIC");
            this.labelTrimType.Text = GetLanguageVersion("IDC_STATICTRTYPE") ;
            this.labelTrimMaterial.Text =GetLanguageVersion( "IDC_STATICTRMAT");
            this.labelStrokeLength.Text = GetLanguageVersion("IDC_STATICSTRLEN");
            this.labelSteam.Text = GetLanguageVersion("IDC_STATICSTDIAM");
            this.labelPackingStyle.Text = GetLanguageVersion( "IDC_STATICPACK");

            this.apply_Trim.Text = GetLanguageVersion("IDC_BUTTON_APPLY");
            this.retrieve_Trim.Text = GetLanguageVersion("IDC_BUTTON_RETRIEVE");
            this.bt_Back_To_3.Text = GetLanguageVersion("IDC_BTN_BACK");
            this.btn_Next_To_5.Text =GetLanguageVersion("IDC_BUTTON_NEXT");

            this.toolTip1.SetToolTip(this.apply_Body, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
            this.toolTip1.SetToolTip(this.retrieve_Body, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
            this.toolTip1.SetToolTip(this.bt_Back_To_2,GetLanguageVersion("3400WizardBackBtn"));
            this.toolTip1.SetToolTip(this.btn_Next_To_4, GetLanguageVersion("3400NextWizardPageTip"));

            this.toolTip1.SetToolTip(this.comboBoxTrimSize, GetLanguageVersion("IDC_COMBO_TRIM_SIZETIP"));
            this.toolTip1.SetToolTip(this.comboBoxTrimChar,GetLanguageVersion("IDC_COMBO_TRIM_CHARTIP"));
            this.toolTip1.SetToolTip(this.comboBoxTrimType,GetLanguageVersion("IDC_COMBO_TRIM_TYPETIP"));
            this.toolTip1.SetToolTip(this.comboBoxMaterial,GetLanguageVersion("IDC_COMBO_TRIM_MATERIALTIP"));
            // The stroke length and stem diameter tooltips are set on both the input control and
            // its label, so hovering either one shows the hint.
            this.toolTip1.SetToolTip(this.numericUpDownStrokeLength,GetLanguageVersion("IDC_EDT_STROKE_LENGTHTIP"));
            this.toolTip1.SetToolTip(this.labelStrokeLength,GetLanguageVersion("IDC_EDT_STROKE_LENGTHTIP"));
            this.toolTip1.SetToolTip(this.numericUpDownStemDia,GetLanguageVersion("IDC_EDT_STEM_DIAMETERTIP"));
            this.toolTip1.SetToolTip(this.labelSteam,GetLanguageVersion("IDC_EDT_STEM_DIAMETERTIP"));
            this.toolTip1.SetToolTip(this.comboBoxPacking,GetLanguageVersion("IDC_COMBO_TRIM_PACKINGTIP"));
            // Trim size gets OTHER appended only when it holds exactly 27 items, so repeated calls
            // see 28 and add nothing.
            if (this.comboBoxTrimSize.Items.Count == 27)
            {
                this.comboBoxTrimSize.Items.Add(GetLanguageVersion("OTHER"));
            }
            // Trim characteristic, material and packing are cleared and refilled on each call, so
            // their items are always in the current language.
            this.comboBoxTrimChar.Items.Clear();
            this.comboBoxTrimChar.Items.Add(GetLanguageVersion("3400EqualPercent"));
            this.comboBoxTrimChar.Items.Add(GetLanguageVersion("IDC_STATICLINEAR"));
            this.comboBoxTrimChar.Items.Add(GetLanguageVersion("3400QuickOpen"));
            this.comboBoxTrimChar.Items.Add(GetLanguageVersion("3400Bi-Linear"));
            this.comboBoxTrimChar.Items.Add(GetLanguageVersion("OTHER"));
            // Trim type keeps its existing items and gains OTHER once, only when the count is
            // exactly 14.
            if (this.comboBoxTrimType.Items.Count == 14)
            {
                this.comboBoxTrimType.Items.Add(GetLanguageVersion("OTHER"));
            }
            this.comboBoxMaterial.Items.Clear();
            this.comboBoxMaterial.Items.Add(GetLanguageVersion("3400StainlessSteel"));
            this.comboBoxMaterial.Items.Add(GetLanguageVersion("3400StainlessSteelHardened"));
            this.comboBoxMaterial.Items.Add(GetLanguageVersion("3400Alloy6"));
            this.comboBoxMaterial.Items.Add(GetLanguageVersion("3400SoftSeated"));
            this.comboBoxMaterial.Items.Add(GetLanguageVersion("3400SpecialAlloys"));
            this.comboBoxMaterial.Items.Add(GetLanguageVersion("OTHER"));
            this.comboBoxPacking.Items.Clear();
            this.comboBoxPacking.Items.Add(GetLanguageVersion("PACKSINGPTFE"));
            this.comboBoxPacking.Items.Add(GetLanguageVersion("PACKSINGGRPH"));
            this.comboBoxPacking.Items.Add(GetLanguageVersion("PACKDBLPTFE"));
            this.comboBoxPacking.Items.Add(GetLanguageVersion("PACKDBLGRPH"));
            this.comboBoxPacking.Items.Add(GetLanguageVersion("PACKSPRING"));
            this.comboBoxPacking.Items.Add(GetLanguageVersion("OTHER"));

         }

    }
}
