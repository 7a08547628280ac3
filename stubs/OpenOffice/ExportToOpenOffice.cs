// Stand-in for the export of a grid to the outside OpenOffice Calc program (tpv.ExportToOpenOffice).
// OpenOffice is a host program that is not here: this plain stand-in asks for a file name and
// writes the grid's visible text columns, headers first, as one sheet named Nazev into an .ods
// file (through OdsReaderWriter), a text that reads as a number as a number, then offers to open it.
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace tpv
{
    public class ExportToOpenOffice
    {
        public string Nazev { get; set; } = string.Empty;

        public void Exportuj(DataGridView g)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "OpenOffice Calc (*.ods)|*.ods", Title = "Uložit jako ...", FileName = Nazev })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                string path = dialog.FileName.EndsWith(".ods", System.StringComparison.OrdinalIgnoreCase) ? dialog.FileName : dialog.FileName + ".ods";
                DataGridViewColumn[] columns = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !(c is DataGridViewImageColumn)).OrderBy(c => c.DisplayIndex).ToArray();
                DataTable table = new DataTable(string.IsNullOrEmpty(Nazev) ? "List1" : Nazev);
                foreach (DataGridViewColumn column in columns) table.Columns.Add(string.Empty, typeof(object));
                table.Rows.Add(columns.Select(c => (object)c.HeaderText).ToArray());
                foreach (DataGridViewRow row in g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
                    table.Rows.Add(columns.Select(c => Hodnota(System.Convert.ToString(row.Cells[c.Index].FormattedValue))).ToArray());
                DataSet book = new DataSet();
                book.Tables.Add(table);
                new OdsReaderWriter().WriteOdsFile(book, path);
                if (MessageBox.Show("Tabulka byla uložena do souboru " + path + ", chcete ji vzápětí zobrazit?", "Zpráva programu", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    Process.Start(path);
            }
        }

        static object Hodnota(string text) => text == string.Empty ? System.DBNull.Value : double.TryParse(text, out double d) ? d : (object)text;
    }
}
