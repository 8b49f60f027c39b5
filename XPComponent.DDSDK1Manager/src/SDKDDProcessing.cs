/*
 * Turns SDK processing calls for menus, write-as-one groups and edit displays into device-driver
 * calls whose results come back through callbacks. Each call finds a DDObjectState, either by one
 * object ID or by a menu-and-element pair. Queued jobs wait on that state's queue until it hands
 * them to one of two executor delegates, and those call the driver with handler objects. The
 * handlers turn into driver callbacks and move the caller's ISDKAsyncStatus from waiting to
 * finished. Scope handlers also queue SetStateJobs that later update the state's Entered and
 * ActionActive flags. Initialize has to run before any interface call, since the driver, manager
 * and state table are set there.
 */
namespace XPComponent.DDSDK1Manager
{
    using System;
    using CodeWrights.JobManager;
    using CodeWrights.Tracer;
    using DeviceDriverAccess;
    using XPComponent.DDSDK1Manager.SDKDDProcessingSubs;
    /// <summary>
    /// Implements the SDK processing interface over the device driver. Menu and edit-display calls
    /// are queued as jobs on the per-object queue and run later through the job executors.
    /// Write-as-one calls go straight to the driver and report through their handlers.
    /// </summary>
    public class SDKDDProcessing : SDKTYPELIBLib.ISDKDDProcessing
    {
        private DDSDKManager _SDKManager = null;
        private IDeviceDriver _DDCDeviceDriver = null;
        private clsJobManager _JobManager = null;
        private CWTracer _Tracer = null;
        /// <summary>
        /// Name of the online variable whose state is kept as the method status. Initialize
        /// resolves it together with the menu name below.
        /// </summary>
        public const string _MethodGUIStatusVariable = "__DDC_ADDONS.0.__DDC__METHODGUI_GUISTATUS_ENUM";
        public const string _MethodGUIMenu = "__DDC_ADDONS.0.__DDC__METHODGUI_MENU";
        /// <summary>
        /// Shared leading part of the two names above.
        /// </summary>
        public const string _MethodGUIprefix = "__DDC_ADDONS.0.__DDC__METHODGUI_";
        /// <summary>
        /// Built once in the constructor and handed to every menu job, so each queued job calls
        /// back into this instance's ExecuteMenuNavigationCall.
        /// </summary>
        private readonly delAsyncJobExecute _JobExecuterMenu;
        /// <summary>
        /// Same as the menu executor, but bound to ExecuteEditDisplayNavigationCall and given to
        /// every edit-display job.
        /// </summary>
        private readonly delAsyncJobExecute _JobExecuterEditDisplay;
        private readonly DDObjectStateHashtable _DDObjectStates;
        /// <summary>
        /// State for the pair of method GUI menu and status variable, looked up once in Initialize.
        /// </summary>
        private DDObjectState _MethodStatus;

        /// <summary>
        /// Adds up the queue lengths of every known object state, so it counts jobs that have not
        /// yet finished across all menus and edit displays. With no states it returns 0; with two
        /// states holding 3 and 1 jobs it returns 4.
        /// </summary>
        internal int CurrentJobCount()
        {
            int count = 0;
            foreach (DDObjectState objectState in _DDObjectStates.Values)
            {
                count += objectState.AsyncJobQueue.Count;
            }
            return count;
        }

        /// <summary>
        /// Returns this object typed as the SDK interface, so callers can reach the explicitly
        /// implemented members.
        /// </summary>
        public SDKTYPELIBLib.ISDKDDProcessing ISDKDDProcessing
        {
            get { return this; }
        }

        public SDKDDProcessing()
        {
            // The state table exists from construction, but it is only given the job manager and
            // tracer in Initialize.
            _DDObjectStates = new DDObjectStateHashtable();
            // Method group conversion to delAsyncJobExecute; each delegate keeps a reference to
            // this instance.
            _JobExecuterMenu = ExecuteMenuNavigationCall;
            _JobExecuterEditDisplay = ExecuteEditDisplayNavigationCall;
        }

        /// <summary>
        /// Every interface method reads the driver, the manager or the state table set up here, so
        /// this has to run before the first SDK call arrives.
        /// </summary>
        internal void Initialize(IDeviceDriver pDeviceDriver, DDSDKManager SDKManager, clsJobManager jobManager, CWTracer tracer)
        {
            _Tracer = tracer;
            _DDCDeviceDriver = pDeviceDriver;
            _SDKManager = SDKManager;
            _JobManager = jobManager;

            // The table gets the job manager and tracer before the indexer is used on the next
            // lines.
            _DDObjectStates.Initialize(_JobManager, _Tracer);
            // Both names are resolved with online access, so the method status state is always
            // keyed by online object IDs.
            SDKTYPELIBLib.ISDKDDObjectID pGUIStatusEnumID = _SDKManager.ISDKManager.GetObjectID(SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline, _MethodGUIStatusVariable);
            SDKTYPELIBLib.ISDKDDObjectID pMenuID = _SDKManager.ISDKManager.GetObjectID(SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline, _MethodGUIMenu);
            // The method GUI status variable is held as a state under the method GUI menu. It is
            // passed to the state table through SetMethodStatus, so the table is ready before any job
            // is queued.
            _MethodStatus = _DDObjectStates[pMenuID, pGUIStatusEnumID];
            _DDObjectStates.SetMethodStatus(_MethodStatus);
        }

