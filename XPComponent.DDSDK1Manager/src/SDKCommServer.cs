/*
 * AsynchronousTransaction picks one transaction by the interface the request implements, marks the
 * status as waiting for service, and queues that transaction alone in a fresh queue together with
 * an Answer bound to the same request and status. Later the transaction manager hands the finished
 * transaction to that Answer, which fills the request's reply or error fields and then sets a
 * final status. Requests share no state, since each has its own queue and callback. A request of
 * an unknown type, or a null one, ends at once as abnormal and is never queued.
 */
using CodeWrights.Communication;
using CodeWrights.Communication.FFH1;
using CWCommunicationBase;
using CWGenericBase;
using DeviceDriverAccess;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;

namespace XPComponent.DDSDK1Manager
{
    /// <summary>
    /// Communication server of a module (a page or the device driver): runs its FF FMS requests (read
    /// and write by index, or by index and sub-index) as FF H1 transactions through the framework's
    /// transaction manager, returns at once, and reports the answer in the request (reply data, or
    /// the service error) and in the async status (finished normal on success, abnormal otherwise).
    /// </summary>
    public class SDKCommServer : ISDKCommServer
    {
        private readonly CWBaseDTM _DTMModule;
        private readonly IDeviceDriver _DDCDeviceDriver;
        private readonly TransactionManager _TransactionManager;
        private ISDKCommClient _CommClient = null;

        public SDKCommServer(CWBaseDTM DTMModule, IDeviceDriver pDeviceDriver, TransactionManager transactionManager)
        {
            _DTMModule = DTMModule;
            _DDCDeviceDriver = pDeviceDriver;
            _TransactionManager = transactionManager;
        }

        /// <summary>
        /// Holds one client; a second Attach replaces the first.
        /// </summary>
        public void Attach(ISDKCommClient pCommClient)
        {
            _CommClient = pCommClient;
        }

        public void Detach()
        {
            _CommClient = null;
        }

        public void AsynchronousTransaction(ISDKAsyncStatus pAsyncStatus, object pCommData)
        {
            BaseTransactionInfo transaction = null;
            // The sub-index interfaces are tested before the index ones, so a request object that
            // implements both is taken as a sub-index request.
            if (pCommData is ISDKFFFmsReadSubIndexRequest)
            {
                ISDKFFFmsReadSubIndexRequest request = (ISDKFFFmsReadSubIndexRequest)pCommData;
                transaction = new CWFFH1FmsReadTransaction(request.Index, request.SubIndex);
            }
            else if (pCommData is ISDKFFFmsReadIndexRequest)
            {
                // A read or write by index alone goes out with sub-index 0.
                transaction = new CWFFH1FmsReadTransaction(((ISDKFFFmsReadIndexRequest)pCommData).Index, 0);
            }
            else if (pCommData is ISDKFFFmsWriteSubIndexRequest)
            {
                ISDKFFFmsWriteSubIndexRequest request = (ISDKFFFmsWriteSubIndexRequest)pCommData;
                // RequestData that is not a byte array reaches the transaction as null through the
                // as cast.
                transaction = new CWFFH1FmsWriteTransaction(request.Index, request.SubIndex, request.RequestData as byte[]);
            }
            else if (pCommData is ISDKFFFmsWriteIndexRequest)
            {
                ISDKFFFmsWriteIndexRequest request = (ISDKFFFmsWriteIndexRequest)pCommData;
                transaction = new CWFFH1FmsWriteTransaction(request.Index, 0, request.RequestData as byte[]);
            }

            // Also reached when pCommData is null, since no is test matches null; the error text
            // then names the request as null.
            if (transaction == null)
            {
                if (pAsyncStatus != null)
                {
                    pAsyncStatus.ErrorInformation = "Request not supported: " + (pCommData == null ? "null" : pCommData.GetType().FullName);
                    pAsyncStatus.Status = enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal;
                }
                return;
            }

            // This is not a final status, so a DDJobSignal that wraps this status keeps its job
            // running until Answer sets a finished status.
            if (pAsyncStatus != null)
                pAsyncStatus.Status = enumSDKAsyncStatus.ASYNCSTAT_WAIT_FOR_SERVICE;
            // Each request gets its own one-element queue and its own Answer, so the callback
            // always knows which request and status it belongs to.
            TransactionQueue queue = new TransactionQueue();
            queue.Enqueue(transaction);
            _TransactionManager.QueueTransactions(TRANSACTION_TYPE.TRANSACTIONBLOCKTYPE_STANDARD, queue, new Answer(pAsyncStatus, pCommData));
        }

