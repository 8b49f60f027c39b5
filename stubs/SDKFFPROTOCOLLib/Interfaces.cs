// Stand-in for the SDK COM type library SDKFFPROTOCOLLib (FF FMS requests): the interfaces that this project uses, implemented members only.
namespace SDKFFPROTOCOLLib
{
    public interface ISDKFFFmsCommonError
    {
        uint VfdHandle { get; set; }
        enumSDKFFFmsErrorType ErrorType { get; set; }
    }

    public interface ISDKFFFmsServiceError : ISDKFFFmsCommonError
    {
        int ErrorClass { get; set; }
        int ErrorCode { get; set; }
        int ErrorAdditionalCode { get; set; }
        string ErrorAdditionalDesc { get; set; }
        uint ErrorOdIndex { get; set; }
    }

    // a request carries its service error; the configuration wizard's request objects name only the request interface
    public interface ISDKFFFmsReadIndexRequest : ISDKFFFmsServiceError
    {
        uint Index { get; set; }
        object ReplyData { get; set; }
    }

    public interface ISDKFFFmsReadSubIndexRequest : ISDKFFFmsReadIndexRequest
    {
        uint SubIndex { get; set; }
    }

    public interface ISDKFFFmsWriteIndexRequest : ISDKFFFmsServiceError
    {
        uint Index { get; set; }
        object RequestData { get; set; }
    }

    public interface ISDKFFFmsWriteSubIndexRequest : ISDKFFFmsWriteIndexRequest
    {
        uint SubIndex { get; set; }
    }
}
