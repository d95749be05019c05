using System;
using System.Data;
using System.Linq;
using System.Reflection;
using EvnoVex.Business;
using EvnoVex.Forms;

namespace EvnoVex.Classes
{
    public enum FunctionTypes { Shortcut }

    /// <summary>
    /// Marks a form method that can be run from a shortcut key; DefaultShortcutKey is written the
    /// way KeysConverter writes keys ("Escape", "Ctrl+G").
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class AttribManager : Attribute
    {
        public string Caption { get; set; }
        public bool IsContextMenuFunction { get; set; }
        public bool IsShortcutFunction { get; set; }
        public bool IsToolBarFunction { get; set; }
        public string ToolBarCaption { get; set; }
        public string ShortCutType { get; set; }
        public string DefaultShortcutKey { get; set; }
    }

    /// <summary>
    /// Finds the [AttribManager] methods of a form and keeps their keys in the user's Shortcut
    /// rows; a method without a row gets one with its default key.
    /// </summary>
    public class ClassAnalyser
    {
        public BaseForm CurrentForm;
        public ShortcutsDB BusinessShortcutsDB = new ShortcutsDB();
        private Logger logger = new Logger();

        public ClassAnalyser(BaseForm form)
        {
            CurrentForm = form;
            BusinessShortcutsDB.LoadData(Security.UserId);
            DataTable dt = BusinessShortcutsDB.dsShortcut.Tables["Shortcut"];
            bool bAdded = false;
            foreach (MethodInfo mi in form.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                AttribManager att = (AttribManager)Attribute.GetCustomAttribute(mi, typeof(AttribManager));
                if (att == null || !att.IsShortcutFunction || FindRow("FunctionName", mi.Name) != null) continue;
                dt.Rows.Add(null, form.FormId, Security.UserId, mi.Name, att.Caption, att.DefaultShortcutKey, att.ShortCutType);
                bAdded = true;
            }
            // New default rows are stored at once; without a database they are kept in memory only.
            if (bAdded && BusinessShortcutsDB.ReflectSecurityTableChanges(BusinessShortcutsDB.dsShortcut, "Shortcut") == 0)
                dt.AcceptChanges();
        }

        private DataRow FindRow(string strColumn, string strValue)
        {
            return BusinessShortcutsDB.dsShortcut.Tables["Shortcut"].Rows.Cast<DataRow>().FirstOrDefault(r =>
                r.RowState != DataRowState.Deleted && Convert.ToInt32(r["FormId"]) == CurrentForm.FormId && r[strColumn].ToString() == strValue);
        }

        public bool IsShortcutExist(string strKey)
        {
            return FindRow("ShortcutKey", strKey) != null;
        }

        /// <summary>
        /// Runs the form method whose row holds strKey; errors are logged.
        /// </summary>
        public void RunFunction(object sender, FunctionTypes type, string strKey)
        {
            try
            {
                DataRow row = FindRow("ShortcutKey", strKey);
                if (row == null) return;
                MethodInfo mi = CurrentForm.GetType().GetMethod(row["FunctionName"].ToString(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                if (mi != null) mi.Invoke(CurrentForm, null);
            }
            catch (Exception exp)
            {
                logger.ADD("ClassAnalyser.cs", "RunFunction(object sender, FunctionTypes type, string strKey)", exp.Source, exp.Message);
            }
        }
    }
}
