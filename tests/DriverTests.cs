using System;
using System.Collections.Generic;
using System.Threading;
using DeviceDriverAccess;
using Types;
using Xunit;

namespace Tests
{
    // The device driver as the DTM loads it (DtmFixture), on the device stand-in.
    public class DriverTests
    {
        const string IdentResult = "__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT";

        internal static bool Wait(Func<bool> condition, int iMilliseconds = 30000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(iMilliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Thread.Sleep(20);
            }
            return true;
        }

        internal static byte[] Bus(float f)
        {
            byte[] b = BitConverter.GetBytes(f);
            Array.Reverse(b);
            return b;
        }

        internal static byte[] Device(DtmFixture f, uint index, uint subIndex = 0)
        {
            byte[] data;
            f.Device.Read(index, subIndex, out data);
            return data;
        }

        static object Get(DtmFixture f, string strVariable, eOnOfflineIdx idx)
        {
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            var value = (IAttrValueSingleValueBase)((ISimpleObserve)f.Driver).TriggerObserve(
                f.ValueAttribute(strVariable), idx, out attrFlags, out paramFlags);
            return value is IParamValueString ? value.GetValueString() : value.GetValueAnyType();
        }

        // Writes a value and waits until it is in the offline data (offline) or in the device (online).
        static void Set(DtmFixture f, string strVariable, eOnOfflineIdx idx, object value)
        {
            var done = new ManualResetEvent(false);
            tParamFlags flag = idx == eOnOfflineIdx.Online ? tParamFlags.is_written_to_device : tParamFlags.is_offline_edited;
            f.Driver.ValueMenuItemSetValue(f.ValueAttribute(strVariable), idx, value, (v, flags, a, s) => { if ((flags & flag) != 0) done.Set(); });
            Assert.True(done.WaitOne(20000), strVariable + " not set");
        }

        // Online behind the licence check, the driver's ident check passed (1: the device is known).
        static DtmFixture Online()
        {
            var f = new DtmFixture();
            Assert.True(f.OnlineBehindLicenceCheck());
            Assert.True(Wait(() => Get(f, IdentResult, eOnOfflineIdx.Offline).ToString() == "1"));
            return f;
        }

        // Starts a DD method online; the handle is set when it ends, normally or not.
        static ManualResetEvent Run(DtmFixture f, string strMethod, List<eMethodExecStatus> ends)
        {
            var end = new ManualResetEvent(false);
            f.Driver.MethodMenuItemExecute(f.Driver.GetTLOAttributeId(f.Driver.GetTLOId(strMethod), eTLOAttributeIdx.attr_Method_exec),
                eOnOfflineIdx.Online, s => { ends.Add(s); end.Set(); });
            return end;
        }

        // An observer of a DD variable gets the value that the device holds.
        [Fact]
        public void ObserverReceivesDeviceValue()
        {
            using (var f = Online())
            {
                f.Device.Write(2015, 2, Bus(42.5f)); // FINAL_POSITION_VALUE.VALUE
                object value = null;
                var got = new ManualResetEvent(false);
                tObserverCallBack observer = (v, a, flags, attr, s) =>
                {
                    if ((flags & tParamFlags.is_from_device) != 0) { value = ((IAttrValueSingleValueBase)v).GetValueAnyType(); got.Set(); }
                };
                int item = f.ValueAttribute("XDTB_MAIN.0.FINAL_POSITION_VALUE.VALUE");
                tAttributeFlags attrFlags;
                tParamFlags paramFlags;
                ((ISimpleObserve)f.Driver).StartObserve(item, eOnOfflineIdx.Online, observer, out attrFlags, out paramFlags);
                Assert.True(got.WaitOne(20000));
                ((ISimpleObserve)f.Driver).StopObserve(item, eOnOfflineIdx.Online, observer);
                Assert.Equal(42.5f, value);
            }
        }

