using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TpvControls
{
    public class MyButton : Button
    {
        Corners rohy = Corners.All;

        public Corners RoundCorners
        {
            get => rohy;
            set { rohy = value; Zaoblit(); }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Zaoblit();
        }

        void Zaoblit()
        {
            using (GraphicsPath p = Cesta(new Rectangle(0, 0, Width, Height), 4, rohy))
                Region = new Region(p);
        }

        // The outline of r with the given corners rounded by the radius.
        internal static GraphicsPath Cesta(Rectangle r, int polomer, Corners rohy)
        {
            GraphicsPath p = new GraphicsPath();
            int d = Math.Max(polomer * 2, 1);
            if ((rohy & Corners.TopLeft) != 0) p.AddArc(r.X, r.Y, d, d, 180, 90); else p.AddLine(r.X, r.Y, r.X, r.Y);
            if ((rohy & Corners.TopRight) != 0) p.AddArc(r.Right - d, r.Y, d, d, 270, 90); else p.AddLine(r.Right, r.Y, r.Right, r.Y);
            if ((rohy & Corners.BottomRight) != 0) p.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90); else p.AddLine(r.Right, r.Bottom, r.Right, r.Bottom);
            if ((rohy & Corners.BottomLeft) != 0) p.AddArc(r.X, r.Bottom - d, d, d, 90, 90); else p.AddLine(r.X, r.Bottom, r.X, r.Bottom);
            p.CloseFigure();
            return p;
        }
    }
}
