namespace OptDel
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using tpv;

    /// <summary>
    /// Length optimisation: the pieces of dgvCo are cut from the stock bars of dgvZ, with the kerf
    /// taken by every cut, and the cutting plan fills the protocol dgvV. Its columns hold four lists
    /// side by side: the cuts (piece, bar number, bar length on the bar's first row, cut length), per
    /// piece row the count left uncut and the count asked for, per bar its number and remainder (bar
    /// k on row k - 1), and what is left in stock (unused bars and remainders of at least the minimum
    /// remainder) by length and count.
    /// </summary>
    public partial class frmOptDel
    {
        private readonly string sModul = "OptDel";
        private readonly int id_Typ = (int)Moduly.Id_Typ.Opt;
        private ulozeni Ulozeni = new ulozeni();
        private bool hasChanges, bNacitani;
        private frmLoadFiltered fLoad;

        /// <summary>A piece to cut: its item, its length and its row in dgvCo.</summary>
        private class Kus
        {
            public string Polozka;
            public double Delka;
            public int Radek;
            public bool Rezan;
        }

        /// <summary>A stock bar of the plan with the pieces cut from it and what remains of it.</summary>
        private class Tyc
        {
            public double Delka, Zbytek;
            public List<Kus> Kusy = new List<Kus>();
        }

        public frmOptDel()
        {
            InitializeComponent();
        }

        /// <summary>Opens the record selected in the list of saved records.</summary>
        public frmOptDel(frmLoadFiltered squery) : this()
        {
            fLoad = squery;
        }

        private void frmOptDel_Load(object sender, EventArgs e)
        {
            fce.TitleForm(this, sModul);
            txtProfil.Tag = string.Empty;
            foreach (DataGridViewColumn c in dgvV.Columns)
                dgvV_Suma.Columns.Add(new DataGridViewTextBoxColumn { Name = c.Name, AutoSizeMode = c.AutoSizeMode, FillWeight = c.FillWeight, Width = c.Width, Visible = c.Visible });
            dgvV_Suma.Rows.Add();
            dgvCo.Rows.Add();
            dgvZ.Rows.Add();
            fce.NactiCboZakaznik(cboZakaznik);
            NactiNaposledyOtevrene();
            if (fLoad != null)
                Otevri(-1);
            hasChanges = false;
        }

        #region Optimalizace

        private void btnZpracuj_Click(object sender, EventArgs e)
        {
            Zpracuj();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Zpracuj();
        }

        /// <summary>The pieces of dgvCo, one entry a piece: rows with a length above 0 and a count.</summary>
        private List<Kus> NactiKusy()
        {
            List<Kus> kusy = new List<Kus>();
            for (int i = 0; i < dgvCo.Rows.Count; i++)
            {
                double delka = fce.IsDouble2(dgvCo[1, i].FormattedValue, 0);
                for (int k = 0; delka > 0 && k < fce.IsDouble2(dgvCo[2, i].FormattedValue, 0); k++)
                    kusy.Add(new Kus { Polozka = dgvCo[0, i].FormattedValue.ToString(), Delka = delka, Radek = i });
            }
            return kusy;
        }

        /// <summary>The stock of dgvZ: length and count of each row with both.</summary>
        private List<double[]> NactiTyce()
        {
            List<double[]> tyce = new List<double[]>();
            for (int i = 0; i < dgvZ.Rows.Count; i++)
            {
                double delka = fce.IsDouble2(dgvZ[0, i].FormattedValue, 0), pocet = Math.Floor(fce.IsDouble2(dgvZ[1, i].FormattedValue, 0));
                if (delka > 0 && pocet >= 1)
                    tyce.Add(new[] { delka, pocet });
            }
            return tyce;
        }

        /// <summary>
        /// Cuts the pieces, longest first, bar after bar. Each bar takes every remaining piece that
        /// still fits, a cut taking the kerf (the kerf of the last cut may fall off the bar's end).
        /// The bar is the longest in stock that takes a piece; with "shorter first" the shortest; with
        /// "minimum remainder" the one that is left with the smallest remainder. The stock counts are
        /// used up; pieces that no bar left takes stay uncut (Rezan false).
        /// </summary>
        private List<Tyc> Rozrez(List<Kus> kusy, List<double[]> sklad, double prorez, bool nejprveKratsi, bool minZbytek)
        {
            List<Kus> zbyva = kusy.OrderByDescending(k => k.Delka).ToList();
            List<Tyc> tyce = new List<Tyc>();
            while (zbyva.Count > 0)
            {
                Tyc nej = null;
                double[] nejSklad = null;
                foreach (double[] s in sklad.Where(s => s[1] >= 1).OrderBy(s => nejprveKratsi ? s[0] : -s[0]))
                {
                    Tyc t = new Tyc { Delka = s[0], Zbytek = s[0] };
                    foreach (Kus k in zbyva)
                    {
                        if (k.Delka > t.Zbytek) continue;
                        t.Kusy.Add(k);
                        t.Zbytek = Math.Max(0, t.Zbytek - k.Delka - prorez);
                    }
                    if (t.Kusy.Count > 0 && (nej == null || t.Zbytek < nej.Zbytek))
                    {
                        nej = t;
                        nejSklad = s;
                    }
                    if (nej != null && !minZbytek) break;
                }
                if (nej == null) break;
                nejSklad[1]--;
                tyce.Add(nej);
                foreach (Kus k in nej.Kusy)
                {
                    k.Rezan = true;
                    zbyva.Remove(k);
                }
            }
            return tyce;
        }

        /// <summary>Computes the cutting plan into the protocol, with its sums, and shows the protocol.</summary>
        private void Zpracuj()
        {
            try
            {
                dgvCo.EndEdit();
                dgvZ.EndEdit();
                errorProvider1.Clear();
                List<Kus> kusy = NactiKusy();
                List<double[]> sklad = NactiTyce();
                if (kusy.Count == 0 || sklad.Count == 0)
                {
                    errorProvider1.SetError(kusy.Count == 0 ? dgvCo : dgvZ, "Zadejte délky a počty.");
                    return;
                }
                double nejdelsi = sklad.Max(s => s[0]);
                Kus dlouhy = kusy.FirstOrDefault(k => k.Delka > nejdelsi);
                if (dlouhy != null)
                {
                    errorProvider1.SetError(dgvCo, "Kus " + dlouhy.Polozka + " (" + dlouhy.Delka + ") je delší než nejdelší tyč (" + nejdelsi + ").");
                    return;
                }
                List<Tyc> tyce = Rozrez(kusy, sklad, fce.IsDouble2(txtProrez.Text, 0), optNejprveKratsi.Enabled && optNejprveKratsi.Checked, optMinZbytek.Enabled && optMinZbytek.Checked);
                double minZbytek = fce.IsDouble2(txtMinZbytek.Text, 0);
                List<double[]> zustatek = sklad.Where(s => s[1] > 0).Concat(tyce.Where(t => t.Zbytek > 0 && t.Zbytek >= minZbytek).Select(t => new[] { t.Zbytek, 1.0 }))
                    .GroupBy(z => z[0], (delka, z) => new[] { delka, z.Sum(x => x[1]) }).OrderByDescending(z => z[0]).ToList();
                List<Kus[]> polozky = kusy.GroupBy(k => k.Radek).Select(g => g.ToArray()).ToList();

                dgvV.Rows.Clear();
                int radek = 0;
                for (int b = 0; b < tyce.Count; b++)
                    for (int p = 0; p < tyce[b].Kusy.Count; p++, radek++)
                    {
                        Radek(radek);
                        dgvV[V_CPolVykr.Index, radek].Value = tyce[b].Kusy[p].Polozka;
                        dgvV[V_Por.Index, radek].Value = (b + 1).ToString();
                        if (p == 0) dgvV[V_DelkaTyce.Index, radek].Value = tyce[b].Delka;
                        dgvV[V_RezanaDelka.Index, radek].Value = tyce[b].Kusy[p].Delka;
                    }
                for (int i = 0; i < polozky.Count; i++)
                {
                    Radek(i);
                    dgvV[V_CisPol2.Index, i].Value = polozky[i][0].Polozka;
                    dgvV[V_ZbyvNenar.Index, i].Value = polozky[i].Count(k => !k.Rezan);
                    dgvV[V_Pocet.Index, i].Value = polozky[i].Length;
                }
                for (int b = 0; b < tyce.Count; b++)
                {
                    dgvV[V_PorRezani.Index, b].Value = (b + 1).ToString();
                    dgvV[V_ZbytekPoRez.Index, b].Value = tyce[b].Zbytek;
                }
                for (int i = 0; i < zustatek.Count; i++)
                {
                    Radek(i);
                    dgvV[V_ZustatekDelek.Index, i].Value = zustatek[i][0];
                    dgvV[V_PocKs.Index, i].Value = (int)zustatek[i][1];
                }
                dgvV_Suma.Columns[V_CasRez.Name].Visible = V_CasRez.Visible = chkCasRez.Checked && txtProfil.Tag.ToString() != string.Empty;
                SumaVysledku();
                tabControl1.SelectedTab = tabPage2;
                hasChanges = true;
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, Text, true, Nastaveni.Constants.cAppName);
            }
        }

        private void Radek(int i)
        {
            while (dgvV.Rows.Count <= i) dgvV.Rows.Add();
        }

        /// <summary>Finds the one stock length that cuts all the pieces with the least remainder.</summary>
        private void btnVypocetNejDelky_Click(object sender, EventArgs e)
        {
            List<Kus> kusy = NactiKusy();
            double nejDelka = 0, nejOdpad = double.MaxValue;
            foreach (double delka in NactiTyce().Select(s => s[0]).Distinct())
            {
                if (kusy.Count == 0 || kusy.Any(k => k.Delka > delka)) continue;
                double odpad = Rozrez(kusy, new List<double[]> { new[] { delka, kusy.Count } }, fce.IsDouble2(txtProrez.Text, 0), false, false).Sum(t => t.Zbytek);
                if (odpad < nejOdpad)
                {
                    nejOdpad = odpad;
                    nejDelka = delka;
                }
            }
            MessageBox.Show(nejDelka > 0 ? "Nejvýhodnější délka tyče: " + nejDelka.ToString("N0") + ", zbytky celkem: " + nejOdpad.ToString("N0") : "Žádná délka tyče nepojme všechny kusy.", Nastaveni.Constants.cAppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Vstupy

        private void dgvCo_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (bNacitani) return;
            SumaVstupuCo();
            PrazdnyRadekNaKonec(dgvCo);
            hasChanges = true;
        }

        private void dgvZ_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (bNacitani) return;
            SumaVstupuZ();
            PrazdnyRadekNaKonec(dgvZ);
            hasChanges = true;
        }

        /// <summary>Keeps an empty row at the end of the grid to type into.</summary>
        private void PrazdnyRadekNaKonec(DataGridView dgv)
        {
            int i = FirstEmptyRow(dgv);
            if (i == -1 || (i == dgv.Rows.Count - 1 && dgv.Rows[i].Cells.Cast<DataGridViewCell>().Any(c => c.FormattedValue.ToString() != string.Empty)))
                dgv.Rows.Add();
        }

        /// <summary>Puts rows of tab-separated text (as copied from a spreadsheet) into the grid from its first empty row on.</summary>
        private void VlozitText(DataGridView dgv, string text)
        {
            dgv.EndEdit();
            int i = Math.Max(0, FirstEmptyRow(dgv));
            foreach (string line in (text ?? string.Empty).Replace("\r", string.Empty).Split('\n').Where(l => l.Trim() != string.Empty))
            {
                if (i >= dgv.Rows.Count) dgv.Rows.Add();
                string[] bunky = line.Split('\t');
                for (int j = 0; j < bunky.Length && j < dgv.Columns.Count; j++)
                    dgv[j, i].Value = bunky[j].Trim();
                i++;
            }
            PrazdnyRadekNaKonec(dgv);
        }

        private void btnVlozitZeSchrankyCo_Click(object sender, EventArgs e)
        {
            VlozitText(dgvCo, Clipboard.GetText());
        }

        private void btnVlozitZeShrankyZ_Click(object sender, EventArgs e)
        {
            VlozitText(dgvZ, Clipboard.GetText());
        }

        private void dgvCo_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void dgvCo_DragDrop(object sender, DragEventArgs e)
        {
            VlozitText(dgvCo, (string)e.Data.GetData(DataFormats.Text));
        }

        private void btnVycistitCo_Click(object sender, EventArgs e)
        {
            dgvCo.Rows.Clear();
            dgvCo.Rows.Add();
            SumaVstupuCo();
        }

        private void btnVycistitZ_Click(object sender, EventArgs e)
        {
            dgvZ.Rows.Clear();
            dgvZ.Rows.Add();
            SumaVstupuZ();
        }

        /// <summary>Starts a new optimisation: empty grids, no saved record.</summary>
        private void toolStripMenuItem_Vycistit_Click(object sender, EventArgs e)
        {
            btnVycistitCo_Click(sender, e);
            btnVycistitZ_Click(sender, e);
            dgvV.Rows.Clear();
            Ulozeni = new ulozeni();
            Text = Tag.ToString();
            fce.TitleForm(this, sModul);
            hasChanges = false;
        }

        private void btnInsertImageFromClipboard_Click(object sender, EventArgs e)
        {
            if (!Clipboard.ContainsImage()) return;
            pictureBox1.Image = Clipboard.GetImage();
            hasChanges = true;
        }

        private void dgvV_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgvV.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgvV.RowHeadersDefaultCellStyle.Font, r, dgvV.RowHeadersDefaultCellStyle.ForeColor);
        }

        #endregion

        #region Soubor

        private void toolStripMenuItemOtevrit_Click(object sender, EventArgs e)
        {
            Otevri(-1);
        }

        private void toolStripMenuItemUlozit_Click(object sender, EventArgs e)
        {
            UlozitPuvodni(false);
            NactiNaposledyOtevrene();
        }

        private void toolStripMenuItemUlozitJako_Click(object sender, EventArgs e)
        {
            UlozitPuvodni(true);
            NactiNaposledyOtevrene();
        }

        /// <summary>
        /// Opens a saved optimisation from the save database: id -1 opens the record selected in the
        /// list of saved records (the one the form was opened with, else the one picked now).
        /// </summary>
        private void Otevri(int id)
        {
            try
            {
                if (id == -1)
                {
                    frmLoadFiltered fl = fLoad;
                    if (fl == null)
                    {
                        fl = new frmLoadFiltered(id_Typ);
                        fl.StartPosition = FormStartPosition.CenterParent;
                        if (fl.ShowDialog() != DialogResult.OK) return;
                    }
                    int row = fce.SelectedRow(fl.dataGridView1);
                    if (row == -1) return;
                    id = int.Parse(fl.dataGridView1["Id", row].Value.ToString());
                }
                AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb();
                ado.SetQuery = "SELECT * FROM OptDel_Hlavicka WHERE Id = @Id; SELECT * FROM OptDel_Data WHERE Id = @Id ORDER BY rowid";
                ado.AddParameter("@Id", id);
                DataSet ds = ado.ReturnDataSet();
                DataRow h = ds.Tables[0].Rows[0];
                Ulozeni = new ulozeni { Id = id, Nazev = h["Nazev"].ToString(), Cis_Zak = h["Cis_Zak"].ToString(), Cis_Vykr = h["Cis_Vykr"].ToString(), Cis_Op = h["Cis_Op"].ToString(), Poznamka = h["Poznamka"].ToString() };
                txtNazev.Text = Ulozeni.Nazev;
                txtCisZak.Text = Ulozeni.Cis_Zak;
                txtCisVykr.Text = Ulozeni.Cis_Vykr;
                txtCisOp.Text = Ulozeni.Cis_Op;
                txtPozn.Text = Ulozeni.Poznamka;
                txtProrez.Text = h["Prorez"].ToString();
                txtMinZbytek.Text = h["RezMinZbytek"].ToString();
                optNejprveKratsi.Checked = h["CasRez"].ToString() == bool.TrueString;
                optMinZbytek.Checked = !optNejprveKratsi.Checked;
                optOptimalizaceRezani.Checked = h["OptDelka"].ToString() == bool.TrueString;
                DataGridView[] gridy = { dgvCo, dgvZ, dgvV };
                bNacitani = true;
                foreach (DataGridView dgv in gridy) dgv.Rows.Clear();
                foreach (DataRow r in ds.Tables[1].Rows)
                {
                    DataGridView dgv = gridy[Convert.ToInt32(r["Tabulka"]) - 1];
                    object[] hodnoty = new object[dgv.Columns.Count];
                    for (int j = 1; j <= 25; j++)
                    {
                        string s = r["Prom" + j].ToString();
                        int k = s.IndexOf(" : ");
                        if (k > 0 && dgv.Columns.Contains(s.Substring(0, k))) hodnoty[dgv.Columns[s.Substring(0, k)].Index] = s.Substring(k + 3);
                    }
                    dgv.Rows.Add(hodnoty);
                }
                bNacitani = false;
                dgvCo.Rows.Add();
                dgvZ.Rows.Add();
                SumaVstupuCo();
                SumaVstupuZ();
                SumaVysledku();
                Text = Tag.ToString();
                fce.TitleForm(this, sModul);
                Text = Text + "  " + Ulozeni.Id + "  -  " + Ulozeni.Nazev + (Ulozeni.Cis_Vykr != string.Empty ? " - " + Ulozeni.Cis_Vykr : string.Empty) + " - uložené";
                hasChanges = false;
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, Text, true, Nastaveni.Constants.cAppName);
            }
        }

        private void toolStripMenuItemTisk_Click(object sender, EventArgs e)
        {
            Tisk(false);
        }

        private void toolStripMenuItemNahled_Click(object sender, EventArgs e)
        {
            Tisk(true);
        }

        /// <summary>Prints the protocol, headed by the part's info.</summary>
        private void Tisk(bool nahled)
        {
            if (!fce.HlaskaONeregModulu(sModul))
                return;
            DGVPrinter printer = new DGVPrinter { Title = Text, SubTitle = string.Join(" / ", new[] { txtNazev.Text, txtCisZak.Text, txtCisVykr.Text, txtCisOp.Text, txtMaterial.Text }.Where(t => t != string.Empty)), PageNumbers = true };
            if (nahled) printer.PrintPreviewNoDisplay(dgvV); else printer.PrintDataGridView(dgvV);
        }

        private void toolStripMenuItemExportExcel_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul))
                return;
            try
            {
                ExportToExcel excel = new ExportToExcel();
                excel.Nazev = Text;
                excel.ExportDoExcelu1(new Dictionary<string, string>(), dgvV, Text);
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, Text, true, Nastaveni.Constants.cAppName);
            }
        }

        private void toolStripMenuItemExportOpenOffice_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul))
                return;
            ExportToOpenOffice oo = new ExportToOpenOffice();
            oo.Nazev = fce.nazevListuProExcel(Text);
            oo.Exportuj(dgvV);
        }

        private void toolStripMenuItemExportCsv_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul))
                return;
            ExportToCsv csv = new ExportToCsv();
            csv.Nazev = Text;
            csv.Exportuj(dgvV, "protokol");
        }

        private void toolStripMenuItemNapoveda_Click(object sender, EventArgs e)
        {
            new Napoveda(Tag.ToString());
        }

        #endregion

        #region Okno

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripMenuItemZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripMenuItemMax_Click(object sender, EventArgs e)
        {
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void menuStrip1_DoubleClick(object sender, EventArgs e)
        {
            toolStripMenuItemMax_Click(sender, e);
        }

        private void toolStripMenuItemRestoration_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
        }

        #endregion

        // The controls that InitializeComponent creates.
        private TabControl tabControl1;
        private TabPage tabPage3;
        private Panel panel1;
        private tpv.uc_SouboryGrid uc_SouboryGrid1;
        private TpvControls.MyButton btnPridat;
        private ImageList imageList1;
        private Label lblSeznamSouboru;
        private TpvControls.MyComboBox cboZakaznik;
        private Label label9;
        private Label label12;
        private Label lblPoznamka;
        private Label lblNahled;
        private Label lblNazev;
        private Label lblCisOp;
        private Label lblCisVykr;
        private Label lblCisZak;
        private Label lblRozmer;
        private TpvControls.MyTextBox txtRozmerD;
        private TpvControls.MyTextBox txtMaterial;
        private TpvControls.MyTextBox txtPozn;
        private TpvControls.MyButton btnRemoveImage;
        private TpvControls.MyButton btnLoadImage;
        private TpvControls.MyTextBox txtRozmerC;
        private TpvControls.MyTextBox txtRozmerB;
        private TpvControls.MyTextBox txtRozmerA;
        private TpvControls.MyTextBox txtNazev;
        private TpvControls.MyTextBox txtCisOp;
        private TpvControls.MyTextBox txtCisVykr;
        private TpvControls.MyTextBox txtCisZak;
        private PictureBox pictureBox1;
        private DataGridView dgvPrintHeader;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private TabPage tabPage1;
        private TpvControls.MyButton btnZavrit;
        private TpvControls.MyButton btnZpracuj;
        private Label label11;
        private TpvControls.MyGroupBoxMOD groupBoxMOD1;
        private TpvControls.MyButton btnRemoveProfil;
        private TpvControls.MyButton btnAddProfil;
        private CheckBox chkCasRez;
        private Label label14;
        private TpvControls.MyTextBox txtProfil;
        private TpvControls.MyTextBox txtMinZbytek;
        private Label label6;
        private RadioButton optMinZbytek;
        private TpvControls.MyTextBox txtProrez;
        private Label label1;
        private RadioButton optNejprveKratsi;
        private TpvControls.MyButton btnVypocetNejDelky;
        private RadioButton rb_OptNew;
        private RadioButton optOptimalizaceRezani;
        private RadioButton optMinimalizaceZbytku;
        private Label label10;
        private TpvControls.MyGroupBoxMOD groupBoxMOD3;
        private Label lblZDelka;
        private Label lblZKs;
        private Label label7;
        private Label label8;
        private TpvControls.MyGroupBoxMOD groupBoxMOD2;
        private Label lblCoKs;
        private Label lblCoDelka;
        private Label label4;
        private Label label5;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private Label label3;
        private Label label2;
        private TpvControls.MyButton btnVycistitZ;
        private TpvControls.MyButton btnVlozitZeShrankyZ;
        private TpvControls.MyButton btnVycistitCo;
        private TpvControls.MyButton btnVlozitZeSchrankyCo;
        private TpvControls.MyDataGridView dgvCo;
        private DataGridViewTextBoxColumn Co_CPol;
        private DataGridViewTextBoxColumn Co_Delka;
        private DataGridViewTextBoxColumn Co_Pocet;
        private ContextMenuStrip contextMenuStripCo;
        private ToolStripMenuItem toolStripMenuItemVlozitZeSchrankyCo;
        private ToolStripMenuItem toolStripMenuItemVycistitCo;
        private TpvControls.MyDataGridView dgvZ;
        private DataGridViewTextBoxColumn Z_Delka;
        private DataGridViewTextBoxColumn Z_Pocet;
        private ContextMenuStrip contextMenuStripZ;
        private ToolStripMenuItem toolStripMenuItemVlozitZeSchrankyZ;
        private ToolStripMenuItem toolStripMenuItemVycistitZ;
        private TabPage tabPage2;
        private DataGridView dgvV_Suma;
        private TpvControls.MyDataGridView dgvV;
        private DataGridViewTextBoxColumn V_CPolVykr;
        private DataGridViewTextBoxColumn V_Por;
        private DataGridViewTextBoxColumn V_DelkaTyce;
        private DataGridViewTextBoxColumn V_RezanaDelka;
        private DataGridViewTextBoxColumn V_CasRez;
        private DataGridViewTextBoxColumn V_Empty1;
        private DataGridViewTextBoxColumn V_CisPol2;
        private DataGridViewTextBoxColumn V_ZbyvNenar;
        private DataGridViewTextBoxColumn V_Pocet;
        private DataGridViewTextBoxColumn V_Empty2;
        private DataGridViewTextBoxColumn V_PorRezani;
        private DataGridViewTextBoxColumn V_ZbytekPoRez;
        private DataGridViewTextBoxColumn V_Empty3;
        private DataGridViewTextBoxColumn V_ZustatekDelek;
        private DataGridViewTextBoxColumn V_PocKs;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem nazevModuluToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemSoubor;
        private ToolStripMenuItem toolStripMenuItemOpen;
        private ToolStripMenuItem toolStripMenuItemUlozit;
        private ToolStripMenuItem toolStripMenuItemUlozitJako;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem toolStripMenuItemrRecentItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem toolStripMenuItemTisk;
        private ToolStripMenuItem toolStripMenuItemNahled;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem toolStripMenuItemZavrit;
        private ToolStripMenuItem toolStripMenuItemVypocet;
        private ToolStripMenuItem toolStripMenuItemExport;
        private ToolStripMenuItem toolStripMenuItemExcel;
        private ToolStripMenuItem toolStripMenuItemExportXlsx;
        private ToolStripMenuItem toolStripMenuItemExportOpenOffice;
        private ToolStripMenuItem toolStripMenuItemExportCsv;
        private ToolStripMenuItem toolStripMenuItemExportReznyPlan;
        private ToolStripMenuItem toolStripMenuItemKumulace;
        private ToolStripMenuItem toolStripMenuItemNapoveda;
        private ToolStripMenuItem toolStripMenuItemZavrit2;
        private ToolStripMenuItem toolStripMenuItemRestoration;
        private ErrorProvider errorProvider1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem_Zpracovat;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem_Vycistit;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem_Otevrit;
        private ToolStripMenuItem toolStripMenuItem_Ulozit;
        private ToolStripMenuItem toolStripMenuItem_UlozitJako;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem_Tisk;
        private ToolStripMenuItem toolStripMenuItem_Nahled;
        private ToolStripMenuItem toolStripMenuItem_Export;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem_Obnovit;
        private ToolStripMenuItem toolStripMenuItem_Napoveda;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItemMax;
        private ToolStripMenuItem toolStripMenuItem_Zavrit;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private TpvControls.MylblGradient mylblGradient1;
        private TpvControls.MylblGradient mylblGradient2;
        private ToolTip toolTip1;
        private TpvControls.MyButton btnInsertImageFromClipboard;
    }
}
