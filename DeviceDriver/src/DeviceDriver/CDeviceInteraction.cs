/*
 * Keeps the per-parameter state of a device driver and tracks which parameters are needed, so they
 * can be read from or written to the device. Each instance holds an array of parameters indexed by
 * eParamIdx, filled from a shared constant table when constructed. Most accessors and every
 * mutator here assert that they run on the compute thread owned by m_DIComputeThread. Changes to
 * flags and values are passed on to the attribute computation object. AddRequired and DelRequired
 * count consumers per online/offline side, switch the SDK module online or offline, and raise or
 * lower read requests. Stale parameters are marked for refresh, and read and write transactions
 * are logged and handed to the SDK module to run asynchronously. StartCDeviceInteraction must run
 * once after construction and before any call that uses m_AttributeComputation or m_SDKModule.
 */
using System;
using System.Runtime;
using System.Threading;
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DeviceInteraction;
using System.Collections;
using System.Text;

namespace DeviceDriver
{
	namespace DeviceInteraction
	{
		public partial class CDeviceInteraction
		{
			internal const tParamFlags tParamFlags_is_NonPersistent = tParamFlags.is_NonPersistent;

			/// <summary>
			/// One logger is shared by all instances and passed to every Assert and Fail call, so
			/// thread-check failures are reported there.
			/// </summary>
			private static readonly log4net.ILog log = CDeviceDriver.CreateLogger();

			/// <summary>
			/// Null until StartCDeviceInteraction and null again after StopCDeviceInteraction. The
			/// forwarding accessors, the flag setters and the required-count logic all dereference
			/// it, so they need a started instance.
			/// </summary>
			internal AttributeComputation.CProducerConsumer m_AttributeComputation = null;
			/// <summary>
			/// Created in the constructor and bound to the compute thread. SetValue only enqueues
			/// into it, and the same queue is handed to the thread when it starts.
			/// </summary>
			CSetParameterValueQueue m_SetParameterValueQueue;

			/// <summary>
			/// Owns the compute thread. Its IsMyThread check is the test in every "foreign thread"
			/// assertion in this class.
			/// </summary>
			protected CDI_ComputeThread m_DIComputeThread = null;

			IDebuggerLayer m_DebuggerLayer = null;

			internal CSDKModule m_SDKModule = null;

			private CActionsComputation m_ActionsComputation = null;

			/// <summary>
			/// Per-instance parameter array, sized to eParamIdx.PN and indexed by casting an
			/// eParamIdx to int.
			/// </summary>
			private tParameter[] DevParameters;
			/// <summary>
			/// Holds the eParamIdx values that currently have at least one online consumer, boxed
			/// in a non-generic ArrayList. Every access in this class is made under its SyncRoot
			/// lock.
			/// </summary>
			private ArrayList DevParamRequiredList;

			/// <summary>
			/// Goes from ConstructedNotStartedMode in the constructor to NormalRunningMode in
			/// StartCDeviceInteraction. After that, SetExecutionMode can change it.
			/// </summary>
			private CDeviceDriver.eExecutionMode m_ExecutionMode;

			/// <summary>
			/// Static list of thirteen attribute indices, shared by every instance.
			/// </summary>
			internal static readonly eAttributeIdx[] allCommObjectLists = {
				eAttributeIdx.idxDevAttr,
				eAttributeIdx.idxAlarmsValue,
				eAttributeIdx.idxAOValue,
				eAttributeIdx.idxCbCOC1EditBlockInputs,
				eAttributeIdx.idxDIBlockValue,
				eAttributeIdx.idxDisplayValue,
				eAttributeIdx.idxHRFaultHandlingValue,
				eAttributeIdx.idxIOMValue,
				eAttributeIdx.idxManualDriveValue,
				eAttributeIdx.idxMIOValue,
				eAttributeIdx.idxMPLVDTValue,
				eAttributeIdx.idxParametersValue,
				eAttributeIdx.idxPCValue
			};

