using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Net;
using System.IO;


namespace EvnoVex.Business
{
    [DesignTimeVisible(false)]
    public class DbSms : Component
    {
        private System.Data.DataTable Sms;
        public System.Data.SqlClient.SqlDataAdapter daSms;
        public System.Windows.Forms.BindingSource bindsSms;
        public System.Data.DataSet dsSms;
        public System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        public System.Data.SqlClient.SqlCommand sqlInsertCommand1;
        public System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
        public System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.DataTable SmsSetting;
        public System.Data.SqlClient.SqlDataAdapter daSmsSetting;
        public System.Data.SqlClient.SqlCommand sqlCommand1;
        public System.Data.SqlClient.SqlCommand sqlCommand2;
        public System.Data.SqlClient.SqlCommand sqlCommand3;
        public System.Data.SqlClient.SqlCommand sqlCommand4;
        public System.Windows.Forms.BindingSource bindsSmsSetting;

        private EvnoVex.Classes.Logger logger = new EvnoVex.Classes.Logger();
        private EvnoVex.Classes.Crypto crip = new EvnoVex.Classes.Crypto();
        private Classes.AppVariables _app = new Classes.AppVariables();

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DbSms()
        {
            InitializeComponent();
            Init();
        }
        public DbSms(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        #region Initialize DB Connection

        public void Init()
        {
            try
            {
                InitializeDbComponents();
            }
            catch (Exception ex)
            {
                logger.ADD("DbSms.cs", "Init()", ex.Source, ex.Message);
            }
        }

        private void InitializeDbComponents()
        {
            daSms.SelectCommand.Connection = SqlHelper.BaseConnection;
            daSms.InsertCommand.Connection = SqlHelper.BaseConnection;
            daSms.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daSms.DeleteCommand.Connection = SqlHelper.BaseConnection;

            daSmsSetting.SelectCommand.Connection = SqlHelper.BaseConnection2;
            daSmsSetting.InsertCommand.Connection = SqlHelper.BaseConnection2;
            daSmsSetting.UpdateCommand.Connection = SqlHelper.BaseConnection2;
            daSmsSetting.DeleteCommand.Connection = SqlHelper.BaseConnection2;
        }

        #endregion

        #region Functions

        public void LoadData()
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlHelper.OpenConnection2();
                if (dsSms.Tables["Sms"].Rows.Count > 0) dsSms.Tables["Sms"].Rows.Clear();
                daSms.Fill(dsSms.Tables["Sms"]);

                if (dsSms.Tables["SmsSetting"].Rows.Count > 0) dsSms.Tables["SmsSetting"].Rows.Clear();
                daSmsSetting.Fill(dsSms.Tables["SmsSetting"]);
                if (bindsSmsSetting.Count == 0) SetDefultSmsSetting();
                SqlHelper.BaseConnection.Close();
                SqlHelper.BaseConnection2.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbSms.cs", "LoadData()", ex.Source, ex.Message);
            }
        }

        public void LoadSmsSchema()
        {
            try
            {
                SqlHelper.OpenConnection();
                daSms.FillSchema(dsSms.Tables["Sms"], SchemaType.Source);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbSms.cs", "LoadSmsSchema()", ex.Source, ex.Message);
            }
        }

         public Int32 ReflectChanges(DataSet dsDataSet, string srcTable)
        {
            try
            {
                bindsSms.EndEdit();
                bindsSmsSetting.EndEdit();

                Int32 intAffectedRecordCount = 0;
                switch (srcTable)
                {
                    case "Sms": intAffectedRecordCount = daSms.Update(dsDataSet, srcTable);
                        break;
                    case "SmsSetting": intAffectedRecordCount = daSmsSetting.Update(dsDataSet, srcTable);
                        break;
                }
                return intAffectedRecordCount;
            }
            catch (Exception ex)
            {
                logger.ADD("DbSms.cs", "ReflectChanges(DataSet dsDataSet, string srcTable)", ex.Source, ex.Message);
                return 0;
            }
        }

        public void RejectChanges()
        {
            dsSms.RejectChanges();
        }

