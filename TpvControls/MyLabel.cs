using System.Drawing;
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

        // Text holds only the formatted number, so callers can parse it back; the unit is drawn after it.
        public void SetValue(double hodnota, string format)
        {
            DblValue = hodnota;
            Format = format;
            Text = hodnota.ToString(format);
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
