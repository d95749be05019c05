using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using EvnoVex.Classes;

namespace EvnoVex.Business
{
    // Öğrenci: tasarımcı alanları, kurucular, bağlantılar ve mesaj için öğrenci listeleri
    public partial class DbStudent : System.ComponentModel.Component
    {
        #region Tasarımcı değişkenleri
        public SqlDataAdapter daStudents, daStudentPhoto, daPromissory, daPayment, daStudentDetail, daInvoice,
            daStudentService, daStudentDocument, daStudentTarget, daStudentHomework, daStudentQuestion,
            daStudentGuidance, daStudentSchool, daStudentGeneral, daStudentForeign;
        private SqlCommand sqlDeleteCommand, sqlInsertCommand, sqlSelectCommand, sqlUpdateCommand, sqlSelectCommand1,
            sqlInsertCommand1, sqlUpdateCommand1, sqlDeleteCommand1, sqlSelectCommand2, sqlInsertCommand2,
            sqlUpdateCommand2, sqlCommand1, sqlSelectCommand3, sqlInsertCommand3, sqlUpdateCommand3,
            sqlDeleteCommand2, cmdUpdatePayedValue, sqlCommand2, sqlCommand3, sqlCommand4, sqlCommand5,
            cmdUpdateCashPayment, cmdListPromissoryCurrent, cmdDeletePromissoryPayment, cmdUpdateTotalForClosingDebt,
            cmdDeleteNonPayedPromissory, sqlSelectCommand4, sqlInsertCommand4, sqlUpdateCommand4, sqlDeleteCommand3,
            sqlSelectCommand5, sqlInsertCommand5, sqlUpdateCommand5, sqlDeleteCommand4, sqlSelectCommand6,
            sqlInsertCommand6, sqlUpdateCommand6, sqlDeleteCommand5, sqlCommand6, sqlCommand7, sqlCommand8,
            sqlCommand9, sqlCommand10, sqlCommand11, sqlCommand12, sqlCommand13, sqlCommand14, sqlCommand15,
            sqlCommand16, sqlCommand17, sqlCommand18, sqlCommand19, sqlCommand20, sqlCommand21, sqlCommand22,
            sqlCommand23, sqlCommand24, sqlCommand25, sqlCommand26, sqlCommand27, sqlCommand28, sqlCommand29,
            sqlSelectCommand7, sqlInsertCommand7, sqlUpdateCommand7, sqlDeleteCommand6;
        private SqlConnection sqlConnection1, conStudent;
        public DataSet dsStudents;
        private DataTable Student, StudentPhoto, Promissory, PromissoryPayment, StudentDetail, StudentInvoice,
            StudentDocument, StudentService, StudentTarget, StudentHomeWork, StudentQuestion, StudentGuidance,
            StudentSchool, StudentGeneral, StudentForeign;
        public BindingSource bindsStudents, bindsStudentPhoto, bindsPromissory, bindsPayment, bindsStudentDetail,
            bindsInvoice, bindsStudentService, bindStudentDocument, bindsStudentTarget, bindsStudentHomework,
            bindsStudentQuestion, bindsStudentGuidance, bindsStudentSchool, bindsStudentGeneral, bindsStudentForeign;
        private System.ComponentModel.IContainer components = null;
        #endregion

        private Logger logger = new Logger();
        private DataConnection dc = new DataConnection();

        /// <summary>
        /// With true the student list is loaded at once; with false only the connections are set.
        /// </summary>
        public DbStudent(bool bInitialize)
        {
            InitializeComponent();
            if (bInitialize) Init();
            else InitializeDbComponents();
        }

