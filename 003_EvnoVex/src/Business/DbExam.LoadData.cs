/*
 * Loads exam data from SQL Server into the shared dsExam DataSet through a set of SqlDataAdapter
 * fields. InitializeDbComponents has to run first: it points the select, insert, update and delete
 * commands of every adapter at one of two shared connections held by SqlHelper, and the loaders
 * depend on that. Most loaders follow one pattern: open the connection, set the adapter's select
 * parameters, clear the target DataTable, run Fill or FillSchema, then close. No exception is
 * rethrown. Each method logs the source and message through logger.ADD, so a caller can't tell
 * from the return whether a load worked. SetPropertiesOfColumns adds defaults, an auto-increment
 * key and a computed column once the tables have columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
namespace EvnoVex.Business
{
    public partial class DbExam : Component
    {
        /// <summary>
        /// SqlDataAdapterlerin Connection'larýný set eder
        /// </summary>
        public void InitializeDbComponents()
        {
            //GardezaExam.sdaExamParameter
            daExamParameter.SelectCommand.Connection = SqlHelper.BaseConnection;
            // The insert, update and delete commands get the same connection object as the select,
            // so an Update call on this adapter writes through the connection its rows were read
            // from.
            daExamParameter.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamParameter.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamParameter.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.sdaExamFormula
            daExamFormula.SelectCommand.Connection = SqlHelper.BaseConnection;
            // Formula rows are later given an auto-increment FormulaId and column defaults by
            // SetPropertiesOfColumns, which LoadFormulaData calls right after filling through this
            // adapter.
            daExamFormula.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamFormula.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamFormula.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.sdaPaperTemplate
            daPaperTemplate.SelectCommand.Connection = SqlHelper.BaseConnection2;
            // The paper template adapter is bound to BaseConnection2 instead of BaseConnection,
            // and its loader opens and closes that second connection to match.
            daPaperTemplate.InsertCommand.Connection = SqlHelper.BaseConnection2;
            daPaperTemplate.UpdateCommand.Connection = SqlHelper.BaseConnection2;
            daPaperTemplate.DeleteCommand.Connection = SqlHelper.BaseConnection2;
            //GardezaExam.sdaExamJoin
            daExamJoin.SelectCommand.Connection = SqlHelper.BaseConnection;
            daExamJoin.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamJoin.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamJoin.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.daExamSubject
            daExamSubject.SelectCommand.Connection = SqlHelper.BaseConnection;
            // The subject adapter's select parameters are set both by LoadExamSubjects and by
            // LoadExamSubjectsSchema, and each call leaves its values in place for the next one.
            daExamSubject.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamSubject.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamSubject.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.daExamMaster
            daExamMaster.SelectCommand.Connection = SqlHelper.BaseConnection;
            // The parameterised LoadExamMaster overload swaps this adapter's select command text
            // and parameters, but it never touches the connection set here.
            daExamMaster.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamMaster.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamMaster.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.daExamAnswer
            daExamAnswer.SelectCommand.Connection = SqlHelper.BaseConnection;
            daExamAnswer.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamAnswer.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamAnswer.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.daExamQuestion
            daExamQuestion.SelectCommand.Connection = SqlHelper.BaseConnection;
            daExamQuestion.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamQuestion.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamQuestion.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.daExamOss
            daExamOss.SelectCommand.Connection = SqlHelper.BaseConnection;
            daExamOss.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamOss.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamOss.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.daExamSubjectResult
            daExamSubjectResult.SelectCommand.Connection = SqlHelper.BaseConnection;
            daExamSubjectResult.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamSubjectResult.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamSubjectResult.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.daExamEquivalent
            daExamEquivalent.SelectCommand.Connection = SqlHelper.BaseConnection;
            daExamEquivalent.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamEquivalent.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamEquivalent.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.daOssParams
            daOssParams.SelectCommand.Connection = SqlHelper.BaseConnection2;
            // The Oss, Sbs and Kpss parameter adapters, the Oss and Sbs formula adapters and the
            // point type adapter are also bound to BaseConnection2, so loading them works against
            // a different connection from the exam loaders in this file.
            daOssParams.InsertCommand.Connection = SqlHelper.BaseConnection2;
            daOssParams.UpdateCommand.Connection = SqlHelper.BaseConnection2;
            daOssParams.DeleteCommand.Connection = SqlHelper.BaseConnection2;
            //GardezaExam.daSbsParams
            daSbsParams.SelectCommand.Connection = SqlHelper.BaseConnection2;
            daSbsParams.InsertCommand.Connection = SqlHelper.BaseConnection2;
            daSbsParams.UpdateCommand.Connection = SqlHelper.BaseConnection2;
            daSbsParams.DeleteCommand.Connection = SqlHelper.BaseConnection2;
            //GardezaExam.daKpssParams1
            daKpssParams1.SelectCommand.Connection = SqlHelper.BaseConnection2;
            daKpssParams1.InsertCommand.Connection = SqlHelper.BaseConnection2;
            daKpssParams1.UpdateCommand.Connection = SqlHelper.BaseConnection2;
            daKpssParams1.DeleteCommand.Connection = SqlHelper.BaseConnection2;
            //GardezaExam.daKpssParams2
            daKpssParams2.SelectCommand.Connection = SqlHelper.BaseConnection2;
            daKpssParams2.InsertCommand.Connection = SqlHelper.BaseConnection2;
            daKpssParams2.UpdateCommand.Connection = SqlHelper.BaseConnection2;
            daKpssParams2.DeleteCommand.Connection = SqlHelper.BaseConnection2;
            //GardezaExam.daExamDks
            daExamDks.SelectCommand.Connection = SqlHelper.BaseConnection;
            daExamDks.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamDks.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamDks.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.daExamDksLessonField
            daExamDksLessonField.SelectCommand.Connection = SqlHelper.BaseConnection;
            daExamDksLessonField.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamDksLessonField.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamDksLessonField.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.daExamSbs
            daExamSbs.SelectCommand.Connection = SqlHelper.BaseConnection;
            daExamSbs.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamSbs.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamSbs.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.daExamKpss
            daExamKpss.SelectCommand.Connection = SqlHelper.BaseConnection;
            daExamKpss.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamKpss.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamKpss.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.daOssFormula
            daOssFormula.SelectCommand.Connection = SqlHelper.BaseConnection2;
            daOssFormula.InsertCommand.Connection = SqlHelper.BaseConnection2;
            daOssFormula.UpdateCommand.Connection = SqlHelper.BaseConnection2;
            daOssFormula.DeleteCommand.Connection = SqlHelper.BaseConnection2;
            //GardezaExam.daSbsFormula
            daSbsFormula.SelectCommand.Connection = SqlHelper.BaseConnection2;
            daSbsFormula.InsertCommand.Connection = SqlHelper.BaseConnection2;
            daSbsFormula.UpdateCommand.Connection = SqlHelper.BaseConnection2;
            daSbsFormula.DeleteCommand.Connection = SqlHelper.BaseConnection2;
            //GardezaExam.daPointType
            daPointType.SelectCommand.Connection = SqlHelper.BaseConnection2;
            daPointType.InsertCommand.Connection = SqlHelper.BaseConnection2;
            daPointType.UpdateCommand.Connection = SqlHelper.BaseConnection2;
            daPointType.DeleteCommand.Connection = SqlHelper.BaseConnection2;
            //GardezaExam.daExamPointResult
            daExamPointResult.SelectCommand.Connection = SqlHelper.BaseConnection;
            daExamPointResult.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamPointResult.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamPointResult.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.daExamYgs
            daExamYgs.SelectCommand.Connection = SqlHelper.BaseConnection;
            daExamYgs.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamYgs.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamYgs.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.daExamOsymSbs
            daExamOsymSbs.SelectCommand.Connection = SqlHelper.BaseConnection;
            daExamOsymSbs.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamOsymSbs.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daExamOsymSbs.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //GardezaExam.daExamOsymKps
            daExamOsymKps.SelectCommand.Connection = SqlHelper.BaseConnection;
            daExamOsymKps.InsertCommand.Connection = SqlHelper.BaseConnection;
            daExamOsymKps.UpdateCommand.Connection = SqlHelper.BaseConnection;
            // Each adapter holds a reference to the shared connection objects, not a copy, so
            // opening or closing SqlHelper.BaseConnection anywhere affects every adapter bound to
            // it here.
            daExamOsymKps.DeleteCommand.Connection = SqlHelper.BaseConnection;

        }
        /// <summary>
        /// SqlDataAdapterlerin kolon özelliklerini set eder
        /// </summary>
        public void SetPropertiesOfColumns()
        {
            // All steps share one try. A table or column that is missing comes back as null from
            // its indexer, and the next member access throws. The error is then logged and every
            // later step is skipped; for example, a missing WrongTrue column leaves ExamMaster
            // without its defaults.
            try
            {
                // DbCommon is used in this method only to get the seed for FormulaId.
                DbCommon dbCommon = new DbCommon();

                //GardezaAll.ExamFormula
                if (dsExam.Tables["ExamFormula"].Columns.Contains("FormulaId"))
                {
                    // The AutoIncrement flag acts as a one-time guard. After the first pass
                    // FormulaId is already auto-increment, so later calls leave its defaults and
                    // seed alone and don't query the seed again.
                    if (!(dsExam.Tables["ExamFormula"].Columns["FormulaId"].AutoIncrement))
                    {
                        // Defaults apply only to rows created after they are set, so rows already
                        // loaded keep their database values.
                        dsExam.Tables["ExamFormula"].Columns["WrongTrue"].DefaultValue = 0;
                        dsExam.Tables["ExamFormula"].Columns["UseEstimate"].DefaultValue = false;
                        dsExam.Tables["ExamFormula"].Columns["UseOtherDev"].DefaultValue = false;
                        dsExam.Tables["ExamFormula"].Columns["FormulaId"].AutoIncrement = true;
                        // The seed is whatever dbCommon.GetMaxValue returns for
                        // ExamFormula.FormulaId at this moment. Numbering for locally added rows
                        // starts from it and advances by the step of 1 set on the next line.
                        dsExam.Tables["ExamFormula"].Columns["FormulaId"].AutoIncrementSeed = dbCommon.GetMaxValue("ExamFormula", "FormulaId");
                        dsExam.Tables["ExamFormula"].Columns["FormulaId"].AutoIncrementStep = 1;
                    }

                    //GardezaAll.ExamSubjectResult
                    if (dsExam.Tables["ExamSubjectResult"].Columns.Count > 0)
                    {
                        // Net is a computed column that is rebuilt on every call, with the current
                        // m_intWrongTrueCount written into the expression text. With a value of 4,
                        // TrueCount 30 and WrongCount 8 give 30 - (8/4) = 28. A later change to
                        // m_intWrongTrueCount has no effect until this method runs again. This
                        // step sits inside the FormulaId check, so it only happens once
                        // ExamFormula has that column.
                        dsExam.Tables["ExamSubjectResult"].Columns["Net"].Expression = "TrueCount - (WrongCount/ " + m_intWrongTrueCount + ")";
                    }
                }
                //GardezaAll.ExamMaster
                if (dsExam.Tables["ExamMaster"].Columns.Count > 0)
                {
                    // The Count guard skips these defaults until a fill or schema load has created
                    // the ExamMaster columns. After that, new rows start marked and with all ten
                    // join flags false.
                    dsExam.Tables["ExamMaster"].Columns["Marked"].DefaultValue = true;
                    dsExam.Tables["ExamMaster"].Columns["IsJoin1"].DefaultValue = false;
                    dsExam.Tables["ExamMaster"].Columns["IsJoin2"].DefaultValue = false;
                    dsExam.Tables["ExamMaster"].Columns["IsJoin3"].DefaultValue = false;
                    dsExam.Tables["ExamMaster"].Columns["IsJoin4"].DefaultValue = false;
                    dsExam.Tables["ExamMaster"].Columns["IsJoin5"].DefaultValue = false;
                    dsExam.Tables["ExamMaster"].Columns["IsJoin6"].DefaultValue = false;
                    dsExam.Tables["ExamMaster"].Columns["IsJoin7"].DefaultValue = false;
                    dsExam.Tables["ExamMaster"].Columns["IsJoin8"].DefaultValue = false;
                    dsExam.Tables["ExamMaster"].Columns["IsJoin9"].DefaultValue = false;
                    dsExam.Tables["ExamMaster"].Columns["IsJoin10"].DefaultValue = false;
                }
            }
            catch (Exception e)
            {
                // The error is logged and swallowed, so callers get no signal that column setup
                // stopped partway.
                logger.ADD("DbExam.cs", "SetPropertiesOfColumns()", e.Source, e.Message);
            }
        }
        /// <summary>
        /// Tüm sýnavlarýn listesini yükler
        /// </summary>
        public void LoadData()
        {
            // Unlike the other loaders, this one opens BaseConnection directly and only when it is
            // closed. It relies on the finally block to close it even when Fill throws.
            try
            {
                if (SqlHelper.BaseConnection.State == ConnectionState.Closed)
                    SqlHelper.BaseConnection.Open();

                // Fill adds rows to whatever the table already holds, or merges them by key.
                // Clearing first makes the result just this course's list.
                dsExam.Tables["Exam"].Clear();
                // The list is scoped to the value of the CourseCode property at the moment of the
                // call.
                daExamParameter.SelectCommand.Parameters["@CourseCode"].Value = CourseCode;
                daExamParameter.Fill(dsExam.Tables["Exam"]);
                // The connection is closed here on success. The finally block then finds it closed
                // and does nothing.
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadData()", e.Source, e.Message);
            }
            finally
            {
                // This runs after success and failure alike, so a throwing Fill doesn't leave
                // BaseConnection open.
                if (SqlHelper.BaseConnection.State == ConnectionState.Open)
                    SqlHelper.BaseConnection.Close();
            }
        }
        /// <summary>
        /// Formül datasetini doldurur
        /// </summary>
        public void LoadFormulaData()
        {
            try
            {
                // The connection is opened before the fill, so it stays open through both the fill
                // and the column setup and is then closed explicitly.
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamFormula"].Clear();
                daExamFormula.Fill(dsExam.Tables["ExamFormula"]);
                // Column setup has to follow the fill. On a table with no columns yet, Fill
                // creates FormulaId and the others, and only then does the Contains check pass so
                // the auto-increment and defaults can be applied.
                SetPropertiesOfColumns();
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadFormulaData()", e.Source, e.Message);
            }
        }
        /// <summary>
        /// Kitapçýk þablonlarýný yükler
        /// </summary>
        public void LoadPaperTemplates()
        {
            try
            {
                // The second connection is used here to match the BaseConnection2 binding of
                // daPaperTemplate.
                SqlHelper.OpenConnection2();
                dsExam.Tables["PaperTemplate"].Clear();
                daPaperTemplate.Fill(dsExam.Tables["PaperTemplate"]);
                SqlHelper.BaseConnection2.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadPaperTemplates()", e.Source, e.Message);
                // Closing in the catch as well keeps a failed fill from leaving BaseConnection2
                // open.
                SqlHelper.BaseConnection2.Close();
            }
        }
        /// <summary>
        /// Sýnavlarý datasete yükler
        /// </summary>
        public void LoadExamMaster()
        {
            try
            {
                SqlHelper.OpenConnection();
                // Clearing first means the table holds only the rows of this fill.
                dsExam.Tables["ExamMaster"].Clear();
                // This uses whatever command text and parameters the adapter currently has.
                daExamMaster.Fill(dsExam.Tables["ExamMaster"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamMaster()", e.Source, e.Message);
            }
        }
        /// <summary>
        /// Tüm sýnavlarý veya spesifik bir sýnavý datasete yükler
        /// </summary>
        public void LoadExamMaster(int intExamNo, int intExamType, int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                // The current command text is saved so the adapter can be returned to its list
                // query afterwards.
                string strListCommandText = daExamMaster.SelectCommand.CommandText;
                SqlParameter[] listParameters = new SqlParameter[daExamMaster.SelectCommand.Parameters.Count];
                // The parameters are copied into an array before Clear. A SqlParameter belongs to
                // one collection at a time, and clearing releases these objects so they can be
                // added back later with their last values.
                daExamMaster.SelectCommand.Parameters.CopyTo(listParameters, 0);
                // This replaces the command text and parameter list on the shared adapter for
                // this call. They are put back after the fill.
                daExamMaster.SelectCommand.CommandText = "ListExamMasterBySingle";

                // The stored procedure gets ExamNo, CourseCode and ExamTypeCode in that order.
                // Note that the method itself takes exam no, then type, then course.
                daExamMaster.SelectCommand.Parameters.Clear();
                // AddWithValue infers each parameter's type from the boxed int.
                daExamMaster.SelectCommand.Parameters.AddWithValue("@ExamNo", intExamNo);
                daExamMaster.SelectCommand.Parameters.AddWithValue("@CourseCode", intCourseCode);
                daExamMaster.SelectCommand.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                // The table is cleared, so after this call it holds only the rows for the
                // requested exam, course and type.
                dsExam.Tables["ExamMaster"].Clear();
                daExamMaster.Fill(dsExam.Tables["ExamMaster"]);
                // The connection is closed before the restore, because the restore touches only
                // the in-memory command state.
                SqlHelper.BaseConnection.Close();

                // The adapter is set back to its previous command text and parameters.
                daExamMaster.SelectCommand.CommandText = strListCommandText;
                daExamMaster.SelectCommand.Parameters.Clear();
                // AddRange puts the original SqlParameter objects back in their original order, so
                // the no-argument LoadExamMaster sees its list query again.
                daExamMaster.SelectCommand.Parameters.AddRange(listParameters);
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamMaster(int intExamNo, int intExamType, int intCourseCode)", e.Source, e.Message);
                // The connection is closed in the catch so a failed single-exam fill doesn't leave
                // it open.
                SqlHelper.BaseConnection.Close();
            }
        }
        /// <summary>
        /// Sýnavlar tablosunun schemasýný yükler
        /// </summary>
        public void LoadExamMasterSchema()
        {
            try
            {
                SqlHelper.OpenConnection();
                // FillSchema with SchemaType.Source adds the columns and key information reported
                // by the query and ignores the adapter's table mappings. The table is not cleared
                // first, so any rows in it stay.
                daExamMaster.FillSchema(dsExam.Tables["ExamMaster"], SchemaType.Source);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamMasterSchema()", e.Source, e.Message);
            }
        }
        /// <summary>
        /// Sýnava katýlan kursiyerleri datasete yükler
        /// </summary>
        public void LoadExamJoin(int intExamNo, int intCourseCode, int intExamTypeCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                // The three values stay on the adapter after the call and are reused by any later
                // fill or schema load through daExamJoin.
                daExamJoin.SelectCommand.Parameters["@ExamNo"].Value = intExamNo;
                daExamJoin.SelectCommand.Parameters["@CourseCode"].Value = intCourseCode;
                // This adapter names its third parameter @ExamType rather than @ExamTypeCode, and
                // the indexer needs the exact name or it throws.
                daExamJoin.SelectCommand.Parameters["@ExamType"].Value = intExamTypeCode;
                // The table is cleared so the fill replaces the previous exam's participants
                // instead of adding to them.
                dsExam.Tables["ExamJoin"].Clear();
                daExamJoin.Fill(dsExam.Tables["ExamJoin"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamJoin(int intExamNo, int intCourseCode, int intExamTypeCode)", e.Source, e.Message);
            }
        }
        /// <summary>
        /// ÖSS ye katýlan kursiyerleri datasete yükler
        /// </summary>
        public void LoadExamOss(int intExamNo, int intCourseCode, int intExamTypeCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                // The exam number, course and type select which participants are returned.
                // LoadExamOssSchema later overwrites these values with zeros.
                daExamOss.SelectCommand.Parameters["@ExamNo"].Value = intExamNo;
                daExamOss.SelectCommand.Parameters["@CourseCode"].Value = intCourseCode;
                daExamOss.SelectCommand.Parameters["@ExamTypeCode"].Value = intExamTypeCode;
                // The table is cleared before the fill so rows from an earlier exam don't remain.
                dsExam.Tables["ExamOss"].Clear();
                daExamOss.Fill(dsExam.Tables["ExamOss"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamOss(int intExamNo, int intCourseCode, int intExamTypeCode)", e.Source, e.Message);
            }
        }
        /// <summary>
        /// YGS'ye katýlan kursiyerleri tarar!
        /// </summary>
        /// <param name="strTcIdNo"></param>
        public void LoadExamYgs(String strTcIdNo)
        {
            try
            {
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamYgs"].Clear();
                // A fresh parameter replaces the adapter's @TcIdNo entry on every call, and it is
                // marked nullable so it can carry DBNull.
                SqlParameter param = new SqlParameter();
                param.IsNullable = true;
                param.ParameterName = "@TcIdNo";
                // A null or empty id is sent as DBNull, so the query receives SQL NULL rather than
                // an empty string.
                if (string.IsNullOrEmpty(strTcIdNo))
                    param.Value = DBNull.Value;
                else
                    param.Value = strTcIdNo;

                // Assigning through the name indexer swaps the entry at that name's position, so
                // the parameter order of the select command is kept.
                daExamYgs.SelectCommand.Parameters["@TcIdNo"] = param;

                // The table was cleared above, so the result holds only the rows matching this id
                // or NULL.
                daExamYgs.Fill(dsExam.Tables["ExamYgs"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamYgs(String strTcIdNo)", e.Source, e.Message);
            }
        }
        /// <summary>
        /// ÖsymSbs'ye katýlan kursiyerleri tarar!
        /// </summary>
        /// <param name="strTcIdNo"></param>
        public void LoadExamOsymSbs(String strTcIdNo)
        {
            try
            {
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamOsymSbs"].Clear();
                // Same pattern as LoadExamYgs: a new nullable @TcIdNo parameter whose value is
                // DBNull when the id is null or empty.
                SqlParameter param = new SqlParameter();
                param.IsNullable = true;
                param.ParameterName = "@TcIdNo";
                if (string.IsNullOrEmpty(strTcIdNo))
                    param.Value = DBNull.Value;
                else
                    param.Value = strTcIdNo;

                // This replaces the existing @TcIdNo entry of daExamOsymSbs and leaves that value
                // on the adapter for later schema loads.
                daExamOsymSbs.SelectCommand.Parameters["@TcIdNo"] = param;

                daExamOsymSbs.Fill(dsExam.Tables["ExamOsymSbs"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamOsymSbs(String strTcIdNo)", e.Source, e.Message);
            }
        }
        /// <summary>
        /// ÖsymKps'ye katýlan kursiyerleri tarar!
        /// </summary>
        /// <param name="strTcIdNo"></param>
        public void LoadExamOsymKps(String strTcIdNo)
        {
            try
            {
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamOsymKps"].Clear();
                // Same pattern again for daExamOsymKps: a new nullable parameter, with DBNull for
                // a null or empty id.
                SqlParameter param = new SqlParameter();
                param.IsNullable = true;
                param.ParameterName = "@TcIdNo";
                if (string.IsNullOrEmpty(strTcIdNo))
                    param.Value = DBNull.Value;
                else
                    param.Value = strTcIdNo;

                // This replaces the existing @TcIdNo entry, so the value stays on the adapter
                // after the call.
                daExamOsymKps.SelectCommand.Parameters["@TcIdNo"] = param;

                daExamOsymKps.Fill(dsExam.Tables["ExamOsymKps"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamOsymKps(String strTcIdNo)", e.Source, e.Message);
            }
        }
        /// <summary>
        /// DKS'ye katýlan kursiyerleri datasete yükler
        /// </summary>
        public void LoadExamDks(int intExamNo, int intCourseCode, int intExamTypeCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                // These values persist on daExamDks until LoadExamDksSchema resets all three to
                // zero.
                daExamDks.SelectCommand.Parameters["@ExamNo"].Value = intExamNo;
                daExamDks.SelectCommand.Parameters["@CourseCode"].Value = intCourseCode;
                daExamDks.SelectCommand.Parameters["@ExamTypeCode"].Value = intExamTypeCode;
                // The table is cleared so the fill doesn't merge with rows from another exam.
                dsExam.Tables["ExamDks"].Clear();
                daExamDks.Fill(dsExam.Tables["ExamDks"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamDks(int intExamNo, int intCourseCode, int intExamTypeCode)", e.Source, e.Message);
            }
        }
        /// <summary>
        /// DKS 'ye katýlan kursiyerlerin alanlarýný datasete yükler
        /// </summary>
        public void LoadExamDksLessonField(int intExamNo, int intCourseCode, int intExamTypeCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                // The lesson field rows use the same three keys as LoadExamDks and are filled into
                // their own table.
                daExamDksLessonField.SelectCommand.Parameters["@ExamNo"].Value = intExamNo;
                daExamDksLessonField.SelectCommand.Parameters["@CourseCode"].Value = intCourseCode;
                daExamDksLessonField.SelectCommand.Parameters["@ExamTypeCode"].Value = intExamTypeCode;
                dsExam.Tables["ExamDksLessonField"].Clear();
                daExamDksLessonField.Fill(dsExam.Tables["ExamDksLessonField"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamDksLessonField(int intExamNo, int intCourseCode, int intExamTypeCode)", e.Source, e.Message);
            }
        }
        /// <summary>
        /// Dersleri datasete yükler
        /// </summary>
        public void LoadExamSubjects(int intExamNo, int intCourseCode, int ExamTypeCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                // All three parameters must be set before Fill. LoadExamSubjectsSchema leaves them
                // at -1, so a fill without this step would use those values.
                daExamSubject.SelectCommand.Parameters["@ExamNo"].Value = intExamNo;
                daExamSubject.SelectCommand.Parameters["@CourseCode"].Value = intCourseCode;
                daExamSubject.SelectCommand.Parameters["@ExamTypeCode"].Value = ExamTypeCode;
                // The table is cleared so it holds only this exam's subjects.
                dsExam.Tables["ExamSubject"].Clear();
                daExamSubject.Fill(dsExam.Tables["ExamSubject"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamSubjects(int intExamNo,int intCourseCode,int ExamTypeCode)", e.Source, e.Message);
            }
        }
        /// <summary>
        /// Sýnavýn ders analiz sonuçlarýný datasete yükler
        /// </summary>
        public void LoadExamSubjectResult(int intExamNo, int intCourseCode, int ExamTypeCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                // The rows filled here feed ExamSubjectResult. Its Net column is a computed
                // expression once SetPropertiesOfColumns has run.
                daExamSubjectResult.SelectCommand.Parameters["@ExamNo"].Value = intExamNo;
                daExamSubjectResult.SelectCommand.Parameters["@CourseCode"].Value = intCourseCode;
                daExamSubjectResult.SelectCommand.Parameters["@ExamTypeCode"].Value = ExamTypeCode;
                // Clearing the rows does not drop the computed Net column set on this table.
                dsExam.Tables["ExamSubjectResult"].Clear();
                daExamSubjectResult.Fill(dsExam.Tables["ExamSubjectResult"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamSubjectResult(int intExamNo, int intCourseCode, int ExamTypeCode)", e.Source, e.Message);
            }
        }
        /// <summary>
        /// Dersler tablosunun schemasýný yükler
        /// </summary>
        public void LoadExamSubjectsSchema()
        {
            try
            {
                SqlHelper.OpenConnection();
                // FillSchema still executes the select command, in schema-only mode with key info,
                // so every parameter needs a value. All three get -1, and no rows are read.
                daExamSubject.SelectCommand.Parameters["@ExamNo"].Value = -1;
                daExamSubject.SelectCommand.Parameters["@CourseCode"].Value = -1;
                daExamSubject.SelectCommand.Parameters["@ExamTypeCode"].Value = -1;
                dsExam.Tables["ExamSubject"].Clear();
                // SchemaType.Source builds the columns from the query result without applying the
                // adapter's table mappings.
                daExamSubject.FillSchema(dsExam.Tables["ExamSubject"], SchemaType.Source);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamSubjectsSchema()", e.Source, e.Message);
            }
        }
        /// <summary>
        /// Sýnavýn cevaplamalarýnýn datasetini  schemasýný yükler
        /// </summary>
        public void LoadExamAnswerSchema()
        {
            try
            {
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamAnswer"].Clear();
                // SchemaType.Mapped applies the adapter's table and column mappings while building
                // the schema, so the column names follow those mappings.
                daExamAnswer.FillSchema(dsExam.Tables["ExamAnswer"], SchemaType.Mapped);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e) 
            {
                logger.ADD("DbExam.cs", "LoadExamAnswerSchema()", e.Source, e.Message);
            }
        }
        /// <summary>
        /// ExamJoin datasetinin schemasýný yükler
        /// </summary>
        public void LoadExamJoinSchema()
        {
            try
            {
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamJoin"].Clear();
                // The join schema is built with mappings applied, matching the names LoadExamJoin
                // fills into the same table.
                daExamJoin.FillSchema(dsExam.Tables["ExamJoin"], SchemaType.Mapped);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamJoinSchema()", e.Source, e.Message);
            }
        }
        /// <summary>
        /// ExamQuestion datasetinin schemasýný yükler
        /// </summary>
        public void LoadExamQuestionSchema()
        {
            try
            {
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamQuestion"].Clear();
                // The schema is built from daExamQuestion's select using whatever parameter values
                // it currently holds.
                daExamQuestion.FillSchema(dsExam.Tables["ExamQuestion"], SchemaType.Mapped);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamQuestionSchema()", e.Source, e.Message);
            }
        }
        /// <summary>
        /// ExamQuestion datasetini doldurur
        /// </summary>
        public void LoadExamQuestionData(int intExamNo, int intCourseCode, int intExamType)
        {
            try
            {
                SqlHelper.OpenConnection();
                // Here the table is cleared before the parameters are set. The order doesn't
                // matter, because nothing reads the table in between.
                dsExam.Tables["ExamQuestion"].Clear();
                daExamQuestion.SelectCommand.Parameters["@ExamNo"].Value = intExamNo;
                daExamQuestion.SelectCommand.Parameters["@CourseCode"].Value = intCourseCode;
                // The exam type goes into @ExamTypeCode on this adapter, not the @ExamType name
                // used by daExamJoin.
                daExamQuestion.SelectCommand.Parameters["@ExamTypeCode"].Value = intExamType;
                daExamQuestion.Fill(dsExam.Tables["ExamQuestion"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamQuestionData(int intExamNo, int intCourseCode, int intExamType)", e.Source, e.Message);
            }
        }
        /// <summary>
        /// ExamSubjectResult datasetinin schemasýný yükler
        /// </summary>
        public void LoadExamSubjectResultSchema()
        {
            try
            {
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamSubjectResult"].Clear();
                // Building the schema with mappings on the same table that later holds the
                // computed Net column keeps the column names in line with what
                // SetPropertiesOfColumns expects.
                daExamSubjectResult.FillSchema(dsExam.Tables["ExamSubjectResult"], SchemaType.Mapped);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamSubjectResultSchema()", e.Source, e.Message);
            }
        }
        /// <summary>
        /// Eþdeðer sonuçlarýnýn datasetini schemasýný yükler
        /// </summary>
        public void LoadExamEquivalentSchema(int intExamNo, Int16 intExamTypeCode, Int16 intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamEquivalent"].Clear();
                daExamEquivalent.SelectCommand.Parameters["@ExamNo"].Value = intExamNo;
                daExamEquivalent.SelectCommand.Parameters["@ExamTypeCode"].Value = intExamNo;
                daExamEquivalent.SelectCommand.Parameters["@CourseCode"].Value = intExamNo;
                // The schema is built with mappings applied from the parameter values just
                // assigned.
                daExamEquivalent.FillSchema(dsExam.Tables["ExamEquivalent"], SchemaType.Mapped);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamEquivalentSchema(int intExamNo,Int16 intExamTypeCode,Int16 intCourseCode)", e.Source, e.Message);
            }
        }
        /// <summary>
        /// ExamEquivalent datasetini doldurur
        /// </summary>
        public void LoadExamEquivalent(int intExamNo, Int16 intExamTypeCode, Int16 intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamEquivalent"].Clear();
                daExamEquivalent.SelectCommand.Parameters["@ExamNo"].Value = intExamNo;
                // The Int16 arguments are boxed into the parameter values as they are.
                daExamEquivalent.SelectCommand.Parameters["@ExamTypeCode"].Value = intExamTypeCode;
                daExamEquivalent.SelectCommand.Parameters["@CourseCode"].Value = intCourseCode;
                // The table was cleared above, so these are the only equivalent rows for this
                // exam.
                daExamEquivalent.Fill(dsExam.Tables["ExamEquivalent"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamEquivalent(int intExamNo, Int16 intExamTypeCode, Int16 intCourseCode)", e.Source, e.Message);
            }
        }
        /// <summary>
        /// ExamOss datasetinin schemasýný yükler
        /// </summary>
        public void LoadExamOssSchema()
        {
            try
            {
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamOss"].Clear();
                // The three parameters get zero so the schema-only execution has values to bind.
                daExamOss.SelectCommand.Parameters["@ExamNo"].Value = 0;
                daExamOss.SelectCommand.Parameters["@CourseCode"].Value = 0;
                daExamOss.SelectCommand.Parameters["@ExamTypeCode"].Value = 0;
                daExamOss.FillSchema(dsExam.Tables["ExamOss"], SchemaType.Mapped);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamOssSchema()", e.Source, e.Message);
            }
        }
        /// <summary>
        /// ExamYgs datasetinin schemasýný yükler
        /// </summary>
        public void LoadExamYgsSchema()
        {
            try
            {
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamYgs"].Clear();
                // No @TcIdNo value is set here, so the schema query uses whatever the parameter
                // already holds, such as the entry left by the last LoadExamYgs call.
                daExamYgs.FillSchema(dsExam.Tables["ExamYgs"], SchemaType.Mapped);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamYgsSchema()", e.Source, e.Message);
            }
        }
        /// <summary>
        /// ExamOsymSbs datasetinin schemasýný yükler
        /// </summary>
        public void LoadExamOsymSbsSchema()
        {
            try
            {
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamOsymSbs"].Clear();
                // Like the Ygs schema load, this uses the @TcIdNo value left on daExamOsymSbs.
                daExamOsymSbs.FillSchema(dsExam.Tables["ExamOsymSbs"], SchemaType.Mapped);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamOsymSbsSchema()", e.Source, e.Message);
            }
        }
        /// <summary>
        /// ExamOsymKps datasetinin schemasýný yükler
        /// </summary>
        public void LoadExamOsymKpsSchema()
        {
            try
            {
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamOsymKps"].Clear();
                // Like the other Osym schema load, this uses the current @TcIdNo value of
                // daExamOsymKps.
                daExamOsymKps.FillSchema(dsExam.Tables["ExamOsymKps"], SchemaType.Mapped);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamOsymKpsSchema()", e.Source, e.Message);
            }
        }
        /// <summary>
        /// ExamDks datasetinin schemasýný yükler
        /// </summary>
        public void LoadExamDksSchema()
        {
            try
            {
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamDks"].Clear();
                // The zeros reset the values left by LoadExamDks, so a later Fill without new
                // values would use them.
                daExamDks.SelectCommand.Parameters["@ExamNo"].Value = 0;
                daExamDks.SelectCommand.Parameters["@CourseCode"].Value = 0;
                daExamDks.SelectCommand.Parameters["@ExamTypeCode"].Value = 0;
                daExamDks.FillSchema(dsExam.Tables["ExamDks"], SchemaType.Mapped);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamDksSchema()", e.Source, e.Message);
            }
        }
        /// <summary>
        /// ExamDksLessonField datasetinin schemasýný yükler
        /// </summary>
        public void LoadExamDksLessonFieldSchema()
        {
            try
            {
                SqlHelper.OpenConnection();
                dsExam.Tables["ExamDksLessonField"].Clear();
                // The zeros replace any values from LoadExamDksLessonField, which stay on the
                // adapter after this call.
                daExamDksLessonField.SelectCommand.Parameters["@ExamNo"].Value = 0;
                daExamDksLessonField.SelectCommand.Parameters["@CourseCode"].Value = 0;
                daExamDksLessonField.SelectCommand.Parameters["@ExamTypeCode"].Value = 0;
                daExamDksLessonField.FillSchema(dsExam.Tables["ExamDksLessonField"], SchemaType.Mapped);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception e)
            {
                logger.ADD("DbExam.cs", "LoadExamDksLessonFieldSchema()", e.Source, e.Message);
            }
        }
    }
}
