namespace EvnoVex.Forms.PopupForms
{
    partial class StudentInExam
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StudentInExam));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tlpMain = new EvnoVex.Components.RenbevikTableLayoutPanel(this.components);
            this.pnlCommands = new EvnoVex.Components.RenbevikPanel(this.components);
            this.commandBar1 = new EvnoVex.UserControls.CommandBar();
            this.pnlTitle = new EvnoVex.Components.RenbevikPanel(this.components);
            this.header1 = new EvnoVex.UserControls.Header();
            this.renbevikPanel1 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.pnlMain = new EvnoVex.Components.RenbevikPanel(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlCriteria = new EvnoVex.Components.RenbevikPanel(this.components);
            this.grdStudents = new EvnoVex.Components.RenbevikDataGridView(this.components);
            this.renbevikPanel2 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.lblMesaj = new EvnoVex.Components.RenbevikLabel(this.components);
            this.btnSelectInvers = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnSelectNone = new EvnoVex.Components.RenbevikButton(this.components);
            this.btnSelectAll = new EvnoVex.Components.RenbevikButton(this.components);
            this.pnlPreview = new EvnoVex.Components.RenbevikPanel(this.components);
            this.pnlGenel = new EvnoVex.Components.RenbevikPanel(this.components);
            this.cmbPlaka = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbServisno = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.lblServisno = new EvnoVex.Components.RenbevikLabel(this.components);
            this.lblPlaka = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkServisBildirim = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkKontenjan = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.cmbTaksitturu = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.lblTaksitturu = new EvnoVex.Components.RenbevikLabel(this.components);
            this.gbOdevTeslim = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.rbOdeviYapanlar = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbEksikOdev = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbOdeviYapmayanlar = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.cmbTerm = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.lblTerm = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkOnceki = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkOdevBildirim = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.gbDevletDestegi = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.rbDDAlanlar = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbDDBasvuracaklar = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbDDAlmayanlar = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbDDTumu = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.chkKardes = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.dtpicOdev2 = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.dtpicOdev1 = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.lblOdevTarihi = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkOdev = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.btnGenelGetir = new EvnoVex.Components.RenbevikButton(this.components);
            this.gbGenel = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.rbTumu = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbKaydiSilinen = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbKaydiSilinmemiş = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.pnlWhois = new EvnoVex.Components.RenbevikPanel(this.components);
            this.cmbLesson = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.lblLesson = new EvnoVex.Components.RenbevikLabel(this.components);
            this.txtStudentName = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikLabel26 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cbAnyOne = new System.Windows.Forms.CheckBox();
            this.cbFather = new System.Windows.Forms.CheckBox();
            this.cbMother = new System.Windows.Forms.CheckBox();
            this.cbGuardian = new System.Windows.Forms.CheckBox();
            this.cbStudent = new System.Windows.Forms.CheckBox();
            this.renbevikLabel10 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.gbStudent = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.lblPrivate3 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbPrivate3 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbBabaMeslegi = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbAnneMeslegi = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.cmbVeliMeslegi = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel29 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel28 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel27 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.lblPrivate2 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbPrivate2 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.lblPrivate1 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbPrivate1 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel22 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbReferance = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel23 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbFromSchool = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel24 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbAdviser = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel25 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbGraduateStatus = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel21 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbCourseType = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel19 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbDepartment = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel15 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbSection = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikLabel12 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbClass = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.pnlTYS_Web = new EvnoVex.Components.RenbevikPanel(this.components);
            this.gbTys = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.txtTel = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikLabel18 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.gbWeb = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.txtWeb = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikLabel20 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.rbTys = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbWeb = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.renbevikCheckBox4 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.pnlEtutBildirim = new EvnoVex.Components.RenbevikPanel(this.components);
            this.lblOgretmen = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbOgretmen = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.renbevikGroupBox2 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.rbOgretmeneEtut = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbOgrenciyeEtut = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.chkEtutOut = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkEtutIn = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.gbEtut1 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.rbHerEtud = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbSonEtud = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.btnEtutGetir = new EvnoVex.Components.RenbevikButton(this.components);
            this.dtpicEtut2 = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.renbevikLabel11 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.dtpicEtut1 = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.renbevikLabel13 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel14 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.pnlDevam = new EvnoVex.Components.RenbevikPanel(this.components);
            this.txtDevam2 = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikLabel6 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.txtDevam1 = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.btnGetRecord = new EvnoVex.Components.RenbevikButton(this.components);
            this.dtpicDevam2 = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.lblDevam2 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel7 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.dtpicDevam1 = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.lblDevam1 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel4 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel5 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.lblMazeret = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmbMazeret = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.pnlOdeme = new EvnoVex.Components.RenbevikPanel(this.components);
            this.gbOdeme2a = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.rbAvukatta3 = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbAvukatta2 = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbAvukatta1 = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.cmbLate = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.lblLate = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkBankaGecikme = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.rbOdeme3 = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.btnRefresh = new EvnoVex.Components.RenbevikButton(this.components);
            this.gbOdeme2 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.txtGecTakSayisi2 = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikLabel32 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.txtGecTakSayisi1 = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikLabel30 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel31 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.txtGecTutar = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.renbevikLabel8 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel9 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.dtpicOdeme2 = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.renbevikLabel16 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel17 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.dtpicOdeme = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.gbOdeme1 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.renbevikLabel1 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.nup1 = new EvnoVex.Components.RenbevikNumericUpDown(this.components);
            this.nup2 = new EvnoVex.Components.RenbevikNumericUpDown(this.components);
            this.renbevikLabel3 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel2 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.rbOdeme2 = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbOdeme1 = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.chkAlert = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.pnlExam = new EvnoVex.Components.RenbevikPanel(this.components);
            this.gbSinavType = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.chkAny = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkLys2 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkLys1 = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.chkYgs = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.txtExamNo = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.cmb3 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.lbl1 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmb2 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.lbl3 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.cmb1 = new EvnoVex.Components.RenbevikComboBox(this.components);
            this.lbl2 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.lblExamNo = new EvnoVex.Components.RenbevikLabel(this.components);
            this.btnSelect = new EvnoVex.Components.RenbevikButton(this.components);
            this.tlpMain.SuspendLayout();
            this.pnlCommands.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.renbevikPanel1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStudents)).BeginInit();
            this.renbevikPanel2.SuspendLayout();
            this.pnlPreview.SuspendLayout();
            this.pnlGenel.SuspendLayout();
            this.gbOdevTeslim.SuspendLayout();
            this.gbDevletDestegi.SuspendLayout();
            this.gbGenel.SuspendLayout();
            this.pnlWhois.SuspendLayout();
            this.gbStudent.SuspendLayout();
            this.pnlTYS_Web.SuspendLayout();
            this.gbTys.SuspendLayout();
            this.gbWeb.SuspendLayout();
            this.pnlEtutBildirim.SuspendLayout();
            this.renbevikGroupBox2.SuspendLayout();
            this.gbEtut1.SuspendLayout();
            this.pnlDevam.SuspendLayout();
            this.pnlOdeme.SuspendLayout();
            this.gbOdeme2a.SuspendLayout();
            this.gbOdeme2.SuspendLayout();
            this.gbOdeme1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup2)).BeginInit();
            this.pnlExam.SuspendLayout();
            this.gbSinavType.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tlpMain.ColumnCount = 3;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.Controls.Add(this.pnlCommands, 1, 4);
            this.tlpMain.Controls.Add(this.pnlTitle, 1, 0);
            this.tlpMain.Controls.Add(this.renbevikPanel1, 1, 2);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 5;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpMain.Size = new System.Drawing.Size(1196, 800);
            this.tlpMain.TabIndex = 3;
            // 
            // pnlCommands
            // 
            this.pnlCommands.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlCommands.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCommands.Controls.Add(this.commandBar1);
            this.pnlCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCommands.HostID = 0;
            this.pnlCommands.Location = new System.Drawing.Point(13, 753);
            this.pnlCommands.ModulID = 0;
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlCommands.Size = new System.Drawing.Size(1170, 44);
            this.pnlCommands.TabIndex = 2;
            // 
            // commandBar1
            // 
            this.commandBar1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.commandBar1.CommandParentForm = null;
            this.commandBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.commandBar1.Font = new System.Drawing.Font("Verdana", 6.2F);
            this.commandBar1.HelpLinks = "";
            this.commandBar1.IconNameCancelButton = "cancel_32.png";
            this.commandBar1.Location = new System.Drawing.Point(1073, 0);
            this.commandBar1.Margin = new System.Windows.Forms.Padding(2);
            this.commandBar1.ModeActive = false;
            this.commandBar1.Name = "commandBar1";
            this.commandBar1.Size = new System.Drawing.Size(95, 42);
            this.commandBar1.SourceBindingSource = null;
            this.commandBar1.TabIndex = 0;
            this.commandBar1.TabStop = false;
            this.commandBar1.VisibleAddButton = false;
            this.commandBar1.VisibleBackwardButton = false;
            this.commandBar1.VisibleCancelButton = false;
            this.commandBar1.VisibleCloseButton = true;
            this.commandBar1.VisibleDeleteButton = false;
            this.commandBar1.VisibleEvaluateButton = false;
            this.commandBar1.VisibleExportButton = false;
            this.commandBar1.VisibleFirsButton = false;
            this.commandBar1.VisibleForwardButton = false;
            this.commandBar1.VisibleFovoriteButton = false;
            this.commandBar1.VisibleHelpButton = false;
            this.commandBar1.VisibleImportButton = false;
            this.commandBar1.VisibleLastButton = false;
            this.commandBar1.VisibleMenuButton = false;
            this.commandBar1.VisibleOkButton = true;
            this.commandBar1.VisiblePreviewButton = false;
            this.commandBar1.VisiblePrintButton = false;
            this.commandBar1.VisibleSaveButton = false;
            this.commandBar1.VisibleSearchButton = false;
            this.commandBar1.VisibleSendButton = false;
            this.commandBar1.ClickCloseButton += new EvnoVex.UserControls.CommandBar.ButtonClickHandler(this.commandBar1_ClickCloseButton);
            this.commandBar1.ClickOkButton += new EvnoVex.UserControls.CommandBar.ButtonClickHandler(this.commandBar1_ClickOkButton);
            // 
            // pnlTitle
            // 
            this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTitle.Controls.Add(this.header1);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitle.HostID = 0;
            this.pnlTitle.Location = new System.Drawing.Point(13, 3);
            this.pnlTitle.ModulID = 0;
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlTitle.Size = new System.Drawing.Size(1170, 24);
            this.pnlTitle.TabIndex = 3;
            // 
            // header1
            // 
            this.header1.BackColor = System.Drawing.Color.White;
            this.header1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("header1.BackgroundImage")));
            this.header1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.header1.HeaderAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.header1.HeaderFont = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.header1.HeaderText = "      Öğrenci Seçimi";
            this.header1.Location = new System.Drawing.Point(0, 0);
            this.header1.Margin = new System.Windows.Forms.Padding(4);
            this.header1.Name = "header1";
            this.header1.Size = new System.Drawing.Size(1168, 22);
            this.header1.TabIndex = 0;
            // 
            // renbevikPanel1
            // 
            this.renbevikPanel1.Controls.Add(this.pnlMain);
            this.renbevikPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.renbevikPanel1.HostID = 0;
            this.renbevikPanel1.Location = new System.Drawing.Point(13, 43);
            this.renbevikPanel1.ModulID = 0;
            this.renbevikPanel1.Name = "renbevikPanel1";
            this.renbevikPanel1.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.renbevikPanel1.Size = new System.Drawing.Size(1170, 694);
            this.renbevikPanel1.TabIndex = 4;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.splitter1);
            this.pnlMain.Controls.Add(this.pnlCriteria);
            this.pnlMain.Controls.Add(this.pnlPreview);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.HostID = 0;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.ModulID = 0;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlMain.Size = new System.Drawing.Size(1170, 694);
            this.pnlMain.TabIndex = 1;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(841, 689);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(329, 5);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // pnlCriteria
            // 
            this.pnlCriteria.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlCriteria.Controls.Add(this.grdStudents);
            this.pnlCriteria.Controls.Add(this.renbevikPanel2);
            this.pnlCriteria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCriteria.HostID = 0;
            this.pnlCriteria.Location = new System.Drawing.Point(841, 0);
            this.pnlCriteria.ModulID = 0;
            this.pnlCriteria.Name = "pnlCriteria";
            this.pnlCriteria.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlCriteria.Size = new System.Drawing.Size(329, 694);
            this.pnlCriteria.TabIndex = 0;
            // 
            // grdStudents
            // 
            this.grdStudents.AllowUserToAddRows = false;
            this.grdStudents.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LavenderBlush;
            this.grdStudents.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdStudents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdStudents.BackgroundColor = System.Drawing.Color.White;
            this.grdStudents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdStudents.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdStudents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStudents.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdStudents.GridType = EvnoVex.Components.RenbevikDataGridView.GridTypes.Normal;
            this.grdStudents.Location = new System.Drawing.Point(0, 0);
            this.grdStudents.Name = "grdStudents";
            this.grdStudents.RowHeadersVisible = false;
            this.grdStudents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdStudents.Size = new System.Drawing.Size(329, 655);
            this.grdStudents.TabIndex = 0;
            // 
            // renbevikPanel2
            // 
            this.renbevikPanel2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.renbevikPanel2.Controls.Add(this.lblMesaj);
            this.renbevikPanel2.Controls.Add(this.btnSelectInvers);
            this.renbevikPanel2.Controls.Add(this.btnSelectNone);
            this.renbevikPanel2.Controls.Add(this.btnSelectAll);
            this.renbevikPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.renbevikPanel2.HostID = 0;
            this.renbevikPanel2.Location = new System.Drawing.Point(0, 655);
            this.renbevikPanel2.ModulID = 0;
            this.renbevikPanel2.Name = "renbevikPanel2";
            this.renbevikPanel2.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.renbevikPanel2.Size = new System.Drawing.Size(329, 39);
            this.renbevikPanel2.TabIndex = 3;
            // 
            // lblMesaj
            // 
            this.lblMesaj.AutoSize = true;
            this.lblMesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblMesaj.ForeColor = System.Drawing.Color.Red;
            this.lblMesaj.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.None;
            this.lblMesaj.Location = new System.Drawing.Point(528, 11);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(0, 20);
            this.lblMesaj.TabIndex = 12;
            // 
            // btnSelectInvers
            // 
            this.btnSelectInvers.BackColor = System.Drawing.Color.LavenderBlush;
            this.btnSelectInvers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectInvers.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSelectInvers.FlatAppearance.BorderSize = 0;
            this.btnSelectInvers.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnSelectInvers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSelectInvers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectInvers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSelectInvers.ForeColor = System.Drawing.Color.Maroon;
            this.btnSelectInvers.IconName = "";
            this.btnSelectInvers.JoinedTextBox = null;
            this.btnSelectInvers.Location = new System.Drawing.Point(238, 0);
            this.btnSelectInvers.Name = "btnSelectInvers";
            this.btnSelectInvers.SelectedGridRows = null;
            this.btnSelectInvers.Size = new System.Drawing.Size(144, 39);
            this.btnSelectInvers.TabIndex = 2;
            this.btnSelectInvers.TabStop = false;
            this.btnSelectInvers.Text = "Seçimleri Ters Çevir";
            this.btnSelectInvers.TypeCode = EvnoVex.DefinitionTypes.Definition;
            this.btnSelectInvers.UseVisualStyleBackColor = false;
            this.btnSelectInvers.Click += new System.EventHandler(this.btnSelectInvers_Click);
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.BackColor = System.Drawing.Color.LavenderBlush;
            this.btnSelectNone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectNone.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSelectNone.FlatAppearance.BorderSize = 0;
            this.btnSelectNone.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnSelectNone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSelectNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectNone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSelectNone.ForeColor = System.Drawing.Color.Maroon;
            this.btnSelectNone.IconName = "";
            this.btnSelectNone.JoinedTextBox = null;
            this.btnSelectNone.Location = new System.Drawing.Point(119, 0);
            this.btnSelectNone.Name = "btnSelectNone";
            this.btnSelectNone.SelectedGridRows = null;
            this.btnSelectNone.Size = new System.Drawing.Size(119, 39);
            this.btnSelectNone.TabIndex = 1;
            this.btnSelectNone.TabStop = false;
            this.btnSelectNone.Text = "Seçimleri İptal Et";
            this.btnSelectNone.TypeCode = EvnoVex.DefinitionTypes.Definition;
            this.btnSelectNone.UseVisualStyleBackColor = false;
            this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.BackColor = System.Drawing.Color.LavenderBlush;
            this.btnSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSelectAll.FlatAppearance.BorderSize = 0;
            this.btnSelectAll.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnSelectAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSelectAll.ForeColor = System.Drawing.Color.Maroon;
            this.btnSelectAll.IconName = "";
            this.btnSelectAll.JoinedTextBox = null;
            this.btnSelectAll.Location = new System.Drawing.Point(0, 0);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.SelectedGridRows = null;
            this.btnSelectAll.Size = new System.Drawing.Size(119, 39);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.TabStop = false;
            this.btnSelectAll.Text = "Tümünü Seç";
            this.btnSelectAll.TypeCode = EvnoVex.DefinitionTypes.Definition;
            this.btnSelectAll.UseVisualStyleBackColor = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // pnlPreview
            // 
            this.pnlPreview.AutoScroll = true;
            this.pnlPreview.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlPreview.Controls.Add(this.pnlGenel);
            this.pnlPreview.Controls.Add(this.pnlWhois);
            this.pnlPreview.Controls.Add(this.gbStudent);
            this.pnlPreview.Controls.Add(this.pnlTYS_Web);
            this.pnlPreview.Controls.Add(this.pnlEtutBildirim);
            this.pnlPreview.Controls.Add(this.pnlDevam);
            this.pnlPreview.Controls.Add(this.pnlOdeme);
            this.pnlPreview.Controls.Add(this.pnlExam);
            this.pnlPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPreview.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.pnlPreview.HostID = 0;
            this.pnlPreview.Location = new System.Drawing.Point(0, 0);
            this.pnlPreview.ModulID = 0;
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlPreview.Size = new System.Drawing.Size(841, 694);
            this.pnlPreview.TabIndex = 2;
            // 
            // pnlGenel
            // 
            this.pnlGenel.Controls.Add(this.cmbPlaka);
            this.pnlGenel.Controls.Add(this.cmbServisno);
            this.pnlGenel.Controls.Add(this.lblServisno);
            this.pnlGenel.Controls.Add(this.lblPlaka);
            this.pnlGenel.Controls.Add(this.chkServisBildirim);
            this.pnlGenel.Controls.Add(this.chkKontenjan);
            this.pnlGenel.Controls.Add(this.cmbTaksitturu);
            this.pnlGenel.Controls.Add(this.lblTaksitturu);
            this.pnlGenel.Controls.Add(this.gbOdevTeslim);
            this.pnlGenel.Controls.Add(this.cmbTerm);
            this.pnlGenel.Controls.Add(this.lblTerm);
            this.pnlGenel.Controls.Add(this.chkOnceki);
            this.pnlGenel.Controls.Add(this.chkOdevBildirim);
            this.pnlGenel.Controls.Add(this.gbDevletDestegi);
            this.pnlGenel.Controls.Add(this.chkKardes);
            this.pnlGenel.Controls.Add(this.dtpicOdev2);
            this.pnlGenel.Controls.Add(this.dtpicOdev1);
            this.pnlGenel.Controls.Add(this.lblOdevTarihi);
            this.pnlGenel.Controls.Add(this.chkOdev);
            this.pnlGenel.Controls.Add(this.btnGenelGetir);
            this.pnlGenel.Controls.Add(this.gbGenel);
            this.pnlGenel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGenel.HostID = 0;
            this.pnlGenel.Location = new System.Drawing.Point(0, 569);
            this.pnlGenel.ModulID = 0;
            this.pnlGenel.Name = "pnlGenel";
            this.pnlGenel.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlGenel.Size = new System.Drawing.Size(556, 187);
            this.pnlGenel.TabIndex = 30;
            // 
            // cmbPlaka
            // 
            this.cmbPlaka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlaka.FilteringSupport = false;
            this.cmbPlaka.FormattingEnabled = true;
            this.cmbPlaka.IsContainDefinition = false;
            this.cmbPlaka.IsPaymentPlaceCombo = false;
            this.cmbPlaka.IsPaymentTypeCombo = false;
            this.cmbPlaka.JoinedDateTimePicker = null;
            this.cmbPlaka.JoinedPaymentDateTimePicker = null;
            this.cmbPlaka.Location = new System.Drawing.Point(302, 55);
            this.cmbPlaka.MasterField = "";
            this.cmbPlaka.Name = "cmbPlaka";
            this.cmbPlaka.RequiredField = false;
            this.cmbPlaka.Size = new System.Drawing.Size(106, 21);
            this.cmbPlaka.SortingSupport = false;
            this.cmbPlaka.TabIndex = 51;
            this.cmbPlaka.TypeCode = EvnoVex.DefinitionTypes.None;
            this.cmbPlaka.Visible = false;
            // 
            // cmbServisno
            // 
            this.cmbServisno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServisno.FilteringSupport = false;
            this.cmbServisno.FormattingEnabled = true;
            this.cmbServisno.IsContainDefinition = false;
            this.cmbServisno.IsPaymentPlaceCombo = false;
            this.cmbServisno.IsPaymentTypeCombo = false;
            this.cmbServisno.JoinedDateTimePicker = null;
            this.cmbServisno.JoinedPaymentDateTimePicker = null;
            this.cmbServisno.Location = new System.Drawing.Point(302, 33);
            this.cmbServisno.MasterField = "";
            this.cmbServisno.Name = "cmbServisno";
            this.cmbServisno.RequiredField = false;
            this.cmbServisno.Size = new System.Drawing.Size(106, 21);
            this.cmbServisno.SortingSupport = false;
            this.cmbServisno.TabIndex = 50;
            this.cmbServisno.TypeCode = EvnoVex.DefinitionTypes.None;
            this.cmbServisno.Visible = false;
            // 
            // lblServisno
            // 
            this.lblServisno.AutoSize = true;
            this.lblServisno.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblServisno.Location = new System.Drawing.Point(248, 36);
            this.lblServisno.Name = "lblServisno";
            this.lblServisno.Size = new System.Drawing.Size(52, 13);
            this.lblServisno.TabIndex = 49;
            this.lblServisno.Text = "Servis No";
            this.lblServisno.Visible = false;
            // 
            // lblPlaka
            // 
            this.lblPlaka.AutoSize = true;
            this.lblPlaka.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblPlaka.Location = new System.Drawing.Point(248, 57);
            this.lblPlaka.Name = "lblPlaka";
            this.lblPlaka.Size = new System.Drawing.Size(48, 13);
            this.lblPlaka.TabIndex = 47;
            this.lblPlaka.Text = "Plaka No";
            this.lblPlaka.Visible = false;
            // 
            // chkServisBildirim
            // 
            this.chkServisBildirim.AutoSize = true;
            this.chkServisBildirim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkServisBildirim.Location = new System.Drawing.Point(250, 6);
            this.chkServisBildirim.Name = "chkServisBildirim";
            this.chkServisBildirim.Size = new System.Drawing.Size(89, 17);
            this.chkServisBildirim.TabIndex = 46;
            this.chkServisBildirim.Text = "Servis bildirimi";
            this.chkServisBildirim.UseVisualStyleBackColor = true;
            this.chkServisBildirim.CheckedChanged += new System.EventHandler(this.chkServisBildirim_CheckedChanged);
            // 
            // chkKontenjan
            // 
            this.chkKontenjan.AutoSize = true;
            this.chkKontenjan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkKontenjan.Location = new System.Drawing.Point(18, 115);
            this.chkKontenjan.Name = "chkKontenjan";
            this.chkKontenjan.Size = new System.Drawing.Size(145, 17);
            this.chkKontenjan.TabIndex = 45;
            this.chkKontenjan.Text = "Kontenjanlarda listelensin";
            this.chkKontenjan.UseVisualStyleBackColor = true;
            this.chkKontenjan.Visible = false;
            // 
            // cmbTaksitturu
            // 
            this.cmbTaksitturu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaksitturu.FilteringSupport = false;
            this.cmbTaksitturu.FormattingEnabled = true;
            this.cmbTaksitturu.IsContainDefinition = false;
            this.cmbTaksitturu.IsPaymentPlaceCombo = false;
            this.cmbTaksitturu.IsPaymentTypeCombo = false;
            this.cmbTaksitturu.JoinedDateTimePicker = null;
            this.cmbTaksitturu.JoinedPaymentDateTimePicker = null;
            this.cmbTaksitturu.Location = new System.Drawing.Point(75, 91);
            this.cmbTaksitturu.MasterField = "";
            this.cmbTaksitturu.Name = "cmbTaksitturu";
            this.cmbTaksitturu.RequiredField = false;
            this.cmbTaksitturu.Size = new System.Drawing.Size(174, 21);
            this.cmbTaksitturu.SortingSupport = false;
            this.cmbTaksitturu.TabIndex = 44;
            this.cmbTaksitturu.TypeCode = EvnoVex.DefinitionTypes.None;
            this.cmbTaksitturu.Visible = false;
            this.cmbTaksitturu.SelectedIndexChanged += new System.EventHandler(this.cmbTaksitturu_SelectedIndexChanged);
            // 
            // lblTaksitturu
            // 
            this.lblTaksitturu.AutoSize = true;
            this.lblTaksitturu.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblTaksitturu.Location = new System.Drawing.Point(16, 94);
            this.lblTaksitturu.Name = "lblTaksitturu";
            this.lblTaksitturu.Size = new System.Drawing.Size(60, 13);
            this.lblTaksitturu.TabIndex = 43;
            this.lblTaksitturu.Text = "Taksit Türü";
            this.lblTaksitturu.Visible = false;
            // 
            // gbOdevTeslim
            // 
            this.gbOdevTeslim.Controls.Add(this.rbOdeviYapanlar);
            this.gbOdevTeslim.Controls.Add(this.rbEksikOdev);
            this.gbOdevTeslim.Controls.Add(this.rbOdeviYapmayanlar);
            this.gbOdevTeslim.Location = new System.Drawing.Point(250, 96);
            this.gbOdevTeslim.Name = "gbOdevTeslim";
            this.gbOdevTeslim.Size = new System.Drawing.Size(205, 83);
            this.gbOdevTeslim.TabIndex = 31;
            this.gbOdevTeslim.TabStop = false;
            this.gbOdevTeslim.Text = "Ödev Durumu";
            this.gbOdevTeslim.Visible = false;
            // 
            // rbOdeviYapanlar
            // 
            this.rbOdeviYapanlar.AutoSize = true;
            this.rbOdeviYapanlar.Location = new System.Drawing.Point(20, 60);
            this.rbOdeviYapanlar.Name = "rbOdeviYapanlar";
            this.rbOdeviYapanlar.Size = new System.Drawing.Size(106, 17);
            this.rbOdeviYapanlar.TabIndex = 4;
            this.rbOdeviYapanlar.Text = "Ödevini yapanlar";
            this.rbOdeviYapanlar.UseVisualStyleBackColor = true;
            // 
            // rbEksikOdev
            // 
            this.rbEksikOdev.AutoSize = true;
            this.rbEksikOdev.Location = new System.Drawing.Point(20, 38);
            this.rbEksikOdev.Name = "rbEksikOdev";
            this.rbEksikOdev.Size = new System.Drawing.Size(132, 17);
            this.rbEksikOdev.TabIndex = 3;
            this.rbEksikOdev.Text = "Ödevini eksik yapanlar";
            this.rbEksikOdev.UseVisualStyleBackColor = true;
            // 
            // rbOdeviYapmayanlar
            // 
            this.rbOdeviYapmayanlar.AutoSize = true;
            this.rbOdeviYapmayanlar.Checked = true;
            this.rbOdeviYapmayanlar.Location = new System.Drawing.Point(20, 18);
            this.rbOdeviYapmayanlar.Name = "rbOdeviYapmayanlar";
            this.rbOdeviYapmayanlar.Size = new System.Drawing.Size(126, 17);
            this.rbOdeviYapmayanlar.TabIndex = 2;
            this.rbOdeviYapmayanlar.TabStop = true;
            this.rbOdeviYapmayanlar.Text = "Ödevini yapmayanlar";
            this.rbOdeviYapmayanlar.UseVisualStyleBackColor = true;
            // 
            // cmbTerm
            // 
            this.cmbTerm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTerm.FilteringSupport = false;
            this.cmbTerm.FormattingEnabled = true;
            this.cmbTerm.IsContainDefinition = false;
            this.cmbTerm.IsPaymentPlaceCombo = false;
            this.cmbTerm.IsPaymentTypeCombo = false;
            this.cmbTerm.JoinedDateTimePicker = null;
            this.cmbTerm.JoinedPaymentDateTimePicker = null;
            this.cmbTerm.Location = new System.Drawing.Point(75, 164);
            this.cmbTerm.MasterField = "";
            this.cmbTerm.Name = "cmbTerm";
            this.cmbTerm.RequiredField = false;
            this.cmbTerm.Size = new System.Drawing.Size(174, 21);
            this.cmbTerm.SortingSupport = false;
            this.cmbTerm.TabIndex = 42;
            this.cmbTerm.TypeCode = EvnoVex.DefinitionTypes.None;
            this.cmbTerm.Visible = false;
            // 
            // lblTerm
            // 
            this.lblTerm.AutoSize = true;
            this.lblTerm.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblTerm.Location = new System.Drawing.Point(16, 167);
            this.lblTerm.Name = "lblTerm";
            this.lblTerm.Size = new System.Drawing.Size(40, 13);
            this.lblTerm.TabIndex = 41;
            this.lblTerm.Text = "Dönem";
            this.lblTerm.Visible = false;
            // 
            // chkOnceki
            // 
            this.chkOnceki.AutoSize = true;
            this.chkOnceki.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOnceki.Location = new System.Drawing.Point(18, 141);
            this.chkOnceki.Name = "chkOnceki";
            this.chkOnceki.Size = new System.Drawing.Size(200, 17);
            this.chkOnceki.TabIndex = 35;
            this.chkOnceki.Text = "Eski Dönemden Kayıt Yaptırmayanlar ";
            this.chkOnceki.UseVisualStyleBackColor = true;
            this.chkOnceki.CheckedChanged += new System.EventHandler(this.chkOnceki_CheckedChanged);
            // 
            // chkOdevBildirim
            // 
            this.chkOdevBildirim.AutoSize = true;
            this.chkOdevBildirim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOdevBildirim.Location = new System.Drawing.Point(250, 26);
            this.chkOdevBildirim.Name = "chkOdevBildirim";
            this.chkOdevBildirim.Size = new System.Drawing.Size(86, 17);
            this.chkOdevBildirim.TabIndex = 34;
            this.chkOdevBildirim.Text = "Ödev bildirimi";
            this.chkOdevBildirim.UseVisualStyleBackColor = true;
            this.chkOdevBildirim.CheckedChanged += new System.EventHandler(this.chkOdevBildirim_CheckedChanged);
            // 
            // gbDevletDestegi
            // 
            this.gbDevletDestegi.Controls.Add(this.rbDDAlanlar);
            this.gbDevletDestegi.Controls.Add(this.rbDDBasvuracaklar);
            this.gbDevletDestegi.Controls.Add(this.rbDDAlmayanlar);
            this.gbDevletDestegi.Controls.Add(this.rbDDTumu);
            this.gbDevletDestegi.Location = new System.Drawing.Point(473, 96);
            this.gbDevletDestegi.Name = "gbDevletDestegi";
            this.gbDevletDestegi.Size = new System.Drawing.Size(205, 60);
            this.gbDevletDestegi.TabIndex = 33;
            this.gbDevletDestegi.TabStop = false;
            this.gbDevletDestegi.Text = "Devlet Desteği";
            this.gbDevletDestegi.Visible = false;
            // 
            // rbDDAlanlar
            // 
            this.rbDDAlanlar.AutoSize = true;
            this.rbDDAlanlar.Location = new System.Drawing.Point(112, 38);
            this.rbDDAlanlar.Name = "rbDDAlanlar";
            this.rbDDAlanlar.Size = new System.Drawing.Size(58, 17);
            this.rbDDAlanlar.TabIndex = 5;
            this.rbDDAlanlar.Text = "Alanlar";
            this.rbDDAlanlar.UseVisualStyleBackColor = true;
            // 
            // rbDDBasvuracaklar
            // 
            this.rbDDBasvuracaklar.AutoSize = true;
            this.rbDDBasvuracaklar.Location = new System.Drawing.Point(112, 18);
            this.rbDDBasvuracaklar.Name = "rbDDBasvuracaklar";
            this.rbDDBasvuracaklar.Size = new System.Drawing.Size(92, 17);
            this.rbDDBasvuracaklar.TabIndex = 4;
            this.rbDDBasvuracaklar.Text = "Başvuracaklar";
            this.rbDDBasvuracaklar.UseVisualStyleBackColor = true;
            // 
            // rbDDAlmayanlar
            // 
            this.rbDDAlmayanlar.AutoSize = true;
            this.rbDDAlmayanlar.Location = new System.Drawing.Point(20, 38);
            this.rbDDAlmayanlar.Name = "rbDDAlmayanlar";
            this.rbDDAlmayanlar.Size = new System.Drawing.Size(78, 17);
            this.rbDDAlmayanlar.TabIndex = 3;
            this.rbDDAlmayanlar.Text = "Almayanlar";
            this.rbDDAlmayanlar.UseVisualStyleBackColor = true;
            // 
            // rbDDTumu
            // 
            this.rbDDTumu.AutoSize = true;
            this.rbDDTumu.Checked = true;
            this.rbDDTumu.Location = new System.Drawing.Point(20, 18);
            this.rbDDTumu.Name = "rbDDTumu";
            this.rbDDTumu.Size = new System.Drawing.Size(51, 17);
            this.rbDDTumu.TabIndex = 2;
            this.rbDDTumu.TabStop = true;
            this.rbDDTumu.Text = "Tümü";
            this.rbDDTumu.UseVisualStyleBackColor = true;
            // 
            // chkKardes
            // 
            this.chkKardes.AutoSize = true;
            this.chkKardes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkKardes.Location = new System.Drawing.Point(18, 70);
            this.chkKardes.Name = "chkKardes";
            this.chkKardes.Size = new System.Drawing.Size(185, 17);
            this.chkKardes.TabIndex = 32;
            this.chkKardes.Text = "Kardeş kayıtlarına tek mesaj gitsin";
            this.chkKardes.UseVisualStyleBackColor = true;
            // 
            // dtpicOdev2
            // 
            this.dtpicOdev2.FilteringSupport = false;
            this.dtpicOdev2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicOdev2.IsContainDefinition = false;
            this.dtpicOdev2.Location = new System.Drawing.Point(466, 67);
            this.dtpicOdev2.Name = "dtpicOdev2";
            this.dtpicOdev2.RequiredField = false;
            this.dtpicOdev2.Size = new System.Drawing.Size(86, 20);
            this.dtpicOdev2.SortingSupport = false;
            this.dtpicOdev2.TabIndex = 29;
            this.dtpicOdev2.Visible = false;
            // 
            // dtpicOdev1
            // 
            this.dtpicOdev1.FilteringSupport = false;
            this.dtpicOdev1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicOdev1.IsContainDefinition = false;
            this.dtpicOdev1.Location = new System.Drawing.Point(371, 67);
            this.dtpicOdev1.Name = "dtpicOdev1";
            this.dtpicOdev1.RequiredField = false;
            this.dtpicOdev1.Size = new System.Drawing.Size(86, 20);
            this.dtpicOdev1.SortingSupport = false;
            this.dtpicOdev1.TabIndex = 28;
            this.dtpicOdev1.Visible = false;
            // 
            // lblOdevTarihi
            // 
            this.lblOdevTarihi.AutoSize = true;
            this.lblOdevTarihi.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblOdevTarihi.Location = new System.Drawing.Point(249, 68);
            this.lblOdevTarihi.Name = "lblOdevTarihi";
            this.lblOdevTarihi.Size = new System.Drawing.Size(117, 13);
            this.lblOdevTarihi.TabIndex = 30;
            this.lblOdevTarihi.Text = "Bitirilmesi gereken tarih";
            this.lblOdevTarihi.Visible = false;
            // 
            // chkOdev
            // 
            this.chkOdev.AutoSize = true;
            this.chkOdev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOdev.Location = new System.Drawing.Point(250, 46);
            this.chkOdev.Name = "chkOdev";
            this.chkOdev.Size = new System.Drawing.Size(88, 17);
            this.chkOdev.TabIndex = 27;
            this.chkOdev.Text = "Ödev durumu";
            this.chkOdev.UseVisualStyleBackColor = true;
            this.chkOdev.CheckedChanged += new System.EventHandler(this.chkOdev_CheckedChanged);
            // 
            // btnGenelGetir
            // 
            this.btnGenelGetir.IconName = "";
            this.btnGenelGetir.JoinedTextBox = null;
            this.btnGenelGetir.Location = new System.Drawing.Point(574, 65);
            this.btnGenelGetir.Name = "btnGenelGetir";
            this.btnGenelGetir.SelectedGridRows = null;
            this.btnGenelGetir.Size = new System.Drawing.Size(87, 24);
            this.btnGenelGetir.TabIndex = 26;
            this.btnGenelGetir.TabStop = false;
            this.btnGenelGetir.Text = "Kayıt Getir";
            this.btnGenelGetir.TypeCode = EvnoVex.DefinitionTypes.Definition;
            this.btnGenelGetir.UseVisualStyleBackColor = true;
            this.btnGenelGetir.Click += new System.EventHandler(this.btnGenelGetir_Click);
            // 
            // gbGenel
            // 
            this.gbGenel.Controls.Add(this.rbTumu);
            this.gbGenel.Controls.Add(this.rbKaydiSilinen);
            this.gbGenel.Controls.Add(this.rbKaydiSilinmemiş);
            this.gbGenel.Location = new System.Drawing.Point(18, 2);
            this.gbGenel.Name = "gbGenel";
            this.gbGenel.Size = new System.Drawing.Size(205, 63);
            this.gbGenel.TabIndex = 25;
            this.gbGenel.TabStop = false;
            // 
            // rbTumu
            // 
            this.rbTumu.AutoSize = true;
            this.rbTumu.Location = new System.Drawing.Point(20, 43);
            this.rbTumu.Name = "rbTumu";
            this.rbTumu.Size = new System.Drawing.Size(95, 17);
            this.rbTumu.TabIndex = 4;
            this.rbTumu.Text = "Tüm öğrenciler";
            this.rbTumu.UseVisualStyleBackColor = true;
            // 
            // rbKaydiSilinen
            // 
            this.rbKaydiSilinen.AutoSize = true;
            this.rbKaydiSilinen.Location = new System.Drawing.Point(20, 26);
            this.rbKaydiSilinen.Name = "rbKaydiSilinen";
            this.rbKaydiSilinen.Size = new System.Drawing.Size(133, 17);
            this.rbKaydiSilinen.TabIndex = 3;
            this.rbKaydiSilinen.Text = "Kaydı silinen öğrenciler";
            this.rbKaydiSilinen.UseVisualStyleBackColor = true;
            // 
            // rbKaydiSilinmemiş
            // 
            this.rbKaydiSilinmemiş.AutoSize = true;
            this.rbKaydiSilinmemiş.Checked = true;
            this.rbKaydiSilinmemiş.Location = new System.Drawing.Point(20, 9);
            this.rbKaydiSilinmemiş.Name = "rbKaydiSilinmemiş";
            this.rbKaydiSilinmemiş.Size = new System.Drawing.Size(150, 17);
            this.rbKaydiSilinmemiş.TabIndex = 2;
            this.rbKaydiSilinmemiş.TabStop = true;
            this.rbKaydiSilinmemiş.Text = "Kaydı silinmemiş öğrenciler";
            this.rbKaydiSilinmemiş.UseVisualStyleBackColor = true;
            // 
            // pnlWhois
            // 
            this.pnlWhois.AutoScroll = true;
            this.pnlWhois.BackColor = System.Drawing.Color.LightBlue;
            this.pnlWhois.Controls.Add(this.cmbLesson);
            this.pnlWhois.Controls.Add(this.lblLesson);
            this.pnlWhois.Controls.Add(this.txtStudentName);
            this.pnlWhois.Controls.Add(this.renbevikLabel26);
            this.pnlWhois.Controls.Add(this.cbAnyOne);
            this.pnlWhois.Controls.Add(this.cbFather);
            this.pnlWhois.Controls.Add(this.cbMother);
            this.pnlWhois.Controls.Add(this.cbGuardian);
            this.pnlWhois.Controls.Add(this.cbStudent);
            this.pnlWhois.Controls.Add(this.renbevikLabel10);
            this.pnlWhois.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWhois.HostID = 0;
            this.pnlWhois.Location = new System.Drawing.Point(0, 506);
            this.pnlWhois.ModulID = 0;
            this.pnlWhois.Name = "pnlWhois";
            this.pnlWhois.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlWhois.Size = new System.Drawing.Size(556, 63);
            this.pnlWhois.TabIndex = 29;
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
            this.cmbLesson.Location = new System.Drawing.Point(324, 32);
            this.cmbLesson.MasterField = "";
            this.cmbLesson.Name = "cmbLesson";
            this.cmbLesson.RequiredField = false;
            this.cmbLesson.Size = new System.Drawing.Size(210, 21);
            this.cmbLesson.SortingSupport = false;
            this.cmbLesson.TabIndex = 40;
            this.cmbLesson.TypeCode = EvnoVex.DefinitionTypes.None;
            this.cmbLesson.Visible = false;
            this.cmbLesson.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // lblLesson
            // 
            this.lblLesson.AutoSize = true;
            this.lblLesson.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblLesson.Location = new System.Drawing.Point(285, 35);
            this.lblLesson.Name = "lblLesson";
            this.lblLesson.Size = new System.Drawing.Size(33, 13);
            this.lblLesson.TabIndex = 39;
            this.lblLesson.Text = "DERS";
            this.lblLesson.Visible = false;
            // 
            // txtStudentName
            // 
            this.txtStudentName.FilteringSupport = false;
            this.txtStudentName.FormCommandBar = null;
            this.txtStudentName.InputType = EvnoVex.InputTypes.Text;
            this.txtStudentName.IsCurrency = false;
            this.txtStudentName.IsNumeric = false;
            this.txtStudentName.Location = new System.Drawing.Point(98, 32);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.NotSpace = false;
            this.txtStudentName.NotTurkish = false;
            this.txtStudentName.ParentForm = null;
            this.txtStudentName.RequiredField = false;
            this.txtStudentName.Size = new System.Drawing.Size(145, 20);
            this.txtStudentName.SortingSupport = false;
            this.txtStudentName.TabIndex = 38;
            this.txtStudentName.TextChanged += new System.EventHandler(this.txtStudentName_TextChanged);
            // 
            // renbevikLabel26
            // 
            this.renbevikLabel26.AutoSize = true;
            this.renbevikLabel26.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel26.Location = new System.Drawing.Point(18, 35);
            this.renbevikLabel26.Name = "renbevikLabel26";
            this.renbevikLabel26.Size = new System.Drawing.Size(74, 13);
            this.renbevikLabel26.TabIndex = 35;
            this.renbevikLabel26.Text = "ÖĞRENCİ BUL";
            // 
            // cbAnyOne
            // 
            this.cbAnyOne.AutoSize = true;
            this.cbAnyOne.Location = new System.Drawing.Point(515, 4);
            this.cbAnyOne.Name = "cbAnyOne";
            this.cbAnyOne.Size = new System.Drawing.Size(98, 17);
            this.cbAnyOne.TabIndex = 34;
            this.cbAnyOne.Text = "Herhangi birine";
            this.cbAnyOne.UseVisualStyleBackColor = true;
            this.cbAnyOne.Click += new System.EventHandler(this.cbAnyOne_Click);
            // 
            // cbFather
            // 
            this.cbFather.AutoSize = true;
            this.cbFather.Location = new System.Drawing.Point(416, 4);
            this.cbFather.Name = "cbFather";
            this.cbFather.Size = new System.Drawing.Size(62, 17);
            this.cbFather.TabIndex = 33;
            this.cbFather.Text = "Babaya";
            this.cbFather.UseVisualStyleBackColor = true;
            this.cbFather.Click += new System.EventHandler(this.cbFather_Click);
            // 
            // cbMother
            // 
            this.cbMother.AutoSize = true;
            this.cbMother.Location = new System.Drawing.Point(326, 4);
            this.cbMother.Name = "cbMother";
            this.cbMother.Size = new System.Drawing.Size(63, 17);
            this.cbMother.TabIndex = 32;
            this.cbMother.Text = "Anneye";
            this.cbMother.UseVisualStyleBackColor = true;
            this.cbMother.Click += new System.EventHandler(this.cbMother_Click);
            // 
            // cbGuardian
            // 
            this.cbGuardian.AutoSize = true;
            this.cbGuardian.Location = new System.Drawing.Point(225, 4);
            this.cbGuardian.Name = "cbGuardian";
            this.cbGuardian.Size = new System.Drawing.Size(54, 17);
            this.cbGuardian.TabIndex = 31;
            this.cbGuardian.Text = "Veliye";
            this.cbGuardian.UseVisualStyleBackColor = true;
            this.cbGuardian.Click += new System.EventHandler(this.cbGuardian_Click);
            // 
            // cbStudent
            // 
            this.cbStudent.AutoSize = true;
            this.cbStudent.Location = new System.Drawing.Point(113, 4);
            this.cbStudent.Name = "cbStudent";
            this.cbStudent.Size = new System.Drawing.Size(75, 17);
            this.cbStudent.TabIndex = 30;
            this.cbStudent.Text = "Öğrenciye";
            this.cbStudent.UseVisualStyleBackColor = true;
            this.cbStudent.Click += new System.EventHandler(this.cbStudent_Click);
            // 
            // renbevikLabel10
            // 
            this.renbevikLabel10.AutoSize = true;
            this.renbevikLabel10.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel10.Location = new System.Drawing.Point(18, 4);
            this.renbevikLabel10.Name = "renbevikLabel10";
            this.renbevikLabel10.Size = new System.Drawing.Size(69, 13);
            this.renbevikLabel10.TabIndex = 25;
            this.renbevikLabel10.Text = "Kimlere gitsin";
            // 
            // gbStudent
            // 
            this.gbStudent.BackColor = System.Drawing.Color.LightBlue;
            this.gbStudent.Controls.Add(this.lblPrivate3);
            this.gbStudent.Controls.Add(this.cmbPrivate3);
            this.gbStudent.Controls.Add(this.cmbBabaMeslegi);
            this.gbStudent.Controls.Add(this.cmbAnneMeslegi);
            this.gbStudent.Controls.Add(this.cmbVeliMeslegi);
            this.gbStudent.Controls.Add(this.renbevikLabel29);
            this.gbStudent.Controls.Add(this.renbevikLabel28);
            this.gbStudent.Controls.Add(this.renbevikLabel27);
            this.gbStudent.Controls.Add(this.lblPrivate2);
            this.gbStudent.Controls.Add(this.cmbPrivate2);
            this.gbStudent.Controls.Add(this.lblPrivate1);
            this.gbStudent.Controls.Add(this.cmbPrivate1);
            this.gbStudent.Controls.Add(this.renbevikLabel22);
            this.gbStudent.Controls.Add(this.cmbReferance);
            this.gbStudent.Controls.Add(this.renbevikLabel23);
            this.gbStudent.Controls.Add(this.cmbFromSchool);
            this.gbStudent.Controls.Add(this.renbevikLabel24);
            this.gbStudent.Controls.Add(this.cmbAdviser);
            this.gbStudent.Controls.Add(this.renbevikLabel25);
            this.gbStudent.Controls.Add(this.cmbGraduateStatus);
            this.gbStudent.Controls.Add(this.renbevikLabel21);
            this.gbStudent.Controls.Add(this.cmbCourseType);
            this.gbStudent.Controls.Add(this.renbevikLabel19);
            this.gbStudent.Controls.Add(this.cmbDepartment);
            this.gbStudent.Controls.Add(this.renbevikLabel15);
            this.gbStudent.Controls.Add(this.cmbSection);
            this.gbStudent.Controls.Add(this.renbevikLabel12);
            this.gbStudent.Controls.Add(this.cmbClass);
            this.gbStudent.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbStudent.Location = new System.Drawing.Point(556, 506);
            this.gbStudent.Name = "gbStudent";
            this.gbStudent.Size = new System.Drawing.Size(268, 250);
            this.gbStudent.TabIndex = 28;
            this.gbStudent.TabStop = false;
            this.gbStudent.Text = "Öğrenci Kriterleri";
            // 
            // lblPrivate3
            // 
            this.lblPrivate3.AutoSize = true;
            this.lblPrivate3.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblPrivate3.Location = new System.Drawing.Point(22, 238);
            this.lblPrivate3.Name = "lblPrivate3";
            this.lblPrivate3.Size = new System.Drawing.Size(38, 13);
            this.lblPrivate3.TabIndex = 59;
            this.lblPrivate3.Text = "Özel-3";
            // 
            // cmbPrivate3
            // 
            this.cmbPrivate3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrivate3.FilteringSupport = true;
            this.cmbPrivate3.FormattingEnabled = true;
            this.cmbPrivate3.IsContainDefinition = false;
            this.cmbPrivate3.IsPaymentPlaceCombo = false;
            this.cmbPrivate3.IsPaymentTypeCombo = false;
            this.cmbPrivate3.Items.AddRange(new object[] {
            "",
            "Mazeretsiz",
            "Mazeretli"});
            this.cmbPrivate3.JoinedDateTimePicker = null;
            this.cmbPrivate3.JoinedPaymentDateTimePicker = null;
            this.cmbPrivate3.Location = new System.Drawing.Point(127, 234);
            this.cmbPrivate3.MasterField = "";
            this.cmbPrivate3.Name = "cmbPrivate3";
            this.cmbPrivate3.RequiredField = false;
            this.cmbPrivate3.Size = new System.Drawing.Size(130, 21);
            this.cmbPrivate3.SortingSupport = false;
            this.cmbPrivate3.TabIndex = 58;
            this.cmbPrivate3.TypeCode = EvnoVex.DefinitionTypes.Private3;
            this.cmbPrivate3.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // cmbBabaMeslegi
            // 
            this.cmbBabaMeslegi.FilteringSupport = true;
            this.cmbBabaMeslegi.FormattingEnabled = true;
            this.cmbBabaMeslegi.IsContainDefinition = false;
            this.cmbBabaMeslegi.IsPaymentPlaceCombo = false;
            this.cmbBabaMeslegi.IsPaymentTypeCombo = false;
            this.cmbBabaMeslegi.Items.AddRange(new object[] {
            "",
            "Diğer",
            "Öğretmen (Devlet okullarında)",
            "Adalet Bak. (Hakim-Savcı)",
            "Bağkur mensubu",
            "Çalışmıyor",
            "Emekli(Bağkur,SSK,Em.San.)",
            "İçişleri Bak.(Mülki İd.-Emn.)",
            "Kamu kurumunda işçi",
            "Kamu kurumunda sözleşmeli",
            "MEB personeli",
            "Memur ( MEB Dışında )",
            "MSB (TSK Subay-Astsubay)",
            "Özel sektörde işçi"});
            this.cmbBabaMeslegi.JoinedDateTimePicker = null;
            this.cmbBabaMeslegi.JoinedPaymentDateTimePicker = null;
            this.cmbBabaMeslegi.Location = new System.Drawing.Point(126, 301);
            this.cmbBabaMeslegi.MasterField = "";
            this.cmbBabaMeslegi.Name = "cmbBabaMeslegi";
            this.cmbBabaMeslegi.RequiredField = false;
            this.cmbBabaMeslegi.Size = new System.Drawing.Size(130, 21);
            this.cmbBabaMeslegi.SortingSupport = false;
            this.cmbBabaMeslegi.TabIndex = 57;
            this.cmbBabaMeslegi.TypeCode = EvnoVex.DefinitionTypes.Private2;
            this.cmbBabaMeslegi.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            this.cmbBabaMeslegi.TextChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // cmbAnneMeslegi
            // 
            this.cmbAnneMeslegi.FilteringSupport = true;
            this.cmbAnneMeslegi.FormattingEnabled = true;
            this.cmbAnneMeslegi.IsContainDefinition = false;
            this.cmbAnneMeslegi.IsPaymentPlaceCombo = false;
            this.cmbAnneMeslegi.IsPaymentTypeCombo = false;
            this.cmbAnneMeslegi.Items.AddRange(new object[] {
            "",
            "Diğer",
            "Öğretmen (Devlet okullarında)",
            "Adalet Bak. (Hakim-Savcı)",
            "Bağkur mensubu",
            "Çalışmıyor",
            "Emekli(Bağkur,SSK,Em.San.)",
            "İçişleri Bak.(Mülki İd.-Emn.)",
            "Kamu kurumunda işçi",
            "Kamu kurumunda sözleşmeli",
            "MEB personeli",
            "Memur ( MEB Dışında )",
            "MSB (TSK Subay-Astsubay)",
            "Özel sektörde işçi"});
            this.cmbAnneMeslegi.JoinedDateTimePicker = null;
            this.cmbAnneMeslegi.JoinedPaymentDateTimePicker = null;
            this.cmbAnneMeslegi.Location = new System.Drawing.Point(126, 279);
            this.cmbAnneMeslegi.MasterField = "";
            this.cmbAnneMeslegi.Name = "cmbAnneMeslegi";
            this.cmbAnneMeslegi.RequiredField = false;
            this.cmbAnneMeslegi.Size = new System.Drawing.Size(130, 21);
            this.cmbAnneMeslegi.SortingSupport = false;
            this.cmbAnneMeslegi.TabIndex = 56;
            this.cmbAnneMeslegi.TypeCode = EvnoVex.DefinitionTypes.Private1;
            this.cmbAnneMeslegi.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            this.cmbAnneMeslegi.TextChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // cmbVeliMeslegi
            // 
            this.cmbVeliMeslegi.FilteringSupport = true;
            this.cmbVeliMeslegi.FormattingEnabled = true;
            this.cmbVeliMeslegi.IsContainDefinition = false;
            this.cmbVeliMeslegi.IsPaymentPlaceCombo = false;
            this.cmbVeliMeslegi.IsPaymentTypeCombo = false;
            this.cmbVeliMeslegi.Items.AddRange(new object[] {
            "",
            "Diğer",
            "Öğretmen (Devlet okullarında)",
            "Adalet Bak. (Hakim-Savcı)",
            "Bağkur mensubu",
            "Çalışmıyor",
            "Emekli(Bağkur,SSK,Em.San.)",
            "İçişleri Bak.(Mülki İd.-Emn.)",
            "Kamu kurumunda işçi",
            "Kamu kurumunda sözleşmeli",
            "MEB personeli",
            "Memur ( MEB Dışında )",
            "MSB (TSK Subay-Astsubay)",
            "Özel sektörde işçi"});
            this.cmbVeliMeslegi.JoinedDateTimePicker = null;
            this.cmbVeliMeslegi.JoinedPaymentDateTimePicker = null;
            this.cmbVeliMeslegi.Location = new System.Drawing.Point(126, 257);
            this.cmbVeliMeslegi.MasterField = "";
            this.cmbVeliMeslegi.Name = "cmbVeliMeslegi";
            this.cmbVeliMeslegi.RequiredField = false;
            this.cmbVeliMeslegi.Size = new System.Drawing.Size(130, 21);
            this.cmbVeliMeslegi.SortingSupport = false;
            this.cmbVeliMeslegi.TabIndex = 55;
            this.cmbVeliMeslegi.TypeCode = EvnoVex.DefinitionTypes.Referance;
            this.cmbVeliMeslegi.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            this.cmbVeliMeslegi.TextChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // renbevikLabel29
            // 
            this.renbevikLabel29.AutoSize = true;
            this.renbevikLabel29.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel29.Location = new System.Drawing.Point(22, 303);
            this.renbevikLabel29.Name = "renbevikLabel29";
            this.renbevikLabel29.Size = new System.Drawing.Size(69, 13);
            this.renbevikLabel29.TabIndex = 54;
            this.renbevikLabel29.Text = "Baba Mesleği";
            // 
            // renbevikLabel28
            // 
            this.renbevikLabel28.AutoSize = true;
            this.renbevikLabel28.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel28.Location = new System.Drawing.Point(22, 281);
            this.renbevikLabel28.Name = "renbevikLabel28";
            this.renbevikLabel28.Size = new System.Drawing.Size(70, 13);
            this.renbevikLabel28.TabIndex = 52;
            this.renbevikLabel28.Text = "Anne Mesleği";
            // 
            // renbevikLabel27
            // 
            this.renbevikLabel27.AutoSize = true;
            this.renbevikLabel27.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel27.Location = new System.Drawing.Point(22, 260);
            this.renbevikLabel27.Name = "renbevikLabel27";
            this.renbevikLabel27.Size = new System.Drawing.Size(61, 13);
            this.renbevikLabel27.TabIndex = 50;
            this.renbevikLabel27.Text = "Veli Mesleği";
            // 
            // lblPrivate2
            // 
            this.lblPrivate2.AutoSize = true;
            this.lblPrivate2.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblPrivate2.Location = new System.Drawing.Point(22, 216);
            this.lblPrivate2.Name = "lblPrivate2";
            this.lblPrivate2.Size = new System.Drawing.Size(38, 13);
            this.lblPrivate2.TabIndex = 43;
            this.lblPrivate2.Text = "Özel-2";
            // 
            // cmbPrivate2
            // 
            this.cmbPrivate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrivate2.FilteringSupport = true;
            this.cmbPrivate2.FormattingEnabled = true;
            this.cmbPrivate2.IsContainDefinition = false;
            this.cmbPrivate2.IsPaymentPlaceCombo = false;
            this.cmbPrivate2.IsPaymentTypeCombo = false;
            this.cmbPrivate2.Items.AddRange(new object[] {
            "",
            "Mazeretsiz",
            "Mazeretli"});
            this.cmbPrivate2.JoinedDateTimePicker = null;
            this.cmbPrivate2.JoinedPaymentDateTimePicker = null;
            this.cmbPrivate2.Location = new System.Drawing.Point(127, 212);
            this.cmbPrivate2.MasterField = "";
            this.cmbPrivate2.Name = "cmbPrivate2";
            this.cmbPrivate2.RequiredField = false;
            this.cmbPrivate2.Size = new System.Drawing.Size(130, 21);
            this.cmbPrivate2.SortingSupport = false;
            this.cmbPrivate2.TabIndex = 42;
            this.cmbPrivate2.TypeCode = EvnoVex.DefinitionTypes.Private2;
            this.cmbPrivate2.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // lblPrivate1
            // 
            this.lblPrivate1.AutoSize = true;
            this.lblPrivate1.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblPrivate1.Location = new System.Drawing.Point(22, 194);
            this.lblPrivate1.Name = "lblPrivate1";
            this.lblPrivate1.Size = new System.Drawing.Size(38, 13);
            this.lblPrivate1.TabIndex = 41;
            this.lblPrivate1.Text = "Özel-1";
            // 
            // cmbPrivate1
            // 
            this.cmbPrivate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrivate1.FilteringSupport = true;
            this.cmbPrivate1.FormattingEnabled = true;
            this.cmbPrivate1.IsContainDefinition = false;
            this.cmbPrivate1.IsPaymentPlaceCombo = false;
            this.cmbPrivate1.IsPaymentTypeCombo = false;
            this.cmbPrivate1.Items.AddRange(new object[] {
            "",
            "Mazeretsiz",
            "Mazeretli"});
            this.cmbPrivate1.JoinedDateTimePicker = null;
            this.cmbPrivate1.JoinedPaymentDateTimePicker = null;
            this.cmbPrivate1.Location = new System.Drawing.Point(127, 190);
            this.cmbPrivate1.MasterField = "";
            this.cmbPrivate1.Name = "cmbPrivate1";
            this.cmbPrivate1.RequiredField = false;
            this.cmbPrivate1.Size = new System.Drawing.Size(130, 21);
            this.cmbPrivate1.SortingSupport = false;
            this.cmbPrivate1.TabIndex = 40;
            this.cmbPrivate1.TypeCode = EvnoVex.DefinitionTypes.Private1;
            this.cmbPrivate1.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // renbevikLabel22
            // 
            this.renbevikLabel22.AutoSize = true;
            this.renbevikLabel22.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel22.Location = new System.Drawing.Point(22, 172);
            this.renbevikLabel22.Name = "renbevikLabel22";
            this.renbevikLabel22.Size = new System.Drawing.Size(51, 13);
            this.renbevikLabel22.TabIndex = 39;
            this.renbevikLabel22.Text = "Referans";
            // 
            // cmbReferance
            // 
            this.cmbReferance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReferance.FilteringSupport = true;
            this.cmbReferance.FormattingEnabled = true;
            this.cmbReferance.IsContainDefinition = false;
            this.cmbReferance.IsPaymentPlaceCombo = false;
            this.cmbReferance.IsPaymentTypeCombo = false;
            this.cmbReferance.Items.AddRange(new object[] {
            "",
            "Mazeretsiz",
            "Mazeretli"});
            this.cmbReferance.JoinedDateTimePicker = null;
            this.cmbReferance.JoinedPaymentDateTimePicker = null;
            this.cmbReferance.Location = new System.Drawing.Point(127, 168);
            this.cmbReferance.MasterField = "";
            this.cmbReferance.Name = "cmbReferance";
            this.cmbReferance.RequiredField = false;
            this.cmbReferance.Size = new System.Drawing.Size(130, 21);
            this.cmbReferance.SortingSupport = false;
            this.cmbReferance.TabIndex = 38;
            this.cmbReferance.TypeCode = EvnoVex.DefinitionTypes.Referance;
            this.cmbReferance.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // renbevikLabel23
            // 
            this.renbevikLabel23.AutoSize = true;
            this.renbevikLabel23.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel23.Location = new System.Drawing.Point(22, 150);
            this.renbevikLabel23.Name = "renbevikLabel23";
            this.renbevikLabel23.Size = new System.Drawing.Size(62, 13);
            this.renbevikLabel23.TabIndex = 37;
            this.renbevikLabel23.Text = "Geldiği Okul";
            // 
            // cmbFromSchool
            // 
            this.cmbFromSchool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFromSchool.FilteringSupport = true;
            this.cmbFromSchool.FormattingEnabled = true;
            this.cmbFromSchool.IsContainDefinition = false;
            this.cmbFromSchool.IsPaymentPlaceCombo = false;
            this.cmbFromSchool.IsPaymentTypeCombo = false;
            this.cmbFromSchool.Items.AddRange(new object[] {
            "",
            "Mazeretsiz",
            "Mazeretli"});
            this.cmbFromSchool.JoinedDateTimePicker = null;
            this.cmbFromSchool.JoinedPaymentDateTimePicker = null;
            this.cmbFromSchool.Location = new System.Drawing.Point(127, 146);
            this.cmbFromSchool.MasterField = "";
            this.cmbFromSchool.Name = "cmbFromSchool";
            this.cmbFromSchool.RequiredField = false;
            this.cmbFromSchool.Size = new System.Drawing.Size(130, 21);
            this.cmbFromSchool.SortingSupport = false;
            this.cmbFromSchool.TabIndex = 36;
            this.cmbFromSchool.TypeCode = EvnoVex.DefinitionTypes.School;
            this.cmbFromSchool.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // renbevikLabel24
            // 
            this.renbevikLabel24.AutoSize = true;
            this.renbevikLabel24.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel24.Location = new System.Drawing.Point(22, 128);
            this.renbevikLabel24.Name = "renbevikLabel24";
            this.renbevikLabel24.Size = new System.Drawing.Size(104, 13);
            this.renbevikLabel24.TabIndex = 35;
            this.renbevikLabel24.Text = "Danışman Öğretmen";
            // 
            // cmbAdviser
            // 
            this.cmbAdviser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdviser.FilteringSupport = true;
            this.cmbAdviser.FormattingEnabled = true;
            this.cmbAdviser.IsContainDefinition = false;
            this.cmbAdviser.IsPaymentPlaceCombo = false;
            this.cmbAdviser.IsPaymentTypeCombo = false;
            this.cmbAdviser.Items.AddRange(new object[] {
            "",
            "Mazeretsiz",
            "Mazeretli"});
            this.cmbAdviser.JoinedDateTimePicker = null;
            this.cmbAdviser.JoinedPaymentDateTimePicker = null;
            this.cmbAdviser.Location = new System.Drawing.Point(127, 124);
            this.cmbAdviser.MasterField = "";
            this.cmbAdviser.Name = "cmbAdviser";
            this.cmbAdviser.RequiredField = false;
            this.cmbAdviser.Size = new System.Drawing.Size(130, 21);
            this.cmbAdviser.SortingSupport = false;
            this.cmbAdviser.TabIndex = 34;
            this.cmbAdviser.TypeCode = EvnoVex.DefinitionTypes.None;
            this.cmbAdviser.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // renbevikLabel25
            // 
            this.renbevikLabel25.AutoSize = true;
            this.renbevikLabel25.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel25.Location = new System.Drawing.Point(22, 106);
            this.renbevikLabel25.Name = "renbevikLabel25";
            this.renbevikLabel25.Size = new System.Drawing.Size(96, 13);
            this.renbevikLabel25.TabIndex = 33;
            this.renbevikLabel25.Text = "Mezuniyet Durumu";
            // 
            // cmbGraduateStatus
            // 
            this.cmbGraduateStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGraduateStatus.FilteringSupport = true;
            this.cmbGraduateStatus.FormattingEnabled = true;
            this.cmbGraduateStatus.IsContainDefinition = false;
            this.cmbGraduateStatus.IsPaymentPlaceCombo = false;
            this.cmbGraduateStatus.IsPaymentTypeCombo = false;
            this.cmbGraduateStatus.Items.AddRange(new object[] {
            "",
            "Mazeretsiz",
            "Mazeretli"});
            this.cmbGraduateStatus.JoinedDateTimePicker = null;
            this.cmbGraduateStatus.JoinedPaymentDateTimePicker = null;
            this.cmbGraduateStatus.Location = new System.Drawing.Point(127, 102);
            this.cmbGraduateStatus.MasterField = "";
            this.cmbGraduateStatus.Name = "cmbGraduateStatus";
            this.cmbGraduateStatus.RequiredField = false;
            this.cmbGraduateStatus.Size = new System.Drawing.Size(130, 21);
            this.cmbGraduateStatus.SortingSupport = false;
            this.cmbGraduateStatus.TabIndex = 32;
            this.cmbGraduateStatus.TypeCode = EvnoVex.DefinitionTypes.LastStatus;
            this.cmbGraduateStatus.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // renbevikLabel21
            // 
            this.renbevikLabel21.AutoSize = true;
            this.renbevikLabel21.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel21.Location = new System.Drawing.Point(22, 84);
            this.renbevikLabel21.Name = "renbevikLabel21";
            this.renbevikLabel21.Size = new System.Drawing.Size(47, 13);
            this.renbevikLabel21.TabIndex = 31;
            this.renbevikLabel21.Text = "Kurs Tipi";
            // 
            // cmbCourseType
            // 
            this.cmbCourseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCourseType.FilteringSupport = true;
            this.cmbCourseType.FormattingEnabled = true;
            this.cmbCourseType.IsContainDefinition = false;
            this.cmbCourseType.IsPaymentPlaceCombo = false;
            this.cmbCourseType.IsPaymentTypeCombo = false;
            this.cmbCourseType.Items.AddRange(new object[] {
            "",
            "Mazeretsiz",
            "Mazeretli"});
            this.cmbCourseType.JoinedDateTimePicker = null;
            this.cmbCourseType.JoinedPaymentDateTimePicker = null;
            this.cmbCourseType.Location = new System.Drawing.Point(127, 80);
            this.cmbCourseType.MasterField = "";
            this.cmbCourseType.Name = "cmbCourseType";
            this.cmbCourseType.RequiredField = false;
            this.cmbCourseType.Size = new System.Drawing.Size(130, 21);
            this.cmbCourseType.SortingSupport = false;
            this.cmbCourseType.TabIndex = 30;
            this.cmbCourseType.TypeCode = EvnoVex.DefinitionTypes.CourseType;
            this.cmbCourseType.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // renbevikLabel19
            // 
            this.renbevikLabel19.AutoSize = true;
            this.renbevikLabel19.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel19.Location = new System.Drawing.Point(22, 62);
            this.renbevikLabel19.Name = "renbevikLabel19";
            this.renbevikLabel19.Size = new System.Drawing.Size(78, 13);
            this.renbevikLabel19.TabIndex = 29;
            this.renbevikLabel19.Text = "Alan/Kol/Bölüm";
            // 
            // cmbDepartment
            // 
            this.cmbDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepartment.FilteringSupport = true;
            this.cmbDepartment.FormattingEnabled = true;
            this.cmbDepartment.IsContainDefinition = false;
            this.cmbDepartment.IsPaymentPlaceCombo = false;
            this.cmbDepartment.IsPaymentTypeCombo = false;
            this.cmbDepartment.Items.AddRange(new object[] {
            "",
            "Mazeretsiz",
            "Mazeretli"});
            this.cmbDepartment.JoinedDateTimePicker = null;
            this.cmbDepartment.JoinedPaymentDateTimePicker = null;
            this.cmbDepartment.Location = new System.Drawing.Point(127, 58);
            this.cmbDepartment.MasterField = "";
            this.cmbDepartment.Name = "cmbDepartment";
            this.cmbDepartment.RequiredField = false;
            this.cmbDepartment.Size = new System.Drawing.Size(130, 21);
            this.cmbDepartment.SortingSupport = false;
            this.cmbDepartment.TabIndex = 28;
            this.cmbDepartment.TypeCode = EvnoVex.DefinitionTypes.Branch;
            this.cmbDepartment.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // renbevikLabel15
            // 
            this.renbevikLabel15.AutoSize = true;
            this.renbevikLabel15.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel15.Location = new System.Drawing.Point(22, 40);
            this.renbevikLabel15.Name = "renbevikLabel15";
            this.renbevikLabel15.Size = new System.Drawing.Size(31, 13);
            this.renbevikLabel15.TabIndex = 27;
            this.renbevikLabel15.Text = "Şube";
            // 
            // cmbSection
            // 
            this.cmbSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSection.FilteringSupport = true;
            this.cmbSection.FormattingEnabled = true;
            this.cmbSection.IsContainDefinition = false;
            this.cmbSection.IsPaymentPlaceCombo = false;
            this.cmbSection.IsPaymentTypeCombo = false;
            this.cmbSection.Items.AddRange(new object[] {
            "",
            "Mazeretsiz",
            "Mazeretli"});
            this.cmbSection.JoinedDateTimePicker = null;
            this.cmbSection.JoinedPaymentDateTimePicker = null;
            this.cmbSection.Location = new System.Drawing.Point(127, 36);
            this.cmbSection.MasterField = "";
            this.cmbSection.Name = "cmbSection";
            this.cmbSection.RequiredField = false;
            this.cmbSection.Size = new System.Drawing.Size(130, 21);
            this.cmbSection.SortingSupport = false;
            this.cmbSection.TabIndex = 26;
            this.cmbSection.TypeCode = EvnoVex.DefinitionTypes.Department;
            this.cmbSection.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // renbevikLabel12
            // 
            this.renbevikLabel12.AutoSize = true;
            this.renbevikLabel12.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel12.Location = new System.Drawing.Point(22, 18);
            this.renbevikLabel12.Name = "renbevikLabel12";
            this.renbevikLabel12.Size = new System.Drawing.Size(27, 13);
            this.renbevikLabel12.TabIndex = 25;
            this.renbevikLabel12.Text = "Sınıf";
            // 
            // cmbClass
            // 
            this.cmbClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClass.FilteringSupport = true;
            this.cmbClass.FormattingEnabled = true;
            this.cmbClass.IsContainDefinition = false;
            this.cmbClass.IsPaymentPlaceCombo = false;
            this.cmbClass.IsPaymentTypeCombo = false;
            this.cmbClass.Items.AddRange(new object[] {
            "",
            "Mazeretsiz",
            "Mazeretli"});
            this.cmbClass.JoinedDateTimePicker = null;
            this.cmbClass.JoinedPaymentDateTimePicker = null;
            this.cmbClass.Location = new System.Drawing.Point(127, 14);
            this.cmbClass.MasterField = "";
            this.cmbClass.Name = "cmbClass";
            this.cmbClass.RequiredField = false;
            this.cmbClass.Size = new System.Drawing.Size(130, 21);
            this.cmbClass.SortingSupport = false;
            this.cmbClass.TabIndex = 24;
            this.cmbClass.TypeCode = EvnoVex.DefinitionTypes.Class;
            this.cmbClass.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // pnlTYS_Web
            // 
            this.pnlTYS_Web.AutoScroll = true;
            this.pnlTYS_Web.Controls.Add(this.gbTys);
            this.pnlTYS_Web.Controls.Add(this.gbWeb);
            this.pnlTYS_Web.Controls.Add(this.rbTys);
            this.pnlTYS_Web.Controls.Add(this.rbWeb);
            this.pnlTYS_Web.Controls.Add(this.renbevikCheckBox4);
            this.pnlTYS_Web.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTYS_Web.HostID = 0;
            this.pnlTYS_Web.Location = new System.Drawing.Point(0, 443);
            this.pnlTYS_Web.ModulID = 0;
            this.pnlTYS_Web.Name = "pnlTYS_Web";
            this.pnlTYS_Web.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlTYS_Web.Size = new System.Drawing.Size(824, 63);
            this.pnlTYS_Web.TabIndex = 26;
            // 
            // gbTys
            // 
            this.gbTys.Controls.Add(this.txtTel);
            this.gbTys.Controls.Add(this.renbevikLabel18);
            this.gbTys.Location = new System.Drawing.Point(157, 29);
            this.gbTys.Name = "gbTys";
            this.gbTys.Size = new System.Drawing.Size(387, 32);
            this.gbTys.TabIndex = 3;
            this.gbTys.TabStop = false;
            // 
            // txtTel
            // 
            this.txtTel.FilteringSupport = false;
            this.txtTel.FormCommandBar = null;
            this.txtTel.InputType = EvnoVex.InputTypes.Text;
            this.txtTel.IsCurrency = false;
            this.txtTel.IsNumeric = false;
            this.txtTel.Location = new System.Drawing.Point(109, 9);
            this.txtTel.Name = "txtTel";
            this.txtTel.NotSpace = false;
            this.txtTel.NotTurkish = false;
            this.txtTel.ParentForm = null;
            this.txtTel.RequiredField = false;
            this.txtTel.Size = new System.Drawing.Size(129, 20);
            this.txtTel.SortingSupport = false;
            this.txtTel.TabIndex = 0;
            // 
            // renbevikLabel18
            // 
            this.renbevikLabel18.AutoSize = true;
            this.renbevikLabel18.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel18.Location = new System.Drawing.Point(6, 9);
            this.renbevikLabel18.Name = "renbevikLabel18";
            this.renbevikLabel18.Size = new System.Drawing.Size(91, 13);
            this.renbevikLabel18.TabIndex = 23;
            this.renbevikLabel18.Text = "Aranacak Telefon";
            // 
            // gbWeb
            // 
            this.gbWeb.Controls.Add(this.txtWeb);
            this.gbWeb.Controls.Add(this.renbevikLabel20);
            this.gbWeb.Location = new System.Drawing.Point(157, 0);
            this.gbWeb.Name = "gbWeb";
            this.gbWeb.Size = new System.Drawing.Size(387, 30);
            this.gbWeb.TabIndex = 1;
            this.gbWeb.TabStop = false;
            // 
            // txtWeb
            // 
            this.txtWeb.FilteringSupport = false;
            this.txtWeb.FormCommandBar = null;
            this.txtWeb.InputType = EvnoVex.InputTypes.Text;
            this.txtWeb.IsCurrency = false;
            this.txtWeb.IsNumeric = false;
            this.txtWeb.Location = new System.Drawing.Point(109, 8);
            this.txtWeb.Name = "txtWeb";
            this.txtWeb.NotSpace = false;
            this.txtWeb.NotTurkish = false;
            this.txtWeb.ParentForm = null;
            this.txtWeb.RequiredField = false;
            this.txtWeb.Size = new System.Drawing.Size(253, 20);
            this.txtWeb.SortingSupport = false;
            this.txtWeb.TabIndex = 0;
            this.txtWeb.Text = "www.school-portal.example";
            // 
            // renbevikLabel20
            // 
            this.renbevikLabel20.AutoSize = true;
            this.renbevikLabel20.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel20.Location = new System.Drawing.Point(7, 11);
            this.renbevikLabel20.Name = "renbevikLabel20";
            this.renbevikLabel20.Size = new System.Drawing.Size(62, 13);
            this.renbevikLabel20.TabIndex = 23;
            this.renbevikLabel20.Text = "Web Adresi";
            // 
            // rbTys
            // 
            this.rbTys.AutoSize = true;
            this.rbTys.Location = new System.Drawing.Point(16, 32);
            this.rbTys.Name = "rbTys";
            this.rbTys.Size = new System.Drawing.Size(135, 17);
            this.rbTys.TabIndex = 2;
            this.rbTys.Text = "TYS Bilgi Mesajı Gönder";
            this.rbTys.UseVisualStyleBackColor = true;
            // 
            // rbWeb
            // 
            this.rbWeb.AutoSize = true;
            this.rbWeb.Checked = true;
            this.rbWeb.Location = new System.Drawing.Point(16, 6);
            this.rbWeb.Name = "rbWeb";
            this.rbWeb.Size = new System.Drawing.Size(139, 17);
            this.rbWeb.TabIndex = 0;
            this.rbWeb.TabStop = true;
            this.rbWeb.Text = "Web Bilgi Mesajı Gönder";
            this.rbWeb.UseVisualStyleBackColor = true;
            this.rbWeb.CheckedChanged += new System.EventHandler(this.rbWeb_CheckedChanged);
            // 
            // renbevikCheckBox4
            // 
            this.renbevikCheckBox4.AutoSize = true;
            this.renbevikCheckBox4.Checked = true;
            this.renbevikCheckBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.renbevikCheckBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.renbevikCheckBox4.Location = new System.Drawing.Point(344, 6);
            this.renbevikCheckBox4.Name = "renbevikCheckBox4";
            this.renbevikCheckBox4.Size = new System.Drawing.Size(49, 17);
            this.renbevikCheckBox4.TabIndex = 20;
            this.renbevikCheckBox4.Text = "Tümü";
            this.renbevikCheckBox4.UseVisualStyleBackColor = true;
            // 
            // pnlEtutBildirim
            // 
            this.pnlEtutBildirim.AutoScroll = true;
            this.pnlEtutBildirim.Controls.Add(this.lblOgretmen);
            this.pnlEtutBildirim.Controls.Add(this.cmbOgretmen);
            this.pnlEtutBildirim.Controls.Add(this.renbevikGroupBox2);
            this.pnlEtutBildirim.Controls.Add(this.chkEtutOut);
            this.pnlEtutBildirim.Controls.Add(this.chkEtutIn);
            this.pnlEtutBildirim.Controls.Add(this.gbEtut1);
            this.pnlEtutBildirim.Controls.Add(this.btnEtutGetir);
            this.pnlEtutBildirim.Controls.Add(this.dtpicEtut2);
            this.pnlEtutBildirim.Controls.Add(this.renbevikLabel11);
            this.pnlEtutBildirim.Controls.Add(this.dtpicEtut1);
            this.pnlEtutBildirim.Controls.Add(this.renbevikLabel13);
            this.pnlEtutBildirim.Controls.Add(this.renbevikLabel14);
            this.pnlEtutBildirim.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEtutBildirim.HostID = 0;
            this.pnlEtutBildirim.Location = new System.Drawing.Point(0, 351);
            this.pnlEtutBildirim.ModulID = 0;
            this.pnlEtutBildirim.Name = "pnlEtutBildirim";
            this.pnlEtutBildirim.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlEtutBildirim.Size = new System.Drawing.Size(824, 92);
            this.pnlEtutBildirim.TabIndex = 25;
            // 
            // lblOgretmen
            // 
            this.lblOgretmen.AutoSize = true;
            this.lblOgretmen.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblOgretmen.Location = new System.Drawing.Point(617, 16);
            this.lblOgretmen.Name = "lblOgretmen";
            this.lblOgretmen.Size = new System.Drawing.Size(55, 13);
            this.lblOgretmen.TabIndex = 32;
            this.lblOgretmen.Text = "Öğretmen";
            this.lblOgretmen.Visible = false;
            // 
            // cmbOgretmen
            // 
            this.cmbOgretmen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOgretmen.FilteringSupport = false;
            this.cmbOgretmen.FormattingEnabled = true;
            this.cmbOgretmen.IsContainDefinition = false;
            this.cmbOgretmen.IsPaymentPlaceCombo = false;
            this.cmbOgretmen.IsPaymentTypeCombo = false;
            this.cmbOgretmen.Items.AddRange(new object[] {
            "",
            "Mazeretsiz",
            "Mazeretli"});
            this.cmbOgretmen.JoinedDateTimePicker = null;
            this.cmbOgretmen.JoinedPaymentDateTimePicker = null;
            this.cmbOgretmen.Location = new System.Drawing.Point(678, 12);
            this.cmbOgretmen.MasterField = "";
            this.cmbOgretmen.Name = "cmbOgretmen";
            this.cmbOgretmen.RequiredField = false;
            this.cmbOgretmen.Size = new System.Drawing.Size(199, 21);
            this.cmbOgretmen.SortingSupport = false;
            this.cmbOgretmen.TabIndex = 31;
            this.cmbOgretmen.TypeCode = EvnoVex.DefinitionTypes.None;
            this.cmbOgretmen.Visible = false;
            this.cmbOgretmen.SelectedIndexChanged += new System.EventHandler(this.cmbOgretmen_SelectedIndexChanged);
            // 
            // renbevikGroupBox2
            // 
            this.renbevikGroupBox2.Controls.Add(this.rbOgretmeneEtut);
            this.renbevikGroupBox2.Controls.Add(this.rbOgrenciyeEtut);
            this.renbevikGroupBox2.Location = new System.Drawing.Point(13, 40);
            this.renbevikGroupBox2.Name = "renbevikGroupBox2";
            this.renbevikGroupBox2.Size = new System.Drawing.Size(188, 49);
            this.renbevikGroupBox2.TabIndex = 30;
            this.renbevikGroupBox2.TabStop = false;
            // 
            // rbOgretmeneEtut
            // 
            this.rbOgretmeneEtut.AutoSize = true;
            this.rbOgretmeneEtut.Location = new System.Drawing.Point(11, 26);
            this.rbOgretmeneEtut.Name = "rbOgretmeneEtut";
            this.rbOgretmeneEtut.Size = new System.Drawing.Size(163, 17);
            this.rbOgretmeneEtut.TabIndex = 3;
            this.rbOgretmeneEtut.Text = "Öğretmene etüt mesajı gitsin";
            this.rbOgretmeneEtut.UseVisualStyleBackColor = true;
            this.rbOgretmeneEtut.Click += new System.EventHandler(this.rbOgretmeneEtut_Click);
            // 
            // rbOgrenciyeEtut
            // 
            this.rbOgrenciyeEtut.AutoSize = true;
            this.rbOgrenciyeEtut.Checked = true;
            this.rbOgrenciyeEtut.Location = new System.Drawing.Point(11, 9);
            this.rbOgrenciyeEtut.Name = "rbOgrenciyeEtut";
            this.rbOgrenciyeEtut.Size = new System.Drawing.Size(158, 17);
            this.rbOgrenciyeEtut.TabIndex = 2;
            this.rbOgrenciyeEtut.TabStop = true;
            this.rbOgrenciyeEtut.Text = "Öğrenciye etüt mesajı gitsin";
            this.rbOgrenciyeEtut.UseVisualStyleBackColor = true;
            this.rbOgrenciyeEtut.Click += new System.EventHandler(this.rbOgretmeneEtut_Click);
            // 
            // chkEtutOut
            // 
            this.chkEtutOut.AutoSize = true;
            this.chkEtutOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkEtutOut.Location = new System.Drawing.Point(229, 66);
            this.chkEtutOut.Name = "chkEtutOut";
            this.chkEtutOut.Size = new System.Drawing.Size(163, 17);
            this.chkEtutOut.TabIndex = 29;
            this.chkEtutOut.Text = "Etüt devamsızlığı mesajı gitsin";
            this.chkEtutOut.UseVisualStyleBackColor = true;
            this.chkEtutOut.CheckedChanged += new System.EventHandler(this.chkEtutOut_CheckedChanged);
            // 
            // chkEtutIn
            // 
            this.chkEtutIn.AutoSize = true;
            this.chkEtutIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkEtutIn.Location = new System.Drawing.Point(229, 49);
            this.chkEtutIn.Name = "chkEtutIn";
            this.chkEtutIn.Size = new System.Drawing.Size(160, 17);
            this.chkEtutIn.TabIndex = 28;
            this.chkEtutIn.Text = "Etüte katılanlara mesaj gitsin";
            this.chkEtutIn.UseVisualStyleBackColor = true;
            this.chkEtutIn.CheckedChanged += new System.EventHandler(this.chkEtutIn_CheckedChanged);
            // 
            // gbEtut1
            // 
            this.gbEtut1.Controls.Add(this.rbHerEtud);
            this.gbEtut1.Controls.Add(this.rbSonEtud);
            this.gbEtut1.Location = new System.Drawing.Point(445, 40);
            this.gbEtut1.Name = "gbEtut1";
            this.gbEtut1.Size = new System.Drawing.Size(239, 49);
            this.gbEtut1.TabIndex = 24;
            this.gbEtut1.TabStop = false;
            // 
            // rbHerEtud
            // 
            this.rbHerEtud.AutoSize = true;
            this.rbHerEtud.Location = new System.Drawing.Point(11, 26);
            this.rbHerEtud.Name = "rbHerEtud";
            this.rbHerEtud.Size = new System.Drawing.Size(224, 17);
            this.rbHerEtud.TabIndex = 3;
            this.rbHerEtud.Text = "Öğrencinin her etüdü için ayrı mesaj gitsin";
            this.rbHerEtud.UseVisualStyleBackColor = true;
            this.rbHerEtud.Click += new System.EventHandler(this.rbSonEtud_Click);
            // 
            // rbSonEtud
            // 
            this.rbSonEtud.AutoSize = true;
            this.rbSonEtud.Checked = true;
            this.rbSonEtud.Location = new System.Drawing.Point(11, 9);
            this.rbSonEtud.Name = "rbSonEtud";
            this.rbSonEtud.Size = new System.Drawing.Size(204, 17);
            this.rbSonEtud.TabIndex = 2;
            this.rbSonEtud.TabStop = true;
            this.rbSonEtud.Text = "Öğrencinin son etüdü için mesaj gitsin";
            this.rbSonEtud.UseVisualStyleBackColor = true;
            this.rbSonEtud.Click += new System.EventHandler(this.rbSonEtud_Click);
            // 
            // btnEtutGetir
            // 
            this.btnEtutGetir.IconName = "";
            this.btnEtutGetir.JoinedTextBox = null;
            this.btnEtutGetir.Location = new System.Drawing.Point(445, 12);
            this.btnEtutGetir.Name = "btnEtutGetir";
            this.btnEtutGetir.SelectedGridRows = null;
            this.btnEtutGetir.Size = new System.Drawing.Size(114, 24);
            this.btnEtutGetir.TabIndex = 2;
            this.btnEtutGetir.TabStop = false;
            this.btnEtutGetir.Text = "Kayıt Getir";
            this.btnEtutGetir.TypeCode = EvnoVex.DefinitionTypes.Definition;
            this.btnEtutGetir.UseVisualStyleBackColor = true;
            this.btnEtutGetir.Click += new System.EventHandler(this.btnEtutGetir_Click);
            // 
            // dtpicEtut2
            // 
            this.dtpicEtut2.FilteringSupport = false;
            this.dtpicEtut2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicEtut2.IsContainDefinition = false;
            this.dtpicEtut2.Location = new System.Drawing.Point(229, 16);
            this.dtpicEtut2.Name = "dtpicEtut2";
            this.dtpicEtut2.RequiredField = false;
            this.dtpicEtut2.Size = new System.Drawing.Size(100, 20);
            this.dtpicEtut2.SortingSupport = false;
            this.dtpicEtut2.TabIndex = 1;
            // 
            // renbevikLabel11
            // 
            this.renbevikLabel11.AutoSize = true;
            this.renbevikLabel11.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel11.Location = new System.Drawing.Point(336, 16);
            this.renbevikLabel11.Name = "renbevikLabel11";
            this.renbevikLabel11.Size = new System.Drawing.Size(83, 13);
            this.renbevikLabel11.TabIndex = 23;
            this.renbevikLabel11.Text = "arasında olanlar";
            // 
            // dtpicEtut1
            // 
            this.dtpicEtut1.FilteringSupport = false;
            this.dtpicEtut1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicEtut1.IsContainDefinition = false;
            this.dtpicEtut1.Location = new System.Drawing.Point(101, 16);
            this.dtpicEtut1.Name = "dtpicEtut1";
            this.dtpicEtut1.RequiredField = false;
            this.dtpicEtut1.Size = new System.Drawing.Size(100, 20);
            this.dtpicEtut1.SortingSupport = false;
            this.dtpicEtut1.TabIndex = 0;
            // 
            // renbevikLabel13
            // 
            this.renbevikLabel13.AutoSize = true;
            this.renbevikLabel13.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel13.Location = new System.Drawing.Point(13, 18);
            this.renbevikLabel13.Name = "renbevikLabel13";
            this.renbevikLabel13.Size = new System.Drawing.Size(54, 13);
            this.renbevikLabel13.TabIndex = 23;
            this.renbevikLabel13.Text = "Etüt tarihi";
            // 
            // renbevikLabel14
            // 
            this.renbevikLabel14.AutoSize = true;
            this.renbevikLabel14.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel14.Location = new System.Drawing.Point(207, 18);
            this.renbevikLabel14.Name = "renbevikLabel14";
            this.renbevikLabel14.Size = new System.Drawing.Size(17, 13);
            this.renbevikLabel14.TabIndex = 23;
            this.renbevikLabel14.Text = "ile";
            // 
            // pnlDevam
            // 
            this.pnlDevam.AutoScroll = true;
            this.pnlDevam.Controls.Add(this.txtDevam2);
            this.pnlDevam.Controls.Add(this.renbevikLabel6);
            this.pnlDevam.Controls.Add(this.txtDevam1);
            this.pnlDevam.Controls.Add(this.btnGetRecord);
            this.pnlDevam.Controls.Add(this.dtpicDevam2);
            this.pnlDevam.Controls.Add(this.lblDevam2);
            this.pnlDevam.Controls.Add(this.renbevikLabel7);
            this.pnlDevam.Controls.Add(this.dtpicDevam1);
            this.pnlDevam.Controls.Add(this.lblDevam1);
            this.pnlDevam.Controls.Add(this.renbevikLabel4);
            this.pnlDevam.Controls.Add(this.renbevikLabel5);
            this.pnlDevam.Controls.Add(this.lblMazeret);
            this.pnlDevam.Controls.Add(this.cmbMazeret);
            this.pnlDevam.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDevam.HostID = 0;
            this.pnlDevam.Location = new System.Drawing.Point(0, 257);
            this.pnlDevam.ModulID = 0;
            this.pnlDevam.Name = "pnlDevam";
            this.pnlDevam.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlDevam.Size = new System.Drawing.Size(824, 94);
            this.pnlDevam.TabIndex = 94;
            // 
            // txtDevam2
            // 
            this.txtDevam2.FilteringSupport = false;
            this.txtDevam2.FormCommandBar = null;
            this.txtDevam2.InputType = EvnoVex.InputTypes.Text;
            this.txtDevam2.IsCurrency = false;
            this.txtDevam2.IsNumeric = false;
            this.txtDevam2.Location = new System.Drawing.Point(148, 64);
            this.txtDevam2.Margin = new System.Windows.Forms.Padding(2);
            this.txtDevam2.Name = "txtDevam2";
            this.txtDevam2.NotSpace = false;
            this.txtDevam2.NotTurkish = false;
            this.txtDevam2.ParentForm = null;
            this.txtDevam2.RequiredField = false;
            this.txtDevam2.Size = new System.Drawing.Size(26, 20);
            this.txtDevam2.SortingSupport = false;
            this.txtDevam2.TabIndex = 26;
            this.txtDevam2.Text = "99";
            // 
            // renbevikLabel6
            // 
            this.renbevikLabel6.AutoSize = true;
            this.renbevikLabel6.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel6.Location = new System.Drawing.Point(130, 67);
            this.renbevikLabel6.Name = "renbevikLabel6";
            this.renbevikLabel6.Size = new System.Drawing.Size(17, 13);
            this.renbevikLabel6.TabIndex = 25;
            this.renbevikLabel6.Text = "ile";
            // 
            // txtDevam1
            // 
            this.txtDevam1.FilteringSupport = false;
            this.txtDevam1.FormCommandBar = null;
            this.txtDevam1.InputType = EvnoVex.InputTypes.Text;
            this.txtDevam1.IsCurrency = false;
            this.txtDevam1.IsNumeric = false;
            this.txtDevam1.Location = new System.Drawing.Point(101, 64);
            this.txtDevam1.Margin = new System.Windows.Forms.Padding(2);
            this.txtDevam1.Name = "txtDevam1";
            this.txtDevam1.NotSpace = false;
            this.txtDevam1.NotTurkish = false;
            this.txtDevam1.ParentForm = null;
            this.txtDevam1.RequiredField = false;
            this.txtDevam1.Size = new System.Drawing.Size(26, 20);
            this.txtDevam1.SortingSupport = false;
            this.txtDevam1.TabIndex = 24;
            this.txtDevam1.Text = "0";
            // 
            // btnGetRecord
            // 
            this.btnGetRecord.IconName = "";
            this.btnGetRecord.JoinedTextBox = null;
            this.btnGetRecord.Location = new System.Drawing.Point(366, 61);
            this.btnGetRecord.Name = "btnGetRecord";
            this.btnGetRecord.SelectedGridRows = null;
            this.btnGetRecord.Size = new System.Drawing.Size(114, 24);
            this.btnGetRecord.TabIndex = 4;
            this.btnGetRecord.TabStop = false;
            this.btnGetRecord.Text = "Kayıt Getir";
            this.btnGetRecord.TypeCode = EvnoVex.DefinitionTypes.Definition;
            this.btnGetRecord.UseVisualStyleBackColor = true;
            this.btnGetRecord.Click += new System.EventHandler(this.btnGetRecord_Click);
            // 
            // dtpicDevam2
            // 
            this.dtpicDevam2.FilteringSupport = false;
            this.dtpicDevam2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicDevam2.IsContainDefinition = false;
            this.dtpicDevam2.Location = new System.Drawing.Point(229, 38);
            this.dtpicDevam2.Name = "dtpicDevam2";
            this.dtpicDevam2.RequiredField = false;
            this.dtpicDevam2.Size = new System.Drawing.Size(100, 20);
            this.dtpicDevam2.SortingSupport = false;
            this.dtpicDevam2.TabIndex = 2;
            this.dtpicDevam2.ValueChanged += new System.EventHandler(this.dtpicDevam2_ValueChanged);
            // 
            // lblDevam2
            // 
            this.lblDevam2.AutoSize = true;
            this.lblDevam2.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblDevam2.Location = new System.Drawing.Point(176, 67);
            this.lblDevam2.Name = "lblDevam2";
            this.lblDevam2.Size = new System.Drawing.Size(107, 13);
            this.lblDevam2.TabIndex = 23;
            this.lblDevam2.Text = "saat arasında olanlar";
            // 
            // renbevikLabel7
            // 
            this.renbevikLabel7.AutoSize = true;
            this.renbevikLabel7.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel7.Location = new System.Drawing.Point(336, 38);
            this.renbevikLabel7.Name = "renbevikLabel7";
            this.renbevikLabel7.Size = new System.Drawing.Size(83, 13);
            this.renbevikLabel7.TabIndex = 23;
            this.renbevikLabel7.Text = "arasında olanlar";
            // 
            // dtpicDevam1
            // 
            this.dtpicDevam1.FilteringSupport = false;
            this.dtpicDevam1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicDevam1.IsContainDefinition = false;
            this.dtpicDevam1.Location = new System.Drawing.Point(101, 38);
            this.dtpicDevam1.Name = "dtpicDevam1";
            this.dtpicDevam1.RequiredField = false;
            this.dtpicDevam1.Size = new System.Drawing.Size(100, 20);
            this.dtpicDevam1.SortingSupport = false;
            this.dtpicDevam1.TabIndex = 1;
            this.dtpicDevam1.ValueChanged += new System.EventHandler(this.dtpicDevam1_ValueChanged);
            // 
            // lblDevam1
            // 
            this.lblDevam1.AutoSize = true;
            this.lblDevam1.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblDevam1.Location = new System.Drawing.Point(13, 65);
            this.lblDevam1.Name = "lblDevam1";
            this.lblDevam1.Size = new System.Drawing.Size(64, 13);
            this.lblDevam1.TabIndex = 23;
            this.lblDevam1.Text = "Devamsızlığı";
            // 
            // renbevikLabel4
            // 
            this.renbevikLabel4.AutoSize = true;
            this.renbevikLabel4.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel4.Location = new System.Drawing.Point(13, 38);
            this.renbevikLabel4.Name = "renbevikLabel4";
            this.renbevikLabel4.Size = new System.Drawing.Size(64, 13);
            this.renbevikLabel4.TabIndex = 23;
            this.renbevikLabel4.Text = "Devamsızlığı";
            // 
            // renbevikLabel5
            // 
            this.renbevikLabel5.AutoSize = true;
            this.renbevikLabel5.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel5.Location = new System.Drawing.Point(206, 38);
            this.renbevikLabel5.Name = "renbevikLabel5";
            this.renbevikLabel5.Size = new System.Drawing.Size(17, 13);
            this.renbevikLabel5.TabIndex = 23;
            this.renbevikLabel5.Text = "ile";
            // 
            // lblMazeret
            // 
            this.lblMazeret.AutoSize = true;
            this.lblMazeret.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblMazeret.Location = new System.Drawing.Point(13, 11);
            this.lblMazeret.Name = "lblMazeret";
            this.lblMazeret.Size = new System.Drawing.Size(86, 13);
            this.lblMazeret.TabIndex = 23;
            this.lblMazeret.Text = "Mazeret Durumu";
            // 
            // cmbMazeret
            // 
            this.cmbMazeret.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMazeret.FilteringSupport = false;
            this.cmbMazeret.FormattingEnabled = true;
            this.cmbMazeret.IsContainDefinition = false;
            this.cmbMazeret.IsPaymentPlaceCombo = false;
            this.cmbMazeret.IsPaymentTypeCombo = false;
            this.cmbMazeret.Items.AddRange(new object[] {
            "",
            "Mazeretsiz",
            "Mazeretli"});
            this.cmbMazeret.JoinedDateTimePicker = null;
            this.cmbMazeret.JoinedPaymentDateTimePicker = null;
            this.cmbMazeret.Location = new System.Drawing.Point(101, 7);
            this.cmbMazeret.MasterField = "";
            this.cmbMazeret.Name = "cmbMazeret";
            this.cmbMazeret.RequiredField = false;
            this.cmbMazeret.Size = new System.Drawing.Size(130, 21);
            this.cmbMazeret.SortingSupport = false;
            this.cmbMazeret.TabIndex = 0;
            this.cmbMazeret.TypeCode = EvnoVex.DefinitionTypes.None;
            this.cmbMazeret.SelectedIndexChanged += new System.EventHandler(this.cmb2_SelectedIndexChanged);
            // 
            // pnlOdeme
            // 
            this.pnlOdeme.AutoScroll = true;
            this.pnlOdeme.Controls.Add(this.gbOdeme2a);
            this.pnlOdeme.Controls.Add(this.cmbLate);
            this.pnlOdeme.Controls.Add(this.lblLate);
            this.pnlOdeme.Controls.Add(this.chkBankaGecikme);
            this.pnlOdeme.Controls.Add(this.rbOdeme3);
            this.pnlOdeme.Controls.Add(this.btnRefresh);
            this.pnlOdeme.Controls.Add(this.gbOdeme2);
            this.pnlOdeme.Controls.Add(this.gbOdeme1);
            this.pnlOdeme.Controls.Add(this.rbOdeme2);
            this.pnlOdeme.Controls.Add(this.rbOdeme1);
            this.pnlOdeme.Controls.Add(this.chkAlert);
            this.pnlOdeme.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOdeme.HostID = 0;
            this.pnlOdeme.Location = new System.Drawing.Point(0, 119);
            this.pnlOdeme.ModulID = 0;
            this.pnlOdeme.Name = "pnlOdeme";
            this.pnlOdeme.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlOdeme.Size = new System.Drawing.Size(824, 138);
            this.pnlOdeme.TabIndex = 23;
            // 
            // gbOdeme2a
            // 
            this.gbOdeme2a.Controls.Add(this.rbAvukatta3);
            this.gbOdeme2a.Controls.Add(this.rbAvukatta2);
            this.gbOdeme2a.Controls.Add(this.rbAvukatta1);
            this.gbOdeme2a.Location = new System.Drawing.Point(790, 3);
            this.gbOdeme2a.Name = "gbOdeme2a";
            this.gbOdeme2a.Size = new System.Drawing.Size(188, 68);
            this.gbOdeme2a.TabIndex = 31;
            this.gbOdeme2a.TabStop = false;
            // 
            // rbAvukatta3
            // 
            this.rbAvukatta3.AutoSize = true;
            this.rbAvukatta3.Location = new System.Drawing.Point(11, 45);
            this.rbAvukatta3.Name = "rbAvukatta3";
            this.rbAvukatta3.Size = new System.Drawing.Size(175, 17);
            this.rbAvukatta3.TabIndex = 4;
            this.rbAvukatta3.Text = "Sadece senedi avukatta olanlar";
            this.rbAvukatta3.UseVisualStyleBackColor = true;
            // 
            // rbAvukatta2
            // 
            this.rbAvukatta2.AutoSize = true;
            this.rbAvukatta2.Location = new System.Drawing.Point(11, 26);
            this.rbAvukatta2.Name = "rbAvukatta2";
            this.rbAvukatta2.Size = new System.Drawing.Size(164, 17);
            this.rbAvukatta2.TabIndex = 3;
            this.rbAvukatta2.Text = "Senedi avukatta olanlar hariç";
            this.rbAvukatta2.UseVisualStyleBackColor = true;
            // 
            // rbAvukatta1
            // 
            this.rbAvukatta1.AutoSize = true;
            this.rbAvukatta1.Checked = true;
            this.rbAvukatta1.Location = new System.Drawing.Point(11, 9);
            this.rbAvukatta1.Name = "rbAvukatta1";
            this.rbAvukatta1.Size = new System.Drawing.Size(163, 17);
            this.rbAvukatta1.TabIndex = 2;
            this.rbAvukatta1.TabStop = true;
            this.rbAvukatta1.Text = "Senedi avukatta olanlar dahil";
            this.rbAvukatta1.UseVisualStyleBackColor = true;
            // 
            // cmbLate
            // 
            this.cmbLate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLate.FilteringSupport = false;
            this.cmbLate.FormattingEnabled = true;
            this.cmbLate.IsContainDefinition = false;
            this.cmbLate.IsPaymentPlaceCombo = false;
            this.cmbLate.IsPaymentTypeCombo = false;
            this.cmbLate.JoinedDateTimePicker = null;
            this.cmbLate.JoinedPaymentDateTimePicker = null;
            this.cmbLate.Location = new System.Drawing.Point(445, 77);
            this.cmbLate.MasterField = "";
            this.cmbLate.Name = "cmbLate";
            this.cmbLate.RequiredField = false;
            this.cmbLate.Size = new System.Drawing.Size(238, 21);
            this.cmbLate.SortingSupport = false;
            this.cmbLate.TabIndex = 30;
            this.cmbLate.TypeCode = EvnoVex.DefinitionTypes.None;
            this.cmbLate.Visible = false;
            // 
            // lblLate
            // 
            this.lblLate.AutoSize = true;
            this.lblLate.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblLate.Location = new System.Drawing.Point(372, 80);
            this.lblLate.Name = "lblLate";
            this.lblLate.Size = new System.Drawing.Size(69, 13);
            this.lblLate.TabIndex = 29;
            this.lblLate.Text = "Gecikme türü";
            this.lblLate.Visible = false;
            // 
            // chkBankaGecikme
            // 
            this.chkBankaGecikme.AutoSize = true;
            this.chkBankaGecikme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBankaGecikme.Location = new System.Drawing.Point(13, 73);
            this.chkBankaGecikme.Name = "chkBankaGecikme";
            this.chkBankaGecikme.Size = new System.Drawing.Size(265, 17);
            this.chkBankaGecikme.TabIndex = 9;
            this.chkBankaGecikme.Text = "Ödeme yeri banka olanlarada gecikme mesajı gitsin";
            this.chkBankaGecikme.UseVisualStyleBackColor = true;
            this.chkBankaGecikme.Visible = false;
            this.chkBankaGecikme.CheckedChanged += new System.EventHandler(this.chkBankaGecikme_CheckedChanged);
            // 
            // rbOdeme3
            // 
            this.rbOdeme3.AutoSize = true;
            this.rbOdeme3.Location = new System.Drawing.Point(13, 49);
            this.rbOdeme3.Name = "rbOdeme3";
            this.rbOdeme3.Size = new System.Drawing.Size(166, 17);
            this.rbOdeme3.TabIndex = 8;
            this.rbOdeme3.Text = "Toplam ödeme bilgileri gönder";
            this.rbOdeme3.UseVisualStyleBackColor = true;
            this.rbOdeme3.CheckedChanged += new System.EventHandler(this.rbOdeme1_CheckedChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.IconName = "";
            this.btnRefresh.JoinedTextBox = null;
            this.btnRefresh.Location = new System.Drawing.Point(366, 109);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedGridRows = null;
            this.btnRefresh.Size = new System.Drawing.Size(114, 24);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Text = "Kayıt Getir";
            this.btnRefresh.TypeCode = EvnoVex.DefinitionTypes.Definition;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // gbOdeme2
            // 
            this.gbOdeme2.Controls.Add(this.txtGecTakSayisi2);
            this.gbOdeme2.Controls.Add(this.renbevikLabel32);
            this.gbOdeme2.Controls.Add(this.txtGecTakSayisi1);
            this.gbOdeme2.Controls.Add(this.renbevikLabel30);
            this.gbOdeme2.Controls.Add(this.renbevikLabel31);
            this.gbOdeme2.Controls.Add(this.txtGecTutar);
            this.gbOdeme2.Controls.Add(this.renbevikLabel8);
            this.gbOdeme2.Controls.Add(this.renbevikLabel9);
            this.gbOdeme2.Controls.Add(this.dtpicOdeme2);
            this.gbOdeme2.Controls.Add(this.renbevikLabel16);
            this.gbOdeme2.Controls.Add(this.renbevikLabel17);
            this.gbOdeme2.Controls.Add(this.dtpicOdeme);
            this.gbOdeme2.Location = new System.Drawing.Point(366, 3);
            this.gbOdeme2.Name = "gbOdeme2";
            this.gbOdeme2.Size = new System.Drawing.Size(410, 72);
            this.gbOdeme2.TabIndex = 3;
            this.gbOdeme2.TabStop = false;
            // 
            // txtGecTakSayisi2
            // 
            this.txtGecTakSayisi2.FilteringSupport = false;
            this.txtGecTakSayisi2.FormCommandBar = null;
            this.txtGecTakSayisi2.InputType = EvnoVex.InputTypes.Text;
            this.txtGecTakSayisi2.IsCurrency = false;
            this.txtGecTakSayisi2.IsNumeric = false;
            this.txtGecTakSayisi2.Location = new System.Drawing.Point(166, 52);
            this.txtGecTakSayisi2.Margin = new System.Windows.Forms.Padding(2);
            this.txtGecTakSayisi2.Name = "txtGecTakSayisi2";
            this.txtGecTakSayisi2.NotSpace = false;
            this.txtGecTakSayisi2.NotTurkish = false;
            this.txtGecTakSayisi2.ParentForm = null;
            this.txtGecTakSayisi2.RequiredField = false;
            this.txtGecTakSayisi2.Size = new System.Drawing.Size(30, 20);
            this.txtGecTakSayisi2.SortingSupport = false;
            this.txtGecTakSayisi2.TabIndex = 33;
            this.txtGecTakSayisi2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // renbevikLabel32
            // 
            this.renbevikLabel32.AutoSize = true;
            this.renbevikLabel32.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel32.Location = new System.Drawing.Point(145, 54);
            this.renbevikLabel32.Name = "renbevikLabel32";
            this.renbevikLabel32.Size = new System.Drawing.Size(17, 13);
            this.renbevikLabel32.TabIndex = 32;
            this.renbevikLabel32.Text = "ile";
            // 
            // txtGecTakSayisi1
            // 
            this.txtGecTakSayisi1.FilteringSupport = false;
            this.txtGecTakSayisi1.FormCommandBar = null;
            this.txtGecTakSayisi1.InputType = EvnoVex.InputTypes.Text;
            this.txtGecTakSayisi1.IsCurrency = false;
            this.txtGecTakSayisi1.IsNumeric = false;
            this.txtGecTakSayisi1.Location = new System.Drawing.Point(110, 52);
            this.txtGecTakSayisi1.Margin = new System.Windows.Forms.Padding(2);
            this.txtGecTakSayisi1.Name = "txtGecTakSayisi1";
            this.txtGecTakSayisi1.NotSpace = false;
            this.txtGecTakSayisi1.NotTurkish = false;
            this.txtGecTakSayisi1.ParentForm = null;
            this.txtGecTakSayisi1.RequiredField = false;
            this.txtGecTakSayisi1.Size = new System.Drawing.Size(30, 20);
            this.txtGecTakSayisi1.SortingSupport = false;
            this.txtGecTakSayisi1.TabIndex = 31;
            this.txtGecTakSayisi1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // renbevikLabel30
            // 
            this.renbevikLabel30.AutoSize = true;
            this.renbevikLabel30.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel30.Location = new System.Drawing.Point(7, 54);
            this.renbevikLabel30.Name = "renbevikLabel30";
            this.renbevikLabel30.Size = new System.Drawing.Size(105, 13);
            this.renbevikLabel30.TabIndex = 29;
            this.renbevikLabel30.Text = "Geciken Taksit Sayısı";
            // 
            // renbevikLabel31
            // 
            this.renbevikLabel31.AutoSize = true;
            this.renbevikLabel31.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel31.Location = new System.Drawing.Point(200, 54);
            this.renbevikLabel31.Name = "renbevikLabel31";
            this.renbevikLabel31.Size = new System.Drawing.Size(83, 13);
            this.renbevikLabel31.TabIndex = 30;
            this.renbevikLabel31.Text = "arasında olanlar";
            // 
            // txtGecTutar
            // 
            this.txtGecTutar.FilteringSupport = false;
            this.txtGecTutar.FormCommandBar = null;
            this.txtGecTutar.InputType = EvnoVex.InputTypes.Text;
            this.txtGecTutar.IsCurrency = false;
            this.txtGecTutar.IsNumeric = false;
            this.txtGecTutar.Location = new System.Drawing.Point(79, 30);
            this.txtGecTutar.Margin = new System.Windows.Forms.Padding(2);
            this.txtGecTutar.Name = "txtGecTutar";
            this.txtGecTutar.NotSpace = false;
            this.txtGecTutar.NotTurkish = false;
            this.txtGecTutar.ParentForm = null;
            this.txtGecTutar.RequiredField = false;
            this.txtGecTutar.Size = new System.Drawing.Size(92, 20);
            this.txtGecTutar.SortingSupport = false;
            this.txtGecTutar.TabIndex = 28;
            this.txtGecTutar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // renbevikLabel8
            // 
            this.renbevikLabel8.AutoSize = true;
            this.renbevikLabel8.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel8.Location = new System.Drawing.Point(6, 32);
            this.renbevikLabel8.Name = "renbevikLabel8";
            this.renbevikLabel8.Size = new System.Drawing.Size(64, 13);
            this.renbevikLabel8.TabIndex = 26;
            this.renbevikLabel8.Text = "Senet tutarı";
            // 
            // renbevikLabel9
            // 
            this.renbevikLabel9.AutoSize = true;
            this.renbevikLabel9.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel9.Location = new System.Drawing.Point(178, 32);
            this.renbevikLabel9.Name = "renbevikLabel9";
            this.renbevikLabel9.Size = new System.Drawing.Size(94, 13);
            this.renbevikLabel9.TabIndex = 27;
            this.renbevikLabel9.Text = "TL ve üzeri olanlar";
            // 
            // dtpicOdeme2
            // 
            this.dtpicOdeme2.FilteringSupport = false;
            this.dtpicOdeme2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicOdeme2.IsContainDefinition = false;
            this.dtpicOdeme2.Location = new System.Drawing.Point(178, 9);
            this.dtpicOdeme2.Name = "dtpicOdeme2";
            this.dtpicOdeme2.RequiredField = false;
            this.dtpicOdeme2.Size = new System.Drawing.Size(91, 20);
            this.dtpicOdeme2.SortingSupport = false;
            this.dtpicOdeme2.TabIndex = 25;
            // 
            // renbevikLabel16
            // 
            this.renbevikLabel16.AutoSize = true;
            this.renbevikLabel16.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel16.Location = new System.Drawing.Point(6, 11);
            this.renbevikLabel16.Name = "renbevikLabel16";
            this.renbevikLabel16.Size = new System.Drawing.Size(69, 13);
            this.renbevikLabel16.TabIndex = 23;
            this.renbevikLabel16.Text = "Senet vadesi";
            // 
            // renbevikLabel17
            // 
            this.renbevikLabel17.AutoSize = true;
            this.renbevikLabel17.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel17.Location = new System.Drawing.Point(271, 11);
            this.renbevikLabel17.Name = "renbevikLabel17";
            this.renbevikLabel17.Size = new System.Drawing.Size(127, 13);
            this.renbevikLabel17.TabIndex = 23;
            this.renbevikLabel17.Text = "tarihleri aralığında olanlar";
            // 
            // dtpicOdeme
            // 
            this.dtpicOdeme.FilteringSupport = false;
            this.dtpicOdeme.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicOdeme.IsContainDefinition = false;
            this.dtpicOdeme.Location = new System.Drawing.Point(80, 9);
            this.dtpicOdeme.Name = "dtpicOdeme";
            this.dtpicOdeme.RequiredField = false;
            this.dtpicOdeme.Size = new System.Drawing.Size(91, 20);
            this.dtpicOdeme.SortingSupport = false;
            this.dtpicOdeme.TabIndex = 24;
            // 
            // gbOdeme1
            // 
            this.gbOdeme1.Controls.Add(this.renbevikLabel1);
            this.gbOdeme1.Controls.Add(this.nup1);
            this.gbOdeme1.Controls.Add(this.nup2);
            this.gbOdeme1.Controls.Add(this.renbevikLabel3);
            this.gbOdeme1.Controls.Add(this.renbevikLabel2);
            this.gbOdeme1.Location = new System.Drawing.Point(366, -4);
            this.gbOdeme1.Name = "gbOdeme1";
            this.gbOdeme1.Size = new System.Drawing.Size(387, 29);
            this.gbOdeme1.TabIndex = 1;
            this.gbOdeme1.TabStop = false;
            // 
            // renbevikLabel1
            // 
            this.renbevikLabel1.AutoSize = true;
            this.renbevikLabel1.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel1.Location = new System.Drawing.Point(21, 10);
            this.renbevikLabel1.Name = "renbevikLabel1";
            this.renbevikLabel1.Size = new System.Drawing.Size(86, 13);
            this.renbevikLabel1.TabIndex = 23;
            this.renbevikLabel1.Text = "Ödemesi bu ayın";
            // 
            // nup1
            // 
            this.nup1.FilteringSupport = false;
            this.nup1.Location = new System.Drawing.Point(111, 10);
            this.nup1.Name = "nup1";
            this.nup1.Size = new System.Drawing.Size(36, 20);
            this.nup1.SortingSupport = false;
            this.nup1.TabIndex = 0;
            this.nup1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nup2
            // 
            this.nup2.FilteringSupport = false;
            this.nup2.Location = new System.Drawing.Point(176, 10);
            this.nup2.Name = "nup2";
            this.nup2.Size = new System.Drawing.Size(36, 20);
            this.nup2.SortingSupport = false;
            this.nup2.TabIndex = 1;
            this.nup2.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // renbevikLabel3
            // 
            this.renbevikLabel3.AutoSize = true;
            this.renbevikLabel3.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel3.Location = new System.Drawing.Point(218, 12);
            this.renbevikLabel3.Name = "renbevikLabel3";
            this.renbevikLabel3.Size = new System.Drawing.Size(83, 13);
            this.renbevikLabel3.TabIndex = 23;
            this.renbevikLabel3.Text = "arasında olanlar";
            // 
            // renbevikLabel2
            // 
            this.renbevikLabel2.AutoSize = true;
            this.renbevikLabel2.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel2.Location = new System.Drawing.Point(153, 12);
            this.renbevikLabel2.Name = "renbevikLabel2";
            this.renbevikLabel2.Size = new System.Drawing.Size(17, 13);
            this.renbevikLabel2.TabIndex = 23;
            this.renbevikLabel2.Text = "ile";
            // 
            // rbOdeme2
            // 
            this.rbOdeme2.AutoSize = true;
            this.rbOdeme2.Location = new System.Drawing.Point(13, 27);
            this.rbOdeme2.Name = "rbOdeme2";
            this.rbOdeme2.Size = new System.Drawing.Size(223, 17);
            this.rbOdeme2.TabIndex = 2;
            this.rbOdeme2.Text = "Gecikmiş ödemesi olan öğrencilere gönder";
            this.rbOdeme2.UseVisualStyleBackColor = true;
            this.rbOdeme2.CheckedChanged += new System.EventHandler(this.rbOdeme1_CheckedChanged);
            // 
            // rbOdeme1
            // 
            this.rbOdeme1.AutoSize = true;
            this.rbOdeme1.Checked = true;
            this.rbOdeme1.Location = new System.Drawing.Point(13, 5);
            this.rbOdeme1.Name = "rbOdeme1";
            this.rbOdeme1.Size = new System.Drawing.Size(210, 17);
            this.rbOdeme1.TabIndex = 0;
            this.rbOdeme1.TabStop = true;
            this.rbOdeme1.Text = "Bu ay ödemesi olan öğrencilere gönder";
            this.rbOdeme1.UseVisualStyleBackColor = true;
            this.rbOdeme1.CheckedChanged += new System.EventHandler(this.rbOdeme1_CheckedChanged);
            // 
            // chkAlert
            // 
            this.chkAlert.AutoSize = true;
            this.chkAlert.Checked = true;
            this.chkAlert.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAlert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAlert.Location = new System.Drawing.Point(13, 89);
            this.chkAlert.Name = "chkAlert";
            this.chkAlert.Size = new System.Drawing.Size(331, 17);
            this.chkAlert.TabIndex = 4;
            this.chkAlert.Text = "Ödeme ikazı gitmesin seçeneği işaretli olan öğrencilere gönderme";
            this.chkAlert.UseVisualStyleBackColor = true;
            this.chkAlert.CheckedChanged += new System.EventHandler(this.chkAlert_CheckedChanged);
            // 
            // pnlExam
            // 
            this.pnlExam.AutoScroll = true;
            this.pnlExam.Controls.Add(this.gbSinavType);
            this.pnlExam.Controls.Add(this.txtExamNo);
            this.pnlExam.Controls.Add(this.cmb3);
            this.pnlExam.Controls.Add(this.lbl1);
            this.pnlExam.Controls.Add(this.cmb2);
            this.pnlExam.Controls.Add(this.lbl3);
            this.pnlExam.Controls.Add(this.cmb1);
            this.pnlExam.Controls.Add(this.lbl2);
            this.pnlExam.Controls.Add(this.lblExamNo);
            this.pnlExam.Controls.Add(this.btnSelect);
            this.pnlExam.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExam.HostID = 0;
            this.pnlExam.Location = new System.Drawing.Point(0, 0);
            this.pnlExam.ModulID = 0;
            this.pnlExam.Name = "pnlExam";
            this.pnlExam.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlExam.Size = new System.Drawing.Size(824, 119);
            this.pnlExam.TabIndex = 22;
            // 
            // gbSinavType
            // 
            this.gbSinavType.Controls.Add(this.chkAny);
            this.gbSinavType.Controls.Add(this.chkLys2);
            this.gbSinavType.Controls.Add(this.chkLys1);
            this.gbSinavType.Controls.Add(this.chkYgs);
            this.gbSinavType.Location = new System.Drawing.Point(582, 1);
            this.gbSinavType.Name = "gbSinavType";
            this.gbSinavType.Size = new System.Drawing.Size(211, 107);
            this.gbSinavType.TabIndex = 18;
            this.gbSinavType.TabStop = false;
            this.gbSinavType.Text = "Sınav Türü Seçimi";
            this.gbSinavType.Visible = false;
            // 
            // chkAny
            // 
            this.chkAny.AutoSize = true;
            this.chkAny.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAny.Location = new System.Drawing.Point(15, 79);
            this.chkAny.Name = "chkAny";
            this.chkAny.Size = new System.Drawing.Size(177, 17);
            this.chkAny.TabIndex = 6;
            this.chkAny.Text = "Herhangi birine girenlere gönder";
            this.chkAny.UseVisualStyleBackColor = true;
            this.chkAny.CheckedChanged += new System.EventHandler(this.cmb2_SelectedIndexChanged);
            // 
            // chkLys2
            // 
            this.chkLys2.AutoSize = true;
            this.chkLys2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkLys2.Location = new System.Drawing.Point(15, 55);
            this.chkLys2.Name = "chkLys2";
            this.chkLys2.Size = new System.Drawing.Size(138, 17);
            this.chkLys2.TabIndex = 2;
            this.chkLys2.Text = "YDT\'ye girenlere gönder";
            this.chkLys2.UseVisualStyleBackColor = true;
            this.chkLys2.CheckedChanged += new System.EventHandler(this.cmb2_SelectedIndexChanged);
            // 
            // chkLys1
            // 
            this.chkLys1.AutoSize = true;
            this.chkLys1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkLys1.Location = new System.Drawing.Point(15, 36);
            this.chkLys1.Name = "chkLys1";
            this.chkLys1.Size = new System.Drawing.Size(138, 17);
            this.chkLys1.TabIndex = 1;
            this.chkLys1.Text = "AYT\'ye girenlere gönder";
            this.chkLys1.UseVisualStyleBackColor = true;
            this.chkLys1.CheckedChanged += new System.EventHandler(this.cmb2_SelectedIndexChanged);
            // 
            // chkYgs
            // 
            this.chkYgs.AutoSize = true;
            this.chkYgs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkYgs.Location = new System.Drawing.Point(15, 17);
            this.chkYgs.Name = "chkYgs";
            this.chkYgs.Size = new System.Drawing.Size(137, 17);
            this.chkYgs.TabIndex = 0;
            this.chkYgs.Text = "TYT\'ye girenlere gönder";
            this.chkYgs.UseVisualStyleBackColor = true;
            this.chkYgs.CheckedChanged += new System.EventHandler(this.cmb2_SelectedIndexChanged);
            // 
            // txtExamNo
            // 
            this.txtExamNo.FilteringSupport = false;
            this.txtExamNo.FormCommandBar = null;
            this.txtExamNo.InputType = EvnoVex.InputTypes.Text;
            this.txtExamNo.IsCurrency = false;
            this.txtExamNo.IsNumeric = false;
            this.txtExamNo.Location = new System.Drawing.Point(13, 23);
            this.txtExamNo.Name = "txtExamNo";
            this.txtExamNo.NotSpace = false;
            this.txtExamNo.NotTurkish = false;
            this.txtExamNo.ParentForm = null;
            this.txtExamNo.RequiredField = false;
            this.txtExamNo.Size = new System.Drawing.Size(129, 20);
            this.txtExamNo.SortingSupport = false;
            this.txtExamNo.TabIndex = 0;
            this.txtExamNo.TextChanged += new System.EventHandler(this.txtExamNo_TextChanged);
            // 
            // cmb3
            // 
            this.cmb3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb3.FilteringSupport = false;
            this.cmb3.FormattingEnabled = true;
            this.cmb3.IsContainDefinition = false;
            this.cmb3.IsPaymentPlaceCombo = false;
            this.cmb3.IsPaymentTypeCombo = false;
            this.cmb3.JoinedDateTimePicker = null;
            this.cmb3.JoinedPaymentDateTimePicker = null;
            this.cmb3.Location = new System.Drawing.Point(319, 76);
            this.cmb3.MasterField = "";
            this.cmb3.Name = "cmb3";
            this.cmb3.RequiredField = false;
            this.cmb3.Size = new System.Drawing.Size(238, 21);
            this.cmb3.SortingSupport = false;
            this.cmb3.TabIndex = 7;
            this.cmb3.TypeCode = EvnoVex.DefinitionTypes.None;
            this.cmb3.Visible = false;
            this.cmb3.SelectedIndexChanged += new System.EventHandler(this.cmb3_SelectedIndexChanged);
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lbl1.Location = new System.Drawing.Point(316, 9);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(112, 13);
            this.lbl1.TabIndex = 11;
            this.lbl1.Text = "Sınava Katılım Durumu";
            // 
            // cmb2
            // 
            this.cmb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2.FilteringSupport = false;
            this.cmb2.FormattingEnabled = true;
            this.cmb2.IsContainDefinition = false;
            this.cmb2.IsPaymentPlaceCombo = false;
            this.cmb2.IsPaymentTypeCombo = false;
            this.cmb2.JoinedDateTimePicker = null;
            this.cmb2.JoinedPaymentDateTimePicker = null;
            this.cmb2.Location = new System.Drawing.Point(16, 72);
            this.cmb2.MasterField = "";
            this.cmb2.Name = "cmb2";
            this.cmb2.RequiredField = false;
            this.cmb2.Size = new System.Drawing.Size(238, 21);
            this.cmb2.SortingSupport = false;
            this.cmb2.TabIndex = 6;
            this.cmb2.TypeCode = EvnoVex.DefinitionTypes.None;
            this.cmb2.SelectedIndexChanged += new System.EventHandler(this.cmb2_SelectedIndexChanged);
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lbl3.Location = new System.Drawing.Point(316, 58);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(81, 13);
            this.lbl3.TabIndex = 11;
            this.lbl3.Text = "Derece Durumu";
            this.lbl3.Visible = false;
            // 
            // cmb1
            // 
            this.cmb1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb1.FilteringSupport = false;
            this.cmb1.FormattingEnabled = true;
            this.cmb1.IsContainDefinition = false;
            this.cmb1.IsPaymentPlaceCombo = false;
            this.cmb1.IsPaymentTypeCombo = false;
            this.cmb1.JoinedDateTimePicker = null;
            this.cmb1.JoinedPaymentDateTimePicker = null;
            this.cmb1.Location = new System.Drawing.Point(319, 27);
            this.cmb1.MasterField = "";
            this.cmb1.Name = "cmb1";
            this.cmb1.RequiredField = false;
            this.cmb1.Size = new System.Drawing.Size(238, 21);
            this.cmb1.SortingSupport = false;
            this.cmb1.TabIndex = 5;
            this.cmb1.TypeCode = EvnoVex.DefinitionTypes.None;
            this.cmb1.SelectedIndexChanged += new System.EventHandler(this.cmb2_SelectedIndexChanged);
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lbl2.Location = new System.Drawing.Point(13, 58);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(84, 13);
            this.lbl2.TabIndex = 14;
            this.lbl2.Text = "Öğrenci Durumu";
            // 
            // lblExamNo
            // 
            this.lblExamNo.AutoSize = true;
            this.lblExamNo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblExamNo.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblExamNo.Location = new System.Drawing.Point(13, 9);
            this.lblExamNo.Name = "lblExamNo";
            this.lblExamNo.Size = new System.Drawing.Size(49, 13);
            this.lblExamNo.TabIndex = 17;
            this.lblExamNo.Text = "Sınav No";
            // 
            // btnSelect
            // 
            this.btnSelect.IconName = "";
            this.btnSelect.JoinedTextBox = null;
            this.btnSelect.Location = new System.Drawing.Point(148, 23);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.SelectedGridRows = null;
            this.btnSelect.Size = new System.Drawing.Size(53, 24);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.TabStop = false;
            this.btnSelect.Text = "Seç";
            this.btnSelect.TypeCode = EvnoVex.DefinitionTypes.Definition;
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // StudentInExam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1196, 800);
            this.Controls.Add(this.tlpMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StudentInExam";
            this.Text = "Öğrenci Seçimi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.StudentInExam_Shown);
            this.tlpMain.ResumeLayout(false);
            this.pnlCommands.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.renbevikPanel1.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlCriteria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStudents)).EndInit();
            this.renbevikPanel2.ResumeLayout(false);
            this.renbevikPanel2.PerformLayout();
            this.pnlPreview.ResumeLayout(false);
            this.pnlGenel.ResumeLayout(false);
            this.pnlGenel.PerformLayout();
            this.gbOdevTeslim.ResumeLayout(false);
            this.gbOdevTeslim.PerformLayout();
            this.gbDevletDestegi.ResumeLayout(false);
            this.gbDevletDestegi.PerformLayout();
            this.gbGenel.ResumeLayout(false);
            this.gbGenel.PerformLayout();
            this.pnlWhois.ResumeLayout(false);
            this.pnlWhois.PerformLayout();
            this.gbStudent.ResumeLayout(false);
            this.gbStudent.PerformLayout();
            this.pnlTYS_Web.ResumeLayout(false);
            this.pnlTYS_Web.PerformLayout();
            this.gbTys.ResumeLayout(false);
            this.gbTys.PerformLayout();
            this.gbWeb.ResumeLayout(false);
            this.gbWeb.PerformLayout();
            this.pnlEtutBildirim.ResumeLayout(false);
            this.pnlEtutBildirim.PerformLayout();
            this.renbevikGroupBox2.ResumeLayout(false);
            this.renbevikGroupBox2.PerformLayout();
            this.gbEtut1.ResumeLayout(false);
            this.gbEtut1.PerformLayout();
            this.pnlDevam.ResumeLayout(false);
            this.pnlDevam.PerformLayout();
            this.pnlOdeme.ResumeLayout(false);
            this.pnlOdeme.PerformLayout();
            this.gbOdeme2a.ResumeLayout(false);
            this.gbOdeme2a.PerformLayout();
            this.gbOdeme2.ResumeLayout(false);
            this.gbOdeme2.PerformLayout();
            this.gbOdeme1.ResumeLayout(false);
            this.gbOdeme1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup2)).EndInit();
            this.pnlExam.ResumeLayout(false);
            this.pnlExam.PerformLayout();
            this.gbSinavType.ResumeLayout(false);
            this.gbSinavType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
