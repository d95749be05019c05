/*
 * Loads user permission rows, the user list and a form list into one DataSet and exposes them
 * through three BindingSources for data binding. Stored-procedure adapters fill and save the
 * tables, and they must first be pointed at the connection built from settings. Passing true to
 * the first constructor does this through Init, which sets the connection, fills the tables and
 * then sets column defaults, in that order. Edits are saved with ReflectSecurityTableChanges or
 * undone with RejectChanges. The remaining methods each open their own connection for a single
 * query and return null or 0 after logging a failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using EvnoVex.Classes;
using EvnoVex.Forms;
using EvnoVex.Properties;
using System.Windows.Forms;
using EvnoVex.UserControls;

namespace EvnoVex.Business
{
    [DesignTimeVisible(false)]
    public class DbSecurity : Component
    {
        /// <summary>
        /// Has no columns until a fill adds them from the query result, which is why
        /// SetPropertiesOfColumns checks the column count first.
        /// </summary>
        private DataTable Security;
        private SqlCommand sqlSelectCommand1;
        private SqlCommand sqlInsertCommand1;
        private SqlCommand sqlUpdateCommand1;
        private SqlCommand sqlDeleteCommand1;
        private SqlDataAdapter daSecurity;
        private SqlConnection conSecurity;
        private SqlCommand sqlSelectCommand2;
        private SqlDataAdapter daForms;
        private SqlCommand sqlSelectCommand3;
        private SqlDataAdapter daUsers;
        private DataTable Users;
        private DataTable Forms;
        /// <summary>
        /// Bound to the Security table; ReflectSecurityTableChanges ends its pending edit before
        /// saving.
        /// </summary>
        public BindingSource bindsSecurity;
        public BindingSource bindsForms;
        public BindingSource bindsUsers;
        public DataSet dsSecurity;
        private SqlCommand cmdListecurity;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// With false, the adapters keep the connection set in InitializeComponent and every table
        /// stays empty until Init is called.
        /// </summary>
        public DbSecurity(bool bInit)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            if (bInit) Init();
        }

        /// <summary>
        /// Adds the component to the container, so disposing the container disposes it as well;
        /// Init is not called here.
        /// </summary>
        public DbSecurity(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the adapters need their connection before LoadData, and the default
        /// values can only be set once the fill has created the columns.
        /// </summary>
        public void Init()
        {
            InitializeDbComponents();
            LoadData();
            SetPropertiesOfColumns();
        }

        /// <summary>
        /// New rows start with these six flags set to false rather than DBNull.
        /// </summary>
        private void SetPropertiesOfColumns()
        {
            // An empty schema means the fill failed, and indexing a column by name would then
            // return null and throw.
            if (dsSecurity.Tables["Security"].Columns.Count == 0) return;
            dsSecurity.Tables["Security"].Columns["Reading"].DefaultValue = false;
            dsSecurity.Tables["Security"].Columns["Deleting"].DefaultValue = false;
            dsSecurity.Tables["Security"].Columns["Editing"].DefaultValue = false;
            dsSecurity.Tables["Security"].Columns["Adding"].DefaultValue = false;
            dsSecurity.Tables["Security"].Columns["Printing"].DefaultValue = false;
            dsSecurity.Tables["Security"].Columns["FullControl"].DefaultValue = false;
        }
        
        public void LoadData()
        {
            // Failures are logged and not rethrown, so the tables may stay empty or partly filled. If
            // the Security fill throws, Users is never filled. The Forms table is not filled here.
            try
            {               
                daSecurity.Fill(dsSecurity.Tables["Security"]);
                daUsers.Fill(dsSecurity.Tables["Users"]);                
            }
            catch (Exception e)
            {
                Classes.ExceptionLogger.WriteLog(e, "SecurityDB", "LoadData");
            }          
        }

        /// <summary>
        /// Every adapter command shares this one connection, replacing the one set in
        /// InitializeComponent; the adapters open and close it themselves during Fill and Update.
        /// </summary>
        private void InitializeDbComponents()
        {
            SqlConnection myCon;
            myCon = new SqlConnection(TermProcess.GetConnectionString(Properties.Settings.Default.ManagerDb, 0));
            daForms.SelectCommand.Connection = myCon;
            daSecurity.SelectCommand.Connection = myCon;
            daSecurity.InsertCommand.Connection = myCon;
            daSecurity.DeleteCommand.Connection = myCon;
            daSecurity.UpdateCommand.Connection = myCon;
            daUsers.SelectCommand.Connection = myCon;
            // Any fill through daForms therefore passes "Form" as @FormType.
            daForms.SelectCommand.Parameters["@FormType"].Value = "Form";
        }
        

        //General Update method. It is used for refreshing the database
        public int ReflectSecurityTableChanges(DataSet dsDataSet, string srcTable)
        {
            try
            {
                // Commits the row being edited in the bound control, so the adapter sees it as
                // modified.
                bindsSecurity.EndEdit();
                // The adapter sends added rows through InsertSecurity, modified rows through
                // UpdateSecurity and deleted rows through DeleteSecurity, and reports the count of
                // affected rows. A result of 0 can mean either that nothing changed or that an
                // error occurred.
                int cnt = daSecurity.Update(dsDataSet, srcTable);
                return cnt;
            }
            catch (Exception e)
            {
                Classes.ExceptionLogger.WriteLog(e, "SecurityDB", "ReflectSecurityTableChanges");
                return 0;
            }
        }


        public void RejectChanges()
        {
            // Reverts every table to its state after the last fill or successful update, because
            // Update accepts the changes it saves.
            dsSecurity.RejectChanges();
        }

        public DataTable ListSecurityByUserId(int intUserId)
        {
            try
            {
                DbService service = new DbService();
                using (SqlConnection openCon = service.GetSysConnection(Properties.Settings.Default.ManagerDb))
                {
                    openCon.Open();

                    // The connection is opened above and disposed when the using block ends.
                    this.cmdListecurity.Connection = openCon;
                    this.cmdListecurity.Parameters["@UserId"].Value = intUserId;
                    SqlDataReader DR = cmdListecurity.ExecuteReader();
                    DataTable dtUserInfo = new DataTable();
                    // Load reads every row and closes the reader. A user with no rows gets an
                    // empty table, while a failure returns null.
                    dtUserInfo.Load(DR);

                    SqlHelper.BaseConnection.Close();
                    return dtUserInfo;
                }
            }
            catch (Exception ex)
            {
                Logger theLogger = new Logger();
                theLogger.ADD("EvnoVex.Business.DbSecurtiy.cs", "ListSecurityByUserId()", ex.Message, ex.Source);
                return null;
            }

        }

        public DataTable ListUserBeniHatirla(string strPass)
        {
            try
            {
                Crypto myCrypto = new Crypto();
                // Stored passwords are compared in encoded form, so the plain value is encoded
                // before the lookup.
                string strEncodedPass = myCrypto.GetEncoded(strPass);
                DbService service = new DbService();
                using (SqlConnection openCon = service.GetSysConnection(Properties.Settings.Default.ManagerDb))
                {
                    openCon.Open();
                    string comStr = "SELECT SmsOperatoru, SmsUserName, SmsUserPass, BeniHatirla FROM Users WHERE UserPassword = @UserPassword";
                    SqlCommand sCmd = new SqlCommand(comStr, openCon);
                    sCmd.CommandType = CommandType.Text;
                    sCmd.Parameters.AddWithValue("@UserPassword", strEncodedPass);

                    // Every matching row is returned; when nothing matches, the result is an empty
                    // table.
                    SqlDataReader DR = sCmd.ExecuteReader();
                    DataTable myDataTable = new DataTable();
                    myDataTable.Load(DR);

                    openCon.Close();
                    return myDataTable;

                }
            }
            catch (Exception ex)
            {
                Logger theLogger = new Logger();
                theLogger.ADD("EvnoVex.Business.DbSecurtiy.cs", "ListUserBeniHatirla()", ex.Message, ex.Source);
                return null;
            }

        }

        /// <summary>
        /// The caller supplies the SQL text. Its parameter names must match the ones added below.
        /// </summary>
        public int UpdateBeniHatirla(string query, string strSmsOperatoru,string strSmsUserName, string strSmsUserPass, string strUserPassword)
        {
            try
            {
                int result;
                DbService service = new DbService();
                using (SqlConnection openCon = service.GetSysConnection(Properties.Settings.Default.ManagerDb))
                {
                    openCon.Open();

                    SqlCommand sCmd = new SqlCommand(query, openCon);                    
                    sCmd.CommandType = CommandType.Text;
                    // Optional values are added only when they are non-empty. If the query names a
                    // parameter that was left out, the execution throws and the method returns 0.
                    if (!string.IsNullOrEmpty(strSmsOperatoru))
                        sCmd.Parameters.AddWithValue("@SmsOperatoru", strSmsOperatoru);
                    if (!string.IsNullOrEmpty(strSmsUserName))
                        sCmd.Parameters.AddWithValue("@SmsUserName", strSmsUserName);
                    if (!string.IsNullOrEmpty(strSmsUserPass))
                        sCmd.Parameters.AddWithValue("@SmsUserPass", strSmsUserPass);
                    // This value is sent exactly as given, without the Crypto encoding that
                    // ListUserBeniHatirla applies.
                    sCmd.Parameters.AddWithValue("@UserPassword", strUserPassword);
                    result = sCmd.ExecuteNonQuery();
                    openCon.Close();
                    return result;

                }
            }
            catch (Exception ex)
            {
                Logger theLogger = new Logger();
                theLogger.ADD("EvnoVex.Business.DbSecurtiy.cs", "UpdateBeniHatirla()", ex.Message, ex.Source);
                return 0;
            }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the three BindingSources created in
            // InitializeComponent.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.dsSecurity = new DataSet();
            this.Security = new DataTable();
            this.Users = new DataTable();
            this.Forms = new DataTable();
            this.sqlSelectCommand1 = new SqlCommand();
            this.conSecurity = new SqlConnection();
            this.sqlInsertCommand1 = new SqlCommand();
            this.sqlUpdateCommand1 = new SqlCommand();
            this.sqlDeleteCommand1 = new SqlCommand();
            this.daSecurity = new SqlDataAdapter();
            this.sqlSelectCommand2 = new SqlCommand();
            this.daForms = new SqlDataAdapter();
            this.sqlSelectCommand3 = new SqlCommand();
            this.daUsers = new SqlDataAdapter();
          
            this.bindsSecurity = new BindingSource(this.components);
            this.bindsForms = new BindingSource(this.components);
            this.bindsUsers = new BindingSource(this.components);
            this.cmdListecurity = new System.Data.SqlClient.SqlCommand();
            ((System.ComponentModel.ISupportInitialize)(this.dsSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Security)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Users)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Forms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsForms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsUsers)).BeginInit();
            // 
            // dsSecurity
            // 
            this.dsSecurity.DataSetName = "dsSecurity";
            this.dsSecurity.Tables.AddRange(new DataTable[] {
            this.Security,
            this.Users,
            this.Forms});
            // 
            // Security
            // 
            this.Security.TableName = "Security";
            // 
            // Users
            // 
            this.Users.TableName = "Users";
            // 
            // Forms
            // 
            this.Forms.TableName = "Forms";
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "dbo.ListSecurity";
            this.sqlSelectCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.conSecurity;
            this.sqlSelectCommand1.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null)});
            // 
            // conSecurity
            // 
            this.conSecurity.ConnectionString = "Data Source=dbserver.example\\SQLEXPRESS;Initial Catalog=DERS2007;Persist Security Info=Tr" +
                "ue;User ID=sa;Password=YOUR_DB_PASSWORD";
            this.conSecurity.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = "dbo.InsertSecurity";
            this.sqlInsertCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand1.Connection = this.conSecurity;
            this.sqlInsertCommand1.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
            new SqlParameter("@UserId", SqlDbType.Int, 4, "UserId"),
            new SqlParameter("@FormId", SqlDbType.Int, 4, "FormId"),
            new SqlParameter("@FormName", SqlDbType.NVarChar, 50, "FormName"),
            new SqlParameter("@Reading", SqlDbType.Bit, 1, "Reading"),
            new SqlParameter("@Editing", SqlDbType.Bit, 1, "Editing"),
            new SqlParameter("@Deleting", SqlDbType.Bit, 1, "Deleting"),
            new SqlParameter("@Adding", SqlDbType.Bit, 1, "Adding"),
            new SqlParameter("@Printing", SqlDbType.Bit, 1, "Printing"),
            new SqlParameter("@Import", SqlDbType.Bit, 1, "Import"),
            new SqlParameter("@Export", SqlDbType.Bit, 1, "Export"),
            new SqlParameter("@FullControl", SqlDbType.Bit, 1, "FullControl")});
            // 
            // sqlUpdateCommand1
            // 
            this.sqlUpdateCommand1.CommandText = "dbo.UpdateSecurity";
            this.sqlUpdateCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlUpdateCommand1.Connection = this.conSecurity;
            this.sqlUpdateCommand1.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
            new SqlParameter("@UserId", SqlDbType.Int, 4, "UserId"),
            new SqlParameter("@FormId", SqlDbType.Int, 4, "FormId"),
            new SqlParameter("@Reading", SqlDbType.Bit, 1, "Reading"),
            new SqlParameter("@Editing", SqlDbType.Bit, 1, "Editing"),
            new SqlParameter("@Deleting", SqlDbType.Bit, 1, "Deleting"),
            new SqlParameter("@Adding", SqlDbType.Bit, 1, "Adding"),
            new SqlParameter("@Printing", SqlDbType.Bit, 1, "Printing"),
            new SqlParameter("@Import", SqlDbType.Bit, 1, "Import"),
            new SqlParameter("@Export", SqlDbType.Bit, 1, "Export"),
            new SqlParameter("@FullControl", SqlDbType.Bit, 1, "FullControl")});
            // 
            // sqlDeleteCommand1
            // 
            this.sqlDeleteCommand1.CommandText = "dbo.DeleteSecurity";
            this.sqlDeleteCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlDeleteCommand1.Connection = this.conSecurity;
            this.sqlDeleteCommand1.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
            new SqlParameter("@FormId", SqlDbType.Int, 4, "FormId"),
            new SqlParameter("@UserId", SqlDbType.Int, 4, "UserId")});
            // 
            // daSecurity
            // 
            this.daSecurity.DeleteCommand = this.sqlDeleteCommand1;
            this.daSecurity.InsertCommand = this.sqlInsertCommand1;
            this.daSecurity.SelectCommand = this.sqlSelectCommand1;
            this.daSecurity.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListSecurity", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("SecurityId", "SecurityId"),
                        new System.Data.Common.DataColumnMapping("UserId", "UserId"),
                        new System.Data.Common.DataColumnMapping("FormId", "FormId"),
                        new System.Data.Common.DataColumnMapping("FormName", "FormName"),
                        new System.Data.Common.DataColumnMapping("Reading", "Reading"),
                        new System.Data.Common.DataColumnMapping("Editing", "Editing"),
                        new System.Data.Common.DataColumnMapping("Deleting", "Deleting"),
                        new System.Data.Common.DataColumnMapping("Adding", "Adding"),
                        new System.Data.Common.DataColumnMapping("Printing", "Printing"),
                        new System.Data.Common.DataColumnMapping("Import", "Import"),
                        new System.Data.Common.DataColumnMapping("Export", "Export"),
                        new System.Data.Common.DataColumnMapping("FullControl", "FullControl")})});
            this.daSecurity.UpdateCommand = this.sqlUpdateCommand1;
            // 
            // sqlSelectCommand2
            // 
            this.sqlSelectCommand2.CommandText = "dbo.ListFormType";
            this.sqlSelectCommand2.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand2.Connection = this.conSecurity;
            this.sqlSelectCommand2.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
            new SqlParameter("@FormType", SqlDbType.NVarChar, 10)});
            // 
            // daForms
            // 
            this.daForms.SelectCommand = this.sqlSelectCommand2;
            this.daForms.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListFormType", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ModulId", "ModulId"),
                        new System.Data.Common.DataColumnMapping("FormId", "FormId"),
                        new System.Data.Common.DataColumnMapping("HostId", "HostId"),
                        new System.Data.Common.DataColumnMapping("ViewName", "ViewName"),
                        new System.Data.Common.DataColumnMapping("FormType", "FormType"),
                        new System.Data.Common.DataColumnMapping("FormName", "FormName"),
                        new System.Data.Common.DataColumnMapping("IconName", "IconName")})});
            // 
            // sqlSelectCommand3
            // 
            this.sqlSelectCommand3.CommandText = "dbo.ListUsers";
            this.sqlSelectCommand3.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand3.Connection = this.conSecurity;
            this.sqlSelectCommand3.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null)});
            // 
            // daUsers
            // 
            this.daUsers.SelectCommand = this.sqlSelectCommand3;
            this.daUsers.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListUsers", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("UserId", "UserId"),
                        new System.Data.Common.DataColumnMapping("UserName", "UserName")})});
            // 
            // bindsSecurity
            // 
            this.bindsSecurity.DataSource = this.dsSecurity;
            this.bindsSecurity.DataMember = "Security";
            // 
            // bindsForms
            // 
            this.bindsForms.DataSource = this.dsSecurity;
            this.bindsForms.DataMember = "Forms";
            //
            // bindsUsers
            // 
            this.bindsUsers.DataSource = this.dsSecurity;
            this.bindsUsers.DataMember = "Users";
            // 
            // cmdListecurity
            // 
            this.cmdListecurity.CommandText = "ListSecurityByUserId";
            this.cmdListecurity.CommandType = System.Data.CommandType.StoredProcedure;
            this.cmdListecurity.Connection = this.conSecurity;
            this.cmdListecurity.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@UserId", System.Data.SqlDbType.Int, 4)});
            ((System.ComponentModel.ISupportInitialize)(this.dsSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Security)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Users)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Forms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsForms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsUsers)).EndInit();

        }
        #endregion
    }
}
