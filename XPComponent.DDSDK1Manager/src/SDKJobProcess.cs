/*
 * Defines the DD navigation steps as jobs for the job manager: each subclass fixes a step name and
 * decides which of menu or edit display, element and new value it carries, and the shared base
 * stores these together with the async status the step reports to. What a step does comes from the
 * executer delegate its creator passes in. The name becomes the job's Name, which DDAsyncJobQueue
 * puts in its failure trace. For a menu and for an edit display the steps are start, enter an
 * element, execute it, exit the element, and exit.
 */
using CodeWrights.JobManager;
using SDKTYPELIBLib;

namespace XPComponent.DDSDK1Manager.SDKDDProcessingSubs
{
    /// <summary>
    /// A DD processing step (menu or edit display navigation) queued on the object state's job
    /// queue: the menu (or edit display) it works in, the element, the value to write, and the
    /// status it reports to.
    /// </summary>
    internal abstract class SDKJobProcess : clsAsyncJob
    {
        /// <summary>
        /// These fields are set once in the constructor and only read afterwards; the element and
        /// the value stay null for steps that do not carry them.
        /// </summary>
        private readonly ISDKDDObjectID _MenuObjectID;
        private readonly ISDKDDObjectID _ParamObjectID;
        private readonly object _Value;
        private readonly ISDKAsyncStatus _AsyncStatus;

        /// <summary>
        /// The first base argument is 0 for every step, so steps differ only in name, carried IDs,
        /// value and executer.
        /// </summary>
        protected SDKJobProcess(string strName, ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, object value, ISDKAsyncStatus pAsyncStatus, delAsyncJobExecute executer)
            : base(0, strName, executer)
        {
            _MenuObjectID = pMenuID;
            _ParamObjectID = pElementID;
            _Value = value;
            _AsyncStatus = pAsyncStatus;
        }

        internal ISDKDDObjectID MenuObjectID { get { return _MenuObjectID; } }
        internal ISDKDDObjectID ParamObjectID { get { return _ParamObjectID; } }
        internal object Value { get { return _Value; } }
        internal ISDKAsyncStatus AsyncStatus { get { return _AsyncStatus; } }

        public override string ToString()
        {
            // Example with SDKDDObjectID instances: ExecuteMenuObject with menu Setup(12), element
            // Gain(34) and value 5 gives ExecuteMenuObject(Setup(12), Gain(34), 5); a missing
            // element or value drops its part together with its comma.
            return Name + "(" + _MenuObjectID + (_ParamObjectID != null ? ", " + _ParamObjectID : "") + (_Value != null ? ", " + _Value : "") + ")";
        }
    }

    /// <summary>
    /// Start and exit steps pass no element and no value, so they act on the menu as a whole.
    /// </summary>
    internal class SDKJobProcessStartMenu : SDKJobProcess
    {
        internal SDKJobProcessStartMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus, delAsyncJobExecute executer)
            : base("StartMenu", pMenuID, null, null, pAsyncStatus, executer) { }
    }

    internal class SDKJobProcessEnterMenuObject : SDKJobProcess
    {
        internal SDKJobProcessEnterMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus, delAsyncJobExecute executer)
            : base("EnterMenuObject", pMenuID, pElementID, null, pAsyncStatus, executer) { }
    }

    /// <summary>
    /// Only the execute steps carry a value, the one to write into the element.
    /// </summary>
    internal class SDKJobProcessExecuteMenuObject : SDKJobProcess
    {
        internal SDKJobProcessExecuteMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus, delAsyncJobExecute executer)
            : base("ExecuteMenuObject", pMenuID, pElementID, NewValue, pAsyncStatus, executer) { }
    }

    internal class SDKJobProcessExitMenuObject : SDKJobProcess
    {
        internal SDKJobProcessExitMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus, delAsyncJobExecute executer)
            : base("ExitMenuObject", pMenuID, pElementID, null, pAsyncStatus, executer) { }
    }

    internal class SDKJobProcessExitMenu : SDKJobProcess
    {
        internal SDKJobProcessExitMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus, delAsyncJobExecute executer)
            : base("ExitMenu", pMenuID, null, null, pAsyncStatus, executer) { }
    }

    /// <summary>
    /// The edit display steps mirror the menu steps one for one, with the edit display in the menu
    /// slot, so MenuObjectID holds the edit display's ID.
    /// </summary>
    internal class SDKJobProcessStartEditDisplay : SDKJobProcess
    {
        internal SDKJobProcessStartEditDisplay(ISDKDDObjectID pEditDisplayID, ISDKAsyncStatus pAsyncStatus, delAsyncJobExecute executer)
            : base("StartEditDisplay", pEditDisplayID, null, null, pAsyncStatus, executer) { }
    }

    internal class SDKJobProcessEnterEditDisplayObject : SDKJobProcess
    {
        internal SDKJobProcessEnterEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus, delAsyncJobExecute executer)
            : base("EnterEditDisplayObject", pEditDisplayID, pElementID, null, pAsyncStatus, executer) { }
    }

    internal class SDKJobProcessExecuteEditDisplayObject : SDKJobProcess
    {
        internal SDKJobProcessExecuteEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus, delAsyncJobExecute executer)
            : base("ExecuteEditDisplayObject", pEditDisplayID, pElementID, NewValue, pAsyncStatus, executer) { }
    }

    internal class SDKJobProcessExitEditDisplayObject : SDKJobProcess
    {
        internal SDKJobProcessExitEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus, delAsyncJobExecute executer)
            : base("ExitEditDisplayObject", pEditDisplayID, pElementID, null, pAsyncStatus, executer) { }
    }

    internal class SDKJobProcessExitEditDisplay : SDKJobProcess
    {
        internal SDKJobProcessExitEditDisplay(ISDKDDObjectID pEditDisplayID, ISDKAsyncStatus pAsyncStatus, delAsyncJobExecute executer)
            : base("ExitEditDisplay", pEditDisplayID, null, null, pAsyncStatus, executer) { }
    }
}
