namespace alderel
{
    /// <summary>
    /// Texts of frmTrObro4 (grid column names and headers, module names, tooltips) looked up by
    /// key. The resource that held the texts is not in the first commit: each key stands for its
    /// text, so a column is named and headed by its key.
    /// </summary>
    public static class TpvConstants
    {
        public static string RetrieveRC(string key)
        {
            return key;
        }

        public static class databaze
        {
            public static class t072
            {
                /// <summary>Names of the TAC and tsc columns (RetrieveRC("TAC"), RetrieveRC("tsc")).</summary>
                public const string tAC = "TAC", tsc = "tsc";
            }
        }
    }
}
