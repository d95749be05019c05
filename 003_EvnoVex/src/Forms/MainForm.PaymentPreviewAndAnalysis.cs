/*
 * Four MainForm helpers for building, previewing and finishing an SMS batch. PreviewForPayment
 * fills the selected template with the current grid student's promissory data and shows it in a
 * MessagePreview dialog. PreviewTysWebMsg does the same for a fixed credentials text. MesajAnaliz
 * filters the pending rows in _DbSms.bindsSms, passes each text to SmsParcala, checks the counters
 * against m_intKontorSayisi and shows an SmsDialog. Its intResult then goes to RecordOrganize,
 * which marks, sends or deletes the pending rows. The bindsSms filter is shared state: each method
 * sets it, and RecordOrganize relies on what MesajAnaliz left in place.
 */
#pragma warning disable 1591

namespace EvnoVex.Forms
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Builds the preview text from rtxtMsg with the template in cmbSablon. The template's
        /// "Keywords" and "Fields" columns are semicolon lists matched by position: keyword i in
        /// the text is replaced by the value of field i. Any exception, including a grid with no
        /// current row, is logged and shown in a message box rather than thrown.
        /// </summary>
        private void PreviewForPayment()
        {
            try
            {
                System.Data.DataRowView drvSablon = (System.Data.DataRowView)cmbSablon.SelectedItem;
                string _MsgText = rtxtMsg.Text;
                // Single empty-string defaults used when no template is selected. The keyword loop
                // then runs once with "" and replaces nothing.
                string[] ArrFields = { "" };
                string[] ArrKeywords = { "" };

                if (drvSablon != null)
                {
                    ArrFields = drvSablon["Fields"].ToString().Split(';');
                    ArrKeywords = drvSablon["Keywords"].ToString().Split(';');
                }

                string _Info = "";
                int _StudentNumber = System.Convert.ToInt32(grdPeoples.CurrentRow.Cells["StudentNumber"].Value);
                // The result is kept in the m_dtMsg field, not a local, so the table and the
                // columns added below stay on the form after the preview closes.
                m_dtMsg = _DbStudent.GetCurrentPromissory(_StudentNumber, m_intDetailNumber, m_dtpicDate1, m_dtpicDate2, m_strDonemTipi, m_bLate, m_bToplamOdeme, m_bBankaGecikme, m_intAvukatta);

                if (m_dtMsg != null)
                {
                    // Adds both columns together only when LateTotal is missing, so the two
                    // assignments under the row check always have a column to write into.
                    if (!m_dtMsg.Columns.Contains("LateTotal"))
                    {
                        m_dtMsg.Columns.Add("LateCount");
                        m_dtMsg.Columns.Add("LateTotal");
                    }

                    // An empty result shows no dialog and no message; the method just returns.
                    if (m_dtMsg.Rows.Count > 0)
                    {
                        m_dtMsg.Rows[0]["LateTotal"] = _DbStudent.GetLatedTotalDebt2(_StudentNumber, m_intDetailNumber, m_dtpicDate1, m_dtpicDate2, m_intAvukatta);
                        m_dtMsg.Rows[0]["LateCount"] = _DbStudent.GetLatedTotalCount2(_StudentNumber, m_intDetailNumber, m_dtpicDate1, m_dtpicDate2, m_intAvukatta);
                        // Restarts from the editor text, so replacements from an earlier preview
                        // never carry over.
                        _MsgText = rtxtMsg.Text;

                        for (int i = 0; i < ArrKeywords.Length; i++)
                        {
                            // These fixed keywords map to lookup names rather than to the
                            // template's field list. String.Replace changes every occurrence
                            // anywhere in the text, so a keyword that is also part of ordinary
                            // words changes those words too. Each line runs only when the table
                            // has the matching name column.
                            if (ArrKeywords[i] == "Sinif" && m_dtMsg.Columns.Contains("ClassName")) _MsgText = _MsgText.Replace("Sinif", m_dtMsg.DefaultView[0]["ClassName"].ToString().TrimEnd());
                            if (ArrKeywords[i] == "Sube_No" && m_dtMsg.Columns.Contains("DepartmentName")) _MsgText = _MsgText.Replace("Sube_No", m_dtMsg.DefaultView[0]["DepartmentName"].ToString().TrimEnd());
                            if (ArrKeywords[i] == "Brans" && m_dtMsg.Columns.Contains("BranchName")) _MsgText = _MsgText.Replace("Brans", m_dtMsg.DefaultView[0]["BranchName"].ToString().TrimEnd());
                            if (ArrKeywords[i] == "Okul_Kodu" && m_dtMsg.Columns.Contains("SchoolName")) _MsgText = _MsgText.Replace("Okul_Kodu", m_dtMsg.DefaultView[0]["SchoolName"].ToString().TrimEnd());
                            if (ArrKeywords[i] == "Son_Durum_Kodu" && m_dtMsg.Columns.Contains("LastStateName")) _MsgText = _MsgText.Replace("Son_Durum_Kodu", m_dtMsg.DefaultView[0]["LastStateName"].ToString().TrimEnd());
                            if (ArrKeywords[i] == "Kurs_Tipi" && m_dtMsg.Columns.Contains("CourseName")) _MsgText = _MsgText.Replace("Kurs_Tipi", m_dtMsg.DefaultView[0]["CourseName"].ToString().TrimEnd());
                            if (ArrKeywords[i] == "Referans_Kodu" && m_dtMsg.Columns.Contains("ReferanceName")) _MsgText = _MsgText.Replace("Referans_Kodu", m_dtMsg.DefaultView[0]["ReferanceName"].ToString().TrimEnd());
                            if (ArrKeywords[i] == "Ozel1" && m_dtMsg.Columns.Contains("PrivateName1")) _MsgText = _MsgText.Replace("Ozel1", m_dtMsg.DefaultView[0]["PrivateName1"].ToString().TrimEnd());
                            if (ArrKeywords[i] == "Ozel2" && m_dtMsg.Columns.Contains("PrivateName2")) _MsgText = _MsgText.Replace("Ozel2", m_dtMsg.DefaultView[0]["PrivateName2"].ToString().TrimEnd());
                            if (ArrKeywords[i] == "Özel3" && m_dtMsg.Columns.Contains("PrivateName3")) _MsgText = _MsgText.Replace("Özel3", m_dtMsg.DefaultView[0]["PrivateName3"].ToString().TrimEnd());
                            if (ArrKeywords[i] == "Danisman_Ogretmen" && m_dtMsg.Columns.Contains("AdvisorName")) _MsgText = _MsgText.Replace("Danisman_Ogretmen", m_dtMsg.DefaultView[0]["AdvisorName"].ToString().TrimEnd());
                            if (ArrKeywords[i] == "EgitimDanismani" && m_dtMsg.Columns.Contains("RecordedName")) _MsgText = _MsgText.Replace("EgitimDanismani", m_dtMsg.DefaultView[0]["RecordedName"].ToString().TrimEnd());

                            // General case: a non-empty keyword whose paired field is a column of
                            // the result takes the first row's value, trimmed. Any " 00:00:00" is
                            // removed, so a date-only DateTime shows just its date part.
                            if (ArrKeywords[i] != "" && m_dtMsg.Columns.Contains(ArrFields[i]))
                                _MsgText = _MsgText.Replace(ArrKeywords[i], m_dtMsg.Rows[0][ArrFields[i]].ToString().TrimEnd().Replace(" 00:00:00", ""));
                            else
                            {
                                // Only reached when the keyword is empty or its paired field is
                                // not a result column.
                                if (ArrFields[i] == "ToplamKalan")
                                {
                                    _MsgText = _MsgText.Replace(ArrKeywords[i], m_dtMsg.DefaultView[0]["ToplamKalan"].ToString());
                                }

                                // "Gsmm" stands for the name of whoever will receive the message,
                                // chosen by which phone columns are visible and filled for the
                                // current grid row.
                                if (ArrFields[i] == "Gsmm")
                                {
                                    // In send-to-anyone mode, the first four rows of grdPriority
                                    // give the order. The first entry whose "...Acik" grid column
                                    // is visible and has a non-null, non-empty value wins, and
                                    // setting j to 4 ends the loop. If nothing matches, the
                                    // keyword stays in the text.
                                    if (Program.m_bSendToAnyone)
                                    {
                                        for (int j = 0; j < 4; j++)
                                        {
                                            // An empty Field entry is skipped, so a priority row
                                            // can be left blank without stopping the search.
                                            string field = grdPriority.Rows[j].Cells["Field"].Value.ToString();

                                            if (field != "")
                                            {
                                                if (field == "Gsm" && grdPeoples.Columns["GsmAcik"].Visible && grdPeoples.CurrentRow.Cells["GsmAcik"].Value != System.DBNull.Value && !string.IsNullOrEmpty(grdPeoples.CurrentRow.Cells["GsmAcik"].Value.ToString()))
                                                {
                                                    // The student's own line pairs StudentName with
                                                    // FatherSurname, since no separate student surname
                                                    // is read here.
                                                    _MsgText = _MsgText.Replace(ArrKeywords[i], m_dtMsg.DefaultView[0]["StudentName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["FatherSurname"].ToString().TrimEnd());
                                                    j = 4;
                                                }

                                                if (field == "GuardianGsm" && grdPeoples.Columns["GuardianGsmAcik"].Visible && grdPeoples.CurrentRow.Cells["GuardianGsmAcik"].Value != System.DBNull.Value && !string.IsNullOrEmpty(grdPeoples.CurrentRow.Cells["GuardianGsmAcik"].Value.ToString()))
                                                {
                                                    _MsgText = _MsgText.Replace(ArrKeywords[i], m_dtMsg.DefaultView[0]["GuardianName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["GuardianSurname"].ToString().TrimEnd());
                                                    j = 4;
                                                }

                                                if (field == "MotherGsm" && grdPeoples.Columns["MotherGsmAcik"].Visible && grdPeoples.CurrentRow.Cells["MotherGsmAcik"].Value != System.DBNull.Value && !string.IsNullOrEmpty(grdPeoples.CurrentRow.Cells["MotherGsmAcik"].Value.ToString()))
                                                {
                                                    _MsgText = _MsgText.Replace(ArrKeywords[i], m_dtMsg.DefaultView[0]["MotherName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["MotherSurname"].ToString().TrimEnd());
                                                    j = 4;
                                                }

                                                if (field == "FatherGsm" && grdPeoples.Columns["FatherGsmAcik"].Visible && grdPeoples.CurrentRow.Cells["FatherGsmAcik"].Value != System.DBNull.Value && !string.IsNullOrEmpty(grdPeoples.CurrentRow.Cells["FatherGsmAcik"].Value.ToString()))
                                                {
                                                    _MsgText = _MsgText.Replace(ArrKeywords[i], m_dtMsg.DefaultView[0]["FatherName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["FatherSurname"].ToString().TrimEnd());
                                                    j = 4;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without send-to-anyone the order is fixed: father, then
                                        // mother, then guardian, then the student. The first one
                                        // with a visible, filled phone column gives the name.
                                        // Unlike the priority path, if none qualifies the keyword
                                        // is replaced with an empty string.
                                        if (grdPeoples.Columns["FatherGsmAcik"].Visible && grdPeoples.CurrentRow.Cells["FatherGsmAcik"].Value != System.DBNull.Value && !string.IsNullOrEmpty(grdPeoples.CurrentRow.Cells["FatherGsmAcik"].Value.ToString()))
                                            _MsgText = _MsgText.Replace(ArrKeywords[i], m_dtMsg.DefaultView[0]["FatherName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["FatherSurname"].ToString().TrimEnd());
                                        else if (grdPeoples.Columns["MotherGsmAcik"].Visible && grdPeoples.CurrentRow.Cells["MotherGsmAcik"].Value != System.DBNull.Value && !string.IsNullOrEmpty(grdPeoples.CurrentRow.Cells["MotherGsmAcik"].Value.ToString()))
                                            _MsgText = _MsgText.Replace(ArrKeywords[i], m_dtMsg.DefaultView[0]["MotherName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["MotherSurname"].ToString().TrimEnd());
                                        else if (grdPeoples.Columns["GuardianGsmAcik"].Visible && grdPeoples.CurrentRow.Cells["GuardianGsmAcik"].Value != System.DBNull.Value && !string.IsNullOrEmpty(grdPeoples.CurrentRow.Cells["GuardianGsmAcik"].Value.ToString()))
                                            _MsgText = _MsgText.Replace(ArrKeywords[i], m_dtMsg.DefaultView[0]["GuardianName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["GuardianSurname"].ToString().TrimEnd());
                                        else if (grdPeoples.Columns["GsmAcik"].Visible && grdPeoples.CurrentRow.Cells["GsmAcik"].Value != System.DBNull.Value && !string.IsNullOrEmpty(grdPeoples.CurrentRow.Cells["GsmAcik"].Value.ToString()))
                                            _MsgText = _MsgText.Replace(ArrKeywords[i], m_dtMsg.DefaultView[0]["StudentName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[0]["FatherSurname"].ToString().TrimEnd());
                                        else _MsgText = _MsgText.Replace(ArrKeywords[i], "");
                                    }
                                }
                            }
                        }

                        // Clears the status label before the modal preview opens.
                        lblMesaj.Text = "";

                        // The dialog only displays the text; nothing is sent or saved from here.
                        EvnoVex.Forms.PopupForms.MessagePreview _Dialog = new EvnoVex.Forms.PopupForms.MessagePreview(_MsgText);
                        _Dialog.ShowDialog();
                    }
                }
            }
            catch (System.Exception ex)
            {
                logger.ADD("MainForm.cs", "PreviewForPayment()", ex.Source, ex.Message);
                System.Windows.Forms.MessageBox.Show("MainForm.cs <PreviewForPayment> Hata : " + ex.Message);
            }
        }

        /// <summary>
        /// Previews the login-information SMS for the current grid row. Errors are logged and shown
        /// the same way as in PreviewForPayment.
        /// </summary>
        private void PreviewTysWebMsg()
        {
            string Msg = "";

            try
            {
                int _StudentNumber = System.Convert.ToInt32(grdPeoples.CurrentRow.Cells["StudentNumber"].Value);
                string tc = "";
                string tys = "";
                // DBNull cells leave the strings empty instead of failing in ToString.
                if (grdPeoples.CurrentRow.Cells["TcIdentityNo"].Value != System.DBNull.Value) tc = grdPeoples.CurrentRow.Cells["TcIdentityNo"].Value.ToString();
                if (grdPeoples.CurrentRow.Cells["TYSPasword"].Value != System.DBNull.Value) tys = grdPeoples.CurrentRow.Cells["TYSPasword"].Value.ToString();
                Msg = "";
                // m_bIsTysMsg chooses the TYS text with the phone number m_strTel or the web text
                // with the address m_strWeb. Both texts insert the value from the TYSPasword cell.
                if (m_bIsTysMsg) Msg = "TYS Bilgileriniz: Kullanıcı adına TC Kimli No yu kullanın, TYS Şifreniz: " + tys + " Aranacak Tlf: " + m_strTel;
                else Msg = "WEB Bilgileriniz: Kullanıcı adına TC Kimli No yu kullanın, WEB Şifreniz: " + tys + " WEB Adresimiz: " + m_strWeb;

                if (Msg != "")
                {
                    lblMesaj.Text = "";
                    EvnoVex.Forms.PopupForms.MessagePreview _Dialog = new EvnoVex.Forms.PopupForms.MessagePreview(Msg);
                    _Dialog.ShowDialog();
                }
            }
            catch (System.Exception ex)
            {
                logger.ADD("MainForm.cs", "PreviewTysWebMsg()", ex.Source, ex.Message);
                System.Windows.Forms.MessageBox.Show("MainForm.cs <PreviewTysWebMsg> Hata : " + ex.Message);
            }
        }

        /// <summary>
        /// Carries out the choice returned by SmsDialog. 2 keeps the pending 'Y' rows but marks
        /// them 'B'. 1 sends, then marks the view's rows 'B'. Any other value clears the people
        /// grid and deletes the pending rows. Each branch passes dsSms and "Sms" to ReflectChanges
        /// after editing the bound rows.
        /// </summary>
        private void RecordOrganize(int intResult)
        {
            string filter;
            int delete;

            if (intResult == 2)
            {
                // The filter is saved so it can be put back once the rows are marked.
                filter = _DbSms.bindsSms.Filter;
                // The SenderNum = 'Y' condition is dropped first. Otherwise each row changed to
                // 'B' would leave the view during the loop, shifting later rows down and making
                // the index skip them.
                if (_DbSms.bindsSms.Filter.Contains(" AND SenderNum = 'Y'")) _DbSms.bindsSms.Filter = _DbSms.bindsSms.Filter.Replace(" AND SenderNum = 'Y'", "");

                for (delete = 0; delete < _DbSms.bindsSms.Count; delete++)
                {
                    if (((System.Data.DataRowView)_DbSms.bindsSms.List[delete])["SenderNum"].ToString() == "Y")
                    {
                        ((System.Data.DataRowView)_DbSms.bindsSms.List[delete])["SenderNum"] = "B";
                        // EndEdit commits each changed row before moving to the next index.
                        _DbSms.bindsSms.EndEdit();
                    }
                }
                _DbSms.ReflectChanges(_DbSms.dsSms, "Sms");
                _DbSms.bindsSms.Filter = filter;
            }
            else if (intResult == 1)
            {
                // SendSms runs before the rows are marked, so it still sees them in their pending
                // state.
                SendSms();

                for (delete = 0; delete < _DbSms.bindsSms.Count; delete++)
                {
                    // A DBNull SenderNum counts as not yet 'B'; the null check comes first so
                    // ToString is never used to test it.
                    if (((System.Data.DataRowView)_DbSms.bindsSms.List[delete])["SenderNum"] == System.DBNull.Value || ((System.Data.DataRowView)_DbSms.bindsSms.List[delete])["SenderNum"].ToString() != "B")
                    {
                        ((System.Data.DataRowView)_DbSms.bindsSms.List[delete])["SenderNum"] = "B";
                        _DbSms.bindsSms.EndEdit();
                    }
                }

                _DbSms.ReflectChanges(_DbSms.dsSms, "Sms");
                // m_bIkaz is set false only around the credit refresh below and set true again
                // afterwards.
                m_bIkaz = false;

                if (txtKalanKontor.Visible)
                {
                    // When the remaining-credit box is shown, btnKontrol_Click refreshes it. The
                    // originator index is saved before the handler runs and written back after it,
                    // so the user's choice is kept.
                    int _CmbIndex = cmbOrjinator.SelectedIndex;
                    btnKontrol_Click(null, null);
                    cmbOrjinator.SelectedIndex = _CmbIndex;
                }

                m_bIkaz = true;
            }
            else
            {
                // The count is taken once because each Remove shrinks Rows. Row 0 is selected and
                // removed each time until the grid is empty.
                int totalRow = grdPeoples.Rows.Count;
                for (delete = 0; delete < totalRow; delete++)
                {
                    grdPeoples.Rows[0].Selected = true;
                    grdPeoples.Rows.Remove(grdPeoples.SelectedRows[0]);
                }

                // Narrows the view to pending rows only: no SmsId, SenderNum 'Y', and either the
                // current operator's MsgType or an automatic type. m_strMsgTypeFilter is added in
                // front when set.
                if (!string.IsNullOrEmpty(m_strMsgTypeFilter)) _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL AND SenderNum = 'Y' AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                else _DbSms.bindsSms.Filter = "SmsId IS NULL AND SenderNum = 'Y' AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";

                // As with the grid, the count is fixed first and RemoveAt(0) is used, since each
                // removal shifts the remaining rows up.
                int totalCount = _DbSms.bindsSms.Count;
                for (delete = 0; delete < totalCount; delete++)
                {
                    _DbSms.bindsSms.RemoveAt(0);
                }

                _DbSms.ReflectChanges(_DbSms.dsSms, "Sms");

                // Leaves the view on all unsent rows of this operator, without the SenderNum
                // condition.
                if (!string.IsNullOrEmpty(m_strMsgTypeFilter)) _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                else _DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
            }
        }

        /// <summary>
        /// Counts messages and credits for the pending batch, refuses to continue when credits fall
        /// short, and otherwise asks the user through SmsDialog what to do with the rows.
        /// </summary>
        private void MesajAnaliz()
        {
            try
            {
                // Same pending-row filter used for deletion in RecordOrganize, without
                // m_strMsgTypeFilter.
                _DbSms.bindsSms.Filter = "SmsId IS NULL AND SenderNum = 'Y' AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                // Both counters restart at zero here and are read after SmsParcala has run for
                // every row.
                m_intMesajCount = 0;
                m_intContorCount = 0;
                hdMesaj.HeaderText = "Mesajlar analizi yapılıyor, Lütfen bekleyiniz";
                pbGauge.Value = 0;
                // The progress bar's maximum is the number of filtered rows, and it advances by
                // one for each row, text or not, so it ends full.
                pbGauge.Maximum = _DbSms.bindsSms.List.Count;
                pnlMesaj.Visible = true;
                pnlMesaj.BringToFront();
                // DoEvents lets the panel and its header paint before the loop begins; the call
                // inside the loop keeps the gauge updating.
                System.Windows.Forms.Application.DoEvents();

                for (int i = 0; i < _DbSms.bindsSms.List.Count; i++)
                {
                    pbGauge.Value += 1;
                    System.Windows.Forms.Application.DoEvents();
                    // Rows with a DBNull or empty SmsText are skipped and add nothing to the
                    // counters.
                    if (((System.Data.DataRowView)_DbSms.bindsSms.List[i])["SmsText"] != System.DBNull.Value && ((System.Data.DataRowView)_DbSms.bindsSms.List[i])["SmsText"].ToString().Length > 0)
                        SmsParcala(m_intFirmCodeUse, ((System.Data.DataRowView)_DbSms.bindsSms.List[i])["SmsText"].ToString());
                }

                pnlMesaj.Visible = false;

                // When the credits needed exceed m_intKontorSayisi, the method returns before the
                // dialog. RecordOrganize is not called, so the rows stay in their pending 'Y'
                // state.
                if (m_intKontorSayisi < m_intContorCount)
                {
                    System.Windows.Forms.MessageBox.Show("Hazırlanan mesajlarınız için " + m_intContorCount + " kontöre ihtiyacınız var\nKontör sayınız yetersiz");
                    return;
                }

                // Pending rows beyond m_intMsgCount are treated as waiting, and the rest of the
                // counted messages as prepared. For example, with 10 rows in view, m_intMsgCount 6
                // and m_intMesajCount 14, Bekleyen is 4 and Hazirlanan is 14 − 4 = 10.
                int Bekleyen = _DbSms.bindsSms.List.Count - m_intMsgCount;
                int Hazirlanan = m_intMesajCount - (_DbSms.bindsSms.List.Count - m_intMsgCount);

                EvnoVex.Forms.PopupForms.SmsDialog _Dialog = null;
                // The waiting and total lines appear only when some messages are waiting;
                // otherwise the dialog shows the prepared count and credits.
                if (Bekleyen > 0)
                {
                    _Dialog = new EvnoVex.Forms.PopupForms.SmsDialog("Bekleyen.. : " + Bekleyen + " adet mesaj" + "\nHazırlanan : " + Hazirlanan + " adet mesaj" + "\nToplam.... : " + m_intMesajCount + " adet mesaj" + "\n\nGerekli Kontör Sayısı : " + m_intContorCount + " kontör");
                }
                else
                {
                    _Dialog = new EvnoVex.Forms.PopupForms.SmsDialog("Hazırlanan : " + Hazirlanan + " adet mesaj" + "\n\nGerekli Kontör Sayısı : " + m_intContorCount + " kontör");
                }
                _Dialog.ShowDialog();

                // The advertising flag, MERSIS number and contact number are copied from the
                // dialog after it closes, before RecordOrganize acts on the user's choice.
                m_strState = "Y";

                m_bReklamVar = _Dialog.m_bReklamVar;
                m_strMersisNo = _Dialog.m_strMersisNo;
                m_strIletisimNo = _Dialog.m_strIletisimNo;

                RecordOrganize(_Dialog.intResult);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("MainForm.cs - MesajAnaliz()  Hata: " + ex.Message);
            }
        }
    }
}
