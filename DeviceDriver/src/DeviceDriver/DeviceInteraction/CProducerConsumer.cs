/*
 * Turns parameter-changing calls from any thread into records on per-kind queues and lets one
 * consuming thread replay them against the base device interaction. Each request kind has a
 * producer method that hides the base method, a queue, an auto-reset event that the consumer waits
 * on, and a Consume_ method that drains that queue. Produce and Consume share the lock on the
 * queue's SyncRoot. A shared pending counter rises on every enqueue and falls only after the base
 * call has returned, so IsThreadEmpty reports true only once all queued work is done. Order is
 * kept within one queue; across queues it depends on the order in which the Consume_ methods are
 * called.
 */
using System;
using System.Collections;
using System.Threading;
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.DeviceInteraction
{
    /// <summary>
    /// Refresh modes of the device interaction (RefreshMode): in the default mode values over their
    /// refresh time are read again.
    /// </summary>
    internal enum eRefreshModeType
    {
        REFRESH_MODE_DEFAULT = 0
    }

    /// <summary>
    /// The device interaction as the other threads see it: the calls that change the parameters are
    /// queued and replayed against the base class on the compute thread of the device interaction,
    /// in arrival order. Each request kind has its queue (locked on its SyncRoot) and the event that
    /// wakes the compute thread.
    /// </summary>
    public class CProducerConsumer : CDeviceInteraction
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(CProducerConsumer));

        // requests queued and not yet handled
        private int m_Pending = 0;

        /// <summary>
        /// The record is the boxed argument list; each Consume_ method reads it back by position,
        /// so the order of arguments here must match the casts there.
        /// </summary>
        private void Produce(Queue queue, AutoResetEvent ev, params object[] record)
        {
            lock (queue.SyncRoot)
            {
                // Counting before the enqueue means IsThreadEmpty can never see zero while a
                // record sits in a queue.
                Interlocked.Increment(ref m_Pending);
                queue.Enqueue(record);
            }
            // Set comes after the record is queued: if it came first, the consumer could use up
            // the auto-reset signal, find the queue empty and go back to waiting with the record
            // left behind. Several Produce calls before the consumer wakes leave a single signal,
            // which is enough because each Consume_ loop drains the whole queue.
            ev.Set();
        }

        /// <summary>
        /// Returns null when the queue is empty, which is what ends the draining loops.
        /// </summary>
        private object[] Consume(Queue queue)
        {
            lock (queue.SyncRoot)
                return (queue.Count > 0) ? (object[])queue.Dequeue() : null;
        }

        /// <summary>
        /// True when every queued request has been handled.
        /// </summary>
        internal bool IsThreadEmpty { get { return m_Pending == 0; } }

        //===== add/del required =====
        internal AutoResetEvent AddDelRequiredEvent { get { return m_AddDelRequiredEvent; } }
        /// <summary>
        /// The auto-reset event clears itself after releasing one wait, so one wake-up must be
        /// followed by a full drain of the queue.
        /// </summary>
        private AutoResetEvent m_AddDelRequiredEvent = new AutoResetEvent(false);
        private Queue m_AddDelRequiredQueue = new Queue();
        /// <summary>
        /// Because these methods are declared with new rather than overriding, a call made through
        /// a CDeviceInteraction reference reaches the base method directly and skips the queue.
        /// </summary>
        internal new void AddRequired(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            // Adds and deletes share one queue with a leading true/false flag, so an add followed
            // by a delete of the same parameter replays in that order.
            Produce(m_AddDelRequiredQueue, m_AddDelRequiredEvent, true, param, OnOffl);
        }
        internal new void DelRequired(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            Produce(m_AddDelRequiredQueue, m_AddDelRequiredEvent, false, param, OnOffl);
        }
        internal void Consume_AddDelRequired()
        {
            object[] r;
            // Keeps taking records until Consume returns null, including records added by other
            // threads while the loop runs.
            while ((r = Consume(m_AddDelRequiredQueue)) != null)
            {
                if ((bool)r[0])
                    base.AddRequired((eParamIdx)r[1], (eOnOfflineIdx)r[2]);
                else
                    base.DelRequired((eParamIdx)r[1], (eOnOfflineIdx)r[2]);
                // Decremented only after the base call returns, so IsThreadEmpty stays false while
                // the request is still being applied.
                Interlocked.Decrement(ref m_Pending);
            }
        }

        //===== destroy =====
        internal AutoResetEvent DestroyEvent { get { return m_DestroyEvent; } }
        private AutoResetEvent m_DestroyEvent = new AutoResetEvent(false);
        private Queue m_DestroyQueue = new Queue();
        internal new void Destroy(eParamIdx param, eOnOfflineIdx OnOffl)
        {
            Produce(m_DestroyQueue, m_DestroyEvent, param, OnOffl);
        }
        internal void Consume_Destroy()
        {
            object[] r;
            while ((r = Consume(m_DestroyQueue)) != null)
            {
                // r[0] is the parameter and r[1] the online/offline index, in the order Destroy
                // packed them.
                base.Destroy((eParamIdx)r[0], (eOnOfflineIdx)r[1]);
                Interlocked.Decrement(ref m_Pending);
            }
        }

        //===== read time stamp =====
        internal AutoResetEvent DevParameterSetReadTimeStampEvent { get { return m_DevParameterSetReadTimeStampEvent; } }
        private AutoResetEvent m_DevParameterSetReadTimeStampEvent = new AutoResetEvent(false);
        private Queue m_DevParameterSetReadTimeStampQueue = new Queue();
        internal new void DevParameterSetReadTimeStamp(eParamIdx param, DateTime readTimeStamp)
        {
            Produce(m_DevParameterSetReadTimeStampQueue, m_DevParameterSetReadTimeStampEvent, param, readTimeStamp);
        }
        internal void Consume_DevParameterSetReadTimeStamp()
        {
            object[] r;
            while ((r = Consume(m_DevParameterSetReadTimeStampQueue)) != null)
            {
                base.DevParameterSetReadTimeStamp((eParamIdx)r[0], (DateTime)r[1]);
                Interlocked.Decrement(ref m_Pending);
            }
        }

        //===== flags =====
        internal AutoResetEvent DevParameterSetFlagsEvent { get { return m_DevParameterSetFlagsEvent; } }
        private AutoResetEvent m_DevParameterSetFlagsEvent = new AutoResetEvent(false);
        private Queue m_DevParameterSetFlagsQueue = new Queue();
        internal new void DevParameterSetFlags(eParamIdx param, tParamFlags flags)
        {
            Produce(m_DevParameterSetFlagsQueue, m_DevParameterSetFlagsEvent, param, flags);
        }
        internal void Consume_DevParameterSetFlags()
        {
            object[] r;
            while ((r = Consume(m_DevParameterSetFlagsQueue)) != null)
            {
                base.DevParameterSetFlags((eParamIdx)r[0], (tParamFlags)r[1]);
                Interlocked.Decrement(ref m_Pending);
            }
        }

        internal AutoResetEvent DevParameterDelFlagsEvent { get { return m_DevParameterDelFlagsEvent; } }
        /// <summary>
        /// Setting and deleting flags use separate queues, so a set and a delete for the same
        /// parameter are not ordered against each other by this class.
        /// </summary>
        private AutoResetEvent m_DevParameterDelFlagsEvent = new AutoResetEvent(false);
        private Queue m_DevParameterDelFlagsQueue = new Queue();
        internal new void DevParameterDelFlags(eParamIdx param, tParamFlags flags)
        {
            Produce(m_DevParameterDelFlagsQueue, m_DevParameterDelFlagsEvent, param, flags);
        }
        internal void Consume_DevParameterDelFlags()
        {
            object[] r;
            while ((r = Consume(m_DevParameterDelFlagsQueue)) != null)
            {
                base.DevParameterDelFlags((eParamIdx)r[0], (tParamFlags)r[1]);
                Interlocked.Decrement(ref m_Pending);
            }
        }

        //===== updates towards the attribute computation =====
        internal AutoResetEvent DevParameterUpdateEvent { get { return m_DevParameterUpdateEvent; } }
        private AutoResetEvent m_DevParameterUpdateEvent = new AutoResetEvent(false);
        private Queue m_DevParameterUpdateQueue = new Queue();
        internal new void DevParameterUpdate(eParamIdx param, eOnOfflineIdx idx)
        {
            Produce(m_DevParameterUpdateQueue, m_DevParameterUpdateEvent, param, idx);
        }
        internal void Consume_DevParameterUpdate()
        {
            object[] r;
            while ((r = Consume(m_DevParameterUpdateQueue)) != null)
            {
                base.DevParameterUpdate((eParamIdx)r[0], (eOnOfflineIdx)r[1]);
                Interlocked.Decrement(ref m_Pending);
            }
        }

        internal AutoResetEvent DevParameterValueUpdateEvent { get { return m_DevParameterValueUpdateEvent; } }
        /// <summary>
        /// The value update has its own queue and event apart from DevParameterUpdate, so the two
        /// kinds of update are drained independently.
        /// </summary>
        private AutoResetEvent m_DevParameterValueUpdateEvent = new AutoResetEvent(false);
        private Queue m_DevParameterValueUpdateQueue = new Queue();
        internal new void DevParameterValueUpdate(eParamIdx param, eOnOfflineIdx idx)
        {
            Produce(m_DevParameterValueUpdateQueue, m_DevParameterValueUpdateEvent, param, idx);
        }
        internal void Consume_DevParameterValueUpdate()
        {
            object[] r;
            while ((r = Consume(m_DevParameterValueUpdateQueue)) != null)
            {
                base.DevParameterValueUpdate((eParamIdx)r[0], (eOnOfflineIdx)r[1]);
                Interlocked.Decrement(ref m_Pending);
            }
        }
    }
}
