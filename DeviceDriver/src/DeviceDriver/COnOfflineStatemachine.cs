using System;
using DeviceDriverAccess;
using DeviceDriver;
using log4net;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Types;
using DeviceDriver.Types;
using DeviceDriver.DDMethods;

namespace DeviceDriver
{
  /// <summary>
  /// Statemachine to synchronize the events concerning online/offline status.
  /// Doesn't allow optimal real-time behaviour. Needs to be changed if real-time is required.
  /// Further more it is not save to use this class in more than one device driver as it uses the DD-Main Thread context which changes... 
  /// </summary>
  public class COnOfflineStatemachine
  {
    //the old timer interval to set the timer back to the default values
    private int _iDefaultTimerInterval = -1;
    //the interval that the GUI timer uses (1 hour)
    private const int _ciTimerInterval = 3600000;
    /// <summary>
    /// Logging goes through the shared ILog; Info and above reach the debug tracer, Debug does not.
    /// </summary>
    private static readonly ILog log = LogManager.GetLogger(typeof(COnOfflineStatemachine));
    
    private eOnOffStates _State;
    private CDeviceDriver _DeviceDriver;
    
    /// <summary>
    /// True while HandleTrigger drains the queue; triggers raised during that time are only
    /// enqueued and handled by the running loop.
    /// </summary>
    private bool _StateChangeActive;
    private Queue _TriggersDuringStateChange;

    private AttributeComputation.CProducerConsumer _AttributeComputation;

    private delegate void dlgOnStateChange();
    private delegate void dlgTriggerEvent();

    /// <summary>
    /// Indexed as [from state][to state]; a null entry means the transition runs no extra code.
    /// </summary>
    private dlgOnStateChange[][] _StateChangeHandlers;

    private enum eTriggers
    {
      OnOnlineStateChanged_Online, OnOnlineStateChanged_Offline,
      IdentCheckDone_OK, IdentCheckDone_bad
    }
    //Alowed Succesor State of the Index state 
    static private bool[][] _allowedSuccessorState = new bool[(int)eOnOffStates._numEnum][] {
   //Offline,                     OnlineUnknownDevice,   OnlineKnownDevice,     OnlineWrongDevice   
new bool[(int)eOnOffStates._numEnum] { false, true, false, false },
   //OnlineUnknownDevice
new bool[(int)eOnOffStates._numEnum] { true, false, true, true },
   //OnlineKnownDevice
new bool[(int)eOnOffStates._numEnum] { true, false, false, false },
   //OnlineWrongDevice
new bool[(int)eOnOffStates._numEnum] { true, false, false, false },
      };

    public COnOfflineStatemachine(CDeviceDriver DeviceDriver, AttributeComputation.CProducerConsumer AttributeComputation)
    {
      // Every machine starts Offline, so the first accepted trigger is going online.
      _State = eOnOffStates.Offline;
     
      _DeviceDriver = DeviceDriver;
      _AttributeComputation = AttributeComputation;

      _TriggersDuringStateChange = new Queue();

      // The rows and columns match the eOnOffStates values; the casts below rely on those
      // values being 0 to 3.
      _StateChangeHandlers = new dlgOnStateChange[(int)eOnOffStates._numEnum][];
      _StateChangeHandlers[(int)eOnOffStates.Offline] = new dlgOnStateChange[(int)eOnOffStates._numEnum];
      _StateChangeHandlers[(int)eOnOffStates.OnlineUnknownDevice] = new dlgOnStateChange[(int)eOnOffStates._numEnum];
      _StateChangeHandlers[(int)eOnOffStates.OnlineKnownDevice] = new dlgOnStateChange[(int)eOnOffStates._numEnum];
      _StateChangeHandlers[(int)eOnOffStates.OnlineWrongDevice] = new dlgOnStateChange[(int)eOnOffStates._numEnum];

      _StateChangeHandlers[(int)eOnOffStates.Offline][(int)eOnOffStates.OnlineUnknownDevice] = OnStateChange_OfflineToOnlineUnknownDevice;
      _StateChangeHandlers[(int)eOnOffStates.OnlineUnknownDevice][(int)eOnOffStates.OnlineKnownDevice] = OnStateChange_OnlineUnknownDeviceToOnlineKnownDevice;
      _StateChangeHandlers[(int)eOnOffStates.OnlineUnknownDevice][(int)eOnOffStates.OnlineWrongDevice] = OnStateChange_OnlineUnknownDeviceToOnlineWrongDevice;
      _StateChangeHandlers[(int)eOnOffStates.OnlineUnknownDevice][(int)eOnOffStates.Offline] = OnStateChange_OnlineUnknownDeviceToOffline;

      _StateChangeHandlers[(int)eOnOffStates.OnlineKnownDevice][(int)eOnOffStates.Offline] = OnStateChange_OnlineKnownDeviceToOffline;
      _StateChangeHandlers[(int)eOnOffStates.OnlineWrongDevice][(int)eOnOffStates.Offline] = OnStateChange_OnlineWrongDeviceToOffline;
    }