        /// <summary>
        /// Drops the job manager, driver and manager references while keeping the tracer, the state
        /// table and _MethodStatus. Executors and write-as-one calls read the dropped fields when
        /// they run.
        /// </summary>
        internal void Release()
        {
            _JobManager = null;
            _DDCDeviceDriver = null;
            _SDKManager = null;
        }

        void SDKTYPELIBLib.ISDKDDProcessing.StartMenu(SDKTYPELIBLib.ISDKDDObjectID pMenuID, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            // Menu start and exit are keyed by the menu ID alone, while element calls use the
            // menu-and-element pair, so the two kinds run on separate queues.
            DDObjectState state = _DDObjectStates[pMenuID];

            // Nothing reaches the driver here. The job waits in the queue, and
            // ExecuteMenuNavigationCall later decides from PreActionRequired whether to enter the
            // scope.
            state.AsyncJobQueue.Enqueue(new SDKJobProcessStartMenu(pMenuID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterMenu));
        }

        void SDKTYPELIBLib.ISDKDDProcessing.EnterMenuObject(SDKTYPELIBLib.ISDKDDObjectID pMenuID, SDKTYPELIBLib.ISDKDDObjectID pElementID, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            // Lookup by the menu and element pair, so each element of a menu has its own state and
            // queue.
            DDObjectState state = _DDObjectStates[pMenuID, pElementID];

            state.AsyncJobQueue.Enqueue(new SDKJobProcessEnterMenuObject(pMenuID, pElementID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterMenu));
        }

        void SDKTYPELIBLib.ISDKDDProcessing.ExecuteMenuObject(SDKTYPELIBLib.ISDKDDObjectID pMenuID, SDKTYPELIBLib.ISDKDDObjectID pElementID, object NewValue, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            DDObjectState state = _DDObjectStates[pMenuID, pElementID];

            // A value means a variable write, and no value means a method run. For a write, four
            // jobs are queued in this order: execute, exit, dummy, enter. For example, the value 5
            // is written, the element's scope is left (which clears Modified), the dummy job
            // finishes at once, and the element is entered again under the caller's status.
            if (NewValue != null)
            {
                state.AsyncJobQueue.Enqueue(new SDKJobProcessExecuteMenuObject(pMenuID, pElementID, NewValue, state.AsyncJobQueue.Signal(null), _JobExecuterMenu));
                state.AsyncJobQueue.Enqueue(new SDKJobProcessExitMenuObject(pMenuID, pElementID, state.AsyncJobQueue.Signal(null), _JobExecuterMenu));
                state.AsyncJobQueue.Enqueue(new DummyJob(state.AsyncJobQueue.Signal(null)));
                // The enter that follows the execute-and-exit carries the caller's status. The
                // three jobs before it report to fresh signals that no caller watches.
                state.AsyncJobQueue.Enqueue(new SDKJobProcessEnterMenuObject(pMenuID, pElementID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterMenu));
            }
            else
            {
                // Method run: a single job that reports straight to the caller's status.
                state.AsyncJobQueue.Enqueue(new SDKJobProcessExecuteMenuObject(pMenuID, pElementID, NewValue, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterMenu));
            }
        }

        void SDKTYPELIBLib.ISDKDDProcessing.ExitMenuObject(SDKTYPELIBLib.ISDKDDObjectID pMenuID, SDKTYPELIBLib.ISDKDDObjectID pElementID, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            DDObjectState state = _DDObjectStates[pMenuID, pElementID];

            // The executor only calls the driver if PostActionRequired holds; otherwise it
            // finishes the status at once.
            state.AsyncJobQueue.Enqueue(new SDKJobProcessExitMenuObject(pMenuID, pElementID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterMenu));
        }

        void SDKTYPELIBLib.ISDKDDProcessing.ExitMenu(SDKTYPELIBLib.ISDKDDObjectID pMenuID, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            DDObjectState state = _DDObjectStates[pMenuID];

            // Exit of the whole menu runs on the menu's own queue, so it is ordered only against
            // StartMenu and not against element jobs.
            state.AsyncJobQueue.Enqueue(new SDKJobProcessExitMenu(pMenuID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterMenu));
        }

        void SDKTYPELIBLib.ISDKDDProcessing.StartWriteAsOne(SDKTYPELIBLib.ISDKDDObjectID pWriteAsOneID, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            // Write-as-one calls bypass the job queues and reach the driver at once, inside the
            // caller's thread.
            Types.eOnOfflineIdx sdkMode = convert(pWriteAsOneID.AccessMode);
            // Write-as-one calls report to pAsyncStatus through their handlers.
            _DDCDeviceDriver.AnyMenuItemEnterScope(Convert.ToInt16(pWriteAsOneID.ID), sdkMode, new ProcessingObjectScope(pAsyncStatus, _DDObjectStates[pWriteAsOneID], true));
        }

        void SDKTYPELIBLib.ISDKDDProcessing.EnterWriteAsOneObject(SDKTYPELIBLib.ISDKDDObjectID pWriteAsOneID, SDKTYPELIBLib.ISDKDDObjectID pElementID, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            // Element calls use the element's own access mode and ID, not the group's.
            Types.eOnOfflineIdx sdkMode = convert(pElementID.AccessMode);
            // The state is the group-and-element pair, so it is the same state the menu path would
            // use for that pair.
            _DDCDeviceDriver.AnyMenuItemEnterScope(Convert.ToInt16(pElementID.ID), sdkMode, new ProcessingObjectScope(pAsyncStatus, _DDObjectStates[pWriteAsOneID, pElementID], true));
        }

