using System;
using SDKFFPROTOCOLLib;

namespace DeviceDriver.SDKFFProtocolLib
{
    /// <summary>
    /// The service error that the FF protocol fills in on a failed request; no error as long as
    /// ErrorType is eNoError.
    /// </summary>
    public class CSDKFFFmsServiceError : ISDKFFFmsServiceError
    {
        public uint VfdHandle { get; set; }
        public enumSDKFFFmsErrorType ErrorType { get; set; }
        public int ErrorClass { get; set; }
        public int ErrorCode { get; set; }
        public int ErrorAdditionalCode { get; set; }
        public string ErrorAdditionalDesc { get; set; }
        public uint ErrorOdIndex { get; set; }
    }

    /// <summary>
    /// FMS read of a whole index; the reply arrives in ReplyData.
    /// </summary>
    public class CSDKFFFmsReadIndexRequest : CSDKFFFmsServiceError, ISDKFFFmsReadIndexRequest
    {
        public uint Index { get; set; }
        public object ReplyData { get; set; }

        /// <summary>
        /// The reply as bytes, null when none arrived.
        /// </summary>
        internal byte[] ReplyDataByteArray { get { return ReplyData as byte[]; } }
    }

    public class CSDKFFFmsReadSubIndexRequest : CSDKFFFmsReadIndexRequest, ISDKFFFmsReadSubIndexRequest
    {
        public uint SubIndex { get; set; }
    }

    /// <summary>
    /// FMS write of a whole index with the bytes of RequestData.
    /// </summary>
    public class CSDKFFFmsWriteIndexRequest : CSDKFFFmsServiceError, ISDKFFFmsWriteIndexRequest
    {
        public uint Index { get; set; }
        public object RequestData { get; set; }
    }

    public class CSDKFFFmsWriteSubIndexRequest : CSDKFFFmsWriteIndexRequest, ISDKFFFmsWriteSubIndexRequest
    {
        public uint SubIndex { get; set; }
    }

    /// <summary>
    /// FMS get-OD of one index: its object description arrives in ReplyData.
    /// </summary>
    public class CSDKFFmsGetODRequest : CSDKFFFmsServiceError
    {
        public uint Index { get; set; }
        public bool AllAttributes { get; set; }
        public bool StartFlag { get; set; }
        public enumSDKFFFmsOdAccessSpecificationType Type { get; set; }
        public object ReplyData { get; set; }
    }
}
