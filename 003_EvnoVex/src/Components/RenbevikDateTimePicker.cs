/*
 * A DateTimePicker with the same focus behavior as the other input controls: it switches to the
 * active input color from OptionControl on Enter and, on Leave, either blocks an empty required
 * field or restores the saved color. Errors in both handlers are written to the console instead of
 * being raised. FilteringSupport, SortingSupport and IsContainDefinition only store values here;
 * RequiredField is the one property the handlers read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvnoVex.Classes;

namespace EvnoVex.Components
{
    public class RenbevikDateTimePicker : DateTimePicker
    {
        #region Variables

        private bool m_FilteringSupport;            // Filtreleme destekleniyorsa ; TRUE
        private bool m_SortingSupport;              // Sýralama destekleniyorsa ; TRUE
        private bool m_IsContainDefinition;         // Tanýmlar onayý alýnmýþsa ve iþ modülleri de kullanýyorsa TRUE
        private Color m_BackColor;                   // Background Rengi
        /// <summary>
        /// Read by OnLeave; its property, unlike the other three, has no CategoryAttribute, so the
        /// designer lists it under its default category.
        /// </summary>
        private bool m_RequiredField = false;        // Bos Alan Mý?
        #endregion
        #region Main
        public RenbevikDateTimePicker()
        : base()
		{
			InitializeComponent();
		}
        public RenbevikDateTimePicker(System.ComponentModel.IContainer container)
                : base()
        {
                container.Add(this);
                InitializeComponent();
        }
        #endregion
        #region Event H
        /// <summary>
        /// The color is saved before it is replaced, so a later Leave can restore it; base.OnEnter
        /// runs after the change.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            try
            {
                m_BackColor = this.BackColor;
                this.BackColor = OptionControl.GetOptionColor("InputActiveColor", m_BackColor);
                base.OnEnter(e);
            }
            catch (Exception exError)
            {
                Console.WriteLine(exError.Message);
            }
        }

        /// <summary>
        /// When RequiredField is set and Text is empty, the message box appears, focus is taken
        /// back and base.OnLeave is skipped, so Leave handlers do not run; otherwise the saved
        /// color returns and the Leave event is raised.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            try
            {
                if (RequiredField && string.IsNullOrEmpty(this.Text))
                {
                    MessageBox.Show("Bu alan boş geçilemez", "Gerekli Alan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Focus();
                    this.BackColor = OptionControl.GetOptionColor("InputActiveColor", m_BackColor);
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

        #region Properties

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
        /// Tanýmdan Geliyorsa(EvnoVex. Properties)
        /// </summary>
        [CategoryAttribute("EvnoVex. Properties")]
        public bool IsContainDefinition
        {
            get { return m_IsContainDefinition; }
            set { m_IsContainDefinition = value; }
        }

        /// <summary>
        /// Bos Alan Olamaz (EvnoVex. Properties)
        /// </summary>
        public bool RequiredField
        {
            get { return m_RequiredField; }
            set { m_RequiredField = value; }
        }

        #endregion

		#endregion
        #endregion
    }
}
