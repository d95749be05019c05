using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoVex.Components
{
    /// <summary>
    /// A SplitContainer that the designer container can dispose.
    /// </summary>
    public class RenbevikSplitContainer : SplitContainer
    {
        public RenbevikSplitContainer() : base()
        {
        }
        public RenbevikSplitContainer(IContainer container) : this()
        {
            container.Add(this);
        }
    }
}
