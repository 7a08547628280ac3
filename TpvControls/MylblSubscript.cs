using System.Drawing;
using System.Windows.Forms;

namespace TpvControls
{
    public class MylblSubscript : Label
    {
        public string SubScriptText { get; set; } = "";
        public Font SubScriptFont { get; set; }
        public string EndText { get; set; } = "";
        public bool SuperScript { get; set; }

        // Draws Text, then SubScriptText in SubScriptFont lowered (raised with SuperScript), then EndText.
        protected override void OnPaint(PaintEventArgs e)
        {
            Font m = SubScriptFont ?? Font;
            int a = (int)TextAlign;
            int w1 = Sirka(e.Graphics, Text, Font), w2 = Sirka(e.Graphics, SubScriptText, m), w3 = Sirka(e.Graphics, EndText, Font);
            int x = (a & 0x444) != 0 ? Width - w1 - w2 - w3 : (a & 0x222) != 0 ? (Width - w1 - w2 - w3) / 2 : 0;
            int y = (a & 0x070) != 0 ? (Height - Font.Height) / 2 : (a & 0x700) != 0 ? Height - Font.Height : 0;
            Color c = Enabled ? ForeColor : SystemColors.GrayText;
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(x, y), c, TextFormatFlags.NoPadding);
            TextRenderer.DrawText(e.Graphics, SubScriptText, m, new Point(x + w1, SuperScript ? y - m.Height / 4 : y + Font.Height - m.Height * 3 / 4), c, TextFormatFlags.NoPadding);
            TextRenderer.DrawText(e.Graphics, EndText, Font, new Point(x + w1 + w2, y), c, TextFormatFlags.NoPadding);
        }

        static int Sirka(Graphics g, string s, Font f) =>
            string.IsNullOrEmpty(s) ? 0 : TextRenderer.MeasureText(g, s, f, Size.Empty, TextFormatFlags.NoPadding).Width;
    }
}
