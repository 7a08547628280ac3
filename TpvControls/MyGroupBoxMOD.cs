using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TpvControls
{
    public class MyGroupBoxMOD : GroupBox
    {
        public Color BorderColor { get; set; } = SystemColors.ControlDarkDark;
        public Color BorderColorLight { get; set; } = SystemColors.ControlLightLight;
        public int BorderRadius { get; set; } = 1;

        // An etched frame with rounded corners: the light line lies one pixel below and right of the dark one.
        protected override void OnPaint(PaintEventArgs e)
        {
            Size s = TextRenderer.MeasureText(Text, Font);
            Rectangle r = new Rectangle(0, s.Height / 2, Width - 2, Height - s.Height / 2 - 2);
            using (GraphicsPath p = MyButton.Cesta(r, BorderRadius, Corners.All))
            using (Pen svetle = new Pen(BorderColorLight))
            using (Pen tmave = new Pen(BorderColor))
            {
                e.Graphics.TranslateTransform(1, 1);
                e.Graphics.DrawPath(svetle, p);
                e.Graphics.ResetTransform();
                e.Graphics.DrawPath(tmave, p);
            }
            if (Text.Length == 0) return;
            Rectangle t = new Rectangle(6, 0, s.Width, s.Height);
            using (SolidBrush b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, t);
            TextRenderer.DrawText(e.Graphics, Text, Font, t, Enabled ? ForeColor : SystemColors.GrayText);
        }
    }
}
