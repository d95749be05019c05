namespace EvnoVex.Forms.DefinitionForms
{
    partial class Shortcuts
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Shortcuts));
            this.pnlMessage = new EvnoVex.Components.RenbevikPanel(this.components);
            this.grdShortcut = new EvnoVex.Components.RenbevikDataGridView(this.components);
            this.pnlTitle = new EvnoVex.Components.RenbevikPanel(this.components);
            this.header1 = new EvnoVex.UserControls.Header();
            this.pnlCommands = new EvnoVex.Components.RenbevikPanel(this.components);
            this.cmdbarShortcut = new EvnoVex.UserControls.CommandBar();
            this.pnlMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdShortcut)).BeginInit();
            this.pnlTitle.SuspendLayout();
            this.pnlCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlMessage.Controls.Add(this.grdShortcut);
            this.pnlMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMessage.HostID = 0;
            this.pnlMessage.Location = new System.Drawing.Point(0, 36);
            this.pnlMessage.ModulID = 0;
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMessage.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlMessage.Size = new System.Drawing.Size(462, 247);
            this.pnlMessage.TabIndex = 2;
            // 
            // grdShortcut
            // 
            this.grdShortcut.AllowUserToAddRows = false;
            this.grdShortcut.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.MistyRose;
            this.grdShortcut.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdShortcut.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdShortcut.BackgroundColor = System.Drawing.Color.White;
            this.grdShortcut.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grdShortcut.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdShortcut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdShortcut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdShortcut.GridColor = System.Drawing.Color.White;
            this.grdShortcut.GridType = EvnoVex.Components.RenbevikDataGridView.GridTypes.Normal;
            this.grdShortcut.Location = new System.Drawing.Point(3, 3);
            this.grdShortcut.Name = "grdShortcut";
            this.grdShortcut.ReadOnly = true;
            this.grdShortcut.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdShortcut.RowHeadersVisible = false;
            this.grdShortcut.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.grdShortcut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdShortcut.Size = new System.Drawing.Size(456, 241);
            this.grdShortcut.TabIndex = 0;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlTitle.Controls.Add(this.header1);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.HostID = 0;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.ModulID = 0;
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Padding = new System.Windows.Forms.Padding(3);
            this.pnlTitle.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlTitle.Size = new System.Drawing.Size(462, 36);
            this.pnlTitle.TabIndex = 3;
            // 
            // header1
            // 
            this.header1.BackColor = System.Drawing.Color.White;
            this.header1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("header1.BackgroundImage")));
            this.header1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.header1.HeaderAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.header1.HeaderFont = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.header1.HeaderText = "      Kısa Yollar";
            this.header1.Location = new System.Drawing.Point(3, 3);
            this.header1.Name = "header1";
            this.header1.Size = new System.Drawing.Size(456, 30);
            this.header1.TabIndex = 0;
            // 
            // pnlCommands
            // 
            this.pnlCommands.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pnlCommands.Controls.Add(this.cmdbarShortcut);
            this.pnlCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommands.HostID = 0;
            this.pnlCommands.Location = new System.Drawing.Point(0, 283);
            this.pnlCommands.ModulID = 0;
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.Padding = new System.Windows.Forms.Padding(3);
            this.pnlCommands.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlCommands.Size = new System.Drawing.Size(462, 45);
            this.pnlCommands.TabIndex = 1;
            // 
            // cmdbarShortcut
            // 
            this.cmdbarShortcut.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.cmdbarShortcut.CommandParentForm = null;
            this.cmdbarShortcut.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdbarShortcut.Font = new System.Drawing.Font("Verdana", 6.2F);
            this.cmdbarShortcut.HelpLinks = "";
            this.cmdbarShortcut.IconNameCancelButton = "cancel_32.png";
            this.cmdbarShortcut.Location = new System.Drawing.Point(324, 3);
            this.cmdbarShortcut.Margin = new System.Windows.Forms.Padding(2);
            this.cmdbarShortcut.ModeActive = false;
            this.cmdbarShortcut.Name = "cmdbarShortcut";
            this.cmdbarShortcut.Size = new System.Drawing.Size(135, 39);
            this.cmdbarShortcut.SourceBindingSource = null;
            this.cmdbarShortcut.TabIndex = 0;
            this.cmdbarShortcut.TabStop = false;
            this.cmdbarShortcut.VisibleAddButton = false;
            this.cmdbarShortcut.VisibleBackwardButton = false;
            this.cmdbarShortcut.VisibleCancelButton = true;
            this.cmdbarShortcut.VisibleCloseButton = true;
            this.cmdbarShortcut.VisibleDeleteButton = false;
            this.cmdbarShortcut.VisibleEvaluateButton = false;
            this.cmdbarShortcut.VisibleExportButton = false;
            this.cmdbarShortcut.VisibleFirsButton = false;
            this.cmdbarShortcut.VisibleForwardButton = false;
            this.cmdbarShortcut.VisibleFovoriteButton = false;
            this.cmdbarShortcut.VisibleHelpButton = false;
            this.cmdbarShortcut.VisibleImportButton = false;
            this.cmdbarShortcut.VisibleLastButton = false;
            this.cmdbarShortcut.VisibleMenuButton = false;
            this.cmdbarShortcut.VisibleOkButton = false;
            this.cmdbarShortcut.VisiblePreviewButton = false;
            this.cmdbarShortcut.VisiblePrintButton = false;
            this.cmdbarShortcut.VisibleSaveButton = true;
            this.cmdbarShortcut.VisibleSearchButton = false;
            this.cmdbarShortcut.VisibleSendButton = false;
            this.cmdbarShortcut.ClickSaveButton += new EvnoVex.UserControls.CommandBar.ButtonClickHandler(this.cmdbarShortcut_ClickSaveButton);
            this.cmdbarShortcut.ClickCloseButton += new EvnoVex.UserControls.CommandBar.ButtonClickHandler(this.cmdbarShortcut_ClickCloseButton);
            this.cmdbarShortcut.ClickCancelButton += new EvnoVex.UserControls.CommandBar.ButtonClickHandler(this.cmdbarShortcut_ClickCancelButton);
            // 
            // Shortcuts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 328);
            this.Controls.Add(this.pnlMessage);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlCommands);
            this.Name = "Shortcuts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kısa Yollar";
            this.pnlMessage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdShortcut)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlCommands.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private EvnoVex.Components.RenbevikPanel pnlTitle;
        private EvnoVex.Components.RenbevikPanel pnlMessage;
        private EvnoVex.Components.RenbevikPanel pnlCommands;
        private EvnoVex.Components.RenbevikDataGridView grdShortcut;
        private EvnoVex.UserControls.CommandBar cmdbarShortcut;
        private EvnoVex.UserControls.Header header1;
    }
}
