using System.Data.SQLite;
using System.Globalization;

namespace tpv
{
    /// <summary>
    /// The collation "czech" of the profile lists (ORDER BY ... COLLATE czech): Czech alphabetical
    /// order. System.Data.SQLite registers it on every connection by its attribute.
    /// </summary>
    [SQLiteFunction(Name = "czech", FuncType = FunctionType.Collation)]
    public class CzechCollation : SQLiteFunction
    {
        private static readonly CompareInfo cs = new CultureInfo("cs-CZ").CompareInfo;

        public override int Compare(string param1, string param2)
        {
            return cs.Compare(param1, param2);
        }
    }
}
