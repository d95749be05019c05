using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoVex.Components
{
    /// <summary>
    /// A Panel that carries the host and module ids and a PanelType tag.
    /// </summary>
    public class RenbevikPanel : Panel
    {
        #region Variables
        /// <summary>
        /// Panel Tipi
        /// </summary>
        public enum PanelTypes { MainPanel, CommandPanel, None };
        #endregion
        #region Main
        public RenbevikPanel() : base()
        {
        }
        public RenbevikPanel(IContainer container) : this()
        {
            container.Add(this);
        }
        #endregion
        #region Properties
        [CategoryAttribute("EvnoVex. Properties")]
        public int HostID { get; set; }
        [CategoryAttribute("EvnoVex. Properties")]
        public int ModulID { get; set; }
        [CategoryAttribute("EvnoVex. Properties")]
        public PanelTypes PanelType { get; set; } = PanelTypes.MainPanel;
        #endregion
    }
}
