namespace EvnoVex.Business
{
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;

    public partial class DbExam : Component
    {
        // ReSharper disable RedundantOverridenMember
        // ReSharper disable RedundantAssignment
        // ReSharper disable InconsistentNaming
        private void InitializeComponentPart2()
        {
            //
            // sqlCommand8
            //
            sqlCommand8.Parameters.AddRange(new[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@TemplateId", SqlDbType.Int, 4, "TemplateId"),
                new SqlParameter("@CourseCode", SqlDbType.Int, 4, "CourseCode"),
                new SqlParameter("@TemplateName", SqlDbType.NVarChar, 30, "TemplateName"),
                new SqlParameter("@Description", SqlDbType.NVarChar, 50, "Description"),
                new SqlParameter("@Group1StartColumn", SqlDbType.SmallInt, 2, "Group1StartColumn"),
                new SqlParameter("@Group1Length", SqlDbType.SmallInt, 2, "Group1Length"),
                new SqlParameter("@Group2StartColumn", SqlDbType.SmallInt, 2, "Group2StartColumn"),
                new SqlParameter("@Group2Length", SqlDbType.SmallInt, 2, "Group2Length"),
                new SqlParameter("@Group3StartColumn", SqlDbType.SmallInt, 2, "Group3StartColumn"),
                new SqlParameter("@Group3Length", SqlDbType.SmallInt, 2, "Group3Length"),
                new SqlParameter("@Group4StartColumn", SqlDbType.SmallInt, 2, "Group4StartColumn"),
                new SqlParameter("@Group4Length", SqlDbType.SmallInt, 2, "Group4Length"),
                new SqlParameter("@Group5StartColumn", SqlDbType.SmallInt, 2, "Group5StartColumn"),
                new SqlParameter("@Group5Length", SqlDbType.SmallInt, 2, "Group5Length"),
                new SqlParameter("@Group6Length", SqlDbType.SmallInt, 2, "Group6Length"),
                new SqlParameter("@Group6StartColumn", SqlDbType.SmallInt, 2, "Group6StartColumn"),
                new SqlParameter("@Group7Length", SqlDbType.SmallInt, 2, "Group7Length"),
                new SqlParameter("@Group7StartColumn", SqlDbType.SmallInt, 2, "Group7StartColumn"),
                new SqlParameter("@Group8Length", SqlDbType.SmallInt, 2, "Group8Length"),
                new SqlParameter("@Group8StartColumn", SqlDbType.SmallInt, 2, "Group8StartColumn"),
                new SqlParameter("@Group9Length", SqlDbType.SmallInt, 2, "Group9Length"),
                new SqlParameter("@Group9StartColumn", SqlDbType.SmallInt, 2, "Group9StartColumn"),
                new SqlParameter("@Group10Length", SqlDbType.SmallInt, 2, "Group10Length"),
                new SqlParameter("@Group10StartColumn", SqlDbType.SmallInt, 2, "Group10StartColumn"),
                new SqlParameter("@NameStartColumn", SqlDbType.SmallInt, 2, "NameStartColumn"),
                new SqlParameter("@NameLength", SqlDbType.SmallInt, 2, "NameLength"),
                new SqlParameter("@NumberStartColumn", SqlDbType.SmallInt, 2, "NumberStartColumn"),
                new SqlParameter("@NumberLength", SqlDbType.SmallInt, 2, "NumberLength"),
                new SqlParameter("@TelStartColumn", SqlDbType.SmallInt, 2, "TelStartColumn"),
                new SqlParameter("@TelLength", SqlDbType.SmallInt, 2, "TelLength"),
                new SqlParameter("@AnswerStartColumn", SqlDbType.SmallInt, 2, "AnswerStartColumn"),
                new SqlParameter("@AnswerLength", SqlDbType.SmallInt, 2, "AnswerLength"),
                new SqlParameter("@PointStartColumn", SqlDbType.SmallInt, 2, "PointStartColumn"),
                new SqlParameter("@PointLength", SqlDbType.SmallInt, 2, "PointLength"),
                new SqlParameter("@BranchColNo", SqlDbType.SmallInt, 2, "BranchColNo"),
                new SqlParameter("@TcIdNoColNo", SqlDbType.SmallInt, 2, "TcIdNoColNo"),
                new SqlParameter("@BookTypeColNo", SqlDbType.SmallInt, 2, "BookTypeColNo"),
                new SqlParameter("@LanguageColNo", SqlDbType.SmallInt, 2, "LanguageColNo"),
                new SqlParameter("@ColumnCount", SqlDbType.SmallInt, 2, "ColumnCount"),
                new SqlParameter("@FilePath", SqlDbType.NVarChar, 250, "FilePath"),
                new SqlParameter("@EngChar", SqlDbType.NChar, 1, "EngChar"),
                new SqlParameter("@FraChar", SqlDbType.NChar, 1, "FraChar"),
                new SqlParameter("@AlmChar", SqlDbType.NChar, 1, "AlmChar"),
                new SqlParameter("@SayChar", SqlDbType.NChar, 1, "SayChar"),
                new SqlParameter("@SozChar", SqlDbType.NChar, 1, "SozChar"),
                new SqlParameter("@EAChar", SqlDbType.NChar, 1, "EAChar"),
                new SqlParameter("@DilChar", SqlDbType.NChar, 1, "DilChar"),
                new SqlParameter("@GenderColNo", SqlDbType.SmallInt, 2, "GenderColNo"),
                new SqlParameter("@ExamType", SqlDbType.SmallInt, 2, "ExamType"),
                new SqlParameter("@ExamColNo", SqlDbType.SmallInt, 2, "ExamColNo"),
                new SqlParameter("@YgsColNo", SqlDbType.SmallInt, 2, "YgsColNo"),
                new SqlParameter("@YgsColLength", SqlDbType.SmallInt, 2, "YgsColLength")});
            //
            // bindsPaperTemplate
            //
            bindsPaperTemplate.DataMember = "PaperTemplate";
            bindsPaperTemplate.DataSource = dsExam;

            //
            // daExamJoin
            //
            daExamJoin.DeleteCommand = sqlDeleteCommand;
            daExamJoin.InsertCommand = sqlInsertCommand;
            daExamJoin.SelectCommand = sqlCommand11;
            daExamJoin.TableMappings.AddRange(new[] {
                                                        new DataTableMapping("Table", "ListExamJoin", new[] {
                                                                                                            new DataColumnMapping("ExamNo", "ExamNo"),
                                                                                                            new DataColumnMapping("StudentNumber", "StudentNumber"),
                                                                                                            new DataColumnMapping("StudentName", "StudentName"),
                                                                                                            new DataColumnMapping("TcIdNo", "TcIdNo"),
                                                                                                            new DataColumnMapping("Tel", "Tel"),
                                                                                                            new DataColumnMapping("Branch", "Branch"),
                                                                                                            new DataColumnMapping("ClassCode", "ClassCode"),
                                                                                                            new DataColumnMapping("LanguageCode", "LanguageCode"),
                                                                                                            new DataColumnMapping("Group1", "Group1"),
                                                                                                            new DataColumnMapping("Group2", "Group2"),
                                                                                                            new DataColumnMapping("Group3", "Group3"),
                                                                                                            new DataColumnMapping("Group4", "Group4"),
                                                                                                            new DataColumnMapping("Group5", "Group5"),
                                                                                                            new DataColumnMapping("Group6", "Group6"),
                                                                                                            new DataColumnMapping("Group7", "Group7"),
                                                                                                            new DataColumnMapping("Group8", "Group8"),
                                                                                                            new DataColumnMapping("Group9", "Group9"),
                                                                                                            new DataColumnMapping("Group10", "Group10"),
                                                                                                            new DataColumnMapping("BookType", "BookType"),
                                                                                                            new DataColumnMapping("Answers", "Answers"),
                                                                                                            new DataColumnMapping("CourseCode", "CourseCode"),
                                                                                                            new DataColumnMapping("ExamType", "ExamType"),
                                                                                                            new DataColumnMapping("StrangerStudent", "StrangerStudent"),
                                                                                                            new DataColumnMapping("Gender", "Gender"),
                                                                                                            new DataColumnMapping("ExamCode", "ExamCode"),
                                                                                                            new DataColumnMapping("UniqueNumber", "UniqueNumber"),
                                                                                                            new DataColumnMapping("PrevNumber", "PrevNumber"),
                                                                                                            new DataColumnMapping("Eslestirildi", "Eslestirildi"),
                                                                                                            new DataColumnMapping("YeniKayit", "YeniKayit"),
                                                                                                            new DataColumnMapping("PrevName", "PrevName"),
                                                                                                            new DataColumnMapping("PrevTcIdNo", "PrevTcIdNo"),
                                                                                                            new DataColumnMapping("PrevStranger", "PrevStranger"),
                                                                                                            new DataColumnMapping("YgsSonuc", "YgsSonuc")
                                                                                                            })
                                                    });
            daExamJoin.UpdateCommand = sqlUpdateCommand;
            daExamJoin.RowUpdating += daExamJoin_RowUpdating;

            //
            // sqlDeleteCommand
            //
            sqlDeleteCommand.CommandText = "dbo.DeleteExamJoin";
            sqlDeleteCommand.CommandTimeout = 0;
            sqlDeleteCommand.CommandType = CommandType.StoredProcedure;
            sqlDeleteCommand.Connection = sqlConnection2;
            sqlDeleteCommand.Parameters.AddRange(new[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@ExamNo", SqlDbType.Int, 4, "ExamNo"),
                new SqlParameter("@CourseCode", SqlDbType.TinyInt, 1, "CourseCode"),
                new SqlParameter("@ExamType", SqlDbType.TinyInt, 1, "ExamType"),
                new SqlParameter("@ExamCode", SqlDbType.TinyInt, 1, "ExamCode")});
            sqlConnection2.ConnectionString = "Data Source=sqlserver.example;Initial Catalog=ModelDonem;Integrated Security=True";
            sqlConnection2.FireInfoMessageEventOnUserErrors = false;
            //
            // sqlInsertCommand
            //
            sqlInsertCommand.CommandText = "dbo.InsertExamJoin";
            sqlInsertCommand.CommandTimeout = 0;
            sqlInsertCommand.CommandType = CommandType.StoredProcedure;
            sqlInsertCommand.Connection = sqlConnection2;
            sqlInsertCommand.Parameters.AddRange(new[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@ExamNo", SqlDbType.Int, 4, "ExamNo"),
                new SqlParameter("@StudentNumber", SqlDbType.Int, 4, "StudentNumber"),
                new SqlParameter("@StudentName", SqlDbType.NVarChar, 50, "StudentName"),
                new SqlParameter("@TcIdNo", SqlDbType.NVarChar, 11, "TcIdNo"),
                new SqlParameter("@Tel", SqlDbType.NVarChar, 13, "Tel"),
                new SqlParameter("@Branch", SqlDbType.NVarChar, 5, "Branch"),
                new SqlParameter("@ClassCode", SqlDbType.NVarChar, 5, "ClassCode"),
                new SqlParameter("@LanguageCode", SqlDbType.NVarChar, 5, "LanguageCode"),
                new SqlParameter("@Group1", SqlDbType.NVarChar, 10, "Group1"),
                new SqlParameter("@Group2", SqlDbType.NVarChar, 10, "Group2"),
                new SqlParameter("@Group3", SqlDbType.NVarChar, 10, "Group3"),
                new SqlParameter("@Group4", SqlDbType.NVarChar, 10, "Group4"),
                new SqlParameter("@Group5", SqlDbType.NVarChar, 10, "Group5"),
                new SqlParameter("@Group6", SqlDbType.NVarChar, 10, "Group6"),
                new SqlParameter("@Group7", SqlDbType.NVarChar, 10, "Group7"),
                new SqlParameter("@Group8", SqlDbType.NVarChar, 10, "Group8"),
                new SqlParameter("@Group9", SqlDbType.NVarChar, 10, "Group9"),
                new SqlParameter("@Group10", SqlDbType.NVarChar, 10, "Group10"),
                new SqlParameter("@BookType", SqlDbType.NVarChar, 1, "BookType"),
                new SqlParameter("@Answers", SqlDbType.NVarChar, 400, "Answers"),
                new SqlParameter("@CourseCode", SqlDbType.Int, 4, "CourseCode"),
                new SqlParameter("@ExamType", SqlDbType.TinyInt, 1, "ExamType"),
                new SqlParameter("@StrangerStudent", SqlDbType.Bit, 1, "StrangerStudent"),
                new SqlParameter("@Gender", SqlDbType.NVarChar, 1, "Gender"),
                new SqlParameter("@ExamCode", SqlDbType.TinyInt, 1, "ExamCode"),
                new SqlParameter("@UniqueNumber", SqlDbType.Int, 4, "UniqueNumber"),
                new SqlParameter("@PrevNumber", SqlDbType.Int, 4, "PrevNumber"),
                new SqlParameter("@Eslestirildi", SqlDbType.Bit, 1, "Eslestirildi"),
                new SqlParameter("@YeniKayit", SqlDbType.Bit, 1, "YeniKayit"),
                new SqlParameter("@PrevName", SqlDbType.NVarChar, 50, "PrevName"),
                new SqlParameter("@PrevTcIdNo", SqlDbType.NVarChar, 11, "PrevTcIdNo"),
                new SqlParameter("@PrevStranger", SqlDbType.Bit, 1, "PrevStranger"),
                new SqlParameter("@YgsSonuc", SqlDbType.NVarChar, 36, "YgsSonuc")});
            //
            // sqlCommand11
            //
            sqlCommand11.CommandText = "dbo.ListExamJoin";
            sqlCommand11.CommandTimeout = 0;
            sqlCommand11.CommandType = CommandType.StoredProcedure;
            sqlCommand11.Connection = sqlConnection2;
            sqlCommand11.Parameters.AddRange(new[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@ExamNo",SqlDbType.Int,4),
                new SqlParameter("@CourseCode",SqlDbType.Int,4),
                new SqlParameter("@ExamType", SqlDbType.Int,4)});
            //
            // sqlUpdateCommand
            //
            sqlUpdateCommand.CommandText = "dbo.UpdateExamJoin";
            sqlUpdateCommand.CommandTimeout = 0;
            sqlUpdateCommand.CommandType = CommandType.StoredProcedure;
            sqlUpdateCommand.Connection = sqlConnection2;
            sqlUpdateCommand.Parameters.AddRange(new[] {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@ExamNo", SqlDbType.Int, 4, "ExamNo"),
                new SqlParameter("@StudentNumber", SqlDbType.Int, 4, "StudentNumber"),
                new SqlParameter("@StudentName", SqlDbType.NVarChar, 50, "StudentName"),
                new SqlParameter("@TcIdNo", SqlDbType.NVarChar, 11, "TcIdNo"),
                new SqlParameter("@Tel", SqlDbType.NVarChar, 13, "Tel"),
                new SqlParameter("@Branch", SqlDbType.NVarChar, 5, "Branch"),
                new SqlParameter("@ClassCode", SqlDbType.NVarChar, 5, "ClassCode"),
                new SqlParameter("@LanguageCode", SqlDbType.NVarChar, 5, "LanguageCode"),
                new SqlParameter("@Group1", SqlDbType.NVarChar, 10, "Group1"),
                new SqlParameter("@Group2", SqlDbType.NVarChar, 10, "Group2"),
                new SqlParameter("@Group3", SqlDbType.NVarChar, 10, "Group3"),
                new SqlParameter("@Group4", SqlDbType.NVarChar, 10, "Group4"),
                new SqlParameter("@Group5", SqlDbType.NVarChar, 10, "Group5"),
                new SqlParameter("@Group6", SqlDbType.NVarChar, 10, "Group6"),
                new SqlParameter("@Group7", SqlDbType.NVarChar, 10, "Group7"),
                new SqlParameter("@Group8", SqlDbType.NVarChar, 10, "Group8"),
                new SqlParameter("@Group9", SqlDbType.NVarChar, 10, "Group9"),
                new SqlParameter("@Group10", SqlDbType.NVarChar, 10, "Group10"),
                new SqlParameter("@BookType", SqlDbType.NVarChar, 1, "BookType"),
                new SqlParameter("@Answers", SqlDbType.NVarChar, 400, "Answers"),
                new SqlParameter("@CourseCode", SqlDbType.Int, 4, "CourseCode"),
                new SqlParameter("@ExamType", SqlDbType.TinyInt, 1, "ExamType"),
                new SqlParameter("@StrangerStudent", SqlDbType.Bit, 1, "StrangerStudent"),
                new SqlParameter("@Gender", SqlDbType.NVarChar, 1, "Gender"),
                new SqlParameter("@ExamCode", SqlDbType.TinyInt, 1, "ExamCode"),
                new SqlParameter("@UniqueNumber", SqlDbType.Int, 4, "UniqueNumber"),
                new SqlParameter("@PrevNumber", SqlDbType.Int, 4, "PrevNumber"),
                new SqlParameter("@Eslestirildi", SqlDbType.Bit, 1, "Eslestirildi"),
                new SqlParameter("@YeniKayit", SqlDbType.Bit, 1, "YeniKayit"),
                new SqlParameter("@PrevName", SqlDbType.NVarChar, 50, "PrevName"),
                new SqlParameter("@PrevTcIdNo", SqlDbType.NVarChar, 11, "PrevTcIdNo"),
                new SqlParameter("@PrevStranger", SqlDbType.Bit, 1, "PrevStranger"),
                new SqlParameter("@YgsSonuc", SqlDbType.NVarChar, 36, "YgsSonuc")});
            //
            // bindsExamJoin
            //
            bindsExamJoin.DataMember = "ExamJoin";
            bindsExamJoin.DataSource = dsExam;
            bindsExamSubject.DataMember = "ExamSubject";
            bindsExamSubject.DataSource = dsExam;
            //
            // sqlSelectCommand2
            //
            sqlSelectCommand2.CommandText = "dbo.ListExamMaster";
            sqlSelectCommand2.CommandTimeout = 0;
            sqlSelectCommand2.CommandType = CommandType.StoredProcedure;
            sqlSelectCommand2.Connection = sqlConnection2;
            sqlSelectCommand2.Parameters.AddRange(new[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "",
                                                                               DataRowVersion.Current, null)});
            //
            // sqlInsertCommand2
            //
            sqlInsertCommand2.CommandText = "dbo.InsertExamMaster";
            sqlInsertCommand2.CommandTimeout = 0;
            sqlInsertCommand2.CommandType = CommandType.StoredProcedure;
            sqlInsertCommand2.Connection = sqlConnection2;
            sqlInsertCommand2.Parameters.AddRange(new[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "",
                                                                               DataRowVersion.Current, null),
                                                          new SqlParameter("@ExamNo", SqlDbType.Int, 4, "ExamNo"),
                                                          new SqlParameter("@ExamName", SqlDbType.NVarChar, 50, "ExamName"),
                                                          new SqlParameter("@ExamName1", SqlDbType.NVarChar, 50, "ExamName1"),
                                                          new SqlParameter("@ExamName2", SqlDbType.NVarChar, 50, "ExamName2"),
                                                          new SqlParameter("@ExamName3", SqlDbType.NVarChar, 50, "ExamName3"),
                                                          new SqlParameter("@ExamName4", SqlDbType.NVarChar, 50, "ExamName4"),
                                                          new SqlParameter("@ExamName5", SqlDbType.NVarChar, 50, "ExamName5"),
                                                          new SqlParameter("@ExamName6", SqlDbType.NVarChar, 50, "ExamName6"),
                                                          new SqlParameter("@ExamName7", SqlDbType.NVarChar, 50, "ExamName7"),
                                                          new SqlParameter("@ExamName8", SqlDbType.NVarChar, 50, "ExamName8"),
                                                          new SqlParameter("@ExamName9", SqlDbType.NVarChar, 50, "ExamName9"),
                                                          new SqlParameter("@ExamName10", SqlDbType.NVarChar, 50, "ExamName10"),
                                                          new SqlParameter("@ExamName11", SqlDbType.NVarChar, 50, "ExamName11"),
                                                          new SqlParameter("@ExamName12", SqlDbType.NVarChar, 50, "ExamName12"),
                                                          new SqlParameter("@CourseCode", SqlDbType.SmallInt, 2, "CourseCode"),
                            new SqlParameter("@UsingFilePath", SqlDbType.NVarChar, 250, "UsingFilePath"),
                                                          new SqlParameter("@UsingFilePath1", SqlDbType.NVarChar, 250, "UsingFilePath1"),
                                                          new SqlParameter("@UsingFilePath2", SqlDbType.NVarChar, 250, "UsingFilePath2"),
                                                          new SqlParameter("@UsingFilePath3", SqlDbType.NVarChar, 250, "UsingFilePath3"),
                                                          new SqlParameter("@UsingFilePath4", SqlDbType.NVarChar, 250, "UsingFilePath4"),
                                                          new SqlParameter("@UsingFilePath5", SqlDbType.NVarChar, 250, "UsingFilePath5"),
                                                          new SqlParameter("@UsingFilePath6", SqlDbType.NVarChar, 250, "UsingFilePath6"),
                                                          new SqlParameter("@UsingFilePath7", SqlDbType.NVarChar, 250, "UsingFilePath7"),
                                                          new SqlParameter("@UsingFilePath8", SqlDbType.NVarChar, 250, "UsingFilePath8"),
                                                          new SqlParameter("@UsingFilePath9", SqlDbType.NVarChar, 250, "UsingFilePath9"),
                                                          new SqlParameter("@UsingFilePath10", SqlDbType.NVarChar, 250, "UsingFilePath10"),
                                                          new SqlParameter("@UsingFilePath11", SqlDbType.NVarChar, 250, "UsingFilePath11"),
                                                          new SqlParameter("@UsingFilePath12", SqlDbType.NVarChar, 250, "UsingFilePath12"),
                                                          new SqlParameter("@TemplateId", SqlDbType.Int, 4, "TemplateId"),
                                                          new SqlParameter("@TemplateId1", SqlDbType.Int, 4, "TemplateId1"),
                                                          new SqlParameter("@TemplateId2", SqlDbType.Int, 4, "TemplateId2"),
                                                          new SqlParameter("@TemplateId3", SqlDbType.Int, 4, "TemplateId3"),
                                                          new SqlParameter("@TemplateId4", SqlDbType.Int, 4, "TemplateId4"),
                                                          new SqlParameter("@TemplateId5", SqlDbType.Int, 4, "TemplateId5"),
                                                          new SqlParameter("@TemplateId6", SqlDbType.Int, 4, "TemplateId6"),
                                                          new SqlParameter("@TemplateId7", SqlDbType.Int, 4, "TemplateId7"),
                                                          new SqlParameter("@TemplateId8", SqlDbType.Int, 4, "TemplateId8"),
                                                          new SqlParameter("@TemplateId9", SqlDbType.Int, 4, "TemplateId9"),
                                                          new SqlParameter("@TemplateId10", SqlDbType.Int, 4, "TemplateId10"),
                                                          new SqlParameter("@TemplateId11", SqlDbType.Int, 4, "TemplateId11"),
                                                          new SqlParameter("@TemplateId12", SqlDbType.Int, 4, "TemplateId12"),
                                                          new SqlParameter("@ExamTypeCode", SqlDbType.SmallInt, 2, "ExamTypeCode"),
                                                          new SqlParameter("@BookTypeCount", SqlDbType.TinyInt, 1, "BookTypeCount"),
                                                          new SqlParameter("@BookTypeCount1", SqlDbType.TinyInt, 1, "BookTypeCount1"),
                                                          new SqlParameter("@BookTypeCount2", SqlDbType.TinyInt, 1, "BookTypeCount2"),
                                                          new SqlParameter("@BookTypeCount3", SqlDbType.TinyInt, 1, "BookTypeCount3"),
                                                          new SqlParameter("@BookTypeCount4", SqlDbType.TinyInt, 1, "BookTypeCount4"),
                                                          new SqlParameter("@BookTypeCount5", SqlDbType.TinyInt, 1, "BookTypeCount5"),
                                                          new SqlParameter("@BookTypeCount6", SqlDbType.TinyInt, 1, "BookTypeCount6"),
                                                          new SqlParameter("@BookTypeCount7", SqlDbType.TinyInt, 1, "BookTypeCount7"),
                                                          new SqlParameter("@BookTypeCount8", SqlDbType.TinyInt, 1, "BookTypeCount8"),
                                                          new SqlParameter("@BookTypeCount9", SqlDbType.TinyInt, 1, "BookTypeCount9"),
                                                          new SqlParameter("@BookTypeCount10", SqlDbType.TinyInt, 1, "BookTypeCount10"),
                                                          new SqlParameter("@BookTypeCount11", SqlDbType.TinyInt, 1, "BookTypeCount11"),
                                                          new SqlParameter("@BookTypeCount12", SqlDbType.TinyInt, 1, "BookTypeCount12"),
                                                          new SqlParameter("@ExamDate", SqlDbType.SmallDateTime, 4, "ExamDate"),
                                                          new SqlParameter("@ExamDate1", SqlDbType.SmallDateTime, 4, "ExamDate1"),
                                                          new SqlParameter("@ExamDate2", SqlDbType.SmallDateTime, 4, "ExamDate2"),
                                                          new SqlParameter("@ExamDate3", SqlDbType.SmallDateTime, 4, "ExamDate3"),
                                                          new SqlParameter("@ExamDate4", SqlDbType.SmallDateTime, 4, "ExamDate4"),
                                                          new SqlParameter("@ExamDate5", SqlDbType.SmallDateTime, 4, "ExamDate5"),
                                                          new SqlParameter("@ExamDate6", SqlDbType.SmallDateTime, 4, "ExamDate6"),
                                                          new SqlParameter("@ExamDate7", SqlDbType.SmallDateTime, 4, "ExamDate7"),
                                                          new SqlParameter("@ExamDate8", SqlDbType.SmallDateTime, 4, "ExamDate8"),
                                                          new SqlParameter("@ExamDate9", SqlDbType.SmallDateTime, 4, "ExamDate9"),
                                                          new SqlParameter("@ExamDate10", SqlDbType.SmallDateTime, 4, "ExamDate10"),
                                                          new SqlParameter("@ExamDate11", SqlDbType.SmallDateTime, 4, "ExamDate11"),
                                                          new SqlParameter("@ExamDate12", SqlDbType.SmallDateTime, 4, "ExamDate12"),
                                                          new SqlParameter("@StudentCount", SqlDbType.Int, 4, "StudentCount"),
                                                          new SqlParameter("@StudentCount1", SqlDbType.Int, 4, "StudentCount1"),
                                                          new SqlParameter("@StudentCount2", SqlDbType.Int, 4, "StudentCount2"),
                                                          new SqlParameter("@StudentCount3", SqlDbType.Int, 4, "StudentCount3"),
                                                          new SqlParameter("@StudentCount4", SqlDbType.Int, 4, "StudentCount4"),
                                                          new SqlParameter("@StudentCount5", SqlDbType.Int, 4, "StudentCount5"),
                                                          new SqlParameter("@StudentCount6", SqlDbType.Int, 4, "StudentCount6"),
                                                          new SqlParameter("@StudentCount7", SqlDbType.Int, 4, "StudentCount7"),
                                                          new SqlParameter("@StudentCount8", SqlDbType.Int, 4, "StudentCount8"),
                                                          new SqlParameter("@StudentCount9", SqlDbType.Int, 4, "StudentCount9"),
                                                          new SqlParameter("@StudentCount10", SqlDbType.Int, 4, "StudentCount10"),
                                                          new SqlParameter("@StudentCount11", SqlDbType.Int, 4, "StudentCount11"),
                                                          new SqlParameter("@StudentCount12", SqlDbType.Int, 4, "StudentCount12"),
                                                          new SqlParameter("@UseOther", SqlDbType.Bit, 1, "UseOther"),
                                                          new SqlParameter("@FormulaId", SqlDbType.Int, 4, "FormulaId"),
                                                          new SqlParameter("@FormulaId1", SqlDbType.Int, 4, "FormulaId1"),
                                                          new SqlParameter("@FormulaId2", SqlDbType.Int, 4, "FormulaId2"),
                                                          new SqlParameter("@FormulaId3", SqlDbType.Int, 4, "FormulaId3"),
                                                          new SqlParameter("@FormulaId4", SqlDbType.Int, 4, "FormulaId4"),
                                                          new SqlParameter("@FormulaId5", SqlDbType.Int, 4, "FormulaId5"),
                                                          new SqlParameter("@FormulaId6", SqlDbType.Int, 4, "FormulaId6"),
                                                          new SqlParameter("@FormulaId7", SqlDbType.Int, 4, "FormulaId7"),
                                                          new SqlParameter("@FormulaId8", SqlDbType.Int, 4, "FormulaId8"),
                                                          new SqlParameter("@FormulaId9", SqlDbType.Int, 4, "FormulaId9"),
                                                          new SqlParameter("@FormulaId10", SqlDbType.Int, 4, "FormulaId10"),
                                                          new SqlParameter("@FormulaId11", SqlDbType.Int, 4, "FormulaId11"),
                                                          new SqlParameter("@FormulaId12", SqlDbType.Int, 4, "FormulaId12"),
                                                          new SqlParameter("@Group1", SqlDbType.NVarChar, 20, "Group1"),
                                                          new SqlParameter("@IsJoin1", SqlDbType.Bit, 1, "IsJoin1"),
                                                          new SqlParameter("@Group2", SqlDbType.NVarChar, 20, "Group2"),
                                                          new SqlParameter("@IsJoin2", SqlDbType.Bit, 1, "IsJoin2"),
                                                          new SqlParameter("@Group3", SqlDbType.NVarChar, 20, "Group3"),
                                                          new SqlParameter("@IsJoin3", SqlDbType.Bit, 1, "IsJoin3"),
                                                          new SqlParameter("@Group4", SqlDbType.NVarChar, 20, "Group4"),
                    new SqlParameter("@IsJoin4", SqlDbType.Bit, 1, "IsJoin4"),
                                                          new SqlParameter("@Group5", SqlDbType.NVarChar, 20, "Group5"),
                                                          new SqlParameter("@IsJoin5", SqlDbType.Bit, 1, "IsJoin5"),
                                                          new SqlParameter("@Group6", SqlDbType.NVarChar, 20, "Group6"),
                                                          new SqlParameter("@IsJoin6", SqlDbType.Bit, 1, "IsJoin6"),
                                                          new SqlParameter("@Group7", SqlDbType.NVarChar, 20, "Group7"),
                                                          new SqlParameter("@IsJoin7", SqlDbType.Bit, 1, "IsJoin7"),
                                                          new SqlParameter("@Group8", SqlDbType.NVarChar, 20, "Group8"),
                                                          new SqlParameter("@IsJoin8", SqlDbType.Bit, 1, "IsJoin8"),
                                                          new SqlParameter("@Group9", SqlDbType.NVarChar, 20, "Group9"),
                                                          new SqlParameter("@IsJoin9", SqlDbType.Bit, 1, "IsJoin9"),
                                                          new SqlParameter("@Group10", SqlDbType.NVarChar, 20, "Group10"),
                                                          new SqlParameter("@IsJoin10", SqlDbType.Bit, 1, "IsJoin10"),
                                                          new SqlParameter("@Marked", SqlDbType.Bit, 1, "Marked"),
                                                          new SqlParameter("@GroupNo", SqlDbType.Int, 4, "GroupNo"),
                                                          new SqlParameter("@GroupNo1", SqlDbType.Int, 4, "GroupNo1"),
                                                          new SqlParameter("@GroupNo2", SqlDbType.Int, 4, "GroupNo2"),
                                                          new SqlParameter("@GroupNo3", SqlDbType.Int, 4, "GroupNo3"),
                                                          new SqlParameter("@GroupNo4", SqlDbType.Int, 4, "GroupNo4"),
                                                          new SqlParameter("@GroupNo5", SqlDbType.Int, 4, "GroupNo5"),
                                                          new SqlParameter("@GroupNo6", SqlDbType.Int, 4, "GroupNo6"),
                                                          new SqlParameter("@GroupNo7", SqlDbType.Int, 4, "GroupNo7"),
                                                          new SqlParameter("@GroupNo8", SqlDbType.Int, 4, "GroupNo8"),
                                                          new SqlParameter("@GroupNo9", SqlDbType.Int, 4, "GroupNo9"),
                                                          new SqlParameter("@GroupNo10", SqlDbType.Int, 4, "GroupNo10"),
                                                          new SqlParameter("@GroupNo11", SqlDbType.Int, 4, "GroupNo11"),
                                                          new SqlParameter("@GroupNo12", SqlDbType.Int, 4, "GroupNo12"),
                                                          new SqlParameter("@IsLanguageExam", SqlDbType.Bit, 1, "IsLanguageExam"),
                                                          new SqlParameter("@KeyCode", SqlDbType.NVarChar, 60, "KeyCode"),
                                                          new SqlParameter("@KeyCode1", SqlDbType.NVarChar, 60, "KeyCode1"),
                                                          new SqlParameter("@KeyCode2", SqlDbType.NVarChar, 60, "KeyCode2"),
                                                          new SqlParameter("@KeyCode3", SqlDbType.NVarChar, 60, "KeyCode3"),
                                                          new SqlParameter("@KeyCode4", SqlDbType.NVarChar, 60, "KeyCode4"),
                                                          new SqlParameter("@KeyCode5", SqlDbType.NVarChar, 60, "KeyCode5"),
                                                          new SqlParameter("@KeyCode6", SqlDbType.NVarChar, 60, "KeyCode6"),
                                                          new SqlParameter("@KeyCode7", SqlDbType.NVarChar, 60, "KeyCode7"),
                                                          new SqlParameter("@KeyCode8", SqlDbType.NVarChar, 60, "KeyCode8"),
                                                          new SqlParameter("@KeyCode9", SqlDbType.NVarChar, 60, "KeyCode9"),
                                                          new SqlParameter("@KeyCode10", SqlDbType.NVarChar, 60, "KeyCode10"),
                                                          new SqlParameter("@KeyCode11", SqlDbType.NVarChar, 60, "KeyCode11"),
                                                          new SqlParameter("@KeyCode12", SqlDbType.NVarChar, 60, "KeyCode12"),
                                                          new SqlParameter("@LessonCode", SqlDbType.SmallInt, 2, "LessonCode"),
                                                          new SqlParameter("@SablonId", SqlDbType.Int, 4, "SablonId"),
                                                          new SqlParameter("@ToMainLesson", SqlDbType.Bit, 1, "ToMainLesson"),
                                                          new SqlParameter("@KpssAsp", SqlDbType.NVarChar, 120, "KpssAsp"),
                                                          new SqlParameter("@KpssAsp2", SqlDbType.NVarChar, 120, "KpssAsp2"),
                                                          new SqlParameter("@KpssAsp3", SqlDbType.NVarChar, 120, "KpssAsp3"),
                                                          new SqlParameter("@KpssAsp4", SqlDbType.NVarChar, 120, "KpssAsp4"),
                                                          new SqlParameter("@KpssAsp5", SqlDbType.NVarChar, 120, "KpssAsp5"),
                                                new SqlParameter("@KpssAsp6", SqlDbType.NVarChar, 120, "KpssAsp6"),
                                                          new SqlParameter("@ClassNum", SqlDbType.Int, 4, "ClassNum"),
                                                          new SqlParameter("@YgsIsDone", SqlDbType.Bit, 1, "YgsIsDone"),
                                                          new SqlParameter("@Lys1IsDone", SqlDbType.Bit, 1, "Lys1IsDone"),
                                                          new SqlParameter("@Lys2IsDone", SqlDbType.Bit, 1, "Lys2IsDone"),
                                                          new SqlParameter("@Lys3IsDone", SqlDbType.Bit, 1, "Lys3IsDone"),
                                                          new SqlParameter("@Lys4IsDone", SqlDbType.Bit, 1, "Lys4IsDone"),
                                                          new SqlParameter("@Lys5IsDone", SqlDbType.Bit, 1, "Lys5IsDone"),
                                                          new SqlParameter("@Kps6IsDone", SqlDbType.Bit, 1, "Kps6IsDone"),
                                                          new SqlParameter("@Kps7IsDone", SqlDbType.Bit, 1, "Kps7IsDone"),
                                                          new SqlParameter("@Kps8IsDone", SqlDbType.Bit, 1, "Kps8IsDone"),
                                                          new SqlParameter("@Kps9IsDone", SqlDbType.Bit, 1, "Kps9IsDone"),
                                                          new SqlParameter("@Kps10IsDone", SqlDbType.Bit, 1, "Kps10IsDone"),
                                                          new SqlParameter("@Kps11IsDone", SqlDbType.Bit, 1, "Kps11IsDone"),
                                                          new SqlParameter("@Kps12IsDone", SqlDbType.Bit, 1, "Kps12IsDone"),
                                                          new SqlParameter("@ExamTypee", SqlDbType.SmallInt, 2, "ExamTypee"),
                                                          new SqlParameter("@WebDegreeDisplay", SqlDbType.Bit, 1, "WebDegreeDisplay"),
                                                          new SqlParameter("@WebDisplay", SqlDbType.Bit, 1, "WebDisplay")});
            //
            // sqlUpdateCommand2
            //
            sqlUpdateCommand2.CommandText = "dbo.UpdateExamMaster";
            sqlUpdateCommand2.CommandTimeout = 0;
            sqlUpdateCommand2.CommandType = CommandType.StoredProcedure;
            sqlUpdateCommand2.Connection = sqlConnection2;
        }
        // ReSharper restore RedundantOverridenMember
        // ReSharper restore RedundantAssignment
        // ReSharper restore InconsistentNaming

    }

}
