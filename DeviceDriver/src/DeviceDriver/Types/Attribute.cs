using System;
using Types;

namespace DeviceDriver.Types
{

    internal partial struct tAttribute_var
    {
        // Observer[Offline] : TAttributeObserver method of Offline
        // Observer[Online]  : TAttributeObserver method of Online
        // If Observer is at a index of an array then the method is not null.
        private tObserverCallBack[] Observer;

        // flags &i = flags[i]
        // i = Offline
        // i = Online
        private tAttributeFlags[] flags;

        // NumAvailableRequired &i = NumAvailableRequired[i]
        // i = Offline
        // i = Online
        private short[] NumAvailableRequired;

        // value[Offline] : IAttributeValueBase object with the Offline value of Attribute
        // value[Online]  : IAttributeValueBase object with the Online value of Attribute
        private IAttributeValueBase[] value;

        /// <summary>
        /// Calculate the byte sizes of one object of the structure
        /// The shared sizes of index and handles are not counted.
        /// The sizes of class objects are counted including: ClassHeader + FieldPointer (total 16 bytes)
        /// Shared objects (and references to them) are added by ad resource of the global struct.
        ///
        /// Do not include the num of elements before dynamically sized arrays.
        /// The sizes of value references wont be summarized by that function.
        /// The sizes of RequiredCount references (because they only have a non counted max size).
        /// </summary>
        internal int getSizeNetto()
        {
            // Fixed terms are the 16-byte object header per array plus assumed field sizes. Each
            // array adds its length times the element size, with 4 bytes per reference. With
            // two-element arrays the total is 16+8+12+8+12+4+16+8 = 84.
            return 16 + Observer.Length * 4 + 12 + flags.Length * 4 + 12 +
                NumAvailableRequired.Length * 2 + 16 + value.Length * 4;
        }

        internal void InitObserver()
        {
            // Index 0 is Offline and index 1 is Online, as given by eOnOfflineIdx. A null slot
            // means no observer is registered, so InformObservers skips it.
            Observer = new tObserverCallBack[(int)eOnOfflineIdx.numStati];    // Offline, Online
        }

        /// <summary>
        /// Calls the registered observer delegate for one side, then clears both change flags. The
        /// flags are cleared even when no observer is set, so a later call does not report the same
        /// change again.
        /// </summary>
        internal void InformObservers(eOnOfflineIdx idx, eAttributeIdx myattridx,
                                      DeviceInteraction.CDeviceInteraction DevInteraction)
        {
            // Parameter flags are only fetched for value attributes. Computed attributes pass
            // zero.
            tParamFlags paramflags = 0;
            if (CAttributeIdx.IsValueAttrIdx(myattridx))
            {
                var prmidx = CAttributeIdx.ValueAttrIdx2ParamIdx(myattridx);
                paramflags = DevInteraction.DevParameterGetFlags(prmidx);
            }
            // If callback methode was set for (IValueObserver type) parameter
            if (Observer[(int)idx] != null)
            {
                // The flags are passed before DelFlags runs, so the observer still sees
                // OfflineChanged and OnlineChanged for this change.
                Observer[(int)idx](value[(int)idx], flags[(int)idx], paramflags,
                    (int)myattridx, idx);
            }

            //Reset TFlags
            DelFlags(idx, tAttributeFlags.IsOfflineChanged | tAttributeFlags.IsOnlineChanged);
        }

        /// <summary>
        /// Informs only the given callback and leaves the stored flags untouched. It is used when
        /// one observer needs the current state without the others being notified.
        /// </summary>
        internal void InformOneObserver(tObserverCallBack callback, eOnOfflineIdx idx, eAttributeIdx myattridx,
                                        DeviceInteraction.CDeviceInteraction DevInteraction)
        {
            tParamFlags paramflags = 0;
            if (CAttributeIdx.IsValueAttrIdx(myattridx))
            {
                var prmidx = CAttributeIdx.ValueAttrIdx2ParamIdx(myattridx);
                paramflags = DevInteraction.DevParameterGetFlags(prmidx);
            }
            // If callback methode was set for (IValueObserver type) parameter
            if (callback != null)
            {
                // Set Calling Parameter
                var observeaccidx = flags[(int)idx] | tAttributeFlags.IsOnlineChanged | tAttributeFlags.IsOfflineChanged;

                // Both change bits are forced on in the passed flags so that the single observer
                // treats the value as new. The stored flags stay as they are.
                callback(value[(int)idx], observeaccidx, paramflags,
                    (int)myattridx, idx);
            }
        }

        internal int CountObserver(eOnOfflineIdx idx)
        {
            // A multicast delegate may hold several subscribers. The count is the number of
            // entries in its invocation list, or 0 when the slot is null.
            return Observer[(int)idx] != null ? Observer[(int)idx].GetInvocationList().Length : 0;
        }

        internal tAttributeFlags GetFlags(eOnOfflineIdx idx)
        {
            return flags[(int)idx];
        }

        internal void InitFlags()
        {
            // Both sides start with no flags set.
            flags = new tAttributeFlags[(int)eOnOfflineIdx.numStati]; 	// Offline, Online
            flags[(int)eOnOfflineIdx.Offline] = tAttributeFlags.None;
            flags[(int)eOnOfflineIdx.Online] = tAttributeFlags.None;
        }

        internal void InitNumAvailableRequired()
        {
            // The counts start at zero on both sides.
            NumAvailableRequired = new short[(int)eOnOfflineIdx.numStati]; 	// Offline, Online
            NumAvailableRequired[(int)eOnOfflineIdx.Offline] = 0;
            NumAvailableRequired[(int)eOnOfflineIdx.Online] = 0;
        }

        internal short GetNumAvailableRequired(eOnOfflineIdx idx)
        {
            return NumAvailableRequired[(int)idx];
        }

        internal void InitValue()
        {
            // The array is created with the element type CAttributeValueBase. Storing an
            // IAttributeValueBase that is not a CAttributeValueBase through InitValue would throw
            // ArrayTypeMismatchException.
            value = new CAttributeValueBase[(int)eOnOfflineIdx.numStati]; 		// Offline, Online
        }

        internal void InitValue(eOnOfflineIdx idx, IAttributeValueBase v)
        {
            value[(int)idx] = v;
        }

        internal IAttributeValueBase GetValue(eOnOfflineIdx idx)
        {
            return value[(int)idx];
        }

        internal void SetValue(eOnOfflineIdx idx, CAttributeValueBase attrValue)
        {
            value[(int)idx] = attrValue;
        }
    }

    internal partial class tAttribute_const
    {
        internal readonly CAttributeValueBase initvalue;
        internal readonly tRequiredForComputeSet RequiredForCompute;
        internal readonly tStartCompute StartCompute;

        /// <summary>
        /// Calculate the byte sizes of one object of the structure
        /// The shared sizes of index and handles are not counted.
        /// The sizes of class objects are counted including: ClassHeader + FieldPointer (total 16 bytes)
        /// Shared objects (and references to them) are added by ad resource of the global struct.
        ///
        /// Do not include the num of elements before dynamically sized arrays.
        ///
        /// Exception:
        /// Arrays which depends directly on the parent object can be include of there other size calculation.
        /// Like a array which is indexed by a std::vector index number of the parent
        /// </summary>
        internal unsafe int getSizeNetto()
        {
            // The two 4-byte terms are counted for the reference fields; the struct size is added
            // by sizeof.
            return 4 + sizeof(tRequiredForComputeSet) + 4;
        }
    }
}
