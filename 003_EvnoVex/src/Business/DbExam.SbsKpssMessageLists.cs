/*
 * Loads each student's results for one exam, together with their student record and contact
 * details, as DataTables for message building. Each method opens the shared
 * SqlHelper.BaseConnection and runs one parameterised SELECT against a result table (ExamSbs or
 * ExamKpss), left-joined to ExamMaster and Student, then loads the reader into a DataTable. The
 * course filter is optional: a course code of -2 is sent as SQL NULL, which the WHERE clause
 * treats as every course. The SBS method then computes two dense rank columns from GenelNet in
 * memory and returns a sorted copy of the view. The KPSS method returns the loaded table
 * unchanged. Any exception closes the shared connection, is logged and becomes a null result.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using EvnoVex.Classes;
using System.ComponentModel;

namespace EvnoVex.Business
{
    public partial class DbExam : Component
    {
        #region LIST EXAM

        #region SBS

        /// <summary>
        /// Returns the ExamSbs rows for one exam number and exam type, limited to one course or
        /// covering all courses when intCourseCode is -2, plus two added rank columns. GenelNetDrc
        /// ranks only rows whose Yabanci is null or 0, and GenelNetDrcgenel ranks every row. The
        /// result is ordered by GenelNet descending, and null is returned when the query fails or
        /// yields no fields.
        /// </summary>
        public DataTable ListExamSbsForMsg(int intExamNo, int intExamTypeCode, int intCourseCode)
        {
            try
            {
                // The command below is bound to SqlHelper.BaseConnection, so that connection has
                // to be open before ExecuteReader runs.
                SqlHelper.OpenConnection();
                #region QUERY
                // The LEFT OUTER JOINs keep each ExamSbs row even when no ExamMaster or Student
                // row matches; in that case those columns come back null. ExamMaster is matched on
                // exam number, type and course together. Each scalar subquery turns a Student code
                // into a display name from Definitions or ClassDef, and if one returns more than
                // one row SQL Server raises an error that lands in the catch block. Style 104
                // renders the dates as dd.mm.yyyy strings.
                string strProcedureName = @" SELECT ExamSbs.ExamNo, ExamSbs.StudentNumber, ExamSbs.StudentName, ExamSbs.Yabanci, ExamSbs.CourseCode, ExamSbs.ExamTypeCode, ExamSbs.TcIdNo, ExamSbs.Tel, ExamSbs.ClassCode, 
                  ExamSbs.BookType, ExamSbs.TurkceSoru, ExamSbs.TurkceDogru, ExamSbs.TurkceYanlis, ExamSbs.TurkceNet, ExamSbs.TurkceCevaplar, 
                  ExamSbs.MatematikSoru, ExamSbs.MatematikDogru, ExamSbs.MatematikYanlis, ExamSbs.MatematikNet, ExamSbs.MatematikCevaplar, ExamSbs.FenSoru, 
                  ExamSbs.FenDogru, ExamSbs.FenYanlis, ExamSbs.FenNet, ExamSbs.FenCevaplar, ExamSbs.SosyalSoru, ExamSbs.SosyalDogru, ExamSbs.SosyalYanlis, 
                  ExamSbs.SosyalNet, ExamSbs.SosyalCevaplar, ExamSbs.YabanciDilSoru, ExamSbs.YabanciDilDogru, ExamSbs.YabanciDilYanlis, ExamSbs.YabanciDilNet, 
                  ExamSbs.YabanciDilCevaplar, ExamSbs.GenelSoru, ExamSbs.GenelDogru, ExamSbs.GenelYanlis, ExamSbs.GenelNet, ExamSbs.TurSoru, ExamSbs.TurDogru, 
                  ExamSbs.TurYanlis, ExamSbs.TurNet, ExamSbs.Mat1Soru, ExamSbs.Mat1Dogru, ExamSbs.Mat1Yanlis, ExamSbs.Mat1Net, ExamSbs.Mat2Soru, 
                  ExamSbs.Mat2Dogru, ExamSbs.Mat2Yanlis, ExamSbs.Mat2Net, ExamSbs.FizSoru, ExamSbs.FizDogru, ExamSbs.FizYanlis, ExamSbs.FizNet, ExamSbs.KimSoru, 
                  ExamSbs.KimDogru, ExamSbs.KimYanlis, ExamSbs.KimNet, ExamSbs.BiySoru, ExamSbs.BiyDogru, ExamSbs.BiyYanlis, ExamSbs.BiyNet, ExamSbs.TarihSoru, 
                  ExamSbs.TarihDogru, ExamSbs.TarihYanlis, ExamSbs.TarihNet, ExamSbs.CogSoru, ExamSbs.CogDogru, ExamSbs.CogYanlis, ExamSbs.CogNet, 
                  ExamSbs.SecDersSoru, ExamSbs.SecDersDogru, ExamSbs.SecDersYanlis, ExamSbs.SecDersNet, ExamSbs.DilSoru, ExamSbs.DilDogru, ExamSbs.DilYanlis, 
                  ExamSbs.DilNet, ExamSbs.SBSPuan, ExamSbs.Puan500, ExamSbs.SBSDrc, ExamSbs.SBSGrp1Drc, ExamSbs.SBSGrp2Drc, ExamSbs.SBSGrp3Drc, ExamSbs.SBSGrp4Drc, 
                  ExamSbs.SBSGrp5Drc, ExamSbs.SBSGrp6Drc, ExamSbs.SBSGrp7Drc, ExamSbs.SBSGrp8Drc, ExamSbs.SBSGrp9Drc, ExamSbs.SBSGrp10Drc, ExamSbs.GSBSDrc, 
                  ExamSbs.GSBSGrp1Drc, ExamSbs.GSBSGrp2Drc, ExamSbs.GSBSGrp3Drc, ExamSbs.GSBSGrp4Drc, ExamSbs.GSBSGrp5Drc, ExamSbs.GSBSGrp6Drc, 
                  ExamSbs.GSBSGrp7Drc, ExamSbs.GSBSGrp8Drc, ExamSbs.GSBSGrp9Drc, ExamSbs.GSBSGrp10Drc, ExamSbs.Grp1Kod, ExamSbs.Grp2Kod, ExamSbs.Grp3Kod, 
                  ExamSbs.Grp4Kod, ExamSbs.Grp5Kod, ExamSbs.Grp6Kod, ExamSbs.Grp7Kod, ExamSbs.Grp8Kod, ExamSbs.Grp9Kod, ExamSbs.Grp10Kod, ExamSbs.Grp1Ad, 
                  ExamSbs.Grp2Ad, ExamSbs.Grp3Ad, ExamSbs.Grp4Ad, ExamSbs.Grp5Ad, ExamSbs.Grp6Ad, ExamSbs.Grp7Ad, ExamSbs.Grp8Ad, ExamSbs.Grp9Ad, ExamSbs.Grp10Ad, 
                  ExamSbs.TurkcePuan, ExamSbs.MatematikPuan, ExamSbs.FenPuan, ExamSbs.SosyalPuan, ExamSbs.YabanciDilPuan, ExamSbs.DinPuan, ExamSbs.DinCevaplar, 
                  ExamSbs.DinSoru, ExamSbs.DinDogru, ExamSbs.DinYanlis, ExamSbs.DinNet, ExamSbs.DinKultSoru, ExamSbs.DinKultDogru, ExamSbs.DinKultYanlis, ExamSbs.DinKultNet, 
                  ExamSbs.BookType1, ExamSbs.BookType2, ExamSbs.BookType3, ExamSbs.BookType4, ExamSbs.BookType5, ExamSbs.TurkceEslesti, 
                  ExamSbs.MatematikEslesti, ExamSbs.DinEslesti, ExamSbs.FenEslesti, ExamSbs.SosyalEslesti, ExamSbs.YabanciDilEslesti, 
                  ExamName, ExamName1, ExamName2, ExamName3, ExamName4, ExamName5, ExamName6, ExamName7, ExamName8, ExamName9, ExamName10, ExamName11, ExamName12, 
                  Convert(varchar, ExamDate, 104) AS ExamDate, Convert(varchar, ExamDate1, 104) AS ExamDate1, Convert(varchar, ExamDate2, 104) AS ExamDate2, Convert(varchar, ExamDate3, 104) AS ExamDate3, Convert(varchar, ExamDate4, 104) AS ExamDate4, Convert(varchar, ExamDate5, 104) AS ExamDate5, Convert(varchar, ExamDate6, 104) AS ExamDate6, 
                  Convert(varchar, ExamDate7, 104) AS ExamDate7, Convert(varchar, ExamDate8, 104) AS ExamDate8, Convert(varchar, ExamDate9, 104) AS ExamDate9, Convert(varchar, ExamDate10, 104) AS ExamDate10, Convert(varchar, ExamDate11, 104) AS ExamDate11, Convert(varchar, ExamDate12, 104) AS ExamDate12,
                  Student.StudentName AS Expr2, Student.StudentSurname, Student.BirthDate, Student.BirthPlace, Student.Gender, Student.SchoolCode,
                  Student.BranchCode AS Expr3, Student.LastStateCode, Student.CourseCode AS Expr4, Student.ReferanceCode, Student.DepartmentCode, Student.ClassCode,
                  Student.TakePlaceCode, Student.AdvisorCode, Student.Address, Student.County, Student.City, Student.PostCode, Student.RecordDate, Student.HomeTel,
                  Student.JobTel, Student.Gsm, Student.Email, Student.Description, Student.GuardianTcIdNo, Student.GuardianName, Student.GuardianSurname,
                  Student.GuardianCloseDegree, Student.GuardianIncome, Student.GuardianAddress, Student.GuardianCity, Student.GuardianCounty, 
                  Student.GuardianPostCode, Student.GuardianOccupation, Student.GuardianTel, Student.GuardianJobAdr, Student.GuardianJobCity,
                  Student.GuardianJobCounty, Student.GuardianJobPCode, Student.GuardianJobTask, Student.GuardianJobTel, Student.GuardianJobFax,
                  Student.GuardianGsm, Student.GuardianEMail1, Student.GuardianEMail2, Student.Deleted, Student.DeletedDate, Student.DeletedCause, Student.Leg,
                  Student.ProgramCode, Student.UserId, Student.PaymentState, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, Student.IdentityNo, Student.IdentityCity,
                  Student.IdentityCounty, Student.IdentityQuarter, Student.IdentityFamilyNo, Student.IdentityBoundNo, Student.IdentityOrderNo, Student.IdentityTakePlace,
                  Student.IdentityTakeCause, Student.IdentityRecordNo, Student.Religious, Student.MaritalStatus, Student.BloodGroupType, Student.MotherName,
                  Student.MotherSurname, Student.MotherGSM, Student.MotherTel, Student.MotherJobTel, Student.MotherEmail, Student.FatherName, Student.FatherSurname,
                  Student.FatherGSM, Student.FatherTel, Student.FatherJobTel, Student.FatherEmail, Student.Barcode, Student.TYSNo, Student.TYSPasword,
                  Student.LateNoticeSending, Student.TaxStudent, Student.TaxStudentNumber, Student.TaxGuardian, Student.TaxNumberGuardian, Student.ServiceCode,
                  Student.ServiceCreditCard, Student.OldTermTransport, Student.OldStudentNumber, SendAlertMother, SendAlertFather, ExamMaster.StudentCount, 
                  (SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, 
                  (SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName,
                  (SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName,
                  (SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName,
                  (SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, 
                  (SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName,
                  (SELECT Value1 FROM Definitions WHERE Student.PrivateCode1 = Definitions.Code AND Type = 9) AS PrivateName1, 
                  (SELECT Value1 FROM Definitions WHERE Student.PrivateCode2 = Definitions.Code AND Type = 10) AS PrivateName2, 
                  (SELECT ClassName FROM ClassDef WHERE Student.ClassCode = ClassDef.ClassCode) AS ClassName
                  FROM ExamSbs LEFT OUTER JOIN ExamMaster ON ExamSbs.ExamNo = ExamMaster.ExamNo AND ExamSbs.ExamTypeCode = ExamMaster.ExamTypeCode AND ExamSbs.CourseCode = ExamMaster.CourseCode
                  LEFT OUTER JOIN Student ON ExamSbs.StudentNumber = Student.StudentNumber
                  WHERE (ExamSbs.ExamNo = @ExamNo) AND (@CourseCode IS NULL OR ExamSbs.CourseCode = @CourseCode) AND (ExamSbs.ExamTypeCode = @ExamTypeCode)";
              
                #endregion QUERY

                SqlCommand command = new SqlCommand(strProcedureName, SqlHelper.BaseConnection);
                command.CommandType = CommandType.Text;
                // A timeout of 0 lets the query run with no time limit instead of the SqlCommand
                // default of 30 seconds.
                command.CommandTimeout = 0;

                // SqlClient matches parameters by name, so the order they are added in does not
                // matter.
                command.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                command.Parameters.AddWithValue("@ExamNo", intExamNo);
                // -2 means all courses: it is sent as DBNull, so the WHERE clause's "@CourseCode
                // IS NULL" branch matches every course. Any other value, including 0 or -1,
                // filters on that exact course code.
                if (intCourseCode != -2)
                    command.Parameters.AddWithValue("@CourseCode", intCourseCode);
             
                else
                    command.Parameters.AddWithValue("@CourseCode", DBNull.Value);
                SqlDataReader reader = command.ExecuteReader();
                DataTable dtReturn = new DataTable();
                // With zero fields nothing is loaded and the method falls through to return null.
                // A query that matches no rows still has fields, so it returns an empty table with
                // all columns, and both ranking loops do nothing.
                if (reader.FieldCount > 0)
                {
                    dtReturn.Load(reader);
                    
                    // Both rank columns are added after Load, so they hold DBNull for every row
                    // until the passes below fill them. Rows that a pass skips keep DBNull.
                    dtReturn.Columns.Add("GenelNetDrc", typeof(System.Int32));
                    dtReturn.Columns.Add("GenelNetDrcgenel", typeof(System.Int32));

                    // First pass: the filter limits the view to rows where Yabanci is null or 0.
                    // GenelNetDrc is therefore a rank among those rows only and stays DBNull for
                    // all others.
                    dtReturn.DefaultView.RowFilter = "Yabanci is null OR Yabanci = 0";
                    dtReturn.DefaultView.Sort = "GenelNet DESC";
                    // Dense ranking: the rank rises by one only when GenelNet differs from the
                    // last ranked row, so ties share a rank and no numbers are skipped. For nets
                    // 80, 75.5, 75.5 and 60 the ranks come out as 1, 2, 2 and 3.
                    double dPreviousGenelNet = 0;
                    int intRank = 0;
                    for (int i = 0; i < dtReturn.DefaultView.Count; i++)
                    {
                        // Rows with a null GenelNet are skipped entirely. They neither advance the
                        // rank nor replace the previous value, and they keep DBNull in the rank
                        // column.
                        if (dtReturn.DefaultView[i]["GenelNet"] != DBNull.Value)
                        {
                            if (Convert.ToDouble(dtReturn.DefaultView[i]["GenelNet"]) != dPreviousGenelNet)
                                intRank++;
                            dtReturn.DefaultView[i]["GenelNetDrc"] = intRank;
                            // EndEdit commits the value written through the DataRowView to its
                            // underlying DataRow. The write does not touch the sort key GenelNet,
                            // so index i still refers to the same position in the sorted view on
                            // the next iteration.
                            dtReturn.DefaultView[i].EndEdit();
                            dPreviousGenelNet = Convert.ToDouble(dtReturn.DefaultView[i]["GenelNet"]);
                        }
                    }
                    // Clearing the filter makes the view cover every row again for the second
                    // pass.
                    dtReturn.DefaultView.RowFilter = "";

                    // The second pass applies the same dense rule over all rows. The counter and
                    // previous value are reset so that results from the filtered pass do not carry
                    // over.
                    dtReturn.DefaultView.Sort = "GenelNet DESC";
                    dPreviousGenelNet = 0;
                    intRank = 0;
                    for (int i = 0; i < dtReturn.DefaultView.Count; i++)
                    {
                        if (dtReturn.DefaultView[i]["GenelNet"] != DBNull.Value)
                        {
                            if (Convert.ToDouble(dtReturn.DefaultView[i]["GenelNet"]) != dPreviousGenelNet)
                                intRank++;
                            // This name differs only in case from the column added above.
                            // DataTable column lookup falls back to a case-insensitive match when
                            // no exact name exists, so the value is written to GenelNetDrcgenel.
                            dtReturn.DefaultView[i]["GenelNetDrcGenel"] = intRank;
                            dtReturn.DefaultView[i].EndEdit();
                            dPreviousGenelNet = Convert.ToDouble(dtReturn.DefaultView[i]["GenelNet"]);
                        }
                    }

                    // ToTable copies the view as it now stands, with no filter and sorted by
                    // GenelNet descending. The caller gets a new table in that order, carrying
                    // both rank columns.
                    return dtReturn.DefaultView.ToTable();
                }
               
                return null;
                
            }
            catch (Exception exp)
            {
                // On any exception the shared connection is closed and the failure is logged with
                // the exception's source and message. The caller sees only null, the same value
                // returned when the reader has no fields, so a null result does not show which
                // case occurred.
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "ListExamSbsForMsg(string strProcedureName, int intExamNo, int intExamTypeCode, int intCourseCode)", exp.Source, exp.Message);
                return null;
            }
            
        }

        #endregion SBS
        #region KPSS

        /// <summary>
        /// Returns the ExamKpss rows for one exam number and exam type, limited to one course or
        /// covering all courses when intCourseCode is -2. The rows carry the same student details
        /// and lookup names as the SBS list but no added rank columns, and null is returned on
        /// failure or when the reader has no fields.
        /// </summary>
        public DataTable ListExamKpssForMsg(int intExamNo, int intExamTypeCode, int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                #region QUERY
                // Same join and filter shape as the SBS query, over ExamKpss. Most result columns
                // here are not table-qualified, so each such name has to exist in only one of the
                // joined tables, or SQL Server rejects the query as ambiguous and the catch block
                // returns null.
                string strProcedureName = @"SELECT ExamKpss.ExamNo, ExamKpss.CourseCode, ExamKpss.ExamTypeCode, ExamKpss.StudentNumber, ExamKpss.StudentName, BookType, BookType1, BookType2, BookType3, BookType4, BookType5, BookType6, 
                  BookType7, BookType8, BookType9, BookType10, BookType11, BookType12, TcIdNo, Tel, Yabanci, GYSoru, GYDogru, GYYanlis, GYNet, GYCevaplar, 
                  GKSoru, GKDogru, GKYanlis, GKNet, GKCevaplar, YDSoru, YDDogru, YDYanlis, YDNet, YDCevaplar, EBSoru, EBDogru, EBYanlis, EBNet, EBCevaplar, HKSoru, 
                  HKDogru, HKYanlis, HKNet, HKCevaplar, IKSoru, IKDogru, IKYanlis, IKNet, IKCevaplar, ISSoru, ISDogru, ISYanlis, ISNet, ISCevaplar, MLSoru, MLDogru, 
                  MLYanlis, MLNet, MLCevaplar, MHSoru, MHDogru, MHYanlis, MHNet, MHCevaplar, CESoru, CEDogru, CEYanlis, CENet, CECevaplar, EKSoru, EKDogru, EKYanlis, 
                  EKNet, EKCevaplar, ITSoru, ITDogru, ITYanlis, ITNet, ITCevaplar, KYSoru, KYDogru, KYYanlis, KYNet, KYCevaplar, UISoru, UIDogru, UIYanlis, 
                  UINet, UICevaplar, TurSoru, TurDogru, TurYanlis, TurNet, MatSoru, MatDogru, MatYanlis, MatNet, AIITSoru, AIITDogru, AIITYanlis, AIITNet, TYBSoru, 
                  TYBDogru, TYBYanlis, TYBNet, TCogSoru, TCogDogru, TCogYanlis, TCogNet, TDSSoru, TDSDogru, TDSYanlis, TDSNet, TKMSoru, TKMDogru, TKMYanlis, TKMNet, 
                  EPSoru, EPDogru, EPYanlis, EPNet, PGOSoru, PGODogru, PGOYanlis, PGONet, RehSoru, RehDogru, RehYanlis, RehNet, OGRSoru, OGRDogru, OGRYanlis, OGRNet, 
                  ASPPuan, KPSSPuan, KPSSDrc, KPSSGrp1Drc, KPSSGrp2Drc, KPSSGrp3Drc, KPSSGrp4Drc, KPSSGrp5Drc, KPSSGrp6Drc, KPSSGrp7Drc, KPSSGrp8Drc, KPSSGrp9Drc, 
                  KPSSGrp10Drc, GKPSSDrc, GKPSSGrp1Drc, GKPSSGrp2Drc, GKPSSGrp3Drc, GKPSSGrp4Drc, GKPSSGrp5Drc, GKPSSGrp6Drc, GKPSSGrp7Drc, GKPSSGrp8Drc, GKPSSGrp9Drc, 
                  GKPSSGrp10Drc, ASPPuan2, KPSSPuan2, KPSSDrc2, GKPSSDrc2, ASPPuan3, KPSSPuan3, KPSSDrc3, GKPSSDrc3, ASPPuan4, KPSSPuan4, KPSSDrc4, 
                  GKPSSDrc4, ASPPuan5, KPSSPuan5, KPSSDrc5, GKPSSDrc5, ASPPuan6, KPSSPuan6, KPSSDrc6, GKPSSDrc6, Grp1Kod, Grp2Kod, Grp3Kod, Grp4Kod, Grp5Kod, Grp6Kod, 
                  Grp7Kod, Grp8Kod, Grp9Kod, Grp10Kod, Grp1Ad, Grp2Ad, Grp3Ad, Grp4Ad, Grp5Ad, Grp6Ad, Grp7Ad, Grp8Ad, Grp9Ad, Grp10Ad, SubeNo, BookType13, OGCevaplar, AlanTipi, 
                  ExamName, ExamName1, ExamName2, ExamName3, ExamName4, ExamName5, ExamName6, ExamName7, ExamName8, ExamName9, ExamName10, ExamName11, ExamName12, 
                  Convert(varchar, ExamDate, 104) AS ExamDate, Convert(varchar, ExamDate1, 104) AS ExamDate1, Convert(varchar, ExamDate2, 104) AS ExamDate2, Convert(varchar, ExamDate3, 104) AS ExamDate3, Convert(varchar, ExamDate4, 104) AS ExamDate4, Convert(varchar, ExamDate5, 104) AS ExamDate5, Convert(varchar, ExamDate6, 104) AS ExamDate6, 
                  Convert(varchar, ExamDate7, 104) AS ExamDate7, Convert(varchar, ExamDate8, 104) AS ExamDate8, Convert(varchar, ExamDate9, 104) AS ExamDate9, Convert(varchar, ExamDate10, 104) AS ExamDate10, Convert(varchar, ExamDate11, 104) AS ExamDate11, Convert(varchar, ExamDate12, 104) AS ExamDate12,
                  Student.StudentName AS Expr2, Student.StudentSurname, Student.BirthDate, Student.BirthPlace, Student.Gender, Student.SchoolCode, 
                  Student.BranchCode AS Expr3, Student.LastStateCode, Student.CourseCode AS Expr4, Student.ReferanceCode, Student.DepartmentCode, Student.ClassCode,
                  Student.TakePlaceCode, Student.AdvisorCode, Student.Address, Student.County, Student.City, Student.PostCode, Student.RecordDate, Student.HomeTel,
                  Student.JobTel, Student.Gsm, Student.Email, Student.Description, Student.GuardianTcIdNo, Student.GuardianName, Student.GuardianSurname,
                  Student.GuardianCloseDegree, Student.GuardianIncome, Student.GuardianAddress, Student.GuardianCity, Student.GuardianCounty, 
                  Student.GuardianPostCode, Student.GuardianOccupation, Student.GuardianTel, Student.GuardianJobAdr, Student.GuardianJobCity,
                  Student.GuardianJobCounty, Student.GuardianJobPCode, Student.GuardianJobTask, Student.GuardianJobTel, Student.GuardianJobFax,
                  Student.GuardianGsm, Student.GuardianEMail1, Student.GuardianEMail2, Student.Deleted, Student.DeletedDate, Student.DeletedCause, Student.Leg,
                  Student.ProgramCode, Student.UserId, Student.PaymentState, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, Student.IdentityNo, Student.IdentityCity,
                  Student.IdentityCounty, Student.IdentityQuarter, Student.IdentityFamilyNo, Student.IdentityBoundNo, Student.IdentityOrderNo, Student.IdentityTakePlace,
                  Student.IdentityTakeCause, Student.IdentityRecordNo, Student.Religious, Student.MaritalStatus, Student.BloodGroupType, Student.MotherName,
                  Student.MotherSurname, Student.MotherGSM, Student.MotherTel, Student.MotherJobTel, Student.MotherEmail, Student.FatherName, Student.FatherSurname,
                  Student.FatherGSM, Student.FatherTel, Student.FatherJobTel, Student.FatherEmail, Student.Barcode, Student.TYSNo, Student.TYSPasword,
                  Student.LateNoticeSending, Student.TaxStudent, Student.TaxStudentNumber, Student.TaxGuardian, Student.TaxNumberGuardian, Student.ServiceCode,
                  Student.ServiceCreditCard, Student.OldTermTransport, Student.OldStudentNumber, SendAlertMother, SendAlertFather,
                  (SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, 
                  (SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName,
                  (SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName,
                  (SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName,
                  (SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, 
                  (SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName,
                  (SELECT Value1 FROM Definitions WHERE Student.PrivateCode1 = Definitions.Code AND Type = 9) AS PrivateName1, 
                  (SELECT Value1 FROM Definitions WHERE Student.PrivateCode2 = Definitions.Code AND Type = 10) AS PrivateName2,
                  (SELECT ClassName FROM ClassDef WHERE Student.ClassCode = ClassDef.ClassCode) AS ClassName
                  FROM ExamKpss LEFT OUTER JOIN ExamMaster ON ExamKpss.ExamNo = ExamMaster.ExamNo AND ExamKpss.ExamTypeCode = ExamMaster.ExamTypeCode AND ExamKpss.CourseCode = ExamMaster.CourseCode
                  LEFT OUTER JOIN Student ON ExamKpss.StudentNumber = Student.StudentNumber
                  WHERE (ExamKpss.ExamNo = @ExamNo) AND (@CourseCode IS NULL OR ExamKpss.CourseCode = @CourseCode) AND (ExamKpss.ExamTypeCode = @ExamTypeCode)";
              
                #endregion QUERY

                SqlCommand command = new SqlCommand(strProcedureName, SqlHelper.BaseConnection);
                command.CommandType = CommandType.Text;
                // No time limit, as in the SBS method.
                command.CommandTimeout = 0;

                command.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                command.Parameters.AddWithValue("@ExamNo", intExamNo);
                // -2 again selects all courses by sending a NULL parameter that the IS NULL branch
                // of the WHERE clause accepts.
                if (intCourseCode != -2)
                    command.Parameters.AddWithValue("@CourseCode", intCourseCode);

                else
                    command.Parameters.AddWithValue("@CourseCode", DBNull.Value);
                SqlDataReader reader = command.ExecuteReader();
                DataTable dtReturn = new DataTable();
                if (reader.FieldCount > 0)
                {
                    // The table is returned exactly as loaded. The query has no ORDER BY, so row
                    // order is whatever SQL Server produces, and callers that need an order must
                    // sort the rows themselves.
                    dtReturn.Load(reader);
                    return dtReturn;
                }
                return null;
            }
            catch (Exception exp)
            {
                // Failure handling matches the SBS method: close the shared connection, log the
                // source and message, and return null.
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "ListExamKpssForMsg(string strProcedureName, int intExamNo, int intExamTypeCode, int intCourseCode)", exp.Source, exp.Message);
                return null;
            }
        }

        #endregion KPSS
        #endregion LIST EXAM
    }
}
