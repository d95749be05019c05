/*
 * A clickable tile: a picture fills the middle, four thin panels pad its edges, and a caption
 * label runs along the bottom. Clicking the picture, the label or the tile itself raises
 * LinkClicked with the tile as sender, so subscribers see one source whichever part was hit. When
 * the pointer enters the picture or label, the tile and its padding panels turn white, and leaving
 * restores transparency, giving a hover frame. Most properties pass straight through to the child
 * controls, so their values live there rather than in fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace EvnoVex.UserControls
{
    public partial class ImageLink : UserControl
    {
        public ImageLink()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
        }
        public delegate void LinkClickedHandler(object sender, EventArgs e);
        /// <summary>
        /// Groups the event under this category in the designer's property grid.
        /// </summary>
        [Category("EvnoVex")]
        public event LinkClickedHandler LinkClicked;
        #region properties
        public string LinkText
        {
            get
            {
                return btnLink.Text;
            }
            set
            {
                btnLink.Text = value;
            }
        }
        public Color LinkBackColor
        {
            get
            {
                return btnLink.BackColor;
            }
            set
            {
                btnLink.BackColor = value;
            }
        }
        public string LinkImageName
        {
            get
            {
                return picbLink.IconName;
            }
            set
            {
                picbLink.IconName = value;
            }
        }
        public Image LinkImage
        {
            get
            {
                return picbLink.Image;
            }
            set
            {
                picbLink.Image = value;
            }
        }
        public ContentAlignment TextAlignment
        {
            get
            {
                return btnLink.TextAlign;
            }
            set
            {
                btnLink.TextAlign = value;
            }
        }
        public int LinkHeight
        {
            get
            {
                return btnLink.Height;
            }
            set
            {
                // Grows or shrinks the whole tile by the same amount the label changes, so the
                // picture area keeps its height. The difference must be taken before the label is
                // resized. For example, a label going from 25 to 40 gives a difference of 15, and
                // the tile goes from 130 to 145.
                int _ad = (value - btnLink.Height);
                btnLink.Height = value;
                this.Height = this.Height + _ad;
            }
        }
        /// <summary>
        /// Reads the label but writes the tile. The label is docked to the bottom edge across the
        /// full width, so its width follows the tile's width.
        /// </summary>
        public int LinkWidth
        {
            get
            {
                return btnLink.Width;
            }
            set
            {
                this.Width = value;
            }
        }
        /// <summary>
        /// The four Space properties size the padding panels, each along the axis away from its
        /// docked edge; the picture area shrinks by the same amount.
        /// </summary>
        public int SpaceLeft
        {
            get
            {
                return pnlLeft.Width;
            }
            set
            {
                pnlLeft.Width = value;
            }
        }
        public int SpaceRight
        {
            get
            {
                return pnlRight.Width;
            }
            set
            {
                pnlRight.Width = value;
            }
        }
        public int SpaceTop
        {
            get
            {
                return pnlTop.Height;
            }
            set
            {
                pnlTop.Height = value;
            }
        }
        public int SpaceBottom
        {
            get
            {
                return pnlBottom.Height;
            }
            set
            {
                pnlBottom.Height = value;
            }
        }
        /// <summary>
        /// Sets all four padding panels together, but reads back only the right panel's state.
        /// </summary>
        public bool SpaceAllVisible
        {
            get
            {
                return pnlRight.Visible;
            }
            set
            {
                pnlBottom.Visible = value;
                pnlTop.Visible = value;
                pnlLeft.Visible = value;
                pnlRight.Visible = value;
            }
        }
        public bool SpaceLeftVisible
        {
            get
            {
                return pnlLeft.Visible;
            }
            set
            {
                pnlLeft.Visible = value;
            }
        }
        public bool SpaceRightVisible
        {
            get
            {
                return pnlRight.Visible;
            }
            set
            {
                pnlRight.Visible = value;
            }
        }
        public bool SpaceTopVisible
        {
            get
            {
                return pnlTop.Visible;
            }
            set
            {
                pnlTop.Visible = value;
            }
        }
        public bool SpaceBottomVisible
        {
            get
            {
                return pnlBottom.Visible;
            }
            set
            {
                pnlBottom.Visible = value;
            }
        }
        /// <summary>
        /// HostId, ModulId and DefinitionCode are plain stored values; setting them changes nothing
        /// on screen.
        /// </summary>
        int m_intHostId;
        public int HostId
        {
            get
            {
                return m_intHostId;
            }
            set
            {
                m_intHostId = value;
            }
        }
        int m_intModulId;
        public int ModulId
        {
            get
            {
                return m_intModulId;
            }
            set
            {
                m_intModulId = value;
            }
        }
        int m_intDefinitionCode;
        public int DefinitionCode
        {
            get
            {
                return m_intDefinitionCode;
            }
            set
            {
                m_intDefinitionCode = value;
            }
        }
        #endregion
        #region events
        /// <summary>
        /// Shared handler for clicks on the tile, the picture and the label. It replaces the
        /// incoming sender with this control and passes the original event arguments on. With no
        /// subscriber, the click does nothing.
        /// </summary>
        private void ImageLink_Click(object sender, EventArgs e)
        {
            if (LinkClicked != null)
            {
                LinkClicked(this, e);
            }
        }
        /// <summary>
        /// Also wired to the label's MouseEnter. Paints the tile and all four padding panels white,
        /// which frames the picture while the pointer is over either part.
        /// </summary>
        private void picbLink_MouseEnter(object sender, EventArgs e)
        {
            this.BackColor = Color.White;
            pnlBottom.BackColor = Color.White;
            pnlTop.BackColor = Color.White;
            pnlRight.BackColor = Color.White;
            pnlLeft.BackColor = Color.White;
        }
        /// <summary>
        /// Returns the same five controls that picbLink_MouseEnter whitened to transparent.
        /// </summary>
        private void picbLink_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = Color.Transparent;
            pnlBottom.BackColor = Color.Transparent;
            pnlTop.BackColor = Color.Transparent;
            pnlRight.BackColor = Color.Transparent;
            pnlLeft.BackColor = Color.Transparent;
        }
        #endregion
    }
}
