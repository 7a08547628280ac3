using System.Data;
using System.Data.SqlClient;

namespace tpv
{
    /// <summary>Calls a stored procedure of the company's SQL Server (set in AppSettings.SQL_*).</summary>
    public class Ado
    {
        private readonly string connString;
        private SqlCommand cmd = new SqlCommand();

        public Ado(string dataSource, string database, bool integratedSecurity)
        {
            connString = new SqlConnectionStringBuilder { DataSource = dataSource, InitialCatalog = database, IntegratedSecurity = integratedSecurity }.ConnectionString;
        }

        public Ado(string dataSource, string uid, string pwd, string database)
        {
            connString = new SqlConnectionStringBuilder { DataSource = dataSource, InitialCatalog = database, UserID = uid, Password = pwd }.ConnectionString;
        }

        public string SetStoredProcedureName
        {
            set { cmd = new SqlCommand(value) { CommandType = CommandType.StoredProcedure }; }
        }

        public void AddParameter(string name, string value) { cmd.Parameters.AddWithValue(name, value); }

        public void AddParameterAsDouble(string name, double value) { cmd.Parameters.AddWithValue(name, value); }

        public int ExecuteCommand()
        {
            using (SqlConnection con = new SqlConnection(connString))
            {
                con.Open();
                cmd.Connection = con;
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
