/*
 * Fills the wizard's visible text by looking up each string by key through GetLanguageVersion and
 * writing it into control captions, label texts, button texts, tooltips and the fixed entries of
 * four checked list boxes. Each of the four methods covers one group of wizard pages, and none
 * reads device values or depends on another's result. Some controls are written by more than one
 * method (labelTime in the soft-limit and deviation setters), so call order decides their final
 * text. Because the list boxes are cleared before they are refilled, running a method again gives
 * the same result rather than adding duplicates.
 */
using System;
using System.Windows.Forms;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;
using STDGUITYPELIBLib;
using Utility;
using Timer = System.Threading.Timer;

namespace ConfigurationWizard
{
    /// <summary>
    /// 组态向导模块
    /// </summary>
    public partial class ConfigurationWizard : ValveSightModules.AlarmTemplate, ISDKCommClient, ISTDGUIModuleNavigate
    {
        #region 标签翻译
        private void SetCalibrationLanguage()
        {
#pragma warning disable CA1416 // 验证平台兼容性
            // The group box caption comes first, then its row labels; each combo box below gets
            // its tooltip directly, so the hint appears when hovering over the input rather than
            // over its label.
            groupBoxACtuatorInfo.Text = GetLanguageVersion("IDD_CONFIG_INFO_ACTUATOR");
            labelActManufacturer.Text = GetLanguageVersion("IDC_STATICMANAST");
            labelActModel.Text = GetLanguageVersion("IDC_STATICMODELAST");
            labelActSize.Text = GetLanguageVersion("IDC_STATICSIZEAST");
            labelActSprintType.Text = GetLanguageVersion("IDC_STATICSPRTYPE");
            labelActStyle.Text = GetLanguageVersion("IDC_STATICSTYLEAST");
            toolTip1.SetToolTip(comboBoxManufacturer, GetLanguageVersion("IDC_COMBO_ACT_MANIFACTURETIP"));
            toolTip1.SetToolTip(comboBoxActModel, GetLanguageVersion("IDC_COMBO_ACT_SIZETIP"));
            toolTip1.SetToolTip(comboBoxSpringType, GetLanguageVersion("IDC_COMBO_ACT_SPRINTYPETIP"));
            toolTip1.SetToolTip(comboBoxActType, GetLanguageVersion("IDC_COMBO_ACT_STYLETIP"));
            toolTip1.SetToolTip(numericUpDownSize, GetLanguageVersion("IDC_EDIT_ACT_AREATIP"));

            // Captions for the fail-position and actuation-type block; labelActNote takes a
            // separate information string shown beside the two combo boxes.
            groupBoxActMechanicalPosition.Text = GetLanguageVersion("IDC_STATICMECHACTION");
            labelFailPosition.Text = GetLanguageVersion("IDC_STATICFAILPOS");
            labelActuationType.Text = GetLanguageVersion("IDC_STATICACTTYPEAST");
            labelActNote.Text = GetLanguageVersion("IDC_STATICOPINFO");
            toolTip1.SetToolTip(comboBoxFailPosition, GetLanguageVersion("IDC_COMBO_ACT_FAILPOSITIONTIP"));
            toolTip1.SetToolTip(comboBoxActuationType, GetLanguageVersion("IDC_COMBO_ACTUATION_TYPETIP"));

            // Captions for the units block; the travel-unit label is keyed differently from the
            // pressure and temperature labels, but all three are plain lookups.
            groupBoxUnits.Text = GetLanguageVersion("IDD_CONFIG_CUST_UNITS");
            labelActUOM.Text = GetLanguageVersion("IDC_STATICACTPRESS");
            labelTempUOM.Text = GetLanguageVersion("IDC_STATICHOUSETEMP");
            labelTravelUOM.Text = GetLanguageVersion("3400TravelUOM");
            toolTip1.SetToolTip(comboBoxActPressUnits, GetLanguageVersion("IDC_COMBO_UNITS_PRESSURETIP"));
            toolTip1.SetToolTip(comboBoxTemperatureUnits, GetLanguageVersion("IDC_COMBO_UNITS_TEMPTIP"));
            // Both the travel-unit combo and its label get the same tooltip key, so hovering over
            // either shows identical text.
            toolTip1.SetToolTip(comboBoxTravelUnits, GetLanguageVersion("34003400TravelUOMTIP"));
            toolTip1.SetToolTip(labelTravelUOM, GetLanguageVersion("34003400TravelUOMTIP"));

            // Navigation and apply/retrieve texts; bt_Back_To_1 and btn_Next_To_3 are written
            // again later in this method with the same keys, so the repeat leaves their text
            // unchanged.
            apply_ActuatorInfo.Text = GetLanguageVersion("IDC_BUTTON_APPLY");
            retrieve_ActuatorInfo.Text = GetLanguageVersion("IDC_BUTTON_RETRIEVE");
            bt_Back_To_1.Text = GetLanguageVersion("IDC_BTN_BACK");
            btn_Next_To_3.Text = GetLanguageVersion("IDC_BUTTON_NEXT");
            toolTip1.SetToolTip(apply_ActuatorInfo, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
            toolTip1.SetToolTip(retrieve_ActuatorInfo, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
            toolTip1.SetToolTip(bt_Back_To_1, GetLanguageVersion("3400WizardBackBtn"));
            toolTip1.SetToolTip(btn_Next_To_3, GetLanguageVersion("3400NextWizardPageTip"));


            // Headings for the requirements panel, which compares current against minimum-required
            // versions for two sides, shown as the DTM and device list boxes below.
            Requirements.Text = GetLanguageVersion("3400REQUIREMENTS");
            labelPageDisablelHeadline.Text = GetLanguageVersion("3400PAGEDIS");
            labelCurrentVersion.Text = GetLanguageVersion("3400CURRVERSION");
            labelMinimumRequired.Text = GetLanguageVersion("3400MINREQ");
            labelDTMVersion.Text = GetLanguageVersion("3400VERSION");

            labelDeviceVersion.Text = GetLanguageVersion("3400DEVICEVERSION");
            labelPageDisabledDetail.Text = GetLanguageVersion("3400LICMANPAGE");
            // Clearing before adding keeps the list at exactly two entries however often this runs
            // (index 0 from 3400BASIC, index 1 from 3400ADVANCED). Clearing a CheckedListBox also
            // drops check marks, so any check state must be set after this method.
            checkedListBoxDTMCurrentVersion.Items.Clear();
            checkedListBoxDTMCurrentVersion.Items.Add(GetLanguageVersion("3400BASIC"));
            checkedListBoxDTMCurrentVersion.Items.Add(GetLanguageVersion("3400ADVANCED"));
            toolTip1.SetToolTip(checkedListBoxDTMCurrentVersion, GetLanguageVersion("3400CURRENTDTMTIP"));


            // The device list has three entries in the order SPRINGTYPESTD, 3400ADVANCED, 3400PRO.
            // The first reuses a key that also serves other text, so changing that translation
            // changes both.
            checkedListBoxDeviceCurrentVersion.Items.Clear();
            checkedListBoxDeviceCurrentVersion.Items.Add(GetLanguageVersion("SPRINGTYPESTD"));
            checkedListBoxDeviceCurrentVersion.Items.Add(GetLanguageVersion("3400ADVANCED"));
            checkedListBoxDeviceCurrentVersion.Items.Add(GetLanguageVersion("3400PRO"));
            toolTip1.SetToolTip(checkedListBoxDeviceCurrentVersion, GetLanguageVersion("3400CURRENTDEVICETP"));

            // Filled in the same order as the current-version DTM list, so an index means the same
            // tier in both lists.
            checkedListBoxDTMMinimumRequired.Items.Clear();
            checkedListBoxDTMMinimumRequired.Items.Add(GetLanguageVersion("3400BASIC"));
            checkedListBoxDTMMinimumRequired.Items.Add(GetLanguageVersion("3400ADVANCED"));
            toolTip1.SetToolTip(checkedListBoxDTMMinimumRequired, GetLanguageVersion("3400MINDTMTIP"));

            // Mirrors the device current-version list entry for entry; with three items, valid
            // indices are 0 to 2, against 0 to 1 on the DTM side.
            checkedListBoxDeviceMinimumRequired.Items.Clear();
            checkedListBoxDeviceMinimumRequired.Items.Add(GetLanguageVersion("SPRINGTYPESTD"));
            checkedListBoxDeviceMinimumRequired.Items.Add(GetLanguageVersion("3400ADVANCED"));
            checkedListBoxDeviceMinimumRequired.Items.Add(GetLanguageVersion("3400PRO"));
            toolTip1.SetToolTip(checkedListBoxDeviceMinimumRequired, GetLanguageVersion("3400MINDEVICETIP"));
            // The license button caption and its tooltip come from separate keys.
            btnLicenseManagement.Text = GetLanguageVersion("3400LICENSEMANAG");
            toolTip1.SetToolTip(btnLicenseManagement, GetLanguageVersion("3400LICENSEMANAGLINK"));

            // In the calibration console, each label and its text box share one tooltip key, so
            // the hint is the same wherever the pointer lands on that row.
            groupBoxCalibrationConsole.Text = GetLanguageVersion("IDC_STATICCONSOLE");
            labelDate.Text = GetLanguageVersion("IDC_STATICLASTDATE");
            labelLast.Text = GetLanguageVersion("IDC_STATICLASTBY");
            labelToday.Text = GetLanguageVersion("IDC_STATICHARTTODAY");
            labelNew.Text = GetLanguageVersion("IDC_STATICNEWBY");
            toolTip1.SetToolTip(labelDate, GetLanguageVersion("IDC_LAST_CALIBRATED_DATETIP"));
            toolTip1.SetToolTip(textBoxLastDate, GetLanguageVersion("IDC_LAST_CALIBRATED_DATETIP"));
            toolTip1.SetToolTip(labelLast, GetLanguageVersion("IDC_LAST_CALIBRATED_BYTIP"));
            toolTip1.SetToolTip(textBoxLastCalBy, GetLanguageVersion("IDC_LAST_CALIBRATED_BYTIP"));
            toolTip1.SetToolTip(labelToday, GetLanguageVersion("IDC_CALIBRATED_DATETIP"));
            toolTip1.SetToolTip(textBoxTodayDate, GetLanguageVersion("IDC_CALIBRATED_DATETIP"));
            toolTip1.SetToolTip(labelNew, GetLanguageVersion("IDC_CEDIT_CALIBRATED_BYTIP"));
            toolTip1.SetToolTip(textBoxCaliBy, GetLanguageVersion("IDC_CEDIT_CALIBRATED_BYTIP"));

            groupBoxSupplyPressure.Text = GetLanguageVersion("IDC_BTN_SUPPLY");
            // A colon is appended after the lookup; for example, a translated "Pressure" is shown
            // as "Pressure:".
            labelPressure.Text = GetLanguageVersion("IPLOTYAXPRESS") + @":";

            groupBoxMonitorCalibrationFlags.Text = GetLanguageVersion("IDC_STATICFLAGS");
            // The supply-pressure flag takes the same key as the supply-pressure group caption, so
            // both show identical text.
            axiEditXFlagSupplyPressure.Text = GetLanguageVersion("IDC_BTN_SUPPLY");
            axiEditPort1Flag.Text = GetLanguageVersion("IDC_FLAG_PORT1");
            axiEditPort2Flag.Text = GetLanguageVersion("IDC_FLAG_PORT2");
            // The supply label and the numeric box share a tooltip; the numeric box's tip is set
            // again at the end of the method with the same key.
            toolTip1.SetToolTip(labelPressure, GetLanguageVersion("IDC_EDIT_SUPPLYTIP"));
            toolTip1.SetToolTip(numericUpDownSupply, GetLanguageVersion("IDC_EDIT_SUPPLYTIP"));
            toolTip1.SetToolTip(axiEditXFlagSupplyPressure, GetLanguageVersion("IDC_FLAG_SUPPLYTIP"));
            toolTip1.SetToolTip(axiEditPort1Flag, GetLanguageVersion("IDC_FLAG_PORT1TIP"));
            toolTip1.SetToolTip(axiEditPort2Flag, GetLanguageVersion("IDC_FLAG_PORT2"));

            groupBoxPressurePorts.Text = GetLanguageVersion("IDC_STATICGAUGES");
            // Both A/D count labels use one key and show the same text; the two ports are told
            // apart by the gauge label texts set next.
            label1ADCountPort1.Text = GetLanguageVersion("IDC_STATICAD1");
            label1ADCountPort2.Text = GetLanguageVersion("IDC_STATICAD1");
            axiGaugePort1.Label2Text = GetLanguageVersion("IDC_FLAG_PORT1");
            axiGaugePort2.Label2Text = GetLanguageVersion("IDC_FLAG_PORT2");

            // One lookup serves two controls: every colon in the string is removed for the group
            // caption, while labelCalibrationState keeps the original. For example, "Calibration
            // State:" becomes the caption "Calibration State".
            var cState = GetLanguageVersion("IDC_STATICCALSTATE");
            cState = cState.Replace(":", "");
            groupBoxMonitorCalibrationState.Text = cState;
            labelCalibrationState.Text = GetLanguageVersion("IDC_STATICCALSTATE");
            labelCalibrationProgress.Text = GetLanguageVersion("IDC_STATICPROGRESS");
            // Repeats the earlier assignments for these two buttons with the same keys, so the
            // final text is the same.
            bt_Back_To_1.Text = GetLanguageVersion("IDC_BTN_BACK");
            btn_Next_To_3.Text = GetLanguageVersion("IDC_BUTTON_NEXT");
            buttonStart.Text = GetLanguageVersion("IDC_BTN_START");
            buttonAbort.Text = GetLanguageVersion("IDC_BTN_STOP");
            // Tooltips for the gauges and A/D count labels; each port has its own key.
            toolTip1.SetToolTip(axiGaugePort1, GetLanguageVersion("IDC_PRESSUREPORT1TIP"));
            toolTip1.SetToolTip(axiGaugePort2, GetLanguageVersion("IDC_PRESSUREPORT2TIP"));
            toolTip1.SetToolTip(label1ADCountPort1, GetLanguageVersion("IDC_PORT1_ADCOUNTTIP"));
            toolTip1.SetToolTip(label1ADCountPort2, GetLanguageVersion("IDC_PORT2_ADCOUNTTIP"));
            toolTip1.SetToolTip(labelCalibrationState, GetLanguageVersion("IDC_CALI_STATETIP"));
            toolTip1.SetToolTip(textBoxCalibrationState, GetLanguageVersion("IDC_CALI_STATETIP"));
            toolTip1.SetToolTip(labelCalibrationProgress, GetLanguageVersion("IDC_PROGRESS_CALITIP"));
            toolTip1.SetToolTip(progressBarCalibrationProgress, GetLanguageVersion("IDC_PROGRESS_CALITIP"));
            // ToolTip.SetToolTip replaces any earlier text for a control, so
            // textBoxCalibrationState ends with this tip instead of the one set three lines up.
            // Likewise, progressBarCalibrationProgress ends with the stroke tip from the next
            // line.
            toolTip1.SetToolTip(textBoxCalibrationState, GetLanguageVersion("3400CalibrationState"));
            toolTip1.SetToolTip(progressBarCalibrationProgress, GetLanguageVersion("IDC_PROGRESS_CALISTROKETIP"));
            // The navigation, start/abort, raw A/D and supply tooltips that follow either repeat
            // earlier keys or set new ones; a repeat with the same key has no visible effect.
            toolTip1.SetToolTip(bt_Back_To_1, GetLanguageVersion("3400WizardBackBtn"));
            toolTip1.SetToolTip(btn_Next_To_3, GetLanguageVersion("3400NextWizardPageTip"));
            toolTip1.SetToolTip(buttonStart, GetLanguageVersion("IDC_BTN_STARTCALTIP"));
            toolTip1.SetToolTip(buttonAbort, GetLanguageVersion("IDC_BTN_ABORTCALTIP"));
            toolTip1.SetToolTip(axRzNumericEditXRawPort1, GetLanguageVersion("3400RawADTIP"));
            toolTip1.SetToolTip(axRzNumericEditXRawPort2, GetLanguageVersion("3400RawADTIP"));
            toolTip1.SetToolTip(numericUpDownSupply, GetLanguageVersion("IDC_EDIT_SUPPLYTIP"));
#pragma warning restore CA1416 // 验证平台兼容性
        }

        /// <summary>
        /// Sets the travel-alert page text: the setpoint labels, the illustration labels for the
        /// alert regions above, between and below the setpoints, and the page buttons.
        /// </summary>
        private void SetTravelAlertsLanguage()
        {
#pragma warning disable CA1416 // 验证平台兼容性
            groupBoxTravelAlert.Text = GetLanguageVersion("IDD_CONFIG_ALARM_TRAVEL");
            labelLowSetpoint.Text = GetLanguageVersion("IDC_STATICLOWSETPOINT");
            labelHighPoint.Text = GetLanguageVersion("IDC_STATICHIGHSETPOINT");
            labelTravelInfo.Text = GetLanguageVersion("IDC_STATICTRAVELMSG");
            // The illustration labels name the regions of a diagram: the high alert zone, the
            // no-alert range, the high and low setpoint marks, the low alert zone and the position
            // axis.
            labelIllustration.Text = GetLanguageVersion("IDC_ILABELILLUSTRATIONTRAVALERT");
            labelAlertGeneratedHigh.Text = GetLanguageVersion("IDC_STATICHIALERT");
            labelNoAlertRange.Text = GetLanguageVersion("IDC_STATICNOALERTRANGE");
            labelHighSet.Text = GetLanguageVersion("IDC_STATICHISPLABEL");
            labelLowSet.Text = GetLanguageVersion("IDC_STATICLOSPLABEL");
            labelAlertGenerated.Text = GetLanguageVersion("IDC_STATICLOALERT");
            labelPosition.Text = GetLanguageVersion("IDC_STATICPOSNLBL");
            // Both setpoint spinners take their tooltip from the same message key shown in
            // labelTravelInfo, so the hint repeats the page's explanation.
            toolTip1.SetToolTip(numericUpDownLowSetpoint, GetLanguageVersion("IDC_STATICTRAVELMSG"));
            toolTip1.SetToolTip(numericUpDownHighSetpoint, GetLanguageVersion("IDC_STATICTRAVELMSG"));
            apply_Alerts.Text = GetLanguageVersion("IDC_BUTTON_APPLY");
            retrieve_Alerts.Text = GetLanguageVersion("IDC_BUTTON_RETRIEVE");
            // The back and next captions use the shared keys used on every page; only the tooltips
            // tell the buttons apart.
            bt_Back_To_5.Text = GetLanguageVersion("IDC_BTN_BACK");
            btn_Next_To_7.Text = GetLanguageVersion("IDC_BUTTON_NEXT");

            toolTip1.SetToolTip(apply_Alerts, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
            toolTip1.SetToolTip(retrieve_Alerts, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
            toolTip1.SetToolTip(bt_Back_To_5, GetLanguageVersion("3400WizardBackBtn"));
            toolTip1.SetToolTip(btn_Next_To_7, GetLanguageVersion("3400NextWizardPageTip"));

#pragma warning restore CA1416 // 验证平台兼容性
        }

        /// <summary>
        /// Sets the soft-limit page text: setpoint labels, help text, illustration labels and
        /// buttons. labelTime is written here but also in SetDeviationLanguage, so the later call's
        /// text is the one that remains.
        /// </summary>
        private void SetSoftLimitsLanguage()
        {
#pragma warning disable CA1416 // 验证平台兼容性
            groupBoxSoftLimits.Text = GetLanguageVersion("IDD_CONFIG_CUST_SOFTLIMITS");
            labelSoftLowSetPoint.Text = GetLanguageVersion("IDC_STATICSOFTLOLBL");
            labelSoftHighSetPoint.Text = GetLanguageVersion("IDC_STATICSOFTHILBL");
            labelTheMaximun.Text = GetLanguageVersion("IDC_STATICSOFTLIMHELP");
            labelIlistration.Text = GetLanguageVersion("IDC_ILABELILLUSTRATIONSOFTLIMIT");
            // labelTime gets IDC_STATICTIMELABEL here; SetDeviationLanguage writes 3400SEC into
            // the same control.
            labelTime.Text = GetLanguageVersion("IDC_STATICTIMELABEL");
            labelHighLimit.Text = GetLanguageVersion("IDC_STATICHISOFTSPLABEL");
            labelLowLimit.Text = GetLanguageVersion("IDC_STATICLOSOFTSPLABEL");
            labeLSoftPosition.Text = GetLanguageVersion("IDC_STATICPOSNLBL");

            apply_SoftLimits.Text = GetLanguageVersion("IDC_BUTTON_APPLY");
            retrieve_SoftLimits.Text = GetLanguageVersion("IDC_BUTTON_RETRIEVE");
            bt_Back_To_6.Text = GetLanguageVersion("IDC_BTN_BACK");
            btn_Next_To_6.Text = GetLanguageVersion("IDC_BUTTON_NEXT");
            // These two tooltips are set twice with the same keys; the second pair replaces the
            // first with identical text.
            toolTip1.SetToolTip(numericUpDownSoftLimitsLow, GetLanguageVersion("3400LowSoftLimitTip"));
            toolTip1.SetToolTip(numericUpDownSoftLimitsHigh, GetLanguageVersion("3400HighSoftLimitTip"));
            toolTip1.SetToolTip(numericUpDownSoftLimitsLow, GetLanguageVersion("3400LowSoftLimitTip"));
            toolTip1.SetToolTip(numericUpDownSoftLimitsHigh, GetLanguageVersion("3400HighSoftLimitTip"));
            toolTip1.SetToolTip(apply_SoftLimits, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
            toolTip1.SetToolTip(retrieve_SoftLimits, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
            toolTip1.SetToolTip(bt_Back_To_6, GetLanguageVersion("3400WizardBackBtn"));
            toolTip1.SetToolTip(btn_Next_To_6, GetLanguageVersion("3400NextWizardPageTip"));
#pragma warning restore CA1416 // 验证平台兼容性
        }

        /// <summary>
        /// Sets the command-deviation page text: buttons, the tolerable-error and time-frame inputs
        /// with their tooltips, and the illustration labels.
        /// </summary>
        private void SetDeviationLanguage()
        {
#pragma warning disable CA1416 // 验证平台兼容性
            bt_Back_To_4.Text = GetLanguageVersion("IDC_BTN_BACK");
            apply_Deviation.Text = GetLanguageVersion("IDC_BUTTON_APPLY");
            retrieve_Deviation.Text = GetLanguageVersion("IDC_BUTTON_RETRIEVE");
            btn_Next_To_PositionCounters.Text = GetLanguageVersion("IDC_BUTTON_NEXT");
            toolTip1.SetToolTip(apply_Deviation, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
            toolTip1.SetToolTip(retrieve_Deviation, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
            toolTip1.SetToolTip(bt_Back_To_4, GetLanguageVersion("3400WizardBackBtn"));
            toolTip1.SetToolTip(btn_Next_To_PositionCounters, GetLanguageVersion("3400NextWizardPageTip"));

            groupBoxCommandDeviationConfig.Text = GetLanguageVersion("IDC_STATICDEVALERT");
            labelTolerableError.Text = GetLanguageVersion("IDC_STATICTOLERR");
            labelDeviationTimeFrame.Text = GetLanguageVersion("IDC_STATICTIMEFRAME");
            // Overwrites labelTime if SetSoftLimitsLanguage ran earlier; if this method runs
            // first, the soft-limit text replaces this one instead.
            labelTime.Text = GetLanguageVersion("3400SEC");
            labelDeviationText.Text = GetLanguageVersion("IDC_STATICDEVMSG");
            // Each input and its label share one tooltip key, so hovering over either shows the
            // same help.
            toolTip1.SetToolTip(labelTolerableError, GetLanguageVersion("IDC_CEDIT_TOLERABLE_ALARMTIP"));
            toolTip1.SetToolTip(numericUpDownDeviationError, GetLanguageVersion("IDC_CEDIT_TOLERABLE_ALARMTIP"));
            toolTip1.SetToolTip(labelDeviationTimeFrame, GetLanguageVersion("3400DEVIATIONTIMEFRAME"));
            toolTip1.SetToolTip(numericUpDownDeviationTime, GetLanguageVersion("3400DEVIATIONTIMEFRAME"));
            labelLowerAlert.Text = GetLanguageVersion("IDC_STATICNOALERT");
            // labelDevPlus and labelDevMin get the same key and therefore identical text; the
            // illustration places them on either side of the tolerable-error band.
            labelDevPlus.Text = GetLanguageVersion("IDC_BTN_DEVIATION");
            labelTolerableErrorBand.Text = GetLanguageVersion("IDC_STATICTOLERRBAND");
            labelDevMin.Text = GetLanguageVersion("IDC_BTN_DEVIATION");
            labelDevTime.Text = GetLanguageVersion("IDC_STATICDEVTIMEFRM");
            labelUpperAlert.Text = GetLanguageVersion("IDC_STATICALERTGEN");
            labelIllustrationDev.Text = GetLanguageVersion("IDC_ILABELILLUSTRATIONPOSDEV");
#pragma warning restore CA1416 // 验证平台兼容性
        }

        #endregion
    }
}
