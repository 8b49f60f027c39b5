/*
 * Keeps cached observers of device-driver objects and their standard attributes, and turns the
 * driver's observation callbacks into plain .NET values for module callbacks. SDKObserverManager
 * maps each object to one SDKObjectObserver. That observer creates one SDKAttributeObserver per
 * attribute kind on first request, after resolving the driver's attribute id. An attribute
 * observer starts observing in the driver when its first callback is enabled and stops when the
 * last one is disabled; callbacks always run outside the locks. Initialize must come before
 * GetObjectObserver can return anything, and after Release that method returns null because the
 * driver reference is cleared. Release passes down the chain and stops every running observation.
 */
using System;
using System.Collections.Generic;
using CWGenericBase;
using DeviceDriverAccess;
using SDKTYPELIBLib;

namespace XPComponent.DDSDK1Manager
{
    /// <summary>
    /// Observers of DD objects for the modules: one object observer per object id (TLO and data set),
    /// one attribute observer per standard attribute (value, valid values). An attribute observer
    /// observes the attribute in the device driver (ISimpleObserve) while at least one of its
    /// attached callbacks is enabled, and hands each valid value to the enabled callbacks.
    /// </summary>
    internal class SDKObserverManager
    {
        /// <summary>
        /// Keyed by access mode and object id, so the same object observed online and offline gets
        /// two separate observers. The dictionary itself is the lock object for every access.
        /// </summary>
        private readonly Dictionary<string, SDKObjectObserver> _ObjectObservers = new Dictionary<string, SDKObjectObserver>();
        private CWBaseDTM _DTMModule = null;
        private IDeviceDriver _DDCDeviceDriver = null;
        private DDSDKManager _SDKManager = null;

        internal void Initialize(CWBaseDTM DTMModule, IDeviceDriver pDeviceDriver, DDSDKManager SDKManager)
        {
            _DTMModule = DTMModule;
            _DDCDeviceDriver = pDeviceDriver;
            _SDKManager = SDKManager;
        }

        /// <summary>Stops every observation in the driver.</summary>
        internal void Release()
        {
            lock (_ObjectObservers)
            {
                foreach (SDKObjectObserver objectObserver in _ObjectObservers.Values)
                    objectObserver.Release();
                _ObjectObservers.Clear();
            }
            _DDCDeviceDriver = null;
        }

        internal ISDKObjectObserver GetObjectObserver(ISDKDDObjectID pDDObject)
        {
            if (pDDObject == null || _DDCDeviceDriver == null)
                return null;
            // The enum's name and the id make the key, for example "enumSDKAccessOnline:12" for
            // object 12 with online access.
            string key = pDDObject.AccessMode + ":" + pDDObject.ID;
            lock (_ObjectObservers)
            {
                SDKObjectObserver objectObserver;
                if (!_ObjectObservers.TryGetValue(key, out objectObserver))
                {
                    // The observer keeps the driver it was created with; calling Initialize again
                    // with another driver does not affect observers already cached.
                    objectObserver = new SDKObjectObserver(_DDCDeviceDriver, pDDObject);
                    _ObjectObservers[key] = objectObserver;
                }
                return objectObserver;
            }
        }

        /// <summary>Online access observes the device's values, any other the stored (offline) ones.</summary>
        internal static Types.eOnOfflineIdx Convert(enumSDKAccessType accessMode)
        {
            return accessMode == enumSDKAccessType.enumSDKAccessOnline ? Types.eOnOfflineIdx.Online : Types.eOnOfflineIdx.Offline;
        }
    }

    /// <summary>The observers of one DD object.</summary>
    internal class SDKObjectObserver : ISDKObjectObserver
    {
        private readonly IDeviceDriver _DDCDeviceDriver;
        private readonly ISDKDDObjectID _ObjectID;
        /// <summary>
        /// Filled on first request for a kind. A kind the object lacks is not cached, so each later
        /// request for it asks the driver again and again gets null.
        /// </summary>
        private readonly Dictionary<enumSDKStdAttributeObserver, SDKAttributeObserver> _Observers = new Dictionary<enumSDKStdAttributeObserver, SDKAttributeObserver>();

        internal SDKObjectObserver(IDeviceDriver pDeviceDriver, ISDKDDObjectID pObjectID)
        {
            _DDCDeviceDriver = pDeviceDriver;
            _ObjectID = pObjectID;
        }

