using System;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// The driver side of the attribute computation. Apart from start and stop and the observe
    /// calls, the operations are asynchronous and report their result through the given callback.
    /// </summary>
    internal interface IAttributeComputation_ForDeviceDriver
    {
        /// <summary>
        /// Start attribute computation thread.
        /// Required: DeviceDriver.Module.Instance() must be valid.
        /// </summary>
        /// <param name="pDevInteraction"></param>
        void StartAttributeComputation(DeviceInteraction.CProducerConsumer pDevInteraction,
            IDebuggerLayer pDebuggerLayer, CSDKModule pSDKModule);

        /// <summary>
        /// Stop attribute computation.
        /// </summary>
        void StopAttributeComputation();

        /// <summary>
        /// Interface with DeviceDriver - used for
        /// ReadParamValue (start observing attribute).
        /// </summary>
        /// <param name="attr"></param>
        /// <param name="idx"></param>
        /// <param name="observer"></param>
        void StartObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer);

        /// <summary>
        /// Interface with DeviceDriver - used for
        /// ReleaseParamvalue (stop observing attribute).
        /// </summary>
        /// <param name="attr"></param>
        /// <param name="idx"></param>
        /// <param name="observer"></param>
        void StopObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer);

        /// <summary>
        /// Interface with DeviceDriver - asynchronous variant
        /// </summary>
        /// <param name="paramvalue_attr"></param>
        /// <param name="idx"></param>
        /// <param name="value"></param>
        /// <param name="callback"></param>
        void SetValue(eAttributeIdx paramvalue_attr, eOnOfflineIdx idx,
            object value, tSetValueCallBack callback);

        /// <summary>
        /// Interface with driver manager - asynchronous variant
        /// </summary>
        /// <param name="paramvalue_attr"></param>
        /// <param name="idx"></param>
        /// <param name="allowMethodGUI"></param>
        /// <param name="callback"></param>
        void TriggerMethodExecute(eAttributeIdx paramvalue_attr, eOnOfflineIdx idx,
            bool allowMethodGUI, tMethodExecCallBack callback);

        /// <summary>
        /// Interface with driver manager - asynchronous variant
        /// </summary>
        /// <param name="callback"></param>
        void TriggerGetOD(tMethodExecCallBack callback);

        /// <summary>
        /// Interface with DeviceDriver - asynchronous variant
        /// </summary>
        /// <param name="attr"></param>
        /// <param name="idx"></param>
        /// <param name="callback"></param>
        void EnterScope(eAttributeIdx attr, eOnOfflineIdx idx,
            tChangeScopeCallback callback);

        /// <summary>
        /// Interface with DeviceDriver - asynchronous variant
        /// </summary>
        /// <param name="TLOId"></param>
        /// <param name="OnOffl"></param>
        /// <param name="callback"></param>
        void EnterScope(Int16 TLOId, eOnOfflineIdx OnOffl,
            tChangeScopeCallback callback);


        /// <summary>
        /// Interface with DeviceDriver - asynchronous variant
        /// </summary>
        /// <param name="attr"></param>
        /// <param name="idx"></param>
        /// <param name="callback"></param>
        void ExitScope(eAttributeIdx attr, eOnOfflineIdx idx,
            tChangeScopeCallback callback);

        /// <summary>
        /// Interface with DeviceDriver - asynchronous variant
        /// </summary>
        /// <param name="TLOId"></param>
        /// <param name="OnOffl"></param>
        /// <param name="callback"></param>
        void ExitScope(Int16 TLOId, eOnOfflineIdx OnOffl,
            tChangeScopeCallback callback);

        /// <summary>
        /// Interface with DeviceDriver - asynchronous variant
        /// </summary>
        /// <param name="fromset"></param>
        /// <param name="toset"></param>
        /// <param name="callback"></param>
        void CopyDataset(eOnOfflineIdx fromset, eOnOfflineIdx toset,
            tMethodExecCallBack callback);

        /// <summary>
        /// Interface with DeviceDriver - asynchronous variant
        /// </summary>
        /// <param name="dataset"></param>
        /// <param name="callback"></param>
        void RefreshDataset(eOnOfflineIdx dataset, tMethodExecCallBack callback);
    }
}
