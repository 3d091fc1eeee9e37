/*
 * Keeps the splitter from resting below MinSize: setting MinSize and every splitter move push
 * SplitterDistance back up, but only when the container is long enough to hold it.
 */
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>A SplitContainer whose splitter the user cannot move below MinSize.</summary>
    public class SplitContainerEx : SplitContainer
    {
        public enum SplitterPanelEnum
        {
            None
        }

        private int minSize;

        public SplitContainerEx()
        {
            SplitterMoved += SplitContainerEx_SplitterMoved;
        }

        /// <summary>The panel that may be collapsed; None keeps both panels.</summary>
        public SplitterPanelEnum CollpasePanel { get; set; }

        /// <summary>The smallest SplitterDistance.</summary>
        public int MinSize
        {
            get { return minSize; }
            set
            {
                minSize = value;
                // Raising MinSize past the current distance moves the splitter at once; lowering
                // it leaves the splitter where it is.
                if (SplitterDistance < minSize && CanHold(minSize))
                {
                    SplitterDistance = minSize;
                }
            }
        }

        private bool CanHold(int distance)
        {
            // Vertical orientation sets the panels side by side, so the room is Width. Example:
            // Width 200, SplitterWidth 4, distance 196 gives 200, not below 200, so nothing moves.
            int length = Orientation == Orientation.Vertical ? Width : Height;
            return distance + SplitterWidth < length;
        }

        private void SplitContainerEx_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (SplitterDistance < minSize && CanHold(minSize))
            {
                SplitterDistance = minSize;
            }
        }
    }
}
