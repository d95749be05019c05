/*
 * Keeps a "Service" table in a DataSet, exposed through a BindingSource, in step with SQL Server
 * through stored procedures that list, insert, update and delete its rows, and also runs
 * standalone stored procedures. Init points the adapter's four commands at the shared
 * SqlHelper.BaseConnection3 and then fills the table; until then they use the connection built in
 * InitializeComponent. Most methods open that shared connection, make one call and close it again.
 * Failures are logged and turned into null, 0 or "", except in UpdateSrv and InsertIntoSrv, which
 * log and rethrow. A second database is reached through GetSysConnection, which falls back to a
 * connection string stored encoded in the registry.
 */
namespace EvnoVex.Business
{
    using Classes;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using EvnoVex.Properties;

    [DesignTimeVisible(false)]
    public class DbService : Component
    {
        /// <summary>
        /// Owns bindsService, so disposing this container in Dispose also disposes the binding
        /// source.
        /// </summary>
        private IContainer components = null;
        public SqlDataAdapter daService;
        public DataSet dsService;
        /// <summary>
        /// Bound to dsService with DataMember "Service", so controls bound here see rows as soon as
        /// LoadData fills the table.
        /// </summary>
        public BindingSource bindsService;
        private Logger logger = new Logger();
        private SqlCommand sqlSelectCommand1;
        private SqlConnection sqlConnection1;
        private SqlCommand sqlInsertCommand1;
        private SqlCommand sqlUpdateCommand1;
        private SqlCommand sqlDeleteCommand1;
        private DataTable Service;

        public DbService()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Adding itself to the container means the container disposes this component along with
        /// its other members.
        /// </summary>
        public DbService(IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }

        /// <summary>
        /// The order matters: the adapter commands must be on the shared connection before LoadData
        /// fills through them. LoadData catches and logs its own errors, so the message box here
        /// mostly reports failures from InitializeDbComponents.
        /// </summary>
        public void Init()
        {
            try
            {
                this.InitializeDbComponents();
                this.LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show("DbServive <Init> Hata: " + ex.Message);
            }
        }

        /// <summary>
        /// The connection is closed again at the end, so each later call opens it itself before
        /// using the adapter.
        /// </summary>
        public void InitializeDbComponents()
        {
            SqlHelper.OpenConnection3();
            this.daService.SelectCommand.Connection = SqlHelper.BaseConnection3;
            this.daService.InsertCommand.Connection = SqlHelper.BaseConnection3;
            this.daService.UpdateCommand.Connection = SqlHelper.BaseConnection3;
            this.daService.DeleteCommand.Connection = SqlHelper.BaseConnection3;
            SqlHelper.BaseConnection3.Close();
        }

        /// <summary>
        /// Fill adds rows to whatever is already in the table. Once LoadServiceSchema has set a
        /// primary key, rows with a matching ServiceId are refreshed rather than added twice.
        /// </summary>
        public void LoadData()
        {
            try
            {
                SqlHelper.OpenConnection3();
                this.daService.Fill(this.dsService.Tables["Service"]);
                SqlHelper.BaseConnection3.Close();
            }
            catch (Exception ex)
            {
                this.logger.ADD("evnoVex.Business.DbService.cs", "LoadData()", ex.Message, ex.Source);
            }
        }

        /// <summary>
        /// SchemaType.Source takes the columns and key exactly as the database reports them, with
        /// no table mappings applied, which lets later Fill calls merge rows by key.
        /// </summary>
        public void LoadServiceSchema()
        {
            try
            {
                SqlHelper.OpenConnection3();
                this.daService.FillSchema(this.dsService.Tables["Service"], SchemaType.Source);
                SqlHelper.BaseConnection3.Close();
            }
            catch (Exception ex)
            {
                this.logger.ADD("evnoVex.Business.DbService.cs", "LoadServiceSchema()", ex.Message, ex.Source);
            }
        }

