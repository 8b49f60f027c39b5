/*
 * Runs a device driver method on its own thread, and gives such methods a dialog interface that
 * either drives a UI module through online attribute values or refuses any use that needs user
 * input. CDDMethodThread starts a named thread as soon as it is constructed. When UI access is
 * allowed, that thread locks the GUI and switches attribute computation and device interaction
 * into method execution mode. It then calls the method delegate, restores both modes, unlocks the
 * GUI and reports a normal or exceptional end through a callback. CMethodGUI writes dialog state
 * as attribute values and blocks the calling thread on events that observer and set-value
 * callbacks signal; it also aborts its creating thread when the abort button is activated.
 * CMethodGUIDummy ignores display-only calls and throws IllegalGUIUseException for every call that
 * needs input.
 */
using System;
using System.Threading;
using System.Reflection;
using System.Security.Permissions;
using Int32 = System.Int32;
using PEnumStr = System.String;

using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using Types;


namespace DeviceDriver.DDMethods
{
    /// <summary>
    /// management of the parallel execution of a Device Driver Method
    /// </summary>
    public class CDDMethodThread
    {
        #region variable declaration

        /// <summary>
        /// Instance number of the attribute computation, read once in the constructor and used only
        /// to build the thread name.
        /// </summary>
        int m_InstanceNo;
        /// <summary>
        /// Delegate run on the method thread with m_attrComp, m_attr and m_OnOffl as its arguments.
        /// </summary>
        tStartCompute m_DDMethod;
        CAttributeComputation m_attrComp;
        eAttributeIdx m_attr;
        eOnOfflineIdx m_OnOffl;
        /// <summary>
        /// Controls the GUI lock, the execution mode switch, the thread-static flag and the "-noUI"
        /// suffix on the thread name.
        /// </summary>
        readonly bool m_allowGUIAccess;
        /// <summary>
        /// May be null, in which case the end of the method is not reported to anyone.
        /// </summary>
        tMethodExecCallBack m_callback;

        /// <summary>
        /// Kept after the start; nothing in this class joins or stops it.
        /// </summary>
        Thread m_hMethodThread;
        /// <summary>
        /// Each thread has its own copy, which defaults to false; only DDMethodThread sets it, and
        /// only on the method thread.
        /// </summary>
        [ThreadStatic]
        static bool _TS_allowGuiAccessForThread = false;

        #endregion

        /* We have to run the DD method in a separate thread, because in the old SDK we had direct access to HMI and could avode
         * a dead lcck situation (HMI waits for an activity from the method, but the command has not reached the method, because no
         * action is taken right now). In the new SDK we cannot access the HMI from device driver methods anymore and thus it is suffiecient,
         * to modify the HMI Panel.
                 
       For capatibility reasons we keep this solution here and provide an interface to request whether we are allowed to run any Gui-Process
       */
        public static bool isGUIAccessAllowedForThread() { return _TS_allowGuiAccessForThread; }
        
        /// <summary>
        /// All arguments are stored and the thread is started before the constructor returns, so
        /// the method may already be running when the caller gets the object. attrComp is
        /// dereferenced here and must not be null.
        /// </summary>
        internal CDDMethodThread(tStartCompute DDMethod, CAttributeComputation attrComp, eAttributeIdx attr, eOnOfflineIdx OnOffl, bool allowGUIAccess, tMethodExecCallBack callback)
        {
            m_DDMethod = DDMethod;
            m_attrComp = attrComp;
            m_attr = attr;
            m_OnOffl = OnOffl;
            m_allowGUIAccess = allowGUIAccess;
            m_callback = callback;
            m_InstanceNo = m_attrComp.GetInstanceNo();

            //Method thread with normal priority (could be adjusted to not stress the system)
            StartMethodThread();
        }

        #region DD Method thread

        /// <summary>
        /// start a thread to execute the DD method in parallel to the device driver itself
        /// </summary>
        private void StartMethodThread()
        {
            // A new Thread is a foreground thread by default, so a running method keeps the
            // process alive until it returns.
            m_hMethodThread = new Thread(new ThreadStart(DDMethodThread));
            // Example: instance 3 with UI access disallowed gives "DevDrvr[3].DDMethodExec-noUI";
            // with access allowed, the suffix is dropped.
            m_hMethodThread.Name = "DevDrvr["+m_InstanceNo+"].DDMethodExec"+(m_allowGUIAccess?"":"-noUI");
            m_hMethodThread.Start();
        }

