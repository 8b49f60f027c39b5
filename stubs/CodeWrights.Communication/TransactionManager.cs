// Stands in for: CWCommunicationBase.TransactionManager, the framework's transaction manager. It
// runs blocks of transactions one after the other on its worker thread against the FF H1 channel
// that the frame hands in (Channel: the device stand-in on the link) and hands each answered
// transaction to the block's callback.
using System.Collections.Generic;
using System.Threading;
using CodeWrights.Communication;
using FFH1;

namespace CWCommunicationBase
{
    public class TransactionManager
    {
        private readonly Queue<TransactionBlock> _blocks = new Queue<TransactionBlock>();
        private Thread _worker;

        /// <summary>The FF H1 channel: the device on the link; null: nothing answers.</summary>
        public FFH1Device Channel { get; set; }

        /// <summary>True while the DTM is online.</summary>
        public bool Connected { get; set; }

        /// <summary>True: blocks queued while the DTM was online still run once it has gone offline.</summary>
        public bool PerformTransactionsOnDisconnect { get; set; }

        /// <summary>Queues the transactions as one block and returns at once.</summary>
        public TransactionBlock QueueTransactions(TRANSACTION_TYPE type, TransactionQueue queue, ITransactionCallback callback)
        {
            TransactionBlock block = new TransactionBlock(type, callback) { QueuedOnline = Connected };
            while (queue.Count > 0)
                block.AddTransaction(queue.Dequeue());
            lock (_blocks)
            {
                _blocks.Enqueue(block);
                if (_worker == null)
                {
                    _worker = new Thread(Work);
                    _worker.IsBackground = true;
                    _worker.Name = "TransactionManager";
                    _worker.Start();
                }
                Monitor.Pulse(_blocks);
            }
            return block;
        }

        /// <summary>Runs the transactions as one block and returns when all have run.</summary>
        public TransactionBlock ExecuteTransactions(TRANSACTION_TYPE type, TransactionQueue queue, ITransactionCallback callback)
        {
            if (Thread.CurrentThread == _worker)
            {
                TransactionBlock inline = new TransactionBlock(type, callback) { QueuedOnline = Connected };
                while (queue.Count > 0)
                    inline.AddTransaction(queue.Dequeue());
                Run(inline);
                return inline;
            }
            TransactionBlock block = QueueTransactions(type, queue, callback);
            block.Finished.WaitOne();
            return block;
        }

        private void Work()
        {
            while (true)
            {
                TransactionBlock block;
                lock (_blocks)
                {
                    while (_blocks.Count == 0)
                        Monitor.Wait(_blocks);
                    block = _blocks.Dequeue();
                }
                Run(block);
            }
        }

        private void Run(TransactionBlock block)
        {
            BaseTransactionInfo transaction;
            for (int i = 0; (transaction = block.GetTransaction(i)) != null; i++)
            {
                FFH1Device channel = Channel;
                if (!Connected && !(PerformTransactionsOnDisconnect && block.QueuedOnline) && block.Type != TRANSACTION_TYPE.TRANSACTIONBLOCKTYPE_VALIDATION)
                {
                    transaction.CommError = COMMUNICATION_ERROR.COMMUNICATION_ERROR_NOTCONNECTED;
                    transaction.TransactionSuccessful = false;
                }
                else if (channel == null)
                {
                    transaction.CommError = COMMUNICATION_ERROR.COMMUNICATION_ERROR_NORESPONSE;
                    transaction.TransactionSuccessful = false;
                }
                else
                {
                    transaction.Perform(channel);
                }
                if (block.Callback != null)
                    block.Callback.OnTransactionResponse(transaction);
            }
            block.Finish();
        }
    }
}
