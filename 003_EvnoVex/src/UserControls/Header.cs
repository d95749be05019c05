using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoVex.UserControls
{
    /// <summary>
    /// Title strip of a form: draws HeaderText over the background image with HeaderFont and
    /// HeaderAlignment.
    /// </summary>
    public class Header : UserControl
    {
        private string m_HeaderText = "";
        private Font m_HeaderFont;
        private ContentAlignment m_HeaderAlignment = ContentAlignment.MiddleLeft;

        public Header()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            this.BackgroundImageLayout = ImageLayout.None;
        }

        [Category("RENBEVIK")]
        public string HeaderText
        {
            get { return m_HeaderText; }
            set { m_HeaderText = value; Invalidate(); }
        }
        [Category("RENBEVIK")]
        public Font HeaderFont
        {
            get { return m_HeaderFont ?? Font; }
            set { m_HeaderFont = value; Invalidate(); }
        }
        [Category("RENBEVIK")]
        public ContentAlignment HeaderAlignment
        {
            get { return m_HeaderAlignment; }
            set { m_HeaderAlignment = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // ContentAlignment packs the column in bits 0x111/0x222/0x444 and the row in 0x00F/0x0F0/0xF00.
            int a = (int)m_HeaderAlignment;
            TextFormatFlags f = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            if ((a & 0x444) != 0) f |= TextFormatFlags.Right;
            else if ((a & 0x222) != 0) f |= TextFormatFlags.HorizontalCenter;
            if (a >= 0x100) f |= TextFormatFlags.Bottom;
            else if (a >= 0x10) f |= TextFormatFlags.VerticalCenter;
            TextRenderer.DrawText(e.Graphics, m_HeaderText, HeaderFont, ClientRectangle, ForeColor, f);
        }
    }
}