        public DataTable ListStudentPromissoryPaymentForThisMonth(DateTime dtDate1, DateTime dtDate2, int intStudentNumber, bool bSendAlert, string strDonemTipi, int intDetailNumber, int intRecordType)
        {
            try
            {
                SqlHelper.OpenConnection();
                String SQLST = "SELECT DISTINCT Student.StudentNumber, Student.StudentName, Student.StudentSurname, Student.ClassCode, ";
                SQLST += "Student.Gsm, Student.GuardianGsm, Student.MotherGSM, Student.FatherGSM, Student.Email, Student.MotherEmail, ";
                SQLST += "Student.GuardianEMail1, Student.FatherEmail, Student.DepartmentCode, Student.BranchCode, Student.CourseCode, Student.LastStateCode, ";
                SQLST += "Student.AdvisorCode, Student.SchoolCode, Student.ReferanceCode, ClassName, SendAlert, SendAlertMother, SendAlertFather, ";
                SQLST += "Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, ";
                SQLST += "(SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, ";
                SQLST += "(SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName, ";
                SQLST += "(SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName, ";
                SQLST += "(SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName, ";
                SQLST += "(SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, ";
                SQLST += "(SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName, ";
                SQLST += "Student.PrivateCode1, Student.PrivateCode2, ShortName, Student.Deleted, GuardianName, GuardianSurname FROM Student ";
                SQLST += "INNER JOIN Promissory ON Student.StudentNumber = Promissory.StudentNumber ";
                if (intDetailNumber > 0) SQLST += "AND DetailNumber = @DetailNumber ";
                SQLST += "LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode ";
                SQLST += "WHERE (Total <> PayedTotal) AND (Promissory.FixedDate >= @Odeme1) AND (Promissory.FixedDate <= @Odeme2) ";
                if (strDonemTipi == "1" || strDonemTipi == "2") SQLST += "AND (Promissory.DetailNumber <> 4) ";
                if (intStudentNumber > 0) SQLST += "AND Student.StudentNumber = @StudentNumber ";
                if (intRecordType == 0) SQLST += "AND (Student.Deleted='False' OR Student.Deleted is null) ";
                if (intRecordType == 1) SQLST += "AND (Student.Deleted is not null AND Student.Deleted='True') ";
                SQLST += "ORDER BY Student.StudentName, Student.StudentSurname";

                SqlCommand scmd = new SqlCommand(SQLST, SqlHelper.BaseConnection);
                scmd.CommandType = CommandType.Text;
                scmd.Parameters.AddWithValue("@Odeme1", dtDate1);
                scmd.Parameters.AddWithValue("@Odeme2", dtDate2);
                if (intStudentNumber > 0) scmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                if (intDetailNumber > 0) scmd.Parameters.AddWithValue("@DetailNumber", intDetailNumber);
                SqlDataReader dr = scmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbSms.cs", "ListStudentPromissoryPaymentForThisMonth(DateTime dtDate1, DateTime dtDate2)", ex.Source, ex.Message);
                return null;
            }
        }

