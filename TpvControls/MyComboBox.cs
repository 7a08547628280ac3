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
        /// Selects the item whose value equals the given one after conversion to the type of the
        /// items' values ("5" finds the id 5L), as .NET's bound lists do; Mono's would not find it.
        /// </summary>
        public new object SelectedValue
        {
            get => base.SelectedValue;
            set => base.SelectedValue = HodnotaTypu(this, value);
        }

        public static object HodnotaTypu(ComboBox cb, object v)
        {
            if (v == null || cb.Items.Count == 0 || cb.ValueMember.Length == 0) return v;
            object first = cb.GetType().GetMethod("FilterItemOnProperty", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(object), typeof(string) }, null)?.Invoke(cb, new[] { cb.Items[0], cb.ValueMember });
            try { return first == null || first is System.DBNull ? v : System.Convert.ChangeType(v, first.GetType(), System.Globalization.CultureInfo.CurrentCulture); }
            catch (System.Exception e) when (e is System.FormatException || e is System.InvalidCastException || e is System.OverflowException) { return v; }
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
