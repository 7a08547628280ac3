using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using TpvControls;

namespace tpv
{
    /// <summary>
    /// The record form's state, its shared menu and grid handling, the XML hand-over to the
    /// costing and the virtual steps that each module form fills in.
    /// </summary>
    public partial class frmBase
    {
        /// <summary>Constants and coefficients of the module the form belongs to.</summary>
        public konstanty k = new konstanty();
        /// <summary>The header of the open record; Id -1 means not saved yet.</summary>
        public ulozeni Ulozeni = new ulozeni();
        /// <summary>The load form whose selected row is opened on start.</summary>
        protected frmLoadFiltered fLoad;
        /// <summary>Record to open instead of the row selected in fLoad.</summary>
        public int Id_ForLoad = -1;
        public bool OtevrenoZKalkulace, bPrepocitatProKalkulaci;
        protected bool bZmena, bDontRunHandler = true;
        protected string sFormat = fce.GetFormat(), sOperace = string.Empty, sXMLtoLoad, sParam;
        /// <summary>Header values to save (parameter name, value), the update text, and the column
        /// and parameter lists of the insert.</summary>
        protected Dictionary<string, string> th = new Dictionary<string, string>();
        protected string te, tf, tg;
        private readonly Stack<KeyValuePair<string, object[][]>> krokyZpet = new Stack<KeyValuePair<string, object[][]>>();
        private Font fontStrikeOut;

        public int id_Typ { get { return k.id_Typ; } set { k.id_Typ = value; } }
        protected string NazevModulu { get { return k.NazevModulu; } set { k.NazevModulu = value; } }
        protected string sModul { get { return k.sModul; } set { k.sModul = value; } }

        public frmBase()
        {
            InitializeComponent();
        }

        #region virtual steps of the module forms

        /// <summary>Opens the entry dialog for a row, or for a new row with -1.</summary>
        protected virtual void Zadani(int row) { }

        /// <summary>Computes the times of one row.</summary>
        protected virtual void VypoctiCas(int r) { }

        /// <summary>Sums the rows into the result fields.</summary>
        protected virtual void SumaCasu() { }

        /// <summary>Sums the unit times again after a record is opened; the result fields come
        /// with the record.</summary>
        protected virtual void SumaTAC() { }

        /// <summary>Loads the coefficients of the chosen machine into k.</summary>
        protected virtual void NactiKoeficienty() { }

        protected virtual void NovyUkon() { Zadani(-1); }

        /// <summary>Reads the settings again and recomputes every row with fresh coefficients.</summary>
        protected virtual void Obnovit()
        {
            sFormat = fce.GetFormat();
            NactiKoeficienty();
            for (int i = 0; i < dgvOperace.Rows.Count; i++) VypoctiCas(i);
            SumaCasu();
        }

        /// <summary>Prints the operations grid without its image columns.</summary>
        protected virtual void Tisk(bool Preview)
        {
            DataGridView d = fce.CopyDataGridView(dgvOperace);
            for (int j = d.Columns.Count - 1; j >= 0; j--)
                if (d.Columns[j] is DataGridViewImageColumn || !d.Columns[j].Visible) d.Columns.RemoveAt(j);
            DGVPrinter printer = new DGVPrinter { Title = Text, Footer = k.CompanyName, PageNumbers = true };
            if (Preview) printer.PrintPreviewNoDisplay(d); else printer.PrintDataGridView(d);
        }

        protected virtual void toolStripMenuItem_NacistZeSchranky_Click(object sender, EventArgs e) { }

        protected virtual void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e)
        {
            new Napoveda(k.sModul);
        }

        #endregion

        protected void Otevri()
        {
            Otevri(-1);
        }

        /// <summary>
        /// Recomputes every row for the costing and hands the result back to it: the costing waits
        /// for Yes while the form is invisible.
        /// </summary>
        protected void PrepocitatProKalkulaci()
        {
            for (int i = 0; i < dgvOperace.Rows.Count; i++) VypoctiCas(i);
            SumaCasu();
            DialogResult = DialogResult.Yes;
        }

