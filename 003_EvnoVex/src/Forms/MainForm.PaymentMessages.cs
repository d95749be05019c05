/*
 * Builds payment-reminder SMS records for every student row in grdPeoples, one student at a time.
 * It loads each student's promissory data and fills the selected template's placeholders from that
 * data, then passes the text and a phone number to AddMessageToDb. Phone numbers are chosen either
 * by a four-step priority list or by separate father, mother, guardian and student flags. A
 * progress panel runs during the loop, and the pending-SMS filter on _DbSms.bindsSms is set before
 * it and again after it. The counters reset at the start are read once the loop has finished to
 * decide which summary box the user sees.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EvnoVex.Forms
{
    public partial class MainForm : BaseForm
    {
        private void ReplaceFieldForPayment()
        {
            try
            {
                // Reset before the loop and read only after it; if it is still zero then, the user
                // is told that no message record was created and the refresh steps are skipped.
                m_intMsgCount = 0;
                // With no template selected, drv is null and the one-element empty defaults below
                // stay in place, so the keyword loop replaces nothing.
                DataRowView drv = (DataRowView)cmbSablon.SelectedItem;
                string strMsg = rtxtMsg.Text;
                // Both arrays are indexed with the same index, so the template's Fields list must
                // have at least as many ';'-separated entries as its Keywords list.
                string[] fields = { "" }, keywords = { "" };
                if (drv != null)
                {
                    // Split on ';' turns "A;B" into two entries, and an empty column gives a
                    // single "" entry, which the keyword loop skips.
                    fields = drv["Fields"].ToString().Split(';');
                    keywords = drv["Keywords"].ToString().Split(';');
                }

                int intStudent = 0;

                // Shows only records without an SmsId, of the current operator's type or an
                // automatic type, ANDed with any extra type filter. The same expression is applied
                // again once messages exist.
                if (_DbSms.bindsSms != null)
                {
                    if (!String.IsNullOrEmpty(m_strMsgTypeFilter))
                        _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                    else _DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                }
                hdMesaj.HeaderText = "Mesajlar hazırlanıyor, Lütfen bekleyiniz";
                // The maximum equals the row count and each row adds one, so the bar is full when
                // the last student has been handled.
                pbGauge.Value = 0;
                pbGauge.Maximum = grdPeoples.Rows.Count;
                pnlMesaj.Visible = true; pnlMesaj.BringToFront();
                // Lets the panel paint before the long loop starts; the DoEvents inside the loop
                // keeps the progress bar moving.
                Application.DoEvents();
                // Reset before the loop and shown after it as the list and count of phone numbers
                // that were skipped.
                m_strHataliTlfler = "";
                m_intHataliTlfCount = 0;
                for (int wRow = 0; wRow < grdPeoples.Rows.Count; wRow++)
                {
                    pbGauge.Value += 1;
                    Application.DoEvents();
                    // If this cell holds DBNull, the conversion throws, which jumps to the catch
                    // handler and abandons the remaining rows. Records already added are kept.
                    intStudent = Convert.ToInt32(grdPeoples.Rows[wRow].Cells["StudentNumber"].Value);
                    // m_dtMsg is replaced for each student, so every placeholder value below comes
                    // from this student's data only.
                    m_dtMsg = _DbStudent.GetCurrentPromissory(intStudent, m_intDetailNumber, m_dtpicDate1, m_dtpicDate2, m_strDonemTipi, m_bLate, m_bToplamOdeme, m_bBankaGecikme, m_intAvukatta);

                    // Columns added by name alone are string-typed, so the late total and count
                    // are stored as text.
                    if (m_dtMsg != null && !m_dtMsg.Columns.Contains("LateTotal"))
                    {
                        m_dtMsg.Columns.Add("LateCount");
                        m_dtMsg.Columns.Add("LateTotal");
                    }
                    // A student with no promissory rows gets no message at all.
                    if (m_dtMsg != null && m_dtMsg.Rows.Count > 0)
                    {
                        // Only row 0 receives the late figures, and every placeholder below reads
                        // row 0 (or DefaultView[0]).
                        m_dtMsg.Rows[0]["LateTotal"] =
                        _DbStudent.GetLatedTotalDebt2(intStudent, m_intDetailNumber, m_dtpicDate1, m_dtpicDate2, m_intAvukatta);
                        m_dtMsg.Rows[0]["LateCount"] =
                        _DbStudent.GetLatedTotalCount2(intStudent, m_intDetailNumber, m_dtpicDate1, m_dtpicDate2, m_intAvukatta);

                        // Restarts from the raw template for each student; otherwise the previous
                        // student's substituted values would already be in the text and this
                        // student's would never be filled in.
                        strMsg = rtxtMsg.Text;

                        // For each keyword, the fixed names are filled from their known columns
                        // first. The generic rule after them maps keywords[index] to the column
                        // named fields[index]. string.Replace is plain and case-sensitive, so a
                        // keyword that appears inside other text is replaced there too.
                        for (int index = 0; index < keywords.Length; index++)
                        {
                            if (keywords[index] == "Sinif" && m_dtMsg.Columns.Contains("ClassName"))
                                strMsg = strMsg.Replace("Sinif", (m_dtMsg.DefaultView[0]["ClassName"]).ToString().TrimEnd());
                            if (keywords[index] == "Sube_No" && m_dtMsg.Columns.Contains("DepartmentName"))
                                strMsg = strMsg.Replace("Sube_No", (m_dtMsg.DefaultView[0]["DepartmentName"]).ToString().TrimEnd());
                            if (keywords[index] == "Brans" && m_dtMsg.Columns.Contains("BranchName"))
                                strMsg = strMsg.Replace("Brans", (m_dtMsg.DefaultView[0]["BranchName"]).ToString().TrimEnd());
                            if (keywords[index] == "Okul_Kodu" && m_dtMsg.Columns.Contains("SchoolName"))
                                strMsg = strMsg.Replace("Okul_Kodu", (m_dtMsg.DefaultView[0]["SchoolName"]).ToString().TrimEnd());
                            if (keywords[index] == "Son_Durum_Kodu" && m_dtMsg.Columns.Contains("LastStateName"))
                                strMsg = strMsg.Replace("Son_Durum_Kodu", (m_dtMsg.DefaultView[0]["LastStateName"]).ToString().TrimEnd());
                            if (keywords[index] == "Kurs_Tipi" && m_dtMsg.Columns.Contains("CourseName"))
                                strMsg = strMsg.Replace("Kurs_Tipi", (m_dtMsg.DefaultView[0]["CourseName"]).ToString().TrimEnd());
                            if (keywords[index] == "Referans_Kodu" && m_dtMsg.Columns.Contains("ReferanceName"))
                                strMsg = strMsg.Replace("Referans_Kodu", (m_dtMsg.DefaultView[0]["ReferanceName"]).ToString().TrimEnd());
                            if (keywords[index] == "Ozel1" && m_dtMsg.Columns.Contains("PrivateName1"))
                                strMsg = strMsg.Replace("Ozel1", (m_dtMsg.DefaultView[0]["PrivateName1"]).ToString().TrimEnd());
                            if (keywords[index] == "Ozel2" && m_dtMsg.Columns.Contains("PrivateName2"))
                                strMsg = strMsg.Replace("Ozel2", (m_dtMsg.DefaultView[0]["PrivateName2"]).ToString().TrimEnd());
                            if (keywords[index] == "Özel3" && m_dtMsg.Columns.Contains("PrivateName3"))
                                strMsg = strMsg.Replace("Özel3", (m_dtMsg.DefaultView[0]["PrivateName3"]).ToString().TrimEnd());
                            if (keywords[index] == "Danisman_Ogretmen" && m_dtMsg.Columns.Contains("AdvisorName"))
                                strMsg = strMsg.Replace("Danisman_Ogretmen", (m_dtMsg.DefaultView[0]["AdvisorName"]).ToString().TrimEnd());
                            if (keywords[index] == "EgitimDanismani" && m_dtMsg.Columns.Contains("RecordedName"))
                                strMsg = strMsg.Replace("EgitimDanismani", (m_dtMsg.DefaultView[0]["RecordedName"]).ToString().TrimEnd());
                            // The time part is cut when the text contains " 00:00:00", as midnight
                            // DateTime values do under cultures that print that time format, so
                            // only the date part appears in the message.
                            if (keywords[index] != "" && m_dtMsg.Columns.Contains(fields[index]))
                                strMsg = strMsg.Replace(keywords[index],
                                    (m_dtMsg.Rows[0][fields[index]]).ToString().TrimEnd().Replace(" 00:00:00", ""));
                        }

                        // An empty result means an empty template, and no record is created for
                        // this student.
                        if (strMsg != "")
                        {
                            // Priority mode sends at most one message per student. Rows 0 to 3 of
                            // grdPriority are tried in order, so that grid needs at least four
                            // rows.
                            if (Program.m_bSendToAnyone)
                            {
                                for (int index = 0; index < 4; index++)
                                {
                                    string strField = grdPriority.Rows[index].Cells["Field"].Value.ToString();
                                    // Without the alert option, any non-empty field is tried. With
                                    // it, Gsm always passes, and the guardian, mother or father
                                    // field passes only when its alert cell is non-null and false.
                                    // For example, MotherGsm with SendAlertMother set to DBNull is
                                    // skipped, and a field name outside these four is skipped as
                                    // well.
                                    if (strField != "")
                                        if ((!m_bSendAlert) || (m_bSendAlert && !(
                                            strField != "Gsm" &&
                                            (strField != "GuardianGsm" || (grdPeoples.Rows[wRow].Cells["SendAlert"].Value == DBNull.Value || Convert.ToBoolean(grdPeoples.Rows[wRow].Cells["SendAlert"].Value))) &&
                                            (strField != "MotherGsm" || (grdPeoples.Rows[wRow].Cells["SendAlertMother"].Value == DBNull.Value || Convert.ToBoolean(grdPeoples.Rows[wRow].Cells["SendAlertMother"].Value))) &&
                                            (strField != "FatherGsm" || (grdPeoples.Rows[wRow].Cells["SendAlertFather"].Value == DBNull.Value || Convert.ToBoolean(grdPeoples.Rows[wRow].Cells["SendAlertFather"].Value))) 
                                            )))
                                        {
                                            // The number comes from the field name plus "Acik". It
                                            // is used only when that cell is visible, non-null and
                                            // not empty; otherwise the next priority row is tried.
                                            if (grdPeoples.Rows[wRow].Cells[strField + "Acik"].Visible &&
                                                grdPeoples.Rows[wRow].Cells[strField + "Acik"].Value != DBNull.Value &&
                                                !String.IsNullOrEmpty((grdPeoples.Rows[wRow].Cells[strField + "Acik"].Value).ToString()))
                                            {
                                                // The owner name is written straight into
                                                // strMsg. This is safe only because the loop
                                                // stops after the first message.
                                                if (strMsg.Contains("GSM_Sahibi_Adi"))
                                                {
                                                    // Fills the owner placeholder with the first and
                                                    // last name belonging to the chosen number, both
                                                    // trimmed at the end and joined by one space.
                                                    if (strField == "Gsm") strMsg = strMsg.Replace("GSM_Sahibi_Adi", (m_dtMsg.Rows[0]["StudentName"]).ToString().TrimEnd() + " " + (m_dtMsg.Rows[0]["StudentSurname"]).ToString().TrimEnd());
                                                    if (strField == "GuardianGsm") strMsg = strMsg.Replace("GSM_Sahibi_Adi", (m_dtMsg.Rows[0]["GuardianName"]).ToString().TrimEnd() + " " + (m_dtMsg.Rows[0]["GuardianSurname"]).ToString().TrimEnd());
                                                    if (strField == "MotherGsm") strMsg = strMsg.Replace("GSM_Sahibi_Adi", (m_dtMsg.Rows[0]["MotherName"]).ToString().TrimEnd() + " " + (m_dtMsg.Rows[0]["MotherSurname"]).ToString().TrimEnd());
                                                    if (strField == "FatherGsm") strMsg = strMsg.Replace("GSM_Sahibi_Adi", (m_dtMsg.Rows[0]["FatherName"]).ToString().TrimEnd() + " " + (m_dtMsg.Rows[0]["FatherSurname"]).ToString().TrimEnd());
                                                }

                                                AddMessageToDb(strMsg, grdPeoples.Rows[wRow].Cells[strField + "Acik"].Value.ToString(), intStudent);
                                                // Setting index to 4 lets the loop's index++ end it,
                                                // so later priority rows are not tried once a
                                                // message is added.
                                                index = 4;
                                            }
                                        }
                                }
                            }
                            else
                            {
                                // strDesign keeps the owner placeholder unfilled, so each
                                // recipient below starts again from it and gets their own name
                                // instead of the previous recipient's.
                                string strDesign = strMsg;
                                // The four checks that follow are independent, so one student can
                                // get up to four records, in the order father, mother, guardian,
                                // student. With the alert option on, the matching alert cell must
                                // be non-null and false; DBNull excludes that recipient.
                                if (Program.m_bSendToFather && !String.IsNullOrEmpty((grdPeoples.Rows[wRow].Cells["FatherGsmAcik"].Value).ToString()) && (!m_bSendAlert || (m_bSendAlert && (grdPeoples.Rows[wRow].Cells["SendAlertFather"].Value != DBNull.Value && !Convert.ToBoolean(grdPeoples.Rows[wRow].Cells["SendAlertFather"].Value)))))
                                {
                                    if (strDesign.Contains("GSM_Sahibi_Adi"))
                                    {
                                        // Resetting from strDesign matters only when the
                                        // placeholder is present. Without it, strMsg is already
                                        // the same text for every recipient.
                                        strMsg = strDesign;
                                        strMsg = strMsg.Replace("GSM_Sahibi_Adi", (m_dtMsg.Rows[0]["FatherName"]).ToString().TrimEnd() + " " + (m_dtMsg.Rows[0]["FatherSurname"]).ToString().TrimEnd());
                                    }
                                    AddMessageToDb(strMsg, grdPeoples.Rows[wRow].Cells["FatherGsmAcik"].Value.ToString(), intStudent);
                                }

                                if (Program.m_bSendToMother && !String.IsNullOrEmpty((grdPeoples.Rows[wRow].Cells["MotherGsmAcik"].Value).ToString()) && (!m_bSendAlert || (m_bSendAlert && (grdPeoples.Rows[wRow].Cells["SendAlertMother"].Value != DBNull.Value && !Convert.ToBoolean(grdPeoples.Rows[wRow].Cells["SendAlertMother"].Value)))))
                                {
                                    if (strDesign.Contains("GSM_Sahibi_Adi"))
                                    {
                                        strMsg = strDesign;
                                        strMsg = strMsg.Replace("GSM_Sahibi_Adi", (m_dtMsg.Rows[0]["MotherName"]).ToString().TrimEnd() + " " + (m_dtMsg.Rows[0]["MotherSurname"]).ToString().TrimEnd());
                                    }
                                    AddMessageToDb(strMsg, grdPeoples.Rows[wRow].Cells["MotherGsmAcik"].Value.ToString(), intStudent);
                                }

                                // The guardian and the student are both checked against the same
                                // SendAlert column, whereas the father and mother have their own
                                // columns.
                                if (Program.m_bSendToGuardian && !String.IsNullOrEmpty((grdPeoples.Rows[wRow].Cells["GuardianGsmAcik"].Value).ToString()) && (!m_bSendAlert || (m_bSendAlert && (grdPeoples.Rows[wRow].Cells["SendAlert"].Value != DBNull.Value && !Convert.ToBoolean(grdPeoples.Rows[wRow].Cells["SendAlert"].Value)))))
                                {

                                    if (strDesign.Contains("GSM_Sahibi_Adi"))
                                    {
                                        strMsg = strDesign;
                                        strMsg = strMsg.Replace("GSM_Sahibi_Adi", (m_dtMsg.Rows[0]["GuardianName"]).ToString().TrimEnd() + " " + (m_dtMsg.Rows[0]["GuardianSurname"]).ToString().TrimEnd());
                                    }
                                    AddMessageToDb(strMsg, grdPeoples.Rows[wRow].Cells["GuardianGsmAcik"].Value.ToString(), intStudent);
                                }

                                // The student number comes from GsmAcik, the same column that the
                                // priority mode uses for the Gsm field.
                                if (Program.m_bSendToStudent && !String.IsNullOrEmpty((grdPeoples.Rows[wRow].Cells["GsmAcik"].Value).ToString()) && (!m_bSendAlert || (m_bSendAlert && (grdPeoples.Rows[wRow].Cells["SendAlert"].Value != DBNull.Value && !Convert.ToBoolean(grdPeoples.Rows[wRow].Cells["SendAlert"].Value)))))
                                {
                                    if (strDesign.Contains("GSM_Sahibi_Adi"))
                                    {
                                        strMsg = strDesign;
                                        strMsg = strMsg.Replace("GSM_Sahibi_Adi", (m_dtMsg.Rows[0]["StudentName"]).ToString().TrimEnd() + " " + (m_dtMsg.Rows[0]["StudentSurname"]).ToString().TrimEnd());
                                    }
                                    AddMessageToDb(strMsg, grdPeoples.Rows[wRow].Cells["GsmAcik"].Value.ToString(), intStudent);
                                }

                            }
                        }
                    }
                }
                // Hidden before any message box so the result dialogs are not covered.
                pnlMesaj.Visible = false;
                // Filled during the loop; lists the numbers for which no SMS was created, together
                // with their count.
                if (!String.IsNullOrEmpty(m_strHataliTlfler))
                {
                    MessageBox.Show("Aşağıdaki " + m_intHataliTlfCount.ToString() + " adet telefon nosu hatalı olduğundan" + "\n" + "bu numaralara SMS oluşturulmadı." + "\n\n" + m_strHataliTlfler);
                }
                if (m_intMsgCount == 0)
                {
                    MessageBox.Show("Hiç mesaj kaydı oluşturulmadı");
                }
                else
                {
                    // Refresh, the filter, MesajAnaliz and clearing m_strState happen only when at
                    // least one record was created.
                    Refresh();
                    // Reapplies the same pending-record filter as before the loop, so the grid now
                    // includes the records just added.
                    if (!String.IsNullOrEmpty(m_strMsgTypeFilter))
                        _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                    else _DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                    MesajAnaliz();
                    m_strState = "";
                }
            }
            catch (Exception Err)
            {
                // The logger gets the source and message, and the panel is hidden. The summary
                // boxes and refresh are skipped, while any records created before the failure
                // remain.
                logger.ADD("MainForm.cs", "ReplaceFieldForPayment", Err.Source, Err.Message);
                pnlMesaj.Visible = false;
                MessageBox.Show("MainForm.cs <ReplaceFieldForPayment> Hata : " + Err.Message);
            }
        }
    }
}
