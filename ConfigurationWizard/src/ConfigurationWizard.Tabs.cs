/*
 * Localizes the wizard's controls, tracks its state, and drives what happens when the user
 * switches tabs. The two language methods fill captions and tooltips through GetLanguageVersion
 * lookups. initializeObservers registers device variables, and each new value comes back through
 * Update, which routes it to the UI or to the local dip-switch and control-config fields by its
 * handle. tab_Wizard_SelectedIndexChanged stops both read timers and hides the gauges. It then
 * restarts only what the newly selected tab needs, sets that tab's help page and progress step,
 * and ticks the required-check boxes for tabs the user has left. The static constructor prepares
 * the shared loggers before any instance is built.
 */
using log4net;
using System;
using System.Threading;

namespace ConfigurationWizard
{
  public partial class ConfigurationWizard : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, STDGUITYPELIBLib.ISTDGUIModuleNavigate
  {
    //Advanced LANGUAGE
    private void SetPositionCoutersanguage()
    {
      // Position counter accumulated travel
      groupBoxTravelAccumulator.Text = GetLanguageVersion("IDC_STATICACCUM");
      // Tooltips here go on the labels rather than on the value controls, so hovering over a
      // caption shows the explanation.
      labelAccTravel.Text = GetLanguageVersion("IDC_STATICACCUMTRAV");
      labelTravelEndLimit.Text = GetLanguageVersion("IDC_STATICTRAVLIM");
      labelAccDeadBand.Text = GetLanguageVersion("IDC_STATICACCUMDB");
      labelStrokeLengthPOsitioner.Text = GetLanguageVersion("IDC_STATICATRAVLEN");
      button_ResetTravelAcc.Text = GetLanguageVersion("IDC_BTN_TRAVEL_RESET");
      //Tool tip Position Counter 
      toolTip1.SetToolTip(this.labelAccTravel, GetLanguageVersion("IDC_ACCUM_TRAVELTIP"));
      toolTip1.SetToolTip(this.labelTravelEndLimit, GetLanguageVersion("IDC_TRAV_ALERT_LIMTIP"));
      toolTip1.SetToolTip(this.labelAccDeadBand, GetLanguageVersion("IDC_ACCUM_DEAD_BANDTIP"));
      toolTip1.SetToolTip(this.labelStrokeLengthPOsitioner, GetLanguageVersion("IDC_TRAVEL_LENGTHTIP"));
      toolTip1.SetToolTip(this.button_ResetTravelAcc, GetLanguageVersion("IDC_BTN_TRAVEL_RESETTIP"));

      //  Position Stroke cycle counter 
      groupBoxStrokeCycleCounter.Text = GetLanguageVersion("IDC_STATICCYCLCOUNT");
      labelCycleCount.Text = GetLanguageVersion("Cycle Count:");
      labelCycleAlertLimit.Text = GetLanguageVersion("IDC_STATICCYCLIM");
      labelCycleDeadBand.Text = GetLanguageVersion("IDC_STATICCYCDB");
      button_ResetCycleCounter.Text = GetLanguageVersion("IDC_BTN_TRAVEL_RESET");

      ///Tool tip Position Counter 
      toolTip1.SetToolTip(this.labelCycleCount, GetLanguageVersion("IDC_STROKE_COUNTTIP"));
      toolTip1.SetToolTip(this.labelCycleAlertLimit, GetLanguageVersion("IDC_STROKE_ALERT_LIMTIP"));
      toolTip1.SetToolTip(this.labelCycleDeadBand, GetLanguageVersion("IDC_STROKE_DEAD_BANDTIP"));
      toolTip1.SetToolTip(this.button_ResetCycleCounter, GetLanguageVersion("IDC_BTN_STROKE_RESETTIP"));

      //buttons
      button_backToDeviation.Text = GetLanguageVersion("IDC_BTN_BACK");
      buttonApplyCounters.Text = GetLanguageVersion("IDC_BUTTON_APPLY");
      buttonRetrieveCounters.Text = GetLanguageVersion("IDC_BUTTON_RETRIEVE");

      //Tool tip buttons Position Counter 
      toolTip1.SetToolTip(this.buttonApplyCounters, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
      toolTip1.SetToolTip(this.buttonRetrieveCounters, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
      toolTip1.SetToolTip(this.button_backToDeviation, GetLanguageVersion("3400WizardBackBtn"));

      ////Controlling position Cutoff 
      groupBoxPositionCutoffSettings.Text = GetLanguageVersion("IDD_CONFIG_CUST_CUTOFF");
      groupBoxUpperPosition.Text = GetLanguageVersion("IDC_STATICUPPER");
      richTextBoxUpperText.Text = GetLanguageVersion("IDC_STATICUPPERLBL");
      groupBoxLowerCutoff.Text = GetLanguageVersion("IDC_STATICLOWER");
      richTextBoxLowerCutoff.Text = GetLanguageVersion("IDC_STATICLOWERLBL");
      //Tool tip Controlling position Cutoff 
      toolTip1.SetToolTip(this.numericUpperPCO, GetLanguageVersion("IDC_CEDIT_POSCO_UPPERTIP"));
      toolTip1.SetToolTip(this.numericLowerPCO, GetLanguageVersion("IDC_CEDIT_POSCO_LOWERTIP"));

      /////Controlling Stroke time 
      groupBoxStrokeTimeSettings.Text = GetLanguageVersion("IDD_CONFIG_CUST_CUTOFF");
      richTextBoxStrokeTimeOpen.Text = GetLanguageVersion("IDC_STATICOPENTIMELBL");
      richTextBoxStrokeTimeClose.Text = GetLanguageVersion("IDC_STATICCLOSETIMELBL");
      //Tool tip Controlling Stroke time
      toolTip1.SetToolTip(this.numericUpDownStrokeTimeOpen, GetLanguageVersion("IDC_CEDIT_OPEN_TIMETIP"));
      toolTip1.SetToolTip(this.numericUpDownStrokeTimeClose, GetLanguageVersion("IDC_CEDIT_CLOSE_TIMETIP"));

    }

    //Basic LANGUAGE
    private void SetBasicInterfaceLanguage()
    {
      //LANGUAGE interface
      // groupBox Interface Local 
      groupBoxLocalInterface.Text = GetLanguageVersion("IDC_STATICLOCALGRP");
      labelLocalOn.Text = GetLanguageVersion("IDC_STATICLOCALON");
      labelLocalOff.Text = GetLanguageVersion("IDC_STATICLOCALOFF");
      labelON.Text = GetLanguageVersion("IDC_STATICSWON");
      labelOFF.Text = GetLanguageVersion("IDC_STATICSWOFF");
      toolTip1.SetToolTip(this.axiSwitch_On_Off, GetLanguageVersion("IDC_INTERFACETIP"));
      //group DIP Switch settins 
      groupBoxDIPSettings.Text = GetLanguageVersion("IDC_STATICDIPSETTING");
      //groupbox Exapanation
      groupBoxSwitchExplanation.Text = GetLanguageVersion("IDC_STATICSWEXPLAIN");
      labelActiveInfo.Text = GetLanguageVersion("IDC_STATICSWWARNING");
      // groupbox Acive Dip switches 
      groupBoxActiveSoftware.Text = GetLanguageVersion("IDC_STATICACTDIPSET");
      // Each setting has a label in two columns, the plain one and its "Pos" twin, and both are
      // given the same key, so the two columns show identical captions.
      labelAriAction.Text = GetLanguageVersion("IDC_STATICACTAIRACTN");
      labelAriActionPos.Text = GetLanguageVersion("IDC_STATICACTAIRACTN");
      labelATO.Text = GetLanguageVersion("IDC_STATICATO");
      labelATOPos.Text = GetLanguageVersion("IDC_STATICATO");
      labelATC.Text = GetLanguageVersion("IDC_STATICATC");
      labelATCPos.Text = GetLanguageVersion("IDC_STATICATC");
      labelCharSet.Text = GetLanguageVersion("3400CharSet");
      labelCharSetPos.Text = GetLanguageVersion("3400CharSet");
      labelLinear.Text = GetLanguageVersion("IDC_STATICLINEAR");
      labelLinearPos.Text = GetLanguageVersion("IDC_STATICLINEAR");
      labelOther.Text = GetLanguageVersion("OTHER");
      labelOtherPos.Text = GetLanguageVersion("OTHER");
      labelAutoTune.Text = GetLanguageVersion("IDC_STATICAUTOTUNE");
      labelAutoTunePos.Text = GetLanguageVersion("IDC_STATICAUTOTUNE");
      // goupbox Physical switches 
      labelOn2.Text = GetLanguageVersion("IDC_STATICSWON");
      labelOn3.Text = GetLanguageVersion("IDC_STATICSWON");
      labelOff2.Text = GetLanguageVersion("IDC_STATICSWOFF");
      labelOff3.Text = GetLanguageVersion("IDC_STATICSWOFF");
      labelValveStability.Text = GetLanguageVersion("IDC_STATICSTABLITY");
      labelValveStabilityPos.Text = GetLanguageVersion("IDC_STATICSTABLITY");
      labelLOwFriction.Text = GetLanguageVersion("IDC_STATICSTABLLO");
      labelLOwFrictionPos.Text = GetLanguageVersion("IDC_STATICSTABLLO");
      labelHighFriction.Text = GetLanguageVersion("IDC_STATICSTABLHI");
      labelHighFrictionPos.Text = GetLanguageVersion("IDC_STATICSTABLHI");
      labelQuickCal.Text = GetLanguageVersion("IDC_STATICQUIKCAL");
      labelQuickCalPos.Text = GetLanguageVersion("IDC_STATICQUIKCAL");
      labelAuto.Text = GetLanguageVersion("IDC_STATICQCAUTO");
      labelAutoPos.Text = GetLanguageVersion("IDC_STATICQCAUTO");
      labelJog.Text = GetLanguageVersion("IDC_STATICQCJOG");
      labelJogPos.Text = GetLanguageVersion("IDC_STATICQCJOG");
      labelSpare.Text = GetLanguageVersion("IDC_STATICSPARE");
      labelSparePos.Text = GetLanguageVersion("IDC_STATICSPARE");
      labelPositionerGain.Text = GetLanguageVersion("3400PositionerGain");

      ///BUTTONS
      apply_DS.Text = GetLanguageVersion("IDC_BUTTON_APPLY");
      retrieve_DS.Text = GetLanguageVersion("IDC_BUTTON_RETRIEVE");
      btnBack.Text = GetLanguageVersion("IDC_BTN_BACK");

      //Tool Tip
      this.toolTip1.SetToolTip(this.retrieve_DS, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
      this.toolTip1.SetToolTip(this.btnBack, GetLanguageVersion("IDC_BUTTON_CONFIGURATORTIP"));

      //Tool Tip
      this.toolTip1.SetToolTip(this.apply_DS, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
      // The software and physical tooltip keys differ only in their ACT/PHY prefix, which keeps
      // the two switch columns explained separately even though their captions match.
      this.toolTip1.SetToolTip(this.softwareAirAction, GetLanguageVersion("IDC_ACT_SWT_AIRACTIONTIP"));
      this.toolTip1.SetToolTip(this.physicalAirAction, GetLanguageVersion("IDC_PHY_SWT_AIRACTIONTIP"));
      this.toolTip1.SetToolTip(this.physicalCharSet, GetLanguageVersion("IDC_PHY_SWT_POSCHARTIP"));
      this.toolTip1.SetToolTip(this.softwareCharSet, GetLanguageVersion("IDC_ACT_SWT_POSCHARTIP"));
      this.toolTip1.SetToolTip(this.softwareAutoTune, GetLanguageVersion("IDC_ACT_SWT_AUTOTUNETIP"));
      this.toolTip1.SetToolTip(this.physicalAutoTune, GetLanguageVersion("IDC_PHY_SWT_AUTOTUNETIP"));
      this.toolTip1.SetToolTip(this.softwareStability, GetLanguageVersion("IDC_ACT_SWT_STABILITYTIP"));
      this.toolTip1.SetToolTip(this.physicalStability, GetLanguageVersion("IDC_PHY_SWT_STABILITYTIP"));
      this.toolTip1.SetToolTip(this.softwareQuickCal, GetLanguageVersion("IDC_ACT_SWT_QUICKCALTIP"));
      this.toolTip1.SetToolTip(this.physicalQuickCal, GetLanguageVersion("IDC_PHY_SWT_QUICKCALTIP"));
      this.toolTip1.SetToolTip(this.softwareSpare, GetLanguageVersion("IDC_ACT_SWT_SPARETIP"));
      this.toolTip1.SetToolTip(this.physicalSpare, GetLanguageVersion("IDC_PHY_SWT_SPARETIP"));
      this.toolTip1.SetToolTip(this.textBoxGainPhysical, GetLanguageVersion("3400PositionerGainTIP"));

      //Wizard Progress
      groupBoxRequiredChecks.Text = GetLanguageVersion("3400RequiredWizardGroup");
      checkBox_Dip.Text = GetLanguageVersion("3400DipCheck");
      checkBox_Actuator.Text = GetLanguageVersion("3400ActuatorCheck");
      checkBox_Calibration.Text = GetLanguageVersion("3400CaliCheck");
      this.toolTip1.SetToolTip(this.checkBox_Dip, GetLanguageVersion("3400DipCheckTip"));
      this.toolTip1.SetToolTip(this.checkBox_Actuator, GetLanguageVersion("3400ActuatorCheckTip"));
      this.toolTip1.SetToolTip(this.checkBox_Calibration, GetLanguageVersion("3400CaliCheckTip"));
      groupBoxWizardProgress.Text = GetLanguageVersion("3400GroupProgressWizard");
      label1WizardProgress.Text = GetLanguageVersion("3400WizardProgress");
      this.toolTip1.SetToolTip(this.progressBar_Wizard, GetLanguageVersion("3400ProgressWizardBarTip"));

      //tabs
      DipSwitches.Text = GetLanguageVersion("3400DipSwitchTab");//Dip switch Tab
      Body.Text = GetLanguageVersion("IDC_BUTTON_INFO_BODY");//valve body tab
      Actuator.Text = GetLanguageVersion("3400ActuatorUnitTab");//Actuator Unit tab
      Trim.Text = GetLanguageVersion("3400TrimTab");//Trim tab
      Calibration.Text = GetLanguageVersion("IDC_BUTTON_CALIBRATOR");//Calibration tab
      Travel.Text = GetLanguageVersion("IDC_BUTTON_INFO_ALERTS");//Travel Alert Limits tab
      SoftLimits.Text = GetLanguageVersion("IDC_BUTTON_SOFTLIMITS");//Soft limits tab
      Deviation.Text = GetLanguageVersion("3400CommandDeviationTab");//Deviation Alert Limits tab
      PositionCounter.Text = GetLanguageVersion("3400PositionCountersTab");//Position Counters tab
    }

    private string sciRawPositionLow = "";
    private string sciRawPositionHigh = "";
    private string sciRawPositionRange = "";
    private string sciRawPort1Low = "";
    private string sciRawPort1High = "";
    private string sciRawPort1Range = "";
    private string sciRawPort2Low = "";
    private string sciRawPort2High = "";
    private string sciRawPort2Range = "";
    /// <summary>
    /// Colour kept for showing port 2 when it is disabled.
    /// </summary>
    private System.Drawing.Color colorPort2Disabled = System.Drawing.Color.DarkGreen;


    private string sFRICTION_STARTING = "";
    private string sHALL_OFFSET = "";
    private string sP_GAIN = "";
    private string sI_GAIN = "";
    private string sD_GAIN = "";
    private string sP_GAIN_MULT = "";

    //Dip switch
    private uint local_DipSaved = 0x0;
    /// <summary>
    /// Holds the last control configuration word, refreshed by Update from the ControlConfig
    /// observer; bit 0 mirrors the on/off switch.
    /// </summary>
    private uint local_Control_Config = 0x0;
    private uint Initial_ControlConfig = 0x0;
    private double actArea = 0;

    private string sSOFTWARE_VER_MAJOR = "";
    private string sSOFTWARE_VER_MINOR = "";
    /// <summary>
    /// Unit text for stroke length, "in" until something changes it.
    /// </summary>
    string StrokeLengthUnits = "in";

    private bool ReadyToPrint = false;

    private bool isCPSActive = false;
    private bool isPressureControlEnabled = false;
    private bool _aborted = false;

    //ProgressBar
    private bool checkBox_Dip_state = false;
    private bool checkBox_Actuator_state = false;
    private bool checkBox_Calibration_state = false;
    /// <summary>
    /// Tab that was shown before the current selection change; it is null until handleCheckBoxes
    /// runs for the first time.
    /// </summary>
    System.Windows.Forms.TabPage tpCurrent = null;
    /// <summary>
    /// The 6 given to ArrayList is only an initial capacity; the list starts with no items.
    /// </summary>
    System.Collections.ArrayList annBits = new System.Collections.ArrayList(6);


    public ConfigurationWizard()
    {
      // The loggers are already set, because the static constructor runs before the first instance
      // is created.
      log.Info("Starting Page");
      logTimer.Debug(getClassName() + " Starting Page");
      // This call is required by the Windows Form Designer.
      InitializeComponent();
      // Runs after InitializeComponent so the controls it is handed already exist.
      browseControlTree(this);
    }

    protected override void Dispose(bool disposing)
    {
      // Managed components are released only on an explicit dispose; on the finalizer path
      // (disposing false) only the base class cleans up.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
      // The logger is static, so it can still be used after this instance has been disposed.
      logTimer.Debug(getClassName() + " Dispose()");
    }

    /// <summary>
    /// Each observer gets an eIndex value as its handle, and Update switches on that same integer.
    /// All five watch the value attribute with online access. Update has no case for
    /// ActAreaInstant, so values for that handle reach only base.Update.
    /// </summary>
    private void initializeObservers()
    {
      // Currrent Values
      observers.Add(new Observer(this, _SDKManager, c_sVarUSER_INTERFACE_INSTANT, (int)eIndex.UserInterfaceInstant, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
      observers.Add(new Observer(this, _SDKManager, c_sVarUSER_INTERFACE_ACTIVE, (int)eIndex.UserInterfaceActive, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
      observers.Add(new Observer(this, _SDKManager, c_sVarCONTROL_CONFIG, (int)eIndex.ControlConfig, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
      observers.Add(new Observer(this, _SDKManager, c_sVarTag, (int)eIndex.Tag, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
      observers.Add(new Observer(this, _SDKManager, c_sVarACT_AREA, (int)eIndex.ActAreaInstant, SDKTYPELIBLib.enumSDKStdAttributeObserver.memoStdAttributeObserverValue, SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline));
    }


    private void initCalibrationTab()
    {
      string page = "ConfigurationWizardCalibration";
      string feature = "Page";
      // The configuration is asked whether the calibration page is enabled. If it is, the license
      // panel goes behind and the live gauges come forward. If not, the gauges are hidden, the
      // license panel is filled and shown, and Start and Abort are disabled. Only the disabled
      // branch touches those two buttons.
      if (Utility.Config.isEnabled(page, feature))
      {
        btnLicenseManagement.Visible = false;
        panelDisablePage.SendToBack();
        setVisableDisablePagePanel(false);
        bringGaugesToFront();
        setVisibleGauges(true);
      }
      else
      {
        sendGaugesToBack();
        setVisibleGauges(false);
        btnLicenseManagement.Visible = true;
        panelDisablePage.BringToFront();
        setVisableDisablePagePanel(true);
        initDisablePagePanel(page, feature);
        buttonStart.Enabled = false;
        buttonAbort.Enabled = false;
      }
    }

    /// <summary>
    /// Shows or hides every element of the license-disabled panel at once; initDisablePagePanel
    /// then hides the groups that do not apply.
    /// </summary>
    private void setVisableDisablePagePanel(bool visible)
    {
      labelPageDisablelHeadline.Visible = visible;
      labelCurrentVersion.Visible = visible;
      labelMinimumRequired.Visible = visible;
      Requirements.Visible = visible;
      labelDeviceVersion.Visible = visible;
      labelDTMVersion.Visible = visible;
      labelPressureSensor.Visible = visible;
      checkedListBoxDeviceCurrentVersion.Visible = visible;
      checkedListBoxDeviceMinimumRequired.Visible = visible;
      checkedListBoxDTMCurrentVersion.Visible = visible;
      checkedListBoxDTMMinimumRequired.Visible = visible;
      labelPageDisabledDetail.Visible = visible;
      labelPageDisabledDetail.Visible = visible;
    }
    private void initDisablePagePanel(string page, string feature)
    {
      // The detail text is cleared first because each check below either overwrites it or appends
      // to it.
      labelPageDisabledDetail.Text = "";
      Utility.Config.mdStates currentMD = Utility.Config.md;
      Utility.Config.mdStates minRequired = Utility.Config.getMinimumDeviceRequired(page, feature);
      Utility.License license = new Utility.License();
      string currentDTM = license.dtmVersion;
      string RequiredDTM = Utility.Config.getMinimumDTMRequired(page, feature);
      // Both version headers start hidden and appear only if the device or the DTM check disables
      // the page.
      labelCurrentVersion.Visible = false;
      labelMinimumRequired.Visible = false;
      // When the device level is too low, one item is ticked in each list, at the index of the
      // current level and at the index of the required level, so the user can compare them side by
      // side. Otherwise the device lists and their label are hidden.
      if (Utility.Config.isDeviceDisabled(page, feature))
      {
        checkedListBoxDeviceCurrentVersion.ClearSelected();
        checkedListBoxDeviceCurrentVersion.SetItemCheckState(Utility.Config.getMDIndex(currentMD), System.Windows.Forms.CheckState.Checked);
        checkedListBoxDeviceMinimumRequired.ClearSelected();
        checkedListBoxDeviceMinimumRequired.SetItemCheckState(Utility.Config.getMDIndex(minRequired), System.Windows.Forms.CheckState.Checked);
        labelCurrentVersion.Visible = true;
        labelMinimumRequired.Visible = true;
        labelPageDisabledDetail.Text = "See \"license management\" to enable the full functionality of this page.";
      }
      else
      {
        checkedListBoxDeviceCurrentVersion.Visible = false;
        checkedListBoxDeviceMinimumRequired.Visible = false;
        labelDeviceVersion.Visible = false;
      }


      // The same comparison for the DTM version. This branch sets the detail text to the same
      // message as the device branch, so the message appears once even when both checks fail.
      if (Utility.Config.isDTMDisabled(page, feature))
      {
        checkedListBoxDTMCurrentVersion.ClearSelected();
        checkedListBoxDTMCurrentVersion.SetItemCheckState(Utility.License.getDTMIndex(currentDTM), System.Windows.Forms.CheckState.Checked);
        checkedListBoxDTMMinimumRequired.ClearSelected();
        checkedListBoxDTMMinimumRequired.SetItemCheckState(Utility.License.getDTMIndex(RequiredDTM), System.Windows.Forms.CheckState.Checked);
        labelCurrentVersion.Visible = true;
        labelMinimumRequired.Visible = true;
        labelPageDisabledDetail.Text = "See \"license management\" to enable the full functionality of this page.";
      }
      else
      {
        checkedListBoxDTMCurrentVersion.Visible = false;
        checkedListBoxDTMMinimumRequired.Visible = false;
        labelDTMVersion.Visible = false;
      }
      // The pressure-board message is appended after a newline. Because the text was cleared at
      // the start, when only this check fires the detail begins with that newline.
      if (Utility.Config.isDisablePressureBoard(page, feature))
      {
        checkedListBoxPressureSensor.ClearSelected();
        checkedListBoxPressureSensor.SetItemCheckState(0, System.Windows.Forms.CheckState.Checked);
        labelPageDisabledDetail.Text += "\n" + "See IOM for pressure sensor board maintenance instructions.";
      }
      else
      {
        checkedListBoxPressureSensor.Visible = false;
        labelPressureSensor.Visible = false;
      }
      // Setting SelectionMode to None last leaves the ticked items visible but stops the user from
      // selecting entries in these lists.
      checkedListBoxDeviceCurrentVersion.SelectionMode = System.Windows.Forms.SelectionMode.None;
      checkedListBoxDeviceMinimumRequired.SelectionMode = System.Windows.Forms.SelectionMode.None;
      checkedListBoxDTMCurrentVersion.SelectionMode = System.Windows.Forms.SelectionMode.None;
      checkedListBoxDTMMinimumRequired.SelectionMode = System.Windows.Forms.SelectionMode.None;
    }

    public override void Update(int hObserver, Object varNewValue)
    {
       // The base class sees every update first; the switch only adds handling for the handles
       // this page knows.
       base.Update(hObserver, varNewValue);

       switch (hObserver)
       {
         case (int)eIndex.UserInterfaceInstant:
           // Convert.ToUInt16 throws OverflowException for a value above 65535 or below zero, so
           // each value is expected to fit in 16 bits.
           updateGenericParamUI_Instant(Convert.ToUInt16(varNewValue));
           break;
         case (int)eIndex.UserInterfaceActive:
           updateGenericParamUI_Saved(Convert.ToUInt16(varNewValue));
           // The UI receives the 16-bit form, while the stored copy is widened to uint for later
           // use by the dip-switch code.
           local_DipSaved = Convert.ToUInt32(varNewValue);
           break;
         case (int)eIndex.ControlConfig://Control config 

           ushort newvalueControl_Config = Convert.ToUInt16(varNewValue);
           //Get local value
           local_Control_Config = Convert.ToUInt16(varNewValue);

           // Only bit 0 drives the on/off switch. For example, 0x0005 & 0x0001 gives 1, so the
           // switch turns active; 0x0004 gives 0, so it turns inactive.
           axiSwitch_On_Off.Active = ((newvalueControl_Config & 0x0001) > 0);//Active On OFF Wizard Programm

           break;

         case (int)eIndex.PressurePort1:
           {
             //--- Port 1 Pressure
             setPort1Pressure(varNewValue);
             break;
           }
         case (int)eIndex.PressurePort2:
           {
             //--- Port 2 Pressure
             setPort2Pressure(varNewValue);
             break;
           }
         case (int)eIndex.Tag:
           {
             // ToString is called on the value directly, so a null value here would throw
             // NullReferenceException.
             this.textBoxTag.Text = varNewValue.ToString();
             break;
           }
       }
    }

  /// <summary>
  /// The caller passes the newly selected tab, and tpCurrent still holds the tab being left, so the
  /// check box that gets ticked belongs to the tab just completed. On the first call tpCurrent is
  /// null and is treated as DipSwitches. Example: moving from DipSwitches to Body ticks Dip; Body
  /// to Actuator ticks nothing; Actuator to Trim ticks Actuator. Only the Dip and Actuator boxes
  /// are handled here.
  /// </summary>
  private void handleCheckBoxes(System.Windows.Forms.TabPage tpNew)
  {
    if (tpCurrent == null)
    {
      tpCurrent = DipSwitches;
    }
    if (tpCurrent == DipSwitches)
    {
      checkBox_Dip_state = true;
      checkBox_Dip.Checked = true;
      checkBox_Dip.Enabled = true;
    }
    if (tpCurrent == Actuator)
    {
      checkBox_Actuator_state = true;
      checkBox_Actuator.Checked = true;
      checkBox_Actuator.Enabled = true;
    }
    // Stored after the checks so the next change can tell which tab is being left.
    tpCurrent = tpNew;
  }
    
  private void tab_Wizard_SelectedIndexChanged(object sender, EventArgs e)
  {
    // Must run before any tab-specific work so that tpCurrent still points at the tab the user
    // left.
    handleCheckBoxes(tab_Wizard.SelectedTab);
    // Passing Timeout.Infinite as both due time and period stops a System.Threading.Timer. Both
    // timers are halted here, and only the branches below restart them, so polling never continues
    // on a tab that is no longer visible.
    timerRead.Change(Timeout.Infinite, Timeout.Infinite);
    timerReadDipSwitches.Change(Timeout.Infinite, Timeout.Infinite);
    sendGaugesToBack();
    setVisibleGauges(false);
    // Calibration polls every 500 ms and reads its variables once immediately. initCalibrationTab
    // may bring the gauges back, since it is called after they were hidden above.
    if (tab_Wizard.SelectedTab == Calibration)
    {
      timerRead.Change(500, 500);
      readCalibrationVariables();

      initCalibrationTab();
      // helpID is a static field on AlarmTemplate, so the help page chosen here is shared by every
      // instance of that class.
      ValveSightModules.AlarmTemplate.helpID = @"html\hs201.htm";
      // Progress values follow the tab order: Dip 1, Body 2, Actuator 3, Trim 4, Calibration 5,
      // Travel 6, Soft limits 7, Deviation 8, Position counters 9.
      progressBar_Wizard.Value = 5;
    }
    else
    {
      tab_Wizard.BringToFront();
    }
    if (tab_Wizard.SelectedTab == Actuator)
    {
      readActuatorInfo();
      ValveSightModules.AlarmTemplate.helpID = @"html\hs220.htm";
      progressBar_Wizard.Value = 3;
    }
    if (tab_Wizard.SelectedTab == Body)
    {
      readValveBodyInfo();
      ValveSightModules.AlarmTemplate.helpID = @"html\hs221.htm";
      progressBar_Wizard.Value = 2;
    }
    if (tab_Wizard.SelectedTab == Trim)
    {
      readValveTrimPackingInfo();
      ValveSightModules.AlarmTemplate.helpID = @"html\hs222.htm";
      progressBar_Wizard.Value = 4;
    }
    if (tab_Wizard.SelectedTab == PositionCounter)
    {
      readCountersPCoffInfo();
      ValveSightModules.AlarmTemplate.helpID = @"html\hs230.htm";
      progressBar_Wizard.Value = 9;
    }
    if (tab_Wizard.SelectedTab == SoftLimits)
    {
      readSoftLimitsInfo();
      ValveSightModules.AlarmTemplate.helpID = @"html\hs247.htm";
      progressBar_Wizard.Value = 7;
    }
    if (tab_Wizard.SelectedTab == Travel)
    {
      readTravelLimitsInfo();
      ValveSightModules.AlarmTemplate.helpID = @"html\hs233.htm";
      progressBar_Wizard.Value = 6;
    }
    if (tab_Wizard.SelectedTab == Deviation)
    {
      readDeviationLimitsInfo();
      ValveSightModules.AlarmTemplate.helpID = @"html\hs231.htm";
      progressBar_Wizard.Value = 8;
    }
    if (tab_Wizard.SelectedTab == DipSwitches)
    {
      sendGaugesToBack();
      setVisibleGauges(false);
      tab_Wizard.BringToFront();
      // The first timer tick comes only after 30 s, so the direct readDipSwitches call below fills
      // the tab right away, and the timer refreshes it every 30 s after that.
      timerReadDipSwitches.Change(30000, 30000);
      readDipSwitches();
      ValveSightModules.AlarmTemplate.helpID = @"html\hs210.htm";    
      progressBar_Wizard.Value = 1;

    }
  }
    #region buttons
    private void buttonNextClick(object sender, EventArgs e)
  {
    // The click handlers only delegate, so all navigation logic stays in handleNextButton and
    // handleBackButton.
    handleNextButton();
  }


  private void buttonBackClick(object sender, EventArgs e)
  {
    handleBackButton();
  }
    #endregion

    /// <summary>
    /// Both loggers are static and shared by all instances; they stay null until the static
    /// constructor runs.
    /// </summary>
    private static ILog log = null;
    private static ILog logTimer = null;
    static ConfigurationWizard()
    {
        // Logging is set up before any logger is requested, so the loggers fetched next already
        // use that setup.
        LogHelper.Helper.setUpLogging();
        // The logger is named after the full name of the declaring type, found through reflection
        // on the running method.
        log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);
        // A separate named logger, used for the lifecycle debug lines written by the constructor
        // and Dispose.
        logTimer = log4net.LogManager.GetLogger("LogTimer");
    }
  }
}
