/*
 * Holds a public list of strings together with a single Color value.
 */
using System.Collections.Generic;
using System.Drawing;

namespace SyntaxHighlighter
{
    public class SyntaxList
    {
        public List<string> m_rgList = new List<string>();
        public Color m_color = new Color();
        // Constructor
        public SyntaxList()
        {

        }
    }
}
