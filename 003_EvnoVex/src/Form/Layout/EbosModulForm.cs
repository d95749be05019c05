/*
 * Base form whose instances open maximized and cannot be shrunk below 600 by 400 pixels.
 */
using System.Windows.Forms;

namespace EvnoVex.Forms.Layout
{
    public class EbosModulForm : System.Windows.Forms.Form
    {
        public EbosModulForm() : base()
        {
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            
        }
    }
}
