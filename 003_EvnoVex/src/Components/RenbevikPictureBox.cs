using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvnoVex.Classes;

namespace EvnoVex.Components
{
    /// <summary>
    /// A PictureBox whose IconName loads an image embedded in this assembly, as RenbevikButton
    /// does.
    /// </summary>
    public class RenbevikPictureBox : PictureBox
    {
        private string m_IconName = "";

        public RenbevikPictureBox() : base()
        {
        }
        public RenbevikPictureBox(IContainer container) : this()
        {
            container.Add(this);
        }

        [CategoryAttribute("EvnoVex. Properties")]
        public string IconName
        {
            get { return m_IconName; }
            // An empty name keeps the current Image; a load error is swallowed.
            set
            {
                try
                {
                    m_IconName = value;
                    if (!string.IsNullOrEmpty(m_IconName))
                        this.Image = new ResourceManager(LoadMethod.FromCurrentCode).LoadImage(m_IconName);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
