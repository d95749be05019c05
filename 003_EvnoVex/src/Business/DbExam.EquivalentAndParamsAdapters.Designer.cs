namespace EvnoVex.Business
{
    using EvnoVex;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;

    public partial class DbExam : Component
    {
        /// <summary>
        /// Timeout 0 lets these procedures run unbounded; Kpss commands keep the default timeout.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.daExamSubjectResult.TableMappings.AddRange(new DataTableMapping[] {
            new DataTableMapping("Table", "ListExamSubjectResult", new DataColumnMapping[] {
            new DataColumnMapping("ExamTypeCode", "ExamTypeCode"),
            new DataColumnMapping("CourseCode", "CourseCode"),
            new DataColumnMapping("ExamNo", "ExamNo"),
            new DataColumnMapping("StudentNumber", "StudentNumber"),
            new DataColumnMapping("LessonCode", "LessonCode"),
            new DataColumnMapping("SubjectCode", "SubjectCode"),
            new DataColumnMapping("QuestionCount", "QuestionCount"),
            new DataColumnMapping("WrongCount", "WrongCount"),
            new DataColumnMapping("TrueCount", "TrueCount"),
            new DataColumnMapping("SuccessPercent", "SuccessPercent"),
            new DataColumnMapping("Net", "Net"),
            new DataColumnMapping("WrongTrueCount", "WrongTrueCount")})});
            this.daExamSubjectResult.UpdateCommand = this.sqlUpdateCommand6;
            this.bindsExamSubjectResult.DataSource = this.dsExam;
            this.bindsExamSubjectResult.DataMember = "ExamSubjectResult";
            this.daExamEquivalent.DeleteCommand = this.sqlCommand9;
            this.daExamEquivalent.InsertCommand = this.sqlCommand10;
            this.daExamEquivalent.SelectCommand = this.sqlCommand12;
            this.daExamEquivalent.TableMappings.AddRange(
	            new DataTableMapping[] {
            new DataTableMapping("Table", "ListExamEquivalent", new DataColumnMapping[] {
            new DataColumnMapping("ExamNo", "ExamNo"),
            new DataColumnMapping("ExamTypeCode", "ExamTypeCode"),
            new DataColumnMapping("CourseCode", "CourseCode"),
            new DataColumnMapping("LessonCode", "LessonCode"),
            new DataColumnMapping("BookType", "BookType"),
            new DataColumnMapping("Question", "Question"),
            new DataColumnMapping("Equivalent", "Equivalent"),
            new DataColumnMapping("ExamType", "ExamType")})});
            this.daExamEquivalent.UpdateCommand = this.sqlCommand13;
            this.sqlCommand9.CommandText = "dbo.DeleteExamEquivalent";
            this.sqlCommand9.CommandTimeout = 0;
            this.sqlCommand9.CommandType = CommandType.StoredProcedure;
            this.sqlCommand9.Connection = this.sqlConnection2;
            this.sqlCommand9.Parameters
	            .AddRange(
	            new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@ExamNo", SqlDbType.Int, 4, "ExamNo"),
				new SqlParameter("@ExamTypeCode", SqlDbType.SmallInt, 2, "ExamTypeCode"),
				new SqlParameter("@CourseCode", SqlDbType.SmallInt, 2, "CourseCode"),
				new SqlParameter("@BookType", SqlDbType.NVarChar, 1, "BookType")});
            this.sqlCommand10.CommandText = "dbo.InsertExamEquivalent";
            this.sqlCommand10.CommandTimeout = 0;
            this.sqlCommand10.CommandType = CommandType.StoredProcedure;
            this.sqlCommand10.Connection = this.sqlConnection2;
	        this.sqlCommand10.Parameters
		        .AddRange(
	            new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@ExamNo", SqlDbType.Int, 4, "ExamNo"),
				new SqlParameter("@ExamTypeCode", SqlDbType.SmallInt, 2, "ExamTypeCode"),
				new SqlParameter("@CourseCode", SqlDbType.Int, 4, "CourseCode"),
				new SqlParameter("@LessonCode", SqlDbType.Int, 4, "LessonCode"),
				new SqlParameter("@BookType", SqlDbType.NVarChar, 1, "BookType"),
				new SqlParameter("@Question", SqlDbType.SmallInt, 2, "Question"),
				new SqlParameter("@Equivalent", SqlDbType.SmallInt, 2, "Equivalent"),
				new SqlParameter("@ExamType", SqlDbType.NVarChar, 10, "ExamType")});
            this.sqlCommand12.CommandText = "dbo.ListExamEquivalent";
            this.sqlCommand12.CommandTimeout = 0;
            this.sqlCommand12.CommandType = CommandType.StoredProcedure;
            this.sqlCommand12.Connection = this.sqlConnection2;
	        this.sqlCommand12.Parameters
	            .AddRange(
                new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@ExamNo", SqlDbType.Int, 4),
				new SqlParameter("@ExamTypeCode", SqlDbType.SmallInt, 2),
				new SqlParameter("@CourseCode", SqlDbType.SmallInt, 2)});
            this.sqlCommand13.CommandText = "dbo.UpdateExamEquivalent";
            this.sqlCommand13.CommandTimeout = 0;
            this.sqlCommand13.CommandType = CommandType.StoredProcedure;
            this.sqlCommand13.Connection = this.sqlConnection2;
	        this.sqlCommand13.Parameters
		        .AddRange(
	            new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@ExamNo", SqlDbType.Int, 4, "ExamNo"),
				new SqlParameter("@ExamTypeCode", SqlDbType.SmallInt, 2, "ExamTypeCode"),
				new SqlParameter("@CourseCode", SqlDbType.SmallInt, 2, "CourseCode"),
				new SqlParameter("@LessonCode", SqlDbType.Int, 4, "LessonCode"),
				new SqlParameter("@BookType", SqlDbType.NVarChar, 1, "BookType"),
				new SqlParameter("@Question", SqlDbType.SmallInt, 2, "Question"),
				new SqlParameter("@Equivalent", SqlDbType.SmallInt, 2, "Equivalent")});
            this.bindsExamEquivalent.DataSource = this.dsExam;
            this.bindsExamEquivalent.DataMember = "ExamEquivalent";
            this.daOssParams.DeleteCommand = this.sqlCommand18;
            this.daOssParams.InsertCommand = this.sqlCommand19;
            this.daOssParams.SelectCommand = this.sqlCommand20;
            this.daOssParams.TableMappings
	            .AddRange(
	            new DataTableMapping[] {
            new DataTableMapping("Table", "ListOssParams", new DataColumnMapping[] {
            new DataColumnMapping("TurOrt", "TurOrt"),
            new DataColumnMapping("Sos1Ort", "Sos1Ort"),
            new DataColumnMapping("Mat1Ort", "Mat1Ort"),
            new DataColumnMapping("Fen1Ort", "Fen1Ort"),
            new DataColumnMapping("AlmOrt", "AlmOrt"),
            new DataColumnMapping("FraOrt", "FraOrt"),
            new DataColumnMapping("IngOrt", "IngOrt"),
            new DataColumnMapping("TurSap", "TurSap"),
            new DataColumnMapping("Sos1Sap", "Sos1Sap"),
            new DataColumnMapping("Mat1Sap", "Mat1Sap"),
            new DataColumnMapping("Fen1Sap", "Fen1Sap"),
            new DataColumnMapping("AlmSap", "AlmSap"),
            new DataColumnMapping("FraSap", "FraSap"),
            new DataColumnMapping("IngSap", "IngSap"),
            new DataColumnMapping("TurSrSay", "TurSrSay"),
            new DataColumnMapping("Sos1SrSay", "Sos1SrSay"),
            new DataColumnMapping("Mat1SrSay", "Mat1SrSay"),
            new DataColumnMapping("Fen1SrSay", "Fen1SrSay"),
            new DataColumnMapping("AlmSrSay", "AlmSrSay"),
            new DataColumnMapping("FraSrSay", "FraSrSay"),
            new DataColumnMapping("IngSrSay", "IngSrSay"),
            new DataColumnMapping("WrongTrueCount", "WrongTrueCount"),
            new DataColumnMapping("UseQuestion", "UseQuestion"),
            new DataColumnMapping("MatOrt", "MatOrt"),
            new DataColumnMapping("MatSap", "MatSap"),
            new DataColumnMapping("MatSr", "MatSr"),
            new DataColumnMapping("GeoOrt", "GeoOrt"),
            new DataColumnMapping("GeoSap", "GeoSap"),
            new DataColumnMapping("GeoSr", "GeoSr"),
            new DataColumnMapping("FizikOrt", "FizikOrt"),
            new DataColumnMapping("FizikSap", "FizikSap"),
            new DataColumnMapping("FizikSr", "FizikSr"),
            new DataColumnMapping("KimyaOrt", "KimyaOrt"),
            new DataColumnMapping("KimyaSap", "KimyaSap"),
            new DataColumnMapping("KimyaSr", "KimyaSr"),
            new DataColumnMapping("BiyOrt", "BiyOrt"),
            new DataColumnMapping("BiySap", "BiySap"),
            new DataColumnMapping("BiySr", "BiySr"),
            new DataColumnMapping("TdeOrt", "TdeOrt"),
            new DataColumnMapping("TdeSap", "TdeSap"),
            new DataColumnMapping("TdeSr", "TdeSr"),
            new DataColumnMapping("Cog1Ort", "Cog1Ort"),
            new DataColumnMapping("Cog1Sap", "Cog1Sap"),
            new DataColumnMapping("Cog1Sr", "Cog1Sr"),
            new DataColumnMapping("TarihOrt", "TarihOrt"),
            new DataColumnMapping("TarihSap", "TarihSap"),
            new DataColumnMapping("TarihSr", "TarihSr"),
            new DataColumnMapping("Cog2Ort", "Cog2Ort"),
            new DataColumnMapping("Cog2Sap", "Cog2Sap"),
            new DataColumnMapping("Cog2Sr", "Cog2Sr"),
            new DataColumnMapping("FelOrt", "FelOrt"),
            new DataColumnMapping("FelSap", "FelSap"),
            new DataColumnMapping("FelSr", "FelSr"),
            new DataColumnMapping("ExamType", "ExamType"),
            new DataColumnMapping("YgsMatSr", "YgsMatSr"),
            new DataColumnMapping("YgsGeoSr", "YgsGeoSr"),
            new DataColumnMapping("YgsTarSr", "YgsTarSr"),
            new DataColumnMapping("YgsCogSr", "YgsCogSr"),
            new DataColumnMapping("YgsFelSr", "YgsFelSr"),
            new DataColumnMapping("YgsFizSr", "YgsFizSr"),
            new DataColumnMapping("YgsKimSr", "YgsKimSr"),
            new DataColumnMapping("YgsBiySr", "YgsBiySr")})});
            this.daOssParams.UpdateCommand = this.sqlCommand21;
            this.sqlCommand18.CommandText = "dbo.DeleteOssParams";
            this.sqlCommand18.CommandTimeout = 0;
            this.sqlCommand18.CommandType = CommandType.StoredProcedure;
            this.sqlCommand18.Connection = this.sqlConnection1;
            this.sqlCommand18.Parameters
	            .AddRange(new SqlParameter[] {
	            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)});
            this.sqlCommand19.CommandText = "dbo.InsertOssParams";
            this.sqlCommand19.CommandTimeout = 0;
            this.sqlCommand19.CommandType = CommandType.StoredProcedure;
            this.sqlCommand19.Connection = this.sqlConnection1;
            this.sqlCommand19.Parameters
	            .AddRange(
	            new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@TurOrt", SqlDbType.Float, 8, "TurOrt"),
				new SqlParameter("@Sos1Ort", SqlDbType.Float, 8, "Sos1Ort"),
				new SqlParameter("@Mat1Ort", SqlDbType.Float, 8, "Mat1Ort"),
				new SqlParameter("@Fen1Ort", SqlDbType.Float, 8, "Fen1Ort"),
				new SqlParameter("@AlmOrt", SqlDbType.Float, 8, "AlmOrt"),
				new SqlParameter("@FraOrt", SqlDbType.Float, 8, "FraOrt"),
				new SqlParameter("@IngOrt", SqlDbType.Float, 8, "IngOrt"),
				new SqlParameter("@TurSap", SqlDbType.Float, 8, "TurSap"),
				new SqlParameter("@Sos1Sap", SqlDbType.Float, 8, "Sos1Sap"),
				new SqlParameter("@Mat1Sap", SqlDbType.Float, 8, "Mat1Sap"),
				new SqlParameter("@Fen1Sap", SqlDbType.Float, 8, "Fen1Sap"),
				new SqlParameter("@AlmSap", SqlDbType.Float, 8, "AlmSap"),
				new SqlParameter("@FraSap", SqlDbType.Float, 8, "FraSap"),
				new SqlParameter("@IngSap", SqlDbType.Float, 8, "IngSap"),
				new SqlParameter("@TurSrSay", SqlDbType.Int, 4, "TurSrSay"),
				new SqlParameter("@Sos1SrSay", SqlDbType.Int, 4, "Sos1SrSay"),
				new SqlParameter("@Mat1SrSay", SqlDbType.Int, 4, "Mat1SrSay"),
				new SqlParameter("@Fen1SrSay", SqlDbType.Int, 4, "Fen1SrSay"),
				new SqlParameter("@AlmSrSay", SqlDbType.Int, 4, "AlmSrSay"),
				new SqlParameter("@FraSrSay", SqlDbType.Int, 4, "FraSrSay"),
				new SqlParameter("@IngSrSay", SqlDbType.Int, 4, "IngSrSay"),
				new SqlParameter("@WrongTrueCount", SqlDbType.TinyInt, 1, "WrongTrueCount"),
				new SqlParameter("@UseQuestion", SqlDbType.Bit, 1, "UseQuestion"),
				new SqlParameter("@MatOrt", SqlDbType.Float, 8, "MatOrt"),
				new SqlParameter("@MatSap", SqlDbType.Float, 8, "MatSap"),
				new SqlParameter("@MatSr", SqlDbType.Int, 4, "MatSr"),
				new SqlParameter("@GeoOrt", SqlDbType.Float, 8, "GeoOrt"),
				new SqlParameter("@GeoSap", SqlDbType.Float, 8, "GeoSap"),
				new SqlParameter("@GeoSr", SqlDbType.Int, 4, "GeoSr"),
				new SqlParameter("@FizikOrt", SqlDbType.Float, 8, "FizikOrt"),
				new SqlParameter("@FizikSap", SqlDbType.Float, 8, "FizikSap"),
				new SqlParameter("@FizikSr", SqlDbType.Int, 4, "FizikSr"),
				new SqlParameter("@KimyaOrt", SqlDbType.Float, 8, "KimyaOrt"),
				new SqlParameter("@KimyaSap", SqlDbType.Float, 8, "KimyaSap"),
				new SqlParameter("@KimyaSr", SqlDbType.Int, 4, "KimyaSr"),
				new SqlParameter("@BiyOrt", SqlDbType.Float, 8, "BiyOrt"),
				new SqlParameter("@BiySap", SqlDbType.Float, 8, "BiySap"),
				new SqlParameter("@BiySr", SqlDbType.Int, 4, "BiySr"),
				new SqlParameter("@TdeOrt", SqlDbType.Float, 8, "TdeOrt"),
				new SqlParameter("@TdeSap", SqlDbType.Float, 8, "TdeSap"),
				new SqlParameter("@TdeSr", SqlDbType.Int, 4, "TdeSr"),
				new SqlParameter("@Cog1Ort", SqlDbType.Float, 8, "Cog1Ort"),
				new SqlParameter("@Cog1Sap", SqlDbType.Float, 8, "Cog1Sap"),
				new SqlParameter("@Cog1Sr", SqlDbType.Int, 4, "Cog1Sr"),
				new SqlParameter("@TarihOrt", SqlDbType.Float, 8, "TarihOrt"),
				new SqlParameter("@TarihSap", SqlDbType.Float, 8, "TarihSap"),
				new SqlParameter("@TarihSr", SqlDbType.Int, 4, "TarihSr"),
				new SqlParameter("@Cog2Ort", SqlDbType.Float, 8, "Cog2Ort"),
				new SqlParameter("@Cog2Sap", SqlDbType.Float, 8, "Cog2Sap"),
				new SqlParameter("@Cog2Sr", SqlDbType.Int, 4, "Cog2Sr"),
				new SqlParameter("@FelOrt", SqlDbType.Float, 8, "FelOrt"),
				new SqlParameter("@FelSap", SqlDbType.Float, 8, "FelSap"),
				new SqlParameter("@FelSr", SqlDbType.Int, 4, "FelSr"),
				new SqlParameter("@ExamType", SqlDbType.SmallInt, 2, "ExamType"),
				new SqlParameter("@YgsMatSr", SqlDbType.Int, 4, "YgsMatSr"),
				new SqlParameter("@YgsGeoSr", SqlDbType.Int, 4, "YgsGeoSr"),
				new SqlParameter("@YgsTarSr", SqlDbType.Int, 4, "YgsTarSr"),
				new SqlParameter("@YgsCogSr", SqlDbType.Int, 4, "YgsCogSr"),
				new SqlParameter("@YgsFelSr", SqlDbType.Int, 4, "YgsFelSr"),
				new SqlParameter("@YgsFizSr", SqlDbType.Int, 4, "YgsFizSr"),
				new SqlParameter("@YgsKimSr", SqlDbType.Int, 4, "YgsKimSr"),
				new SqlParameter("@YgsBiySr", SqlDbType.Int, 4, "YgsBiySr")});
            this.sqlCommand20.CommandText = "dbo.ListOssParams";
            this.sqlCommand20.CommandTimeout = 0;
            this.sqlCommand20.CommandType = CommandType.StoredProcedure;
            this.sqlCommand20.Connection = this.sqlConnection1;
            this.sqlCommand20.Parameters
	            .AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)});
            this.sqlCommand21.CommandText = "dbo.UpdateOssParams";
            this.sqlCommand21.CommandTimeout = 0;
            this.sqlCommand21.CommandType = CommandType.StoredProcedure;
            this.sqlCommand21.Connection = this.sqlConnection1;
            this.sqlCommand21.Parameters
	            .AddRange(
	            new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@TurOrt", SqlDbType.Float, 8, "TurOrt"),
				new SqlParameter("@Sos1Ort", SqlDbType.Float, 8, "Sos1Ort"),
				new SqlParameter("@Mat1Ort", SqlDbType.Float, 8, "Mat1Ort"),
				new SqlParameter("@Fen1Ort", SqlDbType.Float, 8, "Fen1Ort"),
				new SqlParameter("@AlmOrt", SqlDbType.Float, 8, "AlmOrt"),
				new SqlParameter("@FraOrt", SqlDbType.Float, 8, "FraOrt"),
				new SqlParameter("@IngOrt", SqlDbType.Float, 8, "IngOrt"),
				new SqlParameter("@TurSap", SqlDbType.Float, 8, "TurSap"),
				new SqlParameter("@Sos1Sap", SqlDbType.Float, 8, "Sos1Sap"),
				new SqlParameter("@Mat1Sap", SqlDbType.Float, 8, "Mat1Sap"),
				new SqlParameter("@Fen1Sap", SqlDbType.Float, 8, "Fen1Sap"),
				new SqlParameter("@AlmSap", SqlDbType.Float, 8, "AlmSap"),
				new SqlParameter("@FraSap", SqlDbType.Float, 8, "FraSap"),
				new SqlParameter("@IngSap", SqlDbType.Float, 8, "IngSap"),
				new SqlParameter("@TurSrSay", SqlDbType.Int, 4, "TurSrSay"),
				new SqlParameter("@Sos1SrSay", SqlDbType.Int, 4, "Sos1SrSay"),
				new SqlParameter("@Mat1SrSay", SqlDbType.Int, 4, "Mat1SrSay"),
				new SqlParameter("@Fen1SrSay", SqlDbType.Int, 4, "Fen1SrSay"),
				new SqlParameter("@AlmSrSay", SqlDbType.Int, 4, "AlmSrSay"),
				new SqlParameter("@FraSrSay", SqlDbType.Int, 4, "FraSrSay"),
				new SqlParameter("@IngSrSay", SqlDbType.Int, 4, "IngSrSay"),
				new SqlParameter("@WrongTrueCount", SqlDbType.TinyInt, 1, "WrongTrueCount"),
				new SqlParameter("@UseQuestion", SqlDbType.Bit, 1, "UseQuestion"),
				new SqlParameter("@MatOrt", SqlDbType.Float, 8, "MatOrt"),
				new SqlParameter("@MatSap", SqlDbType.Float, 8, "MatSap"),
				new SqlParameter("@MatSr", SqlDbType.Int, 4, "MatSr"),
				new SqlParameter("@GeoOrt", SqlDbType.Float, 8, "GeoOrt"),
				new SqlParameter("@GeoSap", SqlDbType.Float, 8, "GeoSap"),
				new SqlParameter("@GeoSr", SqlDbType.Int, 4, "GeoSr"),
				new SqlParameter("@FizikOrt", SqlDbType.Float, 8, "FizikOrt"),
				new SqlParameter("@FizikSap", SqlDbType.Float, 8, "FizikSap"),
				new SqlParameter("@FizikSr", SqlDbType.Int, 4, "FizikSr"),
				new SqlParameter("@KimyaOrt", SqlDbType.Float, 8, "KimyaOrt"),
				new SqlParameter("@KimyaSap", SqlDbType.Float, 8, "KimyaSap"),
				new SqlParameter("@KimyaSr", SqlDbType.Int, 4, "KimyaSr"),
				new SqlParameter("@BiyOrt", SqlDbType.Float, 8, "BiyOrt"),
				new SqlParameter("@BiySap", SqlDbType.Float, 8, "BiySap"),
				new SqlParameter("@BiySr", SqlDbType.Int, 4, "BiySr"),
				new SqlParameter("@TdeOrt", SqlDbType.Float, 8, "TdeOrt"),
				new SqlParameter("@TdeSap", SqlDbType.Float, 8, "TdeSap"),
				new SqlParameter("@TdeSr", SqlDbType.Int, 4, "TdeSr"),
				new SqlParameter("@Cog1Ort", SqlDbType.Float, 8, "Cog1Ort"),
				new SqlParameter("@Cog1Sap", SqlDbType.Float, 8, "Cog1Sap"),
				new SqlParameter("@Cog1Sr", SqlDbType.Int, 4, "Cog1Sr"),
				new SqlParameter("@TarihOrt", SqlDbType.Float, 8, "TarihOrt"),
				new SqlParameter("@TarihSap", SqlDbType.Float, 8, "TarihSap"),
				new SqlParameter("@TarihSr", SqlDbType.Int, 4, "TarihSr"),
				new SqlParameter("@Cog2Ort", SqlDbType.Float, 8, "Cog2Ort"),
				new SqlParameter("@Cog2Sap", SqlDbType.Float, 8, "Cog2Sap"),
				new SqlParameter("@Cog2Sr", SqlDbType.Int, 4, "Cog2Sr"),
				new SqlParameter("@FelOrt", SqlDbType.Float, 8, "FelOrt"),
				new SqlParameter("@FelSap", SqlDbType.Float, 8, "FelSap"),
				new SqlParameter("@FelSr", SqlDbType.Int, 4, "FelSr"),
				new SqlParameter("@ExamType", SqlDbType.SmallInt, 2, "ExamType"),
				new SqlParameter("@YgsMatSr", SqlDbType.Int, 4, "YgsMatSr"),
				new SqlParameter("@YgsGeoSr", SqlDbType.Int, 4, "YgsGeoSr"),
				new SqlParameter("@YgsTarSr", SqlDbType.Int, 4, "YgsTarSr"),
				new SqlParameter("@YgsCogSr", SqlDbType.Int, 4, "YgsCogSr"),
				new SqlParameter("@YgsFelSr", SqlDbType.Int, 4, "YgsFelSr"),
				new SqlParameter("@YgsFizSr", SqlDbType.Int, 4, "YgsFizSr"),
				new SqlParameter("@YgsKimSr", SqlDbType.Int, 4, "YgsKimSr"),
				new SqlParameter("@YgsBiySr", SqlDbType.Int, 4, "YgsBiySr")});
            this.bindsOssParams.DataSource = this.dsExam;
            this.bindsOssParams.DataMember = "OssParams";
            this.daSbsParams.DeleteCommand = this.sqlCommand22;
            this.daSbsParams.InsertCommand = this.sqlCommand23;
            this.daSbsParams.SelectCommand = this.sqlCommand24;
            this.daSbsParams.TableMappings
	            .AddRange(
	            new DataTableMapping[] {
            new DataTableMapping("Table", "ListSbsParams", new DataColumnMapping[] {
            new DataColumnMapping("ClassNo", "ClassNo"),
            new DataColumnMapping("TurOrt", "TurOrt"),
            new DataColumnMapping("TurSap", "TurSap"),
            new DataColumnMapping("TurKatSayi", "TurKatSayi"),
            new DataColumnMapping("TurEkPuan", "TurEkPuan"),
            new DataColumnMapping("TurSoruSay", "TurSoruSay"),
            new DataColumnMapping("MatOrt", "MatOrt"),
            new DataColumnMapping("MatSap", "MatSap"),
            new DataColumnMapping("MatKatSayi", "MatKatSayi"),
            new DataColumnMapping("MatEkPuan", "MatEkPuan"),
            new DataColumnMapping("MatSoruSay", "MatSoruSay"),
            new DataColumnMapping("FenOrt", "FenOrt"),
            new DataColumnMapping("FenSap", "FenSap"),
            new DataColumnMapping("FenKatSayi", "FenKatSayi"),
            new DataColumnMapping("FenEkPuan", "FenEkPuan"),
            new DataColumnMapping("FenSoruSay", "FenSoruSay"),
            new DataColumnMapping("SosOrt", "SosOrt"),
            new DataColumnMapping("SosSap", "SosSap"),
            new DataColumnMapping("SosKatSayi", "SosKatSayi"),
            new DataColumnMapping("SosEkPuan", "SosEkPuan"),
            new DataColumnMapping("SosSoruSay", "SosSoruSay"),
            new DataColumnMapping("DilOrt", "DilOrt"),
            new DataColumnMapping("DilSap", "DilSap"),
            new DataColumnMapping("DilKatSayi", "DilKatSayi"),
            new DataColumnMapping("DilEkPuan", "DilEkPuan"),
            new DataColumnMapping("DilSoruSay", "DilSoruSay"),
            new DataColumnMapping("MaxPoint", "MaxPoint"),
            new DataColumnMapping("MinPoint", "MinPoint"),
            new DataColumnMapping("UseQuestion", "UseQuestion"),
            new DataColumnMapping("WrongTrueCount", "WrongTrueCount")})});
            this.daSbsParams.UpdateCommand = this.sqlCommand25;
            this.sqlCommand22.CommandText = "dbo.DeleteSbsParams";
            this.sqlCommand22.CommandTimeout = 0;
            this.sqlCommand22.CommandType = CommandType.StoredProcedure;
            this.sqlCommand22.Connection = this.sqlConnection1;
            this.sqlCommand22.Parameters
	            .AddRange(new SqlParameter[] {
	            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)});
            this.sqlCommand23.CommandText = "dbo.InsertSbsParams";
            this.sqlCommand23.CommandTimeout = 0;
            this.sqlCommand23.CommandType = CommandType.StoredProcedure;
            this.sqlCommand23.Connection = this.sqlConnection1;
            this.sqlCommand23.Parameters
	            .AddRange(
	            new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@ClassNo", SqlDbType.TinyInt, 1, "ClassNo"),
				new SqlParameter("@TurOrt", SqlDbType.Float, 8, "TurOrt"),
				new SqlParameter("@TurSap", SqlDbType.Float, 8, "TurSap"),
				new SqlParameter("@TurKatSayi", SqlDbType.Float, 8, "TurKatSayi"),
				new SqlParameter("@TurEkPuan", SqlDbType.Float, 8, "TurEkPuan"),
				new SqlParameter("@TurSoruSay", SqlDbType.Int, 4, "TurSoruSay"),
				new SqlParameter("@MatOrt", SqlDbType.Float, 8, "MatOrt"),
				new SqlParameter("@MatSap", SqlDbType.Float, 8, "MatSap"),
				new SqlParameter("@MatKatSayi", SqlDbType.Float, 8, "MatKatSayi"),
				new SqlParameter("@MatEkPuan", SqlDbType.Float, 8, "MatEkPuan"),
				new SqlParameter("@MatSoruSay", SqlDbType.Int, 4, "MatSoruSay"),
				new SqlParameter("@FenOrt", SqlDbType.Float, 8, "FenOrt"),
				new SqlParameter("@FenSap", SqlDbType.Float, 8, "FenSap"),
				new SqlParameter("@FenKatSayi", SqlDbType.Float, 8, "FenKatSayi"),
				new SqlParameter("@FenEkPuan", SqlDbType.Float, 8, "FenEkPuan"),
				new SqlParameter("@FenSoruSay", SqlDbType.Int, 4, "FenSoruSay"),
				new SqlParameter("@SosOrt", SqlDbType.Float, 8, "SosOrt"),
				new SqlParameter("@SosSap", SqlDbType.Float, 8, "SosSap"),
				new SqlParameter("@SosKatSayi", SqlDbType.Float, 8, "SosKatSayi"),
				new SqlParameter("@SosEkPuan", SqlDbType.Float, 8, "SosEkPuan"),
				new SqlParameter("@SosSoruSay", SqlDbType.Int, 4, "SosSoruSay"),
				new SqlParameter("@DilOrt", SqlDbType.Float, 8, "DilOrt"),
				new SqlParameter("@DilSap", SqlDbType.Float, 8, "DilSap"),
				new SqlParameter("@DilKatSayi", SqlDbType.Float, 8, "DilKatSayi"),
				new SqlParameter("@DilEkPuan", SqlDbType.Float, 8, "DilEkPuan"),
				new SqlParameter("@DilSoruSay", SqlDbType.Int, 4, "DilSoruSay"),
				new SqlParameter("@MaxPoint", SqlDbType.Float, 8, "MaxPoint"),
				new SqlParameter("@MinPoint", SqlDbType.Float, 8, "MinPoint"),
				new SqlParameter("@UseQuestion", SqlDbType.Bit, 1, "UseQuestion"),
				new SqlParameter("@WrongTrueCount", SqlDbType.TinyInt, 1, "WrongTrueCount")});
            this.sqlCommand24.CommandText = "dbo.ListSbsParams";
            this.sqlCommand24.CommandTimeout = 0;
            this.sqlCommand24.CommandType = CommandType.StoredProcedure;
            this.sqlCommand24.Connection = this.sqlConnection1;
            this.sqlCommand24.Parameters
	            .AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)});
            this.sqlCommand25.CommandText = "dbo.UpdateSbsParams";
            this.sqlCommand25.CommandTimeout = 0;
            this.sqlCommand25.CommandType = CommandType.StoredProcedure;
            this.sqlCommand25.Connection = this.sqlConnection1;
            this.sqlCommand25.Parameters
	            .AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@ClassNo", SqlDbType.TinyInt, 1, "ClassNo"),
				new SqlParameter("@TurOrt", SqlDbType.Float, 8, "TurOrt"),
				new SqlParameter("@TurSap", SqlDbType.Float, 8, "TurSap"),
				new SqlParameter("@TurKatSayi", SqlDbType.Float, 8, "TurKatSayi"),
				new SqlParameter("@TurEkPuan", SqlDbType.Float, 8, "TurEkPuan"),
				new SqlParameter("@TurSoruSay", SqlDbType.Int, 4, "TurSoruSay"),
				new SqlParameter("@MatOrt", SqlDbType.Float, 8, "MatOrt"),
				new SqlParameter("@MatSap", SqlDbType.Float, 8, "MatSap"),
				new SqlParameter("@MatKatSayi", SqlDbType.Float, 8, "MatKatSayi"),
				new SqlParameter("@MatEkPuan", SqlDbType.Float, 8, "MatEkPuan"),
				new SqlParameter("@MatSoruSay", SqlDbType.Int, 4, "MatSoruSay"),
				new SqlParameter("@FenOrt", SqlDbType.Float, 8, "FenOrt"),
				new SqlParameter("@FenSap", SqlDbType.Float, 8, "FenSap"),
				new SqlParameter("@FenKatSayi", SqlDbType.Float, 8, "FenKatSayi"),
				new SqlParameter("@FenEkPuan", SqlDbType.Float, 8, "FenEkPuan"),
				new SqlParameter("@FenSoruSay", SqlDbType.Int, 4, "FenSoruSay"),
				new SqlParameter("@SosOrt", SqlDbType.Float, 8, "SosOrt"),
				new SqlParameter("@SosSap", SqlDbType.Float, 8, "SosSap"),
				new SqlParameter("@SosKatSayi", SqlDbType.Float, 8, "SosKatSayi"),
				new SqlParameter("@SosEkPuan", SqlDbType.Float, 8, "SosEkPuan"),
				new SqlParameter("@SosSoruSay", SqlDbType.Int, 4, "SosSoruSay"),
				new SqlParameter("@DilOrt", SqlDbType.Float, 8, "DilOrt"),
				new SqlParameter("@DilSap", SqlDbType.Float, 8, "DilSap"),
				new SqlParameter("@DilKatSayi", SqlDbType.Float, 8, "DilKatSayi"),
				new SqlParameter("@DilEkPuan", SqlDbType.Float, 8, "DilEkPuan"),
				new SqlParameter("@DilSoruSay", SqlDbType.Int, 4, "DilSoruSay"),
				new SqlParameter("@MaxPoint", SqlDbType.Float, 8, "MaxPoint"),
				new SqlParameter("@MinPoint", SqlDbType.Float, 8, "MinPoint"),
				new SqlParameter("@UseQuestion", SqlDbType.Bit, 1, "UseQuestion"),
				new SqlParameter("@WrongTrueCount", SqlDbType.TinyInt, 1, "WrongTrueCount")});
            this.bindsSbsParams.DataSource = this.dsExam;
            this.bindsSbsParams.DataMember = "SbsParams";
            this.bindsKpssParams1.DataSource = this.dsExam;
            this.bindsKpssParams1.DataMember = "KpssParams1";
            this.daKpssParams1.DeleteCommand = this.sqlCommand26;
            this.daKpssParams1.InsertCommand = this.sqlCommand27;
            this.daKpssParams1.SelectCommand = this.sqlCommand28;
            this.daKpssParams1.TableMappings
	            .AddRange(
	             new DataTableMapping[] {
            new DataTableMapping("Table", "ListKpssParams1", new DataColumnMapping[] {
            new DataColumnMapping("KpssIndex", "KpssIndex"),
            new DataColumnMapping("PuanTuru", "PuanTuru"),
            new DataColumnMapping("P1", "P1"),
            new DataColumnMapping("P2", "P2"),
            new DataColumnMapping("P3", "P3"),
            new DataColumnMapping("P4", "P4"),
            new DataColumnMapping("P5", "P5"),
            new DataColumnMapping("P6", "P6"),
            new DataColumnMapping("P7", "P7"),
            new DataColumnMapping("P8", "P8"),
            new DataColumnMapping("P9", "P9"),
            new DataColumnMapping("P10", "P10"),
            new DataColumnMapping("P11", "P11"),
            new DataColumnMapping("P12", "P12"),
            new DataColumnMapping("P13", "P13"),
            new DataColumnMapping("P14", "P14"),
            new DataColumnMapping("MaxAsp", "MaxAsp")})});
            this.daKpssParams1.UpdateCommand = this.sqlCommand29;
            this.sqlCommand26.CommandText = "dbo.DeleteKpssParams1";
            this.sqlCommand26.CommandType = CommandType.StoredProcedure;
            this.sqlCommand26.Connection = this.sqlConnection1;
            this.sqlCommand26.Parameters
	            .AddRange(
                new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@KpssIndex", SqlDbType.Int, 4, "KpssIndex")});
            this.sqlCommand27.CommandText = "dbo.InsertKpssParams1";
            this.sqlCommand27.CommandType = CommandType.StoredProcedure;
            this.sqlCommand27.Connection = this.sqlConnection1;
            this.sqlCommand27.Parameters
	            .AddRange(
	            new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@PuanTuru", SqlDbType.NVarChar, 15, "PuanTuru"),
				new SqlParameter("@P1", SqlDbType.Float, 8, "P1"),
				new SqlParameter("@P2", SqlDbType.Float, 8, "P2"),
				new SqlParameter("@P3", SqlDbType.Float, 8, "P3"),
				new SqlParameter("@P4", SqlDbType.Float, 8, "P4"),
				new SqlParameter("@P5", SqlDbType.Float, 8, "P5"),
				new SqlParameter("@P6", SqlDbType.Float, 8, "P6"),
				new SqlParameter("@P7", SqlDbType.Float, 8, "P7"),
				new SqlParameter("@P8", SqlDbType.Float, 8, "P8"),
				new SqlParameter("@P9", SqlDbType.Float, 8, "P9"),
				new SqlParameter("@P10", SqlDbType.Float, 8, "P10"),
				new SqlParameter("@P11", SqlDbType.Float, 8, "P11"),
				new SqlParameter("@P12", SqlDbType.Float, 8, "P12"),
				new SqlParameter("@P13", SqlDbType.Float, 8, "P13"),
				new SqlParameter("@P14", SqlDbType.Float, 8, "P14"),
                new SqlParameter("@MaxAsp", SqlDbType.Float, 8, "MaxAsp")});
            this.sqlCommand28.CommandText = "dbo.ListKpssParams1";
            this.sqlCommand28.CommandType = CommandType.StoredProcedure;
            this.sqlCommand28.Connection = this.sqlConnection1;
            this.sqlCommand28.Parameters
	            .AddRange(
                new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)});
            this.sqlCommand29.CommandText = "dbo.UpdateKpssParams1";
            this.sqlCommand29.CommandType = CommandType.StoredProcedure;
            this.sqlCommand29.Connection = this.sqlConnection1;
            this.sqlCommand29.Parameters
	            .AddRange(
	                new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@KpssIndex", SqlDbType.Int, 4, "KpssIndex"),
				new SqlParameter("@PuanTuru", SqlDbType.NVarChar, 15, "PuanTuru"),
				new SqlParameter("@P1", SqlDbType.Float, 8, "P1"),
				new SqlParameter("@P2", SqlDbType.Float, 8, "P2"),
				new SqlParameter("@P3", SqlDbType.Float, 8, "P3"),
				new SqlParameter("@P4", SqlDbType.Float, 8, "P4"),
				new SqlParameter("@P5", SqlDbType.Float, 8, "P5"),
				new SqlParameter("@P6", SqlDbType.Float, 8, "P6"),
				new SqlParameter("@P7", SqlDbType.Float, 8, "P7"),
				new SqlParameter("@P8", SqlDbType.Float, 8, "P8"),
				new SqlParameter("@P9", SqlDbType.Float, 8, "P9"),
				new SqlParameter("@P10", SqlDbType.Float, 8, "P10"),
				new SqlParameter("@P11", SqlDbType.Float, 8, "P11"),
				new SqlParameter("@P12", SqlDbType.Float, 8, "P12"),
				new SqlParameter("@P13", SqlDbType.Float, 8, "P13"),
				new SqlParameter("@P14", SqlDbType.Float, 8, "P14"),
                new SqlParameter("@MaxAsp", SqlDbType.Float, 8, "MaxAsp")});
            this.daKpssParams2.DeleteCommand = this.sqlCommand30;
            this.daKpssParams2.InsertCommand = this.sqlCommand31;
            this.daKpssParams2.SelectCommand = this.sqlCommand32;
        }
    }
}