        void SDKTYPELIBLib.ISDKDDProcessing.ExecuteWriteAsOneObject(
            SDKTYPELIBLib.ISDKDDObjectID pWriteAsOneID,
            SDKTYPELIBLib.ISDKDDObjectID pElementID,
            object NewValue,
            SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            Types.eOnOfflineIdx sdkMode = convert(pElementID.AccessMode);

            // A non-null value is written through the variable-value attribute. Null runs the
            // element as a method. Unlike the queued menu execute, this path does not set Modified
            // on the state.
            if (NewValue != null)
            {
                // The driver works on attribute IDs, so the element ID is first mapped to its
                // variable-value attribute.
                int attrId = _DDCDeviceDriver.GetTLOAttributeId(Convert.ToInt16(pElementID.ID), Types.eTLOAttributeIdx.attr_Variable_value);
                _DDCDeviceDriver.ValueMenuItemSetValue(attrId, sdkMode, NewValue, new ProcessingObjectValue(pAsyncStatus));
            }
            else
            {
                int attrId = _DDCDeviceDriver.GetTLOAttributeId(Convert.ToInt16(pElementID.ID), Types.eTLOAttributeIdx.attr_Method_exec);
                // Building the method handler locks all modules through the manager's
                // ModuleManager, and they are unlocked only when the method callback reports
                // termination.
                _DDCDeviceDriver.MethodMenuItemExecute(attrId, sdkMode, new ProcessingObjectMethod(pAsyncStatus, _SDKManager.ModuleManager));
            }
        }

        void SDKTYPELIBLib.ISDKDDProcessing.ExitWriteAsOneObject(SDKTYPELIBLib.ISDKDDObjectID pWriteAsOneID, SDKTYPELIBLib.ISDKDDObjectID pElementID, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            Types.eOnOfflineIdx sdkMode = convert(pElementID.AccessMode);
            // Exit passes false, so the handler's callback later queues a state reset to not
            // entered and clears Modified.
            _DDCDeviceDriver.AnyMenuItemExitScope(Convert.ToInt16(pElementID.ID), sdkMode, new ProcessingObjectScope(pAsyncStatus, _DDObjectStates[pWriteAsOneID, pElementID], false));
        }

        void SDKTYPELIBLib.ISDKDDProcessing.ExitWriteAsOne(SDKTYPELIBLib.ISDKDDObjectID pWriteAsOneID, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            Types.eOnOfflineIdx sdkMode = convert(pWriteAsOneID.AccessMode);
            // Leaves the scope of the whole group under the group's own ID and access mode.
            _DDCDeviceDriver.AnyMenuItemExitScope(Convert.ToInt16(pWriteAsOneID.ID), sdkMode, new ProcessingObjectScope(pAsyncStatus, _DDObjectStates[pWriteAsOneID], false));
        }
        void SDKTYPELIBLib.ISDKDDProcessing.StartEditDisplay(SDKTYPELIBLib.ISDKDDObjectID pEditDisplayID, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            // Edit-display jobs use the edit-display executor. That executor calls the driver for
            // every job, with no Pre/Post check.
            DDObjectState state = _DDObjectStates[pEditDisplayID];

            // When this job runs, it locks all modules, and the lock holds until the
            // ExitEditDisplay job runs.
            state.AsyncJobQueue.Enqueue(new SDKJobProcessStartEditDisplay(pEditDisplayID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterEditDisplay));
        }

        void SDKTYPELIBLib.ISDKDDProcessing.EnterEditDisplayObject(SDKTYPELIBLib.ISDKDDObjectID pEditDisplayID, SDKTYPELIBLib.ISDKDDObjectID pElementID, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            DDObjectState state = _DDObjectStates[pEditDisplayID, pElementID];

            // Queued on the pair's state, so enter, execute and exit for one element keep the
            // order in which they were called.
            state.AsyncJobQueue.Enqueue(new SDKJobProcessEnterEditDisplayObject(pEditDisplayID, pElementID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterEditDisplay));
        }

        void SDKTYPELIBLib.ISDKDDProcessing.ExecuteEditDisplayObject(SDKTYPELIBLib.ISDKDDObjectID pEditDisplayID, SDKTYPELIBLib.ISDKDDObjectID pElementID, object NewValue, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            DDObjectState state = _DDObjectStates[pEditDisplayID, pElementID];

            // Unlike the menu execute, a value here gives one job only, with no exit, dummy or
            // re-enter after it.
            state.AsyncJobQueue.Enqueue(new SDKJobProcessExecuteEditDisplayObject(pEditDisplayID, pElementID, NewValue, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterEditDisplay));
        }

        void SDKTYPELIBLib.ISDKDDProcessing.ExitEditDisplayObject(SDKTYPELIBLib.ISDKDDObjectID pEditDisplayID, SDKTYPELIBLib.ISDKDDObjectID pElementID, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            DDObjectState state = _DDObjectStates[pEditDisplayID, pElementID];

            // The executor leaves the scope whatever the state's flags say.
            state.AsyncJobQueue.Enqueue(new SDKJobProcessExitEditDisplayObject(pEditDisplayID, pElementID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterEditDisplay));
        }

