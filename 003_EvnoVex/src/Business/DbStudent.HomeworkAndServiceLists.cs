namespace EvnoVex.Business
{
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using EvnoVex.Classes;
    using System.Windows.Forms;


    public partial class DbStudent : System.ComponentModel.Component {

        #region Evrensel Methotlar



        #region Odevler
        /// <summary>
        /// Ödev Listesi
        /// </summary>
        public DataTable ListOdevListesi(int intStudentNumber, int intRecordType, DateTime dtDate1, DateTime dtDate2, int intDDType, bool bBildirim, string strOdev)
        {
            try
            {
                string strSql;
                strSql = "SELECT StudentId, TcIdentityNo, StudentHomework.StudentNumber, StudentName, StudentSurname, StudentName + ' ' +  StudentSurname ";
                strSql += "AS FullName, BirthDate, BirthPlace, Gender, SchoolCode, Student.BranchCode, LastStateCode, Student.CourseCode, ReferanceCode, ";
                strSql += "Student.DepartmentCode, Student.ClassCode, Student.TakePlaceCode, Student.AdvisorCode, Student.RecordedCode, Address, County, City, PostCode, RecordDate, HomeTel, ";
                strSql += "JobTel, Gsm, Email, Description, GuardianTcIdNo, GuardianName, GuardianSurname, GuardianName + ' ' + ";
                strSql += "GuardianSurname As GFullName, GuardianCloseDegree, GuardianIncome, GuardianAddress, GuardianCity, GuardianCounty, ";
                strSql += "GuardianPostCode, GuardianOccupation, GuardianTel, GuardianJobAdr, GuardianJobCity, GuardianJobCounty, ";
                strSql += "GuardianJobPCode, GuardianJobTask, GuardianJobTel, GuardianJobFax, GuardianGsm, GuardianEMail1, GuardianEMail2, ";
                strSql += "Deleted, DeletedDate, DeletedCause, Leg, ProgramCode, UserId, PaymentState, PrivateCode1, PrivateCode2, PrivateCode3, ";
                strSql += "IdentityNo, IdentityCity, IdentityCounty, IdentityQuarter, IdentityFamilyNo, IdentityBoundNo, IdentityOrderNo, ";
                strSql += "IdentityTakePlace, IdentityTakeCause, IdentityRecordNo, Religious, MaritalStatus, BloodGroupType, MotherName, ";
                strSql += "MotherSurname, MotherGSM, MotherTel, MotherJobTel, MotherJobTask, MotherEmail, FatherName, FatherSurname, FatherGSM, FatherTel, ";
                strSql += "FatherJobTel, FatherJobTask, FatherEmail, Barcode, TYSNo, TYSPasword, LateNoticeSending, TaxStudent, TaxStudentNumber, ";
                strSql += "TaxGuardian, TaxNumberGuardian, ServiceCode, ServiceCreditCard, OldTermTransport, OldStudentNumber, SendAlert, SendAlertMother, SendAlertFather, ";
                strSql += "SecondaryEducationPoint, SchoolNumber, ForLessonProgram, ForTakeLessons, TakeLessonsCourseCode1, ";
                strSql += "TakeLessonsCourseCode2, TakeLessonsCourseCode3, TakeLessonsCourseCode4, TakeLessonsCourseCode5, DescriptionSms, ";
                strSql += "LanguageClassCode, LevelCode, LanguageStatus, StatusDate, StatusFinishDate, ";
                strSql += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE StudentHomework.TeacherCode = Personnel.PersonnelNo) AS TeacherName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode1 = Definitions.Code AND Type = 9) AS PrivateName1, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode2 = Definitions.Code AND Type = 10) AS PrivateName2, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode3 = Definitions.Code AND Type = 64) AS PrivateName3, ";
                strSql += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.AdvisorCode = Personnel.PersonnelNo) AS AdvisorName, ";
                strSql += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.RecordedCode = Personnel.PersonnelNo) AS RecordedName, ";
                strSql += "REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(UPPER(cast(StudentHomework.StudentNumber as nvarchar(15)) + ' ' + StudentName";
                strSql += " + ' ' + StudentSurname),'Ç','C'),'Ğ','G'),'İ','I'),'Ö','O'),'Ş','S'),'Ü','U') as StudentSearchInfo, ClassName, ShortName, ";
                strSql += "HomeworkId, StudentHomework.StudentNumber, LessonCode, Value1 AS LessonName, Homework, Convert(varchar, HomeworkDate, 104) AS ";
                strSql += "HomeworkDate, StudentHomework.FinishDate, Finished, Comment, Incomplate ";
                strSql += "FROM StudentHomework INNER JOIN Student ON StudentHomework.StudentNumber = Student.StudentNumber ";
                strSql += "LEFT OUTER JOIN Definitions ON Code = LessonCode AND Type = 11 LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode ";
                if (bBildirim)
                    strSql += "WHERE StudentHomework.HomeworkDate >= @Date1 AND StudentHomework.HomeworkDate <= @Date2 AND Student.Deleted <> 1 ";
                else
                    strSql += "WHERE StudentHomework.FinishDate >= @Date1 AND StudentHomework.FinishDate <= @Date2 AND Student.Deleted <> 1 ";
                if (intStudentNumber > 0)
                    strSql += "AND StudentHomework.StudentNumber = @StudentNumber ";
                if (intRecordType == 1)
                    strSql += "AND ((StudentHomework.Finished = 'False' OR StudentHomework.Finished is null) AND (InComplate = 'False' OR InComplate is null)) ";
                if (intRecordType == 2)
                    strSql += "AND InComplate = 'True' ";
                if (intRecordType == 3)
                    strSql += "AND StudentHomework.Finished = 'True' ";
                if (Security.DefaultUser)
                    strSql += "AND Leg = @Leg ";

                if (intDDType == 1)
                    strSql += "AND Student.DevletDestegi = 'Almıyor' ";
                if (intDDType == 2)
                    strSql += "AND Student.DevletDestegi = 'Başvuracak' ";
                if (intDDType == 3)
                    strSql += "AND Student.DevletDestegi = 'Alıyor' ";

                if (!String.IsNullOrEmpty(strOdev))
                    strSql += "AND Homework = @Homework ";
                strSql += "ORDER BY StudentHomework.StudentNumber, LessonCode";

                SqlHelper.OpenConnection();
                SqlCommand Cmd = new SqlCommand(strSql, SqlHelper.BaseConnection);
                Cmd.CommandType = CommandType.Text;
                Cmd.Parameters.AddWithValue("@Date1", dtDate1);
                Cmd.Parameters.AddWithValue("@Date2", dtDate2);
                if (intStudentNumber > 0)
                    Cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                if (Security.DefaultUser)
                    Cmd.Parameters.AddWithValue("@Leg", OptionControl.GetOptionString("GecerliKayıtTuru"));
                if (!String.IsNullOrEmpty(strOdev))
                    Cmd.Parameters.AddWithValue("@Homework", strOdev);

                SqlDataReader DR = Cmd.ExecuteReader();

                if (DR.HasRows)
                {
                    DataTable dt = new DataTable();
                    dt.Load(DR);
                    DR.Close();
                    SqlHelper.BaseConnection.Close();
                    return dt;
                }
                DR.Close();
                SqlHelper.BaseConnection.Close();
                return null;
            }
            catch (Exception ex)
            {
                if (SqlHelper.BaseConnection.State == ConnectionState.Open)
                    SqlHelper.BaseConnection.Close();
                logger.ADD("DbStudent.cs", "ListOdevListesi()", ex.Source, ex.Message);
                return null;
            }
        }


        public DataTable ListServisListesi(int intStudentNumber, string strPlaka, string strServisno)
        {
            try
            {
                string strSql;
                strSql = "SELECT StudentId, TcIdentityNo, StudentNumber, StudentName, StudentSurname, StudentName + ' ' +  StudentSurname ";
                strSql += "AS FullName, BirthDate, BirthPlace, Gender, SchoolCode, Student.BranchCode, LastStateCode, Student.CourseCode, ReferanceCode, ";
                strSql += "Student.DepartmentCode, Student.ClassCode, Student.TakePlaceCode, Student.AdvisorCode, Student.RecordedCode, Address, County, City, PostCode, RecordDate, HomeTel, ";
                strSql += "JobTel, Gsm, Email, Description, GuardianTcIdNo, GuardianName, GuardianSurname, GuardianName + ' ' + ";
                strSql += "GuardianSurname As GFullName, GuardianCloseDegree, GuardianIncome, GuardianAddress, GuardianCity, GuardianCounty, ";
                strSql += "GuardianPostCode, GuardianOccupation, GuardianTel, GuardianJobAdr, GuardianJobCity, GuardianJobCounty, ";
                strSql += "GuardianJobPCode, GuardianJobTask, GuardianJobTel, GuardianJobFax, GuardianGsm, GuardianEMail1, GuardianEMail2, ";
                strSql += "Deleted, DeletedDate, DeletedCause, Leg, ProgramCode, UserId, PaymentState, PrivateCode1, PrivateCode2, PrivateCode3, ";
                strSql += "IdentityNo, IdentityCity, IdentityCounty, IdentityQuarter, IdentityFamilyNo, IdentityBoundNo, IdentityOrderNo, ";
                strSql += "IdentityTakePlace, IdentityTakeCause, IdentityRecordNo, Religious, MaritalStatus, BloodGroupType, MotherName, ";
                strSql += "MotherSurname, MotherGSM, MotherTel, MotherJobTel, MotherJobTask, MotherEmail, FatherName, FatherSurname, FatherGSM, FatherTel, ";
                strSql += "FatherJobTel, FatherJobTask, FatherEmail, Barcode, TYSNo, TYSPasword, LateNoticeSending, TaxStudent, TaxStudentNumber, ";
                strSql += "TaxGuardian, TaxNumberGuardian, ServiceCode, ServiceCreditCard, OldTermTransport, OldStudentNumber, SendAlert, SendAlertMother, SendAlertFather, ";
                strSql += "SecondaryEducationPoint, SchoolNumber, ForLessonProgram, ForTakeLessons, TakeLessonsCourseCode1, ";
                strSql += "TakeLessonsCourseCode2, TakeLessonsCourseCode3, TakeLessonsCourseCode4, TakeLessonsCourseCode5, DescriptionSms, ";
                strSql += "LanguageClassCode, LevelCode, LanguageStatus, StatusDate, StatusFinishDate, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode1 = Definitions.Code AND Type = 9) AS PrivateName1, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode2 = Definitions.Code AND Type = 10) AS PrivateName2, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode3 = Definitions.Code AND Type = 64) AS PrivateName3, ";
                strSql += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.AdvisorCode = Personnel.PersonnelNo) AS AdvisorName, ";
                strSql += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.RecordedCode = Personnel.PersonnelNo) AS RecordedName, ";
                strSql += "REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(UPPER(cast(StudentNumber as nvarchar(15)) + ' ' + StudentName";
                strSql += " + ' ' + StudentSurname),'Ç','C'),'Ğ','G'),'İ','I'),'Ö','O'),'Ş','S'),'Ü','U') as StudentSearchInfo, ClassName, ShortName, ";
                strSql += "Value8, Value1, Value2, Value3, Value4, Value5, Value6, Value7 ";
                strSql += "FROM Student INNER JOIN Definitions ON ServiceCode = Code AND Type = 16 ";
                strSql += "LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode ";

                if (!string.IsNullOrEmpty(strServisno))
                    strSql += "WHERE Value8 = @Servisno ";
                if (!string.IsNullOrEmpty(strPlaka))
                {
                    if (!string.IsNullOrEmpty(strServisno))
                        strSql += "AND Value1 = @Plaka ";
                    else
                        strSql += "WHERE Value1 = @Plaka ";
                }

                if (intStudentNumber > 0)
                {
                    if (!string.IsNullOrEmpty(strServisno) || !string.IsNullOrEmpty(strPlaka))
                        strSql += "AND StudentNumber = @StudentNumber ";
                    else
                        strSql += "WHERE StudentNumber = @StudentNumber ";
                }
                strSql += "ORDER BY StudentNumber";

                SqlHelper.OpenConnection();
                SqlCommand Cmd = new SqlCommand(strSql, SqlHelper.BaseConnection);
                Cmd.CommandType = CommandType.Text;
                if (!string.IsNullOrEmpty(strServisno))
                    Cmd.Parameters.AddWithValue("@Servisno", strServisno);
                if (!string.IsNullOrEmpty(strPlaka))
                    Cmd.Parameters.AddWithValue("@Plaka", strPlaka);
                if (intStudentNumber > 0)
                    Cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);

                SqlDataReader DR = Cmd.ExecuteReader();

                if (DR.HasRows)
                {
                    DataTable dt = new DataTable();
                    dt.Load(DR);
                    DR.Close();
                    SqlHelper.BaseConnection.Close();
                    return dt;
                }
                DR.Close();
                SqlHelper.BaseConnection.Close();
                return null;
            }
            catch (Exception ex)
            {
                if (SqlHelper.BaseConnection.State == ConnectionState.Open)
                    SqlHelper.BaseConnection.Close();
                logger.ADD("DbStudent.cs", "ListServisListesi()", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Ödev Listesi
        /// </summary>
        public DataTable ListOdevListesi2(int intHomeworkId)
        {
            try
            {
                string strSql;
                strSql = "SELECT StudentId, TcIdentityNo, StudentHomework.StudentNumber, StudentName, StudentSurname, StudentName + ' ' +  StudentSurname ";
                strSql += "AS FullName, BirthDate, BirthPlace, Gender, SchoolCode, Student.BranchCode, LastStateCode, Student.CourseCode, ReferanceCode, ";
                strSql += "Student.DepartmentCode, Student.ClassCode, Student.TakePlaceCode, Student.AdvisorCode, Student.RecordedCode, Address, County, City, PostCode, RecordDate, HomeTel, ";
                strSql += "JobTel, Gsm, Email, Description, GuardianTcIdNo, GuardianName, GuardianSurname, GuardianName + ' ' + ";
                strSql += "GuardianSurname As GFullName, GuardianCloseDegree, GuardianIncome, GuardianAddress, GuardianCity, GuardianCounty, ";
                strSql += "GuardianPostCode, GuardianOccupation, GuardianTel, GuardianJobAdr, GuardianJobCity, GuardianJobCounty, ";
                strSql += "GuardianJobPCode, GuardianJobTask, GuardianJobTel, GuardianJobFax, GuardianGsm, GuardianEMail1, GuardianEMail2, ";
                strSql += "Deleted, DeletedDate, DeletedCause, Leg, ProgramCode, UserId, PaymentState, PrivateCode1, PrivateCode2, PrivateCode3, ";
                strSql += "IdentityNo, IdentityCity, IdentityCounty, IdentityQuarter, IdentityFamilyNo, IdentityBoundNo, IdentityOrderNo, ";
                strSql += "IdentityTakePlace, IdentityTakeCause, IdentityRecordNo, Religious, MaritalStatus, BloodGroupType, MotherName, ";
                strSql += "MotherSurname, MotherGSM, MotherTel, MotherJobTel, MotherEmail, FatherName, FatherSurname, FatherGSM, FatherTel, ";
                strSql += "FatherJobTel, FatherEmail, Barcode, TYSNo, TYSPasword, LateNoticeSending, TaxStudent, TaxStudentNumber, ";
                strSql += "TaxGuardian, TaxNumberGuardian, ServiceCode, ServiceCreditCard, OldTermTransport, OldStudentNumber, SendAlert, SendAlertMother, SendAlertFather, ";
                strSql += "SecondaryEducationPoint, SchoolNumber, ForLessonProgram, ForTakeLessons, TakeLessonsCourseCode1, ";
                strSql += "TakeLessonsCourseCode2, TakeLessonsCourseCode3, TakeLessonsCourseCode4, TakeLessonsCourseCode5, DescriptionSms, ";
                strSql += "LanguageClassCode, LevelCode, LanguageStatus, StatusDate, StatusFinishDate, ";
                strSql += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE StudentHomework.TeacherCode = Personnel.PersonnelNo) AS TeacherName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode1 = Definitions.Code AND Type = 9) AS PrivateName1, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode2 = Definitions.Code AND Type = 10) AS PrivateName2, ";
                strSql += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode3 = Definitions.Code AND Type = 64) AS PrivateName3, ";
                strSql += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.AdvisorCode = Personnel.PersonnelNo) AS AdvisorName, ";
                strSql += "(SELECT PersName + ' ' + Surname FROM Personnel WHERE Student.RecordedCode = Personnel.PersonnelNo) AS RecordedName, ";
                strSql += "REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(UPPER(cast(StudentHomework.StudentNumber as nvarchar(15)) + ' ' + StudentName";
                strSql += " + ' ' + StudentSurname),'Ç','C'),'Ğ','G'),'İ','I'),'Ö','O'),'Ş','S'),'Ü','U') as StudentSearchInfo, ClassName, ShortName, ";
                strSql += "HomeworkId, StudentHomework.StudentNumber, LessonCode, Value1 AS LessonName, Homework, Convert(varchar, HomeworkDate, 104) AS ";
                strSql += "HomeworkDate, StudentHomework.FinishDate, Finished, Comment, Incomplate ";
                strSql += "FROM StudentHomework INNER JOIN Student ON StudentHomework.StudentNumber = Student.StudentNumber ";
                strSql += "LEFT OUTER JOIN Definitions ON Code = LessonCode AND Type = 11 LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode ";
                strSql += "WHERE StudentHomework.HomeworkId = @HomeworkId";

                SqlHelper.OpenConnection();
                SqlCommand Cmd = new SqlCommand(strSql, SqlHelper.BaseConnection);
                Cmd.CommandType = CommandType.Text;
                Cmd.Parameters.AddWithValue("@HomeworkId", intHomeworkId);
                SqlDataReader DR = Cmd.ExecuteReader();

                if (DR.HasRows)
                {
                    DataTable dt = new DataTable();
                    dt.Load(DR);
                    DR.Close();
                    SqlHelper.BaseConnection.Close();
                    return dt;
                }
                DR.Close();
                SqlHelper.BaseConnection.Close();
                return null;
            }
            catch (Exception ex)
            {
                if (SqlHelper.BaseConnection.State == ConnectionState.Open)
                    SqlHelper.BaseConnection.Close();
                logger.ADD("DbStudent.cs", "ListOdevListesi2()", ex.Source, ex.Message);
                return null;
            }
        }
        #endregion


        #region Fonksiyonlar

        /// <summary>
        /// Öğrencilerin Listesi
        /// </summary>
        public DataTable GetStudentNames()
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand Cmd = new SqlCommand("ListStudentName", SqlHelper.BaseConnection);
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.Parameters.AddWithValue("@Leg", OptionControl.GetOptionString("GecerliKayıtTuru"));
                Cmd.Parameters.AddWithValue("@DefaultUser", Security.DefaultUser);
                SqlDataReader DR = Cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(DR);
                DR.Close();
                SqlHelper.BaseConnection.Close();
                return dt;
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "GetStudentNames()", ex.Source, ex.Message);
                return null;
            }
        }

        public DataTable GetStudentNamesInExams(int ExamNo, int ExamTypeCode, string TableName)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand Cmd = new SqlCommand("ListStudentInExams", SqlHelper.BaseConnection);
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.Parameters.AddWithValue("@ExamNo", ExamNo);
                Cmd.Parameters.AddWithValue("@ExamTypeCode", ExamTypeCode);
                Cmd.Parameters.AddWithValue("@TableName", TableName);
                SqlDataReader DR = Cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(DR);
                DR.Close();
                SqlHelper.BaseConnection.Close();
                return dt;
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "GetStudentNamesInExams(int ExamNo , int ExamTypeCode)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Öğrencilerin Listesi SP'ye göre
        /// </summary>
        public DataTable GetStudentNames(string strProc)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand Cmd = new SqlCommand(strProc, SqlHelper.BaseConnection);
                Cmd.CommandType = CommandType.StoredProcedure;
                SqlDataReader DR = Cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(DR);
                DR.Close();
                SqlHelper.BaseConnection.Close();
                return dt;
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "GetStudentNames(string strProc)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Yabancı Öğrencilerin Listesi
        /// </summary>
        public void FillStudentForeign()
        {
            try
            {
                if (dsStudents.Tables["StudentForeign"].Rows.Count > 0)
                {
                    dsStudents.Tables["StudentForeign"].Clear();
                }
                daStudentForeign.Fill(this.dsStudents.Tables["StudentForeign"]);
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "FillStudentForeign()", ex.Source, ex.Message);
            }
        }
        #endregion


        #region FillFonksiyonları


        public void FillStudentDetail(int intStudentNumber, int intDetailNumber)
        {
            try
            {
                SqlHelper.OpenConnection();
                if (dsStudents.Tables["StudentDetail"].Rows.Count > 0)
                    dsStudents.Tables["StudentDetail"].Clear();
                this.dsStudents.Tables["StudentDetail"].AcceptChanges();
                daStudentDetail.SelectCommand.Parameters["@StudentNumber"].Value = intStudentNumber;
                daStudentDetail.SelectCommand.Parameters["@DetailNumber"].Value = intDetailNumber;
                daStudentDetail.Fill(dsStudents.Tables["StudentDetail"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "FillStudentDetail(int intStudentNumber, int intDetailNumber)", ex.Source, ex.Message);
            }
        }
        #endregion


        #region Insert Komutları

        /// <summary>
        /// Ana Para Kalemini insert eder.
        /// </summary>
        public int InsertStudentDetail(int intStudentNumber, byte intDetailNumber, double dTotalPrice)
        {
            try
            {
                SqlHelper.OpenConnection();

                daStudentDetail.InsertCommand.Parameters["@StudentNumber"].Value = intStudentNumber;
                daStudentDetail.InsertCommand.Parameters["@DetailNumber"].Value = intDetailNumber;
                daStudentDetail.InsertCommand.Parameters["@TotalPrice"].Value = dTotalPrice;
                daStudentDetail.InsertCommand.Parameters["@TotalDebt"].Value = 0;
                daStudentDetail.InsertCommand.Parameters["@TotalCredit"].Value = 0;
                daStudentDetail.InsertCommand.Parameters["@TotalDiscount"].Value = 0;
                daStudentDetail.InsertCommand.Parameters["@Discount1"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@Discount2"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@Discount3"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@Discount4"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@DiscountCode1"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@DiscountCode2"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@DiscountCode3"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@DiscountCode4"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@Quota"].Value = false;
                daStudentDetail.InsertCommand.Parameters["@Definited"].Value = false;
                daStudentDetail.InsertCommand.Parameters["@PaymentPlaceCode"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@PayedCreditCard"].Value = false;
                daStudentDetail.InsertCommand.Parameters["@TakedSingle"].Value = false;
                daStudentDetail.InsertCommand.Parameters["@OnOther"].Value = false;
                daStudentDetail.InsertCommand.Parameters["@OnBrotherRecord"].Value = false;
                daStudentDetail.InsertCommand.Parameters["@OnOwnerRecord"].Value = true;
                daStudentDetail.InsertCommand.Parameters["@OnOtherDescription"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@BrotherName"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@BrotherNumber"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@PaymentType"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@CashPaymentType"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@InterestTotal"].Value =  0;
                daStudentDetail.InsertCommand.Parameters["@PosType"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@CashPosType"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@BankCode"].Value = DBNull.Value;
                daStudentDetail.InsertCommand.Parameters["@AccountCode"].Value = DBNull.Value;

                int intAffectedRows = daStudentDetail.InsertCommand.ExecuteNonQuery();

                return intAffectedRows;
            }
            catch (Exception ex)
            {
                logger.ADD("DbStudent.cs", "InsertStudentDetail(int intStudentNumber, byte intDetailNumber, double dTotalPrice)", ex.Source, ex.Message);
                return 0;
            }
        }
        #endregion

        #endregion
    }
}
