using System.Drawing;
using System.Windows.Forms;

namespace TpvControls
{
    public class MyDateTimePicker : DateTimePicker
    {
        public Color BorderColor { get; set; } = Color.Black;

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != 0xF) return;
            using (Graphics g = CreateGraphics())
                ControlPaint.DrawBorder(g, ClientRectangle, BorderColor, ButtonBorderStyle.Solid);
        }
    }
}