        /// <summary>
        /// The observer of the object's value or of its valid values (its enumeration); null when
        /// the object has no such attribute.
        /// </summary>
        public ISDKObserver GetStdAttributeObserver(enumSDKStdAttributeObserver enAttribute)
        {
            lock (_Observers)
            {
                SDKAttributeObserver observer;
                if (_Observers.TryGetValue(enAttribute, out observer))
                    return observer;
                // Every kind other than valid values observes the value attribute.
                short attribute = enAttribute == enumSDKStdAttributeObserver.memoStdAttributeObserverValidValues
                    ? Types.eTLOAttributeIdx.attr_Variable_enums
                    : Types.eTLOAttributeIdx.attr_Variable_value;
                // The object id is passed as a short together with the attribute index, and the
                // driver answers with the id of that attribute of the TLO.
                int attr = _DDCDeviceDriver.GetTLOAttributeId((short)_ObjectID.ID, attribute);
                if (attr == -1) // the driver's eAttributeIdx.noAttribute
                    return null;
                // The access mode of the object decides whether the driver is asked for online or
                // offline values.
                observer = new SDKAttributeObserver(_DDCDeviceDriver, attr, SDKObserverManager.Convert(_ObjectID.AccessMode), enAttribute);
                _Observers[enAttribute] = observer;
                return observer;
            }
        }

        internal void Release()
        {
            lock (_Observers)
            {
                foreach (SDKAttributeObserver observer in _Observers.Values)
                    observer.Release();
                _Observers.Clear();
            }
        }
    }

    /// <summary>
    /// The observer of one attribute. A value goes to the callbacks as its .NET value (a number as
    /// its own type, a text as string); valid values go as string[] of "value:label".
    /// </summary>
    internal class SDKAttributeObserver : ISDKObserver
    {
        /// <summary>
        /// One attached callback. hObserver is the caller's own id and is passed back on every
        /// Update, so one callback object can serve several observers.
        /// </summary>
        private class Entry
        {
            internal int hObserver;
            internal ISDKObserverCallback Callback;
            internal bool Enabled;
        }

        private readonly object _lock = new object();
        private readonly IDeviceDriver _DDCDeviceDriver;
        private readonly int _Attr;
        private readonly Types.eOnOfflineIdx _OnOffline;
        private readonly enumSDKStdAttributeObserver _Kind;
        private readonly Types.tObserverCallBack _DriverCallback;
        private readonly Dictionary<int, Entry> _Entries = new Dictionary<int, Entry>();
        /// <summary>
        /// Handles start at 1 and only increase, so 0 is never issued and a detached handle is not
        /// handed out again.
        /// </summary>
        private int _NextHandle = 1;
        /// <summary>
        /// True from the StartObserve made by the first Enable until the StopObserve made when no
        /// entry is enabled any more, or until Release.
        /// </summary>
        private bool _bObserving = false;
        /// <summary>
        /// The latest valid value. A callback enabled while observation is already running gets it
        /// at once instead of waiting for the next change; it is cleared when observation stops.
        /// </summary>
        private object _LastValue = null;

        internal SDKAttributeObserver(IDeviceDriver pDeviceDriver, int attr, Types.eOnOfflineIdx onOffline, enumSDKStdAttributeObserver kind)
        {
            _DDCDeviceDriver = pDeviceDriver;
            _Attr = attr;
            _OnOffline = onOffline;
            _Kind = kind;
            // Created once and kept, so the same delegate instance is passed to StartObserve and
            // to StopObserve.
            _DriverCallback = new Types.tObserverCallBack(OnDriverUpdate);
        }

        public int Attach(int hObserver, ISDKObserverCallback pCallback)
        {
            lock (_lock)
            {
                // Attaching does not enable: the callback gets nothing until Enable is called with
                // the returned handle.
                int handle = _NextHandle++;
                _Entries[handle] = new Entry { hObserver = hObserver, Callback = pCallback };
                return handle;
            }
        }

        public void Detach(int handle)
        {
            // Disabling first lets removal of the last enabled entry stop the driver observation;
            // an unknown handle does nothing in either step.
            Disable(handle);
            lock (_lock)
                _Entries.Remove(handle);
        }

        /// <summary>
        /// The callback gets values from now on, the current one first (when it is valid).
        /// </summary>
        public void Enable(int handle)
        {
            Entry entry;
            bool bStart = false;
            object value;
            lock (_lock)
            {
                // An unknown handle or one already enabled returns here, so a repeated Enable does
                // not send the current value a second time.
                if (!_Entries.TryGetValue(handle, out entry) || entry.Enabled)
                    return;
                entry.Enabled = true;
                if (!_bObserving)
                {
                    _bObserving = true;
                    // Only the call that switches _bObserving on starts the driver observation,
                    // and it does so outside the lock. A concurrent Enable that finds observation
                    // already switched on reads _LastValue, which may still be null, and then gets
                    // its first value from the next driver update.
                    bStart = true;
                }
                value = _LastValue;
            }
            if (bStart)
            {
                Types.tAttributeFlags attrFlags;
                Types.tParamFlags paramFlags;
                Types.IAttributeValueBase current = ((ISimpleObserve)_DDCDeviceDriver).StartObserve(_Attr, _OnOffline, _DriverCallback, out attrFlags, out paramFlags);
                // The value StartObserve returns is the current one; if it is not valid, ToValue
                // gives null and this callback gets nothing now.
                value = ToValue(current, attrFlags);
                if (value != null)
                    lock (_lock)
                        _LastValue = value;
            }
            if (value != null)
                entry.Callback.Update(entry.hObserver, value);
        }

