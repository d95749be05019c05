/*
 * Wraps the Definitions and LessonSubject tables in a component: InitializeComponent builds a
 * DataSet, two SqlDataAdapters whose commands are stored procedures, and two BindingSources over
 * the tables. InitializeDbComponents picks the Definitions select command and moves every adapter
 * command onto the shared SqlHelper.BaseConnection. After that, LoadData or LoadLessonSubject fill
 * the tables and ReflectChanges writes edits back. m_intType, set through Init(int) or
 * TypeParamValue, is the @Type that filters the Definitions load. The remaining methods are single
 * stored procedure calls that return a DataTable, string, row or code, logging failures and
 * returning null, an empty string or -1 instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using EvnoVex.Classes;

namespace EvnoVex.Business
{
    /// <summary>
    /// Uygulamada kullanılan kodlar için DB bilgilerini tutan DATASET
    /// </summary>
    [DesignTimeVisible(false)]
    public class DbDefinitions : System.ComponentModel.Component
    {
        #region Constructors
        /// <summary>
        /// Every catch that logs passes this file name, a method signature text, the exception
        /// source and the message.
        /// </summary>
        private Logger logger = new Logger();
        private string m_strSelectProc = "";
        /// <summary>
        /// Default Constructor
        /// </summary>
        public DbDefinitions()
        {
            // InitializeComponent must run first, because InitializeDbComponents and the handler
            // wiring below use the adapters and commands it creates.
            InitializeComponent();
            this.InitializeDbComponents();
            this.daDefinitions.RowUpdated += new SqlRowUpdatedEventHandler(daDefinitions_RowUpdated);
            daLessonSubject.RowUpdated += new SqlRowUpdatedEventHandler(daLessonSubject_RowUpdated);
        }

        /// <summary>
        /// Keeps saved LessonSubject rows complete. A row saved with no LessonCode, CourseCode or
        /// SubjectName, or with a blank SubjectName, is deleted from the table, and the same
        /// ReflectChanges call saves the deletion, so the database also loses it.
        /// </summary>
        void daLessonSubject_RowUpdated(object sender, SqlRowUpdatedEventArgs e)
        {
            // Only inserts and updates whose command ran without error (Status Continue) are
            // checked. Deletes are ignored so the deletion queued here is not checked again on the
            // next pass.
            if (e.StatementType != StatementType.Delete && e.Status == UpdateStatus.Continue)
            {
                // Both DBNull and null are tested, and a missing value in any one of the three
                // columns is enough to drop the row.
                if (e.Row["LessonCode"] == DBNull.Value || e.Row["LessonCode"] == null || e.Row["CourseCode"] == DBNull.Value || e.Row["CourseCode"] == null || e.Row["SubjectName"] == DBNull.Value || e.Row["SubjectName"] == null)
                {
                    // AcceptChanges first turns the row Unchanged, so Delete marks it Deleted
                    // instead of detaching an Added row outright. A Deleted row is what the next
                    // Update pass sends to the delete procedure.
                    e.Row.AcceptChanges();
                    e.Row.Delete();
                    // SkipCurrentRow lets the adapter go on to the next row without calling
                    // AcceptChanges on this one, so it stays in the Deleted state.
                    e.Status = UpdateStatus.SkipCurrentRow;
                }
                else
                {
                    // Trimming makes a value of only spaces, such as "   ", count as blank just
                    // like an empty string.
                    if (string.IsNullOrEmpty(e.Row["SubjectName"].ToString().Trim()))
                    {
                        e.Row.AcceptChanges();
                        e.Row.Delete();
                        e.Status = UpdateStatus.SkipCurrentRow;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for Definitions: a row saved without a non-blank Value1 is deleted, and the
        /// same ReflectChanges call saves the deletion.
        /// </summary>
        void daDefinitions_RowUpdated(object sender, SqlRowUpdatedEventArgs e)
        {
            // Same Continue and non-delete filter as the LessonSubject handler, so only successful
            // inserts and updates are checked.
            if (e.StatementType != StatementType.Delete && e.Status == UpdateStatus.Continue)
            {
                // Only Value1 is required here; Value2 to Value10 may be empty.
                if (e.Row["Value1"] == DBNull.Value || e.Row["Value1"] == null)
                {
                    e.Row.AcceptChanges();
                    e.Row.Delete();
                    e.Status = UpdateStatus.SkipCurrentRow;
                }
                else
                {
                    // A Value1 made only of spaces counts as blank after Trim.
                    if (string.IsNullOrEmpty(e.Row["Value1"].ToString().Trim()))
                    {
                        e.Row.AcceptChanges();
                        e.Row.Delete();
                        e.Status = UpdateStatus.SkipCurrentRow;
                    }
                }
            }
        }

        /// <summary>
        /// Constructor to be used when the DataSet is part of a container.
        /// </summary>
        /// <param name="container">This object's container</param>
        public DbDefinitions(System.ComponentModel.IContainer container)
        {
            // This constructor only builds the designer components. It does not call
            // InitializeDbComponents or attach the RowUpdated handlers, so the commands stay on
            // sqlConnection1 until Init runs, and blank rows are not dropped on save.
            container.Add(this);
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Name of the Procedure that returns the items
        /// </summary>
        public string ProcedureSelect
        {
            // Read only by InitializeDbComponents, so a new value takes effect at the next Init or
            // InitializeDbComponents call.
            get { return m_strSelectProc; }
            set { m_strSelectProc = value; }
        }

        public int TypeParamValue
        {
            get { return m_intType; }
            set { m_intType = value; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Populates the data set
        /// </summary>
        public void Init(int intType)
        {
            // The type is stored before InitializeDbComponents because that method copies it into
            // the @Type parameter. SetPropertiesOfColumns runs last because the SystemRow column
            // exists only after LoadData has loaded the schema.
            m_intType = intType;
            InitializeDbComponents();
            LoadData();
            SetPropertiesOfColumns();
        }
        /// <summary>
        /// Populates the data set
        /// </summary>
        public void Init()
        {
            // Keeps the current m_intType, which is 0 unless set earlier.
            InitializeDbComponents();
            LoadData();
            SetPropertiesOfColumns();
        }

        /// <summary>
        /// Populates the data set
        /// </summary>
        public void LoadData()
        {
            try
            {
                // A negative type skips the load entirely, so the table keeps whatever rows it
                // already had.
                if (m_intType >= 0)
                {
                    // Cleared first so a reload replaces the rows rather than adding a second
                    // copy.
                    dsDefinitions.Tables["Definitions"].Clear();
                    #region procedure Parameters
                    // The parameter is looked up by name, so the current select command must
                    // define @Type.
                    daDefinitions.SelectCommand.Parameters["@Type"].Value = m_intType;
                    #endregion
                    // FillSchema with SchemaType.Source brings column types, the primary key and
                    // constraints from the database, which Fill alone would not set.
                    daDefinitions.FillSchema(dsDefinitions, SchemaType.Source, "Definitions");
                    daDefinitions.Fill(dsDefinitions, "Definitions");
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "LoadData()", ex.Source, ex.Message);
            }
        }

        public void LoadDefinitionSchema(DataTable dt)
        {
            try
            {
                // Reuses the adapter's select connection. Only the schema is copied into the
                // caller's table; no rows are read.
                SqlCommand cmd = new SqlCommand("ListDefinitionsAll", daDefinitions.SelectCommand.Connection);
                cmd.CommandType = CommandType.StoredProcedure;

                new SqlDataAdapter(cmd).FillSchema(dt, SchemaType.Source);
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "LoadDefinitionSchema(DataTable dt)", ex.Source, ex.Message);
            }
        }

        /// <summary>
        /// Populates db components according to default locations.
        /// </summary>
        public void InitializeDbComponents()
        {
            #region new rows are
            // Chooses the Definitions select command from ProcedureSelect: the all-rows procedure
            // without parameters, or the designer-built typed list command.
            if (ProcedureSelect == "ListDefinitionsAll")
            {
                // A fresh command with no connection and no parameters; its connection is assigned
                // a few steps below.
                daDefinitions.SelectCommand = new SqlCommand("ListDefinitionsAll");
                daDefinitions.SelectCommand.CommandType = CommandType.StoredProcedure;
            }
            else
            {
                // The designer-built command carries the only @Type parameter, and it receives the
                // current m_intType here.
                cmdListDefinitions.Parameters["@Type"].Value = m_intType;
                daDefinitions.SelectCommand = cmdListDefinitions;
            }
            #endregion

            // SqlDataAdapter.Fill and Update open a closed connection themselves and close it
            // afterwards, and leave an open one open. So the adapters still work after other
            // methods close BaseConnection.
            SqlHelper.OpenConnection();

            daDefinitions.SelectCommand.Connection = SqlHelper.BaseConnection;
            daDefinitions.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daDefinitions.InsertCommand.Connection = SqlHelper.BaseConnection;
            daDefinitions.DeleteCommand.Connection = SqlHelper.BaseConnection;

            daLessonSubject.SelectCommand.Connection = SqlHelper.BaseConnection;
            daLessonSubject.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daLessonSubject.InsertCommand.Connection = SqlHelper.BaseConnection;
            daLessonSubject.DeleteCommand.Connection = SqlHelper.BaseConnection;

            // Kept on the shared connection even when it is not the select command, so switching
            // ProcedureSelect back later still leaves it usable.
            cmdListDefinitions.Connection = SqlHelper.BaseConnection;
            // This is the same object as daDefinitions.InsertCommand, which also runs
            // InsertDefinition's direct insert.
            cmdListDefinitionsAll.Connection = SqlHelper.BaseConnection;
        }

        /// <summary>
        /// dataset üzerindeki her bir tabloyu özelleştirir.
        /// </summary>
        public void SetPropertiesOfColumns()
        {
            // New rows added through a grid get false instead of DBNull for SystemRow. The
            // Contains check is needed because the column exists only after a schema or data load.
            if (dsDefinitions.Tables["Definitions"].Columns.Contains("SystemRow")) dsDefinitions.Tables["Definitions"].Columns["SystemRow"].DefaultValue = false;
        }

        /// <summary>
        /// Commits the updates made to the DataSet to the Database.
        /// </summary>
        /// <param name="dsDataSet">The DataSet</param>
        public void ReflectChanges(DataSet dsDataSet, string srcTable)
        {
            try
            {
                int nRowsChanged = 0;
                // Pushes any edit still open in a control bound to bindsDefinitions into the
                // DataSet, so Update sees it.
                bindsDefinitions.EndEdit();                
                // This is set only on daDefinitions. A failing Definitions row gets a RowError and
                // the rest still save, while a failing LessonSubject row throws into the catch
                // below.
                daDefinitions.ContinueUpdateOnError = true;
                string pkName = srcTable;
                // srcTable both selects the adapter and names the table to save. Any other name
                // saves nothing.
                switch (pkName)
                {
                    case "Definitions":
                        // Example: three added rows, one with blank Value1. The first pass inserts
                        // all three, and the handler marks the blank row Deleted. The second pass
                        // then calls DeleteDefinitions for that row only.
                        nRowsChanged = daDefinitions.Update(dsDataSet, srcTable);
                        // Sends the deletions queued for blank rows during the first pass.
                        nRowsChanged += daDefinitions.Update(dsDataSet, srcTable);
                        break;
                    case "LessonSubject":
                        // Same two-pass save for lesson subjects, with rows missing LessonCode,
                        // CourseCode or SubjectName removed on the second pass.
                        nRowsChanged = daLessonSubject.Update(dsDataSet, srcTable);
                        // Sends the deletions queued for blank rows during the first pass.
                        nRowsChanged += daLessonSubject.Update(dsDataSet, srcTable);
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "ReflectChanges(DataSet dsDataSet, string srcTable)", ex.Source, ex.Message);
            }
        }

        /// <summary>
        /// Rejects all changes made to the DataSet since it was loaded or the last
        /// time AcceptChanges was executed.
        /// </summary>
        public void RejectChanges()
        {
            // Affects only this component's own DataSet, not a DataSet that a caller passed to
            // ReflectChanges.
            dsDefinitions.RejectChanges();
        }

        public DataTable RetrieveDefinition(int intType)
        {
            try
            {
                // Uses whatever select command InitializeDbComponents chose last. The @Type value
                // written here stays until the next LoadData writes m_intType back.
                DataTable dtable = new DataTable();
                // Works only while the select command has an @Type parameter, which is not the
                // case for the list-all select.
                daDefinitions.SelectCommand.Parameters["@Type"].Value = intType; ;
                daDefinitions.Fill(dtable);
                return dtable;
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "RetrieveDefinition(int intType)", ex.Source, ex.Message);
                return null;
            }
        }

        public DataTable RetrieveDefinitionByValue2(int intType, string strValue2)
        {
            try
            {
                // Opens the shared connection and closes it after reading, which also leaves it
                // closed for the adapters; they reopen it as needed.
                SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand("ListDefinitionsByValue2", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", intType);
                cmd.Parameters.AddWithValue("@Value2", strValue2);
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                // Load reads every row and the columns of the result set into the new table before
                // the reader is closed.
                dt.Load(dr);
                dr.Close();
                SqlHelper.BaseConnection.Close();
                return dt;
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "RetrieveDefinitionByValue2(int intType,string strValue2)", ex.Source, ex.Message);
                return null;
            }
        }


        public DataTable RetrieveDefinition()
        {
            try
            {
                DataTable dtable = new DataTable();
                daDefinitions.Fill(dtable);
                return dtable;
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "RetrieveDefinition()", ex.Source, ex.Message);
                return null;
            }
        }

        public object[] GetDefinition(string spName, string colName)
        {
            // Runs on its own connection string named "DonemDb" through SqlHelper, not on
            // BaseConnection, and has no catch of its own. A failure, or a colName missing from
            // the result, reaches the caller.
            DataSet ds = SqlHelper.ExecuteDataset(DataConnection.GetConnectionString("DonemDb"), spName, null);
            if (ds.Tables.Count > 0)
            {
                // Returns one value per row of the first result table, in row order. For example,
                // three rows give a three-element array; a result with no table gives null.
                object[] items = new object[ds.Tables[0].Rows.Count];
                int i = 0;
                foreach (DataRow drRow in ds.Tables[0].Rows)
                {
                    items[i] = drRow[colName];
                    i++;
                }

                return items;
            }
            else return null;

        }


        /// <summary>
        /// Ders girilmiş değerin ilgili tiple karşılığı var mı ?
        /// varsa Code kolonunu getirir
        /// </summary>
        public int InsertDefinition(string strValue1, int intType, string strValue2, string strValue3)
        {
            try
            {
                SqlHelper.OpenConnection();
                daDefinitions.InsertCommand.Connection = SqlHelper.BaseConnection;
                int intCode;

                // First asks whether this Type/Value1 pair already exists. A non-null scalar is
                // taken as its code and returned without inserting.
                SqlCommand cmd = new SqlCommand("ListDefinitionExist", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", intType);
                cmd.Parameters.AddWithValue("@Value1", strValue1);
                object obj = cmd.ExecuteScalar();

                if (obj == null)
                {
                    SqlCommand cmd2 = new SqlCommand("ListDefinitionMaxCode", SqlHelper.BaseConnection);
                    cmd2.CommandType = CommandType.StoredProcedure;
                    cmd2.Parameters.AddWithValue("@Type", intType);
                    // The next code is the type's current maximum plus one, so a maximum of 14
                    // gives 15.
                    SqlDataReader dr = cmd2.ExecuteReader();

                    // If the reader has no row, dr[0] throws. If the value is DBNull,
                    // Convert.ToInt16 throws. Either way the catch logs the error and returns -1.
                    dr.Read();
                    // Read as a 16-bit value, matching the SmallInt @Code parameter of the insert
                    // command.
                    intCode = Convert.ToInt16(dr[0]);
                    intCode++;
                    dr.Close();

                    // Parameters are set by hand because the insert command runs directly here,
                    // not through the adapter's row mapping.
                    daDefinitions.InsertCommand.Parameters["@Code"].Value = (int)intCode;
                    daDefinitions.InsertCommand.Parameters["@Type"].Value = (int)intType;
                    daDefinitions.InsertCommand.Parameters["@Value1"].Value = (string)strValue1;
                    daDefinitions.InsertCommand.Parameters["@Value2"].Value = (string)strValue2;

                    // A null Value3 is sent as DBNull, and Value4 to Value10 are always sent as
                    // DBNull.
                    if (strValue3 != null) daDefinitions.InsertCommand.Parameters["@Value3"].Value = (string)strValue3;
                    else daDefinitions.InsertCommand.Parameters["@Value3"].Value = DBNull.Value;

                    daDefinitions.InsertCommand.Parameters["@Value4"].Value = DBNull.Value;
                    daDefinitions.InsertCommand.Parameters["@Value5"].Value = DBNull.Value;
                    daDefinitions.InsertCommand.Parameters["@Value6"].Value = DBNull.Value;
                    daDefinitions.InsertCommand.Parameters["@Value7"].Value = DBNull.Value;
                    daDefinitions.InsertCommand.Parameters["@Value8"].Value = DBNull.Value;
                    daDefinitions.InsertCommand.Parameters["@Value9"].Value = DBNull.Value;
                    daDefinitions.InsertCommand.Parameters["@Value10"].Value = DBNull.Value;
                    int intRet = daDefinitions.InsertCommand.ExecuteNonQuery();
                    SqlHelper.BaseConnection.Close();
                    return intCode;
                }
                else return Convert.ToInt32(obj);// zaten var
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "InsertDefinition(string strValue)", ex.Source, ex.Message);
                return -1;
            }
        }

        public string ListDefinitionValue1(int intCode, int intType)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand("ListDefinitionValue1", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                // Typed as SmallInt, so a code or type outside -32768..32767 fails when the
                // command runs, and the catch returns null.
                cmd.Parameters.Add("@Code", SqlDbType.SmallInt);
                cmd.Parameters.Add("@Type", SqlDbType.SmallInt);

                cmd.Parameters["@Code"].Value = intCode;
                cmd.Parameters["@Type"].Value = intType;
                object objValue = cmd.ExecuteScalar();
                SqlHelper.BaseConnection.Close();
                // Both "no row" (null) and a NULL column (DBNull) come back as null.
                if (objValue != null && objValue != DBNull.Value) return objValue.ToString();
                else return null;
            }
            catch (Exception)
            {
                // Closes the connection on failure, and nothing is logged here.
                SqlHelper.BaseConnection.Close();
                return null;
            }
        }

        public string ListDefinitionByValue2(string strValue2, int intType)
        {
            /*Ders Adı Girilmiş mi ?
             *Var Sa Ders adına ait Code istenir 
             *
             * */
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand("ListDefinitionsByValue2", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@Value2", SqlDbType.Text);
                cmd.Parameters.Add("@Type", SqlDbType.SmallInt);
                cmd.Parameters["@Value2"].Value = strValue2;
                cmd.Parameters["@Type"].Value = intType;
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                // A FieldCount of 0 means the procedure returned no result set, so there is
                // nothing to load.
                if (dr.FieldCount > 0)
                {
                    dt.Load(dr);
                    dr.Close();
                    SqlHelper.BaseConnection.Close();
                    // Returns Value1 of the first matching row. No match gives null.
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["Value2"] != null)
                        {
                            if (dt.Rows.Count > 0) return dt.Rows[0]["Value1"].ToString();
                            else return null;
                        }
                        else return null;
                    }
                    else return null;
                }
                else
                {
                    dr.Close();
                    SqlHelper.BaseConnection.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbDefinitions.cs", "ListDefinitionByValue2()", ex.Source, ex.Message);
                return null;
            }
        }

        public string GetPersonnelName(int intPerNo)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand("ListPersonnelByNo", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@PersonnelNo", intPerNo);
                // Returns the first column of the first row as text, or null when there is no row
                // or the value is NULL.
                object objValue = cmd.ExecuteScalar();
                SqlHelper.BaseConnection.Close();
                if (objValue != null && objValue != DBNull.Value) return objValue.ToString();
                else return null;
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "GetPersonnelName(int intPerNo)", ex.Source, ex.Message);
                return null;
            }
        }

        public DataRow ListDefinitionByValue1(string strValue1)
        {
            /*Ders Adı Girilmiş mi ?
             *Var Sa Ders adına ait Code istenir 
             *
             * */
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand("ListDefinitionByValue1", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Value1", strValue1);
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(dr);
                dr.Close();
                // Only the first match is returned. The row keeps a reference to its local
                // DataTable through DataRow.Table.
                if (dt.Rows.Count > 0) return dt.Rows[0];
                else return null;
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "ListDefinitionByValue1(string strValue1)", ex.Source, ex.Message);
                return null;
            }
            finally { SqlHelper.BaseConnection.Close(); }
        }

        #region Procedures
        public void LoadLessonSubject()
        {
            try
            {
                SqlHelper.OpenConnection();
                // Cleared first so a reload replaces the lesson subjects rather than appending
                // them.
                dsDefinitions.Tables["LessonSubject"].Clear();
                // Fill goes straight into the DataSet's LessonSubject table, which
                // bindsLessonSubject is bound to.
                daLessonSubject.Fill(dsDefinitions.Tables["LessonSubject"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "LoadLessonSubject()", ex.Source, ex.Message);
            }
        }

        /// <summary>
        /// Yüksek Lisans ve Doktora için Ders konuları
        /// </summary>
        public DataTable GetSubjects(int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand("ListLessonSubjectByCourseCode", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                // Returns every subject row for the given course code as a new table, or null on
                // failure.
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(dr);
                dr.Close();
                SqlHelper.BaseConnection.Close();
                return dt;
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "GetSubjects(int intCourseCode)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Yüksek Lisans ve Doktora için Dersin Konusu Bazm ve Dersin içindeki Konu
        /// </summary>
        public string GetLessonSubject(int intCourseCode,int intLessonCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand("ListLessonSubjects2", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@CourseCode", intCourseCode);
                cmd.Parameters.AddWithValue("@LessonCode", intLessonCode);
                object strSubject = cmd.ExecuteScalar();
                SqlHelper.BaseConnection.Close();
                // A NULL result also comes back as an empty string, because DBNull.ToString()
                // returns "".
                if (strSubject != null) return strSubject.ToString();
                else return "";
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "GetLessonSubject(int intCourseCode, int intLessonCode)", ex.Source, ex.Message);
                return "";
            }
        }

        public DataTable GetUniversity()
        {
            try
            {
                // University, faculty, department and school lookups use the second connection,
                // BaseConnection2, and close it after each read.
                SqlHelper.OpenConnection2();
                SqlCommand cmd = new SqlCommand("ListUniversity", SqlHelper.BaseConnection2);
                cmd.CommandType = CommandType.StoredProcedure;               
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(dr);
                dr.Close();
                SqlHelper.BaseConnection2.Close();
                return dt;
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "GetUniversity()", ex.Source, ex.Message);
                return null;
            }
        }
        public DataTable GetFaculty()
        {
            try
            {
                SqlHelper.OpenConnection2();
                // Sends ListFaculty no parameters; the overload below sends @UNIKOD to narrow the
                // list.
                SqlCommand cmd = new SqlCommand("ListFaculty", SqlHelper.BaseConnection2);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(dr);
                dr.Close();
                SqlHelper.BaseConnection2.Close();
                return dt;
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "GetFaculty()", ex.Source, ex.Message);
                return null;
            }
        }
        public DataTable GetFaculty(string strUniCode)
        {
            try
            {
                SqlHelper.OpenConnection2();
                SqlCommand cmd = new SqlCommand("ListFaculty", SqlHelper.BaseConnection2);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@UNIKOD", strUniCode);
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(dr);
                dr.Close();
                SqlHelper.BaseConnection2.Close();
                return dt;
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "GetFaculty(string strUniCode)", ex.Source, ex.Message);
                return null;
            }
        }
        public DataTable GetDepartment(string strUniKod, string strFakKod)
        {
            try
            {
                SqlHelper.OpenConnection2();
                SqlCommand cmd = new SqlCommand("ListDepartment", SqlHelper.BaseConnection2);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@UNIKOD", strUniKod);
                cmd.Parameters.AddWithValue("@FAKKOD", strFakKod);
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(dr);
                dr.Close();
                SqlHelper.BaseConnection2.Close();
                return dt;
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "GetDepartment(string strUniKod,string strFakKod)", ex.Source, ex.Message);
                return null;
            }
        }

        public DataTable GetDepartmentTwoOrFourYear(string strProgkod,int intYear)
        {
            try
            {
                SqlHelper.OpenConnection2();
                SqlCommand cmd;
                // Only 2 selects the two-year procedure. Any other value, such as 4 or 3, selects
                // the four-year one.
                if (intYear == 2) cmd = new SqlCommand("ListDepartmentTwoYear", SqlHelper.BaseConnection2);
                else cmd = new SqlCommand("ListDepartmentFourYear", SqlHelper.BaseConnection2);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@PROGKOD", strProgkod);                
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(dr);
                dr.Close();
                SqlHelper.BaseConnection2.Close();
                return dt;
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "GetDepartmentTwoOrFourYear()", ex.Source, ex.Message);
                return null;
            }
        }

        public DataTable GetSchools(string strKod)
        {
            try
            {
                SqlHelper.OpenConnection2();
                SqlCommand cmd = new SqlCommand("ListSchoolWithKod", SqlHelper.BaseConnection2);
                cmd.CommandType = CommandType.StoredProcedure;
                // The given code is passed as @KOD to ListSchoolWithKod.
                cmd.Parameters.AddWithValue("@KOD", strKod);
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(dr);
                dr.Close();
                SqlHelper.BaseConnection2.Close();
                return dt;
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "GetSchools()", ex.Source, ex.Message);
                return null;
            }
        }

        public DataTable GetSchool(string strCityCode)
        {
            try
            {
                SqlHelper.OpenConnection2();
                SqlCommand cmd = new SqlCommand("ListSchool", SqlHelper.BaseConnection2);
                cmd.CommandType = CommandType.StoredProcedure;
                // The city code is passed as @ILKODU.
                cmd.Parameters.AddWithValue("@ILKODU", strCityCode);
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(dr);
                dr.Close();
                SqlHelper.BaseConnection2.Close();
                return dt;
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "GetSchool(string strCityCode)", ex.Source, ex.Message);
                return null;
            }
        }
        #endregion


        /// <summary>
        /// Sistem Dışı Kayıtların Kodlarını Sil
        /// </summary>
        public void DeleteDefinitionsForSys()
        {
            try
            {
                // Does not open BaseConnection. ExecuteNonQuery needs an open connection, so if it
                // is closed the exception is logged and nothing is deleted.
                SqlCommand cmd = new SqlCommand("DeleteDefinitionsForSys", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                logger.ADD("DbDefinitions.cs", "DeleteDefinitionsForSys()", ex.Source, ex.Message);
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes resources used by this object.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the two BindingSources. The DataSet, adapters,
            // commands and connections are not added to it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes components and properties of our custom component.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsDefinitions = new System.Data.DataSet();
            this.Definitions = new System.Data.DataTable();
            this.LessonSubject = new System.Data.DataTable();
            this.conDefinitions = new System.Data.SqlClient.SqlConnection();
            this.daDefinitions = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlDeleteCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.cmdListDefinitionsAll = new System.Data.SqlClient.SqlCommand();
            this.cmdListDefinitions = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand = new System.Data.SqlClient.SqlCommand();
            this.bindsDefinitions = new System.Windows.Forms.BindingSource(this.components);
            this.bindsLessonSubject = new System.Windows.Forms.BindingSource(this.components);
            this.daLessonSubject = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand4 = new System.Data.SqlClient.SqlCommand();
            ((System.ComponentModel.ISupportInitialize)(this.dsDefinitions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Definitions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LessonSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsDefinitions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsLessonSubject)).BeginInit();
            // 
            // dsDefinitions
            // 
            this.dsDefinitions.DataSetName = "dsDefinitions";
            this.dsDefinitions.Tables.AddRange(new System.Data.DataTable[] {
            this.Definitions,
            this.LessonSubject});
            // 
            // Definitions
            // 
            this.Definitions.TableName = "Definitions";
            // 
            // LessonSubject
            // 
            this.LessonSubject.TableName = "LessonSubject";
            // 
            // conDefinitions
            // 
            this.conDefinitions.ConnectionString = "Data Source=203.0.113.10\\SqlExpress;Initial Catalog=DERS2007;Persist Security Inf" +
                "o=True;User ID=sa;Password=<password>";
            this.conDefinitions.FireInfoMessageEventOnUserErrors = false;
            // 
            // daDefinitions
            // 
            this.daDefinitions.DeleteCommand = this.sqlDeleteCommand;
            this.daDefinitions.InsertCommand = this.cmdListDefinitionsAll;
            this.daDefinitions.SelectCommand = this.cmdListDefinitions;
            this.daDefinitions.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListDefinitions", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("Code", "Code"),
                        new System.Data.Common.DataColumnMapping("Type", "Type"),
                        new System.Data.Common.DataColumnMapping("Value1", "Value1"),
                        new System.Data.Common.DataColumnMapping("Value2", "Value2"),
                        new System.Data.Common.DataColumnMapping("Value3", "Value3"),
                        new System.Data.Common.DataColumnMapping("Value4", "Value4"),
                        new System.Data.Common.DataColumnMapping("Value5", "Value5"),
                        new System.Data.Common.DataColumnMapping("Value6", "Value6"),
                        new System.Data.Common.DataColumnMapping("Value7", "Value7"),
                        new System.Data.Common.DataColumnMapping("Value8", "Value8"),
                        new System.Data.Common.DataColumnMapping("Value9", "Value9"),
                        new System.Data.Common.DataColumnMapping("Value10", "Value10"),
                        new System.Data.Common.DataColumnMapping("SystemRow", "SystemRow")})});
            this.daDefinitions.UpdateCommand = this.sqlUpdateCommand;
            // 
            // sqlDeleteCommand
            // 
            this.sqlDeleteCommand.CommandText = "dbo.DeleteDefinitions";
            this.sqlDeleteCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand.Connection = this.sqlConnection1;
            this.sqlDeleteCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Code", System.Data.SqlDbType.SmallInt, 2, "Code"),
            new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.SmallInt, 2, "Type")});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=dbserver.example\\SQLEXPRESS;Initial Catalog=ModelDonem;Persist Security Inf" +
                "o=True;User ID=sa;Password=<password>";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // cmdListDefinitionsAll
            // 
            this.cmdListDefinitionsAll.CommandText = "dbo.InsertDefinitions";
            this.cmdListDefinitionsAll.CommandType = System.Data.CommandType.StoredProcedure;
            this.cmdListDefinitionsAll.Connection = this.sqlConnection1;
            this.cmdListDefinitionsAll.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Code", System.Data.SqlDbType.SmallInt, 2, "Code"),
            new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.SmallInt, 2, "Type"),
            new System.Data.SqlClient.SqlParameter("@Value1", System.Data.SqlDbType.NVarChar, 50, "Value1"),
            new System.Data.SqlClient.SqlParameter("@Value2", System.Data.SqlDbType.NVarChar, 50, "Value2"),
            new System.Data.SqlClient.SqlParameter("@Value3", System.Data.SqlDbType.NVarChar, 50, "Value3"),
            new System.Data.SqlClient.SqlParameter("@Value4", System.Data.SqlDbType.NVarChar, 50, "Value4"),
            new System.Data.SqlClient.SqlParameter("@Value5", System.Data.SqlDbType.NVarChar, 50, "Value5"),
            new System.Data.SqlClient.SqlParameter("@Value6", System.Data.SqlDbType.NVarChar, 50, "Value6"),
            new System.Data.SqlClient.SqlParameter("@Value7", System.Data.SqlDbType.NVarChar, 50, "Value7"),
            new System.Data.SqlClient.SqlParameter("@Value8", System.Data.SqlDbType.NVarChar, 50, "Value8"),
            new System.Data.SqlClient.SqlParameter("@Value9", System.Data.SqlDbType.NVarChar, 50, "Value9"),
            new System.Data.SqlClient.SqlParameter("@Value10", System.Data.SqlDbType.NVarChar, 50, "Value10")});
            // 
            // cmdListDefinitions
            // 
            this.cmdListDefinitions.CommandText = "dbo.ListDefinitions";
            this.cmdListDefinitions.CommandType = System.Data.CommandType.StoredProcedure;
            this.cmdListDefinitions.Connection = this.sqlConnection1;
            this.cmdListDefinitions.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.SmallInt, 2)});
            this.cmdListDefinitions.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlUpdateCommand
            // 
            this.sqlUpdateCommand.CommandText = "dbo.UpdateDefinitions";
            this.sqlUpdateCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand.Connection = this.sqlConnection1;
            this.sqlUpdateCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Code", System.Data.SqlDbType.SmallInt, 2, "Code"),
            new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.SmallInt, 2, "Type"),
            new System.Data.SqlClient.SqlParameter("@Value1", System.Data.SqlDbType.NVarChar, 50, "Value1"),
            new System.Data.SqlClient.SqlParameter("@Value2", System.Data.SqlDbType.NVarChar, 50, "Value2"),
            new System.Data.SqlClient.SqlParameter("@Value3", System.Data.SqlDbType.NVarChar, 50, "Value3"),
            new System.Data.SqlClient.SqlParameter("@Value4", System.Data.SqlDbType.NVarChar, 50, "Value4"),
            new System.Data.SqlClient.SqlParameter("@Value5", System.Data.SqlDbType.NVarChar, 50, "Value5"),
            new System.Data.SqlClient.SqlParameter("@Value6", System.Data.SqlDbType.NVarChar, 50, "Value6"),
            new System.Data.SqlClient.SqlParameter("@Value7", System.Data.SqlDbType.NVarChar, 50, "Value7"),
            new System.Data.SqlClient.SqlParameter("@Value8", System.Data.SqlDbType.NVarChar, 50, "Value8"),
            new System.Data.SqlClient.SqlParameter("@Value9", System.Data.SqlDbType.NVarChar, 50, "Value9"),
            new System.Data.SqlClient.SqlParameter("@Value10", System.Data.SqlDbType.NVarChar, 50, "Value10")});
            // 
            // bindsDefinitions
            // 
            this.bindsDefinitions.DataSource = this.dsDefinitions;
            this.bindsDefinitions.DataMember = "Definitions";
            // 
            // bindsLessonSubject
            // 
            this.bindsLessonSubject.DataSource = this.dsDefinitions;
            this.bindsLessonSubject.DataMember = "LessonSubject";
            // 
            // daLessonSubject
            // 
            this.daLessonSubject.DeleteCommand = this.sqlCommand1;
            this.daLessonSubject.InsertCommand = this.sqlInsertCommand;
            this.daLessonSubject.SelectCommand = this.sqlSelectCommand;
            this.daLessonSubject.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListLessonSubject", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("Code", "Code"),
                        new System.Data.Common.DataColumnMapping("LessonCode", "LessonCode"),
                        new System.Data.Common.DataColumnMapping("SubjectName", "SubjectName"),
                        new System.Data.Common.DataColumnMapping("CourseCode", "CourseCode"),
                        new System.Data.Common.DataColumnMapping("LastStausCode", "LastStausCode"),
                        new System.Data.Common.DataColumnMapping("SystemRow", "SystemRow"),
                        new System.Data.Common.DataColumnMapping("Value1", "Value1"),
                        new System.Data.Common.DataColumnMapping("Value2", "Value2"),
                        new System.Data.Common.DataColumnMapping("Value3", "Value3"),
                        new System.Data.Common.DataColumnMapping("Value4", "Value4"),
                        new System.Data.Common.DataColumnMapping("Type", "Type")})});
            this.daLessonSubject.UpdateCommand = this.sqlCommand4;
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.DeleteLessonSubject";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Code", System.Data.SqlDbType.Int, 4, "Code")});
            // 
            // sqlInsertCommand
            // 
            this.sqlInsertCommand.CommandText = "dbo.InsertLessonSubject";
            this.sqlInsertCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand.Connection = this.sqlConnection1;
            this.sqlInsertCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Code", System.Data.SqlDbType.Int, 4, "Code"),
            new System.Data.SqlClient.SqlParameter("@LessonCode", System.Data.SqlDbType.Int, 4, "LessonCode"),
            new System.Data.SqlClient.SqlParameter("@SubjectName", System.Data.SqlDbType.NVarChar, 50, "SubjectName"),
            new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.Int, 4, "CourseCode"),
            new System.Data.SqlClient.SqlParameter("@LastStausCode", System.Data.SqlDbType.Int, 4, "LastStausCode"),
            new System.Data.SqlClient.SqlParameter("@SystemRow", System.Data.SqlDbType.Bit, 1, "SystemRow")});
            // 
            // sqlSelectCommand
            // 
            this.sqlSelectCommand.CommandText = "dbo.ListLessonSubject";
            this.sqlSelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand.Connection = this.sqlConnection1;
            this.sqlSelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlCommand4
            // 
            this.sqlCommand4.CommandText = "dbo.UpdateLessonSubject";
            this.sqlCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand4.Connection = this.sqlConnection1;
            this.sqlCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Code", System.Data.SqlDbType.Int, 4, "Code"),
            new System.Data.SqlClient.SqlParameter("@LessonCode", System.Data.SqlDbType.Int, 4, "LessonCode"),
            new System.Data.SqlClient.SqlParameter("@SubjectName", System.Data.SqlDbType.NVarChar, 50, "SubjectName"),
            new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.Int, 4, "CourseCode"),
            new System.Data.SqlClient.SqlParameter("@LastStausCode", System.Data.SqlDbType.Int, 4, "LastStausCode"),
            new System.Data.SqlClient.SqlParameter("@SystemRow", System.Data.SqlDbType.Bit, 1, "SystemRow")});
            ((System.ComponentModel.ISupportInitialize)(this.dsDefinitions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Definitions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LessonSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsDefinitions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsLessonSubject)).EndInit();

        }

        #endregion

        /// <summary>
        /// Default 0. A negative value makes LoadData skip loading.
        /// </summary>
        private int m_intType;
        private SqlConnection conDefinitions;
        /// <summary>
        /// Definitions adapter. Its select is chosen by InitializeDbComponents, its insert is
        /// cmdListDefinitionsAll, and its update and delete send Code and Type as SmallInt.
        /// </summary>
        private SqlDataAdapter daDefinitions;
        /// <summary>
        /// Runs dbo.InsertDefinitions with Code, Type and Value1 to Value10.
        /// </summary>
        private SqlCommand cmdListDefinitionsAll;
        private SqlCommand cmdListDefinitions;
        private DataTable Definitions;
        /// <summary>
        /// Public so forms can bind to or read its Definitions and LessonSubject tables directly.
        /// </summary>
        public DataSet dsDefinitions;
        /// <summary>
        /// Bound to dsDefinitions' Definitions table; ReflectChanges ends its pending edit before
        /// saving.
        /// </summary>
        public BindingSource bindsDefinitions;
        private SqlCommand sqlDeleteCommand;
        private SqlCommand sqlUpdateCommand;
        private DataTable LessonSubject;
        public BindingSource bindsLessonSubject;
        /// <summary>
        /// LessonSubject adapter. Its commands key rows by an int Code and run on BaseConnection
        /// after InitializeDbComponents.
        /// </summary>
        private SqlDataAdapter daLessonSubject;
        private SqlCommand sqlCommand1;
        private SqlCommand sqlCommand4;
        /// <summary>
        /// Every designer-built command starts on this connection until InitializeDbComponents
        /// moves it to SqlHelper.BaseConnection.
        /// </summary>
        private SqlConnection sqlConnection1;
        private SqlCommand sqlInsertCommand;
        private SqlCommand sqlSelectCommand;
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
