using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using tpv;
using TpvControls;
using TpvEdit;
using Xunit;

namespace Tpv.Tests
{
    /// <summary>
    /// The data editors of 016_TpvEdit and 003_Dokumenty. Adding, editing and storno in the lists
    /// pass fce.EnableEditForUltimateVersion (Demo: refused), so the tests go to the dialogs the
    /// lists open, then read the list as it shows; storno is the list's fce.StornoDbItem call.
    /// </summary>
    public class TpvEditTests
    {
        public TpvEditTests() { TestEnv.Init(); }

        private static object Pole(object o, string jmeno)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(jmeno, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return f.GetValue(o);
            }
            throw new ArgumentException(jmeno);
        }

        private static void Zadej(Form f, params string[] pole)
        {
            for (int i = 0; i < pole.Length; i += 2) ((Control)Pole(f, pole[i])).Text = pole[i + 1];
        }

        /// <summary>Fills the boxes of a dialog written on frmZaznamEdit, in their order.</summary>
        private static void Boxy(Form f, params string[] hodnoty)
        {
            MyTextBox[] b = f.Controls.OfType<MyTextBox>().ToArray();
            for (int i = 0; i < hodnoty.Length; i++) b[i].Text = hodnoty[i];
        }

        /// <summary>Clicks a button of the form (its Click handler, as a user's click runs it) and gives the dialog's result.</summary>
        private static DialogResult Klik(Form f, string tlacitko)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Pole(f, tlacitko), new object[] { EventArgs.Empty });
            return f.DialogResult;
        }

        /// <summary>Opens the list as the program does and gives the values of a column of its grid.</summary>
        private static string[] Seznam(Form f, string grid, string sloupec)
        {
            using (f)
            {
                f.Show();
                DataGridView g = (DataGridView)Pole(f, grid);
                return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[sloupec].Value)).ToArray();
            }
        }

        /// <summary>Presses a key in a control of the form, as the message loop hands it on.</summary>
        private static void Klavesa(Form f, string prvek, Keys k)
        {
            object c = Pole(f, prvek);
            Formular.Zavolej(c, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(k));
            Formular.Zavolej(c, "OnKeyDown", new KeyEventArgs(k));
        }

        private static int Sql(string sql, bool ulozeni = false)
        {
            AdoSQLite ado = ulozeni ? new AdoSQLiteSaveDb() : new AdoSQLite();
            ado.SetQuery = sql;
            return ado.ExecuteCommand();
        }

        private static int PosledniId(string tabulka)
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT MAX(rowid) FROM " + tabulka;
            return ado.ReturnIntOneValue();
        }

        [Fact]
        public void Drills_are_added_edited_copied_and_moved_to_the_bin()
        {
            Form f = new frmVrtakyEdit(3);
            Zadej(f, "txtNazev", "Vrták 8", "txtRR", "80", "txtPosuv", "0,2", "txtMinPrumer", "2", "txtMaxPrumer", "8", "txtMaxDelka", "60");
            Assert.Equal(DialogResult.OK, Klik(f, "myButton4"));
            int id = PosledniId("VRTAKY");
            Assert.Equal(new[] { "Vrták 8" }, Seznam(new frmVrtaky(3), "dgrTable", "colNazev"));

            f = new frmVrtakyEdit(id, 3, "Vrták 8", 80, 0.2, 2, 8, 60, "[rr]*[p]/[d]");
            Zadej(f, "txtNazev", "Vrták 9");
            Assert.Equal(DialogResult.OK, Klik(f, "myButton4"));
            Assert.Equal(new[] { "Vrták 9" }, Seznam(new frmVrtaky(3), "dgrTable", "colNazev"));

            f = new frmCopyTo(id, 3, "Vrtáky", "Vrták 9");
            f.Show();
            Assert.Equal(DialogResult.OK, Klik(f, "btnUlozit"));
            Assert.Equal("Typ 1", ((frmCopyTo)f).modul);
            Assert.Equal(new[] { "80" }, Seznam(new frmVrtaky(1), "dgrTable", "colCeresTitan01"));

            fce.StornoDbItem("VRTAKY", id);
            Assert.Empty(Seznam(new frmVrtaky(3), "dgrTable", "colNazev"));
        }

        [Fact]
        public void Drill_feed_formula_is_checked_by_evaluating_it()
        {
            foreach (string vzorec in new[] { "[rr]*[p]/PI()/[d]", "[rr]*[p]/(3,14*[d]" })
            {
                Form spatny = new frmVrtakyEdit(73);
                Zadej(spatny, "txtNazev", "V", "txtRR", "80", "txtPosuv", "0,2", "txtMinPrumer", "2", "txtMaxPrumer", "8", "txtMaxDelka", "60", "txtVzrorecPosuvu", vzorec);
                Assert.Equal(DialogResult.None, Klik(spatny, "myButton4"));
                Assert.NotEmpty(((ErrorProvider)Pole(spatny, "erp1")).GetError((Control)Pole(spatny, "txtVzrorecPosuvu")));
            }
            Form f = new frmVrtakyEdit(73);
            Zadej(f, "txtNazev", "V", "txtRR", "80", "txtPosuv", "0,2", "txtMinPrumer", "2", "txtMaxPrumer", "8", "txtMaxDelka", "60", "txtVzrorecPosuvu", "");
            Assert.Equal(DialogResult.OK, Klik(f, "myButton4"));
        }

        [Fact]
        public void Required_field_left_empty_is_refused()
        {
            Form f = new frmHorakyEdit();
            ((NumericUpDown)Pole(f, "txtPocet")).Value = 3;
            Assert.Equal(DialogResult.None, Klik(f, "cmdSave"));
            Assert.NotEmpty(((ErrorProvider)Pole(f, "errP")).GetError((Control)Pole(f, "txtKoeficient")));
            Form p = new frmNormativyPilaEdit();
            Assert.Equal(DialogResult.None, Klik(p, "btnUlozit"));
            Assert.Empty(Seznam(new frmNormativyPila(), "dgvDatovaTabulka", "Nazev"));
        }

        [Fact]
        public void Quantity_thresholds_are_added_edited_and_moved_to_the_bin()
        {
            foreach (int pocet in new[] { 10, 20 })
            {
                Form f = new frmHorakyEdit();
                ((NumericUpDown)Pole(f, "txtPocet")).Value = pocet;
                Zadej(f, "txtKoeficient", "1,5");
                Assert.Equal(DialogResult.OK, Klik(f, "cmdSave"));
            }
            int id = PosledniId("HORAKY");
            Form e = new frmHorakyEdit(id, 20, 1.5);
            Zadej(e, "txtKoeficient", "2,5");
            Assert.Equal(DialogResult.OK, Klik(e, "cmdSave"));
            Assert.Equal(new[] { "2,5", "1,5" }, Seznam(new frmHoraky(), "tableView", "Koeficient"));
            fce.StornoDbItem("HORAKY", id);
            Assert.Equal(new[] { "10" }, Seznam(new frmHoraky(), "tableView", "mnozstvi"));
        }

        [Fact]
        public void Machinability_standards_saved_by_the_dialog_show_in_their_list()
        {
            Form f = new frmNormativyObrobitelnostEdit();
            Zadej(f, "txtMaterial", "11 500", "txtObrobit", "14a", "txtKoefRychloriz", "1,2");
            Assert.Equal(DialogResult.OK, Klik(f, "btnStorno"));
            int id = PosledniId("tblKoeficienty_rychlorezume");
            f = new frmNormativyObrobitelnostEdit(id, "11 500", "14a", "1,2", "", "", "", "");
            Zadej(f, "txtMaterial", "11 600");
            Assert.Equal(DialogResult.OK, Klik(f, "btnStorno"));
            Assert.Equal(new[] { "11 600" }, Seznam(new frmNormativyObrobitelnost(), "dgwData", "D_Kod"));
            fce.StornoDbItem("tblKoeficienty_rychlorezume", id);
            Assert.Empty(Seznam(new frmNormativyObrobitelnost(), "dgwData", "D_Kod"));
        }

        [Fact]
        public void Child_dialogs_written_from_their_lists_add_and_edit_the_rows_those_lists_show()
        {
            Form f = new frmNormativyPilaEdit();
            Boxy(f, "Pec 1", "5");
            Assert.Equal(DialogResult.OK, Klik(f, "btnUlozit"));
            f = new frmNormativyPilaEdit(PosledniId("Furnaces"));
            Boxy(f, "Pec 2");
            Assert.Equal(DialogResult.OK, Klik(f, "btnUlozit"));
            Assert.Equal(new[] { "Pec 2" }, Seznam(new frmNormativyPila(), "dgvDatovaTabulka", "Nazev"));

            f = new frmLisy_ManipulaceEdit();
            Boxy(f, "25", "100", "1", "2", "1");
            Assert.Equal(DialogResult.OK, Klik(f, "btnUlozit"));
            f = new frmLisy_ManipulaceEdit(PosledniId("Manipulation_fee"), 25, 100, 1, 2, 1);
            Boxy(f, "26");
            Assert.Equal(DialogResult.OK, Klik(f, "btnUlozit"));
            Assert.Equal(new[] { "26" }, Seznam(new frmLisy_Manipulace(), "dgLisy", "Kurz"));

            f = new frmLisy_OhybyEdit();
            Boxy(f, "10", "2", "5", "1", "3");
            Assert.Equal(DialogResult.OK, Klik(f, "btnUlozit"));
            Assert.Equal(new[] { "5" }, Seznam(new frmLisy_Ohyby(), "dataGridView1", "colMnozstvi"));
            fce.StornoDbItem("Ohyby", PosledniId("Ohyby"));
            Assert.Empty(Seznam(new frmLisy_Ohyby(), "dataGridView1", "colMnozstvi"));

            f = new frmOT_Preneseni_Edit();
            Boxy(f, "20240105", "100", "121");
            Assert.Equal(DialogResult.OK, Klik(f, "btnUlozit"));
            Assert.Equal(new[] { "121" }, Seznam(new frmOT_Preneseni(), "dataGridView", "cCENAPRDPH"));
        }

        [Fact]
        public void Grinding_wheels_are_listed_per_grinder_type()
        {
            Form f = new frmBrKotEdit(39);
            Zadej(f, "mtbxNazev", "Kotouč A", "mtbxPrKot", "300", "mtbxSirka", "40", "mtbApHl", "0,1", "mtbAP_Hr", "0,02", "mtbAP_H", "30", "mtbH1R", "35", "mtbH2R", "1", "mtbVzd", "0,5");
            Assert.Equal(DialogResult.OK, Klik(f, "butSave"));
            Assert.Equal(new[] { "Kotouč A" }, Seznam(new frmBrKot(39), "dgv", "colKod"));
            Assert.Empty(Seznam(new frmBrKot(13), "dgv", "colKod"));
        }

        [Fact]
        public void A_new_machine_shows_in_the_machine_and_workplace_editors_and_leaves_on_storno()
        {
            // A type with no machine yet opens empty, so that its first machine can be added.
            using (Form k = new frmTrObroKoeficienty(74))
            {
                k.Show();
                Assert.Equal("Editor strojů-koeficientů v databázi PlechyGILOTyna [contactPM EDIT]", ((Control)Pole(k, "lblHlavicka")).Text);
            }
            foreach (string stroj in new[] { "SV 18", "SUI 40" })
            {
                frmNovyStrojTrObr n = new frmNovyStrojTrObr(74);
                n.txtStroj.Text = stroj;
                Assert.Equal(DialogResult.OK, Klik(n, "btnUlozit"));
            }
            frmNovyStrojTrObr d = new frmNovyStrojTrObr(74);
            d.txtStroj.Text = "SV 18";
            Assert.Equal(DialogResult.None, Klik(d, "btnUlozit"));

            using (Form k = new frmTrObroKoeficienty(74))
            {
                k.Show();
                Assert.Equal(2, ((ComboBox)Pole(k, "cboStroj")).Items.Count);
                // Edits that the save did not store are asked about again before another machine is picked.
                Zadej(k, "txtStroj_HodinSazba", "x");
                TestEnv.Answering(() => { for (int i = 0; i < 2; i++) Formular.Zavolej(k, "cboStroje_MouseDown", null, null); }, "Yes", "OK", "No");
                // So are they before an arrow key steps to another machine.
                Zadej(k, "txtStroj_HodinSazba", "y");
                TestEnv.Answering(() => Klavesa(k, "cboStroj", Keys.Down), "No");
                Assert.Equal("SV 18", ((ComboBox)Pole(k, "cboStroj")).Text);
            }
            using (Form o = new frmSoustrOstEdit(74))
            {
                o.Show();
                Assert.Equal("SUI 40", ((ComboBox)Pole(o, "cboPozOsoBla")).Text);
                Zadej(o, "txtFond", "x");
                TestEnv.Answering(() => { for (int i = 0; i < 2; i++) Formular.Zavolej(o, "cboPozOsoBla_MouseDown", null, null); }, "Yes", "OK", "No");
                Zadej(o, "txtFond", "y");
                TestEnv.Answering(() => Klavesa(o, "cboPozOsoBla", Keys.Down), "No");
            }
            fce.StornoDbItem("StrojTrObr", PosledniId("StrojTrObr"));
            using (Form k = new frmTrObroKoeficienty(74))
            {
                k.Show();
                Assert.Equal("SV 18", ((ComboBox)Pole(k, "cboStroj")).Text);
            }
        }

        [Fact]
        public void Cutters_and_their_positions_are_added_and_listed()
        {
            Form f = new frmFrezaMain(75);
            f.Show();
            Zadej(f, "txtNazFrezy", "F 40", "txt_rrHrub", "120", "txt_rrHlaz", "150", "txt_prebehHrub", "2", "txt_PrebehHlaz", "1");
            Assert.Equal(DialogResult.OK, Klik(f, "btn_Ulozit"));
            Assert.Equal(new[] { "F 40" }, Seznam(new frmFrezy(75), "dgv", "NazFrezy"));

            int idFrezy = PosledniId("tvFrezy");
            Form p = new frmEditaceFrezy("F 40", "Čelní", "Výpočet", 0, idFrezy, "1");
            Zadej(p, "txtPrFr", "40", "txtPocZubu", "4", "txtPZHrub", "0,1", "txtPZHlaz", "0,05", "txtHlTrHrub", "3", "txtHlTrHlaz", "0,5");
            Assert.Equal(DialogResult.OK, Klik(p, "cmdUlozit"));
            using (Form e = new frmFrezaEdit(75, idFrezy))
            {
                e.Show();
                Assert.Equal("F 40", ((Control)Pole(e, "txt_Naz")).Text);
                Assert.Equal(new[] { "40" }, ((DataGridView)Pole(e, "dgv")).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["StavNaBrusce"].Value)));
            }
        }

        [Fact]
        public void Lists_written_for_their_orphan_dialogs_show_what_the_dialogs_save()
        {
            Form f = new frmOhybacky_CasDelka_Edit();
            Zadej(f, "m_DelkaOd", "500", "m_TA", "1", "m_TaJeden", "0,5", "m_Lemovani", "2", "m_SirkaR2", "3");
            Assert.Equal(DialogResult.OK, Klik(f, "btnAno"));
            f = new frmOhybacky_CasDelka_Edit();
            Zadej(f, "m_DelkaOd", "1000", "m_TA", "1", "m_TaJeden", "0,5", "m_Lemovani", "2", "m_SirkaR2", "3");
            Assert.Equal(DialogResult.OK, Klik(f, "btnAno"));
            Assert.Equal(new[] { "0", "500", "1000" }, Seznam(new frmOhybacky_CasDelka(), "dgv", "DelkaOd"));

            f = new frmKlempDilyKategorie_Edit();
            Zadej(f, "_txt0", "OK", "_txt1", "Okapy", "_txt3", "1", "_txt4", "2");
            Assert.Equal(DialogResult.OK, Klik(f, "_bt0"));
            Assert.Equal(new[] { "Okapy" }, Seznam(new frmKlempDilyKategorie(), "dgv", "Popis"));
            // Time A stands in the box beside the label with subscript A.
            f = new frmKlempDilyKategorie_Edit(1, "OK", "Okapy", "", 1, 2, null);
            MylblSubscript a = f.Controls.OfType<MylblSubscript>().Single(l => l.SubScriptText == "A");
            Assert.Equal("1", f.Controls.OfType<MyTextBox>().OrderBy(t => Math.Abs(t.Top - a.Top)).First().Text);

            f = new frmLisy_KoeficientyEdit(-1);
            f.Show();
            Zadej(f, "tb_Nazev", "Beton", "tb_Material", "0,3");
            Assert.Equal(DialogResult.OK, Klik(f, "btnSaveForm"));
            using (f = new frmLisy_KoeficientyEdit(PosledniId("dt_Ukazkovy")))
            {
                f.Show();
                Assert.Equal("0.3", ((Control)Pole(f, "tb_Material")).Text.Replace(',', '.'));
            }
            Assert.Equal(new[] { "Beton" }, Seznam(new frmLisy_Koeficienty(), "dgv", "Nazev"));
        }

        [Fact]
        public void Editors_open_on_a_fresh_database_and_show_their_first_row()
        {
            foreach (int typ in new[] { 1, 2, 3, 4, 15, 17 })
                using (Form k = new frmTrObroKoeficienty(typ))
                {
                    k.Show();
                    Assert.Equal("Stroj 1", ((ComboBox)Pole(k, "cboStroj")).Text);
                    Assert.Equal("600", ((Control)Pole(k, "txtStroj_HodinSazba")).Text);
                }
            // The item of type 15 takes its thread angle from the tables, which opens bends 2 to 5; its diameter shows in the decimal format.
            Sql("UPDATE \"1VRTANI\" SET Vybrat_Uhel_Zavitu_V_Tabulkach_NANO = 1, Premer_NANO = 6.8 WHERE ID_Polozky = 15");
            foreach (int typ in new[] { 3, 2, 15 })
                using (Form f = typ == 3 ? new frm_Vrtani_ObsluhaSoustruhu() : new frm_Vrtani_ObsluhaSoustruhu(typ))
                {
                    f.Show();
                    Assert.Equal("Vrtání 1", ((ComboBox)Pole(f, "cmbStroj")).Text);
                    Assert.Equal(typ == 15 ? "6,8" : "1", ((Control)Pole(f, "m_txtPremer")).Text);
                    Assert.Equal(typ == 15, ((Control)Pole(f, "m_txtOhyb2")).Enabled);
                }
            using (Form p = new frmProfily())
            {
                p.Show();
                Assert.Equal("Profil 1", ((ComboBox)Pole(p, "cboProfil")).Text);
            }
            using (Form z = new frmFrezaMain(4))
            {
                z.Show();
                Assert.Equal("Typ frézy 1", ((ComboBox)Pole(z, "cbo_TypFr")).Text);
            }
            using (Form v = new frmVrtaky(15))
            {
                v.Show();
                Assert.Equal("Seznam vrtáků typu \"Typ 15\"", ((Control)Pole(v, "lblHeader")).Text);
            }
        }

        [Fact]
        public void Stored_documents_are_listed_and_their_record_opens_for_edit()
        {
            Sql("INSERT INTO ADO_KategoriaDokumentu (KategoriaNazov, Kategoria) VALUES ('Výkresy', 'V');" +
                "INSERT INTO ADO_Dokumenty (ID, Subor, Nazov, SuborTyp, Poznamka, Folder) VALUES (5, x'25504446', 'Výkres 1', '.pdf', 'rev. B', 'V');" +
                "INSERT INTO ADO_Dokumenty_Rel (ID, IDDokumentu) VALUES (9, 5)", true);
            Assert.Equal(new[] { "Výkresy" }, Seznam(new Dokumenty.frmDokumentyM2(), "dataGridView1", "colTyp"));
            using (Form f = new RecordEditForm(9))
            {
                f.Show();
                Assert.Equal("Výkres 1", ((Control)Pole(f, "txtNazov2")).Text);
                Assert.Equal("Výkresy", ((ComboBox)Pole(f, "cbFolder2")).Text);
            }
        }

        [Fact]
        public void Profile_details_are_added_under_a_new_family_and_listed()
        {
            frmProfilyEdit f = new frmProfilyEdit(1);
            f.Show();
            f.cboProfil.Text = "Dveřní";
            Boxy(f, "D 60");
            Assert.Equal(DialogResult.OK, Klik(f, "btnUlozit"));
            using (Form p = new frmProfily())
            {
                p.Show();
                ((ComboBox)Pole(p, "cboProfil")).Text = "Dveřní";
                Assert.Equal(new[] { "D 60" }, ((DataGridView)Pole(p, "dataGridView1")).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["PROD_NAZVA"].Value)));
            }
        }
    }
}
