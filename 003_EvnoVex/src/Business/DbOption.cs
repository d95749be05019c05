/*
 * Keeps user and application settings in a database table and exposes them for data binding. A
 * designer-built SqlDataAdapter with four stored-procedure commands fills and saves an in-memory
 * Options table. Direct stored-procedure calls insert single options, test whether options exist
 * and delete them by user or by name. Before database work the adapter commands are moved from the
 * designer connection to SqlHelper.BaseConnection, and LoadData and SetOption then switch the
 * select and insert commands to dc.conn, so which connection a command uses depends on which
 * methods ran before. The database methods catch exceptions rather than throwing, so callers see
 * only a neutral result.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using EvnoVex.Classes;


namespace EvnoVex.Business
{
    /// <summary>
    /// DbOption isimli component 'bussiness' tiplinde veri tabanı ile ilgili işlemlerin
    /// yapılmasını sağlar.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public class DbOption : System.ComponentModel.Component
    {
        DataConnection dc = new DataConnection();
        Logger logger = new Logger();
        /// <summary>
        /// Designer-built commands and connection; at runtime InitializeDbComponents replaces the
        /// connection on each command before use.
        /// </summary>
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
        /// <summary>
        /// The single table inside dsOption; LoadData clears and refills it and bindsOption exposes
        /// it to bound controls.
        /// </summary>
        private System.Data.DataTable Options;
        public System.Data.SqlClient.SqlDataAdapter daOption;
        public System.Data.DataSet dsOption;
        /// <summary>
        /// Bound to the "Options" member of dsOption, so controls bound here show whatever LoadData
        /// last loaded.
        /// </summary>
        public System.Windows.Forms.BindingSource bindsOption;
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DbOption()
        {

            // InitializeComponent must run first because Init reads daOption's commands, which it
            // creates.
            InitializeComponent();
            this.Init();

        }

        /// <summary>
        /// This designer constructor does not call Init, so the commands keep the designer
        /// connection until LoadData or SetOption re-points them.
        /// </summary>
        public DbOption(System.ComponentModel.IContainer container)
        {
            ///
            /// Windows.Forms sınıf oluşturucu tasarımı için bu gerekli.
            ///
            container.Add(this);
            InitializeComponent();
        }
        public void Init()
        {
            // Any failure here is swallowed without logging, so a failed Init only shows up later
            // when a query fails.
            try
            {
                this.InitializeDbComponents();
                this.SetPropertiesOfColumns();
            }
            catch
            {
            }
        }

        private void InitializeDbComponents()
        {
            // Opened only so BaseConnection exists when it is assigned below, then closed again;
            // each command opens its connection when it runs.
            SqlHelper.OpenConnection();
            this.daOption.SelectCommand.Connection = SqlHelper.BaseConnection;
            this.daOption.InsertCommand.Connection = SqlHelper.BaseConnection;
            this.daOption.UpdateCommand.Connection = SqlHelper.BaseConnection;
            this.daOption.DeleteCommand.Connection = SqlHelper.BaseConnection;
            SqlHelper.BaseConnection.Close();
        }

        private void SetPropertiesOfColumns()
        {
        }
        public void LoadData()
        {
            try
            {
                this.InitializeDbComponents();

                // Clearing first makes a reload replace the rows instead of adding a second copy
                // of them.
                if (this.dsOption.Tables["Options"].Rows.Count > 0) this.dsOption.Tables["Options"].Rows.Clear();

                // Overrides the BaseConnection that InitializeDbComponents set on the select
                // command a few lines above, so the fill goes through dc.conn.
                this.daOption.SelectCommand.Connection = this.dc.conn;
                this.dc.Connect("DonemDb", 0);
                // Runs the ListOptions procedure; the table's columns come from the result set,
                // because the table has no columns of its own.
                this.daOption.Fill(this.dsOption.Tables["Options"]);
                this.dc.conn.Close();

            }
            catch (Exception ex)
            {
                // On failure the table stays empty, because it was already cleared.
                logger.ADD("EvnoVex.Business.DbOptions.cs", "LoadData()", ex.Message, ex.Source);
            }

        }

        /// <summary>
        /// Pushes the rows of srcTable in dsDataSet through the adapter's insert, update and delete
        /// procedures, chosen by each row's state, and returns the affected-row count. For example,
        /// one added and two edited rows give 3 if each procedure affects one row. A failure also
        /// returns 0, the same value as having nothing to save.
        /// </summary>
        public int ReflectChanges(DataSet dsDataSet, string srcTable)
        {
            try
            {
                int i = this.daOption.Update(dsDataSet, srcTable);
                return i;
            }
            catch (Exception y)
            {
                ExceptionLogger.WriteLog(y, "DbPos", "ReflectChanges");
                return 0;
            }
        }

        public void RejectChanges()
        {
            // Acts on dsOption only: added rows are dropped, and edited or deleted rows return to
            // their last accepted values.
            this.dsOption.RejectChanges();
        }


        /// <summary>
        /// Yeni bir Option Ekler.
        /// OptionType-> USER veya APPLICATION
        /// OptionName-> Optionun Adı
        /// OptionValue-> Optionun Değeri
        /// OptionValue2
        /// OptionValue3
        /// Exp:
        /// SetOption("USER","Username", textEditUsername.EditValue.ToString(),"","");
        /// </summary>
        /// <param name="strOptionType"></param>
        /// <param name="strOptionName"></param>
        /// <param name="strOptionValue"></param>
        /// <param name="strOptionValue2"></param>
        /// <param name="strOptionValue3"></param>
        public void SetOption(string strOptionType, string strOptionName, string strOptionValue, string strOptionValue2,string strOptionValue3)
        {
                                    try
                                    {
                                        // Only the exact, case-sensitive type "USER" is tied to
                                        // the signed-in user; any other type, "user" included, is
                                        // stored with UserId -1.
                                        if (strOptionType != "USER") this.daOption.InsertCommand.Parameters["@UserId"].Value = -1;
                                        else this.daOption.InsertCommand.Parameters["@UserId"].Value = Security.UserId;
                                        this.daOption.InsertCommand.Parameters["@OptionType"].Value = strOptionType;
                                        this.daOption.InsertCommand.Parameters["@OptionName"].Value = strOptionName;
                                        // The designer declares sizes of 11 characters for the
                                        // type, 50 for the name and 3000 for each value.
                                        this.daOption.InsertCommand.Parameters["@OptionValue"].Value = strOptionValue;
                                        this.daOption.InsertCommand.Parameters["@OptionValue2"].Value = strOptionValue2;
                                        this.daOption.InsertCommand.Parameters["@OptionValue3"].Value = strOptionValue3;
                                        // The image column is always written as null through this
                                        // method.
                                        this.daOption.InsertCommand.Parameters["@ImageValue"].Value = DBNull.Value;
               
                                        // Points the insert command at dc.conn, which replaces the
                                        // BaseConnection that InitializeDbComponents set on it.
                                        this.daOption.InsertCommand.Connection = this.dc.conn;
                                        this.dc.Connect("DonemDb", 0);
               
                                        // Each call runs the insert procedure again; nothing here
                                        // looks for an existing option with the same name first.
                                        int iResult = this.daOption.InsertCommand.ExecuteNonQuery();
                                        this.dc.conn.Close();
                                    }
                                    catch (Exception ex)
                                    {
                                        logger.ADD("EvnoVex.Business.DbOptions.cs", "SetOption()", ex.Message, ex.Source);
                                    }
           }

        /// <summary>
        /// Kullanıcına atanmış seçenek olup olmadığını sorgular
        /// </summary>
        /// <returns>OptionExist True False</returns>
        public Boolean OptionExist()
        {

            try
            {
                // Each query method calls RefreshCommand before it sets the command text and adds
                // its own parameter.
                dc.RefreshCommand();
                dc.cmd.CommandText = "ListOptionByUserId";
                dc.cmd.CommandType = CommandType.StoredProcedure;
                dc.cmd.Parameters.AddWithValue("@UserId", Security.UserId);
                dc.Connect("DonemDb", 0);
                // ExecuteScalar gives null only when the procedure returns no rows, so a first row
                // whose first column is DBNull still counts as existing.
                Object returnValue = dc.cmd.ExecuteScalar();
                this.dc.conn.Close();
                if (returnValue != null) { return true; }
                else return false;
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); return false; }
        }

        /// <summary>
        /// Uygulamaya ait optionların olup olmadığını sorgular
        /// </summary>
        /// <returns></returns>
        public Boolean ApplicationOptionExist()
        {
            try
            {
                dc.RefreshCommand();
                dc.cmd.CommandType = CommandType.StoredProcedure;
                dc.cmd.CommandText = "ListOptionByOptionType";
                // Checks only rows of type "APPLICATION"; the current user is not involved.
                dc.cmd.Parameters.AddWithValue("@OptionType", "APPLICATION");
                dc.Connect("DonemDb", 0);
                Object returnValue = dc.cmd.ExecuteScalar();
                this.dc.conn.Close();
                if (returnValue != null) { return true; }
                else { return false; }
            }
            catch (Exception ex)
            {
                logger.ADD("EvnoVex.Business.DbOptions.cs", "ApplicationExistOption()", ex.Message, ex.Source);
                return false;
            }
        }

        public void DeleteOptionByUserId(int intUserId)
        {
            try
            {
                this.dc.RefreshCommand();
                this.dc.cmd.CommandText = "DeleteOptionsByUserId";
                this.dc.cmd.CommandType = CommandType.StoredProcedure;
                // Takes an explicit user id, so passing -1 targets the rows SetOption stored for
                // non-USER types.
                this.dc.cmd.Parameters.AddWithValue("@UserId", intUserId);
                dc.Connect("DonemDb", 0);
                this.dc.cmd.ExecuteNonQuery();
                this.dc.conn.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("EvnoVex.Business.DbOptions.cs", "DeleteOptionByUserId()", ex.Message, ex.Source);

            }
        }
        public void DeleteOptionByName(string strOptionName)
        {
            try
            {
                this.dc.RefreshCommand();
                this.dc.cmd.CommandText = "DeleteOptionsByName";
                this.dc.cmd.CommandType = CommandType.StoredProcedure;
                // Matches by name alone, so the deletion is not limited to one user or one option
                // type.
                this.dc.cmd.Parameters.AddWithValue("@OptionName", strOptionName);
                dc.Connect("DonemDb", 0);
                this.dc.cmd.ExecuteNonQuery();
                this.dc.conn.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("EvnoVex.Business.DbOptions.cs", "DeleteOptionByName()", ex.Message, ex.Source);

            }
        }
        /// <summary> 
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here, and it holds the BindingSource; the adapter,
            // commands and DataSet are not added to it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
            this.daOption = new System.Data.SqlClient.SqlDataAdapter();
            this.dsOption = new System.Data.DataSet();
            this.Options = new System.Data.DataTable();
            this.bindsOption = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Options)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsOption)).BeginInit();
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "dbo.ListOptions";
            this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=db-server.example\\SQLEXPRESS;Initial Catalog=ModelDonem;Persist Security Info=" +
    "True;User ID=sa;Password=<password>";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = "dbo.InsertOptions";
            this.sqlInsertCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand1.Connection = this.sqlConnection1;
            this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@UserId", System.Data.SqlDbType.Int, 4, "UserId"),
            new System.Data.SqlClient.SqlParameter("@OptionType", System.Data.SqlDbType.NVarChar, 11, "OptionType"),
            new System.Data.SqlClient.SqlParameter("@OptionName", System.Data.SqlDbType.NVarChar, 50, "OptionName"),
            new System.Data.SqlClient.SqlParameter("@OptionValue", System.Data.SqlDbType.NVarChar, 3000, "OptionValue"),
            new System.Data.SqlClient.SqlParameter("@OptionValue2", System.Data.SqlDbType.NVarChar, 3000, "OptionValue2"),
            new System.Data.SqlClient.SqlParameter("@OptionValue3", System.Data.SqlDbType.NVarChar, 3000, "OptionValue3"),
            new System.Data.SqlClient.SqlParameter("@ImageValue", System.Data.SqlDbType.VarBinary, 2147483647, "ImageValue")});
            // 
            // sqlUpdateCommand1
            // 
            this.sqlUpdateCommand1.CommandText = "dbo.UpdateOptions";
            this.sqlUpdateCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand1.Connection = this.sqlConnection1;
            this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@OptionId", System.Data.SqlDbType.Int, 4, "OptionId"),
            new System.Data.SqlClient.SqlParameter("@UserId", System.Data.SqlDbType.Int, 4, "UserId"),
            new System.Data.SqlClient.SqlParameter("@OptionType", System.Data.SqlDbType.NVarChar, 11, "OptionType"),
            new System.Data.SqlClient.SqlParameter("@OptionName", System.Data.SqlDbType.NVarChar, 50, "OptionName"),
            new System.Data.SqlClient.SqlParameter("@OptionValue", System.Data.SqlDbType.NVarChar, 3000, "OptionValue"),
            new System.Data.SqlClient.SqlParameter("@OptionValue2", System.Data.SqlDbType.NVarChar, 3000, "OptionValue2"),
            new System.Data.SqlClient.SqlParameter("@OptionValue3", System.Data.SqlDbType.NVarChar, 3000, "OptionValue3"),
            new System.Data.SqlClient.SqlParameter("@ImageValue", System.Data.SqlDbType.VarBinary, 2147483647, "ImageValue")});
            // 
            // sqlDeleteCommand1
            // 
            this.sqlDeleteCommand1.CommandText = "dbo.DeleteOptions";
            this.sqlDeleteCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand1.Connection = this.sqlConnection1;
            this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@OptionId", System.Data.SqlDbType.Int, 4, "OptionId")});
            // 
            // daOption
            // 
            this.daOption.DeleteCommand = this.sqlDeleteCommand1;
            this.daOption.InsertCommand = this.sqlInsertCommand1;
            this.daOption.SelectCommand = this.sqlSelectCommand1;
            this.daOption.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListOptions", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("OptionId", "OptionId"),
            new System.Data.Common.DataColumnMapping("UserId", "UserId"),
            new System.Data.Common.DataColumnMapping("OptionType", "OptionType"),
            new System.Data.Common.DataColumnMapping("OptionName", "OptionName"),
            new System.Data.Common.DataColumnMapping("OptionValue", "OptionValue"),
            new System.Data.Common.DataColumnMapping("OptionValue2", "OptionValue2"),
            new System.Data.Common.DataColumnMapping("OptionValue3", "OptionValue3"),
            new System.Data.Common.DataColumnMapping("ImageValue", "ImageValue")})});
            this.daOption.UpdateCommand = this.sqlUpdateCommand1;
            // 
            // dsOption
            // 
            this.dsOption.DataSetName = "dsOption";
            this.dsOption.Tables.AddRange(new System.Data.DataTable[] {
            this.Options});
            // 
            // Options
            // 
            this.Options.TableName = "Options";
            // 
            // bindsOption
            // 
            this.bindsOption.DataSource = this.dsOption;
            this.bindsOption.DataMember = "Options";
            ((System.ComponentModel.ISupportInitialize)(this.dsOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Options)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsOption)).EndInit();

        }
        #endregion
    }
}
