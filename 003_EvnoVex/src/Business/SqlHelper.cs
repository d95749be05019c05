using System.Data;
using System.Data.SqlClient;

namespace EvnoVex.Business
{
    /// <summary>
    /// Shared connections of the data layer and stored procedure calls whose values are bound to
    /// the procedure's parameters in order.
    /// </summary>
    public static class SqlHelper
    {
        public static SqlConnection BaseConnection = new SqlConnection();   // current term database
        public static SqlConnection BaseConnection2 = new SqlConnection();  // manager database
        public static SqlConnection BaseConnection3 = new SqlConnection();  // GeneralDb

        public static void OpenConnection() { Open(BaseConnection); }
        public static void OpenConnection2() { Open(BaseConnection2); }
        public static void OpenConnection3() { Open(BaseConnection3); }

        // A closed shared connection takes the connection string of the current settings before it opens.
        private static void Open(SqlConnection conn)
        {
            if (conn.State == ConnectionState.Open) return;
            if (conn.State != ConnectionState.Closed) conn.Close();
            if (conn == BaseConnection) conn.ConnectionString = DataConnection.GetConnectionString("DonemDb");
            else if (conn == BaseConnection2) conn.ConnectionString = DataConnection.GetConnectionString("ManagerDb");
            else if (conn == BaseConnection3) conn.ConnectionString = DataConnection.GetConnectionString("GeneralDb");
            conn.Open();
        }

        public static DataSet ExecuteDataset(string connectionString, string spName, params object[] parameterValues)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
                return ExecuteDataset(conn, spName, parameterValues);
        }

        public static DataSet ExecuteDataset(SqlConnection conn, string spName, params object[] parameterValues)
        {
            bool bOpened = conn.State != ConnectionState.Open;
            try
            {
                DataSet ds = new DataSet();
                new SqlDataAdapter(CreateCommand(conn, spName, parameterValues)).Fill(ds);
                return ds;
            }
            finally { if (bOpened) conn.Close(); }
        }

        public static int ExecuteNonQuery(SqlConnection conn, string spName, params object[] parameterValues)
        {
            bool bOpened = conn.State != ConnectionState.Open;
            try { return CreateCommand(conn, spName, parameterValues).ExecuteNonQuery(); }
            finally { if (bOpened) conn.Close(); }
        }

        public static SqlDataReader ExecuteReader(string connectionString, string spName, params object[] parameterValues)
        {
            SqlConnection conn = new SqlConnection(connectionString);
            try { return CreateCommand(conn, spName, parameterValues).ExecuteReader(CommandBehavior.CloseConnection); }
            catch { conn.Close(); throw; }
        }

        // A connection opened here is closed again when the reader closes.
        public static SqlDataReader ExecuteReader(SqlConnection conn, string spName, params object[] parameterValues)
        {
            bool bOpened = conn.State != ConnectionState.Open;
            SqlCommand cmd = CreateCommand(conn, spName, parameterValues);
            return bOpened ? cmd.ExecuteReader(CommandBehavior.CloseConnection) : cmd.ExecuteReader();
        }

        // Opens the connection if needed; the procedure's parameters are read from the server.
        private static SqlCommand CreateCommand(SqlConnection conn, string spName, object[] parameterValues)
        {
            Open(conn);
            SqlCommand cmd = new SqlCommand(spName, conn);
            cmd.CommandType = CommandType.StoredProcedure;
            if (parameterValues != null && parameterValues.Length > 0)
            {
                SqlCommandBuilder.DeriveParameters(cmd);
                int i = 0;
                foreach (SqlParameter p in cmd.Parameters)
                    if (p.Direction != ParameterDirection.ReturnValue && i < parameterValues.Length)
                        p.Value = parameterValues[i++] ?? System.DBNull.Value;
            }
            return cmd;
        }
    }
}
