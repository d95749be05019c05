using EvnoVex.Components;

namespace EvnoVex.Forms
{
    partial class InputBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputBox));
            this.pnlMessage = new EvnoVex.Components.RenbevikPanel(this.components);
            this.txtInput = new EvnoVex.Components.RenbevikTextBox(this.components);
            this.lblInput = new EvnoVex.Components.RenbevikLabel(this.components);
            this.chkPrivate = new EvnoVex.Components.RenbevikCheckBox(this.components);
            this.renbevikPanel1 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.lblTitle = new EvnoVex.Components.RenbevikLabel(this.components);
            this.renbevikPanel2 = new EvnoVex.Components.RenbevikPanel(this.components);
            this.btn1 = new EvnoVex.Components.RenbevikButton(this.components);
            this.btn2 = new EvnoVex.Components.RenbevikButton(this.components);
            this.btn3 = new EvnoVex.Components.RenbevikButton(this.components);
            this.pnlMessage.SuspendLayout();
            this.renbevikPanel1.SuspendLayout();
            this.renbevikPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlMessage.Controls.Add(this.txtInput);
            this.pnlMessage.Controls.Add(this.lblInput);
            this.pnlMessage.Controls.Add(this.chkPrivate);
            this.pnlMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMessage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.pnlMessage.HostID = 0;
            this.pnlMessage.Location = new System.Drawing.Point(0, 36);
            this.pnlMessage.ModulID = 0;
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMessage.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.pnlMessage.Size = new System.Drawing.Size(355, 106);
            this.pnlMessage.TabIndex = 0;
            // 
            // txtInput
            // 
            this.txtInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInput.FilteringSupport = false;
            this.txtInput.FormCommandBar = null;
            this.txtInput.InputType = InputTypes.Text;
            this.txtInput.IsCurrency = false;
            this.txtInput.IsNumeric = false;
            this.txtInput.Location = new System.Drawing.Point(147, 19);
            this.txtInput.Name = "txtInput";
            this.txtInput.ParentForm = null;
            this.txtInput.RequiredField = false;
            this.txtInput.Size = new System.Drawing.Size(192, 21);
            this.txtInput.SortingSupport = false;
            this.txtInput.TabIndex = 0;
            // 
            // lblInput
            // 
            this.lblInput.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblInput.Location = new System.Drawing.Point(16, 19);
            this.lblInput.Name = "lblInput";
            this.lblInput.Size = new System.Drawing.Size(125, 52);
            this.lblInput.TabIndex = 1;
            this.lblInput.Text = "Giriş Metni";
            // 
            // chkPrivate
            // 
            this.chkPrivate.AutoSize = true;
            this.chkPrivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPrivate.Location = new System.Drawing.Point(147, 54);
            this.chkPrivate.Name = "chkPrivate";
            this.chkPrivate.Size = new System.Drawing.Size(148, 17);
            this.chkPrivate.TabIndex = 1;
            this.chkPrivate.Text = "Bu kayıtlar gizli kalsın";
            this.chkPrivate.UseVisualStyleBackColor = true;
            // 
            // renbevikPanel1
            // 
            this.renbevikPanel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.renbevikPanel1.Controls.Add(this.lblTitle);
            this.renbevikPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.renbevikPanel1.HostID = 0;
            this.renbevikPanel1.Location = new System.Drawing.Point(0, 0);
            this.renbevikPanel1.ModulID = 0;
            this.renbevikPanel1.Name = "renbevikPanel1";
            this.renbevikPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.renbevikPanel1.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.MainPanel;
            this.renbevikPanel1.Size = new System.Drawing.Size(355, 36);
            this.renbevikPanel1.TabIndex = 3;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTitle.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.lblTitle.Location = new System.Drawing.Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(349, 30);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Mesaj Başlığı";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTitle_MouseDown);
            // 
            // renbevikPanel2
            // 
            this.renbevikPanel2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.renbevikPanel2.Controls.Add(this.btn1);
            this.renbevikPanel2.Controls.Add(this.btn2);
            this.renbevikPanel2.Controls.Add(this.btn3);
            this.renbevikPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.renbevikPanel2.HostID = 0;
            this.renbevikPanel2.Location = new System.Drawing.Point(0, 142);
            this.renbevikPanel2.ModulID = 0;
            this.renbevikPanel2.Name = "renbevikPanel2";
            this.renbevikPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.renbevikPanel2.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.CommandPanel;
            this.renbevikPanel2.Size = new System.Drawing.Size(355, 30);
            this.renbevikPanel2.TabIndex = 1;
            // 
            // btn1
            // 
            this.btn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn1.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn1.FlatAppearance.BorderSize = 0;
            this.btn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn1.IconName = "";
            this.btn1.JoinedTextBox = null;
            this.btn1.Location = new System.Drawing.Point(151, 3);
            this.btn1.Name = "btn1";
            this.btn1.SelectedGridRows = null;
            this.btn1.Size = new System.Drawing.Size(67, 24);
            this.btn1.TabIndex = 0;
            this.btn1.TabStop = false;
            this.btn1.Text = "1";
            this.btn1.TypeCode = DefinitionTypes.Definition;
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn2
            // 
            this.btn2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn2.FlatAppearance.BorderSize = 0;
            this.btn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn2.IconName = "";
            this.btn2.JoinedTextBox = null;
            this.btn2.Location = new System.Drawing.Point(218, 3);
            this.btn2.Name = "btn2";
            this.btn2.SelectedGridRows = null;
            this.btn2.Size = new System.Drawing.Size(67, 24);
            this.btn2.TabIndex = 1;
            this.btn2.TabStop = false;
            this.btn2.Text = "1";
            this.btn2.TypeCode = DefinitionTypes.Definition;
            this.btn2.UseVisualStyleBackColor = true;
            this.btn2.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn3
            // 
            this.btn3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn3.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn3.FlatAppearance.BorderSize = 0;
            this.btn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn3.IconName = "";
            this.btn3.JoinedTextBox = null;
            this.btn3.Location = new System.Drawing.Point(285, 3);
            this.btn3.Name = "btn3";
            this.btn3.SelectedGridRows = null;
            this.btn3.Size = new System.Drawing.Size(67, 24);
            this.btn3.TabIndex = 2;
            this.btn3.TabStop = false;
            this.btn3.Text = "1";
            this.btn3.TypeCode = DefinitionTypes.Definition;
            this.btn3.UseVisualStyleBackColor = true;
            this.btn3.Click += new System.EventHandler(this.btn1_Click);
            // 
            // InputBox
            // 
            this.AcceptButton = this.btn1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(355, 172);
            this.Controls.Add(this.pnlMessage);
            this.Controls.Add(this.renbevikPanel1);
            this.Controls.Add(this.renbevikPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InputBox";
            this.Text = "Veri Girişi";
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            this.renbevikPanel1.ResumeLayout(false);
            this.renbevikPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private EvnoVex.Components.RenbevikButton btn2;
        private EvnoVex.Components.RenbevikButton btn3;
        private EvnoVex.Components.RenbevikLabel lblTitle;
        private EvnoVex.Components.RenbevikPanel renbevikPanel1;
        private EvnoVex.Components.RenbevikPanel pnlMessage;
        private EvnoVex.Components.RenbevikButton btn1;
        private EvnoVex.Components.RenbevikPanel renbevikPanel2;
        private EvnoVex.Components.RenbevikTextBox txtInput;
        private EvnoVex.Components.RenbevikLabel lblInput;
        private EvnoVex.Components.RenbevikCheckBox chkPrivate;
    }
}
