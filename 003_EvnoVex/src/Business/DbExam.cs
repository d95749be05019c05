/*
 * Holds, as one component, the SQL commands, data adapters, two connections, DataSet tables and
 * BindingSources for exam data, together with a block of exam settings that callers write and read
 * through plain properties. The parameterless constructor runs InitializeComponent, then
 * InitializeDbComponents, then attaches RowUpdated handlers to the OssFormula and SbsFormula
 * adapters. The container constructor only registers with the container and runs
 * InitializeComponent. Init runs InitializeDbComponents, LoadData and SetPropertiesOfColumns in
 * that order and logs any exception instead of throwing it. The settings properties keep no
 * invariants: each one stores and returns its backing field unchanged.
 */
using System; 
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema; 
using EvnoVex.Classes;
using Excel = Microsoft.Office.Interop.Excel;

namespace EvnoVex.Business
{
	public partial class DbExam : System.ComponentModel.Component
	{
		#region Define Variables

        /// <summary>
        /// Receives errors from Init, which passes the file name, the method name and the
        /// exception's Source and Message when any of its three steps throws. As a field
        /// initializer it runs before either constructor body, so it already exists when Init is
        /// called.
        /// </summary>
        private Logger logger = new Logger();

        /// <summary>
        /// These command, adapter and connection fields have no initializers, so each stays null
        /// until something assigns it. The constructor's RowUpdated lines depend on daOssFormula
        /// and daSbsFormula having been assigned by the time they run.
        /// </summary>
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
		private System.Data.SqlClient.SqlDataAdapter daExamParameter;
		private System.Data.SqlClient.SqlConnection sqlConnection1;
        /// <summary>
        /// Public so forms can bind controls to it directly. A BindingSource tracks a current
        /// position over its data source, so every control bound to the same instance moves
        /// together.
        /// </summary>
        public System.Windows.Forms.BindingSource bindsExam;
		/// <summary>
		/// This is the only public DataSet field, and every DataTable field is private. Code
		/// outside the class therefore cannot name the tables as fields and works through dsExam or
		/// the public BindingSource fields.
		/// </summary>
		public System.Data.DataSet dsExam;
		private System.Data.DataTable Exam;
		private System.Data.DataTable ExamFormula;
		private System.Data.SqlClient.SqlDataAdapter daExamFormula;
		/// <summary>
		/// The numbered sqlCommand fields do not follow table order. For example, sqlCommand9, 10,
		/// 12 and 13 are declared beside daExamEquivalent, while sqlCommand11 stands alone. Which
		/// adapter uses which command is set where they are assigned, not by their numbers.
		/// </summary>
		private System.Data.SqlClient.SqlCommand sqlCommand1;
		private System.Data.SqlClient.SqlCommand sqlCommand2;
		private System.Data.SqlClient.SqlCommand sqlCommand3;
		private System.Data.SqlClient.SqlCommand sqlCommand4;
		public System.Windows.Forms.BindingSource bindsExamFormula;
		private System.Data.DataTable PaperTemplate;
		private System.Data.SqlClient.SqlDataAdapter daPaperTemplate;
		private System.Data.SqlClient.SqlCommand sqlCommand5;
		private System.Data.SqlClient.SqlCommand sqlCommand6;
		private System.Data.SqlClient.SqlCommand sqlCommand7;
		private System.Data.SqlClient.SqlCommand sqlCommand8;
		public System.Windows.Forms.BindingSource bindsPaperTemplate;
		private System.Data.SqlClient.SqlCommand sqlCommand11;
		/// <summary>
		/// The adapter for this table, daExamJoin, is declared much lower, among the public
		/// adapters.
		/// </summary>
		private System.Data.DataTable ExamJoin;
		public System.Windows.Forms.BindingSource bindsExamJoin;
		private System.Data.DataTable ExamSubject;
		public System.Windows.Forms.BindingSource bindsExamSubject;
		/// <summary>
		/// Its adapter, daExamMaster, is declared lower, as a public field beside daExamAnswer.
		/// </summary>
		private System.Data.DataTable ExamMaster;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand2;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand2;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand2;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand2;
		public System.Windows.Forms.BindingSource bindsExamMaster;
		public System.Windows.Forms.BindingSource bindsExamAnswer;
		private System.Data.SqlClient.SqlCommand sqlCommand14;
		private System.Data.SqlClient.SqlCommand sqlCommand15;
		private System.Data.SqlClient.SqlCommand sqlCommand16;
		private System.Data.SqlClient.SqlCommand sqlCommand17;
		private System.Data.DataTable ExamAnswer;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand3;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand3;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand3;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand3;
		private System.Data.SqlClient.SqlDataAdapter daExamSubject;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand4;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand4;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand4;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand4;
		/// <summary>
		/// Its adapter, daExamQuestion, is declared near the end of this region as a public field.
		/// </summary>
		private System.Data.DataTable ExamQuestion;
		public System.Windows.Forms.BindingSource bindsExamQuestion;
		private System.Data.DataTable ExamOss;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand5;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand5;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand5;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand5;
		private System.Data.SqlClient.SqlDataAdapter daExamOss;
		public System.Windows.Forms.BindingSource bindsExamOss;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand6;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand6;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand6;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand6;
		private System.Data.SqlClient.SqlDataAdapter daExamSubjectResult;
		private System.Data.DataTable ExamSubjectResult;
		public System.Windows.Forms.BindingSource bindsExamSubjectResult;
		private System.Data.DataTable ExamEquivalent;
		private System.Data.SqlClient.SqlDataAdapter daExamEquivalent;
		private System.Data.SqlClient.SqlCommand sqlCommand9;
		private System.Data.SqlClient.SqlCommand sqlCommand10;
		private System.Data.SqlClient.SqlCommand sqlCommand12;
		private System.Data.SqlClient.SqlCommand sqlCommand13;
		public System.Windows.Forms.BindingSource bindsExamEquivalent;
		private System.Data.SqlClient.SqlDataAdapter daOssParams;
		private System.Data.SqlClient.SqlCommand sqlCommand18;
		private System.Data.SqlClient.SqlCommand sqlCommand19;
		private System.Data.SqlClient.SqlCommand sqlCommand20;
		private System.Data.SqlClient.SqlCommand sqlCommand21;
		private System.Data.DataTable OssParams;
		public System.Windows.Forms.BindingSource bindsOssParams;
		private System.Data.DataTable SbsParams;
		private System.Data.SqlClient.SqlDataAdapter daSbsParams;
		private System.Data.SqlClient.SqlCommand sqlCommand22;
		private System.Data.SqlClient.SqlCommand sqlCommand23;
		private System.Data.SqlClient.SqlCommand sqlCommand24;
		private System.Data.SqlClient.SqlCommand sqlCommand25;
		public System.Windows.Forms.BindingSource bindsSbsParams;
		/// <summary>
		/// KpssParams1 and KpssParams2 each have their own adapter, four commands and
		/// BindingSource. They are declared as separate sets and do not share one.
		/// </summary>
		private System.Data.DataTable KpssParams1;
		private System.Data.DataTable KpssParams2;
		public System.Windows.Forms.BindingSource bindsKpssParams1;
		private System.Data.SqlClient.SqlDataAdapter daKpssParams1;
		private System.Data.SqlClient.SqlCommand sqlCommand26;
		private System.Data.SqlClient.SqlCommand sqlCommand27;
		private System.Data.SqlClient.SqlCommand sqlCommand28;
		private System.Data.SqlClient.SqlCommand sqlCommand29;
		private System.Data.SqlClient.SqlDataAdapter daKpssParams2;
		private System.Data.SqlClient.SqlCommand sqlCommand30;
		private System.Data.SqlClient.SqlCommand sqlCommand31;
		private System.Data.SqlClient.SqlCommand sqlCommand32;
		private System.Data.SqlClient.SqlCommand sqlCommand33;
		public System.Windows.Forms.BindingSource bindsKpssParams2;
		/// <summary>
		/// The adapters for these two tables, daOssFormula and daSbsFormula, are the only ones the
		/// parameterless constructor attaches RowUpdated handlers to.
		/// </summary>
		private System.Data.DataTable OssFormula;
		private System.Data.DataTable SbsFormula;
		private System.Data.SqlClient.SqlDataAdapter daOssFormula;
		private System.Data.SqlClient.SqlCommand sqlCommand34;
		private System.Data.SqlClient.SqlCommand sqlCommand35;
		private System.Data.SqlClient.SqlCommand sqlCommand36;
		private System.Data.SqlClient.SqlCommand sqlCommand37;
		public System.Windows.Forms.BindingSource bindsOssFormula;
		public System.Windows.Forms.BindingSource bindsSbsFormula;
		private System.Data.SqlClient.SqlDataAdapter daSbsFormula;
		private System.Data.SqlClient.SqlCommand sqlCommand38;
		private System.Data.SqlClient.SqlCommand sqlCommand39;
		private System.Data.SqlClient.SqlCommand sqlCommand40;
		private System.Data.SqlClient.SqlCommand sqlCommand41;
        private System.Data.SqlClient.SqlDataAdapter daExamDks;
        private System.Data.SqlClient.SqlCommand sqlCommand42;
        private System.Data.SqlClient.SqlCommand sqlCommand43;
        private System.Data.SqlClient.SqlCommand sqlCommand44;
        private System.Data.SqlClient.SqlCommand sqlCommand45;
        public System.Windows.Forms.BindingSource bindsExamDksLessonField;
        public System.Windows.Forms.BindingSource bindsExamDks;
        private System.Data.DataTable ExamDks;
        private System.Data.DataTable ExamDksLessonField;
        private System.Data.SqlClient.SqlDataAdapter daExamDksLessonField;
        private System.Data.SqlClient.SqlCommand sqlCommand46;
        private System.Data.SqlClient.SqlCommand sqlCommand47;
        private System.Data.SqlClient.SqlCommand sqlCommand48;
        private System.Data.SqlClient.SqlCommand sqlCommand49;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand7;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand7;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand7;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand7;
        /// <summary>
        /// Nine adapters are public: this one plus daExamKpss, daExamMaster, daExamAnswer,
        /// daExamYgs, daExamJoin, daExamQuestion, daExamOsymSbs and daExamOsymKps. Callers can run
        /// Fill or Update on these themselves. Every other adapter here is private.
        /// </summary>
        public System.Data.SqlClient.SqlDataAdapter daExamSbs;
        private System.Data.DataTable ExamSbs;
        public System.Windows.Forms.BindingSource bindsExamSbs;
        private System.Data.DataTable ExamKpss;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand8;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand8;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand8;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand8;
        public System.Windows.Forms.BindingSource bindsExamKpss;
        public System.Data.SqlClient.SqlDataAdapter daExamKpss;
        private System.Data.DataTable PointType;
        private System.Data.SqlClient.SqlDataAdapter daPointType;
        private System.Data.SqlClient.SqlCommand sqlCommand54;
        private System.Data.SqlClient.SqlCommand sqlCommand55;
        private System.Data.SqlClient.SqlCommand sqlCommand56;
        private System.Data.SqlClient.SqlCommand sqlCommand57;
        public System.Windows.Forms.BindingSource bindsPointType;
        private System.Data.SqlClient.SqlDataAdapter daExamPointResult;
        private System.Data.SqlClient.SqlCommand sqlCommand58;
        private System.Data.SqlClient.SqlCommand sqlCommand59;
        private System.Data.SqlClient.SqlCommand sqlCommand60;
        private System.Data.SqlClient.SqlCommand sqlCommand61;
        private System.Data.DataTable ExamPointResult;
        public System.Windows.Forms.BindingSource bindsExamPointResult;
        public System.Data.SqlClient.SqlDataAdapter daExamMaster;
        public System.Data.SqlClient.SqlDataAdapter daExamAnswer;
        /// <summary>
        /// A second connection, separate from sqlConnection1. A SqlTransaction belongs to one
        /// connection, so a transaction opened on one does not cover commands bound to the other.
        /// </summary>
        private System.Data.SqlClient.SqlConnection sqlConnection2;
        private System.Data.DataTable ExamYgs;
        public System.Windows.Forms.BindingSource bindsExamYgs;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand9;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand9;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand9;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand9;
        public System.Data.SqlClient.SqlDataAdapter daExamYgs;
        public System.Data.SqlClient.SqlDataAdapter daExamJoin;
        public System.Data.SqlClient.SqlDataAdapter daExamQuestion;

