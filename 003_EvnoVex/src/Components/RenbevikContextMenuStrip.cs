using System.ComponentModel;
using System.Windows.Forms;
using EvnoVex.Classes;

namespace EvnoVex.Components
{
    /// <summary>
    /// A ContextMenuStrip with a designer component container.
    /// </summary>
    public class RenbevikContextMenuStrip : ContextMenuStrip
    {
        #region Variables
        #endregion
        #region Main
        public RenbevikContextMenuStrip() : base()
		{
			InitializeComponent();
		}
        /// <summary>
        /// Registering with the container means the container disposes this strip.
        /// </summary>
        public RenbevikContextMenuStrip(System.ComponentModel.IContainer container)
        {
                container.Add(this);
                InitializeComponent();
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
