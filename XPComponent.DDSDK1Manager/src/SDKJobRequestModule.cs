using CodeWrights.JobManager;
using SDKTYPELIBLib;

namespace XPComponent.DDSDK1Manager
{
    /// <summary>
    /// Job of ISDKManager.RequestModule: the module manager starts (or finds) the requested module
    /// on the DTM's job manager and reports to the requester's async status.
    /// </summary>
    internal class SDKJobRequestModule : clsAsyncJob
    {
        private readonly string _RequestedModuleId;
        private readonly ISDKAsyncStatus _AsyncStatus;

        internal SDKJobRequestModule(string moduleID, ISDKAsyncStatus pAsyncStatus, int iTimeoutSec, string strName, delAsyncJobExecute executer)
            : base(iTimeoutSec, strName, executer)
        {
            _RequestedModuleId = moduleID;
            _AsyncStatus = pAsyncStatus;
        }

        internal string RequestedModuleId { get { return _RequestedModuleId; } }

        internal ISDKAsyncStatus AsyncStatus { get { return _AsyncStatus; } }
    }
}
