/*
 * Computes and displays the time and cost totals for the operations grid of a part or assembly,
 * and handles the grid layout, column settings and help actions. SumaCasu is the full pass: it
 * adds up TAC over the rows counted in the theory sum, charges tool cost once per distinct N and
 * operation pair, and writes the TAC, TBC and TD labels. SumaTAC only refreshes the TAC total. The
 * batch-size handler rebuilds the cost labels from the TBC cells already in the grid, so it relies
 * on a prior SumaCasu having filled those cells.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using tpv;

namespace alderel
{
    public partial class frmTrObro4 : frmBaseTABD
    {
        protected override void SumaCasu()
        {
            // The base total runs first, even when bDontRunHandler suppresses the rest of this
            // method.
            base.SumaCasu();
            if (bDontRunHandler) { return; }
            TAC = 0;
            double dTBC = k.TB;
            // The base setup time is k.TB. Only for an assembly do programming choices 1 to 4
            // switch it to TB2 to TB5; any other index keeps TB.
            if (k.typ == (int)MyEnum.KusovnikPrvek.Kusovnik)
            {
                if (cboProgramovani.SelectedIndex == 1) { dTBC = k.TB2; }
                else if (cboProgramovani.SelectedIndex == 2) { dTBC = k.TB3; }
                else if (cboProgramovani.SelectedIndex == 3) { dTBC = k.TB4; }
                else if (cboProgramovani.SelectedIndex == 4) { dTBC = k.TB5; }
            }
            double sum_tbc = 0;
            HashSet<string> n = new HashSet<string>();
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                // Rows whose theory flag shows fNO add nothing to any total.
                if (dgvOperace.Rows[i].Cells["iUseTeori"].FormattedValue.ToString() != fNO)
                {
                    string sTAC = dgvOperace.Rows[i].Cells[col_TAC.Index].FormattedValue.ToString();
                    if (fce.IsDouble(sTAC)) { TAC += Double.Parse(sTAC); }
                    string sIdOperace = dgvOperace[col_IdOperace.Index, i].FormattedValue.ToString();
                    // For these operation ids the TBC cell is summed as entered. For every id
                    // except 20, the cell is overwritten with tool cost instead, and id 20 gets
                    // neither.
                    if (sIdOperace == "7" || sIdOperace == "15" || sIdOperace == "18")
                    {
                        sTAC = dgvOperace.Rows[i].Cells[col_TBC.Index].FormattedValue.ToString();
                        if (fce.IsDouble(sTAC)) { sum_tbc += Double.Parse(sTAC); }
                    }
                    else if (sIdOperace == "20") { continue; }
                    else
                    {
                        // Rows are identified by the N cell text followed by the operation id.
                        // Only the first row with a given key is charged, and later duplicates
                        // have their TBC cell cleared. For example, keys A5, A5 and B5 give cost
                        // in the first and third cells and a blank in the second.
                        string skey = dgvOperace.Rows[i].Cells[col_N.Name].FormattedValue.ToString(); skey += sIdOperace;
                        if (!String.IsNullOrEmpty(skey))
                        {
                            int l = n.Count;
                            n.Add(skey);
                            if (l < n.Count) { dgvOperace.Rows[i].Cells[col_TBC.Name].Value = k.NastrojTB * k.Kc; }
                            else { dgvOperace.Rows[i].Cells[col_TBC.Name].Value = String.Empty; }
                        }
                    }
                }
            }
            // Total tool cost is one charge per distinct key; the three rows above give 2 ×
            // NastrojTB × Kc.
            double TBC_Nastroj = n.Count * k.NastrojTB * k.Kc;
            lblVysledekTAC.Text = String.Format("TAC: " + sFormat + " [min]", TAC);
            lblVysledekTBC.Text = String.Format("TBC: " + sFormat + " [Kč]", dTBC * k.Kc + sum_tbc + TBC_Nastroj);
            // Batch cost is TAC multiplied by the batch size, which is rounded to two decimals,
            // plus the full setup cost.
            lblVysledekTD.Text = String.Format("T<sub>D</sub>: " + sFormat + " [Kč]", TAC * Double.Parse(numPocKusuVDavce.Value.ToString("0.00")) + (dTBC * k.Kc + sum_tbc + TBC_Nastroj));
            // Only the setup part is divided by the batch size, so TAC = 2, setup cost 100 and
            // batch 10 give 2 + 100 / 10 = 12. A batch size of 0 yields infinity or NaN, because
            // double division does not throw.
            lblVysledekTD_kus.Text = String.Format("T<sub>D</sub>/ks: " + sFormat + " [Kč/ks]", TAC + (dTBC * k.Kc + sum_tbc + TBC_Nastroj) / Double.Parse(numPocKusuVDavce.Value.ToString("0.00")));
            bZmena = true;
        }

        protected override void SumaTAC()
        {
            TAC = 0;
            double dTBC = k.TB;
            if (k.typ == (int)MyEnum.KusovnikPrvek.Kusovnik)
            {
                if (cboProgramovani.SelectedIndex == 1) { dTBC = k.TB2; }
                else if (cboProgramovani.SelectedIndex == 2) { dTBC = k.TB3; }
                else if (cboProgramovani.SelectedIndex == 3) { dTBC = k.TB4; }
                else if (cboProgramovani.SelectedIndex == 4) { dTBC = k.TB5; }
            }
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                if (dgvOperace.Rows[i].Cells["iUseTeori"].FormattedValue.ToString() != fNO)
                {
                    string sTAC = dgvOperace.Rows[i].Cells[col_TAC.Index].FormattedValue.ToString();
                    if (fce.IsDouble(sTAC)) { TAC += Double.Parse(sTAC); }
                }
            }
            // bZmena is set here even though no label is rewritten.
            bZmena = true;
        }

        private void chkRysovat_CheckedChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) { return; }
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                // Every row except operation id 15 has its time recomputed, and the totals are
                // then rebuilt once after the loop.
                if (dgvOperace[col_IdOperace.Name, i].Value.ToString() != "15") { VypoctiCas(i); }
            }
            SumaCasu();
        }

        protected override void numPocKusuVDavce_ValueChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) { return; }
            double dTBC = k.TB;
            double sum_tbc = 0;
            // Setup extras come from the TBC cells as they stand, including the tool-cost values
            // SumaCasu wrote into them. The TAC used below is the field left by the last SumaCasu
            // or SumaTAC.
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                if (dgvOperace.Rows[i].Cells["iUseTeori"].FormattedValue.ToString() != fNO)
                {
                    string sTAC = dgvOperace.Rows[i].Cells[col_TBC.Index].FormattedValue.ToString();
                    if (fce.IsDouble(sTAC)) { sum_tbc += Double.Parse(sTAC); }
                }
            }
            if (k.typ == (int)MyEnum.KusovnikPrvek.Kusovnik)
            {
                if (cboProgramovani.SelectedIndex == 1) { dTBC = k.TB2; }
                else if (cboProgramovani.SelectedIndex == 2) { dTBC = k.TB3; }
                else if (cboProgramovani.SelectedIndex == 3) { dTBC = k.TB4; }
                else if (cboProgramovani.SelectedIndex == 4) { dTBC = k.TB5; }
            }
            lblVysledekTBC.Text = String.Format("TBC: " + sFormat + " [Kč]", dTBC * k.Kc + sum_tbc);
            lblVysledekTD.Text = String.Format("T<sub>D</sub>: " + sFormat + " [Kč]", TAC * Double.Parse(numPocKusuVDavce.Value.ToString("0.00")) + (dTBC * k.Kc + sum_tbc));
            lblVysledekTD_kus.Text = String.Format("T<sub>D</sub>/ks: " + sFormat + " [Kč/ks]", TAC + (dTBC * k.Kc + sum_tbc) / Double.Parse(numPocKusuVDavce.Value.ToString("0.00")));
            bZmena = true;
        }

        protected override void Obnovit()
        {
            base.Obnovit();
            // The iTcs and iTo columns are shown or hidden together by the same setting.
            bool bShowSums = fce.RozpadSlTAC();
            dgvOperace.Columns[col_TBC.Name].Visible = fce.ShowColumnTBC();
            dgvOperace.Columns[col_Poznamka.Name].Visible = fce.ShowColumnPoznamka();
            dgvOperace.Columns["iTcs"].Visible = bShowSums;
            dgvOperace.Columns["iTo"].Visible = bShowSums;
            // One number format is applied to all four time and cost columns, so they round alike.
            string _Format = fce.GetFormat();
            col_tA101.DefaultCellStyle.Format = _Format;
            col_tsc.DefaultCellStyle.Format = _Format;
            col_TAC.DefaultCellStyle.Format = _Format;
            col_TBC.DefaultCellStyle.Format = _Format;
        }

        protected override void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e)
        {
            // The help file is looked for next to the executable; if it is missing, a warning is
            // shown and nothing opens.
            if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "TP_V_napoveda.chm"))
            { MessageBox.Show("Chybí soubor s nápovědou!", "Nápověda", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            // Types 1 and 2 open the same topic, and any id_Typ not listed here opens nothing.
            if (id_Typ == 1) { Help.ShowHelp(null, "TP_V_napoveda.chm", HelpNavigator.TopicId, "888887"); }
            else if (id_Typ == 2) { Help.ShowHelp(null, "TP_V_napoveda.chm", HelpNavigator.TopicId, "888887"); }
            else if (id_Typ == 3) { Help.ShowHelp(null, "TP_V_napoveda.chm", HelpNavigator.TopicId, "888882"); }
            else if (id_Typ == 4) { Help.ShowHelp(null, "TP_V_napoveda.chm", HelpNavigator.TopicId, "888881"); }
            else if (id_Typ == 15) { Help.ShowHelp(null, "TP_V_napoveda.chm", HelpNavigator.TopicId, "888885"); }
            else if (id_Typ == 17) { Help.ShowHelp(null, "TP_V_napoveda.chm", HelpNavigator.TopicId, "888883"); }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The first pass sizes every visible non-Fill column to its content, so all widths are
            // computed before any is read.
            for (int i = 0; i < dgvOperace.Columns.Count; i++)
            {
                if (dgvOperace.Columns[i].Visible && dgvOperace.Columns[i].AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                { dgvOperace.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader; }
            }
            for (int i = 0; i < dgvOperace.Columns.Count; i++)
            {
                if (dgvOperace.Columns[i].Visible && dgvOperace.Columns[i].AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                {
                    // Each measured width is kept and the auto-size mode is dropped, so the column
                    // stays at that width and can be resized by hand.
                    int width = dgvOperace.Columns[i].Width;
                    dgvOperace.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                    dgvOperace.Columns[i].Width = width;
                }
            }
        }

        void setColumnsWidth()
        {
            for (int i = 0; i < dgvOperace.Columns.Count; i++)
            {
                if (dgvOperace.Columns[i].Visible)
                {
                    DataGridViewColumn column = dgvOperace.Columns[i];
                    // Only visible text box columns that are not Fill are adjusted; other column
                    // types keep their widths.
                    if (column.GetType() == typeof(DataGridViewTextBoxColumn) && column.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                    {
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        int width = column.Width;
                        // The width measured with the header counted sets the minimum, less 15; a
                        // header-inclusive width of 120 gives a minimum of 105. The column is then
                        // sized by its cells alone.
                        column.MinimumWidth = width - 15;
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
                    }
                }
            }
        }
    }
}