        /// <summary>
        /// execute a DD Method
        /// </summary>
        private void DDMethodThread()
        {
            // Set first, on the method thread itself, so that any code the DD method calls can ask
            // isGUIAccessAllowedForThread and get this thread's answer.
            _TS_allowGuiAccessForThread = m_allowGUIAccess;
            // These defaults are only placeholders: without GUI access the restore block below is
            // skipped, so they are never read.
            CDeviceDriver.eExecutionMode savedAttrCompMode = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;
            CDeviceDriver.eExecutionMode savedInterActMode = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;

            if (m_allowGUIAccess)
            {
                // The lock is taken before the mode switch, and it is released at the end only
                // after the modes have been restored.
                m_attrComp.SDKModule.PerformLockGUI();  //if an exception occurs, do not forget to restore GUI-Lock!
                // SetExecutionMode returns the mode that was in effect before the switch, which is
                // kept here for the restore.
                savedAttrCompMode = m_attrComp.SetExecutionMode(CDeviceDriver.eExecutionMode.MethodExecutionMode); //Protect Device Driver Attribute Computation against further and possible incompatible modifications
                savedInterActMode = m_attrComp.DeviceInteraction.SetExecutionMode(CDeviceDriver.eExecutionMode.MethodExecutionMode); //same for Device Interaction
            }

            // Exceptions from the method are not rethrown; this flag is the only trace of them and
            // it selects the status passed to the callback.
            bool raisedException = false;
            //Call DD-Method
            try
            {
                // Runs synchronously on this thread, so every step below waits until the method
                // returns or throws.
                m_DDMethod(m_attrComp, m_attr, m_OnOffl);
            }
            catch (ThreadAbortException)
            {
                raisedException = true;
                // A ThreadAbortException, such as the one raised by the abort button in
                // CMethodGUI, would be rethrown at the end of this catch. ResetAbort cancels that,
                // so the restore, unlock and callback still run.
                Thread.ResetAbort();
            }
            catch (Exception)
            {
                // Any other exception is swallowed and only marks the run as ended by exception.
                raisedException = true;
            }

            if (m_allowGUIAccess)
            {
                // Restore is skipped in exactly one case: the mode saved before the run was
                // IdentCheckMode and the attribute computation now reports NormalRunningMode.
                // Example: saved IdentCheck, now Normal, so nothing is restored; saved IdentCheck,
                // now MethodExecution, so IdentCheck is restored.
                if ((savedAttrCompMode != CDeviceDriver.eExecutionMode.IdentCheckMode) || (m_attrComp.GetExecutionMode() != CDeviceDriver.eExecutionMode.NormalRunningMode))
                {
                    // Each restore call returns the mode found just before it, which the asserts
                    // below expect to still be MethodExecutionMode.
                    CDeviceDriver.eExecutionMode attrCompStartStop = m_attrComp.SetExecutionMode(savedAttrCompMode);  //restore mode
                    CDeviceDriver.eExecutionMode devIntActStartStop = m_attrComp.DeviceInteraction.SetExecutionMode(savedInterActMode); //restore mode

                    // The asserts catch any change of mode made by someone else while the method
                    // ran; the message shows both the saved mode and the mode that was found.
                    CDeviceDriver.Assert(attrCompStartStop == CDeviceDriver.eExecutionMode.MethodExecutionMode, "Executionmode of AttibuteComputation changed during DD-Method run:  " + savedAttrCompMode + " --> " + attrCompStartStop);
                    CDeviceDriver.Assert(devIntActStartStop == CDeviceDriver.eExecutionMode.MethodExecutionMode, "Executionmode of DeviceInteraction changed during DD-Method run");
                }
                // The unlock runs whether or not the restore was skipped.
                m_attrComp.SDKModule.PerformUnlockGUI();
            }

            // Runs on the method thread after the GUI unlock and the mode restore, so the receiver
            // sees the final state.
            if (m_callback != null)
            {
                if (raisedException)
                    m_callback(eMethodExecStatus.TerminateException);
                else
                    m_callback(eMethodExecStatus.TerminateNormal);
            }
        }
        #endregion
    }

    /// <summary>
    /// This abstract class defines the common part of any Device Driver Method GUI. It provides a special class IMethodGUI
    /// which can be used only by descent classes and not by other components of the Device Driver. This special IMethodGUI can, 
    /// however, be used as an argument of any Device Driver Method.
    /// This means support for DD-Methods is provided by a private class, which cannot be abused by any other Device Driver component (in parituclar
    /// the DataBloc class) later on.
    /// </summary>
    internal abstract class CMethodGUIBase
    {
        /// <summary>
        /// Protected, so only the derived GUI classes can create instances.
        /// </summary>
        protected CMethodGUIBase()
        {        }

