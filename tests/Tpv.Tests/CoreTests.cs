using System;
using System.Data;
using System.Data.SQLite;
using tpv;
using Xunit;

namespace Tpv.Tests
{
    public class CoreTests
    {
        public CoreTests() { TestEnv.Init(); }

        [Fact]
        public void AdoSQLite_creates_the_database_from_its_schema_and_round_trips_parameters()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "INSERT INTO Historie (Tabulka, Klic) VALUES (@t, :k)";
            ado.AddParameter("@t", "T1");
            ado.AddParameter("k", "1,5");
            Assert.Equal(1, ado.ExecuteCommand());

            ado.SetQuery = "SELECT Klic FROM Historie WHERE Tabulka = @t";
            ado.AddParameters["@t"] = "T1";
            Assert.Equal("1,5", ado.ReturnOneValue());

            ado.SetQuery = "SELECT COUNT(*) FROM Historie WHERE Tabulka = @t";
            Assert.Throws<SQLiteException>(() => ado.ReturnIntOneValue());
        }

        [Fact]
        public void AdoSQLite_transaction_is_kept_until_confirmed_and_dropped_on_reject()
        {
            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb();
            ado.SetQuery = "INSERT INTO Historie (Tabulka) VALUES ('zahozeno')";
            ado.ExcecuteCommandTransaction();
            ado.RejectTransaction();
            ado.SetQuery = "INSERT INTO Historie (Tabulka) VALUES ('ulozeno')";
            ado.ExcecuteCommandTransaction();
            ado.ConfirmTransaction();

            ado.SetQuery = "SELECT Tabulka FROM Historie";
            DataTable dt = ado.ReturnDataTable();
            Assert.Equal(new[] { "ulozeno" }, new[] { dt.Rows[0][0].ToString() });
            Assert.Equal(1, dt.Rows.Count);
            Assert.Throws<SQLiteException>(() => { ado.SetQuery = "SELECT * FROM NeniTabulka"; ado.ReturnDataTable(); });
        }

        [Fact]
        public void Without_licence_data_the_edition_is_demo_and_no_module_is_registered()
        {
            Assert.Equal(clsVersion.Verze.Demo.ToString(), AppSettings.App_TypeOfLicence);
            Assert.False(AppSettings.App_IsUltimate);
            Assert.Equal(0, fce.IsRegistryModule2(string.Empty));
            Assert.Equal(0, fce.IsRegistryModule2(ModulyProg.ModulyProgramu.Kalkulace.ToString()));
        }

        [Fact]
        public void Numbers_take_a_decimal_comma_or_point()
        {
            Assert.True(fce.IsDouble("1,5"));
            Assert.True(fce.IsDouble("2.25"));
            Assert.False(fce.IsDouble(""));
            Assert.False(fce.IsDouble("1,5 mm"));
            Assert.Equal(2.25, fce.IsDouble2("2.25"));
            Assert.Equal(-3.0, fce.IsDouble2("abc", -3));
        }

        [Fact]
        public void CountRunInstances_counts_the_other_running_instances()
        {
            CountRunInstances first = new CountRunInstances();
            CountRunInstances second = new CountRunInstances();
            int before = second.TabulkaSpustenychInstanci().Rows.Count;
            first.SpustCasovac();
            Assert.Equal(before + 1, second.TabulkaSpustenychInstanci().Rows.Count);
            first.UkonceniInstance();
            Assert.Equal(before, second.TabulkaSpustenychInstanci().Rows.Count);
        }
    }
}