        /// <summary>
        /// ExamOsymSbs and ExamOsymKps each pair with a public adapter, a public BindingSource and
        /// four numbered commands: sqlCommand62 to 65 and sqlCommand66 to 69.
        /// </summary>
        private System.Data.DataTable ExamOsymSbs;

        private System.Data.DataTable ExamOsymKps;

        public System.Windows.Forms.BindingSource bindsExamOsymSbs;

        public System.Data.SqlClient.SqlDataAdapter daExamOsymSbs;

        private System.Data.SqlClient.SqlCommand sqlCommand62;

        private System.Data.SqlClient.SqlCommand sqlCommand63;

        private System.Data.SqlClient.SqlCommand sqlCommand64;

        private System.Data.SqlClient.SqlCommand sqlCommand65;

        public System.Windows.Forms.BindingSource bindsExamOsymKps;

        public System.Data.SqlClient.SqlDataAdapter daExamOsymKps;

        private System.Data.SqlClient.SqlCommand sqlCommand66;

        private System.Data.SqlClient.SqlCommand sqlCommand67;

        private System.Data.SqlClient.SqlCommand sqlCommand68;

        private System.Data.SqlClient.SqlCommand sqlCommand69;
		 
        #endregion;

        #region Define Variables for SmsForExam

        /// <summary>
        /// A public field with no property wrapper, null until a caller sets it, so readers must
        /// check for null. A DataRowView reads through to its row, so later edits to that row show
        /// through this field.
        /// </summary>
        public System.Data.DataRowView m_drCurrentPaperTemplate = null;

