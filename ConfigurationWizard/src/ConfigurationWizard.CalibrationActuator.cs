/*
 * Handles the actuator and calibration steps of the wizard. It sends the actuator settings chosen
 * in combo boxes to the device, starts and aborts a calibration run, and turns each calibration
 * state byte into progress and localized status text. Starting a run writes the date, operator
 * name and supply pressure, writes 2 to CALIBRATE and sets timerRead to 500 ms; aborting writes 5
 * and stops the timer. ShowTheState shares _aborted, checkBox_Calibration_state and
 * textBoxCalibrationState.Tag with the button handlers to decide when a run has ended and the
 * buttons come back. The device identifies an actuator model by one flat ID, which the combo-box
 * code splits into a manufacturer index plus a position in that manufacturer's list, using fixed
 * base offsets.
 */
#region

using System;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using log4net;
using SDKINTERFACE;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;
using STDGUITYPELIBLib;
using System.Windows.Forms;
using ValveSightModules;
using C1.C1Report;
using Utility;

#endregion

namespace ConfigurationWizard
{
    public partial class ConfigurationWizard : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, STDGUITYPELIBLib.ISTDGUIModuleNavigate
    {
        /// <summary>
        /// Maps one calibration state byte to the progress bar and the status text. An abort
        /// overrides every state's text with CALABORT and holds the bar at zero. State 0 is the
        /// idle or finish code and is the only one that restores buttons; every other code just
        /// changes the text.
        /// </summary>
        private void ShowTheState(byte TheCalState)
        {
            if (_aborted == true)
                progressBarCalibrationProgress.Value = 0;
            else
            {
                // States 21 to 46 fill the bar from 1 to 26. For example, state 0x20 (32) shows 32
                // - 20 = 12. States 20 and 47 are excluded by the strict comparisons. States
                // outside the range leave the bar where it was, except state 0, which sets the bar
                // itself below.
                if (TheCalState > 19 && TheCalState < 47)
                    progressBarCalibrationProgress.Value = TheCalState - 20;
            }
            switch (TheCalState)
            {
                // State 0 counts as the end of a run only when Tag is not "0". Within this method,
                // state 60 is the case that sets Tag to "1", so a 0 that follows it is handled as
                // a finish.
                case 0x00:
                    // Tag "0" marks idle, so repeated 0 reports only reset the bar and leave the
                    // text, the buttons and the report reads untouched.
                    if ((string) textBoxCalibrationState.Tag == "0")
                    {
                        progressBarCalibrationProgress.Value = 0;
                        break;
                    }
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        progressBarCalibrationProgress.Value = 0;
                    }
                    else
                    {
                        // The completion text depends on checkBox_Calibration_state, which
                        // buttonStart_Click sets to true. When it is false, the status box keeps
                        // whatever text it had.
                        if (checkBox_Calibration_state)
                            textBoxCalibrationState.Text = GetLanguageVersion("CALCOMPLETE");
                        // 27 is one more than the 26 given by the last running state (46), so a
                        // finished run shows a fuller bar than any in-progress state.
                        progressBarCalibrationProgress.Value = 27;
                    }
                    // This returns to idle so later 0x00 reports skip the block above. It also
                    // re-enables start (where the licence allows it) and navigation, turns abort
                    // off, and reads the report values once.
                    textBoxCalibrationState.Tag = "0";
                    buttonAbort.Enabled = false;
                    buttonStart.Enabled = Config.isEnabled("ConfigurationWizardCalibration", "Page");
                    btn_BackToActuator.Enabled = true;
                    btn_NextToBody.Enabled = true;
                    ReadReportVariables();
                    break;
                // Each running-state case below has the same shape: if _aborted, show CALABORT and
                // stop; otherwise show that step's text. Several codes share one text. For
                // example, 0x14, 0x15 and 0x1a all show CALPRESSURE, and 0x20, 0x23, 0x24, 0x25,
                // 0x28 and 0x29 all show PRESSCALIN.
                case 0x14:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("CALPRESSURE");
                    break;
                case 0x15:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("CALPRESSURE");
                    break;
                case 0x16:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    // None of these running cases touch Tag or the buttons, so Start and
                    // navigation stay disabled until state 0 arrives after a Tag change, or until
                    // Abort is pressed.
                    textBoxCalibrationState.Text = GetLanguageVersion("WAITSTARTCLOSE");
                    break;
                case 0x17:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("VALCLOSE");
                    break;
                case 0x18:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("SETFBACKOFF");
                    break;
                case 0x19:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("WAITBEGINOPEN");
                    break;
                case 0x1a:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("CALPRESSURE");
                    break;
                case 0x1b:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("WAITBEGINOPEN");
                    break;
                case 0x1c:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("WAITSTOPOPEN");
                    break;
                case 0x1d:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("DETECTFBDIR");
                    break;
                case 0x1e:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("WAITUPJOG");
                    break;
                case 0x1f:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("WAITRELJOG");
                    break;
                case 0x20:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    break;
                case 0x21:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("VALCLOSE");
                    break;
                case 0x22:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("WAITSTOPCLOSE");
                    break;
                case 0x23:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    break;
                case 0x24:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    break;
                case 0x25:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    break;
                case 0x26:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("WAITBEGINOPEN");
                    break;
                case 0x27:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("WAITSTOPOPEN");
                    break;
                case 0x28:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    break;
                case 0x29:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    break;
                case 0x2a:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("WAITUPJOG");
                    break;
                case 0x2b:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("STROKECALIN");
                    break;
                // Codes 0x2c, 0x2e and 0x2f have no case of their own and fall to the default
                // CALIN text.
                case 0x2d:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("DETECTIL");
                    break;
                case 0x30:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALTO");
                    break;
                case 0x31:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("CALZEROSPAN");
                    break;
                // This label is written in decimal (60, which is 0x3C), unlike the hex labels
                // around it. Tag is set to "1" whether or not the run was aborted, so the next
                // state 0 goes through the finish path either way.
                case 60:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("FRICCAL");
                    textBoxCalibrationState.Tag = "1";
                    break;
                // Codes 0x61 to 0x63 show their own texts but, like the running states, change
                // neither Tag nor the buttons; only state 0 does that.
                case 0x61:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("PRESSPROB");
                    break;
                case 0x62:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("TIMEOUTCAL");
                    break;
                case 0x63:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("FBACKOUT");
                    break;
                // Any code with no case, including 1 to 0x13 and the gaps between listed codes,
                // shows the generic CALIN text.
                default:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        break;
                    }
                    textBoxCalibrationState.Text = GetLanguageVersion("CALIN");
                    break;
            }
        }

        /// <summary>
        /// Starts reads of the stored calibration date, operator and supply pressure, plus the raw
        /// port values and the pressure units and status. It also fills in today's date and
        /// registers observers for the two port pressures. Nothing in this method uses the read
        /// results directly.
        /// </summary>
        private void readCalibrationVariables()
        {
            startReadTransaction(ciCalDate);
            startReadTransaction(ciCalWho);
            startReadTransaction(ciCalPress);
            // The quoted slashes are literal, so the text is always two-digit month, day and year
            // joined by '/', even under a culture whose date separator differs. buttonStart_Click
            // later writes this text as the calibration date.
            textBoxTodayDate.Text =
                DateTime.Now.ToString("MM\"/\"dd\"/\"yy");
            startReadTransaction(ciRawPort1);
            startReadTransaction(ciRawPort2);
            startReadTransaction(ciPRESSURE_UNITS);
            startReadTransaction(ciPRESSURE_STATUS);
            // The PressurePort1 and PressurePort2 observers watch the port 1 and port 2 pressure
            // values, so they update without further reads.
            observers.Add(new Observer(this, _SDKManager, c_sVarPORT_1_PRESSURE, (int)eIndex.PressurePort1, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline));
            observers.Add(new Observer(this, _SDKManager, c_sVarPORT_2_PRESSURE, (int)eIndex.PressurePort2, enumSDKStdAttributeObserver.memoStdAttributeObserverValue, enumSDKAccessType.enumSDKAccessOnline));
        }

        /// <summary>
        /// Stops a calibration. It writes 5 to CALIBRATE, empties the bar, re-enables Start and
        /// navigation, disables Abort and halts polling. Setting _aborted makes ShowTheState show
        /// CALABORT with an empty bar for any state reported afterwards.
        /// </summary>
        private void buttonAbort_Click(object sender, EventArgs e)
        {
            WriteInt16Value(ciCALIBRATE, 5, "XDTB_MAIN.0.CALIBRATE");
            progressBarCalibrationProgress.Value = 0;
            // Start is enabled here without the Config check that the normal finish path in
            // ShowTheState applies.
            buttonStart.Enabled = true;
            buttonAbort.Enabled = false;
            btn_BackToActuator.Enabled = true;
            btn_NextToBody.Enabled = true;
            // Change(-1, -1) gives an infinite due time and period, so timerRead stops firing
            // until buttonStart_Click sets it back to 500 ms.
            timerRead.Change(-1, -1);
            _aborted = true;
            WriteInt16Value(ciCALIBRATE, 5, "XDTB_MAIN.0.CALIBRATE");
            textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
        }

        /// <summary>
        /// Starts a calibration run. Navigation is locked first, then the date, operator name and
        /// supply pressure are written, the date and operator are read back, 2 is written to
        /// CALIBRATE, and polling starts every 500 ms. Any exception is logged, and the controls
        /// stay in whatever state the steps reached before it.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so that this run's state reports show their step texts instead of
                // CALABORT from an earlier abort.
                _aborted = false;
                buttonAbort.Enabled = true;
                buttonStart.Enabled = false;
                btn_NextToBody.Enabled = false;
                btn_BackToActuator.Enabled = false;
                // Windows-1252 is a single-byte code page, so the byte array has one byte per
                // character of the trimmed text.
                byte[] StringAsByteArray = Encoding.GetEncoding("Windows-1252").GetBytes(textBoxTodayDate.Text.Trim());
                startWriteTransaction(ciCalDate, StringAsByteArray);
                StringAsByteArray = Encoding.GetEncoding("Windows-1252").GetBytes(textBoxCaliBy.Text.Trim());
                // The operator field is a fixed 32 bytes, pre-filled with spaces (0x20). A 5-byte
                // name gives those 5 bytes followed by 27 spaces. A name over 32 bytes makes
                // Array.Copy throw. The catch then logs it, after the date has been written but
                // before CALIBRATE is written.
                byte[] tempA = new byte[32];
                int i;
                for (i = 0; i < 32; i++)
                {
                    tempA[i] = 0x20;
                }
                Array.Copy(StringAsByteArray, tempA, StringAsByteArray.Length);
                startWriteTransaction(ciCalWho, tempA);
                buttonStart.Enabled = false;
                buttonAbort.Enabled = true;
                // The spin box's decimal value is narrowed to float for the supply-pressure
                // reference write.
                float PressVal = (float)numericUpDownSupply.Value;
                WriteFloatValue(ciCalPress, PressVal, "XDTB_MAIN.0.PRESSURE_SUPPLY_CAL_REF");
                // Re-reads the date and operator just written, before the run itself is started.
                startReadTransaction(ciCalDate);
                startReadTransaction(ciCalWho);
                // Writing 2 to CALIBRATE begins the run; buttonAbort_Click writes 5 to the same
                // parameter to stop it.
                WriteInt16Value(ciCALIBRATE, 2, "XDTB_MAIN.0.CALIBRATE");
                textBoxCalibrationState.Text = GetLanguageVersion("CALIN");
                // Setting this flag to true lets ShowTheState show CALCOMPLETE when the run later
                // reaches its finishing state 0.
                checkBox_Calibration_state = true;
                checkBox_Calibration.Checked = true;
                checkBox_Calibration.Enabled = true;
                // timerRead first fires after 500 ms and then every 500 ms, until an abort changes
                // it to -1.
                timerRead.Change(500, 500);
            }
            catch (Exception TheExcept)
            {
                log.Error("Exception thrown from Start Calibration Process", TheExcept);
            }
        }

        /// <summary>
        /// Turns the manufacturer plus the model's list position into the flat model ID by adding
        /// the manufacturer's base offset, then recomputes the area from it. For example,
        /// manufacturer 3 with model 4 gives 32 + 4 = 36. The same offsets appear in
        /// setActuatorModelID and setActuatorModelCombo, so a change to one list must be matched in
        /// all three.
        /// </summary>
        private void comboBoxActModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = 0;
            try
            {
                switch (comboBoxManufacturer.SelectedIndex)
                {
                    case 0:
                        index = 0;
                        break;
                    case 1:
                        index = 12;
                        break;
                    case 2:
                        index = 29;
                        break;
                    case 3:
                        index = 32;
                        break;
                    case 4:
                        index = 63;
                        break;
                    case 5:
                        index = 75;
                        break;
                    case 6:
                        index = 82;
                        break;
                    case 99:
                        index = 105;
                        break;
                    // Manufacturer 7 ("Other") has no case of its own and gets 105 here. Its list
                    // has a single entry, so position 0 keeps the ID at 105.
                    default:
                        index = 105;
                        break;
                }
                // SelectedIndex is -1 while nothing is selected, which lowers the result by one.
                // For example, manufacturer 1 with no selection gives 12 - 1 = 11.
                index += comboBoxActModel.SelectedIndex;

                Calculate_Act_Area(index);
            }
            catch (Exception TheExcept)
            {
                log.Error("Exception thrown from comboBoxActModel_SelectedIndexChanged", TheExcept);
            }
        }

        /// <summary>
        /// Does the reverse of the offset mapping: when the flat model ID lies in the chosen
        /// manufacturer's range, it selects that ID's list entry. For example, ID 40 with
        /// manufacturer 3 lies in 32 to 61, so entry 40 - 32 = 8 is selected. An ID outside the
        /// range, or a manufacturer outside 0 to 7, leaves the current selection as it is.
        /// </summary>
        private void setActuatorModelCombo(int ActModel, int SelectedManufacturer)
        {
            switch (SelectedManufacturer)
            {
                case 0:
                    if (ActModel >= 0 && ActModel < 11)
                        comboBoxActModel.SelectedIndex = ActModel;
                    break;
                case 1:
                    if (ActModel >= 12 && ActModel < 28)
                        comboBoxActModel.SelectedIndex = ActModel - 12;
                    break;
                case 2:
                    if (ActModel >= 29 && ActModel < 32)
                        comboBoxActModel.SelectedIndex = ActModel - 29;
                    break;
                case 3:
                    if (ActModel >= 32 && ActModel < 62)
                        comboBoxActModel.SelectedIndex = ActModel - 32;
                    break;
                case 4:
                    if (ActModel >= 63 && ActModel < 74)
                        comboBoxActModel.SelectedIndex = ActModel - 63;
                    break;
                case 5:
                    if (ActModel >= 75 && ActModel < 81)
                        comboBoxActModel.SelectedIndex = ActModel - 75;
                    break;
                case 6:
                    if (ActModel >= 82 && ActModel < 104)
                        comboBoxActModel.SelectedIndex = ActModel - 82;
                    break;
                // For Other, only ID 105 is accepted, and it maps to the list's single entry.
                case 7:
                    if (ActModel == 105)
                        comboBoxActModel.SelectedIndex = 0;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Refills the model list for the chosen manufacturer and sets whether the area spin box
        /// can be edited. Only index 7 (Other) makes it editable; the listed models get their area
        /// from Calculate_Act_Area instead. The entry order must match the base offsets, because
        /// list position plus offset is the model ID sent to the device.
        /// </summary>
        private void setActuatorSizeCombo(int SelectedManufacturer)
        {
            // After Clear the selection is -1, so the assignment at the end always changes the
            // index and raises SelectedIndexChanged.
            comboBoxActModel.Items.Clear();
            switch (SelectedManufacturer)
            {
                case 0:
                    comboBoxActModel.Items.Add("Valtek Piston 25");
                    comboBoxActModel.Items.Add("Valtek Piston 50");
                    comboBoxActModel.Items.Add("Valtek Piston 100");
                    comboBoxActModel.Items.Add("Valtek Piston 100C");
                    comboBoxActModel.Items.Add("Valtek Piston 150C");
                    comboBoxActModel.Items.Add("Valtek Piston 200");
                    comboBoxActModel.Items.Add("Valtek Piston 200C");
                    comboBoxActModel.Items.Add("Valtek Piston 300");
                    comboBoxActModel.Items.Add("Valtek Piston 400");
                    comboBoxActModel.Items.Add("Valtek Piston 500");
                    comboBoxActModel.Items.Add("Valtek Piston 600");
                    numericUpDownSize.ReadOnly = true;
                    numericUpDownSize.Enabled = false;
                    break;
                case 1:
                    comboBoxActModel.Items.Add("Kammer 37");
                    comboBoxActModel.Items.Add("Kammer 38");
                    comboBoxActModel.Items.Add("Kammer 39");
                    comboBoxActModel.Items.Add("Kammer 3D");
                    comboBoxActModel.Items.Add("Kammer 47");
                    comboBoxActModel.Items.Add("Kammer 48");
                    comboBoxActModel.Items.Add("Kammer 49");
                    comboBoxActModel.Items.Add("Kammer 4D");
                    comboBoxActModel.Items.Add("Kammer P0");
                    comboBoxActModel.Items.Add("Kammer P1");
                    comboBoxActModel.Items.Add("Kammer P2");
                    comboBoxActModel.Items.Add("Kammer P3");
                    comboBoxActModel.Items.Add("Kammer P4");
                    comboBoxActModel.Items.Add("Kammer P5");
                    comboBoxActModel.Items.Add("Kammer P6");
                    comboBoxActModel.Items.Add("Kammer P7");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;
                case 2:
                    comboBoxActModel.Items.Add("Valtek Diaphragm Rotary NR1");
                    comboBoxActModel.Items.Add("Valtek Diaphragm Rotary NR2");
                    comboBoxActModel.Items.Add("Valtek Diaphragm Rotary NR3");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;
                case 3:
                    comboBoxActModel.Items.Add("Automax B050D");
                    comboBoxActModel.Items.Add("Automax B063D");
                    comboBoxActModel.Items.Add("Automax B085D");
                    comboBoxActModel.Items.Add("Automax B100D");
                    comboBoxActModel.Items.Add("Automax B115D");
                    comboBoxActModel.Items.Add("Automax B125D");
                    comboBoxActModel.Items.Add("Automax B150D");
                    comboBoxActModel.Items.Add("Automax B175D");
                    comboBoxActModel.Items.Add("Automax B200D");
                    comboBoxActModel.Items.Add("Automax SNA250");
                    comboBoxActModel.Items.Add("Automax SNA300");
                    comboBoxActModel.Items.Add("Automax R205");
                    comboBoxActModel.Items.Add("Automax R206");
                    comboBoxActModel.Items.Add("Automax R207");
                    comboBoxActModel.Items.Add("Automax R208");
                    comboBoxActModel.Items.Add("Automax R310");
                    comboBoxActModel.Items.Add("Automax R312");
                    comboBoxActModel.Items.Add("Automax R314");
                    comboBoxActModel.Items.Add("Automax R316");
                    comboBoxActModel.Items.Add("Automax R414");
                    comboBoxActModel.Items.Add("Automax R416");
                    comboBoxActModel.Items.Add("Automax R418");
                    comboBoxActModel.Items.Add("Automax R420");
                    comboBoxActModel.Items.Add("Automax R422");
                    comboBoxActModel.Items.Add("Automax R514");
                    comboBoxActModel.Items.Add("Automax R516");
                    comboBoxActModel.Items.Add("Automax R518");
                    comboBoxActModel.Items.Add("Automax R520");
                    comboBoxActModel.Items.Add("Automax R522");
                    comboBoxActModel.Items.Add("Automax R524");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;
                case 4:
                    comboBoxActModel.Items.Add("NAF 02");
                    comboBoxActModel.Items.Add("NAF 11");
                    comboBoxActModel.Items.Add("NAF 12");
                    comboBoxActModel.Items.Add("NAF 21");
                    comboBoxActModel.Items.Add("NAF 22");
                    comboBoxActModel.Items.Add("NAF 31");
                    comboBoxActModel.Items.Add("NAF 32");
                    comboBoxActModel.Items.Add("NAF 41");
                    comboBoxActModel.Items.Add("NAF 42");
                    comboBoxActModel.Items.Add("NAF 51");
                    comboBoxActModel.Items.Add("NAF 52");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;
                case 5:
                    comboBoxActModel.Items.Add("Valtek Diaphragm Linear 127");
                    comboBoxActModel.Items.Add("Valtek Diaphragm Linear 252");
                    comboBoxActModel.Items.Add("Valtek Diaphragm Linear 502");
                    comboBoxActModel.Items.Add("Valtek Diaphragm Linear 700");
                    comboBoxActModel.Items.Add("Valtek Diaphragm Linear 1502");
                    comboBoxActModel.Items.Add("Valtek Diaphragm Linear 3002");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;
                case 6:
                    comboBoxActModel.Items.Add("Fisher 657-30");
                    comboBoxActModel.Items.Add("Fisher 657-34");
                    comboBoxActModel.Items.Add("Fisher 657-40");
                    comboBoxActModel.Items.Add("Fisher 657-45");
                    comboBoxActModel.Items.Add("Fisher 657-46");
                    comboBoxActModel.Items.Add("Fisher 657-50");
                    comboBoxActModel.Items.Add("Fisher 657-60");
                    comboBoxActModel.Items.Add("Fisher 657-70");
                    comboBoxActModel.Items.Add("Fisher 657-80");
                    comboBoxActModel.Items.Add("Fisher 657-87");
                    comboBoxActModel.Items.Add("Fisher 657-100");
                    comboBoxActModel.Items.Add("Fisher 667-30");
                    comboBoxActModel.Items.Add("Fisher 667-34");
                    comboBoxActModel.Items.Add("Fisher 667-40");
                    comboBoxActModel.Items.Add("Fisher 667-45");
                    comboBoxActModel.Items.Add("Fisher 667-46");
                    comboBoxActModel.Items.Add("Fisher 667-50");
                    comboBoxActModel.Items.Add("Fisher 667-60");
                    comboBoxActModel.Items.Add("Fisher 667-70");
                    comboBoxActModel.Items.Add("Fisher 667-80");
                    comboBoxActModel.Items.Add("Fisher 667-87");
                    comboBoxActModel.Items.Add("Fisher 667-100");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;
                case 7:
                    comboBoxActModel.Items.Add("Other");
                    numericUpDownSize.Enabled = true;
                    numericUpDownSize.ReadOnly = false;
                    break;
                default:
                    break;
            }
            // Selecting the first entry means a manufacturer change always leaves a model
            // selected, and a fresh model ID to go with it.
            comboBoxActModel.SelectedIndex = 0;
        }

        /// <summary>
        /// Writes every actuator setting on the form to the device in a fixed order. Each helper
        /// reads its own combo box and performs its own write.
        /// </summary>
        private void apply_ActuatorInfo_Click(object sender, EventArgs e)
        {
            // Manufacturer
            setManufacturerId();

            // Spring Type
            setSpringType();

            // Actuator Type
            setActuatorType();

            // pressure units
            setPressureUnits();

            // temperature units
            setTemperatureUnits();

            // fail position
            setFailPosition();

            // action clockwise /counter clockwise
            setActuatorAction();

            // The area is written only when the spin box is editable, which is only the Other
            // case. Listed models send only the model ID that setManufacturerId writes.
            if (numericUpDownSize.ReadOnly == false)
            {
                WriteInt16Value(ciActArea, (double) numericUpDownSize.Value, c_sVarACT_AREA);
            }
        }

        /// <summary>
        /// Writes the manufacturer ID and then the model ID derived from it, so the model write
        /// always uses the manufacturer value just sent. Indexes 0 to 6 pass through unchanged; any
        /// other index, Other included, becomes ciGeneric.
        /// </summary>
        private void setManufacturerId()
        {
            short TheVar = 0;
            switch (comboBoxManufacturer.SelectedIndex)
            {
                case 0:
                    TheVar = 0;
                    break;
                case 1:
                    TheVar = 1;
                    break;
                case 2:
                    TheVar = 2;
                    break;
                case 3:
                    TheVar = 3;
                    break;
                case 4:
                    TheVar = 4;
                    break;
                case 5:
                    TheVar = 5;
                    break;
                case 6:
                    TheVar = 6;
                    break;
                default:
                    TheVar = ciGeneric;
                    break;
            }
            WriteInt16Value(ciActManuf, TheVar, "XDTB_MAIN.0.ACT_MAN_ID");
            // For Other, TheVar is ciGeneric, which setActuatorModelID maps to model 105.
            setActuatorModelID(comboBoxActModel.SelectedIndex, TheVar);
        }

        /// <summary>
        /// Maps the spring-type combo position to the device's spring enum. Positions outside 0 to
        /// 5, including no selection (-1), write the unknown-spring value.
        /// </summary>
        private void setSpringType()
        {
            short TheVar = 0;
            switch (comboBoxSpringType.SelectedIndex)
            {
                case 0:
                    TheVar = (short) FF_XDTB_SPRING_ACTION_ENUM.XDTB_SPRING_Gs;
                    break;
                case 1:
                    TheVar = (short) FF_XDTB_SPRING_ACTION_ENUM.XDTB_SPRING_Ge;
                    break;
                case 2:
                    TheVar = (short) FF_XDTB_SPRING_ACTION_ENUM.XDTB_SPRING_Ls;
                    break;
                case 3:
                    TheVar = (short) FF_XDTB_SPRING_ACTION_ENUM.XDTB_SPRING_Le;
                    break;
                case 4:
                    TheVar = (short) FF_XDTB_SPRING_ACTION_ENUM.XDTB_SPRING_CNNE;
                    break;
                case 5:
                    TheVar = (short) FF_XDTB_SPRING_ACTION_ENUM.XDTB_SPRING_GNNE;
                    break;
                case 6:
                    TheVar = (short) FF_XDTB_SPRING_ACTION_ENUM.XDTB_UNKNOWN_SPRING;
                    break;
                default:
                    TheVar = (short) FF_XDTB_SPRING_ACTION_ENUM.XDTB_UNKNOWN_SPRING;
                    break;
            }
            WriteInt16Value(ciSpringType, TheVar, "XDTB_MAIN.0.SPRING_TYPE");
        }

        /// <summary>
        /// Maps the actuator-type combo position to the device's actuator enum. Positions outside 0
        /// to 4 write the unknown-actuator value.
        /// </summary>
        private void setActuatorType()
        {
            short TheVar = 0;
            switch (comboBoxActType.SelectedIndex)
            {
                case 0:
                    TheVar = (short) FF_XDTB_ACTUATOR_TYPE_ENUM.XDTB_ACT_SPRING_DIAPHRAGM;
                    break;
                case 1:
                    TheVar = (short) FF_XDTB_ACTUATOR_TYPE_ENUM.XDTB_ACT_PNEUMATIC_PISTON;
                    break;
                case 2:
                    TheVar = (short) FF_XDTB_ACTUATOR_TYPE_ENUM.XDTB_ACT_DIRECT_DIAPHRAGM;
                    break;
                case 3:
                    TheVar = (short) FF_XDTB_ACTUATOR_TYPE_ENUM.XDTB_ACT_ROTARY_DIAPHRAGM;
                    break;
                case 4:
                    TheVar = (short) FF_XDTB_ACTUATOR_TYPE_ENUM.XDTB_ACT_ROTARY_PISTON;
                    break;
                case 5:
                    TheVar = (short) FF_XDTB_ACTUATOR_TYPE_ENUM.XDTB_UNKNOWN_ACTUATOR;
                    break;
                default:
                    TheVar = (short) FF_XDTB_ACTUATOR_TYPE_ENUM.XDTB_UNKNOWN_ACTUATOR;
                    break;
            }
            WriteInt16Value(ciActType, TheVar, "XDTB_MAIN.0.ACT_TYPE");
        }

        /// <summary>
        /// Maps the fail-position combo to the device enum. Unrecognised positions, including -1,
        /// fall back to hold, the same as position 0.
        /// </summary>
        private void setFailPosition()
        {
            short TheVar = 0;
            switch (comboBoxFailPosition.SelectedIndex)
            {
                case 0:
                    TheVar = (short) FF_XDTB_FAIL_ACTION_ENUM.XDTB_FAIL_HOLD;
                    break;
                case 1:
                    TheVar = (short) FF_XDTB_FAIL_ACTION_ENUM.XDTB_FAIL_OPEN;
                    break;
                case 2:
                    TheVar = (short) FF_XDTB_FAIL_ACTION_ENUM.XDTB_FAIL_CLOSED;
                    break;
                case 3:
                    TheVar = (short) FF_XDTB_FAIL_ACTION_ENUM.XDTB_FAIL_TRAVEL;
                    break;
                default:
                    TheVar = (short) FF_XDTB_FAIL_ACTION_ENUM.XDTB_FAIL_HOLD;
                    break;
            }
            WriteInt16Value(ciActFailAction, TheVar, "XDTB_MAIN.0.ACT_FAIL_ACTION");
        }

        /// <summary>
        /// Sets or clears only bit 0x20, starting from Initial_ControlConfig and keeping every
        /// other bit. Index 0 sets the bit, index 1 clears it, and any other index writes the value
        /// unchanged. For example, 0x41 with index 0 becomes 0x61, and 0x61 with index 1 becomes
        /// 0x41.
        /// </summary>
        private void setActuatorAction()
        {
            uint TheVar = Initial_ControlConfig;
            // Testing the bit before adding or subtracting 0x20 makes each step act as a bitwise
            // set or clear, so it never carries into or borrows from other bits.
            if (comboBoxActuationType.SelectedIndex == 0 && (TheVar & 0x20u) == 0)
                TheVar = TheVar + 0x20u;
            else if (comboBoxActuationType.SelectedIndex == 1 && (TheVar & 0x20u) != 0)
                TheVar = TheVar - 0x20u;
            WriteUInt32Value(ciControlConfig, TheVar, c_sVarCONTROL_CONFIG);
        }

        private void retrieve_ActuatorInfo_Click(object sender, EventArgs e)
        {
            // Brings the size spin box to the front of the z-order, then reads the actuator
            // information back from the device.
            numericUpDownSize.BringToFront();
            readActuatorInfo();
        }

        /// <summary>
        /// Builds the flat model ID from the list position plus the manufacturer's base offset and
        /// writes it as ACT_SIZE. For example, manufacturer 6 at position 3 gives 82 + 3 = 85.
        /// Manufacturer 7 or ciGeneric always gives 105. Any other manufacturer value leaves TheVar
        /// at 0, and 0 is written.
        /// </summary>
        private void setActuatorModelID(int ActModel, int SelectedManufacturer)
        {
            // -1 means no model is selected; it is treated as the first entry, so the ID equals
            // the manufacturer's base offset.
            if (ActModel == -1)
                ActModel = 0;

            short TheVar = 0;
            switch (SelectedManufacturer)
            {
                case 0:
                    TheVar = (short) ActModel;
                    break;
                case 1:
                    TheVar = (short) (ActModel + 12);
                    break;
                case 2:
                    TheVar = (short) (ActModel + 29);
                    break;
                case 3:
                    TheVar = (short) (ActModel + 32);
                    break;
                case 4:
                    TheVar = (short) (ActModel + 63);
                    break;
                case 5:
                    TheVar = (short) (ActModel + 75);
                    break;
                case 6:
                    TheVar = (short) (ActModel + 82);
                    break;
                case 7:
                case ciGeneric:
                    TheVar = 105;
                    break;
                default:
                    break;
            }
            WriteInt16Value(ciActModel, TheVar, "XDTB_MAIN.0.ACT_SIZE");
        }

        /// <summary>
        /// Writes the pressure unit and sets the shared StrokeLengthUnits field. PSI is paired with
        /// inches, while bar, kgf and kPa are paired with millimetres. Positions outside 0 to 3
        /// fall back to PSI and inches.
        /// </summary>
        private void setPressureUnits()
        {
            short TheVar = 0;
            switch (comboBoxActPressUnits.SelectedIndex)
            {
                case 0:
                    TheVar = ciPSI;
                    StrokeLengthUnits = "in";
                    break;
                case 1:
                    TheVar = ciBAR;
                    StrokeLengthUnits = "mm";
                    break;
                case 2:
                    TheVar = ciKGF;
                    StrokeLengthUnits = "mm";
                    break;
                case 3:
                    TheVar = ciKpa;
                    StrokeLengthUnits = "mm";
                    break;
                default:
                    TheVar = ciPSI;
                    StrokeLengthUnits = "in";
                    break;
            }
            // Both stroke-length labels take the new unit before the pressure-unit write is sent.
            lblStrokeLengthUnits.Text = StrokeLengthUnits;
            lblStrokeLengthUnits2.Text = StrokeLengthUnits;
            WriteInt16Value(ciPRESSURE_UNITS, TheVar, "XDTB_MAIN.0.PRESSURE_UNITS");
        }
    }
}
