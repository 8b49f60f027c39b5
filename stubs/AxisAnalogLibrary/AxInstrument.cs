// Stands in for what the AxHost wrappers of the AxisAnalogLibrary interop assembly share: the
// designer members (OcxState, ContainingControl, BeginInit/EndInit). A plain WinForms control; the
// saved ActiveX state is accepted and ignored.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxisAnalogLibrary
{
    public abstract class AxInstrument : Control, ISupportInitialize
    {
        protected AxInstrument()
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

        protected T Changed<T>(T value)
        {
            Invalidate();
            return value;
        }
    }
}