        // Parameter values needed for the DD method GUI
        internal struct eMGUIParams
        {
            //internal data structure
            internal static readonly eAttributeIdx __DDC__MethodGUI_MethodName__ParamValueAttr                 = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_METHODNAME");
            /// <summary>
            /// These ids and the one above are resolved from parameter names once, when the
            /// struct's statics are first used; every member of CMethodGUI reads or writes one of
            /// them, always online.
            /// </summary>
            internal static readonly eAttributeIdx __DDC__MethodGUI_MethodStatus_Enum__ParamValueAttr          = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_METHODSTATUS_ENUM");
            internal static readonly eAttributeIdx __DDC__MethodGUI_GUIStatus_Enum__ParamValueAttr             = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_GUISTATUS_ENUM");
            internal static readonly eAttributeIdx __DDC__MethodGUI_GUITimerIntervall                          = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_GUITIMERINTERVAL");
            internal static readonly eAttributeIdx __DDC__MethodGUI_Method_AccessMode_Enum__ParamValueAttr     = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_METHOD_ACCESSMODE_ENUM");
            internal static readonly eAttributeIdx __DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr        = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_BUTTONBARABORT_ENUM");
            internal static readonly eAttributeIdx __DDC__METHODGUI_VisibleDialogElements__ParamValueAttr      = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_VISIBLEDIALOGELEMENTS");
            internal static readonly eAttributeIdx __DDC__MethodGUI_Choices__ParamValueAttr                    = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_CHOICES");
            internal static readonly eAttributeIdx __DDC__MethodGUI_ChoicesResult__ParamValueAttr              = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_CHOICESRESULT");
            internal static readonly eAttributeIdx __DDC__MethodGUI_PromptMessage__ParamValueAttr              = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_PROMPTMESSAGE");
            internal static readonly eAttributeIdx __DDC__MethodGUI_Icon_Enum__ParamValueAttr                  = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_ICON_ENUM");
            internal static readonly eAttributeIdx __DDC__MethodGUI_EditField_VarName__ParamValueAttr          = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_EDITFIELD_VARNAME");
            internal static readonly eAttributeIdx __DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr         = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_DIALOGBUTTON1_ENUM");
            /// <summary>
            /// One scratch value attribute per numeric type: EditValue writes the value here, and
            /// EditVar publishes this parameter's name to the edit field.
            /// </summary>
            internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_Char__ParamValueAttr               = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_CHAR");
            internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_SInt2__ParamValueAttr               = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_SINT2");
            internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_SInt4__ParamValueAttr               = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_SINT4");
            internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_UInt2__ParamValueAttr               = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_UINT2");
            internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_UInt4__ParamValueAttr               = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_UINT4");
            internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_Float__ParamValueAttr               = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_FLOAT");
            internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_Double__ParamValueAttr              = AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_DOUBLE");
        }


        #region GUI ModuleAPI constants

        /// <summary>
        /// Sent by MethodStatus as its byte value.
        /// </summary>
        internal enum eMethodStatus : byte
        {
            inActive            = 0,
            beginMethodSequence = 1,
            endMethodSequence   = 2,
            running             = 3,
            waitingUserInput    = 4,
            waitingIO           = 5,
            waitingTime         = 6,
            aborting            = 7,
            finished            = 8
        }

        /// <summary>
        /// Read from the UI module by the GUI status observer. nonExisting (0) is also the default
        /// held until the first read; if it is still nonExisting after the first read, CMethodGUI
        /// reports the module as not ready.
        /// </summary>
        internal enum eGUIStatus : byte
        {
            nonExisting                = 0,
            noMethodRunning            = 1,
            MethodRunnginClose         = 2,
            MethodRunningOpen          = 3
        }


        /// <summary>
        /// Activated is the value that the abort observer and the dialog button observer react to.
        /// </summary>
        internal enum eButtonStatus : byte
        {
            Hidden      = 0,
            Display     = 1,
            Activated   = 2
        }


        /// <summary>
        /// Written as its byte value by Icon.
        /// </summary>
        internal enum eIconStatus : byte
        {
            noIcon      = 0,
            Question    = 1,
            Exclamation = 2,
            Information = 3,
            Stop        = 4
        }

        /// <summary>
        /// Members can be combined: Prompt | Button1 is 0x12, which is written as the ushort 18.
        /// </summary>
        [Flags]
        internal enum eVisibleElems : ushort
        {
            none    = 0x00,
            Choices = 0x01,
            Prompt  = 0x02,
            Icon    = 0x04,
            Edit    = 0x08,
            Button1 = 0x10
        }


        #endregion
    }


