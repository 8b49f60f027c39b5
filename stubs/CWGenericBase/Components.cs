// Stands in for: CWGenericBase's component model: BaseComponent (a part of a DTM: its SDK manager,
// communication, business object), the component interfaces (ICompModuleProvider,
// ICompPersistency, ICompResource, IPacResource, ICWAsyncStatus) and CWBaseDeviceComm, the
// device communication: validation (going online), upload and download through the transaction
// manager (CommModule.TransactionManager) on the FF H1 channel the frame hands in.
using CodeWrights.BaseDefinitions;
using CodeWrights.Communication;
using CodeWrights.Tracer;
using CWCommunicationBase;

namespace CWGenericBase
{
    public abstract class BaseComponent
    {
        public CWBaseDTM DTMModule { get; private set; }
        public CWDDBusinessObject BOModule { get { return DTMModule.BOModule; } }
        public CWBaseDeviceComm CommModule { get { return DTMModule.CommModule; } }
        public CWTracer Tracer { get { return DTMModule.Tracer; } }

        internal void Initialize(CWBaseDTM dtm)
        {
            DTMModule = dtm;
            OnInitialized();
        }

        internal bool Release()
        {
            return OnRelease();
        }

        /// <summary>The component has its DTM.</summary>
        protected virtual void OnInitialized()
        {
        }

        /// <summary>The DTM is released; false: the component is still busy.</summary>
        protected virtual bool OnRelease()
        {
            return true;
        }
    }

    /// <summary>Status of an asynchronous request to a component.</summary>
    public interface ICWAsyncStatus
    {
        bool Result { get; set; }
        string ErrorInformation { get; set; }
        /// <summary>Set when the request has ended (with Result).</summary>
        bool Finished { get; set; }
    }

    /// <summary>A component that provides functions and their modules (GUIs).</summary>
    public interface ICompModuleProvider
    {
        void GetFunctions(ref FunctionInfo FuncInfo);
        void StartModule(string strModuleName, string strModuleProgID, string strInitString, long lFlags, ICWAsyncStatus pAsyncStatus);
        bool IsHandlingFunction(int functionId);
        string GetOuterProgID(int functionId);
        string GetOuterGuid(int functionId);
        string GetInnerProgID(int functionId);
        bool IsHandlingControl(object ctrlInner);
        bool StartActiveXModule(string strModuleProgId, int functionId, string strInvokeId, object ctrlInner);
        bool CloseActiveXModule(int functionId, string strInvokeId);
    }

    /// <summary>A component with persistent data of its own.</summary>
    public interface ICompPersistency
    {
        byte[] GetPersistentData();
        void SetPersistentData(byte[] baData);
    }

    /// <summary>A component with resources: labels, menus, print modules.</summary>
    public interface ICompResource
    {
        string GetResourceLabel(string strScope, string strObjectName);
        string GetResourceDescription(string strScope, string strObjectName);
        string GetResourceEnumItem(string strScope, string strObjectName, uint iIndex);
        string[] GetRootMenus(string strScope);
        string[,] GetMenuElements(string strScope, string strMenuName);
        int[] GetEnumItems(string strObjectName);
        string GetPrintModuleReference(int FunctionID);
    }

    /// <summary>A source of structure resources (menus, enumerations, print modules).</summary>
    public interface IPacResource
    {
        string[] GetRootMenus(string strScope);
        string[,] GetMenuElements(string strScope, string strMenuName);
        int[] GetEnumItems(string strObjectName);
        string GetPrintModuleReference(int FunctionID);
    }

    /// <summary>Resources of a DTM (base of a DTM's own resource classes).</summary>
    public class PacResource
    {
        public PacResource(CWBaseDTM DTMModule)
        {
        }
    }

    public class CommConfiguration
    {
        private readonly TransactionManager _manager;

        internal CommConfiguration(TransactionManager manager)
        {
            _manager = manager;
        }

        /// <summary>True: blocks queued while the DTM was online still run once it has gone offline.</summary>
        public bool PerformTransactionsOnDisconnect
        {
            get { return _manager.PerformTransactionsOnDisconnect; }
            set { _manager.PerformTransactionsOnDisconnect = value; }
        }
    }