        public DataTable ListStudentPromissoryPaymentForLate(DateTime dtDate1, DateTime dtDate2)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand scmd = new SqlCommand("ListStudentPromissoryLatePay", SqlHelper.BaseConnection);
                scmd.CommandType = CommandType.StoredProcedure;
                scmd.Parameters.AddWithValue("@Odeme1", dtDate1);
                scmd.Parameters.AddWithValue("@Odeme2", dtDate2);
                SqlDataReader dr = scmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                else 
                    return null;
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbSms.cs", "ListStudentPromissoryPaymentForLate(DateTime dtDate1, DateTime dtDate2)", ex.Source, ex.Message);
                return null;
            }
        }

        public DataTable ListSmsByDate(DateTime dtDate, string strMsgType)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand scmd = new SqlCommand("ListSmsByDate", SqlHelper.BaseConnection);
                scmd.CommandType = CommandType.StoredProcedure;
                scmd.Parameters.AddWithValue("@date", DateTime.Parse(dtDate.ToShortDateString()));
                scmd.Parameters.AddWithValue("@MsgType", strMsgType);
                SqlDataReader dr = scmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbSms.cs", "ListSmsByDate(DateTime dtDate)", ex.Source, ex.Message);
                return null;
            }
        }

        public DataTable ListSmsNotSend()
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand scmd = new SqlCommand("ListSmsNotSend", SqlHelper.BaseConnection);
                scmd.CommandType = CommandType.StoredProcedure;
                SqlDataReader dr = scmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbSms.cs", "ListSmsNotSend()", ex.Source, ex.Message);
                return null;
            }
        }

        public DataTable ListSmsNotSendDistinct(string strMsgType)
        {
            try
            {
                SqlDataAdapter MyAdapter = new SqlDataAdapter("SELECT ProcessDate, SendDate, MsgType ,Count(*) as Adet FROM Sms WHERE SmsId IS NULL AND (MsgType=@MsgType OR MsgType LIKE 'OTOMATİK %') GROUP BY ProcessDate, SendDate, MsgType ORDER BY ProcessDate DESC, SendDate, MsgType", SqlHelper.BaseConnection);
                MyAdapter.SelectCommand.Parameters.Add(new SqlParameter("@MsgType", strMsgType));
                SqlHelper.OpenConnection();
                DataTable MyTable = new DataTable();
                MyAdapter.Fill(MyTable);
                SqlHelper.BaseConnection.Close();
                return MyTable;
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbSms.cs", "ListSmsNotSend()", ex.Source, ex.Message);
                return null;
            }
        }

        public DataTable ListSmsNotEntryMessageDistinct(string strMsgType, string strDate)
        {
            try
            {
                SqlDataAdapter MyAdapter = new SqlDataAdapter("SELECT ProcessDate, SendDate, MsgType ,Count(*) as Adet FROM Sms WHERE ProcessDate=@ProcessDate AND SmsId IS NULL AND (MsgType=@MsgType OR MsgType LIKE 'OTOMATİK %') GROUP BY ProcessDate, SendDate, MsgType ORDER BY ProcessDate DESC, SendDate, MsgType", SqlHelper.BaseConnection);
                MyAdapter.SelectCommand.Parameters.Add(new SqlParameter("@MsgType", strMsgType));
                MyAdapter.SelectCommand.Parameters.Add(new SqlParameter("@ProcessDate", Convert.ToDateTime(strDate)));
                SqlHelper.OpenConnection();
                DataTable MyTable = new DataTable();
                MyAdapter.Fill(MyTable);
                SqlHelper.BaseConnection.Close();
                return MyTable;
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbSms.cs", "ListSmsNotEntryMessageDistinct()", ex.Source, ex.Message);
                return null;
            }
        }

        public DataTable ListSmsWillRemindPayments()
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand scmd = new SqlCommand("ListSmsWillRemindPayments", SqlHelper.BaseConnection);
                scmd.CommandType = CommandType.StoredProcedure;
                SqlDataReader dr = scmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbSms.cs", "ListSmsWillRemindPayments()", ex.Source, ex.Message);
                return null;
            }
        }

        public DataTable ListSmsLatedPayments()
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand scmd = new SqlCommand("ListSmsLatedPayments", SqlHelper.BaseConnection);
                scmd.CommandType = CommandType.StoredProcedure;
                SqlDataReader dr = scmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbSms.cs", "ListSmsLatedPayments()", ex.Source, ex.Message);
                return null;
            }
        }

        public DataTable ListBirthDay()
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand scmd = new SqlCommand("ListBirthDay", SqlHelper.BaseConnection);
                scmd.CommandType = CommandType.StoredProcedure;
                SqlDataReader dr = scmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbSms.cs", "ListBirthDay()", ex.Source, ex.Message);
                return null;
            }
        }

        private void SetDefultSmsSetting()
        {
            try
            {
                DataRowView irowView = (DataRowView)bindsSmsSetting.AddNew();
                irowView["CharLimit"] = false;
                irowView["PhonePriority"] = "0;1;2;3";

                irowView["PaymentReminder"] = false;
                irowView["PaymentWarning"] = false;
                irowView["BirthdayReminder"] = false;
                irowView["OdemeMsg"] = "1;1;1;1;1;1";
                irowView.EndEdit();
                ReflectChanges(dsSms, "SmsSetting");
            }
            catch (Exception ex)
            {
                logger.ADD("DbSms.cs", "SetDefultSmsSetting()", ex.Source, ex.Message);
            }
        }

        public SqlConnection GetServerConnection(int intAlan)
        {
            try
            {
                string strURL = "http://www.vendor.example/ServerSettings.xml";
                WebClient MyWebClient = new WebClient();
                Stream strmSkinFile = MyWebClient.OpenRead(strURL);
                StreamReader srStreamReader = new StreamReader(strmSkinFile);
                string strXml = srStreamReader.ReadToEnd();
                strmSkinFile.Close();
                srStreamReader.Close();
                int intStart = -1;
                int intEnd = -1;
                string strContent = "";

                if (intAlan == 1)
                {
                    intStart = strXml.IndexOf("<Alan1>");
                    intEnd = strXml.IndexOf("</Alan1>");
                    strContent = strXml.Substring(intStart + 7, intEnd - (intStart + 7));
                    strContent = strContent.Substring(15, strContent.Length - 15);
                }
                if (intAlan == 2)
                {
                    intStart = strXml.IndexOf("<Alan2>");
                    intEnd = strXml.IndexOf("</Alan2>");
                    strContent = strXml.Substring(intStart + 7, intEnd - (intStart + 7));
                    strContent = strContent.Substring(20, strContent.Length - 20);
                }

                string strConString = "";
                string Titles = "WK8>$#?*03/%=Y+6A<C!E()[];GH:1IJfdsaBmMNO2PRSuytrew9qi.lkjhgXQ-,L4po&nbvcxzFD7TU5VZ";
                string Data = "0123456789BiEFGHIsaKLMdmNOPRSTUVYZWXQ-poACuyDtre>wqlkJjhgfnbvcxz()[]:;?!/&%=.,+<$#*";
                string Temp = "";
                char[] tt = Titles.ToCharArray();
                char[] dd = Data.ToCharArray();
                char[] FileContent = strContent.ToCharArray();

                for (int i = 0; i < FileContent.Length; i++)
                {
                    Temp = FileContent[i].ToString();
                    for (int j = 0; j < tt.Length; j++)
                    {
                        if (Temp == tt[j].ToString())
                        {
                            Temp = dd[j].ToString();
                            break;
                        }
                    }
                    strConString += Temp;
                }

                strConString = strConString.Replace("!", @"\");
                strConString = strConString.Replace("Provider=SQLOLEDB.1;", "");

                SqlConnectionStringBuilder oSB = new SqlConnectionStringBuilder();

                oSB.ConnectionString = strConString;

                SqlConnection serverConnection = new SqlConnection(oSB.ConnectionString);
                return serverConnection;
            }
            catch (Exception ex)
            {
                logger.ADD("DbSms.cs", "GetServerConnection()", ex.Source, ex.Message);
                return null;
            }
        }

        public Int32 GetMaxSmsno()
        {
            try
            {
                Int32 intMaxSmsno = 0;
                SqlHelper.OpenConnection();

                SqlCommand scmd = new SqlCommand("SELECT MAX(Smsno) AS MaxSmsno FROM Sms", SqlHelper.BaseConnection);
                scmd.CommandType = CommandType.Text;
                SqlDataReader dr = scmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.HasRows)
                {
                    dr.Read();
                    intMaxSmsno = Convert.ToInt32(dr["MaxSmsno"]);
                }
                dr.Close();
                SqlHelper.BaseConnection.Close();
                return intMaxSmsno;

            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbSms.cs", "GetMaxSmsno()", ex.Source, ex.Message);
                return 0;
            }
        }

        public Int32 DeleteSms(string strFilter)
        {
            try
            {
                Int32 intReturn = 0;
                SqlHelper.OpenConnection();
                string strSqlDelete = "DELETE FROM Sms WHERE " + strFilter;
                SqlCommand scmd = new SqlCommand(strSqlDelete, SqlHelper.BaseConnection);
                scmd.CommandType = CommandType.Text;
                intReturn = scmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();
                return intReturn;
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbSms.cs", "DeleteSms()", ex.Source, ex.Message);
                return 0;
            }
        }

        public void SmsnoTasi()
        {
            try
            {
                Int32 intSmsno = 0;
                SqlHelper.OpenConnection();

                SqlCommand scmd = new SqlCommand("SELECT * FROM Sms WHERE Smsno is null", SqlHelper.BaseConnection);
                scmd.CommandType = CommandType.Text;
                SqlDataReader dr = scmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    dr.Close();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        scmd = new SqlCommand("SELECT MAX(Smsno) AS MaxSmsno FROM Sms", SqlHelper.BaseConnection);
                        scmd.CommandType = CommandType.Text;
                        dr = scmd.ExecuteReader();
                        if (dr.HasRows)
                        {
                            dr.Read();
                            if(dr["MaxSmsno"] != System.DBNull.Value)
                                intSmsno = Convert.ToInt32(dr["MaxSmsno"]);
                            dr.Close();
                            string strSQLCmd = "";
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                try
                                {
                                    intSmsno += 1;
                                    strSQLCmd = "UPDATE Sms SET Smsno = @Smsno WHERE IdSms = @IdSms";

                                    scmd = new SqlCommand(strSQLCmd, SqlHelper.BaseConnection);
                                    scmd.CommandType = CommandType.Text;
                                    scmd.Parameters.AddWithValue("@Smsno", intSmsno);
                                    scmd.Parameters.AddWithValue("@IdSms", dt.Rows[i]["IdSms"]);
                                    scmd.ExecuteNonQuery();
                                }
                                catch
                                {
                                }
                            }
                        }
                        else
                            dr.Close();
                    }
                }
                else 
                    dr.Close();

                SqlHelper.BaseConnection.Close();

            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbSms.cs", "SmsnoTasi()", ex.Source, ex.Message);
            }
        }

        #endregion

        #region Windows Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
            this.daSms = new System.Data.SqlClient.SqlDataAdapter();
            this.bindsSms = new System.Windows.Forms.BindingSource(this.components);
            this.dsSms = new System.Data.DataSet();
            this.Sms = new System.Data.DataTable();
            this.SmsSetting = new System.Data.DataTable();
            this.daSmsSetting = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand4 = new System.Data.SqlClient.SqlCommand();
            this.bindsSmsSetting = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindsSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmsSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsSmsSetting)).BeginInit();
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "dbo.ListSms";
            this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=dbhost.example;Initial Catalog=ModelDonem;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = "dbo.InsertSms";
            this.sqlInsertCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand1.Connection = this.sqlConnection1;
            this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@SmsId", System.Data.SqlDbType.NVarChar, 2147483647, "SmsId"),
            new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
            new System.Data.SqlClient.SqlParameter("@SmsText", System.Data.SqlDbType.NVarChar, 2147483647, "SmsText"),
            new System.Data.SqlClient.SqlParameter("@SmsStatus", System.Data.SqlDbType.NVarChar, 20, "SmsStatus"),
            new System.Data.SqlClient.SqlParameter("@SenderNum", System.Data.SqlDbType.NVarChar, 20, "SenderNum"),
            new System.Data.SqlClient.SqlParameter("@ToNumber", System.Data.SqlDbType.NVarChar, 20, "ToNumber"),
            new System.Data.SqlClient.SqlParameter("@SendDate", System.Data.SqlDbType.SmallDateTime, 4, "SendDate"),
            new System.Data.SqlClient.SqlParameter("@ProcessDate", System.Data.SqlDbType.SmallDateTime, 4, "ProcessDate"),
            new System.Data.SqlClient.SqlParameter("@MsgType", System.Data.SqlDbType.NVarChar, 50, "MsgType"),
            new System.Data.SqlClient.SqlParameter("@Smsno", System.Data.SqlDbType.Int, 4, "Smsno"),
            new System.Data.SqlClient.SqlParameter("@MessageId", System.Data.SqlDbType.Int, 4, "MessageId")});
            // 
            // sqlUpdateCommand1
            // 
            this.sqlUpdateCommand1.CommandText = "dbo.UpdateSms";
            this.sqlUpdateCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand1.Connection = this.sqlConnection1;
            this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@SmsId", System.Data.SqlDbType.NVarChar, 2147483647, "SmsId"),
            new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
            new System.Data.SqlClient.SqlParameter("@SmsText", System.Data.SqlDbType.NVarChar, 2147483647, "SmsText"),
            new System.Data.SqlClient.SqlParameter("@SmsStatus", System.Data.SqlDbType.NVarChar, 20, "SmsStatus"),
            new System.Data.SqlClient.SqlParameter("@SenderNum", System.Data.SqlDbType.NVarChar, 20, "SenderNum"),
            new System.Data.SqlClient.SqlParameter("@ToNumber", System.Data.SqlDbType.NVarChar, 20, "ToNumber"),
            new System.Data.SqlClient.SqlParameter("@SendDate", System.Data.SqlDbType.SmallDateTime, 4, "SendDate"),
            new System.Data.SqlClient.SqlParameter("@ProcessDate", System.Data.SqlDbType.SmallDateTime, 4, "ProcessDate"),
            new System.Data.SqlClient.SqlParameter("@MsgType", System.Data.SqlDbType.NVarChar, 50, "MsgType"),
            new System.Data.SqlClient.SqlParameter("@Smsno", System.Data.SqlDbType.Int, 4, "Smsno"),
            new System.Data.SqlClient.SqlParameter("@MessageId", System.Data.SqlDbType.Int, 4, "MessageId")});
            // 
            // sqlDeleteCommand1
            // 
            this.sqlDeleteCommand1.CommandText = "dbo.DeleteSms";
            this.sqlDeleteCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand1.Connection = this.sqlConnection1;
            this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Smsno", System.Data.SqlDbType.Int, 4, "Smsno")});
            // 
            // daSms
            // 
            this.daSms.DeleteCommand = this.sqlDeleteCommand1;
            this.daSms.InsertCommand = this.sqlInsertCommand1;
            this.daSms.SelectCommand = this.sqlSelectCommand1;
            this.daSms.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListSms", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("SmsId", "SmsId"),
            new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
            new System.Data.Common.DataColumnMapping("SmsText", "SmsText"),
            new System.Data.Common.DataColumnMapping("SmsStatus", "SmsStatus"),
            new System.Data.Common.DataColumnMapping("SenderNum", "SenderNum"),
            new System.Data.Common.DataColumnMapping("ToNumber", "ToNumber"),
            new System.Data.Common.DataColumnMapping("SendDate", "SendDate"),
            new System.Data.Common.DataColumnMapping("ProcessDate", "ProcessDate"),
            new System.Data.Common.DataColumnMapping("MsgType", "MsgType"),
            new System.Data.Common.DataColumnMapping("Smsno", "Smsno")})});
            this.daSms.UpdateCommand = this.sqlUpdateCommand1;
            // 
            // bindsSms
            // 
            this.bindsSms.DataSource = this.dsSms;
            this.bindsSms.DataMember = "Sms";
            // 
            // dsSms
            // 
            this.dsSms.DataSetName = "dsSms";
            this.dsSms.Tables.AddRange(new System.Data.DataTable[] {
            this.Sms,
            this.SmsSetting});
            // 
            // Sms
            // 
            this.Sms.TableName = "Sms";
            // 
            // SmsSetting
            // 
            this.SmsSetting.TableName = "SmsSetting";
            // 
            // daSmsSetting
            // 
            this.daSmsSetting.DeleteCommand = this.sqlCommand1;
            this.daSmsSetting.InsertCommand = this.sqlCommand2;
            this.daSmsSetting.SelectCommand = this.sqlCommand3;
            this.daSmsSetting.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListSmsSetting", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("SettingId", "SettingId"),
            new System.Data.Common.DataColumnMapping("CharLimit", "CharLimit"),
            new System.Data.Common.DataColumnMapping("PhonePriority", "PhonePriority"),
            new System.Data.Common.DataColumnMapping("PaymentReminder", "PaymentReminder"),
            new System.Data.Common.DataColumnMapping("PayRemTempId", "PayRemTempId"),
            new System.Data.Common.DataColumnMapping("PayRemDay", "PayRemDay"),
            new System.Data.Common.DataColumnMapping("PayRemMsg", "PayRemMsg"),
            new System.Data.Common.DataColumnMapping("PaymentWarning", "PaymentWarning"),
            new System.Data.Common.DataColumnMapping("PayWarTempId", "PayWarTempId"),
            new System.Data.Common.DataColumnMapping("PayWarDay", "PayWarDay"),
            new System.Data.Common.DataColumnMapping("PayWarMsg", "PayWarMsg"),
            new System.Data.Common.DataColumnMapping("BirthdayReminder", "BirthdayReminder"),
            new System.Data.Common.DataColumnMapping("BirRemTempId", "BirRemTempId"),
            new System.Data.Common.DataColumnMapping("BirRemMsg", "BirRemMsg"),
            new System.Data.Common.DataColumnMapping("MsgTitle", "MsgTitle"),
            new System.Data.Common.DataColumnMapping("SmsClock", "SmsClock"),
            new System.Data.Common.DataColumnMapping("SmsDate", "SmsDate"),
            new System.Data.Common.DataColumnMapping("BirthdayReminder2", "BirthdayReminder2"),
            new System.Data.Common.DataColumnMapping("BirRemTempId2", "BirRemTempId2"),
            new System.Data.Common.DataColumnMapping("BirRemMsg2", "BirRemMsg2"),
            new System.Data.Common.DataColumnMapping("BirthdayReminder3", "BirthdayReminder3"),
            new System.Data.Common.DataColumnMapping("BirRemTempId3", "BirRemTempId3"),
            new System.Data.Common.DataColumnMapping("BirRemMsg3", "BirRemMsg3"),
            new System.Data.Common.DataColumnMapping("BirthdayReminder4", "BirthdayReminder4"),
            new System.Data.Common.DataColumnMapping("BirRemTempId4", "BirRemTempId4"),
            new System.Data.Common.DataColumnMapping("BirRemMsg4", "BirRemMsg4"),
            new System.Data.Common.DataColumnMapping("PayWarCount", "PayWarCount"),
            new System.Data.Common.DataColumnMapping("OdemeMsg", "OdemeMsg"),
            new System.Data.Common.DataColumnMapping("TaksitTurleri", "TaksitTurleri"),
            new System.Data.Common.DataColumnMapping("AvukattaHaric", "AvukattaHaric"),
            new System.Data.Common.DataColumnMapping("Continuity7", "Continuity7"),
            new System.Data.Common.DataColumnMapping("ContinuityTempId7", "ContinuityTempId7"),
            new System.Data.Common.DataColumnMapping("ContinuityMsg7", "ContinuityMsg7"),
            new System.Data.Common.DataColumnMapping("ContinuitySmsClock7", "ContinuitySmsClock7"),
            new System.Data.Common.DataColumnMapping("SmsDate7", "SmsDate7")})});
            this.daSmsSetting.UpdateCommand = this.sqlCommand4;
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.DeleteSmsSetting";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@SettingId", System.Data.SqlDbType.Int, 4, "SettingId")});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "dbo.InsertSmsSetting";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CharLimit", System.Data.SqlDbType.Bit, 1, "CharLimit"),
            new System.Data.SqlClient.SqlParameter("@PhonePriority", System.Data.SqlDbType.NVarChar, 15, "PhonePriority"),
            new System.Data.SqlClient.SqlParameter("@PaymentReminder", System.Data.SqlDbType.Bit, 1, "PaymentReminder"),
            new System.Data.SqlClient.SqlParameter("@PayRemTempId", System.Data.SqlDbType.Int, 4, "PayRemTempId"),
            new System.Data.SqlClient.SqlParameter("@PayRemDay", System.Data.SqlDbType.TinyInt, 1, "PayRemDay"),
            new System.Data.SqlClient.SqlParameter("@PayRemMsg", System.Data.SqlDbType.Bit, 1, "PayRemMsg"),
            new System.Data.SqlClient.SqlParameter("@PaymentWarning", System.Data.SqlDbType.Bit, 1, "PaymentWarning"),
            new System.Data.SqlClient.SqlParameter("@PayWarTempId", System.Data.SqlDbType.Int, 4, "PayWarTempId"),
            new System.Data.SqlClient.SqlParameter("@PayWarDay", System.Data.SqlDbType.TinyInt, 1, "PayWarDay"),
            new System.Data.SqlClient.SqlParameter("@PayWarMsg", System.Data.SqlDbType.Bit, 1, "PayWarMsg"),
            new System.Data.SqlClient.SqlParameter("@BirthdayReminder", System.Data.SqlDbType.Bit, 1, "BirthdayReminder"),
            new System.Data.SqlClient.SqlParameter("@BirRemTempId", System.Data.SqlDbType.Int, 4, "BirRemTempId"),
            new System.Data.SqlClient.SqlParameter("@BirRemMsg", System.Data.SqlDbType.Bit, 1, "BirRemMsg"),
            new System.Data.SqlClient.SqlParameter("@MsgTitle", System.Data.SqlDbType.NVarChar, 15, "MsgTitle"),
            new System.Data.SqlClient.SqlParameter("@SmsClock", System.Data.SqlDbType.NVarChar, 5, "SmsClock"),
            new System.Data.SqlClient.SqlParameter("@SmsDate", System.Data.SqlDbType.NVarChar, 10, "SmsDate"),
            new System.Data.SqlClient.SqlParameter("@BirthdayReminder2", System.Data.SqlDbType.Bit, 1, "BirthdayReminder2"),
            new System.Data.SqlClient.SqlParameter("@BirRemTempId2", System.Data.SqlDbType.Int, 4, "BirRemTempId2"),
            new System.Data.SqlClient.SqlParameter("@BirRemMsg2", System.Data.SqlDbType.Bit, 1, "BirRemMsg2"),
            new System.Data.SqlClient.SqlParameter("@BirthdayReminder3", System.Data.SqlDbType.Bit, 1, "BirthdayReminder3"),
            new System.Data.SqlClient.SqlParameter("@BirRemTempId3", System.Data.SqlDbType.Int, 4, "BirRemTempId3"),
            new System.Data.SqlClient.SqlParameter("@BirRemMsg3", System.Data.SqlDbType.Bit, 1, "BirRemMsg3"),
            new System.Data.SqlClient.SqlParameter("@BirthdayReminder4", System.Data.SqlDbType.Bit, 1, "BirthdayReminder4"),
            new System.Data.SqlClient.SqlParameter("@BirRemTempId4", System.Data.SqlDbType.Int, 4, "BirRemTempId4"),
            new System.Data.SqlClient.SqlParameter("@BirRemMsg4", System.Data.SqlDbType.Bit, 1, "BirRemMsg4"),
            new System.Data.SqlClient.SqlParameter("@PayWarCount", System.Data.SqlDbType.TinyInt, 1, "PayWarCount"),
            new System.Data.SqlClient.SqlParameter("@OdemeMsg", System.Data.SqlDbType.NVarChar, 20, "OdemeMsg"),
            new System.Data.SqlClient.SqlParameter("@TaksitTurleri", System.Data.SqlDbType.NVarChar, 30, "TaksitTurleri"),
            new System.Data.SqlClient.SqlParameter("@AvukattaHaric", System.Data.SqlDbType.Bit, 1, "AvukattaHaric"),
            new System.Data.SqlClient.SqlParameter("@Continuity7", System.Data.SqlDbType.Bit, 1, "Continuity7"),
            new System.Data.SqlClient.SqlParameter("@ContinuityTempId7", System.Data.SqlDbType.Int, 4, "ContinuityTempId7"),
            new System.Data.SqlClient.SqlParameter("@ContinuityMsg7", System.Data.SqlDbType.Bit, 1, "ContinuityMsg7"),
            new System.Data.SqlClient.SqlParameter("@ContinuitySmsClock7", System.Data.SqlDbType.NVarChar, 5, "ContinuitySmsClock7"),
            new System.Data.SqlClient.SqlParameter("@SmsDate7", System.Data.SqlDbType.NVarChar, 10, "SmsDate7"),
            new System.Data.SqlClient.SqlParameter("@EtutHatirlatma", System.Data.SqlDbType.Bit, 1, "EtutHatirlatma"),
            new System.Data.SqlClient.SqlParameter("@EtutTempId", System.Data.SqlDbType.Int, 4, "EtutTempId"),
            new System.Data.SqlClient.SqlParameter("@EtutGun", System.Data.SqlDbType.TinyInt, 1, "EtutGun"),
            new System.Data.SqlClient.SqlParameter("@EtutOnay", System.Data.SqlDbType.Bit, 1, "EtutOnay"),
            new System.Data.SqlClient.SqlParameter("@OdevYapmayan", System.Data.SqlDbType.Bit, 1, "OdevYapmayan"),
            new System.Data.SqlClient.SqlParameter("@OdevTempId", System.Data.SqlDbType.Int, 4, "OdevTempId"),
            new System.Data.SqlClient.SqlParameter("@OdevOnay", System.Data.SqlDbType.Bit, 1, "OdevOnay")});
            // 
            // sqlCommand3
            // 
            this.sqlCommand3.CommandText = "dbo.ListSmsSetting";
            this.sqlCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand3.Connection = this.sqlConnection1;
            this.sqlCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlCommand4
            // 
            this.sqlCommand4.CommandText = "dbo.UpdateSmsSetting";
            this.sqlCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand4.Connection = this.sqlConnection1;
            this.sqlCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@SettingId", System.Data.SqlDbType.Int, 4, "SettingId"),
            new System.Data.SqlClient.SqlParameter("@CharLimit", System.Data.SqlDbType.Bit, 1, "CharLimit"),
            new System.Data.SqlClient.SqlParameter("@PhonePriority", System.Data.SqlDbType.NVarChar, 15, "PhonePriority"),
            new System.Data.SqlClient.SqlParameter("@PaymentReminder", System.Data.SqlDbType.Bit, 1, "PaymentReminder"),
            new System.Data.SqlClient.SqlParameter("@PayRemTempId", System.Data.SqlDbType.Int, 4, "PayRemTempId"),
            new System.Data.SqlClient.SqlParameter("@PayRemDay", System.Data.SqlDbType.TinyInt, 1, "PayRemDay"),
            new System.Data.SqlClient.SqlParameter("@PayRemMsg", System.Data.SqlDbType.Bit, 1, "PayRemMsg"),
            new System.Data.SqlClient.SqlParameter("@PaymentWarning", System.Data.SqlDbType.Bit, 1, "PaymentWarning"),
            new System.Data.SqlClient.SqlParameter("@PayWarTempId", System.Data.SqlDbType.Int, 4, "PayWarTempId"),
            new System.Data.SqlClient.SqlParameter("@PayWarDay", System.Data.SqlDbType.TinyInt, 1, "PayWarDay"),
            new System.Data.SqlClient.SqlParameter("@PayWarMsg", System.Data.SqlDbType.Bit, 1, "PayWarMsg"),
            new System.Data.SqlClient.SqlParameter("@BirthdayReminder", System.Data.SqlDbType.Bit, 1, "BirthdayReminder"),
            new System.Data.SqlClient.SqlParameter("@BirRemTempId", System.Data.SqlDbType.Int, 4, "BirRemTempId"),
            new System.Data.SqlClient.SqlParameter("@BirRemMsg", System.Data.SqlDbType.Bit, 1, "BirRemMsg"),
            new System.Data.SqlClient.SqlParameter("@MsgTitle", System.Data.SqlDbType.NVarChar, 15, "MsgTitle"),
            new System.Data.SqlClient.SqlParameter("@SmsClock", System.Data.SqlDbType.NVarChar, 5, "SmsClock"),
            new System.Data.SqlClient.SqlParameter("@SmsDate", System.Data.SqlDbType.NVarChar, 10, "SmsDate"),
            new System.Data.SqlClient.SqlParameter("@BirthdayReminder2", System.Data.SqlDbType.Bit, 1, "BirthdayReminder2"),
            new System.Data.SqlClient.SqlParameter("@BirRemTempId2", System.Data.SqlDbType.Int, 4, "BirRemTempId2"),
            new System.Data.SqlClient.SqlParameter("@BirRemMsg2", System.Data.SqlDbType.Bit, 1, "BirRemMsg2"),
            new System.Data.SqlClient.SqlParameter("@BirthdayReminder3", System.Data.SqlDbType.Bit, 1, "BirthdayReminder3"),
            new System.Data.SqlClient.SqlParameter("@BirRemTempId3", System.Data.SqlDbType.Int, 4, "BirRemTempId3"),
            new System.Data.SqlClient.SqlParameter("@BirRemMsg3", System.Data.SqlDbType.Bit, 1, "BirRemMsg3"),
            new System.Data.SqlClient.SqlParameter("@BirthdayReminder4", System.Data.SqlDbType.Bit, 1, "BirthdayReminder4"),
            new System.Data.SqlClient.SqlParameter("@BirRemTempId4", System.Data.SqlDbType.Int, 4, "BirRemTempId4"),
            new System.Data.SqlClient.SqlParameter("@BirRemMsg4", System.Data.SqlDbType.Bit, 1, "BirRemMsg4"),
            new System.Data.SqlClient.SqlParameter("@PayWarCount", System.Data.SqlDbType.TinyInt, 1, "PayWarCount"),
            new System.Data.SqlClient.SqlParameter("@OdemeMsg", System.Data.SqlDbType.NVarChar, 20, "OdemeMsg"),
            new System.Data.SqlClient.SqlParameter("@TaksitTurleri", System.Data.SqlDbType.NVarChar, 30, "TaksitTurleri"),
            new System.Data.SqlClient.SqlParameter("@AvukattaHaric", System.Data.SqlDbType.Bit, 1, "AvukattaHaric"),
            new System.Data.SqlClient.SqlParameter("@Continuity7", System.Data.SqlDbType.Bit, 1, "Continuity7"),
            new System.Data.SqlClient.SqlParameter("@ContinuityTempId7", System.Data.SqlDbType.Int, 4, "ContinuityTempId7"),
            new System.Data.SqlClient.SqlParameter("@ContinuityMsg7", System.Data.SqlDbType.Bit, 1, "ContinuityMsg7"),
            new System.Data.SqlClient.SqlParameter("@ContinuitySmsClock7", System.Data.SqlDbType.NVarChar, 5, "ContinuitySmsClock7"),
            new System.Data.SqlClient.SqlParameter("@SmsDate7", System.Data.SqlDbType.NVarChar, 10, "SmsDate7"),
            new System.Data.SqlClient.SqlParameter("@EtutHatirlatma", System.Data.SqlDbType.Bit, 1, "EtutHatirlatma"),
            new System.Data.SqlClient.SqlParameter("@EtutTempId", System.Data.SqlDbType.Int, 4, "EtutTempId"),
            new System.Data.SqlClient.SqlParameter("@EtutGun", System.Data.SqlDbType.TinyInt, 1, "EtutGun"),
            new System.Data.SqlClient.SqlParameter("@EtutOnay", System.Data.SqlDbType.Bit, 1, "EtutOnay"),
            new System.Data.SqlClient.SqlParameter("@OdevYapmayan", System.Data.SqlDbType.Bit, 1, "OdevYapmayan"),
            new System.Data.SqlClient.SqlParameter("@OdevTempId", System.Data.SqlDbType.Int, 4, "OdevTempId"),
            new System.Data.SqlClient.SqlParameter("@OdevOnay", System.Data.SqlDbType.Bit, 1, "OdevOnay")});
            // 
            // bindsSmsSetting
            // 
            this.bindsSmsSetting.DataSource = this.dsSms;
            this.bindsSmsSetting.DataMember = "SmsSetting";
            ((System.ComponentModel.ISupportInitialize)(this.bindsSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmsSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsSmsSetting)).EndInit();

        }
        #endregion
    }
}
