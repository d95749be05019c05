using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvnoVex.Business;
using EvnoVex.Classes;
using SyntaxHighlighter;

namespace EvnoVex.Forms
{
    public partial class MainForm : BaseForm
    {
        #region LoadingProcess

        /// <summary>
        /// School mode loads the queue, the settings and templates of the term and opens on the
        /// queue; Excel SMS mode only prepares the Excel tables and opens on the record list.
        /// </summary>
        private void LoadingProcess()
        {
            try
            {
                m_stySend.BackColor = Color.LightGreen;
                m_styNotSend.BackColor = Color.LightCoral;
                m_styDeleted.BackColor = Color.LightGray;
                m_styWaiting.BackColor = Color.LightYellow;
                m_styKaraListe.BackColor = Color.Black;
                m_styKaraListe.ForeColor = Color.White;
                m_styIysRet.BackColor = Color.Orange;
                foreach (string strColumn in new string[] { "ProcessDate", "ProcessTime", "SendDate", "ToNumber", "SmsText", "SmsStatus", "MsgType", "SmsSend", "SmsState", "SmsId" })
                    m_dtExcelSms.Columns.Add(strColumn);
                foreach (string strColumn in new string[] { "ProcessDate", "ProcessTime", "SmsSend", "MsgType" })
                    m_dtExcelMaster.Columns.Add(strColumn);
                m_dtExcelMaster.Columns.Add("SmsCount", typeof(int));
                cmbSmsOperatoru.SelectedIndex = 0;
                _DbSms = new DbSms();
                foreach (Control pnl in pnlMain.Controls)
                    if (pnl != pnlMesaj) pnl.Dock = DockStyle.Fill;

                if (Program._ExecutedFromOtherApplication)
                {
                    m_strDonemTipi = OptionControl.GetOptionString("DonemTipi");
                    m_strOgretimSekli = OptionControl.GetOptionString("OgretimSekli");
                    m_strDil = OptionControl.GetOptionString("DilKursu");
                    _DbSms.LoadData();
                    grdGidecekler.DataSource = _DbSms.bindsSms;
                    grdGidenler.DataSource = _DbSms.bindsSms;
                    grdStatus.DataSource = _DbSms.bindsSms;
                    AdjustGideceklerGrid();
                    AdjustGidenlerGrid();
                    AdjustStatusGrid();
                    GetSmsSettings();

                    // "Beni hatırla": the account of the user is filled in and checked when the form is shown.
                    DataTable dtUser = secur.ListUserBeniHatirla(Properties.Settings.Default.UserPassword);
                    if (dtUser != null && dtUser.Rows.Count > 0 && dtUser.Rows[0]["BeniHatirla"] != DBNull.Value && Convert.ToBoolean(dtUser.Rows[0]["BeniHatirla"]))
                    {
                        m_bBeniHatirla = true;
                        chkBenihatirla.Checked = true;
                        if (cmbSmsOperatoru.Items.Contains(dtUser.Rows[0]["SmsOperatoru"].ToString())) cmbSmsOperatoru.Text = dtUser.Rows[0]["SmsOperatoru"].ToString();
                        txtCustUser.Text = dtUser.Rows[0]["SmsUserName"].ToString();
                        cryp = new Crypto();
                        txtCustPassword.Text = cryp.GetDecoded(dtUser.Rows[0]["SmsUserPass"].ToString());
                    }
                    btnTop3_LinkClicked(null, null);
                    btnLeft1_LinkClicked(null, null);
                }
                else
                {
                    chkCharLimitExcel.Checked = Properties.Settings.Default.SmsCheckChar;
                    btnTop1.LinkText = "Excel Dosyası";
                    btnTop2.LinkText = "Mesaj Oluştur";
                    btnTop3.LinkText = "Gönderime Hazır";
                    btnTop4.LinkText = "Mesaj Durumu";
                    btnTop5.Visible = false;
                    btnTop6.Visible = false;
                    pnlLeft.Visible = false;
                    grdGondHazirExcel.DataSource = m_dtExcelSms.DefaultView;
                    grdStatusExcel.DataSource = m_dtExcelSms.DefaultView;
                    btnTop1_LinkClicked(null, null);
                }
            }
            catch (Exception ex)
            {
                logger.ADD("MainForm.cs", "LoadingProcess()", ex.Source, ex.Message);
                MessageBox.Show("MainForm.cs <LoadingProcess> Hata : " + ex.Message);
            }
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            m_bShown = true;
            if (m_bBeniHatirla)
                btnKontrol_Click(null, null);
        }