        void SDKTYPELIBLib.ISDKDDProcessing.ExitEditDisplay(SDKTYPELIBLib.ISDKDDObjectID pEditDisplayID, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            DDObjectState state = _DDObjectStates[pEditDisplayID];

            // Besides leaving the scope, this job's executor unlocks the modules that the start
            // job locked.
            state.AsyncJobQueue.Enqueue(new SDKJobProcessExitEditDisplay(pEditDisplayID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterEditDisplay));
        }

        /// <summary>
        /// Record calls do not touch pAsyncStatus, so its status stays wherever the caller left it.
        /// </summary>
        void SDKTYPELIBLib.ISDKDDProcessing.EnterRecordObject(SDKTYPELIBLib.ISDKDDObjectID pRecordID, SDKTYPELIBLib.ISDKDDObjectID pElementID, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            // nothing to do here
        }

        void SDKTYPELIBLib.ISDKDDProcessing.ExitRecordObject(SDKTYPELIBLib.ISDKDDObjectID pRecordID, SDKTYPELIBLib.ISDKDDObjectID pElementID, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            // nothing to do here
        }

        void SDKTYPELIBLib.ISDKDDProcessing.ExecuteRecordObject(SDKTYPELIBLib.ISDKDDObjectID pRecordID, SDKTYPELIBLib.ISDKDDObjectID pElementID, object NewValue, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            // nothing to do here
        }

        /// <summary>
        /// Returns null for any access mode and ID.
        /// </summary>
        SDKTYPELIBLib.ISDKDDObjectID SDKTYPELIBLib.ISDKDDProcessing.GetDDObjectIDFromID(SDKTYPELIBLib.enumSDKAccessType AccessMode, int ID)
        {
            return null;
        }

        void SDKTYPELIBLib.ISDKDDProcessing.ExitRecord(SDKTYPELIBLib.ISDKDDObjectID pRecordID, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            // nothing to do here
        }

        void SDKTYPELIBLib.ISDKDDProcessing.StartRecord(SDKTYPELIBLib.ISDKDDObjectID pRecordID, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            // nothing to do here
        }
        
        [Obsolete("not supported", true)] 
        SDKTYPELIBLib.ISDKDDObjectID SDKTYPELIBLib.ISDKDDProcessing.GetDDObjectIDFromName(SDKTYPELIBLib.enumSDKAccessType AccessMode, string ObjectName)
        {
            // Returns null for any name.
            return null;
        }

        /// <summary>
        /// Only enumSDKAccessOnline maps to Online; every other access type becomes Offline.
        /// </summary>
        private static Types.eOnOfflineIdx convert(SDKTYPELIBLib.enumSDKAccessType sdkAcces)
        {
            return sdkAcces == SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessOnline
                   ? Types.eOnOfflineIdx.Online
                   : Types.eOnOfflineIdx.Offline;
        }

