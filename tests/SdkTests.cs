using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CodeWrights.BaseDefinitions;
using CWGenericBase;
using DDFDTFrameWork;
using SDKTYPELIBLib;
using Types;
using XPComponent.DDSDK1Manager;
using Xunit;

namespace Tests
{
    // The SDK manager (DDSDKManager) as the DTM creates it, as the GUI container and
    // the pages use it, on the device stand-in.
    public class SdkTests
    {
        /// <summary>
        /// One instance serves as both the completion status of an SDK call and the callback of any
        /// number of observers, so values from every attached observer land in the same Values
        /// list.
        /// </summary>
        class Async : ISDKAsyncStatus, ISDKObserverCallback
        {
            /// <summary>
            /// Set by the Status setter; tests block on it with WaitOne instead of polling Status.
            /// </summary>
            public readonly ManualResetEvent Finished = new ManualResetEvent(false);
            public readonly List<object> Values = new List<object>();
            enumSDKAsyncStatus _status;
            public string ErrorInformation { get; set; }
            public object OwnerData { get; set; }
            public object Result { get; set; }
            public object WorkerData { get; set; }
            public enumSDKAsyncStatus Status
            {
                get { return _status; }
                // Any status at or above RunFinishedNormal in the enum's numeric order releases
                // the wait, so each test still asserts Status itself after WaitOne returns.
                set { _status = value; if (value >= enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal) Finished.Set(); }
            }
            /// <summary>
            /// The list is locked here and wherever the tests read it, because observer updates and
            /// the test's polling loop can touch it at the same time.
            /// </summary>
            public void Update(int hObserver, object varNewValue) { lock (Values) Values.Add(varNewValue); }
        }

        /// <summary>
        /// Returns the first DDSDKManager among the DTM's components, or null when none is present.
        /// </summary>
        static DDSDKManager Sdk(DtmFixture f)
        {
            foreach (BaseComponent c in f.Dtm.Components)
                if (c is DDSDKManager)
                    return (DDSDKManager)c;
            return null;
        }

        // The GUI container starts a page by its module id (or its ProgID): the page is
        // created, initialized with the SDK manager and placed in the container's control; stopped
        // by its module id (or closed), it leaves the control.
        [Fact]
        public void PageStartsByModuleIdAndStops()
        {
            using (var f = new DtmFixture())
            using (var panel = new Panel())
            {
                DDSDKManager sdk = Sdk(f);
                // The DTM is offline here, so function id 4 is used, as PageHost does offline; "1"
                // and later "2" are the instance keys that closing must repeat.
                Assert.True(((ICompModuleProvider)sdk).StartActiveXModule("AlarmMainPage", 4, "1", panel));
                Control page = panel.Controls[0];
                Assert.Equal("AlarmMainPage.AlarmMainPage", page.GetType().FullName);
                // The SDKManager property is non-public, so it is read by reflection to prove the
                // page holds this same manager instance.
                Assert.Same(sdk, page.GetType().GetProperty("SDKManager", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page, null));
                Assert.True(((ICompModuleProvider)sdk).StartActiveXModule("AlarmConfiguration.AlarmConfiguration", 4, "2", panel)); // by ProgID
                // Destroying by module id removes only the first page, leaving the ProgID-started
                // one as the panel's sole control.
                Assert.Equal(enumSDKQueryDisconnectResult.memoQueryDisconnectOkNotSave, ((ISDKManager)sdk).DestroyModule("AlarmMainPage"));
                Assert.Equal("AlarmConfiguration.AlarmConfiguration", panel.Controls[0].GetType().FullName);
                // Closing by function id 4 and key "2" matches the start above, after which the
                // panel is empty.
                Assert.True(((ICompModuleProvider)sdk).CloseActiveXModule(4, "2"));
                Assert.Empty(panel.Controls);
            }
        }