        /// <summary>
        /// Update runs the insert, update or delete procedure for each row of srcTable according to
        /// its RowState, and returns the number of rows affected. A logged exception also returns
        /// 0, the same value as a call with no pending changes.
        /// </summary>
        public int ReflectChanges(DataSet dsDataSet, string srcTable)
        {
            try
            {
                return this.daService.Update(dsDataSet, srcTable);
            }
            catch (Exception ex)
            {
                this.logger.ADD("evnoVex.Business.DbService.cs", "ReflectChanges()", ex.Message, ex.Source);
                return 0;
            }
        }

        /// <summary>
        /// Rolls every table in dsService back to its state at the last Fill or AcceptChanges. A
        /// different DataSet passed to ReflectChanges is not affected.
        /// </summary>
        public void RejectChanges()
        {
            this.dsService.RejectChanges();
        }

        /// <summary>
        /// Calls a stored procedure with no parameters and copies its first result set into a new
        /// DataTable that is separate from dsService. The caller gets null, not an empty table,
        /// when anything fails.
        /// </summary>
        public DataTable GetData(string strProcName)
        {
            try
            {
                SqlHelper.OpenConnection3();
                SqlCommand selectCommand = new SqlCommand(strProcName, SqlHelper.BaseConnection3);
                selectCommand.CommandType = CommandType.StoredProcedure;
                SqlDataReader reader = selectCommand.ExecuteReader();
                DataTable table = new DataTable();
                table.Load(reader);
                reader.Close();
                SqlHelper.BaseConnection3.Close();
                return table;
            }
            catch (Exception ex)
            {
                this.logger.ADD("EvnoVex.Business.DbService.cs", "GetData1()", ex.Message, ex.Source);
                return null;
            }
        }

        /// <summary>
        /// The connection comes from GetSysConnection for Settings.Default.DonemDb and arrives
        /// closed, so it is opened here. The using block disposes it even when the reader throws.
        /// </summary>
        public DataTable GetData(string strProcName, string strDbName)
        {
            try
            {
                using (SqlConnection connection = this.GetSysConnection(Settings.Default.DonemDb))
                {
                    connection.Open();
                    SqlCommand selectCommand = new SqlCommand(strProcName, connection);
                    selectCommand.CommandType = CommandType.StoredProcedure;
                    SqlDataReader reader = selectCommand.ExecuteReader();
                    DataTable table = new DataTable();
                    table.Load(reader);
                    reader.Close();
                    connection.Close();
                    return table;
                }
            }
            catch (Exception ex)
            {
                this.logger.ADD("EvnoVex.Business.DbService.cs", "GetData2()", ex.Message, ex.Source);
                return null;
            }
        }

        /// <summary>
        /// Binds a single named parameter and returns the first column of the first row. The result
        /// is null when there are no rows and DBNull when that value is SQL NULL, and a logged
        /// failure also returns null.
        /// </summary>
        public object GetSingleRecord(string strProcName, string strParam, object objParam)
        {
            try
            {
                SqlHelper.OpenConnection3();
                SqlCommand selectCommand = new SqlCommand(strProcName, SqlHelper.BaseConnection3);
                selectCommand.Parameters.AddWithValue(strParam, objParam);
                selectCommand.CommandType = CommandType.StoredProcedure;
                object result = selectCommand.ExecuteScalar();
                SqlHelper.BaseConnection3.Close();
                return result;
            }
            catch (Exception ex)
            {
                this.logger.ADD("EvnoVex.Business.DbService.cs", "GetSingleRecord()", ex.Message, ex.Source);
                return null;
            }
        }

        /// <summary>
        /// Looks up the registry value under the encoded and upper-cased "ConnectionDonem" key,
        /// then under "ConnectionString". It decodes the value it finds and returns only the
        /// DataSource (server) part of that connection string.
        /// </summary>
        public string GetServerNameFromRegistry()
        {
            try
            {
                ModifyRegistry registry = new ModifyRegistry();
                Crypto crypto = new Crypto();
                string key = crypto.GetEncoded("ConnectionDonem");
                string connectionString = registry.Read(key.ToUpper());
                // A null or empty registry value falls through to the second key.
                if (string.IsNullOrEmpty(connectionString))
                {
                    key = crypto.GetEncoded("ConnectionString");
                    connectionString = registry.Read(key.ToUpper());
                    if (string.IsNullOrEmpty(connectionString.ToUpper()))
                    {
                        return "";
                    }
                    connectionString = crypto.GetDecoded(connectionString);
                    // A decoded value that is not a valid connection string makes the builder
                    // throw, which the catch below turns into "".
                    SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
                    return builder.DataSource;
                }
                connectionString = crypto.GetDecoded(connectionString);
                SqlConnectionStringBuilder builder2 = new SqlConnectionStringBuilder(connectionString);
                return builder2.DataSource;
            }
            catch (Exception ex)
            {
                this.logger.ADD("EvnoVex.Business.DbService.cs", "GetServerNameFromRegistry()", ex.Message, ex.Source);
                return "";
            }
        }

