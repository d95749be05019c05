/*
 * Runs the read-only report queries behind the class's report screens. Each public method opens
 * SqlHelper.BaseConnection through SqlHelper.OpenConnection, runs one stored procedure with
 * CommandType.StoredProcedure and no timeout, and copies the first result set into a DataTable or
 * reads a single scalar. Several methods pick the procedure name from a course code, some from an
 * argument and some from the class's CourseCode member, and add or drop parameters to match the
 * chosen procedure. Because every method works on the one shared BaseConnection and closes it on
 * most paths, calls are meant to run one after another and not overlap. On an exception most
 * methods show a MessageBox, close the connection, write an entry through logger.ADD and return
 * null, an empty string or false, so callers must treat those values as "nothing to show".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using EvnoVex.Classes;
using System.Windows.Forms;

namespace EvnoVex.Business
{
	/// <summary>
	/// Summary description for Exam.
	/// </summary>
	public partial class DbExam:Component
	{
		#region Reports to XPres

        public DataTable GetDistinctClass(int intExamNo, int intExamType, int intCourseCode)
		{
			try 
			{
				// Opens the shared connection that the command below is bound to; the command
				// cannot execute until this has run.
				SqlHelper.OpenConnection();
                string strSqlCommand = "ListExamOssDistinctClass";
                SqlCommand xCommand = new SqlCommand(strSqlCommand, SqlHelper.BaseConnection);
                xCommand.CommandType = CommandType.StoredProcedure;
                // A CommandTimeout of 0 tells SqlClient to wait without limit, so a slow report
                // procedure blocks the calling UI thread until it finishes rather than failing
                // with a timeout.
                xCommand.CommandTimeout = 0;
                // Parameters bind to the procedure by name because the command type is
                // StoredProcedure, so the order of these AddWithValue calls does not matter, but
                // each name must match the procedure's parameter exactly.
                xCommand.Parameters.AddWithValue("@ExamNo", intExamNo);
                xCommand.Parameters.AddWithValue("@CourseCode", intCourseCode);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                // ExecuteReader keeps the shared connection busy until the reader is closed, which
                // is why the reader is closed before the connection on both return paths below.
                SqlDataReader xReader = xCommand.ExecuteReader();

                // FieldCount is 0 when the procedure returns no result set at all; a result set
                // with columns but zero rows still passes this check and yields an empty table.
                if (xReader.FieldCount > 0)
                {
                    DataTable datatable = new DataTable();
                    // Load copies the rows into memory, so the table stays usable after the reader
                    // and connection are closed on the next two lines.
                    datatable.Load(xReader);
					xReader.Close ();
					SqlHelper.BaseConnection.Close ();
                    return datatable;
                }

				xReader.Close ();
				SqlHelper.BaseConnection.Close ();
                // A null here means no result set was produced; a table with zero rows is returned
                // instead when a result set had columns but no data.
                return null;
			}
			catch(Exception err) 
			{
				// The error is shown to the user before the connection is closed and the failure
				// is logged with the method signature as the location.
				MessageBox.Show ("DbExam >>> GetDistinctClass() >>>" + err.Message);
				SqlHelper.BaseConnection.Close ();
				logger.ADD("DbExam.cs","GetDistinctClass(int intExamNo, int intExamType, int intCourseCode)",err.Source,err.Message);
                return null;
			}

		}

        /// <summary>
        /// Generic form of the numbered GetDistinctGrpNAd methods: the group number is appended to
        /// the procedure name, so intGrpNo = 3 with course code 1 runs ListExamOssDistinctGrp3, and
        /// with course code 4 runs ListExamDksDistinctGrp3. Any intGrpNo is accepted; a number with
        /// no matching procedure makes ExecuteReader throw, which lands in the catch and returns
        /// null.
        /// </summary>
        public DataTable GetDistinctGrpAd(int intExamNo, int intExamType, int intCourseCode, int intGrpNo)
		{
			try 
			{
				SqlHelper.OpenConnection();
                string gName = "ListExamOssDistinctGrp" + intGrpNo;
                // Course code 4 switches to the DKS family of procedures; every other code,
                // including 0 and negatives, stays on the OSS family.
                if(intCourseCode ==4 ) // DKS
                    gName = "ListExamDksDistinctGrp" + intGrpNo;
                
                SqlCommand xCommand = new SqlCommand(gName, SqlHelper.BaseConnection);
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                xCommand.Parameters.AddWithValue("@ExamNo", intExamNo);
                xCommand.Parameters.AddWithValue("@CourseCode", intCourseCode);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                SqlDataReader xReader = xCommand.ExecuteReader();

                if (xReader.FieldCount > 0)
                {
                    DataTable datatable = new DataTable();
                    datatable.Load(xReader);
					xReader.Close ();
					SqlHelper.BaseConnection.Close ();
                    return datatable;
                }

				xReader.Close ();
				SqlHelper.BaseConnection.Close ();
                return null;
			}
			catch(Exception err) 
			{
				// This catch shows no MessageBox, so a failure here is silent for the user and
				// only visible in the log.
				SqlHelper.BaseConnection.Close ();
				
				logger.ADD("DbExam.cs","GetDistinctGrpAd(int intExamNo, int intExamType, int intCourseCode)",err.Source,err.Message);
                return null;
			}

		}

        /// <summary>
        /// Runs the group-1 distinct list, choosing the DKS procedure for course code 4 and the OSS
        /// one otherwise; for those codes it runs the same procedure as GetDistinctGrpAd with
        /// intGrpNo = 1, but it also shows the error to the user on failure.
        /// </summary>
        public DataTable GetDistinctGrp1Ad(int intExamNo, int intExamType, int intCourseCode)
		{
			try 
			{
				SqlHelper.OpenConnection();
                string gName = "ListExamOssDistinctGrp1";
                if(intCourseCode ==4 ) // DKS
                    gName = "ListExamDksDistinctGrp1";
                
                SqlCommand xCommand = new SqlCommand(gName, SqlHelper.BaseConnection);
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                xCommand.Parameters.AddWithValue("@ExamNo", intExamNo);
                xCommand.Parameters.AddWithValue("@CourseCode", intCourseCode);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                SqlDataReader xReader = xCommand.ExecuteReader();

                if (xReader.FieldCount > 0)
                {
                    DataTable datatable = new DataTable();
                    datatable.Load(xReader);
					xReader.Close ();
					SqlHelper.BaseConnection.Close ();
                    return datatable;
                }

				xReader.Close ();
				SqlHelper.BaseConnection.Close ();
                return null;
		
			}
			catch(Exception err) 
			{
				MessageBox.Show("DbExam >>> GetDistinctGrp1Ad() >>>" + err.Message );
				SqlHelper.BaseConnection.Close ();
				logger.ADD("DbExam.cs","GetDistinctGrp1Ad(int intExamNo, int intExamType, int intCourseCode)",err.Source,err.Message);
                return null;
			}

		}

        /// <summary>
        /// Runs the group-2 distinct list for the given exam, with the same OSS/DKS choice on
        /// course code 4 and the same null returns as the other group methods.
        /// </summary>
        public DataTable GetDistinctGrp2Ad(int intExamNo, int intExamType, int intCourseCode)
		{
			try 
			{
                // The procedure name is decided before the connection is opened; the order has no
                // effect because the name is only used when the command is built.
                string gName = "ListExamOssDistinctGrp2";
                if (intCourseCode == 4 ) // DKS
                    gName = "ListExamDksDistinctGrp2";
            
				SqlHelper.OpenConnection();

                SqlCommand xCommand = new SqlCommand(gName, SqlHelper.BaseConnection);
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                xCommand.Parameters.AddWithValue("@ExamNo", intExamNo);
                xCommand.Parameters.AddWithValue("@CourseCode", intCourseCode);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                SqlDataReader xReader = xCommand.ExecuteReader();

                if (xReader.FieldCount > 0)
                {
                    DataTable datatable = new DataTable();
                    datatable.Load(xReader);
					xReader.Close ();
					SqlHelper.BaseConnection.Close ();
                    return datatable;
                }

				xReader.Close ();
				SqlHelper.BaseConnection.Close ();
                return null;

		
			}
			catch(Exception err) 
			{
				MessageBox.Show("DbExam >>> GetDistinctGrp2Ad() >>>" + err.Message );
				SqlHelper.BaseConnection.Close ();
				logger.ADD("DbExam.cs","GetDistinctGrp2Ad(int intExamNo, int intExamType, int intCourseCode)",err.Source,err.Message);
                return null;
			}

		}

        /// <summary>
        /// Runs the group-3 distinct list, choosing ListExamDksDistinctGrp3 for course code 4 and
        /// ListExamOssDistinctGrp3 for any other code.
        /// </summary>
        public DataTable GetDistinctGrp3Ad(int intExamNo, int intExamType, int intCourseCode)
		{
			try 
			{
                string gName = "ListExamOssDistinctGrp3";
                if (intCourseCode == 4 ) // DKS
                    gName = "ListExamDksDistinctGrp3";
            
				SqlHelper.OpenConnection();

                SqlCommand xCommand = new SqlCommand(gName, SqlHelper.BaseConnection);
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                xCommand.Parameters.AddWithValue("@ExamNo", intExamNo);
                xCommand.Parameters.AddWithValue("@CourseCode", intCourseCode);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                SqlDataReader xReader = xCommand.ExecuteReader();

                if (xReader.FieldCount > 0)
                {
                    DataTable datatable = new DataTable();
                    datatable.Load(xReader);
					xReader.Close ();
					SqlHelper.BaseConnection.Close ();
                    return datatable;
                }

				xReader.Close ();
				SqlHelper.BaseConnection.Close ();
                return null;

		
			}
			catch(Exception err) 
			{
				MessageBox.Show("DbExam >>> GetDistinctGrp3Ad() >>>" + err.Message );
				SqlHelper.BaseConnection.Close ();
				logger.ADD("DbExam.cs","GetDistinctGrp3Ad(int intExamNo, int intExamType, int intCourseCode)",err.Source,err.Message);
                return null;
			}

		}


        /// <summary>
        /// Runs the group-4 distinct list; the same three exam parameters are passed to both the
        /// OSS and the DKS procedure.
        /// </summary>
        public DataTable GetDistinctGrp4Ad(int intExamNo, int intExamType, int intCourseCode)
		{
			try 
			{
				SqlHelper.OpenConnection();

                string gName = "ListExamOssDistinctGrp4";
                if (intCourseCode == 4 ) // DKS
                    gName = "ListExamDksDistinctGrp4";
            
                SqlCommand xCommand = new SqlCommand(gName, SqlHelper.BaseConnection);
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                xCommand.Parameters.AddWithValue("@ExamNo", intExamNo);
                xCommand.Parameters.AddWithValue("@CourseCode", intCourseCode);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                SqlDataReader xReader = xCommand.ExecuteReader();

                if (xReader.FieldCount > 0)
                {
                    DataTable datatable = new DataTable();
                    datatable.Load(xReader);
					xReader.Close ();
					SqlHelper.BaseConnection.Close ();
                    return datatable;
                }

				xReader.Close ();
				SqlHelper.BaseConnection.Close ();
                return null;
		
			}
			catch(Exception err) 
			{
				MessageBox.Show("DbExam >>> GetDistinctGrp4Ad() >>>" + err.Message );
				SqlHelper.BaseConnection.Close ();
				logger.ADD("DbExam.cs","GetDistinctGrp4Ad(int intExamNo, int intExamType, int intCourseCode)",err.Source,err.Message);
                return null;
			}

		}

        /// <summary>
        /// Runs the group-5 distinct list with the same structure as the other numbered group
        /// methods: course code 4 picks DKS, null on no result set or on error.
        /// </summary>
        public DataTable GetDistinctGrp5Ad(int intExamNo, int intExamType, int intCourseCode)
		{
			try 
			{
				SqlHelper.OpenConnection();
                string gName = "ListExamOssDistinctGrp5";
                if (intCourseCode == 4 ) // DKS
                    gName = "ListExamDksDistinctGrp5";
            
                SqlCommand xCommand = new SqlCommand(gName, SqlHelper.BaseConnection);
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                xCommand.Parameters.AddWithValue("@ExamNo", intExamNo);
                xCommand.Parameters.AddWithValue("@CourseCode", intCourseCode);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                SqlDataReader xReader = xCommand.ExecuteReader();

                if (xReader.FieldCount > 0)
                {
                    DataTable datatable = new DataTable();
                    datatable.Load(xReader);
					xReader.Close ();
					SqlHelper.BaseConnection.Close ();
                    return datatable;
                }

				xReader.Close ();
				SqlHelper.BaseConnection.Close ();
                return null;
		
			}
			catch(Exception err) 
			{
				MessageBox.Show("DbExam >>> GetDistinctGrp5Ad() >>>" + err.Message );
				SqlHelper.BaseConnection.Close ();
				
				logger.ADD("DbExam.cs","GetDistinctGrp5Ad(int intExamNo, int intExamType, int intCourseCode)",err.Source,err.Message);
                return null;
			}

		}
 
        public DataTable GetGrupList1(string strExamNo, string strExamType, string strCourseCode, string strGrpName)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand xCommand = null; 
                // Only CourseCode 1 and 2 have a procedure here; 1 selects ListGrupList1 and 2
                // selects ListGrupList1ForSbs.
                if (CourseCode == 1)
                    xCommand = new SqlCommand("ListGrupList1", SqlHelper.BaseConnection);
                else if (CourseCode == 2)
                    xCommand = new SqlCommand("ListGrupList1ForSbs", SqlHelper.BaseConnection);
                // For any other CourseCode, such as 3 or 4, no command is built, the already
                // opened connection is closed and null is returned without reaching the catch or
                // the log.
                if (xCommand == null)
                {
                    SqlHelper.BaseConnection.Close();
                    return null;
                }
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                // The arguments are strings, so AddWithValue sends them as string values and any
                // conversion to the procedure's parameter types happens on the server; a value
                // that does not convert raises an exception and ends in the catch.
                xCommand.Parameters.AddWithValue("@ExamNo", strExamNo);
                xCommand.Parameters.AddWithValue("@CourseCode", strCourseCode);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", strExamType);
                xCommand.Parameters.AddWithValue("@GrpName", strGrpName);
                SqlDataReader xReader = xCommand.ExecuteReader();

                if (xReader.FieldCount > 0)
                {
                    DataTable datatable = new DataTable();
                    datatable.Load(xReader);
                    xReader.Close();
                    SqlHelper.BaseConnection.Close();
                    return datatable;
                }

                xReader.Close();
                SqlHelper.BaseConnection.Close();
                return null;

            }
            catch (Exception err)
            {
                MessageBox.Show("DbExam >>> GetGrupList1() >>>" + err.Message);
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetGrupList1(string strExamNo, string strExamType, string strCourseCode, string strGrpName)", err.Source, err.Message);
                return null;
            }

        }

        /// <summary>
        /// Returns the fourth group list, with the same CourseCode 1/2 procedure choice and the
        /// same four parameters as GetGrupList1.
        /// </summary>
        public DataTable GetGrupList4(string strExamNo, string strExamType, string strCourseCode, string strGrpName)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand xCommand = null;
                if (CourseCode == 1)
                    xCommand = new SqlCommand("ListGrupList4", SqlHelper.BaseConnection);
                else if (CourseCode == 2)
                    xCommand = new SqlCommand("ListGrupList4ForSbs", SqlHelper.BaseConnection);
                // CourseCode values other than 1 and 2 end here with the connection closed and
                // null returned.
                if (xCommand == null)
                {
                    SqlHelper.BaseConnection.Close();
                    return null;
                }
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                xCommand.Parameters.AddWithValue("@ExamNo", strExamNo);
                xCommand.Parameters.AddWithValue("@CourseCode", strCourseCode);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", strExamType);
                 xCommand.Parameters.AddWithValue("@GrpName", strGrpName);
                SqlDataReader xReader = xCommand.ExecuteReader();

                if (xReader.FieldCount > 0)
                {
                    DataTable datatable = new DataTable();
                    datatable.Load(xReader);
                    xReader.Close();
                    SqlHelper.BaseConnection.Close();
                    return datatable;
                }

                xReader.Close();
                SqlHelper.BaseConnection.Close();
                return null;

            }
            catch (Exception err)
            {
                MessageBox.Show("DbExam >>> GetGrupList4() >>>" + err.Message);
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetGrupList4(string strExamNo, string strExamType, string strCourseCode, string strGrpName)", err.Source, err.Message);
                return null;
            }

        }

        /// <summary>
        /// Returns the second group list, passing the group name plus caller-supplied field names
        /// and an expression string to the procedure. As in the other GetGrupList methods, the
        /// procedure depends on the CourseCode member: 1 runs ListGrupList2, 2 runs
        /// ListGrupList2ForSbs, and any other value returns null.
        /// </summary>
        public DataTable GetGrupList2(string strExamNo, string strExamType, string strCourseCode, string strGrpName,
                                        string strSoruField, string strDogField, string strYanField, string strNetField,
                                        string strPuanField, string strExpr)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand xCommand = null;
                if (CourseCode == 1)
                    xCommand = new SqlCommand("ListGrupList2", SqlHelper.BaseConnection);
                else if (CourseCode == 2)
                    xCommand = new SqlCommand("ListGrupList2ForSbs", SqlHelper.BaseConnection);
                if (xCommand == null)
                {
                    SqlHelper.BaseConnection.Close();
                    return null;
                }
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                xCommand.Parameters.AddWithValue("@ExamNo", strExamNo);
                xCommand.Parameters.AddWithValue("@CourseCode", strCourseCode);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", strExamType);
                xCommand.Parameters.AddWithValue("@GrpName", strGrpName);
                
                // The field names and @Expr are sent as ordinary parameter values; what the
                // procedure does with them is decided on the server side.
                xCommand.Parameters.AddWithValue("@SoruField", strSoruField);
                xCommand.Parameters.AddWithValue("@DogField", strDogField);
                xCommand.Parameters.AddWithValue("@YanField", strYanField);
                xCommand.Parameters.AddWithValue("@NetField", strNetField);
                // @PuanField is only sent when CourseCode is not 1, which after the check above
                // means only for the Sbs procedure; for CourseCode 1, strPuanField is ignored.
                if (CourseCode != 1)
                    xCommand.Parameters.AddWithValue("@PuanField", strPuanField);
               
                xCommand.Parameters.AddWithValue("@Expr", strExpr);
                SqlDataReader xReader = xCommand.ExecuteReader ();
				
				if (xReader.FieldCount>0)
				{
					DataTable datatable = new DataTable();
					datatable.Load (xReader);
					xReader.Close ();
					SqlHelper.BaseConnection.Close ();
					return datatable;
				}
				
				xReader.Close ();
				SqlHelper.BaseConnection.Close ();
				return null;
				
			}
			catch(Exception err)
			{
				MessageBox.Show("DbExam >>> GetGrupList2() >>>" + err.Message );
				SqlHelper.BaseConnection.Close ();
				logger.ADD("DbExam.cs","GetGrupList2(string strExamNo, string strExamType, string strCourseCode, string strGrpName,string strSoruField, string strDogField, string strYanField, string strNetField, string strPuanField,string strExpr)",err.Source,err.Message);
				return null;
			}
		}

        /// <summary>
        /// Returns the third group list with the same parameters and CourseCode rules as
        /// GetGrupList2, using ListGrupList3 for CourseCode 1 and ListGrupList3ForSbs for
        /// CourseCode 2.
        /// </summary>
        public DataTable GetGrupList3(string strExamNo, string strExamType, string strCourseCode, string strGrpName,
                                        string strSoruField, string strDogField, string strYanField, string strNetField,
                                        string strPuanField, string strExpr)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand xCommand = null;
                if (CourseCode == 1)
                    xCommand = new SqlCommand("ListGrupList3", SqlHelper.BaseConnection);
                else if (CourseCode == 2)
                    xCommand = new SqlCommand("ListGrupList3ForSbs", SqlHelper.BaseConnection);
                if (xCommand == null)
                {
                    SqlHelper.BaseConnection.Close();
                    return null;
                }
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                xCommand.Parameters.AddWithValue("@ExamNo", strExamNo);
                xCommand.Parameters.AddWithValue("@CourseCode", strCourseCode);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", strExamType);
                xCommand.Parameters.AddWithValue("@GrpName", strGrpName);
                 
                xCommand.Parameters.AddWithValue("@SoruField", strSoruField);
                xCommand.Parameters.AddWithValue("@DogField", strDogField);
                xCommand.Parameters.AddWithValue("@YanField", strYanField);
                xCommand.Parameters.AddWithValue("@NetField", strNetField);
                // As in GetGrupList2, strPuanField reaches the procedure only on the CourseCode 2
                // path.
                if (CourseCode != 1)
                    xCommand.Parameters.AddWithValue("@PuanField", strPuanField);

                xCommand.Parameters.AddWithValue("@Expr", strExpr);
                SqlDataReader xReader = xCommand.ExecuteReader ();
				
				if (xReader.FieldCount>0)
				{
					DataTable datatable = new DataTable();
					datatable.Load (xReader);
					xReader.Close ();
					SqlHelper.BaseConnection.Close ();
					return datatable;
				}
				
				xReader.Close ();
				SqlHelper.BaseConnection.Close ();
				return null;
				
			}
			catch(Exception err)
			{
				MessageBox.Show("DbExam >>> GetGrupList3() >>>" + err.Message );
				SqlHelper.BaseConnection.Close ();
				logger.ADD("DbExam.cs","GetGrupList3(string strExamNo, string strExamType, string strCourseCode, string strGrpName,string strSoruField, string strDogField, string strYanField, string strNetField, string strPuanField, string strExpr)",err.Source,err.Message);
				return null;
			}
		}

        /// <summary>
        /// Returns the question rows of one exam from ListExamQuestion, always for book type "A".
        /// </summary>
        public DataTable GetExamQuestions ( int intExamNo, int intExamType, int intCourseCode)
		{
			try 
			{
				SqlHelper.OpenConnection();
                SqlCommand xCommand = new SqlCommand("ListExamQuestion", SqlHelper.BaseConnection);
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                xCommand.Parameters.AddWithValue("@ExamNo", intExamNo);
                xCommand.Parameters.AddWithValue("@CourseCode", intCourseCode);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                // The book type is fixed to "A" here, so callers cannot request another booklet
                // through this method.
                xCommand.Parameters.AddWithValue("@BookType", "A");
                SqlDataReader xReader = xCommand.ExecuteReader();

                if (xReader.FieldCount > 0)
                {
                    DataTable datatable = new DataTable();
                    datatable.Load(xReader);
					xReader.Close ();
					SqlHelper.BaseConnection.Close ();
                    return datatable;
                }

				xReader.Close ();
				SqlHelper.BaseConnection.Close ();
                return null;

			}
			catch(Exception err) 
			{
				MessageBox.Show("DbExam >>> GetExamQuestions() >>>" + err.Message );
				SqlHelper.BaseConnection.Close ();
				
				logger.ADD("DbExam.cs","GetExamQuestions(int intExamNo, int intExamType, int intCourseCode)",err.Source,err.Message);
                return null;
			}

		}

        public DataTable GetExamQuestions2(int intExamNo, int intExamType, int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand xCommand = new SqlCommand("ListExamQuestion2", SqlHelper.BaseConnection);
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                xCommand.Parameters.AddWithValue("@ExamNo", intExamNo);
                xCommand.Parameters.AddWithValue("@CourseCode", intCourseCode);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                SqlDataReader xReader = xCommand.ExecuteReader();

                if (xReader.FieldCount > 0)
                {
                    DataTable datatable = new DataTable();
                    datatable.Load(xReader);
                    xReader.Close();
                    SqlHelper.BaseConnection.Close();
                    return datatable;
                }

                xReader.Close();
                SqlHelper.BaseConnection.Close();
                return null;

            }
            catch (Exception err)
            {
                MessageBox.Show("DbExam >>> GetExamQuestions() >>>" + err.Message);
                SqlHelper.BaseConnection.Close();

                // The log entry names GetExamQuestions2 with its full signature, so failures can
                // be told apart from GetExamQuestions in the log.
                logger.ADD("DbExam.cs", "GetExamQuestions2(int intExamNo, int intExamType, int intCourseCode)", err.Source, err.Message);
                return null;
            }

        }

        /// <summary>
        /// Returns the rows for the success graph report of one group value. The procedure depends
        /// on the CourseCode member: 1 runs ListDrshSuccesGraphReport, 2 the ForSbs variant, 3 the
        /// ForKpss variant, and any other value returns null after closing the connection.
        /// </summary>
        public DataTable GetDrshSuccessGraphList(string strExamNo, string strExamType, string strCourseCode, 
                                                string strGrpName, string strGrupValue, string strSoruField, string strDogField,
                                                string strYanField, string strExpr, string strYabanci, 
                                                string strBranch)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand xCommand = null;
                if (CourseCode == 1)
                    xCommand = new SqlCommand("ListDrshSuccesGraphReport", SqlHelper.BaseConnection);
                else  if (CourseCode == 2)
                    xCommand = new SqlCommand("ListDrshSuccesGraphReportForSbs", SqlHelper.BaseConnection);
                else if (CourseCode == 3)
                    xCommand = new SqlCommand("ListDrshSuccesGraphReportForKpss", SqlHelper.BaseConnection);
                if (xCommand == null)
                {
                    SqlHelper.BaseConnection.Close();
                    return null;
                }
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                xCommand.Parameters.AddWithValue("@ExamNo", strExamNo);
                xCommand.Parameters.AddWithValue("@CourseCode", strCourseCode);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", strExamType);
                // @BranchCode is only added on the CourseCode 1 path, so strBranch has no effect
                // for courses 2 and 3.
                if (CourseCode == 1)
                    xCommand.Parameters.AddWithValue("@BranchCode", strBranch);
                xCommand.Parameters.AddWithValue("@GrpName", strGrpName);
                xCommand.Parameters.AddWithValue("@GrpValue", strGrupValue);
                xCommand.Parameters.AddWithValue("@SoruField", strSoruField);
                xCommand.Parameters.AddWithValue("@DogField", strDogField);
                xCommand.Parameters.AddWithValue("@YanField", strYanField);
                xCommand.Parameters.AddWithValue("@Expr", strExpr);
                // @Yabanci is passed unchanged on all three course paths; the field names and
                // @Expr are likewise passed as plain values.
                xCommand.Parameters.AddWithValue("@Yabanci", strYabanci);
                SqlDataReader xReader = xCommand.ExecuteReader();

                if (xReader.FieldCount > 0)
                {
                    DataTable datatable = new DataTable();
                    datatable.Load(xReader);
                    xReader.Close();
                    SqlHelper.BaseConnection.Close();
                    return datatable;
                }

                xReader.Close();
                SqlHelper.BaseConnection.Close();
                return null;

            }
            catch (Exception err)
            {
                MessageBox.Show("DbExam >>> GetDrshSuccessGraphList() >>>" + err.Message);
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "GetDrshSuccessGraphList(string strExamNo, string strExamType, string strCourseCode, string strGrpName,string strGrupValue,string strSoruField, string strDogField, string strYanField, string strExpr,string strYabanci,string strBranch)", err.Source, err.Message);
                return null;
            }

        }
        /// <summary>
        /// Returns the exam name as text from ListExamMasterIsExist, or an empty string when
        /// nothing is found or an exception occurs, so callers cannot tell those cases apart from
        /// the return value.
        /// </summary>
        public string GetExamName(int intExamNo, int intExamType, int intCourseCode)
        {
            try
			{
				SqlHelper.OpenConnection();
                SqlCommand xCommand = new SqlCommand("ListExamMasterIsExist", SqlHelper.BaseConnection);
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                xCommand.Parameters.AddWithValue("@ExamNo", intExamNo);
                xCommand.Parameters.AddWithValue("@CourseCode", intCourseCode);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                // ExecuteScalar returns the first column of the first row and ignores the rest; it
                // returns null when the procedure yields no rows.
                object xRes = xCommand.ExecuteScalar();

                // A DBNull result passes this check, but its ToString gives an empty string, so a
                // null name also comes back as "".
                if (xRes != null)
                {
                    return xRes.ToString();
                }
                return "";
			}
			catch(Exception err) 
			{
				MessageBox.Show ("DbExam >>> GetExamName() >>>" + err.Message);
				SqlHelper.BaseConnection.Close ();
				logger.ADD("DbExam.cs","GetExamName(int intExamNo, int intExamType, int intCourseCode)",err.Source,err.Message);
                return "";
			}
        }
        
      

        /// <summary>
        /// Returns the student lesson state list with no filter parameters. The procedure follows
        /// the CourseCode member: 1 runs ListStudentLessonState, 2 the ForSbs variant, 3 the
        /// ForKpss variant; any other value returns null after closing the connection.
        /// </summary>
        public DataTable LoadStudentLessonState()
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand xCommand = null;
                if (CourseCode == 1 ) 
                    xCommand = new SqlCommand("ListStudentLessonState", SqlHelper.BaseConnection);
                else if (CourseCode == 2) 
                    xCommand = new SqlCommand("ListStudentLessonStateForSbs", SqlHelper.BaseConnection);
                else if (CourseCode == 3)
                    xCommand = new SqlCommand("ListStudentLessonStateForKpss", SqlHelper.BaseConnection);
                if (xCommand == null)
                {
                    SqlHelper.BaseConnection.Close();
                    return null;
                }
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                
                // The command has no parameters, so the procedure alone decides which rows are
                // returned.
                SqlDataReader xReader = xCommand.ExecuteReader();

                DataTable datatable = new DataTable();
                // When the result set has columns, the loaded table is returned directly from
                // inside this block.
                if (xReader.FieldCount > 0)
                {                 
                    datatable.Load(xReader);
                    return datatable;
                }

                xReader.Close();
                return null;
            }
            catch (Exception err)
            {
                // On failure the connection is closed and the error is logged without a
                // MessageBox, and null is returned.
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbExam.cs", "LoadStudentLessonState()", err.Source, err.Message);
                return null;
            }
        }


        public DataTable LoadSuccessStudentList( int intExamNo, int intExamType, int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand xCommand = null;
                
                if (CourseCode == 1)
                    xCommand = new SqlCommand("ListSuccessFullStudent", SqlHelper.BaseConnection);
                else if (CourseCode == 2)
                    xCommand = new SqlCommand("ListSuccessFullStudentForSbs", SqlHelper.BaseConnection);

                // CourseCode values other than 1 and 2 close the connection and return null.
                if (xCommand == null)
                {
                    SqlHelper.BaseConnection.Close();
                    return null;
                }
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                // The exam type is added before the course code here, unlike the other methods,
                // which is harmless because parameters bind by name.
                xCommand.Parameters.AddWithValue("@ExamNo", intExamNo);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                xCommand.Parameters.AddWithValue("@CourseCode", intCourseCode);
                SqlDataReader xReader = xCommand.ExecuteReader();

                DataTable datatable = new DataTable();
                if (xReader.FieldCount > 0)
                {
                    datatable.Load(xReader);
                    return datatable;
                }

                xReader.Close();
                return null;
            }
            catch (Exception err)
            {
                SqlHelper.BaseConnection.Close();

                logger.ADD("DbExam.cs", "LoadSuccessStudentList(int intExamNo, int intExamType, int intCourseCode)", err.Source, err.Message);
                return null;
            }
        }
        /// <summary>
        /// Returns the list of evaluated exams for one course. Unlike most methods above, the
        /// procedure is chosen from the intCourseCode argument: 4 runs ListEvaluatedExamsForDks, 2
        /// the ForSbs variant, 3 the ForKpss variant, and any other value, including 1, 0 or
        /// negatives, runs ListEvaluatedExams. So this method never returns null for an unknown
        /// course code.
        /// </summary>
        public DataTable LoadEvaluatedExams(int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                String sSQL = "ListEvaluatedExams";
                if (intCourseCode == 4)
                    sSQL = "ListEvaluatedExamsForDks";
                else if (intCourseCode == 2)
                    sSQL = "ListEvaluatedExamsForSbs";
                else if (intCourseCode == 3)
                    sSQL = "ListEvaluatedExamsForKpss";

                
                SqlCommand xCommand = new SqlCommand(sSQL, SqlHelper.BaseConnection);
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                // The course code is the only filter; it is passed to whichever procedure was
                // chosen above.
                xCommand.Parameters.AddWithValue("@CourseCode", intCourseCode);
                SqlDataReader xReader = xCommand.ExecuteReader();

                DataTable datatable = new DataTable();
                if (xReader.FieldCount > 0)
                {
                    datatable.Load(xReader);
                    return datatable;
                }

                xReader.Close();
                return null;
            }
            catch (Exception err)
            {
                // Errors are logged without a MessageBox, after the connection is closed, and null
                // is returned.
                SqlHelper.BaseConnection.Close();

                logger.ADD("DbExam.cs", "LoadEvaluatedExams(int intCourseCode)", err.Source, err.Message);
                return null;
            }
        }
        #endregion Reports to XPres

        #region ExamEquivalent
        /// <summary>
        /// Reports whether an equivalence record exists for the exam by running ListExamEquivalent,
        /// the same procedure GetExamEquivalent reads in full, and checking only its first value.
        /// </summary>
        public bool IsExamEquivalentExist(int intExamNo, int intExamType, int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand xCommand = new SqlCommand("ListExamEquivalent", SqlHelper.BaseConnection);
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                xCommand.Parameters.AddWithValue("@ExamNo", intExamNo);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                xCommand.Parameters.AddWithValue("@CourseCode",intCourseCode);
                // ExecuteScalar reads only the first column of the first row, so any returned row
                // whose first column is not null counts as a match.
                System.Object xObject = xCommand.ExecuteScalar();
                
                // Both a missing row (null) and a database null (DBNull.Value) mean false; any
                // other value, for example 0 or an empty string, means true.
                if (xObject != null && xObject != DBNull.Value )  
                    return  true;
                return false;
            }
            catch (Exception err)
            {
                // An exception is logged and reported as false, the same value as "no record", and
                // no MessageBox is shown.
                logger.ADD("DbExam.cs", "IsExamEquivalentExist(int intExamNo, int intExamType, int intCourseCode)", err.Source, err.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the equivalence rows for one exam from ListExamEquivalent. Unlike the report
        /// methods above, it returns a DataTable whenever no exception occurs: with rows, with
        /// columns and no rows, or with no columns at all when the procedure yields no result set.
        /// </summary>
        public DataTable GetExamEquivalent(int intExamNo, int intExamType, int intCourseCode)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand xCommand = new SqlCommand("ListExamEquivalent", SqlHelper.BaseConnection);
                xCommand.CommandType = CommandType.StoredProcedure;
                xCommand.CommandTimeout = 0;
                xCommand.Parameters.AddWithValue("@ExamNo", intExamNo);
                xCommand.Parameters.AddWithValue("@ExamTypeCode", intExamType);
                xCommand.Parameters.AddWithValue("@CourseCode", intCourseCode);
                SqlDataReader xReader = xCommand.ExecuteReader();
                DataTable datatable = new DataTable();
                // When FieldCount is 0 nothing is loaded and the table stays without columns, so
                // callers should check Columns.Count or Rows.Count rather than testing for null.
                if (xReader.FieldCount > 0) 
                    datatable.Load(xReader);		

                xReader.Close();
                SqlHelper.BaseConnection.Close();
                
                // The reader and connection are closed before returning, so the returned table
                // holds its own copy of the data.
                return datatable;
            }
            catch (Exception err)
            {
                logger.ADD("DbExam.cs", "GetExamEquivalent(int intExamNo, int intExamType, int intCourseCode)", err.Source, err.Message);
                // Null is returned only on an exception; it is logged and no MessageBox is shown.
                return null;
            }
        }
        #endregion
	}
}
