using CWGenericBase;
using SDKTYPELIBLib;

namespace XPComponent.DDSDK1Manager
{
    /// <summary>
    /// Hands an SDK async status to the framework as its async status: the result and error text go
    /// through, and the end of the request sets the SDK status to finished (normal with a true
    /// result, abnormal otherwise).
    /// </summary>
    internal class SDKCWAsyncStatusWrapper : ICWAsyncStatus
    {
        private readonly ISDKAsyncStatus _AsyncStatus;
        private bool _bResult = false;
        private bool _bFinished = false;

        internal SDKCWAsyncStatusWrapper(ISDKAsyncStatus pAsyncStatus)
        {
            _AsyncStatus = pAsyncStatus;
        }

        public bool Result
        {
            get { return _bResult; }
            set
            {
                _bResult = value;
                if (_AsyncStatus != null)
                    _AsyncStatus.Result = value;
            }
        }

        public string ErrorInformation
        {
            get { return _AsyncStatus != null ? _AsyncStatus.ErrorInformation : null; }
            set
            {
                if (_AsyncStatus != null)
                    _AsyncStatus.ErrorInformation = value;
            }
        }

        public bool Finished
        {
            get { return _bFinished; }
            set
            {
                _bFinished = value;
                if (value && _AsyncStatus != null)
                    _AsyncStatus.Status = _bResult
                        ? enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal
                        : enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal;
            }
        }
    }
}
