/*
 * Event handlers for the form's Excel SMS screen. They reveal the filter rows one after another
 * and save or load the message text as a template file. They switch between typed numbers and a
 * phone column from the Excel grid, and send in two steps: the first validates the input and calls
 * SmsHazirlaExcel, the second calls SendSmsExcel and refreshes the balance. They also delete
 * prepared messages from m_dtExcelSms and their XML records, ask the chosen operator for delivery
 * statuses, and preview a message. The send and status handlers stop unless m_bKontrol is true, so
 * the account check the user is told to run must have succeeded first.
 */
using System.Windows.Forms;
using System;
using System.Web.Services;
using System.IO;
using EvnoVex.Forms;
using EvnoVex;
using EvnoVex.Components;
using System.Data.OleDb;
using Excel=Microsoft.Office.Interop.Excel;

namespace EvnoVex.Forms
{
    public partial class MainForm
    {
        #region Event Handlers

        /// <summary>
        /// Row n+1 of the ten filter rows is shown only when row n has a field index above 0, a
        /// condition index above 0 and non-empty filter text. For example, with rows 1 and 2 filled
        /// and row 3 empty, rows 2 and 3 end up visible and rows 4 to 10 hidden.
        /// </summary>
        private void cmbFiltre1_Leave(object sender, EventArgs e)
        {
            // All later rows are hidden first, so a row whose predecessor was just cleared
            // disappears again instead of staying on screen.
            cmbAlanAdi2.Visible = false;
            cmbKosul2.Visible = false;
            cmbFiltre2.Visible = false;

            cmbAlanAdi3.Visible = false;
            cmbKosul3.Visible = false;
            cmbFiltre3.Visible = false;

            cmbAlanAdi4.Visible = false;
            cmbKosul4.Visible = false;
            cmbFiltre4.Visible = false;

            cmbAlanAdi5.Visible = false;
            cmbKosul5.Visible = false;
            cmbFiltre5.Visible = false;

            cmbAlanAdi6.Visible = false;
            cmbKosul6.Visible = false;
            cmbFiltre6.Visible = false;

            cmbAlanAdi7.Visible = false;
            cmbKosul7.Visible = false;
            cmbFiltre7.Visible = false;

            cmbAlanAdi8.Visible = false;
            cmbKosul8.Visible = false;
            cmbFiltre8.Visible = false;

            cmbAlanAdi9.Visible = false;
            cmbKosul9.Visible = false;
            cmbFiltre9.Visible = false;

            cmbAlanAdi10.Visible = false;
            cmbKosul10.Visible = false;
            cmbFiltre10.Visible = false;

            // The checks run top to bottom and test only the selections, not visibility, so the
            // rows reached when focus leaves row 1 depend only on which rows hold values.
            if (cmbAlanAdi1.SelectedIndex > 0 && cmbKosul1.SelectedIndex > 0 && cmbFiltre1.Text.Length > 0)
            {
                cmbAlanAdi2.Visible = true;
                cmbKosul2.Visible = true;
                cmbFiltre2.Visible = true;
            }

            if (cmbAlanAdi2.SelectedIndex > 0 && cmbKosul2.SelectedIndex > 0 && cmbFiltre2.Text.Length > 0)
            {
                cmbAlanAdi3.Visible = true;
                cmbKosul3.Visible = true;
                cmbFiltre3.Visible = true;
            }
            if (cmbAlanAdi3.SelectedIndex > 0 && cmbKosul3.SelectedIndex > 0 && cmbFiltre3.Text.Length > 0)
            {
                cmbAlanAdi4.Visible = true;
                cmbKosul4.Visible = true;
                cmbFiltre4.Visible = true;
            }
            if (cmbAlanAdi4.SelectedIndex > 0 && cmbKosul4.SelectedIndex > 0 && cmbFiltre4.Text.Length > 0)
            {
                cmbAlanAdi5.Visible = true;
                cmbKosul5.Visible = true;
                cmbFiltre5.Visible = true;
            }
            if (cmbAlanAdi5.SelectedIndex > 0 && cmbKosul5.SelectedIndex > 0 && cmbFiltre5.Text.Length > 0)
            {
                cmbAlanAdi6.Visible = true;
                cmbKosul6.Visible = true;
                cmbFiltre6.Visible = true;
            }
            if (cmbAlanAdi6.SelectedIndex > 0 && cmbKosul6.SelectedIndex > 0 && cmbFiltre6.Text.Length > 0)
            {
                cmbAlanAdi7.Visible = true;
                cmbKosul7.Visible = true;
                cmbFiltre7.Visible = true;
            }
            if (cmbAlanAdi7.SelectedIndex > 0 && cmbKosul7.SelectedIndex > 0 && cmbFiltre7.Text.Length > 0)
            {
                cmbAlanAdi8.Visible = true;
                cmbKosul8.Visible = true;
                cmbFiltre8.Visible = true;
            }
            if (cmbAlanAdi8.SelectedIndex > 0 && cmbKosul8.SelectedIndex > 0 && cmbFiltre8.Text.Length > 0)
            {
                cmbAlanAdi9.Visible = true;
                cmbKosul9.Visible = true;
                cmbFiltre9.Visible = true;
            }
            if (cmbAlanAdi9.SelectedIndex > 0 && cmbKosul9.SelectedIndex > 0 && cmbFiltre9.Text.Length > 0)
            {
                cmbAlanAdi10.Visible = true;
                cmbKosul10.Visible = true;
                cmbFiltre10.Visible = true;
            }
        }
        private void chkCharLimitExcel_CheckedChanged(object sender, EventArgs e)
        {
            // Saved on every toggle, so the choice is kept across runs without a separate save
            // step.
            Properties.Settings.Default.SmsCheckChar = chkCharLimitExcel.Checked;
            Properties.Settings.Default.Save();
        }
        private void btnSaveSablon_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes the message text as a template file. The Sablon folder next to the
                // executable is created if it is missing and used as the starting folder.
                SaveFileDialog file = new SaveFileDialog();
                file.Title = "Kaydet";
                
