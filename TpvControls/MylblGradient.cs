using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TpvControls
{
    public class MylblGradient : Label
    {
        public Color Barva1 { get; set; } = Color.DimGray;
        public Color Barva2 { get; set; } = Color.Black;
        public Color BarvaPera { get; set; } = Color.Black;
        public LinearGradientMode LinGradMode { get; set; } = LinearGradientMode.Vertical;

        // The background runs from Barva1 to Barva2, framed with BarvaPera; the text is drawn over it.
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Width < 1 || Height < 1) return;
            using (LinearGradientBrush b = new LinearGradientBrush(ClientRectangle, Barva1, Barva2, LinGradMode))
                e.Graphics.FillRectangle(b, ClientRectangle);
            using (Pen p = new Pen(BarvaPera))
                e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }
    }
}
