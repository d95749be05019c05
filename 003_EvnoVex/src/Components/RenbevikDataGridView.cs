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

        // Mono rebuilds the bound columns when the handle is created; the settings made before stay.
        protected override void OnHandleCreated(System.EventArgs e)
        {
            System.Collections.Generic.List<DataGridViewColumn> keep = new System.Collections.Generic.List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in Columns) keep.Add((DataGridViewColumn)c.Clone());
            base.OnHandleCreated(e);
            foreach (DataGridViewColumn k in keep)
            {
                DataGridViewColumn c = Columns[k.Name];
                if (c == null) continue;
                c.Visible = k.Visible; c.HeaderText = k.HeaderText; c.FillWeight = k.FillWeight; c.Width = k.Width; c.DefaultCellStyle = k.DefaultCellStyle;
            }
        }

        // Columns are found by name without regard to case ("MotherGsm" is the column MotherGSM), as .NET does; Mono's lookup has case.
        protected override DataGridViewColumnCollection CreateColumnsInstance() { return new NameColumns(this); }
        public new NameColumns Columns { get { return (NameColumns)base.Columns; } }
        public class NameColumns : DataGridViewColumnCollection
        {
            public NameColumns(DataGridView grid) : base(grid) { }
            public new DataGridViewColumn this[int index] { get { return base[index]; } }
            public new DataGridViewColumn this[string columnName]
            {
                get { foreach (DataGridViewColumn c in this) if (string.Equals(c.Name, columnName, System.StringComparison.OrdinalIgnoreCase)) return c; return null; }
            }
            public new bool Contains(string columnName) { return this[columnName] != null; }
        }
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
