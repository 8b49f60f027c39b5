// Stand-in for the SDK COM type library SDKTYPELIBLib: the enums that this project uses, used members only.
namespace SDKTYPELIBLib
{
    public enum enumSDKAccessType
    {
        enumSDKAccessOnline
    }

    public enum enumSDKAsyncStatus
    {
        enumSDKAsyncStatus_eStatusIdle,
        // the request is handed on and waits for the service to finish
        ASYNCSTAT_WAIT_FOR_SERVICE,
        enumSDKAsyncStatus_eStatusRunRequestBreak,
        enumSDKAsyncStatus_eStatusRunFinishedNormal,
        enumSDKAsyncStatus_eStatusRunFinishedAbnormal,
        enumSDKAsyncStatus_eStatusRunFinishedBreak,
        enumSDKAsyncStatus_eStatusNotCompletedExternBreak
    }

    public enum enumSDKConnectionState
    {
        enumSDKConnectionStateOffline,
        enumSDKConnectionStateOnline,
        enumSDKConnectionStateDisconnecting
    }

    public enum enumSDKQueryDisconnectResult
    {
        memoQueryDisconnectOkNotSave,
        enumQueryDeny
    }

    public enum enumSDKStdAttributeObserver
    {
        memoStdAttributeObserverValue,
        memoStdAttributeObserverValidValues
    }

    public enum enumSDKMessageBoxTypes
    {
        enumMbError,
        enumMbWarning,
        enumSDKMsgBox_Information,
        enumSDKMsgBox_Question
    }

    public enum enumSDKMessageBoxButtonGroup
    {
        enumBtnOk,
        enumBtnOkAbort,
        enumSDKMsgBoxBtnGroup_OkCancel,
        enumSDKMsgBoxBtnGroup_YesNo,
        enumBtnYesNoCancel,
        enumBtnYesNoToAll
    }

    public enum enumSDKMessageBoxButton
    {
        enumBtnNone,
        enumBtnOk,
        enumBtnAbort,
        enumSDKMsgBoxBtn_Cancel,
        enumSDKMsgBoxBtn_Yes,
        enumBtnNo,
        enumBtnYesToAll
    }
}
