using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using EvnoVex.Classes;

namespace EvnoVex.Business
{
    /// <summary>
    /// The user's shortcut keys (table Shortcut of the manager database) in dsShortcut, bound
    /// through bindsShortcut.
    /// </summary>
    public class ShortcutsDB : System.ComponentModel.Component
    {
        public DataSet dsShortcut = new DataSet();
        public BindingSource bindsShortcut = new BindingSource();
        private readonly SqlDataAdapter daShortcut = new SqlDataAdapter();
        private Logger logger = new Logger();
        private const string Columns = "FormId, UserId, FunctionName, ShortcutCaption, ShortcutKey, FunctionType";

        public ShortcutsDB()
        {
            DataTable dt = dsShortcut.Tables.Add("Shortcut");
            dt.Columns.Add("ShortcutId", typeof(int)).AutoIncrement = true;
            dt.Columns["ShortcutId"].AutoIncrementSeed = -1;
            dt.Columns["ShortcutId"].AutoIncrementStep = -1;
            dt.Columns.Add("FormId", typeof(int));
            dt.Columns.Add("UserId", typeof(int));
            dt.Columns.Add("FunctionName", typeof(string));
            dt.Columns.Add("ShortcutCaption", typeof(string));
            dt.Columns.Add("ShortcutKey", typeof(string));
            dt.Columns.Add("FunctionType", typeof(string));
            bindsShortcut.DataSource = dsShortcut;
            bindsShortcut.DataMember = "Shortcut";

            SqlConnection con = SqlHelper.BaseConnection2;
            daShortcut.SelectCommand = new SqlCommand("SELECT ShortcutId, " + Columns + " FROM Shortcut WHERE UserId = @UserId", con);
            daShortcut.SelectCommand.Parameters.Add("@UserId", SqlDbType.Int);
            daShortcut.InsertCommand = new SqlCommand("INSERT INTO Shortcut (" + Columns + ") VALUES (@FormId, @UserId, @FunctionName, @ShortcutCaption, @ShortcutKey, @FunctionType); SELECT ShortcutId, " + Columns + " FROM Shortcut WHERE ShortcutId = SCOPE_IDENTITY()", con);
            daShortcut.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            daShortcut.UpdateCommand = new SqlCommand("UPDATE Shortcut SET ShortcutCaption = @ShortcutCaption, ShortcutKey = @ShortcutKey, FunctionType = @FunctionType WHERE ShortcutId = @ShortcutId", con);
            daShortcut.DeleteCommand = new SqlCommand("DELETE FROM Shortcut WHERE ShortcutId = @ShortcutId", con);
            // INSERT takes every column but the id; UPDATE only the caption, key and type (ordinals 4-6).
            foreach (SqlCommand cmd in new[] { daShortcut.InsertCommand, daShortcut.UpdateCommand })
                foreach (DataColumn c in dt.Columns)
                    if (c.ColumnName != "ShortcutId" && (cmd == daShortcut.InsertCommand || c.Ordinal > 3))
                        cmd.Parameters.Add("@" + c.ColumnName, c.DataType == typeof(int) ? SqlDbType.Int : SqlDbType.NVarChar, 0, c.ColumnName);
            daShortcut.UpdateCommand.Parameters.Add("@ShortcutId", SqlDbType.Int, 0, "ShortcutId");
            daShortcut.DeleteCommand.Parameters.Add("@ShortcutId", SqlDbType.Int, 0, "ShortcutId");
        }

        /// <summary>
        /// Loads the rows of one user. On error the table stays empty and the error is logged.
        /// </summary>
        public void LoadData(int intUserId)
        {
            try
            {
                dsShortcut.Tables["Shortcut"].Clear();
                SqlHelper.OpenConnection2();
                daShortcut.SelectCommand.Parameters["@UserId"].Value = intUserId;
                daShortcut.Fill(dsShortcut, "Shortcut");
            }
            catch (Exception exp)
            {
                logger.ADD("ShortcutsDB.cs", "LoadData(int intUserId)", exp.Source, exp.Message);
            }
        }

        public int ReflectSecurityTableChanges(DataSet dsDataSet, string srcTable)
        {
            try
            {
                bindsShortcut.EndEdit();
                SqlHelper.OpenConnection2();
                return daShortcut.Update(dsDataSet, srcTable);
            }
            catch (Exception exp)
            {
                logger.ADD("ShortcutsDB.cs", "ReflectSecurityTableChanges(DataSet dsDataSet, string srcTable)", exp.Source, exp.Message);
                return 0;
            }
        }

        public void RejectChanges()
        {
            dsShortcut.RejectChanges();
        }
    }
}
