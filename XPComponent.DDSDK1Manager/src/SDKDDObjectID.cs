using SDKTYPELIBLib;

namespace XPComponent.DDSDK1Manager
{
    /// <summary>
    /// Identifies a DD object (variable, menu, method ...) of the device driver for the SDK: its TLO
    /// id, the data set it is accessed in and the name it was asked by.
    /// </summary>
    public class SDKDDObjectID : ISDKDDObjectID
    {
        private readonly enumSDKAccessType _AccessMode;
        private readonly int _ID;
        private readonly string _Name;

        public SDKDDObjectID(enumSDKAccessType enAccessType, short atlo, string strName)
        {
            _AccessMode = enAccessType;
            _ID = atlo;
            _Name = strName;
        }

        public enumSDKAccessType AccessMode { get { return _AccessMode; } }

        /// <summary>the TLO id of the object in the device driver</summary>
        public int ID { get { return _ID; } }

        public string Name { get { return _Name; } }

        public override string ToString()
        {
            return _Name + "(" + _ID + ")";
        }
    }
}