        // A DD variable written in the scope of its menu reaches the device; entering the scope
        // of an item the DD does not hold fails.
        [Fact]
        public void WriteInMenuScopeReachesDevice()
        {
            using (var f = Online())
            {
                var scope = new List<eChangeScopeStatus>();
                short menu = f.Driver.GetTLOId("XDTB_MAIN.0.");
                f.Driver.AnyMenuItemEnterScope(menu, eOnOfflineIdx.Online, s => scope.Add(s));
                Set(f, "XDTB_MAIN.0.POS_ALERT_HI", eOnOfflineIdx.Online, 90.5f);
                f.Driver.AnyMenuItemExitScope(menu, eOnOfflineIdx.Online, s => scope.Add(s));
                f.Driver.AnyMenuItemEnterScope(0, eOnOfflineIdx.Online, s => scope.Add(s));
                Assert.True(Wait(() => scope.Count == 3));
                Assert.Equal(new[] { eChangeScopeStatus.Success, eChangeScopeStatus.Success, eChangeScopeStatus.Fail }, scope.ToArray());
                Assert.Equal(Bus(90.5f), Device(f, 2048));
            }
        }

        // DD methods with the method GUI there: one with a dialog, answered as the module that
        // shows DD method dialogs does (through the method GUI variables): asked whether to set the
        // resource block out of service, Yes sets it in the device; one that sets the transducer
        // block (every block) out of service.
        [Fact]
        public void MethodDialogAnsweredSetsBlockOutOfService()
        {
            using (var f = Online())
            {
                const string gui = "__DDC_ADDONS.0.__DDC__METHODGUI_";
                Set(f, gui + "GUISTATUS_ENUM", eOnOfflineIdx.Online, (byte)1); // a method GUI is there
                var ends = new List<eMethodExecStatus>();
                ManualResetEvent end = Run(f, "__RESOURCE_BLOCK_2.0.METHOD.SET_RSMODE", ends);
                Assert.True(Wait(() => ((ushort)Get(f, gui + "VISIBLEDIALOGELEMENTS", eOnOfflineIdx.Online) & 1) != 0)); // choices shown
                Assert.Equal("Yes;No", Get(f, gui + "CHOICES", eOnOfflineIdx.Online));
                Assert.Contains("Set Block Mode to OOS?", (string)Get(f, gui + "PROMPTMESSAGE", eOnOfflineIdx.Online));
                Set(f, gui + "CHOICESRESULT", eOnOfflineIdx.Online, 1);
                Set(f, gui + "DIALOGBUTTON1_ENUM", eOnOfflineIdx.Online, (byte)2); // activated
                Assert.True(end.WaitOne(20000));
                Assert.Equal(ValveSightModules.Mode.MODE_OOS, Device(f, 1005, 1)[0]); // resource block target OOS
                Assert.True(Run(f, "__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE", ends).WaitOne(20000));
                Assert.Equal(ValveSightModules.Mode.MODE_OOS, Device(f, 2005, 1)[0]); // XDTB_MAIN target OOS
                Assert.Equal(new[] { eMethodExecStatus.TerminateNormal, eMethodExecStatus.TerminateNormal }, ends.ToArray());
            }
        }

        // Upload, then download of a changed offline value: the download writes it and sets
        // every block's mode back to what it was (it puts them out of service while it writes).
        [Fact]
        public void UploadThenDownloadWritesValueAndRestoresBlockModes()
        {
            using (var f = Online())
            {
                Assert.True(f.Driver.PerformUploadFromDevice());
                Assert.Equal(5.0f, Get(f, "XDTB_MAIN.0.POS_ALERT_LO", eOnOfflineIdx.Offline));
                Set(f, "XDTB_MAIN.0.POS_ALERT_LO", eOnOfflineIdx.Offline, 12.5f);
                var audit = new List<string>();
                f.Dtm.Events.AuditTrail += x => audit.Add(x);
                Assert.True(f.Driver.PerformDownloadToDevice());
                Assert.Equal(Bus(12.5f), Device(f, 2049));
                foreach (uint block in new uint[] { 400, 500, 1000, 2000, 2150, 2300 })
                    Assert.True(Device(f, block + 5, 1)[0] == ValveSightModules.Mode.MODE_AUTO, "mode of block " + block);
                Assert.Contains(audit, x => x.Contains("Download finished (success)"));
            }
        }

