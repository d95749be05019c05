/*
 * Builds one result table for a single exam. It loads every ExamOss row for the given exam number
 * and exam type, optionally limited to one course, and joins each to its ExamMaster and Student
 * rows in one SQL statement, with Definitions, ClassDef and ExamPointResult lookups. The query
 * runs on the shared SqlHelper.BaseConnection, so SqlHelper.OpenConnection is called first and
 * ExecuteReader follows on that same connection. After loading, the method adds computed columns
 * and sums selected per-subject Soru, Dogru, Yanlis and Net values into overall, TYT and AYT
 * totals. It then ranks rows by ToplamNet twice through DefaultView: once over rows whose Yabanci
 * is null or 0, and once over all rows. Any exception closes the shared connection, is written to
 * logger, and becomes a null result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoVex.Business
{
    public partial class DbExam : System.ComponentModel.Component
    {
        #region ListExamOssForMsg(int intExamNo, int intExamTypeCode, int intCourseCode)

        /// <summary>
        /// Seçilen bir sınava ait tüm sonuçların getirilmesi...
        /// </summary>
        /// <param name="intExamNo"></param>
        /// <param name="intExamTypeCode"></param>
        /// <param name="intCourseCode"></param>
        /// <returns></returns>
        public DataTable ListExamOssForMsg(int intExamNo, int intExamTypeCode, int intCourseCode)
        {
            // Everything from opening the connection to copying the final table runs inside this
            // try. A failed SQL call, a failed Int16 or Double conversion, a missing column name
            // in a row lookup, or a scalar subquery that finds more than one row all end in the
            // catch below. The caller then gets null instead of an exception, so callers have to
            // treat null as a failure and not as an empty exam.
            try
            {
                // The SqlCommand below is bound to SqlHelper.BaseConnection, and ExecuteReader
                // needs that connection to be open. This call therefore has to come before the
                // command runs, and moving it after ExecuteReader would make every call fail into
                // the catch.
                SqlHelper.OpenConnection();

                // The statement is built by appending fragments. Each select-list fragment ends
                // with a comma and a space so the next one joins cleanly. Only the last
                // select-list fragment, the ExamMaster counts, ends without a comma before FROM.
                // Inserting, removing or reordering a fragment means checking the separators at
                // both of its ends.
                string strSql1;
                // ExamOss is the driving table, so each output row starts as one ExamOss row. The
                // two LEFT OUTER JOINs further down keep that row even when no ExamMaster or
                // Student row matches. In that case every ExamMaster and Student column, and every
                // lookup that depends on a Student code, comes back as NULL.
                strSql1 =
                    "SELECT ExamOss.ExamNo, ExamOss.StudentNumber, ExamOss.StudentName, ExamOss.Yabanci, ExamOss.CourseCode, ExamOss.ExamTypeCode, ExamOss.TcIdNo, ";
                // The TurCevaplar column and the other Cevaplar columns are only carried through
                // to the result. The totals loop further down reads only the Soru, Dogru, Yanlis
                // and Net columns of the subject groups it names.
                strSql1 += "ExamOss.Tel, ExamOss.BranchCode, ExamOss.BookType, ExamOss.TurSoru, ExamOss.TurDogru, ExamOss.TurYanlis, ExamOss.TurNet, ExamOss.TurCevaplar, ";
                // AnaGeoSoru to AnaGeoNet have no ExamOss prefix, so SQL Server resolves them by
                // name across ExamOss, ExamMaster and Student. If a column with one of these names
                // were added to another joined table, the statement would fail as ambiguous and
                // the method would return null.
                strSql1 += "AnaGeoSoru, AnaGeoDogru, AnaGeoYanlis, AnaGeoNet,ExamOss.CogSoru, ExamOss.CogDogru, ExamOss.CogYanlis, ExamOss.CogNet, ";
                strSql1 +=
                    "ExamOss.FelSoru, ExamOss.FelDogru, ExamOss.FelYanlis, ExamOss.FelNet, ExamOss.Din1Soru, ExamOss.Din1Dogru, ExamOss.Din1Yanlis, ExamOss.Din1Net, ";
                // Each subject appears as a block of four columns with one prefix, ending in Soru,
                // Dogru, Yanlis and Net. The loop that builds totals looks several of these up by
                // their exact names through the DataRow indexer. Renaming such a column here
                // without renaming the lookup makes that indexer throw, which again ends in the
                // catch.
                strSql1 +=
                    "ExamOss.MatSoru, ExamOss.MatDogru, ExamOss.MatYanlis, ExamOss.MatNet, ExamOss.GeoSoru, ExamOss.GeoDogru, ExamOss.GeoYanlis, ExamOss.GeoNet, ";
                strSql1 +=
                    "ExamOss.FizSoru, ExamOss.FizDogru, ExamOss.FizYanlis, ExamOss.FizNet, ExamOss.KimSoru, ExamOss.KimDogru, ExamOss.KimYanlis, ExamOss.KimNet, ";
                strSql1 +=
                    "ExamOss.BiySoru, ExamOss.BiyDogru, ExamOss.BiyYanlis, ExamOss.BiyNet, ExamOss.TdeSoru, ExamOss.TdeDogru, ExamOss.TdeYanlis, ExamOss.TdeNet, ";
                strSql1 +=
                    "ExamOss.TCogSoru, ExamOss.TCogDogru, ExamOss.TCogYanlis, ExamOss.TCogNet, ExamOss.PsikoSoru, ExamOss.PsikoDogru, ExamOss.PsikoYanlis, ExamOss.PsikoNet, ";
                strSql1 +=
                    "ExamOss.TarihSoru, ExamOss.TarihDogru, ExamOss.TarihYanlis, ExamOss.TarihNet, ExamOss.Tarih1Soru, ExamOss.Tarih1Dogru, ExamOss.Tarih1Yanlis, ExamOss.Tarih1Net, ExamOss.Tarih2Soru, ExamOss.Tarih2Dogru, ExamOss.Tarih2Yanlis, ExamOss.Tarih2Net, ";
                strSql1 +=
                    "ExamOss.UCogSoru, ExamOss.UCogDogru, ExamOss.UCogYanlis, ExamOss.UCogNet, ExamOss.SosSoru, ExamOss.SosDogru, ExamOss.SosYanlis, ExamOss.SosNet, ";
                strSql1 +=
                    "ExamOss.ManSoru, ExamOss.ManDogru, ExamOss.ManYanlis, ExamOss.ManNet, ExamOss.Din2Soru, ExamOss.Din2Dogru, ExamOss.Din2Yanlis, ExamOss.Din2Net, ExamOss.Fel2Soru, ExamOss.Fel2Dogru, ExamOss.Fel2Yanlis, ExamOss.Fel2Net, ";
                strSql1 +=
                    "ExamOss.Mat2Soru, ExamOss.Mat2Dogru, ExamOss.Mat2Yanlis, ExamOss.Mat2Net, ExamOss.Geo2Soru, ExamOss.Geo2Dogru, ExamOss.Geo2Yanlis, ExamOss.Geo2Net, ";
                strSql1 +=
                    "ExamOss.Fiz2Soru, ExamOss.Fiz2Dogru, ExamOss.Fiz2Yanlis, ExamOss.Fiz2Net, ExamOss.Kim2Soru, ExamOss.Kim2Dogru, ExamOss.Kim2Yanlis, ExamOss.Kim2Net, ";
                // Of all the subject blocks selected, only Tur, Matematik1, Fen1, Sos1,
                // Matematik2, Fen2, EdSos, Sos2 and Dil feed the computed totals. Blocks such as
                // Mat, Geo, Fiz, Kim, Biy, Tarih, KelBilg, OkAn or Ceviri are returned as loaded
                // and never enter any sum.
                strSql1 +=
                    "ExamOss.Biy2Soru, ExamOss.Biy2Dogru, ExamOss.Biy2Yanlis, ExamOss.Biy2Net, ExamOss.Matematik1Soru, ExamOss.Matematik1Dogru, ExamOss.Matematik1Yanlis, ";
                strSql1 +=
                    "ExamOss.Matematik1Net, ExamOss.Mat1Cevaplar, ExamOss.Matematik2Soru, ExamOss.Matematik2Dogru, ExamOss.Matematik2Yanlis, ExamOss.Matematik2Net, ";
                strSql1 +=
                    "ExamOss.Mat2Cevaplar, ExamOss.Fen1Soru, ExamOss.Fen1Dogru, ExamOss.Fen1Yanlis, ExamOss.Fen1Net, ExamOss.Fen1Cevaplar, ";
                strSql1 +=
                    "ExamOss.Fen2Soru, ExamOss.Fen2Dogru, ExamOss.Fen2Yanlis, ExamOss.Fen2Net, ExamOss.Fen2Cevaplar, ExamOss.Sos1Soru, ExamOss.Sos1Dogru, ExamOss.Sos1Yanlis, ExamOss.Sos1Net, ";
                strSql1 +=
                    "ExamOss.Sos1Cevaplar, ExamOss.Sos2Soru, ExamOss.Sos2Dogru, ExamOss.Sos2Yanlis, ExamOss.Sos2Net, ExamOss.Sos2Cevaplar, ExamOss.EdSosSoru, ExamOss.EdSosDogru, ExamOss.EdSosYanlis, ";
                // The Dil block is selected like the others, but further down it is added only to
                // the overall Toplam columns, never to the TYT or AYT columns.
                strSql1 +=
                    "ExamOss.EdSosNet, ExamOss.EdSosCevaplar, ExamOss.DilSoru, ExamOss.DilDogru, ExamOss.DilYanlis, ExamOss.DilNet, ExamOss.DilCevaplar, ";
                strSql1 +=
                    "ExamOss.KelBilgSoru, ExamOss.KelBilgDogru, ExamOss.KelBilgYanlis, ExamOss.KelBilgNet, ExamOss.OkAnSoru, ExamOss.OkAnDogru, ";
                strSql1 +=
                    "ExamOss.OkAnYanlis, ExamOss.OkAnNet, ExamOss.CeviriSoru, ExamOss.CeviriDogru, ExamOss.CeviriYanlis, ExamOss.CeviriNet, ";
                // ExamName to ExamName12 are unqualified like the AnaGeo columns, so they resolve
                // by name among the joined tables. They are returned exactly as stored and are not
                // read again by the post-processing code.
                strSql1 +=
                    "ExamName, ExamName1, ExamName2, ExamName3, ExamName4, ExamName5, ExamName6, ExamName7, ExamName8, ExamName9, ExamName10, ExamName11, ExamName12, ";
                // CONVERT with style 104 formats each date as dd.mm.yyyy, so ExamDate to
                // ExamDate12 reach the DataTable as strings, not DateTime values, while a NULL
                // date stays NULL. The alias keeps the original column name. Any sort or
                // comparison a caller applies to these columns compares text, so the day part
                // decides the order before the month or the year.
                strSql1 +=
                    "Convert(varchar, ExamDate, 104) AS ExamDate, Convert(varchar, ExamDate1, 104) AS ExamDate1, Convert(varchar, ExamDate2, 104) AS ExamDate2, Convert(varchar, ExamDate3, 104) AS ExamDate3, Convert(varchar, ExamDate4, 104) AS ExamDate4, Convert(varchar, ExamDate5, 104) AS ExamDate5, Convert(varchar, ExamDate6, 104) AS ExamDate6, ";
                strSql1 +=
                    "Convert(varchar, ExamDate7, 104) AS ExamDate7, Convert(varchar, ExamDate8, 104) AS ExamDate8, Convert(varchar, ExamDate9, 104) AS ExamDate9, Convert(varchar, ExamDate10, 104) AS ExamDate10, Convert(varchar, ExamDate11, 104) AS ExamDate11, Convert(varchar, ExamDate12, 104) AS ExamDate12, ";
                // ExamOss.StudentName, BranchCode and CourseCode are already selected above.
                // Aliasing the Student columns of the same names as Expr2, Expr3 and Expr4 keeps
                // the two sources apart in the loaded DataTable, and the Student values are
                // reachable only under these aliases.
                strSql1 +=
                    "Student.StudentName AS Expr2, Student.StudentSurname, Student.BirthDate, Student.BirthPlace, Student.Gender, Student.SchoolCode, ";
                strSql1 +=
                    "Student.BranchCode AS Expr3, Student.LastStateCode, Student.CourseCode AS Expr4, Student.ReferanceCode, Student.DepartmentCode, Student.ClassCode, ";
                // Unlike the exam dates, Student.RecordDate and Student.BirthDate are selected
                // without CONVERT, so they arrive in their stored SQL type rather than as
                // formatted text.
                strSql1 +=
                    "Student.TakePlaceCode, Student.AdvisorCode, Student.Address, Student.County, Student.City, Student.PostCode, Student.RecordDate, Student.HomeTel, ";
                strSql1 +=
                    "Student.JobTel, Student.Gsm, Student.Email, Student.Description, Student.GuardianTcIdNo, Student.GuardianName, Student.GuardianSurname, ";
                strSql1 +=
                    "Student.GuardianCloseDegree, Student.GuardianIncome, Student.GuardianAddress, Student.GuardianCity, Student.GuardianCounty, ";
                strSql1 +=
                    "Student.GuardianPostCode, Student.GuardianOccupation, Student.GuardianTel, Student.GuardianJobAdr, Student.GuardianJobCity, ";
                strSql1 +=
                    "Student.GuardianJobCounty, Student.GuardianJobPCode, Student.GuardianJobTask, Student.GuardianJobTel, Student.GuardianJobFax, ";
                // Student.Deleted, DeletedDate and DeletedCause are only returned. The WHERE
                // clause never tests them, so an exam row is included whatever these columns hold
                // for its student.
                strSql1 +=
                    "Student.GuardianGsm, Student.GuardianEMail1, Student.GuardianEMail2, Student.Deleted, Student.DeletedDate, Student.DeletedCause, Student.Leg, ";
                strSql1 +=
                    "Student.ProgramCode, Student.UserId, Student.PaymentState, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, Student.IdentityNo, Student.IdentityCity, ";
                strSql1 +=
                    "Student.IdentityCounty, Student.IdentityQuarter, Student.IdentityFamilyNo, Student.IdentityBoundNo, Student.IdentityOrderNo, Student.IdentityTakePlace, ";
                strSql1 +=
                    "Student.IdentityTakeCause, Student.IdentityRecordNo, Student.Religious, Student.MaritalStatus, Student.BloodGroupType, Student.MotherName, ";
                strSql1 +=
                    "Student.MotherSurname, Student.MotherGSM, Student.MotherTel, Student.MotherJobTel, Student.MotherEmail, Student.FatherName, Student.FatherSurname, ";
                strSql1 +=
                    "Student.FatherGSM, Student.FatherTel, Student.FatherJobTel, Student.FatherEmail, Student.Barcode, Student.TYSNo, Student.TYSPasword, ";
                strSql1 +=
                    "Student.LateNoticeSending, Student.TaxStudent, Student.TaxStudentNumber, Student.TaxGuardian, Student.TaxNumberGuardian, Student.ServiceCode, ";
                // SendAlertMother and SendAlertFather carry no table prefix and resolve by name
                // the same way as the AnaGeo and ExamName columns.
                strSql1 +=
                    "Student.ServiceCreditCard, Student.OldTermTransport, Student.OldStudentNumber, SendAlertMother, SendAlertFather, ";
                // Each Definitions lookup is a correlated scalar subquery keyed on one Student
                // code plus a Type value, and the Type value pairs with the alias it feeds, for
                // example Type 2 with DepartmentName. When no definition matches, the alias is
                // NULL. When more than one row matches a code and type, SQL Server raises an error
                // for the scalar subquery, the whole statement fails, and the method returns null.
                strSql1 +=
                    "(SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, ";
                strSql1 +=
                    "(SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName, ";
                strSql1 +=
                    "(SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName, ";
                strSql1 +=
                    "(SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName, ";
                // CourseName is resolved from Student.CourseCode, not ExamOss.CourseCode. It
                // therefore names the course stored on the student even when the exam row, and the
                // @CourseCode filter, use a different course code.
                strSql1 +=
                    "(SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, ";
                strSql1 +=
                    "(SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName, ";
                strSql1 +=
                    "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode1 = Definitions.Code AND Type = 9) AS PrivateName1, ";
                strSql1 +=
                    "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode2 = Definitions.Code AND Type = 10) AS PrivateName2, ";
                // ClassName is matched on ClassCode alone with no Type condition, so ClassDef
                // needs at most one row per code for this subquery to succeed.
                strSql1 +=
                    "(SELECT ClassName FROM ClassDef WHERE Student.ClassCode = ClassDef.ClassCode) AS ClassName, ";
                // Every score value comes from ExamPointResult through its own correlated subquery
                // keyed on the row's exam type, exam number, student number and a PointText
                // literal. Each of the eleven PointText values is read eight times, for
                // PointValue, Degree, GDegree, ClassDegree, DegreeGrp1, GDegreeGrp1, DegreeGrp2
                // and GDegreeGrp2. That gives 88 score lookups per output row, on top of the nine
                // Definitions and ClassDef lookups.
                strSql1 +=
                    "(Select PointValue FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-1') AS Ygs1,";
                // The aliases follow one pattern per PointText: the bare prefix holds PointValue,
                // Drc holds Degree, GDrc holds GDegree and ClassDrc holds ClassDegree. Grp1Drc and
                // GGrp1Drc hold DegreeGrp1 and GDegreeGrp1, and Grp2Drc and GGrp2Drc hold the two
                // Grp2 columns. A student with no ExamPointResult row for a PointText gets NULL in
                // all eight columns of that group.
                strSql1 +=
                    "(Select Degree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-1') AS Ygs1Drc, ";
                strSql1 +=
                    "(Select GDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-1') AS Ygs1GDrc, ";
                strSql1 +=
                    "(Select ClassDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-1') AS Ygs1ClassDrc, ";
                strSql1 +=
                    "(Select DegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-1') AS Ygs1Grp1Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-1') AS Ygs1GGrp1Drc, ";
                strSql1 +=
                    "(Select DegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-1') AS Ygs1Grp2Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-1') AS Ygs1GGrp2Drc, ";
                // The YGS-2 group repeats the YGS-1 subqueries and changes only the PointText
                // literal and the alias prefix. Adding another score text therefore means
                // appending eight matching fragments, each with its own unique alias.
                strSql1 +=
                    "(Select PointValue FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-2') AS Ygs2, ";
                strSql1 +=
                    "(Select Degree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-2') AS Ygs2Drc, ";
                strSql1 +=
                    "(Select GDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-2') AS Ygs2GDrc, ";
                strSql1 +=
                    "(Select ClassDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-2') AS Ygs2ClassDrc, ";
                strSql1 +=
                    "(Select DegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-2') AS Ygs2Grp1Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-2') AS Ygs2GGrp1Drc, ";
                strSql1 +=
                    "(Select DegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-2') AS Ygs2Grp2Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-2') AS Ygs2GGrp2Drc, ";
                strSql1 +=
                    "(Select PointValue FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-3') AS Ygs3, ";
                strSql1 +=
                    "(Select Degree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-3') AS Ygs3Drc, ";
                strSql1 +=
                    "(Select GDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-3') AS Ygs3GDrc, ";
                strSql1 +=
                    "(Select ClassDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-3') AS Ygs3ClassDrc, ";
                strSql1 +=
                    "(Select DegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-3') AS Ygs3Grp1Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-3') AS Ygs3GGrp1Drc, ";
                strSql1 +=
                    "(Select DegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-3') AS Ygs3Grp2Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-3') AS Ygs3GGrp2Drc, ";
                strSql1 +=
                    "(Select PointValue FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-4') AS Ygs4, ";
                strSql1 +=
                    "(Select Degree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-4') AS Ygs4Drc, ";
                strSql1 +=
                    "(Select GDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-4') AS Ygs4GDrc, ";
                strSql1 +=
                    "(Select ClassDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-4') AS Ygs4ClassDrc, ";
                strSql1 +=
                    "(Select DegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-4') AS Ygs4Grp1Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-4') AS Ygs4GGrp1Drc, ";
                strSql1 +=
                    "(Select DegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-4') AS Ygs4Grp2Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-4') AS Ygs4GGrp2Drc, ";
                strSql1 +=
                    "(Select PointValue FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-5') AS Ygs5, ";
                strSql1 +=
                    "(Select Degree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-5') AS Ygs5Drc, ";
                strSql1 +=
                    "(Select GDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-5') AS Ygs5GDrc, ";
                strSql1 +=
                    "(Select ClassDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-5') AS Ygs5ClassDrc, ";
                strSql1 +=
                    "(Select DegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-5') AS Ygs5Grp1Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-5') AS Ygs5GGrp1Drc, ";
                strSql1 +=
                    "(Select DegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-5') AS Ygs5Grp2Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-5') AS Ygs5GGrp2Drc, ";
                strSql1 +=
                    "(Select PointValue FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-6') AS Ygs6, ";
                strSql1 +=
                    "(Select Degree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-6') AS Ygs6Drc, ";
                strSql1 +=
                    "(Select GDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-6') AS Ygs6GDrc, ";
                strSql1 +=
                    "(Select ClassDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-6') AS Ygs6ClassDrc, ";
                strSql1 +=
                    "(Select DegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-6') AS Ygs6Grp1Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-6') AS Ygs6GGrp1Drc, ";
                strSql1 +=
                    "(Select DegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-6') AS Ygs6Grp2Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND PointText = 'YGS-6') AS Ygs6GGrp2Drc, ";
                // From TYT Puan onward, the subqueries also require ExamOss.SubeNo to equal
                // ExamPointResult.SubeNo, which the YGS groups do not check. If SubeNo is NULL on
                // either side, the equality is not true, so these groups come back NULL for that
                // row even when a PointText row exists.
                strSql1 +=
                    "(Select PointValue FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'TYT Puan') AS TYT,";
                strSql1 +=
                    "(Select Degree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'TYT Puan') AS TYTDrc, ";
                strSql1 +=
                    "(Select GDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'TYT Puan') AS TYTGDrc, ";
                strSql1 +=
                    "(Select ClassDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'TYT Puan') AS TYTClassDrc, ";
                strSql1 +=
                    "(Select DegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'TYT Puan') AS TYTGrp1Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'TYT Puan') AS TYTGGrp1Drc, ";
                strSql1 +=
                    "(Select DegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'TYT Puan') AS TYTGrp2Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'TYT Puan') AS TYTGGrp2Drc, ";
                // The PointText literals 'SÖZ Puan', 'SAY Puan', 'EA Puan' and 'DİL Puan' must
                // equal the stored PointText under the column's collation. A stored text that
                // differs leaves the entire SOZ, SAY, EA or DIL group of that row NULL, with no
                // error.
                strSql1 +=
                    "(Select PointValue FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'SÖZ Puan') AS SOZ,";
                strSql1 +=
                    "(Select Degree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'SÖZ Puan') AS SOZDrc, ";
                strSql1 +=
                    "(Select GDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'SÖZ Puan') AS SOZGDrc, ";
                strSql1 +=
                    "(Select ClassDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'SÖZ Puan') AS SOZClassDrc, ";
                strSql1 +=
                    "(Select DegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'SÖZ Puan') AS SOZGrp1Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'SÖZ Puan') AS SOZGGrp1Drc, ";
                strSql1 +=
                    "(Select DegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'SÖZ Puan') AS SOZGrp2Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'SÖZ Puan') AS SOZGGrp2Drc, ";
                strSql1 +=
                    "(Select PointValue FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'SAY Puan') AS SAY,";
                strSql1 +=
                    "(Select Degree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'SAY Puan') AS SAYDrc, ";
                strSql1 +=
                    "(Select GDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'SAY Puan') AS SAYGDrc, ";
                strSql1 +=
                    "(Select ClassDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'SAY Puan') AS SAYClassDrc, ";
                strSql1 +=
                    "(Select DegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'SAY Puan') AS SAYGrp1Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'SAY Puan') AS SAYGGrp1Drc, ";
                strSql1 +=
                    "(Select DegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'SAY Puan') AS SAYGrp2Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'SAY Puan') AS SAYGGrp2Drc, ";
                strSql1 +=
                    "(Select PointValue FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'EA Puan') AS EA,";
                strSql1 +=
                    "(Select Degree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'EA Puan') AS EADrc, ";
                strSql1 +=
                    "(Select GDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'EA Puan') AS EAGDrc, ";
                strSql1 +=
                    "(Select ClassDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'EA Puan') AS EAClassDrc, ";
                strSql1 +=
                    "(Select DegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'EA Puan') AS EAGrp1Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'EA Puan') AS EAGGrp1Drc, ";
                strSql1 +=
                    "(Select DegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'EA Puan') AS EAGrp2Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'EA Puan') AS EAGGrp2Drc, ";
                strSql1 +=
                    "(Select PointValue FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'DİL Puan') AS DIL,";
                strSql1 +=
                    "(Select Degree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'DİL Puan') AS DILDrc, ";
                strSql1 +=
                    "(Select GDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'DİL Puan') AS DILGDrc, ";
                strSql1 +=
                    "(Select ClassDegree FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'DİL Puan') AS DILClassDrc, ";
                strSql1 +=
                    "(Select DegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'DİL Puan') AS DILGrp1Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp1 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'DİL Puan') AS DILGGrp1Drc, ";
                strSql1 +=
                    "(Select DegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'DİL Puan') AS DILGrp2Drc, ";
                strSql1 +=
                    "(Select GDegreeGrp2 FROM ExamPointResult WHERE ExamOss.ExamTypeCode = ExamPointResult.ExamTypeCode AND ExamOss.ExamNo = ExamPointResult.ExamNo AND ExamOss.StudentNumber = ExamPointResult.StudentNumber AND ExamOss.SubeNo = ExamPointResult.SubeNo AND PointText = 'DİL Puan') AS DILGGrp2Drc, ";
                // This is the last select-list fragment, so it ends with a space and no comma
                // before FROM. The three StudentCount columns come through the LEFT OUTER JOIN and
                // are NULL for exam rows that have no matching ExamMaster row.
                strSql1 +=
                    "ExamMaster.StudentCount, ExamMaster.StudentCount1, ExamMaster.StudentCount2 ";
                // ExamMaster is matched on exam number, exam type and course code together. An
                // ExamOss row whose CourseCode has no master row of its own keeps its data but
                // loses the master columns, even if a master row exists for the same exam under
                // another course.
                strSql1 += "FROM ExamOss LEFT OUTER JOIN ExamMaster ON ExamOss.ExamNo = ExamMaster.ExamNo AND ExamOss.ExamTypeCode = ExamMaster.ExamTypeCode AND ExamOss.CourseCode = ExamMaster.CourseCode ";
                // Student is joined on StudentNumber alone. If several Student rows shared one
                // StudentNumber, the ExamOss row would appear once per match, and each copy would
                // be summed and ranked separately below.
                strSql1 += "LEFT OUTER JOIN Student ON ExamOss.StudentNumber = Student.StudentNumber ";
                // Both filters are passed as parameters, not concatenated values. @ExamNo and
                // @ExamTypeCode are always required and are bound further down.
                strSql1 += "WHERE (ExamOss.ExamNo = @ExamNo) AND (ExamOss.ExamTypeCode = @ExamTypeCode)";
                // A course code of -2 means no course filter, so every course of the selected exam
                // is returned. Any other value, including 0 or -1, is applied as a real CourseCode
                // match.
                if (intCourseCode != -2)
                    strSql1 += " AND (ExamOss.CourseCode = @CourseCode)";

                // The command runs on the shared connection opened above, not on a connection of
                // its own, so it depends on SqlHelper.BaseConnection still being open at this
                // point.
                SqlCommand myCommand = new SqlCommand(strSql1, SqlHelper.BaseConnection);
                myCommand.CommandType = CommandType.Text;
                // A CommandTimeout of 0 lets the command wait without limit. A slow run of this
                // wide query with its many correlated subqueries blocks the calling thread rather
                // than failing with a timeout.
                myCommand.CommandTimeout = 0;
                // SqlClient binds these parameters by name, so the order of the AddWithValue calls
                // does not have to follow their order in the SQL text. AddWithValue infers int for
                // all three from the C# arguments.
                myCommand.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                myCommand.Parameters.AddWithValue("@ExamNo", intExamNo);
                // This test must stay identical to the one that appended the CourseCode condition.
                // Binding @CourseCode without that condition, or leaving it out when the condition
                // is in the SQL, would make the text and the parameters disagree.
                if (intCourseCode != -2)
                    myCommand.Parameters.AddWithValue("@CourseCode", intCourseCode);

                // ExecuteReader sends the whole statement at once. Errors from the scalar
                // subqueries or from the joins surface either here or while the rows are read by
                // Load, and both cases land in the catch.
                SqlDataReader dataReader = myCommand.ExecuteReader();
                DataTable dtb = new DataTable();

                // FieldCount counts the columns of the result, not its rows. An exam with no
                // matching ExamOss rows still takes this branch and returns an empty table that
                // has the full column list, including the computed columns added below.
                if (dataReader.FieldCount > 0)
                {
                    // Load builds the table schema from the reader's columns, under their aliases,
                    // and copies every row. All later code reads values by these aliased names.
                    dtb.Load(dataReader);

                    // The computed columns are added after Load, so they start as DBNull in every
                    // loaded row. They exist only in the DataTable and are never written back to
                    // the database.
                    dtb.Columns.Add("ToplamSoru", typeof (int));
                    dtb.Columns.Add("ToplamDogru", typeof (int));
                    dtb.Columns.Add("ToplamYanlis", typeof (int));
                    // The Net totals are float columns, which is System.Single in a DataTable.
                    // Sums computed as double in the loop are stored, and read back for the next
                    // step, at single precision.
                    dtb.Columns.Add("ToplamNet", typeof (float));

                    // ToplamNetDrc and ToplamNetDrcgenel are not reset in the row loop. They stay
                    // DBNull until one of the ranking passes writes them, so a row that a pass
                    // skips keeps DBNull in that column.
                    dtb.Columns.Add("ToplamNetDrc", typeof (int));
                    dtb.Columns.Add("ToplamNetDrcgenel", typeof (int));

                    // The TYT totals collect only the Tur, Matematik1, Fen1 and Sos1 groups.
                    dtb.Columns.Add("TYTSoru", typeof (int));
                    dtb.Columns.Add("TYTDogru", typeof (int));
                    dtb.Columns.Add("TYTYanlis", typeof (int));
                    dtb.Columns.Add("TYTNet", typeof (float));

                    // The AYT totals collect only the Matematik2, Fen2, EdSos and Sos2 groups.
                    dtb.Columns.Add("AYTSoru", typeof (int));
                    dtb.Columns.Add("AYTDogru", typeof (int));
                    dtb.Columns.Add("AYTYanlis", typeof (int));
                    dtb.Columns.Add("AYTNet", typeof (float));


                    // Each row is processed on its own, and no total depends on another row. The
                    // order of rows here does not affect the sums.
                    for (int i = 0; i < dtb.Rows.Count; i++)
                    {
                        dtb.Rows[i]["ToplamSoru"] = 0;
                        dtb.Rows[i]["ToplamDogru"] = 0;
                        dtb.Rows[i]["ToplamYanlis"] = 0;
                        dtb.Rows[i]["ToplamNet"] = 0;


                        dtb.Rows[i]["TYTSoru"] = 0;
                        dtb.Rows[i]["TYTDogru"] = 0;
                        dtb.Rows[i]["TYTYanlis"] = 0;
                        dtb.Rows[i]["TYTNet"] = 0;

                        dtb.Rows[i]["AYTSoru"] = 0;
                        dtb.Rows[i]["AYTDogru"] = 0;
                        dtb.Rows[i]["AYTYanlis"] = 0;
                        dtb.Rows[i]["AYTNet"] = 0;

                        // Every source column is tested for DBNull on its own, so a NULL Soru does
                        // not stop the Dogru, Yanlis or Net of the same group from being added.
                        // For example, a row with Tur values 40, 30, 8 and 28 and Matematik1
                        // values 40, 20, 12 and 17 ends with TYTSoru 80, TYTDogru 50, TYTYanlis 20
                        // and TYTNet 45. The Net values are added as loaded and are not
                        // recalculated from Dogru and Yanlis.
                        if (dtb.Rows[i]["TurSoru"] != DBNull.Value)
                        {
                            // Both the running total and the source value are read through
                            // Convert.ToInt16, so each must lie within -32768 to 32767. A larger
                            // value throws OverflowException and the whole method returns null. A
                            // non-integral source value would be rounded by the conversion. The
                            // short sum is widened to int before it is stored in the int column.
                            dtb.Rows[i]["ToplamSoru"] = Convert.ToInt16(dtb.Rows[i]["ToplamSoru"]) +
                                                        Convert.ToInt16(dtb.Rows[i]["TurSoru"]);
                            dtb.Rows[i]["TYTSoru"] = Convert.ToInt16(dtb.Rows[i]["TYTSoru"]) +
                                                     Convert.ToInt16(dtb.Rows[i]["TurSoru"]);
                        }
                        if (dtb.Rows[i]["TurDogru"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamDogru"] = Convert.ToInt16(dtb.Rows[i]["ToplamDogru"]) +
                                                         Convert.ToInt16(dtb.Rows[i]["TurDogru"]);
                            dtb.Rows[i]["TYTDogru"] = Convert.ToInt16(dtb.Rows[i]["TYTDogru"]) +
                                                      Convert.ToInt16(dtb.Rows[i]["TurDogru"]);
                        }
                        if (dtb.Rows[i]["TurYanlis"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamYanlis"] = Convert.ToInt16(dtb.Rows[i]["ToplamYanlis"]) +
                                                          Convert.ToInt16(dtb.Rows[i]["TurYanlis"]);
                            dtb.Rows[i]["TYTYanlis"] = Convert.ToInt16(dtb.Rows[i]["TYTYanlis"]) +
                                                       Convert.ToInt16(dtb.Rows[i]["TurYanlis"]);
                        }
                        // Net values are added as doubles. This lets a fractional Net, such as
                        // 28.75, keep its fraction in the sum, unlike the Int16 conversions used
                        // for the count columns.
                        if (dtb.Rows[i]["TurNet"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamNet"] = Convert.ToDouble(dtb.Rows[i]["ToplamNet"]) +
                                                       Convert.ToDouble(dtb.Rows[i]["TurNet"]);
                            dtb.Rows[i]["TYTNet"] = Convert.ToDouble(dtb.Rows[i]["TYTNet"]) +
                                                    Convert.ToDouble(dtb.Rows[i]["TurNet"]);
                        }


                        // Matematik1 adds to the same Toplam and TYT accumulators as Tur, building
                        // on whatever the Tur step left. This works because each addition reads
                        // the current column value back before adding.
                        if (dtb.Rows[i]["Matematik1Soru"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamSoru"] = Convert.ToInt16(dtb.Rows[i]["ToplamSoru"]) +
                                                        Convert.ToInt16(dtb.Rows[i]["Matematik1Soru"]);
                            dtb.Rows[i]["TYTSoru"] = Convert.ToInt16(dtb.Rows[i]["TYTSoru"]) +
                                                     Convert.ToInt16(dtb.Rows[i]["Matematik1Soru"]);
                        }
                        if (dtb.Rows[i]["Matematik1Dogru"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamDogru"] = Convert.ToInt16(dtb.Rows[i]["ToplamDogru"]) +
                                                         Convert.ToInt16(dtb.Rows[i]["Matematik1Dogru"]);
                            dtb.Rows[i]["TYTDogru"] = Convert.ToInt16(dtb.Rows[i]["TYTDogru"]) +
                                                      Convert.ToInt16(dtb.Rows[i]["Matematik1Dogru"]);
                        }
                        if (dtb.Rows[i]["Matematik1Yanlis"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamYanlis"] = Convert.ToInt16(dtb.Rows[i]["ToplamYanlis"]) +
                                                          Convert.ToInt16(dtb.Rows[i]["Matematik1Yanlis"]);
                            dtb.Rows[i]["TYTYanlis"] = Convert.ToInt16(dtb.Rows[i]["TYTYanlis"]) +
                                                       Convert.ToInt16(dtb.Rows[i]["Matematik1Yanlis"]);
                        }
                        if (dtb.Rows[i]["Matematik1Net"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamNet"] = Convert.ToDouble(dtb.Rows[i]["ToplamNet"]) +
                                                       Convert.ToDouble(dtb.Rows[i]["Matematik1Net"]);
                            dtb.Rows[i]["TYTNet"] = Convert.ToDouble(dtb.Rows[i]["TYTNet"]) +
                                                    Convert.ToDouble(dtb.Rows[i]["Matematik1Net"]);
                        }


                        // Fen1 continues the same TYT accumulation, with the same per-column
                        // DBNull checks.
                        if (dtb.Rows[i]["Fen1Soru"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamSoru"] = Convert.ToInt16(dtb.Rows[i]["ToplamSoru"]) +
                                                        Convert.ToInt16(dtb.Rows[i]["Fen1Soru"]);
                            dtb.Rows[i]["TYTSoru"] = Convert.ToInt16(dtb.Rows[i]["TYTSoru"]) +
                                                     Convert.ToInt16(dtb.Rows[i]["Fen1Soru"]);
                        }
                        if (dtb.Rows[i]["Fen1Dogru"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamDogru"] = Convert.ToInt16(dtb.Rows[i]["ToplamDogru"]) +
                                                         Convert.ToInt16(dtb.Rows[i]["Fen1Dogru"]);
                            dtb.Rows[i]["TYTDogru"] = Convert.ToInt16(dtb.Rows[i]["TYTDogru"]) +
                                                      Convert.ToInt16(dtb.Rows[i]["Fen1Dogru"]);
                        }
                        if (dtb.Rows[i]["Fen1Yanlis"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamYanlis"] = Convert.ToInt16(dtb.Rows[i]["ToplamYanlis"]) +
                                                          Convert.ToInt16(dtb.Rows[i]["Fen1Yanlis"]);
                            dtb.Rows[i]["TYTYanlis"] = Convert.ToInt16(dtb.Rows[i]["TYTYanlis"]) +
                                                       Convert.ToInt16(dtb.Rows[i]["Fen1Yanlis"]);
                        }
                        if (dtb.Rows[i]["Fen1Net"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamNet"] = Convert.ToDouble(dtb.Rows[i]["ToplamNet"]) +
                                                       Convert.ToDouble(dtb.Rows[i]["Fen1Net"]);
                            dtb.Rows[i]["TYTNet"] = Convert.ToDouble(dtb.Rows[i]["TYTNet"]) +
                                                    Convert.ToDouble(dtb.Rows[i]["Fen1Net"]);
                        }


                        // Sos1 is the last TYT contributor. After it, each TYT column is the sum
                        // of the non-null Tur, Matematik1, Fen1 and Sos1 values, and each Toplam
                        // column still equals its TYT counterpart.
                        if (dtb.Rows[i]["Sos1Soru"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamSoru"] = Convert.ToInt16(dtb.Rows[i]["ToplamSoru"]) +
                                                        Convert.ToInt16(dtb.Rows[i]["Sos1Soru"]);
                            dtb.Rows[i]["TYTSoru"] = Convert.ToInt16(dtb.Rows[i]["TYTSoru"]) +
                                                     Convert.ToInt16(dtb.Rows[i]["Sos1Soru"]);
                        }
                        if (dtb.Rows[i]["Sos1Dogru"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamDogru"] = Convert.ToInt16(dtb.Rows[i]["ToplamDogru"]) +
                                                         Convert.ToInt16(dtb.Rows[i]["Sos1Dogru"]);
                            dtb.Rows[i]["TYTDogru"] = Convert.ToInt16(dtb.Rows[i]["TYTDogru"]) +
                                                      Convert.ToInt16(dtb.Rows[i]["Sos1Dogru"]);
                        }
                        if (dtb.Rows[i]["Sos1Yanlis"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamYanlis"] = Convert.ToInt16(dtb.Rows[i]["ToplamYanlis"]) +
                                                          Convert.ToInt16(dtb.Rows[i]["Sos1Yanlis"]);
                            dtb.Rows[i]["TYTYanlis"] = Convert.ToInt16(dtb.Rows[i]["TYTYanlis"]) +
                                                       Convert.ToInt16(dtb.Rows[i]["Sos1Yanlis"]);
                        }
                        if (dtb.Rows[i]["Sos1Net"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamNet"] = Convert.ToDouble(dtb.Rows[i]["ToplamNet"]) +
                                                       Convert.ToDouble(dtb.Rows[i]["Sos1Net"]);
                            dtb.Rows[i]["TYTNet"] = Convert.ToDouble(dtb.Rows[i]["TYTNet"]) +
                                                    Convert.ToDouble(dtb.Rows[i]["Sos1Net"]);
                        }

                        // From Matematik2 on, the second target switches from the TYT columns to
                        // the AYT columns, while every value still also goes into Toplam. Moving a
                        // subject between the two groups means changing only this second
                        // assignment in its four blocks.
                        if (dtb.Rows[i]["Matematik2Soru"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamSoru"] = Convert.ToInt16(dtb.Rows[i]["ToplamSoru"]) +
                                                        Convert.ToInt16(dtb.Rows[i]["Matematik2Soru"]);
                            dtb.Rows[i]["AYTSoru"] = Convert.ToInt16(dtb.Rows[i]["AYTSoru"]) +
                                                     Convert.ToInt16(dtb.Rows[i]["Matematik2Soru"]);
                        }
                        if (dtb.Rows[i]["Matematik2Dogru"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamDogru"] = Convert.ToInt16(dtb.Rows[i]["ToplamDogru"]) +
                                                         Convert.ToInt16(dtb.Rows[i]["Matematik2Dogru"]);
                            dtb.Rows[i]["AYTDogru"] = Convert.ToInt16(dtb.Rows[i]["AYTDogru"]) +
                                                      Convert.ToInt16(dtb.Rows[i]["Matematik2Dogru"]);
                        }
                        if (dtb.Rows[i]["Matematik2Yanlis"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamYanlis"] = Convert.ToInt16(dtb.Rows[i]["ToplamYanlis"]) +
                                                          Convert.ToInt16(dtb.Rows[i]["Matematik2Yanlis"]);
                            dtb.Rows[i]["AYTYanlis"] = Convert.ToInt16(dtb.Rows[i]["AYTYanlis"]) +
                                                       Convert.ToInt16(dtb.Rows[i]["Matematik2Yanlis"]);
                        }
                        if (dtb.Rows[i]["Matematik2Net"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamNet"] = Convert.ToDouble(dtb.Rows[i]["ToplamNet"]) +
                                                       Convert.ToDouble(dtb.Rows[i]["Matematik2Net"]);
                            dtb.Rows[i]["AYTNet"] = Convert.ToDouble(dtb.Rows[i]["AYTNet"]) +
                                                    Convert.ToDouble(dtb.Rows[i]["Matematik2Net"]);
                        }


                        // Fen2 adds to Toplam and AYT in the same way as Matematik2.
                        if (dtb.Rows[i]["Fen2Soru"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamSoru"] = Convert.ToInt16(dtb.Rows[i]["ToplamSoru"]) +
                                                        Convert.ToInt16(dtb.Rows[i]["Fen2Soru"]);
                            dtb.Rows[i]["AYTSoru"] = Convert.ToInt16(dtb.Rows[i]["AYTSoru"]) +
                                                     Convert.ToInt16(dtb.Rows[i]["Fen2Soru"]);
                        }
                        if (dtb.Rows[i]["Fen2Dogru"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamDogru"] = Convert.ToInt16(dtb.Rows[i]["ToplamDogru"]) +
                                                         Convert.ToInt16(dtb.Rows[i]["Fen2Dogru"]);
                            dtb.Rows[i]["AYTDogru"] = Convert.ToInt16(dtb.Rows[i]["AYTDogru"]) +
                                                      Convert.ToInt16(dtb.Rows[i]["Fen2Dogru"]);
                        }
                        if (dtb.Rows[i]["Fen2Yanlis"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamYanlis"] = Convert.ToInt16(dtb.Rows[i]["ToplamYanlis"]) +
                                                          Convert.ToInt16(dtb.Rows[i]["Fen2Yanlis"]);
                            dtb.Rows[i]["AYTYanlis"] = Convert.ToInt16(dtb.Rows[i]["AYTYanlis"]) +
                                                       Convert.ToInt16(dtb.Rows[i]["Fen2Yanlis"]);
                        }
                        if (dtb.Rows[i]["Fen2Net"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamNet"] = Convert.ToDouble(dtb.Rows[i]["ToplamNet"]) +
                                                       Convert.ToDouble(dtb.Rows[i]["Fen2Net"]);
                            dtb.Rows[i]["AYTNet"] = Convert.ToDouble(dtb.Rows[i]["AYTNet"]) +
                                                    Convert.ToDouble(dtb.Rows[i]["Fen2Net"]);
                        }
                        // EdSos is summed into AYT here just like Fen2. The EdSosCevaplar column
                        // selected in the query is not read.
                        if (dtb.Rows[i]["EdSosSoru"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamSoru"] = Convert.ToInt16(dtb.Rows[i]["ToplamSoru"]) +
                                                        Convert.ToInt16(dtb.Rows[i]["EdSosSoru"]);
                            dtb.Rows[i]["AYTSoru"] = Convert.ToInt16(dtb.Rows[i]["AYTSoru"]) +
                                                     Convert.ToInt16(dtb.Rows[i]["EdSosSoru"]);
                        }
                        if (dtb.Rows[i]["EdSosDogru"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamDogru"] = Convert.ToInt16(dtb.Rows[i]["ToplamDogru"]) +
                                                         Convert.ToInt16(dtb.Rows[i]["EdSosDogru"]);
                            dtb.Rows[i]["AYTDogru"] = Convert.ToInt16(dtb.Rows[i]["AYTDogru"]) +
                                                      Convert.ToInt16(dtb.Rows[i]["EdSosDogru"]);
                        }
                        if (dtb.Rows[i]["EdSosYanlis"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamYanlis"] = Convert.ToInt16(dtb.Rows[i]["ToplamYanlis"]) +
                                                          Convert.ToInt16(dtb.Rows[i]["EdSosYanlis"]);
                            dtb.Rows[i]["AYTYanlis"] = Convert.ToInt16(dtb.Rows[i]["AYTYanlis"]) +
                                                       Convert.ToInt16(dtb.Rows[i]["EdSosYanlis"]);
                        }
                        if (dtb.Rows[i]["EdSosNet"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamNet"] = Convert.ToDouble(dtb.Rows[i]["ToplamNet"]) +
                                                       Convert.ToDouble(dtb.Rows[i]["EdSosNet"]);
                            dtb.Rows[i]["AYTNet"] = Convert.ToDouble(dtb.Rows[i]["AYTNet"]) +
                                                    Convert.ToDouble(dtb.Rows[i]["EdSosNet"]);
                        }
                        // Sos2 is the last AYT contributor. After it, each AYT column is the sum
                        // of the non-null Matematik2, Fen2, EdSos and Sos2 values.
                        if (dtb.Rows[i]["Sos2Soru"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamSoru"] = Convert.ToInt16(dtb.Rows[i]["ToplamSoru"]) +
                                                        Convert.ToInt16(dtb.Rows[i]["Sos2Soru"]);
                            dtb.Rows[i]["AYTSoru"] = Convert.ToInt16(dtb.Rows[i]["AYTSoru"]) +
                                                     Convert.ToInt16(dtb.Rows[i]["Sos2Soru"]);
                        }
                        if (dtb.Rows[i]["Sos2Dogru"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamDogru"] = Convert.ToInt16(dtb.Rows[i]["ToplamDogru"]) +
                                                         Convert.ToInt16(dtb.Rows[i]["Sos2Dogru"]);
                            dtb.Rows[i]["AYTDogru"] = Convert.ToInt16(dtb.Rows[i]["AYTDogru"]) +
                                                      Convert.ToInt16(dtb.Rows[i]["Sos2Dogru"]);
                        }
                        if (dtb.Rows[i]["Sos2Yanlis"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamYanlis"] = Convert.ToInt16(dtb.Rows[i]["ToplamYanlis"]) +
                                                          Convert.ToInt16(dtb.Rows[i]["Sos2Yanlis"]);
                            dtb.Rows[i]["AYTYanlis"] = Convert.ToInt16(dtb.Rows[i]["AYTYanlis"]) +
                                                       Convert.ToInt16(dtb.Rows[i]["Sos2Yanlis"]);
                        }
                        if (dtb.Rows[i]["Sos2Net"] != DBNull.Value)
                        {
                            dtb.Rows[i]["ToplamNet"] = Convert.ToDouble(dtb.Rows[i]["ToplamNet"]) +
                                                       Convert.ToDouble(dtb.Rows[i]["Sos2Net"]);
                            dtb.Rows[i]["AYTNet"] = Convert.ToDouble(dtb.Rows[i]["AYTNet"]) +
                                                    Convert.ToDouble(dtb.Rows[i]["Sos2Net"]);
                        }
                        // The Dil group goes into the Toplam columns only. With Dil included,
                        // ToplamSoru equals TYTSoru plus AYTSoru plus any non-null DilSoru, and
                        // the Dogru, Yanlis and Net columns follow the same pattern.
                        if (dtb.Rows[i]["DilSoru"] != DBNull.Value)
                            dtb.Rows[i]["ToplamSoru"] = Convert.ToInt16(dtb.Rows[i]["ToplamSoru"]) +
                                                        Convert.ToInt16(dtb.Rows[i]["DilSoru"]);
                        if (dtb.Rows[i]["DilDogru"] != DBNull.Value)
                            dtb.Rows[i]["ToplamDogru"] = Convert.ToInt16(dtb.Rows[i]["ToplamDogru"]) +
                                                         Convert.ToInt16(dtb.Rows[i]["DilDogru"]);
                        if (dtb.Rows[i]["DilYanlis"] != DBNull.Value)
                            dtb.Rows[i]["ToplamYanlis"] = Convert.ToInt16(dtb.Rows[i]["ToplamYanlis"]) +
                                                          Convert.ToInt16(dtb.Rows[i]["DilYanlis"]);
                        // For example, a row with TYTNet 45, AYTNet 30.5 and DilNet 12 ends with
                        // ToplamNet 87.5. A row with a NULL DilNet ends with ToplamNet 75.5.
                        // ToplamNet is the value the two ranking passes below sort and compare.
                        if (dtb.Rows[i]["DilNet"] != DBNull.Value)
                            dtb.Rows[i]["ToplamNet"] = Convert.ToDouble(dtb.Rows[i]["ToplamNet"]) +
                                                       Convert.ToDouble(dtb.Rows[i]["DilNet"]);

                        // EndEdit ends any edit still open on the row, so the row holds its final
                        // sums before the loop moves on.
                        dtb.Rows[i].EndEdit();
                    }

                    // AcceptChanges commits the computed values in every row, so current and
                    // original row versions agree before the ranking passes make their own edits
                    // through the view.
                    dtb.AcceptChanges();
                    // The first pass ranks only rows whose Yabanci is NULL or 0. Rows with any
                    // other Yabanci value are hidden from the view and keep DBNull in
                    // ToplamNetDrc.
                    dtb.DefaultView.RowFilter = "Yabanci is null OR Yabanci = 0";
                    // Sorting by ToplamNet in descending order puts the highest total first, which
                    // the rank counter below relies on. It only increases when a smaller value is
                    // reached.
                    dtb.DefaultView.Sort = "ToplamNet DESC";
                    // The rank counter starts at 0, and tempNo holds the ToplamNet of the previous
                    // ranked row. The first row that differs from tempNo becomes rank 1.
                    double tempNo = 0;
                    int siralama = 0;
                    // The result is a dense rank: equal ToplamNet values share a rank, and the
                    // next distinct value takes the next integer with no gap. For example, totals
                    // of 62.5, 62.5, 48 and 30 get ranks 1, 1, 2 and 3.
                    for (int i = 0; i < dtb.DefaultView.Count; i++)
                    {
                        // Rows with a DBNull ToplamNet are not ranked, so they neither take a
                        // number nor change tempNo.
                        if (dtb.DefaultView[i]["ToplamNet"] != DBNull.Value)
                        {
                            // The comparison uses the single-precision value read back as double.
                            // Rows that hold the same stored float compare equal and share a rank.
                            if (Convert.ToDouble(dtb.DefaultView[i]["ToplamNet"]) != tempNo)
                                siralama = siralama + 1;

                            // Only ToplamNetDrc is written here. Neither the sort key ToplamNet
                            // nor the filter column Yabanci changes, so the view keeps its order
                            // and count while the loop walks it by index.
                            dtb.DefaultView[i]["ToplamNetDrc"] = siralama;
                            dtb.DefaultView[i].EndEdit();
                            // tempNo is updated after each ranked row, so each row is compared
                            // only with the row directly above it in the sorted view.
                            tempNo = Convert.ToDouble(dtb.DefaultView[i]["ToplamNet"]);
                        }
                    }

                    // Clearing the filter brings back the rows with nonzero Yabanci for the
                    // overall ranking. Re-setting the same sort keeps the descending order. The
                    // counter and tempNo are reset so this pass starts again from rank 1.
                    dtb.DefaultView.RowFilter = "";
                    dtb.DefaultView.Sort = "ToplamNet DESC";
                    tempNo = 0;
                    siralama = 0;
                    // This pass repeats the dense ranking over all rows. For example, totals of
                    // 62.5 with Yabanci 0, 55 with Yabanci 1 and 48 with Yabanci 0 give
                    // ToplamNetDrc values of 1, DBNull and 2, and ToplamNetDrcgenel values of 1, 2
                    // and 3.
                    for (int i = 0; i < dtb.DefaultView.Count; i++)
                    {
                        if (dtb.DefaultView[i]["ToplamNet"] != DBNull.Value)
                        {
                            if (Convert.ToDouble(dtb.DefaultView[i]["ToplamNet"]) != tempNo)
                                siralama = siralama + 1;

                            // The overall rank goes into its own column, so the filtered rank
                            // written by the first pass is kept alongside it.
                            dtb.DefaultView[i]["ToplamNetDrcgenel"] = siralama;
                            dtb.DefaultView[i].EndEdit();
                            tempNo = Convert.ToDouble(dtb.DefaultView[i]["ToplamNet"]);
                        }
                    }

                    // ToTable copies the view into a new DataTable that has the view's rows and
                    // order. The caller gets every row sorted by ToplamNet, highest first, and dtb
                    // itself is not returned.
                    return dtb.DefaultView.ToTable();
                }
                else
                {
                    // The else branch is reached only when the reader reports no columns.
                    // Returning null here makes that case look the same to the caller as a
                    // failure.
                    return null;
                }
            }
            catch (Exception hata)
            {
                // Closing the shared SqlHelper.BaseConnection here affects every other user of
                // that connection. A later call must go through SqlHelper.OpenConnection again
                // before it runs a command.
                SqlHelper.BaseConnection.Close();
                // The log entry records the file name, a fixed method label, and the exception's
                // source and message. The stack trace is not included, so the failing step of the
                // query or the loops is not recorded.
                logger.ADD("DbExam.cs", "ListExamOssForMsg(string strProcedureName, int intExamNo, int intExamTypeCode, int intCourseCode)",
                    hata.Source, hata.Message);
                // Returning null here makes query errors, Int16 overflows and missing columns all
                // look the same to the caller. The logger entry is the only record of which one
                // occurred.
                return null;
            }
        }

        #endregion

    }
}
