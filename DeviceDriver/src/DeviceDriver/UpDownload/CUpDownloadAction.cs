/*
 * Runs one upload or download of a device action menu as a blocking sequence of four phases: enter
 * the menu scope, wait for the menu's item list, process each item, then exit the scope. Each
 * phase starts an asynchronous device-driver request and blocks in WaitHandle.WaitAny until a
 * callback sets a success or error event, or the user-abort event fires. Per-item results go into
 * two hashtables keyed by parameter index, and an I/O error counter feeds both the final result
 * and the progress title. Progress is scaled into nested percentage ranges, so a download can run
 * a nested menu as a child action that reports inside its parent's range. CancelAction, called
 * from another thread, sets the abort event and passes the cancel on to the running variable
 * observer and to any child actions.
 */
using System;
using log4net;
using System.Threading;
using System.Collections;
using System.Runtime.CompilerServices;
using DeviceDriver;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;

namespace DeviceDriver.UpDownload
{
    /// <summary>
    /// Summary description for CUpDownload.
    /// </summary>
    public class CUpDownloadAction
    {
        // data
        private static readonly ILog log = LogManager.GetLogger(typeof(CUpDownloadAction));
        /// <summary>
        /// The driver, interaction, attribute-computation and SDK references are passed unchanged
        /// to every CUpDownVarObserver and child action created here; DisposeData only drops them.
        /// </summary>
        private DeviceInteraction.CProducerConsumer m_DeviceInteraction;
        private CDeviceDriver m_DeviceDriver;
        private CAttributeComputation m_AttributeComputation;
        private CSDKModule m_SDKModule;
        /// <summary>
        /// Set by a cancel and read by the item loops and every callback; a callback that runs
        /// after a cancel returns without signalling anything.
        /// </summary>
        private bool m_bActionCanceled = false;
        /// <summary>
        /// While true, a failed variable transfer does not stop the item loop; the failure is still
        /// recorded through m_IOErrors and m_ErrorObjects.
        /// </summary>
        private bool _bContinueAfterError = true;
        /// <summary>
        /// Holds the observer only while a single variable transfer runs, so that a cancel from
        /// another thread can reach it; otherwise it is null.
        /// </summary>
        private CUpDownVarObserver m_UpDownVarObserver = null;
        /// <summary>
        /// The item list that Callback_ActionMenuList delivers in phase two; the item loops in
        /// phase three read it.
        /// </summary>
        private CAttrValueMenuItems m_ActloadMenuItems;
        private string m_strActionMenuName = string.Empty;
        /// <summary>
        /// Count of variable transfers that ended in enError; it is reset when an action starts and
        /// again at the start of phase four.
        /// </summary>
        private int m_IOErrors = 0;
        /// <summary>
        /// Keys and values are both the eParamIdx of parameters that failed or were left unwritten
        /// after a download was cancelled.
        /// </summary>
        private Hashtable m_ErrorObjects;

        public delegate void DelegateOnCancelAction();
        /// <summary>
        /// Multicast hook for child actions: each one subscribes its cancel handler while it runs,
        /// so a cancel of the parent reaches the whole chain.
        /// </summary>
        public DelegateOnCancelAction OnCancelAction = null;

        /// <summary>
        /// Auto-reset events: each Set releases exactly one WaitAny and then clears, so one
        /// callback completes exactly one phase or method wait.
        /// </summary>
        private AutoResetEvent m_ActActionFinished_Success = null;
        private AutoResetEvent m_ActActionFinished_Error = null;
        /// <summary>
        /// Filled in the constructor in the order given by evActArrayActionFinishedIdx, because the
        /// index that WaitAny returns is cast straight to that enum.
        /// </summary>
        private WaitHandle[] m_ActActionFinishedEvents = null;
        // The abort stays signalled once set, so every later wait of the action (the exit scope
        // too) wakes on it, not only the wait that runs when the user cancels.
        private ManualResetEvent m_ActionAbortedByUser = null;

        /// <summary>
        /// Final outcome of an action; Aborted takes priority over Error when both could apply.
        /// </summary>
        public enum enActionFinished
        {
            enActFinishedSuccess,
            enActFinishedError,
            enActFinishedAborted
        };
        /// <summary>
        /// The first three values are positions in m_ActActionFinishedEvents, and numEvents sets
        /// the array length. evWaitHandleTimeout equals WaitHandle.WaitTimeout, so a timed-out
        /// WaitAny casts to a named case.
        /// </summary>
        private enum evActArrayActionFinishedIdx
        {
            evAbortedByUser = 0, evFinished_Success, evFinished_Error,
            numEvents,
            evWaitHandleTimeout = WaitHandle.WaitTimeout
        };

