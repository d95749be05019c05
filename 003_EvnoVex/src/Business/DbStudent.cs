/*
 * Data access for student payment records: updates and deletes one student detail row, loads
 * promissory, payment and invoice rows into shared dataset tables, and reads debt totals and
 * overdue counts. Three routes reach the database: the designer adapters (daStudentDetail,
 * daPromissory, daPayment, daInvoice), whose prepared commands get fresh parameter values before
 * each run; ad hoc SqlCommand objects on SqlHelper.BaseConnection; and text commands run through
 * dc. Methods that fill dsStudents empty the target table first, so each call replaces the
 * previous student's rows. Every method catches all exceptions, passes its signature and the
 * exception text to logger.ADD, and returns a neutral value (0, null, "0" or nothing), so a
 * failure reaches the caller looking like an empty result.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EvnoVex.Classes;

namespace EvnoVex.Business
{
	// Öðrenci Ödemeleri
	public partial class DbStudent : System.ComponentModel.Component
	{
        /// <summary>
        /// Copies each argument into the same-named parameter of the adapter's UpdateCommand and
        /// runs that command directly, returning the affected row count. The values stay on the
        /// shared command after the call, and the next call overwrites every one of them. Any
        /// exception is logged and yields 0, the same value as an update that changed no row.
        /// </summary>
        public int UpdateStudentDetail(
            int intStudentNumber, byte intDetailNumber,
            double dTotalPrice, double dTotalDebt, double dTotalCredit, double dTotalDiscount,
            double dDiscount1, double dDiscount2, double dDiscount3, double dDiscount4,
            Int16 intDiscountCode1, Int16 intDiscountCode2, Int16 intDiscountCode3, Int16 intDiscountCode4,
            bool bQuota, bool bDefinited, Int16 intPaymentPlaceCode,
            bool bPayedCreditCard, bool bTakedSingle, bool bOnOther, bool bOnBrotherRecord,
            bool bOnOwnerRecord, string strOnOtherDescription, string strBrotherName,
            int intBrotherNumber, double dInterestTotal, object bytPaymentType, object bytCashPaymentType, object strPosType,
            object strCashPosType, object objBankCode, object objAccountCode)
        {
            try
            {
                // The shared connection is readied first, because ExecuteNonQuery throws on a
                // closed connection.
                SqlHelper.OpenConnection();
                // Parameters are looked up by name, so each key must match a parameter defined on
                // the designer command; an unknown name throws IndexOutOfRangeException, and the
                // catch turns that into a return of 0.
                daStudentDetail.UpdateCommand.Parameters["@StudentNumber"].Value = intStudentNumber;
                daStudentDetail.UpdateCommand.Parameters["@DetailNumber"].Value = intDetailNumber;
                daStudentDetail.UpdateCommand.Parameters["@TotalPrice"].Value = dTotalPrice;
                daStudentDetail.UpdateCommand.Parameters["@TotalDebt"].Value = dTotalDebt;
                daStudentDetail.UpdateCommand.Parameters["@TotalCredit"].Value = dTotalCredit;
                daStudentDetail.UpdateCommand.Parameters["@TotalDiscount"].Value = dTotalDiscount;
                daStudentDetail.UpdateCommand.Parameters["@Discount1"].Value = dDiscount1;
                daStudentDetail.UpdateCommand.Parameters["@Discount2"].Value = dDiscount2;
                daStudentDetail.UpdateCommand.Parameters["@Discount3"].Value = dDiscount3;
                daStudentDetail.UpdateCommand.Parameters["@Discount4"].Value = dDiscount4;
                daStudentDetail.UpdateCommand.Parameters["@DiscountCode1"].Value = intDiscountCode1;
                daStudentDetail.UpdateCommand.Parameters["@DiscountCode2"].Value = intDiscountCode2;
                daStudentDetail.UpdateCommand.Parameters["@DiscountCode3"].Value = intDiscountCode3;
                daStudentDetail.UpdateCommand.Parameters["@DiscountCode4"].Value = intDiscountCode4;
                daStudentDetail.UpdateCommand.Parameters["@Quota"].Value = bQuota;
                daStudentDetail.UpdateCommand.Parameters["@Definited"].Value = bDefinited;
                daStudentDetail.UpdateCommand.Parameters["@PaymentPlaceCode"].Value = intPaymentPlaceCode;
                daStudentDetail.UpdateCommand.Parameters["@PayedCreditCard"].Value = bPayedCreditCard;
                daStudentDetail.UpdateCommand.Parameters["@TakedSingle"].Value = bTakedSingle;
                daStudentDetail.UpdateCommand.Parameters["@OnOther"].Value = bOnOther;
                daStudentDetail.UpdateCommand.Parameters["@OnBrotherRecord"].Value = bOnBrotherRecord;
                daStudentDetail.UpdateCommand.Parameters["@OnOwnerRecord"].Value = bOnOwnerRecord;
                daStudentDetail.UpdateCommand.Parameters["@OnOtherDescription"].Value = strOnOtherDescription;
                daStudentDetail.UpdateCommand.Parameters["@BrotherName"].Value = strBrotherName;
                daStudentDetail.UpdateCommand.Parameters["@BrotherNumber"].Value = intBrotherNumber;
                daStudentDetail.UpdateCommand.Parameters["@InterestTotal"].Value = dInterestTotal;
                // These six arguments are typed object so a caller can pass either a typed value
                // or DBNull.Value; they are assigned as given, with no conversion.
                daStudentDetail.UpdateCommand.Parameters["@PaymentType"].Value = bytPaymentType;
                daStudentDetail.UpdateCommand.Parameters["@CashPaymentType"].Value = bytCashPaymentType;
                daStudentDetail.UpdateCommand.Parameters["@PosType"].Value = strPosType;
                daStudentDetail.UpdateCommand.Parameters["@CashPosType"].Value = strCashPosType;
                daStudentDetail.UpdateCommand.Parameters["@BankCode"].Value = objBankCode;
                daStudentDetail.UpdateCommand.Parameters["@AccountCode"].Value = objAccountCode;
                // ExecuteNonQuery returns the number of rows the command changed, so 0 here means
                // no row was updated.
                int intLine = daStudentDetail.UpdateCommand.ExecuteNonQuery();
                return intLine;
            }
            catch (Exception exp)
            {
                // The second argument names the method and its parameter list as hand-written
                // text; it is not derived from the signature, so it changes only when edited here.
                logger.ADD("DbStudent.cs", "UpdateStudentDetail" +
                    "(int intStudentNumber, byte intDetailNumber, double dTotalPrice," + 
                    "double dTotalDebt, double dTotalCredit, double dTotalDiscount," + 
                    "double dDiscount1, double dDiscount2, double dDiscount3, double dDiscount4," +
                    "Int16 intDiscountCode1, Int16 intDiscountCode2, Int16 intDiscountCode3, Int16 intDiscountCode4," +
                    "bool bQuota, bool bDefinited, Int16 intPaymentPlaceCode," +
                    "bool bPayedCreditCard, bool bTakedSingle, bool bOnOther, bool bOnBrotherRecord," +
                    "bool bOnOwnerRecord, string strOnOtherDescription, string strBrotherName," +
                    "int intBrotherNumber, double dInterestTotal, object bytPaymentType, object bytCashPaymentType," +
                    "object strPosType,object strCashPosType,object objBankCode,object objAccountCode)", exp.Source, exp.Message);
                return 0;
            }
        }
        /// <summary>
        /// Sets the two key parameters on the adapter's DeleteCommand and runs it directly,
        /// returning the number of rows removed; an exception is logged and returns 0, which also
        /// means nothing was deleted.
        /// </summary>
        public int DeleteStudentDetail(int intStudentNumber,byte intDetailNumber)
        {
            try
            {
                SqlHelper.OpenConnection();
                daStudentDetail.DeleteCommand.Parameters["@StudentNumber"].Value = intStudentNumber;
                daStudentDetail.DeleteCommand.Parameters["@DetailNumber"].Value = intDetailNumber;
                int intLine = daStudentDetail.DeleteCommand.ExecuteNonQuery();
                return intLine;
            }
            catch (Exception exp)
            {
                logger.ADD("DbStudent.cs", "DeleteStudentDetail(int intStudentNumber, byte intDetailNumber)", exp.Source, exp.Message);
                return 0;
            }
        }
        
        /// <summary>
        /// Runs the ListPromissoryPaymentPayedCash stored procedure for one student and detail
        /// number and returns only its first row. It returns null both when the procedure gives no
        /// rows and when any step throws.
        /// </summary>
        public DataRow GetPayedCashRow(int intStudentNumber,int intDetailNumber)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand("ListPromissoryPaymentPayedCash", SqlHelper.BaseConnection);
                // Both parameters are declared as SqlDbType.Int before their values are set, so
                // the detail number is sent as an int.
                cmd.Parameters.Add("@StudentNumber", System.Data.SqlDbType.Int);
                cmd.Parameters.Add("@DetailNumber", System.Data.SqlDbType.Int);
                cmd.Parameters["@StudentNumber"].Value = intStudentNumber;
                cmd.Parameters["@DetailNumber"].Value = intDetailNumber;
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataReader dr = cmd.ExecuteReader();

                // DataTable.Load consumes the whole result set. The returned DataRow stays
                // attached to this local table, which keeps the table alive for the caller.
                DataTable dt = new DataTable();
                dt.Load(dr);
                DataRow dtr =null;
                if (dt.Rows.Count > 0)
                    dtr = dt.Rows[0];

                // The reader is closed before the shared connection, so on success the method
                // leaves BaseConnection closed.
                dr.Close();
                SqlHelper.BaseConnection.Close();
                
                return dtr;
            }
            catch (System.Exception exp)
            {
                logger.ADD("DbStudent.cs", "GetPayedCashRow(int intStudentNumber, int intDetailNumber)", exp.Source, exp.Message);
                return null;
            }
        }
		/// <summary>
		/// Replaces the contents of the Promissory table in dsStudents with the rows daPromissory
		/// selects for one student and detail number. Callers read that table afterwards instead of
		/// a return value; after an error the table may be left cleared or partly filled.
		/// </summary>
		public void GetPromissory(int intStudentNumber, int intDetailNumber)
        {
            try
            {
                SqlHelper.OpenConnection();
                // Clearing first matters because Fill appends rows, or merges them by primary key
                // when the table has one, so without it rows from an earlier student would remain.
                dsStudents.Tables["Promissory"].Clear();
                daPromissory.SelectCommand.Parameters["@StudentNumber"].Value = intStudentNumber;
                daPromissory.SelectCommand.Parameters["@DetailNumber"].Value = intDetailNumber;
                daPromissory.Fill(dsStudents, "Promissory");
                SqlHelper.BaseConnection.Close();
            }
            catch(Exception exp)
            {
                logger.ADD("DbStudent.cs", "GetPromissory(int intStudentNumber, int intDetailNumber)", exp.Source, exp.Message);
            }
        }
        public void GetPromissoryPayment(int intStudentNumber, int intPromissoryId, int intPromissoryType)
        {
            try
            {
                SqlHelper.OpenConnection();
                dsStudents.Tables["PromissoryPayment"].Clear();
                daPayment.SelectCommand.Parameters["@StudentNumber"].Value = intStudentNumber;
                daPayment.SelectCommand.Parameters["@PromissoryNo"].Value = intPromissoryId;
                daPayment.SelectCommand.Parameters["@DetailNumber"].Value = intPromissoryType;
                daPayment.Fill(dsStudents, "PromissoryPayment");
                // PaymentTypeText is added once, as a string column with no values. It is not
                // filled here, so every row holds DBNull in it until other code writes it. The
                // Contains check keeps a second call from throwing on a duplicate column name.
                if (!dsStudents.Tables["PromissoryPayment"].Columns.Contains("PaymentTypeText"))
                    dsStudents.Tables["PromissoryPayment"].Columns.Add("PaymentTypeText");
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception exp)
            {
                logger.ADD("DbStudent.cs", "GetPromissoryPayment(int intStudentNumber, int intPromissoryId, int intPromissoryType)", exp.Source, exp.Message);
            }
        }
        /// <summary>
        /// Builds one of three SQL texts from the flags, runs it on BaseConnection, and returns the
        /// rows, or null when there are none or on error. bLate takes priority over bToplamOdeme.
        /// With bLate, the result is one summed row per student over the unpaid rows due between
        /// the two dates. With only bToplamOdeme, it is one summed row over all dates, later
        /// adjusted for cash payments. With neither flag, it is the single earliest unpaid row in
        /// the date range.
        /// </summary>
        public DataTable GetCurrentPromissory(int intStudentNumber, int intPromissoryType, DateTime dtDate1, DateTime dtDate2,
            string strDonemTipi, bool bLate, bool bToplamOdeme, bool bBankaGecikme , int intAvukatta)
        {
            try
            {
                SqlHelper.OpenConnection();
                string strSql = "";
                // This branch sums only rows still open by more than 0.0099, which drops rounding
                // leftovers. Total 100.00 with PayedTotal 99.995 leaves 0.005 and is skipped,
                // while 99.98 leaves 0.02 and is counted. ToplamKalan is the sum of those
                // remainders.
                if (bLate)
                {
                    strSql = "SELECT Promissory.StudentNumber, Student.StudentName, Student.StudentSurname, ";
                    strSql += "Student.ClassCode, Student.GuardianName, Student.GuardianSurname, Student.MotherName, Student.MotherSurname, ";
                    strSql += "Student.FatherName, Student.FatherSurname, SendAlert, SendAlertMother, SendAlertFather, ClassName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName, ";
                    strSql += "SUM(Total) AS Total, SUM(PayedTotal) AS PayedTotal, SUM(Total-PayedTotal) AS ToplamKalan ";
                    strSql += "FROM Promissory INNER JOIN Student ON Promissory.StudentNumber = Student.StudentNumber ";
                    strSql += "LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode ";
                    strSql += "WHERE (Total <> PayedTotal) AND (Total - PayedTotal > 0.0099) AND (Promissory.StudentNumber = @StudentNumber) AND ";
                    strSql += "(Promissory.FixedDate >= @Odeme1) AND (Promissory.FixedDate <= @Odeme2) AND ";
                    // @DetailNumber = 0 turns this filter off and matches every detail number; a
                    // positive value restricts the query to that one.
                    strSql += "(@DetailNumber = 0 OR (@DetailNumber > 0 AND Promissory.DetailNumber = @DetailNumber)) AND ";
                    // For strDonemTipi "1" or "2", rows with DetailNumber 4 are excluded; any
                    // other value, including null, adds nothing. The fragment ends in AND because
                    // the next line is always appended after it.
                    if (strDonemTipi == "1" || strDonemTipi == "2")
                        strSql += "(Promissory.DetailNumber <> 4) AND ";
                    // @DefaultUser 0 passes every row, while 1 keeps only rows with Active = 1.
                    // Its value comes from Security.DefaultUser below.
                    strSql += "(PromissoryDefinite = 1) AND (@DefaultUser = 0 OR (@DefaultUser = 1 AND Active = 1)) ";
                    // Only this branch makes the PaymentPlaceCode <> 2 filter optional: when
                    // bBankaGecikme is true, rows with code 2 are included. The other two branches
                    // always exclude them.
                    if (!bBankaGecikme)
                        strSql += "AND (PaymentPlaceCode <> 2) ";
                    // intAvukatta 1 keeps rows whose SendLawyer is null or 'False', 2 keeps rows
                    // with 'True', and any other value applies no SendLawyer filter. The other two
                    // branches ignore intAvukatta.
                    if (intAvukatta == 1)
                        strSql += "AND (Promissory.SendLawyer is null OR Promissory.SendLawyer='False') ";
                    if (intAvukatta == 2)
                        strSql += "AND Promissory.SendLawyer='True' ";
                    // The GROUP BY lists the code columns used inside the Definitions subqueries
                    // as well as the selected columns, because SQL Server requires every
                    // non-aggregated column referenced in a grouped query to be grouped.
                    strSql += "GROUP BY Promissory.StudentNumber, Student.StudentName, Student.StudentSurname, ";
                    strSql += "Student.ClassCode, Student.GuardianName, Student.GuardianSurname, Student.MotherName, Student.MotherSurname, ";
                    strSql += "Student.FatherName, Student.FatherSurname, SendAlert, SendAlertMother, SendAlertFather, ClassName, ";
                    strSql += "Student.DepartmentCode, Student.BranchCode, Student.SchoolCode, Student.LastStateCode, Student.CourseCode, Student.ReferanceCode ";
                    strSql += "ORDER BY Promissory.StudentNumber ";
                }
                else if (bToplamOdeme)
                {
                    // With no date filter and no unpaid condition, this branch totals every
                    // definite promissory of the student, paid or not, so Total, PayedTotal and
                    // ToplamKalan cover the whole record.
                    strSql = "SELECT Promissory.StudentNumber, Student.StudentName, Student.StudentSurname, ";
                    strSql += "Student.ClassCode, Student.GuardianName, Student.GuardianSurname, Student.MotherName, Student.MotherSurname, ";
                    strSql += "Student.FatherName, Student.FatherSurname, SendAlert, SendAlertMother, SendAlertFather, ClassName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName, ";
                    strSql += "SUM(Total) AS Total, SUM(PayedTotal) AS PayedTotal, SUM(Total-PayedTotal) AS ToplamKalan ";
                    strSql += "FROM Promissory INNER JOIN Student ON Promissory.StudentNumber = Student.StudentNumber ";
                    strSql += "LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode ";
                    strSql += "WHERE (Promissory.StudentNumber = @StudentNumber) AND ";
                    strSql += "(@DetailNumber = 0 OR (@DetailNumber > 0 AND Promissory.DetailNumber = @DetailNumber)) AND ";
                    if (strDonemTipi == "1" || strDonemTipi == "2")
                        strSql += "(Promissory.DetailNumber <> 4) AND ";
                    strSql += "(PromissoryDefinite = 1) AND (@DefaultUser = 0 OR (@DefaultUser = 1 AND Active = 1)) AND (PaymentPlaceCode <> 2) ";
                    strSql += "GROUP BY Promissory.StudentNumber, Student.StudentName, Student.StudentSurname, ";
                    strSql += "Student.ClassCode, Student.GuardianName, Student.GuardianSurname, Student.MotherName, Student.MotherSurname, ";
                    strSql += "Student.FatherName, Student.FatherSurname, SendAlert, SendAlertMother, SendAlertFather, ClassName, ";
                    strSql += "Student.DepartmentCode, Student.BranchCode, Student.SchoolCode, Student.LastStateCode, Student.CourseCode, Student.ReferanceCode ";
                    strSql += "ORDER BY Promissory.StudentNumber ";
                }
                else
                {
                    // TOP (1) with ORDER BY FixedDate returns the earliest-due row in the range,
                    // with its id and payment fields. This branch tests only Total <> PayedTotal,
                    // so it has no 0.0099 threshold, and a row with PayedTotal above Total also
                    // qualifies.
                    strSql = "SELECT TOP (1) PromissoryId, Promissory.StudentNumber, DetailNumber, FixedDate, Total, PayedTotal, (Total-PayedTotal) AS ToplamKalan, PromissoryCancel, ";
                    strSql += "PromissoryDefinite, Promissory.Status, DocumentType, PaymentPlaceCode, Active, PosType, AccountCode, BankCode, Student.StudentName,";
                    strSql += "Student.StudentSurname, Student.ClassCode, Student.GuardianName, Student.GuardianSurname, Student.MotherName, Student.MotherSurname, ";
                    strSql += "Student.FatherName, Student.FatherSurname, SendAlert, SendAlertMother, SendAlertFather, ClassName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.DepartmentCode = Definitions.Code AND Type = 2) AS DepartmentName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.BranchCode = Definitions.Code AND Type = 3) AS BranchName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.SchoolCode = Definitions.Code AND Type = 4) AS SchoolName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.LastStateCode = Definitions.Code AND Type = 5) AS LastStateName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.CourseCode = Definitions.Code AND Type = 7) AS CourseName, ";
                    strSql += "(SELECT Value1 FROM Definitions WHERE Student.ReferanceCode = Definitions.Code AND Type = 8) AS ReferanceName ";
                    strSql += "FROM Promissory INNER JOIN Student ON Promissory.StudentNumber = Student.StudentNumber ";
                    strSql += "LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode ";
                    strSql += "WHERE (Total <> PayedTotal) AND (Promissory.StudentNumber = @StudentNumber) AND ";
                    strSql += "(Promissory.FixedDate >= @Odeme1) AND (Promissory.FixedDate <= @Odeme2) AND ";
                    strSql += "(@DetailNumber = 0 OR (@DetailNumber > 0 AND Promissory.DetailNumber = @DetailNumber)) AND ";
                    if (strDonemTipi == "1" || strDonemTipi == "2")
                        strSql += "(Promissory.DetailNumber <> 4) AND ";
                    strSql += "(PromissoryDefinite = 1) AND (@DefaultUser = 0 OR (@DefaultUser = 1 AND Active = 1)) AND (PaymentPlaceCode <> 2) ";
                    strSql += "ORDER BY Promissory.FixedDate ";
                }
                SqlCommand cmd = new SqlCommand(strSql, SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.Text;
                cmd.Connection = SqlHelper.BaseConnection;
                // AddWithValue infers the SQL type from the .NET value, so the dates go as
                // datetime and the numbers as int.
                cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                cmd.Parameters.AddWithValue("@DetailNumber", intPromissoryType);
                cmd.Parameters.AddWithValue("@DefaultUser", Security.DefaultUser);
                // The date parameters are added exactly when the chosen text uses them: when bLate
                // is true, or when both flags are false. With bLate false and bToplamOdeme true,
                // the grouped all-dates text has no @Odeme1 or @Odeme2, and none are added.
                if(bLate || !bToplamOdeme)
                {
                    cmd.Parameters.AddWithValue("@Odeme1", dtDate1);
                    cmd.Parameters.AddWithValue("@Odeme2", dtDate2);
                }
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                // An empty result yields null rather than an empty table, so callers must check
                // for null, which is also what the catch returns.
                if (dr.HasRows)
                {
                    dt.Load(dr);
                    // Only the all-dates grouped result is adjusted: cash payments recorded in
                    // PromissoryPayment are added to both Total and PayedTotal of each student
                    // row.
                    if (!bLate && bToplamOdeme && dt!=null && dt.Rows.Count>0)
                    {
                        // Columns that come from aggregate expressions can be marked read-only by
                        // Load; they are unlocked so the loop can write to them.
                        dt.Columns["Total"].ReadOnly = false;
                        dt.Columns["PayedTotal"].ReadOnly = false;
                        // The outer reader is closed before the loop because each iteration opens
                        // another reader on the same BaseConnection. A connection without multiple
                        // active result sets allows only one open reader at a time. The later
                        // dr.Close() on the already closed reader does nothing.
                        dr.Close();
                        // DefaultView has no sort or filter set here, so index i addresses the
                        // table's rows in their loaded order.
                        for (int i = 0; i < dt.DefaultView.Count; i++)
                        {
                            // The cash query repeats the outer filters (student, detail number,
                            // strDonemTipi, DefaultUser and PaymentPlaceCode <> 2) against
                            // PromissoryPayment, restricted to PayedCash = 1, and sums PayedTotal
                            // for the student.
                            strSql = "SELECT StudentNumber, SUM(PayedTotal) AS PayedTotal FROM PromissoryPayment ";
                            strSql += "WHERE StudentNumber = @StudentNumber AND PayedCash = 1 AND ";
                            strSql += "(@DetailNumber = 0 OR (@DetailNumber > 0 AND DetailNumber = @DetailNumber)) AND ";
                            if (strDonemTipi == "1" || strDonemTipi == "2")
                                strSql += "(DetailNumber <> 4) AND ";
                            strSql += "(@DefaultUser = 0 OR (@DefaultUser = 1 AND Active = 1)) AND (PaymentPlaceCode <> 2) ";
                            strSql += "GROUP BY StudentNumber";
                            cmd = new SqlCommand(strSql, SqlHelper.BaseConnection);
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = SqlHelper.BaseConnection;
                            cmd.Parameters.AddWithValue("@StudentNumber", dt.DefaultView[i]["StudentNumber"]);
                            cmd.Parameters.AddWithValue("@DetailNumber", intPromissoryType);
                            cmd.Parameters.AddWithValue("@DefaultUser", Security.DefaultUser);
                            SqlDataReader cash = cmd.ExecuteReader();
                            if (cash.HasRows)
                            {
                                cash.Read();
                                if (cash["PayedTotal"] != System.DBNull.Value)
                                {
                                    // The same cash amount is added to both columns, so their
                                    // difference does not change. For example, Total 1000 and
                                    // PayedTotal 400 with 200 in cash become 1200 and 600, and
                                    // ToplamKalan, which is not touched, stays 600. A NULL cash
                                    // sum is skipped, leaving the row as loaded.
                                    dt.DefaultView[i]["Total"] = Convert.ToDouble(dt.DefaultView[i]["Total"]) + Convert.ToDouble(cash["PayedTotal"]);
                                    dt.DefaultView[i]["PayedTotal"] = Convert.ToDouble(dt.DefaultView[i]["PayedTotal"]) + Convert.ToDouble(cash["PayedTotal"]);
                                    dt.DefaultView[i].EndEdit();
                                }
                                cash.Close();
                            }
                            else
                                cash.Close();
                        }
                        // AcceptChanges marks the edited rows as unchanged, so the returned table
                        // carries no pending modifications from this adjustment.
                        dt.AcceptChanges();
                    }
                }
                else
                {
                    dt = null;
                }

                dr.Close();
                SqlHelper.BaseConnection.Close();
                return dt;
            }
            catch (Exception exp)
            {
                logger.ADD("DbStudent.cs", "GetCurrentPromissory(int intStudentNumber, int intPromissoryType)", exp.Source, exp.Message);
                return null;
            }
        }
        /// <summary>
        /// Runs the ListPromissoryPaymentCurrent2 procedure for one student, detail number and
        /// promissory id, and returns its rows, or null when it returns none or anything throws.
        /// </summary>
        public DataTable GetCurrentPromissory(int intStudentNumber,int intPromissoryType, int intPromissoryId)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand("ListPromissoryPaymentCurrent2", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                cmd.Parameters.AddWithValue("@DetailNumber", intPromissoryType);
                cmd.Parameters.AddWithValue("@PromissoryId", intPromissoryId);
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                if (dr.HasRows)
                {
                    dt.Load(dr);
                }
                else
                {
                    dt = null;
                }

                dr.Close();
                SqlHelper.BaseConnection.Close();
                return dt;
            }
            catch (Exception exp)
            {
                logger.ADD("DbStudent.cs", "GetCurrentPromissory(int intStudentNumber, int intPromissoryType,int intPromissoryId)", exp.Source, exp.Message);
                return null;
            }
        }
        /// <summary>
        /// Returns the summed unpaid amount as a string, running the query on dc.cmd rather than
        /// BaseConnection. dc.RefreshCommand is called before the text and parameters are set, and
        /// dc.Connect before execution. DetailNumber always filters here, so passing 0 matches only
        /// rows whose DetailNumber is 0.
        /// </summary>
        public string GetLatedTotalDebt(int intStudentNumber, int intPromissoryType, DateTime dtDate1, DateTime dtDate2)
        {
            try
            {
                // The unpaid part (Total minus PayedTotal) of the rows that still have an unpaid
                // balance. Both date bounds are inclusive.
                string strSql = "SELECT SUM(Total-PayedTotal) AS TotalDebt FROM Promissory WHERE PromissoryDefinite = 1 AND FixedDate >= @Date1 AND ";
                strSql += "FixedDate <= @Date2 AND StudentNumber = @StudentNumber AND Total > PayedTotal AND DetailNumber = @DetailNumber";
                dc.RefreshCommand();
                dc.cmd.CommandText = strSql;
                dc.cmd.CommandType = CommandType.Text;
                dc.cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                dc.cmd.Parameters.AddWithValue("@DetailNumber", intPromissoryType);
                dc.cmd.Parameters.AddWithValue("@Date1", dtDate1);
                dc.cmd.Parameters.AddWithValue("@Date2", dtDate2);
                dc.Connect("DonemDb", 0);
                object obj = dc.cmd.ExecuteScalar();
                dc.conn.Close();
                // SUM over no matching rows gives a single NULL, which arrives as DBNull and
                // becomes "0". A real sum is formatted by ToString using the current culture.
                if (obj != System.DBNull.Value)
                    return obj.ToString();
                return "0";
            }
            catch (Exception exp)
            {
                logger.ADD("DbStudent.cs", "GetLatedTotalDebt(int intStudentNumber, int intPromissoryType)", exp.Source, exp.Message);
                return "0";
            }
        }
        /// <summary>
        /// Uses the same filters as GetLatedTotalDebt but counts the matching rows. COUNT(*) never
        /// returns NULL, so the DBNull check never applies, and no match gives "0" from the count
        /// itself.
        /// </summary>
        public string GetLatedTotalCount(int intStudentNumber, int intPromissoryType, DateTime dtDate1, DateTime dtDate2)
        {
            try
            {
                string strSql = "SELECT Count(*) AS LateCount FROM Promissory WHERE PromissoryDefinite = 1 AND FixedDate >= @Date1 AND ";
                strSql += "FixedDate <= @Date2 AND StudentNumber = @StudentNumber AND Total > PayedTotal AND DetailNumber = @DetailNumber";
                dc.RefreshCommand();
                dc.cmd.CommandText = strSql;
                dc.cmd.CommandType = CommandType.Text;
                dc.cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                dc.cmd.Parameters.AddWithValue("@DetailNumber", intPromissoryType);
                dc.cmd.Parameters.AddWithValue("@Date1", dtDate1);
                dc.cmd.Parameters.AddWithValue("@Date2", dtDate2);
                dc.Connect("DonemDb", 0);
                object obj = dc.cmd.ExecuteScalar();
                dc.conn.Close();
                if (obj != System.DBNull.Value)
                    return obj.ToString();
                return "0";
            }
            catch (Exception exp)
            {
                logger.ADD("DbStudent.cs", "GetLatedTotalCount(int intStudentNumber, int intPromissoryType)", exp.Source, exp.Message);
                return "0";
            }
        }
        /// <summary>
        /// Calls the ListPromissoryCurrentDebt procedure and returns the first column of its first
        /// row as a string. If the procedure returns no row, ExecuteScalar gives null rather than
        /// DBNull; ToString then raises an exception, and the catch returns "0", so that case also
        /// ends as "0".
        /// </summary>
        public string GetCurrentTotalDebt(int intStudentNumber, int intPromissoryType)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = SqlHelper.BaseConnection;
                cmd.CommandText = "ListPromissoryCurrentDebt";
                cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                cmd.Parameters.AddWithValue("@DetailNumber", intPromissoryType);
                object obj = cmd.ExecuteScalar();
                SqlHelper.BaseConnection.Close();
                if (obj != System.DBNull.Value)
                    return obj.ToString();
                return "0";
            }
            catch (Exception exp)
            {
                logger.ADD("DbStudent.cs", "GetCurrentTotalDebt(int intStudentNumber, int intPromissoryType)", exp.Source, exp.Message);
                return "0";
            }
        }
        /// <summary>
        /// Computes overdue debt with stricter rules than GetLatedTotalDebt. A row counts only if
        /// its due date is more than one day in the past, it falls in Date1 up to but excluding
        /// Date2, and its open amount exceeds 0.0099. intDetailNumber of 0 or below drops the
        /// detail filter and covers all detail numbers.
        /// </summary>
        public string GetLatedTotalDebt2(int intStudentNumber, int intDetailNumber, DateTime dtDate1, DateTime dtDate2,int intAvukatta)
        {
            try
            {
                string strSql = "SELECT SUM(Total-PayedTotal) AS TotalDebt FROM Promissory WHERE PromissoryDefinite = 1 AND ";
                // GETDATE() - 1 subtracts one day in T-SQL, so for a run at noon, FixedDate must
                // be before noon of the previous day.
                strSql += "(FixedDate < GETDATE() - 1) AND (FixedDate >= @Date1) AND (Promissory.FixedDate < @Date2) AND StudentNumber = @StudentNumber AND Total > PayedTotal AND (Total - PayedTotal > 0.0099) ";
                // The @DetailNumber parameter is added only when the text refers to it. Both
                // places use the same > 0 test, and the two tests must stay in step.
                if (intDetailNumber > 0) 
                    strSql += "AND DetailNumber = @DetailNumber ";
                // SendLawyer is filtered as in GetCurrentPromissory: 1 keeps null or 'False', 2
                // keeps 'True', and any other value adds no condition.
                if (intAvukatta == 1)
                    strSql += "AND (Promissory.SendLawyer is null OR Promissory.SendLawyer='False') ";
                if (intAvukatta == 2)
                    strSql += "AND Promissory.SendLawyer='True' ";
                dc.RefreshCommand();
                dc.cmd.CommandText = strSql;
                dc.cmd.CommandType = CommandType.Text;
                dc.cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                dc.cmd.Parameters.AddWithValue("@Date1", dtDate1);
                dc.cmd.Parameters.AddWithValue("@Date2", dtDate2);
                if (intDetailNumber > 0) 
                    dc.cmd.Parameters.AddWithValue("@DetailNumber", intDetailNumber);
                dc.Connect("DonemDb", 0);
                object obj = dc.cmd.ExecuteScalar();
                dc.conn.Close();
                if (obj != System.DBNull.Value)
                    return obj.ToString();
                return "0";
            }
            catch (Exception exp)
            {
                logger.ADD("DbStudent.cs", "GetLatedTotalDebt2(int intStudentNumber, int intPromissoryType)", exp.Source, exp.Message);
                return "0";
            }
        }
        /// <summary>
        /// Counts the rows that GetLatedTotalDebt2 would sum, using the same date, remainder,
        /// detail and SendLawyer conditions, so with equal arguments the two results describe the
        /// same set of rows.
        /// </summary>
        public string GetLatedTotalCount2(int intStudentNumber, int intDetailNumber, DateTime dtDate1, DateTime dtDate2, int intAvukatta)
        {
            try
            {
                string strSql = "SELECT Count(*) AS LateCount FROM Promissory WHERE PromissoryDefinite = 1 AND (FixedDate < GETDATE() - 1) AND FixedDate >= @Date1 AND ";
                strSql += "FixedDate < @Date2 AND StudentNumber = @StudentNumber AND Total > PayedTotal AND (Total - PayedTotal > 0.0099) ";
                if (intDetailNumber > 0) 
                    strSql += "AND DetailNumber = @DetailNumber ";
                if (intAvukatta == 1)
                    strSql += "AND (Promissory.SendLawyer is null OR Promissory.SendLawyer='False') ";
                if (intAvukatta == 2)
                    strSql += "AND Promissory.SendLawyer='True' ";
                dc.RefreshCommand();
                dc.cmd.CommandText = strSql;
                dc.cmd.CommandType = CommandType.Text;
                dc.cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                dc.cmd.Parameters.AddWithValue("@Date1", dtDate1);
                dc.cmd.Parameters.AddWithValue("@Date2", dtDate2);
                if (intDetailNumber > 0) dc.cmd.Parameters.AddWithValue("@DetailNumber", intDetailNumber);
                dc.Connect("DonemDb", 0);
                object obj = dc.cmd.ExecuteScalar();
                dc.conn.Close();
                if (obj != System.DBNull.Value)
                    return obj.ToString();
                return "0";
            }
            catch (Exception exp)
            {
                logger.ADD("DbStudent.cs", "GetLatedTotalCount2(int intStudentNumber, int intPromissoryType)", exp.Source, exp.Message);
                return "0";
            }
        }
        /// <summary>
        /// Loads the invoice rows for one student and detail number into the StudentInvoice table
        /// in dsStudents and adds a bool Changed column. Unlike the other fill methods, its catch
        /// closes BaseConnection before logging.
        /// </summary>
        public void FillStudentInvoice(int intStudentNumber, int intDetailNumber)
        {
            try
            {
                SqlHelper.OpenConnection();
                if (dsStudents.Tables["StudentInvoice"].Rows.Count > 0)
                    dsStudents.Tables["StudentInvoice"].Clear();
                daInvoice.SelectCommand.Parameters["@StudentNumber"].Value = intStudentNumber;
                daInvoice.SelectCommand.Parameters["@DetailNumber"].Value = intDetailNumber;
                daInvoice.Fill(dsStudents.Tables["StudentInvoice"]);
                // Rows filled before the column exists get DBNull in Changed, since the column is
                // added without a default. DefaultValue false is set afterwards, so it applies
                // only to rows added later, including those from later fills once the column is
                // present.
                if (!dsStudents.Tables["StudentInvoice"].Columns.Contains("Changed"))
                    dsStudents.Tables["StudentInvoice"].Columns.Add("Changed", typeof(bool));
                dsStudents.Tables["StudentInvoice"].Columns["Changed"].DefaultValue = false;
                SqlHelper.BaseConnection.Close();
            }
            catch (Exception exp)
            {
                SqlHelper.BaseConnection.Close();
                logger.ADD("DbStudent.cs", "FillStudentInvoice(int intStudentNumber, int intDetailNumber)", exp.Source, exp.Message);
            }
        }
        /// <summary>
        /// Runs ListPaymentDetails and returns all its rows. An empty result gives an empty table,
        /// not null as in GetCurrentPromissory, while an exception gives null.
        /// </summary>
        public DataTable GetPromissoryDetails(int intStudentNumber, int intDetailNumber)
        {
            try
            {
                SqlHelper.OpenConnection();
                SqlCommand cmd = new SqlCommand("ListPaymentDetails", SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@StudentNumber", intStudentNumber);
                cmd.Parameters.AddWithValue("@DetailNumber", intDetailNumber);
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(dr);
                dr.Close();
                return dt;
            }
            catch (Exception exp)
            {
                logger.ADD("DbStudent.cs", "GetPromissoryDetails(int intStudentNumber, int intDetailNumber)", exp.Source, exp.Message);
                return null;
            }
        }
    }
}
