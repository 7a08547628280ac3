using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

namespace tpv
{
    /// <summary>
    /// Access to the main (configuration) database. A query runs with the parameters added since the
    /// last run; the Excecute...Transaction calls keep one transaction open until Confirm or Reject. A database file that is missing is created from its schema first.
    /// </summary>
    public class AdoSQLite
    {
        protected string sPath = fce.dbPath(fce.dbName());
        private SQLiteConnection con;
        private SQLiteTransaction tran;
        private SQLiteCommand cmd = new SQLiteCommand();
        private readonly List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();

        public AdoSQLite() { }

        static AdoSQLite()
        {
            SQLiteFunction.RegisterFunction(typeof(CzechCollation));
            SQLiteFunction.RegisterFunction(typeof(Utf8Collation));
            SQLiteFunction.RegisterFunction(typeof(SlovakCollation));
        }

        /// <summary>The collations that the queries name: texts compared in the Czech (Slovak) culture.</summary>
        [SQLiteFunction(Name = "czech", FuncType = FunctionType.Collation)]
        private class CzechCollation : SQLiteFunction
        {
            public override int Compare(string a, string b) { return string.Compare(a, b, false, CultureInfo.GetCultureInfo("cs-CZ")); }
        }

        [SQLiteFunction(Name = "UTF8_COLLATE", FuncType = FunctionType.Collation)]
        private class Utf8Collation : CzechCollation { }

        [SQLiteFunction(Name = "PRISLOVENSKU", FuncType = FunctionType.Collation)]
        private class SlovakCollation : SQLiteFunction
        {
            public override int Compare(string a, string b) { return string.Compare(a, b, false, CultureInfo.GetCultureInfo("sk-SK")); }
        }

        /// <summary>Named queries: drsnostPor1 is the roughness comparison table of frmDrsnostPorov.</summary>
        public static class AdoData
        {
            public const string drsnostPor1 = "SELECT raum, Rz, N, Ry, Din, Rauin, RMS, Surface, Rt FROM drsnostPor ORDER BY Id";
        }

        public void SetConnStringToSaveDb()
        {
            sPath = fce.dbPath(fce.dbSaveName());
        }

        /// <summary>The query of the next command. The parameters added before it (or after it) belong to it; each run clears them.</summary>
        public string SetQuery
        {
            get { return cmd.CommandText; }
            set { cmd.CommandText = value; }
        }

        public void AddParameter(string name, object value)
        {
            parameters.Add(new KeyValuePair<string, object>(name, value ?? DBNull.Value));
        }

        public void AddParameterAsDouble(string name, object value)
        {
            if (value is string s)
                value = fce.IsDouble(s) ? (object)fce.IsDouble2(s) : DBNull.Value;
            AddParameter(name, value);
        }

        public void AddParameterAsBoolean(string name, object value)
        {
            AddParameter(name, Convert.ToBoolean(value));
        }

        public void AddParameterAsDate(string name, string value)
        {
            AddParameter(name, DateTime.Parse(value, CultureInfo.GetCultureInfo("cs-CZ")).ToString("yyyy-MM-dd"));
        }

        public void AddParameterAsDateTime(string name, object value)
        {
            AddParameter(name, value is string s ? DateTime.Parse(s, CultureInfo.GetCultureInfo("cs-CZ")) : value);
        }

        /// <summary>Indexer form of AddParameter: <c>ado.AddParameters["@p"] = value</c>.</summary>
        public ParameterSetter AddParameters => new ParameterSetter(this);

        public class ParameterSetter
        {
            private readonly AdoSQLite ado;
            internal ParameterSetter(AdoSQLite a) { ado = a; }
            public object this[string name] { set { ado.AddParameter(name, value); } }
        }

        /// <summary>The parameter's name as the query spells it (prefix @, : or $, letter case).</summary>
        private static string ParamName(string sql, string name)
        {
            string bare = name.TrimStart('@', ':', '$');
            Match m = Regex.Match(sql, "[@:$]" + Regex.Escape(bare) + @"(?![\w])", RegexOptions.IgnoreCase);
            return m.Success ? m.Value : "@" + bare;
        }

        private void Open()
        {
            if (con != null) return;
            fce.CreateDbIfMissing(sPath);
            con = new SQLiteConnection("Data Source=" + sPath);
            con.Open();
        }

        private SQLiteCommand Prepare()
        {
            Open();
            cmd.Connection = con;
            cmd.Transaction = tran;
            cmd.Parameters.Clear();
            foreach (KeyValuePair<string, object> p in parameters)
                cmd.Parameters.AddWithValue(ParamName(cmd.CommandText, p.Key), p.Value);
            parameters.Clear();
            return cmd;
        }

        private void CloseIfNoTransaction()
        {
            if (tran != null || con == null) return;
            con.Dispose();
            con = null;
        }

        private T Run<T>(Func<SQLiteCommand, T> f)
        {
            try { return f(Prepare()); }
            finally { CloseIfNoTransaction(); }
        }