        /// <summary>Adds the edit, copy and delete image columns in front of the grid.</summary>
        protected void VytvorSloupceEditCopyDelete()
        {
            string[] name = { "colEdit", "colCopy", "colDelete" }, tip = { "Upravit", "Kopírovat", "Odstranit" }, glyph = { "✎", "❐", "✕" };
            for (int i = 0; i < 3; i++)
                if (!dgvOperace.Columns.Contains(name[i]))
                    dgvOperace.Columns.Insert(i, new DataGridViewImageColumn { Name = name[i], HeaderText = string.Empty, ToolTipText = tip[i], Width = 25, Image = Ikona(glyph[i]) });
        }

        private static Bitmap Ikona(string s)
        {
            Bitmap b = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(b))
                TextRenderer.DrawText(g, s, SystemFonts.DefaultFont, new Rectangle(0, 0, 16, 16), Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            return b;
        }

        /// <summary>Hides the columns that the user hid in this module before.</summary>
        protected void nactiSkryteSloupce(int idTyp)
        {
            string s = new cXML().GetValueFromNod(KlicSkryteSloupce(idTyp)) ?? string.Empty;
            foreach (MyDataGridViewTextBoxColumn c in dgvOperace.Columns.OfType<MyDataGridViewTextBoxColumn>())
                if (c.EnableHidden && s.Split(';').Contains(c.Name)) c.Visible = false;
        }

        private static string KlicSkryteSloupce(int idTyp)
        {
            return "SkryteSloupce_" + idTyp;
        }

