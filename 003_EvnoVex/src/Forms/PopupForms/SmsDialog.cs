/*
 * Shows a caller-supplied message with a two-option choice about whether the outgoing messages
 * carry marketing content, and records the user's answer in public fields. The constructor fills
 * the message label and loads an RTF file from the application folder into a rich text box. That
 * text is hidden at first and appears only while the marketing option is selected. Each command
 * button stores its result code, and the send buttons also store the marketing flag before the
 * form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;

using EvnoVex.Classes;

namespace EvnoVex.Forms.PopupForms
{
    public class SmsDialog : System.Windows.Forms.Form
    {
        private EvnoVex.Components.RenbevikPanel pnlMessage;
        private EvnoVex.Components.RenbevikPanel pnlTitle;
        private EvnoVex.UserControls.Header header1;
        private EvnoVex.Components.RenbevikPanel renbevikPanel3;
        private EvnoVex.Components.RenbevikPanel renbevikPanel5;
        private EvnoVex.Components.RenbevikPanel renbevikPanel6;
        private EvnoVex.Components.RenbevikPanel pnlCommands;
        private EvnoVex.Components.RenbevikButton btn1;
        private EvnoVex.Components.RenbevikButton btn2;
        private EvnoVex.Components.RenbevikButton btn3;
        private EvnoVex.Components.RenbevikPanel renbevikPanel1;
        private EvnoVex.Components.RenbevikPanel renbevikPanel2;
        private EvnoVex.Components.RenbevikPanel renbevikPanel7;
        private EvnoVex.Components.RenbevikLabel lblMessage;
        private EvnoVex.Components.RenbevikPanel renbevikPanel10;
        private EvnoVex.Components.RenbevikGroupBox renbevikGroupBox1;
        private EvnoVex.Components.RenbevikRadioButton rbEvet;
        private EvnoVex.Components.RenbevikRadioButton rbHayir;
        private EvnoVex.Components.RenbevikLabel renbevikLabel1;
        private EvnoVex.Components.RenbevikPanel pnlRtf;
        private SyntaxHighlighter.SyntaxRichTextBox richTextBox1;
        private EvnoVex.Components.RenbevikPanel renbevikPanel4;
        private EvnoVex.Components.RenbevikLabel renbevikLabel4;
        private EvnoVex.Components.RenbevikLabel renbevikLabel3;
        private EvnoVex.Components.RenbevikLinkLabel renbevikLinkLabel1;
        private EvnoVex.Components.RenbevikLabel renbevikLabel2;
        /// <summary>
        /// 1 when btn1 closed the form, 2 for btn2, and 0 for btn3, for a failed RTF load, or when
        /// nothing set it.
        /// </summary>
        public int intResult = 0;
        /// <summary>
        /// Derived as the negation of rbHayir, so it is also true if neither radio button is
        /// checked. It stays false when the form is cancelled.
        /// </summary>
        public bool m_bReklamVar = false;
        public string m_strMersisNo = "";
        public string m_strIletisimNo = "";
        int m_intKanun = 1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public SmsDialog(string strMsg)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            lblMessage.Text = strMsg;

            // The file name is appended to StartupPath with a literal backslash, so the file must
            // sit next to the executable.
            string strFileName=Application.StartupPath+"\\iys.rtf";
            try
            {
                richTextBox1.LoadFile(strFileName);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(strFileName+" dosyası bulunamadı veya hatalı");
                intResult=0;
                // Closing is deferred to the Load event, so the form shuts as soon as it is shown
                // and the caller sees intResult 0.
                this.Load += delegate { this.Close(); };
            }
            m_intKanun = 1;
        }

        #region ButtonEvents
        /// <summary>
        /// Sets OptionName as the sort key before Find, so the lookup matches on option name. If a
        /// row is found, it is edited in place, committed with EndEdit and saved with UpdateOption.
        /// If no row is found, the option is inserted under APPLICATION and the list is reloaded so
        /// later lookups see it.
        /// </summary>
        void SetValue(string strOptionName,string strValue)
        {
            OptionControl.UserOptionList.Sort="OptionName";
            int i=OptionControl.UserOptionList.Find(strOptionName);
            if(i>-1)
            {
                if(OptionControl.UserOptionList.Count>0)
                {
                    OptionControl.UserOptionList[i]["OptionValue"]=strValue;
                    OptionControl.UserOptionList[i].EndEdit();
                    OptionControl.UpdateOption(strOptionName, strValue, "", "");
                }
            }
            else
            {
                OptionControl.InsertOption("APPLICATION", strOptionName, strValue, "", "");
                OptionControl.RefreshOption();
            }
        }

        private void btn1_Click(object sender, System.EventArgs e)
        {
            m_bReklamVar=!rbHayir.Checked;
            intResult=1;
            this.Close();
        }

        private void btn2_Click(object sender, System.EventArgs e)
        {
            m_bReklamVar=!rbHayir.Checked;
            intResult=2;
            this.Close();
        }

        /// <summary>
        /// Leaves m_bReklamVar untouched, so a cancelled dialog keeps its default of false.
        /// </summary>
        private void btn3_Click(object sender, System.EventArgs e)
        {
            intResult=0;
            this.Close();
        }

        #endregion

        /// <summary>
        /// Both radio buttons are wired to this handler. pnlRtf therefore follows rbEvet whichever
        /// button changes.
        /// </summary>
        private void rbHayir_CheckedChanged(object sender, System.EventArgs e)
        {
            if(rbEvet.Checked)
                pnlRtf.Visible=true;
            else
                pnlRtf.Visible=false;
        }

        private void renbevikLinkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://iys.org.tr/hizmet-saglayici/basvuru/nasil-yapilir");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer container only on an explicit Dispose, not from a finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmsDialog));
            this.pnlMessage = new EvnoVex.Components.RenbevikPanel(this.components);
            this.renbevikPanel3 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.renbevikPanel7 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.pnlRtf = new EvnoVex.Components.RenbevikPanel(this.components);
            this.richTextBox1 = new SyntaxHighlighter.SyntaxRichTextBox();
            this.renbevikPanel4 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.renbevikLabel4 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLabel3 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikLinkLabel1 = new EvnoVex.Components.RenbevikLinkLabel(this.components);
            this.renbevikLabel2 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikPanel10 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.renbevikGroupBox1 = new EvnoVex.Components.RenbevikGroupBox(this.components);
            this.rbEvet = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.rbHayir = new EvnoVex.Components.RenbevikRadioButton(this.components);
            this.renbevikLabel1 = new EvnoVex.Components.RenbevikLabel(this.components);
            this.lblMessage = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikPanel5 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.renbevikPanel6 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.pnlCommands = new EvnoVex.Components.RenbevikPanel(this.components);
            this.btn1 = new EvnoVex.Components.RenbevikButton(this.components);
            this.btn2 = new EvnoVex.Components.RenbevikButton(this.components);
            this.btn3 = new EvnoVex.Components.RenbevikButton(this.components);
            this.renbevikPanel1 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.renbevikPanel2 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.pnlTitle = new EvnoVex.Components.RenbevikPanel(this.components);
            this.header1 = new EvnoVex.UserControls.Header();
            this.pnlMessage.SuspendLayout();
            this.renbevikPanel3.SuspendLayout();
            this.renbevikPanel7.SuspendLayout();
            this.pnlRtf.SuspendLayout();
            this.renbevikPanel4.SuspendLayout();
            this.renbevikPanel10.SuspendLayout();
            this.renbevikGroupBox1.SuspendLayout();
            this.renbevikPanel5.SuspendLayout();
            this.pnlCommands.SuspendLayout();
            this.renbevikPanel1.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlMessage.Controls.Add(this.renbevikPanel3);
            this.pnlMessage.Controls.Add(this.pnlCommands);
            this.pnlMessage.Controls.Add(this.renbevikPanel1);
            this.pnlMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMessage.HostID = 0;
            this.pnlMessage.Location = new System.Drawing.Point(0, 36);
            this.pnlMessage.ModulID = 0;
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMessage.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlMessage.Size = new System.Drawing.Size(922, 524);
            this.pnlMessage.TabIndex = 2;
            // 
            // renbevikPanel3
            // 
            this.renbevikPanel3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.renbevikPanel3.Controls.Add(this.renbevikPanel7);
            this.renbevikPanel3.Controls.Add(this.renbevikPanel5);
            this.renbevikPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.renbevikPanel3.HostID = 0;
            this.renbevikPanel3.Location = new System.Drawing.Point(3, 3);
            this.renbevikPanel3.ModulID = 0;
            this.renbevikPanel3.Name = "renbevikPanel3";
            this.renbevikPanel3.Padding = new System.Windows.Forms.Padding(3);
            this.renbevikPanel3.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.renbevikPanel3.Size = new System.Drawing.Size(916, 463);
            this.renbevikPanel3.TabIndex = 5;
            // 
            // renbevikPanel7
            // 
            this.renbevikPanel7.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.renbevikPanel7.Controls.Add(this.pnlRtf);
            this.renbevikPanel7.Controls.Add(this.renbevikPanel10);
            this.renbevikPanel7.Controls.Add(this.lblMessage);
            this.renbevikPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.renbevikPanel7.HostID = 0;
            this.renbevikPanel7.Location = new System.Drawing.Point(3, 3);
            this.renbevikPanel7.ModulID = 0;
            this.renbevikPanel7.Name = "renbevikPanel7";
            this.renbevikPanel7.Padding = new System.Windows.Forms.Padding(3);
            this.renbevikPanel7.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.renbevikPanel7.Size = new System.Drawing.Size(910, 457);
            this.renbevikPanel7.TabIndex = 5;
            // 
            // pnlRtf
            // 
            this.pnlRtf.Controls.Add(this.richTextBox1);
            this.pnlRtf.Controls.Add(this.renbevikPanel4);
            this.pnlRtf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRtf.HostID = 0;
            this.pnlRtf.Location = new System.Drawing.Point(277, 89);
            this.pnlRtf.Margin = new System.Windows.Forms.Padding(2);
            this.pnlRtf.ModulID = 0;
            this.pnlRtf.Name = "pnlRtf";
            this.pnlRtf.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlRtf.Size = new System.Drawing.Size(630, 365);
            this.pnlRtf.TabIndex = 11;
            this.pnlRtf.Visible = false;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(2);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(630, 315);
            this.richTextBox1.TabIndex = 12;
            this.richTextBox1.Text = "";
            // 
            // renbevikPanel4
            // 
            this.renbevikPanel4.Controls.Add(this.renbevikLabel4);
            this.renbevikPanel4.Controls.Add(this.renbevikLabel3);
            this.renbevikPanel4.Controls.Add(this.renbevikLinkLabel1);
            this.renbevikPanel4.Controls.Add(this.renbevikLabel2);
            this.renbevikPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.renbevikPanel4.HostID = 0;
            this.renbevikPanel4.Location = new System.Drawing.Point(0, 315);
            this.renbevikPanel4.Margin = new System.Windows.Forms.Padding(2);
            this.renbevikPanel4.ModulID = 0;
            this.renbevikPanel4.Name = "renbevikPanel4";
            this.renbevikPanel4.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.renbevikPanel4.Size = new System.Drawing.Size(630, 50);
            this.renbevikPanel4.TabIndex = 11;
            // 
            // renbevikLabel4
            // 
            this.renbevikLabel4.AutoSize = true;
            this.renbevikLabel4.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.renbevikLabel4.ForeColor = System.Drawing.Color.Black;
            this.renbevikLabel4.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.None;
            this.renbevikLabel4.Location = new System.Drawing.Point(134, 25);
            this.renbevikLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.renbevikLabel4.Name = "renbevikLabel4";
            this.renbevikLabel4.Size = new System.Drawing.Size(94, 20);
            this.renbevikLabel4.TabIndex = 3;
            this.renbevikLabel4.Text = "0850 333 3338";
            // 
            // renbevikLabel3
            // 
            this.renbevikLabel3.AutoSize = true;
            this.renbevikLabel3.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.renbevikLabel3.ForeColor = System.Drawing.Color.Red;
            this.renbevikLabel3.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.None;
            this.renbevikLabel3.Location = new System.Drawing.Point(19, 25);
            this.renbevikLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.renbevikLabel3.Name = "renbevikLabel3";
            this.renbevikLabel3.Size = new System.Drawing.Size(126, 20);
            this.renbevikLabel3.TabIndex = 2;
            this.renbevikLabel3.Text = "İYS\u00A0Çağrı merkezi:";
            // 
            // renbevikLinkLabel1
            // 
            this.renbevikLinkLabel1.AutoSize = true;
            this.renbevikLinkLabel1.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.renbevikLinkLabel1.Location = new System.Drawing.Point(83, 6);
            this.renbevikLinkLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.renbevikLinkLabel1.Name = "renbevikLinkLabel1";
            this.renbevikLinkLabel1.Size = new System.Drawing.Size(343, 20);
            this.renbevikLinkLabel1.TabIndex = 1;
            this.renbevikLinkLabel1.TabStop = true;
            this.renbevikLinkLabel1.Text = "https://iys.org.tr/hizmet-saglayici/basvuru/nasil-yapilir";
            this.renbevikLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.renbevikLinkLabel1_LinkClicked);
            // 
            // renbevikLabel2
            // 
            this.renbevikLabel2.AutoSize = true;
            this.renbevikLabel2.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.renbevikLabel2.ForeColor = System.Drawing.Color.Red;
            this.renbevikLabel2.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.None;
            this.renbevikLabel2.Location = new System.Drawing.Point(19, 5);
            this.renbevikLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.renbevikLabel2.Name = "renbevikLabel2";
            this.renbevikLabel2.Size = new System.Drawing.Size(71, 20);
            this.renbevikLabel2.TabIndex = 0;
            this.renbevikLabel2.Text = "Kayıt için:";
            // 
            // renbevikPanel10
            // 
            this.renbevikPanel10.BackColor = System.Drawing.Color.LightSteelBlue;
            this.renbevikPanel10.Controls.Add(this.renbevikGroupBox1);
            this.renbevikPanel10.Controls.Add(this.renbevikLabel1);
            this.renbevikPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.renbevikPanel10.HostID = 0;
            this.renbevikPanel10.Location = new System.Drawing.Point(277, 3);
            this.renbevikPanel10.Margin = new System.Windows.Forms.Padding(2);
            this.renbevikPanel10.ModulID = 0;
            this.renbevikPanel10.Name = "renbevikPanel10";
            this.renbevikPanel10.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.renbevikPanel10.Size = new System.Drawing.Size(630, 86);
            this.renbevikPanel10.TabIndex = 8;
            // 
            // renbevikGroupBox1
            // 
            this.renbevikGroupBox1.Controls.Add(this.rbEvet);
            this.renbevikGroupBox1.Controls.Add(this.rbHayir);
            this.renbevikGroupBox1.Location = new System.Drawing.Point(4, 24);
            this.renbevikGroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.renbevikGroupBox1.Name = "renbevikGroupBox1";
            this.renbevikGroupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.renbevikGroupBox1.Size = new System.Drawing.Size(393, 56);
            this.renbevikGroupBox1.TabIndex = 2;
            this.renbevikGroupBox1.TabStop = false;
            // 
            // rbEvet
            // 
            this.rbEvet.AutoSize = true;
            this.rbEvet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rbEvet.Location = new System.Drawing.Point(7, 32);
            this.rbEvet.Margin = new System.Windows.Forms.Padding(2);
            this.rbEvet.Name = "rbEvet";
            this.rbEvet.Size = new System.Drawing.Size(373, 19);
            this.rbEvet.TabIndex = 1;
            this.rbEvet.TabStop = true;
            this.rbEvet.Text = "Mesajımız pazarlama, reklam, tanıtım vb. içerikleri bulunduruyor";
            this.rbEvet.UseVisualStyleBackColor = true;
            this.rbEvet.CheckedChanged += new System.EventHandler(this.rbHayir_CheckedChanged);
            // 
            // rbHayir
            // 
            this.rbHayir.AutoSize = true;
            this.rbHayir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rbHayir.Location = new System.Drawing.Point(7, 9);
            this.rbHayir.Margin = new System.Windows.Forms.Padding(2);
            this.rbHayir.Name = "rbHayir";
            this.rbHayir.Size = new System.Drawing.Size(384, 19);
            this.rbHayir.TabIndex = 0;
            this.rbHayir.TabStop = true;
            this.rbHayir.Text = "Mesajımız pazarlama, reklam, tanıtım vb. içerikleri bulundurmuyor";
            this.rbHayir.UseVisualStyleBackColor = true;
            this.rbHayir.CheckedChanged += new System.EventHandler(this.rbHayir_CheckedChanged);
            // 
            // renbevikLabel1
            // 
            this.renbevikLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.renbevikLabel1.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.None;
            this.renbevikLabel1.Location = new System.Drawing.Point(2, 2);
            this.renbevikLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.renbevikLabel1.Name = "renbevikLabel1";
            this.renbevikLabel1.Size = new System.Drawing.Size(637, 22);
            this.renbevikLabel1.TabIndex = 1;
            this.renbevikLabel1.Text = "Elektronik Ticareti Düzenleme Hakkında Kanun (ETK) uyarınca aşağıdaki seçeneklerd" +
    "en birini işaretlemelisiniz.";
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMessage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblMessage.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblMessage.Location = new System.Drawing.Point(3, 3);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Padding = new System.Windows.Forms.Padding(5);
            this.lblMessage.Size = new System.Drawing.Size(274, 451);
            this.lblMessage.TabIndex = 6;
            // 
            // renbevikPanel5
            // 
            this.renbevikPanel5.Controls.Add(this.renbevikPanel6);
            this.renbevikPanel5.HostID = 0;
            this.renbevikPanel5.Location = new System.Drawing.Point(345, 6);
            this.renbevikPanel5.Margin = new System.Windows.Forms.Padding(2);
            this.renbevikPanel5.ModulID = 0;
            this.renbevikPanel5.Name = "renbevikPanel5";
            this.renbevikPanel5.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.renbevikPanel5.Size = new System.Drawing.Size(380, 385);
            this.renbevikPanel5.TabIndex = 2;
            // 
            // renbevikPanel6
            // 
            this.renbevikPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.renbevikPanel6.HostID = 0;
            this.renbevikPanel6.Location = new System.Drawing.Point(0, 304);
            this.renbevikPanel6.Margin = new System.Windows.Forms.Padding(2);
            this.renbevikPanel6.ModulID = 0;
            this.renbevikPanel6.Name = "renbevikPanel6";
            this.renbevikPanel6.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.renbevikPanel6.Size = new System.Drawing.Size(380, 81);
            this.renbevikPanel6.TabIndex = 1;
            // 
            // pnlCommands
            // 
            this.pnlCommands.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pnlCommands.Controls.Add(this.btn1);
            this.pnlCommands.Controls.Add(this.btn2);
            this.pnlCommands.Controls.Add(this.btn3);
            this.pnlCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommands.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.pnlCommands.HostID = 0;
            this.pnlCommands.Location = new System.Drawing.Point(3, 466);
            this.pnlCommands.ModulID = 0;
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.Padding = new System.Windows.Forms.Padding(3);
            this.pnlCommands.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlCommands.Size = new System.Drawing.Size(916, 55);
            this.pnlCommands.TabIndex = 4;
            // 
            // btn1
            // 
            this.btn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn1.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn1.FlatAppearance.BorderSize = 0;
            this.btn1.IconName = "";
            this.btn1.JoinedTextBox = null;
            this.btn1.Location = new System.Drawing.Point(514, 3);
            this.btn1.Name = "btn1";
            this.btn1.SelectedGridRows = null;
            this.btn1.Size = new System.Drawing.Size(131, 49);
            this.btn1.TabIndex = 0;
            this.btn1.TabStop = false;
            this.btn1.Text = "Mesajları Gönder";
            this.btn1.TypeCode = DefinitionTypes.Definition;
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn2
            // 
            this.btn2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn2.FlatAppearance.BorderSize = 0;
            this.btn2.IconName = "";
            this.btn2.JoinedTextBox = null;
            this.btn2.Location = new System.Drawing.Point(645, 3);
            this.btn2.Name = "btn2";
            this.btn2.SelectedGridRows = null;
            this.btn2.Size = new System.Drawing.Size(134, 49);
            this.btn2.TabIndex = 1;
            this.btn2.TabStop = false;
            this.btn2.Text = "Gönderileceklere Aktar";
            this.btn2.TypeCode = DefinitionTypes.Definition;
            this.btn2.UseVisualStyleBackColor = true;
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // btn3
            // 
            this.btn3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn3.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn3.FlatAppearance.BorderSize = 0;
            this.btn3.IconName = "";
            this.btn3.JoinedTextBox = null;
            this.btn3.Location = new System.Drawing.Point(779, 3);
            this.btn3.Name = "btn3";
            this.btn3.SelectedGridRows = null;
            this.btn3.Size = new System.Drawing.Size(134, 49);
            this.btn3.TabIndex = 2;
            this.btn3.TabStop = false;
            this.btn3.Text = "İşlemi İptal Et";
            this.btn3.TypeCode = DefinitionTypes.Definition;
            this.btn3.UseVisualStyleBackColor = true;
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // renbevikPanel1
            // 
            this.renbevikPanel1.Controls.Add(this.renbevikPanel2);
            this.renbevikPanel1.HostID = 0;
            this.renbevikPanel1.Location = new System.Drawing.Point(345, 6);
            this.renbevikPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.renbevikPanel1.ModulID = 0;
            this.renbevikPanel1.Name = "renbevikPanel1";
            this.renbevikPanel1.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.renbevikPanel1.Size = new System.Drawing.Size(380, 385);
            this.renbevikPanel1.TabIndex = 2;
            // 
            // renbevikPanel2
            // 
            this.renbevikPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.renbevikPanel2.HostID = 0;
            this.renbevikPanel2.Location = new System.Drawing.Point(0, 304);
            this.renbevikPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.renbevikPanel2.ModulID = 0;
            this.renbevikPanel2.Name = "renbevikPanel2";
            this.renbevikPanel2.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.renbevikPanel2.Size = new System.Drawing.Size(380, 81);
            this.renbevikPanel2.TabIndex = 1;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.LightCoral;
            this.pnlTitle.Controls.Add(this.header1);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.ForeColor = System.Drawing.Color.Black;
            this.pnlTitle.HostID = 0;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.ModulID = 0;
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Padding = new System.Windows.Forms.Padding(3);
            this.pnlTitle.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlTitle.Size = new System.Drawing.Size(922, 36);
            this.pnlTitle.TabIndex = 1;
            // 
            // header1
            // 
            this.header1.BackColor = System.Drawing.Color.White;
            this.header1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("header1.BackgroundImage")));
            this.header1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.header1.HeaderAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.header1.HeaderFont = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.header1.HeaderText = "      Mesaj";
            this.header1.Location = new System.Drawing.Point(3, 3);
            this.header1.Margin = new System.Windows.Forms.Padding(4);
            this.header1.Name = "header1";
            this.header1.Size = new System.Drawing.Size(916, 30);
            this.header1.TabIndex = 0;
            // 
            // SmsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 560);
            this.Controls.Add(this.pnlMessage);
            this.Controls.Add(this.pnlTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SmsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SmsDialog";
            this.pnlMessage.ResumeLayout(false);
            this.renbevikPanel3.ResumeLayout(false);
            this.renbevikPanel7.ResumeLayout(false);
            this.pnlRtf.ResumeLayout(false);
            this.renbevikPanel4.ResumeLayout(false);
            this.renbevikPanel4.PerformLayout();
            this.renbevikPanel10.ResumeLayout(false);
            this.renbevikGroupBox1.ResumeLayout(false);
            this.renbevikGroupBox1.PerformLayout();
            this.renbevikPanel5.ResumeLayout(false);
            this.pnlCommands.ResumeLayout(false);
            this.renbevikPanel1.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
