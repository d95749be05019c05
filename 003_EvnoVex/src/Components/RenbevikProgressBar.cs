using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoVex.Components
{
    /// <summary>
    /// A ProgressBar that the designer container can dispose.
    /// </summary>
    public class RenbevikProgressBar : ProgressBar
    {
        public RenbevikProgressBar() : base()
        {
        }
        public RenbevikProgressBar(IContainer container) : this()
        {
            container.Add(this);
        }
    }
}