        /// <summary>The grid menu lists the columns the user may hide.</summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            toolStripMenuItemSloupce.DropDownItems.Clear();
            foreach (MyDataGridViewTextBoxColumn c in dgvOperace.Columns.OfType<MyDataGridViewTextBoxColumn>().Where(c => c.EnableHidden))
            {
                ToolStripMenuItem mi = new ToolStripMenuItem(c.HeaderText) { Checked = c.Visible, Tag = c };
                mi.Click += (s, a) =>
                {
                    ((DataGridViewColumn)mi.Tag).Visible = !mi.Checked;
                    new cXML().WriteValue(KlicSkryteSloupce(k.id_Typ), string.Join(";", dgvOperace.Columns.OfType<MyDataGridViewTextBoxColumn>().Where(x => x.EnableHidden && !x.Visible).Select(x => x.Name)));
                };
                toolStripMenuItemSloupce.DropDownItems.Add(mi);
            }
            toolStripMenuItemSloupce.Visible = toolStripMenuItemSloupce.DropDownItems.Count > 0;
        }

        /// <summary>Fills the recently opened menu from the open and save entries of the log.</summary>
        protected void NactiNaposledyOtevrene()
        {
            try
            {
                AdoSQLite ado = new AdoSQLite();
                ado.SetQuery = "SELECT Id_Zaznamu, Text, MAX(Datum) FROM log_access WHERE Id_Typ = @Id_Typ AND Akce IN (2, 3) AND Id_Zaznamu > 0 AND UzivatelPC = @UzivatelPC GROUP BY Id_Zaznamu ORDER BY MAX(Datum) DESC LIMIT 10";
                ado.AddParameter("@Id_Typ", k.id_Typ);
                ado.AddParameter("@UzivatelPC", Environment.UserName);
                DataTable dt = ado.ReturnDataTable();
                toolStripMenuItemNaposledy.DropDownItems.Clear();
                foreach (DataRow r in dt.Rows)
                {
                    ToolStripMenuItem mi = new ToolStripMenuItem(r[1].ToString()) { Tag = Convert.ToInt32(r[0]) };
                    mi.Click += (s, e) => Otevri((int)((ToolStripItem)s).Tag);
                    toolStripMenuItemNaposledy.DropDownItems.Add(mi);
                }
                toolStripMenuItemNaposledy.Enabled = dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, Text, false);
            }
        }

        /// <summary>Keeps the rows as they are now, so the next change can be undone.</summary>
        protected void UlozKrokZpet(string popis)
        {
            krokyZpet.Push(new KeyValuePair<string, object[][]>(popis, dgvOperace.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray()).ToArray()));
            UkazKrokZpet();
        }

        private void UkazKrokZpet()
        {
            toolStripMenuItemZpet.Enabled = krokyZpet.Count > 0;
            toolStripMenuItemZpet.Text = krokyZpet.Count > 0 ? "Zpět: " + krokyZpet.Peek().Key : "Zpět";
        }

        private void toolStripMenuItemZpet_Click(object sender, EventArgs e)
        {
            if (krokyZpet.Count == 0) return;
            object[][] rows = krokyZpet.Pop().Value;
            bool b = bDontRunHandler;
            bDontRunHandler = true;
            dgvOperace.Rows.Clear();
            foreach (object[] r in rows) dgvOperace.Rows.Add(r);
            bDontRunHandler = b;
            UkazKrokZpet();
            EnableRowStrikeOutDisable();
            SumaCasu();
            bZmena = true;
        }

        /// <summary>Rows left out of the calculation (Vyvoj ticked) are struck out.</summary>
        protected void EnableRowStrikeOutDisable()
        {
            if (fontStrikeOut == null) fontStrikeOut = new Font(dgvOperace.Font, FontStyle.Strikeout);
            foreach (DataGridViewRow r in dgvOperace.Rows) r.DefaultCellStyle.Font = Zahrnout(r) ? null : fontStrikeOut;
        }

        protected bool Zahrnout(DataGridViewRow r)
        {
            return !"True".Equals(Convert.ToString(r.Cells[col_Hidden.Index].Value), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Ticks (1), clears (0) or inverts (2) Vyvoj in every row.</summary>
        private void OznacVyvoj(int rezim)
        {
            foreach (DataGridViewRow r in dgvOperace.Rows) r.Cells[col_Hidden.Index].Value = rezim == 2 ? Zahrnout(r) : rezim == 1;
            EnableRowStrikeOutDisable();
            bZmena = true;
        }

        private void dgvOperace_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            string n = dgvOperace.Columns[e.ColumnIndex].Name;
            if (n == "colEdit") Zadani(e.RowIndex);
            else if (n == "colCopy" || n == "colDelete")
            {
                if (n == "colCopy" && !fce.HlaskaPocRadku(k.sModul, dgvOperace, 5)) return;
                UlozKrokZpet(dgvOperace.Columns[e.ColumnIndex].ToolTipText);
                if (n == "colCopy") dgvOperace.Rows.Add(dgvOperace.Rows[e.RowIndex].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
                else dgvOperace.Rows.RemoveAt(e.RowIndex);
                EnableRowStrikeOutDisable();
                SumaCasu();
                bZmena = true;
            }
        }

        /// <summary>The edit, copy and delete columns always show their icon.</summary>
        private void dgvOperace_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex >= 0 && dgvOperace.Columns[e.ColumnIndex].Name.StartsWith("col") && dgvOperace.Columns[e.ColumnIndex] is DataGridViewImageColumn c && c.Image != null) e.Value = c.Image;
        }

        private void dgvOperace_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && !(dgvOperace.Columns[e.ColumnIndex] is DataGridViewImageColumn)) Zadani(e.RowIndex);
        }

        private void dgvOperace_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvOperace.CurrentCell is DataGridViewCheckBoxCell) dgvOperace.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvOperace_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == col_Hidden.Index) EnableRowStrikeOutDisable();
        }

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog { Filter = "Obrázky|*.jpg;*.jpeg;*.png;*.bmp;*.gif" };
            if (d.ShowDialog() != DialogResult.OK) return;
            pictureBox1.Image = fce.ScaleImage(Image.FromFile(d.FileName), 1500, 1500, true);
            bZmena = true;
        }

        /// <summary>Adds files as attachments: the id stays empty until the record is saved.</summary>
        private void toolStripMenuItemPridatPrilohu_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog { Multiselect = true };
            if (d.ShowDialog() != DialogResult.OK) return;
            foreach (string f in d.FileNames)
            {
                long size = new FileInfo(f).Length;
                ub.Rows.Add(string.Empty, f, Path.GetFileNameWithoutExtension(f), Path.GetExtension(f), (size / 1024.0).ToString("n0") + " kB", size, string.Empty);
            }
            bZmena = true;
        }

        private void toolStripMenuItemOdebratPrilohu_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in ub.SelectedRows) ub.Rows.Remove(r);
            bZmena = true;
        }

        private void frmBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!bZmena || OtevrenoZKalkulace || !Visible || Opacity == 0 || dgvOperace.Rows.Count == 0) return;
            DialogResult dr = MessageBox.Show("Uložit změny?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes) Ulozit(false);
            else if (dr == DialogResult.Cancel) e.Cancel = true;
        }

        #region save and open helpers

        /// <summary>The first control below parent whose Tag equals tag, or null.</summary>
        protected Control FindByTag(Control parent, string tag)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Tag != null && c.Tag.ToString() == tag) return c;
                Control d = FindByTag(c, tag);
                if (d != null) return d;
            }
            return null;
        }

        protected byte[] ImageToByte(Image img, ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new Bitmap(img).Save(ms, format);
                return ms.ToArray();
            }
        }

        /// <summary>Input controls that carry a field name in their Tag ("-" marks one that is not kept).</summary>
        private IEnumerable<Control> Vstupy(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Tag is string t && t.Length > 0 && t != "-" && (c is TextBox || c is ComboBox || c is CheckBox || c is RadioButton || c is NumericUpDown || c is MyLabel))
                    yield return c;
                foreach (Control d in Vstupy(c)) yield return d;
            }
        }

        private static string Hodnota(Control c)
        {
            if (c is CheckBox ch) return ch.Checked.ToString();
            if (c is RadioButton rb) return rb.Checked.ToString();
            if (c is NumericUpDown n) return n.Value.ToString();
            if (c is ComboBox cb && cb.ValueMember.Length > 0 && cb.SelectedValue != null) return cb.SelectedValue.ToString();
            return c.Text;
        }

        private void NastavHodnotu(Control c, string v)
        {
            if (c is CheckBox ch) ch.Checked = fce.ReturnBoolean(v, false);
            else if (c is RadioButton rb) rb.Checked = fce.ReturnBoolean(v, false);
            else if (c is NumericUpDown n) n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, (decimal)fce.IsDouble2(v, (double)n.Value)));
            else if (c is ComboBox cb && cb.ValueMember.Length > 0) fce.VyberHodnotu(cb, v);
            else c.Text = v;
        }

        /// <summary>
        /// Fills th with the header fields (controls whose Tag is a column name) and returns the
        /// "column = @column" list; the column and parameter lists of the insert go to tf and tg.
        /// </summary>
        private string ParametryZFormulare()
        {
            th = new Dictionary<string, string>();
            string set = string.Empty;
            foreach (Control c in Vstupy(this).Where(c => Regex.IsMatch(c.Tag.ToString(), @"^\w+$")))
            {
                string t = c.Tag.ToString();
                th["@" + t] = Hodnota(c);
                tf += ", " + t;
                tg += ", @" + t;
                set += (set.Length > 0 ? ", " : string.Empty) + t + " = @" + t;
            }
            return set;
        }

        /// <summary>Fills th and te, the update of the saved header.</summary>
        protected void ZiskejParametryUlozitPromTecniky()
        {
            te = "UPDATE " + b.bm(198576924) + " SET " + ParametryZFormulare() + " WHERE " + b.bm(198598757) + " = " + b.bm(198591444);
        }

        /// <summary>Fills th, tf and tg for the insert of a new header.</summary>
        protected void ZiskejParametryUlozitPromTecniky2()
        {
            ParametryZFormulare();
        }

        /// <summary>The form's inputs and rows as XML, as the costing keeps them.</summary>
        public string SaveToXML()
        {
            return new XElement("frm",
                Vstupy(this).Select(c => new XElement("c", new XAttribute("t", c.Tag), new XAttribute("n", c.Name), Hodnota(c))),
                dgvOperace.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => new XElement("r",
                    dgvOperace.Columns.Cast<DataGridViewColumn>().Where(s => !(s is DataGridViewImageColumn))
                        .Select(s => new XElement("c", new XAttribute("n", s.Name), fce.NullSafeToString(r.Cells[s.Index].Value))))))
                .ToString(SaveOptions.DisableFormatting);
        }

        public string VratXML()
        {
            return SaveToXML();
        }

        /// <summary>Loads inputs and rows from XML text (bXml) or from an XML file.</summary>
        protected void LoadFromXML(string sXML, bool bXml = true)
        {
            if (!bXml) sXML = File.ReadAllText(sXML);
            XElement x = XElement.Parse(sXML.Substring(sXML.IndexOf('<')));
            foreach (XElement c in x.Elements("c"))
            {
                // By name, as several inputs may share one Tag; else the first of the Tag.
                string jmeno = (string)c.Attribute("n");
                Control ctl = (string.IsNullOrEmpty(jmeno) ? null : Controls.Find(jmeno, true).FirstOrDefault()) ?? FindByTag(this, (string)c.Attribute("t"));
                if (ctl != null) NastavHodnotu(ctl, c.Value);
            }
            dgvOperace.Rows.Clear();
            foreach (XElement r in x.Elements("r"))
            {
                int i = dgvOperace.Rows.Add();
                foreach (XElement c in r.Elements("c"))
                {
                    string n = (string)c.Attribute("n");
                    if (c.Value.Length > 0 && dgvOperace.Columns.Contains(n) && !(dgvOperace.Columns[n] is DataGridViewImageColumn))
                        dgvOperace[n, i].Value = fce.IsDouble(c.Value) ? (object)fce.IsDouble2(c.Value) : c.Value;
                }
            }
            EnableRowStrikeOutDisable();
            // The calculator's TAC, which a batch change reads, follows the loaded rows; the labels keep their loaded values.
            SumaTAC();
        }

        #endregion
    }

    /// <summary>Constants and coefficients of a module form (k): its type and name, the machine's
    /// coefficients loaded by NactiKoeficienty and the separators of tolerance texts.</summary>
    public class konstanty
    {
        public int id, id_Typ, id_Dv;
        public string NazevModulu, sModul, typ, nazev, Poznamka, tiskOznPrazdnyRadek;
        public string VzorecVrtPosuv, vzorec1tA11, vzorecVrttA11, vzorecVyhrubtA11, vzorecVystruztA11, vzorecRezZavtA11;
        public bool tA101VrtaniDleTab, tA101RezZavDleTab, tA101TrObroDleTab;
        public double Kc = 1, Kv = 1, Ks = 1, TB, TB2, TB3, TB4, TB5, Tj, tMo, tNa, tPre, tA101, Ofuk, Rysovani, kCetn, Kprepnuti, NeprZavit,
            ZavityRR, ZavityVnitrniRR, VyhrRR, VyhrPosuv, VystrRR, VystrPosuv, UpichRR, UpichPosuv, VroubkRR, VroubkPosuv,
            tA101Vrtani, tA101Vyhrub, tA101Vystruz, tA101ZavityVnejsi, tA101ZavityVnitrni, VykonM, ZatizeniMotoru, MaxOtacky,
            NastrojTB, KoefUpTB, KoefPily, MaxPrS, MaxSirka, MaxDelka;
        /// <summary>Separates the nominal size from its tolerance field, e.g. "50 H7".</summary>
        public string TolSeparator = " ";
        /// <summary>Pattern of other separators that are replaced by TolSeparator.</summary>
        public string TolSeparatorAlt = @"\s+";
        /// <summary>Shown between the upper and the lower deviation.</summary>
        public string TolerancniPole_SeparatorZobr = " / ";
        public string CompanyName { get { return AppSettings.App_RegName; } }
    }

    /// <summary>The header of a saved record, as the save dialog edits it.</summary>
    public class ulozeni
    {
        public int Id = -1;
        public string Cis_Vykr, Cis_Zak, Nazev, Zakaznik, Poznamka, Cis_Op, RozmerA, RozmerB, RozmerC, RozmerD, Material;
    }
}
