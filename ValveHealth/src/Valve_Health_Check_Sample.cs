/*
 * Defines the callback and request objects passed to the SDK for asynchronous index reads and
 * writes. AsyncStatus stores the result, worker data, owner data and error text of one
 * asynchronous call. When its Status is set to the normal-finish value and its owner data is
 * exactly a SDKFFFmsReadIndexRequestObject, it passes that request and the worker data to the
 * parent's updatedVariable. The two request classes only store the index, handle, data and error
 * fields that the SDK interfaces expose.
 */
namespace ValveHealth
{
	using System;

	public class AsyncStatus : SDKTYPELIBLib.ISDKAsyncStatus
	{
		/// <summary>
		/// Receives the completion callback. It is set only in the constructor, and if it is null,
		/// status changes are stored without any callback.
		/// </summary>
		ValveHealth _parent;

		public AsyncStatus(ValveHealth parent)
		{
			this._parent = parent;
		}

		private System.Object _result = null;

		private System.Object _workerData = null;

		/// <summary>
		/// The request this status belongs to. Only the Status setter inspects it, to decide
		/// whether to raise the callback.
		/// </summary>
		private System.Object _ownerData = null;
		
		private string _strErrorInformation = "";

		/// <summary>
		/// Starts as the abnormal-finish value, so a status the SDK never updates reads as failed
		/// rather than succeeded.
		/// </summary>
		private SDKTYPELIBLib.enumSDKAsyncStatus _Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal;

		public System.Object WorkerData
		{
			get
			{
				return this._workerData;
			}
			set
			{
				this._workerData = value;
			}
		}

		public System.Object Result
		{
			get
			{
				return this._result;
			}
			set
			{
				this._result = value;
			}
		}

		public System.Object OwnerData
		{
			get
			{
				return this._ownerData;
			}
			set
			{
				this._ownerData = value;
			}
		}

   		public string ErrorInformation
		{
			get
			{
				return this._strErrorInformation;
			}
			set
			{
				this._strErrorInformation = value;
			}
		}

		public SDKTYPELIBLib.enumSDKAsyncStatus Status
		{
			set 
			{
				this._Status = value;
				
				// Only the normal-finish value triggers the callback. Setting it twice calls
				// updatedVariable twice, and every other value is only stored.
				if(SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal == value)
				{
					// The exact type comparison means a subclass of the read request, or any write
					// request, never reaches the callback.
					if(null != _parent && null != _ownerData && _ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
					{
						try
						{//requests completed
							// _Status is already assigned, so updatedVariable sees the finished
							// status. The empty catch keeps any exception from the callback from
							// leaving the setter.
							_parent.updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);
						}
						catch{}
					}
				}
			}
			get
			{
				return this._Status;
			}
		}
	}

	public class SDKFFFmsReadIndexRequestObject : SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest, SDKFFPROTOCOLLib.ISDKFFFmsServiceError, SDKFFPROTOCOLLib.ISDKFFFmsCommonError
	{
		/// <summary>
		/// Has no initializer, so it holds the enum's zero value until the SDK sets it.
		/// </summary>
		private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
	
		private System.Int32 _ErrorAdditionalCode = 0;
		private System.Int32 _ErrorClass = 0;
		private System.UInt32 _VfdHandle = 0;
		private System.Int32 _ErrorCode = 0;
		/// <summary>
		/// Starts as a boxed integer 0 rather than null, so a null check cannot tell that no reply
		/// has arrived.
		/// </summary>
		private System.Object _ReplyData = 0;
		private System.String _ErrorAdditionalInformation = "";
		private System.UInt32 _Index = 0;
		private System.UInt32 _ErrorOdIndex = 0;

		public SDKFFFmsReadIndexRequestObject()
		{
		}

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
		/// Backed by _ErrorAdditionalInformation, which starts as an empty string.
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
	/// Mirrors the read request, with RequestData carrying the outgoing value instead of ReplyData.
	/// AsyncStatus never forwards this type to the parent.
	/// </summary>
	public class SDKFFFmsWriteIndexRequestObject : SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest, SDKFFPROTOCOLLib.ISDKFFFmsServiceError, SDKFFPROTOCOLLib.ISDKFFFmsCommonError
	{
		private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
	
		private System.Int32 _ErrorAdditionalCode = 0;
		private System.Int32 _ErrorClass = 0;
		private System.UInt32 _VfdHandle = 0;
		private System.Int32 _ErrorCode = 0;
		/// <summary>
		/// Starts as a boxed integer 0, so a request written without setting RequestData carries
		/// that value.
		/// </summary>
		private System.Object _requestData = 0;
		private System.String _ErrorAdditionalInformation = "";
		private System.UInt32 _Index = 0;
		private System.UInt32 _ErrorOdIndex = 0;

		public SDKFFFmsWriteIndexRequestObject()
		{
		}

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
