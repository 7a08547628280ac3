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

        /// <summary>
        /// Selects the item whose value, as text, equals the given one ("5" finds the id 5L), as .NET's
        /// bound lists do; Mono's would not find it.
        /// </summary>
        public new object SelectedValue
        {
            get => base.SelectedValue;
            set { if (!tpv.fce.VyberHodnotu(this, System.Convert.ToString(value))) base.SelectedValue = value; }
        }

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
