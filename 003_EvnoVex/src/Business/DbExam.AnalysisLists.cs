/*
 * Runs exam report and analysis queries as SQL Server stored procedures and returns the results as
 * DataTables, or as a string for one lookup. Nearly every method follows the same sequence. It
 * opens the shared SqlHelper connection, picks a procedure name (often by course code, from either
 * an argument or the class-level CourseCode), binds parameters by name, executes a reader and
 * loads it into a new DataTable. The DataTable methods return null in two cases: when the
 * procedure returns no result set, and when any exception occurs, in which case the method's
 * signature, the exception source and the message go to logger.ADD. LoadExamAnswer instead fills
 * the shared dsExam table through daExamAnswer. The two paper-template lookups work on
 * BaseConnection2 rather than BaseConnection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using EvnoVex.Classes;
using System.Windows.Forms;

namespace EvnoVex.Business
{
    public partial class DbExam : Component
    {
        public DataTable LoadFrekansList(int intExamNo, int intExamType ,int intCourseCode)
        {
            try
            {
                // The connection must be open before ExecuteReader, because SqlCommand throws
                // InvalidOperationException on a closed connection.
                SqlHelper.OpenConnection();
                string strFrekansCmd = "ListFrekansRpt";

                if (intCourseCode == 4)
                    strFrekansCmd = "ListFrekansRptForDks";
                else if (intCourseCode == 2)
                    strFrekansCmd = "ListFrekansForSbs";
                else if (intCourseCode == 3)
                    strFrekansCmd = "ListFrekansForKpss";

                // The command runs on SqlHelper.BaseConnection, the same connection object every
                // non-template method in this class uses.
                SqlCommand cmd = new SqlCommand(strFrekansCmd, SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                // A CommandTimeout of 0 removes the time limit, so a slow procedure keeps running
                // instead of failing after the ADO.NET default of 30 seconds.
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);

                // Only course codes 1 and 3 get an @ExamCode parameter, explicitly set to
                // DBNull.Value. ADO.NET does not send a parameter whose Value is C# null, so
                // DBNull is what carries SQL NULL to the procedure. LoadFrekansListOss passes a
                // real exam code instead.
                if (intCourseCode == 1 || intCourseCode == 3)
                {
                    SqlParameter instructorIDParameter = new SqlParameter();
                    instructorIDParameter.IsNullable = true;
                    instructorIDParameter.ParameterName = "@ExamCode";
                    instructorIDParameter.Value = System.DBNull.Value;
                    cmd.Parameters.Add(instructorIDParameter);
                }
                
                // With CommandType.StoredProcedure the command text is taken as a procedure name
                // and the parameters are matched by name, so the order of the AddWithValue calls
                // does not matter.
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                // FieldCount is 0 when the procedure produced no result set. That case returns
                // null rather than an empty table, so callers must check for null as well as for
                // zero rows.
                if (dr.FieldCount > 0)
                {
                    // Load builds dt's columns from the reader's schema and copies every row.
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                // Reached only when there was no result set; the reader is closed before returning
                // null.
                return null;
            }
            catch (Exception exp)
            {
                // Any failure while opening, executing or loading closes the shared connection,
                // logs the signature text with the exception source and message, and returns null.
                // That is the same value as the no-result-set case.
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "LoadFrekansList(int intExamNo, int intExamType, int intCourseCode)", exp.Source,
                    exp.Message);
                return null;
            }
        }
        public DataTable LoadFrekansListOss(int intExamNo, int intExamType, int intCourseCode,int intExamCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                string strFrekansCmd = "";                
                // The empty initial value is always replaced, since one of the two branches always
                // assigns a name.
                if (intCourseCode == 3) strFrekansCmd = "ListFrekansForKpss"; else strFrekansCmd = "ListFrekansRpt";

                SqlCommand cmd = new SqlCommand(strFrekansCmd, SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                // Unlike LoadFrekansList, @ExamCode here always carries the int argument and is
                // never NULL.
                cmd.Parameters.AddWithValue("@ExamCode", intExamCode);

                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "LoadFrekansListOss(int intExamNo, int intExamType, int intCourseCode, int intExamCode)", exp.Source,
                    exp.Message);
                return null;
            }
        }

        public DataTable LoadOgrenciDersBasariList(int intExamNo, int intExamType, int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                string strFrekansCmd = "ListFrekansRpt";

                if (intCourseCode == 4)
                    strFrekansCmd = "ListOgrenciDersBasariDksRpt";
                else if (intCourseCode == 2)
                    strFrekansCmd = "ListOgrenciDersBasariSbsRpt";
                else if (intCourseCode == 3)
                    strFrekansCmd = "ListOgrenciDersBasariKpssRpt";

                SqlCommand cmd = new SqlCommand(strFrekansCmd, SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);

                // Only course 1 gets the NULL @ExamCode here. Course 3 sends no @ExamCode at all,
                // unlike LoadFrekansList, where 3 also receives it.
                if (intCourseCode == 1 )
                {
                    SqlParameter instructorIDParameter = new SqlParameter();
                    instructorIDParameter.IsNullable = true;
                    instructorIDParameter.ParameterName = "@ExamCode";
                    instructorIDParameter.Value = System.DBNull.Value;
                    cmd.Parameters.Add(instructorIDParameter);
                }
              
                
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "LoadOgrenciDersBasariList(int intExamNo, int intExamType, int intCourseCode)", exp.Source,
                    exp.Message);
                return null;
            }
        }

        /// <summary>
        /// Fills the ExamAnswer table of the shared dsExam dataset through the daExamAnswer
        /// adapter, whose select command must already define the three parameters set below. The
        /// table returned is the same instance on every call, so a reference kept from an earlier
        /// call changes when the next exam is loaded.
        /// </summary>
        public DataTable LoadExamAnswer(int intExamNo, int intExamType ,int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                // Indexing Parameters by name throws if the select command lacks one of these
                // names; the catch then returns null.
                daExamAnswer.SelectCommand.Parameters["@ExamNo"].Value = intExamNo;
                daExamAnswer.SelectCommand.Parameters["@ExamTypeCode"].Value = intExamType;
                daExamAnswer.SelectCommand.Parameters["@CourseCode"].Value = intCourseCode;

                // Rows are cleared first because Fill adds to what the table already holds.
                // Without the clear, the previous exam's answers would remain alongside the new
                // ones.
                if (dsExam.Tables["ExamAnswer"].Rows.Count > 0)
                    dsExam.Tables["ExamAnswer"].Rows.Clear();

                // Fill uses the connection set on daExamAnswer.SelectCommand.
                daExamAnswer.Fill(dsExam, "ExamAnswer");

                // Unlike the reader-based methods, this method closes the connection on the
                // success path too.
                SqlHelper.BaseConnection.Close();

                // The dataset table itself is returned, not a copy.
                return dsExam.Tables["ExamAnswer"];
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "LoadExamAnswer(int intExamNo, int intExamType, int intCourseCode)", exp.Source,
                    exp.Message);
                return null;
            }
        }

        public DataTable GetExamLessonOrder(int intGrupNo)
        {
            try
            {
                SqlHelper.OpenConnection();

                // The procedure name is fixed; no course-code dispatch happens in this method.
                SqlCommand cmd = new SqlCommand("ListExamLessonOrder", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@GroupNo", intGrupNo);

                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetExamLessonOrder(int intGrupNo)", exp.Source,
                    exp.Message);
                return null;
            }
        }

        public DataTable GetExamLessonOrder2(int intGroupNo,bool ToMainLesson)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = null;
                // Both branches assign cmd, so it is never null at the next statement.
                if (!ToMainLesson)
                    cmd = new SqlCommand("ListExamLessonOrder2", SqlHelper.BaseConnection);
                else
                    cmd = new SqlCommand("ListExamLessonOrder3", SqlHelper.BaseConnection);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@GroupNo", intGroupNo);

                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetExamLessonOrder2(int intGroupNo,bool ToMainLesson)", exp.Source,
                    exp.Message);
                return null;
            }
        }

        /// <summary>
        /// Fetches a single value for one question of an exam through ListLessonSubjects2 and
        /// returns it as text. Every argument is typed object, and AddWithValue infers each SQL
        /// type from the runtime value, so a boxed int is sent as an int and a string as nvarchar.
        /// </summary>
        public string GetLessonSubject(object strBookType, object intExamNo, object intCourseCode, object intLessonId, object intExamTypeCode, object intQuestionNo)
        {
            try
            {
                 SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("ListLessonSubjects2", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@BookType", strBookType);
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                cmd.Parameters.AddWithValue("@LessonId", intLessonId);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@QuestionNo", intQuestionNo);

                // ExecuteScalar returns the first column of the first row, or null when no row
                // comes back.
                object obj = cmd.ExecuteScalar();

                // The connection is closed before the value is converted, since ExecuteScalar has
                // already read everything needed.
                SqlHelper.BaseConnection.Close();

               // A null result gives an empty string. A database NULL arrives as DBNull.Value,
               // whose ToString() is also empty, so a missing row and a NULL value both come back
               // as "".
               if (obj != null) 
                   return obj.ToString();
               else
                   return "";
            }
            catch (Exception exp)
            {
                // Failures also return "", so callers cannot tell an error apart from a question
                // with no value.
                logger.ADD("DbExam.cs", "GetLessonSubject(object strBookType,object intExamNo,object intCourseCode,object intLessonId,object intExamTypeCode,object intQuestionNo)", exp.Source, exp.Message);
                return "";
            }
        }

        /// <summary>
        /// Lists exams with averages for the column named by strField. The procedure is picked from
        /// the class-level CourseCode, not from an argument. Codes 1, 2 and 3 each have their own
        /// procedure. Any other value leaves cmd null, so setting CommandType throws
        /// NullReferenceException, which the catch logs before returning null.
        /// </summary>
        public DataTable GetExamWithAvg(object strField)
        {
            try
            {
                SqlHelper.OpenConnection();
                
                SqlCommand cmd = null;
                if (CourseCode == 1)
                    cmd = new SqlCommand("ListExamsWithAvg", SqlHelper.BaseConnection);
                else if (CourseCode == 2)
                    cmd = new SqlCommand("ListExamsWithAvgForSbs", SqlHelper.BaseConnection);
                else if (CourseCode == 3)
                    cmd = new SqlCommand("ListExamsWithAvgForKpss", SqlHelper.BaseConnection);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                // The column name is sent as a parameter value; the procedure determines how
                // @ColName is applied.
                cmd.Parameters.AddWithValue("@ColName", strField);

                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetExamWithAvg(object strField)", exp.Source, exp.Message);
                return null;
            }
        }

        /// <summary>
        /// Uses the same class-level CourseCode dispatch as GetExamWithAvg, but for the
        /// ListExamsLessonAvg family, and sends two column names. An unmatched code ends in the
        /// catch with a null result.
        /// </summary>
        public DataTable GetExamsLessonAvg(object strField1, object strField2)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = null;
                if (CourseCode == 1)
                    cmd = new SqlCommand("ListExamsLessonAvg", SqlHelper.BaseConnection);
                else if (CourseCode == 2)
                    cmd = new SqlCommand("ListExamsLessonAvgForSbs", SqlHelper.BaseConnection);
                else if (CourseCode == 3)
                    cmd = new SqlCommand("ListExamsLessonAvgForKpss", SqlHelper.BaseConnection);
                
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                // strField1 and strField2 go to @ColName1 and @ColName2 in that order.
                cmd.Parameters.AddWithValue("@ColName1", strField1);
                cmd.Parameters.AddWithValue("@ColName2", strField2);
                
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);                    
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetExamsLessonAvg(object strField1, object strField2)", exp.Source, exp.Message);
                return null;
            }
        }

        public DataTable GetExamsSubjectAvg(object strField1, object strField2)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("ListExamsSubjectAvg", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@LessonCode", strField1);
                cmd.Parameters.AddWithValue("@SubjectCode", strField2);

                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetExamsSubjectAvg(object strField1, object strField2)", exp.Source, exp.Message);
                return null;
            }
        }
        //ListCizgiAltiKonu
        public DataTable CizgiAltiKonuListesi(int intExamNo, int intExamType ,int intCourseCode,int intLessonCode, int intClassCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                // Always runs ListCizgiAltiKonu, binding the exam number, exam type, course,
                // lesson and class code; the course code is only forwarded, never used to choose a
                // procedure.
                SqlCommand cmd = new SqlCommand("ListCizgiAltiKonu", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                cmd.Parameters.AddWithValue("@LessonCode", intLessonCode);
                cmd.Parameters.AddWithValue("@ClassCode", intClassCode);
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {                                        
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "CizgiAltiKonuListesi(int intExamNo, int intExamType, int intCourseCode, int intLessonCode, int intClassCode)", exp.Source, exp.Message);
                return null;
            }
        }
        //ListCizgiAltiKonu2
        public DataTable CizgiAltiKonuListesi2(int intExamNo, int intExamType, int intCourseCode, int intLessonCode, int intSubjectCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                // Same shape as CizgiAltiKonuListesi, but calls ListCizgiAltiKonu2, keyed by
                // @SubjectCode in place of @ClassCode.
                SqlCommand cmd = new SqlCommand("ListCizgiAltiKonu2", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                cmd.Parameters.AddWithValue("@LessonCode", intLessonCode);
                cmd.Parameters.AddWithValue("@SubjectCode", intSubjectCode);
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "CizgiAltiKonuListesi2(int intExamNo, int intExamType, int intCourseCode, int intLessonCode, int intSubjectCode)", exp.Source, exp.Message);
                return null;
            }
        }
        /// <summary>
        /// Dispatches on the intCourseCode argument: 1, 2 and 3 select the base, Sbs and Kpss
        /// procedures. The three checks are independent ifs rather than else-if, which gives the
        /// same outcome because the codes are distinct. Any other code leaves cmd null and falls
        /// into the catch, returning null. No parameters are bound.
        /// </summary>
        public DataTable GetExamsInLastState(int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = null;
                if (intCourseCode == 1) // Lys
                    cmd = new SqlCommand("ListExamsInLastState", SqlHelper.BaseConnection);
                if (intCourseCode == 2) // Sbs
                    cmd = new SqlCommand("ListExamsInLastStateSbs", SqlHelper.BaseConnection);
                if (intCourseCode == 3) // Kpss
                    cmd = new SqlCommand("ListExamsInLastStateKpss", SqlHelper.BaseConnection);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetExamsInLastState(int intCourseCode)",
                    exp.Source, exp.Message);
                return null;
            }
        }

        public DataTable GetExamsInClass(object strLastStateCodes, int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = null;
                if (intCourseCode == 1) // Lys
                    cmd = new SqlCommand("ListExamsInClass", SqlHelper.BaseConnection);
                if (intCourseCode == 2) // Sbs
                    cmd = new SqlCommand("ListExamsInClassSbs", SqlHelper.BaseConnection);
                if (intCourseCode == 3) // Kpss
                    cmd = new SqlCommand("ListExamsInClassKpss", SqlHelper.BaseConnection);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@LastStateCode", strLastStateCodes);

                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetExamsInClass(object strLastStateCodes, int intCourseCode)", exp.Source, exp.Message);
                return null;
            }
        }
        //ListExamInClass
        public DataTable GetExamInClass(int intExamNo, int intExamTypeCode, int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                // Always runs ListExamInClass for one exam. Unlike GetExamsInClass, the course
                // code is sent as a parameter value rather than used to pick the procedure.
                SqlCommand cmd = new SqlCommand("ListExamInClass", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);

                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetExamInClass(int intExamNo, int intExamTypeCode, int intCourseCode)", exp.Source, exp.Message);
                return null;
            }
        }

        public DataTable SubjectQuestionsSelected(int intExamTypeCode, int intExamNo, String strBookType, int intCourseCode, int intLessonId, int intSubjectId)
        {
            try
            {
                SqlHelper.OpenConnection();
                
                SqlCommand cmd = new SqlCommand("ListExamSubject3", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@BookType", strBookType);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                cmd.Parameters.AddWithValue("@LessonId", intLessonId);
                cmd.Parameters.AddWithValue("@SubjectId", intSubjectId);                
                
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "SubjectQuestionsSelected(int intExamTypeCode, int intExamNo, String strBookType, int intCourseCode, int intLessonId, int intSubjectId)", exp.Source, exp.Message);
                return null;
            }
        }

        public DataTable GetPaperTemplate(int intTemplateId)
        {
            try
            {
                // The template lookups open and use the second connection, BaseConnection2, not
                // the exam connection the other methods share.
                SqlHelper.OpenConnection2();

                // ListPaperTemplateSingle takes only @TemplateId, so the result is independent of
                // CourseCode.
                SqlCommand cmd = new SqlCommand("ListPaperTemplateSingle", SqlHelper.BaseConnection2);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@TemplateId", intTemplateId);

                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetPaperTemplate(int intTemplateId)", exp.Source, exp.Message);
                return null;
            }
        }

        /// <summary>
        /// Lists paper templates for the given course code on BaseConnection2; its catch closes
        /// that same connection before logging.
        /// </summary>
        public DataTable GetPaperTemplateByCourseCode(int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection2();

                SqlCommand cmd = new SqlCommand("ListPaperTemplateByCoursCode", SqlHelper.BaseConnection2);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);

                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection2.Close();
                logger.ADD("DbExam.cs", "GetPaperTemplateByCourseCode(int intCourseCode)", exp.Source, exp.Message);
                return null;
            }
        }

        /// <summary>
        /// Runs the teacher success report chosen by the class-level CourseCode: 1, 2 and 3 each
        /// have a procedure. Any other code leaves cmd null and ends in the catch. No parameters
        /// are bound, so the result depends only on the procedure and the current data.
        /// </summary>
        public DataTable GetStudentsForTeacherSuccessReport()
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd=null;
                if (CourseCode == 1)
                    cmd = new SqlCommand("ListExamTeacherSuccessReport", SqlHelper.BaseConnection);
                else if (CourseCode == 2)
                    cmd = new SqlCommand("ListExamTeacherSuccessReportForSbs", SqlHelper.BaseConnection);
                else if (CourseCode == 3)
                    cmd = new SqlCommand("ListExamTeacherSuccessReportForKpss", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);                    
                    // Here the reader is closed explicitly after Load, before the table is
                    // returned.
                    dr.Close();
                    return dt;
                }
                dr.Close();
                return null;                
            }
            catch (Exception exp)
            {
                // This catch logs and returns null without closing the connection.
                logger.ADD("DbExam.cs", "GetStudentsForTeacherSuccessReport()", exp.Source,
                    exp.Message);
                return null;
            }
        }

        public DataTable GetGelisimListesi(string strExamNo1, string strExamNo2, string strExamType1, string strExamType2, string strCourseCode,string strColName, string strGrpCol)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = null;
                if (CourseCode == 1)
                    cmd = new SqlCommand("ListExamForGelisimListesi", SqlHelper.BaseConnection);
                else if (CourseCode == 2)
                    cmd = new SqlCommand("ListExamForGelisimListesiForSbs", SqlHelper.BaseConnection);
                else if (CourseCode == 3)
                    cmd = new SqlCommand("ListExamForGelisimListesiForKpss", SqlHelper.BaseConnection);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamNo1", strExamNo1);
                cmd.Parameters.AddWithValue("@ExamNo2", strExamNo2);
                cmd.Parameters.AddWithValue("@ExamType1", strExamType1);
                cmd.Parameters.AddWithValue("@ExamType2", strExamType2);
                cmd.Parameters.AddWithValue("@CourseCode", strCourseCode);
                cmd.Parameters.AddWithValue("@ColName", strColName);
                // strGrpCol is bound under the name @GrupCol.
                cmd.Parameters.AddWithValue("@GrupCol", strGrpCol);

                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetGelisimListesi(string strExamNo1, string strExamNo2, string strExamType1, string strExamType2, string strCourseCode,string strColName, string strGrpCol)", exp.Source, exp.Message);
                return null;
            }
        }

        public DataTable GetGroupAvg(string strGrpAd, string strPointType, string strExamExamNo, string strExamType, string strCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                
                SqlCommand cmd = new SqlCommand("ListGroupAvg", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@GrpAd", strGrpAd);
                cmd.Parameters.AddWithValue("@PointType", strPointType);
                cmd.Parameters.AddWithValue("@ExamNo", strExamExamNo);
                cmd.Parameters.AddWithValue("@ExamType", strExamType);
                cmd.Parameters.AddWithValue("@CourseCode", strCourseCode);
               

                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetGroupAvg(string strGrpAd, string strPointType, string strExamExamNo, string strExamType, string strCourseCode)", exp.Source, exp.Message);
                return null;
            }
        }

        /// <summary>
        /// Chooses by the class-level CourseCode: 2 runs ListSelectedExamsForSBS, and every other
        /// value, 0 included, runs ListSelectedExamsPointAndDegree. Because of the else branch, cmd
        /// is never null here. No parameters are bound.
        /// </summary>
        public DataTable GetSelectedExamResults()
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmd=null;
                if (CourseCode==2)
                    cmd = new SqlCommand("ListSelectedExamsForSBS", SqlHelper.BaseConnection);
                else
                    cmd = new SqlCommand("ListSelectedExamsPointAndDegree", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetSelectedExamResults()", exp.Source, exp.Message);
                return null;
            }
        }

        /// <summary>
        /// ListExamDksReport
        /// </summary>
        public DataTable ListExamDksReport(int intExamNo, int intExamTypeCode, int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                // Always runs ListExamDksReport, whatever intCourseCode holds; the course value is
                // only forwarded as @CourseCode.
                SqlCommand cmd = new SqlCommand("ListExamDksReport", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);

                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "ListExamDksReport(int intExamNo, int intExamTypeCode, int intCourseCode)", exp.Source, exp.Message);
                return null;
            }
        }

        public DataTable ListExamDksIkiliKarne(int intExamNo, int intExamTypeCode, int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = null;
                if (CourseCode == 4)
                    cmd = new SqlCommand("ListDksIkiliKarne", SqlHelper.BaseConnection);
                else if (CourseCode == 3)
                    cmd = new SqlCommand("ListExamKpssIkiliKarne", SqlHelper.BaseConnection);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                // The three exam identifiers are bound the same way for both procedures.
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);

                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    return dt;
                }
                dr.Close();
                return null;
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "ListExamDksIkiliKarne(int intExamNo, int intExamTypeCode, int intCourseCode)", exp.Source, exp.Message);
                return null;
            }
        }
    }
}
