using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OfficeOpenXml;

namespace tpv
{
    /// <summary>Export of a grid (with header values and a picture) into an .xlsx file, through EPPlus.</summary>
    public partial class ExporToOXML
    {
        /// <summary>Title of the export: the sheet name and the offered file name.</summary>
        public string Nazev = "Export";
        public Image picture;
        /// <summary>The file to write; when empty, the user picks it.</summary>
        public string Soubor = string.Empty;

        public void ExportDoXlsx(DataGridView dgv)
        {
            ExportDoXlsx(new Dictionary<string, string>(), dgv);
        }

        public void ExportDoXlsx(Dictionary<string, string> popisky, DataGridView dgv)
        {
            if (!ZvolSoubor()) return;
            using (ExcelPackage p = new ExcelPackage())
            {
                ExcelWorksheet ws = p.Workbook.Worksheets.Add(fce.nazevListuProExcel(Nazev));
                ws.Cells[1, 1].Value = Nazev;
                ws.Cells[1, 1].Style.Font.Bold = true;
                int r = 3;
                foreach (KeyValuePair<string, string> kv in popisky)
                {
                    ws.Cells[r, 1].Value = kv.Key;
                    ws.Cells[r++, 2].Value = kv.Value;
                }
                r = ZapisGrid(ws, dgv, r + 1);
                if (picture != null)
                    using (MemoryStream ms = new MemoryStream())
                    {
                        picture.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        ws.Drawings.AddPicture("obrazek", Image.FromStream(ms)).SetPosition(r + 1, 0, 0, 0);
                    }
                ws.Cells.AutoFitColumns();
                p.SaveAs(new FileInfo(Soubor));
            }
            Otevri();
        }

        /// <summary>Writes the visible columns of the grid from row r; returns the row after the last.</summary>
        protected static int ZapisGrid(ExcelWorksheet ws, DataGridView dgv, int r)
        {
            int c = 1;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (!col.Visible) continue;
                ws.Cells[r, c].Value = col.HeaderText;
                ws.Cells[r, c].Style.Font.Bold = true;
                int rr = r + 1;
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (row.IsNewRow) continue;
                    object v = row.Cells[col.Index].Value;
                    if (v is DateTime) ws.Cells[rr, c].Style.Numberformat.Format = "d.m.yyyy h:mm";
                    ws.Cells[rr++, c].Value = v is DBNull ? null : v;
                }
                c++;
            }
            return r + dgv.Rows.Count + 1;
        }

        protected bool ZvolSoubor()
        {
            if (Soubor != string.Empty) return true;
            using (SaveFileDialog d = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", FileName = fce.nazevListuProExcel(Nazev) + ".xlsx", InitialDirectory = fce.GetLastOpenFolder() })
            {
                if (d.ShowDialog() != DialogResult.OK) return false;
                Soubor = d.FileName;
                fce.SaveLastOpenFolder(Path.GetDirectoryName(Soubor));
                return true;
            }
        }

        /// <summary>Opens the written file in the program that the system gives for .xlsx.</summary>
        protected void Otevri()
        {
            try { Process.Start(Soubor); }
            catch (Exception ex) when (ex is System.ComponentModel.Win32Exception || ex is InvalidOperationException) { }
        }
    }
}
