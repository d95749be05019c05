/*
 * Builds a popup form for choosing which students receive a message. The layout and the data
 * depend on the message type passed to the constructor. The constructor reads the period,
 * teaching-mode and language options and fills the mazeret combo to match them. It then stacks the
 * criteria panels on one another, brings forward the panel for the message type and loads records
 * for some types straight away. For the exam types, the caller sets the course and exam-type codes
 * and then ExamNo; that setter loads the exam's students into SmsList, adds class names, can
 * filter by class participation and binds the result to grdStudents.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using EvnoVex.Business;
using EvnoVex.Classes;

namespace EvnoVex.Forms.PopupForms
{
    /// <summary>
    /// Sınav Seçimi yapıldıktan sonra Sınava giren öğrenciler alınır ve mesaja gönder ekranı gelir
    /// </summary>
    public partial class StudentInExam : System.Windows.Forms.Form
    {
        /// <summary>
        /// The message type is stored first because the branches below read m_intMsgType, and so
        /// does the ExamNo setter later. Together they decide which panel shows and which loader
        /// runs.
        /// </summary>
        public StudentInExam(int intMsgType)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            m_intMsgType = intMsgType;
            OptionControl.RefreshOption();
            OptionControl.UserOptionList.Sort = "OptionName";
            m_strDonemTipi = OptionControl.GetOptionString("DonemTipi");
            m_strOgretimSekli = OptionControl.GetOptionString("OgretimSekli");
            m_strDil = OptionControl.GetOptionString("DilKursu");
            // The option values are read after RefreshOption. rbHerEtud is selected only when
            // SonetudHeretud is exactly "Heretud". Any other value, including an empty one,
            // selects rbSonEtud.
            string strOption = OptionControl.GetOptionString("SonetudHeretud");
            if (strOption == "Heretud")
                rbHerEtud.Checked = true;
            else
                rbSonEtud.Checked = true;

            LoadCombo();
            // pnlPreview takes a fixed 385-pixel strip at the bottom. The five panels below all
            // fill the remaining area, so they overlap and only the one brought to the front later
            // is visible.
            pnlPreview.Dock = DockStyle.Bottom;
            pnlPreview.Height = 385;
            pnlExam.Dock = DockStyle.Fill;
            pnlOdeme.Dock = DockStyle.Fill;
            pnlEtutBildirim.Dock = DockStyle.Fill;
            pnlDevam.Dock = DockStyle.Fill;
            pnlTYS_Web.Dock = DockStyle.Fill;

            // These optional groups start hidden and are shown again only by the message-type
            // branches further down.
            gbSinavType.Visible = false;
            chkKardes.Visible = false;
            gbDevletDestegi.Visible = false;
            rbDDTumu.Checked = true;
            bool bLeap = false;
            // Period types "1" and "2" get the absence-type list, and every other value gets the
            // two-choice mazeret list. Both lists begin with an empty entry at index 0.
            if (m_strDonemTipi == "1" || m_strDonemTipi == "2")
            {
                lblMazeret.Text = "Devamsızlık Türü";
                cmbMazeret.Items.Clear();
                cmbMazeret.Items.Add("");
                cmbMazeret.Items.Add("Tam Gün");
                // Teaching mode "2" gets a single half-day entry. Any other mode, including an
                // empty one, gets separate morning and afternoon entries, so the item count and
                // the later indexes differ between modes.
                if (!string.IsNullOrEmpty(m_strOgretimSekli) && m_strOgretimSekli == "2")
                    cmbMazeret.Items.Add("Yarım Gün");
                else
                {
                    cmbMazeret.Items.Add("Sabahtan Yarım Gün");
                    cmbMazeret.Items.Add("Öğleden Sonra Yarım Gün");
                }
                cmbMazeret.Items.Add("Nöbetçi");
                cmbMazeret.Items.Add("Geç");
                // The lesson label and combo appear only for message type 12, and only under
                // period types "1" and "2"; the other branch hides them for every type.
                if (m_intMsgType == 12)
                {
                    lblLesson.Visible = true;
                    cmbLesson.Visible = true;
                }
                else
                {
                    lblLesson.Visible = false;
                    cmbLesson.Visible = false;
                }
            }
            else
            {
                lblMazeret.Text = "Mazeret Durumu";
                cmbMazeret.Items.Clear();
                cmbMazeret.Items.Add("");
                cmbMazeret.Items.Add("Mazeretsiz");
                cmbMazeret.Items.Add("Mazeretli");
                lblLesson.Visible = false;
                cmbLesson.Visible = false;
            }

            // This runs only in February. nup2 is set to the month's last day: 29 in a leap year,
            // 28 otherwise. In other months nup2 keeps the value it already had.
            if (System.DateTime.Now.Month.ToString() == "2")
            {
                bLeap = System.DateTime.IsLeapYear(System.DateTime.Now.Year);
                if (bLeap)
                    nup2.Value = 29;
                else
                    nup2.Value = 28;
            }
            // These four controls are hidden for every type, and only the type 8 branch below
            // shows them again.
            chkServisBildirim.Visible = false;
            chkOdev.Visible = false;
            chkOdevBildirim.Visible = false;
            btnGenelGetir.Visible = false;

            // Each branch brings its own panel forward, and some branches load data at once. Types
            // with no branch of their own fall through to the general panel at the end.
            if (m_intMsgType == 4)
            {
                lblLate.Visible = true;
                cmbLate.Visible = true;
                pnlOdeme.BringToFront();
                LoadDataForPayment();
            }
            else if (m_intMsgType == 5)
            {
                // The wording follows the same period-type split as the mazeret list: days for "1"
                // and "2", hours for everything else.
                if (m_strDonemTipi == "1" || m_strDonemTipi == "2")
                    lblDevam2.Text = "gün ve üzerinde olanlar";
                else
                    lblDevam2.Text = "saat ve üzerinde olanlar";
                pnlDevam.BringToFront();
                GetRecordForContinuity();
            }
            else if (m_intMsgType == 6)
            {
                pnlEtutBildirim.BringToFront();
                GetRecordForStudy();
            }
            else if (m_intMsgType == 7)
            {
                pnlTYS_Web.BringToFront();
                // Loads every student of the current period and language with the sibling flag
                // cleared. It then appends one boolean selection column and four text columns
                // before binding the table to the grid.
                DbStudent dbStudent = new DbStudent(false);
                m_bKardes = false;
                SmsList = dbStudent.GetAllStudents(m_strDonemTipi, 0, m_bKardes, 0, 0, false, m_strDil);
                SmsList.Columns.Add("SMSGitsin", typeof(System.Boolean));
                SmsList.Columns.Add("GsmAcik", typeof(System.String));
                SmsList.Columns.Add("GuardianGsmAcik", typeof(System.String));
                SmsList.Columns.Add("MotherGsmAcik", typeof(System.String));
                SmsList.Columns.Add("FatherGsmAcik", typeof(System.String));

                grdStudents.DataSource = SmsList;
                AdjustStudentGrid();
            }
            else if (m_intMsgType == 22 || m_intMsgType == 1
                || m_intMsgType == 2 || m_intMsgType == 3 || m_intMsgType == 15)
            {
                // Nothing is loaded here; these types wait for the caller to set ExamNo. Only the
                // exam panel is prepared, and the exam-type group is shown for type 22 alone.
                pnlExam.BringToFront();
                pnlGenel.Visible = false;
                if (m_intMsgType == 22)
                    gbSinavType.Visible = true;
                else
                    gbSinavType.Visible = false;
                lbl1.Visible = true;
                cmb1.Visible = true;
            }
            else if (m_intMsgType == 12)
            {
                // The records are loaded first, so cmbLesson's index is read after loading. That
                // index is stored in m_intLessonIndex before FilterTlf runs.
                GetRecordForSchoolNots();
                m_intLessonIndex = cmbLesson.SelectedIndex;
                FilterTlf();
            }
            else if (m_intMsgType == 14)
            {
                // Like the exam types, but lbl1 and cmb1 are hidden, so the user is not offered
                // the cmb1 class-filter choice for this type.
                pnlExam.BringToFront();
                pnlGenel.Visible = false;
                gbSinavType.Visible = false;
                lbl1.Visible = false;
                cmb1.Visible = false;
            }
            else
            {
                // Type 8 adds the sibling, homework, homework-notice and service-notice options.
                // The state-support group appears only for period types "1" and "2".
                if (m_intMsgType == 8)
                {
                    chkKardes.Visible = true;
                    chkOdev.Visible = true;
                    chkOdevBildirim.Visible = true;
                    chkServisBildirim.Visible = true;
                    btnGenelGetir.Visible = true;
                    if (m_strDonemTipi == "1" || m_strDonemTipi == "2")
                    {
                        gbDevletDestegi.Visible = true;
                        rbDDTumu.Checked = true;
                    }
                }

                pnlGenel.Visible = true;
                // These checkboxes are read in whatever state they have at construction. The
                // installment-type pair stays visible unless one of them is already checked.
                if (chkOdev.Checked == true || chkOdevBildirim.Checked == true || chkServisBildirim.Checked == true)
                {
                    lblTaksitturu.Visible = false;
                    cmbTaksitturu.Visible = false;
                }
                else
                {
                    lblTaksitturu.Visible = true;
                    cmbTaksitturu.Visible = true;
                }
                // This assumes cmbTaksitturu already holds at least one item at this point.
                cmbTaksitturu.SelectedIndex = 0;
                chkKontenjan.Visible = false;
                chkKontenjan.Checked = false;

                pnlGenel.BringToFront();
                GetRecordForGenel();
            }

            // The recipient checkboxes all start cleared, whatever the message type.
            cbStudent.Checked = false;
            cbGuardian.Checked = false;
            cbMother.Checked = false;
            cbFather.Checked = false;
            cbAnyOne.Checked = false;
            // The header shows the part of DonemDb after its first dash, so "abc-def" shows "def".
            // With no dash, IndexOf returns -1 and Substring(0) shows the whole string.
            int number = Properties.Settings.Default.DonemDb.IndexOf("-");
            header1.HeaderText = "      Öğrenci Seçimi  (" + Properties.Settings.Default.DonemDb.Substring(number + 1) + ")";
        }

        #region Properties
        /// <summary>
        /// Setting ExamNo does the loading. The caller must set m_intCourseCode, m_intExamTypeCode
        /// and the message type first, because the setter uses them to pick the exam table name,
        /// count class entries and choose the query. The getter only returns the stored number.
        /// </summary>
        public int ExamNo
        {
            get { return m_intExamNo; }
            set
            {
                m_intExamNo = value;
                // Course codes outside 1 to 4 leave m_strExam unchanged, which on a fresh form
                // means an empty string.
                if (m_intCourseCode == 1) //OSS
                    m_strExam = "ExamOss";
                if (m_intCourseCode == 2) //SBS
                    m_strExam = "ExamSbs";
                if (m_intCourseCode == 3) //KPSS
                    m_strExam = "ExamKpss";
                if (m_intCourseCode == 4) //DKS
                    m_strExam = "ExamDks";

                // A number of zero or less skips all loading and unbinds the grid in the else
                // branch.
                if (m_intExamNo > 0)
                {
                    DbExam dbExam = new DbExam();
                    DbStudent dbStudent = new DbStudent(false);
                    DataTable dtClassSube = new DataTable();
                    // dtClassSube holds class and department rows with a StudentCount column. It
                    // is kept after this loop and used again below to look up class names.
                    dtClassSube = dbStudent.ListSinifSube(m_intCourseCode);
                    strClassCode = "";
                    if (dtClassSube != null && dtClassSube.Rows.Count > 0)
                    {
                        // strClassCode becomes a RowFilter expression. It starts as "(" and gains
                        // one bracketed pair per qualifying row, built from the row's first and
                        // second columns and joined by OR. A length of 1 therefore means no pair
                        // has been added yet.
                        strClassCode = "(";
                        for (int x = 0; x < dtClassSube.Rows.Count; x++)
                        {
                            if (dtClassSube.Rows[x][0] != System.DBNull.Value)
                            {
                                int classCount = 0;
                                if (dtClassSube.Rows[x]["StudentCount"] != System.DBNull.Value)
                                    classCount = Convert.ToInt16(dtClassSube.Rows[x]["StudentCount"]);
                                int examCount = dbExam.ListExamClassCount(m_intExamNo, m_intExamTypeCode, m_intCourseCode, Convert.ToInt16(dtClassSube.Rows[x]["ClassCode"]),
                                    Convert.ToInt16(dtClassSube.Rows[x]["DepartmentCode"]), m_strExam);
                                // Rows with no students or no exam entries are skipped. This also
                                // keeps the percentage below from dividing by zero.
                                if (classCount == 0 || examCount == 0)
                                    continue;
                                else
                                {
                                    // The percentage uses integer division and is truncated. For
                                    // example, 18 entries in a class of 24 gives 1800 / 24 = 75,
                                    // which qualifies when the option is 75 or lower; 17 of 24
                                    // gives 70.
                                    int classYuzde = (100 * examCount) / classCount;
                                    int ogrenciYuzde = OptionControl.GetOptionInt("SinavaGrimeyenlerIcinKatilimYuzdesi");

                                    if (classYuzde >= ogrenciYuzde)
                                    {
                                        if (strClassCode.Length == 1)
                                            strClassCode += "(ClassCode=" + dtClassSube.Rows[x][0].ToString() + " AND DepartmentCode=" +
                                                        dtClassSube.Rows[x][1].ToString() + ") ";
                                        else
                                            strClassCode += "OR (ClassCode=" + dtClassSube.Rows[x][0].ToString() + " AND DepartmentCode=" +
                                                        dtClassSube.Rows[x][1].ToString() + ") ";
                                    }
                                }
                            }
                        }
                        // If no class qualified, the lone "(" is dropped, the filter stays empty
                        // and it is later skipped. Otherwise the outer bracket is closed, giving
                        // for example ((ClassCode=9 AND DepartmentCode=2) OR (ClassCode=10 AND
                        // DepartmentCode=1) ).
                        if (strClassCode.Length == 1)
                            strClassCode = "";
                        else
                            strClassCode += ")";
                    }
                    // The message type picks the data source. Types 22, 1, 2 and 3 call
                    // ListExamDksBySpName with different procedure names, and type 14 calls
                    // ListExamPlacement. Any other type leaves SmsList holding the table it
                    // already had.
                    if (m_intMsgType == 22)
                    {
                        SmsList = dbExam.ListExamDksBySpName("ListExamOssForSms", m_intExamNo, m_intExamTypeCode, m_intCourseCode);
                        // The three text columns are added only for course code 1 and only when a
                        // table came back. Each row gets "EVET" or "HAYIR" for each section.
                        if (SmsList != null && m_intCourseCode == 1) //OSS
                        {
                            SmsList.Columns.Add("TYTGirdi", typeof(System.String));
                            SmsList.Columns.Add("AYTGirdi", typeof(System.String));
                            SmsList.Columns.Add("YDTGirdi", typeof(System.String));
                            for (int i = 0; i < SmsList.Rows.Count; i++)
                            {
                                // A section counts as not taken only when every listed
                                // question-count column is DBNull or the text "0". A single
                                // non-zero value in any of them marks it "EVET".
                                if ((SmsList.Rows[i]["TurSoru"] == System.DBNull.Value || SmsList.Rows[i]["TurSoru"].ToString() == "0")
                                    && (SmsList.Rows[i]["Matematik1Soru"] == System.DBNull.Value || SmsList.Rows[i]["Matematik1Soru"].ToString() == "0")
                                    && (SmsList.Rows[i]["Sos1Soru"] == System.DBNull.Value || SmsList.Rows[i]["Sos1Soru"].ToString() == "0")
                                    && (SmsList.Rows[i]["Fen1Soru"] == System.DBNull.Value || SmsList.Rows[i]["Fen1Soru"].ToString() == "0"))
                                {
                                    SmsList.Rows[i]["TYTGirdi"] = "HAYIR"; //TYT girmemiş
                                }
                                else
                                {
                                    SmsList.Rows[i]["TYTGirdi"] = "EVET"; //TYT girmiş
                                }
                                if ((SmsList.Rows[i]["EdSosSoru"] == System.DBNull.Value || SmsList.Rows[i]["EdSosSoru"].ToString() == "0")
                                && (SmsList.Rows[i]["Matematik2Soru"] == System.DBNull.Value || SmsList.Rows[i]["Matematik2Soru"].ToString() == "0")
                                && (SmsList.Rows[i]["Sos2Soru"] == System.DBNull.Value || SmsList.Rows[i]["Sos2Soru"].ToString() == "0")
                                && (SmsList.Rows[i]["Fen2Soru"] == System.DBNull.Value || SmsList.Rows[i]["Fen2Soru"].ToString() == "0"))
                                {
                                    SmsList.Rows[i]["AYTGirdi"] = "HAYIR"; //AYT girmemiş
                                }
                                else
                                {
                                    SmsList.Rows[i]["AYTGirdi"] = "EVET"; //AYT Girmiş
                                }

                                // The third section depends on the single DilSoru column, using
                                // the same DBNull-or-"0" rule.
                                if ((SmsList.Rows[i]["DilSoru"] == System.DBNull.Value || SmsList.Rows[i]["DilSoru"].ToString() == "0"))
                                {
                                    SmsList.Rows[i]["YDTGirdi"] = "HAYIR"; //YDT girmemiş
                                }
                                else
                                {
                                    SmsList.Rows[i]["YDTGirdi"] = "EVET"; //YDT Girmiş
                                }
                            }
                            // AcceptChanges commits the computed values, so the rows show no
                            // pending edits when they are bound.
                            SmsList.AcceptChanges();
                        }
                    }
                    else if (m_intMsgType == 1)
                        SmsList = dbExam.ListExamDksBySpName("ListExamSbsForSms", m_intExamNo, m_intExamTypeCode, m_intCourseCode);
                    else if (m_intMsgType == 2)
                        SmsList = dbExam.ListExamDksBySpName("ListExamKpssForSms", m_intExamNo, m_intExamTypeCode, m_intCourseCode);
                    else if (m_intMsgType == 3)
                        SmsList = dbExam.ListExamDksBySpName("ListExamDksForSms", m_intExamNo, m_intExamTypeCode, m_intCourseCode);
                    else if (m_intMsgType == 14)
                        SmsList = dbExam.ListExamPlacement(m_intExamNo);

                    // Class names are added only when the result has no ClassName column. Only
                    // rows with a positive ClassCode and Yabanci equal to "HAYIR" get one.
                    if (!SmsList.Columns.Contains("ClassName"))
                    {
                        SmsList.Columns.Add("ClassName", typeof(System.String));
                        if (SmsList.Rows.Count > 0)
                        {
                            for (int i = 0; i < SmsList.Rows.Count; i++)
                            {
                                // Any exception on a row, such as a missing Yabanci column or a
                                // ClassCode that will not convert, is swallowed. That row is left
                                // without a class name and the loop moves on.
                                try
                                {
                                    if (SmsList.Rows[i]["ClassCode"] != System.DBNull.Value &&
                                        Convert.ToInt32(SmsList.Rows[i]["ClassCode"]) > 0 && SmsList.Rows[i]["Yabanci"].ToString() == "HAYIR")
                                    {
                                        // dtClassSube's default view is reused as a lookup. Its
                                        // RowFilter is replaced for each row, and the first
                                        // matching row supplies the name.
                                        dtClassSube.DefaultView.RowFilter = "ClassCode = " + SmsList.Rows[i]["ClassCode"].ToString();
                                        if (dtClassSube.DefaultView.Count > 0)
                                            SmsList.Rows[i]["ClassName"] = dtClassSube.DefaultView[0]["ClassName"];
                                    }
                                }
                                catch (System.Exception) { }
                            }
                            SmsList.AcceptChanges();
                        }
                    }
                    // When cmb1 is at index 1 and the class filter is not empty, the grid view
                    // hides students outside the classes that met the participation percentage.
                    // The table itself keeps every row.
                    if (cmb1.SelectedIndex == 1)
                    {
                        if (strClassCode != "")
                            SmsList.DefaultView.RowFilter = strClassCode;
                    }
                    // These are the same five columns as on the type 7 path: a boolean selection
                    // flag and four text columns, appended after loading and after the class
                    // names.
                    SmsList.Columns.Add("SMSGitsin", typeof(System.Boolean));
                    SmsList.Columns.Add("GsmAcik", typeof(System.String));
                    SmsList.Columns.Add("GuardianGsmAcik", typeof(System.String));
                    SmsList.Columns.Add("MotherGsmAcik", typeof(System.String));
                    SmsList.Columns.Add("FatherGsmAcik", typeof(System.String));

                    // Binding happens only after every column has been added.
                    if (SmsList != null)
                    {
                        grdStudents.DataSource = SmsList;
                        AdjustGrid();
                    }
                }
                else
                {
                    grdStudents.DataSource = null;
                }
            }
        }
        /// <summary>
        /// Exposes the filter text built by the ExamNo setter. A value set here is cleared or
        /// rebuilt the next time ExamNo is assigned.
        /// </summary>
        public string ClassCode
        {
            get
            {
                return strClassCode;
            }
            set
            {
                strClassCode = value;
            }
        }

        /// <summary>
        /// Backed by m_bCanceled, which starts true. A caller therefore sees true until something
        /// sets it to false.
        /// </summary>
        public bool Canceled
        {
            get { return m_bCanceled; }
            set { m_bCanceled = value; }
        }

        /// <summary>
        /// The recipient properties below are plain get/set pairs over private flags and have no
        /// side effects. They are separate from the cb checkboxes that the constructor clears.
        /// </summary>
        public bool SendToStudent
        {
            get { return m_bSendToStudent; }
            set { m_bSendToStudent = value; }
        }

        public bool SendToMother
        {
            get { return m_bSendToMother; }
            set { m_bSendToMother = value; }
        }

        public bool SendToFather
        {
            get { return m_bSendToFather; }
            set { m_bSendToFather = value; }
        }

        public bool SendToGuardian
        {
            get { return m_bSendToGuardian; }
            set { m_bSendToGuardian = value; }
        }
        public bool SendToAnyOne
        {
            get { return m_bSendToAnyOne; }
            set { m_bSendToAnyOne = value; }
        }
        /// <summary>
        /// Backed by m_bSendToInExam, which starts true. SendAlert's backing field also starts
        /// true, and SendTeacher's starts false.
        /// </summary>
        public bool SendToInExam
        {
            get { return m_bSendToInExam; }
            set { m_bSendToInExam = value; }
        }

        public bool SendAlert
        {
            get { return m_bSendAlert; }
            set { m_bSendAlert = value; }
        }

        public bool SendTeacher
        {
            get { return m_bSendTeacher; }
            set { m_bSendTeacher = value; }
        }
        #endregion

        #region Variables
        /// <summary>
        /// Set once in the constructor, then read by its branches and by the ExamNo setter.
        /// </summary>
        private int m_intMsgType;
        public DateTime m_dtpicDate1;
        public DateTime m_dtpicDate2;
        /// <summary>
        /// Backs ExamNo. Writing this public field directly skips all the loading the property
        /// setter does.
        /// </summary>
        public int m_intExamNo;
        /// <summary>
        /// The course and exam-type codes must be assigned before ExamNo, because its setter reads
        /// both.
        /// </summary>
        public int m_intCourseCode;
        public int m_intExamTypeCode;
        private bool m_bSendToStudent;
        private bool m_bSendToMother;
        private bool m_bSendToFather;
        private bool m_bSendToGuardian;
        private bool m_bSendToAnyOne;
        private bool m_bFormLoaded = false;
        public bool m_IsTysMsg = false;
        public bool m_bLate = false;
        public bool m_bToplamOdeme = false;
        public bool m_bSonEtut = false;
        public bool m_bOdev = false;
        public bool m_bServis = false;

        public bool m_bOnceki = false;
        public bool m_bEtutIn = false;
        public bool m_bEtutOut = false;
        public bool m_bKardes = false;
        public bool m_bBildirim = false;
        public bool m_bBankaGecikme = false;
        public bool m_bKontenjan = false;

        public string m_strWeb = "";
        public string m_strTel = "";
        public string m_strOncekiTermNeme = "";
        public Int32 m_intStatus = 0;
        public Int32 m_intDetailNumber = 0;
        public Int32 m_intLessonIndex = 0;
        public Int32 m_intRecordType = 0;
        public Int32 m_intDDType = 0;
        public Int32 m_intLateCount1 = 0;
        public Int32 m_intLateCount2 = 0;
        public Int32 m_intAvukatta = 0;
        public Double m_dGecTutar = 0;
        private Logger logger = new Logger();
        private DbReportData _dbReportData = new DbReportData();

        /// <summary>
        /// The exam table name chosen by the ExamNo setter from the course code and passed on to
        /// ListExamClassCount.
        /// </summary>
        private string m_strExam = "";
        /// <summary>
        /// Option values cached by the constructor. The period type decides the list contents, the
        /// label wording and which groups appear.
        /// </summary>
        private string m_strDonemTipi = "";
        private string m_strOgretimSekli = "";
        private string m_strDil = "";
        /// <summary>
        /// Backs ClassCode. After an ExamNo load it holds either an empty string or a complete
        /// bracketed RowFilter expression.
        /// </summary>
        private string strClassCode = "";
        /// <summary>
        /// Starts as an empty table and is replaced by the type 7 load or by the ExamNo setter.
        /// grdStudents is bound to whichever table it holds at that time.
        /// </summary>
        public DataTable SmsList = new DataTable();
        #endregion

        #region Controls

        /// <summary>
        /// The constructor docks pnlPreview to the bottom and stacks the criteria panels declared
        /// below. Each message type brings one of them to the front.
        /// </summary>
        private EvnoVex.Components.RenbevikPanel pnlCommands;
        private EvnoVex.Components.RenbevikPanel pnlPreview;
        private System.Windows.Forms.Splitter splitter1;
        private EvnoVex.Components.RenbevikPanel pnlMain;
        private EvnoVex.Components.RenbevikPanel pnlCriteria;
        private EvnoVex.Components.RenbevikPanel pnlTitle;
        private EvnoVex.Components.RenbevikTableLayoutPanel tlpMain;

        private EvnoVex.Components.RenbevikPanel renbevikPanel1;
        private EvnoVex.Components.RenbevikTextBox txtExamNo;

        private EvnoVex.Components.RenbevikLabel lblExamNo;

        private EvnoVex.Components.RenbevikButton btnSelect;

        private EvnoVex.Components.RenbevikLabel lbl2;
        private EvnoVex.Components.RenbevikLabel lbl1;

        private EvnoVex.Components.RenbevikDataGridView grdStudents;

        private EvnoVex.UserControls.Header header1;

        private EvnoVex.UserControls.CommandBar commandBar1;
        private EvnoVex.Components.RenbevikLabel lbl3;
        private EvnoVex.Components.RenbevikComboBox cmb3;
        private EvnoVex.Components.RenbevikComboBox cmb2;
        private EvnoVex.Components.RenbevikComboBox cmb1;
        private EvnoVex.Components.RenbevikPanel pnlOdeme;
        private EvnoVex.Components.RenbevikPanel pnlExam;
        private EvnoVex.Components.RenbevikRadioButton rbOdeme2;
        private EvnoVex.Components.RenbevikRadioButton rbOdeme1;
        private EvnoVex.Components.RenbevikDateTimePicker dtpicOdeme;
        private EvnoVex.Components.RenbevikLabel renbevikLabel3;
        private EvnoVex.Components.RenbevikLabel renbevikLabel2;
        private EvnoVex.Components.RenbevikNumericUpDown nup2;
        private EvnoVex.Components.RenbevikLabel renbevikLabel1;
        private EvnoVex.Components.RenbevikNumericUpDown nup1;
        private EvnoVex.Components.RenbevikCheckBox chkAlert;
        private EvnoVex.Components.RenbevikPanel pnlDevam;
        private EvnoVex.Components.RenbevikDateTimePicker dtpicDevam2;
        private EvnoVex.Components.RenbevikLabel lblDevam2;
        private EvnoVex.Components.RenbevikLabel renbevikLabel7;
        private EvnoVex.Components.RenbevikDateTimePicker dtpicDevam1;
        private EvnoVex.Components.RenbevikLabel lblDevam1;
        private EvnoVex.Components.RenbevikLabel renbevikLabel4;
        private EvnoVex.Components.RenbevikLabel renbevikLabel5;
        private EvnoVex.Components.RenbevikLabel lblMazeret;
        private EvnoVex.Components.RenbevikComboBox cmbMazeret;
        private EvnoVex.Components.RenbevikPanel pnlEtutBildirim;
        private EvnoVex.Components.RenbevikDateTimePicker dtpicEtut2;
        private EvnoVex.Components.RenbevikLabel renbevikLabel11;
        private EvnoVex.Components.RenbevikDateTimePicker dtpicEtut1;
        private EvnoVex.Components.RenbevikLabel renbevikLabel13;
        private EvnoVex.Components.RenbevikLabel renbevikLabel14;
        private EvnoVex.Components.RenbevikPanel pnlTYS_Web;
        private EvnoVex.Components.RenbevikCheckBox renbevikCheckBox4;
        private EvnoVex.Components.RenbevikGroupBox gbOdeme2;
        private EvnoVex.Components.RenbevikGroupBox gbOdeme1;
        private EvnoVex.Components.RenbevikLabel renbevikLabel16;
        private EvnoVex.Components.RenbevikLabel renbevikLabel17;
        private EvnoVex.Components.RenbevikGroupBox gbTys;
        private EvnoVex.Components.RenbevikLabel renbevikLabel18;
        private EvnoVex.Components.RenbevikGroupBox gbWeb;
        private EvnoVex.Components.RenbevikLabel renbevikLabel20;
        private EvnoVex.Components.RenbevikRadioButton rbTys;
        private EvnoVex.Components.RenbevikRadioButton rbWeb;
        private EvnoVex.Components.RenbevikTextBox txtTel;
        private EvnoVex.Components.RenbevikTextBox txtWeb;
        private EvnoVex.Components.RenbevikButton btnRefresh;
        private EvnoVex.Components.RenbevikPanel renbevikPanel2;
        private EvnoVex.Components.RenbevikButton btnSelectInvers;
        private EvnoVex.Components.RenbevikButton btnSelectNone;
        private EvnoVex.Components.RenbevikButton btnSelectAll;
        private EvnoVex.Components.RenbevikButton btnGetRecord;
        private EvnoVex.Components.RenbevikButton btnEtutGetir;
        private EvnoVex.Components.RenbevikGroupBox gbSinavType;
        private EvnoVex.Components.RenbevikCheckBox chkLys2;
        private EvnoVex.Components.RenbevikCheckBox chkLys1;
        private EvnoVex.Components.RenbevikCheckBox chkYgs;
        private EvnoVex.Components.RenbevikCheckBox chkAny;
        private EvnoVex.Components.RenbevikGroupBox gbStudent;
        private EvnoVex.Components.RenbevikLabel lblPrivate2;
        private EvnoVex.Components.RenbevikComboBox cmbPrivate2;
        private EvnoVex.Components.RenbevikLabel lblPrivate1;
        private EvnoVex.Components.RenbevikComboBox cmbPrivate1;
        private EvnoVex.Components.RenbevikLabel renbevikLabel22;
        private EvnoVex.Components.RenbevikComboBox cmbReferance;
        private EvnoVex.Components.RenbevikLabel renbevikLabel23;
        private EvnoVex.Components.RenbevikComboBox cmbFromSchool;
        private EvnoVex.Components.RenbevikLabel renbevikLabel24;
        private EvnoVex.Components.RenbevikComboBox cmbAdviser;
        private EvnoVex.Components.RenbevikLabel renbevikLabel25;
        private EvnoVex.Components.RenbevikComboBox cmbGraduateStatus;
        private EvnoVex.Components.RenbevikLabel renbevikLabel21;
        private EvnoVex.Components.RenbevikComboBox cmbCourseType;
        private EvnoVex.Components.RenbevikLabel renbevikLabel19;
        private EvnoVex.Components.RenbevikComboBox cmbDepartment;
        private EvnoVex.Components.RenbevikLabel renbevikLabel15;
        private EvnoVex.Components.RenbevikComboBox cmbSection;
        private EvnoVex.Components.RenbevikLabel renbevikLabel12;
        private EvnoVex.Components.RenbevikComboBox cmbClass;
        private EvnoVex.Components.RenbevikPanel pnlWhois;
        /// <summary>
        /// Plain WinForms checkboxes for choosing recipients. The constructor clears all five
        /// regardless of the message type.
        /// </summary>
        private System.Windows.Forms.CheckBox cbAnyOne;
        private System.Windows.Forms.CheckBox cbFather;
        private System.Windows.Forms.CheckBox cbMother;
        private System.Windows.Forms.CheckBox cbGuardian;
        private System.Windows.Forms.CheckBox cbStudent;
        private EvnoVex.Components.RenbevikLabel renbevikLabel10;
        private EvnoVex.Components.RenbevikDateTimePicker dtpicOdeme2;

        private EvnoVex.Components.RenbevikTextBox txtStudentName;
        private EvnoVex.Components.RenbevikLabel renbevikLabel26;
        private EvnoVex.Components.RenbevikLabel lblLesson;
        private EvnoVex.Components.RenbevikComboBox cmbLesson;
        private EvnoVex.Components.RenbevikLabel lblMesaj;
        private EvnoVex.Components.RenbevikGroupBox gbEtut1;
        private EvnoVex.Components.RenbevikRadioButton rbHerEtud;
        private EvnoVex.Components.RenbevikRadioButton rbSonEtud;
        /// <summary>
        /// Container for designer-created components, initialised to null.
        /// </summary>
        private System.ComponentModel.IContainer            components = null;
        private EvnoVex.Components.RenbevikPanel pnlGenel;
        private EvnoVex.Components.RenbevikButton btnGenelGetir;
        private EvnoVex.Components.RenbevikGroupBox gbGenel;
        private EvnoVex.Components.RenbevikRadioButton rbTumu;
        private EvnoVex.Components.RenbevikRadioButton rbKaydiSilinen;
        private EvnoVex.Components.RenbevikRadioButton rbKaydiSilinmemiş;
        private EvnoVex.Components.RenbevikGroupBox gbOdevTeslim;
        private EvnoVex.Components.RenbevikRadioButton rbEksikOdev;
        private EvnoVex.Components.RenbevikRadioButton rbOdeviYapmayanlar;
        private EvnoVex.Components.RenbevikDateTimePicker dtpicOdev2;
        private EvnoVex.Components.RenbevikDateTimePicker dtpicOdev1;
        private EvnoVex.Components.RenbevikLabel lblOdevTarihi;
        private EvnoVex.Components.RenbevikCheckBox chkOdev;
        private EvnoVex.Components.RenbevikCheckBox chkEtutOut;
        private EvnoVex.Components.RenbevikCheckBox chkEtutIn;
        private EvnoVex.Components.RenbevikCheckBox chkKardes;
        private EvnoVex.Components.RenbevikTextBox txtDevam2;
        private EvnoVex.Components.RenbevikLabel renbevikLabel6;
        private EvnoVex.Components.RenbevikTextBox txtDevam1;
        private EvnoVex.Components.RenbevikTextBox txtGecTutar;
        private EvnoVex.Components.RenbevikLabel renbevikLabel8;
        private EvnoVex.Components.RenbevikLabel renbevikLabel9;
        private EvnoVex.Components.RenbevikGroupBox gbDevletDestegi;
        private EvnoVex.Components.RenbevikRadioButton rbDDAlanlar;
        private EvnoVex.Components.RenbevikRadioButton rbDDBasvuracaklar;
        private EvnoVex.Components.RenbevikRadioButton rbDDAlmayanlar;
        private EvnoVex.Components.RenbevikRadioButton rbDDTumu;
        private EvnoVex.Components.RenbevikCheckBox chkOdevBildirim;
        private EvnoVex.Components.RenbevikGroupBox renbevikGroupBox2;
        private EvnoVex.Components.RenbevikRadioButton rbOgretmeneEtut;
        private EvnoVex.Components.RenbevikRadioButton rbOgrenciyeEtut;
        private EvnoVex.Components.RenbevikLabel lblOgretmen;
        private EvnoVex.Components.RenbevikComboBox cmbOgretmen;
        private EvnoVex.Components.RenbevikComboBox cmbTerm;
        private EvnoVex.Components.RenbevikLabel lblTerm;
        private EvnoVex.Components.RenbevikCheckBox chkOnceki;
        private EvnoVex.Components.RenbevikRadioButton rbOdeviYapanlar;
        private EvnoVex.Components.RenbevikLabel renbevikLabel29;
        private EvnoVex.Components.RenbevikLabel renbevikLabel28;
        private EvnoVex.Components.RenbevikLabel renbevikLabel27;
        private EvnoVex.Components.RenbevikComboBox cmbBabaMeslegi;
        private EvnoVex.Components.RenbevikComboBox cmbAnneMeslegi;
        private EvnoVex.Components.RenbevikComboBox cmbVeliMeslegi;
        private EvnoVex.Components.RenbevikRadioButton rbOdeme3;
        private EvnoVex.Components.RenbevikCheckBox chkBankaGecikme;
        private EvnoVex.Components.RenbevikComboBox cmbLate;
        private EvnoVex.Components.RenbevikLabel lblLate;
        private EvnoVex.Components.RenbevikComboBox cmbTaksitturu;
        private EvnoVex.Components.RenbevikLabel lblTaksitturu;
        private EvnoVex.Components.RenbevikCheckBox chkKontenjan;
        private EvnoVex.Components.RenbevikLabel lblPlaka;
        private EvnoVex.Components.RenbevikCheckBox chkServisBildirim;
        private EvnoVex.Components.RenbevikLabel lblServisno;
        private EvnoVex.Components.RenbevikComboBox cmbPlaka;
        private EvnoVex.Components.RenbevikComboBox cmbServisno;
        private EvnoVex.Components.RenbevikTextBox txtGecTakSayisi2;
        private EvnoVex.Components.RenbevikLabel renbevikLabel32;
        private EvnoVex.Components.RenbevikTextBox txtGecTakSayisi1;
        private EvnoVex.Components.RenbevikLabel renbevikLabel30;
        private EvnoVex.Components.RenbevikLabel renbevikLabel31;
        private EvnoVex.Components.RenbevikGroupBox gbOdeme2a;
        private EvnoVex.Components.RenbevikRadioButton rbAvukatta3;
        private EvnoVex.Components.RenbevikRadioButton rbAvukatta2;
        private EvnoVex.Components.RenbevikRadioButton rbAvukatta1;
        private EvnoVex.Components.RenbevikLabel lblPrivate3;
        private EvnoVex.Components.RenbevikComboBox cmbPrivate3;
        #endregion

        #region fields
        /// <summary>
        /// Starts true, so an unchanged form reads as cancelled through the Canceled property.
        /// </summary>
        private bool m_bCanceled = true;
        private bool m_bSendToInExam = true;
        private bool m_bSendAlert = true;
        private bool m_bSendTeacher = false;
        /// <summary>
        /// Starts as an empty public table with no columns.
        /// </summary>
        public DataTable m_dtSecili = new DataTable();
        #endregion
    }
}
