/*
 * A ComboBox that highlights itself while focused and checks a required-field rule on leaving.
 * OnEnter remembers the current back color and selected value, switches to the active input color
 * from OptionControl, and copies the date from an optional linked payment picker. OnLeave either
 * clears a whitespace-only entry through its first data binding, blocks leaving an empty required
 * field, or restores the remembered color. Of the properties in the Properties region, only
 * RequiredField changes behavior here; the public fields hold selections and settings for other
 * code.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvnoVex.Classes;
using System.ComponentModel;
using EvnoVex.Business;

namespace EvnoVex.Components
{
    public class RenbevikComboBox : ComboBox
    {
        #region Variables

        public DataRowView m_drSelected = null;
        public DataRowView m_drSelectedSafe = null;
        public DataRowView m_drSelectedExpense = null;
        public DateTime dtDate = DateTime.Now;
        /// <summary>
        /// Starts at construction time and is overwritten from JoinedPaymentDateTimePicker each
        /// time the box gains focus while a picker is linked.
        /// </summary>
        public DateTime dtPaymentDate = DateTime.Now;
        public bool m_PosExist=false;
        public bool m_SafeExist = false;
        public bool m_bShowMessage = false;
        private bool m_FilteringSupport;            // Filtreleme destekleniyorsa ; TRUE
        private bool m_SortingSupport;              // Sýralama destekleniyorsa ; TRUE
        private bool m_IsContainDefinition;         // Tanýmlar onayý alýnmýþsa ve iþ modülleri de kullanýyorsa TRUE
        private bool m_IsPaymentTypeCombo = false;
        private bool m_IsPaymentPlaceCombo = false;
        public string m_strFilterString = "";
        public string m_strFilePath = "";
        private Logger logger = new Logger();
        private DefinitionTypes m_Type;             // Tipi
        /// <summary>
        /// Color saved on Enter and put back on a successful Leave; before the first Enter it is
        /// Color.Empty.
        /// </summary>
        private Color m_BackColor;                  // Oncki Background Rengi
        public int m_intCourseCode = 1;
        private bool m_RequiredField = false;        // Bos Alan Mý?
        private DateTimePicker m_dtpicNow = null;
        private DateTimePicker m_dtpicPayDate=null;
        /// <summary>
        /// SelectedValue captured on each Enter, so it holds the value the box had when focus
        /// arrived.
        /// </summary>
        private object _selectedvalue = null;
        #endregion

        #region Methodlar

		public RenbevikComboBox()
		{
            InitializeComponent();
		}
        public RenbevikComboBox(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        public DateTimePicker JoinedDateTimePicker
        {
            get { return m_dtpicNow; }
            set { m_dtpicNow = value; }
        }
        public DateTimePicker JoinedPaymentDateTimePicker
        {
            get { return m_dtpicPayDate; }
            set { m_dtpicPayDate = value; }
        }
        #endregion

        #region Event Handling

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
        }
        /// <summary>
        /// State is saved before BackColor changes, since the saved color is what OnLeave restores;
        /// base.OnEnter runs last, so Enter handlers already see the highlight color.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            try
            {
                _selectedvalue = this.SelectedValue;
                m_BackColor = this.BackColor;
                this.BackColor = OptionControl.GetOptionColor("InputActiveColor", m_BackColor);
                if (JoinedPaymentDateTimePicker != null)
                    dtPaymentDate = JoinedPaymentDateTimePicker.Value;
                base.OnEnter(e);
            }
            catch (Exception err)
            {
                logger.ADD("RenbevikComboBox.cs", "OnEnter(EventArgs e)", err.Source, err.Message);
            }
        }

        /// <summary>
        /// base.OnLeave, and with it the Leave event, runs only in the branch that restores the
        /// color; the other two branches return or take focus back without it.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            try
            {
                try
                {
                    // Text of whitespace only, e.g. "   " (length 3, trimmed length 0), clears the
                    // selection and pushes that through the BindingSource of the first data
                    // binding, then returns with the highlight color still set.
                    if (String.IsNullOrEmpty(this.Text.TrimEnd()) && this.Text.Length > 0)
                    {
                        this.SelectedIndex = -1;
                        ((BindingSource)DataBindings[0].DataSource).ResetCurrentItem();
                        ((BindingSource)DataBindings[0].DataSource).EndEdit();
                        return;
                    }
                }
                catch
                {
                }
                // If the binding step throws, for example with no data binding or a source that is
                // not a BindingSource, the error is ignored and control falls through to this
                // check. An empty required field shows the message and takes focus back, keeping
                // the highlight.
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
            catch (Exception err)
            {
                logger.ADD("RenbevikComboBox.cs", "OnLeave(EventArgs e)", err.Source, err.Message);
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
        /// Ödeme Yeri Mi?(RENBEVIK-Curriculum Properties)
        /// </summary>
        [CategoryAttribute("RENBEVIK Properties")]
        public bool IsPaymentPlaceCombo
        {
            get { return m_IsPaymentPlaceCombo; }
            set { m_IsPaymentPlaceCombo = value; }
        }
        /// <summary>
        /// Ödeme Tipi Mi?(RENBEVIK-Curriculum Properties)
        /// </summary>
        /// 
        [CategoryAttribute("RENBEVIK Properties")]
        public bool IsPaymentTypeCombo
        {
            get { return m_IsPaymentTypeCombo; }
            set { m_IsPaymentTypeCombo = value; }
        }

        /// <summary>
        /// Bos Alan Olamaz ve Default Filtre(RENBEVIK-Curriculum Properties)
        /// </summary>
        [CategoryAttribute("RENBEVIK Properties")]
        public bool RequiredField
        {
            get { return m_RequiredField; }
            set { m_RequiredField = value; }
        }
        /// <summary>
        /// Filtreleme Destegi (RENBEVIK-Curriculum Properties)
        /// </summary>
        [CategoryAttribute("RENBEVIK Properties")]
        public bool FilteringSupport
        {
            get { return m_FilteringSupport; }
            set { m_FilteringSupport = value; }
        }
        /// <summary>
        /// Sýralama Destegi(RENBEVIK-Curriculum Properties)
        /// </summary>
        [CategoryAttribute("RENBEVIK Properties")]
        public bool SortingSupport
        {
            get { return m_SortingSupport; }
            set { m_SortingSupport = value; }
        }
        /// <summary>
        /// Tanýmdan Geliyorsa(RENBEVIK-Curriculum Properties)
        /// </summary>
        [CategoryAttribute("RENBEVIK Properties")]
        public bool IsContainDefinition
        {
            get { return m_IsContainDefinition; }
            set { m_IsContainDefinition = value; }
        }
        /// <summary>
        /// Tipi(RENBEVIK-Curriculum Properties)
        /// </summary>
        [CategoryAttribute("RENBEVIK Properties")]
        public DefinitionTypes TypeCode
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        private string m_strMasterField="";
        /// <summary>
        /// Hangi Alana Baðlý(RENBEVIK-Curriculum Properties)
        /// </summary>
        [CategoryAttribute("RENBEVIK Properties")]
        public string MasterField
        {
            get { return m_strMasterField; }
            set { m_strMasterField = value; }
        }

        #endregion
    }
}
