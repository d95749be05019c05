/*
 * Declares the state and startup of MainForm: public properties that callers fill in on the built
 * form, a large block of private working fields with their starting values, the designer control
 * fields, and the constructor. Instance field initializers create the service, business, crypto,
 * logger and Smses objects first, before the BaseForm constructor and before InitializeComponent.
 * The constructor then builds the controls, and only when Program._ExecutedFromOtherApplication is
 * true it refreshes the option list, sorts it and reads the MesajGonderimDurumuSorgulanmasin flag.
 * It sets chkBenihatirla's visibility on both branches and calls LoadingProcess last. The
 * Alfanumerik setter writes into cmbAlfaNumeric, so it only works once InitializeComponent has
 * created that combo.
 */
using System;
using System.Data;

namespace EvnoVex.Forms
{
    public partial class MainForm : EvnoVex.Forms.BaseForm
    {
        #region properties (refactored)

        /// <summary>
        /// Starts as an empty string, so SmsOperatoru returns "" rather than null until a caller
        /// assigns it.
        /// </summary>
        private string m_strSmsOperatoru = "";
        /// <summary>
        /// A plain pass-through with no checks: any string, including null or empty, is stored and
        /// returned unchanged.
        /// </summary>
        public string SmsOperatoru
        {
            get { return m_strSmsOperatoru; }
            set { m_strSmsOperatoru = value; }
        }

        /// <summary>
        /// Starts as an empty string, so UserName is never null unless a caller sets it to null.
        /// </summary>
        private string m_strUsr = "";
        /// <summary>
        /// A plain pass-through over m_strUsr with no checks on the value.
        /// </summary>
        public string UserName
        {
            get { return m_strUsr; }
            set { m_strUsr = value; }
        }

        /// <summary>
        /// Unlike the other string backing fields here it has no initializer, so UserPwd returns
        /// null until a caller assigns it.
        /// </summary>
        private string m_pwd;
        /// <summary>
        /// A plain pass-through; the value is kept as given, with no trimming or checks.
        /// </summary>
        public string UserPwd
        {
            get { return m_pwd; }
            set { m_pwd = value; }
        }

        /// <summary>
        /// Starts as an empty string; the combo only reflects this value after the setter has run
        /// at least once.
        /// </summary>
        private string m_Alfanumerik = "";
        /// <summary>
        /// The getter returns the stored string only, while the setter also rebuilds cmbAlfaNumeric
        /// so the combo shows exactly this one value.
        /// </summary>
        public string Alfanumerik
        {
            get { return m_Alfanumerik; }
            set
            {
                // The field is written before the combo is touched, so if a later line throws, the
                // getter already returns the new value.
                m_Alfanumerik = value;
                // Clearing first keeps the combo at a single item: setting "A" and then "B" leaves
                // Items holding only "B", not both.
                cmbAlfaNumeric.Items.Clear();
                // ComboBox.Items.Add rejects null with an ArgumentNullException, so a null value
                // is stored in the field by the line above but never reaches the combo.
                cmbAlfaNumeric.Items.Add(value);
                // Index 0 is valid because the combo holds exactly the one item just added;
                // selecting it makes that item the shown value. cmbAlfaNumeric is created in
                // InitializeComponent, so this setter throws NullReferenceException if it runs
                // before that call.
                cmbAlfaNumeric.SelectedIndex = 0;
            }
        }

        #endregion

        #region fields (refactored)

        /// <summary>
        /// These objects are built by field initializers, which C# runs before the BaseForm
        /// constructor and before InitializeComponent, so every later step of construction can use
        /// them.
        /// </summary>
        private EvnoVex.RenbevikServices.Services ebosservices = new EvnoVex.RenbevikServices.Services();
        private EvnoVex.SmsServices.Services smsservices = new EvnoVex.SmsServices.Services();
        private EvnoVex.Classes.AppSet appset = new EvnoVex.Classes.AppSet();
        /// <summary>
        /// Has no initializer, so _DbSms stays null until something assigns it, unlike the business
        /// objects around it.
        /// </summary>
        private EvnoVex.Business.DbSms _DbSms;
        /// <summary>
        /// Built with the argument false, as are _DbStudent below; the meaning of the flag lies in
        /// DbSecurity.
        /// </summary>
        private EvnoVex.Business.DbSecurity secur = new EvnoVex.Business.DbSecurity(false);

        /// <summary>
        /// m_dtMsg and m_dtEtutOgrencileri start null, unlike the DataTable fields further down
        /// that begin as empty tables, so any use needs a null check or a prior assignment.
        /// </summary>
        private System.Data.DataTable m_dtMsg;
        private System.Data.DataTable m_dtEtutOgrencileri;
        /// <summary>
        /// The int and bool fields in this group rely on C# defaults: 0 for each int and false for
        /// each bool.
        /// </summary>
        private int m_intExamNo;
        private int m_intCourseCode;
        private int m_intExamTypeCode;
        private bool m_bSendToInExam;
        private bool m_bSendAlert;
        private bool m_bSendTeacher;
        private bool m_bIsTysMsg;
        /// <summary>
        /// Both DateTime fields start as DateTime.MinValue, the default for the struct, until
        /// assigned.
        /// </summary>
        private System.DateTime m_dtpicDate1;
        private System.DateTime m_dtpicDate2;
        /// <summary>
        /// Starts null; no array is allocated for it here.
        /// </summary>
        private string[] argAlanAdi;