        /// <summary>
        /// Defaults to 0. GroupNo writes and reads it with no range check, so negative values are
        /// kept as given.
        /// </summary>
        private int m_intGroupNo = 0;

        private int m_intFormulaId = 0;

        /// <summary>
        /// Defaults to true, while every other bool setting in this region starts false.
        /// </summary>
        private bool m_bUseOther = true;

        private int m_intTemplateId = 0;

        private string m_strExamName = "";

        private int m_intSablonId = 0;

        /// <summary>
        /// Evaluated once, when the instance is created. If ExamDate is never set, it returns the
        /// creation moment, so a component read ten minutes after construction still returns the
        /// earlier time.
        /// </summary>
        private System.DateTime m_dtExamDate = System.DateTime.Now;

        private int m_intStudentCount = 0;
        
        private bool m_bYGSLYS = false;

        /// <summary>
        /// Ten independent flags, IsJoin1 to IsJoin10, all false by default. No code here ties one
        /// to another, so setting IsJoin3 says nothing about IsJoin1 or IsJoin2.
        /// </summary>
        private bool m_bIsJoin1 = false;

        private bool m_bIsJoin2 = false;

        private bool m_bIsJoin3 = false;

        private bool m_bIsJoin4 = false;

        private bool m_bIsJoin5 = false;

