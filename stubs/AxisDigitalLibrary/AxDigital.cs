// Stands in for what the AxHost wrappers of the AxisDigitalLibrary interop assembly share: the
// designer members (OcxState, ContainingControl, BeginInit/EndInit). A plain WinForms control; the
// saved ActiveX state is accepted and ignored.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxisDigitalLibrary
{
    public abstract class AxDigital : Control, ISupportInitialize
    {
        protected AxDigital()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContainerControl ContainingControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