        /// <summary>
        /// Six separate DataGridViewCellStyle instances are created so each can hold its own look;
        /// each starts with default values until its properties are set.
        /// </summary>
        private System.Windows.Forms.DataGridViewCellStyle m_stySend = new System.Windows.Forms.DataGridViewCellStyle();
        private System.Windows.Forms.DataGridViewCellStyle m_styNotSend = new System.Windows.Forms.DataGridViewCellStyle();
        private System.Windows.Forms.DataGridViewCellStyle m_styDeleted = new System.Windows.Forms.DataGridViewCellStyle();
        private System.Windows.Forms.DataGridViewCellStyle m_styWaiting = new System.Windows.Forms.DataGridViewCellStyle();
        private System.Windows.Forms.DataGridViewCellStyle m_styKaraListe = new System.Windows.Forms.DataGridViewCellStyle();
        private System.Windows.Forms.DataGridViewCellStyle m_styIysRet = new System.Windows.Forms.DataGridViewCellStyle();

        /// <summary>
        /// The DataSets and most DataTables start as empty objects, so code reading their Rows or
        /// Tables sees zero entries rather than a null reference.
        /// </summary>
        private System.Data.DataSet m_dsExcelSms = new DataSet();
        private System.Data.DataSet m_dsExcelMaster = new DataSet();
        private System.Data.DataTable m_dtExcelMaster = new DataTable();
        private System.Data.DataTable m_dtExcelSms = new DataTable();
        private System.Data.DataTable m_dtUsers = new DataTable();
        private System.Data.DataTable m_dtBlackList = new DataTable();
        /// <summary>
        /// m_dtExcel and m_dtAlanAdi start null on purpose of the initializer, unlike their
        /// neighbours, so code must test for null before reading them.
        /// </summary>
        private System.Data.DataTable m_dtExcel = null;
        private System.Data.DataTable m_dtAlanAdi = null;
        private System.Data.DataTable m_dtTerm = new DataTable();
        /// <summary>
        /// These string fields all start empty, so string operations on them work before anything
        /// is loaded.
        /// </summary>
        private string m_strOperator = "";
        private string m_strClassCode = "";
        private string m_strTel = "";
        private string m_strWeb = "";
        private string m_strState = "";
        private string m_strOncekiTermNeme = "";
        private string m_strBrandCode = "";
        private string m_strDate = "";
        private string m_strTime = "";
        private string m_strFiltre = "";
        private string m_strMsgTypeFilter = "";
        private string m_strHataliTlfler = "";
        private string m_strMsgGitti = "";
        private string m_strUrlSorgu = "";
        private string m_strUrlRapor = "";
        private string m_strUrlSend = "";
        private string m_strDonemTipi = "";
        private string m_strOgretimSekli = "";
        private string m_strDil = "";

        /// <summary>
        /// These counters and type codes start at 0.
        /// </summary>
        private int m_intMsgType = 0;
        private int m_intTopClick = 0;
        private int m_intMsgCount = 0;
        private int m_intRecordType = 0;
        private int m_intDDType = 0;

        /// <summary>
        /// Of the flags from here down to m_bBankaGecikme, only m_bIkaz starts true; each of the
        /// others starts false.
        /// </summary>
        private bool m_bKontrol = false;
        private bool m_bWait = false;
        private bool m_bBlackList = false;
        private bool m_bIkaz = true;
        private bool m_bShown = false;
        private bool m_bLate = false;
        private bool m_bToplamOdeme = false;
        private bool m_bSonEtut = false;
        private bool m_bEtutIn = false;
        private bool m_bEtutOut = false;
        private bool m_bKardes = false;
        private bool m_bBeniHatirla = false;
        private bool m_bOdev = false;
        private bool m_bServis = false;
        private bool m_bOnceki = false;
        private bool m_bBildirim = false;
        private bool m_bBankaGecikme = false;
        /// <summary>
        /// m_dGecTutar is a double starting at 0.
        /// </summary>
        private double m_dGecTutar = 0;
        private int m_intStatus = 0;
        /// <summary>
        /// Starts at -1, the value ComboBox.SelectedIndex uses for no selection, so it differs from
        /// any real index of 0 or more.
        /// </summary>
        private int m_intMsgTypeIndexOld = -1;
        private int m_intDetailNumber = 0;
        private int m_intHataliTlfCount = 0;
        private int m_intAutoType = 0;
        private int m_intAvukatta = 0;

        /// <summary>
        /// Like the services above, these helper and business objects exist from field
        /// initialization onward, before the constructor body runs.
        /// </summary>
        private EvnoVex.Classes.Crypto cryp = new EvnoVex.Classes.Crypto();
        /// <summary>
        /// Built with false, as DbSecurity is; the flag's meaning lies in DbStudent.
        /// </summary>
        private EvnoVex.Business.DbStudent _DbStudent = new EvnoVex.Business.DbStudent(false);
        private EvnoVex.Business.DbReportData _dbRep = new EvnoVex.Business.DbReportData();
        private EvnoVex.Business.DbDefinitions _dbDefinitions = new EvnoVex.Business.DbDefinitions();
        private EvnoVex.Business.DbCustomMessage m_dbCustomMessage = new EvnoVex.Business.DbCustomMessage();
        private EvnoVex.Classes.DefinitionGetting defGet = new EvnoVex.Classes.DefinitionGetting();