        private bool m_bIsJoin6 = false;

        private bool m_bIsJoin7 = false;

        private bool m_bIsJoin8 = false;

        private bool m_bIsJoin9 = false;

        private bool m_bIsJoin10 = false;

        /// <summary>
        /// A public field with no property, defaulting to 6. Callers assign it directly, and any
        /// int is accepted.
        /// </summary>
        public int m_intSbsClass = 6;

        private string m_strExamId = "";

        /// <summary>
        /// Six separate strings, KpssAsp to KpssAsp6, each written and read only through its own
        /// property.
        /// </summary>
        private string m_strKpssAsp = "";

        private string m_strKpssAsp2 = "";

        private string m_strKpssAsp3 = "";

        private string m_strKpssAsp4 = "";

        private string m_strKpssAsp5 = "";

        private string m_strKpssAsp6 = "";

        private System.Data.DataRowView m_drSelectedAsp = null;

        /// <summary>
        /// Starts at 1, not 0, like the six book counts below.
        /// </summary>
        private int m_intCourseCode = 1;

        private int m_intCurrentExamNo = 0;

        private int m_intCurrentExamTypeCode = 0;

        private bool m_bToSbsMainLesson = false;

        /// <summary>
        /// BookCount and BookCount1 to BookCount5 each default to 1. They sit beside the six
        /// LessonGrid fields, but no code here links a given count to a given grid.
        /// </summary>
        private int m_intBookCount = 1;

