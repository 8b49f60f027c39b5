// Stands in for the chart object interfaces of the iPlotLibrary interop assembly (channel, axis,
// annotation, ...); AxiPlotX only hands them back to its callers.
namespace iPlotLibrary
{
    public interface iPlotAnnotationX
    {
    }

    public interface iPlotAxisX
    {
    }

    public interface iPlotChannelX
    {
    }

    public interface iPlotDataCursorX
    {
    }

    public interface iPlotDataViewX
    {
    }

    public interface iPlotLabelX
    {
    }

    public interface iPlotLegendX
    {
    }

    public interface iPlotLimitX
    {
    }

    public interface iPlotTableX
    {
    }

    public interface iPlotToolBarX
    {
    }
}
