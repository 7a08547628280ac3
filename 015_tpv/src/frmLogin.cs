using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Login against the users of table tpv_user. A right name and password sets App.LogonName;
    /// a wrong password, an unknown or a banned user leaves it empty.
    /// </summary>
    public class frmLogin : Form
    {
        public TextBox txtJmeno = new TextBox { Location = new Point(90, 15), Width = 180 };
        public TextBox txtHeslo = new TextBox { Location = new Point(90, 45), Width = 180, UseSystemPasswordChar = true };
        public Button btnOk = new Button { Text = "Přihlásit", Location = new Point(90, 80) };
        public Label lblChyba = new Label { Location = new Point(10, 112), Width = 270, ForeColor = Color.Red };

        public frmLogin()
        {
            Text = "Přihlášení";
            ClientSize = new Size(290, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Controls.Add(new Label { Text = "Jméno:", Location = new Point(10, 18), AutoSize = true });
            Controls.Add(new Label { Text = "Heslo:", Location = new Point(10, 48), AutoSize = true });
            Controls.AddRange(new Control[] { txtJmeno, txtHeslo, btnOk, lblChyba });
            AcceptButton = btnOk;
            btnOk.Click += btnOk_Click;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            App.LogonName = string.Empty;
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT id, password, temporaryBanned FROM tpv_user WHERE name = @name";
            ado.AddParameter("@name", txtJmeno.Text.Trim());
            DataTable dt = ado.ReturnDataTable();
            if (dt.Rows.Count == 0 || dt.Rows[0]["password"].ToString() != fce.GeneratePasswordHash2(txtHeslo.Text.Trim()))
            {
                lblChyba.Text = "Nesprávné jméno nebo heslo.";
                return;
            }
            if (fce.ReturnBoolean(dt.Rows[0]["temporaryBanned"].ToString(), false))
            {
                lblChyba.Text = "Uživatel je zakázán.";
                return;
            }
            ado.SetQuery = "UPDATE tpv_user SET lastLogon = @lastLogon, pc = @pc, login_pc = @login_pc WHERE id = @id";
            ado.AddParameter("@lastLogon", DateTime.Now);
            ado.AddParameter("@pc", Environment.MachineName);
            ado.AddParameter("@login_pc", Environment.UserName);
            ado.AddParameter("@id", dt.Rows[0]["id"]);
            ado.ExecuteCommand();
            App.LogonName = txtJmeno.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