        /// <summary>
        /// Uses the same scheme as GetServerNameFromRegistry: the name is encoded and upper-cased
        /// to form the key, and the stored value is decoded. The whole connection string is
        /// returned, or "" when there is no value or a step fails.
        /// </summary>
        public string GetConnectionStringFromRegistry(string strString)
        {
            try
            {
                ModifyRegistry registry = new ModifyRegistry();
                Crypto crypto = new Crypto();
                string key = crypto.GetEncoded(strString);
                string encodedValue = registry.Read(key.ToUpper());
                if (string.IsNullOrEmpty(encodedValue.ToUpper()))
                {
                    return "";
                }
                string connectionString = crypto.GetDecoded(encodedValue);
                return connectionString;
            }
            catch (Exception ex)
            {
                this.logger.ADD("EvnoVex.Business.DbService.cs", "GetConnectionStringFromRegistry()", ex.Message, ex.Source);
                return "";
            }
        }

        /// <summary>
        /// First tries the string TermProcess builds for strDbName, then the registry
        /// "ConnectionString" value, and returns null if both fail to open. Both finally blocks
        /// close the connection, so the caller always gets it closed, set to whichever string
        /// worked, and must call Open again.
        /// </summary>
        public SqlConnection GetSysConnection(string strDbName)
        {
            try
            {
                SqlConnection connection = new SqlConnection(TermProcess.GetConnectionString(strDbName, 0));
                try
                {
                    try
                    {
                        connection.Open();
                    }
                    catch
                    {
                        // If the registry gives "", Open on an empty connection string throws, so
                        // this path returns null.
                        string connectionString = this.GetConnectionStringFromRegistry("ConnectionString");
                        connection.ConnectionString = connectionString;
                        try
                        {
                            try
                            {
                                connection.Open();
                            }
                            catch
                            {
                                // The finally blocks still run before the null return, so the
                                // failed connection is closed.
                                return null;
                            }
                        }
                        finally
                        {
                            connection.Close();
                        }
                    }
                }
                finally
                {
                    connection.Close();
                }
                return connection;
            }
            catch (Exception ex)
            {
                this.logger.ADD("EvnoVex.Business.DbService.cs", "GetSysConnection()", ex.Message, ex.Source);
                return null;
            }
        }

