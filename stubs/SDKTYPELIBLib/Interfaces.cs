// Stand-in for the SDK COM type library SDKTYPELIBLib: the interfaces that this project uses, called and implemented members only.
namespace SDKTYPELIBLib
{
    public interface ISDKAsyncStatus
    {
        string ErrorInformation { get; set; }
        object OwnerData { get; set; }
        object Result { get; set; }
        enumSDKAsyncStatus Status { get; set; }
        object WorkerData { get; set; }
    }

    public interface ISDKManager
    {
        ISDKDDInformation DDInformation { get; }
        ISDKDDProcessing DDProcessing { get; }
        void FdtPrint(string xmlDocument, ISDKAsyncStatus pAsyncStatus);
        ISDKCommServer CreateCommunicationObject();
        void LockGUI();
        void UnlockGUI();
        ISDKDDObjectID GetObjectID(enumSDKAccessType enAccessType, string bstrVarName);
        void RequestModule(string moduleID, ISDKAsyncStatus pSDKAsyncObject);
        void Print(object PrintData, int lType, ISDKAsyncStatus pAsyncStatus);
        string GetInstanceRelatedPath();
        string GetProjectRelatedPath();
        ISDKObjectObserver GetObjectObserver(ISDKDDObjectID pDDObject);
        enumSDKQueryDisconnectResult DestroyModule(string moduleID);
    }

    public interface ISDKModule
    {
        void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager);
        void Disconnect();
        object GetModuleKey();
        void LockGUI();
        void UnlockGUI();
        void OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus);
        void SetPersistentData(object varData);
        object GetPersistentData();
        bool OnFdtPrint(ref string xmlDocument);
        bool OnIdle(int lCount);
        void OnLanguageIDChange(string bstrNewLanguageID);
        bool OnPrint(ref object printData, int lType);
        enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID);
        enumSDKQueryDisconnectResult QueryDisconnect();
    }

    public interface ISDKCommServer
    {
        void AsynchronousTransaction(ISDKAsyncStatus pAsyncStatus, object pCommData);
        void Attach(ISDKCommClient pCommClient);
        void Detach();
    }

    public interface ISDKCommClient
    {
        void OnExclusivePing(bool bAlive);
        void PrepareToReleaseCommServer();
        void ReleaseCommServer();
    }

    public interface ISDKObjectObserver
    {
        ISDKObserver GetStdAttributeObserver(enumSDKStdAttributeObserver enAttribute);
    }

    public interface ISDKObserver
    {
        int Attach(int hObserver, ISDKObserverCallback pCallback);
        void Detach(int handle);
        void Enable(int handle);
        void Disable(int handle);
    }

    public interface ISDKObserverCallback
    {
        void Update(int hObserver, object varNewValue);
    }

    public interface ISDKDDObjectID
    {
        enumSDKAccessType AccessMode { get; }
        int ID { get; }
    }

    public interface ISDKDDInformation
    {
        string DataPath { get; }
    }

    public interface ISDKDDInformation2
    {
        string DtmInstanceID { get; }
    }

    public interface ISDKDDProcessing
    {
        void StartMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus);
        void EnterMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus);
        void ExecuteMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus);
        void ExitMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus);
        void ExitMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus);
        void StartWriteAsOne(ISDKDDObjectID pWriteAsOneID, ISDKAsyncStatus pAsyncStatus);
        void EnterWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus);
        void ExecuteWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus);
        void ExitWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus);
        void ExitWriteAsOne(ISDKDDObjectID pWriteAsOneID, ISDKAsyncStatus pAsyncStatus);
        void StartEditDisplay(ISDKDDObjectID pEditDisplayID, ISDKAsyncStatus pAsyncStatus);
        void EnterEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus);
        void ExecuteEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus);
        void ExitEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus);
        void ExitEditDisplay(ISDKDDObjectID pEditDisplayID, ISDKAsyncStatus pAsyncStatus);
        void StartRecord(ISDKDDObjectID pRecordID, ISDKAsyncStatus pAsyncStatus);
        void EnterRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus);
        void ExecuteRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus);
        void ExitRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus);
        void ExitRecord(ISDKDDObjectID pRecordID, ISDKAsyncStatus pAsyncStatus);
        ISDKDDObjectID GetDDObjectIDFromID(enumSDKAccessType AccessMode, int ID);
        ISDKDDObjectID GetDDObjectIDFromName(enumSDKAccessType AccessMode, string ObjectName);
    }

    public interface ISDKUserInteraction
    {
        enumSDKMessageBoxButton MessageBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault);
        enumSDKMessageBoxButton InputBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault, object varDefault, out object varResult);
        void ProgressBar(string moduleID, string bstrTitle, short sValue, bool bShow);
        void ErrorMessage(string moduleID, string bstrErrorText);
        bool PrivateDialogEnabled();
    }

    public interface ISDKOnlineRequest
    {
        void RequestOnlineConnection(string bstrModuleId, bool bRequestsOnlineConnection, ISDKAsyncStatus pAsyncStatus);
    }

    public interface ISDKAuditTrail
    {
        void AuditTrailVariableEvent(ISDKModule pModule, string strVarKey, string strMenuKey, string strDisplay, string strFromValue, string strToValue);
        void AuditTrailFunctionEvent(ISDKModule pModule, string strFuncKey, string strMenuKey, string strDisplay);
    }

    public interface ISDKResource
    {
        string GetLabelResource(int lIndex, string bstrScope, string bstrObjectName);
        string GetTooltipResource(int lIndex, string bstrScope, string bstrObjectName);
        string GetEnumItemResource(int lIndex, string bstrScope, string bstrObjectName, int lItem);
    }
}
