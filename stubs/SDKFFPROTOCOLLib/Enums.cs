// Stand-in for the SDK COM type library SDKFFPROTOCOLLib (FF FMS requests): the enums that this project uses, used members only.
namespace SDKFFPROTOCOLLib
{
    public enum enumSDKFFFmsErrorType
    {
        enumSDKFFFmsErrorType_eNoError,
        enumSDKFFFmsErrorType_ePngServiceError,
        enumSDKFFFmsErrorType_eServiceConfirmError
    }

    public enum enumSDKFFFmsOdAccessSpecificationType
    {
        enumSDKFFFmsOdNormal
    }
}
