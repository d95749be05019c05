/*
 * Handles the main form's user events: picking a message template, choosing recipients through the
 * StudentInExam dialog, previewing, sending, and switching between the top and left navigation
 * groups. Each top handler stores its group number in m_intTopClick. btnLeft1_LinkClicked reads
 * that number to decide which m_intMsgType to set and which panel to show, and btnSelect_Click and
 * btnPreview_Click later branch on that message type. When Program._ExecutedFromOtherApplication
 * is false, the top handlers instead rebuild m_dtExcelSms from Data_Master.xml and the per-batch
 * XML files in a Data folder beside the executable. Most handlers catch exceptions and report them
 * in a message box, and some also log them through logger.ADD.
 */
using System;


using System.Data;

using System.Windows.Forms;



namespace EvnoVex.Forms

{
    public partial class MainForm : BaseForm

    {

        /// <summary>
        /// Loads the selected template's stored RTF into rtxtMsg and records its MessageId in
        /// m_intMessageId. btnLeft1_LinkClicked also calls it directly with null arguments after
        /// refilling the combo, so it must not rely on sender or e.
        /// </summary>
        private void cmbSablon_SelectedIndexChanged(object sender, EventArgs e)

        {

            // The outer try exists so the finally can restore the cursor on every path through the
            // inner block, including after a message box is shown from the catch.
            try

            {

                try

                {

                    this.Cursor = Cursors.WaitCursor;

                    // The editor is cleared before the lookup, so a template with no RTF, or no
                    // selection at all, leaves an empty editor rather than the previous template's
                    // text.
                    rtxtMsg.Clear();

                    if (cmbSablon.SelectedItem != null)

                    {

                        // The combo is data-bound, so each item is a DataRowView; if it were ever
                        // filled with items of another type, this cast would throw into the catch
                        // below.
                        DataRowView row = (DataRowView)cmbSablon.SelectedItem;

                        if (row != null)

                        {

                            // A DBNull RTF column is skipped and the editor stays empty, but
                            // m_intMessageId is still updated, so an empty template is recorded as
                            // selected.
                            if (!(row["MessageRtf1"] == DBNull.Value))

                                rtxtMsg.Rtf = row["MessageRtf1"].ToString();

                            // Convert.ToInt32 throws on DBNull here; that goes to the catch and
                            // leaves m_intMessageId at its previous value.
                            m_intMessageId = Convert.ToInt32(row["MessageId"]);

                        }

                    }

                }

                catch (Exception exc)

                {

                    // The exception text is compared with one exact message string. The
                    // template-named prompt appears only when the message matches that wording
                    // exactly; any other text takes the logging branch. This branch reads
                    // SelectedItem again, and it is non-null whenever the failure came from the
                    // RTF assignment.
                    if (exc.Message == "Dosya biçimi geçerli değil.")

                        MessageBox.Show("<" + ((DataRowView)cmbSablon.SelectedItem)["MessageName"].ToString() + "> mesajının dosya biçimi geçerli değil.\nMesajı siliniz ve yeniden düzenleyiniz.");

                    else

                    {

                        // Only this branch logs; the format-error branch just informs the user.
                        logger.ADD("MainForm.cs", "cmbSablon_SelectedIndexChanged(object sender, EventArgs e)", exc.Source, exc.Message);

                        MessageBox.Show("MainForm.cs <cmbSablon_SelectedIndexChanged> Hata : " + exc.Message);

                    }

                }

            }

            finally

            {

                this.Cursor = Cursors.Default;

            }

        }



        private void chkImmediateSend_CheckedChanged(object sender, EventArgs e)

        {

            // The schedule group box is editable only while immediate sending is off, so a send
            // time can't be set at the same moment as an immediate send.
            gbMsgDateTime.Enabled = !chkImmediateSend.Checked;

        }



        /// <summary>
        /// Opens the StudentInExam picker for the current m_intMsgType and copies the chosen
        /// options into this form's fields. It then narrows the returned SmsList to the rows that
        /// should receive SMS, binds that list to grdPeoples, and fills the number columns whose
        /// names end in Acik. Nothing is changed when the dialog is canceled.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)

