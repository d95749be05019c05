/*
 * Runs exam-listing stored procedures on the shared connection from SqlHelper and returns each
 * result as a DataTable. Every method opens that connection, passes @ExamTypeCode, @ExamNo and
 * usually @CourseCode, then loads the reader into a new table. A call that yields no columns
 * returns null, and so does any exception, after the catch closes the shared connection and logs
 * the failure through logger.ADD.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace EvnoVex.Business
{
    public partial class DbExam : System.ComponentModel.Component
    {//sınav procedurelerinin buluunduğu clas Kpss,Lys,Ösys,Dks
        /// <summary>
        /// Lists lessons through the fixed ListDksLessons procedure; a null result can mean either
        /// an error or a call that returned no result set.
        /// </summary>
        public DataTable ListDksLessons(int intExamNo, int intExamTypeCode, int intCourseCode)
        { try { SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand("ListDksLessons", SqlHelper.BaseConnection);
                // A CommandTimeout of 0 lets the procedure run with no time limit.
                cmd.CommandType = CommandType.StoredProcedure; cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                SqlDataReader reader = cmd.ExecuteReader();
                DataTable table = new DataTable();
                // FieldCount is 0 when the procedure produced no result set, so callers get null
                // instead of an empty table and must check for it.
                if (reader.FieldCount > 0)
                { table.Load(reader); return table; }
                else { reader.Close(); return null; }
            }
            catch (Exception ex)
            {SqlHelper.BaseConnection.Close();
                // The method signature text is passed so the log shows which overload failed, next
                // to the exception's source and message.
                logger.ADD("DbExam.cs", "ListDksLessons(int intExamNo, int intExamTypeCode, int intCourseCode)", ex.Source, ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Follows the same steps as ListDksLessons but calls ListDksFields.
        /// </summary>
        public DataTable ListDksFields(int intExamNo, int intExamTypeCode, int intCourseCode)
        { try { SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand("ListDksFields", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure; cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                SqlDataReader reader = cmd.ExecuteReader();
                DataTable table = new DataTable();
                if (reader.FieldCount > 0)
                { table.Load(reader); return table; }
                else { reader.Close(); return null; }
            }
            catch (Exception ex)
            {SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "ListDksFields(int intExamNo, int intExamTypeCode, int intCourseCode)", ex.Source, ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Picks one of several subject-result procedures by course code and passes the same three
        /// parameters to whichever one is chosen.
        /// </summary>
        public DataTable ListExamDksSubjectResults(int intExamNo, int intExamTypeCode, int intCourseCode)
        { try { SqlHelper.OpenConnection();
                SqlCommand cmd = null;
                // Course code 4 selects the Dks procedure, 3 the Kpss one, 1 the Oss one and 2 an
                // Sbs one; any other code leaves cmd null, so the next use of cmd throws and the
                // catch returns null.
                if (intCourseCode == 4)
                    cmd = new SqlCommand("ListExamDksSubjectResults", SqlHelper.BaseConnection);
                else if (intCourseCode == 3)
                    cmd = new SqlCommand("ListExamKpssSubjectResults", SqlHelper.BaseConnection);
                else if (intCourseCode == 1)
                    cmd = new SqlCommand("ListExamOssSubjectResults", SqlHelper.BaseConnection);
                else if (intCourseCode == 2)
                {
                    // For course code 2, the class's ToSbsMainLesson flag chooses between the two
                    // Sbs procedures, for example false gives ListExamSbsSubjectResults2.
                    if (ToSbsMainLesson == true) cmd = new SqlCommand("ListExamSbsSubjectResults", SqlHelper.BaseConnection);
                    else cmd = new SqlCommand("ListExamSbsSubjectResults2", SqlHelper.BaseConnection);
                }
                
                // @CourseCode is still sent to the chosen procedure even though the code has
                // already chosen which procedure runs.
                cmd.CommandType = CommandType.StoredProcedure; cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                SqlDataReader reader = cmd.ExecuteReader();
                DataTable table = new DataTable();
                if (reader.FieldCount > 0)
                { table.Load(reader); return table; }
                else { reader.Close(); return null; }
            }
            catch (Exception ex)
            {SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "ListExamDksSubjectResults(int intExamNo, int intExamTypeCode, int intCourseCode)", ex.Source, ex.Message);
                return null;
            }
        }
        public DataTable ListExamDksBySpName(string strProcedureName, int intExamNo, int intExamTypeCode, int intCourseCode, string strClassCode)
        { try { SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand(strProcedureName, SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure; cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                cmd.Parameters.AddWithValue("@ClassCode", strClassCode);
                SqlDataReader reader = cmd.ExecuteReader();
                DataTable table = new DataTable();
                if (reader.FieldCount > 0)
                { table.Load(reader); return table; }
                else { reader.Close(); return null; }
            }
            catch (Exception ex)
            {
                // The catch closes the shared connection before logging, so the next method call
                // starts by opening it again.
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "ListExamDksBySpName(string strProcedureName, int intExamNo, int intExamTypeCode, int intCourseCode,string strClassCode)", ex.Source, ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Runs a caller-named procedure without a class code, and lets the caller leave out the
        /// course code.
        /// </summary>
        public DataTable ListExamDksBySpName(string strProcedureName, int intExamNo, int intExamTypeCode, int intCourseCode)
        { try { SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand(strProcedureName, SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure; cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@ExamTypeCode", intExamTypeCode);
                cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
                // A course code of -2 means the procedure is called with only @ExamTypeCode and
                // @ExamNo, for procedures that take no @CourseCode; any other value, including 0,
                // is sent.
                if (intCourseCode != -2)
                    cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                SqlDataReader reader = cmd.ExecuteReader();
                DataTable table = new DataTable();
                if (reader.FieldCount > 0)
                { table.Load(reader); return table; }
                else { reader.Close(); return null; }
            }
            catch (Exception ex)
            {SqlHelper.BaseConnection.Close();
                // The logged signature tells this overload apart from the one that takes
                // strClassCode.
                logger.ADD("DbExam.cs", "ListExamDksBySpName(string strProcedureName, int intExamNo, int intExamTypeCode, int intCourseCode)", ex.Source, ex.Message);
                return null;
            }
        }
    }
}
