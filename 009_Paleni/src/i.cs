using System;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace Paleni
{
    /// <summary>
    /// Entry of one plate of the plate yield (frmVyteznostPlechu): width mf and length me of the
    /// plate, note mm, and lz to enter another plate straight after.
    /// </summary>
    public class i : Form
    {
        public MyTextBox mf, me, mm;
        public CheckBox lz;
        private ErrorProvider errorProvider1 = new ErrorProvider();

        public i()
        {
            mf = Pole("Šířka tabule", 10, true);
            me = Pole("Délka tabule", 40, true);
            mm = Pole("Poznámka", 70, false);
            lz = new CheckBox { Text = "Zadat další", Location = new Point(12, 108), AutoSize = true };
            Button btnOK = new Button { Text = "OK", Location = new Point(132, 104), Size = new Size(75, 23) };
            Button btnStorno = new Button { Text = "Storno", Location = new Point(213, 104), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lz, btnOK, btnStorno });
            AcceptButton = btnOK;
            CancelButton = btnStorno;
            ClientSize = new Size(300, 136);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            Text = "Tabule plechu";
        }

        /// <summary>Edits the plate of a grid row.</summary>
        public i(DataGridViewRow row) : this()
        {
            mf.Text = row.Cells["col_Sirka"].FormattedValue.ToString();
            me.Text = row.Cells["col_Delka"].FormattedValue.ToString();
            mm.Text = row.Cells["col_Poznamka"].FormattedValue.ToString();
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
            foreach (MyTextBox t in new[] { mf, me })
                if (!fce.IsDouble(t.Text)) errorProvider1.SetError(t, "Zadejte číslo.");
            if (fce.IsDouble(mf.Text) && fce.IsDouble(me.Text)) DialogResult = DialogResult.OK;
        }
    }
}
