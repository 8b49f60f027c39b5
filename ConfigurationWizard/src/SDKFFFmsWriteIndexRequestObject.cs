/*
 * Holds the fields of an FMS write-by-index request as a plain property bag that implements
 * ISDKFFFmsWriteIndexRequest. It carries the object index and subindex, the VFD handle, the data
 * to write and a set of error details. Each property reads or writes only its own backing field,
 * with no validation or link between properties.
 */
using System;
using SDKFFPROTOCOLLib;

namespace ConfigurationWizard
{
    public class SDKFFFmsWriteIndexRequestObject : ISDKFFFmsWriteIndexRequest
    {
        private int _ErrorAdditionalCode = 0;
        private int _ErrorClass = 0;
        private uint _VfdHandle = 0;
        private int _ErrorCode = 0;
        /// <summary>
        /// Starts as a boxed integer 0 rather than null, so RequestData is non-null even before a
        /// caller supplies the data to write.
        /// </summary>
        private object _requestData = 0;
        /// <summary>
        /// Of the two classes shown, only the write request has a subindex, and it defaults to 0.
        /// </summary>
        private uint _SubIndex = 0;
        private string _ErrorAdditionalInformation = "";
        /// <summary>
        /// Has no initializer, so until it is set it holds the enum's zero value.
        /// </summary>
        private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
        private uint _Index = 0;
        private uint _ErrorOdIndex = 0;

        public SDKFFFmsWriteIndexRequestObject()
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

        /// <summary>
        /// Stores and returns the given object reference as is, with no type check or copy, so the
        /// caller decides what type the write data has.
        /// </summary>
        public object RequestData
        {
            get
            {
                return _requestData;
            }
            set
            {
                _requestData = value;
            }
        }

        public uint SubIndex
        {
            get
            {
                return _SubIndex;
            }
            set
            {
                _SubIndex = value;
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
