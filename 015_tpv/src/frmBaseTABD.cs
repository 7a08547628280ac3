using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;

namespace tpv
{
    /// <summary>
    /// Base of the time calculators (TAC, TBC, TD): a record form with the batch size, the result
    /// fields, the price tab and the button that hands the result back to the costing.
    /// </summary>
    public class frmBaseTABD : frmBase
    {
        /// <summary>Sum of the unit times of the rows (TAC).</summary>
        public double TAC;
        /// <summary>Hourly rate of the work centre k.id_Dv.</summary>
        public double Sazba;
        public int pocUkonu;

        public frmBaseTABD()
        {
            InitializeComponent();
        }

        /// <summary>TAC of the rows in the calculation, from their col_TAC cells (the name in any case: Mono compares it exactly).</summary>
        protected override void SumaTAC()
        {
            TAC = 0;
            DataGridViewColumn c = dgvOperace.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => string.Equals(x.Name, "col_TAC", StringComparison.OrdinalIgnoreCase));
            if (c != null)
                foreach (DataGridViewRow r in dgvOperace.Rows)
                    if (Zahrnout(r)) TAC += fce.IsDouble2(r.Cells[c.Index].Value, 0);
        }

        /// <summary>Totals of the rows: TAC, the machine's setup TB × Kc as TBC, the batch and piece times, the price and the count.</summary>
        protected override void SumaCasu()
        {
            SumaTAC();
            double n = (double)numPocKusuVDavce.Value, tbc = k.TB * k.Kc;
            lblVysledekTAC.SetValue(TAC, sFormat);
            lblVysledekTBC.SetValue(tbc, sFormat);
            lblVysledekTD.SetValue(TAC * n + tbc, sFormat);
            lblVysledekTD_kus.SetValue(TAC + tbc / n, sFormat);
            VypoctiCenu();
            NactiStatistiku();
        }

        /// <summary>Recomputes the batch and piece times for a new batch size from TAC and TBC.</summary>
        protected virtual void numPocKusuVDavce_ValueChanged(object sender, EventArgs e)
        {
            double n = (double)numPocKusuVDavce.Value;
            lblVysledekTD.SetValue(TAC * n + lblVysledekTBC.DblValue, sFormat);
            lblVysledekTD_kus.SetValue(TAC + lblVysledekTBC.DblValue / n, sFormat);
            VypoctiCenu();
        }

