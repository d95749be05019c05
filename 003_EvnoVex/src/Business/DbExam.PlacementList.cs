namespace EvnoVex.Business 
{    
	using System;
    using System.Data;
    using System.Data.SqlClient;
using System.ComponentModel;
	using System.Windows.Forms;
    using System.Security.Cryptography;
	
	public partial class DbExam : System.ComponentModel.Component
	{
		// Get Siniflara gore planlanmis sinavlara ait detaylar
		public DataTable ListExamPlacement(int intRecNo)
		{
			try
			{
				SqlHelper.OpenConnection();
				string strSQLQuery;
				strSQLQuery = "SELECT ExamPlacementSub.RecNo, ExamPlacementSub.StudentNumber, ExamPlacementSub.ClassroomId, ";
				strSQLQuery += "ExamPlacementSub.LineNumber, ExamPlacementSub.SequenceNumber, ExamPlacementSub.ClassCode, ExamPlacementSub.GroupNum, ";
				strSQLQuery += "ExamPlacementSub.StudentName + ' ' + ExamPlacementSub.StudentSurname AS StudentName, ";
				strSQLQuery += "ExamPlacementSub.SchoolCode, ExamPlacementSub.Gender, 'HAYIR' As Yabanci, ";
				strSQLQuery += "ExamPlacement.ExamName, CONVERT(varchar, ExamPlacement.ExamDate, 104) AS ExamDate, ExamPlacement.ExamTime, ExamPlacement.PlacementType, ClassDef.ShortName, ClassDef.";
				strSQLQuery += "ClassName, Classroom.BuildingName, Classroom.ClassroomName, ExamPlacementSub.DepartmentCode, Value1 AS DepartmentName, LessonName, ";
				strSQLQuery += "(SELECT MAX(ExamPlacementSubT.TeacherName) FROM ExamPlacementSubT WHERE ExamPlacementSubT.RecNo = ExamPlacementSub.RecNo AND ";
				strSQLQuery += "ExamPlacementSubT.ClassroomId = ExamPlacementSub.ClassroomId) AS TeacherName, Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, ";
				strSQLQuery += "Student.Gsm, Student.GuardianGsm, Student.MotherGSM, Student.FatherGSM, Student.DepartmentCode, Student.LastStateCode, ";
				strSQLQuery += "Student.AdvisorCode, Student.SchoolCode, Student.ReferanceCode, Student.PrivateCode1, Student.PrivateCode2, Student.PrivateCode3, Student.BranchCode ";
				strSQLQuery += "FROM ExamPlacementSub INNER JOIN ExamPlacement ON ExamPlacementSub.RecNo = ExamPlacement.RecNo ";
				strSQLQuery += "INNER JOIN Student ON ExamPlacementSub.StudentNumber = Student.StudentNumber ";
				strSQLQuery += "LEFT OUTER JOIN ClassDef ON ExamPlacementSub.ClassCode = ClassDef.ClassCode ";
				strSQLQuery += "LEFT OUTER JOIN Definitions ON ExamPlacementSub.DepartmentCode = Definitions.Code AND Definitions.Type = 2 ";
				strSQLQuery += "INNER JOIN Classroom ON ExamPlacementSub.ClassroomId = Classroom.ClassroomId ";
				strSQLQuery += "WHERE (ExamPlacementSub.RecNo = @RecNo) AND (ExamPlacementSub.StudentNumber IS NOT NULL) AND ExamPlacementSub.Yabanci = 0 ";
				strSQLQuery += "UNION SELECT ExamPlacementSub.RecNo, ExamPlacementSub.StudentNumber, ExamPlacementSub.ClassroomId, ";
				strSQLQuery += "ExamPlacementSub.LineNumber, ExamPlacementSub.SequenceNumber, ExamPlacementSub.ClassCode, ExamPlacementSub.GroupNum, ";
				strSQLQuery += "ExamPlacementSub.StudentName + ' ' + ExamPlacementSub.StudentSurname AS StudentName, ";
				strSQLQuery += "ExamPlacementSub.SchoolCode, ExamPlacementSub.Gender, 'EVET' As Yabanci, ";
				strSQLQuery += "ExamPlacement.ExamName, CONVERT(varchar, ExamPlacement.ExamDate, 104) AS ExamDate, ExamPlacement.ExamTime, ExamPlacement.PlacementType, null AS ShortName, null AS ";
				strSQLQuery += "ClassName, Classroom.BuildingName, Classroom.ClassroomName, ExamPlacementSub.DepartmentCode, null AS DepartmentName, LessonName, ";
				strSQLQuery += "(SELECT MAX(ExamPlacementSubT.TeacherName) FROM ExamPlacementSubT WHERE ExamPlacementSubT.RecNo = ExamPlacementSub.RecNo AND ";
				strSQLQuery += "ExamPlacementSubT.ClassroomId = ExamPlacementSub.ClassroomId) AS TeacherName, '' AS GuardianOccupation, '' AS MotherJobTask, '' AS FatherJobTask, ";
				strSQLQuery += "StudentForeign.Gsm, StudentForeign.GuardianGsm, null AS MotherGSM, null AS FatherGSM, null AS DepartmentCode, null AS LastStateCode, ";
				strSQLQuery += "null AS AdvisorCode, null AS SchoolCode, null AS ReferanceCode, null AS PrivateCode1, null AS PrivateCode2, null as PrivateCode3, null AS BranchCode ";
				strSQLQuery += "FROM ExamPlacementSub INNER JOIN ExamPlacement ON ExamPlacementSub.RecNo = ExamPlacement.RecNo ";
				strSQLQuery += "INNER JOIN StudentForeign ON ExamPlacementSub.StudentNumber = StudentForeign.StudentNumber ";
				strSQLQuery += "INNER JOIN Classroom ON ExamPlacementSub.ClassroomId = Classroom.ClassroomId ";
				strSQLQuery += "WHERE (ExamPlacementSub.RecNo = @RecNo) AND (ExamPlacementSub.StudentNumber IS NOT NULL) AND ExamPlacementSub.Yabanci = 1";
				SqlCommand cmdSelect = new SqlCommand(strSQLQuery, SqlHelper.BaseConnection);
				cmdSelect.CommandType = CommandType.Text;
				cmdSelect.CommandTimeout = 0;
				cmdSelect.Parameters.AddWithValue("@RecNo", intRecNo);
				SqlDataReader reader = cmdSelect.ExecuteReader();
				DataTable dt = new DataTable();
				if (reader.FieldCount > 0)
				{
					dt.Load(reader);
					return dt;
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				SqlHelper.BaseConnection.Close();
				logger.ADD("DbExam.cs", "ListExamPlacement(int intRecNo)", ex.Source, ex.Message);
				return null;
			}
		}

        private void daExamJoin_RowUpdating(object sender, System.Data.SqlClient.SqlRowUpdatingEventArgs e)
        {
        }

        private void daExamSubject_RowUpdating(object sender, System.Data.SqlClient.SqlRowUpdatingEventArgs e)
        {
            string k = e.ToString();
        }

        private void daExamSubject_FillError(object sender, System.Data.FillErrorEventArgs e)
        {
            string k = e.ToString();
        }


        #region Dispose Metodu
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }
        #endregion
    }
}
