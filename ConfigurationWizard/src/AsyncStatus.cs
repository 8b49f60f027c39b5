/*
 * Holds the state of one asynchronous SDK request as plain read/write properties; only the Status
 * setter does anything more. When Status is set to finished-normal and the owner data is a
 * read-index request object, it passes that request and WorkerData to the wizard's
 * updatedVariable. The other properties are simple storage.
 */
using SDKTYPELIBLib;

namespace ConfigurationWizard
{
	public class AsyncStatus : SDKTYPELIBLib.ISDKAsyncStatus
	{
        /// <summary>
        /// If no wizard was given, finishing a request notifies no one.
        /// </summary>
        private ConfigurationWizard _parent = null;
        private object _result = null;
        private object _workerData = null;
        private object _ownerData = null;
        private string _strErrorInformation = "";
        /// <summary>
        /// A new instance starts idle until the code running the request changes its status.
        /// </summary>
        private enumSDKAsyncStatus _Status = enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusIdle;
		public AsyncStatus(ConfigurationWizard parent)
		{
            _parent = parent;
		}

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
        public enumSDKAsyncStatus Status
        {
            get { return _Status; }
            // Assigning enumSDKAsyncStatus_eStatusRunFinishedNormal notifies the wizard every time, even
            // if Status already had that value.
            set { _Status = value; 

            if (_Status == enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal)
			    {
                // GetType is compared exactly, so subclasses of SDKFFFmsReadIndexRequestObject are
                // not forwarded. The cast to object makes the null test a plain reference
                // comparison.
                if ((object) _parent != null && _ownerData != null && _ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
                    {
                        // Any exception from the dispatch or the direct call is swallowed, so it
                        // never reaches the code that assigned Status.
                        try
                        {                  
                            // WorkerData is passed as the new value, so it must be set before
                            // Status. The reply reaches the page on its GUI thread (the status is
                            // set on the communication's thread).
                            if (_parent.IsHandleCreated && _parent.InvokeRequired)
                                _parent.BeginInvoke(new System.Action<SDKFFFmsReadIndexRequestObject, object>(_parent.updatedVariable), _ownerData, _workerData);
                            else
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
}