        /// <summary>
        /// Picks the branch by the job's runtime type. bSynchronous is not read, and true is
        /// returned in every case, including a job of a type not listed, which then does nothing.
        /// </summary>
        private bool ExecuteMenuNavigationCall(clsAsyncJob Job, bool bSynchronous)
        {
            if (Job is SDKJobProcessStartMenu)
            {
                SDKJobProcessStartMenu myJob = (SDKJobProcessStartMenu)Job;

                // Looked up again when the job runs, so the flags read below are the ones current
                // at run time, not at queue time.
                DDObjectState ddObjState = _DDObjectStates[myJob.MenuObjectID];
                _Tracer.Trace(TRACE_MODULE.TRC_MOD_COPA_DDC, TRACE_LEVEL.TRC_LEV_TRANSIT, "process: " + myJob + " " + ddObjState);

                // When PreActionRequired holds, the driver enters the menu scope and the handler
                // finishes the status later. Otherwise the status is set to finished at once, with
                // no driver call.
                if (ddObjState.PreActionRequired)
                {
                    _Tracer.Trace(TRACE_MODULE.TRC_MOD_COPA_DDC, TRACE_LEVEL.TRC_LEV_TRANSIT, "process: " + myJob + " " + ddObjState);
                    Types.eOnOfflineIdx sdkMode = convert(myJob.MenuObjectID.AccessMode);
                    // The handler's constructor marks the state as entered and action-active
                    // before the driver is asked to enter, and it sets the caller's status to
                    // waiting.
                    ProcessingObjectScope scopeHandler = new ProcessingObjectScope(myJob.AsyncStatus, ddObjState, true);
                    _DDCDeviceDriver.AnyMenuItemEnterScope(Convert.ToInt16(myJob.MenuObjectID.ID), sdkMode, scopeHandler);
                }
                else
                {
                    _Tracer.Trace(TRACE_MODULE.TRC_MOD_COPA_DDC, TRACE_LEVEL.TRC_LEV_TRANSIT, "not process: " + myJob + " " + ddObjState);
                    myJob.AsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal;
                }
            }
            else if (Job is SDKJobProcessEnterMenuObject)
            {
                SDKJobProcessEnterMenuObject myJob = (SDKJobProcessEnterMenuObject)Job;
                DDObjectState ddObjState = _DDObjectStates[myJob.MenuObjectID, myJob.ParamObjectID];

                if (ddObjState.PreActionRequired)
                {
                    _Tracer.Trace(TRACE_MODULE.TRC_MOD_COPA_DDC, TRACE_LEVEL.TRC_LEV_TRANSIT, "process: " + myJob + " " + ddObjState);
                    // The element's access mode and ID are used, so an offline element inside an
                    // online menu is entered offline.
                    Types.eOnOfflineIdx sdkMode = convert(myJob.ParamObjectID.AccessMode);
                    ProcessingObjectScope scopeHandler = new ProcessingObjectScope(myJob.AsyncStatus, ddObjState, true);
                    _DDCDeviceDriver.AnyMenuItemEnterScope(Convert.ToInt16(myJob.ParamObjectID.ID), sdkMode, scopeHandler);
                }
                else
                {
                    _Tracer.Trace(TRACE_MODULE.TRC_MOD_COPA_DDC, TRACE_LEVEL.TRC_LEV_TRANSIT, "not process: " + myJob + " " + ddObjState);
                    myJob.AsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal;
                }
            }
            else if (Job is SDKJobProcessExecuteMenuObject)
            {
                SDKJobProcessExecuteMenuObject myJob = (SDKJobProcessExecuteMenuObject)Job;
                DDObjectState ddObjState = _DDObjectStates[myJob.MenuObjectID, myJob.ParamObjectID];
                _Tracer.Trace(TRACE_MODULE.TRC_MOD_COPA_DDC, TRACE_LEVEL.TRC_LEV_TRANSIT, "process: " + myJob + " " + ddObjState);

                Types.eOnOfflineIdx sdkMode = convert(myJob.ParamObjectID.AccessMode);

                // A value marks the pair's state as modified before the write is sent. A later
                // exit resets Modified in its scope callback.
                if (myJob.Value != null)
                {
                    // modifiy the state
                    ddObjState.Modified = true;

                    ProcessingObjectValue valueHandler = new ProcessingObjectValue(myJob.AsyncStatus);
                    // Maps the element ID to its variable-value attribute, which
                    // ValueMenuItemSetValue needs.
                    int attrId = _DDCDeviceDriver.GetTLOAttributeId(Convert.ToInt16(myJob.ParamObjectID.ID),
                                                                    Types.eTLOAttributeIdx.attr_Variable_value);

                    _DDCDeviceDriver.ValueMenuItemSetValue(attrId, sdkMode, myJob.Value, valueHandler);
                }
                else
                {
                    // Building this handler locks all modules. Only its method callback unlocks
                    // them, on TerminateNormal, TerminateAbort or TerminateException.
                    ProcessingObjectMethod methodHandler = new ProcessingObjectMethod(myJob.AsyncStatus, _SDKManager.ModuleManager);

                    // For a method, the element ID is mapped to the method-execute attribute
                    // instead.
                    int attrId = _DDCDeviceDriver.GetTLOAttributeId(Convert.ToInt16(myJob.ParamObjectID.ID),
                                                                    Types.eTLOAttributeIdx.attr_Method_exec);
                    _DDCDeviceDriver.MethodMenuItemExecute(attrId, sdkMode, methodHandler);
                }
            }
            else if (Job is SDKJobProcessExitMenuObject)
            {
                SDKJobProcessExitMenuObject myJob = (SDKJobProcessExitMenuObject)Job;
                DDObjectState ddObjState = _DDObjectStates[myJob.MenuObjectID, myJob.ParamObjectID];

                // Exit only reaches the driver if the state asks for a post action; otherwise the
                // job finishes as normal straight away.
                if (ddObjState.PostActionRequired)
                {
                    _Tracer.Trace(TRACE_MODULE.TRC_MOD_COPA_DDC, TRACE_LEVEL.TRC_LEV_TRANSIT, "process: " + myJob + " " + ddObjState);

                    Types.eOnOfflineIdx sdkMode = convert(myJob.ParamObjectID.AccessMode);
                    ProcessingObjectScope scopeHandler = new ProcessingObjectScope(myJob.AsyncStatus, ddObjState, false);

                    _DDCDeviceDriver.AnyMenuItemExitScope(Convert.ToInt16(myJob.ParamObjectID.ID), sdkMode, scopeHandler);
                }
                else
                {
                    _Tracer.Trace(TRACE_MODULE.TRC_MOD_COPA_DDC, TRACE_LEVEL.TRC_LEV_TRANSIT, "not process: " + myJob + " " + ddObjState);
                    myJob.AsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal;
                }
            }
            else if (Job is SDKJobProcessExitMenu)
            {
                SDKJobProcessExitMenu myJob = (SDKJobProcessExitMenu)Job;

                // Keyed by the menu ID alone, the same state that StartMenu used.
                DDObjectState ddObjState = _DDObjectStates[myJob.MenuObjectID];

                if (ddObjState.PostActionRequired)
                {
                    _Tracer.Trace(TRACE_MODULE.TRC_MOD_COPA_DDC, TRACE_LEVEL.TRC_LEV_TRANSIT, "process: " + myJob + " " + ddObjState);
                    Types.eOnOfflineIdx sdkMode = convert(myJob.MenuObjectID.AccessMode);
                    ProcessingObjectScope scopeHandler = new ProcessingObjectScope(myJob.AsyncStatus, ddObjState, false);
                    // The exit handler's callback later queues a SetStateJob that marks the menu
                    // as not entered and inactive.
                    _DDCDeviceDriver.AnyMenuItemExitScope(Convert.ToInt16(myJob.MenuObjectID.ID), sdkMode, scopeHandler);
                }
                else
                {
                    _Tracer.Trace(TRACE_MODULE.TRC_MOD_COPA_DDC, TRACE_LEVEL.TRC_LEV_TRANSIT, "not process: " + myJob + " " + ddObjState);
                    myJob.AsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal;
                }
            }
            return true;
        }

