using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TpvControls
{
    public class MyTextBox : TextBox
    {
        // The designers name the plain input type under all these names; UseAsNumericTextBox alone
        // decides whether only a number can be typed. MaxDecimalPlaces_2 allows two decimal places.
        public enum InputTypeEnum
        {
            None = 0, none = 0, Normal = 0, Default = 0, Standard = 0, StandardText = 0, Text = 0, TextovePole = 0,
            All = 0, Any = 0, AnyCharater = 0, AlphaNumeric = 0, TextInt = 0,
            Number = 0, Numeric = 0, Double = 0, DoubleNumric = 0, InputDouble = 0, IE_Double = 0, Float = 0, Real = 0,
            Rational = 0, decimalType = 0, Cislo_s_desetinou_teckou = 0,
            Integer = 0, INTEGER = 0, Int = 0, MyInt = 0, inputInteger = 0, NonDecimalInput = 0, PozitivniIntZnak = 0, Cele_kladne = 0,
            MaxDecimalPlaces_2 = 1
        }

        public Color BorderColor { get; set; } = Color.Black;
        public bool EnableNegativeNumber { get; set; }
        public InputTypeEnum InputType { get; set; }
        public int MaxValue { get; set; } = int.MaxValue;
        public bool UseAsNumericTextBox { get; set; }
        public Color WaterMarkColor { get; set; } = Color.Gray;
        public string WaterMarkText { get; set; } = "";

        // A numeric box takes digits, one decimal separator (comma or dot, both typed as the
        // culture's separator so that the text parses) and, if enabled, a leading minus, up to MaxValue.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || !UseAsNumericTextBox || this is MyTextBoxTol || char.IsControl(e.KeyChar)) return;
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string z = e.KeyChar == ',' || e.KeyChar == '.' ? sep : e.KeyChar.ToString();
            string t = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, z);
            e.Handled = true;
            if (Regex.IsMatch(t, "^" + (EnableNegativeNumber ? "-?" : "") + @"\d*(" + Regex.Escape(sep) + (InputType == InputTypeEnum.MaxDecimalPlaces_2 ? @"\d{0,2}" : @"\d*") + ")?$")
                && (!double.TryParse(t, out double d) || d <= MaxValue))
                SelectedText = z;
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            if (WaterMarkText.Length > 0) Invalidate();
        }

        // The border and, while the box is empty, the watermark are drawn over the painted box.
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != 0xF) return;
            using (Graphics g = CreateGraphics())
            {
                if (BorderStyle == BorderStyle.FixedSingle) ControlPaint.DrawBorder(g, ClientRectangle, BorderColor, ButtonBorderStyle.Solid);
                if (TextLength == 0 && WaterMarkText.Length > 0)
                    TextRenderer.DrawText(g, WaterMarkText, Font, ClientRectangle, WaterMarkColor,
                        TextAlign == HorizontalAlignment.Right ? TextFormatFlags.Right : TextAlign == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            }
        }
    }
}
