using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;

namespace Tolerance
{
    /// <summary>
    /// Entry of one row of the measuring protocol (frmMerProtokol): the tab chosen (its Tag is the
    /// row type) with the order number, the size with its tolerance and a note. A row whose key
    /// ("type↔size", for Vlastni also "↔lower↔upper") is among the reserved keys is refused.
    /// </summary>
    public class EntryEditorForm : Form
    {
        public TabControl MainTabs;
        public TextBox TabOneTopBox, TabTwoTopBox, TabThreeTopBox, TabFourTopBox, TabFiveTopBox, TabSixTopBox, TabSevenTopBox, TabEightTopBox;
        public MyTextBoxTol TabOneToleranceBox, TabTwoToleranceBox, TabThreeToleranceBox, TabFourToleranceBox, TabFiveToleranceBox, TabSixToleranceBox, TabSevenToleranceBox, TabEightToleranceBox;
        public TextBox TabOneMemoBox, TabTwoMemoBox, TabThreeMemoBox, TabFourMemoBox, TabFiveMemoBox, TabSixMemoBox, TabSevenMemoBox, TabEightMemoBox;
        /// <summary>Vlastni: upper (RowTwo) and lower (RowThree) deviation; Norma: the tolerance text (RowThree).</summary>
        public TextBox TabSevenRowTwoBox, TabSevenRowThreeBox, TabEightRowThreeBox;
        /// <summary>Ticked: the protocol opens the dialog again for the next row.</summary>
        public CheckBox ConfirmCheckBox;
        private readonly ErrorProvider errorProvider1 = new ErrorProvider();
        private readonly List<string> reserved;
        private readonly TextBox[] top = new TextBox[8], memo = new TextBox[8];
        private readonly MyTextBoxTol[] tol = new MyTextBoxTol[8];

        public EntryEditorForm(List<string> reserved)
        {
            this.reserved = reserved;
            InitializeComponent();
        }

        /// <summary>Edits a row: its tab is selected and its values filled in.</summary>
        public EntryEditorForm(DataGridViewRow row, List<string> reserved) : this(reserved)
        {
            string typ = Hodnota(row, "col_IdOperace");
            foreach (TabPage p in MainTabs.TabPages)
                if ((string)p.Tag == typ) MainTabs.SelectedTab = p;
            int i = MainTabs.SelectedIndex;
            top[i].Text = Hodnota(row, "col_PorCislo2");
            memo[i].Text = Hodnota(row, "col_Poznamka3");
            tol[i].Text = Hodnota(row, i >= 6 ? "col_RozmerStary" : "col_Rozmer");
            TabSevenRowTwoBox.Text = Hodnota(row, "col_HT");
            TabSevenRowThreeBox.Text = Hodnota(row, "col_DT");
            TabEightRowThreeBox.Text = Hodnota(row, "col_Tolerance2");
        }

        private static string Hodnota(DataGridViewRow row, string col)
        {
            return row.DataGridView.Columns.Contains(col) ? Convert.ToString(row.Cells[col].Value) : string.Empty;
        }

