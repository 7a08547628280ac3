using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace tpv
{
    /// <summary>The exports of the costing workbook (part 005): the tabs ticked in the options grid (column 0 ticked, row i = tab i).</summary>
    public partial class ExporToOXML
    {
        /// <summary>Order number shown in the title of the process export.</summary>
        public string Cis_Zak = string.Empty;
        /// <summary>With true, rows whose first column is not ticked are left out of the costing: they are struck out in grey.</summary>
        public bool PrvniSloupecPovolitVypocet;

        /// <summary>One worksheet per ticked tab: the totals grid (tab 1, with the currency) and the operation grid of each sheet.</summary>
        public void ExportDoExceluKalkulaci(DataGridView vyber, TabControl tabs, DataGridView celkem, string mena)
        {
            if (!ZvolSoubor()) return;
            using (ExcelPackage p = new ExcelPackage())
            {
                foreach (int i in Vybrane(vyber, tabs, celkem))
                {
                    ExcelWorksheet ws = p.Workbook.Worksheets.Add(fce.nazevListuProExcel(tabs.TabPages[i].Text));
                    ws.Cells[1, 1].Value = Nazev + " - " + tabs.TabPages[i].Text + (i == 1 ? " (" + mena + ")" : string.Empty);
                    ws.Cells[1, 1].Style.Font.Bold = true;
                    ZapisList(ws, Grid(tabs, i, celkem), 3);
                    ws.Cells.AutoFitColumns();
                }
                p.SaveAs(new FileInfo(Soubor));
            }
            Otevri();
        }

        /// <summary>The operations of the ticked sheets one below the other in one worksheet, under the order number.</summary>
        public void ExportDoExceluKalkulacniPostup(DataGridView vyber, TabControl tabs)
        {
            if (!ZvolSoubor()) return;
            using (ExcelPackage p = new ExcelPackage())
            {
                ExcelWorksheet ws = p.Workbook.Worksheets.Add(fce.nazevListuProExcel(Nazev));
                ws.Cells[1, 1].Value = Nazev + " " + Cis_Zak;
                ws.Cells[1, 1].Style.Font.Bold = true;
                int r = 3;
                foreach (int i in Vybrane(vyber, tabs, null))
                {
                    ws.Cells[r, 1].Value = tabs.TabPages[i].Text;
                    ws.Cells[r, 1].Style.Font.Bold = true;
                    r = ZapisList(ws, Grid(tabs, i, null), r + 1) + 1;
                }
                ws.Cells.AutoFitColumns();
                p.SaveAs(new FileInfo(Soubor));
            }
            Otevri();
        }

        private static int[] Vybrane(DataGridView vyber, TabControl tabs, DataGridView celkem)
        {
            return Enumerable.Range(0, tabs.TabCount).Where(i => i < vyber.Rows.Count && fce.ReturnBoolean(fce.NullSafeToString(vyber[0, i].Value), false) && Grid(tabs, i, celkem) != null).ToArray();
        }

        /// <summary>The grid of a tab: the totals for tab 1 (when given), else the operation grid of the sheet.</summary>
        private static DataGridView Grid(TabControl tabs, int i, DataGridView celkem)
        {
            return i == 1 && celkem != null ? celkem : ArrayHelpers.FirstElement(tabs.TabPages[i].Controls.Find("dgvPopis", true)) as DataGridView;
        }

        private int ZapisList(ExcelWorksheet ws, DataGridView dgv, int r)
        {
            int konec = ZapisGrid(ws, dgv, r);
            if (PrvniSloupecPovolitVypocet)
                foreach (DataGridViewRow row in dgv.Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow && !fce.ReturnBoolean(fce.NullSafeToString(x.Cells[0].Value), true)))
                {
                    ExcelRange radek = ws.Cells[r + 1 + row.Index, 1, r + 1 + row.Index, dgv.Columns.Count];
                    radek.Style.Font.Strike = true;
                    radek.Style.Font.Color.SetColor(Color.Gray);
                }
            return konec;
        }
    }
}
