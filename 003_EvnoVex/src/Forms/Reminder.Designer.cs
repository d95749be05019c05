using EvnoVex.Components;
namespace EvnoVex.Forms
{
    partial class Reminder
    {
        private RenbevikPanel pnlTitle;
        private RenbevikPanel pnlCommands;
        private RenbevikPanel pnlMessage;
        private UserControls.Header header1;
        private UserControls.CommandBar commandBar1;
        private RenbevikLabel RenbevikLabel3;
        private RenbevikLabel RenbevikLabel2;
        private RenbevikLabel RenbevikLabel1;
        private RenbevikDateTimePicker dtpicTime;
        private RenbevikDateTimePicker dtpicDate;
        private RenbevikTextBox txtReminderNot;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reminder));
            this.pnlTitle = new EvnoVex.Components.RenbevikPanel(this.components);
            this.header1 = new EvnoVex.UserControls.Header();
            this.pnlCommands = new EvnoVex.Components.RenbevikPanel(this.components);
            this.commandBar1 = new EvnoVex.UserControls.CommandBar();
            this.pnlMessage = new EvnoVex.Components.RenbevikPanel(this.components);
            this.RenbevikLabel3 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.RenbevikLabel2 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.RenbevikLabel1 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.dtpicTime = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.dtpicDate = new EvnoVex.Components.RenbevikDateTimePicker(this.components);
            this.txtReminderNot = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.pnlTitle.SuspendLayout();
            this.pnlCommands.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.LightCoral;
            this.pnlTitle.Controls.Add(this.header1);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.ForeColor = System.Drawing.Color.Black;
            this.pnlTitle.HostID = ((byte)(0));
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.ModulID = ((byte)(0));
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Padding = new System.Windows.Forms.Padding(3);
            this.pnlTitle.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlTitle.Size = new System.Drawing.Size(372, 36);
            this.pnlTitle.TabIndex = 3;
            // 
            // header1
            // 
            this.header1.BackColor = System.Drawing.Color.White;
            this.header1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("header1.BackgroundImage")));
            this.header1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.header1.HeaderAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.header1.HeaderFont = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.header1.HeaderText = "      Hatırlatıcı";
            this.header1.Location = new System.Drawing.Point(3, 3);
            this.header1.Name = "header1";
            this.header1.Size = new System.Drawing.Size(366, 30);
            this.header1.TabIndex = 0;
            // 
            // pnlCommands
            // 
            this.pnlCommands.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlCommands.Controls.Add(this.commandBar1);
            this.pnlCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommands.HostID = ((byte)(0));
            this.pnlCommands.Location = new System.Drawing.Point(0, 279);
            this.pnlCommands.ModulID = ((byte)(0));
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.Padding = new System.Windows.Forms.Padding(3);
            this.pnlCommands.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlCommands.Size = new System.Drawing.Size(372, 44);
            this.pnlCommands.TabIndex = 2;
            // 
            // commandBar1
            // 
            this.commandBar1.CommandParentForm = null;
            this.commandBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.commandBar1.Font = new System.Drawing.Font("Verdana", 6.2F);
            this.commandBar1.IconNameCancelButton = "cancel_32.png";
            this.commandBar1.Location = new System.Drawing.Point(271, 3);
            this.commandBar1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.commandBar1.ModeActive = false;
            this.commandBar1.Name = "commandBar1";
            this.commandBar1.Size = new System.Drawing.Size(98, 38);
            this.commandBar1.SourceBindingSource = null;
            this.commandBar1.TabIndex = 0;
            this.commandBar1.VisibleAddButton = false;
            this.commandBar1.VisibleBackwardButton = false;
            this.commandBar1.VisibleCancelButton = false;
            this.commandBar1.VisibleCloseButton = true;
            this.commandBar1.VisibleDeleteButton = false;
            this.commandBar1.VisibleExportButton = false;
            this.commandBar1.VisibleFirsButton = false;
            this.commandBar1.VisibleForwardButton = false;
            this.commandBar1.VisibleFovoriteButton = false;
            this.commandBar1.VisibleHelpButton = false;
            this.commandBar1.VisibleImportButton = false;
            this.commandBar1.VisibleLastButton = false;
            this.commandBar1.VisibleOkButton = true;
            this.commandBar1.VisiblePreviewButton = false;
            this.commandBar1.VisiblePrintButton = false;
            this.commandBar1.VisibleSaveButton = false;
            this.commandBar1.VisibleSearchButton = false;
            this.commandBar1.ClickOkButton += new EvnoVex.UserControls.CommandBar.ButtonClickHandler(this.commandBar1_ClickOkButton);
            this.commandBar1.ClickCloseButton += new EvnoVex.UserControls.CommandBar.ButtonClickHandler(this.commandBar1_ClickCloseButton);
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlMessage.Controls.Add(this.RenbevikLabel3);
            this.pnlMessage.Controls.Add(this.RenbevikLabel2);
            this.pnlMessage.Controls.Add(this.RenbevikLabel1);
            this.pnlMessage.Controls.Add(this.dtpicTime);
            this.pnlMessage.Controls.Add(this.dtpicDate);
            this.pnlMessage.Controls.Add(this.txtReminderNot);
            this.pnlMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.pnlMessage.HostID = ((byte)(0));
            this.pnlMessage.Location = new System.Drawing.Point(0, 0);
            this.pnlMessage.ModulID = ((byte)(0));
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMessage.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlMessage.Size = new System.Drawing.Size(372, 323);
            this.pnlMessage.TabIndex = 1;
            // 
            // RenbevikLabel3
            // 
            this.RenbevikLabel3.AutoSize = true;
            this.RenbevikLabel3.Location = new System.Drawing.Point(11, 88);
            this.RenbevikLabel3.Name = "RenbevikLabel3";
            this.RenbevikLabel3.Size = new System.Drawing.Size(117, 16);
            this.RenbevikLabel3.TabIndex = 3;
            this.RenbevikLabel3.Text = "Hatırlatma Notunuz";
            // 
            // RenbevikLabel2
            // 
            this.RenbevikLabel2.AutoSize = true;
            this.RenbevikLabel2.Location = new System.Drawing.Point(138, 46);
            this.RenbevikLabel2.Name = "RenbevikLabel2";
            this.RenbevikLabel2.Size = new System.Drawing.Size(34, 16);
            this.RenbevikLabel2.TabIndex = 2;
            this.RenbevikLabel2.Text = "Saat";
            // 
            // RenbevikLabel1
            // 
            this.RenbevikLabel1.AutoSize = true;
            this.RenbevikLabel1.Location = new System.Drawing.Point(11, 46);
            this.RenbevikLabel1.Name = "RenbevikLabel1";
            this.RenbevikLabel1.Size = new System.Drawing.Size(38, 16);
            this.RenbevikLabel1.TabIndex = 2;
            this.RenbevikLabel1.Text = "Tarih";
            // 
            // dtpicTime
            // 
            this.dtpicTime.FilteringSupport = false;
            this.dtpicTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpicTime.IsContainDefinition = false;
            this.dtpicTime.Location = new System.Drawing.Point(138, 62);
            this.dtpicTime.Name = "dtpicTime";
            this.dtpicTime.Size = new System.Drawing.Size(125, 23);
            this.dtpicTime.SortingSupport = false;
            this.dtpicTime.TabIndex = 2;
            // 
            // dtpicDate
            // 
            this.dtpicDate.FilteringSupport = false;
            this.dtpicDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicDate.IsContainDefinition = false;
            this.dtpicDate.Location = new System.Drawing.Point(11, 62);
            this.dtpicDate.Name = "dtpicDate";
            this.dtpicDate.Size = new System.Drawing.Size(125, 23);
            this.dtpicDate.SortingSupport = false;
            this.dtpicDate.TabIndex = 1;
            // 
            // txtReminderNot
            // 
            this.txtReminderNot.FilteringSupport = false;
            this.txtReminderNot.FormCommandBar = null;
            this.txtReminderNot.Location = new System.Drawing.Point(11, 107);
            this.txtReminderNot.Multiline = true;
            this.txtReminderNot.Name = "txtReminderNot";
            this.txtReminderNot.RequiredField = false;
            this.txtReminderNot.Size = new System.Drawing.Size(349, 164);
            this.txtReminderNot.SortingSupport = false;
            this.txtReminderNot.TabIndex = 0;
            // 
            // Reminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 323);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlCommands);
            this.Controls.Add(this.pnlMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Reminder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reminder";
            this.Shown += new System.EventHandler(this.Reminder_Shown);
            this.pnlTitle.ResumeLayout(false);
            this.pnlCommands.ResumeLayout(false);
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
