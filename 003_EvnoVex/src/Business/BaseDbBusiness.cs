/*
 * Wraps provider-neutral ADO.NET access behind a static DbProviderFactory chosen by GetFactory.
 * GetFactory and the static ConnectionString must be set before an instance creates anything,
 * because every lazy creation and Create* helper goes through that factory. Each instance keeps
 * one connection, one command and one data adapter, created on first use and then reused. The
 * text-based Execute* overloads all funnel into a three-argument overload that calls
 * PrepareCommand and then reads, fills or executes through these shared objects, while the
 * DbCommand overloads run a caller-built command instead. Failures in every Execute* method are
 * caught and returned as null or 0 rather than thrown, and most of them close the shared
 * connection when done.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace EvnoVex.Business
{
    /*
     * Base class for accessing database
     * This class is use to write the universal ado.net code
    */


    public class BaseDbBusiness : System.ComponentModel.Component
    {


        /// <summary>
        /// Created on first use by PrepareDataAdapter and reused by every DataSet and DataTable
        /// fill; its SelectCommand is overwritten on each such call.
        /// </summary>
        private DbDataAdapter DataAdapterBase = null;
        /// <summary>
        /// Shared connection for this instance, created by PrepareCommand or PrepareConnection. The
        /// static connection string is copied in only at creation, so changing ConnectionString
        /// later does not affect a connection that already exists. It is public, so callers can
        /// bind their own commands to it.
        /// </summary>
        public DbConnection ConnectionBase = null;
        /// <summary>
        /// Reused command that PrepareCommand retargets on each text-based Execute* call, with its
        /// parameter list cleared every time.
        /// </summary>
        private DbCommand CommandBase = null;
        /// <summary>
        /// Set only by BuildCommand; nothing else in the class reads it.
        /// </summary>
        private DbCommandBuilder CommandBuilderBase = null;

        /// <summary>
        /// Only the three-argument ExecuteDataSet and ExecuteDataTable write to this logger; every
        /// other failure path here stays silent.
        /// </summary>
        private EvnoVex.Classes.Logger logger = new EvnoVex.Classes.Logger();
        /// <summary>
        /// Static, so one connection string is shared by every instance; an instance reads it only
        /// when it first creates its connection.
        /// </summary>
        public static string ConnectionString
        {
            set
            {
                StrConnectionString = value;
            }
            get
            {
                return StrConnectionString;
            }
        }
        //Provider Type Enumuration
        public enum DataProviderType
        {
            Sql,
            Access,
            Odbc,
            OleDb,
            Oracle,
            /// <summary>
            /// No case in GetFactory or DerivedParameters handles this value, so choosing it leaves
            /// the factory as it was before, which is null if no other provider was ever selected.
            /// </summary>
            Interbase
        }
        //Data Provider Factory Class
        public static DbProviderFactory ProviderFactoryBase = null;

        private static String StrConnectionString = null;
        /// <summary>
        /// Defaults to Sql, but the factory itself stays null until GetFactory runs;
        /// DerivedParameters switches on this value to pick the provider-specific command type.
        /// </summary>
        public static DataProviderType ProviderType = DataProviderType.Sql;

        /// <summary>
        /// Selects the static factory by provider invariant name and records the chosen type; it
        /// must run before any instance creates a connection, command, adapter or parameter.
        /// </summary>
        public static void GetFactory(DataProviderType Factory)
        {
            // Any lookup failure, such as a provider that is not registered, is swallowed here, so
            // if no factory was set earlier the first sign is a NullReferenceException when the
            // factory is later used.
            try
            {
                // Recorded before the lookup, so a failed lookup still changes ProviderType while
                // ProviderFactoryBase keeps its earlier value.
                ProviderType = Factory;
                switch (Factory)
                {
                    case DataProviderType.Sql:
                        ProviderFactoryBase = DbProviderFactories.GetFactory("System.Data.SqlClient");
                        break;
                    // Access and OleDb map to the same OleDb provider; they differ only in
                    // DerivedParameters for adapters, where only Access derives parameters.
                    case DataProviderType.Access:
                        ProviderFactoryBase = DbProviderFactories.GetFactory("System.Data.OleDb");
                        break;
                    case DataProviderType.Odbc:
                        ProviderFactoryBase = DbProviderFactories.GetFactory("System.Data.Odbc");
                        break;
                    case DataProviderType.OleDb:
                        ProviderFactoryBase = DbProviderFactories.GetFactory("System.Data.OleDb");
                        break;
                    case DataProviderType.Oracle:
                        ProviderFactoryBase = DbProviderFactories.GetFactory("System.Data.OracleClient");
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the shared connection if needed and points the shared command at it with the given
        /// text and type. Parameters from any earlier call are cleared before the given ones are added.
        /// </summary>
        public void PrepareCommand(
           CommandType commandType,
           string commandText,
           DbParameter[] commandParameters
           )
        {          
            //Open the connection if its closed
            if (ConnectionBase == null)
            {
                // The connection string is applied only here, when the connection is first made.
                ConnectionBase = ProviderFactoryBase.CreateConnection();
                ConnectionBase.ConnectionString = StrConnectionString;                
            }

            // Opens for any state other than Open, whereas PrepareConnection reopens only a Closed
            // connection.
            if (ConnectionBase.State != ConnectionState.Open)
                ConnectionBase.Open();

            //Create the Command property if it doesnt exist
            if (CommandBase == null)
            {
                // Created once per instance; later calls only change its text, type and
                // parameters.
                CommandBase = ProviderFactoryBase.CreateCommand();
            }
            
            //Prepare the command
            CommandBase.Connection = ConnectionBase;
            CommandBase.CommandText = commandText;
            CommandBase.CommandType = commandType;

            // Clearing first keeps parameters from an earlier call out of this one; a null array
            // simply leaves the command with no parameters.
            CommandBase.Parameters.Clear();
            if (commandParameters != null)
                foreach (DbParameter p in commandParameters)
                    CommandBase.Parameters.Add(p);
        }
        /// <summary>
        /// Ensures the shared connection exists and is open without touching CommandBase; the
        /// DbCommand overloads and both DerivedParameters methods rely on it.
        /// </summary>
        public void PrepareConnection()
        {
            if (ConnectionBase == null)
            {
                ConnectionBase = ProviderFactoryBase.CreateConnection();
                ConnectionBase.ConnectionString = StrConnectionString;                
                ConnectionBase.Open();
            }
            else if (ConnectionBase.State == ConnectionState.Closed)
            {
                ConnectionBase.Open();
            }
        }

        /// <summary>
        /// Lazily creates the shared adapter; each caller sets its SelectCommand itself before
        /// filling.
        /// </summary>
        public void PrepareDataAdapter()
        {
            if (DataAdapterBase == null)
            {
                DataAdapterBase = ProviderFactoryBase.CreateDataAdapter();
            }
        }

        /// <summary>
        /// The shorter overloads fill in CommandType.Text and no parameters, then forward to the
        /// three-argument overload.
        /// </summary>
        public DbDataReader ExecuteDataReader(string commandText)
        {
            return ExecuteDataReader(commandText, CommandType.Text, (DbParameter[])null);
        }
        public DbDataReader ExecuteDataReader(string commandText, CommandType commandType)
        {
            return ExecuteDataReader(commandText, commandType, (DbParameter[])null);
        }
        public DbDataReader ExecuteDataReader(string commandText, DbParameter[] commandParameters)
        {
            return ExecuteDataReader(commandText, CommandType.Text, commandParameters);
        }
        /// <summary>
        /// Runs a caller-built command. It opens the shared connection but never assigns it to cmd,
        /// so cmd must already carry a connection, and the opening here helps only if that
        /// connection is ConnectionBase.
        /// </summary>
        public DbDataReader ExecuteDataReader(DbCommand cmd)
        {
            try
            {
                PrepareConnection();
                // CloseConnection ties the connection to the reader, so closing or disposing the
                // returned reader closes the connection; the caller must do so.
                DbDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return dr;
            }
            catch
            {
                // On failure the caller gets null rather than an exception, so the result needs a
                // null check before reading.
                if (ConnectionBase.State == ConnectionState.Open)
                    ConnectionBase.Close();
                return null;
            }
        }
        public DbDataReader ExecuteDataReader(
            string commandText,
            CommandType commandType,
            DbParameter[] commandParameters)
        {
            try
            {
                PrepareCommand(commandType, commandText, commandParameters);

                // The reader is returned with the shared connection still open. A later
                // ExecuteQuery, ExecuteScalar or fill on this instance closes that same connection
                // in its cleanup, so reading has to finish first.
                DbDataReader dr = CommandBase.ExecuteReader(CommandBehavior.CloseConnection);

                return dr;
            }
            catch (Exception)
            {
                if (ConnectionBase.State == ConnectionState.Open)
                    ConnectionBase.Close();
                return null;
            }
        }

        public DataSet ExecuteDataSet(string commandText)
        {
            return ExecuteDataSet(commandText, CommandType.Text, (DbParameter[])null);
        }
        public DataSet ExecuteDataSet(string commandText, CommandType commandType)
        {
            return ExecuteDataSet(commandText, commandType, (DbParameter[])null);
        }
        public DataSet ExecuteDataSet(string commandText, DbParameter[] commandParameters)
        {
            return ExecuteDataSet(commandText, CommandType.Text, commandParameters);
        }
        /// <summary>
        /// Assigns the shared connection only when cmd has none, so a command already bound
        /// elsewhere is filled through its own connection while ConnectionBase is still opened and
        /// then closed here.
        /// </summary>
        public DataSet ExecuteDataSet(DbCommand cmd)
        {
            try
            {


                PrepareConnection();
                PrepareDataAdapter();

                if (cmd.Connection == null)
                    cmd.Connection = ConnectionBase;

                DataAdapterBase.SelectCommand = cmd;
                DataSet ds = new DataSet();
                // Fill leaves an already-open connection open, so the explicit Close afterwards is
                // what releases the shared connection.
                DataAdapterBase.Fill(ds);
                ConnectionBase.Close();
                return ds;
            }
            catch
            {
                if (ConnectionBase.State == ConnectionState.Open)
                    ConnectionBase.Close();
                return null;
            }
        }
        public DataSet ExecuteDataSet(
            string commandText,
            CommandType commandType,
            DbParameter[] commandParameters)
        {
            try
            {
                // PrepareCommand opens the connection before Fill runs, so Fill does not close it;
                // hence the Close after Fill.
                PrepareCommand(commandType, commandText, commandParameters);
                PrepareDataAdapter();
                DataAdapterBase.SelectCommand = CommandBase;

                DataSet ds = new DataSet();
                DataAdapterBase.Fill(ds);
                ConnectionBase.Close();

                return ds;

            }
            catch (Exception ex)
            {
                // The error is logged, but the caller still receives only null, exactly as with
                // the unlogged overloads.
                logger.ADD("EvnoVex.BusinessDbBusiness.cs", "ExecutDataSet()", ex.Message, ex.Source);
                if (ConnectionBase.State == ConnectionState.Open)
                {
                    ConnectionBase.Close();
                }
                return null;
            }

        }

        /// <summary>
        /// The shorter overloads default to CommandType.Text and no parameters, then forward to the
        /// three-argument overload.
        /// </summary>
        public int ExecuteQuery(string commandText)
        {
            return ExecuteQuery(commandText, CommandType.Text, (DbParameter[])null);
        }

        public int ExecuteQuery(string commandText, CommandType commandType)
        {
            return ExecuteQuery(commandText, (CommandType)commandType, (DbParameter[])null);
        }

        public int ExecuteQuery(string commandText, DbParameter[] commandParameters)
        {
            return ExecuteQuery(commandText, CommandType.Text, commandParameters);
        }
        /// <summary>
        /// Neither opens nor assigns a connection, so cmd must arrive with an open one. On success
        /// nothing is closed; on failure the shared ConnectionBase is closed, whichever connection
        /// cmd actually used.
        /// </summary>
        public int ExecuteQuery(DbCommand cmd)
        {
            try
            {
                // An exception from Prepare or the execution returns 0, so 0 means either no rows
                // were affected or the call failed.
                cmd.Prepare();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch
            {
                if (ConnectionBase.State == ConnectionState.Open)
                    ConnectionBase.Close();
                return 0;
            }
        }
        public int ExecuteQuery(
            string commandText,
            CommandType commandType,
            DbParameter[] commandParameters)
        {
            try
            {
                // Returns the provider's count of affected rows; ExecuteNonQuery gives -1 for
                // statements such as SELECT.
                PrepareCommand(commandType, commandText, commandParameters);
                int result = CommandBase.ExecuteNonQuery();
                return result;
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                // The finally runs after success and failure alike: it closes the shared
                // connection, then disposes CommandBase while the field keeps that same object,
                // which the next PrepareCommand picks up again.
                if (ConnectionBase.State == ConnectionState.Open)
                {
                    ConnectionBase.Close();
                }
                CommandBase.Dispose();
            }
        }

        public Object ExecuteScalar(string commandText)
        {
            return ExecuteScalar(commandText, CommandType.Text, (DbParameter[])null);
        }
        public Object ExecuteScalar(string commandText, CommandType commandType)
        {
            return ExecuteScalar(commandText, commandType, (DbParameter[])null);
        }
        public Object ExecuteScalar(string commandText, DbParameter[] commandParameters)
        {
            return ExecuteScalar(commandText, CommandType.Text, commandParameters);
        }
        /// <summary>
        /// Opens the shared connection but leaves cmd.Connection as given; the finally closes
        /// ConnectionBase whether or not cmd used it.
        /// </summary>
        public Object ExecuteScalar(DbCommand cmd)
        {
            try
            {

                PrepareConnection();
                cmd.Prepare();
                Object result = cmd.ExecuteScalar();
                // A database NULL is mapped to null. ExecuteScalar also yields null when there are
                // no rows, and the catch returns null on failure, so null covers all three cases.
                if (result != DBNull.Value)
                {
                    return result;
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                if (ConnectionBase.State == ConnectionState.Open)
                {
                    ConnectionBase.Close();
                }
            }
        }
        public Object ExecuteScalar(
            string commandText,
            CommandType commandType,
            DbParameter[] commandParameters)
        {
            try
            {
                PrepareCommand(commandType, commandText, commandParameters);
                // Takes the first column of the first row; for example SELECT COUNT(*) over 3 rows
                // returns a boxed 3, while a NULL in that cell returns null.
                Object result = CommandBase.ExecuteScalar();

                if (result != DBNull.Value)
                {
                    return result;
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                if (ConnectionBase.State == ConnectionState.Open)
                {
                    ConnectionBase.Close();
                }
                // Same cleanup as the three-argument ExecuteQuery: the connection is closed and
                // CommandBase disposed, but the field still holds it.
                CommandBase.Dispose();
            }


        }

        public DataTable ExecuteDataTable(string commandText)
        {
            return ExecuteDataTable(commandText, CommandType.Text, (DbParameter[])null);
        }
        public DataTable ExecuteDataTable(string commandText, CommandType commandType)
        {
            return ExecuteDataTable(commandText, commandType, (DbParameter[])null);
        }
        public DataTable ExecuteDataTable(string commandText, DbParameter[] commandParameters)
        {
            return ExecuteDataTable(commandText, CommandType.Text, commandParameters);
        }
        /// <summary>
        /// Unlike ExecuteDataSet(DbCommand), this always replaces cmd.Connection with the shared
        /// connection, so any connection the caller set is ignored.
        /// </summary>
        public DataTable ExecuteDataTable(DbCommand cmd)
        {
            try
            {
                PrepareConnection();
                PrepareDataAdapter();

                cmd.Connection = ConnectionBase;

                // Prepare is called here but not in ExecuteDataSet(DbCommand); an exception from
                // it is handled like any other and yields null.
                cmd.Prepare();

                DataAdapterBase.SelectCommand = cmd;
                DataTable dt = new DataTable();
                // Fill on an already-open connection leaves it open, so the Close after it is
                // needed to release the connection.
                DataAdapterBase.Fill(dt);
                ConnectionBase.Close();

                return dt;
            }
            catch (Exception)
            {
                if (ConnectionBase.State == ConnectionState.Open)
                {
                    ConnectionBase.Close();
                }
                return null;
            }


        }
        public DataTable ExecuteDataTable(
            string commandText,
            CommandType commandType,
            DbParameter[] commandParameters)
        {
            try
            {
                // PrepareCommand leaves the connection open, which is why it is closed explicitly
                // after the fill.
                PrepareCommand(commandType, commandText, commandParameters);
                PrepareDataAdapter();
                DataAdapterBase.SelectCommand = CommandBase;

                DataTable dt = new DataTable();
                DataAdapterBase.Fill(dt);
                ConnectionBase.Close();

                return dt;
            }
            catch (Exception ex)
            {
                // Logs the error message and source; the caller still receives only null.
                logger.ADD("EvnoVex.BusinessDbBusiness.cs", "ExecuteDataTable()", ex.Message, ex.Source);
                if (ConnectionBase.State == ConnectionState.Open)
                {
                    ConnectionBase.Close();
                }
                return null;
            }

        }

        /// <summary>
        /// Attaches a new builder to the given adapter, so when Update runs it can generate insert,
        /// update and delete commands from the adapter's SelectCommand.
        /// </summary>
        public void BuildCommand(DbDataAdapter da)
        {
            CommandBuilderBase = ProviderFactoryBase.CreateCommandBuilder();
            CommandBuilderBase.DataAdapter = da;
        }

        /// <summary>
        /// Every Create* helper only forwards to the static factory and throws
        /// NullReferenceException when no factory has been set.
        /// </summary>
        public DbDataAdapter CreateDataAdapter()
        {
            DbDataAdapter da = ProviderFactoryBase.CreateDataAdapter();
            return da;
        }

        public DbDataAdapter CreateDataAdapter(DbCommand selectCommand)
        {
            DbDataAdapter da = ProviderFactoryBase.CreateDataAdapter();
            da.SelectCommand = selectCommand;
            return da;
        }

        /// <summary>
        /// Builds a fresh connection that is separate from ConnectionBase and left closed; Fill
        /// opens and closes such a connection on its own.
        /// </summary>
        public DbDataAdapter CreateDataAdapter(string selectCommandText, string selectConnectionString)
        {
            DbDataAdapter da = ProviderFactoryBase.CreateDataAdapter();
            da.SelectCommand = ProviderFactoryBase.CreateCommand();
            da.SelectCommand.Connection = ProviderFactoryBase.CreateConnection();
            da.SelectCommand.CommandText = selectCommandText;
            da.SelectCommand.Connection.ConnectionString = selectConnectionString;

            return da;
        }

        /// <summary>
        /// The insert, delete and update commands start empty, with no text or connection.
        /// DerivedParameters(ref DbDataAdapter) later gives them ConnectionBase, but their command
        /// text has to be set by the caller first.
        /// </summary>
        public DbDataAdapter CreateDataAdapter(string selectCommandText, DbConnection selectConnection)
        {
            DbDataAdapter da = ProviderFactoryBase.CreateDataAdapter();

            da.SelectCommand = ProviderFactoryBase.CreateCommand();
            da.SelectCommand.CommandText = selectCommandText;
            da.SelectCommand.Connection = selectConnection;

            da.InsertCommand = ProviderFactoryBase.CreateCommand();
            da.DeleteCommand = ProviderFactoryBase.CreateCommand();
            da.UpdateCommand = ProviderFactoryBase.CreateCommand();
            return da;
        }
        /// <summary>
        /// This builds a command from the provider factory that was set.
        /// </summary>
        public DbCommand CreateCommand()
        {
            DbCommand cmd = ProviderFactoryBase.CreateCommand();
            return cmd;
        }
        public DbCommand CreateCommand(string cmdText)
        {
            DbCommand cmd = ProviderFactoryBase.CreateCommand();
            cmd.CommandText = cmdText;
            return cmd;
        }

        public DbCommand CreateCommand(string cmdText, DbConnection connection)
        {
            DbCommand cmd = ProviderFactoryBase.CreateCommand();
            cmd.CommandText = cmdText;
            cmd.Connection = connection;
            return cmd;
        }

        /// <summary>
        /// Only wires the command to the connection and transaction; nothing is opened or run, and
        /// the transaction has to belong to the given connection.
        /// </summary>
        public DbCommand CreateCommand(string cmdText, DbConnection connection, DbTransaction transaction)
        {
            DbCommand cmd = ProviderFactoryBase.CreateCommand();
            cmd.CommandText = cmdText;
            cmd.Connection = connection;
            cmd.Transaction = transaction;
            return cmd;
        }

        public DbCommandBuilder CreateCommandBuilder()
        {
            DbCommandBuilder cmdBuilder = ProviderFactoryBase.CreateCommandBuilder();
            return cmdBuilder;
        }

        /// <summary>
        /// Same wiring as BuildCommand, but the builder is returned to the caller instead of being
        /// stored in CommandBuilderBase.
        /// </summary>
        public DbCommandBuilder CreateCommandBuilder(DbDataAdapter da)
        {
            DbCommandBuilder cmdBuilder = ProviderFactoryBase.CreateCommandBuilder();
            cmdBuilder.DataAdapter = da;
            return cmdBuilder;
        }
        public DbConnection CreateConnection()
        {
            DbConnection con = ProviderFactoryBase.CreateConnection();
            return con;
        }

        /// <summary>
        /// The connection is returned closed.
        /// </summary>
        public DbConnection CreateConnection(string connectionString)
        {
            DbConnection con = ProviderFactoryBase.CreateConnection();
            con.ConnectionString = connectionString;
            return con;
        }

        public DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            DbConnectionStringBuilder connectionStringBuilder = ProviderFactoryBase.CreateConnectionStringBuilder();
            return connectionStringBuilder;
        }

        /// <summary>
        /// Parses the given string into key-value pairs using the active provider's rules.
        /// </summary>
        public DbConnectionStringBuilder CreateConnectionStringBuilder(string connectionString)
        {
            DbConnectionStringBuilder connectionStringBuilder = ProviderFactoryBase.CreateConnectionStringBuilder();
            connectionStringBuilder.ConnectionString = connectionString;
            return connectionStringBuilder;
        }
        /// <summary>
        /// Parameters come from the active provider, so they suit only that provider's commands;
        /// for example, a SqlClient factory yields SqlClient parameters.
        /// </summary>
        public DbParameter CreateParameter()
        {
            DbParameter p = ProviderFactoryBase.CreateParameter();
            return p;
        }

        /// <summary>
        /// Only name and value are set, so the provider infers the DbType from the value's runtime
        /// type.
        /// </summary>
        public DbParameter CreateParameter(string parameterName, object value)
        {
            DbParameter p = ProviderFactoryBase.CreateParameter();
            p.ParameterName = parameterName;
            p.Value = value;
            return p;
        }

        public DbParameter CreateParameter(string parameterName, DbType dbType)
        {
            DbParameter p = ProviderFactoryBase.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = dbType;
            return p;
        }

        public DbParameter CreateParameter(string parameterName, DbType dbType, int size)
        {
            DbParameter p = ProviderFactoryBase.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = dbType;
            p.Size = size;
            return p;
        }

        public DbParameter CreateParameter(string parameterName, DbType dbType, int size, string sourceColumn)
        {
            DbParameter p = ProviderFactoryBase.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = dbType;
            p.Size = size;
            p.SourceColumn = sourceColumn;
            return p;
        }
        /// <summary>
        /// The factory's default implementation returns null when the provider offers no
        /// enumerator.
        /// </summary>
        public DbDataSourceEnumerator CreateDataSourceEnumerator()
        {
            DbDataSourceEnumerator enumerator = ProviderFactoryBase.CreateDataSourceEnumerator();
            return enumerator;
        }
        /// <summary>
        /// Asks the factory for a code access permission in the given state; no enumerator is
        /// created.
        /// </summary>
        public System.Security.CodeAccessPermission CreateDataSourceEnumerator(System.Security.Permissions.PermissionState perState)
        {
            System.Security.CodeAccessPermission Per = ProviderFactoryBase.CreatePermission(perState);
            return Per;
        }

        public void SetSourceColumns(ref DbCommand cmd)
        {
            // An empty parameter name makes Remove throw; the catch ends the loop there, so later
            // parameters keep their previous SourceColumn.
            try
            {
                foreach (DbParameter para in cmd.Parameters)
                {
                    // SqlClient's DeriveParameters adds the return value under this name; it has
                    // no matching column, so it is left alone.
                    if (para.ParameterName != "@RETURN_VALUE")
                        para.SourceColumn = para.ParameterName.Remove(0, 1);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills command.Parameters from the stored procedure's definition in the database, so the
        /// procedure name must already be the command text.
        /// </summary>
        public void DerivedParameters(ref DbCommand command)
        {
            try
            {
                // DeriveParameters queries the database, so a connection has to be open; this
                // opens ConnectionBase, which helps only when the command has no connection or
                // already uses that one.
                PrepareConnection();
                //Set the command type to stored procedure
                if (command.CommandType != CommandType.StoredProcedure)
                    command.CommandType = CommandType.StoredProcedure;

                // A connection set by the caller is kept as it is.
                if (command.Connection == null)
                    command.Connection = ConnectionBase;


                // DeriveParameters is a static method on each provider's builder, so the command
                // is cast to the concrete type that ProviderType names; a mismatch throws
                // InvalidCastException, which the catch swallows, leaving the parameters
                // unchanged.
                switch (ProviderType)
                {
                    case DataProviderType.Sql:
                        System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)command;

                        System.Data.SqlClient.SqlCommandBuilder.DeriveParameters(cmd);
                        break;
                    case DataProviderType.Access:
                        System.Data.OleDb.OleDbCommand cmd2 = (System.Data.OleDb.OleDbCommand)command;

                        System.Data.OleDb.OleDbCommandBuilder.DeriveParameters(cmd2);
                        break;
                    case DataProviderType.Odbc:
                        System.Data.Odbc.OdbcCommand cmd3 = (System.Data.Odbc.OdbcCommand)command;

                        System.Data.Odbc.OdbcCommandBuilder.DeriveParameters(cmd3);
                        break;
                    case DataProviderType.OleDb:
                        System.Data.OleDb.OleDbCommand cmd4 = (System.Data.OleDb.OleDbCommand)command;

                        System.Data.OleDb.OleDbCommandBuilder.DeriveParameters(cmd4);
                        break;
                    case DataProviderType.Oracle:
                        System.Data.OracleClient.OracleCommand cmd5 = (System.Data.OracleClient.OracleCommand)command;

                        System.Data.OracleClient.OracleCommandBuilder.DeriveParameters(cmd5);
                        break;
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Gives the adapter's insert, delete and update commands the shared connection and fills
        /// their parameters from the procedures they name. A null command among the three throws,
        /// and the catch silently stops at that point.
        /// </summary>
        public void DerivedParameters(ref DbDataAdapter da)
        {
            try
            {
                PrepareConnection();
                // Overwrites whatever connection these three commands had before.
                da.InsertCommand.Connection = ConnectionBase;
                da.DeleteCommand.Connection = ConnectionBase;
                da.UpdateCommand.Connection = ConnectionBase;

                switch (ProviderType)
                {
                    case DataProviderType.Sql:
                        System.Data.SqlClient.SqlCommand cmdInsert = (System.Data.SqlClient.SqlCommand)da.InsertCommand;
                        System.Data.SqlClient.SqlCommand cmdDelete = (System.Data.SqlClient.SqlCommand)da.DeleteCommand;
                        System.Data.SqlClient.SqlCommand cmdUpdate = (System.Data.SqlClient.SqlCommand)da.UpdateCommand;
                        System.Data.SqlClient.SqlCommandBuilder.DeriveParameters(cmdInsert);
                        System.Data.SqlClient.SqlCommandBuilder.DeriveParameters(cmdDelete);
                        System.Data.SqlClient.SqlCommandBuilder.DeriveParameters(cmdUpdate);
                        break;
                    case DataProviderType.Access:
                        System.Data.OleDb.OleDbCommand cmdInsert2 = (System.Data.OleDb.OleDbCommand)da.InsertCommand;
                        System.Data.OleDb.OleDbCommand cmdDelete2 = (System.Data.OleDb.OleDbCommand)da.DeleteCommand;
                        System.Data.OleDb.OleDbCommand cmdUpdate2 = (System.Data.OleDb.OleDbCommand)da.UpdateCommand;
                        System.Data.OleDb.OleDbCommandBuilder.DeriveParameters(cmdInsert2);
                        System.Data.OleDb.OleDbCommandBuilder.DeriveParameters(cmdDelete2);
                        System.Data.OleDb.OleDbCommandBuilder.DeriveParameters(cmdUpdate2);
                        break;
                    // For Odbc, OleDb and Oracle only the connection is assigned and no parameters
                    // are derived.
                    case DataProviderType.Odbc:
                        break;
                    case DataProviderType.OleDb:
                        break;
                    case DataProviderType.Oracle:
                        break;
                }
            }
            catch (Exception)
            {

            }

        }
    }
}
