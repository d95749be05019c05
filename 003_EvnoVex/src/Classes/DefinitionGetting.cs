/*
 * Fetches lookup lists from the database into DataTables and, when a ComboBox is passed, binds the
 * list to it. Most methods repeat one sequence: get a table from a data class
 * (DbDefinitions.RetrieveDefinition with a numeric code, DbClassDef, DbCustomMessage or
 * DbPersonnel) or from a direct SqlCommand, optionally insert an empty row at index 0, then set
 * the combo's DataSource followed by ValueMember and DisplayMember. Apart from the Logger field
 * and SqlHelper's shared connections, no state is kept between calls. Any exception is handed to
 * the Logger with the file name and method signature, and null is returned, so callers must test
 * the result for null.
 */
using System;
using System.Windows.Forms;
using EvnoVex.Components;
using System.Data;
using EvnoVex.Business;
using System.Data.SqlClient;



namespace EvnoVex.Classes
{
    class DefinitionGetting
    {
        /// <summary>
        /// Used by every method of an instance: each catch block passes it the source file name,
        /// the method's signature text, ex.Source and ex.Message instead of rethrowing.
        /// </summary>
        Logger logger = new Logger();
        public String m_strSistemSablonAdi = "SİSTEM ŞABLONU"; 

        public DefinitionGetting()
        {
        }

        /// <summary>
        /// Sets TemplateType on a new DbCustomMessage before calling Init. The combo is bound to
        /// its bindsCustomMessage binding source rather than to a table, and the method returns the
        /// CustomMessage table of dsCustomMessage.
        /// </summary>
        public DataTable GetCustomMessage(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow, Int16 intTempType)
        {
            try
            {
                DbCustomMessage dbCustomMessage = new DbCustomMessage();
                dbCustomMessage.TemplateType = intTempType;
                dbCustomMessage.Init();
                if (cmb != null)
                {
                    cmb.DataSource = dbCustomMessage.bindsCustomMessage;
                    cmb.DisplayMember = strDisplayMember;
                    cmb.ValueMember = strValueMember;
                }
                // The DataSet's string indexer returns null when no table has this name, so a null
                // result here does not always mean a logged failure.
                return dbCustomMessage.dsCustomMessage.Tables["CustomMessage"];
                

            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetCustomMessage(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow, Int16 intTempType)", ex.Source, ex.Message);
                return null;
            }
        }