        private int m_intBookCount1 = 1;

        private int m_intBookCount2 = 1;

        private int m_intBookCount3 = 1;

        private int m_intBookCount4 = 1;

        private int m_intBookCount5 = 1;

        private string m_strFilePath = "";

        /// <summary>
        /// Holds the caller's DataGridView by reference, null until set. Changes made through the
        /// grid are therefore visible through LessonGrid.
        /// </summary>
        private DataGridView m_grdLessonGrid = null;

        private DataGridView m_grdLessonGrid1 = null;

        private DataGridView m_grdLessonGrid2 = null;

        private DataGridView m_grdLessonGrid3 = null;

        private DataGridView m_grdLessonGrid4 = null;

        private DataGridView m_grdLessonGrid5 = null;

        /// <summary>
        /// Three separate flags, all false by default. No code here keeps DilSinav, DilSozelSinav
        /// and Dil consistent with each other.
        /// </summary>
        private bool m_bDilSinav = false;

        private bool m_bDilSozelSinav = false;

        private bool m_bDil = false;

        /// <summary>
        /// Null until the Formula property is set. It is independent of m_intFormulaId, so the two
        /// can refer to different things.
        /// </summary>
        private DataRowView m_drFormula = null;

        /// <summary>
        /// Ten group strings, Grup1 to Grup10, each settable on its own.
        /// </summary>
        private string m_strGrup1 = "";

        private string m_strGrup2 = "";

        private string m_strGrup3 = "";

        private string m_strGrup4 = "";

        private string m_strGrup5 = "";

        private string m_strGrup6 = "";

        private string m_strGrup7 = "";

        private string m_strGrup8 = "";

        private string m_strGrup9 = "";

        private string m_strGrup10 = "";

        /// <summary>
        /// A public field with no property, defaulting to 4. It is read and written directly, with
        /// no range check.
        /// </summary>
        public int m_intWrongTrueCount = 4;

        #endregion;  

		/// <summary>
		/// Explicitly null at construction, so any use must come after it is assigned.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        #region Constructors

		/// <summary>
		/// Builds a ready-to-use component in three steps: designer objects first, then database
		/// objects, then the two formula RowUpdated subscriptions. The order matters because the
		/// subscriptions need the adapters in place.
		/// </summary>
		public DbExam()
		{
			// This call is required by the Windows.Forms Component Designer.
			InitializeComponent();
			// The two lines after this dereference daOssFormula and daSbsFormula. If those
			// adapters are still null here, the constructor throws NullReferenceException.
			InitializeDbComponents();
            daOssFormula.RowUpdated += new SqlRowUpdatedEventHandler(daOssFormula_RowUpdated);
            daSbsFormula.RowUpdated += new SqlRowUpdatedEventHandler(daSbsFormula_RowUpdated);
		}

        /// <summary>
        /// SqlDataAdapter raises RowUpdated during Update, after each row's command runs. The event
        /// args carry the row, the command and the status for that row.
        /// </summary>
        void daSbsFormula_RowUpdated(object sender, SqlRowUpdatedEventArgs e)
        {
            
        }

        void daOssFormula_RowUpdated(object sender, SqlRowUpdatedEventArgs e)
        {
            
        }

		/// <summary>
		/// The designer path. It adds the instance to a container and, unlike the parameterless
		/// constructor, stops after InitializeComponent.
		/// </summary>
		public DbExam(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			// InitializeDbComponents is not called and no RowUpdated handlers are attached on this
			// path. For an instance made this way, Init is where the database components are set
			// up.
			InitializeComponent();
		}

