/*
 * Holds the result, worker data, owner data, error text and status of one asynchronous SDK
 * operation behind the SDK's async status interface. Setting the status to finished-normal reports
 * the owner request and worker data to the parent, but only when the owner data is exactly a read
 * index request object.
 */
namespace ControlHealth
{
    public class AsyncStatus : SDKTYPELIBLib.ISDKAsyncStatus
    {
        private ControlHealth _parent;
        /// <summary>
        /// The parent may be null, in which case status changes never report back.
        /// </summary>
        public AsyncStatus(ControlHealth parent)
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
                // The exact type comparison means subclasses of the request type are not reported.
                // OwnerData and WorkerData must be set before the finished status is assigned,
                // because they are read at that moment.
                if (_Status == SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal && _parent != null && _ownerData != null && (object)_ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
                {
                    try
                    {
                        // Any exception from the parent is discarded, so the status assignment
                        // does not fail because of it.
                        _parent.updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);
                    }
                    catch
                    {
                    }
				}
			}
		}
    }
}
