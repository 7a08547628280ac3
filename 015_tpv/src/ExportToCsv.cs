/*
 * Asks the user for a target file and writes a DataGridView export there as comma-terminated CSV
 * lines. The file holds an optional title line from Nazev, then one key,value line per dictionary
 * entry, a blank line, a header of visible column captions, and one line per grid row. Only
 * text-box and check-box cells in visible columns are exported. Afterwards the user may open the
 * written file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace tpv
{
    public class ExportToCsv
    {
        /// <summary>
        /// Title written as the file's first line; while it stays empty, no title line is written.
        /// </summary>
        string qt = string.Empty;

        public ExportToCsv()
        {
        }

        public string Nazev { get => qt; set => qt = value; }

        public void Exportuj(System.Windows.Forms.DataGridView g, string typ)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            // With an empty dictionary, the output starts with the blank separator line and then
            // the grid.
            Exportuj(d, g, typ);
        }

        public void Exportuj(Dictionary<string, string> dir, System.Windows.Forms.DataGridView g, string typ)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "Soubory csv (*.csv)|*.csv";
            saveFileDialog1.Title = "Export seznamu do souboru formátu csv";
            // Suggested name is the short date plus typ as its extension; the .csv suffix is
            // enforced only after the dialog closes.
            saveFileDialog1.FileName = DateTime.Now.ToShortDateString() + "." + typ;

            if (AppSettings.App_IsUltimate) saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            string k2 = saveFileDialog1.FileName;
            // Compares the last four characters, case-insensitively; Math.Max keeps names shorter
            // than four characters from throwing, so "data.CSV" stays as it is while "data"
            // becomes "data.csv".
            string ks = k2.Substring(Math.Max(0, k2.Length - 4)).ToLower();
            if (ks != ".csv") k2 = k2 + ".csv";

            //kontrola konfliktu souborů:
            if (fce.FileInUse(k2))
            {
                MessageBox.Show(string.Format("Pozor, nemám přístup k souboru {0}, tato operace je zřejmě již spuštěna v jedné z ostatních kartotek. Jsou dvě možnosti: buď tuto zastavíte a akci opakujete, nebo akci přeskočíte. Obvyklou příčinou potíží je mnohonásobný přístup na jeden síťový adresář.", k2), "Konflikt v práci se soubory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Stops before opening the writer, so a file held elsewhere is left untouched.
                return;
            }

            // The false argument overwrites any existing file instead of appending to it.
            using (StreamWriter outfile = new StreamWriter(k2, false, System.Text.Encoding.UTF8)) //UTF8 - kvuli diakritice
            {
                //nejdriv vracim pripadny seznam poli, ktere popisuji dir
                if (qt != string.Empty) outfile.WriteLine(qt + ",");
                foreach (KeyValuePair<string, string> kvp in dir)
                {
                    // Each entry becomes one line such as "Od,2020," with its value written
                    // unchanged.
                    string r = kvp.Key + ",";
                    string polozka = kvp.Value;
                    if (fce.IsDouble(polozka))
                    {
                        r = r + polozka + ",";
                    }
                    else
                    {
                        r = r + polozka + ",";
                    };
                    outfile.WriteLine(r);
                };

                //vynechat nejaky prazdny radek:
                outfile.WriteLine(string.Empty);   //string.Empty pouze poziji EXCEL - prehledneji

                // The header line is collected while the first row is processed, so an empty grid
                // produces no header at all.
                for (int i = 0; i < g.Rows.Count; i++) //cyklus je pro rady
                {
                    string r = string.Empty;
                    string t = string.Empty;

                    for (int j = 0; j < g.Columns.Count; j++) //cyklus je pro sloupce
                    {
                        DataGridViewCell cell = g[j, i];
                        // Exact type comparison skips every other cell type, such as combo box or
                        // button cells, together with its header caption.
                        if ((cell.GetType() == typeof(DataGridViewTextBoxCell)) || (cell.GetType() == typeof(DataGridViewCheckBoxCell)))
                        {
                            //sestava csv
                            if (g.Columns[j].Visible)
                            {
                                if (i == 0) r = r + g.Columns[j].HeaderText + ",";
                                string polozka = g[j, i].FormattedValue.ToString();
                                if (fce.IsDouble(polozka))
                                {
                                    // Turns a decimal comma into a dot, so "3,5" is written as
                                    // "3.5" and is not split into two fields.
                                    t = t + polozka.Replace(",", ".") + ",";
                                }
                                else if (fce.IsBoolean(polozka))
                                {
                                    // A formatted value such as "True" is written as 1, and
                                    // "False" as 0.
                                    t = t + (bool.Parse(polozka) ? "1" : "0") + ",";
                                }
                                else
                                {
                                    t = t + polozka.Replace(",", ".") + ",";
                                };
                            };
                        }
                    };
                    // The header is written once, just before the first data line.
                    if (i == 0) outfile.WriteLine(r);
                    outfile.WriteLine(t);
                };
            }

            DialogResult je;
            je = MessageBox.Show("Soubor část dat z aktuálního výběru je připraven k použití. Data jsou uložena v souboru " + k2 + ". Chcete soubor nyní otevřít v editaci ?", "Export seznamu do souboru formátu csv", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (je == System.Windows.Forms.DialogResult.Yes)
            {
                // Passes the file path to Process.Start, so it opens in whatever program handles
                // .csv files.
                System.Diagnostics.Process.Start(k2);
            }
        }
    }
}
