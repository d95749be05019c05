using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using EvnoVex.Components;

namespace EvnoVex.Forms
{
    public partial class MainForm : BaseForm
	{
		
				/// <summary>
				/// Must run last, since it closes every SuspendLayout and BeginInit pair.
				/// </summary>
				void InitializeComponentPart6()
				{
					System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
					
					this.renbevikLinkLabel1.Location = new System.Drawing.Point(254, 117);
					this.renbevikLinkLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
					this.renbevikLinkLabel1.Name = "renbevikLinkLabel1";
					this.renbevikLinkLabel1.Size = new System.Drawing.Size(176, 17);
					this.renbevikLinkLabel1.TabIndex = 2;
					this.renbevikLinkLabel1.TabStop = true;
					this.renbevikLinkLabel1.Text = "https://sms-portal.example/";
					this.renbevikLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.renbevikLinkLabel1_LinkClicked);
					
					this.renbevikLabel43.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
					this.renbevikLabel43.ForeColor = System.Drawing.Color.White;
					this.renbevikLabel43.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
					this.renbevikLabel43.Location = new System.Drawing.Point(182, 32);
					this.renbevikLabel43.Name = "renbevikLabel43";
					this.renbevikLabel43.Size = new System.Drawing.Size(322, 73);
					this.renbevikLabel43.TabIndex = 1;
					this.renbevikLabel43.Text = "sms-portal.example adresindeki yanda görülen resimdeki kısımdan kullanıcı girişi yapıp, <" +
		"Borç Ödeme> sayfasından SMS satın alma işlemini yapabilirsiniz.";
					
