using System.ComponentModel;
using System.Windows.Forms;
using EvnoVex.Classes;

namespace EvnoVex.Components
{
    /// <summary>
    /// A DataGridView with a GridType tag. GridType defaults to Normal.
    /// </summary>
    public class RenbevikDataGridView : DataGridView
    {
        #region Variables

        /// <summary>
        /// The grid type is only stored here. It does not change how the grid looks or behaves in
        /// this class.
        /// </summary>
        private RenbevikDataGridView.GridTypes m_GridType = GridTypes.Normal;

        /// <summary>
        /// Grid Yapýsýnýn Tipi
        /// </summary>
        public enum GridTypes { NavigationGrid, Normal, None };
        #endregion
        #region Main
        public RenbevikDataGridView()
            : base()
		{
			InitializeComponent();
		}
        public RenbevikDataGridView(System.ComponentModel.IContainer container)
                : base()
        {
                container.Add(this);
                InitializeComponent();
        }

        #endregion
        #region Visual Studio Ãœreten Kod
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        #region Properties
        /// <summary>
        /// Grid Tipi
        /// </summary>
        public GridTypes GridType
        {
            get { return m_GridType; }
            set { m_GridType = value; }
        }
        #endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Every exception thrown during disposal is swallowed, including one from
            // base.Dispose, so disposing never throws from here.
            try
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
            catch
            {

            }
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
