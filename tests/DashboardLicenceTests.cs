using System;
using System.Reflection;
using System.Windows.Forms;
using FFH1;
using Xunit;

namespace Tests
{
    // The dashboard and the licence upgrade page, online on the device stand-in.
    public class DashboardLicenceTests
    {
        // Live values in the basic layout (no licence), a new command written to the device,
        // the health buttons' navigation (behind the Pro licence that enables them).
        [Fact]
        public void DashboardShowsDeviceValuesWritesCommandAndNavigates()
        {
            using (var h = new PageHost("Dashboard", true, d =>
            {
                Write(d, 2313, 0, 1);          // LD_MD_MODE advanced: pressures shown
                Write(d, 2169, 0, 0x81);       // pressure sensor (bit 0 in either bit order the pages read)
                Write(d, 2005, 2, ValveSightModules.Mode.MODE_OOS);       // transducer block actual mode OOS: command open
                Write(d, 2184, 0, 0, 0x03);    // DIP switches active: air to open, linear
                Write(d, 2183, 0, 0, 0x01);    // DIP switches instant: characterization differs
            }))
            {
                Assert.True(h.WaitFor(() => Value(h, "axiAnalogDisplayXPosition") == "50" && Value(h, "axiEditX24") == "X"
                    && Value(h, "axiEditXXducerMode") == "OOS" && Value(h, "axiEditXAOMode") == "Auto"));
                Write(h.Fixture.Device, 2021, 0, 0x42, 0x5C, 0, 0);    // supply 55
                Write(h.Fixture.Device, 2023, 0, 0x41, 0x70, 0, 0);    // port B 15
                Assert.True(h.WaitFor(() => Value(h, "textBoxPressureSupply") == "55" && Value(h, "textBoxPressurePort2") == "15"));
                Assert.Equal("50", Value(h, "axiAnalogDisplayXCommand"));
                Assert.Equal(new[] { "ATO", "Linear", "X" }, new[] { Value(h, "axiEditX17"), Value(h, "axiEditX18"), Value(h, "axiEditDipSwitchedDiffer") });
                var basic = h.Find<Panel>("panelBasicDashBoard");
                Assert.Same(basic, h.Find<GroupBox>("groupDipSwitchConfiguration").Parent);
                Assert.True(h.Page.Controls.GetChildIndex(basic) < h.Page.Controls.GetChildIndex(h.Find<Panel>("panelProDashboard")));

                Enter(h, "30");
                Assert.True(h.WaitFor(() => Read(h.Fixture.Device, 2013, 2) == "41-F0-00-00"));

                foreach (string health in new[] { "Valve", "Positioner", "Actuator", "Control" })
                    Call(h.Page, "button" + health + "Health_Click_1", null, EventArgs.Empty);
                Assert.Equal(new[] { "VALVE", "POSITIONER", "ACTUATOR", "CONTROL" }, h.Paths.ConvertAll(p => p.Replace(
                    "standardModuleOnline/ADD_MENUS_BLOCK.0.HEALTHMENU/ADD_MENUS_BLOCK.0.", "").Replace("HEALTHMENU|Jump=true", "")));
            }
        }

        // The command is open only while the transducer block is out of service: once the device
        // reports another mode, Enter writes nothing.
        [Fact]
        public void DashboardCommandClosesWhenTransducerLeavesOutOfService()
        {
            using (var h = new PageHost("Dashboard", true, d => Write(d, 2005, 2, ValveSightModules.Mode.MODE_OOS)))
            {
                Assert.True(h.WaitFor(() => Value(h, "axiAnalogDisplayXPosition") == "50" && Value(h, "axiEditXXducerMode") == "OOS"));
                Write(h.Fixture.Device, 2005, 2, ValveSightModules.Mode.MODE_AUTO);
                Assert.True(h.WaitFor(() => Value(h, "axiEditXXducerMode") == "Auto"));
                Enter(h, "30");
                h.WaitFor(() => false, 1000);
                Assert.Equal("42-48-00-00", Read(h.Fixture.Device, 2013, 2));
            }
        }

        // Counts (none without a licence file) and the device's state; the upgrade refused
        // without a licence file; behind that check (what upgradeStart runs once checkLicenseFile
        // has passed) the generic parameter and the key go to the device and the level is read back.
        [Fact]
        public void LicenceUpgradeRefusedWithoutLicenceFileBehindItWritesKeyAndReadsLevel()
        {
            Utility.Config.md = Utility.Config.mdStates.Basic;    // the pages' shared device state, as in a new process
            Utility.Config.bPressureSensor = false;
            using (var h = new PageHost("LicenseUpgrade", true, d => Write(d, 2169, 0, 0x80)))
            {
                Control page = h.Page;
                Assert.True(h.WaitFor(() => new string((char[])Field(page, "caElectricSerialNumber")) == "12345678"));
                Assert.True(h.Find<CheckBox>("cbAdvReadyForUpgrade").Checked);
                Assert.True(h.Find<CheckBox>("cbAdvPressureSensorsDectected").Checked);
                foreach (string count in new[] { "Purchased", "Used", "Remaining" })
                    Assert.Equal("00", Value(h, "tbAdvUpgrades" + count) + Value(h, "tbProUpgrades" + count));
                Assert.False(h.Find<Button>("btnAdvUpgrade").Enabled);

                Call(page, "btnAdvUpgrade_Click", null, EventArgs.Empty);
                Assert.Contains("Unable to open license file", Value(h, "tbUpgradeStatus"));
                Assert.Equal("00-00-00-00-00-00-00", Read(h.Fixture.Device, 2226, 0));

                object gp = Field(page, "gpExpectedValue");
                FieldInfo type = gp.GetType().GetField("dataType");
                object unsignedInteger = Enum.ToObject(type.FieldType, 1);
                type.SetValue(gp, unsignedInteger);
                gp.GetType().GetField("indexNumber").SetValue(gp, Field(page, "GenericParameterIndex"));
                Call(page, "writeGenericParameterStep1", unsignedInteger, Field(page, "GenericParameterIndex"));
                Call(page, "startReadTransaction", 2226u);
                page.GetType().GetField("bWritingGP", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, true);
                Write(h.Fixture.Device, 2313, 0, 1);   // the level the device reports after the key

                Assert.True(h.WaitFor(() => Value(h, "tbUpgradeStatus") == "Upgrade to advance mode successful."));
                Assert.True(h.Find<CheckBox>("cbProReadyForUpgrade").Checked);
                // type 1, index 257, key 55592 (from the serial number)
                Assert.True(h.WaitFor(() => Read(h.Fixture.Device, 2226, 0) == "01-01-01-00-00-D9-28"), Read(h.Fixture.Device, 2226, 0));
            }
        }

        static void Write(FFH1Device d, uint index, uint subIndex, params byte[] data)
        {
            Assert.Null(d.Write(index, subIndex, data));
        }

        static string Read(FFH1Device d, uint index, uint subIndex)
        {
            byte[] data;
            d.Read(index, subIndex, out data);
            return BitConverter.ToString(data);
        }

        static string Value(PageHost h, string name)
        {
            Control c = h.Find<Control>(name);
            PropertyInfo value = c.GetType().GetProperty("Value", typeof(string));
            return value != null ? (string)value.GetValue(c, null) : c.Text;
        }

        static void Enter(PageHost h, string text)
        {
            TextBox command = h.Find<TextBox>("axiAnalogDisplayXCommand");
            command.Text = text;
            Call(command, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }
    }
}