        public DataSet ReturnDataSet()
        {
            return Run(c =>
            {
                DataSet ds = new DataSet();
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(c)) da.Fill(ds);
                return ds;
            });
        }

        public DataTable ReturnDataTable()
        {
            DataSet ds = ReturnDataSet();
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        public string ReturnOneValue()
        {
            return Run(c =>
            {
                object o = c.ExecuteScalar();
                return o == null || o is DBNull ? string.Empty : Convert.ToString(o);
            });
        }

        public int ReturnIntOneValue()
        {
            return Run(c => Convert.ToInt32(c.ExecuteScalar() is object o && !(o is DBNull) ? o : 0));
        }

        public byte[] ReturnByteOneValue()
        {
            return Run(c => c.ExecuteScalar() as byte[]);
        }

        public int ExecuteCommand()
        {
            return Run(c => c.ExecuteNonQuery());
        }

        public void ExcecuteCommandTransaction()
        {
            BeginTransaction();
            Prepare().ExecuteNonQuery();
        }

        public DataTable ReturnDataTableTransaction()
        {
            BeginTransaction();
            return ReturnDataTable();
        }

        private void BeginTransaction()
        {
            if (tran != null) return;
            Open();
            tran = con.BeginTransaction();
        }

        public void ConfirmTransaction()
        {
            if (tran == null) return;
            tran.Commit();
            EndTransaction();
        }

        public void RejectTransaction()
        {
            if (tran == null) return;
            tran.Rollback();
            EndTransaction();
        }

        private void EndTransaction()
        {
            tran = null;
            CloseIfNoTransaction();
        }
    }

    /// <summary>The same access to the save database that holds the user's saved records.</summary>
    public class AdoSQLiteSaveDb : AdoSQLite
    {
        public AdoSQLiteSaveDb()
        {
            SetConnStringToSaveDb();
        }
    }

    /// <summary>Version of the databases' schema, kept in SQLite's user_version.</summary>
    public static class objDb
    {
        /// <summary>The version that the shipped schema files create.</summary>
        public const int DbVersion = 79;

        public static int GetDbVerFromDb()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "PRAGMA user_version";
            return ado.ReturnIntOneValue();
        }

        /// <summary>Brings the main database up to DbVersion, one upgrade step a version.</summary>
        public static void CheckDbVersion()
        {
            tpvUpdate.Update update = new tpvUpdate.Update();
            for (int ver = GetDbVerFromDb() + 1; ver <= DbVersion; ver++)
            {
                AdoSQLite ado = new AdoSQLite();
                string q = update.GetQueryForDbVer(ver);
                if (q != string.Empty)
                {
                    ado.SetQuery = q;
                    ado.ExecuteCommand();
                }
                ado.SetQuery = "PRAGMA user_version = " + ver;
                ado.ExecuteCommand();
            }
        }
    }

    public static partial class fce
    {
        /// <summary>File name of the main database.</summary>
        public static string dbName() { return "tpv.db"; }

        /// <summary>File name of the save database (the user's saved records).</summary>
        public static string dbSaveName() { return "tpv_save.db"; }

        /// <summary>
        /// The folder for the program's data: the environment variable TPV_DATA, else the user's
        /// application-data folder.
        /// </summary>
        public static string DataFolder()
        {
            string s = Environment.GetEnvironmentVariable("TPV_DATA");
            if (string.IsNullOrEmpty(s))
                s = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TPV");
            Directory.CreateDirectory(s);
            return s;
        }

        /// <summary>A database file lies in AppSettings.App_PathToDb when it is set, else in DataFolder().</summary>
        public static string dbPath(string name)
        {
            string dir = AppSettings.App_PathToDb;
            return Path.Combine(string.IsNullOrEmpty(dir) ? DataFolder() : dir, name);
        }

        /// <summary>
        /// Creates a missing database from the schema files embedded in this assembly: every
        /// resource ending in ".tpv.sql" for the main database, ".save.sql" for the save database.
        /// </summary>
        internal static void CreateDbIfMissing(string path)
        {
            if (File.Exists(path)) return;
            string suffix = Path.GetFileName(path) == dbSaveName() ? ".save.sql" : ".tpv.sql";
            Assembly asm = typeof(fce).Assembly;
            List<string> names = new List<string>(asm.GetManifestResourceNames());
            names.Sort(StringComparer.Ordinal);
            string tmp = path + ".new";
            File.Delete(tmp);
            using (SQLiteConnection c = new SQLiteConnection("Data Source=" + tmp))
            {
                c.Open();
                foreach (string n in names)
                {
                    if (!n.EndsWith(suffix)) continue;
                    using (StreamReader r = new StreamReader(asm.GetManifestResourceStream(n)))
                    using (SQLiteCommand cmd = new SQLiteCommand(r.ReadToEnd(), c))
                        cmd.ExecuteNonQuery();
                }
                using (SQLiteCommand cmd = new SQLiteCommand("PRAGMA user_version = " + objDb.DbVersion, c))
                    cmd.ExecuteNonQuery();
            }
            SQLiteConnection.ClearAllPools();
            File.Move(tmp, path);
        }
    }
}
