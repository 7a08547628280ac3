namespace tpv
{
    public static partial class fce
    {
        /// <summary>A computed value for a grid cell: the number, or an empty cell where it is not a finite number.</summary>
        public static object ValueToInsert2(double d)
        {
            return double.IsNaN(d) || double.IsInfinity(d) ? (object)string.Empty : d;
        }
    }
}
