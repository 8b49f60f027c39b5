/*
 * Holds the state of one asynchronous SDK operation behind the ISDKAsyncStatus interface, keeping
 * result, worker data, owner data and error text in plain fields. Setting Status to the
 * normal-finish value is the only trigger: when the owner data is exactly an
 * SDKFFFmsReadIndexRequestObject, the parent's updatedVariable receives it along with the worker
 * data. Owner and worker data must therefore be set before the status changes.
 */
using SDKTYPELIBLib;
using System;

namespace FrictionToleranceSettings
{
    public class AsyncStatus : ISDKAsyncStatus
    {
        /// <summary>
        /// Receives read completions; when null, finished reads are not forwarded anywhere.
        /// </summary>
        private FrictionToleranceSettings _parent;
        private Object _result = null;
        private Object _workerData = null;
        private Object _ownerData = null;
        private String _strErrorInformation = "";
        private enumSDKAsyncStatus _Status = enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusIdle;

        public AsyncStatus(FrictionToleranceSettings parent)
        {
            _parent = parent;
        }
        #region ISDKAsyncStatus  OnEvent
        //用于传递额外用户的数据
        public object WorkerData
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

        public object Result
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

        public object OwnerData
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

        public enumSDKAsyncStatus Status
        {
            get
            {
                return _Status;
            }

            set
            {
                _Status = value;
                if (_Status == enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal)//异步读操作成功完成
                {
                    // Exact type match, so a subclass of the request type would not be forwarded.
                    if (null != _parent && null != _ownerData && _ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
                    {
                        try
                        {
                            // Any exception from the parent is swallowed, so the setter never
                            // throws and the new status stays stored.
                            _parent.updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);
                        }
                        catch { }
                    }
                }
            }
        }
        #endregion
    }
}
