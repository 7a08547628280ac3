using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tpv;

namespace Kalkulace
{
    public partial class frmKalkulace : Form
    {
        private void frmKalkulace_Load(object sender, EventArgs e)
        {
            fce.TitleForm(this, sModul);
            fce.NactiCboZakaznik(cboZakaznik);
            NactiNaposledyOtevrene();
        }

        private void frmKalkulace_Shown(object sender, EventArgs e)
        {
            if (fLoad != null) Otevri(-1);
            bZmena = false;
        }

        /// <summary>Appends a new operation sheet as the last tab and selects it.</summary>
        private void NovyPostup()
        {
            TabPage tp = new TabPage("Postup " + (tabControl1.TabCount - 1));
            tp.Controls.Add(new CalculationControl(Ulozeni.Id.ToString()) { Dock = DockStyle.Fill });
            tabControl1.TabPages.Add(tp);
            tabControl1.SelectedTab = tp;
            bZmena = true;
        }

        /// <summary>Copies sheet zdroj (-1: the selected one) as a new last sheet of workbook cil (null: this one).</summary>
        private void KopirovatPostup(frmKalkulace cil, int zdroj)
        {
            if (zdroj == -1) zdroj = tabControl1.SelectedIndex;
            if (zdroj < 2)
            {
                MessageBox.Show("Můžete kopírovat pouze zákaznické postupy.", "Kalkulace", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            cil = cil ?? this;
            cil.NovyPostup();
            TabPage tp = tabControl1.TabPages[zdroj], nova = cil.tabControl1.TabPages[cil.tabControl1.TabCount - 1];
            nova.Text = tp.Text;
            foreach (Control c in tp.Controls[0].Controls)
            {
                Control d = nova.Controls[0].Controls[c.Name];
                if (c is DataGridView g)
                    foreach (DataGridViewRow r in g.Rows)
                    {
                        int i = ((DataGridView)d).Rows.Add();
                        for (int j = 0; j < g.Columns.Count; j++) ((DataGridView)d)[j, i].Value = r.Cells[j].Value;
                    }
                else if (c is NumericUpDown n) ((NumericUpDown)d).Value = n.Value;
                else if (c is DateTimePicker t) ((DateTimePicker)d).Value = t.Value;
                else if (c is ComboBox b && b.SelectedIndex < ((ComboBox)d).Items.Count) ((ComboBox)d).SelectedIndex = b.SelectedIndex;
                else if (c is PictureBox p) ((PictureBox)d).Image = p.Image;
                else if (c is TextBox) d.Text = c.Text;
            }
        }

        private void OdstranitPostup()
        {
            if (tabControl1.SelectedIndex < 2)
            {
                MessageBox.Show("Můžete odstranit pouze zákaznické postupy.", "Kalkulace", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("Opravdu chcete odstranit postup " + tabControl1.SelectedTab.Text + "?", "Kalkulace", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            tabControl1.TabPages.Remove(tabControl1.SelectedTab);
            bZmena = true;
        }

        private void PrejmenovaniZalozky(int i)
        {
            InputBoxResult r = InputBox.Show("Nový název záložky:", "Kalkulace", tabControl1.TabPages[i].Text);
            if (r.ReturnCode != DialogResult.OK || r.Text.Trim() == string.Empty) return;
            tabControl1.TabPages[i].Text = r.Text.Trim();
            bZmena = true;
        }

        /// <summary>
        /// Totals of the operation sheets: a column per sheet after Col_Soucet2 with its pieces, the
        /// times of the pieces and of the batch, the price and the price per piece of the rows that
        /// are counted (ticked), and their sum in Col_Soucet, shown for more than one sheet.
        /// </summary>
        private void VypocetKalk2()
        {
            for (int t = dgvCelkem2.Columns.Count - 1; t > Col_Soucet2.Index; t--)
                dgvCelkem2.Columns.RemoveAt(t);
            dgvCelkem2.Rows.Clear();
            string[] jmena = { "Název", "Pc a", "TAC", "TBC", "Součet", "Součet/ks" };
            string[] popisy = { "Název", "Počet kusů", "Čas kusů (počet × tAC)", "Čas dávky (tBC)", "Cena celkem", "Cena za kus" };
            for (int i = 0; i < jmena.Length; i++)
                dgvCelkem2.Rows.Add(popisy[i], string.Empty, jmena[i]);
            double[] soucet = new double[jmena.Length];
            for (int t = 2; t < tabControl1.TabCount; t++)
            {
                TabPage tp = tabControl1.TabPages[t];
                DataGridView dgv = (DataGridView)ArrayHelpers.FirstElement(tp.Controls.Find("dgvPopis", true));
                double kusy = (double)((NumericUpDown)ArrayHelpers.FirstElement(tp.Controls.Find("nudVstupniCena", true))).Value;
                double[] h = { 0, kusy, 0, 0, 0, 0 };
                foreach (DataGridViewRow r in dgv.Rows)
                    if (fce.ReturnBoolean(fce.NullSafeToString(r.Cells["col_Vyber"].Value), false))
                    {
                        h[2] += fce.IsInteger2(r.Cells["col_Pocet"].Value, 0) * fce.IsDouble2(r.Cells["col_TAC"].Value, 0);
                        h[3] += fce.IsDouble2(r.Cells["col_TBC"].Value, 0);
                        h[4] += fce.IsDouble2(r.Cells["col_Cena"].Value, 0);
                    }
                h[5] = kusy > 0 ? h[4] / kusy : 0;
                dgvCelkem2.Columns.Add("Col_List" + t, tp.Text);
                ZapisHodn("Název", -1, tp.Text);
                for (int i = 1; i < jmena.Length; i++)
                {
                    ZapisHodn(jmena[i], -1, h[i]);
                    soucet[i] += h[i];
                }
            }
            soucet[5] = soucet[1] > 0 ? soucet[4] / soucet[1] : 0;
            ZapisHodn("Název", Col_Soucet.Index, "CELKEM");
            for (int i = 1; i < jmena.Length; i++)
                ZapisHodn(jmena[i], Col_Soucet.Index, soucet[i]);
            Col_Soucet.Visible = dgvCelkem2.Columns.Count > Col_Soucet2.Index + 2;
            lblUpozorneni.Visible = false;
            FormatujBunkyvKalkulaci(chkHutniCelkem.Checked);
            tabControl1.SelectedTab = tabPage1;
        }

        /// <summary>The index of the totals row whose key (Col_Jmeno) is jmeno, or -1.</summary>
        private int findRadek(string jmeno)
        {
            foreach (DataGridViewRow r in dgvCelkem2.Rows)
                if (fce.NullSafeToString(r.Cells[Col_Jmeno.Index].Value) == jmeno) return r.Index;
            return -1;
        }

        /// <summary>Writes into the totals row with the key radek; column -1 is the last one.</summary>
        private void ZapisHodn(string radek, int sloupec, object hodnota)
        {
            int r = findRadek(radek);
            if (r != -1) ZapisHodn(r, sloupec == -1 ? dgvCelkem2.Columns.Count - 1 : sloupec, hodnota);
        }

        /// <summary>Writes a value into the totals; a number (also as text) is kept as a number in the format.</summary>
        private void ZapisHodn(int radek, int sloupec, object hodnota, string format = null)
        {
            DataGridViewCell c = dgvCelkem2[sloupec, radek];
            c.Value = hodnota is string s && fce.IsDouble(s) ? fce.IsDouble2(s) : hodnota;
            if (!(c.Value is double)) return;
            c.Style.Format = format ?? sFormat;
            c.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>The price rows of the totals in bold (the metal processing row of hutniCelkem is not built by VypocetKalk2).</summary>
        private void FormatujBunkyvKalkulaci(bool hutniCelkem)
        {
            foreach (DataGridViewRow r in dgvCelkem2.Rows)
                r.DefaultCellStyle.Font = fce.NullSafeToString(r.Cells[Col_Jmeno.Index].Value).StartsWith("Součet") ? new Font(dgvCelkem2.Font, FontStyle.Bold) : null;
        }

        /// <summary>Fills the recently opened menu from the open and save entries of the log.</summary>
        private void NactiNaposledyOtevrene()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT Id_Zaznamu, Text FROM log_access WHERE Id_Typ = @Id_Typ AND Akce IN (2, 3) AND Id_Zaznamu > 0 GROUP BY Id_Zaznamu ORDER BY MAX(Datum) DESC LIMIT 10";
            ado.AddParameter("@Id_Typ", typeId);
            toolStripMenuItemrRecentItem.DropDownItems.Clear();
            foreach (DataRow r in ado.ReturnDataTable().Rows)
                toolStripMenuItemrRecentItem.DropDownItems.Add(r[1].ToString(), null, (s, a) => Otevri(Convert.ToInt32(r[0])));
            toolStripMenuItemrRecentItem.Enabled = toolStripMenuItemrRecentItem.DropDownItems.Count > 0;
        }

        private void VypocettoolStripMenuItem_Click(object sender, EventArgs e)
        {
            VypocetKalk2();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Otevri(-1);
        }

        private void novýPostupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NovyPostup();
        }

        private void kopírovatPostupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KopirovatPostup(null, -1);
        }

        private void odstranitPostupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OdstranitPostup();
        }

        /// <summary>Copies the selected sheet into the other open workbook.</summary>
        private void toolStripMenuItemKopirovatDoJineKalkulace_Click(object sender, EventArgs e)
        {
            frmKalkulace cil = Application.OpenForms.OfType<frmKalkulace>().FirstOrDefault(f => f != this);
            if (cil == null)
                MessageBox.Show("Není otevřena jiná kalkulace.", "Kalkulace", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
                KopirovatPostup(cil, -1);
        }

        /// <summary>Computes every calculator row of the sheets again (hidden, with the current coefficients), then the totals.</summary>
        private void obnovitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sFormat = fce.GetFormat();
            for (int t = 2; t < tabControl1.TabCount; t++)
            {
                CalculationControl uc = FindCalculationControl(tabControl1.TabPages[t]);
                DataGridView dgv = (DataGridView)ArrayHelpers.FirstElement(uc.Controls.Find("dgvPopis", false));
                for (int i = 0; i < dgv.Rows.Count; i++)
                    if (fce.NullSafeToString(dgv["col_XML", i].Value) != string.Empty) uc.EditGridRow(i, true);
            }
            VypocetKalk2();
        }

        /// <summary>Switches the time unit of the selected sheet (minutes, hours) and converts the times of its rows in that unit.</summary>
        private void zmenaJednotkyVykonuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex < 2)
            {
                MessageBox.Show("Tato funkce se vztahuje pouze k zákaznickým postupům.", "Kalkulace", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            ComboBox cbo = (ComboBox)ArrayHelpers.FirstElement(tabControl1.SelectedTab.Controls.Find("cboOperator", true));
            DataGridView dgv = (DataGridView)ArrayHelpers.FirstElement(tabControl1.SelectedTab.Controls.Find("dgvPopis", true));
            double koef = cbo.SelectedIndex == 0 ? 1 / 60.0 : 60;
            string stara = cbo.Text;
            cbo.SelectedIndex = 1 - cbo.SelectedIndex;
            foreach (DataGridViewRow r in dgv.Rows)
                if (fce.NullSafeToString(r.Cells["col_Jednotka"].Value) == stara)
                {
                    foreach (string s in new[] { "col_TAC", "col_TBC", "col_TD" })
                        if (fce.IsDouble(fce.NullSafeToString(r.Cells[s].Value))) r.Cells[s].Value = fce.IsDouble2(r.Cells[s].Value) * koef;
                    r.Cells["col_Jednotka"].Value = cbo.Text;
                }
            bZmena = true;
        }

        /// <summary>The options that the workbook keeps with each record, in the settings group of the result sheets dialog.</summary>
        private void nastaveniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TabPageSelectForm f = new TabPageSelectForm(tabControl1, chkCountTBC.Checked, chkZobrazitSazby.Checked, chkAktualizovatSazby.Checked, chkHutniCelkem.Checked, chkHutniPodrobne.Checked);
            f.StartPosition = FormStartPosition.CenterParent;
            if (f.ShowDialog() != DialogResult.Yes) return;
            chkCountTBC.Checked = f.includeNamesCheck.Checked;
            chkZobrazitSazby.Checked = f.includeValuesCheck.Checked;
            chkAktualizovatSazby.Checked = f.includeHiddenCheck.Checked;
            chkHutniCelkem.Checked = f.withHeaderCheck.Checked;
            chkHutniPodrobne.Checked = f.withSummaryCheck.Checked;
            bZmena = true;
        }

        private void nápovědaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Napoveda(sModul);
        }

