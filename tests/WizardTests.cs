/*
 * Drives the configuration wizard page through its tabs and buttons and checks what it reads from
 * and writes to the simulated FF H1 device. Wizard builds on PageHost, which brings the DTM online
 * behind the licence check and hosts the page. Wizard reaches the page's private controls by
 * reflection and reads or writes device indexes directly. Each test follows the same order: wait
 * for the values from the first read, change the device, show or retrieve the step, check the
 * controls, change them, apply, then wait for the device to hold the new bytes. Floats cross the
 * device in reversed byte order.
 */
using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AxisDigitalLibrary;
using Xunit;

namespace Tests
{
    // The configuration wizard's steps, the page as the start hosts it (online behind the
    // licence check, on the device stand-in); each step through its own buttons.
    public class WizardTests
    {
        /// <summary>
        /// Each instance starts its own "ConfigurationWizard" page online. Dispose, inherited from
        /// PageHost, closes the page, the window and the DTM.
        /// </summary>
        class Wizard : PageHost
        {
            public Wizard() : base("ConfigurationWizard") { }

            public T Get<T>(string field)
            {
                // Only looks up fields declared on the page's runtime type, since private fields
                // of base classes are not returned for a derived type. A wrong name makes GetField
                // return null, and GetValue then throws instead of failing an assertion.
                return (T)Page.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Page);
            }

            public void Click(string button) { Get<Button>(button).PerformClick(); }
            /// <summary>
            /// Selects the tab by setting SelectedTab, as a click on the tab would. The tests
            /// change the device before calling this and expect the tab's controls to show the new
            /// values.
            /// </summary>
            public void Show(string tab) { Get<TabControl>("tab_Wizard").SelectedTab = Get<TabPage>(tab); }
            /// <summary>
            /// Takes expected texts from the page's own language table, so the state assertions do
            /// not depend on the display language. The cast throws if the page is not an
            /// AlarmTemplate.
            /// </summary>
            public string Text(string key) { return ((ValveSightModules.AlarmTemplate)Page).GetLanguageVersion(key); }

            /// <summary>
            /// Reads subindex 0 only, the subindex every wizard step uses.
            /// </summary>
            public byte[] Device(uint index)
            {
                byte[] data;
                Fixture.Device.Read(index, 0, out data);
                return data;
            }

            public void SetDevice(uint index, params byte[] data) { Fixture.Device.Write(index, 0, data); }
            /// <summary>
            /// The device holds floats big-endian. On a little-endian machine the bytes are
            /// reversed before conversion, for example 3F-C0-00-00 becomes 1.5f.
            /// </summary>
            public float DeviceFloat(uint index) { return BitConverter.ToSingle(Rev(Device(index)), 0); }
            /// <summary>
            /// The reverse of DeviceFloat: 1.25f gives bytes A0-3F after two zero bytes on the
            /// host, and they are written as 3F-A0-00-00.
            /// </summary>
            public void SetDevice(uint index, float value) { SetDevice(index, Rev(BitConverter.GetBytes(value))); }
            /// <summary>
            /// Keeps PageHost's default timeout of 15000 ms. It pumps the window's messages while
            /// it waits, so the page's replies and timers can run.
            /// </summary>
            public bool Wait(Func<bool> condition) { return WaitFor(condition); }

            /// <summary>
            /// Reverses the given array in place and returns that same array, not a copy.
            /// </summary>
            static byte[] Rev(byte[] b) { Array.Reverse(b); return b; }
        }

