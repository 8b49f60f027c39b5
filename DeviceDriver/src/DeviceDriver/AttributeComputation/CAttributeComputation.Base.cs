/*
 * Keeps the value, flags and observers of every attribute, one set per dataset side, and computes
 * the attributes on a dedicated compute thread. StartAttributeComputation initialises each
 * attribute, records which parameters already have a value, raises the available-required counts
 * of their dependent attributes and then starts CComputeThread. That thread wakes on any request
 * event or on the queue's Wake event, consumes every kind of request in a fixed order, and then
 * empties CComputationQueue through ComputeAttribute. ValueUpdate and StatusFlagsUpdate carry
 * parameter changes into the attributes and keep m_ParamAvailable in step with those counts. DD
 * methods and the GetOD check run on threads of their own.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DDMethods;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
	/// <summary>
	/// The attributes and their observers: the work that the compute thread does for the requests
	/// that CProducerConsumer queues.
	/// </summary>
	public partial class CAttributeComputation
	{
		/// <summary>
		/// Indexed by (int)eAttributeIdx; each entry holds a value, flags and observers for each
		/// eOnOfflineIdx side.
		/// </summary>
		private DeviceDriver.Types.tAttribute_var[] Attribute;
		private CComputationQueue m_ComputationQueue;
		protected CComputeThread m_ComputeThread;
		private CDeviceDriver.eExecutionMode m_ExecutionMode;
		private Thread m_GetODComputation;
		internal DeviceInteraction.CProducerConsumer m_DeviceInteraction;
		private CSDKModule m_SDKModule;
		private IDebuggerLayer m_DebuggerLayer;
		// a parameter counts as available for a side once its value has arrived there
		private bool[,] m_ParamAvailable;

		internal CSDKModule SDKModule { get { return m_SDKModule; } }
		internal DeviceInteraction.CProducerConsumer DeviceInteraction { get { return m_DeviceInteraction; } }
		/// <summary>
		/// Casts this object to CProducerConsumer, so the cast succeeds only when the runtime
		/// object is one; CActionsComputation sends its method requests through this property.
		/// </summary>
		internal IAttributeComputation_ForDeviceDriver enqueue { get { return (CProducerConsumer)this; } }
		internal int ComputationQueueLength { get { return m_ComputationQueue.Count; } }

		internal CDeviceDriver.eExecutionMode GetExecutionMode() { return m_ExecutionMode; }
		/// <summary>
		/// Returns the previous mode, so a caller can set it back afterwards.
		/// </summary>
		internal CDeviceDriver.eExecutionMode SetExecutionMode(CDeviceDriver.eExecutionMode newmode)
		{
			CDeviceDriver.eExecutionMode old = m_ExecutionMode;
			m_ExecutionMode = newmode;
			return old;
		}

		#region start / stop

		public void StartAttributeComputation(DeviceInteraction.CProducerConsumer pDevInteraction, IDebuggerLayer pDebuggerLayer, CSDKModule pSDKModule)
		{
			m_DeviceInteraction = pDevInteraction;
			m_DebuggerLayer = pDebuggerLayer;
			m_SDKModule = pSDKModule;
			// The table is created only here, so ValueUpdate and StatusFlagsUpdate index a null
			// array until StartAttributeComputation has run.
			m_ParamAvailable = new bool[(int)eOnOfflineIdx.numStati, (int)eParamIdx.PN];
			for (int i = 0; i < Attribute.Length; i++)
			{
				eAttributeIdx attr = (eAttributeIdx)i;
				// Every attribute is reset before its per-side value and flags are set below.
				Attribute[i].InitObserver();
				Attribute[i].InitFlags();
				Attribute[i].InitNumAvailableRequired();
				Attribute[i].InitValue();
				for (eOnOfflineIdx idx = eOnOfflineIdx.firstStatus; idx < eOnOfflineIdx.numStati; idx++)
				{
					// On the Offline side, and on either side for a local parameter, a value
					// attribute is valid and its parameter is counted as available at once. An
					// online non-local value stays dirty until ValueUpdate delivers the device
					// value.
					if (CAttributeIdx.IsValueAttrIdx(attr))
					{
						// the value attribute shows the value object of its parameter
						eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
						Attribute[i].InitValue(idx, m_DeviceInteraction.DevParameterGetValue(param, idx));
						bool local = (m_DeviceInteraction.DevParameterGetFlags(param) & tParamFlags.is_local_param) != 0;
						if (idx == eOnOfflineIdx.Offline || local)
						{
							Attribute[i].SetFlags(idx, tAttributeFlags.IsValid);
							m_ParamAvailable[(int)idx, (int)param] = true;
						}
						else
							Attribute[i].SetFlags(idx, tAttributeFlags.IsDirty);
					}
					else
					{
						// Each side starts from the result of Clone() on the constant initvalue,
						// not from the initvalue object itself.
						Attribute[i].InitValue(idx, (IAttributeValueBase)Attribute_const[i].initvalue.Clone());
						// An attribute with no compute function is constant and valid. A method
						// attribute is as well, because ComputeAttribute never runs method
						// attributes; they run only through AttributeExecuteMethod.
						if (Attribute_const[i].StartCompute == null || CAttributeIdx.IsMethodAttrIdx(attr))
							Attribute[i].SetFlags(idx, tAttributeFlags.IsConstant | tAttributeFlags.IsValid);
						else
							Attribute[i].SetFlags(idx, tAttributeFlags.IsDirty);
					}
				}
			}
			// the required parameters that are available from the start
			for (int p = 0; p < (int)eParamIdx.PN; p++)
				for (eOnOfflineIdx idx = eOnOfflineIdx.firstStatus; idx < eOnOfflineIdx.numStati; idx++)
					if (m_ParamAvailable[(int)idx, p])
						IncNumAvailableRequiredInDependendAttributes((eParamIdx)p, idx);

			// The mode is set and the thread started only after every flag and count above is in
			// place, so the compute thread never sees a half-initialised table.
			m_ExecutionMode = CDeviceDriver.eExecutionMode.NormalRunningMode;
			m_ComputeThread.StartComputeThread((CProducerConsumer)this, m_ComputationQueue);
		}

		public void StopAttributeComputation()
		{
			// StopComputeThread joins the thread, so no queued computation runs once it returns;
			// the GetOD and DD method threads are left running.
			m_ComputeThread.StopComputeThread();
			m_ExecutionMode = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;
		}

		#endregion

		#region requests, run on the compute thread

		/// <summary>
		/// These request methods call their handlers directly, on whatever thread calls them; the
		/// region name places that thread as the compute thread.
		/// </summary>
		public void StartObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer)
		{
			HandleStartObserve(attr, idx, observer);
		}

		public void StopObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer)
		{
			HandleStopObserve(attr, idx, observer);
		}

		public void SetValue(eAttributeIdx paramvalue_attr, eOnOfflineIdx idx, object value, tSetValueCallBack callback)
		{
			HandleSetValue(paramvalue_attr, idx, value, callback);
		}

		public void CopyDataset(eOnOfflineIdx fromset, eOnOfflineIdx toset, tMethodExecCallBack callback)
		{
			HandleCopyDataset(fromset, toset, callback);
		}

		public void RefreshDataset(eOnOfflineIdx dataset, tMethodExecCallBack callback)
		{
			HandleRefreshDataset(dataset, callback);
		}

		public void TriggerMethodExecute(eAttributeIdx paramvalue_attr, eOnOfflineIdx idx, bool allowMethodGUI, tMethodExecCallBack callback)
		{
			AttributeExecuteMethod(paramvalue_attr, idx, allowMethodGUI, callback);
		}

		/// <summary>
		/// Runs the DD method of a method definition attribute in its own thread.
		/// </summary>
		internal void AttributeExecuteMethod(eAttributeIdx attr, eOnOfflineIdx idx, bool allowMethodGUI, tMethodExecCallBack callback)
		{
			// Only a method attribute can yield a method here; any other attribute gets null and
			// takes the failure path.
			tStartCompute method = (CAttributeIdx.IsMethodAttrIdx(attr)) ? Attribute_const[(int)attr].StartCompute : null;
			if (method == null)
			{
				// The callback still gets TerminateException on this path, so a caller waiting for
				// the end of the method is not left waiting.
				CDeviceDriver.Fail("no DD method at attribute " + attr, log);
				if (callback != null)
					callback(eMethodExecStatus.TerminateException);
				return;
			}
			// The CDDMethodThread object is not kept here; the end of the method reaches the
			// caller only through the callback passed in.
			new CDDMethodThread(method, this, attr, idx, allowMethodGUI, callback);
		}

		/// <summary>
		/// Checks the identity of the device that came online: the OD of the device is read at the
		/// manufacturer id (__DDC__GETODRESULT 0 when it could be read, 6 when not), then the DD method
		/// __DDC__PerformIdentCheck runs online without dialogs; the callback gets its end.
		/// </summary>
		public void TriggerGetOD(tMethodExecCallBack callback)
		{
			// The read below can wait up to ACTION_TIMEOUT, so it runs on its own thread instead
			// of blocking the caller; each call replaces the thread kept in m_GetODComputation.
			m_GetODComputation = new Thread(delegate() { PerformGetODAndIdentCheck(callback); });
			m_GetODComputation.Name = "DevDrvr[" + m_InstanceNo + "].GetOD";
			m_GetODComputation.Start();
		}

		private void PerformGetODAndIdentCheck(tMethodExecCallBack callback)
		{
			// The manufacturer id parameter is looked up by its name, and its block, index and
			// subIndex give the address of the OD read.
			eParamIdx manufacturer = CAttributeIdx.ValueAttrIdx2ParamIdx(CAttributeIdTable.GetParameterValueAttribute("__RESOURCE_BLOCK_2.0.MANUFAC_ID"));
			CAttributeIdTable.tVariable v = CAttributeIdTable.Variables[(int)manufacturer];
			CGetODTransactionInfo od = new CGetODTransactionInfo(m_DeviceInteraction.BlockListVariable[v.block], v.index, v.subIndex);
			AutoResetEvent finished = new AutoResetEvent(false);
			m_SDKModule.StartAsyncGetODReadTransaction(od, finished);
			// A read that times out counts the same as one that ends with a status other than
			// eTRS_normal: readable is false in both cases, and 6 is stored.
			bool readable = finished.WaitOne(UpDownload.CUpDownload.ACTION_TIMEOUT, false)
				&& od.status == CGetODTransactionInfo.eTransactionResultStatus.eTRS_normal;

			eParamIdx result = CAttributeIdx.ValueAttrIdx2ParamIdx(CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__GETODRESULT"));
			((CAttrValueEnum1)m_DeviceInteraction.DevParameterGetValue(result, eOnOfflineIdx.Online)).value = (byte)(readable ? 0 : 6);
			// The result is announced before the ident check starts, so the method reads the new
			// online value.
			m_DeviceInteraction.DevParameterValueUpdate(result, eOnOfflineIdx.Online);

			eAttributeIdx method = CAttributeIdTable.GetTLOAttributeId(
				CAttributeIdTable.GetTLOId("__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK"), eTLOAttributeIdx.attr_Method_exec);
			AttributeExecuteMethod(method, eOnOfflineIdx.Online, false, callback);
		}

		/// <summary>
		/// A new value of a parameter: its value attribute tells its observers, the attributes that
		/// depend on it are computed again. A parameter of one storage is new on both sides.
		/// </summary>
		internal void ValueUpdate(eParamIdx param, eOnOfflineIdx OnOffl)
		{
			// For a single-storage parameter both sides are updated: an Online update then runs
			// the loop for Offline and for Online. Otherwise only the side passed in is updated.
			bool single = (m_DeviceInteraction.DevParameterGetFlags(param) & tParamFlags.is_single_storage) != 0;
			for (eOnOfflineIdx idx = eOnOfflineIdx.firstStatus; idx < eOnOfflineIdx.numStati; idx++)
			{
				if (idx != OnOffl && !single)
					continue;
				eAttributeIdx attr = CAttributeIdx.ParamIdx2ValueAttrIdx(param);
				AttributeDelFlags(attr, idx, tAttributeFlags.IsDirty);
				// The flag that marks the change depends on the side, Online giving
				// IsOnlineChanged and Offline IsOfflineChanged, while IsValueRelated is set for
				// both.
				AttributeSetFlags(attr, idx, tAttributeFlags.IsValid | tAttributeFlags.IsValueRelated
					| ((idx == eOnOfflineIdx.Online) ? tAttributeFlags.IsOnlineChanged : tAttributeFlags.IsOfflineChanged));
				// Availability is counted only on the first value for a side, so repeated updates
				// do not raise the dependent counts again.
				if (!m_ParamAvailable[(int)idx, (int)param])
				{
					m_ParamAvailable[(int)idx, (int)param] = true;
					IncNumAvailableRequiredInDependendAttributes(param, idx);
				}
				// Dependents are marked dirty and then computable before observers are told, so
				// the observers run with the dependent state already updated.
				MarkDependendDirty(param, idx);
				MarkDependendComputable(param, idx);
				AttributeInformObservers(attr, idx);
			}
		}

		/// <summary>
		/// The flags of a parameter changed: its value attribute tells its observers. A value that
		/// went bad in a communication error is no longer available to compute with.
		/// </summary>
		internal void StatusFlagsUpdate(eParamIdx param, eOnOfflineIdx OnOffl, tParamFlags oldParamFlags, tParamFlags newParamFlags, bool bSetNotDel)
		{
			// When flags are set, changed holds the bits that are newly set: old 0b011 and new
			// 0b110 give 0b100. When flags are deleted, it is new & old: the same inputs give
			// 0b010.
			tParamFlags changed = bSetNotDel ? (newParamFlags & ~oldParamFlags) : (newParamFlags & oldParamFlags);
			if (changed == 0)
				return;
			// Only an Online communication error that has just been set, on a parameter that is
			// currently available, withdraws that availability and lowers the dependent counts;
			// the Offline side never loses availability here.
			if (bSetNotDel && (changed & tParamFlags.is_CommErrorOccured) != 0 && m_ParamAvailable[(int)OnOffl, (int)param]
				&& OnOffl == eOnOfflineIdx.Online)
			{
				m_ParamAvailable[(int)OnOffl, (int)param] = false;
				DecNumAvailableRequiredInDependendAttributes(param, OnOffl);
			}
			// Observers are told whenever some flag really changed, whether or not availability
			// changed with it.
			StatusUpdate(param, OnOffl);
		}

		internal void StatusUpdate(eParamIdx param, eOnOfflineIdx OnOffl)
		{
			AttributeInformObservers(CAttributeIdx.ParamIdx2ValueAttrIdx(param), OnOffl);
		}

		/// <summary>
		/// Entering or leaving the scope of a DD item; succeeds for every item that the DD holds.
		/// </summary>
		public void EnterScope(eAttributeIdx attr, eOnOfflineIdx idx, tChangeScopeCallback callback)
		{
			// An attribute is known when it lies from first_Attribute up to, but not including,
			// last_Attribute.
			ChangeScope(attr >= eAttributeIdx.first_Attribute && attr < eAttributeIdx.last_Attribute, "enter", attr.ToString(), callback);
		}

		public void EnterScope(Int16 TLOId, eOnOfflineIdx OnOffl, tChangeScopeCallback callback)
		{
			ChangeScope(CAttributeIdTable.GetTLOKind(TLOId) != eTLOKind.kUnknown, "enter", CAttributeIdTable.GetTLOName(TLOId), callback);
		}

		public void ExitScope(eAttributeIdx attr, eOnOfflineIdx idx, tChangeScopeCallback callback)
		{
			ChangeScope(attr >= eAttributeIdx.first_Attribute && attr < eAttributeIdx.last_Attribute, "exit", attr.ToString(), callback);
		}

		public void ExitScope(Int16 TLOId, eOnOfflineIdx OnOffl, tChangeScopeCallback callback)
		{
			ChangeScope(CAttributeIdTable.GetTLOKind(TLOId) != eTLOKind.kUnknown, "exit", CAttributeIdTable.GetTLOName(TLOId), callback);
		}

		private void ChangeScope(bool known, string change, string item, tChangeScopeCallback callback)
		{
			// Nothing is stored for a scope change; an unknown item is only logged, and the
			// callback reports Success or Fail.
			if (!known)
				log.Error("cannot " + change + " the scope of an unknown item " + item);
			if (callback != null)
				callback(known ? eChangeScopeStatus.Success : eChangeScopeStatus.Fail);
		}

		/// <summary>
		/// Computes one queued attribute.
		/// </summary>
		internal void ComputeAttribute(eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// IsQueued is cleared before the computation starts, so the attribute does not stay
			// flagged as queued while it is computed.
			AttributeDelFlags(attr, idx, tAttributeFlags.IsQueued);
			// Method attributes are never computed here; they fall through to
			// StartComputeGeneric4ConstValue, as does any attribute without a compute function.
			tStartCompute compute = CAttributeIdx.IsMethodAttrIdx(attr) ? null : Attribute_const[(int)attr].StartCompute;
			try
			{
				if (compute != null)
				{
					// IsInWork and IsValid are set before the compute function runs.
					AttributeSetFlags(attr, idx, tAttributeFlags.IsInWork | tAttributeFlags.IsValid);
					compute(this, attr, idx);
				}
				else
					StartComputeGeneric4ConstValue(this, attr, idx);
			}
			catch (Exception e)
			{
				log.Error("computation of " + attr + " failed: " + e.Message);
			}
			AttributeDelFlags(attr, idx, tAttributeFlags.IsInWork);
		}

		#endregion

		#region any thread

		/// <summary>
		/// The value and flags of an attribute as they are now.
		/// </summary>
		internal IAttributeValueBase TriggerObserve(eAttributeIdx attr, eOnOfflineIdx idx, out tAttributeFlags enAttrflags, out tParamFlags enParamflags)
		{
			enAttrflags = AttributeGetFlags(attr, idx);
			// Parameter flags exist only for value attributes; for any other attribute the flags
			// reported are 0.
			enParamflags = CAttributeIdx.IsValueAttrIdx(attr)
				? m_DeviceInteraction.DevParameterGetFlags(CAttributeIdx.ValueAttrIdx2ParamIdx(attr))
				: 0;
			return AttributeGetValue(attr, idx);
		}

		internal IAttributeValueBase AttributeGetValue(eAttributeIdx attr, eOnOfflineIdx idx) { return Attribute[(int)attr].GetValue(idx); }
		internal tAttributeFlags AttributeGetFlags(eAttributeIdx attr, eOnOfflineIdx idx) { return Attribute[(int)attr].GetFlags(idx); }

		#endregion

		#region attribute state, compute thread

		internal void AttributeSetFlags(eAttributeIdx attr, eOnOfflineIdx idx, tAttributeFlags flags) { Attribute[(int)attr].SetFlags(idx, flags); }
		internal void AttributeDelFlags(eAttributeIdx attr, eOnOfflineIdx idx, tAttributeFlags flags) { Attribute[(int)attr].DelFlags(idx, flags); }
		internal void AttributeInformObservers(eAttributeIdx attr, eOnOfflineIdx idx) { Attribute[(int)attr].InformObservers(idx, attr, m_DeviceInteraction); }
		internal void AttributeInformOneObserver(tObserverCallBack observer, eAttributeIdx attr, eOnOfflineIdx idx) { Attribute[(int)attr].InformOneObserver(observer, idx, attr, m_DeviceInteraction); }
		internal void AttributeAddObserver(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer) { Attribute[(int)attr].AddObserver(idx, observer); }
		internal void AttributeDelObserver(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer) { Attribute[(int)attr].DelObserver(idx, observer); }
		internal int AttributeCountObserver(eAttributeIdx attr, eOnOfflineIdx idx) { return Attribute[(int)attr].CountObserver(idx); }
		internal short AttributeGetNumAvailableRequired(eAttributeIdx attr, eOnOfflineIdx idx) { return Attribute[(int)attr].GetNumAvailableRequired(idx); }
		internal void AttributeIncNumAvailableRequired(eAttributeIdx attr, eOnOfflineIdx idx) { Attribute[(int)attr].IncNumAvailableRequired(idx); }
		internal void AttributeDecNumAvailableRequired(eAttributeIdx attr, eOnOfflineIdx idx) { Attribute[(int)attr].DecNumAvailableRequired(idx); }

		internal void EmitAttributeStatus(eAttributeIdx attr, eOnOfflineIdx idx, string context)
		{
			// The check means the message string is built only when info logging is on.
			if (log.IsInfoEnabled)
				log.Info(context + ":\t AttributeStatus: " + attr + "(" + (idx == eOnOfflineIdx.Offline ? "Offl" : "Onl")
					+ "), Flags:{" + AttributeGetFlags(attr, idx) + "}");
		}

		#endregion

		#region generated tables, helpers

		/// <summary>
		/// A list of menu items; -2 stands for the variables that the device holds (upload), -3 for
		/// those of them that are written to it, block modes aside (download).
		/// </summary>
		private static CAttributeValueBase Menu(params int[] items)
		{
			List<int> values = new List<int>();
			foreach (int item in items)
			{
				// Items at or above first_Attribute are attribute ids and are kept as they are.
				// Any smaller item expands to the value attributes of all parameters that have a
				// block, and any smaller item other than -3 expands exactly like -2.
				if (item >= (int)eAttributeIdx.first_Attribute)
				{
					values.Add(item);
					continue;
				}
				for (int p = 0; p < (int)eParamIdx.PN; p++)
				{
					CAttributeIdTable.tVariable v = CAttributeIdTable.Variables[p];
					if (v.block < 0)
						continue;
					// For -3, a parameter is skipped when its flags lack 'W' or its name contains
					// ".MODE_BLK.": one named "X.MODE_BLK.TARGET" with flags "RW" is left out.
					if (item == -3 && (v.flags.IndexOf('W') < 0 || v.name.Contains(".MODE_BLK.")))
						continue;
					values.Add((int)CAttributeIdx.ParamIdx2ValueAttrIdx((eParamIdx)p));
				}
			}
			return new CAttrValueMenuItems(values.ToArray());
		}

		/// <summary>
		/// For each parameter its range in DependendAttributes; Low above High for none.
		/// </summary>
		private static tDependendAttributes[] InitParamDependendAttributes()
		{
			tDependendAttributes[] t = new tDependendAttributes[(int)eParamIdx.PN];
			for (int i = 0; i < t.Length; i++)
			{
				// Array.IndexOf finds only the first position of the parameter in
				// RequiredForCompute. A parameter at position 5 gets the range (5,5); one that is
				// not there gets (1,0), an empty range.
				int req = Array.IndexOf(RequiredForCompute, (eParamIdx)i);
				t[i] = (req < 0) ? new tDependendAttributes(1, 0) : new tDependendAttributes((ushort)req, (ushort)req);
			}
			return t;
		}

		#endregion
	}

	/// <summary>
	/// The attributes waiting to be computed, in arrival order; Wake is set when one is added.
	/// </summary>
	public class CComputationQueue
	{
		private readonly Queue<KeyValuePair<eAttributeIdx, eOnOfflineIdx>> m_Queue = new Queue<KeyValuePair<eAttributeIdx, eOnOfflineIdx>>();
		internal readonly AutoResetEvent Wake = new AutoResetEvent(false);

		internal void Add(eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The lock covers only the enqueue; Wake is set after the lock is released. Several
			// Adds before a wait wake the thread only once, which is enough because the consumer
			// takes entries until the queue is empty.
			lock (m_Queue)
				m_Queue.Enqueue(new KeyValuePair<eAttributeIdx, eOnOfflineIdx>(attr, idx));
			Wake.Set();
		}

		internal bool Take(out eAttributeIdx attr, out eOnOfflineIdx idx)
		{
			lock (m_Queue)
			{
				bool any = m_Queue.Count > 0;
				// On an empty queue, the outputs are the default values and the result is false.
				KeyValuePair<eAttributeIdx, eOnOfflineIdx> e = any ? m_Queue.Dequeue() : default(KeyValuePair<eAttributeIdx, eOnOfflineIdx>);
				attr = e.Key;
				idx = e.Value;
				return any;
			}
		}

		internal int Count { get { lock (m_Queue) return m_Queue.Count; } }
	}

	/// <summary>
	/// The compute thread of the attribute computation: it replays the queued requests and
	/// computes the queued attributes.
	/// </summary>
	public class CComputeThread
	{
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(CComputeThread));
		private Thread m_Thread;
		/// <summary>
		/// Written by StopComputeThread and read by the loop on the compute thread, hence volatile.
		/// </summary>
		private volatile bool m_Stop;
		private readonly AutoResetEvent m_StopEvent = new AutoResetEvent(false);
		private CProducerConsumer m_ProducerConsumer;
		private CComputationQueue m_Queue;

		internal void StartComputeThread(CProducerConsumer ProducerConsumer, CComputationQueue Queue)
		{
			m_ProducerConsumer = ProducerConsumer;
			m_Queue = Queue;
			m_Stop = false;
			m_Thread = new Thread(new ThreadStart(ComputeThread));
			m_Thread.Name = "DevDrvr[" + ProducerConsumer.GetInstanceNo() + "].AttrComp";
			m_Thread.Start();
		}

		internal void StopComputeThread()
		{
			// The null check makes a second stop, or a stop before any start, return at once.
			if (m_Thread == null)
				return;
			m_Stop = true;
			// Setting the event wakes WaitAny straight away instead of after its timeout; Join
			// then waits for the loop to finish.
			m_StopEvent.Set();
			m_Thread.Join();
			m_Thread = null;
		}

		internal bool IsMyThread(Thread thread)
		{
			return thread == m_Thread;
		}

		private void ComputeThread()
		{
			CProducerConsumer pc = m_ProducerConsumer;
			// WaitAny returns as soon as any one of these handles is signalled, or after 1000 ms,
			// so the loop runs at least once a second even without a signal.
			WaitHandle[] events = {
				m_StopEvent, pc.StartStopObserveEvent, pc.SetValueEvent, pc.CopyDatasetEvent, pc.RefreshDatasetEvent,
				pc.TriggerMethodExecuteEvent, pc.UpdateFromDeviceInteractionEvent, pc.EnterExitScopeEvent,
				pc.TriggerGetODEvent, m_Queue.Wake };
			while (!m_Stop)
			{
				WaitHandle.WaitAny(events, 1000, false);
				// The flag is checked again after the wait, so a stop leaves the loop before any
				// further request is consumed.
				if (m_Stop)
					break;
				try
				{
					// Every kind of request is consumed on each pass, whichever event woke the
					// thread, and always in this order, with the attribute queue last.
					pc.Consume_StartStopObserve();
					pc.Consume_SetValue();
					pc.Consume_CopyDataset();
					pc.Consume_RefreshDataset();
					pc.Consume_TriggerMethodExecute();
					pc.Consume_UpdateFromDeviceInteraction();
					pc.Consume_EnterExitScope();
					pc.Consume_TriggerGetOD();
					eAttributeIdx attr;
					eOnOfflineIdx idx;
					while (m_Queue.Take(out attr, out idx))
						pc.ComputeAttribute(attr, idx);
				}
				catch (Exception e)
				{
					// The catch is inside the loop, so after an exception the thread keeps
					// running, and any entries still queued are taken on the next pass.
					log.Fatal("thread crashed", e);
				}
			}
		}
	}

	/// <summary>
	/// Runs the action lists of parameters (the DD methods of an action attribute) and continues
	/// with their result.
	/// </summary>
	internal class CActionsComputation
	{
		private readonly CProducerConsumer m_AttributeComputation;
		private readonly bool m_allowMethodGUI;

		internal CActionsComputation(CProducerConsumer AttributeComputation, bool allowMethodGUI)
		{
			m_AttributeComputation = AttributeComputation;
			m_allowMethodGUI = allowMethodGUI;
		}

		internal void EnqueueActionsForComputing(eAttributeIdx actionsAttr, eOnOfflineIdx idx, tChangeScopeCallback continuation)
		{
			// The request goes through the enqueue interface. Only TerminateNormal becomes Success
			// for the continuation; every other method status becomes Fail.
			m_AttributeComputation.enqueue.TriggerMethodExecute(actionsAttr, idx, m_allowMethodGUI,
				delegate(eMethodExecStatus status)
				{
					if (continuation != null)
						continuation(status == eMethodExecStatus.TerminateNormal ? eChangeScopeStatus.Success : eChangeScopeStatus.Fail);
				});
		}
	}
}
