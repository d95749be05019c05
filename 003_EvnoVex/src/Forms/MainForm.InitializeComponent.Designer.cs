namespace EvnoVex.Forms
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ofdExcel = new System.Windows.Forms.OpenFileDialog();
            this.pnlMain = new EvnoVex.Components.RenbevikPanel(this.components);
            this.pnlMesaj7 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.grdGondHazirExcel = new EvnoVex.Components.RenbevikDataGridView(this.components);
            this.renbevikPanel3 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.btnSendSmsExcel2 = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnSilExcel = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnSilAllExcel = new EvnoVex.Components.RenbevikButton(this.components);
            this.header7 = new EvnoVex.UserControls.Header();
            this.pnlMesaj1 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.pnlMesajBottom = new EvnoVex.Components.RenbevikPanel(this.components);
            this.lblMesaj = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbLesson = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.lblLesson = new EvnoVex.Components.RenbevikLabel(this.components);
            this.btnPreview = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnSelect = new EvnoVex.Components.RenbevikButton(this.components);
            this.gbMsgDateTime = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.dtpicTime = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.renbevikLabel3 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.dtpicDate = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.renbevikLabel4 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkImmediateSend = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.sconSMS = new EvnoVex.Components.RenbevikSplitContainer(this.components);
            this.rtxtMsg = new SyntaxHighlighter.SyntaxRichTextBox();
            this.renbevikPanel7 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.renbevikLabel41 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.pnlMesajTop = new EvnoVex.Components.RenbevikPanel(this.components);
            this.lblKarakter = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbSablon = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.ctxSms = new EvnoVex.Components.RenbevikContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSablon = new EvnoVex.Components.RenbevikLabel(this.components);
            this.header1 = new EvnoVex.UserControls.Header();
            this.pnlGidecekler = new EvnoVex.Components.RenbevikPanel(this.components);
            this.grdPeoples = new EvnoVex.Components.RenbevikDataGridView(this.components);
            this.headerGondLis = new EvnoVex.UserControls.Header();
            this.pnlMesaj4 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.gb2 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.gbEtut = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.rbOgrenci = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbVeliOgrenci = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbOncelik = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.btnDown = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnUp = new EvnoVex.Components.RenbevikButton(this.components);
            this.grdPriority = new EvnoVex.Components.RenbevikDataGridView(this.components);
            this.gb1 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.chkCharLimit = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.cmbAlfaNumeric = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.lbl2 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.header4 = new EvnoVex.UserControls.Header();
            this.pnlMesaj3 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.renbevikLabel44 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.gbReminder9 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.chkSendDirect9 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.cmbSablon9 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel51 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.txtClock7 = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikLabel45 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkReminder9 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.gbReminder8 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.chkSendDirect8 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.renbevikLabel48 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.txtEtutGun = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikLabel49 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbSablon8 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel50 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkReminder8 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.gbReminder7 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.chkSendDirect7 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.cmbSablon7 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel46 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkReminder7 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.renbevikGroupBox6 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.chk12 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chk11 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chk10 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chk9 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chk8 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chk7 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chk6 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chk5 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chk4 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chk3 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chk2 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chk1 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.renbevikGroupBox5 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.chkEgitimkredisi = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkBankakmh = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkMailorder = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkBankahavaleeft = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkCek = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkSenet = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.gbReminder6 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.chkSendDirect6 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.cmbSablon6 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel40 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkReminder6 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.gbReminder5 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.chkSendDirect5 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.cmbSablon5 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel37 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkReminder5 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.gbReminder4 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.chkSendDirect4 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.cmbSablon4 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel36 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkReminder4 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.renbevikLabel5 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.txtClock = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikLabel7 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.gbReminder3 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.chkSendDirect3 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.cmbSablon3 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel14 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkReminder3 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.gbReminder2 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.chkAvukattaHaric = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.renbevikLabel42 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.txtPayWarCount = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.chkSendDirect2 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.renbevikLabel9 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.txtPayWarDay = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikLabel10 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbSablon2 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel11 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkReminder2 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.gbReminder = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.chkSendDirect1 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.renbevikLabel8 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.txtPayRemDay = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikLabel6 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbSablon1 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel2 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkReminder = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.header3 = new EvnoVex.UserControls.Header();
            this.pnlIzin = new EvnoVex.Components.RenbevikPanel(this.components);
            this.pnlIzin2 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.cmbTlfTerm = new System.Windows.Forms.ComboBox();
            this.cmbTlf = new System.Windows.Forms.ComboBox();
            this.chkLbTerm = new System.Windows.Forms.CheckedListBox();
            this.rtbMsg = new SyntaxHighlighter.SyntaxRichTextBox();
            this.renbevikLabel38 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel39 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.pnlIzin1 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.btnUserPassTamam = new EvnoVex.Components.RenbevikButton(this.components);
            this.txtUserPassword = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikLabel33 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.header9 = new EvnoVex.UserControls.Header();
            this.lblTitle = new EvnoVex.Components.RenbevikLabel(this.components);
            this.pnlMesaj6 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.renbevikLabel1 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkIzinExcel = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.pnlSendSmsExcel = new EvnoVex.Components.RenbevikPanel(this.components);
            this.gbTlfAlanlari = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.cmbTlfAlan1 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbTlfAlan4 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel27 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbTlfAlan3 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel26 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbTlfAlan2 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel25 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel24 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.txtNumara = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.dtDate = new System.Windows.Forms.DateTimePicker();
            this.btnSendSmsExcel1 = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnVazgecExcel = new EvnoVex.Components.RenbevikButton(this.components);
            this.gbGondZamanli = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.dtpicTimeExcel = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.dtpicDateExcel = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.renbevikLabel30 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel31 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkGondZamanli = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.lblTekTlfNo = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel23 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkTekNumara = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.btnMesajOlusturExcel = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnOpenSablon = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnSaveSablon = new EvnoVex.Components.RenbevikButton(this.components);
            this.chkCharLimitExcel = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.renbevikLabel22 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikPanel2 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.rtxtMsgExcel = new SyntaxHighlighter.SyntaxRichTextBox();
            this.lblKarakterExcel = new EvnoVex.Components.RenbevikLabel(this.components);
            this.pnlAlanAdi = new EvnoVex.Components.RenbevikPanel(this.components);
            this.grdAlanAdi = new EvnoVex.Components.RenbevikDataGridView(this.components);
            this.btnExcelFieldAdd = new EvnoVex.Components.RenbevikButton(this.components);
            this.renbevikGroupBox2 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.renbevikLabel19 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel20 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel21 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbKosul10 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbKosul9 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbKosul8 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbKosul7 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbFiltre10 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbAlanAdi10 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbFiltre9 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbAlanAdi9 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbFiltre8 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbAlanAdi8 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbFiltre7 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbAlanAdi7 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbFiltre6 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbKosul6 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbAlanAdi6 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbKosul5 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbKosul4 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbKosul3 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbKosul2 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel18 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel17 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel12 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbFiltre5 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbAlanAdi5 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbFiltre4 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbAlanAdi4 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbFiltre3 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbAlanAdi3 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbFiltre2 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbAlanAdi2 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbFiltre1 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbKosul1 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbAlanAdi1 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.header6 = new EvnoVex.UserControls.Header();
            this.btnMesajOlusturExcelTekNumara = new EvnoVex.Components.RenbevikButton(this.components);
            this.pnlMesaj = new EvnoVex.Components.RenbevikPanel(this.components);
            this.hdMesaj = new EvnoVex.UserControls.Header();
            this.pbGauge = new EvnoVex.Components.RenbevikProgressBar(this.components);
            this.pnlMesaj8 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.grdStatusExcel = new EvnoVex.Components.RenbevikDataGridView(this.components);
            this.renbevikPanel5 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.renbevikGroupBox3 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.chkWaitingExcel = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkNotSendExcel = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkSendExcel = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.txtTlfNoExcel = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikLabel32 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.dtpicStatusExcel = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.renbevikLabel34 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel35 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.btnListStatusExcel = new EvnoVex.Components.RenbevikButton(this.components);
            this.header8 = new EvnoVex.UserControls.Header();
            this.pnlMesaj5 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.grdExcel = new EvnoVex.Components.RenbevikDataGridView(this.components);
            this.header5 = new EvnoVex.UserControls.Header();
            this.pnlMesaj2 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.pnlBottom3 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.renbevikGroupBox1 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.chkOtherStudent = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkOurStudent = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkWaiting = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkNotSend = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkSend = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.txtTlfNo = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.txtStudentNumber = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikLabel16 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel15 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.dtpicStatus = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.lblGidenlerr = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel13 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.btnListStatus = new EvnoVex.Components.RenbevikButton(this.components);
            this.pnlBottom2 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.chkOtomatik = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.lblGidenler = new EvnoVex.Components.RenbevikLabel(this.components);
            this.dtpicGidenler = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.btnList = new EvnoVex.Components.RenbevikButton(this.components);
            this.grdStatus = new EvnoVex.Components.RenbevikDataGridView(this.components);
            this.grdGidenler = new EvnoVex.Components.RenbevikDataGridView(this.components);
            this.pnlBottom1 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.lblHazirMesaj = new EvnoVex.Components.RenbevikLabel(this.components);
            this.btnDelete = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnDeleteAll = new EvnoVex.Components.RenbevikButton(this.components);
            this.grdGidecekler = new EvnoVex.Components.RenbevikDataGridView(this.components);
            this.header2 = new EvnoVex.UserControls.Header();
            this.pnlLeft = new EvnoVex.Components.RenbevikPanel(this.components);
            this.btnLeft6 = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnLeft5 = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnLeft4 = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnLeft2 = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnLeft1 = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnLeft3 = new EvnoVex.Components.RenbevikButton(this.components);
            this.pnlTop = new EvnoVex.Components.RenbevikPanel(this.components);
            this.renbevikPanel6 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.btnTop6 = new EvnoVex.UserControls.ImageLink();
            this.renbevikPictureBox1 = new EvnoVex.Components.RenbevikPictureBox(this.components);
            this.btnTop5 = new EvnoVex.UserControls.ImageLink();
            this.btnTop4 = new EvnoVex.UserControls.ImageLink();
            this.btnTop3 = new EvnoVex.UserControls.ImageLink();
            this.btnTop2 = new EvnoVex.UserControls.ImageLink();
            this.renbevikPictureBox3 = new EvnoVex.Components.RenbevikPictureBox(this.components);
            this.btnTop1 = new EvnoVex.UserControls.ImageLink();
            this.renbevikPanel1 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.renbevikLabel47 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbSmsOperatoru = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.btnBlackListControl = new EvnoVex.Components.RenbevikButton(this.components);
            this.chkBenihatirla = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.cmbMessageType = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikPanel4 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.cmbDonem = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.btnExcelOpenFile = new EvnoVex.Components.RenbevikButton(this.components);
            this.txtDonemAdi = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.lblDonemAdi = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel29 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.btnKontrol = new EvnoVex.Components.RenbevikButton(this.components);
            this.txtCustPassword = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.txtCustUser = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikLabel28 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.lblMessageType = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbOrjinator = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.lblOrjinator = new EvnoVex.Components.RenbevikLabel(this.components);
            this.txtKalanKontor = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.lblKontorSayisi = new EvnoVex.Components.RenbevikLabel(this.components);
            this.btnClose = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnOk = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnSave = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnPrint = new EvnoVex.Components.RenbevikButton(this.components);
            this.pnlCommand = new EvnoVex.Components.RenbevikPanel(this.components);
            this.btnOnizle = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnIys = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnSendSms = new EvnoVex.Components.RenbevikButton(this.components);
            this.commandBar1 = new EvnoVex.UserControls.CommandBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlEbosgiris = new EvnoVex.Components.RenbevikPanel(this.components);
            this.btnKapat = new EvnoVex.Components.RenbevikButton(this.components);
            this.renbevikLinkLabel1 = new EvnoVex.Components.RenbevikLinkLabel(this.components);
            this.renbevikLabel43 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikPictureBox2 = new EvnoVex.Components.RenbevikPictureBox(this.components);
            this.pnlKaraliste = new EvnoVex.Components.RenbevikPanel(this.components);
            this.btnKaralisteekle = new EvnoVex.Components.RenbevikButton(this.components);
            this.lblKaraliste1 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.lbKaraliste = new System.Windows.Forms.ListBox();
            this.btnKaraliste = new EvnoVex.Components.RenbevikButton(this.components);
            this.txtKaraliste = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikGroupBox4 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.rbKaralistecikar = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbKaralisteekle = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbKaralistekontrol = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.lblHeaderkaraliste = new EvnoVex.Components.RenbevikLabel(this.components);
            this.btnKapatkaraliste = new EvnoVex.Components.RenbevikButton(this.components);
            this.lblKaraliste = new EvnoVex.Components.RenbevikLabel(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlMesaj7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGondHazirExcel)).BeginInit();
            this.renbevikPanel3.SuspendLayout();
            this.pnlMesaj1.SuspendLayout();
            this.pnlMesajBottom.SuspendLayout();
            this.gbMsgDateTime.SuspendLayout();
            this.sconSMS.Panel1.SuspendLayout();
            this.sconSMS.Panel2.SuspendLayout();
            this.sconSMS.SuspendLayout();
            this.renbevikPanel7.SuspendLayout();
            this.pnlMesajTop.SuspendLayout();
            this.ctxSms.SuspendLayout();
            this.pnlGidecekler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPeoples)).BeginInit();
            this.pnlMesaj4.SuspendLayout();
            this.gb2.SuspendLayout();
            this.gbEtut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPriority)).BeginInit();
            this.gb1.SuspendLayout();
            this.pnlMesaj3.SuspendLayout();
            this.gbReminder9.SuspendLayout();
            this.gbReminder8.SuspendLayout();
            this.gbReminder7.SuspendLayout();
            this.renbevikGroupBox6.SuspendLayout();
            this.renbevikGroupBox5.SuspendLayout();
            this.gbReminder6.SuspendLayout();
            this.gbReminder5.SuspendLayout();
            this.gbReminder4.SuspendLayout();
            this.gbReminder3.SuspendLayout();
            this.gbReminder2.SuspendLayout();
            this.gbReminder.SuspendLayout();
            this.pnlIzin.SuspendLayout();
            this.pnlIzin2.SuspendLayout();
            this.pnlIzin1.SuspendLayout();
            this.header9.SuspendLayout();
            this.pnlMesaj6.SuspendLayout();
            this.pnlSendSmsExcel.SuspendLayout();
            this.gbTlfAlanlari.SuspendLayout();
            this.gbGondZamanli.SuspendLayout();
            this.renbevikPanel2.SuspendLayout();
            this.pnlAlanAdi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlanAdi)).BeginInit();
            this.renbevikGroupBox2.SuspendLayout();
            this.pnlMesaj.SuspendLayout();
            this.pnlMesaj8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStatusExcel)).BeginInit();
            this.renbevikPanel5.SuspendLayout();
            this.renbevikGroupBox3.SuspendLayout();
            this.pnlMesaj5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdExcel)).BeginInit();
            this.pnlMesaj2.SuspendLayout();
            this.pnlBottom3.SuspendLayout();
            this.renbevikGroupBox1.SuspendLayout();
            this.pnlBottom2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGidenler)).BeginInit();
            this.pnlBottom1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGidecekler)).BeginInit();
            this.pnlLeft.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.renbevikPanel6.SuspendLayout();
            this.btnTop6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.renbevikPictureBox1)).BeginInit();
            this.btnTop2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.renbevikPictureBox3)).BeginInit();
            this.renbevikPanel1.SuspendLayout();
            this.renbevikPanel4.SuspendLayout();
            this.pnlCommand.SuspendLayout();
            this.pnlEbosgiris.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.renbevikPictureBox2)).BeginInit();
            this.pnlKaraliste.SuspendLayout();
            this.renbevikGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ofdExcel
            // 
            this.ofdExcel.FileName = "openFileDialog1";
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.pnlMesaj7);
            this.pnlMain.Controls.Add(this.pnlMesaj1);
            this.pnlMain.Controls.Add(this.pnlMesaj4);
            this.pnlMain.Controls.Add(this.pnlMesaj3);
            this.pnlMain.Controls.Add(this.pnlIzin);
            this.pnlMain.Controls.Add(this.pnlMesaj6);
            this.pnlMain.Controls.Add(this.pnlMesaj);
            this.pnlMain.Controls.Add(this.pnlMesaj8);
            this.pnlMain.Controls.Add(this.pnlMesaj5);
            this.pnlMain.Controls.Add(this.pnlMesaj2);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.HostID = 0;
            this.pnlMain.Location = new System.Drawing.Point(160, 170);
            this.pnlMain.ModulID = 0;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlMain.Size = new System.Drawing.Size(1439, 702);
            this.pnlMain.TabIndex = 3;
            // 
            // pnlMesaj7
            // 
            this.pnlMesaj7.Controls.Add(this.grdGondHazirExcel);
            this.pnlMesaj7.Controls.Add(this.renbevikPanel3);
            this.pnlMesaj7.Controls.Add(this.header7);
            this.pnlMesaj7.HostID = 0;
            this.pnlMesaj7.Location = new System.Drawing.Point(121, 241);
            this.pnlMesaj7.ModulID = 0;
            this.pnlMesaj7.Name = "pnlMesaj7";
            this.pnlMesaj7.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlMesaj7.Size = new System.Drawing.Size(950, 400);
            this.pnlMesaj7.TabIndex = 6;
            this.pnlMesaj7.Visible = false;
            // 
            // grdGondHazirExcel
            // 
            this.grdGondHazirExcel.AllowUserToAddRows = false;
            this.grdGondHazirExcel.AllowUserToDeleteRows = false;
            this.grdGondHazirExcel.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdGondHazirExcel.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdGondHazirExcel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdGondHazirExcel.BackgroundColor = System.Drawing.Color.White;
            this.grdGondHazirExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdGondHazirExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGondHazirExcel.GridType = EvnoVex.Components.RenbevikDataGridView.GridTypes.Normal;
            this.grdGondHazirExcel.Location = new System.Drawing.Point(0, 25);
            this.grdGondHazirExcel.MultiSelect = false;
            this.grdGondHazirExcel.Name = "grdGondHazirExcel";
            this.grdGondHazirExcel.ReadOnly = true;
            this.grdGondHazirExcel.RowHeadersVisible = false;
            this.grdGondHazirExcel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdGondHazirExcel.Size = new System.Drawing.Size(950, 349);
            this.grdGondHazirExcel.TabIndex = 6;
            // 
            // renbevikPanel3
            // 
            this.renbevikPanel3.BackColor = System.Drawing.Color.Lavender;
            this.renbevikPanel3.Controls.Add(this.btnSendSmsExcel2);
            this.renbevikPanel3.Controls.Add(this.btnSilExcel);
            this.renbevikPanel3.Controls.Add(this.btnSilAllExcel);
            this.renbevikPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.renbevikPanel3.HostID = 0;
            this.renbevikPanel3.Location = new System.Drawing.Point(0, 374);
            this.renbevikPanel3.ModulID = 0;
            this.renbevikPanel3.Name = "renbevikPanel3";
            this.renbevikPanel3.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.renbevikPanel3.Size = new System.Drawing.Size(950, 26);
            this.renbevikPanel3.TabIndex = 4;
            // 
            // btnSendSmsExcel2
            // 
            this.btnSendSmsExcel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSendSmsExcel2.IconName = "send_sms_back_32.png";
            this.btnSendSmsExcel2.Image = ((System.Drawing.Image)(resources.GetObject("btnSendSmsExcel2.Image")));
            this.btnSendSmsExcel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendSmsExcel2.JoinedTextBox = null;
            this.btnSendSmsExcel2.Location = new System.Drawing.Point(6, 0);
            this.btnSendSmsExcel2.Name = "btnSendSmsExcel2";
            this.btnSendSmsExcel2.SelectedGridRows = null;
            this.btnSendSmsExcel2.Size = new System.Drawing.Size(144, 26);
            this.btnSendSmsExcel2.TabIndex = 13;
            this.btnSendSmsExcel2.Text = "Mesajları Gönder";
            this.btnSendSmsExcel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendSmsExcel2.TypeCode = DefinitionTypes.Definition;
            this.btnSendSmsExcel2.UseVisualStyleBackColor = true;
            this.btnSendSmsExcel2.Click += new System.EventHandler(this.btnSendSmsExcel2_Click);
            // 
            // btnSilExcel
            // 
            this.btnSilExcel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSilExcel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSilExcel.IconName = "";
            this.btnSilExcel.JoinedTextBox = null;
            this.btnSilExcel.Location = new System.Drawing.Point(770, 0);
            this.btnSilExcel.Name = "btnSilExcel";
            this.btnSilExcel.SelectedGridRows = null;
            this.btnSilExcel.Size = new System.Drawing.Size(90, 26);
            this.btnSilExcel.TabIndex = 1;
            this.btnSilExcel.Text = "Sil";
            this.btnSilExcel.TypeCode = DefinitionTypes.Definition;
            this.btnSilExcel.UseVisualStyleBackColor = true;
            this.btnSilExcel.Click += new System.EventHandler(this.btnSilExcel_Click);
            // 
            // btnSilAllExcel
            // 
            this.btnSilAllExcel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSilAllExcel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSilAllExcel.IconName = "";
            this.btnSilAllExcel.JoinedTextBox = null;
            this.btnSilAllExcel.Location = new System.Drawing.Point(860, 0);
            this.btnSilAllExcel.Name = "btnSilAllExcel";
            this.btnSilAllExcel.SelectedGridRows = null;
            this.btnSilAllExcel.Size = new System.Drawing.Size(90, 26);
            this.btnSilAllExcel.TabIndex = 0;
            this.btnSilAllExcel.Text = "Tümünü Sil";
            this.btnSilAllExcel.TypeCode = DefinitionTypes.Definition;
            this.btnSilAllExcel.UseVisualStyleBackColor = true;
            this.btnSilAllExcel.Click += new System.EventHandler(this.btnSilAllExcel_Click);
            // 
            // header7
            // 
            this.header7.BackColor = System.Drawing.Color.White;
            this.header7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("header7.BackgroundImage")));
            this.header7.Dock = System.Windows.Forms.DockStyle.Top;
            this.header7.HeaderAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.header7.HeaderFont = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.header7.HeaderText = "      Gönderime Hazır Mesajlar";
            this.header7.Location = new System.Drawing.Point(0, 0);
            this.header7.Margin = new System.Windows.Forms.Padding(4);
            this.header7.Name = "header7";
            this.header7.Size = new System.Drawing.Size(950, 25);
            this.header7.TabIndex = 0;
            // 
            // pnlMesaj1
            // 
            this.pnlMesaj1.Controls.Add(this.pnlMesajBottom);
            this.pnlMesaj1.Controls.Add(this.sconSMS);
            this.pnlMesaj1.HostID = 0;
            this.pnlMesaj1.Location = new System.Drawing.Point(1, 1);
            this.pnlMesaj1.ModulID = 0;
            this.pnlMesaj1.Name = "pnlMesaj1";
            this.pnlMesaj1.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlMesaj1.Size = new System.Drawing.Size(950, 400);
            this.pnlMesaj1.TabIndex = 0;
            this.pnlMesaj1.Visible = false;
            // 
            // pnlMesajBottom
            // 
            this.pnlMesajBottom.BackColor = System.Drawing.Color.Salmon;
            this.pnlMesajBottom.Controls.Add(this.lblMesaj);
            this.pnlMesajBottom.Controls.Add(this.cmbLesson);
            this.pnlMesajBottom.Controls.Add(this.lblLesson);
            this.pnlMesajBottom.Controls.Add(this.btnPreview);
            this.pnlMesajBottom.Controls.Add(this.btnSelect);
            this.pnlMesajBottom.Controls.Add(this.gbMsgDateTime);
            this.pnlMesajBottom.Controls.Add(this.chkImmediateSend);
            this.pnlMesajBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMesajBottom.HostID = 0;
            this.pnlMesajBottom.Location = new System.Drawing.Point(0, 335);
            this.pnlMesajBottom.ModulID = 0;
            this.pnlMesajBottom.Name = "pnlMesajBottom";
            this.pnlMesajBottom.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlMesajBottom.Size = new System.Drawing.Size(950, 65);
            this.pnlMesajBottom.TabIndex = 5;
            // 
            // lblMesaj
            // 
            this.lblMesaj.AutoSize = true;
            this.lblMesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblMesaj.ForeColor = System.Drawing.Color.Navy;
            this.lblMesaj.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblMesaj.Location = new System.Drawing.Point(834, 4);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(0, 20);
            this.lblMesaj.TabIndex = 7;
            // 
            // cmbLesson
            // 
            this.cmbLesson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLesson.FilteringSupport = false;
            this.cmbLesson.FormattingEnabled = true;
            this.cmbLesson.IsContainDefinition = false;
            this.cmbLesson.IsPaymentPlaceCombo = false;
            this.cmbLesson.IsPaymentTypeCombo = false;
            this.cmbLesson.JoinedDateTimePicker = null;
            this.cmbLesson.JoinedPaymentDateTimePicker = null;
            this.cmbLesson.Location = new System.Drawing.Point(955, 22);
            this.cmbLesson.MasterField = "";
            this.cmbLesson.Name = "cmbLesson";
            this.cmbLesson.RequiredField = false;
            this.cmbLesson.Size = new System.Drawing.Size(121, 21);
            this.cmbLesson.SortingSupport = false;
            this.cmbLesson.TabIndex = 6;
            this.cmbLesson.TypeCode = DefinitionTypes.Definition;
            this.cmbLesson.Visible = false;
            this.cmbLesson.SelectedIndexChanged += new System.EventHandler(this.cmbLesson_SelectedIndexChanged);
            // 
            // lblLesson
            // 
            this.lblLesson.AutoSize = true;
            this.lblLesson.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblLesson.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblLesson.Location = new System.Drawing.Point(918, 24);
            this.lblLesson.Name = "lblLesson";
            this.lblLesson.Size = new System.Drawing.Size(34, 16);
            this.lblLesson.TabIndex = 5;
            this.lblLesson.Text = "Ders";
            this.lblLesson.Visible = false;
            // 
            // btnPreview
            // 
            this.btnPreview.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnPreview.IconName = "";
            this.btnPreview.JoinedTextBox = null;
            this.btnPreview.Location = new System.Drawing.Point(739, 18);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.SelectedGridRows = null;
            this.btnPreview.Size = new System.Drawing.Size(75, 29);
            this.btnPreview.TabIndex = 4;
            this.btnPreview.Text = "Önizle";
            this.btnPreview.TypeCode = DefinitionTypes.Definition;
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSelect.IconName = "";
            this.btnSelect.JoinedTextBox = null;
            this.btnSelect.Location = new System.Drawing.Point(542, 18);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.SelectedGridRows = null;
            this.btnSelect.Size = new System.Drawing.Size(172, 29);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "Gönderilecek kişileri seç";
            this.btnSelect.TypeCode = DefinitionTypes.Definition;
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // gbMsgDateTime
            // 
            this.gbMsgDateTime.Controls.Add(this.dtpicTime);
            this.gbMsgDateTime.Controls.Add(this.renbevikLabel3);
            this.gbMsgDateTime.Controls.Add(this.dtpicDate);
            this.gbMsgDateTime.Controls.Add(this.renbevikLabel4);
            this.gbMsgDateTime.Enabled = false;
            this.gbMsgDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbMsgDateTime.Location = new System.Drawing.Point(175, 6);
            this.gbMsgDateTime.Name = "gbMsgDateTime";
            this.gbMsgDateTime.Size = new System.Drawing.Size(336, 53);
            this.gbMsgDateTime.TabIndex = 2;
            this.gbMsgDateTime.TabStop = false;
            this.gbMsgDateTime.Text = "Mesajın gideceği zaman";
            // 
            // dtpicTime
            // 
            this.dtpicTime.FilteringSupport = false;
            this.dtpicTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpicTime.IsContainDefinition = false;
            this.dtpicTime.Location = new System.Drawing.Point(231, 19);
            this.dtpicTime.Name = "dtpicTime";
            this.dtpicTime.RequiredField = false;
            this.dtpicTime.Size = new System.Drawing.Size(84, 22);
            this.dtpicTime.SortingSupport = false;
            this.dtpicTime.TabIndex = 3;
            // 
            // renbevikLabel3
            // 
            this.renbevikLabel3.AutoSize = true;
            this.renbevikLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.renbevikLabel3.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel3.Location = new System.Drawing.Point(187, 23);
            this.renbevikLabel3.Name = "renbevikLabel3";
            this.renbevikLabel3.Size = new System.Drawing.Size(34, 16);
            this.renbevikLabel3.TabIndex = 2;
            this.renbevikLabel3.Text = "Saat";
            // 
            // dtpicDate
            // 
            this.dtpicDate.FilteringSupport = false;
            this.dtpicDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicDate.IsContainDefinition = false;
            this.dtpicDate.Location = new System.Drawing.Point(61, 21);
            this.dtpicDate.Name = "dtpicDate";
            this.dtpicDate.RequiredField = false;
            this.dtpicDate.Size = new System.Drawing.Size(105, 22);
            this.dtpicDate.SortingSupport = false;
            this.dtpicDate.TabIndex = 1;
            // 
            // renbevikLabel4
            // 
            this.renbevikLabel4.AutoSize = true;
            this.renbevikLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.renbevikLabel4.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel4.Location = new System.Drawing.Point(17, 25);
            this.renbevikLabel4.Name = "renbevikLabel4";
            this.renbevikLabel4.Size = new System.Drawing.Size(38, 16);
            this.renbevikLabel4.TabIndex = 0;
            this.renbevikLabel4.Text = "Tarih";
            // 
            // chkImmediateSend
            // 
            this.chkImmediateSend.AutoSize = true;
            this.chkImmediateSend.Checked = true;
            this.chkImmediateSend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImmediateSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkImmediateSend.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkImmediateSend.Location = new System.Drawing.Point(23, 13);
            this.chkImmediateSend.Name = "chkImmediateSend";
            this.chkImmediateSend.Size = new System.Drawing.Size(98, 20);
            this.chkImmediateSend.TabIndex = 1;
            this.chkImmediateSend.Text = "Hemen gitsin";
            this.chkImmediateSend.UseVisualStyleBackColor = true;
            this.chkImmediateSend.CheckedChanged += new System.EventHandler(this.chkImmediateSend_CheckedChanged);
            // 
            // sconSMS
            // 
            this.sconSMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sconSMS.Location = new System.Drawing.Point(0, 0);
            this.sconSMS.Name = "sconSMS";
            this.sconSMS.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sconSMS.Panel1
            // 
            this.sconSMS.Panel1.Controls.Add(this.rtxtMsg);
            this.sconSMS.Panel1.Controls.Add(this.renbevikPanel7);
            this.sconSMS.Panel1.Controls.Add(this.pnlMesajTop);
            this.sconSMS.Panel1.Controls.Add(this.header1);
            // 
            // sconSMS.Panel2
            // 
            this.sconSMS.Panel2.Controls.Add(this.pnlGidecekler);
            this.sconSMS.Size = new System.Drawing.Size(950, 400);
            this.sconSMS.SplitterDistance = 149;
            this.sconSMS.SplitterWidth = 10;
            this.sconSMS.TabIndex = 1;
            // 
            // rtxtMsg
            // 
            this.rtxtMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtMsg.Location = new System.Drawing.Point(0, 55);
            this.rtxtMsg.Name = "rtxtMsg";
            this.rtxtMsg.Size = new System.Drawing.Size(950, 71);
            this.rtxtMsg.TabIndex = 5;
            this.rtxtMsg.Text = "";
            this.rtxtMsg.TextChanged += new System.EventHandler(this.rtxtMsg_TextChanged);
            // 
            // renbevikPanel7
            // 
            this.renbevikPanel7.Controls.Add(this.renbevikLabel41);
            this.renbevikPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.renbevikPanel7.HostID = 0;
            this.renbevikPanel7.Location = new System.Drawing.Point(0, 126);
            this.renbevikPanel7.ModulID = 0;
            this.renbevikPanel7.Name = "renbevikPanel7";
            this.renbevikPanel7.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.renbevikPanel7.Size = new System.Drawing.Size(950, 23);
            this.renbevikPanel7.TabIndex = 4;
            // 
            // renbevikLabel41
            // 
            this.renbevikLabel41.AutoSize = true;
            this.renbevikLabel41.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.renbevikLabel41.ForeColor = System.Drawing.Color.Navy;
            this.renbevikLabel41.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.None;
            this.renbevikLabel41.Location = new System.Drawing.Point(69, 4);
            this.renbevikLabel41.Name = "renbevikLabel41";
            this.renbevikLabel41.Size = new System.Drawing.Size(804, 17);
            this.renbevikLabel41.TabIndex = 0;
            this.renbevikLabel41.Text = "NOT :  SMS mesajlarında 5 karekter BTK tarafından kullanılmaktadır.(Ş-ş-Ğ-ğ-ç-ı" +
    "-İ çift karekter sayılır)";
            // 
            // pnlMesajTop
            // 
            this.pnlMesajTop.Controls.Add(this.lblKarakter);
            this.pnlMesajTop.Controls.Add(this.cmbSablon);
            this.pnlMesajTop.Controls.Add(this.lblSablon);
            this.pnlMesajTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMesajTop.HostID = 0;
            this.pnlMesajTop.Location = new System.Drawing.Point(0, 25);
            this.pnlMesajTop.ModulID = 0;
            this.pnlMesajTop.Name = "pnlMesajTop";
            this.pnlMesajTop.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlMesajTop.Size = new System.Drawing.Size(950, 30);
            this.pnlMesajTop.TabIndex = 1;
            // 
            // lblKarakter
            // 
            this.lblKarakter.AutoSize = true;
            this.lblKarakter.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKarakter.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblKarakter.Location = new System.Drawing.Point(592, 4);
            this.lblKarakter.Name = "lblKarakter";
            this.lblKarakter.Size = new System.Drawing.Size(0, 16);
            this.lblKarakter.TabIndex = 2;
            // 
            // cmbSablon
            // 
            this.cmbSablon.ContextMenuStrip = this.ctxSms;
            this.cmbSablon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSablon.FilteringSupport = false;
            this.cmbSablon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbSablon.FormattingEnabled = true;
            this.cmbSablon.IsContainDefinition = false;
            this.cmbSablon.IsPaymentPlaceCombo = false;
            this.cmbSablon.IsPaymentTypeCombo = false;
            this.cmbSablon.JoinedDateTimePicker = null;
            this.cmbSablon.JoinedPaymentDateTimePicker = null;
            this.cmbSablon.Location = new System.Drawing.Point(185, 3);
            this.cmbSablon.MasterField = "";
            this.cmbSablon.Name = "cmbSablon";
            this.cmbSablon.RequiredField = false;
            this.cmbSablon.Size = new System.Drawing.Size(381, 24);
            this.cmbSablon.SortingSupport = false;
            this.cmbSablon.TabIndex = 1;
            this.cmbSablon.TypeCode = DefinitionTypes.Definition;
            this.cmbSablon.SelectedIndexChanged += new System.EventHandler(this.cmbSablon_SelectedIndexChanged);
            // 
            // ctxSms
            // 
            this.ctxSms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.ctxSms.Name = "ctxSms";
            this.ctxSms.Size = new System.Drawing.Size(146, 26);
            this.ctxSms.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ctxSms_ItemClicked);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem1.Text = "Tanımlamalar";
            // 
            // lblSablon
            // 
            this.lblSablon.AutoSize = true;
            this.lblSablon.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSablon.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblSablon.Location = new System.Drawing.Point(69, 7);
            this.lblSablon.Name = "lblSablon";
            this.lblSablon.Size = new System.Drawing.Size(99, 16);
            this.lblSablon.TabIndex = 0;
            this.lblSablon.Text = "Şablon Seçimi";
            // 
            // header1
            // 
            this.header1.BackColor = System.Drawing.Color.White;
            this.header1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("header1.BackgroundImage")));
            this.header1.Dock = System.Windows.Forms.DockStyle.Top;
            this.header1.HeaderAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.header1.HeaderFont = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.header1.HeaderText = "   YKS Sınav Mesajları";
            this.header1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.header1.Location = new System.Drawing.Point(0, 0);
            this.header1.Margin = new System.Windows.Forms.Padding(4);
            this.header1.Name = "header1";
            this.header1.Size = new System.Drawing.Size(950, 25);
            this.header1.TabIndex = 0;
            // 
            // pnlGidecekler
            // 
            this.pnlGidecekler.Controls.Add(this.grdPeoples);
            this.pnlGidecekler.Controls.Add(this.headerGondLis);
            this.pnlGidecekler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGidecekler.HostID = 0;
            this.pnlGidecekler.Location = new System.Drawing.Point(0, 0);
            this.pnlGidecekler.ModulID = 0;
            this.pnlGidecekler.Name = "pnlGidecekler";
            this.pnlGidecekler.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlGidecekler.Size = new System.Drawing.Size(950, 241);
            this.pnlGidecekler.TabIndex = 3;
            // 
            // grdPeoples
            // 
            this.grdPeoples.AllowUserToAddRows = false;
            this.grdPeoples.AllowUserToDeleteRows = false;
            this.grdPeoples.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPeoples.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPeoples.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdPeoples.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPeoples.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPeoples.ColumnHeadersHeight = 25;
            this.grdPeoples.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPeoples.GridType = EvnoVex.Components.RenbevikDataGridView.GridTypes.Normal;
            this.grdPeoples.Location = new System.Drawing.Point(0, 30);
            this.grdPeoples.Name = "grdPeoples";
            this.grdPeoples.ReadOnly = true;
            this.grdPeoples.RowHeadersVisible = false;
            this.grdPeoples.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPeoples.Size = new System.Drawing.Size(950, 211);
            this.grdPeoples.TabIndex = 4;
            // 
            // headerGondLis
            // 
            this.headerGondLis.BackColor = System.Drawing.Color.White;
            this.headerGondLis.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("headerGondLis.BackgroundImage")));
            this.headerGondLis.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerGondLis.HeaderAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.headerGondLis.HeaderFont = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.headerGondLis.HeaderText = "   SMS Gönderileceklerin Listesi";
            this.headerGondLis.Location = new System.Drawing.Point(0, 0);
            this.headerGondLis.Margin = new System.Windows.Forms.Padding(4);
            this.headerGondLis.Name = "headerGondLis";
            this.headerGondLis.Size = new System.Drawing.Size(950, 30);
            this.headerGondLis.TabIndex = 5;
            // 
            // pnlMesaj4
            // 
            this.pnlMesaj4.Controls.Add(this.gb2);
            this.pnlMesaj4.Controls.Add(this.gb1);
            this.pnlMesaj4.Controls.Add(this.header4);
            this.pnlMesaj4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.pnlMesaj4.HostID = 0;
            this.pnlMesaj4.Location = new System.Drawing.Point(53, 121);
            this.pnlMesaj4.ModulID = 0;
            this.pnlMesaj4.Name = "pnlMesaj4";
            this.pnlMesaj4.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlMesaj4.Size = new System.Drawing.Size(950, 523);
            this.pnlMesaj4.TabIndex = 3;
            this.pnlMesaj4.Visible = false;
            // 
            // gb2
            // 
            this.gb2.Controls.Add(this.gbEtut);
            this.gb2.Controls.Add(this.btnDown);
            this.gb2.Controls.Add(this.btnUp);
            this.gb2.Controls.Add(this.grdPriority);
            this.gb2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gb2.Location = new System.Drawing.Point(19, 173);
            this.gb2.Name = "gb2";
            this.gb2.Size = new System.Drawing.Size(458, 314);
            this.gb2.TabIndex = 7;
            this.gb2.TabStop = false;
            this.gb2.Text = "Öncelik";
            // 
            // gbEtut
            // 
            this.gbEtut.Controls.Add(this.rbOgrenci);
            this.gbEtut.Controls.Add(this.rbVeliOgrenci);
            this.gbEtut.Controls.Add(this.rbOncelik);
            this.gbEtut.Location = new System.Drawing.Point(23, 170);
            this.gbEtut.Name = "gbEtut";
            this.gbEtut.Size = new System.Drawing.Size(385, 103);
            this.gbEtut.TabIndex = 7;
            this.gbEtut.TabStop = false;
            // 
            // rbOgrenci
            // 
            this.rbOgrenci.AutoSize = true;
            this.rbOgrenci.Location = new System.Drawing.Point(18, 71);
            this.rbOgrenci.Name = "rbOgrenci";
            this.rbOgrenci.Size = new System.Drawing.Size(328, 20);
            this.rbOgrenci.TabIndex = 2;
            this.rbOgrenci.Text = "Otomatik etüt bildirim mesajı sadece öğrenciye gitsin";
            this.rbOgrenci.UseVisualStyleBackColor = true;
            this.rbOgrenci.Click += new System.EventHandler(this.rbOncelik_Click);
            // 
            // rbVeliOgrenci
            // 
            this.rbVeliOgrenci.AutoSize = true;
            this.rbVeliOgrenci.Location = new System.Drawing.Point(18, 48);
            this.rbVeliOgrenci.Name = "rbVeliOgrenci";
            this.rbVeliOgrenci.Size = new System.Drawing.Size(324, 20);
            this.rbVeliOgrenci.TabIndex = 1;
            this.rbVeliOgrenci.Text = "Otomatik etüt bildirim mesajı veli ve öğrenciye gitsin";
            this.rbVeliOgrenci.UseVisualStyleBackColor = true;
            this.rbVeliOgrenci.Click += new System.EventHandler(this.rbOncelik_Click);
            // 
            // rbOncelik
            // 
            this.rbOncelik.AutoSize = true;
            this.rbOncelik.Checked = true;
            this.rbOncelik.Location = new System.Drawing.Point(18, 26);
            this.rbOncelik.Name = "rbOncelik";
            this.rbOncelik.Size = new System.Drawing.Size(346, 20);
            this.rbOncelik.TabIndex = 0;
            this.rbOncelik.TabStop = true;
            this.rbOncelik.Text = "Otomatik etüt bildirim mesajı öncelik sırasına göre gitsin";
            this.rbOncelik.UseVisualStyleBackColor = true;
            this.rbOncelik.Click += new System.EventHandler(this.rbOncelik_Click);
            // 
            // btnDown
            // 
            this.btnDown.IconName = "down_16.png";
            this.btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
            this.btnDown.JoinedTextBox = null;
            this.btnDown.Location = new System.Drawing.Point(307, 85);
            this.btnDown.Name = "btnDown";
            this.btnDown.SelectedGridRows = null;
            this.btnDown.Size = new System.Drawing.Size(32, 36);
            this.btnDown.TabIndex = 6;
            this.btnDown.TypeCode = DefinitionTypes.Definition;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