        public DbStudent(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public void Init()
        {
            InitializeDbComponents();
            try
            {
                SqlHelper.OpenConnection();
                if (dsStudents.Tables["Student"].Rows.Count > 0) dsStudents.Tables["Student"].Clear();
                daStudents.Fill(dsStudents.Tables["Student"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "Init()", ex.Source, ex.Message);
            }
        }

        /// <summary>
        /// Points every adapter and command at the shared term connection.
        /// </summary>
        private void InitializeDbComponents()
        {
            SqlDataAdapter[] adapters = { daStudents, daStudentPhoto, daPromissory, daPayment, daStudentDetail, daInvoice,
                daStudentService, daStudentDocument, daStudentTarget, daStudentHomework, daStudentQuestion,
                daStudentGuidance, daStudentSchool, daStudentGeneral, daStudentForeign };
            foreach (SqlDataAdapter da in adapters)
                foreach (SqlCommand cmd in new SqlCommand[] { da.SelectCommand, da.InsertCommand, da.UpdateCommand, da.DeleteCommand })
                    if (cmd != null) cmd.Connection = SqlHelper.BaseConnection;
            foreach (SqlCommand cmd in new SqlCommand[] { cmdUpdatePayedValue, cmdUpdateCashPayment, cmdListPromissoryCurrent,
                cmdDeletePromissoryPayment, cmdUpdateTotalForClosingDebt, cmdDeleteNonPayedPromissory })
                cmd.Connection = SqlHelper.BaseConnection;
            daStudents.SelectCommand.Parameters["@Leg"].Value = OptionControl.GetOptionString("GecerliKayıtTuru");
            daStudents.SelectCommand.Parameters["@DefaultUser"].Value = Security.DefaultUser;
            daStudents.SelectCommand.Parameters["@StudentNumber"].Value = DBNull.Value;
        }

        /// <summary>
        /// Writes the pending changes of one table; 0 for an unknown table or an error.
        /// </summary>
        public int ReflectChanges(DataSet dsDataSet, string srcTable)
        {
            try
            {
                switch (srcTable)
                {
                    case "Student": return daStudents.Update(dsDataSet, srcTable);
                    case "StudentPhoto": return daStudentPhoto.Update(dsDataSet, srcTable);
                    case "Promissory": return daPromissory.Update(dsDataSet, srcTable);
                    case "PromissoryPayment": return daPayment.Update(dsDataSet, srcTable);
                    case "StudentDetail": return daStudentDetail.Update(dsDataSet, srcTable);
                    case "StudentInvoice": return daInvoice.Update(dsDataSet, srcTable);
                    case "StudentDocument": return daStudentDocument.Update(dsDataSet, srcTable);
                    case "StudentService": return daStudentService.Update(dsDataSet, srcTable);
                    case "StudentTarget": return daStudentTarget.Update(dsDataSet, srcTable);
                    case "StudentHomeWork": return daStudentHomework.Update(dsDataSet, srcTable);
                    case "StudentQuestion": return daStudentQuestion.Update(dsDataSet, srcTable);
                    case "StudentGuidance": return daStudentGuidance.Update(dsDataSet, srcTable);
                    case "StudentSchool": return daStudentSchool.Update(dsDataSet, srcTable);
                    case "StudentGeneral": return daStudentGeneral.Update(dsDataSet, srcTable);
                    case "StudentForeign": return daStudentForeign.Update(dsDataSet, srcTable);
                }
                return 0;
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "ReflectChanges(DataSet dsDataSet, string srcTable)", ex.Source, ex.Message);
                return 0;
            }
        }

        public void RejectChanges()
        {
            dsStudents.RejectChanges();
        }

        #region Mesaj listeleri
        /// <summary>
        /// Students of the current term. intRecordType 0 active, 1 deleted, 2 all records; intDDType
        /// 1-3 (term types "1"/"2" only) filters DevletDestegi; bKardes leaves out students recorded on
        /// a sibling's record; intDetailNumber &gt; 0 keeps students with that instalment type, those
        /// on quota only with bKontenjan; strDil "True" adds the language class. Null on error.
        /// </summary>
        public DataTable GetAllStudents(string strDonemTipi, int intRecordType, bool bKardes, int intDDType, int intDetailNumber, bool bKontenjan, string strDil)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = StudentListSelect(!string.IsNullOrEmpty(strDil) && Convert.ToBoolean(strDil)) +
                    StudentListWhere(cmd, strDonemTipi, intRecordType, bKardes, intDDType, intDetailNumber, bKontenjan) + "ORDER BY Student.StudentNumber";
                SqlHelper.OpenConnection();
                cmd.Connection = SqlHelper.BaseConnection;
                return LoadStudentList(cmd);
            }
            catch (Exception ex)
            {
                if (SqlHelper.BaseConnection.State == ConnectionState.Open) SqlHelper.BaseConnection.Close();
                logger.ADD("DbStudent.cs", "GetAllStudents()", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The same list read from the database of an earlier term (strTermName).
        /// </summary>
        public DataTable GetAllStudentsEski(int intRecordType, string strTermName, string strDonemTipi, int intDDType, bool bKardes, int intDetailNumber)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = StudentListSelect(false) +
                    StudentListWhere(cmd, strDonemTipi, intRecordType, bKardes, intDDType, intDetailNumber, false) + "ORDER BY Student.StudentNumber";
                using (DbService service = new DbService())
                using (SqlConnection conn = service.GetSysConnection(strTermName))
                {
                    conn.Open();
                    cmd.Connection = conn;
                    return LoadStudentList(cmd);
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "GetAllStudentsEski()", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Students of the exam's course (ECourseCode) with no result row in that exam.
        /// </summary>
        public DataTable GetAllStudentsSinavaGirmeyenler(string strDonemTipi, int intRecordType, bool bKardes, int intExamNo, int intExamTypeCode, int intCourseCode)
        {
            try
            {
                string[] strExamTables = { "ExamOss", "ExamSbs", "ExamKpss", "ExamDks" };
                if (intCourseCode < (int)ECourseCode.OSS || intCourseCode > (int)ECourseCode.DKS) return null;
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = StudentListSelect(false) + StudentListWhere(cmd, strDonemTipi, intRecordType, bKardes, 0, 0, false) +
                    "AND Student.CourseCode = @CourseCode AND Student.StudentNumber NOT IN (SELECT StudentNumber FROM " + strExamTables[intCourseCode - 1] +
                    " WHERE ExamNo = @ExamNo AND ExamTypeCode = @ExamTypeCode AND CourseCode = @CourseCode AND StudentNumber IS NOT NULL) ORDER BY Student.StudentNumber";
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                SqlHelper.OpenConnection();
                cmd.Connection = SqlHelper.BaseConnection;
                return LoadStudentList(cmd);
            }
            catch (Exception ex)
            {
                if (SqlHelper.BaseConnection.State == ConnectionState.Open) SqlHelper.BaseConnection.Close();
                logger.ADD("DbStudent.cs", "GetAllStudentsSinavaGirmeyenler()", ex.Source, ex.Message);
                return null;
            }
        }

        // The columns of DbReportData.GetStudents.
        private static string StudentListSelect(bool bDil)
        {
            string s = "SELECT StudentId, TcIdentityNo, StudentNumber, StudentName, StudentSurname, StudentName + ' ' +  StudentSurname As FullName, BirthDate, ";
            s += "BirthPlace, Gender, SchoolCode, Student.BranchCode, Student.LastStateCode, Student.CourseCode, ReferanceCode, Student.DepartmentCode, Student.ClassCode, TakePlaceCode, ";
            s += "Student.AdvisorCode, Student.RecordedCode, Address, County, City, PostCode, RecordDate, HomeTel, JobTel, Gsm, Email, Description, GuardianTcIdNo, GuardianName, ";
            s += "GuardianSurname, GuardianName + ' ' + GuardianSurname As GFullName, GuardianCloseDegree, GuardianIncome, GuardianAddress, GuardianCity, ";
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
            s += "FatherEngelDurumu, MotherAddress, FatherAddress, ClassDef.ClassName, ClassDef.ShortName, ";
            if (bDil)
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
            if (bDil)
                s += "LEFT OUTER JOIN LanguageCourseClass ON LanguageCourseClass.ClassCode = Student.LanguageClassCode ";
            return s;
        }

        // The filters shared by the lists; their values are added to cmd as parameters.
        private static string StudentListWhere(SqlCommand cmd, string strDonemTipi, int intRecordType, bool bKardes, int intDDType, int intDetailNumber, bool bKontenjan)
        {
            string s = "WHERE 1 = 1 ";
            if (intRecordType == 0) s += "AND (Student.Deleted IS NULL OR Student.Deleted = 0) ";
            if (intRecordType == 1) s += "AND Student.Deleted = 1 ";
            if (Security.DefaultUser)
            {
                s += "AND Leg = @Leg ";
                cmd.Parameters.AddWithValue("@Leg", OptionControl.GetOptionString("GecerliKayıtTuru"));
            }
            if ((strDonemTipi == "1" || strDonemTipi == "2") && intDDType >= 1 && intDDType <= 3)
            {
                s += "AND Student.DevletDestegi = @DevletDestegi ";
                cmd.Parameters.AddWithValue("@DevletDestegi", new string[] { "Almıyor", "Başvuracak", "Alıyor" }[intDDType - 1]);
            }
            if (bKardes)
                s += "AND Student.StudentNumber NOT IN (SELECT StudentNumber FROM StudentDetail WHERE OnBrotherRecord = 1 AND StudentNumber IS NOT NULL) ";
            if (intDetailNumber > 0)
            {
                s += "AND Student.StudentNumber IN (SELECT StudentNumber FROM StudentDetail WHERE DetailNumber = @DetailNumber";
                s += bKontenjan ? ") " : " AND (Quota IS NULL OR Quota = 0)) ";
                cmd.Parameters.AddWithValue("@DetailNumber", intDetailNumber);
            }
            return s;
        }

        private static DataTable LoadStudentList(SqlCommand cmd)
        {
            SqlDataReader dr = cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(dr);
            dr.Close();
            cmd.Connection.Close();
            return dt;
        }
        #endregion
    }
}
