// Stands in for: the CWGenericBase DD DTM classes beside the project's DDDeviceDTM that the SDK
// manager and the online documentation tell apart: a device DTM without online data and a gateway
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
