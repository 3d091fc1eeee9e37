/*
 * Holds the state of one drawable button: its text, position and size, a GraphicsPath shape, and
 * its checked, enabled and visible flags, with no behaviour of its own.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Ixdenex.app.UserControls
{
    public class GangButton
    {
        public string Content;
        public GraphicsPath MixRect;
        public bool IsChecked;
        public string name;
        public string MyText;
        public int locationX;
        public int locationY;
        public int width;
        public int height;
        public int Space;
        /// <summary>
        /// InIndex and OutIndex start at -1 rather than the default zero.
        /// </summary>
        public int InIndex = -1;
        public int OutIndex = -1;
        public bool IsEnabled = true;
        public bool Visible = true;
        public int SectionCount = 1;
    }
}
