/*
 * Shows a borderless modal prompt with a label, a text box, an optional check box and one to three
 * buttons, and reports which button closed it. Every constructor funnels into InitializeInputBox,
 * which sets up the controls, calls ShowDialog inside the constructor and, once the dialog closes,
 * writes the typed text into the caller's ref string. The static Show overloads only construct a
 * box and then return m_BtnResult, which btn1_Click sets from the clicked button's Tag before
 * closing. The result and the default input text are static, so every box shares them.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using EvnoVex.Components;

namespace EvnoVex.Forms
{
    public partial class InputBox : System.Windows.Forms.Form
    {
        #region "Değişkenlerim"

        /// <summary>
        /// Imported so lblTitle_MouseDown can drag the form, which has no border or title bar of
        /// its own.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();
        /// <summary>
        /// Win32 message for a mouse press outside the client area; sent with HT_CAPTION as the
        /// hit-test code, it makes Windows treat the press as a press on a title bar.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HT_CAPTION = 0x2;
        private string m_DefaultTitle = "EBOS MESAJ";
        /// <summary>
        /// Starts at the standard WinForms TextBox limit and reaches txtInput.MaxLength only
        /// through the MaxInputChar setter.
        /// </summary>
        private int m_MaxInputChar = 32767;
        /// <summary>
        /// Ref target for the constructors whose caller passes no ref string, so InitializeInputBox
        /// always has somewhere to write the text.
        /// </summary>
        string m_UserInput = "";

        #endregion

        #region "Özellikler"

        public int MaxInputChar
        {
            get { return m_MaxInputChar; }
            // The setter touches txtInput, so it needs InitializeComponent to have run first.
            set { m_MaxInputChar = value; txtInput.MaxLength = m_MaxInputChar; }
        }
        /// <summary>
        /// One value shared by all boxes: it is reset to Cancel before each dialog opens,
        /// overwritten by btn1_Click, and returned by the Show overloads.
        /// </summary>
        public static InputBoxButtonResult m_BtnResult;
        public string UserInput
        {
            // Reads the text box directly; this still works after the dialog closes, because a
            // form shown with ShowDialog is not disposed by Close.
            get { return txtInput.Text; }
        }
        /// <summary>
        /// Pre-fills the text box of every box created after it is set, until a caller changes it.
        /// Null leaves the text box as the designer built it.
        /// </summary>
        public static string DefaultInputText
        {
            get { return m_strDefault; }
            set { m_strDefault = value; }
        }
        private static String m_strDefault = "";

        #endregion

        #region "Kurucu"

        /// <summary>
        /// Each overload fills in null check text, OK buttons or a maxchar of 0 and delegates. None
        /// of them returns until the user has closed the dialog.
        /// </summary>
        public InputBox(string textInput, string textTitle)
        {
            InitializeInputBox(textInput, textTitle, null, InputBoxButtons.OK, ref m_UserInput, 0);
        }
        public InputBox(string textInput, string textTitle, ref string textUserInput)
        {
            InitializeInputBox(textInput, textTitle, null, InputBoxButtons.OK, ref textUserInput, 0);
        }
        public InputBox(string textInput, string textTitle, ref string textUserInput, int maxchar)
        {
            InitializeInputBox(textInput, textTitle, null, InputBoxButtons.OK, ref textUserInput, maxchar);
        }
        public InputBox(string textInput, string textTitle, InputBoxButtons buttons)
        {
            InitializeInputBox(textInput, textTitle, null, buttons, ref m_UserInput, 0);
        }
        public InputBox(string textInput, string textTitle, InputBoxButtons buttons, ref string textUserInput)
        {
            InitializeInputBox(textInput, textTitle, null, buttons, ref textUserInput, 0);
        }
        public InputBox(string textInput, string textTitle, InputBoxButtons buttons, ref string textUserInput, int maxchar)
        {
            InitializeInputBox(textInput, textTitle, null, buttons, ref textUserInput, maxchar);
        }
        public InputBox(string textInput, string textTitle, string textCheck, InputBoxButtons buttons)
        {
            InitializeInputBox(textInput, textTitle, textCheck, buttons, ref m_UserInput, 0);
        }
        public InputBox(string textInput, string textTitle, string textCheck, InputBoxButtons buttons, ref string textUserInput)
        {
            InitializeInputBox(textInput, textTitle, textCheck, buttons, ref textUserInput, 0);
        }
        public InputBox(string textInput, string textTitle, string textCheck, InputBoxButtons buttons, ref string textUserInput, int maxchar)
        {
            InitializeInputBox(textInput, textTitle, textCheck, buttons, ref textUserInput, maxchar);
        }

        #endregion

        #region "Metodlarım"

        /// <summary>
        /// The order matters. Controls must exist before the Set helpers touch them. The result is
        /// reset to Cancel before ShowDialog, so a close that bypasses the buttons reports Cancel.
        /// The ref string is written only after ShowDialog returns, so it gets the finished text
        /// whichever button was pressed.
        /// </summary>
        private void InitializeInputBox(string textInput, string textTitle, string textCheck, InputBoxButtons buttons, ref string textUserInput, int maxchar)
        {
            InitializeComponent();
            SetInputText(textInput);
            SetTitle(textTitle);
            SetCheckBoxText(textCheck);
            SetButtons(buttons);
            SetMaxCharSize(maxchar);
            if (DefaultInputText != null)
                txtInput.Text = DefaultInputText;
            m_BtnResult = InputBoxButtonResult.Cancel;
            ShowDialog();
            txtInput.Focus();
            SetUserInputText(ref textUserInput);
        }

        private void SetDefultText(string textUserInput)
        {
            txtInput.Text = textUserInput;
        }
        private void SetInputText(string textInput)
        {
            lblInput.Text = textInput;
        }
        private void SetTitle(string textTitle)
        {
            if (textTitle != null && textTitle != "")
            {
                lblTitle.Text = textTitle;
            }
            else
            {
                lblTitle.Text = m_DefaultTitle;
            }
        }
        private void SetCheckBoxText(string textCheck)
        {
            // A null or empty text hides the check box.
            if (textCheck != null && textCheck != "")
            {
                chkPrivate.Visible = true;
                chkPrivate.Text = textCheck;
            }
            else
            {
                chkPrivate.Visible = false;
            }
        }
        /// <summary>
        /// Sets each visible button's caption and stores its result in Tag, where btn1_Click reads
        /// it back. btn1 always carries the first choice and is the form's AcceptButton, so Enter
        /// picks it. The buttons are docked right, so hiding btn3 or btn2 leaves no gap. Example:
        /// OKCancel hides btn3 and tags btn1 OK and btn2 Cancel.
        /// </summary>
        private void SetButtons(InputBoxButtons buttons)
        {
            switch (buttons)
            {
                case InputBoxButtons.AbortRetryIgnore:
                    btn1.Text = "Durdur";
                    btn1.Tag = InputBoxButtonResult.Abort;
                    btn2.Text = "Yeniden Dene";
                    btn2.Tag = InputBoxButtonResult.Retry;
                    btn3.Text = "Yoksay";
                    btn3.Tag = InputBoxButtonResult.Ignore;
                    break;
                case InputBoxButtons.OK:
                    btn3.Visible = false;
                    btn2.Visible = false;
                    btn1.Text = "Tamam";
                    btn1.Tag = InputBoxButtonResult.OK;
                    break;
                case InputBoxButtons.OKCancel:
                    btn3.Visible = false;
                    btn1.Text = "Tamam";
                    btn1.Tag = InputBoxButtonResult.OK;
                    btn2.Text = "İptal";
                    btn2.Tag = InputBoxButtonResult.Cancel;
                    break;
                case InputBoxButtons.RetryCancel:
                    btn3.Visible = false;
                    btn1.Text = "Yeniden Dene";
                    btn1.Tag = InputBoxButtonResult.Retry;
                    btn2.Text = "İptal";
                    btn2.Tag = InputBoxButtonResult.Cancel;
                    break;
                case InputBoxButtons.YesNo:
                    btn3.Visible = false;
                    btn1.Text = "Evet";
                    btn1.Tag = InputBoxButtonResult.Yes;
                    btn2.Text = "Hayır";
                    btn2.Tag = InputBoxButtonResult.No;
                    break;
                case InputBoxButtons.YesNoCancel:
                    btn1.Text = "Evet";
                    btn1.Tag = InputBoxButtonResult.Yes;
                    btn2.Text = "Hayır";
                    btn2.Tag = InputBoxButtonResult.No;
                    btn3.Text = "İptal";
                    btn3.Tag = InputBoxButtonResult.Cancel;
                    break;
                case InputBoxButtons.Save:
                    btn3.Visible = false;
                    btn2.Visible = false;
                    btn1.Text = "Kaydet";
                    btn1.Tag = InputBoxButtonResult.Save;
                    break;
                case InputBoxButtons.SaveCancel:
                    btn3.Visible = false;
                    btn1.Text = "Kaydet";
                    btn1.Tag = InputBoxButtonResult.Save;
                    btn2.Text = "İptal";
                    btn2.Tag = InputBoxButtonResult.Cancel;
                    break;
            }
        }

        /// <summary>
        /// A maxchar of 0 keeps the current limit; any other value goes through MaxInputChar to
        /// txtInput.MaxLength.
        /// </summary>
        private void SetMaxCharSize(int maxchar)
        {
            if (maxchar != 0)
                MaxInputChar = maxchar;
        }
        private void SetUserInputText(ref string textUserInput)
        {
            textUserInput = UserInput;
        }



        #endregion

        #region "Statikler"

        /// <summary>
        /// The dialog opens and closes inside the constructor, so by the time the constructor
        /// returns, m_BtnResult already holds the clicked button's result.
        /// </summary>
        public static InputBoxButtonResult Show(string textInput, string textTitle)
        {
            InputBox ib = new InputBox(textInput, textTitle);
            return m_BtnResult;
        }
        public static InputBoxButtonResult Show(string textInput, string textTitle, ref string textUserInput)
        {
            InputBox ib = new InputBox(textInput, textTitle, ref textUserInput);
            return m_BtnResult;
        }
        public static InputBoxButtonResult Show(string textInput, string textTitle, ref string textUserInput, int maxchar)
        {
            InputBox ib = new InputBox(textInput, textTitle, ref textUserInput, maxchar);
            return m_BtnResult;
        }
        public static InputBoxButtonResult Show(string textInput, string textTitle, InputBoxButtons buttons)
        {
            InputBox ib = new InputBox(textInput, textTitle, buttons);
            return m_BtnResult;
        }
        /// <summary>
        /// Example: with OKCancel, if the user types abc and clicks the second button, this returns
        /// Cancel and still sets the ref string to abc.
        /// </summary>
        public static InputBoxButtonResult Show(string textInput, string textTitle, InputBoxButtons buttons, ref string textUserInput)
        {
            InputBox ib = new InputBox(textInput, textTitle, buttons, ref textUserInput);
            return m_BtnResult;
        }
        public static InputBoxButtonResult Show(string textInput, string textTitle, InputBoxButtons buttons, ref string textUserInput, int maxchar)
        {
            InputBox ib = new InputBox(textInput, textTitle, buttons, ref textUserInput, maxchar);
            return m_BtnResult;
        }
        public static InputBoxButtonResult Show(string textInput, string textTitle, string textCheck, InputBoxButtons buttons)
        {
            InputBox ib = new InputBox(textInput, textTitle, textCheck, buttons);
            return m_BtnResult;
        }
        public static InputBoxButtonResult Show(string textInput, string textTitle, string textCheck, InputBoxButtons buttons, ref string textUserInput)
        {
            InputBox ib = new InputBox(textInput, textTitle, textCheck, buttons, ref textUserInput);
            return m_BtnResult;
        }
        public static InputBoxButtonResult Show(string textInput, string textTitle, string textCheck, InputBoxButtons buttons, ref string textUserInput, int maxchar)
        {
            InputBox ib = new InputBox(textInput, textTitle, textCheck, buttons, ref textUserInput, maxchar);
            return m_BtnResult;
        }

        #endregion

        /// <summary>
        /// Releasing the label's mouse capture lets the faked caption press start Windows' own
        /// window move, so dragging the title label with the left button moves the borderless form.
        /// </summary>
        private void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// The designer wires all three buttons here. The cast relies on SetButtons having put an
        /// InputBoxButtonResult in the clicked button's Tag. Close ends ShowDialog and hands
        /// control back to InitializeInputBox.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            m_BtnResult = (InputBoxButtonResult)((RenbevikButton)sender).Tag;
            this.Close();
        }
    }
}
