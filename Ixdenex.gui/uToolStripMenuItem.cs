using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui
{
    /// <summary>A context-menu item made from its text, image (may be null) and click handler.</summary>
    public class uToolStripMenuItem : ToolStripMenuItem
    {
        public uToolStripMenuItem(string text, Image image, EventHandler onClick)
            : base(text, image, onClick)
        {
        }
    }
}