        /// <summary>
        /// Hides the left buttons and the pages of the main panel; the caller shows its own.
        /// </summary>
        private void LeftOrganize()
        {
            foreach (Control btn in pnlLeft.Controls)
                btn.Visible = false;
            foreach (Control pnl in pnlMain.Controls)
                pnl.Visible = false;
            btnSendSms.Visible = false;
        }

        #endregion

        #region Keywords, grids, preview

        /// <summary>
        /// The keywords of the templates in cmbSablon are highlighted in the message box.
        /// </summary>
        private void AddKeywords(SyntaxRichTextBox rtb)
        {
            rtb.Keywords.m_rgList.Clear();
            rtb.Keywords.m_color = Color.Blue;
            foreach (object item in cmbSablon.Items)
            {
                DataRowView drv = item as DataRowView;
                if (drv == null || !drv.Row.Table.Columns.Contains("Keywords")) continue;
                foreach (string strKeyword in drv["Keywords"].ToString().Split(';'))
                    if (strKeyword != "" && !rtb.Keywords.m_rgList.Contains(strKeyword)) rtb.Keywords.m_rgList.Add(strKeyword);
            }
            rtb.ProcessAllLines();
        }

        /// <summary>
        /// The field names of the opened Excel sheet are highlighted as they are pasted (spaces as "_").
        /// </summary>
        private void AddKeywordsExcel(SyntaxRichTextBox rtb)
        {
            rtb.Keywords.m_rgList.Clear();
            rtb.Keywords.m_color = Color.Blue;
            if (argAlanAdi != null)
                foreach (string strAlan in argAlanAdi)
                    rtb.Keywords.m_rgList.Add(strAlan.Replace(" ", "_"));
            rtb.ProcessAllLines();
        }

