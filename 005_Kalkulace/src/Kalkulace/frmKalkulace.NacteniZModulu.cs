/*
 * Builds calculation process tabs from data saved by the production-module forms, and exports the
 * calculation to Excel. The load handler takes the rows checked in a frmLoadFiltered dialog,
 * queries the variant and element tables for them, and walks the result in Id_Variant order. A
 * change of Ident opens a new process tab through NovyPostup. A change of Id_Variant opens the
 * matching module form hidden, copies the first row of its grid into the CalculationControl of the
 * newest tab, and closes the form. The two export handlers check the module with
 * fce.HlaskaONeregModulu, let the user pick options in ExportOptionsForm and pass the grids and
 * tabs to ExporToOXML.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Threading;
using TpvControls;
using tpv;
using alderel;
using DgvFilterPopup;
using Stehovani;
using VypocetSvarovani;
using Profily;
using Paleni;
using SyroTro;
using OhybTr;

namespace Kalkulace
{
    public partial class frmKalkulace : Form
    {
        //OPS-39, načtení z modulu p.m.
        private void toolStripMenuItemNacistKalkZModulu_Click(object sender, EventArgs e)
        {
            //1. načtení id varianty kodu pm
            frmLoadFiltered f = new frmLoadFiltered();
            // ProKalkulaci is set before ShowDialog, so the dialog already has it when it opens.
            f.ProKalkulaci = true;
            f.StartPosition = FormStartPosition.CenterParent;
            // The dialog's result is not checked, so its grid is read below however the dialog was
            // closed. The same dialog object f is later passed to every module form constructor.
            f.ShowDialog();

            string sIdVarKalkul = string.Empty;

            // Pokud se vybrala položka v dataGridView1
            f.dataGridView1.EndEdit();
            for (int i = 0; i < f.dataGridView1.Rows.Count; i++)
            {
                // Only rows whose colSel cell displays exactly "1" are taken as selected.
                if (f.dataGridView1["colSel", i].FormattedValue.ToString() == "1")
                {
                    int iIdVarKalkul;
                    // Ids that do not parse as int are skipped without a message. Each parsed id
                    // is added with a trailing comma, so the string holds only digits and commas.
                    if (int.TryParse(f.dataGridView1["colValsano_VarKalkul_I", i].FormattedValue.ToString(), out iIdVarKalkul))
                    {
                        sIdVarKalkul = sIdVarKalkul + iIdVarKalkul.ToString() + ",";
                    }
                }
            }

            // The string is empty when no row was checked or no checked row had a numeric id. The
            // handler then warns and stops before touching the database.
            if (sIdVarKalkul == string.Empty)
            {
                MessageBox.Show("Musíte zvolit alespoň jeden záznam!!!",
                                "Chyba",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                return;
            }
            // Drops the last comma: ids 5 and 9 give "5,9," and then "5,9" for the IN list.
            sIdVarKalkul = sIdVarKalkul.Substring(0, sIdVarKalkul.Length - 1);

            //2. nont podle id_varkalkul v kód pm nalez id_variant v kalk by měly být totožné-ze zpozorovaných zkušeností
            AdoSQLiteSaveDb ndt = new AdoSQLiteSaveDb();
            // Joins each variant to its calculation variants and their elements, so one variant
            // yields one row per element in valsano_VarKalk_prvky. Only the listed Id_TypPrvku
            // values pass, and rows are sorted by Id_Variant alone, not by Ident.
            ndt.SetQuery = @"SELECT valsano_Varianty.Id_Variant
                                , valsano_Variant_id_Varkalkulace.Id_VarKalkul
                                , valsano_VarKalkul.Ident, valsano_VarKalkul.Nazev, valsano_VarKalkul.Id_TypPrvku
                                , valsano_VarKalk_prvky.Id_VarKalkPrv
                                FROM valsano_Varianty INNER JOIN
                                             valsano_VarKalkul ON valsano_Varianty.Id_Variant = valsano_VarKalkul.Valsano_Varianty_I INNER JOIN
                                             valsano_Variant_id_Varkalkulace ON valsano_Varianty.Id_Variant = valsano_Variant_id_Varkalkulace.Id_Variant
                                 INNER JOIN valsano_VarKalk_prvky ON valsano_VarKalkul.Id_VarKalkul = valsano_VarKalk_prvky.Id_VarKalkul
                            WHERE (valsano_Variant_id_Varkalkulace.Id_VarKalkul IN (" + sIdVarKalkul
                                                                                 + @")) 
					             And ((valsano_VarKalkul.Id_TypPrvku = 13) Or (valsano_VarKalkul.Id_TypPrvku = 14) Or (valsano_VarKalkul.Id_TypPrvku = 15) 
						            Or (valsano_VarKalkul.Id_TypPrvku = 16) Or (valsano_VarKalkul.Id_TypPrvku = 17) Or (valsano_VarKalkul.Id_TypPrvku = 18) 
						            Or (valsano_VarKalkul.Id_TypPrvku = 19) Or (valsano_VarKalkul.Id_TypPrvku = 21) Or (valsano_VarKalkul.Id_TypPrvku = 22) 
						            Or (valsano_VarKalkul.Id_TypPrvku = 23) Or (valsano_VarKalkul.Id_TypPrvku = 24) Or (valsano_VarKalkul.Id_TypPrvku = 25) 
						            Or (valsano_VarKalkul.Id_TypPrvku = 26) Or (valsano_VarKalkul.Id_TypPrvku = 27) Or (valsano_VarKalkul.Id_TypPrvku = 28) 
						            Or (valsano_VarKalkul.Id_TypPrvku = 29) Or (valsano_VarKalkul.Id_TypPrvku = 30) Or (valsano_VarKalkul.Id_TypPrvku = 31) 
						            Or (valsano_VarKalkul.Id_TypPrvku = 32) Or (valsano_VarKalkul.Id_TypPrvku = 33) Or (valsano_VarKalkul.Id_TypPrvku = 35) 
						            Or (valsano_VarKalkul.Id_TypPrvku = 36) Or (valsano_VarKalkul.Id_TypPrvku = 37) Or (valsano_VarKalkul.Id_TypPrvku = 38) 
						            Or (valsano_VarKalkul.Id_TypPrvku = 39) Or (valsano_VarKalkul.Id_TypPrvku = 40)) 
                            ORDER By valsano_Varianty.Id_Variant";
            DataTable dt = ndt.ReturnDataTable();
            
            // IdVariant starts empty, so the first row always counts as a new variant. Cis_Pol
            // starts at a marker, so the first Ident opens a tab unless its uppercased value is
            // exactly "POL-NEZNAMA".
            string IdVariant = string.Empty,
                   Cis_Pol = "POL-NEZNAMA";
            SplashScreenFormTPV frmSplash = new SplashScreenFormTPV();
            try
            {
                // The splash screen runs on its own thread. IsBackground keeps that thread from
                // holding the process open if it is still alive when the application exits.
                Thread ts = new Thread(SplashScreenTPV.ShowSplashScreen);
                ts.IsBackground = true;
                ts.Start();

                // The short sleep gives the splash thread a chance to start before the first
                // status update.
                Thread.Sleep(1);
                SplashScreenTPV.UdpateStatusText("Načítám .....");

                //3. Měním dle id_typ funkcím tlačítko pro otevření více forem nacitání dat
                Thread.Sleep(1);
                SplashScreenTPV.UdpateStatusText("Načítám .....");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The status shows the current row's Id_Variant and Id_VarKalkul, e.g.
                    // "Načítám část 7/12".
                    SplashScreenTPV.UdpateStatusText("Načítám část " + dt.Rows[i]["Id_Variant"].ToString() + "/" + dt.Rows[i]["Id_VarKalkul"].ToString());
                    //4. Vytvořit nový posup při změně "Ident"
                    if (dt.Rows[i]["Ident"].ToString().ToUpper() != Cis_Pol)
                    {
                        Cis_Pol = dt.Rows[i]["Ident"].ToString().ToUpper();
                        this.NovyPostup();
                        // The last tab page is taken as the one NovyPostup just added. Its
                        // txtNazevUziv box receives the uppercased Ident.
                        TabPage tp = this.tabControl1.TabPages[this.tabControl1.TabPages.Count - 1];
                        TextBox tbx = (tp.Controls.Find("txtNazevUziv", true).FirstOrDefault()) as TextBox;
                        // FirstOrDefault returns null if the new tab has no "txtNazevUziv"; the cast
                        // result is used without a check, so that case throws.
                        tbx.Text = Cis_Pol;
                    }

                    //5. načíst id var dle id_typ, která funkce v modulu pm alderel
                    if (dt.Rows[i]["Id_Variant"].ToString() != IdVariant)
                    {
                        //QH-10 všechny varianty pokud se na vstupu liší Id_Variant od předchozího řádku
                        IdVariant = dt.Rows[i]["Id_Variant"].ToString();
                        // int.Parse throws on an empty or non-numeric Id_TypPrvku and the whole
                        // load stops in the catch below.
                        int id_Typ = int.Parse(dt.Rows[i]["Id_TypPrvku"].ToString());
                        // Only the first row of each Id_Variant reaches this point. Later rows of
                        // the same variant, one per further element, only update the splash text,
                        // so variant 7 with three element rows loads its module form once. The
                        // last tab is looked up again here, so every variant under one Ident adds
                        // into the same tab.
                        TabPage tp = this.tabControl1.TabPages[this.tabControl1.TabPages.Count - 1];
                        // FindCalculationControl returns null when the tab holds no
                        // CalculationControl. The AddOperationRows calls below then throw, and the
                        // catch ends the load.
                        CalculationControl ctrl = FindCalculationControl(tp);
                        // This type list is the same as the one in the query's WHERE clause, and
                        // all of these types are handled by frmTrObro4.
                        if (id_Typ == 13 ||
                            id_Typ == 14 ||
                            id_Typ == 15 ||
                            id_Typ == 16 ||
                            id_Typ == 17 ||
                            id_Typ == 18 ||
                            id_Typ == 19 ||
                            id_Typ == 21 ||
                            id_Typ == 22 ||
                            id_Typ == 23 ||
                            id_Typ == 24 ||
                            id_Typ == 25 ||
                            id_Typ == 26 ||
                            id_Typ == 27 ||
                            id_Typ == 28 ||
                            id_Typ == 29 ||
                            id_Typ == 30 ||
                            id_Typ == 31 ||
                            id_Typ == 32 ||
                            id_Typ == 33 ||
                            id_Typ == 35 ||
                            id_Typ == 36 ||
                            id_Typ == 37 ||
                            id_Typ == 38 ||
                            id_Typ == 39 ||   //OPS-104, zavaření, konzoly
                            id_Typ == 40)     //OPS-104, zavaření, konzoly
                        { //typPrvku-Prava stavba, Prava pod uhlem 1D nebo 2D a uhlik+vrub, a Prava 3D (Levá zprava zdola), a Průtah, a Kombinované profily 3D 
                            // The module form is built with the selection dialog f as its
                            // argument. Opacity 0 and no taskbar button let Show run the form's
                            // loading while nothing appears on screen.
                            frmTrObro4 f1 = new frmTrObro4(f);
                            f1.Opacity = 0;          // on start always invisible
                            // Only this branch passes the element type to its form; it is parsed
                            // again from the row and equals id_Typ.
                            f1.id_Typ = int.Parse(dt.Rows[i]["Id_TypPrvku"].ToString());
                            // Id_ForLoad receives the current Id_Variant; int.Parse throws if that
                            // column is empty or not numeric.
                            f1.Id_ForLoad = int.Parse(IdVariant);
                            f1.ShowInTaskbar = false;
                            f1.Show();               // show this form in background
                            // The grid is read straight after Show, so this relies on the form
                            // having filled dataGridView1 by then. Only the first row is copied,
                            // and an empty grid adds nothing to the tab.
                            DataGridView dgv = (f1.Controls.Find("dataGridView1", true).FirstOrDefault() as DataGridView);
                            if (dgv.Rows.Count > 0) { ctrl.AddOperationRows(dgv.Rows[0], -1, false); }
                            // Closing a form opened with Show also disposes it, so each variant
                            // gets a fresh form instance.
                            f1.Close();
                        }
                        else if (id_Typ == 20)
                        { //typPrvku-Stehovaní nosníku - 1ks
                            // Type 20 runs the same hidden-form sequence with frmStehovani4. From
                            // here on the branches differ only in the form class, and none of them
                            // sets id_Typ.
                            frmStehovani4 f1 = new frmStehovani4(f);
                            f1.Opacity = 0;          // on start always invisible
                            f1.Id_ForLoad = int.Parse(IdVariant);
                            f1.ShowInTaskbar = false;
                            f1.Show();               // show this form in background
                            DataGridView dgv = (f1.Controls.Find("dataGridView1", true).FirstOrDefault() as DataGridView);
                            if (dgv.Rows.Count > 0) { ctrl.AddOperationRows(dgv.Rows[0], -1, false); }
                            f1.Close();
                        }
                        else if (id_Typ == 12)
                        { //typPrvku-Svařování
                            // Type 12 uses frmVypocetSvarovani4 in the same way: hidden show, copy
                            // of the first grid row, close.
                            frmVypocetSvarovani4 f1 = new frmVypocetSvarovani4(f);
                            f1.Opacity = 0;          // on start always invisible
                            f1.Id_ForLoad = int.Parse(IdVariant);
                            f1.ShowInTaskbar = false;
                            f1.Show();               // show this form in background
                            DataGridView dgv = (f1.Controls.Find("dataGridView1", true).FirstOrDefault() as DataGridView);
                            if (dgv.Rows.Count > 0) { ctrl.AddOperationRows(dgv.Rows[0], -1, false); }
                            f1.Close();
                        }
                        else if (id_Typ == 34)
                        { //typPrvku-Plechy barvit
                            // Type 34 uses frmPlechy4, and again only row 0 of its dataGridView1
                            // is added to the tab's control.
                            frmPlechy4 f1 = new frmPlechy4(f);
                            f1.Opacity = 0;          // on start always invisible
                            f1.Id_ForLoad = int.Parse(IdVariant);
                            f1.ShowInTaskbar = false;
                            f1.Show();               // show this form in background
                            DataGridView dgv = (f1.Controls.Find("dataGridView1", true).FirstOrDefault() as DataGridView);
                            if (dgv.Rows.Count > 0) { ctrl.AddOperationRows(dgv.Rows[0], -1, false); }
                            f1.Close();
                        }
                        else if (id_Typ == 41)
                        { //typPrvku-KrabApprofil
                            frmProfily4 f1 = new frmProfily4(f);
                            f1.Opacity = 0;          // on start always invisible
                            f1.Id_ForLoad = int.Parse(IdVariant);
                            f1.ShowInTaskbar = false;
                            f1.Show();               // show this form in background
                            DataGridView dgv = (f1.Controls.Find("dataGridView1", true).FirstOrDefault() as DataGridView);
                            if (dgv.Rows.Count > 0) { ctrl.AddOperationRows(dgv.Rows[0], -1, false); }
                            f1.Close();
                        }
                        else if (id_Typ == 42)
                        { //typPrvku-Řezání_profilu
                            frmRezani4 f1 = new frmRezani4(f);
                            f1.Opacity = 0;          // on start always invisible
                            f1.Id_ForLoad = int.Parse(IdVariant);
                            f1.ShowInTaskbar = false;
                            f1.Show();               // show this form in background
                            DataGridView dgv = (f1.Controls.Find("dataGridView1", true).FirstOrDefault() as DataGridView);
                            if (dgv.Rows.Count > 0) { ctrl.AddOperationRows(dgv.Rows[0], -1, false); }
                            f1.Close();
                        }
                        else if (id_Typ == 43)
                        { //typPrvku-Plazmový_řez
                            frmPaleniE4 f1 = new frmPaleniE4(f);
                            f1.Opacity = 0;          // on start always invisible
                            f1.Id_ForLoad = int.Parse(IdVariant);
                            f1.ShowInTaskbar = false;
                            f1.Show();               // show this form in background
                            DataGridView dgv = (f1.Controls.Find("dataGridView1", true).FirstOrDefault() as DataGridView);
                            if (dgv.Rows.Count > 0) { ctrl.AddOperationRows(dgv.Rows[0], -1, false); }
                            f1.Close();
                        }
                        else if (id_Typ == 44)
                        { //typPrvku-Ohraňování_plechů
                            frmSyroTro f1 = new frmSyroTro(f);
                            f1.Opacity = 0;          // on start always invisible
                            f1.Id_ForLoad = int.Parse(IdVariant);
                            f1.ShowInTaskbar = false;
                            f1.Show();               // show this form in background
                            DataGridView dgv = (f1.Controls.Find("dataGridView1", true).FirstOrDefault() as DataGridView);
                            if (dgv.Rows.Count > 0) { ctrl.AddOperationRows(dgv.Rows[0], -1, false); }
                            f1.Close();
                        }
                        else if (id_Typ == 45)
                        { //typPrvku-Ohýbání_trubek
                            frmOhybTrubek f1 = new frmOhybTrubek(f);
                            f1.Opacity = 0;          // on start always invisible
                            f1.Id_ForLoad = int.Parse(IdVariant);
                            f1.ShowInTaskbar = false;
                            f1.Show();               // show this form in background
                            DataGridView dgv = (f1.Controls.Find("dataGridView1", true).FirstOrDefault() as DataGridView);
                            if (dgv.Rows.Count > 0) { ctrl.AddOperationRows(dgv.Rows[0], -1, false); }
                            f1.Close();
                        }
                        else if (id_Typ == 46)
                        { //typPrvku-Svarovani
                            frmSvarovani4 f1 = new frmSvarovani4(f);
                            f1.Opacity = 0;          // on start always invisible
                            f1.Id_ForLoad = int.Parse(IdVariant);
                            f1.ShowInTaskbar = false;
                            f1.Show();               // show this form in background
                            DataGridView dgv = (f1.Controls.Find("dataGridView1", true).FirstOrDefault() as DataGridView);
                            if (dgv.Rows.Count > 0) { ctrl.AddOperationRows(dgv.Rows[0], -1, false); }
                            f1.Close();
                        }
                        else if (id_Typ == 47)
                        { //typPrvku-Výsekávání
                            frmVysekavac f1 = new frmVysekavac(f);
                            f1.Opacity = 0;          // on start always invisible
                            f1.Id_ForLoad = int.Parse(IdVariant);
                            f1.ShowInTaskbar = false;
                            f1.Show();               // show this form in background
                            DataGridView dgv = (f1.Controls.Find("dataGridView1", true).FirstOrDefault() as DataGridView);
                            if (dgv.Rows.Count > 0) { ctrl.AddOperationRows(dgv.Rows[0], -1, false); }
                            f1.Close();
                        }
                        else if (id_Typ == 48)
                        {
                            frmOhybacky2 f1 = new frmOhybacky2(f);
                            f1.Opacity = 0;          // on start always invisible
                            f1.Id_ForLoad = int.Parse(IdVariant);
                            f1.ShowInTaskbar = false;
                            f1.Show();               // show this form in background
                            DataGridView dgv = (f1.Controls.Find("dataGridView1", true).FirstOrDefault() as DataGridView);
                            if (dgv.Rows.Count > 0) { ctrl.AddOperationRows(dgv.Rows[0], -1, false); }
                            f1.Close();
                        }
                        else if (id_Typ == 49)
                        {
                            frmPaneloveOhybani f1 = new frmPaneloveOhybani(f);
                            f1.Opacity = 0;          // on start always invisible
                            f1.Id_ForLoad = int.Parse(IdVariant);
                            f1.ShowInTaskbar = false;
                            f1.Show();               // show this form in background
                            DataGridView dgv = (f1.Controls.Find("dataGridView1", true).FirstOrDefault() as DataGridView);
                            if (dgv.Rows.Count > 0) { ctrl.AddOperationRows(dgv.Rows[0], -1, false); }
                            f1.Close();
                        }
                        else if (id_Typ == 50)
                        {
                            frmKlempDily f1 = new frmKlempDily(f);
                            f1.Opacity = 0;          // on start always invisible
                            f1.Id_ForLoad = int.Parse(IdVariant);
                            f1.ShowInTaskbar = false;
                            f1.Show();               // show this form in background
                            DataGridView dgv = (f1.Controls.Find("dataGridView1", true).FirstOrDefault() as DataGridView);
                            if (dgv.Rows.Count > 0) { ctrl.AddOperationRows(dgv.Rows[0], -1, false); }
                            f1.Close();
                        }
                    }
                    // After each row both trackers hold that row's Id_Variant and uppercased
                    // Ident, and the next row is compared against them.
                    IdVariant = dt.Rows[i]["Id_Variant"].ToString();
                    Cis_Pol = dt.Rows[i]["Ident"].ToString().ToUpper();
                }

                // The splash screen is closed here on success and in the catch on error, so
                // neither path leaves it open.
                SplashScreenTPV.CloseSplashScreen();
            }
            catch (Exception ex)
            {
                SplashScreenTPV.CloseSplashScreen();
                // Any exception in the loop, whether from parsing, a missing control or a module
                // form, ends the whole load. Tabs and rows added before it stay in place, and the
                // error is handed to ErrToLog, which is constructed only for its effect.
                ErrToLog log = new ErrToLog(ex, this.Name, true/*bJinyPopis*/, "Chyba");
            }
        }

        /// <summary>
        /// Searches depth first: each child is tested itself before its own children, and the first
        /// match in Controls order wins. A tab holding a Panel that holds a CalculationControl
        /// returns it after one level of recursion; a subtree without one gives null.
        /// </summary>
        private static CalculationControl FindCalculationControl(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                CalculationControl found = child as CalculationControl;
                if (found != null) return found;
                found = FindCalculationControl(child);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// Export do Excelu, dialog pro kalkulaci
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemExportDoXlsx_Click(object sender, EventArgs e)
        {
            // When fce.HlaskaONeregModulu returns false for sModul, the export stops before any
            // dialog opens.
            if (!fce.HlaskaONeregModulu(sModul)) return;
            // When dgvCelkem2 shows exactly one visible column, the user is asked whether to
            // recalculate with VypocetKalk2 first. Answering No still goes on to the export with
            // the grid as it is.
            int iVisColCount = this.dgvCelkem2.Columns.GetColumnCount(DataGridViewElementStates.Visible);
            DialogResult Vysledek = new DialogResult();
            if (iVisColCount == 1)
            {
                Vysledek = System.Windows.Forms.MessageBox.Show("Chcete přepočítat hodnoty?",
                                                                "Chyba",
                                                                MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Question);
                if (Vysledek == DialogResult.Yes)
                {
                    VypocetKalk2();
                }
            }

            // The options dialog is given the tab control. Only a Yes result starts the export;
            // any other result leaves without writing a file.
            ExportOptionsForm f = new ExportOptionsForm(this.tabControl1);
            f.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = f.ShowDialog();

            if (result == DialogResult.Yes)
            {
                ExporToOXML eto = new ExporToOXML();
                eto.Nazev = "Kalkulace";
                eto.PrvniSloupecPovolitVypocet = true;
                // The export uses the options grid from the dialog, all process tabs, the totals
                // grid and the currency text shown in cboMena.
                eto.ExportDoExceluKalkulaci(f.dataGridView1, this.tabControl1, this.dgvCelkem2, this.cboMena.Text);
            }
        }

        private void toolStripMenuItemExportKalkPostup_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul)) return;
            ExportOptionsForm f = new ExportOptionsForm(this.tabControl1);
            f.StartPosition = FormStartPosition.CenterParent;
            // bKPosup is set before ShowDialog, so the dialog has it from the moment it opens.
            // This export has no recalculation prompt.
            f.bKPosup = true;
            DialogResult result = f.ShowDialog();
            if (result == DialogResult.Yes)
            {
                ExporToOXML eto = new ExporToOXML();
                // Unlike the calculation export, this one passes the order number from txtCisZak
                // and passes neither the totals grid nor the currency.
                eto.Cis_Zak = this.txtCisZak.Text;
                eto.Nazev = "KalkPostupy";
                eto.PrvniSloupecPovolitVypocet = true;
                eto.ExportDoExceluKalkulacniPostup(f.dataGridView1, this.tabControl1);
            }
        }
    }
}
