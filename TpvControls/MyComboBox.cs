using System.Drawing;
using System.Windows.Forms;

namespace TpvControls
{
    public class MyComboBox : ComboBox
    {
        HorizontalAlignment zarovnani;

        public Color BorderColor { get; set; } = Color.Black;
        public ButtonBorderStyle BorderStyle { get; set; } = ButtonBorderStyle.Solid;
        public bool CrossDisabled { get; set; }

        // Items other than left-aligned are drawn by the box itself.
        public HorizontalAlignment TextAlign
        {
            get => zarovnani;
            set
            {
                zarovnani = value;
                if (value != HorizontalAlignment.Left) DrawMode = DrawMode.OwnerDrawFixed;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (zarovnani == HorizontalAlignment.Left || e.Index < 0) { base.OnDrawItem(e); return; }
            e.DrawBackground();
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                TextFormatFlags.VerticalCenter | (zarovnani == HorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter));
        }

        // The border is drawn over the painted box; with CrossDisabled a disabled box is crossed out.
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != 0xF) return;
            using (Graphics g = CreateGraphics())
            using (Pen p = new Pen(BorderColor))
            {
                ControlPaint.DrawBorder(g, ClientRectangle, BorderColor, BorderStyle);
                if (!CrossDisabled || Enabled) return;
                g.DrawLine(p, 0, 0, Width - 1, Height - 1);
                g.DrawLine(p, 0, Height - 1, Width - 1, 0);
            }
        }
    }
}
