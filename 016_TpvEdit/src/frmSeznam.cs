using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    /// <summary>
    /// Base of the list editors written for this part, in the pattern of frmVrtaky and frmHoraky: a
    /// grid of a table's rows (the first column their id), Editovat, Nový, Storno (to the bin) and
    /// Zavřít. Every change passes fce.EnableEditForUltimateVersion first.
    /// </summary>
    public class frmSeznam : Form
    {
        protected readonly MyDataGridView dgv = new MyDataGridView { AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, MultiSelect = false,
            RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false,
            Location = new Point(12, 60), Size = new Size(700, 300), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
        private readonly string tabulka;

        /// <summary>sloupce: the column and its header in turn; the first is the id, hidden.</summary>
        protected frmSeznam(string titulek, string tabulka, params string[] sloupce)
        {
            this.tabulka = tabulka;
            Text = titulek;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(830, 380);
            for (int i = 0; i < sloupce.Length; i += 2)
                dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = sloupce[i], Name = sloupce[i], HeaderText = sloupce[i + 1], Visible = i > 0,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgv.CellDoubleClick += (s, e) => Editovat();
            Controls.Add(dgv);
            Controls.Add(new MylblGradient { Dock = DockStyle.Top, Height = 49, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold), Text = titulek });
            Tlacitko("Editovat", 63, (s, e) => Editovat());
            Tlacitko("Nový", 92, (s, e) => Novy());
            Tlacitko("Storno", 121, (s, e) => Stornovat());
            CancelButton = Tlacitko("Zavřít", 344, (s, e) => Close());
            Load += (s, e) => NactiSeznam();
        }

        private MyButton Tlacitko(string text, int y, EventHandler klik)
        {
            MyButton b = new MyButton { Text = text, Location = new Point(720, y), Size = new Size(101, 23), RoundCorners = Corners.All, BackColor = Color.Gainsboro,
                Anchor = y > 300 ? AnchorStyles.Bottom | AnchorStyles.Right : AnchorStyles.Top | AnchorStyles.Right };
            b.Click += klik;
            Controls.Add(b);
            return b;
        }

        /// <summary>The rows of the list (the rows of the bin left out).</summary>
        protected virtual DataTable Nacti() { return new DataTable(); }

        /// <summary>Opens the dialog of a new row and gives its result.</summary>
        protected virtual DialogResult NovyZaznam() { return DialogResult.Cancel; }

        /// <summary>Opens the edit dialog of the row and gives its result.</summary>
        protected virtual DialogResult Upravit(DataRowView r) { return DialogResult.Cancel; }

        protected void NactiSeznam() { dgv.DataSource = Nacti(); }

        private void Editovat()
        {
            if (!fce.EnableEditForUltimateVersion())
                return;
            int row = fce.SelectedRow(dgv);
            if (row == -1)
                return;
            try
            {
                if (Upravit((DataRowView)dgv.Rows[row].DataBoundItem) == DialogResult.OK)
                {
                    NactiSeznam();
                    if (row < dgv.Rows.Count)
                        dgv.CurrentCell = dgv[1, row];
                }
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, Text, true, Text);
            }
        }

        private void Novy()
        {
            if (!fce.EnableEditForUltimateVersion())
                return;
            if (NovyZaznam() == DialogResult.OK)
            {
                NactiSeznam();
                fce.SelectRowByLastId(dgv, tabulka);
            }
        }

        private void Stornovat()
        {
            if (!fce.EnableEditForUltimateVersion())
                return;
            int row = fce.SelectedRow(dgv);
            if (row == -1)
                return;
            int id = Convert.ToInt32(dgv[0, row].Value);
            if (MessageBox.Show("Opravdu chcete stornovat vybranou položku?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            try
            {
                fce.StornoDbItem(tabulka, id);
                NactiSeznam();
                new log(Text, -1, 7, id).UlozitLog();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, Text, true, Text);
            }
        }

        /// <summary>The rows of a query of the main database, with @id_Typ bound.</summary>
        protected static DataTable Dotaz(string sql, int id_Typ)
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = sql;
            ado.AddParameter("@id_Typ", id_Typ);
            return ado.ReturnDataTable();
        }

        /// <summary>Shows a dialog over the list and gives its result.</summary>
        protected DialogResult Dialog(Form f)
        {
            using (f)
            {
                f.StartPosition = FormStartPosition.CenterParent;
                return f.ShowDialog(this);
            }
        }
    }
}
