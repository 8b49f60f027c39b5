namespace LicenseUpgrade
{
    /// <summary>
    /// Status object for one asynchronous fieldbus transaction of the licence upgrade page; the
    /// host sets Status, and a read that finishes normally hands its request back to the parent.
    /// </summary>
    public class AsyncStatus : SDKTYPELIBLib.ISDKAsyncStatus
    {
        private LicenseUpgrade _parent;
        public AsyncStatus(LicenseUpgrade parent)
        {
            _parent = parent;
        }

        private object _result = null;
        private object _workerData = null;
        private object _ownerData = null;
        private string _strErrorInformation = "";
        private SDKTYPELIBLib.enumSDKAsyncStatus _Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusIdle;

        public object WorkerData
        {
            get { return _workerData; }
            set { _workerData = value; }
        }

        public object Result
        {
            get { return _result; }
            set { _result = value; }
        }

        public object OwnerData
        {
            get { return _ownerData; }
            set { _ownerData = value; }
        }

        public string ErrorInformation
        {
            get { return _strErrorInformation; }
            set { _strErrorInformation = value; }
        }

        public SDKTYPELIBLib.enumSDKAsyncStatus Status
        {
            get { return _Status; }
            set
            {
                _Status = value;
                // Only reads (the page's own SDKFFFmsReadIndexRequestObject) are forwarded; writes
                // only store the status. The reply reaches the page on its GUI thread (the status
                // is set on the communication's thread), after the page's current handler.
                if (_Status == SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal && _parent != null && _ownerData != null && _ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
                {
                    if (_parent.IsHandleCreated && _parent.InvokeRequired)
                        _parent.BeginInvoke(new System.Action<SDKFFFmsReadIndexRequestObject, object>(_parent.updatedVariable), _ownerData, _workerData);
                    else
                        _parent.updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);
                }
            }
        }
    }
}
