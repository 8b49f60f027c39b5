/*
 * Carries the values of one write-index request and its error report in plain fields, each behind
 * a get/set property that stores and returns the value as given. A target is addressed by Index
 * and SubIndex, and the payload goes in RequestData. The class implements three SDKFFPROTOCOLLib
 * interfaces, so the same instance and the same fields are seen through whichever interface a
 * caller holds. Nothing is validated or derived, and no property depends on another, so setting
 * them in any order gives the same state.
 */
using System;

namespace PositionerHealth
{
    public class SDKFFFmsWriteIndexRequestObject : 
        SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest ,
        SDKFFPROTOCOLLib.ISDKFFFmsServiceError ,
        SDKFFPROTOCOLLib.ISDKFFFmsCommonError 
    {
        /// <summary>
        /// Left uninitialized, so ErrorType reads as the enum's default member, the one with
        /// underlying value 0, until it is assigned.
        /// </summary>
        private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
        private int _ErrorAdditionalCode = 0;
        private int _ErrorClass = 0;
        private uint _VfdHandle = 0;
        private int _ErrorCode = 0;
        /// <summary>
        /// Starts as a boxed int 0, not null, so a fresh object already reports some request data
        /// before the caller supplies the real payload.
        /// </summary>
        private object _requestData = 0;
        /// <summary>
        /// Unsigned, so negative sub-indexes cannot be stored; it starts at 0 and changes only
        /// through the SubIndex setter.
        /// </summary>
        private uint _SubIndex = 0;
        /// <summary>
        /// Backs ErrorAdditionalDesc; it starts as a non-null string, so reading the description
        /// before it is set does not give null.
        /// </summary>
        private string _ErrorAdditionalInformation = "";
        private uint _Index = 0;
        /// <summary>
        /// Independent of _Index: assigning ErrorOdIndex never touches Index, and the reverse also
        /// holds.
        /// </summary>
        private uint _ErrorOdIndex = 0;        

        public SDKFFFmsWriteIndexRequestObject()
        {
        }

        #region ISDKFFFmsWriteIndexRequest Members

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
                this._ErrorClass = value ;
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
        /// Accepts any object, including null, with no type check, so whatever reads it must cast
        /// to the type that was stored.
        /// </summary>
        public object RequestData
        {
            get
            {
                return this._requestData;
            }

            set
            {
                this._requestData = value;
            }
        }

        #endregion

        /// <summary>
        /// The read-index object has no counterpart to this property. Here it is stored beside
        /// Index, and the two are set separately.
        /// </summary>
        public uint SubIndex
        {
            get
            {
                return this._SubIndex;
            }
            set
            {
                this._SubIndex = value;
            }
        }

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
