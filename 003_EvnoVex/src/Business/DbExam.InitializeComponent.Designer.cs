namespace EvnoVex.Business
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    
    public partial class DbExam : Component
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
            this.daExamParameter = new System.Data.SqlClient.SqlDataAdapter();
            this.bindsExam = new System.Windows.Forms.BindingSource(this.components);
            this.dsExam = new System.Data.DataSet();
            this.Exam = new System.Data.DataTable();
            this.ExamFormula = new System.Data.DataTable();
            this.PaperTemplate = new System.Data.DataTable();
            this.ExamJoin = new System.Data.DataTable();
            this.ExamSubject = new System.Data.DataTable();
            this.ExamMaster = new System.Data.DataTable();
            this.ExamAnswer = new System.Data.DataTable();
            this.ExamQuestion = new System.Data.DataTable();
            this.ExamOss = new System.Data.DataTable();
            this.ExamSubjectResult = new System.Data.DataTable();
            this.ExamEquivalent = new System.Data.DataTable();
            this.OssParams = new System.Data.DataTable();
            this.SbsParams = new System.Data.DataTable();
            this.KpssParams1 = new System.Data.DataTable();
            this.KpssParams2 = new System.Data.DataTable();
            this.OssFormula = new System.Data.DataTable();
            this.SbsFormula = new System.Data.DataTable();
            this.ExamDks = new System.Data.DataTable();
            this.ExamDksLessonField = new System.Data.DataTable();
            this.ExamSbs = new System.Data.DataTable();
            this.ExamKpss = new System.Data.DataTable();
            this.PointType = new System.Data.DataTable();
            this.ExamPointResult = new System.Data.DataTable();
            this.ExamYgs = new System.Data.DataTable();
            this.ExamOsymSbs = new System.Data.DataTable();
            this.ExamOsymKps = new System.Data.DataTable();
            this.daExamFormula = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand4 = new System.Data.SqlClient.SqlCommand();
            this.bindsExamFormula = new System.Windows.Forms.BindingSource(this.components);
            this.daPaperTemplate = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand5 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand6 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand7 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand8 = new System.Data.SqlClient.SqlCommand();
            this.bindsPaperTemplate = new System.Windows.Forms.BindingSource(this.components);
            this.daExamJoin = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlDeleteCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection2 = new System.Data.SqlClient.SqlConnection();
            this.sqlInsertCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand11 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand = new System.Data.SqlClient.SqlCommand();
            this.bindsExamJoin = new System.Windows.Forms.BindingSource(this.components);
            this.bindsExamSubject = new System.Windows.Forms.BindingSource(this.components);
            this.sqlSelectCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand2 = new System.Data.SqlClient.SqlCommand();
            this.daExamMaster = new System.Data.SqlClient.SqlDataAdapter();
            this.bindsExamMaster = new System.Windows.Forms.BindingSource(this.components);
            this.bindsExamAnswer = new System.Windows.Forms.BindingSource(this.components);
            this.daExamAnswer = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand14 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand15 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand16 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand17 = new System.Data.SqlClient.SqlCommand();
            this.sqlSelectCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand3 = new System.Data.SqlClient.SqlCommand();
            this.daExamSubject = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand4 = new System.Data.SqlClient.SqlCommand();
            this.daExamQuestion = new System.Data.SqlClient.SqlDataAdapter();
            this.bindsExamQuestion = new System.Windows.Forms.BindingSource(this.components);
            this.sqlSelectCommand5 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand5 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand5 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand5 = new System.Data.SqlClient.SqlCommand();
            this.daExamOss = new System.Data.SqlClient.SqlDataAdapter();
            this.bindsExamOss = new System.Windows.Forms.BindingSource(this.components);
            this.sqlSelectCommand6 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand6 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand6 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand6 = new System.Data.SqlClient.SqlCommand();
            this.daExamSubjectResult = new System.Data.SqlClient.SqlDataAdapter();
            this.bindsExamSubjectResult = new System.Windows.Forms.BindingSource(this.components);
            this.daExamEquivalent = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand9 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand10 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand12 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand13 = new System.Data.SqlClient.SqlCommand();
            this.bindsExamEquivalent = new System.Windows.Forms.BindingSource(this.components);
            this.daOssParams = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand18 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand19 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand20 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand21 = new System.Data.SqlClient.SqlCommand();
            this.bindsOssParams = new System.Windows.Forms.BindingSource(this.components);
            this.daSbsParams = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand22 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand23 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand24 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand25 = new System.Data.SqlClient.SqlCommand();
            this.bindsSbsParams = new System.Windows.Forms.BindingSource(this.components);
            this.bindsKpssParams1 = new System.Windows.Forms.BindingSource(this.components);
            this.daKpssParams1 = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand26 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand27 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand28 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand29 = new System.Data.SqlClient.SqlCommand();
            this.daKpssParams2 = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand30 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand31 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand32 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand33 = new System.Data.SqlClient.SqlCommand();
            this.bindsKpssParams2 = new System.Windows.Forms.BindingSource(this.components);
            this.daOssFormula = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand34 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand35 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand36 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand37 = new System.Data.SqlClient.SqlCommand();
            this.bindsOssFormula = new System.Windows.Forms.BindingSource(this.components);
            this.bindsSbsFormula = new System.Windows.Forms.BindingSource(this.components);
            this.daSbsFormula = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand38 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand39 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand40 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand41 = new System.Data.SqlClient.SqlCommand();
            this.daExamDks = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand42 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand43 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand44 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand45 = new System.Data.SqlClient.SqlCommand();
            this.bindsExamDksLessonField = new System.Windows.Forms.BindingSource(this.components);
            this.bindsExamDks = new System.Windows.Forms.BindingSource(this.components);
            this.daExamDksLessonField = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand46 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand47 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand48 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand49 = new System.Data.SqlClient.SqlCommand();
            this.sqlSelectCommand7 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand7 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand7 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand7 = new System.Data.SqlClient.SqlCommand();
            this.daExamSbs = new System.Data.SqlClient.SqlDataAdapter();
            this.bindsExamSbs = new System.Windows.Forms.BindingSource(this.components);
            this.sqlSelectCommand8 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand8 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand8 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand8 = new System.Data.SqlClient.SqlCommand();
            this.daExamKpss = new System.Data.SqlClient.SqlDataAdapter();
            this.bindsExamKpss = new System.Windows.Forms.BindingSource(this.components);
            this.daPointType = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand54 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand55 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand56 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand57 = new System.Data.SqlClient.SqlCommand();
            this.bindsPointType = new System.Windows.Forms.BindingSource(this.components);
            this.daExamPointResult = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand58 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand59 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand60 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand61 = new System.Data.SqlClient.SqlCommand();
            this.bindsExamPointResult = new System.Windows.Forms.BindingSource(this.components);
            this.bindsExamYgs = new System.Windows.Forms.BindingSource(this.components);
            this.sqlSelectCommand9 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand9 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand9 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand9 = new System.Data.SqlClient.SqlCommand();
            this.daExamYgs = new System.Data.SqlClient.SqlDataAdapter();
            this.bindsExamOsymSbs = new System.Windows.Forms.BindingSource(this.components);
            this.daExamOsymSbs = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand62 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand63 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand64 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand65 = new System.Data.SqlClient.SqlCommand();
            this.bindsExamOsymKps = new System.Windows.Forms.BindingSource(this.components);
            this.daExamOsymKps = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand66 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand67 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand68 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand69 = new System.Data.SqlClient.SqlCommand();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsExam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaperTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamJoin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamAnswer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamOss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamSubjectResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamEquivalent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OssParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SbsParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KpssParams1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KpssParams2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OssFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SbsFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamDks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamDksLessonField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamSbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamKpss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PointType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamPointResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamYgs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamOsymSbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamOsymKps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsPaperTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamJoin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamAnswer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamOss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamSubjectResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamEquivalent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsOssParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsSbsParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsKpssParams1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsKpssParams2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsOssFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsSbsFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamDksLessonField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamDks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamSbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamKpss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsPointType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamPointResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamYgs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamOsymSbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamOsymKps)).BeginInit();
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "dbo.ListExamParameter";
            this.sqlSelectCommand1.CommandTimeout = 0;
            this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=db.example\\SQLEXPRESS;Initial Catalog=ModelYonetim;Persist Security Info" +
                "=True;User ID=sa;Password=<password>";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = "dbo.InsertExamParameter";
            this.sqlInsertCommand1.CommandTimeout = 0;
            this.sqlInsertCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand1.Connection = this.sqlConnection1;
            this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@KeyCode", System.Data.SqlDbType.NVarChar, 60, "KeyCode"),
            new System.Data.SqlClient.SqlParameter("@HostKeyCode", System.Data.SqlDbType.NVarChar, 60, "HostKeyCode"),
            new System.Data.SqlClient.SqlParameter("@Caption", System.Data.SqlDbType.NVarChar, 50, "Caption"),
            new System.Data.SqlClient.SqlParameter("@ParamValue", System.Data.SqlDbType.Float, 8, "ParamValue"),
            new System.Data.SqlClient.SqlParameter("@ObjectType", System.Data.SqlDbType.TinyInt, 1, "ObjectType"),
            new System.Data.SqlClient.SqlParameter("@ArrangementOrder", System.Data.SqlDbType.TinyInt, 1, "ArrangementOrder"),
            new System.Data.SqlClient.SqlParameter("@DefinitionCode", System.Data.SqlDbType.Int, 4, "DefinitionCode"),
            new System.Data.SqlClient.SqlParameter("@DefinitionType", System.Data.SqlDbType.SmallInt, 2, "DefinitionType"),
            new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.Int, 4, "CourseCode"),
            new System.Data.SqlClient.SqlParameter("@EnterIndex", System.Data.SqlDbType.Int, 4, "EnterIndex"),
            new System.Data.SqlClient.SqlParameter("@GroupNo", System.Data.SqlDbType.Int, 4, "GroupNo"),
            new System.Data.SqlClient.SqlParameter("@ExamType", System.Data.SqlDbType.SmallInt, 2, "ExamType"),
            new System.Data.SqlClient.SqlParameter("@FieldNumber", System.Data.SqlDbType.Int, 4, "FieldNumber")});
            // 
            // sqlUpdateCommand1
            // 
            this.sqlUpdateCommand1.CommandText = "dbo.UpdateExamParameter";
            this.sqlUpdateCommand1.CommandTimeout = 0;
            this.sqlUpdateCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand1.Connection = this.sqlConnection1;
            this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@KeyCode", System.Data.SqlDbType.NVarChar, 60, "KeyCode"),
            new System.Data.SqlClient.SqlParameter("@HostKeyCode", System.Data.SqlDbType.NVarChar, 60, "HostKeyCode"),
            new System.Data.SqlClient.SqlParameter("@Caption", System.Data.SqlDbType.NVarChar, 50, "Caption"),
            new System.Data.SqlClient.SqlParameter("@ParamValue", System.Data.SqlDbType.Float, 8, "ParamValue"),
            new System.Data.SqlClient.SqlParameter("@ObjectType", System.Data.SqlDbType.TinyInt, 1, "ObjectType"),
            new System.Data.SqlClient.SqlParameter("@ArrangementOrder", System.Data.SqlDbType.TinyInt, 1, "ArrangementOrder"),
            new System.Data.SqlClient.SqlParameter("@DefinitionCode", System.Data.SqlDbType.Int, 4, "DefinitionCode"),
            new System.Data.SqlClient.SqlParameter("@DefinitionType", System.Data.SqlDbType.SmallInt, 2, "DefinitionType"),
            new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.Int, 4, "CourseCode"),
            new System.Data.SqlClient.SqlParameter("@EnterIndex", System.Data.SqlDbType.Int, 4, "EnterIndex"),
            new System.Data.SqlClient.SqlParameter("@GroupNo", System.Data.SqlDbType.Int, 4, "GroupNo"),
            new System.Data.SqlClient.SqlParameter("@ExamType", System.Data.SqlDbType.SmallInt, 2, "ExamType")});
            // 
            // sqlDeleteCommand1
            // 
            this.sqlDeleteCommand1.CommandText = "dbo.DeleteExamParameter";
            this.sqlDeleteCommand1.CommandTimeout = 0;
            this.sqlDeleteCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand1.Connection = this.sqlConnection1;
            this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@KeyCode", System.Data.SqlDbType.NVarChar, 60, "KeyCode")});
            // 
            // daExamParameter
            // 
            this.daExamParameter.DeleteCommand = this.sqlDeleteCommand1;
            this.daExamParameter.InsertCommand = this.sqlInsertCommand1;
            this.daExamParameter.SelectCommand = this.sqlSelectCommand1;
            this.daExamParameter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListExamParameter", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ExamId", "ExamId"),
            new System.Data.Common.DataColumnMapping("KeyCode", "KeyCode"),
            new System.Data.Common.DataColumnMapping("HostKeyCode", "HostKeyCode"),
            new System.Data.Common.DataColumnMapping("Caption", "Caption"),
            new System.Data.Common.DataColumnMapping("ParamValue", "ParamValue"),
            new System.Data.Common.DataColumnMapping("ObjectType", "ObjectType"),
            new System.Data.Common.DataColumnMapping("ArrangementOrder", "ArrangementOrder"),
            new System.Data.Common.DataColumnMapping("DefinitionCode", "DefinitionCode"),
            new System.Data.Common.DataColumnMapping("DefinitionType", "DefinitionType"),
            new System.Data.Common.DataColumnMapping("CourseCode", "CourseCode"),
            new System.Data.Common.DataColumnMapping("EnterIndex", "EnterIndex"),
            new System.Data.Common.DataColumnMapping("GroupNo", "GroupNo"),
            new System.Data.Common.DataColumnMapping("ExamType", "ExamType"),
            new System.Data.Common.DataColumnMapping("FieldNumber", "FieldNumber")}),
            new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ExamId", "ExamId"),
            new System.Data.Common.DataColumnMapping("KeyCode", "KeyCode"),
            new System.Data.Common.DataColumnMapping("HostKeyCode", "HostKeyCode"),
            new System.Data.Common.DataColumnMapping("Caption", "Caption"),
            new System.Data.Common.DataColumnMapping("ParamValue", "ParamValue"),
            new System.Data.Common.DataColumnMapping("ObjectType", "ObjectType"),
            new System.Data.Common.DataColumnMapping("ArrangementOrder", "ArrangementOrder"),
            new System.Data.Common.DataColumnMapping("DefinitionCode", "DefinitionCode"),
            new System.Data.Common.DataColumnMapping("DefinitionType", "DefinitionType"),
            new System.Data.Common.DataColumnMapping("CourseCode", "CourseCode"),
            new System.Data.Common.DataColumnMapping("EnterIndex", "EnterIndex"),
            new System.Data.Common.DataColumnMapping("GroupNo", "GroupNo"),
            new System.Data.Common.DataColumnMapping("ExamType", "ExamType"),
            new System.Data.Common.DataColumnMapping("FieldNumber", "FieldNumber")})});
            this.daExamParameter.UpdateCommand = this.sqlUpdateCommand1;
            // 
            // bindsExam
            // 
            this.bindsExam.DataSource = this.dsExam;
            this.bindsExam.DataMember = "Exam";
            // 
            // dsExam
            // 
            this.dsExam.DataSetName = "dsExam";
            this.dsExam.Tables.AddRange(new System.Data.DataTable[] {
            this.Exam,
            this.ExamFormula,
            this.PaperTemplate,
            this.ExamJoin,
            this.ExamSubject,
            this.ExamMaster,
            this.ExamAnswer,
            this.ExamQuestion,
            this.ExamOss,
            this.ExamSubjectResult,
            this.ExamEquivalent,
            this.OssParams,
            this.SbsParams,
            this.KpssParams1,
            this.KpssParams2,
            this.OssFormula,
            this.SbsFormula,
            this.ExamDks,
            this.ExamDksLessonField,
            this.ExamSbs,
            this.ExamKpss,
            this.PointType,
            this.ExamPointResult,
            this.ExamYgs,
            this.ExamOsymSbs,
            this.ExamOsymKps});
            // 
            // Exam
            // 
            this.Exam.TableName = "Exam";
            // 
            // ExamFormula
            // 
            this.ExamFormula.TableName = "ExamFormula";
            // 
            // PaperTemplate
            // 
            this.PaperTemplate.TableName = "PaperTemplate";
            // 
            // ExamJoin
            // 
            this.ExamJoin.TableName = "ExamJoin";
            // 
            // ExamSubject
            // 
            this.ExamSubject.TableName = "ExamSubject";
            // 
            // ExamMaster
            // 
            this.ExamMaster.TableName = "ExamMaster";
            // 
            // ExamAnswer
            // 
            this.ExamAnswer.TableName = "ExamAnswer";
            // 
            // ExamQuestion
            // 
            this.ExamQuestion.TableName = "ExamQuestion";
            // 
            // ExamOss
            // 
            this.ExamOss.TableName = "ExamOss";
            // 
            // ExamSubjectResult
            // 
            this.ExamSubjectResult.TableName = "ExamSubjectResult";
            // 
            // ExamEquivalent
            // 
            this.ExamEquivalent.TableName = "ExamEquivalent";
            // 
            // OssParams
            // 
            this.OssParams.TableName = "OssParams";
            // 
            // SbsParams
            // 
            this.SbsParams.TableName = "SbsParams";
            // 
            // KpssParams1
            // 
            this.KpssParams1.TableName = "KpssParams1";
            // 
            // KpssParams2
            // 
            this.KpssParams2.TableName = "KpssParams2";
            // 
            // OssFormula
            // 
            this.OssFormula.TableName = "OssFormula";
            // 
            // SbsFormula
            // 
            this.SbsFormula.TableName = "SbsFormula";
            // 
            // ExamDks
            // 
            this.ExamDks.TableName = "ExamDks";
            // 
            // ExamDksLessonField
            // 
            this.ExamDksLessonField.TableName = "ExamDksLessonField";
            // 
            // ExamSbs
            // 
            this.ExamSbs.TableName = "ExamSbs";
            // 
            // ExamKpss
            // 
            this.ExamKpss.TableName = "ExamKpss";
            // 
            // PointType
            // 
            this.PointType.TableName = "PointType";
            // 
            // ExamPointResult
            // 
            this.ExamPointResult.TableName = "ExamPointResult";
            // 
            // ExamYgs
            // 
            this.ExamYgs.TableName = "ExamYgs";
            // 
            // ExamOsymSbs
            // 
            this.ExamOsymSbs.TableName = "ExamOsymSbs";
            // 
            // ExamOsymKps
            // 
            this.ExamOsymKps.TableName = "ExamOsymKps";
            // 
            // daExamFormula
            // 
            this.daExamFormula.DeleteCommand = this.sqlCommand1;
            this.daExamFormula.InsertCommand = this.sqlCommand2;
            this.daExamFormula.SelectCommand = this.sqlCommand3;
            this.daExamFormula.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListExamFormula", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("FormulaId", "FormulaId"),
            new System.Data.Common.DataColumnMapping("ExamId", "ExamId"),
            new System.Data.Common.DataColumnMapping("FormulaName", "FormulaName"),
            new System.Data.Common.DataColumnMapping("CreatedDate", "CreatedDate"),
            new System.Data.Common.DataColumnMapping("FormulaScript", "FormulaScript"),
            new System.Data.Common.DataColumnMapping("WrongTrue", "WrongTrue"),
            new System.Data.Common.DataColumnMapping("UseEstimate", "UseEstimate"),
            new System.Data.Common.DataColumnMapping("UseOtherDev", "UseOtherDev"),
            new System.Data.Common.DataColumnMapping("RtfValue", "RtfValue"),
            new System.Data.Common.DataColumnMapping("Tag1", "Tag1"),
            new System.Data.Common.DataColumnMapping("Tag2", "Tag2"),
            new System.Data.Common.DataColumnMapping("CourseCode", "CourseCode"),
            new System.Data.Common.DataColumnMapping("ExamTypeCode", "ExamTypeCode")})});
            this.daExamFormula.UpdateCommand = this.sqlCommand4;
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.DeleteExamFormula";
            this.sqlCommand1.CommandTimeout = 0;
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@FormulaId", System.Data.SqlDbType.Int, 4, "FormulaId")});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "dbo.InsertExamFormula";
            this.sqlCommand2.CommandTimeout = 0;
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@ExamId", System.Data.SqlDbType.NVarChar, 50, "ExamId"),
            new System.Data.SqlClient.SqlParameter("@FormulaName", System.Data.SqlDbType.NVarChar, 30, "FormulaName"),
            new System.Data.SqlClient.SqlParameter("@FormulaScript", System.Data.SqlDbType.NVarChar, 2147483647, "FormulaScript"),
            new System.Data.SqlClient.SqlParameter("@WrongTrue", System.Data.SqlDbType.TinyInt, 1, "WrongTrue"),
            new System.Data.SqlClient.SqlParameter("@UseEstimate", System.Data.SqlDbType.Bit, 1, "UseEstimate"),
            new System.Data.SqlClient.SqlParameter("@UseOtherDev", System.Data.SqlDbType.Bit, 1, "UseOtherDev"),
            new System.Data.SqlClient.SqlParameter("@RtfValue", System.Data.SqlDbType.NVarChar, 2147483647, "RtfValue"),
            new System.Data.SqlClient.SqlParameter("@Tag1", System.Data.SqlDbType.NVarChar, 2147483647, "Tag1"),
            new System.Data.SqlClient.SqlParameter("@Tag2", System.Data.SqlDbType.NVarChar, 2147483647, "Tag2"),
            new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.SmallInt, 2, "CourseCode"),
            new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2, "ExamTypeCode")});
            // 
            // sqlCommand3
            // 
            this.sqlCommand3.CommandText = "dbo.ListExamFormula";
            this.sqlCommand3.CommandTimeout = 0;
            this.sqlCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand3.Connection = this.sqlConnection1;
            this.sqlCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlCommand4
            // 
            this.sqlCommand4.CommandText = "dbo.UpdateExamFormula";
            this.sqlCommand4.CommandTimeout = 0;
            this.sqlCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand4.Connection = this.sqlConnection1;
            this.sqlCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@FormulaId", System.Data.SqlDbType.Int, 4, "FormulaId"),
            new System.Data.SqlClient.SqlParameter("@ExamId", System.Data.SqlDbType.NVarChar, 50, "ExamId"),
            new System.Data.SqlClient.SqlParameter("@FormulaName", System.Data.SqlDbType.NVarChar, 30, "FormulaName"),
            new System.Data.SqlClient.SqlParameter("@FormulaScript", System.Data.SqlDbType.NVarChar, 2147483647, "FormulaScript"),
            new System.Data.SqlClient.SqlParameter("@WrongTrue", System.Data.SqlDbType.TinyInt, 1, "WrongTrue"),
            new System.Data.SqlClient.SqlParameter("@UseEstimate", System.Data.SqlDbType.Bit, 1, "UseEstimate"),
            new System.Data.SqlClient.SqlParameter("@UseOtherDev", System.Data.SqlDbType.Bit, 1, "UseOtherDev"),
            new System.Data.SqlClient.SqlParameter("@RtfValue", System.Data.SqlDbType.NVarChar, 2147483647, "RtfValue"),
            new System.Data.SqlClient.SqlParameter("@Tag1", System.Data.SqlDbType.NVarChar, 2147483647, "Tag1"),
            new System.Data.SqlClient.SqlParameter("@Tag2", System.Data.SqlDbType.NVarChar, 2147483647, "Tag2"),
            new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.SmallInt, 2, "CourseCode"),
            new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.SmallInt, 2, "ExamTypeCode")});
            // 
            // bindsExamFormula
            // 
            this.bindsExamFormula.DataSource = this.dsExam;
            this.bindsExamFormula.DataMember = "ExamFormula";
            // 
            // daPaperTemplate
            // 
            this.daPaperTemplate.DeleteCommand = this.sqlCommand5;
            this.daPaperTemplate.InsertCommand = this.sqlCommand6;
            this.daPaperTemplate.SelectCommand = this.sqlCommand7;
            this.daPaperTemplate.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListPaperTemplate", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("TemplateId", "TemplateId"),
            new System.Data.Common.DataColumnMapping("CourseCode", "CourseCode"),
            new System.Data.Common.DataColumnMapping("TemplateName", "TemplateName"),
            new System.Data.Common.DataColumnMapping("Description", "Description"),
            new System.Data.Common.DataColumnMapping("Group1StartColumn", "Group1StartColumn"),
            new System.Data.Common.DataColumnMapping("Group1Length", "Group1Length"),
            new System.Data.Common.DataColumnMapping("Group2StartColumn", "Group2StartColumn"),
            new System.Data.Common.DataColumnMapping("Group2Length", "Group2Length"),
            new System.Data.Common.DataColumnMapping("Group3StartColumn", "Group3StartColumn"),
            new System.Data.Common.DataColumnMapping("Group3Length", "Group3Length"),
            new System.Data.Common.DataColumnMapping("Group4StartColumn", "Group4StartColumn"),
            new System.Data.Common.DataColumnMapping("Group4Length", "Group4Length"),
            new System.Data.Common.DataColumnMapping("Group5StartColumn", "Group5StartColumn"),
            new System.Data.Common.DataColumnMapping("Group5Length", "Group5Length"),
            new System.Data.Common.DataColumnMapping("Group6StartColumn", "Group6StartColumn"),
            new System.Data.Common.DataColumnMapping("Group6Length", "Group6Length"),
            new System.Data.Common.DataColumnMapping("Group7StartColumn", "Group7StartColumn"),
            new System.Data.Common.DataColumnMapping("Group7Length", "Group7Length"),
            new System.Data.Common.DataColumnMapping("Group8StartColumn", "Group8StartColumn"),
            new System.Data.Common.DataColumnMapping("Group8Length", "Group8Length"),
            new System.Data.Common.DataColumnMapping("Group9StartColumn", "Group9StartColumn"),
            new System.Data.Common.DataColumnMapping("Group9Length", "Group9Length"),
            new System.Data.Common.DataColumnMapping("Group10StartColumn", "Group10StartColumn"),
            new System.Data.Common.DataColumnMapping("Group10Length", "Group10Length"),
            new System.Data.Common.DataColumnMapping("NameStartColumn", "NameStartColumn"),
            new System.Data.Common.DataColumnMapping("NameLength", "NameLength"),
            new System.Data.Common.DataColumnMapping("NumberStartColumn", "NumberStartColumn"),
            new System.Data.Common.DataColumnMapping("NumberLength", "NumberLength"),
            new System.Data.Common.DataColumnMapping("AnswerStartColumn", "AnswerStartColumn"),
            new System.Data.Common.DataColumnMapping("AnswerLength", "AnswerLength"),
            new System.Data.Common.DataColumnMapping("TelStartColumn", "TelStartColumn"),
            new System.Data.Common.DataColumnMapping("TelLength", "TelLength"),
            new System.Data.Common.DataColumnMapping("PointStartColumn", "PointStartColumn"),
            new System.Data.Common.DataColumnMapping("PointLength", "PointLength"),
            new System.Data.Common.DataColumnMapping("BranchColNo", "BranchColNo"),
            new System.Data.Common.DataColumnMapping("TcIdNoColNo", "TcIdNoColNo"),
            new System.Data.Common.DataColumnMapping("BookTypeColNo", "BookTypeColNo"),
            new System.Data.Common.DataColumnMapping("LanguageColNo", "LanguageColNo"),
            new System.Data.Common.DataColumnMapping("ColumnCount", "ColumnCount"),
            new System.Data.Common.DataColumnMapping("FilePath", "FilePath"),
            new System.Data.Common.DataColumnMapping("EngChar", "EngChar"),
            new System.Data.Common.DataColumnMapping("FraChar", "FraChar"),
            new System.Data.Common.DataColumnMapping("AlmChar", "AlmChar"),
            new System.Data.Common.DataColumnMapping("SayChar", "SayChar"),
            new System.Data.Common.DataColumnMapping("SozChar", "SozChar"),
            new System.Data.Common.DataColumnMapping("EAChar", "EAChar"),
            new System.Data.Common.DataColumnMapping("DilChar", "DilChar"),
            new System.Data.Common.DataColumnMapping("GenderColNo", "GenderColNo"),
            new System.Data.Common.DataColumnMapping("ExamType", "ExamType"),
            new System.Data.Common.DataColumnMapping("ExamColNo", "ExamColNo"),
            new System.Data.Common.DataColumnMapping("YgsColNo", "YgsColNo"),
            new System.Data.Common.DataColumnMapping("YgsColLength", "YgsColLength")})});
            this.daPaperTemplate.UpdateCommand = this.sqlCommand8;
            // 
            // sqlCommand5
            // 
            this.sqlCommand5.CommandText = "dbo.DeletePaperTemplate";
            this.sqlCommand5.CommandTimeout = 0;
            this.sqlCommand5.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand5.Connection = this.sqlConnection1;
            this.sqlCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@TemplateId", System.Data.SqlDbType.Int, 4, "TemplateId")});
            // 
            // sqlCommand6
            // 
            this.sqlCommand6.CommandText = "dbo.InsertPaperTemplate";
            this.sqlCommand6.CommandTimeout = 0;
            this.sqlCommand6.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand6.Connection = this.sqlConnection1;
            this.sqlCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.Int, 4, "CourseCode"),
            new System.Data.SqlClient.SqlParameter("@TemplateName", System.Data.SqlDbType.NVarChar, 30, "TemplateName"),
            new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 50, "Description"),
            new System.Data.SqlClient.SqlParameter("@Group1StartColumn", System.Data.SqlDbType.SmallInt, 2, "Group1StartColumn"),
            new System.Data.SqlClient.SqlParameter("@Group1Length", System.Data.SqlDbType.SmallInt, 2, "Group1Length"),
            new System.Data.SqlClient.SqlParameter("@Group2StartColumn", System.Data.SqlDbType.SmallInt, 2, "Group2StartColumn"),
            new System.Data.SqlClient.SqlParameter("@Group2Length", System.Data.SqlDbType.SmallInt, 2, "Group2Length"),
            new System.Data.SqlClient.SqlParameter("@Group3StartColumn", System.Data.SqlDbType.SmallInt, 2, "Group3StartColumn"),
            new System.Data.SqlClient.SqlParameter("@Group3Length", System.Data.SqlDbType.SmallInt, 2, "Group3Length"),
            new System.Data.SqlClient.SqlParameter("@Group4StartColumn", System.Data.SqlDbType.SmallInt, 2, "Group4StartColumn"),
            new System.Data.SqlClient.SqlParameter("@Group4Length", System.Data.SqlDbType.SmallInt, 2, "Group4Length"),
            new System.Data.SqlClient.SqlParameter("@Group5StartColumn", System.Data.SqlDbType.SmallInt, 2, "Group5StartColumn"),
            new System.Data.SqlClient.SqlParameter("@Group5Length", System.Data.SqlDbType.SmallInt, 2, "Group5Length"),
            new System.Data.SqlClient.SqlParameter("@Group6Length", System.Data.SqlDbType.SmallInt, 2, "Group6Length"),
            new System.Data.SqlClient.SqlParameter("@Group6StartColumn", System.Data.SqlDbType.SmallInt, 2, "Group6StartColumn"),
            new System.Data.SqlClient.SqlParameter("@Group7Length", System.Data.SqlDbType.SmallInt, 2, "Group7Length"),
            new System.Data.SqlClient.SqlParameter("@Group7StartColumn", System.Data.SqlDbType.SmallInt, 2, "Group7StartColumn"),
            new System.Data.SqlClient.SqlParameter("@Group8Length", System.Data.SqlDbType.SmallInt, 2, "Group8Length"),
            new System.Data.SqlClient.SqlParameter("@Group8StartColumn", System.Data.SqlDbType.SmallInt, 2, "Group8StartColumn"),
            new System.Data.SqlClient.SqlParameter("@Group9Length", System.Data.SqlDbType.SmallInt, 2, "Group9Length"),
            new System.Data.SqlClient.SqlParameter("@Group9StartColumn", System.Data.SqlDbType.SmallInt, 2, "Group9StartColumn"),
            new System.Data.SqlClient.SqlParameter("@Group10Length", System.Data.SqlDbType.SmallInt, 2, "Group10Length"),
            new System.Data.SqlClient.SqlParameter("@Group10StartColumn", System.Data.SqlDbType.SmallInt, 2, "Group10StartColumn"),
            new System.Data.SqlClient.SqlParameter("@NameStartColumn", System.Data.SqlDbType.SmallInt, 2, "NameStartColumn"),
            new System.Data.SqlClient.SqlParameter("@NameLength", System.Data.SqlDbType.SmallInt, 2, "NameLength"),
            new System.Data.SqlClient.SqlParameter("@NumberStartColumn", System.Data.SqlDbType.SmallInt, 2, "NumberStartColumn"),
            new System.Data.SqlClient.SqlParameter("@NumberLength", System.Data.SqlDbType.SmallInt, 2, "NumberLength"),
            new System.Data.SqlClient.SqlParameter("@TelStartColumn", System.Data.SqlDbType.SmallInt, 2, "TelStartColumn"),
            new System.Data.SqlClient.SqlParameter("@TelLength", System.Data.SqlDbType.SmallInt, 2, "TelLength"),
            new System.Data.SqlClient.SqlParameter("@AnswerStartColumn", System.Data.SqlDbType.SmallInt, 2, "AnswerStartColumn"),
            new System.Data.SqlClient.SqlParameter("@AnswerLength", System.Data.SqlDbType.SmallInt, 2, "AnswerLength"),
            new System.Data.SqlClient.SqlParameter("@PointStartColumn", System.Data.SqlDbType.SmallInt, 2, "PointStartColumn"),
            new System.Data.SqlClient.SqlParameter("@PointLength", System.Data.SqlDbType.SmallInt, 2, "PointLength"),
            new System.Data.SqlClient.SqlParameter("@BranchColNo", System.Data.SqlDbType.SmallInt, 2, "BranchColNo"),
            new System.Data.SqlClient.SqlParameter("@TcIdNoColNo", System.Data.SqlDbType.SmallInt, 2, "TcIdNoColNo"),
            new System.Data.SqlClient.SqlParameter("@BookTypeColNo", System.Data.SqlDbType.SmallInt, 2, "BookTypeColNo"),
            new System.Data.SqlClient.SqlParameter("@LanguageColNo", System.Data.SqlDbType.SmallInt, 2, "LanguageColNo"),
            new System.Data.SqlClient.SqlParameter("@ColumnCount", System.Data.SqlDbType.SmallInt, 2, "ColumnCount"),
            new System.Data.SqlClient.SqlParameter("@FilePath", System.Data.SqlDbType.NVarChar, 250, "FilePath"),
            new System.Data.SqlClient.SqlParameter("@EngChar", System.Data.SqlDbType.NChar, 1, "EngChar"),
            new System.Data.SqlClient.SqlParameter("@FraChar", System.Data.SqlDbType.NChar, 1, "FraChar"),
            new System.Data.SqlClient.SqlParameter("@AlmChar", System.Data.SqlDbType.NChar, 1, "AlmChar"),
            new System.Data.SqlClient.SqlParameter("@SayChar", System.Data.SqlDbType.NChar, 1, "SayChar"),
            new System.Data.SqlClient.SqlParameter("@SozChar", System.Data.SqlDbType.NChar, 1, "SozChar"),
            new System.Data.SqlClient.SqlParameter("@EAChar", System.Data.SqlDbType.NChar, 1, "EAChar"),
            new System.Data.SqlClient.SqlParameter("@DilChar", System.Data.SqlDbType.NChar, 1, "DilChar"),
            new System.Data.SqlClient.SqlParameter("@GenderColNo", System.Data.SqlDbType.SmallInt, 2, "GenderColNo"),
            new System.Data.SqlClient.SqlParameter("@ExamType", System.Data.SqlDbType.SmallInt, 2, "ExamType"),
            new System.Data.SqlClient.SqlParameter("@ExamColNo", System.Data.SqlDbType.SmallInt, 2, "ExamColNo"),
            new System.Data.SqlClient.SqlParameter("@YgsColNo", System.Data.SqlDbType.SmallInt, 2, "YgsColNo"),
            new System.Data.SqlClient.SqlParameter("@YgsColLength", System.Data.SqlDbType.SmallInt, 2, "YgsColLength")});
            // 
            // sqlCommand7
            // 
            this.sqlCommand7.CommandText = "dbo.ListPaperTemplate";
            this.sqlCommand7.CommandTimeout = 0;
            this.sqlCommand7.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand7.Connection = this.sqlConnection1;
            this.sqlCommand7.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlCommand8
            // 
            this.sqlCommand8.CommandText = "dbo.UpdatePaperTemplate";
            this.sqlCommand8.CommandTimeout = 0;
            this.sqlCommand8.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand8.Connection = this.sqlConnection1;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
            this.InitializeComponentPart10();
            this.InitializeComponentPart11();
            this.InitializeComponentPart12();
            this.InitializeComponentPart13();
            this.InitializeComponentPart14();
            this.InitializeComponentPart15();
            this.InitializeComponentPart16();
        }
    }
}
