namespace EvnoVex.Business
{
    public partial class DbClassDef
    {
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
        private System.Data.SqlClient.SqlDataAdapter daClassDef;
        public System.Data.DataSet dsClassDef;
        public System.Windows.Forms.BindingSource bindsClassDef;

        private System.Data.DataTable ClassDef;
        /// <summary> 
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Component Designer generated code

        /// <summary> 
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsClassDef = new System.Data.DataSet();
            this.ClassDef = new System.Data.DataTable();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
            this.daClassDef = new System.Data.SqlClient.SqlDataAdapter();
            this.bindsClassDef = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsClassDef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClassDef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsClassDef)).BeginInit();
            // 
            // dsClassDef
            // 
            this.dsClassDef.DataSetName = "dsClassDef";
            this.dsClassDef.Tables.AddRange(new System.Data.DataTable[] {
            this.ClassDef});
            // 
            // ClassDef
            // 
            this.ClassDef.TableName = "ClassDef";
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "dbo.ListClassDef";
            this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@ClassCode", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@Leg", System.Data.SqlDbType.NVarChar, 1, "ClassLeg")});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=203.0.113.10\\SqlExpress;Initial Catalog=DERS2007;Persist Security I" +
                "nfo=True;User ID=sa;Password=YOUR_PASSWORD";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = "dbo.InsertClassDef";
            this.sqlInsertCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand1.Connection = this.sqlConnection1;
            this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@ClassCode", System.Data.SqlDbType.Int, 4, "ClassCode"),
            new System.Data.SqlClient.SqlParameter("@ShortName", System.Data.SqlDbType.NVarChar, 7, "ShortName"),
            new System.Data.SqlClient.SqlParameter("@ClassName", System.Data.SqlDbType.NVarChar, 40, "ClassName"),
            new System.Data.SqlClient.SqlParameter("@ClassCapacity", System.Data.SqlDbType.SmallInt, 2, "ClassCapacity"),
            new System.Data.SqlClient.SqlParameter("@TeacherCode", System.Data.SqlDbType.Int, 4, "TeacherCode"),
            new System.Data.SqlClient.SqlParameter("@QualityCode", System.Data.SqlDbType.Int, 4, "QualityCode"),
            new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.Int, 4, "CourseCode"),
            new System.Data.SqlClient.SqlParameter("@BranchCode", System.Data.SqlDbType.Int, 4, "BranchCode"),
            new System.Data.SqlClient.SqlParameter("@LastStatusCode", System.Data.SqlDbType.Int, 4, "LastStatusCode"),
            new System.Data.SqlClient.SqlParameter("@ClassroomCode", System.Data.SqlDbType.Int, 4, "ClassroomCode"),
            new System.Data.SqlClient.SqlParameter("@PeriodCode", System.Data.SqlDbType.Int, 4, "PeriodCode"),
            new System.Data.SqlClient.SqlParameter("@DepartmentCode", System.Data.SqlDbType.Int, 4, "DepartmentCode")});
            // 
            // sqlUpdateCommand1
            // 
            this.sqlUpdateCommand1.CommandText = "dbo.UpdateClassDef";
            this.sqlUpdateCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand1.Connection = this.sqlConnection1;
            this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@ClassCode", System.Data.SqlDbType.Int, 4, "ClassCode"),
            new System.Data.SqlClient.SqlParameter("@ShortName", System.Data.SqlDbType.NVarChar, 7, "ShortName"),
            new System.Data.SqlClient.SqlParameter("@ClassName", System.Data.SqlDbType.NVarChar, 40, "ClassName"),
            new System.Data.SqlClient.SqlParameter("@ClassCapacity", System.Data.SqlDbType.SmallInt, 2, "ClassCapacity"),
            new System.Data.SqlClient.SqlParameter("@TeacherCode", System.Data.SqlDbType.Int, 4, "TeacherCode"),
            new System.Data.SqlClient.SqlParameter("@QualityCode", System.Data.SqlDbType.Int, 4, "QualityCode"),
            new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.Int, 4, "CourseCode"),
            new System.Data.SqlClient.SqlParameter("@BranchCode", System.Data.SqlDbType.Int, 4, "BranchCode"),
            new System.Data.SqlClient.SqlParameter("@LastStatusCode", System.Data.SqlDbType.Int, 4, "LastStatusCode"),
            new System.Data.SqlClient.SqlParameter("@ClassroomCode", System.Data.SqlDbType.Int, 4, "ClassroomCode"),
            new System.Data.SqlClient.SqlParameter("@PeriodCode", System.Data.SqlDbType.Int, 4, "PeriodCode"),
            new System.Data.SqlClient.SqlParameter("@DepartmentCode", System.Data.SqlDbType.Int, 4, "DepartmentCode")});
            // 
            // sqlDeleteCommand1
            // 
            this.sqlDeleteCommand1.CommandText = "dbo.DeleteClassDef";
            this.sqlDeleteCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand1.Connection = this.sqlConnection1;
            this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@ClassCode", System.Data.SqlDbType.Int, 4, "ClassCode")});
            // 
            // daClassDef
            // 
            this.daClassDef.DeleteCommand = this.sqlDeleteCommand1;
            this.daClassDef.InsertCommand = this.sqlInsertCommand1;
            this.daClassDef.SelectCommand = this.sqlSelectCommand1;
            this.daClassDef.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListClassDef", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ClassCode", "ClassCode"),
                        new System.Data.Common.DataColumnMapping("ShortName", "ShortName"),
                        new System.Data.Common.DataColumnMapping("ClassName", "ClassName"),
                        new System.Data.Common.DataColumnMapping("ClassCapacity", "ClassCapacity"),
                        new System.Data.Common.DataColumnMapping("TeacherCode", "TeacherCode"),
                        new System.Data.Common.DataColumnMapping("QualityCode", "QualityCode"),
                        new System.Data.Common.DataColumnMapping("CourseCode", "CourseCode"),
                        new System.Data.Common.DataColumnMapping("BranchCode", "BranchCode"),
                        new System.Data.Common.DataColumnMapping("LastStatusCode", "LastStatusCode"),
                        new System.Data.Common.DataColumnMapping("ClassroomCode", "ClassroomCode"),
                        new System.Data.Common.DataColumnMapping("PeriodCode", "PeriodCode"),
                        new System.Data.Common.DataColumnMapping("DepartmentCode", "DepartmentCode")})});
            this.daClassDef.UpdateCommand = this.sqlUpdateCommand1;
            // 
            // bindsClassDef
            // 
            this.bindsClassDef.DataSource = this.dsClassDef;
            this.bindsClassDef.DataMember = "ClassDef";
            ((System.ComponentModel.ISupportInitialize)(this.dsClassDef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClassDef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsClassDef)).EndInit();

        }

        #endregion
    }
}
