using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>Writes an error into the error log file (err.log in the data folder) and shows it when asked.</summary>
    public class ErrToLog
    {
        public ErrToLog(Exception ex) : this(ex, string.Empty, false, string.Empty) { }

        public ErrToLog(Exception ex, bool show) : this(ex, string.Empty, show, string.Empty) { }

        public ErrToLog(Exception ex, bool show, string caption) : this(ex, string.Empty, show, caption) { }

        public ErrToLog(Exception ex, bool show, string form, string caption) : this(ex, form, show, caption) { }

        public ErrToLog(Exception ex, string form, bool show) : this(ex, form, show, form) { }

        public ErrToLog(Exception ex, string form, bool show, string caption)
        {
            try
            {
                File.AppendAllText(Path.Combine(fce.DataFolder(), "err.log"),
                    DateTime.Now + "\t" + form + "\t" + caption + "\t" + App.LogonName + Environment.NewLine + ex + Environment.NewLine);
            }
            catch (IOException) { }
            if (show)
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>Kinds of records and actions of the activity log.</summary>
    public enum LogEnum
    {
        Pripojenie_k_produktu = 24,
        Pridavanie = 5,
        Editacia = 6,
    }

    /// <summary>
    /// One row of the activity log (table log_access of the main database): the window, the module
    /// type, the action (1 start, 2 open, 3 save, 5 add, 6 edit, 7 cancel) and the record id.
    /// </summary>
    public class log
    {
        public enum logTyp { NovaKategorieDilu = 5, EditaceKategorieDilu = 6 }

        private readonly string text;
        private readonly int idTyp, akce, id;

        /// <summary>With true, the path of the program is written too.</summary>
        public bool UlozitCestu;

        public log(string text, int idTyp) : this(text, idTyp, 1, -1) { }

        public log(string text, int idTyp, int akce) : this(text, idTyp, akce, -1) { }

        public log(string text, int idTyp, int akce, int id)
        {
            this.text = text;
            this.idTyp = idTyp;
            this.akce = akce;
            this.id = id;
        }

        public void UlozitLog()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "INSERT INTO log_access (Datum, Text, Id_Typ, Akce, Id_Zaznamu, Cesta, PC, UzivatelPC, Login) VALUES (@Datum, @Text, @Id_Typ, @Akce, @Id_Zaznamu, @Cesta, @PC, @UzivatelPC, @Login)";
            ado.AddParameter("@Datum", DateTime.Now);
            ado.AddParameter("@Text", text);
            ado.AddParameter("@Id_Typ", idTyp);
            ado.AddParameter("@Akce", akce);
            ado.AddParameter("@Id_Zaznamu", id);
            ado.AddParameter("@Cesta", UlozitCestu ? Application.ExecutablePath : null);
            ado.AddParameter("@PC", Environment.MachineName);
            ado.AddParameter("@UzivatelPC", Environment.UserName);
            ado.AddParameter("@Login", App.LogonName);
            ado.ExecuteCommand();
        }
    }

    /// <summary>Opens the program's help (Napoveda.chm beside the program) at a topic.</summary>
    public class Napoveda
    {
        public const string chm = "Napoveda.chm";

        public Napoveda(string topic)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, chm);
            if (File.Exists(file))
                Help.ShowHelp(null, file, HelpNavigator.KeywordIndex, topic);
            else
                MessageBox.Show("Soubor nápovědy " + chm + " nebyl nalezen.", Verze.Verze_programu(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// The running instances of the program, kept in table SpusteneInstance of the main database:
    /// a started instance writes its row and refreshes it every minute; an instance not heard
    /// from for three minutes no longer counts.
    /// </summary>
    public class CountRunInstances
    {
        private readonly Timer casovac = new Timer { Interval = 60000 };
        private int id = -1;

        public CountRunInstances()
        {
            casovac.Tick += (s, e) => Obnov();
        }

        /// <summary>The instances running now: user (column 0), computer and start.</summary>
        public DataTable TabulkaSpustenychInstanci()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT UzivatelPC, PC, Start FROM SpusteneInstance WHERE Posledni >= @Od AND Id <> @Id";
            ado.AddParameter("@Od", DateTime.Now.AddMinutes(-3));
            ado.AddParameter("@Id", id);
            return ado.ReturnDataTable();
        }

        public void SpustCasovac()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "INSERT INTO SpusteneInstance (UzivatelPC, PC, Start, Posledni) VALUES (@UzivatelPC, @PC, @Start, @Start); SELECT last_insert_rowid();";
            ado.AddParameter("@UzivatelPC", Environment.UserName);
            ado.AddParameter("@PC", Environment.MachineName);
            ado.AddParameter("@Start", DateTime.Now);
            id = ado.ReturnIntOneValue();
            casovac.Start();
        }

        private void Obnov()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "UPDATE SpusteneInstance SET Posledni = @Posledni WHERE Id = @Id";
            ado.AddParameter("@Posledni", DateTime.Now);
            ado.AddParameter("@Id", id);
            ado.ExecuteCommand();
        }

        public void UkonceniInstance()
        {
            casovac.Stop();
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "DELETE FROM SpusteneInstance WHERE Id = @Id";
            ado.AddParameter("@Id", id);
            ado.ExecuteCommand();
        }
    }
}
