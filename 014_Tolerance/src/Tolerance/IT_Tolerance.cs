namespace Tolerance
{
    /// <summary>One row of the IT grade list: the grade, its tolerance in µm and in mm.</summary>
    public class IT_Tolerance
    {
        public string IT { get; set; }
        public double Tol { get; set; }
        public double Tolmm { get; set; }
    }
}
