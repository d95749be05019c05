/*
 * Builds a one-recipient preview of an SMS template for exam results and exam placements, and
 * loads the SMS automation settings into the form's controls. Both preview methods fill the shared
 * m_dtMsg table and filter its default view to the student selected in grdPeoples. They then walk
 * the keyword and field lists of the template chosen in cmbSablon, replace each keyword in the
 * text of rtxtMsg with a value from the filtered row, and show the result in a MessagePreview
 * dialog. GetSmsSettings binds checkboxes, text boxes and template combos to
 * _DbSms.bindsSmsSetting and decodes two semicolon-separated flag strings from its first row.
 * RefreshCombo reloads the combo item lists without touching those bindings.
 */
using System;
using System.Data;

namespace EvnoVex.Forms
{
    public partial class MainForm : BaseForm {
        /// <summary>
        /// Fills m_dtMsg from a source picked by m_bSendToInExam, m_intCourseCode and
        /// Program.m_intType, then substitutes template keywords using the row of the grid's
        /// current student and opens a modal preview of the resulting text.
        /// </summary>
        private void PreviewForExam()
        {
            
            // Any failure inside, such as a missing column, no current grid row or an empty
            // filtered view, is logged by the catch below, and no preview dialog is shown.
            try {
                EvnoVex.Business.DbExam dbExam = new EvnoVex.Business.DbExam();

                #region SendTOInExam
                // In exam mode, one of four exam queries is chosen by course code 1 to 4. Any
                // other code assigns nothing, so m_dtMsg keeps whatever an earlier call left in
                // it.
                if (m_bSendToInExam)
                {
                    if (m_intCourseCode == 1) m_dtMsg = dbExam.ListExamOssForMsg(m_intExamNo, m_intExamTypeCode, m_intCourseCode);
                    else if (m_intCourseCode == 2) m_dtMsg = dbExam.ListExamSbsForMsg(m_intExamNo, m_intExamTypeCode, m_intCourseCode);
                    else if (m_intCourseCode == 3) m_dtMsg = dbExam.ListExamKpssForMsg(m_intExamNo, m_intExamTypeCode, m_intCourseCode);
                    else if (m_intCourseCode == 4) m_dtMsg = dbExam.ListExamDksForMsg(m_intExamNo, m_intExamTypeCode, m_intCourseCode);
                }
                #endregion
                else
                {
                    // Outside exam mode, Program.m_intType selects the source: values below 4 use
                    // the student query with the exam keys, 4 uses interviews and 5 uses
                    // personnel. Higher values leave m_dtMsg unchanged.
                    if (Program.m_intType < 4)    m_dtMsg = _DbStudent.GetAllStudentsSinavaGirmeyenler(m_strDonemTipi, 0, m_bKardes, m_intExamNo, m_intExamTypeCode, m_intCourseCode);
                    if (Program.m_intType == 4)
                    {
                        string wheres = "";
                        // Builds an OR chain from Program.m_strNumbers. An entry that fails to
                        // parse becomes 0, so {"12","x"} gives "WHERE InterviewId=12 OR
                        // InterviewId=0". An empty array leaves wheres empty, so the list call
                        // receives no WHERE clause.
                        if (Program.m_strNumbers.Length > 0) { for (int i = 0; i < Program.m_strNumbers.Length; i++) { long id; long.TryParse(Program.m_strNumbers[i], out id); if (i == 0) { wheres = "WHERE InterviewId=" + id.ToString(); } else { wheres = wheres + " OR InterviewId=" + id.ToString(); } } }
                        m_dtMsg = _dbRep.ListStudentInterview(wheres);
                    }
                    if (Program.m_intType == 5)
                    {
                        string wheres = "";
                        // Same OR-chain construction as the interview case, on PersonnelNo. Only
                        // parsed longs are written into the clause.
                        if (Program.m_strNumbers.Length > 0) { for (int i = 0; i < Program.m_strNumbers.Length; i++) { long id; long.TryParse(Program.m_strNumbers[i], out id); if (i == 0) { wheres = "WHERE PersonnelNo=" + id.ToString(); } else { wheres = wheres + " OR PersonnelNo=" + id.ToString(); } } }
                        m_dtMsg = _dbRep.ListPersonnel(wheres);
                    }
                }

                // With no table or no rows the method ends silently: no preview appears and
                // lblMesaj is not cleared.
                if (m_dtMsg != null && m_dtMsg.Rows.Count > 0)
                {
                    // The filter narrows the view to the current grid student, compared as an
                    // unquoted number. Every source table needs a StudentNumber column for this to
                    // work. If no row matches, the later DefaultView[0] reads throw, and the outer
                    // catch logs them.
                    m_dtMsg.DefaultView.RowFilter = "StudentNumber = " + grdPeoples.CurrentRow.Cells["StudentNumber"].Value.ToString();
                    System.Data.DataRowView drv = (System.Data.DataRowView)cmbSablon.SelectedItem;
                    string mesaj = rtxtMsg.Text;
                    // Without a selected template both arrays hold one empty string, so the loop
                    // runs once and replaces nothing. The preview then shows rtxtMsg unchanged.
                    string[] fields = { "" };
                    string[] keywords = { "" };
                    // Keywords and fields are paired by index after splitting on ';', so the
                    // template's two lists must have the same number of entries in the same order.
                    if (drv != null) { fields = drv["Fields"].ToString().Split(';'); keywords = drv["Keywords"].ToString().Split(';'); }

                    // Each keyword is handled in one of three ways: its field column exists in
                    // m_dtMsg, its field column is missing, or it is one of the two branch
                    // keywords, which are always routed to the last branch.
                    for (int i = 0; i < keywords.Length; i++)
                    {
                        // String.Replace is ordinal and replaces every occurrence, including
                        // occurrences inside longer words. When one keyword is contained in
                        // another, the template's keyword order decides which replacement happens
                        // first.
                        if (keywords[i] != "" && keywords[i] != "Branş_Puanı" && keywords[i] != "Branş_Derecesi" && m_dtMsg.Columns.Contains(fields[i]))
                        {
                            #region Durum Mesaj parametreleri
                            // An empty ExamDate falls back to ExamDate1 through ExamDate12 in
                            // order. Missing columns throw and are skipped by the inner catch, and
                            // setting s to 13 stops at the first non-empty value. For example, if
                            // ExamDate and ExamDate1 are empty and ExamDate2 is filled,
                            // ExamDate2's value is used.
                            if (fields[i] == "ExamDate") { string tarih = m_dtMsg.DefaultView[0][fields[i]].ToString().TrimEnd(); if (string.IsNullOrEmpty(tarih)) { for (int s = 1; s < 13; s++) { try { tarih = m_dtMsg.DefaultView[0]["ExamDate" + s.ToString() ].ToString().TrimEnd(); } catch { } if (!string.IsNullOrEmpty(tarih)) s = 13; } } mesaj = mesaj.Replace(keywords[i], tarih); }
                            else {

                                // These keywords take their value from a display-name column
                                // rather than from the template's field. Once a keyword is
                                // replaced, the general Replace at the end of the block finds
                                // nothing left to change. For example, "Sinif" with ClassName
                                // "10-A " becomes "10-A".
                                if (keywords[i] == "Sinif" && m_dtMsg.Columns.Contains("ClassName")) mesaj = mesaj.Replace("Sinif", m_dtMsg.DefaultView[0]["ClassName"].ToString().TrimEnd());
                                if (keywords[i] == "Sube_No" && m_dtMsg.Columns.Contains("DepartmentName")) mesaj = mesaj.Replace("Sube_No", m_dtMsg.DefaultView[0]["DepartmentName"].ToString().TrimEnd());
                                if (keywords[i] == "Brans" && m_dtMsg.Columns.Contains("BranchName")) mesaj = mesaj.Replace("Brans", m_dtMsg.DefaultView[0]["BranchName"].ToString().TrimEnd());
                                if (keywords[i] == "Okul_Kodu" && m_dtMsg.Columns.Contains("SchoolName")) mesaj = mesaj.Replace("Okul_Kodu", m_dtMsg.DefaultView[0]["SchoolName"].ToString().TrimEnd());
                                if (keywords[i] == "Son_Durum_Kodu" && m_dtMsg.Columns.Contains("LastStateName")) mesaj = mesaj.Replace("Son_Durum_Kodu", m_dtMsg.DefaultView[0]["LastStateName"].ToString().TrimEnd());
                                if (keywords[i] == "Kurs_Tipi" && m_dtMsg.Columns.Contains("CourseName")) mesaj = mesaj.Replace("Kurs_Tipi", m_dtMsg.DefaultView[0]["CourseName"].ToString().TrimEnd());
                                if (keywords[i] == "Referans_Kodu" && m_dtMsg.Columns.Contains("ReferanceName")) mesaj = mesaj.Replace("Referans_Kodu", m_dtMsg.DefaultView[0]["ReferanceName"].ToString().TrimEnd());
                                if (keywords[i] == "Ozel1" && m_dtMsg.Columns.Contains("PrivateName1")) mesaj = mesaj.Replace("Ozel1", m_dtMsg.DefaultView[0]["PrivateName1"].ToString().TrimEnd());
                                if (keywords[i] == "Ozel2" && m_dtMsg.Columns.Contains("PrivateName2")) mesaj = mesaj.Replace("Ozel2", m_dtMsg.DefaultView[0]["PrivateName2"].ToString().TrimEnd());
                                if (keywords[i] == "Özel3" && m_dtMsg.Columns.Contains("PrivateName3")) mesaj = mesaj.Replace("Özel3", m_dtMsg.DefaultView[0]["PrivateName3"].ToString().TrimEnd());
                                if (keywords[i] == "Danisman_Ogretmen" && m_dtMsg.Columns.Contains("AdvisorName")) mesaj = mesaj.Replace("Danisman_Ogretmen", m_dtMsg.DefaultView[0]["AdvisorName"].ToString().TrimEnd());
                                if (keywords[i] == "EgitimDanismani" && m_dtMsg.Columns.Contains("RecordedName")) mesaj = mesaj.Replace("EgitimDanismani", m_dtMsg.DefaultView[0]["RecordedName"].ToString().TrimEnd());
                            // General case: the keyword gets the trimmed text of its field column.
                            // If a named-column check above did not match, this supplies the field
                            // value instead.
                            mesaj = mesaj.Replace(keywords[i], m_dtMsg.DefaultView[0][fields[i]].ToString().TrimEnd()); }
                            #endregion
                        }
                        else if (keywords[i] != "" && keywords[i] != "Branş_Puanı" && keywords[i] != "Branş_Derecesi" && !m_dtMsg.Columns.Contains(fields[i]))
                        {
                            #region Gsmm
                            // "Gsmm" is not a table column. It is replaced by the name of the
                            // person whose phone is used, judged from the visible, non-empty
                            // *GsmAcik cells of the current grid row.
                            if (fields[i] == "Gsmm")
                            {
                                // When sending to anyone, the first four rows of grdPriority set
                                // the order, so that grid must hold at least four rows. Empty
                                // Field cells are skipped.
                                if (Program.m_bSendToAnyone)
                                {
                                    // Setting j to 4 ends the loop at the first priority with a
                                    // usable phone. For example, if the order is MotherGsm then
                                    // FatherGsm and the mother's cell is empty, the father's full
                                    // name is used. If no priority matches, the keyword stays in
                                    // the text.
                                    for (int j = 0; j < 4; j++)
                                    {
                                        string p = grdPriority.Rows[j].Cells["Field"].Value.ToString();
                                        if (p != "")
                                        {

                                            // A student phone resolves to StudentName alone.
                                            // Guardian, mother and father phones resolve to name
                                            // plus surname.
                                            if (p == "Gsm" 
                                                && grdPeoples.Columns["GsmAcik"].Visible 
                                                && grdPeoples.CurrentRow.Cells["GsmAcik"].Value !=DBNull.Value
                                                && !string.IsNullOrEmpty(grdPeoples.CurrentRow.Cells["GsmAcik"].Value.ToString())) 
                                            
                                            { mesaj = mesaj.Replace(keywords[i], m_dtMsg.DefaultView[0]["StudentName"].ToString().TrimEnd()); j = 4; }
                                            if (p == "GuardianGsm" 
                                                && grdPeoples.Columns["GuardianGsmAcik"].Visible 
                                                && grdPeoples.CurrentRow.Cells["GuardianGsmAcik"].Value != DBNull.Value
                                                && !string.IsNullOrEmpty(grdPeoples.CurrentRow.Cells["GuardianGsmAcik"].Value.ToString())) 
                                            
                                            { mesaj = mesaj.Replace(keywords[i], m_dtMsg.DefaultView[0]["GuardianName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["GuardianSurname"].ToString().TrimEnd()); j = 4; }
                                            if (p == "MotherGsm" 
                                                && grdPeoples.Columns["MotherGsmAcik"].Visible 
                                                && grdPeoples.CurrentRow.Cells["MotherGsmAcik"].Value != DBNull.Value
                                                && !string.IsNullOrEmpty(grdPeoples.CurrentRow.Cells["MotherGsmAcik"].Value.ToString())) 
                                            
                                            { mesaj = mesaj.Replace(keywords[i], m_dtMsg.DefaultView[0]["MotherName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["MotherSurname"].ToString().TrimEnd()); j = 4; }
                                            if (p == "FatherGsm" 
                                                && grdPeoples.Columns["FatherGsmAcik"].Visible 
                                                && grdPeoples.CurrentRow.Cells["FatherGsmAcik"].Value != DBNull.Value
                                                && !string.IsNullOrEmpty(grdPeoples.CurrentRow.Cells["FatherGsmAcik"].Value.ToString())) 
                                            
                                            { mesaj = mesaj.Replace(keywords[i], m_dtMsg.DefaultView[0]["FatherName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["FatherSurname"].ToString().TrimEnd()); j = 4; }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without send-to-anyone the order is fixed: father, mother,
                                    // guardian, then student. If none of their phone cells is
                                    // visible and filled, the keyword is removed.
                                    if (grdPeoples.Columns["FatherGsmAcik"].Visible && grdPeoples.CurrentRow.Cells["FatherGsmAcik"].Value != DBNull.Value && !string.IsNullOrEmpty(grdPeoples.CurrentRow.Cells["FatherGsmAcik"].Value.ToString())) mesaj = mesaj.Replace(keywords[i], m_dtMsg.DefaultView[0]["FatherName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["FatherSurname"].ToString().TrimEnd());
                                    else if (grdPeoples.Columns["MotherGsmAcik"].Visible && grdPeoples.CurrentRow.Cells["MotherGsmAcik"].Value != DBNull.Value && !string.IsNullOrEmpty(grdPeoples.CurrentRow.Cells["MotherGsmAcik"].Value.ToString())) mesaj = mesaj.Replace(keywords[i], m_dtMsg.DefaultView[0]["MotherName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["MotherSurname"].ToString().TrimEnd());
                                    else if (grdPeoples.Columns["GuardianGsmAcik"].Visible && grdPeoples.CurrentRow.Cells["GuardianGsmAcik"].Value != DBNull.Value && !string.IsNullOrEmpty(grdPeoples.CurrentRow.Cells["GuardianGsmAcik"].Value.ToString())) mesaj = mesaj.Replace(keywords[i], m_dtMsg.DefaultView[0]["GuardianName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["GuardianSurname"].ToString().TrimEnd());
                                    else if (grdPeoples.Columns["GsmAcik"].Visible && grdPeoples.CurrentRow.Cells["GsmAcik"].Value != DBNull.Value && !string.IsNullOrEmpty(grdPeoples.CurrentRow.Cells["GsmAcik"].Value.ToString())) mesaj = mesaj.Replace(keywords[i], m_dtMsg.DefaultView[0]["StudentName"].ToString().TrimEnd());
                                    else mesaj = mesaj.Replace(keywords[i], "");                                
                                }
                            }
                            #endregion
                            else mesaj = mesaj.Replace(keywords[i], "");
                        }
                        else if (keywords[i] == "Branş_Puanı" || keywords[i] == "Branş_Derecesi") {
                            // For the branch score and branch rank keywords, the keyword is
                            // replaced with an empty string whether or not BranchCode is null.
                            // When the column is absent, the keyword is left in the text.
                            if(m_dtMsg.Columns.Contains("BranchCode"))
                                    if (!(m_dtMsg.DefaultView[0]["BranchCode"] == DBNull.Value)) {
                                        mesaj = mesaj.Replace(keywords[i],"");
                                    } else { mesaj = mesaj.Replace(keywords[i], ""); }
                        }
                    }
                    // Clears the status label only when a preview is actually built.
                    lblMesaj.Text = "";
                    // MessagePreview receives the final text and is shown modally, so this method
                    // returns only after the dialog closes.
                    EvnoVex.Forms.PopupForms.MessagePreview form = new EvnoVex.Forms.PopupForms.MessagePreview(mesaj);
                    form.ShowDialog();
                }
            }
            catch (Exception ex) { logger.ADD("MainForm.cs", "PreviewForExam()", ex.Source, ex.Message); }

        }

        /// <summary>
        /// Placement counterpart of PreviewForExam. It always queries placements by m_intExamNo
        /// alone and has no date fallback, no Gsmm handling and no branch keyword cases.
        /// </summary>
        private void PreviewForExamPlacement()
        {
            try {
                EvnoVex.Business.DbExam dbExam = new EvnoVex.Business.DbExam();
                // m_dtMsg is replaced on every call, even when the new table is null or empty.
                m_dtMsg = dbExam.ListExamPlacement(m_intExamNo);

                if (m_dtMsg != null && m_dtMsg.Rows.Count > 0)
                {
                    // The same single-student filter as the exam preview, so the placement table
                    // must carry StudentNumber and contain the current grid student for
                    // DefaultView[0] to succeed.
                    m_dtMsg.DefaultView.RowFilter = "StudentNumber = " + grdPeoples.CurrentRow.Cells["StudentNumber"].Value.ToString();
                    System.Data.DataRowView drv = (System.Data.DataRowView)cmbSablon.SelectedItem;
                    string mesaj = rtxtMsg.Text;
                    string[] fields = { "" };
                    string[] keywords = { "" };
                    // Keywords and fields come from the selected template and are paired by index,
                    // the same as in the exam preview.
                    if (drv != null) { fields = drv["Fields"].ToString().Split(';'); keywords = drv["Keywords"].ToString().Split(';'); }

                    for (int i = 0; i < keywords.Length; i++)
                    {
                        // A keyword whose field column exists is substituted. A non-empty keyword
                        // whose column is missing is removed from the text. Empty keywords, such
                        // as those from a trailing ';', are ignored.
                        if (keywords[i] != "" && m_dtMsg.Columns.Contains(fields[i]))
                        {
                            #region Durum Mesaj parametreleri

                            // The named-column overrides replace the keyword first, which leaves
                            // the general Replace below with nothing to change for that keyword.
                            if (keywords[i] == "Sinif" && m_dtMsg.Columns.Contains("ClassName")) mesaj = mesaj.Replace("Sinif", m_dtMsg.DefaultView[0]["ClassName"].ToString().TrimEnd());
                            if (keywords[i] == "Sube_No" && m_dtMsg.Columns.Contains("DepartmentName")) mesaj = mesaj.Replace("Sube_No", m_dtMsg.DefaultView[0]["DepartmentName"].ToString().TrimEnd());
                            if (keywords[i] == "Brans" && m_dtMsg.Columns.Contains("BranchName")) mesaj = mesaj.Replace("Brans", m_dtMsg.DefaultView[0]["BranchName"].ToString().TrimEnd());
                            if (keywords[i] == "Okul_Kodu" && m_dtMsg.Columns.Contains("SchoolName")) mesaj = mesaj.Replace("Okul_Kodu", m_dtMsg.DefaultView[0]["SchoolName"].ToString().TrimEnd());
                            if (keywords[i] == "Son_Durum_Kodu" && m_dtMsg.Columns.Contains("LastStateName")) mesaj = mesaj.Replace("Son_Durum_Kodu", m_dtMsg.DefaultView[0]["LastStateName"].ToString().TrimEnd());
                            if (keywords[i] == "Kurs_Tipi" && m_dtMsg.Columns.Contains("CourseName")) mesaj = mesaj.Replace("Kurs_Tipi", m_dtMsg.DefaultView[0]["CourseName"].ToString().TrimEnd());
                            if (keywords[i] == "Referans_Kodu" && m_dtMsg.Columns.Contains("ReferanceName")) mesaj = mesaj.Replace("Referans_Kodu", m_dtMsg.DefaultView[0]["ReferanceName"].ToString().TrimEnd());
                            if (keywords[i] == "Ozel1" && m_dtMsg.Columns.Contains("PrivateName1")) mesaj = mesaj.Replace("Ozel1", m_dtMsg.DefaultView[0]["PrivateName1"].ToString().TrimEnd());
                            if (keywords[i] == "Ozel2" && m_dtMsg.Columns.Contains("PrivateName2")) mesaj = mesaj.Replace("Ozel2", m_dtMsg.DefaultView[0]["PrivateName2"].ToString().TrimEnd());
                            if (keywords[i] == "Özel3" && m_dtMsg.Columns.Contains("PrivateName3")) mesaj = mesaj.Replace("Özel3", m_dtMsg.DefaultView[0]["PrivateName3"].ToString().TrimEnd());
                            if (keywords[i] == "Danisman_Ogretmen" && m_dtMsg.Columns.Contains("AdvisorName")) mesaj = mesaj.Replace("Danisman_Ogretmen", m_dtMsg.DefaultView[0]["AdvisorName"].ToString().TrimEnd());
                            if (keywords[i] == "EgitimDanismani" && m_dtMsg.Columns.Contains("RecordedName")) mesaj = mesaj.Replace("EgitimDanismani", m_dtMsg.DefaultView[0]["RecordedName"].ToString().TrimEnd());
                            // General substitution with the trimmed field value from the filtered
                            // row.
                            mesaj = mesaj.Replace(keywords[i], m_dtMsg.DefaultView[0][fields[i]].ToString().TrimEnd());
                            #endregion
                        }
                        else if (keywords[i] != "" && !m_dtMsg.Columns.Contains(fields[i])) { mesaj = mesaj.Replace(keywords[i], ""); }
                    }
                    lblMesaj.Text = "";
                    EvnoVex.Forms.PopupForms.MessagePreview form = new EvnoVex.Forms.PopupForms.MessagePreview(mesaj);
                    form.ShowDialog();
                }
            }
            catch (Exception ex) { logger.ADD("MainForm.cs", "PreviewForExamPlacement()", ex.Source, ex.Message); }
        }
        /// <summary>
        /// Binds the settings controls to _DbSms.bindsSmsSetting, fills the template combos, and
        /// then sets checkbox states from two flag strings. The method has no try, so an empty
        /// binding source makes the [0] reads below throw to the caller.
        /// </summary>
        private void GetSmsSettings() {
            // Runs before any binding, ahead of everything else in this method.
            BuildSmsPriorityTable();
            // formattingEnabled with OnPropertyChanged writes each tick straight back to the
            // source. The nullValue of false makes a DBNull column show as unchecked.
            chkCharLimit.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "CharLimit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
            chkReminder.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "PaymentReminder", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
            chkReminder2.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "PaymentWarning", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
            chkReminder3.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "BirthdayReminder", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
            chkSendDirect1.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "PayRemMsg", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
            chkSendDirect2.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "PayWarMsg", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
            chkAvukattaHaric.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "AvukattaHaric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
            chkSendDirect3.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "BirRemMsg", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
            // Combo bindings use the default update mode, so a selected template reaches the
            // source when the control validates, not on every change.
            cmbSablon1.DataBindings.Add("SelectedValue", _DbSms.bindsSmsSetting, "PayRemTempId");
            cmbSablon2.DataBindings.Add("SelectedValue", _DbSms.bindsSmsSetting, "PayWarTempId");
            cmbSablon3.DataBindings.Add("SelectedValue", _DbSms.bindsSmsSetting, "BirRemTempId");
            // Each combo list is filled with its own final argument: 4 for combos 1 and 2 and 8
            // for combo 3. RefreshCombo repeats these values, so the two places must change
            // together.
            defGet.GetCustomMessage(cmbSablon1, "MessageId", "MessageName", false, 4); defGet.GetCustomMessage(cmbSablon2, "MessageId", "MessageName", false, 4); defGet.GetCustomMessage(cmbSablon3, "MessageId", "MessageName", false, 8);
            txtPayRemDay.DataBindings.Add("Text", _DbSms.bindsSmsSetting, "PayRemDay");
            txtPayWarDay.DataBindings.Add("Text", _DbSms.bindsSmsSetting, "PayWarDay");
            txtPayWarCount.DataBindings.Add("Text", _DbSms.bindsSmsSetting, "PayWarCount");
            txtClock.DataBindings.Add("Text", _DbSms.bindsSmsSetting, "SmsClock");
            // Settings block 7 is bound with its own template list (argument 9) and send clock.
            chkReminder7.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "Continuity7", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
            chkSendDirect7.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "ContinuityMsg7", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
            cmbSablon7.DataBindings.Add("SelectedValue", _DbSms.bindsSmsSetting, "ContinuityTempId7");
            defGet.GetCustomMessage(cmbSablon7, "MessageId", "MessageName", false, 9);
            txtClock7.DataBindings.Add("Text", _DbSms.bindsSmsSetting, "ContinuitySmsClock7");
            // Settings block 8 binds its flag, template, day count and confirm option, with the
            // template list loaded using argument 6.
            chkReminder8.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "EtutHatirlatma", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
            cmbSablon8.DataBindings.Add("SelectedValue", _DbSms.bindsSmsSetting, "EtutTempId");
            defGet.GetCustomMessage(cmbSablon8, "MessageId", "MessageName", false, 6);
            txtEtutGun.DataBindings.Add("Text", _DbSms.bindsSmsSetting, "EtutGun");
            chkSendDirect8.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "EtutOnay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);

            // Settings block 9 has no day or clock field; its template list is loaded using
            // argument 11.
            chkReminder9.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "OdevYapmayan", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
            cmbSablon9.DataBindings.Add("SelectedValue", _DbSms.bindsSmsSetting, "OdevTempId");
            defGet.GetCustomMessage(cmbSablon9, "MessageId", "MessageName", false, 11);
            chkSendDirect9.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "OdevOnay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);

            // The three extra birthday reminder sets are bound only when m_strDonemTipi is "1" or
            // "2". For other values those controls stay unbound and their combos stay unfilled.
            if (m_strDonemTipi == "1" || m_strDonemTipi == "2") {
                chkReminder4.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "BirthdayReminder2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
                chkReminder5.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "BirthdayReminder3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
                chkReminder6.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "BirthdayReminder4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
                chkSendDirect4.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "BirRemMsg2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
                chkSendDirect5.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "BirRemMsg3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
                chkSendDirect6.DataBindings.Add("Checked", _DbSms.bindsSmsSetting, "BirRemMsg4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);
                cmbSablon4.DataBindings.Add("SelectedValue", _DbSms.bindsSmsSetting, "BirRemTempId2");
                cmbSablon5.DataBindings.Add("SelectedValue", _DbSms.bindsSmsSetting, "BirRemTempId3");
                cmbSablon6.DataBindings.Add("SelectedValue", _DbSms.bindsSmsSetting, "BirRemTempId4");
                defGet.GetCustomMessage(cmbSablon4, "MessageId", "MessageName", false, 8);
                defGet.GetCustomMessage(cmbSablon5, "MessageId", "MessageName", false, 8);
                defGet.GetCustomMessage(cmbSablon6, "MessageId", "MessageName", false, 8);
            }


            string[] odemeler;
            // OdemeMsg is read as a semicolon list after stripping double quotes. Position 0 maps
            // to chkSenet, 1 to chkCek, and so on through position 5.
            string _odeme = ((DataRowView)_DbSms.bindsSmsSetting[0])["OdemeMsg"].ToString().Replace("\"", "");
            odemeler = _odeme.Split(';');
            // "1" checks a box and any other value clears it. A missing position throws and is
            // caught, which checks the box. So "1;0" checks chkSenet, clears chkCek and checks the
            // other four, and a DBNull value (read as "") clears only chkSenet.
            try { if (odemeler[0] == "1") chkSenet.Checked = true; else chkSenet.Checked = false; } catch { chkSenet.Checked = true; }
            try { if (odemeler[1] == "1") chkCek.Checked = true; else chkCek.Checked = false; } catch { chkCek.Checked = true; }
            try { if (odemeler[2] == "1") chkBankahavaleeft.Checked = true; else chkBankahavaleeft.Checked = false; } catch { chkBankahavaleeft.Checked = true; }
            try { if (odemeler[3] == "1") chkMailorder.Checked = true; else chkMailorder.Checked = false; } catch { chkMailorder.Checked = true; }
            try { if (odemeler[4] == "1") chkBankakmh.Checked = true; else chkBankakmh.Checked = false; } catch { chkBankakmh.Checked = true; }
            try { if (odemeler[5] == "1") chkEgitimkredisi.Checked = true; else chkEgitimkredisi.Checked = false; } catch { chkEgitimkredisi.Checked = true; }
            

            // All twelve installment checkboxes start hidden, and each one is shown only when
            // GetTaksitTuru returns a row for its position.
            chk1.Visible = false;chk2.Visible = false;chk3.Visible = false;chk4.Visible = false;chk5.Visible = false;chk6.Visible = false;chk7.Visible = false;chk8.Visible = false;chk9.Visible = false;chk10.Visible = false;chk11.Visible = false;chk12.Visible = false;
            // Rows are used in table order: row n supplies the caption of checkbox n+1 from
            // Value1. Rows past the twelfth are ignored.
            System.Data.DataTable _t = defGet.GetTaksitTuru(null, null, null, false);
            if (_t != null && _t.Rows.Count > 0) {
                chk1.Text = _t.Rows[0]["Value1"].ToString(); chk1.Visible = true; 
                if(_t.Rows.Count>1){chk2.Text = _t.Rows[1]["Value1"].ToString(); chk2.Visible = true; }
                if(_t.Rows.Count>2){chk3.Text = _t.Rows[2]["Value1"].ToString(); chk3.Visible = true; }
                if(_t.Rows.Count>3){chk4.Text = _t.Rows[3]["Value1"].ToString(); chk4.Visible = true; }
                if(_t.Rows.Count>4){chk5.Text = _t.Rows[4]["Value1"].ToString(); chk5.Visible = true; }
                if(_t.Rows.Count>5){chk6.Text = _t.Rows[5]["Value1"].ToString(); chk6.Visible = true; }
                if(_t.Rows.Count>6){chk7.Text = _t.Rows[6]["Value1"].ToString(); chk7.Visible = true; }
                if(_t.Rows.Count>7){chk8.Text = _t.Rows[7]["Value1"].ToString(); chk8.Visible = true; }
                if(_t.Rows.Count>8){chk9.Text = _t.Rows[8]["Value1"].ToString(); chk9.Visible = true; }
                if(_t.Rows.Count>9){chk10.Text = _t.Rows[9]["Value1"].ToString(); chk10.Visible = true; }
                if(_t.Rows.Count>10){chk11.Text = _t.Rows[10]["Value1"].ToString(); chk11.Visible = true; }
                if(_t.Rows.Count>11){chk12.Text = _t.Rows[11]["Value1"].ToString(); chk12.Visible = true; }
                string[] _tt;
                // TaksitTurleri is decoded like OdemeMsg, but only when at least one installment
                // row exists. With no rows, all twelve boxes stay hidden and keep their earlier
                // checked state.
                string _taksit = ((DataRowView)_DbSms.bindsSmsSetting[0])["TaksitTurleri"].ToString().Replace("\"", "");
                _tt = _taksit.Split(';');
                // Flags are applied to all twelve boxes, hidden ones included, and a missing
                // position again means checked.
                try { if (_tt[0] == "1") chk1.Checked = true; else chk1.Checked = false; } catch { chk1.Checked = true; }
                try { if (_tt[1] == "1") chk2.Checked = true; else chk2.Checked = false; } catch { chk2.Checked = true; }
                try { if (_tt[2] == "1") chk3.Checked = true; else chk3.Checked = false; } catch { chk3.Checked = true; }
                try { if (_tt[3] == "1") chk4.Checked = true; else chk4.Checked = false; } catch { chk4.Checked = true; }
                try { if (_tt[4] == "1") chk5.Checked = true; else chk5.Checked = false; } catch { chk5.Checked = true; }
                try { if (_tt[5] == "1") chk6.Checked = true; else chk6.Checked = false; } catch { chk6.Checked = true; }
                try { if (_tt[6] == "1") chk7.Checked = true; else chk7.Checked = false; } catch { chk7.Checked = true; }
                try { if (_tt[7] == "1") chk8.Checked = true; else chk8.Checked = false; } catch { chk8.Checked = true; }
                try { if (_tt[8] == "1") chk9.Checked = true; else chk9.Checked = false; } catch { chk9.Checked = true; }
                try { if (_tt[9] == "1") chk10.Checked = true; else chk10.Checked = false; } catch { chk10.Checked = true; }
                try { if (_tt[10] == "1") chk11.Checked = true; else chk11.Checked = false; } catch { chk11.Checked = true; }
                try { if (_tt[11] == "1") chk12.Checked = true; else chk12.Checked = false; } catch { chk12.Checked = true; }

            }
        }
        /// <summary>
        /// Reloads the item lists of cmbSablon1 to 7 with the same arguments GetSmsSettings used,
        /// repeating that method's term-type condition for combos 4 to 6. It does not reload
        /// cmbSablon8 or cmbSablon9.
        /// </summary>
        private void RefreshCombo() {
            defGet.GetCustomMessage(cmbSablon1, "MessageId", "MessageName", false, 4);
            defGet.GetCustomMessage(cmbSablon2, "MessageId", "MessageName", false, 4);
            defGet.GetCustomMessage(cmbSablon3, "MessageId", "MessageName", false, 8);
            defGet.GetCustomMessage(cmbSablon7, "MessageId", "MessageName", false, 9);
            if (m_strDonemTipi == "1" || m_strDonemTipi == "2") {
                defGet.GetCustomMessage(cmbSablon4, "MessageId", "MessageName", false, 8);
                defGet.GetCustomMessage(cmbSablon5, "MessageId", "MessageName", false, 8);
                defGet.GetCustomMessage(cmbSablon6, "MessageId", "MessageName", false, 8);
            }
        }
    }
}
