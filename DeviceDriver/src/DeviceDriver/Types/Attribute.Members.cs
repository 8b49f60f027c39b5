/*
 * Keeps the per-attribute state for one side at a time: each tAttribute_var method touches only
 * the slot that its eOnOfflineIdx selects, adding or removing observers, setting or clearing flag
 * bits, or counting how often the attribute is required. The tAttribute_const constructor stores
 * the initial value, the compute function and the RequiredForCompute range.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
    internal partial struct tAttribute_var
    {
        internal void AddObserver(eOnOfflineIdx idx, tObserverCallBack observer)
        {
            Observer[(int)idx] += observer;
        }

        internal void DelObserver(eOnOfflineIdx idx, tObserverCallBack observer)
        {
            Observer[(int)idx] -= observer;
        }

        internal void SetFlags(eOnOfflineIdx idx, tAttributeFlags f)
        {
            flags[(int)idx] |= f;
        }

        internal void DelFlags(eOnOfflineIdx idx, tAttributeFlags f)
        {
            // Clears only the bits of f for that side; all other flags stay as they were.
            flags[(int)idx] &= ~f;
        }

        internal void IncNumAvailableRequired(eOnOfflineIdx idx)
        {
            NumAvailableRequired[(int)idx]++;
        }

        internal void DecNumAvailableRequired(eOnOfflineIdx idx)
        {
            // The count stops at zero, so an unmatched decrement leaves it at 0 rather than going
            // negative.
            if (NumAvailableRequired[(int)idx] > 0)
                NumAvailableRequired[(int)idx]--;
        }
    }

    internal partial class tAttribute_const
    {
        internal tAttribute_const(CAttributeValueBase initvalue, tStartCompute StartCompute, short requiredLow, short requiredHigh)
        {
            this.initvalue = initvalue;
            this.StartCompute = StartCompute;
            this.RequiredForCompute = new tRequiredForComputeSet(requiredLow, requiredHigh);
        }
    }
}
