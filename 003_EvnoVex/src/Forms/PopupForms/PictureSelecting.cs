/*
 * A picture picker form that offers two sources: an image file shown in a preview box, or student
 * and guardian photos from a grid that the database fills during construction. The file radio
 * button switches which controls are enabled, and Load runs that switch once so the starting state
 * is applied. On OK, the selection handler runs again to copy any ticked photos from the current
 * row into StudentImage and GuardianImage, and SelectedPicture is set only in file mode. Canceled
 * tells the caller which button closed the form, and the caller reads the image properties after
 * the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvnoVex.UserControls;
using EvnoVex.Business;
using EvnoVex.Forms;
using EvnoVex.Components;
using EvnoVex.Classes;

namespace EvnoVex.Forms.PopupForms
{
    public class PictureSelecting : Form
    {
        private RenbevikPanel pnlCommands;
        private CommandBar commandBar1;
        private RenbevikPanel pnlTitle;
        private RenbevikPanel pnlFloor;
        private RenbevikTableLayoutPanel tlpMain;
        private Header header1;
        private OpenFileDialog openFileDialog;
        private RenbevikPanel pnlMain;
        private RenbevikPanel pnlCriteria;
        private RenbevikPanel pnlGrid;
        private RenbevikDataGridView grdList;
        private RenbevikPanel pnlRadio;
        private RenbevikPanel pnlPreview;
        private RenbevikPictureBox picOgrenci;
        private RenbevikCheckBox chkGuardian;
        private RenbevikCheckBox chkStudent;
        private RenbevikButton btnOpen;
        private RenbevikRadioButton rbDatabase;
        private RenbevikRadioButton rbFile;

        private Image m_imgStudent = null;
        private Image m_imgGuardian = null;
        private Image m_imgPic = null;
        private bool m_bCanceled = false;

        private IContainer components = null;

        public PictureSelecting()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because it configures grdList columns by
            // name.
            LoadPicsFromDb();
 
        }


        private void OpenFile()
        {
           
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Load reads the file synchronously; a file that is not a picture is reported
                // and the preview keeps its picture.
                try
                {
                    picOgrenci.Load(openFileDialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }

        private  void LoadPicsFromDb()
        {
            DbStudent objDbStudent = new DbStudent(false);

            grdList.DataSource = objDbStudent.GetAllPictures();

            // Column setup is skipped when binding produced no columns. Otherwise each named
            // column must exist, since the string indexer returns null for an unknown name.
            if (grdList.ColumnCount > 0)
            {
                grdList.Columns["StudentNumber"].Visible = false;
                grdList.Columns["FullName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grdList.Columns["PhotoGuardian"].Width = 90;
                grdList.Columns["PhotoStudent"].Width = 90;
                grdList.Columns["FullName"].HeaderText = "Öğrenci Adı";
                grdList.Columns["PhotoGuardian"].HeaderText = "Veli Resmi";
                grdList.Columns["PhotoStudent"].HeaderText = "Öğrenci Resmi";
                ((DataGridViewImageColumn)grdList.Columns["PhotoStudent"]).ImageLayout = DataGridViewImageCellLayout.Stretch;
                ((DataGridViewImageColumn)grdList.Columns["PhotoGuardian"]).ImageLayout = DataGridViewImageCellLayout.Stretch;
            }


        }

        /// <summary>
        /// The selection handler fills this and GuardianImage. They are not cleared when the form
        /// is cancelled.
        /// </summary>
        public Image StudentImage
        {
            get { return m_imgStudent; }
            set { m_imgStudent = value; }
        }
        public Image GuardianImage
        {
            get { return m_imgGuardian; }
            set { m_imgGuardian = value; }
        }
        public Image SelectedPicture
        {
            get { return m_imgPic; }
            set { m_imgPic = value; }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        /// <summary>
        /// Load also calls this with null arguments, and it reads only rbFile.Checked. The two
        /// radio buttons share a panel, so when rbFile is unchecked the database mode is active.
        /// </summary>
        private void rbFile_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFile.Checked == true)
            {
                btnOpen.Enabled = true;
                pnlGrid.Enabled = false;
                chkGuardian.Enabled = false;
                chkStudent.Enabled = false;
            }
            else
            {
                btnOpen.Enabled = false;
                pnlGrid.Enabled = true;
                chkGuardian.Enabled = true;
                chkStudent.Enabled = true;
            }
        }

        /// <summary>
        /// With no current row, the first cell read throws. The exception is logged, and the
        /// remaining image properties keep their earlier values.
        /// </summary>
        private void grdList_SelectionChanged(object sender, EventArgs e)
        {

            try
            {
                

                // Runs on selection changes and again at OK, so a box ticked after the row was
                // selected is taken too. Cells are read via FormattedValue, so the image the grid
                // renders is what gets taken.
                if (chkStudent.Checked == true && rbDatabase.Checked == true)
                    StudentImage = (Image)((DataGridViewImageCell)grdList.CurrentRow.Cells["PhotoStudent"]).FormattedValue;
                else
                    StudentImage = null;

                if (chkGuardian.Checked == true && rbDatabase.Checked == true)
                    GuardianImage = (Image)((DataGridViewImageCell)grdList.CurrentRow.Cells["PhotoGuardian"]).FormattedValue;
                else
                    GuardianImage = null;
                         
            }
            catch (Exception ex)
            {
                // Failures are only logged. The user sees no message, and no image is taken.
                Logger objLogger = new Logger();
                objLogger.ADD("PictureSeşlecting.cs", "grdList_SelectionChanged()", ex.Source, ex.Message);
            }
        }

       
        /// <summary>
        /// This starts false and is set true only by the close button.
        /// </summary>
        public bool Canceled
        {
            get { return m_bCanceled; }
            set { m_bCanceled = value; }
        }
        private void commandBar1_ClickOkButton(object sender, EventArgs e) // OK Button
        {
            m_bCanceled = false;

            // Only the file mode yields SelectedPicture; in database mode the result travels
            // through StudentImage and GuardianImage, read here from the selected row.
            grdList_SelectionChanged(null, null);
            // If no file was loaded, the preview has no image and SelectedPicture stays null.
            if (rbFile.Checked == true && picOgrenci.Image != null )
                SelectedPicture = picOgrenci.Image;
            else
                SelectedPicture = null;

            Close();
        }

        /// <summary>
        /// StudentImage and GuardianImage may still hold values from earlier selections, so callers
        /// should check Canceled first.
        /// </summary>
        private void commandBar1_ClickCloseButton(object sender, EventArgs e)// Cancel Button
        {
            m_bCanceled = true;
            Close();
        }

        /// <summary>
        /// InitializeComponent sets rbFile.Checked before it attaches CheckedChanged, so that event
        /// never fires for the starting state. Calling the handler here disables the grid and the
        /// checkboxes.
        /// </summary>
        private void PictureSelecting_Load(object sender, EventArgs e)
        {
            rbFile_CheckedChanged(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The file filter ends with an all-files entry, so a non-image file can be picked.
        /// OpenFile catches that case. The grid rows are 120 pixels high so the stretched photos
        /// stay visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PictureSelecting));
            this.openFileDialog = new OpenFileDialog();
            this.tlpMain = new RenbevikTableLayoutPanel(this.components);
            this.pnlCommands = new RenbevikPanel(this.components);
            this.commandBar1 = new CommandBar();
            this.pnlTitle = new RenbevikPanel(this.components);
            this.header1 = new Header();
            this.pnlFloor = new RenbevikPanel(this.components);
            this.pnlMain = new RenbevikPanel(this.components);
            this.pnlCriteria = new RenbevikPanel(this.components);
            this.pnlGrid = new RenbevikPanel(this.components);
            this.grdList = new RenbevikDataGridView(this.components);
            this.pnlRadio = new RenbevikPanel(this.components);
            this.pnlPreview = new RenbevikPanel(this.components);
            this.picOgrenci = new RenbevikPictureBox(this.components);
            this.chkGuardian = new RenbevikCheckBox(this.components);
            this.chkStudent = new RenbevikCheckBox(this.components);
            this.btnOpen = new RenbevikButton(this.components);
            this.rbDatabase = new RenbevikRadioButton(this.components);
            this.rbFile = new RenbevikRadioButton(this.components);
            this.tlpMain.SuspendLayout();
            this.pnlCommands.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.pnlFloor.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlCriteria.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((ISupportInitialize)(this.grdList)).BeginInit();
            this.pnlRadio.SuspendLayout();
            this.pnlPreview.SuspendLayout();
            ((ISupportInitialize)(this.picOgrenci)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            this.openFileDialog.Filter = "PNG Dosyaları|*.png|JPG Dosyaları|*.jpg|JPEG Dosyaları|*.jpeg|BMP Dosyaları|*.bmp|Tüm Dosyalar|*.*";
            // 
            // tlpMain
            // 
            this.tlpMain.BackColor = Color.LightSteelBlue;
            this.tlpMain.ColumnCount = 3;
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tlpMain.Controls.Add(this.pnlCommands, 1, 4);
            this.tlpMain.Controls.Add(this.pnlTitle, 1, 0);
            this.tlpMain.Controls.Add(this.pnlFloor, 1, 2);
            this.tlpMain.Dock = DockStyle.Fill;
            this.tlpMain.Location = new Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 5;
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpMain.Size = new Size(464, 404);
            this.tlpMain.TabIndex = 3;
            // 
            // pnlCommands
            // 
            this.pnlCommands.BackColor = Color.AliceBlue;
            this.pnlCommands.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCommands.Controls.Add(this.commandBar1);
            this.pnlCommands.Dock = DockStyle.Fill;
            this.pnlCommands.HostID = 0;
            this.pnlCommands.Location = new Point(13, 357);
            this.pnlCommands.ModulID = 0;
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.PanelType = RenbevikPanel.PanelTypes.MainPanel;
            this.pnlCommands.Size = new Size(438, 44);
            this.pnlCommands.TabIndex = 2;
            // 
            // commandBar1
            // 
            this.commandBar1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.commandBar1.CommandParentForm = null;
            this.commandBar1.Dock = DockStyle.Right;
            this.commandBar1.Font = new Font("Verdana", 6.2F);
            this.commandBar1.HelpLinks = "";
            this.commandBar1.IconNameCancelButton = "cancel_32.png";
            this.commandBar1.Location = new Point(342, 0);
            this.commandBar1.Margin = new Padding(2);
            this.commandBar1.ModeActive = false;
            this.commandBar1.Name = "commandBar1";
            this.commandBar1.Size = new Size(94, 42);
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
            this.commandBar1.ClickOkButton += new CommandBar.ButtonClickHandler(this.commandBar1_ClickOkButton);
            this.commandBar1.ClickCloseButton += new CommandBar.ButtonClickHandler(this.commandBar1_ClickCloseButton);
            // 
            // pnlTitle
            // 
            this.pnlTitle.BorderStyle = BorderStyle.FixedSingle;
            this.pnlTitle.Controls.Add(this.header1);
            this.pnlTitle.Dock = DockStyle.Fill;
            this.pnlTitle.HostID = 0;
            this.pnlTitle.Location = new Point(13, 3);
            this.pnlTitle.ModulID = 0;
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.PanelType = RenbevikPanel.PanelTypes.MainPanel;
            this.pnlTitle.Size = new Size(438, 24);
            this.pnlTitle.TabIndex = 3;
            // 
            // header1
            // 
            this.header1.BackColor = Color.White;
            this.header1.BackgroundImage = ((Image)(resources.GetObject("header1.BackgroundImage")));
            this.header1.Dock = DockStyle.Fill;
            this.header1.HeaderAlignment = ContentAlignment.MiddleLeft;
            this.header1.HeaderFont = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.header1.HeaderText = "      Resim Yükleme";
            this.header1.Location = new Point(0, 0);
            this.header1.Name = "header1";
            this.header1.Size = new Size(436, 22);
            this.header1.TabIndex = 0;
            // 
            // pnlFloor
            // 
            this.pnlFloor.BackColor = Color.AliceBlue;
            this.pnlFloor.Controls.Add(this.pnlMain);
            this.pnlFloor.Dock = DockStyle.Fill;
            this.pnlFloor.HostID = 0;
            this.pnlFloor.Location = new Point(13, 43);
            this.pnlFloor.ModulID = 0;
            this.pnlFloor.Name = "pnlFloor";
            this.pnlFloor.PanelType = RenbevikPanel.PanelTypes.MainPanel;
            this.pnlFloor.Size = new Size(438, 298);
            this.pnlFloor.TabIndex = 4;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlCriteria);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.HostID = 0;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.ModulID = 0;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.PanelType = RenbevikPanel.PanelTypes.MainPanel;
            this.pnlMain.Size = new Size(438, 298);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlCriteria
            // 
            this.pnlCriteria.Controls.Add(this.pnlGrid);
            this.pnlCriteria.Controls.Add(this.pnlRadio);
            this.pnlCriteria.Dock = DockStyle.Fill;
            this.pnlCriteria.HostID = 0;
            this.pnlCriteria.Location = new Point(0, 0);
            this.pnlCriteria.ModulID = 0;
            this.pnlCriteria.Name = "pnlCriteria";
            this.pnlCriteria.PanelType = RenbevikPanel.PanelTypes.MainPanel;
            this.pnlCriteria.Size = new Size(438, 298);
            this.pnlCriteria.TabIndex = 0;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.grdList);
            this.pnlGrid.Dock = DockStyle.Fill;
            this.pnlGrid.HostID = 0;
            this.pnlGrid.Location = new Point(0, 120);
            this.pnlGrid.ModulID = 0;
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.PanelType = RenbevikPanel.PanelTypes.MainPanel;
            this.pnlGrid.Size = new Size(438, 178);
            this.pnlGrid.TabIndex = 0;
            // 
            // grdList
            // 
            this.grdList.BackgroundColor = Color.White;
            this.grdList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdList.Dock = DockStyle.Fill;
            this.grdList.GridType = RenbevikDataGridView.GridTypes.Normal;
            this.grdList.Location = new Point(0, 0);
            this.grdList.Name = "grdList";
            this.grdList.ReadOnly = true;
            this.grdList.RowHeadersWidth = 10;
            this.grdList.RowTemplate.Height = 120;
            this.grdList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdList.Size = new Size(438, 178);
            this.grdList.TabIndex = 0;
            this.grdList.SelectionChanged += new EventHandler(this.grdList_SelectionChanged);
            // 
            // pnlRadio
            // 
            this.pnlRadio.Controls.Add(this.pnlPreview);
            this.pnlRadio.Controls.Add(this.chkGuardian);
            this.pnlRadio.Controls.Add(this.chkStudent);
            this.pnlRadio.Controls.Add(this.btnOpen);
            this.pnlRadio.Controls.Add(this.rbDatabase);
            this.pnlRadio.Controls.Add(this.rbFile);
            this.pnlRadio.Dock = DockStyle.Top;
            this.pnlRadio.HostID = 0;
            this.pnlRadio.Location = new Point(0, 0);
            this.pnlRadio.ModulID = 0;
            this.pnlRadio.Name = "pnlRadio";
            this.pnlRadio.PanelType = RenbevikPanel.PanelTypes.MainPanel;
            this.pnlRadio.Size = new Size(438, 120);
            this.pnlRadio.TabIndex = 0;
            // 
            // pnlPreview
            // 
            this.pnlPreview.Controls.Add(this.picOgrenci);
            this.pnlPreview.Dock = DockStyle.Right;
            this.pnlPreview.HostID = 0;
            this.pnlPreview.Location = new Point(348, 0);
            this.pnlPreview.ModulID = 0;
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.PanelType = RenbevikPanel.PanelTypes.MainPanel;
            this.pnlPreview.Size = new Size(90, 120);
            this.pnlPreview.TabIndex = 3;
            // 
            // picOgrenci
            // 
            this.picOgrenci.BackColor = Color.Transparent;
            this.picOgrenci.Dock = DockStyle.Fill;
            this.picOgrenci.IconName = "";
            this.picOgrenci.Location = new Point(0, 0);
            this.picOgrenci.Name = "picOgrenci";
            this.picOgrenci.Size = new Size(90, 120);
            this.picOgrenci.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picOgrenci.TabIndex = 0;
            this.picOgrenci.TabStop = false;
            // 
            // chkGuardian
            // 
            this.chkGuardian.AutoSize = true;
            this.chkGuardian.FlatStyle = FlatStyle.Flat;
            this.chkGuardian.Location = new Point(35, 94);
            this.chkGuardian.Name = "chkGuardian";
            this.chkGuardian.Size = new Size(110, 17);
            this.chkGuardian.TabIndex = 2;
            this.chkGuardian.Text = "Veli Resmini Yükle";
            this.chkGuardian.UseVisualStyleBackColor = true;
            // 
            // chkStudent
            // 
            this.chkStudent.AutoSize = true;
            this.chkStudent.FlatStyle = FlatStyle.Flat;
            this.chkStudent.Location = new Point(35, 71);
            this.chkStudent.Name = "chkStudent";
            this.chkStudent.Size = new Size(130, 17);
            this.chkStudent.TabIndex = 2;
            this.chkStudent.Text = "Öğrenci Resmini Yükle";
            this.chkStudent.UseVisualStyleBackColor = true;
            // 
            // btnOpen
            // 
            this.btnOpen.IconName = "";
            this.btnOpen.JoinedTextBox = null;
            this.btnOpen.Location = new Point(135, 11);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.SelectedGridRows = null;
            this.btnOpen.Size = new Size(75, 23);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.TabStop = false;
            this.btnOpen.Text = "Aç";
            this.btnOpen.TypeCode = DefinitionTypes.Definition;
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            // 
            // rbDatabase
            // 
            this.rbDatabase.AutoSize = true;
            this.rbDatabase.Location = new Point(15, 48);
            this.rbDatabase.Name = "rbDatabase";
            this.rbDatabase.Size = new Size(133, 17);
            this.rbDatabase.TabIndex = 0;
            this.rbDatabase.Text = "Veri Tabanından Yükle";
            this.rbDatabase.UseVisualStyleBackColor = true;
            // 
            // rbFile
            // 
            this.rbFile.AutoSize = true;
            this.rbFile.Checked = true;
            this.rbFile.Location = new Point(15, 11);
            this.rbFile.Name = "rbFile";
            this.rbFile.Size = new Size(103, 17);
            this.rbFile.TabIndex = 0;
            this.rbFile.TabStop = true;
            this.rbFile.Text = "Dosyadan Yükle";
            this.rbFile.UseVisualStyleBackColor = true;
            this.rbFile.CheckedChanged += new EventHandler(this.rbFile_CheckedChanged);
            // 
            // PictureSelecting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(464, 404);
            this.Controls.Add(this.tlpMain);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PictureSelecting";
            this.Text = "Resim Yükleme";
            this.Load += new EventHandler(this.PictureSelecting_Load);
            this.tlpMain.ResumeLayout(false);
            this.pnlCommands.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlFloor.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlCriteria.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((ISupportInitialize)(this.grdList)).EndInit();
            this.pnlRadio.ResumeLayout(false);
            this.pnlRadio.PerformLayout();
            this.pnlPreview.ResumeLayout(false);
            ((ISupportInitialize)(this.picOgrenci)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
