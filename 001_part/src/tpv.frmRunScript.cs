using System;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>Runs an SQL script typed by the administrator (App.IsSA) on the main database.</summary>
    public class frmRunScript : Form
    {
        public TextBox txtScript = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, Font = new Font(FontFamily.GenericMonospace, 9f) };
        public Button btnSpustit = new Button { Text = "Spustit", Dock = DockStyle.Bottom };
        public Label lblVysledek = new Label { Dock = DockStyle.Bottom, Height = 40 };

        public frmRunScript()
        {
            Text = "Spuštění skriptu";
            ClientSize = new Size(560, 360);
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { txtScript, lblVysledek, btnSpustit });
            btnSpustit.Click += btnSpustit_Click;
        }

        private void btnSpustit_Click(object sender, EventArgs e)
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = txtScript.Text;
            try
            {
                lblVysledek.Text = "Provedeno, změněných řádků: " + ado.ExecuteCommand();
            }
            catch (Exception ex)
            {
                lblVysledek.Text = ex.Message;
            }
        }
    }
}
