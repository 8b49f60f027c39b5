// Stands in for AxiAngularGaugeX, the AxHost wrapper of the iAngularGaugeX ActiveX dial gauge of
// the AxisAnalogLibrary interop assembly: a plain WinForms control that draws a dial with its
// colour sections, ticks, labels and a pointer at Position of PositionMax.
using System;
using System.Drawing;
using System.Windows.Forms;
using isAnalogLibrary;

namespace AxisAnalogLibrary
{
    public class AxiAngularGaugeX : AxInstrument
    {
        private double _position;
        private double _positionMax = 100;
        private TxiDrawEdgeStyle _faceStyle, _faceBevelStyle;
        private Color _faceColor = Color.White, _hubColor = Color.Black, _pointerColor = Color.Black;
        private Color _label1FontColor = Color.Black, _label2FontColor = Color.Black;
        private Color _tickLabelFontColor = Color.Black, _tickMajorColor = Color.Black, _tickMinorColor = Color.Black;
        private string _label1Text = "", _label2Text = "";
        private int _sectionCount, _tickMajorCount = 5, _tickMinorCount = 4;
        private readonly Color[] _sectionColors = { Color.Lime, Color.Yellow, Color.Red, Color.Blue, Color.Gray };
        private readonly double[] _sectionEnds = new double[4];

        public double Position { get { return _position; } set { _position = Changed(value); } }
        public double PositionMax { get { return _positionMax; } set { _positionMax = Changed(value); } }
        public TxiDrawEdgeStyle FaceStyle { get { return _faceStyle; } set { _faceStyle = Changed(value); } }
        public TxiDrawEdgeStyle FaceBevelStyle { get { return _faceBevelStyle; } set { _faceBevelStyle = Changed(value); } }
        public Color FaceColor { get { return _faceColor; } set { _faceColor = Changed(value); } }
        public Color HubColor { get { return _hubColor; } set { _hubColor = Changed(value); } }
        public Color PointerColor { get { return _pointerColor; } set { _pointerColor = Changed(value); } }
        public string Label1Text { get { return _label1Text; } set { _label1Text = Changed(value); } }
        public string Label2Text { get { return _label2Text; } set { _label2Text = Changed(value); } }
        public Color Label1FontColor { get { return _label1FontColor; } set { _label1FontColor = Changed(value); } }
        public Color Label2FontColor { get { return _label2FontColor; } set { _label2FontColor = Changed(value); } }
        public Color TickLabelFontColor { get { return _tickLabelFontColor; } set { _tickLabelFontColor = Changed(value); } }
        public Color TickMajorColor { get { return _tickMajorColor; } set { _tickMajorColor = Changed(value); } }
        public Color TickMinorColor { get { return _tickMinorColor; } set { _tickMinorColor = Changed(value); } }
        public int TickMajorCount { get { return _tickMajorCount; } set { _tickMajorCount = Changed(value); } }
        public int TickMinorCount { get { return _tickMinorCount; } set { _tickMinorCount = Changed(value); } }
        public int SectionCount { get { return _sectionCount; } set { _sectionCount = Changed(value); } }
        public Color SectionColor1 { get { return _sectionColors[0]; } set { _sectionColors[0] = Changed(value); } }
        public Color SectionColor2 { get { return _sectionColors[1]; } set { _sectionColors[1] = Changed(value); } }
        public Color SectionColor3 { get { return _sectionColors[2]; } set { _sectionColors[2] = Changed(value); } }
        public Color SectionColor4 { get { return _sectionColors[3]; } set { _sectionColors[3] = Changed(value); } }
        public Color SectionColor5 { get { return _sectionColors[4]; } set { _sectionColors[4] = Changed(value); } }
        public double SectionEnd1 { get { return _sectionEnds[0]; } set { _sectionEnds[0] = Changed(value); } }
        public double SectionEnd2 { get { return _sectionEnds[1]; } set { _sectionEnds[1] = Changed(value); } }
        public double SectionEnd3 { get { return _sectionEnds[2]; } set { _sectionEnds[2] = Changed(value); } }
        public double SectionEnd4 { get { return _sectionEnds[3]; } set { _sectionEnds[3] = Changed(value); } }

        // The dial sweeps 270 degrees, from 135 (bottom left) clockwise to 45 (bottom right).
        private float Angle(double value)
        {
            double share = PositionMax > 0 ? Math.Max(0, Math.Min(1, value / PositionMax)) : 0;
            return (float)(135 + 270 * share);
        }

        /// <summary>
        /// Only the face, colour sections, major ticks, pointer, hub and the two labels are drawn.
        /// FaceStyle, FaceBevelStyle, TickMinorCount, TickMinorColor and TickLabelFontColor are
        /// stored but never used here, whereas the ActiveX gauge draws its face edges, minor ticks
        /// and tick labels.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int size = Math.Max(10, Math.Min(Width, Height) - 4);
            Rectangle face = new Rectangle((Width - size) / 2, (Height - size) / 2, size, size);
            using (Brush b = new SolidBrush(FaceColor)) g.FillEllipse(b, face);
            g.DrawEllipse(Pens.Gray, face);
            Rectangle arc = Rectangle.Inflate(face, -size / 10, -size / 10);
            double start = 0;
            for (int i = 0; i < SectionCount && i < _sectionColors.Length; i++)
            {
                double end = i < _sectionEnds.Length && i < SectionCount - 1 ? _sectionEnds[i] : PositionMax;
                using (Pen p = new Pen(_sectionColors[i], Math.Max(2, size / 20)))
                    g.DrawArc(p, arc, Angle(start), Math.Max(0.1f, Angle(end) - Angle(start)));
                start = end;
            }
            PointF c = new PointF(face.X + size / 2f, face.Y + size / 2f);
            int majors = Math.Max(1, TickMajorCount - 1);
            for (int i = 0; i <= majors; i++)
            {
                double rad = Angle(PositionMax * i / majors) * Math.PI / 180;
                float r1 = size * 0.42f, r2 = size * 0.48f;
                using (Pen p = new Pen(TickMajorColor))
                    g.DrawLine(p, c.X + r1 * (float)Math.Cos(rad), c.Y + r1 * (float)Math.Sin(rad), c.X + r2 * (float)Math.Cos(rad), c.Y + r2 * (float)Math.Sin(rad));
            }
            double needle = Angle(Position) * Math.PI / 180;
            using (Pen p = new Pen(PointerColor, 2))
                g.DrawLine(p, c, new PointF(c.X + size * 0.4f * (float)Math.Cos(needle), c.Y + size * 0.4f * (float)Math.Sin(needle)));
            using (Brush b = new SolidBrush(HubColor)) g.FillEllipse(b, c.X - 3, c.Y - 3, 6, 6);
            Rectangle low = new Rectangle(face.X, (int)c.Y + size / 8, size, size / 4);
            TextRenderer.DrawText(g, Label1Text, Font, new Rectangle(face.X, (int)c.Y - size / 3, size, size / 4), Label1FontColor, TextFormatFlags.HorizontalCenter);
            TextRenderer.DrawText(g, Label2Text, Font, low, Label2FontColor, TextFormatFlags.HorizontalCenter);
        }
    }
}
