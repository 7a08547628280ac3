using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>A message window: the edition notice of the starts, or the notice that a feature needs a registered program.</summary>
    public class frmHlaska : Form
    {
        public const string Neregistrovano = "Tato funkce je dostupná pouze v registrované verzi programu.";

        public Label lblHlaska = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Padding = new Padding(10) };

        public frmHlaska() : this(Neregistrovano) { }

        public frmHlaska(int id) : this(Neregistrovano) { }

        public frmHlaska(string text)
        {
            Text = Verze.Verze_programu();
            ClientSize = new Size(420, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            lblHlaska.Text = text;
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            ok.Click += (s, e) => Close();
            Controls.Add(lblHlaska);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