        #endregion; 

        #region Define Set and Get Function for SmsForExam

        /// <summary>
        /// Stores any int with no validation. Zero, the default, is returned until a caller sets a
        /// value.
        /// </summary>
        public int GroupNo
        {
            set
            {
                m_intGroupNo = value;
            }
            get
            {
                return m_intGroupNo;
            }
        }

        /// <summary>
        /// Independent of the Formula property. Setting one does not update the other.
        /// </summary>
        public int FormulaId
        {
            set
            {
                m_intFormulaId = value;
            }
            get
            {
                return m_intFormulaId;
            }
        }

        /// <summary>
        /// Starts true, so callers that never set it read true.
        /// </summary>
        public bool UseOther
        {
            set
            {
                m_bUseOther = value;
            }
            get
            {
                return m_bUseOther;
            }
        }

        public int TemplateId
        {
            set
            {
                m_intTemplateId = value;
            }
            get
            {
                return m_intTemplateId;
            }
        }

        /// <summary>
        /// Stores whatever string it is given, including null, which then replaces the empty
        /// default.
        /// </summary>
        public string ExamName
        {
            set
            {
                m_strExamName = value;
            }
            get
            {
                return m_strExamName;
            }
        }

        public int SablonId
        {
            set
            {
                m_intSablonId = value;
            }
            get
            {
                return m_intSablonId;
            }
        }

        /// <summary>
        /// If never set, returns the instant the component was constructed, not the current time.
        /// </summary>
        public DateTime ExamDate
        {
            set
            {
                m_dtExamDate = value;
            }
            get
            {
                return m_dtExamDate;
            }
        }
            
        /// <summary>
        /// Any int is accepted, including zero and negatives.
        /// </summary>
        public int StudentCount
        {
            set
            {
                m_intStudentCount = value;
            }
            get
            {
                return m_intStudentCount;
            }
        }

        public bool YGSLYS
        {
            set
            {
                m_bYGSLYS = value;
            }
            get
            {
                return m_bYGSLYS;
            }
        }

        /// <summary>
        /// One of ten independent join flags. Each property touches only its own field.
        /// </summary>
        public bool IsJoin1
        {
            set
            {
                m_bIsJoin1 = value;
            }
            get
            {
                return m_bIsJoin1;
            }
        }

        public bool IsJoin2
        {
            set
            {
                m_bIsJoin2 = value;
            }
            get
            {
                return m_bIsJoin2;
            }
        }

        public bool IsJoin3
        {
            set
            {
                m_bIsJoin3 = value;
            }
            get
            {
                return m_bIsJoin3;
            }
        }

        public bool IsJoin4
        {
            set
            {
                m_bIsJoin4 = value;
            }
            get
            {
                return m_bIsJoin4;
            }
        }

        public bool IsJoin5
        {
            set
            {
                m_bIsJoin5 = value;
            }
            get
            {
                return m_bIsJoin5;
            }
        }

        public bool IsJoin6
        {
            set
            {
                m_bIsJoin6 = value;
            }
            get
            {
                return m_bIsJoin6;
            }
        }

        public bool IsJoin7
        {
            set
            {
                m_bIsJoin7 = value;
            }
            get
            {
                return m_bIsJoin7;
            }
        }

        public bool IsJoin8
        {
            set
            {
                m_bIsJoin8 = value;
            }
            get
            {
                return m_bIsJoin8;
            }
        }

        public bool IsJoin9
        {
            set
            {
                m_bIsJoin9 = value;
            }
            get
            {
                return m_bIsJoin9;
            }
        }

        public bool IsJoin10
        {
            set
            {
                m_bIsJoin10 = value;
            }
            get
            {
                return m_bIsJoin10;
            }
        }

        /// <summary>
        /// Held as a string, not a number, so no numeric parsing or checking happens here.
        /// </summary>
        public string ExamId
        {
            set
            {
                m_strExamId = value;
            }
            get
            {
                return m_strExamId;
            }
        }

