/*
 * A panel that slides all of its child controls sideways together and draws an aqua outline around
 * the child whose Tag equals SectionNum. A mouse-down records the starting X in pointx and draws
 * the outline. A mouse-move then shifts every child by the distance from that starting X, or by a
 * pixel amount passed in as sender, and repaints. OnPaint redraws the outline after each repaint.
 * Both handlers are reached through the public delegate fields rather than the panel's own events,
 * so the owner must invoke them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.app.UserControls
{
    public class PanelEx:Panel
    {
        /// <summary>
        /// The constructor attaches Mouse_Down and Mouse_Move to the first two fields, and callers
        /// invoke them directly. The Enter and Leave fields stay null unless a caller adds a
        /// handler.
        /// </summary>
        public MouseEventHandler MouseEventHandler_MouseDown;
        public MouseEventHandler MouseEventHandler_MouseMove;
        public MouseEventHandler MouseEventHandler_MouseEnter;
        public MouseEventHandler MouseEventHandler_MouseLeave;
        /// <summary>
        /// X position recorded at the last mouse-down. Mouse_Move measures its drag offset from
        /// this value.
        /// </summary>
        int pointx = 0;
        /// <summary>
        /// 面板上的控件数
        /// </summary>
        public int CtrlCount = 0;
        private System.ComponentModel.IContainer components = null;
        public PanelEx()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            // Because UserPaint is set, all drawing goes through OnPaint. Double buffering keeps
            // the repaint after every child move from flickering.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            MouseEventHandler_MouseDown += Mouse_Down;
            MouseEventHandler_MouseMove += Mouse_Move;
        }

        void Mouse_Down(object sender, MouseEventArgs e)
        {
            // A null e lets callers redraw only the outline; pointx then keeps its previous value.
            if (e != null)
            {
                pointx = e.X;
            }
            // SectionNum of -1 means nothing is selected, so no outline is drawn.
            if (SectionNum >= 0)
            {
                Graphics g = this.CreateGraphics();
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                foreach (Control item in this.Controls)
                {
                    Control ctrl = item as Control;
                    // Every child needs a Tag that parses as an int; a null or non-numeric Tag
                    // throws here.
                    if (int.Parse(ctrl.Tag.ToString()) == SectionNum)
                    {
                        using (Pen pen = new Pen(Brushes.Aqua, 0.5f))
                        {
                            g.DrawRectangle(pen, ctrl.Location.X, ctrl.Location.Y, ctrl.Width, ctrl.Height);
                        }
                        // Refresh repaints the panel, and OnPaint then draws the final outline.
                        this.Refresh();
                        break;
                    }
                }
                g.Dispose();
            }
          
        }
        /// <summary>
        /// Tag value of the child to outline; -1 means none. Used by Mouse_Down and OnPaint.
        /// </summary>
        public int SectionNum = -1;
        public bool isMouseOn;
        /// <summary>
        /// 新位置相对于移动后的位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Mouse_Move(object sender, MouseEventArgs e)
        {

            // BeginInvoke queues the move on the UI thread and returns at once, so the children
            // move after the current handler finishes. The panel's handle must already exist.
            this.BeginInvoke(new Action(
                   () =>
                   {
                       foreach (var item in this.Controls)
                       {
                           Control c = item as Control;
                           // A null sender means a real drag. For example, with pointx 100 and e.X
                           // 130, every child moves 30 px right. Otherwise sender must be a boxed
                           // int offset, such as -20 to move 20 px left, and e is not read.
                           if (sender == null)
                           {
                               c.Location = new Point(c.Location.X + (e.X - pointx), c.Location.Y);
                           }
                           else
                           {
                               c.Location = new Point(c.Location.X + (int)sender, c.Location.Y);
                           }
                       }
                       this.Refresh();
                   
                   }
                   ));

        }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (SectionNum >= 0)
            {
                Graphics g = e.Graphics;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                foreach (Control item in this.Controls)
                {
                    Control ctrl = item as Control;
                    if (int.Parse(ctrl.Tag.ToString()) == SectionNum)
                    {
                        // The rectangle is grown by 1 px on each side so it surrounds the child
                        // instead of covering its edge. Every child with a matching Tag is
                        // outlined.
                        using (Pen pen = new Pen(Brushes.Aqua, 0.5f))
                        {
                            g.DrawRectangle(pen, ctrl.Location.X - 1, ctrl.Location.Y - 1, ctrl.Width + 2, ctrl.Height + 2);
                        }
                    }
                }
            }
        }

        //防止闪烁
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
