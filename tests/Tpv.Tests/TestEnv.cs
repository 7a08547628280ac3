using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tpv.Tests
{
    /// <summary>Every test runs over fresh database files in a folder of its own (TPV_DATA), in the Czech culture.</summary>
    public static class TestEnv
    {
        public static string Folder { get; private set; }

        static TestEnv()
        {
            CultureInfo cs = CultureInfo.GetCultureInfo("cs-CZ");
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = cs;
        }

        public static void Init()
        {
            Folder = Path.Combine(Path.GetTempPath(), "tpv-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("TPV_DATA", Directory.CreateDirectory(Folder).FullName);
            Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture;
        }

        /// <summary>
        /// Runs the action, closing each window but the kept ones as it shows; gives the text of each message box
        /// shown, else the type name of the window.
        /// </summary>
        public static List<string> Closing(Action action, params Form[] kept)
        {
            List<string> shown = new List<string>();
            using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && !kept.Contains(x));
                    if (f == null) return;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    shown.Add(text == null ? f.GetType().Name : (string)text.GetValue(f));
                    f.Close();
                };
                t.Start();
                action();
            }
            return shown;
        }

        /// <summary>
        /// Runs the action while its dialogs are answered in turn, each once: a file dialog takes the next answer as
        /// the file name and saves, a message box gets the button of the next answer's text.
        /// </summary>
        public static void Answering(Action action, params string[] answers)
        {
            int next = 0;
            HashSet<Form> answered = new HashSet<Form>();
            EventHandler h = (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                if (f == null || next == answers.Length || !answered.Add(f)) return;
                Control[] all = Controls(f).ToArray();
                string answer = answers[next++];
                if (f.GetType().Name == "MessageBoxForm") all.OfType<Button>().Single(b => b.Text == answer).PerformClick();
                else { all.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = answer; all.OfType<Button>().Single(b => b.Text == "Save").PerformClick(); }
            };
            Application.Idle += h;
            try { action(); } finally { Application.Idle -= h; }
            Xunit.Assert.Equal(answers.Length, next);
        }

        private static IEnumerable<Control> Controls(Control c)
        {
            foreach (Control x in c.Controls) { yield return x; foreach (Control y in Controls(x)) yield return y; }
        }
    }
}
