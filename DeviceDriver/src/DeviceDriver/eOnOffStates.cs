namespace DeviceDriver
{
    /// <summary>
    /// Possible States in the on- and offline state machine
    /// </summary>
    enum eOnOffStates
    {
        /// <summary>
        /// Everything is offline.
        /// </summary>
        Offline = 0,
        /// <summary>
        /// FF Bus is online but device is not known in ddm file (ommited in the write code).
        /// </summary>
        OnlineUnknownDevice,
        /// <summary>
        /// FF Bus is online device is known but no connection established.
        /// </summary>
        OnlineKnownDevice,
        /// <summary>
        /// FF Bus is online we had a valid connection but the online device is not from the same type.
        /// </summary>
        OnlineWrongDevice,
        /// <summary>
        /// Not a state: its value equals the number of states above it and can serve as an array
        /// size or loop bound.
        /// </summary>
        _numEnum
    }

}