        // The modules' persistent data (the device driver's offline values) is saved with the
        // DTM and given back to the module when the DTM is loaded again.
        [Fact]
        public void ModulesPersistentDataLoadsAgain()
        {
            using (var f = new DtmFixture())
            {
                const string alert = "XDTB_MAIN.0.POS_ALERT_LO";
                var done = new ManualResetEvent(false);
                // The offline value is set through the device driver, and its callback signals the
                // event once the write has been taken.
                f.Driver.ValueMenuItemSetValue(f.ValueAttribute(alert), eOnOfflineIdx.Offline, 12.5f, (v, flags, a, s) => done.Set());
                Assert.True(done.WaitOne(20000));
                var loaded = new DDFDTFrameWorkMain();
                try
                {
                    // A fresh DTM is loaded from the first one's saved data, then its offline
                    // value is read back and must equal 12.5.
                    Assert.True(loaded.Load(f.Dtm.Save()));
                    tAttributeFlags attrFlags;
                    tParamFlags paramFlags;
                    var value = (IAttrValueSingleValueBase)((DeviceDriverAccess.ISimpleObserve)loaded.DeviceDriver).TriggerObserve(
                        f.ValueAttribute(alert), eOnOfflineIdx.Offline, out attrFlags, out paramFlags);
                    Assert.Equal(12.5f, value.GetValueAnyType());
                }
                finally
                {
                    // Released in finally so a failed assert does not leave the second DTM alive.
                    loaded.Release();
                }
            }
        }

        // An FMS read through the communication object returns the device's bytes.
        [Fact]
        public void CommServerReadsDevice()
        {
            using (var f = new DtmFixture())
            {
                // The FMS read needs the DTM online; offline, the transaction would not reach the
                // device.
                Assert.True(f.OnlineBehindLicenceCheck());
                var request = new ValveSightModules.SDKFFFmsReadIndexRequestObject { Index = 2048 };
                var status = new Async();
                ((ISDKManager)Sdk(f)).CreateCommunicationObject().AsynchronousTransaction(status, request);
                Assert.True(status.Finished.WaitOne(20000));
                Assert.Equal(enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal, status.Status);
                Assert.Equal(DriverTests.Device(f, 2048), request.ReplyData);
            }
        }