					this.renbevikPictureBox2.IconName = "";
					this.renbevikPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("renbevikPictureBox2.Image")));
					this.renbevikPictureBox2.Location = new System.Drawing.Point(4, 6);
					this.renbevikPictureBox2.Margin = new System.Windows.Forms.Padding(2);
					this.renbevikPictureBox2.Name = "renbevikPictureBox2";
					this.renbevikPictureBox2.Size = new System.Drawing.Size(174, 134);
					this.renbevikPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
					this.renbevikPictureBox2.TabIndex = 0;
					this.renbevikPictureBox2.TabStop = false;
					// 
					// pnlKaraliste
					// 
					this.pnlKaraliste.BackColor = System.Drawing.Color.Gray;
					this.pnlKaraliste.Controls.Add(this.btnKaralisteekle);
					this.pnlKaraliste.Controls.Add(this.lblKaraliste1);
					this.pnlKaraliste.Controls.Add(this.lbKaraliste);
					this.pnlKaraliste.Controls.Add(this.btnKaraliste);
					this.pnlKaraliste.Controls.Add(this.txtKaraliste);
					this.pnlKaraliste.Controls.Add(this.renbevikGroupBox4);
					this.pnlKaraliste.Controls.Add(this.lblHeaderkaraliste);
					this.pnlKaraliste.Controls.Add(this.btnKapatkaraliste);
					this.pnlKaraliste.Controls.Add(this.lblKaraliste);
					this.pnlKaraliste.HostID = 0;
					this.pnlKaraliste.Location = new System.Drawing.Point(400, 218);
					this.pnlKaraliste.Margin = new System.Windows.Forms.Padding(2);
					this.pnlKaraliste.ModulID = 0;
					this.pnlKaraliste.Name = "pnlKaraliste";
					this.pnlKaraliste.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
					this.pnlKaraliste.Size = new System.Drawing.Size(586, 301);
					this.pnlKaraliste.TabIndex = 20;
					this.pnlKaraliste.Visible = false;
					this.pnlKaraliste.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlKaraliste_MouseDown);
					this.pnlKaraliste.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlKaraliste_MouseMove);
					this.pnlKaraliste.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlKaraliste_MouseUp);
					// 
					// btnKaralisteekle
					// 
					this.btnKaralisteekle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
					this.btnKaralisteekle.IconName = "";
					this.btnKaralisteekle.Image = global::EvnoVex.Properties.Resources.add_32;
					this.btnKaralisteekle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
					this.btnKaralisteekle.JoinedTextBox = null;
					this.btnKaralisteekle.Location = new System.Drawing.Point(325, 170);
					this.btnKaralisteekle.Margin = new System.Windows.Forms.Padding(2);
					this.btnKaralisteekle.Name = "btnKaralisteekle";
					this.btnKaralisteekle.SelectedGridRows = null;
					this.btnKaralisteekle.Size = new System.Drawing.Size(74, 28);
					this.btnKaralisteekle.TabIndex = 10;
					this.btnKaralisteekle.Text = "Ekle";
					this.btnKaralisteekle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.btnKaralisteekle.TypeCode = EvnoVex.DefinitionTypes.Definition;
					this.btnKaralisteekle.UseVisualStyleBackColor = true;
					this.btnKaralisteekle.Visible = false;
					this.btnKaralisteekle.Click += new System.EventHandler(this.btnKaralisteekle_Click);
					// 
					// lblKaraliste1
					// 
					this.lblKaraliste1.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
					this.lblKaraliste1.ForeColor = System.Drawing.Color.White;
					this.lblKaraliste1.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
					this.lblKaraliste1.Location = new System.Drawing.Point(388, 36);
					this.lblKaraliste1.Name = "lblKaraliste1";
					this.lblKaraliste1.Size = new System.Drawing.Size(182, 20);
					this.lblKaraliste1.TabIndex = 9;
					this.lblKaraliste1.Text = "Eklenecek numaralar";
					this.lblKaraliste1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					this.lblKaraliste1.Visible = false;
					// 
					// lbKaraliste
					// 
					this.lbKaraliste.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
					this.lbKaraliste.FormattingEnabled = true;
					this.lbKaraliste.ItemHeight = 17;
					this.lbKaraliste.Location = new System.Drawing.Point(419, 56);
					this.lbKaraliste.Margin = new System.Windows.Forms.Padding(2);
					this.lbKaraliste.Name = "lbKaraliste";
					this.lbKaraliste.Size = new System.Drawing.Size(121, 191);
					this.lbKaraliste.TabIndex = 8;
					this.lbKaraliste.Visible = false;
					// 
					// btnKaraliste
					// 
					this.btnKaraliste.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
					this.btnKaraliste.IconName = "";
					this.btnKaraliste.JoinedTextBox = null;
					this.btnKaraliste.Location = new System.Drawing.Point(184, 260);
					this.btnKaraliste.Margin = new System.Windows.Forms.Padding(2);
					this.btnKaraliste.Name = "btnKaraliste";
					this.btnKaraliste.SelectedGridRows = null;
					this.btnKaraliste.Size = new System.Drawing.Size(154, 35);
					this.btnKaraliste.TabIndex = 7;
					this.btnKaraliste.Text = "Kontrol et";
					this.btnKaraliste.TypeCode = EvnoVex.DefinitionTypes.Definition;
					this.btnKaraliste.UseVisualStyleBackColor = true;
					this.btnKaraliste.Click += new System.EventHandler(this.btnKaraliste_Click);
					// 
					// txtKaraliste
					// 
					this.txtKaraliste.FilteringSupport = false;
					this.txtKaraliste.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
					this.txtKaraliste.FormCommandBar = null;
					this.txtKaraliste.InputType = EvnoVex.InputTypes.Text;
					this.txtKaraliste.IsCurrency = false;
					this.txtKaraliste.IsNumeric = false;
					this.txtKaraliste.Location = new System.Drawing.Point(199, 172);
					this.txtKaraliste.Name = "txtKaraliste";
					this.txtKaraliste.NotSpace = false;
					this.txtKaraliste.NotTurkish = false;
					this.txtKaraliste.ParentForm = null;
					this.txtKaraliste.RequiredField = false;
					this.txtKaraliste.Size = new System.Drawing.Size(120, 24);
					this.txtKaraliste.SortingSupport = false;
					this.txtKaraliste.TabIndex = 6;
					// 
					// renbevikGroupBox4
					// 
					this.renbevikGroupBox4.Controls.Add(this.rbKaralistecikar);
					this.renbevikGroupBox4.Controls.Add(this.rbKaralisteekle);
					this.renbevikGroupBox4.Controls.Add(this.rbKaralistekontrol);
					this.renbevikGroupBox4.Location = new System.Drawing.Point(34, 41);
					this.renbevikGroupBox4.Margin = new System.Windows.Forms.Padding(2);
					this.renbevikGroupBox4.Name = "renbevikGroupBox4";
					this.renbevikGroupBox4.Padding = new System.Windows.Forms.Padding(2);
					this.renbevikGroupBox4.Size = new System.Drawing.Size(284, 89);
					this.renbevikGroupBox4.TabIndex = 5;
					this.renbevikGroupBox4.TabStop = false;
					// 
					// rbKaralistecikar
					// 
					this.rbKaralistecikar.AutoSize = true;
					this.rbKaralistecikar.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
					this.rbKaralistecikar.ForeColor = System.Drawing.Color.White;
					this.rbKaralistecikar.Location = new System.Drawing.Point(22, 56);
					this.rbKaralistecikar.Margin = new System.Windows.Forms.Padding(2);
					this.rbKaralistecikar.Name = "rbKaralistecikar";
					this.rbKaralistecikar.Size = new System.Drawing.Size(256, 21);
					this.rbKaralistecikar.TabIndex = 2;
					this.rbKaralistecikar.Text = "Kara listeden numara çıkarma";
					this.rbKaralistecikar.UseVisualStyleBackColor = true;
					this.rbKaralistecikar.CheckedChanged += new System.EventHandler(this.rbKaralistecikar_CheckedChanged);
					// 
					// rbKaralisteekle
					// 
					this.rbKaralisteekle.AutoSize = true;
					this.rbKaralisteekle.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
					this.rbKaralisteekle.ForeColor = System.Drawing.Color.White;
					this.rbKaralisteekle.Location = new System.Drawing.Point(22, 36);
					this.rbKaralisteekle.Margin = new System.Windows.Forms.Padding(2);
					this.rbKaralisteekle.Name = "rbKaralisteekle";
					this.rbKaralisteekle.Size = new System.Drawing.Size(239, 21);
					this.rbKaralisteekle.TabIndex = 1;
					this.rbKaralisteekle.Text = "Kara listeye numara ekleme";
					this.rbKaralisteekle.UseVisualStyleBackColor = true;
					this.rbKaralisteekle.CheckedChanged += new System.EventHandler(this.rbKaralisteekle_CheckedChanged);
					// 
					// rbKaralistekontrol
					// 
					this.rbKaralistekontrol.AutoSize = true;
					this.rbKaralistekontrol.Checked = true;
					this.rbKaralistekontrol.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
					this.rbKaralistekontrol.ForeColor = System.Drawing.Color.White;
					this.rbKaralistekontrol.Location = new System.Drawing.Point(22, 15);
					this.rbKaralistekontrol.Margin = new System.Windows.Forms.Padding(2);
					this.rbKaralistekontrol.Name = "rbKaralistekontrol";
					this.rbKaralistekontrol.Size = new System.Drawing.Size(159, 21);
					this.rbKaralistekontrol.TabIndex = 0;
					this.rbKaralistekontrol.TabStop = true;
					this.rbKaralistekontrol.Text = "Kara liste kontrol";
					this.rbKaralistekontrol.UseVisualStyleBackColor = true;
					this.rbKaralistekontrol.CheckedChanged += new System.EventHandler(this.rbKaralistekontrol_CheckedChanged);
					// 
					// lblHeaderkaraliste
					// 
					this.lblHeaderkaraliste.BackColor = System.Drawing.Color.SteelBlue;
					this.lblHeaderkaraliste.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
					this.lblHeaderkaraliste.ForeColor = System.Drawing.Color.White;
					this.lblHeaderkaraliste.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
					this.lblHeaderkaraliste.Location = new System.Drawing.Point(3, 0);
					this.lblHeaderkaraliste.Name = "lblHeaderkaraliste";
					this.lblHeaderkaraliste.Size = new System.Drawing.Size(556, 29);
					this.lblHeaderkaraliste.TabIndex = 4;
					this.lblHeaderkaraliste.Text = "KARA LİSTE KONTROL";
					this.lblHeaderkaraliste.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					// 
					// btnKapatkaraliste
					// 
					this.btnKapatkaraliste.IconName = "";
					this.btnKapatkaraliste.Image = global::EvnoVex.Properties.Resources.close_b_32;
					this.btnKapatkaraliste.JoinedTextBox = null;
					this.btnKapatkaraliste.Location = new System.Drawing.Point(560, 2);
					this.btnKapatkaraliste.Margin = new System.Windows.Forms.Padding(2);
					this.btnKapatkaraliste.Name = "btnKapatkaraliste";
					this.btnKapatkaraliste.SelectedGridRows = null;
					this.btnKapatkaraliste.Size = new System.Drawing.Size(24, 26);
					this.btnKapatkaraliste.TabIndex = 3;
					this.btnKapatkaraliste.TypeCode = EvnoVex.DefinitionTypes.Definition;
					this.btnKapatkaraliste.UseVisualStyleBackColor = true;
					this.btnKapatkaraliste.Click += new System.EventHandler(this.btnKapatkaraliste_Click);
					// 
					// lblKaraliste
					// 
					this.lblKaraliste.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
					this.lblKaraliste.ForeColor = System.Drawing.Color.White;
					this.lblKaraliste.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
					this.lblKaraliste.Location = new System.Drawing.Point(6, 166);
					this.lblKaraliste.Name = "lblKaraliste";
					this.lblKaraliste.Size = new System.Drawing.Size(187, 37);
					this.lblKaraliste.TabIndex = 1;
					this.lblKaraliste.Text = "Kontrol edilecek numarayı giriniz";
					this.lblKaraliste.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					// 
					// MainForm
					// 
					this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
					this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
					this.ClientSize = new System.Drawing.Size(1599, 917);
					this.Controls.Add(this.pnlKaraliste);
					this.Controls.Add(this.pnlEbosgiris);
					this.Controls.Add(this.pnlMain);
					this.Controls.Add(this.pnlLeft);
					this.Controls.Add(this.pnlTop);
					this.Controls.Add(this.pnlCommand);
					this.FormId = 1103;
					this.Margin = new System.Windows.Forms.Padding(4);
					this.Name = "MainForm";
					this.Text = "EVNOVEX";
					this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
					this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
					this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
					this.Shown += new System.EventHandler(this.MainForm_Shown);
					this.pnlMain.ResumeLayout(false);
					this.pnlMesaj7.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(this.grdGondHazirExcel)).EndInit();
					this.renbevikPanel3.ResumeLayout(false);
					this.pnlMesaj1.ResumeLayout(false);
					this.pnlMesajBottom.ResumeLayout(false);
					this.pnlMesajBottom.PerformLayout();
					this.gbMsgDateTime.ResumeLayout(false);
					this.gbMsgDateTime.PerformLayout();
					this.sconSMS.Panel1.ResumeLayout(false);
					this.sconSMS.Panel2.ResumeLayout(false);
					this.sconSMS.ResumeLayout(false);
					this.renbevikPanel7.ResumeLayout(false);
					this.renbevikPanel7.PerformLayout();
					this.pnlMesajTop.ResumeLayout(false);
					this.pnlMesajTop.PerformLayout();
					this.ctxSms.ResumeLayout(false);
					this.pnlGidecekler.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(this.grdPeoples)).EndInit();
					this.pnlMesaj4.ResumeLayout(false);
					this.gb2.ResumeLayout(false);
					this.gbEtut.ResumeLayout(false);
					this.gbEtut.PerformLayout();
					((System.ComponentModel.ISupportInitialize)(this.grdPriority)).EndInit();
					this.gb1.ResumeLayout(false);
					this.gb1.PerformLayout();
					this.pnlMesaj3.ResumeLayout(false);
					this.pnlMesaj3.PerformLayout();
					this.gbReminder9.ResumeLayout(false);
					this.gbReminder9.PerformLayout();
					this.gbReminder8.ResumeLayout(false);
					this.gbReminder8.PerformLayout();
					this.gbReminder7.ResumeLayout(false);
					this.gbReminder7.PerformLayout();
					this.renbevikGroupBox6.ResumeLayout(false);
					this.renbevikGroupBox6.PerformLayout();
					this.renbevikGroupBox5.ResumeLayout(false);
					this.renbevikGroupBox5.PerformLayout();
					this.gbReminder6.ResumeLayout(false);
					this.gbReminder6.PerformLayout();
					this.gbReminder5.ResumeLayout(false);
					this.gbReminder5.PerformLayout();
					this.gbReminder4.ResumeLayout(false);
					this.gbReminder4.PerformLayout();
					this.gbReminder3.ResumeLayout(false);
					this.gbReminder3.PerformLayout();
					this.gbReminder2.ResumeLayout(false);
					this.gbReminder2.PerformLayout();
					this.gbReminder.ResumeLayout(false);
					this.gbReminder.PerformLayout();
					this.pnlIzin.ResumeLayout(false);
					this.pnlIzin2.ResumeLayout(false);
					this.pnlIzin2.PerformLayout();
					this.pnlIzin1.ResumeLayout(false);
					this.pnlIzin1.PerformLayout();
					this.header9.ResumeLayout(false);
					this.pnlMesaj6.ResumeLayout(false);
					this.pnlMesaj6.PerformLayout();
					this.pnlSendSmsExcel.ResumeLayout(false);
					this.pnlSendSmsExcel.PerformLayout();
					this.gbTlfAlanlari.ResumeLayout(false);
					this.gbTlfAlanlari.PerformLayout();
					this.gbGondZamanli.ResumeLayout(false);
					this.gbGondZamanli.PerformLayout();
					this.renbevikPanel2.ResumeLayout(false);
					this.pnlAlanAdi.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(this.grdAlanAdi)).EndInit();
					this.renbevikGroupBox2.ResumeLayout(false);
					this.pnlMesaj.ResumeLayout(false);
					this.pnlMesaj8.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(this.grdStatusExcel)).EndInit();
					this.renbevikPanel5.ResumeLayout(false);
					this.renbevikPanel5.PerformLayout();
					this.renbevikGroupBox3.ResumeLayout(false);
					this.renbevikGroupBox3.PerformLayout();
					this.pnlMesaj5.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(this.grdExcel)).EndInit();
					this.pnlMesaj2.ResumeLayout(false);
					this.pnlBottom3.ResumeLayout(false);
					this.pnlBottom3.PerformLayout();
					this.renbevikGroupBox1.ResumeLayout(false);
					this.renbevikGroupBox1.PerformLayout();
					this.pnlBottom2.ResumeLayout(false);
					this.pnlBottom2.PerformLayout();
					((System.ComponentModel.ISupportInitialize)(this.grdStatus)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.grdGidenler)).EndInit();
					this.pnlBottom1.ResumeLayout(false);
					this.pnlBottom1.PerformLayout();
					((System.ComponentModel.ISupportInitialize)(this.grdGidecekler)).EndInit();
					this.pnlLeft.ResumeLayout(false);
					this.pnlTop.ResumeLayout(false);
					this.renbevikPanel6.ResumeLayout(false);
					this.btnTop6.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(this.renbevikPictureBox1)).EndInit();
					this.btnTop2.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(this.renbevikPictureBox3)).EndInit();
					this.renbevikPanel1.ResumeLayout(false);
					this.renbevikPanel1.PerformLayout();
					this.renbevikPanel4.ResumeLayout(false);
					this.renbevikPanel4.PerformLayout();
					this.pnlCommand.ResumeLayout(false);
					this.pnlEbosgiris.ResumeLayout(false);
					this.pnlEbosgiris.PerformLayout();
					((System.ComponentModel.ISupportInitialize)(this.renbevikPictureBox2)).EndInit();
					this.pnlKaraliste.ResumeLayout(false);
					this.pnlKaraliste.PerformLayout();
					this.renbevikGroupBox4.ResumeLayout(false);
					this.renbevikGroupBox4.PerformLayout();
					this.ResumeLayout(false);
				}
	}
}
