namespace DeviceDriver.AttributeComputation
{
    using System;
    using System.Runtime.CompilerServices;
    using DeviceDriver;
    using DeviceDriver.Types;

    using log4net;

    /// <summary>
    /// Sammlung von lesenden Zugriffsfunktionen der Attribute, ermöglichen das Erfragen der aktuell über die Messung oder 
    /// Parametrisierung gesetzten Werte
    /// </summary>
    public partial class CAttributeComputation
    {
        /// <summary>
        /// Collects statistics about the memory consumption of the attribute computation. 
        /// The messages are logged at debug level
        /// </summary>
        internal unsafe void GetStatistics()
        {
            // The method must be unsafe because sizeof is applied to the driver's own types.
            log.Debug("AttributeComputation Statistics ");
            log.Debug("num Attributes:                " + 6505);
            // Only element 0 is measured, so the figure holds only while every entry has the same
            // netto size. An empty table throws here.
            log.Debug("const Bytes/Attribute (netto): " + Attribute_const[0].getSizeNetto());
            log.Debug("per Instance Bytes/Attribute:  " + Attribute[0].getSizeNetto());
            // The per-instance figure above leaves out the two value objects each attribute holds,
            // so the real per-instance cost is higher.
            log.Debug("+ 2 * size of ValueObjects");
            // Each table line prints its entry count and its per-entry byte size as separate
            // factors, so the table's footprint is their product. For example, 1200 entries of a
            // 4-byte type come to 4800 bytes.
            log.Debug("allDependendAttributes:           " + DependendAttributes.Length + " * " + sizeof(DeviceDriver.Types.eAttributeIdx));
            log.Debug("ParamDependendAttributes:      " + ParamDependendAttributes.Length + " * " + sizeof(DeviceDriver.Types.tDependendAttributes));
            log.Debug("RequiredForCompute:            " + RequiredForCompute.Length + " * " + sizeof(DeviceDriver.Types.eParamIdx));
        }
    }
}