        /// <summary>
        /// Dispatches edit-display jobs by runtime type. Unlike the menu executor, it checks no
        /// state flags, so each job calls the driver. It always returns true.
        /// </summary>
        private bool ExecuteEditDisplayNavigationCall(clsAsyncJob Job, bool bSynchronous)
        {
            if (Job is SDKJobProcessStartEditDisplay)
            {
                // The lock is taken before the enter-scope call, so modules stay locked for the
                // whole edit display until the exit job runs.
                _SDKManager.ModuleManager.LockAllModules();

                SDKJobProcessStartEditDisplay myJob = (SDKJobProcessStartEditDisplay)Job;
                DDObjectState ddObjState = _DDObjectStates[myJob.MenuObjectID];
                Types.eOnOfflineIdx sdkMode = convert(myJob.MenuObjectID.AccessMode);
                ProcessingObjectScope scopeHandler = new ProcessingObjectScope(myJob.AsyncStatus, ddObjState, true);
                _DDCDeviceDriver.AnyMenuItemEnterScope(Convert.ToInt16(myJob.MenuObjectID.ID), sdkMode, scopeHandler);
            }
            else if (Job is SDKJobProcessEnterEditDisplayObject)
            {
                SDKJobProcessEnterEditDisplayObject myJob = (SDKJobProcessEnterEditDisplayObject)Job;
                // Keyed by the edit display and element pair, the same state the queueing method
                // used.
                DDObjectState ddObjState = _DDObjectStates[myJob.MenuObjectID, myJob.ParamObjectID];
                Types.eOnOfflineIdx sdkMode = convert(myJob.ParamObjectID.AccessMode);
                ProcessingObjectScope scopeHandler = new ProcessingObjectScope(myJob.AsyncStatus, ddObjState, true);
                _DDCDeviceDriver.AnyMenuItemEnterScope(Convert.ToInt16(myJob.ParamObjectID.ID), sdkMode, scopeHandler);
            }
            else if (Job is SDKJobProcessExecuteEditDisplayObject)
            {
                // No state is looked up here, so neither writing a value nor running a method
                // marks the state as modified.
                SDKJobProcessExecuteEditDisplayObject myJob = (SDKJobProcessExecuteEditDisplayObject)Job;

                Types.eOnOfflineIdx sdkMode = convert(myJob.ParamObjectID.AccessMode);
                if (myJob.Value != null)
                {
                    ProcessingObjectValue valueHandler = new ProcessingObjectValue(myJob.AsyncStatus);
                    int attrId = _DDCDeviceDriver.GetTLOAttributeId(Convert.ToInt16(myJob.ParamObjectID.ID),
                                                                    Types.eTLOAttributeIdx.attr_Variable_value);
                    _DDCDeviceDriver.ValueMenuItemSetValue(attrId, sdkMode, myJob.Value, valueHandler);
                }
                else
                {
                    // This method handler locks the modules again on top of the edit display's
                    // lock, and its callback unlocks them once when the method ends.
                    ProcessingObjectMethod methodHandler = new ProcessingObjectMethod(myJob.AsyncStatus, _SDKManager.ModuleManager);
                    int attrId = _DDCDeviceDriver.GetTLOAttributeId(Convert.ToInt16(myJob.ParamObjectID.ID),
                                                                    Types.eTLOAttributeIdx.attr_Method_exec);
                    _DDCDeviceDriver.MethodMenuItemExecute(attrId, sdkMode, methodHandler);
                }
            }
            else if (Job is SDKJobProcessExitEditDisplayObject)
            {
                SDKJobProcessExitEditDisplayObject myJob = (SDKJobProcessExitEditDisplayObject)Job;
                DDObjectState ddObjState = _DDObjectStates[myJob.MenuObjectID, myJob.ParamObjectID];
                Types.eOnOfflineIdx sdkMode = convert(myJob.ParamObjectID.AccessMode);
                ProcessingObjectScope scopeHandler = new ProcessingObjectScope(myJob.AsyncStatus, ddObjState, false);
                // Leaves the element's scope; the handler's callback then queues a reset to not
                // entered and clears Modified.
                _DDCDeviceDriver.AnyMenuItemExitScope(Convert.ToInt16(myJob.ParamObjectID.ID), sdkMode, scopeHandler);
            }
            else if (Job is SDKJobProcessExitEditDisplay)
            {
                SDKJobProcessExitEditDisplay myJob = (SDKJobProcessExitEditDisplay)Job;
                DDObjectState ddObjState = _DDObjectStates[myJob.MenuObjectID];
                Types.eOnOfflineIdx sdkMode = convert(myJob.MenuObjectID.AccessMode);
                ProcessingObjectScope scopeHandler = new ProcessingObjectScope(myJob.AsyncStatus, ddObjState, false);
                _DDCDeviceDriver.AnyMenuItemExitScope(Convert.ToInt16(myJob.MenuObjectID.ID), sdkMode, scopeHandler);

                // The unlock runs right after AnyMenuItemExitScope returns, without waiting for
                // the scope callback.
                _SDKManager.ModuleManager.UnlockAllModules();
            }
            return true;
        }

