using System.Data;
using tpv;

namespace TpvEdit
{
    /// <summary>A furnace standard (table Furnaces, listed by frmNormativyPila); the edit reads its row by id.</summary>
    public class frmNormativyPilaEdit : frmZaznamEdit
    {
        public frmNormativyPilaEdit() : this(-1) { }

        public frmNormativyPilaEdit(int id) : base("Normativy pecí", "Furnaces", "FurnaceID", id)
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT Nazev, ObjemA, ObjemB, ObjemC, ObjemD, ObjemE, ObjemF FROM Furnaces WHERE FurnaceID = @id";
            ado.AddParameter("@id", id);
            DataTable dt = ado.ReturnDataTable();
            foreach (DataColumn c in dt.Columns)
                Pridej(c.ColumnName, c.ColumnName, c.Ordinal > 0, c.Ordinal == 0, dt.Rows.Count > 0 ? dt.Rows[0][c] : null);
        }
    }
}
