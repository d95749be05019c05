namespace EvnoVex.Forms
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using EvnoVex.Business;
    using EvnoVex.Classes;
    using EvnoVex.Components;
    using SyntaxHighlighter;
    using DataGridView = System.Windows.Forms.DataGridView;
    using DataGridViewContentAlignment = System.Windows.Forms.DataGridViewContentAlignment;

    public partial class MainForm : BaseForm
    {

        private void btnListStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // Reports need the account name and password checked first; m_bKontrol records
                // whether that check has been done.
                if (!m_bKontrol)
                {
                    MessageBox.Show("Kullanıcı adı ve Şifre bilgisini giriniz ve\n<Hesap durumunu kontrol et> butonunu tıklayınız");
                    return;
                }

                FilterStatus();
                // The list is taken after FilterStatus, so only the message ids visible under the
                // current status filters are queried.
                DataView dw = (DataView)_DbSms.bindsSms.List;
                bool DistinctFlag = true;
                // Passing true to ToTable keeps each SmsId only once, so one report is requested
                // per message id instead of one per recipient row.
                DataTable dtSmslist = dw.ToTable(DistinctFlag, "SmsId");
                // The user's filter is saved here because the loop below narrows it per SmsId; it
                // is restored after the loop so the grid shows the same rows as before.
                string oldfilter = _DbSms.bindsSms.Filter;
                String[] aReportList = null;

                String strToNumber = "";
                String sDestinationStatus = "";
                int iSpaceIndex = 0;

                for (int i = 0; i < dtSmslist.Rows.Count; i++)
                {
                    if (cmbSmsOperatoru.Text == "Operator2(A)")
                    {
                        string smsReport = smsesahsu.GetReport(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim(),
                            dtSmslist.Rows[i]["SmsId"].ToString());

                        // Each of these codes stands for a whole-request failure, so the method
                        // returns at once; rows already updated for earlier SmsIds stay in the
                        // binding source but are not written back, because ReflectChanges is
                        // skipped.
                        if (smsReport == "01") { MessageBox.Show("Hatalı Kullanıcı Adı, Şifre ya da Bayi Kodu"); return; }
                        if (smsReport == "02") { MessageBox.Show("Yetersiz Kredi / Ödenmemiş Fatura Borcu"); return; }
                        if (smsReport == "03") { MessageBox.Show("Tanımsız Action Parametresi"); return; }
                        if (smsReport == "05") { MessageBox.Show("Xml Düğümü Eksik ya da Hatalı"); return; }
                        if (smsReport == "06") { MessageBox.Show("Tanımsız Orginator"); return; }
                        if (smsReport == "07") { MessageBox.Show("Mesaj Kodu (ID) yok"); return; }
                        if (smsReport == "09") { MessageBox.Show("Tarih alanları hatalı"); return; }
                        if (smsReport == "10") { MessageBox.Show("Sms Gönderilemedi"); return; }

                        aReportList = null;
                        strToNumber = "";
                        sDestinationStatus = "";
                        iSpaceIndex = 0;

                        aReportList = smsReport.Split('\n');
                        for (int iCounter = 0; iCounter < aReportList.Length; iCounter++)
                        {
                            // Operator2(A) report lines shorter than 12 characters are skipped;
                            // each kept line is read as "<number> <status>", split at the first
                            // space.
                            if (aReportList[iCounter].Length >= 12)
                            {
                                iSpaceIndex = aReportList[iCounter].IndexOf(" ");
                                // If a line of 12 or more characters has no space, IndexOf returns
                                // -1 and Substring throws; the exception is not caught here, so
                                // the whole report loop ends in the outer handler.
                                strToNumber = aReportList[iCounter].Substring(0, iSpaceIndex);
                                cryp = new Crypto();
                                // The number from the report is encoded before comparing, so
                                // matching against ToNumber only works if the stored numbers were
                                // encoded the same way.
                                strToNumber = cryp.GetEncoded(strToNumber);
                                sDestinationStatus = aReportList[iCounter].Substring(iSpaceIndex + 1, aReportList[iCounter].Length - (iSpaceIndex + 1));
                                // The filter is reset to the saved user filter before each report
                                // line; without this, every line would append another "AND
                                // SmsId=..." to the filter left by the previous line.
                                _DbSms.bindsSms.Filter = oldfilter;
                                try
                                {
                                    // The SmsId clause is added to the user's filter, so only rows
                                    // of the current message id are searched for the reported
                                    // number.
                                    if (string.IsNullOrEmpty(oldfilter)) _DbSms.bindsSms.Filter += "SmsId='" + dtSmslist.Rows[i]["SmsId"].ToString() + "'";
                                    else _DbSms.bindsSms.Filter += " AND SmsId='" + dtSmslist.Rows[i]["SmsId"].ToString() + "'";
                                    for (int j = 0; j < _DbSms.bindsSms.List.Count; j++)
                                    {
                                        if (((DataRowView)_DbSms.bindsSms.List[j])["ToNumber"].ToString() == strToNumber)
                                        {
                                            // Only codes 1, 2 and 3 are mapped for Operator2(A);
                                            // any other status leaves SmsStatus unchanged.
                                            if (sDestinationStatus == "1")
                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "İLETİLDİ";
                                            else if (sDestinationStatus == "2")
                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "BEKLEMEDE";
                                            else if (sDestinationStatus == "3")
                                                ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "İLETİLEMEDİ";
                                            // EndEdit is called right after the status is written,
                                            // before the filter is changed for the next line;
                                            // changing the filter while an edit is still pending
                                            // on a row is avoided this way.
                                            _DbSms.bindsSms.EndEdit();
                                            // Setting j to the list count stops the search after
                                            // the first matching row, so at most one row per
                                            // report line is updated even if a number appears
                                            // twice under one SmsId.
                                            j = _DbSms.bindsSms.List.Count;
                                        }
                                    }
                                }
                                catch (Exception ex) { }
                            }

                        }
                    }
                    else
                    {
                        string smsReport = smses.GetReport(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim(),
                                dtSmslist.Rows[i]["SmsId"].ToString());

                        // A failure code here ends the whole loop as well, before ReflectChanges;
                        // rows updated earlier in this run are not saved.
                        if (smsReport == "20") { MessageBox.Show("Post edilen xml eksik veya hatalı."); return; }
                        if (smsReport == "23") { MessageBox.Show("Kullanıcı adı ya da parolanız hatalı."); return; }
                        if (smsReport == "30") { MessageBox.Show("Hesap Aktivasyonu sağlanmamış."); return; }

                        aReportList = smsReport.Split('\n');
                        for (int iCounter = 0; iCounter < aReportList.Length; iCounter++)
                        {
                            // For the other operator, report lines need at least 14 characters,
                            // two more than for Operator2(A), because the number starts at index 2
                            // instead of 0.
                            if (aReportList[iCounter].Length >= 14)
                            {
                                iSpaceIndex = aReportList[iCounter].IndexOf(" ");
                                // The first two characters of the report line are dropped before
                                // the number; if the space is at an index below 2, the length
                                // passed to Substring is negative and it throws.
                                strToNumber = aReportList[iCounter].Substring(2, iSpaceIndex - 2);
                                cryp = new Crypto();
                                strToNumber = cryp.GetEncoded(strToNumber);
                                sDestinationStatus = aReportList[iCounter].Substring(iSpaceIndex + 1, aReportList[iCounter].Length - (iSpaceIndex + 1));
                                _DbSms.bindsSms.Filter = oldfilter;
                                try
                                {
                                    if (string.IsNullOrEmpty(oldfilter)) _DbSms.bindsSms.Filter += "SmsId='" + dtSmslist.Rows[i]["SmsId"].ToString() + "'";
                                    else _DbSms.bindsSms.Filter += " AND SmsId='" + dtSmslist.Rows[i]["SmsId"].ToString() + "'";
                                    for (int j = 0; j < _DbSms.bindsSms.List.Count; j++)
                                    {
                                        if (((DataRowView)_DbSms.bindsSms.List[j])["ToNumber"].ToString() == strToNumber)
                                        {
                                            // Only the listed status codes change SmsStatus; any
                                            // other code (8, 9, 10, 14, ...) leaves the row as it
                                            // was but still calls EndEdit.
                                            if (sDestinationStatus == "0") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "GÖNDERİLMEDİ";
                                            else if (sDestinationStatus == "1") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "İŞLENİYOR";
                                            else if (sDestinationStatus == "2") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "GÖNDERİLDİ";
                                            else if (sDestinationStatus == "3") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "BAŞARILI";
                                            else if (sDestinationStatus == "4") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "BEKLEMEDE";
                                            else if (sDestinationStatus == "5") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "ZAMANAŞIMI";
                                            else if (sDestinationStatus == "6") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "BAŞARISIZ";
                                            else if (sDestinationStatus == "7") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "REDDEDİLDİ";
                                            else if (sDestinationStatus == "11") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "BİLİNMİYOR";
                                            else if (sDestinationStatus == "12") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "HAT YOK";
                                            else if (sDestinationStatus == "13") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "HATALI";
                                            else if (sDestinationStatus == "15") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "KULLANILMAYAN NUMARA";
                                            else if (sDestinationStatus == "16") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "SMS ALMAYA KAPALI";
                                            else if (sDestinationStatus == "17") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "MESAJ HAFIZASI DOLU";
                                            else if (sDestinationStatus == "18") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "ROAMING";
                                            else if (sDestinationStatus == "19") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "TELESERVİS KAPALI";
                                            else if (sDestinationStatus == "20") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "TAŞINACAK NUMARA";
                                            else if (sDestinationStatus == "21") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "KARA LİSTE";
                                            else if (sDestinationStatus == "22") ((DataRowView)_DbSms.bindsSms.List[j])["SmsStatus"] = "İYS RET";
                                            _DbSms.bindsSms.EndEdit();
                                            j = _DbSms.bindsSms.List.Count;
                                        }
                                    }
                                }
                                catch (Exception ex) { }
                            }

                        }

                    }
                }

                // This restores the user's filter so the grid and the count in the header are
                // based on it, not on the last SmsId clause.
                _DbSms.bindsSms.Filter = oldfilter;
                _DbSms.ReflectChanges(_DbSms.dsSms, "Sms");
                PaintStatusGrid();
                header2.HeaderText = "   <Mesaj Durumu> Mesaj Durumu                          (" + _DbSms.bindsSms.Count.ToString() + " Adet)";
            }
            catch (Exception ex)
            {
                logger.ADD("MainForm.cs", "btnListStatus_Click()", ex.Source, ex.Message);
                MessageBox.Show("MainForm.cs <btnListStatus_Click> Hata : " + ex.Message);
            }
        }

        /// <summary>
        /// Every filter box and check box runs the same FilterStatus, so the status grid always
        /// matches all of the current filter settings.
        /// </summary>
        private void txtStudentNumber_TextChanged(object sender, EventArgs e)
        {
            FilterStatus();
        }

        private void txtTlfNo_TextChanged(object sender, EventArgs e)
        {
            FilterStatus();
        }

        private void chkSend_CheckedChanged(object sender, EventArgs e)
        {
            FilterStatus();
        }

        private void chkNotSend_CheckedChanged(object sender, EventArgs e)
        {
            FilterStatus();
        }

        private void chkWaiting_CheckedChanged(object sender, EventArgs e)
        {
            FilterStatus();
        }

        private void chkOurStudent_CheckedChanged(object sender, EventArgs e)
        {
            FilterStatus();
        }

        private void chkOtherStudent_CheckedChanged(object sender, EventArgs e)
        {
            FilterStatus();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this form ends the application, not just the window.
            Application.Exit();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form is hidden while closing so it disappears at once; FormClosed then ends the
            // whole application.
            Hide();
        }

        private void btnExcelOpenFile_Click(object sender, EventArgs e)
        {
           
            try
            {
                ofdExcel.Filter = "Tüm Dosyalar (*.*)|*.*|Excel Dosyaları (*.xls)|*.xls|Excel Dosyalar 2000 Sonrası (*.xlsx)|*.xlsx";
                ofdExcel.FileName = "";

                if (ofdExcel.ShowDialog() == DialogResult.OK)
                {
                    if (ofdExcel.FileName != "")
                    {
                        txtDonemAdi.Text = ofdExcel.FileName;

                        try
                        {
                            // Checked once more before the import because the path box can be
                            // edited; a missing file stops the import before any grid or combo box
                            // is touched.
                            if (txtDonemAdi.Text == "" || !File.Exists(txtDonemAdi.Text))
                            {
                                MessageBox.Show("Dosya bulunamadı.Lütfen dosya yolunu düzgün girin.");
                                return;
                            }                            

                            m_dtExcel = ImportDataFromExcel(txtDonemAdi.Text);
                            pnlMesaj5.Visible = true;
                            pnlMesaj6.Visible = false;
                            pnlMesaj7.Visible = false;
                            pnlMesaj8.Visible = false;
                            grdExcel.DataSource = null;
                            // The field list is rebuilt on every import; if the import returns
                            // null it stays empty, so the field and filter combo boxes get only
                            // their blank item.
                            m_dtAlanAdi = new DataTable();
                            m_dtAlanAdi.Columns.Add("AlanAdi");
                            m_dtAlanAdi.Columns.Add("MaxLength", typeof(int));
                            header5.HeaderText = "      Kayıt Listesi";
                            if (m_dtExcel != null)
                            {
                                header5.HeaderText = "      Kayıt Listesi (" + m_dtExcel.DefaultView.Count.ToString() + " kayıt)";
                                grdExcel.DataSource = m_dtExcel.DefaultView;
                                argAlanAdi = new string[m_dtExcel.Columns.Count];
                                for (int i = 0; i < m_dtExcel.Columns.Count; i++)
                                {
                                    // Field names are wrapped in "<" and ">" so that they can be
                                    // pasted into message text; the brackets are removed again
                                    // wherever the name is used as a column name.
                                    argAlanAdi[i] = "<" + m_dtExcel.Columns[i].ColumnName + ">";                                    
                                    DataRow row = m_dtAlanAdi.NewRow();
                                    row["AlanAdi"] = argAlanAdi[i];
                                    row["MaxLength"] = 0;
                                    for (int j = 0; j < m_dtExcel.DefaultView.Count; j++)
                                    {
                                        // MaxLength records the longest text in this column among
                                        // the rows of the default view; for example, values "Ali"
                                        // and "Mehmet" give 6.
                                        if (m_dtExcel.DefaultView[j][argAlanAdi[i].Replace("<", "").Replace(">", "")].ToString().Length > Convert.ToInt16(row["MaxLength"]))
                                            row["MaxLength"] = m_dtExcel.DefaultView[j][argAlanAdi[i].Replace("<", "").Replace(">", "")].ToString().Length;
                                    }
                                    m_dtAlanAdi.Rows.Add(row);

                                }
                            }
                            grdAlanAdi.DataSource = m_dtAlanAdi.DefaultView;
                            grdAlanAdi.Columns[0].HeaderText = "Alan Adı";
                            grdAlanAdi.Columns[1].HeaderText = "Uzunluk(Harf)";
                            cmbAlanAdi1.Items.Clear();
                            cmbFiltre1.Items.Clear();

                            // Every combo box starts with a blank item at index 0 so that "no
                            // field selected" can be chosen; the SelectedIndex handlers rely on
                            // index 0 meaning none.
                            cmbAlanAdi1.Items.Add("");
                            cmbFiltre1.Items.Add("");

                            cmbAlanAdi2.Items.Clear();
                            cmbFiltre2.Items.Clear();

                            cmbAlanAdi2.Items.Add("");
                            cmbFiltre2.Items.Add("");

                            cmbAlanAdi3.Items.Clear();
                            cmbFiltre3.Items.Clear();

                            cmbAlanAdi3.Items.Add("");
                            cmbFiltre3.Items.Add("");

                            cmbAlanAdi4.Items.Clear();
                            cmbFiltre4.Items.Clear();

                            cmbAlanAdi4.Items.Add("");
                            cmbFiltre4.Items.Add("");

                            cmbAlanAdi5.Items.Clear();
                            cmbFiltre5.Items.Clear();

                            cmbAlanAdi5.Items.Add("");
                            cmbFiltre5.Items.Add("");

                            cmbAlanAdi6.Items.Clear();
                            cmbFiltre6.Items.Clear();

                            cmbAlanAdi6.Items.Add("");
                            cmbFiltre6.Items.Add("");

                            cmbAlanAdi7.Items.Clear();
                            cmbFiltre7.Items.Clear();

                            cmbAlanAdi7.Items.Add("");
                            cmbFiltre7.Items.Add("");

                            cmbAlanAdi8.Items.Clear();
                            cmbFiltre8.Items.Clear();

                            cmbAlanAdi8.Items.Add("");
                            cmbFiltre8.Items.Add("");

                            cmbAlanAdi9.Items.Clear();
                            cmbFiltre9.Items.Clear();

                            cmbAlanAdi9.Items.Add("");
                            cmbFiltre9.Items.Add("");

                            cmbAlanAdi10.Items.Clear();
                            cmbFiltre10.Items.Clear();

                            cmbAlanAdi10.Items.Add("");
                            cmbFiltre10.Items.Add("");

                            cmbTlfAlan1.Items.Clear();
                            cmbTlfAlan1.Items.Add("");

                            cmbTlfAlan2.Items.Clear();
                            cmbTlfAlan2.Items.Add("");

                            cmbTlfAlan3.Items.Clear();
                            cmbTlfAlan3.Items.Add("");

                            cmbTlfAlan4.Items.Clear();
                            cmbTlfAlan4.Items.Add("");

                            for (int i = 0; i < m_dtAlanAdi.DefaultView.Count; i++)
                            {
                                cmbAlanAdi1.Items.Add(m_dtAlanAdi.DefaultView[i]["AlanAdi"]);
                                cmbAlanAdi2.Items.Add(m_dtAlanAdi.DefaultView[i]["AlanAdi"]);
                                cmbAlanAdi3.Items.Add(m_dtAlanAdi.DefaultView[i]["AlanAdi"]);
                                cmbAlanAdi4.Items.Add(m_dtAlanAdi.DefaultView[i]["AlanAdi"]);
                                cmbAlanAdi5.Items.Add(m_dtAlanAdi.DefaultView[i]["AlanAdi"]);
                                cmbAlanAdi6.Items.Add(m_dtAlanAdi.DefaultView[i]["AlanAdi"]);
                                cmbAlanAdi7.Items.Add(m_dtAlanAdi.DefaultView[i]["AlanAdi"]);
                                cmbAlanAdi8.Items.Add(m_dtAlanAdi.DefaultView[i]["AlanAdi"]);
                                cmbAlanAdi9.Items.Add(m_dtAlanAdi.DefaultView[i]["AlanAdi"]);
                                cmbAlanAdi10.Items.Add(m_dtAlanAdi.DefaultView[i]["AlanAdi"]);
                                cmbTlfAlan1.Items.Add(m_dtAlanAdi.DefaultView[i]["AlanAdi"]);
                                cmbTlfAlan2.Items.Add(m_dtAlanAdi.DefaultView[i]["AlanAdi"]);
                                cmbTlfAlan3.Items.Add(m_dtAlanAdi.DefaultView[i]["AlanAdi"]);
                                cmbTlfAlan4.Items.Add(m_dtAlanAdi.DefaultView[i]["AlanAdi"]);
                            }

                            // The condition combo boxes are not cleared above, so this assumes
                            // each cmbKosul box already has at least one item; otherwise setting
                            // index 0 throws.
                            cmbAlanAdi1.SelectedIndex = 0;
                            cmbKosul1.SelectedIndex = 0;
                            cmbFiltre1.SelectedIndex = 0;
                            cmbAlanAdi2.SelectedIndex = 0;
                            cmbKosul2.SelectedIndex = 0;
                            cmbFiltre2.SelectedIndex = 0;
                            cmbAlanAdi3.SelectedIndex = 0;
                            cmbKosul3.SelectedIndex = 0;
                            cmbFiltre3.SelectedIndex = 0;
                            cmbAlanAdi4.SelectedIndex = 0;
                            cmbKosul4.SelectedIndex = 0;
                            cmbFiltre4.SelectedIndex = 0;
                            cmbAlanAdi5.SelectedIndex = 0;
                            cmbKosul5.SelectedIndex = 0;
                            cmbFiltre5.SelectedIndex = 0;
                            cmbAlanAdi6.SelectedIndex = 0;
                            cmbKosul6.SelectedIndex = 0;
                            cmbFiltre6.SelectedIndex = 0;
                            cmbAlanAdi7.SelectedIndex = 0;
                            cmbKosul7.SelectedIndex = 0;
                            cmbFiltre7.SelectedIndex = 0;
                            cmbAlanAdi8.SelectedIndex = 0;
                            cmbKosul8.SelectedIndex = 0;
                            cmbFiltre8.SelectedIndex = 0;
                            cmbAlanAdi9.SelectedIndex = 0;
                            cmbKosul9.SelectedIndex = 0;
                            cmbFiltre9.SelectedIndex = 0;
                            cmbAlanAdi10.SelectedIndex = 0;
                            cmbKosul10.SelectedIndex = 0;
                            cmbFiltre10.SelectedIndex = 0;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Dosya yüklenemedi. Hata : " + ex.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.ADD("MainForm.cs", "btnExcelOpenFile_Click(object sender, EventArgs e)", ex.Source, ex.Message);
                MessageBox.Show("MainForm.cs <btnExcelOpenFile_Click> Hata : " + ex.Message);
            }

        }

        private void cmbAlanAdi1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the blank item, so picking it leaves the previous filter values in place
            // instead of reloading them.
            if (cmbAlanAdi1.SelectedIndex > 0)
            {
                cmbFiltre1.Items.Clear();
                cmbFiltre1.Items.Add("");
                // The filter values are the distinct values of the chosen spreadsheet column,
                // added after the blank item.
                m_dtExcel.Distinct(ref cmbFiltre1, cmbAlanAdi1.Text.Replace("<", "").Replace(">", ""));
                cmbFiltre1.SelectedIndex = 0;
            }
            
        }        

        private void btnExcelFieldAdd_Click(object sender, EventArgs e)
        {
            if (grdAlanAdi.SelectedRows.Count == 0)
            {
                MessageBox.Show("Lütfen soldaki alanlar listesinden eklemek istediğiniz alanı seçin");
                return;
            }

            try
            {
                // Spaces inside the field name are replaced with underscores, and a trailing space
                // is added, so the pasted field stands as one word in the message.
                Clipboard.SetText("" + grdAlanAdi.SelectedRows[0].Cells["AlanAdi"].Value.ToString().Replace(" ", "_") + " ");
                rtxtMsgExcel.Paste();
                // Pasting goes through the clipboard, so whatever the user had copied before is
                // lost when the clipboard is cleared here.
                Clipboard.Clear();
            }
            catch (Exception ex)
            {
                logger.ADD("MainForm.cs", "btnExcelFieldAdd_Click(object sender, EventArgs e)", ex.Source, ex.Message);
            }
        }

        private void rtxtMsgExcel_TextChanged(object sender, EventArgs e)
        {
            int intKarterSayisi = 0;
            int intMesajUzunlugu = rtxtMsgExcel.Text.Length;
            for (int i = 0; i < rtxtMsgExcel.Text.Length; i++)
            {
               if (rtxtMsgExcel.Text.Substring(i, 1) == "Ş" 
                || rtxtMsgExcel.Text.Substring(i, 1) == "ş"
                || rtxtMsgExcel.Text.Substring(i, 1) == "Ğ"
                || rtxtMsgExcel.Text.Substring(i, 1) == "ğ"
                || rtxtMsgExcel.Text.Substring(i, 1) == "ç"
                || rtxtMsgExcel.Text.Substring(i, 1) == "ı"
                || rtxtMsgExcel.Text.Substring(i, 1) == "İ"
               )
                   intKarterSayisi ++;
            }
            // Each Ş, ş, Ğ, ğ, ç, ı and İ counts as two characters; for example, "Işık" has 4
            // characters with ı and ş, so it counts as 6. Ç, ö, ü and their capitals are not
            // counted twice.
            intMesajUzunlugu += intKarterSayisi;
            // The red background is only a warning above 145 counted characters; the text is not
            // shortened.
            if (chkCharLimitExcel.Checked && intMesajUzunlugu > 145)
                rtxtMsgExcel.BackColor = Color.Red;
            else
                rtxtMsgExcel.BackColor = Color.White;

            // The counters are reset before SmsParcala, which sets them; for empty text it is not
            // called, so both counts show 0.
            m_intMesajCount = 0;
            m_intContorCount = 0;
            if(rtxtMsgExcel.Text.Length > 0)
                SmsParcala(m_intFirmCodeUse, rtxtMsgExcel.Text.ToString());
            lblKarakterExcel.Text = "Karakter Sayısı: " + intMesajUzunlugu.ToString() + "          Mesaj Sayısı: " + m_intMesajCount.ToString() + "          Kontör Sayısı: " + m_intContorCount.ToString();
        }

        private void rtxtMsg_TextChanged(object sender, EventArgs e)
        {
            int intKarterSayisi = 0;
            int intMesajUzunlugu = rtxtMsg.Text.Length;
            for (int i = 0; i < rtxtMsg.Text.Length; i++)
            {
                if (rtxtMsg.Text.Substring(i, 1) == "Ş"
                 || rtxtMsg.Text.Substring(i, 1) == "ş"
                 || rtxtMsg.Text.Substring(i, 1) == "Ğ"
                 || rtxtMsg.Text.Substring(i, 1) == "ğ"
                 || rtxtMsg.Text.Substring(i, 1) == "ç"
                 || rtxtMsg.Text.Substring(i, 1) == "ı"
                 || rtxtMsg.Text.Substring(i, 1) == "İ"
                )
                    intKarterSayisi++;
            }
            // Same doubling rule as in the spreadsheet message box: Ş, ş, Ğ, ğ, ç, ı and İ each
            // add one more character to the count.
            intMesajUzunlugu += intKarterSayisi;
            if (chkCharLimit.Checked && intMesajUzunlugu > 145)
                rtxtMsg.BackColor = Color.Red;
            else
                rtxtMsg.BackColor = Color.White;

            // The message and credit counts are shared fields, so this handler and the spreadsheet
            // handler overwrite each other's results; the label is updated right after.
            m_intMesajCount = 0;
            m_intContorCount = 0;
            if(rtxtMsg.Text.Length > 0)
                SmsParcala(m_intFirmCodeUse, rtxtMsg.Text.ToString());
            lblKarakter.Text = "Karakter Sayısı: " + intMesajUzunlugu.ToString() + "          Mesaj Sayısı: " + m_intMesajCount.ToString() + "          Kontör Sayısı: " + m_intContorCount.ToString();
        }

        private void cmbAlanAdi2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAlanAdi2.SelectedIndex > 0)
            {
                cmbFiltre2.Items.Clear();
                cmbFiltre2.Items.Add("");
                m_dtExcel.Distinct(ref cmbFiltre2, cmbAlanAdi2.Text.Replace("<", "").Replace(">", ""));
                cmbFiltre2.SelectedIndex = 0;
            }
        }

        private void cmbAlanAdi3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAlanAdi3.SelectedIndex > 0)
            {
                cmbFiltre3.Items.Clear();
                cmbFiltre3.Items.Add("");
                m_dtExcel.Distinct(ref cmbFiltre3, cmbAlanAdi3.Text.Replace("<", "").Replace(">", ""));
                cmbFiltre3.SelectedIndex = 0;
            }
        }

        private void cmbAlanAdi4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAlanAdi4.SelectedIndex > 0)
            {
                cmbFiltre4.Items.Clear();
                cmbFiltre4.Items.Add("");
                m_dtExcel.Distinct(ref cmbFiltre4, cmbAlanAdi4.Text.Replace("<", "").Replace(">", ""));
                cmbFiltre4.SelectedIndex = 0;
            }
        }

        private void cmbAlanAdi5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAlanAdi5.SelectedIndex > 0)
            {
                cmbFiltre5.Items.Clear();
                cmbFiltre5.Items.Add("");
                m_dtExcel.Distinct(ref cmbFiltre5, cmbAlanAdi5.Text.Replace("<", "").Replace(">", ""));
                cmbFiltre5.SelectedIndex = 0;
            }
        }

        private void cmbAlanAdi6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAlanAdi6.SelectedIndex > 0)
            {
                cmbFiltre6.Items.Clear();
                cmbFiltre6.Items.Add("");
                m_dtExcel.Distinct(ref cmbFiltre6, cmbAlanAdi6.Text.Replace("<", "").Replace(">", ""));
                cmbFiltre6.SelectedIndex = 0;
            }
        }

        private void cmbAlanAdi7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAlanAdi7.SelectedIndex > 0)
            {
                cmbFiltre7.Items.Clear();
                cmbFiltre7.Items.Add("");
                m_dtExcel.Distinct(ref cmbFiltre7, cmbAlanAdi7.Text.Replace("<", "").Replace(">", ""));
                cmbFiltre7.SelectedIndex = 0;
            }
        }

        private void cmbAlanAdi8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAlanAdi8.SelectedIndex > 0)
            {
                cmbFiltre8.Items.Clear();
                cmbFiltre8.Items.Add("");
                m_dtExcel.Distinct(ref cmbFiltre8, cmbAlanAdi8.Text.Replace("<", "").Replace(">", ""));
                cmbFiltre8.SelectedIndex = 0;
            }
        }

        private void cmbAlanAdi9_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAlanAdi9.SelectedIndex > 0)
            {
                cmbFiltre9.Items.Clear();
                cmbFiltre9.Items.Add("");
                m_dtExcel.Distinct(ref cmbFiltre9, cmbAlanAdi9.Text.Replace("<", "").Replace(">", ""));
                cmbFiltre9.SelectedIndex = 0;
            }
        }

        private void cmbAlanAdi10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cmbAlanAdi10.SelectedIndex > 0)
            {
                cmbFiltre10.Items.Clear();
                cmbFiltre10.Items.Add("");
                m_dtExcel.Distinct(ref cmbFiltre10, cmbAlanAdi10.Text.Replace("<", "").Replace(">", ""));
                cmbFiltre10.SelectedIndex = 0;
            }
        }		

        #region Private Variable
       
        #endregion

        #region UserControls
        #endregion
    }
}
