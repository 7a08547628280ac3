using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace Paleni
{
    /// <summary>
    /// Entry of one row of the flame cutting (frmPlechy4): one tab per row type, whose Tag is the
    /// type that frmPlechy4 keeps in col_TypOperace. New rows start with the form's torch count,
    /// plate thickness and burn-through; an edited row starts with its own values.
    /// </summary>
    public class frmZadaniPaleni : Form
    {
        public TabControl tabControlProfily;
        public CheckBox chkDalsi;
        public MyComboBox cboPocHorBlock, cboPocHorExtr, cboPocHorUProfil, cboPocHorTrubka, cboPocHorVlastni;
        public NumericUpDown nudPocetBlock, nudPocetExtr, nudPocetUProfil, nudPocetTrubka, nudPocetVlastni, nudPocetNcTrubka, nudPocetOdpal;
        public MyTextBox txtTloustkaBlock, txtTloustkaExtr, txtTloustkaUProfil, txtTloustkaTrubka, txtTloustkaVlastni, txtTloustkaNcTrubka;
        public MyTextBox txtRozmABlock, txtRozmBBlock, txtRozmAExtr, txtRozmBExtr, txtRozmAUProfil, txtRozmATrubka, txtRozmBTrubka, txtRozmCTrubka;
        public MyTextBox txtDelkaVlastni, txtDelkaNcTrubka, txtDelkaOdpal, txtPrumerNcTrubka, txtPopisOdpal;
        public CheckBox chkPropalBlock, chkPropalExtr, chkPropalUProfil, chkPropalTrubka, chkPropalVlastni;
        public MyTextBox txtPoznamkaBlock, txtPoznamkaExtr, txtPoznamkaUProfil, txtPoznamkaTrubka, txtPoznamkaVlastni, txtPoznamkaOdpal;

        private ErrorProvider errorProvider1 = new ErrorProvider();
        // The grid column each field shows, and the number fields that may stay empty.
        private readonly Dictionary<Control, string> sloupce = new Dictionary<Control, string>();
        private readonly List<Control> nepovinne = new List<Control>();
        private int y;

        public frmZadaniPaleni(string pocHor, string tl, int idPal, bool viceHor, bool propal, string sModul)
        {
            InitializeComponent();
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT id_PocHor, PocHor FROM PaleniHoraky";
            DataTable horaky = ado.ReturnDataTable();
            foreach (MyComboBox c in new[] { cboPocHorBlock, cboPocHorExtr, cboPocHorUProfil, cboPocHorTrubka, cboPocHorVlastni })
            {
                c.DataSource = horaky.Copy();
                c.DisplayMember = "PocHor";
                c.ValueMember = "id_PocHor";
                c.SelectedIndex = Math.Max(c.FindStringExact(pocHor), c.Items.Count > 0 ? 0 : -1);
                c.Enabled = viceHor;
                // As in the form's own list, an unregistered module keeps the first torch count.
                c.SelectedIndexChanged += (o, e) => { if (c.SelectedIndex > 0 && !fce.HlaskaONeregModuluPrekrPocet(sModul)) c.SelectedIndex = 0; };
            }
            foreach (MyTextBox t in new[] { txtTloustkaBlock, txtTloustkaExtr, txtTloustkaUProfil, txtTloustkaTrubka, txtTloustkaVlastni, txtTloustkaNcTrubka })
                t.Text = tl;
            foreach (CheckBox c in new[] { chkPropalBlock, chkPropalExtr, chkPropalUProfil, chkPropalTrubka, chkPropalVlastni })
                c.Checked = propal;
        }

        /// <summary>Edits a row: its tab is chosen and filled from its cells.</summary>
        public frmZadaniPaleni(DataGridViewRow row, string pocHor, string tl, int idPal, bool viceHor, bool propal, string sModul)
            : this(pocHor, tl, idPal, viceHor, propal, sModul)
        {
            NastavOperaci(row.Cells["col_TypOperace"].FormattedValue.ToString());
            foreach (KeyValuePair<Control, string> p in sloupce)
            {
                if (p.Key.Parent != tabControlProfily.SelectedTab) continue;
                string v = row.Cells[p.Value].FormattedValue.ToString();
                if (p.Key is NumericUpDown n) n.Value = Math.Max(n.Minimum, (decimal)fce.IsDouble2(v, 1));
                else if (p.Key is CheckBox c) c.Checked = fce.ReturnBoolean(v, false);
                else if (p.Key is ComboBox cbo) cbo.SelectedIndex = cbo.FindStringExact(v);
                else p.Key.Text = v;
            }
            // An Odpal row keeps length × count in col_TAC.
            if (tabControlProfily.SelectedTab.Tag.ToString() == "Odpal")
                txtDelkaOdpal.Text = (fce.IsDouble2(row.Cells["col_TAC"].Value, 0) / (double)nudPocetOdpal.Value).ToString();
        }

        /// <summary>Opens the tab of the row type (the tab of the row entered before, for "next").</summary>
        public void NastavOperaci(string sOperace)
        {
            foreach (TabPage p in tabControlProfily.TabPages)
                if (p.Tag.ToString() == sOperace) tabControlProfily.SelectedTab = p;
        }

        /// <summary>OK closes the dialog only when the number fields of the chosen tab hold numbers.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            bool ok = true;
            foreach (Control c in tabControlProfily.SelectedTab.Controls)
                if (c is MyTextBox t && t.UseAsNumericTextBox && !fce.IsDouble(t.Text) && !(t.Text.Trim() == string.Empty && nepovinne.Contains(t)))
                {
                    errorProvider1.SetError(t, "Zadejte číslo.");
                    ok = false;
                }
            if (ok) DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            tabControlProfily = new TabControl { Location = new Point(8, 8), Size = new Size(470, 300) };
            TabPage p = Zalozka("Block", "Blok");
            cboPocHorBlock = Vyber(p, "col_PocetHOraku");
            nudPocetBlock = Pocet(p);
            txtTloustkaBlock = Pole(p, "Tloušťka Z [mm]", "col_Tloustka", true);
            txtRozmABlock = Pole(p, "X [mm]", "col_RozmA", true);
            txtRozmBBlock = Pole(p, "Y [mm]", "col_RozmB", true);
            chkPropalBlock = Propal(p);
            txtPoznamkaBlock = Pole(p, "Poznámka", "col_Poznamka", false);
            p = Zalozka("Extrudovany", "Extrudovaný");
            cboPocHorExtr = Vyber(p, "col_PocetHOraku");
            nudPocetExtr = Pocet(p);
            txtTloustkaExtr = Pole(p, "Tloušťka Z [mm]", "col_Tloustka", true);
            txtRozmAExtr = Pole(p, "X [mm]", "col_RozmA", true);
            nepovinne.Add(txtRozmBExtr = Pole(p, "Y [mm]", "col_RozmB", true));
            chkPropalExtr = Propal(p);
            txtPoznamkaExtr = Pole(p, "Poznámka", "col_Poznamka", false);
            p = Zalozka("UProfil", "U profil");
            cboPocHorUProfil = Vyber(p, "col_PocetHOraku");
            nudPocetUProfil = Pocet(p);
            txtTloustkaUProfil = Pole(p, "Tloušťka Z [mm]", "col_Tloustka", true);
            txtRozmAUProfil = Pole(p, "X [mm]", "col_RozmA", true);
            chkPropalUProfil = Propal(p);
            txtPoznamkaUProfil = Pole(p, "Poznámka", "col_Poznamka", false);
            p = Zalozka("Trubka", "Trubka");
            cboPocHorTrubka = Vyber(p, "col_PocetHOraku");
            nudPocetTrubka = Pocet(p);
            txtTloustkaTrubka = Pole(p, "Tloušťka Z [mm]", "col_Tloustka", true);
            txtRozmATrubka = Pole(p, "X [mm]", "col_RozmA", true);
            txtRozmBTrubka = Pole(p, "Y [mm]", "col_RozmB", true);
            nepovinne.Add(txtRozmCTrubka = Pole(p, "Y1 [mm]", "col_RozmC", true));
            chkPropalTrubka = Propal(p);
            txtPoznamkaTrubka = Pole(p, "Poznámka", "col_Poznamka", false);
            p = Zalozka("Vlastni", "Vlastní");
            cboPocHorVlastni = Vyber(p, "col_PocetHOraku");
            nudPocetVlastni = Pocet(p);
            txtTloustkaVlastni = Pole(p, "Tloušťka Z [mm]", "col_Tloustka", true);
            txtDelkaVlastni = Pole(p, "Délka D [mm]", "col_RozmA", true);
            chkPropalVlastni = Propal(p);
            txtPoznamkaVlastni = Pole(p, "Poznámka", "col_Poznamka", false);
            p = Zalozka("NC trubka", "NC trubka");
            nudPocetNcTrubka = Pocet(p);
            txtTloustkaNcTrubka = Pole(p, "Tloušťka Z [mm]", "col_Tloustka", true);
            txtPrumerNcTrubka = Pole(p, "Průměr d [mm]", "col_RozmA", true);
            txtDelkaNcTrubka = Pole(p, "Délka l [mm]", "col_RozmB", true);
            p = Zalozka("Odpal", "Odpal");
            nudPocetOdpal = Pocet(p);
            txtPopisOdpal = Pole(p, "Popis", "col_Popis", false);
            txtDelkaOdpal = Pole(p, "Délka [mm]", null, true);
            txtPoznamkaOdpal = Pole(p, "Poznámka", "col_Poznamka", false);

            chkDalsi = new CheckBox { Text = "Zadat další", Location = new Point(12, 318), AutoSize = true };
            Button btnOK = new Button { Text = "OK", Location = new Point(322, 314), Size = new Size(75, 23) };
            Button btnStorno = new Button { Text = "Storno", Location = new Point(403, 314), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { tabControlProfily, chkDalsi, btnOK, btnStorno });
            AcceptButton = btnOK;
            CancelButton = btnStorno;
            ClientSize = new Size(486, 346);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            Text = "Zadání palení";
        }

        private TabPage Zalozka(string tag, string text)
        {
            TabPage p = new TabPage(text) { Tag = tag };
            tabControlProfily.TabPages.Add(p);
            y = 10;
            return p;
        }

        private T Prvek<T>(TabPage p, string popis, T c, string sloupec) where T : Control
        {
            p.Controls.Add(new Label { Text = popis, Location = new Point(8, y + 3), AutoSize = true });
            c.Location = new Point(130, y);
            c.Width = 200;
            p.Controls.Add(c);
            if (sloupec != null) sloupce[c] = sloupec;
            y += 30;
            return c;
        }

        private MyTextBox Pole(TabPage p, string popis, string sloupec, bool cislo)
        {
            return Prvek(p, popis, new MyTextBox { UseAsNumericTextBox = cislo }, sloupec);
        }

        private MyComboBox Vyber(TabPage p, string sloupec)
        {
            return Prvek(p, "Počet háků", new MyComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, sloupec);
        }

        private NumericUpDown Pocet(TabPage p)
        {
            return Prvek(p, "Počet kusů", new NumericUpDown { Minimum = 1, Maximum = 100000 }, "col_Pocet");
        }

        private CheckBox Propal(TabPage p)
        {
            return Prvek(p, "Propal", new CheckBox(), "col_Propal");
        }
    }
}