        /// <summary>
        /// Creates the three events, all unsignalled, and the result tables; no device request is
        /// made until StartUploadAction or StartDownloadAction is called.
        /// </summary>
        internal CUpDownloadAction(CDeviceDriver DevDriver,
                                   DeviceInteraction.CProducerConsumer DevIntract,
                                   CAttributeComputation AttributeComputation,
                                   CSDKModule SDKModule)
        {
            m_DeviceDriver = DevDriver;
            m_DeviceInteraction = DevIntract;
            m_SDKModule = SDKModule;
            m_AttributeComputation = AttributeComputation;

            m_strActionMenuName = string.Empty;
            m_bActionCanceled = false;
            m_ActionAbortedByUser = new ManualResetEvent(false);
            m_ActActionFinished_Success = new AutoResetEvent(false);
            m_ActActionFinished_Error = new AutoResetEvent(false);
            // The array slots have to match the enum values: abort at 0, success at 1, error at 2.
            m_ActActionFinishedEvents = new WaitHandle[(int)evActArrayActionFinishedIdx.numEvents];
            m_ActActionFinishedEvents[(int)evActArrayActionFinishedIdx.evFinished_Success] = m_ActActionFinished_Success;
            m_ActActionFinishedEvents[(int)evActArrayActionFinishedIdx.evFinished_Error] = m_ActActionFinished_Error;
            m_ActActionFinishedEvents[(int)evActArrayActionFinishedIdx.evAbortedByUser] = m_ActionAbortedByUser;

            m_ActloadedItems = new Hashtable();
            m_ErrorObjects = new Hashtable();

            m_UpDownVarObserver = null;
        }
        /// <summary>
        /// Finalizer path: references are dropped, but the observer is not disposed, because it may
        /// already have been finalized.
        /// </summary>
        ~CUpDownloadAction()
        {
            DisposeData(false);
        }
        /// <summary>
        /// Disposes the observer, if one is active, and drops every reference; the instance cannot
        /// start another action afterwards.
        /// </summary>
        internal void Dispose()
        {
            DisposeData(true);
        }

        /// <summary>
        /// Nulls fields rather than closing the wait handles; Disposing chooses whether the array
        /// slots are cleared and the observer is disposed.
        /// </summary>
        void DisposeData(bool Disposing)
        {
            m_DeviceDriver = null;
            m_DeviceInteraction = null;
            m_SDKModule = null;

            m_ActActionFinished_Success = null;
            m_ActActionFinished_Error = null;
            if (Disposing && m_ActActionFinishedEvents != null)
            {
                m_ActActionFinishedEvents[(int)evActArrayActionFinishedIdx.evFinished_Success] = null;
                m_ActActionFinishedEvents[(int)evActArrayActionFinishedIdx.evFinished_Error] = null;
                m_ActActionFinishedEvents[(int)evActArrayActionFinishedIdx.evAbortedByUser] = null;
            }
            m_ActActionFinishedEvents = null;

            if (Disposing && m_UpDownVarObserver != null)
                m_UpDownVarObserver.Dispose();
            m_UpDownVarObserver = null;
            m_ActionAbortedByUser = null;

            m_ActloadedItems = null;
            m_ErrorObjects = null;
            m_AttributeComputation = null;
        }

        /// <summary>
        /// Base text for every progress report, set when an action starts; Progress(short) may add
        /// an error count to it.
        /// </summary>
        private string m_ProgressTitle = String.Empty;

        //their scope is only OUR thread
        short m_minProcentProgress = 0;
        /// <summary>
        /// Overall percentage range given to this action, 0 to 100 at top level or a parent's
        /// phase-three range for a child action.
        /// </summary>
        short m_maxProcentProgress = 100;
        /// <summary>
        /// Range of the phase that is running, worked out from the overall range; Progress maps
        /// each phase's 0 to 100 into it.
        /// </summary>
        short m_minActionProcentProgress = 0;
        short m_maxActionProcentProgress = 100;

        private Hashtable m_ActloadedItems;

        /// <summary>
        /// Parameter indices whose transfer finished with enSuccess during this instance's
        /// lifetime; the table is not cleared between actions.
        /// </summary>
        public Hashtable UploadedItems { get { return m_ActloadedItems; } }
        /// <summary>
        /// Parameter indices that failed, plus the ones a cancelled download left unwritten;
        /// BuildDownloadErrorMessage lists these keys.
        /// </summary>
        public Hashtable ErrorItems { get { return m_ErrorObjects; } }
        public bool IsActionCanceled { get { return m_bActionCanceled; } }

        #region Cancel action

        /// <summary>
        /// Can be called from another thread while a Start method blocks; it returns true whatever
        /// state the action is in.
        /// </summary>
        public bool CancelAction()
        {
            OnCancelActionProc();
            return true;
        }

        /// <summary>
        /// The flag is set before the event, so callbacks that arrive after the wake-up already see
        /// the cancel and return early. Because the abort is a manual-reset event, every wait that
        /// follows also returns at once.
        /// </summary>
        private void OnCancelActionProc()
        {
            m_bActionCanceled = true;
            m_ActionAbortedByUser.Set();

            // Passes the cancel on to a variable transfer that is running, since that transfer
            // blocks inside the observer and not on this action's events.
            if (m_UpDownVarObserver != null)
                m_UpDownVarObserver.CancelAction();

            // Abort all running sub-actions, which were spawned off from this action
            // the creater of sub-actions for this stuff
            if (OnCancelAction != null)
                OnCancelAction();
        }