        /// <summary>
        /// Takes the answer of one request's transaction to the request and its async status.
        /// </summary>
        private class Answer : ITransactionCallback
        {
            private readonly ISDKAsyncStatus _AsyncStatus;
            private readonly object _CommData;

            internal Answer(ISDKAsyncStatus pAsyncStatus, object pCommData)
            {
                _AsyncStatus = pAsyncStatus;
                _CommData = pCommData;
            }

            public void OnTransactionResponse(BaseTransactionInfo TInfo)
            {
                // The cast relies on both FMS transaction types created above being
                // CWFFH1FmsTransaction, which supplies the error class, code and description.
                CWFFH1FmsTransaction fms = (CWFFH1FmsTransaction)TInfo;
                // The error fields are filled only when the request object also implements
                // ISDKFFFmsServiceError; otherwise only the async status reports the failure.
                ISDKFFFmsServiceError error = _CommData as ISDKFFFmsServiceError;
                string strError = null;

                if (TInfo.TransactionSuccessful)
                {
                    if (error != null)
                        error.ErrorType = enumSDKFFFmsErrorType.enumSDKFFFmsErrorType_eNoError;
                    // Only read answers carry data; a successful write leaves the request's reply
                    // untouched.
                    if (TInfo is CWFFH1FmsReadTransaction)
                        ((ISDKFFFmsReadIndexRequest)_CommData).ReplyData = ((CWFFH1FmsReadTransaction)TInfo).Data;
                }
                else if (TInfo.CommError == COMMUNICATION_ERROR.COMMUNICATION_ERROR_NOERROR)
                {
                    // the device answered with an FMS error
                    strError = fms.AdditionalDescription;
                    if (error != null)
                    {
                        error.ErrorType = enumSDKFFFmsErrorType.enumSDKFFFmsErrorType_eServiceConfirmError;
                        error.ErrorClass = fms.ErrorClass;
                        error.ErrorCode = fms.ErrorCode;
                        error.ErrorAdditionalDesc = fms.AdditionalDescription;
                        // The OD index is taken from whichever transaction type ran, so the error
                        // names the object that was addressed.
                        error.ErrorOdIndex = TInfo is CWFFH1FmsReadTransaction
                            ? ((CWFFH1FmsReadTransaction)TInfo).Index
                            : ((CWFFH1FmsWriteTransaction)TInfo).Index;
                    }
                }
                else
                {
                    // no answer: no device, or the DTM is not online
                    strError = TInfo.CommError.ToString();
                    // The name of the communication error enum serves both as the status error
                    // text and as the additional description.
                    if (error != null)
                    {
                        error.ErrorType = enumSDKFFFmsErrorType.enumSDKFFFmsErrorType_ePngServiceError;
                        error.ErrorAdditionalDesc = strError;
                    }
                }

                if (_AsyncStatus != null)
                {
                    // Result and error text are set before Status, so a listener that reacts to
                    // the final status, such as DDJobSignal ending its job, already sees them.
                    _AsyncStatus.Result = TInfo.TransactionSuccessful;
                    // On success strError stays null, and any error text already in the status is
                    // left as it is.
                    if (strError != null)
                        _AsyncStatus.ErrorInformation = strError;
                    _AsyncStatus.Status = TInfo.TransactionSuccessful
                        ? enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal
                        : enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal;
                }
            }
        }
    }
}
