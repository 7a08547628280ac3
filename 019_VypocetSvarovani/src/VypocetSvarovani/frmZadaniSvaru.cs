using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace VypocetSvarovani
{
    /// <summary>
    /// Entry of one weld of frmVypocetSvarovani4: the weld type of the welding method k.id, its
    /// length, position and wire, the flags plochy, předehřev, krátký, svislý and polohovadlo, a
    /// note and "next" (chkDalsi). The choices come from the tables that the form computes from.
    /// </summary>
    public class frmZadaniSvaru : Form
    {
        public MyComboBox cboTypSvaru, cboPoloha, cboDrat;
        public MyTextBox txtDelka, txtPoznamka;
        public CheckBox chkPlochy, chkPredehrev, chkSvarKratky, chkSvisly, chkPolohovadlo, chkDalsi;
        private readonly ErrorProvider errorProvider1 = new ErrorProvider();
        private readonly konstanty k;

        public frmZadaniSvaru(konstanty k)
        {
            this.k = k;
            InitializeComponent();
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT DISTINCT id_svar, svar FROM v_CenaSvarovaniPolohaAPoziceSinhro WHERE id_zs = @id_zs ORDER BY svar";
            ado.AddParameter("@id_zs", k.id);
            Svazat(cboTypSvaru, ado.ReturnDataTable());
            cboTypSvaru.SelectedIndexChanged += (s, e) => NactiPolohyADraty();
            NactiPolohyADraty();
        }

        /// <summary>Edits a weld: the dialog takes the values of the row.</summary>
        public frmZadaniSvaru(DataGridViewRow row, konstanty k) : this(k)
        {
            fce.VyberHodnotu(cboTypSvaru, Hodnota(row, "col_idSvar"));
            txtDelka.Text = Hodnota(row, "col_DelkaS");
            txtPoznamka.Text = Hodnota(row, "col_Poznamka");
            chkPlochy.Checked = fce.ReturnBoolean(Hodnota(row, "col_chkPlochy"), false);
            chkPredehrev.Checked = fce.ReturnBoolean(Hodnota(row, "col_chkPredehrev"), false);
            chkSvarKratky.Checked = fce.ReturnBoolean(Hodnota(row, "col_SvarKratky"), false);
            chkSvisly.Checked = fce.ReturnBoolean(Hodnota(row, "col_Svisly"), false);
            chkPolohovadlo.Checked = fce.ReturnBoolean(Hodnota(row, "col_Polohovadlo"), false);
            fce.VyberHodnotu(cboPoloha, Hodnota(row, "col_IdPoloha"));
            fce.VyberHodnotu(cboDrat, Hodnota(row, "col_IdDrat"));
        }

        private static string Hodnota(DataGridViewRow row, string col)
        {
            return Convert.ToString(row.Cells[col].Value);
        }

        /// <summary>The positions and wires of the chosen weld type; an empty list is switched off.</summary>
        private void NactiPolohyADraty()
        {
            string svar = cboTypSvaru.SelectedValue == null ? string.Empty : cboTypSvaru.SelectedValue.ToString();
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT id_PolohaSvar, svarpoloha FROM v_CenaSvarovaniPolohaAPoziceSinhro WHERE id_svar = @id_svar AND id_zs = @id_zs ORDER BY svarpoloha";
            ado.AddParameter("@id_svar", svar);
            ado.AddParameter("@id_zs", k.id);
            Svazat(cboPoloha, ado.ReturnDataTable());
            ado.SetQuery = "SELECT id_Drat, drat FROM v_CenaSvarovaniDrat WHERE id_Svar = @id_svar AND svarovaci_proces = @typ ORDER BY drat";
            ado.AddParameter("@id_svar", svar);
            ado.AddParameter("@typ", k.typ);
            Svazat(cboDrat, ado.ReturnDataTable());
        }

        private static void Svazat(ComboBox cb, DataTable dt)
        {
            cb.DataSource = dt;
            cb.DisplayMember = dt.Columns[1].ColumnName;
            cb.ValueMember = dt.Columns[0].ColumnName;
            cb.Enabled = dt.Rows.Count > 0;
        }

        private void InitializeComponent()
        {
            int y = 12;
            Func<string, Control, Control> radek = (popisek, c) =>
            {
                Controls.Add(new Label { Text = popisek, Location = new Point(10, y + 3), AutoSize = true });
                c.Location = new Point(130, y);
                c.Size = new Size(220, 20);
                Controls.Add(c);
                y += 28;
                return c;
            };
            cboTypSvaru = (MyComboBox)radek("Typ svaru", new MyComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            txtDelka = (MyTextBox)radek("Délka svaru [mm]", new MyTextBox { UseAsNumericTextBox = true });
            cboPoloha = (MyComboBox)radek("Svařovací poloha", new MyComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            cboDrat = (MyComboBox)radek("Drát", new MyComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            txtPoznamka = (MyTextBox)radek("Poznámka", new MyTextBox());
            Func<string, int, CheckBox> volba = (text, i) =>
            {
                CheckBox c = new CheckBox { Text = text, AutoSize = true, Location = new Point(10 + i % 3 * 115, y + i / 3 * 24) };
                Controls.Add(c);
                return c;
            };
            chkPlochy = volba("Plochy", 0);
            chkPredehrev = volba("Předehřev", 1);
            chkSvarKratky = volba("Svar krátký", 2);
            chkSvisly = volba("Svislý", 3);
            chkPolohovadlo = volba("Polohovadlo", 4);
            chkDalsi = new CheckBox { Text = "Zadat další", AutoSize = true, Location = new Point(10, y + 64) };
            Button ok = new MyButton { Text = "OK", Location = new Point(184, y + 60), Size = new Size(80, 23), BackColor = Color.Gainsboro };
            Button zrusit = new MyButton { Text = "Zrušit", Location = new Point(270, y + 60), Size = new Size(80, 23), BackColor = Color.Gainsboro, DialogResult = DialogResult.Cancel };
            ok.Click += new EventHandler(btnOK_Click);
            Controls.AddRange(new Control[] { chkDalsi, ok, zrusit });
            AcceptButton = ok;
            CancelButton = zrusit;
            ClientSize = new Size(362, y + 94);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            Text = "Výpočet svařování - svar";
        }

        /// <summary>A weld type and a length greater than zero are needed.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            if (cboTypSvaru.SelectedIndex < 0)
                errorProvider1.SetError(cboTypSvaru, "Vyberte typ svaru.");
            else if (fce.IsDouble2(txtDelka.Text, 0) <= 0)
                errorProvider1.SetError(txtDelka, "Zadejte délku svaru.");
            else
                DialogResult = DialogResult.OK;
        }
    }
}
