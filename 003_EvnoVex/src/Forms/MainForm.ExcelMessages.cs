/*
 * Prepares SMS records from either typed phone numbers or the rows of an imported Excel sheet,
 * asks through SmsDialog whether to send, queue or drop them, and keeps them in XML files under a
 * Data folder beside the executable. SmsHazirlaExcel drives the whole pass: it filters the sheet,
 * fills the template through ExcelMessage, adds records through AddMessageToDb, totals kontör
 * through SmsParcala, then writes one data file per master row and the master list through
 * WriteMasterToXml. m_dtExcelSms and m_dtExcelMaster are shared state whose DefaultView.RowFilter
 * is set and cleared again and again, so each step depends on the filter left by the step before.
 * XmldenSil and XmldenSilAll take counts back out of those files, and ImportDataFromExcel reads a
 * workbook into a DataTable through Excel interop.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using System.Xml;
using Microsoft.Win32;
using EvnoVex.Forms.PopupForms;

namespace EvnoVex.Forms
{
    public partial class MainForm : BaseForm
    {
        #region Excele göre mesaj hazırlama metodu...
        /// <summary>
        /// One preparation pass: stamp the pass with a date and time, build the records, check the
        /// account and the kontör, show SmsDialog and act on its intResult. Every record made in
        /// the pass is matched later by ProcessDate and ProcessTime equal to m_strDate and
        /// m_strTime, so that pair is the key of the pass, its master row and its data file name.
        /// The pass returns early, writing nothing to disk, when no account check has passed or
        /// when kontör are short. Any exception is logged, the progress panel is hidden and the
        /// message is shown.
        /// </summary>
        private void SmsHazirlaExcel()
        {
            try
            {
                // The executable's folder is the base of every Data\ path built below, in both the
                // send branch and the queue branch.
                FileInfo fi = new FileInfo(Application.ExecutablePath);

                // m_intMsgCount starts at zero here and is tested once the records are added; zero
                // there means no record was created, and then nothing else in the pass runs. Its
                // value is also stored as SmsCount in the master row.
                m_intMsgCount = 0;
                // m_strFiltre is rebuilt from nothing in each pass by the FiltreBuid calls below,
                // so no condition from an earlier pass is kept.
                m_strFiltre = "";

                #region Filitreler oluşturuluyor...
                // Filtering only applies when a sheet has been loaded into m_dtExcel; the
                // single-number path works without one.
                if (m_dtExcel != null)
                {
                    // Each of the ten filter rows counts only when its field combo and its
                    // condition combo are past their first entry (index 0) and its value text is
                    // not empty; a row with any of the three unset is skipped without affecting
                    // the other rows.
                    if (cmbAlanAdi1.SelectedIndex > 0 && cmbKosul1.SelectedIndex > 0 && cmbFiltre1.Text.Length > 0)
                        FiltreBuid(cmbAlanAdi1.Text, cmbKosul1.Text, cmbFiltre1.Text);

                    if (cmbAlanAdi2.SelectedIndex > 0 && cmbKosul2.SelectedIndex > 0 && cmbFiltre2.Text.Length > 0)
                        FiltreBuid(cmbAlanAdi2.Text, cmbKosul2.Text, cmbFiltre2.Text);

                    if (cmbAlanAdi3.SelectedIndex > 0 && cmbKosul3.SelectedIndex > 0 && cmbFiltre3.Text.Length > 0)
                        FiltreBuid(cmbAlanAdi3.Text, cmbKosul3.Text, cmbFiltre3.Text);

                    if (cmbAlanAdi4.SelectedIndex > 0 && cmbKosul4.SelectedIndex > 0 && cmbFiltre4.Text.Length > 0)
                        FiltreBuid(cmbAlanAdi4.Text, cmbKosul4.Text, cmbFiltre4.Text);

                    if (cmbAlanAdi5.SelectedIndex > 0 && cmbKosul5.SelectedIndex > 0 && cmbFiltre5.Text.Length > 0)
                        FiltreBuid(cmbAlanAdi5.Text, cmbKosul5.Text, cmbFiltre5.Text);

                    if (cmbAlanAdi6.SelectedIndex > 0 && cmbKosul6.SelectedIndex > 0 && cmbFiltre6.Text.Length > 0)
                        FiltreBuid(cmbAlanAdi6.Text, cmbKosul6.Text, cmbFiltre6.Text);

                    if (cmbAlanAdi7.SelectedIndex > 0 && cmbKosul7.SelectedIndex > 0 && cmbFiltre7.Text.Length > 0)
                        FiltreBuid(cmbAlanAdi7.Text, cmbKosul7.Text, cmbFiltre7.Text);

                    if (cmbAlanAdi8.SelectedIndex > 0 && cmbKosul8.SelectedIndex > 0 && cmbFiltre8.Text.Length > 0)
                        FiltreBuid(cmbAlanAdi8.Text, cmbKosul8.Text, cmbFiltre8.Text);

                    if (cmbAlanAdi9.SelectedIndex > 0 && cmbKosul9.SelectedIndex > 0 && cmbFiltre9.Text.Length > 0)
                        FiltreBuid(cmbAlanAdi9.Text, cmbKosul9.Text, cmbFiltre9.Text);

                    if (cmbAlanAdi10.SelectedIndex > 0 && cmbKosul10.SelectedIndex > 0 && cmbFiltre10.Text.Length > 0)
                        FiltreBuid(cmbAlanAdi10.Text, cmbKosul10.Text, cmbFiltre10.Text);

                    // Angle brackets are stripped from the whole filter, as the column lookups
                    // below also strip them from combo texts before using them as column names.
                    m_strFiltre = m_strFiltre.Replace("<", "").Replace(">", "");
                    // An empty string clears any filter left from an earlier pass, so with no
                    // active condition the view shows every row again.
                    if (!string.IsNullOrEmpty(m_strFiltre))
                        m_dtExcel.DefaultView.RowFilter = m_strFiltre;
                    else
                        m_dtExcel.DefaultView.RowFilter = "";
                }
                #endregion

                #region Değişken tanımlamaları ve çağrılmaları...
                // In single-number mode this raw template text is used as it is; in Excel mode it
                // is replaced for each grid row by the text ExcelMessage returns.
                string strMsgTemp = rtxtMsgExcel.Text;
                string strTlfNo = "";


                // Each part is zero-padded to two digits by hand, e.g. month 3 becomes "03" and
                // second 7 becomes "07", so m_strDate reads yyyy.MM.dd and m_strTime reads
                // HH:mm:ss.
                string strYil = DateTime.Now.Year.ToString();
                string strAy = "";
                if (DateTime.Now.Month.ToString().Length == 1) strAy = "0" + DateTime.Now.Month.ToString(); else strAy = DateTime.Now.Month.ToString();
                string strGun = "";
                if (DateTime.Now.Day.ToString().Length == 1) strGun = "0" + DateTime.Now.Day.ToString(); else strGun = DateTime.Now.Day.ToString();

                string strSaat = "";
                if (DateTime.Now.Hour.ToString().Length == 1) strSaat = "0" + DateTime.Now.Hour.ToString(); else strSaat = DateTime.Now.Hour.ToString();
                string strDakika = "";
                if (DateTime.Now.Minute.ToString().Length == 1) strDakika = "0" + DateTime.Now.Minute.ToString(); else strDakika = DateTime.Now.Minute.ToString();
                string strSaniye = "";
                if (DateTime.Now.Second.ToString().Length == 1) strSaniye = "0" + DateTime.Now.Second.ToString(); else strSaniye = DateTime.Now.Second.ToString();

                // The data file name later drops the dots and colons, giving
                // Data_yyyyMMdd_HHmmss.xml for this pair.
                m_strDate = strYil + "." + strAy + "." + strGun;
                m_strTime = strSaat + ":" + strDakika + ":" + strSaniye;
                #endregion
                // The bad-number count and list are cleared before any record is added, so the
                // message box after the loops only covers this pass.
                m_intHataliTlfCount = 0;
                m_strHataliTlfler = "";
                #region Tek Numaraya gönderilecekse
                // With chkTekNumara checked, the numbers typed into txtNumara are used and the
                // Excel grid is not read at all.
                if (chkTekNumara.Checked)
                {
                    hdMesaj.HeaderText = "Mesaj hazırlanıyor, Lütfen bekleyiniz";
                    pbGauge.Value = 0;
                    pbGauge.Maximum = 3;
                    pnlMesaj.Visible = true;
                    pnlMesaj.BringToFront();
                    // Application.DoEvents lets the form repaint the panel and the gauge while
                    // this long synchronous work holds the UI thread; the same call follows each
                    // gauge step below.
                    Application.DoEvents();

                    #region Manuel sms hazırla
                    // Each line of txtNumara is one number: parentheses, spaces and hyphens are
                    // removed, so "(12) 34-56" becomes "123456", and the result goes through
                    // GetEncoded before AddMessageToDb stores it with the template text. An empty
                    // line is passed on as an empty string.
                    for (int i = 0; i < txtNumara.Lines.Length; i++)
                    {
                        strTlfNo = txtNumara.Lines[i].ToString().Replace("(", "").Replace(")", "").Replace(" ", "").Replace("-", "");
                        cryp = new Classes.Crypto();
                        strTlfNo = cryp.GetEncoded(txtNumara.Lines[i].ToString().Replace("(", "").Replace(")", "").Replace(" ", "").Replace("-", ""));
                        AddMessageToDb(strMsgTemp, strTlfNo, 1);   // Göndereceğimiz numaraları, bataryadan dtExcelSms data tablosuna ekleyip, tablodaki mesajları veritabanına ekliyoruz
                    }
                    pbGauge.Value += 1;
                    Application.DoEvents();
                    #endregion
                }
                #endregion
                else
                {
                    #region Excel dosyasından aktarma
                    // With no grid rows, no record is created and the empty-count message below is
                    // shown.
                    if (grdExcel.Rows.Count > 0)
                    {
                        hdMesaj.HeaderText = "Mesajlar hazırlanıyor, Lütfen bekleyiniz";
                        pbGauge.Value = 0;
                        // Here the gauge maximum matches the loop, one step per grid row.
                        pbGauge.Maximum = grdExcel.Rows.Count;
                        pnlMesaj.Visible = true;
                        pnlMesaj.BringToFront();
                        Application.DoEvents();

                        // Each grid row can yield up to four records, one for each phone-field
                        // combo with a selection past index 0, all with that row's message text.
                        for (int i = 0; i < grdExcel.Rows.Count; i++)
                        {
                            pbGauge.Value += 1;
                            Application.DoEvents();

                            #region mesaj oluşturuluyor
                            strMsgTemp = ExcelMessage(grdExcel.Rows[i]);

                            #region Mesaj içindeki alanlar, bulunan alandan çekiliyor
                            string Test = "";
                            // An empty text from ExcelMessage skips the row, so no record is made
                            // for it even when it holds phone numbers.
                            if (strMsgTemp != "")
                            {
                                #region Numara alanı doluysa
                                if (cmbTlfAlan1.SelectedIndex > 0)
                                {
                                    // The combo text becomes a column name by dropping the angle
                                    // brackets and turning underscores back into spaces, e.g.
                                    // "<Cep_Tel>" looks up column "Cep Tel"; TrimEnd drops
                                    // trailing blanks from the cell value.
                                    strTlfNo = grdExcel.Rows[i].Cells[cmbTlfAlan1.Text.Replace("<", "").Replace(">", "").Replace("_", " ")].Value.ToString().TrimEnd();

                                    Test = "";
                                    // Only characters found in strRakam are kept, one at a time
                                    // and in order, so any other character in the cell is dropped
                                    // before GetEncoded.
                                    for (int n = 0; n < strTlfNo.Length; n++)
                                    {
                                        if (strRakam.Contains(strTlfNo.Substring(n, 1)))
                                            Test += strTlfNo.Substring(n, 1);
                                    }
                                    cryp = new Classes.Crypto();
                                    strTlfNo = cryp.GetEncoded(Test);
                                    AddMessageToDb(strMsgTemp, strTlfNo, 1);   // Göndereceğimiz numaraları, bataryadan dtExcelSms data tablosuna ekleyip, tablodaki mesajları veritabanına ekliyoruz
                                }

                                // Same steps as the first phone field; a row with numbers in two
                                // selected columns becomes two records with the same text.
                                if (cmbTlfAlan2.SelectedIndex > 0)
                                {
                                    strTlfNo = grdExcel.Rows[i].Cells[cmbTlfAlan2.Text.Replace("<", "").Replace(">", "").Replace("_", " ")].Value.ToString().TrimEnd();

                                    Test = "";
                                    for (int n = 0; n < strTlfNo.Length; n++)
                                    {
                                        if (strRakam.Contains(strTlfNo.Substring(n, 1)))
                                            Test += strTlfNo.Substring(n, 1);
                                    }
                                    cryp = new Classes.Crypto();
                                    strTlfNo = cryp.GetEncoded(Test);
                                    AddMessageToDb(strMsgTemp, strTlfNo, 1);   // Göndereceğimiz numaraları, bataryadan dtExcelSms data tablosuna ekleyip, tablodaki mesajları veritabanına ekliyoruz
                                }

                                if (cmbTlfAlan3.SelectedIndex > 0)
                                {
                                    strTlfNo = grdExcel.Rows[i].Cells[cmbTlfAlan3.Text.Replace("<", "").Replace(">", "").Replace("_", " ")].Value.ToString().TrimEnd();

                                    Test = "";
                                    for (int n = 0; n < strTlfNo.Length; n++)
                                    {
                                        if (strRakam.Contains(strTlfNo.Substring(n, 1)))
                                            Test += strTlfNo.Substring(n, 1);
                                    }
                                    cryp = new Classes.Crypto();
                                    strTlfNo = cryp.GetEncoded(Test);
                                    AddMessageToDb(strMsgTemp, strTlfNo, 1);   // Göndereceğimiz numaraları, bataryadan dtExcelSms data tablosuna ekleyip, tablodaki mesajları veritabanına ekliyoruz
                                }

                                if (cmbTlfAlan4.SelectedIndex > 0)
                                {
                                    strTlfNo = grdExcel.Rows[i].Cells[cmbTlfAlan4.Text.Replace("<", "").Replace(">", "").Replace("_", " ")].Value.ToString().TrimEnd();

                                    Test = "";
                                    for (int n = 0; n < strTlfNo.Length; n++)
                                    {
                                        if (strRakam.Contains(strTlfNo.Substring(n, 1)))
                                            Test += strTlfNo.Substring(n, 1);
                                    }
                                    cryp = new Classes.Crypto();
                                    strTlfNo = cryp.GetEncoded(Test);
                                    AddMessageToDb(strMsgTemp, strTlfNo, 1);   // Göndereceğimiz numaraları, bataryadan dtExcelSms data tablosuna ekleyip, tablodaki mesajları veritabanına ekliyoruz
                                }
                                #endregion
                            }

                            #endregion
                            #endregion
                        }
                        pnlMesaj.Visible = false;
                    }
                    #endregion
                }

                // A non-empty m_strHataliTlfler is shown with its count before the totals; per the
                // message text, no SMS was created for those numbers.
                if (!string.IsNullOrEmpty(m_strHataliTlfler))
                {
                    MessageBox.Show("Aşağıdaki " + m_intHataliTlfCount.ToString() + " adet telefon nosu hatalı olduğundan\nbu numaralara SMS oluşturulmadı.\n\n" + m_strHataliTlfler);
                }


                #region   #  -----  KONTÖR, MESAJ ADEDİ vb bilgileri gösterir ve gönderilmek isteğini sorar...
                #region Mesaj adediyle kaydedecek yer alınıyor...
                if (m_intMsgCount == 0)
                {
                    MessageBox.Show("Hiç mesaj kaydı oluşturulmadı");
                }
                else
                {
                    string strData = "";
                    int iNextMsg = 0;
                    // From here the view of m_dtExcelSms only shows rows in state 'Y'; iMesaj is
                    // their count and is what the dialog shows as prepared.
                    m_dtExcelSms.DefaultView.RowFilter = "SmsState = 'Y'";
                    int iMesaj = m_dtExcelSms.DefaultView.Count;
                    int iHazirlanan = m_dtExcelSms.DefaultView.Count;
                    if (chkTekNumara.Checked)
                    {
                        pbGauge.Value += 1;
                        Application.DoEvents();
                    }
                    #region Kullanıcı adı ve şifre gönderiyor...
                    // Without a passed account check (m_bKontrol), every 'Y' row is deleted and
                    // the pass ends, so the messages have to be prepared again after the account
                    // is checked.
                    if (!m_bKontrol)
                    {
                        MessageBox.Show("Kullanıcı adı ve Şifre bilgisini giriniz ve\n<Hesap durumunu kontrol et> butonunu tıklayınız");
                        // Deleting index 0 again and again works because a deleted row leaves the
                        // filtered view at once, so the view shrinks until it is empty.
                        while (m_dtExcelSms.DefaultView.Count > 0)
                            m_dtExcelSms.DefaultView[0].Delete();
                        m_dtExcelSms.AcceptChanges();
                        m_dtExcelSms.DefaultView.RowFilter = "";
                        pnlMesaj.Visible = false;
                        return;
                    }
                    #endregion

                    // Both totals are rebuilt from zero in each pass; SmsParcala adds to them once
                    // for each 'Y' row with non-empty SmsText, and more for long texts.
                    m_intMesajCount = 0;
                    m_intContorCount = 0;
                    for (int i = 0; i < m_dtExcelSms.DefaultView.Count; i++)
                    {
                        if (m_dtExcelSms.DefaultView[i]["SmsText"] != DBNull.Value && m_dtExcelSms.DefaultView[i]["SmsText"].ToString().Length > 0)
                            SmsParcala(m_intFirmCodeUse, m_dtExcelSms.DefaultView[i]["SmsText"].ToString());
                    }

                    int iResult = 0;
                    if (chkTekNumara.Checked)
                        pnlMesaj.Visible = false;

                    #region Gerekli kontör ve varolan kontör kontrol ediliyor
                    // The pass stops here when the kontör needed exceed m_intKontorSayisi; this
                    // branch returns without touching the prepared rows or the files.
                    if (m_intKontorSayisi < m_intContorCount)
                    {
                        MessageBox.Show("Hazırlanan mesajlarınız için " + m_intContorCount.ToString() + " kontöre ihtiyacınız var\nKontör sayınız yetersiz");
                        return;
                    }
                    #endregion

                    SmsDialog Dialog = null;
                    // The waiting/prepared/total breakdown is shown only when iNextMsg is above
                    // zero; otherwise the dialog shows iMesaj and the kontör total.
                    if (iNextMsg > 0)
                        Dialog = new SmsDialog("Bekleyen.. : " + iNextMsg.ToString() + " adet mesaj" +
                                            "\nHazırlanan : " + (m_intMesajCount - iNextMsg).ToString() + " adet mesaj" +
                                            "\nToplam.... : " + m_intMesajCount.ToString() + " adet mesaj" +
                                            "\n\nGerekli Kontör Sayısı : " + m_intContorCount.ToString() + " kontör");
                    else
                        Dialog = new SmsDialog("Hazırlanan : " + iMesaj.ToString() + " adet mesaj" +
                                            "\n\nGerekli Kontör Sayısı : " + m_intContorCount.ToString() + " kontör");

                    // ShowDialog blocks until the dialog closes; its intResult then picks the
                    // branch: 1 runs SendSmsExcel and saves, 2 saves the rows to the data files
                    // without sending, any other value deletes the 'Y' rows.
                    Dialog.ShowDialog();

                    iResult = Dialog.intResult;
                    // The three values read from the dialog are copied to form fields before the
                    // branch runs, so they are in place when SendSmsExcel is called.
                    m_bReklamVar = Dialog.m_bReklamVar;
                    m_strMersisNo = Dialog.m_strMersisNo;
                    m_strIletisimNo = Dialog.m_strIletisimNo;
                    Dialog.Hide();
                    #endregion

                    int iMasterIndex = 0;
                    DataRow nRowMaster;
                    if (iResult == 1)
                    {
                        // m_strState is "Y" only while SendSmsExcel runs and is cleared right
                        // after it returns.
                        m_strState = "Y";
                        SendSmsExcel();
                        m_strState = "";

                        #region Master tablodaki kayıtlar ve sayılar sıfırlanıyor...
                        nRowMaster = m_dtExcelMaster.NewRow();
                        nRowMaster["ProcessDate"] = m_strDate;
                        nRowMaster["ProcessTime"] = m_strTime;
                        nRowMaster["SmsCount"] = m_intMsgCount;
                        // Which success field is stored depends on the operator combo text:
                        // "Operator2(A)" reads smsesahsu.Success, any other text reads
                        // smses.Success.
                        if (cmbSmsOperatoru.Text == "Operator2(A)")
                            nRowMaster["SmsSend"] = smsesahsu.Success;
                        else
                            nRowMaster["SmsSend"] = smses.Success;
                        nRowMaster["MsgType"] = m_strOperator;
                        nRowMaster.EndEdit();
                        m_dtExcelMaster.Rows.Add(nRowMaster);
                        m_dtExcelMaster.AcceptChanges();
                        #endregion

                        hdMesaj.HeaderText = "Gönderilen Mesajlar kaydediliyor, Lütfen bekleyiniz";
                        if (!chkTekNumara.Checked)
                        {
                            pbGauge.Value = 0;
                            // In Excel mode the gauge steps once per master row; in single-number
                            // mode it keeps its earlier maximum and value.
                            pbGauge.Maximum = m_dtExcelMaster.DefaultView.Count;
                        }
                        pnlMesaj.Visible = true;
                        pnlMesaj.BringToFront();
                        Application.DoEvents();
                        #region Master data tablosu xml oluşturuyor...
                        // Every master row is handled here, not only the new one: each gets its
                        // data file rebuilt from the m_dtExcelSms rows with its ProcessDate and
                        // ProcessTime, those rows are set to 'B', and its SmsSend is overwritten
                        // with the current success value.
                        for (int i = 0; i < m_dtExcelMaster.DefaultView.Count; i++)
                        {
                            if (!chkTekNumara.Checked)
                            {
                                pbGauge.Value += 1;
                                Application.DoEvents();
                            }
                            strData = fi.Directory + "\\Data\\Data_" + m_dtExcelMaster.DefaultView[i]["ProcessDate"].ToString().Replace(".", "") + "_" + m_dtExcelMaster.DefaultView[i]["ProcessTime"].ToString().Replace(":", "") + ".xml";
                            // The old file is deleted first so that WriteXml writes a new file
                            // holding only the rows present now.
                            if (File.Exists(strData)) File.Delete(strData);
                            m_dtExcelSms.DefaultView.RowFilter = "ProcessDate = '" + m_dtExcelMaster.DefaultView[i]["ProcessDate"].ToString() + "' AND ProcessTime = '" + m_dtExcelMaster.DefaultView[i]["ProcessTime"].ToString() + "'";
                            if (m_dtExcelSms.DefaultView.Count > 0)
                            {
                                for (int j = 0; j < m_dtExcelSms.DefaultView.Count; j++)
                                {
                                    m_dtExcelSms.DefaultView[j]["SmsState"] = "B";
                                    m_dtExcelSms.DefaultView[j].EndEdit();
                                }
                                // AcceptChanges commits the 'B' state before the copy;
                                // DefaultView.ToTable returns a new table holding only the
                                // filtered rows, which can join the new DataSet because it belongs
                                // to no other set.
                                m_dtExcelSms.AcceptChanges();
                                m_dsExcelSms = new DataSet();
                                m_dsExcelSms.Tables.Add(m_dtExcelSms.DefaultView.ToTable());
                                m_dsExcelSms.WriteXml(strData);
                                if (cmbSmsOperatoru.Text == "Operator2(A)")
                                    m_dtExcelMaster.DefaultView[i]["SmsSend"] = smsesahsu.Success;
                                else
                                    m_dtExcelMaster.DefaultView[i]["SmsSend"] = smses.Success;
                                m_dtExcelMaster.DefaultView[i].EndEdit();
                            }
                            else
                            {
                                // A master row with no matching detail rows is removed; since a
                                // deleted row leaves the view, i is stepped back so the row that
                                // moves into index i is not skipped.
                                m_dtExcelMaster.DefaultView[i].EndEdit();
                                m_dtExcelMaster.DefaultView[i].Delete();
                                i--;
                            }
                        }

                        m_dtExcelMaster.AcceptChanges();

                        pnlMesaj.Visible = false;
                        // WriteMasterToXml runs after AcceptChanges, so master rows deleted above
                        // are left out of Data_Master.xml.
                        WriteMasterToXml();
                        #endregion

                        m_dtExcelSms.DefaultView.RowFilter = "";

                        // m_bIkaz is false only while the kontör refresh below runs and is set
                        // back to true after it.
                        m_bIkaz = false;

                        #region Kontör kontrol ediliyor...
                        // Mesaj burada gönderildiği için kredi kontrolü yap ve gösterge kredisini yenile
                        if (txtKalanKontor.Visible)
                        {
                            // btnKontrol_Click is called with null sender and args when
                            // txtKalanKontor is visible; cmbOrjinator's selected index is saved
                            // before the call and set again after it.
                            iMasterIndex = cmbOrjinator.SelectedIndex;
                            btnKontrol_Click(null, null);
                            cmbOrjinator.SelectedIndex = iMasterIndex;
                        }
                        #endregion
                        m_bIkaz = true;
                    }

                    else if (iResult == 2)
                    {
                        #region Göndereceklere aktarılıyor
                        // Only this pass's rows are picked, by the m_strDate and m_strTime pair;
                        // when there are none, nothing is written but the confirmation below is
                        // still shown.
                        m_dtExcelSms.DefaultView.RowFilter = "ProcessDate = '" + m_strDate + "' AND ProcessTime = '" + m_strTime + "'";
                        if (m_dtExcelSms.DefaultView.Count > 0)
                        {
                            hdMesaj.HeaderText = "Mesajlar gönderileceklere aktarılıyor, Lütfen bekleyiniz";
                            pbGauge.Value = 0;
                            // The four gauge steps below match Maximum 4: master row added, states
                            // changed, data file written, master file written.
                            pbGauge.Maximum = 4;
                            pnlMesaj.Visible = true;
                            pnlMesaj.BringToFront();
                            Application.DoEvents();

                            #region Master tablo oluşturuyor...
                            nRowMaster = m_dtExcelMaster.NewRow();
                            nRowMaster["ProcessDate"] = m_strDate;
                            nRowMaster["ProcessTime"] = m_strTime;
                            nRowMaster["SmsCount"] = m_intMsgCount;
                            // SmsSend is stored as the string "False" here, since this branch
                            // calls no send method.
                            nRowMaster["SmsSend"] = "False";
                            nRowMaster["MsgType"] = m_strOperator;
                            nRowMaster.EndEdit();
                            m_dtExcelMaster.Rows.Add(nRowMaster);
                            m_dtExcelMaster.AcceptChanges();
                            #endregion

                            pbGauge.Value += 1;
                            Application.DoEvents();

                            #region Detay Tablo için, state değerleri değiştiriliyor...
                            for (int i = 0; i < m_dtExcelSms.DefaultView.Count; i++)
                            {
                                m_dtExcelSms.DefaultView[i]["SmsState"] = "B";
                                m_dtExcelSms.DefaultView[i].EndEdit();
                            }
                            m_dtExcelSms.AcceptChanges();
                            pbGauge.Value += 1;
                            Application.DoEvents();
                            #endregion

                            #region Xml'lere yazma...
                            // Same name pattern as the send branch, built from this pass's own
                            // date and time rather than from a master row.
                            strData = fi.Directory + "\\Data\\Data_" + m_strDate.Replace(".", "") + "_" + m_strTime.Replace(":", "") + ".xml";
                            m_dsExcelSms = new DataSet();
                            m_dsExcelSms.Tables.Add(m_dtExcelSms.DefaultView.ToTable());
                            if (File.Exists(strData)) File.Delete(strData);
                            m_dsExcelSms.WriteXml(strData);
                            pbGauge.Value += 1;
                            Application.DoEvents();

                            WriteMasterToXml();
                            pbGauge.Value += 1;
                            Application.DoEvents();
                            #endregion
                        }
                        // The filter is cleared and both panels are hidden whether or not any row
                        // matched.
                        m_dtExcelSms.DefaultView.RowFilter = "";
                        pnlMesaj.Visible = false;
                        pnlSendSmsExcel.Visible = false;

                        MessageBox.Show("Mesajlar gönderileceklere aktarıldı");
                        #endregion
                    }
                    else
                    {
                        // Any intResult other than 1 or 2 deletes every 'Y' row with the same
                        // shrinking-view loop; rows already in state 'B' from earlier passes stay,
                        // and no file is written.
                        m_dtExcelSms.DefaultView.RowFilter = "SmsState = 'Y'";
                        hdMesaj.HeaderText = "Mesajlar iptal ediliyor, Lütfen bekleyiniz";
                        pbGauge.Value = 0;
                        // The gauge maximum equals the number of 'Y' rows, and the loop steps it
                        // once per deleted row.
                        pbGauge.Maximum = m_dtExcelSms.DefaultView.Count;
                        pnlMesaj.Visible = true;
                        pnlMesaj.BringToFront();
                        Application.DoEvents();

                        while (m_dtExcelSms.DefaultView.Count > 0)
                        {
                            pbGauge.Value += 1;
                            Application.DoEvents();
                            m_dtExcelSms.DefaultView[0].Delete();
                        }
                        m_dtExcelSms.AcceptChanges();
                        m_dtExcelSms.DefaultView.RowFilter = "";
                        pnlMesaj.Visible = false;
                    }
                }
                #endregion
            }
            catch (Exception Hata)
            {
                logger.ADD("MainForm.cs", "SmsHazirlaExcel()", Hata.Source, Hata.Message);
                pnlMesaj.Visible = false;
                MessageBox.Show("MainForm.cs <SmsHazirlaExcel> Hata : " + Hata.Message);
            }
        }

        /// <summary>
        /// The Excel template with the fields of the sheet's row put in.
        /// </summary>
        private string ExcelMessage(DataGridViewRow row)
        {
            // For each field in grdAlanAdi, the name with spaces turned into underscores is
            // searched in the template; when found, every occurrence is replaced by the value of
            // the row's cell whose column name comes from stripping angle brackets and turning
            // underscores into spaces, trailing blanks trimmed. E.g. field "<Ad Soyad>" is
            // searched as "<Ad_Soyad>" and filled from column "Ad Soyad". The loop counts
            // m_dtAlanAdi rows but reads grdAlanAdi rows, so the two must hold the same number of
            // rows. Replacements run in field order, so inserted text is itself searched by later
            // fields.
            string strMsgTemp = rtxtMsgExcel.Text;
            #region mesaj içindeki alan adları bulunuyor
            for (int j = 0; j < m_dtAlanAdi.Rows.Count; j++)
            {
                string strTemp = grdAlanAdi.Rows[j].Cells["AlanAdi"].Value.ToString().Replace(" ", "_");
                int iIndex = strMsgTemp.IndexOf(strTemp);
                if (iIndex > -1)
                    strMsgTemp = strMsgTemp.Replace(strTemp, row.Cells[grdAlanAdi.Rows[j].Cells["AlanAdi"].Value.ToString().Replace("<", "").Replace(">", "").Replace("_", " ")].Value.ToString().TrimEnd());
            }
            #endregion
            // An empty template gives an empty result, which the caller treats as a row to skip.
            return strMsgTemp;
        }
        #endregion

        #region Gönderilen mesajlar xml'den siliniyor...
        /// <summary>
        /// Removes one record's count from the master row of the given date and time. When the
        /// count reaches zero, the master row and its data file are removed; otherwise the data
        /// file is rewritten from whatever m_dtExcelSms rows hold that pair at call time. With no
        /// matching master row, only the data file is rewritten. Errors are logged and shown, not
        /// thrown.
        /// </summary>
        private void XmldenSil(string strDate, string strTime)
        {
            bool bMasterSil = false;
            FileInfo fi = new FileInfo(Application.ExecutablePath);
            try
            {
                #region Master Tablo değerleri düzeltiliyor...
                DataRow[] nRow = m_dtExcelMaster.Select("ProcessDate='" + strDate + "' AND ProcessTime='" + strTime + "'");
                if (nRow.Length > 0)
                {
                    // Example: SmsCount 3 becomes 2 and the data file is rewritten; SmsCount 1
                    // becomes 0, the master row is deleted and the file is removed. Only an exact
                    // zero triggers removal.
                    nRow[0]["SmsCount"] = Convert.ToInt32(nRow[0]["SmsCount"]) - 1;
                    if (Convert.ToInt32(nRow[0]["SmsCount"]) == 0)
                    {
                        nRow[0].Delete();
                        bMasterSil = true;
                    }
                    nRow[0].EndEdit();
                }
                #endregion
                // AcceptChanges removes the deleted row from the table before Rows.Count is tested
                // below.
                m_dtExcelMaster.AcceptChanges();

                #region Data xml datasını düzeltir...
                string strData = fi.Directory + "\\Data\\Data_" + strDate.Replace(".", "") + "_" + strTime.Replace(":", "") + ".xml";
                if (bMasterSil)
                {
                    if (File.Exists(strData)) File.Delete(strData);
                }
                else
                {
                    // The filter picks the pair's rows for the copy and is cleared again after the
                    // write, so other code sees the full table.
                    m_dtExcelSms.DefaultView.RowFilter = "ProcessDate = '" + strDate + "' AND ProcessTime = '" + strTime + "'";
                    m_dsExcelSms = new DataSet();
                    m_dsExcelSms.Tables.Add(m_dtExcelSms.DefaultView.ToTable());
                    if (File.Exists(strData)) File.Delete(strData);
                    m_dsExcelSms.WriteXml(strData);
                    m_dtExcelSms.DefaultView.RowFilter = "";
                }
                #endregion

                #region Master xml datası düzeltiliyor...
                // When the last master row is gone, Data_Master.xml is deleted rather than written
                // as an empty table.
                if (m_dtExcelMaster.Rows.Count == 0)
                {
                    strData = fi.Directory + "\\Data\\Data_Master.xml";
                    if (File.Exists(strData)) File.Delete(strData);
                }
                else
                {
                    WriteMasterToXml();
                }
                #endregion
            }
            catch (Exception Hata)
            {
                logger.ADD("MainForm.cs", "XmldenSil()", Hata.Source, Hata.Message);
                MessageBox.Show("MainForm.cs <XmldenSil> Hata : " + Hata.Message);
            }
        }

        /// <summary>
        /// Same steps as XmldenSil, but subtracts intCount at once instead of 1. Example: SmsCount
        /// 5 with intCount 5 reaches zero, so the master row and its data file are removed; with
        /// intCount 2 it becomes 3 and the data file is rewritten from the current rows. Only an
        /// exact zero triggers removal.
        /// </summary>
        private void XmldenSilAll(string strDate, string strTime, int intCount)
        {
            bool bMasterSil = false;
            FileInfo fi = new FileInfo(Application.ExecutablePath);
            try
            {
                #region Master Tablo değerleri düzeltiliyor...
                DataRow[] nRow = m_dtExcelMaster.Select("ProcessDate='" + strDate + "' AND ProcessTime='" + strTime + "'");
                if (nRow.Length > 0)
                {
                    nRow[0]["SmsCount"] = Convert.ToInt32(nRow[0]["SmsCount"]) - intCount;
                    if (Convert.ToInt32(nRow[0]["SmsCount"]) == 0)
                    {
                        nRow[0].Delete();
                        bMasterSil = true;
                    }
                    nRow[0].EndEdit();
                }
                #endregion
                m_dtExcelMaster.AcceptChanges();

                #region Data xml datasını düzeltir...
                string strData = fi.Directory + "\\Data\\Data_" + strDate.Replace(".", "") + "_" + strTime.Replace(":", "") + ".xml";
                if (bMasterSil)
                {
                    if (File.Exists(strData)) File.Delete(strData);
                }
                else
                {
                    m_dtExcelSms.DefaultView.RowFilter = "ProcessDate = '" + strDate + "' AND ProcessTime = '" + strTime + "'";
                    m_dsExcelSms = new DataSet();
                    m_dsExcelSms.Tables.Add(m_dtExcelSms.DefaultView.ToTable());
                    if (File.Exists(strData)) File.Delete(strData);
                    m_dsExcelSms.WriteXml(strData);
                    m_dtExcelSms.DefaultView.RowFilter = "";
                }
                #endregion

                #region Master xml datası düzeltiliyor...
                if (m_dtExcelMaster.Rows.Count == 0)
                {
                    strData = fi.Directory + "\\Data\\Data_Master.xml";
                    if (File.Exists(strData)) File.Delete(strData);
                }
                else
                {
                    WriteMasterToXml();
                }
                #endregion
            }
            catch (Exception Hata)
            {
                logger.ADD("MainForm.cs", "XmldenSilAll()", Hata.Source, Hata.Message);
                MessageBox.Show("MainForm.cs <XmldenSilAll> Hata : " + Hata.Message);
            }
        }
        #endregion

        #region Master Xml Data Tablosunu xml'e yazar...
        /// <summary>
        /// Replaces Data_Master.xml with the whole of m_dtExcelMaster as it stands. Copy gives a
        /// new table that belongs to no DataSet, so it can be added to the new m_dsExcelMaster; a
        /// DataTable that already belongs to a DataSet cannot be added to another. Errors are
        /// logged and shown, not thrown, so the caller carries on.
        /// </summary>
        private void WriteMasterToXml()
        {
            try
            {
                FileInfo fi = new FileInfo(Application.ExecutablePath);
                string strData = fi.Directory + "\\Data\\Data_Master.xml";
                m_dsExcelMaster = new DataSet();
                m_dsExcelMaster.Tables.Add(m_dtExcelMaster.Copy());
                if (File.Exists(strData)) File.Delete(strData);
                m_dsExcelMaster.WriteXml(strData);
            }
            catch (Exception Hata)
            {
                logger.ADD("MainForm.cs", "WriteMasterToXml()", Hata.Source, Hata.Message);
                MessageBox.Show("MainForm.cs <WriteMasterToXml> Hata : " + Hata.Message);
            }
        }
        #endregion

        #region Hazırlanan mesajın kaç sms parçalı olduğunu bulup sms sayısını hesaplar
        // SmsState = 'Y' ile gönderilecek
        // SmsState = 'B' ile serviste kuyrukta bekleyen

        private void SmsParcala(int intFirmCode, string strMsg)
        {
            // Adds this message's kontör to m_intContorCount. m_intMesajCount goes up on every
            // call, including the recursive call made for the remainder of a long text.
            m_intMesajCount++;
            int iCont = 1;
            int iLength = 0;

            // The length is weighted: each of the seven Turkish letters checked below counts
            // twice, e.g. a 140-character text holding 6 of them weighs 146 and needs 2 kontör.
            int iTLength = strMsg.Length;
            for (int i = 0; i < strMsg.Length; i++)
            {
                if (strMsg.Substring(i, 1) == "Ş" || strMsg.Substring(i, 1) == "ş" || strMsg.Substring(i, 1) == "Ğ" || strMsg.Substring(i, 1) == "ğ" || strMsg.Substring(i, 1) == "ç" || strMsg.Substring(i, 1) == "ı" || strMsg.Substring(i, 1) == "İ")
                    iLength++;
            }
            iTLength += iLength;

            #region Kontör sayısı kontrol ediliyor.
            // Bands by weighted length: up to 145 costs 1 kontör, up to 288 costs 2, then 437,
            // 586, 735 and 884 for 3 to 6. Clearing strMsg in these bands ends the recursion.
            if (iTLength <= 145)
            {
                iCont = 1;
                strMsg = "";
            }
            else if (iTLength > 145 && iTLength <= 288)
            {
                iCont = 2;
                strMsg = "";
            }
            else if (iTLength > 288 && iTLength <= 437)
            {
                iCont = 3;
                strMsg = "";
            }
            else if (iTLength > 437 && iTLength <= 586)
            {
                iCont = 4;
                strMsg = "";
            }
            else if (iTLength > 586 && iTLength <= 735)
            {
                iCont = 5;
                strMsg = "";
            }
            else if (iTLength > 735 && iTLength <= 884)
            {
                iCont = 6;
                strMsg = "";
            }
            else if (iTLength > 884)
            {
                iCont = 6;
                // Beyond 884 the text is charged 6 and only its last iTLength - 884 characters are
                // kept for one more call. Example: 1000 plain characters give iLast = 1000 - 116 =
                // 884, so the last 116 characters are charged 1 more: 7 kontör in all, and
                // m_intMesajCount rises by 2.
                int iLast = strMsg.Length - (iTLength - 884);
                strMsg = strMsg.Substring(iLast);
            }
            #endregion

            m_intContorCount += iCont;

            // Recursion repeats until a remainder falls in a band at or under 884.
            if (strMsg.Length > 0)
            {
                SmsParcala(intFirmCode, strMsg);
            }
        }
        #endregion

        #region Excel yükleniyor...
        /// <summary>
        /// Reads the active sheet of a workbook into a DataTable in which every value is a string.
        /// Row 1 gives the column names and the following rows the data. A null path returns null
        /// without starting Excel.
        /// </summary>
        public DataTable ImportDataFromExcel(string path)
        {
            Microsoft.Office.Interop.Excel.ApplicationClass app;
            if (path != null)
            {
                DataTable dt_ExcelData = new DataTable();
                // TRculture keeps the thread's culture. A name holding "tr" or "TR" after its
                // first character, as in "tr-TR" where "TR" sits at index 3, switches the thread
                // to en-US for the read; the saved culture is put back at the end.
                System.Globalization.CultureInfo TRculture = System.Threading.Thread.CurrentThread.CurrentCulture;
                if (TRculture.Name.ToString().IndexOf("tr") > 0 || TRculture.Name.ToString().IndexOf("TR") > 0)
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                app = new Microsoft.Office.Interop.Excel.ApplicationClass();
                // The third argument opens the workbook read-only; the remaining arguments are
                // passed through to Workbooks.Open unchanged.
                Microsoft.Office.Interop.Excel.Workbook workbook = app.Workbooks.Open(path, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.ActiveSheet;
                if (worksheet != null)
                {
                    Microsoft.Office.Interop.Excel.Range cellrange = worksheet.UsedRange;
                    if (cellrange != null)
                    {
                        // The used range gives the row and column counts. rowdata is sized to the
                        // column count and reused for each row; Rows.Add copies the array's values
                        // into a new row, so refilling the array later does not change rows
                        // already added.
                        int noOfRows = worksheet.UsedRange.Rows.Count;
                        int noOfCol = worksheet.UsedRange.Columns.Count;
                        string[] rowdata = new string[noOfCol];
                        string coldata = string.Empty;
                        // Row 1 of the used range gives the column names; a header that is already
                        // present gets a default column name instead.
                        for (int j = 1; j <= noOfCol; j++)
                        {
                            try
                            {
                                coldata = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, j]).Value2);
                            }
                            catch
                            {
                                coldata = null;
                            }
                            if (!dt_ExcelData.Columns.Contains(coldata))
                                dt_ExcelData.Columns.Add(coldata);
                            else
                                dt_ExcelData.Columns.Add();
                        }
                        hdMesaj.HeaderText = "Excel dosyası yükleniyor, Lütfen bekleyiniz";
                        pbGauge.Value = 0;
                        pbGauge.Maximum = noOfRows;
                        pnlMesaj.Visible = true;
                        pnlMesaj.BringToFront();
                        Application.DoEvents();
                        // Data rows start at sheet row 2, after the header row.
                        for (int rowcounter = 2; rowcounter <= noOfRows; rowcounter++)
                        {
                            pbGauge.Value += 1;
                            Application.DoEvents();
                            for (int cl = 1; cl <= noOfCol; cl++)
                            {
                                try
                                {
                                    // An empty cell's Value2 is null, so ToString throws and the
                                    // catch stores null in that slot; every other value is stored
                                    // as its string form.
                                    rowdata[cl - 1] = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[rowcounter, cl]).Value2.ToString());
                                }
                                catch
                                {
                                    rowdata[cl - 1] = null;
                                }
                            }

                            dt_ExcelData.Rows.Add(rowdata);
                        }
                        pnlMesaj.Visible = false;
                    }
                }
                // The workbook is closed without saving; it was opened read-only. Excel is quit and
                // the thread's culture put back.
                workbook.Close(false, false, null);
                app.Quit();
                System.Threading.Thread.CurrentThread.CurrentCulture = TRculture;

                // The table is returned even when the sheet or its used range was null, in which
                // case it has no columns.
                return dt_ExcelData;
            }
            else
                return null;
        }
        #endregion
    }
}
