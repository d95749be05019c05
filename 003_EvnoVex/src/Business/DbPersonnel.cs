/*
 * Wraps six ADO.NET adapters that read and write Personnel, PersonnelPhoto, TeacherLesson,
 * TeacherWorkClock, Personnel2 and Personnel3 rows through stored procedures, keeping the results
 * in one shared DataSet whose tables are exposed to forms through binding sources.
 * InitializeComponent builds the empty tables, commands and adapters, and InitializeDbComponents
 * then moves every adapter command onto SqlHelper.BaseConnection; the Fill, Load and
 * ReflectChanges methods depend on that second step. Fill and Load methods clear their table and
 * refill it, and edits made through the binding sources go back to the database through
 * ReflectChanges. The Get and Retrieve methods run their own commands and hand back standalone
 * DataTables, and the data methods log exceptions instead of throwing, returning nothing, zero or
 * null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using EvnoVex.Classes;
using System.Data.OleDb;
using System.IO;
namespace EvnoVex.Business
{
    /// <summary>
    /// DesignTimeVisible(false) keeps the component out of design-time toolboxes; all state lives
    /// in the fields below, so one instance holds one connection setup, one DataSet and one current
    /// personnel filter.
    /// </summary>
    [DesignTimeVisible(false)]
    public class DbPersonnel : System.ComponentModel.Component
    {
        public int m_intPersonnelNo = 0;
        /// <summary>
        /// Command fields numbered 1 to 6 belong in order to daPersonnel, daPersonnelPhoto,
        /// daTeacherLesson, daTeacherWorkClock, daPersonnel2 and daPersonnel3, as
        /// InitializeComponent assigns them.
        /// </summary>
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
        /// <summary>
        /// Like the other five tables, it starts with a name but no columns; its columns appear
        /// only when a Fill first loads a result set into it.
        /// </summary>
        private DataTable Personnel;
        /// <summary>
        /// Bound to the Personnel table of dsPersonnel, so controls bound here see every clear and
        /// refill done by LoadData or LoadPersonnelData.
        /// </summary>
        public BindingSource bindsPersonnel;
        /// <summary>
        /// Single DataSet holding all six tables; every binding source, Fill method, RejectChanges
        /// and the photo methods work on this one instance, so refilling a table here changes what
        /// every bound control shows.
        /// </summary>
        public DataSet dsPersonnel;
        /// <summary>
        /// Public, and its SelectCommand parameters are shared state: LoadData, LoadPersonnelData
        /// and RetrievePersonnelList write them, so a value set from outside lasts only until one
        /// of those runs.
        /// </summary>
        public SqlDataAdapter daPersonnel;
        private DataTable PersonnelPhoto;
        public BindingSource bindsPersonnelPhoto;
        private SqlCommand sqlSelectCommand2;
        private SqlCommand sqlInsertCommand2;
        private SqlCommand sqlUpdateCommand2;
        private SqlCommand sqlDeleteCommand2;
        /// <summary>
        /// Its four commands get no connection in InitializeComponent; they can run only after
        /// InitializeDbComponents assigns SqlHelper.BaseConnection.
        /// </summary>
        public SqlDataAdapter daPersonnelPhoto;
        private DataTable TeacherLesson;
        private SqlCommand sqlSelectCommand3;
        private SqlCommand sqlInsertCommand3;
        private SqlCommand sqlUpdateCommand3;
        private SqlCommand sqlDeleteCommand3;
        public BindingSource bindsTeacherLesson;
        /// <summary>
        /// One adapter serves both directions of the TeacherLesson link: FillTeacherLesson and
        /// FillLessonTeacher tell its select which column to filter on.
        /// </summary>
        public SqlDataAdapter daTeacherLesson;
        private SqlCommand sqlSelectCommand4;
        private SqlCommand sqlInsertCommand4;
        private SqlCommand sqlUpdateCommand4;
        private SqlCommand sqlDeleteCommand4;
        public BindingSource bindsTeacherWorkClock;
        public SqlDataAdapter daTeacherWorkClock;
        private DataTable TeacherWorkClock;

        /// <summary>
        /// Every catch block in this class sends the file name, method signature, exception source
        /// and message here and then swallows the exception, so failures show up only in this log,
        /// in some message boxes and as empty, zero or null results.
        /// </summary>
        Classes.Logger logger = new EvnoVex.Classes.Logger();

        // Personel Maaşına ait data table'lar#region Personel Maaşına ait data table'lar
        public BindingSource bindsPersonnel2;
        private SqlCommand sqlSelectCommand5;
        private SqlCommand sqlInsertCommand5;
        private SqlCommand sqlUpdateCommand5;
        private SqlCommand sqlDeleteCommand5;
        /// <summary>
        /// Its SelectCommand is shared with FillPersonnel2(Object, Object, Object), which swaps the
        /// procedure and parameters for one Fill and restores them afterwards.
        /// </summary>
        public SqlDataAdapter daPersonnel2;
        private DataTable Personnel2;

        
        private DataTable Personnel3;
        public BindingSource bindsPersonnel3;
        private SqlCommand sqlSelectCommand6;
        private SqlCommand sqlInsertCommand6;
        private SqlCommand sqlUpdateCommand6;
        private SqlCommand sqlDeleteCommand6;
        /// <summary>
        /// Its select command has no parameter besides the return value, so FillPersonnel3 cannot
        /// narrow what ListPersonnel3 returns.
        /// </summary>
        public SqlDataAdapter daPersonnel3;
        // Personel Maaşına ait data table'lar#endregion


        // Personel ile ilgili data adapter tanýmlarý... #region Personel ile ilgili data adapter tanýmlarý...
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Initial connection of most adapter commands in InitializeComponent;
        /// InitializeDbComponents replaces it with SqlHelper.BaseConnection on every command of all
        /// six adapters.
        /// </summary>
        private SqlConnection sqlConnection2;
        private SqlConnection sqlConnection1;
        // Personel ile ilgili data adapter tanýmlarý... #endregion

        public DbPersonnel(bool bInitialize)
        {
            // Must run first: it creates the adapters and DataSet that Init and
            // InitializeDbComponents dereference.
            InitializeComponent();

            // true wires the connection and loads Personnel and PersonnelPhoto at once; false only
            // wires the connection, leaving every table empty until a Fill or Load method is
            // called.
            if (bInitialize == true)
                Init();
            else
                InitializeDbComponents();
        }
        #region DbPersonnel(IContainer container)
        public DbPersonnel(System.ComponentModel.IContainer container)
        {
            //
            // Windows Form Designer desteði gerekli.
            //

            container.Add(this);
            
            
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Order matters: the connection must be assigned before LoadData executes the select
        /// commands, and SetPropertiesOfColumns must follow LoadData because Personnel has no
        /// LeaveState column until a Fill has created its columns.
        /// </summary>
        public void Init()
        {
            InitializeDbComponents();
            LoadData();
            SetPropertiesOfColumns();
        }

        public void SetPropertiesOfColumns()
        {
            try
            {
                // Contains guards each default because the tables start without columns; calling
                // this before the matching Fill leaves that default unset. Once set, new rows get
                // false rather than DBNull for LeaveState, which the insert procedure receives as
                // a Bit.
                if (dsPersonnel.Tables["Personnel"].Columns.Contains("LeaveState"))
                dsPersonnel.Tables["Personnel"].Columns["LeaveState"].DefaultValue = false;
                // LoadData does not fill TeacherWorkClock, so this branch takes effect only if
                // FillTeacherWorkClock has run before; calling this method again after that fill
                // sets the WorkState default.
                if(dsPersonnel.Tables["TeacherWorkClock"].Columns.Contains("WorkState"))
                dsPersonnel.Tables["TeacherWorkClock"].Columns["WorkState"].DefaultValue = false;
            }
            catch (Exception ex)
            {
                logger.ADD("DbPersonnel.cs", "SetPropertiesOfColumns()", ex.Source, ex.Message);
            }
        }
         
        #region LoadData()
        /// <summary>
        /// Personel ile ilgili dataset'leri doldurur.
        /// </summary>
        public void LoadData()
        {
            try
            {
                // Every adapter command was bound to SqlHelper.BaseConnection in
                // InitializeDbComponents, and this method closes that connection after both fills.
                SqlHelper.OpenConnection();

                // Clears before filling because Fill appends rows to a table that has no primary
                // key: loading 10 personnel twice without the Clear would leave 20 rows. Since the
                // Clear comes first, a failing query leaves the table empty.
                if (dsPersonnel.Tables["Personnel"].Rows.Count > 0)
                    dsPersonnel.Tables["Personnel"].Clear();
                if (dsPersonnel.Tables["PersonnelPhoto"].Rows.Count > 0)
                    dsPersonnel.Tables["PersonnelPhoto"].Clear();

                // Both selects get the same filter value, so the photo rows are loaded for the
                // same person as the personnel rows: 12 goes to both procedures, and 0 sends
                // DBNull to both.
                if (m_intPersonnelNo > 0)
                {
                    daPersonnel.SelectCommand.Parameters["@PersonnelNo"].Value = m_intPersonnelNo;
                    daPersonnelPhoto.SelectCommand.Parameters["@PersonnelNo"].Value = m_intPersonnelNo;
                }
                else
                {
                    daPersonnel.SelectCommand.Parameters["@PersonnelNo"].Value = DBNull.Value;
                    daPersonnelPhoto.SelectCommand.Parameters["@PersonnelNo"].Value = DBNull.Value;
                }

                daPersonnel.Fill(dsPersonnel.Tables["Personnel"]);
                daPersonnelPhoto.Fill(dsPersonnel.Tables["PersonnelPhoto"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbPersonnel.cs", "LoadData()", ex.Source, ex.Message);

            }
        }
        #endregion
        #region FillTeacherLesson(int intTeacherValue)
        /// <summary>
        /// Verilen TeacherNo'ya göre datatable'ý doldurur.
        /// </summary>
        /// <param name="intTeacherValue"></param>
        public void FillTeacherLesson(int intTeacherValue)
        {
            try
            {
                SqlHelper.OpenConnection();

                // Shared table: this method and FillLessonTeacher both clear TeacherLesson first,
                // so its rows come from whichever of the two ran last.
                if (dsPersonnel.Tables["TeacherLesson"].Rows.Count > 0)
                    dsPersonnel.Tables["TeacherLesson"].Clear();

                // The column name travels to the procedure as data, so this string chooses the
                // filter column. @ColumnValue is NVarChar(10), so the number is sent as text;
                // teacher 7 goes out as "7".
                daTeacherLesson.SelectCommand.Parameters["@ColumnName"].Value = "TeacherNo";

                daTeacherLesson.SelectCommand.Parameters["@ColumnValue"].Value = intTeacherValue;

                daTeacherLesson.Fill(dsPersonnel.Tables["TeacherLesson"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbPersonnel.cs", "FillTeacherLesson(int intTeacherValue)", ex.Source, ex.Message);
            }
        }
        #endregion
        #region FillLessonTeacher(int intLessonCode)
        /// <summary>
        /// Verilen LessonCode'a göre ilgili datatable'ýn doldurur.
        /// </summary>
        /// <param name="intLessonCode"></param>
        public void FillLessonTeacher(int intLessonCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                if (dsPersonnel.Tables["TeacherLesson"].Rows.Count > 0)
                    dsPersonnel.Tables["TeacherLesson"].Clear();

                // Same adapter and table as FillTeacherLesson, only the filter column differs;
                // FillLessonTeacher(3) replaces any rows filtered by TeacherNo with rows filtered
                // by LessonCode 3.
                daTeacherLesson.SelectCommand.Parameters["@ColumnName"].Value = "LessonCode";

                daTeacherLesson.SelectCommand.Parameters["@ColumnValue"].Value = intLessonCode;

                daTeacherLesson.Fill(dsPersonnel.Tables["TeacherLesson"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbPersonnel.cs", "FillLessonTeacher(int intLessonCode)", ex.Source, ex.Message);
            }
        }
        #endregion
        #region FillTeacherWorkClock(int intTeacherValue)
        /// <summary>
        /// Verilen TeacherNo'ya göre ilgili datatable'ý doldurur.
        /// </summary>
        /// <param name="intTeacherValue"></param>
        public void FillTeacherWorkClock(int intTeacherValue)
        {
            try
            {
                SqlHelper.OpenConnection();
                if (dsPersonnel.Tables["TeacherWorkClock"].Rows.Count > 0)
                    dsPersonnel.Tables["TeacherWorkClock"].Clear();

                // @TeacherNo is SmallInt, so a teacher number outside -32768..32767, such as
                // 40000, cannot be sent; the Fill then throws, the error is logged and the table
                // stays cleared.
                daTeacherWorkClock.SelectCommand.Parameters["@TeacherNo"].Value = intTeacherValue;

                daTeacherWorkClock.Fill(dsPersonnel.Tables["TeacherWorkClock"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbPersonnel.cs", "FillTeacherWorkClock(int intTeacherValue)", ex.Source, ex.Message);    
            }
        }
        #endregion

        #region Fill Methods of Personnel2 DataTable
        /// <summary>
        /// Runs the adapter's designer command, ListPersonnel2. The three-argument overload puts
        /// that command back after its own Fill.
        /// </summary>
        public void FillPersonnel2()
        {
            try
            {
                SqlHelper.OpenConnection();
                if (dsPersonnel.Tables["Personnel2"].Rows.Count > 0)
                    dsPersonnel.Tables["Personnel2"].Clear();

                // Runs whatever SelectCommand daPersonnel2 holds at that moment, normally
                // ListPersonnel2 with no filter, so the table receives that procedure's whole
                // result.
                daPersonnel2.Fill(dsPersonnel.Tables["Personnel2"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbPersonnel.cs", "FillPersonnel2()", ex.Source, ex.Message);
            }
        }

        public void FillPersonnel2(Object _Month, Object _Year, Object _PersonelNumber)
        {
            try
            {
                SqlHelper.OpenConnection();
                // This changes the shared adapter's select command. The designer command is put
                // back, and these parameters removed, after the Fill below.
                daPersonnel2.SelectCommand.CommandText = "ListPersonnel2WithNo";

                // Contains checks keep repeated calls from adding a second parameter with the same
                // name; the values passed to Add are overwritten just below.
                if (!daPersonnel2.SelectCommand.Parameters.Contains("@OperationMonth"))
                    daPersonnel2.SelectCommand.Parameters.Add("@OperationMonth", typeof(String));
                if (!daPersonnel2.SelectCommand.Parameters.Contains("@OperationYear"))
                    daPersonnel2.SelectCommand.Parameters.Add("@OperationYear", typeof(String));
                if (!daPersonnel2.SelectCommand.Parameters.Contains("@PersonnelNo"))
                    daPersonnel2.SelectCommand.Parameters.Add("@PersonnelNo", typeof(int));
                // Arguments pass through as objects without conversion; a C# null leaves a
                // parameter without a value, so DBNull.Value is what sends NULL to the procedure.
                daPersonnel2.SelectCommand.Parameters["@OperationMonth"].Value = _Month;
                daPersonnel2.SelectCommand.Parameters["@OperationYear"].Value = _Year;
                daPersonnel2.SelectCommand.Parameters["@PersonnelNo"].Value = _PersonelNumber;

                // The table is cleared after the parameters are set and just before the Fill, so
                // it holds only this call's result.
                if (dsPersonnel.Tables["Personnel2"].Rows.Count > 0)
                    dsPersonnel.Tables["Personnel2"].Clear();
                daPersonnel2.Fill(dsPersonnel.Tables["Personnel2"]);
                daPersonnel2.SelectCommand.CommandText = "dbo.ListPersonnel2";
                daPersonnel2.SelectCommand.Parameters.RemoveAt("@OperationMonth");
                daPersonnel2.SelectCommand.Parameters.RemoveAt("@OperationYear");
                daPersonnel2.SelectCommand.Parameters.RemoveAt("@PersonnelNo");
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbPersonnel.cs", "FillPersonnel2(object _Month, object _Year, object _PersonelNumber)", ex.Source, ex.Message);
            }
        }
        #endregion
        #region Fill Methods of Personnel3 DataTable
        /// <summary>
        /// Personel3 için dataSet'i tutar.
        /// </summary>
        public void FillPersonnel3()
        {
            try
            {
                SqlHelper.OpenConnection();

                // Same clear-then-fill pattern as LoadData, so rows don't pile up across calls.
                if (dsPersonnel.Tables["Personnel3"].Rows.Count > 0)
                    dsPersonnel.Tables["Personnel3"].Clear();

                daPersonnel3.Fill(dsPersonnel.Tables["Personnel3"]);
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbPersonnel.cs", "FillPersonnel3()", ex.Source, ex.Message);
            }
        }
        #endregion

        #region InitializeDbComponents
        /// <summary>
        /// Moves every Select, Insert, Update and Delete command of all six adapters onto
        /// SqlHelper.BaseConnection, so each Fill and Update in this class shares that one
        /// connection. It also sets the two fixed personnel select parameters. The photo commands
        /// have no connection before this runs.
        /// </summary>
        private void InitializeDbComponents()
        {
            //Personel Data Komutlarý:#region Personel Data Komutlarý:

            daPersonnel.SelectCommand.Connection = SqlHelper.BaseConnection;
            daPersonnel.InsertCommand.Connection = SqlHelper.BaseConnection;
            daPersonnel.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daPersonnel.DeleteCommand.Connection = SqlHelper.BaseConnection;
            // @Leg and @DefaultUser are read once here, not per fill: a later change of the option
            // or of Security.DefaultUser reaches LoadData only after this runs again, apart from
            // RetrievePersonnelList rewriting @DefaultUser. @Leg is NVarChar(1), so a longer
            // option string is cut to its first character when sent.
            daPersonnel.SelectCommand.Parameters["@Leg"].Value = Classes.OptionControl.GetOptionString("GecerliKayıtTuru");
            daPersonnel.SelectCommand.Parameters["@DefaultUser"].Value = Security.DefaultUser;

            //Personel Data Komutlarý:#endregion


            // MAAS Modülü Data komutlarý:#region Maaþ Modülü ile ilgili data komutlarý...
            daPersonnel2.SelectCommand.Connection = SqlHelper.BaseConnection;
            daPersonnel2.InsertCommand.Connection = SqlHelper.BaseConnection;
            daPersonnel2.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daPersonnel2.DeleteCommand.Connection = SqlHelper.BaseConnection;

            daPersonnel3.SelectCommand.Connection = SqlHelper.BaseConnection;
            daPersonnel3.InsertCommand.Connection = SqlHelper.BaseConnection;
            daPersonnel3.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daPersonnel3.DeleteCommand.Connection = SqlHelper.BaseConnection;
            // MAAS Modülü Data komutlarý:#endregion 

            //Personnel Photo Data komutlarý:#region Personnel Photo
            daPersonnelPhoto.SelectCommand.Connection = SqlHelper.BaseConnection;
            daPersonnelPhoto.InsertCommand.Connection = SqlHelper.BaseConnection;
            daPersonnelPhoto.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daPersonnelPhoto.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //Personnel Photo Data komutlarý:#endregion

            //Teacher Lesson Data Komutlarý:#region   Teacher Lesson
            daTeacherLesson.SelectCommand.Connection = SqlHelper.BaseConnection;
            daTeacherLesson.InsertCommand.Connection = SqlHelper.BaseConnection;
            daTeacherLesson.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daTeacherLesson.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //Teacher Lesson Data Komutlarý:#endregion

            //Teacher Work Clock Data komutlarý:#region Teacher Work Clock
            daTeacherWorkClock.SelectCommand.Connection = SqlHelper.BaseConnection;
            daTeacherWorkClock.InsertCommand.Connection = SqlHelper.BaseConnection;
            daTeacherWorkClock.UpdateCommand.Connection = SqlHelper.BaseConnection;
            daTeacherWorkClock.DeleteCommand.Connection = SqlHelper.BaseConnection;
            //Teacher Work Clock Data komutlarý:#endregion
        }
        #endregion

        #region ReflectChanges(DataSet dsDataSet, string srcTable)
        /// <summary>
        /// Picks the adapter by table name and lets Update run the insert, update or delete
        /// procedure for each Added, Modified or Deleted row of that table in dsDataSet, returning
        /// how many rows it changed. An unknown name leaves num at 0, the same result as no pending
        /// changes or a logged failure, so 0 alone doesn't tell callers which happened.
        /// </summary>
        public int ReflectChanges(DataSet dsDataSet, string srcTable)
        {
            try
            {
                int num = 0;
                switch (srcTable)
                {
                    case "Personnel":
                        num = daPersonnel.Update(dsDataSet, srcTable);
                        break;

                    case "Personnel2":
                        num = daPersonnel2.Update(dsDataSet, srcTable);
                        break;

                    case "Personnel3":
                        num = daPersonnel3.Update(dsDataSet, srcTable);
                        break;

                    case "PersonnelPhoto":
                        num = daPersonnelPhoto.Update(dsDataSet, srcTable);
                        break;

                    case "TeacherLesson":
                        num = daTeacherLesson.Update(dsDataSet, srcTable);
                        break;

                    case "TeacherWorkClock":
                        num = daTeacherWorkClock.Update(dsDataSet, srcTable);
                        break;
                }
                return num;
            }
            catch (Exception ex)
            {
                logger.ADD("DbPersonnel.cs", "ReflectChanges(DataSet dsDataSet, string srcTable)", ex.Source, ex.Message);
                return 0;
            }
        }
        #endregion

        /// <summary>
        /// Undoes every pending edit in all six tables, back to the state left by the last Fill or
        /// successful Update, including photo rows added by InsertPicture that never reached the
        /// database.
        /// </summary>
        public void RejectChanges()
        {
            dsPersonnel.RejectChanges();
        }

        // Photo Ýþlemleri :#region  Photo Operation Manetüler 

        #region InsertPicture
        public void InsertPicture(FileStream fsPic, int Id)
        {
            try
            {
                SqlHelper.OpenConnection();
                // Reads from the stream's current position up to its Length, so a stream already
                // partly read yields fewer bytes, and the int cast limits a photo to int.MaxValue
                // bytes. The reader is not disposed, so the stream stays open and remains the
                // caller's to close.
                BinaryReader br = new BinaryReader(fsPic);

                // AddNew appends a row to PersonnelPhoto through the binding source; EndEdit
                // commits it as an Added row, which ReflectChanges then sends to
                // InsertPersonnelPhoto with Id as @PersonnelNo.
                DataRowView drv = (DataRowView)bindsPersonnelPhoto.AddNew();
                drv["PhotoPersonnel"] = br.ReadBytes((int)fsPic.Length);
                drv["PersonnelNo"] = Id;
                drv.EndEdit();

                // Its return value is dropped and its failures are logged inside ReflectChanges,
                // so this method does not learn whether the insert reached the database.
                ReflectChanges(dsPersonnel, "PersonnelPhoto");
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbPersonnel.cs", "InsertPicture(FileStream fsPic, int Id)", ex.Source, ex.Message);
            }
        }
        #endregion

        #region UpdatePicture
        /// <summary>
        /// Overwrites PhotoPersonnel on the binding source's current row, so LoadPhotoData or
        /// LoadData must have loaded that person's photo row first; with no current row the cast
        /// yields null, the indexer throws and the error is logged. The edited row becomes
        /// Modified, and ReflectChanges runs UpdatePersonnelPhoto.
        /// </summary>
        public void UpdatePicture(FileStream fsPic)
        {
            try
            {
                SqlHelper.OpenConnection();

                BinaryReader br = new BinaryReader(fsPic);

                ((DataRowView)bindsPersonnelPhoto.Current)["PhotoPersonnel"] = br.ReadBytes((int)fsPic.Length);
                bindsPersonnelPhoto.EndEdit();

                ReflectChanges(dsPersonnel, "PersonnelPhoto");
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbPersonnel.cs", "UpdatePicture(FileStream fsPic)", ex.Source, ex.Message);    
            }
        }
        #endregion

        #region DeletePicture() IDR
        public void DeletePicture()
        {
            try
            {
                SqlHelper.OpenConnection();
                ((DataRowView)bindsPersonnelPhoto.Current)["PhotoPersonnel"] = DBNull.Value;
                bindsPersonnelPhoto.EndEdit();

                ReflectChanges(dsPersonnel, "PersonnelPhoto");
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                logger.ADD("DbPersonnel.cs", "DeletePicture()", ex.Source, ex.Message);     
            }
        }
        #endregion
        
        #region Select Command of Advisor Teacher List
        public DataTable RetrieveAdvisorTeacherList()
        {
            try {
                SqlHelper.OpenConnection();

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("ListPersonnelForTeacher",
                                                                                              SqlHelper.BaseConnection);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@GroupCode", 1);

                SqlDataReader reader = cmd.ExecuteReader();
                DataTable tmp = new DataTable();
                tmp.Load(reader);
                reader.Close();
                SqlHelper.BaseConnection.Close();
                return tmp;
            }
            catch (Exception ex)
            {
                logger.ADD("DbPersonnel.cs", "RetrieveAdvisorTeacherList()", ex.Source, ex.Message);
                return null;
            }
        }
        #endregion

        #region Select Command of personnel
        /// <summary>
        /// Personel'ler pages'ý için list'i getirir.
        /// </summary>
        /// <returns></returns>
        public DataTable RetrievePersonnelList()
        {
            // Returns null both when ListPersonnel yields no rows and on error. @PersonnelNo is
            // always DBNull here, so m_intPersonnelNo has no effect on this list.
            try
            {
                SqlHelper.OpenConnection();

                System.Data.SqlClient.SqlCommand cmd =
                    new System.Data.SqlClient.SqlCommand("ListPersonnel", SqlHelper.BaseConnection);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // This writes the shared daPersonnel select parameter, not cmd, so later LoadData
                // and LoadPersonnelData fills use the current Security.DefaultUser; cmd gets its
                // own value a few lines below.
                daPersonnel.SelectCommand.Parameters["@DefaultUser"].Value = Security.DefaultUser;
                // @Leg is sent only for a non-default user; for the default user the procedure
                // gets no @Leg argument.
                if (!Security.DefaultUser)
                    cmd.Parameters.AddWithValue("@Leg", OptionControl.GetOptionString("GecerliKayıtTuru"));
                cmd.Parameters.AddWithValue("@DefaultUser", Security.DefaultUser);
                cmd.Parameters.AddWithValue("@PersonnelNo", DBNull.Value);

                SqlDataReader rdr = cmd.ExecuteReader();
                DataTable dtTemp = new DataTable();

                if (rdr.HasRows)
                {
                    dtTemp.Load(rdr);
                }
                else
                {
                    rdr.Close();
                    SqlHelper.BaseConnection.Close();
                    return null;
                }
                rdr.Close();
                SqlHelper.BaseConnection.Close();
                return dtTemp;
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbPersonnel.cs", "RetrievePersonnelList()", ex.Source, ex.Message);
                return null;
            }
        }
        #endregion

        #region Select Command of TeacherWorkClock
        /// <summary>
        /// Calls the same ListTeacherWorkClock procedure as daTeacherWorkClock but returns a
        /// standalone table, leaving dsPersonnel's TeacherWorkClock table and its binding source
        /// untouched. AddWithValue sends the number as Int here, not SmallInt as the adapter does.
        /// </summary>
        public DataTable GetTeacherWorkClock(int intTeacherCode)
        {
            try
            {
                SqlHelper.OpenConnection();

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("ListTeacherWorkClock", SqlHelper.BaseConnection);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@TeacherNo", intTeacherCode);

                SqlDataReader reader = cmd.ExecuteReader();
                DataTable tmp = new DataTable();
                tmp.Load(reader);
                reader.Close();
                SqlHelper.BaseConnection.Close();
                return tmp;
            }
            catch (Exception ex)
            {
                logger.ADD("DbPersonnel.cs", "GetTeacherWorkClock(int intTeacherCode)", ex.Source, ex.Message);
                return null;
            }
        }
        #endregion
        #region GetPersonnel2WithDate(DateTime dtDate1, DateTime dtDate2)
        public DataTable GetPersonnel2WithDate(DateTime dtDate1, DateTime dtDate2)
        {
            try
            {
                // The string round trip drops the time of day, using the current culture both
                // ways: a value at 14:30 on some day becomes 00:00 on that day, so the procedure
                // receives whole dates.
                dtDate1 = Convert.ToDateTime(dtDate1.ToShortDateString());
                dtDate2 = Convert.ToDateTime(dtDate2.ToShortDateString());

                SqlHelper.OpenConnection();
                System.Data.SqlClient.SqlCommand cmd = null;

                cmd = new System.Data.SqlClient.SqlCommand("ListPersonnel2WithDate", SqlHelper.BaseConnection);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@OperationDate1", dtDate1);
                cmd.Parameters.AddWithValue("@OperationDate2", dtDate2);

                SqlDataReader rdr = cmd.ExecuteReader();
                // FieldCount is 0 only when the procedure returns no result set; a result set with
                // columns but no rows still gives an empty table, not null.
                if (rdr.FieldCount > 0)
                {
                    DataTable dtEarnings = new DataTable();
                    dtEarnings.Load(rdr);
                    rdr.Close();

                    SqlHelper.BaseConnection.Close();
                    return dtEarnings;
                }
                rdr.Close();
                SqlHelper.BaseConnection.Close();
                return null;
            }
            catch (Exception ex)
            {
                // Failures here are shown to the user in a message box as well as logged, and the
                // shared connection is closed.
                MessageBox.Show("DbPersonnel >>> GetPersonnel2WithDate() >>>" + ex.Message);
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbPersonnel.cs", "GetPersonnel2WithDate(DateTime dtDate1, DateTime dtDate2)", ex.Source, ex.Message);
                return null;
            }
        }
        #endregion
        #region GetPersonnel3WithNo(string strMonth, string strYear, int intNo)
        /// <summary>
        /// Same shape as GetPersonnel2WithDate: a new command and a standalone result table, with
        /// null when no result set comes back or on error. AddWithValue infers NVarChar for the
        /// month and year strings and Int for the number.
        /// </summary>
        public DataTable GetPersonnel3WithNo(string strMonth, string strYear, int intNo)
        {
            try
            {
                SqlHelper.OpenConnection();
                System.Data.SqlClient.SqlCommand cmd = null;

                cmd = new System.Data.SqlClient.SqlCommand("ListPersonnel3WithNo", SqlHelper.BaseConnection);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@OperationMonth", strMonth);
                cmd.Parameters.AddWithValue("@OperationYear", strYear);
                cmd.Parameters.AddWithValue("@PersonnelNo", intNo);

                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.FieldCount > 0)
                {
                    DataTable dtEarnings = new DataTable();
                    dtEarnings.Load(rdr);
                    rdr.Close();
                    SqlHelper.BaseConnection.Close();
                    return dtEarnings;
                }
                rdr.Close();
                SqlHelper.BaseConnection.Close();
                return null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("DbPersonnel >>> GetPersonnel3WithNo() >>>" + ex.Message);
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbPersonnel.cs", "GetPersonnel3WithNo(String strMonth, String strYear, int intNo)", ex.Source, ex.Message);
                return null;
            }
        }
        #endregion
        #region GetPersonnel3WithDate()
        /// <summary>
        /// Filters by month and year only, with no personnel number, and otherwise works like
        /// GetPersonnel3WithNo.
        /// </summary>
        public DataTable GetPersonnel3WithDate(string strMonth, string strYear)
        {
            try
            {
                SqlHelper.OpenConnection();
                System.Data.SqlClient.SqlCommand cmd = null;

                cmd = new System.Data.SqlClient.SqlCommand("ListPersonnel3WithDate", SqlHelper.BaseConnection);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@OperationMonth", strMonth);
                cmd.Parameters.AddWithValue("@OperationYear", strYear);

                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.FieldCount > 0)
                {
                    DataTable dtdata = new DataTable();
                    dtdata.Load(rdr);
                    rdr.Close();
                    SqlHelper.BaseConnection.Close();
                    return dtdata;
                }
                rdr.Close();
                SqlHelper.BaseConnection.Close();
                return null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("DbPersonnel >>> GetPersonnel3WithDate() >>>" + ex.Message);
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbPersonnel.cs", "GetPersonnel3WithDate(String strMonth, String strYear)", ex.Source, ex.Message);
                return null;
            }
        }
        #endregion
        #region GetPersonnel2WithNo(string strMonth, string strYear, int intNo)
        /// <summary>
        /// Runs the same procedure that FillPersonnel2(Object, Object, Object) swaps into
        /// daPersonnel2, but on its own command, so it neither touches the Personnel2 table nor
        /// changes the shared adapter.
        /// </summary>
        public DataTable GetPersonnel2WithNo(string strMonth, string strYear, int intNo)
        {
            try
            {
                SqlHelper.OpenConnection();
                System.Data.SqlClient.SqlCommand cmd = null;

                cmd = new System.Data.SqlClient.SqlCommand("ListPersonnel2WithNo", SqlHelper.BaseConnection);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@OperationMonth", strMonth);
                cmd.Parameters.AddWithValue("@OperationYear", strYear);
                cmd.Parameters.AddWithValue("@PersonnelNo", intNo);

                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.FieldCount > 0)
                {
                    DataTable dtdata = new DataTable();
                    dtdata.Load(rdr);
                    rdr.Close();
                    SqlHelper.BaseConnection.Close();
                    return dtdata;
                }
                rdr.Close();
                SqlHelper.BaseConnection.Close();
                return null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("DbPersonnel >>> GetPersonnel2WithNo() >>>" + ex.Message);
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbPersonnel.cs", "GetPersonnel2WithNo(String strMonth, String strYear, int intNo)", ex.Source, ex.Message);
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Deletes directly through DeleteTeacherWorkClock2 instead of the adapter, keyed by
        /// LessonStudy, Lesson and WorkDay with no teacher number, unlike daTeacherWorkClock's
        /// delete command. dsPersonnel is not updated, so bound TeacherWorkClock rows stay until
        /// FillTeacherWorkClock runs again.
        /// </summary>
        public void DeleteTeacherWorkClock(string strLessonStudy, string strLesson, int intWorkDay)
        {
            try
            {
                SqlHelper.OpenConnection();
                System.Data.SqlClient.SqlCommand cmd = null;
                cmd = new System.Data.SqlClient.SqlCommand("DeleteTeacherWorkClock2", SqlHelper.BaseConnection);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@LessonStudy", strLessonStudy);
                cmd.Parameters.AddWithValue("@Lesson", strLesson);
                cmd.Parameters.AddWithValue("@WorkDay", intWorkDay);

                int effectedRows = cmd.ExecuteNonQuery();
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("DbPersonnel >>> DeleteTeacherWorkClock() >>>" + ex.Message);
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbPersonnel.cs", "DeleteTeacherWorkClock(String strLessonStudy, String strLesson, int intWorkDay)", ex.Source, ex.Message);
            }
        }

        #region Select Command of all personnel
        /// <summary>
        /// Tüm personellerin getirildiði sp'yi çalýþtýran metod.
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllPersonels()
        {
            // Differs from RetrievePersonnelList in three ways: @Leg is sent for every user,
            // @PersonnelNo follows m_intPersonnelNo, and a result with no rows returns an empty
            // table rather than null.
            try
            {
                SqlHelper.OpenConnection();

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("ListPersonnel", SqlHelper.BaseConnection);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Leg", OptionControl.GetOptionString("GecerliKayıtTuru"));
                cmd.Parameters.AddWithValue("@DefaultUser", Security.DefaultUser);
                SqlParameter paramPersonnelNo = new SqlParameter();
                paramPersonnelNo.IsNullable = true;
                paramPersonnelNo.ParameterName = "@PersonnelNo";
                if (m_intPersonnelNo > 0)
                    paramPersonnelNo.Value = m_intPersonnelNo;
                else
                    paramPersonnelNo.Value = DBNull.Value;
                cmd.Parameters.Add(paramPersonnelNo);

                SqlDataReader rdr = cmd.ExecuteReader();
                DataTable dtTemp = new DataTable();

                dtTemp.Load(rdr);
                rdr.Close();
                SqlHelper.BaseConnection.Close();
                return dtTemp;
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbPersonnel.cs", "GetAllPersonels()", ex.Source, ex.Message);
                return null;
            }
        }
        #endregion

        #region Load methods of Tab Pages
        /// <summary>
        /// Personel bilgilerini getirir.
        /// </summary>
        public void LoadPersonnelData()
        {
            try
            {
                // Opens BaseConnection directly rather than through SqlHelper.OpenConnection, so
                // the connection must be closed on entry; Open on an already open connection
                // throws, and the catch then closes it. Only Personnel is refilled, and
                // PersonnelPhoto keeps its rows.
                SqlHelper.BaseConnection.Open();
                if (dsPersonnel.Tables["Personnel"].Rows.Count > 0)
                    dsPersonnel.Tables["Personnel"].Clear();

                if (m_intPersonnelNo > 0)
                    daPersonnel.SelectCommand.Parameters["@PersonnelNo"].Value = m_intPersonnelNo;
                else
                    daPersonnel.SelectCommand.Parameters["@PersonnelNo"].Value = DBNull.Value;
                daPersonnel.Fill(dsPersonnel.Tables["Personnel"]);

                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbPersonnel.cs", "LoadPersonnelData()", ex.Source, ex.Message);
            }
        }
        /// <summary>
        /// Personel'in fotografýný getirir.
        /// </summary>
        public void LoadPhotoData()
        {
            try
            {
                // Photo counterpart of LoadPersonnelData with the same closed-connection
                // requirement; calling it after changing m_intPersonnelNo refreshes the current
                // photo row that UpdatePicture and DeletePicture edit.
                SqlHelper.BaseConnection.Open();

                if (dsPersonnel.Tables["PersonnelPhoto"].Rows.Count > 0)
                    dsPersonnel.Tables["PersonnelPhoto"].Clear();

                if (m_intPersonnelNo > 0)
                    daPersonnelPhoto.SelectCommand.Parameters["@PersonnelNo"].Value = m_intPersonnelNo;
                else
                    daPersonnelPhoto.SelectCommand.Parameters["@PersonnelNo"].Value = DBNull.Value;
                daPersonnelPhoto.Fill(dsPersonnel.Tables["PersonnelPhoto"]);

                SqlHelper.BaseConnection.Close();
            }
            catch (Exception ex)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbPersonnel.cs", "LoadPhotoData()", ex.Source, ex.Message);
            }
        }
        #endregion

        #region InitializeComponent()
        /// <summary>
        /// Builds the six tables with names only, a binding source over each, and for each table an
        /// adapter whose four commands call stored procedures. During Update, each parameter's
        /// source column name maps a row column to a procedure argument. Only the binding sources
        /// are created inside components, and BeginInit/EndInit bracket the property setting of the
        /// dataset, tables and binding sources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindsPersonnel = new System.Windows.Forms.BindingSource(this.components);
            this.dsPersonnel = new System.Data.DataSet();
            this.Personnel = new System.Data.DataTable();
            this.PersonnelPhoto = new System.Data.DataTable();
            this.TeacherLesson = new System.Data.DataTable();
            this.TeacherWorkClock = new System.Data.DataTable();
            this.Personnel2 = new System.Data.DataTable();
            this.Personnel3 = new System.Data.DataTable();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection2 = new System.Data.SqlClient.SqlConnection();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
            this.daPersonnel = new System.Data.SqlClient.SqlDataAdapter();
            this.bindsPersonnelPhoto = new System.Windows.Forms.BindingSource(this.components);
            this.sqlSelectCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand2 = new System.Data.SqlClient.SqlCommand();
            this.daPersonnelPhoto = new System.Data.SqlClient.SqlDataAdapter();
            this.bindsTeacherLesson = new System.Windows.Forms.BindingSource(this.components);
            this.sqlSelectCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand3 = new System.Data.SqlClient.SqlCommand();
            this.daTeacherLesson = new System.Data.SqlClient.SqlDataAdapter();
            this.bindsTeacherWorkClock = new System.Windows.Forms.BindingSource(this.components);
            this.sqlSelectCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand4 = new System.Data.SqlClient.SqlCommand();
            this.daTeacherWorkClock = new System.Data.SqlClient.SqlDataAdapter();
            this.bindsPersonnel2 = new System.Windows.Forms.BindingSource(this.components);
            this.sqlSelectCommand5 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand5 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand5 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand5 = new System.Data.SqlClient.SqlCommand();
            this.daPersonnel2 = new System.Data.SqlClient.SqlDataAdapter();
            this.bindsPersonnel3 = new System.Windows.Forms.BindingSource(this.components);
            this.sqlSelectCommand6 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand6 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand6 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand6 = new System.Data.SqlClient.SqlCommand();
            this.daPersonnel3 = new System.Data.SqlClient.SqlDataAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bindsPersonnel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPersonnel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Personnel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonnelPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeacherLesson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeacherWorkClock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Personnel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Personnel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsPersonnelPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsTeacherLesson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsTeacherWorkClock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsPersonnel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsPersonnel3)).BeginInit();
            // 
            // bindsPersonnel
            // 
            this.bindsPersonnel.DataSource = this.dsPersonnel;
            this.bindsPersonnel.DataMember = "Personnel";
            // 
            // dsPersonnel
            // 
            this.dsPersonnel.DataSetName = "NewDataSet";
            this.dsPersonnel.Tables.AddRange(new System.Data.DataTable[] {
            this.Personnel,
            this.PersonnelPhoto,
            this.TeacherLesson,
            this.TeacherWorkClock,
            this.Personnel2,
            this.Personnel3});
            // 
            // Personnel
            // 
            this.Personnel.TableName = "Personnel";
            // 
            // PersonnelPhoto
            // 
            this.PersonnelPhoto.TableName = "PersonnelPhoto";
            // 
            // TeacherLesson
            // 
            this.TeacherLesson.TableName = "TeacherLesson";
            // 
            // TeacherWorkClock
            // 
            this.TeacherWorkClock.TableName = "TeacherWorkClock";
            // 
            // Personnel2
            // 
            this.Personnel2.TableName = "Personnel2";
            // 
            // Personnel3
            // 
            this.Personnel3.TableName = "Personnel3";
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "dbo.ListPersonnel";
            this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection2;
            this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Leg", System.Data.SqlDbType.NVarChar, 1),
            new System.Data.SqlClient.SqlParameter("@DefaultUser", System.Data.SqlDbType.Bit, 1),
            new System.Data.SqlClient.SqlParameter("@PersonnelNo", System.Data.SqlDbType.SmallInt, 2)});
            // 
            // sqlConnection2
            // 
            this.sqlConnection2.ConnectionString = "Data Source=dbserver.example;Initial Catalog=ModelDonem;Persist Security Info=True;User" +
                " ID=sa;Password=YOUR_PASSWORD";
            this.sqlConnection2.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=203.0.113.10\\SQLEXPRESS;Initial Catalog=DERS2007;Persist Security " +
                "Info=True;User ID=sa;Password=YOUR_PASSWORD";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = "dbo.InsertPersonnel";
            this.sqlInsertCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand1.Connection = this.sqlConnection2;
            this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@PersonnelNo", System.Data.SqlDbType.SmallInt, 2, "PersonnelNo"),
            new System.Data.SqlClient.SqlParameter("@PersName", System.Data.SqlDbType.NVarChar, 20, "PersName"),
            new System.Data.SqlClient.SqlParameter("@Surname", System.Data.SqlDbType.NVarChar, 20, "Surname"),
            new System.Data.SqlClient.SqlParameter("@Address", System.Data.SqlDbType.NVarChar, 80, "Address"),
            new System.Data.SqlClient.SqlParameter("@Gender", System.Data.SqlDbType.NVarChar, 5, "Gender"),
            new System.Data.SqlClient.SqlParameter("@BirthPlace", System.Data.SqlDbType.NVarChar, 15, "BirthPlace"),
            new System.Data.SqlClient.SqlParameter("@BirthDate", System.Data.SqlDbType.SmallDateTime, 4, "BirthDate"),
            new System.Data.SqlClient.SqlParameter("@Task", System.Data.SqlDbType.NVarChar, 30, "Task"),
            new System.Data.SqlClient.SqlParameter("@MEBNo", System.Data.SqlDbType.NVarChar, 15, "MEBNo"),
            new System.Data.SqlClient.SqlParameter("@SSKNo", System.Data.SqlDbType.NVarChar, 15, "SSKNo"),
            new System.Data.SqlClient.SqlParameter("@HomeTel", System.Data.SqlDbType.NVarChar, 15, "HomeTel"),
            new System.Data.SqlClient.SqlParameter("@Gsm", System.Data.SqlDbType.NVarChar, 15, "Gsm"),
            new System.Data.SqlClient.SqlParameter("@EducationState", System.Data.SqlDbType.TinyInt, 1, "EducationState"),
            new System.Data.SqlClient.SqlParameter("@SchoolCode", System.Data.SqlDbType.SmallInt, 2, "SchoolCode"),
            new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 2147483647, "Description"),
            new System.Data.SqlClient.SqlParameter("@Barcode", System.Data.SqlDbType.NVarChar, 15, "Barcode"),
            new System.Data.SqlClient.SqlParameter("@PayType", System.Data.SqlDbType.NVarChar, 6, "PayType"),
            new System.Data.SqlClient.SqlParameter("@Pay", System.Data.SqlDbType.Float, 8, "Pay"),
            new System.Data.SqlClient.SqlParameter("@GroupCode", System.Data.SqlDbType.SmallInt, 2, "GroupCode"),
            new System.Data.SqlClient.SqlParameter("@Leg", System.Data.SqlDbType.NVarChar, 1, "Leg"),
            new System.Data.SqlClient.SqlParameter("@EntryDate", System.Data.SqlDbType.SmallDateTime, 4, "EntryDate"),
            new System.Data.SqlClient.SqlParameter("@LeaveState", System.Data.SqlDbType.Bit, 1, "LeaveState"),
            new System.Data.SqlClient.SqlParameter("@LeaveDate", System.Data.SqlDbType.SmallDateTime, 4, "LeaveDate"),
            new System.Data.SqlClient.SqlParameter("@TcIdNo", System.Data.SqlDbType.NVarChar, 11, "TcIdNo"),
            new System.Data.SqlClient.SqlParameter("@FatherName", System.Data.SqlDbType.NVarChar, 15, "FatherName"),
            new System.Data.SqlClient.SqlParameter("@MotherName", System.Data.SqlDbType.NVarChar, 15, "MotherName"),
            new System.Data.SqlClient.SqlParameter("@Religious", System.Data.SqlDbType.NVarChar, 10, "Religious"),
            new System.Data.SqlClient.SqlParameter("@MaritalStatus", System.Data.SqlDbType.NVarChar, 10, "MaritalStatus"),
            new System.Data.SqlClient.SqlParameter("@ImagePath", System.Data.SqlDbType.NVarChar, 100, "ImagePath"),
            new System.Data.SqlClient.SqlParameter("@IdentityNo", System.Data.SqlDbType.NVarChar, 15, "IdentityNo"),
            new System.Data.SqlClient.SqlParameter("@IdentityCity", System.Data.SqlDbType.NVarChar, 15, "IdentityCity"),
            new System.Data.SqlClient.SqlParameter("@IdentityCounty", System.Data.SqlDbType.NVarChar, 15, "IdentityCounty"),
            new System.Data.SqlClient.SqlParameter("@IdentityQuarter", System.Data.SqlDbType.NVarChar, 15, "IdentityQuarter"),
            new System.Data.SqlClient.SqlParameter("@IdentityFamilyNo", System.Data.SqlDbType.NVarChar, 10, "IdentityFamilyNo"),
            new System.Data.SqlClient.SqlParameter("@IdentityBoundNo", System.Data.SqlDbType.NVarChar, 10, "IdentityBoundNo"),
            new System.Data.SqlClient.SqlParameter("@IdentityOrderNo", System.Data.SqlDbType.NVarChar, 10, "IdentityOrderNo"),
            new System.Data.SqlClient.SqlParameter("@IdentityTakePlace", System.Data.SqlDbType.NVarChar, 20, "IdentityTakePlace"),
            new System.Data.SqlClient.SqlParameter("@IdentityTakeCause", System.Data.SqlDbType.NVarChar, 15, "IdentityTakeCause"),
            new System.Data.SqlClient.SqlParameter("@IdentityRecordNo", System.Data.SqlDbType.NVarChar, 15, "IdentityRecordNo"),
            new System.Data.SqlClient.SqlParameter("@BloodGroupType", System.Data.SqlDbType.NVarChar, 10, "BloodGroupType"),
            new System.Data.SqlClient.SqlParameter("@County", System.Data.SqlDbType.NVarChar, 20, "County"),
            new System.Data.SqlClient.SqlParameter("@City", System.Data.SqlDbType.NVarChar, 15, "City"),
            new System.Data.SqlClient.SqlParameter("@PostCode", System.Data.SqlDbType.NVarChar, 7, "PostCode"),
            new System.Data.SqlClient.SqlParameter("@Email", System.Data.SqlDbType.NVarChar, 40, "Email"),
            new System.Data.SqlClient.SqlParameter("@SchoolName", System.Data.SqlDbType.NVarChar, 50, "SchoolName"),
            new System.Data.SqlClient.SqlParameter("@SalaryFrom", System.Data.SqlDbType.NVarChar, 15, "SalaryFrom"),
            new System.Data.SqlClient.SqlParameter("@SafeCode", System.Data.SqlDbType.Int, 4, "SafeCode"),
            new System.Data.SqlClient.SqlParameter("@AccountCode", System.Data.SqlDbType.Int, 4, "AccountCode"),
            new System.Data.SqlClient.SqlParameter("@BankCode", System.Data.SqlDbType.Int, 4, "BankCode"),
            new System.Data.SqlClient.SqlParameter("@SalaryFromText", System.Data.SqlDbType.NVarChar, 30, "SalaryFromText"),
            new System.Data.SqlClient.SqlParameter("@TYSPassword", System.Data.SqlDbType.NVarChar, 4, "TYSPassword")});
            // 
            // sqlUpdateCommand1
            // 
            this.sqlUpdateCommand1.CommandText = "dbo.UpdatePersonnel";
            this.sqlUpdateCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand1.Connection = this.sqlConnection2;
            this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@PersonnelNo", System.Data.SqlDbType.SmallInt, 2, "PersonnelNo"),
            new System.Data.SqlClient.SqlParameter("@PersName", System.Data.SqlDbType.NVarChar, 20, "PersName"),
            new System.Data.SqlClient.SqlParameter("@Surname", System.Data.SqlDbType.NVarChar, 20, "Surname"),
            new System.Data.SqlClient.SqlParameter("@Address", System.Data.SqlDbType.NVarChar, 80, "Address"),
            new System.Data.SqlClient.SqlParameter("@Gender", System.Data.SqlDbType.NVarChar, 5, "Gender"),
            new System.Data.SqlClient.SqlParameter("@BirthPlace", System.Data.SqlDbType.NVarChar, 15, "BirthPlace"),
            new System.Data.SqlClient.SqlParameter("@BirthDate", System.Data.SqlDbType.SmallDateTime, 4, "BirthDate"),
            new System.Data.SqlClient.SqlParameter("@Task", System.Data.SqlDbType.NVarChar, 30, "Task"),
            new System.Data.SqlClient.SqlParameter("@MEBNo", System.Data.SqlDbType.NVarChar, 15, "MEBNo"),
            new System.Data.SqlClient.SqlParameter("@SSKNo", System.Data.SqlDbType.NVarChar, 15, "SSKNo"),
            new System.Data.SqlClient.SqlParameter("@HomeTel", System.Data.SqlDbType.NVarChar, 15, "HomeTel"),
            new System.Data.SqlClient.SqlParameter("@Gsm", System.Data.SqlDbType.NVarChar, 15, "Gsm"),
            new System.Data.SqlClient.SqlParameter("@EducationState", System.Data.SqlDbType.TinyInt, 1, "EducationState"),
            new System.Data.SqlClient.SqlParameter("@SchoolCode", System.Data.SqlDbType.SmallInt, 2, "SchoolCode"),
            new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 2147483647, "Description"),
            new System.Data.SqlClient.SqlParameter("@Barcode", System.Data.SqlDbType.NVarChar, 15, "Barcode"),
            new System.Data.SqlClient.SqlParameter("@PayType", System.Data.SqlDbType.NVarChar, 6, "PayType"),
            new System.Data.SqlClient.SqlParameter("@Pay", System.Data.SqlDbType.Float, 8, "Pay"),
            new System.Data.SqlClient.SqlParameter("@GroupCode", System.Data.SqlDbType.SmallInt, 2, "GroupCode"),
            new System.Data.SqlClient.SqlParameter("@Leg", System.Data.SqlDbType.NVarChar, 1, "Leg"),
            new System.Data.SqlClient.SqlParameter("@EntryDate", System.Data.SqlDbType.SmallDateTime, 4, "EntryDate"),
            new System.Data.SqlClient.SqlParameter("@LeaveState", System.Data.SqlDbType.Bit, 1, "LeaveState"),
            new System.Data.SqlClient.SqlParameter("@LeaveDate", System.Data.SqlDbType.SmallDateTime, 4, "LeaveDate"),
            new System.Data.SqlClient.SqlParameter("@TcIdNo", System.Data.SqlDbType.NVarChar, 11, "TcIdNo"),
            new System.Data.SqlClient.SqlParameter("@FatherName", System.Data.SqlDbType.NVarChar, 15, "FatherName"),
            new System.Data.SqlClient.SqlParameter("@MotherName", System.Data.SqlDbType.NVarChar, 15, "MotherName"),
            new System.Data.SqlClient.SqlParameter("@Religious", System.Data.SqlDbType.NVarChar, 10, "Religious"),
            new System.Data.SqlClient.SqlParameter("@MaritalStatus", System.Data.SqlDbType.NVarChar, 10, "MaritalStatus"),
            new System.Data.SqlClient.SqlParameter("@ImagePath", System.Data.SqlDbType.NVarChar, 100, "ImagePath"),
            new System.Data.SqlClient.SqlParameter("@IdentityNo", System.Data.SqlDbType.NVarChar, 15, "IdentityNo"),
            new System.Data.SqlClient.SqlParameter("@IdentityCity", System.Data.SqlDbType.NVarChar, 15, "IdentityCity"),
            new System.Data.SqlClient.SqlParameter("@IdentityCounty", System.Data.SqlDbType.NVarChar, 15, "IdentityCounty"),
            new System.Data.SqlClient.SqlParameter("@IdentityQuarter", System.Data.SqlDbType.NVarChar, 15, "IdentityQuarter"),
            new System.Data.SqlClient.SqlParameter("@IdentityFamilyNo", System.Data.SqlDbType.NVarChar, 10, "IdentityFamilyNo"),
            new System.Data.SqlClient.SqlParameter("@IdentityBoundNo", System.Data.SqlDbType.NVarChar, 10, "IdentityBoundNo"),
            new System.Data.SqlClient.SqlParameter("@IdentityOrderNo", System.Data.SqlDbType.NVarChar, 10, "IdentityOrderNo"),
            new System.Data.SqlClient.SqlParameter("@IdentityTakePlace", System.Data.SqlDbType.NVarChar, 20, "IdentityTakePlace"),
            new System.Data.SqlClient.SqlParameter("@IdentityTakeCause", System.Data.SqlDbType.NVarChar, 15, "IdentityTakeCause"),
            new System.Data.SqlClient.SqlParameter("@IdentityRecordNo", System.Data.SqlDbType.NVarChar, 15, "IdentityRecordNo"),
            new System.Data.SqlClient.SqlParameter("@BloodGroupType", System.Data.SqlDbType.NVarChar, 10, "BloodGroupType"),
            new System.Data.SqlClient.SqlParameter("@County", System.Data.SqlDbType.NVarChar, 20, "County"),
            new System.Data.SqlClient.SqlParameter("@City", System.Data.SqlDbType.NVarChar, 15, "City"),
            new System.Data.SqlClient.SqlParameter("@PostCode", System.Data.SqlDbType.NVarChar, 7, "PostCode"),
            new System.Data.SqlClient.SqlParameter("@Email", System.Data.SqlDbType.NVarChar, 40, "Email"),
            new System.Data.SqlClient.SqlParameter("@SchoolName", System.Data.SqlDbType.NVarChar, 50, "SchoolName"),
            new System.Data.SqlClient.SqlParameter("@SalaryFrom", System.Data.SqlDbType.NVarChar, 15, "SalaryFrom"),
            new System.Data.SqlClient.SqlParameter("@SafeCode", System.Data.SqlDbType.Int, 4, "SafeCode"),
            new System.Data.SqlClient.SqlParameter("@AccountCode", System.Data.SqlDbType.Int, 4, "AccountCode"),
            new System.Data.SqlClient.SqlParameter("@BankCode", System.Data.SqlDbType.Int, 4, "BankCode"),
            new System.Data.SqlClient.SqlParameter("@SalaryFromText", System.Data.SqlDbType.NVarChar, 30, "SalaryFromText"),
            new System.Data.SqlClient.SqlParameter("@TYSPassword", System.Data.SqlDbType.NVarChar, 4, "TYSPassword")});
            // 
            // sqlDeleteCommand1
            // 
            this.sqlDeleteCommand1.CommandText = "dbo.DeletePersonnel";
            this.sqlDeleteCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand1.Connection = this.sqlConnection2;
            this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@PersonnelNo", System.Data.SqlDbType.SmallInt, 2, "PersonnelNo")});
            // 
            // daPersonnel
            // 
            this.daPersonnel.DeleteCommand = this.sqlDeleteCommand1;
            this.daPersonnel.InsertCommand = this.sqlInsertCommand1;
            this.daPersonnel.SelectCommand = this.sqlSelectCommand1;
            this.daPersonnel.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListPersonnel", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("PersonnelNo", "PersonnelNo"),
                        new System.Data.Common.DataColumnMapping("PersName", "PersName"),
                        new System.Data.Common.DataColumnMapping("Surname", "Surname"),
                        new System.Data.Common.DataColumnMapping("FullName", "FullName"),
                        new System.Data.Common.DataColumnMapping("Address", "Address"),
                        new System.Data.Common.DataColumnMapping("Gender", "Gender"),
                        new System.Data.Common.DataColumnMapping("BirthPlace", "BirthPlace"),
                        new System.Data.Common.DataColumnMapping("BirthDate", "BirthDate"),
                        new System.Data.Common.DataColumnMapping("Task", "Task"),
                        new System.Data.Common.DataColumnMapping("MEBNo", "MEBNo"),
                        new System.Data.Common.DataColumnMapping("SSKNo", "SSKNo"),
                        new System.Data.Common.DataColumnMapping("HomeTel", "HomeTel"),
                        new System.Data.Common.DataColumnMapping("Gsm", "Gsm"),
                        new System.Data.Common.DataColumnMapping("EducationState", "EducationState"),
                        new System.Data.Common.DataColumnMapping("SchoolCode", "SchoolCode"),
                        new System.Data.Common.DataColumnMapping("Description", "Description"),
                        new System.Data.Common.DataColumnMapping("Barcode", "Barcode"),
                        new System.Data.Common.DataColumnMapping("PayType", "PayType"),
                        new System.Data.Common.DataColumnMapping("Pay", "Pay"),
                        new System.Data.Common.DataColumnMapping("GroupCode", "GroupCode"),
                        new System.Data.Common.DataColumnMapping("Leg", "Leg"),
                        new System.Data.Common.DataColumnMapping("EntryDate", "EntryDate"),
                        new System.Data.Common.DataColumnMapping("LeaveState", "LeaveState"),
                        new System.Data.Common.DataColumnMapping("LeaveDate", "LeaveDate"),
                        new System.Data.Common.DataColumnMapping("TcIdNo", "TcIdNo"),
                        new System.Data.Common.DataColumnMapping("FatherName", "FatherName"),
                        new System.Data.Common.DataColumnMapping("MotherName", "MotherName"),
                        new System.Data.Common.DataColumnMapping("Religious", "Religious"),
                        new System.Data.Common.DataColumnMapping("MaritalStatus", "MaritalStatus"),
                        new System.Data.Common.DataColumnMapping("ImagePath", "ImagePath"),
                        new System.Data.Common.DataColumnMapping("IdentityNo", "IdentityNo"),
                        new System.Data.Common.DataColumnMapping("IdentityCity", "IdentityCity"),
                        new System.Data.Common.DataColumnMapping("IdentityCounty", "IdentityCounty"),
                        new System.Data.Common.DataColumnMapping("IdentityQuarter", "IdentityQuarter"),
                        new System.Data.Common.DataColumnMapping("IdentityFamilyNo", "IdentityFamilyNo"),
                        new System.Data.Common.DataColumnMapping("IdentityBoundNo", "IdentityBoundNo"),
                        new System.Data.Common.DataColumnMapping("IdentityOrderNo", "IdentityOrderNo"),
                        new System.Data.Common.DataColumnMapping("IdentityTakePlace", "IdentityTakePlace"),
                        new System.Data.Common.DataColumnMapping("IdentityTakeCause", "IdentityTakeCause"),
                        new System.Data.Common.DataColumnMapping("IdentityRecordNo", "IdentityRecordNo"),
                        new System.Data.Common.DataColumnMapping("BloodGroupType", "BloodGroupType"),
                        new System.Data.Common.DataColumnMapping("County", "County"),
                        new System.Data.Common.DataColumnMapping("City", "City"),
                        new System.Data.Common.DataColumnMapping("PostCode", "PostCode"),
                        new System.Data.Common.DataColumnMapping("Email", "Email"),
                        new System.Data.Common.DataColumnMapping("SchoolName", "SchoolName"),
                        new System.Data.Common.DataColumnMapping("SalaryFrom", "SalaryFrom"),
                        new System.Data.Common.DataColumnMapping("SafeCode", "SafeCode"),
                        new System.Data.Common.DataColumnMapping("AccountCode", "AccountCode"),
                        new System.Data.Common.DataColumnMapping("BankCode", "BankCode"),
                        new System.Data.Common.DataColumnMapping("SalaryFromText", "SalaryFromText"),
                        new System.Data.Common.DataColumnMapping("TYSPassword", "TYSPassword")}),
            new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("PersonnelNo", "PersonnelNo"),
                        new System.Data.Common.DataColumnMapping("PersName", "PersName"),
                        new System.Data.Common.DataColumnMapping("Surname", "Surname"),
                        new System.Data.Common.DataColumnMapping("FullName", "FullName"),
                        new System.Data.Common.DataColumnMapping("Address", "Address"),
                        new System.Data.Common.DataColumnMapping("Gender", "Gender"),
                        new System.Data.Common.DataColumnMapping("BirthPlace", "BirthPlace"),
                        new System.Data.Common.DataColumnMapping("BirthDate", "BirthDate"),
                        new System.Data.Common.DataColumnMapping("Task", "Task"),
                        new System.Data.Common.DataColumnMapping("MEBNo", "MEBNo"),
                        new System.Data.Common.DataColumnMapping("SSKNo", "SSKNo"),
                        new System.Data.Common.DataColumnMapping("HomeTel", "HomeTel"),
                        new System.Data.Common.DataColumnMapping("Gsm", "Gsm"),
                        new System.Data.Common.DataColumnMapping("EducationState", "EducationState"),
                        new System.Data.Common.DataColumnMapping("SchoolCode", "SchoolCode"),
                        new System.Data.Common.DataColumnMapping("Description", "Description"),
                        new System.Data.Common.DataColumnMapping("Barcode", "Barcode"),
                        new System.Data.Common.DataColumnMapping("PayType", "PayType"),
                        new System.Data.Common.DataColumnMapping("Pay", "Pay"),
                        new System.Data.Common.DataColumnMapping("GroupCode", "GroupCode"),
                        new System.Data.Common.DataColumnMapping("Leg", "Leg"),
                        new System.Data.Common.DataColumnMapping("EntryDate", "EntryDate"),
                        new System.Data.Common.DataColumnMapping("LeaveState", "LeaveState"),
                        new System.Data.Common.DataColumnMapping("LeaveDate", "LeaveDate"),
                        new System.Data.Common.DataColumnMapping("TcIdNo", "TcIdNo"),
                        new System.Data.Common.DataColumnMapping("FatherName", "FatherName"),
                        new System.Data.Common.DataColumnMapping("MotherName", "MotherName"),
                        new System.Data.Common.DataColumnMapping("Religious", "Religious"),
                        new System.Data.Common.DataColumnMapping("MaritalStatus", "MaritalStatus"),
                        new System.Data.Common.DataColumnMapping("ImagePath", "ImagePath"),
                        new System.Data.Common.DataColumnMapping("IdentityNo", "IdentityNo"),
                        new System.Data.Common.DataColumnMapping("IdentityCity", "IdentityCity"),
                        new System.Data.Common.DataColumnMapping("IdentityCounty", "IdentityCounty"),
                        new System.Data.Common.DataColumnMapping("IdentityQuarter", "IdentityQuarter"),
                        new System.Data.Common.DataColumnMapping("IdentityFamilyNo", "IdentityFamilyNo"),
                        new System.Data.Common.DataColumnMapping("IdentityBoundNo", "IdentityBoundNo"),
                        new System.Data.Common.DataColumnMapping("IdentityOrderNo", "IdentityOrderNo"),
                        new System.Data.Common.DataColumnMapping("IdentityTakePlace", "IdentityTakePlace"),
                        new System.Data.Common.DataColumnMapping("IdentityTakeCause", "IdentityTakeCause"),
                        new System.Data.Common.DataColumnMapping("IdentityRecordNo", "IdentityRecordNo"),
                        new System.Data.Common.DataColumnMapping("BloodGroupType", "BloodGroupType"),
                        new System.Data.Common.DataColumnMapping("County", "County"),
                        new System.Data.Common.DataColumnMapping("City", "City"),
                        new System.Data.Common.DataColumnMapping("PostCode", "PostCode"),
                        new System.Data.Common.DataColumnMapping("Email", "Email"),
                        new System.Data.Common.DataColumnMapping("SchoolName", "SchoolName"),
                        new System.Data.Common.DataColumnMapping("SalaryFrom", "SalaryFrom"),
                        new System.Data.Common.DataColumnMapping("SafeCode", "SafeCode"),
                        new System.Data.Common.DataColumnMapping("AccountCode", "AccountCode"),
                        new System.Data.Common.DataColumnMapping("BankCode", "BankCode"),
                        new System.Data.Common.DataColumnMapping("SalaryFromText", "SalaryFromText"),
                        new System.Data.Common.DataColumnMapping("TYSPassword", "TYSPassword")})});
            this.daPersonnel.UpdateCommand = this.sqlUpdateCommand1;
            // 
            // bindsPersonnelPhoto
            // 
            this.bindsPersonnelPhoto.DataSource = this.dsPersonnel;
            this.bindsPersonnelPhoto.DataMember = "PersonnelPhoto";
            // 
            // sqlSelectCommand2
            // 
            this.sqlSelectCommand2.CommandText = "dbo.ListPersonnelPhoto";
            this.sqlSelectCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@PersonnelNo", System.Data.SqlDbType.SmallInt, 4, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, true, null, "", "", "")});
            // 
            // sqlInsertCommand2
            // 
            this.sqlInsertCommand2.CommandText = "dbo.InsertPersonnelPhoto";
            this.sqlInsertCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@PersonnelNo", System.Data.SqlDbType.SmallInt, 2, "PersonnelNo"),
            new System.Data.SqlClient.SqlParameter("@PhotoPersonnel", System.Data.SqlDbType.VarBinary, 2147483647, "PhotoPersonnel")});
            // 
            // sqlUpdateCommand2
            // 
            this.sqlUpdateCommand2.CommandText = "dbo.UpdatePersonnelPhoto";
            this.sqlUpdateCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@PersonnelNo", System.Data.SqlDbType.SmallInt, 2, "PersonnelNo"),
            new System.Data.SqlClient.SqlParameter("@PhotoPersonnel", System.Data.SqlDbType.VarBinary, 2147483647, "PhotoPersonnel")});
            // 
            // sqlDeleteCommand2
            // 
            this.sqlDeleteCommand2.CommandText = "dbo.DeletePersonnelPhoto";
            this.sqlDeleteCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@PersonnelNo", System.Data.SqlDbType.SmallInt, 2, "PersonnelNo")});
            // 
            // daPersonnelPhoto
            // 
            this.daPersonnelPhoto.DeleteCommand = this.sqlDeleteCommand2;
            this.daPersonnelPhoto.InsertCommand = this.sqlInsertCommand2;
            this.daPersonnelPhoto.SelectCommand = this.sqlSelectCommand2;
            this.daPersonnelPhoto.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListPersonnelPhoto", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("PersonnelNo", "PersonnelNo"),
                        new System.Data.Common.DataColumnMapping("PhotoPersonnel", "PhotoPersonnel")})});
            this.daPersonnelPhoto.UpdateCommand = this.sqlUpdateCommand2;
            // 
            // bindsTeacherLesson
            // 
            this.bindsTeacherLesson.DataSource = this.dsPersonnel;
            this.bindsTeacherLesson.DataMember = "TeacherLesson";
            // 
            // sqlSelectCommand3
            // 
            this.sqlSelectCommand3.CommandText = "dbo.ListTeacherLesson";
            this.sqlSelectCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand3.Connection = this.sqlConnection2;
            this.sqlSelectCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@ColumnName", System.Data.SqlDbType.NVarChar, 10),
            new System.Data.SqlClient.SqlParameter("@ColumnValue", System.Data.SqlDbType.NVarChar, 10)});
            // 
            // sqlInsertCommand3
            // 
            this.sqlInsertCommand3.CommandText = "dbo.InsertTeacherLesson";
            this.sqlInsertCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand3.Connection = this.sqlConnection2;
            this.sqlInsertCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@TeacherNo", System.Data.SqlDbType.SmallInt, 2, "TeacherNo"),
            new System.Data.SqlClient.SqlParameter("@LessonCode", System.Data.SqlDbType.SmallInt, 2, "LessonCode")});
            // 
            // sqlUpdateCommand3
            // 
            this.sqlUpdateCommand3.CommandText = "dbo.UpdateTeacherLesson";
            this.sqlUpdateCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand3.Connection = this.sqlConnection2;
            this.sqlUpdateCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@TeacherNo", System.Data.SqlDbType.SmallInt, 2, "TeacherNo"),
            new System.Data.SqlClient.SqlParameter("@LessonCode", System.Data.SqlDbType.SmallInt, 2, "LessonCode")});
            // 
            // sqlDeleteCommand3
            // 
            this.sqlDeleteCommand3.CommandText = "dbo.DeleteTeacherLesson";
            this.sqlDeleteCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand3.Connection = this.sqlConnection2;
            this.sqlDeleteCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@TeacherNo", System.Data.SqlDbType.SmallInt, 2, "TeacherNo"),
            new System.Data.SqlClient.SqlParameter("@LessonCode", System.Data.SqlDbType.SmallInt, 2, "LessonCode")});
            // 
            // daTeacherLesson
            // 
            this.daTeacherLesson.DeleteCommand = this.sqlDeleteCommand3;
            this.daTeacherLesson.InsertCommand = this.sqlInsertCommand3;
            this.daTeacherLesson.SelectCommand = this.sqlSelectCommand3;
            this.daTeacherLesson.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListTeacherLesson", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("TeacherNo", "TeacherNo"),
                        new System.Data.Common.DataColumnMapping("LessonCode", "LessonCode")})});
            this.daTeacherLesson.UpdateCommand = this.sqlUpdateCommand3;
            // 
            // bindsTeacherWorkClock
            // 
            this.bindsTeacherWorkClock.DataSource = this.dsPersonnel;
            this.bindsTeacherWorkClock.DataMember = "TeacherWorkClock";
            // 
            // sqlSelectCommand4
            // 
            this.sqlSelectCommand4.CommandText = "dbo.ListTeacherWorkClock";
            this.sqlSelectCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand4.Connection = this.sqlConnection2;
            this.sqlSelectCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@TeacherNo", System.Data.SqlDbType.SmallInt, 2)});
            // 
            // sqlInsertCommand4
            // 
            this.sqlInsertCommand4.CommandText = "dbo.InsertTeacherWorkClock";
            this.sqlInsertCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand4.Connection = this.sqlConnection2;
            this.sqlInsertCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@TeacherNo", System.Data.SqlDbType.SmallInt, 2, "TeacherNo"),
            new System.Data.SqlClient.SqlParameter("@WorkDay", System.Data.SqlDbType.TinyInt, 1, "WorkDay"),
            new System.Data.SqlClient.SqlParameter("@Lesson", System.Data.SqlDbType.NVarChar, 7, "Lesson"),
            new System.Data.SqlClient.SqlParameter("@WorkState", System.Data.SqlDbType.Bit, 1, "WorkState"),
            new System.Data.SqlClient.SqlParameter("@LessonStudy", System.Data.SqlDbType.NVarChar, 1, "LessonStudy")});
            // 
            // sqlUpdateCommand4
            // 
            this.sqlUpdateCommand4.CommandText = "dbo.UpdateTeacherWorkClock";
            this.sqlUpdateCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand4.Connection = this.sqlConnection2;
            this.sqlUpdateCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@TeacherNo", System.Data.SqlDbType.SmallInt, 2, "TeacherNo"),
            new System.Data.SqlClient.SqlParameter("@WorkDay", System.Data.SqlDbType.TinyInt, 1, "WorkDay"),
            new System.Data.SqlClient.SqlParameter("@Lesson", System.Data.SqlDbType.NVarChar, 7, "Lesson"),
            new System.Data.SqlClient.SqlParameter("@WorkState", System.Data.SqlDbType.Bit, 1, "WorkState"),
            new System.Data.SqlClient.SqlParameter("@LessonStudy", System.Data.SqlDbType.NVarChar, 1, "LessonStudy")});
            // 
            // sqlDeleteCommand4
            // 
            this.sqlDeleteCommand4.CommandText = "dbo.DeleteTeacherWorkClock";
            this.sqlDeleteCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand4.Connection = this.sqlConnection2;
            this.sqlDeleteCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@TeacherNo", System.Data.SqlDbType.SmallInt, 2, "TeacherNo"),
            new System.Data.SqlClient.SqlParameter("@WorkDay", System.Data.SqlDbType.TinyInt, 1, "WorkDay"),
            new System.Data.SqlClient.SqlParameter("@Lesson", System.Data.SqlDbType.NVarChar, 7, "Lesson"),
            new System.Data.SqlClient.SqlParameter("@LessonStudy", System.Data.SqlDbType.NVarChar, 1, "LessonStudy")});
            // 
            // daTeacherWorkClock
            // 
            this.daTeacherWorkClock.DeleteCommand = this.sqlDeleteCommand4;
            this.daTeacherWorkClock.InsertCommand = this.sqlInsertCommand4;
            this.daTeacherWorkClock.SelectCommand = this.sqlSelectCommand4;
            this.daTeacherWorkClock.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListTeacherWorkClock", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("TeacherNo", "TeacherNo"),
                        new System.Data.Common.DataColumnMapping("WorkDay", "WorkDay"),
                        new System.Data.Common.DataColumnMapping("Lesson", "Lesson"),
                        new System.Data.Common.DataColumnMapping("WorkState", "WorkState"),
                        new System.Data.Common.DataColumnMapping("LessonStudy", "LessonStudy")})});
            this.daTeacherWorkClock.UpdateCommand = this.sqlUpdateCommand4;
            // 
            // bindsPersonnel2
            // 
            this.bindsPersonnel2.DataSource = this.dsPersonnel;
            this.bindsPersonnel2.DataMember = "Personnel2";
            // 
            // sqlSelectCommand5
            // 
            this.sqlSelectCommand5.CommandText = "dbo.ListPersonnel2";
            this.sqlSelectCommand5.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand5.Connection = this.sqlConnection2;
            this.sqlSelectCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", "")});
            // 
            // sqlInsertCommand5
            // 
            this.sqlInsertCommand5.CommandText = "dbo.InsertPersonnel2";
            this.sqlInsertCommand5.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand5.Connection = this.sqlConnection2;
            this.sqlInsertCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@OperationId", System.Data.SqlDbType.Int, 4, "OperationId"),
            new System.Data.SqlClient.SqlParameter("@OperationDate", System.Data.SqlDbType.SmallDateTime, 4, "OperationDate"),
            new System.Data.SqlClient.SqlParameter("@OperationMonth", System.Data.SqlDbType.NVarChar, 7, "OperationMonth"),
            new System.Data.SqlClient.SqlParameter("@OperationYear", System.Data.SqlDbType.NVarChar, 4, "OperationYear"),
            new System.Data.SqlClient.SqlParameter("@OperationType", System.Data.SqlDbType.NVarChar, 7, "OperationType"),
            new System.Data.SqlClient.SqlParameter("@PersonnelNo", System.Data.SqlDbType.SmallInt, 2, "PersonnelNo"),
            new System.Data.SqlClient.SqlParameter("@Earnings", System.Data.SqlDbType.Float, 8, "Earnings"),
            new System.Data.SqlClient.SqlParameter("@Deduction", System.Data.SqlDbType.Float, 8, "Deduction"),
            new System.Data.SqlClient.SqlParameter("@PaymentType", System.Data.SqlDbType.SmallInt, 2, "PaymentType"),
            new System.Data.SqlClient.SqlParameter("@Explanation", System.Data.SqlDbType.NVarChar, 50, "Explanation"),
            new System.Data.SqlClient.SqlParameter("@AdvanceSalary", System.Data.SqlDbType.NVarChar, 1, "AdvanceSalary"),
            new System.Data.SqlClient.SqlParameter("@ExpenseCode", System.Data.SqlDbType.Int, 4, "ExpenseCode"),
            new System.Data.SqlClient.SqlParameter("@OperationNum", System.Data.SqlDbType.Int, 4, "OperationNum"),
            new System.Data.SqlClient.SqlParameter("@ToWhere", System.Data.SqlDbType.NVarChar, 1, "ToWhere"),
            new System.Data.SqlClient.SqlParameter("@ToDbName", System.Data.SqlDbType.NVarChar, 50, "ToDbName"),
            new System.Data.SqlClient.SqlParameter("@Payed", System.Data.SqlDbType.Bit, 1, "Payed")});
            // 
            // sqlUpdateCommand5
            // 
            this.sqlUpdateCommand5.CommandText = "dbo.UpdatePersonnel2";
            this.sqlUpdateCommand5.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand5.Connection = this.sqlConnection2;
            this.sqlUpdateCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@OperationId", System.Data.SqlDbType.Int, 4, "OperationId"),
            new System.Data.SqlClient.SqlParameter("@OperationDate", System.Data.SqlDbType.SmallDateTime, 4, "OperationDate"),
            new System.Data.SqlClient.SqlParameter("@OperationMonth", System.Data.SqlDbType.NVarChar, 7, "OperationMonth"),
            new System.Data.SqlClient.SqlParameter("@OperationYear", System.Data.SqlDbType.NVarChar, 4, "OperationYear"),
            new System.Data.SqlClient.SqlParameter("@OperationType", System.Data.SqlDbType.NVarChar, 7, "OperationType"),
            new System.Data.SqlClient.SqlParameter("@PersonnelNo", System.Data.SqlDbType.SmallInt, 2, "PersonnelNo"),
            new System.Data.SqlClient.SqlParameter("@Earnings", System.Data.SqlDbType.Float, 8, "Earnings"),
            new System.Data.SqlClient.SqlParameter("@Deduction", System.Data.SqlDbType.Float, 8, "Deduction"),
            new System.Data.SqlClient.SqlParameter("@PaymentType", System.Data.SqlDbType.SmallInt, 2, "PaymentType"),
            new System.Data.SqlClient.SqlParameter("@Explanation", System.Data.SqlDbType.NVarChar, 50, "Explanation"),
            new System.Data.SqlClient.SqlParameter("@AdvanceSalary", System.Data.SqlDbType.NVarChar, 1, "AdvanceSalary"),
            new System.Data.SqlClient.SqlParameter("@ExpenseCode", System.Data.SqlDbType.Int, 4, "ExpenseCode"),
            new System.Data.SqlClient.SqlParameter("@OperationNum", System.Data.SqlDbType.Int, 4, "OperationNum"),
            new System.Data.SqlClient.SqlParameter("@ToWhere", System.Data.SqlDbType.NVarChar, 1, "ToWhere"),
            new System.Data.SqlClient.SqlParameter("@ToDbName", System.Data.SqlDbType.NVarChar, 50, "ToDbName"),
            new System.Data.SqlClient.SqlParameter("@Payed", System.Data.SqlDbType.Bit, 1, "Payed")});
            // 
            // sqlDeleteCommand5
            // 
            this.sqlDeleteCommand5.CommandText = "dbo.DeletePersonnel2";
            this.sqlDeleteCommand5.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand5.Connection = this.sqlConnection2;
            this.sqlDeleteCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@OperationId", System.Data.SqlDbType.Int, 4, "OperationId")});
            // 
            // daPersonnel2
            // 
            this.daPersonnel2.DeleteCommand = this.sqlDeleteCommand5;
            this.daPersonnel2.InsertCommand = this.sqlInsertCommand5;
            this.daPersonnel2.SelectCommand = this.sqlSelectCommand5;
            this.daPersonnel2.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListPersonnel2", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("OperationId", "OperationId"),
                        new System.Data.Common.DataColumnMapping("OperationDate", "OperationDate"),
                        new System.Data.Common.DataColumnMapping("OperationMonth", "OperationMonth"),
                        new System.Data.Common.DataColumnMapping("OperationYear", "OperationYear"),
                        new System.Data.Common.DataColumnMapping("OperationType", "OperationType"),
                        new System.Data.Common.DataColumnMapping("PersonnelNo", "PersonnelNo"),
                        new System.Data.Common.DataColumnMapping("Earnings", "Earnings"),
                        new System.Data.Common.DataColumnMapping("Deduction", "Deduction"),
                        new System.Data.Common.DataColumnMapping("PaymentType", "PaymentType"),
                        new System.Data.Common.DataColumnMapping("Explanation", "Explanation"),
                        new System.Data.Common.DataColumnMapping("AdvanceSalary", "AdvanceSalary"),
                        new System.Data.Common.DataColumnMapping("ExpenseCode", "ExpenseCode"),
                        new System.Data.Common.DataColumnMapping("OperationNum", "OperationNum"),
                        new System.Data.Common.DataColumnMapping("NameSurname", "NameSurname"),
                        new System.Data.Common.DataColumnMapping("GroupCode", "GroupCode"),
                        new System.Data.Common.DataColumnMapping("ToWhere", "ToWhere"),
                        new System.Data.Common.DataColumnMapping("ToDbName", "ToDbName"),
                        new System.Data.Common.DataColumnMapping("Payed", "Payed"),
                        new System.Data.Common.DataColumnMapping("SalaryFrom", "SalaryFrom"),
                        new System.Data.Common.DataColumnMapping("SafeCode", "SafeCode"),
                        new System.Data.Common.DataColumnMapping("AccountCode", "AccountCode"),
                        new System.Data.Common.DataColumnMapping("BankCode", "BankCode"),
                        new System.Data.Common.DataColumnMapping("SalaryFromText", "SalaryFromText")})});
            this.daPersonnel2.UpdateCommand = this.sqlUpdateCommand5;
            // 
            // bindsPersonnel3
            // 
            this.bindsPersonnel3.DataSource = this.dsPersonnel;
            this.bindsPersonnel3.DataMember = "Personnel3";
            // 
            // sqlSelectCommand6
            // 
            this.sqlSelectCommand6.CommandText = "dbo.ListPersonnel3";
            this.sqlSelectCommand6.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand6.Connection = this.sqlConnection2;
            this.sqlSelectCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", "")});
            // 
            // sqlInsertCommand6
            // 
            this.sqlInsertCommand6.CommandText = "dbo.InsertPersonnel3";
            this.sqlInsertCommand6.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand6.Connection = this.sqlConnection2;
            this.sqlInsertCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@OperationMonth", System.Data.SqlDbType.NVarChar, 7, "OperationMonth"),
            new System.Data.SqlClient.SqlParameter("@OperationYear", System.Data.SqlDbType.NVarChar, 4, "OperationYear"),
            new System.Data.SqlClient.SqlParameter("@PersonnelNo", System.Data.SqlDbType.SmallInt, 2, "PersonnelNo"),
            new System.Data.SqlClient.SqlParameter("@PayType", System.Data.SqlDbType.NVarChar, 6, "PayType"),
            new System.Data.SqlClient.SqlParameter("@Pay", System.Data.SqlDbType.Float, 8, "Pay"),
            new System.Data.SqlClient.SqlParameter("@WorkDuration", System.Data.SqlDbType.Float, 8, "WorkDuration"),
            new System.Data.SqlClient.SqlParameter("@MonthPay", System.Data.SqlDbType.Float, 8, "MonthPay"),
            new System.Data.SqlClient.SqlParameter("@Earnings", System.Data.SqlDbType.Float, 8, "Earnings"),
            new System.Data.SqlClient.SqlParameter("@Deduction", System.Data.SqlDbType.Float, 8, "Deduction"),
            new System.Data.SqlClient.SqlParameter("@Indemnity", System.Data.SqlDbType.Float, 8, "Indemnity"),
            new System.Data.SqlClient.SqlParameter("@ToPay", System.Data.SqlDbType.Float, 8, "ToPay"),
            new System.Data.SqlClient.SqlParameter("@Remainder", System.Data.SqlDbType.Float, 8, "Remainder"),
            new System.Data.SqlClient.SqlParameter("@Status", System.Data.SqlDbType.NVarChar, 10, "Status"),
            new System.Data.SqlClient.SqlParameter("@Definite", System.Data.SqlDbType.Bit, 1, "Definite"),
            new System.Data.SqlClient.SqlParameter("@PayedMoney", System.Data.SqlDbType.Float, 8, "PayedMoney"),
            new System.Data.SqlClient.SqlParameter("@ToWhere", System.Data.SqlDbType.NVarChar, 1, "ToWhere"),
            new System.Data.SqlClient.SqlParameter("@ToDbName", System.Data.SqlDbType.NVarChar, 50, "ToDbName"),
            new System.Data.SqlClient.SqlParameter("@OperationNum", System.Data.SqlDbType.Int, 4, "OperationNum")});
            // 
            // sqlUpdateCommand6
            // 
            this.sqlUpdateCommand6.CommandText = "dbo.UpdatePersonnel3";
            this.sqlUpdateCommand6.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand6.Connection = this.sqlConnection2;
            this.sqlUpdateCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@OperationMonth", System.Data.SqlDbType.NVarChar, 7, "OperationMonth"),
            new System.Data.SqlClient.SqlParameter("@OperationYear", System.Data.SqlDbType.NVarChar, 4, "OperationYear"),
            new System.Data.SqlClient.SqlParameter("@PersonnelNo", System.Data.SqlDbType.SmallInt, 2, "PersonnelNo"),
            new System.Data.SqlClient.SqlParameter("@PayType", System.Data.SqlDbType.NVarChar, 6, "PayType"),
            new System.Data.SqlClient.SqlParameter("@Pay", System.Data.SqlDbType.Float, 8, "Pay"),
            new System.Data.SqlClient.SqlParameter("@WorkDuration", System.Data.SqlDbType.Float, 8, "WorkDuration"),
            new System.Data.SqlClient.SqlParameter("@MonthPay", System.Data.SqlDbType.Float, 8, "MonthPay"),
            new System.Data.SqlClient.SqlParameter("@Earnings", System.Data.SqlDbType.Float, 8, "Earnings"),
            new System.Data.SqlClient.SqlParameter("@Deduction", System.Data.SqlDbType.Float, 8, "Deduction"),
            new System.Data.SqlClient.SqlParameter("@Indemnity", System.Data.SqlDbType.Float, 8, "Indemnity"),
            new System.Data.SqlClient.SqlParameter("@ToPay", System.Data.SqlDbType.Float, 8, "ToPay"),
            new System.Data.SqlClient.SqlParameter("@Remainder", System.Data.SqlDbType.Float, 8, "Remainder"),
            new System.Data.SqlClient.SqlParameter("@Status", System.Data.SqlDbType.NVarChar, 10, "Status"),
            new System.Data.SqlClient.SqlParameter("@Definite", System.Data.SqlDbType.Bit, 1, "Definite"),
            new System.Data.SqlClient.SqlParameter("@PayedMoney", System.Data.SqlDbType.Float, 8, "PayedMoney"),
            new System.Data.SqlClient.SqlParameter("@ToWhere", System.Data.SqlDbType.NVarChar, 1, "ToWhere"),
            new System.Data.SqlClient.SqlParameter("@ToDbName", System.Data.SqlDbType.NVarChar, 50, "ToDbName"),
            new System.Data.SqlClient.SqlParameter("@OperationNum", System.Data.SqlDbType.Int, 4, "OperationNum")});
            // 
            // sqlDeleteCommand6
            // 
            this.sqlDeleteCommand6.CommandText = "dbo.DeletePersonnel3";
            this.sqlDeleteCommand6.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand6.Connection = this.sqlConnection2;
            this.sqlDeleteCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@OperationMonth", System.Data.SqlDbType.NVarChar, 7, "OperationMonth"),
            new System.Data.SqlClient.SqlParameter("@OperationYear", System.Data.SqlDbType.NVarChar, 4, "OperationYear"),
            new System.Data.SqlClient.SqlParameter("@PersonnelNo", System.Data.SqlDbType.Int, 4, "PersonnelNo")});
            // 
            // daPersonnel3
            // 
            this.daPersonnel3.DeleteCommand = this.sqlDeleteCommand6;
            this.daPersonnel3.InsertCommand = this.sqlInsertCommand6;
            this.daPersonnel3.SelectCommand = this.sqlSelectCommand6;
            this.daPersonnel3.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListPersonnel3", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("OperationMonth", "OperationMonth"),
                        new System.Data.Common.DataColumnMapping("OperationYear", "OperationYear"),
                        new System.Data.Common.DataColumnMapping("PersonnelNo", "PersonnelNo"),
                        new System.Data.Common.DataColumnMapping("PayType", "PayType"),
                        new System.Data.Common.DataColumnMapping("Pay", "Pay"),
                        new System.Data.Common.DataColumnMapping("WorkDuration", "WorkDuration"),
                        new System.Data.Common.DataColumnMapping("MonthPay", "MonthPay"),
                        new System.Data.Common.DataColumnMapping("Earnings", "Earnings"),
                        new System.Data.Common.DataColumnMapping("Deduction", "Deduction"),
                        new System.Data.Common.DataColumnMapping("Indemnity", "Indemnity"),
                        new System.Data.Common.DataColumnMapping("ToPay", "ToPay"),
                        new System.Data.Common.DataColumnMapping("Remainder", "Remainder"),
                        new System.Data.Common.DataColumnMapping("Status", "Status"),
                        new System.Data.Common.DataColumnMapping("Definite", "Definite"),
                        new System.Data.Common.DataColumnMapping("NameSurname", "NameSurname"),
                        new System.Data.Common.DataColumnMapping("GroupCode", "GroupCode"),
                        new System.Data.Common.DataColumnMapping("PayedMoney", "PayedMoney"),
                        new System.Data.Common.DataColumnMapping("ToWhere", "ToWhere"),
                        new System.Data.Common.DataColumnMapping("ToDbName", "ToDbName"),
                        new System.Data.Common.DataColumnMapping("OperationNum", "OperationNum"),
                        new System.Data.Common.DataColumnMapping("SalaryFromText", "SalaryFromText"),
                        new System.Data.Common.DataColumnMapping("BankCode", "BankCode"),
                        new System.Data.Common.DataColumnMapping("AccountCode", "AccountCode"),
                        new System.Data.Common.DataColumnMapping("SafeCode", "SafeCode"),
                        new System.Data.Common.DataColumnMapping("SalaryFrom", "SalaryFrom")})});
            this.daPersonnel3.UpdateCommand = this.sqlUpdateCommand6;
            ((System.ComponentModel.ISupportInitialize)(this.bindsPersonnel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPersonnel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Personnel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonnelPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeacherLesson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeacherWorkClock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Personnel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Personnel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsPersonnelPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsTeacherLesson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsTeacherWorkClock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsPersonnel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsPersonnel3)).EndInit();

        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Only the six binding sources were created inside components, so only they are
            // disposed here; the adapters, commands, connections and DataSet are not part of that
            // container.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
