using AxiPlotLibrary;
using Xunit;

namespace Tests
{
    public class AxiPlotTests
    {
        // An event the chart control fires into the multicaster reaches the handler attached
        // to the wrapper, with its arguments, and the label the handler sets goes back to the
        // control. (Without the ActiveX control the wrapper's properties and methods throw.)
        [Fact]
        public void ControlEventReachesTheWrappersHandler()
        {
            using (var plot = new AxiPlotX())
            {
                object sender = null;
                IiPlotXEvents_OnXAxisCustomizeLabelEvent args = null;
                plot.OnXAxisCustomizeLabel += (s, e) => { sender = s; args = e; e.aLabel = "12:00"; };
                string label = "720";
                new AxiPlotXEventMulticaster(plot).OnXAxisCustomizeLabel(2, 720.0, ref label);
                Assert.Same(plot, sender);
                Assert.Equal(2, args.index);
                Assert.Equal(720.0, args.value);
                Assert.Equal("12:00", label);
            }
        }
    }
}