        public void Disable(int handle)
        {
            bool bStop = false;
            lock (_lock)
            {
                Entry entry;
                if (!_Entries.TryGetValue(handle, out entry) || !entry.Enabled)
                    return;
                entry.Enabled = false;
                // Observation stops only when the last enabled entry is disabled. For example,
                // with two entries enabled, disabling one keeps observing, and disabling the
                // second stops it and clears _LastValue.
                bStop = _bObserving && !AnyEnabled();
                if (bStop)
                {
                    _bObserving = false;
                    _LastValue = null;
                }
            }
            if (bStop)
                ((ISimpleObserve)_DDCDeviceDriver).StopObserve(_Attr, _OnOffline, _DriverCallback);
        }

        internal void Release()
        {
            bool bStop;
            lock (_lock)
            {
                // Entries are dropped without any call to their callbacks; their handles count as
                // unknown from now on.
                bStop = _bObserving;
                _bObserving = false;
                _Entries.Clear();
            }
            if (bStop)
                ((ISimpleObserve)_DDCDeviceDriver).StopObserve(_Attr, _OnOffline, _DriverCallback);
        }

        /// <summary>
        /// Callers hold _lock.
        /// </summary>
        private bool AnyEnabled()
        {
            foreach (Entry entry in _Entries.Values)
                if (entry.Enabled)
                    return true;
            return false;
        }

        private void OnDriverUpdate(Types.IAttributeValueBase value, Types.tAttributeFlags enAttrflags, Types.tParamFlags enParamflags, int Attr, Types.eOnOfflineIdx enStatus)
        {
            // Converted before taking the lock. An invalid update is dropped and leaves the
            // previous _LastValue in place.
            object newValue = ToValue(value, enAttrflags);
            if (newValue == null)
                return;
            List<Entry> enabled = new List<Entry>();
            lock (_lock)
            {
                // An update that arrives after observation has stopped is dropped.
                if (!_bObserving)
                    return;
                _LastValue = newValue;
                // The enabled entries are copied under the lock and called outside it, so
                // attaching, detaching or disabling during a callback does not change the list
                // being walked.
                foreach (Entry entry in _Entries.Values)
                    if (entry.Enabled)
                        enabled.Add(entry);
            }
            foreach (Entry entry in enabled)
                entry.Callback.Update(entry.hObserver, newValue);
        }

        /// <summary>The value for the modules; null while the driver has no valid value.</summary>
        private object ToValue(Types.IAttributeValueBase value, Types.tAttributeFlags attrFlags)
        {
            // A missing value, or one without the IsValid flag, gives null, and callers then pass
            // nothing to the callbacks.
            if (value == null || (attrFlags & Types.tAttributeFlags.IsValid) == 0)
                return null;
            if (_Kind == enumSDKStdAttributeObserver.memoStdAttributeObserverValidValues)
            {
                Types.IAttrValueEnumList enums = value as Types.IAttrValueEnumList;
                if (enums == null)
                    return null;
                // One string per item, for example "0:Off" and "1:On" for an enumeration with
                // values 0 and 1.
                string[] items = new string[enums.GetItemCount()];
                for (ushort i = 0; i < items.Length; i++)
                    items[i] = enums.GetItem_Value(i) + ":" + Label(enums.GetItem_Label(i));
                return items;
            }
            Types.IAttrValueSingleValueBase single = value as Types.IAttrValueSingleValueBase;
            if (single == null)
                return null;
            object native = single.GetValueAnyType();
            // The typed value is preferred; the text form is used only when GetValueAnyType gives
            // null.
            return native ?? single.GetValueString();
        }

        /// <summary>The text of a label attribute of the driver.</summary>
        private string Label(int labelAttr)
        {
            Types.tAttributeFlags attrFlags;
            Types.tParamFlags paramFlags;
            Types.IAttrValueSingleValueBase label = ((ISimpleObserve)_DDCDeviceDriver).TriggerObserve(labelAttr, _OnOffline, out attrFlags, out paramFlags) as Types.IAttrValueSingleValueBase;
            // When the label is not a single value, the attribute id itself is used as the text,
            // giving for example "3:517" for label attribute 517.
            return label != null ? label.GetValueString() : labelAttr.ToString();
        }
    }
}
