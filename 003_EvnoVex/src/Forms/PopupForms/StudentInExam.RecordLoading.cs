/*
 * Loads student rows for the messaging popup and controls which of them the grid shows. The
 * loaders for attendance, payments, grades and general lists each get a DataTable from a
 * data-access object into the shared SmsList field. Each one adds the same five extra columns (the
 * SMSGitsin send flag and four ...Acik text columns), binds the table to grdStudents, and then
 * calls AdjustStudentGrid, FilterGrid or both. FilterTlf runs on the bound source and rewrites its
 * current RowFilter: it removes phone-number clauses left by earlier runs and appends one OR group
 * for the recipient checkboxes that are ticked. The loaders also keep the chosen date range and
 * type codes in m_ fields that belong to the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvnoVex.Business;
using EvnoVex.Classes;

namespace EvnoVex.Forms.PopupForms
{
    public partial class StudentInExam : Form
    {
        /// <summary>
        /// Rebuilds the grid's RowFilter so that only rows with a usable phone number for at least
        /// one ticked recipient remain. The DataSource may be a DataView or a DataTable, so every
        /// read and write first tries the DataView cast and, if that cast throws, falls back to the
        /// table's DefaultView. When nothing is bound the method does nothing.
        /// </summary>
        private void FilterTlf()
        {
            if (grdStudents.DataSource != null)
            {
                try
                {
                    string strFilter = "";

                    // In teacher mode the whole filter is replaced by a TeacherCode equality and
                    // the method returns early. Index 0 of cmbOgretmen adds no condition, which
                    // leaves an empty filter and shows every row.
                    if (m_bSendTeacher)
                    {
                        if (cmbOgretmen.SelectedIndex > 0)
                            strFilter = "TeacherCode = " + cmbOgretmen.SelectedValue.ToString();

                        try
                        {
                            ((DataView)grdStudents.DataSource).RowFilter = strFilter;
                        }
                        catch
                        {
                            ((DataTable)grdStudents.DataSource).DefaultView.RowFilter = strFilter;
                        }

                        return;
                    }

                    // The method starts from whatever filter is already applied, such as the
                    // LessonCode filter set by the grades loader. Those conditions survive, and
                    // only the phone clauses are swapped out.
                    try
                    {
                        strFilter = ((DataView)grdStudents.DataSource).RowFilter;
                    }
                    catch
                    {
                        strFilter = ((DataTable)grdStudents.DataSource).DefaultView.RowFilter;
                    }

                    // Removes the alert-aware phone clauses that an earlier run may have left, in
                    // the ' AND '-prefixed form and at the start of a group. The longer alert
                    // forms are removed before the shorter plain forms further down, so a short
                    // pattern does not cut a longer clause in half.
                    strFilter = strFilter.Replace(" AND (Gsm is not null AND Gsm <> '<~~>' AND (SendAlert IS NULL OR SendAlert = 0)) ", "");
                    strFilter = strFilter.Replace("(Gsm is not null AND Gsm <> '<~~>' AND (SendAlert IS NULL OR SendAlert = 0)) ", "");
                    strFilter = strFilter.Replace(" AND (GuardianGsm is not null AND GuardianGsm <> '<~~>' AND (SendAlert IS NULL OR SendAlert = 0)) ", "");
                    strFilter = strFilter.Replace("(GuardianGsm is not null AND GuardianGsm <> '<~~>' AND (SendAlert IS NULL OR SendAlert = 0)) ", "");

                    strFilter = strFilter.Replace(" AND (MotherGsm is not null AND MotherGsm <> '<~~>' AND (SendAlertMother IS NULL OR SendAlertMother = 0)) ", "");
                    strFilter = strFilter.Replace("(MotherGsm is not null AND MotherGsm <> '<~~>' AND (SendAlertMother IS NULL OR SendAlertMother = 0)) ", "");

                    strFilter = strFilter.Replace(" AND (FatherGsm is not null AND FatherGsm <> '<~~>' AND (SendAlertFather IS NULL OR SendAlertFather = 0)) ", "");
                    strFilter = strFilter.Replace("(FatherGsm is not null AND FatherGsm <> '<~~>' AND (SendAlertFather IS NULL OR SendAlertFather = 0)) ", "");

                    // These open-ended patterns remove only the opening part of a clause. Example:
                    // in '...OR (GuardianGsm is not null AND GuardianGsm <> …) ) ' the part before
                    // the closing parenthesis goes, and only ') )' punctuation is left for the
                    // cleanup below.
                    strFilter = strFilter.Replace(" AND (GuardianGsm is not null AND GuardianGsm <> '<~~>'", "");
                    strFilter = strFilter.Replace("(GuardianGsm is not null AND GuardianGsm <> '<~~>'", "");
                    strFilter = strFilter.Replace(" AND (MotherGsm is not null AND MotherGsm <> '<~~>'", "");
                    strFilter = strFilter.Replace("(MotherGsm is not null AND MotherGsm <> '<~~>'", "");
                    strFilter = strFilter.Replace(" AND (FatherGsm is not null AND FatherGsm <> '<~~>'", "");
                    strFilter = strFilter.Replace("(FatherGsm is not null AND FatherGsm <> '<~~>'", "");

                    // Removes clauses in the ' OR '-joined form that this method appends: first
                    // with their trailing OR, then as the last item in the group without it.
                    strFilter = strFilter.Replace("(Gsm is not null AND Gsm <> '<~~>' AND (SendAlert IS NULL OR SendAlert = 0)) OR ", "");
                    strFilter = strFilter.Replace("(Gsm is not null AND Gsm <> '<~~>' AND (SendAlert IS NULL OR SendAlert = 0)) ", "");
                    strFilter = strFilter.Replace("(GuardianGsm is not null AND GuardianGsm <> '<~~>' AND (SendAlert IS NULL OR SendAlert = 0)) OR ", "");
                    strFilter = strFilter.Replace("(GuardianGsm is not null AND GuardianGsm <> '<~~>' AND (SendAlert IS NULL OR SendAlert = 0)) ", "");

                    strFilter = strFilter.Replace("(MotherGsm is not null AND MotherGsm <> '<~~>' AND (SendAlertMother IS NULL OR SendAlertMother = 0)) OR ", "");
                    strFilter = strFilter.Replace("(MotherGsm is not null AND MotherGsm <> '<~~>' AND (SendAlertMother IS NULL OR SendAlertMother = 0)) ", "");

                    strFilter = strFilter.Replace("(FatherGsm is not null AND FatherGsm <> '<~~>' AND (SendAlertFather IS NULL OR SendAlertFather = 0)) OR ", "");
                    strFilter = strFilter.Replace("(FatherGsm is not null AND FatherGsm <> '<~~>' AND (SendAlertFather IS NULL OR SendAlertFather = 0)) ", "");

                    // Same removal for the plain forms without the SendAlert test, used when
                    // message type 4 with SendAlert was not active.
                    strFilter = strFilter.Replace("(Gsm is not null AND Gsm <> '<~~>') OR ", "");
                    strFilter = strFilter.Replace("(Gsm is not null AND Gsm <> '<~~>') ", "");
                    strFilter = strFilter.Replace("(GuardianGsm is not null AND GuardianGsm <> '<~~>') OR ", "");
                    strFilter = strFilter.Replace("(GuardianGsm is not null AND GuardianGsm <> '<~~>') ", "");
                    strFilter = strFilter.Replace("(MotherGsm is not null AND MotherGsm <> '<~~>') OR ", "");
                    strFilter = strFilter.Replace("(MotherGsm is not null AND MotherGsm <> '<~~>') ", "");
                    strFilter = strFilter.Replace("(FatherGsm is not null AND FatherGsm <> '<~~>') OR ", "");
                    strFilter = strFilter.Replace("(FatherGsm is not null AND FatherGsm <> '<~~>') ", "");

                    // Collapses the empty groups and stray ORs that the removals leave behind.
                    // Example: a previous 'X AND ((Gsm…) OR (GuardianGsm…) ) ' loses the guardian
                    // clause to the open-ended pattern, then the Gsm clause, which leaves 'X AND
                    // () ) '. The ' AND () ) ' rule then reduces it to 'X'.
                    strFilter = strFilter.Replace(" AND () OR ) OR ) )", "");
                    strFilter = strFilter.Replace(" AND () OR ) )", "");
                    strFilter = strFilter.Replace(" AND () ) ", "");
                    strFilter = strFilter.Replace(" AND () ", "");
                    strFilter = strFilter.Replace(" AND (OR ) OR ) OR ) ) ", "");
                    strFilter = strFilter.Replace(" AND (OR ) OR ) ) ", "");
                    strFilter = strFilter.Replace(" AND (OR ) )", "");
                    strFilter = strFilter.Replace(" AND (OR ) ", "");
                    strFilter = strFilter.Replace("OR )", ")");
                    strFilter = strFilter.Replace("(OR ) ", "");
                    strFilter = strFilter.Replace("() ) ) ) ", "");
                    strFilter = strFilter.Replace("() ) ) ", "");
                    strFilter = strFilter.Replace("() ) ", "");
                    strFilter = strFilter.Replace("() )", "");
                    strFilter = strFilter.Replace("() ", "");
                    strFilter = strFilter.Replace("(OR OR ) ", "");

                    // Opens the new OR group: a bare '(' when no other condition remains,
                    // otherwise ' AND (' after the kept conditions.
                    if (string.IsNullOrEmpty(strFilter)) strFilter += "("; else strFilter += " AND (";

                    // Merges doubled ANDs that can appear where a clause between two kept
                    // conditions was removed.
                    strFilter = strFilter.Replace("AND  AND", "AND");
                    strFilter = strFilter.Replace("AND AND", "AND");

                    // Student and guardian share one switch: ticking either box adds both the Gsm
                    // and the GuardianGsm clause. With message type 4 and SendAlert set, each
                    // clause also requires the row's SendAlert flag to be null or 0, so rows
                    // already flagged are left out.
                    if (cbStudent.Checked || cbGuardian.Checked)
                    {
                        if (m_intMsgType == 4 && SendAlert)
                        {
                            strFilter += "(Gsm is not null AND Gsm <> '<~~>' AND (SendAlert IS NULL OR SendAlert = 0)) OR ";
                            strFilter += "(GuardianGsm is not null AND GuardianGsm <> '<~~>' AND (SendAlert IS NULL OR SendAlert = 0)) OR ";
                        }
                        else
                        {
                            strFilter += "(Gsm is not null AND Gsm <> '<~~>') OR ";
                            strFilter += "(GuardianGsm is not null AND GuardianGsm <> '<~~>') OR ";
                        }
                    }
                    else
                    {
                        // Unticked recipients add nothing. These removals act on the text built so
                        // far, so that no clause for an unticked recipient remains.
                        if (m_intMsgType == 4 && SendAlert)
                        {
                            strFilter = strFilter.Replace("(Gsm is not null AND Gsm <> '<~~>' AND (SendAlert IS NULL OR SendAlert = 0)) OR ", "");
                            strFilter = strFilter.Replace("(Gsm is not null AND Gsm <> '<~~>' AND (SendAlert IS NULL OR SendAlert = 0)) ", "");
                            strFilter = strFilter.Replace("(GuardianGsm is not null AND GuardianGsm <> '<~~>' AND (SendAlert IS NULL OR SendAlert = 0)) OR ", "");
                            strFilter = strFilter.Replace("(GuardianGsm is not null AND GuardianGsm <> '<~~>' AND (SendAlert IS NULL OR SendAlert = 0)) ", "");
                        }
                        else
                        {
                            strFilter = strFilter.Replace("(Gsm is not null AND Gsm <> '<~~>') OR ", "");
                            strFilter = strFilter.Replace("(Gsm is not null AND Gsm <> '<~~>') ", "");
                            strFilter = strFilter.Replace("(GuardianGsm is not null AND GuardianGsm <> '<~~>') OR ", "");
                            strFilter = strFilter.Replace("(GuardianGsm is not null AND GuardianGsm <> '<~~>') ", "");
                        }
                    }

                    // The mother clause checks SendAlertMother in alert mode, so each parent has
                    // its own flag, separate from the student's SendAlert.
                    if (cbMother.Checked)
                    {
                        if (m_intMsgType == 4 && SendAlert)
                            strFilter += "(MotherGsm is not null AND MotherGsm <> '<~~>' AND (SendAlertMother IS NULL OR SendAlertMother = 0)) OR ";
                        else
                            strFilter += "(MotherGsm is not null AND MotherGsm <> '<~~>') OR ";
                    }
                    else
                    {
                        if (m_intMsgType == 4 && SendAlert)
                        {
                            strFilter = strFilter.Replace("(MotherGsm is not null AND MotherGsm <> '<~~>' AND (SendAlertMother IS NULL OR SendAlertMother = 0)) OR ", "");
                            strFilter = strFilter.Replace("(MotherGsm is not null AND MotherGsm <> '<~~>' AND (SendAlertMother IS NULL OR SendAlertMother = 0)) ", "");
                        }
                        else
                        {
                            strFilter = strFilter.Replace("(MotherGsm is not null AND MotherGsm <> '<~~>') OR ", "");
                            strFilter = strFilter.Replace("(MotherGsm is not null AND MotherGsm <> '<~~>') ", "");
                        }
                    }

                    // The father clause follows the same pattern and uses SendAlertFather in alert
                    // mode.
                    if (cbFather.Checked)
                    {
                        if (m_intMsgType == 4 && SendAlert)
                            strFilter += "(FatherGsm is not null AND FatherGsm <> '<~~>' AND (SendAlertFather IS NULL OR SendAlertFather = 0)) OR ";
                        else
                            strFilter += "(FatherGsm is not null AND FatherGsm <> '<~~>') OR ";
                    }
                    else
                    {
                        if (m_intMsgType == 4 && SendAlert)
                        {
                            strFilter = strFilter.Replace("(FatherGsm is not null AND FatherGsm <> '<~~>' AND (SendAlertFather IS NULL OR SendAlertFather = 0)) OR ", "");
                            strFilter = strFilter.Replace("(FatherGsm is not null AND FatherGsm <> '<~~>' AND (SendAlertFather IS NULL OR SendAlertFather = 0)) ", "");
                        }
                        else
                        {
                            strFilter = strFilter.Replace("(FatherGsm is not null AND FatherGsm <> '<~~>') OR ", "");
                            strFilter = strFilter.Replace("(FatherGsm is not null AND FatherGsm <> '<~~>') ", "");
                        }
                    }

                    // Closes the group. Every appended clause ends in ' OR ', so the trailing 'OR
                    // )' is turned into ')'. Example: with only cbMother ticked and no other
                    // condition, '(' becomes '((MotherGsm…) OR ) ' and then '((MotherGsm…) ) '. If
                    // no box is ticked, the group is '()' and is removed together with its leading
                    // AND.
                    strFilter += ") ";

                    strFilter = strFilter.Replace("OR )", ")");
                    strFilter = strFilter.Replace(" AND () ", "");
                    strFilter = strFilter.Replace("() ", "");

                    // The finished filter is written back through the same DataView/DataTable
                    // fallback used for the read.
                    try
                    {
                        ((DataView)grdStudents.DataSource).RowFilter = strFilter;
                    }
                    catch
                    {
                        ((DataTable)grdStudents.DataSource).DefaultView.RowFilter = strFilter;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including an expression the DataView cannot parse, is logged
                    // and shown to the user instead of propagating.
                    logger.ADD("StudentInExam.cs", "FilterTlf()", ex.Source, ex.Message);
                    MessageBox.Show("StudentInExam.cs <FilterTlf> Hata : " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Loads attendance totals for the range in dtpicDevam1/dtpicDevam2, keeps the rows whose
        /// totals fall between txtDevam1 and txtDevam2, and binds the table. For m_strDonemTipi '1'
        /// or '2' it uses the school listing, computes LessonTotal and, for a single-day range, a
        /// Status label. Other values use the hour-based listing and filter on its HourTotal
        /// column.
        /// </summary>
        private void GetRecordForContinuity()
        {
            try
            {
                int intType = 0;

                // Default mapping from the cmbMazeret index to the type code sent to the query:
                // index 1 gives 2, index 2 gives 3, and any other index gives 0.
                if (cmbMazeret.SelectedIndex == 1) intType = 2; else if (cmbMazeret.SelectedIndex == 2) intType = 3;

                // The picked days are widened to whole-day bounds by parsing the short date text
                // again with fixed times appended. This depends on Convert.ToDateTime reading the
                // current culture's short date format.
                DateTime dtpicDate1 = Convert.ToDateTime(dtpicDevam1.Value.ToShortDateString() + " 00:00:00");
                DateTime dtpicDate2 = Convert.ToDateTime(dtpicDevam2.Value.ToShortDateString() + " 23:59:29");

                if (m_strDonemTipi == "1" || m_strDonemTipi == "2")
                {
                    // For a single-day range the mapping changes: index 1 gives 1 and index 2
                    // gives 2. With m_strOgretimSekli '2', indexes 3 and 4 give 4 and 5; otherwise
                    // indexes 3, 4 and 5 map to themselves. Indexes not covered here keep the
                    // earlier value.
                    if (dtpicDevam1.Value.ToShortDateString() == dtpicDevam2.Value.ToShortDateString())
                    {
                        if (cmbMazeret.SelectedIndex == 1) intType = 1;
                        if (cmbMazeret.SelectedIndex == 2) intType = 2;

                        if (!string.IsNullOrEmpty(m_strOgretimSekli) && m_strOgretimSekli == "2")
                        {
                            if (cmbMazeret.SelectedIndex == 3) intType = 4;
                            if (cmbMazeret.SelectedIndex == 4) intType = 5;
                        }
                        else
                        {
                            if (cmbMazeret.SelectedIndex == 3) intType = 3;
                            if (cmbMazeret.SelectedIndex == 4) intType = 4;
                            if (cmbMazeret.SelectedIndex == 5) intType = 5;
                        }
                    }

                    SmsList = _dbReportData.ListPuantajForMsgSchool(dtpicDate1, dtpicDate2, 0, intType);

                    // LessonTotal is created here because the range filter below refers to it. It
                    // must exist even when the query returns no rows, or setting the filter
                    // throws.
                    SmsList.Columns.Add("LessonTotal", typeof(double));

                    if (m_strDonemTipi == "1" || m_strDonemTipi == "2")
                    {
                        if (dtpicDevam1.Value.ToShortDateString() == dtpicDevam2.Value.ToShortDateString())
                        {
                            // Status is added only for a single-day range, and only then are the
                            // label checks below run.
                            SmsList.Columns.Add("Status", typeof(string));
                        }
                    }

                    if (SmsList.Rows.Count > 0)
                    {
                        double dblTotal;
                        // LessonTotal counts AllDay in full and each half-day column at half.
                        // Example: AllDay 3, HalfDayMorning 2 and HalfDayAfternoon 1 give 3 + 1 +
                        // 0.5 = 4.5. Null columns add nothing.
                        for (int i = 0; i < SmsList.Rows.Count; i++)
                        {
                            dblTotal = 0;

                            if (SmsList.Rows[i]["AllDay"] != DBNull.Value) dblTotal = Convert.ToDouble(SmsList.Rows[i]["AllDay"]);
                            if (SmsList.Rows[i]["HalfDayMorning"] != DBNull.Value) dblTotal = dblTotal + (Convert.ToDouble(SmsList.Rows[i]["HalfDayMorning"]) / 2);
                            if (SmsList.Rows[i]["HalfDayAfternoon"] != DBNull.Value) dblTotal = dblTotal + (Convert.ToDouble(SmsList.Rows[i]["HalfDayAfternoon"]) / 2);

                            SmsList.Rows[i]["LessonTotal"] = dblTotal;

                            if (m_strDonemTipi == "1" || m_strDonemTipi == "2")
                            {
                                if (dtpicDevam1.Value.ToShortDateString() == dtpicDevam2.Value.ToShortDateString())
                                {
                                    // The status checks run in order, and each match overwrites
                                    // the one before. Late therefore wins over Watchman, which
                                    // wins over the half-day and full-day labels. With
                                    // m_strOgretimSekli '2' only the morning flag sets a half-day
                                    // label.
                                    if (SmsList.Rows[i]["AllDay"] != DBNull.Value && Convert.ToInt16(SmsList.Rows[i]["AllDay"]) == 1) SmsList.Rows[i]["Status"] = "Tam Gün";

                                    if (!string.IsNullOrEmpty(m_strOgretimSekli) && m_strOgretimSekli == "2")
                                    {
                                        if (SmsList.Rows[i]["HalfDayMorning"] != DBNull.Value && Convert.ToInt16(SmsList.Rows[i]["HalfDayMorning"]) == 1) SmsList.Rows[i]["Status"] = "Yarım Gün";
                                    }
                                    else
                                    {
                                        if (SmsList.Rows[i]["HalfDayMorning"] != DBNull.Value && Convert.ToInt16(SmsList.Rows[i]["HalfDayMorning"]) == 1) SmsList.Rows[i]["Status"] = "Sabahtan Yarım Gün";
                                        if (SmsList.Rows[i]["HalfDayAfternoon"] != DBNull.Value && Convert.ToInt16(SmsList.Rows[i]["HalfDayAfternoon"]) == 1) SmsList.Rows[i]["Status"] = "Öğleden Sonra Yarım Gün";
                                    }

                                    if (SmsList.Rows[i]["Watchman"] != DBNull.Value && Convert.ToInt16(SmsList.Rows[i]["Watchman"]) == 1) SmsList.Rows[i]["Status"] = "Nöbetçi";
                                    if (SmsList.Rows[i]["Late"] != DBNull.Value && Convert.ToInt16(SmsList.Rows[i]["Late"]) == 1) SmsList.Rows[i]["Status"] = "Geç";
                                }
                            }

                            // EndEdit followed by AcceptChanges makes the computed values the
                            // table's unchanged baseline, so the rows do not show as modified.
                            SmsList.Rows[i].EndEdit();
                        }

                        SmsList.AcceptChanges();
                    }
                }
                else
                    SmsList = _dbReportData.ListPuantajForMsg(dtpicDate1, dtpicDate2, intType, 0);


                // These are the same five columns the other loaders add: a boolean send flag plus
                // one text column for each phone field.
                SmsList.Columns.Add("SMSGitsin", typeof(bool));
                SmsList.Columns.Add("GsmAcik", typeof(string));
                SmsList.Columns.Add("GuardianGsmAcik", typeof(string));
                SmsList.Columns.Add("MotherGsmAcik", typeof(string));
                SmsList.Columns.Add("FatherGsmAcik", typeof(string));

                // The bounds are put into the filter as quoted literals. Example: txtDevam1 '2'
                // with txtDevam2 empty gives "LessonTotal >= '2'". With both boxes empty the
                // filter still applies an upper bound of 99.
                if (m_strDonemTipi == "1" || m_strDonemTipi == "2")
                {
                    if (!string.IsNullOrEmpty(txtDevam1.Text))
                    {
                        SmsList.DefaultView.RowFilter = "LessonTotal >= '" + txtDevam1.Text + "'";
                        if (!string.IsNullOrEmpty(txtDevam2.Text))
                            SmsList.DefaultView.RowFilter = SmsList.DefaultView.RowFilter + " AND LessonTotal <= '" + txtDevam2.Text + "'";
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(txtDevam2.Text)) SmsList.DefaultView.RowFilter = "LessonTotal <= '" + txtDevam2.Text + "'";
                        else SmsList.DefaultView.RowFilter = "LessonTotal <= '99'";
                    }
                }
                else
                {
                    // The same bounds logic applies to HourTotal, which comes from the hour-based
                    // listing itself rather than being computed here.
                    if (!string.IsNullOrEmpty(txtDevam1.Text))
                    {
                        SmsList.DefaultView.RowFilter = "HourTotal >= '" + txtDevam1.Text + "'";
                        if (!string.IsNullOrEmpty(txtDevam2.Text))
                            SmsList.DefaultView.RowFilter = SmsList.DefaultView.RowFilter + " AND HourTotal <= '" + txtDevam2.Text + "'";
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(txtDevam2.Text)) SmsList.DefaultView.RowFilter = "HourTotal <= '" + txtDevam2.Text + "'";
                        else SmsList.DefaultView.RowFilter = "HourTotal <= '99'";
                    }
                }

                // The whole-day range is stored in form fields as well as being used for the
                // query.
                m_dtpicDate1 = Convert.ToDateTime(dtpicDevam1.Value.ToShortDateString() + " 00:00:00");
                m_dtpicDate2 = Convert.ToDateTime(dtpicDevam2.Value.ToShortDateString() + " 23:59:29");

                // m_intStatus takes the mapped type code, or 0 when the first cmbMazeret entry is
                // selected.
                if (cmbMazeret.SelectedIndex > 0)
                    m_intStatus = intType;
                else
                    m_intStatus = 0;

                // The grid is bound to the DataTable, which shows its DefaultView, so the range
                // filter set above stays in effect before the grid is adjusted and filtered
                // further.
                grdStudents.DataSource = SmsList;

                AdjustStudentGrid();
                FilterGrid();
            }
            catch (Exception ex)
            {
                // Failures while parsing dates, running queries or setting filters are logged and
                // shown here.
                logger.ADD("StudentInExam.cs", "GetRecordForContinuity()", ex.Source, ex.Message);
                MessageBox.Show("StudentInExam.cs <GetRecordForContinuity> Hata : " + ex.Message);
            }
        }
        /// <summary>
        /// Loads installment payment rows in one of three modes: due in the current month
        /// (rbOdeme1), overdue (rbOdeme2) or totals. It binds the rows, shows only the identity
        /// columns plus the send flag, and clears the send flag. Each mode sets m_bLate,
        /// m_bToplamOdeme and the gbOdeme panel visibility, so only one mode's flags and panels are
        /// active after a load.
        /// </summary>
        private void LoadDataForPayment()
        {
            try
            {
                // Record type is 0 by default, 1 for rbKaydiSilinen and 2 for rbTumu; the later
                // check wins if both are set.
                m_intRecordType = 0;
                if (rbKaydiSilinen.Checked) m_intRecordType = 1;
                if (rbTumu.Checked) m_intRecordType = 2;

                DbSms db = new DbSms();

                if (rbOdeme1.Checked)
                {
                    // The day numbers in nup1/nup2 are combined with the current month and year
                    // into zero-padded day.month.year strings. Example: nup1 5 and nup2 20 in
                    // March give '05.03.<year> 00:00:00' and '20.03.<year> 23:59:29'. A day past
                    // the end of the month fails to parse and goes to the catch.
                    DateTime dtpicDate1 = DateTime.Now;
                    DateTime dtpicDate2 = DateTime.Now;
                    int intDay1 = Convert.ToInt16(nup1.Value);
                    int intDay2 = Convert.ToInt16(nup2.Value);
                    int intMonth = Convert.ToInt16(DateTime.Now.Month);
                    string strDay1 = "";
                    string strDay2 = "";
                    string strMonth = "";
                    string strYear = "";
                    if (intDay1 > 9) strDay1 = intDay1.ToString(); else strDay1 = "0" + intDay1.ToString();
                    if (intDay2 > 9) strDay2 = intDay2.ToString(); else strDay2 = "0" + intDay2.ToString();
                    if (intMonth > 9) strMonth = intMonth.ToString(); else strMonth = "0" + intMonth.ToString();
                    strYear = DateTime.Now.Year.ToString();
                    string strDate1 = strDay1 + "." + strMonth + "." + strYear + " 00:00:00";
                    string strDate2 = strDay2 + "." + strMonth + "." + strYear + " 23:59:29";

                    // The parsed bounds are written into the pickers, and the query and the stored
                    // range are then read back from those pickers.
                    dtpicOdeme.Value = Convert.ToDateTime(strDate1);
                    dtpicOdeme2.Value = Convert.ToDateTime(strDate2);

                    m_intDetailNumber = 0;

                    // cmbLate index 0 leaves the detail number at 0; any other index passes its
                    // selected value to the query.
                    if (cmbLate.SelectedIndex > 0)
                        m_intDetailNumber = Convert.ToInt32(cmbLate.SelectedValue);

                    SmsList = db.ListStudentPromissoryPaymentForThisMonth(dtpicOdeme.Value, dtpicOdeme2.Value, 0, SendAlert, m_strDonemTipi, m_intDetailNumber, m_intRecordType);

                    m_dtpicDate1 = Convert.ToDateTime(dtpicOdeme.Value);
                    m_dtpicDate2 = Convert.ToDateTime(dtpicOdeme2.Value);

                    m_bLate = false;
                    m_bToplamOdeme = false;

                    gbOdeme2.Visible = false;
                    gbOdeme2a.Visible = false;
                    gbOdeme1.Visible = true;
                }
                else if (rbOdeme2.Checked)
                {
                    // Overdue mode reads optional bounds for the overdue-installment count and an
                    // amount from text boxes, with empty meaning 0. Text that is not numeric
                    // throws into the catch.
                    m_intLateCount1 = 0;
                    m_intLateCount2 = 0;
                    if (!string.IsNullOrEmpty(txtGecTakSayisi1.Text)) m_intLateCount1 = Convert.ToInt16(txtGecTakSayisi1.Text);
                    if (!string.IsNullOrEmpty(txtGecTakSayisi2.Text)) m_intLateCount2 = Convert.ToInt16(txtGecTakSayisi2.Text);

                    m_dtpicDate1 = Convert.ToDateTime(dtpicOdeme.Value.ToShortDateString() + " 00:00:00");
                    m_dtpicDate2 = Convert.ToDateTime(dtpicOdeme2.Value.ToShortDateString() + " 23:59:29");

                    if (!string.IsNullOrEmpty(txtGecTutar.Text)) m_dGecTutar = Convert.ToDouble(txtGecTutar.Text); else m_dGecTutar = 0;

                    DbStudent dbs = new DbStudent(false);
                    m_intDetailNumber = 0;
                    m_intAvukatta = 0;

                    // m_intAvukatta is 0 by default, 1 for rbAvukatta2 and 2 for rbAvukatta3.
                    if (rbAvukatta2.Checked) m_intAvukatta = 1;
                    if (rbAvukatta3.Checked) m_intAvukatta = 2;

                    if (cmbLate.SelectedIndex > 0)
                        m_intDetailNumber = Convert.ToInt32(cmbLate.SelectedValue);

                    // The option that decides whether soft-deleted records are included is read
                    // again on every load.
                    bool blnSoftDelete = OptionControl.GetOptionBool("KaydiSilinmisGeciken");

                    SmsList = dbs.ListStudentPromissoryPaymentForLate(m_dtpicDate1, m_dtpicDate2, m_dGecTutar, 0, m_intDetailNumber, SendAlert, blnSoftDelete, m_bBankaGecikme, m_intRecordType, m_intLateCount1, m_intLateCount2, m_intAvukatta);

                    m_bLate = true;
                    m_bToplamOdeme = false;

                    gbOdeme1.Visible = false;
                    gbOdeme2.Visible = true;
                    gbOdeme2a.Visible = true;
                }
                else
                {
                    // The totals mode takes no date range and no overdue bounds, only the detail
                    // number, the option flag and the record type.
                    DbStudent dbs = new DbStudent(false);
                    m_intDetailNumber = 0;

                    if (cmbLate.SelectedIndex > 0)
                        m_intDetailNumber = Convert.ToInt32(cmbLate.SelectedValue);

                    bool blnSoftDelete = OptionControl.GetOptionBool("KaydiSilinmisGeciken");

                    SmsList = dbs.ListStudentPromissoryTotal(0, m_intDetailNumber, SendAlert, blnSoftDelete, m_intRecordType);

                    m_bLate = false;
                    m_bToplamOdeme = true;

                    gbOdeme1.Visible = false;
                    gbOdeme2.Visible = false;
                    gbOdeme2a.Visible = false;
                }

                // A null result skips the binding, so the grid keeps whatever it showed before.
                if (SmsList != null)
                {
                    SmsList.Columns.Add("SMSGitsin", typeof(bool));
                    SmsList.Columns.Add("GsmAcik", typeof(string));
                    SmsList.Columns.Add("GuardianGsmAcik", typeof(string));
                    SmsList.Columns.Add("MotherGsmAcik", typeof(string));
                    SmsList.Columns.Add("FatherGsmAcik", typeof(string));

                    grdStudents.DataSource = SmsList;

                    // All generated columns are hidden, and then a fixed set is shown.
                    // StudentNumber, ClassName, StudentSurname and StudentName are used without a
                    // check, while DepartmentName is checked first because it may be absent.
                    for (int i = 0; i < grdStudents.Columns.Count; i++)
                        grdStudents.Columns[i].Visible = false;

                    grdStudents.Columns["StudentNumber"].Visible = true;
                    grdStudents.Columns["StudentNumber"].HeaderText = "Öğrenci No";
                    grdStudents.Columns["ClassName"].Visible = true;
                    grdStudents.Columns["ClassName"].HeaderText = "Sınıf";
                    grdStudents.Columns["StudentSurname"].Visible = true;
                    if (grdStudents.Columns.Contains("DepartmentName"))
                    {
                        grdStudents.Columns["DepartmentName"].Visible = true;
                        grdStudents.Columns["DepartmentName"].HeaderText = "Şube";
                    }
                    grdStudents.Columns["StudentSurname"].HeaderText = "Öğrenci Soyadı";
                    grdStudents.Columns["StudentName"].Visible = true;
                    grdStudents.Columns["StudentName"].HeaderText = "Öğrenci Adı";

                    // LateCount and LateTotal are shown only in overdue mode, whose result
                    // includes them.
                    if (rbOdeme2.Checked)
                    {
                        grdStudents.Columns["LateCount"].Visible = true;
                        grdStudents.Columns["LateCount"].HeaderText = "Geciken Taksit Sayısı";
                        grdStudents.Columns["LateTotal"].Visible = true;
                        grdStudents.Columns["LateTotal"].HeaderText = "Geciken Taksit Toplamı";
                    }

                    grdStudents.Columns["SMSGitsin"].Visible = true;
                    grdStudents.Columns["SMSGitsin"].HeaderText = "SMS Gitsin";
                    // The send flag is moved to the last display position.
                    grdStudents.Columns["SMSGitsin"].DisplayIndex = (grdStudents.ColumnCount - 1);

                    // The send flag is set to false on each row reached through the DefaultView.
                    // This replaces the DBNull of the newly added column before FilterGrid runs.
                    for (int i = 0; i < ((DataTable)grdStudents.DataSource).DefaultView.Count; i++)
                    {
                        ((DataTable)grdStudents.DataSource).DefaultView[i]["SMSGitsin"] = false;
                        ((DataTable)grdStudents.DataSource).DefaultView[i].EndEdit();
                    }

                    FilterGrid();
                }
            }
            catch (Exception ex)
            {
                logger.ADD("StudentInExam.cs", "LoadDataForPayment()", ex.Source, ex.Message);
                MessageBox.Show("StudentInExam.cs <LoadDataForPayment> Hata : " + ex.Message);
            }
        }
        /// <summary>
        /// Loads grade rows for m_strDonemTipi, limits them to the lesson selected in cmbLesson and
        /// binds the table, then adjusts the grid.
        /// </summary>
        private void GetRecordForSchoolNots()
        {
            try
            {
                SmsList = _dbReportData.ListNotsForMsg(0, m_strDonemTipi);

                    try
                    {
                                // The lesson filter is best effort. If cmbLesson has no selection
                                // or the expression fails, the exception is swallowed and all
                                // lessons stay visible.
                                SmsList.DefaultView.RowFilter = "LessonCode = " + cmbLesson.SelectedValue.ToString();
                    }
                    catch { }

                    SmsList.Columns.Add("SMSGitsin", typeof(bool));
                    SmsList.Columns.Add("GsmAcik", typeof(string));
                    SmsList.Columns.Add("GuardianGsmAcik", typeof(string));
                    SmsList.Columns.Add("MotherGsmAcik", typeof(string));
                    SmsList.Columns.Add("FatherGsmAcik", typeof(string));

                    grdStudents.DataSource = SmsList;   // the table, as the grid code casts it to one

                    AdjustStudentGrid();
            }
            catch (Exception ex)
            {
                logger.ADD("StudentInExam.cs", "GetRecordForSchoolNots()", ex.Source, ex.Message);
                MessageBox.Show("StudentInExam.cs <GetRecordForSchoolNots> Hata : " + ex.Message);
            }
        }
        /// <summary>
        /// Builds the general student list. Homework lists are used when either homework box is
        /// ticked; otherwise a transport list when chkServisBildirim is ticked; otherwise all
        /// students, filtered by record type, m_intDDType, the installment type and the flags. It
        /// has no try/catch, so exceptions from the queries reach the caller. A null result unbinds
        /// the grid and shows a message.
        /// </summary>
        private void GetRecordForGenel()
        {
            m_intRecordType = 0;
            if (rbKaydiSilinen.Checked) m_intRecordType = 1;
            if (rbTumu.Checked) m_intRecordType = 2;

            DbStudent db = new DbStudent(false);

            // m_intDDType is set from the radios only when m_strDonemTipi is '1' or '2'; otherwise
            // it stays 0.
            m_intDDType = 0;

            if (m_strDonemTipi == "1" || m_strDonemTipi == "2")
            {
                if (rbDDAlmayanlar.Checked) m_intDDType = 1;
                if (rbDDBasvuracaklar.Checked) m_intDDType = 2;
                if (rbDDAlanlar.Checked) m_intDDType = 3;
            }

            if (chkOdev.Checked || chkOdevBildirim.Checked)
            {
                // Homework mode reuses m_intRecordType with its own values 1 to 3, overwriting the
                // value from the record-type radios. If none of the homework radios is checked,
                // that earlier value stays.
                if (rbOdeviYapmayanlar.Checked) m_intRecordType = 1;
                if (rbEksikOdev.Checked) m_intRecordType = 2;
                if (rbOdeviYapanlar.Checked) m_intRecordType = 3;

                // The homework query gets the same whole-day bounds that are then stored in
                // m_dtpicDate1/m_dtpicDate2.
                SmsList = db.ListOdevListesi(0, m_intRecordType, Convert.ToDateTime(dtpicOdev1.Value.ToShortDateString() + " 00:00:00"), Convert.ToDateTime(dtpicOdev2.Value.ToShortDateString() + " 23:59:29"), m_intDDType, m_bBildirim, "");

                m_dtpicDate1 = Convert.ToDateTime(dtpicOdev1.Value.ToShortDateString() + " 00:00:00");
                m_dtpicDate2 = Convert.ToDateTime(dtpicOdev2.Value.ToShortDateString() + " 23:59:29");
            }
            else
            {
                if (chkServisBildirim.Checked)
                {
                    // The transport list is filtered by the typed text of the plate and
                    // service-number combos, not by their selected values.
                    SmsList = db.ListServisListesi(0, cmbPlaka.Text, cmbServisno.Text);
                }
                else
                {
                    // The two flags apply only to message type 8 and are reset to false otherwise,
                    // so a value from an earlier type does not carry over into the query.
                    if (m_intMsgType == 8 && chkKardes.Checked) m_bKardes = true; else m_bKardes = false;
                    if (m_intMsgType == 8 && chkKontenjan.Checked) m_bKontenjan = true; else m_bKontenjan = false;

                    m_intDetailNumber = 0;

                    // cmbTaksitturu index 0 means no installment-type filter, so 0 is passed.
                    if (cmbTaksitturu.SelectedIndex > 0)
                        m_intDetailNumber = Convert.ToInt32(cmbTaksitturu.SelectedValue);

                    SmsList = db.GetAllStudents(m_strDonemTipi, m_intRecordType, m_bKardes, m_intDDType, m_intDetailNumber, m_bKontenjan, m_strDil);
                }
            }

            if (SmsList != null)
            {
                SmsList.Columns.Add("SMSGitsin", typeof(bool));
                SmsList.Columns.Add("GsmAcik", typeof(string));
                SmsList.Columns.Add("GuardianGsmAcik", typeof(string));
                SmsList.Columns.Add("MotherGsmAcik", typeof(string));
                SmsList.Columns.Add("FatherGsmAcik", typeof(string));

                grdStudents.DataSource = SmsList;

                AdjustStudentGrid();
            }
            else
            {
                // Clearing the DataSource empties the grid, so no rows from an earlier load remain
                // selectable.
                grdStudents.DataSource = null;
                MessageBox.Show("Kayıt bulunamadı");
            }
        }
        #region GUI Events 
        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectExam();
        }
        /// <summary>
        /// Keeps m_intExamNo and ExamNo in step with the text. TryParse sets 0 for empty or
        /// non-numeric text instead of throwing.
        /// </summary>
        private void txtExamNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int.TryParse(txtExamNo.Text, out m_intExamNo);
                ExamNo = m_intExamNo;
            }
            catch (Exception ex)
            {
                logger.ADD("StudentInExam.cs", "txtExamNo_TextChanged()", ex.Source, ex.Message);
            }
        }
        /// <summary>
        /// For message type 22, cmb1 index 1 selects one set of checkbox labels and any other index
        /// selects the other set, and gbStudent is visible only at cmb2 index 1. After that it
        /// reloads or refilters by message type: 12 reloads grades, 5 reloads attendance, and any
        /// other type only calls FilterGrid.
        /// </summary>
        private void cmb2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_intMsgType == 22)
            {
                if (cmb1.SelectedIndex == 1)
                {
                    chkYgs.Text = "TYT'ye girmeyenlere gönder";
                    chkLys1.Text = "AYT'ye girmeyenlere gönder";
                    chkLys2.Text = "YDT'ye girmeyenlere gönder";
                    chkAny.Text = "Herhangi birine girmeyenlere gönder";
                }
                else
                {
                    chkYgs.Text = "TYT'ye girenlere gönder";
                    chkLys1.Text = "AYT'ye girenlere gönder";
                    chkLys2.Text = "YDT'ye girenlere gönder";
                    chkAny.Text = "Herhangi birine girenlere gönder";
                }

                if (cmb2.SelectedIndex == 1)
                    gbStudent.Visible = true;
                else
                    gbStudent.Visible = false;
            }

            if (m_intMsgType == 12)
            {
                // The grades are reloaded before FilterTlf runs, so the phone filter builds on the
                // new table's LessonCode filter and not on the previous source.
                GetRecordForSchoolNots();

                m_intLessonIndex = cmbLesson.SelectedIndex;

                FilterTlf();
            }
            else if (m_intMsgType == 5)
                GetRecordForContinuity();
            else
                FilterGrid();
        }
        private void commandBar1_ClickOkButton(object sender, EventArgs e)
        {
            OKAndClose();
        }
        private void commandBar1_ClickCloseButton(object sender, EventArgs e)
        {
            CancelAndClose();
        }
        private void cmb3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion
        }
}