        /// <summary>
        /// Each KpssAsp property maps one to one onto its own field, with no shared state among the
        /// six.
        /// </summary>
        public string KpssAsp
        {
            set
            {
                m_strKpssAsp = value;
            }
            get
            {
                return m_strKpssAsp;
            }
        }

        public string KpssAsp2
        {
            set
            {
                m_strKpssAsp2 = value;
            }
            get
            {
                return m_strKpssAsp2;
            }
        }

        public string KpssAsp3
        {
            set
            {
                m_strKpssAsp3 = value;
            }
            get
            {
                return m_strKpssAsp3;
            }
        }

        public string KpssAsp4
        {
            set
            {
                m_strKpssAsp4 = value;
            }
            get
            {
                return m_strKpssAsp4;
            }
        }

        public string KpssAsp5
        {
            set
            {
                m_strKpssAsp5 = value;
            }
            get
            {
                return m_strKpssAsp5;
            }
        }

        public string KpssAsp6
        {
            set
            {
                m_strKpssAsp6 = value;
            }
            get
            {
                return m_strKpssAsp6;
            }
        }

        /// <summary>
        /// Keeps the caller's DataRowView reference, not a copy of its values.
        /// </summary>
        public DataRowView SelectedAsp
        {
            set
            {
                m_drSelectedAsp = value;
            }
            get
            {
                return m_drSelectedAsp;
            }
        }

        /// <summary>
        /// Defaults to 1. No range check is made.
        /// </summary>
        public int CourseCode
        {
            set
            {
                m_intCourseCode = value;
            }
            get
            {
                return m_intCourseCode;
            }
        }

        /// <summary>
        /// CurrentExamNo and CurrentExamTypeCode both default to 0 and are set separately. Nothing
        /// here keeps them in step.
        /// </summary>
        public int CurrentExamNo
        {
            set
            {
                m_intCurrentExamNo = value;
            }
            get
            {
                return m_intCurrentExamNo;
            }
        }

        public int CurrentExamTypeCode
        {
            set
            {
                m_intCurrentExamTypeCode = value;
            }
            get
            {
                return m_intCurrentExamTypeCode;
            }

        }

        /// <summary>
        /// Defaults to false and is written and read only through this property.
        /// </summary>
        public bool ToSbsMainLesson
        {
            set
            {
                m_bToSbsMainLesson = value;
            }
            get
            {
                return m_bToSbsMainLesson;
            }
        }

        /// <summary>
        /// Defaults to 1. Zero or negative counts are accepted as given.
        /// </summary>
        public int BookCount
        {
            set
            {
                m_intBookCount = value;
            }
            get
            {
                return m_intBookCount;
            }
        }

        public int BookCount1
        {
            set
            {
                m_intBookCount1 = value;
            }
            get
            {
                return m_intBookCount1;
            }
        }

        public int BookCount2
        {
            set
            {
                m_intBookCount2 = value;
            }
            get
            {
                return m_intBookCount2;
            }
        }

        public int BookCount3
        {
            set
            {
                m_intBookCount3 = value;
            }
            get
            {
                return m_intBookCount3;
            }
        }

        public int BookCount4
        {
            set
            {
                m_intBookCount4 = value;
            }
            get
            {
                return m_intBookCount4;
            }
        }

        public int BookCount5
        {
            set
            {
                m_intBookCount5 = value;
            }
            get
            {
                return m_intBookCount5;
            }
        }

        /// <summary>
        /// Stored as given. No check is made here that the path exists or is well formed.
        /// </summary>
        public string FilePath
        {
            set
            {
                m_strFilePath = value;
            }
            get
            {
                return m_strFilePath;
            }
        }

        /// <summary>
        /// Holds a reference to the caller's grid, null until set.
        /// </summary>
        public DataGridView LessonGrid
        {
            set
            {
                m_grdLessonGrid = value;
            }
            get
            {
                return m_grdLessonGrid;
            }
        }

        public DataGridView LessonGrid1
        {
            set
            {
                m_grdLessonGrid1 = value;
            }
            get
            {
                return m_grdLessonGrid1;
            }
        }