        #endregion

        #region UploadAction

        /// <summary>
        /// Runs an upload across the whole 0 to 100 progress range.
        /// </summary>
        public enActionFinished StartUploadAction(string UploadMenuName)
        {
            return StartUploadAction(UploadMenuName, 0, 100);
        }
        /// <summary>
        /// Phases report into fixed shares of the given range: 0 to 5 for entering the scope, 5 to
        /// 10 for the item list, 10 to 90 for the items and 90 to 100 for leaving the scope. With
        /// the range 0 to 100, an item loop at 50 percent reports 50.
        /// </summary>
        protected enActionFinished StartUploadAction(string ActionMenuName,
                                                     short minProcentProgress, short maxProcentProgress)
        {
            m_IOErrors = 0;
            bool bUploadOk = false;
            bool bTempSuccess;
            m_bActionCanceled = false;
            m_strActionMenuName = ActionMenuName;

            m_minProcentProgress = minProcentProgress;
            m_maxProcentProgress = maxProcentProgress;
            m_ProgressTitle = "Upload from Device";

            m_minActionProcentProgress = calcProgressLimit(m_minProcentProgress, m_maxProcentProgress, 0);
            m_maxActionProcentProgress = calcProgressLimit(m_minProcentProgress, m_maxProcentProgress, 05);

            // When entering the scope fails, no other phase runs and bUploadOk stays false, so the
            // result is Error or Aborted.
            if (ActionMenuState01_ExecutePreActionMethod())
            {
                m_minActionProcentProgress = calcProgressLimit(m_minProcentProgress, m_maxProcentProgress, 05);
                m_maxActionProcentProgress = calcProgressLimit(m_minProcentProgress, m_maxProcentProgress, 10);
                if (ActionMenuState02_CalculateActionMenuItems())
                {
                    m_minActionProcentProgress = calcProgressLimit(m_minProcentProgress, m_maxProcentProgress, 10);
                    m_maxActionProcentProgress = calcProgressLimit(m_minProcentProgress, m_maxProcentProgress, 90);
                    bUploadOk = ActionMenuState03_UploadMenuItems();
                }
                // Leaving the scope runs whenever entering succeeded, even if the item list could
                // not be obtained, so the device scope is always closed again.
                m_minActionProcentProgress = calcProgressLimit(m_minProcentProgress, m_maxProcentProgress, 90);
                m_maxActionProcentProgress = calcProgressLimit(m_minProcentProgress, m_maxProcentProgress, 100);
                bTempSuccess = ActionMenuState04_ExecutePostActionMethod();
                // Phase four zeroes m_IOErrors, so the item-phase errors reach this line through
                // bUploadOk, since that phase's result already requires zero errors.
                bUploadOk = ((m_IOErrors == 0 && bUploadOk == true ? true : false) && bTempSuccess);
            }

            CUpDownloadAction.enActionFinished ActionFinished = CUpDownloadAction.enActionFinished.enActFinishedSuccess;
            // A cancel is reported as Aborted even when individual phases also failed.
            if (m_bActionCanceled)
                ActionFinished = CUpDownloadAction.enActionFinished.enActFinishedAborted;
            else if (bUploadOk != true)
                ActionFinished = CUpDownloadAction.enActionFinished.enActFinishedError;

            return ActionFinished;
        }

        #endregion
        #region DownloadAction

        public enActionFinished StartDownloadAction(string UploadMenuName)
        {
            return StartDownloadAction(UploadMenuName, 0, 100);
        }
        /// <summary>
        /// Same phase layout and progress shares as the upload; the difference is that phase three
        /// writes values and may recurse into nested menus as child actions.
        /// </summary>
        protected enActionFinished StartDownloadAction(string ActionMenuName,
                                                       short minProcentProgress, short maxProcentProgress)
        {
            m_IOErrors = 0;
            bool bDownloadOk = false;
            bool bTempSuccess;
            m_bActionCanceled = false;
            m_strActionMenuName = ActionMenuName;

            m_minProcentProgress = minProcentProgress;
            m_maxProcentProgress = maxProcentProgress;
            m_ProgressTitle = "Download to Device";

            m_minActionProcentProgress = calcProgressLimit(m_minProcentProgress, m_maxProcentProgress, 0);
            m_maxActionProcentProgress = calcProgressLimit(m_minProcentProgress, m_maxProcentProgress, 05);

            // Entering the scope has to succeed before anything is written; otherwise the action
            // ends as Error or Aborted.
            if (ActionMenuState01_ExecutePreActionMethod())
            {
                m_minActionProcentProgress = calcProgressLimit(m_minProcentProgress, m_maxProcentProgress, 05);
                m_maxActionProcentProgress = calcProgressLimit(m_minProcentProgress, m_maxProcentProgress, 10);
                if (ActionMenuState02_CalculateActionMenuItems())
                {
                    m_minActionProcentProgress = calcProgressLimit(m_minProcentProgress, m_maxProcentProgress, 10);
                    m_maxActionProcentProgress = calcProgressLimit(m_minProcentProgress, m_maxProcentProgress, 90);
                    bDownloadOk = ActionMenuState03_DownloadMenuItems();
                }
                m_minActionProcentProgress = calcProgressLimit(m_minProcentProgress, m_maxProcentProgress, 90);
                m_maxActionProcentProgress = calcProgressLimit(m_minProcentProgress, m_maxProcentProgress, 100);
                bTempSuccess = ActionMenuState04_ExecutePostActionMethod();
                // As in the upload, the counter is zeroed by phase four, so the I/O errors are
                // already part of bDownloadOk.
                bDownloadOk = ((m_IOErrors == 0 && bDownloadOk == true ? true : false) && bTempSuccess);
            }

            CUpDownloadAction.enActionFinished ActionFinished = CUpDownloadAction.enActionFinished.enActFinishedSuccess;
            if (m_bActionCanceled)
                ActionFinished = CUpDownloadAction.enActionFinished.enActFinishedAborted;
            else if (bDownloadOk != true)
                ActionFinished = CUpDownloadAction.enActionFinished.enActFinishedError;

            return ActionFinished;
        }
        #endregion

