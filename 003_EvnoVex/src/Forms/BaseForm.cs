/*
 * Base window that routes keystrokes and loads per-form security. Ctrl+H opens a Reminder dialog.
 * Combinations that are not typing, navigation or lone modifier keys are looked up as shortcuts on
 * a ClassAnalyser, which is created when the form is first shown. Setting FormId loads that id's
 * security settings, and closing the form releases the analyser, managers and security objects.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvnoVex.Classes;

namespace EvnoVex.Forms
{
    public class BaseForm : Form
    {
        private int m_FormId;
        public ClassAnalyser m_Analyser;
        public SortingManager m_SortManager;
        public FilteringManager m_FilterManager;
        readonly KeysConverter m_KeyConverter = new KeysConverter();
        public Security m_Security = new Security();
        private System.ComponentModel.IContainer components = null;

        public BaseForm()
        {
            InitializeComponent();
        }

        public int FormId
        {
            get
            {
                return m_FormId;
            }
            set
            {
                m_FormId = value;

                // The lookup runs on every assignment, even when the id is unchanged.
                m_Security.GetFormSecurity(value);
            }
        }

        /// <summary>
        /// Any exception falls back to base handling, including the null analyser before the form
        /// is shown.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            int nKeyValue = (int)keyData;
            object charVal = null;

            try
            {
                charVal = nKeyValue;
                string strKeyValue = m_KeyConverter.ConvertToString(charVal);

                // Returns false after the dialog closes, so the key is not marked as handled.
                if (strKeyValue == "Ctrl+H")
                {
                    Reminder reminderFrm = new Reminder();
                    reminderFrm.ShowDialog();
                    return false;
                }

                // The length check keeps Substring(0, 3) in range. OEM and numpad keys skip the
                // shortcut lookup.
                if (keyData.ToString().Length > 3)
                    if (keyData.ToString().Substring(0, 3).ToLower() == "oem" || keyData.ToString().ToLower().StartsWith("numpad"))
                        return base.ProcessCmdKey(ref m, keyData);

                // rVal is false for plain letters (65–90), digits (48–57), numpad digits (96–105),
                // arrows (37–40), Enter, Space, Tab and CapsLock. Modifier flags push the value
                // out of these ranges: Ctrl+A is 131072 + 65, so rVal is true.
                bool rVal = !((nKeyValue >= 65 && nKeyValue <= 90) || (nKeyValue >= 48 && nKeyValue <= 57) ||
                              (nKeyValue >= 96 && nKeyValue <= 105) || (nKeyValue >= 37 && nKeyValue <= 40) ||
                              nKeyValue == 13 || nKeyValue == 32 || nKeyValue == 9 || nKeyValue == 20);

                if (!rVal)
                {
                    return base.ProcessCmdKey(ref m, keyData);
                }

                else if (!(nKeyValue == (131072 + (int)Keys.ControlKey) || nKeyValue == (262144 + (int)Keys.Menu) || nKeyValue == (65536 + (int)Keys.ShiftKey) || nKeyValue == (196608 + (int)Keys.ShiftKey) || nKeyValue == (196608 + (int)Keys.ControlKey) || nKeyValue == (393216 + (int)Keys.Menu) ||
                         nKeyValue == (393216 + (int)Keys.ControlKey) || nKeyValue == (327680 + (int)Keys.Menu) || nKeyValue == (327680 + (int)Keys.ShiftKey) || nKeyValue == (458752 + (int)Keys.ShiftKey) || nKeyValue == (458752 + (int)Keys.ControlKey) || nKeyValue == (458752 + (int)Keys.Menu)))
                {
                    // Reached for any combination except a bare Ctrl, Alt or Shift press, with or
                    // without other modifier flags. For example, Ctrl+S converts to "Ctrl+S" and
                    // is checked as a shortcut.
                    charVal = nKeyValue;
                    strKeyValue = m_KeyConverter.ConvertToString(charVal);

                    if (m_Analyser.IsShortcutExist(strKeyValue))
                    {
                        m_Analyser.RunFunction(null, FunctionTypes.Shortcut, strKeyValue);
                        // The shortcut runs, but the key still goes on to base processing.
                        return base.ProcessCmdKey(ref m, keyData);
                    }
                    else
                        return base.ProcessCmdKey(ref m, keyData);
                }
            }
            catch (Exception ) { return base.ProcessCmdKey(ref m, keyData); }

            // Only lone modifier presses get here, and they are consumed.
            return true;
        }

        protected override void OnActivated(EventArgs e)
        {
            LoadOptions();

            base.OnActivated(e);
        }

        public void LoadOptions()
        {
            // Only the form's direct child controls are visited, not nested ones.
            foreach (Control pCrtl in Controls)
                SetOptions(pCrtl);
        }

        private void SetOptions(Control pCrtl)
        {
        }

        protected override void OnShown(EventArgs e)
        {
            // Shortcut lookups depend on this instance.
            m_Analyser = new ClassAnalyser(this);
            base.OnShown(e);
        }

        private void BaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_Analyser = null;
            m_SortManager = null;
            m_FilterManager = null;
            m_Security = null;

            GC.Collect();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(343, 253);
            this.DoubleBuffered = true;
            this.Name = "BaseForm";
            this.Text = "BaseForm";
            this.FormClosed += new FormClosedEventHandler(this.BaseForm_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