        private bool m_bReklamVar = false;
        /// <summary>
        /// Has no access modifier, so it is private by C# default. The constructor assigns it only
        /// when Program._ExecutedFromOtherApplication is true; otherwise it keeps false.
        /// </summary>
        bool m_bMesajGonderimDurumuSorgulanmasin = false;

        /// <summary>
        /// Starts false; the two strings after it start empty.
        /// </summary>
        private bool m_bAutoBulkId = false;
        private string m_strMersisNo = "";
        private string m_strIletisimNo = "";
        /// <summary>
        /// intCredit, Eklenen, Kullanilan and strStatus have no access modifier, so they are
        /// private by default; the ints start at 0 and the string empty.
        /// </summary>
        private int intCredit=0;
        private int Eklenen = 0;
        private int Kullanilan = 0;
        private string strStatus = "";

        private int m_intDragStartX = 0; // mouse X inside pnlKaraliste at MouseDown (drag offset)
        private int m_intDragStartY = 0; // mouse Y inside pnlKaraliste at MouseDown (drag offset)
        /// <summary>
        /// Starts false, so no drag is in progress when the form opens.
        /// </summary>
        private bool m_bDragging = false; // left button held down on pnlKaraliste

        /// <summary>
        /// Starts at 0 until a message id is assigned.
        /// </summary>
        private int m_intMessageId = 0;

        /// <summary>
        /// Created at field initialization, so logging and the Smses and Smsesahsu objects are
        /// available throughout construction.
        /// </summary>
        private EvnoVex.Classes.Logger logger = new EvnoVex.Classes.Logger();
        private EvnoVex.Classes.Smses smses = new EvnoVex.Classes.Smses();
        private EvnoVex.Classes.Smsesahsu smsesahsu = new EvnoVex.Classes.Smsesahsu();

        /// <summary>
        /// Counters that start at 0.
        /// </summary>
        private int m_intMesajCount = 0;
        private int m_intContorCount = 0;
        private int m_intFirmCodeUse = 0;
        private int m_intSifre = 0;
        private int m_intCount = 0;
        private int m_intKontorSayisi = 0;

        /// <summary>
        /// Holds the ten ASCII digits in order, so a character's position equals its digit value:
        /// IndexOf('7') gives 7, and any non-digit character gives -1. It has no modifier, so it is
        /// private.
        /// </summary>
        string strRakam = "0123456789";

        #endregion 

        #region designer fields

