using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace VypocetSvarovani
{
    /// <summary>
    /// Entry of one operation of the resistance welding (frmSvarovani4). The Tag of the chosen tab
    /// is the operation code; the form reads the fields of that tab. The choices are the rows of
    /// the tables that frmSvarovani4 computes from: ZPUsobyUpinani (clamping of the machine type),
    /// Uzivatel (parameters) and DavkovacSvaru.
    /// </summary>
    public class RecordEditForm : Form
    {
        public TabControl mainTabControl;
        public MyNumericUpDown valueUpDown, unitsUpDown, discountUpDown, baseRateUpDown, rateUpDown, minDiscountUpDown, maxDiscountUpDown,
            thresholdUpDown, sequenceUpDown, levelUpDown, quantityUpDown;
        public MyComboBox itemComboBox, categoryComboBox, typeComboBox, secondaryComboBox, subtypeComboBox, rangeTypeComboBox, rangeComboBox;
        public MyTextBox nameTextBox, commentSecondTextBox, limitTextBox, descriptionTextBox, discountValueTextBox, discountTextBox,
            thresholdThirdTextBox, thresholdSecondTextBox, thresholdValueTextBox, thresholdTextBox, typeTextBox, rangeTextBox, levelTextBox,
            codeTextBox, noteTextBox, ratioTextBox;
        public CheckBox checkBoxOne, checkBoxTwo, checkBoxThree, checkBoxFour, hiddenCheckBox, forceCheckBox;
        private readonly ErrorProvider errorProvider1 = new ErrorProvider();
        private readonly konstanty k;
        private readonly int stroj, idTypSvar;
        private int y;

        public RecordEditForm(int stroj, int idTypSvar, konstanty k)
        {
            this.stroj = stroj;
            this.idTypSvar = idTypSvar;
            this.k = k;
            InitializeComponent();
            NactiSeznamy();
        }

        /// <summary>Edits an operation: its tab is selected and the fields take the row's values.</summary>
        public RecordEditForm(DataGridViewRow row, int stroj, int idTypSvar, konstanty k) : this(stroj, idTypSvar, k)
        {
            SetInitialTab(Hodnota(row, "col_IdOperace"));
            foreach (Control c in mainTabControl.SelectedTab.Controls)
                if (c.Tag is string col && col.Length > 0)
                {
                    string v = Hodnota(row, col);
                    if (c is NumericUpDown n) n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, (decimal)fce.IsDouble2(v, (double)n.Value)));
                    else if (c is CheckBox ch) ch.Checked = fce.ReturnBoolean(v, false);
                    else if (c is ComboBox cb) fce.VyberHodnotu(cb, v);
                    else c.Text = v;
                }
            if (Hodnota(row, "col_IdOperace") == "VlastniUkon" && quantityUpDown.Value > 0)
                ratioTextBox.Text = (fce.IsDouble2(Hodnota(row, "col_TAC"), 0) / (double)quantityUpDown.Value).ToString();
        }

        private static string Hodnota(DataGridViewRow row, string col)
        {
            return row.DataGridView.Columns.Contains(col) ? Convert.ToString(row.Cells[col].Value) : string.Empty;
        }

        /// <summary>Opens the dialog on the tab of the operation code (the last one entered).</summary>
        public void SetInitialTab(string kod)
        {
            foreach (TabPage p in mainTabControl.TabPages)
                if ((string)p.Tag == kod) mainTabControl.SelectedTab = p;
            PresunPoznamku();
        }

        /// <summary>The note of the welds stands on both weld tabs: it moves to the tab shown.</summary>
        private void PresunPoznamku()
        {
            if ((string)mainTabControl.SelectedTab.Tag == "SvarecNavar" || (string)mainTabControl.SelectedTab.Tag == "SvarovaniSegmentu")
                mainTabControl.SelectedTab.Controls.Add(descriptionTextBox);
        }

        private void InitializeComponent()
        {
            mainTabControl = new TabControl { Location = new Point(6, 6), Size = new Size(440, 300) };
            TabPage p = Zalozka("BasicSvarec", "Svařování");
            valueUpDown = Pocet(p, "col_Pocet");
            itemComboBox = Radek(p, "Způsob upnutí", new MyComboBox { Tag = "col_ZpusobUpnuti" });
            nameTextBox = Radek(p, "Parametr (číslo)", new MyTextBox { Tag = "col_IdS2" });
            commentSecondTextBox = Radek(p, "Poznámka", new MyTextBox { Tag = "col_Poznamka" });
            p = Zalozka("SvarecNavar", "Svařování návarů");
            unitsUpDown = Pocet(p, "col_Pocet");
            categoryComboBox = Radek(p, "Parametr", new MyComboBox { Tag = "col_idS" });
            limitTextBox = Radek(p, "Hodnota", new MyTextBox { Tag = "col_IdS2" });
            descriptionTextBox = Radek(p, "Poznámka", new MyTextBox { Tag = "col_Poznamka" });
            p = Zalozka("Sverovani2", "Svěrování");
            discountUpDown = Pocet(p, "col_Pocet");
            discountValueTextBox = Radek(p, "Parametr (číslo)", new MyTextBox { Tag = "col_IdS2" });
            baseRateUpDown = Radek(p, "Pracovní počet bodů", new MyNumericUpDown { Tag = "col_PrPocBodu", Maximum = 100000 });
            rateUpDown = Radek(p, "Počet upínek", new MyNumericUpDown { Tag = "col_PocUpinek", Maximum = 100000 });
            minDiscountUpDown = Radek(p, "Počet svěrek", new MyNumericUpDown { Tag = "col_PocSverek", Maximum = 100000 });
            maxDiscountUpDown = Radek(p, "Počet jeřábů", new MyNumericUpDown { Tag = "col_PocJerab", Maximum = 100000 });
            discountTextBox = Radek(p, "Poznámka", new MyTextBox { Tag = "col_Poznamka" });
            p = Zalozka("Navarovani", "Navařování");
            thresholdUpDown = Pocet(p, "col_Pocet");
            thresholdThirdTextBox = Radek(p, "Parametr (číslo)", new MyTextBox { Tag = "col_IdS2" });
            thresholdSecondTextBox = Radek(p, "Délka [mm]", new MyTextBox { Tag = "col_DelkaS" });
            thresholdValueTextBox = Radek(p, "Šířka [mm]", new MyTextBox { Tag = "col_PrPocBodu" });
            thresholdTextBox = Radek(p, "Poznámka", new MyTextBox { Tag = "col_Poznamka" });
            p = Zalozka("SvarovaniSegmentu", "Svařování segmentů");
            sequenceUpDown = Pocet(p, "col_Pocet");
            typeComboBox = Radek(p, "Svar", new MyComboBox { Tag = "col_idS" });
            typeTextBox = Radek(p, "Délka svaru [mm]", new MyTextBox { Tag = "col_DelkaS" });
            secondaryComboBox = Radek(p, "Poloha", new MyComboBox { Tag = "col_IdPoloha" });
            subtypeComboBox = Radek(p, "Drát", new MyComboBox { Tag = "col_IdDrat" });
            checkBoxOne = Volba(p, "Plochy", "col_chkPlochy", 0);
            checkBoxTwo = Volba(p, "Předehřev", "col_chkPredehrev", 1);
            checkBoxThree = Volba(p, "Krátký svar", "col_chkSvarKratky", 2);
            hiddenCheckBox = Volba(p, "Svislý", "col_Svisly", 3);
            checkBoxFour = Volba(p, "Polohovadlo", "col_Polohovadlo", 4);
            p = Zalozka("Sovaojmizpripravku", "Svařování v přípravku");
            levelUpDown = Pocet(p, "col_Pocet");
            rangeTypeComboBox = Radek(p, "Parametr", new MyComboBox { Tag = "col_idS" });
            rangeComboBox = Radek(p, "Dávkovač (teplota)", new MyComboBox { Tag = "col_IdS2" });
            rangeTextBox = Radek(p, "Délka [m]", new MyTextBox { Tag = "col_DelkaS" });
            levelTextBox = Radek(p, "Poznámka", new MyTextBox { Tag = "col_Poznamka" });
            p = Zalozka("VlastniUkon", "Vlastní úkon");
            quantityUpDown = Pocet(p, "col_Pocet");
            codeTextBox = Radek(p, "Popis úkonu", new MyTextBox { Tag = "col_Parametry" });
            ratioTextBox = Radek(p, "Čas na kus [min]", new MyTextBox { UseAsNumericTextBox = true });
            noteTextBox = Radek(p, "Poznámka", new MyTextBox { Tag = "col_Poznamka" });
            mainTabControl.SelectedIndexChanged += (s, e) => PresunPoznamku();
            forceCheckBox = new CheckBox { Text = "Zadat další", Location = new Point(10, 316), AutoSize = true };
            Button ok = new MyButton { Text = "OK", Location = new Point(280, 312), Size = new Size(80, 23), BackColor = Color.Gainsboro };
            Button zrusit = new MyButton { Text = "Zrušit", Location = new Point(366, 312), Size = new Size(80, 23), BackColor = Color.Gainsboro, DialogResult = DialogResult.Cancel };
            ok.Click += new EventHandler(btnOK_Click);
            Controls.AddRange(new Control[] { mainTabControl, forceCheckBox, ok, zrusit });
            AcceptButton = ok;
            CancelButton = zrusit;
            ClientSize = new Size(452, 344);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            Text = "Svařování odporem - zadání operace";
        }

        private TabPage Zalozka(string kod, string text)
        {
            TabPage p = new TabPage(text) { Tag = kod, UseVisualStyleBackColor = true };
            mainTabControl.TabPages.Add(p);
            y = 12;
            return p;
        }

        private T Radek<T>(TabPage p, string popisek, T c) where T : Control
        {
            p.Controls.Add(new Label { Text = popisek, Location = new Point(8, y + 3), AutoSize = true });
            c.Location = new Point(170, y);
            c.Size = new Size(240, 20);
            if (c is ComboBox cb) cb.DropDownStyle = ComboBoxStyle.DropDownList;
            if (c is MyTextBox t && (string)t.Tag != "col_Poznamka" && (string)t.Tag != "col_Parametry") t.UseAsNumericTextBox = true;
            p.Controls.Add(c);
            y += 28;
            return c;
        }

        private MyNumericUpDown Pocet(TabPage p, string col)
        {
            return Radek(p, "Počet", new MyNumericUpDown { Tag = col, Minimum = 1, Maximum = 100000, Value = 1 });
        }

        private CheckBox Volba(TabPage p, string text, string col, int i)
        {
            CheckBox c = new CheckBox { Text = text, Tag = col, AutoSize = true, Location = new Point(8 + i % 3 * 140, y + i / 3 * 24) };
            p.Controls.Add(c);
            return c;
        }

        /// <summary>Fills the choices; each combo gets a table of its own so that they select independently.</summary>
        private void NactiSeznamy()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT Id, Nazev FROM ZPUsobyUpinani WHERE Id_Typ = @Id_Typ ORDER BY Nazev";
            ado.AddParameter("@Id_Typ", idTypSvar);
            Svazat(itemComboBox, ado.ReturnDataTable());
            foreach (MyComboBox cb in new[] { categoryComboBox, typeComboBox, secondaryComboBox, subtypeComboBox, rangeTypeComboBox })
            {
                ado.SetQuery = "SELECT Id, Nazev FROM Uzivatel WHERE Nazev IS NOT NULL ORDER BY Nazev";
                Svazat(cb, ado.ReturnDataTable());
            }
            ado.SetQuery = "SELECT DISTINCT NazevSAteplotou, NazevSAteplotou AS Nazev FROM DavkovacSvaru ORDER BY NazevSAteplotou";
            Svazat(rangeComboBox, ado.ReturnDataTable());
        }

        private static void Svazat(ComboBox cb, DataTable dt)
        {
            cb.DataSource = dt;
            cb.DisplayMember = dt.Columns[1].ColumnName;
            cb.ValueMember = dt.Columns[0].ColumnName;
            // A list with nothing to choose is switched off; the operation then takes no id.
            cb.Enabled = dt.Rows.Count > 0;
        }

        /// <summary>The combos of the tab must hold a choice and its number fields numbers.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            bool ok = true;
            foreach (Control c in mainTabControl.SelectedTab.Controls)
            {
                // Only the position and the wire of a segment may stay without a choice when their list is empty.
                string chyba = c is ComboBox cb && cb.SelectedIndex < 0 && (cb.Enabled || cb != secondaryComboBox && cb != subtypeComboBox) ? "Vyberte položku."
                    : c is MyTextBox t && t.UseAsNumericTextBox && !fce.IsDouble(t.Text) ? "Zadejte číslo." : string.Empty;
                if (chyba == string.Empty) continue;
                errorProvider1.SetError(c, chyba);
                ok = false;
            }
            if (ok) DialogResult = DialogResult.OK;
        }
    }
}