        // An observer got by variable name receives the variable's value from the device, and
        // its valid values with their labels; a name the DD does not hold has no object id, a menu
        // no value observer.
        [Fact]
        public void ObserverByNameReceivesValue()
        {
            using (var f = new DtmFixture())
            {
                ISDKManager sdk = Sdk(f);
                // Written before going online so that the first value observed is 0x5A.
                f.Device.Write(2019, 0, new byte[] { 0x5A }); // POSITIONER_MASKING
                Assert.True(f.OnlineBehindLicenceCheck());
                // An unknown name yields no object id at all, while the menu name (ending in a
                // dot) has an id but no value observer.
                Assert.Null(sdk.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, "XDTB_MAIN.0.NO_SUCH_VARIABLE"));
                Assert.Null(sdk.GetObjectObserver(sdk.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, "XDTB_MAIN.0."))
                    .GetStdAttributeObserver(enumSDKStdAttributeObserver.memoStdAttributeObserverValue));
                var callback = new Async();
                ISDKObserver value = sdk.GetObjectObserver(sdk.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, "XDTB_MAIN.0.POSITIONER_MASKING"))
                    .GetStdAttributeObserver(enumSDKStdAttributeObserver.memoStdAttributeObserverValue);
                // Attach registers the callback under handle 1 and Enable starts delivery; both
                // observers share one callback, so Values mixes the raw byte with string arrays.
                value.Enable(value.Attach(1, callback));
                ISDKObserver units = sdk.GetObjectObserver(sdk.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, "XDTB_MAIN.0.PRESSURE_UNITS"))
                    .GetStdAttributeObserver(enumSDKStdAttributeObserver.memoStdAttributeObserverValidValues);
                units.Enable(units.Attach(2, callback));
                Assert.True(DriverTests.Wait(() => { lock (callback.Values) return callback.Values.Contains((byte)0x5A); }));
                lock (callback.Values)
                    Assert.Contains(callback.Values, v => v is string[] && string.Join(",", (string[])v) == "6:psi,7:bar,10:kg/cm²,12:kPa");
            }
        }

        // A write through DD processing (start menu, enter, execute, exit) reaches the device.
        [Fact]
        public void DDProcessingWriteReachesDevice()
        {
            using (var f = new DtmFixture())
            {
                ISDKManager sdk = Sdk(f);
                Assert.True(f.OnlineBehindLicenceCheck());
                ISDKDDObjectID menu = sdk.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, "XDTB_MAIN.0.");
                ISDKDDObjectID mask = sdk.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, "XDTB_MAIN.0.CONTROLLER_STATE_MASKING");
                // One status object per step, because all five calls are issued before any is
                // awaited and each completes on its own.
                var steps = new[] { new Async(), new Async(), new Async(), new Async(), new Async() };
                sdk.DDProcessing.StartMenu(menu, steps[0]);
                sdk.DDProcessing.EnterMenuObject(menu, mask, steps[1]);
                sdk.DDProcessing.ExecuteMenuObject(menu, mask, (byte)0x5A, steps[2]);
                sdk.DDProcessing.ExitMenuObject(menu, mask, steps[3]);
                sdk.DDProcessing.ExitMenu(menu, steps[4]);
                foreach (Async step in steps)
                {
                    Assert.True(step.Finished.WaitOne(20000));
                    Assert.Equal(enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal, step.Status);
                }
                // The device write lands some time after the menu is left, so index 2017 is polled
                // until it holds 0x5A.
                Assert.True(DriverTests.Wait(() => DriverTests.Device(f, 2017)[0] == 0x5A));
            }
        }

        // Message, input and progress boxes of a module go to the frame's dialogs and events,
        // their kinds and buttons mapped both ways.
        [Fact]
        public void UserInteractionAsksTheFrame()
        {
            using (var f = new DtmFixture())
            {
                var shown = new List<string>();
                // Records every argument of each dialog and enters "42" as the input text. It
                // answers No to a Yes/No group and OK to anything else, which is what the two
                // asserts below expect.
                f.Dtm.Dialog.FrameMessageBox = delegate(string caption, string text, MSGBOXTYPE type, MSGBOXBTNGROUP group, MSGBOXBTN button, object varDefault, out object result)
                {
                    shown.Add(caption + "|" + text + "|" + type + "|" + group + "|" + button + "|" + varDefault);
                    result = "42";
                    return group == MSGBOXBTNGROUP.eMBBG_YESNO ? MSGBOXBTN.eMBBTN_NO : MSGBOXBTN.eMBBTN_OK;
                };
                string progress = null;
                f.Dtm.Events.Progress += (title, percent, show) => progress = title + "|" + percent + "|" + show;
                ISDKUserInteraction ui = Sdk(f);
                Assert.Equal(enumSDKMessageBoxButton.enumBtnNo, ui.MessageBox("Page", "Apply?", enumSDKMessageBoxTypes.enumSDKMsgBox_Question,
                    enumSDKMessageBoxButtonGroup.enumSDKMsgBoxBtnGroup_YesNo, enumSDKMessageBoxButton.enumSDKMsgBoxBtn_Yes));
                object entered;
                Assert.Equal(enumSDKMessageBoxButton.enumBtnOk, ui.InputBox("Page", "Value?", enumSDKMessageBoxTypes.enumMbWarning,
                    enumSDKMessageBoxButtonGroup.enumSDKMsgBoxBtnGroup_OkCancel, enumSDKMessageBoxButton.enumSDKMsgBoxBtn_Cancel, "7", out entered));
                ui.ProgressBar("Page", "Reading", 30, true);
                // The message box's caption arrives as the device type and the input box's caption
                // as empty, never as "Page". Kinds, groups and default buttons map one-to-one onto
                // the frame's values, and only the input box passes a default ("7").
                Assert.Equal(new[] { DtmFixture.DeviceType + "|Apply?|eMB_QUESTION|eMBBG_YESNO|eMBBTN_YES|",
                    "|Value?|eMB_WARNING|eMBBG_OKCANCEL|eMBBTN_CANCEL|7" }, shown.ToArray());
                Assert.Equal("42", entered);
                Assert.Equal("Reading|30|True", progress);
            }
        }

        // A module asking for an online connection while the DTM is offline makes the DTM go
        // online (refused here by the licence check, which the status reports); online, the answer
        // comes at once.
        [Fact]
        public void OnlineRequestConnectsTheDtm()
        {
            using (var f = new DtmFixture())
            {
                ISDKOnlineRequest online = Sdk(f);
                var refused = new Async();
                // Offline, the request makes the DTM try to connect. The licence check refuses, so
                // the status ends with Result false and the fixture logs the refusal.
                online.RequestOnlineConnection("AlarmMainPage", true, refused);
                Assert.True(refused.Finished.WaitOne(20000));
                Assert.Equal(false, refused.Result);
                Assert.Contains(f.Messages, m => m.Contains("No licence"));

                // Once online, the request is answered before it returns, so Status is checked
                // without waiting on Finished.
                Assert.True(f.OnlineBehindLicenceCheck());
                var granted = new Async();
                online.RequestOnlineConnection("AlarmMainPage", true, granted);
                Assert.Equal(enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal, granted.Status);
                Assert.Equal(true, granted.Result);
            }
        }
    }
}
