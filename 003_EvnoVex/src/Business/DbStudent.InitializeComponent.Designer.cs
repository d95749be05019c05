    namespace EvnoVex.Business {
        using System.ComponentModel;
        using System.Data;
        using System.Data.SqlClient;
        using System.Windows.Forms;
        using System.Xml.Serialization;
        using System.Collections.Generic;
        using System.ComponentModel.Design.Serialization;

        public partial class DbStudent : System.ComponentModel.Component {

            /// <summary>
            /// Every command here uses sqlConnection1; conStudent is configured but no command or
            /// adapter is bound to it.
            /// </summary>
            private void InitializeComponent() {
                this.components = new System.ComponentModel.Container();
                this.daStudents = new System.Data.SqlClient.SqlDataAdapter();
                this.sqlDeleteCommand = new System.Data.SqlClient.SqlCommand();
                this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
                this.sqlInsertCommand = new System.Data.SqlClient.SqlCommand();
                this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
                this.sqlUpdateCommand = new System.Data.SqlClient.SqlCommand();
                this.conStudent = new System.Data.SqlClient.SqlConnection();
                this.dsStudents = new System.Data.DataSet();
                this.Student = new System.Data.DataTable();
                this.StudentPhoto = new System.Data.DataTable();
                this.Promissory = new System.Data.DataTable();
                this.PromissoryPayment = new System.Data.DataTable();
                this.StudentDetail = new System.Data.DataTable();
                this.StudentInvoice = new System.Data.DataTable();
                this.StudentDocument = new System.Data.DataTable();
                this.StudentService = new System.Data.DataTable();
                this.StudentTarget = new System.Data.DataTable();
                this.StudentHomeWork = new System.Data.DataTable();
                this.StudentQuestion = new System.Data.DataTable();
                this.StudentGuidance = new System.Data.DataTable();
                this.StudentSchool = new System.Data.DataTable();
                this.StudentGeneral = new System.Data.DataTable();
                this.StudentForeign = new System.Data.DataTable();
                this.bindsStudents = new System.Windows.Forms.BindingSource(this.components);
                this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
                this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
                this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
                this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
                this.daStudentPhoto = new System.Data.SqlClient.SqlDataAdapter();
                this.bindsStudentPhoto = new System.Windows.Forms.BindingSource(this.components);
                this.sqlSelectCommand2 = new System.Data.SqlClient.SqlCommand();
                this.sqlInsertCommand2 = new System.Data.SqlClient.SqlCommand();
                this.sqlUpdateCommand2 = new System.Data.SqlClient.SqlCommand();
                this.daPromissory = new System.Data.SqlClient.SqlDataAdapter();
                this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
                this.bindsPromissory = new System.Windows.Forms.BindingSource(this.components);
                this.sqlSelectCommand3 = new System.Data.SqlClient.SqlCommand();
                this.sqlInsertCommand3 = new System.Data.SqlClient.SqlCommand();
                this.sqlUpdateCommand3 = new System.Data.SqlClient.SqlCommand();
                this.sqlDeleteCommand2 = new System.Data.SqlClient.SqlCommand();
                this.daPayment = new System.Data.SqlClient.SqlDataAdapter();
                this.bindsPayment = new System.Windows.Forms.BindingSource(this.components);
                this.cmdUpdatePayedValue = new System.Data.SqlClient.SqlCommand();
                this.daStudentDetail = new System.Data.SqlClient.SqlDataAdapter();
                this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand3 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand4 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand5 = new System.Data.SqlClient.SqlCommand();
                this.bindsStudentDetail = new System.Windows.Forms.BindingSource(this.components);
                this.cmdUpdateCashPayment = new System.Data.SqlClient.SqlCommand();
                this.cmdListPromissoryCurrent = new System.Data.SqlClient.SqlCommand();
                this.cmdDeletePromissoryPayment = new System.Data.SqlClient.SqlCommand();
                this.cmdUpdateTotalForClosingDebt = new System.Data.SqlClient.SqlCommand();
                this.cmdDeleteNonPayedPromissory = new System.Data.SqlClient.SqlCommand();
                this.sqlSelectCommand4 = new System.Data.SqlClient.SqlCommand();
                this.sqlInsertCommand4 = new System.Data.SqlClient.SqlCommand();
                this.sqlUpdateCommand4 = new System.Data.SqlClient.SqlCommand();
                this.sqlDeleteCommand3 = new System.Data.SqlClient.SqlCommand();
                this.daInvoice = new System.Data.SqlClient.SqlDataAdapter();
                this.bindsInvoice = new System.Windows.Forms.BindingSource(this.components);
                this.sqlSelectCommand5 = new System.Data.SqlClient.SqlCommand();
                this.sqlInsertCommand5 = new System.Data.SqlClient.SqlCommand();
                this.sqlUpdateCommand5 = new System.Data.SqlClient.SqlCommand();
                this.sqlDeleteCommand4 = new System.Data.SqlClient.SqlCommand();
                this.daStudentService = new System.Data.SqlClient.SqlDataAdapter();
                this.sqlSelectCommand6 = new System.Data.SqlClient.SqlCommand();
                this.sqlInsertCommand6 = new System.Data.SqlClient.SqlCommand();
                this.sqlUpdateCommand6 = new System.Data.SqlClient.SqlCommand();
                this.sqlDeleteCommand5 = new System.Data.SqlClient.SqlCommand();
                this.daStudentDocument = new System.Data.SqlClient.SqlDataAdapter();
                this.bindsStudentService = new System.Windows.Forms.BindingSource(this.components);
                this.bindStudentDocument = new System.Windows.Forms.BindingSource(this.components);
                this.bindsStudentTarget = new System.Windows.Forms.BindingSource(this.components);
                this.daStudentTarget = new System.Data.SqlClient.SqlDataAdapter();
                this.sqlCommand6 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand7 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand8 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand9 = new System.Data.SqlClient.SqlCommand();
                this.daStudentHomework = new System.Data.SqlClient.SqlDataAdapter();
                this.sqlCommand10 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand11 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand12 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand13 = new System.Data.SqlClient.SqlCommand();
                this.bindsStudentHomework = new System.Windows.Forms.BindingSource(this.components);
                this.daStudentQuestion = new System.Data.SqlClient.SqlDataAdapter();
                this.sqlCommand14 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand15 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand16 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand17 = new System.Data.SqlClient.SqlCommand();
                this.bindsStudentQuestion = new System.Windows.Forms.BindingSource(this.components);
                this.daStudentGuidance = new System.Data.SqlClient.SqlDataAdapter();
                this.sqlCommand18 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand19 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand20 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand21 = new System.Data.SqlClient.SqlCommand();
                this.bindsStudentGuidance = new System.Windows.Forms.BindingSource(this.components);
                this.daStudentSchool = new System.Data.SqlClient.SqlDataAdapter();
                this.sqlCommand22 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand23 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand24 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand25 = new System.Data.SqlClient.SqlCommand();
                this.bindsStudentSchool = new System.Windows.Forms.BindingSource(this.components);
                this.daStudentGeneral = new System.Data.SqlClient.SqlDataAdapter();
                this.sqlCommand26 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand27 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand28 = new System.Data.SqlClient.SqlCommand();
                this.sqlCommand29 = new System.Data.SqlClient.SqlCommand();
                this.bindsStudentGeneral = new System.Windows.Forms.BindingSource(this.components);
                this.bindsStudentForeign = new System.Windows.Forms.BindingSource(this.components);
                this.sqlSelectCommand7 = new System.Data.SqlClient.SqlCommand();
                this.sqlInsertCommand7 = new System.Data.SqlClient.SqlCommand();
                this.sqlUpdateCommand7 = new System.Data.SqlClient.SqlCommand();
                this.sqlDeleteCommand6 = new System.Data.SqlClient.SqlCommand();
                this.daStudentForeign = new System.Data.SqlClient.SqlDataAdapter();
                ((System.ComponentModel.ISupportInitialize)(this.dsStudents)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.Student)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentPhoto)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.Promissory)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.PromissoryPayment)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentDetail)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentInvoice)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentDocument)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentService)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentTarget)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentHomeWork)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentQuestion)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentGuidance)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentSchool)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentGeneral)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentForeign)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudents)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentPhoto)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsPromissory)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsPayment)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentDetail)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsInvoice)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentService)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindStudentDocument)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentTarget)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentHomework)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentQuestion)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentGuidance)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentSchool)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentGeneral)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentForeign)).BeginInit();
                // 
                // daStudents
                // 
                this.daStudents.DeleteCommand = this.sqlDeleteCommand;
                this.daStudents.InsertCommand = this.sqlInsertCommand;
                this.daStudents.SelectCommand = this.sqlSelectCommand;
                this.daStudents.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListStudent", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("StudentId", "StudentId"),
                                    new System.Data.Common.DataColumnMapping("TcIdentityNo", "TcIdentityNo"),
                                    new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                                    new System.Data.Common.DataColumnMapping("StudentName", "StudentName"),
                                    new System.Data.Common.DataColumnMapping("StudentSurname", "StudentSurname"),
                                    new System.Data.Common.DataColumnMapping("FullName", "FullName"),
                                    new System.Data.Common.DataColumnMapping("BirthDate", "BirthDate"),
                                    new System.Data.Common.DataColumnMapping("BirthPlace", "BirthPlace"),
                                    new System.Data.Common.DataColumnMapping("Gender", "Gender"),
                                    new System.Data.Common.DataColumnMapping("SchoolCode", "SchoolCode"),
                                    new System.Data.Common.DataColumnMapping("BranchCode", "BranchCode"),
                                    new System.Data.Common.DataColumnMapping("LastStateCode", "LastStateCode"),
                                    new System.Data.Common.DataColumnMapping("CourseCode", "CourseCode"),
                                    new System.Data.Common.DataColumnMapping("ReferanceCode", "ReferanceCode"),
                                    new System.Data.Common.DataColumnMapping("DepartmentCode", "DepartmentCode"),
                                    new System.Data.Common.DataColumnMapping("ClassCode", "ClassCode"),
                                    new System.Data.Common.DataColumnMapping("TakePlaceCode", "TakePlaceCode"),
                                    new System.Data.Common.DataColumnMapping("AdvisorCode", "AdvisorCode"),
                                    new System.Data.Common.DataColumnMapping("Address", "Address"),
                                    new System.Data.Common.DataColumnMapping("County", "County"),
                                    new System.Data.Common.DataColumnMapping("City", "City"),
                                    new System.Data.Common.DataColumnMapping("PostCode", "PostCode"),
                                    new System.Data.Common.DataColumnMapping("RecordDate", "RecordDate"),
                                    new System.Data.Common.DataColumnMapping("HomeTel", "HomeTel"),
                                    new System.Data.Common.DataColumnMapping("JobTel", "JobTel"),
                                    new System.Data.Common.DataColumnMapping("Gsm", "Gsm"),
                                    new System.Data.Common.DataColumnMapping("Email", "Email"),
                                    new System.Data.Common.DataColumnMapping("Description", "Description"),
                                    new System.Data.Common.DataColumnMapping("GuardianTcIdNo", "GuardianTcIdNo"),
                                    new System.Data.Common.DataColumnMapping("GuardianName", "GuardianName"),
                                    new System.Data.Common.DataColumnMapping("GuardianSurname", "GuardianSurname"),
                                    new System.Data.Common.DataColumnMapping("GFullName", "GFullName"),
                                    new System.Data.Common.DataColumnMapping("GuardianCloseDegree", "GuardianCloseDegree"),
                                    new System.Data.Common.DataColumnMapping("GuardianIncome", "GuardianIncome"),
                                    new System.Data.Common.DataColumnMapping("GuardianAddress", "GuardianAddress"),
                                    new System.Data.Common.DataColumnMapping("GuardianCity", "GuardianCity"),
                                    new System.Data.Common.DataColumnMapping("GuardianCounty", "GuardianCounty"),
                                    new System.Data.Common.DataColumnMapping("GuardianPostCode", "GuardianPostCode"),
                                    new System.Data.Common.DataColumnMapping("GuardianOccupation", "GuardianOccupation"),
                                    new System.Data.Common.DataColumnMapping("GuardianTel", "GuardianTel"),
                                    new System.Data.Common.DataColumnMapping("GuardianJobAdr", "GuardianJobAdr"),
                                    new System.Data.Common.DataColumnMapping("GuardianJobCity", "GuardianJobCity"),
                                    new System.Data.Common.DataColumnMapping("GuardianJobCounty", "GuardianJobCounty"),
                                    new System.Data.Common.DataColumnMapping("GuardianJobPCode", "GuardianJobPCode"),
                                    new System.Data.Common.DataColumnMapping("GuardianJobTask", "GuardianJobTask"),
                                    new System.Data.Common.DataColumnMapping("GuardianJobTel", "GuardianJobTel"),
                                    new System.Data.Common.DataColumnMapping("GuardianJobFax", "GuardianJobFax"),
                                    new System.Data.Common.DataColumnMapping("GuardianGsm", "GuardianGsm"),
                                    new System.Data.Common.DataColumnMapping("GuardianEMail1", "GuardianEMail1"),
                                    new System.Data.Common.DataColumnMapping("GuardianEMail2", "GuardianEMail2"),
                                    new System.Data.Common.DataColumnMapping("Deleted", "Deleted"),
                                    new System.Data.Common.DataColumnMapping("DeletedDate", "DeletedDate"),
                                    new System.Data.Common.DataColumnMapping("DeletedCause", "DeletedCause"),
                                    new System.Data.Common.DataColumnMapping("Leg", "Leg"),
                                    new System.Data.Common.DataColumnMapping("ProgramCode", "ProgramCode"),
                                    new System.Data.Common.DataColumnMapping("UserId", "UserId"),
                                    new System.Data.Common.DataColumnMapping("PaymentState", "PaymentState"),
                                    new System.Data.Common.DataColumnMapping("PrivateCode1", "PrivateCode1"),
                                    new System.Data.Common.DataColumnMapping("PrivateCode2", "PrivateCode2"),
                                    new System.Data.Common.DataColumnMapping("IdentityNo", "IdentityNo"),
                                    new System.Data.Common.DataColumnMapping("IdentityCity", "IdentityCity"),
                                    new System.Data.Common.DataColumnMapping("IdentityCounty", "IdentityCounty"),
                                    new System.Data.Common.DataColumnMapping("IdentityQuarter", "IdentityQuarter"),
                                    new System.Data.Common.DataColumnMapping("IdentityFamilyNo", "IdentityFamilyNo"),
                                    new System.Data.Common.DataColumnMapping("IdentityBoundNo", "IdentityBoundNo"),
                                    new System.Data.Common.DataColumnMapping("IdentityOrderNo", "IdentityOrderNo"),
                                    new System.Data.Common.DataColumnMapping("IdentityTakePlace", "IdentityTakePlace"),
                                    new System.Data.Common.DataColumnMapping("IdentityTakeCause", "IdentityTakeCause"),
                                    new System.Data.Common.DataColumnMapping("IdentityRecordNo", "IdentityRecordNo"),
                                    new System.Data.Common.DataColumnMapping("Religious", "Religious"),
                                    new System.Data.Common.DataColumnMapping("MaritalStatus", "MaritalStatus"),
                                    new System.Data.Common.DataColumnMapping("BloodGroupType", "BloodGroupType"),
                                    new System.Data.Common.DataColumnMapping("MotherName", "MotherName"),
                                    new System.Data.Common.DataColumnMapping("MotherSurname", "MotherSurname"),
                                    new System.Data.Common.DataColumnMapping("MotherGSM", "MotherGSM"),
                                    new System.Data.Common.DataColumnMapping("MotherTel", "MotherTel"),
                                    new System.Data.Common.DataColumnMapping("MotherJobTel", "MotherJobTel"),
                                    new System.Data.Common.DataColumnMapping("MotherEmail", "MotherEmail"),
                                    new System.Data.Common.DataColumnMapping("FatherName", "FatherName"),
                                    new System.Data.Common.DataColumnMapping("FatherSurname", "FatherSurname"),
                                    new System.Data.Common.DataColumnMapping("FatherGSM", "FatherGSM"),
                                    new System.Data.Common.DataColumnMapping("FatherTel", "FatherTel"),
                                    new System.Data.Common.DataColumnMapping("FatherJobTel", "FatherJobTel"),
                                    new System.Data.Common.DataColumnMapping("FatherEmail", "FatherEmail"),
                                    new System.Data.Common.DataColumnMapping("Barcode", "Barcode"),
                                    new System.Data.Common.DataColumnMapping("TYSNo", "TYSNo"),
                                    new System.Data.Common.DataColumnMapping("TYSPasword", "TYSPasword"),
                                    new System.Data.Common.DataColumnMapping("LateNoticeSending", "LateNoticeSending"),
                                    new System.Data.Common.DataColumnMapping("TaxStudent", "TaxStudent"),
                                    new System.Data.Common.DataColumnMapping("TaxStudentNumber", "TaxStudentNumber"),
                                    new System.Data.Common.DataColumnMapping("TaxGuardian", "TaxGuardian"),
                                    new System.Data.Common.DataColumnMapping("TaxNumberGuardian", "TaxNumberGuardian"),
                                    new System.Data.Common.DataColumnMapping("ServiceCode", "ServiceCode"),
                                    new System.Data.Common.DataColumnMapping("ServiceCreditCard", "ServiceCreditCard"),
                                    new System.Data.Common.DataColumnMapping("OldTermTransport", "OldTermTransport"),
                                    new System.Data.Common.DataColumnMapping("OldStudentNumber", "OldStudentNumber"),
                                    new System.Data.Common.DataColumnMapping("SendAlert", "SendAlert"),
                                    new System.Data.Common.DataColumnMapping("SecondaryEducationPoint", "SecondaryEducationPoint"),
                                    new System.Data.Common.DataColumnMapping("SchoolNumber", "SchoolNumber"),
                                    new System.Data.Common.DataColumnMapping("ForLessonProgram", "ForLessonProgram"),
                                    new System.Data.Common.DataColumnMapping("ForTakeLessons", "ForTakeLessons"),
                                    new System.Data.Common.DataColumnMapping("TakeLessonsCourseCode1", "TakeLessonsCourseCode1"),
                                    new System.Data.Common.DataColumnMapping("TakeLessonsCourseCode2", "TakeLessonsCourseCode2"),
                                    new System.Data.Common.DataColumnMapping("TakeLessonsCourseCode3", "TakeLessonsCourseCode3"),
                                    new System.Data.Common.DataColumnMapping("TakeLessonsCourseCode4", "TakeLessonsCourseCode4"),
                                    new System.Data.Common.DataColumnMapping("TakeLessonsCourseCode5", "TakeLessonsCourseCode5")}),
                        new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("StudentId", "StudentId"),
                                    new System.Data.Common.DataColumnMapping("TcIdentityNo", "TcIdentityNo"),
                                    new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                                    new System.Data.Common.DataColumnMapping("StudentName", "StudentName"),
                                    new System.Data.Common.DataColumnMapping("StudentSurname", "StudentSurname"),
                                    new System.Data.Common.DataColumnMapping("FullName", "FullName"),
                                    new System.Data.Common.DataColumnMapping("BirthDate", "BirthDate"),
                                    new System.Data.Common.DataColumnMapping("BirthPlace", "BirthPlace"),
                                    new System.Data.Common.DataColumnMapping("Gender", "Gender"),
                                    new System.Data.Common.DataColumnMapping("SchoolCode", "SchoolCode"),
                                    new System.Data.Common.DataColumnMapping("BranchCode", "BranchCode"),
                                    new System.Data.Common.DataColumnMapping("LastStateCode", "LastStateCode"),
                                    new System.Data.Common.DataColumnMapping("CourseCode", "CourseCode"),
                                    new System.Data.Common.DataColumnMapping("ReferanceCode", "ReferanceCode"),
                                    new System.Data.Common.DataColumnMapping("DepartmentCode", "DepartmentCode"),
                                    new System.Data.Common.DataColumnMapping("ClassCode", "ClassCode"),
                                    new System.Data.Common.DataColumnMapping("TakePlaceCode", "TakePlaceCode"),
                                    new System.Data.Common.DataColumnMapping("AdvisorCode", "AdvisorCode"),
                                    new System.Data.Common.DataColumnMapping("Address", "Address"),
                                    new System.Data.Common.DataColumnMapping("County", "County"),
                                    new System.Data.Common.DataColumnMapping("City", "City"),
                                    new System.Data.Common.DataColumnMapping("PostCode", "PostCode"),
                                    new System.Data.Common.DataColumnMapping("RecordDate", "RecordDate"),
                                    new System.Data.Common.DataColumnMapping("HomeTel", "HomeTel"),
                                    new System.Data.Common.DataColumnMapping("JobTel", "JobTel"),
                                    new System.Data.Common.DataColumnMapping("Gsm", "Gsm"),
                                    new System.Data.Common.DataColumnMapping("Email", "Email"),
                                    new System.Data.Common.DataColumnMapping("Description", "Description"),
                                    new System.Data.Common.DataColumnMapping("GuardianTcIdNo", "GuardianTcIdNo"),
                                    new System.Data.Common.DataColumnMapping("GuardianName", "GuardianName"),
                                    new System.Data.Common.DataColumnMapping("GuardianSurname", "GuardianSurname"),
                                    new System.Data.Common.DataColumnMapping("GFullName", "GFullName"),
                                    new System.Data.Common.DataColumnMapping("GuardianCloseDegree", "GuardianCloseDegree"),
                                    new System.Data.Common.DataColumnMapping("GuardianIncome", "GuardianIncome"),
                                    new System.Data.Common.DataColumnMapping("GuardianAddress", "GuardianAddress"),
                                    new System.Data.Common.DataColumnMapping("GuardianCity", "GuardianCity"),
                                    new System.Data.Common.DataColumnMapping("GuardianCounty", "GuardianCounty"),
                                    new System.Data.Common.DataColumnMapping("GuardianPostCode", "GuardianPostCode"),
                                    new System.Data.Common.DataColumnMapping("GuardianOccupation", "GuardianOccupation"),
                                    new System.Data.Common.DataColumnMapping("GuardianTel", "GuardianTel"),
                                    new System.Data.Common.DataColumnMapping("GuardianJobAdr", "GuardianJobAdr"),
                                    new System.Data.Common.DataColumnMapping("GuardianJobCity", "GuardianJobCity"),
                                    new System.Data.Common.DataColumnMapping("GuardianJobCounty", "GuardianJobCounty"),
                                    new System.Data.Common.DataColumnMapping("GuardianJobPCode", "GuardianJobPCode"),
                                    new System.Data.Common.DataColumnMapping("GuardianJobTask", "GuardianJobTask"),
                                    new System.Data.Common.DataColumnMapping("GuardianJobTel", "GuardianJobTel"),
                                    new System.Data.Common.DataColumnMapping("GuardianJobFax", "GuardianJobFax"),
                                    new System.Data.Common.DataColumnMapping("GuardianGsm", "GuardianGsm"),
                                    new System.Data.Common.DataColumnMapping("GuardianEMail1", "GuardianEMail1"),
                                    new System.Data.Common.DataColumnMapping("GuardianEMail2", "GuardianEMail2"),
                                    new System.Data.Common.DataColumnMapping("Deleted", "Deleted"),
                                    new System.Data.Common.DataColumnMapping("DeletedDate", "DeletedDate"),
                                    new System.Data.Common.DataColumnMapping("DeletedCause", "DeletedCause"),
                                    new System.Data.Common.DataColumnMapping("Leg", "Leg"),
                                    new System.Data.Common.DataColumnMapping("ProgramCode", "ProgramCode"),
                                    new System.Data.Common.DataColumnMapping("UserId", "UserId"),
                                    new System.Data.Common.DataColumnMapping("PaymentState", "PaymentState"),
                                    new System.Data.Common.DataColumnMapping("PrivateCode1", "PrivateCode1"),
                                    new System.Data.Common.DataColumnMapping("PrivateCode2", "PrivateCode2"),
                                    new System.Data.Common.DataColumnMapping("IdentityNo", "IdentityNo"),
                                    new System.Data.Common.DataColumnMapping("IdentityCity", "IdentityCity"),
                                    new System.Data.Common.DataColumnMapping("IdentityCounty", "IdentityCounty"),
                                    new System.Data.Common.DataColumnMapping("IdentityQuarter", "IdentityQuarter"),
                                    new System.Data.Common.DataColumnMapping("IdentityFamilyNo", "IdentityFamilyNo"),
                                    new System.Data.Common.DataColumnMapping("IdentityBoundNo", "IdentityBoundNo"),
                                    new System.Data.Common.DataColumnMapping("IdentityOrderNo", "IdentityOrderNo"),
                                    new System.Data.Common.DataColumnMapping("IdentityTakePlace", "IdentityTakePlace"),
                                    new System.Data.Common.DataColumnMapping("IdentityTakeCause", "IdentityTakeCause"),
                                    new System.Data.Common.DataColumnMapping("IdentityRecordNo", "IdentityRecordNo"),
                                    new System.Data.Common.DataColumnMapping("Religious", "Religious"),
                                    new System.Data.Common.DataColumnMapping("MaritalStatus", "MaritalStatus"),
                                    new System.Data.Common.DataColumnMapping("BloodGroupType", "BloodGroupType"),
                                    new System.Data.Common.DataColumnMapping("MotherName", "MotherName"),
                                    new System.Data.Common.DataColumnMapping("MotherSurname", "MotherSurname"),
                                    new System.Data.Common.DataColumnMapping("MotherGSM", "MotherGSM"),
                                    new System.Data.Common.DataColumnMapping("MotherTel", "MotherTel"),
                                    new System.Data.Common.DataColumnMapping("MotherJobTel", "MotherJobTel"),
                                    new System.Data.Common.DataColumnMapping("MotherEmail", "MotherEmail"),
                                    new System.Data.Common.DataColumnMapping("FatherName", "FatherName"),
                                    new System.Data.Common.DataColumnMapping("FatherSurname", "FatherSurname"),
                                    new System.Data.Common.DataColumnMapping("FatherGSM", "FatherGSM"),
                                    new System.Data.Common.DataColumnMapping("FatherTel", "FatherTel"),
                                    new System.Data.Common.DataColumnMapping("FatherJobTel", "FatherJobTel"),
                                    new System.Data.Common.DataColumnMapping("FatherEmail", "FatherEmail"),
                                    new System.Data.Common.DataColumnMapping("Barcode", "Barcode"),
                                    new System.Data.Common.DataColumnMapping("TYSNo", "TYSNo"),
                                    new System.Data.Common.DataColumnMapping("TYSPasword", "TYSPasword"),
                                    new System.Data.Common.DataColumnMapping("LateNoticeSending", "LateNoticeSending"),
                                    new System.Data.Common.DataColumnMapping("TaxStudent", "TaxStudent"),
                                    new System.Data.Common.DataColumnMapping("TaxStudentNumber", "TaxStudentNumber"),
                                    new System.Data.Common.DataColumnMapping("TaxGuardian", "TaxGuardian"),
                                    new System.Data.Common.DataColumnMapping("TaxNumberGuardian", "TaxNumberGuardian"),
                                    new System.Data.Common.DataColumnMapping("ServiceCode", "ServiceCode"),
                                    new System.Data.Common.DataColumnMapping("ServiceCreditCard", "ServiceCreditCard"),
                                    new System.Data.Common.DataColumnMapping("OldTermTransport", "OldTermTransport"),
                                    new System.Data.Common.DataColumnMapping("OldStudentNumber", "OldStudentNumber"),
                                    new System.Data.Common.DataColumnMapping("SendAlert", "SendAlert"),
                                    new System.Data.Common.DataColumnMapping("SecondaryEducationPoint", "SecondaryEducationPoint"),
                                    new System.Data.Common.DataColumnMapping("SchoolNumber", "SchoolNumber"),
                                    new System.Data.Common.DataColumnMapping("ForLessonProgram", "ForLessonProgram"),
                                    new System.Data.Common.DataColumnMapping("ForTakeLessons", "ForTakeLessons"),
                                    new System.Data.Common.DataColumnMapping("TakeLessonsCourseCode1", "TakeLessonsCourseCode1"),
                                    new System.Data.Common.DataColumnMapping("TakeLessonsCourseCode2", "TakeLessonsCourseCode2"),
                                    new System.Data.Common.DataColumnMapping("TakeLessonsCourseCode3", "TakeLessonsCourseCode3"),
                                    new System.Data.Common.DataColumnMapping("TakeLessonsCourseCode4", "TakeLessonsCourseCode4"),
                                    new System.Data.Common.DataColumnMapping("TakeLessonsCourseCode5", "TakeLessonsCourseCode5")})});
                this.daStudents.UpdateCommand = this.sqlUpdateCommand;
                // 
                // sqlDeleteCommand
                // 
                this.sqlDeleteCommand.CommandText = "dbo.DeleteStudent";
                this.sqlDeleteCommand.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlDeleteCommand.Connection = this.sqlConnection1;
                this.sqlDeleteCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber")});
                // 
                // sqlConnection1
                // 
                this.sqlConnection1.ConnectionString = "Data Source=dbserver.example;Initial Catalog=TermDb;Persist Security Info=True;User " +
                    "ID=sa;Password=<password>";
                this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
                // 
                // sqlInsertCommand
                // 
                this.sqlInsertCommand.CommandText = "dbo.InsertStudent";
                this.sqlInsertCommand.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlInsertCommand.Connection = this.sqlConnection1;
                this.sqlInsertCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@TcIdentityNo", System.Data.SqlDbType.NVarChar, 11, "TcIdentityNo"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@StudentName", System.Data.SqlDbType.NVarChar, 20, "StudentName"),
                        new System.Data.SqlClient.SqlParameter("@StudentSurname", System.Data.SqlDbType.NVarChar, 20, "StudentSurname"),
                        new System.Data.SqlClient.SqlParameter("@BirthDate", System.Data.SqlDbType.SmallDateTime, 4, "BirthDate"),
                        new System.Data.SqlClient.SqlParameter("@BirthPlace", System.Data.SqlDbType.NVarChar, 15, "BirthPlace"),
                        new System.Data.SqlClient.SqlParameter("@Gender", System.Data.SqlDbType.NVarChar, 5, "Gender"),
                        new System.Data.SqlClient.SqlParameter("@SchoolCode", System.Data.SqlDbType.SmallInt, 2, "SchoolCode"),
                        new System.Data.SqlClient.SqlParameter("@BranchCode", System.Data.SqlDbType.SmallInt, 2, "BranchCode"),
                        new System.Data.SqlClient.SqlParameter("@LastStateCode", System.Data.SqlDbType.SmallInt, 2, "LastStateCode"),
                        new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.SmallInt, 2, "CourseCode"),
                        new System.Data.SqlClient.SqlParameter("@ReferanceCode", System.Data.SqlDbType.SmallInt, 2, "ReferanceCode"),
                        new System.Data.SqlClient.SqlParameter("@DepartmentCode", System.Data.SqlDbType.SmallInt, 2, "DepartmentCode"),
                        new System.Data.SqlClient.SqlParameter("@ClassCode", System.Data.SqlDbType.SmallInt, 2, "ClassCode"),
                        new System.Data.SqlClient.SqlParameter("@TakePlaceCode", System.Data.SqlDbType.SmallInt, 2, "TakePlaceCode"),
                        new System.Data.SqlClient.SqlParameter("@AdvisorCode", System.Data.SqlDbType.SmallInt, 2, "AdvisorCode"),
                        new System.Data.SqlClient.SqlParameter("@Address", System.Data.SqlDbType.NVarChar, 80, "Address"),
                        new System.Data.SqlClient.SqlParameter("@County", System.Data.SqlDbType.NVarChar, 20, "County"),
                        new System.Data.SqlClient.SqlParameter("@City", System.Data.SqlDbType.NVarChar, 15, "City"),
                        new System.Data.SqlClient.SqlParameter("@PostCode", System.Data.SqlDbType.NVarChar, 7, "PostCode"),
                        new System.Data.SqlClient.SqlParameter("@RecordDate", System.Data.SqlDbType.SmallDateTime, 4, "RecordDate"),
                        new System.Data.SqlClient.SqlParameter("@HomeTel", System.Data.SqlDbType.NVarChar, 15, "HomeTel"),
                        new System.Data.SqlClient.SqlParameter("@JobTel", System.Data.SqlDbType.NVarChar, 20, "JobTel"),
                        new System.Data.SqlClient.SqlParameter("@Gsm", System.Data.SqlDbType.NVarChar, 20, "Gsm"),
                        new System.Data.SqlClient.SqlParameter("@Email", System.Data.SqlDbType.NVarChar, 40, "Email"),
                        new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 2147483647, "Description"),
                        new System.Data.SqlClient.SqlParameter("@GuardianTcIdNo", System.Data.SqlDbType.NVarChar, 11, "GuardianTcIdNo"),
                        new System.Data.SqlClient.SqlParameter("@GuardianName", System.Data.SqlDbType.NVarChar, 20, "GuardianName"),
                        new System.Data.SqlClient.SqlParameter("@GuardianSurname", System.Data.SqlDbType.NVarChar, 20, "GuardianSurname"),
                        new System.Data.SqlClient.SqlParameter("@GuardianCloseDegree", System.Data.SqlDbType.NVarChar, 20, "GuardianCloseDegree"),
                        new System.Data.SqlClient.SqlParameter("@GuardianIncome", System.Data.SqlDbType.Float, 8, "GuardianIncome"),
                        new System.Data.SqlClient.SqlParameter("@GuardianAddress", System.Data.SqlDbType.NVarChar, 80, "GuardianAddress"),
                        new System.Data.SqlClient.SqlParameter("@GuardianCity", System.Data.SqlDbType.NVarChar, 15, "GuardianCity"),
                        new System.Data.SqlClient.SqlParameter("@GuardianCounty", System.Data.SqlDbType.NVarChar, 20, "GuardianCounty"),
                        new System.Data.SqlClient.SqlParameter("@GuardianPostCode", System.Data.SqlDbType.NVarChar, 7, "GuardianPostCode"),
                        new System.Data.SqlClient.SqlParameter("@GuardianOccupation", System.Data.SqlDbType.NVarChar, 20, "GuardianOccupation"),
                        new System.Data.SqlClient.SqlParameter("@GuardianTel", System.Data.SqlDbType.NVarChar, 15, "GuardianTel"),
                        new System.Data.SqlClient.SqlParameter("@GuardianJobAdr", System.Data.SqlDbType.NVarChar, 80, "GuardianJobAdr"),
                        new System.Data.SqlClient.SqlParameter("@GuardianJobCity", System.Data.SqlDbType.NVarChar, 15, "GuardianJobCity"),
                        new System.Data.SqlClient.SqlParameter("@GuardianJobCounty", System.Data.SqlDbType.NVarChar, 20, "GuardianJobCounty"),
                        new System.Data.SqlClient.SqlParameter("@GuardianJobPCode", System.Data.SqlDbType.NVarChar, 7, "GuardianJobPCode"),
                        new System.Data.SqlClient.SqlParameter("@GuardianJobTask", System.Data.SqlDbType.NVarChar, 20, "GuardianJobTask"),
                        new System.Data.SqlClient.SqlParameter("@GuardianJobTel", System.Data.SqlDbType.NVarChar, 15, "GuardianJobTel"),
                        new System.Data.SqlClient.SqlParameter("@GuardianJobFax", System.Data.SqlDbType.NVarChar, 25, "GuardianJobFax"),
                        new System.Data.SqlClient.SqlParameter("@GuardianGsm", System.Data.SqlDbType.NVarChar, 20, "GuardianGsm"),
                        new System.Data.SqlClient.SqlParameter("@GuardianEMail1", System.Data.SqlDbType.NVarChar, 40, "GuardianEMail1"),
                        new System.Data.SqlClient.SqlParameter("@GuardianEMail2", System.Data.SqlDbType.NVarChar, 40, "GuardianEMail2"),
                        new System.Data.SqlClient.SqlParameter("@Deleted", System.Data.SqlDbType.Bit, 1, "Deleted"),
                        new System.Data.SqlClient.SqlParameter("@DeletedDate", System.Data.SqlDbType.SmallDateTime, 4, "DeletedDate"),
                        new System.Data.SqlClient.SqlParameter("@DeletedCause", System.Data.SqlDbType.NVarChar, 30, "DeletedCause"),
                        new System.Data.SqlClient.SqlParameter("@Leg", System.Data.SqlDbType.NVarChar, 1, "Leg"),
                        new System.Data.SqlClient.SqlParameter("@ProgramCode", System.Data.SqlDbType.SmallInt, 2, "ProgramCode"),
                        new System.Data.SqlClient.SqlParameter("@UserId", System.Data.SqlDbType.Int, 4, "UserId"),
                        new System.Data.SqlClient.SqlParameter("@PaymentState", System.Data.SqlDbType.Bit, 1, "PaymentState"),
                        new System.Data.SqlClient.SqlParameter("@PrivateCode1", System.Data.SqlDbType.SmallInt, 2, "PrivateCode1"),
                        new System.Data.SqlClient.SqlParameter("@PrivateCode2", System.Data.SqlDbType.SmallInt, 2, "PrivateCode2"),
                        new System.Data.SqlClient.SqlParameter("@IdentityNo", System.Data.SqlDbType.NVarChar, 15, "IdentityNo"),
                        new System.Data.SqlClient.SqlParameter("@IdentityCity", System.Data.SqlDbType.NVarChar, 15, "IdentityCity"),
                        new System.Data.SqlClient.SqlParameter("@IdentityCounty", System.Data.SqlDbType.NVarChar, 15, "IdentityCounty"),
                        new System.Data.SqlClient.SqlParameter("@IdentityQuarter", System.Data.SqlDbType.NVarChar, 15, "IdentityQuarter"),
                        new System.Data.SqlClient.SqlParameter("@IdentityFamilyNo", System.Data.SqlDbType.NVarChar, 10, "IdentityFamilyNo"),
                        new System.Data.SqlClient.SqlParameter("@IdentityBoundNo", System.Data.SqlDbType.NVarChar, 10, "IdentityBoundNo"),
                        new System.Data.SqlClient.SqlParameter("@IdentityOrderNo", System.Data.SqlDbType.NVarChar, 10, "IdentityOrderNo"),
                        new System.Data.SqlClient.SqlParameter("@IdentityTakePlace", System.Data.SqlDbType.NVarChar, 20, "IdentityTakePlace"),
                        new System.Data.SqlClient.SqlParameter("@IdentityTakeCause", System.Data.SqlDbType.NVarChar, 15, "IdentityTakeCause"),
                        new System.Data.SqlClient.SqlParameter("@IdentityRecordNo", System.Data.SqlDbType.NVarChar, 10, "IdentityRecordNo"),
                        new System.Data.SqlClient.SqlParameter("@Religious", System.Data.SqlDbType.NVarChar, 10, "Religious"),
                        new System.Data.SqlClient.SqlParameter("@MaritalStatus", System.Data.SqlDbType.NVarChar, 10, "MaritalStatus"),
                        new System.Data.SqlClient.SqlParameter("@BloodGroupType", System.Data.SqlDbType.NVarChar, 10, "BloodGroupType"),
                        new System.Data.SqlClient.SqlParameter("@MotherName", System.Data.SqlDbType.NVarChar, 15, "MotherName"),
                        new System.Data.SqlClient.SqlParameter("@MotherSurname", System.Data.SqlDbType.NVarChar, 15, "MotherSurname"),
                        new System.Data.SqlClient.SqlParameter("@MotherGSM", System.Data.SqlDbType.NVarChar, 20, "MotherGSM"),
                        new System.Data.SqlClient.SqlParameter("@MotherTel", System.Data.SqlDbType.NVarChar, 15, "MotherTel"),
                        new System.Data.SqlClient.SqlParameter("@MotherJobTel", System.Data.SqlDbType.NVarChar, 25, "MotherJobTel"),
                        new System.Data.SqlClient.SqlParameter("@MotherEmail", System.Data.SqlDbType.NVarChar, 40, "MotherEmail"),
                        new System.Data.SqlClient.SqlParameter("@FatherName", System.Data.SqlDbType.NVarChar, 15, "FatherName"),
                        new System.Data.SqlClient.SqlParameter("@FatherSurname", System.Data.SqlDbType.NVarChar, 15, "FatherSurname"),
                        new System.Data.SqlClient.SqlParameter("@FatherGSM", System.Data.SqlDbType.NVarChar, 20, "FatherGSM"),
                        new System.Data.SqlClient.SqlParameter("@FatherTel", System.Data.SqlDbType.NVarChar, 15, "FatherTel"),
                        new System.Data.SqlClient.SqlParameter("@FatherJobTel", System.Data.SqlDbType.NVarChar, 25, "FatherJobTel"),
                        new System.Data.SqlClient.SqlParameter("@FatherEmail", System.Data.SqlDbType.NVarChar, 40, "FatherEmail"),
                        new System.Data.SqlClient.SqlParameter("@Barcode", System.Data.SqlDbType.NVarChar, 15, "Barcode"),
                        new System.Data.SqlClient.SqlParameter("@TYSNo", System.Data.SqlDbType.NVarChar, 4, "TYSNo"),
                        new System.Data.SqlClient.SqlParameter("@TYSPasword", System.Data.SqlDbType.NVarChar, 4, "TYSPasword"),
                        new System.Data.SqlClient.SqlParameter("@LateNoticeSending", System.Data.SqlDbType.Bit, 1, "LateNoticeSending"),
                        new System.Data.SqlClient.SqlParameter("@TaxStudent", System.Data.SqlDbType.NVarChar, 15, "TaxStudent"),
                        new System.Data.SqlClient.SqlParameter("@TaxStudentNumber", System.Data.SqlDbType.NVarChar, 15, "TaxStudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@TaxGuardian", System.Data.SqlDbType.NVarChar, 15, "TaxGuardian"),
                        new System.Data.SqlClient.SqlParameter("@TaxNumberGuardian", System.Data.SqlDbType.NVarChar, 15, "TaxNumberGuardian"),
                        new System.Data.SqlClient.SqlParameter("@ServiceCode", System.Data.SqlDbType.SmallInt, 2, "ServiceCode"),
                        new System.Data.SqlClient.SqlParameter("@ServiceCreditCard", System.Data.SqlDbType.Bit, 1, "ServiceCreditCard"),
                        new System.Data.SqlClient.SqlParameter("@OldTermTransport", System.Data.SqlDbType.Bit, 1, "OldTermTransport"),
                        new System.Data.SqlClient.SqlParameter("@OldStudentNumber", System.Data.SqlDbType.Int, 4, "OldStudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@SendAlert", System.Data.SqlDbType.Bit, 1, "SendAlert"),
                        new System.Data.SqlClient.SqlParameter("@SecondaryEducationPoint", System.Data.SqlDbType.Float, 8, "SecondaryEducationPoint"),
                        new System.Data.SqlClient.SqlParameter("@SchoolNumber", System.Data.SqlDbType.Int, 4, "SchoolNumber"),
                        new System.Data.SqlClient.SqlParameter("@ForLessonProgram", System.Data.SqlDbType.Bit, 1, "ForLessonProgram"),
                        new System.Data.SqlClient.SqlParameter("@ForTakeLessons", System.Data.SqlDbType.Bit, 1, "ForTakeLessons"),
                        new System.Data.SqlClient.SqlParameter("@TakeLessonsCourseCode1", System.Data.SqlDbType.SmallInt, 2, "TakeLessonsCourseCode1"),
                        new System.Data.SqlClient.SqlParameter("@TakeLessonsCourseCode2", System.Data.SqlDbType.SmallInt, 2, "TakeLessonsCourseCode2"),
                        new System.Data.SqlClient.SqlParameter("@TakeLessonsCourseCode3", System.Data.SqlDbType.SmallInt, 2, "TakeLessonsCourseCode3"),
                        new System.Data.SqlClient.SqlParameter("@TakeLessonsCourseCode4", System.Data.SqlDbType.SmallInt, 2, "TakeLessonsCourseCode4"),
                        new System.Data.SqlClient.SqlParameter("@TakeLessonsCourseCode5", System.Data.SqlDbType.SmallInt, 2, "TakeLessonsCourseCode5")});
                // 
                // sqlSelectCommand
                // 
                this.sqlSelectCommand.CommandText = "dbo.ListStudent";
                this.sqlSelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlSelectCommand.Connection = this.sqlConnection1;
                this.sqlSelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@Leg", System.Data.SqlDbType.NVarChar, 1),
                        new System.Data.SqlClient.SqlParameter("@DefaultUser", System.Data.SqlDbType.Bit, 1),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4)});
                // 
                // sqlUpdateCommand
                // 
                this.sqlUpdateCommand.CommandText = "dbo.UpdateStudent";
                this.sqlUpdateCommand.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlUpdateCommand.Connection = this.sqlConnection1;
                this.sqlUpdateCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentId", System.Data.SqlDbType.Int, 4, "StudentId"),
                        new System.Data.SqlClient.SqlParameter("@TcIdentityNo", System.Data.SqlDbType.NVarChar, 11, "TcIdentityNo"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@StudentName", System.Data.SqlDbType.NVarChar, 20, "StudentName"),
                        new System.Data.SqlClient.SqlParameter("@StudentSurname", System.Data.SqlDbType.NVarChar, 20, "StudentSurname"),
                        new System.Data.SqlClient.SqlParameter("@BirthDate", System.Data.SqlDbType.SmallDateTime, 4, "BirthDate"),
                        new System.Data.SqlClient.SqlParameter("@BirthPlace", System.Data.SqlDbType.NVarChar, 15, "BirthPlace"),
                        new System.Data.SqlClient.SqlParameter("@Gender", System.Data.SqlDbType.NVarChar, 5, "Gender"),
                        new System.Data.SqlClient.SqlParameter("@SchoolCode", System.Data.SqlDbType.SmallInt, 2, "SchoolCode"),
                        new System.Data.SqlClient.SqlParameter("@BranchCode", System.Data.SqlDbType.SmallInt, 2, "BranchCode"),
                        new System.Data.SqlClient.SqlParameter("@LastStateCode", System.Data.SqlDbType.SmallInt, 2, "LastStateCode"),
                        new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.SmallInt, 2, "CourseCode"),
                        new System.Data.SqlClient.SqlParameter("@ReferanceCode", System.Data.SqlDbType.SmallInt, 2, "ReferanceCode"),
                        new System.Data.SqlClient.SqlParameter("@DepartmentCode", System.Data.SqlDbType.SmallInt, 2, "DepartmentCode"),
                        new System.Data.SqlClient.SqlParameter("@ClassCode", System.Data.SqlDbType.SmallInt, 2, "ClassCode"),
                        new System.Data.SqlClient.SqlParameter("@TakePlaceCode", System.Data.SqlDbType.SmallInt, 2, "TakePlaceCode"),
                        new System.Data.SqlClient.SqlParameter("@AdvisorCode", System.Data.SqlDbType.SmallInt, 2, "AdvisorCode"),
                        new System.Data.SqlClient.SqlParameter("@Address", System.Data.SqlDbType.NVarChar, 80, "Address"),
                        new System.Data.SqlClient.SqlParameter("@County", System.Data.SqlDbType.NVarChar, 20, "County"),
                        new System.Data.SqlClient.SqlParameter("@City", System.Data.SqlDbType.NVarChar, 15, "City"),
                        new System.Data.SqlClient.SqlParameter("@PostCode", System.Data.SqlDbType.NVarChar, 7, "PostCode"),
                        new System.Data.SqlClient.SqlParameter("@RecordDate", System.Data.SqlDbType.SmallDateTime, 4, "RecordDate"),
                        new System.Data.SqlClient.SqlParameter("@HomeTel", System.Data.SqlDbType.NVarChar, 15, "HomeTel"),
                        new System.Data.SqlClient.SqlParameter("@JobTel", System.Data.SqlDbType.NVarChar, 20, "JobTel"),
                        new System.Data.SqlClient.SqlParameter("@Gsm", System.Data.SqlDbType.NVarChar, 20, "Gsm"),
                        new System.Data.SqlClient.SqlParameter("@Email", System.Data.SqlDbType.NVarChar, 40, "Email"),
                        new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 2147483647, "Description"),
                        new System.Data.SqlClient.SqlParameter("@GuardianTcIdNo", System.Data.SqlDbType.NVarChar, 11, "GuardianTcIdNo"),
                        new System.Data.SqlClient.SqlParameter("@GuardianName", System.Data.SqlDbType.NVarChar, 20, "GuardianName"),
                        new System.Data.SqlClient.SqlParameter("@GuardianSurname", System.Data.SqlDbType.NVarChar, 20, "GuardianSurname"),
                        new System.Data.SqlClient.SqlParameter("@GuardianCloseDegree", System.Data.SqlDbType.NVarChar, 20, "GuardianCloseDegree"),
                        new System.Data.SqlClient.SqlParameter("@GuardianIncome", System.Data.SqlDbType.Float, 8, "GuardianIncome"),
                        new System.Data.SqlClient.SqlParameter("@GuardianAddress", System.Data.SqlDbType.NVarChar, 80, "GuardianAddress"),
                        new System.Data.SqlClient.SqlParameter("@GuardianCity", System.Data.SqlDbType.NVarChar, 15, "GuardianCity"),
                        new System.Data.SqlClient.SqlParameter("@GuardianCounty", System.Data.SqlDbType.NVarChar, 20, "GuardianCounty"),
                        new System.Data.SqlClient.SqlParameter("@GuardianPostCode", System.Data.SqlDbType.NVarChar, 7, "GuardianPostCode"),
                        new System.Data.SqlClient.SqlParameter("@GuardianOccupation", System.Data.SqlDbType.NVarChar, 20, "GuardianOccupation"),
                        new System.Data.SqlClient.SqlParameter("@GuardianTel", System.Data.SqlDbType.NVarChar, 15, "GuardianTel"),
                        new System.Data.SqlClient.SqlParameter("@GuardianJobAdr", System.Data.SqlDbType.NVarChar, 80, "GuardianJobAdr"),
                        new System.Data.SqlClient.SqlParameter("@GuardianJobCity", System.Data.SqlDbType.NVarChar, 15, "GuardianJobCity"),
                        new System.Data.SqlClient.SqlParameter("@GuardianJobCounty", System.Data.SqlDbType.NVarChar, 20, "GuardianJobCounty"),
                        new System.Data.SqlClient.SqlParameter("@GuardianJobPCode", System.Data.SqlDbType.NVarChar, 7, "GuardianJobPCode"),
                        new System.Data.SqlClient.SqlParameter("@GuardianJobTask", System.Data.SqlDbType.NVarChar, 20, "GuardianJobTask"),
                        new System.Data.SqlClient.SqlParameter("@GuardianJobTel", System.Data.SqlDbType.NVarChar, 15, "GuardianJobTel"),
                        new System.Data.SqlClient.SqlParameter("@GuardianJobFax", System.Data.SqlDbType.NVarChar, 25, "GuardianJobFax"),
                        new System.Data.SqlClient.SqlParameter("@GuardianGsm", System.Data.SqlDbType.NVarChar, 20, "GuardianGsm"),
                        new System.Data.SqlClient.SqlParameter("@GuardianEMail1", System.Data.SqlDbType.NVarChar, 40, "GuardianEMail1"),
                        new System.Data.SqlClient.SqlParameter("@GuardianEMail2", System.Data.SqlDbType.NVarChar, 40, "GuardianEMail2"),
                        new System.Data.SqlClient.SqlParameter("@Deleted", System.Data.SqlDbType.Bit, 1, "Deleted"),
                        new System.Data.SqlClient.SqlParameter("@DeletedDate", System.Data.SqlDbType.SmallDateTime, 4, "DeletedDate"),
                        new System.Data.SqlClient.SqlParameter("@DeletedCause", System.Data.SqlDbType.NVarChar, 30, "DeletedCause"),
                        new System.Data.SqlClient.SqlParameter("@Leg", System.Data.SqlDbType.NVarChar, 1, "Leg"),
                        new System.Data.SqlClient.SqlParameter("@ProgramCode", System.Data.SqlDbType.SmallInt, 2, "ProgramCode"),
                        new System.Data.SqlClient.SqlParameter("@UserId", System.Data.SqlDbType.Int, 4, "UserId"),
                        new System.Data.SqlClient.SqlParameter("@PaymentState", System.Data.SqlDbType.Bit, 1, "PaymentState"),
                        new System.Data.SqlClient.SqlParameter("@PrivateCode1", System.Data.SqlDbType.SmallInt, 2, "PrivateCode1"),
                        new System.Data.SqlClient.SqlParameter("@PrivateCode2", System.Data.SqlDbType.SmallInt, 2, "PrivateCode2"),
                        new System.Data.SqlClient.SqlParameter("@IdentityNo", System.Data.SqlDbType.NVarChar, 15, "IdentityNo"),
                        new System.Data.SqlClient.SqlParameter("@IdentityCity", System.Data.SqlDbType.NVarChar, 15, "IdentityCity"),
                        new System.Data.SqlClient.SqlParameter("@IdentityCounty", System.Data.SqlDbType.NVarChar, 15, "IdentityCounty"),
                        new System.Data.SqlClient.SqlParameter("@IdentityQuarter", System.Data.SqlDbType.NVarChar, 15, "IdentityQuarter"),
                        new System.Data.SqlClient.SqlParameter("@IdentityFamilyNo", System.Data.SqlDbType.NVarChar, 10, "IdentityFamilyNo"),
                        new System.Data.SqlClient.SqlParameter("@IdentityBoundNo", System.Data.SqlDbType.NVarChar, 10, "IdentityBoundNo"),
                        new System.Data.SqlClient.SqlParameter("@IdentityOrderNo", System.Data.SqlDbType.NVarChar, 10, "IdentityOrderNo"),
                        new System.Data.SqlClient.SqlParameter("@IdentityTakePlace", System.Data.SqlDbType.NVarChar, 20, "IdentityTakePlace"),
                        new System.Data.SqlClient.SqlParameter("@IdentityTakeCause", System.Data.SqlDbType.NVarChar, 15, "IdentityTakeCause"),
                        new System.Data.SqlClient.SqlParameter("@IdentityRecordNo", System.Data.SqlDbType.NVarChar, 10, "IdentityRecordNo"),
                        new System.Data.SqlClient.SqlParameter("@Religious", System.Data.SqlDbType.NVarChar, 10, "Religious"),
                        new System.Data.SqlClient.SqlParameter("@MaritalStatus", System.Data.SqlDbType.NVarChar, 10, "MaritalStatus"),
                        new System.Data.SqlClient.SqlParameter("@BloodGroupType", System.Data.SqlDbType.NVarChar, 10, "BloodGroupType"),
                        new System.Data.SqlClient.SqlParameter("@MotherName", System.Data.SqlDbType.NVarChar, 15, "MotherName"),
                        new System.Data.SqlClient.SqlParameter("@MotherSurname", System.Data.SqlDbType.NVarChar, 15, "MotherSurname"),
                        new System.Data.SqlClient.SqlParameter("@MotherGSM", System.Data.SqlDbType.NVarChar, 20, "MotherGSM"),
                        new System.Data.SqlClient.SqlParameter("@MotherTel", System.Data.SqlDbType.NVarChar, 15, "MotherTel"),
                        new System.Data.SqlClient.SqlParameter("@MotherJobTel", System.Data.SqlDbType.NVarChar, 25, "MotherJobTel"),
                        new System.Data.SqlClient.SqlParameter("@MotherEmail", System.Data.SqlDbType.NVarChar, 40, "MotherEmail"),
                        new System.Data.SqlClient.SqlParameter("@FatherName", System.Data.SqlDbType.NVarChar, 15, "FatherName"),
                        new System.Data.SqlClient.SqlParameter("@FatherSurname", System.Data.SqlDbType.NVarChar, 15, "FatherSurname"),
                        new System.Data.SqlClient.SqlParameter("@FatherGSM", System.Data.SqlDbType.NVarChar, 20, "FatherGSM"),
                        new System.Data.SqlClient.SqlParameter("@FatherTel", System.Data.SqlDbType.NVarChar, 15, "FatherTel"),
                        new System.Data.SqlClient.SqlParameter("@FatherJobTel", System.Data.SqlDbType.NVarChar, 25, "FatherJobTel"),
                        new System.Data.SqlClient.SqlParameter("@FatherEmail", System.Data.SqlDbType.NVarChar, 40, "FatherEmail"),
                        new System.Data.SqlClient.SqlParameter("@Barcode", System.Data.SqlDbType.NVarChar, 15, "Barcode"),
                        new System.Data.SqlClient.SqlParameter("@TYSNo", System.Data.SqlDbType.NVarChar, 4, "TYSNo"),
                        new System.Data.SqlClient.SqlParameter("@TYSPasword", System.Data.SqlDbType.NVarChar, 4, "TYSPasword"),
                        new System.Data.SqlClient.SqlParameter("@LateNoticeSending", System.Data.SqlDbType.Bit, 1, "LateNoticeSending"),
                        new System.Data.SqlClient.SqlParameter("@TaxStudent", System.Data.SqlDbType.NVarChar, 15, "TaxStudent"),
                        new System.Data.SqlClient.SqlParameter("@TaxStudentNumber", System.Data.SqlDbType.NVarChar, 15, "TaxStudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@TaxGuardian", System.Data.SqlDbType.NVarChar, 15, "TaxGuardian"),
                        new System.Data.SqlClient.SqlParameter("@TaxNumberGuardian", System.Data.SqlDbType.NVarChar, 15, "TaxNumberGuardian"),
                        new System.Data.SqlClient.SqlParameter("@ServiceCode", System.Data.SqlDbType.SmallInt, 2, "ServiceCode"),
                        new System.Data.SqlClient.SqlParameter("@ServiceCreditCard", System.Data.SqlDbType.Bit, 1, "ServiceCreditCard"),
                        new System.Data.SqlClient.SqlParameter("@OldTermTransport", System.Data.SqlDbType.Bit, 1, "OldTermTransport"),
                        new System.Data.SqlClient.SqlParameter("@OldStudentNumber", System.Data.SqlDbType.Int, 4, "OldStudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@SecondaryEducationPoint", System.Data.SqlDbType.Float, 8, "SecondaryEducationPoint"),
                        new System.Data.SqlClient.SqlParameter("@SchoolNumber", System.Data.SqlDbType.Int, 4, "SchoolNumber"),
                        new System.Data.SqlClient.SqlParameter("@ForLessonProgram", System.Data.SqlDbType.Bit, 1, "ForLessonProgram"),
                        new System.Data.SqlClient.SqlParameter("@ForTakeLessons", System.Data.SqlDbType.Bit, 1, "ForTakeLessons"),
                        new System.Data.SqlClient.SqlParameter("@TakeLessonsCourseCode1", System.Data.SqlDbType.SmallInt, 2, "TakeLessonsCourseCode1"),
                        new System.Data.SqlClient.SqlParameter("@TakeLessonsCourseCode2", System.Data.SqlDbType.SmallInt, 2, "TakeLessonsCourseCode2"),
                        new System.Data.SqlClient.SqlParameter("@TakeLessonsCourseCode3", System.Data.SqlDbType.SmallInt, 2, "TakeLessonsCourseCode3"),
                        new System.Data.SqlClient.SqlParameter("@TakeLessonsCourseCode4", System.Data.SqlDbType.SmallInt, 2, "TakeLessonsCourseCode4"),
                        new System.Data.SqlClient.SqlParameter("@TakeLessonsCourseCode5", System.Data.SqlDbType.SmallInt, 2, "TakeLessonsCourseCode5")});
                // 
                // conStudent
                // 
                this.conStudent.ConnectionString = "Data Source=dbserver2.example\\SQLEXPRESS;Initial Catalog=EBOSDB;Persist Security Info=True;" +
                    "User ID=sa;Password=<password>";
                this.conStudent.FireInfoMessageEventOnUserErrors = false;
                // 
                // dsStudents
                // 
                this.dsStudents.DataSetName = "NewDataSet";
                this.dsStudents.Tables.AddRange(new System.Data.DataTable[] {
                        this.Student,
                        this.StudentPhoto,
                        this.Promissory,
                        this.PromissoryPayment,
                        this.StudentDetail,
                        this.StudentInvoice,
                        this.StudentDocument,
                        this.StudentService,
                        this.StudentTarget,
                        this.StudentHomeWork,
                        this.StudentQuestion,
                        this.StudentGuidance,
                        this.StudentSchool,
                        this.StudentGeneral,
                        this.StudentForeign});
                // 
                // Student
                // 
                this.Student.TableName = "Student";
                // 
                // StudentPhoto
                // 
                this.StudentPhoto.TableName = "StudentPhoto";
                // 
                // Promissory
                // 
                this.Promissory.TableName = "Promissory";
                // 
                // PromissoryPayment
                // 
                this.PromissoryPayment.TableName = "PromissoryPayment";
                // 
                // StudentDetail
                // 
                this.StudentDetail.TableName = "StudentDetail";
                // 
                // StudentInvoice
                // 
                this.StudentInvoice.TableName = "StudentInvoice";
                // 
                // StudentDocument
                // 
                this.StudentDocument.TableName = "StudentDocument";
                // 
                // StudentService
                // 
                this.StudentService.TableName = "StudentService";
                // 
                // StudentTarget
                // 
                this.StudentTarget.TableName = "StudentTarget";
                // 
                // StudentHomeWork
                // 
                this.StudentHomeWork.TableName = "StudentHomeWork";
                // 
                // StudentQuestion
                // 
                this.StudentQuestion.TableName = "StudentQuestion";
                // 
                // StudentGuidance
                // 
                this.StudentGuidance.TableName = "StudentGuidance";
                // 
                // StudentSchool
                // 
                this.StudentSchool.TableName = "StudentSchool";
                // 
                // StudentGeneral
                // 
                this.StudentGeneral.TableName = "StudentGeneral";
                // 
                // StudentForeign
                // 
                this.StudentForeign.TableName = "StudentForeign";
                // 
                // bindsStudents
                // 
                this.bindsStudents.DataSource = this.dsStudents;
                this.bindsStudents.DataMember = "Student";
                // 
                // sqlSelectCommand1
                // 
                this.sqlSelectCommand1.CommandText = "dbo.ListStudentPhoto";
                this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlSelectCommand1.Connection = this.sqlConnection1;
                this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, true, null, "", "", "")});
                // 
                // sqlInsertCommand1
                // 
                this.sqlInsertCommand1.CommandText = "dbo.InsertStudentPhoto";
                this.sqlInsertCommand1.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlInsertCommand1.Connection = this.sqlConnection1;
                this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@PhotoStudent", System.Data.SqlDbType.VarBinary, 2147483647, "PhotoStudent"),
                        new System.Data.SqlClient.SqlParameter("@PhotoGuardian", System.Data.SqlDbType.VarBinary, 2147483647, "PhotoGuardian")});
                // 
                // sqlUpdateCommand1
                // 
                this.sqlUpdateCommand1.CommandText = "dbo.UpdateStudentPhoto";
                this.sqlUpdateCommand1.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlUpdateCommand1.Connection = this.sqlConnection1;
                this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@PhotoStudent", System.Data.SqlDbType.VarBinary, 2147483647, "PhotoStudent"),
                        new System.Data.SqlClient.SqlParameter("@PhotoGuardian", System.Data.SqlDbType.VarBinary, 2147483647, "PhotoGuardian")});
                // 
                // sqlDeleteCommand1
                // 
                this.sqlDeleteCommand1.CommandText = "dbo.DeleteStudentPhoto";
                this.sqlDeleteCommand1.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlDeleteCommand1.Connection = this.sqlConnection1;
                this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber")});
                // 
                // daStudentPhoto
                // 
                this.daStudentPhoto.DeleteCommand = this.sqlDeleteCommand1;
                this.daStudentPhoto.InsertCommand = this.sqlInsertCommand1;
                this.daStudentPhoto.SelectCommand = this.sqlSelectCommand1;
                this.daStudentPhoto.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListStudentPhoto", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                                    new System.Data.Common.DataColumnMapping("PhotoStudent", "PhotoStudent"),
                                    new System.Data.Common.DataColumnMapping("PhotoGuardian", "PhotoGuardian")})});
                this.daStudentPhoto.UpdateCommand = this.sqlUpdateCommand1;
                // 
                // bindsStudentPhoto
                // 
                this.bindsStudentPhoto.DataSource = this.dsStudents;
                this.bindsStudentPhoto.DataMember = "StudentPhoto";
                // 
                // sqlSelectCommand2
                // 
                this.sqlSelectCommand2.CommandText = "dbo.ListPromissory";
                this.sqlSelectCommand2.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlSelectCommand2.Connection = this.sqlConnection1;
                this.sqlSelectCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.TinyInt, 1)});
                // 
                // sqlInsertCommand2
                // 
                this.sqlInsertCommand2.CommandText = "dbo.InsertPromissory";
                this.sqlInsertCommand2.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlInsertCommand2.Connection = this.sqlConnection1;
                this.sqlInsertCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@PromissoryId", System.Data.SqlDbType.Int, 4, "PromissoryId"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.Int, 4, "DetailNumber"),
                        new System.Data.SqlClient.SqlParameter("@FixedDate", System.Data.SqlDbType.SmallDateTime, 4, "FixedDate"),
                        new System.Data.SqlClient.SqlParameter("@Total", System.Data.SqlDbType.Float, 8, "Total"),
                        new System.Data.SqlClient.SqlParameter("@PayedTotal", System.Data.SqlDbType.Float, 8, "PayedTotal"),
                        new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 40, "Description"),
                        new System.Data.SqlClient.SqlParameter("@PromissoryCancel", System.Data.SqlDbType.Bit, 1, "PromissoryCancel"),
                        new System.Data.SqlClient.SqlParameter("@PromissoryDefinite", System.Data.SqlDbType.Bit, 1, "PromissoryDefinite"),
                        new System.Data.SqlClient.SqlParameter("@UserId", System.Data.SqlDbType.Int, 4, "UserId"),
                        new System.Data.SqlClient.SqlParameter("@SendLawyer", System.Data.SqlDbType.Bit, 1, "SendLawyer"),
                        new System.Data.SqlClient.SqlParameter("@Status", System.Data.SqlDbType.NVarChar, 20, "Status"),
                        new System.Data.SqlClient.SqlParameter("@PayedCreditCard", System.Data.SqlDbType.Bit, 1, "PayedCreditCard"),
                        new System.Data.SqlClient.SqlParameter("@PosCode", System.Data.SqlDbType.Int, 4, "PosCode"),
                        new System.Data.SqlClient.SqlParameter("@Changed", System.Data.SqlDbType.Bit, 1, "Changed"),
                        new System.Data.SqlClient.SqlParameter("@DocumentType", System.Data.SqlDbType.TinyInt, 1, "DocumentType")});
                // 
                // sqlUpdateCommand2
                // 
                this.sqlUpdateCommand2.CommandText = "dbo.UpdatePromissory";
                this.sqlUpdateCommand2.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlUpdateCommand2.Connection = this.sqlConnection1;
                this.sqlUpdateCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@PromissoryId", System.Data.SqlDbType.Int, 4, "PromissoryId"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.Int, 4, "DetailNumber"),
                        new System.Data.SqlClient.SqlParameter("@FixedDate", System.Data.SqlDbType.SmallDateTime, 4, "FixedDate"),
                        new System.Data.SqlClient.SqlParameter("@Total", System.Data.SqlDbType.Float, 8, "Total"),
                        new System.Data.SqlClient.SqlParameter("@PayedTotal", System.Data.SqlDbType.Float, 8, "PayedTotal"),
                        new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 40, "Description"),
                        new System.Data.SqlClient.SqlParameter("@PromissoryCancel", System.Data.SqlDbType.Bit, 1, "PromissoryCancel"),
                        new System.Data.SqlClient.SqlParameter("@PromissoryDefinite", System.Data.SqlDbType.Bit, 1, "PromissoryDefinite"),
                        new System.Data.SqlClient.SqlParameter("@UserId", System.Data.SqlDbType.Int, 4, "UserId"),
                        new System.Data.SqlClient.SqlParameter("@SendLawyer", System.Data.SqlDbType.Bit, 1, "SendLawyer"),
                        new System.Data.SqlClient.SqlParameter("@Status", System.Data.SqlDbType.NVarChar, 20, "Status"),
                        new System.Data.SqlClient.SqlParameter("@PayedCreditCard", System.Data.SqlDbType.Bit, 1, "PayedCreditCard"),
                        new System.Data.SqlClient.SqlParameter("@PosCode", System.Data.SqlDbType.Int, 4, "PosCode"),
                        new System.Data.SqlClient.SqlParameter("@Changed", System.Data.SqlDbType.Bit, 1, "Changed"),
                        new System.Data.SqlClient.SqlParameter("@DocumentType", System.Data.SqlDbType.TinyInt, 1, "DocumentType")});
                // 
                // daPromissory
                // 
                this.daPromissory.DeleteCommand = this.sqlCommand1;
                this.daPromissory.InsertCommand = this.sqlInsertCommand2;
                this.daPromissory.SelectCommand = this.sqlSelectCommand2;
                this.daPromissory.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListPromissory", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("PromissoryId", "PromissoryId"),
                                    new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                                    new System.Data.Common.DataColumnMapping("DetailNumber", "DetailNumber"),
                                    new System.Data.Common.DataColumnMapping("FixedDate", "FixedDate"),
                                    new System.Data.Common.DataColumnMapping("Total", "Total"),
                                    new System.Data.Common.DataColumnMapping("PayedTotal", "PayedTotal"),
                                    new System.Data.Common.DataColumnMapping("Description", "Description"),
                                    new System.Data.Common.DataColumnMapping("PromissoryCancel", "PromissoryCancel"),
                                    new System.Data.Common.DataColumnMapping("PromissoryDefinite", "PromissoryDefinite"),
                                    new System.Data.Common.DataColumnMapping("UserId", "UserId"),
                                    new System.Data.Common.DataColumnMapping("SendLawyer", "SendLawyer"),
                                    new System.Data.Common.DataColumnMapping("Status", "Status"),
                                    new System.Data.Common.DataColumnMapping("PayedCreditCard", "PayedCreditCard"),
                                    new System.Data.Common.DataColumnMapping("PosCode", "PosCode"),
                                    new System.Data.Common.DataColumnMapping("Changed", "Changed"),
                                    new System.Data.Common.DataColumnMapping("DocumentType", "DocumentType")})});
                this.daPromissory.UpdateCommand = this.sqlUpdateCommand2;
                // 
                // sqlCommand1
                // 
                this.sqlCommand1.CommandText = "dbo.DeletePromissory";
                this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand1.Connection = this.sqlConnection1;
                this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@PromissoryId", System.Data.SqlDbType.Int, 4, "PromissoryId"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.TinyInt, 1, "DetailNumber")});
                // 
                // bindsPromissory
                // 
                this.bindsPromissory.DataSource = this.dsStudents;
                this.bindsPromissory.DataMember = "Promissory";
                // 
                // sqlSelectCommand3
                // 
                this.sqlSelectCommand3.CommandText = "dbo.ListPromissoryPayment";
                this.sqlSelectCommand3.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlSelectCommand3.Connection = this.sqlConnection1;
                this.sqlSelectCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@PromissoryNo", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.TinyInt, 1)});
                // 
                // sqlInsertCommand3
                // 
                this.sqlInsertCommand3.CommandText = "dbo.InsertPromissoryPayment";
                this.sqlInsertCommand3.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlInsertCommand3.Connection = this.sqlConnection1;
                this.sqlInsertCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.Int, 4, "DetailNumber"),
                        new System.Data.SqlClient.SqlParameter("@PromissoryNo", System.Data.SqlDbType.Int, 4, "PromissoryNo"),
                        new System.Data.SqlClient.SqlParameter("@PaymentDate", System.Data.SqlDbType.SmallDateTime, 4, "PaymentDate"),
                        new System.Data.SqlClient.SqlParameter("@PayedTotal", System.Data.SqlDbType.Float, 8, "PayedTotal"),
                        new System.Data.SqlClient.SqlParameter("@ReceiptNo", System.Data.SqlDbType.Int, 4, "ReceiptNo"),
                        new System.Data.SqlClient.SqlParameter("@BillNo", System.Data.SqlDbType.Int, 4, "BillNo"),
                        new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 40, "Description"),
                        new System.Data.SqlClient.SqlParameter("@PaymentType", System.Data.SqlDbType.TinyInt, 1, "PaymentType"),
                        new System.Data.SqlClient.SqlParameter("@PosCode", System.Data.SqlDbType.SmallInt, 2, "PosCode"),
                        new System.Data.SqlClient.SqlParameter("@UserId", System.Data.SqlDbType.Int, 4, "UserId"),
                        new System.Data.SqlClient.SqlParameter("@CashClose", System.Data.SqlDbType.Bit, 1, "CashClose"),
                        new System.Data.SqlClient.SqlParameter("@PayedCreditCard", System.Data.SqlDbType.Bit, 1, "PayedCreditCard"),
                        new System.Data.SqlClient.SqlParameter("@PayedCash", System.Data.SqlDbType.Bit, 1, "PayedCash"),
                        new System.Data.SqlClient.SqlParameter("@MonthlyInterest", System.Data.SqlDbType.Float, 8, "MonthlyInterest"),
                        new System.Data.SqlClient.SqlParameter("@OperationNum", System.Data.SqlDbType.Int, 4, "OperationNum"),
                        new System.Data.SqlClient.SqlParameter("@ToWhere", System.Data.SqlDbType.NVarChar, 1, "ToWhere"),
                        new System.Data.SqlClient.SqlParameter("@ToDbName", System.Data.SqlDbType.NVarChar, 50, "ToDbName")});
                // 
                // sqlUpdateCommand3
                // 
                this.sqlUpdateCommand3.CommandText = "dbo.UpdatePromissoryPayment";
                this.sqlUpdateCommand3.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlUpdateCommand3.Connection = this.sqlConnection1;
                this.sqlUpdateCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@PaymentId", System.Data.SqlDbType.Int, 4, "PaymentId"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.Int, 4, "DetailNumber"),
                        new System.Data.SqlClient.SqlParameter("@PromissoryNo", System.Data.SqlDbType.Int, 4, "PromissoryNo"),
                        new System.Data.SqlClient.SqlParameter("@PaymentDate", System.Data.SqlDbType.SmallDateTime, 4, "PaymentDate"),
                        new System.Data.SqlClient.SqlParameter("@PayedTotal", System.Data.SqlDbType.Float, 8, "PayedTotal"),
                        new System.Data.SqlClient.SqlParameter("@ReceiptNo", System.Data.SqlDbType.Int, 4, "ReceiptNo"),
                        new System.Data.SqlClient.SqlParameter("@BillNo", System.Data.SqlDbType.Int, 4, "BillNo"),
                        new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 40, "Description"),
                        new System.Data.SqlClient.SqlParameter("@PaymentType", System.Data.SqlDbType.TinyInt, 1, "PaymentType"),
                        new System.Data.SqlClient.SqlParameter("@PosCode", System.Data.SqlDbType.SmallInt, 2, "PosCode"),
                        new System.Data.SqlClient.SqlParameter("@UserId", System.Data.SqlDbType.Int, 4, "UserId"),
                        new System.Data.SqlClient.SqlParameter("@CashClose", System.Data.SqlDbType.Bit, 1, "CashClose"),
                        new System.Data.SqlClient.SqlParameter("@PayedCreditCard", System.Data.SqlDbType.Bit, 1, "PayedCreditCard"),
                        new System.Data.SqlClient.SqlParameter("@PayedCash", System.Data.SqlDbType.Bit, 1, "PayedCash"),
                        new System.Data.SqlClient.SqlParameter("@MonthlyInterest", System.Data.SqlDbType.Float, 8, "MonthlyInterest")});
                // 
                // sqlDeleteCommand2
                // 
                this.sqlDeleteCommand2.CommandText = "dbo.DeletePromissoryPayment";
                this.sqlDeleteCommand2.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlDeleteCommand2.Connection = this.sqlConnection1;
                this.sqlDeleteCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@PaymentId", System.Data.SqlDbType.Int, 4, "PaymentId"),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.TinyInt, 1, "DetailNumber")});
                // 
                // daPayment
                // 
                this.daPayment.DeleteCommand = this.sqlDeleteCommand2;
                this.daPayment.InsertCommand = this.sqlInsertCommand3;
                this.daPayment.SelectCommand = this.sqlSelectCommand3;
                this.daPayment.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListPromissoryPayment", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("PaymentId", "PaymentId"),
                                    new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                                    new System.Data.Common.DataColumnMapping("DetailNumber", "DetailNumber"),
                                    new System.Data.Common.DataColumnMapping("PromissoryNo", "PromissoryNo"),
                                    new System.Data.Common.DataColumnMapping("PaymentDate", "PaymentDate"),
                                    new System.Data.Common.DataColumnMapping("PayedTotal", "PayedTotal"),
                                    new System.Data.Common.DataColumnMapping("ReceiptNo", "ReceiptNo"),
                                    new System.Data.Common.DataColumnMapping("BillNo", "BillNo"),
                                    new System.Data.Common.DataColumnMapping("Description", "Description"),
                                    new System.Data.Common.DataColumnMapping("PaymentType", "PaymentType"),
                                    new System.Data.Common.DataColumnMapping("PosCode", "PosCode"),
                                    new System.Data.Common.DataColumnMapping("UserId", "UserId"),
                                    new System.Data.Common.DataColumnMapping("CashClose", "CashClose"),
                                    new System.Data.Common.DataColumnMapping("PayedCreditCard", "PayedCreditCard"),
                                    new System.Data.Common.DataColumnMapping("PayedCash", "PayedCash"),
                                    new System.Data.Common.DataColumnMapping("MonthlyInterest", "MonthlyInterest"),
                                    new System.Data.Common.DataColumnMapping("OperationNum", "OperationNum"),
                                    new System.Data.Common.DataColumnMapping("ToWhere", "ToWhere"),
                                    new System.Data.Common.DataColumnMapping("ToDbName", "ToDbName")})});
                this.daPayment.UpdateCommand = this.sqlUpdateCommand3;
                // 
                // bindsPayment
                // 
                this.bindsPayment.DataSource = this.dsStudents;
                this.bindsPayment.DataMember = "PromissoryPayment";
                // 
                // cmdUpdatePayedValue
                // 
                this.cmdUpdatePayedValue.CommandText = "dbo.UpdatePromissoryPayedTotal";
                this.cmdUpdatePayedValue.CommandType = System.Data.CommandType.StoredProcedure;
                this.cmdUpdatePayedValue.Connection = this.sqlConnection1;
                this.cmdUpdatePayedValue.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@PayedTotal", System.Data.SqlDbType.Float, 8),
                        new System.Data.SqlClient.SqlParameter("@PromissoryId", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.TinyInt, 1)});
                // 
                // daStudentDetail
                // 
                this.daStudentDetail.DeleteCommand = this.sqlCommand2;
                this.daStudentDetail.InsertCommand = this.sqlCommand3;
                this.daStudentDetail.SelectCommand = this.sqlCommand4;
                this.daStudentDetail.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListStudentDetail", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                                    new System.Data.Common.DataColumnMapping("DetailNumber", "DetailNumber"),
                                    new System.Data.Common.DataColumnMapping("TotalPrice", "TotalPrice"),
                                    new System.Data.Common.DataColumnMapping("TotalDebt", "TotalDebt"),
                                    new System.Data.Common.DataColumnMapping("TotalCredit", "TotalCredit"),
                                    new System.Data.Common.DataColumnMapping("TotalDiscount", "TotalDiscount"),
                                    new System.Data.Common.DataColumnMapping("Discount1", "Discount1"),
                                    new System.Data.Common.DataColumnMapping("Discount2", "Discount2"),
                                    new System.Data.Common.DataColumnMapping("Discount3", "Discount3"),
                                    new System.Data.Common.DataColumnMapping("Discount4", "Discount4"),
                                    new System.Data.Common.DataColumnMapping("DiscountCode1", "DiscountCode1"),
                                    new System.Data.Common.DataColumnMapping("DiscountCode2", "DiscountCode2"),
                                    new System.Data.Common.DataColumnMapping("DiscountCode3", "DiscountCode3"),
                                    new System.Data.Common.DataColumnMapping("DiscountCode4", "DiscountCode4"),
                                    new System.Data.Common.DataColumnMapping("Quota", "Quota"),
                                    new System.Data.Common.DataColumnMapping("Definited", "Definited"),
                                    new System.Data.Common.DataColumnMapping("PaymentPlaceCode", "PaymentPlaceCode"),
                                    new System.Data.Common.DataColumnMapping("PayedCreditCard", "PayedCreditCard"),
                                    new System.Data.Common.DataColumnMapping("TakedSingle", "TakedSingle"),
                                    new System.Data.Common.DataColumnMapping("OnOther", "OnOther"),
                                    new System.Data.Common.DataColumnMapping("OnBrotherRecord", "OnBrotherRecord"),
                                    new System.Data.Common.DataColumnMapping("OnOwnerRecord", "OnOwnerRecord"),
                                    new System.Data.Common.DataColumnMapping("OnOtherDescription", "OnOtherDescription"),
                                    new System.Data.Common.DataColumnMapping("BrotherName", "BrotherName"),
                                    new System.Data.Common.DataColumnMapping("BrotherNumber", "BrotherNumber"),
                                    new System.Data.Common.DataColumnMapping("InterestTotal", "InterestTotal"),
                                    new System.Data.Common.DataColumnMapping("PaymentType", "PaymentType"),
                                    new System.Data.Common.DataColumnMapping("CashPaymentType", "CashPaymentType"),
                                    new System.Data.Common.DataColumnMapping("CashPosType", "CashPosType"),
                                    new System.Data.Common.DataColumnMapping("PosType", "PosType"),
                                    new System.Data.Common.DataColumnMapping("BankCode", "BankCode"),
                                    new System.Data.Common.DataColumnMapping("AccountCode", "AccountCode")})});
                this.daStudentDetail.UpdateCommand = this.sqlCommand5;
                // 
                // sqlCommand2
                // 
                this.sqlCommand2.CommandText = "dbo.DeleteStudentDetail";
                this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand2.Connection = this.sqlConnection1;
                this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.TinyInt, 1, "DetailNumber")});
                // 
                // sqlCommand3
                // 
                this.sqlCommand3.CommandText = "dbo.InsertStudentDetail";
                this.sqlCommand3.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand3.Connection = this.sqlConnection1;
                this.sqlCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.TinyInt, 1, "DetailNumber"),
                        new System.Data.SqlClient.SqlParameter("@TotalPrice", System.Data.SqlDbType.Float, 8, "TotalPrice"),
                        new System.Data.SqlClient.SqlParameter("@TotalDebt", System.Data.SqlDbType.Float, 8, "TotalDebt"),
                        new System.Data.SqlClient.SqlParameter("@TotalCredit", System.Data.SqlDbType.Float, 8, "TotalCredit"),
                        new System.Data.SqlClient.SqlParameter("@TotalDiscount", System.Data.SqlDbType.Float, 8, "TotalDiscount"),
                        new System.Data.SqlClient.SqlParameter("@Discount1", System.Data.SqlDbType.Float, 8, "Discount1"),
                        new System.Data.SqlClient.SqlParameter("@Discount2", System.Data.SqlDbType.Float, 8, "Discount2"),
                        new System.Data.SqlClient.SqlParameter("@Discount3", System.Data.SqlDbType.Float, 8, "Discount3"),
                        new System.Data.SqlClient.SqlParameter("@Discount4", System.Data.SqlDbType.Float, 8, "Discount4"),
                        new System.Data.SqlClient.SqlParameter("@DiscountCode1", System.Data.SqlDbType.SmallInt, 2, "DiscountCode1"),
                        new System.Data.SqlClient.SqlParameter("@DiscountCode2", System.Data.SqlDbType.SmallInt, 2, "DiscountCode2"),
                        new System.Data.SqlClient.SqlParameter("@DiscountCode3", System.Data.SqlDbType.SmallInt, 2, "DiscountCode3"),
                        new System.Data.SqlClient.SqlParameter("@DiscountCode4", System.Data.SqlDbType.SmallInt, 2, "DiscountCode4"),
                        new System.Data.SqlClient.SqlParameter("@Quota", System.Data.SqlDbType.Bit, 1, "Quota"),
                        new System.Data.SqlClient.SqlParameter("@Definited", System.Data.SqlDbType.Bit, 1, "Definited"),
                        new System.Data.SqlClient.SqlParameter("@PaymentPlaceCode", System.Data.SqlDbType.SmallInt, 2, "PaymentPlaceCode"),
                        new System.Data.SqlClient.SqlParameter("@PayedCreditCard", System.Data.SqlDbType.Bit, 1, "PayedCreditCard"),
                        new System.Data.SqlClient.SqlParameter("@TakedSingle", System.Data.SqlDbType.Bit, 1, "TakedSingle"),
                        new System.Data.SqlClient.SqlParameter("@OnOther", System.Data.SqlDbType.Bit, 1, "OnOther"),
                        new System.Data.SqlClient.SqlParameter("@OnBrotherRecord", System.Data.SqlDbType.Bit, 1, "OnBrotherRecord"),
                        new System.Data.SqlClient.SqlParameter("@OnOwnerRecord", System.Data.SqlDbType.Bit, 1, "OnOwnerRecord"),
                        new System.Data.SqlClient.SqlParameter("@OnOtherDescription", System.Data.SqlDbType.NVarChar, 80, "OnOtherDescription"),
                        new System.Data.SqlClient.SqlParameter("@BrotherName", System.Data.SqlDbType.NVarChar, 40, "BrotherName"),
                        new System.Data.SqlClient.SqlParameter("@BrotherNumber", System.Data.SqlDbType.Int, 4, "BrotherNumber"),
                        new System.Data.SqlClient.SqlParameter("@InterestTotal", System.Data.SqlDbType.Float, 8, "InterestTotal"),
                        new System.Data.SqlClient.SqlParameter("@PaymentType", System.Data.SqlDbType.TinyInt, 1, "PaymentType"),
                        new System.Data.SqlClient.SqlParameter("@CashPaymentType", System.Data.SqlDbType.TinyInt, 1, "CashPaymentType"),
                        new System.Data.SqlClient.SqlParameter("@CashPosType", System.Data.SqlDbType.NVarChar, 15, "CashPosType"),
                        new System.Data.SqlClient.SqlParameter("@PosType", System.Data.SqlDbType.NVarChar, 15, "PosType"),
                        new System.Data.SqlClient.SqlParameter("@BankCode", System.Data.SqlDbType.Int, 4, "BankCode"),
                        new System.Data.SqlClient.SqlParameter("@AccountCode", System.Data.SqlDbType.Int, 4, "AccountCode")});
                // 
                // sqlCommand4
                // 
                this.sqlCommand4.CommandText = "dbo.ListStudentDetail";
                this.sqlCommand4.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand4.Connection = this.sqlConnection1;
                this.sqlCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.Int, 4)});
                // 
                // sqlCommand5
                // 
                this.sqlCommand5.CommandText = "dbo.UpdateStudentDetail";
                this.sqlCommand5.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand5.Connection = this.sqlConnection1;
                this.sqlCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.Int, 4, "DetailNumber"),
                        new System.Data.SqlClient.SqlParameter("@TotalPrice", System.Data.SqlDbType.Float, 8, "TotalPrice"),
                        new System.Data.SqlClient.SqlParameter("@TotalDebt", System.Data.SqlDbType.Float, 8, "TotalDebt"),
                        new System.Data.SqlClient.SqlParameter("@TotalCredit", System.Data.SqlDbType.Float, 8, "TotalCredit"),
                        new System.Data.SqlClient.SqlParameter("@TotalDiscount", System.Data.SqlDbType.Float, 8, "TotalDiscount"),
                        new System.Data.SqlClient.SqlParameter("@Discount1", System.Data.SqlDbType.Float, 8, "Discount1"),
                        new System.Data.SqlClient.SqlParameter("@Discount2", System.Data.SqlDbType.Float, 8, "Discount2"),
                        new System.Data.SqlClient.SqlParameter("@Discount3", System.Data.SqlDbType.Float, 8, "Discount3"),
                        new System.Data.SqlClient.SqlParameter("@Discount4", System.Data.SqlDbType.Float, 8, "Discount4"),
                        new System.Data.SqlClient.SqlParameter("@DiscountCode1", System.Data.SqlDbType.SmallInt, 2, "DiscountCode1"),
                        new System.Data.SqlClient.SqlParameter("@DiscountCode2", System.Data.SqlDbType.SmallInt, 2, "DiscountCode2"),
                        new System.Data.SqlClient.SqlParameter("@DiscountCode3", System.Data.SqlDbType.SmallInt, 2, "DiscountCode3"),
                        new System.Data.SqlClient.SqlParameter("@DiscountCode4", System.Data.SqlDbType.SmallInt, 2, "DiscountCode4"),
                        new System.Data.SqlClient.SqlParameter("@Quota", System.Data.SqlDbType.Bit, 1, "Quota"),
                        new System.Data.SqlClient.SqlParameter("@Definited", System.Data.SqlDbType.Bit, 1, "Definited"),
                        new System.Data.SqlClient.SqlParameter("@PaymentPlaceCode", System.Data.SqlDbType.SmallInt, 2, "PaymentPlaceCode"),
                        new System.Data.SqlClient.SqlParameter("@PayedCreditCard", System.Data.SqlDbType.Bit, 1, "PayedCreditCard"),
                        new System.Data.SqlClient.SqlParameter("@TakedSingle", System.Data.SqlDbType.Bit, 1, "TakedSingle"),
                        new System.Data.SqlClient.SqlParameter("@OnOther", System.Data.SqlDbType.Bit, 1, "OnOther"),
                        new System.Data.SqlClient.SqlParameter("@OnBrotherRecord", System.Data.SqlDbType.Bit, 1, "OnBrotherRecord"),
                        new System.Data.SqlClient.SqlParameter("@OnOwnerRecord", System.Data.SqlDbType.Bit, 1, "OnOwnerRecord"),
                        new System.Data.SqlClient.SqlParameter("@OnOtherDescription", System.Data.SqlDbType.NVarChar, 80, "OnOtherDescription"),
                        new System.Data.SqlClient.SqlParameter("@BrotherName", System.Data.SqlDbType.NVarChar, 40, "BrotherName"),
                        new System.Data.SqlClient.SqlParameter("@BrotherNumber", System.Data.SqlDbType.Int, 4, "BrotherNumber"),
                        new System.Data.SqlClient.SqlParameter("@InterestTotal", System.Data.SqlDbType.Float, 8, "InterestTotal"),
                        new System.Data.SqlClient.SqlParameter("@PaymentType", System.Data.SqlDbType.TinyInt, 1, "PaymentType"),
                        new System.Data.SqlClient.SqlParameter("@CashPaymentType", System.Data.SqlDbType.TinyInt, 1, "CashPaymentType"),
                        new System.Data.SqlClient.SqlParameter("@CashPosType", System.Data.SqlDbType.NVarChar, 15, "CashPosType"),
                        new System.Data.SqlClient.SqlParameter("@PosType", System.Data.SqlDbType.NVarChar, 15, "PosType"),
                        new System.Data.SqlClient.SqlParameter("@BankCode", System.Data.SqlDbType.Int, 4, "BankCode"),
                        new System.Data.SqlClient.SqlParameter("@AccountCode", System.Data.SqlDbType.Int, 4, "AccountCode")});
                // 
                // bindsStudentDetail
                // 
                this.bindsStudentDetail.DataSource = this.dsStudents;
                this.bindsStudentDetail.DataMember = "StudentDetail";
                // 
                // cmdUpdateCashPayment
                // 
                this.cmdUpdateCashPayment.CommandText = "UpdatePromissoryPaymentCash";
                this.cmdUpdateCashPayment.CommandType = System.Data.CommandType.StoredProcedure;
                this.cmdUpdateCashPayment.Connection = this.sqlConnection1;
                this.cmdUpdateCashPayment.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@PromissoryNo", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@PaymentDate", System.Data.SqlDbType.SmallDateTime, 4),
                        new System.Data.SqlClient.SqlParameter("@PayedTotal", System.Data.SqlDbType.Float, 8),
                        new System.Data.SqlClient.SqlParameter("@ReceiptNo", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@BillNo", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 40),
                        new System.Data.SqlClient.SqlParameter("@PaymentType", System.Data.SqlDbType.TinyInt, 1),
                        new System.Data.SqlClient.SqlParameter("@PosCode", System.Data.SqlDbType.SmallInt, 2),
                        new System.Data.SqlClient.SqlParameter("@UserId", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@CashClose", System.Data.SqlDbType.Bit, 1),
                        new System.Data.SqlClient.SqlParameter("@PayedCreditCard", System.Data.SqlDbType.Bit, 1),
                        new System.Data.SqlClient.SqlParameter("@PayedCash", System.Data.SqlDbType.Bit, 1),
                        new System.Data.SqlClient.SqlParameter("@Deleted", System.Data.SqlDbType.Bit, 1),
                        new System.Data.SqlClient.SqlParameter("@MonthlyInterest", System.Data.SqlDbType.Float, 8),
                        new System.Data.SqlClient.SqlParameter("@OperationNum", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@ToWhere", System.Data.SqlDbType.NVarChar, 1),
                        new System.Data.SqlClient.SqlParameter("@ToDbName", System.Data.SqlDbType.NVarChar, 50)});
                // 
                // cmdListPromissoryCurrent
                // 
                this.cmdListPromissoryCurrent.CommandText = "ListPromissoryPaymentCurrent";
                this.cmdListPromissoryCurrent.CommandType = System.Data.CommandType.StoredProcedure;
                this.cmdListPromissoryCurrent.Connection = this.sqlConnection1;
                this.cmdListPromissoryCurrent.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.TinyInt, 1),
                        new System.Data.SqlClient.SqlParameter("@DefaultUser", System.Data.SqlDbType.Bit)});
                // 
                // cmdDeletePromissoryPayment
                // 
                this.cmdDeletePromissoryPayment.CommandText = "dbo.DeletePromissoryPaymentForStudent";
                this.cmdDeletePromissoryPayment.CommandType = System.Data.CommandType.StoredProcedure;
                this.cmdDeletePromissoryPayment.Connection = this.sqlConnection1;
                this.cmdDeletePromissoryPayment.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.TinyInt, 1),
                        new System.Data.SqlClient.SqlParameter("@PromissoryNo", System.Data.SqlDbType.Int, 4)});
                // 
                // cmdUpdateTotalForClosingDebt
                // 
                this.cmdUpdateTotalForClosingDebt.CommandText = "dbo.UpdatePromissoryForClosingDebt";
                this.cmdUpdateTotalForClosingDebt.CommandType = System.Data.CommandType.StoredProcedure;
                this.cmdUpdateTotalForClosingDebt.Connection = this.sqlConnection1;
                this.cmdUpdateTotalForClosingDebt.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@PromissoryId", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.TinyInt, 1),
                        new System.Data.SqlClient.SqlParameter("@PaymentValue", System.Data.SqlDbType.Float, 8)});
                // 
                // cmdDeleteNonPayedPromissory
                // 
                this.cmdDeleteNonPayedPromissory.CommandText = "dbo.DeletePromissoryForNonPayed";
                this.cmdDeleteNonPayedPromissory.CommandType = System.Data.CommandType.StoredProcedure;
                this.cmdDeleteNonPayedPromissory.Connection = this.sqlConnection1;
                this.cmdDeleteNonPayedPromissory.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.TinyInt, 1)});
                // 
                // sqlSelectCommand4
                // 
                this.sqlSelectCommand4.CommandText = "dbo.ListStudentInvoice";
                this.sqlSelectCommand4.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlSelectCommand4.Connection = this.sqlConnection1;
                this.sqlSelectCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.Int, 4)});
                // 
                // sqlInsertCommand4
                // 
                this.sqlInsertCommand4.CommandText = "dbo.InsertStudentInvoice";
                this.sqlInsertCommand4.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlInsertCommand4.Connection = this.sqlConnection1;
                this.sqlInsertCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.Int, 4, "DetailNumber"),
                        new System.Data.SqlClient.SqlParameter("@InvoiceDate", System.Data.SqlDbType.SmallDateTime, 4, "InvoiceDate"),
                        new System.Data.SqlClient.SqlParameter("@InvoiceNumber", System.Data.SqlDbType.NVarChar, 12, "InvoiceNumber"),
                        new System.Data.SqlClient.SqlParameter("@InvoiceTotal", System.Data.SqlDbType.Float, 8, "InvoiceTotal"),
                        new System.Data.SqlClient.SqlParameter("@RInvoiceNumber", System.Data.SqlDbType.NVarChar, 12, "RInvoiceNumber"),
                        new System.Data.SqlClient.SqlParameter("@UserId", System.Data.SqlDbType.Int, 4, "UserId"),
                        new System.Data.SqlClient.SqlParameter("@InvoiceType", System.Data.SqlDbType.TinyInt, 1, "InvoiceType"),
                        new System.Data.SqlClient.SqlParameter("@HostInvoiceId", System.Data.SqlDbType.Int, 4, "HostInvoiceId")});
                // 
                // sqlUpdateCommand4
                // 
                this.sqlUpdateCommand4.CommandText = "dbo.UpdateStudentInvoice";
                this.sqlUpdateCommand4.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlUpdateCommand4.Connection = this.sqlConnection1;
                this.sqlUpdateCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@InvoiceId", System.Data.SqlDbType.Int, 4, "InvoiceId"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.Int, 4, "DetailNumber"),
                        new System.Data.SqlClient.SqlParameter("@InvoiceDate", System.Data.SqlDbType.SmallDateTime, 4, "InvoiceDate"),
                        new System.Data.SqlClient.SqlParameter("@InvoiceNumber", System.Data.SqlDbType.NVarChar, 12, "InvoiceNumber"),
                        new System.Data.SqlClient.SqlParameter("@InvoiceTotal", System.Data.SqlDbType.Float, 8, "InvoiceTotal"),
                        new System.Data.SqlClient.SqlParameter("@RInvoiceNumber", System.Data.SqlDbType.NVarChar, 12, "RInvoiceNumber"),
                        new System.Data.SqlClient.SqlParameter("@UserId", System.Data.SqlDbType.Int, 4, "UserId"),
                        new System.Data.SqlClient.SqlParameter("@InvoiceType", System.Data.SqlDbType.TinyInt, 1, "InvoiceType"),
                        new System.Data.SqlClient.SqlParameter("@HostInvoiceId", System.Data.SqlDbType.Int, 4, "HostInvoiceId")});
                // 
                // sqlDeleteCommand3
                // 
                this.sqlDeleteCommand3.CommandText = "dbo.DeleteStudentInvoice";
                this.sqlDeleteCommand3.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlDeleteCommand3.Connection = this.sqlConnection1;
                this.sqlDeleteCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@InvoiceId", System.Data.SqlDbType.Int, 4, "InvoiceId"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@DetailNumber", System.Data.SqlDbType.Int, 4, "DetailNumber")});
                // 
                // daInvoice
                // 
                this.daInvoice.DeleteCommand = this.sqlDeleteCommand3;
                this.daInvoice.InsertCommand = this.sqlInsertCommand4;
                this.daInvoice.SelectCommand = this.sqlSelectCommand4;
                this.daInvoice.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListStudentInvoice", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("InvoiceId", "InvoiceId"),
                                    new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                                    new System.Data.Common.DataColumnMapping("DetailNumber", "DetailNumber"),
                                    new System.Data.Common.DataColumnMapping("InvoiceDate", "InvoiceDate"),
                                    new System.Data.Common.DataColumnMapping("InvoiceNumber", "InvoiceNumber"),
                                    new System.Data.Common.DataColumnMapping("InvoiceTotal", "InvoiceTotal"),
                                    new System.Data.Common.DataColumnMapping("RInvoiceNumber", "RInvoiceNumber"),
                                    new System.Data.Common.DataColumnMapping("UserId", "UserId"),
                                    new System.Data.Common.DataColumnMapping("InvoiceType", "InvoiceType"),
                                    new System.Data.Common.DataColumnMapping("HostInvoiceId", "HostInvoiceId")})});
                this.daInvoice.UpdateCommand = this.sqlUpdateCommand4;
                // 
                // bindsInvoice
                // 
                this.bindsInvoice.DataSource = this.dsStudents;
                this.bindsInvoice.DataMember = "StudentInvoice";
                // 
                // sqlSelectCommand5
                // 
                this.sqlSelectCommand5.CommandText = "dbo.ListStudentSevice";
                this.sqlSelectCommand5.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlSelectCommand5.Connection = this.sqlConnection1;
                this.sqlSelectCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4)});
                // 
                // sqlInsertCommand5
                // 
                this.sqlInsertCommand5.CommandText = "dbo.InsertStudentSevice";
                this.sqlInsertCommand5.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlInsertCommand5.Connection = this.sqlConnection1;
                this.sqlInsertCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@ServiceName", System.Data.SqlDbType.NVarChar, 20, "ServiceName"),
                        new System.Data.SqlClient.SqlParameter("@ServicePrice", System.Data.SqlDbType.Float, 8, "ServicePrice")});
                // 
                // sqlUpdateCommand5
                // 
                this.sqlUpdateCommand5.CommandText = "dbo.UpdateStudentSevice";
                this.sqlUpdateCommand5.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlUpdateCommand5.Connection = this.sqlConnection1;
                this.sqlUpdateCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@ServiceId", System.Data.SqlDbType.Int, 4, "ServiceId"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@ServiceName", System.Data.SqlDbType.NVarChar, 20, "ServiceName"),
                        new System.Data.SqlClient.SqlParameter("@ServicePrice", System.Data.SqlDbType.Float, 8, "ServicePrice")});
                // 
                // sqlDeleteCommand4
                // 
                this.sqlDeleteCommand4.CommandText = "dbo.DeleteStudentSevice";
                this.sqlDeleteCommand4.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlDeleteCommand4.Connection = this.sqlConnection1;
                this.sqlDeleteCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@ServiceId", System.Data.SqlDbType.Int, 4, "ServiceId")});
                // 
                // daStudentService
                // 
                this.daStudentService.DeleteCommand = this.sqlDeleteCommand4;
                this.daStudentService.InsertCommand = this.sqlInsertCommand5;
                this.daStudentService.SelectCommand = this.sqlSelectCommand5;
                this.daStudentService.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListStudentSevice", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("ServiceId", "ServiceId"),
                                    new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                                    new System.Data.Common.DataColumnMapping("ServiceName", "ServiceName"),
                                    new System.Data.Common.DataColumnMapping("ServicePrice", "ServicePrice")})});
                this.daStudentService.UpdateCommand = this.sqlUpdateCommand5;
                // 
                // sqlSelectCommand6
                // 
                this.sqlSelectCommand6.CommandText = "dbo.ListStudentDocument";
                this.sqlSelectCommand6.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlSelectCommand6.Connection = this.sqlConnection1;
                this.sqlSelectCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4)});
                // 
                // sqlInsertCommand6
                // 
                this.sqlInsertCommand6.CommandText = "dbo.InsertStudentDocument";
                this.sqlInsertCommand6.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlInsertCommand6.Connection = this.sqlConnection1;
                this.sqlInsertCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@DocumentName", System.Data.SqlDbType.NVarChar, 40, "DocumentName"),
                        new System.Data.SqlClient.SqlParameter("@DocumentCount", System.Data.SqlDbType.TinyInt, 1, "DocumentCount")});
                // 
                // sqlUpdateCommand6
                // 
                this.sqlUpdateCommand6.CommandText = "dbo.UpdateStudentDocument";
                this.sqlUpdateCommand6.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlUpdateCommand6.Connection = this.sqlConnection1;
                this.sqlUpdateCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@DocumentId", System.Data.SqlDbType.Int, 4, "DocumentId"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@DocumentName", System.Data.SqlDbType.NVarChar, 40, "DocumentName"),
                        new System.Data.SqlClient.SqlParameter("@DocumentCount", System.Data.SqlDbType.TinyInt, 1, "DocumentCount")});
                // 
                // sqlDeleteCommand5
                // 
                this.sqlDeleteCommand5.CommandText = "dbo.DeleteStudentDocument";
                this.sqlDeleteCommand5.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlDeleteCommand5.Connection = this.sqlConnection1;
                this.sqlDeleteCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@DocumentId", System.Data.SqlDbType.Int, 4, "DocumentId")});
                // 
                // daStudentDocument
                // 
                this.daStudentDocument.DeleteCommand = this.sqlDeleteCommand5;
                this.daStudentDocument.InsertCommand = this.sqlInsertCommand6;
                this.daStudentDocument.SelectCommand = this.sqlSelectCommand6;
                this.daStudentDocument.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListStudentDocument", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("DocumentId", "DocumentId"),
                                    new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                                    new System.Data.Common.DataColumnMapping("DocumentName", "DocumentName"),
                                    new System.Data.Common.DataColumnMapping("DocumentCount", "DocumentCount")})});
                this.daStudentDocument.UpdateCommand = this.sqlUpdateCommand6;
                // 
                // bindsStudentService
                // 
                this.bindsStudentService.DataSource = this.dsStudents;
                this.bindsStudentService.DataMember = "StudentService";
                // 
                // bindStudentDocument
                // 
                this.bindStudentDocument.AllowNew = true;
                this.bindStudentDocument.DataSource = this.dsStudents;
                this.bindStudentDocument.DataMember = "StudentDocument";
                // 
                // bindsStudentTarget
                // 
                this.bindsStudentTarget.DataSource = this.dsStudents;
                this.bindsStudentTarget.DataMember = "StudentTarget";
                // 
                // daStudentTarget
                // 
                this.daStudentTarget.DeleteCommand = this.sqlCommand6;
                this.daStudentTarget.InsertCommand = this.sqlCommand7;
                this.daStudentTarget.SelectCommand = this.sqlCommand8;
                this.daStudentTarget.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListStudentTarget", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("TargetID", "TargetID"),
                                    new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                                    new System.Data.Common.DataColumnMapping("TargetUni", "TargetUni"),
                                    new System.Data.Common.DataColumnMapping("TargetFac", "TargetFac"),
                                    new System.Data.Common.DataColumnMapping("TargetDep", "TargetDep"),
                                    new System.Data.Common.DataColumnMapping("TargetPoint", "TargetPoint"),
                                    new System.Data.Common.DataColumnMapping("IsTwoYear", "IsTwoYear"),
                                    new System.Data.Common.DataColumnMapping("P1", "P1"),
                                    new System.Data.Common.DataColumnMapping("P2", "P2"),
                                    new System.Data.Common.DataColumnMapping("P3", "P3"),
                                    new System.Data.Common.DataColumnMapping("P4", "P4"),
                                    new System.Data.Common.DataColumnMapping("P5", "P5"),
                                    new System.Data.Common.DataColumnMapping("P6", "P6"),
                                    new System.Data.Common.DataColumnMapping("P7", "P7"),
                                    new System.Data.Common.DataColumnMapping("P8", "P8"),
                                    new System.Data.Common.DataColumnMapping("P9", "P9"),
                                    new System.Data.Common.DataColumnMapping("P10", "P10"),
                                    new System.Data.Common.DataColumnMapping("P11", "P11"),
                                    new System.Data.Common.DataColumnMapping("P12", "P12"),
                                    new System.Data.Common.DataColumnMapping("P13", "P13"),
                                    new System.Data.Common.DataColumnMapping("P14", "P14"),
                                    new System.Data.Common.DataColumnMapping("P15", "P15"),
                                    new System.Data.Common.DataColumnMapping("P16", "P16"),
                                    new System.Data.Common.DataColumnMapping("P17", "P17"),
                                    new System.Data.Common.DataColumnMapping("P18", "P18")})});
                this.daStudentTarget.UpdateCommand = this.sqlCommand9;
                // 
                // sqlCommand6
                // 
                this.sqlCommand6.CommandText = "dbo.DeleteStudentTarget";
                this.sqlCommand6.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand6.Connection = this.sqlConnection1;
                this.sqlCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber")});
                // 
                // sqlCommand7
                // 
                this.sqlCommand7.CommandText = "dbo.InsertStudentTarget";
                this.sqlCommand7.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand7.Connection = this.sqlConnection1;
                this.sqlCommand7.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@TargetUni", System.Data.SqlDbType.NVarChar, 260, "TargetUni"),
                        new System.Data.SqlClient.SqlParameter("@TargetFac", System.Data.SqlDbType.NVarChar, 260, "TargetFac"),
                        new System.Data.SqlClient.SqlParameter("@TargetDep", System.Data.SqlDbType.NVarChar, 260, "TargetDep"),
                        new System.Data.SqlClient.SqlParameter("@TargetPoint", System.Data.SqlDbType.Float, 8, "TargetPoint"),
                        new System.Data.SqlClient.SqlParameter("@IsTwoYear", System.Data.SqlDbType.Bit, 1, "IsTwoYear"),
                        new System.Data.SqlClient.SqlParameter("@P1", System.Data.SqlDbType.Float, 8, "P1"),
                        new System.Data.SqlClient.SqlParameter("@P2", System.Data.SqlDbType.Float, 8, "P2"),
                        new System.Data.SqlClient.SqlParameter("@P3", System.Data.SqlDbType.Float, 8, "P3"),
                        new System.Data.SqlClient.SqlParameter("@P4", System.Data.SqlDbType.Float, 8, "P4"),
                        new System.Data.SqlClient.SqlParameter("@P5", System.Data.SqlDbType.Float, 8, "P5"),
                        new System.Data.SqlClient.SqlParameter("@P6", System.Data.SqlDbType.Float, 8, "P6"),
                        new System.Data.SqlClient.SqlParameter("@P7", System.Data.SqlDbType.Float, 8, "P7"),
                        new System.Data.SqlClient.SqlParameter("@P8", System.Data.SqlDbType.Float, 8, "P8"),
                        new System.Data.SqlClient.SqlParameter("@P9", System.Data.SqlDbType.Float, 8, "P9"),
                        new System.Data.SqlClient.SqlParameter("@P10", System.Data.SqlDbType.Float, 8, "P10"),
                        new System.Data.SqlClient.SqlParameter("@P11", System.Data.SqlDbType.Float, 8, "P11"),
                        new System.Data.SqlClient.SqlParameter("@P12", System.Data.SqlDbType.Float, 8, "P12"),
                        new System.Data.SqlClient.SqlParameter("@P13", System.Data.SqlDbType.Float, 8, "P13"),
                        new System.Data.SqlClient.SqlParameter("@P14", System.Data.SqlDbType.Float, 8, "P14"),
                        new System.Data.SqlClient.SqlParameter("@P15", System.Data.SqlDbType.Float, 8, "P15"),
                        new System.Data.SqlClient.SqlParameter("@P16", System.Data.SqlDbType.Float, 8, "P16"),
                        new System.Data.SqlClient.SqlParameter("@P17", System.Data.SqlDbType.Float, 8, "P17"),
                        new System.Data.SqlClient.SqlParameter("@P18", System.Data.SqlDbType.Float, 8, "P18")});
                // 
                // sqlCommand8
                // 
                this.sqlCommand8.CommandText = "dbo.ListStudentTarget";
                this.sqlCommand8.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand8.Connection = this.sqlConnection1;
                this.sqlCommand8.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null)});
                // 
                // sqlCommand9
                // 
                this.sqlCommand9.CommandText = "dbo.UpdateStudentTarget";
                this.sqlCommand9.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand9.Connection = this.sqlConnection1;
                this.sqlCommand9.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@TargetUni", System.Data.SqlDbType.NVarChar, 260, "TargetUni"),
                        new System.Data.SqlClient.SqlParameter("@TargetFac", System.Data.SqlDbType.NVarChar, 260, "TargetFac"),
                        new System.Data.SqlClient.SqlParameter("@TargetDep", System.Data.SqlDbType.NVarChar, 260, "TargetDep"),
                        new System.Data.SqlClient.SqlParameter("@TargetPoint", System.Data.SqlDbType.Float, 8, "TargetPoint"),
                        new System.Data.SqlClient.SqlParameter("@IsTwoYear", System.Data.SqlDbType.Bit, 1, "IsTwoYear"),
                        new System.Data.SqlClient.SqlParameter("@P1", System.Data.SqlDbType.Float, 8, "P1"),
                        new System.Data.SqlClient.SqlParameter("@P2", System.Data.SqlDbType.Float, 8, "P2"),
                        new System.Data.SqlClient.SqlParameter("@P3", System.Data.SqlDbType.Float, 8, "P3"),
                        new System.Data.SqlClient.SqlParameter("@P4", System.Data.SqlDbType.Float, 8, "P4"),
                        new System.Data.SqlClient.SqlParameter("@P5", System.Data.SqlDbType.Float, 8, "P5"),
                        new System.Data.SqlClient.SqlParameter("@P6", System.Data.SqlDbType.Float, 8, "P6"),
                        new System.Data.SqlClient.SqlParameter("@P7", System.Data.SqlDbType.Float, 8, "P7"),
                        new System.Data.SqlClient.SqlParameter("@P8", System.Data.SqlDbType.Float, 8, "P8"),
                        new System.Data.SqlClient.SqlParameter("@P9", System.Data.SqlDbType.Float, 8, "P9"),
                        new System.Data.SqlClient.SqlParameter("@P10", System.Data.SqlDbType.Float, 8, "P10"),
                        new System.Data.SqlClient.SqlParameter("@P11", System.Data.SqlDbType.Float, 8, "P11"),
                        new System.Data.SqlClient.SqlParameter("@P12", System.Data.SqlDbType.Float, 8, "P12"),
                        new System.Data.SqlClient.SqlParameter("@P13", System.Data.SqlDbType.Float, 8, "P13"),
                        new System.Data.SqlClient.SqlParameter("@P14", System.Data.SqlDbType.Float, 8, "P14"),
                        new System.Data.SqlClient.SqlParameter("@P15", System.Data.SqlDbType.Float, 8, "P15"),
                        new System.Data.SqlClient.SqlParameter("@P16", System.Data.SqlDbType.Float, 8, "P16"),
                        new System.Data.SqlClient.SqlParameter("@P17", System.Data.SqlDbType.Float, 8, "P17"),
                        new System.Data.SqlClient.SqlParameter("@P18", System.Data.SqlDbType.Float, 8, "P18")});
                // 
                // daStudentHomework
                // 
                this.daStudentHomework.DeleteCommand = this.sqlCommand10;
                this.daStudentHomework.InsertCommand = this.sqlCommand11;
                this.daStudentHomework.SelectCommand = this.sqlCommand12;
                this.daStudentHomework.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListStudentHomework", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("HomeworkId", "HomeworkId"),
                                    new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                                    new System.Data.Common.DataColumnMapping("LessonCode", "LessonCode"),
                                    new System.Data.Common.DataColumnMapping("Homework", "Homework"),
                                    new System.Data.Common.DataColumnMapping("HomeworkDate", "HomeworkDate"),
                                    new System.Data.Common.DataColumnMapping("FinishDate", "FinishDate"),
                                    new System.Data.Common.DataColumnMapping("Finished", "Finished"),
                                    new System.Data.Common.DataColumnMapping("Comment", "Comment")})});
                this.daStudentHomework.UpdateCommand = this.sqlCommand13;
                // 
                // sqlCommand10
                // 
                this.sqlCommand10.CommandText = "dbo.DeleteStudentHomework";
                this.sqlCommand10.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand10.Connection = this.sqlConnection1;
                this.sqlCommand10.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@HomeworkId", System.Data.SqlDbType.Int, 4, "HomeworkId"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber")});
                // 
                // sqlCommand11
                // 
                this.sqlCommand11.CommandText = "dbo.InsertStudentHomework";
                this.sqlCommand11.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand11.Connection = this.sqlConnection1;
                this.sqlCommand11.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@LessonCode", System.Data.SqlDbType.SmallInt, 2, "LessonCode"),
                        new System.Data.SqlClient.SqlParameter("@Homework", System.Data.SqlDbType.NVarChar, 100, "Homework"),
                        new System.Data.SqlClient.SqlParameter("@HomeworkDate", System.Data.SqlDbType.SmallDateTime, 4, "HomeworkDate"),
                        new System.Data.SqlClient.SqlParameter("@FinishDate", System.Data.SqlDbType.SmallDateTime, 4, "FinishDate"),
                        new System.Data.SqlClient.SqlParameter("@Finished", System.Data.SqlDbType.Bit, 1, "Finished"),
                        new System.Data.SqlClient.SqlParameter("@Comment", System.Data.SqlDbType.NVarChar, 200, "Comment")});
                // 
                // sqlCommand12
                // 
                this.sqlCommand12.CommandText = "dbo.ListStudentHomework";
                this.sqlCommand12.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand12.Connection = this.sqlConnection1;
                this.sqlCommand12.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4)});
                // 
                // sqlCommand13
                // 
                this.sqlCommand13.CommandText = "dbo.UpdateStudentHomework";
                this.sqlCommand13.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand13.Connection = this.sqlConnection1;
                this.sqlCommand13.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@HomeworkId", System.Data.SqlDbType.Int, 4, "HomeworkId"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@LessonCode", System.Data.SqlDbType.SmallInt, 2, "LessonCode"),
                        new System.Data.SqlClient.SqlParameter("@Homework", System.Data.SqlDbType.NVarChar, 100, "Homework"),
                        new System.Data.SqlClient.SqlParameter("@HomeworkDate", System.Data.SqlDbType.SmallDateTime, 4, "HomeworkDate"),
                        new System.Data.SqlClient.SqlParameter("@FinishDate", System.Data.SqlDbType.SmallDateTime, 4, "FinishDate"),
                        new System.Data.SqlClient.SqlParameter("@Finished", System.Data.SqlDbType.Bit, 1, "Finished"),
                        new System.Data.SqlClient.SqlParameter("@Comment", System.Data.SqlDbType.NVarChar, 200, "Comment")});
                // 
                // bindsStudentHomework
                // 
                this.bindsStudentHomework.DataSource = this.dsStudents;
                this.bindsStudentHomework.DataMember = "StudentHomeWork";
                // 
                // daStudentQuestion
                // 
                this.daStudentQuestion.DeleteCommand = this.sqlCommand14;
                this.daStudentQuestion.InsertCommand = this.sqlCommand15;
                this.daStudentQuestion.SelectCommand = this.sqlCommand16;
                this.daStudentQuestion.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListStudentQuestion", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("StudentQuestionId", "StudentQuestionId"),
                                    new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                                    new System.Data.Common.DataColumnMapping("Date1", "Date1"),
                                    new System.Data.Common.DataColumnMapping("Date2", "Date2"),
                                    new System.Data.Common.DataColumnMapping("QCount", "QCount"),
                                    new System.Data.Common.DataColumnMapping("LessonId", "LessonId"),
                                    new System.Data.Common.DataColumnMapping("QCountFinished", "QCountFinished"),
                                    new System.Data.Common.DataColumnMapping("Comment", "Comment")})});
                this.daStudentQuestion.UpdateCommand = this.sqlCommand17;
                // 
                // sqlCommand14
                // 
                this.sqlCommand14.CommandText = "dbo.DeleteStudentQuestion";
                this.sqlCommand14.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand14.Connection = this.sqlConnection1;
                this.sqlCommand14.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentQuestionId", System.Data.SqlDbType.Int, 4, "StudentQuestionId"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber")});
                // 
                // sqlCommand15
                // 
                this.sqlCommand15.CommandText = "dbo.InsertStudentQuestion";
                this.sqlCommand15.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand15.Connection = this.sqlConnection1;
                this.sqlCommand15.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@Date1", System.Data.SqlDbType.SmallDateTime, 4, "Date1"),
                        new System.Data.SqlClient.SqlParameter("@Date2", System.Data.SqlDbType.SmallDateTime, 4, "Date2"),
                        new System.Data.SqlClient.SqlParameter("@QCount", System.Data.SqlDbType.SmallInt, 2, "QCount"),
                        new System.Data.SqlClient.SqlParameter("@LessonId", System.Data.SqlDbType.SmallInt, 2, "LessonId"),
                        new System.Data.SqlClient.SqlParameter("@QCountFinished", System.Data.SqlDbType.SmallInt, 2, "QCountFinished"),
                        new System.Data.SqlClient.SqlParameter("@Comment", System.Data.SqlDbType.NVarChar, 200, "Comment")});
                // 
                // sqlCommand16
                // 
                this.sqlCommand16.CommandText = "dbo.ListStudentQuestion";
                this.sqlCommand16.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand16.Connection = this.sqlConnection1;
                this.sqlCommand16.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4)});
                // 
                // sqlCommand17
                // 
                this.sqlCommand17.CommandText = "dbo.UpdateStudentQuestion";
                this.sqlCommand17.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand17.Connection = this.sqlConnection1;
                this.sqlCommand17.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentQuestionId", System.Data.SqlDbType.Int, 4, "StudentQuestionId"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@Date1", System.Data.SqlDbType.SmallDateTime, 4, "Date1"),
                        new System.Data.SqlClient.SqlParameter("@Date2", System.Data.SqlDbType.SmallDateTime, 4, "Date2"),
                        new System.Data.SqlClient.SqlParameter("@QCount", System.Data.SqlDbType.SmallInt, 2, "QCount"),
                        new System.Data.SqlClient.SqlParameter("@LessonId", System.Data.SqlDbType.SmallInt, 2, "LessonId"),
                        new System.Data.SqlClient.SqlParameter("@QCountFinished", System.Data.SqlDbType.SmallInt, 2, "QCountFinished"),
                        new System.Data.SqlClient.SqlParameter("@Comment", System.Data.SqlDbType.NVarChar, 200, "Comment")});
                // 
                // bindsStudentQuestion
                // 
                this.bindsStudentQuestion.DataSource = this.dsStudents;
                this.bindsStudentQuestion.DataMember = "StudentQuestion";
                // 
                // daStudentGuidance
                // 
                this.daStudentGuidance.DeleteCommand = this.sqlCommand18;
                this.daStudentGuidance.InsertCommand = this.sqlCommand19;
                this.daStudentGuidance.SelectCommand = this.sqlCommand20;
                this.daStudentGuidance.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListStudentGuidance", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("CommentId", "CommentId"),
                                    new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                                    new System.Data.Common.DataColumnMapping("UserId", "UserId"),
                                    new System.Data.Common.DataColumnMapping("CommentDate", "CommentDate"),
                                    new System.Data.Common.DataColumnMapping("Comment", "Comment"),
                                    new System.Data.Common.DataColumnMapping("IsPrivate", "IsPrivate")})});
                this.daStudentGuidance.UpdateCommand = this.sqlCommand21;
                // 
                // sqlCommand18
                // 
                this.sqlCommand18.CommandText = "dbo.DeleteStudentGuidance";
                this.sqlCommand18.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand18.Connection = this.sqlConnection1;
                this.sqlCommand18.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@CommentId", System.Data.SqlDbType.Int, 4, "CommentId"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@UserId", System.Data.SqlDbType.Int, 4, "UserId"),
                        new System.Data.SqlClient.SqlParameter("@CommentDate", System.Data.SqlDbType.SmallDateTime, 4, "CommentDate"),
                        new System.Data.SqlClient.SqlParameter("@Comment", System.Data.SqlDbType.NText, 1073741823, "Comment"),
                        new System.Data.SqlClient.SqlParameter("@IsPrivate", System.Data.SqlDbType.Bit, 1, "IsPrivate")});
                // 
                // sqlCommand19
                // 
                this.sqlCommand19.CommandText = "dbo.InsertStudentGuidance";
                this.sqlCommand19.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand19.Connection = this.sqlConnection1;
                this.sqlCommand19.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@UserId", System.Data.SqlDbType.Int, 4, "UserId"),
                        new System.Data.SqlClient.SqlParameter("@CommentDate", System.Data.SqlDbType.SmallDateTime, 4, "CommentDate"),
                        new System.Data.SqlClient.SqlParameter("@Comment", System.Data.SqlDbType.NText, 1073741823, "Comment"),
                        new System.Data.SqlClient.SqlParameter("@IsPrivate", System.Data.SqlDbType.Bit, 1, "IsPrivate")});
                // 
                // sqlCommand20
                // 
                this.sqlCommand20.CommandText = "dbo.ListStudentGuidance";
                this.sqlCommand20.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand20.Connection = this.sqlConnection1;
                this.sqlCommand20.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4)});
                // 
                // sqlCommand21
                // 
                this.sqlCommand21.CommandText = "dbo.UpdateStudentGuidance";
                this.sqlCommand21.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand21.Connection = this.sqlConnection1;
                this.sqlCommand21.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@CommentId", System.Data.SqlDbType.Int, 4, "CommentId"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@UserId", System.Data.SqlDbType.Int, 4, "UserId"),
                        new System.Data.SqlClient.SqlParameter("@CommentDate", System.Data.SqlDbType.SmallDateTime, 4, "CommentDate"),
                        new System.Data.SqlClient.SqlParameter("@Comment", System.Data.SqlDbType.NText, 1073741823, "Comment"),
                        new System.Data.SqlClient.SqlParameter("@IsPrivate", System.Data.SqlDbType.Bit, 1, "IsPrivate")});
                // 
                // bindsStudentGuidance
                // 
                this.bindsStudentGuidance.DataSource = this.dsStudents;
                this.bindsStudentGuidance.DataMember = "StudentGuidance";
                // 
                // daStudentSchool
                // 
                this.daStudentSchool.DeleteCommand = this.sqlCommand22;
                this.daStudentSchool.InsertCommand = this.sqlCommand23;
                this.daStudentSchool.SelectCommand = this.sqlCommand24;
                this.daStudentSchool.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListStudentSchool", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("StudentSchoolId", "StudentSchoolId"),
                                    new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                                    new System.Data.Common.DataColumnMapping("DrshTeacher", "DrshTeacher"),
                                    new System.Data.Common.DataColumnMapping("SchoolTeacher", "SchoolTeacher"),
                                    new System.Data.Common.DataColumnMapping("LessonCode", "LessonCode"),
                                    new System.Data.Common.DataColumnMapping("Term1Point1", "Term1Point1"),
                                    new System.Data.Common.DataColumnMapping("Term1Point2", "Term1Point2"),
                                    new System.Data.Common.DataColumnMapping("Term1Point3", "Term1Point3"),
                                    new System.Data.Common.DataColumnMapping("Term1Point", "Term1Point"),
                                    new System.Data.Common.DataColumnMapping("Term2Point1", "Term2Point1"),
                                    new System.Data.Common.DataColumnMapping("Term2Point2", "Term2Point2"),
                                    new System.Data.Common.DataColumnMapping("Term2Point3", "Term2Point3"),
                                    new System.Data.Common.DataColumnMapping("Term2Point", "Term2Point")})});
                this.daStudentSchool.UpdateCommand = this.sqlCommand25;
                // 
                // sqlCommand22
                // 
                this.sqlCommand22.CommandText = "dbo.DeleteStudentSchool";
                this.sqlCommand22.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand22.Connection = this.sqlConnection1;
                this.sqlCommand22.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentSchoolId", System.Data.SqlDbType.Int, 4, "StudentSchoolId")});
                // 
                // sqlCommand23
                // 
                this.sqlCommand23.CommandText = "dbo.InsertStudentSchool";
                this.sqlCommand23.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand23.Connection = this.sqlConnection1;
                this.sqlCommand23.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@DrshTeacher", System.Data.SqlDbType.SmallInt, 2, "DrshTeacher"),
                        new System.Data.SqlClient.SqlParameter("@SchoolTeacher", System.Data.SqlDbType.NVarChar, 40, "SchoolTeacher"),
                        new System.Data.SqlClient.SqlParameter("@LessonCode", System.Data.SqlDbType.TinyInt, 1, "LessonCode"),
                        new System.Data.SqlClient.SqlParameter("@Term1Point1", System.Data.SqlDbType.TinyInt, 1, "Term1Point1"),
                        new System.Data.SqlClient.SqlParameter("@Term1Point2", System.Data.SqlDbType.TinyInt, 1, "Term1Point2"),
                        new System.Data.SqlClient.SqlParameter("@Term1Point3", System.Data.SqlDbType.TinyInt, 1, "Term1Point3"),
                        new System.Data.SqlClient.SqlParameter("@Term1Point", System.Data.SqlDbType.TinyInt, 1, "Term1Point"),
                        new System.Data.SqlClient.SqlParameter("@Term2Point1", System.Data.SqlDbType.TinyInt, 1, "Term2Point1"),
                        new System.Data.SqlClient.SqlParameter("@Term2Point2", System.Data.SqlDbType.TinyInt, 1, "Term2Point2"),
                        new System.Data.SqlClient.SqlParameter("@Term2Point3", System.Data.SqlDbType.TinyInt, 1, "Term2Point3"),
                        new System.Data.SqlClient.SqlParameter("@Term2Point", System.Data.SqlDbType.TinyInt, 1, "Term2Point")});
                // 
                // sqlCommand24
                // 
                this.sqlCommand24.CommandText = "dbo.ListStudentSchool";
                this.sqlCommand24.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand24.Connection = this.sqlConnection1;
                this.sqlCommand24.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4)});
                // 
                // sqlCommand25
                // 
                this.sqlCommand25.CommandText = "dbo.UpdateStudentSchool";
                this.sqlCommand25.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand25.Connection = this.sqlConnection1;
                this.sqlCommand25.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentSchoolId", System.Data.SqlDbType.Int, 4, "StudentSchoolId"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@DrshTeacher", System.Data.SqlDbType.SmallInt, 2, "DrshTeacher"),
                        new System.Data.SqlClient.SqlParameter("@SchoolTeacher", System.Data.SqlDbType.NVarChar, 40, "SchoolTeacher"),
                        new System.Data.SqlClient.SqlParameter("@LessonCode", System.Data.SqlDbType.TinyInt, 1, "LessonCode"),
                        new System.Data.SqlClient.SqlParameter("@Term1Point1", System.Data.SqlDbType.TinyInt, 1, "Term1Point1"),
                        new System.Data.SqlClient.SqlParameter("@Term1Point2", System.Data.SqlDbType.TinyInt, 1, "Term1Point2"),
                        new System.Data.SqlClient.SqlParameter("@Term1Point3", System.Data.SqlDbType.TinyInt, 1, "Term1Point3"),
                        new System.Data.SqlClient.SqlParameter("@Term1Point", System.Data.SqlDbType.TinyInt, 1, "Term1Point"),
                        new System.Data.SqlClient.SqlParameter("@Term2Point1", System.Data.SqlDbType.TinyInt, 1, "Term2Point1"),
                        new System.Data.SqlClient.SqlParameter("@Term2Point2", System.Data.SqlDbType.TinyInt, 1, "Term2Point2"),
                        new System.Data.SqlClient.SqlParameter("@Term2Point3", System.Data.SqlDbType.TinyInt, 1, "Term2Point3"),
                        new System.Data.SqlClient.SqlParameter("@Term2Point", System.Data.SqlDbType.TinyInt, 1, "Term2Point")});
                // 
                // bindsStudentSchool
                // 
                this.bindsStudentSchool.DataSource = this.dsStudents;
                this.bindsStudentSchool.DataMember = "StudentSchool";
                // 
                // daStudentGeneral
                // 
                this.daStudentGeneral.DeleteCommand = this.sqlCommand26;
                this.daStudentGeneral.InsertCommand = this.sqlCommand27;
                this.daStudentGeneral.SelectCommand = this.sqlCommand28;
                this.daStudentGeneral.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListStudentGeneral", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("StuGenId", "StuGenId"),
                                    new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                                    new System.Data.Common.DataColumnMapping("Gazete", "Gazete"),
                                    new System.Data.Common.DataColumnMapping("Kitap", "Kitap"),
                                    new System.Data.Common.DataColumnMapping("Dergi", "Dergi"),
                                    new System.Data.Common.DataColumnMapping("Tv", "Tv"),
                                    new System.Data.Common.DataColumnMapping("Radyo", "Radyo"),
                                    new System.Data.Common.DataColumnMapping("Kurslar", "Kurslar"),
                                    new System.Data.Common.DataColumnMapping("Seminerler", "Seminerler"),
                                    new System.Data.Common.DataColumnMapping("Hobi", "Hobi"),
                                    new System.Data.Common.DataColumnMapping("Fobi", "Fobi"),
                                    new System.Data.Common.DataColumnMapping("OncekiDershane", "OncekiDershane")})});
                this.daStudentGeneral.UpdateCommand = this.sqlCommand29;
                // 
                // sqlCommand26
                // 
                this.sqlCommand26.CommandText = "dbo.DeleteStudentGeneral";
                this.sqlCommand26.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand26.Connection = this.sqlConnection1;
                this.sqlCommand26.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StuGenId", System.Data.SqlDbType.Int, 4, "StuGenId")});
                // 
                // sqlCommand27
                // 
                this.sqlCommand27.CommandText = "dbo.InsertStudentGeneral";
                this.sqlCommand27.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand27.Connection = this.sqlConnection1;
                this.sqlCommand27.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@Gazete", System.Data.SqlDbType.NVarChar, 2147483647, "Gazete"),
                        new System.Data.SqlClient.SqlParameter("@Kitap", System.Data.SqlDbType.NVarChar, 2147483647, "Kitap"),
                        new System.Data.SqlClient.SqlParameter("@Dergi", System.Data.SqlDbType.NVarChar, 2147483647, "Dergi"),
                        new System.Data.SqlClient.SqlParameter("@Tv", System.Data.SqlDbType.NVarChar, 2147483647, "Tv"),
                        new System.Data.SqlClient.SqlParameter("@Radyo", System.Data.SqlDbType.NVarChar, 2147483647, "Radyo"),
                        new System.Data.SqlClient.SqlParameter("@Kurslar", System.Data.SqlDbType.NVarChar, 2147483647, "Kurslar"),
                        new System.Data.SqlClient.SqlParameter("@Seminerler", System.Data.SqlDbType.NVarChar, 2147483647, "Seminerler"),
                        new System.Data.SqlClient.SqlParameter("@Hobi", System.Data.SqlDbType.NVarChar, 2147483647, "Hobi"),
                        new System.Data.SqlClient.SqlParameter("@Fobi", System.Data.SqlDbType.NVarChar, 2147483647, "Fobi"),
                        new System.Data.SqlClient.SqlParameter("@OncekiDershane", System.Data.SqlDbType.NVarChar, 2147483647, "OncekiDershane")});
                // 
                // sqlCommand28
                // 
                this.sqlCommand28.CommandText = "dbo.ListStudentGeneral";
                this.sqlCommand28.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand28.Connection = this.sqlConnection1;
                this.sqlCommand28.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4)});
                // 
                // sqlCommand29
                // 
                this.sqlCommand29.CommandText = "dbo.UpdateStudentGeneral";
                this.sqlCommand29.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlCommand29.Connection = this.sqlConnection1;
                this.sqlCommand29.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StuGenId", System.Data.SqlDbType.Int, 4, "StuGenId"),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@Gazete", System.Data.SqlDbType.NVarChar, 2147483647, "Gazete"),
                        new System.Data.SqlClient.SqlParameter("@Kitap", System.Data.SqlDbType.NVarChar, 2147483647, "Kitap"),
                        new System.Data.SqlClient.SqlParameter("@Dergi", System.Data.SqlDbType.NVarChar, 2147483647, "Dergi"),
                        new System.Data.SqlClient.SqlParameter("@Tv", System.Data.SqlDbType.NVarChar, 2147483647, "Tv"),
                        new System.Data.SqlClient.SqlParameter("@Radyo", System.Data.SqlDbType.NVarChar, 2147483647, "Radyo"),
                        new System.Data.SqlClient.SqlParameter("@Kurslar", System.Data.SqlDbType.NVarChar, 2147483647, "Kurslar"),
                        new System.Data.SqlClient.SqlParameter("@Seminerler", System.Data.SqlDbType.NVarChar, 2147483647, "Seminerler"),
                        new System.Data.SqlClient.SqlParameter("@Hobi", System.Data.SqlDbType.NVarChar, 2147483647, "Hobi"),
                        new System.Data.SqlClient.SqlParameter("@Fobi", System.Data.SqlDbType.NVarChar, 2147483647, "Fobi"),
                        new System.Data.SqlClient.SqlParameter("@OncekiDershane", System.Data.SqlDbType.NVarChar, 2147483647, "OncekiDershane")});
                // 
                // bindsStudentGeneral
                // 
                this.bindsStudentGeneral.DataSource = this.dsStudents;
                this.bindsStudentGeneral.DataMember = "StudentGeneral";
                // 
                // bindsStudentForeign
                // 
                this.bindsStudentForeign.DataSource = this.dsStudents;
                this.bindsStudentForeign.DataMember = "StudentForeign";
                // 
                // sqlSelectCommand7
                // 
                this.sqlSelectCommand7.CommandText = "dbo.ListStudentForeign";
                this.sqlSelectCommand7.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlSelectCommand7.Connection = this.sqlConnection1;
                this.sqlSelectCommand7.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null)});
                // 
                // sqlInsertCommand7
                // 
                this.sqlInsertCommand7.CommandText = "dbo.InsertStudentForeign";
                this.sqlInsertCommand7.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlInsertCommand7.Connection = this.sqlConnection1;
                this.sqlInsertCommand7.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@StudentName", System.Data.SqlDbType.NVarChar, 20, "StudentName"),
                        new System.Data.SqlClient.SqlParameter("@StudentSurname", System.Data.SqlDbType.NVarChar, 20, "StudentSurname"),
                        new System.Data.SqlClient.SqlParameter("@Adress", System.Data.SqlDbType.NVarChar, 80, "Adress"),
                        new System.Data.SqlClient.SqlParameter("@Tel", System.Data.SqlDbType.NVarChar, 15, "Tel"),
                        new System.Data.SqlClient.SqlParameter("@Email", System.Data.SqlDbType.NVarChar, 40, "Email"),
                        new System.Data.SqlClient.SqlParameter("@GSM", System.Data.SqlDbType.NVarChar, 15, "GSM"),
                        new System.Data.SqlClient.SqlParameter("@GuardianGSM", System.Data.SqlDbType.NVarChar, 15, "GuardianGSM"),
                        new System.Data.SqlClient.SqlParameter("@SchoolCode", System.Data.SqlDbType.SmallInt, 2, "SchoolCode"),
                        new System.Data.SqlClient.SqlParameter("@Gender", System.Data.SqlDbType.NVarChar, 5, "Gender"),
                        new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.SmallInt, 2, "CourseCode")});
                // 
                // sqlUpdateCommand7
                // 
                this.sqlUpdateCommand7.CommandText = "dbo.UpdateStudentForeign";
                this.sqlUpdateCommand7.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlUpdateCommand7.Connection = this.sqlConnection1;
                this.sqlUpdateCommand7.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber"),
                        new System.Data.SqlClient.SqlParameter("@StudentName", System.Data.SqlDbType.NVarChar, 20, "StudentName"),
                        new System.Data.SqlClient.SqlParameter("@StudentSurname", System.Data.SqlDbType.NVarChar, 20, "StudentSurname"),
                        new System.Data.SqlClient.SqlParameter("@Adress", System.Data.SqlDbType.NVarChar, 80, "Adress"),
                        new System.Data.SqlClient.SqlParameter("@Tel", System.Data.SqlDbType.NVarChar, 15, "Tel"),
                        new System.Data.SqlClient.SqlParameter("@Email", System.Data.SqlDbType.NVarChar, 40, "Email"),
                        new System.Data.SqlClient.SqlParameter("@GSM", System.Data.SqlDbType.NVarChar, 15, "GSM"),
                        new System.Data.SqlClient.SqlParameter("@GuardianGSM", System.Data.SqlDbType.NVarChar, 15, "GuardianGSM"),
                        new System.Data.SqlClient.SqlParameter("@SchoolCode", System.Data.SqlDbType.SmallInt, 2, "SchoolCode"),
                        new System.Data.SqlClient.SqlParameter("@Gender", System.Data.SqlDbType.NVarChar, 5, "Gender"),
                        new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.SmallInt, 2, "CourseCode")});
                // 
                // sqlDeleteCommand6
                // 
                this.sqlDeleteCommand6.CommandText = "dbo.DeleteStudentForeign";
                this.sqlDeleteCommand6.CommandType = System.Data.CommandType.StoredProcedure;
                this.sqlDeleteCommand6.Connection = this.sqlConnection1;
                this.sqlDeleteCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber")});
                // 
                // daStudentForeign
                // 
                this.daStudentForeign.DeleteCommand = this.sqlDeleteCommand6;
                this.daStudentForeign.InsertCommand = this.sqlInsertCommand7;
                this.daStudentForeign.SelectCommand = this.sqlSelectCommand7;
                this.daStudentForeign.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "ListStudentForeign", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                                    new System.Data.Common.DataColumnMapping("StudentName", "StudentName"),
                                    new System.Data.Common.DataColumnMapping("StudentSurname", "StudentSurname"),
                                    new System.Data.Common.DataColumnMapping("Adress", "Adress"),
                                    new System.Data.Common.DataColumnMapping("Tel", "Tel"),
                                    new System.Data.Common.DataColumnMapping("Email", "Email"),
                                    new System.Data.Common.DataColumnMapping("GSM", "GSM"),
                                    new System.Data.Common.DataColumnMapping("GuardianGSM", "GuardianGSM"),
                                    new System.Data.Common.DataColumnMapping("SchoolCode", "SchoolCode"),
                                    new System.Data.Common.DataColumnMapping("Gender", "Gender"),
                                    new System.Data.Common.DataColumnMapping("CourseCode", "CourseCode")})});
                this.daStudentForeign.UpdateCommand = this.sqlUpdateCommand7;
                ((System.ComponentModel.ISupportInitialize)(this.dsStudents)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.Student)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentPhoto)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.Promissory)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.PromissoryPayment)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentDetail)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentInvoice)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentDocument)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentService)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentTarget)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentHomeWork)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentQuestion)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentGuidance)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentSchool)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentGeneral)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.StudentForeign)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudents)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentPhoto)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsPromissory)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsPayment)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentDetail)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsInvoice)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentService)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindStudentDocument)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentTarget)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentHomework)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentQuestion)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentGuidance)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentSchool)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentGeneral)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindsStudentForeign)).EndInit();

            }
        }
    }
