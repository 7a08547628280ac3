using System;

namespace tpv
{
    public static partial class fce
    {
        /// <summary>The module type (Moduly.Id_Typ) that a calculator grid's Tag names, or -1.</summary>
        public static int TagToIdModulu(string tag)
        {
            return Enum.TryParse(tag, out Moduly.Id_Typ typ) ? (int)typ : -1;
        }
    }
}