        /// <summary>
        /// Starts null; it only refers to a container if InitializeComponent assigns one.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every control field from here to the end of this region is null until
        /// InitializeComponent creates it, so no constructor code may touch a control before that
        /// call.
        /// </summary>
        private EvnoVex.Components.RenbevikPanel pnlTop;
        private EvnoVex.Components.RenbevikPanel pnlLeft;
        private EvnoVex.Components.RenbevikPanel pnlMain;
        private EvnoVex.Components.RenbevikPanel pnlMesaj1;
        private EvnoVex.Components.RenbevikSplitContainer sconSMS;
        private EvnoVex.Components.RenbevikPanel pnlMesajTop;
        private EvnoVex.Components.RenbevikComboBox cmbSablon;
        private EvnoVex.Components.RenbevikLabel lblSablon;
        /// <summary>
        /// The Header controls, header1 through header9 plus headerGondLis and hdMesaj, are
        /// separate instances, each placed where InitializeComponent puts it.
        /// </summary>
        private EvnoVex.UserControls.Header header1;
        private EvnoVex.Components.RenbevikPanel pnlGidecekler;
        private EvnoVex.Components.RenbevikPanel pnlMesajBottom;
        private EvnoVex.Components.RenbevikButton btnPreview;
        private EvnoVex.Components.RenbevikButton btnSelect;
        private EvnoVex.Components.RenbevikGroupBox gbMsgDateTime;
        private EvnoVex.Components.RenbevikDateTimePicker dtpicTime;
        private EvnoVex.Components.RenbevikLabel renbevikLabel3;
        private EvnoVex.Components.RenbevikDateTimePicker dtpicDate;
        private EvnoVex.Components.RenbevikLabel renbevikLabel4;
        private EvnoVex.Components.RenbevikCheckBox chkImmediateSend;
        private EvnoVex.Components.RenbevikPanel pnlMesaj2;
        private EvnoVex.Components.RenbevikPanel pnlMesaj8;
        private EvnoVex.Components.RenbevikPanel pnlMesaj7;
        private EvnoVex.Components.RenbevikPanel pnlMesaj6;
        private EvnoVex.Components.RenbevikPanel pnlMesaj5;
        private EvnoVex.Components.RenbevikPanel pnlMesaj4;
        private EvnoVex.Components.RenbevikPanel pnlMesaj3;
        private EvnoVex.Components.RenbevikPanel renbevikPanel1;
        private EvnoVex.Components.RenbevikTextBox txtKalanKontor;
        private EvnoVex.Components.RenbevikLabel lblKontorSayisi;
        private EvnoVex.Components.RenbevikLabel lblMessageType;
        private EvnoVex.Components.RenbevikComboBox cmbOrjinator;
        private EvnoVex.Components.RenbevikLabel lblOrjinator;
        private EvnoVex.UserControls.Header header2;
        private EvnoVex.Components.RenbevikDataGridView grdGidecekler;
        private EvnoVex.Components.RenbevikPanel pnlBottom1;
        private EvnoVex.Components.RenbevikButton btnDeleteAll;
        private EvnoVex.Components.RenbevikButton btnDelete;
        private EvnoVex.Components.RenbevikDataGridView grdGidenler;
        private EvnoVex.Components.RenbevikDataGridView grdStatus;
        private EvnoVex.UserControls.Header header3;
        private EvnoVex.Components.RenbevikGroupBox gbReminder;
        private EvnoVex.Components.RenbevikLabel renbevikLabel2;
        private EvnoVex.Components.RenbevikCheckBox chkReminder;
        private EvnoVex.Components.RenbevikCheckBox chkSendDirect1;
        private EvnoVex.Components.RenbevikLabel renbevikLabel8;
        private EvnoVex.Components.RenbevikTextBox txtPayRemDay;
        private EvnoVex.Components.RenbevikLabel renbevikLabel6;
        private EvnoVex.Components.RenbevikComboBox cmbSablon1;
        /// <summary>
        /// The context menu and its single menu item are created by InitializeComponent along with
        /// the rest of the controls.
        /// </summary>
        private EvnoVex.Components.RenbevikContextMenuStrip ctxSms;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private EvnoVex.Components.RenbevikGroupBox gbReminder3;
        private EvnoVex.Components.RenbevikCheckBox chkSendDirect3;
        private EvnoVex.Components.RenbevikComboBox cmbSablon3;
        private EvnoVex.Components.RenbevikLabel renbevikLabel14;
        private EvnoVex.Components.RenbevikCheckBox chkReminder3;
        private EvnoVex.Components.RenbevikGroupBox gbReminder2;
        private EvnoVex.Components.RenbevikCheckBox chkSendDirect2;
        private EvnoVex.Components.RenbevikLabel renbevikLabel9;
        private EvnoVex.Components.RenbevikTextBox txtPayWarDay;
        private EvnoVex.Components.RenbevikLabel renbevikLabel10;
        private EvnoVex.Components.RenbevikComboBox cmbSablon2;
        private EvnoVex.Components.RenbevikLabel renbevikLabel11;
        private EvnoVex.Components.RenbevikCheckBox chkReminder2;
        private EvnoVex.UserControls.Header header4;
        private EvnoVex.Components.RenbevikGroupBox gb1;
        private EvnoVex.Components.RenbevikCheckBox chkCharLimit;
        /// <summary>
        /// cmbAlfaNumeric is the combo that the Alfanumerik setter clears and refills, so that
        /// setter works only after this field is assigned.
        /// </summary>
        private EvnoVex.Components.RenbevikComboBox cmbAlfaNumeric;
        private EvnoVex.Components.RenbevikLabel lbl2;
        private EvnoVex.Components.RenbevikGroupBox gb2;
        private EvnoVex.Components.RenbevikDataGridView grdPriority;
        private EvnoVex.Components.RenbevikButton btnUp;
        private EvnoVex.Components.RenbevikButton btnDown;
        private EvnoVex.Components.RenbevikPanel pnlBottom2;
        private EvnoVex.Components.RenbevikButton btnList;
        private EvnoVex.Components.RenbevikPanel pnlBottom3;
        private EvnoVex.Components.RenbevikDateTimePicker dtpicStatus;
        private EvnoVex.Components.RenbevikLabel lblGidenlerr;
        private EvnoVex.Components.RenbevikLabel renbevikLabel13;
        private EvnoVex.Components.RenbevikButton btnListStatus;
        private EvnoVex.Components.RenbevikLabel lblGidenler;
        private EvnoVex.Components.RenbevikDateTimePicker dtpicGidenler;
        private EvnoVex.Components.RenbevikLabel renbevikLabel15;
        private EvnoVex.Components.RenbevikLabel renbevikLabel16;
        private EvnoVex.Components.RenbevikGroupBox renbevikGroupBox1;
        private EvnoVex.Components.RenbevikTextBox txtTlfNo;
        private EvnoVex.Components.RenbevikTextBox txtStudentNumber;
        private EvnoVex.Components.RenbevikCheckBox chkSend;
        private EvnoVex.Components.RenbevikCheckBox chkWaiting;
        private EvnoVex.Components.RenbevikCheckBox chkNotSend;
        private EvnoVex.Components.RenbevikCheckBox chkOtherStudent;
        private EvnoVex.Components.RenbevikCheckBox chkOurStudent;
        private EvnoVex.Components.RenbevikButton btnLeft3;
        private EvnoVex.Components.RenbevikButton btnLeft4;
        private EvnoVex.Components.RenbevikButton btnLeft2;
        private EvnoVex.Components.RenbevikButton btnLeft1;
        private EvnoVex.Components.RenbevikButton btnLeft5;
        private EvnoVex.Components.RenbevikDataGridView grdExcel;
        private EvnoVex.UserControls.Header header5;
        /// <summary>
        /// An OpenFileDialog field; it shows a file picker only when ShowDialog is called on it.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog ofdExcel;
        private EvnoVex.UserControls.Header header8;
        private EvnoVex.UserControls.Header header7;
        private EvnoVex.UserControls.Header header6;
        private EvnoVex.Components.RenbevikGroupBox renbevikGroupBox2;
        private EvnoVex.Components.RenbevikComboBox cmbKosul1;
        private EvnoVex.Components.RenbevikComboBox cmbAlanAdi1;
        private EvnoVex.Components.RenbevikLabel renbevikLabel12;
        private EvnoVex.Components.RenbevikComboBox cmbFiltre5;
        private EvnoVex.Components.RenbevikComboBox cmbAlanAdi5;
        private EvnoVex.Components.RenbevikComboBox cmbFiltre4;
        private EvnoVex.Components.RenbevikComboBox cmbAlanAdi4;
        private EvnoVex.Components.RenbevikComboBox cmbFiltre3;
        private EvnoVex.Components.RenbevikComboBox cmbAlanAdi3;
        private EvnoVex.Components.RenbevikComboBox cmbFiltre2;
        private EvnoVex.Components.RenbevikComboBox cmbAlanAdi2;
        private EvnoVex.Components.RenbevikComboBox cmbFiltre1;
        private EvnoVex.Components.RenbevikLabel renbevikLabel18;
        private EvnoVex.Components.RenbevikLabel renbevikLabel17;
        private EvnoVex.Components.RenbevikLabel renbevikLabel19;
        private EvnoVex.Components.RenbevikLabel renbevikLabel20;
        private EvnoVex.Components.RenbevikLabel renbevikLabel21;
        private EvnoVex.Components.RenbevikComboBox cmbKosul10;
        private EvnoVex.Components.RenbevikComboBox cmbKosul9;
        private EvnoVex.Components.RenbevikComboBox cmbKosul8;
        private EvnoVex.Components.RenbevikComboBox cmbKosul7;
        private EvnoVex.Components.RenbevikComboBox cmbFiltre10;
        private EvnoVex.Components.RenbevikComboBox cmbAlanAdi10;
        private EvnoVex.Components.RenbevikComboBox cmbFiltre9;
        private EvnoVex.Components.RenbevikComboBox cmbAlanAdi9;
        private EvnoVex.Components.RenbevikComboBox cmbFiltre8;
        private EvnoVex.Components.RenbevikComboBox cmbAlanAdi8;
        private EvnoVex.Components.RenbevikComboBox cmbFiltre7;
        private EvnoVex.Components.RenbevikComboBox cmbAlanAdi7;
        private EvnoVex.Components.RenbevikComboBox cmbFiltre6;
        private EvnoVex.Components.RenbevikComboBox cmbKosul6;
        private EvnoVex.Components.RenbevikComboBox cmbAlanAdi6;
        private EvnoVex.Components.RenbevikComboBox cmbKosul5;
        private EvnoVex.Components.RenbevikComboBox cmbKosul4;
        private EvnoVex.Components.RenbevikComboBox cmbKosul3;
        private EvnoVex.Components.RenbevikComboBox cmbKosul2;
        private EvnoVex.Components.RenbevikPanel pnlAlanAdi;
        private EvnoVex.Components.RenbevikButton btnExcelFieldAdd;
        private EvnoVex.Components.RenbevikDataGridView grdAlanAdi;
        private EvnoVex.Components.RenbevikPanel renbevikPanel2;
        private EvnoVex.Components.RenbevikLabel renbevikLabel22;
        private EvnoVex.Components.RenbevikCheckBox chkCharLimitExcel;
        private EvnoVex.Components.RenbevikLabel lblKarakter;
        private EvnoVex.Components.RenbevikLabel lblKarakterExcel;
        /// <summary>
        /// rtxtMsgExcel, rtbMsg and rtxtMsg use the SyntaxRichTextBox type rather than a plain text
        /// box.
        /// </summary>
        private SyntaxHighlighter.SyntaxRichTextBox rtxtMsgExcel;
        private EvnoVex.Components.RenbevikButton btnSaveSablon;
        private EvnoVex.Components.RenbevikButton btnOpenSablon;
        private EvnoVex.Components.RenbevikPanel pnlSendSmsExcel;
        private EvnoVex.Components.RenbevikLabel renbevikLabel23;
        private EvnoVex.Components.RenbevikCheckBox chkTekNumara;
        private EvnoVex.Components.RenbevikGroupBox gbTlfAlanlari;
        private EvnoVex.Components.RenbevikLabel renbevikLabel24;
        private EvnoVex.Components.RenbevikComboBox cmbTlfAlan4;
        private EvnoVex.Components.RenbevikLabel renbevikLabel27;
        private EvnoVex.Components.RenbevikComboBox cmbTlfAlan3;
        private EvnoVex.Components.RenbevikLabel renbevikLabel26;
        private EvnoVex.Components.RenbevikComboBox cmbTlfAlan2;
        private EvnoVex.Components.RenbevikLabel renbevikLabel25;
        private EvnoVex.Components.RenbevikLabel lblTekTlfNo;
        private EvnoVex.Components.RenbevikCheckBox chkGondZamanli;
        private EvnoVex.Components.RenbevikGroupBox gbGondZamanli;
        private EvnoVex.Components.RenbevikLabel renbevikLabel30;
        private EvnoVex.Components.RenbevikLabel renbevikLabel31;
        private EvnoVex.Components.RenbevikDateTimePicker dtpicDateExcel;
        private EvnoVex.Components.RenbevikButton btnVazgecExcel;
        private EvnoVex.Components.RenbevikButton btnSendSmsExcel1;
        private EvnoVex.Components.RenbevikPanel renbevikPanel3;
        private EvnoVex.Components.RenbevikButton btnSilExcel;
        private EvnoVex.Components.RenbevikButton btnSilAllExcel;
        private EvnoVex.Components.RenbevikButton btnMesajOlusturExcel;
        private EvnoVex.Components.RenbevikButton btnSendSmsExcel2;
        private EvnoVex.Components.RenbevikDataGridView grdGondHazirExcel;
        private EvnoVex.Components.RenbevikDateTimePicker dtpicTimeExcel;
        /// <summary>
        /// dtDate is a standard DateTimePicker, while the other date pickers on the form use the
        /// Renbevik type.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtDate;
        private EvnoVex.Components.RenbevikTextBox txtCustPassword;
        private EvnoVex.Components.RenbevikTextBox txtCustUser;
        private EvnoVex.Components.RenbevikLabel renbevikLabel28;
        private EvnoVex.Components.RenbevikButton btnKontrol;
        private EvnoVex.Components.RenbevikLabel renbevikLabel29;
        private EvnoVex.Components.RenbevikPanel renbevikPanel4;
        private EvnoVex.Components.RenbevikButton btnExcelOpenFile;
        private EvnoVex.Components.RenbevikTextBox txtDonemAdi;
        private EvnoVex.Components.RenbevikLabel lblDonemAdi;
        private EvnoVex.Components.RenbevikPanel renbevikPanel5;
        private EvnoVex.Components.RenbevikGroupBox renbevikGroupBox3;
        private EvnoVex.Components.RenbevikCheckBox chkWaitingExcel;
        private EvnoVex.Components.RenbevikCheckBox chkNotSendExcel;
        private EvnoVex.Components.RenbevikCheckBox chkSendExcel;
        private EvnoVex.Components.RenbevikTextBox txtTlfNoExcel;
        private EvnoVex.Components.RenbevikLabel renbevikLabel32;
        private EvnoVex.Components.RenbevikDateTimePicker dtpicStatusExcel;
        private EvnoVex.Components.RenbevikLabel renbevikLabel34;
        private EvnoVex.Components.RenbevikLabel renbevikLabel35;
        private EvnoVex.Components.RenbevikButton btnListStatusExcel;
        private EvnoVex.Components.RenbevikDataGridView grdStatusExcel;
        private EvnoVex.Components.RenbevikDataGridView grdPeoples;
        private EvnoVex.UserControls.Header headerGondLis;
        private EvnoVex.Components.RenbevikComboBox cmbMessageType;
        private EvnoVex.Components.RenbevikLabel lblHazirMesaj;
        private EvnoVex.Components.RenbevikLabel renbevikLabel5;
        private EvnoVex.Components.RenbevikTextBox txtClock;
        private EvnoVex.Components.RenbevikLabel renbevikLabel7;
        private EvnoVex.Components.RenbevikButton btnLeft6;
        private EvnoVex.Components.RenbevikComboBox cmbLesson;
        private EvnoVex.Components.RenbevikLabel lblLesson;
        private EvnoVex.Components.RenbevikButton btnMesajOlusturExcelTekNumara;
        private EvnoVex.Components.RenbevikProgressBar pbGauge;
        private EvnoVex.Components.RenbevikPanel pnlMesaj;
        private EvnoVex.UserControls.Header hdMesaj;
        private EvnoVex.Components.RenbevikLabel lblMesaj;
        private EvnoVex.Components.RenbevikComboBox cmbTlfAlan1;
        private EvnoVex.Components.RenbevikTextBox txtNumara;
        /// <summary>
        /// chkBenihatirla is the check box whose Visible flag the constructor sets, shown only when
        /// the program was started from another application.
        /// </summary>
        private EvnoVex.Components.RenbevikCheckBox chkBenihatirla;
        private EvnoVex.Components.RenbevikButton btnBlackListControl;
        private EvnoVex.Components.RenbevikCheckBox chkIzinExcel;
        private EvnoVex.Components.RenbevikPanel pnlIzin;
        private EvnoVex.Components.RenbevikPanel pnlIzin1;
        private EvnoVex.Components.RenbevikLabel renbevikLabel33;
        private EvnoVex.UserControls.Header header9;
        private EvnoVex.Components.RenbevikLabel lblTitle;
        private EvnoVex.Components.RenbevikButton btnUserPassTamam;
        private EvnoVex.Components.RenbevikTextBox txtUserPassword;
        private EvnoVex.Components.RenbevikPanel pnlIzin2;
        /// <summary>
        /// A standard CheckedListBox, so each item has its own checked state independent of the
        /// selection.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chkLbTerm;
        private SyntaxHighlighter.SyntaxRichTextBox rtbMsg;
        private EvnoVex.Components.RenbevikLabel renbevikLabel38;
        private EvnoVex.Components.RenbevikLabel renbevikLabel39;
        /// <summary>
        /// cmbTlfTerm and cmbTlf are standard ComboBox controls rather than the Renbevik combo type
        /// used elsewhere.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTlfTerm;
        private System.Windows.Forms.ComboBox cmbTlf;
        /// <summary>
        /// A standard ProgressBar, separate from the Renbevik pbGauge above.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbProgress;
        private EvnoVex.Components.RenbevikPanel renbevikPanel6;
        /// <summary>
        /// The six top ImageLink controls are held as separate fields, btnTop1 to btnTop6.
        /// </summary>
        private EvnoVex.UserControls.ImageLink btnTop6;
        private EvnoVex.Components.RenbevikPictureBox renbevikPictureBox1;
        private EvnoVex.UserControls.ImageLink btnTop5;
        private EvnoVex.UserControls.ImageLink btnTop4;
        private EvnoVex.UserControls.ImageLink btnTop3;
        private EvnoVex.UserControls.ImageLink btnTop2;
        private EvnoVex.Components.RenbevikPictureBox renbevikPictureBox3;
        private EvnoVex.UserControls.ImageLink btnTop1;
        private EvnoVex.Components.RenbevikGroupBox gbReminder6;
        private EvnoVex.Components.RenbevikCheckBox chkSendDirect6;
        private EvnoVex.Components.RenbevikComboBox cmbSablon6;
        private EvnoVex.Components.RenbevikLabel renbevikLabel40;
        private EvnoVex.Components.RenbevikCheckBox chkReminder6;
        private EvnoVex.Components.RenbevikGroupBox gbReminder5;
        private EvnoVex.Components.RenbevikCheckBox chkSendDirect5;
        private EvnoVex.Components.RenbevikComboBox cmbSablon5;
        private EvnoVex.Components.RenbevikLabel renbevikLabel37;
        private EvnoVex.Components.RenbevikCheckBox chkReminder5;
        private EvnoVex.Components.RenbevikGroupBox gbReminder4;
        private EvnoVex.Components.RenbevikCheckBox chkSendDirect4;
        private EvnoVex.Components.RenbevikComboBox cmbSablon4;
        private EvnoVex.Components.RenbevikLabel renbevikLabel36;
        private EvnoVex.Components.RenbevikCheckBox chkReminder4;
        private SyntaxHighlighter.SyntaxRichTextBox rtxtMsg;
        private EvnoVex.Components.RenbevikPanel renbevikPanel7;
        private EvnoVex.Components.RenbevikLabel renbevikLabel41;
        private EvnoVex.Components.RenbevikLabel renbevikLabel1;
        private EvnoVex.Components.RenbevikLabel renbevikLabel42;
        private EvnoVex.Components.RenbevikTextBox txtPayWarCount;
        private EvnoVex.Components.RenbevikCheckBox chkOtomatik;
        private EvnoVex.Components.RenbevikComboBox cmbDonem;
        private EvnoVex.Components.RenbevikPanel pnlCommand;
        private EvnoVex.Components.RenbevikButton btnSendSms;
        private EvnoVex.UserControls.CommandBar commandBar1;
        private EvnoVex.Components.RenbevikButton btnClose;
        private EvnoVex.Components.RenbevikButton btnOk;
        private EvnoVex.Components.RenbevikButton btnSave;
        private EvnoVex.Components.RenbevikButton btnPrint;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler can touch
        /// controls directly without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private EvnoVex.Components.RenbevikButton btnIys;
        private EvnoVex.Components.RenbevikPanel pnlEbosgiris;
        private EvnoVex.Components.RenbevikLabel renbevikLabel43;
        private EvnoVex.Components.RenbevikPictureBox renbevikPictureBox2;
        private EvnoVex.Components.RenbevikLinkLabel renbevikLinkLabel1;
        private EvnoVex.Components.RenbevikButton btnKapat;
        /// <summary>
        /// pnlKaraliste is the panel whose drag state lives in m_intDragStartX, m_intDragStartY and
        /// m_bDragging.
        /// </summary>
        private EvnoVex.Components.RenbevikPanel pnlKaraliste;
        private EvnoVex.Components.RenbevikButton btnKapatkaraliste;
        private EvnoVex.Components.RenbevikLabel lblKaraliste;
        private EvnoVex.Components.RenbevikLabel lblHeaderkaraliste;
        private EvnoVex.Components.RenbevikGroupBox renbevikGroupBox4;
        private EvnoVex.Components.RenbevikRadioButton rbKaralisteekle;
        private EvnoVex.Components.RenbevikRadioButton rbKaralistekontrol;
        private EvnoVex.Components.RenbevikRadioButton rbKaralistecikar;
        private EvnoVex.Components.RenbevikButton btnKaraliste;
        private EvnoVex.Components.RenbevikTextBox txtKaraliste;
        private System.Windows.Forms.ListBox lbKaraliste;
        private EvnoVex.Components.RenbevikLabel lblKaraliste1;
        private EvnoVex.Components.RenbevikButton btnKaralisteekle;
        private EvnoVex.Components.RenbevikButton btnOnizle;
        private EvnoVex.Components.RenbevikGroupBox renbevikGroupBox5;
        private EvnoVex.Components.RenbevikCheckBox chkEgitimkredisi;
        private EvnoVex.Components.RenbevikCheckBox chkBankakmh;
        private EvnoVex.Components.RenbevikCheckBox chkMailorder;
        private EvnoVex.Components.RenbevikCheckBox chkBankahavaleeft;
        private EvnoVex.Components.RenbevikCheckBox chkCek;
        private EvnoVex.Components.RenbevikCheckBox chkSenet;
        private EvnoVex.Components.RenbevikGroupBox renbevikGroupBox6;
        /// <summary>
        /// chk1 to chk12 are twelve separate check boxes, each with its own checked state.
        /// </summary>
        private EvnoVex.Components.RenbevikCheckBox chk12;
        private EvnoVex.Components.RenbevikCheckBox chk11;
        private EvnoVex.Components.RenbevikCheckBox chk10;
        private EvnoVex.Components.RenbevikCheckBox chk9;
        private EvnoVex.Components.RenbevikCheckBox chk8;
        private EvnoVex.Components.RenbevikCheckBox chk7;
        private EvnoVex.Components.RenbevikCheckBox chk6;
        private EvnoVex.Components.RenbevikCheckBox chk5;
        private EvnoVex.Components.RenbevikCheckBox chk4;
        private EvnoVex.Components.RenbevikCheckBox chk3;
        private EvnoVex.Components.RenbevikCheckBox chk2;
        private EvnoVex.Components.RenbevikCheckBox chk1;
        private EvnoVex.Components.RenbevikCheckBox chkAvukattaHaric;
        private EvnoVex.Components.RenbevikGroupBox gbReminder7;
        private EvnoVex.Components.RenbevikLabel renbevikLabel44;
        private EvnoVex.Components.RenbevikTextBox txtClock7;
        private EvnoVex.Components.RenbevikLabel renbevikLabel45;
        private EvnoVex.Components.RenbevikCheckBox chkSendDirect7;
        private EvnoVex.Components.RenbevikComboBox cmbSablon7;
        private EvnoVex.Components.RenbevikLabel renbevikLabel46;
        private EvnoVex.Components.RenbevikCheckBox chkReminder7;
        private EvnoVex.Components.RenbevikLabel renbevikLabel47;
        private EvnoVex.Components.RenbevikComboBox cmbSmsOperatoru;
        private EvnoVex.Components.RenbevikGroupBox gbReminder9;
        private EvnoVex.Components.RenbevikCheckBox chkSendDirect9;
        private EvnoVex.Components.RenbevikComboBox cmbSablon9;
        private EvnoVex.Components.RenbevikLabel renbevikLabel51;
        private EvnoVex.Components.RenbevikCheckBox chkReminder9;
        private EvnoVex.Components.RenbevikGroupBox gbReminder8;
        private EvnoVex.Components.RenbevikCheckBox chkSendDirect8;
        private EvnoVex.Components.RenbevikLabel renbevikLabel48;
        private EvnoVex.Components.RenbevikTextBox txtEtutGun;
        private EvnoVex.Components.RenbevikLabel renbevikLabel49;
        private EvnoVex.Components.RenbevikComboBox cmbSablon8;
        private EvnoVex.Components.RenbevikLabel renbevikLabel50;
        private EvnoVex.Components.RenbevikCheckBox chkReminder8;
        private EvnoVex.Components.RenbevikGroupBox gbEtut;
        private EvnoVex.Components.RenbevikRadioButton rbOgrenci;
        private EvnoVex.Components.RenbevikRadioButton rbVeliOgrenci;
        private EvnoVex.Components.RenbevikRadioButton rbOncelik;

