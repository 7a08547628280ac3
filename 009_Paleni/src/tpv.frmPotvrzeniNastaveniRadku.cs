using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Asks whether a changed setting applies to the selected rows only (Yes), to all rows (Retry)
    /// or to none (Cancel). Called by 009 frmPlechy4 and 002 frmTrObro4.
    /// </summary>
    public class frmPotvrzeniNastaveniRadku : Form
    {
        public frmPotvrzeniNastaveniRadku(string nazev, string nastaveni, int pocetVybranych)
        {
            Label l = new Label { Text = "Nastavit " + nastaveni + "\nVybraných řádků: " + pocetVybranych, Location = new Point(12, 12), Size = new Size(330, 48) };
            Button bVybrane = new Button { Text = "Jen vybrané", Location = new Point(12, 68), Size = new Size(105, 23), DialogResult = DialogResult.Yes };
            Button bVse = new Button { Text = "Všechny", Location = new Point(125, 68), Size = new Size(105, 23), DialogResult = DialogResult.Retry };
            Button bStorno = new Button { Text = "Storno", Location = new Point(238, 68), Size = new Size(105, 23), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { l, bVybrane, bVse, bStorno });
            AcceptButton = bVybrane;
            CancelButton = bStorno;
            ClientSize = new Size(355, 102);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            Text = nazev;
        }
    }
}
