/*
 * Loads message templates of one template type and a discount list into the two tables of one
 * DataSet, and writes edits made through the binding sources back to SQL Server. The message table
 * goes through BaseConnection2 and the discount table through BaseConnection. Callers set
 * TemplateType and then call Init, which rebinds the adapter commands, fills both tables and sets
 * a column default, in that order. ReflectChanges or RejectChanges then finish an edit session.
 * Every method catches its own exceptions and logs them, so failures show up only as 0, null or
 * unchanged tables.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using EvnoVex.Classes;

namespace EvnoVex.Business
{
    [DesignTimeVisible(false)]
    public class DbCustomMessage : System.ComponentModel.Component
    {
        /// <summary>
        /// Backing field for TemplateType, which LoadData passes to the select parameter declared
        /// as TinyInt.
        /// </summary>
        short m_intTemplateType;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
        private System.Data.SqlClient.SqlDataAdapter daCustomMessage;
        private System.Data.DataTable CustomMessage;
        public System.Data.DataSet dsCustomMessage;
        public System.Windows.Forms.BindingSource bindsCustomMessage;
        private System.Data.DataTable Discount;
        private System.Data.SqlClient.SqlDataAdapter daDiscount;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private System.Data.SqlClient.SqlCommand sqlCommand3;
        private System.Data.SqlClient.SqlCommand sqlCommand4;
        public System.Windows.Forms.BindingSource bindsDiscount;

        /// <summary>
        /// Every catch block reports here instead of rethrowing, so callers never get exceptions
        /// from this class.
        /// </summary>
        private Logger logger = new Logger();

        private System.ComponentModel.IContainer components = null;

        public DbCustomMessage()
		{
			InitializeComponent();
            // Only this constructor moves the adapters onto the shared connections at once; the
            // container constructor leaves the designer connection in place until Init or
            // InitializeDbComponents runs.
            InitializeDbComponents();
		}

        public DbCustomMessage(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }


       // This region is for Creating the Object for the corresponding Table in the Database.
		#region For TemplateType
        public short TemplateType
        {
            get
            {
                return m_intTemplateType;
            }
            set
            {
                m_intTemplateType = value;
            }
        }
		#endregion

        // This region is for  Business Logic Code.
        #region --- Initialize ---
		public void Init()
		{
            try
            {
                InitializeDbComponents();
                LoadData();
                SetPropertiesOfColumns();
            }
            catch (Exception exp)
            {
                logger.ADD("DbCustomMessage.cs", "Init()", exp.Source, exp.Message);
            }
		}

        public void InitializeDbComponents()
        {
            // Message commands use BaseConnection2 while discount commands use BaseConnection,
            // which is why LoadData opens and closes both.
            daCustomMessage.SelectCommand.Connection = SqlHelper.BaseConnection2;
            daCustomMessage.InsertCommand.Connection = SqlHelper.BaseConnection2;
            daCustomMessage.UpdateCommand.Connection = SqlHelper.BaseConnection2;
            daCustomMessage.DeleteCommand.Connection = SqlHelper.BaseConnection2;

            daDiscount.SelectCommand.Connection = SqlHelper.BaseConnection;
            daDiscount.InsertCommand.Connection = SqlHelper.BaseConnection;
            daDiscount.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daDiscount.DeleteCommand.Connection = SqlHelper.BaseConnection;
        }
        private void SetPropertiesOfColumns()
        {
            // The SystemRow column only exists once Fill has created it from the result set, so
            // this must run after LoadData, as Init does. Setting the default to false gives new
            // rows added through the binding source false instead of DBNull.
            if (dsCustomMessage.Tables["CustomMessage"].Columns.Contains("SystemRow"))
            {
                dsCustomMessage.Tables["CustomMessage"].Columns["SystemRow"].DefaultValue = false;
            }
        }
        #endregion

        #region --- Load Data ---
        public void LoadData()
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlHelper.OpenConnection2();

                // Clearing first stops Fill from adding the new result to rows already held; it
                // also drops any unsaved edits in the table.
                if (dsCustomMessage.Tables["CustomMessage"].Rows.Count > 0)
                    dsCustomMessage.Tables["CustomMessage"].Rows.Clear();


                if (dsCustomMessage.Tables["Discount"].Rows.Count > 0)
                    dsCustomMessage.Tables["Discount"].Rows.Clear();

                // The filter is set just before Fill, so the table holds only rows the procedure
                // returns for the current type; for example, TemplateType 2 loads only type 2
                // templates.
                daCustomMessage.SelectCommand.Parameters["@TemplateType"].Value = TemplateType;
                daCustomMessage.Fill(dsCustomMessage.Tables["CustomMessage"]);
                daDiscount.Fill(dsCustomMessage.Tables["Discount"]);


                SqlHelper.BaseConnection.Close();
                SqlHelper.BaseConnection2.Close();
            }
            catch (Exception exp)
            {
                logger.ADD("DbCustomMessage.cs", "LoadData()", exp.Source, exp.Message);
            }
        }

        /// <summary>
        /// Refreshes only the discount table, leaving message rows and their pending edits
        /// untouched.
        /// </summary>
        public void LoadDiscountData()
        {
            try
            {
                SqlHelper.OpenConnection();
                if (dsCustomMessage.Tables["Discount"].Rows.Count > 0)
                    dsCustomMessage.Tables["Discount"].Rows.Clear();

                daDiscount.Fill(dsCustomMessage.Tables["Discount"]);

                SqlHelper.BaseConnection.Close();
            }
            catch (Exception exp)
            {
                logger.ADD("DbCustomMessage.cs", "LoadDiscountData()", exp.Source, exp.Message);
            }
        }
        #endregion

        #region --- Reflect Changes to DataBase ---

        /// <summary>
        /// Sends the added, changed and deleted rows of one table through the matching adapter's
        /// insert, update and delete procedures. It returns the number of rows that Update reports,
        /// or 0 when an exception is caught.
        /// </summary>
        public int ReflectChanges(DataSet dsDataSet, string srcTable)
        {
            try
            {
                // Commits a pending edit in the message binding source so that row carries its
                // change before Update; the discount binding source is not ended here.
                bindsCustomMessage.EndEdit();

                int intResult;

                // Any table name other than "CustomMessage" goes to the discount adapter.
                if (srcTable == "CustomMessage")
                    intResult = daCustomMessage.Update(dsDataSet, srcTable);
                else
                    intResult = daDiscount.Update(dsDataSet, srcTable);

                return intResult;

            }
            catch (Exception exp)
            {
                logger.ADD("DbCustomMessage.cs", "ReflectChanges(DataSet dsDataSet, string srcTable)", exp.Source, exp.Message);

                return 0;
            }
        }

        public void RejectChanges()
        {
            // Reverts both tables to their state as of the last load or accepted update.
            dsCustomMessage.RejectChanges();
        }
        #endregion

        #region --- Personel Form'dan Toplu Sms ekleme iþlemi için eklendi ---
        /// <summary>
        /// Runs the procedure by id and returns its result as a new table, which can have zero
        /// rows. It returns null when the reader has no columns or when an error is caught.
        /// </summary>
        public DataTable ListCustomMessageById(int MessageId)
        {
            try
            {
                SqlHelper.OpenConnection2();
                SqlCommand DbCmd = new SqlCommand("ListCustomMessageById", SqlHelper.BaseConnection2);
                DbCmd.CommandType = System.Data.CommandType.StoredProcedure;
                DbCmd.Parameters.AddWithValue("@MessageId", MessageId);

                SqlDataReader reader = DbCmd.ExecuteReader();
                DataTable dt = new DataTable();
                // FieldCount above zero means a result set came back, even if it holds no rows.
                if (reader.FieldCount > 0)
                {
                    dt.Load(reader);
                    return dt;
                }
                reader.Close();
                return null;
            }
            catch (Exception exp)
            {
                logger.ADD("DbCustomMessage.cs", "ListCustomMessageById(int MessageId)", exp.Source, exp.Message);
                SqlHelper.BaseConnection2.Close();
                return null;
            }
        }

        public int DeleteCustomMessageById(int intMessageId)
        {
            try
            {
                SqlHelper.OpenConnection2();
                // The delete goes straight to the database, so a matching row already in
                // dsCustomMessage stays there until the next LoadData.
                SqlCommand DbCmd = new SqlCommand("DELETE FROM CustomMessage WHERE MessageId = @MessageId", SqlHelper.BaseConnection2);
                DbCmd.CommandType = System.Data.CommandType.Text;
                DbCmd.Parameters.AddWithValue("@MessageId", intMessageId);
                // The value is the number of rows removed: 1 for a matching id, 0 for none.
                int result = DbCmd.ExecuteNonQuery();
                SqlHelper.BaseConnection2.Close();
                return result;
            }
            catch (Exception exp)
            {
                logger.ADD("DbCustomMessage.cs", "DeleteCustomMessageById()", exp.Source, exp.Message);
                SqlHelper.BaseConnection2.Close();
                return 0;
            }
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// The container owns both binding sources, so disposing it releases them with this
			// component.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Designer supported Method
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
            this.daCustomMessage = new System.Data.SqlClient.SqlDataAdapter();
            this.dsCustomMessage = new System.Data.DataSet();
            this.CustomMessage = new System.Data.DataTable();
            this.Discount = new System.Data.DataTable();
            this.bindsCustomMessage = new System.Windows.Forms.BindingSource(this.components);
            this.daDiscount = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand4 = new System.Data.SqlClient.SqlCommand();
            this.bindsDiscount = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsCustomMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsCustomMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsDiscount)).BeginInit();
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "dbo.ListCustomMessage";
            this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@TemplateType", System.Data.SqlDbType.TinyInt, 1)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=dbserver.example;Initial Catalog=ModelYonetim;Persist Security Info=True;Us" +
                "er ID=sa;Password=<password>";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = "dbo.InsertCustomMessage";
            this.sqlInsertCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand1.Connection = this.sqlConnection1;
            this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@MessageName", System.Data.SqlDbType.NVarChar, 30, "MessageName"),
            new System.Data.SqlClient.SqlParameter("@MessageRtf1", System.Data.SqlDbType.NText, 1073741823, "MessageRtf1"),
            new System.Data.SqlClient.SqlParameter("@MessageRtf2", System.Data.SqlDbType.NText, 1073741823, "MessageRtf2"),
            new System.Data.SqlClient.SqlParameter("@IsDisCountMsg", System.Data.SqlDbType.Bit, 1, "IsDisCountMsg"),
            new System.Data.SqlClient.SqlParameter("@TemplateType", System.Data.SqlDbType.TinyInt, 1, "TemplateType"),
            new System.Data.SqlClient.SqlParameter("@Keywords", System.Data.SqlDbType.NVarChar, 2147483647, "Keywords"),
            new System.Data.SqlClient.SqlParameter("@Fields", System.Data.SqlDbType.NVarChar, 2147483647, "Fields"),
            new System.Data.SqlClient.SqlParameter("@MobilDefault", System.Data.SqlDbType.NVarChar, 1, "MobilDefault"),
            new System.Data.SqlClient.SqlParameter("@MessageText", System.Data.SqlDbType.NVarChar, 2147483647, "MessageText")});
            // 
            // sqlUpdateCommand1
            // 
            this.sqlUpdateCommand1.CommandText = "dbo.UpdateCustomMessage";
            this.sqlUpdateCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand1.Connection = this.sqlConnection1;
            this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@MessageId", System.Data.SqlDbType.Int, 4, "MessageId"),
            new System.Data.SqlClient.SqlParameter("@MessageName", System.Data.SqlDbType.NVarChar, 30, "MessageName"),
            new System.Data.SqlClient.SqlParameter("@MessageRtf1", System.Data.SqlDbType.NText, 1073741823, "MessageRtf1"),
            new System.Data.SqlClient.SqlParameter("@MessageRtf2", System.Data.SqlDbType.NText, 1073741823, "MessageRtf2"),
            new System.Data.SqlClient.SqlParameter("@IsDisCountMsg", System.Data.SqlDbType.Bit, 1, "IsDisCountMsg"),
            new System.Data.SqlClient.SqlParameter("@TemplateType", System.Data.SqlDbType.TinyInt, 1, "TemplateType"),
            new System.Data.SqlClient.SqlParameter("@Keywords", System.Data.SqlDbType.NVarChar, 2147483647, "Keywords"),
            new System.Data.SqlClient.SqlParameter("@Fields", System.Data.SqlDbType.NVarChar, 2147483647, "Fields"),
            new System.Data.SqlClient.SqlParameter("@MobilDefault", System.Data.SqlDbType.NVarChar, 1, "MobilDefault"),
            new System.Data.SqlClient.SqlParameter("@MessageText", System.Data.SqlDbType.NVarChar, 2147483647, "MessageText")});
            // 
            // sqlDeleteCommand1
            // 
            this.sqlDeleteCommand1.CommandText = "dbo.DeleteCustomMessage";
            this.sqlDeleteCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand1.Connection = this.sqlConnection1;
            this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@MessageId", System.Data.SqlDbType.Int, 4, "MessageId")});
            // 
            // daCustomMessage
            // 
            this.daCustomMessage.DeleteCommand = this.sqlDeleteCommand1;
            this.daCustomMessage.InsertCommand = this.sqlInsertCommand1;
            this.daCustomMessage.SelectCommand = this.sqlSelectCommand1;
            this.daCustomMessage.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListCustomMessage", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("MessageId", "MessageId"),
                        new System.Data.Common.DataColumnMapping("MessageName", "MessageName"),
                        new System.Data.Common.DataColumnMapping("MessageRtf1", "MessageRtf1"),
                        new System.Data.Common.DataColumnMapping("MessageRtf2", "MessageRtf2"),
                        new System.Data.Common.DataColumnMapping("IsDisCountMsg", "IsDisCountMsg"),
                        new System.Data.Common.DataColumnMapping("TemplateType", "TemplateType"),
                        new System.Data.Common.DataColumnMapping("Keywords", "Keywords"),
                        new System.Data.Common.DataColumnMapping("Fields", "Fields"),
                        new System.Data.Common.DataColumnMapping("SystemRow", "SystemRow"),
                        new System.Data.Common.DataColumnMapping("MobilDefault", "MobilDefault"),
                        new System.Data.Common.DataColumnMapping("MessageText", "MessageText")})});
            this.daCustomMessage.UpdateCommand = this.sqlUpdateCommand1;
            // 
            // dsCustomMessage
            // 
            this.dsCustomMessage.DataSetName = "NewDataSet";
            this.dsCustomMessage.Tables.AddRange(new System.Data.DataTable[] {
            this.CustomMessage,
            this.Discount});
            // 
            // CustomMessage
            // 
            this.CustomMessage.TableName = "CustomMessage";
            // 
            // Discount
            // 
            this.Discount.TableName = "Discount";
            // 
            // bindsCustomMessage
            // 
            this.bindsCustomMessage.DataSource = this.dsCustomMessage;
            this.bindsCustomMessage.DataMember = "CustomMessage";
            // 
            // daDiscount
            // 
            this.daDiscount.DeleteCommand = this.sqlCommand1;
            this.daDiscount.InsertCommand = this.sqlCommand2;
            this.daDiscount.SelectCommand = this.sqlCommand3;
            this.daDiscount.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListDiscount", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("DisCountId", "DisCountId"),
                        new System.Data.Common.DataColumnMapping("BranchCode", "BranchCode"),
                        new System.Data.Common.DataColumnMapping("MinDegree", "MinDegree"),
                        new System.Data.Common.DataColumnMapping("MaxDegree", "MaxDegree"),
                        new System.Data.Common.DataColumnMapping("DiscountValue", "DiscountValue")})});
            this.daDiscount.UpdateCommand = this.sqlCommand4;
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.DeleteDiscount";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@DiscountId", System.Data.SqlDbType.Int, 4, "DisCountId")});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "dbo.InsertDiscount";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@BranchCode", System.Data.SqlDbType.Int, 4, "BranchCode"),
            new System.Data.SqlClient.SqlParameter("@MinDegree", System.Data.SqlDbType.Int, 4, "MinDegree"),
            new System.Data.SqlClient.SqlParameter("@MaxDegree", System.Data.SqlDbType.Int, 4, "MaxDegree"),
            new System.Data.SqlClient.SqlParameter("@DiscountValue", System.Data.SqlDbType.Float, 8, "DiscountValue")});
            // 
            // sqlCommand3
            // 
            this.sqlCommand3.CommandText = "dbo.ListDiscount";
            this.sqlCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand3.Connection = this.sqlConnection1;
            this.sqlCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlCommand4
            // 
            this.sqlCommand4.CommandText = "dbo.UpdateDiscount";
            this.sqlCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand4.Connection = this.sqlConnection1;
            this.sqlCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@DiscountId", System.Data.SqlDbType.Int, 4, "DisCountId"),
            new System.Data.SqlClient.SqlParameter("@BranchCode", System.Data.SqlDbType.Int, 4, "BranchCode"),
            new System.Data.SqlClient.SqlParameter("@MinDegree", System.Data.SqlDbType.Int, 4, "MinDegree"),
            new System.Data.SqlClient.SqlParameter("@MaxDegree", System.Data.SqlDbType.Int, 4, "MaxDegree"),
            new System.Data.SqlClient.SqlParameter("@DiscountValue", System.Data.SqlDbType.Float, 8, "DiscountValue")});
            // 
            // bindsDiscount
            // 
            this.bindsDiscount.DataSource = this.dsCustomMessage;
            this.bindsDiscount.DataMember = "Discount";
            ((System.ComponentModel.ISupportInitialize)(this.dsCustomMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsCustomMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsDiscount)).EndInit();
        }
		#endregion
	}
}
