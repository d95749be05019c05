using System.ComponentModel;
using System.Windows.Forms;
using EvnoVex.Classes;

namespace EvnoVex.Components
{
    /// <summary>
    /// A Label with a LabelType tag. LabelType defaults to Normal.
    /// </summary>
    public class RenbevikLabel : Label
    {
        #region Variables
        /// <summary>
        /// The label type is only stored here. It does not change drawing or behavior in this
        /// class.
        /// </summary>
        private RenbevikLabel.LabelTypes m_LabelType = LabelTypes.Normal;
        /// <summary>
        /// Label Tipi
        /// </summary>
        public enum LabelTypes { Title, NavigationLabel, Normal, None };
        #endregion
        #region Main
        public RenbevikLabel() : base()
		{
			InitializeComponent();
		}
        /// <summary>
        /// Registering with the container means the container disposes this label.
        /// </summary>
        public RenbevikLabel(System.ComponentModel.IContainer container)
        {
                container.Add(this);
                InitializeComponent();
        }
		#endregion
        #region Properties

        /// <summary>
        /// Label Tipi
        /// </summary>
        public RenbevikLabel.LabelTypes LabelType
        {
            get { return m_LabelType; }
            set { m_LabelType = value; }
        }
        #endregion
        #region Event H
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
    }
}
