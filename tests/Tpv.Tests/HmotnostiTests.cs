using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using tpv;
using VypoctyHmotnosti;
using Xunit;

namespace Tpv.Tests
{
    /// <summary>Reaches the controls and steps of a form as the program does, and answers its modal dialogs.</summary>
    internal static class Formular
    {
        public static T Pole<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        public static void Zavolej(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null) { m.Invoke(o, args); return; }
            }
            throw new MissingMethodException(name);
        }

        /// <summary>Once a dialog of type T shows, fills it and confirms it.</summary>
        public static void PriDialogu<T>(Action<T> vyplnit) where T : Form
        {
            Timer tm = new Timer { Interval = 50 };
            tm.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                tm.Stop();
                vyplnit(f);
                ((Button)f.AcceptButton).PerformClick();
            };
            tm.Start();
        }

        public static void Sql(string sql, params object[] hodnoty)
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = sql;
            for (int i = 0; i < hodnoty.Length; i++) ado.AddParameter("@p" + i, hodnoty[i]);
            ado.ExecuteCommand();
        }
    }

    public class HmotnostiTests
    {
        public HmotnostiTests() { TestEnv.Init(); }

        private static frmVypoctyHmotnosti Otevri(int zalozka)
        {
            frmVypoctyHmotnosti f = new frmVypoctyHmotnosti();
            f.Show();
            Formular.Pole<TabControl>(f, "tabControl1").SelectedIndex = zalozka;
            return f;
        }

        [Fact]
        public void Plate_weight_and_times_are_computed_and_saved()
        {
            frmVypoctyHmotnosti f = Otevri(0);
            Formular.Pole<TextBox>(f, "txtPlechyTloustka").Text = "10";
            Formular.Pole<TextBox>(f, "txtPlechySirka").Text = "1000";
            Formular.Pole<TextBox>(f, "txtPlechyDelka").Text = "2000";
            Formular.Pole<Button>(f, "btnVypocet").PerformClick();

            Assert.Equal(157.ToString("F2"), Formular.Pole<TextBox>(f, "txtPlechyHmotnost").Text);
            Assert.Equal(4.06.ToString("F2"), Formular.Pole<TextBox>(f, "txtPlechyNatPlocha").Text);
            Assert.StartsWith("Plech, počet kusů: 1, tloušťka: 10,", Formular.Pole<TextBox>(f, "txtPlechyVysledek").Text);
            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb();
            ado.SetQuery = "SELECT Hmotnost FROM SaveCalc WHERE TabVypCis = 0 ORDER BY Id DESC";
            Assert.Equal(157, fce.IsDouble2(ado.ReturnOneValue()));
            f.Close();
        }

        [Fact]
        public void Profile_weight_follows_the_length_and_the_length_the_weight_and_each_shape_its_formula()
        {
            frmVypoctyHmotnosti f = Otevri(1);
            Formular.Pole<ComboBox>(f, "cboProfil").SelectedIndex = 2;
            Formular.Pole<TextBox>(f, "txtProfilyDelka").Text = "2000";
            Formular.Pole<Button>(f, "btnVypocet").PerformClick();
            // A round bar of 20 mm: 2.47 kg/m.
            Assert.Equal(4.94, double.Parse(Formular.Pole<TextBox>(f, "txtProfilyHmotnost_Delka").Text), 6);

            Formular.Pole<RadioButton>(f, "rbProfDelka").Checked = true;
            Formular.Pole<TextBox>(f, "txtProfilyDelka").Text = "4,94";
            Formular.Pole<Button>(f, "btnVypocet").PerformClick();
            Assert.Equal("Hmotnost (kg)", Formular.Pole<Label>(f, "lblProfilyDelka_Hmotnost").Text);
            Assert.Equal(2000, double.Parse(Formular.Pole<TextBox>(f, "txtProfilyHmotnost_Delka").Text), 6);

            // The first shape is the plate: 10 × 200 mm of steel weighs 15.7 kg/m.
            Formular.Pole<TabControl>(f, "tabControl1").SelectedIndex = 2;
            Formular.Pole<ComboBox>(f, "cboProfilOst").SelectedIndex = 0;
            foreach (string c in new[] { "txtProfOstR1=10", "txtProfOstR2=200", "txtProfOstR3=1000" })
                Formular.Pole<TextBox>(f, c.Split('=')[0]).Text = c.Split('=')[1];
            Formular.Pole<Button>(f, "btnVypocet").PerformClick();
            Assert.Equal("15,70", Formular.Pole<TextBox>(f, "txtProfOstHmZaM").Text);
            Assert.Equal("15,70", Formular.Pole<TextBox>(f, "txtProfOstHm_delka").Text);
            f.Close();
        }

        [Fact]
        public void Profile_results_take_the_chosen_number_format()
        {
            frmVypoctyHmotnosti f = Otevri(1);
            Formular.Pole<ComboBox>(f, "cboProfil").SelectedIndex = 2;
            Formular.Pole<ComboBox>(f, "cboHustota").SelectedIndex = 1;
            Formular.Pole<ComboBox>(f, "cboFormat").SelectedIndex = 2;
            Formular.Pole<TextBox>(f, "txtProfilyDelka").Text = "1000";
            Formular.Pole<Button>(f, "btnVypocet").PerformClick();
            // The round bar in stainless steel: 2.47 / 7.85 × 7.9 = 2.4857… kg/m, shown with 2 decimals.
            Assert.Equal("2,49", Formular.Pole<TextBox>(f, "txtProfilyHmotnost_Delka").Text);
            f.Close();
        }

        [Fact]
        public void Demo_refuses_the_export_and_the_print_with_the_notice()
        {
            frmVypoctyHmotnosti f = Otevri(0);
            List<string> shown = TestEnv.Closing(() =>
            {
                foreach (string b in new[] { "btnExportToExcel", "btnTisk", "bntNahled" })
                    Formular.Pole<Button>(f, b).PerformClick();
            }, f);
            Assert.Equal(Enumerable.Repeat("Modul VypHmotnosti není registrován. Pro jeho použití kontaktujte dodavatele programu.", 3), shown);
            f.Close();
        }
    }
}
