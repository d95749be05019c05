/*
 * Runs stored procedures against SQL Server to read captions, extended properties, the server
 * date, next key values, row counts, lookup lists and user records, and to change passwords.
 * InitializeComponent builds four SqlCommand fields and one adapter with fixed procedure names and
 * parameter slots, and Init then binds them to SqlHelper.BaseConnection; methods that use them
 * only set parameter values and execute. Other methods build a new SqlCommand on each call, on
 * BaseConnection, on a connection the caller passes in, or on one that DbService opens for a named
 * database. Many methods catch failures and return null, 0 or 1 instead, some logging first; the
 * rest let exceptions reach the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using EvnoVex.Classes;

namespace EvnoVex.Business
{
	[DesignTimeVisible(false)]
	public class DbCommon: System.ComponentModel.Component
	{
		/// <summary>
		/// Shared commands built once by InitializeComponent; each call overwrites their parameter
		/// values in place, so a value stays set until the next call replaces it.
		/// </summary>
		private SqlCommand cmdMax;
		private SqlCommand cmdGetCaption;
		private SqlCommand cmdGetCaptions;
		private SqlCommand cmdGetDate;
		private SqlDataAdapter daCaptions;	

       private DataConnection dc = new DataConnection();
       /// <summary>
       /// Receives the method name, message and source from catch blocks that log before returning
       /// a fallback value.
       /// </summary>
       private Logger logger = new Logger();

       private System.ComponentModel.IContainer components = null;


       /// <summary>
       /// Registers with the designer container and builds the commands but does not call Init, so
       /// the shared commands have no connection until Init runs.
       /// </summary>
       public DbCommon(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

       /// <summary>
       /// Builds the commands and binds them to the base connection at once, so an instance made
       /// this way is ready to use.
       /// </summary>
       public DbCommon()
		{
            InitializeComponent();
			Init();
		}

       public void Init()
       {
          InitializeDbComponents();
       }
 
       
		/// <summary>
		/// Assigns the same BaseConnection object to all four shared commands, so they share one
		/// connection's open or closed state.
		/// </summary>
		private void InitializeDbComponents()
		{
			
			SqlHelper.OpenConnection();

			cmdGetCaption.Connection = SqlHelper.BaseConnection;
			cmdGetCaptions.Connection = SqlHelper.BaseConnection;
			cmdMax.Connection = SqlHelper.BaseConnection;
			cmdGetDate.Connection = SqlHelper.BaseConnection;

		}

        public DataTable GetColumnCaptions(string strTableName)
        {
           DataTable dtData = new DataTable();

           // Only the parameter is set here: daCaptions uses cmdGetCaptions as its select command,
           // and Fill opens a closed connection itself and closes it again afterwards.
           cmdGetCaptions.Parameters["@TableName"].Value = strTableName;

           daCaptions.Fill(dtData);

           return dtData;


        }

        public DataTable GetTableCaptions()
        {
            try
            {

                SqlHelper.OpenConnection();

                SqlCommand myCommand = new SqlCommand("spGetTableExtendedProperties", SqlHelper.BaseConnection);

                myCommand.CommandType = CommandType.StoredProcedure;

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable dtData = new DataTable();

                // FieldCount is 0 when the procedure returned no result set; that case gives null
                // rather than an empty table.
                if (myReader.FieldCount > 0)
                {

                    dtData.Load(myReader);

                    myReader.Close();

                    return dtData;

                }              

                

                return null;

            }

            catch (Exception ex)
            {
                // Any failure, such as a missing procedure, also gives null and is not logged, so
                // callers cannot tell it apart from an empty result.
                return null;
            }
           
          
        }

        public DataTable GetTableByCaption(string strCaption)
        {
            try
            {

                SqlHelper.OpenConnection();

                SqlCommand myCommand = new SqlCommand("spGetTableByCaption", SqlHelper.BaseConnection);

                myCommand.CommandType = CommandType.StoredProcedure;

                myCommand.Parameters.AddWithValue("@CaptionValue", strCaption);

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable dtData = new DataTable();

                // Same rule as GetTableCaptions: no result set means null, while a result set with
                // no rows gives an empty table.
                if (myReader.FieldCount > 0)
                {

                    dtData.Load(myReader);

                    myReader.Close();

                    return dtData;

                }



                return null;

            }
            catch (Exception ex)
            {
                logger.ADD("EvnoVex.BusinessDbCommon.cs", "GetTableByCaption()", ex.Message, ex.Source);
                return null;
            }


        }


        
		public string GetColumnCaption(string strTableName , string strColumnName)
		{

            SqlHelper.OpenConnection();

            // Both values go into 128-character parameter slots on the shared command, replacing
            // those left by the previous call.
            cmdGetCaption.Parameters["@TableName"].Value =  strTableName;
            cmdGetCaption.Parameters["@ColumnName"].Value = strColumnName;

            object objReturn = cmdGetCaption.ExecuteScalar();

            // ExecuteScalar gives null when no row comes back; a row holding a NULL caption gives
            // DBNull, whose ToString is an empty string, so the caller sees "" rather than null.
            if (objReturn != null) 	return objReturn.ToString();
            else return null;

					
		}



		public DateTime GetDate()
		{

            SqlHelper.OpenConnection();
			
			// Relies on Init having bound cmdGetDate to the base connection; without it the
			// command has no connection and execution throws.
			object objReturn = cmdGetDate.ExecuteScalar();
					
			if (objReturn != null)
			{
				return Convert.ToDateTime(objReturn);
			}
			else
			{
				// When no row comes back, falls back to the local machine clock rather than the
				// server's.
				return DateTime.Now; 
			}


			
		}


		public int GetMaxValue(string strTableName , string strColumnName)
		{

			try
			{

                SqlHelper.OpenConnection();

                // The @TableName and @ColumnName slots are 20 characters wide, so longer names are
                // truncated by the parameter before they reach the procedure.
                cmdMax.Parameters["@TableName"].Value = strTableName;
                cmdMax.Parameters["@ColumnName"].Value = strColumnName;

                // Rebinding is needed because the SqlConnection overload of GetMaxValue leaves
                // cmdMax pointing at the caller's connection.
                cmdMax.Connection = SqlHelper.BaseConnection;

                object objReturn = cmdMax.ExecuteScalar();
						
				// The base connection is closed after each call; the next method reopens it
				// through SqlHelper.OpenConnection.
				SqlHelper.BaseConnection.Close();

				// Worked cases: a maximum of 41 gives 42; an empty column gives DBNull and so 1;
				// no row gives null, which passes this test, and Convert.ToInt32(null) is 0, so
				// the result is also 1.
				if (objReturn != DBNull.Value)
				{

					return Convert.ToInt32(objReturn) + 1;
										
				} 
				else
				{
					return 1;
				}

			  
			}
			catch(Exception ex)
			{
				logger.ADD("DbCommon.cs", "GetMaxValue(string strTableName, string strColumnName)", ex.Source, ex.Message);
				
				// A failure returns 1, the same value as an empty column.
				return 1;

			}
		}

        public int GetMaxValue(string strTableName, string strColumnName
               , string strCondition)
        {

            SqlHelper.OpenConnection();

            // Unlike the shared cmdMax, this command is built on each call, and the filter text is
            // passed to the procedure unchanged in @Cond.
            SqlCommand cmdMaxCond = new SqlCommand("spGetMaxValueWithCondition", SqlHelper.BaseConnection);

            cmdMaxCond.CommandType = CommandType.StoredProcedure;

            cmdMaxCond.Parameters.AddWithValue("@TableName", strTableName);
            cmdMaxCond.Parameters.AddWithValue("@ColumnName", strColumnName);
            cmdMaxCond.Parameters.AddWithValue("@Cond", strCondition);

            object objReturn = cmdMaxCond.ExecuteScalar();

            SqlHelper.BaseConnection.Close();

            if (objReturn != DBNull.Value)
            {
                    // Same +1 rule: a maximum of 41 gives 42; DBNull or no row gives 1.
                    return Convert.ToInt32(objReturn) + 1;
            }
            else
            {
                return 1;
            }
        }

        public int GetMaxValue(string strTableName, string strColumnName
             , string strCondition, SqlConnection conn)
        {

            // The caller's connection must be closed on entry, because Open on an already open
            // connection throws InvalidOperationException; the method closes it again before
            // returning.
            conn.Open();

            SqlCommand cmdMaxCond = new SqlCommand("spGetMaxValueWithCondition", conn);

            cmdMaxCond.CommandType = CommandType.StoredProcedure;

            cmdMaxCond.Parameters.AddWithValue("@TableName", strTableName);
            cmdMaxCond.Parameters.AddWithValue("@ColumnName", strColumnName);
            cmdMaxCond.Parameters.AddWithValue("@Cond", strCondition);

            object objReturn = cmdMaxCond.ExecuteScalar();

            conn.Close();

            if (objReturn != DBNull.Value)
            {
                return Convert.ToInt32(objReturn) + 1;
            }
            else
            {
                return 1;
            }
        }



        public int GetMaxValue(string strTableName, string strColumnName
               , string strCondition, string strDb)
        {
            try
            {
                // Both using blocks dispose the service and the connection even when the code
                // returns or throws inside them.
                using (DbService service = new DbService())
                {
                    using (SqlConnection conn = service.GetSysConnection(strDb))
                    {


                        conn.Open();



                        SqlCommand cmdMaxCond = new SqlCommand("spGetMaxValueWithCondition", conn);

                        cmdMaxCond.CommandType = CommandType.StoredProcedure;

                        cmdMaxCond.Parameters.AddWithValue("@TableName", strTableName);
                        cmdMaxCond.Parameters.AddWithValue("@ColumnName", strColumnName);
                        cmdMaxCond.Parameters.AddWithValue("@Cond", strCondition);

                        object objReturn = cmdMaxCond.ExecuteScalar();

                        conn.Close();

                        if (objReturn != DBNull.Value)
                        {
                            // This overload returns the raw maximum with no +1: 41 gives 41, while
                            // DBNull and any failure give 0.
                            return Convert.ToInt32(objReturn);
                        }
                        else
                        {
                            return 0;
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                return 0;
            }
        }


        public int GetMaxValue2(string strTableName, string strColumnName
               , string strDb)
        {
            try
            {
                using (DbService service = new DbService())
                {
                    using (SqlConnection conn = service.GetSysConnection(strDb))
                    {


                        conn.Open();



                        // Uses the same procedure as cmdMax, but on a connection for the database
                        // named by strDb.
                        SqlCommand cmdMaxCond = new SqlCommand("spGetMaxValue", conn);

                        cmdMaxCond.CommandType = CommandType.StoredProcedure;

                        cmdMaxCond.Parameters.AddWithValue("@TableName", strTableName);
                        cmdMaxCond.Parameters.AddWithValue("@ColumnName", strColumnName);

                        object objReturn = cmdMaxCond.ExecuteScalar();

                        conn.Close();

                        if (objReturn != DBNull.Value)
                        {
                            // Adds 1 like GetMaxValue, so 41 gives 42, but an empty column returns
                            // 0 here rather than 1.
                            objReturn = Convert.ToInt32(objReturn) + 1;
                            return Convert.ToInt32(objReturn);
                        }
                        else
                        {
                            return 0;
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                logger.ADD("DbCommon.cs", "GetMaxValue2(string strTableName, string strColumnName, string strDb)", ex.Source, ex.Message);
                
                return 0;
            }
        }

        public int GetMaxValue(string strTableName, string strColumnName
               , SqlConnection conn)
        {
            try
            {

                // Closing an open connection first lets the Open call below succeed whatever state
                // the caller left it in.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();

                }
                
                conn.Open();

                // cmdMax stays bound to conn after this call; the two-argument GetMaxValue rebinds
                // it before use.
                cmdMax.Connection = conn;     

                cmdMax.Parameters["@TableName"].Value = strTableName;
                cmdMax.Parameters["@ColumnName"].Value = strColumnName;

                object objReturn = cmdMax.ExecuteScalar();

                conn.Close();

                if (objReturn != DBNull.Value)
                {

                    return Convert.ToInt32(objReturn) + 1;

                }
                else
                {
                    return 1;
                }


            }
            catch (Exception ex)
            {
                // Failures here are shown in a message box instead of being logged, and the method
                // still returns 1.
                System.Windows.Forms.MessageBox.Show("DbCommon <GetMaxValue> de Hata: " + ex.Message);

                return 1;
              
            }
        }



        public DataTable GetProducts()
        {
            try
            {

                DataSet dsProduct = SqlHelper.ExecuteDataset(SqlHelper.BaseConnection, "ListDefProduct", null);

                DataTable dtProduct = null;

                // Returns the first table of the result, or null when the procedure returned no
                // tables or the call threw.
                if (dsProduct.Tables.Count > 0) dtProduct = dsProduct.Tables[0];

                return dtProduct;


            }
            catch (Exception ex)
            {
                logger.ADD("EvnoVex.BusinessDbCommon.cs", "GetProducts()", ex.Message, ex.Source);
                return null;
            }


        }



        public DataTable GetPaymentTypes()
        {
            try
            {

                DataSet dsType = SqlHelper.ExecuteDataset(SqlHelper.BaseConnection, "ListDefPaymentType", null);

                DataTable dtType = null;

                // Same rule as GetProducts: the first table or null.
                if (dsType.Tables.Count > 0) dtType = dsType.Tables[0];

                return dtType;


            }
            catch (Exception ex)
            {
                logger.ADD("EvnoVex.BusinessDbCommon.cs", "GetPaymentTypes()", ex.Message, ex.Source);
                return null;
            }


        }





        /// <summary>
        /// Looks up a user by the encoded password alone and returns the first matching row, or
        /// null when nothing matches or the call fails.
        /// </summary>
        public DataRow UserIsValid(string pwd)
        {

           SqlDataReader dr = null;

            try
            {

                Crypto c = new Crypto();

                byte[] _tmpSource;

                 // ASCIIEncoding.Default is the inherited Encoding.Default rather than ASCII, so
                 // the bytes depend on the platform's default encoding; ChangePassword encodes the
                 // same way, which keeps stored and looked-up values in the same form.
                 _tmpSource = System.Text.ASCIIEncoding.Default.GetBytes(pwd);

                string pwd1 = c.Encode(_tmpSource);           

                // The encoded string, not the raw password, is sent as the procedure's only
                // parameter.
                dr = SqlHelper.ExecuteReader(SqlHelper.BaseConnection2, "ListUserIsExist", pwd1);

                DataTable dtData = new DataTable();

                if (dr != null) 
                  dtData.Load(dr);

                if (dtData.Rows.Count > 0)
                    return  dtData.Rows[0];
                else
                    return null;

                

            }
            catch (Exception ex)
            {
                logger.ADD("DbCommon.cs", "UserIsValid(string pwd)", ex.Source, ex.Message);
               
                return null;

            }
           finally
            {

                // The finally block also runs after a successful return, so BaseConnection2 is
                // closed on every path.
                SqlHelper.BaseConnection2.Close();

                if (dr != null) dr.Close();

            }

        }

        public bool ChangePassword(int iUserId, string strPassword)
        {

          Crypto c = new Crypto();

          byte[] _tmpSource;

          _tmpSource = System.Text.ASCIIEncoding.Default.GetBytes(strPassword);


          string pwd = c.Encode(_tmpSource);


          // The user id and encoded password are passed as positional procedure parameters in that
          // order.
          int ireturn = SqlHelper.ExecuteNonQuery(SqlHelper.BaseConnection, "ChangeUserPassword", iUserId, pwd);


          // The result is the affected row count: 0 gives false, while any other value, including
          // -1 when the procedure suppresses counts, gives true.
          if (ireturn == 0) return false;
          else return true;

            
        }


        public void DbControl()
        {
            try
            {


                // Two relative file paths are passed as the procedure's positional parameters; the
                // returned count is not checked, and failures are only logged.
                object[] prms = { "Data\\EvnoVex.Musteri.mdf", "Data\\EvnoVex.Musteri_log.ldf" };

                int ireturn = SqlHelper.ExecuteNonQuery(SqlHelper.BaseConnection, "spDbControl", prms);

            }
            catch (Exception ex)
            {
                logger.ADD("EvnoVex.BusinessDbCommon.cs", "DbControl()", ex.Message, ex.Source);

            }
        }


        /// <summary>
        /// GetExtendedPropertyValue
        /// </summary>
        public string GetExtendedPropertyValue(string strTableName, string strColumnName, string strPropertyName)     
        {

            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmdPropValue = new SqlCommand("spGetExtendedPropValue", SqlHelper.BaseConnection);

                cmdPropValue.CommandType = CommandType.StoredProcedure;

                cmdPropValue.Parameters.AddWithValue("@TableName", strTableName);

                cmdPropValue.Parameters.AddWithValue("@ColumnName", strColumnName);

                cmdPropValue.Parameters.AddWithValue("@PropertyName", strPropertyName);


                object objValue = cmdPropValue.ExecuteScalar();

                // A missing row (null) and a NULL property value (DBNull) both give null, so the
                // caller sees a single "no value" case.
                if (objValue != null && objValue != DBNull.Value) return objValue.ToString();

                else return null;



            }
            catch (Exception ex)
            {
                logger.ADD("EvnoVex.BusinessDbCommon.cs", "GetExtendedPropertyValue()", ex.Message, ex.Source);
                return null;
            }

        }


        /// <summary>
        /// GetDistinctValue
        /// </summary>
        private DataTable GetDistinctValue(string strTableName, string strColumnName)
        {
            try
            {

                SqlHelper.OpenConnection();

                SqlCommand cmdGetDistinctValue = new SqlCommand("GetDistinctValue", SqlHelper.BaseConnection);

                cmdGetDistinctValue.CommandType = CommandType.StoredProcedure;

                cmdGetDistinctValue.Parameters.AddWithValue("@TableName", strTableName);

                cmdGetDistinctValue.Parameters.AddWithValue("@ColumnName", strColumnName);

                SqlDataReader myReader = cmdGetDistinctValue.ExecuteReader();

                DataTable dtData = new DataTable();

                // Same rule as GetTableCaptions: no result set gives null, and a failure is logged
                // before giving null.
                if (myReader.FieldCount > 0)
                {

                    dtData.Load(myReader);

                    myReader.Close();

                    return dtData;

                }



                return null;

            }
            catch (Exception ex)
            {
                logger.ADD("EvnoVex.BusinessDbCommon.cs", "GetDistinctValue()", ex.Message, ex.Source);
                return null;
            }


        }

        public int GetCountValue(string strTableName)
        {

            SqlHelper.OpenConnection();

            SqlCommand cmdCount = new SqlCommand("spGetCountValue", SqlHelper.BaseConnection);

            cmdCount.CommandType = CommandType.StoredProcedure;

            cmdCount.Parameters.AddWithValue("@TableName", strTableName);


            object objReturn = cmdCount.ExecuteScalar();

            SqlHelper.BaseConnection.Close();

            if (objReturn != DBNull.Value)
            {

                // Returns the count plus one: 5 rows give 6; no row gives null, which
                // Convert.ToInt32 turns into 0, so the result is 1.
                return Convert.ToInt32(objReturn) + 1;

            }
            else
            {
                return 1;
            }

        }


       

        #region " Component Designer generated code "

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base Component
        /// release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{

			cmdMax = new System.Data.SqlClient.SqlCommand();
			cmdGetCaption = new System.Data.SqlClient.SqlCommand();
			cmdGetCaptions = new System.Data.SqlClient.SqlCommand();
			cmdGetDate = new System.Data.SqlClient.SqlCommand();
			daCaptions = new System.Data.SqlClient.SqlDataAdapter();
			
			
		    //
			// cmdMax
			// 
			cmdMax.CommandText = "spGetMaxValue";
			cmdMax.CommandType = System.Data.CommandType.StoredProcedure;
			cmdMax.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
					new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
					new System.Data.SqlClient.SqlParameter("@TableName", System.Data.SqlDbType.NVarChar, 20),
					new System.Data.SqlClient.SqlParameter("@ColumnName", System.Data.SqlDbType.NVarChar, 20)});

            // 
            // cmdGetCaption
            // 
            cmdGetCaption.CommandText = "spGetColumnCaption";
            cmdGetCaption.CommandType = System.Data.CommandType.StoredProcedure;
            cmdGetCaption.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                            new System.Data.SqlClient.SqlParameter("@TableName", System.Data.SqlDbType.NVarChar, 128),
                            new System.Data.SqlClient.SqlParameter("@ColumnName", System.Data.SqlDbType.NVarChar, 128)});

            // 
            // cmdGetCaptions
            // 
            cmdGetCaptions.CommandText = "spGetCaptions";
            cmdGetCaptions.CommandType = System.Data.CommandType.StoredProcedure;
            cmdGetCaptions.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
					new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
					new System.Data.SqlClient.SqlParameter("@TableName", System.Data.SqlDbType.NVarChar, 128)});

            // 
            // cmdGetDate
            // 
            cmdGetDate.CommandText = "spGetDate";
            cmdGetDate.CommandType = System.Data.CommandType.StoredProcedure;
            cmdGetDate.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
					new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null)});


            // 
            // daCaptions
            // 
            daCaptions.SelectCommand = cmdGetCaptions;

		}
				
		#endregion


	}
}
