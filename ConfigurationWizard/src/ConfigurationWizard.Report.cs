/*
 * Fills the named fields of the report component c1Report1, section by section, with localized
 * labels from GetLanguageVersion and with values taken from the wizard's controls, configuration
 * flags and stored device-read strings. It also defines an installer class that registers this
 * assembly for COM on install and unregisters it on uninstall. ReadReportVariables starts reads
 * for the device parameters whose string fields the positioner and calibration-results sections
 * print. Each Set...PrintOut method writes only its own section's fields and does not wait for
 * those reads, so the report shows whatever strings are stored when it runs. Two methods write the
 * shared field ActSizeLbl, so the order of calls decides its final text.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration.Install;
using System.Runtime.InteropServices;
using Utility;
using SDKTYPELIBLib;
using STDGUITYPELIBLib;
using ValveSightModules;
using System.Collections.Generic;
using System.Reflection;

namespace ConfigurationWizard
{
    public partial class ConfigurationWizard : AlarmTemplate, ISDKCommClient, ISTDGUIModuleNavigate
    {
        /// <summary>
        /// Four states in two write-then-read pairs: an index is written before its data is read,
        /// first for the physical set and then for the in-effect set.
        /// </summary>
        private enum enumReadDipSwitchesState
        {
            writePhysicalIndex,
            readPhysicalData,
            writeInEffectIndex,
            readInEffectData
        }

        /// <summary>
        /// Builds the single header line and the report title; the tag comes from the tag text box,
        /// not from a device read.
        /// </summary>
        private void SetDeviceInfoPrintOut()
        {
            //Serial number and date
            string sTempMessage = "";
            // Twelve spaces pad the tag before the device-type part, so a tag "FV-101" gives "<tag
            // label> FV-101            <type label> <version>".
            sTempMessage = GetLanguageVersion("DEVTAGID") + " " + this.textBoxTag.Text + "            ";
            //Device information
            sTempMessage = sTempMessage + GetLanguageVersion("DEVTYPE") + " " + SetDeviceVersion();
            c1Report1.Fields["DeviceLine"].Text = sTempMessage;
            c1Report1.Fields["TitleLbl"].Text = GetLanguageVersion("CfgReportTitle");
        }
        /// <summary>
        /// Copies the valve body section as label/value pairs; each value is the combo box's
        /// displayed Text, so an empty or unselected box prints as empty text.
        /// </summary>
        private void SetValveBodyPrintOut()
        {
            c1Report1.Fields["TagNameLbl"].Text = GetLanguageVersion("IDC_STATICBODTAG");
            c1Report1.Fields["TagValue"].Text = this.textBoxTag.Text;
            c1Report1.Fields["SerialLbl"].Text = GetLanguageVersion("IDC_STATICBODSN");
            c1Report1.Fields["SerialValue"].Text = this.textBoxSerialNumber.Text;
            c1Report1.Fields["ManufLbl"].Text = GetLanguageVersion("IDC_STATICMAN");
            c1Report1.Fields["ManufValue"].Text = this.comboBoxValveManufacturer.Text;
            c1Report1.Fields["ModelLbl"].Text = GetLanguageVersion("IDC_STATICMODEL");
            c1Report1.Fields["BodModValue"].Text = this.comboBoxValveModel.Text;
            c1Report1.Fields["BodySizeLbl"].Text = GetLanguageVersion("IDC_STATICBODSIZE");
            c1Report1.Fields["BodSizeValue"].Text = this.comboBoxBodySize.Text;
            c1Report1.Fields["BodyMatLbl"].Text = GetLanguageVersion("IDC_STATICBODMAT");
            c1Report1.Fields["BodMatValue"].Text = this.comboBoxBodyMaterial.Text;
            c1Report1.Fields["EndConnLbl"].Text = GetLanguageVersion("IDC_STATICBODCONN");
            c1Report1.Fields["EndConnValue"].Text = this.comboBoxConnections.Text;
            c1Report1.Fields["FlowDirLbl"].Text = GetLanguageVersion("IDC_STATICBODFLOWDIR");
            c1Report1.Fields["FlowDirValue"].Text = this.comboBoxDirection.Text;
            c1Report1.Fields["PressClLbl"].Text = GetLanguageVersion("IDC_STATICBODPRCLASS");
            c1Report1.Fields["PressClValue"].Text = this.comboBoxClass.Text;
            c1Report1.Fields["LeakClLbl"].Text = GetLanguageVersion("IDC_STATICBODLEAK");
            c1Report1.Fields["LeakClValue"].Text = this.comboBoxLeakClass.Text;
        }
        /// <summary>
        /// Fills the trim section; stroke length and stem diameter use the numeric controls'
        /// displayed Text, and the stroke-length unit comes from the label next to that control.
        /// </summary>
        private void SetValveTrimPrintOut()
        {
            c1Report1.Fields["TrimSizeLbl"].Text = GetLanguageVersion("IDC_STATICNUMSIZE");
            c1Report1.Fields["TrimSizeValue"].Text = this.comboBoxTrimSize.Text;
            c1Report1.Fields["TrimCharLbl"].Text = GetLanguageVersion("IDC_STATICCHARSTIC");
            c1Report1.Fields["TrimCharValue"].Text = this.comboBoxTrimChar.Text;
            c1Report1.Fields["TrimTypeLbl"].Text = GetLanguageVersion("IDC_STATICTRTYPE");
            c1Report1.Fields["TrimTypeValue"].Text = this.comboBoxTrimType.Text;
            c1Report1.Fields["TrimMatLbl"].Text = GetLanguageVersion("IDC_STATICTRMAT");
            c1Report1.Fields["TrimMatValue"].Text = this.comboBoxMaterial.Text;
            c1Report1.Fields["StrLenLbl"].Text = GetLanguageVersion("IDC_STATICSTRLEN");
            c1Report1.Fields["StrLenValue"].Text = this.numericUpDownStrokeLength.Text;
            c1Report1.Fields["StrLenUnitLbl"].Text = GetLanguageVersion("IDC_STATICSTRUNI");
            c1Report1.Fields["StrLenUnitValue"].Text = this.lblStrokeLengthUnits.Text;
            c1Report1.Fields["StemDiamLbl"].Text = GetLanguageVersion("IDC_STATICSTDIAM");
            c1Report1.Fields["StemDiamValue"].Text = this.numericUpDownStemDia.Text;
            c1Report1.Fields["PackStyleLbl"].Text = GetLanguageVersion("IDC_STATICPACK");
            c1Report1.Fields["PackStyleValue"].Text = this.comboBoxPacking.Text;
        }
        /// <summary>
        /// Fills the actuator section from the actuator controls, mixing displayed Text and numeric
        /// Value fields.
        /// </summary>
        private void SetActuatorPrintOut()
        {
            c1Report1.Fields["AirActLbl"].Text = GetLanguageVersion("IDC_STATICACTAIRACTN");
            // The air-action switch is mapped to fixed text, not a language key: Active gives
            // "ATC" and inactive gives "ATO", in every language.
            if (this.softwareAirAction.Active)
            {
                c1Report1.Fields["AirActValue"].Text = "ATC";
            }
            else
            {
                c1Report1.Fields["AirActValue"].Text = "ATO";
            }
            c1Report1.Fields["ActManLbl"].Text = GetLanguageVersion("IDC_STATICMAN");
            c1Report1.Fields["ActManValue"].Text = this.comboBoxManufacturer.Text;
            c1Report1.Fields["ActModelLbl"].Text = GetLanguageVersion("IDC_STATICMODEL");
            c1Report1.Fields["ActModelValue"].Text = this.comboBoxActModel.Text;
            c1Report1.Fields["ActSizeLbl"].Text = GetLanguageVersion("IDC_STATICSIZE");
            // Value.ToString() formats the decimal value in the current culture instead of copying
            // the control's displayed Text, so its decimal places can differ from what the screen
            // shows.
            c1Report1.Fields["ActSizeValue"].Text = this.numericUpDownSize.Value.ToString();
            c1Report1.Fields["ActSprTypeLbl"].Text = GetLanguageVersion("IDC_STATICSPRTYPE");
            c1Report1.Fields["ActSprTypeValue"].Text = this.comboBoxSpringType.Text;
            c1Report1.Fields["ActSprStyleLbl"].Text = GetLanguageVersion("IDC_STATICSTYLE");
            c1Report1.Fields["ActSprStyleValue"].Text = this.comboBoxActType.Text;
            c1Report1.Fields["ActFailLbl"].Text = GetLanguageVersion("IDC_STATICFAILPOS");
            c1Report1.Fields["ActFailValue"].Text = this.comboBoxFailPosition.Text;
            c1Report1.Fields["ActTypeLbl"].Text = GetLanguageVersion("IDC_STATICTRTYPE");
            c1Report1.Fields["ActTypeValue"].Text = this.comboBoxActuationType.Text;
            c1Report1.Fields["ActStrkOpenLbl"].Text = GetLanguageVersion("ActStrkOpenLbl");
            c1Report1.Fields["ActStrkOpenValue"].Text = this.numericUpDownStrokeTimeOpen.Value.ToString();
            c1Report1.Fields["ActStrkCloseLbl"].Text = GetLanguageVersion("ActStrkCloseLbl");
            c1Report1.Fields["ActStrkCloseValue"].Text = this.numericUpDownStrokeTimeClose.Value.ToString();
            c1Report1.Fields["ActUnitLbl"].Text = GetLanguageVersion("ActUnitLbl");
            c1Report1.Fields["ActUnitValue"].Text = this.comboBoxActPressUnits.Text;
        }
        /// <summary>
        /// Fills the positioner section: switch states become localized words, gain and offset
        /// values come from stored strings, and two flags come from Config.
        /// </summary>
        private void SetPositionerPrintOut()
        {
            // The section title and the model label are both read from the key "PosnModLbl"; no
            // model value field is written here.
            c1Report1.Fields["PosnInfoLbl"].Text = GetLanguageVersion("PosnModLbl");
            //Print Positioner information panel
            //Positioner model
            c1Report1.Fields["PosnModLbl"].Text = GetLanguageVersion("PosnModLbl");
            //Upgrade status
            c1Report1.Fields["PosnUpGrLbl"].Text = GetLanguageVersion("IDC_STATICUPGSTAT");
            // The upgrade-status value uses the same SetDeviceVersion() text as the header line,
            // so both always match.
            c1Report1.Fields["PosnUpGrValue"].Text = SetDeviceVersion();

            //Local lock out
            c1Report1.Fields["LocalLockLbl"].Text = GetLanguageVersion("IDC_STATICLOCALGRP") + ":";
            // Inactive maps to the "on" key and Active to the "off" key; the auto-tune switch
            // below uses the same inverted mapping.
            if (this.axiSwitch_On_Off.Active == false)
            {
                c1Report1.Fields["LocalLockValue"].Text = GetLanguageVersion("IDC_STATICSWON");
            }
            else
            {
                c1Report1.Fields["LocalLockValue"].Text = GetLanguageVersion("IDC_STATICLOCALOFF");
            }
            //Characterization setting
            c1Report1.Fields["CharacterLbl"].Text = GetLanguageVersion("IDC_STATIC_CHARSETTING");
            // Characterization prints the linear text only when the switch is inactive; any active
            // state prints the generic other text.
            if (this.softwareCharSet.Active == false)
            {
                c1Report1.Fields["CharacterValue"].Text = GetLanguageVersion("IDC_STATICLINEAR");
            }
            else
            {
                c1Report1.Fields["CharacterValue"].Text = GetLanguageVersion("OTHER");
            }

            //AutoTune setting
            c1Report1.Fields["AutoTuneLbl"].Text = GetLanguageVersion("IDC_STATICAUTOTUNE");
            if (this.softwareAutoTune.Active == false)
            {
                c1Report1.Fields["AutoTuneValue"].Text = GetLanguageVersion("IDC_STATICSWON");
            }
            else
            {
                c1Report1.Fields["AutoTuneValue"].Text = GetLanguageVersion("IDC_STATICSWOFF");
            }
            //Valve stability
            c1Report1.Fields["ValStableLbl"].Text = GetLanguageVersion("IDC_STATICSTABLITY");
            if (this.softwareStability.Active == false)
            {
                c1Report1.Fields["ValStableValue"].Text = GetLanguageVersion("IDC_STATICSTABLLO");
            }
            else
            {
                c1Report1.Fields["ValStableValue"].Text = GetLanguageVersion("IDC_STATICSTABLHI");
            }

            //Chracterization Pressure Selection (CST)
            c1Report1.Fields["CSTLbl"].Text = GetLanguageVersion("IDC_STATICCST") + ":";
            // isCPSActive is a field rather than a control, so this value reflects the last stored
            // state, not a switch on screen.
            if (isCPSActive)
            {
                c1Report1.Fields["CSTValue"].Text = GetLanguageVersion("EDT_ALM_INL8");					// Yes
            }
            else
            {
                c1Report1.Fields["CSTValue"].Text = GetLanguageVersion("EDT_ALM_VAL5");					// No
            }

            //Characterization Mode
            c1Report1.Fields["AutoJogLbl"].Text = GetLanguageVersion("IDC_STATICQUIKCAL");
            // Inactive prints the auto text and Active prints the jog text.
            if (this.softwareQuickCal.Active == false)
            {
                c1Report1.Fields["AutoJogValue"].Text = GetLanguageVersion("IDC_STATICQCAUTO");
            }
            else
            {
                c1Report1.Fields["AutoJogValue"].Text = GetLanguageVersion("IDC_STATICQCJOG");
            }

            //Embedded Software Version
            c1Report1.Fields["EmbedVerLbl"].Text = GetLanguageVersion("EmbedVerLbl");
            // Joins the two stored version strings with a dot, so major "2" and minor "15" print
            // as "2.15"; empty strings would print as ".".
            c1Report1.Fields["EmbedVerValue"].Text = sSOFTWARE_VER_MAJOR + "." + sSOFTWARE_VER_MINOR;
            //GainSW
            c1Report1.Fields["GainSwLbl"].Text = GetLanguageVersion("GainSwLbl");
            // Unlike the other gains, this value comes from a text box on the form rather than
            // from a stored device string.
            c1Report1.Fields["GainSwValue"].Text = this.textBoxGainPhysical.Text;
            //DGain
            c1Report1.Fields["DGainLbl"].Text = GetLanguageVersion("DerGainLbl");
            c1Report1.Fields["DGainValue"].Text = sD_GAIN;
            //MaxGain
            c1Report1.Fields["MaxGainLbl"].Text = GetLanguageVersion("MaxGainLbl");
            c1Report1.Fields["MaxGainValue"].Text = sP_GAIN;
            //GainMulti
            c1Report1.Fields["GainMultLbl"].Text = GetLanguageVersion("GainMultLbl");
            c1Report1.Fields["GainMultValue"].Text = sP_GAIN_MULT;
            //IntGain
            c1Report1.Fields["IntGainLbl"].Text = GetLanguageVersion("IntGainLbl");
            c1Report1.Fields["IntGainValue"].Text = sI_GAIN;
            //Inner loop
            c1Report1.Fields["InnerLoopLbl"].Text = GetLanguageVersion("StrkCalILOLbl");
            // The same sHALL_OFFSET string is printed again in the calibration results section.
            c1Report1.Fields["InnerLoopValue"].Text = sHALL_OFFSET;
            //Pressure Board
            c1Report1.Fields["PressBrdLbl"].Text = GetLanguageVersion("PressBrdLbl");
            // The pressure-board and feedback-orientation values come from the shared Config
            // object, not from this form's controls.
            if (Config.bPressureSensor)
            {
                c1Report1.Fields["PressBrdValue"].Text = GetLanguageVersion("EDT_ALM_INL8");				// Yes
            }
            else
            {
                c1Report1.Fields["PressBrdValue"].Text = GetLanguageVersion("EDT_ALM_VAL5");					// No
            }
            //Pressure Control
            c1Report1.Fields["PressCtrlLbl"].Text = GetLanguageVersion("PressCtrlLbl");
            if (isPressureControlEnabled)
            {
                c1Report1.Fields["PressCtrlValue"].Text = GetLanguageVersion("EDT_ALM_INL8");				// Yes
            }
            else
            {
                c1Report1.Fields["PressCtrlValue"].Text = GetLanguageVersion("EDT_ALM_VAL5");					// No
            }
            //Feedback Orientation
            c1Report1.Fields["FeedBkLbl"].Text = GetLanguageVersion("FeedBkLbl");
            if (Config.bReversePotRotation)
            {
                c1Report1.Fields["FeedBkValue"].Text = GetLanguageVersion("EDT_ALM_VAL4B");					// Counter Clockwise
            }
            else
            {
                c1Report1.Fields["FeedBkValue"].Text = GetLanguageVersion("EDT_ALM_VAL4");					// Clockwise
            }
        }
        /// <summary>
        /// Fills the alert configuration sections; several group titles are built as a section
        /// label plus a space plus the configurator label.
        /// </summary>
        private void SetConfigurationPrintOut()
        {
            //Print the configuration values
            //ALERT: Configuration values
            //Print Alert Limit Alerts configuraitons
            //Title
            c1Report1.Fields["TraveAlertInfoLbl1"].Text = GetLanguageVersion("IDD_CONFIG_ALARM_TRAVEL");
            //Low setpoint
            c1Report1.Fields["LowSetpointLbl1"].Text = GetLanguageVersion("IDC_STATICLOWSETPOINT");
            // The travel-alert setpoints use Value.ToString(), while the cycle and cut-off values
            // further down use the controls' displayed Text.
            c1Report1.Fields["LowSetpointValue"].Text = this.numericUpDownLowSetpoint.Value.ToString();
            //High Setpoint
            c1Report1.Fields["HighSetpointLbl1"].Text = GetLanguageVersion("IDC_STATICHIGHSETPOINT");
            c1Report1.Fields["HighSetpointValue"].Text = this.numericUpDownHighSetpoint.Value.ToString();

            //Soft Limit Alert configurations
            //Title
            c1Report1.Fields["SoftLimitInfoLbl"].Text = GetLanguageVersion("IDD_CONFIG_CUST_SOFTLIMITS");
            //Low setpoint
            c1Report1.Fields["SLLowSetpointLbl"].Text = GetLanguageVersion("IDC_STATICLOWSETPOINT");
            c1Report1.Fields["SLLowSetpointValue"].Text = this.numericUpDownSoftLimitsLow.Value.ToString();
            //High Setpoint
            c1Report1.Fields["SLHighSetpointLbl"].Text = GetLanguageVersion("IDC_STATICHIGHSETPOINT");
            // The soft-limit high value goes into the field "SLHighSetpointValue1"; the report
            // layout must contain a field with exactly this name.
            c1Report1.Fields["SLHighSetpointValue1"].Text = this.numericUpDownSoftLimitsHigh.Value.ToString();

            //Deviation Alert Configurations
            //Print deviation error values
            c1Report1.Fields["CommDevConfig"].Text = GetLanguageVersion("3400CommandDeviationTab") + " " + GetLanguageVersion("IDC_BUTTON_CONFIGURATOR");
            //Tolerable error
            c1Report1.Fields["TolerableError"].Text = GetLanguageVersion("IDC_STATICTOLERR");
            c1Report1.Fields["TolerableErrorValue"].Text = this.numericUpDownDeviationError.Value.ToString();
            //Time Frame
            c1Report1.Fields["DevTimeFrame"].Text = GetLanguageVersion("IDC_STATICTIMEFRAME");
            c1Report1.Fields["DevTimeFrameValue"].Text = this.numericUpDownDeviationTime.Value.ToString();

            //Travel Accumulator Configurations
            c1Report1.Fields["TravelAccumulatorConfig"].Text = GetLanguageVersion("IDC_STATICACCUM") + " " + GetLanguageVersion("IDC_BUTTON_CONFIGURATOR");
            //Accumulated travel
            c1Report1.Fields["AccumulatedTravel"].Text = GetLanguageVersion("IDC_STATICACCUMTRAV");
            // Accumulated travel and cycle count are copied from text boxes, so they show whatever
            // text those boxes hold when this runs.
            c1Report1.Fields["AccumulatedTravelValue"].Text = this.textBoxTravel.Text;
            //Travel Alert limit
            c1Report1.Fields["TravelAlertEndLimit"].Text = GetLanguageVersion("IDC_STATICTRAVLIM");
            c1Report1.Fields["TravelAlertEndLimitValue"].Text = this.numericTravelLimit.Value.ToString();
            //Accumulator dead band
            c1Report1.Fields["AccumulatorDeadBand"].Text = GetLanguageVersion("IDC_STATICACCUMDB");
            c1Report1.Fields["AccumulatorDeadBandValue"].Text = this.numericDeadBand.Value.ToString();
            //Stroke Length
            c1Report1.Fields["StrokeLength"].Text = GetLanguageVersion("IDC_STATICATRAVLEN");
            c1Report1.Fields["StrokeLengthValue"].Text = this.numericLength.Value.ToString();

            //StrokeCycleCounter
            c1Report1.Fields["StrokeCycleCounter"].Text = GetLanguageVersion("IDC_STATICCYCLCOUNT") + " " + GetLanguageVersion("IDC_BUTTON_CONFIGURATOR");
            //Cycle count
            c1Report1.Fields["CycleCount"].Text = GetLanguageVersion("IDC_STATICCYCCOUNT");
            c1Report1.Fields["CycleCountValue"].Text = this.textBoxCycle.Text;
            //Cycle Alert limit
            c1Report1.Fields["CycleAlertLimit"].Text = GetLanguageVersion("IDC_STATICCYCLIM");
            // Cycle limit and dead band use the controls' displayed Text, so they keep the decimal
            // places shown on screen.
            c1Report1.Fields["CycleAlertLimitValue"].Text = this.numericCycleLimit.Text;
            //Cycle dead band
            c1Report1.Fields["CycleDeadBand"].Text = GetLanguageVersion("IDC_STATICCYCDB");
            c1Report1.Fields["CycleDeadBandValue"].Text = this.numericCycleDeadBand.Text;

            //Position cut off settings
            c1Report1.Fields["PosCutoffSetting"].Text = GetLanguageVersion("IDC_BUTTON_CUTOFF") + " " + GetLanguageVersion("IDC_BUTTON_CONFIGURATOR");
            //Upper position cut off
            c1Report1.Fields["UpperPositionCutoff"].Text = GetLanguageVersion("IDC_STATICUPPER") + ":";
            c1Report1.Fields["UpperPositionCutoffValue"].Text = this.numericUpperPCO.Text;
            //Lower position cut off
            c1Report1.Fields["LowerPositionCutoff"].Text = GetLanguageVersion("IDC_STATICLOWER") + ":";
            // The lower position cut-off value is written into the report field named
            // "DevTimeFrameValue1"; the layout must place that field beside the lower cut-off
            // label.
            c1Report1.Fields["DevTimeFrameValue1"].Text = this.numericLowerPCO.Text;
        }
        /// <summary>
        /// Starts 17 device reads in a fixed order: hall offset, four gain values, starting
        /// friction, the position and both port raw low/high/range values, then the major and minor
        /// software version.
        /// </summary>
        private void ReadReportVariables()
        {
            // The requested identifiers match the string fields printed by SetPositionerPrintOut
            // and SetCalibrationResultsPrintOut, so a read removed here leaves its report field
            // with whatever string is already stored.
            this.startReadTransaction(ciHALL_OFFSET);
            this.startReadTransaction(ciP_GAIN);
            // The integral gain and gain multiplier reads feed report fields; keep them in this
            // list while those fields are kept.
            this.startReadTransaction(ciI_GAIN);
            this.startReadTransaction(ciD_GAIN);
            this.startReadTransaction(ciP_GAIN_MULT);
            // FRICTION_STARTING has no "ci" prefix, unlike the other identifiers; its printed
            // counterpart is sFRICTION_STARTING.
            this.startReadTransaction(FRICTION_STARTING);
            this.startReadTransaction(ciRawPositionLow);
            this.startReadTransaction(ciRawPositionHigh);
            this.startReadTransaction(ciRawPositionRange);
            this.startReadTransaction(ciRawPort1Low);
            this.startReadTransaction(ciRawPort1High);
            this.startReadTransaction(ciRawPort1Range);
            this.startReadTransaction(ciRawPort2Low);
            this.startReadTransaction(ciRawPort2High);
            this.startReadTransaction(ciRawPort2Range);
            // The two version reads back the "major.minor" text that SetPositionerPrintOut prints.
            this.startReadTransaction(ciSOFTWARE_VER_MAJOR);
            this.startReadTransaction(ciSOFTWARE_VER_MINOR);
        }
        /// <summary>
        /// Builds one summary line of the form "&lt;header&gt; --&gt; &lt;label&gt; &lt;value&gt;,
        /// ..." with ", " between items and none after the last.
        /// </summary>
        private void SetActuatorInfoPrintOut()
        {
            string sTempMessage = "";
            sTempMessage = GetLanguageVersion("HEADACTINFO") + " --> ";
            // The size label is paired with the actuator model combo box, and the type label two
            // lines down with comboBoxActType.
            sTempMessage = sTempMessage + GetLanguageVersion("IDC_STATICSIZE") + " " + this.comboBoxActModel.Text + ", ";
            sTempMessage = sTempMessage + GetLanguageVersion("IDC_STATICMAN") + " " + this.comboBoxManufacturer.Text + ", ";
            sTempMessage = sTempMessage + GetLanguageVersion("IDC_STATICTRTYPE") + " " + this.comboBoxActType.Text + ", ";
            sTempMessage = sTempMessage + GetLanguageVersion("IDC_STATICSPRTYPE") + " " + this.comboBoxSpringType.Text;
            c1Report1.Fields["ActInfoLine"].Text = sTempMessage;
        }
        /// <summary>
        /// Builds the valve body summary line in the same "&lt;header&gt; --&gt; label value, ..."
        /// form as the actuator line.
        /// </summary>
        private void SetValveBodyInfoPrintOut()
        {
            string sTempMessage = "";
            sTempMessage = GetLanguageVersion("HEADBODINFO") + " --> ";
            sTempMessage = sTempMessage + GetLanguageVersion("IDC_STATICMODEL") + " " + this.comboBoxValveModel.Text + ", ";
            sTempMessage = sTempMessage + GetLanguageVersion("IDC_STATICBODSIZE") + " " + this.comboBoxBodySize.Text + ", ";
            sTempMessage = sTempMessage + GetLanguageVersion("IDC_STATICBODFLOWDIR") + " " + this.comboBoxDirection.Text + ", ";
            // The fail-position label and value are joined with no space between them, unlike the
            // other items in this line.
            sTempMessage = sTempMessage + GetLanguageVersion("IDC_STATICFAILPOS") + this.comboBoxFailPosition.Text;
            c1Report1.Fields["BodInfoLine"].Text = sTempMessage;
        }
        /// <summary>
        /// Fills the calibration information block: who calibrated, the date text, supply pressure
        /// with its unit, and actuator size.
        /// </summary>
        private void SetCalibrationInformationPrintOut()
        {
            //Print the Calibration information
            //Title
            c1Report1.Fields["StrokeCalInfoLbl"].Text = GetLanguageVersion("StrokeCalInfoLbl");
            //Date of Last Calibration
            c1Report1.Fields["DateLastLbl"].Text = GetLanguageVersion("CalibrationDate");
            //New Cal By
            c1Report1.Fields["NewCalByLbl"].Text = GetLanguageVersion("IDC_STATICNEWBY");
            // The name and the last calibration date are copied from the form's text boxes as
            // typed, with no date parsing.
            c1Report1.Fields["NewCalBy"].Text = this.textBoxCaliBy.Text;
            //Last calibration date
            c1Report1.Fields["LastCalDate"].Text = this.textBoxTodayDate.Text;
            //Supply pressure
            c1Report1.Fields["SupPressLbl"].Text = GetLanguageVersion("IDC_ILABELXSUPLBL");
            // Supply pressure uses the control's displayed Text, and the unit comes from
            // labelUnits beside it.
            c1Report1.Fields["StrkCalPressure"].Text = this.numericUpDownSupply.Text;
            c1Report1.Fields["StrkCalPressureUnit"].Text = this.labelUnits.Text;
            //Actuator size
            c1Report1.Fields["ActSizeLbl"].Text = GetLanguageVersion("IDC_ILABELXACTSIZE");
            // The actuator size value is printed here with Value.ToString(), the same form
            // SetActuatorPrintOut uses.
            c1Report1.Fields["StrkCalActSize"].Text = this.numericUpDownSize.Value.ToString();
            // ActSizeLbl is also written by SetActuatorPrintOut with the key "IDC_STATICSIZE";
            // whichever method runs last decides that label's text.
            c1Report1.Fields["ActSizeLbl1"].Text = GetLanguageVersion("IDC_ILABELXACTSIZE");
        }
        /// <summary>
        /// Prints the stored friction and raw calibration strings for position and both ports; each
        /// port block reuses the same low, high and range label keys.
        /// </summary>
        private void SetCalibrationResultsPrintOut()
        {
            //Friction
            c1Report1.Fields["blbFriction"].Text = GetLanguageVersion("FRICCHAN");
            c1Report1.Fields["StrkCalDerFricLbl"].Text = GetLanguageVersion("StrkCalDerFricLbl");
            // The friction value is the stored string, printed unchanged.
            c1Report1.Fields["StrkCalFricValue"].Text = sFRICTION_STARTING;

            //Calibration position physical data
            c1Report1.Fields["StrkCalPosnLbl"].Text = GetLanguageVersion("Position");
            c1Report1.Fields["StrkCalILOLbl"].Text = GetLanguageVersion("StrkCalILOLbl");
            c1Report1.Fields["StrkLowADLbl"].Text = GetLanguageVersion("StrkLowADLbl");
            c1Report1.Fields["StrkHiADLbl"].Text = GetLanguageVersion("StrkHiADLbl");
            c1Report1.Fields["StrkCalADRangeLbl"].Text = GetLanguageVersion("StrkCalADRangeLbl");
            // The three raw position values and the ports' values below are stored strings printed
            // unchanged; no range is computed here from low and high.
            c1Report1.Fields["StrkCalILO"].Text = sHALL_OFFSET;
            c1Report1.Fields["StrkCalLoADVal"].Text = sciRawPositionLow;
            c1Report1.Fields["StrkCalHiADVal"].Text = sciRawPositionHigh;
            c1Report1.Fields["StrkCalADRange"].Text = sciRawPositionRange;

            // The Port 1 and Port 2 blocks differ only in their field names and header key, so a
            // layout change must update both.
            c1Report1.Fields["StrkCalPort1Lbl"].Text = GetLanguageVersion("IDC_FLAG_PORT1");
            c1Report1.Fields["StrkCalP1LoLbl"].Text = GetLanguageVersion("StrkCalPortLoLbl");
            c1Report1.Fields["StrkCalP1HiLbl"].Text = GetLanguageVersion("StrkCalPortHiLbl");
            c1Report1.Fields["StrkCalP1RangeLbl"].Text = GetLanguageVersion("StrkCalADRangeLbl");
            c1Report1.Fields["StrkCalPort1Lo"].Text = sciRawPort1Low;
            c1Report1.Fields["StrkCalPort1Hi"].Text = sciRawPort1High;
            c1Report1.Fields["StrkCalPort1Range"].Text = sciRawPort1Range;

            c1Report1.Fields["StrkCalPort2Lbl"].Text = GetLanguageVersion("IDC_FLAG_PORT2");
            c1Report1.Fields["StrkCalP2LoLbl"].Text = GetLanguageVersion("StrkCalPortLoLbl");
            c1Report1.Fields["StrkCalP2HiLbl"].Text = GetLanguageVersion("StrkCalPortHiLbl");
            c1Report1.Fields["StrkCalP2RangeLbl"].Text = GetLanguageVersion("StrkCalADRangeLbl");
            c1Report1.Fields["StrkCalPort2Lo"].Text = sciRawPort2Low;
            c1Report1.Fields["StrkCalPort2Hi"].Text = sciRawPort2High;
            c1Report1.Fields["StrkCalPort2Range"].Text = sciRawPort2Range;
        }
        /// <summary>
        /// Writes the calibration state and one check field per calibration or supply flag, based
        /// on the color of the matching indicator control.
        /// </summary>
        private void SetCalibrationFlagsResultsPrintOut()
        {
            // Any exception while filling these fields is logged and swallowed, so printing goes
            // on; fields after the failing one keep their previous text.
            try
            {
                //Calibration Status
                c1Report1.Fields["StrokeCalResultsLbl"].Text = GetLanguageVersion("StrokeCalResultsLbl");
                //Calibration state
                c1Report1.Fields["StrkCalStateLbl"].Text = GetLanguageVersion("IDC_STATICCALSTATE");
                c1Report1.Fields["StrkCalState"].Text = this.textBoxCalibrationState.Text;

                //Calibration Flags

                //Labels
                c1Report1.Fields["StrkCalFlagsLbl"].Text = GetLanguageVersion("IDC_STATICFLAGS");
                c1Report1.Fields["StrkCal0PosOutLbl"].Text = GetLanguageVersion("EDT_ALM_OUL2");
                c1Report1.Fields["StrkCal100PosOutLbl"].Text = GetLanguageVersion("EDT_ALM_OUL3");
                c1Report1.Fields["StrkCalFdbkSmallLbl"].Text = GetLanguageVersion("EDT_ALM_OUL1");
                c1Report1.Fields["StrkCalILOTOLbl"].Text = GetLanguageVersion("EDT_ALM_OUL6");
                c1Report1.Fields["StrkCalNoMoTOLbl"].Text = GetLanguageVersion("EDT_ALM_OUL4");
                c1Report1.Fields["StrkCalNoSetTimeOutLbl"].Text = GetLanguageVersion("EDT_ALM_OUL5");
                c1Report1.Fields["SuppLoLbl"].Text = GetLanguageVersion("EDT_ALM_AIR3");
                c1Report1.Fields["SuppP1Lbl"].Text = GetLanguageVersion("IDC_FLAG_PORT1");
                c1Report1.Fields["SuppP2Lbl"].Text = GetLanguageVersion("IDC_FLAG_PORT2");

                // A Lime indicator prints as blank text (the language lookup of an empty key), and
                // any other color, including a default or unset color, prints "X".
                if (this.almPositionOutOfRange_0.BackColor == Color.Lime)
                {
                    c1Report1.Fields["StrkCal0PosOutChk"].Text = GetLanguageVersion("");
                }
                else
                {
                    c1Report1.Fields["StrkCal0PosOutChk"].Text = "X";
                }
                if (this.almPositionOurOfRange_100.BackColor == Color.Lime)
                {
                    c1Report1.Fields["StrkCal100PosOutChk"].Text = GetLanguageVersion("");
                }
                else
                {
                    c1Report1.Fields["StrkCal100PosOutChk"].Text = "X";
                }
                if (this.almFeedbackRangeSmall.BackColor == Color.Lime)
                {
                    c1Report1.Fields["StrkCalFdbkSmall"].Text = GetLanguageVersion("");
                }
                else
                {
                    c1Report1.Fields["StrkCalFdbkSmall"].Text = "X";
                }
                if (this.almInnerLoopOffsetTimeOut.BackColor == Color.Lime)
                {
                    c1Report1.Fields["StrkCalILOTO"].Text = GetLanguageVersion("");
                }
                else
                {
                    c1Report1.Fields["StrkCalILOTO"].Text = "X";
                }

                if (this.almNoMotionTime.BackColor == Color.Lime)
                {
                    c1Report1.Fields["StrkCalNoMoTO"].Text = GetLanguageVersion("");
                }
                else
                {
                    c1Report1.Fields["StrkCalNoMoTO"].Text = "X";
                }

                if (this.almNonSettleTimeOut.BackColor == Color.Lime)
                {
                    c1Report1.Fields["StrkCalNoSetTimeOut"].Text = GetLanguageVersion("");
                }
                else
                {
                    c1Report1.Fields["StrkCalNoSetTimeOut"].Text = "X";
                }
                // The three supply flags follow the same rule: only exactly Color.Lime counts as
                // clear.
                if (this.axiEditXFlagSupplyPressure.BackColor == Color.Lime)
                {
                    c1Report1.Fields["SuppLoChk"].Text = GetLanguageVersion("");
                }
                else
                {
                    c1Report1.Fields["SuppLoChk"].Text = "X";
                }
                if (this.axiEditPort1Flag.BackColor == Color.Lime)
                {
                    c1Report1.Fields["SuppP1Chk"].Text = GetLanguageVersion("");
                }
                else
                {
                    c1Report1.Fields["SuppP1Chk"].Text = "X";
                }
                if (this.axiEditPort2Flag.BackColor == Color.Lime)
                {
                    c1Report1.Fields["SuppP2Chk"].Text = GetLanguageVersion("");
                }
                else
                {
                    c1Report1.Fields["SuppP2Chk"].Text = "X";
                }
            }
            catch (Exception ex)
            {
                // The exception is only logged; callers get no sign that part of this section was
                // not filled.
                log.Error("Printing Exception thrown", ex);
            }
        }
    }

    /// <summary>
    /// Hidden from COM itself; it runs only when an installer such as installutil processes the
    /// assembly, which RunInstaller(true) allows.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [RunInstaller(true)]
    public class InstallHelper : Installer
    {
        public InstallHelper()
        {
        }

        /// <summary>
        /// Runs the base install steps first, then registers every COM-visible type in this
        /// assembly.
        /// </summary>
        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
            // SetCodeBase records the assembly's file location in the registration, so COM clients
            // can load it without it being in the global assembly cache.
            RegistrationServices rs = new RegistrationServices();

            // A false result means no types were registered; throwing InstallException fails the
            // install, and the installer framework then rolls it back.
            if (!rs.RegisterAssembly(GetType().Assembly, AssemblyRegistrationFlags.SetCodeBase))
            {
                throw new InstallException("Failed To Register for COM");
            }
        }

        /// <summary>
        /// Runs the base uninstall steps, then removes the COM registration made by Install.
        /// </summary>
        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);
            RegistrationServices rs = new RegistrationServices();

            // A failed unregistration throws, so the uninstall is reported as failed instead of
            // leaving registry entries behind without any error.
            if (!rs.UnregisterAssembly(GetType().Assembly))
            {
                throw new InstallException("Failed To Unregister for COM");
            }
        }
    }
}
