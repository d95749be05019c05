/*
 * Event handlers for the SMS screen of MainForm. The top section picked earlier (m_intTopClick)
 * and the left link clicked together set m_intMsgType, which decides which message templates fill
 * cmbSablon and which tables and fields go to the CustomMessage dialog. Other handlers delete
 * queued SMS rows, list sent messages for a date, and reorder the four phone-priority rows. The
 * priority order is saved as a semicolon-joined string in the first SmsSetting row. The handlers
 * share the _DbSms binding sources and the form fields m_bKontrol, m_strMsgTypeFilter and
 * m_strOperator, so the order in which the user clicks decides what each handler sees.
 */
namespace EvnoVex.Forms
{
    using EvnoVex;
    using EvnoVex.Business;
    using EvnoVex.Classes;
    using EvnoVex.Components;
    using EvnoVex.Properties;
    using EvnoVex.UserControls;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Second left link: its meaning depends on m_intTopClick. 1 selects exam type 1 (LGS), 2
        /// selects type 5 (absence), 3 shows the sent-messages grid, and any higher value reloads
        /// templates for the message type already set. Any exception is shown in a message box and
        /// not rethrown.
        /// </summary>
        private void btnLeft2_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                // The splitter is set to 150 before any branch, so the template area stays open
                // whichever section is active.
                this.sconSMS.SplitterDistance = 150;
                this.btnSendSms.Visible = true;
                this.commandBar1.VisibleSaveButton = false;
                if (this.m_intTopClick == 1)
                {
                    this.m_intMsgType = 1;
                    this.pnlMesaj1.Visible = true;
                    this.lblLesson.Visible = false;
                    this.cmbLesson.Visible = false;
                    this.header1.HeaderText = "   <Sınav Mesajları> LGS";
                    this.rtxtMsg.Clear();
                    // GetCustomMessage fills cmbSablon with the templates for the new
                    // m_intMsgType, using MessageId as value and MessageName as text. It must run
                    // after m_intMsgType is set and before the index is chosen below.
                    this.defGet.GetCustomMessage(this.cmbSablon, "MessageId", "MessageName", false, Convert.ToInt16(this.m_intMsgType));
                    this.AddKeywords(this.rtxtMsg);
                    if (this.cmbSablon.Items.Count > 0)
                    {
                        this.cmbSablon.SelectedIndex = 0;
                    }
                    // The handler is called directly, so the first template is applied even when
                    // setting SelectedIndex to 0 did not change the index. With an empty list the
                    // handler still runs, with no selection.
                    this.cmbSablon_SelectedIndexChanged(null, null);
                }
                if (this.m_intTopClick == 2)
                {
                    this.m_intMsgType = 5;
                    this.pnlMesaj1.Visible = true;
                    this.header1.HeaderText = "   <Genel Mesajlar> Devamsızlık Mesajları";
                    this.rtxtMsg.Clear();
                    this.defGet.GetCustomMessage(this.cmbSablon, "MessageId", "MessageName", false, Convert.ToInt16(this.m_intMsgType));
                    this.AddKeywords(this.rtxtMsg);
                    if (this.cmbSablon.Items.Count > 0)
                    {
                        this.cmbSablon.SelectedIndex = 0;
                    }
                    this.cmbSablon_SelectedIndexChanged(null, null);
                    this.lblSablon.Visible = true;
                    this.cmbSablon.Visible = true;
                }
                if (this.m_intTopClick == 3)
                {
                    // The sent-messages view needs the account check to have passed (m_bKontrol).
                    // Otherwise only a prompt is shown and none of the panels change.
                    if (!this.m_bKontrol)
                    {
                        MessageBox.Show("Kullanıcı adı ve Şifre bilgisini giriniz ve\n<Hesap durumunu kontrol et> butonunu tıklayınız");
                    }
                    else
                    {
                        this.m_intMsgType = 10;
                        this.pnlMesaj2.Visible = true;
                        // Only grdGidenler and pnlBottom2 stay visible, so the three grid and
                        // bottom-panel pairs act as one view picked by m_intTopClick.
                        this.grdGidecekler.Visible = false;
                        this.grdStatus.Visible = false;
                        this.grdGidenler.Visible = true;
                        this.pnlBottom1.Visible = false;
                        this.pnlBottom3.Visible = false;
                        this.pnlBottom2.Visible = true;
                        // Any message-type filter left by btnList_Click is kept and joined with
                        // AND to the date, SmsId and operator conditions.
                        if (!string.IsNullOrEmpty(this.m_strMsgTypeFilter))
                        {
                            // The binding filter keeps rows processed on or after the chosen day,
                            // with a non-null SmsId, whose MsgType equals the current operator or
                            // starts with "OTOMATİK ". Date.ToString() then DateTime.Parse cuts
                            // off the time, so the whole chosen day is included.
                            this._DbSms.bindsSms.Filter = this.m_strMsgTypeFilter + " AND ProcessDate>='" + DateTime.Parse(this.dtpicGidenler.Value.Date.ToString()) + "' AND SmsId IS NOT NULL AND (MsgType = '" + this.m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                        }
                        else
                        {
                            this._DbSms.bindsSms.Filter = "ProcessDate>='" + DateTime.Parse(this.dtpicGidenler.Value.Date.ToString()) + "' AND SmsId IS NOT NULL AND (MsgType = '" + this.m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                        }
                        this.commandBar1.VisibleSendButton = false;
                        // The count in the header is bindsSms.Count read after the filter is set,
                        // so it counts only the filtered rows.
                        this.header2.HeaderText = "   <Mesaj Durumu> Gönderilen Mesajlar                          (" + this._DbSms.bindsSms.Count.ToString() + " Adet)";
                    }
                }
                // For sections above 3, m_intMsgType is not changed; the template list is only
                // reloaded for the type set by an earlier click.
                if (this.m_intTopClick > 3)
                {
                    this.rtxtMsg.Clear();
                    this.defGet.GetCustomMessage(this.cmbSablon, "MessageId", "MessageName", false, Convert.ToInt16(this.m_intMsgType));
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("MainForm.cs btnLeft2_LinkClicked() Hata: " + exception.Message);
            }
        }

        /// <summary>
        /// Third left link: 1 selects exam type 2 (KPSS), 2 selects type 6 (study notices), and 3
        /// shows the message-status grid. Unlike btnLeft2, a failed account check returns at once,
        /// and the reload for higher sections sits in an else branch.
        /// </summary>
        private void btnLeft3_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                this.sconSMS.SplitterDistance = 150;
                this.btnSendSms.Visible = true;
                this.commandBar1.VisibleSaveButton = false;
                if (this.m_intTopClick == 1)
                {
                    this.m_intMsgType = 2;
                    this.pnlMesaj1.Visible = true;
                    this.lblLesson.Visible = false;
                    this.cmbLesson.Visible = false;
                    this.header1.HeaderText = "   <Sınav Mesajları> KPSS";
                    this.rtxtMsg.Clear();
                    this.defGet.GetCustomMessage(this.cmbSablon, "MessageId", "MessageName", false, Convert.ToInt16(this.m_intMsgType));
                    this.AddKeywords(this.rtxtMsg);
                    if (this.cmbSablon.Items.Count > 0)
                    {
                        this.cmbSablon.SelectedIndex = 0;
                    }
                    this.cmbSablon_SelectedIndexChanged(null, null);
                }
                if (this.m_intTopClick == 2)
                {
                    this.m_intMsgType = 6;
                    this.pnlMesaj1.Visible = true;
                    this.header1.HeaderText = "   <Genel Mesajlar> Etüt Bildirim Mesajları";
                    this.rtxtMsg.Clear();
                    this.defGet.GetCustomMessage(this.cmbSablon, "MessageId", "MessageName", false, Convert.ToInt16(this.m_intMsgType));
                    this.AddKeywords(this.rtxtMsg);
                    if (this.cmbSablon.Items.Count > 0)
                    {
                        this.cmbSablon.SelectedIndex = 0;
                    }
                    this.cmbSablon_SelectedIndexChanged(null, null);
                    this.lblSablon.Visible = true;
                    this.cmbSablon.Visible = true;
                }
                if (this.m_intTopClick == 3)
                {
                    if (!this.m_bKontrol)
                    {
                        MessageBox.Show("Kullanıcı adı ve Şifre bilgisini giriniz ve\n<Hesap durumunu kontrol et> butonunu tıklayınız");
                        return;
                    }
                    this.m_intMsgType = 11;
                    this.pnlMesaj2.Visible = true;
                    this.grdGidecekler.Visible = false;
                    this.grdGidenler.Visible = false;
                    this.grdStatus.Visible = true;
                    this.pnlBottom1.Visible = false;
                    this.pnlBottom2.Visible = false;
                    this.pnlBottom3.Visible = true;
                    // FilterStatus sets the binding filter for the status grid, so the count in
                    // the header, read next, reflects that filter.
                    this.FilterStatus();
                    this.header2.HeaderText = "   <Mesaj Durumu> Mesaj Durumu                          (" + this._DbSms.bindsSms.Count.ToString() + " Adet)";
                    this.commandBar1.VisibleSendButton = false;
                }
                else if (this.m_intTopClick > 3)
                {
                    this.rtxtMsg.Clear();
                    this.defGet.GetCustomMessage(this.cmbSablon, "MessageId", "MessageName", false, Convert.ToInt16(this.m_intMsgType));
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("MainForm.cs btnLeft3_LinkClicked() Hata: " + exception.Message);
            }
        }

        /// <summary>
        /// Fourth left link: section 1 selects exam type 3 (DKS) and section 2 selects type 7 (web
        /// info). Sections 3 and higher do nothing except show the send button and hide the save
        /// button.
        /// </summary>
        private void btnLeft4_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                this.btnSendSms.Visible = true;
                this.commandBar1.VisibleSaveButton = false;
                if (this.m_intTopClick == 1)
                {
                    this.m_intMsgType = 3;
                    this.pnlMesaj1.Visible = true;
                    this.lblLesson.Visible = false;
                    this.cmbLesson.Visible = false;
                    this.sconSMS.SplitterDistance = 150;
                    this.header1.HeaderText = "   <Sınav Mesajları> DKS";
                    this.rtxtMsg.Clear();
                    this.defGet.GetCustomMessage(this.cmbSablon, "MessageId", "MessageName", false, Convert.ToInt16(this.m_intMsgType));
                    this.AddKeywords(this.rtxtMsg);
                    if (this.cmbSablon.Items.Count > 0)
                    {
                        this.cmbSablon.SelectedIndex = 0;
                    }
                    this.cmbSablon_SelectedIndexChanged(null, null);
                }
                if (this.m_intTopClick == 2)
                {
                    this.m_intMsgType = 7;
                    this.pnlMesaj1.Visible = true;
                    // Splitter distance 0 collapses the template area for type 7. Clearing
                    // cmbSablon's DataSource leaves no template to pick, and no keywords are
                    // added.
                    this.sconSMS.SplitterDistance = 0;
                    this.header1.HeaderText = "   <Genel Mesajlar> Web Bilgi Mesajları";
                    this.rtxtMsg.Clear();
                    this.cmbSablon.DataSource = null;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("MainForm.cs btnLeft4_LinkClicked() Hata: " + exception.Message);
            }
        }

        /// <summary>
        /// Fifth left link: section 1 selects exam type 14 (placement) and section 2 selects type 8
        /// (general message).
        /// </summary>
        private void btnLeft5_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                this.btnSendSms.Visible = true;
                this.commandBar1.VisibleSaveButton = false;
                if (this.m_intTopClick == 1)
                {
                    this.m_intMsgType = 14;
                    this.pnlMesaj1.Visible = true;
                    this.lblLesson.Visible = false;
                    this.cmbLesson.Visible = false;
                    this.sconSMS.SplitterDistance = 150;
                    this.header1.HeaderText = "   <Sınav Mesajlar> Sınav Yerleşim";
                    this.rtxtMsg.Clear();
                    this.defGet.GetCustomMessage(this.cmbSablon, "MessageId", "MessageName", false, Convert.ToInt16(this.m_intMsgType));
                    this.AddKeywords(this.rtxtMsg);
                    if (this.cmbSablon.Items.Count > 0)
                    {
                        this.cmbSablon.SelectedIndex = 0;
                    }
                    this.cmbSablon_SelectedIndexChanged(null, null);
                }
                if (this.m_intTopClick == 2)
                {
                    this.m_intMsgType = 8;
                    this.pnlMesaj1.Visible = true;
                    this.lblLesson.Visible = false;
                    this.cmbLesson.Visible = false;
                    this.sconSMS.SplitterDistance = 150;
                    this.header1.HeaderText = "   <Genel Mesajlar> Genel Mesaj";
                    // When Program.m_intType is 6, the message box is filled with
                    // Program.m_strDuyuru and the template label and combo are hidden, so no
                    // template can overwrite that text. Any other value loads type 8 templates as
                    // in the other links.
                    if (Program.m_intType == 6)
                    {
                        this.rtxtMsg.Text = Program.m_strDuyuru;
                        this.lblSablon.Visible = false;
                        this.cmbSablon.Visible = false;
                    }
                    else
                    {
                        this.rtxtMsg.Clear();
                        this.defGet.GetCustomMessage(this.cmbSablon, "MessageId", "MessageName", false, Convert.ToInt16(this.m_intMsgType));
                        this.AddKeywords(this.rtxtMsg);
                        if (this.cmbSablon.Items.Count > 0)
                        {
                            this.cmbSablon.SelectedIndex = 0;
                        }
                        this.cmbSablon_SelectedIndexChanged(null, null);
                        this.lblSablon.Visible = true;
                        this.cmbSablon.Visible = true;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("MainForm.cs btnLeft5_LinkClicked() Hata: " + exception.Message);
            }
        }

        /// <summary>
        /// Deletes the rows selected in grdGidecekler from the queued-SMS binding after a Yes/No
        /// prompt. It then saves the change to the Sms table and refreshes the ready-to-send label.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string text = "Seçilmiş " + this.grdGidecekler.SelectedRows.Count.ToString() + " adet gönderilecek SMS kaydını silmek istiyor musunuz?";
            // With only Yes and No buttons on the prompt, not No means the user chose Yes.
            if (MessageBox.Show(text, "Silme Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
            {
                // The count is read once before the loop. Each removal drops a row from the grid,
                // so SelectedRows shrinks and the next row to delete is always at position 0. For
                // example, three selected rows means three removals of SelectedRows[0].
                int count = this.grdGidecekler.SelectedRows.Count;
                for (int i = 0; i < count; i++)
                {
                    // The grid row index is used directly as the position in bindsSms, so this
                    // relies on the grid rows lining up with the binding source order.
                    this._DbSms.bindsSms.RemoveAt(this.grdGidecekler.SelectedRows[0].Index);
                }
                // EndEdit commits the pending removals to the underlying table before
                // ReflectChanges writes the "Sms" table of dsSms.
                this._DbSms.bindsSms.EndEdit();
                this._DbSms.ReflectChanges(this._DbSms.dsSms, "Sms");
                this.lblHazirMesaj.Text = "";
                // The label stays empty when no rows are left; otherwise it shows the remaining
                // count.
                if (this._DbSms.bindsSms.Count > 0)
                {
                    this.lblHazirMesaj.Text = "Gönderime hazır " + this._DbSms.bindsSms.Count.ToString() + " adet mesajınız var";
                }
            }
        }

        /// <summary>
        /// Deletes every queued SMS that matches the current binding filter after confirmation. It
        /// does nothing, not even a message, when the filtered binding has no rows.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Tüm gönderilecek SMS kayıtlarını silmek istiyor musunuz?", "Silme Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
            {
                if (this._DbSms.bindsSms.Count > 0)
                {
                    this.hdMesaj.HeaderText = "Mesajlar siliniyor, Lütfen bekleyiniz";
                    this.pbGauge.Value = 0;
                    // The gauge maximum is set to the row count before the overlay is shown.
                    // Nothing in this method advances the gauge.
                    this.pbGauge.Maximum = this._DbSms.bindsSms.Count;
                    this.pnlMesaj.Visible = true;
                    this.pnlMesaj.BringToFront();
                    // The filter is kept because DeleteSms receives it to pick which rows to
                    // delete, and it is reapplied after LoadData and Init reload the data.
                    string filter = this._DbSms.bindsSms.Filter;
                    int deletedCount = this._DbSms.DeleteSms(filter);
                    this._DbSms.LoadData();
                    this._DbSms.Init();
                    this._DbSms.bindsSms.Filter = filter;
                    this.pnlMesaj.Visible = false;
                    this.lblHazirMesaj.Text = "";
                    // The count shown is the value returned by DeleteSms, not the earlier binding
                    // count.
                    MessageBox.Show(deletedCount.ToString() + " adet kayıt silindi");
                }
            }
        }

        /// <summary>
        /// Lists messages sent on or after the picked date for the current operator, into a new
        /// DataTable bound to grdGidenler. It needs the account check to have passed.
        /// </summary>
        private void btnList_Click(object sender, EventArgs e)
        {
            if (!this.m_bKontrol)
            {
                MessageBox.Show("Kullanıcı adı ve Şifre bilgisini giriniz ve\n<Hesap durumunu kontrol et> butonunu tıklayınız");
            }
            else
            {
                DataTable table = this._DbSms.ListSmsByDate(this.dtpicGidenler.Value, this.m_strOperator);
                if (!this.chkOtomatik.Checked)
                {
                    // With chkOtomatik unchecked, the filter is replaced outright (not added to),
                    // so any earlier conditions in m_strMsgTypeFilter are dropped.
                    this.m_strMsgTypeFilter = "MsgType NOT LIKE 'OTOMATİK %'";
                }
                else
                {
                    // With chkOtomatik checked, only the exclusion clause is removed. The " AND "
                    // form is stripped first so no dangling AND is left. For example, "X AND
                    // MsgType NOT LIKE 'OTOMATİK %'" becomes "X", and the bare clause alone
                    // becomes "".
                    this.m_strMsgTypeFilter = this.m_strMsgTypeFilter.Replace(" AND MsgType NOT LIKE 'OTOMATİK %'", "").Replace("MsgType NOT LIKE 'OTOMATİK %'", "");
                }
                // The filter is applied to the table's DefaultView, and the same field is reused
                // by btnLeft2_LinkClicked for the binding filter.
                table.DefaultView.RowFilter = this.m_strMsgTypeFilter;
                this.grdGidenler.DataSource = table;
                // The header count comes from DefaultView.Count, so it counts the rows after the
                // filter, not all rows returned.
                this.header2.HeaderText = "   <Mesaj Durumu> Gönderilen Mesajlar                          (" + table.DefaultView.Count.ToString() + " Adet)";
                this.AdjustGidenlerGrid();
            }
        }

        /// <summary>
        /// Opens the CustomMessage template editor with a set of source tables and optional extra
        /// fields picked from the current message type. Afterwards it reloads every template combo
        /// so new or edited templates appear.
        /// </summary>
        private void ctxSms_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // strTablos stays null for any message type not matched below, and null is then
                // passed to CustomMessage; strFields stays null for most types.
                string[] strTablos = null;
                string[] strFields = null;
                if (this.m_intMsgType == 22)
                {
                    strTablos = new string[] { "Student", "ExamOss", "ExamMaster", "ExamPointResult" };
                }
                else if (this.m_intMsgType == 1)
                {
                    strTablos = new string[] { "Student", "ExamSbs", "ExamMaster" };
                }
                else if (this.m_intMsgType == 3)
                {
                    strTablos = new string[] { "Student", "ExamDks", "ExamMaster" };
                }
                else if (this.m_intMsgType == 2)
                {
                    strTablos = new string[] { "Student", "ExamKpss", "ExamMaster" };
                }
                else if (this.m_intMsgType == 15)
                {
                    strTablos = new string[] { "Student", "ExamMaster" };
                }
                else if (this.m_intMsgType == 4)
                {
                    strTablos = new string[] { "Student", "Promissory" };
                    // Each extra-field entry has three parts separated by semicolons, as in
                    // caption;LateCount;Promissory, with the column name in the middle.
                    strFields = new string[] { "Gecikmiş Taksit Sayısı;LateCount;Promissory", "Gecikmiş Topl. Tutar;LateTotal;Promissory" };
                }
                else if ((this.m_intMsgType == 5) || (this.m_intAutoType == 9))
                {
                    // This branch is taken for message type 5, and also for m_intAutoType 9 when
                    // no earlier message-type branch matched. Term type "1" or "2" uses the
                    // SchoolContinuity table; any other value uses Continuity with its larger
                    // field set.
                    if ((this.m_strDonemTipi == "1") || (this.m_strDonemTipi == "2"))
                    {
                        strTablos = new string[] { "Student", "SchoolContinuity" };
                        strFields = new string[] { "Toplam Gun;LessonTotal;SchoolContinuity", "Son Devamsizlik Tarihi;LastDate;SchoolContinuity", "Son Devamsizlik Turu;LastType;SchoolContinuity" };
                    }
                    else
                    {
                        strTablos = new string[] { "Student", "Continuity" };
                        strFields = new string[] { "Toplam Gun;LessonTotal;Continuity", "Toplam Ders;HourTotal;Continuity", "Son Devamsizlik Tarihi;LastDate;Continuity", "Son Devamsizlik Ders Sayisi;LastLessonCount;Continuity" };
                    }
                }
                else if (this.m_intMsgType == 6)
                {
                    strTablos = new string[] { "Student", "Study" };
                    strFields = new string[] { "Toplam Gun;LessonTotal;Etüt Puantaj", "Toplam Ders;HourTotal;Etüt Puantaj", "Son Devamsizlik Tarihi;LastDate;Etüt Puantaj", "Son Devamsizlik Ders Sayisi;LastLessonCount;Etüt Puantaj" };
                }
                else if (this.m_intMsgType == 12)
                {
                    // For type 12, only term type "1" adds SchoolStatusNots; term type "2" gets
                    // the same two tables as any other value.
                    if (this.m_strDonemTipi == "1")
                    {
                        strTablos = new string[] { "Student", "SchoolNots", "SchoolStatusNots" };
                    }
                    else
                    {
                        strTablos = new string[] { "Student", "SchoolNots" };
                    }
                }
                else if ((this.m_intMsgType == 8) || (this.m_intMsgType == 13))
                {
                    if (this.m_intMsgType == 8)
                    {
                        // For type 8, m_bServis picks Definitions and otherwise StudentHomework; a
                        // true m_strDil adds LanguageCourseClass to either set.
                        if (this.m_bServis)
                        {
                            // m_strDil is parsed with Convert.ToBoolean, so a non-empty value
                            // other than "True" or "False" (any case) throws FormatException,
                            // which the outer catch logs and shows.
                            if (!string.IsNullOrEmpty(this.m_strDil) && Convert.ToBoolean(this.m_strDil))
                            {
                                strTablos = new string[] { "Student", "Definitions", "LanguageCourseClass" };
                            }
                            else
                            {
                                strTablos = new string[] { "Student", "Definitions" };
                            }
                        }
                        else if (!string.IsNullOrEmpty(this.m_strDil) && Convert.ToBoolean(this.m_strDil))
                        {
                            strTablos = new string[] { "Student", "StudentHomework", "LanguageCourseClass" };
                        }
                        else
                        {
                            strTablos = new string[] { "Student", "StudentHomework" };
                        }
                    }
                    // Type 13 uses only Student and then changes m_intMsgType to 8 for the rest of
                    // the form. The dialog below opens as type 8, and the template reload uses
                    // type 8.
                    if (this.m_intMsgType == 13)
                    {
                        strTablos = new string[] { "Student" };
                        this.m_intMsgType = 8;
                    }
                }
                else if (this.m_intMsgType == 14)
                {
                    strTablos = new string[] { "Student", "ExamPlacement", "ExamPlacementSub", "ExamPlacementSubT" };
                }
                else if (this.m_intMsgType == 0)
                {
                    // Message type 0 takes its table set from m_intAutoType: 4 uses Promissory, 6
                    // uses Study, 11 uses StudentHomework (plus LanguageCourseClass when m_strDil
                    // is true), and anything else uses only Student.
                    if (this.m_intAutoType == 4)
                    {
                        strTablos = new string[] { "Student", "Promissory" };
                        strFields = new string[] { "Gecikmiş Taksit Sayısı;LateCount;Promissory", "Gecikmiş Topl. Tutar;LateTotal;Promissory" };
                    }
                    else if (this.m_intAutoType == 6)
                    {
                        strTablos = new string[] { "Student", "Study" };
                    }
                    else if (this.m_intAutoType == 11)
                    {
                        if (!string.IsNullOrEmpty(this.m_strDil) && Convert.ToBoolean(this.m_strDil))
                        {
                            strTablos = new string[] { "Student", "StudentHomework", "LanguageCourseClass" };
                        }
                        else
                        {
                            strTablos = new string[] { "Student", "StudentHomework" };
                        }
                    }
                    else
                    {
                        strTablos = new string[] { "Student" };
                    }
                }
                // For message type 0 the dialog is keyed by m_intAutoType; for any other type it
                // is keyed by m_intMsgType.
                if (this.m_intMsgType == 0)
                {
                    new CustomMessage(false, Convert.ToInt16(this.m_intAutoType), strTablos, strFields).ShowDialog();
                }
                else
                {
                    new CustomMessage(false, Convert.ToInt16(this.m_intMsgType), strTablos, strFields).ShowDialog();
                }
                // ShowDialog blocks until the editor closes, so these reloads run only after any
                // edits are done.
                this.RefreshCombo();
                this.defGet.GetCustomMessage(this.cmbSablon, "MessageId", "MessageName", false, Convert.ToInt16(this.m_intMsgType));
                // Each combo is reloaded with the fixed message type it is tied to: cmbSablon1 and
                // 2 use 4, cmbSablon3 uses 8, cmbSablon7 uses 9, cmbSablon8 uses 6 and cmbSablon9
                // uses 11.
                this.defGet.GetCustomMessage(this.cmbSablon1, "MessageId", "MessageName", false, 4);
                this.defGet.GetCustomMessage(this.cmbSablon2, "MessageId", "MessageName", false, 4);
                this.defGet.GetCustomMessage(this.cmbSablon3, "MessageId", "MessageName", false, 8);
                this.defGet.GetCustomMessage(this.cmbSablon7, "MessageId", "MessageName", false, 9);
                this.defGet.GetCustomMessage(this.cmbSablon8, "MessageId", "MessageName", false, 6);
                this.defGet.GetCustomMessage(this.cmbSablon9, "MessageId", "MessageName", false, 11);
                // cmbSablon4 to cmbSablon6 are reloaded only for term type "1" or "2", matching
                // the branch chosen for continuity tables above.
                if ((this.m_strDonemTipi == "1") || (this.m_strDonemTipi == "2"))
                {
                    this.defGet.GetCustomMessage(this.cmbSablon4, "MessageId", "MessageName", false, 8);
                    this.defGet.GetCustomMessage(this.cmbSablon5, "MessageId", "MessageName", false, 8);
                    this.defGet.GetCustomMessage(this.cmbSablon6, "MessageId", "MessageName", false, 8);
                }
                this.AddKeywords(this.rtxtMsg);
            }
            catch (Exception exception)
            {
                // The error is logged before it is shown, so the dialog and reload failure is
                // recorded even after the message box is closed.
                this.logger.ADD("MainForm.cs", "ctxSms_ItemClicked(object sender, ToolStripItemClickedEventArgs e)", exception.Source, exception.Message);
                MessageBox.Show("MainForm.cs <ctxSms_ItemClicked> Hata : " + exception.Message);
            }
        }

        private void chkReminder_CheckedChanged(object sender, EventArgs e)
        {
            // The reminder group box can be used only while its checkbox is ticked.
            this.gbReminder.Enabled = this.chkReminder.Checked;
        }

        private void chkReminder2_CheckedChanged(object sender, EventArgs e)
        {
            this.gbReminder2.Enabled = this.chkReminder2.Checked;
        }

        private void chkCharLimit_CheckedChanged(object sender, EventArgs e)
        {
            // The setting is saved to user settings on every toggle, so it is kept across restarts
            // without a separate save step.
            Settings.Default.SmsCheckChar = this.chkCharLimit.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// Moves the selected priority row up one place by swapping its Priority, Caption and Field
        /// values with the row above. It then writes the new order to the SmsSetting row.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Row 0 has no row above it, so nothing happens there. If no row is current,
                // CurrentRow is null and the exception goes to the catch below.
                if (this.grdPriority.CurrentRow.Index != 0)
                {
                    int currentRow;
                    string field = "";
                    string caption = "";
                    string priority = "";
                    priority = this.grdPriority.CurrentRow.Cells["Priority"].Value.ToString();
                    caption = this.grdPriority.CurrentRow.Cells["Caption"].Value.ToString();
                    field = this.grdPriority.CurrentRow.Cells["Field"].Value.ToString();
                    // The values are swapped, not the rows themselves. CurrentRow keeps its index,
                    // so after the swap it holds the values that were above it.
                    this.grdPriority.CurrentRow.Cells["Priority"].Value = this.grdPriority.Rows[(currentRow = this.grdPriority.CurrentRow.Index - 1)].Cells["Priority"].Value;
                    this.grdPriority.CurrentRow.Cells["Caption"].Value = this.grdPriority.Rows[currentRow].Cells["Caption"].Value;
                    this.grdPriority.CurrentRow.Cells["Field"].Value = this.grdPriority.Rows[currentRow].Cells["Field"].Value;
                    this.grdPriority.Rows[currentRow].Cells["Priority"].Value = priority;
                    this.grdPriority.Rows[currentRow].Cells["Caption"].Value = caption;
                    this.grdPriority.Rows[currentRow].Cells["Field"].Value = field;
                    // Deselecting the current row leaves no highlight on the row whose values just
                    // changed.
                    this.grdPriority.CurrentRow.Selected = false;
                    priority = "";
                    // The loop reads exactly rows 0 to 3, so the grid must have at least four
                    // rows; with fewer, Rows[i] throws and the catch reports it.
                    for (int i = 0; i < 4; i++)
                    {
                        priority = priority + this.grdPriority.Rows[i].Cells["Priority"].Value.ToString() + ";";
                    }
                    ((DataRowView)this._DbSms.bindsSmsSetting[0])["PhonePriority"] = priority.Remove(priority.Length - 1, 1);
                    // The trailing semicolon is removed. For example, priorities 2, 1, 3 and 4
                    // give "2;1;3;4".
                    priority = priority.Remove(priority.Length - 1, 1);
                    // When chkReminder8 is ticked, a suffix is added for the recipient choice:
                    // "-VO" for rbVeliOgrenci, "-O" for rbOgrenci, and nothing if neither is
                    // checked. The field is then written a second time, as in "2;1;3;4-VO".
                    if (this.chkReminder8.Checked)
                    {
                        if (this.rbVeliOgrenci.Checked)
                        {
                            priority = priority + "-VO";
                        }
                        else if (this.rbOgrenci.Checked)
                        {
                            priority = priority + "-O";
                        }
                        ((DataRowView)this._DbSms.bindsSmsSetting[0])["PhonePriority"] = priority;
                    }
                    ((DataRowView)this._DbSms.bindsSmsSetting[0]).EndEdit();
                    // EndEdit commits the row edit before ReflectChanges writes the "SmsSetting"
                    // table, so the new order is saved right away.
                    this._DbSms.ReflectChanges(this._DbSms.dsSms, "SmsSetting");
                }
            }
            catch (Exception exception)
            {
                this.logger.ADD("MainForm.cs", "btnUp_Click(object sender, EventArgs e)", exception.Source, exception.Message);
                MessageBox.Show("MainForm.cs <btnUp_Click> Hata : " + exception.Message);
            }
        }

        /// <summary>
        /// Mirror of btnUp_Click: swaps the current row's values with the row below and saves the
        /// order the same way.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 3 is the last of the four priority rows, so it cannot move down.
                if (this.grdPriority.CurrentRow.Index != 3)
                {
                    int currentRow;
                    string field = "";
                    string caption = "";
                    string priority = "";
                    priority = this.grdPriority.CurrentRow.Cells["Priority"].Value.ToString();
                    caption = this.grdPriority.CurrentRow.Cells["Caption"].Value.ToString();
                    field = this.grdPriority.CurrentRow.Cells["Field"].Value.ToString();
                    // The target row is CurrentRow.Index + 1, which exists because index 3 was
                    // ruled out above.
                    this.grdPriority.CurrentRow.Cells["Priority"].Value = this.grdPriority.Rows[(currentRow = this.grdPriority.CurrentRow.Index + 1)].Cells["Priority"].Value;
                    this.grdPriority.CurrentRow.Cells["Caption"].Value = this.grdPriority.Rows[currentRow].Cells["Caption"].Value;
                    this.grdPriority.CurrentRow.Cells["Field"].Value = this.grdPriority.Rows[currentRow].Cells["Field"].Value;
                    this.grdPriority.Rows[currentRow].Cells["Priority"].Value = priority;
                    this.grdPriority.Rows[currentRow].Cells["Caption"].Value = caption;
                    this.grdPriority.Rows[currentRow].Cells["Field"].Value = field;
                    this.grdPriority.CurrentRow.Selected = false;
                    priority = "";
                    for (int i = 0; i < 4; i++)
                    {
                        priority = priority + this.grdPriority.Rows[i].Cells["Priority"].Value.ToString() + ";";
                    }
                    ((DataRowView)this._DbSms.bindsSmsSetting[0])["PhonePriority"] = priority.Remove(priority.Length - 1, 1);
                    priority = priority.Remove(priority.Length - 1, 1);
                    if (this.chkReminder8.Checked)
                    {
                        if (this.rbVeliOgrenci.Checked)
                        {
                            priority = priority + "-VO";
                        }
                        else if (this.rbOgrenci.Checked)
                        {
                            priority = priority + "-O";
                        }
                        ((DataRowView)this._DbSms.bindsSmsSetting[0])["PhonePriority"] = priority;
                    }
                    ((DataRowView)this._DbSms.bindsSmsSetting[0]).EndEdit();
                    this._DbSms.ReflectChanges(this._DbSms.dsSms, "SmsSetting");
                }
            }
            catch (Exception exception)
            {
                this.logger.ADD("MainForm.cs", "btnDown_Click(object sender, EventArgs e)", exception.Source, exception.Message);
                MessageBox.Show("MainForm.cs <btnDown_Click> Hata : " + exception.Message);
            }
        }

        /// <summary>
        /// Builds the PhonePriority value from the first four grid rows in their current order,
        /// adds the recipient suffix when chkReminder8 is ticked, and saves it to the "SmsSetting"
        /// table. It uses the same steps as the tail of btnUp_Click and btnDown_Click.
        /// </summary>
        private void MakePhonePriority()
        {
            string text = "";
            // Like the move handlers, this reads exactly four rows, and a null Priority cell would
            // throw on ToString.
            for (int i = 0; i < 4; i++)
            {
                text = text + this.grdPriority.Rows[i].Cells["Priority"].Value.ToString() + ";";
            }
            ((DataRowView)this._DbSms.bindsSmsSetting[0])["PhonePriority"] = text.Remove(text.Length - 1, 1);
            text = text.Remove(text.Length - 1, 1);
            // Without chkReminder8 the plain semicolon list written just above is what gets saved.
            if (this.chkReminder8.Checked)
            {
                if (this.rbVeliOgrenci.Checked)
                {
                    text = text + "-VO";
                }
                else if (this.rbOgrenci.Checked)
                {
                    text = text + "-O";
                }
                ((DataRowView)this._DbSms.bindsSmsSetting[0])["PhonePriority"] = text;
            }
            ((DataRowView)this._DbSms.bindsSmsSetting[0]).EndEdit();
            // Writes the pending change to the data store; the caller must have bindsSmsSetting on
            // a valid first row.
            this._DbSms.ReflectChanges(this._DbSms.dsSms, "SmsSetting");
        }
    }
}