        /// <summary>
        /// Runs the "UpdateSrv" procedure, and AddWithValue infers each SQL type from the runtime
        /// type of the argument. A C# null leaves that parameter out of the call, so pass
        /// DBNull.Value to send SQL NULL. Errors are logged and rethrown, so the caller has to
        /// handle them.
        /// </summary>
        public void UpdateSrv(object Srv, object D1, object D2, object D3, object D4, object D5, object D6, object D7)
        {
            try
            {
                // GetSysConnection can return null, and Open() then throws NullReferenceException,
                // which is logged and passed on to the caller.
                using (SqlConnection connection = this.GetSysConnection(Settings.Default.DonemDb))
                {
                    connection.Open();
                    SqlCommand command = new SqlCommand("UpdateSrv", connection);
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@Srv", Srv);
                    command.Parameters.AddWithValue("@D1", D1);
                    command.Parameters.AddWithValue("@D2", D2);
                    command.Parameters.AddWithValue("@D3", D3);
                    command.Parameters.AddWithValue("@D4", D4);
                    command.Parameters.AddWithValue("@D5", D5);
                    command.Parameters.AddWithValue("@D6", D6);
                    command.Parameters.AddWithValue("@D7", D7);
                    int affectedRows = command.ExecuteNonQuery();
                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                this.logger.ADD("EvnoVex.Business.DbService.cs", "UpdateSrv()", ex.Message, ex.Source);
                throw;
            }
        }

        /// <summary>
        /// Same shape as UpdateSrv but calls "InsertSrv". A null connection from GetSysConnection
        /// makes Open throw, and that error is logged and rethrown.
        /// </summary>
        public void InsertIntoSrv(object Srv, object D1, object D2, object D3, object D4, object D5, object D6, object D7)
        {
            try
            {
                using (SqlConnection connection = this.GetSysConnection(Settings.Default.DonemDb))
                {
                    connection.Open();
                    SqlCommand command = new SqlCommand("InsertSrv", connection);
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@Srv", Srv);
                    command.Parameters.AddWithValue("@D1", D1);
                    command.Parameters.AddWithValue("@D2", D2);
                    command.Parameters.AddWithValue("@D3", D3);
                    command.Parameters.AddWithValue("@D4", D4);
                    command.Parameters.AddWithValue("@D5", D5);
                    command.Parameters.AddWithValue("@D6", D6);
                    command.Parameters.AddWithValue("@D7", D7);
                    int affectedRows = command.ExecuteNonQuery();
                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                this.logger.ADD("EvnoVex.Business.DbService.cs", "InsertIntoSrv()", ex.Message, ex.Source);
                throw;
            }
        }

        /// <summary>
        /// Only objects registered in components, here bindsService, are disposed. The adapter,
        /// DataSet and commands are not in that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the adapter from four stored procedures. Insert passes F1 to F19 from the columns
        /// with those names, and update and delete also pass ServiceId. Each procedure declares an
        /// integer return value. The connection built here is replaced in InitializeDbComponents,
        /// and the BeginInit/EndInit pairs hold off validation until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.sqlSelectCommand1 = new SqlCommand();
            this.sqlConnection1 = new SqlConnection();
            this.sqlInsertCommand1 = new SqlCommand();
            this.sqlUpdateCommand1 = new SqlCommand();
            this.sqlDeleteCommand1 = new SqlCommand();
            this.daService = new SqlDataAdapter();
            this.dsService = new DataSet();
            this.Service = new DataTable();
            this.bindsService = new BindingSource(this.components);
            this.dsService.BeginInit();
            this.Service.BeginInit();
            ((ISupportInitialize)this.bindsService).BeginInit();
            this.sqlSelectCommand1.CommandText = "dbo.ListService";
            this.sqlSelectCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null) });
            this.sqlConnection1.ConnectionString = "Data Source=sqlhost.example\\SQLEXPRESS;Initial Catalog=GeneralDb;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            this.sqlInsertCommand1.CommandText = "dbo.InsertService";
            this.sqlInsertCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand1.Connection = this.sqlConnection1;
            this.sqlInsertCommand1.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@F1", SqlDbType.NVarChar, 250, "F1"), new SqlParameter("@F2", SqlDbType.NVarChar, 250, "F2"), new SqlParameter("@F3", SqlDbType.NVarChar, 250, "F3"), new SqlParameter("@F4", SqlDbType.NVarChar, 250, "F4"), new SqlParameter("@F5", SqlDbType.NVarChar, 250, "F5"), new SqlParameter("@F6", SqlDbType.NVarChar, 250, "F6"), new SqlParameter("@F7", SqlDbType.NVarChar, 250, "F7"), new SqlParameter("@F8", SqlDbType.NVarChar, 250, "F8"), new SqlParameter("@F9", SqlDbType.NVarChar, 250, "F9"), new SqlParameter("@F10", SqlDbType.NVarChar, 250, "F10"), new SqlParameter("@F11", SqlDbType.NVarChar, 250, "F11"), new SqlParameter("@F12", SqlDbType.NVarChar, 250, "F12"), new SqlParameter("@F13", SqlDbType.NVarChar, 250, "F13"), new SqlParameter("@F14", SqlDbType.NVarChar, 250, "F14"), new SqlParameter("@F15", SqlDbType.NVarChar, 250, "F15"), new SqlParameter("@F16", SqlDbType.NVarChar, 250, "F16"), new SqlParameter("@F17", SqlDbType.NVarChar, 250, "F17"), new SqlParameter("@F18", SqlDbType.NVarChar, 250, "F18"), new SqlParameter("@F19", SqlDbType.NVarChar, 250, "F19") });
            this.sqlUpdateCommand1.CommandText = "dbo.UpdateService";
            this.sqlUpdateCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlUpdateCommand1.Connection = this.sqlConnection1;
            this.sqlUpdateCommand1.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@ServiceId", SqlDbType.Int, 4, "ServiceId"), new SqlParameter("@F1", SqlDbType.NVarChar, 250, "F1"), new SqlParameter("@F2", SqlDbType.NVarChar, 250, "F2"), new SqlParameter("@F3", SqlDbType.NVarChar, 250, "F3"), new SqlParameter("@F4", SqlDbType.NVarChar, 250, "F4"), new SqlParameter("@F5", SqlDbType.NVarChar, 250, "F5"), new SqlParameter("@F6", SqlDbType.NVarChar, 250, "F6"), new SqlParameter("@F7", SqlDbType.NVarChar, 250, "F7"), new SqlParameter("@F8", SqlDbType.NVarChar, 250, "F8"), new SqlParameter("@F9", SqlDbType.NVarChar, 250, "F9"), new SqlParameter("@F10", SqlDbType.NVarChar, 250, "F10"), new SqlParameter("@F11", SqlDbType.NVarChar, 250, "F11"), new SqlParameter("@F12", SqlDbType.NVarChar, 250, "F12"), new SqlParameter("@F13", SqlDbType.NVarChar, 250, "F13"), new SqlParameter("@F14", SqlDbType.NVarChar, 250, "F14"), new SqlParameter("@F15", SqlDbType.NVarChar, 250, "F15"), new SqlParameter("@F16", SqlDbType.NVarChar, 250, "F16"), new SqlParameter("@F17", SqlDbType.NVarChar, 250, "F17"), new SqlParameter("@F18", SqlDbType.NVarChar, 250, "F18"), new SqlParameter("@F19", SqlDbType.NVarChar, 250, "F19") });
            this.sqlDeleteCommand1.CommandText = "dbo.DeleteService";
            this.sqlDeleteCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlDeleteCommand1.Connection = this.sqlConnection1;
            this.sqlDeleteCommand1.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@ServiceId", SqlDbType.Int, 4, "ServiceId") });
            this.daService.DeleteCommand = this.sqlDeleteCommand1;
            this.daService.InsertCommand = this.sqlInsertCommand1;
            this.daService.SelectCommand = this.sqlSelectCommand1;
            this.daService.TableMappings.AddRange(new DataTableMapping[] { 
                new DataTableMapping("Table", "ListService", new DataColumnMapping[] { 
                    new DataColumnMapping("ServiceId", "ServiceId"), new DataColumnMapping("F1", "F1"), new DataColumnMapping("F2", "F2"), new DataColumnMapping("F3", "F3"), new DataColumnMapping("F4", "F4"), new DataColumnMapping("F5", "F5"), new DataColumnMapping("F6", "F6"), new DataColumnMapping("F7", "F7"), new DataColumnMapping("F8", "F8"), new DataColumnMapping("F9", "F9"), 
                    new DataColumnMapping("F10", "F10"), new DataColumnMapping("F11", "F11"), new DataColumnMapping("F12", "F12"), new DataColumnMapping("F13", "F13"), new DataColumnMapping("F14", "F14"), new DataColumnMapping("F15", "F15"), new DataColumnMapping("F16", "F16"), new DataColumnMapping("F17", "F17"), new DataColumnMapping("F18", "F18"), new DataColumnMapping("F19", "F19")
                 })
             });
            this.daService.UpdateCommand = this.sqlUpdateCommand1;
            this.dsService.DataSetName = "dsService";
            this.dsService.Tables.AddRange(new DataTable[] { this.Service });
            this.Service.TableName = "Service";
            this.bindsService.DataSource = this.dsService;
            this.bindsService.DataMember = "Service";
            this.dsService.EndInit();
            this.Service.EndInit();
            ((ISupportInitialize)this.bindsService).EndInit();
        }
    }
}