        private void InitializeComponent()
        {
            string[] tag = { "ISO286", "DINEN2697", "BSENISO2768", "JISB0405m", "JISB0405t", "JISB0405", "Vlastni", "Norma" };
            string[] text = { "ISO 286", "DIN EN 2697", "BSEN/ISO2768", "JIS B 0405m", "JIS B 0405t", "JIS B 0405", "Vlastní", "Norma text" };
            MyTextBoxTol.TypTolerance[] typ = { MyTextBoxTol.TypTolerance.iso286, MyTextBoxTol.TypTolerance.iso286, MyTextBoxTol.TypTolerance.bsenisoObycejny,
                MyTextBoxTol.TypTolerance.bsenisoObycejny, MyTextBoxTol.TypTolerance.bsenisoObycejny, MyTextBoxTol.TypTolerance.JISb, MyTextBoxTol.TypTolerance.Number, MyTextBoxTol.TypTolerance.Number };
            MainTabs = new TabControl { Location = new Point(6, 6), Size = new Size(430, 190) };
            for (int i = 0; i < 8; i++)
            {
                TabPage p = new TabPage(text[i]) { Tag = tag[i], UseVisualStyleBackColor = true };
                top[i] = Pole(p, "Pořadové číslo", 12, new TextBox());
                tol[i] = Pole(p, i == 6 ? "Jmenovitý rozměr" : i == 7 ? "Rozměr" : "Rozměr s tolerancí (např. 50 h7)", 40, new MyTextBoxTol { InputTypeTolerance = typ[i] });
                memo[i] = Pole(p, "Poznámka", 124, new TextBox());
                MainTabs.TabPages.Add(p);
            }
            TabSevenRowTwoBox = Pole(MainTabs.TabPages[6], "Horní úchylka", 68, new TextBox());
            TabSevenRowThreeBox = Pole(MainTabs.TabPages[6], "Dolní úchylka", 96, new TextBox());
            TabEightRowThreeBox = Pole(MainTabs.TabPages[7], "Tolerance", 68, new TextBox());
            TabOneTopBox = top[0]; TabTwoTopBox = top[1]; TabThreeTopBox = top[2]; TabFourTopBox = top[3];
            TabFiveTopBox = top[4]; TabSixTopBox = top[5]; TabSevenTopBox = top[6]; TabEightTopBox = top[7];
            TabOneToleranceBox = tol[0]; TabTwoToleranceBox = tol[1]; TabThreeToleranceBox = tol[2]; TabFourToleranceBox = tol[3];
            TabFiveToleranceBox = tol[4]; TabSixToleranceBox = tol[5]; TabSevenToleranceBox = tol[6]; TabEightToleranceBox = tol[7];
            TabOneMemoBox = memo[0]; TabTwoMemoBox = memo[1]; TabThreeMemoBox = memo[2]; TabFourMemoBox = memo[3];
            TabFiveMemoBox = memo[4]; TabSixMemoBox = memo[5]; TabSevenMemoBox = memo[6]; TabEightMemoBox = memo[7];
            ConfirmCheckBox = new CheckBox { Text = "Zadat další", Location = new Point(10, 206), AutoSize = true };
            Button ok = new MyButton { Text = "OK", Location = new Point(270, 202), Size = new Size(80, 23), BackColor = Color.Gainsboro };
            Button zrusit = new MyButton { Text = "Zrušit", Location = new Point(356, 202), Size = new Size(80, 23), BackColor = Color.Gainsboro, DialogResult = DialogResult.Cancel };
            ok.Click += new EventHandler(btnOK_Click);
            Controls.AddRange(new Control[] { MainTabs, ConfirmCheckBox, ok, zrusit });
            AcceptButton = ok;
            CancelButton = zrusit;
            ClientSize = new Size(442, 234);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            Text = "Měřící protokol - zadání";
        }

        private static T Pole<T>(TabPage p, string popisek, int y, T box) where T : TextBox
        {
            p.Controls.Add(new Label { Text = popisek, Location = new Point(8, y + 3), AutoSize = true });
            box.Location = new Point(200, y);
            box.Size = new Size(210, 20);
            p.Controls.Add(box);
            return box;
        }

        /// <summary>Checks the size of the chosen tab and refuses a row that the protocol already holds.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            int i = MainTabs.SelectedIndex;
            MyTextBoxTol t = tol[i];
            string chyba = string.Empty;
            if (i < 6 && (t.Cislo < 0 || t.TolerancniPole == string.Empty))
                chyba = "Zadejte rozměr a toleranci, např. 50 h7.";
            else if (i == 6 && !(tpv.fce.IsDouble(t.Text) && tpv.fce.IsDouble(TabSevenRowTwoBox.Text) && tpv.fce.IsDouble(TabSevenRowThreeBox.Text)))
                chyba = "Zadejte jmenovitý rozměr a obě úchylky jako čísla.";
            else if (t.Text.Trim() == string.Empty)
                chyba = "Zadejte rozměr.";
            else
            {
                string klic = MainTabs.SelectedTab.Tag + "↔" + t.Text.Replace(" ", string.Empty);
                if (i == 6) klic += "↔" + TabSevenRowThreeBox.Text.Replace(" ", string.Empty) + "↔" + TabSevenRowTwoBox.Text.Replace(" ", string.Empty);
                if (reserved.Contains(klic)) chyba = "Tento rozměr už protokol obsahuje.";
            }
            if (chyba != string.Empty)
            {
                errorProvider1.SetError(t, chyba);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
