/*
 * Fills the form's combo boxes from a series of SQLite queries, most filtered by id_Typ, plus a
 * few fixed value lists, and then prepares which operation tab is shown. Each query uses its own
 * AdoSQLite instance and DataTable, and one table is often bound to several combos at once. After
 * all binding, bLoad is cleared, cutter diameters are loaded, and either existing data from row is
 * shown or a starting tab is chosen from sOp. Tab pages that do not apply to the current id_Typ
 * are then removed, images are loaded, and the tab control and form are sized.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using tpv;
using System.Drawing.Imaging;

namespace alderel
{
    public partial class frmZadaniTrObr : Form
    {
        private void frmZadaniTrObr_Load(object sender, EventArgs e)
        {
            // Copies the caption of whichever tab is selected when loading starts, before any tab
            // is selected or removed below.
            lblPopis.Text = tabOperace.TabPages[tabOperace.SelectedIndex].Text;

            // A new AdoSQLite is created before every query in this method, each with its own
            // SetQuery and parameters.
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = SQL.ms_sql[402];
            ado.AddParameter("@id_Typ", id_Typ);
            DataTable dt = ado.ReturnDataTable();
            // On an empty result the four combos stay unbound and fce.SetComboNuz is not called
            // for them.
            if(dt.Rows.Count > 0)
            {
                // One DataTable object feeds all four combos, so query 402 runs only once for
                // them.
                cboPsNuz.DataSource = dt;
                cboPsNuz.DisplayMember = "NAZEV";
                cboPsNuz.ValueMember = "ID";
                fce.SetComboNuz(cboPsNuz);
            
                cboScNuz.DataSource = dt;
                cboScNuz.DisplayMember = "NAZEV";
                cboScNuz.ValueMember = "ID";
                fce.SetComboNuz(cboScNuz);
                
                cboSzNuz.DataSource = dt;
                cboSzNuz.DisplayMember = "NAZEV";
                cboSzNuz.ValueMember = "ID";
                fce.SetComboNuz(cboSzNuz);  

                cboSrazNuz.DataSource = dt;
                cboSrazNuz.DisplayMember = "NAZEV";
                cboSrazNuz.ValueMember = "ID";
                fce.SetComboNuz(cboSrazNuz);       
            }

            ado = new AdoSQLite();
            ado.SetQuery = SQL.ms_sql[140];
            ado.AddParameter("@id_Typ", id_Typ);            
            DataTable dt1 = ado.ReturnDataTable();
            // There is no row check here, so cboUpnuti1 is bound even when query 140 returns no
            // rows.
            cboUpnuti1.ValueMember = "ID";
            cboUpnuti1.DisplayMember = "NAZEV";
            cboUpnuti1.DataSource = dt1;
            
            ado = new AdoSQLite();
            ado.SetQuery = SQL.ms_sql[403];
            ado.AddParameter("@id_Typ", id_Typ);
            DataTable dt2 = ado.ReturnDataTable();
            if (dt2.Rows.Count > 0)
            {
                // Only DisplayMember is set, so with no ValueMember the SelectedValue of these
                // combos is the bound DataRowView itself, not a column value.
                cboPsDrsnost.DisplayMember = "HODNOTA";
                cboPsDrsnost.DataSource = dt2;
                fce.SetComboDrsnost(cboPsDrsnost);

                cboScDrsnost.DisplayMember = "HODNOTA";
                cboScDrsnost.DataSource = dt2;
                fce.SetComboDrsnost(cboScDrsnost);

                cboSzDrsnost.DisplayMember = "HODNOTA";
                cboSzDrsnost.DataSource = dt2;
                fce.SetComboDrsnost(cboSzDrsnost);

                cboSrazDrsnost.DisplayMember = "HODNOTA";
                cboSrazDrsnost.DataSource = dt2;
                fce.SetComboDrsnost(cboSrazDrsnost);

            }

            // Query 404 takes no parameter. Its one table is bound to the fourteen combos below,
            // and each is preselected with the same id_Obro, matched against the ID column.
            ado = new AdoSQLite();
            ado.SetQuery = SQL.ms_sql[404];            
            DataTable dt3 = ado.ReturnDataTable();

            cboPsObro.DisplayMember = "CISLO";
            cboPsObro.ValueMember = "ID";
            cboPsObro.DataSource = dt3;
            cboPsObro.SelectedValue = id_Obro;

            cboScObro.DisplayMember = "CISLO";
            cboScObro.ValueMember = "ID";
            cboScObro.DataSource = dt3;
            cboScObro.SelectedValue = id_Obro;

            cboSzObro.DisplayMember = "CISLO";
            cboSzObro.ValueMember = "ID";
            cboSzObro.DataSource = dt3;
            cboSzObro.SelectedValue = id_Obro;

            cboVrtakObro.DisplayMember = "CISLO";
            cboVrtakObro.ValueMember = "ID";
            cboVrtakObro.DataSource = dt3;
            cboVrtakObro.SelectedValue = id_Obro;

            cboSZavObro.DisplayMember = "CISLO";
            cboSZavObro.ValueMember = "ID";
            cboSZavObro.DataSource = dt3;
            cboSZavObro.SelectedValue = id_Obro;

            cboVrObro.DisplayMember = "CISLO";
            cboVrObro.ValueMember = "ID";
            cboVrObro.DataSource = dt3;
            cboVrObro.SelectedValue = id_Obro;

            cboSrazObro.DisplayMember = "CISLO";
            cboSrazObro.ValueMember = "ID";
            cboSrazObro.DataSource = dt3;
            cboSrazObro.SelectedValue = id_Obro;

            cboVrzObro.DisplayMember = "CISLO";
            cboVrzObro.ValueMember = "ID";
            cboVrzObro.DataSource = dt3;
            cboVrzObro.SelectedValue = id_Obro;

            cboZahlObro.DisplayMember = "CISLO";
            cboZahlObro.ValueMember = "ID";
            cboZahlObro.DataSource = dt3;
            cboZahlObro.SelectedValue = id_Obro;

            cboRovinaObro.DisplayMember = "CISLO";
            cboRovinaObro.ValueMember = "ID";
            cboRovinaObro.DataSource = dt3;
            cboRovinaObro.SelectedValue = id_Obro;

            cboBokObro.DisplayMember = "CISLO";
            cboBokObro.ValueMember = "ID";
            cboBokObro.DataSource = dt3;
            cboBokObro.SelectedValue = id_Obro;

            cboDrazkaObro.DisplayMember = "CISLO";
            cboDrazkaObro.ValueMember = "ID";
            cboDrazkaObro.DataSource = dt3;
            cboDrazkaObro.SelectedValue = id_Obro;

            cboFrOtvObrob.ValueMember = "ID";
            cboFrOtvObrob.DisplayMember = "CISLO";
            cboFrOtvObrob.DataSource = dt3;
            cboFrOtvObrob.SelectedValue = id_Obro;

            cboVhObrob.DisplayMember = "CISLO";
            cboVhObrob.ValueMember = "ID";
            cboVhObrob.DataSource = dt3;
            cboVhObrob.SelectedValue = id_Obro;

            // Four fixed entries, with the first one, "1", selected.
            cboSrazTyp.Items.Add("1");
            cboSrazTyp.Items.Add("2");
            cboSrazTyp.Items.Add("3");
            cboSrazTyp.Items.Add("la=20°");
            cboSrazTyp.SelectedIndex = 0;

            ado = new AdoSQLite();
            ado.SetQuery = SQL.ms_sql[405];
            // The value of id_Typ is passed under the parameter name @id_Misto, as it is again for
            // queries 407 to 411 below.
            ado.AddParameter("@id_Misto", id_Typ);
            DataTable dt5 = ado.ReturnDataTable();
            if (dt5.Rows.Count > 0)
            {
                cboVrtakVrtak.DataSource = dt5;
                cboVrtakVrtak.DisplayMember = "NAZEV";
                cboVrtakVrtak.ValueMember = "ID";
                // SelectedIndex = 0 is reached only when dt5 has rows; on an empty list it would
                // throw ArgumentOutOfRangeException.
                cboVrtakVrtak.SelectedIndex = 0;

                cboVrzVrtak.DataSource = dt5;
                cboVrzVrtak.DisplayMember = "NAZEV";
                cboVrzVrtak.ValueMember = "ID";
                cboVrzVrtak.SelectedIndex = 0;
            }

            ado = new AdoSQLite();
            ado.SetQuery = SQL.ms_sql[406];
            DataTable dt4 = ado.ReturnDataTable();
            // This block requires query 406 to return at least one row, because SelectedIndex = 0
            // is set without a row check.
            cboZahloubit_Zavit.DataSource = dt4;
            cboZahloubit_Zavit.DisplayMember = "HODNOTA";
            cboZahloubit_Zavit.ValueMember = "ID";
            cboZahloubit_Zavit.SelectedIndex = 0;

            // Five combos get the same three fixed strings, and each starts on the first one,
            // "Ra0,8".
            cboRovinaDrsnost.Items.Add("Ra0,8"); cboRovinaDrsnost.Items.Add("Ra1,6"); cboRovinaDrsnost.Items.Add("Ra3,2"); cboRovinaDrsnost.SelectedIndex = 0;
            cboBokDrsnost.Items.Add("Ra0,8"); cboBokDrsnost.Items.Add("Ra1,6"); cboBokDrsnost.Items.Add("Ra3,2"); cboBokDrsnost.SelectedIndex = 0;            
            cboDrazkaDrsnost.Items.Add("Ra0,8"); cboDrazkaDrsnost.Items.Add("Ra1,6"); cboDrazkaDrsnost.Items.Add("Ra3,2"); cboDrazkaDrsnost.SelectedIndex = 0;
            cboFrOtvDrsnost.Items.Add("Ra0,8"); cboFrOtvDrsnost.Items.Add("Ra1,6"); cboFrOtvDrsnost.Items.Add("Ra3,2"); cboFrOtvDrsnost.SelectedIndex = 0;
            cboVhDrsnost.Items.Add("Ra0,8"); cboVhDrsnost.Items.Add("Ra1,6"); cboVhDrsnost.Items.Add("Ra3,2"); cboVhDrsnost.SelectedIndex = 0;

            // Called with an empty string, after every combo above is bound.
            nactiZavity(string.Empty);

            //Rovin
            ado = new AdoSQLite();
            ado.SetQuery = SQL.ms_sql[407];
            ado.AddParameter("@id_Misto", id_Typ);
            DataTable dt6 = ado.ReturnDataTable();
            if(dt6.Rows.Count > 0)
            {
                // ID_NARADI is the value column here and in the three following tool combos, while
                // the other bound combos in this method use ID.
                cboRovinaFreza.DataSource = dt6;
                cboRovinaFreza.DisplayMember = "CELY_NAZ";
                cboRovinaFreza.ValueMember = "ID_NARADI";
                cboRovinaFreza.SelectedIndex = 0;
            }
            
            //Bok
            ado = new AdoSQLite();
            ado.SetQuery = SQL.ms_sql[408];
            ado.AddParameter("@id_Misto", id_Typ);
            DataTable dt7 = ado.ReturnDataTable();
            if (dt7.Rows.Count > 0)
            {
                cboBokFreza.DataSource = dt7;
                cboBokFreza.DisplayMember = "CELY_NAZ";
                cboBokFreza.ValueMember = "ID_NARADI";
                cboBokFreza.SelectedIndex = 0;
            }
            
            //Drazka
            ado = new AdoSQLite();
            ado.SetQuery = SQL.ms_sql[409];
            ado.AddParameter("@id_Misto", id_Typ);
            DataTable dt8 = ado.ReturnDataTable();
            if (dt8.Rows.Count > 0)
            {
                cboDrazkaFreza.DataSource = dt8;
                cboDrazkaFreza.DisplayMember = "CELY_NAZ";
                cboDrazkaFreza.ValueMember = "ID_NARADI";
                cboDrazkaFreza.SelectedIndex = 0;
            }

            //Otvor paskovanim
            ado = new AdoSQLite();
            // Query 407 runs a second time so that cboFrOtvFreza gets its own DataTable instead of
            // sharing dt6 with cboRovinaFreza.
            ado.SetQuery = SQL.ms_sql[407];
            ado.AddParameter("@id_Misto", id_Typ);
            DataTable dtOtvPsc = ado.ReturnDataTable();
            if (dtOtvPsc.Rows.Count > 0)
            {
                cboFrOtvFreza.DataSource = dtOtvPsc;
                cboFrOtvFreza.DisplayMember = "CELY_NAZ";
                cboFrOtvFreza.ValueMember = "ID_NARADI";
                cboFrOtvFreza.SelectedIndex = 0;
            }

            //Otvor paskovanim HSC
            ado = new AdoSQLite();
            ado.SetQuery = SQL.ms_sql[410];
            ado.AddParameter("@id_Misto", id_Typ);
            DataTable dtOtvPscHSC = ado.ReturnDataTable();
            if(dtOtvPscHSC.Rows.Count >0)
            {
                cboVhFreza.DataSource = dtOtvPscHSC;
                cboVhFreza.DisplayMember = "CELY_NAZ";
                cboVhFreza.ValueMember = "ID_NARADI";
                cboVhFreza.SelectedIndex = 0;
            }

            //Vrzani Zavitnikem
            ado = new AdoSQLite();
            ado.SetQuery = SQL.ms_sql[411];
            ado.AddParameter("@id_Misto", id_Typ);
            DataTable dt9 = ado.ReturnDataTable();
            if (dt9.Rows.Count > 0)
            {
                cboVrzZavitnik.DataSource = dt9;
                cboVrzZavitnik.DisplayMember = "NAZEV";
                cboVrzZavitnik.ValueMember = "ID";
                cboVrzZavitnik.SelectedIndex = 0;
            }
           
            // bLoad is set to false only here, after all binding and before NactiPrumeryFrez,
            // NactiUdajezFrm and the tab selection below run.
            bLoad = false;

            NactiPrumeryFrez();

            // With a non-null row the form is filled from it through NactiUdajezFrm. Otherwise a
            // default tab is picked in the else branch.
            if (row != null) NactiUdajezFrm();
            else
            {
                // Index 1 is the fallback when sOp is empty or matches no tab's Tag.
                tabOperace.SelectedIndex = 1;
                if (sOp != string.Empty)
                {
                    // The first tab whose Tag string equals sOp wins. For example, if sOp equals
                    // the Tag of the page at index 4, SelectedIndex becomes 4. Every page's Tag
                    // must be non-null here, or ToString throws NullReferenceException.
                    for (int i = 0; i < tabOperace.TabPages.Count; i++)
                    {
                        if (tabOperace.TabPages[i].Tag.ToString() == sOp)
                        {
                            tabOperace.SelectedIndex = i;
                            break;
                        }
                    }
                }                
            }

            // Pages are removed only after the tab is chosen above, so the index picked from sOp
            // refers to the full page set. Types 1 and 2 drop the five milling pages and
            // tabPage9Zahloubeni.
            if(id_Typ ==  1 || id_Typ == 2)//Programovani u Podelneho a svislicove frezky
            {
                tabOperace.TabPages.Remove(tabPage11FrRovinu);
                tabOperace.TabPages.Remove(tabPage12FrBok);
                tabOperace.TabPages.Remove(tabPage13FrDrazkuProPero);
                tabOperace.TabPages.Remove(tabPage14FrOtPaskovanim);
                tabOperace.TabPages.Remove(tabPage15FrOtvorHSC);
                tabOperace.TabPages.Remove(tabPage9Zahloubeni);
            }
            else if(id_Typ == 3)//Programovani u indsoporu
            {
                // Type 3 drops eleven pages: the five milling pages and six turning-related ones,
                // from tabPage2 through tabPage8 except tabPage5.
                tabOperace.TabPages.Remove(tabPage11FrRovinu);
                tabOperace.TabPages.Remove(tabPage12FrBok);
                tabOperace.TabPages.Remove(tabPage13FrDrazkuProPero);
                tabOperace.TabPages.Remove(tabPage14FrOtPaskovanim);
                tabOperace.TabPages.Remove(tabPage15FrOtvorHSC);
                tabOperace.TabPages.Remove(tabPage2PodelneSoustruzeni);
                tabOperace.TabPages.Remove(tabPage3SoustrCela);
                tabOperace.TabPages.Remove(tabPage4SoustrZapVyp);
                tabOperace.TabPages.Remove(tabPage6SoustrZavitu);
                tabOperace.TabPages.Remove(tabPage7Vroubkovani);
                tabOperace.TabPages.Remove(tabPage8Srazeni);
            }            
            else if(id_Typ == 4) //bruska na roviny
            {
                // Type 4 drops five pages but keeps tabPage2PodelneSoustruzeni, which is renamed
                // for this type.
                tabOperace.TabPages.Remove(tabPage3SoustrCela);
                tabOperace.TabPages.Remove(tabPage4SoustrZapVyp);
                tabOperace.TabPages.Remove(tabPage6SoustrZavitu);
                tabOperace.TabPages.Remove(tabPage7Vroubkovani);
                tabOperace.TabPages.Remove(tabPage8Srazeni);
                tabPage2PodelneSoustruzeni.Text = "Bruseni: rovinnych ploch";
            }
            else if(id_Typ == 15)//CNC brusky
            {
                // Type 15 drops only the thread and knurling pages and renames tabPage2 in the
                // same way as type 4. Any id_Typ not handled in this chain keeps every page.
                tabOperace.TabPages.Remove(tabPage6SoustrZavitu);
                tabOperace.TabPages.Remove(tabPage7Vroubkovani);
                tabPage2PodelneSoustruzeni.Text = "Bruseni: rovinnych ploch";
            }            
            else if(id_Typ == 17)//radial
            {
                tabOperace.TabPages.Remove(tabPage7Vroubkovani);
            }
            
            // Runs after the removals above, so only the remaining pages are present when images
            // load.
            NactiImg();

            // The default sizes leave 95 pixels between the form height and the tab control
            // height. For type 17, both values grow by 39, to 453 and 548, which keeps the same
            // 95-pixel gap.
            tabOperace.Height = 414;
            Height = 509;
            if(id_Typ == 17)
            {
                tabOperace.Height = 453;
                Height = 548;
            }

        }
    }
}
