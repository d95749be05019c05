/*
 * Builds DataView row-filter expressions for the student grid from the form's combo boxes, check
 * boxes and range text boxes, and closes the popup with or without a send. FilterGrid picks one of
 * three filter shapes from cmb1's selected index, or forces the first when m_intMsgType is 14. It
 * writes the result to the DefaultView of the DataTable bound to grdStudents, sets SendToInExam,
 * then calls FilterTlf. GetRecordForStudy loads SmsList, adds five columns and binds it to
 * grdStudents, so after it runs FilterGrid and OKAndClose act on the same table. OKAndClose checks
 * for a recipient and for at least one row to send, stores the choices on Program statics and
 * leaves SmsList filtered on SMSGitsin; CancelAndClose sets Canceled and stores the same choices
 * on the form's own properties.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using EvnoVex.Business;

#endregion

namespace EvnoVex.Forms.PopupForms
{
    public partial class StudentInExam : Form
    {
        /// <summary>
        /// Rebuilds the grid's row filter from scratch on each call. The filter shape depends on
        /// cmb1's index and on m_intMsgType: 14 and 22 drop the fixed Girdi clause, 22 adds
        /// TYT/AYT/YDT and course clauses, and 5 adds an attendance range. Afterwards a Yabanci
        /// clause chosen by cmb2 is appended unless cmb1's index is 1. Any exception is logged and
        /// shown, and the view keeps whatever filter it had reached.
        /// </summary>
        private void FilterGrid()
        {
            try
            {
                // With no bound table nothing is filtered, but FilterTlf and the grid refresh
                // below still run. When a table is bound, its old filter is cleared first so that
                // each clause below is built against an unfiltered view.
                if ((grdStudents.DataSource) != null)
                {
                    ((DataTable) grdStudents.DataSource).DefaultView.RowFilter = "";
                    // strSearchFilter collects the clauses from the gbStudent combos; strFilter is
                    // the full expression that is finally written to the view.
                    string strFilter = "";
                    string strSearchFilter = "";




                    // Index 0, or message type 14 whatever cmb1 shows: each clause here asks for
                    // Girdi = 'EVET' (or TYT/AYT/YDT Girdi for type 22), and SendToInExam ends
                    // true.
                    if ((cmb1.SelectedIndex == 0) || (m_intMsgType == 14))
                    {
                        // The combo clauses are only read while the group box is visible;
                        // otherwise strSearchFilter stays empty and only the fixed clauses remain.
                        if (gbStudent.Visible)
                        {

                            // Type 14 is built without the wrapping bracket, because for 14 the
                            // search clauses become the whole filter on their own (see below).
                            if (m_intMsgType != 14) strSearchFilter = "(";
                            // A SelectedIndex of 0 means no choice. SelectedValue is pasted in
                            // unquoted, so the column is compared as a number. Each clause ends in
                            // " AND ", and the surplus one is trimmed after the last combo.
                            if (cmbClass.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(ClassCode = " + cmbClass.SelectedValue + ") AND ";
                            if (cmbSection.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(DepartmentCode = " + cmbSection.SelectedValue +
                                                  ") AND ";
                            if (cmbDepartment.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(BranchCode = " + cmbDepartment.SelectedValue +
                                                  ") AND ";
                            if (cmbCourseType.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(CourseCode = " + cmbCourseType.SelectedValue +
                                                  ") AND ";
                            if (cmbGraduateStatus.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(LastStateCode = " + cmbGraduateStatus.SelectedValue +
                                                  ") AND ";
                            if (cmbAdviser.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(AdvisorCode = " + cmbAdviser.SelectedValue +
                                                  ") AND ";
                            if (cmbFromSchool.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(SchoolCode = " + cmbFromSchool.SelectedValue +
                                                  ") AND ";
                            if (cmbReferance.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(ReferanceCode = " + cmbReferance.SelectedValue +
                                                  ") AND ";
                            if (cmbPrivate1.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(PrivateCode1 = " + cmbPrivate1.SelectedValue +
                                                  ") AND ";
                            if (cmbPrivate2.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(PrivateCode2 = " + cmbPrivate2.SelectedValue +
                                                  ") AND ";
                            if (cmbPrivate3.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(PrivateCode3 = " + cmbPrivate3.SelectedValue +
                                                  ") AND ";

                            // The occupation combos also count when text is typed but nothing is
                            // picked, since Text alone is tested. The text goes between '%'
                            // wildcards in a LIKE, so a partial word matches.
                            if ((cmbVeliMeslegi.SelectedIndex > 0) || !string.IsNullOrEmpty(cmbVeliMeslegi.Text))
                                strSearchFilter = strSearchFilter + "(GuardianOccupation LIKE '%" +
                                                  cmbVeliMeslegi.Text + "%') AND ";
                            if ((cmbAnneMeslegi.SelectedIndex > 0) || !string.IsNullOrEmpty(cmbAnneMeslegi.Text))
                                strSearchFilter = strSearchFilter + "(MotherjobTask LIKE '%" + cmbAnneMeslegi.Text +
                                                  "%') AND ";
                            if ((cmbBabaMeslegi.SelectedIndex > 0) || !string.IsNullOrEmpty(cmbBabaMeslegi.Text))
                                strSearchFilter = strSearchFilter + "(FatherJobTask LIKE '%" + cmbBabaMeslegi.Text +
                                                  "%') AND ";


                            // Both trims remove only "AND " (4 chars) and leave a trailing space,
                            // which the expression parser ignores. For example, class 5 alone
                            // gives "(ClassCode = 5) " for type 14.
                            if (m_intMsgType == 14)
                            {
                                // The length guard leaves an empty string untouched when type 14
                                // has no combo chosen, so Substring never gets a negative length.
                                if (strSearchFilter.Length > 4)
                                    strSearchFilter = strSearchFilter.Substring(0, strSearchFilter.Length - 4);
                            }
                            else
                            {
                                // For every other type the filter was opened with "(". A lone "("
                                // means no combo was chosen, so it is cleared; otherwise the last
                                // " AND " is trimmed and the bracket closed, giving a string that
                                // starts with "(" and is joined to "(Girdi = 'EVET')" with " AND ".
                                if (strSearchFilter == "(") strSearchFilter = "";
                                else strSearchFilter = strSearchFilter.Substring(0, strSearchFilter.Length - 4) + ")";
                            }
                        }




                        // Types 14 and 22 use the search clauses alone, which may be empty. Every
                        // other type wraps them with Girdi = 'EVET'. For example, class 5 and
                        // adviser 3 give "((Girdi = 'EVET') AND ((ClassCode = 5) AND (AdvisorCode
                        // = 3) ))".
                        if ((m_intMsgType == 14) || (m_intMsgType == 22))
                            strFilter = strSearchFilter;
                        else
                            strFilter = "((Girdi = 'EVET')" + (string.IsNullOrEmpty(strSearchFilter) ? "" : " AND " + strSearchFilter) + ")";

                        // Type 22 narrows by the three exam check boxes. chkAny joins the ticked
                        // ones with OR; otherwise they are joined with AND. With none ticked, the
                        // general Girdi clause is used instead, and then the course code of the
                        // form is always required.
                        if (m_intMsgType == 22)
                        {
                            if (chkAny.Checked)
                            {
                                // The opening bracket gets a leading " AND " only when earlier
                                // clauses exist, so the expression never starts with a bare AND.
                                if (chkYgs.Checked || chkLys1.Checked || chkLys2.Checked)
                                {
                                    if (!string.IsNullOrEmpty(strFilter)) strFilter += " AND (";
                                    else
                                        strFilter += " (";
                                    if (chkYgs.Checked) strFilter += "(TYTGirdi = 'EVET') OR ";
                                    if (chkLys1.Checked) strFilter += "(AYTGirdi = 'EVET') OR ";
                                    if (chkLys2.Checked) strFilter += "(YDTGirdi = 'EVET') OR ";
                                    // Removes the last " OR " (4 chars). For example, TYT and YDT
                                    // ticked give " AND ((TYTGirdi = 'EVET') OR (YDTGirdi =
                                    // 'EVET'))".
                                    strFilter = strFilter.Substring(0, strFilter.Length - 4);
                                    strFilter += ")";
                                }
                                else
                                {
                                    // With no exam box ticked, the plain Girdi test stands in for
                                    // them.
                                    if (!string.IsNullOrEmpty(strFilter)) strFilter += " AND (Girdi = 'EVET')";
                                    else
                                        strFilter += " (Girdi = 'EVET')";
                                }
                            }
                            else
                            {
                                if (chkYgs.Checked || chkLys1.Checked || chkLys2.Checked)
                                {
                                    if (!string.IsNullOrEmpty(strFilter)) strFilter += " AND (";
                                    else
                                        strFilter += " (";
                                    if (chkYgs.Checked) strFilter += "(TYTGirdi = 'EVET') AND ";
                                    if (chkLys1.Checked) strFilter += "(AYTGirdi = 'EVET') AND ";
                                    if (chkLys2.Checked) strFilter += "(YDTGirdi = 'EVET') AND ";
                                    // Removes the final " AND ", which is 5 chars, unlike the
                                    // 4-char " OR " trimmed in the chkAny branch.
                                    strFilter = strFilter.Substring(0, strFilter.Length - 5);
                                    strFilter += ")";
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(strFilter)) strFilter += " AND (Girdi = 'EVET')";
                                    else
                                        strFilter += " (Girdi = 'EVET')";
                                }
                            }
                            // m_intCourseCode is appended unconditionally for type 22; strFilter
                            // is non-empty here because both branches above always add a clause.
                            strFilter = strFilter + " AND (CourseCode = " + m_intCourseCode + ")";




                        }




                        // Type 5 adds an attendance range in brackets. strFilter already starts
                        // with the Girdi clause here, because type 5 is neither 14 nor 22, so the
                        // leading " AND " is always joined to something.
                        if (m_intMsgType == 5)
                        {
                            strFilter += " AND (";
                            //'Dönem Tipi 1(Dönemlik) veya 2(Yazılı Dönemlik) ise derse giriş değerleri alınacak
                            if (m_strDonemTipi == "1" || m_strDonemTipi == "2")
                            {
                                // Period types "1" and "2" compare LessonTotal; any other value
                                // compares HourTotal. Each bound is optional, and the text box
                                // values are quoted as-is.
                                if (!string.IsNullOrEmpty(txtDevam1.Text))
                                {
                                    strFilter = strFilter + "LessonTotal >= '" + txtDevam1.Text + "'";
                                    if (!string.IsNullOrEmpty(txtDevam2.Text))
                                        strFilter = strFilter + " AND LessonTotal <= '" + txtDevam2.Text + "'";
                                }
                                else
                                {
                                    // With both boxes empty the range falls back to an upper bound
                                    // of '99', so the bracket never stays empty.
                                    if (!string.IsNullOrEmpty(txtDevam2.Text))
                                        strFilter = strFilter + "LessonTotal <= '" + txtDevam2.Text + "'";
                                    else
                                        strFilter += "LessonTotal <= '99'";
                                }
                            }
                            else
                            {
                                // Same bound logic as the LessonTotal branch above, applied to
                                // HourTotal.
                                if (!string.IsNullOrEmpty(txtDevam1.Text))
                                {
                                    strFilter = strFilter + "HourTotal >= '" + txtDevam1.Text + "'";
                                    if (!string.IsNullOrEmpty(txtDevam2.Text))
                                        strFilter = strFilter + " AND HourTotal <= '" + txtDevam2.Text + "'";
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(txtDevam2.Text))
                                        strFilter = strFilter + "HourTotal <= '" + txtDevam2.Text + "'";
                                    else
                                        strFilter += "HourTotal <= '99'";
                                }
                            }
                            // Closes the bracket opened for the attendance range; the expression
                            // is then written to the view in one assignment.
                            strFilter += ")";
                        }
                        ((DataTable) grdStudents.DataSource).DefaultView.RowFilter = strFilter;
                        if (m_intMsgType == 22 && m_intMsgType == 1)
                        {
                            cmb2.Visible = true;
                        }
                        // Records that the filtered rows are the ones marked as in the exam; cmb1
                        // index 1 sets this false instead.
                        SendToInExam = true;
                    }
                    else if (cmb1.SelectedIndex == 1)
                    {



                        // Index 1 selects rows with Yabanci = 'HAYIR' and, in some cases, Girdi =
                        // 'HAYIR'. Here the search clauses start with " AND (" so that they can be
                        // pasted straight inside the outer bracket built below.
                        if (gbStudent.Visible)
                        {
                            // The prefix includes the joining AND, unlike the first branch,
                            // because the outer expression always has at least the Yabanci clause
                            // before it.
                            strSearchFilter = " AND (";
                            if (cmbClass.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(ClassCode = " + cmbClass.SelectedValue + ") AND ";
                            if (cmbSection.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(DepartmentCode = " + cmbSection.SelectedValue +
                                                  ") AND ";
                            if (cmbDepartment.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(BranchCode = " + cmbDepartment.SelectedValue +
                                                  ") AND ";
                            if (cmbCourseType.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(CourseCode = " + cmbCourseType.SelectedValue +
                                                  ") AND ";
                            if (cmbGraduateStatus.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(LastStateCode = " + cmbGraduateStatus.SelectedValue +
                                                  ") AND ";
                            if (cmbAdviser.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(AdvisorCode = " + cmbAdviser.SelectedValue +
                                                  ") AND ";
                            if (cmbFromSchool.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(SchoolCode = " + cmbFromSchool.SelectedValue +
                                                  ") AND ";
                            if (cmbReferance.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(ReferanceCode = " + cmbReferance.SelectedValue +
                                                  ") AND ";
                            if (cmbPrivate1.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(PrivateCode1 = " + cmbPrivate1.SelectedValue +
                                                  ") AND ";
                            if (cmbPrivate2.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(PrivateCode2 = " + cmbPrivate2.SelectedValue +
                                                  ") AND ";
                            if (cmbPrivate3.SelectedIndex > 0)
                                strSearchFilter = strSearchFilter + "(PrivateCode3 = " + cmbPrivate3.SelectedValue +
                                                  ") AND ";
                            if ((cmbVeliMeslegi.SelectedIndex > 0) || !string.IsNullOrEmpty(cmbVeliMeslegi.Text))
                                strSearchFilter = strSearchFilter + "(GuardianOccupation LIKE '%" +
                                                  cmbVeliMeslegi.Text + "%') AND ";
                            if ((cmbAnneMeslegi.SelectedIndex > 0) || !string.IsNullOrEmpty(cmbAnneMeslegi.Text))
                                strSearchFilter = strSearchFilter + "(MotherjobTask LIKE '%" + cmbAnneMeslegi.Text +
                                                  "%') AND ";
                            if ((cmbBabaMeslegi.SelectedIndex > 0) || !string.IsNullOrEmpty(cmbBabaMeslegi.Text))
                                strSearchFilter = strSearchFilter + "(FatherJobTask LIKE '%" + cmbBabaMeslegi.Text +
                                                  "%') AND ";

                            // A lone prefix means no combo was chosen, so it is emptied. Otherwise
                            // the last "AND " is cut and the group closed, giving e.g. " AND
                            // ((ClassCode = 5) )".
                            if (strSearchFilter == " AND (") strSearchFilter = "";
                            else strSearchFilter = strSearchFilter.Substring(0, strSearchFilter.Length - 4) + ")";
                        }




                        // Girdi = 'HAYIR' is added only for course codes 2 and 4 or when all three
                        // exam boxes are ticked; otherwise only Yabanci is required.
                        if (m_intCourseCode == 2 || m_intCourseCode == 4 || (chkYgs.Checked && chkLys1.Checked && chkLys2.Checked))
                        {
                            // The Deleted test is added only when the column exists, because a
                            // DataView filter that names a missing column throws. Rows with a null
                            // Deleted value count as not deleted.
                            if (((DataTable) grdStudents.DataSource).Columns.Contains("Deleted"))
                                strFilter = "((Girdi = 'HAYIR') AND (Yabanci = 'HAYIR') AND (Deleted='False' OR Deleted is null)" + strSearchFilter + ")";
                            else
                                strFilter = "((Girdi = 'HAYIR') AND (Yabanci = 'HAYIR')" + strSearchFilter + ")";
                        }
                        else
                        {
                            if (((DataTable)grdStudents.DataSource).Columns.Contains("Deleted"))
                                strFilter = "((Yabanci = 'HAYIR') AND (Deleted='False' OR Deleted is null)" + strSearchFilter + ")";
                            else
                            strFilter = "((Yabanci = 'HAYIR')" + strSearchFilter + ")";

                        }

                        // strClassCode is appended as a ready-made expression, without any
                        // brackets added here, whenever it is non-empty.
                        if (!string.IsNullOrEmpty(strClassCode))
                            strFilter = strFilter + " AND " + strClassCode;

                        // Same structure as the type 22 block in the first branch, but it tests
                        // for 'HAYIR'. strFilter is never empty here, so " AND (" is used without
                        // a check.
                        if (m_intMsgType == 22)
                        {
                            if (chkAny.Checked)
                            {
                                if (chkYgs.Checked || chkLys1.Checked || chkLys2.Checked)
                                {
                                    strFilter += " AND (";
                                    if (chkYgs.Checked) strFilter += "(TYTGirdi = 'HAYIR') OR ";
                                    if (chkLys1.Checked) strFilter += "(AYTGirdi = 'HAYIR') OR ";
                                    if (chkLys2.Checked) strFilter += "(YDTGirdi = 'HAYIR') OR ";
                                    // Cuts the trailing " OR " (4 chars) before the group is
                                    // closed.
                                    strFilter = strFilter.Substring(0, strFilter.Length - 4);
                                    strFilter += ")";
                                }
                                else
                                    strFilter += " AND (Girdi = 'HAYIR')";
                            }
                            else
                            {

                                if (chkYgs.Checked || chkLys1.Checked || chkLys2.Checked)
                                {
                                    strFilter += " AND (";
                                    if (chkYgs.Checked) strFilter += "(TYTGirdi = 'HAYIR') AND ";
                                    if (chkLys1.Checked) strFilter += "(AYTGirdi = 'HAYIR') AND ";
                                    if (chkLys2.Checked) strFilter += "(YDTGirdi = 'HAYIR') AND ";
                                    // Cuts the trailing " AND " (5 chars) before the group is
                                    // closed.
                                    strFilter = strFilter.Substring(0, strFilter.Length - 5);
                                    strFilter += ")";
                                }
                                else
                                    strFilter += " AND (Girdi = 'HAYIR')";
                            }
                            // As in the first branch, type 22 always ends by requiring the form's
                            // course code.
                            strFilter = strFilter + " AND (CourseCode = " + m_intCourseCode + ")";
                        }

                        // The same attendance range as in the first branch. strFilter always holds
                        // the Yabanci clause here, so the leading " AND " is safe.
                        if (m_intMsgType == 5)
                        {
                            strFilter += " AND (";

                            if (m_strDonemTipi == "1" || m_strDonemTipi == "2")
                            {
                                //'Dönem Tipi 1(Dönemlik) veya 2(Yazılı Dönemlik) ise derse giriş değerleri alınacak
                                if (!string.IsNullOrEmpty(txtDevam1.Text))
                                {
                                    strFilter = strFilter + "LessonTotal >= '" + txtDevam1.Text + "'";
                                    if (!string.IsNullOrEmpty(txtDevam2.Text))
                                        strFilter = strFilter + " AND LessonTotal <= '" + txtDevam2.Text + "'";
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(txtDevam2.Text))
                                        strFilter = strFilter + "LessonTotal <= '" + txtDevam2.Text + "'";
                                    else
                                        strFilter += "LessonTotal <= '99'";
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(txtDevam1.Text))
                                {
                                    strFilter = strFilter + "HourTotal >= '" + txtDevam1.Text + "'";
                                    if (!string.IsNullOrEmpty(txtDevam2.Text))
                                        strFilter = strFilter + " AND HourTotal <= '" + txtDevam2.Text + "'";
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(txtDevam2.Text))
                                        strFilter = strFilter + "HourTotal <= '" + txtDevam2.Text + "'";
                                    else
                                        strFilter += "HourTotal <= '99'";
                                }
                            }

                            strFilter += ")";
                        }
                        ((DataTable) grdStudents.DataSource).DefaultView.RowFilter = strFilter;
                        if (m_intMsgType == 22 && m_intMsgType == 1)
                        {
                            cmb2.Visible = false;
                        }
                        // This branch marks the shown rows as not in the exam. The final cmb2
                        // block below is skipped for index 1.
                        SendToInExam = false;
                    }
                    else
                    {
                        // Any other cmb1 index starts from an empty strFilter with no Girdi or
                        // Yabanci clause. Each combo clause is written bare when it comes first
                        // and is joined with " AND " after that.
                        if (gbStudent.Visible)
                        {
                            // SelectedValue is inserted unquoted, as in the other branches; index
                            // 0 means no choice.
                            if (cmbClass.SelectedIndex > 0)
                            {
                                if (string.IsNullOrEmpty(strFilter))
                                    strFilter = strFilter + "(ClassCode = " + cmbClass.SelectedValue + ")";
                                else
                                    strFilter = strFilter + " AND " + "(ClassCode = " + cmbClass.SelectedValue + ")";
                            }
                            if (cmbSection.SelectedIndex > 0)
                            {
                                if (string.IsNullOrEmpty(strFilter))
                                    strFilter = strFilter + "(DepartmentCode = " + cmbSection.SelectedValue + ")";
                                strFilter = strFilter + " AND " + "(DepartmentCode = " + cmbSection.SelectedValue + ")";
                            }
                            if (cmbDepartment.SelectedIndex > 0)
                            {
                                if (string.IsNullOrEmpty(strFilter))
                                    strFilter = strFilter + "(BranchCode = " + cmbDepartment.SelectedValue + ")";
                                strFilter = strFilter + " AND " + "(BranchCode = " + cmbDepartment.SelectedValue + ")";
                            }
                            if (cmbCourseType.SelectedIndex > 0)
                            {
                                if (string.IsNullOrEmpty(strFilter))
                                    strFilter = strFilter + "(CourseCode = " + cmbCourseType.SelectedValue + ")";
                                strFilter = strFilter + " AND " + "(CourseCode = " + cmbCourseType.SelectedValue + ")";
                            }
                            if (cmbGraduateStatus.SelectedIndex > 0)
                            {
                                if (string.IsNullOrEmpty(strFilter))
                                    strFilter = strFilter + "(LastStateCode = " + cmbGraduateStatus.SelectedValue + ")";
                                strFilter = strFilter + " AND " + "(LastStateCode = " + cmbGraduateStatus.SelectedValue + ")";
                            }
                            if (cmbAdviser.SelectedIndex > 0)
                            {
                                if (string.IsNullOrEmpty(strFilter))
                                    strFilter = strFilter + "(AdvisorCode = " + cmbAdviser.SelectedValue + ")";
                                strFilter = strFilter + " AND " + "(AdvisorCode = " + cmbAdviser.SelectedValue + ")";
                            }
                            if (cmbFromSchool.SelectedIndex > 0)
                            {
                                if (string.IsNullOrEmpty(strFilter))
                                    strFilter = strFilter + "(SchoolCode = " + cmbFromSchool.SelectedValue + ")";
                                strFilter = strFilter + " AND " + "(SchoolCode = " + cmbFromSchool.SelectedValue + ")";
                            }
                            if (cmbReferance.SelectedIndex > 0)
                            {
                                if (string.IsNullOrEmpty(strFilter))
                                    strFilter = strFilter + "(ReferanceCode = " + cmbReferance.SelectedValue + ")";
                                strFilter = strFilter + " AND " + "(ReferanceCode = " + cmbReferance.SelectedValue + ")";
                            }
                            if (cmbPrivate1.SelectedIndex > 0)
                            {
                                if (string.IsNullOrEmpty(strFilter))
                                    strFilter = strFilter + "(PrivateCode1 = " + cmbPrivate1.SelectedValue + ")";
                                strFilter = strFilter + " AND " + "(PrivateCode1 = " + cmbPrivate1.SelectedValue + ")";
                            }
                            if (cmbPrivate2.SelectedIndex > 0)
                            {
                                if (string.IsNullOrEmpty(strFilter))
                                    strFilter = strFilter + "(PrivateCode2 = " + cmbPrivate2.SelectedValue + ")";
                                strFilter = strFilter + " AND " + "(PrivateCode2 = " + cmbPrivate2.SelectedValue + ")";
                            }
                            if (cmbPrivate3.SelectedIndex > 0)
                            {
                                if (string.IsNullOrEmpty(strFilter))
                                    strFilter = strFilter + "(PrivateCode3 = " + cmbPrivate3.SelectedValue + ")";
                                strFilter = strFilter + " AND " + "(PrivateCode3 = " + cmbPrivate3.SelectedValue + ")";
                            }
                            if ((cmbVeliMeslegi.SelectedIndex > 0) || !string.IsNullOrEmpty(cmbVeliMeslegi.Text))
                            {
                                if (string.IsNullOrEmpty(strFilter))
                                    strFilter = strFilter + "(GuardianOccupation LIKE '%" + cmbVeliMeslegi.Text + "%')";
                                strFilter = strFilter + " AND " + "(GuardianOccupation LIKE '%" + cmbVeliMeslegi.Text +
                                            "%')";
                            }
                            if ((cmbAnneMeslegi.SelectedIndex > 0) || !string.IsNullOrEmpty(cmbAnneMeslegi.Text))
                            {
                                if (string.IsNullOrEmpty(strFilter))
                                    strFilter = strFilter + "(MotherJobTask LIKE '%" + cmbAnneMeslegi.Text + "%')";
                                strFilter = strFilter + " AND " + "(MotherJobTask LIKE '%" + cmbAnneMeslegi.Text + "%')";

                            }
                            if ((cmbBabaMeslegi.SelectedIndex > 0) || !string.IsNullOrEmpty(cmbBabaMeslegi.Text))
                            {
                                if (string.IsNullOrEmpty(strFilter))
                                    strFilter = strFilter + "(FatherJobTask LIKE '%" + cmbBabaMeslegi.Text + "%')";
                                strFilter = strFilter + " AND " + "(FatherJobTask LIKE '%" + cmbBabaMeslegi.Text + "%')";
                            }
                        }

                        // Here strFilter can still be empty, so the range opens with "(" alone or
                        // with " AND (" depending on what came before.
                        if (m_intMsgType == 5)
                        {
                            if (string.IsNullOrEmpty(strFilter)) strFilter += "(";
                            else strFilter += " AND (";

                            if (m_strDonemTipi == "1" || m_strDonemTipi == "2")
                            {
                                //'Dönem Tipi 1(Dönemlik) veya 2(Yazılı Dönemlik) ise derse giriş değerleri alınacak
                                if (!string.IsNullOrEmpty(txtDevam1.Text))
                                {
                                    strFilter = strFilter + "LessonTotal >= '" + txtDevam1.Text + "'";
                                    if (!string.IsNullOrEmpty(txtDevam2.Text))
                                        strFilter = strFilter + " AND LessonTotal <= '" + txtDevam2.Text + "'";
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(txtDevam2.Text))
                                        strFilter = strFilter + "LessonTotal <= '" + txtDevam2.Text + "'";
                                    else
                                        strFilter += "LessonTotal <= '99'";
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(txtDevam1.Text))
                                {
                                    strFilter = strFilter + "HourTotal >= '" + txtDevam1.Text + "'";
                                    if (!string.IsNullOrEmpty(txtDevam2.Text))
                                        strFilter = strFilter + " AND HourTotal <= '" + txtDevam2.Text + "'";
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(txtDevam2.Text))
                                        strFilter = strFilter + "HourTotal <= '" + txtDevam2.Text + "'";
                                    else
                                        strFilter += "HourTotal <= '99'";
                                }
                            }

                            // Closes the attendance range bracket opened above.
                            strFilter += ")";
                        }


                        ((DataTable) grdStudents.DataSource).DefaultView.RowFilter = strFilter;
                        if (m_intMsgType == 22 && m_intMsgType == 1)
                        {
                            cmb2.Visible = true;
                        }
                        // As in the first branch, the rows left visible are flagged as the ones in
                        // the exam.
                        SendToInExam = true;
                    }

                    // For every branch except cmb1 index 1, cmb2 adds a Yabanci clause: index 0
                    // allows both 'EVET' and 'HAYIR', 1 allows 'HAYIR', 2 allows 'EVET'. Any other
                    // index leaves the filter as it is.
                    if (cmb1.SelectedIndex != 1)
                    {
                        // A non-empty filter gets the clause through " AND ". The length test
                        // treats a one-character filter like an empty one, so it is replaced
                        // rather than extended.
                        if (!string.IsNullOrEmpty(((DataTable) grdStudents.DataSource).DefaultView.RowFilter) &&
                            ((DataTable) grdStudents.DataSource).DefaultView.RowFilter.Length > 1)
                        {
                            // Appending through RowFilter += makes the view re-evaluate the longer
                            // expression on assignment.
                            if (cmb2.SelectedIndex == 0)
                                ((DataTable) grdStudents.DataSource).DefaultView.RowFilter += " AND " +
                                                                                              "(Yabanci = 'EVET' OR Yabanci = 'HAYIR')";
                            else if (cmb2.SelectedIndex == 1)
                                ((DataTable) grdStudents.DataSource).DefaultView.RowFilter += " AND " +
                                                                                              "(Yabanci = 'HAYIR')";
                            else if (cmb2.SelectedIndex == 2)
                                ((DataTable) grdStudents.DataSource).DefaultView.RowFilter += " AND " +
                                                                                              "(Yabanci = 'EVET')";
                        }
                        else
                        {
                            // With no prior filter the Yabanci clause becomes the whole filter,
                            // which avoids a leading AND.
                            if (cmb2.SelectedIndex == 0)
                                ((DataTable) grdStudents.DataSource).DefaultView.RowFilter =
                                    "(Yabanci = 'EVET' OR Yabanci = 'HAYIR')";
                            else if (cmb2.SelectedIndex == 1)
                                ((DataTable) grdStudents.DataSource).DefaultView.RowFilter = "(Yabanci = 'HAYIR')";
                            else if (cmb2.SelectedIndex == 2)
                                ((DataTable) grdStudents.DataSource).DefaultView.RowFilter = "(Yabanci = 'EVET')";
                        }
                    }
                }
                // Runs after the row filter is final, whether or not a table was bound, and before
                // the grid repaints.
                FilterTlf();
                grdStudents.Refresh();
            }
            catch (Exception ex)
            {
                // Errors are logged with the file and method name and then shown to the user; the
                // method does not rethrow.
                logger.ADD("StudentInExam.cs", "FilterGrid()", ex.Source, ex.Message);
                MessageBox.Show("StudentInExam.cs " + "<FilterGrid> Hata : " + ex.Message);
            }
        }

        /// <summary>
        /// Accepts the dialog. It needs at least one recipient box ticked, or m_bSendTeacher set.
        /// It then tests, on a temporary filter, that some row would be sent, and finally leaves
        /// SmsList filtered to SMSGitsin = 'True' on top of the filter it already had.
        /// </summary>
        private void OKAndClose()
        {
            try
            {
                // cbAnyOne is not part of this test, so ticking only it still shows the warning
                // and returns without closing.
                if (!cbStudent.Checked && !cbGuardian.Checked && !cbMother.Checked && !cbFather.Checked && !m_bSendTeacher)
                {
                    MessageBox.Show("Kimlere gitsin belirtilmemiş");
                    return;
                }
                // The choices are copied to Program statics here; CancelAndClose writes them to
                // the form's properties instead.
                Program.m_bSendToStudent = cbStudent.Checked;
                Program.m_bSendToGuardian = cbGuardian.Checked;
                Program.m_bSendToMother = cbMother.Checked;
                Program.m_bSendToFather = cbFather.Checked;
                Program.m_bSendToAnyone = cbAnyOne.Checked;

                // The current filter is saved so that the narrower test filter below can be undone
                // whether or not it finds rows.
                string oldFilter = SmsList.DefaultView.RowFilter;
                if ((SmsList != null) && SmsList.Rows.Count > 0)
                {
                    // The SMSGitsin test is appended only when rows exist; for an empty table the
                    // count check below still catches the case.
                    if (string.IsNullOrEmpty(SmsList.DefaultView.RowFilter))
                        SmsList.DefaultView.RowFilter = "(SMSGitsin = 'True')";
                    else
                        SmsList.DefaultView.RowFilter += " AND " + " (SMSGitsin = 'True')";

                    // Message types below 4, and type 22, also require a phone number. A row with
                    // Yabanci 'EVET' needs Gsm, and a row with Yabanci 'HAYIR' needs one of the
                    // numbers for the chosen recipients.
                    if (m_intMsgType < 4 || m_intMsgType == 22)
                    {
                        string strEtutGsm = "";
                        // With cbAnyOne ticked, any of the four numbers qualifies, whatever the
                        // other boxes say.
                        if (Program.m_bSendToAnyone)
                            strEtutGsm = " OR (Yabanci = 'HAYIR' AND Gsm is not null) OR (Yabanci = 'HAYIR' AND GuardianGsm is not null) OR (Yabanci = 'HAYIR' AND MotherGsm is not null OR (Yabanci = 'HAYIR' AND FatherGsm is not null))";
                        else
                        {
                            // Each ticked box adds one OR alternative. For example, student and
                            // mother give " OR (Yabanci = 'HAYIR' AND Gsm is not null) OR (Yabanci
                            // = 'HAYIR' AND MotherGsm is not null)".
                            if (Program.m_bSendToStudent) strEtutGsm += " OR (Yabanci = 'HAYIR' AND Gsm is not null)";
                            if (Program.m_bSendToGuardian) strEtutGsm += " OR (Yabanci = 'HAYIR' AND GuardianGsm is not null)";
                            if (Program.m_bSendToMother) strEtutGsm += " OR (Yabanci = 'HAYIR' AND MotherGsm is not null)";
                            if (Program.m_bSendToFather) strEtutGsm += " OR (Yabanci = 'HAYIR' AND FatherGsm is not null)";
                        }
                        // The alternatives are ORed with the base 'EVET' case inside one bracket,
                        // then ANDed with the existing filter.
                        SmsList.DefaultView.RowFilter = SmsList.DefaultView.RowFilter + " AND " + "((Yabanci = 'EVET' AND Gsm is not null)" + strEtutGsm + ")";
                    }
                }
                // No visible row means nothing would be sent: the saved filter is restored and the
                // dialog stays open.
                if (SmsList.DefaultView.Count == 0)
                {
                    SmsList.DefaultView.RowFilter = oldFilter;
                    MessageBox.Show("Hiç kimseyi seçmediniz");
                    return;
                }
                // The phone-number test is used only for the check above. The filter that stays on
                // SmsList for the caller has the saved filter plus SMSGitsin alone.
                SmsList.DefaultView.RowFilter = oldFilter;
                if (string.IsNullOrEmpty(SmsList.DefaultView.RowFilter))
                    SmsList.DefaultView.RowFilter = "(SMSGitsin = 'True')";
                else
                    SmsList.DefaultView.RowFilter += " AND " + " (SMSGitsin = 'True')";
                // Canceled = false tells the caller to go ahead; the phone and web text are
                // captured before Close so that they stay readable after the form closes.
                Canceled = false;
                m_strTel = txtTel.Text;
                m_strWeb = txtWeb.Text;
                Close();
            }
            catch (Exception ex)
            {
                logger.ADD("StudentInExam.cs", "OKAndClose()", ex.Source, ex.Message);
                MessageBox.Show("StudentInExam.cs " + "<OKAndClose> Hata : " + ex.Message);
            }
        }

        /// <summary>
        /// Marks the dialog as cancelled but still records the recipient boxes on the form's
        /// properties, so the caller can read them after Close.
        /// </summary>
        private void CancelAndClose()
        {
            Canceled = true;
            SendToStudent = cbStudent.Checked;
            SendToGuardian = cbGuardian.Checked;
            SendToMother = cbMother.Checked;
            SendToFather = cbFather.Checked;
            SendToAnyOne = cbAnyOne.Checked;
            Close();
        }

        /// <summary>
        /// Loads the study records for the chosen date range into SmsList, adds the working columns
        /// used by the send logic, binds the table to the grid and lets AdjustStudentGrid lay out
        /// the columns.
        /// </summary>
        private void GetRecordForStudy()
        {
            try
            {
                // Only the date part of each picker is kept, formatted in the current culture and
                // parsed back with a fixed time, so the range starts at midnight on the first day
                // and runs to near the end of the last day.
                DateTime date1 = Convert.ToDateTime(dtpicEtut1.Value.ToShortDateString() + " 00:00:00");
                DateTime date2 = Convert.ToDateTime(dtpicEtut2.Value.ToShortDateString() + " 23:59:29");

                m_dtpicDate1 = date1;
                m_dtpicDate2 = date2;
                // The radio button and check boxes are copied into fields before the query, so
                // later code sees the same options that produced SmsList.
                if (rbSonEtud.Checked) m_bSonEtut = true;
                else m_bSonEtut = false;
                m_bEtutIn = chkEtutIn.Checked;
                m_bEtutOut = chkEtutOut.Checked;
                // The teacher query takes only the two dates; the student query also takes 0, the
                // last-study flag and the in/out flags.
                if (m_bSendTeacher)
                    SmsList = _dbReportData.ListStudyForTeacher(date1, date2);
                else
                    SmsList = _dbReportData.ListStudy(date1, date2, 0, m_bSonEtut, m_bEtutIn, m_bEtutOut);

                // Columns.Add throws if the returned table already has a column with the same
                // name. The new columns start as DBNull in every existing row.
                SmsList.Columns.Add("SMSGitsin", typeof(Boolean));
                SmsList.Columns.Add("GsmAcik", typeof(string));
                SmsList.Columns.Add("GuardianGsmAcik", typeof(string));
                SmsList.Columns.Add("MotherGsmAcik", typeof(string));
                SmsList.Columns.Add("FatherGsmAcik", typeof(string));

                // Binding SmsList makes it the DataTable that FilterGrid casts from
                // grdStudents.DataSource.
                grdStudents.DataSource = SmsList;
                AdjustStudentGrid();
            }
            catch (Exception ex)
            {
                logger.ADD("StudentInExam.cs", "GetRecordForStudy()", ex.Source, ex.Message);
                MessageBox.Show("StudentInExam.cs " + "<GetRecordForStudy> Hata : " + ex.Message);
            }
        }
    }
}
