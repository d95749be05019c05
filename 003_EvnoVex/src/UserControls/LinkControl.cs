/*
 * A navigation link row, 24 pixels high, that can expand to show child items beneath its label.
 * Mouse handlers on both the label and the control turn the text blue and bold while the pointer
 * moves over it, and back to black regular on leave. A click first raises LinkControlClicked.
 * Then, when HasSubMenu is set, it toggles the height between one row and one row per child
 * control. SizeChanged keeps bShowedSubMenu matching that height and unchecks child radio buttons
 * on collapse.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace EvnoVex.UserControls
{
    public partial class LinkControl : UserControl
    {
        int m_intModulID;
        bool m_bHasSubMenu=false;
        /// <summary>
        /// Tracks whether the child items are showing. LinkControl_Click flips it and
        /// LinkControl_SizeChanged resets it from the height.
        /// </summary>
        public bool bShowedSubMenu = false;
        public LinkControl()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }
        string m_strLinkMouseOnIconName="red.png";
        string m_strLinkMouseLeaveIconName="normal.png";
        public delegate void LinkControlClickHandler(object sender,EventArgs e);
        [Category("RENBEVIK")]
        public event LinkControlClickHandler LinkControlClicked;
        #region properties
        public bool HasSubMenu
        {
            get
            {
                return m_bHasSubMenu;
            }
            set
            {
                m_bHasSubMenu = value;
            }
        }
        public string LinkText
        {
            get
            {
                return lblLink.Text;
            }
            set
            {
                lblLink.Text = value;
            }
        }
        public string LinkMouseOnIconName
        {
            get
            {
                return m_strLinkMouseOnIconName;
            }
            set
            {
                m_strLinkMouseOnIconName = value;
            }
        }
        public string LinkMouseLeaveIconName
        {
            get
            {
                return m_strLinkMouseLeaveIconName;
            }
            set
            {
                m_strLinkMouseLeaveIconName = value;
            }
        }

        public int ModulID
        {
            get
            {
                return m_intModulID;
            }
            set
            {
                m_intModulID = value;
            }
        }
        #endregion
        #region events
        private void LinkControl_MouseHover(object sender, EventArgs e)
        {
            lblLink.ForeColor = Color.Blue;
        }

        private void LinkControl_MouseLeave(object sender, EventArgs e)
        {
            lblLink.ForeColor = Color.Black;
            // Builds a new font with no style to drop the bold set in LinkControl_MouseMove; a
            // Font's style can't be changed in place.
            lblLink.Font = new Font(lblLink.Font.Name, lblLink.Font.Size);
        }

        private void LinkControl_MouseMove(object sender, MouseEventArgs e)
        {
            lblLink.ForeColor = Color.Blue;
            lblLink.Font = new Font(lblLink.Font.Name, lblLink.Font.Size,FontStyle.Bold);
        }
        private void LinkControl_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Subscribers run before the submenu toggles, so they see bShowedSubMenu as it was before
        /// the click.
        /// </summary>
        private void LinkControl_Click(object sender, EventArgs e)
        {
            if (LinkControlClicked != null)
            {
                LinkControlClicked(this, e);
           
            }
           if (HasSubMenu)
           {
               bShowedSubMenu = !bShowedSubMenu;
               // Every child control, the label included, counts as one 24-pixel row. For example,
               // a label with three items gives 4 × 24 = 96 pixels.
               int Count = this.Controls.Count;
               if (bShowedSubMenu)
                   this.Height = Count * 24;
               else
                   this.Height = 24;
           }
        }
        #endregion

        /// <summary>
        /// Exactly 24 pixels means collapsed and any other height means open, so the flag follows
        /// resizes made outside the click handler too.
        /// </summary>
        private void LinkControl_SizeChanged(object sender, EventArgs e)
        {
            if (this.Height == 24)
            {
                bShowedSubMenu = false;
                if (HasSubMenu)
                {
                    foreach (Control c in this.Controls)
                    {
                        // Matches by exact type name, so only plain RadioButton children are
                        // cleared on collapse; subclasses report their own names.
                        if (c.GetType().Name == "RadioButton")
                        {
                            ((RadioButton)c).Checked = false;
                        
                        }
                    }
                }
            }
            else
            {
                bShowedSubMenu = true;
            }
        }
    }
}
