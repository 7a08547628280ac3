using System;
using System.Windows.Forms;
using tpv;

namespace Obrobitelnost
{
    /// <summary>
    /// Picker of a machinability class (table obrobitelnost): OK or a double-click hands the chosen
    /// class back through NactiId(). How the callers' group (modul: 1 turning and milling, 3
    /// grinding, 2 the others) narrows the list is not in the first commit, so every class is listed.
    /// </summary>
    public class frmObrobitelnost : Form
    {
        private readonly DataGridView dgv = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false
        };

        public frmObrobitelnost() : this(0, false) { Tag = nameof(frmObrobitelnost); }

        public frmObrobitelnost(int modul, bool vyber)
        {
            Text = "Obrobitelnost";
            ClientSize = new System.Drawing.Size(420, 360);
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK, Visible = vyber };
            Controls.Add(dgv);
            Controls.Add(ok);
            AcceptButton = ok;
            dgv.CellDoubleClick += (s, e) => { if (vyber && e.RowIndex >= 0) DialogResult = DialogResult.OK; };
            Load += (s, e) =>
            {
                AdoSQLite ado = new AdoSQLite();
                ado.SetQuery = "SELECT ido, kod, popis FROM obrobitelnost ORDER BY kod";
                dgv.DataSource = ado.ReturnDataTable();
                dgv.Columns["ido"].Visible = false;
            };
        }

        /// <summary>The id (ido) of the chosen class, or -1.</summary>
        public int NactiId()
        {
            return dgv.CurrentRow == null ? -1 : Convert.ToInt32(dgv.CurrentRow.Cells["ido"].Value);
        }
    }
}
