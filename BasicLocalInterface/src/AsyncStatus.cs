/*
 * Holds the state of one asynchronous SDK operation: result, worker data, owner data, error text
 * and status. Callers set these through the properties, and setting Status to the normal-finish
 * value hands the worker data to the parent's updatedVariable when the owner data is a read-index
 * request object. OwnerData and WorkerData must therefore be set before that status to be passed
 * on.
 */
using System;

namespace BasicLocalInterface
{
    public class AsyncStatus : SDKTYPELIBLib.ISDKAsyncStatus
    {
        /// <summary>
        /// May be null, in which case finishing never notifies a parent.
        /// </summary>
        private BasicLocalInterface _parent;

        public AsyncStatus(BasicLocalInterface parent)
        {
            _parent = parent;
        }

        private Object _result = null;
        private Object _workerData = null;
        private Object _ownerData = null;
        private string _strErrorInformation = "";
        /// <summary>
        /// Each new instance starts idle.
        /// </summary>
        private SDKTYPELIBLib.enumSDKAsyncStatus _Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusIdle;

        public Object WorkerData
        {
            get
            {
                return _workerData;
            }
            set
            {
                _workerData = value;
            }
        }

        public Object Result
        {
            get
            {
                return _result;
            }
            set
            {
                _result = value;
            }
        }

        public Object OwnerData
        {
            get
            {
                return _ownerData;
            }
            set
            {
                _ownerData = value;
            }
        }

        public string ErrorInformation
        {
            get
            {
                return _strErrorInformation;
            }
            set
            {
                _strErrorInformation = value;
            }
        }
        public SDKTYPELIBLib.enumSDKAsyncStatus Status
        {
            get
            {
                return _Status;
            }
            set
            {
                // The value is stored before the check, so it stays set even if the notification
                // fails.
                _Status = value;

                if (_Status == SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal)
                {
                    // Exact type comparison, so a subclass of the request type is not passed on.
                    if ((_parent != null) && (_ownerData != null) && (_ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject)))
                    {
                        // Any exception from updatedVariable is discarded, so setting Status never
                        // throws from it.
                        try
                        {
                            _parent.updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);
                        }
                        catch { }
                    }
                }
            }
        }
    }
}
