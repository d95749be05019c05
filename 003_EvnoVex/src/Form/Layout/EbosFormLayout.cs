/*
 * Adds nothing of its own; it inherits EbosModulForm's 600 by 400 minimum size and maximized
 * start.
 */
using System.Windows.Forms;

namespace EvnoVex.Forms.Layout
{
    public class EbosFormLayout : EbosModulForm
    {




    }
}
