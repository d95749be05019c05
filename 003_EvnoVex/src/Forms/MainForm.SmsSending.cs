/*
 * Sends the pending SMS rows shown through _DbSms.bindsSms and records what the provider reports
 * back. SendSms groups unsent rows by ProcessDate and narrows the binding filter to one date at a
 * time. For each date it decodes the numbers, queues them in smsesahsu or smses depending on the
 * operator combo box, sends the batch, stamps rows with the returned process number and, unless
 * switched off, queries a delivery report to fill SmsStatus. A failure in sending, stamping or
 * report handling goes through SmsSil, which removes the rows in the current view and commits that
 * removal. SmsSilExcel calls XmldenSilAll once for each run of rows with equal date and time, then
 * empties the Excel grid.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using EvnoVex.Classes;
using EvnoVex.Components;
using EvnoVex.Business;

namespace EvnoVex.Forms
{
    public partial class MainForm : BaseForm
    {
        #region Functions

        /// <summary>
        /// Sms Binding den Smsleri silen fonksiyon
        /// </summary>
        void SmsSil()
        {
            // Removes every row visible through bindsSms, which means only the rows passing the
            // active filter. It commits the removal through ReflectChanges and then gives the
            // active operator object fresh empty tables. Any exception is logged and shown, not
            // rethrown, so the caller carries on after it.
            try
            {
                // Count is read once because each RemoveAt shrinks the list. Removing index 0 that
                // many times empties the view: with three visible rows, Count is 3 and three
                // RemoveAt(0) calls remove them in order.
                var c = _DbSms.bindsSms.Count;
                for (int x = 0; x < c; x++)
                {
                    _DbSms.bindsSms.RemoveAt(0);
                }

                // Hands dsSms and the table name "Sms" to _DbSms.ReflectChanges after the
                // removals, the same call SendSms makes once all dates are processed.
                _DbSms.ReflectChanges(_DbSms.dsSms, "Sms");

                // The operator combo text decides which sender object is in use. "Operator2(A)"
                // uses smsesahsu with its ten tables dtSms through dtSms10; any other text uses
                // smses with a single dtSms.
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
                else
                {
                    smses.dtSms = new DataTable();
                }
            }
            catch (Exception e)
            {
                // The log entry carries the file and method names plus the exception source and
                // message; the user then sees the same message in a box.
                logger.ADD("MainForm.cs", "SmsSil()", e.Source, e.Message);
                MessageBox.Show("MainForm.cs <SmsSil> Hata : " + e.Message);
            }
        }
        /// <summary>
        /// Sms gönderir
        /// </summary>
        void SendSms()
        {
            // Runs entirely on the UI thread. The Application.DoEvents calls keep the progress
            // panel painted while the loops run.
            try
            {
                DataTable dtDates = new DataTable();
                // When m_strMsgGitti is "0", this loads the distinct dates of rows with no entry
                // message for m_strOperator and m_strDate. Any other value loads the distinct
                // dates of unsent rows for m_strOperator. Each result row supplies the ProcessDate
                // and SendDate of one batch.
                if (m_strMsgGitti == "0")
                    dtDates = _DbSms.ListSmsNotEntryMessageDistinct(m_strOperator, m_strDate);
                else
                    dtDates = _DbSms.ListSmsNotSendDistinct(m_strOperator);

                // Set again for every batch from that date's SendDate and passed to the send call.
                bool bIletme = false;
                bool bSorgulanamadi = true;
                // Becomes true once any batch is accepted, either through a successful slot or
                // through smses.Success. It decides whether the closing message can fall back to
                // "Mesaj gönderildi".
                bool bHataOldu = false;

                // These two totals count accepted and rejected messages across all dates; together
                // they build the closing summary.
                int iSenderNumCount = 0;
                int iSenderNumFailed = 0;
                for (int iDates = 0; iDates < dtDates.Rows.Count; iDates++)
                {
                    // Narrows bindsSms to one ProcessDate, to rows without SmsId, and to MsgType
                    // equal to m_strOperator or starting with "OTOMATİK ". When m_strMsgTypeFilter
                    // is set, it is prepended with AND. The date goes through DateTime.Parse and
                    // string concatenation, so it is compared as text against
                    // CONVERT(ProcessDate,'System.String').
                    if (!string.IsNullOrEmpty(m_strMsgTypeFilter))
                        _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND CONVERT(ProcessDate,'System.String')='" +
                            DateTime.Parse(dtDates.Rows[iDates]["ProcessDate"].ToString()) + "' AND SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                    else
                        _DbSms.bindsSms.Filter = "CONVERT(ProcessDate,'System.String')='" +
                            DateTime.Parse(dtDates.Rows[iDates]["ProcessDate"].ToString()) + "' AND SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";

                    // Stays false unless at least one row passes the number check below. A date
                    // with no usable rows sends nothing; its tables are only reset.
                    bool bCreated = false;
                    hdMesaj.HeaderText = "Sms Gönderme İşlemi Gerçekleştiriliyor, Lütfen bekleyiniz";
                    pbGauge.Value = 0;
                    // One gauge step per row visible for this date.
                    pbGauge.Maximum = _DbSms.bindsSms.Count;
                    pnlMesaj.Visible = true;
                    pnlMesaj.BringToFront();
                    // Gives the UI a chance to show the panel before the queuing loop starts.
                    Application.DoEvents();

                    // The inner catch swallows a failure on one row, so the remaining rows of the
                    // batch are still queued.
                    for (int i = 0; i < _DbSms.bindsSms.Count; i++)
                    {
                        try
                        {
                            pbGauge.Value += 1;
                            Application.DoEvents();

                            // SmsText and ToNumber come from the filtered view. ToNumber is stored
                            // encoded and is decoded with a new Crypto; if decoding throws, the
                            // number falls back to empty text.
                            string sms = ((DataRowView)_DbSms.bindsSms.List[i])["SmsText"].ToString();
                            string tel = "";
                            try
                            {
                                cryp = new Crypto();
                                tel = cryp.GetDecoded(((DataRowView)_DbSms.bindsSms.List[i])["ToNumber"].ToString());
                            }
                            catch
                            {
                                tel = "";
                            }

                            // Numbers shorter than ten characters are never queued, and that
                            // includes numbers that failed to decode.
                            if (tel.Length >= 10)
                            {
                                // Every "&" in the text becomes a space. The matching step applies
                                // the same replacement to SmsText, so the queued body and the
                                // stored text can compare equal.
                                sms = sms.Replace("&", " ");
                                if (cmbSmsOperatoru.Text == "Operator2(A)")
                                {
                                    // For "Operator2(A)" a leading "90" is stripped, so a
                                    // twelve-character number starting with 90 is queued as its
                                    // last ten characters. This is why the matching step accepts
                                    // either the returned number or "90" in front of it.
                                    if (tel.Substring(0, 2) == "90")
                                        tel = tel.Substring(2);

                                    smsesahsu.Add(tel, sms);
                                }
                                else
                                {
                                    // For the other operators "90" is added when missing, so a
                                    // ten-character number becomes twelve characters.
                                    if (tel.Substring(0, 2) != "90")
                                        tel = "90" + tel;

                                    // smses.Add also receives the advertising flag m_bReklamVar
                                    // and the values m_strMersisNo and m_strIletisimNo with each
                                    // message.
                                    smses.Add(tel, sms, m_bReklamVar, m_strMersisNo, m_strIletisimNo);
                                }

                                // Reached only after Add returned, so at least one message is
                                // queued for this date.
                                bCreated = true;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Sending, stamping and reporting happen once per date, and only when
                    // something was queued.
                    if (bCreated)
                    {
                        try
                        {
                            DateTime SpDate;

                            // A null SendDate means send now, with bIletme false and the current
                            // time. Otherwise bIletme is true and SendDate is passed as the send
                            // time.
                            if (dtDates.Rows[iDates]["SendDate"] == DBNull.Value)
                            {
                                bIletme = false;
                                SpDate = DateTime.Now;
                            }
                            else
                            {
                                bIletme = true;
                                SpDate = Convert.ToDateTime(dtDates.Rows[iDates]["SendDate"]);
                            }

                            if (cmbSmsOperatoru.Text == "Operator2(A)")
                            {
                                // m_bAutoBulkId is copied onto smsesahsu before sending. The same
                                // flag also suppresses the report query further down.
                                smsesahsu.AutoBulkId = m_bAutoBulkId;
                                try
                                {
                                    // User name and password are trimmed; the originator is taken
                                    // from the combo box text as it stands.
                                    smsesahsu.SendSms(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim(), cmbOrjinator.Text, bIletme, SpDate);
                                }

                                catch (Exception ex)
                                {
                                    // If the send call throws, SmsSil removes the visible rows and
                                    // SendSms returns at once. Dates not yet processed are not
                                    // attempted, and neither the summary nor ReflectChanges at the
                                    // end is reached.
                                    SmsSil();
                                    pnlMesaj.Visible = false;

                                    MessageBox.Show("Mesaj gönderme işleminde hata : " + ex.Message);

                                    return;

                                }
                                int iRowCount = 0;
                                string ProcessNo = "";
                                string MsgNumber = "";
                                string MsgBody = "";

                                // After the call, smsesahsu exposes ten result slots. Slot i pairs
                                // Success, dtSms and ProcessNo carrying the suffix i, with no
                                // suffix for slot 1. For example, slot 3 with Success3 true and
                                // four rows in dtSms3 adds 4 to iSenderNumCount, and matched bound
                                // rows get ProcessNo3 as SmsId.
                                for (int i = 1; i <= 10; i++)
                                {
                                    iRowCount = 0;
                                    ProcessNo = "";

                                    // True only when the flag belonging to the current i is set.
                                    // && binds tighter than ||, so each index and flag pair is
                                    // tested on its own.
                                    if (i == 1 && smsesahsu.Success || i == 2 && smsesahsu.Success2 || i == 3 && smsesahsu.Success3 || i == 4 && smsesahsu.Success4 || i == 5 && smsesahsu.Success5 || i == 6 && smsesahsu.Success6 || i == 7 && smsesahsu.Success7 || i == 8 && smsesahsu.Success8 || i == 9 && smsesahsu.Success9 || i == 10 && smsesahsu.Success10)
                                    {
                                        if (i == 1)
                                        {
                                            iRowCount = smsesahsu.dtSms.Rows.Count;
                                            ProcessNo = smsesahsu.ProcessNo;
                                        }
                                        else if (i == 2)
                                        {
                                            iRowCount = smsesahsu.dtSms2.Rows.Count;
                                            ProcessNo = smsesahsu.ProcessNo2;
                                        }
                                        else if (i == 3)
                                        {
                                            iRowCount = smsesahsu.dtSms3.Rows.Count;
                                            ProcessNo = smsesahsu.ProcessNo3;
                                        }
                                        else if (i == 4)
                                        {
                                            iRowCount = smsesahsu.dtSms4.Rows.Count;
                                            ProcessNo = smsesahsu.ProcessNo4;
                                        }
                                        else if (i == 5)
                                        {
                                            iRowCount = smsesahsu.dtSms5.Rows.Count;
                                            ProcessNo = smsesahsu.ProcessNo5;
                                        }
                                        else if (i == 6)
                                        {
                                            iRowCount = smsesahsu.dtSms6.Rows.Count;
                                            ProcessNo = smsesahsu.ProcessNo6;
                                        }
                                        else if (i == 7)
                                        {
                                            iRowCount = smsesahsu.dtSms7.Rows.Count;
                                            ProcessNo = smsesahsu.ProcessNo7;
                                        }
                                        else if (i == 8)
                                        {
                                            iRowCount = smsesahsu.dtSms8.Rows.Count;
                                            ProcessNo = smsesahsu.ProcessNo8;
                                        }
                                        else if (i == 9)
                                        {
                                            iRowCount = smsesahsu.dtSms9.Rows.Count;
                                            ProcessNo = smsesahsu.ProcessNo9;
                                        }
                                        else if (i == 10)
                                        {
                                            iRowCount = smsesahsu.dtSms10.Rows.Count;
                                            ProcessNo = smsesahsu.ProcessNo10;
                                        }
                                        // The accepted count for a slot is its table's row count,
                                        // not the number of bound rows matched later.
                                        iSenderNumCount += iRowCount;
                                        bHataOldu = true;
                                        try
                                        {
                                            hdMesaj.HeaderText = "Sms Gönderim durumu sorgulanıyor, Lütfen bekleyiniz";
                                            pbGauge.Value = 0;
                                            // One gauge step per row of the slot table.
                                            pbGauge.Maximum = iRowCount;
                                            pnlMesaj.Visible = true;
                                            pnlMesaj.BringToFront();
                                            Application.DoEvents();
                                            // For each row k of the slot table, the bound rows are
                                            // scanned from the start for one whose decoded number
                                            // and text match. Once SmsId is set, that row leaves
                                            // the SmsId IS NULL view, so the next scan from index
                                            // 0 does not find it again. A slot row with no match
                                            // stamps nothing.
                                            for (int k = 0; k < iRowCount; k++)
                                            {
                                                pbGauge.Value += 1;
                                                Application.DoEvents();
                                                string sTelNo = "";


                                                for (int j = 0; j < _DbSms.bindsSms.List.Count; j++)
                                                {
                                                    // ToNumber is decoded again for every comparison
                                                    // because the view holds only the encoded form.
                                                    sTelNo = ((DataRowView)_DbSms.bindsSms.List[j])["ToNumber"].ToString();
                                                    cryp = new Crypto();
                                                    sTelNo = cryp.GetDecoded(sTelNo);
                                                    // Row k's Number and Body are read inside the j
                                                    // loop, but they are the same for every j.
                                                    if (i == 1)
                                                    {
                                                        MsgNumber = smsesahsu.dtSms.Rows[k]["Number"].ToString();
                                                        MsgBody = smsesahsu.dtSms.Rows[k]["Body"].ToString();
                                                    }
                                                    else if (i == 2)
                                                    {
                                                        MsgNumber = smsesahsu.dtSms2.Rows[k]["Number"].ToString();
                                                        MsgBody = smsesahsu.dtSms2.Rows[k]["Body"].ToString();
                                                    }
                                                    else if (i == 3)
                                                    {
                                                        MsgNumber = smsesahsu.dtSms3.Rows[k]["Number"].ToString();
                                                        MsgBody = smsesahsu.dtSms3.Rows[k]["Body"].ToString();
                                                    }
                                                    else if (i == 4)
                                                    {
                                                        MsgNumber = smsesahsu.dtSms4.Rows[k]["Number"].ToString();
                                                        MsgBody = smsesahsu.dtSms4.Rows[k]["Body"].ToString();
                                                    }
                                                    else if (i == 5)
                                                    {
                                                        MsgNumber = smsesahsu.dtSms5.Rows[k]["Number"].ToString();
                                                        MsgBody = smsesahsu.dtSms5.Rows[k]["Body"].ToString();
                                                    }
                                                    else if (i == 6)
                                                    {
                                                        MsgNumber = smsesahsu.dtSms6.Rows[k]["Number"].ToString();
                                                        MsgBody = smsesahsu.dtSms6.Rows[k]["Body"].ToString();
                                                    }
                                                    else if (i == 7)
                                                    {
                                                        MsgNumber = smsesahsu.dtSms7.Rows[k]["Number"].ToString();
                                                        MsgBody = smsesahsu.dtSms7.Rows[k]["Body"].ToString();
                                                    }
                                                    else if (i == 8)
                                                    {
                                                        MsgNumber = smsesahsu.dtSms8.Rows[k]["Number"].ToString();
                                                        MsgBody = smsesahsu.dtSms8.Rows[k]["Body"].ToString();
                                                    }
                                                    else if (i == 9)
                                                    {
                                                        MsgNumber = smsesahsu.dtSms9.Rows[k]["Number"].ToString();
                                                        MsgBody = smsesahsu.dtSms9.Rows[k]["Body"].ToString();
                                                    }
                                                    else if (i == 10)
                                                    {
                                                        MsgNumber = smsesahsu.dtSms10.Rows[k]["Number"].ToString();
                                                        MsgBody = smsesahsu.dtSms10.Rows[k]["Body"].ToString();
                                                    }
                                                    // A match needs the number to equal the slot's
                                                    // Number, or "90" followed by it (the prefix
                                                    // stripped when queuing), and the text, with "&"
                                                    // turned into spaces, to equal Body.
                                                    if ((sTelNo == MsgNumber || sTelNo == "90" + MsgNumber) && ((DataRowView)_DbSms.bindsSms.List[j])["SmsText"].ToString().Replace("&", " ") == MsgBody)
                                                    {
                                                        ((DataRowView)_DbSms.bindsSms.List[j])["SmsId"] = ProcessNo;
                                                        // EndEdit commits the new SmsId. Setting j to the
                                                        // count then ends the scan at the first match.
                                                        _DbSms.bindsSms.EndEdit();
                                                        j = _DbSms.bindsSms.List.Count;
                                                    }
                                                }
                                            }
                                            pnlMesaj.Visible = false;
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failure here comes after the messages have already
                                            // gone out. SmsSil still clears the view, and SendSms
                                            // returns with this message.
                                            SmsSil();
                                            pnlMesaj.Visible = false;

                                            MessageBox.Show("Mesaj gönderildi ancak BulkId yazma işleminde hata : " + ex.Message);

                                            return;
                                        }
                                        try
                                        {
                                            // The report is queried only when neither
                                            // m_bMesajGonderimDurumuSorgulanmasin nor
                                            // m_bAutoBulkId is set. Thread.Sleep blocks the UI
                                            // thread for five seconds, so the form does not
                                            // respond during the wait.
                                            if (!m_bMesajGonderimDurumuSorgulanmasin && !m_bAutoBulkId)
                                            {
                                                Thread.Sleep(5000);

                                                // GetReport returns either one of the two-digit
                                                // codes listed here, each shown as a message box, or
                                                // newline-separated lines of number and state. A
                                                // code response leaves SmsStatus untouched for this
                                                // slot.
                                                string MsgBulkId = smsesahsu.GetReport(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim(), ProcessNo);
                                                if (MsgBulkId == "01")
                                                {
                                                    MessageBox.Show("Hatalı Kullanıcı Adı, Şifre ya da Bayi Kodu");
                                                }
                                                else if (MsgBulkId == "02")
                                                {
                                                    MessageBox.Show("Yetersiz Kredi / Ödenmemiş Fatura Borcu");
                                                }
                                                else if (MsgBulkId == "03")
                                                {
                                                    MessageBox.Show("Tanımsız Action Parametresi");
                                                }
                                                else if (MsgBulkId == "05")
                                                {
                                                    MessageBox.Show("Xml Düğümü Eksik ya da Hatalı");
                                                }
                                                else if (MsgBulkId == "06")
                                                {
                                                    MessageBox.Show("Tanımsız Orginator");
                                                }
                                                else if (MsgBulkId == "07")
                                                {
                                                    MessageBox.Show("Mesaj Kodu (ID) yok");
                                                }
                                                else if (MsgBulkId == "09")
                                                {
                                                    MessageBox.Show("Tarih alanları hatalı");
                                                }
                                                else if (MsgBulkId == "10")
                                                {
                                                    MessageBox.Show("Sms Gönderilemedi");
                                                }
                                                else
                                                {
                                                    string[] gelenSonuclar = null;
                                                    string MsgNumberCons = "";
                                                    string MsgState = "";
                                                    int MsgSpaceIndex = 0;
                                                    // Each line of the response is handled on its own.
                                                    gelenSonuclar = MsgBulkId.Split('\n');
                                                    hdMesaj.HeaderText = "Sms Gönderim durumu sorgulanıyor, Lütfen bekleyiniz";
                                                    pbGauge.Value = 0;
                                                    // The gauge maximum counts every line, but short
                                                    // lines are skipped without a step, so the bar may
                                                    // not reach its end.
                                                    pbGauge.Maximum = gelenSonuclar.Length;
                                                    pnlMesaj.Visible = true;
                                                    pnlMesaj.BringToFront();
                                                    Application.DoEvents();

                                                    // The rows just sent carry their SmsId now.
                                                    string filterStr = _DbSms.bindsSms.Filter.Replace("SmsId IS NULL", "SmsId IS NOT NULL");

                                                    for (int n = 0; n < gelenSonuclar.Length; n++)
                                                    {
                                                        // Each line is a number, a space, then a state, and
                                                        // lines under twelve characters are skipped. For the
                                                        // line "NNNNNNNNNN 2", the number is the ten
                                                        // characters before the space and the state "2" maps
                                                        // to BEKLEMEDE. States other than 1, 2 and 3 leave
                                                        // SmsStatus unchanged.
                                                        if (gelenSonuclar[n].Length < 12)
                                                        {
                                                            continue;
                                                        }
                                                        pbGauge.Value += 1;
                                                        Application.DoEvents();
                                                        // If a line of twelve or more characters has no
                                                        // space, IndexOf gives -1, Substring throws, and
                                                        // control reaches the report catch below.
                                                        MsgSpaceIndex = gelenSonuclar[n].IndexOf(" ");
                                                        MsgNumberCons = gelenSonuclar[n].Substring(0, MsgSpaceIndex);
                                                        cryp = new Crypto();
                                                        // The reported number is encoded because ToNumber is
                                                        // stored encoded, so the comparison is made on
                                                        // encoded text.
                                                        MsgNumberCons = cryp.GetEncoded(MsgNumberCons);
                                                        MsgState = gelenSonuclar[n].Substring(MsgSpaceIndex + 1, gelenSonuclar[n].Length - (MsgSpaceIndex + 1));
                                                        // The filter is rebuilt for every line from
                                                        // filterStr plus this slot's ProcessNo, so only rows
                                                        // stamped in this slot are searched. The empty check
                                                        // avoids a leading AND.
                                                        _DbSms.bindsSms.Filter = filterStr;
                                                        if (string.IsNullOrEmpty(filterStr))
                                                            _DbSms.bindsSms.Filter += "SmsId='" + ProcessNo + "'";
                                                        else
                                                            _DbSms.bindsSms.Filter += " AND SmsId='" + ProcessNo + "'";


                                                        for (int j = 0; j < _DbSms.bindsSms.List.Count; j++)
                                                        {
                                                            // Only the first row in view order with that encoded
                                                            // number is updated; a number that appears twice in
                                                            // one slot gets its status on the first row only.
                                                            if (((DataRowView)_DbSms.bindsSms.List[j])["ToNumber"].ToString() == MsgNumberCons)
                                                            {
                                                                // When m_strMsgGitti is "0", each reported row is
                                                                // also marked with SenderNum "B".
                                                                if (m_strMsgGitti == "0")
                                                                    ((DataRowView)_DbSms.bindsSms.List[j])["SenderNum"] = "B";

                                                                if (MsgState == "1")
                                                                    ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "İLETİLDİ";
                                                                else if (MsgState == "2")
                                                                    ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "BEKLEMEDE";
                                                                else if (MsgState == "3")
                                                                    ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "İLETİLEMEDİ";
                                                                j = _DbSms.bindsSms.List.Count;
                                                            }
                                                        }
                                                        // Commits this line's edits before the filter is
                                                        // replaced for the next line.
                                                        _DbSms.bindsSms.EndEdit();
                                                    }
                                                    // Swapping the text back restores the per-date
                                                    // filter, so the next slot's matching sees only
                                                    // unstamped rows.
                                                    _DbSms.bindsSms.Filter = filterStr.Replace("SmsId IS NOT NULL", "SmsId IS NULL");
                                                }
                                            }
                                            pnlMesaj.Visible = false;
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failure in the report step also clears the view
                                            // through SmsSil, even though the messages were sent,
                                            // and SendSms returns.
                                            SmsSil();
                                            pnlMesaj.Visible = false;

                                            MessageBox.Show("Mesaj gönderildi fakat Mesaj gönderim durumu sorgulamada hata : " + ex.Message);

                                            return;


                                        }
                                    }
                                    else
                                    {
                                        // A failed slot adds its table's row count to the failure
                                        // total; its bound rows keep SmsId null.
                                        if (i == 1)
                                            iSenderNumFailed += smsesahsu.dtSms.Rows.Count;
                                        else if (i == 2)
                                            iSenderNumFailed += smsesahsu.dtSms2.Rows.Count;
                                        else if (i == 3)
                                            iSenderNumFailed += smsesahsu.dtSms3.Rows.Count;
                                        else if (i == 4)
                                            iSenderNumFailed += smsesahsu.dtSms4.Rows.Count;
                                        else if (i == 5)
                                            iSenderNumFailed += smsesahsu.dtSms5.Rows.Count;
                                        else if (i == 6)
                                            iSenderNumFailed += smsesahsu.dtSms6.Rows.Count;
                                        else if (i == 7)
                                            iSenderNumFailed += smsesahsu.dtSms7.Rows.Count;
                                        else if (i == 8)
                                            iSenderNumFailed += smsesahsu.dtSms8.Rows.Count;
                                        else if (i == 9)
                                            iSenderNumFailed += smsesahsu.dtSms9.Rows.Count;
                                        else if (i == 10)
                                            iSenderNumFailed += smsesahsu.dtSms10.Rows.Count;
                                    }
                                }
                            }
                            else
                            {
                                try
                                {
                                    // smses takes the same arguments as smsesahsu but handles the
                                    // whole date's batch in one call.
                                    smses.SendSms(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim(), cmbOrjinator.Text, bIletme, SpDate);
                                }
                                catch (Exception ex)
                                {
                                    SmsSil();
                                    pnlMesaj.Visible = false;

                                    MessageBox.Show("Mesaj gönderme işleminde hata : " + ex.Message);

                                    return;
                                }
                                // smses reports one Success flag and one ProcessNo for the whole
                                // batch. When Success is false, the whole visible count goes to
                                // iSenderNumFailed.
                                if (smses.Success)
                                {
                                    // Every row visible for this date receives the single
                                    // ProcessNo, with no matching of numbers or text.
                                    int iRowCount = _DbSms.bindsSms.Count;
                                    string ProcessNo = smses.ProcessNo;
                                    bHataOldu = true;
                                    // The accepted count comes from smses.ContorCount through
                                    // Convert.ToInt32, not from the row count.
                                    iSenderNumCount += Convert.ToInt32(smses.ContorCount);
                                    try
                                    {
                                        hdMesaj.HeaderText = "Sms Gönderim durumu sorgulanıyor, Lütfen bekleyiniz";
                                        pbGauge.Value = 0;
                                        pbGauge.Maximum = iRowCount;
                                        pnlMesaj.Visible = true;
                                        pnlMesaj.BringToFront();
                                        Application.DoEvents();
                                        // From the end: a row whose SmsId is set leaves the "SmsId IS NULL" view.
                                        for (int i = iRowCount - 1; i >= 0; i--)
                                        {
                                            pbGauge.Value += 1;
                                            Application.DoEvents();
                                            ((DataRowView)_DbSms.bindsSms.List[i])["SmsId"] = ProcessNo;
                                            // Committing each row right away lets it drop out of
                                            // the view before the next, lower index is used.
                                            _DbSms.bindsSms.EndEdit();
                                        }
                                        pnlMesaj.Visible = false;
                                    }
                                    catch (Exception ex)
                                    {
                                        SmsSil();
                                        pnlMesaj.Visible = false;

                                        MessageBox.Show("Mesaj gönderildi fakat BulkId yazma işleminde hata : " + ex.Message);

                                        return;
                                    }
                                    try
                                    {
                                        // In this branch only m_bMesajGonderimDurumuSorgulanmasin
                                        // suppresses the report; m_bAutoBulkId plays no part.
                                        if (!m_bMesajGonderimDurumuSorgulanmasin)
                                        {
                                            Thread.Sleep(5000);
                                            string MsgBulkId = smses.GetReport(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim(), ProcessNo);

                                            // The codes "20", "23" and "30" mean the report could
                                            // not be queried and are only shown as message boxes.
                                            // Anything else is parsed as lines.
                                            if (MsgBulkId == "20")
                                            {
                                                MessageBox.Show("Mesaj gönderim durumu sorgulanamadı. Post edilen xml eksik veya hatalı.");
                                            }
                                            else if (MsgBulkId == "23")
                                            {
                                                MessageBox.Show("Mesaj gönderim durumu sorgulanamadı. Kullanıcı adı ya da parolanız hatalı.");
                                            }
                                            else if (MsgBulkId == "30")
                                            {
                                                MessageBox.Show("Mesaj gönderim durumu sorgulanamadı. Hesap Aktivasyonu sağlanmamış.");
                                            }
                                            else
                                            {
                                                string[] gelenSonuclar = null;
                                                string MsgNumberCons = "";
                                                string MsgState = "";
                                                int MsgSpaceIndex = 0;
                                                gelenSonuclar = MsgBulkId.Split('\n');
                                                hdMesaj.HeaderText = "Sms Gönderim durumu sorgulanıyor, Lütfen bekleyiniz";
                                                pbGauge.Value = 0;
                                                // The gauge maximum counts every line, including
                                                // ones skipped below for being short.
                                                pbGauge.Maximum = gelenSonuclar.Length;
                                                pnlMesaj.Visible = true;
                                                pnlMesaj.BringToFront();
                                                Application.DoEvents();

                                                // The rows just sent carry their SmsId now.
                                                string filterStr = _DbSms.bindsSms.Filter.Replace("SmsId IS NULL", "SmsId IS NOT NULL");

                                                for (int i = 0; i < gelenSonuclar.Length; i++)
                                                {
                                                    // Lines under fourteen characters are skipped. The
                                                    // number starts at index 2 and runs to the first
                                                    // space, so the first two characters are dropped. In
                                                    // "XYNNNNNNNNNNNN 3" the space is at index 14, the
                                                    // number is the twelve N characters, and the state
                                                    // "3" maps to BAŞARILI.
                                                    if (gelenSonuclar[i].Length < 14)
                                                        continue;
                                                    pbGauge.Value += 1;
                                                    Application.DoEvents();
                                                    MsgSpaceIndex = gelenSonuclar[i].IndexOf(" ");
                                                    MsgNumberCons = gelenSonuclar[i].Substring(2, MsgSpaceIndex - 2);
                                                    cryp = new Crypto();
                                                    MsgNumberCons = cryp.GetEncoded(MsgNumberCons);
                                                    // The state is all the text after the space, so
                                                    // two-digit states such as "11" are compared as
                                                    // whole strings.
                                                    MsgState = gelenSonuclar[i].Substring(MsgSpaceIndex + 1, gelenSonuclar[i].Length - (MsgSpaceIndex + 1));
                                                    // As in the other branch, the filter limits the
                                                    // search to rows carrying this batch's ProcessNo.
                                                    _DbSms.bindsSms.Filter = filterStr;
                                                    if (string.IsNullOrEmpty(filterStr))
                                                        _DbSms.bindsSms.Filter += "SmsId='" + ProcessNo + "'";
                                                    else
                                                        _DbSms.bindsSms.Filter += " AND SmsId='" + ProcessNo + "'";

                                                    for (int j = 0; j < _DbSms.bindsSms.List.Count; j++)
                                                    {
                                                        if (((DataRowView)_DbSms.bindsSms.List[j])["ToNumber"].ToString() == MsgNumberCons)
                                                        {
                                                            if (m_strMsgGitti == "0")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SenderNum"] = "B";
                                                            // States 0 to 7, 11 to 13 and 15 to 22 map to fixed
                                                            // SmsStatus texts. States 8, 9, 10, 14 and any other
                                                            // value leave SmsStatus unchanged.
                                                            if (MsgState == "0")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "GÖNDERİLMEDİ";
                                                            else if (MsgState == "1")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "İŞLENİYOR";
                                                            else if (MsgState == "2")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "GÖNDERİLDİ";
                                                            else if (MsgState == "3")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "BAŞARILI";
                                                            else if (MsgState == "4")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "BEKLEMEDE";
                                                            else if (MsgState == "5")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "ZAMANAŞIMI";
                                                            else if (MsgState == "6")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "BAŞARISIZ";
                                                            else if (MsgState == "7")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "REDDEDİLDİ";
                                                            else if (MsgState == "11")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "BİLİNMİYOR";
                                                            else if (MsgState == "12")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "HAT YOK";
                                                            else if (MsgState == "13")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "HATALI";
                                                            else if (MsgState == "15")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "KULLANILMAYAN NUMARA";
                                                            else if (MsgState == "16")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "SMS ALMAYA KAPALI";
                                                            else if (MsgState == "17")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "MESAJ HAFIZASI DOLU";
                                                            else if (MsgState == "18")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "ROAMING";
                                                            else if (MsgState == "19")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "TELESERVİS KAPALI";
                                                            else if (MsgState == "20")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "TAŞINACAK NUMARA";
                                                            else if (MsgState == "21")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "KARA LİSTE";
                                                            else if (MsgState == "22")
                                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "İYS RET";
                                                            // Ends the scan at the first row whose encoded
                                                            // number matches.
                                                            j = _DbSms.bindsSms.List.Count;
                                                        }
                                                    }
                                                    // Commits the status edits before the filter is
                                                    // rebuilt for the next line.
                                                    _DbSms.bindsSms.EndEdit();
                                                }
                                            }

                                        }
                                        pnlMesaj.Visible = false;

                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure in the report step clears the view through
                                        // SmsSil and returns, even though the batch was sent.
                                        SmsSil();
                                        pnlMesaj.Visible = false;

                                        MessageBox.Show("Mesaj gönderildi fakat Mesaj gönderim durumu sorgulamada hata : " + ex.Message);

                                        return;
                                    }
                                }
                                else
                                    iSenderNumFailed += _DbSms.bindsSms.Count;
                            }

                        }
                        catch (Exception ex)
                        {
                            // Catches anything else thrown in this batch, such as a SendDate that
                            // cannot be converted; the view is cleared and SendSms returns.
                            SmsSil();
                            pnlMesaj.Visible = false;

                            MessageBox.Show("Mesaj gönderiminde hata : " + ex.Message);

                            return;

                        }
                    }

                    // The tables are replaced after each date, so the next batch's Add calls start
                    // from empty tables and the slot row counts cover only that batch.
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
                    else
                    {
                        smses.dtSms = new DataTable();
                    }
                }
                // With three accepted and two failed, the text is "3 adet mesaj gönderimi
                // başarılı.", a newline, "Hata 2 adet mesaj gönderilemedi." and another newline,
                // followed by the sender's ProcessMessage if it has one.
                string MsgSonuc = "";

                // The success sentence is built only when something was accepted; bSorgulanamadi
                // picks which of the two texts is used.
                if (iSenderNumCount > 0)
                {
                    if (bSorgulanamadi)
                        MsgSonuc = iSenderNumCount.ToString() + " adet mesaj gönderimi başarılı.";
                    else
                        MsgSonuc = iSenderNumCount.ToString() + " adet mesaj gönderimi başarılı.\n" + "Fakat mesaj gönderim durumu sorgulanamadı\nMesaj gönderim durumu sorgulamayı daha sonra tekrar deneyiniz.";
                }
                if (iSenderNumFailed > 0)
                {
                    // The newline keeps the failure sentence on its own line when a success
                    // sentence comes before it.
                    if (iSenderNumCount > 0)
                        MsgSonuc += "\n";
                    MsgSonuc += "Hata " + iSenderNumFailed.ToString() + " adet mesaj gönderilemedi.\n";

                    // ProcessMessage is read from the sender object the combo selects and appended
                    // as given.
                    if (cmbSmsOperatoru.Text == "Operator2(A)")
                    {
                        if (!string.IsNullOrEmpty(smsesahsu.ProcessMessage))
                            MsgSonuc += smsesahsu.ProcessMessage;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(smses.ProcessMessage))
                            MsgSonuc += smses.ProcessMessage;
                    }
                }

                // All SmsId, SenderNum and SmsStatus edits made above reach ReflectChanges here,
                // in one call after every date has been handled.
                _DbSms.ReflectChanges(_DbSms.dsSms, "Sms");

                pnlMesaj.Visible = false;

                // In the "0" mode no summary is shown and m_strMsgGitti becomes "1", so a later
                // SendSms call loads unsent dates and shows its result.
                if (m_strMsgGitti == "0")
                    m_strMsgGitti = "1";
                else
                {
                    // With no summary text but at least one accepted batch, a plain "Mesaj
                    // gönderildi" is shown instead.
                    if (string.IsNullOrEmpty(MsgSonuc) && bHataOldu)
                        MessageBox.Show("Mesaj gönderildi");
                    else
                        MessageBox.Show(MsgSonuc);
                }
                // Resets the filter to all unsent rows of the operator and drops the per-date
                // condition; the SmsId IS NULL clause hides the rows stamped in this run.
                if (!string.IsNullOrEmpty(m_strMsgTypeFilter))
                    _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                else
                    _DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
            }
            catch (Exception ex)
            {
                // Logs the error, clears the view through SmsSil, hides the panel and shows the
                // message. ReflectChanges at the end of the try is skipped.
                logger.ADD("MainForm.cs", "SendSms()", ex.Source, ex.Message);
                SmsSil();
                pnlMesaj.Visible = false;
                string MsgSonuc = "Sms gönderme işleminde hata oluştu. " + ex.Message;

                MessageBox.Show(MsgSonuc, "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

            // Runs after the normal path and after the outer catch. The early returns inside batch
            // handling skip it and rely on the reset inside SmsSil.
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
            else
            {
                smses.dtSms = new DataTable();
            }
        }

        /// <summary>
        /// Excel tüm Smsleri siler
        /// </summary>
        void SmsSilExcel()
        {
            // Any exception, including a null cell value in the grid, is logged and shown, and the
            // rest of the clean-up is skipped.
            try
            {
                string tarih = "";
                string oncekiTarih = "";
                string saat = "";
                string oncekiSaat = "";
                int sayac = 0;
                // Consecutive grid rows with the same ProcessDate and ProcessTime form one run;
                // when either value changes, the previous run's date, time and row count go to
                // XmldenSilAll. Rows A1, A1, B2 give a call with A1 and 2 at the third row, then
                // one with B2 and 1 after the loop. Equal values that are not next to each other
                // form separate runs.
                for (int i = 0; i < grdGondHazirExcel.Rows.Count; i++)
                {
                    tarih = grdGondHazirExcel.Rows[i].Cells["ProcessDate"].Value.ToString();
                    saat = grdGondHazirExcel.Rows[i].Cells["ProcessTime"].Value.ToString();
                    // The empty checks stop the first row from triggering a call, since no
                    // previous values exist yet.
                    if ((!string.IsNullOrEmpty(oncekiTarih) && oncekiTarih != tarih) || (!string.IsNullOrEmpty(oncekiSaat) && oncekiSaat != saat))
                    {
                        XmldenSilAll(oncekiTarih, oncekiSaat, sayac);
                        sayac = 0;
                    }
                    // The counter is reset to zero before this increment, so the row that starts a
                    // new run is counted as its first.
                    sayac++;
                    oncekiTarih = tarih;
                    oncekiSaat = saat;


                }
                // Flushes the last run. An empty grid leaves both previous values empty and makes
                // no call.
                if (!string.IsNullOrEmpty(oncekiTarih) && !string.IsNullOrEmpty(oncekiSaat))
                {
                    XmldenSilAll(oncekiTarih, oncekiSaat, sayac);
                }
                // Rows.Clear followed by AcceptChanges leaves m_dtExcelSms empty with no pending
                // changes, and rebinding DefaultView refreshes the grid.
                m_dtExcelSms.Rows.Clear();
                m_dtExcelSms.AcceptChanges();
                grdGondHazirExcel.DataSource = m_dtExcelSms.DefaultView;

                // Resets the active sender's tables, as SmsSil and SendSms do, so no queued Excel
                // messages remain.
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
                else
                {
                    smses.dtSms = new DataTable();
                }
            }
            catch (Exception e)
            {
                // Logs with the method name and shows the error; the grid and tables are left as
                // they were at the failure.
                logger.ADD("MainForm.cs", "SmsSilExcel()", e.Source, e.Message);
                MessageBox.Show("MainForm.cs <SmsSilExcel> Hata : " + e.Message);
            }
        }

        #endregion
    }
}
