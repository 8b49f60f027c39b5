// Stands in for AxiThermometerX, the AxHost wrapper of the iThermometerX ActiveX control of the
// AxisAnalogLibrary interop assembly: a plain WinForms control that fills a column up to Position
// of PositionMax.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AxisAnalogLibrary
{
    public class AxiThermometerX : AxInstrument
    {
        private double _position;
        private double _positionMax = 100;

        public double Position { get { return _position; } set { _position = Changed(value); } }
        public double PositionMax { get { return _positionMax; } set { _positionMax = Changed(value); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle tube = new Rectangle(Width / 2 - 4, 2, 8, Math.Max(0, Height - 4));
            e.Graphics.FillRectangle(Brushes.White, tube);
            double share = PositionMax > 0 ? Math.Max(0, Math.Min(1, Position / PositionMax)) : 0;
            int fill = (int)(tube.Height * share);
            e.Graphics.FillRectangle(Brushes.Red, tube.X, tube.Bottom - fill, tube.Width, fill);
            e.Graphics.DrawRectangle(Pens.Black, tube);
        }
    }
}
