/*
 * Holds the fields of an FMS read-by-index request as a plain property bag that implements
 * ISDKFFFmsReadIndexRequest: the object index, the VFD handle, the reply data and a set of error
 * details. Each property reads or writes only its own backing field, with no validation,
 * conversion or link between properties.
 */
using System;
using SDKFFPROTOCOLLib;

namespace ConfigurationWizard
{
    public class SDKFFFmsReadIndexRequestObject : ISDKFFFmsReadIndexRequest
    {
        private int _ErrorAdditionalCode = 0;
        private int _ErrorClass = 0;
        private uint _VfdHandle = 0;
        private int _ErrorCode = 0;
        /// <summary>
        /// Starts as a boxed integer 0 rather than null, so a caller that tests ReplyData for null
        /// before any reply is stored gets a non-null value.
        /// </summary>
        private object _ReplyData = 0;
        private string _ErrorAdditionalInformation = "";
        /// <summary>
        /// Has no initializer, so until it is set it holds the enum's zero value.
        /// </summary>
        private enumSDKFFFmsErrorType _ErrorType;
        private uint _Index = 0;
        private uint _ErrorOdIndex = 0;

        public SDKFFFmsReadIndexRequestObject()
        {
        }

        public int ErrorAdditionalCode
        {
            get { return _ErrorAdditionalCode; }
            set { _ErrorAdditionalCode = value; }
        }

        public int ErrorClass
        {
            get { return _ErrorClass; }
            set { _ErrorClass = value; }
        }

        public uint VfdHandle
        {
            get { return _VfdHandle; }
            set { _VfdHandle = value; }
        }

        public enumSDKFFFmsErrorType ErrorType
        {
            get { return _ErrorType; }
            set { _ErrorType = value; }
        }
        public int ErrorCode
        {
            get
            {
                return _ErrorCode;
            }
            set
            {
                _ErrorCode = value;
            }
        }

        public object ReplyData
        {
            get
            {
                return _ReplyData;
            }
            set
            {
                _ReplyData = value;
            }
        }

        /// <summary>
        /// The property name differs from its backing field, but both refer to the same stored
        /// text.
        /// </summary>
        public string ErrorAdditionalDesc
        {
            get
            {
                return _ErrorAdditionalInformation;
            }
            set
            {
                _ErrorAdditionalInformation = value;
            }
        }

        public uint Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        public uint ErrorOdIndex
        {
            get { return _ErrorOdIndex; }
            set { _ErrorOdIndex = value; }
        }
    }
}
