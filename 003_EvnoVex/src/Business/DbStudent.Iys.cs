/*
 * Keeps the iys table of per-student phone permissions and reads it back in several views, all
 * over the shared SqlHelper.BaseConnection2, which each method opens first and closes only after
 * its work succeeds. SaveIys stores the phone number through Crypto.GetEncoded and either inserts
 * a row with IysyeGitti false and CsvDosyaNo 0 or updates the permission fields of an existing
 * one. GetIys returns rows whose IysyeGitti is 0, GetMaxCsvDosyaNo gives the next CsvDosyaNo, and
 * UpdateIys stamps matching rows with a flag, list count and file number. GetIysIzinler lists the
 * rows whose IysyeGitti is 1, and GetIysTerm lists the terms present in the table.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

using EvnoVex.Classes;
using System.Data;


namespace EvnoVex.Business
{
	/// <summary>
	/// Summary description for DbStudent.
	/// </summary>
	public partial class DbStudent : System.ComponentModel.Component
	{

        #region Public Methods

        /// <summary>
        /// Returns the rows affected by the insert or update, or 0 if any step throws; the error is
        /// logged and the connection may be left open.
        /// </summary>
        public int SaveIys(int intTermId, int intStudentNumber, string strStudentName, string strGsm, string strOnay, string strIzinKaynagi, DateTime dtIzinTarihi)
        {
            try
            {
                SqlHelper.OpenConnection2();

                // A row counts as existing when term, student number and phone all match, so the
                // same student with a second number gets a second row.
                string strSql = @"SELECT * FROM iys WHERE TermId=@TermId AND StudentNumber=@StudentNumber AND Gsm=@Gsm";
                SqlCommand sqlCmd2 = new SqlCommand(strSql, SqlHelper.BaseConnection2);
                sqlCmd2.CommandType = CommandType.Text;
                sqlCmd2.Parameters.AddWithValue("@TermId", intTermId);
                sqlCmd2.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                Crypto crypto = new Crypto();
                // strGsm is replaced by its encoded form before both queries, so the lookup and
                // the later insert or update both use the same value that is stored in the Gsm
                // column.
                strGsm = crypto.GetEncoded(strGsm);
                sqlCmd2.Parameters.AddWithValue("@Gsm", strGsm);
                SqlDataReader sqlDR = sqlCmd2.ExecuteReader();
                bool bInsert = true;
                if (sqlDR.HasRows)
                    bInsert = false;
                sqlDR.Close();

                if (bInsert)
                {
                    strSql = @"INSERT INTO iys (TermId, StudentNumber, StudentName, Gsm, Onay, IzinKaynagi, IzinTarihi, BayiIysNo, IysyeGitti, ListCount, CsvDosyaNo, Bos1) ";
                    // New rows start as not sent, with an empty BayiIysNo and zero ListCount and
                    // CsvDosyaNo; for a table holding only such rows GetMaxCsvDosyaNo returns 1.
                    strSql += "VALUES (@TermId, @StudentNumber, @StudentName, @Gsm, @Onay, @IzinKaynagi, @IzinTarihi, '', 'False', 0, 0, 'False')";
                }
                else
                {
                    // An update changes only the permission fields, so the stored StudentName and
                    // the send status stay as they were.
                    strSql = @"UPDATE iys SET Onay=@Onay, IzinKaynagi=@IzinKaynagi, IzinTarihi=@IzinTarihi WHERE TermId=@TermId AND StudentNumber=@StudentNumber AND Gsm=@Gsm";
                }

                sqlCmd2 = new SqlCommand(strSql, SqlHelper.BaseConnection2);
                sqlCmd2.CommandType = CommandType.Text;
                sqlCmd2.Parameters.AddWithValue("@TermId", intTermId);
                sqlCmd2.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                // Only the INSERT text uses @StudentName, so the parameter is added just in that
                // case.
                if (bInsert)
                    sqlCmd2.Parameters.AddWithValue("@StudentName", strStudentName);
                sqlCmd2.Parameters.AddWithValue("@Gsm", strGsm);
                sqlCmd2.Parameters.AddWithValue("@Onay", strOnay);
                sqlCmd2.Parameters.AddWithValue("@IzinKaynagi", strIzinKaynagi);
                sqlCmd2.Parameters.AddWithValue("@IzinTarihi", dtIzinTarihi);

                int intRet = sqlCmd2.ExecuteNonQuery();
                SqlHelper.BaseConnection2.Close();
                return intRet;
            }
            catch (Exception exc)
            {
                logger.ADD("DbStudent.cs", "SaveIys()", exc.Source, exc.Message);
                return 0;
            }
        }

        /// <summary>
        /// To get the next Iys csv file number
        /// </summary>
        /// <returns>Next csv file number</returns>
        public int GetMaxCsvDosyaNo()
        {
            // When the table is empty, MAX yields a single NULL row; HasRows is still true and
            // Convert.ToInt32 of DBNull throws, so the catch returns 1.
            try
            {
                SqlHelper.OpenConnection2();
                string strSql = @"SELECT MAX(CsvDosyaNo) AS MaxCsvDosyaNo FROM iys";

                SqlCommand sqlCmd1 = new SqlCommand(strSql, SqlHelper.BaseConnection2);
                sqlCmd1.CommandType = CommandType.Text;
                SqlDataReader sqlDR = sqlCmd1.ExecuteReader();
                int intNo = 1;
                if (sqlDR.HasRows)
                {
                    sqlDR.Read();
                    // With a highest stored number of 7 this returns 8.
                    intNo = Convert.ToInt32(sqlDR["MaxCsvDosyaNo"]) + 1;
                }
                sqlDR.Close();
                SqlHelper.BaseConnection2.Close();
                return intNo;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        public DataTable GetIys()
        {
            try
            {
                SqlHelper.OpenConnection2();
                // Returns only rows with IysyeGitti equal to 0, ordered by term and then student
                // number.
                string strSql = "SELECT * FROM iys WHERE IysyeGitti = 0 ORDER BY TermId, StudentNumber";

                SqlCommand sqlCmd1 = new SqlCommand(strSql, SqlHelper.BaseConnection2);
                sqlCmd1.CommandType = CommandType.Text;
                SqlDataReader sqlDR = sqlCmd1.ExecuteReader();

                DataTable dt = new DataTable();
                dt.Load(sqlDR);
                sqlDR.Close();

                SqlHelper.BaseConnection2.Close();

                Crypto crypto = new Crypto();

                // The table is created a few lines above, so this test always passes.
                if (dt != null)
                {
                    // GsmAcik holds the GetDecoded form of each row's Gsm, next to the encoded
                    // value.
                    dt.Columns.Add("GsmAcik");
                    for (int i = 0; i < dt.DefaultView.Count; i++)
                    {
                        crypto = new Crypto();
                        dt.DefaultView[i]["GsmAcik"] = crypto.GetDecoded(dt.DefaultView[i]["Gsm"].ToString());
                        dt.DefaultView[i].EndEdit();
                    }
                    // Accepting changes marks the added column values as unchanged, so the
                    // returned table reports no pending edits.
                    dt.AcceptChanges();
                }

                return dt;
            }
            catch (Exception exc)
            {
                logger.ADD("DbStudent.cs", "GetIys()", exc.Source, exc.Message);
                return null;
            }
        }

        public DataTable GetIysTerm()
        {
            try
            {
                SqlHelper.OpenConnection2();
                // GROUP BY on TermId and TermCaption gives one row for each term that has at least
                // one iys row, sorted by caption.
                string strSql = @"SELECT TermId, TermCaption FROM iys INNER JOIN Term ON DbId=TermId GROUP BY TermId, TermCaption ORDER BY TermCaption";

                SqlCommand sqlCmd1 = new SqlCommand(strSql, SqlHelper.BaseConnection2);
                sqlCmd1.CommandType = CommandType.Text;
                SqlDataReader sqlDR = sqlCmd1.ExecuteReader();

                DataTable dt = new DataTable();
                dt.Load(sqlDR);
                sqlDR.Close();

                SqlHelper.BaseConnection2.Close();

                return dt;
            }
            catch (Exception exc)
            {
                logger.ADD("DbStudent.cs", "GetIysTerm()", exc.Source, exc.Message);
                return null;
            }
        }

        public DataTable GetIysIzinler()
        {
            try
            {
                SqlHelper.OpenConnection2();
                string strSql = @"SELECT TermCaption, StudentNumber, StudentName, Gsm, Onay, IzinKaynagi, IzinTarihi, ";
                // Builds a display file name from the number, so CsvDosyaNo 12 becomes IYS12.
                strSql += "'IYS' + CONVERT(nvarchar, CsvDosyaNo, 0) AS CsvDosyaAdi, ListCount, CsvDosyaNo FROM iys INNER JOIN Term ON DbId=TermId ";
                strSql += "WHERE IysyeGitti=1 ORDER BY TermCaption, CsvDosyaNo";

                SqlCommand sqlCmd1 = new SqlCommand(strSql, SqlHelper.BaseConnection2);
                sqlCmd1.CommandType = CommandType.Text;
                SqlDataReader sqlDR = sqlCmd1.ExecuteReader();

                DataTable dt = new DataTable();
                dt.Load(sqlDR);
                sqlDR.Close();

                SqlHelper.BaseConnection2.Close();

                Crypto crypto = new Crypto();

                if (dt != null)
                {
                    dt.Columns.Add("GsmAcik");
                    for (int i = 0; i < dt.DefaultView.Count; i++)
                    {
                        crypto = new Crypto();
                        dt.DefaultView[i]["GsmAcik"] = crypto.GetDecoded(dt.DefaultView[i]["Gsm"].ToString());
                        // Formats a ten-digit value such as 5321234567 as (532) 123 45 67; a
                        // decoded value shorter than ten characters makes Substring throw, and the
                        // catch logs it and returns null.
                        dt.DefaultView[i]["GsmAcik"] = "(" + dt.DefaultView[i]["GsmAcik"].ToString().Substring(0, 3) + ") " + 
                            dt.DefaultView[i]["GsmAcik"].ToString().Substring(3, 3) + " " +
                            dt.DefaultView[i]["GsmAcik"].ToString().Substring(6, 2) + " " +
                            dt.DefaultView[i]["GsmAcik"].ToString().Substring(8, 2);
                        dt.DefaultView[i].EndEdit();
                    }
                    dt.AcceptChanges();
                }

                return dt;
            }
            catch (Exception exc)
            {
                logger.ADD("DbStudent.cs", "GetIysIzinler()", exc.Source, exc.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the number of rows changed, or 0 for an empty array or on any error.
        /// </summary>
        public int UpdateIys(string[] strGsmler, bool bIysyeGitti, int intListCount, int intCsvDosyaNo)
        {
            try
            {
                // An empty array returns before the connection is opened, since the loop below
                // would otherwise build an UPDATE with no WHERE clause.
                if (strGsmler.Length == 0)
                    return 0;

                SqlHelper.OpenConnection2();

                string strSql = @"UPDATE iys SET IysyeGitti=@IysyeGitti, ListCount=@ListCount, CsvDosyaNo=@CsvDosyaNo ";
                int i = 0;
                // Builds one OR term per number, so three numbers give WHERE Gsm=@Gsm0 OR
                // Gsm=@Gsm1 OR Gsm=@Gsm2; rows match on Gsm alone, across all terms and students.
                for (i = 0; i < strGsmler.Length; i++)
                {
                    if (i == 0)
                        strSql += @"WHERE Gsm=@Gsm" + i.ToString();
                    else
                        strSql += @" OR Gsm=@Gsm" + i.ToString();
                }

                SqlCommand sqlCmd1 = new SqlCommand(strSql, SqlHelper.BaseConnection2);
                sqlCmd1.CommandType = CommandType.Text;
                sqlCmd1.Parameters.AddWithValue("@IysyeGitti", bIysyeGitti);
                sqlCmd1.Parameters.AddWithValue("@ListCount", intListCount);
                sqlCmd1.Parameters.AddWithValue("@CsvDosyaNo", intCsvDosyaNo);
                string strParameter = "";

                i = 0;
                for (i = 0; i < strGsmler.Length; i++)
                {
                    strParameter = "Gsm" + i.ToString();
                    // The values are compared to the stored Gsm column as given, with no
                    // GetEncoded step here, unlike in SaveIys.
                    sqlCmd1.Parameters.AddWithValue(strParameter, strGsmler[i]);
                }

                int intRet = sqlCmd1.ExecuteNonQuery();
                SqlHelper.BaseConnection2.Close();
                return intRet;
            }
            catch (Exception exc)
            {
                logger.ADD("DbStudent.cs", "UpdateIys()", exc.Source, exc.Message);
                return 0;
            }
        }

        #endregion

		/// <summary>
		/// When called through Dispose, releases the components container if one was created, and
		/// then lets the base Component finish disposal.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}
}
