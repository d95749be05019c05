using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoVex.Components
{
    /// <summary>
    /// A TableLayoutPanel that the designer container can dispose.
    /// </summary>
    public class RenbevikTableLayoutPanel : TableLayoutPanel
    {
        public RenbevikTableLayoutPanel() : base()
        {
        }
        public RenbevikTableLayoutPanel(IContainer container) : this()
        {
            container.Add(this);
        }
    }
}
