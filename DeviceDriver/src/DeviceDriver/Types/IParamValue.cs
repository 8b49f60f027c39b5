using System;

namespace DeviceDriver.Types
{
    /// <summary>
    /// Inner interface for <see cref="CNumericParamValue"/> and <see cref="CTimeValueParamValue"/>
    /// </summary>
    public interface IParamValue : global::Types.IAttrValueSingleValueBase, ICloneable
    {
        /// <summary>
        /// Serialized value; its length should equal ByteSize.
        /// </summary>
        byte[] GetValueBytes();

        /// <returns> if true last index has been evaluated; otherwise retries with increased index.</returns>
        /// <exception cref="CParamAndMetaAttrRangeViolationException"></exception>
        Boolean SetValueBytes(byte[] bytes, ref int StartIndex);

        int ByteSize { get; }
    }
}