    // This class implements the special IMethodGUI used by Device Driver Methods
    internal class CMethodGUI : CMethodGUIBase, IMethodGUI
    {
        /// <summary>
        /// Producer-consumer object through which every attribute read, write and observer
        /// registration of this class passes.
        /// </summary>
        private CProducerConsumer m_AttributeComputation;
        /// <summary>
        /// Set by the dialog button observer when the button becomes Activated. Being an
        /// AutoResetEvent, it frees one WaitOne and then resets; a Set that comes with no waiter
        /// stays pending until the next WaitOne.
        /// </summary>
        private AutoResetEvent m_DialogEvent;
        /// <summary>
        /// Set by the set-value callback in DialogButton1, which blocks until that happens.
        /// </summary>
        private AutoResetEvent m_SetValueEvent;
        /// <summary>
        /// The thread that ran the constructor; this is the thread the abort button aborts.
        /// </summary>
        private Thread m_DDMethodThread;

        /// <summary>
        /// Explicit interface members can be called only through an interface reference, so this
        /// returns the object itself typed as IMethodGUI for calls from inside the class.
        /// </summary>
        private IMethodGUI IMethodGUI
        {
            get
            {
                return this;
            }
        }


        #region Private data members

        /// <summary>
        /// Written by the GUI status observer callback, which may run on another thread.
        /// </summary>
        eGUIStatus m_GUIStatus;

        #endregion

        /// <summary>
        /// The order matters: the abort button is hidden, the status observer is registered and
        /// reads the current status, the abort observer is registered, and then the status is
        /// checked.
        /// </summary>
        internal CMethodGUI(CProducerConsumer AttributeComputation)
        {
            m_GUIStatus = eGUIStatus.nonExisting;  // Default value, as long as the status is not read
            m_AttributeComputation = AttributeComputation;
            m_DialogEvent  = new AutoResetEvent(false);
            m_SetValueEvent = new AutoResetEvent(false);
            m_DDMethodThread = Thread.CurrentThread;


            // Close Dialog until a method start and start observer for close button
            IMethodGUI.ButtonBarAbort(eButtonStatus.Hidden);
            // This call also reads the current status synchronously, so the check below does not
            // depend on whether a callback has arrived yet.
            StartObserveGUIStatus();
            StartObserveButtonBarAbort();

            // Construction continues after both reports; the object stays usable.
            if (m_GUIStatus == eGUIStatus.nonExisting)
            {
                CDeviceDriver.Fail("Module for displaying DD-Methods UI is not initialized");
                m_AttributeComputation.SDKModule.ErrorMessage("Module for displaying DD-Methods UI is not ready");
            }
        }

        /// <summary>
        /// Removes both observers that the constructor registered; the dialog button observer is
        /// removed by WaitDialogButton1 itself.
        /// </summary>
        void IMethodGUI.Terminate()
        {
            StopObserveButtonBarAbort();
            StopObserveGUIStatus();
        }

        #region Observer for GUI-Status Attribute

        /// <summary>
        /// Values not flagged IsValid are ignored, so the last valid status is kept.
        /// </summary>
        private void myCallBackMethodForGUIStatus(IAttributeValueBase value, tAttributeFlags attrflags, tParamFlags paramflags, int Attr, eOnOfflineIdx Status)
        {
            if ((attrflags & tAttributeFlags.IsValid) != 0)
                m_GUIStatus = (eGUIStatus) ((IAttrValueEnum1)value).GetValue();
        }


        private void StartObserveGUIStatus()
        {
            // The observer keeps m_GUIStatus current, and TriggerObserve below supplies the value
            // it starts from.
            tObserverCallBack myCallBack = new tObserverCallBack(myCallBackMethodForGUIStatus);
            m_AttributeComputation.StartObserve(eMGUIParams.__DDC__MethodGUI_GUIStatus_Enum__ParamValueAttr, eOnOfflineIdx.Online, myCallBack);
            //Trigger observer callback
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            // Unlike the callback, the initial read casts and stores the value without checking
            // IsValid.
            IAttributeValueBase cbVal = m_AttributeComputation.TriggerObserve(eMGUIParams.__DDC__MethodGUI_GUIStatus_Enum__ParamValueAttr, eOnOfflineIdx.Online, out attrFlags, out paramFlags);
            m_GUIStatus = (eGUIStatus)((IAttrValueEnum1)cbVal).GetValue();
        }

        private void StopObserveGUIStatus()
        {
            // A fresh delegate over the same method and instance, which compares equal to the one
            // registered at start.
            tObserverCallBack myCallBack = new tObserverCallBack(myCallBackMethodForGUIStatus);
            m_AttributeComputation.StopObserve(eMGUIParams.__DDC__MethodGUI_GUIStatus_Enum__ParamValueAttr, eOnOfflineIdx.Online, myCallBack);
        }
        #endregion

