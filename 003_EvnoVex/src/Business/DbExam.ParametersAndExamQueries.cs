/*
 * Gives the DbExam component its table loading, saving and report queries against SQL Server.
 * Parameter, formula and point tables are filled into the shared dsExam DataSet through preset
 * data adapters, and ReflectChanges writes edited tables back by picking the adapter that matches
 * a table name. The query methods run stored procedures on SqlHelper.BaseConnection and return a
 * new DataTable, DataRow or string array without touching dsExam. Each method opens a SqlHelper
 * connection, uses it and closes it again, so calls are meant to run one at a time on the shared
 * connections. Exceptions are caught and logged through logger, and callers get nothing, 0 or null
 * instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;

namespace EvnoVex.Business
{

	public partial class DbExam : System.ComponentModel.Component
	{
		#region Methods

		//Load Tables
		public void LoadOssParams ()
		{
			try 
			{
				// Clears OssParams before filling so that a repeat call replaces the rows rather
				// than adding to them. If Fill throws, the exception is only logged and the table
				// stays empty.
				SqlHelper.OpenConnection2();
				dsExam.Tables["OssParams"].Clear();
				this.daOssParams.Fill(dsExam.Tables["OssParams"]);
				SqlHelper.BaseConnection2.Close();
			}
			catch(Exception ex)
			{
				this.logger.ADD("DbExam.cs", "LoadOssParams()", ex.Source, ex.Message);
			}
		}

		/// <summary>
		/// Loads SbsParams the same way as LoadOssParams, over the second SqlHelper connection.
		/// </summary>
		public void LoadSbsParams ()
		{
			try 
			{
				SqlHelper.OpenConnection2();
				dsExam.Tables["SbsParams"].Clear();
				this.daSbsParams.Fill(dsExam.Tables["SbsParams"]);
				SqlHelper.BaseConnection2.Close();
			}
			catch(Exception ex)
			{
				this.logger.ADD("DbExam.cs", "LoadSbsParams()", ex.Source, ex.Message);
			}
		}

		/// <summary>
		/// Both Kpss tables are cleared before either is filled, so a failure in the first Fill
		/// leaves both empty and skips the second.
		/// </summary>
		public void LoadKpssParams()
		{
			try
			{
				SqlHelper.OpenConnection2();
				dsExam.Tables["KpssParams1"].Clear();
				dsExam.Tables["KpssParams2"].Clear();
				this.daKpssParams1.Fill(dsExam.Tables["KpssParams1"]);
				this.daKpssParams2.Fill(dsExam.Tables["KpssParams2"]);
				SqlHelper.BaseConnection2.Close();
			}
			catch(Exception ex)
			{
				this.logger.ADD("DbExam.cs", "LoadKpssParams()", ex.Source, ex.Message);
			}
		}

		public void LoadOssFormula ()
		{
			try 
			{
				SqlHelper.OpenConnection2();
				dsExam.Tables["OssFormula"].Clear();
				// Only this loader calls InitializeDbComponents, and it does so between clearing
				// the table and filling it.
				this.InitializeDbComponents();
				this.daOssFormula.Fill(dsExam.Tables["OssFormula"]);
				SqlHelper.BaseConnection2.Close();
			}
			catch(Exception ex)
			{
				this.logger.ADD("DbExam.cs", "LoadOssFormula()", ex.Source, ex.Message);
			}
		}

		public void LoadSbsFormula ()
		{
			try 
			{
				SqlHelper.OpenConnection2();
				dsExam.Tables["SbsFormula"].Clear();
				this.daSbsFormula.Fill(dsExam.Tables["SbsFormula"]);
				SqlHelper.BaseConnection2.Close();
			}
			catch(Exception ex)
			{
				this.logger.ADD("DbExam.cs", "LoadSbsFormula()", ex.Source, ex.Message);
			}
		}

		public void LoadPointType(object objPointType)
		{
			try 
			{
				SqlHelper.OpenConnection2();
				// The value stays on the shared adapter's parameter after the call, so later Fill
				// calls on daPointType reuse it until it is set again. LoadPointType2 puts back
				// these same parameter objects, so the value also survives that method.
				daPointType.SelectCommand.Parameters["@PointType"].Value=objPointType;

				if(dsExam.Tables["PointType"].Rows.Count > 0)dsExam.Tables["PointType"].Rows.Clear();
				this.daPointType.Fill(dsExam.Tables["PointType"]);
				SqlHelper.BaseConnection2.Close();
			}
			catch(Exception ex)
			{
				this.logger.ADD("DbExam.cs", "LoadPointType(object objPointType)", ex.Source, ex.Message);
			}
		}

		public void LoadExamPointResult(object _ExamNo,object _CourseCode, object _ExamTypeCode)
		{
			try 
			{
				// Unlike the loaders above, the two ExamPointResult methods use the first
				// SqlHelper connection, not the second.
				SqlHelper.OpenConnection();
				// The three key values are written onto the shared daExamPointResult command, so
				// the schema method and later fills see whatever was set last.
				daExamPointResult.SelectCommand.Parameters["@ExamNo"].Value=_ExamNo;
				daExamPointResult.SelectCommand.Parameters["@CourseCode"].Value=_CourseCode;
				daExamPointResult.SelectCommand.Parameters["@ExamTypeCode"].Value=_ExamTypeCode;
				if(dsExam.Tables["ExamPointResult"].Rows.Count > 0)dsExam.Tables["ExamPointResult"].Rows.Clear();
				this.daExamPointResult.Fill(dsExam.Tables["ExamPointResult"]);
				SqlHelper.BaseConnection.Close();
			}
			catch(Exception ex)
			{
				this.logger.ADD("DbExam.cs", "LoadExamPointResult(object _ExamNo,	object _CourseCode, object _ExamTypeCode)", ex.Source, ex.Message);

			}
		}

		public void LoadExamPointResultSchema(object _ExamNo,object _CourseCode, object _ExamTypeCode)
		{
			try 
			{
				SqlHelper.OpenConnection();
				daExamPointResult.SelectCommand.Parameters["@ExamNo"].Value=_ExamNo;
				daExamPointResult.SelectCommand.Parameters["@CourseCode"].Value=_CourseCode;
				daExamPointResult.SelectCommand.Parameters["@ExamTypeCode"].Value=_ExamTypeCode;
				if(dsExam.Tables["ExamPointResult"].Rows.Count > 0)dsExam.Tables["ExamPointResult"].Rows.Clear();
				// FillSchema with SchemaType.Source reads column definitions and keys from the
				// query without loading rows. Because the rows were cleared just before, the table
				// ends up empty but shaped like the result set.
				this.daExamPointResult.FillSchema(dsExam.Tables["ExamPointResult"],SchemaType.Source);
				SqlHelper.BaseConnection.Close();
			}
			catch(Exception ex)
			{
				this.logger.ADD("DbExam.cs", "LoadExamPointResultSchema(object _ExamNo, object _CourseCode, object _ExamTypeCode)", ex.Source, ex.Message);
			}
		}

		public void LoadPointType2()
		{
			// The command text and parameter references are saved before the try so the finally
			// block can restore them whatever path the method takes.
			string strPointTypeCommand = this.daPointType.SelectCommand.CommandText;
			SqlParameter[] prPointType = new SqlParameter[daPointType.SelectCommand.Parameters.Count];
			// CopyTo keeps references to the same SqlParameter objects, not copies, so values set
			// through LoadPointType carry over after the restore.
			daPointType.SelectCommand.Parameters.CopyTo(prPointType, 0);
			try 
			{
				SqlHelper.OpenConnection2();
				// This rewrites the command of the shared daPointType adapter and removes its
				// parameters. The original command text and parameters are put back in the
				// finally block, so LoadPointType keeps working afterwards.
				this.daPointType.SelectCommand.CommandText="ListPointType2";
				daPointType.SelectCommand.Parameters.Clear();
				if(dsExam.Tables["PointType"].Rows.Count > 0)dsExam.Tables["PointType"].Rows.Clear();
				this.daPointType.Fill(dsExam.Tables["PointType"]);
				SqlHelper.BaseConnection2.Close();
			}
			catch(Exception ex)
			{
				this.logger.ADD("DbExam.cs", "LoadPointType2()", ex.Source, ex.Message);
			}
			finally
			{
				this.daPointType.SelectCommand.CommandText=strPointTypeCommand;
				// Clearing again before AddRange matters if the try failed before its own Clear.
				// Adding parameters that are still in the collection would throw.
				daPointType.SelectCommand.Parameters.Clear();
				daPointType.SelectCommand.Parameters.AddRange(prPointType);
			}
		}

		/// <summary>
		/// Saves one table of dsDataSet through the adapter chosen by srcTable and returns the
		/// adapter's affected-row count. For example, "SbsParams" goes to daSbsParams.Update.
		/// </summary>
		public int ReflectChanges(DataSet dsDataSet, string srcTable)
		{
			try
			{
				// Commits edits still pending on the three binding sources into their rows first.
				// Without this, a row being edited in a bound control would not yet count as
				// modified and would be skipped by Update.
				this.bindsExamEquivalent.EndEdit();
				this.bindsExamSbs.EndEdit();
				this.bindsExamSubjectResult.EndEdit();
				
				int ret = 0;

			
				// Matching is exact and case-sensitive. A name with no case leaves ret at 0, the
				// same result as a table with no changes.
				switch(srcTable)
				{
					case "Exam":
						ret = this.daExamParameter.Update(dsDataSet, srcTable);
						break;
					case "ExamFormula":
						ret = this.daExamFormula.Update(dsDataSet, srcTable);
						// After the formula rows are saved, LoadFormulaData is called, so the
						// formula data is loaded again straight after the write.
						LoadFormulaData();
						break;
					case "PaperTemplate":
						ret = this.daPaperTemplate.Update(dsDataSet, srcTable);
						break;
					case "ExamMaster":
						ret = this.daExamMaster.Update(dsDataSet, srcTable);
						break;
					case "ExamAnswer":
						ret = this.daExamAnswer.Update(dsDataSet, srcTable);
						break;
					case "ExamJoin":
						ret = this.daExamJoin.Update(dsDataSet, srcTable);
						break;
					case "ExamSubject":
						// The filter is cleared on dsExam's own table, which may not be the
						// dsDataSet being saved. Either way, its default view shows all rows
						// afterwards.
						this.dsExam.Tables["ExamSubject"].DefaultView.RowFilter="";
						ret = this.daExamSubject.Update(dsDataSet, srcTable);
						break;
					case "ExamQuestion":
						ret = this.daExamQuestion.Update(dsDataSet, srcTable);
						break;
					case "ExamOss":
						ret = this.daExamOss.Update(dsDataSet, srcTable);
						break;
					case "ExamSbs":
						ret = this.daExamSbs.Update(dsDataSet, srcTable);
						break;
					case "ExamKpss":
						ret = this.daExamKpss.Update(dsDataSet, srcTable);
						break;
					case "ExamYgs":
						ret = this.daExamYgs.Update(dsDataSet, srcTable);
						break;
					case "ExamSubjectResult":
						// As with ExamSubject, the default view of dsExam's ExamSubjectResult
						// table is left unfiltered after this save.
						this.dsExam.Tables["ExamSubjectResult"].DefaultView.RowFilter="";

						ret = this.daExamSubjectResult.Update(dsDataSet, srcTable);
						break;
					case "ExamEquivalent":
						ret = this.daExamEquivalent.Update(dsDataSet, srcTable);
						break;
					case "OssParams":
						ret = this.daOssParams.Update(dsDataSet, srcTable);
						break;
					case "SbsParams":
						ret = this.daSbsParams.Update(dsDataSet, srcTable);
						break;
					case "KpssParams1":
						ret = this.daKpssParams1.Update(dsDataSet, srcTable);
						break;
					case "KpssParams2":
						ret = this.daKpssParams2.Update(dsDataSet, srcTable);
						break;
					case "OssFormula":
						ret = this.daOssFormula.Update(dsDataSet, srcTable);
						break;
					case "SbsFormula":
						ret = this.daSbsFormula.Update(dsDataSet, srcTable);
						break;
					case "ExamDks":
						ret = this.daExamDks.Update(dsDataSet, srcTable);
						break;
					case "ExamDksLessonField":
						ret = this.daExamDksLessonField.Update(dsDataSet, srcTable);
						break;
					case "PointType":
						ret = this.daPointType.Update(dsDataSet, srcTable);
						break;
					case "ExamPointResult":
						ret = this.daExamPointResult.Update(dsDataSet, srcTable);
						break;
					case "ExamOsymSbs":
						ret = this.daExamOsymSbs.Update(dsDataSet, srcTable);
						break;
					case "ExamOsymKps":
						ret = this.daExamOsymKps.Update(dsDataSet, srcTable);
						break;
					

				}

				// 0 here can mean no changes or an unknown name. The catch also returns 0, so a
				// failed save looks the same to the caller.
				return(ret);

			}
			catch(Exception ex)
			{
				this.logger.ADD("DbExam.cs", "ReflectChanges(DataSet dsDataSet, string srcTable)", ex.Source, ex.Message);

				return(0);
			}
		}

		/// <summary>
		/// Rolls every table in dsExam back to its state at the last accept. Rows already saved by
		/// ReflectChanges count as accepted, so only unsaved edits are undone.
		/// </summary>
		public void RejectChanges()
		{
			this.dsExam.RejectChanges();
		}
		
		public DataTable GetExamParameterByObjectType(int intObjectType)
		{
			try
			{
				// The connection is opened only when closed, but it is closed at the end either
				// way, even if the caller had it open.
				if(SqlHelper.BaseConnection.State == System.Data.ConnectionState.Closed)SqlHelper.BaseConnection.Open();
				
				SqlCommand cmd = new SqlCommand("ListExamParameterByObjectType");
				cmd.Connection = SqlHelper.BaseConnection;
				cmd.CommandType = CommandType.StoredProcedure;
				// A CommandTimeout of 0 lets the procedure run with no time limit.
				cmd.CommandTimeout=0;
				cmd.Parameters.AddWithValue("@ObjectType", intObjectType);
				
				// The reader is fully loaded into dt and closed before the connection is closed,
				// so the returned table needs no open connection.
				SqlDataReader dr = cmd.ExecuteReader();
				DataTable dt = new DataTable();
				dt.Load(dr);
				dr.Close();

				SqlHelper.BaseConnection.Close();

				return dt;
			}
			catch(Exception ex)
			{
				// On failure the connection is closed only if it reports Open, and null is
				// returned to the caller.
				if(SqlHelper.BaseConnection.State == System.Data.ConnectionState.Open)SqlHelper.BaseConnection.Close();
				this.logger.ADD("DbExam.cs", "GetExamParameterByObjectType(int intObjectType)", ex.Source, ex.Message);

				return(null);
			}
		}

		public DataRow GetExamObject(string strKeyCode)
		{
			try
			{
				if(SqlHelper.BaseConnection.State == System.Data.ConnectionState.Closed)SqlHelper.BaseConnection.Open();


				SqlCommand cmd = new SqlCommand("ListExamByKeyCode");
				cmd.Connection = SqlHelper.BaseConnection;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandTimeout=0;
				cmd.Parameters.AddWithValue("@KeyCode", strKeyCode);
				
				SqlDataReader dr = cmd.ExecuteReader();
				DataTable dt = new DataTable();
				dt.Load(dr);
				dr.Close();

				SqlHelper.BaseConnection.Close();

				// Only the first row of the result is returned, with its table still attached. No
				// match gives null, just as an error does.
				if(dt.Rows.Count > 0)
					return dt.Rows[0];
				else
					return null;
			}
			catch(Exception ex)
			{
				if(SqlHelper.BaseConnection.State == System.Data.ConnectionState.Open)SqlHelper.BaseConnection.Close();
				this.logger.ADD("DbExam.cs", "GetExamObject(string strKeyCode)", ex.Source, ex.Message);

				return(null);
			}
		}

		public DataTable GetExamFormulas()
		{
			try
			{
				SqlHelper.OpenConnection();

				// No CommandTimeout is set here, so the SqlCommand default of 30 seconds applies,
				// unlike the methods that set 0.
				SqlCommand cmd = new SqlCommand("ListExamFormulaAll", SqlHelper.BaseConnection);
				cmd.CommandType = CommandType.StoredProcedure;
			
				SqlDataReader dr = cmd.ExecuteReader();
				DataTable dt = new DataTable();
				dt.Load(dr);
				dr.Close();

				SqlHelper.BaseConnection.Close();
				return(dt);
			}
			catch(Exception ex)
			{
				if(SqlHelper.BaseConnection.State == System.Data.ConnectionState.Open)SqlHelper.BaseConnection.Close();
				this.logger.ADD("DbExam.cs", "GetExamFormulas()", ex.Source, ex.Message);

				return(null);
			}
		}

		public DataTable GetExamFormulasByCourseCode(int intCourseCode)
		{
			try
			{
				SqlHelper.OpenConnection();
				SqlCommand cmd = new SqlCommand("ListExamFormulaByCourseCode", SqlHelper.BaseConnection);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);

				SqlDataReader dr = cmd.ExecuteReader();
				DataTable dt = new DataTable();
				dt.Load(dr);
				dr.Close();

				SqlHelper.BaseConnection.Close();
				return(dt);
			}
			catch(Exception ex)
			{
				if(SqlHelper.BaseConnection.State == System.Data.ConnectionState.Open)SqlHelper.BaseConnection.Close();
				this.logger.ADD("DbExam.cs", "GetExamFormulasByCourseCode(int intCourseCode)", ex.Source, ex.Message);
			
				return(null);
			}
		}

		public DataTable GetExamList(int intCourseCode)
		{
			try
			{
				SqlHelper.OpenConnection();
				SqlCommand cmd = null;
				// -2 selects a procedure for placement exams that takes no parameters. Any other
				// value is passed as @CourseCode.
				if(intCourseCode==-2)
				{
					cmd = new SqlCommand("ListExamPlacement", SqlHelper.BaseConnection);
				}
				else
				{
					cmd = new SqlCommand("ListExamMasterByCourseCode", SqlHelper.BaseConnection);
					cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
				}
				
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandTimeout=0;
				
				SqlDataReader dr = cmd.ExecuteReader();
				
				// FieldCount is 0 when the procedure returns no result set. Then null is returned,
				// while a result set with no rows gives an empty table.
				if (dr.FieldCount>0) 
				{
					DataTable dt = new DataTable();
					dt.Load(dr);
					dr.Close();

					SqlHelper.BaseConnection.Close();

					return dt;
				}

				dr.Close();
				SqlHelper.BaseConnection.Close();

				return(null);
			}
			catch(Exception ex)
			{
				if(SqlHelper.BaseConnection.State == System.Data.ConnectionState.Open)SqlHelper.BaseConnection.Close();
				this.logger.ADD("DbExam.cs", "GetExamList(int intCourseCode)", ex.Source, ex.Message);

				return(null);
			}
		}

		public DataTable GetExam(int intExamNo, int intExamType, int intCourseCode,bool IsOurStudents)
		{
			try
			{
				SqlHelper.OpenConnection();
				SqlCommand cmd = null;
				// IsOurStudents only picks which procedure runs. False uses the ...Report2
				// procedures and true uses the ...Report ones.
				if(!IsOurStudents)
				{
					if (intCourseCode == 1) //OSS
						cmd = new SqlCommand("ListExamOssForReport2", SqlHelper.BaseConnection);
					else if (intCourseCode == 2) //SBS
						cmd = new SqlCommand("ListExamSbsForReport2", SqlHelper.BaseConnection);
					else if (intCourseCode == 3) //KPSS
						cmd = new SqlCommand("ListExamKpssForReport2", SqlHelper.BaseConnection);
				}
				else
				{
					if (intCourseCode == 1) //OSS
						cmd = new SqlCommand("ListExamOssForReport", SqlHelper.BaseConnection);
					else if (intCourseCode == 2) //SBS
						cmd = new SqlCommand("ListExamSbsForReport", SqlHelper.BaseConnection);
					else if (intCourseCode == 3) //KPSS
						cmd = new SqlCommand("ListExamKpssForReport", SqlHelper.BaseConnection);
				}
				// For a course code other than 1, 2 or 3, cmd is still null here. The CommandType
				// assignment then throws, and the catch logs it and returns null.
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandTimeout=0;

				cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
				cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
				cmd.Parameters.AddWithValue("@ExamTypeCode", intExamType);
				
				SqlDataReader dr = cmd.ExecuteReader();
				
				if (dr.FieldCount>0) 
				{
					DataTable dt = new DataTable();
					dt.Load(dr);
					dr.Close();

					SqlHelper.BaseConnection.Close();

					return dt;
				}

				dr.Close();
				SqlHelper.BaseConnection.Close();

				return(null);
			}
			catch(Exception ex)
			{
				if(SqlHelper.BaseConnection.State == System.Data.ConnectionState.Open)SqlHelper.BaseConnection.Close();
				this.logger.ADD("DbExam.cs", "GetExam(int intExamNo, int intExamType, int intCourseCode,bool IsOurStudents)", ex.Source, ex.Message);

				return(null);
			}
		}

		public DataTable GetExamNet(int intExamNo, int intExamType, int intCourseCode, string strGroups,bool IsOurStudents)
		{
			try
			{
				SqlHelper.OpenConnection();
				SqlCommand cmd = null;
				// Four course codes are handled here, 1 to 4. Any other value leaves cmd null and
				// ends in the catch, which returns null.
				if (intCourseCode == 1) //OSS
					cmd = new SqlCommand("ListExamOssAvgNet", SqlHelper.BaseConnection);
				else if (intCourseCode == 2) //SBS
					cmd = new SqlCommand("ListExamSbsAvgNet", SqlHelper.BaseConnection);
				else if (intCourseCode == 3) //KPSS
					cmd = new SqlCommand("ListExamKpssAvgNet", SqlHelper.BaseConnection);
				else if (intCourseCode == 4) //Dks
					cmd = new SqlCommand("ListExamDksAvgNet", SqlHelper.BaseConnection);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandTimeout=0;

				cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
				cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
				cmd.Parameters.AddWithValue("@ExamTypeCode", intExamType);
				cmd.Parameters.AddWithValue("@Groups", strGroups);
				// Here IsOurStudents is passed to the procedure as @OurStudent rather than
				// choosing a different procedure.
				cmd.Parameters.AddWithValue("@OurStudent", IsOurStudents);
				
				SqlDataReader dr = cmd.ExecuteReader();
				
				if (dr.FieldCount>0) 
				{
					DataTable dt = new DataTable();
					dt.Load(dr);
					dr.Close();

					SqlHelper.BaseConnection.Close();

					return dt;
				}

				dr.Close();
				SqlHelper.BaseConnection.Close();

				return(null);
			}
			catch(Exception ex)
			{
				if(SqlHelper.BaseConnection.State == System.Data.ConnectionState.Open)SqlHelper.BaseConnection.Close();
				this.logger.ADD("DbExam.cs", "GetExamNet()", ex.Source, ex.Message);

				return(null);
			}
		}

		public DataTable GetSubjectAnalysisRecords(int intExamNo, int intExamType, int intCourseCode, bool IsOurStudents,int intReportType,bool blToMainLesson)
		{
			try
			{
				SqlHelper.OpenConnection();
				SqlCommand cmd = null;
				// The student filter picks between two procedures, and both get the same five
				// parameters.
				if(!IsOurStudents)
					cmd = new SqlCommand("ListSubjectAnalysis", SqlHelper.BaseConnection);
				else
					cmd = new SqlCommand("ListSubjectAnalysisOnlyOurStudents", SqlHelper.BaseConnection);
				       
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandTimeout=0;
				cmd.Parameters.AddWithValue("@ExamNo", intExamNo);
				cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
				cmd.Parameters.AddWithValue("@ExamTypeCode", intExamType);
				cmd.Parameters.AddWithValue("@ReportType", intReportType);
				cmd.Parameters.AddWithValue("@ToMainLesson", blToMainLesson);
				
				SqlDataReader dr = cmd.ExecuteReader();
				
				if (dr.FieldCount>0) 
				{
					DataTable dt = new DataTable();
					dt.Load(dr);
					dr.Close();

					SqlHelper.BaseConnection.Close();

					return dt;
				}

				dr.Close();
				SqlHelper.BaseConnection.Close();

				return(null);
			}
			catch(Exception ex)
			{
				if(SqlHelper.BaseConnection.State == System.Data.ConnectionState.Open)SqlHelper.BaseConnection.Close();
				this.logger.ADD("DbExam.cs", "GetSubjectAnalysisRecords(int intExamNo, int intExamType, int intCourseCode, bool IsOurStudents, int intReportType)", ex.Source, ex.Message);

				return(null);
			}
		}

		public DataTable GetSubjectAnalysisAllExam(int intCourseCode,int intReportType)
		{
			try
			{
				SqlHelper.OpenConnection();
				SqlCommand cmd = null;
				cmd = new SqlCommand("ListSubjectAnalysisAllExam", SqlHelper.BaseConnection);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandTimeout=0;
				cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
				cmd.Parameters.AddWithValue("@ReportType", intReportType);
				
				SqlDataReader dr = cmd.ExecuteReader();
				
				if (dr.FieldCount>0) 
				{
					DataTable dt = new DataTable();
					dt.Load(dr);
					dr.Close();

					SqlHelper.BaseConnection.Close();

					return dt;
				}

				dr.Close();
				SqlHelper.BaseConnection.Close();

				return(null);
			}
			catch(Exception ex)
			{
				if(SqlHelper.BaseConnection.State == System.Data.ConnectionState.Open)SqlHelper.BaseConnection.Close();
				this.logger.ADD("DbExam.cs", "GetSubjectAnalysisAllExam(int intCourseCode, int intReportType)", ex.Source, ex.Message);

				return(null);
			}
		}

		public string[] GetLessonAvgForOss(string strExamNo, string strExamType, string strCourseCode, string strLessonName,string strYabanci,string strBranch)
		{
			try
			{
				SqlHelper.OpenConnection();
				SqlCommand cmd = null;
				// The result holds five strings in a fixed order: Adet, Soru, Dogru, Yanlis, Net,
				// all taken from the first result row.
				string[] strData = new string[5];

				cmd = new SqlCommand("ListExamLessonSum", SqlHelper.BaseConnection);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandTimeout=0;

				cmd.Parameters.AddWithValue("@ExamNo", strExamNo);
				cmd.Parameters.AddWithValue("@CourseCode", strCourseCode);
				cmd.Parameters.AddWithValue("@ExamTypeCode", strExamType);
				cmd.Parameters.AddWithValue("@LessonName", strLessonName);
				
				SqlParameter pr1=new SqlParameter();
				pr1.IsNullable=true;
				pr1.ParameterName="@Yabanci";
				// An empty or null strYabanci is sent as DBNull, not as an empty string, so the
				// procedure receives SQL NULL. The same applies to strBranch below.
				if(string.IsNullOrEmpty(strYabanci))
				{
					pr1.Value=DBNull.Value;
				}
				else
				{
					pr1.Value=strYabanci;
				}
				cmd.Parameters.Add(pr1);
				

				SqlParameter pr2=new SqlParameter();
				pr2.IsNullable=true;
				pr2.ParameterName="@BranchCode";
				if(string.IsNullOrEmpty(strBranch))
				{
					pr2.Value=DBNull.Value;
				}
				else
				{
					pr2.Value=strBranch;
				}
				cmd.Parameters.Add(pr2);
				
				SqlDataReader dr = cmd.ExecuteReader();
				
				if (dr.FieldCount>0) 
				{
					DataTable dt = new DataTable();
					dt.Load(dr);
					dr.Close();
					// The default view has no filter, so its count is the row count. A NULL column
					// in the row becomes "" because DBNull.ToString returns an empty string.
					if(dt.DefaultView.Count>0)
					{
						strData[0]=dt.DefaultView[0]["Adet"].ToString();
						strData[1]=dt.DefaultView[0]["Soru"].ToString();
						strData[2]=dt.DefaultView[0]["Dogru"].ToString();
						strData[3]=dt.DefaultView[0]["Yanlis"].ToString();
						strData[4]=dt.DefaultView[0]["Net"].ToString();
						SqlHelper.BaseConnection.Close();

						return strData;
					}
					else
					{
						SqlHelper.BaseConnection.Close();
						return null;
					}
				}

				dr.Close();
				SqlHelper.BaseConnection.Close();

				return(null);
			}
			catch(Exception ex)
			{
				if(SqlHelper.BaseConnection.State == System.Data.ConnectionState.Open)SqlHelper.BaseConnection.Close();
				this.logger.ADD("DbExam.cs", "GetLessonAvgForOss(string strExamNo, string strExamType, string strCourseCode, string strLessonName, string strYabanci, string strBranch)", ex.Source, ex.Message);

				return(null);
			}
		}

		public string[] GetPointAvgForOss(string strExamNo, string strExamType, string strCourseCode, string strPointText,string strYabanci,string strBranch)
		{
			try
			{
				SqlHelper.OpenConnection();
				SqlCommand cmd = null;
				// Two strings are returned in order: Adet, then PointSum, from the first row.
				string[] strData = new string[2];

				cmd = new SqlCommand("ListExamPointResultSum", SqlHelper.BaseConnection);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandTimeout=0;

				cmd.Parameters.AddWithValue("@ExamNo", strExamNo);
				cmd.Parameters.AddWithValue("@CourseCode", strCourseCode);
				cmd.Parameters.AddWithValue("@ExamTypeCode", strExamType);
				cmd.Parameters.AddWithValue("@PointText", strPointText);

				SqlParameter pr1 = new SqlParameter();
				pr1.IsNullable = true;
				pr1.ParameterName = "@Yabanci";
				// As in GetLessonAvgForOss, an empty or null value goes to the procedure as
				// DBNull.
				if (string.IsNullOrEmpty(strYabanci)) pr1.Value = DBNull.Value;
				else pr1.Value=strYabanci;
				cmd.Parameters.Add(pr1);
				

				SqlParameter pr2 = new SqlParameter();
				pr2.IsNullable = true;
				pr2.ParameterName = "@BranchCode";
				if (string.IsNullOrEmpty(strBranch)) pr2.Value = DBNull.Value;
				else pr2.Value = strBranch;
				cmd.Parameters.Add(pr2);
				
				SqlDataReader dr = cmd.ExecuteReader();
				
				if (dr.FieldCount>0) 
				{
					DataTable dt = new DataTable();
					dt.Load(dr);
					dr.Close();
					if(dt.DefaultView.Count>0)
					{
						strData[0]=dt.DefaultView[0]["Adet"].ToString();
						strData[1]=dt.DefaultView[0]["PointSum"].ToString();

						SqlHelper.BaseConnection.Close();
						return strData;
					}
					else
					{
						SqlHelper.BaseConnection.Close();
						return null;
					}
				}

				dr.Close();
				SqlHelper.BaseConnection.Close();

				return(null);
			}
			catch(Exception ex)
			{
				// Unlike the methods above, this catch also shows a message box and closes the
				// connection without first checking its state.
				System.Windows.Forms.MessageBox.Show("DbExam >>> GetPointAvgForOss() >>>" + ex.Message);
				SqlHelper.BaseConnection.Close();
				this.logger.ADD("DbExam.cs", "GetPointAvgForOss(string strExamNo, string strExamType, string strCourseCode, string strPointText, string strYabanci, string strBranch)", ex.Source, ex.Message);
				return(null);
			}
		}

		public System.Data.DataTable GetSingleExam(int intExamNo,int intExamType,int intCourseCode)
		{
			try
			{
				SqlHelper.OpenConnection();

				SqlCommand cmd = new SqlCommand("ListExamMasterBySingle", SqlHelper.BaseConnection);
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.CommandTimeout=0;

				cmd.Parameters.AddWithValue("@ExamNo",intExamNo);
				cmd.Parameters.AddWithValue("@CourseCode",intCourseCode);
				cmd.Parameters.AddWithValue("@ExamTypeCode",intExamType);

				SqlDataReader dr=cmd.ExecuteReader();
				if(dr.FieldCount>0)
				{
					// The returned table is named "ExamMaster", while the other query methods
					// return unnamed tables.
					DataTable dt=new DataTable("ExamMaster");
					dt.Load(dr);
					dr.Close();
					SqlHelper.BaseConnection.Close();
					return dt;
				}
				else
				{
					dr.Close();
					SqlHelper.BaseConnection.Close();
					return null;
				}

			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("DbExam >>> GetSingleExam() >>>" + ex.Message);
				SqlHelper.BaseConnection.Close();
				this.logger.ADD("DbExam.cs", "GetSingleExam(int intExamNo, int intExamType, int intCourseCode)", ex.Source, ex.Message);
				return null;
			}
		}

		

		public DataTable GetDistinctGrpAd(string strTable,string strGrp, int intExamNo, int intExamType, int intCourseCode)
		{
			try
			{
				SqlHelper.OpenConnection();
				
				string strProcedure = "ListExamDistinctGrp";
				SqlCommand cmd = new SqlCommand(strProcedure, SqlHelper.BaseConnection);
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.CommandTimeout=0;

				cmd.Parameters.AddWithValue("@TableName", strTable);
				cmd.Parameters.AddWithValue("@GroupName", strGrp);
				// The numbers are turned into strings first, so AddWithValue sends them as string
				// parameters rather than integers.
				cmd.Parameters.AddWithValue("@ExamNo", intExamNo.ToString());
				cmd.Parameters.AddWithValue("@CourseCode", intCourseCode.ToString());
				cmd.Parameters.AddWithValue("@ExamTypeCode", intExamType.ToString());

				SqlDataReader dr=cmd.ExecuteReader();
				if(dr.FieldCount>0)
				{
					DataTable dt=new DataTable();
					dt.Load(dr);
					dr.Close();
					SqlHelper.BaseConnection.Close();
					// After loading, a new row with every column unset is put at index 0. The
					// values returned by the procedure therefore start at index 1, and a result
					// with no rows still has one row.
					DataRow dtRow = dt.NewRow();
					dt.Rows.InsertAt(dtRow,0);
					return dt;
				}
				else
				{
					dr.Close();
					SqlHelper.BaseConnection.Close();
					return null;
				}

			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("DbExam >>> GetDistinctGrpAd() >>>" + ex.Message);
				SqlHelper.BaseConnection.Close();
				this.logger.ADD("DbExam.cs", "GetDistinctGrpAd(string strTable,string strGrp, int intExamNo, int intExamType, int intCourseCode)", ex.Source, ex.Message);
				return null;
			}
		}

		public DataTable GetDistinctGrpAd(string strTable,string strGrp, int intExamNo, int intExamType, int intCourseCode,string colName)
		{
			try
			{
				SqlHelper.OpenConnection();
				
				// This overload calls a second procedure and adds @Colname. Otherwise it matches
				// the first one, including the empty row added at index 0.
				string strProcedure = "ListExamDistinctGrp2";
				SqlCommand cmd = new SqlCommand(strProcedure, SqlHelper.BaseConnection);
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.CommandTimeout=0;

				cmd.Parameters.AddWithValue("@TableName", strTable);
				cmd.Parameters.AddWithValue("@GroupName", strGrp);
				cmd.Parameters.AddWithValue("@ExamNo", intExamNo.ToString());
				cmd.Parameters.AddWithValue("@CourseCode", intCourseCode.ToString());
				cmd.Parameters.AddWithValue("@ExamTypeCode", intExamType.ToString());
				cmd.Parameters.AddWithValue("@Colname", colName);

				SqlDataReader dr=cmd.ExecuteReader();
				if(dr.FieldCount>0)
				{
					DataTable dt=new DataTable();
					dt.Load(dr);
					dr.Close();
					SqlHelper.BaseConnection.Close();
					DataRow dtRow = dt.NewRow();
					dt.Rows.InsertAt(dtRow,0);
					return dt;
				}
				else
				{
					dr.Close();
					SqlHelper.BaseConnection.Close();
					return null;
				}

			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("DbExam >>> GetDistinctGrpAd() >>>" + ex.Message);
				SqlHelper.BaseConnection.Close();
				this.logger.ADD("DbExam.cs", "GetDistinctGrpAd(string strTable, string strGrp, int intExamNo, int intExamType, int intCourseCode,string colName)", ex.Source, ex.Message);
				return null;
			}
		}
		#endregion
	}
}
