/*
 * Keeps a measuring protocol: a grid of dimensions, each tagged with a tolerance kind, for which
 * limit deviations are looked up in a SQLite database and written into upper and lower limit
 * columns. Rows come in through the entry dialog opened by Zadani or by parsing tab-separated
 * clipboard text. Both paths write a kind key into the hidden col_IdOperace column and the
 * dimension text into col_Rozmer, then call VypoctiCas, which branches on that key to fill the
 * other columns. The key strings therefore have to match exactly across Zadani, the clipboard
 * import and VypoctiCas. Tisk prints a copy of the grid under a header built from the form's text
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace Tolerance {
    /// <summary>
    /// Formulář přebírá univerzální funkce a implementuje jedinečné funkce.
    /// </summary>
    public partial class frmMerProtokol : tpv.frmBase {

        /// <summary>
        /// Keeps the loader form in fLoad. When it is not null, the Load handler opens the file it
        /// carries and then sets it back to null, so the loader is used only once.
        /// </summary>
        public frmMerProtokol(tpv.frmLoadFiltered f) {
            InitializeComponent();
            // Přiřadíme načítací formulář.
            fLoad = f;
        }

        /// <summary>
        /// Chains to the main constructor with null, so the Load handler opens no file.
        /// </summary>
        public frmMerProtokol() : this(null) {
        }

        /// <summary>
        /// Inicializační funkce, vhodná pro přetížení (override).
        /// Standardně volaná z frmBase_Load().
        /// </summary>
        protected virtual void InitializeVar() {
            // Runs ahead of the steps below that look up grid columns by name. A name lookup that
            // finds no column gives null, and the following .Visible access would throw.
            VytvorSloupceEditCopyDelete();

            // The module type id set here is passed to nactiSkryteSloupce below and to the log
            // record in the Load handler, so it must be assigned before either of them runs.
            k.id_Typ = (int)tpv.Moduly.Id_Typ.MeryniProtokol_P;
            // Definujeme, do kterého modulu programu formulář patří (podle nastavení z modulu programu).
            k.NazevModulu = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.MeryniProtokol_P);
            // The menu caption shows the module name that was just derived from the same enum
            // value.
            ToolStripMenuItemNazevModulu.Text = k.NazevModulu;

            dgvOperace.Tag = "T_Mer_Protokol_sady_DGV_Operace";

            // Definujeme modul programu.
            k.sModul = tpv.ModulyProg.ModulyProgramu.ToleranceMPr.ToString();

            // Called only after k.id_Typ has been assigned, because it receives that id.
            nactiSkryteSloupce(k.id_Typ);

            // Because the column is hidden unconditionally here, the test below is always true at
            // this point, and the selection menu items and their separator are hidden.
            dgvOperace.Columns["Vyvoj"].Visible = false;

            // Musí být tady - až za nastavením modulu
            toolStripMenuItem_NacistZeSchranky.Visible = true;
            // Both clipboard menu items are shown. They lead to
            // toolStripMenuItem_NacistZeSchranky_Click, which this form overrides further down.
            toolStripMenuItemNacistZeSchranky.Visible = true;

            // The three new-entry menu items get the same caption as btnNovaTolerance in the
            // designer.
            ToolStripMenuItemNovyUkon.Text = "Nový úkon";
            ToolStripMenuItemNovyUkon2.Text = "Nový úkon";
            toolStripMenuItem_NovyUkon.Text = "Nový úkon";

            // Hides select-all, clear-all, invert and the separator whenever the "Vyvoj" column is
            // not visible.
            if (!dgvOperace.Columns["Vyvoj"].Visible) {
                toolStripMenuItemVybratVse.Visible = false;
                toolStripMenuItemZrusitVse.Visible = false;
                toolStripMenuItemInvertovat.Visible = false;
                toolStripSeparatorZahrDoVyp.Visible = false;
            }

            // Runs last, after the module name, type id and menu state are all set.
            NactiNaposledyOtevrene();
        }

        /// <summary>
        /// Handles the form's Load event. It must call InitializeVar first, because the title and
        /// log calls below read k.sModul and k.id_Typ, which InitializeVar sets.
        /// </summary>
        private void frmToleranceMerProtokol_Load(object sender, EventArgs e) {
            // Setup runs before the tabs are removed and before the log record is made.
            InitializeVar();

            // Odstraníme tab Zadání workflow.
            tabControl1.TabPages.Remove(tabPage1);
            // Odstraníme tab Komentáře.
            tabControl1.TabPages.Remove(tabPage4);

            // The log record gets the window text, the module type id and the value 1.
            tpv.log uklog = new log(this.Text, k.id_Typ, 1);

            // The title is set and the path is saved in the log only for a top-level window that
            // was not opened from the calculation. MDI children and windows opened from the
            // calculation skip both steps.
            if (!IsMdiChild) {
                if (!OtevrenoZKalkulace) {
                    tpv.fce.TitleForm(this, k.sModul);
                    uklog.UlozitCestu = true;
                }
            }
            // The log is saved in every case, whether or not the path was added.
            uklog.UlozitLog();

            // Ulozeni starts as a new object whose Id is -1.
            Ulozeni = new tpv.ulozeni();
            Ulozeni.Id = -1;
            // Přeskoč handler. Výměna bitmap indikátoru při procesu otevírání souboru to urychluje.
            bDontRunHandler = false;
            // Pokud formulář pracuje na základě otevření existujícího souboru.
            if (fLoad != null) {
                // Otevřeme soubor daný "nosičem"/"dopravníkem".
                Otevri(-1);
                // Clearing fLoad after Otevri means a later Load does not open the same file a
                // second time.
                fLoad = null;
            }
        }

        /// <summary>
        /// Opens the entry dialog for an existing row, or for a new row when row is -1, then copies
        /// the dialog fields into that row and recomputes it with VypoctiCas. If the dialog's
        /// confirm checkbox is checked, it calls itself with -1, so entries chain one after another
        /// until the user unchecks the box or cancels.
        /// </summary>
        protected override void Zadani(int row) {
            // Stops here when fce.HlaskaPocRadku returns false, before any dialog is
            // shown.
            if (!tpv.fce.HlaskaPocRadku(k.sModul, dgvOperace, 5)) {
                // Returns before any dialog opens, so the grid and the undo history stay as they
                // were.
                return;
            }

            // Keys of the other rows are collected here and passed to the dialog. The list stays
            // empty when chkDisableDuplicates is unchecked, and the dialog still receives it.
            List<string> reserved = new List<string>();
            if (chkDisableDuplicates.Checked) {
                // The row being edited is skipped, so its own current values are not placed among
                // the reserved keys.
                for (int i = 0; i < dgvOperace.Rows.Count; i++) {
                    if (i != row) {
                        // A custom row's key includes its lower and upper deviations as well as
                        // the dimension, in the form "Vlastni↔Rozmer↔DT↔HT". Every other kind uses
                        // "Key↔Rozmer". All TolSeparator occurrences are removed from each part.
                        if (dgvOperace[col_IdOperace.Name, i].FormattedValue.ToString() == "Vlastni") {
                            reserved.Add(dgvOperace[col_IdOperace.Name, i].FormattedValue.ToString()
                            + "↔"
                            + dgvOperace[col_Rozmer.Name, i].FormattedValue.ToString().Replace(k.TolSeparator, string.Empty)
                            + "↔"
                            + dgvOperace[col_DT.Name, i].FormattedValue.ToString().Replace(k.TolSeparator, string.Empty)
                            + "↔"
                            + dgvOperace[col_HT.Name, i].FormattedValue.ToString().Replace(k.TolSeparator, string.Empty));
                        }
                        else {
                            // For standard kinds, two rows with the same key and dimension but
                            // different remarks produce identical entries.
                            reserved.Add(dgvOperace[col_IdOperace.Name, i].FormattedValue.ToString()
                            + "↔"
                            + dgvOperace[col_Rozmer.Name, i].FormattedValue.ToString().Replace(k.TolSeparator, string.Empty));
                        }
                    }
                }
            }
            EntryEditorForm _form_zadani;

            // A new entry opens the dialog empty. For an edit, the grid row is passed in so the
            // dialog can start from its values.
            if (row == -1) {
                _form_zadani = new EntryEditorForm(reserved);
            }
            else {
                _form_zadani = new EntryEditorForm(dgvOperace.Rows[row], reserved);
            }
            _form_zadani.StartPosition = FormStartPosition.CenterParent;

            // Shown modally, so the code below runs only after the dialog closes.
            DialogResult result = _form_zadani.ShowDialog();
            // Cancel, or any other result besides OK, leaves the grid untouched and records no
            // undo step.
            if (result != DialogResult.OK) {
                return;
            }

            // The undo snapshot is taken before any cell changes, so undoing brings back the grid
            // as it was before this entry.
            UlozKrokZpet("Zadání");

            // Marks the protocol as changed only after the dialog returned OK.
            bZmena = true;

            int r;
            // For a new entry, the row just added is the last one, and r points at it.
            if (row == -1) {
                // Indikujeme, že přidání nového řádku nemá spouštět handler. (Kvůli änimaci indikátoru při načítaní protokolu)
                bDontRunHandler = true;

                // Vložím nový záznam.
                dgvOperace.Rows.Add();

                // Indikujeme, že přidání nového řádku by mělo spouštět handler.
                bDontRunHandler = false;

                // Gives the new row a minimum height of 22 pixels.
                dgvOperace.Rows[dgvOperace.Rows.Count - 1].MinimumHeight = 22;
                // The index of the newly added row becomes the target for all writes below.
                r = dgvOperace.Rows.Count - 1;
            }
            else {
                // For an edit, the writes go to the existing row.
                r = row;
            }

            // The Tag of the dialog's selected tab is the kind key. A tab without a Tag would
            // throw on ToString.
            string curr_control = _form_zadani.MainTabs.SelectedTab.Tag.ToString();

            // The key is written before the branches and before VypoctiCas, because VypoctiCas
            // reads it back from this cell to pick its calculation.
            dgvOperace[col_IdOperace.Name, r].Value = curr_control;

            // Each branch copies the tab's top box into the ordinal column, a display name into
            // Typ, the tolerance box into Rozmer and the memo into Poznamka. A key that matches no
            // branch leaves these cells unchanged; for a new row they stay empty.
            if (curr_control == "ISO286") {
                dgvOperace[col_PorCislo.Name, r].Value = _form_zadani.TabOneTopBox.Text;
                dgvOperace[col_Typ.Name, r].Value = "ISO 286";
                dgvOperace[col_Rozmer.Name, r].Value = _form_zadani.TabOneToleranceBox.Text;
                dgvOperace[col_Poznamka.Index, r].Value = _form_zadani.TabOneMemoBox.Text;
            }
            else if (curr_control == "DINEN2697") {
                dgvOperace[col_PorCislo.Name, r].Value = _form_zadani.TabTwoTopBox.Text;
                dgvOperace[col_Typ.Name, r].Value = "DIN EN 2697";
                dgvOperace[col_Rozmer.Name, r].Value = _form_zadani.TabTwoToleranceBox.Text;
                dgvOperace[col_Poznamka.Index, r].Value = _form_zadani.TabTwoMemoBox.Text;
            }
            else if (curr_control == "BSENISO2768") {
                dgvOperace[col_PorCislo.Name, r].Value = _form_zadani.TabThreeTopBox.Text;
                dgvOperace[col_Typ.Name, r].Value = "BSEN/ISO2768";
                dgvOperace[col_Rozmer.Name, r].Value = _form_zadani.TabThreeToleranceBox.Text;
                dgvOperace[col_Poznamka.Index, r].Value = _form_zadani.TabThreeMemoBox.Text;
            }
            else if (curr_control == "JISB0405m") {
                dgvOperace[col_PorCislo.Name, r].Value = _form_zadani.TabFourTopBox.Text;
                dgvOperace[col_Typ.Name, r].Value = "JIS B 0405m";
                dgvOperace[col_Rozmer.Name, r].Value = _form_zadani.TabFourToleranceBox.Text;
                dgvOperace[col_Poznamka.Index, r].Value = _form_zadani.TabFourMemoBox.Text;
            }
            else if (curr_control == "JISB0405t") {
                dgvOperace[col_PorCislo.Name, r].Value = _form_zadani.TabFiveTopBox.Text;
                dgvOperace[col_Typ.Name, r].Value = "JIS B 0405t";
                dgvOperace[col_Rozmer.Name, r].Value = _form_zadani.TabFiveToleranceBox.Text;
                dgvOperace[col_Poznamka.Index, r].Value = _form_zadani.TabFiveMemoBox.Text;
            }
            else if (curr_control == "JISB0405") {
                dgvOperace[col_PorCislo.Name, r].Value = _form_zadani.TabSixTopBox.Text;
                dgvOperace[col_Typ.Name, r].Value = "JIS B 0405";
                dgvOperace[col_Rozmer.Name, r].Value = _form_zadani.TabSixToleranceBox.Text;
                dgvOperace[col_Poznamka.Index, r].Value = _form_zadani.TabSixMemoBox.Text;
            }
            else if (curr_control == "Vlastni") {
                // For custom entries, the lower deviation comes from row three of the tab and the
                // upper deviation from row two. VypoctiCas reads them back from DT and HT.
                dgvOperace[col_PorCislo.Name, r].Value = _form_zadani.TabSevenTopBox.Text;
                dgvOperace[col_Typ.Name, r].Value = "Vlastní";
                dgvOperace[col_Rozmer.Name, r].Value = _form_zadani.TabSevenToleranceBox.Text;
                dgvOperace[col_DT.Index, r].Value = _form_zadani.TabSevenRowThreeBox.Text;
                dgvOperace[col_HT.Index, r].Value = _form_zadani.TabSevenRowTwoBox.Text;
                dgvOperace[col_Poznamka.Index, r].Value = _form_zadani.TabSevenMemoBox.Text;
            }
            else if (curr_control == "Norma") {
                dgvOperace[col_PorCislo.Name, r].Value = _form_zadani.TabEightTopBox.Text;
                dgvOperace[col_Typ.Name, r].Value = "Norma text";
                // Rozmer stores the two texts joined by TolSeparator, while RozmerBT and Tolerance
                // keep them separately. VypoctiCas has no branch for "Norma", so these values stay
                // exactly as typed.
                dgvOperace[col_Rozmer.Name, r].Value = _form_zadani.TabEightToleranceBox.Text.Trim() + k.TolSeparator + _form_zadani.TabEightRowThreeBox.Text.Trim();
                dgvOperace[col_RozmerBT.Name, r].Value = _form_zadani.TabEightToleranceBox.Text.Trim();
                dgvOperace[col_Tolerance.Name, r].Value = _form_zadani.TabEightRowThreeBox.Text.Trim();
                dgvOperace[col_Poznamka.Index, r].Value = _form_zadani.TabEightMemoBox.Text;
            }

            // Recomputes every kind. For "Norma" this only clears the row's error text.
            VypoctiCas(r);

            // Nastavíme focus na grid.
            dgvOperace.Focus();
            // Selectujeme aktuální ROW.
            dgvOperace.Rows[r].Selected = true;

            // This recursion opens the next blank dialog. Each OK adds one nested call, and the
            // chain ends when the box is unchecked or the dialog is cancelled.
            if (_form_zadani.ConfirmCheckBox.Checked) {
                Zadani(-1);
            }
        }

        /// <summary>
        /// Derives the tolerance text and the lower and upper limits (DMR and HMR) of row r from
        /// its key and dimension text. The table-based kinds parse Rozmer through a MyTextBoxTol,
        /// query SQLite by range and quality, and set an error on the row when no table row
        /// matches. Custom rows are computed from their own DT and HT cells. Any exception is
        /// logged and not rethrown, so cells written before the failure keep their new values.
        /// </summary>
        protected override void VypoctiCas(int r) {
            try {
                // Specifická funkce nemá zadané parametry v Parametrech.
                // Tento modul nepoužívá WorkFlow (tj. tabulka nemá sloupec Control, nemá slupec ID_operace)
                // a neukládá se do tabulky

                // Přečteme ID_operace na aktuálním řádku.
                string curr_control = dgvOperace[col_IdOperace.Name, r].FormattedValue.ToString();

                // Clear any previous error para řádek.
                dgvOperace.Rows[r].ErrorText = string.Empty;

                // txtPamet is never added to the form. It is used only to read Cislo and
                // TolerancniPole after its InputTypeTolerance and Text are set. The single
                // AdoSQLite instance serves just the one query made by whichever branch runs.
                TpvControls.MyTextBoxTol txtPamet = new TpvControls.MyTextBoxTol();
                AdoSQLite ado = new AdoSQLite();

                if (curr_control == "ISO286") {
                    txtPamet.InputTypeTolerance = MyTextBoxTol.TypTolerance.iso286;
                    // Regex.Replace treats k.TolSeparatorAlt as a regular expression and replaces
                    // every match with k.TolSeparator before the text is parsed.
                    txtPamet.Text = Regex.Replace(dgvOperace[col_Rozmer.Name, r].FormattedValue.ToString(), k.TolSeparatorAlt, k.TolSeparator);

                    // The range test is half-open, with RozmerMin <= Cislo < RozmerMax, so a
                    // dimension equal to a boundary falls into the range that starts at it. Only
                    // the first returned row is used.
                    ado.SetQuery = "SELECT Horni_µm, Dolní_µm FROM ISO_Zaokrouhlovani_hodnot_tolerance_na_1µm " +
                            "WHERE Nastaveni = 'iso286' " +
                            "AND Funkce = @par_Funkce AND TolerancniStupen = @par_TolStupen AND RozmerMin<=@par_Cislo AND RozmerMax>@par_Cislo;";
                    ado.AddParameter("@par_TypTol", "ISO286");
                    ado.AddParameter("@par_Funkce", tpv.fce.ExtractString(txtPamet.TolerancniPole));
                    ado.AddParameter("@par_TolStupen", tpv.fce.ExtractDigic(txtPamet.TolerancniPole));
                    ado.AddParameterAsDouble("@par_Cislo", txtPamet.Cislo);
                    DataTable dt = ado.ReturnDataTable();

                    double HMR;
                    double DMR;

                    if (dt.Rows.Count > 0) {
                        // Both table values are divided by 1000 to convert from µm to the unit of
                        // Cislo. For example, Horni_µm 25 and Dolní_µm 0 give HMR 0.025 and DMR 0.
                        HMR = double.Parse(dt.Rows[0]["Horni_µm"].ToString()) / 1000;
                        DMR = double.Parse(dt.Rows[0]["Dolní_µm"].ToString()) / 1000;

                        // Symmetric case: HMR 0.012 and DMR -0.012 produce "±0.012", and a nominal
                        // of 50 gets limits 49.988 and 50.012. The designer sets format F3 on both
                        // limit columns, so double rounding noise does not show.
                        if (System.Math.Abs(HMR) == System.Math.Abs(DMR) && HMR > 0 && DMR < 0) {
                            dgvOperace[col_Tolerance.Name, r].Value = "±" + Math.Abs(DMR).ToString();
                            dgvOperace[col_DMR.Name, r].Value = txtPamet.Cislo + DMR;
                            dgvOperace[col_HMR.Name, r].Value = txtPamet.Cislo + HMR;
                        }
                        else {
                            // Asymmetric case: a positive value gets a "+" prefix, and zero or
                            // negative values are shown as they are. HMR 0.025 and DMR 0 produce
                            // "+0.025", then the separator, then "0".
                            dgvOperace[col_Tolerance.Name, r].Value =
                                    (HMR > 0 ? "+" + HMR.ToString() : HMR.ToString())
                                    + k.TolerancniPole_SeparatorZobr
                                    + (DMR > 0 ? "+" + DMR.ToString() : DMR.ToString());
                            dgvOperace[col_DMR.Name, r].Value = txtPamet.Cislo + DMR;
                            dgvOperace[col_HMR.Name, r].Value = txtPamet.Cislo + HMR;
                        }
                    }
                    else {
                        // When no table row matches, the old tolerance and limits are cleared so
                        // stale values cannot remain, and the row is flagged with an error naming
                        // the dimension.
                        dgvOperace[col_Tolerance.Name, r].Value = string.Empty;
                        dgvOperace[col_DMR.Name, r].Value = string.Empty;
                        dgvOperace[col_HMR.Name, r].Value = string.Empty;
                        dgvOperace.Rows[r].ErrorText = string.Format("Pro rozměr {0} nebyla nalezena tolerance v databázi.", txtPamet.Text);
                    }
                    // These three cells are written whether or not the lookup matched. ISO286
                    // stores the tolerance field in lower case.
                    dgvOperace[col_RozmerBT.Name, r].Value = txtPamet.Cislo;
                    dgvOperace[col_TolPole.Name, r].Value = txtPamet.TolerancniPole.ToLower();
                    dgvOperace[col_Norma.Name, r].Value = string.Empty;
                }
                else if (curr_control == "DINEN2697") {
                    // Parsed in the same way as ISO286 and queried from the same table. Only the
                    // Nastaveni value passed as @par_TypTol, "DINEN2697", tells the rows apart.
                    txtPamet.InputTypeTolerance = MyTextBoxTol.TypTolerance.iso286;
                    txtPamet.Text = Regex.Replace(dgvOperace[col_Rozmer.Name, r].FormattedValue.ToString(), k.TolSeparatorAlt, k.TolSeparator);

                    ado.SetQuery = "SELECT Horni_µm, Dolní_µm FROM ISO_Zaokrouhlovani_hodnot_tolerance_na_1µm " +
                            "WHERE Nastaveni = @par_TypTol " +
                            "AND Funkce = @par_Funkce AND TolerancniStupen = @par_TolStupen AND RozmerMin<=@par_Cislo AND RozmerMax>@par_Cislo;";
                    ado.AddParameter("@par_TypTol", "DINEN2697");
                    ado.AddParameter("@par_Funkce", tpv.fce.ExtractString(txtPamet.TolerancniPole));
                    ado.AddParameter("@par_TolStupen", tpv.fce.ExtractDigic(txtPamet.TolerancniPole));
                    ado.AddParameterAsDouble("@par_Cislo", txtPamet.Cislo);
                    DataTable dt = ado.ReturnDataTable();

                    double HMR;
                    double DMR;

                    if (dt.Rows.Count > 0) {
                        HMR = double.Parse(dt.Rows[0]["Horni_µm"].ToString()) / 1000;
                        DMR = double.Parse(dt.Rows[0]["Dolní_µm"].ToString()) / 1000;

                        if (System.Math.Abs(HMR) == System.Math.Abs(DMR) && HMR > 0 && DMR < 0) {
                            dgvOperace[col_Tolerance.Name, r].Value = "±" + Math.Abs(DMR).ToString();
                            dgvOperace[col_DMR.Name, r].Value = txtPamet.Cislo + DMR;
                            dgvOperace[col_HMR.Name, r].Value = txtPamet.Cislo + HMR;
                        }
                        else {
                            dgvOperace[col_Tolerance.Name, r].Value =
                                    (HMR > 0 ? "+" + HMR.ToString() : HMR.ToString())
                                    + k.TolerancniPole_SeparatorZobr
                                    + (DMR > 0 ? "+" + DMR.ToString() : DMR.ToString());
                            dgvOperace[col_DMR.Name, r].Value = txtPamet.Cislo + DMR;
                            dgvOperace[col_HMR.Name, r].Value = txtPamet.Cislo + HMR;
                        }
                    }
                    else {
                        dgvOperace[col_Tolerance.Name, r].Value = string.Empty;
                        dgvOperace[col_DMR.Name, r].Value = string.Empty;
                        dgvOperace[col_HMR.Name, r].Value = string.Empty;
                        dgvOperace.Rows[r].ErrorText = string.Format("Pro rozměr {0} nebyla nalezena tolerance v databázi.", txtPamet.Text);
                    }

                    dgvOperace[col_RozmerBT.Name, r].Value = txtPamet.Cislo;
                    // Unlike ISO286, this kind stores the tolerance field in upper case.
                    dgvOperace[col_TolPole.Name, r].Value = txtPamet.TolerancniPole.ToUpper();
                    dgvOperace[col_Norma.Name, r].Value = string.Empty;
                }
                else if (curr_control == "BSENISO2768") {
                    // General tolerances: a single symmetric value, looked up by range and by
                    // Kvalita equal to the parsed tolerance field. Unlike the ISO branches,
                    // Hodnota is not divided by 1000.
                    txtPamet.InputTypeTolerance = MyTextBoxTol.TypTolerance.bsenisoObycejny;
                    txtPamet.Text = Regex.Replace(dgvOperace[col_Rozmer.Name, r].FormattedValue.ToString(), k.TolSeparatorAlt, k.TolSeparator);
                    ado.SetQuery = "SELECT Hodnota FROM BSEN_ISO2768_linear WHERE RozmerMin<=@par_Cislo AND RozmerMax>@par_Cislo AND Kvalita = @par_Tol;";
                    ado.AddParameterAsDouble("@par_Cislo", txtPamet.Cislo);
                    ado.AddParameter("@par_Tol", txtPamet.TolerancniPole);
                    DataTable dt = ado.ReturnDataTable();

                    if (dt.Rows.Count > 0) {
                        // Example: Cislo 50 and Hodnota 0.3 give "±0.3", DMR 49.7 and HMR 50.3.
                        double Hodnota = double.Parse(dt.Rows[0][0].ToString());
                        dgvOperace[col_Tolerance.Name, r].Value = "±" + Hodnota.ToString();
                        dgvOperace[col_DMR.Name, r].Value = txtPamet.Cislo - Hodnota;
                        dgvOperace[col_HMR.Name, r].Value = txtPamet.Cislo + Hodnota;
                    }
                    else {
                        dgvOperace[col_Tolerance.Name, r].Value = string.Empty;
                        dgvOperace[col_DMR.Name, r].Value = string.Empty;
                        dgvOperace[col_HMR.Name, r].Value = string.Empty;
                        dgvOperace.Rows[r].ErrorText = string.Format("Pro rozměr {0} nebyla nalezena tolerance v databázi.", txtPamet.Text);
                    }

                    dgvOperace[col_RozmerBT.Name, r].Value = txtPamet.Cislo;
                    dgvOperace[col_TolPole.Name, r].Value = txtPamet.TolerancniPole;
                    // The tolerance field is stored unchanged here, with no case change, and it is
                    // also written into the Norma column behind the "Norma: " prefix.
                    dgvOperace[col_Norma.Name, r].Value = "Norma: " + txtPamet.TolerancniPole;
                }
                else if (curr_control == "JISB0405m") {
                    // Same calculation as the general-tolerance branch, but using the JIS linear
                    // table and storing the field in lower case.
                    txtPamet.InputTypeTolerance = MyTextBoxTol.TypTolerance.bsenisoObycejny;
                    txtPamet.Text = Regex.Replace(dgvOperace[col_Rozmer.Name, r].FormattedValue.ToString(), k.TolSeparatorAlt, k.TolSeparator);
                    ado.SetQuery = "SELECT Hodnota FROM JIS_B_405_1991_linear WHERE RozmerMin<=@par_Cislo AND RozmerMax>@par_Cislo AND Kvalita = @par_Tol;";
                    ado.AddParameterAsDouble("@par_Cislo", txtPamet.Cislo);
                    ado.AddParameter("@par_Tol", txtPamet.TolerancniPole);
                    DataTable dt = ado.ReturnDataTable();

                    if (dt.Rows.Count > 0) {
                        double Hodnota = double.Parse(dt.Rows[0][0].ToString());
                        dgvOperace[col_Tolerance.Name, r].Value = "±" + Hodnota.ToString();
                        dgvOperace[col_DMR.Name, r].Value = txtPamet.Cislo - Hodnota;
                        dgvOperace[col_HMR.Name, r].Value = txtPamet.Cislo + Hodnota;
                    }
                    else {
                        dgvOperace[col_Tolerance.Name, r].Value = string.Empty;
                        dgvOperace[col_DMR.Name, r].Value = string.Empty;
                        dgvOperace[col_HMR.Name, r].Value = string.Empty;
                        dgvOperace.Rows[r].ErrorText = string.Format("Pro rozměr {0} nebyla nalezena tolerance v databázi.", txtPamet.Text);
                    }

                    dgvOperace[col_RozmerBT.Name, r].Value = txtPamet.Cislo;
                    dgvOperace[col_TolPole.Name, r].Value = txtPamet.TolerancniPole.ToLower();
                    dgvOperace[col_Norma.Name, r].Value = "Norma: " + txtPamet.TolerancniPole;
                }
                else if (curr_control == "JISB0405t") {
                    // Angular values: Hodnota is read as whole units plus a fraction, and the
                    // fraction times 100 is shown as the second unit.
                    txtPamet.InputTypeTolerance = MyTextBoxTol.TypTolerance.bsenisoObycejny;
                    txtPamet.Text = Regex.Replace(dgvOperace[col_Rozmer.Name, r].FormattedValue.ToString(), k.TolSeparatorAlt, k.TolSeparator);
                    ado.SetQuery = "SELECT Hodnota FROM JIS_B_405_1991_MtR_only_tisk WHERE RozmerMin<=@par_Cislo AND RozmerMax>@par_Cislo AND Kvalita = @par_Tol;";
                    ado.AddParameterAsDouble("@par_Cislo", txtPamet.Cislo);
                    ado.AddParameter("@par_Tol", txtPamet.TolerancniPole);
                    DataTable dt = ado.ReturnDataTable();

                    if (dt.Rows.Count > 0) {
                        double Hodnota = double.Parse(dt.Rows[0][0].ToString());
                        // Example: Hodnota 1.3 gives "±1′" followed by "30.0″". Hodnota 2 gives
                        // only "±2′", because its fractional part is zero.
                        dgvOperace[col_Tolerance.Name, r].Value = "±" + Math.Truncate(Hodnota).ToString("F0") + "′"
                        + ((Math.Truncate(Hodnota) - Hodnota) == 0 ? string.Empty : (((Hodnota - Math.Truncate(Hodnota)) * 100).ToString("F1") + "″"));
                        // This kind gets the text "-" in both limit columns instead of numbers.
                        dgvOperace[col_DMR.Name, r].Value = "-";
                        dgvOperace[col_HMR.Name, r].Value = "-";
                    }
                    else {
                        dgvOperace[col_Tolerance.Name, r].Value = string.Empty;
                        dgvOperace[col_DMR.Name, r].Value = string.Empty;
                        dgvOperace[col_HMR.Name, r].Value = string.Empty;
                        dgvOperace.Rows[r].ErrorText = string.Format("Pro rozměr {0} nebyla nalezena tolerance v databázi.", txtPamet.Text);
                    }

                    dgvOperace[col_RozmerBT.Name, r].Value = txtPamet.Cislo;
                    dgvOperace[col_TolPole.Name, r].Value = txtPamet.TolerancniPole.ToLower();
                    dgvOperace[col_Norma.Name, r].Value = "Norma: " + txtPamet.TolerancniPole;
                }
                else if (curr_control == "JISB0405") {
                    // Uses the JISb parser type and the nonlinear JIS table. The symmetric limit
                    // arithmetic matches the general-tolerance branch, and the field is stored in
                    // upper case.
                    txtPamet.InputTypeTolerance = MyTextBoxTol.TypTolerance.JISb;
                    txtPamet.Text = Regex.Replace(dgvOperace[col_Rozmer.Name, r].FormattedValue.ToString(), k.TolSeparatorAlt, k.TolSeparator);
                    ado.SetQuery = "SELECT Hodnota FROM JIS_B_405_1991_nonlinear WHERE RozmerMin<=@par_Cislo AND RozmerMax>@par_Cislo AND Kvalita = @par_Tol;";
                    ado.AddParameterAsDouble("@par_Cislo", txtPamet.Cislo);
                    ado.AddParameter("@par_Tol", txtPamet.TolerancniPole);
                    DataTable dt = ado.ReturnDataTable();
                    if (dt.Rows.Count > 0) {
                        double Hodnota = double.Parse(dt.Rows[0][0].ToString());
                        dgvOperace[col_Tolerance.Name, r].Value = "±" + Hodnota.ToString();
                        dgvOperace[col_DMR.Name, r].Value = txtPamet.Cislo - Hodnota;
                        dgvOperace[col_HMR.Name, r].Value = txtPamet.Cislo + Hodnota;
                    }
                    else {
                        dgvOperace[col_Tolerance.Name, r].Value = string.Empty;
                        dgvOperace[col_DMR.Name, r].Value = string.Empty;
                        dgvOperace[col_HMR.Name, r].Value = string.Empty;
                        dgvOperace.Rows[r].ErrorText = string.Format("Pro rozměr {0} nebyla nalezena tolerance v databázi.", txtPamet.Text);
                    }

                    dgvOperace[col_RozmerBT.Name, r].Value = txtPamet.Cislo;
                    dgvOperace[col_TolPole.Name, r].Value = txtPamet.TolerancniPole.ToUpper();
                    dgvOperace[col_Norma.Name, r].Value = "Norma: " + txtPamet.TolerancniPole;
                }
                else if (curr_control == "Vlastni") {
                    // The nominal value comes from RozmerBT when that cell parses as a number;
                    // otherwise it is parsed from Rozmer. After the first calculation RozmerBT
                    // holds IntX, so later recalculations use it even though Rozmer has by then
                    // been rewritten to include the tolerance.
                    double IntX = 0;
                    if (tpv.fce.IsDouble(dgvOperace[col_RozmerBT.Name, r].FormattedValue.ToString())) {
                        IntX = tpv.fce.IsDouble2(dgvOperace[col_RozmerBT.Name, r].FormattedValue.ToString());
                    }
                    else {
                        IntX = tpv.fce.IsDouble2(dgvOperace[col_Rozmer.Name, r].FormattedValue.ToString());
                    }
                    // Separators are removed from the deviation texts before parsing, because the
                    // clipboard import and the dialog may supply text that contains them.
                    double DTnorm = tpv.fce.IsDouble2(dgvOperace[col_DT.Name, r].FormattedValue.ToString().Replace(k.TolSeparator, string.Empty));
                    double HTnorm = tpv.fce.IsDouble2(dgvOperace[col_HT.Name, r].FormattedValue.ToString().Replace(k.TolSeparator, string.Empty));
                    // Example: HT 0.1, DT -0.1 and IntX 20 give "±0.1", DMR 19.9 and HMR 20.1.
                    // With HT 0.2 and DT 0.1 the else branch gives "+0.2", the separator, "+0.1",
                    // DMR 20.1 and HMR 20.2.
                    if (System.Math.Abs(HTnorm) == System.Math.Abs(DTnorm) && HTnorm > 0 && DTnorm < 0) {
                        dgvOperace[col_Tolerance.Name, r].Value = "±" + System.Math.Abs(DTnorm);
                        dgvOperace[col_DMR.Name, r].Value = IntX + DTnorm;
                        dgvOperace[col_HMR.Name, r].Value = IntX + HTnorm;
                    }
                    else {
                        dgvOperace[col_Tolerance.Name, r].Value =
    (HTnorm > 0 ? "+" + HTnorm.ToString() : HTnorm.ToString())
    + k.TolerancniPole_SeparatorZobr
    + (DTnorm > 0 ? "+" + DTnorm.ToString() : DTnorm.ToString());
                        dgvOperace[col_DMR.Name, r].Value = IntX + DTnorm;
                        dgvOperace[col_HMR.Name, r].Value = IntX + HTnorm;
                    }
                    dgvOperace[col_RozmerBT.Name, r].Value = IntX;
                    // Rozmer is rebuilt from the nominal value, the separator and the tolerance
                    // text just computed, for example "20", the separator and "±0.1".
                    dgvOperace[col_Rozmer.Name, r].Value = IntX + k.TolSeparator + dgvOperace[col_Tolerance.Name, r].FormattedValue.ToString();
                    dgvOperace[col_TolPole.Name, r].Value = string.Empty;
                    dgvOperace[col_Norma.Name, r].Value = string.Empty;
                }
            }
            catch (Exception ex) {
                // The error is logged with a message. Cells written before the failure are not
                // rolled back.
                new tpv.ErrToLog(ex, this.Text, true, "Chyba funkce!");
            }
        }

        #region      --------------------------===<<[ Virtuální metody přebírané z tpv.frmBase ]>>===-------------------------------

        /// <summary>
        /// Handles the Click event of the designer's "Nový úkon" button, taking the same path as
        /// the new-entry menu items.
        /// </summary>
        private void btnNovaTolerance_Click(object sender, EventArgs e) {
            NovyUkon();
        }

        /// <summary>
        /// Adds nothing to the base implementation.
        /// </summary>
        protected override void NovyUkon() {
            base.NovyUkon();
        }

        /// <summary>
        /// Prints or previews the protocol. A copy of the grid is stripped of image columns, and a
        /// header grid filled from the form's fields is drawn to a bitmap and embedded on the left
        /// of the page header. The picture box image, if there is one, is added on the right.
        /// DGVPrinter is then configured for landscape with page numbers and a footer.
        /// </summary>
        protected override void Tisk(bool Preview) {
            // Printing and pasting both stop when fce.HlaskaONeregModulu returns false for
            // this module.
            if (!tpv.fce.HlaskaONeregModulu(k.sModul)) {
                // Returns before anything is built or sent to the printer.
                return;
            }

            DataGridView dgvTisk = new DataGridView();
            // The column removal and the Poznamka width change below act on dgvTisk, the grid
            // returned by CopyDataGridView, and not on dgvOperace.
            dgvTisk = tpv.fce.CopyDataGridView(dgvOperace);

            // Vymažeme sloupec imageColumn (indikátor) pokud existuje.
            // Provede se od konce inverzním for cyklem, je to zde schůdnější než foreach cyklem.
            for (int j = dgvTisk.Columns.Count; j > 0; j--) {
                // The loop counts down from Count to 1 and uses j - 1, so RemoveAt never shifts a
                // column that has not been checked yet. The exact type comparison does not match
                // subclasses of DataGridViewImageColumn.
                if (dgvTisk.Columns[j - 1].GetType() == typeof(DataGridViewImageColumn)) {
                    dgvTisk.Columns.RemoveAt(j - 1);
                }
            }

            // The header grid is reset to 10 rows on every print. Cells are addressed as [column,
            // row], so the grid needs at least eight columns: labels go in columns 3 and 6, values
            // in 4 and 7, and the batch count in 0 and 1.
            dgvPrintHeader.Rows.Clear();
            dgvPrintHeader.Rows.Add(10);

            dgvPrintHeader[3, 2].Value = "Název";
            dgvPrintHeader[3, 3].Value = "Zakázka a řádka";
            dgvPrintHeader[3, 4].Value = "Výkres a řádka";
            dgvPrintHeader[3, 5].Value = "Operace a řádka";

            dgvPrintHeader[4, 2].Value = txtNazev.Text;
            dgvPrintHeader[4, 3].Value = txtCisZak.Text;
            dgvPrintHeader[4, 4].Value = txtCisVykr.Text;
            dgvPrintHeader[4, 5].Value = txtCisOp.Text;

            dgvPrintHeader[6, 2].Value = "Rozměry [mm]";
            dgvPrintHeader[6, 3].Value = "Zákazník";
            dgvPrintHeader[6, 4].Value = "Materiál";
            dgvPrintHeader[6, 5].Value = "Poznámka";

            // Each non-empty dimension is followed by " × ". Dimensions A 100 and B 50 give "100 ×
            // 50 × ", and all-empty fields give an empty cell.
            dgvPrintHeader[7, 2].Value =
                    (txtRozmerA.Text.Length == 0 ? string.Empty : (txtRozmerA.Text + " × ")) +
                    (txtRozmerB.Text.Length == 0 ? string.Empty : (txtRozmerB.Text + " × ")) +
                    (txtRozmerC.Text.Length == 0 ? string.Empty : (txtRozmerC.Text + " × ")) +
                    (txtRozmerD.Text.Length == 0 ? string.Empty : (txtRozmerD.Text + " × "));
            dgvPrintHeader[7, 3].Value = cboZakaznik.Text;
            dgvPrintHeader[7, 4].Value = txtMaterial.Text;
            dgvPrintHeader[7, 5].Value = txtPozn.Text;

            int r;
            // r starts at 2 and is post-incremented after its use, so the batch count lands in row
            // 2 beside its label.
            r = 2;
            dgvPrintHeader[0, r].Value = "Počet kusů v dávce";
            // F0 prints the count as a whole number. The designer limits the control to values
            // from 1 to 100000.
            dgvPrintHeader[1, r++].Value = numPocKusuVDavce.Value.ToString("F0");

            DGVPrinter printer = new DGVPrinter();
            printer.Title = this.Text;
            dgvPrintHeader.ColumnHeadersVisible = false;
            dgvPrintHeader.CellBorderStyle = DataGridViewCellBorderStyle.None;
            // Column widths are set before the row heights are summed and the bitmap is sized from
            // the control.
            tpv.fce.setColumnsWidth(dgvPrintHeader);

            int dgvPrintHeaderHeight = 0;
            foreach (DataGridViewRow row in dgvPrintHeader.Rows) {
                dgvPrintHeaderHeight += row.Height;
            }

            // The header control is made as tall as all its rows plus 5 pixels, so DrawToBitmap
            // captures every row.
            dgvPrintHeader.Height = dgvPrintHeaderHeight + 5;
            Bitmap bmpHdr = new Bitmap(dgvPrintHeader.Width, dgvPrintHeader.Height);
            dgvPrintHeader.DrawToBitmap(bmpHdr, new Rectangle(0, 0, dgvPrintHeader.Width, dgvPrintHeader.Height));
            DGVPrinter.ImbeddedImage m_imgHeaderTable = new DGVPrinter.ImbeddedImage();
            m_imgHeaderTable.ImageAlignment = DGVPrinter.Alignment.Left;
            m_imgHeaderTable.ImageLocation = DGVPrinter.Location.Header;
            // The two additions together place the image 200 units beyond the default ImageY.
            m_imgHeaderTable.ImageY = m_imgHeaderTable.ImageY + 100;
            m_imgHeaderTable.ImageY = m_imgHeaderTable.ImageY + 100;
            m_imgHeaderTable.theImage = bmpHdr;
            printer.ImbeddedImageList.Add(m_imgHeaderTable);
            // V tuto chvíli lze importovat pouze jeden obrázek.
            if (pictureBox1.Image != null) {
                DGVPrinter.ImbeddedImage m_imgHeaderImage = new DGVPrinter.ImbeddedImage();
                m_imgHeaderImage.ImageAlignment = DGVPrinter.Alignment.Right;
                m_imgHeaderImage.ImageLocation = DGVPrinter.Location.Header;
                // The logo is scaled into a square as tall as the header rows, so it matches the
                // height of the header table.
                m_imgHeaderImage.theImage = tpv.fce.ScaleImage(pictureBox1.Image, dgvPrintHeaderHeight, dgvPrintHeaderHeight, true);
                printer.ImbeddedImageList.Add(m_imgHeaderImage);
            }
            // Určují vertikální velikost grdu.
            string emptyLine = "║                                   ";
            // One "║" segment plus one per header row gives 11 segments for the 10 rows. The
            // resulting text is used as the subtitle.
            for (int i = 0; i < dgvPrintHeader.Rows.Count; i++) {
                emptyLine += "║                                   ";
            }
            printer.SubTitle = emptyLine;
            printer.TitleAlignment = StringAlignment.Near;
            // The page is printed in landscape.
            printer.PageSettings.Landscape = true;
            printer.SubTitleAlignment = StringAlignment.Near;
            printer.SubTitleSpacing = 15;
            printer.SubTitleFont = new Font("Verdana", 8, FontStyle.Bold, GraphicsUnit.Point);
            // Důležité pro zobrazení souboru nebo hlášek.
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = true;
            printer.ShowTotalPageNumber = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = k.CompanyName;
            printer.FooterSpacing = 15;
            printer.FooterFont = new Font("Verdana", 8, FontStyle.Bold, GraphicsUnit.Point);
            printer.TitleFont = new Font("Verdana", 10, FontStyle.Bold, GraphicsUnit.Point);
            // Printed column widths follow the cell widths of dgvTisk.
            printer.ColumnWidth = DGVPrinter.ColumnWidthSetting.CellWidth;

            // Auto-size is switched off first, because a Fill column computes its own width and
            // would ignore the 220 set on the next line.
            dgvTisk.Columns[col_Poznamka.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            dgvTisk.Columns[col_Poznamka.Name].Width = 220;

            // The Preview flag chooses PrintPreviewNoDisplay; otherwise PrintDataGridView sends
            // the grid straight to the printer.
            if (Preview)
                // Print Preview
                printer.PrintPreviewNoDisplay(dgvTisk);
            else
                // Print
                printer.PrintDataGridView(dgvTisk);
        }

        /// <summary>
        /// Imports clipboard lines as protocol rows. Four sets of known tolerance codes are loaded,
        /// the first line decides whether each line starts with an ordinal, and each non-empty line
        /// is split into a dimension and a code. The row kind is chosen by which set contains the
        /// code, and numeric rows are recomputed with VypoctiCas. Lines that match no kind become
        /// "Norma" text rows, and those without "±" are counted as failures and reported once at
        /// the end.
        /// </summary>
        protected override void toolStripMenuItem_NacistZeSchranky_Click(object sender, EventArgs e) {
            // Returns before reading the clipboard, so nothing is added and no undo step is saved.
            if (!tpv.fce.HlaskaONeregModulu(k.sModul)) {
                return;
            }

            // Clipboard.GetText returns an empty string when the clipboard holds no text. Split
            // then yields one empty line, which the loop below skips.
            string s = System.Windows.Forms.Clipboard.GetText();
            string[] lines = s.Split('\n');

            AutoCompleteStringCollection customsourceN = new AutoCompleteStringCollection();
            AutoCompleteStringCollection customsourceT = new AutoCompleteStringCollection();
            AutoCompleteStringCollection customsourceH = new AutoCompleteStringCollection();
            AutoCompleteStringCollection customsourceJ = new AutoCompleteStringCollection();

            AdoSQLite ado = new AdoSQLite();
            // Four SELECT statements run as one batch. ReturnDataSet's tables 0 to 3 are read in
            // this order, so reordering the statements would fill the wrong sets.
            ado.SetQuery = "SELECT DISTINCT RozmerStr from ISO_Zaokrouhlovani_hodnot_tolerance_na_1µm;" +
                    "SELECT DISTINCT Grp from DIN_ISO_Odchylky_pro_normalni_prumery_ctvrte_kapitoly;" +
                    "SELECT DISTINCT Grd from DIN_ISO_Tolerance_normalnich_prumeru_kapitoly_ctyri;" +
                    "SELECT DISTINCT Grd from JIS_B_405_1991_nonlinear;";
            DataSet ds = ado.ReturnDataSet();
            // The N set holds ISO286 codes, T holds DIN codes, H holds general-tolerance codes and
            // J holds JIS codes, matching the order of the branches below.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++) { customsourceN.Add((ds.Tables[0].Rows[i][0].ToString())); }
            for (int i = 0; i < ds.Tables[1].Rows.Count; i++) { customsourceT.Add((ds.Tables[1].Rows[i][0].ToString())); }
            for (int i = 0; i < ds.Tables[2].Rows.Count; i++) { customsourceH.Add((ds.Tables[2].Rows[i][0].ToString())); }
            for (int i = 0; i < ds.Tables[3].Rows.Count; i++) { customsourceJ.Add((ds.Tables[3].Rows[i][0].ToString())); }

            int countFail = 0;
            try {
                // Split always returns at least one element, so cnt is at least 1.
                int cnt = lines.Length;
                if (cnt > 0) {
                    // Kompatibilita se SAPEM (kopírování tabulek ze SAPu).
                    string zaznam = lines[0];
                    // The column count of the first line alone decides the layout for every line.
                    string[] column = zaznam.Split('\t');

                    // More than two tab-separated columns stops the import before the undo step is
                    // saved, so the grid is unchanged.
                    if (column.Length > 2) {
                        MessageBox.Show("Ve schránce otevřeným textovým souboru nepodporovaný počet sloupců (oddělovač TAB)." + Environment.NewLine +
                                "Vložení lze provést pouze z formátu NUMBER, NUMBER a METRIC, popř. NUMBER, METRIC.",
                                "Chyba funkce!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                        return;
                    }

                    UlozKrokZpet("Vložení záznamů ze schránky:");

                    // Záznamy obsahují i pořadové číslo (NUMBER a METRIC).
                    bool sCislem = column.Length != 1;

                    foreach (string st in lines)
                        if (st != string.Empty) {
                            // Every line reads the dimension from the column chosen by the first
                            // line.
                            int sloupec = sCislem ? 1 : 0;
                            string[] dkolon = st.Split('\t');
                            // Splitting on '\n' leaves a trailing '\r' on Windows line endings, so
                            // both are removed before trimming and normalising the separator.
                            string r = Regex.Replace(dkolon[sloupec].Replace("\r", string.Empty).Replace("\n", string.Empty).Trim(), k.TolSeparatorAlt, k.TolSeparator);
                            if (r != string.Empty) {
                                // tole2 is r with its last tole1.Length characters cut off. tole4,
                                // the code followed by the trailing number, is the value checked
                                // against the four sets, and rozmer is whatever comes before tole4
                                // in r, trimmed.
                                string tole1 = tpv.fce.ExtractDigic(r.Replace(k.TolSeparator, string.Empty)); //0,032
                                string tole2 = r.Substring(0, r.Length - tole1.Length);//počáteční číslo bez 0,032
                                string tole3 = tpv.fce.ExtractStringRev(tole2).Replace(k.TolSeparator, string.Empty); //h7
                                string tole4 = tole3 + tole1; //h7 0,032
                                string rozmer = r.Substring(0, r.Length - tole4.Length).Trim(); //50
                                // Checks whether the character just before tole4 is TolSeparator.
                                // Math.Max keeps the index at zero when tole4 covers the whole
                                // text. The rebuilt Rozmer keeps the separator only if the
                                // original text had one.
                                bool tmpSalla = (r.Substring(System.Math.Max(r.Length - tole4.Length - 1, 0), 1) == k.TolSeparator);
                                string space = tmpSalla ? k.TolSeparator : string.Empty;

                                // cisla holds the parts of r around "±". For example "25±0,1"
                                // gives "25" and "0,1". Text without "±" gives a single element.
                                string[] cisla = r.Split('±');

                                // The sets are checked in a fixed order, so a code found in more
                                // than one set is taken as ISO286 first, then DIN, then general,
                                // then JIS. The dimension must also parse as a number.
                                if (customsourceN.Contains(tole4) && tpv.fce.IsDouble(rozmer)) {
                                    // Indikujeme, že přidání nového řádku nemá spouštět handler. (Kvůli änimaci indikátoru při načítaní protokolu)
                                    bDontRunHandler = true;
                                    // Vložím nový záznam.
                                    dgvOperace.Rows.Add();
                                    // Indikujeme, že přidání nového řádku by mělo spouštět handler.
                                    bDontRunHandler = false;
                                    // The row just added is always the last row.
                                    int rowIndex1 = dgvOperace.Rows.Count - 1;
                                    // The ordinal is taken from the first column only when the
                                    // first line had two columns.
                                    if (sCislem) { dgvOperace[col_PorCislo.Name, rowIndex1].Value = dkolon[0]; }
                                    dgvOperace[col_IdOperace.Name, rowIndex1].Value = "ISO286";
                                    dgvOperace[col_Typ.Name, rowIndex1].Value = "ISO 286";
                                    // Rozmer is rebuilt as the dimension, the optional separator
                                    // and the code, which is the text VypoctiCas parses.
                                    dgvOperace[col_Rozmer.Name, rowIndex1].Value = (rozmer + space + tole4);
                                    // Recomputes the new row straight away, filling its tolerance
                                    // and limits or setting its error text.
                                    VypoctiCas(rowIndex1);
                                }
                                else if (customsourceT.Contains(tole4) && tpv.fce.IsDouble(rozmer)) {
                                    // Indikujeme, že přidání nového řádku nemá spouštět handler. (Kvůli änimaci indikátoru při načítaní protokolu)
                                    bDontRunHandler = true;
                                    // Vložím nový záznam.
                                    dgvOperace.Rows.Add();
                                    // Indikujeme, že přidání nového řádku by mělo spouštět handler.
                                    bDontRunHandler = false;
                                    int rowIndex2 = dgvOperace.Rows.Count - 1;
                                    if (sCislem) { dgvOperace[col_PorCislo.Name, rowIndex2].Value = dkolon[0]; }
                                    dgvOperace[col_IdOperace.Name, rowIndex2].Value = "DINEN2697";
                                    dgvOperace[col_Typ.Name, rowIndex2].Value = "DIN EN 2697";
                                    dgvOperace[col_Rozmer.Name, rowIndex2].Value = (rozmer + space + tole4);
                                    VypoctiCas(rowIndex2);
                                }
                                else if (customsourceH.Contains(tole4) && tpv.fce.IsDouble(rozmer)) {
                                    // Indikujeme, že přidání nového řádku nemá spouštět handler. (Kvůli änimaci indikátoru při načítaní protokolu)
                                    bDontRunHandler = true;
                                    // Vložím nový záznam.
                                    dgvOperace.Rows.Add();
                                    // Indikujeme, že přidání nového řádku by mělo spouštět handler.
                                    bDontRunHandler = false;
                                    // General-tolerance rows are stored under the same key that
                                    // VypoctiCas tests.
                                    int rowIndex3 = dgvOperace.Rows.Count - 1;
                                    if (sCislem) { dgvOperace[col_PorCislo.Name, rowIndex3].Value = dkolon[0]; }
                                    dgvOperace[col_IdOperace.Name, rowIndex3].Value = "BSENISO2768";
                                    dgvOperace[col_Typ.Name, rowIndex3].Value = "BSEN/ISO2768";
                                    dgvOperace[col_Rozmer.Name, rowIndex3].Value = (rozmer + space + tole4);
                                    VypoctiCas(rowIndex3);
                                }
                                else if (customsourceJ.Contains(tole4) && tpv.fce.IsDouble(rozmer)) {
                                    // Indikujeme, že přidání nového řádku nemá spouštět handler. (Kvůli änimaci indikátoru při načítaní protokolu)
                                    bDontRunHandler = true;
                                    // Vložím nový záznam.
                                    dgvOperace.Rows.Add();
                                    // Indikujeme, že přidání nového řádku by mělo spouštět handler.
                                    bDontRunHandler = false;
                                    // JIS codes come from the nonlinear table, so rows of this
                                    // kind get the plain JIS key and not the "m" or "t" variants.
                                    int rowIndex6 = dgvOperace.Rows.Count - 1;
                                    if (sCislem) { dgvOperace[col_PorCislo.Name, rowIndex6].Value = dkolon[0]; }
                                    dgvOperace[col_IdOperace.Name, rowIndex6].Value = "JISB0405";
                                    dgvOperace[col_Typ.Name, rowIndex6].Value = "JIS B 0405";
                                    dgvOperace[col_Rozmer.Name, rowIndex6].Value = (rozmer + space + tole4);
                                    VypoctiCas(rowIndex6);
                                }
                                else if (r.Contains('±') && cisla.Length == 2 && tpv.fce.IsDouble(cisla[0]) && tpv.fce.IsDouble(cisla[1])) {
                                    // Indikujeme, že přidání nového řádku nemá spouštět handler. (Kvůli änimaci indikátoru při načítaní protokolu)
                                    bDontRunHandler = true;
                                    // Vložím nový záznam.
                                    dgvOperace.Rows.Add();
                                    // Indikujeme, že přidání nového řádku by mělo spouštět handler.
                                    bDontRunHandler = false;
                                    int rowIndex4 = dgvOperace.Rows.Count - 1;
                                    if (sCislem) { dgvOperace[col_PorCislo.Name, rowIndex4].Value = dkolon[0]; }
                                    dgvOperace[col_IdOperace.Name, rowIndex4].Value = "Vlastni";
                                    dgvOperace[col_Typ.Name, rowIndex4].Value = "Vlastní";
                                    dgvOperace[col_Rozmer.Name, rowIndex4].Value = r;
                                    // The nominal value goes into RozmerBT, which VypoctiCas
                                    // prefers for custom rows. Signed copies of the value become
                                    // the lower and upper deviations, so "25±0,1" stores "-0,1"
                                    // and "+0,1" and leads to the symmetric "±" result when they
                                    // parse.
                                    dgvOperace[col_RozmerBT.Name, rowIndex4].Value = cisla[0];
                                    dgvOperace[col_DT.Index, rowIndex4].Value = "-" + cisla[1];
                                    dgvOperace[col_HT.Index, rowIndex4].Value = "+" + cisla[1];
                                    VypoctiCas(rowIndex4);
                                }
                                else { //Další řádky
                                    // Indikujeme, že přidání nového řádku nemá spouštět handler. (Kvůli änimaci indikátoru při načítaní protokolu)
                                    bDontRunHandler = true;
                                    // Vložím nový záznam.
                                    dgvOperace.Rows.Add();
                                    // Indikujeme, že přidání nového řádku by mělo spouštět handler.
                                    bDontRunHandler = false;
                                    // Fallback rows are not passed to VypoctiCas, so no limits are
                                    // computed for them.
                                    int rowIndex5 = dgvOperace.Rows.Count - 1;
                                    if (sCislem) { dgvOperace[col_PorCislo.Name, rowIndex5].Value = dkolon[0]; }
                                    // Unlike the other branches, the original column text is
                                    // stored here and not the normalised r.
                                    dgvOperace[col_Rozmer.Name, rowIndex5].Value = dkolon[sloupec];
                                    dgvOperace[col_IdOperace.Name, rowIndex5].Value = "Norma"; //Control
                                    dgvOperace[col_Typ.Name, rowIndex5].Value = "Norma text";
                                    if (r.Contains('±')) {
                                        // r contains "±", so cisla has at least two elements.
                                        // Parts after a second "±" are ignored.
                                        dgvOperace[col_RozmerBT.Name, rowIndex5].Value = cisla[0];
                                        dgvOperace[col_Tolerance.Name, rowIndex5].Value = "±" + cisla[1];
                                    }
                                    else {
                                        // Without "±" the whole text is kept as the nominal value,
                                        // the row gets an error and a remark, and it counts as a
                                        // failure.
                                        dgvOperace[col_RozmerBT.Name, rowIndex5].Value = r;
                                        dgvOperace[col_Poznamka.Name, rowIndex5].Value = string.Format("Text '{0}' pravděpodobně neobsahuje požadovaný rozměr.", r);
                                        dgvOperace.Rows[rowIndex5].ErrorText = string.Format("Text '{0}' pravděpodobně neobsahuje požadovaný rozměr.", r);
                                        countFail++;
                                    }
                                }
                            }
                        }

                    // The message appears once, after all lines are processed, and counts only the
                    // fallback rows that had no "±".
                    if (countFail > 0) {
                        MessageBox.Show("Počet nezpracovaných záznamů " + countFail + "x!" + Environment.NewLine +
                                "(Nevhodný formát záznamu, chybíc ±, nebo tabelátor (původně v Excelu))",
                                "Chyba funkce!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex) {
                // Rows added before the exception stay in the grid, and the undo step taken
                // earlier can restore the prior state.
                new tpv.ErrToLog(ex, this.Text, true, "Chyba funkce!");
            }
        }

        /// <summary>
        /// Podpůrná funkce.
        /// Přebírá virtuální metodu tpv.frmBase.tsmNapoveda_Click.
        /// </summary>
        protected override void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e) {
            // Opens help for the key "Tolerance_MPr".
            new tpv.Napoveda("Tolerance_MPr");
        }

        #endregion      -----===<<[ Virtuální metody přebírané z tpv.frmBase ]>>===-----

    }
}
