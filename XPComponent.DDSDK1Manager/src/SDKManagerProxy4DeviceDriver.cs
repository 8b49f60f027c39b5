/*
 * Gives the device driver an SDK manager that passes almost every call, unchanged, to one of four
 * views of the DDSDKManager it was built with: ISDKManager, ISDKUserInteraction, ISDKOnlineRequest
 * or ISDKAuditTrail. Results and out values come back from those views as they are. The one
 * exception is CreateCommunicationObject, which builds its own object from the DTM, the device
 * driver and the transaction manager. All four references are set once in the constructor and
 * never change.
 */
using CWCommunicationBase;
using CWGenericBase;
using DeviceDriverAccess;
using SDKTYPELIBLib;

namespace XPComponent.DDSDK1Manager
{
    /// <summary>
    /// The SDK manager as the device driver gets it: its services (DD information, communication,
    /// user interaction, online request, audit trail, GUI lock) go to the DDSDKManager; its
    /// communication objects run on the DTM's transaction manager.
    /// </summary>
    internal class SDKManagerProxy4DeviceDriver : ISDKManager, ISDKUserInteraction, ISDKOnlineRequest, ISDKAuditTrail
    {
        /// <summary>
        /// Only CreateCommunicationObject uses the DTM, the device driver and the transaction
        /// manager; every other member reaches the DDSDKManager through _SDKManager.
        /// </summary>
        private readonly CWBaseDTM _DTMModule;
        private readonly DDSDKManager _SDKManager;
        private readonly IDeviceDriver _DDCDeviceDriver;
        private readonly TransactionManager _TransactionManager;

        /// <summary>
        /// Nothing is checked here, so a null argument only shows when a member that uses it is
        /// called.
        /// </summary>
        internal SDKManagerProxy4DeviceDriver(CWBaseDTM DTMModule, DDSDKManager SDKManager, IDeviceDriver pDeviceDriver, TransactionManager transactionManager)
        {
            _DTMModule = DTMModule;
            _SDKManager = SDKManager;
            _DDCDeviceDriver = pDeviceDriver;
            _TransactionManager = transactionManager;
        }

        #region ISDKManager
        public ISDKDDInformation DDInformation { get { return _SDKManager.ISDKManager.DDInformation; } }
        public ISDKDDProcessing DDProcessing { get { return _SDKManager.ISDKManager.DDProcessing; } }

        public void FdtPrint(string xmlDocument, ISDKAsyncStatus pAsyncStatus)
        {
            _SDKManager.ISDKManager.FdtPrint(xmlDocument, pAsyncStatus);
        }

        /// <summary>
        /// Each call returns a new SDKCommServer built from the same three references. The proxy
        /// neither caches nor tracks these objects, so the caller owns each one.
        /// </summary>
        public ISDKCommServer CreateCommunicationObject()
        {
            return new SDKCommServer(_DTMModule, _DDCDeviceDriver, _TransactionManager);
        }

        public void LockGUI()
        {
            _SDKManager.ISDKManager.LockGUI();
        }

        public void UnlockGUI()
        {
            _SDKManager.ISDKManager.UnlockGUI();
        }

        public ISDKDDObjectID GetObjectID(enumSDKAccessType enAccessType, string bstrVarName)
        {
            return _SDKManager.ISDKManager.GetObjectID(enAccessType, bstrVarName);
        }

        /// <summary>
        /// The requester's async status goes through as is, so the DDSDKManager, not this proxy,
        /// reports on it.
        /// </summary>
        public void RequestModule(string moduleID, ISDKAsyncStatus pSDKAsyncObject)
        {
            _SDKManager.ISDKManager.RequestModule(moduleID, pSDKAsyncObject);
        }

        public void Print(object PrintData, int lType, ISDKAsyncStatus pAsyncStatus)
        {
            _SDKManager.ISDKManager.Print(PrintData, lType, pAsyncStatus);
        }

        public string GetInstanceRelatedPath()
        {
            return _SDKManager.ISDKManager.GetInstanceRelatedPath();
        }

        public string GetProjectRelatedPath()
        {
            return _SDKManager.ISDKManager.GetProjectRelatedPath();
        }

        public ISDKObjectObserver GetObjectObserver(ISDKDDObjectID pDDObject)
        {
            return _SDKManager.ISDKManager.GetObjectObserver(pDDObject);
        }

        /// <summary>
        /// The DDSDKManager's answer on whether the module may be destroyed is returned unchanged.
        /// </summary>
        public enumSDKQueryDisconnectResult DestroyModule(string moduleID)
        {
            return _SDKManager.ISDKManager.DestroyModule(moduleID);
        }
        #endregion

        #region ISDKUserInteraction
        public enumSDKMessageBoxButton MessageBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault)
        {
            return _SDKManager.ISDKUserInteraction.MessageBox(moduleID, bstrText, enType, enButtons, enDefault);
        }

        /// <summary>
        /// varResult is set by the forwarded call; this method adds nothing to it.
        /// </summary>
        public enumSDKMessageBoxButton InputBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault, object varDefault, out object varResult)
        {
            return _SDKManager.ISDKUserInteraction.InputBox(moduleID, bstrText, enType, enButtons, enDefault, varDefault, out varResult);
        }

        public void ProgressBar(string moduleID, string bstrTitle, short sValue, bool bShow)
        {
            _SDKManager.ISDKUserInteraction.ProgressBar(moduleID, bstrTitle, sValue, bShow);
        }

        public void ErrorMessage(string moduleID, string bstrErrorText)
        {
            _SDKManager.ISDKUserInteraction.ErrorMessage(moduleID, bstrErrorText);
        }

        public bool PrivateDialogEnabled()
        {
            return _SDKManager.ISDKUserInteraction.PrivateDialogEnabled();
        }
        #endregion

        #region ISDKOnlineRequest
        /// <summary>
        /// The module id and the requester's status go through as is, so the answer about the
        /// online connection comes from the DDSDKManager.
        /// </summary>
        public void RequestOnlineConnection(string bstrModuleId, bool bRequestsOnlineConnection, ISDKAsyncStatus pAsyncStatus)
        {
            _SDKManager.ISDKOnlineRequest.RequestOnlineConnection(bstrModuleId, bRequestsOnlineConnection, pAsyncStatus);
        }
        #endregion

        #region ISDKAuditTrail
        public void AuditTrailVariableEvent(ISDKModule pModule, string strVarKey, string strMenuKey, string strDisplay, string strFromValue, string strToValue)
        {
            _SDKManager.ISDKAuditTrail.AuditTrailVariableEvent(pModule, strVarKey, strMenuKey, strDisplay, strFromValue, strToValue);
        }

        public void AuditTrailFunctionEvent(ISDKModule pModule, string strFuncKey, string strMenuKey, string strDisplay)
        {
            _SDKManager.ISDKAuditTrail.AuditTrailFunctionEvent(pModule, strFuncKey, strMenuKey, strDisplay);
        }
        #endregion
    }
}
