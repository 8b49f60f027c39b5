// Stands in for AxiSwitchLedX, the AxHost wrapper of the iSwitchLedX ActiveX on/off switch of the
// AxisDigitalLibrary interop assembly (the configuration wizard's on/off switch): a plain WinForms
// control; a click toggles Active and raises OnChangeUser.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AxisDigitalLibrary
{
    public class AxiSwitchLedX : AxDigital
    {
        private bool _active;

        public event EventHandler OnChangeUser;

        public AxiSwitchLedX()
        {
            Click += delegate
            {
                Active = !Active;
                if (OnChangeUser != null) OnChangeUser(this, EventArgs.Empty);
            };
        }

        public bool Active { get { return _active; } set { _active = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.FillRectangle(Active ? Brushes.Lime : Brushes.DarkGreen, r);
            e.Graphics.DrawRectangle(Pens.Black, r);
            TextRenderer.DrawText(e.Graphics, Active ? "ON" : "OFF", Font, r, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
