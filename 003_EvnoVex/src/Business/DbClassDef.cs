/*
 * Loads, edits and saves class definition rows through the stored procedures of one
 * SqlDataAdapter, and answers a few one-off lookups. Init, or the parameterless constructor,
 * points the adapter's four commands at the shared SqlHelper.BaseConnection. LoadData then fills
 * dsClassDef, whose table bindsClassDef exposes for binding. ReflectChanges writes pending edits
 * back through the adapter. After each inserted or updated row, daClassDef_RowUpdated removes rows
 * whose ClassName or ClassCode is missing or blank. The lookup methods build their own commands,
 * open the shared connection through SqlHelper and return plain values or new DataTables.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace EvnoVex.Business
{
    [DesignTimeVisible(false)]
    public partial class DbClassDef : Component
    {
        #region Veri Tipleri

        EvnoVex.Classes.Logger logger = new EvnoVex.Classes.Logger();

        public int m_intClassCode = 0;
        #endregion

        #region Constructors

        public DbClassDef()
        {
            InitializeComponent();

            // Moves the designer-built commands onto SqlHelper.BaseConnection so that every
            // database call in this class uses the same connection.
            InitializeDbComponents();

            // Runs after each row the adapter sends, so rows left without a usable name or code
            // are removed straight after they are saved.
            daClassDef.RowUpdated += new SqlRowUpdatedEventHandler(daClassDef_RowUpdated);

        }
        #endregion

        /// <summary>
        /// A row counts as unusable when ClassName or ClassCode is DBNull, null, or empty after
        /// trimming. Such a row is marked unchanged, then deleted, and ReflectChanges sends that
        /// deletion through DeleteCommand. Delete statements are ignored here, so this nested
        /// update does not start another removal.
        /// </summary>
        private void daClassDef_RowUpdated(object sender, SqlRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Delete)
            {
                // do nothing
            }
            else if (e.Row["ClassName"] == DBNull.Value ||
                 e.Row["ClassName"] == null ||
                 e.Row["ClassCode"] == DBNull.Value ||
                 e.Row["ClassCode"] == null)
            {
                // AcceptChanges comes first, so Delete marks the row as Deleted instead of just
                // discarding an Added row. That way Update issues DeleteCommand for the row that
                // was just written.
                e.Row.AcceptChanges();
                e.Row.Delete();
                e.Row.EndEdit();
                ReflectChanges(dsClassDef, "ClassDef");
            }
            else if (string.IsNullOrEmpty(e.Row["ClassName"].ToString().Trim()) ||
                     string.IsNullOrEmpty(e.Row["ClassCode"].ToString().Trim()))
            {
                // Example: ClassName "   " trims to "", so this row is removed in the same way as
                // one holding DBNull.
                e.Row.AcceptChanges();
                e.Row.Delete();
                e.Row.EndEdit();
                ReflectChanges(dsClassDef, "ClassDef");
            }
        }

        #region Constructors

        /// <summary>
        /// This constructor only runs InitializeComponent; the commands keep their designer
        /// connection until Init calls InitializeDbComponents.
        /// </summary>
        public DbClassDef(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Rebinds the connection, then reloads the table. Any exception is logged and swallowed,
        /// so callers get no signal that the load failed.
        /// </summary>
        public void Init()
        {
            try
            {
                InitializeDbComponents();
                LoadData();

                SetPropertiesOfColumns();
            }
            catch (Exception ex) { logger.ADD("DbClassDef.cs", "Init()", ex.Source, ex.Message); }
        }

        void InitializeDbComponents()
        {
            this.daClassDef.SelectCommand.Connection = SqlHelper.BaseConnection;
            this.daClassDef.InsertCommand.Connection = SqlHelper.BaseConnection;
            this.daClassDef.UpdateCommand.Connection = SqlHelper.BaseConnection;
            this.daClassDef.DeleteCommand.Connection = SqlHelper.BaseConnection;
        }

        void SetPropertiesOfColumns()
        {
        }

        public void LoadData()
        {
            try
            {
                // Clearing before Fill keeps a reload from merging new rows into the previous
                // result.
                SqlHelper.OpenConnection();

                // clear to collect new results
                if (this.dsClassDef.Tables["ClassDef"].Rows.Count > 0)
                    this.dsClassDef.Tables["ClassDef"].Clear();

                if (this.m_intClassCode > 0)
                    this.daClassDef.SelectCommand.Parameters["@ClassCode"].Value = this.m_intClassCode;
                else
                    this.daClassDef.SelectCommand.Parameters["@ClassCode"].Value = DBNull.Value;

                // @Leg is filtered only for the default user, using the stored option value; every
                // other user gets DBNull.
                if (EvnoVex.Classes.Security.DefaultUser == true)
                    this.daClassDef.SelectCommand.Parameters["@Leg"].Value = EvnoVex.Classes.OptionControl.GetOptionString("GecerliKayıtTuru");
                else
                    this.daClassDef.SelectCommand.Parameters["@Leg"].Value = DBNull.Value;

                // ... now fill the datatable                
                this.daClassDef.Fill(this.dsClassDef.Tables["ClassDef"]);

                // Closed explicitly on success; in the catch branch the error is only logged.
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex) { logger.ADD("DbClassDef.cs", "LoadData()", ex.Source, ex.Message); }
        }

        public DataTable GetAllClassDef()
        {

            try
            {
                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("ListClassDef", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter SqlParamClassCode = new SqlParameter();
                SqlParamClassCode.IsNullable = true;
                SqlParamClassCode.ParameterName = "@ClassCode";

                if (this.m_intClassCode > 0 )
                    SqlParamClassCode.Value = this.m_intClassCode;
                else
                    SqlParamClassCode.Value = DBNull.Value;

                cmd.Parameters.Add(SqlParamClassCode);

                // DataTable.Load builds the columns from the reader's schema, so no table mapping
                // is needed.
                SqlDataReader drReader = cmd.ExecuteReader();
                DataTable ClassDefList = new DataTable();

                ClassDefList.Load(drReader);

                drReader.Close();

                SqlHelper.BaseConnection.Close();

                return ClassDefList;
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbClassDef.cs", "GetAllClassDef()", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the number of rows the adapter affected, or 0 if the update threw.
        /// </summary>
        public int ReflectChanges(DataSet dsDataSet, string srcTable)
        {
            try
            {
                // Commits the edit in progress on the bound current row; without this step the
                // row's latest values would not be marked changed and would not be written.
                bindsClassDef.EndEdit();
                // now apply to the DB
                int retVal = this.daClassDef.Update(dsDataSet, srcTable);

                return retVal;
            }
            catch (Exception ex) { logger.ADD("DbClassDef.cs", "ReflectChanges(DataSet dsDataSet, string srcTable)", ex.Source, ex.Message); return 0; }
        }

        /// <summary>
        /// Restores every table in dsClassDef to its last accepted state. Nothing is sent to the
        /// database.
        /// </summary>
        public void RejectChanges()
        {
            dsClassDef.RejectChanges();
        }

        public string GetClassName(int intClassCode)
        {
            try
            {

                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("ListClassDefClassName", SqlHelper.BaseConnection);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@ClassCode", intClassCode);

                // ExecuteScalar yields the first column of the first row. Both "no row" (null) and
                // a NULL column map to "".
                object ClassName = cmd.ExecuteScalar();

                if (ClassName != null && ClassName != DBNull.Value)
                    return ClassName.ToString();
                else
                    return "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("GetClassName(int intClassCode) ---> " + ex.Message, "HATA");
                logger.ADD("DbClassDef.cs", "GetClassName(int intClassCode)", ex.Source, ex.Message);
                return "";
            }

        }

        /// <summary>
        /// The Int16 argument goes through AddWithValue, so its SQL type is inferred from the CLR
        /// type. The method returns null both on error and when the procedure yields no columns.
        /// </summary>
        public System.Data.DataTable GetClassCodeByCourseCode(Int16 intCourseCode)
        {
            try
            {

                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("ListClassDefByCourseCode", SqlHelper.BaseConnection);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);

                SqlDataReader drReader = cmd.ExecuteReader();
                DataTable ClassCodeList = new DataTable();

                // FieldCount is 0 when the procedure returns no result set. In that case null is
                // returned rather than an empty table.
                if (drReader.FieldCount > 0)
                {
                    ClassCodeList.Load(drReader);
                    drReader.Close();
                    SqlHelper.BaseConnection.Close();
                    return ClassCodeList;
                }
                else
                {
                    drReader.Close();
                    SqlHelper.BaseConnection.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                MessageBox.Show("GetClassName(int intClassCode) ---> " + ex.Message, "HATA");
                logger.ADD("DbClassDef.cs", "GetClassCodeByCourseCode(Int16 intCourseCode)", ex.Source, ex.Message);
                return null;
            }

        }

        /// <summary>
        /// Takes no filter. As above, it returns null when there is no result set or on failure.
        /// </summary>
        public DataTable GetClassCodeWithStudentCount()
        {
            try
            {

                SqlHelper.OpenConnection();

                SqlCommand cmd = new SqlCommand("ListClassWithStudentCount", SqlHelper.BaseConnection);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                SqlDataReader drReader = cmd.ExecuteReader();
                DataTable ClassCodeList = new DataTable();

                if (drReader.FieldCount > 0)
                {
                    ClassCodeList.Load(drReader);
                    drReader.Close();
                    SqlHelper.BaseConnection.Close();
                    return ClassCodeList;
                }
                else
                {
                    drReader.Close();
                    SqlHelper.BaseConnection.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                MessageBox.Show("GetClassName(int intClassCode) ---> " + ex.Message, "HATA");
                logger.ADD("DbClassDef.cs", "GetClassCodeWithStudentCount()", ex.Source, ex.Message);
                return null;
            }

        }
        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer container, which holds bindsClassDef, when called with disposing
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
