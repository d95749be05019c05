/*
 * Loads student records for the DbStudent component in two ways. One group of methods refreshes
 * named tables inside the shared dsStudents dataset through preset data adapters, clearing old
 * rows before each Fill. The other group runs stored procedures or assembled SQL text on
 * SqlHelper.BaseConnection and returns a new DataTable or DataView. Exceptions are caught inside
 * each method and usually passed to logger.ADD, so callers receive null, 0 or an unchanged table
 * instead of an exception. The payment queries group Promissory rows per student into LateCount
 * and LateTotal. GetStudentsForIys merges phone numbers from a second database with earlier iys
 * rows read through BaseConnection2.
 */
using System;
using System.ComponentModel;

namespace EvnoVex.Business
{
	public partial class DbStudent : Component
	{
        /// <summary>
        /// Replaces the StudentService rows in dsStudents with those of one student. It does not
        /// open the connection, so Fill opens it and returns it to the state it found it in. If an
        /// exception occurs after the Clear, the table stays empty and the error is only logged.
        /// </summary>
        public void FillStudentService(int intStudentNumber)
        {
            // Öğrencinin hizmet (taksit) bilgileri StudentService tablosuna yükleniyor.
            try
            {
                // All four adapter commands are pointed at the same connection. Changes written
                // back through this adapter then go to the database that was read.
                daStudentService.SelectCommand.Connection = SqlHelper.BaseConnection;
                daStudentService.InsertCommand.Connection = SqlHelper.BaseConnection;
                daStudentService.UpdateCommand.Connection = SqlHelper.BaseConnection;
                daStudentService.DeleteCommand.Connection = SqlHelper.BaseConnection;
                daStudentService.SelectCommand.Parameters["@StudentNumber"].Value = intStudentNumber;
                // Fill adds rows to what the table already holds. Clearing first keeps the
                // previous student's rows from mixing with the new ones.
                if (dsStudents.Tables["StudentService"].Rows.Count > 0) dsStudents.Tables["StudentService"].Clear();
                daStudentService.Fill(dsStudents.Tables["StudentService"]);
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "FillStudentService(int intStudentNumber)", ex.Source, ex.Message);
            }
        }
		/// <summary>
		/// Does the same as FillStudentService for StudentDocument. Here the connection is opened
		/// before Fill, and Fill leaves an open connection open, so it has to be closed explicitly
		/// afterwards.
		/// </summary>
		public void FillStudentDocument(int intStudentNumber)
		{
            // Öğrencinin belge bilgileri StudentDocument tablosuna yükleniyor.
            try
            {
                daStudentDocument.SelectCommand.Connection = SqlHelper.BaseConnection;
                daStudentDocument.InsertCommand.Connection = SqlHelper.BaseConnection;
                daStudentDocument.UpdateCommand.Connection = SqlHelper.BaseConnection;
                daStudentDocument.DeleteCommand.Connection = SqlHelper.BaseConnection;
                // Opening here means Fill leaves the connection open, which is why the Close
                // further down is needed.
                SqlHelper.OpenConnection();
                daStudentDocument.SelectCommand.Parameters["@StudentNumber"].Value = intStudentNumber;
                if (dsStudents.Tables["StudentDocument"].Rows.Count > 0) dsStudents.Tables["StudentDocument"].Clear();
                daStudentDocument.Fill(dsStudents.Tables["StudentDocument"]);
                // This Close is reached only when Fill succeeds; the catch block does not close
                // the connection.
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "FillStudentDocument(int intStudentNumber)", ex.Source, ex.Message);
            }
		}
        /// <summary>
        /// Runs the ListStudentPictures stored procedure with no parameters and returns its full
        /// result as a new DataTable. On failure it logs the error and returns null.
        /// </summary>
        public System.Data.DataTable GetAllPictures()
        {
            // Tüm öğrencilerin resimleri DataTable olarak alınıyor.
            try
            {
                SqlHelper.OpenConnection();
                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand("ListStudentPictures", SqlHelper.BaseConnection);
                myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                System.Data.SqlClient.SqlDataReader myReader = myCommand.ExecuteReader();
                System.Data.DataTable myTable = new System.Data.DataTable();
                // Load reads every row of the result into the table, so the reader and the
                // connection can be closed right after.
                myTable.Load(myReader);
                // The reader is closed before the connection because an open reader keeps the
                // connection busy.
                myReader.Close();
                SqlHelper.BaseConnection.Close();
                return myTable;
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "GetAllPictures()", ex.Source, ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Runs ListStudentGet for one student number and returns the result table, or null after
        /// logging an error. An unknown number gives an empty table, not null.
        /// </summary>
        public System.Data.DataTable GetStudent(int intStudentNumber)
        {
            // Öğrenci bilgileri DataTable olarak alınıyor.
            try
            {
                SqlHelper.OpenConnection();
                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand("ListStudentGet", SqlHelper.BaseConnection);
                myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                // Parameters.Add with an object value lets the provider infer the SQL type from
                // the int.
                myCommand.Parameters.Add("@StudentNumber", intStudentNumber);
                System.Data.SqlClient.SqlDataReader myReader = myCommand.ExecuteReader();
                System.Data.DataTable myTable = new System.Data.DataTable();
                myTable.Load(myReader);
                myReader.Close();
                SqlHelper.BaseConnection.Close();
                return myTable;
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "GetStudent(int intStudentNumber)", ex.Source, ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Same pattern as GetStudent, filtered through ListStudentByClassCode on a class code
        /// string.
        /// </summary>
        public System.Data.DataTable GetStudentsByClassCode(string strClassCode)
        {
            // Sınıfa göre öğrenciler DataTable olarak alınıyor.
            try
            {
                SqlHelper.OpenConnection();
                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand("ListStudentByClassCode", SqlHelper.BaseConnection);
                myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                myCommand.Parameters.Add("@ClassCode", strClassCode);
                System.Data.SqlClient.SqlDataReader myReader = myCommand.ExecuteReader();
                System.Data.DataTable myTable = new System.Data.DataTable();
                myTable.Load(myReader);
                myReader.Close();
                SqlHelper.BaseConnection.Close();
                return myTable;
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "GetStudentsByClassCode(string strClassCode)", ex.Source, ex.Message);
                return null;
            }
        }
		/// <summary>
		/// Refills StudentTarget through daStudentTarget without setting any parameter, so the rows
		/// are whatever its select command returns. Exceptions here are swallowed without logging.
		/// </summary>
		public void LoadStudentTarget()
		{
            // Öğrencinin amaç bilgileri

            try
            { 
                // Rows.Clear empties the table but keeps its columns and constraints.
                if (dsStudents.Tables["StudentTarget"].Rows.Count > 0) dsStudents.Tables["StudentTarget"].Rows.Clear();
                daStudentTarget.Fill(dsStudents, "StudentTarget");
            }
            catch (Exception)
            {

            }		    
		}
		/// <summary>
		/// Loads only the structure of StudentTarget. SchemaType.Source takes column types and keys
		/// from the database as they are, and no data rows are added.
		/// </summary>
		public void LoadStudentTargetSchema()
		{
            // StudentTarget tablosu yükleniyor.
            try
            {
                // Existing rows are removed before the schema is applied, so the table ends up
                // with structure only.
                if (dsStudents.Tables["StudentTarget"].Rows.Count > 0) dsStudents.Tables["StudentTarget"].Rows.Clear();
                daStudentTarget.FillSchema(dsStudents, System.Data.SchemaType.Source, "StudentTarget");
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "LoadStudentTargetSchema()", ex.Source, ex.Message);
            }
		}
		public void LoadStudentHomework(int intStudentNumber)
		{
            // Öğrencinin ev ödevi bilgileri
            try
            {
                if (dsStudents.Tables["StudentHomework"].Rows.Count > 0) dsStudents.Tables["StudentHomework"].Rows.Clear();
                daStudentHomework.SelectCommand.Parameters["@StudentNumber"].Value = intStudentNumber;
                daStudentHomework.Fill(dsStudents, "StudentHomework");
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "LoadStudentHomework(int intStudentNumber)", ex.Source, ex.Message);
            }
		}

        /// <summary>
        /// Refills StudentQuestion for one student, in the same order of steps as
        /// LoadStudentHomework.
        /// </summary>
        public void LoadStudentQuestion(int intStudentNumber)
        {
            // Öğrencinin sınav soru ve cevapları
            try
            {
                if (dsStudents.Tables["StudentQuestion"].Rows.Count > 0) dsStudents.Tables["StudentQuestion"].Rows.Clear();
                daStudentQuestion.SelectCommand.Parameters["@StudentNumber"].Value = intStudentNumber;
                daStudentQuestion.Fill(dsStudents, "StudentQuestion");
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "LoadStudentQuestion(int intStudentNumber)", ex.Source, ex.Message);
            }
        }
		/// <summary>
		/// Refills StudentGuidance for one student, then gives the IsPrivate column a default.
		/// </summary>
		public void LoadStudentGuidance(int intStudentNumber)
		{
            // Öğrencinin rehberlik (kazanım) bilgileri
            try
            {
                if (dsStudents.Tables["StudentGuidance"].Rows.Count > 0) dsStudents.Tables["StudentGuidance"].Rows.Clear();
                daStudentGuidance.SelectCommand.Parameters["@StudentNumber"].Value = intStudentNumber;
                daStudentGuidance.Fill(dsStudents, "StudentGuidance");
                // Set after Fill, this default makes rows added later get false instead of DBNull
                // for IsPrivate. If Fill throws, the default is not set.
                dsStudents.Tables["StudentGuidance"].Columns["IsPrivate"].DefaultValue = false;
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "LoadStudentGuidance(int intStudentNumber)", ex.Source, ex.Message);
            }
		}
		/// <summary>
		/// Refills StudentSchool for one student, in the same clear, parameter, Fill order as the
		/// other Load methods.
		/// </summary>
		public void LoadStudentSchool(int intStudentNumber)
		{
            // Öğrencinin su an bulunduğu okullar
            try
            {
                if (dsStudents.Tables["StudentSchool"].Rows.Count > 0)
                {
                    dsStudents.Tables["StudentSchool"].Rows.Clear();
                }
                daStudentSchool.SelectCommand.Parameters["@StudentNumber"].Value = intStudentNumber;
                daStudentSchool.Fill(dsStudents, "StudentSchool");
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "LoadStudentSchool(int intStudentNumber)", ex.Source, ex.Message);
            }
		}
        /// <summary>
        /// Refills StudentGeneral for one student, in the same clear, parameter, Fill order.
        /// </summary>
        public void LoadStudentGeneral(int intStudentNumber)
        {
            // Öğrencinin genel bilgileri yükleniyor.
            try
            {
                if (dsStudents.Tables["StudentGeneral"].Rows.Count > 0) dsStudents.Tables["StudentGeneral"].Rows.Clear();
                daStudentGeneral.SelectCommand.Parameters["@StudentNumber"].Value = intStudentNumber;
                daStudentGeneral.Fill(dsStudents, "StudentGeneral");
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "LoadStudentGeneral(int intStudentNumber)", ex.Source, ex.Message);
            }
        }
        /// <summary>
        /// Counts the active students for a class value. For example, three matching rows with
        /// Deleted NULL, 0 and 1 give 2. It returns 0 on error.
        /// </summary>
        public int ListClassCount(Int16 intCourseCode)
        {
            // Silinmemiş (aktif) öğrencilerin sayısı
            try
            {
                SqlHelper.OpenConnection();
                // Rows with Deleted NULL count as active, like those with Deleted 0. The Int16
                // argument is compared against ClassCode.
                string strSQL = "SELECT COUNT(*) FROM Student WHERE (ClassCode = @ClassCode) AND (Deleted IS NULL OR Deleted <> 1)";

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand(strSQL, SqlHelper.BaseConnection);
                myCommand.CommandType = System.Data.CommandType.Text;
                myCommand.Parameters.AddWithValue("@ClassCode", intCourseCode);
                // COUNT(*) without GROUP BY always returns one row. obj therefore holds the count,
                // and 0 when nothing matches.
                object obj = myCommand.ExecuteScalar();
                if (obj != null)
                {
                    SqlHelper.BaseConnection.Close();
                    return Convert.ToInt32(obj);
                }
                else
                {
                    SqlHelper.BaseConnection.Close();
                    return 0;
                }
            }
            catch (Exception ex)
            {
                // The connection is closed on the error path too, before the failure is logged.
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbStudent.cs", "ListClassCount(Int16 intCourseCode)", ex.Source, ex.Message);
                return 0;
            }
        }
		/// <summary>
		/// Returns the student's ListMailAndSms records as the DefaultView of a new table, newest
		/// ContactDate first. It returns null on error.
		/// </summary>
		public System.Data.DataView ListMailAndSms(int intStudentNumber)
		{
            // Öğrencinin SmsMail tablosundaki kayıtları
            try
            {
                // Opens the connection directly, and only when it is in the Closed state, instead
                // of going through SqlHelper.OpenConnection.
                if (SqlHelper.BaseConnection.State == System.Data.ConnectionState.Closed) SqlHelper.BaseConnection.Open();
                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand("ListMailAndSms", SqlHelper.BaseConnection);
                myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                myCommand.Parameters.Add("@StudentNumber", intStudentNumber);
                System.Data.SqlClient.SqlDataReader myReader = myCommand.ExecuteReader();
                System.Data.DataTable myTable = new System.Data.DataTable();
                myTable.Load(myReader);
                myReader.Close();
                SqlHelper.BaseConnection.Close();
                // The sort is applied after Load. If the result has no ContactDate column, this
                // line throws and the method returns null. The view keeps its table alive after
                // return.
                myTable.DefaultView.Sort = "ContactDate Desc";
                return myTable.DefaultView;
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "ListMailAndSms(int intStudentNumber)", ex.Source, ex.Message);
                return null;
            }
		}
        /// <summary>
        /// Lists students who have overdue definite promissory notes due in [dtDate1, dtDate2), one
        /// row per student. It applies SQL filters from the flags, then amount and count thresholds
        /// in memory, and then adds a FixedDate text listing the due dates of the notes. It returns
        /// null when the reader has no fields or on error.
        /// </summary>
        public System.Data.DataTable ListStudentPromissoryPaymentForLate(DateTime dtDate1, DateTime dtDate2, double dTutar, int intStudentNumber, int intDetailNumber, bool bSendAlert, bool bWithDeleted, bool bBankaGecikme, int intRecordType, int intLateCount1, int intLateCount2, int intAvukatta)
        {
            try
            {
                // This one connection serves both the main query and the per-student date queries
                // below.
                SqlHelper.OpenConnection();

                // 30.08.2012 kayıt türü eklendi.
                string strSQL = "SELECT Student.StudentNumber, Student.StudentName, Student.StudentSurname, Student.ClassCode, Student.Gsm, ";
                strSQL += "Student.MotherGSM, Student.GuardianGsm, Student.FatherGSM, Student.Email, Student.MotherEmail, Student.GuardianEMail1, ";
                strSQL += "Student.FatherEmail, Student.DepartmentCode, Student.BranchCode, Student.CourseCode, Student.LastStateCode, Student.AdvisorCode, Student.RecordedCode, ";
                strSQL += "Student.SchoolCode, Student.ReferanceCode, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, ClassName, ShortName, Student.Deleted, ";
                strSQL += "Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, ";
                strSQL += "GuardianName, GuardianSurname, MotherName, MotherSurname, FatherName, FatherSurname, SendAlert, SendAlertMother, SendAlertFather, ";
                // For each student, LateCount counts the matching notes and LateTotal sums the
                // unpaid parts. For example, notes of 100 with 40 paid and 50 with 0 paid give
                // LateCount 2 and LateTotal 110.
                strSQL += "COUNT(*) AS LateCount, SUM(Promissory.Total-Promissory.PayedTotal) AS LateTotal FROM Student ";
                strSQL += "INNER JOIN Promissory ON Student.StudentNumber = Promissory.StudentNumber ";
                strSQL += "LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode ";
                // @Odeme1 is inclusive and @Odeme2 is exclusive. GETDATE() - 1 is one day before
                // now, so a note must be due more than a day ago to count.
                strSQL += "WHERE (Promissory.PromissoryDefinite = 1) AND (Promissory.FixedDate < GETDATE() - 1) AND (Promissory.FixedDate >= @Odeme1) AND (Promissory.FixedDate < @Odeme2) AND ";
                // The 0.0099 limit drops sub-cent remainders: an unpaid part of 0.005 is excluded,
                // while 0.01 is kept.
                strSQL += "(Promissory.Total > Promissory.PayedTotal) AND (Promissory.Total - Promissory.PayedTotal > 0.0099) ";
                // Unless deleted students are requested, only rows with Deleted NULL or 0 are
                // kept.
                if (bWithDeleted == false) strSQL += "AND (Student.Deleted IS NULL OR Student.Deleted = 0) ";
                if (intStudentNumber > 0) strSQL += "AND Student.StudentNumber = @StudentNumber ";
                // A DetailNumber of 0 or less adds no condition. A positive value must match
                // exactly.
                if (intDetailNumber > 0) strSQL += "AND DetailNumber = @DetailNumber ";
                if (intRecordType == 0) strSQL += "AND (Student.Deleted=\'False\' OR Student.Deleted is null) ";
                // The else belongs only to this if. Every intRecordType other than 1, including 0,
                // therefore also excludes DetailNumber 4, while type 1 keeps only deleted
                // students.
                if (intRecordType == 1) strSQL += "AND (Student.Deleted is not null AND Student.Deleted=\'True\') ";
                else strSQL += "AND DetailNumber <> 4 ";
                // When bBankaGecikme is false, notes with PaymentPlaceCode 2 are left out.
                if (bBankaGecikme == false) strSQL += "AND (PaymentPlaceCode <> 2) ";
                if (intStudentNumber > 0) strSQL += "AND Student.StudentNumber = @StudentNumber ";
                // intAvukatta 1 keeps notes whose SendLawyer is NULL or False, and 2 keeps only
                // True. Any other value adds no condition.
                if (intAvukatta == 1) strSQL += "AND (Promissory.SendLawyer is null OR Promissory.SendLawyer=\'False\') ";
                if (intAvukatta == 2) strSQL += "AND Promissory.SendLawyer=\'True\' ";
                // The GROUP BY must list every non-aggregated selected column, so a column added
                // to the SELECT above must also be added here.
                strSQL += "GROUP BY Student.StudentNumber, Student.StudentName, Student.StudentSurname, Student.ClassCode, Student.Gsm, ";
                strSQL += "Student.MotherGSM, Student.GuardianGsm, Student.FatherGSM, Student.Email, Student.MotherEmail, Student.GuardianEMail1, ";
                strSQL += "Student.FatherEmail, Student.DepartmentCode, Student.BranchCode, Student.CourseCode, Student.LastStateCode, Student.AdvisorCode, Student.RecordedCode, ";
                strSQL += "Student.SchoolCode, Student.ReferanceCode, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, ClassName, ShortName, Student.Deleted, ";
                strSQL += "Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, ";
                strSQL += "GuardianName, GuardianSurname, MotherName, MotherSurname, FatherName, FatherSurname, SendAlert, SendAlertMother, SendAlertFather ";
                strSQL += "ORDER BY Student.StudentName, Student.StudentSurname ";

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand(strSQL, SqlHelper.BaseConnection);
                myCommand.CommandType = System.Data.CommandType.Text;
                // The date parameters are always needed. The other two are added only when the
                // matching condition was appended to the SQL text.
                myCommand.Parameters.AddWithValue("@Odeme1", dtDate1);
                myCommand.Parameters.AddWithValue("@Odeme2", dtDate2);
                if (intStudentNumber > 0) myCommand.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                if (intDetailNumber > 0) myCommand.Parameters.AddWithValue("@DetailNumber", intDetailNumber);
                System.Data.SqlClient.SqlDataReader myReader = myCommand.ExecuteReader();
                System.Data.DataTable dt = new System.Data.DataTable();
                // A reader with no fields means no result set, and the method then returns null
                // instead of a table.
                if (myReader.FieldCount > 0)
                {
                    dt.Load(myReader);
                    #region Filtreleme
                    // The in-memory filter runs only when at least one threshold is positive. With
                    // dTutar 0, intLateCount1 2 and intLateCount2 5, the filter is " LateCount >=
                    // 2 AND LateCount <= 5".
                    if (dTutar > 0 || intLateCount1 > 0 || intLateCount2 > 0)
                    {
                        string strFilter = "";
                        // InvariantCulture writes the decimal point as a dot, as RowFilter
                        // expects, so 1500.5 becomes "LateTotal >= 1500.5" even under a culture
                        // that uses a comma.
                        if (dTutar > 0) strFilter = "LateTotal >= " + dTutar.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        if (intLateCount1 > 0)
                        {
                            if (string.IsNullOrEmpty(strFilter)) strFilter += " LateCount >= " + intLateCount1.ToString();
                            else strFilter += " AND LateCount >= " + intLateCount1.ToString();
                        }
                        if (intLateCount2 > 0)
                        {
                            if (string.IsNullOrEmpty(strFilter)) strFilter += " LateCount <= " + intLateCount2.ToString();
                            else strFilter += " AND LateCount <= " + intLateCount2.ToString();
                        }
                        dt.DefaultView.RowFilter = strFilter;
                        // ToTable copies only the rows that pass the filter into a new table,
                        // which replaces dt.
                        dt = dt.DefaultView.ToTable();
                    }
                    #endregion
                    // Errors in the due-date step are swallowed. dt is then returned with
                    // FixedDate filled only for the rows handled so far.
                    try
                    {
                        if (dt.Rows.Count > 0)
                        {
                            // Geciken ödemenin kaç günlük gecikme olduğu
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // The check keeps the untyped FixedDate column from being added
                                // more than once; in practice it is added on the first pass.
                                if (!dt.Columns.Contains("FixedDate")) dt.Columns.Add("FixedDate");
                                // This per-student query differs from the main one. It has no
                                // GETDATE()-1, 0.0099, record-type, PaymentPlaceCode or SendLawyer
                                // conditions, and intDetailNumber 3 here means neither 1 nor 2.
                                strSQL = "SELECT Student.StudentNumber, FixedDate FROM Student INNER JOIN Promissory ON Student.StudentNumber = Promissory.StudentNumber ";
                                strSQL += "WHERE (Promissory.PromissoryDefinite = 1) AND (Promissory.FixedDate >= @Odeme1) AND (Promissory.FixedDate < @Odeme2) AND ";
                                strSQL += "(Promissory.Total > Promissory.PayedTotal) ";
                                if (bWithDeleted == false) strSQL += "AND (Student.Deleted IS NULL OR Student.Deleted = 0) ";
                                strSQL += "AND Student.StudentNumber = @StudentNumber ";
                                if (intDetailNumber == 1) strSQL += "AND DetailNumber = 1 ";
                                if (intDetailNumber == 2) strSQL += "AND DetailNumber = 2 ";
                                if (intDetailNumber == 3) strSQL += "AND (DetailNumber <> 1 AND DetailNumber <> 2) ";
                                strSQL += "ORDER BY Student.StudentNumber, FixedDate ";

                                System.Data.SqlClient.SqlCommand myCommand2 = new System.Data.SqlClient.SqlCommand(strSQL, SqlHelper.BaseConnection);
                                myCommand2.CommandType = System.Data.CommandType.Text;
                                myCommand2.Parameters.AddWithValue("@Odeme1", dtDate1);
                                myCommand2.Parameters.AddWithValue("@Odeme2", dtDate2);
                                myCommand2.Parameters.AddWithValue("@StudentNumber", Convert.ToInt32(dt.Rows[i]["StudentNumber"]));
                                System.Data.SqlClient.SqlDataReader myReader2 = myCommand2.ExecuteReader();
                                System.Data.DataTable dt2 = new System.Data.DataTable();
                                if (myReader2.FieldCount > 0) dt2.Load(myReader2);
                                // The second reader is closed before the next pass, because the
                                // connection can serve only one open reader at a time.
                                myReader2.Close();
                                if (dt2.Rows.Count > 0)
                                {
                                    string strLastFixedDate = "";
                                    for (int z = 0; z < dt2.Rows.Count; z++)
                                    {
                                        // Takes the first ten characters of FixedDate as text in
                                        // the current culture, which is the date part in a
                                        // day.month.year format. Three notes give three such parts
                                        // joined by hyphens.
                                        if (z == 0) strLastFixedDate = dt2.Rows[z]["FixedDate"].ToString().Substring(0, 10);
                                        else strLastFixedDate += "-" + dt2.Rows[z]["FixedDate"].ToString().Substring(0, 10);
                                    }
                                    // BeginEdit and EndEdit wrap the change to the row's FixedDate
                                    // value.
                                    dt.Rows[i].BeginEdit();
                                    dt.Rows[i]["FixedDate"] = strLastFixedDate;
                                    dt.Rows[i].EndEdit();
                                }
                            }
                            // Marks every row as unchanged, so the table holds no pending edits
                            // when it is returned.
                            dt.AcceptChanges();
                        }

                    }
                    catch
                    {
                    }
                    // The connection is closed only after the per-student queries, because they
                    // reuse it.
                    SqlHelper.BaseConnection.Close();
                    return dt;
                }
                else
                {
                    SqlHelper.BaseConnection.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbStudent.cs", "ListStudentPromissoryPaymentForLate()", ex.Source, ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Groups all definite notes per student with no date window. LateCount counts every note,
        /// paid or not, and rows with LateTotal 0 are dropped. For example, notes of 100 fully paid
        /// and 50 with 20 paid give LateCount 2 and LateTotal 30, so the row is kept.
        /// </summary>
        public System.Data.DataTable ListStudentPromissoryTotal(int intStudentNumber, int intDetailNumber, bool bSendAlert, bool bWithDeleted, int intRecordType)
        {
            try
            {
                SqlHelper.OpenConnection();
                // 30.08.2012 kayıt türü eklendi.
                string strSQL = "SELECT Student.StudentNumber, Student.StudentName, Student.StudentSurname, Student.ClassCode, Student.Gsm, ";
                strSQL += "Student.MotherGSM, Student.GuardianGsm, Student.FatherGSM, Student.Email, Student.MotherEmail, Student.GuardianEMail1, ";
                strSQL += "Student.FatherEmail, Student.DepartmentCode, Student.BranchCode, Student.CourseCode, Student.LastStateCode, Student.AdvisorCode, Student.RecordedCode, ";
                strSQL += "Student.SchoolCode, Student.ReferanceCode, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, ClassName, ShortName, Student.Deleted, ";
                strSQL += "Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, ";
                strSQL += "GuardianName, GuardianSurname, MotherName, MotherSurname, FatherName, FatherSurname, SendAlert, SendAlertMother, SendAlertFather, ";
                strSQL += "COUNT(*) AS LateCount, SUM(Promissory.Total-Promissory.PayedTotal) AS LateTotal FROM Student ";
                strSQL += "INNER JOIN Promissory ON Student.StudentNumber = Promissory.StudentNumber ";
                strSQL += "LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode ";
                strSQL += "WHERE (Promissory.PromissoryDefinite = 1) ";
                if (bWithDeleted == false) strSQL += "AND (Student.Deleted IS NULL OR Student.Deleted = 0) ";
                if (intStudentNumber > 0) strSQL += "AND Student.StudentNumber = @StudentNumber ";
                if (intDetailNumber == 1) strSQL += "AND Promissory.DetailNumber = 1 ";
                if (intDetailNumber == 2) strSQL += "AND Promissory.DetailNumber = 2 ";
                // intDetailNumber 1 and 2 match exactly, 3 means any other detail number, and
                // other values add no filter. Unlike the overdue query, no DetailNumber 4
                // exclusion is applied.
                if (intDetailNumber == 3) strSQL += "AND (Promissory.DetailNumber <> 1 AND Promissory.DetailNumber <> 2) ";
                if (intRecordType == 0) strSQL += "AND (Student.Deleted=\'False\' OR Student.Deleted is null) ";
                if (intRecordType == 1) strSQL += "AND (Student.Deleted is not null AND Student.Deleted=\'True\') ";
                strSQL += "GROUP BY Student.StudentNumber, Student.StudentName, Student.StudentSurname, Student.ClassCode, Student.Gsm, ";
                strSQL += "Student.MotherGSM, Student.GuardianGsm, Student.FatherGSM, Student.Email, Student.MotherEmail, Student.GuardianEMail1, ";
                strSQL += "Student.FatherEmail, Student.DepartmentCode, Student.BranchCode, Student.CourseCode, Student.LastStateCode, Student.AdvisorCode, Student.RecordedCode, ";
                strSQL += "Student.SchoolCode, Student.ReferanceCode, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, ClassName, ShortName, Student.Deleted, ";
                strSQL += "Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, ";
                strSQL += "GuardianName, GuardianSurname, MotherName, MotherSurname, FatherName, FatherSurname, SendAlert, SendAlertMother, SendAlertFather ";
                strSQL += "ORDER BY Student.StudentName, Student.StudentSurname ";

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand(strSQL, SqlHelper.BaseConnection);
                myCommand.CommandType = System.Data.CommandType.Text;
                if (intStudentNumber > 0) myCommand.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                System.Data.SqlClient.SqlDataReader myReader = myCommand.ExecuteReader();
                System.Data.DataTable dt = new System.Data.DataTable();
                if (myReader.FieldCount > 0)
                {
                    dt.Load(myReader);
                    myReader.Close();
                    SqlHelper.BaseConnection.Close();
                    #region Sadece gecikmiş olanlar
                    // Keeps only students who still owe something, since fully paid students have
                    // a LateTotal of 0.
                    dt.DefaultView.RowFilter = "LateTotal > 0";
                    return dt.DefaultView.ToTable();
                    #endregion
                }
                else
                {
                    myReader.Close();
                    SqlHelper.BaseConnection.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbStudent.cs", "ListStudentPromissoryTotal()", ex.Source, ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Returns one row per ClassCode and DepartmentCode pair among the active students of a
        /// course, with its StudentCount. Rows missing either code are skipped. Unlike most methods
        /// here, it returns null when there are no rows.
        /// </summary>
        public System.Data.DataTable ListSinifSube(int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                // Rows with Deleted NULL count as active, just as in
                // ListClassCount. Each result row gives one ClassCode and DepartmentCode pair and
                // its active student count.
                string strSQL = "SELECT ClassCode, DepartmentCode, COUNT(*) AS StudentCount FROM Student WHERE ClassCode is not null AND DepartmentCode is not null";
                strSQL += " AND (Deleted IS NULL OR Deleted <> 1) AND CourseCode=@CourseCode GROUP BY ClassCode, DepartmentCode ORDER BY ClassCode, DepartmentCode";
                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand(strSQL, SqlHelper.BaseConnection);
                myCommand.CommandType = System.Data.CommandType.Text;
                myCommand.Parameters.AddWithValue("@CourseCode", intCourseCode);
                System.Data.DataTable dt = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.HasRows)
                {
                    dt.Load(myReader);
                    myReader.Close();
                    SqlHelper.BaseConnection.Close();
                    return dt;
                }
                else
                {
                    SqlHelper.BaseConnection.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbStudent.cs", "ListSinifSube()", ex.Source, ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Builds the list of phone numbers for a term. Students come from database strDbName, and
        /// earlier iys rows for intTermId are merged in. Numbers whose iys row has IysyeGitti set
        /// are left out. Each valid number appears once, under the first student in StudentNumber
        /// order who has it.
        /// </summary>
        public System.Data.DataTable GetStudentsForIys(string strDbName, int intTermId)
        {
            try
            {
                // Ödeme programındaki öğrenciler okunacak
                EvnoVex.Business.DbService dbService = new EvnoVex.Business.DbService();
                // This connection comes from DbService for the named database and is separate from
                // BaseConnection. It is opened and closed inside this method.
                System.Data.SqlClient.SqlConnection sysConnection = dbService.GetSysConnection(strDbName);
                sysConnection.Open();
                string strSQL = "SELECT StudentNumber, StudentName + ' ' + StudentSurname AS FullName, Gsm, GuardianGsm, MotherGsm, FatherGsm FROM Student ";
                strSQL += "WHERE (Deleted=\'False\' OR Deleted is null) ";
                // For a DefaultUser, only students whose Leg equals the GecerliKayıtTuru option
                // value are read.
                if (EvnoVex.Classes.Security.DefaultUser) strSQL += "AND Leg = @Leg ";
                strSQL += "ORDER BY StudentNumber";
                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand(strSQL, sysConnection);
                myCommand.CommandType = System.Data.CommandType.Text;
                if (EvnoVex.Classes.Security.DefaultUser) myCommand.Parameters.AddWithValue("@Leg", EvnoVex.Classes.OptionControl.GetOptionString("GecerliKayıtTuru"));
                System.Data.SqlClient.SqlDataReader sysReader = myCommand.ExecuteReader();
                System.Data.DataTable sysTable = new System.Data.DataTable();
                sysTable.Load(sysReader);
                sysReader.Close();
                sysConnection.Close();

                // dönem için önceden gönderim yapılmış ise o bilgiler alınıyor.
                SqlHelper.OpenConnection2();
                // Earlier iys rows for the term are read through BaseConnection2, not
                // BaseConnection.
                strSQL = "SELECT * FROM iys WHERE TermId = @TermId ORDER BY StudentNumber";
                myCommand = new System.Data.SqlClient.SqlCommand(strSQL, SqlHelper.BaseConnection2);
                myCommand.CommandType = System.Data.CommandType.Text;
                myCommand.Parameters.AddWithValue("@TermId", intTermId);
                sysReader = myCommand.ExecuteReader();
                System.Data.DataTable iysTable = new System.Data.DataTable();
                iysTable.Load(sysReader);
                sysReader.Close();
                SqlHelper.BaseConnection2.Close();
                EvnoVex.Classes.Crypto cCode = new EvnoVex.Classes.Crypto();
                if (iysTable != null)
                {
                    // GsmAcik receives the value GetDecoded returns for each stored Gsm, so later
                    // lookups can compare it with the students' decoded numbers.
                    iysTable.Columns.Add("GsmAcik");
                    // No RowFilter is set yet, so the DefaultView walks every iys row.
                    for (int i = 0; i < iysTable.DefaultView.Count; i++)
                    {
                        cCode = new EvnoVex.Classes.Crypto();
                        iysTable.DefaultView[i]["GsmAcik"] = cCode.GetDecoded(iysTable.DefaultView[i]["Gsm"].ToString());
                        // EndEdit on the DataRowView commits the value set through the view.
                        iysTable.DefaultView[i].EndEdit();
                    }
                    iysTable.AcceptChanges();
                }

                // Geri dönüş için yeni bir tablo oluşturuluyor
                System.Data.DataTable dt = new System.Data.DataTable();
                System.Data.DataRow dr = null;
                // The result table is built from scratch with fixed columns. Onay, IzinKaynagi and
                // IzinTarihi stay DBNull when the number has no iys row.
                dt.Columns.Add("StudentNumber", typeof(int));
                dt.Columns.Add("StudentName", typeof(string));
                dt.Columns.Add("GsmAcik", typeof(string));
                dt.Columns.Add("Onay", typeof(string));
                dt.Columns.Add("IzinKaynagi", typeof(string));
                dt.Columns.Add("IzinTarihi", typeof(DateTime));

                // IYS için gönderim kayıtları tabloya dolduruluyor.
                if (sysTable != null)
                {
                    string strOrg = "";
                    string strGsm = "";
                    for (int i = 0; i < sysTable.Rows.Count; i++)
                    {
                        // Checks up to four numbers per student, in this order: the student's own,
                        // then guardian, mother and father.
                        for (int z = 0; z < 4; z++)
                        {
                            string strField = "Gsm";
                            if (z == 1) strField = "GuardianGsm";
                            if (z == 2) strField = "MotherGSM";
                            if (z == 3) strField = "FatherGSM";
                            // Fields that are DBNull or empty are skipped before decoding.
                            if (sysTable.Rows[i][strField] != System.DBNull.Value && !string.IsNullOrEmpty(sysTable.Rows[i][strField].ToString()))
                            {
                                strOrg = sysTable.Rows[i][strField].ToString();
                                cCode = new EvnoVex.Classes.Crypto();
                                strGsm = cCode.GetDecoded(sysTable.Rows[i][strField].ToString());
                                // A decoded number is accepted only if it has ten characters,
                                // starts with "5" and is not already in dt. A value of eleven
                                // characters, or one starting with another digit, is skipped.
                                if (strGsm.Length == 10 && strGsm.Substring(0, 1) == "5" && dt.Select("GsmAcik='" + strGsm + "'").Length == 0)
                                {
                                    if (iysTable != null)
                                    {
                                        // Narrows the iys view to rows with the same decoded
                                        // number; the matches are read just below.
                                        iysTable.DefaultView.RowFilter = "GsmAcik='" + strGsm + "'";
                                        // continue moves on to the student's next phone field, so
                                        // numbers already sent in this term are not listed again.
                                        if (iysTable.DefaultView.Count > 0 && Convert.ToBoolean(iysTable.DefaultView[0]["IysyeGitti"])) continue;
                                    }
                                    dr = dt.NewRow();
                                    dr["StudentNumber"] = sysTable.Rows[i]["StudentNumber"];
                                    dr["StudentName"] = sysTable.Rows[i]["FullName"];
                                    dr["GsmAcik"] = strGsm;
                                    // When an iys row exists for the number, its consent fields
                                    // are copied onto the new row.
                                    if (iysTable != null && iysTable.DefaultView.Count > 0)
                                    {
                                        dr["Onay"] = iysTable.DefaultView[0]["Onay"];
                                        dr["IzinKaynagi"] = iysTable.DefaultView[0]["IzinKaynagi"];
                                        dr["IzinTarihi"] = iysTable.DefaultView[0]["IzinTarihi"];
                                    }
                                    dt.Rows.Add(dr);
                                    // dt.Select above sees rows added before this point, so the
                                    // same number found under a later student is not added again.
                                    dt.AcceptChanges();
                                }
                            }
                        }
                    }
                }

                return dt;
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "GetStudentsForIys()", ex.Source, ex.Message);
                return null;
            }

        }

        /// <summary>
        /// Reads at most one iys row through BaseConnection2. An empty iys table still gives a
        /// DataTable with its columns. Errors return null without logging.
        /// </summary>
        public System.Data.DataTable GetFirstIys()
        {
            try
            {
                SqlHelper.OpenConnection2();
                string strSQL = "SELECT TOP 1 * FROM iys";
                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand(strSQL, SqlHelper.BaseConnection2);
                myCommand.CommandType = System.Data.CommandType.Text;
                System.Data.SqlClient.SqlDataReader myReader = myCommand.ExecuteReader();
                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Load(myReader);
                myReader.Close();
                SqlHelper.BaseConnection2.Close();
                return dt;
            }
            catch
            {
                return null;
            }
        }
    }
}
