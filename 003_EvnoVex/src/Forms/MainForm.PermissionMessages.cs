/*
 * Sends one SMS text to every valid, not-yet-notified phone number of the students in the checked
 * terms, and keeps records both in each term's database and in a shared GeneralDb table.
 * IzinMesajiHazirla works in two passes over the checked terms. The first pass loads the numbers
 * already recorded in SendIkazMsg, then collects each term's student numbers into dtSend, and the
 * user must confirm before anything is written. The second pass handles one term at a time: it
 * inserts Sms rows, queues and sends them through one of two provider objects and writes back the
 * bulk id and delivery status, and on failure it calls DeleteUnsentRows to remove the rows it
 * queued. Numbers are recorded in SendIkazMsg only after a send succeeds, so later runs skip them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using EvnoVex.Business;
using System.Windows.Forms;
using System.Linq;
using EvnoVex.Classes;
using EvnoVex.Components;
using SyntaxHighlighter;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace EvnoVex.Forms
{
    public partial class MainForm : BaseForm
    {
        #region IzinMesajiHazirla
        /// <summary>
        /// Removes this term's rows that were queued with the message text and still have no
        /// SmsId, after a send that failed. Rows are matched by encoded number and text, so the
        /// number is encoded the same way as on insert.
        /// </summary>
        private void DeleteUnsentRows(SqlConnection conn, DataView dvSend)
        {
            // Only Value is reset here; Maximum keeps the caller's setting, which at the call
            // sites is this same view's count, so Value++ never passes Maximum.
            pbProgress.Value = 0;
            for (int j = 0; j < dvSend.Count; j++)
            {
                pbProgress.Value++;
                // SmsText and the null SmsId limit the delete to rows queued with the current
                // message that never got a bulk id. Rows of other messages, or rows already
                // stamped with an id, are kept.
                SqlCommand cmd = new SqlCommand("DELETE FROM Sms WHERE SmsText=@Msg AND SmsId is null AND ToNumber=@Gsm", conn);
                cmd.CommandTimeout = 0;
                // GetEncoded is applied to the plain 10-digit number in the view, so the value
                // matches the ToNumber stored by the insert in IzinMesajiHazirla.
                cmd.Parameters.AddWithValue("@Gsm", new Crypto().GetEncoded(dvSend[j]["Gsm"].ToString()));
                cmd.Parameters.AddWithValue("@Msg", rtbMsg.Text);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the whole prepare, confirm, send and record flow. Any exception not caught inside
        /// is logged and shown by the final catch, and rows already written to the databases stay
        /// in place.
        /// </summary>
        private void IzinMesajiHazirla()
        {
            DbService dbService = new DbService();

            // dtTlf holds one term's raw Student rows and is refilled for each term. dtSend
            // collects the accepted numbers of all checked terms, and dtAlreadySent holds the
            // SendIkazMsg history.
            DataTable dtTlf = new DataTable();
            DataTable dtSend = new DataTable();
            DataTable dtAlreadySent = new DataTable();
            DataRow drNew;

            string strConnName = "";
            string strTlf = "";
            string strWhat = "";
            string strSql = "";
            // Each of the ten characters of a candidate number must occur in this string for the
            // number to be accepted.
            string strNumbers = "0123456789";

            // bErrorOccured is reused for three jobs: rejecting a number, then flagging an
            // exception during the send, and it feeds the cleanup decision.
            bool bErrorOccured = false;
            bool bSendSucceeded = false;
            int iIndexOfTlf = -1;

            try
            {
                // The two combo boxes are rebuilt on each run. cmbTlf also serves as the duplicate
                // check for numbers across all terms and all four phone columns.
                cmbTlf.Items.Clear();
                cmbTlfTerm.Items.Clear();
                dtSend.Columns.Clear();
                dtSend.Columns.Add("TermName", typeof(String));
                dtSend.Columns.Add("Gsm", typeof(String));
                dtSend.Columns.Add("StudentNumber", typeof(int));

                // Önceki yıllarda kaydedilmiş telefonlar veritabanı oluşturucak ve doldurulacaktır.
                #region Get Alreadysent
                SqlConnection conn = dbService.GetSysConnection("GeneralDb");
                try
                {
                    conn.Open();
                    // Looks the table up in sys.tables, so a new GeneralDb gets the history table
                    // on first use rather than failing on the SELECT below.
                    SqlCommand cmd = new SqlCommand("Select * from sys.tables Where name='SendIkazMsg'", conn);
                    cmd.CommandTimeout = 0;
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (!dr.HasRows)
                    {
                        dr.Close();
                        // Gsm is nvarchar(10), which fits the plain 10-digit form that the
                        // collection loop accepts and the record step stores.
                        cmd = new SqlCommand("CREATE TABLE [dbo].[SendIkazMsg]([Gsm] [nvarchar](10) NULL, [TermName] [nvarchar](50) NULL, [StudentNumber] [int] NULL, [ProcessDate] [smalldatetime] NULL) ON [PRIMARY]", conn);
                        cmd.ExecuteNonQuery();
                    }
                    // This second Close covers the path where the table already existed and the
                    // reader was not closed inside the if.
                    dr.Close();

                    cmd = new SqlCommand("SELECT * FROM SendIkazMsg ORDER BY Gsm", conn);
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;

                    dtAlreadySent.Clear();
                    da.Fill(dtAlreadySent);
                    conn.Close();

                    // The default view is filtered once per candidate number further down, so
                    // every term and column check sees the full history.
                    if (dtAlreadySent != null) dtAlreadySent.DefaultView.Sort = "Gsm";
                }
                finally
                {
                    if (conn != null) ((IDisposable)conn).Dispose();
                }

                #endregion

                // First pass: this only reads and collects data, and it writes nothing until the
                // user confirms below.
                for (int i = 0; i < chkLbTerm.Items.Count; i++)
                {

                    if (chkLbTerm.GetItemChecked(i))
                    {
                        // Selecting the item makes SelectedValue return that item's value, which
                        // is used as the connection name for the term's database.
                        chkLbTerm.SelectedIndex = i;

                        strConnName = chkLbTerm.SelectedValue.ToString();

                        conn = dbService.GetSysConnection(strConnName);
                        try
                        {
                            conn.Open();
                            // Reads the student number plus four phone columns. Each column is
                            // tried separately, so one student can add up to four numbers.
                            strWhat = "SELECT StudentNumber, Gsm, GuardianGsm, MotherGSM, FatherGSM FROM Student";
                            SqlCommand cmd = new SqlCommand(strWhat, conn);
                            cmd.CommandTimeout = 0;
                            SqlDataAdapter da = new SqlDataAdapter();
                            da.SelectCommand = cmd;

                            // Clear removes the previous term's rows but keeps the columns, so the
                            // same table is refilled for each term.
                            dtTlf.Clear();
                            da.Fill(dtTlf);
                            conn.Close();

                            if (dtTlf != null && dtTlf.Rows.Count > 0)
                            {
                                #region Telefon datatable'ına yükleme
                                pbProgress.Maximum = dtTlf.Rows.Count;
                                pbProgress.Value = 0;
                                pbProgress.Visible = true;
                                for (int k = 0; k < dtTlf.Rows.Count; k++)
                                {
                                    pbProgress.Value++;
                                    // j picks the column: 0 is Gsm, 1 is GuardianGsm, 2 is
                                    // MotherGSM and 3 is FatherGSM, in that order. When two
                                    // columns hold the same number, the earlier column wins the
                                    // duplicate check.
                                    for (int j = 0; j < 4; j++)
                                    {
                                        if (j == 0) strWhat = "Gsm";
                                        if (j == 1) strWhat = "GuardianGsm";
                                        if (j == 2) strWhat = "MotherGSM";
                                        if (j == 3) strWhat = "FatherGSM";

                                        // Null cells and cells equal to the literal marker are
                                        // skipped before any decoding is tried.
                                        if (dtTlf.Rows[k][strWhat] != DBNull.Value && dtTlf.Rows[k][strWhat].ToString() != "<~~>")
                                        {
                                            cryp = new Crypto();
                                            try
                                            {
                                                // Stored numbers are normally encoded. If decoding
                                                // throws, the catch falls back to the raw text, so
                                                // plain numbers stored without encoding still work.
                                                strTlf = cryp.GetDecoded(dtTlf.Rows[k][strWhat].ToString());
                                            }
                                            catch (Exception x)
                                            {
                                                strTlf = dtTlf.Rows[k][strWhat].ToString();
                                            }
                                            // Formatting is stripped before the length check, for
                                            // example "(555) 000-00 00" becomes "5550000000",
                                            // which is 10 characters long and passes.
                                            strTlf = strTlf.Replace("(", "").Replace(")", "").Replace(" ", "").Replace("-", "");
                                            iIndexOfTlf = -1;
                                            iIndexOfTlf = cmbTlf.Items.IndexOf(strTlf);
                                            // A number is accepted only if it has not been seen
                                            // yet in this run and is exactly 10 characters long.
                                            // Forms with a leading 0 (11 characters) or 90 (12
                                            // characters) are dropped rather than trimmed.
                                            if (iIndexOfTlf == -1 && strTlf.Length == 10)
                                            {
                                                #region number control
                                                bErrorOccured = false;
                                                // Checks each character against strNumbers. Setting
                                                // l to 10 ends the loop at the first non-digit.
                                                for (int l = 0; l < 10; l++)
                                                {
                                                    if (!strNumbers.Contains(strTlf.Substring(l, 1)))
                                                    {
                                                        bErrorOccured = true;
                                                        l = 10;
                                                    }
                                                }
                                                #endregion

                                                if (!bErrorOccured)
                                                {
                                                    if (dtAlreadySent != null)
                                                    {
                                                        // The filter compares the plain decoded number with
                                                        // the Gsm values in SendIkazMsg from all terms, so a
                                                        // number notified in any earlier run or term is
                                                        // excluded.
                                                        dtAlreadySent.DefaultView.RowFilter = "Gsm = '" + strTlf + "'";
                                                        if (dtAlreadySent.DefaultView.Count > 0) bErrorOccured = true;
                                                    }

                                                    if (!bErrorOccured)
                                                    {
                                                        // Adding the number to cmbTlf makes the IndexOf
                                                        // check above reject the same number for later
                                                        // students, columns and terms in this run.
                                                        cmbTlf.Items.Add(strTlf);
                                                        cmbTlfTerm.Items.Add(strTlf);

                                                        // Each accepted number keeps the term it came from.
                                                        // The second pass filters on TermName so that each
                                                        // term's rows go to that term's own Sms table.
                                                        drNew = dtSend.NewRow();
                                                        drNew["TermName"] = strConnName;
                                                        drNew["Gsm"] = strTlf;
                                                        drNew["StudentNumber"] = dtTlf.Rows[k]["StudentNumber"];
                                                        drNew.EndEdit();
                                                        dtSend.Rows.Add(drNew);
                                                    }


                                                }
                                            }
                                        }
                                    }
                                }

                                #endregion
                                pbProgress.Visible = false;
                                dtSend.AcceptChanges();
                            }
                        }
                        finally
                        {
                            if (conn != null) ((IDisposable)conn).Dispose();
                        }

                    }
                }

                // If nothing is left after filtering, the method returns before the credit check,
                // and nothing has been written.
                if (dtSend.Rows.Count == 0)
                {
                    MessageBox.Show("İzin mesajı gönderilmemiş öğrenci bulunamadı");
                    return;
                }

                // Each row costs one credit: for example, 120 rows with a remaining balance of 100
                // stop here. A non-numeric balance makes Convert.ToInt32 throw, and the outer
                // catch then logs the error and shows it.
                if (dtSend.Rows.Count > Convert.ToInt32(txtKalanKontor.Text))
                {
                    MessageBox.Show("Hazırlanan mesajlarınız için " + dtSend.Rows.Count.ToString() + " kontöre ihtiyacınız var\nKontör sayınız yetersiz");
                    return;
                }

                String strquestion = dtSend.Rows.Count.ToString() + " adet mesajı göndermek istiyormusunuz";

                // Answering No returns before any Sms row is inserted or any message is queued.
                if (System.Windows.Forms.MessageBox.Show(strquestion, "Silme Onay", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;

                // Second pass, over the same checked terms in the same order as the first pass.
                for (int i = 0; i < chkLbTerm.Items.Count; i++)
                {
                    if (chkLbTerm.GetItemChecked(i))
                    {
                        chkLbTerm.SelectedIndex = i;

                        strConnName = chkLbTerm.SelectedValue.ToString();

                        conn = dbService.GetSysConnection(strConnName);
                        try
                        {
                            conn.Open();
                            // From here on, the filtered view holds only this term's rows. The
                            // inserts, DeleteUnsentRows and the SendIkazMsg record loop all read
                            // this view.
                            dtSend.DefaultView.RowFilter = "TermName = '" + strConnName + "'";
                            // Reset for each term, so one term's successful send does not get a
                            // later failed term recorded as notified.
                            bSendSucceeded = false;

                            if (dtSend.DefaultView.Count > 0)
                            {
                                #region Mesaj Yazma İşlemleri

                                // Saate göre mesaj atılmalıdır
                                // mesaj şuan aktif ise şu andan 1 dakika sonrası verilmelidir
                                DateTime myDateTime = DateTime.Now;
                                // The planned time is one minute ahead and is then cut back to the
                                // whole minute, for example 14:25:37 becomes 14:26:37 and then
                                // 14:26:00.
                                myDateTime = myDateTime.AddMinutes(1);

                                DateTime dtPlannedDate = myDateTime.AddSeconds(-DateTime.Now.Second);

                                pbProgress.Maximum = dtSend.DefaultView.Count;
                                pbProgress.Value = 0;
                                pbProgress.Visible = true;
                                for (int j = 0; j < dtSend.DefaultView.Count; j++)
                                {
                                    pbProgress.Value++;
                                    // Rows are inserted with no SmsId. The bulk id update and
                                    // DeleteUnsentRows both find this batch by the null SmsId
                                    // together with the message text.
                                    strSql = "INSERT INTO Sms (StudentNumber, ToNumber, SmsText, ProcessDate, MsgType, SenderNum) ";
                                    strSql += "Values (@StudentNumber, @ToNumber, @SmsText, @ProcessDate, @MsgType, 'B') ";
                                    SqlCommand cmd = new SqlCommand(strSql, conn);
                                    cmd.CommandTimeout = 0;
                                    cryp = new Crypto();
                                    // The number is stored in encoded form in ToNumber. Status
                                    // updates and deletes encode numbers the same way so that they
                                    // match.
                                    strTlf = cryp.GetEncoded(dtSend.DefaultView[j]["Gsm"].ToString());

                                    cmd.Parameters.AddWithValue("@StudentNumber", dtSend.DefaultView[j]["StudentNumber"].ToString());
                                    cmd.Parameters.AddWithValue("@ToNumber", strTlf);
                                    cmd.Parameters.AddWithValue("@SmsText", rtbMsg.Text);
                                    cmd.Parameters.AddWithValue("@ProcessDate", dtPlannedDate);
                                    cmd.Parameters.AddWithValue("@MsgType", m_strOperator);
                                    cmd.ExecuteNonQuery();

                                    // The provider queue gets the plain number, read again from
                                    // the view because strTlf was just overwritten with the
                                    // encoded value.
                                    strTlf = dtSend.DefaultView[j]["Gsm"].ToString();
                                    if (cmbSmsOperatoru.Text == "Operator2(A)")
                                    {
                                        // For "Operator2(A)" the number is queued without a
                                        // leading 90. It is queued with the message text only,
                                        // without the extra fields that the other provider takes.
                                        if (strTlf.Substring(0, 2) == "90") strTlf = strTlf.Substring(2);
                                        smsesahsu.Add(strTlf, rtbMsg.Text);
                                    }
                                    else
                                    {
                                        // The other provider gets a 90 prefix, for example
                                        // "5550000000" becomes "905550000000". Its report lines
                                        // are parsed with this prefix in mind.
                                        if (strTlf.Substring(0, 2) != "90") strTlf = "90" + strTlf;
                                        smses.Add(strTlf, rtbMsg.Text, m_bReklamVar, m_strMersisNo, m_strIletisimNo);
                                    }
                                }

                                // Any exception that escapes the provider branches is shown by the
                                // catch below, and the term's connection is then closed as usual.
                                try
                                {
                                    if (cmbSmsOperatoru.Text == "Operator2(A)")
                                    {
                                        #region Send
                                        // The flag is cleared because its value from the number
                                        // checks could otherwise trigger the cleanup after a good
                                        // send.
                                        bErrorOccured = false;
                                        smsesahsu.AutoBulkId = m_bAutoBulkId;
                                        bool bUpdateBulkIdErrorOccured = false;
                                        try
                                        {
                                            // Every message queued for this term is sent in one
                                            // call, with the planned time computed above.
                                            smsesahsu.SendSms(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim(), cmbOrjinator.Text, false, dtPlannedDate);
                                        }
                                        catch (Exception x)
                                        {
                                            bErrorOccured = true;
                                            MessageBox.Show("Mesaj gönderme işleminde hata : " + x.Message);
                                        }


                                        // Both conditions must hold: the call did not throw, and
                                        // the provider object reports Success. Only then does the
                                        // term count as sent.
                                        if ((smsesahsu.Success) && (!bErrorOccured))
                                        {
                                            #region update bulkid
                                            bSendSucceeded = true;
                                            bUpdateBulkIdErrorOccured = false;
                                            // ProcessNo is used as the bulk id for this batch. It
                                            // is written to SmsId and later passed to GetReport.
                                            string strBulkId = smsesahsu.ProcessNo;
                                            try
                                            {
                                                // Stamps every row in this database's Sms table that
                                                // has this message text and no SmsId yet. This
                                                // includes the rows just inserted for the term.
                                                strSql = "UPDATE Sms SET SmsId = @SmsId WHERE SmsText=@Msg AND SmsId is null";
                                                SqlCommand cmd = new SqlCommand(strSql, conn);
                                                cmd.CommandTimeout = 0;
                                                cmd.Parameters.AddWithValue("@SmsId", strBulkId);
                                                cmd.Parameters.AddWithValue("@Msg", rtbMsg.Text);
                                                cmd.ExecuteNonQuery();
                                            }
                                            catch (Exception x)
                                            {
                                                bUpdateBulkIdErrorOccured = true;
                                                MessageBox.Show("BulkId yazma işleminde hata : " + x.Message);
                                            }
                                            #endregion

                                            #region Mesaj Durumu Hakkında Bilgi ve Güncelleme

                                            try
                                            {
                                                // The status query is skipped when the form flag
                                                // disables it, or when the bulk id could not be
                                                // written, since the status updates match rows by
                                                // SmsId.
                                                if ((!m_bMesajGonderimDurumuSorgulanmasin) && (!bUpdateBulkIdErrorOccured))
                                                {
                                                    // Sleep blocks the UI thread for five seconds before
                                                    // the report is requested.
                                                    Thread.Sleep(5000);
                                                    string strPrcs = smsesahsu.GetReport(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim(), strBulkId);
                                                    // The listed codes each produce a fixed message box
                                                    // and no status update. Any other reply is parsed as
                                                    // one report line per number.
                                                    if (strPrcs == "01") MessageBox.Show("Hatalı Kullanıcı Adı, Şifre ya da Bayi Kodu");
                                                    else if (strPrcs == "02") MessageBox.Show("Yetersiz Kredi / Ödenmemiş Fatura Borcu");
                                                    else if (strPrcs == "03") MessageBox.Show("Tanımsız Action Parametresi");
                                                    else if (strPrcs == "05") MessageBox.Show("Xml Düğümü Eksik ya da Hatalı");
                                                    else if (strPrcs == "06") MessageBox.Show("Tanımsız Orginator");
                                                    else if (strPrcs == "07") MessageBox.Show("Mesaj Kodu (ID) yok");
                                                    else if (strPrcs == "09") MessageBox.Show("Tarih alanları hatalı");
                                                    else if (strPrcs == "10") MessageBox.Show("Sms Gönderilemedi");
                                                    else
                                                    {
                                                        string[] sArray = null;
                                                        String sGsm = "";
                                                        String sMsgDurum = "";
                                                        int iIndexOfSpace = 0;

                                                        // Each line is expected as "number space status".
                                                        // For example, "5550000000 1" is 12 characters: the
                                                        // space is at index 10, the number is Substring(0,
                                                        // 10) and the status is Substring(11, 1), which is
                                                        // "1".
                                                        sArray = strPrcs.Split('\n');
                                                        pbGauge.Value = 0;
                                                        pbGauge.Maximum = sArray.Length;
                                                        for (int r = 0; r < sArray.Length; r++)
                                                        {
                                                            // Lines shorter than 12 characters, such as empty
                                                            // trailing lines, are skipped and do not move the
                                                            // gauge.
                                                            if (sArray[r].Length < 12) continue;
                                                            pbGauge.Value = pbGauge.Value + 1;
                                                            // DoEvents lets the gauge repaint while the updates
                                                            // run on the UI thread.
                                                            Application.DoEvents();

                                                            iIndexOfSpace = sArray[r].IndexOf(" ");
                                                            sGsm = sArray[r].Substring(0, iIndexOfSpace);
                                                            cryp = new Crypto();
                                                            // The reported number is encoded so that it matches
                                                            // the ToNumber stored at insert.
                                                            sGsm = cryp.GetEncoded(sGsm);
                                                            sMsgDurum = sArray[r].Substring(iIndexOfSpace + 1, sArray[r].Length - (iIndexOfSpace + 1));

                                                            string sMsgStatus = "";
                                                            // Only 1, 2 and 3 are mapped. Any other status code
                                                            // writes an empty SmsStatus.
                                                            if (sMsgDurum == "1") sMsgStatus = "İLETİLDİ";
                                                            else if (sMsgDurum == "2") sMsgStatus = "BEKLEMEDE";
                                                            else if (sMsgDurum == "3") sMsgStatus = "İLETİLEMEDİ";

                                                            // Narrows the update to this batch's id, this
                                                            // message text and this one recipient.
                                                            strSql = "UPDATE Sms SET SmsStatus = @SmsStatus WHERE SmsText=@Msg AND SmsId=@SmsId AND ToNumber=@Gsm";
                                                            SqlCommand cmd = new SqlCommand(strSql, conn);
                                                            cmd.CommandTimeout = 0;
                                                            cmd.Parameters.AddWithValue("@SmsStatus", sMsgStatus);
                                                            cmd.Parameters.AddWithValue("@SmsId", strBulkId);
                                                            cmd.Parameters.AddWithValue("@Msg", rtbMsg.Text);
                                                            cmd.Parameters.AddWithValue("@Gsm", sGsm);
                                                            cmd.ExecuteNonQuery();
                                                        }
                                                    }
                                                }
                                            }
                                            catch (Exception x)
                                            {
                                                MessageBox.Show("Mesaj gönderim durumu sorgulamada hata : " + x.Message);
                                            }
                                            #endregion

                                        }

                                        // The cleanup runs when the send threw, the provider
                                        // reported failure or writing the bulk id failed. It
                                        // removes this term's rows that still have a null
                                        // SmsId.
                                        if ((bErrorOccured) || (!smsesahsu.Success) || (bUpdateBulkIdErrorOccured))
                                            DeleteUnsentRows(conn, dtSend.DefaultView);

                                        // The provider object's ten tables are replaced with empty
                                        // ones after each term's send, whether it succeeded or
                                        // failed.
                                        smsesahsu.dtSms = new DataTable();
                                        smsesahsu.dtSms2 = new DataTable();
                                        smsesahsu.dtSms3 = new DataTable();
                                        smsesahsu.dtSms4 = new DataTable();
                                        smsesahsu.dtSms5 = new DataTable();
                                        smsesahsu.dtSms6 = new DataTable();
                                        smsesahsu.dtSms7 = new DataTable();
                                        smsesahsu.dtSms8 = new DataTable();
                                        smsesahsu.dtSms9 = new DataTable();
                                        smsesahsu.dtSms10 = new DataTable();

                                        #endregion

                                    }
                                    else
                                    {
                                        #region Send
                                        // Here an exception only shows a message. Whether the term
                                        // counts as sent is decided by smses.Success just below.
                                        try
                                        {
                                            smses.SendSms(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim(), cmbOrjinator.Text, false, dtPlannedDate);
                                        }
                                        catch (Exception x)
                                        {
                                            MessageBox.Show("Mesaj gönderme işleminde hata : " + x.Message);
                                        }
                                        if (smses.Success)
                                        {
                                            #region update bulkid
                                            bSendSucceeded = true;
                                            string strBulkId = smses.ProcessNo;
                                            try
                                            {
                                                // This is the same bulk id stamping as in the other
                                                // branch. The command keeps the default timeout
                                                // here.
                                                strSql = "UPDATE Sms SET SmsId = @SmsId WHERE SmsText=@Msg AND SmsId is null";
                                                SqlCommand cmd = new SqlCommand(strSql, conn);
                                                cmd.Parameters.AddWithValue("@SmsId", strBulkId);
                                                cmd.Parameters.AddWithValue("@Msg", rtbMsg.Text);
                                                cmd.ExecuteNonQuery();
                                            }
                                            catch (Exception x)
                                            {
                                                MessageBox.Show("BulkId yazma işleminde hata : " + x.Message);
                                            }
                                            #endregion

                                            #region Mesaj Durumu Hakkında Bilgi ve Güncelleme

                                            try
                                            {
                                                // In this branch only the form flag gates the status
                                                // query. It still runs if the bulk id write above
                                                // failed.
                                                if (!m_bMesajGonderimDurumuSorgulanmasin)
                                                {
                                                    Thread.Sleep(5000);
                                                    string strPrcs = smses.GetReport(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim(), strBulkId);
                                                    // The listed codes each show a fixed message. Any
                                                    // other reply is treated as report lines.
                                                    if (strPrcs == "20") MessageBox.Show("Mesaj gönderim durumu sorgulanamadı. Post edilen xml eksik veya hatalı.");
                                                    else if (strPrcs == "23") MessageBox.Show("Mesaj gönderim durumu sorgulanamadı. Kullanıcı adı ya da parolanız hatalı.");
                                                    else if (strPrcs == "30") MessageBox.Show("Mesaj gönderim durumu sorgulanamadı. Hesap Aktivasyonu sağlanmamış.");
                                                    else
                                                    {
                                                        string[] sArray = null;
                                                        String sGsm = "";
                                                        String sMsgDurum = "";
                                                        int iIndexOfSpace = 0;

                                                        sArray = strPrcs.Split('\n');
                                                        pbGauge.Value = 0;
                                                        pbGauge.Maximum = sArray.Length;
                                                        for (int r = 0; r < sArray.Length; r++)
                                                        {
                                                            // Lines here carry the 90 prefix. For example,
                                                            // "905550000000 3" is 14 characters: the space is at
                                                            // index 12, Substring(2, 10) gives "5550000000" (the
                                                            // stored 10-digit form), and the status is "3".
                                                            if (sArray[r].Length < 14) continue;
                                                            pbGauge.Value = pbGauge.Value + 1;
                                                            Application.DoEvents();

                                                            iIndexOfSpace = sArray[r].IndexOf(" ");
                                                            sGsm = sArray[r].Substring(2, iIndexOfSpace - 2);
                                                            cryp = new Crypto();
                                                            sGsm = cryp.GetEncoded(sGsm);
                                                            sMsgDurum = sArray[r].Substring(iIndexOfSpace + 1, sArray[r].Length - (iIndexOfSpace + 1));

                                                            string sMsgStatus = "";
                                                            // Codes that are not listed, such as 8, 9, 10 or 14,
                                                            // leave SmsStatus empty.
                                                            if (sMsgDurum == "0") sMsgStatus = "GÖNDERİLMEDİ";
                                                            else if (sMsgDurum == "1") sMsgStatus = "İŞLENİYOR";
                                                            else if (sMsgDurum == "2") sMsgStatus = "GÖNDERİLDİ";
                                                            else if (sMsgDurum == "3") sMsgStatus = "BAŞARILI";
                                                            else if (sMsgDurum == "4") sMsgStatus = "BEKLEMEDE";
                                                            else if (sMsgDurum == "5") sMsgStatus = "ZAMANAŞIMI";
                                                            else if (sMsgDurum == "6") sMsgStatus = "BAŞARISIZ";
                                                            else if (sMsgDurum == "7") sMsgStatus = "REDDEDİLDİ";
                                                            else if (sMsgDurum == "11") sMsgStatus = "BİLİNMİYOR";
                                                            else if (sMsgDurum == "12") sMsgStatus = "HAT YOK";
                                                            else if (sMsgDurum == "13") sMsgStatus = "HATALI";
                                                            else if (sMsgDurum == "15") sMsgStatus = "KULLANILMAYAN NUMARA";
                                                            else if (sMsgDurum == "16") sMsgStatus = "SMS ALMAYA KAPALI";
                                                            else if (sMsgDurum == "17") sMsgStatus = "MESAJ HAFIZASI DOLU";
                                                            else if (sMsgDurum == "18") sMsgStatus = "ROAMING";
                                                            else if (sMsgDurum == "19") sMsgStatus = "TELESERVİS KAPALI";
                                                            else if (sMsgDurum == "20") sMsgStatus = "TAŞINACAK NUMARA";
                                                            else if (sMsgDurum == "21") sMsgStatus = "KARA LİSTE";
                                                            else if (sMsgDurum == "22") sMsgStatus = "İYS RET";

                                                            strSql = "UPDATE Sms SET SmsStatus = @SmsStatus WHERE SmsText=@Msg AND SmsId=@SmsId AND ToNumber=@Gsm";
                                                            SqlCommand cmd = new SqlCommand(strSql, conn);
                                                            cmd.Parameters.AddWithValue("@SmsStatus", sMsgStatus);
                                                            cmd.Parameters.AddWithValue("@SmsId", strBulkId);
                                                            cmd.Parameters.AddWithValue("@Msg", rtbMsg.Text);
                                                            cmd.Parameters.AddWithValue("@Gsm", sGsm);
                                                            cmd.ExecuteNonQuery();
                                                        }
                                                    }
                                                }
                                            }
                                            catch (Exception x)
                                            {
                                                MessageBox.Show("Mesaj gönderim durumu sorgulamada hata : " + x.Message);
                                            }
                                            #endregion
                                        }
                                        else
                                            // As for the other provider, after a failed send.
                                            DeleteUnsentRows(conn, dtSend.DefaultView);

                                        // Clears the queue table of this provider object after the
                                        // term, as the other branch does with its ten tables.
                                        smses.dtSms = new DataTable();

                                        #endregion
                                    }
                                }
                                catch (Exception x)
                                {
                                    // A failure caught here skips the rest of the send block.
                                    // bSendSucceeded keeps whatever value it had reached, and that
                                    // value decides whether the term is recorded below.
                                    MessageBox.Show("Mesaj gönderiminde hata : " + x.Message);
                                }
                                pbProgress.Visible = false;

                                #endregion

                            }
                            conn.Close();
                        }
                        finally
                        {
                            if (conn != null) ((IDisposable)conn).Dispose();
                        }

                        // Every number of this term is recorded as notified when the provider
                        // accepted the send. Later runs will skip these numbers.
                        conn = dbService.GetSysConnection("GeneralDb");
                        try
                        {
                            conn.Open();
                            // The view still holds only this term's rows, because its TermName
                            // filter is unchanged.
                            pbProgress.Maximum = dtSend.DefaultView.Count;
                            pbProgress.Value = 0;
                            pbProgress.Visible = true;
                            // bSendSucceeded is part of the loop condition, so a failed term adds
                            // no history rows.
                            for (int j = 0; bSendSucceeded && j < dtSend.DefaultView.Count; j++)
                            {
                                // A failure for one row is caught and ignored, so the remaining
                                // numbers of the term are still recorded.
                                try
                                {
                                    pbProgress.Value++;
                                    strSql = "INSERT INTO SendIkazMsg (Gsm, TermName, StudentNumber, ProcessDate) ";
                                    strSql += "Values (@Gsm, @TermName, @StudentNumber, @ProcessDate)";
                                    SqlCommand cmd = new SqlCommand(strSql, conn);

                                    // Gsm is stored plain and not encoded. This matches the
                                    // plain-number filter used against this table in the first
                                    // pass.
                                    cmd.Parameters.AddWithValue("@Gsm", dtSend.DefaultView[j]["Gsm"].ToString());
                                    cmd.Parameters.AddWithValue("@TermName", strConnName);
                                    cmd.Parameters.AddWithValue("@StudentNumber", dtSend.DefaultView[j]["StudentNumber"].ToString());
                                    // ProcessDate records the time of recording, not the planned
                                    // send time.
                                    cmd.Parameters.AddWithValue("@ProcessDate", DateTime.Now);
                                    cmd.ExecuteNonQuery();
                                }
                                catch (Exception)
                                {
                                    // uygun olmayan kayıt
                                }
                            }
                            pbProgress.Visible = false;
                            conn.Close();
                        }
                        finally
                        {
                            if (conn != null) ((IDisposable)conn).Dispose();
                        }

                    }
                }

                // This message is shown after all checked terms have been handled, even if some
                // sends failed and their errors were already shown.
                MessageBox.Show("Mesaj gönderimi tamamlandı");

                // The provider tables are reset again after the whole run, using the same provider
                // choice made from the combo text.
                if (cmbSmsOperatoru.Text == "Operator2(A)")
                {
                    smsesahsu.dtSms = new DataTable();
                    smsesahsu.dtSms2 = new DataTable();
                    smsesahsu.dtSms3 = new DataTable();
                    smsesahsu.dtSms4 = new DataTable();
                    smsesahsu.dtSms5 = new DataTable();
                    smsesahsu.dtSms6 = new DataTable();
                    smsesahsu.dtSms7 = new DataTable();
                    smsesahsu.dtSms8 = new DataTable();
                    smsesahsu.dtSms9 = new DataTable();
                    smsesahsu.dtSms10 = new DataTable();
                }
                else smses.dtSms = new DataTable();


            }
            catch (Exception x)
            {
                // The logger receives the exception's source and message. The same text is then
                // shown to the user, and the method ends.
                logger.ADD("MainForm.cs", "IzinMesajiHazirla", x.Source, x.Message);
                MessageBox.Show("MainForm.cs <IzinMesajiHazirla> Hata : " + x.Message);
            }
        }
        #endregion
    }
}
