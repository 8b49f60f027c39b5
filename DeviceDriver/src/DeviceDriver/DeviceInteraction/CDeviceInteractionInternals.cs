/*
 * Keeps a device driver's parameter values in step with the device on one worker thread. Callers
 * put value changes into a mutex-guarded queue that wakes the worker. The worker waits on a set of
 * events. On a wakeup or timeout it applies queued edits, starts and accepts read and write
 * transactions, and drains the producer/consumer requests that CDeviceInteraction signals. Offline
 * edits are stored and marked at once. Online edits are stored and then written to the device
 * through a write transaction, but only while no read or write is running for that parameter.
 * StartComputeThread must run before anything signals the worker, and Stop, Suspend and Resume
 * steer it through a shared volatile flag.
 */
using System;
using System.Threading;
using Types;
using SDKTYPELIBLib;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.DeviceInteraction
{
    /// <summary>
    /// Handles messages sent by the hosts transport layer.
    /// Some meassages may wait for a response that will be
    /// received by a different method later.
    /// </summary>
    public partial class CDeviceInteraction
    {
        /// <summary>
        /// generic continuation to be passed to communication commands
        /// to serve as a callback when the action is completed 
        /// </summary>
        internal delegate void CommunicationActionFinishedContinuation(
                        CTransactionInfo Tinfo,
                        // false if something went wrong
                        bool ActionSucceeded);

        /// <summary>
        /// Merges a fixed number of incoming completion reports into one outgoing continuation. It
        /// counts the reports marked as failed and fires the outgoing call once, when the count of
        /// expected reports reaches zero. Example: with three expected reports where the second is
        /// Fail, the outgoing continuation runs after the third report, with success false.
        /// </summary>
        private class CountingContinuationForwarder
        {
            /// <summary>
            /// numIncommingContinuations must match the number of IncommingContinuation calls that
            /// will arrive. With zero, the first call drives the counter to -1 and the outgoing
            /// continuation never fires.
            /// </summary>
            public CountingContinuationForwarder(
                    CTransactionInfo Tinfo,
                    int numIncommingContinuations,
                    CommunicationActionFinishedContinuation outgoingContinuation)
            {
                this._Tinfo = Tinfo;
                this._numExpectedIncommingContinuations = numIncommingContinuations;
                this._outgoingContinuation = outgoingContinuation;
                // Starts at zero failures, so success means no report was Fail.
                this._badResponses = 0;
            }

            /// <summary>
            /// Only eChangeScopeStatus.Fail counts as a bad response; every other status is treated
            /// as success.
            /// </summary>
            public void IncommingContinuation(eChangeScopeStatus ActionSucceeded)
            {
                if (ActionSucceeded == eChangeScopeStatus.Fail)
                    _badResponses++;

                // The counter keeps falling after it reaches zero. Extra reports take it below
                // zero, so the equality test stops a second outgoing call.
                _numExpectedIncommingContinuations--;
                // A null outgoing continuation makes the forwarder just count and discard reports.
                if (_numExpectedIncommingContinuations == 0 && _outgoingContinuation != null)
                {
                    bool success = (0 == _badResponses);
                    _outgoingContinuation(_Tinfo, success);
                }
            }

            /// <summary>
            /// Counts down from the constructor's value, one step per incoming report.
            /// </summary>
            private int _numExpectedIncommingContinuations;
            /// <summary>
            /// Number of reports seen so far with status Fail.
            /// </summary>
            private int _badResponses;
            private readonly CommunicationActionFinishedContinuation _outgoingContinuation;
            /// <summary>
            /// Transaction passed unchanged to the outgoing continuation.
            /// </summary>
            private readonly CTransactionInfo _Tinfo;
        }
    } // class CDeviceInteraction


    /// <summary>
    /// Compute-Thread for the CDeviceInteraction-Module
    /// worker thread to handle all the concurrency
    /// within the module
    /// </summary>
    public class CDI_ComputeThread
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(CDI_ComputeThread));

        /// <summary>
        /// This field and the next three are set in StartComputeThread and three of them are
        /// cleared again in StopComputeThread, so they are only valid while the thread runs.
        /// </summary>
        private DeviceDriver.AttributeComputation.CProducerConsumer m_AttributeComputation = null;
        private CSetParameterValueQueue m_SetParameterValueQueue = null;
        private CProducerConsumer m_DeviceInteractionConsProd = null;
        /// <summary>
        /// The same object as m_DeviceInteractionConsProd, used through its parameter-access
        /// methods rather than its producer/consumer events.
        /// </summary>
        private CDeviceInteraction m_DeviceInteraction = null;
        // thread required objects
        private Thread hComputeThread = null;
        /// <summary>
        /// Slot evDefault of the wait array. SignalComputeThread, StopComputeThread and
        /// SuspendComputeThread set it, and an AutoResetEvent releases one wait and then clears
        /// itself.
        /// </summary>
        private AutoResetEvent hComputeThreadEvent = null;
        /// <summary>
        /// Written by the threads that call Stop, Suspend or Resume and read by the worker, hence
        /// volatile. The worker reads it only after an evDefault wakeup.
        /// </summary>
        private volatile eMaintainThread MaintainComputeThread;
        /// <summary>
        /// Values are indexes into m_eventArray. WaitAny returns the lowest index among signalled
        /// handles, so evDefault wins when several are set. numEvents sizes the array.
        /// evWaitHandleTimeout maps the value WaitAny returns on timeout, so it can be a switch
        /// case.
        /// </summary>
        private enum eventArrayIdx
        {
            evDefault = 0,      // default-events (Timeout, etc.)
            evAddDelRequired,
            evDestroy,
            evDevParameterSetReadTimeStamp,
            evDevParametetDelFlags,
            evDevParameterSetFlags,
            evDevParameterUpdate,
            evDevParameterValueUpdate,
            numEvents,  // dummy (number of all events, so far)
            evWaitHandleTimeout = WaitHandle.WaitTimeout,
        }
        /// <summary>
        /// One wait handle per eventArrayIdx below numEvents, filled in StartComputeThread.
        /// </summary>
        private WaitHandle[] m_eventArray;
        /// <summary>
        /// Taken from the attribute computation at start and used in the thread name.
        /// </summary>
        private int m_InstanceNo;

        /// <summary>
        /// Command for the worker, applied the next time it handles evDefault.
        /// </summary>
        private enum eMaintainThread
        {
            noMaintain = 0,
            StopThread,
            SuspendThread
        }
        // task<->consecutive task data to compute a read transaction
        private uint m_iReadTransactionCounter = 0;  // number of concurrent ReadTransactions

        // some arithmetic function
        private static int RequiredSizeSigned(int v)
        {
            // 1. byte 7f
            if ((v <= 127) && (v >= -128))     // byte
                return 1;
            // 2. word 7fff
            if ((v <= 32767) && (v >= -32768)) // word
                return 2;
            // 3. doubleword 
            if ((v <= Int32.MaxValue) && (v >= Int32.MinValue))
                return 4;
            // For int input the third test always holds, so the result is 1, 2 or 4. Examples: 100
            // gives 1, -129 gives 2, 40000 gives 4.
            return 255; // meaningless return issue error in caller
        }
        /// <summary>
        /// Smallest unsigned width in bytes that holds v. Examples: 255 gives 1, 256 gives 2, 70000
        /// gives 4. For a uint the third test always holds.
        /// </summary>
        private static int RequiredSizeUnSigned(uint v)
        {
            // 1. byte ff
            if (v <= 255)
                return 1;
            // 2. word ffff
            if (v <= 65535)
                return 2;
            // 3. double
            if (v <= UInt32.MaxValue)
                return 4;
            return 255; // meaningless return issue error in caller
        }
        /// <summary>
        /// Tells whether a value of runtime type rhsType fits a parameter of kind lhsType and byte
        /// size lhsSize. Integers are checked by the width they need, strings and date/time types
        /// by parameter kind. Only unknown type codes raise an error message; other mismatches just
        /// return false.
        /// </summary>
        private bool AssignCompatible(tParamType lhsType, short lhsSize, Type rhsType, Object rhsvalue)
        {
            bool ret = false;
            // For unsigned-time and index parameters the value is first turned into a UInt32, so
            // these kinds always reach the unsigned branch below.
            if ((tParamType.e_Unsigned_time == lhsType) || (tParamType.e_Index == lhsType))
            {
                // workaround because timerminator-module sends signed value that sdk handles
                // as r. signed -6, it verifies and returns error
                if (Convert.ToInt64(rhsvalue) < 0)
                {
                    // Reuses the bit pattern of a negative Int32 as unsigned. Example: -6 becomes
                    // bytes FA FF FF FF, read back as 4294967290, which needs size 4.
                    rhsvalue = BitConverter.ToUInt32(BitConverter.GetBytes(Convert.ToInt32(rhsvalue)), 0);
                }
                else
                {
                    rhsvalue = Convert.ToUInt32(rhsvalue);
                }
                // Makes the type switch see UInt32 for the converted value.
                rhsType = rhsvalue.GetType();
            }
            switch (Type.GetTypeCode(rhsType))    // get type of value
            {
                case (TypeCode.SByte):
                case (TypeCode.Int16):
                case (TypeCode.Int32):	// 1 signed digit
                    // Number of bytes the signed value needs. Example: 300 needs 2, so it fits a
                    // signed parameter of size 2 or 4 but not 1.
                    int size = RequiredSizeSigned(Convert.ToInt32(rhsvalue));
                    switch (lhsType)
                    {
                        case tParamType.e_Signed:
                            ret = lhsSize >= size;
                            break;
                        case tParamType.e_Unsigned:
                        case tParamType.e_Unsigned_time:
                        case tParamType.e_Index:
                            // Unsigned targets also reject negatives. Example: -1 needs 1 byte but
                            // fails here. Unsigned-time and index values never reach this case,
                            // because they were turned into UInt32 above.
                            ret = (lhsSize >= size) && (Convert.ToInt32(rhsvalue) >= 0);
                            break;
                        // Any integer is accepted for a floating-point parameter, whatever its
                        // size.
                        case tParamType.e_FloatingPoint:
                            ret = true;
                            break;
                        default:
                            ret = false;
                            break;
                    }
                    break;
                case (TypeCode.Byte):
                case (TypeCode.UInt16):
                case (TypeCode.UInt32):	// 1 unsigned digit
                    // Number of bytes the unsigned value needs.
                    size = RequiredSizeUnSigned(Convert.ToUInt32(rhsvalue));
                    switch (lhsType)
                    {
                        case tParamType.e_Signed:
                            // A wider signed target always fits. At equal width the value must not
                            // exceed that width's positive maximum, Int32.MaxValue shifted right
                            // by 8*(4-size): 127 for size 1, 32767 for size 2, Int32.MaxValue for
                            // size 4. Example: 200 fails for a 1-byte signed parameter but fits a
                            // 2-byte one.
                            ret = (lhsSize > size) || ((lhsSize == size) && (Convert.ToUInt32(rhsvalue) <= (uint)(Int32.MaxValue >> (8 * (4 - size)))));
                            break;
                        case tParamType.e_Unsigned:
                        case tParamType.e_Unsigned_time:
                        case tParamType.e_Index:
                            ret = lhsSize >= size;
                            break;
                        case tParamType.e_FloatingPoint:
                            ret = true;
                            break;
                        default:
                            ret = false;
                            break;
                    }
                    break;
                // Single and Double values fit only floating-point parameters. The parameter size
                // is not compared here.
                case (TypeCode.Single):
                    //change to ulong if not default also for downsized floats !!!
                    ret = (lhsType == tParamType.e_FloatingPoint);
                    break;
                case (TypeCode.Double):
                    //change to ulong if not default also for downsized floats !!!
                    ret = (lhsType == tParamType.e_FloatingPoint);
                    break;
                // A string is accepted for all string, date and time kinds; its text is not
                // checked here.
                case (TypeCode.String):	  // string in various flavours
                    switch (lhsType)
                    {
                        case tParamType.e_VisibleString:
                        case tParamType.e_Date:
                        case tParamType.e_DATE_AND_TIME:
                        case tParamType.e_Time:
                        case tParamType.e_Duration:
                        case tParamType.e_TimeValue:
                            ret = true;
                            break;
                        default:
                            ret = false;
                            break;
                    }
                    break;
                // TypeCode.Object covers any non-primitive type, so the full type name picks the
                // case. A byte array fits only a visible string, and a TimeSpan fits only a
                // duration or time value.
                case (TypeCode.Object):		// array of bytes 
                    switch (rhsType.ToString())
                    {
                        case "System.Byte[]":
                            ret = lhsType == tParamType.e_VisibleString;
                            break;
                        case "System.TimeSpan":
                            ret = (lhsType == tParamType.e_Duration || lhsType == tParamType.e_TimeValue);
                            break;
                        default:
                            ret = false;
                            break;
                    }
                    break;
                // A DateTime fits the time, date-and-time and time-value kinds listed here.
                case (TypeCode.DateTime):
                    switch (lhsType)
                    {
                        case tParamType.e_Time:
                        case tParamType.e_DATE_AND_TIME:
                        case tParamType.e_TimeValue:
                            ret = true;
                            break;
                        default:
                            ret = false;
                            break;
                    }
                    break;
                default:
                    // Every other type code, such as Boolean, Int64 or Decimal, is reported as an
                    // error and rejected.
                    m_DeviceInteraction.EmitError("AssignCompatible-Check failed for: " + lhsType + " := " + rhsType);
                    ret = false;
                    break;
            }
            return ret;
        } // AssignCompatible

        /// <summary>
        /// Stores a host-supplied value into the parameter's value object for the online or offline
        /// slot. It checks compatibility first and then casts the slot to the concrete holder class
        /// picked by kind and byte size. An incompatible value only produces an error message, and
        /// the slot and flags stay unchanged.
        /// </summary>
        internal void AssignValue(Types.eParamIdx param, eOnOfflineIdx idx, Object value)
        {
            // The parameter's byte size chooses which holder class the slot is cast to below.
            int typesize = m_DeviceInteraction.DevParameterGetValueSize(param);
            Type vartype = value.GetType();
            if (!AssignCompatible(m_DeviceInteraction.DevParameterGetValueType(param),
                    m_DeviceInteraction.DevParameterGetValueSize(param),
                    vartype, value))
                m_DeviceInteraction.EmitError("not assign-compatible: "
                    + m_DeviceInteraction.DevParameterGetName(param) + " := "
                    + value.ToString());
            else
            {
                switch (m_DeviceInteraction.DevParameterGetValueType(param))
                {
                    case tParamType.e_Signed:
                        {
                            // Sizes 3 and 4 both use the 4-byte holder. Any other size leaves the
                            // slot unchanged without a message.
                            switch (typesize)
                            {
                                case 1:
                                    SByte signedValueFrom8 = Convert.ToSByte(value);
                                    (((Types.CAttrValueSignedInteger1)(m_DeviceInteraction.DevParameterGetValue(param, idx)))).value = signedValueFrom8;
                                    break;
                                case 2:
                                    Int16 signedValueFrom16 = Convert.ToInt16(value);
                                    (((Types.CAttrValueSignedInteger2)(m_DeviceInteraction.DevParameterGetValue(param, idx)))).value = signedValueFrom16;
                                    break;
                                case 3:
                                    Int32 signedValueFrom32 = Convert.ToInt32(value);
                                    (((Types.CAttrValueSignedInteger4)(m_DeviceInteraction.DevParameterGetValue(param, idx)))).value = signedValueFrom32;
                                    break;
                                case 4:
                                    Int32 signedValueFromSigneNumber = Convert.ToInt32(value);
                                    (((Types.CAttrValueSignedInteger4)(m_DeviceInteraction.DevParameterGetValue(param, idx)))).value = signedValueFromSigneNumber;
                                    break;
                                default:
                                    break;
                            }

                            break;
                        }
                    case tParamType.e_Unsigned:
                    case tParamType.e_Unsigned_time:
                    case tParamType.e_Index:
                        {
                            // Unsigned, unsigned-time and index parameters share these holders.
                            // Size 3 again maps to the 4-byte class.
                            switch (typesize)
                            {
                                case 1:
                                    Byte unsignedValueFrom8 = Convert.ToByte(value);
                                    (((Types.CAttrValueUnsignedInteger1)(m_DeviceInteraction.DevParameterGetValue(param, idx)))).value = unsignedValueFrom8;
                                    break;
                                case 2:
                                    UInt16 unsignedValueFrom16 = Convert.ToUInt16(value);
                                    (((Types.CAttrValueUnsignedInteger2)(m_DeviceInteraction.DevParameterGetValue(param, idx)))).value = unsignedValueFrom16;
                                    break;
                                case 3:
                                    UInt32 unsignedValueFrom32 = Convert.ToUInt32(value);
                                    (((Types.CAttrValueUnsignedInteger4)(m_DeviceInteraction.DevParameterGetValue(param, idx)))).value = unsignedValueFrom32;
                                    break;
                                // Same bit reinterpretation as in AssignCompatible, so -6 is
                                // stored as 4294967290 instead of making the conversion throw.
                                case 4:
                                    UInt32 unsignedValueFromSigneNumber;
                                    // workaround because timerminator-module sends signed value that sdk handles
                                    // as r. signed -6, it verifies and returns error
                                    if (Convert.ToInt64(value) < 0)
                                        unsignedValueFromSigneNumber = BitConverter.ToUInt32(BitConverter.GetBytes(Convert.ToInt32(value)), 0);
                                    else
                                        unsignedValueFromSigneNumber = Convert.ToUInt32(value);
                                    (((Types.CAttrValueUnsignedInteger4)(m_DeviceInteraction.DevParameterGetValue(param, idx)))).value = unsignedValueFromSigneNumber;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        }
                    case tParamType.e_FloatingPoint:
                        {
                            // Only sizes 4 (float) and 8 (double) are stored. Other sizes are
                            // ignored.
                            switch (typesize)
                            {
                                case 4:
                                    float realValueFrom32 = Convert.ToSingle(value);
                                    (((Types.CAttrValueReal4)(m_DeviceInteraction.DevParameterGetValue(param, idx)))).value = realValueFrom32;
                                    break;
                                case 8:
                                    double realValueFrom64 = Convert.ToDouble(value);
                                    (((Types.CAttrValueReal8)(m_DeviceInteraction.DevParameterGetValue(param, idx)))).value = realValueFrom64;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        }
                    case tParamType.e_VisibleString:
                        {
                            // A byte array value is taken as the raw string bytes, cut or padded
                            // with zeros to the parameter's size; any other value is expected to
                            // be a string.
                            if (value is byte[])
                            {
                                // Array.Resize makes the buffer exactly typesize long. byteIdx
                                // starts at 0, so SetValueBytes reads from the first byte of that
                                // buffer.
                                byte[] bytes = (byte[])value;
                                Array.Resize(ref bytes, typesize);
                                int byteIdx = 0;
                                m_DeviceInteraction.DevParameterGetValue(param, idx).SetValueBytes(bytes, ref byteIdx);
                                break;
                            }
                            // AssignCompatible lets only String or byte[] through for this kind,
                            // so after the byte-array branch this cast sees a string.
                            string str = (string)value;
                            Types.IParamValue mp = (m_DeviceInteraction.DevParameterGetValue(param, idx));
                            (mp as Types.CParamValueString).AssignString(str);
                            break;
                        }
                    case tParamType.e_Date:
                        {
                            // A date parameter takes a DateTime or a string. Any other runtime
                            // type leaves the slot unchanged.
                            Types.IParamValue mp = (m_DeviceInteraction.DevParameterGetValue(param, idx));
                            if (value is DateTime)
                            {
                                DateTime dt = (DateTime)value;
                                (mp as Types.CParamValueDate).AssignDateTime(dt);
                            }
                            else
                                if (value is String)
                                {
                                    String dt = (String)value;
                                    (mp as Types.CParamValueDate).AssignDateTime(dt);
                                }
                            break;
                        }
                    case tParamType.e_DATE_AND_TIME:
                        {
                            // Same handling as for a date: a DateTime or a string goes to the
                            // holder's AssignDateTime overloads.
                            Types.IParamValue mp = (m_DeviceInteraction.DevParameterGetValue(param, idx));
                            if (value is DateTime)
                            {
                                DateTime dt = (DateTime)value;
                                (mp as Types.CParamValueDateTime).AssignDateTime(dt);
                            }
                            else
                                if (value is String)
                                {
                                    String dt = (String)value;
                                    (mp as Types.CParamValueDateTime).AssignDateTime(dt);
                                }
                            break;
                        }
                    case tParamType.e_Duration:
                        {
                            // A duration takes a TimeSpan or a string, the two types
                            // AssignCompatible allows for it.
                            Types.IParamValue mp = (m_DeviceInteraction.DevParameterGetValue(param, idx));
                            if (value is TimeSpan)
                            {
                                TimeSpan dt = (TimeSpan)value;
                                (mp as Types.CParamValueDuration).AssignTimeSpan(dt);
                            }
                            else
                                if (value is String)
                                {
                                    String dt = (String)value;
                                    (mp as Types.CParamValueDuration).AssignTimeSpan(dt);
                                }
                            break;
                        }
                    case tParamType.e_Time:
                        {
                            // A time parameter takes a DateTime or a string; other types are
                            // skipped silently.
                            Types.IParamValue mp = (m_DeviceInteraction.DevParameterGetValue(param, idx));
                            if (value is DateTime)
                            {
                                DateTime dt = (DateTime)value;
                                (mp as Types.CParamValueTime).AssignDateTime(dt);
                            }
                            else
                                if (value is String)
                                {
                                    String dt = (String)value;
                                    (mp as Types.CParamValueTime).AssignDateTime(dt);
                                }
                            break;
                        }
                    case tParamType.e_TimeValue:
                        {
                            // A time value is the one kind that takes all three: TimeSpan,
                            // DateTime or string, each with its own AssignTimeSpan overload.
                            Types.IParamValue mp = (m_DeviceInteraction.DevParameterGetValue(param, idx));
                            if (value is TimeSpan)
                            {
                                TimeSpan dt = (TimeSpan)value;
                                (mp as Types.CParamValueTimeValue).AssignTimeSpan(dt);
                            }
                            else
                                if (value is DateTime)
                                {
                                    DateTime dt = (DateTime)value;
                                    (mp as Types.CParamValueTimeValue).AssignTimeSpan(dt);
                                }
                                else
                                    if (value is String)
                                    {
                                        String dt = (String)value;
                                        (mp as Types.CParamValueTimeValue).AssignTimeSpan(dt);
                                    }
                            break;
                        }
                    default:
                        {
                            // Reached for kinds that AssignCompatible accepted but that have no
                            // storage case here.
                            m_DeviceInteraction.EmitError("unhandled type in assignment");
                            break;
                        }
                }
                // Clears the edited flag of the slot just written: is_offline_edited for Offline,
                // is_online_edited otherwise. HandleSetValue sets the matching flag again right
                // after this call.
                m_DeviceInteraction.DevParameterDelFlags(param,
                    (idx == eOnOfflineIdx.Offline)
                        ? tParamFlags.is_offline_edited
                        : tParamFlags.is_online_edited);
            }
        }

        /// <summary>
        /// Decodes one parameter from a device response buffer starting at receiveIdx.
        /// SetValueBytes moves receiveIdx forward, so the caller can decode several parameters from
        /// one buffer in order. A null buffer counts as length 0.
        /// </summary>
        internal void AssignValue(Types.eParamIdx param, eOnOfflineIdx idx, byte[] value, ref int receiveIdx, System.DateTime readTimeStamp)
        {
            int typesize = m_DeviceInteraction.DevParameterGetValueSize(param);
            int vallen = (null != value) ? value.Length : 0;
            // Checks that typesize bytes remain. Example: a 10-byte buffer, receiveIdx 8 and
            // typesize 4 gives 4 > 2, so the parameter is rejected.
            if (typesize > vallen - receiveIdx)
            {
                m_DeviceInteraction.EmitError("too less bytes received at "
                        + m_DeviceInteraction.DevParameterGetName(param)
                        + " required: " + typesize
                        + " left in received data: "
                        + (vallen - receiveIdx));
                // Jumps to the end of the buffer, so any later parameter decoded from the same
                // buffer also fails this check instead of reading misaligned bytes.
                receiveIdx = vallen;
            }
            else
                if (m_DeviceInteraction.DevParameterGetValue(param, idx).SetValueBytes(value, ref receiveIdx))
            {
                // Only a successful decode updates state: the read time is stamped, the online
                // edit and the pending read are cleared, and the value is marked as coming from
                // the device. A failed SetValueBytes leaves all flags as they were.
                m_DeviceInteraction.DevParameterSetReadTimeStamp(param, readTimeStamp);
                m_DeviceInteraction.DevParameterDelFlags(param,
                                                    tParamFlags.is_online_edited
                                            |
                                            tParamFlags.is_read_cmd_active);
                m_DeviceInteraction.DevParameterSetFlags(param, tParamFlags.is_from_device);
            }
        }



        /// <summary>
        /// Applies one queued edit. Offline edits are stored, marked, recomputed and reported at
        /// once. An online edit goes ahead only when its transaction is idle, and it then starts a
        /// device write. The result is false only when an online edit must wait. The caller then
        /// keeps the element queued and retries later.
        /// </summary>
        private bool HandleSetValue(Types.eParamIdx param, eOnOfflineIdx idx, object value, tSetValueCallBack callback)
        {
            bool ret = true;
            // Reports the parameter state before any change is made.
            m_DeviceInteraction.EmitParamStatus(param, idx, "pre-SetValue");
            if (idx == eOnOfflineIdx.Offline) // eEditing
            {
                AssignValue(param, idx, value);
                // Delete then set leaves is_offline_edited set, whatever AssignValue did with it.
                m_DeviceInteraction.DevParameterDelFlags(param, tParamFlags.is_offline_edited);
                m_DeviceInteraction.DevParameterSetFlags(param, tParamFlags.is_offline_edited);

                // if value is egu-value then let the computation do the necessary job
                m_AttributeComputation.ValueUpdate(param, idx);

                // whenever the data-set is modified, we need to set the state to modified
                SetDatasetStateToModified(param);

                // The callback receives the slot's current value, the parameter flags and the
                // value attribute index mapped from the parameter index.
                if (callback != null)
                    callback((IAttributeValueBase)m_DeviceInteraction.DevParameterGetValue(param, idx),
                             m_DeviceInteraction.DevParameterGetFlags(param),
                             (int)CAttributeIdx.ParamIdx2ValueAttrIdx(param),
                             idx);
            }
            else  // see if we already can change something
            {
                // Per-parameter transaction record whose score data says whether a read or a write
                // is in flight.
                CTransactionInfo Tinfo = m_DeviceInteraction.DevParameterGetInfo(param);
                // An online edit is applied only while neither a read nor a write runs on this
                // transaction. Otherwise nothing is changed and the method returns false.
                if (!(Tinfo.score.ScoreComputeData.isWriteActive ||
                       Tinfo.score.ScoreComputeData.isReadActive))
                {
                    // The value is stored, is_written_to_device is cleared and is_online_edited is
                    // set, so the parameter now counts as edited but not yet written.
                    AssignValue(param, idx, value);
                    m_DeviceInteraction.DevParameterDelFlags(param,
                                                             tParamFlags.is_written_to_device |
                                                             tParamFlags.is_online_edited);
                    m_DeviceInteraction.DevParameterSetFlags(param, tParamFlags.is_online_edited);

                    // if value is egu-value then let the computation do the necessary job
                    m_AttributeComputation.ValueUpdate(param, idx);

                    if (callback != null)
                        callback((IAttributeValueBase)m_DeviceInteraction.DevParameterGetValue(param, idx),
                                 m_DeviceInteraction.DevParameterGetFlags(param),
                                 (int)CAttributeIdx.ParamIdx2ValueAttrIdx(param),
                                 idx);
                    // The out-of-range flag is read after ValueUpdate and the first callback. When
                    // it is set, the edit is not written to the device.
                    if (0 == ((int)m_DeviceInteraction.DevParameterGetFlags(param)
                                                &
                                                         (int)tParamFlags.is_online_out_of_range))
                    {
                        // advance modifying state to written
                        byte[] val = m_DeviceInteraction.DevParameterGetValue(param, idx).GetValueBytes();
                        // Moves the state from edited to write-active. The second callback lets
                        // the listener see this state before StartWriteTransaction runs with the
                        // bytes taken just above.
                        m_DeviceInteraction.DevParameterDelFlags(param, tParamFlags.is_written_to_device);
                        m_DeviceInteraction.DevParameterSetFlags(param, tParamFlags.is_write_cmd_active);
                        if (callback != null)
                            callback((IAttributeValueBase)m_DeviceInteraction.DevParameterGetValue(param, idx),
                                     m_DeviceInteraction.DevParameterGetFlags(param),
                                     (int)CAttributeIdx.ParamIdx2ValueAttrIdx(param),
                                     idx);

                        m_DeviceInteraction.StartWriteTransaction(Tinfo, val, callback);
                    }
                    else  // couldn't assign so writing is not required anymore
                    {
                        // Out of range: the edit and any pending write are cleared, and the
                        // parameter is marked written, so no write stays outstanding.
                        m_DeviceInteraction.DevParameterDelFlags(param,
                            tParamFlags.is_online_edited |
                            tParamFlags.is_write_cmd_active);
                        m_DeviceInteraction.DevParameterSetFlags(param, tParamFlags.is_written_to_device);

                    }
                }
                else
                {
                    // The 100 ms sleep runs on the worker thread. Because
                    // PerformWaitingWriteTransactions signals the worker again after a false
                    // result, the sleep spaces out the retries.
                    log.Info("WriteTransaction delayed");
                    // perform waiting write-transactions
                    Thread.Sleep(100);
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Marks the data set as changed by sending CHANGED through HandleSetValue's offline path.
        /// Nothing happens for the modified-marker parameter itself, which stops recursion, because
        /// that path calls back here. Nothing happens either when the edited parameter has a write
        /// active, when the marker is not a CAttrValueEnum1, or when its state is OFF.
        /// </summary>
        private void SetDatasetStateToModified(Types.eParamIdx param)
        {
            Types.eParamIdx DATASETMODIFIED = Types.eParamIdxConvinient.__DDC__DATASETMODIFIED;
            if (param != DATASETMODIFIED)
            {
                bool writeInProgress
                    = (0 != (m_DeviceInteraction.DevParameterGetFlags(param) & tParamFlags.is_write_cmd_active));
                var globalStateObj = m_DeviceInteraction.DevParameterGetValue(DATASETMODIFIED, eOnOfflineIdx.Offline)
                                        as Types.CAttrValueEnum1;
                // An OFF state means modification tracking is off, so it is left alone. Any other
                // state is set to CHANGED, even if it already is.
                if (!writeInProgress && globalStateObj != null && globalStateObj.value != (ushort)Types.eMODIFIED_ST.OFF)
                {
                    HandleSetValue(DATASETMODIFIED, eOnOfflineIdx.Offline, (ushort)Types.eMODIFIED_ST.CHANGED, null);
                }
            }
        }

        /// <summary>
        /// Main loop of the worker. Each pass waits for the next event or for the 2500 ms refresh
        /// deadline, then runs the matching stage. An exception in one pass is logged and reported,
        /// and the loop continues. The thread ends only through the StopThread command.
        /// </summary>
        private void ComputeThread()
        {
            // Tags every log line from this thread with the DTM instance id. The finally block
            // pops it.
            var ndcStack = log4net.ThreadContext.Stacks["NDC"].Push(m_AttributeComputation.SDKModule.DTMInstanceID);
            try
            {
                DateTime timestamp = DateTime.Now;
                while (true)
                    try
                    {
                        TimeSpan elapsed = (DateTime.Now) - timestamp;
                        // The wait is measured from the last refresh, so frequent events do not
                        // postpone the refresh. Example: 1800 ms after the last refresh the wait
                        // is 700 ms.
                        int waittime = 2500 - (int)elapsed.TotalMilliseconds;
                        // Once the deadline has passed, a wait of 1 ms still lets pending events
                        // win over the timeout.
                        if (0 >= waittime) waittime = 1;
                        // WaitAny returns the lowest index of a signalled handle, or
                        // WaitHandle.WaitTimeout; either is cast to eventArrayIdx.
                        switch ((eventArrayIdx)WaitHandle.WaitAny(m_eventArray, waittime/*msec*/, false))
                        {
                            // WaitAny returns WaitTimeout on timeout; the refresh clock
                            // restarts only here.
                            case eventArrayIdx.evWaitHandleTimeout:
                                {
                                    m_DeviceInteraction.CheckRefreshTimeForAllRequiredParams();
                                    timestamp = DateTime.Now;
                                    break;
                                }
                            case eventArrayIdx.evDefault:
                                {
                                    // Stop returns from the thread. Suspend halts this thread
                                    // inside the call until ResumeComputeThread, and the pass then
                                    // goes on to the work below.
                                    switch (MaintainComputeThread)
                                    {
                                        case eMaintainThread.StopThread:
                                            return;
                                        case eMaintainThread.SuspendThread:
                                            Thread.CurrentThread.Suspend();
                                            break;
                                        default:
                                            break;
                                    }

                                    // Order of a general pass: queued edits first, then new reads,
                                    // then finished reads and finished writes. An edit that is
                                    // applied can start a write, which the accept steps may then
                                    // pick up.
                                    PerformWaitingWriteTransactions();
                                    PerformPossibleReadTransactions();
                                    AcceptFinishedReadTransactions();
                                    AcceptFinishedWriteTransactions();
                                    // Each case jumps to the next with goto case, so a signal on
                                    // any slot runs its consumer and every consumer after it.
                                    // Example: evDevParameterSetFlags runs the SetFlags, Update
                                    // and ValueUpdate consumers. evDefault runs all of them.
                                    goto case eventArrayIdx.evAddDelRequired;
                                }
                            case eventArrayIdx.evAddDelRequired:
                                {
                                    m_DeviceInteractionConsProd.Consume_AddDelRequired();   // ReadRequired-WriteRequired flags changed
                                    goto case eventArrayIdx.evDestroy;
                                }
                            case eventArrayIdx.evDestroy:
                                {
                                    m_DeviceInteractionConsProd.Consume_Destroy();           // destroy the thread
                                    goto case eventArrayIdx.evDevParameterSetReadTimeStamp;
                                }
                            case eventArrayIdx.evDevParameterSetReadTimeStamp:
                                {
                                    m_DeviceInteractionConsProd.Consume_DevParameterSetReadTimeStamp();  // request to set read timestamp
                                    goto case eventArrayIdx.evDevParametetDelFlags;
                                }
                            case eventArrayIdx.evDevParametetDelFlags:
                                {
                                    m_DeviceInteractionConsProd.Consume_DevParameterDelFlags();          // request to del parameter flags
                                    goto case eventArrayIdx.evDevParameterSetFlags;
                                }
                            case eventArrayIdx.evDevParameterSetFlags:
                                {
                                    m_DeviceInteractionConsProd.Consume_DevParameterSetFlags();          // request to set parameter flags
                                    goto case eventArrayIdx.evDevParameterUpdate;
                                }
                            case eventArrayIdx.evDevParameterUpdate:
                                {
                                    m_DeviceInteractionConsProd.Consume_DevParameterUpdate();            // request to set value
                                    goto case eventArrayIdx.evDevParameterValueUpdate;
                                }
                            case eventArrayIdx.evDevParameterValueUpdate:
                                {
                                    m_DeviceInteractionConsProd.Consume_DevParameterValueUpdate();       // request to set value for a single attr
                                    goto case eventArrayIdx.numEvents;
                                }
                            // End of the consumer chain.
                            case eventArrayIdx.numEvents:
                                {
                                    break;
                                }
                            // Reached only for a WaitAny result that matches no slot or timeout.
                            default:	// dunno why we got this
                                {
                                    CDeviceDriver.Fail("unhandled event kind", log);
                                    break; // do nothing
                                }
                        }

                    }
                    catch (Exception e)
                    {
                        // The catch sits inside the loop, so one failing pass is reported through
                        // Fail, the log and the SDK module, and the loop then waits again.
                        CDeviceDriver.Fail("thread crashed: " + e.Message + "\n" +
                                                        e.StackTrace, log);
                        log.Fatal("thread crashed", e);
                        m_AttributeComputation.SDKModule.ErrorMessage(
                            "Unexpected exception occured: (ignore)\n" + e.Message + "\n" + e.StackTrace);
                    }
            }
            finally
            {
                // Pops the log context pushed at the start, including when StopThread returns.
                if (ndcStack != null) ndcStack.Dispose();
            }
        }

        /// <summary>
        /// Works through the edit queue head first. An element is looked at with Peek and removed
        /// only after HandleSetValue succeeds, so a delayed edit stays at the head and later edits
        /// wait behind it. The queue lock is not held while an edit is handled, so Enqueue can
        /// still run.
        /// </summary>
        private void PerformWaitingWriteTransactions()
        {
            Types.eParamIdx param;
            eOnOfflineIdx idx;
            object value = null;
            tSetValueCallBack callback = null;
            while (m_SetParameterValueQueue.Peek(out param, out idx, out value, out callback))
                if (HandleSetValue(param, idx, value, callback))
                    m_SetParameterValueQueue.Dequeue(out param, out idx, out value, out callback);
                else // unable to do it atm
                {
                    // Wakes this thread again, so the delayed head is retried on the next pass.
                    SignalComputeThread();
                    break; // do not dequeue yet
                }
        }
        /// <summary>
        /// Number of reads started by this thread and not yet accepted.
        /// </summary>
        internal uint ReadTransactionCounter { get { return m_iReadTransactionCounter; } }
        /// <summary>
        /// Starts reads until the score sets have no more candidates, counting each one it starts.
        /// </summary>
        private void PerformPossibleReadTransactions()
        {
            CTransactionInfo Tinfo = null;
            do
            {
                Tinfo = m_DeviceInteraction.ReadScoreSets.GetTopScoredReadTransaction();
                if (Tinfo != null)
                {
                    m_iReadTransactionCounter++;
                    m_DeviceInteraction.StartReadTransaction(Tinfo);
                }
            }
            while (Tinfo != null);
        }
        /// <summary>
        /// Hands every finished read to HandleFinishedReadTransaction and lowers the counter for
        /// each.
        /// </summary>
        private void AcceptFinishedReadTransactions()
        {
            CTransactionInfo Tinfo = null;
            do
            {
                Tinfo = m_DeviceInteraction.ReadScoreSets.GetFinishedTransaction();
                if (Tinfo != null)
                {
                    m_DeviceInteraction.HandleFinishedReadTransaction(Tinfo);
                    m_iReadTransactionCounter--;
                }
            }
            while (Tinfo != null);
        }
        /// <summary>
        /// Hands every finished write to HandleFinishedWriteTransaction. Writes are not counted.
        /// </summary>
        private void AcceptFinishedWriteTransactions()
        {
            CTransactionInfo Tinfo = null;
            do
            {
                Tinfo = m_DeviceInteraction.WriteScoreSets.GetFinishedTransaction();
                if (Tinfo != null)
                    m_DeviceInteraction.HandleFinishedWriteTransaction(Tinfo);
            }
            while (Tinfo != null);
        }

        /// <summary>
        /// Must run before Enqueue, SignalComputeThread or Stop, because it creates the wake-up
        /// event those calls use. The same device interaction object serves both as the parameter
        /// store and, after the cast, as the source of the consumer events.
        /// </summary>
        internal void StartComputeThread(DeviceDriver.AttributeComputation.CProducerConsumer AttributeComputation,
                                         CDeviceInteraction DeviceInteraction,
                                         CSetParameterValueQueue SetParameterValueQueue
            )
        {
            m_AttributeComputation = AttributeComputation;
            m_InstanceNo = m_AttributeComputation.GetInstanceNo();
            m_DeviceInteraction = DeviceInteraction;
            m_DeviceInteractionConsProd = (CProducerConsumer)DeviceInteraction;
            m_SetParameterValueQueue = SetParameterValueQueue;
            // start the thread
            MaintainComputeThread = eMaintainThread.noMaintain;
            hComputeThreadEvent = new AutoResetEvent(false);
            // numEvents gives one slot per event, and each index below it is filled from its enum
            // value, so the slot order follows the enum and not the order of these assignments.
            m_eventArray = new WaitHandle[(int)eventArrayIdx.numEvents];
            m_eventArray[(int)eventArrayIdx.evDefault] = hComputeThreadEvent;
            m_eventArray[(int)eventArrayIdx.evAddDelRequired] = m_DeviceInteractionConsProd.AddDelRequiredEvent;
            m_eventArray[(int)eventArrayIdx.evDestroy] = m_DeviceInteractionConsProd.DestroyEvent;
            m_eventArray[(int)eventArrayIdx.evDevParameterSetReadTimeStamp] = m_DeviceInteractionConsProd.DevParameterSetReadTimeStampEvent;
            m_eventArray[(int)eventArrayIdx.evDevParameterSetFlags] = m_DeviceInteractionConsProd.DevParameterSetFlagsEvent;
            m_eventArray[(int)eventArrayIdx.evDevParametetDelFlags] = m_DeviceInteractionConsProd.DevParameterDelFlagsEvent;
            m_eventArray[(int)eventArrayIdx.evDevParameterUpdate] = m_DeviceInteractionConsProd.DevParameterUpdateEvent;
            m_eventArray[(int)eventArrayIdx.evDevParameterValueUpdate] = m_DeviceInteractionConsProd.DevParameterValueUpdateEvent;
            hComputeThread = new Thread(new ThreadStart(ComputeThread));
            // Example name: instance 3 gives "DevDrvr[3].ParamValue".
            hComputeThread.Name = "DevDrvr[" + m_InstanceNo + "].ParamValue";
            hComputeThread.Start();
        }
        /// <summary>
        /// Sets the stop command, wakes the worker through evDefault and joins it. The worker
        /// returns the next time it handles evDefault. The fields are then cleared, so Signal,
        /// Suspend or Resume must not be called afterwards.
        /// </summary>
        internal void StopComputeThread()
        {
            MaintainComputeThread = eMaintainThread.StopThread;
            hComputeThreadEvent.Set();
            hComputeThread.Join();
            hComputeThread = null;
            hComputeThreadEvent = null;
            m_AttributeComputation = null;
            m_DeviceInteraction = null;
            m_DeviceInteractionConsProd = null;
        }

        /// <summary>
        /// Wakes the worker for a full pass of the evDefault stage and all consumers.
        /// </summary>
        internal void SignalComputeThread()
        {
            hComputeThreadEvent.Set();
        }
        /// <summary>
        /// Sets the suspend command, wakes the worker and blocks the caller, polling every 10 ms
        /// until the worker's ThreadState shows Suspended.
        /// </summary>
        internal void SuspendComputeThread()
        {
            MaintainComputeThread = eMaintainThread.SuspendThread;
            hComputeThreadEvent.Set();
            // the thread suspends itself
            int cnt = 0;
            while (hComputeThread.ThreadState != System.Threading.ThreadState.Suspended)
            {
                Thread.Sleep(10);
                ++cnt;
            }
        }
        internal void ResumeComputeThread()
        {
            // The command is cleared before the thread resumes, so the next evDefault pass does
            // not suspend it again.
            MaintainComputeThread = eMaintainThread.noMaintain;
            hComputeThread.Resume();
        }
        /// <summary>
        /// Tells whether the given thread is the worker started by StartComputeThread.
        /// </summary>
        internal bool IsMyThread(Thread thread)
        {
            return (thread == hComputeThread);
        }
    }


    /// <summary>
    /// realisation of a parameter value setter queue
    /// </summary>
    internal class CSetParameterValueQueue
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(CSetParameterValueQueue));

        // local data-types

        private struct tQueueElem
        {
            /// <summary>
            /// Parameter index, online/offline slot, raw value and optional callback of one pending
            /// edit, as passed to Enqueue.
            /// </summary>
            internal Types.eParamIdx param;
            internal eOnOfflineIdx idx;
            internal Object value;
            internal tSetValueCallBack callback;
        };

        /// <summary>
        /// Worker woken after every Enqueue.
        /// </summary>
        private CDI_ComputeThread m_DIComputeThread = null;
        /// <summary>
        /// Non-generic FIFO of tQueueElem entries. Every access goes through QueueMutex.
        /// </summary>
        private System.Collections.Queue theQueue;
        /// <summary>
        /// A Mutex belongs to the thread that acquired it, so each QueueUnlock must run on the
        /// thread that called QueueLock.
        /// </summary>
        private Mutex QueueMutex;

        // Constructors / Destructors
        private CSetParameterValueQueue() { }
        /// <summary>
        /// The private parameterless constructor leaves the only way in through this one, which
        /// ties the queue to a worker.
        /// </summary>
        internal CSetParameterValueQueue(CDI_ComputeThread CompThread)
        {
            theQueue = new System.Collections.Queue();
            QueueMutex = new Mutex();
            m_DIComputeThread = CompThread;
        }

        // methods
        internal void QueueLock()
        {
            QueueMutex.WaitOne();
        }
        internal void QueueUnlock()
        {
            QueueMutex.ReleaseMutex();
        }
        /// <summary>
        /// Appends one edit under the lock and then wakes the worker while still holding the lock.
        /// The assert requires param below PN.
        /// </summary>
        internal void Enqueue(Types.eParamIdx param, eOnOfflineIdx idx, Object value, tSetValueCallBack callback)
        {
            // Parameter ids must be below PN.
            CDeviceDriver.Assert(param < Types.eParamIdx.PN, "Parameter-ID out of range", log);
            this.QueueLock();
            CSetParameterValueQueue.tQueueElem elem = new CSetParameterValueQueue.tQueueElem();
            elem.param = param;
            elem.idx = idx;
            elem.value = value;
            elem.callback = callback;
            theQueue.Enqueue(elem);

            // signal the computation thread that there is something to do
            m_DIComputeThread.SignalComputeThread();
            QueueUnlock();
        }
        /// <summary>
        /// Copies the head element without removing it. The result is false on an empty queue, with
        /// the out values set to defaults. Peek and a later Dequeue take the lock separately, so
        /// they are two locked steps and not one.
        /// </summary>
        internal bool Peek(out Types.eParamIdx param, out eOnOfflineIdx idx, out Object value, out tSetValueCallBack callback)
        {
            this.QueueLock();
            int cnt = theQueue.Count;
            if (0 < cnt)
            {
                CSetParameterValueQueue.tQueueElem elem = (CSetParameterValueQueue.tQueueElem)theQueue.Peek();
                param = elem.param;
                idx = elem.idx;
                value = elem.value;
                callback = elem.callback;
            }
            else
            {
                param = 0;	// feels bad, but needed because Peek demands initialisation
                idx = 0;
                value = null;
                callback = null;
            }
            this.QueueUnlock();
            return (0 < cnt);
        }

        /// <summary>
        /// Removes and returns the head element. On an empty queue it returns false with default
        /// out values.
        /// </summary>
        internal bool Dequeue(out Types.eParamIdx param, out eOnOfflineIdx idx, out Object value, out tSetValueCallBack callback)
        {
            this.QueueLock();
            int cnt = theQueue.Count;
            if (0 < cnt)
            {
                CSetParameterValueQueue.tQueueElem elem = (CSetParameterValueQueue.tQueueElem)theQueue.Dequeue();
                param = elem.param;
                idx = elem.idx;
                value = elem.value;
                callback = elem.callback;
            }
            else
            {
                param = 0;	// feels bad, but needed because Peek demands initialisation
                idx = 0;
                value = null;
                callback = null;
            }
            this.QueueUnlock();
            return (0 < cnt);
        }

    }

    /// <summary>
    /// Holds one read request addressed by block index, index and subindex, which cannot change
    /// after construction. The result fields are filled in as the request completes.
    /// </summary>
    public class CGetODTransactionInfo
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(CGetODTransactionInfo));
        internal enum eTransactionResultStatus
        {
            eTRS_normal = 0,
            eTRS_error = 1,
            eTRS_cancelled = 2
        }

        /// <summary>
        /// Response bytes. They stay null until the request returns data.
        /// </summary>
        internal byte[] receivedData = null;
        /// <summary>
        /// Normal until the request ends with an error or is cancelled.
        /// </summary>
        internal eTransactionResultStatus status = eTransactionResultStatus.eTRS_normal;
        internal System.DateTime readTimeStamp = new System.DateTime();
        /// <summary>
        /// Text for an error status. It stays null otherwise.
        /// </summary>
        internal String ErrorMsg = null;
        internal uint BlockIndex
        {
            get { return _uiBlockIndex; }
        }
        internal uint Index
        {
            get { return _uiIndex; }
        }
        internal uint SubIndex
        {
            get { return _uiSubIndex; }
        }
        private readonly uint _uiBlockIndex;
        private readonly uint _uiIndex;
        private readonly uint _uiSubIndex;
        /// <summary>
        /// Asynchronous status object for this request. It starts as null.
        /// </summary>
        internal CSDKGetODAsyncStatus asyncStatus = null;

        internal CGetODTransactionInfo(uint blockindex, uint index, uint subindex)
        {
            _uiBlockIndex = blockindex;
            _uiIndex = index;
            _uiSubIndex = subindex;
        }

        /// <summary>
        /// Shallow copy: the clone shares receivedData and asyncStatus with the original, while the
        /// status, time stamp, message and indexes are copied by value.
        /// </summary>
        internal CGetODTransactionInfo Clone()
        {
            return (CGetODTransactionInfo)this.MemberwiseClone();
        }

        internal void FinishTransaction()
        {
        }
    }// class CGetODTransactionInfo
}
