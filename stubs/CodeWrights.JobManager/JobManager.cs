// Stands in for: CodeWrights.JobManager, the framework's job queue. A job manager runs queued jobs
// one after the other on its worker thread by calling each job's executor. An executor returns
// true when the job is done, false when it failed; a job that sets itself Blocked steps aside until
// Awake() queues it again (or its timeout passes).
using System;
using System.Collections.Generic;
using System.Threading;

namespace CodeWrights.JobManager
{
    /// <summary>Executes one step of <paramref name="Job"/>; true: done (unless it blocked itself), false: failed.</summary>
    public delegate bool delAsyncJobExecute(clsAsyncJob Job, bool bSynchronous);

    public enum clsJobStatus
    {
        StatusNotStarted,
        StatusQueued,
        StatusRunning,
        StatusBlocked,
        StatusDone,
        StatusError,
    }

    public class clsAsyncJob
    {
        public enum enumPriority { Normal }

        /// <summary>States an executor may put its own job into.</summary>
        public enum enumStatus { Blocked }

        private readonly object _lock = new object();
        private readonly delAsyncJobExecute _executor;
        private readonly int _iTimeoutSec;
        private readonly ManualResetEvent _finished = new ManualResetEvent(false);
        private clsJobStatus _status = clsJobStatus.StatusNotStarted;
        private bool _bAwakePending;
        private Timer _blockTimer;
        internal clsJobManager Manager;
        internal bool Synchronous;

        /// <param name="iTimeoutSec">how long the job may stay blocked; 0 or less: no limit</param>
        public clsAsyncJob(enumPriority priority, int iTimeoutSec, string strName, delAsyncJobExecute executor)
        {
            Priority = priority;
            _iTimeoutSec = iTimeoutSec;
            Name = strName;
            _executor = executor;
        }

        public clsAsyncJob(int iTimeoutSec, string strName, delAsyncJobExecute executor)
            : this(enumPriority.Normal, iTimeoutSec, strName, executor)
        {
        }

        public enumPriority Priority { get; private set; }
        public string Name { get; private set; }
        public clsJobStatus Status { get { lock (_lock) return _status; } }
        public int ErrorCode { get; private set; }
        public string ErrorText { get; private set; }

        /// <summary>Signalled when the job is done or failed.</summary>
        public WaitHandle Finished { get { return _finished; } }

        protected void SetError(int iCode, string strText)
        {
            ErrorCode = iCode;
            ErrorText = strText;
        }

        /// <summary>Called by the running executor: Blocked parks the job until Awake().</summary>
        protected bool ChangeStatus(enumStatus status)
        {
            lock (_lock)
            {
                if (_status != clsJobStatus.StatusRunning)
                    return false;
                _status = clsJobStatus.StatusBlocked;
                if (_iTimeoutSec > 0)
                    _blockTimer = new Timer(OnBlockTimeout, null, _iTimeoutSec * 1000, Timeout.Infinite);
                return true;
            }
        }

        /// <summary>Queues a blocked job again, so that its executor runs its next step.</summary>
        public void Awake()
        {
            lock (_lock)
            {
                if (_status == clsJobStatus.StatusRunning)
                {
                    _bAwakePending = true;
                    return;
                }
                if (_status != clsJobStatus.StatusBlocked)
                    return;
                StopTimer();
                _status = clsJobStatus.StatusQueued;
            }
            Manager.Requeue(this);
        }

        internal void MarkQueued()
        {
            lock (_lock)
                _status = clsJobStatus.StatusQueued;
        }

        /// <summary>Runs one step; returns true when the job must be queued again at once.</summary>
        internal bool RunStep()
        {
            lock (_lock)
                _status = clsJobStatus.StatusRunning;
            bool bResult;
            try
            {
                bResult = _executor(this, Synchronous);
            }
            catch (Exception ex)
            {
                SetError(-1, ex.Message);
                bResult = false;
            }
            lock (_lock)
            {
                if (_status == clsJobStatus.StatusBlocked)
                {
                    if (!_bAwakePending)
                        return false;
                    _bAwakePending = false;
                    StopTimer();
                    _status = clsJobStatus.StatusQueued;
                    return true;
                }
                if (!bResult && ErrorText == null)
                    SetError(-1, "Job " + Name + " failed.");
                _status = bResult ? clsJobStatus.StatusDone : clsJobStatus.StatusError;
            }
            _finished.Set();
            return false;
        }

        private void OnBlockTimeout(object state)
        {
            lock (_lock)
            {
                if (_status != clsJobStatus.StatusBlocked)
                    return;
                StopTimer();
                SetError(-1, "Job " + Name + " timed out while blocked.");
                _status = clsJobStatus.StatusError;
            }
            _finished.Set();
        }

        private void StopTimer()
        {
            if (_blockTimer != null)
            {
                _blockTimer.Dispose();
                _blockTimer = null;
            }
        }
    }

    public class clsJobManager
    {
        private readonly Queue<clsAsyncJob> _queue = new Queue<clsAsyncJob>();
        private readonly string _strName;
        private Thread _worker;

        /// <param name="bRunSynchronous">the framework's synchronous mode; its callers pass false (jobs run on the worker thread)</param>
        /// <param name="iTimeoutMs">how long RunJob waits for a job; -1: no limit</param>
        public clsJobManager(bool bRunSynchronous, int iTimeoutMs, Type ownerType, string strOwnerName)
        {
            TimeoutMs = iTimeoutMs;
            _strName = (ownerType != null ? ownerType.Name : "") + " " + strOwnerName;
        }

        protected int TimeoutMs { get; private set; }

        /// <summary>Queues the job; its executor runs later on the worker thread.</summary>
        public bool QueueJob(clsAsyncJob job)
        {
            job.Manager = this;
            job.MarkQueued();
            Requeue(job);
            return true;
        }

        internal void Requeue(clsAsyncJob job)
        {
            lock (_queue)
            {
                _queue.Enqueue(job);
                if (_worker == null)
                {
                    _worker = new Thread(Work);
                    _worker.IsBackground = true;
                    _worker.Name = "JobManager " + _strName;
                    _worker.Start();
                }
                Monitor.Pulse(_queue);
            }
        }

        private void Work()
        {
            while (true)
            {
                clsAsyncJob job;
                lock (_queue)
                {
                    while (_queue.Count == 0)
                        Monitor.Wait(_queue);
                    job = _queue.Dequeue();
                }
                if (job.RunStep())
                    Requeue(job);
            }
        }
    }

    public class clsInvokeManager : clsJobManager
    {
        public enum enumSyncWaitMethod
        {
            /// <summary>RunJob returns when the job is done, failed, or the manager's timeout passed.</summary>
            syncWaitInside,
        }

        public clsInvokeManager(bool bRunSynchronous, int iTimeoutMs, Type ownerType, string strOwnerName)
            : base(bRunSynchronous, iTimeoutMs, ownerType, strOwnerName)
        {
        }

        /// <summary>Queues the job and waits for it; true when the job was issued.</summary>
        public bool RunJob(clsAsyncJob job, enumSyncWaitMethod method)
        {
            job.Synchronous = true;
            if (!QueueJob(job))
                return false;
            job.Finished.WaitOne(TimeoutMs);
            return true;
        }
    }
}
