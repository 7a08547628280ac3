using System.Windows.Forms;

namespace tpv
{
    /// <summary>Asks for the name of a new template and whether it keeps the combo boxes only and becomes the default.</summary>
    public class frmUlozitSablonu : Form
    {
        public TextBox txtNazev = new TextBox { Left = 12, Top = 28, Width = 296 };
        public CheckBox chkOnlyCombo = new CheckBox { Text = "Jen výběrová pole", Left = 12, Top = 56, Width = 296 };
        public CheckBox chkSetDefault = new CheckBox { Text = "Výchozí šablona", Left = 12, Top = 80, Width = 296 };

        public frmUlozitSablonu(int id_Typ)
        {
            Text = "Uložit šablonu";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(320, 140);
            Button ok = new Button { Text = "Uložit", Left = 124, Top = 108 };
            Button zrusit = new Button { Text = "Zrušit", Left = 208, Top = 108, DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => { if (txtNazev.Text.Trim() != string.Empty) DialogResult = DialogResult.OK; };
            Controls.AddRange(new Control[] { new Label { Text = "Název šablony", Left = 12, Top = 10, Width = 296 }, txtNazev, chkOnlyCombo, chkSetDefault, ok, zrusit });
            AcceptButton = ok;
            CancelButton = zrusit;
        }
    }
}
