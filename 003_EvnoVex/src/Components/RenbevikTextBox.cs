using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvnoVex.Classes;
using EvnoVex.UserControls;

namespace EvnoVex.Components
{
    /// <summary>
    /// A TextBox that highlights itself while focused, can require a value and can limit what is
    /// typed (digits, amounts, no spaces, no Turkish letters).
    /// </summary>
    public class RenbevikTextBox : TextBox
    {
        #region Variables
        private System.Drawing.Color m_BackColor;               // Onceki Background Rengi
        private const string TurkishChars = "çÇğĞıİöÖşŞüÜ";
        #endregion
        #region Main
        public RenbevikTextBox() : base()
        {
        }
        public RenbevikTextBox(IContainer container) : this()
        {
            container.Add(this);
        }
        #endregion
        #region Event Handling
        protected override void OnEnter(EventArgs e)
        {
            try
            {
                m_BackColor = BackColor;
                BackColor = OptionControl.GetOptionColor("InputActiveColor", m_BackColor);
                base.OnEnter(e);
            }
            catch (Exception exError)
            {
                Console.WriteLine(exError.Message);
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            try
            {
                // A required, empty field keeps the focus, as in RenbevikMaskedTextBox.
                if (RequiredField && string.IsNullOrEmpty(this.Text))
                {
                    MessageBox.Show("Bu alan boş geçilemez", "Gerekli Alan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Focus();
                }
                else
                {
                    this.BackColor = m_BackColor;
                    base.OnLeave(e);
                }
            }
            catch (Exception exError)
            {
                Console.WriteLine(exError.Message);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c))
            {
                if ((IsNumeric && !char.IsDigit(c)) ||
                    (IsCurrency && !char.IsDigit(c) && c != ',' && c != '.') ||
                    (NotSpace && c == ' ') ||
                    (NotTurkish && TurkishChars.IndexOf(c) >= 0))
                {
                    e.Handled = true;
                    return;
                }
            }
            base.OnKeyPress(e);
        }
        #endregion
        #region Properties
        [CategoryAttribute("EvnoVex. Properties")]
        public bool RequiredField { get; set; }
        [CategoryAttribute("EvnoVex. Properties")]
        public bool FilteringSupport { get; set; }
        [CategoryAttribute("EvnoVex. Properties")]
        public bool SortingSupport { get; set; }
        [CategoryAttribute("EvnoVex. Properties")]
        public InputTypes InputType { get; set; } = InputTypes.Text;
        [CategoryAttribute("EvnoVex. Properties")]
        public bool IsNumeric { get; set; }
        [CategoryAttribute("EvnoVex. Properties")]
        public bool IsCurrency { get; set; }
        [CategoryAttribute("EvnoVex. Properties")]
        public bool NotSpace { get; set; }
        [CategoryAttribute("EvnoVex. Properties")]
        public bool NotTurkish { get; set; }
        [CategoryAttribute("EvnoVex. Properties")]
        public CommandBar FormCommandBar { get; set; }
        [CategoryAttribute("EvnoVex. Properties")]
        public System.Windows.Forms.Form ParentForm { get; set; }
        #endregion
    }
}
