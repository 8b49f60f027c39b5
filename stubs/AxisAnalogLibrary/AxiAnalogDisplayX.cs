// Stands in for AxiAnalogDisplayX, the AxHost wrapper of the iAnalogDisplayX ActiveX numeric
// display of the AxisAnalogLibrary interop assembly: a plain WinForms control that shows Value and
// UnitsText.
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AxisAnalogLibrary
{
    public class AxiAnalogDisplayX : AxInstrument
    {
        private double _value;
        private string _unitsText = "";

        public double Value { get { return _value; } set { _value = Changed(value); } }
        public string UnitsText { get { return _unitsText; } set { _unitsText = Changed(value); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(Brushes.Black, ClientRectangle);
            TextRenderer.DrawText(e.Graphics, Value.ToString("0.00", CultureInfo.CurrentCulture) + " " + UnitsText, Font,
                ClientRectangle, Color.Lime, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
    }
}
