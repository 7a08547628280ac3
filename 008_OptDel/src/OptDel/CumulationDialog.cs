namespace OptDel
{
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using tpv;

    /// <summary>The cut lengths of the protocol added up: each length with its count and total length, longest first.</summary>
    public class CumulationDialog : Form
    {
        public DataGridView dgvKumulace = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public CumulationDialog(DataGridView dgvV)
        {
            Text = "Kumulace délek informativně";
            ClientSize = new Size(420, 360);
            dgvKumulace.Columns.Add("Delka", "Délka řezu");
            dgvKumulace.Columns.Add("Pocet", "Počet kusů");
            dgvKumulace.Columns.Add("Celkem", "Celková délka");
            foreach (IGrouping<double, double> g in dgvV.Rows.Cast<DataGridViewRow>().Select(r => fce.IsDouble2(r.Cells["V_RezanaDelka"].FormattedValue, 0)).Where(d => d > 0).GroupBy(d => d).OrderByDescending(g => g.Key))
                dgvKumulace.Rows.Add(g.Key.ToString("N0"), g.Count(), (g.Key * g.Count()).ToString("N0"));
            Controls.Add(dgvKumulace);
        }
    }
}
