/*
 * Turns calls from foreign threads into queued requests and replays them later through the base
 * class's methods. Each public or internal entry point checks that it is not running on the
 * m_ComputeThread thread. It then appends the request's arguments as a flat run of untyped items
 * to its own queue under that queue's lock, and sets a matching AutoResetEvent. The paired
 * internal Consume_ method drains that queue one whole record at a time and calls the same-named
 * base method with the values it took out. The enqueue order of each record's fields must match
 * the consumer's dequeue order exactly.
 */
using System;
using System.Collections;
using System.Threading;

using Types;
using DeviceDriver.Types;
using log4net;

namespace DeviceDriver.AttributeComputation
{
  /// <summary>
  /// Adds queuing in front of the base CAttributeComputation operations, so that code outside the
  /// m_ComputeThread thread never calls them directly. Every request group has three parts: a
  /// queue, an event exposed as an internal property for a waiting consumer, and a Consume_ method.
  /// </summary>
  public class CProducerConsumer : CAttributeComputation, IAttributeComputation_ForDeviceDriver
  {
    private static readonly ILog log = LogManager.GetLogger(typeof(CProducerConsumer));
    /// <summary>
    /// The debug level is read once, when the type is initialised, so changing the log level at
    /// runtime has no effect on these checks.
    /// </summary>
    private static readonly bool isDebugEnabled = log.IsDebugEnabled;