        public DataGridView LessonGrid2
        {
            set
            {
                m_grdLessonGrid2 = value;
            }
            get
            {
                return m_grdLessonGrid2;
            }
        }

        public DataGridView LessonGrid3
        {
            set
            {
                m_grdLessonGrid3 = value;
            }
            get
            {
                return m_grdLessonGrid3;
            }
        }

        public DataGridView LessonGrid4
        {
            set
            {
                m_grdLessonGrid4 = value;
            }
            get
            {
                return m_grdLessonGrid4;
            }
        }

        public DataGridView LessonGrid5
        {
            set
            {
                m_grdLessonGrid5 = value;
            }
            get
            {
                return m_grdLessonGrid5;
            }
        }

        /// <summary>
        /// DilSinav, DilSozelSinav and Dil are three separate flags. Setting one leaves the other
        /// two unchanged.
        /// </summary>
        public bool DilSinav
        {
            set
            {
                m_bDilSinav = value;
            }
            get
            {
                return m_bDilSinav;
            }
        }

        public bool DilSozelSinav
        {
            set
            {
                m_bDilSozelSinav = value;
            }
            get
            {
                return m_bDilSozelSinav;
            }
        }

        public bool Dil
        {
            set
            {
                m_bDil = value;
            }
            get
            {
                return m_bDil;
            }
        }

        /// <summary>
        /// Stores a DataRowView reference, null by default. It is independent of FormulaId.
        /// </summary>
        public DataRowView Formula
        {
            set
            {
                m_drFormula = value;
            }
            get
            {
                return m_drFormula;
            }
        }

        /// <summary>
        /// Grup1 to Grup10 each wrap their own string field, with no cross-checks.
        /// </summary>
        public string Grup1
        {
            set
            {
                m_strGrup1 = value;
            }
            get
            {
                return m_strGrup1;
            }
        }

        public string Grup2
        {
            set
            {
                m_strGrup2 = value;
            }
            get
            {
                return m_strGrup2;
            }
        }

        public string Grup3
        {
            set
            {
                m_strGrup3 = value;
            }
            get
            {
                return m_strGrup3;
            }
        }

        public string Grup4
        {
            set
            {
                m_strGrup4 = value;
            }
            get
            {
                return m_strGrup4;
            }
        }

        public string Grup5
        {
            set
            {
                m_strGrup5 = value;
            }
            get
            {
                return m_strGrup5;
            }
        }

        public string Grup6
        {
            set
            {
                m_strGrup6 = value;
            }
            get
            {
                return m_strGrup6;
            }
        }

        public string Grup7
        {
            set
            {
                m_strGrup7 = value;
            }
            get
            {
                return m_strGrup7;
            }
        }

        public string Grup8
        {
            set
            {
                m_strGrup8 = value;
            }
            get
            {
                return m_strGrup8;
            }
        }

        public string Grup9
        {
            set
            {
                m_strGrup9 = value;
            }
            get
            {
                return m_strGrup9;
            }
        }

        public string Grup10
        {
            set
            {
                m_strGrup10 = value;
            }
            get
            {
                return m_strGrup10;
            }
        }

        #endregion;

        #region Method Init

		/// <summary>
		/// Runs the three setup steps in a fixed order. An exception in any step skips the rest, is
		/// logged, and is not rethrown, so Init always returns normally.
		/// </summary>
		public  void Init()
		{
			try
			{
                // Called here as well as from the parameterless constructor. An instance built
                // with a container therefore still gets it, and on a parameterless instance it
                // runs a second time.
                InitializeDbComponents();
								
                // Reached only if InitializeDbComponents returned without throwing.
                LoadData();

                // Runs last, after LoadData, and is skipped if either earlier step threw.
                SetPropertiesOfColumns();
			}
			catch(Exception ex)
			{
                // The file and method names are fixed strings. The source and message come from
                // whichever step failed, and the stack trace is not passed on.
                logger.ADD("DbExam.cs", "Init()", ex.Source, ex.Message);
			}
		}

        #endregion;
	}
}
