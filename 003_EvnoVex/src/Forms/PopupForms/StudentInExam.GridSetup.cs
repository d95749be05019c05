/*
 * Fills the filter controls of a student popup form, shapes which columns of the student grid are
 * shown, bulk-edits the grid's "SMSGitsin" check column, and lets the user pick an exam before
 * refiltering. The integer field m_intMsgType is the shared switch that every method here reads to
 * choose labels, combo items, visible columns and which exam list to open. SelectExam writes
 * m_intCourseCode, m_intExamTypeCode and m_intExamNo and then calls FilterGrid, and AdjustGrid
 * later reads m_intCourseCode to decide whether the per-session attendance columns appear. Every
 * grid routine assumes grdStudents.DataSource is a DataTable and works on its DefaultView, so only
 * rows passing the current view filter are touched.
 */
namespace EvnoVex.Forms.PopupForms
{
    using EvnoVex.Classes;
    using EvnoVex.Components;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class StudentInExam : Form
    {
        /// <summary>
        /// Fills the top two filter combos according to the message type, then reloads every
        /// definition combo with the shared change handler detached so that binding data does not
        /// fire cmbClass_SelectedIndexChanged once per combo. Failures are only logged, with no
        /// message box.
        /// </summary>
        private void LoadCombo()
        {
            try
            {
                // Clearing first keeps repeated calls from appending the same items twice.
                this.cmb1.Items.Clear();
                this.cmb2.Items.Clear();
                switch (m_intMsgType)
                {
                    // These four message types get both combos: attendance in cmb1 and a three-way
                    // student filter in cmb2.
                    case 1:
                    case 3:
                    case 15:
                    case 22:
                        this.lbl1.Text = "Sınav katılım durumu";
                        this.cmb1.Items.Add("Sınava Giren Öğrenciler");
                        this.cmb1.Items.Add("Sınava Girmeyen Öğrenciler");
                        this.lbl2.Text = "Öğrenci durumu";
                        this.cmb2.Items.Add("Hepsi");
                        this.cmb2.Items.Add("Sadece Kurum Öğrencileri");
                        this.cmb2.Items.Add("Sadece Yabancı Öğrencier");
                        break;

                    // Type 2 gets only the attendance combo; cmb2 stays empty and hidden, so the
                    // default-selection step below skips it.
                    case 2:
                        this.lbl1.Text = "Sınav katılım durumu";
                        this.cmb1.Items.Add("Sınava Giren Öğrenciler");
                        this.cmb1.Items.Add("Sınava Girmeyen Öğrenciler");
                        this.lbl2.Visible = false;
                        this.cmb2.Visible = false;
                        break;

                    // Type 14 fills only cmb2, leaving cmb1 empty and lbl1's text unchanged. Any
                    // type not listed, such as 12, leaves both combos empty.
                    case 14:
                        this.lbl2.Text = "Öğrenci durumu";
                        this.cmb2.Items.Add("Hepsi");
                        this.cmb2.Items.Add("Sadece Kurum Öğrencileri");
                        this.cmb2.Items.Add("Sadece Yabancı Öğrencier");
                        break;
                }
                // Selecting a default only when items exist avoids an ArgumentOutOfRangeException
                // on an empty combo.
                if (this.cmb1.Items.Count > 0)
                {
                    this.cmb1.SelectedIndex = 0;
                }
                if (this.cmb2.Items.Count > 0)
                {
                    // Index 1 makes the second entry ("Sadece Kurum Öğrencileri") the default,
                    // rather than "Hepsi" at index 0.
                    this.cmb2.SelectedIndex = 1;
                }
                // Eighteen subscriptions all point at the same handler: fifteen on
                // SelectedIndexChanged and three TextChanged ones for the profession combos.
                // Removing a handler that is not attached does nothing, so this is harmless on the
                // first call, and it also stops repeat calls from stacking duplicate subscriptions
                // when they are re-added below.
                this.cmbClass.SelectedIndexChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbSection.SelectedIndexChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbDepartment.SelectedIndexChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbCourseType.SelectedIndexChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbGraduateStatus.SelectedIndexChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbAdviser.SelectedIndexChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbFromSchool.SelectedIndexChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbReferance.SelectedIndexChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbPrivate1.SelectedIndexChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbPrivate2.SelectedIndexChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbPrivate3.SelectedIndexChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbLesson.SelectedIndexChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbVeliMeslegi.SelectedIndexChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbAnneMeslegi.SelectedIndexChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbBabaMeslegi.SelectedIndexChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbVeliMeslegi.TextChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbAnneMeslegi.TextChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbBabaMeslegi.TextChanged -= new EventHandler(this.cmbClass_SelectedIndexChanged);
                // Each Get call binds the given combo using the named value and display columns.
                // cmbLate, cmbTaksitturu, cmbServisno and cmbPlaka are filled here but never wired
                // to the shared handler.
                DefinitionGetting getting = new DefinitionGetting();
                getting.GetClasses(this.cmbClass, "ClassCode", "ClassName", true);
                getting.GetDepartments(this.cmbSection, "Code", "Value1", true);
                getting.GetTaksitTuru(this.cmbLate, "Code", "Value1", true);
                getting.GetTaksitTuru(this.cmbTaksitturu, "Code", "Value1", true);
                getting.GetServisno(this.cmbServisno, "Value8", "Value8", true);
                getting.GetPlaka(this.cmbPlaka, "Value1", "Value1", true);
                getting.GetBranches(this.cmbDepartment, "Code", "Value1", true);
                // Course types are fetched as a table with no target combo so the view can be
                // filtered before binding by hand.
                DataTable dTbl = getting.GetCourseTypes(null, "Code", "Value1", true);
                // Keeps every code except 4. The IS NULL clause keeps rows whose Code is null,
                // which "Code <> 4" alone would drop. Example: codes 1, 4 and null leave 1 and
                // null.
                dTbl.DefaultView.RowFilter = "Code <> 4 OR Code IS NULL";
                // Binding the DefaultView rather than the table is what makes the row filter apply
                // to the combo.
                this.cmbCourseType.DataSource = dTbl.DefaultView;
                this.cmbCourseType.ValueMember = "Code";
                this.cmbCourseType.DisplayMember = "Value1";
                getting.GetLastStatus(this.cmbGraduateStatus, "Code", "Value1", true);
                getting.GetTeachers(this.cmbAdviser, "PersonnelNo", "TeacherName", true);
                getting.GetSchools(this.cmbFromSchool, "Code", "Value1", true);
                getting.GetReferances(this.cmbReferance, "Code", "Value1", true);
                getting.GetPrivate1(this.cmbPrivate1, "Code", "Value1", true);
                getting.GetPrivate2(this.cmbPrivate2, "Code", "Value1", true);
                getting.GetPrivate3(this.cmbPrivate3, "Code", "Value1", true);
                // The private-field captions come from options; the empty-string checks below
                // supply fallback captions.
                this.lblPrivate1.Text = OptionControl.GetOptionString("Ozel1");
                this.lblPrivate2.Text = OptionControl.GetOptionString("Ozel2");
                this.lblPrivate3.Text = OptionControl.GetOptionString("Ozel3");
                // Lessons load only for message type 12. Setting index 0 throws if no lessons came
                // back, and the catch then logs it and skips the re-wiring below.
                if (m_intMsgType == 12)
                {
                    getting.GetLessons(this.cmbLesson, "Code", "Value1", false);
                    this.cmbLesson.SelectedIndex = 0;
                }
                if (string.IsNullOrEmpty(this.lblPrivate1.Text))
                {
                    this.lblPrivate1.Text = "Özel-1";
                }
                if (string.IsNullOrEmpty(this.lblPrivate2.Text))
                {
                    this.lblPrivate2.Text = "Özel-2";
                }
                if (string.IsNullOrEmpty(this.lblPrivate3.Text))
                {
                    this.lblPrivate3.Text = "Özel-3";
                }
                // Handlers are re-attached only after all data is bound, so from here on only user
                // changes trigger filtering.
                this.cmbClass.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbSection.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbDepartment.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbCourseType.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbGraduateStatus.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbAdviser.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbFromSchool.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbReferance.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbPrivate1.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbPrivate2.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbPrivate3.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbLesson.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbVeliMeslegi.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbAnneMeslegi.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbBabaMeslegi.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbVeliMeslegi.TextChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbAnneMeslegi.TextChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
                this.cmbBabaMeslegi.TextChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
            }
            catch (Exception exception)
            {
                // Logged without telling the user, unlike the grid methods further down.
                this.logger.ADD("StudentInExam.cs", "LoadCombo()", exception.Source, exception.Message);
            }
        }

        /// <summary>
        /// Ticks the check column on every row visible in the current view. EndEdit commits each
        /// row's edit. There is no try here, so a DataSource that is not a DataTable throws to the
        /// caller.
        /// </summary>
        private void SelectAll()
        {
            for (int i = 0; i < ((DataTable)this.grdStudents.DataSource).DefaultView.Count; i++)
            {
                ((DataTable)this.grdStudents.DataSource).DefaultView[i]["SMSGitsin"] = true;
                ((DataTable)this.grdStudents.DataSource).DefaultView[i].EndEdit();
            }
        }

        /// <summary>
        /// Unticks the check column on every row visible in the current view; behaves like
        /// SelectAll otherwise.
        /// </summary>
        private void SelectNone()
        {
            for (int i = 0; i < ((DataTable)this.grdStudents.DataSource).DefaultView.Count; i++)
            {
                ((DataTable)this.grdStudents.DataSource).DefaultView[i]["SMSGitsin"] = false;
                ((DataTable)this.grdStudents.DataSource).DefaultView[i].EndEdit();
            }
        }

        /// <summary>
        /// Flips each visible row's check value. Convert.ToBoolean throws on DBNull, so a null cell
        /// stops the loop at that row with earlier rows already flipped; the catch only logs it.
        /// </summary>
        private void SelectInverse()
        {
            try
            {
                for (int i = 0; i < ((DataTable)this.grdStudents.DataSource).DefaultView.Count; i++)
                {
                    ((DataTable)this.grdStudents.DataSource).DefaultView[i]["SMSGitsin"] = !Convert.ToBoolean(((DataTable)this.grdStudents.DataSource).DefaultView[i]["SMSGitsin"]);
                    ((DataTable)this.grdStudents.DataSource).DefaultView[i].EndEdit();
                }
            }
            catch (Exception exception)
            {
                this.logger.ADD("StudentInExam.cs", "SelectInverse()", exception.Source, exception.Message);
            }
        }

        /// <summary>
        /// Column layout for the exam-based message types: everything is hidden and locked first,
        /// then a fixed set is revealed, so any column not named below stays hidden.
        /// </summary>
        private void AdjustGrid()
        {
            try
            {
                for (int i = 0; i < this.grdStudents.Columns.Count; i++)
                {
                    this.grdStudents.Columns[i].Visible = false;
                    this.grdStudents.Columns[i].ReadOnly = true;
                }
                // The check column is the only editable one and is moved to the last display
                // position.
                this.grdStudents.Columns["SMSGitsin"].Visible = true;
                this.grdStudents.Columns["SMSGitsin"].ReadOnly = false;
                this.grdStudents.Columns["SMSGitsin"].DisplayIndex = this.grdStudents.ColumnCount - 1;
                // Exam attendance is shown for every exam type except 14, which has no attendance
                // combo in LoadCombo either.
                if (this.m_intMsgType != 14)
                {
                    this.grdStudents.Columns["Girdi"].Visible = true;
                    this.grdStudents.Columns["Girdi"].HeaderText = "Sınava Girdimi";
                }
                // The three session attendance columns appear only for type 22 when the course
                // code set by SelectExam is 1. For any other case they stay hidden even if the
                // table has them.
                if ((this.m_intMsgType == 22) && (this.m_intCourseCode == 1))
                {
                    this.grdStudents.Columns["TYTGirdi"].Visible = true;
                    this.grdStudents.Columns["TYTGirdi"].HeaderText = "TYT'ye Girdimi";
                    this.grdStudents.Columns["AYTGirdi"].Visible = true;
                    this.grdStudents.Columns["AYTGirdi"].HeaderText = "AYT'ye Girdimi";
                    this.grdStudents.Columns["YDTGirdi"].Visible = true;
                    this.grdStudents.Columns["YDTGirdi"].HeaderText = "YDT'ye Girdimi";
                }
                // These columns must exist. A missing name makes the indexer return null, and the
                // catch then logs it, shows a message box and skips everything after it, including
                // the check reset.
                this.grdStudents.Columns["Yabanci"].Visible = true;
                this.grdStudents.Columns["StudentNumber"].Visible = true;
                this.grdStudents.Columns["StudentNumber"].HeaderText = "Öğrenci No";
                this.grdStudents.Columns["StudentName"].Visible = true;
                this.grdStudents.Columns["StudentName"].HeaderText = "Ad";
                this.grdStudents.Columns["Yabanci"].HeaderText = "Yabancı Öğrenci Mi ?";
                // The phone columns get headers but are never made visible, so they stay hidden
                // from the hide-all loop.
                this.grdStudents.Columns["Gsm"].HeaderText = "Cep Telefonu";
                this.grdStudents.Columns["GuardianGsm"].HeaderText = "Veli Cep Telefonu";
                this.grdStudents.Columns["MotherGsm"].HeaderText = "Anne Cep Telefonu";
                this.grdStudents.Columns["FatherGsm"].HeaderText = "Baba Cep Telefonu";
                this.grdStudents.Columns["SMSGitsin"].HeaderText = "SMS Gitsin";
                // ClassName is optional here and is checked before use.
                if (this.grdStudents.Columns.Contains("ClassName"))
                {
                    this.grdStudents.Columns["ClassName"].Visible = true;
                    this.grdStudents.Columns["ClassName"].HeaderText = "Sınıf Adı";
                }
                // Clears the check on every visible row, so each fresh result starts with nobody
                // selected.
                for (int j = 0; j < ((DataTable)this.grdStudents.DataSource).DefaultView.Count; j++)
                {
                    ((DataTable)this.grdStudents.DataSource).DefaultView[j]["SMSGitsin"] = false;
                    ((DataTable)this.grdStudents.DataSource).DefaultView[j].EndEdit();
                }
            }
            catch (Exception exception)
            {
                this.logger.ADD("StudentInExam.cs", "AdjustGrid()", exception.Source, exception.Message);
                // Unlike LoadCombo, grid errors are also shown to the user.
                MessageBox.Show("StudentInExam.cs <AdjustGrid> Hata : " + exception.Message);
            }
        }

        /// <summary>
        /// Column layout for the non-exam message types. Columns are hidden but not made read-only
        /// here, unlike AdjustGrid.
        /// </summary>
        private void AdjustStudentGrid()
        {
            try
            {
                for (int i = 0; i < this.grdStudents.Columns.Count; i++)
                {
                    this.grdStudents.Columns[i].Visible = false;
                }
                this.grdStudents.Columns["StudentName"].Visible = true;
                this.grdStudents.Columns["StudentName"].HeaderText = "Adı";
                this.grdStudents.Columns["StudentSurname"].Visible = true;
                this.grdStudents.Columns["StudentSurname"].HeaderText = "Soyadı";
                // Here ClassName is required; only DepartmentName is optional.
                this.grdStudents.Columns["ClassName"].Visible = true;
                this.grdStudents.Columns["ClassName"].HeaderText = "Sınıf";
                if (this.grdStudents.Columns.Contains("DepartmentName"))
                {
                    this.grdStudents.Columns["DepartmentName"].Visible = true;
                    this.grdStudents.Columns["DepartmentName"].HeaderText = "Şube";
                }
                // Type 6 adds date, start time, lesson and subject columns.
                if (this.m_intMsgType == 6)
                {
                    this.grdStudents.Columns["StudyDate"].Visible = true;
                    this.grdStudents.Columns["StudyStartClock"].Visible = true;
                    this.grdStudents.Columns["LessonName"].Visible = true;
                    this.grdStudents.Columns["SubjectName"].Visible = true;
                    this.grdStudents.Columns["StudyDate"].HeaderText = "Etüt Tarihi";
                    this.grdStudents.Columns["StudyStartClock"].HeaderText = "Saati";
                    this.grdStudents.Columns["LessonName"].HeaderText = "Ders";
                    this.grdStudents.Columns["SubjectName"].HeaderText = "Konu";
                }
                // The homework and service column sets depend on separate flags, so when both are
                // true, type 8 shows both sets.
                if ((this.m_intMsgType == 8) && this.m_bOdev)
                {
                    this.grdStudents.Columns["LessonName"].Visible = true;
                    this.grdStudents.Columns["Homework"].Visible = true;
                    this.grdStudents.Columns["LessonName"].HeaderText = "Ders";
                    this.grdStudents.Columns["Homework"].HeaderText = "Ödev";
                }
                if ((this.m_intMsgType == 8) && this.m_bServis)
                {
                    this.grdStudents.Columns["Value8"].Visible = true;
                    this.grdStudents.Columns["Value1"].Visible = true;
                    this.grdStudents.Columns["Value2"].Visible = true;
                    this.grdStudents.Columns["Value8"].HeaderText = "Servis No";
                    this.grdStudents.Columns["Value1"].HeaderText = "Plaka";
                    this.grdStudents.Columns["Value2"].HeaderText = "Şoför Adı";
                }
                // The check column and student number are shown for every non-exam type.
                this.grdStudents.Columns["SmsGitsin"].Visible = true;
                this.grdStudents.Columns["StudentNumber"].Visible = true;
                // For type 6 sent to teachers, the number column is a personnel number and the
                // guardian phone headers are left untouched.
                if ((this.m_intMsgType == 6) && this.m_bSendTeacher)
                {
                    this.grdStudents.Columns["StudentNumber"].HeaderText = "Pers.No";
                }
                else
                {
                    this.grdStudents.Columns["StudentNumber"].HeaderText = "Öğrenci No";
                    this.grdStudents.Columns["GuardianGsm"].HeaderText = "Veli Cep Telefonu";
                    this.grdStudents.Columns["MotherGsm"].HeaderText = "Anne Cep Telefonu";
                    this.grdStudents.Columns["FatherGsm"].HeaderText = "Baba Cep Telefonu";
                    this.grdStudents.Columns["SmsGitsin"].HeaderText = "Sms Gitsin";
                }
                // Gsm always gets a header but, like the other phone columns, stays hidden.
                this.grdStudents.Columns["Gsm"].HeaderText = "Cep Telefonu";
                // For type 5, a m_strDonemTipi of "1" or "2" shows LessonTotal, and any other
                // value shows HourTotal instead.
                if (this.m_intMsgType == 5)
                {
                    if ((this.m_strDonemTipi == "1") || (this.m_strDonemTipi == "2"))
                    {
                        this.grdStudents.Columns["LessonTotal"].Visible = true;
                        this.grdStudents.Columns["LessonTotal"].HeaderText = "Toplam Gün";
                        // Compares only the short date strings, so times of day are ignored.
                        // Example: both pickers on the same day with different times still shows
                        // the Status column.
                        if (this.dtpicDevam1.Value.ToShortDateString() == this.dtpicDevam2.Value.ToShortDateString())
                        {
                            this.grdStudents.Columns["Status"].Visible = true;
                            this.grdStudents.Columns["Status"].HeaderText = "Devamsızlık Durumu";
                        }
                    }
                    else
                    {
                        this.grdStudents.Columns["HourTotal"].Visible = true;
                        this.grdStudents.Columns["HourTotal"].HeaderText = "Toplam Ders";
                    }
                }
                // Moved to the end only after all visibility changes, so it stays the rightmost
                // visible column.
                this.grdStudents.Columns["SmsGitsin"].DisplayIndex = this.grdStudents.ColumnCount - 1;
                // Clears the check on every visible row, as AdjustGrid does, so each new result
                // starts unselected.
                for (int j = 0; j < ((DataTable)this.grdStudents.DataSource).DefaultView.Count; j++)
                {
                    ((DataTable)this.grdStudents.DataSource).DefaultView[j]["SMSGitsin"] = false;
                    ((DataTable)this.grdStudents.DataSource).DefaultView[j].EndEdit();
                }
                // A separate try so that a table without StudentId, which yields a null column, is
                // silently ignored instead of reaching the outer error box.
                try
                {
                    this.grdStudents.Columns["StudentId"].Visible = false;
                }
                catch
                {
                }
            }
            catch (Exception exception)
            {
                this.logger.ADD("StudentInExam.cs", "AdjustStudentGrid()", exception.Source, exception.Message);
                MessageBox.Show("StudentInExam.cs <AdjustStudentGrid> Hata : " + exception.Message);
            }
        }

        /// <summary>
        /// Maps the message type to an ExamSelecting argument and opens it as a modal dialog. Types
        /// not listed leave selecting null, so nothing happens. The form only acts when a row was
        /// chosen.
        /// </summary>
        private void SelectExam()
        {
            try
            {
                ExamSelecting selecting = null;
                switch (m_intMsgType)
                {
                    case 1:
                        selecting = new ExamSelecting(2);
                        break;

                    case 2:
                        selecting = new ExamSelecting(3);
                        break;

                    case 3:
                        selecting = new ExamSelecting(4);
                        break;

                    case 15:
                        selecting = new ExamSelecting(5);
                        break;

                    case 22:
                        selecting = new ExamSelecting(1);
                        break;

                    case 14:
                        selecting = new ExamSelecting(-2);
                        break;
                }
                if (selecting != null)
                {
                    selecting.ShowDialog();
                    if (selecting.SelectedExamRow != null)
                    {
                        this.lblMesaj.Text = "İŞLEM YAPILIYOR, LÜTFEN BEKLEYİNİZ";
                        // DoEvents lets the wait message paint before FilterGrid runs on the UI
                        // thread.
                        Application.DoEvents();
                        // Type 14 keeps the previous course and exam type codes; only the exam
                        // number is taken from the dialog.
                        if (this.m_intMsgType != 14)
                        {
                            this.m_intCourseCode = Convert.ToInt32(selecting.SelectedExamRow.Cells["CourseCode"].Value);
                            this.m_intExamTypeCode = Convert.ToInt32(selecting.SelectedExamRow.Cells["ExamTypeCode"].Value);
                        }
                        this.m_intExamNo = selecting.SelectedExamNo;
                        // The exam number field is always overwritten, but the text box updates
                        // only for positive numbers. Example: a result of 0 leaves the old text
                        // showing.
                        if (this.m_intExamNo > 0)
                        {
                            this.txtExamNo.Text = this.m_intExamNo.ToString();
                        }
                        // FilterGrid runs after the fields above are set, so it sees the newly
                        // chosen exam.
                        this.FilterGrid();
                        this.lblMesaj.Text = "";
                    }
                }
            }
            catch (Exception exception)
            {
                this.logger.ADD("StudentInExam.cs", "SelectExam()", exception.Source, exception.Message);
                MessageBox.Show("StudentInExam.cs <SelectExam> Hata : " + exception.Message);
            }
        }
    }
}
