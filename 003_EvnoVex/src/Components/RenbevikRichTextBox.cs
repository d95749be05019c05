using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoVex.Components
{
    /// <summary>
    /// A RichTextBox with the sorting and filtering flags the context menu managers read.
    /// </summary>
    public class RenbevikRichTextBox : RichTextBox
    {
        public RenbevikRichTextBox() : base()
        {
        }
        public RenbevikRichTextBox(IContainer container) : this()
        {
            container.Add(this);
        }

        [CategoryAttribute("EvnoVex. Properties")]
        public bool FilteringSupport { get; set; }
        [CategoryAttribute("EvnoVex. Properties")]
        public bool SortingSupport { get; set; }
    }
}
