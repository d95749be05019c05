using EvnoVex.Components;

namespace EvnoVex.Forms.PopupForms
{
    partial class ExamSelecting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExamSelecting));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tlpMain = new EvnoVex.Components.RenbevikTableLayoutPanel(this.components);
            this.pnlCommands = new EvnoVex.Components.RenbevikPanel(this.components);
            this.btnOk = new EvnoVex.Components.RenbevikButton(this.components);
            this.ctxMenu = new EvnoVex.Components.RenbevikContextMenuStrip(this.components);
            this.menuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShortcuts = new System.Windows.Forms.ToolStripMenuItem();
            this.menuColorOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFontOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new EvnoVex.Components.RenbevikButton(this.components);
            this.pnlMain = new EvnoVex.Components.RenbevikPanel(this.components);
            this.grdExams = new EvnoVex.Components.RenbevikDataGridView(this.components);
            this.headerMain = new EvnoVex.UserControls.Header();
            this.tlpMain.SuspendLayout();
            this.pnlCommands.SuspendLayout();
            this.ctxMenu.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdExams)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tlpMain.ColumnCount = 3;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.Controls.Add(this.pnlCommands, 1, 4);
            this.tlpMain.Controls.Add(this.pnlMain, 1, 2);
            this.tlpMain.Controls.Add(this.headerMain, 1, 0);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 5;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpMain.Size = new System.Drawing.Size(520, 394);
            this.tlpMain.TabIndex = 4;
            // 
            // pnlCommands
            // 
            this.pnlCommands.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlCommands.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCommands.Controls.Add(this.btnOk);
            this.pnlCommands.Controls.Add(this.btnCancel);
            this.pnlCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCommands.HostID = 0;
            this.pnlCommands.Location = new System.Drawing.Point(13, 347);
            this.pnlCommands.ModulID = 0;
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlCommands.Size = new System.Drawing.Size(494, 44);
            this.pnlCommands.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.ContextMenuStrip = this.ctxMenu;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.IconName = "ok.png";
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOk.JoinedTextBox = null;
            this.btnOk.Location = new System.Drawing.Point(406, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.SelectedGridRows = null;
            this.btnOk.Size = new System.Drawing.Size(43, 42);
            this.btnOk.TabIndex = 3;
            this.btnOk.TabStop = false;
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOk.TypeCode = DefinitionTypes.Definition;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ctxMenu
            // 
            this.ctxMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ctxMenu.BackgroundImage")));
            this.ctxMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOptions,
            this.toolStripMenuItem1,
            this.menuExit});
            this.ctxMenu.Name = "renbevikContextMenuStrip1";
            this.ctxMenu.Size = new System.Drawing.Size(129, 54);
            // 
            // menuOptions
            // 
            this.menuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuShortcuts,
            this.menuColorOptions,
            this.menuFontOptions});
            this.menuOptions.Name = "menuOptions";
            this.menuOptions.Size = new System.Drawing.Size(128, 22);
            this.menuOptions.Text = "Seçenekler";
            // 
            // menuShortcuts
            // 
            this.menuShortcuts.Name = "menuShortcuts";
            this.menuShortcuts.Size = new System.Drawing.Size(146, 22);
            this.menuShortcuts.Text = "Kısa Yol Tuşları";
            this.menuShortcuts.Click += new System.EventHandler(this.menuShortcuts_Click);
            // 
            // menuColorOptions
            // 
            this.menuColorOptions.Name = "menuColorOptions";
            this.menuColorOptions.Size = new System.Drawing.Size(146, 22);
            this.menuColorOptions.Text = "Renk Düzeni";
            // 
            // menuFontOptions
            // 
            this.menuFontOptions.Name = "menuFontOptions";
            this.menuFontOptions.Size = new System.Drawing.Size(146, 22);
            this.menuFontOptions.Text = "Font Düzeni";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(125, 6);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(128, 22);
            this.menuExit.Text = "Çıkış";
            // 
            // btnCancel
            // 
            this.btnCancel.ContextMenuStrip = this.ctxMenu;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.IconName = "delete.png";
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancel.JoinedTextBox = null;
            this.btnCancel.Location = new System.Drawing.Point(449, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectedGridRows = null;
            this.btnCancel.Size = new System.Drawing.Size(43, 42);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.TabStop = false;
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCancel.TypeCode = DefinitionTypes.Definition;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grdExams);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.HostID = 0;
            this.pnlMain.Location = new System.Drawing.Point(13, 48);
            this.pnlMain.ModulID = 0;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlMain.Size = new System.Drawing.Size(494, 283);
            this.pnlMain.TabIndex = 4;
            // 
            // grdExams
            // 
            this.grdExams.AllowUserToAddRows = false;
            this.grdExams.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.MistyRose;
            this.grdExams.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdExams.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdExams.BackgroundColor = System.Drawing.Color.White;
            this.grdExams.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdExams.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdExams.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdExams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdExams.GridColor = System.Drawing.Color.White;
            this.grdExams.GridType = EvnoVex.Components.RenbevikDataGridView.GridTypes.Normal;
            this.grdExams.Location = new System.Drawing.Point(0, 0);
            this.grdExams.Name = "grdExams";
            this.grdExams.ReadOnly = true;
            this.grdExams.RowHeadersVisible = false;
            this.grdExams.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grdExams.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdExams.Size = new System.Drawing.Size(494, 283);
            this.grdExams.TabIndex = 1;
            this.grdExams.DoubleClick += new System.EventHandler(this.grdExams_DoubleClick);
            // 
            // headerMain
            // 
            this.headerMain.BackColor = System.Drawing.Color.White;
            this.headerMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("headerMain.BackgroundImage")));
            this.headerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerMain.HeaderAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.headerMain.HeaderFont = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.headerMain.HeaderText = "      Sınav Seçimi";
            this.headerMain.Location = new System.Drawing.Point(13, 3);
            this.headerMain.Name = "headerMain";
            this.headerMain.Size = new System.Drawing.Size(494, 29);
            this.headerMain.TabIndex = 5;
            // 
            // ExamSelecting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 394);
            this.Controls.Add(this.tlpMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ExamSelecting";
            this.Text = "Sınav Seçimi";
            this.Shown += new System.EventHandler(this.ExamSelecting_Shown);
            this.tlpMain.ResumeLayout(false);
            this.pnlCommands.ResumeLayout(false);
            this.ctxMenu.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdExams)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EvnoVex.Components.RenbevikTableLayoutPanel tlpMain;
        private EvnoVex.Components.RenbevikPanel pnlCommands;
        private EvnoVex.Components.RenbevikButton btnOk;
        private EvnoVex.Components.RenbevikContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem menuOptions;
        private System.Windows.Forms.ToolStripMenuItem menuShortcuts;
        private System.Windows.Forms.ToolStripMenuItem menuColorOptions;
        private System.Windows.Forms.ToolStripMenuItem menuFontOptions;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private EvnoVex.Components.RenbevikButton btnCancel;
        private EvnoVex.Components.RenbevikPanel pnlMain;
        private EvnoVex.Components.RenbevikDataGridView grdExams;
        private EvnoVex.UserControls.Header headerMain;
    }
}
