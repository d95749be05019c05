using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Drawing.Design;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace EvnoVex.Forms
{
    partial class MainForm
    {
        private void SendSmsExcel()
        {
            DateTime SendTime = new DateTime();
            DataTable dt;
            DataRowView dr;
            bool bsendtime = false;
            bool bSendSms = true;

            FileInfo fi = new FileInfo(Application.ExecutablePath);

            try
            {
                // gönderilecek smslerin listelenmesi
                if (m_strMsgGitti == "0")
                    m_dtExcelSms.DefaultView.RowFilter = "SmsSend = 'False' AND ProcessDate='" + m_strDate + "' AND ProcessTime='" + m_strTime + "'";

                m_dtExcelSms.DefaultView.Sort = "[ProcessDate], [ProcessTime]";
                dt = m_dtExcelSms.DefaultView.ToTable(true, "ProcessDate", "ProcessTime", "SendDate");

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    m_dtExcelSms.DefaultView.RowFilter = "ProcessDate='" + dt.Rows[i]["ProcessDate"].ToString() + "' AND ProcessTime='" + dt.Rows[i]["ProcessTime"].ToString() + "'";
                    bool bOgrenciGonder = false;
                    if (m_dtExcelSms.DefaultView.Count > 0)
                    {
                        hdMesaj.HeaderText = "Sms Gönderme İşlemi Gerçekleştiriliyor, Lütfen bekleyiniz";
                        if (!chkTekNumara.Checked)
                        {
                            pbGauge.Value = 0;
                            pbGauge.Maximum = m_dtExcelSms.DefaultView.Count;
                        }
                        pnlMesaj.Visible = true;
                        pnlMesaj.BringToFront();
                        Application.DoEvents();
                        // smslerin gönderilmesi
                        for (int j = 0; j < m_dtExcelSms.DefaultView.Count; j++)
                        {
                            if (!chkTekNumara.Checked)
                            {
                                pbGauge.Value++;
                                Application.DoEvents();
                            }
                            dr = m_dtExcelSms.DefaultView[j];
                            string sSmsMessage = dr["SmsText"].ToString();
                            string strNo = "";
                            try
                            {
                                cryp = new Classes.Crypto();
                                strNo = cryp.GetDecoded(dr["ToNumber"].ToString().Replace("<![CDATA[", "").Replace("]]>", ""));
                                if (strNo.Substring(0, 1) == "0")
                                    strNo = strNo.Substring(1, strNo.Length - 1);
                                strNo = strNo.Replace(" ", "");
                            }
                            catch
                            { }

                            if (strNo.Length < 10)
                                continue;
                            sSmsMessage = sSmsMessage.Replace("&", " ");
                            if (cmbSmsOperatoru.Text == "Operator2(A)")
                            {
                                if (strNo.Substring(0, 2) == "90")
                                    strNo = strNo.Substring(2);
                                smsesahsu.Add(strNo, sSmsMessage);
                            }
                            else
                            {
                                if (strNo.Substring(0, 2) != "90")
                                    strNo = "90" + strNo;
                                smses.Add(strNo, sSmsMessage, m_bReklamVar, m_strMersisNo, m_strIletisimNo);
                            }
                            bOgrenciGonder = true;
                        }
                        if (bOgrenciGonder)
                        {
                            try
                            {
                                if (!string.IsNullOrEmpty(dt.Rows[i]["SendDate"].ToString()))
                                {
                                    bsendtime = true;
                                    SendTime = Convert.ToDateTime(dt.Rows[i]["SendDate"].ToString());
                                }
                                else
                                {
                                    bsendtime = false;
                                    SendTime = Convert.ToDateTime(dt.Rows[i]["ProcessDate"].ToString() + " " + dt.Rows[i]["ProcessTime"].ToString());
                                }

                                if (cmbSmsOperatoru.Text == "Operator2(A)")
                                {
                                    smsesahsu.AutoBulkId = m_bAutoBulkId;
                                    try
                                    {
                                        smsesahsu.SendSms(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim(), cmbOrjinator.Text, bsendtime, SendTime);
                                    }
                                    catch (Exception ex)
                                    {
                                        SmsSilExcel();
                                        pnlMesaj.Visible = false;
                                        MessageBox.Show("Mesaj gönderme işleminde hata : " + ex.Message);
                                        break;
                                    }

                                    pnlMesaj.Visible = false;
                                    if (smsesahsu.Success)
                                    {
                                        string sBulkId = smsesahsu.ProcessNo;
                                        try
                                        {
                                            hdMesaj.HeaderText = "SMS Gönderim durumu sorgulanıyor, Lütfen bekleyiniz";
                                            if (!chkTekNumara.Checked)
                                            {
                                                pbGauge.Value = 0;
                                                pbGauge.Maximum = m_dtExcelSms.DefaultView.Count;
                                            }
                                            pnlMesaj.Visible = true;
                                            pnlMesaj.BringToFront();
                                            Application.DoEvents();
                                            for (int j = 0; j < m_dtExcelSms.DefaultView.Count; j++)
                                            {
                                                if (!chkTekNumara.Checked)
                                                {
                                                    pbGauge.Value++;
                                                    Application.DoEvents();
                                                }
                                                // Gönderilen SMS bilgilerinin ExcelData'ya ekle.
                                                m_dtExcelSms.DefaultView[j]["SmsSend"] = "True";
                                                m_dtExcelSms.DefaultView[j]["SmsId"] = sBulkId;
                                                m_dtExcelSms.DefaultView[j].EndEdit();
                                            }
                                            m_dtExcelSms.AcceptChanges();
                                            pnlMesaj.Visible = false;
                                        }
                                        catch (Exception ex)
                                        {
                                            SmsSilExcel();
                                            pnlMesaj.Visible = false;
                                            MessageBox.Show("Mesaj gönderildi fakat BulkId yazma işleminde hata : " + ex.Message);
                                            break;
                                        }
                                        string sExcelDataFileName = fi.Directory + "\\Data\\Data_" + dt.Rows[i]["ProcessDate"].ToString().Replace(".", "") + "_" + dt.Rows[i]["ProcessTime"].ToString().Replace(":", "") + ".xml";
                                        m_dsExcelSms = new DataSet();
                                        m_dsExcelSms.Tables.Add(m_dtExcelSms.DefaultView.ToTable());
                                        if (File.Exists(sExcelDataFileName))
                                            File.Delete(sExcelDataFileName);
                                        m_dsExcelSms.WriteXml(sExcelDataFileName);

                                        m_dtExcelMaster.DefaultView.RowFilter = "ProcessDate='" + dt.Rows[i]["ProcessDate"].ToString() + "' AND ProcessTime='" + dt.Rows[i]["ProcessTime"].ToString() + "'";
                                        if (m_dtExcelMaster.DefaultView.Count > 0)
                                        {
                                            m_dtExcelMaster.DefaultView[0]["SmsSend"] = "True";
                                            m_dtExcelMaster.DefaultView[0].EndEdit();
                                            m_dtExcelMaster.AcceptChanges();
                                            WriteMasterToXml();
                                            m_dtExcelMaster.DefaultView.RowFilter = "";
                                        }
                                        m_dtExcelSms.DefaultView.RowFilter = "SmsSend = 'False'";

                                        if (bSendSms)
                                        {
                                            if (m_strMsgGitti == "0")
                                                m_strMsgGitti = "1";
                                            else
                                            {
                                                if (smsesahsu.ProcessMessage != "Basarili")
                                                    MessageBox.Show("Mesaj gönderildi\n" + smsesahsu.ProcessMessage);
                                                else
                                                    MessageBox.Show("Mesaj gönderildi");
                                            }
                                        }
                                        else
                                            MessageBox.Show(smsesahsu.ProcessMessage + "\nFakat mesaj gönderim durumu sorgulanamadı\nMesaj gönderim durumu sorgulamayı daha sonra tekrar deneyiniz.");
                                    }
                                    else
                                        MessageBox.Show(smsesahsu.ProcessMessage + "\nMesaj gönderilemedi.");
                                }
                                else
                                {
                                    try
                                    {
                                        smses.SendSms(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim(), cmbOrjinator.Text, bsendtime, SendTime);
                                    }
                                    catch (Exception ex)
                                    {
                                        SmsSilExcel();
                                        pnlMesaj.Visible = false;
                                        MessageBox.Show("Mesaj gönderme işleminde hata : " + ex.Message);
                                        return;
                                    }
                                    pnlMesaj.Visible = false;
                                    if (smses.Success)
                                    {
                                        string sBulkId = smses.ProcessNo;
                                        try
                                        {
                                            hdMesaj.HeaderText = "SMS Gönderim durumu sorgulanıyor, Lütfen bekleyiniz";
                                            if (!chkTekNumara.Checked)
                                            {
                                                pbGauge.Value = 0;
                                                pbGauge.Maximum = m_dtExcelSms.DefaultView.Count;
                                            }
                                            pnlMesaj.Visible = true;
                                            pnlMesaj.BringToFront();
                                            Application.DoEvents();
                                            for (int j = 0; j < m_dtExcelSms.DefaultView.Count; j++)
                                            {
                                                if (!chkTekNumara.Checked)
                                                {
                                                    pbGauge.Value++;
                                                    Application.DoEvents();
                                                }
                                                // Gönderilen SMS bilgilerinin ExcelData'ya ekle.
                                                m_dtExcelSms.DefaultView[j]["SmsSend"] = "True";
                                                m_dtExcelSms.DefaultView[j]["SmsId"] = sBulkId;
                                                m_dtExcelSms.DefaultView[j].EndEdit();
                                            }
                                            m_dtExcelSms.AcceptChanges();
                                            pnlMesaj.Visible = false;
                                        }
                                        catch (Exception ex)
                                        {
                                            SmsSilExcel();
                                            pnlMesaj.Visible = false;
                                            MessageBox.Show("Mesaj gönderildi fakat BulkId yazma işleminde hata : " + ex.Message);
                                            return;
                                        }
                                        string sExcelDataFileName = fi.Directory + "\\Data\\Data_" + dt.Rows[i]["ProcessDate"].ToString().Replace(".", "") + "_" + dt.Rows[i]["ProcessTime"].ToString().Replace(":", "") + ".xml";
                                        m_dsExcelSms = new DataSet();
                                        m_dsExcelSms.Tables.Add(m_dtExcelSms.DefaultView.ToTable());
                                        if (File.Exists(sExcelDataFileName))
                                            File.Delete(sExcelDataFileName);
                                        m_dsExcelSms.WriteXml(sExcelDataFileName);

                                        m_dtExcelMaster.DefaultView.RowFilter = "ProcessDate='" + dt.Rows[i]["ProcessDate"].ToString() + "' AND ProcessTime='" + dt.Rows[i]["ProcessTime"].ToString() + "'";
                                        if (m_dtExcelMaster.DefaultView.Count > 0)
                                        {
                                            m_dtExcelMaster.DefaultView[0]["SmsSend"] = "True";
                                            m_dtExcelMaster.DefaultView[0].EndEdit();
                                            m_dtExcelMaster.AcceptChanges();
                                            WriteMasterToXml();
                                            m_dtExcelMaster.DefaultView.RowFilter = "";
                                        }
                                        m_dtExcelSms.DefaultView.RowFilter = "SmsSend = 'False'";

                                        if (bSendSms)
                                        {
                                            if (m_strMsgGitti == "0")
                                                m_strMsgGitti = "1";
                                            else
                                            {
                                                if (smses.ProcessMessage != "Basarili")
                                                    MessageBox.Show("Mesaj gönderildi\n" + smses.ProcessMessage);
                                                else
                                                    MessageBox.Show("Mesaj gönderildi");
                                            }
                                        }
                                        else
                                            MessageBox.Show(smses.ProcessMessage + "\nFakat mesaj gönderim durumu sorgulanamadı\nMesaj gönderim durumu sorgulamayı daha sonra tekrar deneyiniz.");

                                    }
                                    else
                                        MessageBox.Show(smses.ProcessMessage + "\nMesaj gönderilemedi.");
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Hata: " + ex.Message);
                                break;
                            }
                        }
                    }
                }
                pnlMesaj.Visible = false;
                if (m_intTopClick != 3 && m_intTopClick != 6)
                    m_dtExcelSms.DefaultView.RowFilter = "";
            }
            catch (Exception Ex)
            {
                logger.ADD("MainForm.cs", "SendSmsExcel()", Ex.Source, Ex.Message);
                pnlMesaj.Visible = false;
                string strMessage = "Sms gönderme işleminde hata oluştu. " + Ex.Message;

                MessageBox.Show(strMessage, "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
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
                smses.dtSms = new DataTable();
        }

        private void PaintStatusGrid()
        {
            for (int i = 0; i < grdStatus.Rows.Count; i++)
            {
                strStatus = grdStatus.Rows[i].Cells["SmsStatus"].Value.ToString();
                if (strStatus == "SILINDI" || strStatus == "ZAMANAŞIMI" || strStatus == "REDDEDİLDİ" || strStatus == "HAT YOK" || strStatus == "HATALI" || strStatus == "KULLANILMAYAN NUMARA" || strStatus == "MESAJ HAFIZASI DOLU" || strStatus == "TELESERVİS KAPALI" || strStatus == "TAŞINACAK NUMARA")
                    grdStatus.Rows[i].DefaultCellStyle = m_styDeleted;
                if (strStatus == "BEKLIYOR" || strStatus == "GÖNDERİLMEDİ" || strStatus == "İŞLENİYOR" || strStatus == "BEKLEMEDE" || strStatus == "BİLİNMİYOR" || strStatus == "ROAMING")
                    grdStatus.Rows[i].DefaultCellStyle = m_styWaiting;
                if (strStatus == "İLETİLDİ" || strStatus == "GÖNDERİLDİ" || strStatus == "BAŞARILI")
                    grdStatus.Rows[i].DefaultCellStyle = m_stySend;
                if (strStatus == "İLETİLEMEDİ" || strStatus == "BAŞARISIZ" || strStatus == "REDDEDİLDİ")
                    grdStatus.Rows[i].DefaultCellStyle = m_styNotSend;
                if (strStatus == "KARA LİSTE")
                    grdStatus.Rows[i].DefaultCellStyle = m_styKaraListe;
                if (strStatus == "İYS RET" || strStatus == "SMS ALMAYA KAPALI")
                    grdStatus.Rows[i].DefaultCellStyle = m_styIysRet;
            }
        }
        private void PaintStatusGridExcel()
        {
            for (int i = 0; i < grdStatusExcel.Rows.Count; i++)
            {
                strStatus = grdStatusExcel.Rows[i].Cells["SmsStatus"].Value.ToString();
                if (strStatus == "SILINDI" || strStatus == "ZAMANAŞIMI" || strStatus == "REDDEDİLDİ" || strStatus == "HAT YOK" || strStatus == "HATALI" || strStatus == "KULLANILMAYAN NUMARA" || strStatus == "MESAJ HAFIZASI DOLU" || strStatus == "TELESERVİS KAPALI" || strStatus == "TAŞINACAK NUMARA")
                    grdStatusExcel.Rows[i].DefaultCellStyle = m_styDeleted;
                if (strStatus == "BEKLIYOR" || strStatus == "GÖNDERİLMEDİ" || strStatus == "İŞLENİYOR" || strStatus == "BEKLEMEDE" || strStatus == "BİLİNMİYOR" || strStatus == "ROAMING")
                    grdStatusExcel.Rows[i].DefaultCellStyle = m_styWaiting;
                if (strStatus == "İLETİLDİ" || strStatus == "GÖNDERİLDİ" || strStatus == "BAŞARILI")
                    grdStatusExcel.Rows[i].DefaultCellStyle = m_stySend;
                if (strStatus == "İLETİLEMEDİ" || strStatus == "BAŞARISIZ" || strStatus == "REDDEDİLDİ")
                    grdStatusExcel.Rows[i].DefaultCellStyle = m_styNotSend;
                if (strStatus == "KARA LİSTE")
                    grdStatusExcel.Rows[i].DefaultCellStyle = m_styKaraListe;
                if (strStatus == "İYS RET" || strStatus == "SMS ALMAYA KAPALI")
                    grdStatusExcel.Rows[i].DefaultCellStyle = m_styIysRet;
            }
        }

        private void FilterStatus()
        {
            try
            {
                if (!string.IsNullOrEmpty(m_strMsgTypeFilter))
                    _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND ProcessDate>='" + DateTime.Parse(dtpicStatus.Value.Date.ToString()) + "' AND SmsId IS NOT NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                else
                    _DbSms.bindsSms.Filter = "ProcessDate>='" + DateTime.Parse(dtpicStatus.Value.Date.ToString()) + "' AND SmsId IS NOT NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";

                if (txtStudentNumber.Text != "")
                    _DbSms.bindsSms.Filter += " AND (StudentNumber = '" + txtStudentNumber.Text + "')";

                if (txtTlfNo.Text != "")
                    _DbSms.bindsSms.Filter += " AND (ToNumber = '" + txtTlfNo.Text + "')";

                string strStatus = "";
                if (chkNotSend.Checked)
                    strStatus += "'İLETİLEMEDİ','BAŞARISIZ','REDDEDİLDİ','KARA LİSTE','SMS ALMAYA KAPALI','SILINDI','ZAMANAŞIMI','REDDEDİLDİ','HAT YOK','HATALI','KULLANILMAYAN NUMARA','MESAJ HAFIZASI DOLU','TELESERVİS KAPALI','TAŞINACAK NUMARA',";
                if (chkSend.Checked)
                    strStatus += "'İLETİLDİ','GÖNDERİLDİ','BAŞARILI',";
                if (chkWaiting.Checked)
                    strStatus += "'BEKLIYOR','GÖNDERİLMEDİ','İŞLENİYOR','BEKLEMEDE','BİLİNMİYOR','ROAMING',";

                if (strStatus != "")
                {
                    strStatus = strStatus.Remove(strStatus.Length - 1, 1);
                    _DbSms.bindsSms.Filter += " AND (SmsStatus IN (" + strStatus + "))";
                }
                
                
                if(chkOurStudent.Checked && chkOtherStudent.Checked)
                {
                    _DbSms.bindsSms.Filter += " AND (StudentNumber >= 900000 OR  StudentNumber < 900000)";
                }
                else
                {
                    if (chkOurStudent.Checked)
                    {
                        _DbSms.bindsSms.Filter += " AND (StudentNumber < 900000)";
                    }
                    if (chkOtherStudent.Checked)
                    {
                        _DbSms.bindsSms.Filter += " AND (StudentNumber >= 900000)";
                    }
                }
                
                PaintStatusGrid();
            }
            catch (Exception ex)
            {
                logger.ADD("MainForm.cs", "FilterStatus()", ex.Source, ex.Message);
                MessageBox.Show("MainForm.cs <FilterStatus> Hata : " + ex.Message);
            }
        }

        private void FilterStatusExcel()
        {
            try
            {
                string strDate = "";
                string YY = "";
                string MM = "";
                string DD = "";

                YY = dtpicStatusExcel.Value.Year.ToString();
                if (dtpicStatusExcel.Value.Month.ToString().Length == 1)
                    MM = "0" + dtpicStatusExcel.Value.Month.ToString();
                else
                    MM = dtpicStatusExcel.Value.Month.ToString();

                if (dtpicStatusExcel.Value.Day.ToString().Length == 1)
                    DD = "0" + dtpicStatusExcel.Value.Day.ToString();
                else
                    DD = dtpicStatusExcel.Value.Day.ToString();

                strDate = YY + "." + MM + "." + DD;
                
                m_dtExcelSms.DefaultView.RowFilter = "SmsSend = 'True' AND ProcessDate>='" + strDate + "'";

                if (txtTlfNoExcel.Text != "")
                    m_dtExcelSms.DefaultView.RowFilter += " AND (ToNumber = '" + txtTlfNoExcel.Text + "')";

                string strStatus = "";
                if (chkNotSendExcel.Checked)
                    strStatus += "'İLETİLEMEDİ','BAŞARISIZ','REDDEDİLDİ','KARA LİSTE','SMS ALMAYA KAPALI','SILINDI','ZAMANAŞIMI','REDDEDİLDİ','HAT YOK','HATALI','KULLANILMAYAN NUMARA','MESAJ HAFIZASI DOLU','TELESERVİS KAPALI','TAŞINACAK NUMARA',";
                if (chkSendExcel.Checked)
                    strStatus += "'İLETİLDİ','GÖNDERİLDİ','BAŞARILI',";
                if (chkWaitingExcel.Checked)
                    strStatus += "'BEKLIYOR','GÖNDERİLMEDİ','İŞLENİYOR','BEKLEMEDE','BİLİNMİYOR','ROAMING',";

                if (strStatus != "")
                {
                    strStatus = strStatus.Remove(strStatus.Length - 1, 1);
                    m_dtExcelSms.DefaultView.RowFilter += " AND (SmsStatus IN (" + strStatus + "))";
                }
                PaintStatusGridExcel();
            }
            catch (Exception ex)
            {
                logger.ADD("MainForm.cs", "FilterStatusExcel()", ex.Source, ex.Message);
                MessageBox.Show("MainForm.cs <FilterStatusExcel> Hata : " + ex.Message);
            }
        }

        [EvnoVex.Classes.AttribManager(Caption = "Çıkış", IsContextMenuFunction = false, IsShortcutFunction = true, IsToolBarFunction = false, ToolBarCaption = "", ShortCutType = "Global", DefaultShortcutKey = "Escape")]
        private void ExitForm()
        {
            Close();
        }

        [EvnoVex.Classes.AttribManager(Caption = "Sms Gönder", IsContextMenuFunction = false, IsShortcutFunction = true, IsToolBarFunction = false, ToolBarCaption = "", ShortCutType = "Local", DefaultShortcutKey = "Ctrl+G")]
        private void SmsHazirla()
        {
            try
            {
                if (btnSendSms.Visible)
                {
                    if ((m_intTopClick != 3 && m_intTopClick != 6 && grdPeoples.DataSource == null) || (m_intTopClick != 3 && m_intTopClick != 6 && grdPeoples.RowCount == 0))
                    {
                        MessageBox.Show("Öncelikle mesaj gönderilecek kişi yada kişilerin seçimini yapmalısınız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    //En az bir kişi seçilmiş mi
                    if ((m_intTopClick != 3 && m_intTopClick != 6 && !Program.m_bSendToAnyone && !Program.m_bSendToFather && !Program.m_bSendToMother && !Program.m_bSendToGuardian && !Program.m_bSendToStudent && !m_bSendTeacher))
                    {
                        MessageBox.Show("Kimlere gitsin seçeneklerinden hiçbiri seçilmemiş");

                        return;
                    }

                    m_strDate = System.DateTime.Now.AddMinutes(1).AddSeconds(-System.DateTime.Now.Second).ToString();
                    switch (m_intMsgType)
                    {
                        case 1:
                            ReplaceField("");
                            break;
                        case 2:
                            ReplaceField("");
                            break;
                        case 22:
                            ReplaceField("");
                            break;
                        case 14:
                            ReplaceFieldPlacement("");
                            break;
                        case 15:
                            ReplaceField("");
                            break;
                        case 3:
                            ReplaceField("");
                            break;
                        case 4: //Odeme Bilgilendirme
                            ReplaceFieldForPayment();
                            break;
                        case 5: //Puantaj Bilgilendirme
                            ReplaceFieldForPuantaj();
                            break;
                        case 6: //Etut mesajı
                            ReplaceFieldForEtut();
                            break;
                        case 7: // Tsy web mesajı
                            BuilMsgForTsy_Web();
                            break;
                        case 8:
                            RepaceFieldForGeneral();
                            break;
                        case 9:
                            SendSms();
                            break;
                        case 12: //Ders Notları
                            ReplaceFieldForNots();
                            break;
                        case 13: //İzin mesajı
                            IzinMesajiHazirla();
                            break;

                    }
                    grdPeoples.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("MainForm.cs", "SmsHazirla()", ex.Source, ex.Message);
                MessageBox.Show("MainForm.cs <SmsHazirla> Hata : " + ex.Message);
            }
        }

        private void FiltreBuid(string strAlanAdi, string strKosul, string strDeger)
        {
            if (!string.IsNullOrEmpty(m_strFiltre))
                m_strFiltre += " AND ";

            if (strKosul == "Eşit")
                m_strFiltre = m_strFiltre + strAlanAdi + "='" + strDeger + "'";
            else if (strKosul == "Eşit değil")
                m_strFiltre = m_strFiltre + strAlanAdi + "<>'" + strDeger + "'";
            else if (strKosul == "İle başlayan")
                m_strFiltre = m_strFiltre + strAlanAdi + " LIKE '" + strDeger + "%'";
            else if (strKosul == "İle başlamayan")
                m_strFiltre = m_strFiltre + strAlanAdi + " NOT LIKE '" + strDeger + "%'";
            else if (strKosul == "İle biten")
                m_strFiltre = m_strFiltre + strAlanAdi + " LIKE '%" + strDeger + "'";
            else if (strKosul == "İle bitmeyen")
                m_strFiltre = m_strFiltre + strAlanAdi + " NOT LIKE '%" + strDeger + "'";
            else if (strKosul == "İçeren")
                m_strFiltre = m_strFiltre + strAlanAdi + " LIKE '%" + strDeger + "%'";
            else if (strKosul == "İçermeyen")
                m_strFiltre = m_strFiltre + strAlanAdi + " NOT LIKE '%" + strDeger + "%'";
            else if (strKosul == "Boş olan")
                m_strFiltre = m_strFiltre + strAlanAdi + " IS NULL";
            else if (strKosul == "Boş olmayan")
                m_strFiltre = m_strFiltre + strAlanAdi + " IS NOT NULL";
        }
    }
}