    public abstract class CWBaseDeviceComm : BaseComponent, ITransactionCallback
    {
        protected CWBaseDeviceComm()
        {
            TransactionManager = new TransactionManager();
            Configuration = new CommConfiguration(TransactionManager);
            XMLConverter = new CWCommXmlConverter();
        }

        public TransactionManager TransactionManager { get; private set; }
        public CommConfiguration Configuration { get; private set; }
        public CWCommXmlConverter XMLConverter { get; private set; }
        protected CWCommXmlConverter SetXMLConverter { set { XMLConverter = value; } }
        /// <summary>The device's bus address, as the frame or the DTM sets it.</summary>
        public long BusAddress { get; set; }

        protected override void OnInitialized()
        {
            DTMModule.Delegates.DelegateStateChanged += OnDtmStateChanged;
        }

        private void OnDtmStateChanged(FDT_STATE oldState, FDT_STATE newState)
        {
            TransactionManager.Connected = newState == FDT_STATE.FDT_STATE_ONLINE;
        }

        /// <summary>The transactions that validate the device before the DTM goes online.</summary>
        public virtual bool GetValidationTransactions(ref TransactionQueue TValidation, ref ITransactionCallback TCallback)
        {
            return true;
        }

        public virtual void GetUploadTransactions(string invokeID, ref TransactionQueue TUpload, ref ITransactionCallback TCallback)
        {
        }

        public virtual void GetDownloadTransactions(string invokeID, ref TransactionQueue TDownload, ref ITransactionCallback TCallback)
        {
        }

        /// <summary>An answered transaction of a block this component started.</summary>
        public virtual void OnTransactionResponse(BaseTransactionInfo TInfo)
        {
        }

        protected virtual bool HandleIDtmOnlineParameter_CancelAction(string invokeId)
        {
            return true;
        }

        /// <summary>Cancels the running upload or download.</summary>
        public bool CancelAction(string invokeId)
        {
            return HandleIDtmOnlineParameter_CancelAction(invokeId);
        }

        /// <summary>Runs the validation transactions on the channel; true when the block ends without error.</summary>
        public bool Validate()
        {
            TransactionQueue queue = new TransactionQueue();
            ITransactionCallback callback = this;
            if (!GetValidationTransactions(ref queue, ref callback))
                return false;
            TransactionBlock block = TransactionManager.ExecuteTransactions(TRANSACTION_TYPE.TRANSACTIONBLOCKTYPE_VALIDATION, queue, callback);
            return block.BlockResult == BLOCK_RESULT.BlockOk;
        }

        /// <summary>Starts an upload: runs the component's upload transactions, if it gives any, and reports their end.</summary>
        public bool RequestUpload(string invokeId)
        {
            TransactionQueue queue = new TransactionQueue();
            ITransactionCallback callback = this;
            GetUploadTransactions(invokeId, ref queue, ref callback);
            if (queue.Count > 0)
                TransactionManager.QueueTransactions(TRANSACTION_TYPE.TRANSACTIONBLOCKTYPE_UPLOAD, queue, callback).Completed +=
                    b => DTMModule.Events.OnUploadFinished(invokeId, b.BlockResult == BLOCK_RESULT.BlockOk);
            return true;
        }

        /// <summary>Starts a download: runs the component's download transactions, if it gives any, and reports their end.</summary>
        public bool RequestDownload(string invokeId)
        {
            TransactionQueue queue = new TransactionQueue();
            ITransactionCallback callback = this;
            GetDownloadTransactions(invokeId, ref queue, ref callback);
            if (queue.Count > 0)
                TransactionManager.QueueTransactions(TRANSACTION_TYPE.TRANSACTIONBLOCKTYPE_DOWNLOAD, queue, callback).Completed +=
                    b => DTMModule.Events.OnDownloadFinished(invokeId, b.BlockResult == BLOCK_RESULT.BlockOk);
            return true;
        }
    }
}
