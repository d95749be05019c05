/*
 * Runs exam maintenance and lookup stored procedures against the shared SqlHelper.BaseConnection,
 * and builds an ordered lesson table from a lesson hierarchy. The delete, count and fetch methods
 * each open the connection, run one stored procedure and close it again; errors go to logger.ADD
 * and are not rethrown. LoadExamPointResult2 fills the shared dsExam table through the
 * daExamPointResult adapter, while GetExamPointResult and GetExamAnswer return new DataTables.
 * LoadExamLessonOss and LoadExamLessonKps fill the caller's dtLessonOrder with main lessons, their
 * sub-lessons and "BOŞ SORU SAYISI" rows, then copy counts from GetExamQuestions into SoruSayisi
 * and leave a RowFilter on its DefaultView.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using EvnoVex.Classes;

namespace EvnoVex.Business
{
    public partial class DbExam : System.ComponentModel.Component
    {
        #region DeleteExamEquivalent
        /// <summary>
        /// Runs DeleteExamEquivalent2 with the five values as parameters; the affected-row count is
        /// read but not returned, and any error is logged and swallowed, so the method returns
        /// normally whether or not the delete ran.
        /// </summary>
        public void DeleteExamEquivalent(int _ExamNo, int _ExamTypeCode, int _CourseCode, String _BookType, String _ExamType)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmdDeleteExamEquivalent = new SqlCommand("DeleteExamEquivalent2", SqlHelper.BaseConnection);
                cmdDeleteExamEquivalent.CommandType = CommandType.StoredProcedure;
                // A CommandTimeout of 0 lets the command run with no time limit; every command in
                // this class uses it.
                cmdDeleteExamEquivalent.CommandTimeout = 0;
                cmdDeleteExamEquivalent.Parameters.AddWithValue("@ExamNo", _ExamNo);
                cmdDeleteExamEquivalent.Parameters.AddWithValue("@ExamTypeCode", _ExamTypeCode);
                cmdDeleteExamEquivalent.Parameters.AddWithValue("@CourseCode", _CourseCode);
                cmdDeleteExamEquivalent.Parameters.AddWithValue("@BookType", _BookType);
                cmdDeleteExamEquivalent.Parameters.AddWithValue("@ExamType", _ExamType);
                int res = cmdDeleteExamEquivalent.ExecuteNonQuery();
                // The connection is closed on both the success path and in the catch, so a failed
                // call does not leave the shared connection open for the next method.
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "DeleteExamEquivalent(int _ExamNo, int _ExamTypeCode, int _CourseCode, string _BookType, string _ExamType)", ex.Source, ex.Message);
            }
        } 
        #endregion
        
        #region DeleteExamPointTypeResult
        /// <summary>
        /// Deletes through DeleteExamPointResult for one student, course, exam type and point type;
        /// the values are passed as Object, so AddWithValue picks each parameter's SQL type from
        /// the runtime type of the argument.
        /// </summary>
        public void DeleteExamPointTypeResult(Object _ExamNo,Object _StudentNumber,Object _CourseCode,Object _ExamTypeCode,Object _PointType)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmdDeleteExamPointResult = new SqlCommand("DeleteExamPointResult", SqlHelper.BaseConnection);
                cmdDeleteExamPointResult.CommandType = CommandType.StoredProcedure;
                cmdDeleteExamPointResult.CommandTimeout = 0;
                cmdDeleteExamPointResult.Parameters.AddWithValue("@ExamNo", (Object)_ExamNo);
                cmdDeleteExamPointResult.Parameters.AddWithValue("@StudentNumber", (Object)_StudentNumber);
                cmdDeleteExamPointResult.Parameters.AddWithValue("@CourseCode", (Object)_CourseCode);
                cmdDeleteExamPointResult.Parameters.AddWithValue("@ExamTypeCode", (Object)_ExamTypeCode);
                cmdDeleteExamPointResult.Parameters.AddWithValue("@PointType", (Object)_PointType);
                int res = cmdDeleteExamPointResult.ExecuteNonQuery();
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "DeleteExamPointTypeResult(object _ExamNo, object _StudentNumber, object _CourseCode,object _ExamTypeCode, object _PointType)", ex.Source, ex.Message);
            }
        } 
        #endregion

        #region DeleteExamPointTypeResult2
        /// <summary>
        /// Overload that passes only exam, course and exam type to DeleteExamPointResult2, with no
        /// student or point type, so the scope of the delete is whatever that procedure applies to
        /// those three keys.
        /// </summary>
        public void DeleteExamPointTypeResult(Object _ExamNo,Object _CourseCode,Object _ExamTypeCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmdDeleteExamPointResult = new SqlCommand("DeleteExamPointResult2", SqlHelper.BaseConnection);
                cmdDeleteExamPointResult.CommandType = CommandType.StoredProcedure;
                cmdDeleteExamPointResult.CommandTimeout = 0;
                cmdDeleteExamPointResult.Parameters.AddWithValue("@ExamNo", (Object)_ExamNo);
                cmdDeleteExamPointResult.Parameters.AddWithValue("@CourseCode", (Object)_CourseCode);
                cmdDeleteExamPointResult.Parameters.AddWithValue("@ExamTypeCode", (Object)_ExamTypeCode);
                int res = cmdDeleteExamPointResult.ExecuteNonQuery();
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "DeleteExamPointTypeResult(object _ExamNo, object _CourseCode, object _ExamTypeCode)", ex.Source, ex.Message);
            }
        } 
        #endregion

        #region DeleteExamPointTypeResult3
        /// <summary>
        /// Overload that adds the student number and calls DeleteExamPointResult3; note the
        /// parameter order differs from the five-argument overload, with the student number last.
        /// </summary>
        public void DeleteExamPointTypeResult(Object _ExamNo,Object _CourseCode,Object _ExamTypeCode,Object _StudentNumber)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmdDeleteExamPointResult = new SqlCommand("DeleteExamPointResult3", SqlHelper.BaseConnection);
                cmdDeleteExamPointResult.CommandType = CommandType.StoredProcedure;
                cmdDeleteExamPointResult.CommandTimeout = 0;
                cmdDeleteExamPointResult.Parameters.AddWithValue("@ExamNo", (Object)_ExamNo);
                cmdDeleteExamPointResult.Parameters.AddWithValue("@CourseCode", (Object)_CourseCode);
                cmdDeleteExamPointResult.Parameters.AddWithValue("@ExamTypeCode", (Object)_ExamTypeCode);
                cmdDeleteExamPointResult.Parameters.AddWithValue("@StudentNumber", (Object)_StudentNumber);
                int res = cmdDeleteExamPointResult.ExecuteNonQuery();
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "DeleteExamPointTypeResult(object _ExamNo, object _CourseCode,object _ExamTypeCode, object _StudentNumber)", ex.Source, ex.Message);
            }
        } 
        #endregion
        
        #region LoadExamPointResult2
        /// <summary>
        /// Refills dsExam's ExamPointResult table through the shared adapter, running
        /// ListExamPointResult2 with the three keys; it returns nothing, so callers read the
        /// dataset afterward.
        /// </summary>
        public void LoadExamPointResult2(Object _ExamNo,Object _CourseCode,Object _ExamTypeCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                // The adapter's SelectCommand is expected to already hold @ExamNo, @CourseCode and
                // @ExamTypeCode parameters; only their values and the procedure name are changed
                // here.
                daExamPointResult.SelectCommand.CommandText = "ListExamPointResult2";
                daExamPointResult.SelectCommand.Parameters["@ExamNo"].Value = _ExamNo;
                daExamPointResult.SelectCommand.Parameters["@CourseCode"].Value = _CourseCode;
                daExamPointResult.SelectCommand.Parameters["@ExamTypeCode"].Value = _ExamTypeCode;
                // Old rows are cleared first because Fill appends rows to the table rather than
                // replacing them.
                if (dsExam.Tables["ExamPointResult"].Rows.Count > 0)
                    dsExam.Tables["ExamPointResult"].Rows.Clear();
                daExamPointResult.Fill(dsExam.Tables["ExamPointResult"]);
                // Puts the adapter's command text back to dbo.ListExamPointResult after the fill,
                // so later use of daExamPointResult runs that procedure again.
                daExamPointResult.SelectCommand.CommandText = "dbo.ListExamPointResult";
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                // Only logs; the dataset table keeps whatever rows it had when the error occurred.
                logger.ADD("DbExam.cs", "LoadExamPointResult2(object _ExamNo, object _CourseCode, object _ExamTypeCode)", ex.Source, ex.Message);
            }
        } 
        #endregion
        
        #region GetExamPointResult
        /// <summary>
        /// Runs ListExamPointResult2, the same procedure LoadExamPointResult2 uses, but loads the
        /// rows into a new DataTable instead of the shared dataset; returns null when any step
        /// throws.
        /// </summary>
        public DataTable GetExamPointResult(int intExamNo, int intCourseCode, int intExamType)
        {
            try
            {
                // Opens only from the Closed state, so an already open connection is reused as is.
                if (SqlHelper.BaseConnection.State == ConnectionState.Closed)
                    SqlHelper.BaseConnection.Open();
                SqlCommand cmd = new SqlCommand("ListExamPointResult2");
                cmd.Connection = SqlHelper.BaseConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dtExamPointResult = new DataTable();
                // Load reads the whole result set, taking columns from the reader's schema, before
                // the reader and the connection are closed.
                dtExamPointResult.Load(dr);
                dr.Close();
                SqlHelper.BaseConnection.Close();
                return dtExamPointResult;
            }
            catch (Exception ex)
            {
                // Closes only if still open, so an error thrown before or during Open does not
                // cause a second failure here.
                if (SqlHelper.BaseConnection.State == ConnectionState.Open)
                    SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetExamPointResult(int intExamNo, int intCourseCode, int intExamType)", ex.Source, ex.Message);
                return null;
            }
        } 
        #endregion

        #region ListExamStudentCount
        /// <summary>
        /// Returns a student count from a stored procedure chosen by course code, or 0 when no
        /// count is returned or the call fails, so 0 can mean either.
        /// </summary>
        public int ListExamStudentCount(int intExamNo,int intExamTypeCode,int intCourseCode,int intExamCode,String strYabanci)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmd=null;
                // Only course codes 1 and 3 select a procedure here: 1 uses
                // ListExamOssStudentCount and 3 uses ListExamKpssStudentCount.
                if (intCourseCode == 1) 
                    cmd = new SqlCommand("ListExamOssStudentCount", SqlHelper.BaseConnection);
                if (intCourseCode == 3)
                    cmd = new SqlCommand("ListExamKpssStudentCount", SqlHelper.BaseConnection);
                
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamTypeCode",intExamTypeCode);
                cmd.Parameters.AddWithValue("@ExamNo",intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode",intCourseCode);
                cmd.Parameters.AddWithValue("@ExamCode",intExamCode);
                // @Yabanci is built by hand so it can be marked nullable and carry DBNull; its SQL
                // type is inferred from the value assigned.
                SqlParameter parameter = new SqlParameter();
                parameter.IsNullable = true;
                parameter.ParameterName = "@Yabanci";
                // Both null and "" are sent as DBNull.Value, so the procedure cannot tell them
                // apart.
                if (String.IsNullOrEmpty(strYabanci))
                    parameter.Value = DBNull.Value;
                else
                    parameter.Value = strYabanci;
                cmd.Parameters.Add(parameter);
                // ExecuteScalar returns the first column of the first row, or null when there are
                // no rows.
                Object obj=cmd.ExecuteScalar();
                SqlHelper.BaseConnection.Close();
                // A null result gives 0; a DBNull result makes Convert.ToInt32 throw, which the
                // catch also turns into 0.
                if (obj != null)
                    return Convert.ToInt32(obj);
                else
                    return 0;
            }
            catch (Exception ex)
            {
                // Same close-if-open guard as in GetExamPointResult before the error is logged.
                if (SqlHelper.BaseConnection.State == ConnectionState.Open)
                    SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "ListExamStudentCount(int intExamNo, int intExamTypeCode, int intCourseCode, int intExamCode, String strYabanci)", ex.Source, ex.Message);
                return 0;
            }
        }
        #endregion
        
        #region LoadExamLessonOss
        /// <summary>
        /// Fills the caller's dtLessonOrder with main lessons (ObjectType 2), each followed by its
        /// sub-lessons (ObjectType 3) and blank-count rows (ObjectType -1). It then copies E and Q
        /// columns from the question table into SoruSayisi and returns the same table with a filter
        /// on its DefaultView. It leaves dtLesson.DefaultView.RowFilter changed, and returns null
        /// on any error.
        /// </summary>
        public DataTable LoadExamLessonOss(int intExamNo, int intExamTypeCode, int intCourseCode, DataTable dtLesson, DataTable dtLessonOrder, int intExamCode, String strFilter)
        {
            try
            {
                #region dtLessonOrder kolon yaratma
                // The same table is reused across calls, so earlier rows are removed but existing
                // columns are kept.
                if (dtLessonOrder.Rows.Count > 0)
                    dtLessonOrder.Rows.Clear();
                // Columns are created only once; those added by name alone are string columns, so
                // values such as -1 and 0 are stored as text, which is why later filters compare
                // them in quotes.
                if (dtLessonOrder.Columns.Count == 0)
                {
                    dtLessonOrder.Columns.Add("Ders");
                    dtLessonOrder.Columns.Add("DefinitionCode");
                    dtLessonOrder.Columns.Add("SoruSayisi");
                    dtLessonOrder.Columns.Add("Baslangic");
                    dtLessonOrder.Columns.Add("KeyCode");
                    dtLessonOrder.Columns.Add("HostKeyCode");
                    dtLessonOrder.Columns.Add("ObjectType");
                    dtLessonOrder.Columns.Add("ArrangementOrder",typeof(int));
                }
                #endregion
                // The BindingSource is used only to search dtLessonOrder by KeyCode through its
                // Find method.
                BindingSource bindingsource = new BindingSource();
                bindingsource.DataSource = dtLessonOrder;
                bindingsource.DataMember = dtLessonOrder.TableName;
                
                // Selects the main lessons; both loops below read dtLesson.DefaultView, so its
                // filter has to be changed before the second loop.
                dtLesson.DefaultView.RowFilter = "ObjectType = '2'";
                // A snapshot of the main lessons is taken here because dtLesson.DefaultView is
                // refiltered per main lesson inside the next loop.
                DataTable dtMainLesson = dtLesson.DefaultView.ToTable();
                // Appends every main lesson first, in the view's order, so each one can be found
                // later as the anchor its sub-lessons are inserted after.
                for (int i = 0; i < dtLesson.DefaultView.Count; i++)
                {
                    // DoEvents lets the form process pending messages during long loops on the UI
                    // thread.
                    Application.DoEvents();
                    DataRow drLesson = dtLessonOrder.NewRow();
                    drLesson["Ders"] = dtLesson.DefaultView[i]["Caption"];
                    drLesson["KeyCode"] = dtLesson.DefaultView[i]["KeyCode"];
                    drLesson["HostKeyCode"] = dtLesson.DefaultView[i]["HostKeyCode"];
                    drLesson["ObjectType"] = dtLesson.DefaultView[i]["ObjectType"];
                    drLesson["DefinitionCode"] = dtLesson.DefaultView[i]["DefinitionCode"];
                    drLesson["ArrangementOrder"] = dtLesson.DefaultView[i]["ArrangementOrder"];
                    drLesson.EndEdit();
                    dtLessonOrder.Rows.Add(drLesson);
                }
                // Sub-lesson blocks are built in ArrangementOrder of the main lessons, although
                // the main rows themselves were appended in dtLesson's view order.
                dtMainLesson.DefaultView.Sort = "ArrangementOrder";
                for (int i = 0; i < dtMainLesson.DefaultView.Count; i++)
                {
                    Application.DoEvents();
                    // Narrows dtLesson to the sub-lessons whose HostKeyCode equals this main
                    // lesson's KeyCode, compared as text.
                    dtLesson.DefaultView.RowFilter = "HostKeyCode = '" + dtMainLesson.DefaultView[i]["KeyCode"].ToString() + "' AND ObjectType = '3'";
                    PropertyDescriptorCollection collection = bindingsource.CurrencyManager.GetItemProperties();
                    // KeyCode is converted to string to match the string KeyCode column; a result
                    // of -1 means the main lesson is not in the list and is skipped.
                    int Index = bindingsource.Find(collection["KeyCode"], dtMainLesson.DefaultView[i]["KeyCode"].ToString());
                    if (Index > -1)
                    {
                        // Insertion starts right after the main lesson; for example, if Find
                        // returns 0 for main lesson A with two sub-lessons, they go to positions 1
                        // and 2 and A's blank row to 3.
                        Index = Index + 1;
                        // A main lesson with no sub-lessons gets no closing blank row.
                        if (dtLesson.DefaultView.Count > 0)
                        {
                            // Keeps the HostKeyCode of the last inserted sub-lesson; because of
                            // the filter it equals the main lesson's KeyCode and is used for the
                            // closing blank row.
                            String strHostKey = "";
                            // For exam code 5, the main lesson captioned "LYS5" gets an extra
                            // blank row placed before its sub-lessons.
                            if (intExamCode == 5 && dtMainLesson.DefaultView[i]["Caption"].ToString() == "LYS5")
                            {
                                DataRow drLys5BlankCount = dtLessonOrder.NewRow();
                                drLys5BlankCount["Ders"] = "BOŞ SORU SAYISI ";
                                drLys5BlankCount["KeyCode"] = 0;
                                drLys5BlankCount["HostKeyCode"] = dtMainLesson.DefaultView[i]["KeyCode"].ToString();
                                drLys5BlankCount["ObjectType"] = -1;
                                drLys5BlankCount["DefinitionCode"] = 0;
                                // Every InsertAt is followed by Index++ so the next row lands
                                // after the one just inserted and the block keeps its order.
                                dtLessonOrder.Rows.InsertAt(drLys5BlankCount, Index);
                                Index++;
                            }
                            for (int y = 0; y < dtLesson.DefaultView.Count; y++)
                            {
                                Application.DoEvents();
                                DataRow drLesson = dtLessonOrder.NewRow();
                                drLesson["Ders"] = dtLesson.DefaultView[y]["Caption"];
                                drLesson["KeyCode"] = dtLesson.DefaultView[y]["KeyCode"];
                                drLesson["HostKeyCode"] = dtLesson.DefaultView[y]["HostKeyCode"];
                                // Captured on each pass so that after the loop it holds the host
                                // key for the closing blank row.
                                strHostKey = dtLesson.DefaultView[y]["HostKeyCode"].ToString();
                                drLesson["ObjectType"] = dtLesson.DefaultView[y]["ObjectType"];
                                drLesson["DefinitionCode"] = dtLesson.DefaultView[y]["DefinitionCode"];
                                // Sub-lessons are inserted in the order of the filtered dtLesson
                                // view, which has no sort set.
                                dtLessonOrder.Rows.InsertAt(drLesson, Index);
                                Index++;
                                #region Boş Soruları Girme
                                // Only sub-lessons with DefinitionCode 10, 13, 14, 16, 18 or 19
                                // get their own blank row directly after them, with a fixed
                                // SoruSayisi per code.
                                if (dtLesson.DefaultView[y]["DefinitionCode"].ToString() == "10" ||
                                    dtLesson.DefaultView[y]["DefinitionCode"].ToString() == "13" ||
                                    dtLesson.DefaultView[y]["DefinitionCode"].ToString() == "14" ||
                                    dtLesson.DefaultView[y]["DefinitionCode"].ToString() == "16" ||
                                    dtLesson.DefaultView[y]["DefinitionCode"].ToString() == "18" ||
                                    dtLesson.DefaultView[y]["DefinitionCode"].ToString() == "19")
                                {
                                    DataRow drSubLessonBlankCount = dtLessonOrder.NewRow();
                                    drSubLessonBlankCount["Ders"] = "BOŞ SORU SAYISI ";
                                    drSubLessonBlankCount["KeyCode"] = 0;
                                    drSubLessonBlankCount["HostKeyCode"] = dtLesson.DefaultView[y]["HostKeyCode"];
                                    drSubLessonBlankCount["ObjectType"] = -1;
                                    drSubLessonBlankCount["DefinitionCode"] = 0;
                                    if (dtLesson.DefaultView[y]["DefinitionCode"].ToString() == "10")
                                        drSubLessonBlankCount["SoruSayisi"] = 10;
                                    if (dtLesson.DefaultView[y]["DefinitionCode"].ToString() == "13")
                                        drSubLessonBlankCount["SoruSayisi"] = 30;
                                    if (dtLesson.DefaultView[y]["DefinitionCode"].ToString() == "14")
                                        drSubLessonBlankCount["SoruSayisi"] = 30;
                                    if (dtLesson.DefaultView[y]["DefinitionCode"].ToString() == "16")
                                        drSubLessonBlankCount["SoruSayisi"] = 4;
                                    if (dtLesson.DefaultView[y]["DefinitionCode"].ToString() == "18")
                                        drSubLessonBlankCount["SoruSayisi"] = 16;
                                    if (dtLesson.DefaultView[y]["DefinitionCode"].ToString() == "19")
                                        drSubLessonBlankCount["SoruSayisi"] = 44;
                                    dtLessonOrder.Rows.InsertAt(drSubLessonBlankCount, Index);
                                    Index++;
                                } 
                                #endregion
                            }
                            // Closes each main lesson's block with a blank row; like every blank
                            // row it has KeyCode 0 and ObjectType -1, which the later filters rely
                            // on.
                            DataRow drBlankCount = dtLessonOrder.NewRow();
                            drBlankCount["Ders"] = "BOŞ SORU SAYISI";
                            drBlankCount["KeyCode"] = 0;
                            drBlankCount["HostKeyCode"] = strHostKey;
                            drBlankCount["ObjectType"] = -1;
                            drBlankCount["DefinitionCode"] = 0;
                            dtLessonOrder.Rows.InsertAt(drBlankCount, Index);
                        }
                    }
                }
                // The question table supplies the E and Q columns read below; only its first
                // filtered row is used.
                DataTable dtSoruSayisi = GetExamQuestions(intExamNo, intExamTypeCode, intCourseCode);
                // Picks the question row by exam code 0 to 5; any other code leaves the view
                // unfiltered, so row 0 of the whole table is used.
                if (intExamCode == 0)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'YGS'";
                if (intExamCode == 1)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'LYS1'";
                if (intExamCode == 2)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'LYS2'";
                if (intExamCode == 3)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'LYS3'";
                if (intExamCode == 4)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'LYS4'";
                if (intExamCode == 5)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'LYS5'";
                // Clears the filter so the lookup below sees all rows.
                dtLessonOrder.DefaultView.RowFilter = "";
                String strLesson = "";
                // Finds the KeyCode of the main lesson whose Ders matches the exam code; the last
                // match wins, and with no match strLesson stays "" so the final filter matches
                // HostKeyCode = ''.
                for (int q = 0; q < dtLessonOrder.DefaultView.Count; q++)
                {
                    if (intExamCode == 0 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "YGS")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 1 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "LYS1")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 2 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "LYS2")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 3 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "LYS3")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 4 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "LYS4")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 5 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "LYS5")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                }
                // Shows only the blank rows, in view order, for numbering.
                dtLessonOrder.DefaultView.RowFilter = "ObjectType = '-1'";
                for (int w = 0; w < dtLessonOrder.DefaultView.Count; w++)
                {
                    // The w-th blank row reads column E followed by w+1; for example, the third
                    // blank row gets the value of E3. If no question row matched, DefaultView[0]
                    // throws and the method returns null.
                    int intBoslukEkle = w + 1;
                    String strValue = "E" + intBoslukEkle.ToString();
                    dtLessonOrder.DefaultView[w]["SoruSayisi"] = dtSoruSayisi.DefaultView[0][strValue];
                }
                // strFilter comes from the caller and decides which rows are numbered with the Q
                // columns.
                dtLessonOrder.DefaultView.RowFilter = strFilter;
                for (int e = 0; e < dtLessonOrder.DefaultView.Count; e++)
                {
                    int intBoslukEkle = e + 1;
                    // Same numbering with Q columns: the first row left by strFilter gets Q1, the
                    // second Q2, and so on.
                    String strValue = "Q" + intBoslukEkle.ToString();
                    dtLessonOrder.DefaultView[e]["SoruSayisi"] = dtSoruSayisi.DefaultView[0][strValue];
                }
                // In the filter below AND binds tighter than OR; for example, with strFilter
                // "ObjectType = '3'" and strLesson "7" the rows kept are sub-lessons with
                // HostKeyCode 7 plus blank rows with HostKeyCode 7, while exam code 0 keeps all
                // strFilter rows and all blank rows.
                if (intExamCode == 0)
                    dtLessonOrder.DefaultView.RowFilter += " OR ObjectType = '-1'";
                else
                    dtLessonOrder.DefaultView.RowFilter = dtLessonOrder.DefaultView.RowFilter + " AND HostKeyCode = '" + strLesson + "' OR ObjectType = '-1' AND HostKeyCode = '" + strLesson + "'";
                // The returned table is the caller's own dtLessonOrder; the resulting row set is
                // exposed only through its DefaultView filter.
                return dtLessonOrder;
            }
            catch (Exception ex)
            {
                // The caller receives null on error and may find dtLessonOrder partly filled.
                logger.ADD("DbExam.cs", "LoadExamLessonOss(int intExamNo, int intExamTypeCode, int intCourseCode, DataTable dtLesson, DataTable dtLessonOrder, int intExamCode, String strFilter)", ex.Source, ex.Message);
                return null;
            }
        } 
        #endregion
        
        #region LoadExamLessonKps
        /// <summary>
        /// Same construction as LoadExamLessonOss, with exam codes 0 to 12 and none of the
        /// DefinitionCode or LYS5 blank rows. When bToMainLesson is true, each main lesson gets one
        /// blank row right after it and its sub-lessons are left out.
        /// </summary>
        public DataTable LoadExamLessonKps(int intExamNo, int intExamTypeCode, int intCourseCode, DataTable dtLesson, DataTable dtLessonOrder, int intExamCode, String strFilter,bool bToMainLesson)
        {
           try
            {
                #region dtLessonOrder kolon yaratma
                // Rows are cleared and columns created once, exactly as in LoadExamLessonOss.
                if (dtLessonOrder.Rows.Count > 0)
                    dtLessonOrder.Rows.Clear();
                if (dtLessonOrder.Columns.Count == 0)
                {
                    dtLessonOrder.Columns.Add("Ders");
                    dtLessonOrder.Columns.Add("DefinitionCode");
                    dtLessonOrder.Columns.Add("SoruSayisi");
                    dtLessonOrder.Columns.Add("Baslangic");
                    dtLessonOrder.Columns.Add("KeyCode");
                    dtLessonOrder.Columns.Add("HostKeyCode");
                    dtLessonOrder.Columns.Add("ObjectType");
                    dtLessonOrder.Columns.Add("ArrangementOrder",typeof(int));
                }
                #endregion
                BindingSource bindingsource = new BindingSource();
                bindingsource.DataSource = dtLessonOrder;
                bindingsource.DataMember = dtLessonOrder.TableName;
                // Main lessons are selected and snapshotted before dtLesson.DefaultView is
                // refiltered below.
                dtLesson.DefaultView.RowFilter = "ObjectType = '2'";
                DataTable dtMainLesson = dtLesson.DefaultView.ToTable();
                for (int i = 0; i < dtLesson.DefaultView.Count; i++)
                {
                    Application.DoEvents();
                    DataRow drLesson = dtLessonOrder.NewRow();
                    drLesson["Ders"] = dtLesson.DefaultView[i]["Caption"];
                    drLesson["KeyCode"] = dtLesson.DefaultView[i]["KeyCode"];
                    drLesson["HostKeyCode"] = dtLesson.DefaultView[i]["HostKeyCode"];
                    drLesson["ObjectType"] = dtLesson.DefaultView[i]["ObjectType"];
                    drLesson["DefinitionCode"] = dtLesson.DefaultView[i]["DefinitionCode"];
                    drLesson["ArrangementOrder"] = dtLesson.DefaultView[i]["ArrangementOrder"];
                    drLesson.EndEdit();
                    dtLessonOrder.Rows.Add(drLesson);
                    // With bToMainLesson, a blank row keyed to this main lesson's KeyCode follows
                    // it directly, so the list alternates main lesson and blank row.
                    if (bToMainLesson)
                    {
                        DataRow drBlankCount = dtLessonOrder.NewRow();
                        drBlankCount["Ders"] = "BOŞ SORU SAYISI";
                        drBlankCount["KeyCode"] = 0;
                        drBlankCount["HostKeyCode"] = dtLesson.DefaultView[i]["KeyCode"];
                        drBlankCount["ObjectType"] = -1;
                        drBlankCount["DefinitionCode"] = 0;
                        dtLessonOrder.Rows.Add(drBlankCount);
                    }
                }
                dtMainLesson.DefaultView.Sort = "ArrangementOrder";
                // Sub-lesson blocks are added only when lessons are not collapsed to main lessons.
                if (!bToMainLesson)
                {
                    for (int i = 0; i < dtMainLesson.DefaultView.Count; i++)
                    {
                        Application.DoEvents();
                        dtLesson.DefaultView.RowFilter = "HostKeyCode = '" + dtMainLesson.DefaultView[i]["KeyCode"].ToString() + "' AND ObjectType = '3'";
                        PropertyDescriptorCollection collection = bindingsource.CurrencyManager.GetItemProperties();
                        // Unlike the Oss version, the KeyCode object is passed to Find without
                        // converting it to string.
                        int Index = bindingsource.Find(collection["KeyCode"], dtMainLesson.DefaultView[i]["KeyCode"]);
                        if (Index > -1)
                        {
                            Index = Index + 1;
                            if (dtLesson.DefaultView.Count > 0)
                            {
                                String strHostKey = "";
                                // Sub-lessons are inserted after their main lesson in view order,
                                // each InsertAt followed by Index++ to keep the block in order.
                                for (int y = 0; y < dtLesson.DefaultView.Count; y++)
                                {
                                    Application.DoEvents();
                                    DataRow drLesson = dtLessonOrder.NewRow();
                                    drLesson["Ders"] = dtLesson.DefaultView[y]["Caption"];
                                    drLesson["KeyCode"] = dtLesson.DefaultView[y]["KeyCode"];
                                    drLesson["HostKeyCode"] = dtLesson.DefaultView[y]["HostKeyCode"];
                                    strHostKey = dtLesson.DefaultView[y]["HostKeyCode"].ToString();
                                    drLesson["ObjectType"] = dtLesson.DefaultView[y]["ObjectType"];
                                    drLesson["DefinitionCode"] = dtLesson.DefaultView[y]["DefinitionCode"];
                                    dtLessonOrder.Rows.InsertAt(drLesson, Index);
                                    Index++;
                                }
                                // Closing blank row for the block, carrying the last sub-lesson's
                                // HostKeyCode, which is the main lesson's KeyCode.
                                DataRow drBlankCount = dtLessonOrder.NewRow();
                                drBlankCount["Ders"] = "BOŞ SORU SAYISI";
                                drBlankCount["KeyCode"] = 0;
                                drBlankCount["HostKeyCode"] = strHostKey;
                                drBlankCount["ObjectType"] = -1;
                                drBlankCount["DefinitionCode"] = 0;
                                dtLessonOrder.Rows.InsertAt(drBlankCount, Index);
                            }
                        }
                    }
                }
                // Question counts are read from the first row that matches the exam code's
                // ExamType.
                DataTable dtSoruSayisi = GetExamQuestions(intExamNo, intExamTypeCode, intCourseCode);
                // Exam codes 0 to 12 each select one ExamType literal; any other code leaves the
                // view unfiltered.
                if (intExamCode == 0)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'GY+GK SINAVI'";
                if (intExamCode == 1)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'YB.DİL SINAVI'";
                if (intExamCode == 2)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'EĞ.BİL. SINAVI'";
                if (intExamCode == 3)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'HUKUK SINAVI'";
                if (intExamCode == 4)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'İKTİSAT SINAVI'";
                if (intExamCode == 5)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'İŞLETME SINAVI'";
                if (intExamCode == 6)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'MALİYE SINAVI'";
                if (intExamCode == 7)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'MUHASEBE SINAVI'";
                if (intExamCode == 8)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'ÇA.EK.ve EN.İL. SINAVI'";
                if (intExamCode == 9)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'EKONOMETRİ SINAVI'";
                if (intExamCode == 10)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'İSTATİSTİK SINAVI'";
                if (intExamCode == 11)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'KAMU YÖN. SINAVI'";
                if (intExamCode == 12)
                    dtSoruSayisi.DefaultView.RowFilter = "ExamType = 'ULUS.İLİŞK. SINAVI'";
                // Clears the filter so the main-lesson lookup sees every row.
                dtLessonOrder.DefaultView.RowFilter = "";
                String strLesson = "";
                // Same lookup as in the Oss version: Ders is compared to the literal for this exam
                // code, and the last match gives strLesson.
                for (int q = 0; q < dtLessonOrder.DefaultView.Count; q++)
                {
                    if (intExamCode == 0 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "GY+GK SINAVI")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 1 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "YB.DİL SINAVI")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 2 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "EĞ.BİL. SINAVI")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 3 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "HUKUK SINAVI")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 4 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "İKTİSAT SINAVI")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 5 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "İŞLETME SINAVI")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 6 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "MALİYE SINAVI")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 7 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "MUHASEBE SINAVI")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 8 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "ÇA.EK.ve EN.İL. SINAVI")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 9 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "EKONOMETRİ SINAVI")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 10 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "İSTATİSTİK SINAVI")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 11 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "KAMU YÖN. SINAVI")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                    if (intExamCode == 12 && dtLessonOrder.DefaultView[q]["Ders"].ToString() == "ULUS.İLİŞK. SINAVI")
                        strLesson = dtLessonOrder.DefaultView[q]["KeyCode"].ToString();
                }
                // Numbers the blank rows with E1, E2, and so on from the first question row.
                dtLessonOrder.DefaultView.RowFilter = "ObjectType = '-1'";
                for (int w = 0; w < dtLessonOrder.DefaultView.Count; w++)
                {
                    int intBoslukEkle = w + 1;
                    String strValue = "E" + intBoslukEkle.ToString();
                    dtLessonOrder.DefaultView[w]["SoruSayisi"] = dtSoruSayisi.DefaultView[0][strValue];
                }
                // Numbers the rows left by the caller's filter with Q1, Q2, and so on.
                dtLessonOrder.DefaultView.RowFilter = strFilter;
                for (int e = 0; e < dtLessonOrder.DefaultView.Count; e++)
                {
                    int intBoslukEkle = e + 1;
                    String strValue = "Q" + intBoslukEkle.ToString();
                    dtLessonOrder.DefaultView[e]["SoruSayisi"] = dtSoruSayisi.DefaultView[0][strValue];
                }
                // Final filter built the same way as in LoadExamLessonOss, limited to the chosen
                // main lesson unless the exam code is 0.
                if (intExamCode == 0)
                    dtLessonOrder.DefaultView.RowFilter += " OR ObjectType = '-1'";
                else
                    dtLessonOrder.DefaultView.RowFilter = dtLessonOrder.DefaultView.RowFilter + " AND HostKeyCode = '" + strLesson + "' OR ObjectType = '-1' AND HostKeyCode = '" + strLesson + "'";
                // Returns the caller's own table, filtered through its DefaultView.
                return dtLessonOrder;
            }
            catch (Exception ex)
            {
                logger.ADD("DbExam.cs", "LoadExamLessonKps(int intExamNo, int intExamTypeCode, int intCourseCode, DataTable dtLesson, DataTable dtLessonOrder, int intExamCode, String strFilter, bool bToMainLesson)", ex.Source, ex.Message);
                return null;
            }
        } 
        #endregion        

        #region GetExamAnswer
        /// <summary>
        /// Returns ListExamAnswer's result as a new DataTable, or null when the reader has no
        /// columns or any step throws, so callers must check for null.
        /// </summary>
        public DataTable GetExamAnswer(int intExamNo, int intExamTypeCode, int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand("ListExamAnswer", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                // FieldCount is 0 when the procedure returns no result set, which is treated the
                // same as an error.
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    dr.Close();
                    SqlHelper.BaseConnection.Close();
                    return dt;
                }
                else
                {
                    // The reader is closed before the connection in both branches.
                    dr.Close();
                    SqlHelper.BaseConnection.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Closes the connection only if it is open, then logs, and the caller gets null.
                if (SqlHelper.BaseConnection.State == System.Data.ConnectionState.Open)
                    SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetExamAnswer(int intExamNo, int intExamTypeCode, int intCourseCode)", ex.Source, ex.Message);
                return null;
            }
        } 
        #endregion
    }
}
