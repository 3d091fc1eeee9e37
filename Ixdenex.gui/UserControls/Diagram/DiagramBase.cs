/*
 * Provides the shared layout and drawing helpers for the diagram controls. GridRect and PlotRect
 * derive the grid and plot rectangles from the control size and the two paddings. DrawGridBack
 * paints the grid, and DrawXLine and DrawYLine each draw one grid line, with tick and label, at a
 * coordinate the subclass has already mapped. Subclasses pass the values their curve depends on to
 * Watch, whose change notifications redraw through the thread-aware Invalidate. Dispose calls
 * Watch with nothing, which drops every subscription.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.NetData;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Common frame of the diagrams: the grid sits inside MarkPadding (the room for the axis
    /// labels, drawn on the MarkAround sides), filled with GridBackColor and GridBackImage; the
    /// plot area is the grid inset by GridPadding. Grid lines use GridColor, ticks of
    /// GridNotMarkWidth pixels stand out on the labelled sides.
    /// </summary>
    public class DiagramBase : Control
    {
        /// <summary>
        /// The values Watch subscribed to, kept so the next Watch or Dispose can unsubscribe them;
        /// never null.
        /// </summary>
        private INotifyValue[] watched = new INotifyValue[0];

        public DiagramBase()
        {
            // Double buffering with user painting avoids flicker, and ResizeRedraw repaints on
            // every size change, since every rectangle here depends on the size.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                     | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            ForeColor = Color.White;
        }

        public Color GridBackColor { get; set; } = Color.Transparent;

        public Image GridBackImage { get; set; }

        public Color GridColor { get; set; } = Color.Gray;

        public int GridNotMarkWidth { get; set; } = 4;

        public Padding GridPadding { get; set; }

        public Color LineColor { get; set; } = Color.LightGray;

        public AnchorStyles MarkAround { get; set; } = AnchorStyles.Bottom | AnchorStyles.Left;

        public Padding MarkPadding { get; set; } = new Padding(30, 20, 30, 20);

        protected Rectangle GridRect
        {
            get
            {
                Padding m = MarkPadding;
                // E.g. a 300x200 control with the default padding (30, 20, 30, 20) gives a grid at
                // (30, 20) of 240x160. Width and height stay at least 1, so the mappings never
                // divide by zero.
                return new Rectangle(m.Left, m.Top, Math.Max(1, Width - m.Horizontal), Math.Max(1, Height - m.Vertical));
            }
        }

        protected Rectangle PlotRect
        {
            get
            {
                Rectangle r = GridRect;
                Padding p = GridPadding;
                // GridPadding leaves room inside the grid frame, so curves and lines keep off the
                // border.
                return new Rectangle(r.X + p.Left, r.Y + p.Top, Math.Max(1, r.Width - p.Horizontal), Math.Max(1, r.Height - p.Vertical));
            }
        }

        /// <summary>Redraws on every change of these values (replacing the ones watched before).</summary>
        protected void Watch(params INotifyValue[] values)
        {
            // Unsubscribing first means a value passed again is not subscribed twice.
            foreach (INotifyValue v in watched)
            {
                v.PropertyChanged -= Watched_PropertyChanged;
            }
            // A null array and null entries are dropped, so subclasses can pass null when their
            // parameter is cleared.
            watched = Array.FindAll(values ?? new INotifyValue[0], v => v != null);
            foreach (INotifyValue v in watched)
            {
                v.PropertyChanged += Watched_PropertyChanged;
            }
            Invalidate();
        }

        private void Watched_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Notifications can come after disposal; they are ignored then. Invalidate also
            // handles notifications from other threads.
            if (!IsDisposed)
            {
                Invalidate();
            }
        }

        protected void DrawGridBack(Graphics g)
        {
            Rectangle grid = GridRect;
            // A fully transparent colour skips the fill; the image is drawn over the colour,
            // stretched to the grid.
            if (GridBackColor.A > 0)
            {
                using (SolidBrush b = new SolidBrush(GridBackColor))
                {
                    g.FillRectangle(b, grid);
                }
            }
            if (GridBackImage != null)
            {
                g.DrawImage(GridBackImage, grid);
            }
            using (Pen p = new Pen(GridColor))
            {
                // Width - 1 and Height - 1 keep the right and bottom edges of the frame inside the
                // grid.
                g.DrawRectangle(p, grid.X, grid.Y, grid.Width - 1, grid.Height - 1);
            }
        }

        /// <summary>A vertical grid line at x, labelled below/above when those sides are marked.</summary>
        protected void DrawXLine(Graphics g, float x, string label, bool line)
        {
            Rectangle plot = PlotRect;
            Rectangle grid = GridRect;
            // Grid lines use GridColor at alpha 110; ticks use the full colour.
            using (Pen p = new Pen(Color.FromArgb(110, GridColor)))
            using (Pen tick = new Pen(GridColor))
            using (SolidBrush b = new SolidBrush(ForeColor))
            using (StringFormat sf = new StringFormat())
            {
                if (line)
                {
                    g.DrawLine(p, x, plot.Top, x, plot.Bottom);
                }
                // A null label draws just the line, as used for the unlabelled minor lines.
                if (label == null)
                {
                    return;
                }
                sf.Alignment = StringAlignment.Center;
                SizeF size = g.MeasureString(label, Font);
                if ((MarkAround & AnchorStyles.Bottom) != 0)
                {
                    g.DrawLine(tick, x, grid.Bottom, x, grid.Bottom + GridNotMarkWidth / 2f);
                    // The box is twice the text width and centred on x, so centred alignment puts
                    // the middle of the text on the line. Ticks are drawn only on the bottom side.
                    g.DrawString(label, Font, b, new RectangleF(x - size.Width, grid.Bottom + 2, size.Width * 2, size.Height), sf);
                }
                if ((MarkAround & AnchorStyles.Top) != 0)
                {
                    g.DrawString(label, Font, b, new RectangleF(x - size.Width, grid.Top - size.Height - 2, size.Width * 2, size.Height), sf);
                }
            }
        }

        /// <summary>A horizontal grid line at y, labelled left/right when those sides are marked.</summary>
        protected void DrawYLine(Graphics g, float y, string label, bool line)
        {
            Rectangle plot = PlotRect;
            Rectangle grid = GridRect;
            using (Pen p = new Pen(Color.FromArgb(110, GridColor)))
            using (Pen tick = new Pen(GridColor))
            using (SolidBrush b = new SolidBrush(ForeColor))
            using (StringFormat sf = new StringFormat())
            {
                if (line)
                {
                    g.DrawLine(p, plot.Left, y, plot.Right, y);
                }
                if (label == null)
                {
                    return;
                }
                sf.LineAlignment = StringAlignment.Center;
                float h = Font.GetHeight(g);
                if ((MarkAround & AnchorStyles.Left) != 0)
                {
                    g.DrawLine(tick, grid.Left - GridNotMarkWidth / 2f, y, grid.Left, y);
                    sf.Alignment = StringAlignment.Far;
                    // Left labels are right-aligned in the strip from the control edge to 2 px
                    // before the grid, centred on y in a box two lines tall; ticks are drawn only
                    // on the left side.
                    g.DrawString(label, Font, b, new RectangleF(0, y - h, grid.Left - 2, 2 * h), sf);
                }
                if ((MarkAround & AnchorStyles.Right) != 0)
                {
                    sf.Alignment = StringAlignment.Near;
                    g.DrawString(label, Font, b, new RectangleF(grid.Right + 2, y - h, Math.Max(1, Width - grid.Right - 2), 2 * h), sf);
                }
            }
        }

        /// <summary>Runs a redraw request on the UI thread.</summary>
        protected new void Invalidate()
        {
            // This hides Control.Invalidate, so only calls made through this class or its
            // subclasses take this path. From another thread the redraw is posted with
            // BeginInvoke, and a disposed control is ignored.
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(base.Invalidate));
                return;
            }
            base.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Passing no values unsubscribes every watched value, so their events no longer
                // hold this control after disposal.
                Watch();
            }
            base.Dispose(disposing);
        }
    }
}