    // GetOD
    private Queue m_TriggerGetODQueue = new Queue();
    /// <summary>
    /// Because the event auto-resets, several Set calls made before anyone waits collapse into one
    /// wake-up. Consume_TriggerGetOD drains the whole queue, so collapsed signals lose no requests.
    /// </summary>
    internal AutoResetEvent TriggerGetODEvent { get { return m_TriggerGetODEvent; } }
    private AutoResetEvent m_TriggerGetODEvent = new AutoResetEvent(false);
    /// <summary>
    /// Queues the observer and signals, then returns straight away without calling
    /// base.TriggerGetOD. That call happens only when Consume_TriggerGetOD runs.
    /// </summary>
    public void  TriggerGetOD(tMethodExecCallBack observer)
    {
      if (isDebugEnabled) log.Debug("TriggerGetOD("+observer+")");
      CDeviceDriver.Assert(!m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread required", log);

      if (isDebugEnabled) log.Debug("request lock(m_TriggerGetODQueue)");
      lock(m_TriggerGetODQueue.SyncRoot)
      {
        if (isDebugEnabled) log.Debug("have lock(TriggerGetODQueue)");
        m_TriggerGetODQueue.Enqueue(observer);
        if (isDebugEnabled) log.Debug("release lock(TriggerGetODQueue)");
      }
      m_TriggerGetODEvent.Set();
      if (isDebugEnabled) log.Debug("GetOD(...) return()");
    }
    /// <summary>
    /// Count is read outside the lock, so it can briefly see a record that is still being added.
    /// The dequeue then waits on the lock until the producer has finished. Each base call runs
    /// after the lock is released, so producers can keep queuing while it runs.
    /// </summary>
    internal void Consume_TriggerGetOD()
    {
      if (isDebugEnabled) log.Debug("Consume_TriggerGetOD(...)");
			while (m_TriggerGetODQueue.Count > 0)
			{
        if (isDebugEnabled) log.Debug("request lock(m_TriggerGetODQueue)");
        tMethodExecCallBack observer;
				lock(m_TriggerGetODQueue.SyncRoot)
				{
          if (isDebugEnabled) log.Debug("have lock(m_TriggerGetODQueue)");
          observer = (tMethodExecCallBack) m_TriggerGetODQueue.Dequeue();
          if (isDebugEnabled) log.Debug("release lock(m_TriggerGetODQueue)");
				}
				
				// Requests are passed to the base class in the order they arrived (first in, first
				// out).
				base.TriggerGetOD(observer);
  		}
      if (isDebugEnabled) log.Debug("Consume_GetOD(...) return()");
    }
 
    /// <summary>
    /// Shares _SyncObject with DecObserverCounter, so starts and stops from the consumer are
    /// counted one at a time.
    /// </summary>
    internal void IncObserverCounter()
    {
      lock(_SyncObject)
      {
        _uiObserverCounter ++;
      }
    }
    internal void DecObserverCounter()
    {
      lock (_SyncObject)
      {
        // Stops at zero, so a stop with no matching start leaves the counter at 0 rather than
        // going below it.
        if (_uiObserverCounter != 0)
               _uiObserverCounter -= 1;
      }
    }

    //===== observe =====
    internal AutoResetEvent StartStopObserveEvent { get { return m_StartStopObserveEvent; } }
    private AutoResetEvent m_StartStopObserveEvent = new AutoResetEvent(false);
    private Queue m_StartStopObserveQueue = new Queue();
    /// <summary>
    /// Queues a four-item record: true (meaning start), then attr, idx and observer. StopObserve
    /// uses the same layout with false first. Both kinds share one queue, so starts and stops are
    /// replayed in the order they were made.
    /// </summary>
    public void  StartObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer)
    {
      if (isDebugEnabled) log.Debug("StartObserve("+attr+", "+idx+", "+observer+")");
      CDeviceDriver.Assert(!m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread required", log);
      
      
      if (isDebugEnabled) log.Debug("request lock(m_StartStopObserveQueue)");
      // All four items go in under one lock, so a record from another thread can never be
      // interleaved into the middle of this one.
      lock(m_StartStopObserveQueue.SyncRoot)
      {
        if (isDebugEnabled) log.Debug("have lock(StartStopObserveQueue)");
        m_StartStopObserveQueue.Enqueue(true);
        m_StartStopObserveQueue.Enqueue(attr);
        m_StartStopObserveQueue.Enqueue(idx);
        m_StartStopObserveQueue.Enqueue(observer);
        if (isDebugEnabled) log.Debug("release lock(StartStopObserveQueue)");
      }
      m_StartStopObserveEvent.Set();
      if (isDebugEnabled) log.Debug("StartObserve(...) return()");
    }
    public void  StopObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer)
    {
      if (isDebugEnabled) log.Debug("StopObserve("+attr+", "+idx+", "+observer+")");
      CDeviceDriver.Assert(!m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread required", log);
      
      if (isDebugEnabled) log.Debug("request lock(m_StartStopObserveQueue)");
      lock(m_StartStopObserveQueue.SyncRoot)
      {
        if (isDebugEnabled) log.Debug("have lock(m_StartStopObserveQueue)");
        m_StartStopObserveQueue.Enqueue(false);
        m_StartStopObserveQueue.Enqueue(attr);
        m_StartStopObserveQueue.Enqueue(idx);
        m_StartStopObserveQueue.Enqueue(observer);
        if (isDebugEnabled) log.Debug("release lock(m_StartStopObserveQueue)");
      }
      m_StartStopObserveEvent.Set();
      if (isDebugEnabled) log.Debug("StopObserve(...) return()");
    }
		internal void Consume_StartStopObserve()
		{
			if (isDebugEnabled) log.Debug("Consume_StartObserve(...)");
			// Each pass takes exactly four items, matching the record that StartObserve and
			// StopObserve add.
			while(m_StartStopObserveQueue.Count > 0)
			{
				if (isDebugEnabled) log.Debug("request lock(m_StartStopObserveQueue)");
				bool bStart;
				eAttributeIdx attr;
				eOnOfflineIdx idx;
				tObserverCallBack observer;
      
				lock(m_StartStopObserveQueue.SyncRoot)
				{
					if (isDebugEnabled) log.Debug("have lock(m_StartStopObserveQueue)");
					// The first item decides the branch. true increments the observer counter and
					// then calls base.StartObserve; false decrements it and then calls
					// base.StopObserve.
					bStart = (bool) m_StartStopObserveQueue.Dequeue();
					attr = (eAttributeIdx) m_StartStopObserveQueue.Dequeue();
					idx = (eOnOfflineIdx) m_StartStopObserveQueue.Dequeue();
					observer = (tObserverCallBack) m_StartStopObserveQueue.Dequeue();
					if (isDebugEnabled) log.Debug("release lock(m_StartStopObserveQueue)");
				}
  
        if (bStart)
        {
				IncObserverCounter();
				base.StartObserve(attr, idx, observer);
			}
        else
        {
          DecObserverCounter();
          base.StopObserve(attr, idx, observer);
        }
			}
			if (isDebugEnabled) log.Debug("Consume_StartStopObserve(...) return()");
		}
    //===== /observe =====

    //===== setValue =====
    internal AutoResetEvent SetValueEvent { get { return m_SetValueEvent; } }
    private AutoResetEvent m_SetValueEvent = new AutoResetEvent(false);
    private Queue m_SetValueQueue = new Queue();
    /// <summary>
    /// callback defaults to null; null is queued and dequeued like any other value, and the cast
    /// back to tSetValueCallBack accepts it.
    /// </summary>
    public void  SetValue(eAttributeIdx paramvalue_attr, eOnOfflineIdx idx, Object value, tSetValueCallBack callback = null)
    {
      CDeviceDriver.Assert(!m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread required", log);
      
			// Record layout: paramvalue_attr, idx, value, callback. Consume_SetValue reads them
			// back in that order.
			lock(m_SetValueQueue.SyncRoot)
			{
        m_SetValueQueue.Enqueue(paramvalue_attr);
        m_SetValueQueue.Enqueue(idx);
        m_SetValueQueue.Enqueue(value);
        m_SetValueQueue.Enqueue(callback);
			}
			m_SetValueEvent.Set();
    }
    internal void  Consume_SetValue()
    {
			while(m_SetValueQueue.Count > 0)
			{
				eAttributeIdx paramvalue_attr;
				eOnOfflineIdx idx;
				Object value;
				tSetValueCallBack callback;
      
				lock(m_SetValueQueue.SyncRoot)
				{
					paramvalue_attr = (eAttributeIdx) m_SetValueQueue.Dequeue();
					idx = (eOnOfflineIdx) m_SetValueQueue.Dequeue();
					// value is passed on as the object it was queued as, with no cast.
					value = m_SetValueQueue.Dequeue();
					callback = (tSetValueCallBack) m_SetValueQueue.Dequeue();
				}
				
				base.SetValue(paramvalue_attr, idx, value, callback);
  		}
    }
    //===== /setValue =====
    
    //===== copy/refresh dataset =====
    internal AutoResetEvent CopyDatasetEvent { get { return m_CopyDatasetEvent; } }
    private AutoResetEvent m_CopyDatasetEvent = new AutoResetEvent(false);
    private Queue m_CopyDatasetQueue = new Queue();
    /// <summary>
    /// Record layout: frDataset, toDataset, callback.
    /// </summary>
    public void  CopyDataset(eOnOfflineIdx frDataset, eOnOfflineIdx toDataset, tMethodExecCallBack callback)
    {
      CDeviceDriver.Assert(!m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread required", log);
      // Copying a dataset onto itself is rejected before anything is queued, so
      // Consume_CopyDataset never sees such a pair from this path.
      CDeviceDriver.Assert(frDataset!=toDataset, "Cannot copy dataset to self!", log);

			lock(m_CopyDatasetQueue.SyncRoot)
			{
        m_CopyDatasetQueue.Enqueue(frDataset);
        m_CopyDatasetQueue.Enqueue(toDataset);
        m_CopyDatasetQueue.Enqueue(callback);
			}
			m_CopyDatasetEvent.Set();
    }
    internal void  Consume_CopyDataset()
    {
			while(m_CopyDatasetQueue.Count > 0)
			{
				eOnOfflineIdx frDataset, toDataset;
				tMethodExecCallBack callback;
      
				lock(m_CopyDatasetQueue.SyncRoot)
				{
					frDataset = (eOnOfflineIdx) m_CopyDatasetQueue.Dequeue();
					toDataset = (eOnOfflineIdx) m_CopyDatasetQueue.Dequeue();
					callback = (tMethodExecCallBack) m_CopyDatasetQueue.Dequeue();
				}
				
				base.CopyDataset(frDataset, toDataset, callback);
			}
    }

    internal AutoResetEvent RefreshDatasetEvent { get { return m_RefreshDatasetEvent; } }
    private AutoResetEvent m_RefreshDatasetEvent = new AutoResetEvent(false);
    private Queue m_RefreshDatasetQueue = new Queue();
    /// <summary>
    /// Record layout: dataset, callback. This queue and its event are separate from the copy queue,
    /// so copies and refreshes run in their own order with respect to each other.
    /// </summary>
    public void  RefreshDataset(eOnOfflineIdx dataset, tMethodExecCallBack callback)
    {
      CDeviceDriver.Assert(!m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread required", log);

			lock(m_RefreshDatasetQueue.SyncRoot)
			{
        m_RefreshDatasetQueue.Enqueue(dataset);
        m_RefreshDatasetQueue.Enqueue(callback);
			}
			m_RefreshDatasetEvent.Set();
    }
    internal void  Consume_RefreshDataset()
    {
			while(m_RefreshDatasetQueue.Count > 0)
			{
				eOnOfflineIdx dataset;
				tMethodExecCallBack callback;
      
				lock(m_RefreshDatasetQueue.SyncRoot)
				{
					dataset = (eOnOfflineIdx) m_RefreshDatasetQueue.Dequeue();
					callback = (tMethodExecCallBack) m_RefreshDatasetQueue.Dequeue();
				}
				
				base.RefreshDataset(dataset, callback);
			}
    }
    //===== /copy/refresh dataset =====
    
    //===== methodexecute =====
    internal AutoResetEvent TriggerMethodExecuteEvent { get { return m_TriggerMethodExecuteEvent; } }
    private AutoResetEvent m_TriggerMethodExecuteEvent = new AutoResetEvent(false);
    private Queue m_TriggerMethodExecuteQueue = new Queue();
    /// <summary>
    /// Record layout: paramvalue_attr, idx, allowGUIAccess, callback. The bool is unboxed as bool
    /// when it is read back.
    /// </summary>
    public void  TriggerMethodExecute(eAttributeIdx paramvalue_attr, eOnOfflineIdx idx, bool allowGUIAccess, tMethodExecCallBack callback)
    {
      CDeviceDriver.Assert(!m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread required", log);
		
			lock(m_TriggerMethodExecuteQueue.SyncRoot)
			{
        m_TriggerMethodExecuteQueue.Enqueue(paramvalue_attr);
        m_TriggerMethodExecuteQueue.Enqueue(idx);
        m_TriggerMethodExecuteQueue.Enqueue(allowGUIAccess);
        m_TriggerMethodExecuteQueue.Enqueue(callback);
			}
			m_TriggerMethodExecuteEvent.Set();
    }
    internal void  Consume_TriggerMethodExecute()
    {
			while(m_TriggerMethodExecuteQueue.Count > 0)
			{
				eAttributeIdx paramvalue_attr;
				eOnOfflineIdx idx;
				bool allowGUIAccess;
				tMethodExecCallBack callback;
      
				lock(m_TriggerMethodExecuteQueue.SyncRoot)
				{
					paramvalue_attr = (eAttributeIdx) m_TriggerMethodExecuteQueue.Dequeue();
					idx = (eOnOfflineIdx) m_TriggerMethodExecuteQueue.Dequeue();
					allowGUIAccess = (bool) m_TriggerMethodExecuteQueue.Dequeue();
					callback = (tMethodExecCallBack) m_TriggerMethodExecuteQueue.Dequeue();
				}
				
				base.TriggerMethodExecute(paramvalue_attr, idx, allowGUIAccess, callback);
			}
    }
    //===== /methodexecute =====
    //===== queued device-interaction =====
    internal AutoResetEvent UpdateFromDeviceInteractionEvent { get { return m_UpdateFromDeviceInteractionEvent; } }
    /// <summary>
    /// ValueUpdate, StatusFlagsUpdate and StatusUpdate all feed this one queue, so updates of mixed
    /// kinds are replayed in the exact order they arrived.
    /// </summary>
    private AutoResetEvent m_UpdateFromDeviceInteractionEvent = new AutoResetEvent(false);
    private Queue m_UpdateFromDeviceInteractionQueue = new Queue();
    /// <summary>
    /// These counters are static, so they total the calls across every instance. They are only ever
    /// incremented here.
    /// </summary>
    private static int dbg_ValueUpdateCounter=0;
    private static int dbg_StatusUpdateCounter=0;
    private static int dbg_ConsumeCounter=0;

    /// <summary>
    /// Tells the consumer how many more items follow in the record. Value and Update records have
    /// two more, and Flags records have five more.
    /// </summary>
    private enum eUpdateKindFromDeviceInteraction
    {
      Value,
      Flags,
      Update
    }
    /// <summary>
    /// Queues four items: a leading int, the kind Value, param and OnOffl.
    /// </summary>
    internal void ValueUpdate(eParamIdx param, eOnOfflineIdx OnOffl)
    {
      CDeviceDriver.Assert(!m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread required", log);

      lock(m_UpdateFromDeviceInteractionQueue.SyncRoot)
      {
        dbg_ValueUpdateCounter ++;
	// The consumer reads this leading int into obj first, and only then reads the kind.
	m_UpdateFromDeviceInteractionQueue.Enqueue(1111);
        m_UpdateFromDeviceInteractionQueue.Enqueue(eUpdateKindFromDeviceInteraction.Value);
        m_UpdateFromDeviceInteractionQueue.Enqueue(param);
        m_UpdateFromDeviceInteractionQueue.Enqueue(OnOffl);
      }
      m_UpdateFromDeviceInteractionEvent.Set();
    }
    /// <summary>
    /// Queues seven items: the leading int, the kind Flags, param, OnOffl, both flag sets and
    /// bSetNotDel. This is the longest record in the queue.
    /// </summary>
    internal void StatusFlagsUpdate(eParamIdx param, eOnOfflineIdx OnOffl, tParamFlags oldParamFlags, tParamFlags newParamFlags, bool bSetNotDel)
    {
      CDeviceDriver.Assert(!m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread required", log);

      lock(m_UpdateFromDeviceInteractionQueue.SyncRoot)
      {
        dbg_StatusUpdateCounter ++;
	m_UpdateFromDeviceInteractionQueue.Enqueue(2222);
        m_UpdateFromDeviceInteractionQueue.Enqueue(eUpdateKindFromDeviceInteraction.Flags);
        m_UpdateFromDeviceInteractionQueue.Enqueue(param);
        m_UpdateFromDeviceInteractionQueue.Enqueue(OnOffl);
        m_UpdateFromDeviceInteractionQueue.Enqueue(oldParamFlags);
        m_UpdateFromDeviceInteractionQueue.Enqueue(newParamFlags);
        m_UpdateFromDeviceInteractionQueue.Enqueue(bSetNotDel);
      }
      m_UpdateFromDeviceInteractionEvent.Set();
    }
    /// <summary>
    /// Queues four items, laid out like ValueUpdate but with kind Update. It increments the same
    /// debug counter as StatusFlagsUpdate.
    /// </summary>
    internal void StatusUpdate(eParamIdx param, eOnOfflineIdx OnOffl)
    {
      CDeviceDriver.Assert(!m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread required", log);
    
      lock(m_UpdateFromDeviceInteractionQueue.SyncRoot)
      {
        dbg_StatusUpdateCounter ++;
	m_UpdateFromDeviceInteractionQueue.Enqueue(3333);
        m_UpdateFromDeviceInteractionQueue.Enqueue(eUpdateKindFromDeviceInteraction.Update);
        m_UpdateFromDeviceInteractionQueue.Enqueue(param);
        m_UpdateFromDeviceInteractionQueue.Enqueue(OnOffl);
      }
      m_UpdateFromDeviceInteractionEvent.Set();
    }
    internal void  Consume_UpdateFromDeviceInteraction()
    {
      // These locals are declared outside the loop and keep their values across passes. The old
      // and new flags and bSetNotDel are only overwritten by Flags records, and Value and Update
      // records do not pass them on.
      eUpdateKindFromDeviceInteraction UpdateKind = eUpdateKindFromDeviceInteraction.Value;
      // These starting values only make the variables definitely assigned. Every record that is
      // read overwrites param and OnOffl before they are used.
      eParamIdx param = eParamIdx.idxParam___resource_block_2_0_PARAM1_ST_REV;
      eOnOfflineIdx OnOffl = (eOnOfflineIdx)0;
      tParamFlags oldParamFlags = (tParamFlags)0;
      tParamFlags newParamFlags = (tParamFlags)0;
      bool bSetNotDel = false;

      while(m_UpdateFromDeviceInteractionQueue.Count > 0)
      {
        lock(m_UpdateFromDeviceInteractionQueue.SyncRoot)
        {
          dbg_ConsumeCounter ++;
          // The leading int is taken off so that the next item read is the kind. If any record's
          // item count stops matching its producer, every later record is read misaligned.
          Object obj = m_UpdateFromDeviceInteractionQueue.Dequeue();
          UpdateKind = (eUpdateKindFromDeviceInteraction) m_UpdateFromDeviceInteractionQueue.Dequeue();
          // The first switch runs under the lock and reads only as many items as this kind has.
          // For example, a Flags record takes five more items after the kind, while a Value record
          // takes two.
          switch (UpdateKind)
          {
            case eUpdateKindFromDeviceInteraction.Value:
              param = (eParamIdx) m_UpdateFromDeviceInteractionQueue.Dequeue();
              OnOffl = (eOnOfflineIdx) m_UpdateFromDeviceInteractionQueue.Dequeue();
              break;
            case eUpdateKindFromDeviceInteraction.Flags:
              param = (eParamIdx) m_UpdateFromDeviceInteractionQueue.Dequeue();
              OnOffl = (eOnOfflineIdx) m_UpdateFromDeviceInteractionQueue.Dequeue();
              oldParamFlags = (tParamFlags) m_UpdateFromDeviceInteractionQueue.Dequeue();
              newParamFlags = (tParamFlags) m_UpdateFromDeviceInteractionQueue.Dequeue();
              bSetNotDel = (bool) m_UpdateFromDeviceInteractionQueue.Dequeue();
              break;
            case eUpdateKindFromDeviceInteraction.Update:
              param = (eParamIdx) m_UpdateFromDeviceInteractionQueue.Dequeue();
              OnOffl = (eOnOfflineIdx) m_UpdateFromDeviceInteractionQueue.Dequeue();
              break;
            default:
              // If the kind is unknown, nothing more is read from the record. The second switch
              // then reaches its own default case as well.
              CDeviceDriver.Fail("unexpected case in ConsumerProducer", log);
              break;
            }
          }
          
          // The second switch dispatches to the base class outside the lock, so device-interaction
          // producers are not blocked while a base update runs.
          switch (UpdateKind)
          {
            case eUpdateKindFromDeviceInteraction.Value:
              base.ValueUpdate(param, OnOffl);
              break;
            case eUpdateKindFromDeviceInteraction.Flags:
              base.StatusFlagsUpdate(param, OnOffl, oldParamFlags, newParamFlags, bSetNotDel);
              break;
            case eUpdateKindFromDeviceInteraction.Update:
              base.StatusUpdate(param, OnOffl);
              break;
            default:
              CDeviceDriver.Fail("unexpected case in ConsumerProducer", log);
              break;
          }
      }
    }
    //===== /queued device-interaction =====

    //===== enter/exit scope =====
    internal AutoResetEvent EnterExitScopeEvent { get { return m_EnterExitScopeEvent; } }
    private AutoResetEvent m_EnterExitScopeEvent = new AutoResetEvent(false);
    private Queue m_EnterExitScopeQueue = new Queue();
    /// <summary>
    /// Queues five items: bEnter, bUseTLO, then either attr or TLOId, then OnOffl and callback. All
    /// four overloads share this layout and this one queue.
    /// </summary>
    public void EnterScope(eAttributeIdx attr, eOnOfflineIdx idx, tChangeScopeCallback callback)
    {
      CDeviceDriver.Assert(!m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread required", log);
      
			lock(m_EnterExitScopeQueue.SyncRoot)
			{
        bool bEnter = true;
        bool bUseTLO = false;
        m_EnterExitScopeQueue.Enqueue(bEnter);
        m_EnterExitScopeQueue.Enqueue(bUseTLO);
        m_EnterExitScopeQueue.Enqueue(attr);
        m_EnterExitScopeQueue.Enqueue(idx);
        m_EnterExitScopeQueue.Enqueue(callback);
			}
			m_EnterExitScopeEvent.Set();
    }
    /// <summary>
    /// The TLO variant puts an Int16 in the third slot. The consumer unboxes it as Int16, which
    /// works only because the boxed value really is an Int16.
    /// </summary>
    public void EnterScope(Int16 TLOId, eOnOfflineIdx OnOffl, tChangeScopeCallback callback)
    {
      CDeviceDriver.Assert(!m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread required", log);
      
			lock(m_EnterExitScopeQueue.SyncRoot)
			{
        bool bEnter = true;
        bool bUseTLO = true;
        m_EnterExitScopeQueue.Enqueue(bEnter);
        m_EnterExitScopeQueue.Enqueue(bUseTLO);
        m_EnterExitScopeQueue.Enqueue(TLOId);
        m_EnterExitScopeQueue.Enqueue(OnOffl);
        m_EnterExitScopeQueue.Enqueue(callback);
			}
			m_EnterExitScopeEvent.Set();
    }
    /// <summary>
    /// Same record as EnterScope(attr, ...), but bEnter is false.
    /// </summary>
    public void ExitScope(eAttributeIdx attr, eOnOfflineIdx idx, tChangeScopeCallback callback)
    {
      CDeviceDriver.Assert(!m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread required", log);
      
			lock(m_EnterExitScopeQueue.SyncRoot)
			{
        bool bEnter = false;
        bool bUseTLO = false;
        m_EnterExitScopeQueue.Enqueue(bEnter);
        m_EnterExitScopeQueue.Enqueue(bUseTLO);
        m_EnterExitScopeQueue.Enqueue(attr);
        m_EnterExitScopeQueue.Enqueue(idx);
        m_EnterExitScopeQueue.Enqueue(callback);
			}
			m_EnterExitScopeEvent.Set();
    }
    /// <summary>
    /// Same record as EnterScope(TLOId, ...), but bEnter is false.
    /// </summary>
    public void ExitScope(Int16 TLOId, eOnOfflineIdx OnOffl, tChangeScopeCallback callback)
    {
      CDeviceDriver.Assert(!m_ComputeThread.IsMyThread(System.Threading.Thread.CurrentThread), "foreign thread required", log);
      
			lock(m_EnterExitScopeQueue.SyncRoot)
			{
        bool bEnter = false;
        bool bUseTLO = true;
        m_EnterExitScopeQueue.Enqueue(bEnter);
        m_EnterExitScopeQueue.Enqueue(bUseTLO);
        m_EnterExitScopeQueue.Enqueue(TLOId);
        m_EnterExitScopeQueue.Enqueue(OnOffl);
        m_EnterExitScopeQueue.Enqueue(callback);
			}
			m_EnterExitScopeEvent.Set();
    }
    internal void  Consume_EnterExitScope()
    {
			while(m_EnterExitScopeQueue.Count > 0)
			{
				bool bEnter, bUseTLO;
				// Starting values for whichever of attr or TLOId this record does not carry. Each
				// branch below resets the unused one explicitly.
				eAttributeIdx attr = eAttributeIdx.noAttribute;
				Int16 TLOId = 0;
				eOnOfflineIdx OnOffl;
				tChangeScopeCallback callback;
				lock(m_EnterExitScopeQueue.SyncRoot)
				{
					bEnter = (bool) m_EnterExitScopeQueue.Dequeue();
					bUseTLO = (bool) m_EnterExitScopeQueue.Dequeue();
          // bUseTLO decides how the third item is read: as an Int16 TLOId or as an eAttributeIdx.
          // Reading it as the wrong type would fail the cast.
          if (bUseTLO)
          {
					  TLOId = (Int16) m_EnterExitScopeQueue.Dequeue();
					  attr = eAttributeIdx.noAttribute;
          }else
          {
            TLOId = 0;
					  attr = (eAttributeIdx) m_EnterExitScopeQueue.Dequeue();
          }
					OnOffl = (eOnOfflineIdx) m_EnterExitScopeQueue.Dequeue();
					callback = (tChangeScopeCallback) m_EnterExitScopeQueue.Dequeue();
				}
        // The two flags together give four cases. For example, bEnter=false and bUseTLO=true calls
        // base.ExitScope(TLOId, OnOffl, callback). Each combination of the two flags picks exactly
        // one of the four overloads.
        if (bEnter && bUseTLO)
          base.EnterScope(TLOId, OnOffl, callback);
        else if (bEnter && !bUseTLO)
          base.EnterScope(attr, OnOffl, callback);
        else if (!bEnter && bUseTLO)
          base.ExitScope(TLOId, OnOffl, callback);
        else if (!bEnter && !bUseTLO) 
    			base.ExitScope(attr, OnOffl, callback);
			}
    }
    //===== /enter/exit scope =====
    
  }
}