        // The wizard as constructed, before its language texts: each combo holds the item that a
        // device code selects (99: the last, other), so a reply that comes first is shown.
        [Fact]
        public void CombosHoldTheItemsTheDeviceCodesSelect()
        {
            // A bare page, with no host, DTM or device, so the only values reaching the combos are
            // the replies injected below.
            using (var page = new ConfigurationWizard.ConfigurationWizard())
            {
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                // Each item is "FMS index:combo field:expected SelectedIndex". For example, a
                // reply of 99 to index 2070 must select item 3 of comboBoxValveManufacturer.
                foreach (string item in ("2070:comboBoxValveManufacturer:3 2076:comboBoxBodyMaterial:12 2075:comboBoxConnections:6"
                    + " 2079:comboBoxDirection:5 2081:comboBoxTrimChar:4 2080:comboBoxMaterial:5 2077:comboBoxPacking:5").Split(' '))
                {
                    string[] p = item.Split(':');
                    var reply = new ConfigurationWizard.SDKFFFmsReadIndexRequestObject { Index = uint.Parse(p[0]), ReplyData = new byte[] { 99 } };
                    // Looks up the updatedVariable overload by its exact parameter types (request
                    // object, object) and calls it as an arriving reply would, with a null second
                    // argument.
                    page.GetType().GetMethod("updatedVariable", flags, null, new[] { reply.GetType(), typeof(object) }, null).Invoke(page, new object[] { reply, null });
                    Assert.Equal(int.Parse(p[2]), ((ComboBox)page.GetType().GetField(p[1], flags).GetValue(page)).SelectedIndex);
                }
            }
        }

        [Fact]
        public void DipSwitchStepRetrievesAndApplies()
        {
            using (var w = new Wizard())
            {
                var quickCal = w.Get<AxiSwitchLedX>("softwareQuickCal");
                // Waits for the first read of the switches. With the device's interface byte at 0,
                // every software switch starts active.
                Assert.True(w.Wait(() => quickCal.Active));             // USER_INTERFACE_ACTIVE 0: all on
                quickCal.Active = false;
                w.Click("apply_DS");
                // Turning Quick Cal off and applying sets bit 0x10 in byte 1 of index 2184.
                Assert.True(w.Wait(() => w.Device(2184)[1] == 0x10));   // bit set: switch off
                var onOff = w.Get<AxiSwitchLedX>("axiSwitch_On_Off");  // the user switches it on
                // AxiSwitchLedX has no PerformClick, so the protected Control.OnClick is called by
                // reflection to raise the same Click event a user's click would.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(onOff, new object[] { EventArgs.Empty });
                Assert.True(w.Wait(() => w.Device(2107)[0] == 1));      // CONTROL_CONFIG bit 0x1: on
                // With every bit of both switch indexes set, a retrieve must show the air action
                // switch and its LED off and the physical gain as "A".
                w.SetDevice(2183, 0xFF, 0xFF);
                w.SetDevice(2184, 0xFF, 0xFF);
                w.Click("retrieve_DS");
                Assert.True(w.Wait(() => !w.Get<AxiSwitchLedX>("softwareAirAction").Active
                    && !w.Get<AxiLedRoundX>("physicalAirAction").Active && w.Get<TextBox>("textBoxGainPhysical").Text == "A"));
            }
        }

        [Fact]
        public void BodyStepReadsFromAndWritesToDevice()
        {
            using (var w = new Wizard())
            {
                var leak = w.Get<ComboBox>("comboBoxLeakClass");
                var serial = w.Get<TextBox>("textBoxSerialNumber");
                Assert.True(w.Wait(() => serial.Text == "SN-0001"));
                // The leak class combo index is the device code minus one: code 2 shows index 1,
                // and index 4 below is written as code 5.
                w.SetDevice(2078, 2);                                   // LEAK_CLASS 2: Class II
                w.Show("Body");
                // Connections index 3 comes from the device's initial value, not from this test.
                Assert.True(w.Wait(() => leak.SelectedIndex == 1 && w.Get<ComboBox>("comboBoxConnections").SelectedIndex == 3));
                leak.SelectedIndex = 4;
                serial.Text = "SN-0002";
                w.Click("apply_Body");
                Assert.True(w.Wait(() => w.Device(2078)[0] == 5 && Encoding.ASCII.GetString(w.Device(2084)).Trim() == "SN-0002"));
            }
        }

