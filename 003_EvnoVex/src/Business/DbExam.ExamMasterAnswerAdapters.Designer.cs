#pragma warning disable 1591

namespace EvnoVex.Business {
    
    
    public partial class DbExam : global::System.ComponentModel.Component {
        
        private void InitializeComponentPart3() {
            this.sqlUpdateCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4, "ExamNo"),
                        new System.Data.SqlClient.SqlParameter("@ExamName", System.Data.SqlDbType.NVarChar, 50, "ExamName"),
                        new System.Data.SqlClient.SqlParameter("@ExamName1", System.Data.SqlDbType.NVarChar, 50, "ExamName1"),
                        new System.Data.SqlClient.SqlParameter("@ExamName2", System.Data.SqlDbType.NVarChar, 50, "ExamName2"),
                        new System.Data.SqlClient.SqlParameter("@ExamName3", System.Data.SqlDbType.NVarChar, 50, "ExamName3"),
                        new System.Data.SqlClient.SqlParameter("@ExamName4", System.Data.SqlDbType.NVarChar, 50, "ExamName4"),
                        new System.Data.SqlClient.SqlParameter("@ExamName5", System.Data.SqlDbType.NVarChar, 50, "ExamName5"),
                        new System.Data.SqlClient.SqlParameter("@ExamName6", System.Data.SqlDbType.NVarChar, 50, "ExamName6"),
                        new System.Data.SqlClient.SqlParameter("@ExamName7", System.Data.SqlDbType.NVarChar, 50, "ExamName7"),
                        new System.Data.SqlClient.SqlParameter("@ExamName8", System.Data.SqlDbType.NVarChar, 50, "ExamName8"),
                        new System.Data.SqlClient.SqlParameter("@ExamName9", System.Data.SqlDbType.NVarChar, 50, "ExamName9"),
                        new System.Data.SqlClient.SqlParameter("@ExamName10", System.Data.SqlDbType.NVarChar, 50, "ExamName10"),
                        new System.Data.SqlClient.SqlParameter("@ExamName11", System.Data.SqlDbType.NVarChar, 50, "ExamName11"),
                        new System.Data.SqlClient.SqlParameter("@ExamName12", System.Data.SqlDbType.NVarChar, 50, "ExamName12"),
                        new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.SmallInt, 2, "CourseCode"),
                        new System.Data.SqlClient.SqlParameter("@UsingFilePath", System.Data.SqlDbType.NVarChar, 250, "UsingFilePath"),
                        new System.Data.SqlClient.SqlParameter("@UsingFilePath1", System.Data.SqlDbType.NVarChar, 250, "UsingFilePath1"),
                        new System.Data.SqlClient.SqlParameter("@UsingFilePath2", System.Data.SqlDbType.NVarChar, 250, "UsingFilePath2"),
                        new System.Data.SqlClient.SqlParameter("@UsingFilePath3", System.Data.SqlDbType.NVarChar, 250, "UsingFilePath3"),
                        new System.Data.SqlClient.SqlParameter("@UsingFilePath4", System.Data.SqlDbType.NVarChar, 250, "UsingFilePath4"),
                        new System.Data.SqlClient.SqlParameter("@UsingFilePath5", System.Data.SqlDbType.NVarChar, 250, "UsingFilePath5"),
                        new System.Data.SqlClient.SqlParameter("@UsingFilePath6", System.Data.SqlDbType.NVarChar, 250, "UsingFilePath6"),
                        new System.Data.SqlClient.SqlParameter("@UsingFilePath7", System.Data.SqlDbType.NVarChar, 250, "UsingFilePath7"),
                        new System.Data.SqlClient.SqlParameter("@UsingFilePath8", System.Data.SqlDbType.NVarChar, 250, "UsingFilePath8"),
                        new System.Data.SqlClient.SqlParameter("@UsingFilePath9", System.Data.SqlDbType.NVarChar, 250, "UsingFilePath9"),
                        new System.Data.SqlClient.SqlParameter("@UsingFilePath10", System.Data.SqlDbType.NVarChar, 250, "UsingFilePath10"),
                        new System.Data.SqlClient.SqlParameter("@UsingFilePath11", System.Data.SqlDbType.NVarChar, 250, "UsingFilePath11"),
                        new System.Data.SqlClient.SqlParameter("@UsingFilePath12", System.Data.SqlDbType.NVarChar, 250, "UsingFilePath12"),
                        new System.Data.SqlClient.SqlParameter("@TemplateId", System.Data.SqlDbType.Int, 4, "TemplateId"),
                        new System.Data.SqlClient.SqlParameter("@TemplateId1", System.Data.SqlDbType.Int, 4, "TemplateId1"),
                        new System.Data.SqlClient.SqlParameter("@TemplateId2", System.Data.SqlDbType.Int, 4, "TemplateId2"),
                        new System.Data.SqlClient.SqlParameter("@TemplateId3", System.Data.SqlDbType.Int, 4, "TemplateId3"),
                        new System.Data.SqlClient.SqlParameter("@TemplateId4", System.Data.SqlDbType.Int, 4, "TemplateId4"),
                        new System.Data.SqlClient.SqlParameter("@TemplateId5", System.Data.SqlDbType.Int, 4, "TemplateId5"),
                        new System.Data.SqlClient.SqlParameter("@TemplateId6", System.Data.SqlDbType.Int, 4, "TemplateId6"),
                        new System.Data.SqlClient.SqlParameter("@TemplateId7", System.Data.SqlDbType.Int, 4, "TemplateId7"),
                        new System.Data.SqlClient.SqlParameter("@TemplateId8", System.Data.SqlDbType.Int, 4, "TemplateId8"),
                        new System.Data.SqlClient.SqlParameter("@TemplateId9", System.Data.SqlDbType.Int, 4, "TemplateId9"),
                        new System.Data.SqlClient.SqlParameter("@TemplateId10", System.Data.SqlDbType.Int, 4, "TemplateId10"),
                        new System.Data.SqlClient.SqlParameter("@TemplateId11", System.Data.SqlDbType.Int, 4, "TemplateId11"),
                        new System.Data.SqlClient.SqlParameter("@TemplateId12", System.Data.SqlDbType.Int, 4, "TemplateId12"),
                        new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2, "ExamTypeCode"),
                        new System.Data.SqlClient.SqlParameter("@BookTypeCount", System.Data.SqlDbType.TinyInt, 1, "BookTypeCount"),
                        new System.Data.SqlClient.SqlParameter("@BookTypeCount1", System.Data.SqlDbType.TinyInt, 1, "BookTypeCount1"),
                        new System.Data.SqlClient.SqlParameter("@BookTypeCount2", System.Data.SqlDbType.TinyInt, 1, "BookTypeCount2"),
                        new System.Data.SqlClient.SqlParameter("@BookTypeCount3", System.Data.SqlDbType.TinyInt, 1, "BookTypeCount3"),
                        new System.Data.SqlClient.SqlParameter("@BookTypeCount4", System.Data.SqlDbType.TinyInt, 1, "BookTypeCount4"),
                        new System.Data.SqlClient.SqlParameter("@BookTypeCount5", System.Data.SqlDbType.TinyInt, 1, "BookTypeCount5"),
                        new System.Data.SqlClient.SqlParameter("@BookTypeCount6", System.Data.SqlDbType.TinyInt, 1, "BookTypeCount6"),
                        new System.Data.SqlClient.SqlParameter("@BookTypeCount7", System.Data.SqlDbType.TinyInt, 1, "BookTypeCount7"),
                        new System.Data.SqlClient.SqlParameter("@BookTypeCount8", System.Data.SqlDbType.TinyInt, 1, "BookTypeCount8"),
                        new System.Data.SqlClient.SqlParameter("@BookTypeCount9", System.Data.SqlDbType.TinyInt, 1, "BookTypeCount9"),
                        new System.Data.SqlClient.SqlParameter("@BookTypeCount10", System.Data.SqlDbType.TinyInt, 1, "BookTypeCount10"),
                        new System.Data.SqlClient.SqlParameter("@BookTypeCount11", System.Data.SqlDbType.TinyInt, 1, "BookTypeCount11"),
                        new System.Data.SqlClient.SqlParameter("@BookTypeCount12", System.Data.SqlDbType.TinyInt, 1, "BookTypeCount12"),
                        new System.Data.SqlClient.SqlParameter("@ExamDate", System.Data.SqlDbType.SmallDateTime, 4, "ExamDate"),
                        new System.Data.SqlClient.SqlParameter("@ExamDate1", System.Data.SqlDbType.SmallDateTime, 4, "ExamDate1"),
                        new System.Data.SqlClient.SqlParameter("@ExamDate2", System.Data.SqlDbType.SmallDateTime, 4, "ExamDate2"),
                        new System.Data.SqlClient.SqlParameter("@ExamDate3", System.Data.SqlDbType.SmallDateTime, 4, "ExamDate3"),
                        new System.Data.SqlClient.SqlParameter("@ExamDate4", System.Data.SqlDbType.SmallDateTime, 4, "ExamDate4"),
                        new System.Data.SqlClient.SqlParameter("@ExamDate5", System.Data.SqlDbType.SmallDateTime, 4, "ExamDate5"),
                        new System.Data.SqlClient.SqlParameter("@ExamDate6", System.Data.SqlDbType.SmallDateTime, 4, "ExamDate6"),
                        new System.Data.SqlClient.SqlParameter("@ExamDate7", System.Data.SqlDbType.SmallDateTime, 4, "ExamDate7"),
                        new System.Data.SqlClient.SqlParameter("@ExamDate8", System.Data.SqlDbType.SmallDateTime, 4, "ExamDate8"),
                        new System.Data.SqlClient.SqlParameter("@ExamDate9", System.Data.SqlDbType.SmallDateTime, 4, "ExamDate9"),
                        new System.Data.SqlClient.SqlParameter("@ExamDate10", System.Data.SqlDbType.SmallDateTime, 4, "ExamDate10"),
                        new System.Data.SqlClient.SqlParameter("@ExamDate11", System.Data.SqlDbType.SmallDateTime, 4, "ExamDate11"),
                        new System.Data.SqlClient.SqlParameter("@ExamDate12", System.Data.SqlDbType.SmallDateTime, 4, "ExamDate12"),
                        new System.Data.SqlClient.SqlParameter("@StudentCount", System.Data.SqlDbType.Int, 4, "StudentCount"),
                        new System.Data.SqlClient.SqlParameter("@StudentCount1", System.Data.SqlDbType.Int, 4, "StudentCount1"),
                        new System.Data.SqlClient.SqlParameter("@StudentCount2", System.Data.SqlDbType.Int, 4, "StudentCount2"),
                        new System.Data.SqlClient.SqlParameter("@StudentCount3", System.Data.SqlDbType.Int, 4, "StudentCount3"),
                        new System.Data.SqlClient.SqlParameter("@StudentCount4", System.Data.SqlDbType.Int, 4, "StudentCount4"),
                        new System.Data.SqlClient.SqlParameter("@StudentCount5", System.Data.SqlDbType.Int, 4, "StudentCount5"),
                        new System.Data.SqlClient.SqlParameter("@StudentCount6", System.Data.SqlDbType.Int, 4, "StudentCount6"),
                        new System.Data.SqlClient.SqlParameter("@StudentCount7", System.Data.SqlDbType.Int, 4, "StudentCount7"),
                        new System.Data.SqlClient.SqlParameter("@StudentCount8", System.Data.SqlDbType.Int, 4, "StudentCount8"),
                        new System.Data.SqlClient.SqlParameter("@StudentCount9", System.Data.SqlDbType.Int, 4, "StudentCount9"),
                        new System.Data.SqlClient.SqlParameter("@StudentCount10", System.Data.SqlDbType.Int, 4, "StudentCount10"),
                        new System.Data.SqlClient.SqlParameter("@StudentCount11", System.Data.SqlDbType.Int, 4, "StudentCount11"),
                        new System.Data.SqlClient.SqlParameter("@StudentCount12", System.Data.SqlDbType.Int, 4, "StudentCount12"),
                        new System.Data.SqlClient.SqlParameter("@UseOther", System.Data.SqlDbType.Bit, 1, "UseOther"),
                        new System.Data.SqlClient.SqlParameter("@FormulaId", System.Data.SqlDbType.Int, 4, "FormulaId"),
                        new System.Data.SqlClient.SqlParameter("@FormulaId1", System.Data.SqlDbType.Int, 4, "FormulaId1"),
                        new System.Data.SqlClient.SqlParameter("@FormulaId2", System.Data.SqlDbType.Int, 4, "FormulaId2"),
                        new System.Data.SqlClient.SqlParameter("@FormulaId3", System.Data.SqlDbType.Int, 4, "FormulaId3"),
                        new System.Data.SqlClient.SqlParameter("@FormulaId4", System.Data.SqlDbType.Int, 4, "FormulaId4"),
                        new System.Data.SqlClient.SqlParameter("@FormulaId5", System.Data.SqlDbType.Int, 4, "FormulaId5"),
                        new System.Data.SqlClient.SqlParameter("@FormulaId6", System.Data.SqlDbType.Int, 4, "FormulaId6"),
                        new System.Data.SqlClient.SqlParameter("@FormulaId7", System.Data.SqlDbType.Int, 4, "FormulaId7"),
                        new System.Data.SqlClient.SqlParameter("@FormulaId8", System.Data.SqlDbType.Int, 4, "FormulaId8"),
                        new System.Data.SqlClient.SqlParameter("@FormulaId9", System.Data.SqlDbType.Int, 4, "FormulaId9"),
                        new System.Data.SqlClient.SqlParameter("@FormulaId10", System.Data.SqlDbType.Int, 4, "FormulaId10"),
                        new System.Data.SqlClient.SqlParameter("@FormulaId11", System.Data.SqlDbType.Int, 4, "FormulaId11"),
                        new System.Data.SqlClient.SqlParameter("@FormulaId12", System.Data.SqlDbType.Int, 4, "FormulaId12"),
                        new System.Data.SqlClient.SqlParameter("@Group1", System.Data.SqlDbType.NVarChar, 20, "Group1"),
                        new System.Data.SqlClient.SqlParameter("@IsJoin1", System.Data.SqlDbType.Bit, 1, "IsJoin1"),
                        new System.Data.SqlClient.SqlParameter("@Group2", System.Data.SqlDbType.NVarChar, 20, "Group2"),
                        new System.Data.SqlClient.SqlParameter("@IsJoin2", System.Data.SqlDbType.Bit, 1, "IsJoin2"),
                        new System.Data.SqlClient.SqlParameter("@Group3", System.Data.SqlDbType.NVarChar, 20, "Group3"),
                        new System.Data.SqlClient.SqlParameter("@IsJoin3", System.Data.SqlDbType.Bit, 1, "IsJoin3"),
                        new System.Data.SqlClient.SqlParameter("@Group4", System.Data.SqlDbType.NVarChar, 20, "Group4"),
                        new System.Data.SqlClient.SqlParameter("@IsJoin4", System.Data.SqlDbType.Bit, 1, "IsJoin4"),
                        new System.Data.SqlClient.SqlParameter("@Group5", System.Data.SqlDbType.NVarChar, 20, "Group5"),
                        new System.Data.SqlClient.SqlParameter("@IsJoin5", System.Data.SqlDbType.Bit, 1, "IsJoin5"),
                        new System.Data.SqlClient.SqlParameter("@Group6", System.Data.SqlDbType.NVarChar, 20, "Group6"),
                        new System.Data.SqlClient.SqlParameter("@IsJoin6", System.Data.SqlDbType.Bit, 1, "IsJoin6"),
                        new System.Data.SqlClient.SqlParameter("@Group7", System.Data.SqlDbType.NVarChar, 20, "Group7"),
                        new System.Data.SqlClient.SqlParameter("@IsJoin7", System.Data.SqlDbType.Bit, 1, "IsJoin7"),
                        new System.Data.SqlClient.SqlParameter("@Group8", System.Data.SqlDbType.NVarChar, 20, "Group8"),
                        new System.Data.SqlClient.SqlParameter("@IsJoin8", System.Data.SqlDbType.Bit, 1, "IsJoin8"),
                        new System.Data.SqlClient.SqlParameter("@Group9", System.Data.SqlDbType.NVarChar, 20, "Group9"),
                        new System.Data.SqlClient.SqlParameter("@IsJoin9", System.Data.SqlDbType.Bit, 1, "IsJoin9"),
                        new System.Data.SqlClient.SqlParameter("@Group10", System.Data.SqlDbType.NVarChar, 20, "Group10"),
                        new System.Data.SqlClient.SqlParameter("@IsJoin10", System.Data.SqlDbType.Bit, 1, "IsJoin10"),
                        new System.Data.SqlClient.SqlParameter("@Marked", System.Data.SqlDbType.Bit, 1, "Marked"),
                        new System.Data.SqlClient.SqlParameter("@GroupNo", System.Data.SqlDbType.Int, 4, "GroupNo"),
                        new System.Data.SqlClient.SqlParameter("@GroupNo1", System.Data.SqlDbType.Int, 4, "GroupNo1"),
                        new System.Data.SqlClient.SqlParameter("@GroupNo2", System.Data.SqlDbType.Int, 4, "GroupNo2"),
                        new System.Data.SqlClient.SqlParameter("@GroupNo3", System.Data.SqlDbType.Int, 4, "GroupNo3"),
                        new System.Data.SqlClient.SqlParameter("@GroupNo4", System.Data.SqlDbType.Int, 4, "GroupNo4"),
                        new System.Data.SqlClient.SqlParameter("@GroupNo5", System.Data.SqlDbType.Int, 4, "GroupNo5"),
                        new System.Data.SqlClient.SqlParameter("@GroupNo6", System.Data.SqlDbType.Int, 4, "GroupNo6"),
                        new System.Data.SqlClient.SqlParameter("@GroupNo7", System.Data.SqlDbType.Int, 4, "GroupNo7"),
                        new System.Data.SqlClient.SqlParameter("@GroupNo8", System.Data.SqlDbType.Int, 4, "GroupNo8"),
                        new System.Data.SqlClient.SqlParameter("@GroupNo9", System.Data.SqlDbType.Int, 4, "GroupNo9"),
                        new System.Data.SqlClient.SqlParameter("@GroupNo10", System.Data.SqlDbType.Int, 4, "GroupNo10"),
                        new System.Data.SqlClient.SqlParameter("@GroupNo11", System.Data.SqlDbType.Int, 4, "GroupNo11"),
                        new System.Data.SqlClient.SqlParameter("@GroupNo12", System.Data.SqlDbType.Int, 4, "GroupNo12"),
                        new System.Data.SqlClient.SqlParameter("@IsLanguageExam", System.Data.SqlDbType.Bit, 1, "IsLanguageExam"),
                        new System.Data.SqlClient.SqlParameter("@KeyCode", System.Data.SqlDbType.NVarChar, 60, "KeyCode"),
                        new System.Data.SqlClient.SqlParameter("@KeyCode1", System.Data.SqlDbType.NVarChar, 60, "KeyCode1"),
                        new System.Data.SqlClient.SqlParameter("@KeyCode2", System.Data.SqlDbType.NVarChar, 60, "KeyCode2"),
                        new System.Data.SqlClient.SqlParameter("@KeyCode3", System.Data.SqlDbType.NVarChar, 60, "KeyCode3"),
                        new System.Data.SqlClient.SqlParameter("@KeyCode4", System.Data.SqlDbType.NVarChar, 60, "KeyCode4"),
                        new System.Data.SqlClient.SqlParameter("@KeyCode5", System.Data.SqlDbType.NVarChar, 60, "KeyCode5"),
                        new System.Data.SqlClient.SqlParameter("@KeyCode6", System.Data.SqlDbType.NVarChar, 60, "KeyCode6"),
                        new System.Data.SqlClient.SqlParameter("@KeyCode7", System.Data.SqlDbType.NVarChar, 60, "KeyCode7"),
                        new System.Data.SqlClient.SqlParameter("@KeyCode8", System.Data.SqlDbType.NVarChar, 60, "KeyCode8"),
                        new System.Data.SqlClient.SqlParameter("@KeyCode9", System.Data.SqlDbType.NVarChar, 60, "KeyCode9"),
                        new System.Data.SqlClient.SqlParameter("@KeyCode10", System.Data.SqlDbType.NVarChar, 60, "KeyCode10"),
                        new System.Data.SqlClient.SqlParameter("@KeyCode11", System.Data.SqlDbType.NVarChar, 60, "KeyCode11"),
                        new System.Data.SqlClient.SqlParameter("@KeyCode12", System.Data.SqlDbType.NVarChar, 60, "KeyCode12"),
                        new System.Data.SqlClient.SqlParameter("@LessonCode", System.Data.SqlDbType.SmallInt, 2, "LessonCode"),
                        new System.Data.SqlClient.SqlParameter("@SablonId", System.Data.SqlDbType.Int, 4, "SablonId"),
                        new System.Data.SqlClient.SqlParameter("@ToMainLesson", System.Data.SqlDbType.Bit, 1, "ToMainLesson"),
                        new System.Data.SqlClient.SqlParameter("@KpssAsp", System.Data.SqlDbType.NVarChar, 120, "KpssAsp"),
                        new System.Data.SqlClient.SqlParameter("@KpssAsp2", System.Data.SqlDbType.NVarChar, 120, "KpssAsp2"),
                        new System.Data.SqlClient.SqlParameter("@KpssAsp3", System.Data.SqlDbType.NVarChar, 120, "KpssAsp3"),
                        new System.Data.SqlClient.SqlParameter("@KpssAsp4", System.Data.SqlDbType.NVarChar, 120, "KpssAsp4"),
                        new System.Data.SqlClient.SqlParameter("@KpssAsp5", System.Data.SqlDbType.NVarChar, 120, "KpssAsp5"),
                        new System.Data.SqlClient.SqlParameter("@KpssAsp6", System.Data.SqlDbType.NVarChar, 120, "KpssAsp6"),
                        new System.Data.SqlClient.SqlParameter("@ClassNum", System.Data.SqlDbType.Int, 4, "ClassNum"),
                        new System.Data.SqlClient.SqlParameter("@YgsIsDone", System.Data.SqlDbType.Bit, 1, "YgsIsDone"),
                        new System.Data.SqlClient.SqlParameter("@Lys1IsDone", System.Data.SqlDbType.Bit, 1, "Lys1IsDone"),
                        new System.Data.SqlClient.SqlParameter("@Lys2IsDone", System.Data.SqlDbType.Bit, 1, "Lys2IsDone"),
                        new System.Data.SqlClient.SqlParameter("@Lys3IsDone", System.Data.SqlDbType.Bit, 1, "Lys3IsDone"),
                        new System.Data.SqlClient.SqlParameter("@Lys4IsDone", System.Data.SqlDbType.Bit, 1, "Lys4IsDone"),
                        new System.Data.SqlClient.SqlParameter("@Lys5IsDone", System.Data.SqlDbType.Bit, 1, "Lys5IsDone"),
                        new System.Data.SqlClient.SqlParameter("@Kps6IsDone", System.Data.SqlDbType.Bit, 1, "Kps6IsDone"),
                        new System.Data.SqlClient.SqlParameter("@Kps7IsDone", System.Data.SqlDbType.Bit, 1, "Kps7IsDone"),
                        new System.Data.SqlClient.SqlParameter("@Kps8IsDone", System.Data.SqlDbType.Bit, 1, "Kps8IsDone"),
                        new System.Data.SqlClient.SqlParameter("@Kps9IsDone", System.Data.SqlDbType.Bit, 1, "Kps9IsDone"),
                        new System.Data.SqlClient.SqlParameter("@Kps10IsDone", System.Data.SqlDbType.Bit, 1, "Kps10IsDone"),
                        new System.Data.SqlClient.SqlParameter("@Kps11IsDone", System.Data.SqlDbType.Bit, 1, "Kps11IsDone"),
                        new System.Data.SqlClient.SqlParameter("@Kps12IsDone", System.Data.SqlDbType.Bit, 1, "Kps12IsDone"),
                        new System.Data.SqlClient.SqlParameter("@ExamTypee", System.Data.SqlDbType.SmallInt, 2, "ExamTypee"),
                        new System.Data.SqlClient.SqlParameter("@WebDegreeDisplay", System.Data.SqlDbType.Bit, 1, "WebDegreeDisplay"),
                        new System.Data.SqlClient.SqlParameter("@WebDisplay", System.Data.SqlDbType.Bit, 1, "WebDisplay")});
            // 
            // sqlDeleteCommand2
            // 
            this.sqlDeleteCommand2.CommandText = "dbo.DeleteExamMaster";
            this.sqlDeleteCommand2.CommandTimeout = 0;
            this.sqlDeleteCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand2.Connection = this.sqlConnection2;
            this.sqlDeleteCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4, "ExamNo"),
                        new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.SmallInt, 2, "CourseCode"),
                        new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2, "ExamTypeCode")});
            // 
            // daExamMaster
            // 
            this.daExamMaster.DeleteCommand = this.sqlDeleteCommand2;
            this.daExamMaster.InsertCommand = this.sqlInsertCommand2;
            this.daExamMaster.SelectCommand = this.sqlSelectCommand2;
            this.daExamMaster.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListExamMaster", new System.Data.Common.DataColumnMapping[] {
                                new System.Data.Common.DataColumnMapping("ExamId", "ExamId"),
                                new System.Data.Common.DataColumnMapping("ExamNo", "ExamNo"),
                                new System.Data.Common.DataColumnMapping("ExamName", "ExamName"),
                                new System.Data.Common.DataColumnMapping("ExamName1", "ExamName1"),
                                new System.Data.Common.DataColumnMapping("ExamName2", "ExamName2"),
                                new System.Data.Common.DataColumnMapping("ExamName3", "ExamName3"),
                                new System.Data.Common.DataColumnMapping("ExamName4", "ExamName4"),
                                new System.Data.Common.DataColumnMapping("ExamName5", "ExamName5"),
                                new System.Data.Common.DataColumnMapping("ExamName6", "ExamName6"),
                                new System.Data.Common.DataColumnMapping("ExamName7", "ExamName7"),
                                new System.Data.Common.DataColumnMapping("ExamName8", "ExamName8"),
                                new System.Data.Common.DataColumnMapping("ExamName9", "ExamName9"),
                                new System.Data.Common.DataColumnMapping("ExamName10", "ExamName10"),
                                new System.Data.Common.DataColumnMapping("ExamName11", "ExamName11"),
                                new System.Data.Common.DataColumnMapping("ExamName12", "ExamName12"),
                                new System.Data.Common.DataColumnMapping("CourseCode", "CourseCode"),
                                new System.Data.Common.DataColumnMapping("GroupNo", "GroupNo"),
                                new System.Data.Common.DataColumnMapping("GroupNo1", "GroupNo1"),
                                new System.Data.Common.DataColumnMapping("GroupNo2", "GroupNo2"),
                                new System.Data.Common.DataColumnMapping("GroupNo3", "GroupNo3"),
                                new System.Data.Common.DataColumnMapping("GroupNo4", "GroupNo4"),
                                new System.Data.Common.DataColumnMapping("GroupNo5", "GroupNo5"),
                                new System.Data.Common.DataColumnMapping("GroupNo6", "GroupNo6"),
                                new System.Data.Common.DataColumnMapping("GroupNo7", "GroupNo7"),
                                new System.Data.Common.DataColumnMapping("GroupNo8", "GroupNo8"),
                                new System.Data.Common.DataColumnMapping("GroupNo9", "GroupNo9"),
                                new System.Data.Common.DataColumnMapping("GroupNo10", "GroupNo10"),
                                new System.Data.Common.DataColumnMapping("GroupNo11", "GroupNo11"),
                                new System.Data.Common.DataColumnMapping("GroupNo12", "GroupNo12"),
                                new System.Data.Common.DataColumnMapping("UsingFilePath", "UsingFilePath"),
                                new System.Data.Common.DataColumnMapping("UsingFilePath1", "UsingFilePath1"),
                                new System.Data.Common.DataColumnMapping("UsingFilePath2", "UsingFilePath2"),
                                new System.Data.Common.DataColumnMapping("UsingFilePath3", "UsingFilePath3"),
                                new System.Data.Common.DataColumnMapping("UsingFilePath4", "UsingFilePath4"),
                                new System.Data.Common.DataColumnMapping("UsingFilePath5", "UsingFilePath5"),
                                new System.Data.Common.DataColumnMapping("UsingFilePath6", "UsingFilePath6"),
                                new System.Data.Common.DataColumnMapping("UsingFilePath7", "UsingFilePath7"),
                                new System.Data.Common.DataColumnMapping("UsingFilePath8", "UsingFilePath8"),
                                new System.Data.Common.DataColumnMapping("UsingFilePath9", "UsingFilePath9"),
                                new System.Data.Common.DataColumnMapping("UsingFilePath10", "UsingFilePath10"),
                                new System.Data.Common.DataColumnMapping("UsingFilePath11", "UsingFilePath11"),
                                new System.Data.Common.DataColumnMapping("UsingFilePath12", "UsingFilePath12"),
                                new System.Data.Common.DataColumnMapping("TemplateId", "TemplateId"),
                                new System.Data.Common.DataColumnMapping("TemplateId1", "TemplateId1"),
                                new System.Data.Common.DataColumnMapping("TemplateId2", "TemplateId2"),
                                new System.Data.Common.DataColumnMapping("TemplateId3", "TemplateId3"),
                                new System.Data.Common.DataColumnMapping("TemplateId4", "TemplateId4"),
                                new System.Data.Common.DataColumnMapping("TemplateId5", "TemplateId5"),
                                new System.Data.Common.DataColumnMapping("TemplateId6", "TemplateId6"),
                                new System.Data.Common.DataColumnMapping("TemplateId7", "TemplateId7"),
                                new System.Data.Common.DataColumnMapping("TemplateId8", "TemplateId8"),
                                new System.Data.Common.DataColumnMapping("TemplateId9", "TemplateId9"),
                                new System.Data.Common.DataColumnMapping("TemplateId10", "TemplateId10"),
                                new System.Data.Common.DataColumnMapping("TemplateId11", "TemplateId11"),
                                new System.Data.Common.DataColumnMapping("TemplateId12", "TemplateId12"),
                                new System.Data.Common.DataColumnMapping("ExamTypeCode", "ExamTypeCode"),
                                new System.Data.Common.DataColumnMapping("BookTypeCount", "BookTypeCount"),
                                new System.Data.Common.DataColumnMapping("BookTypeCount1", "BookTypeCount1"),
                                new System.Data.Common.DataColumnMapping("BookTypeCount2", "BookTypeCount2"),
                                new System.Data.Common.DataColumnMapping("BookTypeCount3", "BookTypeCount3"),
                                new System.Data.Common.DataColumnMapping("BookTypeCount4", "BookTypeCount4"),
                                new System.Data.Common.DataColumnMapping("BookTypeCount5", "BookTypeCount5"),
                                new System.Data.Common.DataColumnMapping("BookTypeCount6", "BookTypeCount6"),
                                new System.Data.Common.DataColumnMapping("BookTypeCount7", "BookTypeCount7"),
                                new System.Data.Common.DataColumnMapping("BookTypeCount8", "BookTypeCount8"),
                                new System.Data.Common.DataColumnMapping("BookTypeCount9", "BookTypeCount9"),
                                new System.Data.Common.DataColumnMapping("BookTypeCount10", "BookTypeCount10"),
                                new System.Data.Common.DataColumnMapping("BookTypeCount11", "BookTypeCount11"),
                                new System.Data.Common.DataColumnMapping("BookTypeCount12", "BookTypeCount12"),
                                new System.Data.Common.DataColumnMapping("ExamDate", "ExamDate"),
                                new System.Data.Common.DataColumnMapping("ExamDate1", "ExamDate1"),
                                new System.Data.Common.DataColumnMapping("ExamDate2", "ExamDate2"),
                                new System.Data.Common.DataColumnMapping("ExamDate3", "ExamDate3"),
                                new System.Data.Common.DataColumnMapping("ExamDate4", "ExamDate4"),
                                new System.Data.Common.DataColumnMapping("ExamDate5", "ExamDate5"),
                                new System.Data.Common.DataColumnMapping("ExamDate6", "ExamDate6"),
                                new System.Data.Common.DataColumnMapping("ExamDate7", "ExamDate7"),
                                new System.Data.Common.DataColumnMapping("ExamDate8", "ExamDate8"),
                                new System.Data.Common.DataColumnMapping("ExamDate9", "ExamDate9"),
                                new System.Data.Common.DataColumnMapping("ExamDate10", "ExamDate10"),
                                new System.Data.Common.DataColumnMapping("ExamDate11", "ExamDate11"),
                                new System.Data.Common.DataColumnMapping("ExamDate12", "ExamDate12"),
                                new System.Data.Common.DataColumnMapping("StudentCount", "StudentCount"),
                                new System.Data.Common.DataColumnMapping("StudentCount1", "StudentCount1"),
                                new System.Data.Common.DataColumnMapping("StudentCount2", "StudentCount2"),
                                new System.Data.Common.DataColumnMapping("StudentCount3", "StudentCount3"),
                                new System.Data.Common.DataColumnMapping("StudentCount4", "StudentCount4"),
                                new System.Data.Common.DataColumnMapping("StudentCount5", "StudentCount5"),
                                new System.Data.Common.DataColumnMapping("StudentCount6", "StudentCount6"),
                                new System.Data.Common.DataColumnMapping("StudentCount7", "StudentCount7"),
                                new System.Data.Common.DataColumnMapping("StudentCount8", "StudentCount8"),
                                new System.Data.Common.DataColumnMapping("StudentCount9", "StudentCount9"),
                                new System.Data.Common.DataColumnMapping("StudentCount10", "StudentCount10"),
                                new System.Data.Common.DataColumnMapping("StudentCount11", "StudentCount11"),
                                new System.Data.Common.DataColumnMapping("StudentCount12", "StudentCount12"),
                                new System.Data.Common.DataColumnMapping("UseOther", "UseOther"),
                                new System.Data.Common.DataColumnMapping("FormulaId", "FormulaId"),
                                new System.Data.Common.DataColumnMapping("FormulaId1", "FormulaId1"),
                                new System.Data.Common.DataColumnMapping("FormulaId2", "FormulaId2"),
                                new System.Data.Common.DataColumnMapping("FormulaId3", "FormulaId3"),
                                new System.Data.Common.DataColumnMapping("FormulaId4", "FormulaId4"),
                                new System.Data.Common.DataColumnMapping("FormulaId5", "FormulaId5"),
                                new System.Data.Common.DataColumnMapping("FormulaId6", "FormulaId6"),
                                new System.Data.Common.DataColumnMapping("FormulaId7", "FormulaId7"),
                                new System.Data.Common.DataColumnMapping("FormulaId8", "FormulaId8"),
                                new System.Data.Common.DataColumnMapping("FormulaId9", "FormulaId9"),
                                new System.Data.Common.DataColumnMapping("FormulaId10", "FormulaId10"),
                                new System.Data.Common.DataColumnMapping("FormulaId11", "FormulaId11"),
                                new System.Data.Common.DataColumnMapping("FormulaId12", "FormulaId12"),
                                new System.Data.Common.DataColumnMapping("Group1", "Group1"),
                                new System.Data.Common.DataColumnMapping("IsJoin1", "IsJoin1"),
                                new System.Data.Common.DataColumnMapping("Group2", "Group2"),
                                new System.Data.Common.DataColumnMapping("IsJoin2", "IsJoin2"),
                                new System.Data.Common.DataColumnMapping("Group3", "Group3"),
                                new System.Data.Common.DataColumnMapping("IsJoin3", "IsJoin3"),
                                new System.Data.Common.DataColumnMapping("Group4", "Group4"),
                                new System.Data.Common.DataColumnMapping("IsJoin4", "IsJoin4"),
                                new System.Data.Common.DataColumnMapping("Group5", "Group5"),
                                new System.Data.Common.DataColumnMapping("IsJoin5", "IsJoin5"),
                                new System.Data.Common.DataColumnMapping("Group6", "Group6"),
                                new System.Data.Common.DataColumnMapping("IsJoin6", "IsJoin6"),
                                new System.Data.Common.DataColumnMapping("Group7", "Group7"),
                                new System.Data.Common.DataColumnMapping("IsJoin7", "IsJoin7"),
                                new System.Data.Common.DataColumnMapping("Group8", "Group8"),
                                new System.Data.Common.DataColumnMapping("IsJoin8", "IsJoin8"),
                                new System.Data.Common.DataColumnMapping("Group9", "Group9"),
                                new System.Data.Common.DataColumnMapping("IsJoin9", "IsJoin9"),
                                new System.Data.Common.DataColumnMapping("Group10", "Group10"),
                                new System.Data.Common.DataColumnMapping("IsJoin10", "IsJoin10"),
                                new System.Data.Common.DataColumnMapping("Marked", "Marked"),
                                new System.Data.Common.DataColumnMapping("IsLanguageExam", "IsLanguageExam"),

                                new System.Data.Common.DataColumnMapping("KeyCode", "KeyCode"),
                                new System.Data.Common.DataColumnMapping("KeyCode1", "KeyCode1"),
                                new System.Data.Common.DataColumnMapping("KeyCode2", "KeyCode2"),
                                new System.Data.Common.DataColumnMapping("KeyCode3", "KeyCode3"),
                                new System.Data.Common.DataColumnMapping("KeyCode4", "KeyCode4"),
                                new System.Data.Common.DataColumnMapping("KeyCode5", "KeyCode5"),
                                new System.Data.Common.DataColumnMapping("KeyCode6", "KeyCode6"),
                                new System.Data.Common.DataColumnMapping("KeyCode7", "KeyCode7"),
                                new System.Data.Common.DataColumnMapping("KeyCode8", "KeyCode8"),
                                new System.Data.Common.DataColumnMapping("KeyCode9", "KeyCode9"),
                                new System.Data.Common.DataColumnMapping("KeyCode10", "KeyCode10"),
                                new System.Data.Common.DataColumnMapping("KeyCode11", "KeyCode11"),
                                new System.Data.Common.DataColumnMapping("KeyCode12", "KeyCode12"),

                                new System.Data.Common.DataColumnMapping("LessonCode", "LessonCode"),
                                new System.Data.Common.DataColumnMapping("SablonId", "SablonId"),
                                new System.Data.Common.DataColumnMapping("ToMainLesson", "ToMainLesson"),
                                new System.Data.Common.DataColumnMapping("KpssAsp", "KpssAsp"),
                                new System.Data.Common.DataColumnMapping("KpssAsp2", "KpssAsp2"),
                                new System.Data.Common.DataColumnMapping("KpssAsp3", "KpssAsp3"),
                                new System.Data.Common.DataColumnMapping("KpssAsp4", "KpssAsp4"),
                                new System.Data.Common.DataColumnMapping("KpssAsp5", "KpssAsp5"),
                                new System.Data.Common.DataColumnMapping("KpssAsp6", "KpssAsp6"),
                                new System.Data.Common.DataColumnMapping("ClassNum", "ClassNum"),
                                new System.Data.Common.DataColumnMapping("YgsIsDone", "YgsIsDone"),
                                new System.Data.Common.DataColumnMapping("Lys1IsDone", "Lys1IsDone"),
                                new System.Data.Common.DataColumnMapping("Lys2IsDone", "Lys2IsDone"),
                                new System.Data.Common.DataColumnMapping("Lys3IsDone", "Lys3IsDone"),
                                new System.Data.Common.DataColumnMapping("Lys4IsDone", "Lys4IsDone"),
                                new System.Data.Common.DataColumnMapping("Lys5IsDone", "Lys5IsDone"),
                                new System.Data.Common.DataColumnMapping("Kps6IsDone", "Kps6IsDone"),
                                new System.Data.Common.DataColumnMapping("Kps7IsDone", "Kps7IsDone"),
                                new System.Data.Common.DataColumnMapping("Kps8IsDone", "Kps8IsDone"),
                                new System.Data.Common.DataColumnMapping("Kps9IsDone", "Kps9IsDone"),
                                new System.Data.Common.DataColumnMapping("Kps10IsDone", "Kps10IsDone"),
                                new System.Data.Common.DataColumnMapping("Kps11IsDone", "Kps11IsDone"),
                                new System.Data.Common.DataColumnMapping("Kps12IsDone", "Kps12IsDone"),
                                new System.Data.Common.DataColumnMapping("ExamTypee", "ExamTypee"),
                                new System.Data.Common.DataColumnMapping("WebDegreeDisplay", "WebDegreeDisplay"),
                                new System.Data.Common.DataColumnMapping("WebDisplay", "WebDisplay")})});
            this.daExamMaster.UpdateCommand = this.sqlUpdateCommand2;
            // 
            // bindsExamMaster
            // 
            this.bindsExamMaster.DataSource = this.dsExam;
            this.bindsExamMaster.DataMember = "ExamMaster";
            // 
            // bindsExamAnswer
            // 
            this.bindsExamAnswer.DataSource = this.dsExam;
            this.bindsExamAnswer.DataMember = "ExamAnswer";
            // 
            // daExamAnswer
            // 
            this.daExamAnswer.DeleteCommand = this.sqlCommand14;
            this.daExamAnswer.InsertCommand = this.sqlCommand15;
            this.daExamAnswer.SelectCommand = this.sqlCommand16;
            this.daExamAnswer.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListExamAnswer", new System.Data.Common.DataColumnMapping[] {
                                new System.Data.Common.DataColumnMapping("ExamNo", "ExamNo"),
                                new System.Data.Common.DataColumnMapping("CourseCode", "CourseCode"),
                                new System.Data.Common.DataColumnMapping("ExamTypeCode", "ExamTypeCode"),
                                new System.Data.Common.DataColumnMapping("BookType", "BookType"),
                                new System.Data.Common.DataColumnMapping("AnswerKey", "AnswerKey"),
                                new System.Data.Common.DataColumnMapping("Sec1Ans", "Sec1Ans"),
                                new System.Data.Common.DataColumnMapping("Sec2Ans", "Sec2Ans"),
                                new System.Data.Common.DataColumnMapping("Sec3Ans", "Sec3Ans"),
                                new System.Data.Common.DataColumnMapping("Sec4Ans", "Sec4Ans"),
                                new System.Data.Common.DataColumnMapping("Sec5Ans", "Sec5Ans"),
                                new System.Data.Common.DataColumnMapping("Sec6Ans", "Sec6Ans"),
                                new System.Data.Common.DataColumnMapping("Sec7Ans", "Sec7Ans"),
                                new System.Data.Common.DataColumnMapping("Sec8Ans", "Sec8Ans"),
                                new System.Data.Common.DataColumnMapping("DilAns", "DilAns"),
                                new System.Data.Common.DataColumnMapping("Sec9Ans", "Sec9Ans"),
                                new System.Data.Common.DataColumnMapping("Sec10Ans", "Sec10Ans"),
                                new System.Data.Common.DataColumnMapping("Sec11Ans", "Sec11Ans"),
                                new System.Data.Common.DataColumnMapping("Sec12Ans", "Sec12Ans"),
                                new System.Data.Common.DataColumnMapping("Sec13Ans", "Sec13Ans")})});
            this.daExamAnswer.UpdateCommand = this.sqlCommand17;
            // 
            // sqlCommand14
            // 
            this.sqlCommand14.CommandText = "dbo.DeleteExamAnswer";
            this.sqlCommand14.CommandTimeout = 0;
            this.sqlCommand14.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand14.Connection = this.sqlConnection2;
            this.sqlCommand14.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4, "ExamNo"),
                        new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.TinyInt, 1, "CourseCode"),
                        new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2, "ExamTypeCode")});
            // 
            // sqlCommand15
            // 
            this.sqlCommand15.CommandText = "dbo.InsertExamAnswer";
            this.sqlCommand15.CommandTimeout = 0;
            this.sqlCommand15.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand15.Connection = this.sqlConnection2;
            this.sqlCommand15.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4, "ExamNo"),
                        new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.Int, 4, "CourseCode"),
                        new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2, "ExamTypeCode"),
                        new System.Data.SqlClient.SqlParameter("@BookType", System.Data.SqlDbType.NVarChar, 1, "BookType"),
                        new System.Data.SqlClient.SqlParameter("@AnswerKey", System.Data.SqlDbType.NVarChar, 2000, "AnswerKey"),
                        new System.Data.SqlClient.SqlParameter("@Sec1Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec1Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec2Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec2Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec3Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec3Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec4Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec4Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec5Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec5Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec6Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec6Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec7Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec7Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec8Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec8Ans"),
                        new System.Data.SqlClient.SqlParameter("@DilAns", System.Data.SqlDbType.NVarChar, 2000, "DilAns"),
                        new System.Data.SqlClient.SqlParameter("@Sec9Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec9Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec10Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec10Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec11Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec11Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec12Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec12Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec13Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec13Ans")});
            // 
            // sqlCommand16
            // 
            this.sqlCommand16.CommandText = "dbo.ListExamAnswer";
            this.sqlCommand16.CommandTimeout = 0;
            this.sqlCommand16.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand16.Connection = this.sqlConnection2;
            this.sqlCommand16.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.TinyInt, 1),
                        new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2)});
            // 
            // sqlCommand17
            // 
            this.sqlCommand17.CommandText = "dbo.UpdateExamAnswer";
            this.sqlCommand17.CommandTimeout = 0;
            this.sqlCommand17.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand17.Connection = this.sqlConnection2;
            this.sqlCommand17.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4, "ExamNo"),
                        new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.TinyInt, 1, "CourseCode"),
                        new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2, "ExamTypeCode"),
                        new System.Data.SqlClient.SqlParameter("@BookType", System.Data.SqlDbType.NVarChar, 1, "BookType"),
                        new System.Data.SqlClient.SqlParameter("@AnswerKey", System.Data.SqlDbType.NVarChar, 2000, "AnswerKey"),
                        new System.Data.SqlClient.SqlParameter("@Sec1Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec1Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec2Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec2Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec3Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec3Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec4Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec4Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec5Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec5Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec6Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec6Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec7Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec7Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec8Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec8Ans"),
                        new System.Data.SqlClient.SqlParameter("@DilAns", System.Data.SqlDbType.NVarChar, 2000, "DilAns"),
                        new System.Data.SqlClient.SqlParameter("@Sec9Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec9Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec10Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec10Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec11Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec11Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec12Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec12Ans"),
                        new System.Data.SqlClient.SqlParameter("@Sec13Ans", System.Data.SqlDbType.NVarChar, 2000, "Sec13Ans")});
            // 
            // sqlSelectCommand3
            // 
            this.sqlSelectCommand3.CommandText = "dbo.ListExamSubject";
            this.sqlSelectCommand3.CommandTimeout = 0;
            this.sqlSelectCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand3.Connection = this.sqlConnection2;
            this.sqlSelectCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlInsertCommand3
            // 
            this.sqlInsertCommand3.CommandText = "dbo.InsertExamSubject";
            this.sqlInsertCommand3.CommandTimeout = 0;
            this.sqlInsertCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand3.Connection = this.sqlConnection2;
            this.sqlInsertCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4, "ExamNo"),
                        new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.Int, 4, "CourseCode"),
                        new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2, "ExamTypeCode"),
                        new System.Data.SqlClient.SqlParameter("@SubjectId", System.Data.SqlDbType.Int, 4, "SubjectId"),
                        new System.Data.SqlClient.SqlParameter("@LessonId", System.Data.SqlDbType.Int, 4, "LessonId"),
                        new System.Data.SqlClient.SqlParameter("@QuestionNo", System.Data.SqlDbType.Int, 4, "QuestionNo"),
                        new System.Data.SqlClient.SqlParameter("@BookType", System.Data.SqlDbType.NVarChar, 1, "BookType"),
                        new System.Data.SqlClient.SqlParameter("@QNumber", System.Data.SqlDbType.Int, 4, "QNumber")});
            // 
            // sqlUpdateCommand3
            // 
            this.sqlUpdateCommand3.CommandText = "dbo.UpdateExamSubject";
            this.sqlUpdateCommand3.CommandTimeout = 0;
            this.sqlUpdateCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand3.Connection = this.sqlConnection2;
            this.sqlUpdateCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4, "ExamNo"),
                        new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.Int, 4, "CourseCode"),
                        new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2, "ExamTypeCode"),
                        new System.Data.SqlClient.SqlParameter("@SubjectId", System.Data.SqlDbType.Int, 4, "SubjectId"),
                        new System.Data.SqlClient.SqlParameter("@LessonId", System.Data.SqlDbType.Int, 4, "LessonId"),
                        new System.Data.SqlClient.SqlParameter("@QuestionNo", System.Data.SqlDbType.Int, 4, "QuestionNo"),
                        new System.Data.SqlClient.SqlParameter("@BookType", System.Data.SqlDbType.NVarChar, 1, "BookType"),
                        new System.Data.SqlClient.SqlParameter("@QNumber", System.Data.SqlDbType.Int, 4, "QNumber")});
            // 
            // sqlDeleteCommand3
            // 
            this.sqlDeleteCommand3.CommandText = "dbo.DeleteExamSubject";
            this.sqlDeleteCommand3.CommandTimeout = 0;
            this.sqlDeleteCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand3.Connection = this.sqlConnection2;
            this.sqlDeleteCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@ExamSubjectId", System.Data.SqlDbType.Int, 4, "SubjectId"),
                        new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2, "ExamTypeCode"),
                        new System.Data.SqlClient.SqlParameter("@BookType", System.Data.SqlDbType.NVarChar, 1, "BookType"),
                        new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.TinyInt, 1, "CourseCode"),
                        new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4, "ExamNo")});
            // 
            // daExamSubject
            // 
            this.daExamSubject.DeleteCommand = this.sqlDeleteCommand3;
            this.daExamSubject.InsertCommand = this.sqlInsertCommand3;
            this.daExamSubject.SelectCommand = this.sqlSelectCommand3;
        }
    }
}

#pragma warning restore 1591