    /// <summary>
    /// Change from one online/offline state into another
    /// </summary>
    /// <param name="newState">The state that will be changed to</param>
    private void StateChange(eOnOffStates newState)
    {
      log.Info("Enter StateChange " + _State + " --> " + newState);
      // Fail is called with a null logger; when it returns, the state is still set and the handler
      // looked up below.
      if (!IsAllowedStateChange(newState))
      {
        CDeviceDriver.Fail(("illegal state change in COnOfflineStatemachine " + _State + " --> " + newState), null);
      }
      eOnOffStates orginalState = _State;
      // The state is set before the handler runs, so triggers raised inside the handler see the
      // new state.
      _State = newState;
      dlgOnStateChange del = _StateChangeHandlers[(int)orginalState][(int)newState];

      if (del != null)
      { 
        del();
      }
      log.Info("Exit StateChange " + _State + " --> " + newState);
    }

    /// <summary>
    /// Trigger method to signal a state change of the device, i.e. from offline to online
    /// </summary>
    public void Trigger_OnOnlineStateChanged_Online()
    {
      log.Info("Trigger_OnOnlineStateChanged_Online");
      HandleTrigger(eTriggers.OnOnlineStateChanged_Online);
    }

    /// <summary>
    /// Trigger method to signal a state change of the device, i.e. from online to offline
    /// </summary>
    public void Trigger_OnOnlineStateChanged_Offline()
    {
      log.Info("Trigger_OnOnlineStateChanged_Offine");
      HandleTrigger(eTriggers.OnOnlineStateChanged_Offline);
    }

    /// <summary>
    /// Posts a triggers to tell the state machine that an identity-check succeeded
    /// </summary>
    public void Trigger_IdentCheckDone_OK()
    {
      log.Info("Trigger_IdentCheckDone_OK");
      HandleTrigger(eTriggers.IdentCheckDone_OK);
    }

    /// <summary>
    /// Posts a triggers to tell the state machine that an identity-check failed
    /// </summary>
    public void Trigger_IdentCheckDone_bad()
    {
      log.Info("Trigger_IdendCheckDone_bad");
      HandleTrigger(eTriggers.IdentCheckDone_bad);
    }

    /// <summary>
    /// An event/trigger needs to be handled in a specific state. This method dispatches the event.
    /// If an event occurs while the state machine performs a state change (or other handling code) it wil be queued and handled when the preceding code ends.  
    /// </summary>
    /// <param name="trigger"></param>
    private void HandleTrigger(eTriggers trigger)
    {
      // The trigger is always enqueued first, so a reentrant call from a handler on the same
      // thread only adds to the queue instead of nesting state changes.
      lock (this)
      {
        //if state changed active queue the event
        _TriggersDuringStateChange.Enqueue(trigger);

        if (!_StateChangeActive)
        {
          //if state change not active, no state change precedes the new trigger and no state change is allowed to occur after the preceding code has finished
          // Do not allow state change
          _StateChangeActive = true;
          // Drains every trigger, including those queued by handlers, in FIFO order before the
          // flag is cleared.
          HandleQueuedTriggers();

          // Now again allow state change 
          _StateChangeActive = false;

        }
      }
    }

    /// <summary>
    /// Process and handle the trigger queue
    /// </summary>
    private void HandleQueuedTriggers()
    {
      // Triggers queued by handlers while this loop runs are picked up on a later pass of the same
      // loop.
      while (_TriggersDuringStateChange.Count > 0)
      {
        eTriggers trigger = (eTriggers)_TriggersDuringStateChange.Dequeue();

        switch (trigger)
        {
          case eTriggers.IdentCheckDone_bad:
            Handle_Trigger_IdentCheckDone_bad();
            break;
          case eTriggers.IdentCheckDone_OK:
            Handle_Trigger_IdentCheckDone_OK();
            break;
          case eTriggers.OnOnlineStateChanged_Offline:
            Handle_Trigger_OnOnlineStateChanged_Offline();
            break;
          case eTriggers.OnOnlineStateChanged_Online:
            Handle_Trigger_OnOnlineStateChanged_Online();
            break;
          default:
            CDeviceDriver.Fail("unknown Statemachine trigger", log);
            break;
        }
      }
    }

