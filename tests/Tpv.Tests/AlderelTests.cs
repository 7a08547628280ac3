using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using alderel;
using tpv;
using Xunit;

namespace Tpv.Tests
{
    using MainForm = alderel.MainForm;
    /// <summary>Part 002: the machining-time calculator and its entry dialog, the bend, rolling and roughness forms.</summary>
    public class AlderelTests
    {
        public AlderelTests()
        {
            TestEnv.Init();
        }

        private static void Sql(params string[] prikazy)
        {
            foreach (string s in prikazy)
            {
                AdoSQLite ado = new AdoSQLite();
                ado.SetQuery = s;
                ado.ExecuteCommand();
            }
        }

        private static T Pole<T>(object o, string nazev)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nazev, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(nazev);
        }

        /// <summary>The calculator as the ribbon, the costing and the 006 and 018 starts open it, shown so that its Load runs.</summary>
        private static frmTrObro4 Kalkulator(int modul)
        {
            frmTrObro4 f = new frmTrObro4();
            f.id_Typ = modul;
            f.Show();
            return f;
        }

        private static void VlozVrub(frmTrObro4 f, int pocet)
        {
            int i = f.dgvOperace.Rows.Add();
            f.dgvOperace["IDOperace", i].Value = "6000";
            f.dgvOperace["Pocet", i].Value = pocet;
            f.dgvOperace["ZpusobUpnuti", i].Value = "1";
        }

        private static MainForm ZalozkaVlastniUkon(MainForm d)
        {
            TabControl tc = Pole<TabControl>(d, "TabControl01");
            tc.SelectedTab = tc.TabPages.Cast<TabPage>().Single(p => p.Tag.ToString() == StringTable.GetText(538164334));
            return d;
        }

        /// <summary>Fills in a custom operation of the entry dialog and confirms it.</summary>
        internal static bool VlastniUkon(MainForm d, int kusy, string cas)
        {
            ZalozkaVlastniUkon(d);
            Pole<NumericUpDown>(d, "NumericUpDown16").Value = kusy;
            Pole<TextBox>(d, "TextBox34").Text = "broušení hran";
            Pole<TextBox>(d, "TextBox33").Text = cas;
            Pole<Button>(d, "Button01").PerformClick();
            return true;
        }

