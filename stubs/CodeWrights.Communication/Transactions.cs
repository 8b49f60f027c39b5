// Stands in for: CodeWrights.Communication, the framework's protocol-independent transactions:
// a transaction, the block it runs in, the queue a DTM fills, and the callback that sees each answer.
using System;
using System.Collections.Generic;
using System.Threading;
using FFH1;

namespace CodeWrights.Communication
{
    public enum TRANSACTION_TYPE
    {
        TRANSACTIONBLOCKTYPE_VALIDATION,
        TRANSACTIONBLOCKTYPE_UPLOAD,
        TRANSACTIONBLOCKTYPE_DOWNLOAD,
        TRANSACTIONBLOCKTYPE_STANDARD,
    }

    public enum BLOCK_RESULT { BlockOk, BlockError }

    public enum COMMUNICATION_ERROR
    {
        COMMUNICATION_ERROR_NOERROR,
        COMMUNICATION_ERROR_NORESPONSE,
        COMMUNICATION_ERROR_NOTCONNECTED,
        COMMUNICATION_ERROR_OTHER,
    }

    /// <summary>Receives each transaction of a block once it has been answered.</summary>
    public interface ITransactionCallback
    {
        void OnTransactionResponse(BaseTransactionInfo TInfo);
    }

    /// <summary>The transactions a DTM hands to the framework to run.</summary>
    public class TransactionQueue : Queue<BaseTransactionInfo>
    {
    }

    public abstract class BaseTransactionInfo
    {
        /// <summary>The block this transaction runs in.</summary>
        public TransactionBlock TBlock { get; internal set; }

        public COMMUNICATION_ERROR CommError { get; set; }

        /// <summary>True when the device answered with success.</summary>
        public bool TransactionSuccessful { get; set; }

        /// <summary>Runs the transaction against the device on the link and fills in its answer.</summary>
        internal abstract void Perform(FFH1Device device);
    }

    /// <summary>Transactions run one after the other; a response handler may add more to the block.</summary>
    public class TransactionBlock
    {
        private readonly List<BaseTransactionInfo> _transactions = new List<BaseTransactionInfo>();
        private readonly ManualResetEvent _finished = new ManualResetEvent(false);

        public TransactionBlock(TRANSACTION_TYPE type, ITransactionCallback callback)
        {
            Type = type;
            Callback = callback;
        }

        public TRANSACTION_TYPE Type { get; private set; }
        public ITransactionCallback Callback { get; private set; }
        public BLOCK_RESULT BlockResult { get; set; }
        /// <summary>True when the block was queued while the DTM was online.</summary>
        internal bool QueuedOnline { get; set; }

        /// <summary>Signalled when every transaction of the block has run.</summary>
        public WaitHandle Finished { get { return _finished; } }

        private Action<TransactionBlock> _completed;
        private bool _bDone;

        /// <summary>Raised when every transaction has run (at once for a handler added after that).</summary>
        public event Action<TransactionBlock> Completed
        {
            add
            {
                lock (_transactions)
                    if (!_bDone)
                    {
                        _completed += value;
                        return;
                    }
                value(this);
            }
            remove
            {
                lock (_transactions)
                    _completed -= value;
            }
        }

        public void AddTransaction(BaseTransactionInfo transaction)
        {
            transaction.TBlock = this;
            lock (_transactions)
                _transactions.Add(transaction);
        }

        internal BaseTransactionInfo GetTransaction(int i)
        {
            lock (_transactions)
                return i < _transactions.Count ? _transactions[i] : null;
        }

        internal void Finish()
        {
            Action<TransactionBlock> completed;
            lock (_transactions)
            {
                _bDone = true;
                completed = _completed;
            }
            _finished.Set();
            if (completed != null)
                completed(this);
        }
    }

    /// <summary>Converts transactions for the protocol; names the protocol to the SDK.</summary>
    public class CWCommXmlConverter
    {
        public virtual string SDKProtocolName { get { return ""; } }
    }
}