        /// <summary>
        /// Shows the chosen people; the decoded number columns (GsmAcik...) are shown for the chosen
        /// recipients and filled by the caller.
        /// </summary>
        private void AdjustGrid(EvnoVex.Components.RenbevikDataGridView grd, DataView dv)
        {
            try
            {
                grd.DataSource = dv;
                string[] strGsm = { "Gsm", "GuardianGsm", "MotherGsm", "FatherGsm" };
                string[] strBaslik = { "Öğrenci Cep", "Veli Cep", "Anne Cep", "Baba Cep" };
                bool[] bGoster = { Program.m_bSendToAnyone || Program.m_bSendToStudent || m_bSendTeacher, Program.m_bSendToAnyone || Program.m_bSendToGuardian,
                                   Program.m_bSendToAnyone || Program.m_bSendToMother, Program.m_bSendToAnyone || Program.m_bSendToFather };
                for (int i = 0; i < strGsm.Length; i++)
                {
                    if (!grd.Columns.Contains(strGsm[i] + "Acik"))
                        grd.Columns.Add(strGsm[i] + "Acik", strBaslik[i]);
                    grd.Columns[strGsm[i] + "Acik"].Visible = bGoster[i];
                    if (grd.Columns.Contains(strGsm[i])) grd.Columns[strGsm[i]].Visible = false;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("MainForm.cs", "AdjustGrid(DataGridView grd, DataView dv)", ex.Source, ex.Message);
                MessageBox.Show("MainForm.cs <AdjustGrid> Hata : " + ex.Message);
            }
        }

        /// <summary>
        /// Preview for the other message types: each keyword takes its field from the selected row.
        /// </summary>
        private void PreviewForGeneral()
        {
            try
            {
                DataRowView drv = (DataRowView)cmbSablon.SelectedItem;
                string strMesaj = rtxtMsg.Text;
                if (drv != null)
                {
                    string[] strFields = drv["Fields"].ToString().Split(';');
                    string[] strKeywords = drv["Keywords"].ToString().Split(';');
                    for (int i = 0; i < strKeywords.Length && i < strFields.Length; i++)
                        if (strKeywords[i] != "" && grdPeoples.Columns.Contains(strFields[i]))
                            strMesaj = strMesaj.Replace(strKeywords[i], grdPeoples.CurrentRow.Cells[strFields[i]].Value.ToString().TrimEnd().Replace(" 00:00:00", ""));
                }
                lblMesaj.Text = "";
                new EvnoVex.Forms.PopupForms.MessagePreview(strMesaj).ShowDialog();
            }
            catch (Exception ex)
            {
                logger.ADD("MainForm.cs", "PreviewForGeneral()", ex.Source, ex.Message);
                MessageBox.Show("MainForm.cs <PreviewForGeneral> Hata : " + ex.Message);
            }
        }

        /// <summary>
        /// Fills grdPriority from PhonePriority, e.g. "1;0;2;3-VO": guardian first, then student,
        /// mother, father. "-VO" / "-O" send the automatic study hall message to guardian and
        /// student / to the student only; without a suffix it follows the priority.
        /// </summary>
        private void BuildSmsPriorityTable()
        {
            try
            {
                DataTable dtPriority = new DataTable();
                dtPriority.Columns.Add("Order", typeof(Int32));
                dtPriority.Columns.Add("Priority");
                dtPriority.Columns.Add("Field");
                dtPriority.Columns.Add("Caption");
                string strPriority = ((DataRowView)_DbSms.bindsSmsSetting[0])["PhonePriority"].ToString();
                string[] arrPriority = strPriority.Split('-')[0].Split(';');
                string[] strFields = { "Gsm", "GuardianGsm", "MotherGsm", "FatherGsm" };
                string[] strCaptions = { "Öğrenci Cep", "Veli Cep", "Anne Cep", "Baba Cep" };
                for (int i = 0; i < 4; i++)
                {
                    int p = -1;
                    if (i >= arrPriority.Length || !int.TryParse(arrPriority[i], out p) || p < 0 || p > 3)
                        dtPriority.Rows.Add(i + 1, "", "", "");
                    else
                        dtPriority.Rows.Add(i + 1, p.ToString(), strFields[p], strCaptions[p]);
                }
                rbVeliOgrenci.Checked = strPriority.EndsWith("-VO");
                rbOgrenci.Checked = strPriority.EndsWith("-O");
                rbOncelik.Checked = !strPriority.Contains("-");
                grdPriority.DataSource = dtPriority;
                grdPriority.Columns["Order"].HeaderText = "Sıra";
                grdPriority.Columns["Caption"].HeaderText = "Telefon";
                grdPriority.Columns["Priority"].Visible = false;
                grdPriority.Columns["Field"].Visible = false;
            }
            catch (Exception ex)
            {
                logger.ADD("MainForm.cs", "BuildSmsPriorityTable()", ex.Source, ex.Message);
            }
        }

        private static string ToSqlNumber(string strValue)
        {
            long lngValue;
            long.TryParse(strValue, out lngValue);
            return lngValue.ToString();
        }

        #endregion

        #region Event handlers

        private void cmbLesson_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_intMsgType == 12)
                header1.HeaderText = "   <Genel Mesajlar> Not Mesajları (" + cmbLesson.Text + ")";
        }

