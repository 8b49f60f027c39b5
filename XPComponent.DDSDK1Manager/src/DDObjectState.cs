using System.Collections;
using System.Collections.Generic;
using System.Threading;
using CodeWrights.JobManager;
using CodeWrights.Tracer;
using SDKTYPELIBLib;

namespace XPComponent.DDSDK1Manager.SDKDDProcessingSubs
{
    /// <summary>
    /// The processing states of DD objects, by object: a menu (or edit display) alone, or an element
    /// in a menu. A state is made when it is first asked for.
    /// </summary>
    internal class DDObjectStateHashtable : Hashtable
    {
        private clsJobManager _JobManager = null;
        private CWTracer _Tracer = null;
        private DDObjectState _MethodStatus = null;

        internal void Initialize(clsJobManager jobManager, CWTracer tracer)
        {
            _JobManager = jobManager;
            _Tracer = tracer;
        }

        /// <summary>The state of the method GUI status variable (in the method GUI menu).</summary>
        internal void SetMethodStatus(DDObjectState methodStatus)
        {
            _MethodStatus = methodStatus;
        }

        internal DDObjectState this[ISDKDDObjectID pMenuID]
        {
            get { return this[pMenuID, null]; }
        }

        internal DDObjectState this[ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID]
        {
            get
            {
                string key = Key(pMenuID) + "/" + Key(pElementID);
                lock (SyncRoot)
                {
                    DDObjectState state = (DDObjectState)base[key];
                    if (state == null)
                    {
                        state = new DDObjectState(pMenuID, pElementID, _JobManager, _Tracer);
                        base[key] = state;
                    }
                    return state;
                }
            }
        }

        private static string Key(ISDKDDObjectID id)
        {
            return id == null ? "-" : id.AccessMode + ":" + id.ID;
        }
    }

    /// <summary>
    /// Processing state of one DD object: whether its scope is entered, whether a scope change is
    /// under way, whether it was written since it was entered, and the queue its jobs run in.
    /// </summary>
    internal class DDObjectState
    {
        private readonly ISDKDDObjectID _MenuID;
        private readonly ISDKDDObjectID _ElementID;
        private readonly DDAsyncJobQueue _AsyncJobQueue;

        internal DDObjectState(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, clsJobManager jobManager, CWTracer tracer)
        {
            _MenuID = pMenuID;
            _ElementID = pElementID;
            _AsyncJobQueue = new DDAsyncJobQueue(jobManager, tracer);
        }

        internal DDAsyncJobQueue AsyncJobQueue { get { return _AsyncJobQueue; } }

        /// <summary>the scope is entered</summary>
        internal bool Entered { get; set; }

        /// <summary>an enter or exit of the scope was sent to the driver and has not answered yet</summary>
        internal bool ActionActive { get; set; }

        /// <summary>a value was written since the scope was entered</summary>
        internal bool Modified { get; set; }

        /// <summary>entering needs the driver's enter scope (the scope is not entered yet)</summary>
        internal bool PreActionRequired { get { return !Entered; } }

        /// <summary>leaving needs the driver's exit scope (the scope is entered)</summary>
        internal bool PostActionRequired { get { return Entered; } }

        public override string ToString()
        {
            return "[" + _MenuID + (_ElementID != null ? " / " + _ElementID : "") +
                (Entered ? " entered" : "") + (ActionActive ? " active" : "") + (Modified ? " modified" : "") + "]";
        }
    }

    /// <summary>
    /// The jobs of one DD object, run one at a time in order on the job manager: a job ends when its
    /// signal (the status it reports to) gets a final status, or when it fails; then the next one is
    /// handed to the job manager. EnqueuePrio2 puts a job ahead of the jobs still waiting (behind
    /// earlier prio 2 jobs), so that it runs right after the job now running.
    /// </summary>
    internal class DDAsyncJobQueue
    {
        private readonly object _lock = new object();
        private readonly LinkedList<clsAsyncJob> _Waiting = new LinkedList<clsAsyncJob>();
        private readonly clsJobManager _JobManager;
        private readonly CWTracer _Tracer;
        private int _Prio2Count = 0;
        private clsAsyncJob _Running = null;