        /// <summary>"Nový úkon": the entry dialog is modal, a timer fills it in.</summary>
        private static void VlastniUkon(frmTrObro4 f, int kusy, string cas)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                MainForm d = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                if (d == null) return;
                t.Stop();
                VlastniUkon(d, kusy, cas);
            };
            t.Start();
            Pole<Button>(f, "btnNovyUkon").PerformClick();
            t.Dispose();
        }

        [Fact]
        public void TrObro4_opens_for_every_module_and_sums_an_entered_operation()
        {
            // The modules of the ribbon, the costing, 006 ObrCentra (41) and 018 Vrtani (3), over the shipped rows.
            foreach (int modul in new[] { 1, 2, 3, 4, 13, 15, 17, 39, 40, 41 })
            {
                frmTrObro4 f = Kalkulator(modul);
                f.numPocKusuVDavce.Value = 10;
                VlastniUkon(f, 4, "1,5");
                Assert.Equal("broušení hran", f.dgvOperace["Parametry", 0].Value);
                // TAC 4 · 1,5; TBC: the machine's set-up TB · Kc; TD of the batch of 10 and its price at 600 Kč/h.
                Assert.Equal(new[] { 6.0, 10.0, 70.0, 7.0, 700.0 }, new[] { f.lblVysledekTAC.DblValue, f.lblVysledekTBC.DblValue,
                    f.lblVysledekTD.DblValue, f.lblVysledekTD_kus.DblValue, f.rb_TDCelk_K.DblValue });
                // A changed batch: its TD and price follow.
                f.numPocKusuVDavce.Value = 20;
                Assert.Equal(new[] { 130.0, 1300.0 }, new[] { f.lblVysledekTD.DblValue, f.rb_TDCelk_K.DblValue });
                f.Dispose();
            }
        }

        [Fact]
        public void TrObro4_enters_an_outer_turning_whose_type_list_has_no_choice()
        {
            frmTrObro4 f = Kalkulator(3);
            List<string> okna = new List<string>();
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form o = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x != f);
                if (o is MainForm d)
                {
                    TabControl tc = Pole<TabControl>(d, "TabControl01");
                    tc.SelectedTab = tc.TabPages.Cast<TabPage>().Single(p => p.Tag.ToString() == StringTable.GetText(538161816));
                    Pole<Control>(d, "TextBox03").Text = "50";
                    Pole<Control>(d, "TextBoxTol02").Text = "40";
                    Pole<Control>(d, "TextBox02").Text = "100";
                    Pole<Button>(d, "Button01").PerformClick();
                }
                else if (o != null) { okna.Add(o.GetType().Name); o.Close(); }
            };
            t.Start();
            Pole<Button>(f, "btnNovyUkon").PerformClick();
            t.Dispose();
            // No type chosen: the row is entered without an error box.
            Assert.Empty(okna);
            f.Dispose();
        }

        [Fact]
        public void TrObro4_notch_time_takes_the_table_time_crane_coefficients_and_pieces()
        {
            Sql("UPDATE stroje SET Ks = 1.2, Tj = 0.5, Kc = 1.5, Kv = 1.1, Kprepnuti = 0.1 WHERE id_stroje = 4");
            frmTrObro4 f = Kalkulator(3);
            VlozVrub(f, 3);
            Pole<CheckBox>(f, "chkJerab").Checked = true;
            Pole<ComboBox>(f, "cboStroj").SelectedValue = 4;
            // (v2 · Ks + Tj) · Kc · Kv, and each further piece adds Kprepnuti of it.
            double jeden = (2 * 1.2 + 0.5) * 1.5 * 1.1;
            Assert.Equal(jeden + 2 * jeden * 0.1, (double)f.dgvOperace["TAC", 0].Value, 6);
            Assert.Equal(jeden + 2 * jeden * 0.1, f.lblVysledekTAC.DblValue, 6);

            Pole<CheckBox>(f, "chkJerab").Checked = false;
            Pole<ComboBox>(f, "cboStroj").SelectedValue = 3;
            Assert.Equal(2 + 2 * 2 * 1.0, (double)f.dgvOperace["TAC", 0].Value, 6);
            f.Dispose();
        }

        [Fact]
        public void TrObro4_programming_variant_chooses_TB2_to_TB5_only_on_a_CNC_machine()
        {
            Sql("UPDATE stroje SET Kc = 1.5, NastrojTB = 2 WHERE id_stroje = 4");
            frmTrObro4 f = Kalkulator(3);
            VlozVrub(f, 1);
            ComboBox programovani = Pole<ComboBox>(f, "cboProgramovani");
            Pole<ComboBox>(f, "cboStroj").SelectedValue = 4;
            Assert.True(programovani.Visible);
            // The default variant (index 2) takes TB3 · Kc; the tool charge NastrojTB · Kc is added.
            Assert.Equal(30 * 1.5 + 2 * 1.5, f.lblVysledekTBC.DblValue, 6);
            programovani.SelectedIndex = 4;
            Assert.Equal((50 * 1.5 + 2 * 1.5).ToString("N3") + " Kč", f.lblVysledekTBC.Text);

            Pole<ComboBox>(f, "cboStroj").SelectedValue = 3;
            Assert.False(programovani.Visible);
            Assert.Equal(10, f.lblVysledekTBC.DblValue, 6);
            f.Dispose();
        }

        [Fact]
        public void Entry_dialog_refuses_an_operation_without_its_time()
        {
            MainForm d = ZalozkaVlastniUkon(new MainForm("4", 3));
            d.Show();
            TextBox cas = Pole<TextBox>(d, "TextBox33");
            Pole<Button>(d, "Button01").PerformClick();
            Assert.True(d.Visible);
            Assert.NotEqual(string.Empty, Pole<ErrorProvider>(d, "ValidationErrors").GetError(cas));

            cas.Text = "2";
            Pole<Button>(d, "Button01").PerformClick();
            Assert.Equal(DialogResult.OK, d.DialogResult);
            d.Dispose();
        }

        [Fact]
        public void Entry_dialog_tool_path_tabs_compute_while_the_depth_is_still_empty()
        {
            MainForm d = new MainForm("4", 3);
            d.Show();
            // n = vc · 1000 / (π · D); the time L · π · D / (1000 · vc · f) is taken times the depth, 0 while it is empty.
            foreach (string[] p in new[] { new[] { "TextBox60", "10" }, new[] { "TextBox56", "100" }, new[] { "TextBox62", "0,1" }, new[] { "TextBox58", "50" },
                new[] { "TextBox72", "10" }, new[] { "TextBox68", "100" }, new[] { "TextBox74", "0,1" }, new[] { "TextBox70", "50" } })
                Pole<TextBox>(d, p[0]).Text = p[1];
            Assert.Equal(new[] { "3183,0989", "0", "3183,0989", "0" }, new[] { "TextBox102", "TextBox96", "TextBox104", "TextBox98" }.Select(n => Pole<TextBox>(d, n).Text));
            Pole<TextBox>(d, "TextBox59").Text = "2";
            Assert.Equal("0,314", Pole<TextBox>(d, "TextBox96").Text);
            d.Dispose();
        }

        [Fact]
        public void OhybRozvDelka_gives_the_developed_length_and_keeps_it_in_the_history()
        {
            frmOhybRozvDelka f = new frmOhybRozvDelka();
            f.Show();
            string[] vstupy = { "txtS", "txtR", "txtUhel", "txta", "txtb", "txtPridavek" };
            Func<string[], double> vypocti = hodnoty =>
            {
                for (int i = 0; i < vstupy.Length; i++) Pole<TextBox>(f, vstupy[i]).Text = hodnoty[i];
                Pole<Button>(f, "btnVypocet").PerformClick();
                return double.Parse(Pole<TextBox>(f, "txtVysledek").Text, CultureInfo.InvariantCulture);
            };
            // k = 0.65 + 0.5 · log10(R / S); up to 90° the arc over (180 - angle) less 2 (R + S).
            double k = 0.65 + 0.5 * Math.Log10(4 / 2.0);
            Assert.Equal(50 + 30 + Math.PI * 0.5 * (4 + 1 * k) - 12, vypocti(new[] { "2", "4", "90", "50", "30", "" }), 9);
            // Over 90° the legs are shortened by |2 (R + S) tan((180 - angle) / 2) - 0.0175 (R + S/2)(180 - angle)|.
            Assert.Equal(50 + 30 + 1 - Math.Abs(12 * Math.Tan(Math.PI / 6) - 0.0175 * 5 * 60), vypocti(new[] { "2", "4", "120", "50", "30", "1" }), 9);

            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb();
            ado.SetQuery = "SELECT Vysledek FROM OhybRozvDl WHERE Uhel_SS = 120 AND Pridavek = 1";
            Assert.Equal(79.3218, fce.IsDouble2(ado.ReturnOneValue(), 0), 3);
            frmOhybRozvDelkaHistorie h = new frmOhybRozvDelkaHistorie();
            h.Show();
            Assert.Contains(h.dataGridView1.Rows.Cast<DataGridViewRow>(), r => Convert.ToDouble(r.Cells["Uhel_SS"].Value) == 120);
            h.Dispose();
            f.Dispose();
        }

        [Fact]
        public void ZakruzeniPlechu_refuses_wrong_cone_and_cylinder_inputs_and_fills_the_results()
        {
            frmZakruzeniPlechu f = new frmZakruzeniPlechu();
            f.Show();
            ErrorProvider chyby = Pole<ErrorProvider>(f, "errorProvider1");
            Pole<TextBox>(f, "txtDn1").Text = "200";
            Pole<TextBox>(f, "txtDn2").Text = "100";
            Pole<TextBox>(f, "txtH").Text = "100";
            Pole<Button>(f, "btnVypocet").PerformClick();
            Assert.NotEqual(string.Empty, chyby.GetError(Pole<TextBox>(f, "txtDn1")));
            Assert.Equal(string.Empty, Pole<Label>(f, "lblR2").Text);
            // The results are formatted with a format string that is hidden in the first commit.
            Pole<TextBox>(f, "txtDn1").Text = "100";
            Pole<TextBox>(f, "txtDn2").Text = "200";
            Pole<Button>(f, "btnVypocet").PerformClick();
            Assert.NotEqual(string.Empty, Pole<Label>(f, "lblR2").Text);

            Pole<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Pole<TextBox>(f, "txtDnV").Text = "x";
            Pole<Button>(f, "btnVypocetV").PerformClick();
            Assert.NotEqual(string.Empty, chyby.GetError(Pole<TextBox>(f, "txtDnV")));
            Pole<TextBox>(f, "txtDnV").Text = "100";
            Pole<Button>(f, "btnVypocetV").PerformClick();
            Assert.NotEqual(string.Empty, Pole<Label>(f, "lblYV").Text);
            f.Dispose();
        }

        [Fact]
        public void DrsnostPorov_lists_the_table_and_hands_back_the_picked_roughness()
        {
            frmDrsnostPorov f = new frmDrsnostPorov(true);
            f.Show();
            DataGridView dgv = Pole<DataGridView>(f, "myDataGridView1");
            dgv.CurrentCell = dgv[dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 1];
            typeof(frmDrsnostPorov).GetMethod("myDataGridView1_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(f, new object[] { dgv, new DataGridViewCellEventArgs(1, 1) });
            Assert.Equal("1,6", f.VybrDrsnost);
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }

        [Fact]
        public void Start_opens_the_tool_of_its_argument_and_refuses_a_wrong_one()
        {
            // Demo edition: the start passes its licence check and dispatches the argument; each window is closed as it shows.
            MethodInfo main = Type.GetType("Program, alderel", true).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            List<string> okna = TestEnv.Closing(() =>
            {
                foreach (string argument in new[] { "drsnostVrovani", "POLOHAOZUBENIDELEK", "BROUSENI", "OHYB" })
                    main.Invoke(null, new object[] { new[] { argument } });
            });
            Assert.Equal(new[] { "frmDrsnostPorov", "frmOhybRozvDelka", "frm_Brouseni_Pridavky", "Zadaný parametr nelze použít." }, okna);
        }

        [Fact]
        public void A_template_saved_from_the_entry_dialog_is_listed_in_the_templates()
        {
            MainForm d = new MainForm("4", 3);
            d.Show();
            Timer t = new Timer { Interval = 50 };
            bool prazdny = true;
            t.Tick += (s, e) =>
            {
                frmUlozitSablonu u = Application.OpenForms.OfType<frmUlozitSablonu>().FirstOrDefault();
                if (u == null) return;
                // An empty name keeps the dialog open for the name to be filled in.
                if (prazdny) { prazdny = false; u.AcceptButton.PerformClick(); return; }
                t.Stop();
                u.txtNazev.Text = "Šablona 1";
                u.AcceptButton.PerformClick();
            };
            t.Start();
            // The template is saved first; the dialog's template list is then refilled by a query hidden in the first commit, which fails.
            Record.Exception(() => Pole<Button>(d, "Button03").PerformClick());
            t.Dispose();
            frmSablony f = new frmSablony(3);
            f.Show();
            Assert.Equal(new[] { "Šablona 1" }, Pole<DataGridView>(f, "myDgv").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colName"].Value));
            f.Dispose();
            d.Dispose();
        }

        [Fact]
        public void RecordPicker_lists_the_drilling_operations_of_a_product_with_their_steps()
        {
            Sql("INSERT OR IGNORE INTO OB_Vyrobek (IDOB_Vyrobek, DelkaVrtaveho) VALUES (3001, 7)",
                "INSERT OR IGNORE INTO OH_OperaceVrtani (ID, IDOH_OperaceVrtani, IDOB_Vyrobek, Typ_Vrtaku_id, TypOperace, Nazev) VALUES (3001, 3001, 3001, 7, 1, 'vrtání D10')",
                "INSERT OR IGNORE INTO OH_NVrtaniTab (IDOH_NVrtaniTab, Nazev) VALUES (3001, 'navrtání')",
                "INSERT OR IGNORE INTO OH_OperaceVrtaniTab (IDOH_OperaceVrtaniTab, IDOH_OperaceVrtani, Poradi, IDOH_NVrtaniTab, D1_Nast, D1_Vc) VALUES (3001, 3001, 1, 3001, 10, 25)",
                "INSERT OR IGNORE INTO OH_OperaceVrtaniV (ID, Tp_HOBob_Mat, Tp_HOBob_Top, Tp_HVrtani_Mat, Cena_HV_bez_OH, Operace_ID) VALUES (3001, 1.5, 2, 3, 40, 1)");
            RecordPickerForm f = new RecordPickerForm(3001, 0, 1);
            f.Show();
            Assert.Equal("vrtání D10", f.ItemComboBox.Text);
            Assert.Equal(1, f.ItemsGrid.Rows.Count);
            Assert.Equal("3", f.TaxTextBox.Text);
            f.Dispose();
            // A product with no drilling operation opens with an empty list.
            f = new RecordPickerForm(3002, 0, 1);
            f.Show();
            Assert.True(f.Visible);
            Assert.Equal(0, f.ItemsGrid.Rows.Count);
            f.Dispose();
        }
    }
}