        // Also the unit codes the device and the other pages share: temperature 32 degC, 33 degF;
        // pressure 6 psi, 7 bar, 12 kPa.
        [Fact]
        public void ActuatorStepReadsFromAndWritesToDevice()
        {
            using (var w = new Wizard())
            {
                var temp = w.Get<ComboBox>("comboBoxTemperatureUnits");
                var press = w.Get<ComboBox>("comboBoxActPressUnits");
                // The initial units follow the device codes 33 (°F) and 6 (psi).
                Assert.True(w.Wait(() => temp.Text == "°F" && press.Text == "psi"));
                // Code 7 (bar) goes to the actuator pressure unit at 2063 and code 32 (°C) to the
                // temperature unit at 2064.
                w.SetDevice(2063, 7);
                w.SetDevice(2064, 32);
                w.Show("Actuator");
                Assert.True(w.Wait(() => temp.Text == "°C" && press.Text == "bar"));
                // Index 0 of the temperature combo is written as 33 (°F) and index 3 of the
                // pressure combo as 12 (kPa).
                temp.SelectedIndex = 0;
                press.SelectedIndex = 3;
                w.Get<ComboBox>("comboBoxFailPosition").SelectedIndex = 2;
                w.Get<ComboBox>("comboBoxManufacturer").SelectedIndex = 7;  // Other: sent as 99
                w.Click("apply_ActuatorInfo");
                Assert.True(w.Wait(() => w.Device(2064)[0] == 33 && w.Device(2063)[0] == 12 && w.Device(2090)[0] == 2));
                Assert.True(w.Wait(() => w.Device(2089)[0] == 99 && w.Device(2094)[0] == 105));  // ACT_SIZE: the generic model
            }
        }

        [Fact]
        public void TrimStepReadsFromAndWritesToDevice()
        {
            using (var w = new Wizard())
            {
                // For trim type the combo index equals the device code: code 5 shows index 5, and
                // index 7 is written as 7.
                var type = w.Get<ComboBox>("comboBoxTrimType");
                var stem = w.Get<NumericUpDown>("numericUpDownStemDia");
                Assert.True(w.Wait(() => type.SelectedIndex == 2));
                w.SetDevice(2082, 5);
                w.SetDevice(2085, 1.5f);
                w.Show("Trim");
                Assert.True(w.Wait(() => type.SelectedIndex == 5 && stem.Value == 1.5m));
                type.SelectedIndex = 7;
                stem.Value = 1.25m;
                w.Click("apply_Trim");
                Assert.True(w.Wait(() => w.Device(2082)[0] == 7 && w.DeviceFloat(2085) == 1.25f));
            }
        }

