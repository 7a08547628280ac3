using System;
using System.Drawing;
using tpv;

namespace TpvEdit
{
    /// <summary>Prefix of the table names (a schema in a server database; none in SQLite) and the application name of the messages.</summary>
    public static class Aplikace
    {
        public static string SchemaAccess = string.Empty;

        public static string NazevAplikace { get { return Verze.Verze_programu(); } }
    }

    /// <summary>Actions of the activity log, as the editors write them (6 a new record, 5 a change, 7 a storno).</summary>
    public enum typZalohyLog { Update = 5, Insert = 6, Stornovano = 7 }

    public static class logInfo
    {
        public enum LogAction { Modify = 5, New = 6 }
    }

    public enum Logg { Smazal = 7 }

    public enum TableNames { Manipulation_fee }

    /// <summary>States of the planned furnace operations (table Terminy of the save database).</summary>
    public static class Dlg
    {
        public enum EDt1Items { NoPow9P }

        public enum ETppResult { Prepared }
    }

    /// <summary>The text table of the forms read by index. Its texts are hidden in the first commit: each gives its index, e.g. "[365]".</summary>
    public static class ado
    {
        public static readonly Texty TextyForm = new Texty();

        public class Texty
        {
            public string this[int id] { get { return HiddenString.Id(id); } }
        }
    }

    /// <summary>The call forms of the tpv helpers that the editors use.</summary>
    public static class Rozsireni
    {
        /// <summary>A whole number, given as a number or as text; text that is none is stored as NULL.</summary>
        public static void AddParameterAsInt(this AdoSQLite ado, string name, object value)
        {
            int i;
            ado.AddParameter(name, value is string s ? (int.TryParse(s.Trim(), out i) ? (object)i : DBNull.Value) : value);
        }

        public static bool IsDouble(this string s) { return fce.IsDouble(s); }

        public static Image ScaleImage(this Image img, int maxWidth, int maxHeight, bool keepRatio) { return fce.ScaleImage(img, maxWidth, maxHeight, keepRatio); }
    }
}
