/*
 * Builds outgoing SMS records for the people listed in grdPeoples and then refreshes the
 * pending-message view. BuilMsgForTsy_Web writes a fixed login-details text for each person from
 * the grid's identity and password columns. RepaceFieldForGeneral first loads a source table into
 * m_dtMsg according to Program.m_intType, matches each grid row to a row of that table, and fills
 * the rtxtMsg template from it. Both choose recipient numbers the same way: either the first
 * usable number in grdPriority order, or every number whose Program send flag is on. Both hand
 * each text and number to AddMessageToDb and share form state: m_intMsgCount, the invalid-number
 * fields and the _DbSms.bindsSms filter. ToSqlNumber turns Program.m_strNumbers entries into
 * numeric SQL literals for the WHERE clauses.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvnoVex.Business;


namespace EvnoVex.Forms
{
    public partial class MainForm : BaseForm
    {
       

#region Mesaj oluşturulması alt yordamları

        /// <summary>
        /// TYS / WEB giriş bilgileri mesajlarını oluşturma metodu
        /// </summary>
        private void BuilMsgForTsy_Web()
        {
            try
            {
                // Zeroed so that the empty-result check after the loop reflects only messages
                // added during this run.
                m_intMsgCount = 0;
                var strMessage = "";
                var strTel = "";
                var intStudentNumber = 0;

                //Gönderilmemiş mesajları filtrele
                if (_DbSms.bindsSms != null)
                {
                    // Shows only unsent rows, those whose SmsId is still null, whose MsgType
                    // equals the current operator or starts with 'OTOMATİK '. When
                    // m_strMsgTypeFilter is set, it is joined in front of that expression with
                    // AND.
                    if (!string.IsNullOrEmpty(m_strMsgTypeFilter))
                        _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                    else _DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                }

                // Shows the progress panel before any work starts. Application.DoEvents lets it
                // paint now, because the loop below runs on the UI thread.
                hdMesaj.HeaderText = "Mesajlar hazırlanıyor, Lütfen bekleyiniz";
                pbGauge.Value = 0;
                // One gauge step per grid row. The loop runs exactly Rows.Count times, so Value
                // reaches Maximum and never goes past it.
                pbGauge.Maximum = grdPeoples.Rows.Count;
                // The invalid-number list and its count are cleared here and read after the loop,
                // so the report covers only this run.
                m_strHataliTlfler = "";
                m_intHataliTlfCount = 0;
                pnlMesaj.Visible = true;
                pnlMesaj.BringToFront();
                Application.DoEvents();

                for (var intLoop = 0; intLoop < grdPeoples.Rows.Count; intLoop++)
                {
                    // DoEvents on every row keeps the form responsive and repaints the gauge while
                    // messages are created.
                    pbGauge.Value += 1;
                    Application.DoEvents();

                    // This number is passed with every message built for this row. Convert.ToInt32
                    // throws on a non-numeric or DBNull value, and the catch below then ends the
                    // whole run.
                    intStudentNumber = Convert.ToInt32(grdPeoples.Rows[intLoop].Cells["StudentNumber"].Value);
                    var strTC = "";
                    var strTySPass = "";

                    // A DBNull cell leaves the value empty. Rows missing either the identity
                    // number or the password are skipped, so only rows with both values produce
                    // messages.
                    if (grdPeoples.Rows[intLoop].Cells["TcIdentityNo"].Value != DBNull.Value)
                        strTC = grdPeoples.Rows[intLoop].Cells["TcIdentityNo"].Value.ToString();
                    if (grdPeoples.Rows[intLoop].Cells["TYSPasword"].Value != DBNull.Value)
                        strTySPass = grdPeoples.Rows[intLoop].Cells["TYSPasword"].Value.ToString();
                    if (strTySPass == "" || strTC == "") continue;

                    // m_bIsTysMsg chooses between two texts. Both embed the person's password; the
                    // TYS text appends the contact phone m_strTel, and the other appends the web
                    // address m_strWeb.
                    strMessage = "";
                    strTel = "";
                    //Web Gönderimi
                    if (m_bIsTysMsg) strMessage = "TYS Bilgileriniz: Kullanıcı adına TC Kimli No yu kullanın, TYS Şifreniz: " + strTySPass + " Aranacak Tlf: " + m_strTel;
                    else strMessage = "WEB Bilgileriniz: Kullanıcı adına TC Kimli No yu kullanın, WEB Şifreniz: " + strTySPass + " WEB Adresimiz: " + m_strWeb;

                    if (strMessage == "") continue;

                    //Sms Atma
                    if (Program.m_bSendToAnyone)
                    {
                        // Priority mode: the first four rows of grdPriority name phone columns in
                        // order, so grdPriority must have at least four rows. A '<Field>Acik' cell
                        // is used only if it is visible, not DBNull and not empty. Example: with
                        // the order Gsm, FatherGsm and an empty GsmAcik, the text goes to
                        // FatherGsmAcik alone. Otherwise, each of father, mother, guardian and
                        // student gets a copy when its Program flag is set and its Acik cell is
                        // not empty; a DBNull cell turns into an empty string and is skipped.
                        for (var intType = 0; intType < 4; intType++)
                        {
                            var field = grdPriority.Rows[intType].Cells["Field"].Value.ToString();
                            if (field != "")
                            {
                                if (grdPeoples.Rows[intLoop].Cells[field + "Acik"].Visible
                                    && grdPeoples.Rows[intLoop].Cells[field + "Acik"].Value != DBNull.Value
                                     && !string.IsNullOrEmpty(grdPeoples.Rows[intLoop].Cells[field + "Acik"].Value.ToString()))
                                {

                            AddMessageToDb(strMessage, grdPeoples.Rows[intLoop].Cells[field + "Acik"].Value.ToString(),
                                                intStudentNumber);
                            // Setting the counter to 4 ends the priority loop, so each person
                            // receives at most one message in this mode.
                            intType = 4; //Çıkar
                        }
                    }
                    }
                    }
                    else
                    {

                        //Öğrenci Babaya SMS Atılsın mı?
                        if (Program.m_bSendToFather &&
                            !string.IsNullOrEmpty(grdPeoples.Rows[intLoop].Cells["FatherGsmAcik"].Value.ToString()))
                            AddMessageToDb(strMessage, grdPeoples.Rows[intLoop].Cells["FatherGsmAcik"].Value.ToString(),
                                           intStudentNumber);



                        //Öğrenci Anneye SMS Atılsın mı?
                        if (Program.m_bSendToMother && !string.IsNullOrEmpty(grdPeoples.Rows[intLoop].Cells["MotherGsmAcik"].Value.ToString()))
                            AddMessageToDb(strMessage, grdPeoples.Rows[intLoop].Cells["MotherGsmAcik"].Value.ToString(), intStudentNumber);


                        //Öğrenci Velisine SMS Atılsın mı?
                        if (Program.m_bSendToGuardian &&
                            !string.IsNullOrEmpty(grdPeoples.Rows[intLoop].Cells["GuardianGsmAcik"].Value.ToString()))
                            AddMessageToDb(strMessage, grdPeoples.Rows[intLoop].Cells["GuardianGsmAcik"].Value.ToString(), intStudentNumber);

                        //Öğrenciye SMS Atılsın mı?
                        if (Program.m_bSendToStudent && !string.IsNullOrEmpty(grdPeoples.Rows[intLoop].Cells["GsmAcik"].Value.ToString()))
                            AddMessageToDb(strMessage, grdPeoples.Rows[intLoop].Cells["GsmAcik"].Value.ToString(), intStudentNumber);

                    }
                }

                pnlMesaj.Visible = false;

                //Hatalı numaralar listeleniyor
                if (!String.IsNullOrEmpty(m_strHataliTlfler))
                {
                    // Shown only when something was recorded in the invalid-number list during
                    // this run; m_intHataliTlfCount gives the count shown in the text.
                    MessageBox.Show("Aşağıdaki " + m_intHataliTlfCount +
                    " adet telefon nosu hatalı olduğundan\nbu numaralara SMS oluşturulmadı.\n\n" + m_strHataliTlfler);
                }

                //Hiç kayıt eklenmedi ise çık
                if (m_intMsgCount == 0)
                {
                    // With no records added, the method returns here, so the second filter pass,
                    // MesajAnaliz and the reset of m_strState are all skipped.
                    MessageBox.Show("Hiç mesaj kaydı oluşturulmadı");
                    return;
                }

                //Analizi göster
                Refresh();

                if (!string.IsNullOrEmpty(m_strMsgTypeFilter))
                    _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                else _DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";

                // MesajAnaliz runs only after the filter is set again. m_strState is cleared only
                // on this success path; the early return and the catch leave it unchanged.
                MesajAnaliz();
                m_strState = "";

            }
            catch (Exception exp)
            {
                // Any exception from grid access, conversion or message creation ends the run
                // here. It is logged under this method's name and shown in a message box. The
                // steps after the loop, including hiding pnlMesaj, do not run.
                logger.ADD("MainForm.cs", "BuilMsgForTsy_Web", exp.Source, exp.Message);
                MessageBox.Show(@"MainForm.cs <BuilMsgForTsy_Web> Hata : " + exp.Message);
            }
        }

        /// <summary>
        /// Genel Mesaj Oluşturuluyor
        /// </summary>
        private void RepaceFieldForGeneral()
        {
            try
            {
                // Reset for the same reason as in BuilMsgForTsy_Web: the zero check after the loop
                // must count only this run.
                m_intMsgCount = 0;
                // Program.m_intType selects what is loaded into m_dtMsg below. Values below 4 load
                // a student-based list chosen by m_bOdev, m_bServis or m_bOnceki. Type 4 loads
                // interviews, 5 personnel and 6 students, each filtered by Program.m_strNumbers.
                // Type 7 has no loading branch, so m_dtMsg keeps whatever it held before this
                // call.
                var dbExam = new DbExam();

                //Gönderilmemiş mesajları filtrele
                if (_DbSms.bindsSms != null)
                {
                    if (!string.IsNullOrEmpty(m_strMsgTypeFilter))
                        _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                    else _DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                }

                //Öğrenci ve veli girişlerinden gelen mesajlar

                if (Program.m_intType < 4)
                {
                    //Ödev listesini yükle
                    if (m_bOdev)
                        m_dtMsg = _DbStudent.ListOdevListesi(0, m_intRecordType, m_dtpicDate1, m_dtpicDate2, m_intDDType, m_bBildirim, "");
                    else //Servis Bilgisi gönder
                        if (m_bServis)
                            m_dtMsg = _DbStudent.ListServisListesi(0, "", "");
                        else //Bir önceki dönem mezun listesi
                            if (m_bOnceki)
                            {
                                //Aktif Dönem Öğrenci Listesi
                                var dtAktif = _DbStudent.GetAllStudents(m_strDonemTipi, 0, false, 0, 0, false, m_strDil);

                                //Önceki dönem listesi
                                var dtEski = _DbStudent.GetAllStudentsEski(0, m_strOncekiTermNeme, m_strDonemTipi, 0, false, 0);
                                // The old list is sorted by FullName so that DefaultView.Find can
                                // look up each active student's name in it.
                                dtEski.DefaultView.Sort = "FullName";

                                // Each active student whose FullName is found removes one old row,
                                // so what remains are previous-term students not enrolled now.
                                // Example: active A, B and previous A, C, B leave only C. Find
                                // returns a single index, so a name listed twice in the old list
                                // loses only one copy per matching active row.
                                for (var intLoop = 0; intLoop < dtAktif.Rows.Count; intLoop++)
                                {
                                    var intRow = dtEski.DefaultView.Find(dtAktif.Rows[intLoop]["FullName"]);
                                    if (intRow <= -1) continue;
                                    // Deleting through the view drops the row from the view's
                                    // current rows at once, so the next Find no longer sees it. An
                                    // exception from Delete is ignored, and that row stays in the
                                    // result.
                                    try
                                    {
                                        dtEski.DefaultView[intRow].Delete();
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                // AcceptChanges removes the deleted rows from the table. ToTable
                                // then copies the remaining view rows, in FullName order, into the
                                // new m_dtMsg.
                                dtEski.AcceptChanges();
                                m_dtMsg = dtEski.DefaultView.ToTable();
                            }
                            else //Normal sorgu
                                m_dtMsg = _DbStudent.GetAllStudents(m_strDonemTipi, m_intRecordType, m_bKardes, m_intDDType, 0, false, m_strDil);
                }

                //Görüşme listesi
                if (Program.m_intType == 4)
                {
                    var strFilter = "";
                    if (Program.m_strNumbers.Length > 0)
                    {
                        // Builds 'WHERE InterviewId=a OR InterviewId=b ...' with each entry passed
                        // through ToSqlNumber. Example: entries "12" and "x7" give WHERE
                        // InterviewId=12 OR InterviewId=NULL. With no entries,
                        // ListStudentInterview receives an empty string.
                        for (var i = 0; i < Program.m_strNumbers.Length; i++)
                        {
                            if (i == 0)
                                strFilter = "WHERE InterviewId=" + ToSqlNumber(Program.m_strNumbers[i]);
                            else strFilter = strFilter + " OR InterviewId=" + ToSqlNumber(Program.m_strNumbers[i]);
                        }
                    }
                    m_dtMsg = _dbRep.ListStudentInterview(strFilter);
                }

                //Personel listesi
                if (Program.m_intType == 5)
                {
                    var strFilter = "";
                    if (Program.m_strNumbers.Length > 0)
                    {
                        // Same clause construction as for interviews, keyed on PersonnelNo and
                        // passed to ListPersonnel.
                        for (var i = 0; i < Program.m_strNumbers.Length; i++)
                        {
                            if (i == 0)
                                strFilter = "WHERE PersonnelNo=" + ToSqlNumber(Program.m_strNumbers[i]);
                            else strFilter = strFilter + " OR PersonnelNo=" + ToSqlNumber(Program.m_strNumbers[i]);
                        }
                    }
                    m_dtMsg = _dbRep.ListPersonnel(strFilter);
                }

                //Öğrenci listesi
                if (Program.m_intType == 6)
                {
                    var strFilter = "";
                    if (Program.m_strNumbers.Length > 0)
                    {
                        // Same clause construction, keyed on StudentNumber and passed to
                        // ListStudent.
                        for (var i = 0; i < Program.m_strNumbers.Length; i++)
                        {
                            if (i == 0)
                                strFilter = "WHERE StudentNumber=" + ToSqlNumber(Program.m_strNumbers[i]);
                            else strFilter = strFilter + " OR StudentNumber=" + ToSqlNumber(Program.m_strNumbers[i]);
                        }
                    }
                    m_dtMsg = _dbRep.ListStudent(strFilter);
                }

                // With nothing to match against, the method returns before the progress panel
                // appears and without the no-message notice. The filter set above stays in place.
                if (m_dtMsg == null || m_dtMsg.Rows.Count <= 0) return;

                // The selected template row supplies two ';'-separated lists that pair by
                // position: Keywords holds the placeholders and Fields holds the m_dtMsg column
                // for each one. With no selection, each list is a single empty string, which
                // matches no keyword rule. The text then goes out unchanged apart from
                // GSM_Sahibi_Adi.
                var drvfld = (DataRowView)cmbSablon.SelectedItem;
                var strMsgFldName = rtxtMsg.Text;

                var strField = new[] { "" };
                var strKeywords = new[] { "" };
                if (drvfld != null)
                {
                    strField = drvfld["Fields"].ToString().Split(';');
                    strKeywords = drvfld["Keywords"].ToString().Split(';');
                }

                // DataView.Find searches on the sort column, so the view is sorted by the same key
                // that each type uses in the row lookup below.
                if (Program.m_intType < 4) m_dtMsg.DefaultView.Sort = "StudentNumber";
                if (Program.m_intType == 4) m_dtMsg.DefaultView.Sort = "InterviewId";
                if (Program.m_intType == 5) m_dtMsg.DefaultView.Sort = "PersonnelNo";
                if (Program.m_intType == 6 || Program.m_intType == 7) m_dtMsg.DefaultView.Sort = "StudentNumber";

                var strMyPhone = "";
                var intStudentNumber = 0;

                // Progress display as in BuilMsgForTsy_Web: one gauge step per grid row, with the
                // invalid-number state cleared for this run.
                hdMesaj.HeaderText = "Mesajlar hazırlanıyor, Lütfen bekleyiniz";
                pbGauge.Value = 0;
                pbGauge.Maximum = grdPeoples.Rows.Count;
                m_strHataliTlfler = "";
                m_intHataliTlfCount = 0;
                pnlMesaj.Visible = true;
                pnlMesaj.BringToFront();
                Application.DoEvents();

                for (var intLoop = 0; intLoop < grdPeoples.Rows.Count; intLoop++)
                {
                    pbGauge.Value += 1;
                    Application.DoEvents();

                    var intFindRow = -1;

                    if (Program.m_intType < 4 || Program.m_intType == 7)
                    {
                        //ödev tarihi ekleme
                        if (m_bOdev)
                        {
                            // Homework rows are matched on StudentNumber, LessonName, HomeworkDate
                            // and Homework together, compared as strings, so two rows of the same
                            // student stay distinct. The scan is linear and stops at the first
                            // full match by setting intodev to Count.
                            for (var intodev = 0; intodev < m_dtMsg.DefaultView.Count; intodev++)
                            {
                                if (m_dtMsg.DefaultView[intodev]["StudentNumber"].ToString() == grdPeoples.Rows[intLoop].Cells["StudentNumber"].Value.ToString() &&
                                    m_dtMsg.DefaultView[intodev]["LessonName"].ToString() == grdPeoples.Rows[intLoop].Cells["LessonName"].Value.ToString() &&
                                    m_dtMsg.DefaultView[intodev]["HomeworkDate"].ToString() == grdPeoples.Rows[intLoop].Cells["HomeworkDate"].Value.ToString() &&
                                    m_dtMsg.DefaultView[intodev]["Homework"].ToString() == grdPeoples.Rows[intLoop].Cells["Homework"].Value.ToString())
                                {
                                    intFindRow = intodev;
                                    intodev = m_dtMsg.DefaultView.Count;
                                }
                            }

                        }
                        else intFindRow = m_dtMsg.DefaultView.Find(grdPeoples.Rows[intLoop].Cells["StudentNumber"].Value);
                    }

                    if (Program.m_intType == 4) intFindRow = m_dtMsg.DefaultView.Find(grdPeoples.Rows[intLoop].Cells["InterviewId"].Value);
                    if (Program.m_intType == 5)
                    {
                        intFindRow = m_dtMsg.DefaultView.Find(grdPeoples.Rows[intLoop].Cells["PersonnelNo"].Value);
                    }
                    if (Program.m_intType == 6) intFindRow = m_dtMsg.DefaultView.Find(grdPeoples.Rows[intLoop].Cells["StudentNumber"].Value);

                    // intFindRow stays -1 when no lookup ran for this type or nothing matched, and
                    // such a grid row gets no message.
                    if (intFindRow == -1) continue;

                    // intStudentNumber carries the record's key to AddMessageToDb: the student
                    // number for student types, the InterviewId for type 4 and the PersonnelNo for
                    // type 5.
                    if (Program.m_intType < 4) intStudentNumber = Convert.ToInt32(m_dtMsg.DefaultView[intFindRow]["StudentNumber"]);
                    if (Program.m_intType == 4) intStudentNumber = Convert.ToInt32(m_dtMsg.DefaultView[intFindRow]["InterviewId"]);
                    if (Program.m_intType == 5) intStudentNumber = Convert.ToInt32(m_dtMsg.DefaultView[intFindRow]["PersonnelNo"]);
                    if (Program.m_intType == 6 || Program.m_intType == 7) intStudentNumber = Convert.ToInt32(m_dtMsg.DefaultView[intFindRow]["StudentNumber"]);

                    // The template is reloaded from rtxtMsg for every row, so each person starts
                    // from the original placeholders, not from the previous person's filled text.
                    strMsgFldName = rtxtMsg.Text;

                    //Sihirli kelimeler değiştiriliyor
                    for (var inti = 0; inti < strKeywords.Length; inti++)
                    {
                        #region Keywords
                        // Fixed placeholders: each listed keyword is replaced by the trimmed value
                        // of its column when the template declares it and m_dtMsg has that column.
                        // Replace works on plain substrings across the whole text, so a keyword is
                        // also replaced wherever it occurs inside other words.
                        if (strKeywords[inti] == "Ders_Adi" && m_dtMsg.Columns.Contains("LessonName")) strMsgFldName = strMsgFldName.Replace("Ders_Adi", m_dtMsg.DefaultView[intFindRow]["LessonName"].ToString().TrimEnd());
                        if (strKeywords[inti] == "Konu_Adi" && m_dtMsg.Columns.Contains("SubjectName")) strMsgFldName = strMsgFldName.Replace("Konu_Adi", m_dtMsg.DefaultView[intFindRow]["SubjectName"].ToString().TrimEnd());
                        if (strKeywords[inti] == "Ogretmen_Adi" && m_dtMsg.Columns.Contains("TeacherName")) strMsgFldName = strMsgFldName.Replace("Ogretmen_Adi", m_dtMsg.DefaultView[intFindRow]["TeacherName"].ToString().TrimEnd());
                        if (strKeywords[inti] == "Sinif" && m_dtMsg.Columns.Contains("ClassName")) strMsgFldName = strMsgFldName.Replace("Sinif", m_dtMsg.DefaultView[intFindRow]["ClassName"].ToString().TrimEnd());
                        if (strKeywords[inti] == "Sube_No" && m_dtMsg.Columns.Contains("DepartmentName")) strMsgFldName = strMsgFldName.Replace("Sube_No", m_dtMsg.DefaultView[intFindRow]["DepartmentName"].ToString().TrimEnd());
                        if (strKeywords[inti] == "Brans" && m_dtMsg.Columns.Contains("BranchName")) strMsgFldName = strMsgFldName.Replace("Brans", m_dtMsg.DefaultView[intFindRow]["BranchName"].ToString().TrimEnd());
                        if (strKeywords[inti] == "Okul_Kodu" && m_dtMsg.Columns.Contains("SchoolName")) strMsgFldName = strMsgFldName.Replace("Okul_Kodu", m_dtMsg.DefaultView[intFindRow]["SchoolName"].ToString().TrimEnd());
                        if (strKeywords[inti] == "Son_Durum_Kodu" && m_dtMsg.Columns.Contains("LastStateName")) strMsgFldName = strMsgFldName.Replace("Son_Durum_Kodu", m_dtMsg.DefaultView[intFindRow]["LastStateName"].ToString().TrimEnd());
                        if (strKeywords[inti] == "Kurs_Tipi" && m_dtMsg.Columns.Contains("CourseName")) strMsgFldName = strMsgFldName.Replace("Kurs_Tipi", m_dtMsg.DefaultView[intFindRow]["CourseName"].ToString().TrimEnd());
                        if (strKeywords[inti] == "Referans_Kodu" && m_dtMsg.Columns.Contains("ReferanceName")) strMsgFldName = strMsgFldName.Replace("Referans_Kodu", m_dtMsg.DefaultView[intFindRow]["ReferanceName"].ToString().TrimEnd());
                        if (strKeywords[inti] == "Ozel1" && m_dtMsg.Columns.Contains("PrivateName1")) strMsgFldName = strMsgFldName.Replace("Ozel1", m_dtMsg.DefaultView[intFindRow]["PrivateName1"].ToString().TrimEnd());
                        if (strKeywords[inti] == "Ozel2" && m_dtMsg.Columns.Contains("PrivateName2")) strMsgFldName = strMsgFldName.Replace("Ozel2", m_dtMsg.DefaultView[intFindRow]["PrivateName2"].ToString().TrimEnd());
                        if (strKeywords[inti] == "Özel3" && m_dtMsg.Columns.Contains("PrivateName3")) strMsgFldName = strMsgFldName.Replace("Özel3", m_dtMsg.DefaultView[intFindRow]["PrivateName3"].ToString().TrimEnd());
                        if (strKeywords[inti] == "Danisman_Ogretmen" && m_dtMsg.Columns.Contains("AdvisorName")) strMsgFldName = strMsgFldName.Replace("Danisman_Ogretmen", m_dtMsg.DefaultView[intFindRow]["AdvisorName"].ToString().TrimEnd());
                        if (strKeywords[inti] == "EgitimDanismani" && m_dtMsg.Columns.Contains("RecordedName"))
                            strMsgFldName = strMsgFldName.Replace("EgitimDanismani", m_dtMsg.DefaultView[intFindRow]["RecordedName"].ToString().TrimEnd());
                        #endregion Keywords

                        // Generic rule: a non-empty keyword is replaced by the value of the
                        // m_dtMsg column named at the same position in Fields. The value is
                        // trimmed and ' 00:00:00' is removed, so a date-time at midnight shows
                        // only its date part. Fields needs at least as many entries as Keywords;
                        // otherwise strField[inti] throws and the catch ends the run. A keyword
                        // already handled above has no occurrences left, so this step changes
                        // nothing for it.
                        if (strKeywords[inti] != "" && m_dtMsg.Columns.Contains(strField[inti]))
                            strMsgFldName = strMsgFldName.Replace(strKeywords[inti], m_dtMsg.DefaultView[intFindRow][strField[inti]].ToString().TrimEnd().Replace(" 00:00:00", ""));
                    }

                    // An empty template gives an empty text for every row, and those rows are
                    // skipped.
                    if (strMsgFldName == "") continue;

                    strMyPhone = "";

                    //SMS Atılacak numara seçme
                    if (Program.m_bSendToAnyone)
                    {
                        var strSend = "";

                        // Same priority choice as in BuilMsgForTsy_Web. Before sending,
                        // GSM_Sahibi_Adi becomes the name and surname of the chosen number's
                        // owner: Gsm maps to the student, and GuardianGsm, MotherGsm and FatherGsm
                        // map to the guardian, mother and father columns of m_dtMsg. Any other
                        // field name leaves the placeholder in the text.
                        for (var intl = 0; intl < 4; intl++)
                        {
                            var field = grdPriority.Rows[intl].Cells["Field"].Value.ToString();
                            if (field != "")
                            {
                                if (grdPeoples.Rows[intLoop].Cells[field + "Acik"].Visible
                                    && grdPeoples.Rows[intLoop].Cells[field + "Acik"].Value != DBNull.Value
                                    && !string.IsNullOrEmpty(grdPeoples.Rows[intLoop].Cells[field + "Acik"].Value.ToString()))
                                {
                                    if (strMsgFldName.Contains("GSM_Sahibi_Adi"))
                                    {
                                        if (field == "Gsm")
                                            strMsgFldName = strMsgFldName.Replace("GSM_Sahibi_Adi", m_dtMsg.DefaultView[intFindRow]["StudentName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[intFindRow]["StudentSurname"].ToString().TrimEnd());
                                        if (field == "GuardianGsm")
                                            strMsgFldName = strMsgFldName.Replace("GSM_Sahibi_Adi", m_dtMsg.DefaultView[intFindRow]["GuardianName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[intFindRow]["GuardianSurname"].ToString().TrimEnd());
                                        if (field == "MotherGsm")
                                            strMsgFldName = strMsgFldName.Replace("GSM_Sahibi_Adi", m_dtMsg.DefaultView[intFindRow]["MotherName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[intFindRow]["MotherSurname"].ToString().TrimEnd());
                                        if (field == "FatherGsm")
                                            strMsgFldName = strMsgFldName.Replace("GSM_Sahibi_Adi", m_dtMsg.DefaultView[intFindRow]["FatherName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[intFindRow]["FatherSurname"].ToString().TrimEnd());
                                    }

                                    AddMessageToDb(strMsgFldName, grdPeoples.Rows[intLoop].Cells[field + "Acik"].Value.ToString(), intStudentNumber);
                                    intl = 4; //Seçilen numaraya sms atıldığından dolayı çık
                                }
                            }
                        }
                    }
                    else
                    {
                        // strMain keeps the filled template with GSM_Sahibi_Adi still in place.
                        // Each recipient's text restarts from it, so the mother does not receive
                        // the father's name. If strMain has no placeholder, strMsgFldName is never
                        // reassigned and every recipient gets the same text.
                        var strMain = strMsgFldName;

                        //Sms Atma
                        //Öğrenci Babaya SMS Atılsın mı?
                        if (Program.m_bSendToFather && !string.IsNullOrEmpty(grdPeoples.Rows[intLoop].Cells["FatherGsmAcik"].Value.ToString()))
                        {
                            if (strMain.Contains("GSM_Sahibi_Adi"))
                            {
                                strMsgFldName = strMain;
                                strMsgFldName = strMsgFldName.Replace("GSM_Sahibi_Adi", m_dtMsg.DefaultView[intFindRow]["FatherName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[intFindRow]["FatherSurname"].ToString().TrimEnd());
                            }
                            AddMessageToDb(strMsgFldName, grdPeoples.Rows[intLoop].Cells["FatherGsmAcik"].Value.ToString(), intStudentNumber);
                        }


                        //Öğrenci Anneye SMS Atılsın mı?
                        if (Program.m_bSendToMother && !string.IsNullOrEmpty(grdPeoples.Rows[intLoop].Cells["MotherGsmAcik"].Value.ToString()))
                        {
                            if (strMain.Contains("GSM_Sahibi_Adi"))
                            {
                                strMsgFldName = strMain;
                                strMsgFldName = strMsgFldName.Replace("GSM_Sahibi_Adi", m_dtMsg.DefaultView[intFindRow]["MotherName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[intFindRow]["MotherSurname"].ToString().TrimEnd());
                            }
                            AddMessageToDb(strMsgFldName, grdPeoples.Rows[intLoop].Cells["MotherGsmAcik"].Value.ToString(), intStudentNumber);
                        }

                        //Öğrenci Velisine SMS Atılsın mı?
                        if (Program.m_bSendToGuardian && !string.IsNullOrEmpty(grdPeoples.Rows[intLoop].Cells["GuardianGsmAcik"].Value.ToString()))
                        {
                            if (strMain.Contains("GSM_Sahibi_Adi"))
                            {
                                strMsgFldName = strMain;
                                strMsgFldName = strMsgFldName.Replace("GSM_Sahibi_Adi", m_dtMsg.DefaultView[intFindRow]["GuardianName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[intFindRow]["GuardianSurname"].ToString().TrimEnd());
                            }
                            AddMessageToDb(strMsgFldName, grdPeoples.Rows[intLoop].Cells["GuardianGsmAcik"].Value.ToString(), intStudentNumber);
                        }

                        //Öğrenciye SMS Atılsın mı?
                        if (Program.m_bSendToStudent && !string.IsNullOrEmpty(grdPeoples.Rows[intLoop].Cells["GsmAcik"].Value.ToString()))
                        {
                            if (strMain.Contains("GSM_Sahibi_Adi"))
                            {
                                strMsgFldName = strMain;
                                strMsgFldName = strMsgFldName.Replace("GSM_Sahibi_Adi", m_dtMsg.DefaultView[intFindRow]["StudentName"].ToString().TrimEnd() + " " + m_dtMsg.DefaultView[intFindRow]["StudentSurname"].ToString().TrimEnd());
                            }
                            AddMessageToDb(strMsgFldName, grdPeoples.Rows[intLoop].Cells["GsmAcik"].Value.ToString(), intStudentNumber);
                        }
                    }
                }
                pnlMesaj.Visible = false;

                //Hatalı numaralar listeleniyor
                if (!String.IsNullOrEmpty(m_strHataliTlfler))
                {
                    // Same report as in BuilMsgForTsy_Web, listing the numbers recorded as invalid
                    // during this run.
                    MessageBox.Show("Aşağıdaki " + m_intHataliTlfCount +
                    " adet telefon nosu hatalı olduğundan\nbu numaralara SMS oluşturulmadı.\n\n" + m_strHataliTlfler);
                }

                //Hiç kayıt eklenmedi ise çık
                if (m_intMsgCount == 0)
                {
                    MessageBox.Show("Hiç mesaj kaydı oluşturulmadı");
                    return;
                }

                //Analizi göster
                Refresh();

                if (!string.IsNullOrEmpty(m_strMsgTypeFilter))
                    _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
                else
                    _DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";

                // Reached only when at least one record was added, after the filter is set again;
                // m_strState is cleared only on this path.
                MesajAnaliz();
                m_strState = "";
            }
            catch (Exception exp)
            {
                // As in BuilMsgForTsy_Web, any failure ends the run here: a missing grid column, a
                // non-numeric key or a Fields list shorter than Keywords. It is logged and shown,
                // and the steps after the loop are skipped.
                logger.ADD("MainForm.cs", "RepaceFieldForGeneral", exp.Source, exp.Message);
                MessageBox.Show(@"MainForm.cs <RepaceFieldForGeneral> Hata : " + exp.Message);
            }
        }

        /// <summary>
        /// Sorguya eklenecek numarayı sayı olarak döndürür, sayı değilse NULL
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            long lngValue;
            // Convert.ToString returns an empty string for null, which fails to parse. A parsed
            // value is written back in canonical form, so ' 42' and '042' both become 42, while
            // '4a' or an out-of-range value becomes NULL. Under standard SQL null rules a
            // comparison with NULL matches no row, so a bad entry only adds an OR term that
            // selects nothing.
            return long.TryParse(Convert.ToString(value), out lngValue) ? lngValue.ToString() : "NULL";
        }

        #endregion
    }
}