        void IMethodGUI.SetVisibleDialogElems(eVisibleElems elems)
        {
            // The cast to ushort matches the underlying type of eVisibleElems.
            ushort b = (ushort)elems;
            m_AttributeComputation.SetValue(eMGUIParams.__DDC__METHODGUI_VisibleDialogElements__ParamValueAttr, eOnOfflineIdx.Online, b);
        }

        void IMethodGUI.MethodName(string prompt)
        {
            m_AttributeComputation.SetValue(eMGUIParams.__DDC__MethodGUI_MethodName__ParamValueAttr, eOnOfflineIdx.Online, prompt);
        }

        /// <summary>
        /// Sends the method status to the UI module as its byte value; the remaining setters below
        /// work the same way.
        /// </summary>
        void IMethodGUI.MethodStatus(eMethodStatus status)
        {
            byte b = (byte)status;
            m_AttributeComputation.SetValue(eMGUIParams.__DDC__MethodGUI_MethodStatus_Enum__ParamValueAttr, eOnOfflineIdx.Online, b);
        }

        void IMethodGUI.MethodAccesMode(eOnOfflineIdx OnOffl)
        {
            // Encodes Online as 0 and any other value as 1.
            byte b = (byte)((OnOffl == eOnOfflineIdx.Online) ? 0 : 1);
            m_AttributeComputation.SetValue(eMGUIParams.__DDC__MethodGUI_Method_AccessMode_Enum__ParamValueAttr, eOnOfflineIdx.Online, b);
        }

        void IMethodGUI.Icon(eIconStatus status)
        {
            byte b = (byte)status;
            m_AttributeComputation.SetValue(eMGUIParams.__DDC__MethodGUI_Icon_Enum__ParamValueAttr, eOnOfflineIdx.Online, b);
        }

        /// <summary>
        /// The constructor calls this with Hidden so the button stays hidden until a method shows
        /// it.
        /// </summary>
        void IMethodGUI.ButtonBarAbort(eButtonStatus status)
        {
            byte b = (byte)status;
            m_AttributeComputation.SetValue(eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr, eOnOfflineIdx.Online, b);
        }

        #region Observe Abort-Button
        /// <summary>
        /// When the button reports Activated, Thread.Abort raises ThreadAbortException in the
        /// thread that built this object, wherever that thread is blocked or running. If that is a
        /// CDDMethodThread method thread, the exception is caught and reported there.
        /// </summary>
        private void myCallBackMethodForButtonBarAbort(IAttributeValueBase value, tAttributeFlags attrflags, tParamFlags paramflags, int Attr, eOnOfflineIdx Status)
        {
            if ((attrflags & tAttributeFlags.IsValid) != 0)
            {
                eButtonStatus status = (eButtonStatus)((IAttrValueEnum1)value).GetValue();
                if (status == eButtonStatus.Activated)
                    m_DDMethodThread.Abort("MethodGUI AbortButton activated");
            }
        }

        private void StartObserveButtonBarAbort()
        {
            // Stays registered until Terminate removes it, so the abort button works during the
            // whole lifetime of the object.
            tObserverCallBack myCallBack = new tObserverCallBack(myCallBackMethodForButtonBarAbort);
            m_AttributeComputation.StartObserve(eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr, eOnOfflineIdx.Online, myCallBack);
        }

        private void StopObserveButtonBarAbort()
        {
            tObserverCallBack myCallBack = new tObserverCallBack(myCallBackMethodForButtonBarAbort);
            m_AttributeComputation.StopObserve(eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr, eOnOfflineIdx.Online, myCallBack);
        }
        #endregion

        #region DialogButton Method
        /// <summary>
        /// Signals only when the write is confirmed as an online edit or an online initial value;
        /// any other completion leaves DialogButton1 blocked.
        /// </summary>
        private void cbDialogButtonMethod(IAttributeValueBase value, tParamFlags paramflags, int attr, eOnOfflineIdx status)
        {
            if (((paramflags & tParamFlags.is_online_edited) != 0) || ((paramflags & tParamFlags.is_online_initial_value) != 0))
                m_SetValueEvent.Set();
        }
        #endregion

