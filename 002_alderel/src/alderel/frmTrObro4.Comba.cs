/*
 * Fills the machinability, weight and machine combo boxes from SQLite and recalculates the
 * operation times in the dgvOperace grid when any of them changes. NactiComba binds the three
 * lists and then restores the machinability and machine ids that were selected before. Changing
 * the machine runs NactiKoeficienty, which copies that machine's row into the shared object k. The
 * handlers for the other controls read k to recompute rows through VypoctiCas and totals through
 * SumaCasu. The bDontRunHandler flag stops the handlers from recalculating while values are set
 * from code.
 */
namespace alderel
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using tpv;
    using TpvControls;
    using Obrobitelnost;
    using System.Xml.XPath;

    public partial class frmTrObro4 : frmBaseTABD
    {
        /// <summary>
        /// Saves the current machinability and machine ids before rebinding, because a new
        /// DataSource replaces the selection; -1 means there was nothing to restore.
        /// </summary>
        private void NactiComba()
        {
            AdoSQLite ado = new AdoSQLite();
            int idobro = -1;
            int idstroj = -1;

            // Before the first binding SelectedValue is null, so the id stays -1 and no earlier
            // choice is restored at the end.
            if (cboObrobitelnost.SelectedValue != null)
            {
                idobro = int.Parse(cboObrobitelnost.SelectedValue.ToString());
            }
            if (cboStroj.SelectedValue != null)
            {
                idstroj = int.Parse(cboStroj.SelectedValue.ToString());
            }

            // These module types list their own rows and the shared module 11 rows, and they start
            // on ido 3. Other types list only their own rows and leave the first selection to
            // fce.SetComboObrobId.
            if (ModuleType == 13 || ModuleType == 40 || ModuleType == 39)
            {
                // The union lists this module's own machinability rows (rnd 1) ahead of the shared
                // module 11 rows (rnd 2), each group sorted by its text (kod first). The three statements fill
                // Tables[0], [1] and [2] in that order.
                ado.SetQuery = @"select 1 as rnd, ido,kod || ' ' || popis as Obrobitelnost from obrobitelnost where id_modul=@id_modul 
                          union 
                          select 2 as rnd, ido,kod || ' ' || popis as Obrobitelnost from obrobitelnost where id_modul=11
                          order by rnd,Obrobitelnost;
                          select ido,mrp,axbdkod || ' ' || nazev as Hmotnost from hmotnost_dle_axbd hm
                          left join axbdmaterialbezpo_ ab on hm.axbdgrode=ab.axbdkod
                          order by kod;
                          select id_stroje,nazev as Stroj,Kc from stroje where id_typ_stroje = @id_typ and platnost=1  order by poradi;";
                // Both parameters get k.id_Typ, so the module id and the machine type id are the
                // same number here.
                ado.AddParameter("@id_modul", k.id_Typ);
                ado.AddParameter("@id_typ", k.id_Typ);
                DataSet ds = ado.ReturnDataSet();
                DataTable dt = ds.Tables[0];

                cboObrobitelnost.DataSource = dt;
                cboObrobitelnost.DisplayMember = "Obrobitelnost";
                cboObrobitelnost.ValueMember = "ido";
                // The restore at the end of the method replaces this default whenever an earlier
                // machinability was selected.
                cboObrobitelnost.SelectedValue = 3;

                DataTable dt3 = ds.Tables[1];
                cboHmotnost.DataSource = dt3;
                // No ValueMember is set, so a weight row is picked only by its index, and the
                // first row is chosen.
                cboHmotnost.DisplayMember = "Hmotnost";

                if (cboHmotnost.Items.Count > 0)
                {
                    cboHmotnost.SelectedIndex = 0;
                }

                DataTable dt2 = ds.Tables[2];


                // The members are set before DataSource, so the list binds with them already in
                // place.
                cboStroj.DisplayMember = "Stroj";
                cboStroj.ValueMember = "id_stroje";
                cboStroj.DataSource = dt2;
                // An empty machine table leaves no selection, and this branch logs nothing, unlike
                // the other branch.
                if (cboStroj.Items.Count > 0)
                {
                    cboStroj.SelectedIndex = 0;
                }
            }
            else
            {
                ado.SetQuery = "SELECT ido,kod || \' \' || popis as Obrobitelnost FROM obrobitelnost WHERE id_MODUL=@id_modul order by kod;"
                                + "SELECT ido,mrp,axbdkod || ' ' || nazev as Hmotnost FROM hmotnost_dle_axbd hm LEFT JOIN axbdmaterialbezpo_ ab on hm.axbdgrode=ab.axbdkod  order by kod; "
                                + "SELECT id_stroje,nazev as Stroj,Kc FROM stroje WHERE id_typ_stroje = @id_typ and platnost=1 order by poradi;";
                ado.AddParameter("@id_modul", k.id_Typ);
                ado.AddParameter("@id_typ", k.id_Typ);
                DataSet ds = ado.ReturnDataSet();

                DataTable dt = ds.Tables[0];

                cboObrobitelnost.DataSource = dt;
                cboObrobitelnost.DisplayMember = "Obrobitelnost";
                cboObrobitelnost.ValueMember = "ido";

                // Only the machinability list has its starting selection set by the helper; the
                // weight and machine lists start on their first row.
                fce.SetComboObrobId(cboObrobitelnost);

                DataTable dt1 = ds.Tables[1];
                cboHmotnost.DataSource = dt1;
                cboHmotnost.DisplayMember = "Hmotnost";
                if (cboHmotnost.Items.Count > 0)
                {
                    cboHmotnost.SelectedIndex = 0;
                }
                else
                {
                    // An empty weight table leaves no selection and writes a log entry that names
                    // k.sModul.
                    new ErrToLog(new Exception("ve funkci:NactiComba ADO.DataTable Hmotnost," + k.sModul + " neobsahuje ádný záznam"), false);
                }

                DataTable dt2 = ds.Tables[2];


                cboStroj.DisplayMember = "Stroj";
                cboStroj.ValueMember = "id_stroje";
                cboStroj.DataSource = dt2;
                if (cboStroj.Items.Count > 0)
                {
                    cboStroj.SelectedIndex = 0;
                }
                else
                {
                    // An empty machine table is logged the same way, and NactiKoeficienty later
                    // needs a selected machine.
                    new ErrToLog(new Exception("ve funkci:NactiComba ADO.DataTable Stroj," + k.sModul + " neobsahuje ádný záznam"), false);
                }
            }

            // The stored ids are written back after both branches have rebound the lists, so a
            // rebuild keeps the user's choices.
            if (idobro != -1)
            {
                cboObrobitelnost.SelectedValue = idobro;
            }
            if (idstroj != -1)
            {
                cboStroj.SelectedValue = idstroj;
            }
        }

        /// <summary>
        /// A weight change only affects rows calculated from the weight, so just those rows are
        /// recalculated.
        /// </summary>
        private void cboHmotnost_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;

            prepocetCasuUpnuti();
        }

        /// <summary>
        /// Recalculates only the rows whose operation cell shows "Ostat." and then refreshes the
        /// totals. It is the counterpart of prepocetObrabeni, which recalculates every other row.
        /// </summary>
        private void prepocetCasuUpnuti()
        {
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {

                if (dgvOperace[col_IdOperace.Index, i].FormattedValue.ToString() == "Ostat.")
                {
                    VypoctiCas(i);
                }
            }

            SumaCasu();
        }

        /// <summary>
        /// Applies the chosen machinability to the regular (non-"Ostat.") grid rows, asks first
        /// when only some of them are selected, and then recalculates those rows and the totals.
        /// </summary>
        private void cboObrobitelnost_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;

            ComboBox cbo;
            // If the demo limit check fails, the warning is written into the combo text while
            // bDontRunHandler is set, so this text change does not run the handler again. The grid
            // is left as it is.
            if (fce.HlaskaONeregModuluPrekrPocet(k.sModul) == false)
            {
                bDontRunHandler = true;
                cbo = (ComboBox)sender;
                cbo.Text = "Překročen počet úkolů v demo modulu";
                bDontRunHandler = false;
                return;
            }


            string skod = string.Empty;


            int curId;
            int iSelectCount = 0;
            int iRows = 0;

            // Counts the regular rows and how many of them are selected. For example, with 5 rows
            // of which one is "Ostat." and 2 of the other 4 are selected, iRows is 4 and
            // iSelectCount is 2, so the dialog is shown.
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                skod = dgvOperace[col_IdOperace.Index, i].FormattedValue.ToString();
                if (fce.IsInteger(skod))
                    curId = int.Parse(skod);

                if (skod != "Ostat.")
                {
                    iRows++;

                    if (dgvOperace.Rows[i].Selected)
                    {
                        iSelectCount++;
                    }
                }
            }

            // A grid with no regular rows returns before any recalculation.
            if (iRows == 0)
                return;

            // When every regular row is selected, the value is applied to all of them without
            // asking.
            if (iSelectCount == iRows)
            {
                for (int i = 0; i < dgvOperace.Rows.Count; i++)
                {
                    skod = dgvOperace[col_IdOperace.Index, i].FormattedValue.ToString();
                    if (fce.IsInteger(skod))
                        curId = int.Parse(skod);

                    if (skod != "Ostat.")
                    {
                        if (dgvOperace.Rows[i].Selected)
                        {
                            // The id and the display text are both stored, so the grid shows the
                            // name while the id is kept for the calculation.
                            dgvOperace[col_IdObro.Index, i].Value = cboObrobitelnost.SelectedValue;
                            dgvOperace[col_Obrobitelnost.Index, i].Value = cboObrobitelnost.Text;
                        }
                    }
                }
            }
            else if (iSelectCount >= 0)
            {
                // Runs when only some regular rows, or none, are selected. Cancel stops without
                // recalculating, Yes writes only the selected regular rows, Retry writes all
                // regular rows, and any other result writes nothing but still recalculates.
                frmPotvrzeniNastaveniRadku form = new frmPotvrzeniNastaveniRadku(this.Text, "ve zvolené obrobitelnosti", iSelectCount);
                form.StartPosition = FormStartPosition.CenterParent;
                DialogResult res = form.ShowDialog();
                if (res == DialogResult.Cancel)
                {
                    return;
                }

                for (int i = 0; i < dgvOperace.Rows.Count; i++)
                {
                    skod = dgvOperace[col_IdOperace.Index, i].FormattedValue.ToString();
                    if (fce.IsInteger(skod))
                        curId = int.Parse(skod);

                    if (skod != "Ostat.")
                    {
                        if (res == DialogResult.Yes)
                        {
                            if (dgvOperace.Rows[i].Selected)
                            {

                                dgvOperace[col_IdObro.Index, i].Value = cboObrobitelnost.SelectedValue;

                                dgvOperace[col_Obrobitelnost.Index, i].Value = cboObrobitelnost.Text;
                            }
                        }
                        else if (res == DialogResult.Retry)
                        {
                            dgvOperace[col_IdObro.Index, i].Value = cboObrobitelnost.SelectedValue;

                            dgvOperace[col_Obrobitelnost.Index, i].Value = cboObrobitelnost.Text;

                        }
                    }
                }

            }
            // Runs after each path that does not return early, so the totals match the updated
            // rows.
            prepocetObrabeni();
            SumaCasu();
        }

        /// <summary>
        /// Recalculates every row that is not "Ostat."; it finds the operation column by Name,
        /// which points to the same cell as the Index used elsewhere.
        /// </summary>
        private void prepocetObrabeni()
        {
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                string skod = dgvOperace[col_IdOperace.Name, i].FormattedValue.ToString();

                if (skod != "Ostat.")
                {
                    VypoctiCas(i);
                }
            }
        }

        /// <summary>
        /// When bDontRunHandler is set, only the programming controls are refreshed from the k.typ
        /// that is already loaded. Otherwise the new machine's coefficients are loaded and every
        /// row and the totals are recalculated, and any exception is logged with the form title.
        /// </summary>
        private void cboStroj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
            {
                ShowHideProgramovani();
                return;
            }

            try
            {

                NactiKoeficienty();

                ShowHideProgramovani();

                for (int i = 0; i < dgvOperace.Rows.Count; i++)
                {
                    VypoctiCas(i);
                }

                SumaCasu();
            }
            catch (Exception ex)
            {

                new ErrToLog(ex, this.Text, true);
            }


        }

        /// <summary>
        /// Shows the programming choice and its label only for machines of type "CNC".
        /// </summary>
        private void ShowHideProgramovani()
        {
            if (k.typ == "CNC")
            {
                cboProgramovani.Visible = true;
                lblProgramovani.Visible = true;
            }
            else
            {
                lblProgramovani.Visible = false;
                cboProgramovani.Visible = false;
            }
        }

        /// <summary>
        /// Recomputes the set-up and batch cost labels from the chosen programming level, the
        /// machine rate k.Kc and the TBC cells of the rows taken into the calculation.
        /// </summary>
        private void cboProgramovani_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;

            // k.TB is used for non-CNC machines and for index 0; on CNC machines indices 1 to 4
            // pick TB2 to TB5.
            double tb = k.TB;

            double soucetTbStrNasAT = 0;
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                // Rows left out of the calculation are left out of the set-up sum, and non-numeric
                // TBC cells are skipped.
                if (Zahrnout(dgvOperace.Rows[i]))
                {
                    var value = dgvOperace.Rows[i].Cells[col_TBC.Index].FormattedValue.ToString();
                    if (fce.IsDouble(value))
                        soucetTbStrNasAT += double.Parse(value);
                }
            }

            if (k.typ == "CNC")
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


            // With tb 2, Kc 500 and a TBC sum of 300, set-up is 1300 Kč. With TAC 50 and a batch
            // of 10, the batch cost is 50*10+1300 = 1800 and the cost per piece is 50+1300/10 =
            // 180. sFormat sets the number format.
            lblVysledekTBC.Text = String.Format("{0:" + sFormat + "} Kč", ((tb * k.Kc) + soucetTbStrNasAT));
            lblVysledekTD.Text = String.Format("{0:" + sFormat + "} Kč", (TAC * double.Parse(numPocKusuVDavce.Value.ToString()) + ((tb * k.Kc) + soucetTbStrNasAT)));
            lblVysledekTD_kus.Text = String.Format("{0:" + sFormat + "} Kč", (TAC + (((tb * k.Kc)) + soucetTbStrNasAT) / double.Parse(numPocKusuVDavce.Value.ToString())));

            // The price is refreshed from the new labels, and bZmena marks the form as changed.
            VypoctiCenu();
            bZmena = true;
        }

        /// <summary>
        /// Maps k.id_Typ to the module id for the profile picker: 1 or 2 gives 1, 13, 40 or 39
        /// gives 3, and any other type gives 2. On OK the returned id is selected, which runs the
        /// machinability handler if the selection changes.
        /// </summary>
        private void btnVyberObrobProfily_Click(object sender, EventArgs e)
        {
            int id_modul = 2;

            if (k.id_Typ == 1 || k.id_Typ == 2)
            {
                id_modul = 1;
            }
            else if (k.id_Typ == 13 || k.id_Typ == 40 || k.id_Typ == 39)
            {
                id_modul = 3;
            }

            frmObrobitelnost form = new frmObrobitelnost(id_modul, true);
            form.StartPosition = FormStartPosition.CenterParent;
            var result = form.ShowDialog();
            if (result == DialogResult.OK)
            {
                cboObrobitelnost.SelectedValue = form.NactiId();
            }
        }

        /// <summary>
        /// The crane option, like the weight, only affects the "Ostat." rows, so only those rows
        /// are recalculated.
        /// </summary>
        private void chkJerab_CheckedChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;

            prepocetCasuUpnuti();
        }

        /// <summary>
        /// Reads the stroje row for the selected machine and copies its coefficients into k, which
        /// the time and price calculations read. It then sets the machine tooltip and calls
        /// NactiSazbu.
        /// </summary>
        protected override void NactiKoeficienty()
        {
            AdoSQLite ado = new AdoSQLite();
            // A machine must be selected, because SelectedValue is parsed directly and a null
            // value would throw here.
            int id_stroj = int.Parse(cboStroj.SelectedValue.ToString());

            ado.SetQuery = "SELECT id_Dv, typ, TB, TB2, TB3, TB4, TB5, Kc, Kv, Tj, tMo, tNa, tPre, tA101, Ofuk,Rysovani,ZavityRR,ZavityVnitrniRR,VyhrRR,VyhrPosuv,"
            + "VystrRR,VystrPosuv,UpichRR,UpichPosuv,Ks,NeprZavit,VroubkRR,VroubkPosuv,tA101VrtaniDleTab,tA101RezZavDleTab,tA101TrObroDleTab,"
            + "kCetn,tA101Vrtani,tA101Vyhrub,tA101Vystruz,tA101ZavityVnejsi,tA101ZavityVnitrni, Kprepnuti, VykonM, ZatizeniMotoru,vzorecVrttA11,vzorecVyhrubtA11,vzorecVystruztA11,vzorecRezZavtA11,VzorecVrtPosuv,MaxOtacky,NastrojTB,KoefUpTB, Poznamka,PoznamkaA11,Zdroj, FMax  FROM stroje WHERE id_stroje = @id_stroje";
            ado.AddParameter("@id_stroje", id_stroj);
            // Only the first row of the result is read, so the id is expected to match exactly one
            // machine.
            DataTable dt = ado.ReturnDataTable();

            k.id_Dv = int.Parse(dt.Rows[0]["id_Dv"].ToString());
            // k.typ controls the programming controls here in the same way as in
            // ShowHideProgramovani, so they match the newly loaded machine.
            k.typ = dt.Rows[0]["typ"].ToString();
            //je CNC
            if (k.typ == "CNC")
            {
                cboProgramovani.Visible = true;
                lblProgramovani.Visible = true;
            }
            else
            {
                lblProgramovani.Visible = false;
                cboProgramovani.Visible = false;
            }

            // Each numeric column is turned to text and parsed with double.Parse, so a NULL value,
            // which becomes an empty string, throws a FormatException.
            k.TB = double.Parse(dt.Rows[0]["TB"].ToString());
            k.TB2 = double.Parse(dt.Rows[0]["TB2"].ToString());
            k.TB3 = double.Parse(dt.Rows[0]["TB3"].ToString());
            k.TB4 = double.Parse(dt.Rows[0]["TB4"].ToString());
            k.TB5 = double.Parse(dt.Rows[0]["TB5"].ToString());
            k.Kc = double.Parse(dt.Rows[0]["Kc"].ToString());
            k.Kv = double.Parse(dt.Rows[0]["Kv"].ToString());
            k.Tj = double.Parse(dt.Rows[0]["Tj"].ToString());
            k.tMo = double.Parse(dt.Rows[0]["tMo"].ToString());
            k.tNa = double.Parse(dt.Rows[0]["tNa"].ToString());
            k.tPre = double.Parse(dt.Rows[0]["tPre"].ToString());
            k.tA101 = double.Parse(dt.Rows[0]["tA101"].ToString());
            k.Ofuk = double.Parse(dt.Rows[0]["Ofuk"].ToString());


            k.Rysovani = double.Parse(dt.Rows[0]["Rysovani"].ToString());
            k.ZavityRR = double.Parse(dt.Rows[0]["ZavityRR"].ToString());
            k.ZavityVnitrniRR = double.Parse(dt.Rows[0]["ZavityVnitrniRR"].ToString());
            k.VyhrRR = double.Parse(dt.Rows[0]["VyhrRR"].ToString());
            k.VyhrPosuv = double.Parse(dt.Rows[0]["VyhrPosuv"].ToString());
            k.VystrRR = double.Parse(dt.Rows[0]["VystrRR"].ToString());
            k.VystrPosuv = double.Parse(dt.Rows[0]["VystrPosuv"].ToString());
            k.UpichRR = double.Parse(dt.Rows[0]["UpichRR"].ToString());
            k.UpichPosuv = double.Parse(dt.Rows[0]["UpichPosuv"].ToString());
            k.Ks = double.Parse(dt.Rows[0]["Ks"].ToString());
            k.NeprZavit = double.Parse(dt.Rows[0]["NeprZavit"].ToString());
            k.VroubkRR = double.Parse(dt.Rows[0]["VroubkRR"].ToString());
            k.VroubkPosuv = double.Parse(dt.Rows[0]["VroubkPosuv"].ToString());
            // bool.Parse accepts only "True" or "False" text, ignoring case, so these columns must
            // turn into one of those strings.
            k.tA101VrtaniDleTab = bool.Parse(dt.Rows[0]["tA101VrtaniDleTab"].ToString());
            k.tA101RezZavDleTab = bool.Parse(dt.Rows[0]["tA101RezZavDleTab"].ToString());
            k.tA101TrObroDleTab = bool.Parse(dt.Rows[0]["tA101TrObroDleTab"].ToString());


            k.kCetn = double.Parse(dt.Rows[0]["kCetn"].ToString());
            k.tA101Vrtani = double.Parse(dt.Rows[0]["tA101Vrtani"].ToString());
            k.tA101Vyhrub = double.Parse(dt.Rows[0]["tA101Vyhrub"].ToString());
            k.tA101Vystruz = double.Parse(dt.Rows[0]["tA101Vystruz"].ToString());
            k.tA101ZavityVnejsi = double.Parse(dt.Rows[0]["tA101ZavityVnejsi"].ToString());
            k.tA101ZavityVnitrni = double.Parse(dt.Rows[0]["tA101ZavityVnitrni"].ToString());
            k.Kprepnuti = double.Parse(dt.Rows[0]["Kprepnuti"].ToString());
            k.VykonM = double.Parse(dt.Rows[0]["VykonM"].ToString());
            k.ZatizeniMotoru = double.Parse(dt.Rows[0]["ZatizeniMotoru"].ToString());
            // The formula columns are stored as raw text in k, and nothing in this method parses
            // them.
            k.vzorecVrttA11 = dt.Rows[0]["vzorecVrttA11"].ToString();
            k.vzorecVyhrubtA11 = dt.Rows[0]["vzorecVyhrubtA11"].ToString();
            k.vzorecVystruztA11 = dt.Rows[0]["vzorecVystruztA11"].ToString();
            k.vzorecRezZavtA11 = dt.Rows[0]["vzorecRezZavtA11"].ToString();
            k.VzorecVrtPosuv = dt.Rows[0]["VzorecVrtPosuv"].ToString();
            k.MaxOtacky = double.Parse(dt.Rows[0]["MaxOtacky"].ToString());
            k.NastrojTB = double.Parse(dt.Rows[0]["NastrojTB"].ToString());
            k.KoefUpTB = double.Parse(dt.Rows[0]["KoefUpTB"].ToString());

            k.Poznamka = dt.Rows[0]["Poznamka"].ToString();

            // The machine's note is shown as the tooltip of the machine combo.
            toolTip1.SetToolTip(cboStroj, k.Poznamka);

            // NactiSazbu runs last, after every field of k has been filled for the new machine.
            NactiSazbu();
        }
    }
}
