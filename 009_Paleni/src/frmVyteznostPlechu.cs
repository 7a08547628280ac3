/*
 * Estimates how many rectangular pieces of one size can be burned out of each sheet listed in the
 * grid, and what those pieces weigh and cost. Sheet sizes come from frmZadaniTabule dialogs
 * through Zadani. Thickness, kerf, piece size, pierce count, machine, torch count and density come
 * from the controls at the top. A change to any of those inputs runs Prepocet, which recomputes
 * every row through VypoctiCas, then the totals, the validation marks and the green highlight of
 * the best rows. Lists and machine coefficients are read from SQLite on Load, and the inputs are
 * restored from a per-form XML file on Load (when no frmLoadFiltered was passed) and written back
 * on closing, while the bDontRunHandler flag keeps change handlers from recalculating while combos
 * are filled or rows are added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Text;
using tpv;
using Paleni;
using TpvControls;
using System.Drawing;

namespace Paleni
{
     public class frmVyteznostPlechu : frmBase
     {
          private bool bHlaskaIndexPocHor;
          /// <summary>
          /// Thickness limit of the selected machine, set by NactiKoeficienty and only shown in the
          /// thickness tooltip.
          /// </summary>
          private double tl_Do;

          /// <summary>
          /// Optional preset in the form "machine value;thickness;piece width;piece length". It is
          /// applied on Load only when the saved parameter XML exists and the string splits into
          /// exactly four parts.
          /// </summary>
          public string paramFromPal = string.Empty;

          public frmVyteznostPlechu()
          {
               InitializeComponent();
          }

          /// <summary>
          /// Keeps the caller's frmLoadFiltered in fLoad, so Load opens a new record through
          /// Otevri(-1) instead of restoring the saved XML parameters.
          /// </summary>
          public frmVyteznostPlechu(frmLoadFiltered f)
          {
               InitializeComponent();
               this.fLoad = f;
          }


          #region Formular
          /// <summary>
          /// Sets the module identity used by logging, hidden-column loading and printing, then
          /// fixes the form size and hides col_Empty3 and tabPage4 for this module.
          /// </summary>
          protected virtual void InitializeVar()
          {
               #region sloupce
               VytvorSloupceEditCopyDelete();
               #endregion sloupce

               k.id_Typ = (int)Moduly.Id_Typ.Paleni_vyteznost;
               k.NazevModulu = Moduly.ToStringEnums(Moduly.Id_Typ.Paleni_vyteznost);
               ToolStripMenuItemNazevModulu.Text = k.NazevModulu;
               dgvOperace.Tag = "Ordinal;Int32;Centimetrs;12";

               #region nactiSkryteSloupce

               k.sModul = ModulyProg.ModulyProgramu.PalVyteznost.ToString();
               #region Rozmery

               Size = new Size(1124, 598);

               #endregion Rozmery
               #region Sloupce v Gridu

               // nactiSkryteSloupce runs before col_Empty3 is hidden, so this column stays hidden
               // whatever it restores.
               nactiSkryteSloupce(k.id_Typ);
               dgvOperace.Columns["col_Empty3"].Visible = false;
               tabControl1.TabPages.Remove(tabPage4);
               #endregion Sloupce v Gridu
               #endregion
          }

          #endregion Formular
          #region Udalosti
          /// <summary>
          /// Builds the form in a fixed order: module variables, logging, combo sources from one
          /// multi-statement query, coefficients, and then either the saved parameters or a new
          /// record. Any exception along the way ends Load and is passed to ErrToLog.
          /// </summary>
          private void frmVyteznostPlechu_Load(object sender, EventArgs e)
          {
               log logovani;
               try
               {
                    InitializeVar();

                    #region Logovani
                    logovani = new log(this.Text, k.id_Typ, 1);
                    if (!IsMdiChild)
                    {
                         fce.TitleForm(this, k.sModul);
                         logovani.UlozitCestu = true;
                    }
                    logovani.UlozitLog();
                    #endregion Logovani

                    #region naplneni comboboxu MENA
                    // Only these two currency entries exist; the combo is hidden in the designer
                    // and its text is later taken from result set 4.
                    this.cboMena.Items.Add("Kč");
                    this.cboMena.Items.Add("€");
                    #endregion naplneni comboboxu MENA

                    #region naplneni comboboxu hor

                    AdoSQLite dba = new AdoSQLite();
                    // Result sets by position: 0 torch counts, 1 machines, 2 densities, 4 default currency,
                    // 6 materials; 3 and 5 are not read here.
                    dba.SetQuery = "SELECT id_PocHor, PocHor FROM PaleniHoraky; " +
                    "SELECT Id_Stroje || '|'|| Tl || '|' || TL_do || '|' || TB, nazev, celnisesit, Id_Stroje, TL, TL_do, TB, useKc," +

                    "COALESCE((SELECT Id_MatZakalHistory FROM Paleni_Vyteznost_Informace WHERE Id_Paleni_Vyteznost = p.Id_Stroje),0) AS Id_MatZakalHistory," +
                    "COALESCE((SELECT Id_PlynyHistory FROM Paleni_Vyteznost_Informace WHERE Id_Paleni_Vyteznost = p.Id_Stroje),0) AS Id_PlynyHistory," +
                    "COALESCE((SELECT Id_ZrizovaciHistoryLimit FROM Paleni_Vyteznost_Informace WHERE Id_Paleni_Vyteznost = p.Id_Stroje),0) AS Id_ZrizovaciHistoryLimit," +
                    "(SELECT HistoryLiquidSteel FROM Paleni_Vyteznost_Informace WHERE Id_Paleni_Vyteznost = p.Id_Stroje) AS HistoryLiquidSteel," +
                    "(SELECT HistoryCurFuel FROM Paleni_Vyteznost_Informace WHERE Id_Paleni_Vyteznost = p.Id_Stroje) AS HistoryCurFuel " +
                    "FROM paleni_vyteznost as p WHERE platnost= 1 AND String_PK=1; " +
                    "SELECT CAST(id_Mat AS TEXT) AS Value, P_Material AS nazev FROM PaleniHustoty; SELECT NULL; SELECT 'Kč'; SELECT NULL; " +
                    "SELECT CAST(id_HutMat AS TEXT), HutMat FROM HutMaterialy";

                    DataSet ds = dba.ReturnDataSet();

                    DataTable dtHoraky = ds.Tables[0];
                    // Torch-count combo: the display shows PocHor and the value is id_PocHor,
                    // which VypoctiCas passes as the :Pocet parameter.
                    cboPocHor.DataSource = dtHoraky;
                    cboPocHor.DisplayMember = dtHoraky.Columns[1].ToString();
                    cboPocHor.ValueMember = dtHoraky.Columns[0].ToString();

                    tpv.fce.SetComboHoraky(cboPocHor);
                    #endregion naplneni comboboxu hor
                    #region naplneni comboboxu HUSTOTA
                    DataTable dtHustoty = ds.Tables[2];
                    cboHustota.DataSource = dtHustoty;
                    cboHustota.DisplayMember = dtHustoty.Columns["nazev"].ToString();
                    cboHustota.ValueMember = dtHustoty.Columns["Value"].ToString();

                    tpv.fce.SetComboHustota(cboHustota);
                    #endregion naplneni comboboxu HUSTOTA
                    #region naplneni comboboxu STROJE

                    // The value member is the composite "Id_Stroje|Tl|TL_do|TB" string from column
                    // 0, so every reader splits it on '|' and takes segment 0 as the machine id.
                    DataTable dtStroje = ds.Tables[1];
                    cboStroj.DataSource = dtStroje;

                    dba.ReturnDataTable();

                    cboStroj.DisplayMember = dtStroje.Columns[1].ToString();
                    cboStroj.ValueMember = dtStroje.Columns[0].ToString();
                    // Handlers are allowed to run only while SetComboZpusobPal adjusts the machine
                    // combo, and are blocked again for the rest of the setup until it finishes
                    // below.
                    bDontRunHandler = false;
                    fce.SetComboZpusobPal(cboStroj);
                    bDontRunHandler = true;

                    #endregion naplneni comboboxu STROJE
                    #region Nastaveni MENA
                    // Result set 4 is the constant 'Kč' row, so the currency text always starts as
                    // Kč.
                    cboMena.Text = ds.Tables[4].Rows[0][0].ToString();
                    #endregion Nastaveni MENA
                    #region Materialy

                    DataTable dtmat = ds.Tables[6];
                    cboHutMat.DataSource = dtmat;
                    cboHutMat.DisplayMember = dtmat.Columns[1].ToString();
                    cboHutMat.ValueMember = dtmat.Columns[0].ToString();
                    // An empty HutMaterialy table makes setting index 0 throw, which ends Load in
                    // the catch below.
                    cboHutMat.SelectedIndex = 0;
                    #endregion Materialy

                    rtbPaleni.SetSubscript();

                    rtbMaterial.SetSuperScript();

                    Ulozeni = new ulozeni();
                    Ulozeni.Id = -1;

                    SumaCasu();

                    // From here on, edits and combo changes trigger Prepocet.
                    bDontRunHandler = false;
                    bHlaskaIndexPocHor = true;


                    // Without a frmLoadFiltered the form restores the last session; with one it
                    // starts a blank record.
                    if (fLoad == null)
                    {
                         #region NactiKoeficienty
                         NactiKoeficienty();
                         #endregion NactiKoeficienty
                         #region Sumace
                         SumaCasu();
                         #endregion Sumace

                         #region Nacteni z XML
                         // The same DataFolder\prm\<form name>_prm.xml path is written by the
                         // FormClosing handler, so the two must stay in step.
                         string xmlPath = Path.Combine(fce.DataFolder(), "prm");
                         xmlPath = Path.Combine(xmlPath, this.Name + "_prm.xml");

                         if (File.Exists(xmlPath))
                         {
                              LoadFromXML(xmlPath, false);
                              if (!string.IsNullOrEmpty(paramFromPal))
                              {
                                   this.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Paleni_vyteznost);
                                   // Example: "12|10|50|0;15;300;200" selects that machine value
                                   // and fills thickness 15, width 300 and length 200; any other
                                   // part count leaves the loaded values untouched.
                                   string[] paleniProgPar = paramFromPal.Split(';');
                                   if (paleniProgPar.Length == 4)
                                   {
                                        cboStroj.SelectedValue = paleniProgPar[0];
                                        txtTlPlechu.Text = paleniProgPar[1];
                                        txtSirkaVypalku.Text = paleniProgPar[2];
                                        txtDelkaVypalku.Text = paleniProgPar[3];
                                   }

                              }
                              // Loading the XML changes inputs, so the best-row highlight is
                              // refreshed, and bZmena is cleared so the restore itself does not
                              // count as an unsaved change.
                              KontrolaMaximalniVyteznosti();
                              bZmena = false;
                         }

                         #endregion Nacteni z XML
                    }
                    else
                    {
                         #region Otevření nového formu z pálení programová ocel.
                         #region Nova Zakazka
                         Otevri(-1);
                         #endregion Nova Zakazka

                         #region Vycisteni
                         errorProvider1.Clear();
                         KontrolaMaximalniVyteznosti();
                         #endregion Vycisteni
                         // fLoad is cleared so later code sees the form as an ordinary one after
                         // the new record is opened.
                         fLoad = null;
                         bZmena = false;
                         #endregion
                    }
               }
               catch (Exception ex)
               {
                    ErrToLog erl = new ErrToLog(ex, this.Text, true, Hlaska.hl[3].h);
               }
          }

          protected override void NovyUkon()
          {
               base.NovyUkon();
          }

          /// <summary>
          /// Adds a sheet when row is -1, or edits the given row, through the frmZadaniTabule
          /// dialog. The sheet is accepted only when the row-count check, the input check and the
          /// machine choice all pass, and the dialog returns OK.
          /// </summary>
          protected override void Zadani(int row)
          {
               if (!fce.HlaskaPocRadku(k.sModul, dgvOperace, 5))
                    return;

               if (!KontrolaZadani())
               {
                    MessageBox.Show(Hlaska.hl[10].h, Hlaska.hl[3].h, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
               }

               if (!fce.HlaskaLiteVyberZpusobu(Hlaska.hl[63].h, cboStroj, false, errorProvider1))
                    return;

               frmZadaniTabule okno;

               if (row == -1)
                    okno = new frmZadaniTabule();
               else
                    okno = new frmZadaniTabule(dgvOperace.Rows[row]);

               okno.StartPosition = FormStartPosition.CenterParent;

               DialogResult result = okno.ShowDialog();

               if (result != System.Windows.Forms.DialogResult.OK)
                    return;

               // The undo step is stored before the grid changes, so undoing restores the state
               // from before this entry.
               UlozKrokZpet(Hlaska.hl[75].h);

               int r;

               if (row == -1)
               {
                    // Adding the row with handlers blocked keeps grid events from recomputing a
                    // row that has no width or length yet.
                    bDontRunHandler = true;
                    dgvOperace.Rows.Add(1);
                    bDontRunHandler = false;

                    r = dgvOperace.Rows.Count - 1;
               }
               else
                    r = row;

               dgvOperace[col_Sirka.Name, r].Value = okno.txtSirka.Text;
               dgvOperace[this.col_Delka.Name, r].Value = okno.txtDelka.Text;
               dgvOperace[this.col_Poznamka.Name, r].Value = okno.txtPoznamka.Text;

               // Only the edited row is recomputed; totals follow right after.
               VypoctiCas(r);

               dgvOperace.Focus();
               dgvOperace.Rows[r].Selected = true;

               SumaCasu();

               // When "next" is ticked the method calls itself for another new sheet and returns
               // before sOperace is cleared, so the clearing happens once at the end of the chain.
               if (okno.chkDalsi.Checked)
               {
                    Zadani(-1);
                    return;
               }

               sOperace = string.Empty;
          }

          /// <summary>
          /// Marks each invalid input with errorProvider1 and returns true only when none failed.
          /// Thickness, piece width and piece length must parse as numbers, while an empty kerf
          /// width is allowed.
          /// </summary>
          private bool KontrolaZadani()
          {
               errorProvider1.Clear();

               int Error = 0;

               if (!fce.IsDouble(txtTlPlechu.Text))
               {
                    errorProvider1.SetError(txtTlPlechu, Hlaska.hl[18].h);
                    Error += 1;
               }

               if (txtSirkaRezu.Text.Length > 0 && !fce.IsDouble(txtSirkaRezu.Text))
               {
                    errorProvider1.SetError(txtSirkaRezu, Hlaska.hl[18].h);
                    Error += 1;
               }

               if (!fce.IsDouble(txtSirkaVypalku.Text))
               {
                    errorProvider1.SetError(txtSirkaVypalku, Hlaska.hl[18].h);
                    Error += 1;
               }

               if (!fce.IsDouble(txtDelkaVypalku.Text))
               {
                    errorProvider1.SetError(txtDelkaVypalku, Hlaska.hl[18].h);
                    Error += 1;
               }

               return Error == 0;
          }

        /// <summary>
        /// Fills one grid row from the sheet size in that row and the inputs above, for the piece
        /// as entered and turned by 90 degrees, and updates the side labels. When an input is not
        /// numeric, the main result cells and the labels get the hl[17] text and nothing else is
        /// computed.
        /// </summary>
        protected override void VypoctiCas(int r)
        {
            string sirkaRezu = txtSirkaRezu.Text;
            // An empty kerf is treated as zero here, matching KontrolaZadani, which accepts it
            // empty.
            if (sirkaRezu.Length == 0)
                sirkaRezu = "0";

            if (!fce.IsDouble(txtTlPlechu.Text) ||
                !fce.IsDouble(txtSirkaVypalku.Text) || !fce.IsDouble(txtDelkaVypalku.Text) ||
                !fce.IsDouble(sirkaRezu))
            {
                dgvOperace[col_CistaHmotnost.Name, r].Value = Hlaska.hl[17].h;
                dgvOperace[col_Hmotnost1Ks.Name, r].Value = Hlaska.hl[17].h;
                dgvOperace[col_ProcVyuzitiTab.Name, r].Value = Hlaska.hl[17].h;
                dgvOperace[col_PocKs.Name, r].Value = Hlaska.hl[17].h;

                lblPaleni.Text = Hlaska.hl[17].h;
                lblObvod.Text = Hlaska.hl[17].h;
                lblNatPlocha.Text = Hlaska.hl[17].h;
                lblCislaHmotnost.Text = Hlaska.hl[17].h;
                return;
            }

            double Tl = double.Parse(txtTlPlechu.Text);

            // The sheet width and length come from the row's formatted cell text, as written by
            // Zadani.
            double Cs = double.Parse(dgvOperace[col_Sirka.Name, r].FormattedValue.ToString());
            double Ds = double.Parse(dgvOperace[col_Delka.Name, r].FormattedValue.ToString());

            AdoSQLite dba = new AdoSQLite();
            // 0 prices per metre and per pierce of the machine up to the thickness, 4 density, 5 torch
            // factor; 1-3 are not read here.
            dba.SetQuery = "SELECT Cena, CenaZapich FROM TabuleVypalku WHERE Id_Stroje = :Id_Stroj AND TL_do >= :TL ORDER BY TL_do LIMIT 1; " +
                "SELECT NULL; SELECT NULL; SELECT NULL; SELECT P_Hustota FROM PaleniHustoty WHERE id_Mat = :Hustota; " +
                "SELECT Koef FROM PaleniHoraky WHERE id_PocHor = :Pocet";

            // The thickness is sent with a '.' decimal separator whatever the current culture uses
            // for decimals.
            dba.AddParameters["TL"] = Tl.ToString().Replace(',', '.');

            char[] param = new char[1];
            param[0] = '|';
            string[] values = cboStroj.SelectedValue.ToString().Split(param);
            dba.AddParameter(":Id_Stroj", values[0]);

            dba.AddParameter("Pocet", cboPocHor.SelectedValue);
            dba.AddParameter("Hustota", cboHustota.SelectedValue);
            dba.AddParameter("Welding", 0);

            DataSet ds = dba.ReturnDataSet();

            DataTable dt = ds.Tables[4];
            double Mn = 0;
            // With no density row, Mn stays 0 and every weight in the row becomes zero.
            if (dt.Rows.Count > 0)
                Mn = double.Parse(dt.Rows[0][0].ToString());

            double Sv = double.Parse(txtSirkaVypalku.Text);
            double Dv = double.Parse(txtDelkaVypalku.Text);

            double Szr = 0;
            if (txtSirkaRezu.Text.Length > 0)
                Szr = double.Parse(txtSirkaRezu.Text);

            #region Vypalek na sirku
            // Kerf is added to each piece side before the floor division. Example: sheet 2000 x
            // 1000, piece 300 x 200, kerf 2 gives floor(2000/302)=6 across and floor(1000/202)=4
            // along, so 24 pieces.
            int pocetNaSirku = (int)Math.Floor(Cs / (Sv + Szr));
            int pocetNaDelku = (int)Math.Floor(Ds / (Dv + Szr));
            int pocetKs = pocetNaDelku * pocetNaSirku;

            // Both weights share the same divisor and density, so the utilisation below is piece
            // area times count over sheet area: 300*200*24 / (2000*1000) * 100 = 72 %.
            double hmotnostTabule = Cs * Ds * Tl / 1000000.0 * Mn;
            double cistaHmotnost = Sv * Dv * Tl / 1000000.0 * pocetKs * Mn;

            dgvOperace[col_SirkaDelka.Name, r].Value = Sv.ToString() + " x " + Dv.ToString();
            dgvOperace[col_PocKs.Name, r].Value = pocetKs;
            dgvOperace[col_ProcVyuzitiTab.Name, r].Value = cistaHmotnost / hmotnostTabule * 100;
            dgvOperace[col_HmotnostTabule.Name, r].Value = hmotnostTabule;
            dgvOperace[col_CistaHmotnost.Name, r].Value = cistaHmotnost;
            // "kg 1 ks" is the whole sheet weight divided by the piece count, so each piece
            // carries its share of the scrap.
            dgvOperace[col_Hmotnost1Ks.Name, r].Value = hmotnostTabule / pocetKs;
            #endregion Vypalek na sirku

            #region Vypalek otoceny
            // The piece is turned by swapping width and length. In the example this gives
            // floor(2000/202)=9 by floor(1000/302)=3, so 27 pieces and 81 %, and the swapped Sv
            // and Dv stay in use below.
            Sv = double.Parse(txtDelkaVypalku.Text);
            Dv = double.Parse(txtSirkaVypalku.Text);

            pocetNaSirku = (int)Math.Floor(Cs / (Sv + Szr));
            pocetNaDelku = (int)Math.Floor(Ds / (Dv + Szr));
            pocetKs = pocetNaDelku * pocetNaSirku;

            hmotnostTabule = Cs * Ds * Tl / 1000000.0 * Mn;
            cistaHmotnost = Sv * Dv * Tl / 1000000.0 * pocetKs * Mn;

            dgvOperace[col_SirkaDelka2.Name, r].Value = Sv.ToString() + " x " + Dv.ToString();
            dgvOperace[col_PocKs2.Name, r].Value = pocetKs;
            dgvOperace[col_ProcVyuzitiTab2.Name, r].Value = cistaHmotnost / hmotnostTabule * 100;
            dgvOperace[col_CistaHmotnost2.Name, r].Value = cistaHmotnost;
            dgvOperace[col_Hmotnost1Ks2.Name, r].Value = hmotnostTabule / pocetKs;
            #endregion Vypalek otoceny

            // Natural area is both faces plus the edge band, divided by 10000. Example: 300 x 200
            // at thickness 10 gives (120000 + 10000) / 10000 = 13.00. The swap above does not
            // change it, because both terms are symmetric.
            dgvOperace[col_PlochaDm2.Name, r].Value = (Sv * Dv * 2 + (Sv + Dv) * 2 * Tl) / 10000.0;
            dgvOperace[col_Obvod.Name, r].Value = (Sv + Dv) * 2.0;

            lblNatPlocha.Text = ((Sv * Dv * 2 + (Sv + Dv) * 2 * Tl) / 10000.0).ToString("##,##0.00");
            lblObvod.Text = ((Sv + Dv) * 2.0).ToString("##,##0.00");

            // Set 0 is the price row of the machine with the smallest TL_do not below the
            // thickness. When the thickness exceeds every TL_do, no price is shown.
            DataTable dt2 = ds.Tables[0];
            DataTable dt3 = ds.Tables[5];
            if (dt2.Rows.Count > 0)
            {
                // The cutting part is perimeter/1000 times the price per metre, scaled by Kv and
                // Kc and by the torch factor when set 5 has a row. Example: perimeter 1000 at
                // price 20 with Kv=Kc=1 and factor 1 gives 20.
                double tn = (Sv + Dv) * 2 / 1000.0 * double.Parse(dt2.Rows[0][0].ToString());
                tn *= k.Kv * k.Kc;
                if (dt3.Rows.Count > 0)
                {
                    double akt = double.Parse(dt3.Rows[0][0].ToString());
                    tn *= akt;
                }

                double tv = 0;
                if (fce.IsDouble(txtPocetZapichu.Text))
                {
                    // The pierce part is the pierce price times txtPocetZapichu, scaled by Kv and
                    // Kc but not by the torch factor. It stays 0 when the pierce count is not a
                    // number.
                    tv = double.Parse(dt2.Rows[0][1].ToString()) * double.Parse(this.txtPocetZapichu.Text);
                    tv *= k.Kv * k.Kc;
                }

                lblPaleni.Text = (tn + tv).ToString("##,##0.00");
            }
            else
                lblPaleni.Text = Hlaska.hl[17].h;

            // The weight of a single piece, independent of any sheet row.
            lblCislaHmotnost.Text = (Sv * Dv * Tl / 1000000.0 * Mn).ToString("##,##0.00");
            KontrolaMaximalniVyteznosti();
        }

        /// <summary>
        /// Reads Kc and Kv for the selected machine from the first row. tl_Do only feeds the
        /// thickness tooltip.
        /// </summary>
        protected override void NactiKoeficienty()
        {
            // The query looks up the currently selected machine, so this must run after cboStroj
            // has a selected value.
            AdoSQLite dba = new AdoSQLite();
            dba.SetQuery = "SELECT cb, kc, kv, tl_do, ShearLimit FROM paleni_vyteznost WHERE Id_Stroje = :Id_Stroj";

            char[] param = new char[1];
            param[0] = '|';
            string[] values = cboStroj.SelectedValue.ToString().Split(param);

            dba.AddParameter(":Id_Stroj", values[0]);

            DataSet ds = dba.ReturnDataSet();
            DataTable dt = ds.Tables[0];

            // Rows[0] is read without a row check, so a machine id missing from paleni_vyteznost
            // throws here.
            k.TB = double.Parse(dt.Rows[0][0].ToString());
            k.Kc = double.Parse(dt.Rows[0][1].ToString());
            k.Kv = double.Parse(dt.Rows[0][2].ToString());

            tl_Do = double.Parse(dt.Rows[0]["tl_do"].ToString());
            string a = "plechu do tloušťky, kterou stroj ještě zvládne vypálit - " + tl_Do.ToString() + "mm";
            toolTipPaleniVyteznost.SetToolTip(txtTlPlechu, a);
        }
        #endregion Udalosti

        #region Pomocne
        /// <summary>
        /// Central recalculation run by every input handler. It recomputes all rows, the totals,
        /// the error marks and the highlight, then flags the form as changed.
        /// </summary>
        private void Prepocet()
        {
             #region Pomocný bool - nedate prepocet behem rozhazování hodnot , ale az si automaticky zavola sam
             if (bDontRunHandler)
             {
                  return;
             }
             #endregion Pomocný bool - nedate prepocet behem rozhazování hodnot , ale az si automaticky zavola

             #region V každém řádku spočítá čas
             for (int i = 0; i < dgvOperace.Rows.Count; i++)
             {
                  VypoctiCas(i);
             }
             #endregion V každém řádku spočítá čas
             #region Sumace
             SumaCasu();
             #endregion Sumace
             #region Zkontroluje zadani
             // The result is ignored; the call only refreshes the error marks next to the inputs.
             KontrolaZadani();
             #endregion Zkontroluje zadani
             #region KontrolaMaximalniVyteznosti
             KontrolaMaximalniVyteznosti();
             #endregion KontrolaMaximalniVyteznosti
             #region indikace zmeny
             bZmena = true;
             #endregion indikace zmeny
        }

        /// <summary>
        /// Highlights in green the rows with the highest utilisation and the lowest kg per piece,
        /// separately for both orientations; equal values are all highlighted. A null or
        /// non-numeric cell, such as the hl[17] text, throws and the empty catch ends the pass,
        /// leaving colours as far as they were set.
        /// </summary>
        private void KontrolaMaximalniVyteznosti()
        {
             try
             {
                  // The starting extremes make the first row always win, and an empty grid skips
                  // both loops.
                  double procVyuziti1 = double.MinValue;
                  double procVyuziti2 = double.MinValue;
                  double tabuleKg1 = double.MaxValue;
                  double tabuleKg2 = double.MaxValue;
                  for (int i = 0; i < dgvOperace.Rows.Count; i++)
                  {
                       dgvOperace[col_ProcVyuzitiTab.Name, i].Value.ToString();
                       double tempProcVyuziti1 = double.Parse(dgvOperace[col_ProcVyuzitiTab.Name, i].Value.ToString());
                       if (tempProcVyuziti1 > procVyuziti1)
                       {
                            procVyuziti1 = tempProcVyuziti1;
                       }
                       double tempProcVyuziti2 = double.Parse(dgvOperace[col_ProcVyuzitiTab2.Name, i].Value.ToString());
                       if (tempProcVyuziti2 > procVyuziti2)
                       {
                            procVyuziti2 = tempProcVyuziti2;
                       }
                       double tempTabuleKg1 = double.Parse(dgvOperace[col_Hmotnost1Ks.Name, i].Value.ToString());
                       if (tempTabuleKg1 < tabuleKg1)
                       {
                            tabuleKg1 = tempTabuleKg1;
                       }
                       double tempTabuleKg2 = double.Parse(dgvOperace[col_Hmotnost1Ks2.Name, i].Value.ToString());
                       if (tempTabuleKg2 < tabuleKg2)
                       {
                            tabuleKg2 = tempTabuleKg2;
                       }
                  }
                  // Exact equality works here because each cell is parsed the same way as in the
                  // first pass.
                  for (int u = 0; u < dgvOperace.Rows.Count; u++)
                  {
                       double tempProcVyuziti1 = double.Parse(dgvOperace[col_ProcVyuzitiTab.Name, u].Value.ToString());
                       if (tempProcVyuziti1 == procVyuziti1)
                       {
                            dgvOperace[col_ProcVyuzitiTab.Name, u].Style.BackColor = System.Drawing.Color.LightGreen;
                       }
                       else
                       {
                            // Non-best cells take the back colour of the row's width cell, which
                            // removes green left from an earlier pass.
                            dgvOperace[col_ProcVyuzitiTab.Name, u].Style.BackColor = dgvOperace[col_Sirka.Name, u].Style.BackColor;
                       }
                       tempProcVyuziti1 = double.Parse(dgvOperace[col_ProcVyuzitiTab2.Name, u].Value.ToString());
                       if (tempProcVyuziti1 == procVyuziti2)
                       {
                            dgvOperace[col_ProcVyuzitiTab2.Name, u].Style.BackColor = System.Drawing.Color.LightGreen;
                       }
                       else
                       {
                            dgvOperace[col_ProcVyuzitiTab2.Name, u].Style.BackColor = dgvOperace[col_Sirka.Name, u].Style.BackColor;
                       }
                       tempProcVyuziti1 = double.Parse(dgvOperace[col_Hmotnost1Ks.Name, u].Value.ToString());
                       if (tempProcVyuziti1 == tabuleKg1)
                       {
                            dgvOperace[col_Hmotnost1Ks.Name, u].Style.BackColor = System.Drawing.Color.LightGreen;
                       }
                       else
                       {
                            dgvOperace[col_Hmotnost1Ks.Name, u].Style.BackColor = dgvOperace[col_Sirka.Name, u].Style.BackColor;
                       }
                       tempProcVyuziti1 = double.Parse(dgvOperace[col_Hmotnost1Ks2.Name, u].Value.ToString());
                       if (tempProcVyuziti1 == tabuleKg2)
                       {
                            dgvOperace[col_Hmotnost1Ks2.Name, u].Style.BackColor = System.Drawing.Color.LightGreen;
                       }
                       else
                       {
                            dgvOperace[col_Hmotnost1Ks2.Name, u].Style.BackColor = dgvOperace[col_Sirka.Name, u].Style.BackColor;
                       }
                  }
             }
             catch (Exception)
             {
             }
        }
        private void txtTlPlechu_TextChanged(object sender, EventArgs e)
        {
             Prepocet();
        }

        /// <summary>
        /// The designer also wires txtPocetZapichu to this handler, so pierce-count edits
        /// recalculate too.
        /// </summary>
        private void txtSirkaRezu_TextChanged(object sender, EventArgs e)
        {
             Prepocet();
        }

        private void txtSirkaVypalku_TextChanged(object sender, EventArgs e)
        {
             Prepocet();
        }

        private void txtDelkaVypalku_TextChanged(object sender, EventArgs e)
        {
             Prepocet();
        }

        /// <summary>
        /// Density reacts on index change, unlike the machine and torch combos, which react on
        /// value change.
        /// </summary>
        private void cboHustota_SelectedIndexChanged(object sender, EventArgs e)
        {
             Prepocet();
        }
        #endregion Pomocne

        #region Tisky
        /// <summary>
        /// Prints, or previews when Preview is true, a copy of the grid in landscape with the
        /// current inputs as subtitle. Nothing is printed when fce.HlaskaONeregModulu returns
        /// false.
        /// </summary>
        protected override void Tisk(bool Preview)
        {
             #region Pomocny bool
             if (!fce.HlaskaONeregModulu(k.sModul))
                  return;

             #endregion Pomocny bool

             DataGridView dgv = new DataGridView();
             dgv = fce.CopyDataGridView(dgvOperace);

             int rowCount = dgv.Rows.Count;
             int columnCount = dgv.Columns.Count;

             // Image columns are removed from the copy from the last index down, so a removal
             // never shifts a column that is still to be checked.
             for (int i = dgv.Columns.Count; i > 0; i--)
             {
                  if (dgv.Columns[i - 1].GetType() == typeof(DataGridViewImageColumn))
                  {
                       dgv.Columns.RemoveAt(i - 1);
                  }
             }

             DGVPrinter printer = new DGVPrinter();
             printer.Title = this.Text;

             printer.SubTitle = "Stroj: " + cboStroj.Text +
                                "\n" + "Počet hořáků: " + cboPocHor.Text +
                                "\n" + "Hustota: " + cboHustota.Text +
                                "\n" + "Tloušťka plechu: " + txtTlPlechu.Text +
                                "\n" + "Šířka řezu: " + txtSirkaRezu.Text +
                           "\n" + "Hutní: Š " + txtSirkaVypalku.Text + "| D" + txtDelkaVypalku.Text;
             printer.PageSettings.Landscape = true;
             printer.SubTitleAlignment = StringAlignment.Near;
             printer.SubTitleSpacing = 15f;
             printer.SubTitleFont = new Font("Lucida", 8f, FontStyle.Bold, GraphicsUnit.Point);
             printer.SubTitleFormatFlags = StringFormatFlags.LineLimit |
             StringFormatFlags.NoClip;
             printer.PageNumbers = true;
             printer.PageNumberInHeader = true;
             printer.ShowTotalPageNumber = true;
             printer.HeaderCellAlignment = StringAlignment.Near;
             printer.Footer = "TPV - řezání";
             printer.FooterSpacing = 15;
             printer.FooterFont = new Font("Lucida", 8f, FontStyle.Bold, GraphicsUnit.Point);
             printer.TitleFont = new Font("Lucida", 10f, FontStyle.Bold, GraphicsUnit.Point);
             printer.ColumnWidth = DGVPrinter.ColumnWidthSetting.SmartWidth;




             if (Preview)
                  printer.PrintPreviewNoDisplay(dgv);
             else
                  printer.PrintDataGridView(dgv);
        }

        protected override void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e)
        {
             Napoveda n = new Napoveda(Hlaska.hl[19].h);
        }
        #endregion Tisky

        /// <summary>
        /// Saves the current inputs as hl[40] followed by SaveToXML() to the file Load reads back.
        /// The file is overwritten, not appended, and an error while writing is ignored.
        /// </summary>
        private void frmVyteznostPlechu_FormClosing(object sender, FormClosingEventArgs e)
        {
             string text = Hlaska.hl[40].h + SaveToXML();

             string Path_AppData = Path.Combine(fce.DataFolder(), "prm");

             if (!Directory.Exists(Path_AppData))
                  Directory.CreateDirectory(Path_AppData);

             string Path_XML = Path.Combine(Path_AppData, this.Name + "_prm.xml");

             StreamWriter sw = new StreamWriter(Path_XML, false, Encoding.UTF8);
             try
             {
                  sw.Write(text);
                  sw.Flush();
             }
             catch (Exception)
             {
             }
             finally
             {
                  sw.Dispose();
             }
        }

        /// <summary>
        /// A new machine first sets the density combo from the second '|' segment of the machine
        /// value, then recalculates everything.
        /// </summary>
        private void cboStroj_SelectedValueChanged(object sender, EventArgs e)
        {
             if (bDontRunHandler)
                  return;

             char[] param = new char[1];
             param[0] = '|';
             string[] values = cboStroj.SelectedValue.ToString().Split(param);
             // Setting the density value can raise cboHustota's own change handler, which runs
             // Prepocet before the one below.
             cboHustota.SelectedValue = values[1];
             Prepocet();
        }

        private void cboPocHor_SelectedValueChanged(object sender, EventArgs e)
        {
             if (bDontRunHandler)
                  return;

             Prepocet();
        }

        #region Kontrola vstupu neru
        /// <summary>
        /// After the base class opens a record, the highlight is refreshed so it matches the loaded
        /// rows.
        /// </summary>
        protected override void Otevri(int idLastRecent)
        {
             base.Otevri(idLastRecent);
             KontrolaMaximalniVyteznosti();
        }
        #endregion Kontrola vstupu neru

        #region Designer-generated code

        protected override void Dispose(bool disposing)
        {
             if (disposing && (components != null))
             {
                  components.Dispose();
             }
             base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and adds the grid's 20 columns in display order. The TextChanged
        /// event of each of the five text fields and the change event of each of the machine, torch
        /// and density combos are wired to handlers that run Prepocet.
        /// </summary>
        private void InitializeComponent()
        {
             components = new System.ComponentModel.Container();
             DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
             DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
             DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
             DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
             DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
             DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
             DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
             DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
             DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
             DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
             DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
             DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
             DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
             DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
             DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
             DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
             ComponentResourceManager resources = new ComponentResourceManager(typeof(frmVyteznostPlechu));
             this.cboHutMat = new TpvControls.MyComboBox();
             this.rtbMaterial = new TpvControls.MyRtbSubSrcipt();
             this.label3 = new Label();
             this.cboHustota = new TpvControls.MyComboBox();
             this.txtTlPlechu = new TpvControls.MyTextBox();
             this.label1 = new Label();
             this.label2 = new Label();
             this.cboPocHor = new TpvControls.MyComboBox();
             this.cboStroj = new TpvControls.MyComboBox();
             this.txtSirkaRezu = new TpvControls.MyTextBox();
             this.label4 = new Label();
             this.txtSirkaVypalku = new TpvControls.MyTextBox();
             this.txtDelkaVypalku = new TpvControls.MyTextBox();
             this.label5 = new Label();
             this.label6 = new Label();
             this.lbl_IdHutMat = new Label();
             this.cboMena = new TpvControls.MyComboBox();
             this.errorProvider1 = new ErrorProvider(this.components);
             this.lblPaleni = new TpvControls.MyLabel();
             this.lblObvod = new TpvControls.MyLabel();
             this.lblNatPlocha = new TpvControls.MyLabel();
             this.rtbObvod = new TpvControls.MyRtbSubSrcipt();
             this.rtbNatPlocha = new TpvControls.MyRtbSubSrcipt();
             this.rtbPaleni = new TpvControls.MyRtbSubSrcipt();
             this.txtPocetZapichu = new TpvControls.MyTextBox();
             this.label7 = new Label();
             this.lblCislaHmotnost = new TpvControls.MyLabel();
             this.rtbHmotnost = new TpvControls.MyRtbSubSrcipt();
             this.toolTipPaleniVyteznost = new ToolTip(this.components);
             this.col_Sirka = new DataGridViewTextBoxColumn();
             this.col_Delka = new DataGridViewTextBoxColumn();
             this.col_RozmerTabule = new DataGridViewTextBoxColumn();
             this.col_HmotnostTabule = new DataGridViewTextBoxColumn();
             this.col_Poznamka = new MyDataGridViewTextBoxColumn();
             this.col_Epmty1 = new DataGridViewTextBoxColumn();
             this.col_SirkaDelka = new DataGridViewTextBoxColumn();
             this.col_PocKs = new DataGridViewTextBoxColumn();
             this.col_CistaHmotnost = new DataGridViewTextBoxColumn();
             this.col_ProcVyuzitiTab = new DataGridViewTextBoxColumn();
             this.col_Hmotnost1Ks = new DataGridViewTextBoxColumn();
             this.col_Empty2 = new DataGridViewTextBoxColumn();
             this.col_SirkaDelka2 = new DataGridViewTextBoxColumn();
             this.col_PocKs2 = new DataGridViewTextBoxColumn();
             this.col_CistaHmotnost2 = new DataGridViewTextBoxColumn();
             this.col_ProcVyuzitiTab2 = new DataGridViewTextBoxColumn();
             this.col_Hmotnost1Ks2 = new DataGridViewTextBoxColumn();
             this.col_Empty3 = new DataGridViewTextBoxColumn();
             this.col_PlochaDm2 = new DataGridViewTextBoxColumn();
             this.col_Obvod = new DataGridViewTextBoxColumn();
             ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
             this.tabControl1.SuspendLayout();
             this.tabPage1.SuspendLayout();
             this.tabPage2.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
             this.SuspendLayout();
             // 
             // dgvOperace
             // 
             this.dgvOperace.Columns.AddRange(new DataGridViewColumn[] {
            this.col_Sirka,
            this.col_Delka,
            this.col_RozmerTabule,
            this.col_HmotnostTabule,
            this.col_Poznamka,
            this.col_Epmty1,
            this.col_SirkaDelka,
            this.col_PocKs,
            this.col_CistaHmotnost,
            this.col_ProcVyuzitiTab,
            this.col_Hmotnost1Ks,
            this.col_Empty2,
            this.col_SirkaDelka2,
            this.col_PocKs2,
            this.col_CistaHmotnost2,
            this.col_ProcVyuzitiTab2,
            this.col_Hmotnost1Ks2,
            this.col_Empty3,
            this.col_PlochaDm2,
            this.col_Obvod});
             this.dgvOperace.DrawString = "NENI";
             this.dgvOperace.UseBorderSelectedCell = true;
             dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Silver;
             dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
             this.dgvOperace.RowsDefaultCellStyle = dataGridViewCellStyle11;
             this.dgvOperace.UseClearSelection = true;
             this.dgvOperace.UseCustomSelection = true;
             this.dgvOperace.UsePaintBackground = true;
             // 
             // tabPage1
             // 
             this.tabPage1.Controls.Add(this.lblCislaHmotnost);
             this.tabPage1.Controls.Add(this.rtbHmotnost);
             this.tabPage1.Controls.Add(this.lblPaleni);
             this.tabPage1.Controls.Add(this.lblObvod);
             this.tabPage1.Controls.Add(this.lblNatPlocha);
             this.tabPage1.Controls.Add(this.rtbObvod);
             this.tabPage1.Controls.Add(this.rtbNatPlocha);
             this.tabPage1.Controls.Add(this.rtbPaleni);
             this.tabPage1.Controls.Add(this.lbl_IdHutMat);
             this.tabPage1.Controls.Add(this.cboMena);
             this.tabPage1.Controls.Add(this.cboHutMat);
             this.tabPage1.Controls.Add(this.rtbMaterial);
             this.tabPage1.Controls.Add(this.label6);
             this.tabPage1.Controls.Add(this.label7);
             this.tabPage1.Controls.Add(this.label4);
             this.tabPage1.Controls.Add(this.label5);
             this.tabPage1.Controls.Add(this.label3);
             this.tabPage1.Controls.Add(this.cboHustota);
             this.tabPage1.Controls.Add(this.txtDelkaVypalku);
             this.tabPage1.Controls.Add(this.txtPocetZapichu);
             this.tabPage1.Controls.Add(this.txtSirkaRezu);
             this.tabPage1.Controls.Add(this.txtSirkaVypalku);
             this.tabPage1.Controls.Add(this.txtTlPlechu);
             this.tabPage1.Controls.Add(this.label1);
             this.tabPage1.Controls.Add(this.label2);
             this.tabPage1.Controls.Add(this.cboPocHor);
             this.tabPage1.Controls.Add(this.cboStroj);
             this.tabPage1.Controls.SetChildIndex(this.cboStroj, 0);
             this.tabPage1.Controls.SetChildIndex(this.cboPocHor, 0);
             this.tabPage1.Controls.SetChildIndex(this.label2, 0);
             this.tabPage1.Controls.SetChildIndex(this.label1, 0);
             this.tabPage1.Controls.SetChildIndex(this.txtTlPlechu, 0);
             this.tabPage1.Controls.SetChildIndex(this.txtSirkaVypalku, 0);
             this.tabPage1.Controls.SetChildIndex(this.txtSirkaRezu, 0);
             this.tabPage1.Controls.SetChildIndex(this.txtPocetZapichu, 0);
             this.tabPage1.Controls.SetChildIndex(this.txtDelkaVypalku, 0);
             this.tabPage1.Controls.SetChildIndex(this.cboHustota, 0);
             this.tabPage1.Controls.SetChildIndex(this.label3, 0);
             this.tabPage1.Controls.SetChildIndex(this.label5, 0);
             this.tabPage1.Controls.SetChildIndex(this.label4, 0);
             this.tabPage1.Controls.SetChildIndex(this.label7, 0);
             this.tabPage1.Controls.SetChildIndex(this.label6, 0);
             this.tabPage1.Controls.SetChildIndex(this.rtbMaterial, 0);
             this.tabPage1.Controls.SetChildIndex(this.cboHutMat, 0);
             this.tabPage1.Controls.SetChildIndex(this.cboMena, 0);
             this.tabPage1.Controls.SetChildIndex(this.lbl_IdHutMat, 0);
             this.tabPage1.Controls.SetChildIndex(this.btnNovyUkon, 0);
             this.tabPage1.Controls.SetChildIndex(this.rtbPaleni, 0);
             this.tabPage1.Controls.SetChildIndex(this.rtbNatPlocha, 0);
             this.tabPage1.Controls.SetChildIndex(this.rtbObvod, 0);
             this.tabPage1.Controls.SetChildIndex(this.lblNatPlocha, 0);
             this.tabPage1.Controls.SetChildIndex(this.lblObvod, 0);
             this.tabPage1.Controls.SetChildIndex(this.lblPaleni, 0);
             this.tabPage1.Controls.SetChildIndex(this.rtbHmotnost, 0);
             this.tabPage1.Controls.SetChildIndex(this.lblCislaHmotnost, 0);
             // 
             // btnNovyUkon
             // 
             this.btnNovyUkon.Location = new System.Drawing.Point(652, 69);
             this.btnNovyUkon.Text = "Nová vyřezávaná deska";
             // 
             // cboHutMat
             // 
             this.cboHutMat.BorderColor = System.Drawing.Color.Black;
             this.cboHutMat.BorderStyle = ButtonBorderStyle.Solid;
             this.cboHutMat.CrossDisabled = false;
             this.cboHutMat.FormattingEnabled = true;
             this.cboHutMat.Location = new System.Drawing.Point(709, 29);
             this.cboHutMat.Name = "cboHutMat";
             this.cboHutMat.Size = new System.Drawing.Size(53, 21);
             this.cboHutMat.TabIndex = 115;
             this.cboHutMat.Tag = "COLOR_NAVY[REQUIRED]";
             this.cboHutMat.Visible = false;
             // 
             // rtbMaterial
             // 
             this.rtbMaterial.BackColor = SystemColors.Control;
             this.rtbMaterial.BorderStyle = BorderStyle.None;
             this.rtbMaterial.CustomCharOffset = -3;
             this.rtbMaterial.CustomFontSize = -2;
             this.rtbMaterial.Location = new System.Drawing.Point(6, 72);
             this.rtbMaterial.Name = "rtbMaterial";
             this.rtbMaterial.ReadOnly = true;
             this.rtbMaterial.Size = new System.Drawing.Size(121, 18);
             this.rtbMaterial.SubScriptText = "xsxts";
             this.rtbMaterial.TabIndex = 114;
             this.rtbMaterial.TabStop = false;
             this.rtbMaterial.Text = "Hutní materiál";
             this.rtbMaterial.UseSubScript = true;
             // 
             // label3
             // 
             this.label3.AutoSize = true;
             this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
             this.label3.Location = new System.Drawing.Point(340, 19);
             this.label3.Name = "label3";
             this.label3.Size = new System.Drawing.Size(82, 13);
             this.label3.TabIndex = 113;
             this.label3.Text = "Hustota materiálu";
             // 
             // cboHustota
             // 
             this.cboHustota.BorderColor = System.Drawing.Color.Black;
             this.cboHustota.BorderStyle = ButtonBorderStyle.Solid;
             this.cboHustota.CrossDisabled = false;
             this.cboHustota.DropDownStyle = ComboBoxStyle.DropDownList;
             this.cboHustota.FormattingEnabled = true;
             this.cboHustota.Location = new System.Drawing.Point(128, 69);
             this.cboHustota.Name = "cboHustota";
             this.cboHustota.Size = new System.Drawing.Size(195, 21);
             this.cboHustota.TabIndex = 109;
             this.cboHustota.Tag = "Hustota; TPVDBEntities|spHustota,Value;nazev@value;None";
             this.cboHustota.SelectedIndexChanged += new EventHandler(this.cboHustota_SelectedIndexChanged);
             // 
             // txtTlPlechu
             // 
             this.txtTlPlechu.BorderColor = System.Drawing.Color.Black;
             this.txtTlPlechu.BorderStyle = BorderStyle.FixedSingle;
             this.txtTlPlechu.EnableNegativeNumber = false;
             this.txtTlPlechu.InputType = TpvControls.MyTextBox.InputTypeEnum.IE_Double;
             this.txtTlPlechu.Location = new System.Drawing.Point(465, 17);
             this.txtTlPlechu.Name = "txtTlPlechu";
             this.txtTlPlechu.Size = new System.Drawing.Size(53, 20);
             this.txtTlPlechu.TabIndex = 110;
             this.txtTlPlechu.Tag = "Centimetrs; 12";
             this.txtTlPlechu.TextAlign = HorizontalAlignment.Right;
             this.txtTlPlechu.UseAsNumericTextBox = true;
             this.txtTlPlechu.WaterMarkColor = Color.Gray;
             this.txtTlPlechu.WaterMarkText = "";
             this.txtTlPlechu.TextChanged += new EventHandler(this.txtTlPlechu_TextChanged);
             // 
             // label1
             // 
             this.label1.AutoSize = true;
             this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
             this.label1.Location = new System.Drawing.Point(6, 47);
             this.label1.Name = "label1";
             this.label1.Size = new System.Drawing.Size(75, 13);
             this.label1.TabIndex = 109;
             this.label1.Text = "Stroj a způsob";
             // 
             // label2
             // 
             this.label2.AutoSize = true;
             this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
             this.label2.Location = new System.Drawing.Point(6, 20);
             this.label2.Name = "label2";
             this.label2.Size = new System.Drawing.Size(79, 13);
             this.label2.TabIndex = 110;
             this.label2.Text = "Počet hořáků";
             // 
             // cboPocHor
             // 
             this.cboPocHor.BorderColor = System.Drawing.Color.Black;
             this.cboPocHor.BorderStyle = ButtonBorderStyle.Solid;
             this.cboPocHor.CrossDisabled = false;
             this.cboPocHor.DropDownStyle = ComboBoxStyle.DropDownList;
             this.cboPocHor.FormattingEnabled = true;
             this.cboPocHor.Location = new System.Drawing.Point(128, 43);
             this.cboPocHor.Name = "cboPocHor";
             this.cboPocHor.Size = new System.Drawing.Size(195, 21);
             this.cboPocHor.TabIndex = 108;
             this.cboPocHor.Tag = "pocHoraku; TPVDBEntities|pocHoraku,COALESCE(tl_do,0) AS tl_do;nazev@celnisesit@COA" +
    "LESCE(tl_do,999);";
             this.cboPocHor.SelectedValueChanged += new EventHandler(this.cboPocHor_SelectedValueChanged);
             // 
             // cboStroj
             // 
             this.cboStroj.BorderColor = System.Drawing.Color.Black;
             this.cboStroj.BorderStyle = ButtonBorderStyle.Solid;
             this.cboStroj.CrossDisabled = false;
             this.cboStroj.DropDownStyle = ComboBoxStyle.DropDownList;
             this.cboStroj.FormattingEnabled = true;
             this.cboStroj.Location = new System.Drawing.Point(128, 17);
             this.cboStroj.Name = "cboStroj";
             this.cboStroj.Size = new System.Drawing.Size(195, 21);
             this.cboStroj.TabIndex = 107;
             this.cboStroj.Tag = "ZpusobPal; TPVDBEntities|vzpusepal_1/vzpusepal_2,COALESCE(TL_do, 0) AS tl_do;nazev" +
    "@celnisesit@COALESCE(tl_do, 999);";
             this.cboStroj.SelectedValueChanged += new EventHandler(this.cboStroj_SelectedValueChanged);
             // 
             // txtSirkaRezu
             // 
             this.txtSirkaRezu.BorderColor = System.Drawing.Color.Black;
             this.txtSirkaRezu.BorderStyle = BorderStyle.FixedSingle;
             this.txtSirkaRezu.EnableNegativeNumber = false;
             this.txtSirkaRezu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
             this.txtSirkaRezu.InputType = TpvControls.MyTextBox.InputTypeEnum.IE_Double;
             this.txtSirkaRezu.Location = new System.Drawing.Point(465, 43);
             this.txtSirkaRezu.Name = "txtSirkaRezu";
             this.txtSirkaRezu.Size = new System.Drawing.Size(53, 20);
             this.txtSirkaRezu.TabIndex = 111;
             this.txtSirkaRezu.Tag = "Millimetrs; 12";
             this.txtSirkaRezu.TextAlign = HorizontalAlignment.Right;
             this.txtSirkaRezu.UseAsNumericTextBox = true;
             this.txtSirkaRezu.WaterMarkColor = Color.Gray;
             this.txtSirkaRezu.WaterMarkText = "";
             this.txtSirkaRezu.TextChanged += new EventHandler(this.txtSirkaRezu_TextChanged);
             // 
             // label4
             // 
             this.label4.AutoSize = true;
             this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
             this.label4.Location = new System.Drawing.Point(340, 46);
             this.label4.Name = "label4";
             this.label4.Size = new System.Drawing.Size(86, 13);
             this.label4.TabIndex = 113;
             this.label4.Text = "Šířka řezu (2 mm)";
             // 
             // txtSirkaVypalku
             // 
             this.txtSirkaVypalku.BorderColor = System.Drawing.Color.Black;
             this.txtSirkaVypalku.BorderStyle = BorderStyle.FixedSingle;
             this.txtSirkaVypalku.EnableNegativeNumber = false;
             this.txtSirkaVypalku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
             this.txtSirkaVypalku.InputType = TpvControls.MyTextBox.InputTypeEnum.IE_Double;
             this.txtSirkaVypalku.Location = new System.Drawing.Point(652, 17);
             this.txtSirkaVypalku.Name = "txtSirkaVypalku";
             this.txtSirkaVypalku.Size = new System.Drawing.Size(53, 20);
             this.txtSirkaVypalku.TabIndex = 113;
             this.txtSirkaVypalku.Tag = "Centimetrs; 12";
             this.txtSirkaVypalku.TextAlign = HorizontalAlignment.Right;
             this.txtSirkaVypalku.UseAsNumericTextBox = true;
             this.txtSirkaVypalku.WaterMarkColor = Color.Gray;
             this.txtSirkaVypalku.WaterMarkText = "";
             this.txtSirkaVypalku.TextChanged += new EventHandler(this.txtSirkaVypalku_TextChanged);
             // 
             // txtDelkaVypalku
             // 
             this.txtDelkaVypalku.BorderColor = System.Drawing.Color.Black;
             this.txtDelkaVypalku.BorderStyle = BorderStyle.FixedSingle;
             this.txtDelkaVypalku.EnableNegativeNumber = false;
             this.txtDelkaVypalku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
             this.txtDelkaVypalku.InputType = TpvControls.MyTextBox.InputTypeEnum.IE_Double;
             this.txtDelkaVypalku.Location = new System.Drawing.Point(652, 43);
             this.txtDelkaVypalku.Name = "txtDelkaVypalku";
             this.txtDelkaVypalku.Size = new System.Drawing.Size(53, 20);
             this.txtDelkaVypalku.TabIndex = 114;
             this.txtDelkaVypalku.Tag = "Centimetrs; 12";
             this.txtDelkaVypalku.TextAlign = HorizontalAlignment.Right;
             this.txtDelkaVypalku.UseAsNumericTextBox = true;
             this.txtDelkaVypalku.WaterMarkColor = Color.Gray;
             this.txtDelkaVypalku.WaterMarkText = "";
             this.txtDelkaVypalku.TextChanged += new EventHandler(this.txtDelkaVypalku_TextChanged);
             // 
             // label5
             // 
             this.label5.AutoSize = true;
             this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
             this.label5.Location = new System.Drawing.Point(528, 19);
             this.label5.Name = "label5";
             this.label5.Size = new System.Drawing.Size(102, 13);
             this.label5.TabIndex = 113;
             this.label5.Text = "Šířka výpalku (cm)";
             // 
             // label6
             // 
             this.label6.AutoSize = true;
             this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
             this.label6.Location = new System.Drawing.Point(528, 46);
             this.label6.Name = "label6";
             this.label6.Size = new System.Drawing.Size(103, 13);
             this.label6.TabIndex = 113;
             this.label6.Text = "Délka výpalku (cm)";
             // 
             // lbl_IdHutMat
             // 
             this.lbl_IdHutMat.AutoSize = true;
             this.lbl_IdHutMat.Location = new System.Drawing.Point(764, 32);
             this.lbl_IdHutMat.Name = "lbl_IdHutMat";
             this.lbl_IdHutMat.Size = new System.Drawing.Size(13, 13);
             this.lbl_IdHutMat.TabIndex = 117;
             this.lbl_IdHutMat.Tag = "COLOR_NAVY[REQUIRED]";
             this.lbl_IdHutMat.Text = "1";
             this.lbl_IdHutMat.Visible = false;
             // 
             // cboMena
             // 
             this.cboMena.BorderColor = System.Drawing.Color.Black;
             this.cboMena.BorderStyle = ButtonBorderStyle.Solid;
             this.cboMena.CrossDisabled = false;
             this.cboMena.FormattingEnabled = true;
             this.cboMena.Location = new System.Drawing.Point(709, 6);
             this.cboMena.Name = "cboMena";
             this.cboMena.Size = new System.Drawing.Size(56, 21);
             this.cboMena.TabIndex = 116;
             this.cboMena.Tag = "COLOR_NAVY[REQUIRED]";
             this.cboMena.Visible = false;
             // 
             // errorProvider1
             // 
             this.errorProvider1.ContainerControl = this;
             // 
             // lblPaleni
             // 
             this.lblPaleni.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
             this.lblPaleni.BorderStyle = BorderStyle.FixedSingle;
             this.lblPaleni.DblValue = 0D;
             this.lblPaleni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
             this.lblPaleni.Format = "##,##0.00";
             this.lblPaleni.Jednotka = "Kč";
             this.lblPaleni.Location = new System.Drawing.Point(891, 49);
             this.lblPaleni.Name = "lblPaleni";
             this.lblPaleni.Size = new System.Drawing.Size(111, 24);
             this.lblPaleni.TabIndex = 120;
             this.lblPaleni.Tag = "NORMAL";
             this.lblPaleni.Text = "Nevím";
             this.lblPaleni.TextAlign = ContentAlignment.MiddleRight;
             this.toolTipPaleniVyteznost.SetToolTip(this.lblPaleni, "Spočítáno z kusu, ne z tabule");
             // 
             // lblObvod
             // 
             this.lblObvod.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
             this.lblObvod.BorderStyle = BorderStyle.FixedSingle;
             this.lblObvod.DblValue = 0D;
             this.lblObvod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
             this.lblObvod.Format = "##,##0.00";
             this.lblObvod.Jednotka = "cm";
             this.lblObvod.Location = new System.Drawing.Point(891, 26);
             this.lblObvod.Name = "lblObvod";
             this.lblObvod.Size = new System.Drawing.Size(111, 24);
             this.lblObvod.TabIndex = 119;
             this.lblObvod.Tag = "NORMAL";
             this.lblObvod.Text = "Nevím";
             this.lblObvod.TextAlign = ContentAlignment.MiddleRight;
             // 
             // lblNatPlocha
             // 
             this.lblNatPlocha.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
             this.lblNatPlocha.BorderStyle = BorderStyle.FixedSingle;
             this.lblNatPlocha.DblValue = 0D;
             this.lblNatPlocha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
             this.lblNatPlocha.Format = "##,##0.00";
             this.lblNatPlocha.Jednotka = "dm2";
             this.lblNatPlocha.Location = new System.Drawing.Point(891, 3);
             this.lblNatPlocha.Name = "lblNatPlocha";
             this.lblNatPlocha.Size = new System.Drawing.Size(111, 24);
             this.lblNatPlocha.TabIndex = 118;
             this.lblNatPlocha.Tag = "NORMAL";
             this.lblNatPlocha.Text = "Nevím";
             this.lblNatPlocha.TextAlign = ContentAlignment.MiddleRight;
             // 
             // rtbObvod
             // 
             this.rtbObvod.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
             this.rtbObvod.BackColor = SystemColors.Control;
             this.rtbObvod.BorderStyle = BorderStyle.None;
             this.rtbObvod.CustomCharOffset = -3;
             this.rtbObvod.CustomFontSize = -2;
             this.rtbObvod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
             this.rtbObvod.Location = new System.Drawing.Point(774, 30);
             this.rtbObvod.Name = "rtbObvod";
             this.rtbObvod.ReadOnly = true;
             this.rtbObvod.Size = new System.Drawing.Size(116, 18);
             this.rtbObvod.SubScriptText = "xsxts";
             this.rtbObvod.TabIndex = 122;
             this.rtbObvod.TabStop = false;
             this.rtbObvod.Text = "obvod výpalku:";
             this.rtbObvod.UseSubScript = true;
             // 
             // rtbNatPlocha
             // 
             this.rtbNatPlocha.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
             this.rtbNatPlocha.BackColor = SystemColors.Control;
             this.rtbNatPlocha.BorderStyle = BorderStyle.None;
             this.rtbNatPlocha.CustomCharOffset = -3;
             this.rtbNatPlocha.CustomFontSize = -2;
             this.rtbNatPlocha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
             this.rtbNatPlocha.Location = new System.Drawing.Point(774, 8);
             this.rtbNatPlocha.Name = "rtbNatPlocha";
             this.rtbNatPlocha.ReadOnly = true;
             this.rtbNatPlocha.Size = new System.Drawing.Size(116, 18);
             this.rtbNatPlocha.SubScriptText = "vyz";
             this.rtbNatPlocha.TabIndex = 121;
             this.rtbNatPlocha.TabStop = false;
             this.rtbNatPlocha.Text = "nat.plocha výpalku:";
             this.rtbNatPlocha.UseSubScript = true;
             // 
             // rtbPaleni
             // 
             this.rtbPaleni.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
             this.rtbPaleni.BackColor = SystemColors.Control;
             this.rtbPaleni.BorderStyle = BorderStyle.None;
             this.rtbPaleni.CustomCharOffset = -3;
             this.rtbPaleni.CustomFontSize = -2;
             this.rtbPaleni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
             this.rtbPaleni.Location = new System.Drawing.Point(774, 53);
             this.rtbPaleni.Name = "rtbPaleni";
             this.rtbPaleni.ReadOnly = true;
             this.rtbPaleni.Size = new System.Drawing.Size(116, 18);
             this.rtbPaleni.SubScriptText = "xsxts";
             this.rtbPaleni.TabIndex = 123;
             this.rtbPaleni.TabStop = false;
             this.rtbPaleni.Text = "p[CENA] palení:";
             this.rtbPaleni.UseSubScript = true;
             // 
             // txtPocetZapichu
             // 
             this.txtPocetZapichu.BorderColor = System.Drawing.Color.Black;
             this.txtPocetZapichu.BorderStyle = BorderStyle.FixedSingle;
             this.txtPocetZapichu.EnableNegativeNumber = false;
             this.txtPocetZapichu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
             this.txtPocetZapichu.InputType = TpvControls.MyTextBox.InputTypeEnum.IE_Double;
             this.txtPocetZapichu.Location = new System.Drawing.Point(465, 69);
             this.txtPocetZapichu.Name = "txtPocetZapichu";
             this.txtPocetZapichu.Size = new System.Drawing.Size(53, 20);
             this.txtPocetZapichu.TabIndex = 112;
             this.txtPocetZapichu.Tag = "Centimetrs; 12";
             this.txtPocetZapichu.TextAlign = HorizontalAlignment.Right;
             this.txtPocetZapichu.UseAsNumericTextBox = true;
             this.txtPocetZapichu.WaterMarkColor = Color.Gray;
             this.txtPocetZapichu.WaterMarkText = "";
             this.txtPocetZapichu.TextChanged += new EventHandler(this.txtSirkaRezu_TextChanged);
             // 
             // label7
             // 
             this.label7.AutoSize = true;
             this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
             this.label7.Location = new System.Drawing.Point(340, 74);
             this.label7.Name = "label7";
             this.label7.Size = new System.Drawing.Size(76, 13);
             this.label7.TabIndex = 113;
             this.label7.Text = "Počet zápichu";
             // 
             // lblCislaHmotnost
             // 
             this.lblCislaHmotnost.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
             this.lblCislaHmotnost.BorderStyle = BorderStyle.FixedSingle;
             this.lblCislaHmotnost.DblValue = 0D;
             this.lblCislaHmotnost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
             this.lblCislaHmotnost.Format = "##,##0.00";
             this.lblCislaHmotnost.Jednotka = "kg";
             this.lblCislaHmotnost.Location = new System.Drawing.Point(891, 72);
             this.lblCislaHmotnost.Name = "lblCislaHmotnost";
             this.lblCislaHmotnost.Size = new System.Drawing.Size(111, 24);
             this.lblCislaHmotnost.TabIndex = 124;
             this.lblCislaHmotnost.Tag = "NORMAL";
             this.lblCislaHmotnost.Text = "Nevím";
             this.lblCislaHmotnost.TextAlign = ContentAlignment.MiddleRight;
             this.toolTipPaleniVyteznost.SetToolTip(this.lblCislaHmotnost, "Spočítáno pouze z čísel kusu");
             // 
             // rtbHmotnost
             // 
             this.rtbHmotnost.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
             this.rtbHmotnost.BackColor = SystemColors.Control;
             this.rtbHmotnost.BorderStyle = BorderStyle.None;
             this.rtbHmotnost.CustomCharOffset = -3;
             this.rtbHmotnost.CustomFontSize = -2;
             this.rtbHmotnost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
             this.rtbHmotnost.Location = new System.Drawing.Point(774, 76);
             this.rtbHmotnost.Name = "rtbHmotnost";
             this.rtbHmotnost.ReadOnly = true;
             this.rtbHmotnost.Size = new System.Drawing.Size(116, 18);
             this.rtbHmotnost.SubScriptText = "xsxts";
             this.rtbHmotnost.TabIndex = 125;
             this.rtbHmotnost.TabStop = false;
             this.rtbHmotnost.Text = "hmotnost celkem :";
             this.rtbHmotnost.UseSubScript = true;
             // 
             // col_Sirka
             // 
             this.col_Sirka.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
             dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
             this.col_Sirka.DefaultCellStyle = dataGridViewCellStyle18;
             this.col_Sirka.HeaderText = "Šířka";
             this.col_Sirka.Name = "col_Sirka";
             this.col_Sirka.ReadOnly = true;
             // 
             // col_Delka
             // 
             this.col_Delka.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
             dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
             this.col_Delka.DefaultCellStyle = dataGridViewCellStyle19;
             this.col_Delka.HeaderText = "Délka";
             this.col_Delka.Name = "col_Delka";
             this.col_Delka.ReadOnly = true;
             // 
             // col_RozmerTabule
             // 
             this.col_RozmerTabule.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
             this.col_RozmerTabule.HeaderText = "Rozměr tabule";
             this.col_RozmerTabule.Name = "col_RozmerTabule";
             this.col_RozmerTabule.ReadOnly = true;
             this.col_RozmerTabule.Visible = false;
             // 
             // col_HmotnostTabule
             // 
             dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
             dataGridViewCellStyle20.Format = "##,##0.00";
             this.col_HmotnostTabule.DefaultCellStyle = dataGridViewCellStyle20;
             this.col_HmotnostTabule.HeaderText = "Hmotn. tabule";
             this.col_HmotnostTabule.Name = "col_HmotnostTabule";
             this.col_HmotnostTabule.ReadOnly = true;
             this.col_HmotnostTabule.Width = 65;
             // 
             // col_Poznamka
             // 
             this.col_Poznamka.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
             this.col_Poznamka.EnableHidden = true;
             this.col_Poznamka.HeaderText = "Poznámka";
             this.col_Poznamka.Name = "col_Poznamka";
             this.col_Poznamka.Resizable = DataGridViewTriState.True;
             // 
             // col_Epmty1
             // 
             this.col_Epmty1.HeaderText = "";
             this.col_Epmty1.MinimumWidth = 2;
             this.col_Epmty1.Name = "col_Epmty1";
             this.col_Epmty1.Width = 2;
             // 
             // col_SirkaDelka
             // 
             dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
             this.col_SirkaDelka.DefaultCellStyle = dataGridViewCellStyle21;
             this.col_SirkaDelka.HeaderText = "Š x D";
             this.col_SirkaDelka.Name = "col_SirkaDelka";
             this.col_SirkaDelka.Width = 65;
             // 
             // col_PocKs
             // 
             dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
             dataGridViewCellStyle22.Format = "##,##0";
             this.col_PocKs.DefaultCellStyle = dataGridViewCellStyle22;
             this.col_PocKs.HeaderText = "Pocet ks";
             this.col_PocKs.Name = "col_PocKs";
             this.col_PocKs.ReadOnly = true;
             this.col_PocKs.Width = 65;
             // 
             // col_CistaHmotnost
             // 
             dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
             dataGridViewCellStyle23.Format = "##,##0.00";
             this.col_CistaHmotnost.DefaultCellStyle = dataGridViewCellStyle23;
             this.col_CistaHmotnost.HeaderText = "Čistá hmotn.";
             this.col_CistaHmotnost.Name = "col_CistaHmotnost";
             this.col_CistaHmotnost.ReadOnly = true;
             this.col_CistaHmotnost.Width = 65;
             // 
             // col_ProcVyuzitiTab
             // 
             dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
             dataGridViewCellStyle24.Format = "##,##0.00";
             this.col_ProcVyuzitiTab.DefaultCellStyle = dataGridViewCellStyle24;
             this.col_ProcVyuzitiTab.HeaderText = "% tabule";
             this.col_ProcVyuzitiTab.Name = "col_ProcVyuzitiTab";
             this.col_ProcVyuzitiTab.ReadOnly = true;
             this.col_ProcVyuzitiTab.Width = 65;
             // 
             // col_Hmotnost1Ks
             // 
             dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleRight;
             dataGridViewCellStyle25.Format = "##,##0.00";
             this.col_Hmotnost1Ks.DefaultCellStyle = dataGridViewCellStyle25;
             this.col_Hmotnost1Ks.HeaderText = "kg 1 ks";
             this.col_Hmotnost1Ks.Name = "col_Hmotnost1Ks";
             this.col_Hmotnost1Ks.ReadOnly = true;
             this.col_Hmotnost1Ks.Width = 65;
             // 
             // col_Empty2
             // 
             this.col_Empty2.HeaderText = "";
             this.col_Empty2.MinimumWidth = 2;
             this.col_Empty2.Name = "col_Empty2";
             this.col_Empty2.ReadOnly = true;
             this.col_Empty2.Width = 2;
             // 
             // col_SirkaDelka2
             // 
             dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleRight;
             this.col_SirkaDelka2.DefaultCellStyle = dataGridViewCellStyle26;
             this.col_SirkaDelka2.HeaderText = "Š x D";
             this.col_SirkaDelka2.Name = "col_SirkaDelka2";
             this.col_SirkaDelka2.ReadOnly = true;
             this.col_SirkaDelka2.Width = 65;
             // 
             // col_PocKs2
             // 
             dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleRight;
             dataGridViewCellStyle27.Format = "##,##0";
             this.col_PocKs2.DefaultCellStyle = dataGridViewCellStyle27;
             this.col_PocKs2.HeaderText = "Pocet ks";
             this.col_PocKs2.Name = "col_PocKs2";
             this.col_PocKs2.ReadOnly = true;
             this.col_PocKs2.Width = 65;
             // 
             // col_CistaHmotnost2
             // 
             dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleRight;
             dataGridViewCellStyle28.Format = "##,##0.00";
             this.col_CistaHmotnost2.DefaultCellStyle = dataGridViewCellStyle28;
             this.col_CistaHmotnost2.HeaderText = "Čistá hmotn.";
             this.col_CistaHmotnost2.Name = "col_CistaHmotnost2";
             this.col_CistaHmotnost2.ReadOnly = true;
             this.col_CistaHmotnost2.Width = 65;
             // 
             // col_ProcVyuzitiTab2
             // 
             dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleRight;
             dataGridViewCellStyle29.Format = "##,##0.00";
             this.col_ProcVyuzitiTab2.DefaultCellStyle = dataGridViewCellStyle29;
             this.col_ProcVyuzitiTab2.HeaderText = "% tabule";
             this.col_ProcVyuzitiTab2.Name = "col_ProcVyuzitiTab2";
             this.col_ProcVyuzitiTab2.ReadOnly = true;
             this.col_ProcVyuzitiTab2.Width = 65;
             // 
             // col_Hmotnost1Ks2
             // 
             dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleRight;
             dataGridViewCellStyle30.Format = "##,##0.00";
             this.col_Hmotnost1Ks2.DefaultCellStyle = dataGridViewCellStyle30;
             this.col_Hmotnost1Ks2.HeaderText = "kg 1 ks";
             this.col_Hmotnost1Ks2.Name = "col_Hmotnost1Ks2";
             this.col_Hmotnost1Ks2.ReadOnly = true;
             this.col_Hmotnost1Ks2.Width = 65;
             // 
             // col_Empty3
             // 
             this.col_Empty3.HeaderText = "";
             this.col_Empty3.MinimumWidth = 2;
             this.col_Empty3.Name = "col_Empty3";
             this.col_Empty3.ReadOnly = true;
             this.col_Empty3.Visible = false;
             this.col_Empty3.Width = 2;
             // 
             // col_PlochaDm2
             // 
             dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleRight;
             dataGridViewCellStyle31.Format = "##,##0.00";
             this.col_PlochaDm2.DefaultCellStyle = dataGridViewCellStyle31;
             this.col_PlochaDm2.HeaderText = "Plocha dm2";
             this.col_PlochaDm2.Name = "col_PlochaDm2";
             this.col_PlochaDm2.ReadOnly = true;
             this.col_PlochaDm2.Visible = false;
             this.col_PlochaDm2.Width = 60;
             // 
             // col_Obvod
             // 
             dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleRight;
             dataGridViewCellStyle32.Format = "##,##0.00";
             this.col_Obvod.DefaultCellStyle = dataGridViewCellStyle32;
             this.col_Obvod.HeaderText = "Obvod v mm";
             this.col_Obvod.Name = "col_Obvod";
             this.col_Obvod.Visible = false;
             this.col_Obvod.Width = 60;
             // 
             // frmVyteznostPlechu
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
             this.AutoScaleMode = AutoScaleMode.Font;
             this.ClientSize = new System.Drawing.Size(1016, 549);
             this.Icon = (Icon)resources.GetObject("$this.Icon");
             this.Name = "frmVyteznostPlechu";
             this.Tag = "TPV - Paleni vyteznost";
             this.Text = "TPV - Paleni vyteznost";
             this.FormClosing += new FormClosingEventHandler(this.frmVyteznostPlechu_FormClosing);
             this.Load += new EventHandler(this.frmVyteznostPlechu_Load);
             ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).EndInit();
             this.tabControl1.ResumeLayout(false);
             this.tabPage1.ResumeLayout(false);
             this.tabPage1.PerformLayout();
             this.tabPage2.ResumeLayout(false);
             this.tabPage2.PerformLayout();
             ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
             this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private TpvControls.MyComboBox cboHutMat;
        private TpvControls.MyRtbSubSrcipt rtbMaterial;
        private Label label3;
        private TpvControls.MyComboBox cboHustota;
        private TpvControls.MyTextBox txtTlPlechu;
        private Label label1;
        private Label label2;
        private TpvControls.MyComboBox cboPocHor;
        private TpvControls.MyComboBox cboStroj;
        private Label label4;
        private TpvControls.MyTextBox txtSirkaRezu;
        private Label label6;
        private Label label5;
        private TpvControls.MyTextBox txtDelkaVypalku;
        private TpvControls.MyTextBox txtSirkaVypalku;
        private Label lbl_IdHutMat;
        private TpvControls.MyComboBox cboMena;
        private ErrorProvider errorProvider1;
        private TpvControls.MyLabel lblPaleni;
        private TpvControls.MyLabel lblObvod;
        private TpvControls.MyLabel lblNatPlocha;
        private TpvControls.MyRtbSubSrcipt rtbObvod;
        private TpvControls.MyRtbSubSrcipt rtbNatPlocha;
        private TpvControls.MyRtbSubSrcipt rtbPaleni;
        private Label label7;
        /// <summary>
        /// Pierce count; VypoctiCas uses it only in the pierce price term.
        /// </summary>
        private TpvControls.MyTextBox txtPocetZapichu;
        private TpvControls.MyLabel lblCislaHmotnost;
        private TpvControls.MyRtbSubSrcipt rtbHmotnost;
        private ToolTip toolTipPaleniVyteznost;
        private DataGridViewTextBoxColumn col_Sirka;
        private DataGridViewTextBoxColumn col_Delka;
        private DataGridViewTextBoxColumn col_RozmerTabule;
        private DataGridViewTextBoxColumn col_HmotnostTabule;
        private MyDataGridViewTextBoxColumn col_Poznamka;
        private DataGridViewTextBoxColumn col_Epmty1;
        /// <summary>
        /// col_SirkaDelka to col_Hmotnost1Ks hold the piece as entered, and the matching columns
        /// ending in 2 hold the piece turned by 90 degrees. VypoctiCas fills both sets, and
        /// KontrolaMaximalniVyteznosti compares them.
        /// </summary>
        private DataGridViewTextBoxColumn col_SirkaDelka;
        private DataGridViewTextBoxColumn col_PocKs;
        private DataGridViewTextBoxColumn col_CistaHmotnost;
        private DataGridViewTextBoxColumn col_ProcVyuzitiTab;
        private DataGridViewTextBoxColumn col_Hmotnost1Ks;
        private DataGridViewTextBoxColumn col_Empty2;
        private DataGridViewTextBoxColumn col_SirkaDelka2;
        private DataGridViewTextBoxColumn col_PocKs2;
        private DataGridViewTextBoxColumn col_CistaHmotnost2;
        private DataGridViewTextBoxColumn col_ProcVyuzitiTab2;
        private DataGridViewTextBoxColumn col_Hmotnost1Ks2;
        private DataGridViewTextBoxColumn col_Empty3;
        private DataGridViewTextBoxColumn col_PlochaDm2;
        private DataGridViewTextBoxColumn col_Obvod;
        #endregion
    }
}
