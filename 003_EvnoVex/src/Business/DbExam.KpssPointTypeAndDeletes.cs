/*
 * Reads KPSS point-type lesson codes from stored procedures and runs the stored procedures that
 * delete or reset one exam's rows, all as one part of the DbExam component. Every method shares
 * the connections exposed by SqlHelper, opens them through SqlHelper.OpenConnection or
 * OpenConnection2, and closes BaseConnection itself when the call succeeds. ListKpssLessonCodes
 * and ListKpssLesson first read point-type codes over BaseConnection2. Unless ToSbsMainLesson is
 * set, they then expand each code through ListLessonCode on BaseConnection. Any exception is
 * caught and written through logger.ADD, so callers see only a null return, or no effect for void
 * methods, and never the exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

using EvnoVex.Classes;

namespace EvnoVex.Business
{
    public partial class DbExam : Component
    {
        #region KpssPuanTuru
        /// <summary>
        /// Replaces whatever the ExamKpss table in dsExam holds with the column layout, keys and
        /// constraints that daExamKpss reads from the database, without loading any data rows.
        /// </summary>
        public void LoadExamKpssSchema()
        {
            try
            {

                // Opens the shared connection only when it is fully closed, so the method can run
                // while other code already holds it open.
                if (SqlHelper.BaseConnection.State == ConnectionState.Closed)
                    SqlHelper.BaseConnection.Open();

                // Clearing first empties the table's rows before FillSchema applies the source
                // schema to it.
                dsExam.Tables["ExamKpss"].Clear();
                // SchemaType.Source takes the schema as the database reports it and ignores any
                // table mappings on the adapter.
                daExamKpss.FillSchema(dsExam.Tables["ExamKpss"], SchemaType.Source);
                SqlHelper.BaseConnection.Close();

            }
            catch (Exception ex)
            {
                // On failure the error is only logged, and the connection's state is left as it
                // was when the exception occurred.
                logger.ADD("DbExam.cs", "LoadExamKpssSchema()", ex.Source, ex.Message);
            }

        }

        /// <summary>
        /// Returns the lesson codes for one point type as a single string of quoted,
        /// comma-separated values, such as '15','16'. An empty string means no rows were found, and
        /// null means an exception was caught and logged. When ToSbsMainLesson is false, the result
        /// also includes every code that ListLessonCode returns for each code of the first
        /// procedure. No de-duplication is done.
        /// </summary>
        public string ListKpssLessonCodes(string strPuanTuru)
        {
            try
            {

                // Both connections are needed: ListKpssFieldCode runs on BaseConnection2 and
                // ListLessonCode runs on BaseConnection.
                SqlHelper.OpenConnection();
                SqlHelper.OpenConnection2();

                SqlCommand cmd = new SqlCommand("ListKpssFieldCode", SqlHelper.BaseConnection2);

                cmd.CommandType = CommandType.StoredProcedure;
                // A CommandTimeout of 0 lets the procedure run with no time limit instead of the
                // default 30 seconds.
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@PuanTuru", strPuanTuru);

                SqlDataReader drPuanTurus = cmd.ExecuteReader();
                DataTable dt = new DataTable();


                // When the procedure returns no result set, FieldCount is 0 and Load is skipped.
                // The table then has no columns and no rows, the loops below do nothing, and the
                // method returns "".
                if (drPuanTurus.FieldCount > 0)
                    dt.Load(drPuanTurus);

                // The reader is closed before any other command runs, because a connection can
                // have only one open reader unless multiple active result sets are enabled.
                drPuanTurus.Close();

                // When ToSbsMainLesson is true, only the codes from ListKpssFieldCode are
                // returned, without the expansion step.
                if(ToSbsMainLesson==false)
                {
                    cmd = new SqlCommand("ListLessonCode", SqlHelper.BaseConnection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 0;

                    cmd.Parameters.Add("@codes", typeof(string));

                    // The row count is captured once, so the rows that Load appends inside the
                    // loop are not themselves fed back to ListLessonCode. For example, with 2
                    // starting rows, exactly 2 calls run even if each call adds 3 rows.
                    int intRowCount = dt.Rows.Count;

                    for (int y = 0; y < intRowCount; y++)
                    {
                        // Each call reuses the same command and changes only the @codes value,
                        // taken from the Code column of the original rows.
                        cmd.Parameters["@codes"].Value = dt.Rows[y]["Code"];

                        // The results are appended to the same dt, so the string built below lists
                        // the original codes followed by the expanded ones.
                        drPuanTurus = cmd.ExecuteReader();
                        if (drPuanTurus.FieldCount > 0)
                            dt.Load(drPuanTurus);

                        drPuanTurus.Close();

                    }
                }
                string strCodes = "";

                for(int y = 0; y < dt.Rows.Count; y++)
                {
                    // Each code is wrapped in single quotes and followed by a comma. For example,
                    // codes 15 and 16 build '15','16', before the trailing comma is trimmed.
                    strCodes = strCodes + "'" + dt.Rows[y]["Code"].ToString() + "',";
                }

                // The last character is removed only when something was appended, which keeps an
                // empty result as "" rather than failing on Remove(-1, 1).
                if (strCodes != "")
                    strCodes = strCodes.Remove(strCodes.Length - 1, 1);

                return strCodes;

            }
            catch (Exception ex)
            {
                // Only connections still open are closed here, so a failure that happens before or
                // while opening does not throw a second exception from inside the catch.
                if (SqlHelper.BaseConnection.State == ConnectionState.Open)
                    SqlHelper.BaseConnection.Close();

                if (SqlHelper.BaseConnection2.State == ConnectionState.Open)
                    SqlHelper.BaseConnection2.Close();

                logger.ADD("DbExam.cs", "ListKpssLessonCodes(string strPuanTuru)", ex.Source, ex.Message);

                // Null, unlike "", tells the caller that the lookup failed rather than that it
                // found nothing.
                return null;
            }
        }

        /// <summary>
        /// Builds one table of lesson codes from up to six point types. All rows of the first type
        /// are kept as the procedure returns them. Codes from the second to sixth types are added
        /// only when no existing row has the same Code, and each added row gets Type 1. Unless
        /// ToSbsMainLesson is set, every collected code is then expanded through ListLessonCode.
        /// The method returns null if anything throws.
        /// </summary>
        public DataTable ListKpssLesson(string strPuanTuru, string strPuanTuru2, string strPuanTuru3, string strPuanTuru4, string strPuanTuru5, string strPuanTuru6)
        {
            try
            {

                SqlHelper.OpenConnection();
                SqlHelper.OpenConnection2();

                // dtKpssLessons gets its columns from the first ListKpssFieldCode result, so that
                // result must contain Code and Type columns for the rows added later to be valid.
                DataTable dtKpssLessons = new DataTable();
                DataTable dt = null;

                SqlCommand cmd = null;
                SqlDataReader drPuanTurus = null;

                DataRowView dr = null;
                string strKod = "";

                // The same command object serves all six point types. Only its @PuanTuru parameter
                // is replaced for each extra type.
                cmd = new SqlCommand("ListKpssFieldCode", SqlHelper.BaseConnection2);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@PuanTuru", strPuanTuru);
                drPuanTurus = cmd.ExecuteReader();


                if (drPuanTurus.FieldCount > 0)
                    dtKpssLessons.Load(drPuanTurus);


                // The loop maps x = 2 to 6 onto strPuanTuru2 through strPuanTuru6 in turn. A null
                // or empty argument is skipped, so callers pass only the extra types they need.
                for (int x = 2; x <= 6; x++)
                {
                    strKod = "";

                    // A new dt on each pass keeps the codes of one point type apart from those of
                    // the previous one.
                    dt = new DataTable();

                    if (x == 2)
                        strKod = strPuanTuru2;
                    if (x == 3)
                        strKod = strPuanTuru3;
                    if (x == 4)
                        strKod = strPuanTuru4;
                    if (x == 5)
                        strKod = strPuanTuru5;
                    if (x == 6)
                        strKod = strPuanTuru6;

                    if (string.IsNullOrEmpty(strKod) == false)
                    {
                        // The parameter is cleared and added again, which leaves exactly one
                        // @PuanTuru on the command for each call.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PuanTuru", strKod);

                        drPuanTurus = cmd.ExecuteReader();
                        if (drPuanTurus.FieldCount > 0)
                        {
                            dt.Load(drPuanTurus);

                            // Each fetched code is checked against everything collected so far,
                            // including rows added earlier in this same loop. For example, if the
                            // first type gave 15 and 16 and the second gives 16 and 17, only 17 is
                            // added.
                            for (int y = 0; y < dt.DefaultView.Count; y++)
                            {
                                // The RowFilter narrows DefaultView to rows with the same Code. A
                                // Count of 0 therefore means the code is not yet in the table.
                                dtKpssLessons.DefaultView.RowFilter = "Code = '" + dt.DefaultView[y]["Code"].ToString() + "'";
                                if (dtKpssLessons.DefaultView.Count == 0)
                                {
                                    // AddNew on the view creates a row in dtKpssLessons, and
                                    // EndEdit commits it to the underlying table.
                                    dr = dtKpssLessons.DefaultView.AddNew();
                                    // Type 1 marks rows that came from the second to sixth point
                                    // types rather than from the first one.
                                    dr["Type"] = 1;
                                    dr["Code"] = dt.DefaultView[y]["Code"].ToString();
                                    dr.EndEdit();
                                }
                            }
                        }
                    }

                }

                drPuanTurus.Close();

                // This expansion is the same one ListKpssLessonCodes performs, applied here to the
                // merged set of codes.
                if (ToSbsMainLesson == false)
                {
                    cmd = new SqlCommand("ListLessonCode", SqlHelper.BaseConnection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 0;

                    cmd.Parameters.Add("@codes", typeof(string));

                    // The count is fixed before the loop, so it includes the Type 1 rows added
                    // above but not the rows that ListLessonCode appends during the loop.
                    int intRowCount = dtKpssLessons.Rows.Count;

                    // The Rows collection ignores the RowFilter left on DefaultView, so every row
                    // is visited here.
                    for (int y = 0; y < intRowCount; y++)
                    {
                        cmd.Parameters["@codes"].Value = dtKpssLessons.Rows[y]["Code"];

                        drPuanTurus = cmd.ExecuteReader();
                        // Load appends the ListLessonCode results to dtKpssLessons, adding any
                        // columns the table does not have yet.
                        if (drPuanTurus.FieldCount > 0)
                            dtKpssLessons.Load(drPuanTurus);

                        drPuanTurus.Close();

                    }
                }

                SqlHelper.BaseConnection.Close();
                SqlHelper.BaseConnection2.Close();

                // Both connections are closed before the table is returned, so callers get a
                // detached, in-memory result.
                return dtKpssLessons;

            }
            catch (Exception ex)
            {
                if (SqlHelper.BaseConnection.State == ConnectionState.Open)
                    SqlHelper.BaseConnection.Close();

                if (SqlHelper.BaseConnection2.State == ConnectionState.Open)
                    SqlHelper.BaseConnection2.Close();

                logger.ADD("DbExam.cs", "ListKpssLesson(string strPuanTuru, string strPuanTuru2, string strPuanTuru3, string strPuanTuru4, string strPuanTuru5, string strPuanTuru6)", ex.Source, ex.Message);

                return null;
            }
        }
        #endregion

        /// <summary>
        /// Maps a lesson code to six strings. Elements 0 to 3 are the names of the Soru, Dogru,
        /// Yanlis and Net columns. Element 4 is an expression starting with "=" that multiplies the
        /// Net column by 100 and divides it by the Soru column; for example, a Net of 30 over 40
        /// Soru gives 75. Element 5 is a display label.
        /// </summary>
        public string[] GetKpssFieldName(int intCode)
        {
            // Elements stay null unless a case assigns them, so a code without a matching case
            // returns an array of six nulls instead of throwing.
            string[] strResult = new string[6];

            switch (intCode)
            {
                case 15: //GY
                    strResult[0] = "GYSoru";
                    strResult[1] = "GYDogru";
                    strResult[2] = "GYYanlis";
                    strResult[3] = "GYNet";
                    strResult[4] = "=GYNet*100/GYSoru";
                    strResult[5] = "GENEL YETENEK";
                    break;

                case 16: //GK
                    strResult[0] = "GKSoru";
                    strResult[1] = "GKDogru";
                    strResult[2] = "GKYanlis";
                    strResult[3] = "GKNet";
                    strResult[4] = "=GKNet*100/GKSoru";
                    strResult[5] = "GENEL KÜLTÜR";
                    break;

                case 17: //YD
                // Several pairs of codes, such as 17 and 47, share a case and return the same six
                // strings.
                case 47: //YD
                    strResult[0] = "YDSoru";
                    strResult[1] = "YDDogru";
                    strResult[2] = "YDYanlis";
                    strResult[3] = "YDNet";
                    strResult[4] = "=YDNet*100/YDSoru";
                    strResult[5] = "YABANCI DİL";
                    break;

                case 18: //Eğitim Bilimleri
                    strResult[0] = "EBSoru";
                    strResult[1] = "EBDogru";
                    strResult[2] = "EBYanlis";
                    strResult[3] = "EBNet";
                    // From this case onward, the expressions have spaces around the operators. The
                    // first three cases do not.
                    strResult[4] = "=EBNet * 100 / EBSoru";
                    strResult[5] = "EĞT.BİLİM.";
                    break;

                case 19: //Hukuk
                case 52: //Hukuk
                    strResult[0] = "HKSoru";
                    strResult[1] = "HKDogru";
                    strResult[2] = "HKYanlis";
                    strResult[3] = "HKNet";
                    strResult[4] = "=HKNet * 100 / HKSoru";
                    strResult[5] = "HUKUK";
                    break;

                case 20: //İktisat
                case 53: //İktisat
                    strResult[0] = "IKSoru";
                    strResult[1] = "IKDogru";
                    strResult[2] = "IKYanlis";
                    strResult[3] = "IKNet";
                    strResult[4] = "=IKNet * 100 / IKSoru";
                    strResult[5] = "İKTİSAT";
                    break;

                case 21: //İşletme
                case 54: //İşletme
                    strResult[0] = "ISSoru";
                    strResult[1] = "ISDogru";
                    strResult[2] = "ISYanlis";
                    strResult[3] = "ISNet";
                    strResult[4] = "=ISNet * 100 / ISSoru";
                    strResult[5] = "İŞLETME";
                    break;

                case 22: //Maliye
                case 55: //Maliye
                    strResult[0] = "MLSoru";
                    strResult[1] = "MLDogru";
                    strResult[2] = "MLYanlis";
                    strResult[3] = "MLNet";
                    strResult[4] = "=MLNet * 100 / MLSoru";
                    strResult[5] = "MALİYE";
                    break;

                case 23: //Muhasebe
                case 56: //Muhasebe
                    strResult[0] = "MHSoru";
                    strResult[1] = "MHDogru";
                    strResult[2] = "MHYanlis";
                    strResult[3] = "MHNet";
                    strResult[4] = "=MHNet * 100 / MHSoru";
                    strResult[5] = "MUHASEBE";
                    break;

                case 24: //CESOU
                case 57: //CESOU
                    strResult[0] = "CESoru";
                    strResult[1] = "CEDogru";
                    strResult[2] = "CEYanlis";
                    strResult[3] = "CENet";
                    strResult[4] = "=CENet * 100 / CESoru";
                    strResult[5] = "ÇLŞ.E.E.İLŞ.";
                    break;

                case 25: //Ekonometri
                case 58: //Ekonometri
                    strResult[0] = "EKSoru";
                    strResult[1] = "EKDogru";
                    strResult[2] = "EKYanlis";
                    strResult[3] = "EKNet";
                    strResult[4] = "=EKNet * 100 / EKSoru";
                    strResult[5] = "EKONOMETRİ";
                    break;

                case 26: //İSTATİSTİK
                case 59: //İSTATİSTİK
                    strResult[0] = "ITSoru";
                    strResult[1] = "ITDogru";
                    strResult[2] = "ITYanlis";
                    strResult[3] = "ITNet";
                    strResult[4] = "=ITNet * 100 / ITSoru";
                    strResult[5] = "İSTATİSTİK";
                    break;

                case 27: //KYSoru
                case 60: //KYSoru
                    strResult[0] = "KYSoru";
                    strResult[1] = "KYDogru";
                    strResult[2] = "KYYanlis";
                    strResult[3] = "KYNet";
                    strResult[4] = "=KYNet * 100 / KYSoru";
                    strResult[5] = "KAMU YÖN.";
                    break;

                case 28: //UİS
                case 61: //UİS
                    strResult[0] = "UISoru";
                    strResult[1] = "UIDogru";
                    strResult[2] = "UIYanlis";
                    strResult[3] = "UINet";
                    strResult[4] = "=UINet * 100 / UISoru";
                    strResult[5] = "ULUS.AR.İLŞ.";
                    break;

                case 39: //Türkçe
                    strResult[0] = "TurSoru";
                    strResult[1] = "TurDogru";
                    strResult[2] = "TurYanlis";
                    strResult[3] = "TurNet";
                    strResult[4] = "=TurNet * 100 / TurSoru";
                    strResult[5] = "Türkçe";
                    break;

                case 40: //Matematik
                    strResult[0] = "MatSoru";
                    strResult[1] = "MatDogru";
                    strResult[2] = "MatYanlis";
                    strResult[3] = "MatNet";
                    strResult[4] = "=MatNet * 100 / MatSoru";
                    strResult[5] = "Matematik";
                    break;

                case 42: //AIIT
                    strResult[0] = "AIITSoru";
                    strResult[1] = "AIITDogru";
                    strResult[2] = "AIITYanlis";
                    strResult[3] = "AIITNet";
                    strResult[4] = "=AIITNet * 100 / AIITSoru";
                    strResult[5] = "At.İl.İnk.T.";
                    break;

                case 43: //TCOG
                    strResult[0] = "TCogSoru";
                    strResult[1] = "TCogDogru";
                    strResult[2] = "TCogYanlis";
                    strResult[3] = "TCogNet";
                    strResult[4] = "=TCogNet * 100 / TCogSoru";
                    strResult[5] = "Tür.Coğr.";
                    break;

                case 44: //TYB
                    strResult[0] = "TYBSoru";
                    strResult[1] = "TYBDogru";
                    strResult[2] = "TYBYanlis";
                    strResult[3] = "TYBNet";
                    strResult[4] = "=TYBNet * 100 / TYBSoru";
                    strResult[5] = "Tem.Yurt.B.";
                    break;

                case 45: //TDSK
                    strResult[0] = "TDSSoru";
                    strResult[1] = "TDSDogru";
                    strResult[2] = "TDSYanlis";
                    strResult[3] = "TDSNet";
                    strResult[4] = "=TDSNet * 100 / TDSSoru";
                    strResult[5] = "T.D.İ.G.G.S.K.";
                    break;

                case 46:
                    strResult[0] = "TKMSoru";
                    strResult[1] = "TKMDogru";
                    strResult[2] = "TKMYanlis";
                    strResult[3] = "TKMNet";
                    strResult[4] = "=TKMNet * 100 / TKMSoru";
                    strResult[5] = "Tür.Kül.Med.";
                    break;

                case 49:
                    strResult[0] = "EPSoru";
                    strResult[1] = "EPDogru";
                    strResult[2] = "EPYanlis";
                    strResult[3] = "EPNet";
                    strResult[4] = "=EPNet * 100 / EPSoru";
                    strResult[5] = "Eğitim Ps.";
                    break;

                case 50:
                    strResult[0] = "PGOSoru";
                    strResult[1] = "PGODogru";
                    strResult[2] = "PGOYanlis";
                    strResult[3] = "PGONet";
                    strResult[4] = "=PGONet * 100 / PGOSoru";
                    strResult[5] = "Prog.Gel.";
                    break;

                case 51: //Rehberlik
                    strResult[0] = "RehSoru";
                    strResult[1] = "RehDogru";
                    strResult[2] = "RehYanlis";
                    strResult[3] = "RehNet";
                    strResult[4] = "=RehNet * 100 / RehSoru";
                    strResult[5] = "Rehberlik";
                    break;
            }

            return strResult;
        }

        #region update ve delete
        /// <summary>
        /// Runs DeleteExamJoin for one exam number, course and exam type, optionally narrowed by an
        /// exam code. Failures are logged and do not reach the caller.
        /// </summary>
        public void DeleteExamJoin(int intExamNo, int intCourseCode, int intExamTypeCode, string strExamCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("DeleteExamJoin", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                // The procedure's parameter here is named @ExamType, while most other procedures
                // in this group use @ExamTypeCode. Parameters bind by name, so the exact spelling
                // matters.
                cmd.Parameters.AddWithValue("@ExamType", intExamTypeCode);

                // The parameter is built by hand so that it can carry DBNull. An empty or null
                // strExamCode therefore still reaches the procedure as an explicit SQL NULL.
                SqlParameter prExamCode = new SqlParameter();
                prExamCode.IsNullable = true;
                prExamCode.ParameterName = "@ExamCode";
                if (string.IsNullOrEmpty(strExamCode))
                    prExamCode.Value = DBNull.Value;
                else
                    prExamCode.Value = strExamCode;
                cmd.Parameters.Add(prExamCode);

                // The number of affected rows is stored in r and not checked, so deleting zero
                // rows counts as success.
                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();

            }
            catch (Exception ex)
            {
                logger.ADD("DbExam.cs", "DeleteExamJoin(int intExamNo, int intCourseCode, int intExamTypeCode, String strExamCode)", ex.Source, ex.Message);

            }

        }

        /// <summary>
        /// Runs the procedure DeleteExamOss3 with only the exam number and exam type code; no
        /// course code is passed.
        /// </summary>
        public void DeleteExamOssForLessonsEmpty(int intExamNo, int intExamTypeCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("DeleteExamOss3", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);

                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();

            }
            catch (Exception ex)
            {
                logger.ADD("DbExam.cs", "DeleteExamOssForLessonsEmpty(int intExamNo, int intExamTypeCode)", ex.Source, ex.Message);

            }

        }

        /// <summary>
        /// Deletes subject results for one exam. A KPSS course code selects
        /// DeleteExamSubjectResultKpssWithExamCode, and any other course code selects
        /// DeleteExamSubjectResultWithExamCode. Both get the same parameters.
        /// </summary>
        public void DeleteExamSubjectResultWithExamCode(int intExamNo, int intCourseCode, int intExamTypeCode, string strExamCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = null;

                // The course code is compared with the ECourseCode.KPSS enum value cast to int, so
                // callers must pass the same numeric code that the enum defines.
                if (intCourseCode == (int)ECourseCode.KPSS)
                    cmd = new SqlCommand("DeleteExamSubjectResultKpssWithExamCode", SqlHelper.BaseConnection);
                else
                    cmd = new SqlCommand("DeleteExamSubjectResultWithExamCode", SqlHelper.BaseConnection);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);

                // @ExamCode is added only when strExamCode has text, so for an empty code the
                // procedure runs without that parameter. The text must parse as a 16-bit integer:
                // "12" is sent as 12, while "A1" or "40000" throws, and the exception is logged
                // with nothing deleted.
                if (string.IsNullOrEmpty(strExamCode)==false)
                    cmd.Parameters.AddWithValue("@ExamCode", Convert.ToInt16(strExamCode));

                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();

            }
            catch (Exception ex)
            {
                logger.ADD("DbExam.cs", "DeleteExamSubjectResultWithExamCode(int intExamNo, int intCourseCode, int intExamTypeCode, String strExamCode)", ex.Source, ex.Message);

            }
        }

        /// <summary>
        /// Deletes subject rows through DeleteExamSubjectWithExamCode, handling the exam code the
        /// same way as DeleteExamSubjectResultWithExamCode.
        /// </summary>
        public void DeleteExamSubjectWithExamCode(int intExamNo, int intCourseCode, int intExamTypeCode, string strExamCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("DeleteExamSubjectWithExamCode", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                // The parameters are added in a different order than in the sibling methods. That
                // is harmless because a stored procedure call binds parameters by name.
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);

                if (string.IsNullOrEmpty(strExamCode) == false)
                    cmd.Parameters.AddWithValue("@ExamCode", Convert.ToInt16(strExamCode));

                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbExam.cs", "DeleteExamSubjectWithExamCode(int intExamNo, int intCourseCode, int intExamTypeCode, String strExamCode)", ex.Source, ex.Message);

            }

        }

        /// <summary>
        /// Runs UpdateExamOssEqualFalse for one exam, passing the exam code as the original string
        /// with no conversion and no DBNull substitution.
        /// </summary>
        public void UpdateExamOssEqualFalse(int intExamNo, int intCourseCode, int intExamTypeCode, string strExamCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("UpdateExamOssEqualFalse", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@ExamCode", strExamCode);

                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbExam.cs", "UpdateExamOssEqualFalse(int intExamNo, int intCourseCode, int intExamTypeCode, String strExamCode)", ex.Source, ex.Message);

            }
        }

        public void UpdateExamKpsEqualFalse(int intExamNo, int intCourseCode, int intExamTypeCode, int intExamCode)
        {
            // The name is built from the integer code. For example, intExamCode 3 gives
            // "KPS3Eslesti". This happens before the try because it cannot fail.
            string strEslestiColum = "KPS" + intExamCode.ToString() + "Eslesti";

            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("UpdateExamKpsEqualFalse", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@ColumnName", strEslestiColum);

                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbExam.cs", "UpdateExamKpsEqualFalse(int intExamNo, int intCourseCode, int intExamTypeCode, int intExamCode)", ex.Source, ex.Message);

            }
        }

        /// <summary>
        /// Runs UpdateExamOssWithExamCode for one exam, passing the exam code string unchanged.
        /// </summary>
        public void UpdateExamOssWithExamCode(int intExamNo, int intCourseCode, int intExamTypeCode, string strExamCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("UpdateExamOssWithExamCode", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@ExamCode", strExamCode);

                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbExam.cs", "UpdateExamOssWithExamCode(int intExamNo, int intCourseCode, int intExamTypeCode, String strExamCode)", ex.Source, ex.Message);

            }
        }

        /// <summary>
        /// The procedure executed is the one named in the SqlCommand constructor,
        /// UpdateExamKpssWithExamCode, not a name derived from the method's own name.
        /// </summary>
        public void UpdateExamKpsWithExamCode(int intExamNo, int intCourseCode, int intExamTypeCode, string strExamCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("UpdateExamKpssWithExamCode", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@ExamCode", strExamCode);

                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbExam.cs", "UpdateExamKpsWithExamCode(int intExamNo, int intCourseCode, int intExamTypeCode, String strExamCode)", ex.Source, ex.Message);

            }

        }

        /// <summary>
        /// Runs DeleteExamKpssEmpty for the given exam number, course code and exam type code.
        /// </summary>
        public void DeleteExamKpsEmpty(int intExamNo, int intCourseCode, int intExamTypeCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("DeleteExamKpssEmpty", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);

                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();

            }
            catch (Exception ex)
            {
                logger.ADD("DbExam.cs", "DeleteExamKpsEmpty(int intExamNo, int intCourseCode, int intExamTypeCode)", ex.Source, ex.Message);

            }

        }

        /// <summary>
        /// Deletes an exam's master rows. Unlike the methods above, this signature and the ones
        /// below take the exam type code before the course code. Both are ints, so swapped
        /// arguments compile without error.
        /// </summary>
        public void DeleteExamMaster(int _ExamNo, int _ExamTypeCode, int _CourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("DeleteExamMaster", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", _ExamNo);
                cmd.Parameters.AddWithValue("@ExamTypeCode", _ExamTypeCode);
                cmd.Parameters.AddWithValue("@CourseCode", _CourseCode);

                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();

            }
            catch (Exception ex)
            {
                // This catch closes the connection without checking its state; closing a
                // SqlConnection that is already closed does not throw.
                SqlHelper.BaseConnection.Close();

                logger.ADD("DbExam.cs", "DeleteExamMaster(int _ExamNo, int _ExamTypeCode, int _CourseCode)", ex.Source, ex.Message);

            }
        }

        /// <summary>
        /// Runs DeleteExamAnswer for the exam, with the same parameter set and error handling as
        /// DeleteExamMaster.
        /// </summary>
        public void DeleteExamAnswer(int _ExamNo, int _ExamTypeCode, int _CourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("DeleteExamAnswer", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", _ExamNo);
                cmd.Parameters.AddWithValue("@ExamTypeCode", _ExamTypeCode);
                cmd.Parameters.AddWithValue("@CourseCode", _CourseCode);

                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();

                logger.ADD("DbExam.cs", "DeleteExamAnswer(int _ExamNo, int _ExamTypeCode, int _CourseCode)", ex.Source, ex.Message);

            }

        }

        /// <summary>
        /// Runs DeleteExamSbs for the exam, with the same parameter set and error handling as
        /// DeleteExamMaster.
        /// </summary>
        public void DeleteExamSbs(int _ExamNo, int _ExamTypeCode, int _CourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("DeleteExamSbs", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", _ExamNo);
                cmd.Parameters.AddWithValue("@ExamTypeCode", _ExamTypeCode);
                cmd.Parameters.AddWithValue("@CourseCode", _CourseCode);

                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();

            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();

                logger.ADD("DbExam.cs", "DeleteExamSbs(int _ExamNo, int _ExamTypeCode, int _CourseCode)", ex.Source, ex.Message);

            }
        }

        /// <summary>
        /// Runs DeleteExamDks for the exam, with the same parameter set and error handling as
        /// DeleteExamMaster.
        /// </summary>
        public void DeleteExamDks(int _ExamNo, int _ExamTypeCode, int _CourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("DeleteExamDks", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", _ExamNo);
                cmd.Parameters.AddWithValue("@ExamTypeCode", _ExamTypeCode);
                cmd.Parameters.AddWithValue("@CourseCode", _CourseCode);

                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();


            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();

                logger.ADD("DbExam.cs", "DeleteExamDks(int _ExamNo, int _ExamTypeCode, int _CourseCode)", ex.Source, ex.Message);

            }
        }

        /// <summary>
        /// Runs DeleteExamDksLessonField for the exam, with the same parameter set and error
        /// handling as DeleteExamMaster.
        /// </summary>
        public void DeleteExamDksLessonField(int _ExamNo, int _ExamTypeCode, int _CourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("DeleteExamDksLessonField", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", _ExamNo);
                cmd.Parameters.AddWithValue("@ExamTypeCode", _ExamTypeCode);
                cmd.Parameters.AddWithValue("@CourseCode", _CourseCode);

                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();


            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();

                logger.ADD("DbExam.cs", "DeleteExamDksLessonField(int _ExamNo, int _ExamTypeCode, int _CourseCode)", ex.Source, ex.Message);

            }
        }

        /// <summary>
        /// Runs DeleteExamSubjectResult for the whole exam. Unlike
        /// DeleteExamSubjectResultWithExamCode, it takes no exam code and does not switch to a
        /// KPSS-specific procedure.
        /// </summary>
        public void DeleteExamSubjectResult(int _ExamNo, int _ExamTypeCode, int _CourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("DeleteExamSubjectResult", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", _ExamNo);
                cmd.Parameters.AddWithValue("@ExamTypeCode", _ExamTypeCode);
                cmd.Parameters.AddWithValue("@CourseCode", _CourseCode);

                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();


            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();

                logger.ADD("DbExam.cs", "DeleteExamSubjectResult(int _ExamNo, int _ExamTypeCode, int _CourseCode)", ex.Source, ex.Message);

            }
        }

        /// <summary>
        /// Deletes the exam's questions for one book type and exam type through the procedure
        /// DeleteExamQuestion2. Both strings are passed as given, with no DBNull substitution.
        /// </summary>
        public void DeleteExamQuestion(int _ExamNo, int _ExamTypeCode, int _CourseCode, string _BookType, string _ExamType)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("DeleteExamQuestion2", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", _ExamNo);
                cmd.Parameters.AddWithValue("@ExamTypeCode", _ExamTypeCode);
                cmd.Parameters.AddWithValue("@CourseCode", _CourseCode);
                cmd.Parameters.AddWithValue("@BookType", _BookType);
                cmd.Parameters.AddWithValue("@ExamType", _ExamType);

                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();

                logger.ADD("DbExam.cs", "DeleteExamQuestion(int _ExamNo, int _ExamTypeCode, int _CourseCode, string _BookType, string _ExamType)", ex.Source, ex.Message);
            }

        }

        /// <summary>
        /// Deletes the exam's questions across book types, optionally narrowed by exam type,
        /// through DeleteExamQuestionAll.
        /// </summary>
        public void DeleteExamQuestionAll(int _ExamNo, int _ExamTypeCode, int _CourseCode, string strExamType)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("DeleteExamQuestionAll", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddWithValue("@ExamNo", _ExamNo);
                cmd.Parameters.AddWithValue("@ExamTypeCode", _ExamTypeCode);
                cmd.Parameters.AddWithValue("@CourseCode", _CourseCode);

                // As in DeleteExamJoin, a null or empty strExamType is sent as an explicit SQL
                // NULL, so the parameter is always supplied.
                SqlParameter prExamType = new SqlParameter();
                prExamType.IsNullable = true;
                prExamType.ParameterName = "@ExamType";
                if (string.IsNullOrEmpty(strExamType))
                    prExamType.Value = DBNull.Value;
                else
                    prExamType.Value = strExamType;
                cmd.Parameters.Add(prExamType);

                int r = cmd.ExecuteNonQuery();

                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();

                logger.ADD("DbExam.cs", "DeleteExamQuestionAll(int _ExamNo, int _ExamTypeCode, int _CourseCode, String strExamType)", ex.Source, ex.Message);
            }

        }


        #endregion

    }
}