        /// <summary>Loads the hourly rate of the work centre k.id_Dv.</summary>
        protected void NactiSazbu()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT Sazba FROM DV WHERE Id_DV = @Id_DV";
            ado.AddParameter("@Id_DV", k.id_Dv);
            Sazba = fce.IsDouble2(ado.ReturnOneValue(), 0);
            lblSazba.SetValue(Sazba, sFormat);
        }

        /// <summary>Price of the batch: the batch time in minutes at the hourly rate.</summary>
        protected void VypoctiCenu()
        {
            rb_TDCelk_K.SetValue(lblVysledekTD.DblValue / 60 * Sazba, sFormat);
        }

        /// <summary>Counts the operations of the calculation.</summary>
        protected void NactiStatistiku()
        {
            pocUkonu = dgvOperace.Rows.Count;
            lblPocetUkonu.SetValue(pocUkonu, "n0");
        }

        private void btnUlozitDoKalkulace_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }

        private void InitializeComponent()
        {
            this.tabPage3 = new TabPage { Size = new Size(1008, 98) };
            this.label4 = new Label();
            this.numPocKusuVDavce = new MyNumericUpDown();
            this.btnUlozitDoKalkulace = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1: batch size, results and buttons
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(585, 14);
            this.label4.Name = "label4";
            this.label4.Text = "Počet kusů v dávce";
            this.numPocKusuVDavce.Location = new Point(700, 11);
            this.numPocKusuVDavce.Maximum = 100000;
            this.numPocKusuVDavce.Minimum = 1;
            this.numPocKusuVDavce.Name = "numPocKusuVDavce";
            this.numPocKusuVDavce.Size = new Size(60, 20);
            this.numPocKusuVDavce.Tag = "PocKusuVDavce";
            this.numPocKusuVDavce.Value = 1;
            this.btnUlozitDoKalkulace.Location = new Point(470, 69);
            this.btnUlozitDoKalkulace.Name = "btnUlozitDoKalkulace";
            this.btnUlozitDoKalkulace.Size = new Size(110, 23);
            this.btnUlozitDoKalkulace.Text = "Uložit do kalkulace";
            this.btnUlozitDoKalkulace.Visible = false;
            this.btnUlozitDoKalkulace.Click += new EventHandler(this.btnUlozitDoKalkulace_Click);
            this.rtbTAC = Popisek("AC", 7);
            this.rtbTB = Popisek("BC", 30);
            this.rtbTDkus = Popisek("D/kus", 53);
            this.rtbTD = Popisek("D", 76);
            this.lblVysledekTAC = Vysledek(this.tabPage1, "lblVysledekTAC", "TAC", new Point(883, 3), " min");
            this.lblVysledekTBC = Vysledek(this.tabPage1, "lblVysledekTBC", "TBC", new Point(883, 26), " min");
            this.lblVysledekTD_kus = Vysledek(this.tabPage1, "lblVysledekTD_kus", "TD_kus", new Point(883, 49), " min");
            this.lblVysledekTD = Vysledek(this.tabPage1, "lblVysledekTD", "TD", new Point(883, 72), " min");
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.numPocKusuVDavce);
            this.tabPage1.Controls.Add(this.btnUlozitDoKalkulace);
            // 
            // tabPage3: price and statistics
            // 
            this.lblSazba = Vysledek(this.tabPage3, "lblSazba", null, new Point(120, 6), " Kč/h");
            this.rb_TDCelk_K = Vysledek(this.tabPage3, "rb_TDCelk_K", "Cena", new Point(120, 35), " Kč");
            this.lblPocetUkonu = Vysledek(this.tabPage3, "lblPocetUkonu", null, new Point(120, 64), string.Empty);
            this.tabPage3.Controls.Add(new Label { Text = "Hodinová sazba", Location = new Point(6, 11), AutoSize = true });
            this.tabPage3.Controls.Add(new Label { Text = "Cena dávky", Location = new Point(6, 40), AutoSize = true });
            this.tabPage3.Controls.Add(new Label { Text = "Počet úkonů", Location = new Point(6, 69), AutoSize = true });
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Cena";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Insert(2, this.tabPage3);
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).EndInit();
            this.numPocKusuVDavce.ValueChanged += new EventHandler(this.numPocKusuVDavce_ValueChanged);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>A result caption "T" with its subscript, left of the result label.</summary>
        private MyRtbSubSrcipt Popisek(string sub, int y)
        {
            MyRtbSubSrcipt r = new MyRtbSubSrcipt
            {
                BackColor = SystemColors.Window, BorderStyle = BorderStyle.None,
                Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold), Location = new Point(817, y), ReadOnly = true,
                Size = new Size(62, 18), SubScriptText = sub, TabStop = false, Text = "T", UseSubScript = true
            };
            this.tabPage1.Controls.Add(r);
            return r;
        }

        private static MyLabel Vysledek(TabPage page, string name, string tag, Point location, string jednotka)
        {
            MyLabel l = new MyLabel
            {
                BorderStyle = BorderStyle.FixedSingle, Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold), Format = "n3",
                Jednotka = jednotka, Location = location, Name = name, Size = new Size(111, 23), Tag = tag, TextAlign = ContentAlignment.MiddleRight
            };
            l.SetValue(0, "n3");
            page.Controls.Add(l);
            return l;
        }

        protected TabPage tabPage3;
        protected Label label4;
        public MyNumericUpDown numPocKusuVDavce;
        protected MyButton btnUlozitDoKalkulace;
        protected MyRtbSubSrcipt rtbTAC, rtbTB, rtbTDkus, rtbTD;
        public MyLabel lblVysledekTAC, lblVysledekTBC, lblVysledekTD_kus, lblVysledekTD, rb_TDCelk_K;
        protected MyLabel lblSazba, lblPocetUkonu;
    }
}
