/*
 * A WinForms button that carries extra designer-set values (a definition type, a linked text box
 * and a set of selected grid rows) and can load its Image from a resource by name through
 * IconName. The three extra values are only stored here; the class itself does not act on them.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using EvnoVex.Classes;

namespace EvnoVex.Components
{
    public class RenbevikButton : System.Windows.Forms.Button
	{
        #region Deðiþkenler

        private DefinitionTypes m_Type;
        private string m_IconName = "";
        private RenbevikTextBox m_txtBox = null;
        /// <summary>
        /// Public field that the SelectedGridRows property also reads and writes, so both refer to
        /// one value.
        /// </summary>
        public DataGridViewSelectedRowCollection m_SelectedGridRows = null;

        #endregion

        #region Methodlar

		public RenbevikButton()
		{
            InitializeComponent();
		}
        /// <summary>
        /// Adding the button to the container lets the container dispose it along with its other
        /// components.
        /// </summary>
        public RenbevikButton(System.ComponentModel.IContainer container)
        {
                container.Add(this);
                InitializeComponent();
        }

        /// <summary>
        /// The name is stored before the load, so the getter returns it even when loading fails;
        /// null or empty leaves the current Image unchanged, and any exception from the resource
        /// lookup is swallowed, keeping the previous image.
        /// </summary>
        public string IconName
        {
            get { return m_IconName; }
            set
            {
                try
                {
                    m_IconName = value;
                    ResourceManager resman = new ResourceManager(LoadMethod.FromCurrentCode);
                    if (m_IconName == "" || m_IconName == null)
                    {
                    }
                    else
                    {
                        this.Image = resman.LoadImage(m_IconName);
                    }
                    
                }
                catch (Exception)
                {
                }
            }
        }

        #endregion

        #region Event Handling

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
        /// Tipi(RENBEVIK-Curriculum Properties)
        /// </summary>
        [CategoryAttribute("EvnoVex. Properties")]
        public DefinitionTypes TypeCode
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        /// <summary>
        /// Dependent Text Box(RENBEVIK-Curriculum Properties)
        /// </summary>
        [CategoryAttribute("EvnoVex. Properties")]
        public RenbevikTextBox JoinedTextBox
        {
            get { return m_txtBox; }
            set { m_txtBox = value; }
        }
        [CategoryAttribute("EvnoVex. Properties")]
        public DataGridViewSelectedRowCollection SelectedGridRows
        {
            get { return m_SelectedGridRows; }
            set { m_SelectedGridRows = value; }
        }
        #endregion

    }
}