    /// <summary>
    /// Handles the trigger "OnOnlineStateChanged_Online"
    /// </summary>
    public void Handle_Trigger_OnOnlineStateChanged_Online()
    {
      switch (_State)
      {
        case eOnOffStates.Offline:
          StateChange(eOnOffStates.OnlineUnknownDevice);
          break;
        default:
          {
            log.Warn("Trigger: OnlineStateChanged_Online not handled in state" + _State);
            break;
          }
      }
    }

    /// <summary>
    /// Handles the trigger "OnOnlineStateChanged_Offline"
    /// </summary>
    private void Handle_Trigger_OnOnlineStateChanged_Offline()
    {
      lock (this)
      {
        switch (_State)
        {
          case eOnOffStates.OnlineUnknownDevice:
          case eOnOffStates.OnlineKnownDevice:
          case eOnOffStates.OnlineWrongDevice:
            StateChange(eOnOffStates.Offline);
            break;
          // Going offline while already Offline is silently ignored, not warned.
          case eOnOffStates.Offline:
            break;
          default:
            {
              log.Warn("Trigger: OnlineStateChanged_Offline not handled in state" + _State);
              break;
            }
        }
      }
    }

    /// <summary>
    /// Handles the trigger "IdentCheckDone_OK
    /// </summary>
    public void Handle_Trigger_IdentCheckDone_OK()
    {
      lock (this)
      {
        switch (_State)
        {
          case eOnOffStates.OnlineUnknownDevice:
            StateChange(eOnOffStates.OnlineKnownDevice);
            // The refresh must finish before the next queued trigger runs, so the thread blocks
            // here with the lock held.
            _AttributeComputation.enqueue.RefreshDataset(eOnOfflineIdx.Online, MethodExecutionCallback);
            // Waits with no timeout; if the refresh callback never fires, this thread and all
            // later triggers stay blocked.
            m_FinishedEvent.WaitOne();
            break;
          default:
            {
              log.Warn("Trigger: IdentCheckDone_OK not handled in state" + _State);
              break;
            }
        }
      }
    }

    /// <summary>
    /// Auto-reset starts unset, so each WaitOne consumes exactly one callback signal.
    /// </summary>
    private AutoResetEvent m_FinishedEvent = new AutoResetEvent(false);
    private void MethodExecutionCallback(eMethodExecStatus status)
    {
      m_FinishedEvent.Set();
    }

    /// <summary>
    /// Handles the trigger "IdentCheckDone_bad
    /// </summary>
    public void Handle_Trigger_IdentCheckDone_bad()
    {
      lock (this)
      {
        switch (_State)
        {
          case eOnOffStates.OnlineUnknownDevice:
            StateChange(eOnOffStates.OnlineWrongDevice);
            break;
          // A late bad identity result after the device has gone Offline is dropped without a
          // warning.
          case eOnOffStates.Offline:
            break;
          default:
            {
              log.Warn("Trigger: IdentCheckDone_bad not handled in state" + _State);
              break;
            }
        }

      }
    }
    #region methods connected to states
    /// <summary>
    /// Runs when the device comes online: stores the GUI timer interval, sets a one hour interval
    /// during the identity check, then starts the check.
    /// </summary>
    private void OnStateChange_OfflineToOnlineUnknownDevice()
    {
      _DeviceDriver.StateChange_OfflineToOnlineUnknownDevice();
      tAttributeFlags flags;
      tParamFlags pflags;
      //Store the old TimerInterval and set a new small Timer Interval
      IAttributeValueBase iOldTimerInterval = _AttributeComputation.TriggerObserve(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_GUITimerIntervall, eOnOfflineIdx.Offline, out flags, out pflags);
      // Assumes the timer attribute holds a signed 4-byte integer; any other type makes the cast
      // give null and this line throw.
      _iDefaultTimerInterval = (iOldTimerInterval as IAttrValueSignedInteger4).GetValue();
      _AttributeComputation.SetValue(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_GUITimerIntervall, eOnOfflineIdx.Offline, _ciTimerInterval, null);

      // Starts the identity check; its result arrives in IdentCheckDDMethodCallback, which posts
      // the matching trigger.
      _AttributeComputation.TriggerGetOD(IdentCheckDDMethodCallback);
    }

