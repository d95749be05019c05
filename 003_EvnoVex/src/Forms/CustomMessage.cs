using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EvnoVex.Business;
using EvnoVex.Classes;
using EvnoVex.Components;
using EvnoVex.UserControls;

namespace EvnoVex.Forms
{
    /// <summary>
    /// Editor of the message templates of one type (DbCustomMessage): list, add, edit and delete
    /// templates; a keyword from the tables' column captions is put into the text with a double
    /// click. A template stores the keywords its text holds in Keywords and their columns in
    /// Fields, both ";"-separated and in the same order.
    /// </summary>
    public class CustomMessage : System.Windows.Forms.Form
    {
        private DbCustomMessage m_dbCustomMessage = new DbCustomMessage();
        private Logger logger = new Logger();
        private bool m_bIsDisCountMsg;
        private short m_intTemplateType;
        // keyword -> column; filled from the captions of the given tables and the extra fields
        private Dictionary<string, string> m_Keywords = new Dictionary<string, string>();
        private DataRowView m_drvShown = null;
        private string m_strShownText = "";

        private RenbevikPanel pnlTitle, pnlMain, pnlEdit, pnlName, pnlKeywords, pnlCommands;
        private Header header1;
        private RenbevikDataGridView grdMessages;
        private ListBox lstKeywords;
        private RenbevikLabel lblName, lblKeywords;
        private RenbevikTextBox txtName;
        private SyntaxHighlighter.SyntaxRichTextBox rtxtMessage;
        private RenbevikButton btnNew, btnDelete;
        private CommandBar commandBar1;

        /// <param name="strTables">tables whose column captions become keywords</param>
        /// <param name="strFields">extra keywords, each "Caption;Column;Table"</param>
        public CustomMessage(bool bIsDisCountMsg, short intTemplateType, string[] strTables, string[] strFields)
        {
            InitializeComponent();
            m_bIsDisCountMsg = bIsDisCountMsg;
            m_intTemplateType = intTemplateType;
            LoadKeywords(strTables, strFields);
            m_dbCustomMessage.TemplateType = intTemplateType;
            m_dbCustomMessage.Init();
            BindTemplates();
        }

        #region Metodlar

        private void LoadKeywords(string[] strTables, string[] strFields)
        {
            try
            {
                if (strTables != null && strTables.Length > 0)
                {
                    DbCommon dbCommon = new DbCommon();
                    foreach (string strTable in strTables)
                        foreach (DataRow dr in dbCommon.GetColumnCaptions(strTable).Rows)
                            AddKeyword(dr[1].ToString(), dr[0].ToString());
                }
            }
            catch (Exception ex)
            {
                logger.ADD("CustomMessage.cs", "LoadKeywords(string[] strTables, string[] strFields)", ex.Source, ex.Message);
            }
            if (strFields != null)
                foreach (string strField in strFields)
                {
                    string[] parts = strField.Split(';');
                    if (parts.Length > 1) AddKeyword(parts[0], parts[1]);
                }
            lstKeywords.Items.AddRange(m_Keywords.Keys.ToArray());
            rtxtMessage.Keywords.m_rgList.AddRange(m_Keywords.Keys);
            rtxtMessage.Keywords.m_color = Color.Blue;
        }

        // A caption becomes a keyword by turning its spaces into "_": "Sube No" -> "Sube_No".
        private void AddKeyword(string strCaption, string strColumn)
        {
            string strKeyword = strCaption.Trim().Replace(' ', '_');
            if (strKeyword != "" && strColumn != "" && !m_Keywords.ContainsKey(strKeyword))
                m_Keywords.Add(strKeyword, strColumn);
        }

        private void BindTemplates()
        {
            DataTable dt = m_dbCustomMessage.dsCustomMessage.Tables["CustomMessage"];
            // Without the database the table has no columns; the editor then stays read-only.
            if (!dt.Columns.Contains("MessageName"))
            {
                pnlEdit.Enabled = btnNew.Enabled = btnDelete.Enabled = commandBar1.VisibleSaveButton = false;
                return;
            }
            grdMessages.AutoGenerateColumns = false;
            grdMessages.Columns.Add(new DataGridViewTextBoxColumn { Name = "MessageName", DataPropertyName = "MessageName", HeaderText = "Şablon Adı" });
            grdMessages.DataSource = m_dbCustomMessage.bindsCustomMessage;
            m_dbCustomMessage.bindsCustomMessage.CurrentChanged += new EventHandler(bindsCustomMessage_CurrentChanged);
            ShowMessage();
        }

