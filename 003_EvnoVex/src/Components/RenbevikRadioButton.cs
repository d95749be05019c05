using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoVex.Components
{
    /// <summary>
    /// A RadioButton that the designer container can dispose.
    /// </summary>
    public class RenbevikRadioButton : RadioButton
    {
        public RenbevikRadioButton() : base()
        {
        }
        public RenbevikRadioButton(IContainer container) : this()
        {
            container.Add(this);
        }
    }
}
