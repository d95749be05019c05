/*
 * Event handlers for a popup that picks which students, guardians or teachers receive a message.
 * The handlers switch groups of controls between payment, continuity, study, general, homework,
 * service and previous-term modes. They keep flag fields (m_bOdev, m_bBildirim, m_bServis,
 * m_bOnceki, m_bSendTeacher, m_bBankaGecikme) in step with the checkboxes. They reload rows
 * through LoadDataForPayment, GetRecordForContinuity, GetRecordForStudy, GetRecordForGenel or the
 * cmbTerm handler, and then narrow them with FilterGrid or FilterTlf, chosen by m_intMsgType. The
 * SmsList DataTable is the shared grid source: the Shown handler marks preselected students in it,
 * and the name box filters its DefaultView.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using EvnoVex.Classes;
using EvnoVex.Components;
using EvnoVex.Business;
using EvnoVex.Properties;

namespace EvnoVex.Forms.PopupForms
{
    /// <summary>
    ///  Seçilen hedef grubunda gösterilecek öğrenci bilgilerini gösteren ekran
    /// </summary>    
    public partial class StudentInExam : System.Windows.Forms.Form
    {
        #region ** control events **
        /// <summary>
        /// Shared by the payment radio buttons: shows the group box for the chosen payment option,
        /// reloads payment data, then relabels the cmbLate selector.
        /// </summary>
        private void rbOdeme1_CheckedChanged(object sender, EventArgs e)
        {
            // The selector is reset before the reload so that LoadDataForPayment starts from the
            // first entry and not from a choice left over from another option.
            cmbLate.SelectedIndex = 0;
            // The three checks run one after another, so the last radio found checked decides
            // visibility; radio buttons in one group leave only one checked.
            if (rbOdeme1.Checked)
            {
                gbOdeme1.Visible = true;
                gbOdeme2.Visible = false;
                gbOdeme2a.Visible = false;
            }
            // The bank-delay checkbox belongs to option 2 only; leaving that option clears it,
            // which also clears m_bBankaGecikme through its own handler.
            if (rbOdeme2.Checked)
            {
                gbOdeme1.Visible = false;
                gbOdeme2.Visible = true;
                gbOdeme2a.Visible = true;
                chkBankaGecikme.Visible = true;
            }
            else
            {
                chkBankaGecikme.Visible = false;
                chkBankaGecikme.Checked = false;
            }
            // Option 3 hides all three payment group boxes.
            if (rbOdeme3.Checked)
            {
                gbOdeme1.Visible = false;
                gbOdeme2.Visible = false;
                gbOdeme2a.Visible = false;
            }
            // Runs after visibility is set and before the label text changes, so the loader sees
            // the group boxes of the newly chosen option.
            this.LoadDataForPayment();
            // For option 2 the selector is labelled as a delay type; every other option labels it
            // as an instalment type. Each branch empties the late-amount box.
            if (rbOdeme2.Checked)
            {
                txtGecTutar.Text = "";
                lblLate.Text = "Gecikme Türü";
                lblLate.Visible = true;
                cmbLate.Visible = true;
            }
            else if (rbOdeme3.Checked)
            {
                txtGecTutar.Text = "";
                lblLate.Text = "Taksit Türü";
                lblLate.Visible = true;
                cmbLate.Visible = true;
            }
            else
            {
                txtGecTutar.Text = "";
                lblLate.Text = "Taksit Türü";
                lblLate.Visible = true;
                cmbLate.Visible = true;
            }

        }

        /// <summary>
        /// The web and TYS panels are never shown together. The TYS flag is read from rbTys, the
        /// other button of the pair.
        /// </summary>
        private void rbWeb_CheckedChanged(object sender, EventArgs e)
        {
            gbWeb.Visible = rbWeb.Checked;
            gbTys.Visible = !rbWeb.Checked;
            m_IsTysMsg = rbTys.Checked;
        }

        /// <summary>
        /// The recipient checkboxes are cleared after the reload. Setting Checked does not raise
        /// their Click handlers, so FilterTlf is not run again here.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDataForPayment();
            cbStudent.Checked = false;
            cbGuardian.Checked = false;
            cbMother.Checked = false;
            cbFather.Checked = false;
            cbAnyOne.Checked = false;
        }

        /// <summary>
        /// For message type 5, the continuity records are reloaded and the excuse selector is shown
        /// only when both dates fall on the same day. Any other type only refilters the grid.
        /// </summary>
        private void dtpicDevam1_ValueChanged(object sender, EventArgs e)
        {
            if (m_intMsgType == 5)
            {
                // The dates are compared as short date strings, so times of day are ignored. For
                // example, 10:00 and 16:30 on the same day count as equal.
                if (dtpicDevam1.Value.ToShortDateString() == dtpicDevam2.Value.ToShortDateString())
                {
                    lblMazeret.Visible = true;
                    cmbMazeret.Visible = true;
                }
                else
                {
                    // When the start date moves, the excuse selector is hidden only for term types
                    // "1" and "2". The end-date handler hides it for every term type.
                    if (m_strDonemTipi == "1" || m_strDonemTipi == "2")
                    {
                        lblMazeret.Visible = false;
                        cmbMazeret.Visible = false;
                        cmbMazeret.SelectedIndex = 0;
                    }
                }
                // Runs after the selector visibility and index are settled, so the reload sees the
                // final excuse choice.
                GetRecordForContinuity();
            }
            else
                this.FilterGrid();
        }

        private void dtpicDevam2_ValueChanged(object sender, EventArgs e)
        {
            if (m_intMsgType == 5)
            {
                if (dtpicDevam1.Value.ToShortDateString() == dtpicDevam2.Value.ToShortDateString())
                {
                    lblMazeret.Visible = true;
                    cmbMazeret.Visible = true;
                }
                else
                {
                    // Resetting to index 0 drops any excuse picked while both dates were equal.
                    lblMazeret.Visible = false;
                    cmbMazeret.Visible = false;
                    cmbMazeret.SelectedIndex = 0;
                }
                GetRecordForContinuity();
            }
            else
                this.FilterGrid();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll();
        }

        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            SelectNone();
        }

        private void btnSelectInvers_Click(object sender, EventArgs e)
        {
            SelectInverse();
        }

        /// <summary>
        /// Reloads continuity records for the current dates and class, then clears the recipient
        /// checkboxes without raising their Click filters.
        /// </summary>
        private void btnGetRecord_Click(object sender, EventArgs e)
        {
            GetRecordForContinuity();
            cbStudent.Checked = false;
            cbGuardian.Checked = false;
            cbMother.Checked = false;
            cbFather.Checked = false;
            cbAnyOne.Checked = false;
        }

        /// <summary>
        /// When sending to teachers, the teacher list is rebuilt for the chosen date range before
        /// the study records load, so the selected teacher matches the new range.
        /// </summary>
        private void btnEtutGetir_Click(object sender, EventArgs e)
        {
            if (this.m_bSendTeacher)
            {
                // The start date is pinned to midnight and the end date to 23:59:29 of its day.
                // The round trip through short date strings uses the current culture.
                DateTime dateFrom = Convert.ToDateTime(dtpicEtut1.Value.ToShortDateString() + " 00:00:00");
                DateTime dateTo = Convert.ToDateTime(dtpicEtut2.Value.ToShortDateString() + " 23:59:29");

                // When the result is null, the combo is unbound. When it is not null, binding and
                // selecting the first entry can raise cmbOgretmen_SelectedIndexChanged, which runs
                // FilterTlf.
                var list = _dbReportData.ListTeacherInStudy(dateFrom, dateTo);
                if (list != null)
                {
                    this.cmbOgretmen.DataSource = list.DefaultView;
                    cmbOgretmen.DisplayMember = "TeacherName";
                    cmbOgretmen.ValueMember = "TeacherCode";
                    cmbOgretmen.SelectedIndex = 0;
                }
                else
                    cmbOgretmen.DataSource = null;
            }
            // Loads the study records for either mode, then clears the recipient checkboxes.
            GetRecordForStudy();
            cbStudent.Checked = false;
            cbGuardian.Checked = false;
            cbMother.Checked = false;
            cbFather.Checked = false;
            cbAnyOne.Checked = false;
        }

        /// <summary>
        /// Runs once the form is first shown. It ticks SMSGitsin for the students passed in
        /// m_dtSecili, restores the recipient checkboxes from the Program flags, and sorts the grid
        /// by name. The log and message box name the step on failure.
        /// </summary>
        private void StudentInExam_Shown(object sender, EventArgs e)
        {
            try
            {
                // Skipped when no preselection was given or when the list is empty.
                if (m_dtSecili != null)
                {
                    if (SmsList != null && SmsList.Rows.Count > 0)
                    {
                        // DataView.Find needs the view sorted on the key column, so the sort is
                        // switched to StudentNumber before searching.
                        SmsList.DefaultView.Sort = "StudentNumber";
                        int iIndex = -1;
                        for (int i = 0; i < m_dtSecili.DefaultView.Count; i++)
                        {
                            // Find returns -1 for a student number that is not in SmsList; such
                            // numbers are skipped. Each preselected number marks at most one row.
                            iIndex = SmsList.DefaultView.Find(m_dtSecili.DefaultView[i]["StudentNumber"].ToString());
                            if (iIndex != -1)
                                SmsList.DefaultView[iIndex]["SMSGitsin"] = true;
                        }

                        // Commits the SMSGitsin marks as the table's unchanged state.
                        SmsList.AcceptChanges();
                    }
                }

                // Setting Checked here does not raise the Click handlers, so FilterTlf is not
                // triggered by restoring these values.
                cbStudent.Checked = Program.m_bSendToStudent;
                cbGuardian.Checked = Program.m_bSendToGuardian;
                cbMother.Checked = Program.m_bSendToMother;
                cbFather.Checked = Program.m_bSendToFather;
                cbAnyOne.Checked = Program.m_bSendToAnyone;

                // For every message type except 4, dtpicOdeme gets a fixed start date parsed with
                // the current culture.
                if (m_intMsgType != 4) dtpicOdeme.Value = Convert.ToDateTime("01.01.2010 00:00:00");

                // Restores the display order by name after the StudentNumber sort that the lookup
                // needed.
                if (SmsList != null && SmsList.Rows.Count > 0) SmsList.DefaultView.Sort = "StudentName, StudentSurname";
            }
            catch (Exception exp)
            {
                logger.ADD("StudentInExam.cs", "StudentInExam_Shown()", exp.Source, exp.Message);
                MessageBox.Show("StudentInExam.cs <StudentInExam_Load> Hata : " + exp.Message);
            }
        }
        /// <summary>
        /// Class change: type 12 reloads school grades and remembers the lesson index before
        /// FilterTlf, type 5 reloads continuity, and every other type refilters the grid.
        /// </summary>
        private void cmbClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_intMsgType == 12)
            {
                GetRecordForSchoolNots();
                m_intLessonIndex = cmbLesson.SelectedIndex;
                FilterTlf();
            }
            else if (m_intMsgType == 5)
                GetRecordForContinuity();
            else
                FilterGrid();
        }

        /// <summary>
        /// Live search on the student grid. It replaces only the name clause of the view's
        /// RowFilter and keeps any other clauses before it.
        /// </summary>
        private void txtStudentName_TextChanged(object sender, EventArgs e)
        {
            DataView view = SmsList.DefaultView;
            // Both branches assume the name clause is the last part of the filter, so cutting at
            // its start keeps the other criteria.
            string strExistingFilter = view.RowFilter;
            int index;

            // Tables that have StudentSearchInfo are searched on that column with Turkish letters
            // folded to ASCII. Other tables are searched on StudentName.
            if (SmsList.Columns.Contains("StudentSearchInfo"))
            {

            if (!string.IsNullOrEmpty(strExistingFilter))
            {
                // Example: "ClassName = '9A' AND StudentSearchInfo like '%ALI%'" is cut to
                // "ClassName = '9A'". A filter that is only the name clause is cut to an empty
                // string by the second search.
                index = strExistingFilter.IndexOf(" AND StudentSearchInfo like ");
                if (index > -1)
                    strExistingFilter = strExistingFilter.Substring(0, index);
                else
                {
                    index = strExistingFilter.IndexOf("StudentSearchInfo like ");
                    if (index > -1) strExistingFilter = strExistingFilter.Substring(0, index);
                }
            }
            // A connecting AND is added only when another clause is left, so a lone name clause
            // has no dangling AND.
            if (!string.IsNullOrEmpty(strExistingFilter))
                strExistingFilter += " AND ";

                 try
                 {
                     // The text is upper-cased, Ş İ Ç Ğ Ö Ü become S I C G O U, and single quotes
                     // are doubled so they stay inside the literal. Typing "şule" filters on
                     // '%SULE%'. A filter that still fails to parse is ignored, and the previous
                     // filter stays in place.
                     view.RowFilter = strExistingFilter + "StudentSearchInfo like '%" + txtStudentName.Text.ToUpper().Replace("Ş", "S").Replace("İ", "I").Replace("Ç", "C").Replace("Ğ", "G").Replace("Ö", "O").Replace("Ü", "U").Replace("'", "''") + "%'";
                 }
                 catch
                 {
                 }
            }
            else
            {
                // Same clause stripping as above, for the StudentName column.
                if (!string.IsNullOrEmpty(strExistingFilter))
                {
                    index = strExistingFilter.IndexOf(" AND StudentName like ");
                    if (index > -1)
                        strExistingFilter = strExistingFilter.Substring(0, index);
                    else
                    {
                        index = strExistingFilter.IndexOf("StudentName like ");
                        if (index > -1) strExistingFilter = strExistingFilter.Substring(0, index);
                    }
                }
                if (!string.IsNullOrEmpty(strExistingFilter))
                    strExistingFilter += " AND ";
                try
                {
                    // Only case and quotes are normalised here; Turkish letters are kept as typed.
                    view.RowFilter = strExistingFilter + "StudentName like '%" + txtStudentName.Text.ToUpper().Replace("'", "''") + "%'";
                }
                catch
                {
                }
            }

            // When nothing matches, the user can clear the search. Answering yes clears the whole
            // RowFilter, including the clauses kept from before.
            if (view.Count <= 0)
            {
                if (MessageBox.Show("Aranan Kriterde Kayıt Bulunamadı. Filreyi temizlemek istermesiniz ?", "Kayıt Bulunamadı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The handler is detached while the text is emptied; otherwise setting Text
                    // would run this method again and reapply a filter.
                    txtStudentName.TextChanged -= new System.EventHandler(this.txtStudentName_TextChanged);
                    txtStudentName.Text = "";
                    view.RowFilter = "";
                    // The handler is reattached so later typing filters again.
                    txtStudentName.TextChanged += new System.EventHandler(this.txtStudentName_TextChanged);
                }
            }
        }
        /// <summary>
        /// Left empty; surname typing does not change the filter.
        /// </summary>
        private void txtStudentSurname_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The recipient checkboxes use Click rather than CheckedChanged, so only user clicks rerun
        /// FilterTlf. Changes made in code through Checked do not.
        /// </summary>
        private void cbStudent_Click(object sender, EventArgs e)
        {
            FilterTlf();
        }
        private void cbGuardian_Click(object sender, EventArgs e)
        {
            FilterTlf();
        }
        private void cbMother_Click(object sender, EventArgs e)
        {
            FilterTlf();
        }
        private void cbFather_Click(object sender, EventArgs e)
        {
            FilterTlf();
        }
        private void cbAnyOne_Click(object sender, EventArgs e)
        {
            FilterTlf();
        }

        /// <summary>
        /// SendAlert is updated before FilterTlf, so the filter sees the new value.
        /// </summary>
        private void chkAlert_CheckedChanged(object sender, EventArgs e)
        {
            SendAlert = chkAlert.Checked;
            FilterTlf();
        }

        /// <summary>
        /// Loads the general records first, then applies the recipient filter to them.
        /// </summary>
        private void btnGenelGetir_Click(object sender, EventArgs e)
        {
            GetRecordForGenel();
            FilterTlf();
        }

        /// <summary>
        /// Homework mode: checking shows the homework dates and hides the previous-term, service
        /// and instalment controls. Unchecking restores either service mode, when its box is
        /// checked, or the general layout.
        /// </summary>
        private void chkOdev_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOdev.Checked)
            {
                lblOdevTarihi.Visible = true;
                dtpicOdev1.Visible = true;
                dtpicOdev2.Visible = true;
                gbOdevTeslim.Visible = true;
                // Assigning Checked on the other mode boxes can raise their own CheckedChanged
                // handlers while this one runs. Reordering these assignments changes which
                // visibility settings end up in effect.
                gbGenel.Visible = false;
                m_bOdev = true;
                chkKardes.Checked = false;
                chkKardes.Visible = false;
                // Also clears homework notification, so the two homework modes are not on
                // together.
                chkOdevBildirim.Checked= false;
                lblOdevTarihi.Text = "Bitirilmesi gereken tarih";
                m_bBildirim = false;
                m_bOnceki = false;
                chkOdevBildirim.Visible = false;
                chkOnceki.Visible = false;
                lblTerm.Visible = false;
                cmbTerm.Visible = false;
                lblTaksitturu.Visible = false;
                cmbTaksitturu.Visible = false;

                m_bServis = false;
                chkServisBildirim.Visible = false;
                chkServisBildirim.Checked = false;
                lblServisno.Visible = false;
                cmbServisno.Visible = false;
                lblPlaka.Visible = false;
                cmbPlaka.Visible = false;
                // The support group stays visible in homework mode; only service mode hides it.
                gbDevletDestegi.Visible = true;
            }
            else
            {
                // When unchecked while service notification is on, the form is left in the service
                // layout with m_bServis set.
                if (chkServisBildirim.Checked)
                {
                    lblOdevTarihi.Visible = false;
                    dtpicOdev1.Visible = false;
                    dtpicOdev2.Visible = false;
                    gbOdevTeslim.Visible = false;
                    gbGenel.Visible = false;
                    m_bOdev = false;
                    chkKardes.Checked = false;
                    chkKardes.Visible = false;
                    chkOdev.Checked = false;
                    chkOdevBildirim.Checked = false;
                    m_bBildirim = false;
                    chkOdev.Visible = false;
                    chkOdevBildirim.Visible = false;
                    chkOnceki.Visible = false;
                    chkOnceki.Checked = false;
                    lblTerm.Visible = false;
                    cmbTerm.Visible = false;
                    lblTaksitturu.Visible = false;
                    cmbTaksitturu.Visible = false;

                    m_bServis = true;
                    chkServisBildirim.Visible = true;
                    chkServisBildirim.Checked = true;
                    lblServisno.Visible = true;
                    cmbServisno.Visible = true;
                    lblPlaka.Visible = true;
                    cmbPlaka.Visible = true;
                    gbDevletDestegi.Visible = false;
                }
                else
                {
                    // General layout: chkKardes is shown only for message type 8.
                    chkOdevBildirim.Visible = true;
                    chkServisBildirim.Visible = true;
                    lblOdevTarihi.Visible = false;
                    dtpicOdev1.Visible = false;
                    dtpicOdev2.Visible = false;
                    gbOdevTeslim.Visible = false;
                    gbGenel.Visible = true;
                    m_bOdev = false;
                    if (m_intMsgType == 8) chkKardes.Visible = true;
                    chkOnceki.Visible = true;
                    lblTerm.Visible = false;
                    cmbTerm.Visible = false;
                    // The instalment selector is shown only when homework notification is off.
                    if (chkOdevBildirim.Checked)
                    {
                        lblTaksitturu.Visible = false;
                        cmbTaksitturu.Visible = false;
                    }
                    else
                    {
                        lblTaksitturu.Visible = true;
                        cmbTaksitturu.Visible = true;
                    }
                    m_bServis = false;
                    // The service number and plate selectors follow the service box, although
                    // m_bServis is set to false on this path.
                    if (chkServisBildirim.Checked)
                    {
                        lblServisno.Visible = true;
                        cmbServisno.Visible = true;
                        lblPlaka.Visible = true;
                        cmbPlaka.Visible = true;
                    }
                    else
                    {
                        lblServisno.Visible = false;
                        cmbServisno.Visible = false;
                        lblPlaka.Visible = false;
                        cmbPlaka.Visible = false;
                    }
                    gbDevletDestegi.Visible = true;
                }
            }

            // Every path ends by resetting the instalment type to the first entry and hiding the
            // quota option. cmbTaksitturu_SelectedIndexChanged ties the quota option to a non-zero
            // index.
            cmbTaksitturu.SelectedIndex = 0;
            chkKontenjan.Visible = false;
            chkKontenjan.Checked = false;
        }        

        /// <summary>
        /// In-study and out-study are exclusive: checking one clears the other. Both can still be
        /// unchecked.
        /// </summary>
        private void chkEtutIn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEtutIn.Checked)
                chkEtutOut.Checked = false;
        }

        private void chkEtutOut_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEtutOut.Checked)
                chkEtutIn.Checked = false;
        }

        /// <summary>
        /// Homework notification mode: like homework mode, but without the delivery group. It sets
        /// m_bBildirim and labels the date as the issue date.
        /// </summary>
        private void chkOdevBildirim_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOdevBildirim.Checked)
            {
                lblOdevTarihi.Visible = true;
                dtpicOdev1.Visible = true;
                dtpicOdev2.Visible = true;
                gbOdevTeslim.Visible = false;
                gbGenel.Visible = false;
                m_bOdev = true;
                chkKardes.Checked = false;
                chkKardes.Visible = false;
                chkOdev.Checked = false;
                // The same date pickers serve both homework modes; only the label text tells them
                // apart.
                lblOdevTarihi.Text = "Ödev veriliş tarihi";
                m_bBildirim = true;
                chkOdev.Visible = false;
                chkOnceki.Visible = false;
                chkOnceki.Checked = false;
                lblTerm.Visible = false;
                cmbTerm.Visible = false;
                lblTaksitturu.Visible = false;
                cmbTaksitturu.Visible = false;

                m_bServis = false;
                chkServisBildirim.Visible = false;
                chkServisBildirim.Checked = false;
                lblServisno.Visible = false;
                cmbServisno.Visible = false;
                lblPlaka.Visible = false;
                cmbPlaka.Visible = false;
                gbDevletDestegi.Visible = true;
            }
            else
            {
                // Unchecking while service notification is on keeps the service layout.
                if (chkServisBildirim.Checked)
                {
                    lblOdevTarihi.Visible = false;
                    dtpicOdev1.Visible = false;
                    dtpicOdev2.Visible = false;
                    gbOdevTeslim.Visible = false;
                    gbGenel.Visible = false;
                    m_bOdev = false;
                    chkKardes.Checked = false;
                    chkKardes.Visible = false;
                    chkOdev.Checked = false;
                    chkOdevBildirim.Checked = false;
                    m_bBildirim = false;
                    chkOdev.Visible = false;
                    chkOdevBildirim.Visible = false;
                    chkOnceki.Visible = false;
                    chkOnceki.Checked = false;
                    lblTerm.Visible = false;
                    cmbTerm.Visible = false;
                    lblTaksitturu.Visible = false;
                    cmbTaksitturu.Visible = false;

                    m_bServis = true;
                    chkServisBildirim.Visible = true;
                    chkServisBildirim.Checked = true;
                    lblServisno.Visible = true;
                    cmbServisno.Visible = true;
                    lblPlaka.Visible = true;
                    cmbPlaka.Visible = true;
                    gbDevletDestegi.Visible = false;
                }
                else
                {
                    // When the previous-term box is checked, nothing is changed here, so the
                    // previous-term layout stays as it is.
                    if (!chkOnceki.Checked)
                    {
                        chkOdev.Visible = true;
                        chkServisBildirim.Visible = true;
                        lblOdevTarihi.Visible = false;
                        dtpicOdev1.Visible = false;
                        dtpicOdev2.Visible = false;
                        gbOdevTeslim.Visible = false;
                        gbGenel.Visible = true;
                        m_bOdev = false;
                        if (m_intMsgType == 8) chkKardes.Visible = true;
                        m_bBildirim = false;
                        chkOnceki.Visible = true;
                        lblTerm.Visible = false;
                        cmbTerm.Visible = false;
                        if (chkOdev.Checked)
                        {
                            lblTaksitturu.Visible = false;
                            cmbTaksitturu.Visible = false;
                        }
                        else
                        {
                            lblTaksitturu.Visible = true;
                            cmbTaksitturu.Visible = true;
                        }
                        m_bServis = false;
                        if (chkServisBildirim.Checked)
                        {
                            lblServisno.Visible = true;
                            cmbServisno.Visible = true;
                            lblPlaka.Visible = true;
                            cmbPlaka.Visible = true;
                        }
                        else
                        {
                            lblPlaka.Visible = false;
                            cmbPlaka.Visible = false;
                            lblServisno.Visible = false;
                            cmbServisno.Visible = false;
                        }
                        gbDevletDestegi.Visible = true;
                    }
                }         
            }

            // Same final reset of the instalment type and quota option as in the other mode
            // handlers.
            cmbTaksitturu.SelectedIndex = 0;
            chkKontenjan.Visible = false;
            chkKontenjan.Checked = false;
        }

        /// <summary>
        /// Switches study messages between teachers and students. Teacher mode hides the student
        /// panels and loads the teachers of the study date range. Either way, GetRecordForStudy
        /// reloads afterwards.
        /// </summary>
        private void rbOgretmeneEtut_Click(object sender, EventArgs e)
        {
            if (rbOgretmeneEtut.Checked)
            {
                chkEtutIn.Visible = false;
                chkEtutIn.Checked = false;
                chkEtutOut.Visible = false;
                chkEtutOut.Checked = false;
                gbEtut1.Visible = false;
                pnlWhois.Visible = false;
                pnlGenel.Visible = false;
                gbStudent.Visible = false;
                // Read by btnEtutGetir_Click to decide whether to rebuild the teacher list.
                m_bSendTeacher = true;

                // Uses the same 00:00:00 to 23:59:29 day bounds as btnEtutGetir_Click.
                DateTime dateFrom = Convert.ToDateTime(dtpicEtut1.Value.ToShortDateString() + " 00:00:00");
                DateTime dateTo = Convert.ToDateTime(dtpicEtut2.Value.ToShortDateString() + " 23:59:29");

                var list = _dbReportData.ListTeacherInStudy(dateFrom, dateTo);
                if (list != null)
                {
                    this.cmbOgretmen.DataSource = list.DefaultView;
                    cmbOgretmen.DisplayMember = "TeacherName";
                    cmbOgretmen.ValueMember = "TeacherCode";
                    cmbOgretmen.SelectedIndex = 0;
                }
                else
                    cmbOgretmen.DataSource = null;
                lblOgretmen.Visible = true;
                cmbOgretmen.Visible = true;
                lblTaksitturu.Visible = false;
                cmbTaksitturu.Visible = false;
                cmbTaksitturu.SelectedIndex = 0;
                chkKontenjan.Visible = false;
                chkKontenjan.Checked = false;
            }
            else
            {
                // Leaving teacher mode shows the student panels again. The instalment controls are
                // reset only when the student study option is not the checked one.
                chkEtutIn.Visible = true;
                chkEtutOut.Visible = true;
                gbEtut1.Visible = true;
                pnlWhois.Visible = true;
                pnlGenel.Visible = true;
                // The instalment selector stays hidden while either homework mode is on.
                if (!rbOgrenciyeEtut.Checked)
                {
                    if (chkOdev.Checked || chkOdevBildirim.Checked)
                    {
                        lblTaksitturu.Visible = false;
                        cmbTaksitturu.Visible = false;
                    }
                    else
                    {
                        lblTaksitturu.Visible = true;
                        cmbTaksitturu.Visible = true;
                    }
                    cmbTaksitturu.SelectedIndex = 0;
                    chkKontenjan.Visible = false;
                    chkKontenjan.Checked = false;
                }
                gbStudent.Visible = true;
                m_bSendTeacher = false;
                lblOgretmen.Visible = false;
                cmbOgretmen.Visible = false;
            }
            // Runs after m_bSendTeacher is updated, so the reload uses the new mode.
            GetRecordForStudy();
        }

        /// <summary>
        /// Each teacher change refilters the recipients.
        /// </summary>
        private void cmbOgretmen_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterTlf();
        }

        /// <summary>
        /// Previous-term mode: hides the homework and service options, shows the term selector, and
        /// loads it on first use. Unchecking restores the general layout and clears the remembered
        /// term name.
        /// </summary>
        private void chkOnceki_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOnceki.Checked)
            {
                lblOdevTarihi.Visible = false;
                dtpicOdev1.Visible = false;
                dtpicOdev2.Visible = false;
                gbOdevTeslim.Visible = false;
                gbGenel.Visible = false;
                m_bOdev = false;
                chkKardes.Checked = false;
                chkKardes.Visible = false;
                chkOdev.Checked = false;
                chkOdevBildirim.Checked = false;
                m_bBildirim = false;
                chkOdev.Visible = false;
                chkOdevBildirim.Visible = false;
                m_bOnceki = true;
                chkOnceki.Visible = true;
                lblTerm.Visible = true;
                cmbTerm.Visible = true;
                // The general fetch button is hidden because the student list comes from
                // cmbTerm_SelectedIndexChanged in this mode.
                btnGenelGetir.Visible = false;

                // The term list is loaded only once; later toggles reuse the bound DataSource.
                if (cmbTerm.DataSource == null)
                {
                    DefinitionGetting definitionGettingBusiness = new DefinitionGetting();
                    DataTable dtTermGT = definitionGettingBusiness.GetTerm(null, true);
                    if (dtTermGT != null)
                    {
                        // Hides the term named in the DonemDb setting, so only other terms are
                        // offered.
                        dtTermGT.DefaultView.RowFilter = "TermName <> '" + EvnoVex.Properties.Settings.Default.DonemDb + "'";
                        cmbTerm.DataSource = dtTermGT.DefaultView;
                        cmbTerm.DisplayMember = "TermCaption";
                        cmbTerm.ValueMember = "TermName";

                        // The handler is attached only after binding, so binding does not trigger
                        // a load. It is attached once because this block runs only while
                        // DataSource is null.
                        this.cmbTerm.SelectedIndexChanged += new System.EventHandler(this.cmbTerm_SelectedIndexChanged);
                        if (cmbTerm.Items.Count > 0) cmbTerm.SelectedIndex = 0;
                        // Called directly so the first term's students load even when setting the
                        // index raised no change.
                        cmbTerm_SelectedIndexChanged(null, null);
                    }                    
                }
                m_bServis = false;
                chkServisBildirim.Visible = false;
                chkServisBildirim.Checked = false;
                lblServisno.Visible = false;
                cmbServisno.Visible = false;
                lblPlaka.Visible = false;
                cmbPlaka.Visible = false;
            }
            else
            {
                chkOdev.Visible = true;
                chkOdevBildirim.Visible = true;
                chkServisBildirim.Visible = true;
                lblOdevTarihi.Visible = false;
                dtpicOdev1.Visible = false;
                dtpicOdev2.Visible = false;
                gbOdevTeslim.Visible = false;
                gbGenel.Visible = true;
                m_bOdev = false;
                m_bServis = false;
                if (m_intMsgType == 8) chkKardes.Visible = true;
                m_bBildirim = false;
                chkOnceki.Visible = true;
                lblTerm.Visible = false;
                cmbTerm.Visible = false;
                btnGenelGetir.Visible = true;
                // Clearing the term name stops later code from treating the form as still showing
                // a previous term.
                m_strOncekiTermNeme = "";
            }
        }

        /// <summary>
        /// Builds SmsList from students of the chosen earlier term who do not appear in the current
        /// term's student list. The match is by FullName. The grid is then bound and filtered. Any
        /// exception, including a null SelectedValue, is ignored and leaves the grid as it was.
        /// </summary>
        private void cmbTerm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Stored before the query, so the term name is available even after the load.
                m_strOncekiTermNeme = cmbTerm.SelectedValue.ToString();
                DbStudent studentGettingBusiness = new DbStudent(false);
                DataTable dtAllStudent = studentGettingBusiness.GetAllStudents(m_strDonemTipi, 0, false,0,0,false, m_strDil);
                // Loads the chosen term's students, to be compared with the current-term list
                // loaded just above.
                DataTable dtOldStudent = studentGettingBusiness.GetAllStudentsEski(0, m_strOncekiTermNeme, m_strDonemTipi, 0, false, 0);

                // Find requires this sort on FullName.
                dtOldStudent.DefaultView.Sort = "FullName";

                for (int i = 0; i < dtAllStudent.Rows.Count; i++)
                {
                    // Each current-term row removes at most one old row with the same FullName.
                    // Deleted rows leave the view, so a repeated name in the current list finds
                    // the next old duplicate.
                    int index = dtOldStudent.DefaultView.Find(dtAllStudent.Rows[i]["FullName"]);
                    if (index > -1)
                    {
                        try
                        {
                            // Delete failures are ignored; that row simply stays in the result.
                            dtOldStudent.DefaultView[index].Delete();
                        }
                        catch (Exception)
                        {
                            
                        }
                    }
                }
                // Commits the deletions so the deleted rows are removed before copying.
                dtOldStudent.AcceptChanges();
                // ToTable copies the rows the view currently shows into a new table, which becomes
                // the grid source.
                SmsList = dtOldStudent.DefaultView.ToTable();

                if (SmsList != null)
                {
                    // Adds the selection and phone columns the grid and FilterTlf work with; they
                    // start empty for every row.
                    SmsList.Columns.Add("SMSGitsin", typeof(bool));
                    SmsList.Columns.Add("GsmAcik", typeof(string));
                    SmsList.Columns.Add("GuardianGsmAcik", typeof(string));
                    SmsList.Columns.Add("MotherGsmAcik", typeof(string));
                    SmsList.Columns.Add("FatherGsmAcik", typeof(string));

                    // AdjustStudentGrid runs after binding so it can format the new columns, and
                    // then FilterTlf narrows the rows.
                    this.grdStudents.DataSource = SmsList;
                    AdjustStudentGrid();
                    FilterTlf();
                }
                else
                {
                    grdStudents.DataSource = null;
                    MessageBox.Show("Kayıt bulunamadı");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors the checkbox into m_bBankaGecikme; the payment handler clears it when leaving
        /// option 2.
        /// </summary>
        private void chkBankaGecikme_CheckedChanged(object sender, EventArgs e)
        {
            m_bBankaGecikme = chkBankaGecikme.Checked;
        }

        /// <summary>
        /// Index 0 hides and clears the quota option; any other instalment type shows it.
        /// </summary>
        private void cmbTaksitturu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTaksitturu.SelectedIndex > 0)
                chkKontenjan.Visible = true;
            else
            {
                chkKontenjan.Visible = false;
                chkKontenjan.Checked = false;
            }
        }

        /// <summary>
        /// Service notification mode: hides all homework and previous-term controls and shows
        /// service number and plate. Unchecking falls back to homework notification, when its box
        /// is checked, or to the general layout.
        /// </summary>
        private void chkServisBildirim_CheckedChanged(object sender, EventArgs e)
        {
            if (chkServisBildirim.Checked)
            {
                lblOdevTarihi.Visible = false;
                dtpicOdev1.Visible = false;
                dtpicOdev2.Visible = false;
                gbOdevTeslim.Visible = false;
                gbGenel.Visible = false;
                m_bOdev = false;
                chkKardes.Checked = false;
                chkKardes.Visible = false;
                chkOdevBildirim.Checked = false;
                chkOdev.Checked = false;
                m_bBildirim = false;
                chkOdev.Visible = false;
                chkOdevBildirim.Visible = false;
                chkOnceki.Visible = false;
                chkOnceki.Checked = false;
                lblTerm.Visible = false;
                cmbTerm.Visible = false;
                lblTaksitturu.Visible = false;
                cmbTaksitturu.Visible = false;

                m_bServis = true;
                chkServisBildirim.Visible = true;
                // Assigning the current value again does not change it, so no second
                // CheckedChanged is raised.
                chkServisBildirim.Checked = true;
                lblServisno.Visible = true;
                cmbServisno.Visible = true;
                lblPlaka.Visible = true;
                cmbPlaka.Visible = true;
                gbDevletDestegi.Visible = false;
            }
            else
            {
                // When service is switched off and homework notification is still checked, the
                // homework notification layout is restored.
                if (chkOdevBildirim.Checked)
                {
                    lblOdevTarihi.Visible = true;
                    dtpicOdev1.Visible = true;
                    dtpicOdev2.Visible = true;
                    gbOdevTeslim.Visible = false;
                    gbGenel.Visible = false;
                    m_bOdev = true;
                    chkKardes.Checked = false;
                    chkKardes.Visible = false;
                    chkOdev.Checked = false;
                    lblOdevTarihi.Text = "Ödev veriliş tarihi";
                    m_bBildirim = true;
                    chkOdev.Visible = false;
                    chkOnceki.Visible = false;
                    chkOnceki.Checked = false;
                    lblTerm.Visible = false;
                    cmbTerm.Visible = false;
                    lblTaksitturu.Visible = false;
                    cmbTaksitturu.Visible = false;

                    m_bServis = false;
                    chkServisBildirim.Visible = false;
                    chkServisBildirim.Checked = false;
                    lblServisno.Visible = false;
                    cmbServisno.Visible = false;
                    lblPlaka.Visible = false;
                    cmbPlaka.Visible = false;
                    gbDevletDestegi.Visible = true;
                }
                else
                {
                    // As in the other handlers, a checked previous-term box leaves the layout
                    // unchanged.
                    if (!chkOnceki.Checked)
                    {
                        chkOdev.Visible = true;
                        chkOdevBildirim.Visible = true;
                        chkServisBildirim.Visible = true;
                        lblOdevTarihi.Visible = false;
                        dtpicOdev1.Visible = false;
                        dtpicOdev2.Visible = false;
                        gbOdevTeslim.Visible = false;
                        gbGenel.Visible = true;
                        m_bOdev = false;
                        if (m_intMsgType == 8) chkKardes.Visible = true;
                        m_bBildirim = false;
                        chkOnceki.Visible = true;
                        lblTerm.Visible = false;
                        cmbTerm.Visible = false;
                        if (chkOdev.Checked)
                        {
                            lblTaksitturu.Visible = false;
                            cmbTaksitturu.Visible = false;
                        }
                        else
                        {
                            lblTaksitturu.Visible = true;
                            cmbTaksitturu.Visible = true;
                        }
                        m_bServis = false;
                        if (chkServisBildirim.Checked)
                        {
                            lblServisno.Visible = true;
                            cmbServisno.Visible = true;
                            lblPlaka.Visible = true;
                            cmbPlaka.Visible = true;
                        }
                        else
                        {
                            lblPlaka.Visible = false;
                            cmbPlaka.Visible = false;
                            lblServisno.Visible = false;
                            cmbServisno.Visible = false;
                        }
                        gbDevletDestegi.Visible = true;
                    }
                }
            }

            // Every path resets the instalment type and hides the quota option.
            cmbTaksitturu.SelectedIndex = 0;
            chkKontenjan.Visible = false;
            chkKontenjan.Checked = false;
        }

        /// <summary>
        /// Stores the chosen study option under the APPLICATION "SonetudHeretud" key, then
        /// refreshes the options so the new value is read back.
        /// </summary>
        private void rbSonEtud_Click(object sender, EventArgs e)
        {
            if (rbHerEtud.Checked)
                OptionControl.InsertOption("APPLICATION", "SonetudHeretud", "Heretud", "", "");
            else
                OptionControl.InsertOption("APPLICATION", "SonetudHeretud", "Sonetud", "", "");
            // Runs after the insert so the refreshed options include the value just written.
            OptionControl.RefreshOption();
        }
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on explicit disposal, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            
            // Base disposal always runs, whether or not there are components to release.
            base.Dispose(disposing);
        }
    }
}