        private void zavřítToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>The list menus (cooperation, metallurgical and other material, transport, all) and the hidden test menu:
        /// nothing in the first commit shows what they list; the row types they would pick are hidden strings.</summary>
        private void toolStripMenuItemVypsatKooperace_Click(object sender, EventArgs e) { }

        private void toolStripMenuItemVypsatHutniMat_Click(object sender, EventArgs e) { }

        private void toolStripMenuItemVypsatOstMat_Click(object sender, EventArgs e) { }

        private void toolStripMenuItemVypsatDopravu_Click(object sender, EventArgs e) { }

        private void toolStripMenuItemVypsatVse_Click(object sender, EventArgs e) { }

        private void testToolStripMenuItem_Click(object sender, EventArgs e) { }

        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) contextMenuStrip1.Show(tabControl1, e.Location);
        }

        private void tabControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            prejmZalozkuToolStripMenuItem_Click(null, null);
        }

        private void btnPridat_Click(object sender, EventArgs e)
        {
            uc_SouboryGrid1.PridatSoubor();
            bZmena |= uc_SouboryGrid1.bZmena;
        }

        private void btnLoadImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog { Filter = "Obrázky|*.jpg;*.jpeg;*.png;*.bmp;*.gif" };
            if (d.ShowDialog() != DialogResult.OK) return;
            pictureBox1.Image = Image.FromFile(d.FileName);
            bZmena = true;
        }

        private void btnRemoveImage_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = null;
            bZmena = true;
        }

        private void btnInsertImageFromClipboard_Click(object sender, EventArgs e)
        {
            if (!Clipboard.ContainsImage()) return;
            pictureBox1.Image = new Bitmap(Clipboard.GetImage());
            bZmena = true;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image == null)
                btnLoadImage_Click(sender, e);
            else
                new frmImage(pictureBox1.Image) { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
        }

        private void txtNazev_TextChanged(object sender, EventArgs e)
        {
            bZmena = true;
        }

        private void cboZakaznik_SelectedValueChanged(object sender, EventArgs e)
        {
            bZmena = true;
        }

        private void cboMena_SelectedIndexChanged(object sender, EventArgs e)
        {
            bZmena = true;
        }

        private void chkVysledekDoRadku_CheckedChanged(object sender, EventArgs e)
        {
            bZmena = true;
        }
    }
}