        #region Services

        /// <summary>
        /// Asks the driver to enter the scope of the action menu, looked up by its object id, and
        /// then waits without a timeout for Callback_ExecuteActions or an abort.
        /// </summary>
        private bool ActionMenuState01_ExecutePreActionMethod()
        {
            bool success = true;
            Progress(0);
            short ActionOid = CAttributeIdTable.GetTLOId(m_strActionMenuName);
            m_DeviceDriver.IControlManagement.AnyMenuItemEnterScope(ActionOid,
                                                                    global::Types.eOnOfflineIdx.Online,
                                                                    Callback_ExecuteActions);
            // WaitAny returns the lowest signalled index, so an abort at index 0 wins over a
            // success or error signalled at the same time.
            switch ((evActArrayActionFinishedIdx)WaitHandle.WaitAny(m_ActActionFinishedEvents))
            {
                case evActArrayActionFinishedIdx.evFinished_Success:
                    success = true;
                    break;
                case evActArrayActionFinishedIdx.evFinished_Error:
                    success = false;
                    break;
                case evActArrayActionFinishedIdx.evAbortedByUser:
                    success = false;
                    break;
            }
            Progress(100);
            return success;
        }
        /// <summary>
        /// Subscribes to the menu's item-list attribute and waits for Callback_ActionMenuList to
        /// store the list and signal success.
        /// </summary>
        private bool ActionMenuState02_CalculateActionMenuItems()
        {
            // The callback only stores a list while this field is null, so clearing it here lets a
            // new list be accepted for this run.
            m_ActloadMenuItems = null;
            Progress(0);
            global::Types.tAttributeFlags AttrFlags;
            global::Types.tParamFlags bParamFlags;
            int attrMenuItemList = (int)CAttributeIdTable.GetMenuItemlistAttribute(m_strActionMenuName);
            global::Types.IAttributeValueBase ActionMenuList =
                m_DeviceDriver.ISimpleObserve.StartObserve(attrMenuItemList,
                                                           global::Types.eOnOfflineIdx.Online,
                                                           Callback_ActionMenuList,
                                                           out AttrFlags, out bParamFlags);
            bool bResult = false;
            // Only success or a cancel ends the loop; a timeout or an error signal leaves bResult
            // false, and the loop starts another timed wait.
            do
            {
                switch ((evActArrayActionFinishedIdx)WaitHandle.WaitAny(m_ActActionFinishedEvents,
                                                                        CUpDownload.ACTION_TIMEOUT, false))
                {
                    case evActArrayActionFinishedIdx.evFinished_Success:
                        bResult = true;
                        break;
                    case evActArrayActionFinishedIdx.evAbortedByUser:
                        // this Action is aborted
                        break;
                    case evActArrayActionFinishedIdx.evWaitHandleTimeout:
                        // abort on timeout
                        break;
                }
            } while (!bResult && !m_bActionCanceled);
            // Unsubscribes on every exit path, so no further list callbacks run once the phase is
            // over.
            m_DeviceDriver.ISimpleObserve.StopObserve(attrMenuItemList,
                                                      global::Types.eOnOfflineIdx.Online,
                                                      Callback_ActionMenuList);

            Progress(100);
            return bResult;
        }

        #region service UploadActionMenu

