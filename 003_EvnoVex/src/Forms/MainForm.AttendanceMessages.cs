/*
 * Builds queued SMS records from attendance data for the people selected in grdPeoples. The text
 * comes from the chosen template: its placeholders are filled once per student, and each resulting
 * message goes to AddMessageToDb with a phone number and the student number. When m_strDonemTipi
 * is "1" or "2", summary rows come from the repository and gain a weighted LessonTotal and
 * last-attendance details. Other values load per-lesson rows instead, filter them in memory by
 * date range and status, and derive day, hour and latest-day counts per student. Both paths share
 * m_dtMsg, the pnlMesaj progress panel and the counters that are reset here and reported after the
 * loop; when messages were created, the SMS binding filter is reapplied and MesajAnaliz runs.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using System.Data;

using EvnoVex.Business;
using EvnoVex.Classes;
using EvnoVex.Components;
using EvnoVex.UserControls;

using SyntaxHighlighter;

namespace EvnoVex.Forms
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Does nothing when grdPeoples has no data source. Any exception is logged and shown in a
        /// message box, so messages already added before a failure stay in place and pnlMesaj may
        /// be left visible.
        /// </summary>
        private void ReplaceFieldForPuantaj()
        {
            try
            {
                // Set when at least one selected student has no matching attendance rows; it only
                // decides which text is shown when no message at all was queued.
                Boolean bNoMessage = false;
                // Reset so the final check can tell whether this run created any message records.
                m_intMsgCount = 0;

                if (grdPeoples.DataSource != null)
                {
                    // Picks the data source: "1" or "2" uses summary rows from
                    // ListPuantajForMsgSchool, and any other value uses per-lesson rows from the
                    // ListOgrenciDevamsizlik query.
                    if ((m_strDonemTipi == "1") || (m_strDonemTipi == "2"))
                    {
                        // In this path the date range and m_intStatus go to the repository,
                        // whereas the other path filters the loaded rows in memory.
                        m_dtMsg = _dbRep.ListPuantajForMsgSchool(m_dtpicDate1, m_dtpicDate2, 0, m_intStatus);
                        // Derived columns are added in memory so template fields can refer to
                        // them; Columns.Add throws if a column with the same name already exists
                        // in the returned table.
                        m_dtMsg.Columns.Add("LessonTotal", typeof(double));
                        m_dtMsg.Columns.Add("ContinuityDate", typeof(DateTime));
                        m_dtMsg.Columns.Add("LastDate", typeof(DateTime));
                        m_dtMsg.Columns.Add("LastType", typeof(string));

                        if (m_dtMsg.Rows.Count > 0)
                        {
                            double lessonTotal = 0;
                            hdMesaj.HeaderText = "Mesajlar hazırlanıyor, Lütfen bekleyiniz";
                            pbGauge.Value = 0;
                            // The first progress pass counts m_dtMsg rows, because this loop
                            // enriches every summary row before any message is built.
                            pbGauge.Maximum = m_dtMsg.Rows.Count;
                            m_strHataliTlfler = "";
                            m_intHataliTlfCount = 0;
                            pnlMesaj.Visible = true;
                            pnlMesaj.BringToFront();
                            // DoEvents lets the panel and gauge repaint during the long loop, and
                            // it also processes other pending UI events while this method is still
                            // running.
                            Application.DoEvents();

                            for (int j = 0; j < m_dtMsg.Rows.Count; j++)
                            {
                                pbGauge.Value += 1;
                                Application.DoEvents();

                                // LessonTotal is AllDay plus half of each half-day count, and null
                                // columns count as 0. Example: AllDay 3, HalfDayMorning 1 and
                                // HalfDayAfternoon 2 give 3 + 0.5 + 1 = 4.5.
                                lessonTotal = 0;
                                if (m_dtMsg.Rows[j]["AllDay"] != DBNull.Value)
                                    lessonTotal = Convert.ToDouble(m_dtMsg.Rows[j]["AllDay"]);

                                if (m_dtMsg.Rows[j]["HalfDayMorning"] != DBNull.Value)
                                    lessonTotal += Convert.ToDouble(m_dtMsg.Rows[j]["HalfDayMorning"]) / 2;

                                if (m_dtMsg.Rows[j]["HalfDayAfternoon"] != DBNull.Value)
                                    lessonTotal += Convert.ToDouble(m_dtMsg.Rows[j]["HalfDayAfternoon"]) / 2;

                                m_dtMsg.Rows[j]["LessonTotal"] = lessonTotal;

                                // One repository query per row fetches the student's latest
                                // attendance date, so StudentNumber must convert to an Int32.
                                DataTable dtOgrDate = _dbRep.ListSchoolContinuityLastDate(Convert.ToInt32(m_dtMsg.Rows[j]["StudentNumber"]));

                                // With no result, ContinuityDate, LastDate and LastType stay null
                                // for this row.
                                if ((dtOgrDate != null) && (dtOgrDate.Rows.Count > 0))
                                {
                                    m_dtMsg.Rows[j]["ContinuityDate"] = dtOgrDate.Rows[0]["MaxDate"];
                                    m_dtMsg.Rows[j]["LastDate"] = dtOgrDate.Rows[0]["MaxDate"];

                                    // LastType comes from the first flag that equals 1, checked in
                                    // the order AllDay, HalfDayMorning, HalfDayAfternoon,
                                    // Watchman, Late. If none equals 1, LastType stays null. The
                                    // flags are read from this summary row.
                                    if ((m_dtMsg.Rows[j]["AllDay"] != DBNull.Value) && (Convert.ToInt16(m_dtMsg.Rows[j]["AllDay"]) == 1))
                                        m_dtMsg.Rows[j]["LastType"] = "Tam Gun";
                                    else if ((m_dtMsg.Rows[j]["HalfDayMorning"] != DBNull.Value) && (Convert.ToInt16(m_dtMsg.Rows[j]["HalfDayMorning"]) == 1))
                                    {
                                        // The morning label depends on m_strOgretimSekli: empty or
                                        // "1" gives the morning-specific text, and any other value
                                        // gives the plain half-day text.
                                        if (string.IsNullOrEmpty(m_strOgretimSekli) || (m_strOgretimSekli == "1"))
                                            m_dtMsg.Rows[j]["LastType"] = "Sabahtan Yarim Gun";
                                        else
                                            m_dtMsg.Rows[j]["LastType"] = "Yarim Gun";
                                    }
                                    else if ((m_dtMsg.Rows[j]["HalfDayAfternoon"] != DBNull.Value) && (Convert.ToInt16(m_dtMsg.Rows[j]["HalfDayAfternoon"]) == 1))
                                        m_dtMsg.Rows[j]["LastType"] = "Ogleden Sonra Yarim Gun";
                                    else if ((m_dtMsg.Rows[j]["Watchman"] != DBNull.Value) && (Convert.ToInt16(m_dtMsg.Rows[j]["Watchman"]) == 1))
                                        m_dtMsg.Rows[j]["LastType"] = "Nobetci";
                                    else if ((m_dtMsg.Rows[j]["Late"] != DBNull.Value) && (Convert.ToInt16(m_dtMsg.Rows[j]["Late"]) == 1))
                                        m_dtMsg.Rows[j]["LastType"] = "Gec";
                                }
                                m_dtMsg.Rows[j].EndEdit();
                            }

                            // Commits the computed values so the table carries no pending edits
                            // into the message pass.
                            m_dtMsg.AcceptChanges();
                            pnlMesaj.Visible = false;
                        }
                    }
                    else
                        m_dtMsg = _dbRep.GetData("ListOgrenciDevamsizlik");

                    // A null table skips message building, but the final count check still runs
                    // and reports that no records were created.
                    if (m_dtMsg != null)
                    {
                        // The per-lesson path adds its derived columns and builds a RowFilter for
                        // the date range. The dates are turned into text and embedded as quoted
                        // literals, so the DataView expression parser must read that text format
                        // back.
                        if ((m_strDonemTipi != "1") && (m_strDonemTipi != "2"))
                        {
                            m_dtMsg.Columns.Add("LessonTotal", typeof(int));
                            m_dtMsg.Columns.Add("HourTotal", typeof(int));
                            m_dtMsg.Columns.Add("LastLessonCount", typeof(int));
                            m_dtMsg.Columns.Add("LastDate", typeof(DateTime));

                            m_dtMsg.DefaultView.RowFilter = "ContinuityDate >= '" + DateTime.Parse(m_dtpicDate1.ToString()) + "'";
                            m_dtMsg.DefaultView.RowFilter = m_dtMsg.DefaultView.RowFilter +
                                " AND  ContinuityDate <= '" + DateTime.Parse(m_dtpicDate2.ToString()) + "'";

                            // The status condition is appended only for a positive m_intStatus, so
                            // 0 keeps every status.
                            if (m_intStatus > 0) 
                                m_dtMsg.DefaultView.RowFilter = m_dtMsg.DefaultView.RowFilter +
                                    " AND Status = " + m_intStatus.ToString();
                        }

                        // Fields and Keywords are parallel ';'-separated lists, and the k-th
                        // keyword in the text is replaced by the value of the k-th field. Example:
                        // Keywords "KeyA;KeyB" with Fields "StudentName;LastDate". With no
                        // template selected, both lists stay a single empty string, so no keyword
                        // matches and the text is used unchanged.
                        DataRowView drSelectedRow = (DataRowView)cmbSablon.SelectedItem;
                        string strMsg = rtxtMsg.Text;

                        string[] strFields = {""};
                        string[] strKeys = {""};

                        if (drSelectedRow != null)
                        {
                            strFields = drSelectedRow["Fields"].ToString().Split(';');
                            strKeys = drSelectedRow["Keywords"].ToString().Split(';');
                        }

                        int intOgrNo = 0;
                        // Holds the student numbers already handled, so a student who appears on
                        // several grid rows gets messages only once.
                        ArrayList al = new ArrayList();

                        // Limits the SMS list to entries without an SmsId whose MsgType is the
                        // current operator or starts with 'OTOMATİK '. When set,
                        // m_strMsgTypeFilter is prepended.
                        if (_DbSms.bindsSms != null)
                        {
                            if (!string.IsNullOrEmpty(m_strMsgTypeFilter))
                                _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                            else
                                _DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                        }

                        // Keeps the base filter, because each student's condition is appended to
                        // it and replaced on every iteration.
                        string strDataViewFilter = m_dtMsg.DefaultView.RowFilter;
                        hdMesaj.HeaderText = "Mesajlar hazırlanıyor, Lütfen bekleyiniz";
                        pbGauge.Value = 0;
                        // The second progress pass counts grid rows, including the duplicate rows
                        // skipped below.
                        pbGauge.Maximum = grdPeoples.Rows.Count;
                        m_strHataliTlfler = "";
                        m_intHataliTlfCount = 0;
                        pnlMesaj.Visible = true;
                        pnlMesaj.BringToFront();
                        Application.DoEvents();

                        for (int i = 0; i < grdPeoples.Rows.Count; i++)
                        {
                            pbGauge.Value += 1;
                            Application.DoEvents();
                            intOgrNo = Convert.ToInt32(grdPeoples.Rows[i].Cells["StudentNumber"].Value);
                            if (!al.Contains(intOgrNo))
                                al.Add(intOgrNo);
                            else
                                continue;

                            // Narrows the view to this student's rows. The number is compared as a
                            // quoted value, which relies on the DataView converting the literal to
                            // the column's type.
                            if (!string.IsNullOrEmpty(strDataViewFilter))
                                m_dtMsg.DefaultView.RowFilter = strDataViewFilter + " AND StudentNumber = '" + intOgrNo + "'";
                            else
                                m_dtMsg.DefaultView.RowFilter = "StudentNumber = '" + intOgrNo + "'";

                            // A student with no rows in the filtered data gets no message, and
                            // bNoMessage is set.
                            if (m_dtMsg.DefaultView.Count == 0)
                                bNoMessage = true;
                            else
                            {
                                string strDers = "";

                                if ((m_strDonemTipi != "1") && (m_strDonemTipi != "2"))
                                {
                                    // Newest-first sorting puts the latest date in row 0. gunSayac
                                    // counts distinct dates by counting changes between
                                    // neighbouring rows: dates 5, 5, 4, 2, 2 start at 1 and change
                                    // twice, giving 3.
                                    m_dtMsg.DefaultView.Sort = "ContinuityDate Desc, ContinuityClock Desc";
                                    DateTime dtLast = Convert.ToDateTime(m_dtMsg.DefaultView[0]["ContinuityDate"]);
                                    DateTime dtHours = Convert.ToDateTime(m_dtMsg.DefaultView[0]["ContinuityDate"]);
                                    int gunSayac = 1;

                                    for (int l = 0; l < m_dtMsg.DefaultView.Count; l++)
                                    {
                                        DateTime date = Convert.ToDateTime(m_dtMsg.DefaultView[l]["ContinuityDate"]);
                                        
                                        if (dtHours != date )
                                        {
                                            dtHours = Convert.ToDateTime(m_dtMsg.DefaultView[l]["ContinuityDate"]);
                                            gunSayac++;
                                        }
                                    }

                                    // Counts non-null ContinuityClock values for this student
                                    // across the whole range; the result becomes HourTotal.
                                    var count = m_dtMsg.DefaultView.ToTable().Compute("Count(ContinuityClock)", "StudentNumber = '" + intOgrNo + "'");

                                    // Refilters to the rows of the latest date only. The date
                                    // column converted to a string is compared with dtLast's text,
                                    // so both sides must produce the same format or the view ends
                                    // up empty.
                                    m_dtMsg.DefaultView.RowFilter = strDataViewFilter + " AND StudentNumber = '" + intOgrNo +
                                        "' AND CONVERT(ContinuityDate, 'System.String') = '" + DateTime.Parse(dtLast.ToString()) + "'";

                                    // intLastCount is the number of non-null ContinuityClock
                                    // entries on that latest date.
                                    int intLastCount = Convert.ToInt32(m_dtMsg.DefaultView.ToTable().Compute("Count(ContinuityClock)", "StudentNumber = '" + intOgrNo + "'"));

                                    // Ordering by Lesson sets the order of the lesson list joined
                                    // into strDers.
                                    m_dtMsg.DefaultView.Sort = "StudentNumber, Lesson";

                                    // Writes the derived totals into every row of the latest date,
                                    // changing the underlying rows, which row 0 then supplies to
                                    // the template. strDers joins the non-null Lesson values with
                                    // ", ", for example "A, B".
                                    for (int y = 0; y < m_dtMsg.DefaultView.Count; y++)
                                    {
                                        m_dtMsg.DefaultView[y]["LastDate"] = dtLast;
                                        m_dtMsg.DefaultView[y]["LastLessonCount"] = Convert.ToInt32(intLastCount);

                                        m_dtMsg.DefaultView[y]["LessonTotal"] = Convert.ToInt32(gunSayac);

                                        if (count != null)
                                            m_dtMsg.DefaultView[y]["HourTotal"] = Convert.ToInt32(count);

                                        if (m_dtMsg.DefaultView[y]["Lesson"] != DBNull.Value)
                                        {
                                            if (string.IsNullOrEmpty(strDers))
                                                strDers = m_dtMsg.DefaultView[y]["Lesson"].ToString();
                                            else
                                                strDers = strDers + ", " + m_dtMsg.DefaultView[y]["Lesson"].ToString();
                                        }
                                    }
                                }


                                if (m_dtMsg.Rows.Count > 0)
                                {
                                    // Each student starts again from the raw template text, so
                                    // replacements made for the previous student do not carry
                                    // over.
                                    strMsg = rtxtMsg.Text;

                                    // Each fixed keyword maps to a name column. It is replaced
                                    // only when the keyword is in the template's list and the
                                    // column exists, using view row 0. String.Replace swaps every
                                    // occurrence of the substring, including occurrences inside
                                    // longer words, so the order of these replacements matters.
                                    for (int k = 0; k < strKeys.Length; k++)
                                    {
                                        if ((strKeys[k] == "Sinif") && (m_dtMsg.Columns.Contains("ClassName")))
                                            strMsg = strMsg.Replace("Sinif", m_dtMsg.DefaultView[0]["ClassName"].ToString().TrimEnd());

                                        if ((strKeys[k] == "Sube_No") && (m_dtMsg.Columns.Contains("DepartmentName")))
                                            strMsg = strMsg.Replace("Sube_No", m_dtMsg.DefaultView[0]["DepartmentName"].ToString().TrimEnd());

                                        if ((strKeys[k] == "Brans") && (m_dtMsg.Columns.Contains("BranchName")))
                                            strMsg = strMsg.Replace("Brans", m_dtMsg.DefaultView[0]["BranchName"].ToString().TrimEnd());

                                        if ((strKeys[k] == "Okul_Kodu") && (m_dtMsg.Columns.Contains("SchoolName")))
                                            strMsg = strMsg.Replace("Okul_Kodu", m_dtMsg.DefaultView[0]["SchoolName"].ToString().TrimEnd());

                                        if ((strKeys[k] == "Son_Durum_Kodu") && (m_dtMsg.Columns.Contains("LastStateName")))
                                            strMsg = strMsg.Replace("Son_Durum_Kodu", m_dtMsg.DefaultView[0]["LastStateName"].ToString().TrimEnd());

                                        if ((strKeys[k] == "Kurs_Tipi") && (m_dtMsg.Columns.Contains("CourseName")))
                                            strMsg = strMsg.Replace("Kurs_Tipi", m_dtMsg.DefaultView[0]["CourseName"].ToString().TrimEnd());

                                        if ((strKeys[k] == "Referans_Kodu") && (m_dtMsg.Columns.Contains("ReferanceName")))
                                            strMsg = strMsg.Replace("Referans_Kodu", m_dtMsg.DefaultView[0]["ReferanceName"].ToString().TrimEnd());

                                        if ((strKeys[k] == "Ozel1") && (m_dtMsg.Columns.Contains("PrivateName1")))
                                            strMsg = strMsg.Replace("Ozel1", m_dtMsg.DefaultView[0]["PrivateName1"].ToString().TrimEnd());

                                        if ((strKeys[k] == "Ozel2") && (m_dtMsg.Columns.Contains("PrivateName2")))
                                            strMsg = strMsg.Replace("Ozel2", m_dtMsg.DefaultView[0]["PrivateName2"].ToString().TrimEnd());

                                        if ((strKeys[k] == "Özel3") && (m_dtMsg.Columns.Contains("PrivateName3")))
                                            strMsg = strMsg.Replace("Özel3", m_dtMsg.DefaultView[0]["PrivateName3"].ToString().TrimEnd());

                                        if ((strKeys[k] == "Danisman_Ogretmen") && (m_dtMsg.Columns.Contains("AdvisorName")))
                                            strMsg = strMsg.Replace("Danisman_Ogretmen", m_dtMsg.DefaultView[0]["AdvisorName"].ToString().TrimEnd());

                                        if ((strKeys[k] == "EgitimDanismani") && (m_dtMsg.Columns.Contains("RecordedName")))
                                            strMsg = strMsg.Replace("EgitimDanismani", m_dtMsg.DefaultView[0]["RecordedName"].ToString().TrimEnd());

                                        // A generic keyword gets its paired field's value from row
                                        // 0, with " 00:00:00" removed so midnight dates print
                                        // without a time. Kacinci_Ders instead gets strDers, which
                                        // stays empty in the "1"/"2" path.
                                        if ((strKeys[k] != "") && (m_dtMsg.Columns.Contains(strFields[k])))
                                        {
                                            if ((strKeys[k] == "Kacinci_Ders") && (m_dtMsg.Columns.Contains("Lesson")))
                                                strMsg = strMsg.Replace("Kacinci_Ders", strDers);
                                            else
                                                strMsg = strMsg.Replace(strKeys[k], m_dtMsg.DefaultView[0][strFields[k]].ToString().TrimEnd().Replace(" 00:00:00", ""));
                                        }
                                    }
                                    
                                    // strMsg is empty only when the template text itself is empty.
                                    if (strMsg != "")
                                    {
                                        // In send-to-anyone mode, the first four grdPriority rows
                                        // give an ordered list of phone columns. The message goes
                                        // to the first one whose "<key>Acik" cell is visible and
                                        // non-empty, and k = 4 stops the loop after that single
                                        // send. Example: if GuardianGsmAcik is empty and
                                        // MotherGsmAcik is listed next, the mother's number is
                                        // used. grdPriority must have at least four rows.
                                        if (Program.m_bSendToAnyone)
                                        {
                                            for (int k = 0; k < 4; k++)
                                            {
                                                string strGsmKey = grdPriority.Rows[k].Cells["Field"].Value.ToString();

                                                if (strGsmKey != "")
                                                {
                                                    if ((grdPeoples.Rows[i].Cells[strGsmKey + "Acik"].Visible) &&
                                                        (grdPeoples.Rows[i].Cells[strGsmKey + "Acik"].Value != DBNull.Value) &&
                                                        (!string.IsNullOrEmpty(grdPeoples.Rows[i].Cells[strGsmKey + "Acik"].Value.ToString())))
                                                    {
                                                        // GSM_Sahibi_Adi becomes the name of the chosen
                                                        // number's owner; a key other than the four listed
                                                        // leaves the placeholder in the text.
                                                        if (strMsg.Contains("GSM_Sahibi_Adi"))
                                                        {
                                                            if (strGsmKey == "Gsm")
                                                                strMsg = strMsg.Replace("GSM_Sahibi_Adi",
                                                                    m_dtMsg.DefaultView[0]["StudentName"].ToString().TrimEnd() + " " +
                                                                    m_dtMsg.DefaultView[0]["StudentSurname"].ToString().TrimEnd());
                                                            if (strGsmKey == "GuardianGsm")
                                                                strMsg = strMsg.Replace("GSM_Sahibi_Adi",
                                                                    m_dtMsg.DefaultView[0]["GuardianName"].ToString().TrimEnd() + " " +
                                                                    m_dtMsg.DefaultView[0]["GuardianSurname"].ToString().TrimEnd());
                                                            if (strGsmKey == "MotherGsm")
                                                                strMsg = strMsg.Replace("GSM_Sahibi_Adi",
                                                                    m_dtMsg.DefaultView[0]["MotherName"].ToString().TrimEnd() + " " +
                                                                    m_dtMsg.DefaultView[0]["MotherSurname"].ToString().TrimEnd());
                                                            if (strGsmKey == "FatherGsm")
                                                                strMsg = strMsg.Replace("GSM_Sahibi_Adi",
                                                                    m_dtMsg.DefaultView[0]["FatherName"].ToString().TrimEnd() + " " +
                                                                    m_dtMsg.DefaultView[0]["FatherSurname"].ToString().TrimEnd());
                                                        }

                                                        AddMessageToDb(strMsg, grdPeoples.Rows[i].Cells[strGsmKey + "Acik"].Value.ToString(), intOgrNo);
                                                        k = 4;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Otherwise each enabled recipient gets a separate
                                            // message. strReplace keeps the text from before any
                                            // owner-name replacement, so each recipient's copy
                                            // gets that recipient's own name. The Acik cells must
                                            // hold non-null values, because ToString is called on
                                            // them directly.
                                            string strReplace = strMsg;

                                            // Recipients are checked in the order father, mother,
                                            // guardian, student, so one student can produce up to
                                            // four messages.
                                            if (Program.m_bSendToFather && (!string.IsNullOrEmpty(grdPeoples.Rows[i].Cells["FatherGsmAcik"].Value.ToString())))
                                            {
                                                if (strReplace.Contains("GSM_Sahibi_Adi"))
                                                {
                                                    strMsg = strReplace;
                                                    strMsg = strMsg.Replace("GSM_Sahibi_Adi",
                                                    m_dtMsg.DefaultView[0]["FatherName"].ToString().TrimEnd() + " " +
                                                    m_dtMsg.DefaultView[0]["FatherSurname"].ToString().TrimEnd());
                                                }

                                                AddMessageToDb(strMsg, grdPeoples.Rows[i].Cells["FatherGsmAcik"].Value.ToString(), intOgrNo);
                                            }

                                            if (Program.m_bSendToMother && (!string.IsNullOrEmpty(grdPeoples.Rows[i].Cells["MotherGsmAcik"].Value.ToString())))
                                            {
                                                if (strReplace.Contains("GSM_Sahibi_Adi"))
                                                {
                                                    strMsg = strReplace;
                                                    strMsg = strMsg.Replace("GSM_Sahibi_Adi",
                                                    m_dtMsg.DefaultView[0]["MotherName"].ToString().TrimEnd() + " " +
                                                    m_dtMsg.DefaultView[0]["MotherSurname"].ToString().TrimEnd());
                                                }

                                                AddMessageToDb(strMsg, grdPeoples.Rows[i].Cells["MotherGsmAcik"].Value.ToString(), intOgrNo);
                                            }

                                            if (Program.m_bSendToGuardian && (!string.IsNullOrEmpty(grdPeoples.Rows[i].Cells["GuardianGsmAcik"].Value.ToString())))
                                            {
                                                if (strReplace.Contains("GSM_Sahibi_Adi"))
                                                {
                                                    strMsg = strReplace;
                                                    strMsg = strMsg.Replace("GSM_Sahibi_Adi",
                                                    m_dtMsg.DefaultView[0]["GuardianName"].ToString().TrimEnd() + " " +
                                                    m_dtMsg.DefaultView[0]["GuardianSurname"].ToString().TrimEnd());
                                                }

                                                AddMessageToDb(strMsg, grdPeoples.Rows[i].Cells["GuardianGsmAcik"].Value.ToString(), intOgrNo);
                                            }

                                            if (Program.m_bSendToStudent && (!string.IsNullOrEmpty(grdPeoples.Rows[i].Cells["GsmAcik"].Value.ToString())))
                                            {
                                                if (strReplace.Contains("GSM_Sahibi_Adi"))
                                                {
                                                    strMsg = strReplace;
                                                    strMsg = strMsg.Replace("GSM_Sahibi_Adi",
                                                    m_dtMsg.DefaultView[0]["StudentName"].ToString().TrimEnd() + " " +
                                                    m_dtMsg.DefaultView[0]["StudentSurname"].ToString().TrimEnd());
                                                }

                                                AddMessageToDb(strMsg, grdPeoples.Rows[i].Cells["GsmAcik"].Value.ToString(), intOgrNo);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Hides the progress panel once every grid row has been processed.
                        pnlMesaj.Visible = false;
                    }

                    // A non-empty list means some numbers were rejected while messages were being
                    // added; the count and the list are shown together.
                    if (!string.IsNullOrEmpty(m_strHataliTlfler))
                    {
                        MessageBox.Show("Aşağıdaki " + m_intHataliTlfCount.ToString() + " adet telefon nosu hatalı olduğundan\n" +
                                 "bu numaralara SMS oluşturulmadı.\n\n" + m_strHataliTlfler);
                    }

                    // When nothing was created, bNoMessage separates "at least one selected
                    // student had no matching rows" from the generic no-records message.
                    if (m_intMsgCount == 0)
                    {
                        if (bNoMessage)
                            MessageBox.Show("Seçili kişiler uygun değil\nGönderilecek kişileri yeniden seçmelisiniz");
                        else
                            MessageBox.Show("Hiç mesaj kaydı oluşturulmadı");
                    }
                    else
                    {
                        // Repaints the form and reapplies the SMS filter so the new unsent entries
                        // show up before MesajAnaliz runs. m_strState is cleared only when
                        // messages were created.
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
            catch (Exception ex)
            {
                // The log entry records the file and method name with the exception source and
                // message before the error is shown to the user.
                logger.ADD("MainForm.cs", "ReplaceFieldForPuantaj", ex.Source, ex.Message);
                MessageBox.Show("MainForm.cs <ReplaceFieldForPuantaj> Hata : " + ex.Message);
            }
        }
    }
}
