namespace DeviceDriver.Types
{
    /// <summary>
    /// DataItem structure has in BYTE format: low value is DataItem 16-Bit field high byte
    /// count value is DataItem 16-Bit field low byte in general the DataItem description type
    /// </summary>
    internal struct tValue_DataItems
    {
        internal byte low;
        internal byte count;

        /// <summary>
        /// The two bytes are stored as given. The comment above describes how they map to the
        /// 16-bit DataItem field.
        /// </summary>
        internal tValue_DataItems(byte low, byte count)
        {
            this.low = low;
            this.count = count;
        }
    }
}