        /// <summary>
        /// The write is made synchronous by passing a set-value callback and then blocking until
        /// that callback signals m_SetValueEvent.
        /// </summary>
        void IMethodGUI.DialogButton1(eButtonStatus status)
        {
            tSetValueCallBack cbMethod = new tSetValueCallBack(cbDialogButtonMethod);
            byte b = (byte)status;
            m_AttributeComputation.SetValue(eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, eOnOfflineIdx.Online, b, cbMethod);
            // No timeout is given: this returns only when the callback signals or the thread is
            // aborted.
            m_SetValueEvent.WaitOne();
        }


        #region WaitDialogButton Method

        /// <summary>
        /// Signals m_DialogEvent only for a valid Activated value; Hidden and Display are ignored.
        /// </summary>
        private void myCallBackMethod(IAttributeValueBase value, tAttributeFlags attrflags, tParamFlags paramflags, int Attr, eOnOfflineIdx Status)
        {
            if ((attrflags & tAttributeFlags.IsValid) != 0)
            {
                eButtonStatus status = (eButtonStatus)((IAttrValueEnum1)value).GetValue();
                if ( status == eButtonStatus.Activated)
                    m_DialogEvent.Set();                
            }
        }

        /// <summary>
        /// Registers the dialog button observer, then blocks until the button is activated. The
        /// finally block removes the observer and resets the button to Display, including when the
        /// wait ends through an abort.
        /// </summary>
        void IMethodGUI.WaitDialogButton1()
        {
            tObserverCallBack myCallBack = new tObserverCallBack(myCallBackMethod);
            try
            {
                m_AttributeComputation.StartObserve(eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, eOnOfflineIdx.Online, myCallBack);
                m_DialogEvent.WaitOne();
            }
            finally
            {
                m_AttributeComputation.StopObserve(eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, eOnOfflineIdx.Online, myCallBack);
                // Resetting from Activated to Display means the next wait needs a new press; this
                // call itself blocks until the write is confirmed.
                IMethodGUI.DialogButton1(eButtonStatus.Display);
            }
        }
        #endregion

        /// <summary>
        /// Writes the prompt text; like the other setters, it does not wait for confirmation.
        /// </summary>
        void IMethodGUI.Prompt(string prompt)
        {
            m_AttributeComputation.SetValue(eMGUIParams.__DDC__MethodGUI_PromptMessage__ParamValueAttr, eOnOfflineIdx.Online, prompt);
        }

        /// <summary>
        /// Sends the choice text; the user's pick is read afterwards with GetSelectedChoice.
        /// </summary>
        void IMethodGUI.PresentChoices(string prompt)
        {
            m_AttributeComputation.SetValue(eMGUIParams.__DDC__MethodGUI_Choices__ParamValueAttr, eOnOfflineIdx.Online, prompt);
        }

        #region Edit Attributes
        /// <summary>
        /// Writes the name of the parameter that the edit field is to show and change.
        /// </summary>
        void IMethodGUI.EditVar(string prompt)
        {
            // Var name is set in attribute computation when calling a EditValue() method.
            m_AttributeComputation.SetValue(eMGUIParams.__DDC__MethodGUI_EditField_VarName__ParamValueAttr, eOnOfflineIdx.Online, prompt);
        }

        /// <summary>
        /// The value is written before the name is published, so the field is bound to the
        /// attribute only after the attribute holds the new value. The other EditValue overloads
        /// follow the same order.
        /// </summary>
        void IMethodGUI.EditValue(int val)
        {
            m_AttributeComputation.SetValue(eMGUIParams.__DDC__MethodExec_CLocal_SInt4__ParamValueAttr, eOnOfflineIdx.Online, val);
            IMethodGUI.EditVar("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_SINT4");
        }
        /// <summary>
        /// The overload is chosen by the argument's type; the result is the attribute's current
        /// value, read through TriggerObserve.
        /// </summary>
        int IMethodGUI.GetEditedValue(int val)
        {
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            IAttributeValueBase observeVal = m_AttributeComputation.TriggerObserve(eMGUIParams.__DDC__MethodExec_CLocal_SInt4__ParamValueAttr, eOnOfflineIdx.Online, out attrFlags, out paramFlags);
            // If the attribute delivers any other value class, this cast throws
            // InvalidCastException.
            CAttrValueSignedInteger4 returnVal = (CAttrValueSignedInteger4)observeVal;
            return returnVal.GetValue();
        }

