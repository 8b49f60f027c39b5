/*
 * Holds the inputs and outcome of four FMS index operations as plain property bags that implement
 * SDKFFPROTOCOLLib interfaces: read by index, read by index and subindex, write by index, and
 * write by index and subindex. Each class stores a VFD handle and an index as inputs. It also has
 * a data slot, ReplyData for reads and RequestData for writes, and the error fields from
 * ISDKFFFmsServiceError and ISDKFFFmsCommonError. No member checks, converts or links values, and
 * every getter returns what its setter last stored, so any order or consistency between fields is
 * up to the code that fills and reads these objects. The classes share no base type, so a change
 * to the common error fields has to be repeated in all four.
 */
namespace LicenseUpgrade
{
    using System;

    /// <summary>
    /// Read-by-index variant. Callers set VfdHandle and Index, and ReplyData together with the
    /// error fields carry the result. An instance can be passed wherever any of its three
    /// interfaces is expected.
    /// </summary>
    public class SDKFFFmsReadIndexRequestObject : SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest, SDKFFPROTOCOLLib.ISDKFFFmsServiceError, SDKFFPROTOCOLLib.ISDKFFFmsCommonError
    {
        private int _ErrorAdditionalCode = 0;
        private int _ErrorClass = 0;
        /// <summary>
        /// Has no initializer, so it holds the enum's default, numeric zero, until ErrorType is
        /// assigned.
        /// </summary>
        private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
        private uint _Index = 0;
        private uint _ErrorOdIndex = 0;
        private uint _VfdHandle = 0;
        private int _ErrorCode = 0;
        /// <summary>
        /// Starts as a boxed int 0 rather than null, so reading ReplyData before anything is stored
        /// yields that boxed zero. A null check alone cannot tell an unset reply from a filled one.
        /// </summary>
        private object _ReplyData = 0;
        /// <summary>
        /// Starts as an empty string, not null, and is exposed through ErrorAdditionalDesc, whose
        /// name differs from this field's.
        /// </summary>
        private string _ErrorAdditionalInformation = "";

        /// <summary>
        /// Like every property in these classes, the setter stores the value as given with no range
        /// check, so negative codes are kept unchanged.
        /// </summary>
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

        /// <summary>
        /// Kept as a plain uint. Zero is both the initial value and a value the setter accepts, so
        /// a zero handle alone does not show whether it was ever assigned.
        /// </summary>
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
        /// Typed as object, so any value, including null, is accepted and stored without a type
        /// check.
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

        /// <summary>
        /// Backed by _ErrorAdditionalInformation. Assigning null replaces the empty-string default,
        /// so readers cannot assume a non-null result once a setter has run.
        /// </summary>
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

        /// <summary>
        /// As a uint it accepts 0 through 4294967295. A signed value from a caller must be
        /// converted before it can be assigned.
        /// </summary>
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

        /// <summary>
        /// Held apart from Index, so the index a request targets and the one recorded with an error
        /// can differ. Neither setter updates the other.
        /// </summary>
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

    /// <summary>
    /// Read-by-subindex variant. It also implements ISDKFFFmsReadIndexRequest, so the same object
    /// can serve as a plain index read, with Index shared by both views and SubIndex added on top.
    /// </summary>
    public class SDKFFFmsReadSubIndexRequestObject : SDKFFPROTOCOLLib.ISDKFFFmsReadSubIndexRequest, SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest, SDKFFPROTOCOLLib.ISDKFFFmsServiceError, SDKFFPROTOCOLLib.ISDKFFFmsCommonError
    {
        private int _ErrorAdditionalCode = 0;
        private int _ErrorClass = 0;
        private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
        private uint _Index = 0;
        private uint _ErrorOdIndex = 0;
        private uint _VfdHandle = 0;
        private int _ErrorCode = 0;
        /// <summary>
        /// Same boxed-zero start as in the read-by-index class, so an unset reply is not null here
        /// either.
        /// </summary>
        private object _ReplyData = 0;
        /// <summary>
        /// Zero until set. Because zero is also a storable value, an unassigned subindex looks the
        /// same as subindex 0.
        /// </summary>
        private uint _SubIndex = 0;
        private string _ErrorAdditionalInformation = "";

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

        /// <summary>
        /// Stored and returned unchanged. No member combines it with Index, so each of the two is
        /// assigned on its own.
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

    /// <summary>
    /// Write-by-index variant. It carries outgoing data in RequestData instead of a reply slot,
    /// while its error fields have the same shape as in the read classes.
    /// </summary>
    public class SDKFFFmsWriteIndexRequestObject : SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest, SDKFFPROTOCOLLib.ISDKFFFmsServiceError, SDKFFPROTOCOLLib.ISDKFFFmsCommonError
    {
        private int _ErrorAdditionalCode = 0;
        private int _ErrorClass = 0;
        private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
        private uint _Index = 0;
        private uint _ErrorOdIndex = 0;
        private uint _VfdHandle = 0;
        private int _ErrorCode = 0;
        /// <summary>
        /// Starts as a boxed int 0, so RequestData is non-null before assignment, and a write
        /// object built without setting it still carries that zero object.
        /// </summary>
        private object _requestData = 0;
        private string _ErrorAdditionalInformation = "";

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
        /// Whatever object is stored here is handed back as it was stored. No conversion to another
        /// format happens in this class.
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

    /// <summary>
    /// Write-by-subindex variant. By also implementing ISDKFFFmsWriteIndexRequest it can serve as a
    /// plain index write, with Index and RequestData shared by both interface views.
    /// </summary>
    public class SDKFFFmsWriteSubIndexRequestObject : SDKFFPROTOCOLLib.ISDKFFFmsWriteSubIndexRequest, SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest, SDKFFPROTOCOLLib.ISDKFFFmsServiceError, SDKFFPROTOCOLLib.ISDKFFFmsCommonError
    {
        private int _ErrorAdditionalCode = 0;
        private int _ErrorClass = 0;
        private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
        private uint _Index = 0;
        private uint _ErrorOdIndex = 0;
        private uint _VfdHandle = 0;
        private int _ErrorCode = 0;
        /// <summary>
        /// Same boxed-zero default as in the write-by-index class.
        /// </summary>
        private object _requestData = 0;
        /// <summary>
        /// Zero by default, which cannot be told apart from an explicitly assigned subindex 0.
        /// </summary>
        private uint _SubIndex = 0;
        private string _ErrorAdditionalInformation = "";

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

        /// <summary>
        /// Only this class and the read-by-subindex class carry a SubIndex. Code that reaches the
        /// object only through ISDKFFFmsWriteIndexRequest does not see it.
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

        /// <summary>
        /// The property name differs from its backing field _ErrorAdditionalInformation, as in the
        /// other three classes.
        /// </summary>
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

        /// <summary>
        /// As in the other classes, kept apart from Index, and no member here assigns it.
        /// </summary>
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
