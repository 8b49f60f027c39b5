using System.IO;
using System.Threading;
using CodeWrights.BaseDefinitions;
using CodeWrights.Communication;
using CodeWrights.Communication.FFH1;
using DDFDTFrameWork;
using Xunit;

namespace Tests
{
    // The DTM's jobs through DDFDTFrameWorkMain, on the device stand-in.
    public class DtmTests
    {
        // The information lists the device type of the DT folder and writes it to Devices.dfo.
        [Fact]
        public void InformationWritesDeviceList()
        {
            var dtm = new DDFDTFrameWorkMain();
            string dfo = Path.Combine(dtm.DtmDataPath, "Devices.dfo");
            File.Delete(dfo);
            string shortFolder = Directory.CreateDirectory(Path.Combine(dtm.DtmDataPath, "X")).FullName; // shorter than "DT"
            try
            {
                Assert.Contains("name=\"" + DtmFixture.DeviceType + "\"", dtm.GetInformation());
            }
            finally
            {
                Directory.Delete(shortFolder);
            }
            Assert.Contains("name=\"" + DtmFixture.DeviceType + "\" assembly=\"DTDeviceDriver.dll\"", File.ReadAllText(dfo));
        }

        // A new instance loads the driver; its saved data loads again into another DTM.
        [Fact]
        public void NewInstanceLoadsDriverAndItsSavedDataLoadsAgain()
        {
            using (var f = new DtmFixture())
            {
                Assert.Equal("DeviceDriver.CDeviceDriver", f.Driver.GetType().FullName);
                var loaded = new DDFDTFrameWorkMain();
                Assert.True(loaded.Load(f.Dtm.Save()));
                Assert.NotNull(loaded.DeviceDriver);
                Assert.Equal(f.Dtm.InstanceId, loaded.InstanceId);
                Assert.Equal(FDT_STATE.FDT_STATE_OFFLINE, loaded.CurrentState);
                loaded.Release();
            }
        }

        // The framework's licence client refuses: the DTM stays offline and says why, and a
        // request of the offline DTM ends not connected without reaching the device.
        [Fact]
        public void LicenceRefusedDtmStaysOffline()
        {
            using (var f = new DtmFixture())
            {
                Assert.False(f.Dtm.Connect());
                Assert.Equal(FDT_STATE.FDT_STATE_OFFLINE, f.Dtm.CurrentState);
                Assert.Contains(f.Messages, m => m.Contains("No licence"));
                var queue = new TransactionQueue();
                var write = new CWFFH1FmsWriteTransaction(2019, 0, new byte[] { 0x12 });
                queue.Enqueue(write);
                f.Dtm.CommModule.TransactionManager.ExecuteTransactions(TRANSACTION_TYPE.TRANSACTIONBLOCKTYPE_STANDARD, queue, f.Dtm.CommModule);
                Assert.Equal(COMMUNICATION_ERROR.COMMUNICATION_ERROR_NOTCONNECTED, write.CommError);
                byte[] data;
                f.Device.Read(2019, 0, out data);
                Assert.NotEqual(0x12, data[0]);
            }
        }

        // Behind the licence check (the validation the framework runs after a granted
        // licence): the identify at the node address finds the device stand-in, the new instance
        // (no PD tag yet) takes its PD tag, and the initiate to that tag is accepted.
        [Fact]
        public void ValidationIdentifiesByPDTagAndInitiates()
        {
            using (var f = new DtmFixture())
            {
                Assert.True(f.Dtm.CommModule.Validate());
                Assert.Equal("FV-101", f.Value("__DDC_ADDONS.0.PD_TAG", Types.eOnOfflineIdx.Offline).Trim());
            }
        }

        // An initiate to a PD tag the device does not have is refused, and the DTM says so.
        [Fact]
        public void InitiateToWrongPDTagIsRefused()
        {
            using (var f = new DtmFixture())
            {
                var queue = new TransactionQueue();
                queue.Enqueue(new CWFFH1FmsInitiateTransaction(FF_CONNECT_OPTION.ConnectAlways, "FV-999", 0, 20, 0, ""));
                TransactionBlock block = f.Dtm.CommModule.TransactionManager.ExecuteTransactions(
                    TRANSACTION_TYPE.TRANSACTIONBLOCKTYPE_VALIDATION, queue, f.Dtm.CommModule);
                Assert.Equal(BLOCK_RESULT.BlockError, block.BlockResult);
                Assert.Contains(f.Messages, m => m.Contains("could not be established"));
            }
        }

        // Behind the licence check (the comm module's upload that the framework starts when
        // online): the driver reads the device's values.
        [Fact]
        public void UploadReadsDeviceValuesIntoDriver()
        {
            using (var f = new DtmFixture())
            {
                const string mask = "XDTB_MAIN.0.POSITIONER_MASKING"; // FMS index 2019
                byte[] shipped;
                new FFH1.FFH1Device().Read(2019, 0, out shipped);
                Assert.NotEqual(shipped[0].ToString(), f.Value(mask, Types.eOnOfflineIdx.Offline));
                var finished = new ManualResetEvent(false);
                bool ok = false;
                f.Dtm.Events.UploadFinished += (id, b) => { ok = b; finished.Set(); };
                Assert.True(f.OnlineBehindLicenceCheck());
                Assert.True(f.Dtm.CommModule.RequestUpload("up"));
                Assert.True(finished.WaitOne(60000) && ok);
                Assert.Equal(shipped[0].ToString(), f.Value(mask, Types.eOnOfflineIdx.Offline));
            }
        }

        // Print online of the offline DTM (licence refused): the upload's reads end not
        // connected, so the DTM reports the failed upload and the function ends unsuccessful.
        [Fact]
        public void PrintOnlineOfOfflineDtmReportsFailedUpload()
        {
            using (var f = new DtmFixture())
            {
                var finished = new ManualResetEvent(false);
                bool ok = true;
                f.Dtm.Events.InvokedFunctionFinished += (id, b) => { ok = b; finished.Set(); };
                Assert.True(f.Dtm.InvokeFunctionRequest("print", 7004, ""));
                Assert.True(finished.WaitOne(30000));
                Assert.False(ok);
                Assert.Contains(f.Messages, m => m == "Error while uploading data from device");
            }
        }

        // The offline documentation is the menu tree of the offline parameterization.
        [Fact]
        public void OfflineDocumentationReturnsDocument()
        {
            using (var f = new DtmFixture())
            {
                string doc = f.Dtm.GetDocumentation(4, "");
                Assert.StartsWith("<DtmDocumentation device=\"" + DtmFixture.DeviceType + "\" module=\"standardModuleOffline\"", doc);
                Assert.Contains("<Menu id=\"ADD_MENUS_BLOCK.0.ALARMMENU\"", doc);
            }
        }

        // Print offline asks the frame to print function 4 and finishes; About is its own GUI.
        [Fact]
        public void PrintOfflineAndAbout()
        {
            using (var f = new DtmFixture())
            {
                int printed = 0;
                bool finished = false;
                f.Dtm.Events.Print += id => printed = id;
                f.Dtm.Events.InvokedFunctionFinished += (id, b) => finished = b;
                Assert.True(f.Dtm.InvokeFunctionRequest("print", 7003, ""));
                Assert.Equal(4, printed);
                Assert.True(finished);
                Assert.Equal("CWGC7SIMPLE.CWGC7SimpleCtrl.1", f.Dtm.GetActiveXProgId(LocalDefinitions.ABoutBox_FunctionID, ""));
            }
        }
    }
}