        // A download cancelled while one of its DD methods runs ends; an upload asked for while it
        // runs is refused and leaves no transfer marked as running, so a unit change afterwards
        // still converts the offline values.
        [Fact]
        public void CancelledDownloadEndsAndRefusedUploadLeavesNoTransferRunning()
        {
            using (var f = Online())
            {
                bool result = true;
                var download = new Thread(() => result = f.Driver.PerformDownloadToDevice());
                download.Start();
                Assert.True(Wait(() => Device(f, 1005, 1)[0] == ValveSightModules.Mode.MODE_OOS)); // resource block target OOS
                Assert.False(f.Driver.PerformUploadFromDevice());
                f.Driver.CancelUpDownload();
                Assert.True(download.Join(20000));
                Assert.False(result);
                UnitChangeConverts(f);
            }
        }

        // The on/offline state machine checks the identity of the device that comes online; a
        // device of another type is refused (3: the device type differs) and the DTM says so.
        [Fact]
        public void IdentCheckRefusesDeviceOfAnotherType()
        {
            using (var f = new DtmFixture())
            {
                f.Device.Write(1011, 0, new byte[] { 0x02, 0x04 }); // DEV_TYPE
                Assert.True(f.OnlineBehindLicenceCheck());
                Assert.True(Wait(() => Get(f, IdentResult, eOnOfflineIdx.Offline).ToString() == "3"));
                Assert.True(Wait(() => { lock (f.Messages) return f.Messages.Exists(m => m.Contains("The device type differs from the DD")); }));
            }
        }

        // A value given in one unit is converted when its unit changes (2 bar = 200 kPa).
        [Fact]
        public void UnitChangeConvertsValue()
        {
            using (var f = new DtmFixture())
                UnitChangeConverts(f);
        }

        // The driver's unit conversion (new unit, value, old unit; units by their DD string ids):
        // units with an offset convert by it (0 degC is 32 degF); a unit with no fixed factor (%)
        // is left as it is.
        [Fact]
        public void UnitConversionAppliesOffsetAndKeepsUnitDependentUnit()
        {
            using (var f = new DtmFixture())
            {
                var conversion = f.Driver.GetType().Assembly.GetType("DeviceDriver.Types.CUnitConversion").GetMethod("UnitConversion");
                Func<ushort, double, ushort, double> convert = (n, v, o) => (double)conversion.Invoke(null, new object[] { n, v, o });
                Assert.Equal(32.0, convert(11, 0.0, 10), 3); // degF, degC
                Assert.Equal(50.0, convert(6, 50.0, 6)); // %
            }
        }

        static void UnitChangeConverts(DtmFixture f)
        {
            // the unit of OUT shown (observed), as a page shows it beside the value
            string shown = null;
            tObserverCallBack unit = (v, a, flags, attr, s) => shown = ((IAttrValueStringId)v).GetValue();
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            ((ISimpleObserve)f.Driver).StartObserve(f.Driver.GetTLOAttributeId(f.Driver.GetTLOId("__ANALOG_OUTPUT_BLOCK.0.OUT.VALUE"),
                eTLOAttributeIdx.attr_Variable_unit), eOnOfflineIdx.Offline, unit, out attrFlags, out paramFlags);
            Set(f, "__ANALOG_OUTPUT_BLOCK.0.XD_SCALE.UNITS_INDEX", eOnOfflineIdx.Offline, (ushort)1137);
            Assert.True(Wait(() => shown == "bar"));
            Set(f, "__ANALOG_OUTPUT_BLOCK.0.OUT.VALUE", eOnOfflineIdx.Offline, 2.0f);
            Set(f, "__ANALOG_OUTPUT_BLOCK.0.XD_SCALE.UNITS_INDEX", eOnOfflineIdx.Offline, (ushort)1133);
            Assert.True(Wait(() => shown == "kPa"));
            Assert.True(Wait(() => Math.Abs((float)Get(f, "__ANALOG_OUTPUT_BLOCK.0.OUT.VALUE", eOnOfflineIdx.Offline) - 200f) < 0.01f, 5000));
        }
    }
}
