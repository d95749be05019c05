/*
 * Shows a pop-up list of exams for one course and hands the chosen exam's details back to the
 * caller through properties. The two list constructors hook the BindingSource's CurrentChanged
 * handler and then call FillGrid, which loads, sorts and filters the exam list and shapes the grid
 * columns. The three-argument constructor skips the grid and loads one exam's details directly.
 * Double-click or OK runs SelectExam, which copies the current row into the output fields and
 * closes the form, while Cancel closes and clears SelectedExam2. A course code of -2 switches both
 * FillGrid and SelectExam to a RecNo-based column set instead of the ExamNo-based one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvnoVex.Components;
using EvnoVex.Business;

namespace EvnoVex.Forms.PopupForms
{
    public partial class ExamSelecting : BaseForm
    {
        /// <summary>
        /// Date of the selected exam; every assignment is guarded by a DBNull check, so it stays
        /// DateTime.MinValue until a non-null date is found.
        /// </summary>
        private DateTime m_dtDate;        
        /// <summary>
        /// Grid row picked by SelectExam; set nowhere else.
        /// </summary>
        private DataGridViewRow m_drSelectedExamRow;

        /// <summary>
        /// Public so a caller can turn it off before showing the form; when false, SelectExam does
        /// nothing and the Shown handler hides the OK button.
        /// </summary>
        public bool m_bSelectMode = true;
        /// <summary>
        /// When true, FillGrid adds an IsLanguageExam row filter to the table's DefaultView.
        /// </summary>
        private bool m_bDil = false;
        /// <summary>
        /// Passed to GetExamList; the value -2 selects the RecNo-based layout in both FillGrid and
        /// SelectExam.
        /// </summary>
        private int m_intCourseCode = 0;
        /// <summary>
        /// Exam type used to filter the list; 0 or below means no filter. In the -2 layout it also
        /// becomes the selected type code.
        /// </summary>
        private int m_intExamTypeCode = 0;
        /// <summary>
        /// The Selected* fields are outputs, filled by SelectExam or the three-argument constructor
        /// and read back through the properties.
        /// </summary>
        private int m_intSelectedExamTypeCode = 0;
        private int m_intSelectedExamNo = 0;
        private int m_intSelectedGroupNo = 0;
        private string m_strSelectedExamName = "";
        /// <summary>
        /// Grid's data source; its Sort and Filter decide which rows show and in what order, and
        /// its current item feeds m_drCurrent.
        /// </summary>
        private BindingSource m_bsSource = new BindingSource();
        private Classes.Logger logger = new Classes.Logger();
        /// <summary>
        /// Set to true only when the three-argument constructor gets a non-null table.
        /// </summary>
        private bool m_bExamExist = false;
        /// <summary>
        /// Row view the binding is on, or the single exam's row from the three-argument
        /// constructor; Cancel sets it to null.
        /// </summary>
        private DataRowView m_drCurrent = null;
        /// <summary>
        /// Overwritten only when the row's IsLanguageExam is non-null, so a null keeps the previous
        /// value.
        /// </summary>
        private bool m_bIsLanguage = false;

        #region Constructor

        /// <summary>
        /// The handler is hooked before FillGrid so that current-item changes raised while binding
        /// are captured into m_drCurrent.
        /// </summary>
        public ExamSelecting(int intCourseCode)
        {
            InitializeComponent();
            m_intCourseCode = intCourseCode;
            m_bsSource.CurrentChanged += new System.EventHandler(m_bsSource_CurrentChanged);
            FillGrid();
        }

        /// <summary>
        /// Same as the one-argument form, but also restricts the list to one exam type.
        /// </summary>
        public ExamSelecting(int intCourseCode,int intExamTypeCode)
        {
            InitializeComponent();
            m_intCourseCode = intCourseCode;
            m_intExamTypeCode = intExamTypeCode;
            m_bsSource.CurrentChanged += new System.EventHandler(m_bsSource_CurrentChanged);
            FillGrid();
        }
        
        /// <summary>
        /// Tracks the binding's current row; if the current item becomes null, the last row view is
        /// kept rather than cleared.
        /// </summary>
        private void m_bsSource_CurrentChanged(object sender, EventArgs e)
        {
            if (m_bsSource.Current != null)
                m_drCurrent = (DataRowView)m_bsSource.Current;
        }

        /// <summary>
        /// Loads one known exam without filling the grid or hooking CurrentChanged, so the grid
        /// stays empty and the output fields come from GetSingleExam; the type code and exam number
        /// are the arguments themselves.
        /// </summary>
        public ExamSelecting(int intCourseCode, int intExamNo, int intExamTypeCode)
        {
            InitializeComponent();
            m_intCourseCode = intCourseCode;
            m_intSelectedExamTypeCode = intExamTypeCode;
            m_intSelectedExamNo = intExamNo;

            DbExam clsExam = new DbExam();
            DataTable dtbl = clsExam.GetSingleExam(intExamNo, intExamTypeCode, intCourseCode);
            if (dtbl != null)
            {
                // Each column is copied only when non-null, so a null leaves the field at its
                // default (MinValue, "", 0 or false).
                if (dtbl.Rows[0]["ExamDate"] != DBNull.Value)
                    m_dtDate = Convert.ToDateTime(dtbl.Rows[0]["ExamDate"]);
                if (dtbl.Rows[0]["ExamName"] != DBNull.Value)
                    m_strSelectedExamName = (dtbl.Rows[0]["ExamName"].ToString());
                if (dtbl.Rows[0]["GroupNo"] != DBNull.Value)
                    m_intSelectedGroupNo = Convert.ToInt32(dtbl.Rows[0]["GroupNo"]);
                if (dtbl.Rows[0]["IsLanguageExam"] != DBNull.Value)
                    m_bIsLanguage = Convert.ToBoolean(dtbl.Rows[0]["IsLanguageExam"]);

                  
                m_bExamExist = true;                
                
                // Exposes the loaded row through SelectedExam2, the same way a list selection
                // would.
                m_drCurrent = dtbl.DefaultView[0];
                
                // Reads GroupNo again so that a null ends up as -1, matching SelectExam; the
                // earlier read would have left 0.
                if (dtbl.DefaultView[0]["GroupNo"] != DBNull.Value)
                    m_intSelectedGroupNo = Convert.ToInt32(dtbl.DefaultView[0]["GroupNo"]);
                else
                    m_intSelectedGroupNo = -1;
            }
            else
                m_bExamExist = false;

        }

        #endregion

        #region Properties

        /// <summary>
        /// These properties expose the output fields; the setters let a caller preset them before
        /// showing the form.
        /// </summary>
        public int SelectedExamTypeCode
        {
            get { return m_intSelectedExamTypeCode; }
            set { m_intSelectedExamTypeCode = value; }
        }

        public int SelectedExamNo
        {
            get { return m_intSelectedExamNo; }
            set { m_intSelectedExamNo = value; }
        }

        public int SelectedGroupNo
        {
            get { return m_intSelectedGroupNo; }
            set { m_intSelectedGroupNo = value; }
        }

        public string SelectedExamName
        {
            get { return m_strSelectedExamName; }
            set { m_strSelectedExamName = value; }
        }

        /// <summary>
        /// Read-only; returns DateTime.MinValue when no date was found.
        /// </summary>
        public DateTime SelectedExamDate
        {
            get { return m_dtDate; }
        }

        public bool ExamExist
        {
            get { return m_bExamExist; }
            set { m_bExamExist = value; }
        }

        public DataGridViewRow SelectedExamRow
        {
            get { return m_drSelectedExamRow; }
            set { m_drSelectedExamRow = value; }
        }

        /// <summary>
        /// Row view currently selected in the binding, or null after Cancel.
        /// </summary>
        public DataRowView SelectedExam2
        {
            get { return m_drCurrent; }
            set { m_drCurrent = value; }
        }

        public bool IsLanguage
        {
            get { return m_bIsLanguage; }
            set { m_bIsLanguage = value; }
        }
        

        #endregion

        #region Functions

        /// <summary>
        /// Loads the exam list for m_intCourseCode into the grid through m_bsSource. Any exception,
        /// such as a missing column name, is logged and not rethrown, so the grid is left in
        /// whatever state it had reached.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DbExam clsExam = new DbExam();
                DataTable dtblGrid = new DataTable();

                dtblGrid = clsExam.GetExamList(m_intCourseCode);
                
                m_bsSource.DataSource = dtblGrid;
                


                // RecNo-based layout for course code -2.
                if (m_intCourseCode == -2)
                {
                    if (dtblGrid != null)
                    {
                        grdExams.DataSource = m_bsSource;
                        // Newest RecNo first.
                        m_bsSource.Sort = "RecNo Desc";
                        // The filter compares the column with a quoted number; for example, type 5
                        // gives "ExamTypeCode = '5'", and the DataView expression converts the
                        // literal to the column's type.
                        if (m_intExamTypeCode > 0)
                            m_bsSource.Filter = "ExamTypeCode = '" + m_intExamTypeCode.ToString() + "'";

                        // Columns exist only after binding has generated them. In this branch only
                        // PlacementType is hidden, and the other columns keep their generated
                        // visibility.
                        if (grdExams.Columns.Count > 0)
                        {
                            grdExams.Columns["PlacementType"].Visible = false;
                            grdExams.Columns["ExamName"].HeaderText = "Adı";
                            grdExams.Columns["ExamTime"].HeaderText = "Saat";
                            grdExams.Columns["RecNo"].HeaderText = "No";
                            grdExams.Columns["ExamDate"].HeaderText = "Tarih";
                            grdExams.Columns["ExamName"].Visible = true;
                            grdExams.Columns["ExamTime"].Visible = true;
                            grdExams.Columns["RecNo"].Visible = true;
                            grdExams.Columns["ExamDate"].Visible = true;
                        }
                    }
                }
                else
                {
                    // The filter is set before binding, so the grid's first display is already
                    // filtered.
                    if (m_intExamTypeCode > 0)
                        m_bsSource.Filter = "ExamTypeCode = '" + m_intExamTypeCode.ToString() + "'";

                    if (dtblGrid != null)
                    {
                        // This filter goes on the table's DefaultView, not on m_bsSource's own
                        // Filter.
                        if (m_bDil == true)
                            dtblGrid.DefaultView.RowFilter = "IsLanguageExam = '" + m_bDil + "'";
                    }
                    grdExams.DataSource = m_bsSource;
                    // Highest ExamNo first.
                    m_bsSource.Sort = "ExamNo Desc";
                    // Hides every generated column, so that only the few revealed at the end
                    // remain visible.
                    foreach (DataGridViewColumn col in grdExams.Columns)
                        col.Visible = false;

                    // Fills a blank ExamName or ExamDate from the first non-null of the numbered
                    // columns 1 to 5; for example, ExamName null, ExamName1 null and ExamName2
                    // "Final" displays "Final". Only rows that survive the filter are visited. The
                    // writes go into the bound rows, and because the sort key is ExamNo they do
                    // not reorder rows during the loop.
                    if (dtblGrid.Rows.Count > 0)
                    {
                        for (int i = 0; i < grdExams.Rows.Count; i++)
                        {
                            if (grdExams.Rows[i].Cells["ExamName"].Value == DBNull.Value)
                            {
                                if (!(grdExams.Rows[i].Cells["ExamName1"].Value == DBNull.Value))
                                    grdExams.Rows[i].Cells["ExamName"].Value = grdExams.Rows[i].Cells["ExamName1"].Value;
                                else if (!(grdExams.Rows[i].Cells["ExamName2"].Value == DBNull.Value))
                                    grdExams.Rows[i].Cells["ExamName"].Value = grdExams.Rows[i].Cells["ExamName2"].Value;
                                else if (!(grdExams.Rows[i].Cells["ExamName3"].Value == DBNull.Value))
                                    grdExams.Rows[i].Cells["ExamName"].Value = grdExams.Rows[i].Cells["ExamName3"].Value;
                                else if (!(grdExams.Rows[i].Cells["ExamName4"].Value == DBNull.Value))
                                    grdExams.Rows[i].Cells["ExamName"].Value = grdExams.Rows[i].Cells["ExamName4"].Value;
                                else if (!(grdExams.Rows[i].Cells["ExamName5"].Value == DBNull.Value))
                                    grdExams.Rows[i].Cells["ExamName"].Value = grdExams.Rows[i].Cells["ExamName5"].Value;
                            }


                            if (grdExams.Rows[i].Cells["ExamDate"].Value == DBNull.Value)
                            {
                                if (!(grdExams.Rows[i].Cells["ExamDate1"].Value == DBNull.Value))
                                    grdExams.Rows[i].Cells["ExamDate"].Value = grdExams.Rows[i].Cells["ExamDate1"].Value;
                                else if (!(grdExams.Rows[i].Cells["ExamDate2"].Value == DBNull.Value))
                                    grdExams.Rows[i].Cells["ExamDate"].Value = grdExams.Rows[i].Cells["ExamDate2"].Value;
                                else if (!(grdExams.Rows[i].Cells["ExamDate3"].Value == DBNull.Value))
                                    grdExams.Rows[i].Cells["ExamDate"].Value = grdExams.Rows[i].Cells["ExamDate3"].Value;
                                else if (!(grdExams.Rows[i].Cells["ExamDate4"].Value == DBNull.Value))
                                    grdExams.Rows[i].Cells["ExamDate"].Value = grdExams.Rows[i].Cells["ExamDate4"].Value;
                                else if (!(grdExams.Rows[i].Cells["ExamDate5"].Value == DBNull.Value))
                                    grdExams.Rows[i].Cells["ExamDate"].Value = grdExams.Rows[i].Cells["ExamDate5"].Value;
                            }
                        }
                    }


                    // Shows name, Value1, number and date with Turkish headers; Value1 is headed
                    // "Türü".
                    if (grdExams.Columns.Count > 0)
                    {
                        grdExams.Columns["ExamId"].Visible = false;
                        grdExams.Columns["ExamName"].Visible = true;
                        grdExams.Columns["Value1"].Visible = true;
                        grdExams.Columns["ExamNo"].Visible = true;
                        grdExams.Columns["ExamDate"].Visible = true;                        
                        grdExams.Columns["ExamName"].HeaderText = "Adı";
                        grdExams.Columns["Value1"].HeaderText = "Türü";
                        grdExams.Columns["ExamNo"].HeaderText = "No";
                        grdExams.Columns["ExamDate"].HeaderText = "Tarih";                        
                    }
                }
            }
            catch (Exception exc)
            {
                // Records the file and method name with the exception's source and message.
                logger.ADD("ExamSelecting.cs", "FillGrid()", exc.Source, exc.Message);
            }
        }

        /// <summary>
        /// Copies the current grid row into the output fields and closes the form, but only while
        /// m_bSelectMode is true. If there is no current row or a column is missing, the exception
        /// is logged and the form stays open.
        /// </summary>
        private void SelectExam()
        {
            try
            {
                if (m_bSelectMode)
                {
                    if (m_intCourseCode == -2)
                    {
                        // The type code comes from the constructor's filter value, which is 0
                        // after the one-argument constructor. Group number and language flag are
                        // left unchanged in this branch.
                        m_intSelectedExamTypeCode = m_intExamTypeCode;
                        m_intSelectedExamNo = Convert.ToInt32(grdExams.CurrentRow.Cells["RecNo"].Value);
                        if (!(grdExams.CurrentRow.Cells["ExamDate"].Value == DBNull.Value))
                            m_dtDate = Convert.ToDateTime(grdExams.CurrentRow.Cells["ExamDate"].Value);
                        // A DBNull name becomes the empty string through ToString.
                        m_strSelectedExamName = grdExams.CurrentRow.Cells["ExamName"].Value.ToString();
                        m_drSelectedExamRow = grdExams.CurrentRow;
                    }
                    else
                    {
                        m_intSelectedExamTypeCode = Convert.ToInt32(grdExams.CurrentRow.Cells["ExamTypeCode"].Value);
                        m_intSelectedExamNo = Convert.ToInt32(grdExams.CurrentRow.Cells["ExamNo"].Value);
                        
                        // Uses the same fallback order as FillGrid: ExamName, then ExamName1 to
                        // ExamName5. If all are null, the previous name is kept.
                        if (!(grdExams.CurrentRow.Cells["ExamName"].Value == DBNull.Value))
                            m_strSelectedExamName = grdExams.CurrentRow.Cells["ExamName"].Value.ToString();
                        else if (!(grdExams.CurrentRow.Cells["ExamName1"].Value == DBNull.Value))
                            m_strSelectedExamName = grdExams.CurrentRow.Cells["ExamName1"].Value.ToString();
                        else if (!(grdExams.CurrentRow.Cells["ExamName2"].Value == DBNull.Value))
                            m_strSelectedExamName = grdExams.CurrentRow.Cells["ExamName2"].Value.ToString();
                        else if (!(grdExams.CurrentRow.Cells["ExamName3"].Value == DBNull.Value))
                            m_strSelectedExamName = grdExams.CurrentRow.Cells["ExamName3"].Value.ToString();
                        else if (!(grdExams.CurrentRow.Cells["ExamName4"].Value == DBNull.Value))
                            m_strSelectedExamName = grdExams.CurrentRow.Cells["ExamName4"].Value.ToString();
                        else if (!(grdExams.CurrentRow.Cells["ExamName5"].Value == DBNull.Value))
                            m_strSelectedExamName = grdExams.CurrentRow.Cells["ExamName5"].Value.ToString();

                        // -1 marks a row without a group number.
                        if (!(grdExams.CurrentRow.Cells["GroupNo"].Value == DBNull.Value))
                            m_intSelectedGroupNo = Convert.ToInt32(grdExams.CurrentRow.Cells["GroupNo"].Value);
                        else
                            m_intSelectedGroupNo = -1;

                        if (!(grdExams.CurrentRow.Cells["IsLanguageExam"].Value == DBNull.Value))
                            m_bIsLanguage = Convert.ToBoolean(grdExams.CurrentRow.Cells["IsLanguageExam"].Value);

                        // The date falls back through ExamDate1 to ExamDate5; if all are null, the
                        // previous date is kept.
                        if (!(grdExams.CurrentRow.Cells["ExamDate"].Value == DBNull.Value))
                            m_dtDate = Convert.ToDateTime(grdExams.CurrentRow.Cells["ExamDate"].Value);
                        else if (!(grdExams.CurrentRow.Cells["ExamDate1"].Value == DBNull.Value))
                            m_dtDate = Convert.ToDateTime(grdExams.CurrentRow.Cells["ExamDate1"].Value);
                        else if (!(grdExams.CurrentRow.Cells["ExamDate2"].Value == DBNull.Value))
                            m_dtDate = Convert.ToDateTime(grdExams.CurrentRow.Cells["ExamDate2"].Value);
                        else if (!(grdExams.CurrentRow.Cells["ExamDate3"].Value == DBNull.Value))
                            m_dtDate = Convert.ToDateTime(grdExams.CurrentRow.Cells["ExamDate3"].Value);
                        else if (!(grdExams.CurrentRow.Cells["ExamDate4"].Value == DBNull.Value))
                            m_dtDate = Convert.ToDateTime(grdExams.CurrentRow.Cells["ExamDate4"].Value);
                        else if (!(grdExams.CurrentRow.Cells["ExamDate5"].Value == DBNull.Value))
                            m_dtDate = Convert.ToDateTime(grdExams.CurrentRow.Cells["ExamDate5"].Value);
                        
                        m_drSelectedExamRow = grdExams.CurrentRow;
                    }
                    // Closes only after every field is set, so a caller reading the properties
                    // after the form closes sees the complete selection.
                    Close();
                }
            }
            catch (Exception exc)
            {
                logger.ADD("ExamSelecting.cs", "SelectExam()", exc.Source, exc.Message);
            }
        }

        /// <summary>
        /// Closes without touching any output field.
        /// </summary>
        private void ExitForm()
        {
            Close();
        }
        #endregion

        #region Events

        /// <summary>
        /// Selects just as OK does, even when OK is hidden; SelectExam's own mode check then blocks
        /// the selection.
        /// </summary>
        private void grdExams_DoubleClick(object sender, EventArgs e)
        {            
            SelectExam();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectExam();
        }

        /// <summary>
        /// Closes and then nulls SelectedExam2, so the caller can detect Cancel by a null value;
        /// the number, name and date outputs keep whatever they held before.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ExitForm();
            SelectedExam2 = null;
        }

        private void menuShortcuts_Click(object sender, EventArgs e)
        {
            new DefinitionForms.Shortcuts(m_Analyser).ShowDialog();
        }

        /// <summary>
        /// Shown is raised only on first display, so m_bSelectMode must be set before the form is
        /// shown for the OK button to be hidden.
        /// </summary>
        private void ExamSelecting_Shown(object sender, EventArgs e)
        {
            if (!m_bSelectMode)
                btnOk.Visible = false;
        }        
        #endregion
    }
}
