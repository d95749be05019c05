/*
 * Reads report data from SQL Server and hands it back as DataTables, single scalar values or
 * affected-row counts. Work runs either as stored procedures or as SQL text built in the method.
 * Commands run on one of three connections: the shared SqlHelper.BaseConnection after
 * SqlHelper.OpenConnection(), a connection returned by DbService.GetSysConnection for a given
 * database name, or one passed in by the caller. Each query method follows the same steps: open
 * the connection, build and run the command, copy the reader into a DataTable, then close the
 * reader and the connection. Some list methods then reshape the table, for example by removing
 * rows, adding computed columns or inserting a blank first row. Failures are caught, written
 * through logger.ADD and returned as null, or as 0 for RunSp, so callers must test the result
 * before using it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.ComponentModel;

using EvnoVex.Classes;
namespace EvnoVex.Business
{
    /// <summary>
    /// Hiding the component at design time keeps it out of designer toolboxes, while deriving from
    /// Component still lets a designer container own it and dispose it.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public class DbReportData : System.ComponentModel.Component
    {
        /// <summary>
        /// Used by the catch block of every query method below: each failure is written through ADD
        /// with the file name, a signature label, the exception source and its message, and the
        /// method then returns its fallback value instead of rethrowing.
        /// </summary>
        private EvnoVex.Classes.Logger logger = new EvnoVex.Classes.Logger();
        /// <summary>
        /// Filled by InitializeComponent and disposed in Dispose(bool); it stays null only if
        /// InitializeComponent was never called.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public DbReportData()
        {
            // Both constructors call InitializeComponent, so components is set before Dispose can
            // be reached.
            InitializeComponent();
        }
        public DbReportData(System.ComponentModel.IContainer container)
        {
            /// Windows.Forms Class Composition Designer dəstəyi üçün tələb olunan
            container.Add(this);
            // Adding this component to the container first means that disposing the container also
            // disposes this component.
            InitializeComponent();
        }
        /// <summary>
        /// Runs a stored procedure with no parameters on the shared SqlHelper.BaseConnection and
        /// copies its first result set into a new DataTable. A result with no rows gives a table
        /// that has columns but zero rows, and a failure gives null, so the two cases can be told
        /// apart.
        /// </summary>
        public DataTable GetData(string strProcName)
        {
            try
            {
                SqlHelper.OpenConnection();

                // The command is bound to SqlHelper.BaseConnection through the type name, so every
                // method here that uses SqlHelper works on the same connection object.
                SqlCommand myCommand = new SqlCommand(strProcName, SqlHelper.BaseConnection);
                // With CommandType.StoredProcedure, strProcName is sent as the name of a procedure
                // to call, not as SQL text, so it must name a procedure that exists on the
                // connected database.
                myCommand.CommandType = CommandType.StoredProcedure;

                // ExecuteReader requires the connection to be open, so it depends on the
                // OpenConnection call above.
                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                // Load takes the column schema from the reader, copies all rows of the current
                // result set and leaves them in the Unchanged row state.
                myTable.Load(myReader);
                // The reader is closed before the connection. A connection without multiple active
                // result sets accepts no other command while a reader is open.
                myReader.Close();
                SqlHelper.BaseConnection.Close();
                return myTable;
            }
            catch (Exception exp)
            {
                // The signature text is only a label for the log entry. Returning null is the only
                // failure signal a caller gets.
                logger.ADD("DbReportData.cs", "GetData(string strProcName)", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Follows the same flow as the single-argument overload, but on a connection from
        /// DbService.GetSysConnection(strDbName). The method opens and closes that connection
        /// itself. If GetSysConnection returns null, the Open call throws, the error is logged and
        /// null is returned.
        /// </summary>
        public DataTable GetData(string strDbName, string strProcName)
        {
            try
            {
                DbService myService = new DbService();
                SqlConnection myConnection = myService.GetSysConnection(strDbName);
                myConnection.Open();

                // The command is bound to the connection that belongs to this call, not to the
                // shared SqlHelper connection.
                SqlCommand myCommand = new SqlCommand(strProcName, myConnection);
                myCommand.CommandType = CommandType.StoredProcedure;

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();
                myConnection.Close();
                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "GetData(string strDbName, string strProcName)", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Calls a procedure with one named parameter on the connection for strDbName. AddWithValue
        /// infers the SQL type from the runtime type of param1. If param1 is C# null, the parameter
        /// has no value and SQL Server reports it as not supplied unless the procedure declares a
        /// default; pass DBNull.Value to send SQL NULL. That error is also caught and ends in a
        /// null result.
        /// </summary>
        public DataTable GetData(string strDbName, string strProcName, string paramName, object param1)
        {
            try
            {
                DbService myService = new DbService();
                SqlConnection myConnection = myService.GetSysConnection(strDbName);
                myConnection.Open();

                SqlCommand myCommand = new SqlCommand(strProcName, myConnection);
                myCommand.CommandType = CommandType.StoredProcedure;

                // The parameter name must match a parameter that the procedure declares; an
                // unknown name makes the call fail and the method return null.
                myCommand.Parameters.AddWithValue(paramName, param1);

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();
                myConnection.Close();
                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "GetData(string strDbName, string strProcName)", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Calls a procedure with one named parameter on the shared SqlHelper connection. Apart
        /// from the connection source it matches the database-selected overload above, including
        /// how a C# null value is handled.
        /// </summary>
        public DataTable GetData(string strProcName, string paramName, Object param1)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand myCommand = new SqlCommand(strProcName, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.StoredProcedure;
                // param1 goes in as given. A C# null is not turned into DBNull here, unlike in the
                // string-array overload that follows.
                myCommand.Parameters.AddWithValue(paramName, param1);

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();
                SqlHelper.BaseConnection.Close();
                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "GetData(string strProcName,string paramName, Object param1)", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Builds one SqlParameter for each name and pairs paramName[i] with paramvalue[i] by
        /// index. paramvalue therefore needs at least as many elements as paramName; a shorter
        /// array throws inside the loop and the method logs the error and returns null. paramName
        /// must not be null here, because Length is read without the null test that the
        /// database-selected overloads make. An empty name array calls the procedure with no
        /// parameters.
        /// </summary>
        public DataTable GetData(string strProcName, string[] paramName, Object[] paramvalue)
        {
            try
            {
                SqlHelper.OpenConnection();

                //初始化SqlCommand
                SqlCommand myCommand = new SqlCommand(strProcName, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.StoredProcedure;
                for (int i = 0; i < paramName.Length; i++)
                {
                    // Parameters are built by hand instead of with AddWithValue, so each value can
                    // be checked before it is assigned.
                    SqlParameter param = new SqlParameter();
                    param.ParameterName = paramName[i];
                    // IsNullable only describes the parameter. It does not convert values; the
                    // DBNull mapping below does that.
                    param.IsNullable = true;
                    // Both null and any value whose ToString() gives an empty string become
                    // DBNull.Value. For example, null and "" both reach the procedure as SQL NULL,
                    // while 0 (text "0") and " " (text " ") are sent unchanged because their text
                    // is not empty.
                    if (paramvalue[i] == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(paramvalue[i].ToString()))
                            param.Value = DBNull.Value;
                        else
                            param.Value = paramvalue[i];
                    }
                    // For stored procedure calls, SqlClient sends parameters by name, so the order
                    // here does not decide which procedure parameter receives a value.
                    myCommand.Parameters.Add(param);
                }
                //database den donen degerleri bir dataset atiyoruz

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();
                //database kapatıyoruz
                SqlHelper.BaseConnection.Close();
                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "GetData(string strProcName, string[] paramName, Object[] paramvalue)", exp.Source, exp.Message);
                //database error
                return null;
            }
        }
        /// <summary>
        /// Uses the SqlConnection passed by the caller. The method opens it at the start and closes
        /// it at the end, so conn must be closed on entry: Open on a connection that is already
        /// open throws InvalidOperationException, which is logged and returned as null. The
        /// connection is closed but not disposed, so the caller can open it again. Values go in
        /// through AddWithValue, so null and empty strings are not mapped to DBNull as they are in
        /// the overload above.
        /// </summary>
        public DataTable GetData(string strProcName, string[] paramName, Object[] paramvalue, SqlConnection conn)
        {
            try
            {
                conn.Open();
                DbService myservice = new DbService();

                //初始化SqlCommand
                SqlCommand myCommand = new SqlCommand(strProcName, conn);
                myCommand.CommandType = CommandType.StoredProcedure;
                // A null name array means the procedure is called with no parameters, and
                // paramvalue is then not read at all, so it may also be null.
                if (paramName != null)
                {
                    for (int i = 0; i < paramName.Length; i++)
                    {
                        // Names and values are paired by index, so paramvalue must have at least
                        // paramName.Length elements, or the index error is caught and null is
                        // returned.
                        myCommand.Parameters.AddWithValue(paramName[i], paramvalue[i]);
                    }
                }
                //database den donen degerleri bir dataset atiyoruz

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();
                //database kapatıyoruz
                conn.Close();
                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "GetData(string strProcName, string[] paramName, Object[] paramvalue,SqlConnection conn)", exp.Source, exp.Message);
                //database error
                return null;
            }

        }
        /// <summary>
        /// Calls a procedure with two named parameters on the shared SqlHelper connection. Both
        /// parameters are always added, unlike in the strDb overload below, which skips a parameter
        /// whose name is null.
        /// </summary>
        public DataTable GetData(string strProcName, string paramName1, Object param1, string paramName2, Object param2)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand myCommand = new SqlCommand(strProcName, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Parameters.AddWithValue(paramName1, param1);
                // If paramName2 is the same as paramName1, SQL Server receives the same parameter
                // twice and rejects the call, which ends in a null result.
                myCommand.Parameters.AddWithValue(paramName2, param2);

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();
                SqlHelper.BaseConnection.Close();
                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "GetData(string strProcName, string paramName1, Object param1, string paramName2, Object param2)", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Calls a two-parameter procedure on the connection that GetSysConnection(strDb) returns.
        /// If that connection is null, the method returns null at once and writes no log entry, so
        /// the same null covers both a missing connection and a logged failure.
        /// </summary>
        public DataTable GetData(string strProcName, string paramName1, Object param1, string paramName2, Object param2, string strDb)
        {
            try
            {
                DbService myService = new DbService();

                SqlConnection myConnection = myService.GetSysConnection(strDb);
                // The null check comes before Open, so a missing connection never reaches the
                // catch block.
                if (myConnection != null)
                {
                    myConnection.Open();

                    SqlCommand myCommand = new SqlCommand(strProcName, myConnection);
                    myCommand.CommandType = CommandType.StoredProcedure;
                    // A null name drops that parameter, so this overload can call procedures with
                    // zero, one or two parameters. For example, ("proc", "@A", 5, null, null, db)
                    // sends only @A with the value 5.
                    if (paramName1 != null) myCommand.Parameters.AddWithValue(paramName1, param1);
                    if (paramName2 != null) myCommand.Parameters.AddWithValue(paramName2, param2);

                    SqlDataReader myReader = myCommand.ExecuteReader();

                    DataTable myTable = new DataTable();
                    myTable.Load(myReader);
                    myReader.Close();
                    myConnection.Close();
                    return myTable;
                }
                else return null;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "GetData(string strProcName, string paramName1, Object param1, string paramName2, Object param2,string strDb)", exp.Source, exp.Message);
                return null;
            }
        }
        /// <summary>
        /// Calls a procedure on the connection for strDbName, with index-paired name and value
        /// arrays; a null paramName means no parameters. Values go in through AddWithValue, so
        /// there is no conversion from empty strings to DBNull.
        /// </summary>
        public DataTable GetData(string strDbName, string strProcName, string[] paramName, Object[] paramvalue)
        {
            try
            {
                DbService myService = new DbService();
                SqlConnection myConnection = myService.GetSysConnection(strDbName);
                myConnection.Open();

                SqlCommand myCommand = new SqlCommand(strProcName, myConnection);
                myCommand.CommandType = CommandType.StoredProcedure;
                if (paramName != null)
                {
                    for (int i = 0; i < paramName.Length; i++)
                    {
                        // paramvalue[i] must exist for every i in paramName; with a shorter array
                        // the call fails and null is returned after logging.
                        myCommand.Parameters.AddWithValue(paramName[i], paramvalue[i]);
                    }
                }
                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();
                myConnection.Close();
                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "GetData(string strDbName, string strProcName, string[] paramName, Object[] paramvalue)", exp.Source, exp.Message);
                return null;
            }
        }
        /// <summary>
        /// ExecuteScalar returns the first column of the first row of the result. It gives null
        /// when the procedure returns no rows and DBNull.Value when that cell is SQL NULL. The
        /// catch path also returns null, so a null result can mean either no rows or a failure, and
        /// callers must test for DBNull separately.
        /// </summary>
        public object GetDataObject(string strProcName, string paramName1, Object param1, string paramName2, Object param2)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand mycommand = new SqlCommand(strProcName, SqlHelper.BaseConnection);
                mycommand.CommandType = CommandType.StoredProcedure;
                mycommand.Parameters.AddWithValue(paramName1, param1);
                mycommand.Parameters.AddWithValue(paramName2, param2);

                // Rows after the first, and any extra columns, are ignored by ExecuteScalar.
                object result = mycommand.ExecuteScalar();
                SqlHelper.BaseConnection.Close();
                return result;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "GetDataObject(string strProcName, string paramName1, Object param1, string paramName2, Object param2)", exp.Source, exp.Message);
                return null;
            }
        }
        /// <summary>
        /// Works like the two-parameter scalar overload above, with a single named parameter, on
        /// the shared SqlHelper connection.
        /// </summary>
        public object GetDataObject(string strProcName, string paramName1, Object param1)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand mycommand = new SqlCommand(strProcName, SqlHelper.BaseConnection);
                mycommand.CommandType = CommandType.StoredProcedure;
                mycommand.Parameters.AddWithValue(paramName1, param1);

                object result = mycommand.ExecuteScalar();
                SqlHelper.BaseConnection.Close();
                return result;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "GetDataObject(string strProcName, string paramName1, Object param1)", exp.Source, exp.Message);
                return null;
            }
        }
        /// <summary>
        /// The arguments come in the order procedure name, then database name, which is the reverse
        /// of GetData(strDbName, strProcName) and of the array GetDataObject overload below. Both
        /// arguments are strings, so swapping them still compiles and only fails at run time, where
        /// the failure comes back as null.
        /// </summary>
        public object GetDataObject(string strProcName, string strDbName)
        {
            try
            {
                DbService myService = new DbService();
                SqlConnection myConnection = myService.GetSysConnection(strDbName);
                // The using block disposes the connection on every exit from the block, including
                // when Open or ExecuteScalar throws and control moves to the catch. A null
                // connection is allowed in using; Open then throws and the error is logged.
                using (myConnection)
                {
                    myConnection.Open();

                    SqlCommand mycommand = new SqlCommand(strProcName, myConnection);
                    mycommand.CommandType = CommandType.StoredProcedure;

                    object result = mycommand.ExecuteScalar();
                    myConnection.Close();
                    return result;
                }
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "GetDataObject(string strProcName, string strDbName)", exp.Source, exp.Message);
                return null;
            }
        }
        /// <summary>
        /// Scalar version of the database-selected array overload: the same index pairing, the same
        /// handling of a null paramName, and the same null-versus-DBNull rules for the result as
        /// the other GetDataObject overloads.
        /// </summary>
        public object GetDataObject(string strDbName, string strProcName, string[] paramName, Object[] paramvalue)
        {
            try
            {
                DbService myService = new DbService();
                SqlConnection myConnection = myService.GetSysConnection(strDbName);
                myConnection.Open();

                SqlCommand myCommand = new SqlCommand(strProcName, myConnection);
                myCommand.CommandType = CommandType.StoredProcedure;
                if (paramName != null)
                {
                    for (int i = 0; i < paramName.Length; i++)
                    {
                        myCommand.Parameters.AddWithValue(paramName[i], paramvalue[i]);
                    }
                }
                // Only the first column of the first row comes back; a procedure that returns
                // nothing gives null.
                object result = myCommand.ExecuteScalar();
                myConnection.Close();
                return result;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "GetDataObject(string strDbName, string strProcName, string[] paramName, Object[] paramvalue)", exp.Source, exp.Message);
                return null;
            }
        }
        /// <summary>
        /// Runs a procedure for its side effects and returns the ExecuteNonQuery count of affected
        /// rows. The count is -1 when the procedure sets NOCOUNT ON, and the catch path returns 0.
        /// A result of 0 can therefore mean either a failure or zero affected rows, and a negative
        /// result still means success.
        /// </summary>
        public int RunSp(string strDbName, string strProcName, string[] paramName, Object[] paramvalue)
        {
            try
            {
                DbService myService = new DbService();
                SqlConnection myConnection = myService.GetSysConnection(strDbName);
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand(strProcName, myConnection);
                myCommand.CommandType = CommandType.StoredProcedure;
                if (paramName != null)
                {
                    for (int i = 0; i < paramName.Length; i++)
                    {
                        myCommand.Parameters.AddWithValue(paramName[i], paramvalue[i]);
                    }
                }
                // The count adds up the rows affected by the procedure's INSERT, UPDATE and DELETE
                // statements; SELECT statements in the procedure add nothing.
                int result = myCommand.ExecuteNonQuery();
                myConnection.Close();
                return result;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "RunSp(string strDbName, string strProcName, string[] paramName, Object[] paramvalue)", exp.Source, exp.Message);
                return 0;
            }
        }
        /// <summary>
        /// Lists study sessions in an inclusive date range from the teacher's side, joined to the
        /// teacher's Personnel row and to the class. The teacher code appears twice, once under the
        /// alias StudentNumber, and the teacher's name and surname also appear under the
        /// student-name aliases, so the result shares these column names with the ListStudy table.
        /// </summary>
        public DataTable ListStudyForTeacher(DateTime dtDate1, DateTime dtDate2)
        {
            try
            {
                SqlHelper.OpenConnection();

                string s = "";
                s = "SELECT Study.TeacherCode AS StudentNumber, Study.TeacherCode, Personnel.PersName AS StudentName, Personnel.Surname AS StudentSurname, Personnel.PersName + ' ' + Personnel.Surname AS FullName, ";
                s += "Personnel.PersName + ' ' + Personnel.Surname AS TeacherName, Personnel.Gsm, Study.ClassCode, ClassName, ShortName, StudyDate, StudyStartClock, Study.LessonCode, Study.SubjectCode, ";
                // Lesson and subject names come from correlated subqueries. Each subquery must
                // return at most one row; if one returns more, SQL Server raises an error and the
                // method returns null.
                s += "(SELECT Value1 FROM Definitions WHERE Study.LessonCode=Definitions.Code AND Type=11) AS LessonName, ";
                s += "(SELECT SubjectName FROM LessonSubjects WHERE Study.LessonCode = LessonSubjects.LessonCode AND Study.SubjectCode = LessonSubjects.Code) AS SubjectName ";
                // The LEFT OUTER JOINs keep study rows that have no matching Personnel or ClassDef
                // row. However, the Gsm test in the WHERE clause then drops rows with no Personnel
                // match, because a missing match leaves Gsm NULL.
                s += "FROM Study LEFT OUTER JOIN Personnel ON Study.TeacherCode = Personnel.PersonnelNo ";
                s += "LEFT OUTER JOIN ClassDef ON Study.ClassCode = ClassDef.ClassCode ";
                s += "WHERE (Study.StudyDate >= @Date1) AND (Study.StudyDate <= @Date2) AND (Gsm is not null AND Gsm <> '<~~>') ";
                // The GROUP BY covers every selected column that is not a subquery, so study rows
                // that differ only in columns left out of the list, such as Study.StudentNumber,
                // collapse into one row for each teacher, class, date, start time, lesson and
                // subject. A column added to the SELECT list must also be added here, or SQL
                // Server rejects the statement.
                s += " GROUP BY Study.TeacherCode, Personnel.PersName, Personnel.Surname, Personnel.Gsm, Study.ClassCode, ClassName, ShortName, ";
                s += "StudyDate, StudyStartClock, Study.LessonCode, Study.SubjectCode ";
                // Within each teacher, the newest date and start time come first.
                s += "ORDER BY Study.TeacherCode, Personnel.PersName, Personnel.Surname, StudyDate DESC, StudyStartClock DESC";


                SqlCommand myCommand = new SqlCommand(s, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.Text;
                // Both bounds are inclusive. If StudyDate holds a time of day, rows later than the
                // time part of dtDate2 on the last day fall outside the range.
                myCommand.Parameters.AddWithValue("@Date1", dtDate1);
                myCommand.Parameters.AddWithValue("@Date2", dtDate2);

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();
                SqlHelper.BaseConnection.Close();

                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "ListStudyForTeacher()", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Returns every study row in the date range together with the student's full name, without
        /// grouping. The ordering places all rows of one session (same date, start time, lesson,
        /// subject and teacher) next to each other, sorted by student name. FullName is NULL when
        /// no Student row matches, because concatenating with a NULL name yields NULL.
        /// </summary>
        public DataTable ListStudyForTeacherStudents(DateTime dtDate1, DateTime dtDate2)
        {
            try
            {
                SqlHelper.OpenConnection();

                string s = "";
                s = "SELECT A.StudyDate, StudyStartClock, A.LessonCode, A.SubjectCode, A.TeacherCode, ";
                s += "Student.StudentName + ' ' + Student.StudentSurname AS FullName ";
                s += "FROM Study A LEFT OUTER JOIN Student ON A.StudentNumber = Student.StudentNumber ";
                s += "WHERE (A.StudyDate >= @Date1) AND (A.StudyDate <= @Date2) ";
                s += "ORDER BY StudyDate, StudyStartClock, A.LessonCode, A.SubjectCode, A.TeacherCode, FullName";


                SqlCommand myCommand = new SqlCommand(s, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.Text;
                myCommand.Parameters.AddWithValue("@Date1", dtDate1);
                myCommand.Parameters.AddWithValue("@Date2", dtDate2);

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();
                SqlHelper.BaseConnection.Close();

                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "ListStudyForTeacherStudents()", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Builds a one-row summary for a single student with two queries on the shared connection,
        /// then fills two computed columns. LastLessonCount counts the student's study rows dated
        /// exactly dtDate2, SonTarih is the student's latest StudyDate and HourTotal counts all of
        /// the student's study rows.
        /// </summary>
        public DataTable ListStudyForTeacherStudents2(int intStudentNumber, DateTime dtDate2)
        {
            try
            {
                SqlHelper.OpenConnection();

                string s = "";
                s += "SELECT COUNT(*) AS LastLessonCount, ";
                s += "(SELECT MAX(StudyDate) FROM Study WHERE StudentNumber = @StudentNumber) AS SonTarih, ";
                s += "(SELECT Count(StudyDate)  FROM Study WHERE StudentNumber = @StudentNumber) AS HourTotal ";
                // COUNT(*) without GROUP BY always returns exactly one row, even for an unknown
                // student number, which is what makes Rows[0] below valid. The single
                // @StudentNumber parameter is used by all three places that reference it.
                s += "FROM Study WHERE StudentNumber = @StudentNumber AND StudyDate = @Date2";


                SqlCommand myCommand = new SqlCommand(s, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.Text;
                myCommand.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                myCommand.Parameters.AddWithValue("@Date2", dtDate2);

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                // The first reader must be closed before the second command runs on the same
                // connection.
                myReader.Close();

                // The two columns are added after Load, so the single row holds DBNull in them
                // until the code below fills them.
                myTable.Columns.Add("LastDate", typeof(string));
                myTable.Columns.Add("LessonTotal", typeof(int));

                // Grouping by StudyDate gives one row per distinct study date, so the row count is
                // the number of distinct days. For example, study rows on days D1, D1 and D2 give
                // 2 here, while HourTotal above gives 3.
                s = "SELECT StudyDate  FROM Study WHERE StudentNumber = @StudentNumber GROUP BY StudyDate";
                myCommand = new SqlCommand(s, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.Text;
                myCommand.Parameters.AddWithValue("@StudentNumber", intStudentNumber);

                myReader = myCommand.ExecuteReader();

                DataTable myTable1 = new DataTable();
                myTable1.Load(myReader);
                myReader.Close();

                // LessonTotal is always set, and is 0 for a student with no study rows.
                myTable.Rows[0]["LessonTotal"] = myTable1.Rows.Count;

                // SonTarih is NULL when the student has no study rows, and LastDate then stays
                // DBNull.
                if (myTable.Rows[0]["SonTarih"] != System.DBNull.Value)
                {
                    myTable.Columns["LastDate"].ReadOnly = false;
                    string dt4 = myTable.Rows[0]["SonTarih"].ToString();
                    // Cuts the last nine characters off the date text, which is formatted in the
                    // current culture. When that text ends with a space and an hh:mm:ss time, as
                    // in "<date> 00:00:00", only the date part is left, so the result depends on
                    // the culture's format. A text shorter than nine characters makes Substring
                    // throw, which leads to the catch and a null result.
                    dt4 = dt4.Substring(0, dt4.Length - 9);
                    myTable.Rows[0]["LastDate"] = dt4;
                }
                // EndEdit ends any pending edit on the row. The row stays in the Modified state
                // because AcceptChanges is not called.
                myTable.Rows[0].EndEdit();

                SqlHelper.BaseConnection.Close();

                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "ListStudyForTeacherStudents2()", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Returns each distinct teacher with study rows in the date range, ordered by teacher
        /// code, with an empty row inserted first. As in ListStudyForTeacher, the Gsm test drops
        /// teachers with no Personnel match or with an excluded Gsm value.
        /// </summary>
        public DataTable ListTeacherInStudy(DateTime dtDate1, DateTime dtDate2)
        {
            try
            {
                SqlHelper.OpenConnection();
                string s = "";
                s = "SELECT TeacherCode, PersName + ' ' + Surname AS TeacherName ";
                s += "FROM Study LEFT OUTER JOIN Personnel ON TeacherCode = PersonnelNo ";
                // The name is grouped by the same expression it is selected with, which SQL Server
                // requires for a computed column.
                s += "WHERE (StudyDate >= @Date1) AND (StudyDate <= @Date2) AND (Gsm is not null AND Gsm <> '<~~>') GROUP BY TeacherCode, PersName + ' ' + Surname ORDER BY TeacherCode";

                SqlCommand myCommand = new SqlCommand(s, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.Text;
                myCommand.Parameters.AddWithValue("@Date1", dtDate1);
                myCommand.Parameters.AddWithValue("@Date2", dtDate2);

                SqlDataReader myReader = myCommand.ExecuteReader();
                // FieldCount is the number of result columns, not rows. This SELECT always has two
                // columns, so the table branch is taken even when no rows match, and the caller
                // then gets a table that holds only the empty row.
                if (myReader.FieldCount > 0)
                {
                    DataTable myTable = new DataTable();
                    myTable.Load(myReader);
                    myReader.Close();
                    SqlHelper.BaseConnection.Close();

                    // NewRow gives a row with the table's columns, all set to DBNull. InsertAt
                    // places it before the sorted teacher rows, so real data starts at index 1.
                    DataRow mydr = myTable.NewRow();
                    myTable.Rows.InsertAt(mydr, 0);
                    return myTable;
                }
                else
                {
                    myReader.Close();
                    SqlHelper.BaseConnection.Close();

                    return null;
                }
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "ListTeacherInStudy()", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Lists study sessions in the date range with full student, parent, class and teacher
        /// details. The list can be narrowed to one student and to entry states. With bSonEtut
        /// true, the query also selects GuardianOccupation and the parents' job columns, and after
        /// loading it keeps only the first row for each student, which, given the ordering, is that
        /// student's most recent session.
        /// </summary>
        public DataTable ListStudy(DateTime dtDate1, DateTime dtDate2, int intStudentNumber, bool bSonEtut, bool bEtutIn, bool bEtutOut)
        {
            try
            {
                SqlHelper.OpenConnection();

                string s = "";
                if (bSonEtut)
                {
                    s = "SELECT Study.StudentNumber, Study.TeacherCode, Student.StudentName, Student.StudentSurname, GuardianName, GuardianSurname, Student.MotherName, MotherSurname, ";
                    s += "Student.FatherName, FatherSurname, Student.Gsm, Student.GuardianGsm, Student.MotherGSM, Student.FatherGSM, Student.CourseCode, ";
                    s += "Student.ClassCode, Student.DepartmentCode, Student.BranchCode, Student.LastStateCode, Student.AdvisorCode, Student.RecordedCode, ";
                    s += "Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, ";
                    s += "Student.SchoolCode, Student.ReferanceCode, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, SendAlert, SendAlertMother, SendAlertFather, ClassName, ShortName, ";
                    s += "StudyDate, StudyStartClock, Study.LessonCode, Study.SubjectCode, Personnel.PersName + ' ' + Personnel.Surname AS TeacherName, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Study.LessonCode=Definitions.Code AND Type=11) AS LessonName, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode1 = Definitions.Code AND Type = 9) AS PrivateName1, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode2 = Definitions.Code AND Type = 10) AS PrivateName2, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode3 = Definitions.Code AND Type = 64) AS PrivateName3, ";
                    s += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.AdvisorCode = Personnel.PersonnelNo) AS AdvisorName, ";
                    s += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.RecordedCode = Personnel.PersonnelNo) AS RecordedName, ";
                    s += "(SELECT SubjectName FROM LessonSubjects WHERE Study.LessonCode = LessonSubjects.LessonCode AND Study.SubjectCode = LessonSubjects.Code) AS SubjectName ";
                    s += "FROM Study LEFT OUTER JOIN Student ON Study.StudentNumber = Student.StudentNumber ";
                    s += "LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode LEFT OUTER JOIN Personnel ON Study.TeacherCode = Personnel.PersonnelNo ";
                    s += "WHERE (Study.StudyDate >= @Date1) AND (Study.StudyDate <= @Date2) ";
                    // A student number above 0 restricts the list to that student; 0 or a negative
                    // number lists all students. The number is written into the SQL text through
                    // ToString rather than bound as a parameter.
                    if (intStudentNumber > 0)
                        s = s + " AND Study.StudentNumber = " + intStudentNumber.ToString();
                    // bEtutIn keeps rows with Continuity = 1 and StudyEnter = 1. bEtutOut keeps
                    // rows with Continuity = 1 and StudyEnter NULL or 0. If both are true, both
                    // conditions apply, and the result is empty because StudyEnter cannot be 1 and
                    // also NULL or 0.
                    if (bEtutIn)
                        s += " AND Study.Continuity = 1 AND Study.StudyEnter = 1 ";
                    if (bEtutOut)
                        s += " AND Study.Continuity = 1 AND (Study.StudyEnter is null OR Study.StudyEnter = 0) ";
                    // The GROUP BY lists every selected column that is not a subquery, so
                    // duplicate study rows for the same student, teacher, session, lesson and
                    // subject collapse into one. Any column added to the SELECT list above must be
                    // added here too.
                    s += " GROUP BY Study.StudentNumber, Study.TeacherCode, Student.StudentName, Student.StudentSurname, GuardianName, GuardianSurname, Student.MotherName, MotherSurname, ";
                    s += "Student.FatherName, Student.FatherSurname, Student.Gsm, Student.GuardianGsm, Student.MotherGSM, Student.FatherGSM, Student.CourseCode, ";
                    s += "Student.ClassCode, Student.DepartmentCode, Student.BranchCode, Student.LastStateCode, Student.AdvisorCode, Student.RecordedCode, ";
                    s += "Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, ";
                    s += "Student.SchoolCode, Student.ReferanceCode, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, SendAlert, SendAlertMother, SendAlertFather, ClassName, ShortName, ";
                    s += "StudyDate, StudyStartClock, Study.LessonCode, Study.SubjectCode, Personnel.PersName + ' ' + Personnel.Surname ";
                    s += "ORDER BY Study.StudentNumber, Student.StudentName, Student.StudentSurname, StudyDate DESC, StudyStartClock DESC";
                }
                else
                {
                    // The same query without GuardianOccupation, MotherJobTask and FatherJobTask,
                    // and without the per-student reduction later on, so every matching session is
                    // returned. Its GROUP BY must stay in step with its own SELECT list.
                    s = "SELECT Study.StudentNumber, Study.TeacherCode, Student.StudentName, Student.StudentSurname, GuardianName, GuardianSurname, Student.MotherName, MotherSurname, ";
                    s += "Student.FatherName, FatherSurname, Student.Gsm, Student.GuardianGsm, Student.MotherGSM, Student.FatherGSM, Student.CourseCode, ";
                    s += "Student.ClassCode, Student.DepartmentCode, Student.BranchCode, Student.LastStateCode, Student.AdvisorCode, Student.RecordedCode, ";
                    s += "Student.SchoolCode, Student.ReferanceCode, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, SendAlert, SendAlertMother, SendAlertFather, ClassName, ShortName, ";
                    s += "StudyDate, StudyStartClock, Study.LessonCode, Study.SubjectCode, Personnel.PersName + ' ' + Personnel.Surname AS TeacherName, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Study.LessonCode=Definitions.Code AND Type=11) AS LessonName, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode1 = Definitions.Code AND Type = 9) AS PrivateName1, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode2 = Definitions.Code AND Type = 10) AS PrivateName2, ";
                    s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode3 = Definitions.Code AND Type = 64) AS PrivateName3, ";
                    s += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.AdvisorCode = Personnel.PersonnelNo) AS AdvisorName, ";
                    s += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.RecordedCode = Personnel.PersonnelNo) AS RecordedName, ";
                    s += "(SELECT SubjectName FROM LessonSubjects WHERE Study.LessonCode = LessonSubjects.LessonCode AND Study.SubjectCode = LessonSubjects.Code) AS SubjectName ";
                    s += "FROM Study LEFT OUTER JOIN Student ON Study.StudentNumber = Student.StudentNumber ";
                    s += "LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode LEFT OUTER JOIN Personnel ON Study.TeacherCode = Personnel.PersonnelNo ";
                    s += "WHERE (Study.StudyDate >= @Date1) AND (Study.StudyDate <= @Date2) ";
                    if (intStudentNumber > 0)
                        s = s + " AND Study.StudentNumber = " + intStudentNumber.ToString();
                    if (bEtutIn)
                        s += " AND Study.Continuity = 1 AND Study.StudyEnter = 1 ";
                    if (bEtutOut)
                        s += " AND Study.Continuity = 1 AND (Study.StudyEnter is null OR Study.StudyEnter = 0) ";
                    s += " GROUP BY Study.StudentNumber, Study.TeacherCode, Student.StudentName, Student.StudentSurname, GuardianName, GuardianSurname, Student.MotherName, MotherSurname, ";
                    s += "Student.FatherName, FatherSurname, Student.Gsm, Student.GuardianGsm, Student.MotherGSM, Student.FatherGSM, Student.CourseCode, ";
                    s += "Student.ClassCode, Student.DepartmentCode, Student.BranchCode, Student.LastStateCode, Student.AdvisorCode, Student.RecordedCode, ";
                    s += "Student.SchoolCode, Student.ReferanceCode, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, SendAlert, SendAlertMother, SendAlertFather, ClassName, ShortName, ";
                    s += "StudyDate, StudyStartClock, Study.LessonCode, Study.SubjectCode, Personnel.PersName + ' ' + Personnel.Surname ";
                    s += "ORDER BY Study.StudentNumber, Student.StudentName, Student.StudentSurname, StudyDate DESC, StudyStartClock DESC";

                }

                SqlCommand myCommand = new SqlCommand(s, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.Text;
                // Both query texts reference @Date1 and @Date2, so binding them once here covers
                // either branch.
                myCommand.Parameters.AddWithValue("@Date1", dtDate1);
                myCommand.Parameters.AddWithValue("@Date2", dtDate2);

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();

                if (bSonEtut)
                {
                    // Rows arrive ordered by StudentNumber, then by newest StudyDate and
                    // StudyStartClock, so the first row of each student group is that student's
                    // latest session. The loop remembers the last kept StudentNumber and marks
                    // every later row with the same number as deleted. For example, student
                    // numbers 5, 5, 5, 7, 7 keep rows 0 and 3. Because the remembered value starts
                    // at 0, a first row with StudentNumber 0 is deleted too.
                    if ((myTable != null) && (myTable.Rows.Count > 0))
                    {
                        int intStudentNumber0 = 0;
                        // Loaded rows are Unchanged, so Delete only marks them, and the indexes
                        // stay stable while the loop runs; the bound i is fixed at the starting
                        // count. Each row's value is read before that row is marked, since reading
                        // a value from a deleted row throws.
                        for (int i = myTable.Rows.Count, ii = 0; ii < i; ii++)
                        {
                            if (Convert.ToInt32(myTable.Rows[ii]["StudentNumber"]) == intStudentNumber0)
                                myTable.Rows[ii].Delete();
                            else
                            {
                                intStudentNumber0 = Convert.ToInt32(myTable.Rows[ii]["StudentNumber"]);
                            }
                        }
                        // AcceptChanges removes the rows marked as deleted and leaves the
                        // remaining rows Unchanged.
                        myTable.AcceptChanges();
                    }
                }

                SqlHelper.BaseConnection.Close();

                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "ListStudy()", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Summarises Continuity rows in the date range for each student, counting only rows whose
        /// SmsSend is 0 or NULL. LessonTotal counts distinct ContinuityDate values, LastDate is the
        /// latest ContinuityDate and HourTotal counts ContinuityClock values that are not NULL. A
        /// LastLessonCount column is then filled for each student by a second query on that
        /// student's LastDate. An intStatus or intStudentNumber above 0 adds the matching filter; 0
        /// or less adds none.
        /// </summary>
        public DataTable ListPuantajForMsg(DateTime dtDate1, DateTime dtDate2, int intStatus, int intStudentNumber)
        {
            try
            {
                SqlHelper.OpenConnection();

                string s = "SELECT Continuity.StudentNumber, Student.StudentName, Student.StudentSurname, Student.GuardianName, Student.GuardianSurname, ";
                s += "Student.ClassCode, Student.Gsm, Student.GuardianGsm, Student.MotherGSM, Student.FatherGSM, MotherName, MotherSurname, FatherName, FatherSurname, ";
                s += "Student.Email, Student.MotherEmail, Student.GuardianEMail1, Student.FatherEmail, Student.DepartmentCode, ";
                s += "Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, ";
                s += "Student.BranchCode, Student.CourseCode, Student.LastStateCode, Student.AdvisorCode, Student.RecordedCode, Student.SchoolCode, ";
                s += "Student.ReferanceCode, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, SendAlert, SendAlertMother, SendAlertFather, ClassName, ShortName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode1 = Definitions.Code AND Type = 9) AS PrivateName1, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode2 = Definitions.Code AND Type = 10) AS PrivateName2, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode3 = Definitions.Code AND Type = 64) AS PrivateName3, ";
                s += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.AdvisorCode = Personnel.PersonnelNo) AS AdvisorName, ";
                s += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.RecordedCode = Personnel.PersonnelNo) AS RecordedName, ";
                s += "COUNT(DISTINCT Continuity.ContinuityDate) AS LessonTotal, MAX(Continuity.ContinuityDate) AS LastDate, ";
                s += "COUNT(Continuity.ContinuityClock) AS HourTotal FROM Continuity ";
                // The INNER JOIN drops Continuity rows whose student is missing from Student, so
                // such students never appear in the result.
                s += "INNER JOIN Student ON Continuity.StudentNumber = Student.StudentNumber ";
                s += "LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode ";
                s += "WHERE ContinuityDate >= @Date1 AND ContinuityDate <= @Date2 AND (SmsSend=0 OR SmsSend is null) ";
                // The SQL text and the parameter list below are built under the same conditions. A
                // text condition that references @Status or @StudentNumber without the matching
                // AddWithValue fails with an undeclared variable error.
                if (intStatus > 0)
                    s += "AND Continuity.Status = @Status ";
                if (intStudentNumber > 0)
                    s += "AND Continuity.StudentNumber = @StudentNumber ";
                // No ORDER BY follows the GROUP BY, so the order of student rows is not
                // guaranteed.
                s += "GROUP BY Continuity.StudentNumber, Student.StudentName, Student.StudentSurname, Student.GuardianName, Student.GuardianSurname, ";
                s += "Student.ClassCode, Student.Gsm, Student.GuardianGsm, Student.MotherGSM, Student.FatherGSM, MotherName, MotherSurname, FatherName, FatherSurname, ";
                s += "Student.Email, Student.MotherEmail, Student.GuardianEMail1, Student.FatherEmail, Student.DepartmentCode, ";
                s += "Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, ";
                s += "Student.BranchCode, Student.CourseCode, Student.LastStateCode, Student.AdvisorCode, Student.RecordedCode, Student.SchoolCode, ";
                s += "Student.ReferanceCode, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, SendAlert, SendAlertMother, SendAlertFather, ClassName, ShortName ";


                SqlCommand myCommand = new SqlCommand(s, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.Text;
                myCommand.Parameters.AddWithValue("@Date1", dtDate1);
                myCommand.Parameters.AddWithValue("@Date2", dtDate2);
                if (intStatus > 0)
                    myCommand.Parameters.AddWithValue("@Status", intStatus);
                if (intStudentNumber > 0)
                    myCommand.Parameters.AddWithValue("@StudentNumber", intStudentNumber);

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();
                // The column is added after Load, so it holds DBNull until the loop below fills
                // it.
                myTable.Columns.Add("LastLessonCount", typeof(int));

                // Runs one extra query for each student row: it counts that student's Continuity
                // rows dated exactly LastDate, with the same status filter. It does not apply the
                // SmsSend or date-range filters of the main query, so rows on that day that are
                // already marked as sent are counted here too.
                if (myTable != null && myTable.Rows.Count > 0)
                {
                    for (int i = 0; i < myTable.Rows.Count; i++)
                    {
                        s = "SELECT COUNT(ContinuityDate) AS LastLessonCount FROM Continuity WHERE StudentNumber = @StudentNumber AND ContinuityDate = @Date ";
                        if (intStatus > 0)
                            s += "AND Status = @Status ";
                        myCommand = new SqlCommand(s, SqlHelper.BaseConnection);
                        myCommand.CommandType = CommandType.Text;
                        myCommand.Parameters.AddWithValue("@StudentNumber", Convert.ToInt32(myTable.Rows[i]["StudentNumber"]));
                        // LastDate comes from MAX over the group's ContinuityDate values, and
                        // those values passed the date filter and so are not NULL, which means the
                        // conversion always has a value.
                        myCommand.Parameters.AddWithValue("@Date", Convert.ToDateTime(myTable.Rows[i]["LastDate"]));
                        if (intStatus > 0)
                            myCommand.Parameters.AddWithValue("@Status", intStatus);
                        // The reader from the previous iteration is closed before this
                        // ExecuteReader, since the connection allows only one open reader unless
                        // multiple active result sets are enabled.
                        myReader = myCommand.ExecuteReader();

                        // COUNT without GROUP BY returns one row even when nothing matches, so
                        // HasRows is true and 0 is stored in that case.
                        if (myReader.HasRows)
                        {
                            myReader.Read();
                            myTable.Rows[i]["LastLessonCount"] = myReader["LastLessonCount"];
                            myTable.Rows[i].EndEdit();
                        }
                        myReader.Close();
                    }
                    // After the edits, AcceptChanges leaves every row Unchanged.
                    myTable.AcceptChanges();
                }

                SqlHelper.BaseConnection.Close();

                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "ListPuantajForMsg()", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Returns per-student sums of the SchoolContinuity flag columns over the date range,
        /// counting only rows not marked SmsSend, with the same student detail columns as
        /// ListPuantajForMsg. The argument order differs from ListPuantajForMsg: here the student
        /// number comes before the status.
        /// </summary>
        public DataTable ListPuantajForMsgSchool(DateTime dtDate1, DateTime dtDate2, int intStudentNumber, int intStatus)
        {
            try
            {
                SqlHelper.OpenConnection();

                string s = "SELECT SchoolContinuity.StudentNumber, Student.StudentName, Student.StudentSurname, Student.GuardianName, Student.GuardianSurname, ";
                s += "Student.ClassCode, Student.Gsm, Student.GuardianGsm, Student.MotherGSM, Student.FatherGSM, MotherName, MotherSurname, FatherName, FatherSurname, ";
                s += "Student.Email, Student.MotherEmail, Student.GuardianEMail1, Student.FatherEmail, Student.DepartmentCode, ";
                s += "Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, ";
                s += "Student.BranchCode, Student.CourseCode, Student.LastStateCode, Student.AdvisorCode, Student.RecordedCode, Student.SchoolCode, ";
                s += "Student.ReferanceCode, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, SendAlert, SendAlertMother, SendAlertFather, ClassName, ShortName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode1 = Definitions.Code AND Type = 9) AS PrivateName1, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode2 = Definitions.Code AND Type = 10) AS PrivateName2, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode3 = Definitions.Code AND Type = 64) AS PrivateName3, ";
                s += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.AdvisorCode = Personnel.PersonnelNo) AS AdvisorName, ";
                s += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.RecordedCode = Personnel.PersonnelNo) AS RecordedName, ";
                s += "SUM(AllDay) AS AllDay, SUM(HalfDayMorning) AS HalfDayMorning, SUM(HalfDayAfterNoon) AS HalfDayAfterNoon, ";
                s += "SUM(Watchman) AS Watchman, SUM(Late) AS Late FROM SchoolContinuity ";
                s += "INNER JOIN Student ON SchoolContinuity.StudentNumber = Student.StudentNumber ";
                s += "LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode ";
                s += "WHERE ContinuityDate >= @Date1 AND ContinuityDate <= @Date2 AND (SmsSend=0 OR SmsSend is null) ";
                if (intStudentNumber > 0)
                    s += "AND SchoolContinuity.StudentNumber = @StudentNumber ";
                // An intStatus from 1 to 5 keeps only rows where the matching flag is 1; any other
                // value, including 0, adds no flag filter. All sums are still computed over the
                // filtered rows, so with intStatus 2 the AllDay sum counts only days that also
                // have HalfDayMorning = 1.
                if (intStatus == 1)
                    s += "AND SchoolContinuity.AllDay = 1 ";
                if (intStatus == 2)
                    s += "AND SchoolContinuity.HalfDayMorning = 1 ";
                if (intStatus == 3)
                    s += "AND SchoolContinuity.HalfDayAfternoon = 1 ";
                if (intStatus == 4)
                    s += "AND SchoolContinuity.Watchman = 1 ";
                if (intStatus == 5)
                    s += "AND SchoolContinuity.Late = 1 ";
                s += "GROUP BY SchoolContinuity.StudentNumber, Student.StudentName, Student.StudentSurname, Student.GuardianName, Student.GuardianSurname, ";
                s += "Student.ClassCode, Student.Gsm, Student.GuardianGsm, Student.MotherGSM, Student.FatherGSM, MotherName, MotherSurname, FatherName, FatherSurname, ";
                s += "Student.Email, Student.MotherEmail, Student.GuardianEMail1, Student.FatherEmail, Student.DepartmentCode, ";
                s += "Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, ";
                s += "Student.BranchCode, Student.CourseCode, Student.LastStateCode, Student.AdvisorCode, Student.RecordedCode, Student.SchoolCode, ";
                s += "Student.ReferanceCode, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, SendAlert, SendAlertMother, SendAlertFather, ClassName, ShortName ";


                // intStatus appears only as literal values in the text, so only @StudentNumber may
                // need binding.
                SqlCommand myCommand = new SqlCommand(s, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.Text;
                myCommand.Parameters.AddWithValue("@Date1", dtDate1);
                myCommand.Parameters.AddWithValue("@Date2", dtDate2);
                if (intStudentNumber > 0)
                    myCommand.Parameters.AddWithValue("@StudentNumber", intStudentNumber);

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();

                SqlHelper.BaseConnection.Close();

                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "ListPuantajForMsgSchool()", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Returns a table with one row and one column named MaxDate. The aggregate yields exactly
        /// one row even for a student with no rows, and MaxDate is then DBNull.
        /// </summary>
        public DataTable ListSchoolContinuityLastDate(int intStudentNumber)
        {
            try
            {
                SqlHelper.OpenConnection();

                string s = "SELECT MAX(ContinuityDate) AS MaxDate FROM SchoolContinuity WHERE StudentNumber=@StudentNumber";

                SqlCommand myCommand = new SqlCommand(s, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.Text;
                myCommand.Parameters.AddWithValue("@StudentNumber", intStudentNumber);

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();

                SqlHelper.BaseConnection.Close();

                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "ListSchoolContinuityLastDate()", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Returns every SchoolNots column for each row, together with the student's contact
        /// details and code names. When strDonemTipi equals "1", it also left-joins
        /// SchoolStatusNots for each student and adds that table's Point1 to Point10 as Point1s to
        /// Point10s. The extra columns and the join are added under the same test, so they must
        /// change together.
        /// </summary>
        public DataTable ListNotsForMsg(int intStudentNumber, string strDonemTipi)
        {
            try
            {
                SqlHelper.OpenConnection();
                string s = "SELECT SchoolNots.*, Student.StudentName, Student.StudentSurname, Student.GuardianName, Student.GuardianSurname, ";
                s += "Student.ClassCode, Student.Gsm, Student.GuardianGsm, Student.MotherGSM, Student.FatherGSM, MotherName, MotherSurname, FatherName, FatherSurname, ";
                s += "Student.Email, Student.MotherEmail, Student.GuardianEMail1, Student.FatherEmail, Student.DepartmentCode, ";
                s += "Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, ";
                s += "Student.BranchCode, Student.CourseCode, Student.LastStateCode, Student.AdvisorCode, Student.RecordedCode, Student.SchoolCode, ";
                s += "Student.ReferanceCode, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, SendAlert, SendAlertMother, SendAlertFather, ClassName, ShortName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode1 = Definitions.Code AND Type = 9) AS PrivateName1, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode2 = Definitions.Code AND Type = 10) AS PrivateName2, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode3 = Definitions.Code AND Type = 64) AS PrivateName3, ";
                s += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.AdvisorCode = Personnel.PersonnelNo) AS AdvisorName, ";
                s += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.RecordedCode = Personnel.PersonnelNo) AS RecordedName, ";
                // This last subquery ends without a comma or a space. The optional column list
                // starts with a comma and the FROM text below starts with a space, so both
                // variants produce valid SQL.
                s += "(SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName";
                if (strDonemTipi == "1")
                {
                    s += ", SchoolStatusNots.Point1 AS Point1s, SchoolStatusNots.Point2 AS Point2s, SchoolStatusNots.Point3 AS Point3s, ";
                    s += "SchoolStatusNots.Point4 AS Point4s, SchoolStatusNots.Point5 AS Point5s, SchoolStatusNots.Point6 AS Point6s, ";
                    s += "SchoolStatusNots.Point7 AS Point7s, SchoolStatusNots.Point8 AS Point8s, SchoolStatusNots.Point9 AS Point9s, SchoolStatusNots.Point10 AS Point10s ";
                }
                s += " FROM SchoolNots ";
                s += "INNER JOIN Student ON SchoolNots.StudentNumber = Student.StudentNumber ";
                s += "LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode ";
                if (strDonemTipi == "1")
                    s += "LEFT OUTER JOIN SchoolStatusNots ON SchoolNots.StudentNumber = SchoolStatusNots.StudentNumber ";
                // Without a positive student number the statement has no WHERE clause and lists
                // all students.
                if (intStudentNumber > 0)
                    s += "WHERE SchoolNots.StudentNumber = @StudentNumber ";
                s += "ORDER BY SchoolNots.StudentNumber";


                SqlCommand myCommand = new SqlCommand(s, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.Text;
                if (intStudentNumber > 0)
                    myCommand.Parameters.AddWithValue("@StudentNumber", intStudentNumber);

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();

                SqlHelper.BaseConnection.Close();

                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "ListNotsForMsg()", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Selects the listed StudentInterview columns and appends strWhere unchanged after "FROM
        /// StudentInterview ". strWhere must therefore be complete clause text, such as a WHERE
        /// and/or ORDER BY clause. An empty string returns all rows in no guaranteed order.
        /// </summary>
        public DataTable ListStudentInterview(string strWhere)
        {
            try
            {
                SqlHelper.OpenConnection();
                string s = "SELECT InterviewId, StudentName, StudentSurname, StudentName + ' ' + StudentSurname as FullName, BirthDate, ";
                s += "Gender, SchoolCode, Branch, LastState, CourseCode, Address, County, City, PostCode, Responsible, InterviewDate, ";
                s += "RecordDate, HomeTel, JobTel, Gsm, Email, Description, GuardianName, GuardianSurname, GuardianCloseDegree, GuardianIncome, ";
                s += "GuardianAddress, GuardianCity, GuardianCounty, GuardianPostCode, GuardianOccupation, GuardianTel, GuardianJobAdr, ";
                s += "GuardianJobCity, GuardianJobCounty, GuardianJobPCode, GuardianJobTask, GuardianJobTel, GuardianJobFax, GuardianGsm, ";
                s += "Recorded, Referance, GuardianEMail1, GuardianEMail2, TcIdentityNo, MotherName, MotherSurname, MotherTel, MotherJobTel, ";
                s += "MotherEmail, MotherJobTask, MotherGSM, FatherName, FatherSurname, FatherTel, FatherJobTel, FatherEmail, FatherJobTask, ";
                s += "FatherGSM FROM StudentInterview ";
                s += strWhere;
                SqlCommand myCommand = new SqlCommand(s, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.Text;

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();
                SqlHelper.BaseConnection.Close();
                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "ListStudentInterview()", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Selects the listed Personnel columns plus a FullName made from name and surname, then
        /// appends strWhere unchanged after "FROM Personnel ". The same rules as in
        /// ListStudentInterview apply: strWhere must be complete clause text, and an empty string
        /// returns every row.
        /// </summary>
        public DataTable ListPersonnel(string strWhere)
        {
            try
            {
                SqlHelper.OpenConnection();
                string s = "SELECT PersonnelNo, PersName, Surname, PersName + ' ' + Surname AS FullName, Address, Gender, BirthPlace, BirthDate, ";
                s += "Task, MEBNo, SSKNo, HomeTel, Gsm, EducationState, SchoolCode, Description, Barcode, PayType, Pay, GroupCode, Leg, ";
                s += "EntryDate, LeaveState, LeaveDate, TcIdNo, FatherName, MotherName, Religious, MaritalStatus, ImagePath, IdentityNo, ";
                s += "IdentityCity, IdentityCounty, IdentityQuarter, IdentityFamilyNo, IdentityBoundNo, IdentityOrderNo, IdentityTakePlace, ";
                s += "IdentityTakeCause, IdentityRecordNo, BloodGroupType, County, City, PostCode, Email, SchoolName, SalaryFrom, SafeCode, ";
                s += "AccountCode,BankCode, SalaryFromText, TYSPassword, WebSmsSend FROM Personnel ";
                s += strWhere;
                SqlCommand myCommand = new SqlCommand(s, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.Text;

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();
                SqlHelper.BaseConnection.Close();
                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "ListPersonnel()", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Builds the full student record list joined to ClassDef, with code names taken from
        /// Definitions and Personnel subqueries. When strDil converts to true, it also joins
        /// LanguageCourseClass. bDefaultUser restricts the list to students whose Leg equals
        /// strLeg, and a positive student number narrows it to one student. Rows are ordered by
        /// StudentNumber.
        /// </summary>
        public DataTable GetStudents(int intStudentNumber, bool bDefaultUser, string strLeg, string strDil)
        {
            try
            {
                SqlHelper.OpenConnection();
                string s = "SELECT StudentId, TcIdentityNo, StudentNumber, StudentName, StudentSurname, StudentName + ' ' +  StudentSurname As FullName, BirthDate, ";
                s += "BirthPlace, Gender, SchoolCode, Student.BranchCode, Student.LastStateCode, Student.CourseCode, ReferanceCode, Student.DepartmentCode, Student.ClassCode, TakePlaceCode, ";
                s += "Student.AdvisorCode, Student.RecordedCode, Address, County, City, PostCode, RecordDate, HomeTel, JobTel, Gsm, Email, Description, GuardianTcIdNo, GuardianName, ";
                s += "GuardianSurname,GuardianName + ' ' + GuardianSurname As GFullName, GuardianCloseDegree, GuardianIncome, GuardianAddress, GuardianCity, ";
                s += "GuardianCounty, GuardianPostCode, GuardianOccupation, GuardianTel, GuardianJobAdr, GuardianJobCity, GuardianJobCounty, GuardianJobPCode, ";
                s += "GuardianJobTask, GuardianJobTel, GuardianJobFax, GuardianGsm, GuardianEMail1, GuardianEMail2, Deleted, DeletedDate, DeletedCause, Leg, ";
                s += "ProgramCode, UserId, PaymentState, PrivateCode1, PrivateCode2, PrivateCode3, IdentityNo, IdentityCity, IdentityCounty, IdentityQuarter, ";
                s += "IdentityFamilyNo, IdentityBoundNo, IdentityOrderNo, IdentityTakePlace, IdentityTakeCause, IdentityRecordNo, Religious, MaritalStatus, ";
                s += "BloodGroupType, MotherName, MotherSurname, MotherGSM, MotherTel, MotherJobTel, MotherEmail, FatherName, FatherSurname, FatherGSM, ";
                s += "FatherTel, FatherJobTel, FatherEmail, Barcode, TYSNo, TYSPasword, LateNoticeSending, TaxStudent, TaxStudentNumber, TaxGuardian, ";
                s += "TaxNumberGuardian, ServiceCode, ServiceCreditCard, OldTermTransport, OldStudentNumber, SendAlert, SendAlertMother, SendAlertFather, SecondaryEducationPoint, SchoolNumber, ";
                s += "ForLessonProgram, ForTakeLessons, TakeLessonsCourseCode1, TakeLessonsCourseCode2, TakeLessonsCourseCode3, TakeLessonsCourseCode4, ";
                s += "TakeLessonsCourseCode5, DescriptionSms, LanguageClassCode, Student.LevelCode, Student.StartDate, Student.FinishDate, LanguageStatus, StatusDate, ";
                s += "StatusFinishDate, TotalClockPrivate, StudentOccupation, MotherJobTask, FatherJobTask, StudentStatus, ForeignLanguage, ";
                s += "GuardianUyrugu, GuardianBirthPlace, GuardianBirthDate, GuardianOgrenimDurumu, MotherUyrugu, MotherTcIdNo, MotherBirthPlace, ";
                s += "MotherBirthDate, MotherOgrenimDurumu, MotherSagOlu, MotherBirlikteAyri, MotherSurekliHastaligi, MotherEngelDurumu, FatherUyrugu, ";
                s += "FatherTcIdNo, FatherBirthPlace, FatherBirthDate, FatherOgrenimDurumu, FatherSagOlu, FatherBirlikteAyri, FatherSurekliHastaligi, ";
                s += "FatherEngelDurumu, MotherAddress, FatherAddress, ClassDef.ClassName, ";
                // strDil goes through Convert.ToBoolean, which accepts "True" or "False" in any
                // letter case. Null or empty text counts as false here, and any other text throws
                // FormatException, which is logged and returns null. The aliases ClassName1,
                // StartDate1 and StartClock1 keep these columns apart from ClassDef.ClassName and
                // Student.StartDate.
                if (!string.IsNullOrEmpty(strDil) && Convert.ToBoolean(strDil))
                    s += "LanguageCourseClass.ClassName AS ClassName1, LanguageCourseClass.StartDate AS StartDate1, LanguageCourseClass.StartClock AS StartClock1, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode1 = Definitions.Code AND Type = 9) AS PrivateName1, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode2 = Definitions.Code AND Type = 10) AS PrivateName2, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode3 = Definitions.Code AND Type = 64) AS PrivateName3, ";
                s += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.AdvisorCode = Personnel.PersonnelNo) AS AdvisorName, ";
                s += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.RecordedCode = Personnel.PersonnelNo) AS RecordedName, ";
                s += "(SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName ";
                s += "FROM Student LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode ";
                // This uses the same test as the extra columns above; if the columns are selected
                // without this join, SQL Server rejects the statement.
                if (!string.IsNullOrEmpty(strDil) && Convert.ToBoolean(strDil))
                    s += "LEFT OUTER JOIN LanguageCourseClass ON LanguageCourseClass.ClassCode = Student.LanguageClassCode ";
                // With bDefaultUser, the WHERE clause always starts with the Leg test, and the
                // student filter is joined to it with AND. Without bDefaultUser, WHERE appears
                // only for a positive student number. For example, bDefaultUser true with student
                // 42 gives "WHERE (Leg = @Leg) AND StudentNumber = 42".
                if (bDefaultUser)
                {
                    s = s + "WHERE (Leg = @Leg) ";
                    if (intStudentNumber > 0)
                        s = s + "AND StudentNumber = " + intStudentNumber.ToString() + " ";
                }
                else
                    if (intStudentNumber > 0)
                        s = s + "WHERE StudentNumber = " + intStudentNumber.ToString() + " ";
                s += "ORDER BY StudentNumber ";

                SqlCommand myCommand = new SqlCommand(s, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.Text;
                // @Leg is bound only when the text contains it. A null strLeg is sent as an empty
                // string, because a parameter whose value is C# null counts as not supplied.
                if (bDefaultUser)
                    myCommand.Parameters.AddWithValue("@Leg", strLeg ?? string.Empty);

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();
                SqlHelper.BaseConnection.Close();
                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "GetStudents()", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }

        }
        /// <summary>
        /// Selects the same kinds of Student columns as GetStudents, but with no joins and no name
        /// subqueries, then appends strWhere unchanged after "FROM Student ". As in the other
        /// strWhere methods, the text must be complete clause text, and an empty string returns
        /// every student.
        /// </summary>
        public DataTable ListStudent(string strWhere)
        {
            try
            {
                SqlHelper.OpenConnection();
                string s = "SELECT StudentId, TcIdentityNo, StudentNumber, StudentName, StudentSurname, StudentName + ' ' +  StudentSurname As FullName, BirthDate, ";
                s += "BirthPlace, Gender, SchoolCode, Student.BranchCode, Student.LastStateCode, Student.CourseCode, ReferanceCode, Student.DepartmentCode, Student.ClassCode, TakePlaceCode, ";
                s += "AdvisorCode, Address, County, City, PostCode, RecordDate, HomeTel, JobTel, Gsm, Email, Description, GuardianTcIdNo, GuardianName, ";
                s += "GuardianSurname,GuardianName + ' ' + GuardianSurname As GFullName, GuardianCloseDegree, GuardianIncome, GuardianAddress, GuardianCity, ";
                s += "GuardianCounty, GuardianPostCode, GuardianOccupation, GuardianTel, GuardianJobAdr, GuardianJobCity, GuardianJobCounty, GuardianJobPCode, ";
                s += "GuardianJobTask, GuardianJobTel, GuardianJobFax, GuardianGsm, GuardianEMail1, GuardianEMail2, Deleted, DeletedDate, DeletedCause, Leg, ";
                s += "ProgramCode, UserId, PaymentState, PrivateCode1, PrivateCode2, PrivateCode3, IdentityNo, IdentityCity, IdentityCounty, IdentityQuarter, ";
                s += "IdentityFamilyNo, IdentityBoundNo, IdentityOrderNo, IdentityTakePlace, IdentityTakeCause, IdentityRecordNo, Religious, MaritalStatus, ";
                s += "BloodGroupType, MotherName, MotherSurname, MotherGSM, MotherTel, MotherJobTel, MotherEmail, FatherName, FatherSurname, FatherGSM, ";
                s += "FatherTel, FatherJobTel, FatherEmail, Barcode, TYSNo, TYSPasword, LateNoticeSending, TaxStudent, TaxStudentNumber, TaxGuardian, ";
                s += "TaxNumberGuardian, ServiceCode, ServiceCreditCard, OldTermTransport, OldStudentNumber, SendAlert, SecondaryEducationPoint, SchoolNumber, ";
                s += "ForLessonProgram, ForTakeLessons, TakeLessonsCourseCode1, TakeLessonsCourseCode2, TakeLessonsCourseCode3, TakeLessonsCourseCode4, ";
                s += "TakeLessonsCourseCode5, DescriptionSms, LanguageClassCode, LevelCode, StartDate, FinishDate, LanguageStatus, StatusDate, ";
                s += "StatusFinishDate, TotalClockPrivate, StudentOccupation, MotherJobTask, FatherJobTask, StudentStatus, ForeignLanguage, ";
                s += "GuardianUyrugu, GuardianBirthPlace, GuardianBirthDate, GuardianOgrenimDurumu, MotherUyrugu, MotherTcIdNo, MotherBirthPlace, ";
                s += "MotherBirthDate, MotherOgrenimDurumu, MotherSagOlu, MotherBirlikteAyri, MotherSurekliHastaligi, MotherEngelDurumu, FatherUyrugu, ";
                s += "FatherTcIdNo, FatherBirthPlace, FatherBirthDate, FatherOgrenimDurumu, FatherSagOlu, FatherBirlikteAyri, FatherSurekliHastaligi, ";
                s += "FatherEngelDurumu, MotherAddress, FatherAddress, RecordedCode, SendAlertMother, SendAlertFather ";
                s += "FROM Student ";
                s += strWhere;


                SqlCommand myCommand = new SqlCommand(s, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.Text;

                SqlDataReader myReader = myCommand.ExecuteReader();

                DataTable myTable = new DataTable();
                myTable.Load(myReader);
                myReader.Close();
                SqlHelper.BaseConnection.Close();
                return myTable;
            }
            catch (Exception exp)
            {
                logger.ADD("DbReportData.cs", "ListStudent()", exp.Source, exp.Message);
                //Hata meydana gelmiştir.
                return null;
            }
        }
        /// <summary>
        /// Disposes the designer container only when called with disposing true and the container
        /// exists, then lets the Component base class complete the disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the Container that Dispose releases; the constructors call this once each.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