        {

            try

            {

                // The dialog is built with m_intMsgType, so a left-panel handler must have set the
                // message type before this button is used.
                EvnoVex.Forms.PopupForms.StudentInExam frmStudentInExam = new EvnoVex.Forms.PopupForms.StudentInExam(m_intMsgType);

                if (grdPeoples.DataSource != null)

                {

                    // Passing the grid's current rows as m_dtSecili lets the dialog start from the
                    // earlier selection. The cast expects grdPeoples.DataSource to be a DataView;
                    // any other type throws into the catch at the end.
                    DataView dv = (DataView)grdPeoples.DataSource;

                    frmStudentInExam.m_dtSecili = dv.ToTable();

                }

                // ShowDialog blocks until the picker closes, so every value read below is the
                // dialog's final state.
                frmStudentInExam.ShowDialog();

                if (!frmStudentInExam.Canceled)

                {

                    // These options are copied on every accepted selection, so a new selection
                    // replaces what the previous one set.
                    m_intRecordType = frmStudentInExam.m_intRecordType;

                    m_dtpicDate1 = frmStudentInExam.m_dtpicDate1;

                    m_dtpicDate2 = frmStudentInExam.m_dtpicDate2;

                    m_dGecTutar = frmStudentInExam.m_dGecTutar;

                    m_intStatus = frmStudentInExam.m_intStatus;

                    m_strClassCode = frmStudentInExam.ClassCode;

                    m_bSendToInExam = frmStudentInExam.SendToInExam;

                    m_bSendAlert = frmStudentInExam.SendAlert;

                    m_bSendTeacher = frmStudentInExam.SendTeacher;

                    m_strWeb = frmStudentInExam.m_strWeb;

                    m_strTel = frmStudentInExam.m_strTel;

                    m_bIsTysMsg = frmStudentInExam.m_IsTysMsg;

                    m_intDetailNumber = frmStudentInExam.m_intDetailNumber;

                    m_bLate = frmStudentInExam.m_bLate;

                    // m_intAvukatta is reset first and copied only when m_bLate is set, so a
                    // selection that isn't late never keeps the previous value.
                    m_intAvukatta = 0;

                    if (m_bLate) m_intAvukatta = frmStudentInExam.m_intAvukatta;

                    m_bToplamOdeme = frmStudentInExam.m_bToplamOdeme;

                    m_bBildirim = frmStudentInExam.m_bBildirim;

                    m_bBankaGecikme = frmStudentInExam.m_bBankaGecikme;

                    // The etut and sibling flags are cleared on every accepted selection and set
                    // again only by the type-specific blocks below, so changing the message type
                    // can't leave them on from an earlier pick.
                    m_bEtutIn = false;

                    m_bEtutOut = false;

                    m_bKardes = false;



                    // For type 12 the lesson combo follows the lesson chosen in the dialog;
                    // setting SelectedIndex throws if that index is out of range for cmbLesson.
                    if (m_intMsgType == 12)

                        cmbLesson.SelectedIndex = frmStudentInExam.m_intLessonIndex;

                    if (m_intMsgType == 6)

                    {

                        // m_bSonEtut is assigned only for type 6 and is not reset above, so for
                        // other types it keeps its earlier value.
                        m_bSonEtut = frmStudentInExam.m_bSonEtut;

                        m_bEtutIn = frmStudentInExam.m_bEtutIn;

                        m_bEtutOut = frmStudentInExam.m_bEtutOut;

                    }

                    // These are reset before the type 8 blocks, so each flag ends up true only
                    // when the message type is 8 and the dialog set it.
                    m_bOdev = false; m_bOnceki = false; m_bServis = false;

                    m_intDDType = 0;

                    m_strOncekiTermNeme = "";

                    // Inside this block the dates and record type are read again from the same
                    // dialog properties as above, so only m_bOdev, m_intDDType and m_bKardes
                    // actually change.
                    if (m_intMsgType == 8 & frmStudentInExam.m_bOdev)

                    {

                        m_bOdev = frmStudentInExam.m_bOdev;

                        m_intDDType = frmStudentInExam.m_intDDType;

                        m_dtpicDate1 = frmStudentInExam.m_dtpicDate1;

                        m_dtpicDate2 = frmStudentInExam.m_dtpicDate2;

                        m_intRecordType = frmStudentInExam.m_intRecordType;

                        m_bKardes = frmStudentInExam.m_bKardes;

                    }

                    // m_strOncekiTermNeme stays empty unless both conditions hold, because it was
                    // reset just above.
                    if (m_intMsgType == 8 & frmStudentInExam.m_bOnceki)

                    {

                        m_bOnceki = frmStudentInExam.m_bOnceki;

                        m_strOncekiTermNeme = frmStudentInExam.m_strOncekiTermNeme;

                    }

                    if (m_intMsgType == 8 & frmStudentInExam.m_bServis)

                        m_bServis = frmStudentInExam.m_bServis;



                    // When the dialog returns no list, the grid, the exam fields and the Acik
                    // columns keep their previous contents.
                    if (frmStudentInExam.SmsList != null)

                    {

                        // The SMS condition is appended to any filter the dialog already left on
                        // the DefaultView instead of replacing it. For example, an existing filter
                        // F becomes "F AND (SMSGitsin = 'True')". The flag is compared as the
                        // string 'True'.
                        if (string.IsNullOrEmpty(frmStudentInExam.SmsList.DefaultView.RowFilter))

                            frmStudentInExam.SmsList.DefaultView.RowFilter = "SMSGitsin = 'True'";

                        else

                            frmStudentInExam.SmsList.DefaultView.RowFilter += " AND (SMSGitsin = 'True')";

                        // For these message types, rows are further limited to those with a usable
                        // number. A row with Yabanci = 'EVET' needs Gsm, while a row with Yabanci
                        // = 'HAYIR' qualifies through whichever number columns the Program flags
                        // enable.
                        if (m_intMsgType < 4 || m_intMsgType == 22 || m_intMsgType == 15)

                        {

                            // strAdd starts empty, so when none of the Program flags is set only
                            // the Yabanci = 'EVET' clause remains and every Yabanci = 'HAYIR' row
                            // is filtered out.
                            string strAdd = "";

                            // With m_bSendToAnyone set, all four number columns are added at once
                            // and the individual flags below are not consulted.
                            if (Program.m_bSendToAnyone)

                                strAdd = " OR (Yabanci = 'HAYIR' AND Gsm is not null) OR (Yabanci = 'HAYIR' AND GuardianGsm is not null) OR (Yabanci = 'HAYIR' AND MotherGsm is not null OR (Yabanci = 'HAYIR' AND FatherGsm is not null))";

                            else

                            {

                                if (Program.m_bSendToStudent)

                                    strAdd = strAdd + " OR (Yabanci = 'HAYIR' AND Gsm is not null)";

                                if (Program.m_bSendToGuardian)

                                    strAdd = strAdd + " OR (Yabanci = 'HAYIR' AND GuardianGsm is not null)";

                                if (Program.m_bSendToMother)

                                    strAdd = strAdd + " OR (Yabanci = 'HAYIR' AND MotherGsm is not null)";

                                if (Program.m_bSendToFather)

                                    strAdd = strAdd + " OR (Yabanci = 'HAYIR' AND FatherGsm is not null)";

                            }

                            // Example: with only m_bSendToStudent set, the filter ends in "AND
                            // ((Yabanci = 'EVET' AND Gsm is not null) OR (Yabanci = 'HAYIR' AND
                            // Gsm is not null))".
                            frmStudentInExam.SmsList.DefaultView.RowFilter = frmStudentInExam.SmsList.DefaultView.RowFilter + " AND ((Yabanci = 'EVET' AND Gsm is not null)" + strAdd + ")";

                        }

                        m_intExamNo = frmStudentInExam.ExamNo;

                        m_intCourseCode = frmStudentInExam.m_intCourseCode;

                        m_intExamTypeCode = frmStudentInExam.m_intExamTypeCode;

                        // The grid is rebound to the filtered DefaultView, so the rows looped over
                        // below are only those that passed every filter clause built above.
                        AdjustGrid(grdPeoples, frmStudentInExam.SmsList.DefaultView);

                        // Each grid row gets its Acik columns filled from the stored number
                        // columns. Which conversion applies depends on Program.m_intType and the
                        // message type. For some combinations more than one block below runs on
                        // the same row, and the later block's value is the one kept.
                        for (int i = 0; i < grdPeoples.Rows.Count; i++)

                        {

                            // For Program.m_intType below 4, or for message type 6, the numbers go
                            // through the Crypto helper, except for teacher recipients of type 6.
                            if (Program.m_intType < 4 || m_intMsgType == 6)

                            {

                                if (m_intMsgType == 6 && m_bSendTeacher)

                                {

                                    try

                                    {

                                        // For teachers, Gsm is copied as is. ToString on a null
                                        // cell value throws, and the catch turns that into an
                                        // empty string.
                                        grdPeoples.Rows[i].Cells["GsmAcik"].Value = grdPeoples.Rows[i].Cells["Gsm"].Value.ToString();

                                    }

                                    catch (Exception)

                                    {

                                        grdPeoples.Rows[i].Cells["GsmAcik"].Value = "";

                                    }

                                }

                                else

                                {

                                    // A new Crypto instance is created for each column. When
                                    // GetDecoded throws, the raw stored value is shown instead, so
                                    // a number that can't be decoded still appears in the grid.
                                    cryp = new Classes.Crypto();

                                    try

                                    {

                                        grdPeoples.Rows[i].Cells["GsmAcik"].Value = cryp.GetDecoded(grdPeoples.Rows[i].Cells["Gsm"].Value.ToString());

                                    }

                                    catch (Exception)

                                    {

                                        grdPeoples.Rows[i].Cells["GsmAcik"].Value = grdPeoples.Rows[i].Cells["Gsm"].Value.ToString();

                                    }

                                    cryp = new Classes.Crypto();

                                    try

                                    {

                                        grdPeoples.Rows[i].Cells["GuardianGsmAcik"].Value = cryp.GetDecoded(grdPeoples.Rows[i].Cells["GuardianGsm"].Value.ToString());

                                    }

                                    catch (Exception)

                                    {

                                        grdPeoples.Rows[i].Cells["GuardianGsmAcik"].Value = grdPeoples.Rows[i].Cells["GuardianGsm"].Value.ToString();

                                    }

                                    cryp = new Classes.Crypto();

                                    try

                                    {

                                        grdPeoples.Rows[i].Cells["MotherGsmAcik"].Value = cryp.GetDecoded(grdPeoples.Rows[i].Cells["MotherGsm"].Value.ToString());

                                    }

                                    catch (Exception)

                                    {

                                        grdPeoples.Rows[i].Cells["MotherGsmAcik"].Value = grdPeoples.Rows[i].Cells["MotherGsm"].Value.ToString();

                                    }

                                    cryp = new Classes.Crypto();

                                    try

                                    {

                                        grdPeoples.Rows[i].Cells["FatherGsmAcik"].Value = cryp.GetDecoded(grdPeoples.Rows[i].Cells["FatherGsm"].Value.ToString());

                                    }

                                    catch (Exception)

                                    {

                                        grdPeoples.Rows[i].Cells["FatherGsmAcik"].Value = grdPeoples.Rows[i].Cells["FatherGsm"].Value.ToString();

                                    }

                                }

                            }

                            // For Program.m_intType 4 the numbers are only stripped of
                            // parentheses, hyphens and spaces. For example, "(555) 000-11 22"
                            // becomes "5550001122". All four Acik columns are filled.
                            if (Program.m_intType == 4)

                            {

                                grdPeoples.Rows[i].Cells["GsmAcik"].Value = grdPeoples.Rows[i].Cells["Gsm"].Value.ToString().Replace("(", "").Replace(")", "").Replace("-", "").Replace(" ", "");

                                grdPeoples.Rows[i].Cells["GuardianGsmAcik"].Value = grdPeoples.Rows[i].Cells["GuardianGsm"].Value.ToString().Replace("(", "").Replace(")", "").Replace("-", "").Replace(" ", "");

                                grdPeoples.Rows[i].Cells["MotherGsmAcik"].Value = grdPeoples.Rows[i].Cells["MotherGsm"].Value.ToString().Replace("(", "").Replace(")", "").Replace("-", "").Replace(" ", "");

                                grdPeoples.Rows[i].Cells["FatherGsmAcik"].Value = grdPeoples.Rows[i].Cells["FatherGsm"].Value.ToString().Replace("(", "").Replace(")", "").Replace("-", "").Replace(" ", "");

                            }

                            // For Program.m_intType 5, and for teacher recipients of type 6, only
                            // GsmAcik is filled this way. In the teacher case this overwrites the
                            // plain copy made above with the cleaned form.
                            if (Program.m_intType == 5 || (m_intMsgType == 6 && m_bSendTeacher))

                                grdPeoples.Rows[i].Cells["GsmAcik"].Value = grdPeoples.Rows[i].Cells["Gsm"].Value.ToString().Replace("(", "").Replace(")", "").Replace("-", "").Replace(" ", "");

                        }

                    }

                }

            }

            catch (Exception exc)

            {

                // Any failure in the dialog read-back, the filtering or the row loop ends here.
                // Grid rows that were already updated keep their new values.
                logger.ADD("MainForm.cs", "btnSelect_Click(object sender, EventArgs e)", exc.Source, exc.Message);

                MessageBox.Show("MainForm.cs <btnSelect_Click> Hata : " + exc.Message);

            }

        }



