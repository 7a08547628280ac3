using System;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace Paleni
{
    /// <summary>
    /// Entry of one plate of the plate yield (frmVyteznostPlechu): the plate's width and length, a
    /// note, and chkDalsi to enter another plate straight after.
    /// </summary>
    public class frmZadaniTabule : Form
    {
        public MyTextBox txtSirka, txtDelka, txtPoznamka;
        public CheckBox chkDalsi;
        private ErrorProvider errorProvider1 = new ErrorProvider();

        public frmZadaniTabule()
        {
            txtSirka = Pole("Šířka tabule", 10, true);
            txtDelka = Pole("Délka tabule", 40, true);
            txtPoznamka = Pole("Poznámka", 70, false);
            chkDalsi = new CheckBox { Text = "Zadat další", Location = new Point(12, 108), AutoSize = true };
            Button btnOK = new Button { Text = "OK", Location = new Point(132, 104), Size = new Size(75, 23) };
            Button btnStorno = new Button { Text = "Storno", Location = new Point(213, 104), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { chkDalsi, btnOK, btnStorno });
            AcceptButton = btnOK;
            CancelButton = btnStorno;
            ClientSize = new Size(300, 136);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            Text = "Tabule plechu";
        }

        /// <summary>Edits the plate of a grid row.</summary>
        public frmZadaniTabule(DataGridViewRow row) : this()
        {
            txtSirka.Text = row.Cells["col_Sirka"].FormattedValue.ToString();
            txtDelka.Text = row.Cells["col_Delka"].FormattedValue.ToString();
            txtPoznamka.Text = row.Cells["col_Poznamka"].FormattedValue.ToString();
        }

        private MyTextBox Pole(string popis, int y, bool cislo)
        {
            Controls.Add(new Label { Text = popis, Location = new Point(8, y + 3), AutoSize = true });
            MyTextBox t = new MyTextBox { Location = new Point(110, y), Width = 178, UseAsNumericTextBox = cislo };
            Controls.Add(t);
            return t;
        }

        /// <summary>The plate's width and length must be numbers: the yield is computed from them.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            foreach (MyTextBox t in new[] { txtSirka, txtDelka })
                if (!fce.IsDouble(t.Text)) errorProvider1.SetError(t, "Zadejte číslo.");
            if (fce.IsDouble(txtSirka.Text) && fce.IsDouble(txtDelka.Text)) DialogResult = DialogResult.OK;
        }
    }
}
