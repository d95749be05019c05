using System.Data;
using System.Data.SqlClient;

namespace EvnoVex.Business
{
    /// <summary>
    /// One connection and one command for a caller's own queries: RefreshCommand starts a new
    /// command, Connect points the connection at a database and opens it.
    /// </summary>
    public class DataConnection
    {
        public SqlConnection conn = new SqlConnection();
        public SqlCommand cmd = new SqlCommand();

        public void RefreshCommand()
        {
            cmd = new SqlCommand();
            cmd.Connection = conn;
        }

        public void Connect(string strDbName, int ConnectionLifetime)
        {
            if (conn.State != ConnectionState.Closed) conn.Close();
            conn.ConnectionString = Classes.TermProcess.GetConnectionString(strDbName, ConnectionLifetime);
            conn.Open();
            cmd.Connection = conn;
        }

        public static string GetConnectionString(string strDbName)
        {
            return Classes.TermProcess.GetConnectionString(strDbName, 0);
        }
    }
}
