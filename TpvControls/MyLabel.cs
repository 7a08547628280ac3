using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TpvControls
{
    public class MyLabel : Label
    {
        public double DblValue { get; set; }
        public string Format { get; set; } = "";
        public string Jednotka { get; set; } = "";

        // The shown text: the value and its unit.
        public string DisplayValue => (Text + " " + Jednotka.Trim()).Trim();

        // A text that a caller sets ("12,50 Kč") gives DblValue its leading number, which the calculators read back.
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Match m = Regex.Match(value ?? string.Empty, @"^\s*-?[\d\u00a0 ]*[.,]?\d+");
                if (m.Success) DblValue = tpv.fce.IsDouble2(m.Value, DblValue);
            }
        }

        // Text holds only the formatted number, so callers can parse it back; the unit is drawn after it.
        public void SetValue(double hodnota, string format)
        {
            Format = format;
            Text = hodnota.ToString(format);
            DblValue = hodnota;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int a = (int)TextAlign;
            TextRenderer.DrawText(e.Graphics, DisplayValue, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                ((a & 0x444) != 0 ? TextFormatFlags.Right : (a & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left)
                | ((a & 0x070) != 0 ? TextFormatFlags.VerticalCenter : (a & 0x700) != 0 ? TextFormatFlags.Bottom : TextFormatFlags.Top));
        }
    }
}
