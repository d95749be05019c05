using System;
using System.Windows.Forms;

namespace SyntaxHighlighter
{
    /// <summary>
    /// A RichTextBox that colours every word of Keywords.m_rgList in Keywords.m_color whenever
    /// its text changes.
    /// </summary>
    public class SyntaxRichTextBox : RichTextBox
    {
        public SyntaxList Keywords = new SyntaxList();
        private bool m_bPainting = false;

        protected override void OnTextChanged(EventArgs e)
        {
            ProcessAllLines();
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Resets the text to ForeColor, then colours each keyword occurrence; the caret and
        /// selection are put back afterwards.
        /// </summary>
        public void ProcessAllLines()
        {
            if (m_bPainting || Keywords.m_rgList.Count == 0) return;
            m_bPainting = true;
            int start = SelectionStart, length = SelectionLength;
            try
            {
                SelectAll();
                SelectionColor = ForeColor;
                string text = Text;
                foreach (string word in Keywords.m_rgList)
                {
                    if (string.IsNullOrEmpty(word)) continue;
                    for (int i = text.IndexOf(word, StringComparison.Ordinal); i >= 0; i = text.IndexOf(word, i + word.Length, StringComparison.Ordinal))
                    {
                        Select(i, word.Length);
                        SelectionColor = Keywords.m_color;
                    }
                }
            }
            finally
            {
                Select(start, length);
                if (length == 0) SelectionColor = ForeColor;
                m_bPainting = false;
            }
        }
    }
}
