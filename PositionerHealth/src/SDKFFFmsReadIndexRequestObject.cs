/*
 * Holds the values of one read-index request and its error report as plain fields. Each field is
 * exposed through a get/set property that stores and returns the value unchanged, with no checks
 * or conversion. The class implements three SDKFFPROTOCOLLib interfaces, so one instance can be
 * passed wherever any of them is expected, and every view reads the same fields. No property
 * depends on another, so they may be set and read in any order.
 */
using System;

namespace PositionerHealth
{
    public class SDKFFFmsReadIndexRequestObject :
        SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest,
        SDKFFPROTOCOLLib.ISDKFFFmsServiceError,
        SDKFFPROTOCOLLib.ISDKFFFmsCommonError
    {
        /// <summary>
        /// Not initialized, so it starts at the enum's default, the member whose underlying value
        /// is 0, until ErrorType is set.
        /// </summary>
        private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
        private int _ErrorAdditionalCode = 0;
        private int _ErrorClass = 0;
        private uint _VfdHandle = 0;
        private int _ErrorCode = 0;
        /// <summary>
        /// Starts as a boxed int 0 rather than null, so a reader that checks only for null sees a
        /// value before any reply is stored.
        /// </summary>
        private object _ReplyData = 0;
        /// <summary>
        /// Backs ErrorAdditionalDesc and starts as a non-null string, so reading the property
        /// before any set never returns null.
        /// </summary>
        private string _ErrorAdditionalInformation = "";
        private uint _Index = 0;
        /// <summary>
        /// Kept apart from _Index, so the two indexes can hold different values, and setting one
        /// leaves the other as it was.
        /// </summary>
        private uint _ErrorOdIndex = 0;        

        public SDKFFFmsReadIndexRequestObject()
        {

        }

        #region ISDKFFFmsReadIndexRequest Members

        public int ErrorAdditionalCode
        {
            get
            {
                return this._ErrorAdditionalCode;
            }
            set
            {
                this._ErrorAdditionalCode = value;
            }
        }

        public int ErrorClass
        {
            get
            {
                return this._ErrorClass;
            }
            set
            {
                this._ErrorClass = value;
            }
        }

        public uint VfdHandle
        {
            get
            {
                return this._VfdHandle;
            }
            set
            {
                this._VfdHandle = value;
            }
        }

        #endregion

        #region ISDKFFFmsServiceError Members

        public SDKFFPROTOCOLLib.enumSDKFFFmsErrorType ErrorType
        {
            get
            {
                return this._ErrorType;
            }
            set
            {
                this._ErrorType = value;
            }
        }
        #endregion

        #region ISDKFFFmsCommonError Members

        public int ErrorCode
        {
            get
            {
                return this._ErrorCode;
            }
            set
            {
                this._ErrorCode = value;
            }
        }


        /// <summary>
        /// Typed as object, so it accepts any value, including null; a caller must know the runtime
        /// type stored here to cast it back.
        /// </summary>
        public object ReplyData
        {
            get
            {
                return this._ReplyData;
            }
            set
            {
                this._ReplyData = value;
            }
        }

        #endregion

        public string ErrorAdditionalDesc
        {
            get
            {
                return this._ErrorAdditionalInformation;
            }
            set
            {
                this._ErrorAdditionalInformation = value;
            }
        }

        public uint Index
        {
            get
            {
                return this._Index;
            }
            set
            {
                this._Index = value;
            }
        }

        public uint ErrorOdIndex
        {
            get
            {
                return this._ErrorOdIndex;
            }
            set
            {
                this._ErrorOdIndex = value;
            }
        }
    }
}
