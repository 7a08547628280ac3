using System;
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

        /// <summary>The lists of the form and the rows that the plate and the profile read.</summary>
        private static void Data()
        {
            Formular.Sql("DELETE FROM Config_FormatPlechu; INSERT INTO Config_FormatPlechu (Id, Nazev) VALUES (1, 'a'), (2, 'b'), (3, '2 místa')");
            Formular.Sql("DELETE FROM Config_Profily; INSERT INTO Config_Profily (id_Profil, Nazev_Profilu) VALUES (1, 'IPE'), (2, 'UPE')");
            Formular.Sql("DELETE FROM Config_ProfilyRozmery; INSERT INTO Config_ProfilyRozmery (Id, ValProfil, fk_NazevProfilu) VALUES (5, '100', 1)");
            Formular.Sql("DELETE FROM Config_ZpusobyPalVH; INSERT INTO Config_ZpusobyPalVH VALUES ('1|plyn', 'Plyn', 1)");
            Formular.Sql("DELETE FROM Config_HustotyOceli; INSERT INTO Config_HustotyOceli (Nazev_prvku, Tloustka_prvku) VALUES ('Ocel', '1')");
            Formular.Sql("DELETE FROM Config_PocetHoraku; INSERT INTO Config_PocetHoraku VALUES (1, '1')");
            Formular.Sql("DELETE FROM Config_ZpusobyRezaniVH; INSERT INTO Config_ZpusobyRezaniVH VALUES (1, 'Pila', 4, 1)");
            Formular.Sql("DELETE FROM Config_Obrobky; INSERT INTO Config_Obrobky VALUES (1, 'Ocel')");
            Formular.Sql("DELETE FROM CasOperaciPrip; INSERT INTO CasOperaciPrip VALUES (1, 0, 100, 0.5, 0.2, 0.3, 2)");
            Formular.Sql("DELETE FROM CenyHustoty; INSERT INTO CenyHustoty VALUES (1, 1, 7.85)");
            Formular.Sql("DELETE FROM CasTryskaniPrip; INSERT INTO CasTryskaniPrip VALUES ('1|plyn', 0.1)");
            Formular.Sql("DELETE FROM PocetHoraku; INSERT INTO PocetHoraku VALUES (1, 1)");
            Formular.Sql("DELETE FROM VymeryFormaty; INSERT INTO VymeryFormaty VALUES (3, 2)");
            Formular.Sql("DELETE FROM CasZS; INSERT INTO CasZS VALUES (1, '1', 1, 1, 1, 0)");
            Formular.Sql("DELETE FROM pila; INSERT INTO pila VALUES (1, 1, 1, 1, '', 0, 0)");
            Formular.Sql("DELETE FROM obrabenyMaterial; INSERT INTO obrabenyMaterial VALUES (1, 1)");
            Formular.Sql("DELETE FROM hustotaMaterialu; INSERT INTO hustotaMaterialu VALUES (1, 7.85)");
            Formular.Sql("DELETE FROM tryskani; INSERT INTO tryskani VALUES ('1|plyn', 0.5)");
            Formular.Sql("DELETE FROM profilRozmer; INSERT INTO profilRozmer VALUES (5, 10, 0.4, 5, 1)");
            Formular.Sql("DELETE FROM Uzivatel WHERE id_Uzivatel = 3; INSERT INTO Uzivatel (id_Uzivatel, simpleFormat) VALUES (3, '0.00')");
        }

        private static frmVypoctyHmotnosti Otevri(int zalozka)
        {
            Data();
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
        public void Profile_weight_follows_the_length_and_the_length_the_weight()
        {
            frmVypoctyHmotnosti f = Otevri(1);
            Formular.Pole<TextBox>(f, "txtProfilyDelka").Text = "2000";
            Formular.Pole<Button>(f, "btnVypocet").PerformClick();
            Assert.Equal("20,00", Formular.Pole<TextBox>(f, "txtProfilyHmotnost_Delka").Text);

            Formular.Pole<RadioButton>(f, "rbProfDelka").Checked = true;
            Formular.Pole<TextBox>(f, "txtProfilyDelka").Text = "30";
            Formular.Pole<Button>(f, "btnVypocet").PerformClick();
            Assert.Equal("Hmotnost (kg)", Formular.Pole<Label>(f, "lblProfilyDelka_Hmotnost").Text);
            Assert.Equal("3000,00", Formular.Pole<TextBox>(f, "txtProfilyHmotnost_Delka").Text);
            f.Close();
        }
    }
}
