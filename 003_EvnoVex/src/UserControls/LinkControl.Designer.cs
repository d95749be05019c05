namespace EvnoVex.UserControls
{
    partial class LinkControl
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
            this.lblLink = new EvnoVex.Components.RenbevikLabel(this.components);
            this.SuspendLayout();
            // 
            // lblLink
            // 
            this.lblLink.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLink.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblLink.LabelType = EvnoVex.Components.RenbevikLabel.LabelTypes.NavigationLabel;
            this.lblLink.Location = new System.Drawing.Point(0, 0);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new System.Drawing.Size(212, 24);
            this.lblLink.TabIndex = 4;
            this.lblLink.Text = "Text";
            this.lblLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLink.MouseLeave += new System.EventHandler(this.LinkControl_MouseLeave);
            this.lblLink.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LinkControl_MouseMove);
            this.lblLink.Click += new System.EventHandler(this.LinkControl_Click);
            this.lblLink.MouseHover += new System.EventHandler(this.LinkControl_MouseHover);
            // 
            // LinkControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblLink);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Name = "LinkControl";
            this.Size = new System.Drawing.Size(212, 24);
            this.Load += new System.EventHandler(this.LinkControl_Load);
            this.MouseLeave += new System.EventHandler(this.LinkControl_MouseLeave);
            this.Click += new System.EventHandler(this.LinkControl_Click);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LinkControl_MouseMove);
            this.MouseHover += new System.EventHandler(this.LinkControl_MouseHover);
            this.SizeChanged += new System.EventHandler(this.LinkControl_SizeChanged);
            this.ResumeLayout(false);
        }

        #endregion

        private EvnoVex.Components.RenbevikLabel lblLink;
    }
}
