/*
 * The form sets itself up for one machining module chosen by id_Typ and fills its combos from a
 * SQLite query that returns three tables. It then recalculates operation times in the dgvOperace
 * grid whenever the machine, machinability, mass, crane or programming choice changes. Load runs
 * InitializeVar first, then binds the combos. It then either loads the machine coefficients and
 * totals for a new module, or calls Otevri when fLoad is set. The bDontRunHandler flag makes each
 * change handler return early while it is true. Recalculation loops call VypoctiCas per row and
 * finish with SumaCasu, and the machine data copied into k by NactiKoeficienty feeds those
 * calculations.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;
namespace alderel
{
    /// <summary>
    /// Brankovani a Frezovani
    /// </summary>
    /// <remarks>
    /// Modul pro zadavani operaci brankovani a frezovani tzn. calounicke dilny
    /// Tento modul zalozen cca v 1 cyklu z hlediska spolecnych procedure pro
    /// brankovani a frezovani
    /// U brankovani neni stejny vypocet TC jako u frezovani z hlediska dodatecnych casu
    /// </remarks>
    public partial class frmTrObro4 : tpv.frmBaseTABD
    {
        /// <summary>
        /// Sets the module name, the grid Tag, the module id string and the window icon from
        /// id_Typ. Values other than 1, 2, 3, 4, 15 and 17 leave those unchanged, but the column
        /// visibility and titles below still run using whatever k.NazevModulu already holds.
        /// </summary>
        protected virtual void InitializeVar()
        {
            // toto musi zustat v kazde nasledovne tride!!
            this.k.id_Typ = this.id_Typ;
            // The icon index in imageList1 follows branch order 0 to 5, so the image list needs at
            // least six images in that order or the indexer throws.
            if (this.id_Typ == 1)
            {
                //1. branka
                k.NazevModulu = "Brankování";
                dgvOperace.Tag = "branka";
                k.sModul = ModulyProg.ModulyProgramu.BRANKA.ToString();
                this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[0]).GetHicon());
            }
            else if (this.id_Typ == 2)
            {
                //2. frezka
                k.NazevModulu = "Frézování";
                dgvOperace.Tag = "frezka1";
                k.sModul = ModulyProg.ModulyProgramu.FREZKA1.ToString();
                this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[1]).GetHicon());
            }
            else if (this.id_Typ == 3)
            {
                k.NazevModulu = "Osazovací linka";
                dgvOperace.Tag = "nest";
                k.sModul = ModulyProg.ModulyProgramu.OSAZOVACI_LINKA.ToString();
                this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[2]).GetHicon());
            }
            else if (this.id_Typ == 4)
            {
                k.NazevModulu = "Profilace okrajů";
                dgvOperace.Tag = "profil";
                k.sModul = ModulyProg.ModulyProgramu.PROFILACE.ToString();
                this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[3]).GetHicon());
            }
            else if (this.id_Typ == 15)
            {
                // soustruh
                k.NazevModulu = "Soustružení";
                dgvOperace.Tag = "soustruh";
                k.sModul = ModulyProg.ModulyProgramu.SOUSTRUZENI.ToString();
                this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[4]).GetHicon());
            }
            else if (this.id_Typ == 17)
            {
                // Formatovací linka
                k.NazevModulu = Moduly.ToStringEnums(Moduly.Id_Typ.Formatovani_linka);
                dgvOperace.Tag = "formatovaci";
                k.sModul = ModulyProg.ModulyProgramu.FORMATOVACI_LINKA.ToString();
                this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[5]).GetHicon());
            }
            // One setting switches the date and time columns together, so they are always shown or
            // hidden as a pair.
            var r = fce.RozpadSlTAC();
            dgvOperace.Columns["TABD_datum"].Visible = r;
            dgvOperace.Columns["TABD_cas"].Visible = r;
            // The TBC and note columns each follow their own setting, independent of the date/time
            // pair.
            dgvOperace.Columns[col_TBC.Name].Visible = fce.ShowColumnTBC();
            dgvOperace.Columns[col_Poznamka.Name].Visible = fce.ShowColumnPoznamka();
            // The window title, the form Tag and the menu item all take the same module name, so
            // they stay identical after each call.
            this.Text = k.NazevModulu;
            this.Tag = k.NazevModulu;
            ToolStripMenuItemNazevModulu.Text = k.NazevModulu;
        }

        /// <summary>
        /// Inicializace, load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmTrObro4_Load(object sender, EventArgs e)
        {
            // Any exception below is passed to ErrToLog and the remaining steps are skipped,
            // including clearing bDontRunHandler and loading the coefficients.
            try
            {
                // Must run before the log object is built, because the log takes this.Text and
                // k.id_Typ, which InitializeVar sets.
                InitializeVar();
                log log1 = new log(this.Text, k.id_Typ, 1);
                // jsme spusteni jako ti jako single nebo jako subform ?
                if (!this.IsMdiChild)
                {
                    // A standalone form sets its own title and marks the log to store the path,
                    // while an MDI child skips both.
                    fce.TitleForm(this, k.sModul);
                    log1.UlozitCestu = true;
                }
                // ulozit log
                log1.UlozitLog();
                fce.countRun(true);
                // nacteni defaultnich obrobitelnosti
                var ado1 = new AdoSQLite();
                ado1 = new AdoSQLite();
                // The three tables are read by position: 0 is machinability, 1 is mass and 2 is
                // machines, so the order of names in this list must match the indexes used below.
                ado1.SetQuery="DTBObrobitelnost,DTBMatHmota,DTBStroj";
                ado1.AddParameter("@Id_Typ", k.id_Typ);
    
                var ds1 = ado1.ReturnDataSet();
                DataTable dt = ds1.Tables[0];
                cboObrobitelnost.DataSource = dt;
                cboObrobitelnost.DisplayMember = "obro";
                cboObrobitelnost.ValueMember = "id";
                // pokud zmena v id_typ v dtb nenajdu, pak napise definovanz text
                fce.SetComboObrobId(cboObrobitelnost);

                DataTable dt2 = ds1.Tables[1];
                cboHmotnost.DataSource = dt2;
                cboHmotnost.DisplayMember = "name";

                DataTable dt3 = ds1.Tables[2];
                cboStroj.DisplayMember = "Stroj";
                cboStroj.ValueMember = "id";
                // DisplayMember and ValueMember are set before DataSource. Setting SelectedIndex
                // to 0 picks the first machine and throws if the machine table is empty. Any
                // SelectedIndexChanged raised here returns early while bDontRunHandler is true.
                cboStroj.DataSource = dt3;
                cboStroj.SelectedIndex = 0;

                menuStrip1.Renderer = new MyToolStripRenderer();
                //explicitně nutno zadat u combo položky
                cboProgramovani.Items.Add("-");
                cboProgramovani.Items.Add("1 OP");
                cboProgramovani.Items.Add("2 OP");
                cboProgramovani.Items.Add("3 OP");
                cboProgramovani.Items.Add("4 OP");
                // Index 0 is "-" and indexes 1 to 4 are "1 OP" to "4 OP". The programming handler
                // maps index 1 to TB2 through index 4 to TB5. The default index 2 ("2 OP")
                // therefore selects TB3.
                cboProgramovani.SelectedIndex = 2;
                //formatovani sloupcu, tisku na 2 des. místa
                string s1 = fce.GetFormat();
                col_tA101.DefaultCellStyle.Format = s1;
                col_tsc.DefaultCellStyle.Format = s1;
                col_TAC.DefaultCellStyle.Format = s1;
                col_TBC.DefaultCellStyle.Format = s1;
                // po 1.loadu, jinch probiha vse v designeru
                bDontRunHandler = false;
                // A null fLoad means a new module, so coefficients come from the machine just
                // selected and totals are computed. Otherwise Otevri restores saved data and fLoad
                // is cleared so a later load starts fresh.
                if(fLoad==null)
                {
                    // jsme v novem modulu
                    this.NactiKoeficienty();
                    this.SumaCasu();
                }
                else
                {
                    //jsem otevren z load
                    this.Otevri();
                    fLoad = null;
                }
            }
            catch (Exception ex)
            {
                // error
                ErrToLog errtolog = new ErrToLog(ex,false, "Chyba v modulu: ");
            }
        }

        /// <summary>
        /// Vypocet casu pri zmene hmotnosti
        /// Prepocet, calculate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboHmotnost_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early while the form is still binding its combos, so no recalculation runs
            // on half-loaded data.
            if (bDontRunHandler) return;
            prepocetCasuUpnuti();
        }

        /// <summary>
        /// Pocita vsechny casy a koeficienty pro danou vazbu
        /// </summary>
        private void prepocetCasuUpnuti()
        {
            // Recomputes every row whose operation id text differs from the separator marker
            // k.tiskOznPrazdnyRadek, then totals once at the end.
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                if(dgvOperace[col_IdOperace.Index, i].FormattedValue.ToString()!=k.tiskOznPrazdnyRadek)
                    VypoctiCas(i);
            }
            this.SumaCasu();
        }

        /// <summary>
        /// Zmena cisla v combo obrobitelnosti
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboObrobitelnost_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;
            // When the check returns false, the combo text is blanked with handlers suppressed so
            // the blanking does not re-enter this method. The flag is then restored and no row is
            // changed.
            if (!fce.HlaskaONeregModuluPrekrPocet(k.sModul))
            {
                bDontRunHandler = true;
                ComboBox cb = (ComboBox)sender;
                cb.Text = "";
                bDontRunHandler = false;
                return;
            }
            string retazec = string.Empty;
            int pocetVybranych = 0;
            int pocetRadku = 0;
            //spocitat commany abz nenacital oznacovaci sloupce
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                retazec = dgvOperace[col_IdOperace.Index, i].FormattedValue.ToString();
                if (fce.IsInteger(retazec))
                {
                    int a = Int32.Parse(retazec);
                }
                // id_operace 50 -prazdny radek, oznacuje oddelovaci radek pri importu
                if (retazec != k.tiskOznPrazdnyRadek)
                {
                    pocetRadku++;
                    if (dgvOperace.Rows[i].Selected)
                    {
                        pocetVybranych++;
                    }
                }
            }
            // With no data rows there is nothing to assign or recalculate.
            if (pocetRadku == 0) return;
            // Example: with 5 data rows all selected, the values are written without asking; with
            // 3 of the 5 selected, the dialog below opens and reports 3.
            if (pocetVybranych == pocetRadku)
            {
                //select all
                //musime delat loop od zacatku pro nastaveni spravne barvy
                for (int i = 0; i < dgvOperace.Rows.Count; i++)
                {
                    retazec = dgvOperace[col_IdOperace.Index, i].FormattedValue.ToString();
                    if (fce.IsInteger(retazec))
                    {
                        int a = Int32.Parse(retazec);
                    }
                    if (retazec != k.tiskOznPrazdnyRadek)
                    {
                        if (dgvOperace.Rows[i].Selected)
                        {
                            // Both the id and the display text are written, so the hidden id
                            // column and the visible name stay consistent.
                            dgvOperace[col_IdObro.Index, i].Value = cboObrobitelnost.SelectedValue;
                            dgvOperace[col_Obrobitelnost.Index, i].Value = cboObrobitelnost.Text;
                        }
                    }
                }
            }
            else if (pocetVybranych >= 0)
            {
                // ohlasit kolik radku se tim zmeni
                frmPotvrzeniNastaveniRadku frm = new frmPotvrzeniNastaveniRadku(this.Text, "Obrobitelnosti", pocetVybranych);
                // Cancel returns without recalculating. Yes changes only selected data rows and
                // Retry changes every data row. Any other result changes no row but still falls
                // through to the recalculation below.
                frm.StartPosition = FormStartPosition.CenterParent;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.Cancel) return;
                //if dr cislo dostat do druhe loopy - po tomto kliku probehne druhy loop
                for (int i = 0; i < dgvOperace.Rows.Count; i++)
                {
                    retazec = dgvOperace[col_IdOperace.Index, i].FormattedValue.ToString();
                    if(fce.IsInteger(retazec))
                    {
                        int a = Int32.Parse(retazec);
                    }
                    if (retazec != k.tiskOznPrazdnyRadek)
                    {
                        if (dr == DialogResult.Yes)
                        {
                            if (dgvOperace.Rows[i].Selected)
                            {
                                dgvOperace[col_IdObro.Index, i].Value = cboObrobitelnost.SelectedValue;
                                dgvOperace[col_Obrobitelnost.Index, i].Value = cboObrobitelnost.Text;
                            }
                        }
                        else if (dr == DialogResult.Retry)
                        {
                            dgvOperace[col_IdObro.Index, i].Value = cboObrobitelnost.SelectedValue;
                            dgvOperace[col_Obrobitelnost.Index, i].Value = cboObrobitelnost.Text;
                        }
                    }
                }
            }
            // Recalculates all data rows with the new machinability and then refreshes the totals.
            prepocetObrabeni();
            this.SumaCasu();
        }

        /// <summary>
        /// Pro zmenu hmotnosti a obrobitelnosti
        /// </summary>
        private void prepocetObrabeni()
        {
            // Same skip rule as prepocetCasuUpnuti, but the operation id column is looked up by
            // its Name rather than its Index.
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                string s = dgvOperace[col_IdOperace.Name, i].FormattedValue.ToString();
                if (s != k.tiskOznPrazdnyRadek)
                {
                    VypoctiCas(i);
                }
            }
            this.SumaCasu();
        }

        /// <summary>
        /// Zmena stroje porovnani s datovou tabulkou stroju
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboStroj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;
            try
            {
                // Reloads the selected machine's row into k before any time is recalculated,
                // because VypoctiCas relies on those values.
                NactiKoeficienty();
                // jake stroje maji programovani
                if (k.typ == "C")
                {
                    cboProgramovani.Visible = true;
                    lblProgramovani.Visible = true;
                }
                else
                {
                    lblProgramovani.Visible = false;
                    cboProgramovani.Visible = false;
                }
                // Unlike the other recalculation loops, this one calls VypoctiCas on every row,
                // separator rows included.
                for (int i = 0; i < dgvOperace.Rows.Count; i++)
                {
                    VypoctiCas(i);
                }

                this.SumaCasu();
            }
            catch (Exception ex)
            {
                // Errors here are logged through ErrToLog with true as the second argument,
                // whereas the load handler passes false.
                ErrToLog errtolog = new ErrToLog(ex,true, "Chyba v modulu: ");
            }
        }

        /// <summary>
        /// Computes the batch setup time (TBC), the batch total (TD) and the time per piece. The
        /// base value der1 starts at k.TB, and only on type "C" machines the selected index swaps
        /// in TB2 to TB5. Example: TB3 = 0.5, Kc = 2 and summed row TBC = 1.0 give TBC 2.0. With
        /// TAC = 0.1 and 10 pieces, TD = 0.1*10 + 2.0 = 3.0 and the per-piece time is 0.1 + 2.0/10
        /// = 0.3.
        /// </summary>
        private void cboProgramovani_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;
            // 1 OP varianta
            double der1 = k.TB;
            // nejdrive soucet casu bez toho poctu smen
            double casy = 0;
            //soucet casu bez programovaci casy
            //odecist eventaul prazdne radky
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                // Separator rows are left out of the sum so their cells do not count as time.
                string id_op = dgvOperace.Rows[i].Cells["id_Operace"].FormattedValue.ToString();
                if (id_op != k.tiskOznPrazdnyRadek)
                {
                    string s = dgvOperace.Rows[i].Cells[col_TBC.Index].FormattedValue.ToString();
                    // Only cells that parse as a double are added, so blank or text cells
                    // contribute nothing.
                    if (fce.IsDouble(s))
                    {
                        casy += Double.Parse(s);
                    }
                }
            }
            if(k.typ == "C")
            {
            switch (cboProgramovani.SelectedIndex)
            {
                    //pro kazdou smenu je jiny t2
                // "-"
                case 0:
                        break;
                case 1:
                    der1 = k.TB2 ;
                    break;
                case 2:
                    der1 = k.TB3 ;
                        break;
                case 3:
                    der1 = k.TB4 ;
                        break;
                case 4:
                    der1 = k.TB5 ;
                        break;
                default:
                        break;
            }
            }
            lblVysledekTBC.Text = string.Format("= "+ sFormat + " h",der1 * k.Kc + casy);
            // The piece count is formatted with "0" before parsing, so it is rounded to an
            // integer. A count of 0 makes the per-piece division produce infinity or NaN, since
            // this is double arithmetic.
            lblVysledekTD.Text = string.Format("= "+ sFormat + " h", this.TAC * Double.Parse(numPocKusuVDavce.Value.ToString("0")) + (der1 * k.Kc + casy));
            lblVysledekTD_kus.Text = string.Format("= "+ sFormat + " h", this.TAC+(der1 * k.Kc + casy)/Double.Parse(numPocKusuVDavce.Value.ToString("0")));
            // Marks the form as having unsaved changes.
            bZmena = true;
        }

        private void btnVyberObrobProfily_Click(object sender, EventArgs e)
        {
            // jake operace a koeficienty se maji van nacist ?
            // toto definovat jako property id_typ
            if(k.id_Typ==4||k.id_Typ==15||k.id_Typ==17||k.id_Typ==3)
            {
                id_Typ=2;
            }
            frmObrob frm = new frmObrob(id_Typ);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // An id of -1 means nothing was picked. Any other id is put into the combo, and if
                // the value changes, the machinability handler runs and applies it to the rows.
                int id = frm.NactiId();
                if (id != -1)
                {
                    cboObrobitelnost.SelectedValue = id;
                }
            }
        }

        private void chkJerab_CheckedChanged(object sender, EventArgs e)
        {
            // The crane checkbox uses the same full-row recalculation as a mass change.
            if (bDontRunHandler) return;
            this.prepocetCasuUpnuti();
        }

        /// <summary>
        /// Pro branku a frezku se smi tato sedet jako pripadna virtualni
        /// jelikoz se jeste pouziva TBC casy pro tvorbu tTC
        /// 5.10.2013,jiz se pouziva pro vsechny moduly protoze se pocita TBC casem pro vypocet tA11TD
        /// jelikoz TBC je pouzivan ve vypoctech tA11 stechnologger OSL
        /// </summary>
        protected override void NactiKoeficienty()
        {
            // Reads the record of the selected machine with query MAIN21.0001 and copies its
            // fields into k. It runs from Load for a new module and from the machine change
            // handler. Only the first returned row is used, so an empty result throws at Rows[0].
            // Numeric fields go through Double.Parse, so an empty or non-numeric value, or a
            // decimal separator that does not match the current culture, throws.
            var ado1 = new AdoSQLite();
            // The machine combo must have a selected value; a null SelectedValue makes ToString
            // throw.
            int iddv1 = Int32.Parse(cboStroj.SelectedValue.ToString());
            ado1.SetQuery="MAIN21.0001";
            ado1.AddParameter("@id", iddv1);
            DataTable dt1 = ado1.ReturnDataTable();
            k.id_Dv = Int32.Parse(dt1.Rows[0]["Id_DV"].ToString());
            k.typ = dt1.Rows[0]["typ"].ToString();
            // The programming combo and its label are shown only for type "C" machines, matching
            // the programming handler, which switches TB variants only for that type.
            if (k.typ == "C")
            {
                cboProgramovani.Visible = true;
                lblProgramovani.Visible = true;
            }
            else
            {
                lblProgramovani.Visible = false;
                cboProgramovani.Visible = false;
            }
            // TB is the base setup value, and TB2 to TB5 are the alternatives chosen by the "1 OP"
            // to "4 OP" entries in cboProgramovani.
            k.TB = Double.Parse(dt1.Rows[0]["TB"].ToString());
            k.TB2 = Double.Parse(dt1.Rows[0]["TB2"].ToString());
            k.TB3 = Double.Parse(dt1.Rows[0]["TB3"].ToString());
            k.TB4 = Double.Parse(dt1.Rows[0]["TB4"].ToString());
            k.TB5 = Double.Parse(dt1.Rows[0]["TB5"].ToString());
            k.Kc = Double.Parse(dt1.Rows[0]["Kc"].ToString());
            k.Kv = Double.Parse(dt1.Rows[0]["Kv"].ToString());
            k.Tj = Double.Parse(dt1.Rows[0]["Time"].ToString());
            k.tMo = Double.Parse(dt1.Rows[0]["MO"].ToString());
            k.tNa = Double.Parse(dt1.Rows[0]["NA"].ToString());
            k.tPre = Double.Parse(dt1.Rows[0]["PRE"].ToString());
            k.tA101 = Double.Parse(dt1.Rows[0]["TA101"].ToString());
            k.Ofuk = Double.Parse(dt1.Rows[0]["Ofuk"].ToString());
            k.Rysovani = Double.Parse(dt1.Rows[0]["Rysov"].ToString());
            k.ZavityRR = Double.Parse(dt1.Rows[0]["ZavityRR"].ToString());
            k.ZavityVnitrniRR = Double.Parse(dt1.Rows[0]["ZavityVnitrniRR"].ToString());
            k.VyhrRR = Double.Parse(dt1.Rows[0]["VyhrRR"].ToString());
            k.VyhrPosuv = Double.Parse(dt1.Rows[0]["VyhrPosuv"].ToString());
            k.VystrRR = Double.Parse(dt1.Rows[0]["VystrRR"].ToString());
            k.VystrPosuv = Double.Parse(dt1.Rows[0]["VystrPosuv"].ToString());
            k.Ks = Double.Parse(dt1.Rows[0]["KsS"].ToString());
            k.NeprZavit = Double.Parse(dt1.Rows[0]["NeprVn"].ToString());
            k.VroubkRR = Double.Parse(dt1.Rows[0]["VrKVR"].ToString());
            k.VroubkPosuv = Double.Parse(dt1.Rows[0]["VrKVP"].ToString());
            // These three columns go through Boolean.Parse, so they must hold text that parses as
            // a boolean ("True" or "False") or the call throws.
            k.tA101VrtaniDleTab = Boolean.Parse(dt1.Rows[0]["tA101VrtaniDleTab"].ToString());
            k.tA101RezZavDleTab = Boolean.Parse(dt1.Rows[0]["tA101RezZavDleTab"].ToString());
            k.tA101TrObroDleTab = Boolean.Parse(dt1.Rows[0]["tA101TrObroDleTab"].ToString());
            k.kCetn = Double.Parse(dt1.Rows[0]["kCetn"].ToString());
            k.tA101Vrtani = Double.Parse(dt1.Rows[0]["tA101VrtDiam"].ToString());
            k.tA101Vyhrub = Double.Parse(dt1.Rows[0]["tA101VyhrDiam"].ToString());
            k.tA101Vystruz = Double.Parse(dt1.Rows[0]["tA101VyhrStrustr"].ToString());
            k.tA101ZavityVnejsi = Double.Parse(dt1.Rows[0]["tA101ZavitDiam"].ToString());
            k.tA101ZavityVnitrni = Double.Parse(dt1.Rows[0]["tA101ZavitDiamVnitr"].ToString());
            k.Kprepnuti = Double.Parse(dt1.Rows[0]["kPrep"].ToString());
            k.VykonM = Double.Parse(dt1.Rows[0]["VykonM"].ToString());
            k.ZatizeniMotoru = Double.Parse(dt1.Rows[0]["stozivostM"].ToString());
            // The formula fields are stored as raw strings and are not parsed or checked here.
            k.vzorecVrttA11 = dt1.Rows[0]["vzorecVrtA11"].ToString();
            k.vzorecVyhrubtA11 = dt1.Rows[0]["vzorecVyhrubA11"].ToString();
            k.vzorecVystruztA11 = dt1.Rows[0]["vzorecVystruzA11"].ToString();
            k.vzorecRezZavtA11 = dt1.Rows[0]["vzorecRezZavtA11"].ToString();
            k.VzorecVrtPosuv = dt1.Rows[0]["VzorecVrtPosuv"].ToString();
            k.MaxOtacky = Double.Parse(dt1.Rows[0]["MaxOtacky"].ToString());
            k.NastrojTB = Double.Parse(dt1.Rows[0]["NastrojTB"].ToString());
            k.KoefUpTB = Double.Parse(dt1.Rows[0]["KoefUpTB"].ToString());
        }
    }
}