        /// <summary>
        /// Dispatches to a preview routine chosen by m_intMsgType and shows a wait label meanwhile.
        /// The same grouping used for the SMS filter in btnSelect_Click (below 4, 22 and 15)
        /// selects the exam preview.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)

        {

            try

            {

                // With no current row there is nothing to preview, so the method returns before
                // the wait label is set.
                if (grdPeoples.CurrentRow == null)

                {

                    MessageBox.Show("Öğrenci seçiniz");

                    return;

                }

                lblMesaj.Text = "İŞLEM YAPILIYOR, LÜTFEN BEKLEYİNİZ";

                // DoEvents lets the label repaint before the preview starts on the UI thread.
                Application.DoEvents();



                // Types 14, 4 and 7 each have their own routine; every other type outside the exam
                // group falls through to PreviewForGeneral.
                if (m_intMsgType < 4 || m_intMsgType == 22 || m_intMsgType == 15)

                    PreviewForExam();

                else

                    if (m_intMsgType == 14)

                        PreviewForExamPlacement();

                    else

                        if (m_intMsgType == 4)

                            PreviewForPayment();

                        else

                            if (m_intMsgType == 7)

                                PreviewTysWebMsg();

                            else

                                PreviewForGeneral();

                // The label is cleared only on success. If a preview throws, the catch logs it
                // without a message box and the wait text stays visible.
                lblMesaj.Text = "";

            }

            catch (Exception exc)

            {

                logger.ADD("MainForm.cs", "btnPreview_Click(object sender, EventArgs e)", exc.Source, exc.Message);

            }

        }



