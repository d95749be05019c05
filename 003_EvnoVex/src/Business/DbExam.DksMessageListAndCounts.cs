/*
 * Reads exam result data from SQL Server into ADO.NET DataTables for the DbExam component, plus a
 * few record counts. Each method goes through the shared SqlHelper.BaseConnection, runs either
 * inline SQL or a named stored procedure, and loads the result with a SqlDataReader, ExecuteScalar
 * or a data adapter. ListExamDksForMsg also adds per-student totals across 25 lessons and a dense
 * rank on the total net score. The Load… methods instead refill the ExamSbs and ExamKpss tables of
 * the instance's dsExam dataset through its adapters. On any exception a method closes the
 * connection in most cases, logs the source and message through logger.ADD, and returns null, 0 or
 * nothing.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EvnoVex.Classes;

namespace EvnoVex.Business
{
    /// <summary>
    /// Sınav Bilgilerinin işlenmesi için gerekli sınıftır
    /// </summary>
    public partial class DbExam : Component
    {
        /// <summary>
        /// Returns one row per ExamDks record for an exam number and exam type, optionally limited
        /// to one course. Each row is joined with its exam master and student data and extended
        /// with computed totals and a rank. Returns null when the reader has no columns or when any
        /// step throws.
        /// </summary>
        public DataTable ListExamDksForMsg(int intExamNo,int intExamTypeCode,int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                // The SELECT lists every per-lesson (Ders1–Ders25) and per-area (Alan1–Alan9)
                // count and net column, the score and rank columns of eight score types, the group
                // codes and names, and the exam names and dates. The totals loop further down
                // finds its 100 Ders columns in the result only by these exact names.
                string strSql =  "SELECT ExamDks.ExamNo, ExamDks.StudentNumber, ExamDks.StudentName, ExamDks.CourseCode, ExamDks.ExamTypeCode, ExamDks.BranchCode, ";
                       strSql += "BookType, Ders1Soru, Ders1Dogru, Ders1Yanlis, Ders1Net, Ders2Soru, Ders2Dogru, Ders2Yanlis, Ders2Net, Ders3Soru, Ders3Dogru, Ders3Yanlis, Ders3Net, Ders4Soru, ";
                       strSql += "Ders4Dogru, Ders4Yanlis, Ders4Net, Ders5Soru, Ders5Dogru, Ders5Yanlis, Ders5Net, Ders6Soru, Ders6Dogru, Ders6Yanlis, Ders6Net, Ders7Soru, Ders7Dogru, Ders7Yanlis, ";
                       strSql += "Ders7Net, Ders8Soru, Ders8Dogru, Ders8Yanlis, Ders8Net, Ders9Soru, Ders9Dogru, Ders9Yanlis, Ders9Net, Ders10Soru, Ders10Dogru, Ders10Yanlis, Ders10Net, Ders11Soru, ";
                       strSql += "Ders11Dogru, Ders11Yanlis, Ders11Net, Ders12Soru, Ders12Dogru, Ders12Yanlis, Ders12Net, Ders13Soru, Ders13Dogru, Ders13Yanlis, Ders13Net, Ders14Soru, Ders14Dogru, ";
                       strSql += "Ders14Yanlis, Ders14Net, Ders15Soru, Ders15Dogru, Ders15Yanlis, Ders15Net, Ders16Soru, Ders16Dogru, Ders16Yanlis, Ders16Net, Ders17Soru, Ders17Dogru, Ders17Yanlis, Ders17Net, ";
                       strSql += "Ders18Soru, Ders18Dogru, Ders18Yanlis, Ders18Net, Ders19Soru, Ders19Dogru, Ders19Yanlis, Ders19Net, Ders20Soru, Ders20Dogru, Ders20Yanlis, Ders20Net, Ders21Soru, ";
                       strSql += "Ders21Dogru, Ders21Yanlis, Ders21Net, Ders22Soru, Ders22Dogru, Ders22Yanlis, Ders22Net, Ders23Soru, Ders23Dogru, Ders23Yanlis, Ders23Net, Ders24Soru, Ders24Dogru, ";
                       strSql += "Ders24Yanlis, Ders24Net, Ders25Soru, Ders25Dogru, Ders25Yanlis, Ders25Net, Alan1Soru, Alan1Dogru, Alan1Yanlis, Alan1Net, Alan1Cevaplar, Alan2Soru, Alan2Dogru, Alan2Yanlis, ";
                       strSql += "Alan2Net, Alan2Cevaplar, Alan3Soru, Alan3Dogru, Alan3Yanlis, Alan3Net, Alan3Cevaplar, Alan4Soru, Alan4Dogru, Alan4Yanlis, Alan4Net, Alan4Cevaplar, Alan5Soru, Alan5Dogru, ";
                       strSql += "Alan5Yanlis, Alan5Net, Alan5Cevaplar, Alan6Soru, Alan6Dogru, Alan6Yanlis, Alan6Net, Alan6Cevaplar, Alan7Soru, Alan7Dogru, Alan7Yanlis, Alan7Net, Alan7Cevaplar, Alan8Soru, ";
                       strSql += "Alan8Dogru, Alan8Yanlis, Alan8Net, Alan8Cevaplar, Alan9Soru, Alan9Dogru, Alan9Yanlis, Alan9Net, Alan9Cevaplar, Puan1Puan, Puan1Drc, Puan1Grp1Drc, Puan1Grp2Drc, ";
                       strSql += "Puan1Grp3Drc, Puan1Grp4Drc, Puan1Grp5Drc, Puan1Grp6Drc, Puan1Grp7Drc, Puan1Grp8Drc, Puan1Grp9Drc, Puan1Grp10Drc, GPuan1Drc, GPuan1Grp1Drc, GPuan1Grp2Drc, GPuan1Grp3Drc, ";
                       strSql += "GPuan1Grp4Drc, GPuan1Grp5Drc, GPuan1Grp6Drc, GPuan1Grp7Drc, GPuan1Grp8Drc, GPuan1Grp9Drc, GPuan1Grp10Drc, Puan2Puan, Puan2Drc, Puan2Grp1Drc, Puan2Grp2Drc, Puan2Grp3Drc, ";
                       strSql += "Puan2Grp4Drc, Puan2Grp5Drc, Puan2Grp6Drc, Puan2Grp7Drc, Puan2Grp8Drc, Puan2Grp9Drc, Puan2Grp10Drc, GPuan2Drc, GPuan2Grp1Drc, GPuan2Grp2Drc, GPuan2Grp3Drc, GPuan2Grp4Drc, ";
                       strSql += "GPuan2Grp5Drc, GPuan2Grp6Drc, GPuan2Grp7Drc, GPuan2Grp8Drc, GPuan2Grp9Drc, GPuan2Grp10Drc, Puan3Puan, Puan3Drc, Puan3Grp1Drc, Puan3Grp2Drc, Puan3Grp3Drc, Puan3Grp4Drc, ";
                       strSql += "Puan3Grp5Drc, Puan3Grp6Drc, Puan3Grp7Drc, Puan3Grp8Drc, Puan3Grp9Drc, Puan3Grp10Drc, GPuan3Drc, GPuan3Grp1Drc, GPuan3Grp2Drc, GPuan3Grp3Drc, GPuan3Grp4Drc, GPuan3Grp5Drc, ";
                       strSql += "GPuan3Grp6Drc, GPuan3Grp7Drc, GPuan3Grp8Drc, GPuan3Grp9Drc, GPuan3Grp10Drc, Puan4Puan, Puan4Drc, Puan4Grp1Drc, Puan4Grp2Drc, Puan4Grp3Drc, Puan4Grp4Drc, Puan4Grp5Drc, ";
                       strSql += "Puan4Grp6Drc, Puan4Grp7Drc, Puan4Grp8Drc, Puan4Grp9Drc, Puan4Grp10Drc, GPuan4Drc, GPuan4Grp1Drc, GPuan4Grp2Drc, GPuan4Grp3Drc, GPuan4Grp4Drc, GPuan4Grp5Drc, GPuan4Grp6Drc, ";
                       strSql += "GPuan4Grp7Drc, GPuan4Grp8Drc, GPuan4Grp9Drc, GPuan4Grp10Drc, Puan5Puan, Puan5Drc, Puan5Grp1Drc, Puan5Grp2Drc, Puan5Grp3Drc, Puan5Grp4Drc, Puan5Grp5Drc, Puan5Grp6Drc, ";
                       strSql += "Puan5Grp7Drc, Puan5Grp8Drc, Puan5Grp9Drc, Puan5Grp10Drc, GPuan5Drc, GPuan5Grp1Drc, GPuan5Grp2Drc, GPuan5Grp3Drc, GPuan5Grp4Drc, GPuan5Grp5Drc, GPuan5Grp6Drc, GPuan5Grp7Drc, ";
                       strSql += "GPuan5Grp8Drc, GPuan5Grp9Drc, GPuan5Grp10Drc, Puan6Puan, Puan6Drc, Puan6Grp1Drc, Puan6Grp2Drc, Puan6Grp3Drc, Puan6Grp4Drc, Puan6Grp5Drc, Puan6Grp6Drc, Puan6Grp7Drc, ";
                       strSql += "Puan6Grp8Drc, Puan6Grp9Drc, Puan6Grp10Drc, GPuan6Drc, GPuan6Grp1Drc, GPuan6Grp2Drc, GPuan6Grp3Drc, GPuan6Grp4Drc, GPuan6Grp5Drc, GPuan6Grp6Drc, GPuan6Grp7Drc, GPuan6Grp8Drc, ";
                       strSql += "GPuan6Grp9Drc, GPuan6Grp10Drc, Puan7Puan, Puan7Drc, Puan7Grp1Drc, Puan7Grp2Drc, Puan7Grp3Drc, Puan7Grp4Drc, Puan7Grp5Drc, Puan7Grp6Drc, Puan7Grp7Drc, Puan7Grp8Drc, ";
                       strSql += "Puan7Grp9Drc, Puan7Grp10Drc, GPuan7Drc, GPuan7Grp1Drc, GPuan7Grp2Drc, GPuan7Grp3Drc, GPuan7Grp4Drc, GPuan7Grp5Drc, GPuan7Grp6Drc, GPuan7Grp7Drc, GPuan7Grp8Drc, GPuan7Grp9Drc, ";
                       strSql += "GPuan7Grp10Drc, Puan8Puan, Puan8Drc, Puan8Grp1Drc, Puan8Grp2Drc, Puan8Grp3Drc, Puan8Grp4Drc, Puan8Grp5Drc, Puan8Grp6Drc, Puan8Grp7Drc, Puan8Grp8Drc, Puan8Grp9Drc, ";
                       strSql += "Puan8Grp10Drc, GPuan8Drc, GPuan8Grp1Drc, GPuan8Grp2Drc, GPuan8Grp3Drc, GPuan8Grp4Drc, GPuan8Grp5Drc, GPuan8Grp6Drc, GPuan8Grp7Drc, GPuan8Grp8Drc, GPuan8Grp9Drc, GPuan8Grp10Drc, ";
                       strSql += "Grp1Kod, Grp2Kod, Grp3Kod, Grp4Kod, Grp5Kod, Grp6Kod, Grp7Kod, Grp8Kod, Grp9Kod, Grp10Kod, Grp1Ad, Grp2Ad, Grp3Ad, Grp4Ad, Grp5Ad, Grp6Ad, Grp7Ad, Grp8Ad, Grp9Ad, Grp10Ad, LanguageCode, ";
                       strSql += "ExamName, ExamName1, ExamName2, ExamName3, ExamName4, ExamName5, ExamName6, ExamName7, ExamName8, ExamName9, ExamName10, ExamName11, ExamName12, ";
                       // Style 104 in SQL Server's CONVERT formats a date as dd.mm.yyyy, so these
                       // ExamDate columns arrive as strings, not DateTime values.
                       strSql += "Convert(varchar, ExamDate, 104) AS ExamDate, Convert(varchar, ExamDate1, 104) AS ExamDate1, Convert(varchar, ExamDate2, 104) AS ExamDate2, Convert(varchar, ExamDate3, 104) AS ExamDate3, Convert(varchar, ExamDate4, 104) AS ExamDate4, Convert(varchar, ExamDate5, 104) AS ExamDate5, Convert(varchar, ExamDate6, 104) AS ExamDate6, ";
                       strSql += "Convert(varchar, ExamDate7, 104) AS ExamDate7, Convert(varchar, ExamDate8, 104) AS ExamDate8, Convert(varchar, ExamDate9, 104) AS ExamDate9, Convert(varchar, ExamDate10, 104) AS ExamDate10, Convert(varchar, ExamDate11, 104) AS ExamDate11, Convert(varchar, ExamDate12, 104) AS ExamDate12, ";
                       // Student columns that share a name with ExamDks columns are aliased
                       // (Expr2, Expr3, Expr4) so that the DataTable does not get two columns with
                       // the same name.
                       strSql += "Student.StudentName AS Expr2, Student.StudentSurname, Student.BirthDate, Student.BirthPlace, Student.Gender, Student.SchoolCode, ";
                       strSql += "Student.BranchCode AS Expr3, Student.LastStateCode, Student.CourseCode AS Expr4, Student.ReferanceCode, Student.DepartmentCode, Student.ClassCode, ";
                       strSql += "Student.TakePlaceCode, Student.AdvisorCode, Student.Address, Student.County, Student.City, Student.PostCode, Student.RecordDate, Student.HomeTel, ";
                       strSql += "Student.JobTel, Student.Gsm, Student.Email, Student.Description, Student.GuardianTcIdNo, Student.GuardianName, Student.GuardianSurname, ";
                       strSql += "Student.GuardianCloseDegree, Student.GuardianIncome, Student.GuardianAddress, Student.GuardianCity, Student.GuardianCounty, ";
                       strSql += "Student.GuardianPostCode, Student.GuardianOccupation, Student.GuardianTel, Student.GuardianJobAdr, Student.GuardianJobCity, ";
                       strSql += "Student.GuardianJobCounty, Student.GuardianJobPCode, Student.GuardianJobTask, Student.GuardianJobTel, Student.GuardianJobFax, ";
                       strSql += "Student.GuardianGsm, Student.GuardianEMail1, Student.GuardianEMail2, Student.Deleted, Student.DeletedDate, Student.DeletedCause, Student.Leg, ";
                       strSql += "Student.ProgramCode, Student.UserId, Student.PaymentState, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, Student.IdentityNo, Student.IdentityCity, ";
                       strSql += "Student.IdentityCounty, Student.IdentityQuarter, Student.IdentityFamilyNo, Student.IdentityBoundNo, Student.IdentityOrderNo, Student.IdentityTakePlace, ";
                       strSql += "Student.IdentityTakeCause, Student.IdentityRecordNo, Student.Religious, Student.MaritalStatus, Student.BloodGroupType, Student.MotherName, ";
                       strSql += "Student.MotherSurname, Student.MotherGSM, Student.MotherTel, Student.MotherJobTel, Student.MotherEmail, Student.FatherName, Student.FatherSurname, ";
                       strSql += "Student.FatherGSM, Student.FatherTel, Student.FatherJobTel, Student.FatherEmail, Student.Barcode, Student.TYSNo, Student.TYSPasword, ";
                       strSql += "Student.LateNoticeSending, Student.TaxStudent, Student.TaxStudentNumber, Student.TaxGuardian, Student.TaxNumberGuardian, Student.ServiceCode, ";
                       strSql += "Student.ServiceCreditCard, Student.OldTermTransport, Student.OldStudentNumber, SendAlertMother, SendAlertFather, ";
                       // Each scalar subquery turns a code into its display text from Definitions,
                       // filtered by a Type number. No match yields NULL. If more than one
                       // Definitions row matches, SQL Server raises an error, which ends in the
                       // catch block and a null result.
                       strSql += "(SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, ";
                       strSql += "(SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName, ";
                       strSql += "(SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName, ";
                       strSql += "(SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName, ";
                       strSql += "(SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, ";
                       strSql += "(SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName, ";
                       strSql += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode1 = Definitions.Code AND Type = 9) AS PrivateName1, ";
                       strSql += "(SELECT Value1 FROM Definitions WHERE Student.PrivateCode2 = Definitions.Code AND Type = 10) AS PrivateName2, ";
                       strSql += "(SELECT ClassName FROM ClassDef WHERE Student.ClassCode = ClassDef.ClassCode) AS ClassName ";
                       // LEFT OUTER JOINs keep every ExamDks row, even one with no matching
                       // ExamMaster or Student row; the columns from the missing side come back as
                       // NULL.
                       strSql += "FROM ExamDks LEFT OUTER JOIN ExamMaster ON ExamDks.ExamNo = ExamMaster.ExamNo AND ExamDks.ExamTypeCode = ExamMaster.ExamTypeCode AND ExamDks.CourseCode = ExamMaster.CourseCode ";
                       strSql += "LEFT OUTER JOIN Student ON ExamDks.StudentNumber = Student.StudentNumber ";
                       // A course code of -2 drops the course filter. For example, (5, 1, -2)
                       // returns every course of exam 5 and type 1, while (5, 1, 3) returns only
                       // course 3. The other filters are always bound as parameters.
                       strSql += "WHERE (ExamDks.ExamNo = @ExamNo) AND " + (intCourseCode != -2 ? "(ExamDks.CourseCode = @CourseCode) AND " : "") + "(ExamDks.ExamTypeCode = @ExamTypeCode)";


                SqlCommand cmd = new SqlCommand(strSql, SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.Text;
                // A CommandTimeout of 0 lets the command run without a time limit. This applies to
                // every command in this file.
                cmd.CommandTimeout = 0;

                // SqlClient binds parameters by name, so the order in which they are added does
                // not need to match the order in the query text.
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                
                // The query text refers to @CourseCode only when the course code is not -2, and
                // the parameter is added under the same condition.
                if (intCourseCode != -2)
                    cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);

                SqlDataReader rdr = cmd.ExecuteReader();

                DataTable dtNew1 = new DataTable();

                // FieldCount is 0 only when the statement produced no result set. An empty result
                // set with columns still passes and gives a table with zero rows.
                if (rdr.FieldCount > 0)
                {
                    // Load reads the reader to its end. The reader and connection are closed right
                    // after that, so all the computation below runs on the in-memory table only.
                    dtNew1.Load(rdr);
                    rdr.Close();
                    SqlHelper.BaseConnection.Close();

                    // These five columns exist only in the DataTable and are not written back to
                    // the database. ToplamNet is float while the other totals are Int32.
                    dtNew1.Columns.Add("ToplamSoru", typeof(Int32));
                    dtNew1.Columns.Add("ToplamDogru", typeof(Int32));
                    dtNew1.Columns.Add("ToplamYanlis", typeof(Int32));
                    dtNew1.Columns.Add("ToplamNet", typeof(float));
                    dtNew1.Columns.Add("ToplamNetDrc", typeof(Int32));

                    for (int i = 0; i < dtNew1.Rows.Count; i++)
                    {
                        dtNew1.Rows[i]["ToplamSoru"] = 0;
                        dtNew1.Rows[i]["ToplamDogru"] = 0;
                        dtNew1.Rows[i]["ToplamYanlis"] = 0;
                        dtNew1.Rows[i]["ToplamNet"] = 0;

                        // Lessons 1 to 25 are summed and NULL lessons are skipped. For example,
                        // Ders1Dogru = 12, Ders2Dogru = 8 and all other Dogru columns NULL give
                        // ToplamDogru = 20.
                        for (int j = 1; j <= 25; j++)
                        {
                            // Convert.ToInt16 throws an OverflowException for values outside
                            // −32768..32767. Such an error ends in the catch block, so the whole
                            // method returns null.
                            if (dtNew1.Rows[i]["Ders" + j.ToString() + "Soru"] != System.DBNull.Value)
                                dtNew1.Rows[i]["ToplamSoru"] = Convert.ToInt16(dtNew1.Rows[i]["ToplamSoru"]) + Convert.ToInt16(dtNew1.Rows[i]["Ders" + j.ToString() + "Soru"]);

                            if (dtNew1.Rows[i]["Ders" + j.ToString() + "Dogru"] != System.DBNull.Value)
                                dtNew1.Rows[i]["ToplamDogru"] = Convert.ToInt16(dtNew1.Rows[i]["ToplamDogru"]) + Convert.ToInt16(dtNew1.Rows[i]["Ders" + j.ToString() + "Dogru"]);

                            if (dtNew1.Rows[i]["Ders" + j.ToString() + "Yanlis"] != System.DBNull.Value)
                                dtNew1.Rows[i]["ToplamYanlis"] = Convert.ToInt16(dtNew1.Rows[i]["ToplamYanlis"]) + Convert.ToInt16(dtNew1.Rows[i]["Ders" + j.ToString() + "Yanlis"]);

                            // Nets are summed as double and stored in the float column, so a total
                            // such as 37.25 + 12.5 = 49.75 is kept with its fraction.
                            if (dtNew1.Rows[i]["Ders" + j.ToString() + "Net"] != System.DBNull.Value)
                                dtNew1.Rows[i]["ToplamNet"] = Convert.ToDouble(dtNew1.Rows[i]["ToplamNet"]) + Convert.ToDouble(dtNew1.Rows[i]["Ders" + j.ToString() + "Net"]);
                        }
                        dtNew1.Rows[i].EndEdit();
                    }
                    // AcceptChanges marks every row as Unchanged after the edits above.
                    dtNew1.AcceptChanges();

                    // counter and oldpoints build a dense rank. The rank goes up by one only when
                    // the net score differs from that of the row before in sorted order, so equal
                    // scores share a rank and no numbers are skipped.
                    int counter = 0;
                    double oldpoints = 0;
                    // The sort is applied to DefaultView, not to the table itself, so the index i
                    // below walks the rows in descending ToplamNet order.
                    dtNew1.DefaultView.Sort = "ToplamNet DESC";

                    for (int i = 0; i < dtNew1.DefaultView.Count; i++)
                    {
                        if (dtNew1.DefaultView[i]["ToplamNet"] != System.DBNull.Value)
                        {
                            // Worked example: sorted nets 50, 50, 42 give counter 1, 1, 2. The
                            // second 50 equals oldpoints, so it does not advance the rank.
                            if (oldpoints != Convert.ToDouble(dtNew1.DefaultView[i]["ToplamNet"]))
                                counter++;

                            // Writing through the DataRowView changes the underlying table row.
                            // Only ToplamNetDrc changes, not the sort key, so the view order stays
                            // the same while the loop runs.
                            dtNew1.DefaultView[i]["ToplamNetDrc"] = counter;
                            oldpoints = Convert.ToDouble(dtNew1.DefaultView[i]["ToplamNet"]);

                            dtNew1.DefaultView[i].EndEdit();
                        }
                    }

                    // ToTable copies the view into a new DataTable, so the caller gets the rows
                    // already ordered by ToplamNet from highest to lowest.
                    return dtNew1.DefaultView.ToTable();
                }
                else
                {
                    // When there is no result set, the reader and connection are closed and the
                    // method returns null, the same as on failure. Callers cannot tell the two
                    // cases apart.
                    rdr.Close();
                    SqlHelper.BaseConnection.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Every exception, from the query, a conversion or the ranking, is logged under
                // this method and turned into a null return after the shared connection is closed.
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", Convert.ToString("ListExamDksForMsg(string strProcedureName, int intExamNo, int intExamTypeCode, int intCourseCode)"), ex.Source, ex.Message);
                return null;
            }
        }

        public DataTable ListExamDksBySpName(string strProcedureName, int intExamNo)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand(strProcedureName, SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
               
                SqlDataReader rdr = cmd.ExecuteReader();

                DataTable dtNew1 = new DataTable();

                // On the success path the loaded table is returned directly. Load has already read
                // the reader to its end.
                if (rdr.FieldCount > 0)
                {
                    dtNew1.Load(rdr);
                    return dtNew1;
                }
                else
                {
                    rdr.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", Convert.ToString("ListExamDksBySpName(string strProcedureName, int intExamNo, int intExamTypeCode, int intCourseCode)"), ex.Source, ex.Message);
                return null;
            }
        }
        
        /// <summary>
        /// Sınav kodu ve tipi kısıtlaması ile birlikte verilen saklı yordam
        /// üzerinden sınav kayıtlarının listelenmesini sağlar
        /// </summary>
        /// <param name="intExamNo">Sınav kodu</param>
        /// <param name="intExamTypeCode">Sınav tipi</param>
        /// <param name="intCourseCode">Kurs kodu</param>
        /// <returns>DataTable tipinde değer</returns>
        public DataTable ListExamDksBySpName(string strProcedureName, int intExamNo, int intExamTypeCode, int intCourseCode, string strClassCode, string strTable)
        {
            // Runs the caller-named stored procedure with a table name, class code, exam number,
            // exam type and course code. The procedure itself decides how @TableName is used.
            // Returns the first result set, or null when there is none or when an exception
            // occurs.
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand(strProcedureName, SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                // All five parameters are always sent, so the named procedure must declare every
                // one of them. Otherwise SQL Server reports an error for the extra parameter and
                // the method returns null.
                cmd.Parameters.AddWithValue("@TableName", strTable);
                cmd.Parameters.AddWithValue("@ClassCode", strClassCode);
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);

                SqlDataReader rdr = cmd.ExecuteReader();

                DataTable dtNew1 = new DataTable();

                if (rdr.FieldCount > 0)
                {
                    dtNew1.Load(rdr);
                    return dtNew1;
                }
                else
                {
                    rdr.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", Convert.ToString("ListExamDksBySpName(string strProcedureName, int intExamNo, int intExamTypeCode, int intCourseCode, string strClassCode,string strTable)"), ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Runs the ListExamParameterPoints procedure for one key code and returns its result set,
        /// or null when there is none or when an exception occurs.
        /// </summary>
        public DataTable ListExamParameterPoints(string strKeyCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("ListExamParameterPoints", SqlHelper.BaseConnection);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@KeyCode", strKeyCode);


                SqlDataReader rdr = cmd.ExecuteReader();

                DataTable dtNew1 = new DataTable();

                if (rdr.FieldCount > 0)
                {
                    dtNew1.Load(rdr);
                    return dtNew1;
                }
                else
                {
                    rdr.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", Convert.ToString("ListExamParameterPoints(string strKeyCode)"), ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same pattern as ListExamParameterPoints, but calls ListExamParameterLesson with the key
        /// code.
        /// </summary>
        public DataTable ListExamParameterLesson(string strKeyCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("ListExamParameterLesson", SqlHelper.BaseConnection);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@KeyCode", strKeyCode);


                SqlDataReader rdr = cmd.ExecuteReader();

                DataTable dtNew1 = new DataTable();

                if (rdr.FieldCount > 0)
                {
                    dtNew1.Load(rdr);
                    return dtNew1;
                }
                else
                {
                    rdr.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", Convert.ToString("ListExamParameterLesson(string strKeyCode)"), ex.Source, ex.Message);
                return null;
            }
        }

        public DataTable ListExamDksBySpName(DateTime dtDate1 , DateTime dtDate2)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("ListExamDksStudentReport", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamDate1", dtDate1);
                cmd.Parameters.AddWithValue("@ExamDate2", dtDate2);
                
                SqlDataReader rdr = cmd.ExecuteReader();

                DataTable dtNew1 = new DataTable();

                if (rdr.FieldCount > 0)
                {
                    dtNew1.Load(rdr);
                    return dtNew1;
                }
                else
                {
                    rdr.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "ListExamDksBySpName(DateTime dtDate1, DateTime dtDate2)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Runs ListExamOssForOurStudents with no parameters and returns its first result set, or
        /// null when there is none or when an exception occurs.
        /// </summary>
        public DataTable ListExamOssForOurStudents()
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("ListExamOssForOurStudents", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                SqlDataReader rdr = cmd.ExecuteReader();

                DataTable dtNew1 = new DataTable();

                if (rdr.FieldCount > 0)
                {
                    dtNew1.Load(rdr);
                    return dtNew1;
                }
                else
                {
                    rdr.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "ListExamOssForOurStudents()", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same as ListExamOssForOurStudents, but calls the ListExamDksForOurStudents procedure.
        /// </summary>
        public DataTable ListExamDksForOurStudents()
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("ListExamDksForOurStudents", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                SqlDataReader rdr = cmd.ExecuteReader();

                DataTable dtNew1 = new DataTable();

                if (rdr.FieldCount > 0)
                {
                    dtNew1.Load(rdr);
                    return dtNew1;
                }
                else
                {
                    rdr.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "ListExamDksForOurStudents()", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the single value produced by spGetCountValueForExam for an exam number, type and
        /// course, or 0 when there is no value or when an exception occurs.
        /// </summary>
        public int ListExamCount(int intExamNo, int intExamTypeCode, int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand("spGetCountValueForExam", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);

                object obje = cmd.ExecuteScalar();

                // ExecuteScalar returns null when the procedure returns no rows. If it returns
                // DBNull instead, Convert.ToInt32 throws, the catch block runs, and the result is
                // still 0.
                if (obje != null)
                {
                    return Convert.ToInt32(obje);
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "ListExamCount(int intExamNo, int intExamTypeCode, int intCourseCode)", ex.Source, ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Sınav kodu ve tipi kısıtlaması ile birlikte bir kullanıcı
        /// sınıfına ait kayıt sayısının alınmasını sağlar
        /// </summary>
        /// <param name="intExamNo">Sınav kodu</param>
        /// <param name="intExamTypeCode">Sınav tipi</param>
        /// <param name="intCourseCode">Kurs kodu</param>
        /// <param name="intClassCode">Sınıf Kodu</param>
        /// <returns>int tipinde değer</returns>
        public int ListExamClassCount(int intExamNo, int intExamTypeCode, int intCourseCode,int intClassCode , int intDepartmentCode , string strExam)
        {
            // The exam table name in strExam cannot be sent as a SQL parameter because it is
            // concatenated into the query. Only a plain identifier is accepted: a letter or
            // underscore followed by letters, digits or underscores. For example, "ExamDks"
            // passes, while "dbo.ExamDks" or "Exam Dks" makes the method return 0 before any
            // connection is opened.
            try
            {
                if (string.IsNullOrEmpty(strExam) || !Regex.IsMatch(strExam, "^[A-Za-z_][A-Za-z0-9_]*$"))
                    return 0;

                SqlHelper.OpenConnection();

                string strSql;
                // COUNT on the exam table's StudentNumber counts matching exam rows whose
                // StudentNumber is not null. The WHERE clause filters on Student columns, which
                // are NULL for exam rows without a Student match, so those rows drop out despite
                // the RIGHT OUTER JOIN.
                strSql = "SELECT COUNT(" + strExam + ".StudentNumber) FROM Student RIGHT OUTER JOIN " + strExam + " ON Student.StudentNumber = " + strExam + ".StudentNumber "; 
                strSql += "WHERE (Student.ClassCode = @ClassCode) AND (Student.DepartmentCode = @DepartmentCode) AND (" + strExam + ".ExamNo = "; 
                strSql += "@ExamNo) AND (Student.CourseCode = @CourseCode) AND (" + strExam + ".ExamTypeCode = @ExamTypeCode)"; 
                 
                SqlCommand cmd = new SqlCommand(strSql, SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                cmd.Parameters.AddWithValue("@ClassCode", intClassCode);
                cmd.Parameters.AddWithValue("@DepartmentCode", intDepartmentCode);

                // The count comes from a single scalar. A null result gives 0, and so does any
                // exception, including a failed conversion.
                object obje = cmd.ExecuteScalar();

                if (obje != null)
                {
                    return Convert.ToInt32(obje);
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "ListExamClassCount()", ex.Source, ex.Message);
                return 0;
            }
        }

        
        /// <summary>
        /// Öğrenci sbs tablosunda verileri yüklemek için kullanılır
        /// </summary>
        /// <param name="intExamNo">Sınav kodu</param>
        /// <param name="intCourseCode">Kurs kodu</param>
        /// <param name="intExamTypeCode">Sınav tipi</param>
        public void LoadExamSbsData(int intExamNo, int intCourseCode, int intExamTypeCode)
        {
            // Refills the ExamSbs table of dsExam through the daExamSbs adapter for one exam
            // number, course and exam type. Errors are logged but not passed on, so the table may
            // be left empty after a failure.
            try
            {
                // The connection is opened only if it is closed. An adapter that finds its
                // connection open leaves it open, so the explicit Close below is needed to release
                // it.
                if (SqlHelper.BaseConnection.State == ConnectionState.Closed) SqlHelper.BaseConnection.Open();
                // Fill adds to the rows already in the table, or merges with them, so clearing
                // first keeps rows from an earlier exam out of the result.
                dsExam.Tables["ExamSbs"].Clear();
                // The parameters are looked up by name, so the adapter's SelectCommand must
                // already define @ExamNo, @CourseCode and @ExamTypeCode. A missing name throws,
                // and the error is logged in the catch block.
                daExamSbs.SelectCommand.Parameters["@ExamNo"].Value = intExamNo;
                daExamSbs.SelectCommand.Parameters["@CourseCode"].Value = intCourseCode;
                daExamSbs.SelectCommand.Parameters["@ExamTypeCode"].Value = intExamTypeCode;
                daExamSbs.Fill(dsExam.Tables["ExamSbs"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                // Unlike most catch blocks in this file, this one checks the connection state
                // before closing.
                if (SqlHelper.BaseConnection.State == ConnectionState.Open) SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "LoadExamSbsData(int intExamNo, int intCourseCode, int intExamTypeCode)", ex.Source, ex.Message);
            }
        }

        /// <summary>
        /// Öğrenci sbs tablosunun şemasını yüklemek için kullanılır
        /// </summary>
        public void LoadExamSbsSchema()
        {
            try
            {
                // Clears ExamSbs and applies the column definitions and keys that daExamSbs reads
                // from the database (SchemaType.Source), without loading any data rows. Errors are
                // only logged.
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamSbs"].Clear();
                daExamSbs.FillSchema(dsExam.Tables["ExamSbs"], SchemaType.Source);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbExam.cs", "LoadExamSbsSchema()", ex.Source, ex.Message);
            }
        }

        /// <summary>
        /// Öğrenci KPSS tablosunda verileri yüklemek için kullanılır
        /// </summary>
        /// <param name="intExamNo">Sınav kodu</param>
        /// <param name="intCourseCode">Kurs kodu</param>
        /// <param name="intExamTypeCode">Sınav tipi</param>
        public void LoadExamKpssData(int intExamNo, int intCourseCode, int intExamTypeCode)
        {
            // Same flow as LoadExamSbsData, but for the ExamKpss table through daExamKpss: open if
            // closed, clear, set the three named parameters, fill, close.
            try
            {
                if (SqlHelper.BaseConnection.State == ConnectionState.Closed) SqlHelper.BaseConnection.Open();
                dsExam.Tables["ExamKpss"].Clear();
                daExamKpss.SelectCommand.Parameters["@ExamNo"].Value = intExamNo;
                daExamKpss.SelectCommand.Parameters["@CourseCode"].Value = intCourseCode;
                daExamKpss.SelectCommand.Parameters["@ExamTypeCode"].Value = intExamTypeCode;
                daExamKpss.Fill(dsExam.Tables["ExamKpss"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                // This catch only logs the error.
                logger.ADD("DbExam.cs", "LoadExamKpssData(int intExamNo, int intCourseCode, int intExamTypeCode)", ex.Source, ex.Message);
            }
        }
    }
}