        // Start is what the page runs behind its licence gate; the test calls it, the gate stays.
        [Fact]
        public void CalibrationStartsShowsDeviceStateAndAborts()
        {
            using (var w = new Wizard())
            {
                var state = w.Get<TextBox>("textBoxCalibrationState");
                w.Show("Calibration");
                // Start stays disabled because no licence is granted. Its click handler is called
                // by reflection, so the licence gate itself stays in place.
                Assert.False(w.Get<Button>("buttonStart").Enabled);
                w.Page.GetType().GetMethod("buttonStart_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(w.Page, new object[] { null, EventArgs.Empty });
                string today = w.Get<TextBox>("textBoxTodayDate").Text;
                // Starting writes command 2 to 2025 and writes the date shown in textBoxTodayDate,
                // as ASCII, to 2103.
                Assert.True(w.Wait(() => w.Device(2025)[0] == 2 && Encoding.ASCII.GetString(w.Device(2103)) == today));
                // Device state 0x17 must show the VALCLOSE text and progress 3.
                w.SetDevice(2025, 0x17);
                Assert.True(w.Wait(() => state.Text == w.Text("VALCLOSE")
                    && w.Get<ProgressBar>("progressBarCalibrationProgress").Value == 3));
                w.Click("buttonAbort");
                // Abort writes command 5 and shows the CALABORT text.
                Assert.True(w.Wait(() => w.Device(2025)[0] == 5));
                Assert.Equal(w.Text("CALABORT"), state.Text);
            }
        }

        // The licence gate also holds when the device ends a calibration run (60, then 0).
        [Fact]
        public void CalibrationStartStaysOffWithoutLicence()
        {
            using (var w = new Wizard())
            {
                w.Show("Calibration");
                // State 60 shows the friction calibration text. The following 0 sets the progress
                // to 27, and Start must still be disabled.
                w.SetDevice(2025, 60);
                Assert.True(w.Wait(() => w.Get<TextBox>("textBoxCalibrationState").Text == w.Text("FRICCAL")));
                w.SetDevice(2025, 0);
                Assert.True(w.Wait(() => w.Get<ProgressBar>("progressBarCalibrationProgress").Value == 27));
                Assert.False(w.Get<Button>("buttonStart").Enabled);
            }
        }

        [Fact]
        public void TravelAlertsRetrieveAndApply()
        {
            using (var w = new Wizard())
            {
                var high = w.Get<NumericUpDown>("numericUpDownHighSetpoint");
                var low = w.Get<NumericUpDown>("numericUpDownLowSetpoint");
                w.Show("Travel");
                // High 95 and low 5 are the device's initial alert setpoints, read when the tab is
                // shown.
                Assert.True(w.Wait(() => high.Value == 95 && low.Value == 5));
                w.SetDevice(2048, 80f);
                w.SetDevice(2049, 10f);
                w.Click("retrieve_Alerts");
                Assert.True(w.Wait(() => high.Value == 80 && low.Value == 10));
                low.Value = 20;
                w.Click("apply_Alerts");
                // Apply writes both setpoints, so the unchanged high value of 80 must still be on
                // the device.
                Assert.True(w.Wait(() => w.DeviceFloat(2049) == 20 && w.DeviceFloat(2048) == 80));
            }
        }

        // The low soft limit is kept at or below the high one.
        [Fact]
        public void SoftLimitsRetrieveAndApplyLowNotAboveHigh()
        {
            using (var w = new Wizard())
            {
                var high = w.Get<NumericUpDown>("numericUpDownSoftLimitsHigh");
                var low = w.Get<NumericUpDown>("numericUpDownSoftLimitsLow");
                w.Show("SoftLimits");
                Assert.True(w.Wait(() => high.Value == 90 && low.Value == 10));
                w.SetDevice(2035, 70f);
                w.SetDevice(2036, 20f);
                w.Click("retrieve_SoftLimits");
                Assert.True(w.Wait(() => high.Value == 70 && low.Value == 20));
                // With high at 70, the low setpoint of 75 is held at 70. Lowering high to 60 then
                // pulls low down to 60, and Apply writes 60 to both indexes.
                low.Value = 75;
                Assert.Equal(70, low.Value);
                high.Value = 60;
                Assert.Equal(60, low.Value);
                w.Click("apply_SoftLimits");
                Assert.True(w.Wait(() => w.DeviceFloat(2035) == 60 && w.DeviceFloat(2036) == 60));
            }
        }

        [Fact]
        public void DeviationRetrievesAndApplies()
        {
            using (var w = new Wizard())
            {
                var error = w.Get<NumericUpDown>("numericUpDownDeviationError");
                var time = w.Get<NumericUpDown>("numericUpDownDeviationTime");
                w.Show("Deviation");
                Assert.True(w.Wait(() => error.Value == 4 && time.Value == 10));
                w.SetDevice(2050, 6f);
                w.SetDevice(2051, 8f);
                w.Click("retrieve_Deviation");
                Assert.True(w.Wait(() => error.Value == 6 && time.Value == 8));
                time.Value = 12.5m;
                w.Click("apply_Deviation");
                Assert.True(w.Wait(() => w.DeviceFloat(2051) == 12.5f && w.DeviceFloat(2050) == 6));
            }
        }

        // The reset buttons zero the main block's counters (CYCLE_CNTR, TRAVEL_ACCUM) that the
        // diagnostics block's counts shown here follow.
        [Fact]
        public void PositionCountersRetrieveApplyAndReset()
        {
            using (var w = new Wizard())
            {
                var cycles = w.Get<TextBox>("textBoxCycle");
                var limit = w.Get<NumericUpDown>("numericCycleLimit");
                w.Show("PositionCounter");
                Assert.True(w.Wait(() => limit.Value == 5000));
                // The counters are 4-byte big-endian integers: 00-00-01-00 is 256, shown as
                // "256.0", and 00-00-15-7C is 5500, shown as the limit.
                w.SetDevice(2320, 0, 0, 1, 0);
                w.SetDevice(2322, 0, 0, 0x15, 0x7C);
                w.Click("buttonRetrieveCounters");
                Assert.True(w.Wait(() => cycles.Text == "256.0" && limit.Value == 5500));
                limit.Value = 6000;
                w.Click("buttonApplyCounters");
                // A limit of 6000 is 00-00-17-70 and goes to both 2322 and 2042. Index 2321 must
                // hold 0x1518, which is 5400.
                Assert.True(w.Wait(() => BitConverter.ToString(w.Device(2322)) == "00-00-17-70"
                    && BitConverter.ToString(w.Device(2042)) == "00-00-17-70" && BitConverter.ToString(w.Device(2321)) == "00-00-15-18"));
                w.SetDevice(2041, 0, 0, 0, 7);
                w.SetDevice(2044, 0, 0, 0, 9);
                w.Click("button_ResetCycleCounter");
                w.Click("button_ResetTravelAcc");
                // Both reset buttons must zero the low byte of their counters (7 and 9 before the
                // reset), and the shown cycle count must read "0".
                Assert.True(w.Wait(() => w.Device(2041)[3] == 0 && w.Device(2044)[3] == 0));
                Assert.Equal("0", cycles.Text);
            }
        }

        // No printer here: the report's fields, filled from the device's values, are checked.
        [Fact]
        public void PrintReportFillsLayoutFromDeviceValues()
        {
            using (var w = new Wizard())
            {
                var report = w.Get<C1.C1Report.C1Report>("c1Report1");
                w.Click("buttonPrint");
                // Document is set once the report has been rendered. Waiting on it comes before
                // the field checks, so the fields have been filled.
                Assert.True(w.Wait(() => report.Document != null));
                // printed or not (no printer here), Print Report can be clicked again
                Assert.True(w.Wait(() => w.Get<Button>("buttonPrint").Enabled));
                // The expected texts follow the device's initial values, for example the PD tag
                // "FV-101" and serial number "SN-0001".
                Assert.Equal("FV-101", report.Fields["TagValue"].Text);
                Assert.Equal("SN-0001", report.Fields["SerialValue"].Text);
                Assert.Equal("Class IV", report.Fields["LeakClValue"].Text);
                Assert.Equal("V300I", report.Fields["TrimSizeValue"].Text);
                Assert.Equal("Factory", report.Fields["NewCalBy"].Text);
                Assert.Equal("1.12", report.Fields["EmbedVerValue"].Text);
                Assert.Equal("4.00", report.Fields["DGainValue"].Text);
                Assert.Equal("150.00", report.Fields["StrkCalFricValue"].Text);
                // the combos' texts for the device's codes (valve manufacturer, body material,
                // end connection, flow direction, trim characteristic, trim material, packing)
                Assert.Equal("Valtek|Alloy 20|Flangeless (Wafer)|Flow Over|Linear|Soft Seated|Single PTFE", string.Join("|",
                    Array.ConvertAll("ManufValue BodMatValue EndConnValue FlowDirValue TrimCharValue TrimMatValue PackStyleValue".Split(' '),
                        f => report.Fields[f].Text)));
            }
        }
    }
}