			/// <summary>
			/// These one-line accessors index the array directly. An index at or above PN throws
			/// IndexOutOfRangeException, and none of them checks the calling thread.
			/// </summary>
			internal string DevParameterGetName ( eParamIdx param ) => DevParameters[( int )param].GetName ();
			internal short DevParameterGetTLOId ( eParamIdx param ) => DevParameters[( int )param].GetTLOId ();
			internal IParamValue DevParameterGetValue ( eParamIdx param, eOnOfflineIdx idx ) => DevParameters[( int )param].GetValue ( idx );
			/// <summary>
			/// Built once per type by InitDevParameters_const and shared by all instances. The
			/// constructor seeds each instance's array from it.
			/// </summary>
			static readonly tParameter[] DevParameters_const = InitDevParameters_const();
			/// <summary>
			/// Returns a clone, so a caller never gets the table's own value object. The stored
			/// value must implement ICloneable; otherwise the as-cast yields null and the Clone
			/// call throws.
			/// </summary>
			internal IParamValue DevParameterConstGetValue ( eParamIdx param, eOnOfflineIdx idx )
			{
				return ( DevParameters_const[( int )param].GetValue ( idx ) as ICloneable ).Clone () as IParamValue;
			}
			/// <summary>
			/// The required count is kept separately for the online and offline side. AddRequired
			/// and DelRequired drive it on the compute thread.
			/// </summary>
			internal void DevParameterIncRequiredCount ( eParamIdx param, eOnOfflineIdx idx )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				DevParameters[( int )param].IncRequiredCount ( idx );
			}
			internal void DevParameterDecRequiredCount ( eParamIdx param, eOnOfflineIdx idx )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				DevParameters[( int )param].DecRequiredCount ( idx );
			}
			internal ushort DevParameterGetRequiredCount ( eParamIdx param, eOnOfflineIdx idx )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				return ( DevParameters[( int )param].GetRequiredCount ( idx ) );
			}
			internal tParamFlags DevParameterGetFlags ( eParamIdx param ) => DevParameters[( int )param].GetFlags ();
			/// <summary>
			/// These two forwarders change no state; they only tell the attribute computation that
			/// the status or the value of the parameter has changed.
			/// </summary>
			internal void DevParameterUpdate ( eParamIdx param, eOnOfflineIdx idx ) => m_AttributeComputation.StatusUpdate ( param, idx );
			internal void DevParameterValueUpdate ( eParamIdx param, eOnOfflineIdx idx ) => m_AttributeComputation.ValueUpdate ( param, idx );
			internal void DevParameterSetFlags ( eParamIdx param, tParamFlags flags )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				// The old flags are captured before the change so that the listener receives both
				// the before state and the argument.
				tParamFlags oldflags = DevParameterGetFlags ( param );
				DevParameters[( int )param].SetFlags ( flags );
				// The side reported to the listener is chosen from the flags being set, not from
				// the parameter. Any bit inside Mask_OfflineRelated reports offline, otherwise
				// online.
				eOnOfflineIdx idx = ( ( flags & tParamFlags.Mask_OfflineRelated ) != 0 )
					? eOnOfflineIdx.Offline
					: eOnOfflineIdx.Online;
				// The listener gets the flags passed in, not the resulting full set. The last
				// argument is true here and false in DevParameterDelFlags.
				m_AttributeComputation.StatusFlagsUpdate ( param, idx, oldflags, flags, true );
			}
			/// <summary>
			/// Mirrors DevParameterSetFlags with the same side selection. For example, deleting
			/// is_offline_dirty reports the Offline side if that bit lies in Mask_OfflineRelated.
			/// </summary>
			internal void DevParameterDelFlags ( eParamIdx param, tParamFlags flags )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				tParamFlags oldflags = DevParameterGetFlags ( param );
				DevParameters[( int )param].DelFlags ( flags );
				eOnOfflineIdx idx = ( ( flags & tParamFlags.Mask_OfflineRelated ) != 0 )
					? eOnOfflineIdx.Offline
					: eOnOfflineIdx.Online;
				m_AttributeComputation.StatusFlagsUpdate ( param, idx, oldflags, flags, false );
            }
			/// <summary>
			/// IsOverRefreshTimeAnyThread compares this stamp with the current time to decide
			/// whether the value is stale.
			/// </summary>
			internal DateTime DevParameterGetReadTimeStamp ( eParamIdx param ) => DevParameters[( int )param].GetReadTimeStamp ();
			internal void DevParameterSetReadTimeStamp ( eParamIdx param, DateTime readTimeStamp )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				DevParameters[( int )param].SetReadTimeStamp ( readTimeStamp );
			}
			internal CTransactionInfo DevParameterGetInfo ( eParamIdx param )
            {
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				return ( DevParameters[( int )param].GetInfo () );
			}
			internal tParamType DevParameterGetValueType ( eParamIdx param ) => DevParameters[( int )param].GetValueType ();
			internal short DevParameterGetValueSize ( eParamIdx param )
            {
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				return ( DevParameters[( int )param].GetValueSize () );
			}
			/// <summary>
			/// Registers a callback for every read transaction that can deliver this parameter. To
			/// remove it, the same delegate must be passed to the Stop variant.
			/// </summary>
			internal void DevParameterStartObserveAllPossibleReadTransactions ( eParamIdx param, tObserverCallBack callback )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				DevParameters[( int )param].StartObserveAllPossibleReadTransactions ( m_AttributeComputation, callback );
			}
			internal void DevParameterStopObserveAllPossibleReadTransactions ( eParamIdx param, tObserverCallBack callback )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				DevParameters[( int )param].StopObserveAllPossibleReadTransactions ( m_AttributeComputation, callback );
			}
			/// <summary>
			/// The Read and Refresh counters below are changed across all of the parameter's read
			/// transactions, with this instance and the attribute computation passed along.
			/// AddRequired, DelRequired and Destroy keep the increments and decrements paired.
			/// </summary>
			internal void DevParameterIncReadRequestCountInAllPossibleReadTransactions ( eParamIdx param )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				DevParameters[( int )param].IncReadRequestCountInAllPossibleReadTransactions ( this, m_AttributeComputation );
			}
			internal void DevParameterDecReadRequestCountInAllPossibleReadTransactions ( eParamIdx param )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				DevParameters[( int )param].DecReadRequestCountInAllPossibleReadTransactions ( this, m_AttributeComputation );
			}
			internal void DevParameterIncRefreshRequestCountInAllPossibleReadTransactions ( eParamIdx param )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				DevParameters[( int )param].IncRefreshRequestCountInAllPossibleReadTransactions ( this, m_AttributeComputation );
			}
			internal void DevParameterDecRefreshRequestCountInAllPossibleReadTransactions ( eParamIdx param )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				DevParameters[( int )param].DecRefreshRequestCountInAllPossibleReadTransactions ( this, m_AttributeComputation );
			}

			/// <summary>
			/// These accessors return the attribute indices of the action lists that run before and
			/// after read, edit and write for a parameter.
			/// </summary>
			internal eAttributeIdx DevParameterGetPreReadActionsIdx ( eParamIdx param ) => DevParameters[( int )param].PreReadActionsIdx;
			internal eAttributeIdx DevParameterGetPostReadActionsIdx ( eParamIdx param ) => DevParameters[( int )param].PostReadActionsIdx;
			internal eAttributeIdx DevParameterGetPreEditActionsIdx ( eParamIdx param ) => DevParameters[( int )param].PreEditActionsIdx;
			internal eAttributeIdx DevParameterGetPostEditActionsIdx ( eParamIdx param ) => DevParameters[( int )param].PostEditActionsIdx;
			internal eAttributeIdx DevParameterGetPreWriteActionsIdx ( eParamIdx param ) => DevParameters[( int )param].PreWriteActionsIdx;
			internal eAttributeIdx DevParameterGetPostWriteActionsIdx ( eParamIdx param ) => DevParameters[( int )param].PostWriteActionsIdx;


			/// <summary>
			/// Read straight from the compute thread object, with no thread assertion.
			/// </summary>
			internal uint ReadTransactionCounter => m_DIComputeThread.ReadTransactionCounter;
			/// <summary>
			/// Stored as an int. CheckRefreshTime acts when this is REFRESH_MODE_DEFAULT or 2, but
			/// CheckRefreshTimeForAllRequiredParams acts only on REFRESH_MODE_DEFAULT.
			/// </summary>
			private int m_iRefreshMode = (int)eRefreshModeType.REFRESH_MODE_DEFAULT;
			private bool m_bUpDownloadActive = false;

			/// <summary>
			/// Read transactions are moved into the zeroScore set of ReadScoreSets when a read
			/// starts; see MarkAllAffectedParamsAsReadCmdActive and StartReadTransaction.
			/// </summary>
			internal CTransactionScoreSets ReadScoreSets = new CTransactionScoreSets ();
			internal CTransactionScoreSets WriteScoreSets = new CTransactionScoreSets ();

			/// <summary>
			/// Per-instance array of thirteen values; unlike BlockListConst it is not static and
			/// each instance can change its own copy.
			/// </summary>
			internal uint[] BlockListVariable = {
				400,
				500,
				900,
				600,
				1000,
				1100,
				800,
				2000,
				2150,
				2300,
				0,
				0,
				700,
			};

			/// <summary>
			/// Built once by InitBlockListConst and shared by all instances.
			/// </summary>
			internal static readonly tBlockConst[] BlockListConst = InitBlockListConst();
			/// <summary>
			/// Each instance starts with its own array filled from the shared constant table. The
			/// loop bound PN must match the array length.
			/// </summary>
			protected CDeviceInteraction ()
			{
				// The thread object is created first because the queue constructor on the next
				// line takes it.
				m_DIComputeThread = new CDI_ComputeThread ();
				m_SetParameterValueQueue = new CSetParameterValueQueue ( m_DIComputeThread );
				DevParameters = new tParameter[(int)eParamIdx.PN];
				DevParamRequiredList = new ArrayList ( (int)eParamIdx.PN );
				for ( eParamIdx param = eParamIdx.idxParam___resource_block_2_0_PARAM1_ST_REV;
					param < eParamIdx.PN;
					param++
				)
				{
					// Each slot takes the shared constant entry; RefClone is then called on it,
					// and its Info is linked back to this instance.
					DevParameters[( int )param] = DevParameters_const[( int )param];
					DevParameters[( int )param].RefClone ();
					DevParameters[( int )param].Info.SetDeviceInteraction ( this );
				}
				// The mode stays here until StartCDeviceInteraction runs.
				m_ExecutionMode = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;
			}
			/// <summary>
			/// A second call is caught by m_AttributeComputation already being non-null and throws
			/// SystemException. Because StopCDeviceInteraction sets that field back to null, a
			/// start after a stop passes the check.
			/// </summary>
			internal void StartCDeviceInteraction ( AttributeComputation.CProducerConsumer pAttribComp, IDebuggerLayer pDebuggerLayer, CSDKModule pSDKModule )
			{
				if ( m_AttributeComputation != null )
					throw new SystemException ( "StartCDeviceInteraction called twice" );
				m_AttributeComputation = pAttribComp;
				m_DebuggerLayer = pDebuggerLayer;
				m_SDKModule = pSDKModule;
				// All three references are assigned before the compute thread starts, so the
				// thread never sees them unset.
				m_DIComputeThread.StartComputeThread ( m_AttributeComputation, this, m_SetParameterValueQueue );
				m_ExecutionMode = CDeviceDriver.eExecutionMode.NormalRunningMode;
				m_ActionsComputation = new CActionsComputation( m_AttributeComputation, false ); // first time creation of m_ActionsComputation object
			}
			internal CDeviceDriver.eExecutionMode SetExecutionMode ( CDeviceDriver.eExecutionMode newmode )
			{

				// The switch only validates the mode: the three accepted modes need no extra work,
				// and any other value is reported through Fail. The old mode is returned so a
				// caller can restore it. For example, switching from NormalRunningMode to
				// MethodExecutionMode returns NormalRunningMode.
				CDeviceDriver.eExecutionMode old = m_ExecutionMode;
				switch ( newmode)
				{
					case CDeviceDriver.eExecutionMode.NormalRunningMode:
                        break;
                    case CDeviceDriver.eExecutionMode.MethodExecutionMode:
						break;
					case CDeviceDriver.eExecutionMode.IdentCheckMode:
						break;
					default:
						CDeviceDriver.Fail ( "unhandled case in SetExecutionMode", log );
						break;
				}

				m_ExecutionMode = newmode;

				return ( old );
			}
			internal void StopCDeviceInteraction ()
			{
				// The compute thread is stopped before the references it uses are cleared. The
				// queue, the parameter array and m_ActionsComputation are kept.
				m_DIComputeThread.StopComputeThread ();
				m_AttributeComputation = null;
				m_SDKModule = null;
				m_DebuggerLayer = null;
			}
			/// <summary>
			/// Empty observer.
			/// </summary>
			private void CommonWriteTransactionObserver ( IAttributeValueBase value, tAttributeFlags attrflags, tParamFlags paramflags, short Attr, eOnOfflineIdx Status )
			{
				// nothing to do here
			}
			/// <summary>
			/// Empty observer, used as the callback in AddRequired and DelRequired. Observation is
			/// started and stopped with this same method, so the same delegate target is matched.
			/// </summary>
			private void CommonReadTransactionObserver ( IAttributeValueBase value, tAttributeFlags attrflags, tParamFlags paramflags, int Attr, eOnOfflineIdx Status )
			{
				// nothing to do here
			}
			/// <summary>
			/// Counts one more consumer on the given side. Only the transition from 0 to 1 does any
			/// work. For example, a second consumer raises the count from 1 to 2 and only logs the
			/// status.
			/// </summary>
			protected void AddRequired ( eParamIdx param, eOnOfflineIdx OnOffl )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				DevParameterIncRequiredCount ( param, OnOffl );
				EmitParamStatus ( param, OnOffl, "add-required " );

				if ( DevParameterGetRequiredCount ( param, OnOffl ) == 1 )
				{
					// trigger background read if data is too old
					// trigger background refresh if data is too old
					tParamFlags Flags = DevParameterGetFlags ( param );
					// A local parameter (is_local_param) is not read from the device: an online
					// request for one takes the else branch below and only clears is_online_dirty
					// instead of scheduling a read.
					bool local = ( ( Flags & tParamFlags.is_local_param ) != 0 );
					if ( OnOffl == eOnOfflineIdx.Online && !local )
					{
						// local variable:
						int local_RequiredParamCount;

						// The list is shared with GetRequiredParamCount, so it is changed and
						// counted under one lock, and the count is copied out for use after the
						// lock.
						lock (DevParamRequiredList.SyncRoot)
						{
							DevParamRequiredList.Add ( param );
							local_RequiredParamCount = DevParamRequiredList.Count;
						}
						// The first parameter to be required online asks the SDK module to go
						// online. Later ones find a count above 1 and skip this.
						if ( local_RequiredParamCount == 1 )
							m_SDKModule.RequestOnlineState ( true );

						// Observing and raising the read request count make the parameter's read
						// transactions eligible. CheckRefreshTime may then mark it stale through
						// Destroy, and the signal wakes the compute thread to act on it.
						DevParameterStartObserveAllPossibleReadTransactions ( param, CommonReadTransactionObserver );
						DevParameterIncReadRequestCountInAllPossibleReadTransactions ( param );

						CheckRefreshTime ( param );
						m_DIComputeThread.SignalComputeThread ();
					}
					else
					{
						// Offline clears is_offline_dirty. Online reaches here only for a local
						// parameter, and clears is_online_dirty.
						tParamFlags opFlags = ( OnOffl == eOnOfflineIdx.Offline )
							? tParamFlags.is_offline_dirty
							: tParamFlags.is_online_dirty;
						DevParameterDelFlags ( param, opFlags );
						// The listener is told about the value change so consumers see it without
						// a device read.
						m_AttributeComputation.ValueUpdate ( param, OnOffl );
					}
				}
			}
			/// <summary>
			/// Undoes AddRequired. Only the transition from 1 to 0 does work; for example, going
			/// from 2 to 1 only logs the status.
			/// </summary>
			protected void DelRequired ( eParamIdx param, eOnOfflineIdx OnOffl )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				DevParameterDecRequiredCount ( param, OnOffl );
				EmitParamStatus ( param, OnOffl, "del-required " );

				if ( DevParameterGetRequiredCount ( param, OnOffl ) == 0 )
				{
					if ( OnOffl == eOnOfflineIdx.Online )
					{
						// local variable:
						int local_RequiredParamCount;
						// ArrayList.Remove removes only the first matching entry and does nothing
						// if the value is absent.
						lock (DevParamRequiredList.SyncRoot)
						{
							DevParamRequiredList.Remove ( param );
							local_RequiredParamCount = DevParamRequiredList.Count;
						}

						// Observation is stopped with the same delegate that AddRequired passed,
						// and the read request count is lowered to balance the earlier increment.
						DevParameterStopObserveAllPossibleReadTransactions ( param, CommonReadTransactionObserver );
						DevParameterDecReadRequestCountInAllPossibleReadTransactions ( param );

						// The SDK module is asked to leave online state only when no parameter is
						// required any more. In IdentCheckMode and MethodExecutionMode the device
						// stays online even then.
						if ((local_RequiredParamCount == 0)
							&& m_AttributeComputation.GetExecutionMode() != CDeviceDriver.eExecutionMode.IdentCheckMode
							&& m_AttributeComputation.GetExecutionMode() != CDeviceDriver.eExecutionMode.MethodExecutionMode )
							m_SDKModule.RequestOnlineState ( false );
					}
					else
					{
						// Sets the dirty flag for the side, undoing the clearing done in
						// AddRequired, so the next consumer is treated as needing a fresh value.
						tParamFlags NewFlags =
							( OnOffl == eOnOfflineIdx.Offline )
							? tParamFlags.is_offline_dirty
							: tParamFlags.is_online_dirty;
						DevParameterSetFlags ( param, NewFlags );
					}
				}
			}
			/// <summary>
			/// No thread assertion: any thread may call this, and the lock keeps the count
			/// consistent with AddRequired and DelRequired.
			/// </summary>
			internal int GetRequiredParamCount ()
			{
				int count;
				lock (DevParamRequiredList.SyncRoot)
				{
					count = DevParamRequiredList.Count;
				}
				return ( count );
			}
			/// <summary>
			/// Plain fields with no thread check. RefreshMode decides whether the refresh-time
			/// checks below run at all.
			/// </summary>
			internal int RefreshMode { get => m_iRefreshMode; set => m_iRefreshMode = value; }
			internal bool UpDownloadActive { get => m_bUpDownloadActive; set => m_bUpDownloadActive = value; }

			/// <summary>
			/// Has no thread assertion. The two limits, in seconds, are read from the offline
			/// values of two driver parameters, which must hold CAttrValueUnsignedInteger2. The
			/// is_online_dynamic flag chooses which limit applies. For example, a dynamic parameter
			/// with a limit of 5 that was read 7 seconds ago is over the limit. One read exactly 5
			/// seconds ago is not, because the test is strictly greater.
			/// </summary>
			internal bool IsOverRefreshTimeAnyThread ( eParamIdx param )
			{
				bool over = false;

				int DynamicRefreshTime = ( DevParameterGetValue ( eParamIdxConvinient.__DDC__DYNAMIC_REFRESHTIME, eOnOfflineIdx.Offline ) as CAttrValueUnsignedInteger2 ).value;
				int StaticRefreshTime = ( DevParameterGetValue ( eParamIdxConvinient.__DDC__STATIC_REFRESHTIME, eOnOfflineIdx.Offline ) as CAttrValueUnsignedInteger2 ).value;

				// DateTime subtraction ignores Kind, so the stored read stamp must be local time
				// like DateTime.Now for the difference to be right.
				DateTime now = DateTime.Now;
				DateTime readStamp = DevParameterGetReadTimeStamp ( param );
				tParamFlags Flags = DevParameterGetFlags ( param );

				bool dynamic = ( ( Flags & tParamFlags.is_online_dynamic ) != 0 );

				TimeSpan delta = now - readStamp;
				if ( ( dynamic && ( delta.TotalSeconds > DynamicRefreshTime ) )
					|| ( !dynamic && ( delta.TotalSeconds > StaticRefreshTime ) )
				)
				{
					over = true;
				}

				return ( over );
			}

			/// <summary>
			/// Applies only in the refresh modes tested below. A stale parameter is passed to
			/// Destroy, which marks it for a refresh read.
			/// </summary>
			private void CheckRefreshTime ( eParamIdx param )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				if ( m_iRefreshMode == (int)eRefreshModeType.REFRESH_MODE_DEFAULT || m_iRefreshMode == 2 )
				{
					// mark over refresh time
					if ( IsOverRefreshTimeAnyThread ( param ) )
					{
						Destroy ( param, eOnOfflineIdx.Online );
					}
				}
			}
			/// <summary>
			/// The required-list lock is held for the whole loop, including any listener
			/// notification raised through Destroy, so the list cannot change while it is walked.
			/// </summary>
			internal void CheckRefreshTimeForAllRequiredParams ()
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				if ( m_iRefreshMode == (int)eRefreshModeType.REFRESH_MODE_DEFAULT )
				{
					// mark over refresh time
					int count;
					eParamIdx param;
					lock (DevParamRequiredList.SyncRoot)
					{
						count = DevParamRequiredList.Count;
						for ( int i = 0; i < count; i++ )
						{
							param = ( eParamIdx ) DevParamRequiredList[i];
							CheckRefreshTime ( param );
						}
					}
				}
			}

			/// <summary>
			/// Acts only on the online side; an offline request does nothing. A parameter already
			/// over refresh time or with a read running is skipped, so its refresh request count is
			/// raised at most once per stale period. Otherwise both flags are set, the refresh
			/// request count is raised and the compute thread is woken.
			/// </summary>
			protected void Destroy ( eParamIdx param, eOnOfflineIdx OnOffl )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				if ( OnOffl == eOnOfflineIdx.Online )
				{
					tParamFlags Flags = DevParameterGetFlags ( param );
					bool overRefreshTime = ( ( Flags & tParamFlags.is_over_refreshtime ) != 0 );
					bool reading = ( ( Flags & tParamFlags.is_read_cmd_active ) != 0 );
					if ( !overRefreshTime && !reading )
					{
						// mark parameter as over refresh time
						DevParameterSetFlags ( param, tParamFlags.is_over_refreshtime | tParamFlags.is_online_dirty );
						DevParameterIncRefreshRequestCountInAllPossibleReadTransactions ( param );
						m_DIComputeThread.SignalComputeThread ();
					}
				}
			}

			/// <summary>
			/// Has no thread assertion: the value only goes into the queue shared with the compute
			/// thread, and nothing in the parameter changes here. The callback is optional.
			/// </summary>
			internal void SetValue ( eParamIdx param, eOnOfflineIdx idx, object value, tSetValueCallBack callback = null )
			=> m_SetParameterValueQueue.Enqueue ( param, idx, value, callback );

			/// <summary>
			/// Must be called from a thread other than the compute thread, which the assertion
			/// enforces. ResumeComputeThread has no such check.
			/// </summary>
			internal void SuspendComputeThread ()
			{
				CDeviceDriver.Assert ( !m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on GUI thread

				m_DIComputeThread.SuspendComputeThread ();
			}
			internal void ResumeComputeThread () => m_DIComputeThread.ResumeComputeThread ();
			/// <summary>
			/// Builds the text only when Info logging is on. A line looks like "add-required :\t
			/// ParamStatus: Param: X(Onl), RequiredCount: 1, Flags:{onl_Dirty }". The required
			/// count is read through an accessor that asserts the compute thread, so this must also
			/// run there while Info is enabled.
			/// </summary>
			internal void EmitParamStatus ( eParamIdx param, eOnOfflineIdx idx, string context )
			{
				if ( log.IsInfoEnabled )
				{
					StringBuilder text = new StringBuilder ( 512 );

					text.Append ( context );
					text.Append ( ":\t" );
					text.Append ( " ParamStatus: Param: " );
					text.Append ( Convert.ToString ( param ) );
					text.Append ( "(" );
					text.Append ( idx == eOnOfflineIdx.Offline ? "Offl" : "Onl" );
					text.Append ( "), RequiredCount: " );
					text.Append ( Convert.ToString ( DevParameterGetRequiredCount ( param, idx ) ) );
					text.Append ( ", Flags:{" );
					TraceOut_ParamFlags ( DevParameterGetFlags ( param ), idx, ref text);
					text.Append ( "}" );

					log.Info ( text );
				}
			}
			/// <summary>
			/// Only the half of the flags that belongs to the given side is printed: online keeps
			/// the bits outside Mask_OfflineRelated, offline keeps the bits inside it.
			/// </summary>
			internal void TraceOut_ParamFlags ( tParamFlags Flags, eOnOfflineIdx OnOffl, ref StringBuilder text )
			{
				// calculate bitwise and with a mask that only contains the non-persistent or persistent flags
				if ( OnOffl == eOnOfflineIdx.Online )
					Flags = ( Flags & ~( tParamFlags.Mask_OfflineRelated ) );
				else
					Flags = ( Flags & ( tParamFlags.Mask_OfflineRelated ) );
				// Each set bit adds a label with a trailing space. Bits removed by the side mask
				// print nothing even if they are set.
				text.Append ( ( ( Flags & tParamFlags.is_online_dirty ) != 0 ) ? "onl_Dirty " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_online_valid ) != 0 ) ? "onl_Valid " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_write_cmd_known ) != 0 ) ? "know_writeCmd " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_read_cmd_known ) != 0 ) ? "know_readCmd " : "" );
				text.Append ( ( ( Flags & tParamFlags.req_params_ready ) != 0 ) ? "reqParamsReady " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_write_cmd_active ) != 0 ) ? "active_writeCmd " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_read_cmd_active ) != 0 ) ? "active_readCmd " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_over_refreshtime ) != 0 ) ? "over_refreshTime " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_offline_dirty ) != 0 ) ? "offl_dirty " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_offline_valid ) != 0 ) ? "offl_valid " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_from_device ) != 0 ) ? "fromDevice " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_online_initial_value ) != 0 ) ? "onl_Initial " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_offline_initial_value ) != 0 ) ? "offl_Initial " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_online_edited ) != 0 ) ? "onl_Edited " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_offline_edited ) != 0 ) ? "offl_Edited " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_CommErrorOccured ) != 0 ) ? "CommError " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_online_dynamic ) != 0 ) ? "Dynamic " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_from_persistency ) != 0 ) ? "fromPersistence " : "" );
				text.Append ( ( ( Flags & tParamFlags.is_written_to_device ) != 0 ) ? "writtenToDevice " : "" );
			}
			/// <summary>
			/// The error is logged first and then sent to the SDK module, so the module must still
			/// be set, between start and stop.
			/// </summary>
			internal void EmitError ( string errText )
			{
				log.Error ( errText );
				m_SDKModule.ErrorMessage ( errText );
			}
			/// <summary>
			/// For a single value attribute, only its parameter is flagged. Otherwise the
			/// attribute's online value is read as a member list, each member's parameter is
			/// flagged read-active, and its transaction score is moved to the zeroScore set.
			/// </summary>
			private void MarkAllAffectedParamsAsReadCmdActive ( eAttributeIdx CommAttr )
            {
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				if ( CAttributeIdx.IsValueAttrIdx ( CommAttr ) )
				{
					eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx ( CommAttr );
					DevParameterSetFlags ( param, tParamFlags.is_read_cmd_active );
				}
				else
				{
					CAttrValueMembers member_s = ( CAttrValueMembers ) m_AttributeComputation.AttributeGetValue ( CommAttr, eOnOfflineIdx.Online );
					ushort count = member_s.GetItemCount ();
					ushort i;
					for ( i = 0; i < count; i++ )
					{
						eAttributeIdx attr_n = ( eAttributeIdx ) member_s.GetItem_Reference ( i );
						eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx ( attr_n );
						DevParameterSetFlags ( param, tParamFlags.is_read_cmd_active );
						CTransactionInfo TInfo = DevParameterGetInfo ( param );
						ReadScoreSets.MoveReadScoreToSet ( TInfo, CTransactionScore.eSetKind.zeroScore );
					}
				}
			}
			private void ExecuteReadTransaction ( CTransactionInfo TInfo )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				// The same TInfo monitor is held in StartReadTransaction. Monitor locks are
				// reentrant, so a synchronous path from there into here does not deadlock.
				lock (TInfo)
				{
					// trace: transaction execution start
					if ( log.IsInfoEnabled )
					{
						StringBuilder text = new StringBuilder ( 512 );
						text.Append ( "StartReadComm: " );
						text.Append ( " BlockIndex: " );
						// The trace names the transaction's block address, index and subindex,
						// then lists the affected parameters: one for a value attribute, or each
						// member of a composite one.
						text.Append ( TInfo.GetBlockAddress ().ToString() );
						text.Append ( " Index: " );
						text.Append ( TInfo.address.Index.ToString() );
						text.Append ( " SubIndex: " );
						text.Append ( TInfo.address.SubIndex.ToString() );
						text.Append ( " ==" );
						text.Append ( TInfo.score.thisAttributeIdx.ToString() );
						text.Append ( "   " );
						text.Append ( "Parameters: {" );
						if ( CAttributeIdx.IsValueAttrIdx ( TInfo.score.thisAttributeIdx ) )
						{
							eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx ( TInfo.score.thisAttributeIdx );
							text.Append ( Convert.ToString ( param ) );
						}
						else
						{
							CAttrValueMembers member_s =
								( CAttrValueMembers ) m_AttributeComputation.AttributeGetValue ( TInfo.score.thisAttributeIdx, eOnOfflineIdx.Online );
							ushort count = member_s.GetItemCount ();
							ushort i;
							for ( i = 0; i < count; i++ )
							{
								eAttributeIdx attr_n = ( eAttributeIdx ) member_s.GetItem_Reference ( i );
								eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx ( attr_n );
								text.Append ( Convert.ToString ( param ) );
								text.Append ( ", " );
							}
						}
						text.Append ( "}" );
						log.Info ( text );
					}

					// Only starts the read; the SDK module completes it asynchronously, and this
					// method returns without a result.
					m_SDKModule.StartAsyncReadTransaction ( TInfo );
				}
			}
			internal void ExecuteWriteTransaction ( CTransactionInfo TInfo )
			{
				CDeviceDriver.Assert (
					m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

				lock (TInfo)
				{
					// a local parameter is held by the driver alone: its write ends here
					if ( TInfo.address.IsLocal )
					{
						TInfo.status = CTransactionInfo.eTransactionResultStatus.eTRS_normal;
						TInfo.FinishTransaction ();
						return;
					}
					// trace: transaction execution start
					if ( log.IsInfoEnabled )
					{
						StringBuilder text = new StringBuilder ( 512 );
						text.Append ( "StartWriteComm: " );
						text.Append ( " BlockIndex: " );
						text.Append ( TInfo.GetBlockAddress ().ToString () );
						text.Append ( " Index: " );
						text.Append ( TInfo.address.Index.ToString () );
						text.Append ( " SubIndex: " );
						text.Append ( TInfo.address.SubIndex.ToString () );
						text.Append ( " ==" );
						text.Append ( TInfo.score.thisAttributeIdx.ToString () );
						text.Append ( "   " );
						text.Append ( "Parameters: {" );
						if ( CAttributeIdx.IsValueAttrIdx ( TInfo.score.thisAttributeIdx ) )
						{
							eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx ( TInfo.score.thisAttributeIdx );
							text.Append ( Convert.ToString ( param ) );
						}
						else
						{
							CAttrValueMembers member_s =
								( CAttrValueMembers ) m_AttributeComputation.AttributeGetValue ( TInfo.score.thisAttributeIdx, eOnOfflineIdx.Online );
							ushort count = member_s.GetItemCount ();
							ushort i;
							for ( i = 0; i < count; i++ )
							{
								eAttributeIdx attr_n = ( eAttributeIdx ) member_s.GetItem_Reference ( i );
								eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx ( attr_n );
								text.Append ( Convert.ToString ( param ) );
								text.Append ( ", " );
							}
						}
						text.Append ( "}" );
						log.Info ( text );
					}

					// Only starts the write; the SDK module completes it asynchronously.
					m_SDKModule.StartAsyncWriteTransaction ( TInfo );
				}
			}
			/// <summary>
			/// The order matters. The transaction must not already be active. Its parameters are
			/// flagged read-active, and the transaction is marked active and moved to the zeroScore
			/// set. Only then do the pre-read actions start, with
			/// StartReadTransactionAfterPreReadActionsFinished as their continuation. That
			/// continuation may run later, after this lock is released.
			/// </summary>
			internal void StartReadTransaction ( CTransactionInfo Tinfo )
			{
				lock (Tinfo)
				{
					CDeviceDriver.Assert ( m_DIComputeThread.IsMyThread ( Thread.CurrentThread ), "foreign thread", log ); // this operation is performed on computation thread only

					CDeviceDriver.Assert ( !Tinfo.score.ScoreComputeData.isReadActive, "isReadActive==false required", log );

					MarkAllAffectedParamsAsReadCmdActive ( Tinfo.score.thisAttributeIdx );

					Tinfo.score.ScoreComputeData.isReadActive = true;
					ReadScoreSets.MoveReadScoreToSet ( Tinfo, CTransactionScore.eSetKind.zeroScore );

					// perform pre-read actions
					PerformPreReadActionsOfAllAffectedParams ( Tinfo, new CommunicationActionFinishedContinuation ( StartReadTransactionAfterPreReadActionsFinished ) );
				}
			}
			/// <summary>
			/// Continuation of the pre-read actions. On success the device read is started. On
			/// failure the transaction ends with error status and no device read is made.
			/// </summary>
			private void StartReadTransactionAfterPreReadActionsFinished (
				CTransactionInfo Tinfo, bool ActionSucceeded )
			{
				if ( ActionSucceeded )
				{
					// start read transaction
					ExecuteReadTransaction ( Tinfo );
				}
				else
				{
					Tinfo.status = CTransactionInfo.eTransactionResultStatus.eTRS_error;
					Tinfo.FinishTransaction ();
				}
			}
		}
	}
}
