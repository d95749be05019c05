using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using EvnoVex.Forms;
using EvnoVex.Components;

namespace EvnoVex.Forms
{
    partial class MainForm
    {
        private void InitializeComponentPart2()

        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnDown.UseVisualStyleBackColor = true;

            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.IconName = "up_16.png";
            this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
            this.btnUp.JoinedTextBox = null;
            this.btnUp.Location = new System.Drawing.Point(307, 32);
            this.btnUp.Name = "btnUp";
            this.btnUp.SelectedGridRows = null;
            this.btnUp.Size = new System.Drawing.Size(32, 36);
            this.btnUp.TabIndex = 5;
            this.btnUp.TypeCode = DefinitionTypes.Definition;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // grdPriority
            // 
            this.grdPriority.AllowUserToAddRows = false;
            this.grdPriority.AllowUserToDeleteRows = false;
            this.grdPriority.AllowUserToResizeRows = false;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPriority.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.grdPriority.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdPriority.BackgroundColor = System.Drawing.Color.White;
            this.grdPriority.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPriority.GridType = EvnoVex.Components.RenbevikDataGridView.GridTypes.Normal;
            this.grdPriority.Location = new System.Drawing.Point(25, 22);
            this.grdPriority.Name = "grdPriority";
            this.grdPriority.ReadOnly = true;
            this.grdPriority.RowHeadersVisible = false;
            this.grdPriority.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPriority.Size = new System.Drawing.Size(261, 126);
            this.grdPriority.TabIndex = 4;
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.chkCharLimit);
            this.gb1.Controls.Add(this.cmbAlfaNumeric);
            this.gb1.Controls.Add(this.lbl2);
            this.gb1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gb1.Location = new System.Drawing.Point(19, 45);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(458, 95);
            this.gb1.TabIndex = 6;
            this.gb1.TabStop = false;
            // 
            // chkCharLimit
            // 
            this.chkCharLimit.AutoSize = true;
            this.chkCharLimit.Checked = true;
            this.chkCharLimit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCharLimit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCharLimit.Location = new System.Drawing.Point(29, 62);
            this.chkCharLimit.Name = "chkCharLimit";
            this.chkCharLimit.Size = new System.Drawing.Size(161, 20);
            this.chkCharLimit.TabIndex = 8;
            this.chkCharLimit.Text = "150 karekter sınırı olsun";
            this.chkCharLimit.UseVisualStyleBackColor = true;
            this.chkCharLimit.CheckedChanged += new System.EventHandler(this.chkCharLimit_CheckedChanged);
            // 
            // cmbAlfaNumeric
            // 
            this.cmbAlfaNumeric.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlfaNumeric.FilteringSupport = false;
            this.cmbAlfaNumeric.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbAlfaNumeric.FormattingEnabled = true;
            this.cmbAlfaNumeric.IsContainDefinition = false;
            this.cmbAlfaNumeric.IsPaymentPlaceCombo = false;
            this.cmbAlfaNumeric.IsPaymentTypeCombo = false;
            this.cmbAlfaNumeric.JoinedDateTimePicker = null;
            this.cmbAlfaNumeric.JoinedPaymentDateTimePicker = null;
            this.cmbAlfaNumeric.Location = new System.Drawing.Point(192, 26);
            this.cmbAlfaNumeric.MasterField = "";
            this.cmbAlfaNumeric.Name = "cmbAlfaNumeric";
            this.cmbAlfaNumeric.RequiredField = false;
            this.cmbAlfaNumeric.Size = new System.Drawing.Size(165, 24);
            this.cmbAlfaNumeric.SortingSupport = false;
            this.cmbAlfaNumeric.TabIndex = 7;
            this.cmbAlfaNumeric.TypeCode = DefinitionTypes.None;
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl2.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lbl2.Location = new System.Drawing.Point(26, 29);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(161, 16);
            this.lbl2.TabIndex = 6;
            this.lbl2.Text = "Mesajların gönderen bilgisi";
            // 
            // header4
            // 
            this.header4.BackColor = System.Drawing.Color.White;
            this.header4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("header4.BackgroundImage")));
            this.header4.Dock = System.Windows.Forms.DockStyle.Top;
            this.header4.HeaderAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.header4.HeaderFont = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.header4.HeaderText = "   <Ayarlar>";
            this.header4.ImeMode = System.Windows.Forms.ImeMode.On;
            this.header4.Location = new System.Drawing.Point(0, 0);
            this.header4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.header4.Name = "header4";
            this.header4.Size = new System.Drawing.Size(950, 25);
            this.header4.TabIndex = 3;
            // 
            // pnlMesaj3
            // 
            this.pnlMesaj3.AutoScroll = true;
            this.pnlMesaj3.Controls.Add(this.renbevikLabel44);
            this.pnlMesaj3.Controls.Add(this.gbReminder9);
            this.pnlMesaj3.Controls.Add(this.txtClock7);
            this.pnlMesaj3.Controls.Add(this.renbevikLabel45);
            this.pnlMesaj3.Controls.Add(this.chkReminder9);
            this.pnlMesaj3.Controls.Add(this.gbReminder8);
            this.pnlMesaj3.Controls.Add(this.chkReminder8);
            this.pnlMesaj3.Controls.Add(this.gbReminder7);
            this.pnlMesaj3.Controls.Add(this.chkReminder7);
            this.pnlMesaj3.Controls.Add(this.renbevikGroupBox6);
            this.pnlMesaj3.Controls.Add(this.renbevikGroupBox5);
            this.pnlMesaj3.Controls.Add(this.gbReminder6);
            this.pnlMesaj3.Controls.Add(this.chkReminder6);
            this.pnlMesaj3.Controls.Add(this.gbReminder5);
            this.pnlMesaj3.Controls.Add(this.chkReminder5);
            this.pnlMesaj3.Controls.Add(this.gbReminder4);
            this.pnlMesaj3.Controls.Add(this.chkReminder4);
            this.pnlMesaj3.Controls.Add(this.renbevikLabel5);
            this.pnlMesaj3.Controls.Add(this.txtClock);
            this.pnlMesaj3.Controls.Add(this.renbevikLabel7);
            this.pnlMesaj3.Controls.Add(this.gbReminder3);
            this.pnlMesaj3.Controls.Add(this.chkReminder3);
            this.pnlMesaj3.Controls.Add(this.gbReminder2);
            this.pnlMesaj3.Controls.Add(this.chkReminder2);
            this.pnlMesaj3.Controls.Add(this.gbReminder);
            this.pnlMesaj3.Controls.Add(this.chkReminder);
            this.pnlMesaj3.Controls.Add(this.header3);
            this.pnlMesaj3.HostID = 0;
            this.pnlMesaj3.Location = new System.Drawing.Point(3, 6);
            this.pnlMesaj3.ModulID = 0;
            this.pnlMesaj3.Name = "pnlMesaj3";
            this.pnlMesaj3.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlMesaj3.Size = new System.Drawing.Size(1400, 693);
            this.pnlMesaj3.TabIndex = 2;
            this.pnlMesaj3.Visible = false;
            // 
            // renbevikLabel44
            // 
            this.renbevikLabel44.AutoSize = true;
            this.renbevikLabel44.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.renbevikLabel44.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel44.Location = new System.Drawing.Point(1278, 43);
            this.renbevikLabel44.Name = "renbevikLabel44";
            this.renbevikLabel44.Size = new System.Drawing.Size(88, 16);
            this.renbevikLabel44.TabIndex = 14;
            this.renbevikLabel44.Text = "da gönderilsin";
            // 
            // gbReminder9
            // 
            this.gbReminder9.Controls.Add(this.chkSendDirect9);
            this.gbReminder9.Controls.Add(this.cmbSablon9);
            this.gbReminder9.Controls.Add(this.renbevikLabel51);
            this.gbReminder9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbReminder9.Location = new System.Drawing.Point(507, 197);
            this.gbReminder9.Name = "gbReminder9";
            this.gbReminder9.Size = new System.Drawing.Size(455, 72);
            this.gbReminder9.TabIndex = 26;
            this.gbReminder9.TabStop = false;
            // 
            // chkSendDirect9
            // 
            this.chkSendDirect9.AutoSize = true;
            this.chkSendDirect9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSendDirect9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkSendDirect9.Location = new System.Drawing.Point(21, 46);
            this.chkSendDirect9.Name = "chkSendDirect9";
            this.chkSendDirect9.Size = new System.Drawing.Size(157, 20);
            this.chkSendDirect9.TabIndex = 6;
            this.chkSendDirect9.Text = "Bana sormadan gönder";
            this.chkSendDirect9.UseVisualStyleBackColor = true;
            // 
            // cmbSablon9
            // 
            this.cmbSablon9.ContextMenuStrip = this.ctxSms;
            this.cmbSablon9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSablon9.FilteringSupport = false;
            this.cmbSablon9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbSablon9.FormattingEnabled = true;
            this.cmbSablon9.IsContainDefinition = false;
            this.cmbSablon9.IsPaymentPlaceCombo = false;
            this.cmbSablon9.IsPaymentTypeCombo = false;
            this.cmbSablon9.JoinedDateTimePicker = null;
            this.cmbSablon9.JoinedPaymentDateTimePicker = null;
            this.cmbSablon9.Location = new System.Drawing.Point(113, 16);
            this.cmbSablon9.MasterField = "";
            this.cmbSablon9.Name = "cmbSablon9";
            this.cmbSablon9.RequiredField = false;
            this.cmbSablon9.Size = new System.Drawing.Size(320, 24);
            this.cmbSablon9.SortingSupport = false;
            this.cmbSablon9.TabIndex = 2;
            this.cmbSablon9.TypeCode = DefinitionTypes.Definition;
            this.cmbSablon9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbSablon9_MouseDown);
            // 
            // renbevikLabel51
            // 
            this.renbevikLabel51.AutoSize = true;
            this.renbevikLabel51.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel51.Location = new System.Drawing.Point(18, 19);
            this.renbevikLabel51.Name = "renbevikLabel51";
            this.renbevikLabel51.Size = new System.Drawing.Size(89, 16);
            this.renbevikLabel51.TabIndex = 0;
            this.renbevikLabel51.Text = "Şablon Seçimi";
            // 
            // txtClock7
            // 
            this.txtClock7.FilteringSupport = false;
            this.txtClock7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtClock7.FormCommandBar = null;
            this.txtClock7.InputType = InputTypes.Text;
            this.txtClock7.IsCurrency = false;
            this.txtClock7.IsNumeric = true;
            this.txtClock7.Location = new System.Drawing.Point(1236, 39);
            this.txtClock7.MaxLength = 5;
            this.txtClock7.Name = "txtClock7";
            this.txtClock7.NotSpace = false;
            this.txtClock7.NotTurkish = false;
            this.txtClock7.ParentForm = null;
            this.txtClock7.RequiredField = false;
            this.txtClock7.Size = new System.Drawing.Size(41, 23);
            this.txtClock7.SortingSupport = false;
            this.txtClock7.TabIndex = 12;
            this.txtClock7.Leave += new System.EventHandler(this.txtClock7_Leave);
            // 
            // renbevikLabel45
            // 
            this.renbevikLabel45.AutoSize = true;
            this.renbevikLabel45.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.renbevikLabel45.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel45.Location = new System.Drawing.Point(1000, 43);
            this.renbevikLabel45.Name = "renbevikLabel45";
            this.renbevikLabel45.Size = new System.Drawing.Size(233, 16);
            this.renbevikLabel45.TabIndex = 13;
            this.renbevikLabel45.Text = "Devamsızlık otomatik SMS her gün saat";
            // 
            // chkReminder9
            // 
            this.chkReminder9.AutoSize = true;
            this.chkReminder9.Checked = true;
            this.chkReminder9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReminder9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReminder9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkReminder9.Location = new System.Drawing.Point(511, 178);
            this.chkReminder9.Name = "chkReminder9";
            this.chkReminder9.Size = new System.Drawing.Size(290, 20);
            this.chkReminder9.TabIndex = 25;
            this.chkReminder9.Text = "Otomatik ödevini yapmayanlara mesaj gönder.";
            this.chkReminder9.UseVisualStyleBackColor = true;
            this.chkReminder9.CheckedChanged += new System.EventHandler(this.chkReminder9_CheckedChanged);
            // 
            // gbReminder8
            // 
            this.gbReminder8.Controls.Add(this.chkSendDirect8);
            this.gbReminder8.Controls.Add(this.renbevikLabel48);
            this.gbReminder8.Controls.Add(this.txtEtutGun);
            this.gbReminder8.Controls.Add(this.renbevikLabel49);
            this.gbReminder8.Controls.Add(this.cmbSablon8);
            this.gbReminder8.Controls.Add(this.renbevikLabel50);
            this.gbReminder8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbReminder8.Location = new System.Drawing.Point(507, 56);
            this.gbReminder8.Name = "gbReminder8";
            this.gbReminder8.Size = new System.Drawing.Size(455, 99);
            this.gbReminder8.TabIndex = 24;
            this.gbReminder8.TabStop = false;
            // 
            // chkSendDirect8
            // 
            this.chkSendDirect8.AutoSize = true;
            this.chkSendDirect8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSendDirect8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkSendDirect8.Location = new System.Drawing.Point(21, 73);
            this.chkSendDirect8.Name = "chkSendDirect8";
            this.chkSendDirect8.Size = new System.Drawing.Size(157, 20);
            this.chkSendDirect8.TabIndex = 6;
            this.chkSendDirect8.Text = "Bana sormadan gönder";
            this.chkSendDirect8.UseVisualStyleBackColor = true;
            // 
            // renbevikLabel48
            // 
            this.renbevikLabel48.AutoSize = true;
            this.renbevikLabel48.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel48.Location = new System.Drawing.Point(145, 47);
            this.renbevikLabel48.Name = "renbevikLabel48";
            this.renbevikLabel48.Size = new System.Drawing.Size(104, 16);
            this.renbevikLabel48.TabIndex = 5;
            this.renbevikLabel48.Text = "gün önce gönder";
            // 
            // txtEtutGun
            // 
            this.txtEtutGun.FilteringSupport = false;
            this.txtEtutGun.FormCommandBar = null;
            this.txtEtutGun.InputType = InputTypes.Text;
            this.txtEtutGun.IsCurrency = false;
            this.txtEtutGun.IsNumeric = true;
            this.txtEtutGun.Location = new System.Drawing.Point(113, 44);
            this.txtEtutGun.Name = "txtEtutGun";
            this.txtEtutGun.NotSpace = false;
            this.txtEtutGun.NotTurkish = false;
            this.txtEtutGun.ParentForm = null;
            this.txtEtutGun.RequiredField = false;
            this.txtEtutGun.Size = new System.Drawing.Size(27, 23);
            this.txtEtutGun.SortingSupport = false;
            this.txtEtutGun.TabIndex = 4;
            // 
            // renbevikLabel49
            // 
            this.renbevikLabel49.AutoSize = true;
            this.renbevikLabel49.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel49.Location = new System.Drawing.Point(18, 47);
            this.renbevikLabel49.Name = "renbevikLabel49";
            this.renbevikLabel49.Size = new System.Drawing.Size(91, 16);
            this.renbevikLabel49.TabIndex = 3;
            this.renbevikLabel49.Text = "Etüt tarihinden";
            // 
            // cmbSablon8
            // 
            this.cmbSablon8.ContextMenuStrip = this.ctxSms;
            this.cmbSablon8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSablon8.FilteringSupport = false;
            this.cmbSablon8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbSablon8.FormattingEnabled = true;
            this.cmbSablon8.IsContainDefinition = false;
            this.cmbSablon8.IsPaymentPlaceCombo = false;
            this.cmbSablon8.IsPaymentTypeCombo = false;
            this.cmbSablon8.JoinedDateTimePicker = null;
            this.cmbSablon8.JoinedPaymentDateTimePicker = null;
            this.cmbSablon8.Location = new System.Drawing.Point(113, 16);
            this.cmbSablon8.MasterField = "";
            this.cmbSablon8.Name = "cmbSablon8";
            this.cmbSablon8.RequiredField = false;
            this.cmbSablon8.Size = new System.Drawing.Size(320, 24);
            this.cmbSablon8.SortingSupport = false;
            this.cmbSablon8.TabIndex = 2;
            this.cmbSablon8.TypeCode = DefinitionTypes.Definition;
            this.cmbSablon8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbSablon8_MouseDown);
            // 
            // renbevikLabel50
            // 
            this.renbevikLabel50.AutoSize = true;
            this.renbevikLabel50.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel50.Location = new System.Drawing.Point(18, 19);
            this.renbevikLabel50.Name = "renbevikLabel50";
            this.renbevikLabel50.Size = new System.Drawing.Size(89, 16);
            this.renbevikLabel50.TabIndex = 0;
            this.renbevikLabel50.Text = "Şablon Seçimi";
            // 
            // chkReminder8
            // 
            this.chkReminder8.AutoSize = true;
            this.chkReminder8.Checked = true;
            this.chkReminder8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReminder8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReminder8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkReminder8.Location = new System.Drawing.Point(511, 37);
            this.chkReminder8.Name = "chkReminder8";
            this.chkReminder8.Size = new System.Drawing.Size(237, 20);
            this.chkReminder8.TabIndex = 23;
            this.chkReminder8.Text = "Otomatik etüt bildirim mesajı gönder.";
            this.chkReminder8.UseVisualStyleBackColor = true;
            this.chkReminder8.CheckedChanged += new System.EventHandler(this.chkReminder8_CheckedChanged);
            this.chkReminder8.Click += new System.EventHandler(this.rbOncelik_Click);
            // 
            // gbReminder7
            // 
            this.gbReminder7.Controls.Add(this.chkSendDirect7);
            this.gbReminder7.Controls.Add(this.cmbSablon7);
            this.gbReminder7.Controls.Add(this.renbevikLabel46);
            this.gbReminder7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbReminder7.Location = new System.Drawing.Point(993, 89);
            this.gbReminder7.Name = "gbReminder7";
            this.gbReminder7.Size = new System.Drawing.Size(455, 85);
            this.gbReminder7.TabIndex = 21;
            this.gbReminder7.TabStop = false;
            // 
            // chkSendDirect7
            // 
            this.chkSendDirect7.AutoSize = true;
            this.chkSendDirect7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSendDirect7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkSendDirect7.Location = new System.Drawing.Point(21, 51);
            this.chkSendDirect7.Name = "chkSendDirect7";
            this.chkSendDirect7.Size = new System.Drawing.Size(157, 20);
            this.chkSendDirect7.TabIndex = 6;
            this.chkSendDirect7.Text = "Bana sormadan gönder";
            this.chkSendDirect7.UseVisualStyleBackColor = true;
            // 
            // cmbSablon7
            // 
            this.cmbSablon7.ContextMenuStrip = this.ctxSms;
            this.cmbSablon7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSablon7.FilteringSupport = false;
            this.cmbSablon7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbSablon7.FormattingEnabled = true;
            this.cmbSablon7.IsContainDefinition = false;
            this.cmbSablon7.IsPaymentPlaceCombo = false;
            this.cmbSablon7.IsPaymentTypeCombo = false;
            this.cmbSablon7.JoinedDateTimePicker = null;
            this.cmbSablon7.JoinedPaymentDateTimePicker = null;
            this.cmbSablon7.Location = new System.Drawing.Point(113, 24);
            this.cmbSablon7.MasterField = "";
            this.cmbSablon7.Name = "cmbSablon7";
            this.cmbSablon7.RequiredField = false;
            this.cmbSablon7.Size = new System.Drawing.Size(320, 24);
            this.cmbSablon7.SortingSupport = false;
            this.cmbSablon7.TabIndex = 2;
            this.cmbSablon7.TypeCode = DefinitionTypes.Definition;
            this.cmbSablon7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbSablon7_MouseDown);
            // 
            // renbevikLabel46
            // 
            this.renbevikLabel46.AutoSize = true;
            this.renbevikLabel46.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel46.Location = new System.Drawing.Point(18, 26);
            this.renbevikLabel46.Name = "renbevikLabel46";
            this.renbevikLabel46.Size = new System.Drawing.Size(89, 16);
            this.renbevikLabel46.TabIndex = 0;
            this.renbevikLabel46.Text = "Şablon Seçimi";
            // 
            // chkReminder7
            // 
            this.chkReminder7.AutoSize = true;
            this.chkReminder7.Checked = true;
            this.chkReminder7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReminder7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReminder7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkReminder7.Location = new System.Drawing.Point(997, 71);
            this.chkReminder7.Name = "chkReminder7";
            this.chkReminder7.Size = new System.Drawing.Size(323, 20);
            this.chkReminder7.TabIndex = 20;
            this.chkReminder7.Text = "Tüm öğrencilere otomatik devamsızlık mesaj gönder";
            this.chkReminder7.UseVisualStyleBackColor = true;
            this.chkReminder7.CheckedChanged += new System.EventHandler(this.chkReminder7_CheckedChanged);
            // 
            // renbevikGroupBox6
            // 
            this.renbevikGroupBox6.Controls.Add(this.chk12);
            this.renbevikGroupBox6.Controls.Add(this.chk11);
            this.renbevikGroupBox6.Controls.Add(this.chk10);
            this.renbevikGroupBox6.Controls.Add(this.chk9);
            this.renbevikGroupBox6.Controls.Add(this.chk8);
            this.renbevikGroupBox6.Controls.Add(this.chk7);
            this.renbevikGroupBox6.Controls.Add(this.chk6);
            this.renbevikGroupBox6.Controls.Add(this.chk5);
            this.renbevikGroupBox6.Controls.Add(this.chk4);
            this.renbevikGroupBox6.Controls.Add(this.chk3);
            this.renbevikGroupBox6.Controls.Add(this.chk2);
            this.renbevikGroupBox6.Controls.Add(this.chk1);
            this.renbevikGroupBox6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.renbevikGroupBox6.Location = new System.Drawing.Point(22, 569);
            this.renbevikGroupBox6.Name = "renbevikGroupBox6";
            this.renbevikGroupBox6.Size = new System.Drawing.Size(455, 119);
            this.renbevikGroupBox6.TabIndex = 19;
            this.renbevikGroupBox6.TabStop = false;
            this.renbevikGroupBox6.Text = "Ödeme mesajları aşağıdaki taksit türlerine gitsin";
            // 
            // chk12
            // 
            this.chk12.AutoSize = true;
            this.chk12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk12.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chk12.Location = new System.Drawing.Point(282, 92);
            this.chk12.Name = "chk12";
            this.chk12.Size = new System.Drawing.Size(166, 17);
            this.chk12.TabIndex = 17;
            this.chk12.Text = "SOSYAL ETKİNLİKLER ÜCRETİ";
            this.chk12.UseVisualStyleBackColor = true;
            // 
            // chk11
            // 
            this.chk11.AutoSize = true;
            this.chk11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk11.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chk11.Location = new System.Drawing.Point(138, 92);
            this.chk11.Name = "chk11";
            this.chk11.Size = new System.Drawing.Size(115, 17);
            this.chk11.TabIndex = 16;
            this.chk11.Text = "KIRTASİYE ÜCRETİ";
            this.chk11.UseVisualStyleBackColor = true;
            // 
            // chk10
            // 
            this.chk10.AutoSize = true;
            this.chk10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk10.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chk10.Location = new System.Drawing.Point(21, 92);
            this.chk10.Name = "chk10";
            this.chk10.Size = new System.Drawing.Size(88, 17);
            this.chk10.TabIndex = 15;
            this.chk10.Text = "ETÜT ÜCRETİ";
            this.chk10.UseVisualStyleBackColor = true;
            // 
            // chk9
            // 
            this.chk9.AutoSize = true;
            this.chk9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk9.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chk9.Location = new System.Drawing.Point(282, 72);
            this.chk9.Name = "chk9";
            this.chk9.Size = new System.Drawing.Size(122, 17);
            this.chk9.TabIndex = 14;
            this.chk9.Text = "YATAKHANE ÜCRETİ";
            this.chk9.UseVisualStyleBackColor = true;
            // 
            // chk8
            // 
            this.chk8.AutoSize = true;
            this.chk8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk8.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chk8.Location = new System.Drawing.Point(138, 72);
            this.chk8.Name = "chk8";
            this.chk8.Size = new System.Drawing.Size(140, 17);
            this.chk8.TabIndex = 13;
            this.chk8.Text = "TAKVİYE KURSU ÜCRETİ";
            this.chk8.UseVisualStyleBackColor = true;
            // 
            // chk7
            // 
            this.chk7.AutoSize = true;
            this.chk7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk7.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chk7.Location = new System.Drawing.Point(21, 72);
            this.chk7.Name = "chk7";
            this.chk7.Size = new System.Drawing.Size(111, 17);
            this.chk7.TabIndex = 12;
            this.chk7.Text = "KAHVALTI ÜCRETİ";
            this.chk7.UseVisualStyleBackColor = true;
            // 
            // chk6
            // 
            this.chk6.AutoSize = true;
            this.chk6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk6.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chk6.Location = new System.Drawing.Point(282, 52);
            this.chk6.Name = "chk6";
            this.chk6.Size = new System.Drawing.Size(104, 17);
            this.chk6.TabIndex = 11;
            this.chk6.Text = "KIYAFET ÜCRETİ";
            this.chk6.UseVisualStyleBackColor = true;
            // 
            // chk5
            // 
            this.chk5.AutoSize = true;
            this.chk5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk5.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chk5.Location = new System.Drawing.Point(138, 52);
            this.chk5.Name = "chk5";
            this.chk5.Size = new System.Drawing.Size(95, 17);
            this.chk5.TabIndex = 10;
            this.chk5.Text = "YEMEK ÜCRETİ";
            this.chk5.UseVisualStyleBackColor = true;
            // 
            // chk4
            // 
            this.chk4.AutoSize = true;
            this.chk4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk4.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chk4.Location = new System.Drawing.Point(21, 52);
            this.chk4.Name = "chk4";
            this.chk4.Size = new System.Drawing.Size(104, 17);
            this.chk4.TabIndex = 9;
            this.chk4.Text = "DEVLET DESTEĞİ";
            this.chk4.UseVisualStyleBackColor = true;
            // 
            // chk3
            // 
            this.chk3.AutoSize = true;
            this.chk3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk3.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chk3.Location = new System.Drawing.Point(282, 32);
            this.chk3.Name = "chk3";
            this.chk3.Size = new System.Drawing.Size(92, 17);
            this.chk3.TabIndex = 8;
            this.chk3.Text = "KİTAP ÜCRETİ";
            this.chk3.UseVisualStyleBackColor = true;
            // 
            // chk2
            // 
            this.chk2.AutoSize = true;
            this.chk2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk2.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chk2.Location = new System.Drawing.Point(138, 32);
            this.chk2.Name = "chk2";
            this.chk2.Size = new System.Drawing.Size(98, 17);
            this.chk2.TabIndex = 7;
            this.chk2.Text = "SERVİS ÜCRETİ";
            this.chk2.UseVisualStyleBackColor = true;
            // 
            // chk1
            // 
            this.chk1.AutoSize = true;
            this.chk1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk1.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chk1.Location = new System.Drawing.Point(21, 32);
            this.chk1.Name = "chk1";
            this.chk1.Size = new System.Drawing.Size(110, 17);
            this.chk1.TabIndex = 6;
            this.chk1.Text = "ÖĞRENİM ÜCRETİ";
            this.chk1.UseVisualStyleBackColor = true;
            // 
            // renbevikGroupBox5
            // 
            this.renbevikGroupBox5.Controls.Add(this.chkEgitimkredisi);
            this.renbevikGroupBox5.Controls.Add(this.chkBankakmh);
            this.renbevikGroupBox5.Controls.Add(this.chkMailorder);
            this.renbevikGroupBox5.Controls.Add(this.chkBankahavaleeft);
            this.renbevikGroupBox5.Controls.Add(this.chkCek);
            this.renbevikGroupBox5.Controls.Add(this.chkSenet);
            this.renbevikGroupBox5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.renbevikGroupBox5.Location = new System.Drawing.Point(22, 484);
            this.renbevikGroupBox5.Name = "renbevikGroupBox5";
            this.renbevikGroupBox5.Size = new System.Drawing.Size(455, 72);
            this.renbevikGroupBox5.TabIndex = 18;
            this.renbevikGroupBox5.TabStop = false;
            this.renbevikGroupBox5.Text = "Ödeme mesajları aşağıdaki ödeme türlerine gitsin";
            // 
            // chkEgitimkredisi
            // 
            this.chkEgitimkredisi.AutoSize = true;
            this.chkEgitimkredisi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkEgitimkredisi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkEgitimkredisi.Location = new System.Drawing.Point(250, 43);
            this.chkEgitimkredisi.Name = "chkEgitimkredisi";
            this.chkEgitimkredisi.Size = new System.Drawing.Size(100, 20);
            this.chkEgitimkredisi.TabIndex = 11;
            this.chkEgitimkredisi.Text = "Eğitim kredisi";
            this.chkEgitimkredisi.UseVisualStyleBackColor = true;
            // 
            // chkBankakmh
            // 
            this.chkBankakmh.AutoSize = true;
            this.chkBankakmh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBankakmh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkBankakmh.Location = new System.Drawing.Point(141, 43);
            this.chkBankakmh.Name = "chkBankakmh";
            this.chkBankakmh.Size = new System.Drawing.Size(93, 20);
            this.chkBankakmh.TabIndex = 10;
            this.chkBankakmh.Text = "Banka(Kmh)";
            this.chkBankakmh.UseVisualStyleBackColor = true;
            // 
            // chkMailorder
            // 
            this.chkMailorder.AutoSize = true;
            this.chkMailorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMailorder.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkMailorder.Location = new System.Drawing.Point(21, 43);
            this.chkMailorder.Name = "chkMailorder";
            this.chkMailorder.Size = new System.Drawing.Size(82, 20);
            this.chkMailorder.TabIndex = 9;
            this.chkMailorder.Text = "Mail order";
            this.chkMailorder.UseVisualStyleBackColor = true;
            // 
            // chkBankahavaleeft
            // 
            this.chkBankahavaleeft.AutoSize = true;
            this.chkBankahavaleeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBankahavaleeft.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkBankahavaleeft.Location = new System.Drawing.Point(250, 22);
            this.chkBankahavaleeft.Name = "chkBankahavaleeft";
            this.chkBankahavaleeft.Size = new System.Drawing.Size(121, 20);
            this.chkBankahavaleeft.TabIndex = 8;
            this.chkBankahavaleeft.Text = "Banka/Havale/Eft";
            this.chkBankahavaleeft.UseVisualStyleBackColor = true;
            // 
            // chkCek
            // 
            this.chkCek.AutoSize = true;
            this.chkCek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCek.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkCek.Location = new System.Drawing.Point(141, 22);
            this.chkCek.Name = "chkCek";
            this.chkCek.Size = new System.Drawing.Size(45, 20);
            this.chkCek.TabIndex = 7;
            this.chkCek.Text = "Çek";
            this.chkCek.UseVisualStyleBackColor = true;
            // 
            // chkSenet
            // 
            this.chkSenet.AutoSize = true;
            this.chkSenet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSenet.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkSenet.Location = new System.Drawing.Point(21, 22);
            this.chkSenet.Name = "chkSenet";
            this.chkSenet.Size = new System.Drawing.Size(57, 20);
            this.chkSenet.TabIndex = 6;
            this.chkSenet.Text = "Senet";
            this.chkSenet.UseVisualStyleBackColor = true;
            // 
            // gbReminder6
            // 
            this.gbReminder6.Controls.Add(this.chkSendDirect6);
            this.gbReminder6.Controls.Add(this.cmbSablon6);
            this.gbReminder6.Controls.Add(this.renbevikLabel40);
            this.gbReminder6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbReminder6.Location = new System.Drawing.Point(507, 536);
            this.gbReminder6.Name = "gbReminder6";
            this.gbReminder6.Size = new System.Drawing.Size(455, 72);
            this.gbReminder6.TabIndex = 17;
            this.gbReminder6.TabStop = false;
            // 
            // chkSendDirect6
            // 
            this.chkSendDirect6.AutoSize = true;
            this.chkSendDirect6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSendDirect6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkSendDirect6.Location = new System.Drawing.Point(21, 46);
            this.chkSendDirect6.Name = "chkSendDirect6";
            this.chkSendDirect6.Size = new System.Drawing.Size(157, 20);
            this.chkSendDirect6.TabIndex = 6;
            this.chkSendDirect6.Text = "Bana sormadan gönder";
            this.chkSendDirect6.UseVisualStyleBackColor = true;
            // 
            // cmbSablon6
            // 
            this.cmbSablon6.ContextMenuStrip = this.ctxSms;
            this.cmbSablon6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSablon6.FilteringSupport = false;
            this.cmbSablon6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbSablon6.FormattingEnabled = true;
            this.cmbSablon6.IsContainDefinition = false;
            this.cmbSablon6.IsPaymentPlaceCombo = false;
            this.cmbSablon6.IsPaymentTypeCombo = false;
            this.cmbSablon6.JoinedDateTimePicker = null;
            this.cmbSablon6.JoinedPaymentDateTimePicker = null;
            this.cmbSablon6.Location = new System.Drawing.Point(113, 16);
            this.cmbSablon6.MasterField = "";
            this.cmbSablon6.Name = "cmbSablon6";
            this.cmbSablon6.RequiredField = false;
            this.cmbSablon6.Size = new System.Drawing.Size(320, 24);
            this.cmbSablon6.SortingSupport = false;
            this.cmbSablon6.TabIndex = 2;
            this.cmbSablon6.TypeCode = DefinitionTypes.Definition;
            this.cmbSablon6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbSablon3_MouseDown);
            // 
            // renbevikLabel40
            // 
            this.renbevikLabel40.AutoSize = true;
            this.renbevikLabel40.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel40.Location = new System.Drawing.Point(18, 19);
            this.renbevikLabel40.Name = "renbevikLabel40";
            this.renbevikLabel40.Size = new System.Drawing.Size(89, 16);
            this.renbevikLabel40.TabIndex = 0;
            this.renbevikLabel40.Text = "Şablon Seçimi";
            // 
            // chkReminder6
            // 
            this.chkReminder6.AutoSize = true;
            this.chkReminder6.Checked = true;
            this.chkReminder6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReminder6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReminder6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkReminder6.Location = new System.Drawing.Point(511, 517);
            this.chkReminder6.Name = "chkReminder6";
            this.chkReminder6.Size = new System.Drawing.Size(321, 20);
            this.chkReminder6.TabIndex = 16;
            this.chkReminder6.Text = "Otomatik baba doğum günü kutlama mesajı gönder.";
            this.chkReminder6.UseVisualStyleBackColor = true;
            this.chkReminder6.CheckedChanged += new System.EventHandler(this.chkReminder6_CheckedChanged);
            // 
            // gbReminder5
            // 
            this.gbReminder5.Controls.Add(this.chkSendDirect5);
            this.gbReminder5.Controls.Add(this.cmbSablon5);
            this.gbReminder5.Controls.Add(this.renbevikLabel37);
            this.gbReminder5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbReminder5.Location = new System.Drawing.Point(507, 424);
            this.gbReminder5.Name = "gbReminder5";
            this.gbReminder5.Size = new System.Drawing.Size(455, 72);
            this.gbReminder5.TabIndex = 15;
            this.gbReminder5.TabStop = false;
            // 
            // chkSendDirect5
            // 
            this.chkSendDirect5.AutoSize = true;
            this.chkSendDirect5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSendDirect5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkSendDirect5.Location = new System.Drawing.Point(21, 46);
            this.chkSendDirect5.Name = "chkSendDirect5";
            this.chkSendDirect5.Size = new System.Drawing.Size(157, 20);
            this.chkSendDirect5.TabIndex = 6;
            this.chkSendDirect5.Text = "Bana sormadan gönder";
            this.chkSendDirect5.UseVisualStyleBackColor = true;
            // 
            // cmbSablon5
            // 
            this.cmbSablon5.ContextMenuStrip = this.ctxSms;
            this.cmbSablon5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSablon5.FilteringSupport = false;
            this.cmbSablon5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbSablon5.FormattingEnabled = true;
            this.cmbSablon5.IsContainDefinition = false;
            this.cmbSablon5.IsPaymentPlaceCombo = false;
            this.cmbSablon5.IsPaymentTypeCombo = false;
            this.cmbSablon5.JoinedDateTimePicker = null;
            this.cmbSablon5.JoinedPaymentDateTimePicker = null;
            this.cmbSablon5.Location = new System.Drawing.Point(113, 16);
            this.cmbSablon5.MasterField = "";
            this.cmbSablon5.Name = "cmbSablon5";
            this.cmbSablon5.RequiredField = false;
            this.cmbSablon5.Size = new System.Drawing.Size(320, 24);
            this.cmbSablon5.SortingSupport = false;
            this.cmbSablon5.TabIndex = 2;
            this.cmbSablon5.TypeCode = DefinitionTypes.Definition;
            this.cmbSablon5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbSablon3_MouseDown);
            // 
            // renbevikLabel37
            // 
            this.renbevikLabel37.AutoSize = true;
            this.renbevikLabel37.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel37.Location = new System.Drawing.Point(18, 19);
            this.renbevikLabel37.Name = "renbevikLabel37";
            this.renbevikLabel37.Size = new System.Drawing.Size(89, 16);
            this.renbevikLabel37.TabIndex = 0;
            this.renbevikLabel37.Text = "Şablon Seçimi";
            // 
            // chkReminder5
            // 
            this.chkReminder5.AutoSize = true;
            this.chkReminder5.Checked = true;
            this.chkReminder5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReminder5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReminder5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkReminder5.Location = new System.Drawing.Point(511, 404);
            this.chkReminder5.Name = "chkReminder5";
            this.chkReminder5.Size = new System.Drawing.Size(321, 20);
            this.chkReminder5.TabIndex = 14;
            this.chkReminder5.Text = "Otomatik anne doğum günü kutlama mesajı gönder.";
            this.chkReminder5.UseVisualStyleBackColor = true;
            this.chkReminder5.CheckedChanged += new System.EventHandler(this.chkReminder5_CheckedChanged);
            // 
            // gbReminder4
            // 
            this.gbReminder4.Controls.Add(this.chkSendDirect4);
            this.gbReminder4.Controls.Add(this.cmbSablon4);
            this.gbReminder4.Controls.Add(this.renbevikLabel36);
            this.gbReminder4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbReminder4.Location = new System.Drawing.Point(507, 317);
            this.gbReminder4.Name = "gbReminder4";
            this.gbReminder4.Size = new System.Drawing.Size(455, 72);
            this.gbReminder4.TabIndex = 13;
            this.gbReminder4.TabStop = false;
            // 
            // chkSendDirect4
            // 
            this.chkSendDirect4.AutoSize = true;
            this.chkSendDirect4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSendDirect4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkSendDirect4.Location = new System.Drawing.Point(21, 46);
            this.chkSendDirect4.Name = "chkSendDirect4";
            this.chkSendDirect4.Size = new System.Drawing.Size(157, 20);
            this.chkSendDirect4.TabIndex = 6;
            this.chkSendDirect4.Text = "Bana sormadan gönder";
            this.chkSendDirect4.UseVisualStyleBackColor = true;
            // 
            // cmbSablon4
            // 
            this.cmbSablon4.ContextMenuStrip = this.ctxSms;
            this.cmbSablon4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSablon4.FilteringSupport = false;
            this.cmbSablon4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbSablon4.FormattingEnabled = true;
            this.cmbSablon4.IsContainDefinition = false;
            this.cmbSablon4.IsPaymentPlaceCombo = false;
            this.cmbSablon4.IsPaymentTypeCombo = false;
            this.cmbSablon4.JoinedDateTimePicker = null;
            this.cmbSablon4.JoinedPaymentDateTimePicker = null;
            this.cmbSablon4.Location = new System.Drawing.Point(113, 16);
            this.cmbSablon4.MasterField = "";
            this.cmbSablon4.Name = "cmbSablon4";
            this.cmbSablon4.RequiredField = false;
            this.cmbSablon4.Size = new System.Drawing.Size(320, 24);
            this.cmbSablon4.SortingSupport = false;
            this.cmbSablon4.TabIndex = 2;
            this.cmbSablon4.TypeCode = DefinitionTypes.Definition;
            this.cmbSablon4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbSablon3_MouseDown);
            // 
            // renbevikLabel36
            // 
            this.renbevikLabel36.AutoSize = true;
            this.renbevikLabel36.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel36.Location = new System.Drawing.Point(18, 19);
            this.renbevikLabel36.Name = "renbevikLabel36";
            this.renbevikLabel36.Size = new System.Drawing.Size(89, 16);
            this.renbevikLabel36.TabIndex = 0;
            this.renbevikLabel36.Text = "Şablon Seçimi";
            // 
            // chkReminder4
            // 
            this.chkReminder4.AutoSize = true;
            this.chkReminder4.Checked = true;
            this.chkReminder4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReminder4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReminder4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkReminder4.Location = new System.Drawing.Point(511, 296);
            this.chkReminder4.Name = "chkReminder4";
            this.chkReminder4.Size = new System.Drawing.Size(312, 20);
            this.chkReminder4.TabIndex = 12;
            this.chkReminder4.Text = "Otomatik veli doğum günü kutlama mesajı gönder.";
            this.chkReminder4.UseVisualStyleBackColor = true;
            this.chkReminder4.CheckedChanged += new System.EventHandler(this.chkReminder4_CheckedChanged);
            // 
            // renbevikLabel5
            // 
            this.renbevikLabel5.AutoSize = true;
            this.renbevikLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.renbevikLabel5.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel5.Location = new System.Drawing.Point(235, 42);
            this.renbevikLabel5.Name = "renbevikLabel5";
            this.renbevikLabel5.Size = new System.Drawing.Size(88, 16);
            this.renbevikLabel5.TabIndex = 11;
            this.renbevikLabel5.Text = "da gönderilsin";
            // 
            // txtClock
            // 
            this.txtClock.FilteringSupport = false;
            this.txtClock.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtClock.FormCommandBar = null;
            this.txtClock.InputType = InputTypes.Text;
            this.txtClock.IsCurrency = false;
            this.txtClock.IsNumeric = true;
            this.txtClock.Location = new System.Drawing.Point(193, 39);
            this.txtClock.MaxLength = 5;
            this.txtClock.Name = "txtClock";
            this.txtClock.NotSpace = false;
            this.txtClock.NotTurkish = false;
            this.txtClock.ParentForm = null;
            this.txtClock.RequiredField = false;
            this.txtClock.Size = new System.Drawing.Size(41, 23);
            this.txtClock.SortingSupport = false;
            this.txtClock.TabIndex = 0;
            this.txtClock.Leave += new System.EventHandler(this.txtClock_Leave);
            // 
            // renbevikLabel7
            // 
            this.renbevikLabel7.AutoSize = true;
            this.renbevikLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.renbevikLabel7.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel7.Location = new System.Drawing.Point(26, 42);
            this.renbevikLabel7.Name = "renbevikLabel7";
            this.renbevikLabel7.Size = new System.Drawing.Size(165, 16);
            this.renbevikLabel7.TabIndex = 9;
            this.renbevikLabel7.Text = "Otomatik SMS her gün saat";
            // 
            // gbReminder3
            // 
            this.gbReminder3.Controls.Add(this.chkSendDirect3);
            this.gbReminder3.Controls.Add(this.cmbSablon3);
            this.gbReminder3.Controls.Add(this.renbevikLabel14);
            this.gbReminder3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbReminder3.Location = new System.Drawing.Point(22, 399);
            this.gbReminder3.Name = "gbReminder3";
            this.gbReminder3.Size = new System.Drawing.Size(455, 72);
            this.gbReminder3.TabIndex = 8;
            this.gbReminder3.TabStop = false;
            // 
            // chkSendDirect3
            // 
            this.chkSendDirect3.AutoSize = true;
            this.chkSendDirect3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSendDirect3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkSendDirect3.Location = new System.Drawing.Point(21, 46);
            this.chkSendDirect3.Name = "chkSendDirect3";
            this.chkSendDirect3.Size = new System.Drawing.Size(157, 20);
            this.chkSendDirect3.TabIndex = 6;
            this.chkSendDirect3.Text = "Bana sormadan gönder";
            this.chkSendDirect3.UseVisualStyleBackColor = true;
            // 
            // cmbSablon3
            // 
            this.cmbSablon3.ContextMenuStrip = this.ctxSms;
            this.cmbSablon3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSablon3.FilteringSupport = false;
            this.cmbSablon3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbSablon3.FormattingEnabled = true;
            this.cmbSablon3.IsContainDefinition = false;
            this.cmbSablon3.IsPaymentPlaceCombo = false;
            this.cmbSablon3.IsPaymentTypeCombo = false;
            this.cmbSablon3.JoinedDateTimePicker = null;
            this.cmbSablon3.JoinedPaymentDateTimePicker = null;
            this.cmbSablon3.Location = new System.Drawing.Point(113, 16);
            this.cmbSablon3.MasterField = "";
            this.cmbSablon3.Name = "cmbSablon3";
            this.cmbSablon3.RequiredField = false;
            this.cmbSablon3.Size = new System.Drawing.Size(320, 24);
            this.cmbSablon3.SortingSupport = false;
            this.cmbSablon3.TabIndex = 2;
            this.cmbSablon3.TypeCode = DefinitionTypes.Definition;
            this.cmbSablon3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbSablon3_MouseDown);
            // 
            // renbevikLabel14
            // 
            this.renbevikLabel14.AutoSize = true;
            this.renbevikLabel14.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel14.Location = new System.Drawing.Point(18, 19);
            this.renbevikLabel14.Name = "renbevikLabel14";
            this.renbevikLabel14.Size = new System.Drawing.Size(89, 16);
            this.renbevikLabel14.TabIndex = 0;
            this.renbevikLabel14.Text = "Şablon Seçimi";
            // 
            // chkReminder3
            // 
            this.chkReminder3.AutoSize = true;
            this.chkReminder3.Checked = true;
            this.chkReminder3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReminder3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReminder3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkReminder3.Location = new System.Drawing.Point(26, 381);
            this.chkReminder3.Name = "chkReminder3";
            this.chkReminder3.Size = new System.Drawing.Size(289, 20);
            this.chkReminder3.TabIndex = 7;
            this.chkReminder3.Text = "Otomatik doğum günü kutlama mesajı gönder.";
            this.chkReminder3.UseVisualStyleBackColor = true;
            this.chkReminder3.CheckedChanged += new System.EventHandler(this.chkReminder3_CheckedChanged);
            // 
            // gbReminder2
            // 
            this.gbReminder2.Controls.Add(this.chkAvukattaHaric);
            this.gbReminder2.Controls.Add(this.renbevikLabel42);
            this.gbReminder2.Controls.Add(this.txtPayWarCount);
            this.gbReminder2.Controls.Add(this.chkSendDirect2);
            this.gbReminder2.Controls.Add(this.renbevikLabel9);
            this.gbReminder2.Controls.Add(this.txtPayWarDay);
            this.gbReminder2.Controls.Add(this.renbevikLabel10);
            this.gbReminder2.Controls.Add(this.cmbSablon2);
            this.gbReminder2.Controls.Add(this.renbevikLabel11);
            this.gbReminder2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbReminder2.Location = new System.Drawing.Point(22, 238);
            this.gbReminder2.Name = "gbReminder2";
            this.gbReminder2.Size = new System.Drawing.Size(455, 122);
            this.gbReminder2.TabIndex = 6;
            this.gbReminder2.TabStop = false;
            // 
            // chkAvukattaHaric
            // 
            this.chkAvukattaHaric.AutoSize = true;
            this.chkAvukattaHaric.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAvukattaHaric.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkAvukattaHaric.Location = new System.Drawing.Point(21, 98);
            this.chkAvukattaHaric.Name = "chkAvukattaHaric";
            this.chkAvukattaHaric.Size = new System.Drawing.Size(268, 20);
            this.chkAvukattaHaric.TabIndex = 10;
            this.chkAvukattaHaric.Text = "Avukatta olanlara gecikme mesajı gitmesin";
            this.chkAvukattaHaric.UseVisualStyleBackColor = true;
            // 
            // renbevikLabel42
            // 
            this.renbevikLabel42.AutoSize = true;
            this.renbevikLabel42.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel42.Location = new System.Drawing.Point(259, 47);
            this.renbevikLabel42.Name = "renbevikLabel42";
            this.renbevikLabel42.Size = new System.Drawing.Size(112, 16);
            this.renbevikLabel42.TabIndex = 9;
            this.renbevikLabel42.Text = "gün mesaj gönder";
            // 
            // txtPayWarCount
            // 
            this.txtPayWarCount.FilteringSupport = false;
            this.txtPayWarCount.FormCommandBar = null;
            this.txtPayWarCount.InputType = InputTypes.Text;
            this.txtPayWarCount.IsCurrency = false;
            this.txtPayWarCount.IsNumeric = true;
            this.txtPayWarCount.Location = new System.Drawing.Point(230, 44);
            this.txtPayWarCount.Name = "txtPayWarCount";
            this.txtPayWarCount.NotSpace = false;
            this.txtPayWarCount.NotTurkish = false;
            this.txtPayWarCount.ParentForm = null;
            this.txtPayWarCount.RequiredField = false;
            this.txtPayWarCount.Size = new System.Drawing.Size(27, 23);
            this.txtPayWarCount.SortingSupport = false;
            this.txtPayWarCount.TabIndex = 8;
            // 
            // chkSendDirect2
            // 
            this.chkSendDirect2.AutoSize = true;
            this.chkSendDirect2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSendDirect2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkSendDirect2.Location = new System.Drawing.Point(21, 73);
            this.chkSendDirect2.Name = "chkSendDirect2";
            this.chkSendDirect2.Size = new System.Drawing.Size(157, 20);
            this.chkSendDirect2.TabIndex = 6;
            this.chkSendDirect2.Text = "Bana sormadan gönder";
            this.chkSendDirect2.UseVisualStyleBackColor = true;
            this.chkSendDirect2.CheckedChanged += new System.EventHandler(this.chkReminder2_CheckedChanged);
            // 
            // renbevikLabel9
            // 
            this.renbevikLabel9.AutoSize = true;
            this.renbevikLabel9.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel9.Location = new System.Drawing.Point(158, 47);
            this.renbevikLabel9.Name = "renbevikLabel9";
            this.renbevikLabel9.Size = new System.Drawing.Size(69, 16);
            this.renbevikLabel9.TabIndex = 5;
            this.renbevikLabel9.Text = "gün sonra,";
            // 
            // txtPayWarDay
            // 
            this.txtPayWarDay.FilteringSupport = false;
            this.txtPayWarDay.FormCommandBar = null;
            this.txtPayWarDay.InputType = InputTypes.Text;
            this.txtPayWarDay.IsCurrency = false;
            this.txtPayWarDay.IsNumeric = true;
            this.txtPayWarDay.Location = new System.Drawing.Point(130, 44);
            this.txtPayWarDay.Name = "txtPayWarDay";
            this.txtPayWarDay.NotSpace = false;
            this.txtPayWarDay.NotTurkish = false;
            this.txtPayWarDay.ParentForm = null;
            this.txtPayWarDay.RequiredField = false;
            this.txtPayWarDay.Size = new System.Drawing.Size(27, 23);
            this.txtPayWarDay.SortingSupport = false;
            this.txtPayWarDay.TabIndex = 4;
            // 
            // renbevikLabel10
            // 
            this.renbevikLabel10.AutoSize = true;
            this.renbevikLabel10.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel10.Location = new System.Drawing.Point(18, 47);
            this.renbevikLabel10.Name = "renbevikLabel10";
            this.renbevikLabel10.Size = new System.Drawing.Size(110, 16);
            this.renbevikLabel10.TabIndex = 3;
            this.renbevikLabel10.Text = "Ödeme tarihinden";
            // 
            // cmbSablon2
            // 
            this.cmbSablon2.ContextMenuStrip = this.ctxSms;
            this.cmbSablon2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSablon2.FilteringSupport = false;
            this.cmbSablon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbSablon2.FormattingEnabled = true;
            this.cmbSablon2.IsContainDefinition = false;
            this.cmbSablon2.IsPaymentPlaceCombo = false;
            this.cmbSablon2.IsPaymentTypeCombo = false;
            this.cmbSablon2.JoinedDateTimePicker = null;
            this.cmbSablon2.JoinedPaymentDateTimePicker = null;
            this.cmbSablon2.Location = new System.Drawing.Point(113, 16);
            this.cmbSablon2.MasterField = "";
            this.cmbSablon2.Name = "cmbSablon2";
            this.cmbSablon2.RequiredField = false;
            this.cmbSablon2.Size = new System.Drawing.Size(320, 24);
            this.cmbSablon2.SortingSupport = false;
            this.cmbSablon2.TabIndex = 2;
            this.cmbSablon2.TypeCode = DefinitionTypes.Definition;
            this.cmbSablon2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbSablon1_MouseDown);
            // 
            // renbevikLabel11
            // 
            this.renbevikLabel11.AutoSize = true;
            this.renbevikLabel11.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.renbevikLabel11.Location = new System.Drawing.Point(18, 19);
            this.renbevikLabel11.Name = "renbevikLabel11";
            this.renbevikLabel11.Size = new System.Drawing.Size(89, 16);
            this.renbevikLabel11.TabIndex = 0;
            this.renbevikLabel11.Text = "Şablon Seçimi";
            // 
            // chkReminder2
            // 
            this.chkReminder2.AutoSize = true;
            this.chkReminder2.Checked = true;
            this.chkReminder2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReminder2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReminder2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkReminder2.Location = new System.Drawing.Point(26, 220);
            this.chkReminder2.Name = "chkReminder2";
            this.chkReminder2.Size = new System.Drawing.Size(376, 20);
            this.chkReminder2.TabIndex = 5;
            this.chkReminder2.Text = "Ödemeyi geciktiren öğrencilere otomatik uyarı mesajı gönder.";
            this.chkReminder2.UseVisualStyleBackColor = true;
        }

    }

}
