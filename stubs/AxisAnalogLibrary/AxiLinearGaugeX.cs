// Stands in for AxiLinearGaugeX, the AxHost wrapper of the iLinearGaugeX ActiveX bar gauge of the
// AxisAnalogLibrary interop assembly: a plain WinForms control that draws a vertical bar up to
// Position, its sections and extra pointers; while CtlEnabled the user drags Position with the
// mouse, and releasing the button raises OnMouseUp.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using isAnalogLibrary;

namespace AxisAnalogLibrary
{
    public delegate void IiLinearGaugeXEvents_OnMouseUpEventHandler(object sender, IiLinearGaugeXEvents_OnMouseUpEvent e);

    /// <summary>
    /// This carries none of the button, shift and position values that the real OnMouseUp event
    /// arguments hold.
    /// </summary>
    public class IiLinearGaugeXEvents_OnMouseUpEvent
    {
    }

    public class AxiLinearGaugeX : AxInstrument
    {
        private class Pointer
        {
            public double Position;
            public bool Visible = true;
            public bool UserCanMove;
            public Color Color = Color.Black;
            public int Size = 6;
            public TxiLinearGaugePointerStyle Style;
        }

        private double _position;
        private double _positionMin;
        private double _positionMax = 100;
        private double _currentMin, _currentMax, _sectionEnd1, _sectionEnd2;
        private Color _pointerColor = Color.Blue;
        private bool _ctlEnabled;
        private bool _dragging;
        // Pointer 0 is the gauge's own (Position); AddPointer adds the others.
        private readonly List<Pointer> _pointers = new List<Pointer> { null };

        public new event IiLinearGaugeXEvents_OnMouseUpEventHandler OnMouseUp;

        public AxiLinearGaugeX()
        {
            MouseDown += delegate(object s, MouseEventArgs e) { if (CtlEnabled && e.Button == MouseButtons.Left) { _dragging = true; Position = ValueAt(e.Y); } };
            MouseMove += delegate(object s, MouseEventArgs e) { if (_dragging) Position = ValueAt(e.Y); };
            MouseUp += delegate(object s, MouseEventArgs e)
            {
                if (!_dragging) return;
                _dragging = false;
                if (OnMouseUp != null) OnMouseUp(this, new IiLinearGaugeXEvents_OnMouseUpEvent());
            };
        }

        public double Position { get { return _position; } set { _position = Changed(value); } }
        public double PositionMin { get { return _positionMin; } set { _positionMin = Changed(value); } }
        public double PositionMax { get { return _positionMax; } set { _positionMax = Changed(value); } }
        public double CurrentMin { get { return _currentMin; } set { _currentMin = Changed(value); } }
        public double CurrentMax { get { return _currentMax; } set { _currentMax = Changed(value); } }
        public double SectionEnd1 { get { return _sectionEnd1; } set { _sectionEnd1 = Changed(value); } }
        public double SectionEnd2 { get { return _sectionEnd2; } set { _sectionEnd2 = Changed(value); } }
        public Color PointerColor { get { return _pointerColor; } set { _pointerColor = Changed(value); } }
        public bool CtlEnabled { get { return _ctlEnabled; } set { _ctlEnabled = value; } }

        public int AddPointer()
        {
            _pointers.Add(new Pointer());
            Invalidate();
            return _pointers.Count - 1;
        }

        private Pointer At(int index)
        {
            if (index <= 0 || index >= _pointers.Count) throw new ArgumentOutOfRangeException("index");
            Invalidate();
            return _pointers[index];
        }

        public void SetPointersPosition(int index, double value) { At(index).Position = value; }
        public void SetPointersUserCanMove(int index, bool value) { At(index).UserCanMove = value; }
        public void SetPointersVisible(int index, bool value) { At(index).Visible = value; }
        public void SetPointersColor(int index, int oleColor) { At(index).Color = ColorTranslator.FromOle(oleColor); }
        public void SetPointersSize(int index, int value) { At(index).Size = value; }
        public void SetPointersStyle(int index, TxiLinearGaugePointerStyle value) { At(index).Style = value; }

        private Rectangle Bar { get { return new Rectangle(Width / 2 - 6, 6, 12, Math.Max(1, Height - 12)); } }

        private int YOf(double value)
        {
            double span = PositionMax - PositionMin;
            double share = span > 0 ? Math.Max(0, Math.Min(1, (value - PositionMin) / span)) : 0;
            return Bar.Bottom - (int)(Bar.Height * share);
        }

        private double ValueAt(int y)
        {
            double share = Math.Max(0, Math.Min(1, (Bar.Bottom - y) / (double)Bar.Height));
            return PositionMin + share * (PositionMax - PositionMin);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle bar = Bar;
            g.FillRectangle(Brushes.White, bar);
            int top = YOf(Position);
            using (Brush b = new SolidBrush(PointerColor)) g.FillRectangle(b, bar.X, top, bar.Width, bar.Bottom - top);
            g.DrawRectangle(Pens.Black, bar);
            // Each extra pointer is drawn as the same triangle whatever its Style. The mouse drags
            // only Position, even when a pointer's UserCanMove is set.
            for (int i = 1; i < _pointers.Count; i++)
            {
                Pointer p = _pointers[i];
                if (!p.Visible) continue;
                int y = YOf(p.Position);
                using (Brush b = new SolidBrush(p.Color))
                    g.FillPolygon(b, new[] { new Point(bar.X - 1, y), new Point(bar.X - 1 - p.Size, y - p.Size / 2), new Point(bar.X - 1 - p.Size, y + p.Size / 2) });
            }
        }
    }
}