        /// <summary>
        /// Same pattern for the 2-byte signed scratch attribute.
        /// </summary>
        void IMethodGUI.EditValue(short val)
        {
            m_AttributeComputation.SetValue(eMGUIParams.__DDC__MethodExec_CLocal_SInt2__ParamValueAttr, eOnOfflineIdx.Online, val);
            IMethodGUI.EditVar("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_SINT2");
        }
        /// <summary>
        /// Reads the 2-byte signed scratch attribute back as CAttrValueSignedInteger2.
        /// </summary>
        short IMethodGUI.GetEditedValue(short val)
        {
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            IAttributeValueBase observeVal = m_AttributeComputation.TriggerObserve(eMGUIParams.__DDC__MethodExec_CLocal_SInt2__ParamValueAttr, eOnOfflineIdx.Online, out attrFlags, out paramFlags);
            CAttrValueSignedInteger2 returnVal = (CAttrValueSignedInteger2)observeVal;
            return returnVal.GetValue();
        }

        /// <summary>
        /// Same pattern for the 4-byte unsigned scratch attribute.
        /// </summary>
        void IMethodGUI.EditValue(uint val)
        {
            m_AttributeComputation.SetValue(eMGUIParams.__DDC__MethodExec_CLocal_UInt4__ParamValueAttr, eOnOfflineIdx.Online, val);
            IMethodGUI.EditVar("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_UINT4");
        }
        /// <summary>
        /// Reads the 4-byte unsigned scratch attribute back as CAttrValueUnsignedInteger4.
        /// </summary>
        uint IMethodGUI.GetEditedValue(uint val)
        {
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            IAttributeValueBase observeVal = m_AttributeComputation.TriggerObserve(eMGUIParams.__DDC__MethodExec_CLocal_UInt4__ParamValueAttr, eOnOfflineIdx.Online, out attrFlags, out paramFlags);
            CAttrValueUnsignedInteger4 returnVal = (CAttrValueUnsignedInteger4)observeVal;
            return returnVal.GetValue();
        }

        /// <summary>
        /// Same pattern for the 2-byte unsigned scratch attribute.
        /// </summary>
        void IMethodGUI.EditValue(ushort val)
        {
            m_AttributeComputation.SetValue(eMGUIParams.__DDC__MethodExec_CLocal_UInt2__ParamValueAttr, eOnOfflineIdx.Online, val);
            IMethodGUI.EditVar("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_UINT2");
        }
        /// <summary>
        /// Reads the 2-byte unsigned scratch attribute back as CAttrValueUnsignedInteger2.
        /// </summary>
        ushort IMethodGUI.GetEditedValue(ushort val)
        {
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            IAttributeValueBase observeVal = m_AttributeComputation.TriggerObserve(eMGUIParams.__DDC__MethodExec_CLocal_UInt2__ParamValueAttr, eOnOfflineIdx.Online, out attrFlags, out paramFlags);
            CAttrValueUnsignedInteger2 returnVal = (CAttrValueUnsignedInteger2)observeVal;
            return returnVal.GetValue();
        }

        /// <summary>
        /// Same pattern for the single-precision scratch attribute.
        /// </summary>
        void IMethodGUI.EditValue(float val)
        {
            m_AttributeComputation.SetValue(eMGUIParams.__DDC__MethodExec_CLocal_Float__ParamValueAttr, eOnOfflineIdx.Online, val);
            IMethodGUI.EditVar("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_FLOAT");
        }
        /// <summary>
        /// Reads the float scratch attribute back as CAttrValueReal4.
        /// </summary>
        float IMethodGUI.GetEditedValue(float val)
        {
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            IAttributeValueBase observeVal = m_AttributeComputation.TriggerObserve(eMGUIParams.__DDC__MethodExec_CLocal_Float__ParamValueAttr, eOnOfflineIdx.Online, out attrFlags, out paramFlags);
            CAttrValueReal4 returnVal = (CAttrValueReal4)observeVal;
            return returnVal.GetValue();
        }

        /// <summary>
        /// Same pattern for the double-precision scratch attribute.
        /// </summary>
        void IMethodGUI.EditValue(double val)
        {
            m_AttributeComputation.SetValue(eMGUIParams.__DDC__MethodExec_CLocal_Double__ParamValueAttr, eOnOfflineIdx.Online, val);
            IMethodGUI.EditVar("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_DOUBLE");
        }
        /// <summary>
        /// Reads the double scratch attribute back as CAttrValueReal8.
        /// </summary>
        double IMethodGUI.GetEditedValue(double val)
        {
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            IAttributeValueBase observeVal = m_AttributeComputation.TriggerObserve(eMGUIParams.__DDC__MethodExec_CLocal_Double__ParamValueAttr, eOnOfflineIdx.Online, out attrFlags, out paramFlags);
            CAttrValueReal8 returnVal = (CAttrValueReal8)observeVal;
            return returnVal.GetValue();
        }
        #endregion

