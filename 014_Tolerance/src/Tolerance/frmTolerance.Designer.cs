using System.Drawing;
using System.Windows.Forms;
using TpvControls;

namespace Tolerance
{
    partial class frmTolerance
    {
        private System.ComponentModel.IContainer components = null;
        private ErrorProvider errorProvider1;
        private MyTextBox txtDelkovyRozmer, txtZkoseni, txt_T2_Rozmer;
        private MyButton btnVypocetDelky, btnVypocetZkoseni, btnT2_Vypocet;
        private Label lbl_f, lbl_m, lbl_c, lbl_v, lblZ_f, lblZ_m, lblZ_c, lblZ_v;
        private MyDataGridView dgvNetolDelkove, dgvNetolZkoseni, dgvT2NetolDelkove;

        public frmTolerance()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new ErrorProvider(this.components) { ContainerControl = this };
            string[] tridy = { "f (jemná)", "m (střední)", "c (hrubá)", "v (velmi hrubá)" };
            GroupBox g1 = Skupina("Délkové rozměry (0,5 - 4000 mm)", 6, "Vypočítat", out this.txtDelkovyRozmer, out this.btnVypocetDelky, out this.dgvNetolDelkove, tridy);
            this.btnVypocetDelky.Click += new System.EventHandler(this.btnVypocetDelky_Click);
            this.lbl_f = Uchylka(g1, "f", 0); this.lbl_m = Uchylka(g1, "m", 1); this.lbl_c = Uchylka(g1, "c", 2); this.lbl_v = Uchylka(g1, "v", 3);
            GroupBox g2 = Skupina("Zkosení a zaoblení hran (od 0,5 mm)", 206, "Vypočítat", out this.txtZkoseni, out this.btnVypocetZkoseni, out this.dgvNetolZkoseni, tridy);
            this.btnVypocetZkoseni.Click += new System.EventHandler(this.btnVypocetZkoseni_Click);
            this.lblZ_f = Uchylka(g2, "f", 0); this.lblZ_m = Uchylka(g2, "m", 1); this.lblZ_c = Uchylka(g2, "c", 2); this.lblZ_v = Uchylka(g2, "v", 3);
            Skupina("Tabulka 2 (nad 2 mm)", 406, "Vypočítat", out this.txt_T2_Rozmer, out this.btnT2_Vypocet, out this.dgvT2NetolDelkove, new[] { "Třída 1", "Třída 2", "Třída 3", "Třída 4" });
            this.btnT2_Vypocet.Click += new System.EventHandler(this.btnT2_Vypocet_Click);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 606);
            this.Name = "frmTolerance";
            this.Text = "Nepředepsané tolerance ISO 2768";
        }

        /// <summary>A box with the size input, its button and the grid of deviation, upper and lower limit per class.</summary>
        private GroupBox Skupina(string text, int y, string tlacitko, out MyTextBox txt, out MyButton btn, out MyDataGridView dgv, string[] tridy)
        {
            GroupBox g = new GroupBox { Text = text, Location = new Point(6, y), Size = new Size(548, 194) };
            g.Controls.Add(new Label { Text = "Rozměr [mm]", Location = new Point(8, 24), AutoSize = true });
            txt = new MyTextBox { Location = new Point(100, 21), Size = new Size(90, 20), UseAsNumericTextBox = true };
            btn = new MyButton { Text = tlacitko, Location = new Point(200, 19), Size = new Size(90, 23), BackColor = Color.Gainsboro };
            dgv = new MyDataGridView { Location = new Point(8, 76), Size = new Size(532, 110), AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            dgv.Columns.Add("col_Popis", string.Empty);
            for (int i = 0; i < tridy.Length; i++) dgv.Columns.Add("col_" + i, tridy[i]);
            dgv.Rows.Add("Mezní úchylka");
            dgv.Rows.Add("Horní mez");
            dgv.Rows.Add("Dolní mez");
            g.Controls.AddRange(new Control[] { txt, btn, dgv });
            this.Controls.Add(g);
            return g;
        }

        private static Label Uchylka(GroupBox g, string trida, int i)
        {
            g.Controls.Add(new Label { Text = trida + ":", Location = new Point(8 + i * 132, 52), AutoSize = true });
            Label l = new Label { Location = new Point(24 + i * 132, 52), Size = new Size(100, 16), Name = "lbl" + trida };
            g.Controls.Add(l);
            return l;
        }
    }
}
