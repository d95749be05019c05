namespace EvnoVex.UserControls
{
    partial class ImageLink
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageLink));
            this.picbLink = new EvnoVex.Components.RenbevikPictureBox(this.components);
            this.pnlBottom = new EvnoVex.Components.RenbevikPanel(this.components);
            this.pnlTop = new EvnoVex.Components.RenbevikPanel(this.components);
            this.pnlRight = new EvnoVex.Components.RenbevikPanel(this.components);
            this.pnlLeft = new EvnoVex.Components.RenbevikPanel(this.components);
            this.btnLink = new EvnoVex.Components.RenbevikLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picbLink)).BeginInit();
            this.SuspendLayout();
            // 
            // picbLink
            // 
            this.picbLink.BackColor = System.Drawing.Color.Transparent;
            this.picbLink.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picbLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picbLink.IconName = "Student.png";
            this.picbLink.Image = ((System.Drawing.Image)(resources.GetObject("picbLink.Image")));
            this.picbLink.Location = new System.Drawing.Point(5, 5);
            this.picbLink.Name = "picbLink";
            this.picbLink.Size = new System.Drawing.Size(100, 95);
            this.picbLink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbLink.TabIndex = 6;
            this.picbLink.TabStop = false;
            this.picbLink.MouseLeave += new System.EventHandler(this.picbLink_MouseLeave);
            this.picbLink.Click += new System.EventHandler(this.ImageLink_Click);
            this.picbLink.MouseEnter += new System.EventHandler(this.picbLink_MouseEnter);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.HostID = 0;
            this.pnlBottom.Location = new System.Drawing.Point(5, 100);
            this.pnlBottom.ModulID = 0;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.None;
            this.pnlBottom.Size = new System.Drawing.Size(100, 5);
            this.pnlBottom.TabIndex = 5;
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.HostID = 0;
            this.pnlTop.Location = new System.Drawing.Point(5, 0);
            this.pnlTop.ModulID = 0;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.None;
            this.pnlTop.Size = new System.Drawing.Size(100, 5);
            this.pnlTop.TabIndex = 4;
            // 
            // pnlRight
            // 
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.HostID = 0;
            this.pnlRight.Location = new System.Drawing.Point(105, 0);
            this.pnlRight.ModulID = 0;
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.None;
            this.pnlRight.Size = new System.Drawing.Size(5, 105);
            this.pnlRight.TabIndex = 3;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.HostID = 0;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.ModulID = 0;
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.None;
            this.pnlLeft.Size = new System.Drawing.Size(5, 105);
            this.pnlLeft.TabIndex = 2;
            // 
            // btnLink
            // 
            this.btnLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLink.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnLink.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnLink.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.Normal;
            this.btnLink.Location = new System.Drawing.Point(0, 105);
            this.btnLink.Name = "btnLink";
            this.btnLink.Size = new System.Drawing.Size(110, 25);
            this.btnLink.TabIndex = 7;
            this.btnLink.Text = "renbevikLabel1";
            this.btnLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLink.MouseLeave += new System.EventHandler(this.picbLink_MouseLeave);
            this.btnLink.Click += new System.EventHandler(this.ImageLink_Click);
            this.btnLink.MouseEnter += new System.EventHandler(this.picbLink_MouseEnter);
            // 
            // ImageLink
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.picbLink);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.btnLink);
            this.DoubleBuffered = true;
            this.Name = "ImageLink";
            this.Size = new System.Drawing.Size(110, 130);
            this.Click += new System.EventHandler(this.ImageLink_Click);
            ((System.ComponentModel.ISupportInitialize)(this.picbLink)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private EvnoVex.Components.RenbevikPanel pnlLeft;
        private EvnoVex.Components.RenbevikPanel pnlRight;
        private EvnoVex.Components.RenbevikPanel pnlTop;
        private EvnoVex.Components.RenbevikPanel pnlBottom;
        private EvnoVex.Components.RenbevikPictureBox picbLink;
        private EvnoVex.Components.RenbevikLabel btnLink;
    }
}