        internal DDAsyncJobQueue(clsJobManager jobManager, CWTracer tracer)
        {
            _JobManager = jobManager;
            _Tracer = tracer;
        }

        /// <summary>jobs waiting or running</summary>
        internal int Count
        {
            get { lock (_lock) return _Waiting.Count + (_Running != null ? 1 : 0); }
        }

        internal void Enqueue(clsAsyncJob job)
        {
            lock (_lock)
                _Waiting.AddLast(job);
            RunNext();
        }

        internal void EnqueuePrio2(clsAsyncJob job)
        {
            lock (_lock)
            {
                LinkedListNode<clsAsyncJob> node = _Waiting.First;
                for (int i = 0; i < _Prio2Count; i++)
                    node = node.Next;
                if (node == null)
                    _Waiting.AddLast(job);
                else
                    _Waiting.AddBefore(node, job);
                _Prio2Count++;
            }
            RunNext();
        }

        /// <summary>
        /// A status for a job of this queue: it passes everything on to <paramref name="pAsyncStatus"/>
        /// (when there is one) and ends the job when it gets a final status.
        /// </summary>
        internal ISDKAsyncStatus Signal(ISDKAsyncStatus pAsyncStatus)
        {
            return new DDJobSignal(this, pAsyncStatus);
        }

        internal void JobEnded(clsAsyncJob job)
        {
            lock (_lock)
            {
                if (job != null && job != _Running)
                    return;
                _Running = null;
            }
            RunNext();
        }

        private void RunNext()
        {
            clsAsyncJob job;
            lock (_lock)
            {
                if (_Running != null || _Waiting.Count == 0)
                    return;
                job = _Waiting.First.Value;
                _Waiting.RemoveFirst();
                if (_Prio2Count > 0)
                    _Prio2Count--;
                _Running = job;
            }
            // a job that fails (its executor throws) never sets its signal: it ends here
            ThreadPool.RegisterWaitForSingleObject(job.Finished, (state, timedOut) =>
            {
                if (job.Status == clsJobStatus.StatusError)
                {
                    _Tracer.Error(TRACE_MODULE.TRC_MOD_COPA_DDC, TRACE_LEVEL.ERROR, job.Name + " failed: " + job.ErrorText);
                    JobEnded(job);
                }
            }, null, Timeout.Infinite, true);
            _JobManager.QueueJob(job);
        }

        /// <summary>The signal of a job; a final status ends the running job.</summary>
        private class DDJobSignal : ISDKAsyncStatus
        {
            private readonly DDAsyncJobQueue _Queue;
            private readonly ISDKAsyncStatus _AsyncStatus;
            private string _ErrorInformation;
            private object _OwnerData, _Result, _WorkerData;
            private enumSDKAsyncStatus _Status = enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusIdle;
            private bool _bEnded = false;

            internal DDJobSignal(DDAsyncJobQueue queue, ISDKAsyncStatus pAsyncStatus)
            {
                _Queue = queue;
                _AsyncStatus = pAsyncStatus;
            }

            public string ErrorInformation
            {
                get { return _ErrorInformation; }
                set { _ErrorInformation = value; if (_AsyncStatus != null) _AsyncStatus.ErrorInformation = value; }
            }

            public object OwnerData
            {
                get { return _OwnerData; }
                set { _OwnerData = value; if (_AsyncStatus != null) _AsyncStatus.OwnerData = value; }
            }

            public object Result
            {
                get { return _Result; }
                set { _Result = value; if (_AsyncStatus != null) _AsyncStatus.Result = value; }
            }

            public object WorkerData
            {
                get { return _WorkerData; }
                set { _WorkerData = value; if (_AsyncStatus != null) _AsyncStatus.WorkerData = value; }
            }

            public enumSDKAsyncStatus Status
            {
                get { return _Status; }
                set
                {
                    _Status = value;
                    if (_AsyncStatus != null)
                        _AsyncStatus.Status = value;
                    if (value == enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal ||
                        value == enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal ||
                        value == enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedBreak ||
                        value == enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusNotCompletedExternBreak)
                    {
                        lock (this)
                        {
                            if (_bEnded)
                                return;
                            _bEnded = true;
                        }
                        _Queue.JobEnded(null);
                    }
                }
            }
        }
    }
}
