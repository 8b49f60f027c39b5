/*
 * Holds one Foundation Fieldbus FMS read-by-index request and its outcome in one object that
 * implements the SDK's request, service-error and common-error interfaces. Each property is a
 * plain get and set over a field, with no checks. AsyncStatus passes this object to the page's
 * updatedVariable only when its exact runtime type is this class, so a subclass would not be
 * passed.
 */
namespace ValveSightModules
{
public class SDKFFFmsReadIndexRequestObject : SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest, SDKFFPROTOCOLLib.ISDKFFFmsServiceError, SDKFFPROTOCOLLib.ISDKFFFmsCommonError
{
	/// <summary>
	/// _ErrorType has no initializer, so it starts at the enum's zero value.
	/// </summary>
	private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
	private int _ErrorAdditionalCode = 0;
	private int _ErrorClass = 0;
	private uint _VfdHandle = 0;
	private int _ErrorCode = 0;
	/// <summary>
	/// ReplyData starts as a boxed integer 0 rather than null, so a null check cannot show that no
	/// reply has arrived.
	/// </summary>
	private object _ReplyData = 0;
	private string _ErrorAdditionalInformation = "";
	private uint _Index = 0;
	private uint _ErrorOdIndex = 0;

		#region Implementation of ISDKFFFmsServiceError

	public int ErrorAdditionalCode{
		get{
			return _ErrorAdditionalCode;
		}
		set{
			_ErrorAdditionalCode = value;
		}
	}
	public int ErrorClass{
		get{
			return _ErrorClass;
		}
		set{
			_ErrorClass = value;
		}
	}
	#endregion

		#region Implementation of ISDKFFFmsCommonError
	public uint VfdHandle{
		get{
			return _VfdHandle;
		}
		set{
			_VfdHandle = value;
		}
	}

		#endregion
	public SDKFFPROTOCOLLib.enumSDKFFFmsErrorType ErrorType {
		get{
			return _ErrorType;
		}
		set{
			_ErrorType = value;
		}
	}
	public int ErrorCode{
		get{
			return _ErrorCode;
		}
		set{
			_ErrorCode = value;
		}
	}
	public object ReplyData{
		get{
			return _ReplyData;
		}
		set{
			_ReplyData = value;
		}
	}
	public string ErrorAdditionalDesc{
		get{
			return _ErrorAdditionalInformation;
		}
		set{
			_ErrorAdditionalInformation = value;
		}
	}
	public uint Index {
		get{
			return _Index;
		}
		set{
			_Index = value;
		}
	}
	public uint ErrorOdIndex{
		get{
			return _ErrorOdIndex;
		}
		set{
			_ErrorOdIndex = value;
		}		
	}
}
}