        /// <summary>
        /// Transfers one variable from the device through a new observer and records the outcome
        /// under its parameter index. enInvalid and read-only items count as processed and are not
        /// recorded; a timeout, abort or exception returns false.
        /// </summary>
        private bool ActionMenuState03_UploadMenuItems_Variable(eAttributeIdx itemValueAttr)
        {
            bool bSuccessProcessed = true;
            // The parameter index is worked out before the transfer so that it can key both result
            // tables.
            eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(itemValueAttr);

            // Stored in the field rather than in a local, so that OnCancelActionProc can cancel
            // the transfer while this thread blocks inside UploadVariable.
            m_UpDownVarObserver = new CUpDownVarObserver(m_DeviceDriver, m_DeviceInteraction,
                                                         m_AttributeComputation, m_SDKModule);
            try
            {
                switch (m_UpDownVarObserver.UploadVariable(itemValueAttr))
                {
                    case CUpDownVarObserver.enVarUpdateFinished.enInvalid:
                    // fall through intended
                    case CUpDownVarObserver.enVarUpdateFinished.enHandlingReadOnly:
                        break;
                    case CUpDownVarObserver.enVarUpdateFinished.enTimeout:
                        bSuccessProcessed = false;
                        CDeviceDriver.Fail("Timeout of set parameter during download is triggered!", log);
                        break;
                    case CUpDownVarObserver.enVarUpdateFinished.enSuccess:
                        // The Contains check stops Hashtable.Add from throwing ArgumentException
                        // when the same parameter appears twice in a menu.
                        if (m_ActloadedItems.Contains(paramIdx) == false)
                            m_ActloadedItems.Add(paramIdx, paramIdx);
                        break;
                    case CUpDownVarObserver.enVarUpdateFinished.enError:
                        // The error does not make this method return false; it is counted, and the
                        // count later fails the whole action and shows in the progress title.
                        m_IOErrors ++;
                        if (m_ErrorObjects.Contains(paramIdx) == false)
                            m_ErrorObjects.Add(paramIdx, paramIdx);
                        break;
                    case CUpDownVarObserver.enVarUpdateFinished.enAborted:
                        bSuccessProcessed = false;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                bSuccessProcessed = false;
                CDeviceDriver.Fail("Exception: " + ex.Message, log);
            }
            finally
            {
                // The observer is disposed and the field cleared even after an exception, so a
                // later cancel cannot reach a disposed observer.
                m_UpDownVarObserver.Dispose();
                m_UpDownVarObserver = null;
            }
            return bSuccessProcessed;
        }
        /// <summary>
        /// Starts a device method and waits without a timeout; only evFinished_Success counts as
        /// success, so an error or abort returns false and ends the upload loop.
        /// </summary>
        private bool ActionMenuState03_UploadMenuItems_Method(eAttributeIdx itemValueAttr)
        {
            bool bSuccessProcessed = false;
            m_DeviceDriver.IControlManagement.MethodMenuItemExecute((int)itemValueAttr,
                                                                    global::Types.eOnOfflineIdx.Online,
                                                                    Callback_MethodExecution);
            evActArrayActionFinishedIdx WaitHandleIdx =
                (evActArrayActionFinishedIdx)WaitHandle.WaitAny(m_ActActionFinishedEvents);
            if (WaitHandleIdx == evActArrayActionFinishedIdx.evFinished_Success)
                bSuccessProcessed = true;
            return bSuccessProcessed;
        }
        /// <summary>
        /// A nested menu inside an upload yields false, which stops the item loop at that item.
        /// </summary>
        private bool ActionMenuState03_UploadMenuItems_Menu(eAttributeIdx itemValueAttr)
        {
            return false;
        }
        /// <summary>
        /// Walks the item list from phase two, sending each item by its attribute kind: variable,
        /// method or nested menu. It stops at the first item that returns false or at a cancel.
        /// </summary>
        private bool ActionMenuState03_UploadMenuItems()
        {
            bool bDeviceConnected = true;
            int attriDispList = (int)CAttributeIdTable.GetMenuItemlistAttribute(m_strActionMenuName);
            bool bSuccessProcessed = true;
            // Relies on m_ActloadMenuItems having been set by a successful phase two; with a count
            // of zero the loop does not run and no division happens.
            int iAttributeCount = m_ActloadMenuItems.GetItemCount();
            Progress(0);
            for (int iAttr = 0; bSuccessProcessed && !m_bActionCanceled && iAttr < iAttributeCount; iAttr++)
            {
                // update progress
                double ProgressVal = ((double)(iAttr)) / ((double)iAttributeCount) * 100;
                Progress(System.Convert.ToInt16(ProgressVal));

                eAttributeIdx itemValueAttr = 0;
                // Items whose flags include the separator bit are skipped, but they still move the
                // progress on.
                if ((m_ActloadMenuItems.myFlags[iAttr] & CAttrValueMenuItems.enumAttrValueMenuItems.MenuItemsAttr_Separator)
                    == CAttrValueMenuItems.enumAttrValueMenuItems.MenuItemsAttr_Separator)
                {
                    itemValueAttr = (eAttributeIdx)(m_ActloadMenuItems.GetItemAttribute_Value((ushort)iAttr));
                    continue;
                }
                else
                {
                    itemValueAttr = (eAttributeIdx)(m_ActloadMenuItems.GetItemAttribute_Value((ushort)iAttr));
                    if (CAttributeIdx.IsValueAttrIdx(itemValueAttr))
                    {
                        bSuccessProcessed = ActionMenuState03_UploadMenuItems_Variable(itemValueAttr);
                        // Replaces a variable's false result with true, so a timeout or abort on
                        // one variable does not end the loop.
                        if (_bContinueAfterError)
                            bSuccessProcessed = true;
                    }
                    else if (CAttributeIdx.IsMethodAttrIdx(itemValueAttr))
                        bSuccessProcessed = ActionMenuState03_UploadMenuItems_Method(itemValueAttr);
                    else if (CAttributeIdx.IsMenuItemsAttrIdx(itemValueAttr))
                        bSuccessProcessed = ActionMenuState03_UploadMenuItems_Menu(itemValueAttr);
                }
            }
            Progress(100);
            // bDeviceConnected is true throughout, so the last term is false only after a cancel;
            // an I/O error on any item also makes the result false.
            return (bSuccessProcessed && m_IOErrors == 0 && (m_bActionCanceled == false || bDeviceConnected == false));
        }


        #endregion
        #region service DownloadActionMenu

        /// <summary>
        /// Same result handling as the upload variant, but it writes the value to the device
        /// through DownloadVariable.
        /// </summary>
        private bool ActionMenuState03_DownloadMenuItems_Variable(eAttributeIdx itemValueAttr)
        {
            bool bSuccessProcessed = true;
            eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(itemValueAttr);

            m_UpDownVarObserver = new CUpDownVarObserver(m_DeviceDriver, m_DeviceInteraction,
                                                         m_AttributeComputation, m_SDKModule);
            try
            {
                switch (m_UpDownVarObserver.DownloadVariable(itemValueAttr))
                {
                    case CUpDownVarObserver.enVarUpdateFinished.enInvalid:
                    // fall through intended
                    case CUpDownVarObserver.enVarUpdateFinished.enHandlingReadOnly:
                        break;
                    case CUpDownVarObserver.enVarUpdateFinished.enTimeout:
                        CDeviceDriver.Fail("Timeout of set parameter during download is triggered!", log);
                        bSuccessProcessed = false;
                        break;
                    case CUpDownVarObserver.enVarUpdateFinished.enSuccess:
                        // Duplicate parameters are recorded once; the Contains check avoids the
                        // ArgumentException that Add throws on an existing key.
                        if (m_ActloadedItems.Contains(paramIdx) == false)
                            m_ActloadedItems.Add(paramIdx, paramIdx);
                        break;
                    case CUpDownVarObserver.enVarUpdateFinished.enError:
                        m_IOErrors ++;
                        if (m_ErrorObjects.Contains(paramIdx) == false)
                            m_ErrorObjects.Add(paramIdx, paramIdx);
                        break;
                    case CUpDownVarObserver.enVarUpdateFinished.enAborted:
                        bSuccessProcessed = false;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                bSuccessProcessed = false;
                CDeviceDriver.Fail("Exception: " + ex.Message, log);
            }
            finally
            {
                // Clearing the field in finally means a cancel that comes between two items finds
                // no observer to forward to.
                m_UpDownVarObserver.Dispose();
                m_UpDownVarObserver = null;
            }
            return bSuccessProcessed;
        }
        /// <summary>
        /// Starts the method and blocks until the callback or an abort signals, so the next item
        /// only starts after the method has finished.
        /// </summary>
        private bool ActionMenuState03_DownloadMenuItems_Method(eAttributeIdx itemValueAttr)
        {
            bool bSuccessProcessed = false;
            m_DeviceDriver.IControlManagement.MethodMenuItemExecute((int)itemValueAttr,
                                                                    global::Types.eOnOfflineIdx.Online,
                                                                    Callback_MethodExecution);
            evActArrayActionFinishedIdx WaitHandleIdx =
                (evActArrayActionFinishedIdx)WaitHandle.WaitAny(m_ActActionFinishedEvents);
            if (WaitHandleIdx == evActArrayActionFinishedIdx.evFinished_Success)
                bSuccessProcessed = true;

            // for corntrol update methods, the return value always says that method is not succesfully executed
            // but this is not true. In other cases, the return value is true!!!
            bSuccessProcessed = true;
            return bSuccessProcessed;
        }
        private bool ActionMenuState03_DownloadMenuItems_Menu(eAttributeIdx itemValueAttr)
        {
            // A nested menu is downloaded by a child action that shares this action's driver
            // objects but has its own events and result tables.
            CUpDownloadAction SubAction = new CUpDownloadAction
                (m_DeviceDriver, m_DeviceInteraction, m_AttributeComputation, m_SDKModule);
            // Subscribed only while the child runs, so a cancel of this action also cancels the
            // child's waits and transfers.
            OnCancelAction += new DelegateOnCancelAction(SubAction.OnCancelActionProc);
            // The child gets the current phase range as its whole range: with a parent range of 10
            // to 90, the child's item phase covers 18 to 82.
            CUpDownloadAction.enActionFinished Result =
                SubAction.StartDownloadAction(CAttributeIdTable.GetNameOfAttribute((int)itemValueAttr), m_minActionProcentProgress, m_maxActionProcentProgress);
            // A new delegate instance removes the earlier one, because delegates are equal when
            // their target and method are the same.
            OnCancelAction -= new DelegateOnCancelAction(SubAction.OnCancelActionProc);

            // The child's recorded items and errors stay in its own tables; only its final outcome
            // reaches this action.
            return (Result == CUpDownloadAction.enActionFinished.enActFinishedSuccess);
        }
        /// <summary>
        /// Same item loop as the upload, with method items always treated as successful and nested
        /// menus run as child actions. After a cancel it also records the items it left unwritten.
        /// </summary>
        private bool ActionMenuState03_DownloadMenuItems()
        {
            bool bDeviceConnected = true;
            int attriDispList = (int)CAttributeIdTable.GetMenuItemlistAttribute(m_strActionMenuName);
            bool bSuccessProcessed = true;
            int iAttributeCount = m_ActloadMenuItems.GetItemCount();
            Progress(0);
            int iAttr = 0;
            // iAttr is declared outside the loop so that the marking of unwritten items after a
            // cancel can start from where the loop stopped.
            for (iAttr = 0; bSuccessProcessed && !m_bActionCanceled && iAttr < iAttributeCount; iAttr++)
            {
                // update progress
                double ProgressVal = ((double)(iAttr)) / ((double)iAttributeCount) * 100;
                Progress(System.Convert.ToInt16(ProgressVal));

                eAttributeIdx itemValueAttr = 0;
                string strItemValue;
                if ((m_ActloadMenuItems.myFlags[iAttr] & CAttrValueMenuItems.enumAttrValueMenuItems.MenuItemsAttr_Separator)
                    == CAttrValueMenuItems.enumAttrValueMenuItems.MenuItemsAttr_Separator)
                {
                    strItemValue = m_ActloadMenuItems.GetItemAttribute_Name((ushort)iAttr);
                    continue;
                }
                else
                {
                    itemValueAttr = (eAttributeIdx)(m_ActloadMenuItems.GetItemAttribute_Value((ushort)iAttr));
                    if (CAttributeIdx.IsValueAttrIdx(itemValueAttr))
                    {
                        bSuccessProcessed = ActionMenuState03_DownloadMenuItems_Variable(itemValueAttr);
                        if (_bContinueAfterError)
                            bSuccessProcessed = true;
                    }
                    else if (CAttributeIdx.IsMethodAttrIdx(itemValueAttr))
                        bSuccessProcessed = ActionMenuState03_DownloadMenuItems_Method(itemValueAttr);
                    else if (CAttributeIdx.IsMenuItemsAttrIdx(itemValueAttr))
                        bSuccessProcessed = ActionMenuState03_DownloadMenuItems_Menu(itemValueAttr);
                }
            }
            // if the action was canceled there are missing parameters and they must be marked as unwritten
            if (m_bActionCanceled)
            {
                // Each non-separator item after the stopping point is added to m_ErrorObjects, so
                // BuildDownloadErrorMessage lists it as not written.
                for (int fillAttr = iAttr + 1; fillAttr < iAttributeCount; fillAttr++)
                {
                    if ((m_ActloadMenuItems.myFlags[fillAttr] & CAttrValueMenuItems.enumAttrValueMenuItems.MenuItemsAttr_Separator)
                        == CAttrValueMenuItems.enumAttrValueMenuItems.MenuItemsAttr_Separator)
                        continue;

                    eAttributeIdx itemValueAttr = (eAttributeIdx)(m_ActloadMenuItems.GetItemAttribute_Value((ushort)fillAttr));
                    eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(itemValueAttr);
                    if (m_ErrorObjects.Contains(paramIdx) == false)
                        m_ErrorObjects.Add(paramIdx, paramIdx);
                }
            }
            Progress(100);
            // A cancel always gives false here, because bDeviceConnected stays true.
            return (bSuccessProcessed && m_IOErrors == 0 && (m_bActionCanceled == false || bDeviceConnected == false));
        }


        #endregion

        /// <summary>
        /// Zeroes m_IOErrors before reporting progress, so the progress title of this phase shows
        /// no error count, then leaves the menu scope and waits like the entry phase.
        /// </summary>
        private bool ActionMenuState04_ExecutePostActionMethod()
        {
            m_IOErrors = 0;
            bool success = true;
            Progress(0);
            short ActionOid = CAttributeIdTable.GetTLOId(m_strActionMenuName);
            m_DeviceDriver.IControlManagement.AnyMenuItemExitScope(ActionOid,
                                                                    global::Types.eOnOfflineIdx.Online,
                                                                    Callback_ExecuteActions);
            // An abort that was signalled earlier wakes this wait at once, so after a cancel phase
            // four returns false without waiting for the driver's exit callback.
            switch ((evActArrayActionFinishedIdx)WaitHandle.WaitAny(m_ActActionFinishedEvents))
            {
                case evActArrayActionFinishedIdx.evFinished_Success:
                    success = true;
                    break;
                case evActArrayActionFinishedIdx.evFinished_Error:
                    success = false;
                    break;
                case evActArrayActionFinishedIdx.evAbortedByUser:
                    success = false;
                    break;
            }
            Progress(100);
            return success;
        }
        #endregion

        /// <summary>
        /// DownloadErrorMessage
        /// </summary>
        public string BuildDownloadErrorMessage(CUpDownloadAction.enActionFinished ActionFinished)
        {
            // An empty string is returned for a success, and for a failure that recorded no
            // parameters.
            string strResult = "";
            if (ActionFinished != CUpDownloadAction.enActionFinished.enActFinishedSuccess)
            {
                string strParamName = string.Empty;
                // Every listed parameter gets the same reason: "error" for an Error outcome, and
                // "aborted" otherwise.
                string strReason = ActionFinished == CUpDownloadAction.enActionFinished.enActFinishedError ?
                    "error" : "aborted";

                // Each key adds a line with its enum name and the reason; the Hashtable gives no
                // order, so the lines may not follow menu order.
                foreach (eParamIdx paramIdx in this.m_ErrorObjects.Keys)
                {
                    strParamName += "\n" + paramIdx.ToString() + ", " + strReason;
                }
                if (strParamName != string.Empty)
                {
                    strResult = "One or more parameter values were not written to the device:\nParameter Name, Reason\n";
                    strResult += strParamName + "\n\n";
                    strResult += "The device might be in a non-consistent state;\nplease repeat the download.";
                }
            }
            return strResult;
        }

        #region Services and Utilities

        /// <summary>
        /// the value is given in percentage of the interval for the action
        /// </summary>
        private short calcProgressLimit(short min, short max, short value)
        {
            // Integer arithmetic maps a percentage of the range onto it: min 10, max 90 and value
            // 50 give 50 * 80 / 100 + 10 = 50. Convert.ToInt16 throws OverflowException if the
            // result leaves the range of short.
            return System.Convert.ToInt16((value * (max - min) / 100) + min);
        }
        /// <summary>
        /// Maps a percentage within the running phase into that phase's share before passing it to
        /// the SDK module.
        /// </summary>
        private void Progress(string Title, short Procent)
        {
            short newProcent = calcProgressLimit(m_minActionProcentProgress, m_maxActionProcentProgress, Procent);
            m_SDKModule.Progress(Title, newProcent);
        }
        private void Progress(short Procent)
        {
            // With two recorded errors the title reads "Upload from Device (Errors: 2)".
            string title = m_ProgressTitle
                + (m_IOErrors > 0 ? " (Errors: " + m_IOErrors + ")" : "");
            Progress(title, Procent);
        }

        #endregion


        #region DD Callback handling
        /// <summary>
        /// Synchronized takes a lock on the instance, so these setters and Callback_ActionMenuList
        /// do not run at the same time on different driver threads.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void ActActionFinished_Success()
        {
            m_ActActionFinished_Success.Set();
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void ActActionFinished_Error()
        {
            m_ActActionFinished_Error.Set();
        }

        /// <summary>
        /// Only the first valid CAttrValueMenuItems is taken; once m_ActloadMenuItems is set, later
        /// notifications are ignored. Updates flagged IsDirty, or values of another type,
        /// leave the wait running.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void Callback_ActionMenuList(global::Types.IAttributeValueBase value, global::Types.tAttributeFlags attrflags,
                                             global::Types.tParamFlags paramflags, int Attr, global::Types.eOnOfflineIdx Status)
        {
            // A list that arrives after a cancel is ignored, which leaves m_ActloadMenuItems
            // unchanged and signals nothing.
            if (m_bActionCanceled)
                return;
            if (m_ActloadMenuItems == null)
            {
                if ((attrflags & global::Types.tAttributeFlags.IsDirty) == 0)
                {
                    if (value is CAttrValueMenuItems)
                    {
                        m_ActloadMenuItems = (CAttrValueMenuItems)value;
                        ActActionFinished_Success();
                    }
                }
            }
        }
        /// <summary>
        /// Shared by phases one and four; any eChangeScopeStatus other than Success completes the
        /// wait as an error.
        /// </summary>
        private void Callback_ExecuteActions(global::Types.eChangeScopeStatus ActionSucceeded)
        {
            if (m_bActionCanceled)
                return;
            if (ActionSucceeded == global::Types.eChangeScopeStatus.Success)
                ActActionFinished_Success();
            else
                ActActionFinished_Error();
        }

        /// <summary>
        /// Only TerminateNormal counts as success; every other method status signals the error
        /// event.
        /// </summary>
        private void Callback_MethodExecution(global::Types.eMethodExecStatus status)
        {
            if (m_bActionCanceled)
                return;
            if (status == global::Types.eMethodExecStatus.TerminateNormal)
                ActActionFinished_Success();
            else
                ActActionFinished_Error();
        }
        #endregion
    }
}
