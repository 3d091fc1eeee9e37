/*
 * A custom-drawn drop-down bound to a value. A click builds a fresh context menu of the DataSource
 * entries under the control. Picking an entry goes through Choose, which updates the shown entry
 * and text, writes the entry's Value back into the bound value and raises SelectItemChanged. In
 * the other direction, OnBoundValueChanged (and a new DataSource while a value is bound) looks up
 * the entry with the same number and shows its Name. OnPaint draws the border, the arrow and
 * MyText unless IsExternalPaint is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A drop-down list of DataSource pairs, bound through Value (an enum or numeric NotifyValue).
    /// A click opens the list; choosing an entry writes its Value into the bound value, shows its
    /// Name and raises SelectItemChanged. A change of the bound value shows the caption of the
    /// entry with the same number.
    /// </summary>
    public class ComboFormBox : UserControlBase
    {
        /// <summary>
        /// Entries in list order; Find returns the first one whose Value matches the bound number,
        /// so with duplicates the earlier entry wins.
        /// </summary>
        private List<DorpDownPair<string, object>> dataSource;
        private Image unEnablePic;

        public ComboFormBox()
        {
            BackColor = Color.Transparent;
            Size = new Size(100, 20);
        }

        public event EventHandler SelectItemChanged;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<DorpDownPair<string, object>> DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // Re-matches the bound value against the new list, so a value set before the list
                // arrives still gets its caption.
                if (Value != null)
                {
                    OnBoundValueChanged();
                }
            }
        }

        /// <summary>The entry shown; null when the value matches none.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DorpDownPair<string, object> DorpDownSelectItem { get; set; }

        public Color ListBackColor { get; set; } = Color.White;

        public int ListItemHeight { get; set; } = 18;

        public Image UnEnablePic
        {
            get { return unEnablePic; }
            set { unEnablePic = value; Invalidate(); }
        }

        protected override void OnBoundValueChanged()
        {
            // With no match DorpDownSelectItem becomes null, but MyText keeps its previous
            // caption.
            DorpDownPair<string, object> item = Find(Value.Value);
            DorpDownSelectItem = item;
            if (item != null)
            {
                MyText = item.Name;
            }
        }

        private DorpDownPair<string, object> Find(object value)
        {
            if (dataSource == null || value == null)
            {
                return null;
            }
            double number = ValueHelper.ToDouble(value);
            foreach (DorpDownPair<string, object> item in dataSource)
            {
                if (item.Value != null && ValueHelper.ToDouble(item.Value) == number)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>What choosing an entry in the list does.</summary>
        internal void Choose(DorpDownPair<string, object> item)
        {
            DorpDownSelectItem = item;
            MyText = item.Name;
            WriteValue(item.Value);
            SelectItemChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // When the control is disabled or the list is null or empty, the click does nothing.
            if (!Enabled || dataSource == null || dataSource.Count == 0)
            {
                return;
            }
            // A new menu is built on every click, so it always lists the current DataSource and
            // checks the current entry.
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.BackColor = ListBackColor;
            menu.ShowImageMargin = false;
            menu.Font = Font;
            foreach (DorpDownPair<string, object> pair in dataSource)
            {
                // Per-entry local, so each Click handler captures its own entry.
                DorpDownPair<string, object> item = pair;
                ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Name);
                menuItem.AutoSize = false;
                // Rows are as wide as the control (at least 40 px) and ListItemHeight + 4 tall (at
                // least 12), e.g. the default 18 gives 22 px rows.
                menuItem.Size = new Size(Math.Max(Width, 40), Math.Max(12, ListItemHeight + 4));
                menuItem.Checked = item == DorpDownSelectItem;
                menuItem.Click += delegate { Choose(item); };
                menu.Items.Add(menuItem);
            }
            // Disposal is posted with BeginInvoke, so it runs after the Closed handler returns
            // instead of inside the menu's own event.
            menu.Closed += delegate { BeginInvoke(new MethodInvoker(menu.Dispose)); };
            // Opens just below the control's bottom-left corner.
            menu.Show(this, new Point(0, Height));
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Redraws so the disabled image, border colour and grey text follow the new state.
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // When IsExternalPaint is set, only the base drawing is done.
            if (IsExternalPaint)
            {
                return;
            }
            Graphics g = e.Graphics;
            if (!Enabled && unEnablePic != null)
            {
                g.DrawImage(unEnablePic, ClientRectangle);
            }
            using (Pen border = new Pen(Enabled ? Color.Gray : Color.DimGray))
            {
                g.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
            }
            // The arrow size scales with height. For Height 20, a = 4: the arrow is centred at
            // (Width - 8, 10), and the text box is Width - 18 wide, so the text stops before the
            // arrow.
            int a = Math.Max(3, Height / 5);
            int cx = Width - a - 4;
            int cy = Height / 2;
            Color fore = Enabled ? ForeColor : Color.Gray;
            using (SolidBrush b = new SolidBrush(fore))
            {
                g.FillPolygon(b, new[] { new Point(cx - a, cy - a / 2), new Point(cx + a, cy - a / 2), new Point(cx, cy + a / 2) });
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Center;
                    sf.FormatFlags = StringFormatFlags.NoWrap;
                    g.DrawString(MyText, Font, b, new RectangleF(3, 0, Width - 2 * a - 10, Height), sf);
                }
            }
        }
    }
}
