using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvnoVex.Classes;

namespace EvnoVex.Components
{
    /// <summary>
    /// A MaskedTextBox that highlights itself while focused, can require a value, and can limit
    /// typing to digits.
    /// </summary>
    public class RenbevikMaskedTextBox : MaskedTextBox
    {
        #region Deðiþkenler

        private bool m_RequiredField = false;                   // Bos Alan Mý?
        /// <summary>
        /// InputType defaults to Text. It is only stored; nothing in this class reads it.
        /// </summary>
        private InputTypes m_InputType = InputTypes.Text;       // Mask Tipi
		private bool m_FilteringSupport;                        // Filtreleme destekleniyorsa ; TRUE
		private bool m_SortingSupport;                          // Sýralama destekleniyorsa ; TRUE
		private System.Drawing.Color m_BackColor;               // Oncki Background Rengi
		private bool _IsNumeric = false;                        // Sayýsal bir veri alanýmýmý?
        #endregion
        #region Metotlar

        public RenbevikMaskedTextBox() : base() 
		{
			InitializeComponent();
		}
        public RenbevikMaskedTextBox(System.ComponentModel.IContainer container)
        {
                container.Add(this);
                InitializeComponent();
        }
		#endregion
        #region Event Handling

		/// <summary>
		/// Saves the current BackColor before the highlight so OnLeave can restore it. If anything
		/// throws, the message goes only to the console and Enter is not raised.
		/// </summary>
		protected override void OnEnter(EventArgs e)
		{
			try
			{
				m_BackColor = BackColor;
				BackColor = OptionControl.GetOptionColor("InputActiveColor",m_BackColor);
                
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
                // A required, empty field shows the message, takes focus back and highlights
                // again. Leave is not raised.
                if (RequiredField && string.IsNullOrEmpty(this.Text))
                {
                    MessageBox.Show("Bu alan boş geçilemez", "Gerekli Alan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Focus();
                    this.BackColor = OptionControl.GetOptionColor("InputActiveColor", m_BackColor);
                }
                else
                {
                    // Restores the color saved when the control was entered.
                    this.BackColor = m_BackColor;
                    base.OnLeave(e);
                }
			}
			catch (Exception exError)
			{
                Console.WriteLine(exError.Message);
			}
		}

		/// <summary>
		/// In numeric mode the base handler is skipped, so the KeyPress event is not raised. Keys
		/// are accepted or blocked here alone.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (_IsNumeric)
			{
				// Accepts character codes 47 to 58: the digits plus '/' (47) and ':' (58). For
				// example, '5' (53) passes, while '-' and ',' are blocked.
				if (e.KeyChar >= 47 && e.KeyChar <= 58)
				{
					e.Handled = false;
				}
				else if (e.KeyChar == 8)//Backspace iþlemi sorunsuz çalýþsýn diye böyle hack yapýldý
				{
					e.Handled = false;
				}
				else
				{
					e.Handled = true;
				}
			}
			else
			{
				base.OnKeyPress(e);
			}
		}

        #endregion

		#region Visual Studio Ãœreten Kod
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
		}
		#endregion
        #endregion
        #region Properties

        /// <summary>
        /// Bos Alan Olamaz (EvnoVex. Properties)
        /// </summary>
        [CategoryAttribute("EvnoVex. Properties")]
        public bool RequiredField
        {
            get { return m_RequiredField; }
            set { m_RequiredField = value; }
        }

        /// <summary>
        /// Filtreleme Destegi (EvnoVex. Properties)
        /// </summary>
        [CategoryAttribute("EvnoVex. Properties")]
        public bool FilteringSupport
        {
            get { return m_FilteringSupport; }
            set { m_FilteringSupport = value; }
        }

        /// <summary>
        /// Sýralama Destegi(EvnoVex. Properties)
        /// </summary>
        [CategoryAttribute("EvnoVex. Properties")]
        public bool SortingSupport
        {
            get { return m_SortingSupport; }
            set { m_SortingSupport = value; }
        }

        /// <summary>         
        /// Input Type(EvnoVex. Properties)
        /// </summary>
        [CategoryAttribute("EvnoVex. Properties")]
        public InputTypes InputType
        {
            get { return m_InputType; }
            set { m_InputType = value; }
        }

        /// <summary>
        /// Numeric Type(EvnoVex. Properties)
        /// </summary>
        [CategoryAttribute("EvnoVex. Properties")]
        public bool IsNumeric
        {
            get { return _IsNumeric; }
            set { _IsNumeric = value; }
        }

        #endregion
    }
}
