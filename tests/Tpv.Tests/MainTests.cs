using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using tpv;
using Xunit;

namespace Tpv.Tests
{
    public class MainTests
    {
        public MainTests() { TestEnv.Init(); }

        private static T Ctl<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>While a dialog runs, closes the topmost form each time pick says so.</summary>
        private static Timer Closing(Func<Form, bool> pick)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (top != null && pick(top)) top.Close();
            };
            t.Start();
            return t;
        }

        private static T Field<T>(MainForm main, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        [Fact]
        public void A_calculator_opens_once_in_the_main_window_and_its_window_button_goes_with_it()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                RibbonPanel okna = Field<RibbonPanel>(main, "ribbonPanel7");
                Field<RibbonButton>(main, "ribbonButton16").PerformClick();
                Form tolerance = main.ActiveMdiChild;
                Field<RibbonButton>(main, "ribbonButton212").PerformClick();
                Assert.NotSame(tolerance, main.ActiveMdiChild);

                Field<RibbonButton>(main, "ribbonButton16").PerformClick();
                Assert.Equal(2, main.MdiChildren.Length);
                Assert.Same(tolerance, main.ActiveMdiChild);

                main.MdiChildren.Single(f => f != tolerance).Close();
                Assert.Equal(tolerance.Tag, Assert.Single(okna.Items).Tag);
                tolerance.Close();
            }
        }

        [Fact]
        public void Closing_with_a_calculator_open_asks_first_and_backs_up_only_when_confirmed()
        {
            MainForm main = new MainForm();
            main.Show();
            Field<RibbonButton>(main, "ribbonButton17").PerformClick();
            TestEnv.Answering(() => main.Close(), "No");
            Assert.True(main.Visible);
            Assert.False(Directory.Exists(frmBackup.SlozkaZaloh));

            TestEnv.Answering(() => main.Close(), "Yes");
            Assert.True(main.IsDisposed);
            Assert.Single(Directory.GetDirectories(frmBackup.SlozkaZaloh));
        }

        [Fact]
        public void The_coordinates_start_refuses_a_demo_copy_with_its_notice()
        {
            List<string> shown = new List<string>();
            using (Closing(f => { shown.Add(f is frmHlaska h ? h.lblHlaska.Text : f.GetType().Name); return true; }))
                Type.GetType("Startup, Souradnice", true).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.Equal(new[] { StringResources.Get(-546774438) }, shown);
        }

        [Fact]
        public void The_main_program_starts_through_its_launcher_and_opens_the_main_window()
        {
            List<string> shown = TestEnv.Closing(() =>
                Type.GetType("AppLauncher, TpvMain", true).GetMethod("Launch", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
            Assert.Equal(new[] { nameof(MainForm) }, shown);
        }

        private static string Prihlas(string jmeno, string heslo)
        {
            using (frmLogin login = new frmLogin())
            {
                login.Show();
                login.txtJmeno.Text = jmeno;
                login.txtHeslo.Text = heslo;
                login.btnOk.PerformClick();
            }
            string prihlasen = App.LogonName;
            App.LogonName = string.Empty;
            return prihlasen;
        }

        [Fact]
        public void A_user_is_added_edited_and_refused_with_a_wrong_password_or_when_banned()
        {
            using (UserEditForm f = new UserEditForm())
            {
                f.Show();
                Ctl<TextBox>(f, "txtJmeno").Text = "dvorak";
                Ctl<TextBox>(f, "txtHeslo").Text = "heslo1";
                Ctl<TextBox>(f, "txtHesloVerify").Text = "heslo1";
                Ctl<Button>(f, "cmdOk").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal("dvorak", Prihlas("dvorak", "heslo1"));
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT id FROM tpv_user WHERE name = 'dvorak'";
            int id = ado.ReturnIntOneValue();

            using (UserEditForm f = new UserEditForm(id, "dvorak", false, false, false))
            {
                f.Show();
                Ctl<TextBox>(f, "txtJmeno").Text = "dvorak2";
                Ctl<TextBox>(f, "txtHeslo").Text = "heslo2";
                Ctl<TextBox>(f, "txtHesloVerify").Text = "jine";
                Ctl<Button>(f, "cmdOk").PerformClick();
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                Ctl<TextBox>(f, "txtHesloVerify").Text = "heslo2";
                Ctl<Button>(f, "cmdOk").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal(string.Empty, Prihlas("dvorak2", "heslo1"));
            Assert.Equal("dvorak2", Prihlas("dvorak2", "heslo2"));

            using (UserEditForm f = new UserEditForm(id, "dvorak2", false, false, false))
            {
                f.Show();
                Ctl<CheckBox>(f, "cbxTemporaryBanned").Checked = true;
                Ctl<Button>(f, "cmdOk").PerformClick();
            }
            Assert.Equal(string.Empty, Prihlas("dvorak2", "heslo2"));
        }

        [Fact]
        public void About_names_the_product_and_its_version()
        {
            using (AboutForm f = new AboutForm())
            {
                f.Show();
                Assert.Equal("TPV - 3.0.0", f.Text);
            }
        }

        [Fact]
        public void A_failed_download_is_told_and_not_reported_as_done()
        {
            int boxes = 0;
            using (Closing(f => f.GetType().Name == "MessageBoxForm" ? ++boxes > 0 : boxes > 0))
            using (DownloadForm f = new DownloadForm("https://127.0.0.1:1/napoveda.chm", Path.Combine(TestEnv.Folder, "napoveda.chm")))
                Assert.NotEqual(DialogResult.OK, f.ShowDialog());
            Assert.Equal(1, boxes);
        }

        [Fact]
        public void Absences_show_for_the_chosen_person_in_the_date_range()
        {
            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb();
            ado.SetQuery = "INSERT INTO employee (id, prijmeni, jmeno, stav) VALUES (2, 'Svobodová', 'Eva', 1), (3, 'Beneš', 'Petr', 0)";
            ado.ExecuteCommand();
            ado.SetQuery = "INSERT INTO pracdny (idEmp, num, datum, pocetHod, zkratPrac, stav) VALUES (2, 1, @d10, 1, 'DOV', 1), (2, 2, @d200, 1, 'DOV', 1), (2, 3, @d5, 1, 'NEM', 0), (1, 4, @d1, 2, 'NEM', 1)";
            foreach (int d in new[] { 1, 5, 10, 200 }) ado.AddParameter("@d" + d, DateTime.Today.AddDays(-d).ToString("yyyy-MM-dd"));
            ado.ExecuteCommand();

            using (FilterGridForm f = new FilterGridForm())
            {
                f.Show();
                ComboBox osoba = Ctl<ComboBox>(f, "mcbOsoba");
                DataGridView dgv = Ctl<DataGridView>(f, "dgv");
                Assert.Equal(new[] { "Svobodová Eva", "Zaměstnanec 1" }, osoba.Items.Cast<DataRowView>().Select(r => r["OSOBA"].ToString()));
                Assert.Equal(new[] { "1" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Num"].FormattedValue.ToString()));
                osoba.SelectedIndex = 1;
                Assert.Equal(new[] { "NEM" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ZKRAT"].FormattedValue.ToString()));
            }
        }

        [Fact]
        public void Absences_list_by_date_and_end_on_the_chosen_end_day()
        {
            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb();
            ado.SetQuery = "INSERT INTO pracdny (idEmp, num, datum, pocetHod, zkratPrac, stav) VALUES (1, 1, '2024-02-03', 1, 'DOV', 1), (1, 2, '2024-01-05', 1, 'DOV', 1), (1, 3, '2024-02-04', 1, 'DOV', 1)";
            ado.ExecuteCommand();

            using (FilterGridForm f = new FilterGridForm())
            {
                f.Show();
                Ctl<DateTimePicker>(f, "mdtDo").Value = new DateTime(2024, 1, 1);
                Ctl<DateTimePicker>(f, "mdtDatum").Value = new DateTime(2024, 2, 3);
                Assert.Equal(new[] { "2", "1" }, Ctl<DataGridView>(f, "dgv").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Num"].FormattedValue.ToString()));
            }
        }
    }
}