        #region ProcessingObjectValue
        /// <summary>
        /// Wraps the caller's status for a driver value write. It turns into the driver's set-value
        /// callback through the implicit conversion below. A null status makes the callback do
        /// nothing.
        /// </summary>
        protected class ProcessingObjectValue
        {
            private SDKTYPELIBLib.ISDKAsyncStatus _AsyncStatus;
            /// <summary>
            /// Set once the write counts as done, so later callbacks cannot change Result or Status
            /// again.
            /// </summary>
            private bool _bIsFinished = false;

            public ProcessingObjectValue(SDKTYPELIBLib.ISDKAsyncStatus pAsyncAction)
            {
                _AsyncStatus = pAsyncAction;
                if (_AsyncStatus != null)
                {
                    // The caller sees waiting from the moment the handler is built, which is
                    // before the driver call.
                    _AsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.ASYNCSTAT_WAIT_FOR_SERVICE;
                }
            }

            private void SetValueCallback(Types.IAttributeValueBase value,
                                          Types.tParamFlags flags,
                                          int Attr,
                                          Types.eOnOfflineIdx Status)
            {
                // Both the offline-edited flag and the out-of-range flag are tested in that order,
                // so a callback carrying both counts as a success.
                if (_AsyncStatus != null && !_bIsFinished)
                {
                    // An offline write may call back more than once. Only the flag of an accepted
                    // offline edit or of an offline range violation ends the operation, and other
                    // flag sets are ignored until one of those arrives. Online writes end on the
                    // first callback.
                    if (Status == Types.eOnOfflineIdx.Offline)
                    {
                        if ((flags & Types.tParamFlags.is_offline_edited) != 0)
                        {
                            _bIsFinished = true;
                            _AsyncStatus.Result = true;
                            _AsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal;
                        }
                        else if ((flags & Types.tParamFlags.is_offline_out_of_range) != 0)
                        {
                            _bIsFinished = true;
                            // Result false with an abnormal status tells the caller that the
                            // offline value was refused.
                            _AsyncStatus.Result = false;
                            _AsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal;
                        }
                    }
                    else
                    {
                        // Online writes count as successful on the first callback, whatever flags
                        // it carries.
                        _bIsFinished = true;
                        _AsyncStatus.Result = true;
                        _AsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal;
                    }
                }
            }

            /// <summary>
            /// Lets a handler be passed where the driver expects a tSetValueCallBack. The delegate
            /// keeps the handler alive for as long as the driver holds it.
            /// </summary>
            public static implicit operator Types.tSetValueCallBack(ProcessingObjectValue me)
            {
                return new Types.tSetValueCallBack(me.SetValueCallback);
            }
        }
        #endregion

        #region ProcessingObjectMethod
        /// <summary>
        /// Keeps all modules locked while a driver method runs. The first TerminateNormal or
        /// TerminateAbort reports Ok, TerminateException reports Failed, and either one unlocks
        /// once. Any other status leaves the modules locked and the operation open.
        /// </summary>
        protected class ProcessingObjectMethod
        {
            private readonly SDKTYPELIBLib.ISDKAsyncStatus _AsyncStatus;
            private readonly SDKModuleManager _ModuleManager;

            private bool _bIsFinished = false;

            /// <summary>
            /// Locks in the constructor, so the lock is taken when the handler is built, before the
            /// driver call that uses it.
            /// </summary>
            public ProcessingObjectMethod(SDKTYPELIBLib.ISDKAsyncStatus pAsyncAction, SDKModuleManager pModuleManager)
            {
                _AsyncStatus = pAsyncAction;
                // With a null module manager, nothing is locked here and nothing is unlocked in
                // the callback.
                if (pModuleManager != null)
                {
                    _ModuleManager = pModuleManager;
                    _ModuleManager.LockAllModules();
                }
                if (_AsyncStatus != null)
                {
                    // Waiting is set after the lock, so a caller that sees waiting can rely on the
                    // modules being locked if a manager was given.
                    _AsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.ASYNCSTAT_WAIT_FOR_SERVICE;
                }
            }

            private void MethodCallback(Types.eMethodExecStatus enStatus)
            {
                if (!_bIsFinished)
                {
                    if (enStatus == Types.eMethodExecStatus.TerminateNormal || enStatus == Types.eMethodExecStatus.TerminateAbort)
                    {
                        _bIsFinished = true;
                        if (_AsyncStatus != null)
                        {
                            _AsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal;
                        }
                        if (_ModuleManager != null)
                        {
                            _ModuleManager.UnlockAllModules();
                        }
                    }
                    else if (enStatus == Types.eMethodExecStatus.TerminateException)
                    {
                        _bIsFinished = true;
                        if (_AsyncStatus != null)
                        {
                            _AsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal;
                        }
                        if (_ModuleManager != null)
                        {
                            _ModuleManager.UnlockAllModules();
                        }
                    }
                }
            }

            /// <summary>
            /// Turns the handler into the driver's method callback delegate; the delegate holds the
            /// instance until the driver drops it.
            /// </summary>
            public static implicit operator Types.tMethodExecCallBack(ProcessingObjectMethod me)
            {
                return new Types.tMethodExecCallBack(me.MethodCallback);
            }
        }
        #endregion

