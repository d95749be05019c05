/*
 * Runs ADO.NET commands against SQL Server for automated SMS and email notices. It reads settings,
 * terms and message templates from the manager database. From a per-term database it picks
 * students with upcoming or overdue promissory payments or birthdays today, checks whether a
 * message type was already logged this month, and writes email and SMS log rows. Each database
 * method gets a new unopened connection from GetConnection, opens it, runs one command, closes it,
 * and turns an exception into a fallback value (null, "0", false or nothing). No data is kept
 * between calls; GetServerConnection builds its connection string from downloaded text instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using AutoSms.Settings;
using System.Net;
using System.IO;

namespace AutoSms.Business
{
    /// <summary>
    /// Derives from Component so a designer container can own and dispose it. It holds no open
    /// connection between calls, so every method can be called on its own in any order.
    /// </summary>
    public class DbDataProcess : Component
    {
        /// <summary>
        /// Designer container created by InitializeComponent and released in Dispose; nothing is
        /// added to it in this class.
        /// </summary>
        private IContainer components = null;

        public DbDataProcess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds this component to the given container before initialising, so disposing that
        /// container also disposes this instance.
        /// </summary>
        public DbDataProcess(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        #region Disconnected Methods

        /// <summary>
        /// Returns sqlConnection object
        /// </summary>
        public SqlConnection GetConnection(String strDbName)
        {
            // Builds but does not open the connection; each caller opens and closes it itself. If
            // the constructor throws, for example on a malformed connection string, the caller
            // gets null, and its Open call then throws inside its own try block.
            try
            {
                SqlConnection dbConnection = new SqlConnection(GetConnectionString(strDbName));
                return dbConnection;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Turns a database name into a SQL Server connection string using the server and user from
        /// application settings and the password held in Program.m_strPassword. For "Term1" the
        /// catalog part reads "Initial Catalog=Term1". An empty name yields null. A null name
        /// reaches the Length check and throws, which GetConnection turns into a null connection.
        /// </summary>
        public static string GetConnectionString(String strDbName)
        {
            String strRealDbName = String.Empty;

            // Both branches produce the name that was passed in, so any non-null name is used
            // exactly as given.
            switch (strDbName)
            {
                case "GeneralDb":
                    strRealDbName = "GeneralDb";
                    break;
                default:
                    strRealDbName = strDbName;
                    break;
            }

            String strDbConnectionString = null;

            // Only a non-empty name gets a connection string; an empty one leaves the result null.
            if (strRealDbName.Length > 0)
            {
                // Pooling is on, so Close returns the physical connection to a pool of up to 999
                // instead of ending it. This lets the open-run-close pattern used in every method
                // stay cheap.
                strDbConnectionString = "server= "+ApplicationSettings.Default.Server + 
                    ";Initial Catalog=" + strRealDbName + ";uid=" + ApplicationSettings.Default.User +
                    ";pwd="+Program.m_strPassword+";" + 
                    "pooling=true;min pool size=0;max pool size=999;packet size=4096;";
            }

            return strDbConnectionString;
        }

        private static String BuildInList(String strFilter, List<SqlParameter> parameters)
        {
            String[] items = strFilter.Split(',');
            String strNames = "";

            for (int i = 0; i < items.Length; i++)
            {
                String strName = "@DocumentType" + i;
                // Trimming spaces first lets the quote trim reach quotes that follow a space after
                // the comma.
                parameters.Add(new SqlParameter(strName, items[i].Trim().Trim('\'')));

                if (strNames.Length > 0)
                    strNames += ", ";
                strNames += strName;
            }

            return strNames;
        }

        /// <summary>
        /// Returns all Term rows whose DbType is 'D' from the manager database, or null on any
        /// failure, including a connection that could not be built.
        /// </summary>
        public DataTable ListTerm()
        {
            try
            {
                SqlConnection mDataBase = GetConnection(ApplicationSettings.Default.ManagerDb);
                mDataBase.Open();

                String strSQL = "SELECT * FROM Term WHERE DbType = 'D'";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                SqlDataReader recordSet = cmd.ExecuteReader();

                DataTable mTable = new DataTable();
                mTable.Load(recordSet);
                recordSet.Close();

                mDataBase.Close();

                return mTable;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the OptionValue of the first row matching the option name, as a string. When no
        /// row matches, or on any error, it returns "0", so a missing option cannot be told apart
        /// from one stored as "0". A NULL OptionValue comes back as an empty string.
        /// </summary>
        public String ListOptions(String strDbName, String strOptionName)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(strDbName);
                mDataBase.Open();

                String strSQL = "SELECT OptionValue FROM Options WHERE OptionName = @OptionName";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                cmd.Parameters.AddWithValue("@OptionName", strOptionName);

                SqlDataReader recordSet = cmd.ExecuteReader();

                // Both branches close the reader and the connection before returning, because the
                // early return skips any shared cleanup.
                if (recordSet.HasRows)
                {
                    DataTable mTable = new DataTable();
                    mTable.Load(recordSet);
                    recordSet.Close();

                    mDataBase.Close();

                    return mTable.Rows[0]["OptionValue"].ToString();
                }
                else
                {
                    recordSet.Close();

                    mDataBase.Close();

                    return "0";
                }
            }
            catch (Exception)
            {
                return "0";
            }
        }

        /// <summary>
        /// Returns every row of EmailSetting for "Email" or of SmsSetting for "Sms". For any other
        /// value the command text stays empty, ExecuteReader throws, and the method returns null.
        /// </summary>
        public DataTable ListSetting(String strParameter)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(ApplicationSettings.Default.ManagerDb);
                mDataBase.Open();
                String strSQL = "";

                if (strParameter == "Email")
                    strSQL = "SELECT * FROM EmailSetting";

                if (strParameter == "Sms")
                    strSQL = "SELECT * FROM SmsSetting";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                SqlDataReader recordSet = cmd.ExecuteReader();

                DataTable mTable = new DataTable();
                mTable.Load(recordSet);
                recordSet.Close();

                mDataBase.Close();

                return mTable;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Stamps the MailDate column of every EmailSetting row with today's date as text. Failures
        /// are swallowed, so the caller cannot tell whether the stamp was written.
        /// </summary>
        public void UpdateMailDate()
        {
            try
            {
                SqlConnection mDataBase = GetConnection(ApplicationSettings.Default.ManagerDb);
                mDataBase.Open();
                
                String strSQL = "UPDATE EmailSetting SET MailDate = @MailDate";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                // Takes the first 10 characters of the current culture's short date string. If
                // that string is shorter than 10 characters, Substring throws and the update is
                // skipped silently.
                String strToday = DateTime.Now.ToShortDateString().Substring(0, 10);

                cmd.Parameters.AddWithValue("@MailDate", strToday);

                cmd.ExecuteNonQuery();

                mDataBase.Close();
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Same as UpdateMailDate, but for the SmsDate column of every SmsSetting row, with the
        /// same 10-character requirement on the short date string.
        /// </summary>
        public void UpdateSmsDate()
        {
            try
            {
                SqlConnection mDataBase = GetConnection(ApplicationSettings.Default.ManagerDb);
                mDataBase.Open();

                String strSQL = "UPDATE SmsSetting SET SmsDate = @SmsDate";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                String strToday = DateTime.Now.ToShortDateString().Substring(0, 10);

                cmd.Parameters.AddWithValue("@SmsDate", strToday);

                cmd.ExecuteNonQuery();

                mDataBase.Close();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Lists unpaid promissory notes with DetailNumber 1 that fall due exactly intDayCount days
        /// from today, one row per student and note. Students with SendAlert set and deleted
        /// students are left out. Gun is the days remaining: with intDayCount 3 and a FixedDate
        /// three days ahead, DATEDIFF gives 3 and the row is returned with Gun 3. Because of the
        /// &gt; 0 test, an intDayCount of zero or less returns no rows. A non-empty strFilter
        /// limits the rows to the listed document types.
        /// </summary>
        public DataTable ListSmsWillRemindPayments(String strDonemDb, int intDayCount, String strFilter)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(strDonemDb);
                mDataBase.Open();

                List<SqlParameter> filterParameters = new List<SqlParameter>();

                String strSQL = "SELECT Student.StudentNumber, Student.StudentName, Student.StudentSurname, Student.Gsm, Student.GuardianGsm, "; 
                strSQL += "Student.MotherGSM, Student.FatherGSM, SUM(DATEDIFF(day, GETDATE(), Promissory.FixedDate)) AS Gun, Student.SendAlert, ";
                strSQL += "Student.Email, Student.GuardianEMail1, Student.MotherEmail, Student.FatherEmail, PromissoryId, FixedDate FROM Promissory ";
                strSQL += "INNER JOIN Student ON Promissory.StudentNumber = Student.StudentNumber ";
                // DATEDIFF with GETDATE() first counts day boundaries from now to FixedDate, so
                // future dates are positive. The equality with @DayCount picks a single day rather
                // than a range.
                strSQL += "WHERE (DATEDIFF(day, GETDATE(), Promissory.FixedDate) > 0) AND (DATEDIFF(day, GETDATE(), Promissory.FixedDate) = @DayCount) AND ";
                // PayedTotal NULL counts as nothing paid. Rows with a NULL Deleted are also
                // dropped, because <> against NULL is not true.
                strSQL += "DetailNumber = 1 AND (PayedTotal is null OR PayedTotal < Total) AND (Student.SendAlert IS NULL OR Student.SendAlert = 0) AND (Student.Deleted <> 1) ";
                if (!String.IsNullOrEmpty(strFilter))
                    strSQL += " AND Promissory.DocumentType IN (" + BuildInList(strFilter, filterParameters) + ") ";
                // The grouping includes PromissoryId and FixedDate, so the SUM in Gun covers a
                // single note and equals its own day count.
                strSQL += "GROUP BY Student.StudentNumber, Student.StudentName, Student.StudentSurname, Student.Gsm, Student.GuardianGsm, Student.MotherGSM, ";
                strSQL += "Student.FatherGSM, Student.SendAlert, Student.Email, Student.GuardianEMail1, Student.MotherEmail, Student.FatherEmail, PromissoryId, FixedDate ";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                cmd.Parameters.AddWithValue("@DayCount", intDayCount);
                // Filter parameters are added after BuildInList has filled the list while the SQL
                // text was built, so their names match the placeholders in the IN clause.
                cmd.Parameters.AddRange(filterParameters.ToArray());

                SqlDataReader recordSet = cmd.ExecuteReader();

                DataTable mTable = new DataTable();
                // A SELECT always returns columns even when it has no rows, so this branch returns
                // an empty table when nothing matches. Null comes only from a command with no
                // result set or from an exception.
                if (recordSet.FieldCount > 0)
                {
                    mTable.Load(recordSet);
                    recordSet.Close();
                    mDataBase.Close();
                    return mTable;
                }
                else
                {
                    recordSet.Close();
                    mDataBase.Close();
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reports whether an Email row of the given type exists for the student in the current
        /// calendar month. DATEDIFF in months counts month boundaries, so 0 means the same month
        /// and year, whatever the day. ExecuteScalar gives null only when no row matches, so any
        /// match counts, even one with a NULL EmailId. An error returns false, the same as "not
        /// sent".
        /// </summary>
        public bool ListMailIsExist(String strDonemDb, int intStudentNumber, String strMailType)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(strDonemDb);
                mDataBase.Open();

                String strSQL = "SELECT EmailId FROM Email WHERE (DateDiff(Month,GetDate(),SendDate) = 0) AND (StudentNumber = @StudentNumber) AND (EmailType = @EmailType)";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                cmd.Parameters.AddWithValue("@EmailType", strMailType);

                object result = cmd.ExecuteScalar();

                mDataBase.Close();

                if (result != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the CustomMessage row with the given id, with both content columns and the
        /// template columns. The table is empty when the id does not exist; null comes only on
        /// error.
        /// </summary>
        public DataTable ListCustomMessageById(int MessageId)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(ApplicationSettings.Default.ManagerDb);
                mDataBase.Open();

                String strSQL = "SELECT MessageId, MessageName, MessageRtf1, "; 
                strSQL += "MessageRtf2,IsDisCountMsg,TemplateType,Keywords,Fields FROM CustomMessage WHERE MessageId = @MessageId";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                cmd.Parameters.AddWithValue("@MessageId", MessageId);

                SqlDataReader recordSet = cmd.ExecuteReader();

                DataTable mTable = new DataTable();
                if (recordSet.FieldCount > 0)
                {
                    mTable.Load(recordSet);
                    recordSet.Close();
                    mDataBase.Close();
                    return mTable;
                }
                else
                {
                    recordSet.Close();
                    mDataBase.Close();
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the joined promissory and student row for one note, filtered on student, detail
        /// number (taken from intPromissoryType) and PromissoryId, and only if PromissoryDefinite
        /// is 1. Unlike the list methods, it checks HasRows, so no match gives null rather than an
        /// empty table.
        /// </summary>
        public DataTable GetCurrentPromissory(String strDonemDb, int intStudentNumber,
            int intPromissoryType, int intPromissoryId)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(strDonemDb);
                mDataBase.Open();

                String strSQL = "SELECT Promissory.PromissoryId, Promissory.StudentNumber, Promissory.DetailNumber, Promissory.FixedDate, ";
                strSQL += "Promissory.Total, Promissory.PayedTotal, Promissory.PromissoryCancel, Promissory.PromissoryDefinite, Promissory.Status, ";
                strSQL += "Promissory.DocumentType, Student.StudentName, Student.StudentSurname, Student.ClassCode, Student.GuardianName, ";
                strSQL += "Student.GuardianSurname, Student.MotherName, Student.MotherSurname, Student.FatherName, Student.FatherSurname ";
                strSQL += "FROM Promissory INNER JOIN Student ON Promissory.StudentNumber = Student.StudentNumber ";
                strSQL += "WHERE (Promissory.StudentNumber = @StudentNumber) AND (Promissory.DetailNumber = @DetailNumber) AND ";
                strSQL += "(Promissory.PromissoryDefinite = 1) AND (PromissoryId = @PromissoryId) ";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                cmd.Parameters.AddWithValue("@DetailNumber", intPromissoryType);
                cmd.Parameters.AddWithValue("@PromissoryId", intPromissoryId);

                SqlDataReader recordSet = cmd.ExecuteReader();

                DataTable mTable = new DataTable();
                if (recordSet.HasRows)
                {
                    mTable.Load(recordSet);
                    recordSet.Close();
                    mDataBase.Close();
                    return mTable;
                }
                else
                {
                    recordSet.Close();
                    mDataBase.Close();
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public String GetLatedTotalDebt(String strDonemDb, int intStudentNumber, int intPromissoryType)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(strDonemDb);
                mDataBase.Open();

                SqlCommand cmd = new SqlCommand("ListPromissoryTotalDebt", mDataBase);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                cmd.Parameters.AddWithValue("@DetailNumber", intPromissoryType);
                cmd.Parameters.AddWithValue("@Active", 2);

                object result = cmd.ExecuteScalar();

                mDataBase.Close();

                // The comparison is with DBNull.Value, not null, so a NULL column is told apart
                // here from an empty result, which is handled by the catch.
                if (result != DBNull.Value)
                    return result.ToString();
                else
                    return "0";
            }
            catch (Exception)
            {
                return "0";
            }
        }

        /// <summary>
        /// Calls the ListPromissoryLateCount stored procedure for the student and detail number and
        /// returns its scalar as text, or "0" on NULL, no row or error, as in GetLatedTotalDebt.
        /// </summary>
        public String GetLatedTotalCount(String strDonemDb, int intStudentNumber, int intPromissoryType)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(strDonemDb);
                mDataBase.Open();

                SqlCommand cmd = new SqlCommand("ListPromissoryLateCount", mDataBase);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                cmd.Parameters.AddWithValue("@DetailNumber", intPromissoryType);

                object result = cmd.ExecuteScalar();

                mDataBase.Close();

                if (result != DBNull.Value)
                    return result.ToString();
                else
                    return "0";
            }
            catch (Exception)
            {
                return "0";
            }
        }

        /// <summary>
        /// Returns today's Email rows whose EmailType starts with 'OTOMATİK'. The table is empty
        /// when none exist; null comes only on error.
        /// </summary>
        public DataTable ListEmail(String strDonemDb)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(strDonemDb);

                String strSQL = "SELECT * FROM Email WHERE SendDate >= @Date1 AND SendDate <= @Date2 AND EmailType LIKE 'OTOMATİK%'";

                mDataBase.Open();

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                // Formatting today as a short date string and parsing it back in the same culture
                // gives today at midnight. The end bound adds 23:59:59 to the first 10 characters
                // of that string, so the end bound also needs a short date of at least 10
                // characters.
                DateTime dateStart = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                DateTime dateEnd = Convert.ToDateTime(DateTime.Now.ToShortDateString().Substring(0, 10) + " 23:59:59");

                cmd.Parameters.AddWithValue("@Date1", dateStart);
                cmd.Parameters.AddWithValue("@Date2", dateEnd);

                SqlDataReader recordSet = cmd.ExecuteReader();

                DataTable mTable = new DataTable();
                if (recordSet.FieldCount > 0)
                {
                    mTable.Load(recordSet);
                    recordSet.Close();
                    mDataBase.Close();
                    return mTable;
                }
                else
                {
                    recordSet.Close();
                    mDataBase.Close();
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Logs one sent email with SendDate set to now. The values are passed as objects, so
        /// AddWithValue infers each SQL type from the runtime type. Use DBNull.Value for an empty
        /// column: a parameter whose value is null is not sent, and the insert then fails inside
        /// the empty catch with no sign to the caller.
        /// </summary>
        public void InsertEmail(String strDonemDb, Object intStudentNumber,
            Object strEmailContent, Object strToMail, Object strFromMail, 
            Object strEmailType, Object strSubjectContent, Object bGone)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(strDonemDb);
                mDataBase.Open();

                String strSQL = "INSERT INTO Email (StudentNumber, EmailContent, SubjectContent, ToMail, FromMail, SendDate, EmailType, Gone) ";
                strSQL += "VALUES (@StudentNumber, @EmailContent, @SubjectContent, @ToMail, @FromMail, @SendDate, @EmailType, @Gone)";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                cmd.Parameters.AddWithValue("@EmailContent", strEmailContent);
                cmd.Parameters.AddWithValue("@SubjectContent", strSubjectContent);
                cmd.Parameters.AddWithValue("@ToMail", strToMail);
                cmd.Parameters.AddWithValue("@FromMail", strFromMail);
                cmd.Parameters.AddWithValue("@SendDate", DateTime.Now);
                cmd.Parameters.AddWithValue("@EmailType", strEmailType);
                cmd.Parameters.AddWithValue("@Gone", bGone);

                cmd.ExecuteNonQuery();

                mDataBase.Close();
            }
            catch (Exception)
            {
               
            }
        }
        
        /// <summary>
        /// Lists students not marked deleted whose BirthDate has today's day and month, in any
        /// year, with all of their phone and email columns. Rows with a NULL Deleted are dropped as
        /// well, because &lt;&gt; against NULL is not true.
        /// </summary>
        public DataTable ListBirthDay(String strDonemDb)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(strDonemDb);
                mDataBase.Open();

                String strSQL = "SELECT StudentNumber, StudentName, StudentSurname, BirthDate, Gsm, GuardianGsm, MotherGSM, FatherGSM, ";
                strSQL += "Email, GuardianEMail1, MotherEmail, FatherEmail FROM Student ";
                strSQL += "WHERE (DAY(BirthDate) = DAY(GETDATE())) AND (MONTH(BirthDate) = MONTH(GETDATE())) AND (Deleted <> 1) ";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                SqlDataReader recordSet = cmd.ExecuteReader();

                DataTable mTable = new DataTable();
                if (recordSet.FieldCount > 0)
                {
                    mTable.Load(recordSet);
                    recordSet.Close();
                    mDataBase.Close();
                    return mTable;
                }
                else
                {
                    recordSet.Close();
                    mDataBase.Close();
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same as ListBirthDay, but matches on GuardianBirthDate and adds the guardian's name and
        /// GuardianCloseDegree.
        /// </summary>
        public DataTable ListBirthDayVeli(String strDonemDb)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(strDonemDb);
                mDataBase.Open();

                String strSQL = "SELECT StudentNumber, StudentName, StudentSurname, GuardianName, GuardianSurname, GuardianCloseDegree, ";
                strSQL += "GuardianBirthDate, Gsm, GuardianGsm, MotherGSM, FatherGSM, Email, GuardianEMail1, MotherEmail, FatherEmail FROM Student ";
                strSQL += "WHERE (DAY(GuardianBirthDate) = DAY(GETDATE())) AND (MONTH(GuardianBirthDate) = MONTH(GETDATE())) AND (Deleted <> 1) ";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                SqlDataReader recordSet = cmd.ExecuteReader();

                DataTable mTable = new DataTable();
                if (recordSet.FieldCount > 0)
                {
                    mTable.Load(recordSet);
                    recordSet.Close();
                    mDataBase.Close();
                    return mTable;
                }
                else
                {
                    recordSet.Close();
                    mDataBase.Close();
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Matches students whose MotherBirthDate falls on today's day and month and adds the
        /// mother's name. When bVeli is true, rows whose GuardianCloseDegree is 'Anne' are dropped,
        /// and so are rows where it is NULL, since &lt;&gt; against NULL is not true.
        /// </summary>
        public DataTable ListBirthDayAnne(String strDonemDb, bool bVeli)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(strDonemDb);
                mDataBase.Open();

                String strSQL = "SELECT StudentNumber, StudentName, StudentSurname, MotherName, MotherSurname, GuardianCloseDegree, ";
                strSQL += "MotherBirthDate, Gsm, GuardianGsm, MotherGSM, FatherGSM, Email, GuardianEMail1, MotherEmail, FatherEmail FROM Student ";
                strSQL += "WHERE (DAY(MotherBirthDate) = DAY(GETDATE())) AND (MONTH(MotherBirthDate) = MONTH(GETDATE())) AND (Deleted <> 1) ";
                
                if (bVeli)
                strSQL += "AND (GuardianCloseDegree <> 'Anne') ";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                SqlDataReader recordSet = cmd.ExecuteReader();

                DataTable mTable = new DataTable();
                if (recordSet.FieldCount > 0)
                {
                    mTable.Load(recordSet);
                    recordSet.Close();
                    mDataBase.Close();
                    return mTable;
                }
                else
                {
                    recordSet.Close();
                    mDataBase.Close();
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Matches students whose FatherBirthDate falls on today's day and month and adds the
        /// father's name. When bVeli is true, rows whose GuardianCloseDegree is 'Baba' or NULL are
        /// dropped, the same way as in ListBirthDayAnne.
        /// </summary>
        public DataTable ListBirthDayBaba(String strDonemDb, bool bVeli)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(strDonemDb);
                mDataBase.Open();

                String strSQL = "SELECT StudentNumber, StudentName, StudentSurname, FatherName, FatherSurname, GuardianCloseDegree, ";
                strSQL += "FatherBirthDate, Gsm, GuardianGsm, MotherGSM, FatherGSM, Email, GuardianEMail1, MotherEmail, FatherEmail FROM Student ";
                strSQL += "WHERE (DAY(FatherBirthDate) = DAY(GETDATE())) AND (MONTH(FatherBirthDate) = MONTH(GETDATE())) AND (Deleted <> 1) ";

                if (bVeli)
                strSQL += "AND (GuardianCloseDegree <> 'Baba') ";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                SqlDataReader recordSet = cmd.ExecuteReader();

                DataTable mTable = new DataTable();
                if (recordSet.FieldCount > 0)
                {
                    mTable.Load(recordSet);
                    recordSet.Close();
                    mDataBase.Close();
                    return mTable;
                }
                else
                {
                    recordSet.Close();
                    mDataBase.Close();
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Lists overdue unpaid notes with DetailNumber 1 whose age in days falls in the range from
        /// intPayWarDay up to but not including intPayWarDay + intPayWarCount. With 5 and 3, notes
        /// 5, 6 or 7 days past FixedDate are returned, and Gun holds that age. There is no &gt; 0
        /// test here, so an intPayWarDay of 0 includes notes due today. A zero intPayWarCount gives
        /// an empty range.
        /// </summary>
        public DataTable ListSmsLatedPayments(String strDonemDb, int intPayWarDay, int intPayWarCount, String strFilter)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(strDonemDb);
                mDataBase.Open();

                List<SqlParameter> filterParameters = new List<SqlParameter>();

                String strSQL = "SELECT Student.StudentNumber, Student.StudentName, Student.StudentSurname, Student.Gsm, Student.GuardianGsm, ";
                // The arguments of DATEDIFF are reversed compared with the reminder query, so Gun
                // counts days since FixedDate rather than days until it.
                strSQL += "Student.MotherGSM, Student.FatherGSM, SUM(DATEDIFF(day, Promissory.FixedDate, GETDATE())) AS Gun, Student.SendAlert, ";
                strSQL += "Student.Email, Student.GuardianEMail1, Student.MotherEmail, Student.FatherEmail, PromissoryId, FixedDate FROM Promissory ";
                strSQL += "INNER JOIN Student ON Promissory.StudentNumber = Student.StudentNumber ";
                strSQL += "WHERE (DATEDIFF(day, Promissory.FixedDate, GETDATE()) >= @PayWarDay) AND (DATEDIFF(day, Promissory.FixedDate, GETDATE()) < (@PayWarDay + @PayWarCount)) AND ";
                strSQL += "DetailNumber = 1 AND (PayedTotal is null OR PayedTotal < Total) AND (Student.SendAlert IS NULL OR Student.SendAlert = 0) AND (Student.Deleted <> 1) ";
                if (!String.IsNullOrEmpty(strFilter))
                    strSQL += " AND Promissory.DocumentType IN (" + BuildInList(strFilter, filterParameters) + ") ";
                strSQL += "GROUP BY Student.StudentNumber, Student.StudentName, Student.StudentSurname, Student.Gsm, Student.GuardianGsm, Student.MotherGSM, ";
                strSQL += "Student.FatherGSM, Student.SendAlert, Student.Email, Student.GuardianEMail1, Student.MotherEmail, Student.FatherEmail, PromissoryId, FixedDate ";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                cmd.Parameters.AddWithValue("@PayWarDay", intPayWarDay);
                cmd.Parameters.AddWithValue("@PayWarCount", intPayWarCount);
                cmd.Parameters.AddRange(filterParameters.ToArray());

                SqlDataReader recordSet = cmd.ExecuteReader();

                DataTable mTable = new DataTable();
                if (recordSet.FieldCount > 0)
                {
                    mTable.Load(recordSet);
                    recordSet.Close();
                    mDataBase.Close();
                    return mTable;
                }
                else
                {
                    recordSet.Close();
                    mDataBase.Close();
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
                
        /// <summary>
        /// Returns the next Smsno as the current maximum plus 1. It returns 1 when the Sms table is
        /// empty, because MAX then yields one row with NULL, and 1 on error too. The connection is
        /// fetched before the try so that the catch can close it.
        /// </summary>
        public int GetMaxSmsno(String strDonemDb)
        {
            int iMax = 1;
            SqlConnection mDataBase = GetConnection(strDonemDb);

            try
            {
                mDataBase.Open();
                String strSQL = "SELECT MAX(Smsno) AS Maxno FROM Sms";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                SqlDataReader recordSet = cmd.ExecuteReader();

                if (recordSet.HasRows)
                {
                    recordSet.Read();
                    if (recordSet["Maxno"] != DBNull.Value)
                    {
                        iMax = Convert.ToInt32(recordSet["Maxno"]);
                        iMax = iMax + 1;
                    }
                }
                recordSet.Close();

                mDataBase.Close();

                return iMax;
            }

            catch
            {
                mDataBase.Close();

                return iMax;
            }
        }
        
        /// <summary>
        /// Returns today's Sms rows whose MsgType starts with 'OTOMATİK', using the same
        /// midnight-to-23:59:59 bounds built from the short date string as ListEmail.
        /// </summary>
        public DataTable ListSms(String strDonemDb)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(strDonemDb);
                String strSQL = "SELECT * FROM Sms WHERE ProcessDate >= @Date1 AND ProcessDate <= @Date2 AND MsgType LIKE 'OTOMATİK%'";
                
                mDataBase.Open();

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                DateTime dateStart = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                DateTime dateEnd = Convert.ToDateTime(DateTime.Now.ToShortDateString().Substring(0, 10) + " 23:59:59");
                                
                cmd.Parameters.AddWithValue("@Date1", dateStart);
                cmd.Parameters.AddWithValue("@Date2", dateEnd);                
                
                SqlDataReader recordSet = cmd.ExecuteReader();

                DataTable mTable = new DataTable();
                if (recordSet.FieldCount > 0)
                {
                    mTable.Load(recordSet);
                    recordSet.Close();
                    mDataBase.Close();
                    return mTable;
                }
                else
                {
                    recordSet.Close();
                    mDataBase.Close();
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        
        public bool ListSmsIsExist(String strDonemDb, int intStudentNumber, String strMsgType)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(strDonemDb);
                mDataBase.Open();

                String strSQL = "SELECT IdSms FROM Sms WHERE (DateDiff(Month,GetDate(),ProcessDate) = 0) AND (StudentNumber = @StudentNumber) AND (MsgType = @EmailType)";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                cmd.Parameters.AddWithValue("@EmailType", strMsgType);

                object result = cmd.ExecuteScalar();

                mDataBase.Close();

                if (result != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Downloads a settings text and cuts out the part between the &lt;Alan1&gt; or
        /// &lt;Alan2&gt; tags. It drops a fixed number of leading characters from that part and
        /// maps each remaining character through two tables to get a connection string. The result
        /// is returned as an unopened SqlConnection. An intAlan other than 1 or 2 leaves the text
        /// empty. A network failure, a missing tag or an invalid result gives null.
        /// </summary>
        public SqlConnection GetServerConnection(int intAlan)
        {
            try
            {
                /*Webserver. Bilgilerin şifrelendiği sayfa*/
                String url = "http://config.example/ServerSettings.xml";

                WebClient w = new WebClient();
                // OpenRead blocks until the response starts, so a slow or unreachable host holds
                // up the caller until the request fails.
                Stream strm = w.OpenRead(url);
                StreamReader sr = new StreamReader(strm);

                /*Şifreli dizgenin alındığı yer*/
                String strAll = sr.ReadToEnd();

                // Both the stream and the reader are closed after the whole text has been read
                // into memory; only strAll is used afterwards.
                strm.Close();
                sr.Close();

                int iPos1 = -1;
                int iPos2 = -1;
                String strSub = "";

                if (intAlan == 1)
                {
                    iPos1 = strAll.IndexOf("<Alan1>");
                    iPos2 = strAll.IndexOf("</Alan1>");
                    // The 7 skips the opening tag "<Alan1>". The length argument runs to the start
                    // of the closing tag. If a tag is missing, IndexOf gives -1 and Substring
                    // throws, which leads to the null return.
                    strSub = strAll.Substring(iPos1 + 7, iPos2 - (iPos1 + 7));
                    // Drops the first 15 characters of the Alan1 content; Alan2 drops 20 instead.
                    // Content shorter than that throws and gives null.
                    strSub = strSub.Substring(15, strSub.Length - 15);
                }

                if (intAlan == 2)
                {
                    iPos1 = strAll.IndexOf("<Alan2>");
                    iPos2 = strAll.IndexOf("</Alan2>");
                    strSub = strAll.Substring(iPos1 + 7, iPos2 - (iPos1 + 7));
                    strSub = strSub.Substring(20, strSub.Length - 20);
                }

                String strCon = "";

                String strTable = "DECODE_TABLE_PLACEHOLDER";
                String strTabk = "ENCODE_TABLE_PLACEHOLDER";

                String strRet = "";

                char[] cDecodeTable = strTable.ToCharArray();
                char[] cKeysTable = strTabk.ToCharArray();
                char[] cStrSub = strSub.ToCharArray();

                // Each character is looked up in the first table, and the first match is replaced
                // by the character at the same index in the second table. Characters not in the
                // first table pass through unchanged. The second table must be at least as long as
                // the first, or an index error ends in null.
                for (int i = 0; i < cStrSub.Length; i++)
                {
                    strRet = cStrSub[i].ToString();

                    for (int j = 0; j < cDecodeTable.Length; j++)
                    {
                        if (strRet == cDecodeTable[j].ToString())
                        {
                            strRet = cKeysTable[j].ToString();
                            break;
                        }
                    }

                    strCon += strRet;
                }

                // '!' is turned into a backslash after the substitution, so any backslash in the
                // result, such as one in a server name, comes from '!'.
                strCon = strCon.Replace("!", "\\");
                // The OLE DB provider keyword is removed because SqlConnectionStringBuilder
                // rejects keywords it does not know.
                strCon = strCon.Replace("Provider=SQLOLEDB.1;", "");

                SqlConnectionStringBuilder oSql = new SqlConnectionStringBuilder();

                // Setting ConnectionString parses the text; a malformed string throws here and the
                // method returns null.
                oSql.ConnectionString = strCon;

                SqlConnection oSQLServerLocal = new SqlConnection(oSql.ConnectionString);

                return oSQLServerLocal;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Logs one sent SMS with SenderNum fixed to "B". The object arguments go to AddWithValue
        /// unchanged, so DBNull.Value, not null, must be passed for empty columns. Errors are
        /// swallowed without a sign to the caller.
        /// </summary>
        public void InsertSms(String strDonemDb, Object strSmsId, Object intStudentNumber, 
            Object strSmsText, Object strSmsStatus, Object strToNumber,
            Object strMsgType, Object strSmsno)
        {
            try
            {
                SqlConnection mDataBase = GetConnection(strDonemDb);
                mDataBase.Open();

                String strSQL = "INSERT INTO Sms (SmsId, StudentNumber, SmsText, SmsStatus, SenderNum, ToNumber, ProcessDate, MsgType, Smsno) ";
                strSQL += "VALUES (@SmsId, @StudentNumber, @SmsText, @SmsStatus, @SenderNum, @ToNumber, @ProcessDate, @MsgType, @Smsno) ";

                SqlCommand cmd = new SqlCommand(strSQL, mDataBase);
                cmd.CommandType = System.Data.CommandType.Text;

                cmd.Parameters.AddWithValue("@SmsId", strSmsId);
                cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                cmd.Parameters.AddWithValue("@SmsText", strSmsText);
                cmd.Parameters.AddWithValue("@SmsStatus", strSmsStatus);
                cmd.Parameters.AddWithValue("@SenderNum", "B");
                cmd.Parameters.AddWithValue("@ToNumber", strToNumber);
                // ProcessDate is one minute ahead with the seconds taken away. If it is 14:20:37,
                // AddMinutes gives 14:21:37 and AddSeconds(-37) gives 14:21:00; milliseconds are
                // kept.
                cmd.Parameters.AddWithValue("@ProcessDate", DateTime.Now.AddMinutes(1).AddSeconds(00-DateTime.Now.Second));
                cmd.Parameters.AddWithValue("@MsgType", strMsgType);
                cmd.Parameters.AddWithValue("@Smsno", strSmsno);

                cmd.ExecuteNonQuery();

                mDataBase.Close();
            }
            catch (Exception)
            {
                
            }
        }

        #endregion Disconnected Methods

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets Component finish
        /// its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases; called by both constructors.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
