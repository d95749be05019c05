/*
 * Lets the user assign a key combination to the current shortcut row of a grid bound to the shared
 * binding source held by the passed-in analyser. The grid is filtered to the analyser's current
 * form. Key presses are caught in ProcessCmdKey, checked with IsShortcutExist and written into the
 * row's ShortcutKey column. Save pushes the shared dataset's "Shortcut" table through
 * ReflectSecurityTableChanges, Cancel rejects the changes, and both then close the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvnoVex.Business;
using EvnoVex.UserControls;
using EvnoVex.Classes;

namespace EvnoVex.Forms.DefinitionForms
{
    public partial class Shortcuts : Form
    {
        private ClassAnalyser m_AnalysedClass;

        //Business Nesnelerini burada tanımlıyoruz
        private ShortcutsDB BusinessShortcutsDB = new ShortcutsDB();

        KeysConverter m_KeyConverter = new KeysConverter();

        public Shortcuts(object AnalysedClass)
        {
            InitializeComponent();
            // BindGrid reads this field rather than its argument, so the assignment must come
            // first; an object that is not a ClassAnalyser throws InvalidCastException here.
            m_AnalysedClass = (ClassAnalyser)AnalysedClass;
            BindGrid(m_AnalysedClass);
        }

        private void BindGrid(object AnalysedClass)
        {
            // With no binding source the grid is left unbound and empty.
            if (m_AnalysedClass.BusinessShortcutsDB.bindsShortcut != null)
            {
                try
                {
                    m_AnalysedClass.BusinessShortcutsDB.bindsShortcut.Filter = "FormId = '" + m_AnalysedClass.CurrentForm.FormId + "'";
                    grdShortcut.DataSource = m_AnalysedClass.BusinessShortcutsDB.bindsShortcut;
                    // A missing column name throws here, and the empty catch then skips the
                    // remaining header settings.
                    grdShortcut.Columns["ShortcutId"].Visible = false;
                    grdShortcut.Columns["FormId"].Visible = false;
                    grdShortcut.Columns["UserId"].Visible = false;
                    grdShortcut.Columns["FunctionName"].Visible = false;
                    grdShortcut.Columns["ShortcutCaption"].HeaderText = "Kısa Yol";
                    grdShortcut.Columns["ShortcutKey"].HeaderText = "Kısa Yol Tuşu";
                    grdShortcut.Columns["FunctionType"].HeaderText = "Tipi";
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void SaveRecord()
        {
            // Changes are written back before closing, so a failure here leaves the form open.
            m_AnalysedClass.BusinessShortcutsDB.ReflectSecurityTableChanges(m_AnalysedClass.BusinessShortcutsDB.dsShortcut,"Shortcut");
            Close();
        }

        private void CancelRecord()
        {
            // Edits are discarded on the shared business object, which outlives this form.
            m_AnalysedClass.BusinessShortcutsDB.RejectChanges();
            Close();
        }

        private void ExitForm()
        {
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            // The int value includes the modifier bits, so a combination gives a larger number
            // than the same key pressed alone.
            int CheckControl = (int)keyData;
            object m_objKeyPressed = null;
            try
            {
                // The length check keeps Substring from throwing on short key names. Keys named
                // "oem…", in any case, go to normal processing.
                if (keyData.ToString().Length > 3)
                    if (keyData.ToString().Substring(0, 3).ToLower() == "oem")
                        return base.ProcessCmdKey(ref m, keyData);

                // Unmodified codes in these ranges go to normal handling; adding any modifier
                // moves the value out of them.
                if ((CheckControl >= 65 && CheckControl <= 90) || (CheckControl >= 48 && CheckControl <= 57) ||
                    (CheckControl >= 96 && CheckControl <= 105) || (CheckControl >= 37 && CheckControl <= 40))
                    return base.ProcessCmdKey(ref m, keyData);

                switch (CheckControl)
                {
                    case 13:
                    case 32:
                    case 9:
                    case 20:
                        return base.ProcessCmdKey(ref m, keyData);
                }
                // These combined codes are swallowed: break falls through to return true with
                // nothing assigned.
                switch (CheckControl)
                {
                    case 131089:
                    case 262162:
                    case 65552:
                    case 196624:
                    case 196625:
                    case 393234:
                    case 393233:
                    case 327698:
                    case 327696:
                    case 458768:
                    case 458769:
                    case 458770:
                        break;
                    default:
                        m_objKeyPressed = CheckControl;
                        string m_strKeyPressed = m_KeyConverter.ConvertToString(m_objKeyPressed);
                        if (m_AnalysedClass.IsShortcutExist(m_strKeyPressed))
                        {
                            MessageBox.Show("Bu tuş kombinasyonu zaten kullanılmaktadır." +
                                            "Başka bir kısayol atamayı deneyin.", "Mevcut Kısayol", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            ((DataRowView)m_AnalysedClass.BusinessShortcutsDB.bindsShortcut.Current).BeginEdit();
                            ((DataRowView)m_AnalysedClass.BusinessShortcutsDB.bindsShortcut.Current).Row["ShortcutKey"] = m_strKeyPressed;
                            ((DataRowView)m_AnalysedClass.BusinessShortcutsDB.bindsShortcut.Current).EndEdit();
                            Console.WriteLine(((DataRowView)m_AnalysedClass.BusinessShortcutsDB.bindsShortcut.Current).Row.RowState.ToString());
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // An empty binding source gives a null Current, so the row access throws and lands
                // here.
                Console.WriteLine("ProcessCmdKey -----> " + ex.Message);
            }
            // True marks the key as handled, so nothing that skipped the base call reaches the
            // grid or other controls.
            return true;
        }




        /// <summary>
        /// Unlike Cancel, this leaves pending key edits in the shared dataset.
        /// </summary>
        private void cmdbarShortcut_ClickCloseButton(object sender, EventArgs e)
        {
            Close();
        }
        //Toolbar kaydet
        private void cmdbarShortcut_ClickSaveButton(object sender, EventArgs e)
        {
            SaveRecord();
        }
        private void cmdbarShortcut_ClickCancelButton(object sender, EventArgs e)
        {
            CancelRecord();
        }

    }
}