        private void btnLeft6_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                btnSendSms.Visible = true;
                commandBar1.VisibleSaveButton = false;
                if (m_intTopClick == 2)
                {
                    m_intMsgType = 12;
                    pnlMesaj1.Visible = true;
                    sconSMS.SplitterDistance = 150;
                    header1.HeaderText = "   <Genel Mesajlar> Not Mesajları";
                    defGet.GetLessons(cmbLesson, "Code", "Value1", false);
                    lblLesson.Visible = true;
                    cmbLesson.Visible = true;
                    rtxtMsg.Clear();
                    defGet.GetCustomMessage(cmbSablon, "MessageId", "MessageName", false, Convert.ToInt16(m_intMsgType));
                    AddKeywords(rtxtMsg);
                    if (cmbSablon.Items.Count > 0) cmbSablon.SelectedIndex = 0;
                    cmbSablon_SelectedIndexChanged(null, null);
                    lblSablon.Visible = true;
                    cmbSablon.Visible = true;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("MainForm.cs btnLeft6_LinkClicked() Hata: " + exc.Message);
            }
        }

        private void btnTop6_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                m_intTopClick = 6;
                m_intMsgType = 13;
                commandBar1.VisibleSendButton = false;
                commandBar1.VisibleSaveButton = false;
                pnlLeft.Visible = false;
                LeftOrganize();
                if (chkLbTerm.DataSource == null)
                {
                    m_dtTerm = defGet.GetTerm(null, true);
                    chkLbTerm.DataSource = m_dtTerm.DefaultView;
                    chkLbTerm.DisplayMember = "TermName";
                    chkLbTerm.ValueMember = "TermName";
                }
                txtUserPassword.Clear();
                pnlIzin1.Visible = true;
                pnlIzin2.Visible = false;
                pnlIzin.Visible = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show("MainForm.cs btnTop6_LinkClicked() Hata: " + exc.Message);
            }
        }

        private void btnUserPassTamam_Click(object sender, EventArgs e)
        {
            if (txtUserPassword.Text != Properties.Settings.Default.UserPassword)
            {
                m_intSifre++;
                MessageBox.Show("Şifre hatalı");
                if (m_intSifre >= 3) pnlIzin.Visible = false;
                return;
            }
            m_intSifre = 0;
            pnlIzin1.Visible = false;
            pnlIzin2.Visible = true;
            btnSendSms.Visible = true;
        }

        /// <summary>
        /// Saves the automatic message settings; the payment and instalment type boxes are not
        /// bound, so their "1;0;..." flags are written here.
        /// </summary>
        private void commandBar1_ClickSaveButton(object sender, EventArgs e)
        {
            try
            {
                string strOdeme = "";
                foreach (CheckBox chk in new CheckBox[] { chkSenet, chkCek, chkBankahavaleeft, chkMailorder, chkBankakmh, chkEgitimkredisi })
                    strOdeme += (strOdeme == "" ? "" : ";") + (chk.Checked ? "1" : "0");
                string strTaksit = "";
                foreach (CheckBox chk in new CheckBox[] { chk1, chk2, chk3, chk4, chk5, chk6, chk7, chk8, chk9, chk10, chk11, chk12 })
                    strTaksit += (strTaksit == "" ? "" : ";") + (chk.Checked ? "1" : "0");
                DataRowView drv = (DataRowView)_DbSms.bindsSmsSetting[0];
                drv["OdemeMsg"] = strOdeme;
                drv["TaksitTurleri"] = strTaksit;
                drv.EndEdit();
                _DbSms.ReflectChanges(_DbSms.dsSms, "SmsSetting");
                MessageBox.Show("Ayarlar kaydedildi");
            }
            catch (Exception ex)
            {
                logger.ADD("MainForm.cs", "commandBar1_ClickSaveButton(object sender, EventArgs e)", ex.Source, ex.Message);
                MessageBox.Show("MainForm.cs <commandBar1_ClickSaveButton> Hata : " + ex.Message);
            }
        }

        private void rbOncelik_Click(object sender, EventArgs e)
        {
            MakePhonePriority();
        }

        private void chkReminder3_CheckedChanged(object sender, EventArgs e) { gbReminder3.Enabled = chkReminder3.Checked; }
        private void chkReminder4_CheckedChanged(object sender, EventArgs e) { gbReminder4.Enabled = chkReminder4.Checked; }
        private void chkReminder5_CheckedChanged(object sender, EventArgs e) { gbReminder5.Enabled = chkReminder5.Checked; }
        private void chkReminder6_CheckedChanged(object sender, EventArgs e) { gbReminder6.Enabled = chkReminder6.Checked; }
        private void chkReminder7_CheckedChanged(object sender, EventArgs e) { gbReminder7.Enabled = chkReminder7.Checked; }
        private void chkReminder8_CheckedChanged(object sender, EventArgs e) { gbReminder8.Enabled = chkReminder8.Checked; gbEtut.Enabled = chkReminder8.Checked; }
        private void chkReminder9_CheckedChanged(object sender, EventArgs e) { gbReminder9.Enabled = chkReminder9.Checked; }

        // The template combos open ctxSms; m_intAutoType tells it which template group to edit.
        private void cmbSablon1_MouseDown(object sender, MouseEventArgs e) { m_intAutoType = 4; }
        private void cmbSablon3_MouseDown(object sender, MouseEventArgs e) { m_intAutoType = 8; }
        private void cmbSablon7_MouseDown(object sender, MouseEventArgs e) { m_intAutoType = 9; }
        private void cmbSablon8_MouseDown(object sender, MouseEventArgs e) { m_intAutoType = 6; }
        private void cmbSablon9_MouseDown(object sender, MouseEventArgs e) { m_intAutoType = 11; }

        private void txtClock_Leave(object sender, EventArgs e) { CheckClock(txtClock); }
        private void txtClock7_Leave(object sender, EventArgs e) { CheckClock(txtClock7); }

        // The hour is stored as "HH:mm" (5 characters); the box takes digits only, so 930 or 0930 is stored as 09:30.
        private void CheckClock(TextBox txt)
        {
            DateTime dt;
            if (txt.Text.Trim() == "") return;
            if (!DateTime.TryParseExact(txt.Text.Trim().PadLeft(4, '0'), new[] { "H:mm", "HHmm" }, null, System.Globalization.DateTimeStyles.None, out dt))
            {
                MessageBox.Show("Saati SS:dd biçiminde giriniz (örnek 09:30)");
                txt.Focus();
            }
            else
                txt.Text = dt.ToString("HH:mm");
        }

        private void renbevikLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(renbevikLinkLabel1.Text);
            }
            catch (Exception ex)
            {
                logger.ADD("MainForm.cs", "renbevikLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)", ex.Source, ex.Message);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            pnlEbosgiris.Visible = false;
        }

        #endregion

        #region Kara liste

        private void btnBlackListControl_Click(object sender, EventArgs e)
        {
            pnlKaraliste.Visible = true;
            pnlKaraliste.BringToFront();
        }

        private void btnKapatkaraliste_Click(object sender, EventArgs e)
        {
            pnlKaraliste.Visible = false;
        }

        // The panel is moved by dragging it with the left button.
        private void pnlKaraliste_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            m_bDragging = true;
            m_intDragStartX = e.X;
            m_intDragStartY = e.Y;
        }

        private void pnlKaraliste_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bDragging)
                pnlKaraliste.Location = new Point(pnlKaraliste.Left + e.X - m_intDragStartX, pnlKaraliste.Top + e.Y - m_intDragStartY);
        }

        private void pnlKaraliste_MouseUp(object sender, MouseEventArgs e)
        {
            m_bDragging = false;
        }

        private void rbKaralistekontrol_CheckedChanged(object sender, EventArgs e)
        {
            bool bListe = !rbKaralistekontrol.Checked;
            lblHeaderkaraliste.Text = rbKaralisteekle.Checked ? "KARA LİSTEYE NUMARA EKLEME" : (rbKaralistecikar.Checked ? "KARA LİSTEDEN NUMARA ÇIKARMA" : "KARA LİSTE KONTROL");
            lblKaraliste.Text = bListe ? "Numarayı yazıp <Ekle> butonunu tıklayınız" : "Kontrol edilecek numarayı giriniz";
            lblKaraliste1.Text = rbKaralisteekle.Checked ? "Eklenecek numaralar" : (rbKaralistecikar.Checked ? "Çıkarılacak numaralar" : "Kara listedeki numaralar");
            btnKaraliste.Text = rbKaralisteekle.Checked ? "Kara listeye ekle" : (rbKaralistecikar.Checked ? "Kara listeden çıkar" : "Kontrol et");
            btnKaralisteekle.Visible = bListe;
            lblKaraliste1.Visible = bListe;
            lbKaraliste.Visible = bListe;
            lbKaraliste.Items.Clear();
        }

        private void rbKaralisteekle_CheckedChanged(object sender, EventArgs e)
        {
            rbKaralistekontrol_CheckedChanged(sender, e);
        }

        private void rbKaralistecikar_CheckedChanged(object sender, EventArgs e)
        {
            rbKaralistekontrol_CheckedChanged(sender, e);
        }

        private void btnKaralisteekle_Click(object sender, EventArgs e)
        {
            string strNo = txtKaraliste.Text.Trim().Replace(" ", "");
            if (strNo.StartsWith("0")) strNo = strNo.Substring(1);
            long lngNo;
            if (strNo.Length != 10 || strNo.Substring(0, 1) != "5" || !long.TryParse(strNo, out lngNo))
            {
                MessageBox.Show("Numarayı başında 0 olmadan 10 hane olarak giriniz (5XXXXXXXXX)");
                return;
            }
            if (!lbKaraliste.Items.Contains(strNo)) lbKaraliste.Items.Add(strNo);
            txtKaraliste.Clear();
        }

        /// <summary>
        /// Control lists the account's blacklist (only the numbers containing the typed one);
        /// add / remove send the numbers of the list to the gateway.
        /// </summary>
        private void btnKaraliste_Click(object sender, EventArgs e)
        {
            if (!m_bKontrol)
            {
                MessageBox.Show("Kullanıcı adı ve Şifre bilgisini giriniz ve\n<Hesap durumunu kontrol et> butonunu tıklayınız");
                return;
            }
            try
            {
                string strUser = txtCustUser.Text.Trim();
                string strPass = txtCustPassword.Text.Trim();
                string strCevap;
                if (rbKaralistekontrol.Checked)
                {
                    strCevap = smses.GetKaraListe(strUser, strPass).Trim();
                    if (strCevap.Length == 2)
                    {
                        MessageBox.Show("Kara liste alınamadı. Hata : " + strCevap);
                        return;
                    }
                    string strNo = txtKaraliste.Text.Trim().TrimStart('0');
                    lbKaraliste.Items.Clear();
                    foreach (string strSatir in strCevap.Split('\n'))
                        if (strSatir.Trim() != "" && strSatir.Contains(strNo)) lbKaraliste.Items.Add(strSatir.Trim());
                    lblKaraliste1.Visible = true;
                    lbKaraliste.Visible = true;
                    if (strNo != "")
                        MessageBox.Show(lbKaraliste.Items.Count > 0 ? "Numara kara listede." : "Numara kara listede değil.");
                    return;
                }
                if (lbKaraliste.Items.Count == 0)
                {
                    MessageBox.Show("Listeye numara ekleyiniz");
                    return;
                }
                string strNums = "";
                foreach (object item in lbKaraliste.Items)
                    strNums += (strNums == "" ? "" : ",") + item.ToString();
                strNums = "<nums>" + strNums + "</nums>";
                strCevap = rbKaralisteekle.Checked ? smses.KaraListeEkle(strUser, strPass, strNums) : smses.KaraListeCikar(strUser, strPass, strNums);
                if (strCevap.StartsWith("$"))
                {
                    MessageBox.Show(strCevap.Substring(1) + " adet numara için işlem yapıldı.");
                    lbKaraliste.Items.Clear();
                }
                else
                    MessageBox.Show("İşlem yapılamadı. Hata : " + strCevap);
            }
            catch (Exception ex)
            {
                logger.ADD("MainForm.cs", "btnKaraliste_Click(object sender, EventArgs e)", ex.Source, ex.Message);
                MessageBox.Show("MainForm.cs <btnKaraliste_Click> Hata : " + ex.Message);
            }
        }

        #endregion
    }
}
