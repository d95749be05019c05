namespace EvnoVex.Business
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.ComponentModel;


	public partial class DbExam : System.ComponentModel.Component
	{
		#region Methods
		/// <summary>
		/// Timeout 0 lets these stored procedures run with no time limit.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.Data.SqlClient.SqlParameter[] myParams;
			System.Data.Common.DataTableMapping[] myMaps;
			System.Data.Common.DataColumnMapping[] myMappings;
			//
			// daExamSubject
			//

			System.Data.Common.DataTableMappingCollection tmc =
			this.daExamSubject.TableMappings;
			myMaps = new System.Data.Common.DataTableMapping[1];
			System.Data.Common.DataTableMapping[] tm = myMaps;
			int ti = 0;
			String ts = "Table";
			String tt = "ListExamSubject";
			myMappings = new System.Data.Common.DataColumnMapping[12];
			myMappings[0] = new System.Data.Common.DataColumnMapping("ExamNo", "ExamNo");
			myMappings[1] = new System.Data.Common.DataColumnMapping("CourseCode", "CourseCode");
			myMappings[2] = new System.Data.Common.DataColumnMapping("ExamTypeCode", "ExamTypeCode");
			myMappings[3] = new System.Data.Common.DataColumnMapping("SubjectId", "SubjectId");
			myMappings[4] = new System.Data.Common.DataColumnMapping("LessonId", "LessonId");
			myMappings[5] = new System.Data.Common.DataColumnMapping("QuestionNo", "QuestionNo");
			myMappings[6] = new System.Data.Common.DataColumnMapping("BookType", "BookType");
			myMappings[7] = new System.Data.Common.DataColumnMapping("QNumber", "QNumber");
			myMappings[8] = new System.Data.Common.DataColumnMapping("Value1", "Value1");
			myMappings[9] = new System.Data.Common.DataColumnMapping("Value2", "Value2");
			myMappings[10] = new System.Data.Common.DataColumnMapping("Value3", "Value3");
			myMappings[11] = new System.Data.Common.DataColumnMapping("Value4", "Value4");
			tm[ti] = new System.Data.Common.DataTableMapping(ts, tt, myMappings);
			tmc.AddRange(myMaps);
			this.daExamSubject.UpdateCommand = this.sqlUpdateCommand3;
			this.daExamSubject.RowUpdating += new System.Data.SqlClient.SqlRowUpdatingEventHandler(this.daExamSubject_RowUpdating);
            this.daExamSubject.FillError += new System.Data.FillErrorEventHandler(this.daExamSubject_FillError);

			// 
			// sqlSelectCommand4
			// 
			this.sqlSelectCommand4.CommandText = "dbo.ListExamQuestion2";
			this.sqlSelectCommand4.CommandTimeout = 0;
			this.sqlSelectCommand4.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand4.Connection = this.sqlConnection2;
			System.Data.SqlClient.SqlParameterCollection tpc = this.sqlSelectCommand4.Parameters;
			myParams = new System.Data.SqlClient.SqlParameter[4];
			myParams[0] = new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null)
			;
			myParams[1] = new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4)
			;
			myParams[2] = new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.Int, 4)
			;
			myParams[3] = new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2)
			;
			tpc.AddRange(myParams);
			// 
			// sqlInsertCommand4
			// 
			this.sqlInsertCommand4.CommandText = "dbo.InsertExamQuestion";
			this.sqlInsertCommand4.CommandTimeout = 0;
			this.sqlInsertCommand4.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlInsertCommand4.Connection = this.sqlConnection2;
			System.Data.SqlClient.SqlParameterCollection sr = this.sqlInsertCommand4.Parameters;
			myParams = new System.Data.SqlClient.SqlParameter[56];
			myParams[0] = new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null);
			myParams[1] = new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4, "ExamNo");
			myParams[2] = new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.Int, 4, "CourseCode");
			myParams[3] = new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2, "ExamTypeCode");
			myParams[4] = new System.Data.SqlClient.SqlParameter("@BookType", System.Data.SqlDbType.NVarChar, 1, "BookType");
			myParams[5] = new System.Data.SqlClient.SqlParameter("@Q1", System.Data.SqlDbType.SmallInt, 2, "Q1");
			myParams[6] = new System.Data.SqlClient.SqlParameter("@Q2", System.Data.SqlDbType.SmallInt, 2, "Q2");
			myParams[7] = new System.Data.SqlClient.SqlParameter("@Q3", System.Data.SqlDbType.SmallInt, 2, "Q3");
			myParams[8] = new System.Data.SqlClient.SqlParameter("@Q4", System.Data.SqlDbType.SmallInt, 2, "Q4");
			myParams[9] = new System.Data.SqlClient.SqlParameter("@Q5", System.Data.SqlDbType.SmallInt, 2, "Q5");
			myParams[10] = new System.Data.SqlClient.SqlParameter("@Q6", System.Data.SqlDbType.SmallInt, 2, "Q6");
			myParams[11] = new System.Data.SqlClient.SqlParameter("@Q7", System.Data.SqlDbType.SmallInt, 2, "Q7");
			myParams[12] = new System.Data.SqlClient.SqlParameter("@Q8", System.Data.SqlDbType.SmallInt, 2, "Q8");
			myParams[13] = new System.Data.SqlClient.SqlParameter("@Q9", System.Data.SqlDbType.SmallInt, 2, "Q9");
			myParams[14] = new System.Data.SqlClient.SqlParameter("@Q10", System.Data.SqlDbType.SmallInt, 2, "Q10");
			myParams[15] = new System.Data.SqlClient.SqlParameter("@Q11", System.Data.SqlDbType.SmallInt, 2, "Q11");
			myParams[16] = new System.Data.SqlClient.SqlParameter("@Q12", System.Data.SqlDbType.SmallInt, 2, "Q12");
			myParams[17] = new System.Data.SqlClient.SqlParameter("@Q13", System.Data.SqlDbType.SmallInt, 2, "Q13");
			myParams[18] = new System.Data.SqlClient.SqlParameter("@Q14", System.Data.SqlDbType.SmallInt, 2, "Q14");
			myParams[19] = new System.Data.SqlClient.SqlParameter("@Q15", System.Data.SqlDbType.SmallInt, 2, "Q15");
			myParams[20] = new System.Data.SqlClient.SqlParameter("@Q16", System.Data.SqlDbType.SmallInt, 2, "Q16");
			myParams[21] = new System.Data.SqlClient.SqlParameter("@Q17", System.Data.SqlDbType.SmallInt, 2, "Q17");
			myParams[22] = new System.Data.SqlClient.SqlParameter("@Q18", System.Data.SqlDbType.SmallInt, 2, "Q18");
			myParams[23] = new System.Data.SqlClient.SqlParameter("@Q19", System.Data.SqlDbType.SmallInt, 2, "Q19");
			myParams[24] = new System.Data.SqlClient.SqlParameter("@Q20", System.Data.SqlDbType.SmallInt, 2, "Q20");
			myParams[25] = new System.Data.SqlClient.SqlParameter("@Q21", System.Data.SqlDbType.SmallInt, 2, "Q21");
			myParams[26] = new System.Data.SqlClient.SqlParameter("@Q22", System.Data.SqlDbType.SmallInt, 2, "Q22");
			myParams[27] = new System.Data.SqlClient.SqlParameter("@Q23", System.Data.SqlDbType.SmallInt, 2, "Q23");
			myParams[28] = new System.Data.SqlClient.SqlParameter("@Q24", System.Data.SqlDbType.SmallInt, 2, "Q24");
			myParams[29] = new System.Data.SqlClient.SqlParameter("@Q25", System.Data.SqlDbType.SmallInt, 2, "Q25");
			myParams[30] = new System.Data.SqlClient.SqlParameter("@Q26", System.Data.SqlDbType.SmallInt, 2, "Q26");
			myParams[31] = new System.Data.SqlClient.SqlParameter("@Q27", System.Data.SqlDbType.SmallInt, 2, "Q27");
			myParams[32] = new System.Data.SqlClient.SqlParameter("@Q28", System.Data.SqlDbType.SmallInt, 2, "Q28");
			myParams[33] = new System.Data.SqlClient.SqlParameter("@Q29", System.Data.SqlDbType.SmallInt, 2, "Q29");
			myParams[34] = new System.Data.SqlClient.SqlParameter("@Q30", System.Data.SqlDbType.SmallInt, 2, "Q30");
			myParams[35] = new System.Data.SqlClient.SqlParameter("@E1", System.Data.SqlDbType.TinyInt, 1, "E1");
			myParams[36] = new System.Data.SqlClient.SqlParameter("@E2", System.Data.SqlDbType.TinyInt, 1, "E2");
			myParams[37] = new System.Data.SqlClient.SqlParameter("@E3", System.Data.SqlDbType.TinyInt, 1, "E3");
			myParams[38] = new System.Data.SqlClient.SqlParameter("@E4", System.Data.SqlDbType.TinyInt, 1, "E4");
			myParams[39] = new System.Data.SqlClient.SqlParameter("@E5", System.Data.SqlDbType.TinyInt, 1, "E5");
			myParams[40] = new System.Data.SqlClient.SqlParameter("@E6", System.Data.SqlDbType.TinyInt, 1, "E6");
			myParams[41] = new System.Data.SqlClient.SqlParameter("@E7", System.Data.SqlDbType.TinyInt, 1, "E7");
			myParams[42] = new System.Data.SqlClient.SqlParameter("@E8", System.Data.SqlDbType.TinyInt, 1, "E8");
			myParams[43] = new System.Data.SqlClient.SqlParameter("@E9", System.Data.SqlDbType.TinyInt, 1, "E9");
			myParams[44] = new System.Data.SqlClient.SqlParameter("@E10", System.Data.SqlDbType.TinyInt, 1, "E10");
			myParams[45] = new System.Data.SqlClient.SqlParameter("@E11", System.Data.SqlDbType.TinyInt, 1, "E11");
			myParams[46] = new System.Data.SqlClient.SqlParameter("@E12", System.Data.SqlDbType.TinyInt, 1, "E12");
			myParams[47] = new System.Data.SqlClient.SqlParameter("@E13", System.Data.SqlDbType.TinyInt, 1, "E13");
			myParams[48] = new System.Data.SqlClient.SqlParameter("@E14", System.Data.SqlDbType.TinyInt, 1, "E14");
			myParams[49] = new System.Data.SqlClient.SqlParameter("@E15", System.Data.SqlDbType.TinyInt, 1, "E15");
			myParams[50] = new System.Data.SqlClient.SqlParameter("@E16", System.Data.SqlDbType.TinyInt, 1, "E16");
			myParams[51] = new System.Data.SqlClient.SqlParameter("@E17", System.Data.SqlDbType.TinyInt, 1, "E17");
			myParams[52] = new System.Data.SqlClient.SqlParameter("@E18", System.Data.SqlDbType.TinyInt, 1, "E18");
			myParams[53] = new System.Data.SqlClient.SqlParameter("@E19", System.Data.SqlDbType.TinyInt, 1, "E19");
			myParams[54] = new System.Data.SqlClient.SqlParameter("@E20", System.Data.SqlDbType.TinyInt, 1, "E20");
			myParams[55] = new System.Data.SqlClient.SqlParameter("@ExamType", System.Data.SqlDbType.NVarChar, 50, "ExamType");
			sr.AddRange(myParams);
			// 
			// sqlUpdateCommand4
			// 
			this.sqlUpdateCommand4.CommandText = "dbo.UpdateExamQuestion";
			this.sqlUpdateCommand4.CommandTimeout = 0;
			this.sqlUpdateCommand4.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlUpdateCommand4.Connection = this.sqlConnection2;
			System.Data.SqlClient.SqlParameterCollection up = this.sqlUpdateCommand4.Parameters;
			myParams = new System.Data.SqlClient.SqlParameter[56];
			myParams[0] = new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null);
			myParams[1] = new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4, "ExamNo");
			myParams[2] = new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.TinyInt, 1, "CourseCode");
			myParams[3] = new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2, "ExamTypeCode");
			myParams[4] = new System.Data.SqlClient.SqlParameter("@BookType", System.Data.SqlDbType.NVarChar, 1, "BookType");
			myParams[5] = new System.Data.SqlClient.SqlParameter("@Q1", System.Data.SqlDbType.SmallInt, 2, "Q1");
			myParams[6] = new System.Data.SqlClient.SqlParameter("@Q2", System.Data.SqlDbType.SmallInt, 2, "Q2");
			myParams[7] = new System.Data.SqlClient.SqlParameter("@Q3", System.Data.SqlDbType.SmallInt, 2, "Q3");
			myParams[8] = new System.Data.SqlClient.SqlParameter("@Q4", System.Data.SqlDbType.SmallInt, 2, "Q4");
			myParams[9] = new System.Data.SqlClient.SqlParameter("@Q5", System.Data.SqlDbType.SmallInt, 2, "Q5");
			myParams[10] = new System.Data.SqlClient.SqlParameter("@Q6", System.Data.SqlDbType.SmallInt, 2, "Q6");
			myParams[11] = new System.Data.SqlClient.SqlParameter("@Q7", System.Data.SqlDbType.SmallInt, 2, "Q7");
			myParams[12] = new System.Data.SqlClient.SqlParameter("@Q8", System.Data.SqlDbType.SmallInt, 2, "Q8");
			myParams[13] = new System.Data.SqlClient.SqlParameter("@Q9", System.Data.SqlDbType.SmallInt, 2, "Q9");
			myParams[14] = new System.Data.SqlClient.SqlParameter("@Q10", System.Data.SqlDbType.SmallInt, 2, "Q10");
			myParams[15] = new System.Data.SqlClient.SqlParameter("@Q11", System.Data.SqlDbType.SmallInt, 2, "Q11");
			myParams[16] = new System.Data.SqlClient.SqlParameter("@Q12", System.Data.SqlDbType.SmallInt, 2, "Q12");
			myParams[17] = new System.Data.SqlClient.SqlParameter("@Q13", System.Data.SqlDbType.SmallInt, 2, "Q13");
			myParams[18] = new System.Data.SqlClient.SqlParameter("@Q14", System.Data.SqlDbType.SmallInt, 2, "Q14");
			myParams[19] = new System.Data.SqlClient.SqlParameter("@Q15", System.Data.SqlDbType.SmallInt, 2, "Q15");
			myParams[20] = new System.Data.SqlClient.SqlParameter("@Q16", System.Data.SqlDbType.SmallInt, 2, "Q16");
			myParams[21] = new System.Data.SqlClient.SqlParameter("@Q17", System.Data.SqlDbType.SmallInt, 2, "Q17");
			myParams[22] = new System.Data.SqlClient.SqlParameter("@Q18", System.Data.SqlDbType.SmallInt, 2, "Q18");
			myParams[23] = new System.Data.SqlClient.SqlParameter("@Q19", System.Data.SqlDbType.SmallInt, 2, "Q19");
			myParams[24] = new System.Data.SqlClient.SqlParameter("@Q20", System.Data.SqlDbType.SmallInt, 2, "Q20");
			myParams[25] = new System.Data.SqlClient.SqlParameter("@Q21", System.Data.SqlDbType.SmallInt, 2, "Q21");
			myParams[26] = new System.Data.SqlClient.SqlParameter("@Q22", System.Data.SqlDbType.SmallInt, 2, "Q22");
			myParams[27] = new System.Data.SqlClient.SqlParameter("@Q23", System.Data.SqlDbType.SmallInt, 2, "Q23");
			myParams[28] = new System.Data.SqlClient.SqlParameter("@Q24", System.Data.SqlDbType.SmallInt, 2, "Q24");
			myParams[29] = new System.Data.SqlClient.SqlParameter("@Q25", System.Data.SqlDbType.SmallInt, 2, "Q25");
			myParams[30] = new System.Data.SqlClient.SqlParameter("@Q26", System.Data.SqlDbType.SmallInt, 2, "Q26");
			myParams[31] = new System.Data.SqlClient.SqlParameter("@Q27", System.Data.SqlDbType.SmallInt, 2, "Q27");
			myParams[32] = new System.Data.SqlClient.SqlParameter("@Q28", System.Data.SqlDbType.SmallInt, 2, "Q28");
			myParams[33] = new System.Data.SqlClient.SqlParameter("@Q29", System.Data.SqlDbType.SmallInt, 2, "Q29");
			myParams[34] = new System.Data.SqlClient.SqlParameter("@Q30", System.Data.SqlDbType.SmallInt, 2, "Q30");
			myParams[35] = new System.Data.SqlClient.SqlParameter("@E1", System.Data.SqlDbType.TinyInt, 1, "E1");
			myParams[36] = new System.Data.SqlClient.SqlParameter("@E2", System.Data.SqlDbType.TinyInt, 1, "E2");
			myParams[37] = new System.Data.SqlClient.SqlParameter("@E3", System.Data.SqlDbType.TinyInt, 1, "E3");
			myParams[38] = new System.Data.SqlClient.SqlParameter("@E4", System.Data.SqlDbType.TinyInt, 1, "E4");
			myParams[39] = new System.Data.SqlClient.SqlParameter("@E5", System.Data.SqlDbType.TinyInt, 1, "E5");
			myParams[40] = new System.Data.SqlClient.SqlParameter("@E6", System.Data.SqlDbType.TinyInt, 1, "E6");
			myParams[41] = new System.Data.SqlClient.SqlParameter("@E7", System.Data.SqlDbType.TinyInt, 1, "E7");
			myParams[42] = new System.Data.SqlClient.SqlParameter("@E8", System.Data.SqlDbType.TinyInt, 1, "E8");
			myParams[43] = new System.Data.SqlClient.SqlParameter("@E9", System.Data.SqlDbType.TinyInt, 1, "E9");
			myParams[44] = new System.Data.SqlClient.SqlParameter("@E10", System.Data.SqlDbType.TinyInt, 1, "E10");
			myParams[45] = new System.Data.SqlClient.SqlParameter("@E11", System.Data.SqlDbType.TinyInt, 1, "E11");
			myParams[46] = new System.Data.SqlClient.SqlParameter("@E12", System.Data.SqlDbType.TinyInt, 1, "E12");
			myParams[47] = new System.Data.SqlClient.SqlParameter("@E13", System.Data.SqlDbType.TinyInt, 1, "E13");
			myParams[48] = new System.Data.SqlClient.SqlParameter("@E14", System.Data.SqlDbType.TinyInt, 1, "E14");
			myParams[49] = new System.Data.SqlClient.SqlParameter("@E15", System.Data.SqlDbType.TinyInt, 1, "E15");
			myParams[50] = new System.Data.SqlClient.SqlParameter("@E16", System.Data.SqlDbType.TinyInt, 1, "E16");
			myParams[51] = new System.Data.SqlClient.SqlParameter("@E17", System.Data.SqlDbType.TinyInt, 1, "E17");
			myParams[52] = new System.Data.SqlClient.SqlParameter("@E18", System.Data.SqlDbType.TinyInt, 1, "E18");
			myParams[53] = new System.Data.SqlClient.SqlParameter("@E19", System.Data.SqlDbType.TinyInt, 1, "E19");
			myParams[54] = new System.Data.SqlClient.SqlParameter("@E20", System.Data.SqlDbType.TinyInt, 1, "E20");

            myParams[55] = new System.Data.SqlClient.SqlParameter("@ExamType", System.Data.SqlDbType.NVarChar, 50, "ExamType");
			up.AddRange(myParams);
			// 
			// sqlDeleteCommand4
			// 
			this.sqlDeleteCommand4.CommandText = "dbo.DeleteExamQuestion";
			this.sqlDeleteCommand4.CommandTimeout = 0;
			this.sqlDeleteCommand4.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlDeleteCommand4.Connection = this.sqlConnection2;
			System.Data.SqlClient.SqlParameterCollection ec = this.sqlDeleteCommand4.Parameters;
			myParams = new System.Data.SqlClient.SqlParameter[5];
			myParams[0] = new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null);
			myParams[1] = new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4, "ExamNo");
			myParams[2] = new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.TinyInt, 1, "CourseCode");
			myParams[3] = new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2, "ExamTypeCode");
			myParams[4] = new System.Data.SqlClient.SqlParameter("@BookType", System.Data.SqlDbType.NVarChar, 1, "BookType");
			ec.AddRange(myParams);
			// 
			// daExamQuestion
			// 
			this.daExamQuestion.DeleteCommand = this.sqlDeleteCommand4;
			this.daExamQuestion.InsertCommand = this.sqlInsertCommand4;
			this.daExamQuestion.SelectCommand = this.sqlSelectCommand4;
			System.Data.Common.DataTableMappingCollection lr = this.daExamQuestion.TableMappings;
			myMaps = new System.Data.Common.DataTableMapping[1];
			System.Data.Common.DataTableMapping[] dm = myMaps;
			int df = 0;
			String dk = "Table";
			String dh = "ListExamQuestion2";
			myMappings = new System.Data.Common.DataColumnMapping[55];
			myMappings[0] = new System.Data.Common.DataColumnMapping("ExamNo", "ExamNo");
			myMappings[1] = new System.Data.Common.DataColumnMapping("CourseCode", "CourseCode");
			myMappings[2] = new System.Data.Common.DataColumnMapping("ExamTypeCode", "ExamTypeCode");
			myMappings[3] = new System.Data.Common.DataColumnMapping("BookType", "BookType");
			myMappings[4] = new System.Data.Common.DataColumnMapping("Q1", "Q1");
			myMappings[5] = new System.Data.Common.DataColumnMapping("Q2", "Q2");
			myMappings[6] = new System.Data.Common.DataColumnMapping("Q3", "Q3");
			myMappings[7] = new System.Data.Common.DataColumnMapping("Q4", "Q4");
			myMappings[8] = new System.Data.Common.DataColumnMapping("Q5", "Q5");
			myMappings[9] = new System.Data.Common.DataColumnMapping("Q6", "Q6");
			myMappings[10] = new System.Data.Common.DataColumnMapping("Q7", "Q7");
			myMappings[11] = new System.Data.Common.DataColumnMapping("Q8", "Q8");
			myMappings[12] = new System.Data.Common.DataColumnMapping("Q9", "Q9");
			myMappings[13] = new System.Data.Common.DataColumnMapping("Q10", "Q10");
			myMappings[14] = new System.Data.Common.DataColumnMapping("Q11", "Q11");
			myMappings[15] = new System.Data.Common.DataColumnMapping("Q12", "Q12");
			myMappings[16] = new System.Data.Common.DataColumnMapping("Q13", "Q13");
			myMappings[17] = new System.Data.Common.DataColumnMapping("Q14", "Q14");
			myMappings[18] = new System.Data.Common.DataColumnMapping("Q15", "Q15");
			myMappings[19] = new System.Data.Common.DataColumnMapping("Q16", "Q16");
			myMappings[20] = new System.Data.Common.DataColumnMapping("Q17", "Q17");
			myMappings[21] = new System.Data.Common.DataColumnMapping("Q18", "Q18");
			myMappings[22] = new System.Data.Common.DataColumnMapping("Q19", "Q19");
			myMappings[23] = new System.Data.Common.DataColumnMapping("Q20", "Q20");
			myMappings[24] = new System.Data.Common.DataColumnMapping("Q21", "Q21");
			myMappings[25] = new System.Data.Common.DataColumnMapping("Q22", "Q22");
			myMappings[26] = new System.Data.Common.DataColumnMapping("Q23", "Q23");
			myMappings[27] = new System.Data.Common.DataColumnMapping("Q24", "Q24");
			myMappings[28] = new System.Data.Common.DataColumnMapping("Q25", "Q25");
			myMappings[29] = new System.Data.Common.DataColumnMapping("Q26", "Q26");
			myMappings[30] = new System.Data.Common.DataColumnMapping("Q27", "Q27");
			myMappings[31] = new System.Data.Common.DataColumnMapping("Q28", "Q28");
			myMappings[32] = new System.Data.Common.DataColumnMapping("Q29", "Q29");
			myMappings[33] = new System.Data.Common.DataColumnMapping("Q30", "Q30");
			myMappings[34] = new System.Data.Common.DataColumnMapping("E1", "E1");
			myMappings[35] = new System.Data.Common.DataColumnMapping("E2", "E2");
			myMappings[36] = new System.Data.Common.DataColumnMapping("E3", "E3");
			myMappings[37] = new System.Data.Common.DataColumnMapping("E4", "E4");
			myMappings[38] = new System.Data.Common.DataColumnMapping("E5", "E5");
			myMappings[39] = new System.Data.Common.DataColumnMapping("E6", "E6");
			myMappings[40] = new System.Data.Common.DataColumnMapping("E7", "E7");
			myMappings[41] = new System.Data.Common.DataColumnMapping("E8", "E8");
			myMappings[42] = new System.Data.Common.DataColumnMapping("E9", "E9");
			myMappings[43] = new System.Data.Common.DataColumnMapping("E10", "E10");
			myMappings[44] = new System.Data.Common.DataColumnMapping("E11", "E11");
			myMappings[45] = new System.Data.Common.DataColumnMapping("E12", "E12");
			myMappings[46] = new System.Data.Common.DataColumnMapping("E13", "E13");
			myMappings[47] = new System.Data.Common.DataColumnMapping("E14", "E14");
			myMappings[48] = new System.Data.Common.DataColumnMapping("E15", "E15");
			myMappings[49] = new System.Data.Common.DataColumnMapping("E16", "E16");
			myMappings[50] = new System.Data.Common.DataColumnMapping("E17", "E17");
			myMappings[51] = new System.Data.Common.DataColumnMapping("E18", "E18");
			myMappings[52] = new System.Data.Common.DataColumnMapping("E19", "E19");
			myMappings[53] = new System.Data.Common.DataColumnMapping("E20", "E20");
			myMappings[54] = new System.Data.Common.DataColumnMapping("ExamType", "ExamType");
			dm[df] = new System.Data.Common.DataTableMapping(dk, dh, myMappings);
			lr.AddRange(myMaps);
			this.daExamQuestion.UpdateCommand = this.sqlUpdateCommand4;
			// 
			// bindsExamQuestion
			// 
			this.bindsExamQuestion.DataSource = this.dsExam;
			this.bindsExamQuestion.DataMember = "ExamQuestion";
			// 
			// sqlSelectCommand5
			// 
			this.sqlSelectCommand5.CommandText = "dbo.ListExamOss";
			this.sqlSelectCommand5.CommandTimeout = 0;
			this.sqlSelectCommand5.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand5.Connection = this.sqlConnection2;
			System.Data.SqlClient.SqlParameterCollection et = this.sqlSelectCommand5.Parameters;
			myParams = new System.Data.SqlClient.SqlParameter[4];
			myParams[0] = new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null);
			myParams[1] = new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4);
			myParams[2] = new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.TinyInt, 1);
			myParams[3] = new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2);
			et.AddRange(myParams);
			// 
			// sqlInsertCommand5
			// 
			this.sqlInsertCommand5.CommandText = "dbo.InsertExamOss";
			this.sqlInsertCommand5.CommandTimeout = 0;
			this.sqlInsertCommand5.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlInsertCommand5.Connection = this.sqlConnection2;
			System.Data.SqlClient.SqlParameterCollection ft = this.sqlInsertCommand5.Parameters;
			myParams = new System.Data.SqlClient.SqlParameter[219];
			myParams[0] = new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null);
			myParams[1] = new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4, "ExamNo");
			myParams[2] = new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber");
			myParams[3] = new System.Data.SqlClient.SqlParameter("@StudentName", System.Data.SqlDbType.NVarChar, 50, "StudentName");
			myParams[4] = new System.Data.SqlClient.SqlParameter("@Yabanci", System.Data.SqlDbType.Bit, 1, "Yabanci");
			myParams[5] = new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.TinyInt, 1, "CourseCode");
			myParams[6] = new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2, "ExamTypeCode");
			myParams[7] = new System.Data.SqlClient.SqlParameter("@TcIdNo", System.Data.SqlDbType.NVarChar, 11, "TcIdNo");
			myParams[8] = new System.Data.SqlClient.SqlParameter("@Tel", System.Data.SqlDbType.NVarChar, 13, "Tel");
			myParams[9] = new System.Data.SqlClient.SqlParameter("@ClassCode", System.Data.SqlDbType.SmallInt, 2, "ClassCode");
			myParams[10] = new System.Data.SqlClient.SqlParameter("@BranchCode", System.Data.SqlDbType.NVarChar, 1, "BranchCode");
			myParams[11] = new System.Data.SqlClient.SqlParameter("@BookType", System.Data.SqlDbType.NVarChar, 1, "BookType");
			myParams[12] = new System.Data.SqlClient.SqlParameter("@BookType1", System.Data.SqlDbType.NVarChar, 1, "BookType1");
			myParams[13] = new System.Data.SqlClient.SqlParameter("@BookType2", System.Data.SqlDbType.NVarChar, 1, "BookType2");
			myParams[14] = new System.Data.SqlClient.SqlParameter("@BookType3", System.Data.SqlDbType.NVarChar, 1, "BookType3");
			myParams[15] = new System.Data.SqlClient.SqlParameter("@BookType4", System.Data.SqlDbType.NVarChar, 1, "BookType4");
			myParams[16] = new System.Data.SqlClient.SqlParameter("@BookType5", System.Data.SqlDbType.NVarChar, 1, "BookType5");
			myParams[17] = new System.Data.SqlClient.SqlParameter("@TurSoru", System.Data.SqlDbType.TinyInt, 1, "TurSoru");
			myParams[18] = new System.Data.SqlClient.SqlParameter("@TurDogru", System.Data.SqlDbType.TinyInt, 1, "TurDogru");
			myParams[19] = new System.Data.SqlClient.SqlParameter("@TurYanlis", System.Data.SqlDbType.TinyInt, 1, "TurYanlis");
			myParams[20] = new System.Data.SqlClient.SqlParameter("@TurNet", System.Data.SqlDbType.Float, 8, "TurNet");
			myParams[21] = new System.Data.SqlClient.SqlParameter("@TurCevaplar", System.Data.SqlDbType.NVarChar, 120, "TurCevaplar");
			myParams[22] = new System.Data.SqlClient.SqlParameter("@CogSoru", System.Data.SqlDbType.TinyInt, 1, "CogSoru");
			myParams[23] = new System.Data.SqlClient.SqlParameter("@CogDogru", System.Data.SqlDbType.TinyInt, 1, "CogDogru");
			myParams[24] = new System.Data.SqlClient.SqlParameter("@CogYanlis", System.Data.SqlDbType.TinyInt, 1, "CogYanlis");
			myParams[25] = new System.Data.SqlClient.SqlParameter("@CogNet", System.Data.SqlDbType.Float, 8, "CogNet");
			myParams[26] = new System.Data.SqlClient.SqlParameter("@FelSoru", System.Data.SqlDbType.TinyInt, 1, "FelSoru");
			myParams[27] = new System.Data.SqlClient.SqlParameter("@FelDogru", System.Data.SqlDbType.TinyInt, 1, "FelDogru");
			myParams[28] = new System.Data.SqlClient.SqlParameter("@FelYanlis", System.Data.SqlDbType.TinyInt, 1, "FelYanlis");
			myParams[29] = new System.Data.SqlClient.SqlParameter("@FelNet", System.Data.SqlDbType.Float, 8, "FelNet");
			myParams[30] = new System.Data.SqlClient.SqlParameter("@MatSoru", System.Data.SqlDbType.TinyInt, 1, "MatSoru");
			myParams[31] = new System.Data.SqlClient.SqlParameter("@MatDogru", System.Data.SqlDbType.TinyInt, 1, "MatDogru");
			myParams[32] = new System.Data.SqlClient.SqlParameter("@MatYanlis", System.Data.SqlDbType.TinyInt, 1, "MatYanlis");
			myParams[33] = new System.Data.SqlClient.SqlParameter("@MatNet", System.Data.SqlDbType.Float, 8, "MatNet");
			myParams[34] = new System.Data.SqlClient.SqlParameter("@GeoSoru", System.Data.SqlDbType.TinyInt, 1, "GeoSoru");
			myParams[35] = new System.Data.SqlClient.SqlParameter("@GeoDogru", System.Data.SqlDbType.TinyInt, 1, "GeoDogru");
			myParams[36] = new System.Data.SqlClient.SqlParameter("@GeoYanlis", System.Data.SqlDbType.TinyInt, 1, "GeoYanlis");
			myParams[37] = new System.Data.SqlClient.SqlParameter("@GeoNet", System.Data.SqlDbType.Float, 8, "GeoNet");
			myParams[38] = new System.Data.SqlClient.SqlParameter("@FizSoru", System.Data.SqlDbType.TinyInt, 1, "FizSoru");
			myParams[39] = new System.Data.SqlClient.SqlParameter("@FizDogru", System.Data.SqlDbType.TinyInt, 1, "FizDogru");
			myParams[40] = new System.Data.SqlClient.SqlParameter("@FizYanlis", System.Data.SqlDbType.TinyInt, 1, "FizYanlis");
			myParams[41] = new System.Data.SqlClient.SqlParameter("@FizNet", System.Data.SqlDbType.Float, 8, "FizNet");
			myParams[42] = new System.Data.SqlClient.SqlParameter("@KimSoru", System.Data.SqlDbType.TinyInt, 1, "KimSoru");
			myParams[43] = new System.Data.SqlClient.SqlParameter("@KimDogru", System.Data.SqlDbType.TinyInt, 1, "KimDogru");
			myParams[44] = new System.Data.SqlClient.SqlParameter("@KimYanlis", System.Data.SqlDbType.TinyInt, 1, "KimYanlis");
			myParams[45] = new System.Data.SqlClient.SqlParameter("@KimNet", System.Data.SqlDbType.Float, 8, "KimNet");
			myParams[46] = new System.Data.SqlClient.SqlParameter("@BiySoru", System.Data.SqlDbType.TinyInt, 1, "BiySoru");
			myParams[47] = new System.Data.SqlClient.SqlParameter("@BiyDogru", System.Data.SqlDbType.TinyInt, 1, "BiyDogru");
			myParams[48] = new System.Data.SqlClient.SqlParameter("@BiyYanlis", System.Data.SqlDbType.TinyInt, 1, "BiyYanlis");
			myParams[49] = new System.Data.SqlClient.SqlParameter("@BiyNet", System.Data.SqlDbType.Float, 8, "BiyNet");
			myParams[50] = new System.Data.SqlClient.SqlParameter("@TdeSoru", System.Data.SqlDbType.TinyInt, 1, "TdeSoru");
			myParams[51] = new System.Data.SqlClient.SqlParameter("@TdeDogru", System.Data.SqlDbType.TinyInt, 1, "TdeDogru");
			myParams[52] = new System.Data.SqlClient.SqlParameter("@TdeYanlis", System.Data.SqlDbType.TinyInt, 1, "TdeYanlis");
			myParams[53] = new System.Data.SqlClient.SqlParameter("@TdeNet", System.Data.SqlDbType.Float, 8, "TdeNet");
			myParams[54] = new System.Data.SqlClient.SqlParameter("@TCogSoru", System.Data.SqlDbType.TinyInt, 1, "TCogSoru");
			myParams[55] = new System.Data.SqlClient.SqlParameter("@TCogDogru", System.Data.SqlDbType.TinyInt, 1, "TCogDogru");
			myParams[56] = new System.Data.SqlClient.SqlParameter("@TCogYanlis", System.Data.SqlDbType.TinyInt, 1, "TCogYanlis");
			myParams[57] = new System.Data.SqlClient.SqlParameter("@TCogNet", System.Data.SqlDbType.Float, 8, "TCogNet");
			myParams[58] = new System.Data.SqlClient.SqlParameter("@PsikoSoru", System.Data.SqlDbType.TinyInt, 1, "PsikoSoru");
			myParams[59] = new System.Data.SqlClient.SqlParameter("@PsikoDogru", System.Data.SqlDbType.TinyInt, 1, "PsikoDogru");
			myParams[60] = new System.Data.SqlClient.SqlParameter("@PsikoYanlis", System.Data.SqlDbType.TinyInt, 1, "PsikoYanlis");
			myParams[61] = new System.Data.SqlClient.SqlParameter("@PsikoNet", System.Data.SqlDbType.Float, 8, "PsikoNet");
			myParams[62] = new System.Data.SqlClient.SqlParameter("@TarihSoru", System.Data.SqlDbType.TinyInt, 1, "TarihSoru");
			myParams[63] = new System.Data.SqlClient.SqlParameter("@TarihDogru", System.Data.SqlDbType.TinyInt, 1, "TarihDogru");
			myParams[64] = new System.Data.SqlClient.SqlParameter("@TarihYanlis", System.Data.SqlDbType.TinyInt, 1, "TarihYanlis");
			myParams[65] = new System.Data.SqlClient.SqlParameter("@TarihNet", System.Data.SqlDbType.Float, 8, "TarihNet");
			myParams[66] = new System.Data.SqlClient.SqlParameter("@Tarih2Soru", System.Data.SqlDbType.TinyInt, 1, "Tarih2Soru");
			myParams[67] = new System.Data.SqlClient.SqlParameter("@Tarih2Dogru", System.Data.SqlDbType.TinyInt, 1, "Tarih2Dogru");
			myParams[68] = new System.Data.SqlClient.SqlParameter("@Tarih2Yanlis", System.Data.SqlDbType.TinyInt, 1, "Tarih2Yanlis");
			myParams[69] = new System.Data.SqlClient.SqlParameter("@Tarih2Net", System.Data.SqlDbType.Float, 8, "Tarih2Net");
			myParams[70] = new System.Data.SqlClient.SqlParameter("@UCogSoru", System.Data.SqlDbType.TinyInt, 1, "UCogSoru");
			myParams[71] = new System.Data.SqlClient.SqlParameter("@UCogDogru", System.Data.SqlDbType.TinyInt, 1, "UCogDogru");
			myParams[72] = new System.Data.SqlClient.SqlParameter("@UCogYanlis", System.Data.SqlDbType.TinyInt, 1, "UCogYanlis");
			myParams[73] = new System.Data.SqlClient.SqlParameter("@UCogNet", System.Data.SqlDbType.Float, 8, "UCogNet");
			myParams[74] = new System.Data.SqlClient.SqlParameter("@SosSoru", System.Data.SqlDbType.TinyInt, 1, "SosSoru");
			myParams[75] = new System.Data.SqlClient.SqlParameter("@SosDogru", System.Data.SqlDbType.TinyInt, 1, "SosDogru");
			myParams[76] = new System.Data.SqlClient.SqlParameter("@SosYanlis", System.Data.SqlDbType.TinyInt, 1, "SosYanlis");
			myParams[77] = new System.Data.SqlClient.SqlParameter("@SosNet", System.Data.SqlDbType.Float, 8, "SosNet");
			myParams[78] = new System.Data.SqlClient.SqlParameter("@ManSoru", System.Data.SqlDbType.TinyInt, 1, "ManSoru");
			myParams[79] = new System.Data.SqlClient.SqlParameter("@ManDogru", System.Data.SqlDbType.TinyInt, 1, "ManDogru");
			myParams[80] = new System.Data.SqlClient.SqlParameter("@ManYanlis", System.Data.SqlDbType.TinyInt, 1, "ManYanlis");
			myParams[81] = new System.Data.SqlClient.SqlParameter("@ManNet", System.Data.SqlDbType.Float, 8, "ManNet");
			myParams[82] = new System.Data.SqlClient.SqlParameter("@Mat2Soru", System.Data.SqlDbType.TinyInt, 1, "Mat2Soru");
			myParams[83] = new System.Data.SqlClient.SqlParameter("@Mat2Dogru", System.Data.SqlDbType.TinyInt, 1, "Mat2Dogru");
			myParams[84] = new System.Data.SqlClient.SqlParameter("@Mat2Yanlis", System.Data.SqlDbType.TinyInt, 1, "Mat2Yanlis");
			myParams[85] = new System.Data.SqlClient.SqlParameter("@Mat2Net", System.Data.SqlDbType.Float, 8, "Mat2Net");
			myParams[86] = new System.Data.SqlClient.SqlParameter("@Geo2Soru", System.Data.SqlDbType.TinyInt, 1, "Geo2Soru");
			myParams[87] = new System.Data.SqlClient.SqlParameter("@Geo2Dogru", System.Data.SqlDbType.TinyInt, 1, "Geo2Dogru");
			myParams[88] = new System.Data.SqlClient.SqlParameter("@Geo2Yanlis", System.Data.SqlDbType.TinyInt, 1, "Geo2Yanlis");
			myParams[89] = new System.Data.SqlClient.SqlParameter("@Geo2Net", System.Data.SqlDbType.Float, 8, "Geo2Net");
			myParams[90] = new System.Data.SqlClient.SqlParameter("@AnaGeoSoru", System.Data.SqlDbType.TinyInt, 1, "AnaGeoSoru");
			myParams[91] = new System.Data.SqlClient.SqlParameter("@AnaGeoDogru", System.Data.SqlDbType.TinyInt, 1, "AnaGeoDogru");
			myParams[92] = new System.Data.SqlClient.SqlParameter("@AnaGeoYanlis", System.Data.SqlDbType.TinyInt, 1, "AnaGeoYanlis");
			myParams[93] = new System.Data.SqlClient.SqlParameter("@AnaGeoNet", System.Data.SqlDbType.Float, 8, "AnaGeoNet");
			myParams[94] = new System.Data.SqlClient.SqlParameter("@Fiz2Soru", System.Data.SqlDbType.TinyInt, 1, "Fiz2Soru");
			myParams[95] = new System.Data.SqlClient.SqlParameter("@Fiz2Dogru", System.Data.SqlDbType.TinyInt, 1, "Fiz2Dogru");
			myParams[96] = new System.Data.SqlClient.SqlParameter("@Fiz2Yanlis", System.Data.SqlDbType.TinyInt, 1, "Fiz2Yanlis");
			myParams[97] = new System.Data.SqlClient.SqlParameter("@Fiz2Net", System.Data.SqlDbType.Float, 8, "Fiz2Net");
			myParams[98] = new System.Data.SqlClient.SqlParameter("@Kim2Soru", System.Data.SqlDbType.TinyInt, 1, "Kim2Soru");
			myParams[99] = new System.Data.SqlClient.SqlParameter("@Kim2Dogru", System.Data.SqlDbType.TinyInt, 1, "Kim2Dogru");
			myParams[100] = new System.Data.SqlClient.SqlParameter("@Kim2Yanlis", System.Data.SqlDbType.TinyInt, 1, "Kim2Yanlis");
			myParams[101] = new System.Data.SqlClient.SqlParameter("@Kim2Net", System.Data.SqlDbType.Float, 8, "Kim2Net");
			myParams[102] = new System.Data.SqlClient.SqlParameter("@Biy2Soru", System.Data.SqlDbType.TinyInt, 1, "Biy2Soru");
			myParams[103] = new System.Data.SqlClient.SqlParameter("@Biy2Dogru", System.Data.SqlDbType.TinyInt, 1, "Biy2Dogru");
			myParams[104] = new System.Data.SqlClient.SqlParameter("@Biy2Yanlis", System.Data.SqlDbType.TinyInt, 1, "Biy2Yanlis");
			myParams[105] = new System.Data.SqlClient.SqlParameter("@Biy2Net", System.Data.SqlDbType.Float, 8, "Biy2Net");
			myParams[106] = new System.Data.SqlClient.SqlParameter("@Matematik1Soru", System.Data.SqlDbType.TinyInt, 1, "Matematik1Soru");
			myParams[107] = new System.Data.SqlClient.SqlParameter("@Matematik1Dogru", System.Data.SqlDbType.TinyInt, 1, "Matematik1Dogru");
			myParams[108] = new System.Data.SqlClient.SqlParameter("@Matematik1Yanlis", System.Data.SqlDbType.TinyInt, 1, "Matematik1Yanlis");
			myParams[109] = new System.Data.SqlClient.SqlParameter("@Matematik1Net", System.Data.SqlDbType.Float, 8, "Matematik1Net");
			myParams[110] = new System.Data.SqlClient.SqlParameter("@Mat1Cevaplar", System.Data.SqlDbType.NVarChar, 120, "Mat1Cevaplar");
			myParams[111] = new System.Data.SqlClient.SqlParameter("@Matematik2Soru", System.Data.SqlDbType.TinyInt, 1, "Matematik2Soru");
			myParams[112] = new System.Data.SqlClient.SqlParameter("@Matematik2Dogru", System.Data.SqlDbType.TinyInt, 1, "Matematik2Dogru");
			myParams[113] = new System.Data.SqlClient.SqlParameter("@Matematik2Yanlis", System.Data.SqlDbType.TinyInt, 1, "Matematik2Yanlis");
			myParams[114] = new System.Data.SqlClient.SqlParameter("@Matematik2Net", System.Data.SqlDbType.Float, 8, "Matematik2Net");
			myParams[115] = new System.Data.SqlClient.SqlParameter("@Mat2Cevaplar", System.Data.SqlDbType.NVarChar, 210, "Mat2Cevaplar");
			myParams[116] = new System.Data.SqlClient.SqlParameter("@Fen1Soru", System.Data.SqlDbType.TinyInt, 1, "Fen1Soru");
			myParams[117] = new System.Data.SqlClient.SqlParameter("@Fen1Dogru", System.Data.SqlDbType.TinyInt, 1, "Fen1Dogru");
			myParams[118] = new System.Data.SqlClient.SqlParameter("@Fen1Yanlis", System.Data.SqlDbType.TinyInt, 1, "Fen1Yanlis");
			myParams[119] = new System.Data.SqlClient.SqlParameter("@Fen1Net", System.Data.SqlDbType.Float, 8, "Fen1Net");
			myParams[120] = new System.Data.SqlClient.SqlParameter("@Fen1Cevaplar", System.Data.SqlDbType.NVarChar, 120, "Fen1Cevaplar");
			myParams[121] = new System.Data.SqlClient.SqlParameter("@Fen2Soru", System.Data.SqlDbType.TinyInt, 1, "Fen2Soru");
			myParams[122] = new System.Data.SqlClient.SqlParameter("@Fen2Dogru", System.Data.SqlDbType.TinyInt, 1, "Fen2Dogru");
			myParams[123] = new System.Data.SqlClient.SqlParameter("@Fen2Yanlis", System.Data.SqlDbType.TinyInt, 1, "Fen2Yanlis");
			myParams[124] = new System.Data.SqlClient.SqlParameter("@Fen2Net", System.Data.SqlDbType.Float, 8, "Fen2Net");
			myParams[125] = new System.Data.SqlClient.SqlParameter("@Fen2Cevaplar", System.Data.SqlDbType.NVarChar, 210, "Fen2Cevaplar");
			myParams[126] = new System.Data.SqlClient.SqlParameter("@Sos1Soru", System.Data.SqlDbType.TinyInt, 1, "Sos1Soru");
			myParams[127] = new System.Data.SqlClient.SqlParameter("@Sos1Dogru", System.Data.SqlDbType.TinyInt, 1, "Sos1Dogru");
			myParams[128] = new System.Data.SqlClient.SqlParameter("@Sos1Yanlis", System.Data.SqlDbType.TinyInt, 1, "Sos1Yanlis");
			myParams[129] = new System.Data.SqlClient.SqlParameter("@Sos1Net", System.Data.SqlDbType.Float, 8, "Sos1Net");
			myParams[130] = new System.Data.SqlClient.SqlParameter("@Sos1Cevaplar", System.Data.SqlDbType.NVarChar, 120, "Sos1Cevaplar");
			myParams[131] = new System.Data.SqlClient.SqlParameter("@Sos2Soru", System.Data.SqlDbType.TinyInt, 1, "Sos2Soru");
			myParams[132] = new System.Data.SqlClient.SqlParameter("@Sos2Dogru", System.Data.SqlDbType.TinyInt, 1, "Sos2Dogru");
			myParams[133] = new System.Data.SqlClient.SqlParameter("@Sos2Yanlis", System.Data.SqlDbType.TinyInt, 1, "Sos2Yanlis");
			myParams[134] = new System.Data.SqlClient.SqlParameter("@Sos2Net", System.Data.SqlDbType.Float, 8, "Sos2Net");
			myParams[135] = new System.Data.SqlClient.SqlParameter("@Sos2Cevaplar", System.Data.SqlDbType.NVarChar, 210, "Sos2Cevaplar");
			myParams[136] = new System.Data.SqlClient.SqlParameter("@DilSoru", System.Data.SqlDbType.TinyInt, 1, "DilSoru");
			myParams[137] = new System.Data.SqlClient.SqlParameter("@DilDogru", System.Data.SqlDbType.TinyInt, 1, "DilDogru");
			myParams[138] = new System.Data.SqlClient.SqlParameter("@DilYanlis", System.Data.SqlDbType.TinyInt, 1, "DilYanlis");
			myParams[139] = new System.Data.SqlClient.SqlParameter("@DilNet", System.Data.SqlDbType.Float, 8, "DilNet");
			myParams[140] = new System.Data.SqlClient.SqlParameter("@DilCevaplar", System.Data.SqlDbType.NVarChar, 210, "DilCevaplar");
			myParams[141] = new System.Data.SqlClient.SqlParameter("@KelBilgSoru", System.Data.SqlDbType.TinyInt, 1, "KelBilgSoru");
			myParams[142] = new System.Data.SqlClient.SqlParameter("@KelBilgDogru", System.Data.SqlDbType.TinyInt, 1, "KelBilgDogru");
			myParams[143] = new System.Data.SqlClient.SqlParameter("@KelBilgYanlis", System.Data.SqlDbType.TinyInt, 1, "KelBilgYanlis");
			myParams[144] = new System.Data.SqlClient.SqlParameter("@KelBilgNet", System.Data.SqlDbType.Float, 8, "KelBilgNet");
			myParams[145] = new System.Data.SqlClient.SqlParameter("@OkAnSoru", System.Data.SqlDbType.TinyInt, 1, "OkAnSoru");
			myParams[146] = new System.Data.SqlClient.SqlParameter("@OkAnDogru", System.Data.SqlDbType.TinyInt, 1, "OkAnDogru");
			myParams[147] = new System.Data.SqlClient.SqlParameter("@OkAnYanlis", System.Data.SqlDbType.TinyInt, 1, "OkAnYanlis");
			myParams[148] = new System.Data.SqlClient.SqlParameter("@OkAnNet", System.Data.SqlDbType.Float, 8, "OkAnNet");
			myParams[149] = new System.Data.SqlClient.SqlParameter("@CeviriSoru", System.Data.SqlDbType.TinyInt, 1, "CeviriSoru");
			myParams[150] = new System.Data.SqlClient.SqlParameter("@CeviriDogru", System.Data.SqlDbType.TinyInt, 1, "CeviriDogru");
			myParams[151] = new System.Data.SqlClient.SqlParameter("@CeviriYanlis", System.Data.SqlDbType.TinyInt, 1, "CeviriYanlis");
			myParams[152] = new System.Data.SqlClient.SqlParameter("@CeviriNet", System.Data.SqlDbType.Float, 8, "CeviriNet");
			myParams[153] = new System.Data.SqlClient.SqlParameter("@EdSosSoru", System.Data.SqlDbType.TinyInt, 1, "EdSosSoru");
			myParams[154] = new System.Data.SqlClient.SqlParameter("@EdSosDogru", System.Data.SqlDbType.TinyInt, 1, "EdSosDogru");
			myParams[155] = new System.Data.SqlClient.SqlParameter("@EdSosYanlis", System.Data.SqlDbType.TinyInt, 1, "EdSosYanlis");
			myParams[156] = new System.Data.SqlClient.SqlParameter("@EdSosNet", System.Data.SqlDbType.Float, 8, "EdSosNet");
			myParams[157] = new System.Data.SqlClient.SqlParameter("@EdSosCevaplar", System.Data.SqlDbType.NVarChar, 210, "EdSosCevaplar");
			myParams[158] = new System.Data.SqlClient.SqlParameter("@Grp1Kod", System.Data.SqlDbType.NVarChar, 10, "Grp1Kod");
			myParams[159] = new System.Data.SqlClient.SqlParameter("@Grp2Kod", System.Data.SqlDbType.NVarChar, 10, "Grp2Kod");
			myParams[160] = new System.Data.SqlClient.SqlParameter("@Grp3Kod", System.Data.SqlDbType.NVarChar, 10, "Grp3Kod");
			myParams[161] = new System.Data.SqlClient.SqlParameter("@Grp4Kod", System.Data.SqlDbType.NVarChar, 10, "Grp4Kod");
			myParams[162] = new System.Data.SqlClient.SqlParameter("@Grp5Kod", System.Data.SqlDbType.NVarChar, 10, "Grp5Kod");
			myParams[163] = new System.Data.SqlClient.SqlParameter("@Grp6Kod", System.Data.SqlDbType.NVarChar, 10, "Grp6Kod");
			myParams[164] = new System.Data.SqlClient.SqlParameter("@Grp7Kod", System.Data.SqlDbType.NVarChar, 10, "Grp7Kod");
			myParams[165] = new System.Data.SqlClient.SqlParameter("@Grp8Kod", System.Data.SqlDbType.NVarChar, 10, "Grp8Kod");
			myParams[166] = new System.Data.SqlClient.SqlParameter("@Grp9Kod", System.Data.SqlDbType.NVarChar, 10, "Grp9Kod");
			myParams[167] = new System.Data.SqlClient.SqlParameter("@Grp10Kod", System.Data.SqlDbType.NVarChar, 10, "Grp10Kod");
			myParams[168] = new System.Data.SqlClient.SqlParameter("@Grp1Ad", System.Data.SqlDbType.NVarChar, 50, "Grp1Ad");
			myParams[169] = new System.Data.SqlClient.SqlParameter("@Grp2Ad", System.Data.SqlDbType.NVarChar, 50, "Grp2Ad");
			myParams[170] = new System.Data.SqlClient.SqlParameter("@Grp3Ad", System.Data.SqlDbType.NVarChar, 50, "Grp3Ad");
			myParams[171] = new System.Data.SqlClient.SqlParameter("@Grp4Ad", System.Data.SqlDbType.NVarChar, 50, "Grp4Ad");
			myParams[172] = new System.Data.SqlClient.SqlParameter("@Grp5Ad", System.Data.SqlDbType.NVarChar, 50, "Grp5Ad");
			myParams[173] = new System.Data.SqlClient.SqlParameter("@Grp6Ad", System.Data.SqlDbType.NVarChar, 50, "Grp6Ad");
			myParams[174] = new System.Data.SqlClient.SqlParameter("@Grp7Ad", System.Data.SqlDbType.NVarChar, 50, "Grp7Ad");
			myParams[175] = new System.Data.SqlClient.SqlParameter("@Grp8Ad", System.Data.SqlDbType.NVarChar, 50, "Grp8Ad");
			myParams[176] = new System.Data.SqlClient.SqlParameter("@Grp9Ad", System.Data.SqlDbType.NVarChar, 50, "Grp9Ad");
			myParams[177] = new System.Data.SqlClient.SqlParameter("@Grp10Ad", System.Data.SqlDbType.NVarChar, 50, "Grp10Ad");
			myParams[178] = new System.Data.SqlClient.SqlParameter("@LanguageCode", System.Data.SqlDbType.NVarChar, 1, "LanguageCode");
			myParams[179] = new System.Data.SqlClient.SqlParameter("@ExamType", System.Data.SqlDbType.SmallInt, 2, "ExamType");
			myParams[180] = new System.Data.SqlClient.SqlParameter("@YGSEslesti", System.Data.SqlDbType.Bit, 1, "YGSEslesti");
			myParams[181] = new System.Data.SqlClient.SqlParameter("@LYS1Eslesti", System.Data.SqlDbType.Bit, 1, "LYS1Eslesti");
			myParams[182] = new System.Data.SqlClient.SqlParameter("@LYS2Eslesti", System.Data.SqlDbType.Bit, 1, "LYS2Eslesti");
			myParams[183] = new System.Data.SqlClient.SqlParameter("@LYS3Eslesti", System.Data.SqlDbType.Bit, 1, "LYS3Eslesti");
			myParams[184] = new System.Data.SqlClient.SqlParameter("@LYS4Eslesti", System.Data.SqlDbType.Bit, 1, "LYS4Eslesti");
			myParams[185] = new System.Data.SqlClient.SqlParameter("@LYS5Eslesti", System.Data.SqlDbType.Bit, 1, "LYS5Eslesti");
			myParams[186] = new System.Data.SqlClient.SqlParameter("@SubeNo", System.Data.SqlDbType.SmallInt, 2, "SubeNo");
			myParams[187] = new System.Data.SqlClient.SqlParameter("@Din1Soru", System.Data.SqlDbType.TinyInt, 1, "Din1Soru");
			myParams[188] = new System.Data.SqlClient.SqlParameter("@Din1Dogru", System.Data.SqlDbType.TinyInt, 1, "Din1Dogru");
			myParams[189] = new System.Data.SqlClient.SqlParameter("@Din1Yanlis", System.Data.SqlDbType.TinyInt, 1, "Din1Yanlis");
			myParams[190] = new System.Data.SqlClient.SqlParameter("@Din1Net", System.Data.SqlDbType.Float, 8, "Din1Net");
			myParams[191] = new System.Data.SqlClient.SqlParameter("@Din2Soru", System.Data.SqlDbType.TinyInt, 1, "Din2Soru");
			myParams[192] = new System.Data.SqlClient.SqlParameter("@Din2Dogru", System.Data.SqlDbType.TinyInt, 1, "Din2Dogru");
			myParams[193] = new System.Data.SqlClient.SqlParameter("@Din2Yanlis", System.Data.SqlDbType.TinyInt, 1, "Din2Yanlis");
			myParams[194] = new System.Data.SqlClient.SqlParameter("@Din2Net", System.Data.SqlDbType.Float, 8, "Din2Net");
			myParams[195] = new System.Data.SqlClient.SqlParameter("@Mat2Sr1", System.Data.SqlDbType.NVarChar, 15, "Mat2Sr1");
			myParams[196] = new System.Data.SqlClient.SqlParameter("@Mat2Sr2", System.Data.SqlDbType.NVarChar, 15, "Mat2Sr2");
			myParams[197] = new System.Data.SqlClient.SqlParameter("@Mat2Sr3", System.Data.SqlDbType.NVarChar, 15, "Mat2Sr3");
			myParams[198] = new System.Data.SqlClient.SqlParameter("@Fiz2Sr", System.Data.SqlDbType.NVarChar, 15, "Fiz2Sr");
			myParams[199] = new System.Data.SqlClient.SqlParameter("@Kim2Sr", System.Data.SqlDbType.NVarChar, 15, "Kim2Sr");
			myParams[200] = new System.Data.SqlClient.SqlParameter("@Biy2Sr", System.Data.SqlDbType.NVarChar, 15, "Biy2Sr");
			myParams[201] = new System.Data.SqlClient.SqlParameter("@TdeSr1", System.Data.SqlDbType.NVarChar, 15, "TdeSr1");
			myParams[202] = new System.Data.SqlClient.SqlParameter("@TdeSr2", System.Data.SqlDbType.NVarChar, 15, "TdeSr2");
			myParams[203] = new System.Data.SqlClient.SqlParameter("@Cog1Sr", System.Data.SqlDbType.NVarChar, 15, "Cog1Sr");
			myParams[204] = new System.Data.SqlClient.SqlParameter("@Tar2Sr", System.Data.SqlDbType.NVarChar, 15, "Tar2Sr");
			myParams[205] = new System.Data.SqlClient.SqlParameter("@Cog2Sr", System.Data.SqlDbType.NVarChar, 15, "Cog2Sr");
			myParams[206] = new System.Data.SqlClient.SqlParameter("@FelSr", System.Data.SqlDbType.NVarChar, 15, "FelSr");
			myParams[207] = new System.Data.SqlClient.SqlParameter("@DilSr1", System.Data.SqlDbType.NVarChar, 15, "DilSr1");
			myParams[208] = new System.Data.SqlClient.SqlParameter("@DilSr2", System.Data.SqlDbType.NVarChar, 15, "DilSr2");
			myParams[209] = new System.Data.SqlClient.SqlParameter("@DilSr3", System.Data.SqlDbType.NVarChar, 15, "DilSr3");
			myParams[210] = new System.Data.SqlClient.SqlParameter("@AcikucluFelsefe", System.Data.SqlDbType.Int, 4, "AcikucluFelsefe");
			myParams[211] = new System.Data.SqlClient.SqlParameter("@Tarih1Soru", System.Data.SqlDbType.TinyInt, 1, "Tarih1Soru");
			myParams[212] = new System.Data.SqlClient.SqlParameter("@Tarih1Dogru", System.Data.SqlDbType.TinyInt, 1, "Tarih1Dogru");
			myParams[213] = new System.Data.SqlClient.SqlParameter("@Tarih1Yanlis", System.Data.SqlDbType.TinyInt, 1, "Tarih1Yanlis");
			myParams[214] = new System.Data.SqlClient.SqlParameter("@Tarih1Net", System.Data.SqlDbType.Float, 8, "Tarih1Net");
			myParams[215] = new System.Data.SqlClient.SqlParameter("@Fel2Soru", System.Data.SqlDbType.TinyInt, 1, "Fel2Soru");
			myParams[216] = new System.Data.SqlClient.SqlParameter("@Fel2Dogru", System.Data.SqlDbType.TinyInt, 1, "Fel2Dogru");
			myParams[217] = new System.Data.SqlClient.SqlParameter("@Fel2Yanlis", System.Data.SqlDbType.TinyInt, 1, "Fel2Yanlis");
			myParams[218] = new System.Data.SqlClient.SqlParameter("@Fel2Net", System.Data.SqlDbType.Float, 8, "Fel2Net");
		    ft.AddRange(myParams);
			// 
			// sqlUpdateCommand5
			// 
			this.sqlUpdateCommand5.CommandText = "dbo.UpdateExamOss";
			this.sqlUpdateCommand5.CommandTimeout = 0;
			this.sqlUpdateCommand5.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlUpdateCommand5.Connection = this.sqlConnection2;
		}
		#endregion
	}
}