        #region ProcessingObjectScope
        /// <summary>
        /// Handles one enter or exit scope request. It marks the state active when built, and when
        /// the driver answers it queues a SetStateJob and reports to the caller.
        /// </summary>
        protected class ProcessingObjectScope
        {
            private SDKTYPELIBLib.ISDKAsyncStatus _AsyncStatus;
            private readonly DDObjectState _DDObjState;
            /// <summary>
            /// Fixed at construction; it decides whether the callback keeps the state entered or
            /// resets it.
            /// </summary>
            private readonly bool _isEnter;

            private bool _bIsFinished = false;

            internal ProcessingObjectScope(SDKTYPELIBLib.ISDKAsyncStatus pAsyncAction, DDObjectState objState, bool isEnter)
            {
                _DDObjState = objState;
                _isEnter = isEnter;
                _AsyncStatus = pAsyncAction;
                if (_AsyncStatus != null)
                {
                    _AsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.ASYNCSTAT_WAIT_FOR_SERVICE;
                }
                // Entered is set at once on enter, but on exit it stays set until the queued
                // SetStateJob runs.
                if (isEnter)
                {
                    _DDObjState.Entered = true;
                }
                // Both enter and exit mark the state action-active until the callback's
                // SetStateJob turns it off.
                _DDObjState.ActionActive = true;
            }

            private void ChangeScopeCallback(Types.eChangeScopeStatus enStatus)
            {
                // Only the first callback counts, so repeated scope callbacks do nothing.
                if (!_bIsFinished)
                {
                    _bIsFinished = true;
                    // On exit, the state goes to not entered, inactive and not modified. On enter,
                    // it stays entered and becomes inactive. These state jobs are queued whether
                    // the driver reports Success or Fail.
                    if (!_isEnter)
                    {
                        // EnqueuePrio2 puts the reset on the same state's queue rather than
                        // applying it here. Modified, however, is cleared at once on the next
                        // line.
                        _DDObjState.AsyncJobQueue.EnqueuePrio2(new SetStateJob(_DDObjState, false, false, _DDObjState.AsyncJobQueue.Signal(null)));
                        _DDObjState.Modified = false;
                    }
                    else
                    {
                        // Example: after an enter answered with Success, the state ends up with
                        // Entered true and ActionActive false once this job runs, and the caller's
                        // status is finished as normal.
                        _DDObjState.AsyncJobQueue.EnqueuePrio2(new SetStateJob(_DDObjState, true, false, _DDObjState.AsyncJobQueue.Signal(null)));
                    }
                    if (_AsyncStatus != null)
                    {
                        // A status other than Success or Fail leaves the SDK status at Started, even
                        // though the handler counts as finished.
                        switch (enStatus)
                        {
                            case Types.eChangeScopeStatus.Success:
                                _AsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal;
                                break;

                            case Types.eChangeScopeStatus.Fail:
                                _AsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal;
                                break;

                        }
                    }
                }
            }

            /// <summary>
            /// Turns the handler into the driver's tChangeScopeCallback; enter and exit both use
            /// this one conversion.
            /// </summary>
            public static implicit operator Types.tChangeScopeCallback(ProcessingObjectScope me)
            {
                return new Types.tChangeScopeCallback(me.ChangeScopeCallback);
            }
        }
        #endregion

        #region special jobs
        /// <summary>
        /// A job with no work that finishes its status as normal as soon as it runs.
        /// ExecuteMenuObject queues it between the exit and the re-enter.
        /// </summary>
        private class DummyJob : clsAsyncJob
        {
            private readonly SDKTYPELIBLib.ISDKAsyncStatus _asyncStatus;
            public DummyJob(SDKTYPELIBLib.ISDKAsyncStatus asyncstatus)
                : base(0, "dummy job", dummyExecutor)
            {
                _asyncStatus = asyncstatus;
            }

            public static bool dummyExecutor(clsAsyncJob Job, bool bSynchronous)
            {
                DummyJob me = Job as DummyJob;
                // Sets the status the job was built with; the returned true is the same value the
                // navigation executors return.
                me._asyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal;
                return true;
            }
        }

        /// <summary>
        /// Queued by scope callbacks to set a state's Entered and ActionActive flags when the queue
        /// reaches it. Modified is left untouched.
        /// </summary>
        private class SetStateJob : clsAsyncJob
        {
            private readonly DDObjectState _ddObjectState;
            private readonly bool _setEntered;
            private readonly bool _setActionActive;
            private readonly SDKTYPELIBLib.ISDKAsyncStatus _asyncStatus;

            public SetStateJob(DDObjectState ddObjectState, bool setEntered, bool setActionActive, SDKTYPELIBLib.ISDKAsyncStatus asyncStatus)
                : base(0, "SetStateJob", Executor)
            {
                _ddObjectState = ddObjectState;
                _setEntered = setEntered;
                _setActionActive = setActionActive;
                _asyncStatus = asyncStatus;
            }

            private static bool Executor(clsAsyncJob Job, bool bSynchronous)
            {
                SetStateJob me = Job as SetStateJob;
                // Both flags are written together, so after an exit the state ends up not entered
                // and not active in one step.
                me._ddObjectState.Entered = me._setEntered;
                me._ddObjectState.ActionActive = me._setActionActive;
                // The status was created by the queue's Signal(null) in the scope callback, so
                // finishing it reports to no caller.
                me._asyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal;
                return true;
            }
        }

        #endregion
    }
}
