// Stands in for: the CWGenericBase DD DTM classes beside 009's DDDeviceDTM that the SDK manager (024)
// and the online documentation (018) tell apart: a device DTM without online data and a gateway
// DTM, each holding the device driver it wraps.
using DeviceDriverAccess;

namespace CWGenericBase
{
    public abstract class DDDeviceDTMWithoutOnlineDataDTM : CWDeviceDTM
    {
        public IDeviceDriver DeviceDriver { get; protected set; }
    }

    public abstract class DDGatewayDTM : CWBaseDTM
    {
        public IDeviceDriver DeviceDriver { get; protected set; }
    }
}