        public DataTable GetTerm(ComboBox cmb, bool _InsertActiveTerm)
        {
            try
            {
                SqlHelper.OpenConnection2();

                string strSql = "ListTerm";
                SqlCommand cmd = new SqlCommand(strSql, SqlHelper.BaseConnection2);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@DbType", "D");

                // Load copies all rows before the reader and the connection are closed, so the
                // returned table does not need the connection to stay open.
                SqlDataReader dr = cmd.ExecuteReader();

                DataTable dt = new DataTable();
                dt.Load(dr);
                dr.Close();
                SqlHelper.BaseConnection2.Close();

                // Hides rows whose UseOut is set and non-zero. With _InsertActiveTerm false the
                // filter becomes "(UseOut IS NULL OR UseOut = 0) AND (Active <> 'True')", which
                // also hides the active term; with true the active term stays visible.
                dt.DefaultView.RowFilter = "(UseOut IS NULL OR UseOut = 0)";
                if(!_InsertActiveTerm)
                    dt.DefaultView.RowFilter += " AND (Active <> 'True')";

                if (cmb != null)
                {
                    // Bound to DefaultView rather than dt, so the row filter above limits what the
                    // combo lists.
                    cmb.DataSource = dt.DefaultView;
                    cmb.DisplayMember = "TermName";
                    cmb.ValueMember = "TermName";
                }
                // Rows of the returned table are unfiltered; callers that want the filtered list
                // must read dt.DefaultView.
                return dt;
            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetTerm(ComboBox cmb, bool _InsertActiveTerm)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Loads DbClassDef data and works on the ClassDef table of its dsClassDef set. When
        /// bAddNullRow is true, a row with every column at its default is placed first so the combo
        /// can offer an empty choice. If the table's constraints reject such a row, the exception
        /// goes to the catch and null is returned.
        /// </summary>
        public DataTable GetClasses(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)
        {
            try
            {
                DbClassDef m_dbCrtClass = new DbClassDef();

                m_dbCrtClass.LoadData();
                DataTable dtTemp = m_dbCrtClass.dsClassDef.Tables["ClassDef"];

                if (bAddNullRow == true)
                {
                    DataRow rowTemp = dtTemp.NewRow();
                    dtTemp.Rows.InsertAt(rowTemp, 0);
                }
                if (cmb != null)
                {
                    // The sort is set only when a combo is passed, and it reorders only
                    // DefaultView; the blank row stays at index 0 of Rows. This combo is bound to
                    // the sorted view, while most other methods here bind the table itself.
                    dtTemp.DefaultView.Sort = "ClassName";
                    cmb.DataSource = dtTemp.DefaultView;
                    cmb.ValueMember = strValueMember;
                    cmb.DisplayMember = strDisplayMember;
                    return dtTemp;
                }
                else
                {
                    return dtTemp;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetClasses(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Gets the rows for definition code 2 from a new DbDefinitions. If RetrieveDefinition
        /// returns null and bAddNullRow is true, NewRow throws and the catch returns null. With
        /// bAddNullRow false and no combo, the null is returned as it is.
        /// </summary>
        public DataTable GetDepartments(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)
        {
            try
            {
                DbDefinitions m_dbCrtDefinitions = new DbDefinitions();

                DataTable dtTemp = m_dbCrtDefinitions.RetrieveDefinition(2);

                if (bAddNullRow == true)
                {
                    DataRow rowTemp = dtTemp.NewRow();
                    dtTemp.Rows.InsertAt(rowTemp, 0);
                }
                if (cmb != null)
                {
                    // The combo gets the table itself, so it lists rows in the order
                    // RetrieveDefinition returned them, with the optional blank row first.
                    cmb.DataSource = dtTemp;
                    cmb.ValueMember = strValueMember;
                    cmb.DisplayMember = strDisplayMember;
                    return dtTemp;
                }
                else
                {
                    return dtTemp;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetDepartments(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same sequence as GetDepartments, passing definition code 18 to RetrieveDefinition.
        /// </summary>
        public DataTable GetTaksitTuru(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)
        {
            try
            {
                DbDefinitions m_dbCrtDefinitions = new DbDefinitions();

                DataTable dtTemp = m_dbCrtDefinitions.RetrieveDefinition(18);

                if (bAddNullRow == true)
                {
                    DataRow rowTemp = dtTemp.NewRow();
                    dtTemp.Rows.InsertAt(rowTemp, 0);
                }
                if (cmb != null)
                {
                    cmb.DataSource = dtTemp;
                    cmb.ValueMember = strValueMember;
                    cmb.DisplayMember = strDisplayMember;
                    return dtTemp;
                }
                else
                {
                    return dtTemp;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetTaksitTuru(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Runs a text query on the first shared connection, while GetTerm uses the second. It
        /// groups the Type 16 definition rows by Value8, so the result has one Value8 column
        /// holding each distinct value once, in ascending order, with NULLs collapsed into one row.
        /// Both member arguments should therefore be Value8, because a ValueMember that names a
        /// missing column makes the assignment throw into the catch.
        /// </summary>
        public DataTable GetServisno(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)
        {
            try
            {
                SqlHelper.OpenConnection();

                // Example: Type 16 rows with (Value1, Value8) of ("A", "X"), ("A", "Y") and ("B",
                // "X") give the rows "X" and "Y" here, while GetPlaka gives "A" and "B".
                string strSql = "SELECT Value8 FROM Definitions WHERE Type=16 GROUP BY Value8 ORDER BY Value8";
                SqlCommand cmd = new SqlCommand(strSql, SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.Text;

                SqlDataReader dr = cmd.ExecuteReader();

                DataTable dt = new DataTable();
                dt.Load(dr);
                dr.Close();
                SqlHelper.BaseConnection.Close();

                // The blank row is inserted after the query has sorted the values, so it comes
                // first instead of being sorted among them.
                if (bAddNullRow == true)
                {
                    DataRow rowTemp = dt.NewRow();
                    dt.Rows.InsertAt(rowTemp, 0);
                }
                if (cmb != null)
                {
                    cmb.DataSource = dt;
                    cmb.ValueMember = strValueMember;
                    cmb.DisplayMember = strDisplayMember;
                    return dt;
                }
                else
                {
                    return dt;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetServisno(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same as GetServisno but over Value1 of the Type 16 rows, so the members should name
        /// Value1.
        /// </summary>
        public DataTable GetPlaka(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)
        {
            try
            {
                SqlHelper.OpenConnection();

                string strSql = "SELECT Value1 FROM Definitions WHERE Type=16 GROUP BY Value1 ORDER BY Value1";
                SqlCommand cmd = new SqlCommand(strSql, SqlHelper.BaseConnection);
                cmd.CommandType = CommandType.Text;

                SqlDataReader dr = cmd.ExecuteReader();

                DataTable dt = new DataTable();
                dt.Load(dr);
                dr.Close();
                SqlHelper.BaseConnection.Close();

                if (bAddNullRow == true)
                {
                    DataRow rowTemp = dt.NewRow();
                    dt.Rows.InsertAt(rowTemp, 0);
                }
                if (cmb != null)
                {
                    cmb.DataSource = dt;
                    cmb.ValueMember = strValueMember;
                    cmb.DisplayMember = strDisplayMember;
                    return dt;
                }
                else
                {
                    return dt;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetPlaka(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same sequence as GetDepartments with definition code 3; the member arguments must name
        /// columns of the table RetrieveDefinition returns.
        /// </summary>
        public DataTable GetBranches(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)
        {
            try
            {
                DbDefinitions m_dbCrtDefinitions = new DbDefinitions();

                DataTable dtTemp = m_dbCrtDefinitions.RetrieveDefinition(3);

                if (bAddNullRow == true)
                {
                    DataRow rowTemp = dtTemp.NewRow();
                    dtTemp.Rows.InsertAt(rowTemp, 0);
                }
                if (cmb != null)
                {
                    cmb.DataSource = dtTemp;
                    cmb.ValueMember = strValueMember;
                    cmb.DisplayMember = strDisplayMember;
                    return dtTemp;
                }
                else
                {
                    return dtTemp;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetBranches(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same sequence as GetDepartments, passing definition code 4.
        /// </summary>
        public DataTable GetSchools(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)
        {
            try
            {
                DbDefinitions m_dbCrtDefinitions = new DbDefinitions();

                DataTable dtTemp = m_dbCrtDefinitions.RetrieveDefinition(4);

                if (bAddNullRow == true)
                {
                    DataRow rowTemp = dtTemp.NewRow();
                    dtTemp.Rows.InsertAt(rowTemp, 0);
                }
                if (cmb != null)
                {
                    cmb.DataSource = dtTemp;
                    cmb.ValueMember = strValueMember;
                    cmb.DisplayMember = strDisplayMember;
                    return dtTemp;
                }
                else
                {
                    return dtTemp;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetSchools(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)", ex.Source, ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Same sequence as GetDepartments with code 5; the combo shows the rows in the order they
        /// were retrieved.
        /// </summary>
        public DataTable GetLastStatus(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)
        {
            try
            {
                DbDefinitions m_dbCrtDefinitions = new DbDefinitions();

                DataTable dtTemp = m_dbCrtDefinitions.RetrieveDefinition(5);

                if (bAddNullRow == true)
                {
                    DataRow rowTemp = dtTemp.NewRow();
                    dtTemp.Rows.InsertAt(rowTemp, 0);
                }
                if (cmb != null)
                {
                    cmb.DataSource = dtTemp;
                    cmb.ValueMember = strValueMember;
                    cmb.DisplayMember = strDisplayMember;
                    return dtTemp;
                }
                else
                {
                    return dtTemp;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetLastStatus(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same sequence as GetDepartments, passing definition code 7 to RetrieveDefinition.
        /// </summary>
        public DataTable GetCourseTypes(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)
        {
            try
            {
                DbDefinitions m_dbCrtDefinitions = new DbDefinitions();

                DataTable dtTemp = m_dbCrtDefinitions.RetrieveDefinition(7);

                if (bAddNullRow == true)
                {
                    DataRow rowTemp = dtTemp.NewRow();
                    dtTemp.Rows.InsertAt(rowTemp, 0);
                }
                if (cmb != null)
                {
                    cmb.DataSource = dtTemp;
                    cmb.ValueMember = strValueMember;
                    cmb.DisplayMember = strDisplayMember;
                    return dtTemp;
                }
                else
                {
                    return dtTemp;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetCourseTypes(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same sequence as GetDepartments with definition code 8.
        /// </summary>
        public DataTable GetReferances(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)
        {
            try
            {
                DbDefinitions m_dbCrtDefinitions = new DbDefinitions();

                DataTable dtTemp = m_dbCrtDefinitions.RetrieveDefinition(8);

                if (bAddNullRow == true)
                {
                    DataRow rowTemp = dtTemp.NewRow();
                    dtTemp.Rows.InsertAt(rowTemp, 0);
                }
                if (cmb != null)
                {
                    cmb.DataSource = dtTemp;
                    cmb.ValueMember = strValueMember;
                    cmb.DisplayMember = strDisplayMember;
                    return dtTemp;
                }
                else
                {
                    return dtTemp;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetReferances(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads its list from DbPersonnel.RetrieveAdvisorTeacherList instead of DbDefinitions. It
        /// is the only method here that tests the table for null before using it, and it returns
        /// null without logging when no table comes back.
        /// </summary>
        public DataTable GetTeachers(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)
        {
            try
            {
                DbPersonnel m_dbPersonnel = new DbPersonnel(false);

                DataTable dtTemp = m_dbPersonnel.RetrieveAdvisorTeacherList();

                if (dtTemp != null)
                {

                    if (bAddNullRow == true)
                    {
                        // The blank row's LeaveState is set to false, so that column holds a
                        // boolean rather than DBNull for the empty choice. The table must have a
                        // LeaveState column, otherwise the assignment throws and null is returned.
                        DataRow rowTemp = dtTemp.NewRow();
                        rowTemp["LeaveState"] = false;
                        rowTemp.EndEdit();
                        dtTemp.Rows.InsertAt(rowTemp, 0);
                    }
                    if (cmb != null)
                    {
                        // Bound like the DbDefinitions lists: the table itself, unsorted, with the
                        // blank row first when one was requested.
                        cmb.DataSource = dtTemp;

                        cmb.ValueMember = strValueMember;
                        cmb.DisplayMember = strDisplayMember;
                        return dtTemp;
                    }
                    else
                    {
                        return dtTemp;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetTeachers(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same sequence as GetDepartments, passing definition code 9.
        /// </summary>
        public DataTable GetPrivate1(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)
        {
            try
            {
                DbDefinitions m_dbCrtDefinitions = new DbDefinitions();

                DataTable dtTemp = m_dbCrtDefinitions.RetrieveDefinition(9);

                if (bAddNullRow == true)
                {
                    DataRow rowTemp = dtTemp.NewRow();
                    dtTemp.Rows.InsertAt(rowTemp, 0);
                }
                if (cmb != null)
                {
                    cmb.DataSource = dtTemp;
                    cmb.ValueMember = strValueMember;
                    cmb.DisplayMember = strDisplayMember;
                    return dtTemp;
                }
                else
                {
                    return dtTemp;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetPrivate1(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same sequence as GetDepartments with definition code 10.
        /// </summary>
        public DataTable GetPrivate2(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)
        {
            try
            {
                DbDefinitions m_dbCrtDefinitions = new DbDefinitions();

                DataTable dtTemp = m_dbCrtDefinitions.RetrieveDefinition(10);

                if (bAddNullRow == true)
                {
                    DataRow rowTemp = dtTemp.NewRow();
                    dtTemp.Rows.InsertAt(rowTemp, 0);
                }
                if (cmb != null)
                {
                    cmb.DataSource = dtTemp;
                    cmb.ValueMember = strValueMember;
                    cmb.DisplayMember = strDisplayMember;
                    return dtTemp;
                }
                else
                {
                    return dtTemp;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetPrivate2(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same sequence as GetDepartments; this method passes definition code 64.
        /// </summary>
        public DataTable GetPrivate3(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)
        {
            try
            {
                DbDefinitions m_dbCrtDefinitions = new DbDefinitions();

                DataTable dtTemp = m_dbCrtDefinitions.RetrieveDefinition(64);

                if (bAddNullRow == true)
                {
                    DataRow rowTemp = dtTemp.NewRow();
                    dtTemp.Rows.InsertAt(rowTemp, 0);
                }
                if (cmb != null)
                {
                    cmb.DataSource = dtTemp;
                    cmb.ValueMember = strValueMember;
                    cmb.DisplayMember = strDisplayMember;
                    return dtTemp;
                }
                else
                {
                    return dtTemp;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetPrivate3(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)", ex.Source, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same sequence as GetDepartments with definition code 11.
        /// </summary>
        public DataTable GetLessons(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)
        {
            try
            {
                DbDefinitions m_dbCrtDefinitions = new DbDefinitions();

                DataTable dtTemp = m_dbCrtDefinitions.RetrieveDefinition(11);

                if (bAddNullRow == true)
                {
                    DataRow rowTemp = dtTemp.NewRow();
                    dtTemp.Rows.InsertAt(rowTemp, 0);
                }
                if (cmb != null)
                {
                    cmb.DataSource = dtTemp;
                    cmb.ValueMember = strValueMember;
                    cmb.DisplayMember = strDisplayMember;
                    return dtTemp;
                }
                else
                {
                    return dtTemp;
                }
            }
            catch (Exception ex)
            {
                logger.ADD("DefinitionGetting.cs", "GetLessons(ComboBox cmb, string strValueMember, string strDisplayMember, bool bAddNullRow)", ex.Source, ex.Message);
                return null;
            }
        }
    }
}
