/*
 * Pages a row or column of child controls: PageSize counts how many fit from the first shown
 * index, and UpdatePanelStatus places those and hides all others. PageDown, PageUp and the wheel
 * go through the BeginShowIndex setter, which clamps the index, lays out again and passes the
 * index to the linked panel. AddControl and resizing also lay out again. A flag stops a call made
 * during a pass from starting a second one.
 */
using System;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A paged strip of controls in one row (or column, OrientationHV Vertical). It shows the
    /// controls that fit starting at BeginShowIndex and hides the others; PageDown/PageUp move
    /// BeginShowIndex by one page, as does the mouse wheel. A linked OtherUFlowLayoutPanel takes
    /// every new BeginShowIndex too, so two strips page together. IsAutoMargin spreads the free
    /// room evenly between the shown controls (at least MinMargin), otherwise their Margins are
    /// used and IsSetCenter centres them.
    /// </summary>
    public class UFlowLayoutPanel : Panel
    {
        private int beginShowIndex;
        private bool layingOut;
        private bool syncing;

        public UFlowLayoutPanel()
        {
            IsAllowUpdate = true;
        }

        public Orientation OrientationHV { get; set; } = Orientation.Horizontal;

        public UFlowLayoutPanel OtherUFlowLayoutPanel { get; set; }

        /// <summary>Index of the first control shown.</summary>
        public int BeginShowIndex
        {
            get { return beginShowIndex; }
            set
            {
                // Clamps to 0..Count-1: with 5 controls, 9 becomes 4; with no controls any value
                // becomes 0.
                beginShowIndex = Math.Max(0, Math.Min(value, Math.Max(0, Controls.Count - 1)));
                UpdatePanelStatus();
                if (!syncing && OtherUFlowLayoutPanel != null && OtherUFlowLayoutPanel != this
                    && OtherUFlowLayoutPanel.BeginShowIndex != beginShowIndex)
                {
                    syncing = true;
                    try
                    {
                        // Marking the other panel as syncing stops its setter from copying the
                        // index back here; finally clears both flags even if its layout throws.
                        OtherUFlowLayoutPanel.syncing = true;
                        OtherUFlowLayoutPanel.BeginShowIndex = beginShowIndex;
                    }
                    finally
                    {
                        OtherUFlowLayoutPanel.syncing = false;
                        syncing = false;
                    }
                }
            }
        }

        public bool IsAutoMargin { get; set; }

        public int MinMargin { get; set; }

        public bool IsSetCenter { get; set; }

        /// <summary>Layout runs only while this is true.</summary>
        public bool IsAllowUpdate { get; set; }

        public bool IsAllowScale { get; set; }

        public bool IsCompelScale { get; set; }

        public bool IsHideOutOfRect { get; set; }

        public bool IsShiftSelected { get; set; }

        public bool IsUserOld { get; set; }

        public bool IsVerticalSlide { get; set; }

        public void AddControl(Control control)
        {
            Controls.Add(control);
            UpdatePanelStatus();
        }

        public void PageDown()
        {
            int page = PageSize();
            // Pages only when controls remain past the current page, and the cap keeps a full last
            // page. Example: 10 equal controls, 4 per page, start 4: 8 < 10, so the start becomes
            // min(8, 6) = 6 and controls 6 to 9 show.
            if (beginShowIndex + page < Controls.Count)
            {
                BeginShowIndex = Math.Min(beginShowIndex + page, Math.Max(0, Controls.Count - page));
            }
        }

        public void PageUp()
        {
            // The step is the size of the page that starts at the current index, at least one, and
            // the index stops at 0.
            BeginShowIndex = Math.Max(0, beginShowIndex - Math.Max(1, PageSize()));
        }

        private bool Horizontal
        {
            get { return OrientationHV == Orientation.Horizontal; }
        }

        private int Available
        {
            get { return Horizontal ? ClientSize.Width - Padding.Horizontal : ClientSize.Height - Padding.Vertical; }
        }

        private int Along(Control c)
        {
            return Horizontal ? c.Width : c.Height;
        }

        private int MarginAlong(Control c)
        {
            if (IsAutoMargin)
            {
                // With automatic margins each control is counted with MinMargin in place of its
                // own margins.
                return MinMargin;
            }
            return Horizontal ? c.Margin.Horizontal : c.Margin.Vertical;
        }

        /// <summary>How many controls fit from BeginShowIndex (at least one when there is one).</summary>
        private int PageSize()
        {
            // Example with auto margins, Available 100, MinMargin 5, controls 30 wide: used goes
            // 5, 40, 75, and a third would reach 110, so the page holds 2.
            int used = IsAutoMargin ? MinMargin : 0;
            int count = 0;
            for (int i = beginShowIndex; i < Controls.Count; i++)
            {
                int need = Along(Controls[i]) + MarginAlong(Controls[i]);
                // The first control always counts, even when larger than the room, so a page is
                // never empty while controls remain.
                if (count > 0 && used + need > Available)
                {
                    break;
                }
                used += need;
                count++;
            }
            return count;
        }

        /// <summary>Places and shows the controls of the current page and hides the rest.</summary>
        public void UpdatePanelStatus()
        {
            if (!IsAllowUpdate || layingOut)
            {
                return;
            }
            layingOut = true;
            SuspendLayout();
            try
            {
                int page = PageSize();
                int last = beginShowIndex + page;
                int sum = 0;
                for (int i = beginShowIndex; i < last; i++)
                {
                    sum += Along(Controls[i]);
                }
                int pos;
                int gap = 0;
                if (IsAutoMargin)
                {
                    // Free room is split into page+1 gaps: before, between and after. Example:
                    // Available 100, two controls of 30: (100-60)/3 = 13, so they sit at 13 and
                    // 56.
                    gap = page > 0 ? Math.Max(MinMargin, (Available - sum) / (page + 1)) : 0;
                    pos = gap;
                }
                else
                {
                    int total = 0;
                    for (int i = beginShowIndex; i < last; i++)
                    {
                        total += Along(Controls[i]) + MarginAlong(Controls[i]);
                    }
                    // When the controls with margins are wider than the room, centring gives way
                    // to starting at 0.
                    pos = IsSetCenter ? Math.Max(0, (Available - total) / 2) : 0;
                }
                for (int i = 0; i < Controls.Count; i++)
                {
                    Control c = Controls[i];
                    bool shown = i >= beginShowIndex && i < last;
                    if (!shown)
                    {
                        c.Visible = false;
                        continue;
                    }
                    if (IsAutoMargin)
                    {
                        // In automatic mode the leading margin along the axis is not applied; only
                        // the cross-axis margin positions the control.
                        Place(c, pos, Horizontal ? c.Margin.Top : c.Margin.Left);
                        pos += Along(c) + gap;
                    }
                    else
                    {
                        int before = Horizontal ? c.Margin.Left : c.Margin.Top;
                        // Each control starts after its own leading margin; the position then
                        // moves past its size and both margins.
                        Place(c, pos + before, Horizontal ? c.Margin.Top : c.Margin.Left);
                        pos += Along(c) + MarginAlong(c);
                    }
                    c.Visible = true;
                }
            }
            finally
            {
                // Locations were set directly, so no layout pass is forced on resuming.
                ResumeLayout(false);
                layingOut = false;
            }
        }

        private void Place(Control c, int along, int cross)
        {
            // Positions are offset by the panel's padding on both axes.
            c.Location = Horizontal
                ? new System.Drawing.Point(Padding.Left + along, Padding.Top + cross)
                : new System.Drawing.Point(Padding.Left + cross, Padding.Top + along);
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            UpdatePanelStatus();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // A negative delta, turning the wheel toward the user, shows the next page; zero does
            // nothing.
            if (e.Delta < 0)
            {
                PageDown();
            }
            else if (e.Delta > 0)
            {
                PageUp();
            }
        }
    }
}
