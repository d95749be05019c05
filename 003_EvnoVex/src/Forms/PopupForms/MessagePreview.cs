using System;
using System.Drawing;
using System.Windows.Forms;
using EvnoVex.Components;
using EvnoVex.UserControls;

namespace EvnoVex.Forms.PopupForms
{
    /// <summary>
    /// Shows a message as it will be sent, with its length, read-only.
    /// </summary>
    public class MessagePreview : System.Windows.Forms.Form
    {
        private RenbevikPanel pnlTitle;
        private RenbevikPanel pnlMessage;
        private RenbevikPanel pnlCommands;
        private Header header1;
        private TextBox txtMessage;
        private RenbevikLabel lblLength;
        private CommandBar commandBar1;

        public MessagePreview(string strMessage)
        {
            InitializeComponent();
            txtMessage.Text = strMessage;
            lblLength.Text = "Karakter Sayısı: " + (strMessage ?? "").Length;
            this.Shown += delegate { txtMessage.Select(0, 0); };
        }

        private void commandBar1_ClickCloseButton(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.pnlTitle = new RenbevikPanel();
            this.header1 = new Header();
            this.pnlMessage = new RenbevikPanel();
            this.txtMessage = new TextBox();
            this.pnlCommands = new RenbevikPanel();
            this.lblLength = new RenbevikLabel();
            this.commandBar1 = new CommandBar();
            this.SuspendLayout();
            this.pnlTitle.Dock = DockStyle.Top;
            this.pnlTitle.Height = 36;
            this.pnlTitle.Padding = new Padding(3);
            this.pnlTitle.BackColor = SystemColors.GradientInactiveCaption;
            this.pnlTitle.Controls.Add(this.header1);
            this.header1.Dock = DockStyle.Fill;
            this.header1.BackColor = Color.White;
            this.header1.HeaderFont = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.header1.HeaderText = "  Mesaj Önizleme";
            this.pnlMessage.Dock = DockStyle.Fill;
            this.pnlMessage.Padding = new Padding(3);
            this.pnlMessage.Controls.Add(this.txtMessage);
            this.txtMessage.Dock = DockStyle.Fill;
            this.txtMessage.Multiline = true;
            this.txtMessage.ReadOnly = true;
            this.txtMessage.ScrollBars = ScrollBars.Vertical;
            this.txtMessage.BackColor = Color.White;
            this.txtMessage.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.pnlCommands.Dock = DockStyle.Bottom;
            this.pnlCommands.Height = 45;
            this.pnlCommands.Padding = new Padding(3);
            this.pnlCommands.BackColor = SystemColors.GradientActiveCaption;
            this.pnlCommands.Controls.Add(this.lblLength);
            this.pnlCommands.Controls.Add(this.commandBar1);
            this.lblLength.Dock = DockStyle.Fill;
            this.lblLength.TextAlign = ContentAlignment.MiddleLeft;
            this.commandBar1.Dock = DockStyle.Right;
            this.commandBar1.Font = new Font("Verdana", 6.2F);
            this.commandBar1.Width = 51;
            this.commandBar1.VisibleCloseButton = true;
            this.commandBar1.ClickCloseButton += new CommandBar.ButtonClickHandler(this.commandBar1_ClickCloseButton);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(420, 260);
            this.Controls.Add(this.pnlMessage);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlCommands);
            this.Name = "MessagePreview";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Mesaj Önizleme";
            this.ResumeLayout(false);
        }
    }
}
