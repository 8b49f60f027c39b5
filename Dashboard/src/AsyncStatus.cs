/*
 * Holds the state of one asynchronous SDK operation: its input data, result, error text and
 * status. Status is set by whoever runs the operation; when it becomes finished-normal for a
 * read-index request, the reply is handed to the owning Dashboard, so WorkerData and OwnerData
 * must be assigned before then.
 */
using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;

namespace Dashboard {
    public class AsyncStatus : ISDKAsyncStatus {

        /// <summary>
        /// May be null, in which case completion triggers no callback.
        /// </summary>
        private Dashboard _parent;
        private object _result = null;
        private object _workerData = null;
        private object _ownerData = null;
        private string _strErrorInformation = "";
        /// <summary>
        /// Starts idle until the runner changes it.
        /// </summary>
        private enumSDKAsyncStatus _Status = enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusIdle;

        public AsyncStatus(Dashboard parent) {
            _parent = parent;
        }

        public object WorkerData {
            get {
                return _workerData;
            }

            set {
                _workerData = value;
            }
        }

        public object Result {
            get {
                return _result;
            }

            set {
                _result = value;
            }
        }

        public object OwnerData {
            get {
                return _ownerData;
            }

            set {
                _ownerData = value;
            }
        }

        public string ErrorInformation {
            get {
                return _strErrorInformation;
            }

            set {
                _strErrorInformation = value;
            }
        }

        public SDKTYPELIBLib.enumSDKAsyncStatus Status {
            get {
                return _Status;
            }
            set {
                _Status = value;
                // Only normal completion forwards a reply; any other value is just stored.
                if (_Status == enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal) {
                    // Exact type match, so a subclass of the request object would not trigger the
                    // callback.
                    if (_parent != null && _ownerData != null && _ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject)) {
                        try {
                            // Exceptions from reading the reply or from the callback are
                            // swallowed, so setting Status returns normally.
                            _parent.genericParamValueAsyncCallback(((SDKFFFmsReadIndexRequestObject)_ownerData).ReplyData, _workerData);
                        } catch {
                        }
                    }
                }
            }
        }
    }
}
