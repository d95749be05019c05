/*
 * Turns a message template into one SMS record per chosen phone number for each student listed in
 * grdPeoples. It loads message rows with _dbRep.ListNotsForMsg, fills in lesson names from
 * definition list 11, and limits them to the lesson picked in cmbLesson. For each distinct student
 * number in the grid, it narrows the rows to that student, replaces the template keywords in
 * rtxtMsg with column values, and picks the numbers to use. Numbers come either from a priority
 * order or from the per-recipient send flags, and each message is passed to AddMessageToDb.
 * Afterwards it reports the numbers listed in m_strHataliTlfler or an empty result, reapplies the
 * SMS list filter and calls MesajAnaliz.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using EvnoVex.Business;
using EvnoVex.Components;

namespace EvnoVex.Forms
{
    /// <summary>
    /// Modül Giriş Formu.
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Notlar için mesaj alanlarındaki alanları değişkenlerine dolduruyor.
        /// </summary>
        #region ReplaceFieldForNots
        private void ReplaceFieldForNots()
        {
            // Any exception in the body is logged and shown in a message box. A failure partway
            // through leaves the records already passed to AddMessageToDb in place.
            try
            {
                // Set when a grid student has no matching message rows. It only chooses which
                // wording is shown when no message was created.
                bool bFlagForResult = false;
                // Reset on each run and read after the loop to choose between the empty-result
                // warning and the refresh path.
                m_intMsgCount = 0;
                // With no grid data source nothing is built and no message box appears.
                if (grdPeoples.DataSource != null)
                {
                    // Definition list 11 is used as a lookup table: its Code column is matched
                    // against LessonCode, and Value1 supplies the display name.
                    DataTable dtLessonPhrases = _dbDefinitions.RetrieveDefinition(11);// Phrase list
                    m_dtMsg = _dbRep.ListNotsForMsg(0, m_strDonemTipi);

                    // Holds the resolved lesson name for each message row.
                    m_dtMsg.Columns.Add("LessonName", typeof(string));
                    if(m_dtMsg.Rows.Count>0)
                    {
                        for (int i = 0; i < m_dtMsg.Rows.Count; i++)
                        {
                            if (m_dtMsg.Rows[i]["LessonCode"] != DBNull.Value)
                            {
                                // The code is joined into the filter without quotes, so LessonCode
                                // 7 gives the filter "Code=7". A code with no match leaves
                                // LessonName null.
                                dtLessonPhrases.DefaultView.RowFilter = "Code=" + m_dtMsg.Rows[i]["LessonCode"].ToString();
                                if (dtLessonPhrases.DefaultView.Count > 0)
                                {
                                    m_dtMsg.Rows[i]["LessonName"] = dtLessonPhrases.DefaultView[0]["Value1"];
                                    m_dtMsg.Rows[i].EndEdit();
                                }
                            }
                        }
                        // Marks the filled-in LessonName values as unchanged, so the table carries
                        // no pending edits.
                        m_dtMsg.AcceptChanges();
                        try
                        {
                            // If cmbLesson has no selection, SelectedValue is null and ToString
                            // throws. The empty catch then leaves the view showing all lessons.
                            m_dtMsg.DefaultView.RowFilter = "LessonCode = " + cmbLesson.SelectedValue.ToString();
                        }
                        catch { }
                    }
                    
                    if (m_dtMsg != null)
                    {
                        // The template's Fields and Keywords are semicolon lists paired by index:
                        // Keywords[j] in the text is replaced by the value of column Fields[j].
                        // Fields needs at least as many entries as Keywords.
                        DataRowView drvSablon = (DataRowView)cmbSablon.SelectedItem;
                        string strSablonFields = rtxtMsg.Text;
                        string[] strFields;
                        string[] strKeywords;

                        // Without a selected template the single keyword is empty. It matches none
                        // of the fixed keywords and is skipped by the generic step, so the text
                        // stays unchanged.
                        strFields = new string[]{""};
                        strKeywords = new string[]{""};

                        if (drvSablon != null)
                        {
                            strFields = drvSablon["Fields"].ToString().Split(';');
                            strKeywords = drvSablon["Keywords"].ToString().Split(';');
                        }
                        string strKisiID = "";
                        int iKisiID = 0;
                        ArrayList arrayKisiID = new ArrayList();

                      
                        // Limits the SMS list to unsent rows (SmsId null) whose MsgType is the
                        // current operator or starts with "OTOMATİK ". When set,
                        // m_strMsgTypeFilter is combined with these conditions.
                        if (_DbSms.bindsSms != null)
                        {
                            if (!String.IsNullOrEmpty(m_strMsgTypeFilter)) _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                            else _DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                        }

                        // The lesson filter is saved so each student filter is added to it rather
                        // than replacing it. For example, "LessonCode = 7" becomes "LessonCode = 7
                        // AND StudentNumber = '123'".
                        string m_strBindFilterOld = m_dtMsg.DefaultView.RowFilter;

                        hdMesaj.HeaderText = "Mesajlar hazırlanıyor, Lütfen bekleyiniz";
                        pbGauge.Value = 0;
                        // The maximum is the grid row count. The gauge advances once per row,
                        // including skipped duplicates, so it ends at its maximum.
                        pbGauge.Maximum = (int)grdPeoples.Rows.Count;
                        m_strHataliTlfler = "";
                        m_intHataliTlfCount = 0;
                        pnlMesaj.Visible = true;
                        pnlMesaj.BringToFront();
                        // Lets the panel and gauge repaint while the loop runs on the UI thread.
                        Application.DoEvents();
                        for (int k = 0; k < grdPeoples.Rows.Count; k++)
                        {
                            pbGauge.Value += 1;
                            Application.DoEvents();

                            // A non-numeric StudentNumber throws here. The outer catch then stops
                            // the whole run, not just this row.
                            strKisiID = Convert.ToInt32(grdPeoples.Rows[k].Cells["StudentNumber"].Value).ToString();
                            iKisiID = Convert.ToInt32(strKisiID);
                            // Ensures each student is handled only once, even if the grid lists
                            // them on several rows.
                            if (!arrayKisiID.Contains(iKisiID) == true) arrayKisiID.Add(iKisiID);
                            else continue;
                            if (!String.IsNullOrEmpty(m_strBindFilterOld))
                                m_dtMsg.DefaultView.RowFilter = m_strBindFilterOld + " AND StudentNumber = '" + iKisiID + "'";
                            else
                                m_dtMsg.DefaultView.RowFilter = "StudentNumber = '" + iKisiID + "'";

                            // A student with no message rows under the current filter gets no
                            // message.
                            if (m_dtMsg.DefaultView.Count == 0)
                            {
                                bFlagForResult = true;
                                continue;
                            }
                            // Counts the whole table rather than the filtered view. The view
                            // already has at least one row at this point.
                            if (m_dtMsg.Rows.Count > 0)
                            {
                                // Starts again from the raw template text so one student's values
                                // are never carried over to the next.
                                strSablonFields = rtxtMsg.Text;

                                // Each fixed keyword maps to one column and is replaced only if
                                // that column exists. Values always come from the first row of the
                                // filtered view, so a student with several rows uses the first
                                // one. Replace is plain substring replacement, so the keyword is
                                // also replaced inside longer words in the text.
                                for (int j = 0; j < strKeywords.Length; j++)
                                {
                                    if (strKeywords[j] == "Sinif" && m_dtMsg.Columns.Contains("ClassName"))
                                        strSablonFields = strSablonFields.Replace("Sinif", m_dtMsg.DefaultView[0]["ClassName"].ToString().TrimEnd());

                                    if (strKeywords[j] == "Sube_No" && m_dtMsg.Columns.Contains("DepartmentName"))
                                        strSablonFields = strSablonFields.Replace("Sube_No", m_dtMsg.DefaultView[0]["DepartmentName"].ToString().TrimEnd());

                                    if (strKeywords[j] == "Brans" && m_dtMsg.Columns.Contains("BranchName"))
                                        strSablonFields = strSablonFields.Replace("Brans", m_dtMsg.DefaultView[0]["BranchName"].ToString().TrimEnd());

                                    if (strKeywords[j] == "Okul_Kodu" && m_dtMsg.Columns.Contains("SchoolName"))
                                        strSablonFields = strSablonFields.Replace("Okul_Kodu", m_dtMsg.DefaultView[0]["SchoolName"].ToString().TrimEnd());


                                    if (strKeywords[j] == "Son_Durum_Kodu" && m_dtMsg.Columns.Contains("LastStateName"))
                                        strSablonFields = strSablonFields.Replace("Son_Durum_Kodu", m_dtMsg.DefaultView[0]["LastStateName"].ToString().TrimEnd());

                                    if (strKeywords[j] == "Kurs_Tipi" && m_dtMsg.Columns.Contains("CourseName"))
                                        strSablonFields = strSablonFields.Replace("Kurs_Tipi", m_dtMsg.DefaultView[0]["CourseName"].ToString().TrimEnd());

                                    if (strKeywords[j] == "Referans_Kodu" && m_dtMsg.Columns.Contains("ReferanceName"))
                                        strSablonFields = strSablonFields.Replace("Referans_Kodu", m_dtMsg.DefaultView[0]["ReferanceName"].ToString().TrimEnd());

                                    if (strKeywords[j] == "Ozel1" && m_dtMsg.Columns.Contains("PrivateName1"))
                                        strSablonFields = strSablonFields.Replace("Ozel1", m_dtMsg.DefaultView[0]["PrivateName1"].ToString().TrimEnd());

                                    if (strKeywords[j] == "Ozel2" && m_dtMsg.Columns.Contains("PrivateName2"))
                                        strSablonFields = strSablonFields.Replace("Ozel2", m_dtMsg.DefaultView[0]["PrivateName2"].ToString().TrimEnd());

                                    if (strKeywords[j] == "Özel3" && m_dtMsg.Columns.Contains("PrivateName3"))
                                        strSablonFields = strSablonFields.Replace("Özel3", m_dtMsg.DefaultView[0]["PrivateName3"].ToString().TrimEnd());

                                    if (strKeywords[j] == "Danisman_Ogretmen" && m_dtMsg.Columns.Contains("AdvisorName"))
                                        strSablonFields = strSablonFields.Replace("Danisman_Ogretmen", m_dtMsg.DefaultView[0]["AdvisorName"].ToString().TrimEnd());

                                    if (strKeywords[j] == "EgitimDanismani" && m_dtMsg.Columns.Contains("RecordedName"))
                                        strSablonFields = strSablonFields.Replace("EgitimDanismani", m_dtMsg.DefaultView[0]["RecordedName"].ToString().TrimEnd());

                                    // Generic step: replaces the keyword with the paired Fields
                                    // column value. A value ending in " 00:00:00", such as a date
                                    // at midnight, loses that suffix. If a fixed keyword was
                                    // already replaced above, this finds nothing left to change.
                                    if (strKeywords[j] != "" && m_dtMsg.Columns.Contains(strFields[j]))
                                        strSablonFields = strSablonFields.Replace(strKeywords[j], m_dtMsg.DefaultView[0][strFields[j]].ToString().TrimEnd().Replace(" 00:00:00",""));

                                }

                                // Empty template text produces no message for this student.
                                if (strSablonFields != "")
                                {
                                    // anyone selected
                                    if (Program.m_bSendToAnyone)
                                    {
                                        // Priority mode reads the first four grdPriority rows, so
                                        // that grid must have at least four. Each row names a
                                        // column prefix, and the first one whose "<prefix>Acik"
                                        // cell is visible and non-empty receives the message.
                                        // Setting j to 4 stops the search, so only one number per
                                        // student is used.
                                        for (int j = 0; j < 4; j++)
                                        {
                                            string strPriorityPeople = grdPriority.Rows[j].Cells["Field"].Value.ToString();

                                            if (strPriorityPeople != "")
                                                if (grdPeoples.Rows[k].Cells[strPriorityPeople + "Acik"].Visible)
                                                    if (grdPeoples.Rows[k].Cells[strPriorityPeople + "Acik"].Value != DBNull.Value)
                                                        if (!String.IsNullOrEmpty(grdPeoples.Rows[k].Cells[strPriorityPeople + "Acik"].Value.ToString()))
                                                        {
                                                            // The owner placeholder becomes the name of the
                                                            // person matching the chosen prefix. A prefix other
                                                            // than the four listed leaves the placeholder in the
                                                            // text.
                                                            if (strSablonFields.Contains("GSM_Sahibi_Adi"))
                                                            {
                                                                if (strPriorityPeople == "Gsm")
                                                                    strSablonFields = strSablonFields.Replace("GSM_Sahibi_Adi", m_dtMsg.DefaultView[0]["StudentName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["StudentSurname"].ToString().TrimEnd());

                                                                if (strPriorityPeople == "GuardianGsm")
                                                                    strSablonFields = strSablonFields.Replace("GSM_Sahibi_Adi", m_dtMsg.DefaultView[0]["GuardianName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["GuardianSurname"].ToString().TrimEnd());

                                                                if (strPriorityPeople == "MotherGsm")
                                                                    strSablonFields = strSablonFields.Replace("GSM_Sahibi_Adi", m_dtMsg.DefaultView[0]["MotherName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["MotherSurname"].ToString().TrimEnd());

                                                                if (strPriorityPeople == "FatherGsm")
                                                                    strSablonFields = strSablonFields.Replace("GSM_Sahibi_Adi", m_dtMsg.DefaultView[0]["FatherName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["FatherSurname"].ToString().TrimEnd());
                                                            }

                                                            // The message text, the number from the
                                                            // "<prefix>Acik" cell and the student number are
                                                            // passed to AddMessageToDb.
                                                            AddMessageToDb(strSablonFields, grdPeoples.Rows[k].Cells[strPriorityPeople + "Acik"].Value.ToString(), iKisiID);
                                                            j = 4;                                                            
                                                        }
                                        }
                                    }
                                    else
                                    {
                                        // Flag mode can send to several people per student. The
                                        // text as it was before the owner name is kept, so each
                                        // recipient's placeholder is filled from that saved text
                                        // and not from another recipient's name. Recipients are
                                        // tried in the order father, mother, guardian, student.
                                        string strTempSablonFields = strSablonFields;
                                        // A number is used only when its send flag is set and its
                                        // Acik cell is not empty.
                                        if (Program.m_bSendToFather && !String.IsNullOrEmpty(grdPeoples.Rows[k].Cells["FatherGsmAcik"].Value.ToString()))
                                        {
                                            if (strTempSablonFields.Contains("GSM_Sahibi_Adi"))
                                            {
                                                strSablonFields = strTempSablonFields;
                                                strSablonFields = strSablonFields.Replace("GSM_Sahibi_Adi", m_dtMsg.DefaultView[0]["FatherName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["FatherSurname"].ToString().TrimEnd());
                                            }
                                            AddMessageToDb(strSablonFields, grdPeoples.Rows[k].Cells["FatherGsmAcik"].Value.ToString(), iKisiID);
                                        }

                                        if (Program.m_bSendToMother && !String.IsNullOrEmpty(grdPeoples.Rows[k].Cells["MotherGsmAcik"].Value.ToString()))
                                        {
                                            if (strTempSablonFields.Contains("GSM_Sahibi_Adi"))
                                            {
                                                strSablonFields = strTempSablonFields;
                                                strSablonFields = strSablonFields.Replace("GSM_Sahibi_Adi", m_dtMsg.DefaultView[0]["MotherName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["MotherSurname"].ToString().TrimEnd());
                                            }
                                            AddMessageToDb(strSablonFields, grdPeoples.Rows[k].Cells["MotherGsmAcik"].Value.ToString(), iKisiID);
                                        }

                                        if (Program.m_bSendToGuardian && !String.IsNullOrEmpty(grdPeoples.Rows[k].Cells["GuardianGsmAcik"].Value.ToString()))
                                        {
                                            if (strTempSablonFields.Contains("GSM_Sahibi_Adi"))
                                            {
                                                strSablonFields = strTempSablonFields;
                                                strSablonFields = strSablonFields.Replace("GSM_Sahibi_Adi", m_dtMsg.DefaultView[0]["GuardianName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["GuardianSurname"].ToString().TrimEnd());
                                            }
                                            AddMessageToDb(strSablonFields, grdPeoples.Rows[k].Cells["GuardianGsmAcik"].Value.ToString(), iKisiID);
                                        }

                                        if (Program.m_bSendToStudent && !String.IsNullOrEmpty(grdPeoples.Rows[k].Cells["GsmAcik"].Value.ToString()))
                                        {
                                            if (strTempSablonFields.Contains("GSM_Sahibi_Adi"))
                                            {
                                                strSablonFields = strTempSablonFields;
                                                strSablonFields = strSablonFields.Replace("GSM_Sahibi_Adi", m_dtMsg.DefaultView[0]["StudentName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["StudentSurname"].ToString().TrimEnd());
                                            }
                                            AddMessageToDb(strSablonFields, grdPeoples.Rows[k].Cells["GsmAcik"].Value.ToString(), iKisiID);
                                        }
                                    }
                                }
                            }
                        }
                        // Hides the progress panel once every grid row has been visited.
                        pnlMesaj.Visible = false;
                    }

                    // m_strHataliTlfler was cleared before the loop, so only numbers gathered
                    // during this run are shown, together with their count.
                    if (!String.IsNullOrEmpty(m_strHataliTlfler))
                    {
                        System.Windows.Forms.MessageBox.Show("Aşağıdaki " + m_intHataliTlfCount.ToString() + " adet telefon nosu hatalı olduğundan\nbu numaralara SMS oluşturulmadı.\n\n" + m_strHataliTlfler);
                    }

                    // With no records created, bFlagForResult tells apart "selected people did not
                    // match" from the general case.
                    if (m_intMsgCount == 0)
                    {
                        if(bFlagForResult) System.Windows.Forms.MessageBox.Show("Seçili kişiler uygun değil\nGönderilecek kişileri yeniden seçmelisiniz");
                        else System.Windows.Forms.MessageBox.Show("Hiç mesaj kaydı oluşturulmadı");
                    }
                    else
                    {
                        // The SMS list filter is applied again, the same way as before the loop,
                        // and MesajAnaliz is called once new records exist. m_strState is cleared
                        // only on this path.
                        this.Refresh();
                        if (!String.IsNullOrEmpty(m_strMsgTypeFilter)) 
                            _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                        else 
                            _DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                        MesajAnaliz();
                        m_strState = "";                        
                    }
                }
            }
            catch (Exception error)
            {
                // The error is logged with its source and message before it is shown to the user.
                this.logger.ADD("MainForm.cs", "ReplaceFieldForNots", error.Source, error.Message);
                System.Windows.Forms.MessageBox.Show("MainForm.cs <ReplaceFieldForNots> Hata : " + error.Message);
            }            
        }
        #endregion
    }
}
