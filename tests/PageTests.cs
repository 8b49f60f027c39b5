using System;
using System.Drawing;
using System.Windows.Forms;
using AxisAnalogLibrary;
using AxisDigitalLibrary;
using AxVSFlex8L;
using Xunit;

namespace Tests
{
    // The page base (AlarmTemplate) and the alarm, calibration, configuration and diagnostics
    // pages, each started as the start's GUI container starts it, on the device stand-in.
    public class PageTests
    {
        const string Menus = "standardModuleOnline/ADD_MENUS_BLOCK.0.";

        static byte DeviceByte(PageHost h, uint index, uint subIndex)
        {
            byte[] data;
            h.Fixture.Device.Read(index, subIndex, out data);
            return data[0];
        }

        // The active alarm (blink code 40: its text from the error table, red by its blink
        // class) and the transducer block's mode.
        [Fact]
        public void HeaderShowsActiveAlarmAndModeFromDevice()
        {
            using (var h = new PageHost("Calibration", true, d => d.Write(2113, 0, new byte[] { 40 })))
            {
                AxiEditX alarm = h.Find<AxiEditX>("axiEditActiveIndicator");
                Assert.True(h.WaitFor(() => alarm.Value == "40 - Supply Pressure Low Alarm"), alarm.Value);
                Assert.Equal(Color.Red, h.Find<AxiLedRoundX>("ledActiveIndicator").ActiveColor);
                Assert.True(h.WaitFor(() => h.Find<AxiEditX>("axiEdit_XducerMode").Value == "Auto"));
            }
        }

        // The header as the start opens a page, the DTM offline (licence refused): the page's reads do
        // not reach the device, so the header shows no alarm and no mode; once the DTM goes online
        // behind the licence check, the failed reads are read again and the header shows the alarm.
        [Fact]
        public void HeaderOfPageOpenedOfflineShowsNoDeviceValuesThenFollowsOnline()
        {
            using (var h = new PageHost("AlarmMainPage", false))
            {
                AxiEditX alarm = h.Find<AxiEditX>("axiEditActiveIndicator");
                AxiEditX mode = h.Find<AxiEditX>("axiEdit_XducerMode");
                Assert.False(h.WaitFor(() => !string.IsNullOrEmpty(alarm.Value) || !string.IsNullOrEmpty(mode.Value), 3000));
                Assert.True(h.Fixture.OnlineBehindLicenceCheck());
                Assert.True(h.WaitFor(() => alarm.Value == "System Nominal"), alarm.Value);
            }
        }

        // Each button reaches the container's TreeNavigate with its menu path.
        [Theory]
        [InlineData("AlarmMainPage", "ALARMMENU", "btnStatus:ALARMSTATUSMENU btnAnnunciator:ALARMANNUNCIATORSMENU btnConfiguration:ALARMCONFIGURATIONMENU")]
        [InlineData("Calibration", "CALIBRATIONMENU", "btnActuator:ACTUATORSTROKEFRICTIONMENU btnStroke:STROKEMENU")]
        [InlineData("DiagnosticsMainPage", "DIAGNOSTICMENU", "btnRampTestSignature:RAMPTESTMENU btnStepSignature:STEPTESTMENU")]
        public void ButtonsNavigateToTheirMenus(string strModule, string strMenu, string strButtons)
        {
            using (var h = new PageHost(strModule))
                foreach (string strButton in strButtons.Split(' '))
                {
                    h.Find<Button>(strButton.Split(':')[0]).PerformClick();
                    Assert.Equal(Menus + strMenu + "/ADD_MENUS_BLOCK.0." + strButton.Split(':')[1] + "|Jump=true", h.Paths[h.Paths.Count - 1]);
                }
        }

        // The level comes from the device (pro) and the licence (none ships: basic), so the
        // licence-gated button stays off; the others navigate.
        [Fact]
        public void ConfigurationButtonsEnabledByLevelNavigate()
        {
            using (var h = new PageHost("Configuration", true, d => d.Write(2313, 0, new byte[] { 2 })))
            {
                Assert.True(h.WaitFor(() => Utility.Config.md == Utility.Config.mdStates.ProDiagnostic));
                Assert.False(h.Find<Button>("btnLicense").Enabled);
                foreach (string strButton in "btnLicenseManagement:LICENSEUPGRADEMANAGEMENTMENU btnConfigurationWizard:CONFIGURATIONWIZARDMENU btnChar:STROKECHARACTERIZATIONMENU btnBasic:BASICLOCALINTERFACEMENU".Split(' '))
                {
                    h.Find<Button>(strButton.Split(':')[0]).PerformClick();
                    Assert.Equal(Menus + "CONFIGURATIONMENU/ADD_MENUS_BLOCK.0." + strButton.Split(':')[1] + "|Jump=true", h.Paths[h.Paths.Count - 1]);
                }
            }
        }

        // The configurable alarms of the six masks are listed with their state; Disable and
        // Enable change the selected rows, Apply writes the masks (bit order reversed) and lists
        // them again; Back returns to the alarm menu.
        [Fact]
        public void AlarmConfigurationListsMasksAndAppliesChanges()
        {
            using (var h = new PageHost("AlarmConfiguration"))
            {
                AxVSFlexGrid grid = h.Find<AxVSFlexGrid>("axVSFlexGridAlarmList");
                Func<string, int> row = code =>
                {
                    grid.Col = 0;
                    for (grid.Row = grid.FixedRows; grid.Text != code; grid.Row++) { }
                    return grid.Row;
                };
                Func<string, string> state = code => { grid.Row = row(code); grid.Col = 2; return grid.Text; };
                Assert.True(h.WaitFor(() => grid.Rows == 42), grid.Rows.ToString());
                Assert.Equal("Disabled", state("32"));
                Assert.Equal("Enabled", state("33"));

                grid.set_IsSelected(row("8"), true);
                h.Find<Button>("btnDisable").PerformClick();
                grid.set_IsSelected(row("8"), false);
                grid.set_IsSelected(row("32"), true);
                h.Find<Button>("btnEnable").PerformClick();
                h.Find<Button>("Apply").PerformClick();
                Assert.True(h.WaitFor(() => DeviceByte(h, 2019, 0) == 0x7F && DeviceByte(h, 2164, 0) == 0xFF));
                Assert.True(h.WaitFor(() => grid.Rows == 42));
                Assert.Equal("Disabled", state("8"));

                h.Find<Button>("btnBack").PerformClick();
                Assert.Equal("standardModuleOnline/ADD_MENUS_BLOCK.0.ALARMMENU", h.Paths[h.Paths.Count - 1]);
            }
        }

        // Mode (out of service) and NVRAM write cycles from the device; Switch TB Mode writes
        // the other mode (Auto) to the block's target mode.
        [Fact]
        public void DiagnosticsShowsModeAndNvramCyclesAndSwitchesMode()
        {
            using (var h = new PageHost("DiagnosticsMainPage", true, d => { d.Write(2005, 1, new byte[] { ValveSightModules.Mode.MODE_OOS }); d.Write(2005, 2, new byte[] { ValveSightModules.Mode.MODE_OOS }); }))
            {
                Assert.True(h.WaitFor(() => h.Find<TextBox>("ModeBlockTextBox").Text == "Out Of Service"));
                Assert.True(h.WaitFor(() => h.Find<TextBox>("NVRAMWriteCyclesTextBox").Text == "100"));
                h.Find<Button>("buttonSwitchTransducerBlockMode").PerformClick();
                Assert.True(h.WaitFor(() => DeviceByte(h, 2005, 1) == ValveSightModules.Mode.MODE_AUTO));
            }
        }
    }
}