        private void bindsCustomMessage_CurrentChanged(object sender, EventArgs e)
        {
            StoreMessage();
            ShowMessage();
        }

        private void ShowMessage()
        {
            m_drvShown = m_dbCustomMessage.bindsCustomMessage.Current as DataRowView;
            rtxtMessage.Clear();
            txtName.Text = m_drvShown == null ? "" : m_drvShown["MessageName"].ToString();
            m_strShownText = "";
            if (m_drvShown == null) return;
            try
            {
                if (m_drvShown["MessageRtf1"] != DBNull.Value && m_drvShown["MessageRtf1"].ToString() != "")
                    rtxtMessage.Rtf = m_drvShown["MessageRtf1"].ToString();
                else
                    rtxtMessage.Text = m_drvShown["MessageText"].ToString();
            }
            catch (ArgumentException)
            {
                rtxtMessage.Text = m_drvShown["MessageText"].ToString();
            }
            m_strShownText = rtxtMessage.Text;
        }

        /// <summary>
        /// Writes the name and text back into the row shown, with the keywords found in it (longest first,
        /// so "Sinif_Adi" is replaced before "Sinif") and their columns.
        /// </summary>
        private void StoreMessage()
        {
            DataRowView drv = m_drvShown;
            if (drv == null || drv.Row.RowState == DataRowState.Deleted || drv.Row.RowState == DataRowState.Detached) return;
            bool bName = drv["MessageName"].ToString() != txtName.Text, bText = m_strShownText != rtxtMessage.Text;
            if (!bName && !bText) return;
            Dictionary<string, string> pairs = new Dictionary<string, string>(m_Keywords);
            string[] oldKeys = drv["Keywords"].ToString().Split(';'), oldFields = drv["Fields"].ToString().Split(';');
            for (int i = 0; i < oldKeys.Length && i < oldFields.Length; i++)
                if (oldKeys[i] != "" && !pairs.ContainsKey(oldKeys[i])) pairs.Add(oldKeys[i], oldFields[i]);
            // whole keywords only: "Tutar" is not used by "Geciken_Tutar"
            List<string> used = pairs.Keys.Where(k => Regex.IsMatch(rtxtMessage.Text, @"(?<!\w)" + Regex.Escape(k) + @"(?!\w)")).OrderByDescending(k => k.Length).ToList();
            drv.BeginEdit();
            if (bName) drv["MessageName"] = txtName.Text;
            if (bText)
            {
                drv["MessageText"] = rtxtMessage.Text;
                // Written from the text (each non-ASCII letter as \uN?): Mono's RichTextBox.Rtf writes them, \ { and } so that they read back wrong.
                drv["MessageRtf1"] = @"{\rtf1\ansi " + string.Concat(rtxtMessage.Text.Select(c => c > 127 ? @"\u" + (short)c + "?" : c == '\\' || c == '{' || c == '}' ? @"\" + c : c == '\n' ? @"\par " : c.ToString())) + "}";
                drv["Keywords"] = string.Join(";", used);
                drv["Fields"] = string.Join(";", used.Select(k => pairs[k]));
            }
            drv.EndEdit();
        }

        private void SaveRecord()
        {
            StoreMessage();
            foreach (DataRow dr in m_dbCustomMessage.dsCustomMessage.Tables["CustomMessage"].Rows)
                if (dr.RowState != DataRowState.Deleted && dr["MessageName"].ToString().Trim() == "")
                {
                    MessageBox.Show("Şablon adı boş geçilemez.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            m_dbCustomMessage.ReflectChanges(m_dbCustomMessage.dsCustomMessage, "CustomMessage");
            // Reloading gives new templates their MessageId.
            m_drvShown = null;
            m_dbCustomMessage.LoadData();
            ShowMessage();
        }

        private void CancelRecord()
        {
            m_drvShown = null;
            m_dbCustomMessage.RejectChanges();
            ShowMessage();
        }

        #endregion

        #region Event Handling

        private void btnNew_Click(object sender, EventArgs e)
        {
            StoreMessage();
            DataRow dr = m_dbCustomMessage.dsCustomMessage.Tables["CustomMessage"].NewRow();
            dr["MessageName"] = "Yeni Şablon";
            dr["MessageText"] = "";
            dr["TemplateType"] = m_intTemplateType;
            dr["IsDisCountMsg"] = m_bIsDisCountMsg;
            dr["SystemRow"] = false;
            dr.Table.Rows.Add(dr);
            m_dbCustomMessage.bindsCustomMessage.Position = m_dbCustomMessage.bindsCustomMessage.Count - 1;
            ShowMessage();
            txtName.Focus();
            txtName.SelectAll();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRowView drv = m_dbCustomMessage.bindsCustomMessage.Current as DataRowView;
            if (drv == null) return;
            if (drv["SystemRow"] != DBNull.Value && Convert.ToBoolean(drv["SystemRow"]))
            {
                MessageBox.Show("Sistem şablonları silinemez.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("\"" + drv["MessageName"] + "\" şablonu silinsin mi?", "Silme Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                m_drvShown = null;
                m_dbCustomMessage.bindsCustomMessage.RemoveCurrent();
            }
        }

        private void lstKeywords_DoubleClick(object sender, EventArgs e)
        {
            if (lstKeywords.SelectedItem == null || !pnlEdit.Enabled) return;
            rtxtMessage.SelectedText = lstKeywords.SelectedItem.ToString();
            rtxtMessage.Focus();
        }

        private void commandBar1_ClickSaveButton(object sender, EventArgs e)
        {
            SaveRecord();
        }

        private void commandBar1_ClickCancelButton(object sender, EventArgs e)
        {
            CancelRecord();
        }

        private void commandBar1_ClickCloseButton(object sender, EventArgs e)
        {
            Close();
        }

        private void CustomMessage_FormClosing(object sender, FormClosingEventArgs e)
        {
            StoreMessage();
            if (m_dbCustomMessage.dsCustomMessage.HasChanges() &&
                MessageBox.Show("Değişiklikler kaydedilsin mi?", "Kaydet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                SaveRecord();
        }

        #endregion

        private void InitializeComponent()
        {
            Font font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.pnlTitle = new RenbevikPanel();
            this.header1 = new Header();
            this.pnlMain = new RenbevikPanel();
            this.grdMessages = new RenbevikDataGridView();
            this.pnlEdit = new RenbevikPanel();
            this.pnlName = new RenbevikPanel();
            this.lblName = new RenbevikLabel();
            this.txtName = new RenbevikTextBox();
            this.rtxtMessage = new SyntaxHighlighter.SyntaxRichTextBox();
            this.pnlKeywords = new RenbevikPanel();
            this.lstKeywords = new ListBox();
            this.lblKeywords = new RenbevikLabel();
            this.pnlCommands = new RenbevikPanel();
            this.btnNew = new RenbevikButton();
            this.btnDelete = new RenbevikButton();
            this.commandBar1 = new CommandBar();
            ((System.ComponentModel.ISupportInitialize)(this.grdMessages)).BeginInit();
            this.SuspendLayout();
            // pnlTitle
            this.pnlTitle.BackColor = SystemColors.GradientInactiveCaption;
            this.pnlTitle.Controls.Add(this.header1);
            this.pnlTitle.Dock = DockStyle.Top;
            this.pnlTitle.Padding = new Padding(3);
            this.pnlTitle.Size = new Size(780, 36);
            this.header1.BackColor = Color.White;
            this.header1.Dock = DockStyle.Fill;
            this.header1.HeaderFont = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.header1.HeaderText = "  Mesaj Şablonları";
            // pnlMain: templates left, keywords right, the template in between
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Padding = new Padding(3);
            this.pnlMain.Controls.Add(this.pnlEdit);
            this.pnlMain.Controls.Add(this.grdMessages);
            this.pnlMain.Controls.Add(this.pnlKeywords);
            this.grdMessages.AllowUserToAddRows = false;
            this.grdMessages.AllowUserToDeleteRows = false;
            this.grdMessages.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdMessages.BackgroundColor = Color.White;
            this.grdMessages.Dock = DockStyle.Left;
            this.grdMessages.MultiSelect = false;
            this.grdMessages.ReadOnly = true;
            this.grdMessages.RowHeadersVisible = false;
            this.grdMessages.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdMessages.Width = 220;
            this.pnlKeywords.Dock = DockStyle.Right;
            this.pnlKeywords.Width = 200;
            this.pnlKeywords.Controls.Add(this.lstKeywords);
            this.pnlKeywords.Controls.Add(this.lblKeywords);
            this.lblKeywords.Dock = DockStyle.Top;
            this.lblKeywords.Font = font;
            this.lblKeywords.Height = 30;
            this.lblKeywords.Text = "Anahtar Kelimeler (eklemek için çift tıklayın)";
            this.lstKeywords.Dock = DockStyle.Fill;
            this.lstKeywords.Font = font;
            this.lstKeywords.DoubleClick += new EventHandler(this.lstKeywords_DoubleClick);
            this.pnlEdit.Dock = DockStyle.Fill;
            this.pnlEdit.Padding = new Padding(3, 0, 3, 0);
            this.pnlEdit.Controls.Add(this.rtxtMessage);
            this.pnlEdit.Controls.Add(this.pnlName);
            this.pnlName.Dock = DockStyle.Top;
            this.pnlName.Height = 26;
            this.pnlName.Controls.Add(this.txtName);
            this.pnlName.Controls.Add(this.lblName);
            this.lblName.Dock = DockStyle.Left;
            this.lblName.Font = font;
            this.lblName.Text = "Şablon Adı :";
            this.lblName.TextAlign = ContentAlignment.MiddleLeft;
            this.lblName.Width = 85;
            this.txtName.Dock = DockStyle.Fill;
            this.txtName.Font = font;
            this.txtName.MaxLength = 30;
            this.rtxtMessage.Dock = DockStyle.Fill;
            this.rtxtMessage.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            // pnlCommands
            this.pnlCommands.BackColor = SystemColors.GradientActiveCaption;
            this.pnlCommands.Dock = DockStyle.Bottom;
            this.pnlCommands.Padding = new Padding(3);
            this.pnlCommands.Size = new Size(780, 45);
            this.pnlCommands.Controls.Add(this.commandBar1);
            this.pnlCommands.Controls.Add(this.btnDelete);
            this.pnlCommands.Controls.Add(this.btnNew);
            this.btnNew.Dock = DockStyle.Left;
            this.btnNew.Text = "Yeni Şablon";
            this.btnNew.Width = 100;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnDelete.Dock = DockStyle.Left;
            this.btnDelete.IconName = "delete.png";
            this.btnDelete.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDelete.Text = "Sil";
            this.btnDelete.Width = 80;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.commandBar1.Dock = DockStyle.Right;
            this.commandBar1.Font = new Font("Verdana", 6.2F);
            this.commandBar1.IconNameCancelButton = "cancel_32.png";
            this.commandBar1.Width = 139;
            this.commandBar1.VisibleSaveButton = true;
            this.commandBar1.VisibleCancelButton = true;
            this.commandBar1.VisibleCloseButton = true;
            this.commandBar1.ClickSaveButton += new CommandBar.ButtonClickHandler(this.commandBar1_ClickSaveButton);
            this.commandBar1.ClickCancelButton += new CommandBar.ButtonClickHandler(this.commandBar1_ClickCancelButton);
            this.commandBar1.ClickCloseButton += new CommandBar.ButtonClickHandler(this.commandBar1_ClickCloseButton);
            // CustomMessage
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(780, 460);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlCommands);
            this.Name = "CustomMessage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mesaj Şablonları";
            this.FormClosing += new FormClosingEventHandler(this.CustomMessage_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grdMessages)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
