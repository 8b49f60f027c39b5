// Stands in for the enums of the iPlotLibrary interop assembly; AxiPlotX only passes their
// values through.
namespace iPlotLibrary
{
    public enum TxBrushStyle
    {
    }

    public enum TxPenStyle
    {
    }

    public enum TxPrinterOrientation
    {
    }

    public enum TxiBevelStyle
    {
    }

    public enum TxiFillDirection
    {
    }

    public enum TxiPlotDataFileColumnSeparator
    {
    }

    public enum TxiPlotDataFileFormat
    {
    }

    public enum TxiPlotExportFormat
    {
    }

    public enum TxiPlotFormStyle
    {
    }

    public enum TxiPlotReferenceIndividual
    {
    }

    public enum TxiPlotReferenceType
    {
    }

    public enum TxiPlotToolBarButtonType
    {
    }
}