        private void commandBar1_ClickCloseButton(object sender, EventArgs e)

        {

            ExitForm();

        }



        private void commandBar1_ClickSendButton(object sender, EventArgs e)

        {

            // Sending requires m_bKontrol to be true; otherwise the user is asked to enter
            // credentials and run the account check.
            if (!m_bKontrol)

                MessageBox.Show("Kullanıcı adı ve Şifre bilgisini giriniz ve\n<Hesap durumunu kontrol et> butonunu tıklayınız");

            else

            {

                // The count reflects whatever Filter bindsSms currently holds, such as the one
                // btnLeft1 sets for group 3. Any pending rows require confirmation, and No is the
                // default button.
                if (_DbSms.bindsSms.Count > 0)

                {

                    string strMesaj = "Önceden hazırlanmış " + _DbSms.bindsSms.Count.ToString() + " adet gönderilmeyi bekleyen mesaj var, yinede göndermek istiyor musunuz?";

                    if (MessageBox.Show(strMesaj, "Silme Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)

                    {

                        MessageBox.Show("Mesaj Durumu - Gidecekler bölümünden bekleyen mesajı silmelisiniz");

                        // Declining opens the pending-messages view by calling the group 3 handler
                        // and then the left 1 handler directly. That order matters because
                        // btnLeft1 reads the m_intTopClick value that btnTop3 sets.
                        btnTop3_LinkClicked(null, null);

                        btnLeft1_LinkClicked(null, null);

                        return;

                    }

                }

                // SmsHazirla runs after the user confirms, or directly when nothing is pending.
                SmsHazirla();

            }

        }



        /// <summary>
        /// Selects top group 1. When started from another application, it shows the left panel with
        /// five exam-message entries and hides both send and save. Otherwise it shows the
        /// file-import panel pnlMesaj5 and hides the other message panels.
        /// </summary>
        private void btnTop1_LinkClicked(object sender, EventArgs e)

        {

            try

            {

                // m_intTopClick is recorded first so the left-entry handlers know which group they
                // are acting for.
                m_intTopClick = 1;

                if (Program._ExecutedFromOtherApplication)

                {

                    commandBar1.VisibleSendButton = false;

                    commandBar1.VisibleSaveButton = false;

                    pnlLeft.Visible = true;

                    LeftOrganize();

                    btnLeft1.Text = "YKS Mesajları";

                    btnLeft2.Text = "LGS Mesajları";

                    btnLeft3.Text = "KPSS Mesajları";

                    btnLeft4.Text = "DKS Mesajları";

                    btnLeft5.Text = "Sınav Yerleşim";

                    btnLeft1.Image = Properties.Resources.smsOSS;

                    btnLeft2.Image = Properties.Resources.smsSBS;

                    btnLeft3.Image = Properties.Resources.smsKPSS;

                    btnLeft4.Image = Properties.Resources.smsDKS;

                    btnLeft5.Image = Properties.Resources.university;

                    btnLeft1.Visible = true;

                    btnLeft2.Visible = true;

                    btnLeft3.Visible = true;

                    btnLeft4.Visible = true;

                    btnLeft5.Visible = true;

                    // pnlIzin is hidden by every top group handler in the
                    // started-from-another-application mode.
                    pnlIzin.Visible = false;

                    btnOnizle.Visible = false;

                }

                else

                {

                    lblDonemAdi.Visible = true;

                    txtDonemAdi.Visible = true;

                    btnExcelOpenFile.Visible = true;

                    pnlMesaj5.Visible = true;

                    pnlMesaj6.Visible = false;

                    pnlMesaj7.Visible = false;

                    pnlMesaj8.Visible = false;

                    btnOnizle.Visible = true;

                }

            }

            catch (Exception exc)

            {

                MessageBox.Show("MainForm.cs btnTop1_LinkClicked() Hata: " + exc.Message);

            }

        }



        /// <summary>
        /// Selects top group 2. When started from another application, it shows six left entries
        /// and the template selector unless Program.m_intType is 6. Otherwise it rebuilds
        /// m_dtExcelSms from every unsent batch on disk and shows pnlMesaj6.
        /// </summary>
        private void btnTop2_LinkClicked(object sender, EventArgs e)

        {

            try

            {

                m_intTopClick = 2;

                if (Program._ExecutedFromOtherApplication)

                {

                    commandBar1.VisibleSendButton = false;

                    commandBar1.VisibleSaveButton = false;

                    pnlLeft.Visible = true;

                    LeftOrganize();

                    btnLeft1.Text = "Ödeme Mesajları";

                    btnLeft2.Text = "Devamsızlık";

                    btnLeft3.Text = "Etüt Bildirim";

                    btnLeft4.Text = "Bilgi Mesajları";

                    btnLeft5.Text = "Genel Mesaj";

                    btnLeft6.Text = "Not Mesajları";

                    btnLeft1.Image = Properties.Resources.smsOdeme;

                    btnLeft2.Image = Properties.Resources.smsDevamsizlik;

                    btnLeft3.Image = Properties.Resources.smsEtutBildirim;

                    btnLeft4.Image = Properties.Resources.smsBilgi;

                    btnLeft5.Image = Properties.Resources.smsGenel;

                    btnLeft1.Visible = true;

                    btnLeft2.Visible = true;

                    btnLeft3.Visible = true;

                    btnLeft4.Visible = true;

                    btnLeft5.Visible = true;

                    btnLeft6.Visible = true;

                    pnlIzin.Visible = false;

                    // For Program.m_intType 6 the template controls keep whatever visibility they
                    // already had.
                    if (Program.m_intType != 6)

                    {

                        lblSablon.Visible = true;

                        cmbSablon.Visible = true;

                    }

                }

                else

                {

                    // Batch files live in a Data folder next to the executable. The folder is
                    // created on demand so the reads below and later writes have a location.
                    System.IO.FileInfo file = new System.IO.FileInfo(Application.ExecutablePath);

                    if (!System.IO.Directory.Exists(file.Directory + "\\Data"))

                        System.IO.Directory.CreateDirectory(file.Directory + "\\Data");

                    string strFile = file.Directory + "\\Data\\Data_Master.xml";

                    // m_dtExcelSms is cleared before loading, so it holds only the batches read in
                    // this call; if the master file is missing it stays empty.
                    m_dtExcelSms.Clear();

                    if (System.IO.File.Exists(strFile))

                    {

                        m_dsExcelMaster = new DataSet();

                        m_dsExcelMaster.ReadXml(strFile);

                        // The first table is copied, so filtering and later deletions act on
                        // m_dtExcelMaster rather than on the DataSet just read.
                        m_dtExcelMaster = m_dsExcelMaster.Tables[0].Copy();

                        // Only batches whose SmsSend flag reads as the string 'False' are loaded.
                        m_dtExcelMaster.DefaultView.RowFilter = "SmsSend = 'False'";

                        for (int i = 0; i < m_dtExcelMaster.DefaultView.Count; i++)

                        {

                            // The detail file name is built from the batch's date and time with
                            // dots and colons removed. For example, ProcessDate "AA.BB.CCCC" and
                            // ProcessTime "DD:EE:FF" give Data_AABBCCCC_DDEEFF.xml.
                            string strDetail = "Data_" + m_dtExcelMaster.DefaultView[i]["ProcessDate"].ToString().Replace(".", "") + "_" + m_dtExcelMaster.DefaultView[i]["ProcessTime"].ToString().Replace(":", "") + ".xml";

                            strFile = file.Directory + "\\Data\\" + strDetail;

                            // A batch whose detail file is missing is skipped here, without
                            // removing its master entry, so the other batches still load.
                            if (!System.IO.File.Exists(strFile)) continue;

                            // Each batch is read into a new DataSet and its rows are imported one
                            // by one, so m_dtExcelSms collects the rows of all loaded batches.
                            // AcceptChanges after each batch marks the imported rows as unchanged.
                            m_dsExcelSms = new DataSet();

                            m_dsExcelSms.ReadXml(strFile);

                            for (int j = 0; j < m_dsExcelSms.Tables[0].Rows.Count; j++)

                            {

                                DataRow r1 = m_dsExcelSms.Tables[0].Rows[j];

                                m_dtExcelSms.ImportRow(r1);

                            }

                            m_dtExcelSms.AcceptChanges();

                        }

                    }

                    // The keyword list of the import editor is refreshed each time this group is
                    // shown.
                    AddKeywordsExcel(rtxtMsgExcel);

                    pnlMesaj6.Visible = true;

                    pnlMesaj5.Visible = false;

                    pnlMesaj7.Visible = false;

                    pnlMesaj8.Visible = false;

                }

                // The preview button is hidden in both modes for this group.
                btnOnizle.Visible = false;

            }

            catch (Exception exc)

            {

                MessageBox.Show("MainForm.cs btnTop2_LinkClicked() Hata: " + exc.Message);

            }

        }



        /// <summary>
        /// Selects top group 3. When started from another application, it shows three status
        /// entries. Otherwise it loads unsent batches as group 2 does, but also removes master
        /// entries whose detail file is gone, then shows the number of messages ready to send in
        /// pnlMesaj7.
        /// </summary>
        private void btnTop3_LinkClicked(object sender, EventArgs e)

        {

            try

            {

                m_intTopClick = 3;

                if (Program._ExecutedFromOtherApplication)

                {

                    commandBar1.VisibleSendButton = false;

                    commandBar1.VisibleSaveButton = false;

                    pnlLeft.Visible = true;

                    LeftOrganize();

                    btnLeft1.Text = "Gidecekler";

                    btnLeft2.Text = "Gönderilenler";

                    btnLeft3.Text = "Mesaj Durumu";

                    btnLeft1.Image = Properties.Resources.smsGidecekler;

                    btnLeft2.Image = Properties.Resources.smsGonderilenler;

                    btnLeft3.Image = Properties.Resources.smsDurum;

                    btnLeft1.Visible = true;

                    btnLeft2.Visible = true;

                    btnLeft3.Visible = true;

                    pnlIzin.Visible = false;

                }

                else

                {

                    System.IO.FileInfo file = new System.IO.FileInfo(Application.ExecutablePath);

                    if (!System.IO.Directory.Exists(file.Directory + "\\Data"))

                        System.IO.Directory.CreateDirectory(file.Directory + "\\Data");

                    string strFile = file.Directory + "\\Data\\Data_Master.xml";

                    m_dtExcelSms.Clear();

                    if (System.IO.File.Exists(strFile))

                    {

                        m_dsExcelMaster = new DataSet();

                        m_dsExcelMaster.ReadXml(strFile);

                        m_dtExcelMaster = m_dsExcelMaster.Tables[0].Copy();

                        m_dtExcelMaster.DefaultView.RowFilter = "SmsSend = 'False'";

                        for (int i = 0; i < m_dtExcelMaster.DefaultView.Count; i++)

                        {

                            string strDetail = "Data_" + m_dtExcelMaster.DefaultView[i]["ProcessDate"].ToString().Replace(".", "") + "_" + m_dtExcelMaster.DefaultView[i]["ProcessTime"].ToString().Replace(":", "") + ".xml";

                            strFile = file.Directory + "\\Data\\" + strDetail;

                            if (System.IO.File.Exists(strFile))

                            {

                                m_dsExcelSms = new DataSet();

                                m_dsExcelSms.ReadXml(strFile);

                                for (int j = 0; j < m_dsExcelSms.Tables[0].Rows.Count; j++)

                                {

                                    DataRow r1 = m_dsExcelSms.Tables[0].Rows[j];

                                    m_dtExcelSms.ImportRow(r1);

                                }

                                m_dtExcelSms.AcceptChanges();

                            }

                            else

                            {

                                // A master row with no detail file is deleted and the master is
                                // rewritten through WriteMasterToXml, so the stale entry isn't
                                // read again on the next load.
                                m_dtExcelMaster.DefaultView[i].Delete();

                                m_dtExcelMaster.AcceptChanges();

                                WriteMasterToXml();

                                // After AcceptChanges removes the row, the filtered view shrinks
                                // by one and the next batch moves into position i, so i is
                                // decremented to read that position again. Example: with three
                                // unsent batches and the second file missing, i runs 0, 1, then 1
                                // again for the former third.
                                i--;

                            }

                        }

                    }

                    // Filtering the collected rows on SmsSend = 'False' leaves only unsent
                    // messages, and the header shows that filtered count.
                    m_dtExcelSms.DefaultView.RowFilter = "SmsSend = 'False'";

                    header7.HeaderText = "      Gönderime Hazır Mesajlar (" + m_dtExcelSms.DefaultView.Count.ToString() + " kayıt)";

                    pnlMesaj7.Visible = true;

                    pnlMesaj5.Visible = false;

                    pnlMesaj6.Visible = false;

                    pnlMesaj8.Visible = false;

                }

                btnOnizle.Visible = false;

            }

            catch (Exception exc)

            {

                MessageBox.Show("MainForm.cs btnTop3_LinkClicked() Hata: " + exc.Message);

            }

        }



        /// <summary>
        /// Selects top group 4. When started from another application, it resets m_intMsgType to 0,
        /// hides the left panel, and shows Save but not Send. It shows reminders 4 to 6 only when
        /// m_strDonemTipi is "1" or "2". Otherwise it loads the batches already sent and shows
        /// pnlMesaj8.
        /// </summary>
        private void btnTop4_LinkClicked(object sender, EventArgs e)

        {

            try

            {

                m_intTopClick = 4;

                if (Program._ExecutedFromOtherApplication)

                {

                    // With m_intTopClick above 3, btnLeft1 reloads templates for whatever
                    // m_intMsgType holds, which after this line is 0.
                    m_intMsgType = 0;

                    pnlLeft.Visible = false;

                    LeftOrganize();

                    commandBar1.VisibleSendButton = false;

                    commandBar1.VisibleSaveButton = true;

                    if (m_strDonemTipi == "1" || m_strDonemTipi == "2")

                    {

                        chkReminder4.Visible = true;

                        gbReminder4.Visible = true;

                        chkReminder5.Visible = true;

                        gbReminder5.Visible = true;

                        chkReminder6.Visible = true;

                        gbReminder6.Visible = true;

                    }

                    else

                    {

                        chkReminder4.Visible = false;

                        gbReminder4.Visible = false;

                        chkReminder5.Visible = false;

                        gbReminder5.Visible = false;

                        chkReminder6.Visible = false;

                        gbReminder6.Visible = false;

                    }

                    pnlMesaj3.Visible = true;

                    pnlIzin.Visible = false;

                }

                else

                {

                    System.IO.FileInfo file = new System.IO.FileInfo(Application.ExecutablePath);

                    if (!System.IO.Directory.Exists(file.Directory + "\\Data"))

                        System.IO.Directory.CreateDirectory(file.Directory + "\\Data");

                    string strFile = file.Directory + "\\Data\\Data_Master.xml";

                    m_dtExcelSms.Clear();

                    if (System.IO.File.Exists(strFile))

                    {

                        m_dsExcelMaster = new DataSet();

                        m_dsExcelMaster.ReadXml(strFile);

                        m_dtExcelMaster = m_dsExcelMaster.Tables[0].Copy();

                        // Here the master filter selects sent batches, the opposite of groups 2
                        // and 3.
                        m_dtExcelMaster.DefaultView.RowFilter = "SmsSend = 'True'";

                        for (int i = 0; i < m_dtExcelMaster.DefaultView.Count; i++)

                        {

                            // Each batch load is wrapped separately, so a missing or unreadable
                            // detail file just leaves that batch out and keeps its master entry;
                            // the remaining batches still load.
                            try

                            {

                                string strDetail = "Data_" + m_dtExcelMaster.DefaultView[i]["ProcessDate"].ToString().Replace(".", "") + "_" + m_dtExcelMaster.DefaultView[i]["ProcessTime"].ToString().Replace(":", "") + ".xml";

                                strFile = file.Directory + "\\Data\\" + strDetail;

                                m_dsExcelSms = new DataSet();

                                m_dsExcelSms.ReadXml(strFile);

                                for (int j = 0; j < m_dsExcelSms.Tables[0].Rows.Count; j++)

                                {

                                    DataRow r1 = m_dsExcelSms.Tables[0].Rows[j];

                                    m_dtExcelSms.ImportRow(r1);

                                }

                                m_dtExcelSms.AcceptChanges();

                            }

                            catch

                            { }

                        }

                    }

                    pnlMesaj8.Visible = true;

                    pnlMesaj5.Visible = false;

                    pnlMesaj6.Visible = false;

                    pnlMesaj7.Visible = false;

                    // FilterStatusExcel runs only after the rows are loaded and the panel is
                    // shown.
                    FilterStatusExcel();

                }

                btnOnizle.Visible = false;

            }

            catch (Exception exc)

            {

                MessageBox.Show("MainForm.cs btnTop4_LinkClicked() Hata: " + exc.Message);

            }

        }



        /// <summary>
        /// Selects top group 5. Only the started-from-another-application mode changes panels,
        /// showing pnlMesaj4 and hiding the left panel. In the other mode only m_intTopClick and
        /// the preview button change.
        /// </summary>
        private void btnTop5_LinkClicked(object sender, EventArgs e)

        {

            try

            {

                m_intTopClick = 5;

                if (Program._ExecutedFromOtherApplication)

                {

                    commandBar1.VisibleSendButton = false;

                    commandBar1.VisibleSaveButton = false;

                    pnlLeft.Visible = false;

                    LeftOrganize();

                    pnlMesaj4.Visible = true;

                    pnlIzin.Visible = false;

                }

                btnOnizle.Visible = false;

            }

            catch (Exception exc)

            {

                MessageBox.Show("MainForm.cs btnTop5_LinkClicked() Hata: " + exc.Message);

            }

        }



        /// <summary>
        /// Handles the first left entry for the group stored in m_intTopClick. Group 1 loads
        /// templates for type 22, group 2 for type 4, group 3 shows pending outgoing messages, and
        /// higher groups reload templates for the current type. The send handler also calls it
        /// directly with null arguments.
        /// </summary>
        private void btnLeft1_LinkClicked(object sender, EventArgs e)

        {

            try

            {

                // The splitter, send button and save button are set on every call, before the
                // group checks, so they change even when group 3 returns early.
                this.sconSMS.SplitterDistance = 150;

                btnSendSms.Visible = true;

                commandBar1.VisibleSaveButton = false;

                if (m_intTopClick == 1)

                {

                    m_intMsgType = 22;

                    pnlMesaj1.Visible = true;

                    lblLesson.Visible = false;

                    cmbLesson.Visible = false;

                    header1.HeaderText = "   <Sınav Mesajları> YKS";

                    rtxtMsg.Clear();

                    // Templates for the new type are loaded before index 0 is selected.
                    // cmbSablon_SelectedIndexChanged is then called explicitly, so the editor and
                    // m_intMessageId are refreshed even when setting the index raises no change
                    // event.
                    defGet.GetCustomMessage(cmbSablon, "MessageId", "MessageName", false, Convert.ToInt16(m_intMsgType));

                    AddKeywords(rtxtMsg);

                    if (cmbSablon.Items.Count > 0) cmbSablon.SelectedIndex = 0;

                    cmbSablon_SelectedIndexChanged(null, null);

                }

                if (m_intTopClick == 2)

                {

                    m_intMsgType = 4;

                    pnlMesaj1.Visible = true;

                    header1.HeaderText = "   <Genel Mesajlar> Ödeme Mesajları";

                    rtxtMsg.Clear();

                    defGet.GetCustomMessage(cmbSablon, "MessageId", "MessageName", false, Convert.ToInt16(m_intMsgType));

                    AddKeywords(rtxtMsg);

                    if (cmbSablon.Items.Count > 0) cmbSablon.SelectedIndex = 0;

                    cmbSablon_SelectedIndexChanged(null, null);

                    lblSablon.Visible = true;

                    cmbSablon.Visible = true;

                }

                if (m_intTopClick == 3)

                {

                    // The account check blocks this view only while m_bShown is true; while it is
                    // false, the pending list opens without the check.
                    if (!m_bKontrol && m_bShown)

                    {

                        MessageBox.Show("Kullanıcı adı ve Şifre bilgisini giriniz ve\n<Hesap durumunu kontrol et> butonunu tıklayınız");

                        return;

                    }

                    m_intMsgType = 9;

                    pnlMesaj2.Visible = true;

                    grdGidenler.Visible = false;

                    grdStatus.Visible = false;

                    grdGidecekler.Visible = true;

                    pnlBottom2.Visible = false;

                    pnlBottom3.Visible = false;

                    pnlBottom1.Visible = true;

                    header2.HeaderText = "   <Mesaj Durumu> Gidecek Mesajlar";

                    // With an operator set, pending rows are limited to that operator's MsgType or
                    // to types starting with 'OTOMATİK '. For example, operator X and no type
                    // filter give "SmsId IS NULL AND (MsgType = 'X' OR MsgType LIKE 'OTOMATİK
                    // %')". Any m_strMsgTypeFilter is joined in front with AND.
                    if (!string.IsNullOrEmpty(m_strOperator))

                    {

                        if (!string.IsNullOrEmpty(m_strMsgTypeFilter))

                            _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";

                        else

                            _DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";

                    }

                    else

                    {

                        if (!string.IsNullOrEmpty(m_strMsgTypeFilter))

                            _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL";

                        else

                            _DbSms.bindsSms.Filter = "SmsId IS NULL";

                    }

                    // The label is cleared first, so it stays empty when no row passes the filter.
                    lblHazirMesaj.Text = "";

                    if (_DbSms.bindsSms.Count > 0)

                        lblHazirMesaj.Text = "Gönderime hazır " + _DbSms.bindsSms.Count.ToString() + " adet mesajınız var";

                }

                // For groups 4 and 5 only the template list is reloaded for the current
                // m_intMsgType; no panel is shown and no template is selected.
                if (m_intTopClick > 3)

                {

                    rtxtMsg.Clear();

                    defGet.GetCustomMessage(cmbSablon, "MessageId", "MessageName", false, Convert.ToInt16(m_intMsgType));

                }

            }

            catch (Exception exc)

            {

                MessageBox.Show("MainForm.cs btnLeft1_LinkClicked() Hata: " + exc.Message);

            }

        }

    }

}
