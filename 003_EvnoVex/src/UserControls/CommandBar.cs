using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EvnoVex.Components;

namespace EvnoVex.UserControls
{
    /// <summary>
    /// The command strip at the bottom of a form: Tamam, Kaydet, Gönder, İptal and Kapat buttons,
    /// each shown by its Visible*Button flag and raising its Click*Button event.
    /// </summary>
    public class CommandBar : UserControl
    {
        public delegate void ButtonClickHandler(object sender, EventArgs e);
        [Category("RENBEVIK")] public event ButtonClickHandler ClickOkButton;
        [Category("RENBEVIK")] public event ButtonClickHandler ClickSaveButton;
        [Category("RENBEVIK")] public event ButtonClickHandler ClickSendButton;
        [Category("RENBEVIK")] public event ButtonClickHandler ClickCancelButton;
        [Category("RENBEVIK")] public event ButtonClickHandler ClickCloseButton;

        private readonly Dictionary<string, RenbevikButton> m_Buttons = new Dictionary<string, RenbevikButton>();

        public CommandBar()
        {
            // Added left to right; docking to the right lays out the last one first, so Kapat ends rightmost.
            AddButton("Ok", "Tamam", delegate { if (ClickOkButton != null) ClickOkButton(this, EventArgs.Empty); });
            AddButton("Save", "Kaydet", delegate { if (ClickSaveButton != null) ClickSaveButton(this, EventArgs.Empty); });
            AddButton("Send", "Gönder", delegate { if (ClickSendButton != null) ClickSendButton(this, EventArgs.Empty); });
            AddButton("Cancel", "İptal", delegate { if (ClickCancelButton != null) ClickCancelButton(this, EventArgs.Empty); });
            AddButton("Close", "Kapat", delegate { if (ClickCloseButton != null) ClickCloseButton(this, EventArgs.Empty); });
        }

        private void AddButton(string name, string text, EventHandler click)
        {
            RenbevikButton btn = new RenbevikButton();
            btn.Name = "btn" + name;
            btn.Text = text;
            btn.Dock = DockStyle.Right;
            btn.Width = 45;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.TextImageRelation = TextImageRelation.ImageAboveText;
            btn.TabStop = false;
            btn.Visible = false;
            btn.Click += click;
            m_Buttons.Add(name, btn);
            this.Controls.Add(btn);
        }

        // Visible reads false while the bar itself is hidden, so the flags are kept apart.
        private readonly HashSet<string> m_Shown = new HashSet<string>();
        private bool IsShown(string name) { return m_Shown.Contains(name); }
        private void SetShown(string name, bool value)
        {
            if (value) m_Shown.Add(name); else m_Shown.Remove(name);
            m_Buttons[name].Visible = value;
        }

        #region Properties
        public System.Windows.Forms.Form CommandParentForm { get; set; }
        public BindingSource SourceBindingSource { get; set; }
        public bool ModeActive { get; set; }
        public string HelpLinks { get; set; }
        public string IconNameCancelButton
        {
            get { return m_Buttons["Cancel"].IconName; }
            set { m_Buttons["Cancel"].IconName = value; }
        }
        public bool VisibleOkButton { get { return IsShown("Ok"); } set { SetShown("Ok", value); } }
        public bool VisibleSaveButton { get { return IsShown("Save"); } set { SetShown("Save", value); } }
        public bool VisibleSendButton { get { return IsShown("Send"); } set { SetShown("Send", value); } }
        public bool VisibleCancelButton { get { return IsShown("Cancel"); } set { SetShown("Cancel", value); } }
        public bool VisibleCloseButton { get { return IsShown("Close"); } set { SetShown("Close", value); } }
        // The designer sets these too; this bar has no such buttons, so they are only kept.
        public bool VisibleAddButton { get; set; }
        public bool VisibleBackwardButton { get; set; }
        public bool VisibleDeleteButton { get; set; }
        public bool VisibleEvaluateButton { get; set; }
        public bool VisibleExportButton { get; set; }
        public bool VisibleFirsButton { get; set; }
        public bool VisibleForwardButton { get; set; }
        public bool VisibleFovoriteButton { get; set; }
        public bool VisibleHelpButton { get; set; }
        public bool VisibleImportButton { get; set; }
        public bool VisibleLastButton { get; set; }
        public bool VisibleMenuButton { get; set; }
        public bool VisiblePreviewButton { get; set; }
        public bool VisiblePrintButton { get; set; }
        public bool VisibleSearchButton { get; set; }
        #endregion
    }
}