                FileInfo uygDir = new FileInfo(Application.ExecutablePath);
                if (!Directory.Exists(uygDir.Directory + @"\Sablon"))
                    Directory.CreateDirectory(uygDir.Directory + @"\Sablon");
                
                file.InitialDirectory = uygDir.Directory + @"\Sablon";
                file.Filter = "Txt dosyaları (*.txt)|*.txt|All files (*.*)|*.*";
                file.FilterIndex = 1;
                file.DefaultExt = "txt";
                file.OverwritePrompt = true;
                if (file.ShowDialog() == DialogResult.OK)
                {
                    string FileName = file.FileName;
                    // The dialog is disposed once the path is taken; only FileName is used after
                    // this point.
                    file.Dispose();
                    // FileMode.Create truncates an existing file. OverwritePrompt has already
                    // asked the user before an existing file gets replaced.
                    FileStream fsw = new FileStream(FileName, FileMode.Create, FileAccess.Write, FileShare.None);
                    StreamWriter wSw = new StreamWriter(fsw);
                    wSw.Write(rtxtMsgExcel.Text);
                    wSw.Close();
                    fsw.Close();
                }
            }
            catch (Exception Err)
            {
                // Failures from the dialog, the folder creation or the write are only reported to
                // the user; nothing is rethrown.
                MessageBox.Show("Hata : " + Err.Message);
            }
        }
        private void btnOpenSablon_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads a template into the message box. It uses the same Sablon folder and
                // creates it if needed, so the dialog always opens in a folder that exists.
                OpenFileDialog file = new OpenFileDialog();
                file.Title = "Dosya Seç";
                
                FileInfo uygDir = new FileInfo(Application.ExecutablePath);
                if (!Directory.Exists(uygDir.Directory + @"\Sablon"))
                    Directory.CreateDirectory(uygDir.Directory + @"\Sablon");
                
                file.InitialDirectory = uygDir.Directory + @"\Sablon";
                file.Filter = "Txt dosyaları (*.txt)|*.txt|All files (*.*)|*.*";
                if (file.ShowDialog() == DialogResult.OK)
                {
                    if (file.FileName != "")
                    {
                        String yazi;
                        FileStream fsr = new FileStream(file.FileName, FileMode.Open);
                        StreamReader wSr = new StreamReader(fsr);
                        // The box is cleared first so the file replaces the text instead of being
                        // appended to it.
                        rtxtMsgExcel.Text = "";
                        yazi = wSr.ReadLine();
                        while (yazi != null)
                        {
                            // "\r\n" is added after every line, including the last one. A file
                            // without a trailing newline therefore gains one in the box.
                            rtxtMsgExcel.Text += yazi + "\r" + "\n";
                            yazi = wSr.ReadLine();
                        }
                        wSr.Close();
                        fsr.Close();
                    }
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show("Hata : " + Err.Message);
            }
        }
        private void chkTekNumara_CheckedChanged(object sender, EventArgs e)
        {
            // Single-number mode and phone-column mode are exclusive. The typed-number box
            // replaces the phone column group and the reverse.
            if (chkTekNumara.Checked)
            {
                gbTlfAlanlari.Visible = false;
                lblTekTlfNo.Visible = true;
                txtNumara.Visible = true;
            }
            else
            {
                lblTekTlfNo.Visible = false;
                txtNumara.Visible = false;
                gbTlfAlanlari.Visible = true;
            }
        }
        private void chkGondZamanli_CheckedChanged(object sender, EventArgs e)
        {
            // The scheduled-send group is usable only while the box is ticked.
            if (chkGondZamanli.Checked)
                gbGondZamanli.Enabled = true;
            else
                gbGondZamanli.Enabled = false;
        }
        private void btnVazgecExcel_Click(object sender, EventArgs e)
        {
            pnlSendSmsExcel.Visible = false;
        }
        
        private void btnMesajOlusturExcel_Click(object sender, EventArgs e)
        {
            // Opening the panel here always resets to phone-column mode. It unticks and hides the
            // single-number option and clears any typed numbers.
            chkTekNumara.Checked = false;
            chkTekNumara.Visible = false;
            txtNumara.Clear();
            txtNumara.Visible = false;
            lblTekTlfNo.Visible = false;
            pnlSendSmsExcel.Visible = true;
        }

        private void btnSendSmsExcel1_Click(object sender, EventArgs e)
        {
            // First send step. The checks run in order: account checked, recipients present, each
            // typed number exactly 10 characters, phone column chosen, message not empty. Only
            // when all pass is SmsHazirlaExcel called.
            if (!m_bKontrol)
            {
                MessageBox.Show("Kullanıcı adı ve Şifre bilgisini giriniz ve\n<Hesap durumunu kontrol et> butonunu tıklayınız");
            }
            else if ((chkTekNumara.Checked == false) && (grdExcel.DataSource == null || grdExcel.RowCount == 0))
            {
                MessageBox.Show("Öncelikle mesaj gönderilecek kişi yada kişilerin seçimini yapmalısınız!", "Uyarı",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (chkTekNumara.Checked)
                {
                    // Lines is empty when the box holds no text, so an empty box is caught here.
                    if (txtNumara.Lines.Length == 0)
                    {
                        MessageBox.Show("Telefon no girilmemiş", "Uyarı",
                           MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtNumara.Focus();
                        return;
                    }

                    for (int b = 0; b < txtNumara.Lines.Length; b++)
                    {
                        // Each line must be exactly 10 characters. For example, "5321234567"
                        // passes, while "05321234567" (11 characters) stops the send and puts
                        // focus back in the box.
                        if (txtNumara.Lines[b].ToString().Length != 10)
                        {
                            MessageBox.Show("Telefon no 10 karekter değil", "Uyarı",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            txtNumara.Focus();
                            b = txtNumara.Lines.Length;
                            return;
                        }
                    }
                }

                // Index 0 of the phone column list counts as no column chosen, so an item at index
                // 1 or higher must be selected.
                if (chkTekNumara.Checked == false && cmbTlfAlan1.SelectedIndex < 1)
                {
                    MessageBox.Show("Excel dosyasındaki telefon no alanı belirtilmemiş", "Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cmbTlfAlan1.Focus();
                }
                else if ((string.IsNullOrEmpty(rtxtMsgExcel.Text)))
                {
                    // The panel is hidden before the warning so the message box it points to can
                    // be seen and focused.
                    pnlSendSmsExcel.Visible = false;
                    MessageBox.Show("Gönderilecek mesaj metni düzenlenmemiş", "Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rtxtMsgExcel.Focus();
                }
                else
                    SmsHazirlaExcel();

            }
        }

        private void btnSendSmsExcel2_Click(object sender, EventArgs e)
        {
            if (!m_bKontrol)
            {
                MessageBox.Show("Kullanıcı adı ve Şifre bilgisini giriniz ve\n<Hesap durumunu kontrol et> butonunu tıklayınız");
            }
            else
            {
                // Second send step: the prepared messages are sent and then, if the balance box is
                // shown, the account check runs again to refresh it.
                SendSmsExcel();

                // m_bIkaz is cleared only for the length of the refresh and set back afterwards.
                m_bIkaz = false;
                if (txtKalanKontor.Visible)
                {
                    // The originator index is saved and restored around the check so the chosen
                    // originator is still selected after it.
                    int sira = cmbOrjinator.SelectedIndex;
                    btnKontrol_Click(null, null);
                    cmbOrjinator.SelectedIndex = sira;
                }
                m_bIkaz = true;
            }
        }
        private void btnSilExcel_Click(object sender, EventArgs e)
        {
            // Deletes one prepared message. A selection is required and the user must confirm with
            // Yes.
            if (grdGondHazirExcel.SelectedRows.Count == 0)
            {
                MessageBox.Show("Silmek istediğiniz mesajı seçmediniz");
                return;
            }
            if (MessageBox.Show("Seçilmiş gönderilecek SMS kaydını silmek istiyor musunuz?", "Silme Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;


            // The date and time keys are read before the row is removed; after the delete the
            // selected row is gone and its cells can no longer be read.
            string ProcessDate = grdGondHazirExcel.SelectedRows[0].Cells["ProcessDate"].Value.ToString();
            string ProcessTime = grdGondHazirExcel.SelectedRows[0].Cells["ProcessTime"].Value.ToString();
            // The bound row is deleted from m_dtExcelSms itself (Mono's Rows.RemoveAt drops only the grid row).
            ((System.Data.DataRowView)grdGondHazirExcel.SelectedRows[0].DataBoundItem).Delete();
            m_dtExcelSms.AcceptChanges();

            // The same date and time pair is passed to XmldenSil so the stored XML record matching
            // the deleted row is removed too.
            XmldenSil(ProcessDate, ProcessTime);
        }
        private void btnSilAllExcel_Click(object sender, EventArgs e)
        {
            // Deletes every prepared message. Grid rows are walked in order, and consecutive rows
            // sharing one ProcessDate and ProcessTime form one batch. XmldenSilAll is called once
            // per batch with its row count.
            if (MessageBox.Show("Tüm gönderilecek SMS kayıtlarını silmek istiyor musunuz?", "Silme Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            hdMesaj.HeaderText = "Mesajlar siliniyor, Lütfen bekleyiniz";

            pbGauge.Value = 0;
            // Maximum equals the row count, so each loop pass advances the gauge by one step and
            // it ends full.
            pbGauge.Maximum = grdGondHazirExcel.Rows.Count;

            pnlMesaj.Visible = true;
            pnlMesaj.BringToFront();
            // DoEvents lets the wait panel paint before the loop starts, and again on each row so
            // the gauge moves.
            Application.DoEvents();

            string ProcessDate = ""; string OldProcessDate = "";
            string ProcessTime = ""; string OldProcessTime = "";
            int SilinecekAdet = 0;
            for (int i = 0; i < grdGondHazirExcel.Rows.Count; i++)
            {
                pbGauge.Value += 1;
                Application.DoEvents();
                ProcessDate = grdGondHazirExcel.Rows[i].Cells["ProcessDate"].Value.ToString();
                ProcessTime = grdGondHazirExcel.Rows[i].Cells["ProcessTime"].Value.ToString();

                // A batch is flushed when the date or time differs from the previous row. For
                // example, with keys A, A, B, the call XmldenSilAll(A, 2) is made on reaching B.
                // Only adjacent rows are grouped, so a key that comes back later gets a separate
                // call.
                if ((!string.IsNullOrEmpty(OldProcessDate) && OldProcessDate != ProcessDate) || (!string.IsNullOrEmpty(OldProcessTime) && OldProcessTime != ProcessTime))
                {
                    XmldenSilAll(OldProcessDate, OldProcessTime, SilinecekAdet);
                    SilinecekAdet = 0;
                }

                // The count restarts at 0 on a flush and then counts the current row, which starts
                // the new batch at 1.
                SilinecekAdet = SilinecekAdet + 1;
                OldProcessDate = ProcessDate;
                OldProcessTime = ProcessTime;
            }

            // The last batch is never flushed inside the loop, so it is sent here. With no rows
            // both old keys stay empty and no call is made.
            if ((!string.IsNullOrEmpty(OldProcessDate) && !string.IsNullOrEmpty(OldProcessTime)))
            {
                XmldenSilAll(OldProcessDate, OldProcessTime, SilinecekAdet);
            }

            // After the XML deletes the in-memory table is emptied and the grid is rebound to its
            // view.
            m_dtExcelSms.Rows.Clear();
            m_dtExcelSms.AcceptChanges();

            grdGondHazirExcel.DataSource = m_dtExcelSms.DefaultView;
            pnlMesaj.Visible = false;
            MessageBox.Show("Silindi");
        }

        /// <summary>
        /// As btnListStatus_Click: the chosen operator's report of each job id (SmsId) of the listed messages
        /// gives each number's status in the words school mode stores; the batch's Data_*.xml is rewritten
        /// and the page read again, so the status filters and colours show them.
        /// </summary>
        private void btnListStatusExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!m_bKontrol)
                {
                    MessageBox.Show("Kullanıcı adı ve Şifre bilgisini giriniz ve\n<Hesap durumunu kontrol et> butonunu tıklayınız");
                    return;
                }
                // FilterStatusExcel runs before the distinct list is built, so only the rows in
                // the filtered view are queried.
                FilterStatusExcel();
                // The operator is chosen by the exact combo text. Any other text uses the smses
                // service and its code tables.
                bool bAhsu = cmbSmsOperatoru.Text == "Operator2(A)";
                // The operator's failure codes, and its status words by status code ("" leaves the status as it was).
                string[] strHatalar = bAhsu ? new string[] { "01Hatalı Kullanıcı Adı, Şifre ya da Bayi Kodu", "02Yetersiz Kredi / Ödenmemiş Fatura Borcu", "03Tanımsız Action Parametresi", "05Xml Düğümü Eksik ya da Hatalı", "06Tanımsız Orginator", "07Mesaj Kodu (ID) yok", "09Tarih alanları hatalı", "10Sms Gönderilemedi" }
                    : new string[] { "20Post edilen xml eksik veya hatalı.", "23Kullanıcı adı ya da parolanız hatalı.", "30Hesap Aktivasyonu sağlanmamış." };
                // Status words are looked up by numeric code. For example, an Operator1 code of 3
                // gives "BAŞARILI", and an Operator2 code of 2 gives "BEKLEMEDE".
                string[] strDurumlar = bAhsu ? new string[] { "", "İLETİLDİ", "BEKLEMEDE", "İLETİLEMEDİ" }
                    : new string[] { "GÖNDERİLMEDİ", "İŞLENİYOR", "GÖNDERİLDİ", "BAŞARILI", "BEKLEMEDE", "ZAMANAŞIMI", "BAŞARISIZ", "REDDEDİLDİ", "", "", "", "BİLİNMİYOR", "HAT YOK", "HATALI", "", "KULLANILMAYAN NUMARA", "SMS ALMAYA KAPALI", "MESAJ HAFIZASI DOLU", "ROAMING", "TELESERVİS KAPALI", "TAŞINACAK NUMARA", "KARA LİSTE", "İYS RET" };
                // One row is taken per distinct job id with its date and time, so each job is
                // queried once even if it covers many numbers.
                System.Data.DataTable dtSmslist = m_dtExcelSms.DefaultView.ToTable(true, "SmsId", "ProcessDate", "ProcessTime");
                FileInfo fi = new FileInfo(Application.ExecutablePath);
                for (int i = 0; i < dtSmslist.Rows.Count; i++)
                {
                    string strSmsId = dtSmslist.Rows[i]["SmsId"].ToString();
                    string smsReport = bAhsu ? smsesahsu.GetReport(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim(), strSmsId)
                        : smses.GetReport(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim(), strSmsId);
                    // A report that equals a two-character failure code shows that code's text and
                    // ends the whole handler. Batches already rewritten earlier in the loop stay
                    // written, and the page is not reloaded.
                    foreach (string strHata in strHatalar)
                        if (smsReport == strHata.Substring(0, 2)) { MessageBox.Show(strHata.Substring(2)); return; }
                    foreach (string strSatir in smsReport.Split('\n'))
                    {
                        // "<number> <code>"; Operator1's numbers begin with 90, the stored ones (encoded, in CDATA) do not.
                        int iBosluk = strSatir.IndexOf(" ");
                        int iDurum;
                        // Lines that are too short, lack a space after at least two characters,
                        // have no integer code, have a code past the table, or map to "" are
                        // skipped.
                        if (strSatir.Length < (bAhsu ? 12 : 14) || iBosluk < 2 || !int.TryParse(strSatir.Substring(iBosluk + 1), out iDurum) || iDurum >= strDurumlar.Length || strDurumlar[iDurum] == "")
                            continue;
                        cryp = new Classes.Crypto();
                        // For Operator2, "5321234567 1" (12 characters) puts the space at 10, so
                        // the whole number is encoded. For Operator1, "905321234567 3" (14
                        // characters) puts the space at 12, and Substring(2, 10) drops the 90. The
                        // encoded number is wrapped in CDATA markers because stored ToNumber
                        // values have that exact form.
                        string strNo = "<![CDATA[" + cryp.GetEncoded(bAhsu ? strSatir.Substring(0, iBosluk) : strSatir.Substring(2, iBosluk - 2)) + "]]>";
                        // Both the job id and the encoded number must match for a row's status to
                        // change, so a number repeated in another job is not touched.
                        foreach (System.Data.DataRow dr in m_dtExcelSms.Rows)
                            if (dr["SmsId"].ToString() == strSmsId && dr["ToNumber"].ToString() == strNo)
                                dr["SmsStatus"] = strDurumlar[iDurum];
                    }
                    m_dtExcelSms.AcceptChanges();
                    // The view is narrowed to this batch so that ToTable writes only its rows. The
                    // file name drops dots from the date and colons from the time, so a time of
                    // "12:30" becomes "1230".
                    m_dtExcelSms.DefaultView.RowFilter = "ProcessDate = '" + dtSmslist.Rows[i]["ProcessDate"].ToString() + "' AND ProcessTime = '" + dtSmslist.Rows[i]["ProcessTime"].ToString() + "'";
                    string strData = fi.Directory + "\\Data\\Data_" + dtSmslist.Rows[i]["ProcessDate"].ToString().Replace(".", "") + "_" + dtSmslist.Rows[i]["ProcessTime"].ToString().Replace(":", "") + ".xml";
                    // A new DataSet is built for each batch and replaces m_dsExcelSms, so each
                    // file holds exactly one table.
                    m_dsExcelSms = new System.Data.DataSet();
                    m_dsExcelSms.Tables.Add(m_dtExcelSms.DefaultView.ToTable());
                    // Any existing file is deleted first, so the batch file is fully rewritten
                    // rather than appended to.
                    if (File.Exists(strData)) File.Delete(strData);
                    m_dsExcelSms.WriteXml(strData);
                }
                // Reloads the page once all batches are written.
                btnTop4_LinkClicked(null, null);
            }
            catch (Exception ex)
            {
                logger.ADD("MainForm.cs", "btnListStatusExcel_Click()", ex.Source, ex.Message);
                MessageBox.Show("MainForm.cs <btnListStatusExcel_Click> Hata : " + ex.Message);
            }
        }

        /// <summary>
        /// Shows the message with the selected record's fields put in, as SmsHazirlaExcel puts them (ExcelMessage).
        /// </summary>
        private void btnOnizle_Click(object sender, EventArgs e)
        {
            try
            {
                // A current grid row is required because its fields fill the message placeholders.
                if (grdExcel.CurrentRow == null)
                {
                    MessageBox.Show("Kayıt seçiniz");
                    return;
                }
                // ExcelMessage builds the text from the current row, and the preview opens
                // modally.
                new EvnoVex.Forms.PopupForms.MessagePreview(ExcelMessage(grdExcel.CurrentRow)).ShowDialog();
            }
            catch (Exception ex)
            {
                logger.ADD("MainForm.cs", "btnOnizle_Click(object sender, EventArgs e)", ex.Source, ex.Message);
                MessageBox.Show("MainForm.cs <btnOnizle_Click> Hata : " + ex.Message);
            }
        }
        #endregion
    }
}