        /// <summary>
        /// Reads the choice result attribute synchronously; its flags are fetched but not checked.
        /// </summary>
        int IMethodGUI.GetSelectedChoice()
        {
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;


            IAttributeValueBase observeVal = m_AttributeComputation.TriggerObserve(eMGUIParams.__DDC__MethodGUI_ChoicesResult__ParamValueAttr,
                                                                                   eOnOfflineIdx.Online, out attrFlags, out paramFlags);
            // The result is expected as a 4-byte signed value; any other value class makes this
            // cast throw.
            CAttrValueSignedInteger4 returnVal = (CAttrValueSignedInteger4)observeVal;
            return returnVal.GetValue();
        }

    }

    // This class implements the special IMethodGUI used by Device Driver Methods executed in non-GUI environments
    internal class CMethodGUIDummy : CMethodGUIBase, IMethodGUI
    {
        /// <summary>
        /// exception to be raised in case of illegal GUI accesses during IDENTCHECK or at normal RUNNING time
        /// </summary>
        public class IllegalGUIUseException: ApplicationException
        {
            /// <summary>
            /// Carries a fixed message, so every illegal call reports the same text.
            /// </summary>
            public IllegalGUIUseException()
                :base("current Method context does not allow access to Userinterface")
            { }
        }

        /// <summary>
        /// Needs no state, since no member touches attributes or threads.
        /// </summary>
        internal CMethodGUIDummy()
        {        }

        /// <summary>
        /// The display-only members below do nothing, so a method can set its name, status, icon
        /// and prompt even where no UI exists.
        /// </summary>
        void IMethodGUI.Terminate()
        {        }

        void IMethodGUI.SetVisibleDialogElems(eVisibleElems elems)     
        {        }
        void IMethodGUI.MethodName(string prompt)
        {        }
        void IMethodGUI.MethodStatus(eMethodStatus status)
        {        }
        void IMethodGUI.MethodAccesMode(eOnOfflineIdx OnOffl)
        {        }
        void IMethodGUI.Icon(eIconStatus status)
        {        }
        void IMethodGUI.ButtonBarAbort(eButtonStatus status)
        {        }

        void IMethodGUI.DialogButton1(eButtonStatus status)
        {        }

        /// <summary>
        /// Waiting for a button needs a user, so this throws; under CDDMethodThread the exception
        /// is caught and reported as TerminateException.
        /// </summary>
        void IMethodGUI.WaitDialogButton1()
        {
            throw new IllegalGUIUseException();
        }

        void IMethodGUI.Prompt(string prompt)
        {        }
        /// <summary>
        /// Choices need an answer from a user, so this throws as well.
        /// </summary>
        void IMethodGUI.PresentChoices(string prompt)
        {
            throw new IllegalGUIUseException();
        }

        #region EditValue methods
        /// <summary>
        /// Each edit member throws too, because an edit needs user input.
        /// </summary>
        void IMethodGUI.EditVar(string prompt)
        {
            throw new IllegalGUIUseException();
        }

        /// <summary>
        /// Throws before any value is stored, for every type overload alike.
        /// </summary>
        void IMethodGUI.EditValue(int val)
        {
            throw new IllegalGUIUseException();
        }
        /// <summary>
        /// Each GetEditedValue overload throws instead of returning a value.
        /// </summary>
        int IMethodGUI.GetEditedValue(int val)
        {
            throw new IllegalGUIUseException();
        }

        void IMethodGUI.EditValue(short val)
        {
            throw new IllegalGUIUseException();
        }
        short IMethodGUI.GetEditedValue(short val)
        {
            throw new IllegalGUIUseException();
        }

        void IMethodGUI.EditValue(uint val)
        {
            throw new IllegalGUIUseException();
        }
        uint IMethodGUI.GetEditedValue(uint val)
        {
            throw new IllegalGUIUseException();
        }

        void IMethodGUI.EditValue(ushort val)
        {
            throw new IllegalGUIUseException();
        }
        ushort IMethodGUI.GetEditedValue(ushort val)
        {
            throw new IllegalGUIUseException();
        }

        void IMethodGUI.EditValue(float val)
        {
            throw new IllegalGUIUseException();
        }
        float IMethodGUI.GetEditedValue(float val)
        {
            throw new IllegalGUIUseException();
        }

        void IMethodGUI.EditValue(double val)
        {
            throw new IllegalGUIUseException();
        }
        double IMethodGUI.GetEditedValue(double val)
        {
            throw new IllegalGUIUseException();
        }
        #endregion

        /// <summary>
        /// Throws; there is no choice to read without a UI.
        /// </summary>
        int IMethodGUI.GetSelectedChoice()
        {
            throw new IllegalGUIUseException();
        }
    }

}
