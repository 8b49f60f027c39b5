using CWGenericBase;

namespace XPComponent.DDSDK1Manager
{
    /// <summary>
    /// Passes the modules' audit trail entries to the frame's audit trail (DTM events) while it is
    /// initialized; after Release, entries are dropped.
    /// </summary>
    internal class SDKAuditTrailEventHelper
    {
        private readonly object _lock = new object();
        private DDSDKManager _SDKManager;
        private CWBaseDTM _DTMModule;
        private bool _bInitialized = false;

        internal SDKAuditTrailEventHelper(DDSDKManager SDKManager, CWBaseDTM DTMModule)
        {
            _SDKManager = SDKManager;
            _DTMModule = DTMModule;
        }

        internal void OnInitialized()
        {
            lock (_lock)
                _bInitialized = true;
        }

        internal void Add(SDKAuditTrailData data)
        {
            lock (_lock)
            {
                if (!_bInitialized)
                    return;
                _DTMModule.Events.OnAuditTrail(data.ToXml(_DTMModule.DtmDeviceName));
            }
        }

        internal void Release()
        {
            lock (_lock)
            {
                _bInitialized = false;
                _SDKManager = null;
                _DTMModule = null;
            }
        }
    }
}
