/*
 * Builds SMS records for study sessions. For each person row in grdPeoples, ReplaceFieldForEtut
 * fills the selected template's keywords with values from the grid and from study data loaded for
 * the chosen date range. It then passes each finished text and phone number to AddMessageToDb,
 * which validates the number. AddMessageToDb then either appends a row to the bound Sms list or
 * adds a row to m_dtExcelSms. Both methods share counters and error lists in form fields:
 * m_intMsgCount, m_intHataliTlfCount and m_strHataliTlfler. ReplaceFieldForEtut resets these
 * before its loop and reports them afterwards. The three Adjust methods only set column
 * visibility, headers and fill weights on the message grids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using EvnoVex.Business;
using EvnoVex.Classes;
using EvnoVex.Components;

namespace EvnoVex.Forms
{
    public partial class MainForm : BaseForm
    {
        #region " ReplaceFieldForEtut "
        /// <summary>
        /// Main loop for study-session messages. It loads study rows for the date range, resolves
        /// the template's keyword list, and replaces every keyword in rtxtMsg once for each grid
        /// row. It then routes the text to teacher, priority or per-relative numbers through
        /// AddMessageToDb. At the end it reports invalid numbers and refreshes the pending-SMS
        /// view.
        /// </summary>
        private void ReplaceFieldForEtut()
        {
            // Any exception not swallowed by the inner catch blocks stops the rest of the rows; it
            // is logged and shown once.
            try
            {
                //SendToAnyone burada kullanılıyor
                m_intMsgCount = 0;
                // With no data bound to the people grid nothing is loaded, built or reported.
                if (grdPeoples.DataSource != null)
                {
                    // Converting through ToShortDateString drops the time part, so the range
                    // starts at midnight of the first picked day.
                    DateTime date1 = Convert.ToDateTime(m_dtpicDate1.ToShortDateString());
                    // Appending a late clock time to the second day makes sessions held later that
                    // same day fall inside the range.
                    DateTime date2 = Convert.ToDateTime(m_dtpicDate2.ToShortDateString() + " 23:59:29");
                    // Teacher mode also loads the students of each session; that list is needed
                    // later to fill the Ogrenci_Adi keyword.
                    if (m_bSendTeacher)
                    {
                        m_dtMsg = _dbRep.ListStudyForTeacher(date1, date2);
                        m_dtEtutOgrencileri = _dbRep.ListStudyForTeacherStudents(m_dtpicDate1, m_dtpicDate2);
                    }
                    else
                    {
                        // The non-teacher query takes the last-session, entry and exit flags so
                        // only the chosen kind of study rows is returned.
                        m_dtMsg = _dbRep.ListStudy(date1, date2, 0, m_bSonEtut, m_bEtutIn, m_bEtutOut);
                    }
                    if (m_dtMsg != null)
                    {
                        // Fields and Keywords of the chosen template are parallel ';'-separated
                        // lists: keyword j is filled from field j. The code therefore assumes
                        // Fields has at least as many entries as Keywords.
                        DataRowView drv = (DataRowView)cmbSablon.SelectedItem;
                        string msg = rtxtMsg.Text;
                        // With no template selected both arrays hold one empty string, so the
                        // keyword loop skips everything and the raw text is sent unchanged.
                        string[] strFields = { "" };
                        string[] strKeywords = { "" };
                        if (drv != null)
                        {
                            strFields = drv["Fields"].ToString().Split(';');
                            strKeywords = drv["Keywords"].ToString().Split(';');
                        }
                        string strMsg = "";
                        int intStudentNumber = 0;
                        // Holds the person numbers already handled, so a student listed on several
                        // grid rows gets only one message.
                        ArrayList arList = new ArrayList();
                        // Limits the bound list to unsent rows (SmsId null) of the current
                        // operator or automatic types. AddMessageToDb scans this same view to
                        // detect duplicates.
                        if (_DbSms.bindsSms != null)
                        {
                            if (!string.IsNullOrEmpty(m_strMsgTypeFilter))
                                _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                            else
                                _DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                        }

                        // Shows a progress panel sized to the row count; DoEvents lets it repaint
                        // while the loop keeps the UI thread busy.
                        hdMesaj.HeaderText = "Mesajlar hazırlanıyor, Lütfen bekleyiniz";
                        pbGauge.Value = 0;
                        pbGauge.Maximum = grdPeoples.Rows.Count;
                        pnlMesaj.Visible = true;
                        pnlMesaj.BringToFront();
                        Application.DoEvents();
                        // These accumulators are filled by AddMessageToDb for rejected numbers and
                        // read after the loop.
                        m_strHataliTlfler = "";
                        m_intHataliTlfCount = 0;
                        for (int i = 0; i < grdPeoples.Rows.Count; i++)
                        {
                            // One step per grid row, so the gauge reaches Maximum exactly when the
                            // loop ends.
                            pbGauge.Value++;
                            Application.DoEvents();
                            intStudentNumber = Convert.ToInt32(grdPeoples.Rows[i].Cells["StudentNumber"].Value);
                            // In teacher mode the number is offset by 1000000, so row value 42 is
                            // stored as 1000042. This keeps it apart from plain student numbers in
                            // arList and in the SMS records.
                            if (m_bSendTeacher)
                                intStudentNumber = intStudentNumber + 1000000;
                            // Duplicate suppression applies unless message type is 6 without the
                            // last-session flag. In that case every row gets its own message.
                            if ((m_intMsgType != 6) || ((m_intMsgType == 6) && m_bSonEtut))
                            {
                                // Teacher rows are always recorded, never skipped, because one
                                // teacher can have several sessions in the range.
                                if (m_bSendTeacher)
                                {
                                    arList.Add(intStudentNumber);
                                }
                                else
                                {
                                    // A student number already seen skips the whole row, so only
                                    // the first grid row of that student produces messages.
                                    if (!arList.Contains(intStudentNumber))
                                        arList.Add(intStudentNumber);
                                    else
                                        continue;
                                }
                            }
                            // Narrows the study table to this person and sorts newest first, so
                            // DefaultView[0] is the most recent session.
                            m_dtMsg.DefaultView.RowFilter = "StudentNumber = '" + grdPeoples.Rows[i].Cells["StudentNumber"].Value.ToString() + "'";
                            m_dtMsg.DefaultView.Sort = "StudyDate Desc, StudyStartClock Desc";
                            DateTime dt2 = Convert.ToDateTime(m_dtMsg.DefaultView[0]["StudyDate"]);
                            if (m_dtMsg.Rows.Count > 0)
                            {
                                // The template text is reloaded for every row so replacements made
                                // for the previous person do not carry over.
                                msg = rtxtMsg.Text;
                                string strField = "";
                                // Per-row summary data for this student and session date; its
                                // first row supplies the LastLessonCount, LastDate, HourTotal and
                                // LessonTotal values below.
                                DataTable dt = _dbRep.ListStudyForTeacherStudents2(Convert.ToInt32(grdPeoples.Rows[i].Cells["StudentNumber"].Value), Convert.ToDateTime(grdPeoples.Rows[i].Cells["StudyDate"].Value));
                                for (int j = 0; j < strKeywords.Length; j++)
                                {
                                    // A keyword is handled only when it is non-empty and its field
                                    // exists as a column of the loaded study table.
                                    if (strKeywords[j] != "" && m_dtMsg.Columns.Contains(strFields[j]))
                                    {
                                        // Templates store code columns; for these keyword and
                                        // field pairs the readable name column of the grid is used
                                        // instead. For example, Ders_Adi with LessonCode is read
                                        // from LessonName.
                                        strField = strFields[j].ToString();
                                        //kolon ile alan adlarını tekileştiriyoruz
                                        if (strKeywords[j].ToString() == "Ders_Adi" && strField == "LessonCode")
                                            strField = "LessonName";
                                        if (strKeywords[j].ToString() == "Konu_Adi" && strField == "SubjectCode")
                                            strField = "SubjectName";
                                        if (strKeywords[j].ToString() == "Ogretmen_Adi" && strField == "TeacherCode")
                                            strField = "TeacherName";
                                        if (strKeywords[j].ToString() == "Sinif_Adi" && strField == "ClassCode")
                                            strField = "ClassName";
                                        if (strKeywords[j].ToString() == "Sinif" && strField == "ClassCode")
                                            strField = "ClassName";
                                        if (strKeywords[j].ToString() == "Sube_No" && strField == "DepartmentCode")
                                            strField = "DepartmentName";
                                        if (strKeywords[j].ToString() == "Brans" && strField == "BranchCode")
                                            strField = "BranchName";
                                        if (strKeywords[j].ToString() == "Okul_Kodu" && strField == "SchoolCode")
                                            strField = "SchoolName";
                                        if (strKeywords[j].ToString() == "Son_Durum_Kodu" && strField == "LastStateCode")
                                            strField = "LastStateName";
                                        if (strKeywords[j].ToString() == "Kurs_Tipi" && strField == "CourseCode")
                                            strField = "CourseName";
                                        if (strKeywords[j].ToString() == "Referans_Kodu" && strField == "ReferanceCode")
                                            strField = "ReferanceName";
                                        // These four summary fields are always read from the
                                        // per-row summary table, not from the grid, whatever
                                        // strField is.
                                        if (strFields[j] == "LastLessonCount")
                                            msg = msg.Replace(strKeywords[j], dt.DefaultView[0]["LastLessonCount"].ToString());
                                        if (strFields[j] == "LastDate")
                                            msg = msg.Replace(strKeywords[j], dt.DefaultView[0]["LastDate"].ToString());
                                        if (strFields[j] == "HourTotal")
                                            msg = msg.Replace(strKeywords[j], dt.DefaultView[0]["HourTotal"].ToString());
                                        if (strFields[j] == "LessonTotal")
                                            msg = msg.Replace(strKeywords[j], dt.DefaultView[0]["LessonTotal"].ToString());
                                        // Errors in one keyword are swallowed so the rest of the
                                        // template is still filled for this row.
                                        try
                                        {
                                            //SendToTeacher
                                            if (m_bSendTeacher)
                                            {
                                                // In teacher mode only the class keywords are taken
                                                // directly from the grid row's ClassName, trimmed of
                                                // trailing spaces.
                                                if ((strKeywords[j] == "Sinif_Adi") && grdPeoples.Columns.Contains("ClassName"))
                                                    msg = msg.Replace("Sinif_Adi", grdPeoples.Rows[i].Cells["ClassName"].Value.ToString().TrimEnd());
                                                if ((strKeywords[j] == "Sinif") && grdPeoples.Columns.Contains("ClassName"))
                                                    msg = msg.Replace("Sinif", grdPeoples.Rows[i].Cells["ClassName"].Value.ToString().TrimEnd());
                                            }
                                            //SendToTeacher
                                            else
                                            {
                                                //Eski sınav ve etüt Sınıf kullanmaktaydı şimdi yöneticiden sınıf,şube,brans ve okul secenekleri verildi.
                                                if ((strKeywords[j] == "Sinif") && grdPeoples.Columns.Contains("ClassName"))
                                                    msg = msg.Replace("Sinif", grdPeoples.Rows[i].Cells["ClassName"].Value.ToString().TrimEnd());
                                                if ((strKeywords[j] == "Sube_No") && grdPeoples.Columns.Contains("DepartmentName"))
                                                    msg = msg.Replace("Sube_No", grdPeoples.Rows[i].Cells["DepartmentName"].Value.ToString().TrimEnd());
                                                if ((strKeywords[j] == "Brans") && grdPeoples.Columns.Contains("BranchName"))
                                                    msg = msg.Replace("Brans", grdPeoples.Rows[i].Cells["BranchName"].Value.ToString().TrimEnd());
                                                if ((strKeywords[j] == "Okul_Kodu") && grdPeoples.Columns.Contains("SchoolName"))
                                                    msg = msg.Replace("Okul_Kodu", grdPeoples.Rows[i].Cells["SchoolName"].Value.ToString().TrimEnd());
                                                if ((strKeywords[j] == "Son_Durum_Kodu") && grdPeoples.Columns.Contains("LastStateName"))
                                                    msg = msg.Replace("Son_Durum_Kodu", grdPeoples.Rows[i].Cells["LastStateName"].Value.ToString().TrimEnd());
                                                if ((strKeywords[j] == "Kurs_Tipi") && grdPeoples.Columns.Contains("CourseName"))
                                                    msg = msg.Replace("Kurs_Tipi", grdPeoples.Rows[i].Cells["CourseName"].Value.ToString().TrimEnd());
                                                if ((strKeywords[j] == "Referans_Kodu") && grdPeoples.Columns.Contains("ReferanceName"))
                                                    msg = msg.Replace("Referans_Kodu", grdPeoples.Rows[i].Cells["ReferanceName"].Value.ToString().TrimEnd());
                                                if ((strKeywords[j] == "Ozel1") && grdPeoples.Columns.Contains("PrivateName1"))
                                                    msg = msg.Replace("Ozel1", grdPeoples.Rows[i].Cells["PrivateName1"].Value.ToString().TrimEnd());
                                                if ((strKeywords[j] == "Ozel2") && grdPeoples.Columns.Contains("PrivateName2"))
                                                    msg = msg.Replace("Ozel2", grdPeoples.Rows[i].Cells["PrivateName2"].Value.ToString().TrimEnd());
                                                if ((strKeywords[j] == "Özel3") && grdPeoples.Columns.Contains("PrivateName3"))
                                                    msg = msg.Replace("Özel3", grdPeoples.Rows[i].Cells["PrivateName3"].Value.ToString().TrimEnd());
                                                if ((strKeywords[j] == "Danisman_Ogretmen") && grdPeoples.Columns.Contains("AdvisorName"))
                                                    msg = msg.Replace("Danisman_Ogretmen", grdPeoples.Rows[i].Cells["AdvisorName"].Value.ToString().TrimEnd());
                                                if ((strKeywords[j] == "EgitimDanismani") && grdPeoples.Columns.Contains("RecordedName"))
                                                    msg = msg.Replace("EgitimDanismani", grdPeoples.Rows[i].Cells["RecordedName"].Value.ToString().TrimEnd());

                                            }
                                            // For a teacher, Ogrenci_Adi becomes the list of all
                                            // students in that session instead of a single name.
                                            if (m_bSendTeacher && (strKeywords[j].ToString() == "Ogrenci_Adi"))
                                            {
                                                try
                                                {
                                                    if (m_dtEtutOgrencileri != null)
                                                    {
                                                        DataView dvEto = m_dtEtutOgrencileri.DefaultView;
                                                        // Selects the session's students by date, start
                                                        // clock, lesson code and teacher code taken from the
                                                        // current grid row.
                                                        dvEto.RowFilter = string.Format("StudyDate= '{0}'", Convert.ToDateTime(grdPeoples.Rows[i].Cells["StudyDate"].Value)) + " AND StudyStartClock='" + grdPeoples.Rows[i].Cells["StudyStartClock"].Value.ToString() + "' AND LessonCode=" + grdPeoples.Rows[i].Cells["LessonCode"].Value.ToString() + " AND TeacherCode=" + grdPeoples.Rows[i].Cells["TeacherCode"].Value.ToString();
                                                        // A subject filter is added only when the row has a
                                                        // subject code; otherwise students of every subject
                                                        // in that session match.
                                                        if ((grdPeoples.Rows[i].Cells["SubjectCode"].Value != null) && (grdPeoples.Rows[i].Cells["SubjectCode"].Value != DBNull.Value))
                                                        {
                                                            // dvEto1 is the same DefaultView as dvEto, so
                                                            // appending to its RowFilter narrows the filter just
                                                            // set. The result reads "... AND TeacherCode=7 AND
                                                            // SubjectCode=12".
                                                            DataView dvEto1 = m_dtEtutOgrencileri.DefaultView;
                                                            dvEto1.RowFilter = dvEto1.RowFilter + " AND SubjectCode=" + grdPeoples.Rows[i].Cells["SubjectCode"].Value.ToString();
                                                        }
                                                    }
                                                    if (m_dtEtutOgrencileri.DefaultView.Count > 0)
                                                    {
                                                        strMsg = "";
                                                        // Joins FullName values with ", " and puts no
                                                        // separator after the last one. Three students give
                                                        // "A, B, C".
                                                        for (int s = 0; s < m_dtEtutOgrencileri.DefaultView.Count; s++)
                                                        {
                                                            strMsg = strMsg + m_dtEtutOgrencileri.DefaultView[s]["FullName"].ToString();
                                                            if (s < (m_dtEtutOgrencileri.DefaultView.Count - 1))
                                                                strMsg = strMsg + ", ";
                                                        }
                                                        msg = msg.Replace(strKeywords[j], strMsg);
                                                    }
                                                }
                                                catch { }
                                            }
                                            else
                                                try
                                                {
                                                    // Since Ogrenci_Adi already holds full names for a
                                                    // teacher, Ogrenci_Soyadi is blanked rather than
                                                    // filled.
                                                    if ((m_bSendTeacher && (strKeywords[j].ToString() == "Ogrenci_Soyadi")))
                                                    {
                                                        msg = msg.Replace(strKeywords[j], "");
                                                    }
                                                    else
                                                        msg = msg.Replace(strKeywords[j], grdPeoples.Rows[i].Cells[strField].Value.ToString().TrimEnd().Replace(" 00:00:00", ""));
                                                }
                                                catch { }
                                        }
                                        catch { }
                                    }
                                }
                                // Only a completely empty text is skipped; a message with unknown
                                // keywords left in it is still stored.
                                if (msg != "")
                                {
                                    if (m_bSendTeacher)
                                    {
                                        // Teachers are messaged only at the GsmAcik column of
                                        // their own row.
                                        AddMessageToDb(msg, grdPeoples.Rows[i].Cells["GsmAcik"].Value.ToString(), intStudentNumber);
                                    }
                                    else
                                    {
                                        // In send-to-anyone mode the grdPriority rows define an
                                        // order of phone columns. The message goes to the first
                                        // one that is usable, not to all of them.
                                        if (Program.m_bSendToAnyone)
                                        {
                                            // Reads exactly the first four priority rows; each
                                            // Field value plus "Acik" names a grid phone column,
                                            // e.g. "FatherGsm" gives FatherGsmAcik.
                                            for (int p = 0; p < 4; p++)
                                            {
                                                string field = grdPriority.Rows[p].Cells["Field"].Value.ToString();
                                                if (field != "")
                                                {
                                                    // A column counts only if its cell is visible and
                                                    // holds a non-null, non-empty value; hidden columns
                                                    // are passed over even when they contain a number.
                                                    if (grdPeoples.Rows[i].Cells[field + "Acik"].Visible && (grdPeoples.Rows[i].Cells[field + "Acik"].Value != DBNull.Value) && !string.IsNullOrEmpty(grdPeoples.Rows[i].Cells[field + "Acik"].Value.ToString()))
                                                    {
                                                        //GSM_Sahibi_Adi keyword'ü kullanıldıgında.
                                                        if (msg.Contains("GSM_Sahibi_Adi"))
                                                        {
                                                            if (field == "Gsm")
                                                                msg = msg.Replace("GSM_Sahibi_Adi", grdPeoples.Rows[i].Cells["StudentName"].Value.ToString().TrimEnd() + " " + grdPeoples.Rows[i].Cells["StudentSurname"].Value.ToString().TrimEnd());
                                                            if (field == "GuardianGsm")
                                                                msg = msg.Replace("GSM_Sahibi_Adi", grdPeoples.Rows[i].Cells["GuardianName"].Value.ToString().TrimEnd() + " " + grdPeoples.Rows[i].Cells["GuardianSurname"].Value.ToString().TrimEnd());
                                                            if (field == "MotherGsm")
                                                                msg = msg.Replace("GSM_Sahibi_Adi", grdPeoples.Rows[i].Cells["MotherName"].Value.ToString().TrimEnd() + " " + grdPeoples.Rows[i].Cells["MotherSurname"].Value.ToString().TrimEnd());
                                                            if (field == "FatherGsm")
                                                                msg = msg.Replace("GSM_Sahibi_Adi", grdPeoples.Rows[i].Cells["FatherName"].Value.ToString().TrimEnd() + " " + grdPeoples.Rows[i].Cells["FatherSurname"].Value.ToString().TrimEnd());
                                                        }
                                                        AddMessageToDb(msg, grdPeoples.Rows[i].Cells[field + "Acik"].Value.ToString(), intStudentNumber);
                                                        // Setting p to 4 ends the priority loop, so at most
                                                        // one message is created per row in this mode.
                                                        p = 4;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // strWork keeps the text before any owner-name
                                            // replacement. Each relative then gets a copy with
                                            // their own name instead of the previous recipient's.
                                            string strWork = msg;
                                            // Outside send-to-anyone mode each enabled recipient
                                            // with a non-empty number gets a separate message. One
                                            // student row can therefore produce up to four SMS.
                                            if (Program.m_bSendToFather && !string.IsNullOrEmpty(grdPeoples.Rows[i].Cells["FatherGsmAcik"].Value.ToString()))
                                            {
                                                if (strWork.Contains("GSM_Sahibi_Adi"))
                                                {
                                                    // Resetting msg from strWork before replacing undoes
                                                    // the name inserted for an earlier recipient in this
                                                    // row.
                                                    msg = strWork;
                                                    msg = msg.Replace("GSM_Sahibi_Adi", grdPeoples.Rows[i].Cells["FatherName"].Value.ToString().TrimEnd() + " " + grdPeoples.Rows[i].Cells["FatherSurname"].Value.ToString().TrimEnd());
                                                }
                                                AddMessageToDb(msg, grdPeoples.Rows[i].Cells["FatherGsmAcik"].Value.ToString(), intStudentNumber);
                                            }
                                            if (Program.m_bSendToMother && !string.IsNullOrEmpty(grdPeoples.Rows[i].Cells["MotherGsmAcik"].Value.ToString()))
                                            {
                                                if (strWork.Contains("GSM_Sahibi_Adi"))
                                                {
                                                    msg = strWork;
                                                    msg = msg.Replace("GSM_Sahibi_Adi", grdPeoples.Rows[i].Cells["MotherName"].Value.ToString().TrimEnd() + " " + grdPeoples.Rows[i].Cells["MotherSurname"].Value.ToString().TrimEnd());
                                                }
                                                AddMessageToDb(msg, grdPeoples.Rows[i].Cells["MotherGsmAcik"].Value.ToString(), intStudentNumber);
                                            }
                                            if (Program.m_bSendToGuardian && !string.IsNullOrEmpty(grdPeoples.Rows[i].Cells["GuardianGsmAcik"].Value.ToString()))
                                            {
                                                if (strWork.Contains("GSM_Sahibi_Adi"))
                                                {
                                                    msg = strWork;
                                                    msg = msg.Replace("GSM_Sahibi_Adi", grdPeoples.Rows[i].Cells["GuardianName"].Value.ToString().TrimEnd() + " " + grdPeoples.Rows[i].Cells["GuardianSurname"].Value.ToString().TrimEnd());
                                                }
                                                AddMessageToDb(msg, grdPeoples.Rows[i].Cells["GuardianGsmAcik"].Value.ToString(), intStudentNumber);
                                            }
                                            if (Program.m_bSendToStudent && !string.IsNullOrEmpty(grdPeoples.Rows[i].Cells["GsmAcik"].Value.ToString()))
                                            {
                                                if (strWork.Contains("GSM_Sahibi_Adi"))
                                                {
                                                    msg = strWork;
                                                    msg = msg.Replace("GSM_Sahibi_Adi", grdPeoples.Rows[i].Cells["StudentName"].Value.ToString().TrimEnd() + " " + grdPeoples.Rows[i].Cells["StudentSurname"].Value.ToString().TrimEnd());
                                                }
                                                AddMessageToDb(msg, grdPeoples.Rows[i].Cells["GsmAcik"].Value.ToString(), intStudentNumber);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The progress panel is hidden only on normal completion of the loop.
                        pnlMesaj.Visible = false;
                    }
                    // Lists every number AddMessageToDb rejected during this run, with their
                    // count, in one dialog.
                    if (!string.IsNullOrEmpty(m_strHataliTlfler))
                    {
                        MessageBox.Show("Aşağıdaki " + m_intHataliTlfCount.ToString() + " adet telefon nosu hatalı olduğundan\nbu numaralara SMS oluşturulmadı.\n\n" + m_strHataliTlfler);
                    }
                    if (m_intMsgCount == 0)
                    {
                        MessageBox.Show("Hiç mesaj kaydı oluşturulmadı");
                    }
                    else
                    {
                        // AddMessageToDb may narrow the filter to m_strMsgTypeFilter alone, so the
                        // full unsent-only filter is set again before the pending messages are
                        // analysed.
                        this.Refresh();
                        if (!string.IsNullOrEmpty(m_strMsgTypeFilter))
                            _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                        else
                            _DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                        MesajAnaliz();
                        m_strState = "";
                    }
                }
            }
            catch (Exception exp)
            {
                // Logs the failure with source and message, then shows it to the user.
                logger.ADD("MainForm.cs", "ReplaceFieldForEtut", exp.Source, exp.Message);
                MessageBox.Show("MainForm.cs <ReplaceFieldForEtut> Hata : " + exp.Message);
            }
        }
        #endregion

        #region " AddMessageToDb "
        /// <summary>
        /// Validates one phone number and stores one message for it. Valid numbers are added either
        /// to the bound Sms list, with duplicate check and numbering, or to m_dtExcelSms, depending
        /// on Program._ExecutedFromOtherApplication. Rejected numbers are added to the shared error
        /// count and list and nothing is stored.
        /// </summary>
        private void AddMessageToDb(string strMsg, string strTel, int intStudentNumber)
        {
            try
            {
                string strKodlu = strTel;
                // A number starting with "<~" is treated as encoded and decoded first. A value
                // shorter than two characters throws here and ends in the catch block.
                if (strKodlu.Substring(0, 2) == "<~")
                {
                    cryp = new Crypto();
                    strKodlu = cryp.GetDecoded(strTel);
                }
                // A valid number has exactly 10 characters and starts with "5". For example,
                // "5321234567" passes, while an 11-character form with a leading 0 is rejected.
                if ((strKodlu.Length != 10) || strKodlu.Substring(0, 1) != "5")
                {
                    m_intHataliTlfCount++;
                    if (string.IsNullOrEmpty(m_strHataliTlfler))
                        m_strHataliTlfler = strKodlu;
                    else
                        m_strHataliTlfler = m_strHataliTlfler + ", " + strKodlu;
                    return;
                }
                bool bl = false;
                // Each of the ten characters must appear in strRakam. Setting p to 10 stops at the
                // first bad one, so a number is listed only once.
                for (int p = 0; p < 10; p++)
                {
                    if (!strRakam.Contains(strKodlu.Substring(p, 1)))
                    {
                        m_intHataliTlfCount++;
                        if (string.IsNullOrEmpty(m_strHataliTlfler))
                            m_strHataliTlfler = strKodlu;
                        else
                            m_strHataliTlfler = m_strHataliTlfler + ", " + strKodlu;
                        bl = true;
                        p = 10;
                    }
                }
                if (bl)
                    return;
                // A single-element array, so the loop below runs exactly once for the given text.
                string[] strToplu = null;
                strToplu = new string[1];
                strToplu[0] = strMsg;
                int intSmsNo = 0;
                // New rows are numbered upward from the current maximum: with a maximum of 120 the
                // next row gets SmsNo 121.
                intSmsNo = _DbSms.GetMaxSmsno();
                string strDuz = strKodlu;
                for (int i = 0; i < strToplu.Length; i++)
                {
                    if (Program._ExecutedFromOtherApplication)
                    {
                        cryp = new Crypto();
                        // The plain number is encoded so it can be compared with the encoded
                        // ToNumber values already in the list.
                        strKodlu = cryp.GetEncoded(strDuz);
                        bool bl1 = false;
                        // An unsent row with the same text, operator and encoded number already in
                        // the filtered list means this message exists, so nothing new is added.
                        for (int j = 0; j < _DbSms.bindsSms.Count; j++)
                        {
                            if (((DataRowView)_DbSms.bindsSms.List[j])["SmsId"] == DBNull.Value && ((DataRowView)_DbSms.bindsSms.List[j])["SmsText"].ToString() == strToplu[i] && ((DataRowView)_DbSms.bindsSms.List[j])["MsgType"].ToString() == m_strOperator && ((DataRowView)_DbSms.bindsSms.List[j])["ToNumber"].ToString() == strKodlu)
                            {
                                bl1 = true;
                                j = _DbSms.bindsSms.Count;
                            }
                        }
                        if (!bl1)
                        {
                            DataRowView drvNewSms = (DataRowView)_DbSms.bindsSms.AddNew();
                            m_intMsgCount++;
                            // The counter is raised only when a row is really added, so
                            // ReplaceFieldForEtut can tell whether anything was created.
                            intSmsNo = intSmsNo + 1;
                            drvNewSms["SmsNo"] = intSmsNo;
                            drvNewSms["MessageId"] = m_intMessageId;
                            drvNewSms["StudentNumber"] = intStudentNumber;
                            cryp = new Crypto();
                            // Parentheses, spaces and dashes are stripped before the number is
                            // encoded and stored.
                            drvNewSms["ToNumber"] = cryp.GetEncoded(strDuz.Replace("(", "").Replace(")", "").Replace(" ", "").Replace("-", ""));
                            drvNewSms["SmsText"] = strToplu[i];
                            if (!string.IsNullOrEmpty(m_strDate))
                                drvNewSms["ProcessDate"] = m_strDate;
                            else
                                drvNewSms["ProcessDate"] = DateTime.Now.AddMinutes(1).AddSeconds(-DateTime.Now.Second);
                            drvNewSms["MsgType"] = m_strOperator;
                            drvNewSms["SenderNum"] = "Y";
                            // A scheduled send takes SendDate from the date and time pickers as
                            // "yyyy.MM.dd HH:mm:ss". Each part is zero-padded, so month 3 becomes
                            // "03" and hour 9 becomes "09".
                            if (!chkImmediateSend.Checked)
                            {
                                //mesaj gönderimi otomatik olarak ve gönderim tarihi set edilmediyse
                                string strDateTime = "";
                                string strDate = "";
                                string strTime = "";
                                string strY = "";
                                string strA = "";
                                string strG = "";
                                string strSS = "";
                                string strDD = "";
                                string strSN = "";
                                //Tarih
                                strY = dtpicDate.Value.Year.ToString();
                                if (dtpicDate.Value.Month.ToString().Length == 1)
                                    strA = "0" + dtpicDate.Value.Month.ToString();
                                else
                                    strA = dtpicDate.Value.Month.ToString();
                                if (dtpicDate.Value.Day.ToString().Length == 1)
                                    strG = "0" + dtpicDate.Value.Day.ToString();
                                else
                                    strG = dtpicDate.Value.Day.ToString();
                                //Saat
                                if (dtpicTime.Value.Hour.ToString().Length == 1)
                                    strSS = "0" + dtpicTime.Value.Hour.ToString();
                                else
                                    strSS = dtpicTime.Value.Hour.ToString();
                                if (dtpicTime.Value.Minute.ToString().Length == 1)
                                    strDD = "0" + dtpicTime.Value.Minute.ToString();
                                else
                                    strDD = dtpicTime.Value.Minute.ToString();
                                if (dtpicTime.Value.Second.ToString().Length == 1)
                                    strSN = "0" + dtpicTime.Value.Second.ToString();
                                else
                                    strSN = dtpicTime.Value.Second.ToString();
                                strDate = strY + "." + strA + "." + strG;
                                strTime = strSS + ":" + strDD + ":" + strSN;
                                strDateTime = strDate + " " + strTime;
                                drvNewSms["SendDate"] = strDateTime;
                            }
                            // EndEdit commits the new row to the binding list before the Sms table
                            // of dsSms is passed to ReflectChanges.
                            drvNewSms.EndEdit();
                            _DbSms.ReflectChanges(_DbSms.dsSms, "Sms");
                        }
                    }
                    else
                    {
                        // Outside the external-launch mode, messages go into m_dtExcelSms with the
                        // shared process date and time strings instead of the database binding.
                        DataRow dr = m_dtExcelSms.NewRow();
                        m_intMsgCount++;
                        dr["ProcessDate"] = m_strDate;
                        dr["ProcessTime"] = m_strTime;
                        // SendDate is set only when timed sending is checked, using the Excel date
                        // and time pickers with the same zero-padded format.
                        if (chkGondZamanli.Checked)
                        {
                            //mesaj gönderimi otomatik olarak ve gönderim tarihi set edilmediyse
                            string strDateTime = "";
                            string strDate = "";
                            string strTime = "";
                            string strY = "";
                            string strA = "";
                            string strG = "";
                            string strSS = "";
                            string strDD = "";
                            string strSN = "";
                            //Tarih
                            strY = dtpicDateExcel.Value.Year.ToString();
                            if (dtpicDateExcel.Value.Month.ToString().Length == 1)
                                strA = "0" + dtpicDateExcel.Value.Month.ToString();
                            else
                                strA = dtpicDateExcel.Value.Month.ToString();
                            if (dtpicDateExcel.Value.Day.ToString().Length == 1)
                                strG = "0" + dtpicDateExcel.Value.Day.ToString();
                            else
                                strG = dtpicDateExcel.Value.Day.ToString();
                            //Saat
                            if (dtpicTimeExcel.Value.Hour.ToString().Length == 1)
                                strSS = "0" + dtpicTimeExcel.Value.Hour.ToString();
                            else
                                strSS = dtpicTimeExcel.Value.Hour.ToString();
                            if (dtpicTimeExcel.Value.Minute.ToString().Length == 1)
                                strDD = "0" + dtpicTimeExcel.Value.Minute.ToString();
                            else
                                strDD = dtpicTimeExcel.Value.Minute.ToString();
                            if (dtpicTimeExcel.Value.Second.ToString().Length == 1)
                                strSN = "0" + dtpicTimeExcel.Value.Second.ToString();
                            else
                                strSN = dtpicTimeExcel.Value.Second.ToString();
                            strDate = strY + "." + strA + "." + strG;
                            strTime = strSS + ":" + strDD + ":" + strSN;
                            strDateTime = strDate + " " + strTime;
                            dr["SendDate"] = strDateTime;
                        }
                        // The number is stored as passed in, not decoded or stripped, wrapped in a
                        // CDATA section.
                        dr["ToNumber"] = "<![CDATA[" + strTel + "]]>";
                        dr["SmsText"] = strToplu[i];
                        dr["SmsStatus"] = "BİLİNMİYOR";
                        dr["MsgType"] = m_strOperator;
                        dr["SmsSend"] = "False";
                        dr["SmsState"] = "Y";
                        dr.EndEdit();
                        m_dtExcelSms.Rows.Add(dr);
                        // AcceptChanges marks the added row as unchanged, so the table holds no
                        // pending row state afterwards.
                        m_dtExcelSms.AcceptChanges();
                    }
                }
                // When a message-type filter exists, the binding keeps only that filter after each
                // call. The caller reapplies the unsent-only filter after its loop.
                if (Program._ExecutedFromOtherApplication)
                {
                    if (!string.IsNullOrEmpty(m_strMsgTypeFilter))
                        _DbSms.bindsSms.Filter = m_strMsgTypeFilter;
                }
            }
            catch (Exception exp)
            {
                // Logs the failure with source and message, then shows it to the user.
                logger.ADD("MainForm.cs", "AddMessageToDb(string strMsg, string strTel, int intStudentNumber)", exp.Source, exp.Message);
                MessageBox.Show("MainForm.cs <AddMessageToDb> Hata : " + exp.Message);
            }
        }
        #endregion

        #region " AdjustGideceklerGrid "
        /// <summary>
        /// Sets up the pending-messages grid: hides number, status, sender, send-date, phone and
        /// type columns, and gives the rest Turkish headers. Any missing column name throws and is
        /// logged.
        /// </summary>
        private void AdjustGideceklerGrid()
        {
            try
            {
                grdGidecekler.Columns["Smsno"].Visible = false;
                grdGidecekler.Columns["SmsStatus"].Visible = false;
                grdGidecekler.Columns["SenderNum"].Visible = false;
                grdGidecekler.Columns["SendDate"].Visible = false;
                grdGidecekler.Columns["ToNumber"].Visible = false;
                grdGidecekler.Columns["MsgType"].Visible = false;
                grdGidecekler.Columns["StudentNumber"].HeaderText = "Öğrenci Numarası";
                grdGidecekler.Columns["SmsText"].HeaderText = "Gidecek Mesaj";
                grdGidecekler.Columns["ProcessDate"].HeaderText = "Mesaj Oluşturulma Tarihi";
                // Fill weights are relative shares of width when the columns use Fill mode;
                // SmsText at 340 gets most of the room.
                grdGidecekler.Columns["SmsId"].FillWeight = 50;
                grdGidecekler.Columns["StudentNumber"].FillWeight = 60;
                grdGidecekler.Columns["SmsText"].FillWeight = 340;
                grdGidecekler.Columns["ProcessDate"].FillWeight = 80;

            }
            catch (Exception exp)
            {
                logger.ADD("MainForm.cs", "AdjustGideceklerGrid()", exp.Source, exp.Message);
                MessageBox.Show("MainForm.cs <AdjustGideceklerGrid> Hata : " + exp.Message);
            }
        }
        #endregion

        #region " AdjustGidenlerGrid "
        /// <summary>
        /// Same layout as the pending grid, but SendDate stays visible with its own header, because
        /// sent messages have a send time.
        /// </summary>
        private void AdjustGidenlerGrid()
        {
            try
            {
                grdGidenler.Columns["Smsno"].Visible = false;
                grdGidenler.Columns["SmsStatus"].Visible = false;
                grdGidenler.Columns["SenderNum"].Visible = false;
                grdGidenler.Columns["ToNumber"].Visible = false;
                grdGidenler.Columns["MsgType"].Visible = false;
                grdGidenler.Columns["SendDate"].HeaderText = "Gönderilme Tarihi";
                grdGidenler.Columns["StudentNumber"].HeaderText = "Öğrenci Numarası";
                grdGidenler.Columns["SmsText"].HeaderText = "Gidecek Mesaj";
                grdGidenler.Columns["ProcessDate"].HeaderText = "Mesaj Oluşturulma Tarihi";
                grdGidenler.Columns["SmsId"].FillWeight = 50;
                grdGidenler.Columns["StudentNumber"].FillWeight = 60;
                grdGidenler.Columns["SmsText"].FillWeight = 340;
                grdGidenler.Columns["ProcessDate"].FillWeight = 80;

            }
            catch (Exception exp)
            {
                logger.ADD("MainForm.cs", "AdjustGidenlerGrid()", exp.Source, exp.Message);
                MessageBox.Show("MainForm.cs <AdjustGidenlerGrid> Hata : " + exp.Message);
            }
        }
        #endregion

        #region " AdjustStatusGrid "
        /// <summary>
        /// Status grid keeps SmsStatus visible as the status column and also hides MessageId; no
        /// fill weights are set here.
        /// </summary>
        private void AdjustStatusGrid()
        {
            try
            {
                grdStatus.Columns["Smsno"].Visible = false;
                grdStatus.Columns["SenderNum"].Visible = false;
                grdStatus.Columns["ToNumber"].Visible = false;
                grdStatus.Columns["MsgType"].Visible = false;
                grdStatus.Columns["MessageId"].Visible = false;
                grdStatus.Columns["SendDate"].HeaderText = "Gönderilme Tarihi";
                grdStatus.Columns["StudentNumber"].HeaderText = "Öğrenci Numarası";
                grdStatus.Columns["SmsText"].HeaderText = "Gidecek Mesaj";
                grdStatus.Columns["ProcessDate"].HeaderText = "Mesaj Oluşturulma Tarihi";
                // The status header is the last change; a missing column earlier in the method
                // skips the remaining header settings.
                grdStatus.Columns["SmsStatus"].HeaderText = "Durumu";
            }
            catch (Exception exp)
            {
                // Logs the failure with source and message, then shows it to the user.
                logger.ADD("MainForm.cs", "AdjustStatusGrid()", exp.Source, exp.Message);
                MessageBox.Show("MainForm.cs <AdjustStatusGrid> Hata : " + exp.Message);
            }
        }
        #endregion
    }
}
