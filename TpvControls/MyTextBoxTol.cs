using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TpvControls
{
    // A text box for a dimension with its tolerance, such as "50 h7", "100 m" or "25 ±0,1".
    public class MyTextBoxTol : MyTextBox
    {
        // Number, Integer and PlusMinus take deviations after the number (±, + or -); the others a
        // tolerance field, which HR types in lower case (shaft) and HARD in upper case (hole).
        public enum TypTolerance { Number, Integer, PlusMinus, iso286, bsenisoObycejny, JISb, HR, HARD }

        public TypTolerance InputTypeTolerance { get; set; }
        public bool IsValueWithTol { get; set; }

        // The leading number, or -1 when the text is not a number followed by a tolerance of its type.
        public double Cislo
        {
            get
            {
                Match m = Rozlozit();
                if (!m.Success || InputTypeTolerance == TypTolerance.Integer && m.Groups[2].Success
                    || InputTypeTolerance <= TypTolerance.PlusMinus && m.Groups[3].Length > 0 && "±+-".IndexOf(m.Groups[3].Value[0]) < 0)
                    return -1;
                return double.Parse(m.Groups[1].Value.Replace(',', '.'), CultureInfo.InvariantCulture);
            }
        }

        // What follows the number: the tolerance field ("h7", "m") or the deviations ("±0,1").
        public string TolerancniPole
        {
            get
            {
                Match m = Rozlozit();
                string s = m.Success ? m.Groups[3].Value : string.Empty;
                return InputTypeTolerance == TypTolerance.HR ? s.ToLower() : InputTypeTolerance == TypTolerance.HARD ? s.ToUpper() : s;
            }
        }

        Match Rozlozit() => Regex.Match(Text, @"^\s*(-?\d+([.,]\d+)?)\s*(.*?)\s*$");

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (InputTypeTolerance == TypTolerance.HR) e.KeyChar = char.ToLower(e.KeyChar);
            else if (InputTypeTolerance == TypTolerance.HARD) e.KeyChar = char.ToUpper(e.KeyChar);
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            IsValueWithTol = TolerancniPole.Length > 0;
            base.OnTextChanged(e);
        }
    }
}
