using System;
using System.Collections.Generic;
using DDFDTFrameWork;
using DeviceDriverAccess;
using FFH1;

namespace Tests
{
    // Shared set-up of the tests that run through the DTM: DDFDTFrameWorkMain as the start joins it,
    // with a new instance of its device type and the FF H1 channel to the device stand-in. Error
    // messages of the DTM are kept; Value reads a DD variable's value attribute from the driver.
    public class DtmFixture : IDisposable
    {
        public const string DeviceType = "LX3400";
        public readonly DDFDTFrameWorkMain Dtm = new DDFDTFrameWorkMain();
        public readonly List<string> Messages = new List<string>();
        // The device stand-in on the channel: tests read what the DTM wrote to it.
        public readonly FFH1Device Device = new FFH1Device();

        public DtmFixture()
        {
            Dtm.Events.ErrorMessage += m => { lock (Messages) Messages.Add(m); };
            Dtm.GetInformation();
            Dtm.InitNew(DeviceType);
            Dtm.SetCommunication(Device);
        }

        // Behind the licence check: the steps the framework takes once a licence is granted (the
        // licence client refuses, so only a test starts here).
        public bool OnlineBehindLicenceCheck()
        {
            var setState = typeof(CWGenericBase.CWBaseDTM).GetMethod("SetState",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            setState.Invoke(Dtm, new object[] { CodeWrights.BaseDefinitions.FDT_STATE.FDT_STATE_OFFLINE_OPEN });
            if (!Dtm.CommModule.Validate())
                return false;
            setState.Invoke(Dtm, new object[] { CodeWrights.BaseDefinitions.FDT_STATE.FDT_STATE_ONLINE });
            return true;
        }

        public IDeviceDriver Driver { get { return Dtm.DeviceDriver; } }

        public int ValueAttribute(string strVariable)
        {
            return Driver.GetTLOAttributeId(Driver.GetTLOId(strVariable), Types.eTLOAttributeIdx.attr_Variable_value);
        }

        public string Value(string strVariable, Types.eOnOfflineIdx idx)
        {
            Types.tAttributeFlags attrFlags;
            Types.tParamFlags paramFlags;
            return ((Types.IAttrValueSingleValueBase)((ISimpleObserve)Driver).TriggerObserve(
                ValueAttribute(strVariable), idx, out attrFlags, out paramFlags)).GetValueString();
        }

        public void Dispose()
        {
            Dtm.Release();
        }
    }
}
