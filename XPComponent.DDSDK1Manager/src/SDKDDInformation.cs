using CWGenericBase;
using DeviceDriverAccess;
using SDKTYPELIBLib;

namespace XPComponent.DDSDK1Manager
{
    /// <summary>
    /// Information about the device type and the DTM instance that modules ask for: the data path of
    /// the device type (its DT folder) and the id of the DTM instance.
    /// </summary>
    public class SDKDDInformation : ISDKDDInformation, ISDKDDInformation2
    {
        private CWBaseDTM _DTMModule = null;
        private CWDDBusinessObject _BOModule = null;
        private IDeviceDriver _DDCDeviceDriver = null;

        internal void InitializeComponents(CWBaseDTM DTMModule, CWDDBusinessObject BOModule, IDeviceDriver pDeviceDriver)
        {
            _DTMModule = DTMModule;
            _BOModule = BOModule;
            _DDCDeviceDriver = pDeviceDriver;
        }

        internal void ReleaseComponents()
        {
            _DTMModule = null;
            _BOModule = null;
            _DDCDeviceDriver = null;
        }

        /// <summary>the folder of the device type (the DT folder holding the device driver)</summary>
        public string DataPath
        {
            get { return _DTMModule.DtmDataPath; }
        }

        public string DtmInstanceID
        {
            get { return _DTMModule.InstanceId; }
        }
    }
}
