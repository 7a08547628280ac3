using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Asks which rows a change applies to: Yes for the selected rows, Retry for all rows, Cancel
    /// for none.
    /// </summary>
    public class frmPotvrzeniNastaveniRadku : Form
    {
        public frmPotvrzeniNastaveniRadku(string titulek, string coSeMeni, int pocetVybranych)
        {
            Text = titulek;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(360, 90);
            Controls.Add(new Label { Text = "Změna " + coSeMeni + "\r\nVybraných řádků: " + pocetVybranych, Left = 12, Top = 10, Width = 336, Height = 36 });
            Controls.Add(new Button { Text = "Jen vybrané", Left = 12, Top = 56, Width = 104, DialogResult = DialogResult.Yes, Enabled = pocetVybranych > 0 });
            Controls.Add(new Button { Text = "Všechny", Left = 126, Top = 56, Width = 104, DialogResult = DialogResult.Retry });
            Button zrusit = new Button { Text = "Zrušit", Left = 240, Top = 56, Width = 104, DialogResult = DialogResult.Cancel };
            Controls.Add(zrusit);
            CancelButton = zrusit;
        }
    }
}
