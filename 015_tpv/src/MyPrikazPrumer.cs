namespace tpv
{
    /// <summary>The selection column of the operation grids: a row whose value is VYBER_NE is left out of the totals.</summary>
    public static class MyPrikazPrumer
    {
        public const string COLUMN_VYBER = "Vyvoj";
        public const string VYBER_NE = "True";
    }
}