    /// <summary>
    /// The timer is restored whatever the outcome, so the one hour interval only lasts while the
    /// check runs.
    /// </summary>
    private void IdentCheckDDMethodCallback(eMethodExecStatus status)
    {
      //Reset the Timer back to the default value
      _AttributeComputation.SetValue(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_GUITimerIntervall, eOnOfflineIdx.Offline, _iDefaultTimerInterval, null);

      switch (status)
      {
        case eMethodExecStatus.TerminateNormal:
          {
            tAttributeFlags flags;
            tParamFlags pflags;

            DeviceDriver.Types.eAttributeIdx result = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT");
            IAttributeValueBase res = _AttributeComputation.TriggerObserve(result, eOnOfflineIdx.Offline ,out flags, out pflags);
            IAttrValueEnum1 res1 = res as IAttrValueEnum1;
            // The result value is written back to the offline value so it stays readable after
            // this callback.
            byte resVal = res1.GetValue();

            _AttributeComputation.SetValue(result, eOnOfflineIdx.Offline, resVal, null);

            // Only 1 counts as success; 0 and every other value are treated as a wrong device.
            switch (resVal)
            {
              case 1://success
                Trigger_IdentCheckDone_OK();
                break;
              case 0://nosuccess
              default:
                Trigger_IdentCheckDone_bad();
                break;
            }
            break;
          }
        default:
          {
            log.Error("DD-Method: __DDC__PerformIdentCheck does not terminate normally: " + status.ToString());
            Trigger_IdentCheckDone_bad();
            break;
          }
      }
    }
    /// <summary>
    /// State change code that needs to be handled when going from OnlineUnknownDevive to OnlineKnownDevice
    /// </summary>
    private void OnStateChange_OnlineUnknownDeviceToOnlineKnownDevice()
    {
      _DeviceDriver.StateChange_OnlineUnknownDeviceToOnlineKnownDevice();
    }

    /// <summary>
    /// State change code that needs to be handled when going from OnlineKnownDevive to Offline
    /// </summary>
    private void OnStateChange_OnlineKnownDeviceToOffline()
    {
      //Reset the Ident Check result
      DeviceDriver.Types.eAttributeIdx result = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT");
      // Resets the identity result to 0 so a later connection does not read the previous device's
      // result.
      _AttributeComputation.SetValue(result, eOnOfflineIdx.Offline,0, null);

      _DeviceDriver.StateChange_OnlineToOffline();
    }

    /// <summary>
    /// State change code that needs to be handled when going from OnlineUnknownDevive to OnlineWrongDevice
    /// </summary>
    private void OnStateChange_OnlineUnknownDeviceToOnlineWrongDevice()
    {
      //do nothing yet, necessary changes are currently implemented in attribute computation
      //(so no communcation with device driver necessary yet
    }

    /// <summary>
    /// State change code that needs to be handled when going from OnlineWrongDevive to Offline
    /// </summary>
    private void OnStateChange_OnlineWrongDeviceToOffline()
    {
      //Reset the Ident Check result
      DeviceDriver.Types.eAttributeIdx result = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT");
      _AttributeComputation.SetValue(result, eOnOfflineIdx.Offline, 0, null);

      _DeviceDriver.StateChange_OnlineToOffline();
    }
    /// <summary>
    /// State change code that needs to be handled when going from OnlineUnknownDevive to Offline
    /// </summary>
    private void OnStateChange_OnlineUnknownDeviceToOffline()
    {
      //do nothing yet, the desired changes are implemented in the attribute computation class
      //if the item list needs to be reset in special cases / states this methods offers the opportunity 
      //to implement this by a direct call to the SCADA
    }
    #endregion

    /// <summary>
    /// Evaluates if the change to a new onlinestate (index) is permitted or not. 
    /// </summary>
    /// <param name="newState">The state we want to change to</param>
    /// <returns>if the state change is permitted or not</returns>
    private bool IsAllowedStateChange(eOnOffStates newState)
    {
      // The caller must pass a state between 0 and 3, or the array lookup throws.
      return _allowedSuccessorState[(int)_State][(int)newState];
    }
  }
}