        #endregion

        #region constructor (refactored)

        /// <summary>
        /// Builds the controls, applies the launch-mode settings, then hands over to
        /// LoadingProcess, in that order.
        /// </summary>
        public MainForm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //

            InitializeComponent();

            // Only this branch reloads options; when the program starts on its own, the option
            // list is not refreshed here and m_bMesajGonderimDurumuSorgulanmasin keeps its false
            // default.
            if (Program._ExecutedFromOtherApplication)
            {
                // The refresh runs before the sort and the read, so the flag below is taken from
                // freshly loaded options.
                EvnoVex.Classes.OptionControl.RefreshOption();
                // The sort order is set before GetOptionBool runs, so that lookup sees the list
                // ordered by OptionName.
                EvnoVex.Classes.OptionControl.UserOptionList.Sort = "OptionName";
                // The result overwrites the field's false default only on this launch path.
                m_bMesajGonderimDurumuSorgulanmasin = EvnoVex.Classes.OptionControl.GetOptionBool("MesajGonderimDurumuSorgulanmasin");
                
                // The check box is shown only when the program was started from another
                // application.
                chkBenihatirla.Visible = true; 
            }
            else
            {
                // Hidden explicitly here as well, so the result does not depend on the Visible
                // value InitializeComponent gave the control.
                chkBenihatirla.Visible = false;
            }

            // Runs last, after the controls exist, the option flag is settled and chkBenihatirla's
            // visibility is set, so whatever it does sees those values.
            LoadingProcess();
        }

        #endregion
    }
}
