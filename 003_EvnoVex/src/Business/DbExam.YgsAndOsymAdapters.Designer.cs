namespace EvnoVex.Business
{
    public partial class DbExam
    {
        private void InitializeComponentPart16()
        {
			this.sqlInsertCommand9.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@TcIdNo", System.Data.SqlDbType.NVarChar, 11, "TcIdNo"),
						new System.Data.SqlClient.SqlParameter("@TurSoru", System.Data.SqlDbType.TinyInt, 1, "TurSoru"),
						new System.Data.SqlClient.SqlParameter("@TurDogru", System.Data.SqlDbType.TinyInt, 1, "TurDogru"),
						new System.Data.SqlClient.SqlParameter("@TurYanlis", System.Data.SqlDbType.TinyInt, 1, "TurYanlis"),
						new System.Data.SqlClient.SqlParameter("@TurNet", System.Data.SqlDbType.Float, 8, "TurNet"),
						new System.Data.SqlClient.SqlParameter("@MatSoru", System.Data.SqlDbType.TinyInt, 1, "MatSoru"),
						new System.Data.SqlClient.SqlParameter("@MatDogru", System.Data.SqlDbType.TinyInt, 1, "MatDogru"),
						new System.Data.SqlClient.SqlParameter("@MatYanlis", System.Data.SqlDbType.TinyInt, 1, "MatYanlis"),
						new System.Data.SqlClient.SqlParameter("@MatNet", System.Data.SqlDbType.Float, 8, "MatNet"),
						new System.Data.SqlClient.SqlParameter("@GeoSoru", System.Data.SqlDbType.TinyInt, 1, "GeoSoru"),
						new System.Data.SqlClient.SqlParameter("@GeoDogru", System.Data.SqlDbType.TinyInt, 1, "GeoDogru"),
						new System.Data.SqlClient.SqlParameter("@GeoYanlis", System.Data.SqlDbType.TinyInt, 1, "GeoYanlis"),
						new System.Data.SqlClient.SqlParameter("@GeoNet", System.Data.SqlDbType.Float, 8, "GeoNet"),
						new System.Data.SqlClient.SqlParameter("@TarSoru", System.Data.SqlDbType.TinyInt, 1, "TarSoru"),
						new System.Data.SqlClient.SqlParameter("@TarDogru", System.Data.SqlDbType.TinyInt, 1, "TarDogru"),
						new System.Data.SqlClient.SqlParameter("@TarYanlis", System.Data.SqlDbType.TinyInt, 1, "TarYanlis"),
						new System.Data.SqlClient.SqlParameter("@TarNet", System.Data.SqlDbType.Float, 8, "TarNet"),
						new System.Data.SqlClient.SqlParameter("@CogSoru", System.Data.SqlDbType.TinyInt, 1, "CogSoru"),
						new System.Data.SqlClient.SqlParameter("@CogDogru", System.Data.SqlDbType.TinyInt, 1, "CogDogru"),
						new System.Data.SqlClient.SqlParameter("@CogYanlis", System.Data.SqlDbType.TinyInt, 1, "CogYanlis"),
						new System.Data.SqlClient.SqlParameter("@CogNet", System.Data.SqlDbType.Float, 8, "CogNet"),
						new System.Data.SqlClient.SqlParameter("@FelSoru", System.Data.SqlDbType.TinyInt, 1, "FelSoru"),
						new System.Data.SqlClient.SqlParameter("@FelDogru", System.Data.SqlDbType.TinyInt, 1, "FelDogru"),
						new System.Data.SqlClient.SqlParameter("@FelYanlis", System.Data.SqlDbType.TinyInt, 1, "FelYanlis"),
						new System.Data.SqlClient.SqlParameter("@FelNet", System.Data.SqlDbType.Float, 8, "FelNet"),
						new System.Data.SqlClient.SqlParameter("@FizSoru", System.Data.SqlDbType.TinyInt, 1, "FizSoru"),
						new System.Data.SqlClient.SqlParameter("@FizDogru", System.Data.SqlDbType.TinyInt, 1, "FizDogru"),
						new System.Data.SqlClient.SqlParameter("@FizYanlis", System.Data.SqlDbType.TinyInt, 1, "FizYanlis"),
						new System.Data.SqlClient.SqlParameter("@FizNet", System.Data.SqlDbType.Float, 8, "FizNet"),
						new System.Data.SqlClient.SqlParameter("@KimSoru", System.Data.SqlDbType.TinyInt, 1, "KimSoru"),
						new System.Data.SqlClient.SqlParameter("@KimDogru", System.Data.SqlDbType.TinyInt, 1, "KimDogru"),
						new System.Data.SqlClient.SqlParameter("@KimYanlis", System.Data.SqlDbType.TinyInt, 1, "KimYanlis"),
						new System.Data.SqlClient.SqlParameter("@KimNet", System.Data.SqlDbType.Float, 8, "KimNet"),
						new System.Data.SqlClient.SqlParameter("@BiySoru", System.Data.SqlDbType.TinyInt, 1, "BiySoru"),
						new System.Data.SqlClient.SqlParameter("@BiyDogru", System.Data.SqlDbType.TinyInt, 1, "BiyDogru"),
						new System.Data.SqlClient.SqlParameter("@BiyYanlis", System.Data.SqlDbType.TinyInt, 1, "BiyYanlis"),
						new System.Data.SqlClient.SqlParameter("@BiyNet", System.Data.SqlDbType.Float, 8, "BiyNet"),
						new System.Data.SqlClient.SqlParameter("@Mat2Dog", System.Data.SqlDbType.TinyInt, 1, "Mat2Dog"),
						new System.Data.SqlClient.SqlParameter("@Mat2Yan", System.Data.SqlDbType.TinyInt, 1, "Mat2Yan"),
						new System.Data.SqlClient.SqlParameter("@Geo2Dog", System.Data.SqlDbType.TinyInt, 1, "Geo2Dog"),
						new System.Data.SqlClient.SqlParameter("@Geo2Yan", System.Data.SqlDbType.TinyInt, 1, "Geo2Yan"),
						new System.Data.SqlClient.SqlParameter("@Fiz2Dog", System.Data.SqlDbType.TinyInt, 1, "Fiz2Dog"),
						new System.Data.SqlClient.SqlParameter("@Fiz2Yan", System.Data.SqlDbType.TinyInt, 1, "Fiz2Yan"),
						new System.Data.SqlClient.SqlParameter("@Kim2Dog", System.Data.SqlDbType.TinyInt, 1, "Kim2Dog"),
						new System.Data.SqlClient.SqlParameter("@Kim2Yan", System.Data.SqlDbType.TinyInt, 1, "Kim2Yan"),
						new System.Data.SqlClient.SqlParameter("@Biy2Dog", System.Data.SqlDbType.TinyInt, 1, "Biy2Dog"),
						new System.Data.SqlClient.SqlParameter("@Biy2Yan", System.Data.SqlDbType.TinyInt, 1, "Biy2Yan"),
						new System.Data.SqlClient.SqlParameter("@TdeDog", System.Data.SqlDbType.TinyInt, 1, "TdeDog"),
						new System.Data.SqlClient.SqlParameter("@TdeYan", System.Data.SqlDbType.TinyInt, 1, "TdeYan"),
						new System.Data.SqlClient.SqlParameter("@TCogDog", System.Data.SqlDbType.TinyInt, 1, "TCogDog"),
						new System.Data.SqlClient.SqlParameter("@TCogYan", System.Data.SqlDbType.TinyInt, 1, "TCogYan"),
						new System.Data.SqlClient.SqlParameter("@Tar2Dog", System.Data.SqlDbType.TinyInt, 1, "Tar2Dog"),
						new System.Data.SqlClient.SqlParameter("@Tar2Yan", System.Data.SqlDbType.TinyInt, 1, "Tar2Yan"),
						new System.Data.SqlClient.SqlParameter("@UCogDog", System.Data.SqlDbType.TinyInt, 1, "UCogDog"),
						new System.Data.SqlClient.SqlParameter("@UCogYan", System.Data.SqlDbType.TinyInt, 1, "UCogYan"),
						new System.Data.SqlClient.SqlParameter("@FelDog", System.Data.SqlDbType.TinyInt, 1, "FelDog"),
						new System.Data.SqlClient.SqlParameter("@FelYan", System.Data.SqlDbType.TinyInt, 1, "FelYan"),
						new System.Data.SqlClient.SqlParameter("@DilDog", System.Data.SqlDbType.TinyInt, 1, "DilDog"),
						new System.Data.SqlClient.SqlParameter("@DilYan", System.Data.SqlDbType.TinyInt, 1, "DilYan"),
						new System.Data.SqlClient.SqlParameter("@Ygs1", System.Data.SqlDbType.Float, 8, "Ygs1"),
						new System.Data.SqlClient.SqlParameter("@Ygs2", System.Data.SqlDbType.Float, 8, "Ygs2"),
						new System.Data.SqlClient.SqlParameter("@Ygs3", System.Data.SqlDbType.Float, 8, "Ygs3"),
						new System.Data.SqlClient.SqlParameter("@Ygs4", System.Data.SqlDbType.Float, 8, "Ygs4"),
						new System.Data.SqlClient.SqlParameter("@Ygs5", System.Data.SqlDbType.Float, 8, "Ygs5"),
						new System.Data.SqlClient.SqlParameter("@Ygs6", System.Data.SqlDbType.Float, 8, "Ygs6"),
						new System.Data.SqlClient.SqlParameter("@Mf1", System.Data.SqlDbType.Float, 8, "Mf1"),
						new System.Data.SqlClient.SqlParameter("@Mf2", System.Data.SqlDbType.Float, 8, "Mf2"),
						new System.Data.SqlClient.SqlParameter("@Mf3", System.Data.SqlDbType.Float, 8, "Mf3"),
						new System.Data.SqlClient.SqlParameter("@Mf4", System.Data.SqlDbType.Float, 8, "Mf4"),
						new System.Data.SqlClient.SqlParameter("@Tm1", System.Data.SqlDbType.Float, 8, "Tm1"),
						new System.Data.SqlClient.SqlParameter("@Tm2", System.Data.SqlDbType.Float, 8, "Tm2"),
						new System.Data.SqlClient.SqlParameter("@Tm3", System.Data.SqlDbType.Float, 8, "Tm3"),
						new System.Data.SqlClient.SqlParameter("@Ts1", System.Data.SqlDbType.Float, 8, "Ts1"),
						new System.Data.SqlClient.SqlParameter("@Ts2", System.Data.SqlDbType.Float, 8, "Ts2"),
						new System.Data.SqlClient.SqlParameter("@Dil1", System.Data.SqlDbType.Float, 8, "Dil1"),
						new System.Data.SqlClient.SqlParameter("@Dil2", System.Data.SqlDbType.Float, 8, "Dil2"),
						new System.Data.SqlClient.SqlParameter("@Dil3", System.Data.SqlDbType.Float, 8, "Dil3")});
			this.sqlUpdateCommand9.CommandText = "dbo.UpdateExamYgs";
			this.sqlUpdateCommand9.CommandTimeout = 0;
			this.sqlUpdateCommand9.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlUpdateCommand9.Connection = this.sqlConnection2;
			this.sqlUpdateCommand9.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@TcIdNo", System.Data.SqlDbType.NVarChar, 11, "TcIdNo"),
						new System.Data.SqlClient.SqlParameter("@TurSoru", System.Data.SqlDbType.TinyInt, 1, "TurSoru"),
						new System.Data.SqlClient.SqlParameter("@TurDogru", System.Data.SqlDbType.TinyInt, 1, "TurDogru"),
						new System.Data.SqlClient.SqlParameter("@TurYanlis", System.Data.SqlDbType.TinyInt, 1, "TurYanlis"),
						new System.Data.SqlClient.SqlParameter("@TurNet", System.Data.SqlDbType.Float, 8, "TurNet"),
						new System.Data.SqlClient.SqlParameter("@MatSoru", System.Data.SqlDbType.TinyInt, 1, "MatSoru"),
						new System.Data.SqlClient.SqlParameter("@MatDogru", System.Data.SqlDbType.TinyInt, 1, "MatDogru"),
						new System.Data.SqlClient.SqlParameter("@MatYanlis", System.Data.SqlDbType.TinyInt, 1, "MatYanlis"),
						new System.Data.SqlClient.SqlParameter("@MatNet", System.Data.SqlDbType.Float, 8, "MatNet"),
						new System.Data.SqlClient.SqlParameter("@GeoSoru", System.Data.SqlDbType.TinyInt, 1, "GeoSoru"),
						new System.Data.SqlClient.SqlParameter("@GeoDogru", System.Data.SqlDbType.TinyInt, 1, "GeoDogru"),
						new System.Data.SqlClient.SqlParameter("@GeoYanlis", System.Data.SqlDbType.TinyInt, 1, "GeoYanlis"),
						new System.Data.SqlClient.SqlParameter("@GeoNet", System.Data.SqlDbType.Float, 8, "GeoNet"),
						new System.Data.SqlClient.SqlParameter("@TarSoru", System.Data.SqlDbType.TinyInt, 1, "TarSoru"),
						new System.Data.SqlClient.SqlParameter("@TarDogru", System.Data.SqlDbType.TinyInt, 1, "TarDogru"),
						new System.Data.SqlClient.SqlParameter("@TarYanlis", System.Data.SqlDbType.TinyInt, 1, "TarYanlis"),
						new System.Data.SqlClient.SqlParameter("@TarNet", System.Data.SqlDbType.Float, 8, "TarNet"),
						new System.Data.SqlClient.SqlParameter("@CogSoru", System.Data.SqlDbType.TinyInt, 1, "CogSoru"),
						new System.Data.SqlClient.SqlParameter("@CogDogru", System.Data.SqlDbType.TinyInt, 1, "CogDogru"),
						new System.Data.SqlClient.SqlParameter("@CogYanlis", System.Data.SqlDbType.TinyInt, 1, "CogYanlis"),
						new System.Data.SqlClient.SqlParameter("@CogNet", System.Data.SqlDbType.Float, 8, "CogNet"),
						new System.Data.SqlClient.SqlParameter("@FelSoru", System.Data.SqlDbType.TinyInt, 1, "FelSoru"),
						new System.Data.SqlClient.SqlParameter("@FelDogru", System.Data.SqlDbType.TinyInt, 1, "FelDogru"),
						new System.Data.SqlClient.SqlParameter("@FelYanlis", System.Data.SqlDbType.TinyInt, 1, "FelYanlis"),
						new System.Data.SqlClient.SqlParameter("@FelNet", System.Data.SqlDbType.Float, 8, "FelNet"),
						new System.Data.SqlClient.SqlParameter("@FizSoru", System.Data.SqlDbType.TinyInt, 1, "FizSoru"),
						new System.Data.SqlClient.SqlParameter("@FizDogru", System.Data.SqlDbType.TinyInt, 1, "FizDogru"),
						new System.Data.SqlClient.SqlParameter("@FizYanlis", System.Data.SqlDbType.TinyInt, 1, "FizYanlis"),
						new System.Data.SqlClient.SqlParameter("@FizNet", System.Data.SqlDbType.Float, 8, "FizNet"),
						new System.Data.SqlClient.SqlParameter("@KimSoru", System.Data.SqlDbType.TinyInt, 1, "KimSoru"),
						new System.Data.SqlClient.SqlParameter("@KimDogru", System.Data.SqlDbType.TinyInt, 1, "KimDogru"),
						new System.Data.SqlClient.SqlParameter("@KimYanlis", System.Data.SqlDbType.TinyInt, 1, "KimYanlis"),
						new System.Data.SqlClient.SqlParameter("@KimNet", System.Data.SqlDbType.Float, 8, "KimNet"),
						new System.Data.SqlClient.SqlParameter("@BiySoru", System.Data.SqlDbType.TinyInt, 1, "BiySoru"),
						new System.Data.SqlClient.SqlParameter("@BiyDogru", System.Data.SqlDbType.TinyInt, 1, "BiyDogru"),
						new System.Data.SqlClient.SqlParameter("@BiyYanlis", System.Data.SqlDbType.TinyInt, 1, "BiyYanlis"),
						new System.Data.SqlClient.SqlParameter("@BiyNet", System.Data.SqlDbType.Float, 8, "BiyNet"),
						new System.Data.SqlClient.SqlParameter("@Mat2Dog", System.Data.SqlDbType.TinyInt, 1, "Mat2Dog"),
						new System.Data.SqlClient.SqlParameter("@Mat2Yan", System.Data.SqlDbType.TinyInt, 1, "Mat2Yan"),
						new System.Data.SqlClient.SqlParameter("@Geo2Dog", System.Data.SqlDbType.TinyInt, 1, "Geo2Dog"),
						new System.Data.SqlClient.SqlParameter("@Geo2Yan", System.Data.SqlDbType.TinyInt, 1, "Geo2Yan"),
						new System.Data.SqlClient.SqlParameter("@Fiz2Dog", System.Data.SqlDbType.TinyInt, 1, "Fiz2Dog"),
						new System.Data.SqlClient.SqlParameter("@Fiz2Yan", System.Data.SqlDbType.TinyInt, 1, "Fiz2Yan"),
						new System.Data.SqlClient.SqlParameter("@Kim2Dog", System.Data.SqlDbType.TinyInt, 1, "Kim2Dog"),
						new System.Data.SqlClient.SqlParameter("@Kim2Yan", System.Data.SqlDbType.TinyInt, 1, "Kim2Yan"),
						new System.Data.SqlClient.SqlParameter("@Biy2Dog", System.Data.SqlDbType.TinyInt, 1, "Biy2Dog"),
						new System.Data.SqlClient.SqlParameter("@Biy2Yan", System.Data.SqlDbType.TinyInt, 1, "Biy2Yan"),
						new System.Data.SqlClient.SqlParameter("@TdeDog", System.Data.SqlDbType.TinyInt, 1, "TdeDog"),
						new System.Data.SqlClient.SqlParameter("@TdeYan", System.Data.SqlDbType.TinyInt, 1, "TdeYan"),
						new System.Data.SqlClient.SqlParameter("@TCogDog", System.Data.SqlDbType.TinyInt, 1, "TCogDog"),
						new System.Data.SqlClient.SqlParameter("@TCogYan", System.Data.SqlDbType.TinyInt, 1, "TCogYan"),
						new System.Data.SqlClient.SqlParameter("@Tar2Dog", System.Data.SqlDbType.TinyInt, 1, "Tar2Dog"),
						new System.Data.SqlClient.SqlParameter("@Tar2Yan", System.Data.SqlDbType.TinyInt, 1, "Tar2Yan"),
						new System.Data.SqlClient.SqlParameter("@UCogDog", System.Data.SqlDbType.TinyInt, 1, "UCogDog"),
						new System.Data.SqlClient.SqlParameter("@UCogYan", System.Data.SqlDbType.TinyInt, 1, "UCogYan"),
						new System.Data.SqlClient.SqlParameter("@FelDog", System.Data.SqlDbType.TinyInt, 1, "FelDog"),
						new System.Data.SqlClient.SqlParameter("@FelYan", System.Data.SqlDbType.TinyInt, 1, "FelYan"),
						new System.Data.SqlClient.SqlParameter("@DilDog", System.Data.SqlDbType.TinyInt, 1, "DilDog"),
						new System.Data.SqlClient.SqlParameter("@DilYan", System.Data.SqlDbType.TinyInt, 1, "DilYan"),
						new System.Data.SqlClient.SqlParameter("@Ygs1", System.Data.SqlDbType.Float, 8, "Ygs1"),
						new System.Data.SqlClient.SqlParameter("@Ygs2", System.Data.SqlDbType.Float, 8, "Ygs2"),
						new System.Data.SqlClient.SqlParameter("@Ygs3", System.Data.SqlDbType.Float, 8, "Ygs3"),
						new System.Data.SqlClient.SqlParameter("@Ygs4", System.Data.SqlDbType.Float, 8, "Ygs4"),
						new System.Data.SqlClient.SqlParameter("@Ygs5", System.Data.SqlDbType.Float, 8, "Ygs5"),
						new System.Data.SqlClient.SqlParameter("@Ygs6", System.Data.SqlDbType.Float, 8, "Ygs6"),
						new System.Data.SqlClient.SqlParameter("@Mf1", System.Data.SqlDbType.Float, 8, "Mf1"),
						new System.Data.SqlClient.SqlParameter("@Mf2", System.Data.SqlDbType.Float, 8, "Mf2"),
						new System.Data.SqlClient.SqlParameter("@Mf3", System.Data.SqlDbType.Float, 8, "Mf3"),
						new System.Data.SqlClient.SqlParameter("@Mf4", System.Data.SqlDbType.Float, 8, "Mf4"),
						new System.Data.SqlClient.SqlParameter("@Tm1", System.Data.SqlDbType.Float, 8, "Tm1"),
						new System.Data.SqlClient.SqlParameter("@Tm2", System.Data.SqlDbType.Float, 8, "Tm2"),
						new System.Data.SqlClient.SqlParameter("@Tm3", System.Data.SqlDbType.Float, 8, "Tm3"),
						new System.Data.SqlClient.SqlParameter("@Ts1", System.Data.SqlDbType.Float, 8, "Ts1"),
						new System.Data.SqlClient.SqlParameter("@Ts2", System.Data.SqlDbType.Float, 8, "Ts2"),
						new System.Data.SqlClient.SqlParameter("@Dil1", System.Data.SqlDbType.Float, 8, "Dil1"),
						new System.Data.SqlClient.SqlParameter("@Dil2", System.Data.SqlDbType.Float, 8, "Dil2"),
						new System.Data.SqlClient.SqlParameter("@Dil3", System.Data.SqlDbType.Float, 8, "Dil3")});
			this.sqlDeleteCommand9.CommandText = "dbo.DeleteExamYgs";
			this.sqlDeleteCommand9.CommandTimeout = 0;
			this.sqlDeleteCommand9.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlDeleteCommand9.Connection = this.sqlConnection2;
			this.sqlDeleteCommand9.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@TcIdNo", System.Data.SqlDbType.NVarChar, 11, "TcIdNo")});
			this.daExamYgs.DeleteCommand = this.sqlDeleteCommand9;
			this.daExamYgs.InsertCommand = this.sqlInsertCommand9;
			this.daExamYgs.SelectCommand = this.sqlSelectCommand9;
			this.daExamYgs.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
						new System.Data.Common.DataTableMapping("Table", "ListExamYgs", new System.Data.Common.DataColumnMapping[] {
								new System.Data.Common.DataColumnMapping("TcIdNo", "TcIdNo"),
								new System.Data.Common.DataColumnMapping("TurSoru", "TurSoru"),
								new System.Data.Common.DataColumnMapping("TurDogru", "TurDogru"),
								new System.Data.Common.DataColumnMapping("TurYanlis", "TurYanlis"),
								new System.Data.Common.DataColumnMapping("TurNet", "TurNet"),
								new System.Data.Common.DataColumnMapping("MatSoru", "MatSoru"),
								new System.Data.Common.DataColumnMapping("MatDogru", "MatDogru"),
								new System.Data.Common.DataColumnMapping("MatYanlis", "MatYanlis"),
								new System.Data.Common.DataColumnMapping("MatNet", "MatNet"),
								new System.Data.Common.DataColumnMapping("GeoSoru", "GeoSoru"),
								new System.Data.Common.DataColumnMapping("GeoDogru", "GeoDogru"),
								new System.Data.Common.DataColumnMapping("GeoYanlis", "GeoYanlis"),
								new System.Data.Common.DataColumnMapping("GeoNet", "GeoNet"),
								new System.Data.Common.DataColumnMapping("TarSoru", "TarSoru"),
								new System.Data.Common.DataColumnMapping("TarDogru", "TarDogru"),
								new System.Data.Common.DataColumnMapping("TarYanlis", "TarYanlis"),
								new System.Data.Common.DataColumnMapping("TarNet", "TarNet"),
								new System.Data.Common.DataColumnMapping("CogSoru", "CogSoru"),
								new System.Data.Common.DataColumnMapping("CogDogru", "CogDogru"),
								new System.Data.Common.DataColumnMapping("CogYanlis", "CogYanlis"),
								new System.Data.Common.DataColumnMapping("CogNet", "CogNet"),
								new System.Data.Common.DataColumnMapping("FelSoru", "FelSoru"),
								new System.Data.Common.DataColumnMapping("FelDogru", "FelDogru"),
								new System.Data.Common.DataColumnMapping("FelYanlis", "FelYanlis"),
								new System.Data.Common.DataColumnMapping("FelNet", "FelNet"),
								new System.Data.Common.DataColumnMapping("FizSoru", "FizSoru"),
								new System.Data.Common.DataColumnMapping("FizDogru", "FizDogru"),
								new System.Data.Common.DataColumnMapping("FizYanlis", "FizYanlis"),
								new System.Data.Common.DataColumnMapping("FizNet", "FizNet"),
								new System.Data.Common.DataColumnMapping("KimSoru", "KimSoru"),
								new System.Data.Common.DataColumnMapping("KimDogru", "KimDogru"),
								new System.Data.Common.DataColumnMapping("KimYanlis", "KimYanlis"),
								new System.Data.Common.DataColumnMapping("KimNet", "KimNet"),
								new System.Data.Common.DataColumnMapping("BiySoru", "BiySoru"),
								new System.Data.Common.DataColumnMapping("BiyDogru", "BiyDogru"),
								new System.Data.Common.DataColumnMapping("BiyYanlis", "BiyYanlis"),
								new System.Data.Common.DataColumnMapping("BiyNet", "BiyNet"),
								new System.Data.Common.DataColumnMapping("Mat2Dog", "Mat2Dog"),
								new System.Data.Common.DataColumnMapping("Mat2Yan", "Mat2Yan"),
								new System.Data.Common.DataColumnMapping("Geo2Dog", "Geo2Dog"),
								new System.Data.Common.DataColumnMapping("Geo2Yan", "Geo2Yan"),
								new System.Data.Common.DataColumnMapping("Fiz2Dog", "Fiz2Dog"),
								new System.Data.Common.DataColumnMapping("Fiz2Yan", "Fiz2Yan"),
								new System.Data.Common.DataColumnMapping("Kim2Dog", "Kim2Dog"),
								new System.Data.Common.DataColumnMapping("Kim2Yan", "Kim2Yan"),
								new System.Data.Common.DataColumnMapping("Biy2Dog", "Biy2Dog"),
								new System.Data.Common.DataColumnMapping("Biy2Yan", "Biy2Yan"),
								new System.Data.Common.DataColumnMapping("TdeDog", "TdeDog"),
								new System.Data.Common.DataColumnMapping("TdeYan", "TdeYan"),
								new System.Data.Common.DataColumnMapping("TCogDog", "TCogDog"),
								new System.Data.Common.DataColumnMapping("TCogYan", "TCogYan"),
								new System.Data.Common.DataColumnMapping("Tar2Dog", "Tar2Dog"),
								new System.Data.Common.DataColumnMapping("Tar2Yan", "Tar2Yan"),
								new System.Data.Common.DataColumnMapping("UCogDog", "UCogDog"),
								new System.Data.Common.DataColumnMapping("UCogYan", "UCogYan"),
								new System.Data.Common.DataColumnMapping("FelDog", "FelDog"),
								new System.Data.Common.DataColumnMapping("FelYan", "FelYan"),
								new System.Data.Common.DataColumnMapping("DilDog", "DilDog"),
								new System.Data.Common.DataColumnMapping("DilYan", "DilYan"),
								new System.Data.Common.DataColumnMapping("Ygs1", "Ygs1"),
								new System.Data.Common.DataColumnMapping("Ygs2", "Ygs2"),
								new System.Data.Common.DataColumnMapping("Ygs3", "Ygs3"),
								new System.Data.Common.DataColumnMapping("Ygs4", "Ygs4"),
								new System.Data.Common.DataColumnMapping("Ygs5", "Ygs5"),
								new System.Data.Common.DataColumnMapping("Ygs6", "Ygs6"),
								new System.Data.Common.DataColumnMapping("Mf1", "Mf1"),
								new System.Data.Common.DataColumnMapping("Mf2", "Mf2"),
								new System.Data.Common.DataColumnMapping("Mf3", "Mf3"),
								new System.Data.Common.DataColumnMapping("Mf4", "Mf4"),
								new System.Data.Common.DataColumnMapping("Tm1", "Tm1"),
								new System.Data.Common.DataColumnMapping("Tm2", "Tm2"),
								new System.Data.Common.DataColumnMapping("Tm3", "Tm3"),
								new System.Data.Common.DataColumnMapping("Ts1", "Ts1"),
								new System.Data.Common.DataColumnMapping("Ts2", "Ts2"),
								new System.Data.Common.DataColumnMapping("Dil1", "Dil1"),
								new System.Data.Common.DataColumnMapping("Dil2", "Dil2"),
								new System.Data.Common.DataColumnMapping("Dil3", "Dil3")})});
			this.daExamYgs.UpdateCommand = this.sqlUpdateCommand9;
			this.bindsExamOsymSbs.DataSource = this.dsExam;
			this.bindsExamOsymSbs.DataMember = "ExamOsymSbs";
			this.daExamOsymSbs.DeleteCommand = this.sqlCommand62;
			this.daExamOsymSbs.InsertCommand = this.sqlCommand63;
			this.daExamOsymSbs.SelectCommand = this.sqlCommand64;
			this.daExamOsymSbs.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
						new System.Data.Common.DataTableMapping("Table", "ListExamOsymSbs", new System.Data.Common.DataColumnMapping[] {
								new System.Data.Common.DataColumnMapping("TcIdNo", "TcIdNo"),
								new System.Data.Common.DataColumnMapping("TurDog", "TurDog"),
								new System.Data.Common.DataColumnMapping("TurYan", "TurYan"),
								new System.Data.Common.DataColumnMapping("MatDog", "MatDog"),
								new System.Data.Common.DataColumnMapping("MatYan", "MatYan"),
								new System.Data.Common.DataColumnMapping("FenDog", "FenDog"),
								new System.Data.Common.DataColumnMapping("FenYan", "FenYan"),
								new System.Data.Common.DataColumnMapping("SosDog", "SosDog"),
								new System.Data.Common.DataColumnMapping("SosYan", "SosYan"),
								new System.Data.Common.DataColumnMapping("DilDog", "DilDog"),
								new System.Data.Common.DataColumnMapping("DilYan", "DilYan"),
								new System.Data.Common.DataColumnMapping("Puan6", "Puan6"),
								new System.Data.Common.DataColumnMapping("Puan7", "Puan7"),
								new System.Data.Common.DataColumnMapping("Puan8", "Puan8")})});
			this.daExamOsymSbs.UpdateCommand = this.sqlCommand65;
			this.sqlCommand62.CommandText = "dbo.DeleteExamOsymSbs";
			this.sqlCommand62.CommandTimeout = 0;
			this.sqlCommand62.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand62.Connection = this.sqlConnection2;
			this.sqlCommand62.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@TcIdNo", System.Data.SqlDbType.NVarChar, 11, "TcIdNo")});
			this.sqlCommand63.CommandText = "dbo.InsertExamOsymSbs";
			this.sqlCommand63.CommandTimeout = 0;
			this.sqlCommand63.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand63.Connection = this.sqlConnection2;
			this.sqlCommand63.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@TcIdNo", System.Data.SqlDbType.NVarChar, 11, "TcIdNo"),
						new System.Data.SqlClient.SqlParameter("@TurDog", System.Data.SqlDbType.TinyInt, 1, "TurDog"),
						new System.Data.SqlClient.SqlParameter("@TurYan", System.Data.SqlDbType.TinyInt, 1, "TurYan"),
						new System.Data.SqlClient.SqlParameter("@MatDog", System.Data.SqlDbType.TinyInt, 1, "MatDog"),
						new System.Data.SqlClient.SqlParameter("@MatYan", System.Data.SqlDbType.TinyInt, 1, "MatYan"),
						new System.Data.SqlClient.SqlParameter("@FenDog", System.Data.SqlDbType.TinyInt, 1, "FenDog"),
						new System.Data.SqlClient.SqlParameter("@FenYan", System.Data.SqlDbType.TinyInt, 1, "FenYan"),
						new System.Data.SqlClient.SqlParameter("@SosDog", System.Data.SqlDbType.TinyInt, 1, "SosDog"),
						new System.Data.SqlClient.SqlParameter("@SosYan", System.Data.SqlDbType.TinyInt, 1, "SosYan"),
						new System.Data.SqlClient.SqlParameter("@DilDog", System.Data.SqlDbType.TinyInt, 1, "DilDog"),
						new System.Data.SqlClient.SqlParameter("@DilYan", System.Data.SqlDbType.TinyInt, 1, "DilYan"),
						new System.Data.SqlClient.SqlParameter("@Puan6", System.Data.SqlDbType.Float, 8, "Puan6"),
						new System.Data.SqlClient.SqlParameter("@Puan7", System.Data.SqlDbType.Float, 8, "Puan7"),
						new System.Data.SqlClient.SqlParameter("@Puan8", System.Data.SqlDbType.Float, 8, "Puan8")});
			this.sqlCommand64.CommandText = "dbo.ListExamOsymSbs";
			this.sqlCommand64.CommandTimeout = 0;
			this.sqlCommand64.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand64.Connection = this.sqlConnection2;
			this.sqlCommand64.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@TcIdNo", System.Data.SqlDbType.NVarChar, 11)});
			this.sqlCommand65.CommandText = "dbo.UpdateExamOsymSbs";
			this.sqlCommand65.CommandTimeout = 0;
			this.sqlCommand65.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand65.Connection = this.sqlConnection2;
			this.sqlCommand65.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@TcIdNo", System.Data.SqlDbType.NVarChar, 11, "TcIdNo"),
						new System.Data.SqlClient.SqlParameter("@TurDog", System.Data.SqlDbType.TinyInt, 1, "TurDog"),
						new System.Data.SqlClient.SqlParameter("@TurYan", System.Data.SqlDbType.TinyInt, 1, "TurYan"),
						new System.Data.SqlClient.SqlParameter("@MatDog", System.Data.SqlDbType.TinyInt, 1, "MatDog"),
						new System.Data.SqlClient.SqlParameter("@MatYan", System.Data.SqlDbType.TinyInt, 1, "MatYan"),
						new System.Data.SqlClient.SqlParameter("@FenDog", System.Data.SqlDbType.TinyInt, 1, "FenDog"),
						new System.Data.SqlClient.SqlParameter("@FenYan", System.Data.SqlDbType.TinyInt, 1, "FenYan"),
						new System.Data.SqlClient.SqlParameter("@SosDog", System.Data.SqlDbType.TinyInt, 1, "SosDog"),
						new System.Data.SqlClient.SqlParameter("@SosYan", System.Data.SqlDbType.TinyInt, 1, "SosYan"),
						new System.Data.SqlClient.SqlParameter("@DilDog", System.Data.SqlDbType.TinyInt, 1, "DilDog"),
						new System.Data.SqlClient.SqlParameter("@DilYan", System.Data.SqlDbType.TinyInt, 1, "DilYan"),
						new System.Data.SqlClient.SqlParameter("@Puan6", System.Data.SqlDbType.Float, 8, "Puan6"),
						new System.Data.SqlClient.SqlParameter("@Puan7", System.Data.SqlDbType.Float, 8, "Puan7"),
						new System.Data.SqlClient.SqlParameter("@Puan8", System.Data.SqlDbType.Float, 8, "Puan8")});
			this.bindsExamOsymKps.DataSource = this.dsExam;
			this.bindsExamOsymKps.DataMember = "ExamOsymKps";
			this.daExamOsymKps.DeleteCommand = this.sqlCommand66;
			this.daExamOsymKps.InsertCommand = this.sqlCommand67;
			this.daExamOsymKps.SelectCommand = this.sqlCommand68;
			this.daExamOsymKps.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
						new System.Data.Common.DataTableMapping("Table", "ListExamOsymKps", new System.Data.Common.DataColumnMapping[] {
								new System.Data.Common.DataColumnMapping("TcIdNo", "TcIdNo"),
								new System.Data.Common.DataColumnMapping("GyDog", "GyDog"),
								new System.Data.Common.DataColumnMapping("GyYan", "GyYan"),
								new System.Data.Common.DataColumnMapping("GkDog", "GkDog"),
								new System.Data.Common.DataColumnMapping("GkYan", "GkYan"),
								new System.Data.Common.DataColumnMapping("YdDog", "YdDog"),
								new System.Data.Common.DataColumnMapping("YdYan", "YdYan"),
								new System.Data.Common.DataColumnMapping("EbDog", "EbDog"),
								new System.Data.Common.DataColumnMapping("EbYan", "EbYan"),
								new System.Data.Common.DataColumnMapping("HuDog", "HuDog"),
								new System.Data.Common.DataColumnMapping("HuYan", "HuYan"),
								new System.Data.Common.DataColumnMapping("IkDog", "IkDog"),
								new System.Data.Common.DataColumnMapping("IkYan", "IkYan"),
								new System.Data.Common.DataColumnMapping("IsDog", "IsDog"),
								new System.Data.Common.DataColumnMapping("IsYan", "IsYan"),
								new System.Data.Common.DataColumnMapping("MaDog", "MaDog"),
								new System.Data.Common.DataColumnMapping("MaYan", "MaYan"),
								new System.Data.Common.DataColumnMapping("MuDog", "MuDog"),
								new System.Data.Common.DataColumnMapping("MuYan", "MuYan"),
								new System.Data.Common.DataColumnMapping("CeDog", "CeDog"),
								new System.Data.Common.DataColumnMapping("CeYan", "CeYan"),
								new System.Data.Common.DataColumnMapping("EkDog", "EkDog"),
								new System.Data.Common.DataColumnMapping("EkYan", "EkYan"),
								new System.Data.Common.DataColumnMapping("IaDog", "IaDog"),
								new System.Data.Common.DataColumnMapping("IaYan", "IaYan"),
								new System.Data.Common.DataColumnMapping("KyDog", "KyDog"),
								new System.Data.Common.DataColumnMapping("KyYan", "KyYan"),
								new System.Data.Common.DataColumnMapping("UiDog", "UiDog"),
								new System.Data.Common.DataColumnMapping("UiYan", "UiYan"),
								new System.Data.Common.DataColumnMapping("Puan1", "Puan1"),
								new System.Data.Common.DataColumnMapping("Puan2", "Puan2"),
								new System.Data.Common.DataColumnMapping("Puan3", "Puan3"),
								new System.Data.Common.DataColumnMapping("Puan4", "Puan4"),
								new System.Data.Common.DataColumnMapping("Puan5", "Puan5"),
								new System.Data.Common.DataColumnMapping("Puan6", "Puan6"),
								new System.Data.Common.DataColumnMapping("Puadi1", "Puadi1"),
								new System.Data.Common.DataColumnMapping("Puadi2", "Puadi2"),
								new System.Data.Common.DataColumnMapping("Puadi3", "Puadi3"),
								new System.Data.Common.DataColumnMapping("Puadi4", "Puadi4"),
								new System.Data.Common.DataColumnMapping("Puadi5", "Puadi5"),
								new System.Data.Common.DataColumnMapping("Puadi6", "Puadi6")})});
			this.daExamOsymKps.UpdateCommand = this.sqlCommand69;
			this.sqlCommand66.CommandText = "dbo.DeleteExamOsymKps";
			this.sqlCommand66.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand66.Connection = this.sqlConnection2;
			this.sqlCommand66.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@TcIdNo", System.Data.SqlDbType.NVarChar, 11, "TcIdNo")});
			this.sqlCommand67.CommandText = "dbo.InsertExamOsymKps";
			this.sqlCommand67.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand67.Connection = this.sqlConnection2;
			this.sqlCommand67.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@TcIdNo", System.Data.SqlDbType.NVarChar, 11, "TcIdNo"),
						new System.Data.SqlClient.SqlParameter("@GyDog", System.Data.SqlDbType.TinyInt, 1, "GyDog"),
						new System.Data.SqlClient.SqlParameter("@GyYan", System.Data.SqlDbType.TinyInt, 1, "GyYan"),
						new System.Data.SqlClient.SqlParameter("@GkDog", System.Data.SqlDbType.TinyInt, 1, "GkDog"),
						new System.Data.SqlClient.SqlParameter("@GkYan", System.Data.SqlDbType.TinyInt, 1, "GkYan"),
						new System.Data.SqlClient.SqlParameter("@YdDog", System.Data.SqlDbType.TinyInt, 1, "YdDog"),
						new System.Data.SqlClient.SqlParameter("@YdYan", System.Data.SqlDbType.TinyInt, 1, "YdYan"),
						new System.Data.SqlClient.SqlParameter("@EbDog", System.Data.SqlDbType.TinyInt, 1, "EbDog"),
						new System.Data.SqlClient.SqlParameter("@EbYan", System.Data.SqlDbType.TinyInt, 1, "EbYan"),
						new System.Data.SqlClient.SqlParameter("@HuDog", System.Data.SqlDbType.TinyInt, 1, "HuDog"),
						new System.Data.SqlClient.SqlParameter("@HuYan", System.Data.SqlDbType.TinyInt, 1, "HuYan"),
						new System.Data.SqlClient.SqlParameter("@IkDog", System.Data.SqlDbType.TinyInt, 1, "IkDog"),
						new System.Data.SqlClient.SqlParameter("@IkYan", System.Data.SqlDbType.TinyInt, 1, "IkYan"),
						new System.Data.SqlClient.SqlParameter("@IsDog", System.Data.SqlDbType.TinyInt, 1, "IsDog"),
						new System.Data.SqlClient.SqlParameter("@IsYan", System.Data.SqlDbType.TinyInt, 1, "IsYan"),
						new System.Data.SqlClient.SqlParameter("@MaDog", System.Data.SqlDbType.TinyInt, 1, "MaDog"),
						new System.Data.SqlClient.SqlParameter("@MaYan", System.Data.SqlDbType.TinyInt, 1, "MaYan"),
						new System.Data.SqlClient.SqlParameter("@MuDog", System.Data.SqlDbType.TinyInt, 1, "MuDog"),
						new System.Data.SqlClient.SqlParameter("@MuYan", System.Data.SqlDbType.TinyInt, 1, "MuYan"),
						new System.Data.SqlClient.SqlParameter("@CeDog", System.Data.SqlDbType.TinyInt, 1, "CeDog"),
						new System.Data.SqlClient.SqlParameter("@CeYan", System.Data.SqlDbType.TinyInt, 1, "CeYan"),
						new System.Data.SqlClient.SqlParameter("@EkDog", System.Data.SqlDbType.TinyInt, 1, "EkDog"),
						new System.Data.SqlClient.SqlParameter("@EkYan", System.Data.SqlDbType.TinyInt, 1, "EkYan"),
						new System.Data.SqlClient.SqlParameter("@IaDog", System.Data.SqlDbType.TinyInt, 1, "IaDog"),
						new System.Data.SqlClient.SqlParameter("@IaYan", System.Data.SqlDbType.TinyInt, 1, "IaYan"),
						new System.Data.SqlClient.SqlParameter("@KyDog", System.Data.SqlDbType.TinyInt, 1, "KyDog"),
						new System.Data.SqlClient.SqlParameter("@KyYan", System.Data.SqlDbType.TinyInt, 1, "KyYan"),
						new System.Data.SqlClient.SqlParameter("@UiDog", System.Data.SqlDbType.TinyInt, 1, "UiDog"),
						new System.Data.SqlClient.SqlParameter("@UiYan", System.Data.SqlDbType.TinyInt, 1, "UiYan"),
						new System.Data.SqlClient.SqlParameter("@Puan1", System.Data.SqlDbType.Float, 8, "Puan1"),
						new System.Data.SqlClient.SqlParameter("@Puan2", System.Data.SqlDbType.Float, 8, "Puan2"),
						new System.Data.SqlClient.SqlParameter("@Puan3", System.Data.SqlDbType.Float, 8, "Puan3"),
						new System.Data.SqlClient.SqlParameter("@Puan4", System.Data.SqlDbType.Float, 8, "Puan4"),
						new System.Data.SqlClient.SqlParameter("@Puan5", System.Data.SqlDbType.Float, 8, "Puan5"),
						new System.Data.SqlClient.SqlParameter("@Puan6", System.Data.SqlDbType.Float, 8, "Puan6"),
						new System.Data.SqlClient.SqlParameter("@Puadi1", System.Data.SqlDbType.NVarChar, 7, "Puadi1"),
						new System.Data.SqlClient.SqlParameter("@Puadi2", System.Data.SqlDbType.NVarChar, 7, "Puadi2"),
						new System.Data.SqlClient.SqlParameter("@Puadi3", System.Data.SqlDbType.NVarChar, 7, "Puadi3"),
						new System.Data.SqlClient.SqlParameter("@Puadi4", System.Data.SqlDbType.NVarChar, 7, "Puadi4"),
						new System.Data.SqlClient.SqlParameter("@Puadi5", System.Data.SqlDbType.NVarChar, 7, "Puadi5"),
						new System.Data.SqlClient.SqlParameter("@Puadi6", System.Data.SqlDbType.NVarChar, 7, "Puadi6")});
			this.sqlCommand68.CommandText = "dbo.ListExamOsymKps";
			this.sqlCommand68.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand68.Connection = this.sqlConnection2;
			this.sqlCommand68.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@TcIdNo", System.Data.SqlDbType.NVarChar, 11)});
			this.sqlCommand69.CommandText = "dbo.UpdateExamOsymKps";
			this.sqlCommand69.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand69.Connection = this.sqlConnection2;
			this.sqlCommand69.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@TcIdNo", System.Data.SqlDbType.NVarChar, 11, "TcIdNo"),
						new System.Data.SqlClient.SqlParameter("@GyDog", System.Data.SqlDbType.TinyInt, 1, "GyDog"),
						new System.Data.SqlClient.SqlParameter("@GyYan", System.Data.SqlDbType.TinyInt, 1, "GyYan"),
						new System.Data.SqlClient.SqlParameter("@GkDog", System.Data.SqlDbType.TinyInt, 1, "GkDog"),
						new System.Data.SqlClient.SqlParameter("@GkYan", System.Data.SqlDbType.TinyInt, 1, "GkYan"),
						new System.Data.SqlClient.SqlParameter("@YdDog", System.Data.SqlDbType.TinyInt, 1, "YdDog"),
						new System.Data.SqlClient.SqlParameter("@YdYan", System.Data.SqlDbType.TinyInt, 1, "YdYan"),
						new System.Data.SqlClient.SqlParameter("@EbDog", System.Data.SqlDbType.TinyInt, 1, "EbDog"),
						new System.Data.SqlClient.SqlParameter("@EbYan", System.Data.SqlDbType.TinyInt, 1, "EbYan"),
						new System.Data.SqlClient.SqlParameter("@HuDog", System.Data.SqlDbType.TinyInt, 1, "HuDog"),
						new System.Data.SqlClient.SqlParameter("@HuYan", System.Data.SqlDbType.TinyInt, 1, "HuYan"),
						new System.Data.SqlClient.SqlParameter("@IkDog", System.Data.SqlDbType.TinyInt, 1, "IkDog"),
						new System.Data.SqlClient.SqlParameter("@IkYan", System.Data.SqlDbType.TinyInt, 1, "IkYan"),
						new System.Data.SqlClient.SqlParameter("@IsDog", System.Data.SqlDbType.TinyInt, 1, "IsDog"),
						new System.Data.SqlClient.SqlParameter("@IsYan", System.Data.SqlDbType.TinyInt, 1, "IsYan"),
						new System.Data.SqlClient.SqlParameter("@MaDog", System.Data.SqlDbType.TinyInt, 1, "MaDog"),
						new System.Data.SqlClient.SqlParameter("@MaYan", System.Data.SqlDbType.TinyInt, 1, "MaYan"),
						new System.Data.SqlClient.SqlParameter("@MuDog", System.Data.SqlDbType.TinyInt, 1, "MuDog"),
						new System.Data.SqlClient.SqlParameter("@MuYan", System.Data.SqlDbType.TinyInt, 1, "MuYan"),
						new System.Data.SqlClient.SqlParameter("@CeDog", System.Data.SqlDbType.TinyInt, 1, "CeDog"),
						new System.Data.SqlClient.SqlParameter("@CeYan", System.Data.SqlDbType.TinyInt, 1, "CeYan"),
						new System.Data.SqlClient.SqlParameter("@EkDog", System.Data.SqlDbType.TinyInt, 1, "EkDog"),
						new System.Data.SqlClient.SqlParameter("@EkYan", System.Data.SqlDbType.TinyInt, 1, "EkYan"),
						new System.Data.SqlClient.SqlParameter("@IaDog", System.Data.SqlDbType.TinyInt, 1, "IaDog"),
						new System.Data.SqlClient.SqlParameter("@IaYan", System.Data.SqlDbType.TinyInt, 1, "IaYan"),
						new System.Data.SqlClient.SqlParameter("@KyDog", System.Data.SqlDbType.TinyInt, 1, "KyDog"),
						new System.Data.SqlClient.SqlParameter("@KyYan", System.Data.SqlDbType.TinyInt, 1, "KyYan"),
						new System.Data.SqlClient.SqlParameter("@UiDog", System.Data.SqlDbType.TinyInt, 1, "UiDog"),
						new System.Data.SqlClient.SqlParameter("@UiYan", System.Data.SqlDbType.TinyInt, 1, "UiYan"),
						new System.Data.SqlClient.SqlParameter("@Puan1", System.Data.SqlDbType.Float, 8, "Puan1"),
						new System.Data.SqlClient.SqlParameter("@Puan2", System.Data.SqlDbType.Float, 8, "Puan2"),
						new System.Data.SqlClient.SqlParameter("@Puan3", System.Data.SqlDbType.Float, 8, "Puan3"),
						new System.Data.SqlClient.SqlParameter("@Puan4", System.Data.SqlDbType.Float, 8, "Puan4"),
						new System.Data.SqlClient.SqlParameter("@Puan5", System.Data.SqlDbType.Float, 8, "Puan5"),
						new System.Data.SqlClient.SqlParameter("@Puan6", System.Data.SqlDbType.Float, 8, "Puan6"),
						new System.Data.SqlClient.SqlParameter("@Puadi1", System.Data.SqlDbType.NVarChar, 7, "Puadi1"),
						new System.Data.SqlClient.SqlParameter("@Puadi2", System.Data.SqlDbType.NVarChar, 7, "Puadi2"),
						new System.Data.SqlClient.SqlParameter("@Puadi3", System.Data.SqlDbType.NVarChar, 7, "Puadi3"),
						new System.Data.SqlClient.SqlParameter("@Puadi4", System.Data.SqlDbType.NVarChar, 7, "Puadi4"),
						new System.Data.SqlClient.SqlParameter("@Puadi5", System.Data.SqlDbType.NVarChar, 7, "Puadi5"),
						new System.Data.SqlClient.SqlParameter("@Puadi6", System.Data.SqlDbType.NVarChar, 7, "Puadi6")});
            ((System.ComponentModel.ISupportInitialize)(this.bindsExam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsExam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaperTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamJoin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamAnswer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamOss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamSubjectResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamEquivalent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OssParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SbsParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KpssParams1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KpssParams2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OssFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SbsFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamDks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamDksLessonField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamSbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamKpss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PointType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamPointResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamYgs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamOsymSbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamOsymKps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsPaperTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamJoin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamAnswer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamOss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamSubjectResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamEquivalent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsOssParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsSbsParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsKpssParams1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsKpssParams2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsOssFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsSbsFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamDksLessonField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamDks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamSbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamKpss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsPointType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamPointResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamYgs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamOsymSbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsExamOsymKps)).EndInit();
		}
    }
}
