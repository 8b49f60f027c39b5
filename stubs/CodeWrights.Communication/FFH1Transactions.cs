// Stands in for: CodeWrights.Communication.FFH1, the framework's FF H1 transactions (SM identify,
// FMS initiate, FMS read / write by index and sub-index), its FF H1 XML converter and
// bus information. Each transaction runs against the FF H1 device stand-in (FFH1Device).
using System.Collections.Generic;
using FFH1;

namespace CodeWrights.Communication.FFH1
{
    public enum FF_REASON_CODE { OK, NO_RESPONSE }

    public enum FF_CONNECT_OPTION { ConnectAlways }

    public class FFH1BusInformation
    {
    }

    public class CWFFH1CommXmlConverter : CWCommXmlConverter
    {
        internal const string ProtocolName = "FF_H1";

        public override string SDKProtocolName { get { return ProtocolName; } }
    }

    public class CWFFH1SmIdentifyResponseEntry
    {
        public string PDTag { get; internal set; }
        public string DevId { get; internal set; }
    }

    /// <summary>SM identify of the device at a node address (0: every device of the link).</summary>
    public class CWFFH1SmIdentifyTransaction : BaseTransactionInfo
    {
        private readonly List<CWFFH1SmIdentifyResponseEntry> _entries = new List<CWFFH1SmIdentifyResponseEntry>();

        public CWFFH1SmIdentifyTransaction(ushort linkId, ushort nodeId, int timeout)
        {
            NodeId = nodeId;
            ReasonCode = FF_REASON_CODE.NO_RESPONSE;
        }

        public ushort NodeId { get; private set; }
        public FF_REASON_CODE ReasonCode { get; private set; }
        public List<CWFFH1SmIdentifyResponseEntry> ResponseEntries { get { return _entries; } }

        internal override void Perform(FFH1Device device)
        {
            string pdTag, devId;
            if (device.Identify(NodeId, out pdTag, out devId))
            {
                _entries.Add(new CWFFH1SmIdentifyResponseEntry { PDTag = pdTag, DevId = devId });
                ReasonCode = FF_REASON_CODE.OK;
                CommError = COMMUNICATION_ERROR.COMMUNICATION_ERROR_NOERROR;
                TransactionSuccessful = true;
            }
            else
            {
                ReasonCode = FF_REASON_CODE.NO_RESPONSE;
                CommError = COMMUNICATION_ERROR.COMMUNICATION_ERROR_NORESPONSE;
                TransactionSuccessful = false;
            }
        }
    }

    /// <summary>An FMS service: its answer is success, or an error class, code and description.</summary>
    public abstract class CWFFH1FmsTransaction : BaseTransactionInfo
    {
        public int ErrorClass { get; private set; }
        public int ErrorCode { get; private set; }
        /// <summary>Text of the error; null on success.</summary>
        public string AdditionalDescription { get; private set; }

        protected void SetAnswer(FmsError error)
        {
            CommError = COMMUNICATION_ERROR.COMMUNICATION_ERROR_NOERROR;
            TransactionSuccessful = error == null;
            ErrorClass = error == null ? 0 : error.ErrorClass;
            ErrorCode = error == null ? 0 : error.ErrorCode;
            AdditionalDescription = error == null ? null : error.Description;
        }
    }

    /// <summary>FMS initiate of a connection to the VFD of the device with the PD tag, at a node address.</summary>
    public class CWFFH1FmsInitiateTransaction : CWFFH1FmsTransaction
    {
        public CWFFH1FmsInitiateTransaction(FF_CONNECT_OPTION option, string pdTag, ushort linkId, ushort nodeAddress, int timeout, string vfdTag)
        {
            PDTag = pdTag;
            NodeAddress = nodeAddress;
            VfdTag = vfdTag;
        }

        public string PDTag { get; private set; }
        public ushort NodeAddress { get; private set; }
        public string VfdTag { get; private set; }

        internal override void Perform(FFH1Device device)
        {
            string pdTag, devId;
            if (!device.Identify(NodeAddress, out pdTag, out devId))
            {
                CommError = COMMUNICATION_ERROR.COMMUNICATION_ERROR_NORESPONSE;
                TransactionSuccessful = false;
                return;
            }
            SetAnswer(device.Initiate(PDTag, VfdTag));
        }
    }

    /// <summary>FMS read of an index (sub-index 0: the whole object) or of one element.</summary>
    public class CWFFH1FmsReadTransaction : CWFFH1FmsTransaction
    {
        public CWFFH1FmsReadTransaction(uint index, uint subIndex)
        {
            Index = index;
            SubIndex = subIndex;
        }

        public uint Index { get; private set; }
        public uint SubIndex { get; private set; }
        /// <summary>The bytes read; null when the read failed.</summary>
        public byte[] Data { get; private set; }

        internal override void Perform(FFH1Device device)
        {
            byte[] data;
            SetAnswer(device.Read(Index, SubIndex, out data));
            Data = data;
        }
    }

    /// <summary>FMS write of an index (sub-index 0: the whole object) or of one element.</summary>
    public class CWFFH1FmsWriteTransaction : CWFFH1FmsTransaction
    {
        public CWFFH1FmsWriteTransaction(uint index, uint subIndex, byte[] data)
        {
            Index = index;
            SubIndex = subIndex;
            Data = data;
        }

        public uint Index { get; private set; }
        public uint SubIndex { get; private set; }
        public byte[] Data { get; private set; }

        internal override void Perform(FFH1Device device)
        {
            SetAnswer(device.Write(Index, SubIndex, Data));
        }
    }
}
