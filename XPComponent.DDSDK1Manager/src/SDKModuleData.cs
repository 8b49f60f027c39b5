using CodeWrights.BaseDefinitions;
using SDKTYPELIBLib;

namespace XPComponent.DDSDK1Manager
{
    /// <summary>
    /// A module of the SDK configuration: its id, the ProgID of its class, the DTM function it
    /// stands for (0: none), and the persistent data kept for it.
    /// </summary>
    internal class SDKModuleData
    {
        internal SDKModuleData(string strName, string strProgID, int functionId, string strLabel, DATASET dataSet)
        {
            Name = strName;
            ProgID = strProgID;
            FunctionId = functionId;
            Label = strLabel;
            DataSet = dataSet;
        }

        internal string Name { get; private set; }
        internal string ProgID { get; private set; }
        internal int FunctionId { get; private set; }
        internal string Label { get; private set; }
        internal DATASET DataSet { get; private set; }

        /// <summary>the module's persistent data (as its GetPersistentData gave it); null: none</summary>
        internal object PersistentData { get; set; }
    }

    /// <summary>
    /// A running module: its module data, the module, the function and invoke id it was started for,
    /// and the control it is placed in (a GUI module).
    /// </summary>
    internal class SDKModuleInstanceData
    {
        private bool _bStatusKnown = false;
        private enumSDKConnectionState _ConnectionState;

        internal SDKModuleInstanceData(SDKModuleData moduleData, ISDKModule module, int functionId, string strInvokeId, object ctrlInner)
        {
            ModuleData = moduleData;
            Module = module;
            FunctionId = functionId;
            InvokeId = strInvokeId;
            Container = ctrlInner;
        }

        internal SDKModuleData ModuleData { get; private set; }
        internal ISDKModule Module { get; private set; }
        internal int FunctionId { get; private set; }
        internal string InvokeId { get; private set; }
        internal object Container { get; private set; }

        /// <summary>Tells the module the connection state when it differs from the last one it was told.</summary>
        internal void UpdateConnectionStatus(string strBusID, enumSDKConnectionState enState)
        {
            lock (this)
            {
                if (_bStatusKnown && _ConnectionState == enState)
                    return;
                _bStatusKnown = true;
                _ConnectionState = enState;
            }
            Module.OnConnectionStatusChange(strBusID, enState);
        }
    }
}
