// Stands in for AxiEditX, the AxHost wrapper of the iEditX ActiveX text display of the
// AxisAnalogLibrary interop assembly: a plain WinForms control that shows Value (or Text when no
// Value is set) in FontColor on Color.
using System.Drawing;
using System.Windows.Forms;

namespace AxisAnalogLibrary
{
    public class AxiEditX : AxInstrument
    {
        private string _value;
        private Color _color = SystemColors.Window;
        private Color _fontColor = SystemColors.WindowText;

        public string Value { get { return _value; } set { _value = Changed(value); } }
        public Color Color { get { return _color; } set { _color = Changed(value); } }
        public Color FontColor { get { return _fontColor; } set { _fontColor = Changed(value); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush back = new SolidBrush(Color))
                e.Graphics.FillRectangle(back, ClientRectangle);
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Sunken);
            TextRenderer.DrawText(e.Graphics, string.IsNullOrEmpty(Value) ? Text : Value, Font, ClientRectangle,
                Enabled ? FontColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
