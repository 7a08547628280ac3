/*
 * Runs a form that lists operations in the dgvOperace grid and recomputes their times and costs
 * whenever the machinability profile, weight, machine or programming level changes. Load fills
 * three combo boxes from the three result sets of one stored procedure, then either reads machine
 * coefficients or opens a saved record through Otevri. NactiKoeficienty copies the selected
 * machine's coefficients into the shared object k, which later handlers read before calling
 * VypoctiCas per row and SumaCasu for totals. Every handler returns early while bDontRunHandler is
 * set, and Load clears it only once the combos are filled. Rows whose IdOperace is "-1" are
 * handled apart from the others.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TpvControls;
using tpv;
using Dpr.Tpv;

namespace alderel
{
    public partial class frmTrObro_old_vymaz : frmBaseTABD
    {
        private System.ComponentModel.IContainer components;
        private TpvControls.MyButton btnVyberObrobProfily;
        /// <summary>
        /// Bound in Load to the first result set, showing Cislo with IdObro as value; its Text is
        /// what gets written into col_Obrobitelnost cells.
        /// </summary>
        private TpvControls.MyComboBox cboObrobitelnost;
        /// <summary>
        /// Bound to the second result set; a change recomputes only the rows whose IdOperace is
        /// "-1".
        /// </summary>
        private TpvControls.MyComboBox cboHmotnost;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Holds five fixed entries added in Load and is shown only while the machine type k.typ is
        /// "PE".
        /// </summary>
        private TpvControls.MyComboBox cboProgramovani;
        private System.Windows.Forms.Label lblProgramovani;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Bound to the third result set with IdDv as value; NactiKoeficienty parses its
        /// SelectedValue as an integer, so a machine must be selected before coefficients load.
        /// </summary>
        private TpvControls.MyComboBox cboStroj;
        private System.Windows.Forms.CheckBox chkJerab;
        /// <summary>
        /// Protected internal, so derived forms and other code in the assembly can reach it.
        /// </summary>
        protected internal System.Windows.Forms.CheckBox chkRysovat;
        /// <summary>
        /// A cell value of "-1" in this column is the marker that splits rows into the two groups
        /// recomputed by different handlers.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IdOperace;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Pocet;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IdObro;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Obrobitelnost;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ZpusobUpnuti;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IdN;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IdND;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_R1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_R2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_R3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_DveHladici;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_V1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_V2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_V3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_VV;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Drsnost;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TextOperace;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Parametry;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Poznamka;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_N;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_PocTr;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Otacky;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Posuv;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_VykMotoru;
        /// <summary>
        /// This and the next two time columns get the number format from fce.GetFormat in Load.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn col_tA101;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_tsc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TAC;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Exceptions from building the controls are logged instead of rethrown, so construction
        /// still completes.
        /// </summary>
        public frmTrObro_old_vymaz()
        {
            try
            {
                this.InitializeComponent();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true, "");
            }



        }
        /// <summary>
        /// Empty hook called first in Load; derived forms can override it to prepare state before
        /// any data is read.
        /// </summary>
        protected virtual void InitializeVar() { }


        private void frmTrObro_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeVar();

                AdoSQLite obrobAdo = new AdoSQLite();

                obrobAdo = new AdoSQLite();
                // The procedure returns three result sets, used by index: machinability profiles,
                // weights, then machines.
                obrobAdo.SetQuery = "exec GetObrobProf @id_Typ";
                obrobAdo.AddParameter("@id_Typ", k.id_Typ);

                DataSet ds = obrobAdo.ReturnDataSet();
                DataTable dtObrob = ds.Tables[0];

                cboObrobitelnost.DataSource = dtObrob;
                cboObrobitelnost.DisplayMember = "Cislo";
                cboObrobitelnost.ValueMember = "IdObro";

                fce.SetComboObrobId(cboObrobitelnost);


                DataTable dtHmotnost = ds.Tables[1];
                cboHmotnost.DataSource = dtHmotnost;
                cboHmotnost.DisplayMember = "HmotnostV";

                DataTable dtStroj = ds.Tables[2];
                // DisplayMember and ValueMember are set before DataSource, so binding applies both
                // at once.
                cboStroj.DisplayMember = "Strojove_cislo";
                cboStroj.ValueMember = "IdDv";
                cboStroj.DataSource = dtStroj;
                // Preselects the first machine; an empty machine table makes this throw, and the
                // catch below logs it.
                cboStroj.SelectedIndex = 0;

                this.menuStrip1.Renderer = new TpvControls.MyToolStripRenderer();

                cboProgramovani.Items.Add("Ručně");
                cboProgramovani.Items.Add("Standardní");
                cboProgramovani.Items.Add("1.");
                cboProgramovani.Items.Add("2.");
                cboProgramovani.Items.Add("3.");
                // Index 2 is the "1." entry, which cboProgramovani_SelectedIndexChanged maps to
                // k.TB3.
                cboProgramovani.SelectedIndex = 2;

                string f = fce.GetFormat();
                col_tA101.DefaultCellStyle.Format = f;
                col_tsc.DefaultCellStyle.Format = f;
                col_TAC.DefaultCellStyle.Format = f;

                // With no fLoad, coefficients come from the preselected machine; otherwise Otevri
                // loads the saved data and fLoad is cleared so it is not opened again.
                if (fLoad == null)
                {
                    NactiKoeficienty();
                    SumaCasu(); 
                      
                }
                else
                {
                    Otevri(); 
                    fLoad = null; 
                }


                // Cleared last so the combo assignments above do not trigger recalculation.
                bDontRunHandler = false;
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, false, "");
            }
        }

        private void cboHmotnost_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;

            prepocetCasuUpnuti(); 
        }

        /// <summary>
        /// Recomputes only the "-1" rows, the counterpart of prepocetObrabeni, then refreshes the
        /// totals.
        /// </summary>
        private void prepocetCasuUpnuti()
        {
            for ( int i = 0; i < dgvOperace.Rows.Count; i++ )
            {
                if ( dgvOperace[col_IdOperace.Index, i].FormattedValue.ToString() == "-1" )
                {
                    VypoctiCas(i);
                }
            }
            SumaCasu(); 
        }

        /// <summary>
        /// Writes the chosen machinability into grid rows, asking which rows when only some are
        /// selected, then recomputes all non "-1" rows.
        /// </summary>
        private void cboObrobitelnost_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;

            // When fce.HlaskaONeregModuluPrekrPocet returns false the combo text is cleared with
            // the guard set, so clearing it does not re-enter this handler.
            if ( !fce.HlaskaONeregModuluPrekrPocet(k.sModul) )
            {
                bDontRunHandler = true;                
                ComboBox cbo = (ComboBox)sender;
                cbo.Text = "";
                bDontRunHandler = false;
                return;
            }

            string s = string.Empty;
            int i3 = 0; //pocet vybranych
            int i4 = 0; //pocet definic obraceni

            // Counts the non "-1" rows and how many of them are selected; for example 4 such rows
            // with 2 selected gives i4 = 4, i3 = 2.
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                s = dgvOperace[col_IdOperace.Index, i].FormattedValue.ToString();

                if (fce.IsInteger(s))
                {
                    int i2 = Int32.Parse(s);
                }

                if (s != "-1")
                {
                    i4++;
                    if (dgvOperace.Rows[i].Selected)
                        i3++;
                }
            }

            // Nothing to assign when the grid has only "-1" rows or no rows.
            if (i4 == 0)
                return;

            // When every eligible row is selected, the value is applied without asking.
            if (i3 == i4)
            {
                for (int i = 0; i < dgvOperace.Rows.Count; i++)
                {
                    s = dgvOperace[col_IdOperace.Index, i].FormattedValue.ToString();

                    if (fce.IsInteger(s))
                    {
                        int i2 = Int32.Parse(s);
                    }

                    if (s != "-1" && (dgvOperace.Rows[i].Selected))
                        dgvOperace[col_Obrobitelnost.Index, i].Value = cboObrobitelnost.Text;
                }
            }
            else if (i3 >= 0)
            {
                // Otherwise the dialog is told how many rows are selected and its result picks the
                // scope.
                frmPotvrzeniNastaveniRadku frm = new frmPotvrzeniNastaveniRadku(this.Text, "obrobitelnost", i3);
                frm.StartPosition = FormStartPosition.CenterParent;
                DialogResult dr = frm.ShowDialog();

                if (dr == DialogResult.Cancel)
                    return;

                for (int i = 0; i < dgvOperace.Rows.Count; i++)
                {
                    s = dgvOperace[col_IdOperace.Index, i].FormattedValue.ToString();

                    if (fce.IsInteger(s))
                    {
                        int i2 = Int32.Parse(s);
                    }

                    if (s != "-1")
                    {
                        // Yes limits the change to selected rows, Retry applies it to every non
                        // "-1" row, and any other result except Cancel changes nothing but still
                        // recomputes.
                        if (dr == DialogResult.Yes)
                        {
                            if (dgvOperace.Rows[i].Selected)
                                dgvOperace[col_Obrobitelnost.Index, i].Value = cboObrobitelnost.Text;
                        }
                        else if (dr == DialogResult.Retry)
                            dgvOperace[col_Obrobitelnost.Index, i].Value = cboObrobitelnost.Text;
                    }
                }
            }
            prepocetObrabeni();
            SumaCasu(); 
        }

        /// <summary>
        /// Recomputes every row whose IdOperace is not "-1", then refreshes the totals.
        /// </summary>
        private void prepocetObrabeni()
        {
            for ( int i = 0; i < dgvOperace.Rows.Count; i++ )
            {
                // Indexing by the column Name addresses the same cell as indexing by
                // col_IdOperace.Index.
                string s = dgvOperace[col_IdOperace.Name, i].FormattedValue.ToString();
                if (s != "-1")
                {
                    VypoctiCas(i);
                }
            }
            SumaCasu();
        }
        
        /// <summary>
        /// Opens the profile chooser modally and, only on OK, copies its label text into the
        /// machinability combo.
        /// </summary>
        private void btnVyberObrobProfily_Click(object sender, EventArgs e)
        {
            frmObrob frm = new frmObrob(2);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                cboObrobitelnost.Text = frm.lblObrob.Text;
            }
        }

        /// <summary>
        /// Reloads coefficients for the new machine, toggles the programming controls by machine
        /// type, then recomputes every row, "-1" rows included.
        /// </summary>
        private void cboStroj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;


            try
            {
                NactiKoeficienty();

                if (k.typ == "PE")
                {
                    cboProgramovani.Visible = true; lblProgramovani.Visible = true;
                }
                else
                {
                    lblProgramovani.Visible = false; cboProgramovani.Visible = false;
                }

                for (int i = 0; i < dgvOperace.Rows.Count; i++)
                {
                    VypoctiCas(i);
                }

                SumaCasu();

            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true, "");
            }
        }

        /// <summary>
        /// Chooses the setup time base by programming level and refreshes three cost labels; sets
        /// bZmena to mark the form as changed.
        /// </summary>
        private void cboProgramovani_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;


            // k.TB is kept for non "PE" machines and for index 0; indexes 1 to 4 select TB2 to
            // TB5.
            double tb = k.TB;
            if (k.typ == "PE")
            {
                if (cboProgramovani.SelectedIndex == 1)
                {
                    tb = k.TB2;
                }
                else if (cboProgramovani.SelectedIndex == 2)
                {
                    tb = k.TB3;
                }
                else if (cboProgramovani.SelectedIndex == 3)
                {
                    tb = k.TB4;
                }
                else if (cboProgramovani.SelectedIndex == 4)
                {
                    tb = k.TB5;
                }
            }

            // For example tb = 2, k.Kc = 500, TAC = 30 and 10 pieces per batch give 1000 Kč here,
            // 30·10 + 1000 = 1300 Kč for the batch, and 30 + 1000/10 = 130 Kč per piece.
            lblVysledekTBC.Text = string.Format("{0:" + sFormat +"} Kč", (tb * k.Kc));
            // The piece count is formatted to at most two decimals and parsed back before use.
            lblVysledekTD.Text = string.Format("{0:" + sFormat + "} Kč", ((TAC * Double.Parse(numPocKusuVDavce.Value.ToString("#0.##")) + (tb * k.Kc))));
            lblVysledekTD_kus.Text = string.Format("{0:" + sFormat + "} Kč", (TAC + (tb * k.Kc / Double.Parse(numPocKusuVDavce.Value.ToString("#0.##")))));

            bZmena = true;
        }        

        /// <summary>
        /// Reads the summary view row for the selected machine and copies each column into k, which
        /// VypoctiCas and the cost labels read later.
        /// </summary>
        protected override void NactiKoeficienty()
        {
            AdoSQLite adoProcess = new AdoSQLite();

            int prom = Int32.Parse(cboStroj.SelectedValue.ToString());
            adoProcess.SetQuery = @"select * from dbo.view_Aps_sumace where IdDv = @id_Dv";
            adoProcess.AddParameter("@id_Dv", prom);

            // Only the first returned row is used; an empty result makes Rows[0] throw.
            DataTable dt = adoProcess.ReturnDataTable();

            // Each numeric column is parsed from its string form, so a null database value (empty
            // string) throws here.
            k.id_Dv = Int32.Parse(dt.Rows[0]["IdDv"].ToString());
            k.typ = dt.Rows[0]["Typ"].ToString();
            k.TB = Double.Parse(dt.Rows[0]["TB_sad"].ToString());
            k.TB2 = Double.Parse(dt.Rows[0]["TB_2"].ToString());
            k.TB3 = Double.Parse(dt.Rows[0]["TB_3"].ToString());
            k.TB4 = Double.Parse(dt.Rows[0]["TB_4"].ToString());
            k.TB5 = Double.Parse(dt.Rows[0]["TB_5"].ToString());
            k.Kc = Double.Parse(dt.Rows[0]["Kc"].ToString());
            k.Kv = Double.Parse(dt.Rows[0]["Kv"].ToString());
            k.Tj = Double.Parse(dt.Rows[0]["Tj"].ToString());
            k.tMo = Double.Parse(dt.Rows[0]["tM0"].ToString());
            k.tNa= Double.Parse(dt.Rows[0]["tNa"].ToString());
            k.tPre = Double.Parse(dt.Rows[0]["tPre"].ToString());
            k.tA101 = Double.Parse(dt.Rows[0]["tVer"].ToString());
            k.Ofuk = Double.Parse(dt.Rows[0]["k_ofszk"].ToString());
            k.Rysovani = Double.Parse(dt.Rows[0]["r"].ToString());
            k.ZavityRR = Double.Parse(dt.Rows[0]["zavity"].ToString());
            k.ZavityVnitrniRR = Double.Parse(dt.Rows[0]["zavity_in"].ToString());
            k.VyhrRR = Double.Parse(dt.Rows[0]["vyhruby"].ToString());
            k.VyhrPosuv = Double.Parse(dt.Rows[0]["vyhruby_P"].ToString());
            k.VystrRR = Double.Parse(dt.Rows[0]["vystruzky"].ToString());
            k.VystrPosuv = Double.Parse(dt.Rows[0]["vystruzky_P"].ToString());
            k.Ks = Double.Parse(dt.Rows[0]["Ks"].ToString());
            k.NeprZavit = Double.Parse(dt.Rows[0]["Zavity_nepravidelne"].ToString());
            k.VroubkRR = Double.Parse(dt.Rows[0]["vrubek"].ToString());
            k.VroubkPosuv = Double.Parse(dt.Rows[0]["vrubek_P"].ToString());
            // bool.Parse accepts only "True" or "False" text, so these flag columns must hold
            // non-null booleans.
            k.tA101VrtaniDleTab = bool.Parse(dt.Rows[0]["tA101_V_tab"].ToString());//tA101_V_tab
            k.tA101RezZavDleTab = bool.Parse(dt.Rows[0]["tA101_RZ_tab"].ToString());//tA101_RZ_tab
            k.tA101TrObroDleTab = bool.Parse(dt.Rows[0]["tA101_TO_tab"].ToString());//tA101_TO_tab
            k.kCetn = Double.Parse(dt.Rows[0]["kCt"].ToString());//kCt
            k.tA101Vrtani = Double.Parse(dt.Rows[0]["tR_V"].ToString());//tR_V
            k.tA101Vyhrub = Double.Parse(dt.Rows[0]["tR_Vyh"].ToString());//tR_Vyh
            k.tA101Vystruz = Double.Parse(dt.Rows[0]["tR_Vys"].ToString());//tR_Vys
            k.tA101ZavityVnejsi = Double.Parse(dt.Rows[0]["tR_Zv"].ToString());//tR_Zv
            k.tA101ZavityVnitrni = Double.Parse(dt.Rows[0]["tR_Zvin"].ToString());//tR_Zvin
            k.Kprepnuti = Double.Parse(dt.Rows[0]["kxx"].ToString());
            k.VykonM = Double.Parse(dt.Rows[0]["NM"].ToString());//NM
            k.ZatizeniMotoru = Double.Parse(dt.Rows[0]["ZM"].ToString());//ZM
            // The formula columns are kept as raw strings; nothing here parses or checks them.
            k.vzorecVrttA11 = dt.Rows[0]["tA_1_Vrt"].ToString();//tA_1_Vrt
            k.vzorecVyhrubtA11 = dt.Rows[0]["tA_1_Vyh"].ToString();//tA_1_Vyh
            k.vzorecVystruztA11 = dt.Rows[0]["tA_1_Vys"].ToString();//tA_1_Vys
            k.vzorecRezZavtA11 = dt.Rows[0]["tA_1_RZ"].ToString();//tA_1_RZ
            k.VzorecVrtPosuv = dt.Rows[0]["P_V_pr"].ToString();//P_V_pr

        }
    }
}
