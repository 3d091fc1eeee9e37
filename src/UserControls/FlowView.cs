/*
 * The signal-flow bar above the channel strips. It shows one block per editing view in signal
 * order: six input blocks over the input strips, the mixer in the gap between the two strip panels
 * and six output blocks over the output strips. A click on a block raises EventHandler_FlowPoress
 * with the block's view key and highlights the block. On creation it registers the editing views,
 * the settings page and the login page in BaseConfigView.keyValuePairs_Add_FlowView under the keys
 * MainForm switches on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace Ixdenex.app.UserControls
{
    public class FlowView : CtrlBase
    {
        /// <summary>
        /// Raised with the view key of the clicked block as sender.
        /// </summary>
        public static EventHandler EventHandler_FlowPoress;
        /// <summary>
        /// Left margin of the input strips and of the flow blocks above them.
        /// </summary>
        public static int inputRectLocationX = 10;
        /// <summary>
        /// Width of the gap between the input and the output strip panels, where the mixer block
        /// sits.
        /// </summary>
        public static int MixRect = 100;

        /// <summary>
        /// View key and caption key of each block, in signal order.
        /// </summary>
        private static readonly string[][] inBlocks = new string[][]
        {
            new string[] { "pic_in_IO", "flow_in_io" },
            new string[] { "pic_in_gain", "EQView_Gain" },
            new string[] { "pic_in_peq", "ExpanderView_Text" },
            new string[] { "pic_in_comp", "flow_comp" },
            new string[] { "pic_in_delay", "flow_delay" },
            new string[] { "pic_in_geq", "flow_in_geq" }
        };
        private static readonly string[] mixBlock = new string[] { "pic_mix", "flow_mix" };
        private static readonly string[][] outBlocks = new string[][]
        {
            new string[] { "pic_out_delay", "flow_out_delay" },
            new string[] { "pic_out_xover", "flow_xover" },
            new string[] { "pic_out_peq", "MainView_EQ" },
            new string[] { "pic_out_limiter", "flow_out_limiter" },
            new string[] { "pic_out_gain", "EQView_Gain" },
            new string[] { "pic_out_IO", "flow_out_io" }
        };

        private Color blockColor = ColorTranslator.FromHtml("#2c4259");
        private Color currColor = ColorTranslator.FromHtml("#0079ea");
        private Color lineColor = ColorTranslator.FromHtml("#7f8c99");
        private List<Label> blocks = new List<Label>();
        private string currFlow = string.Empty;

        public FlowView()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.Height = 75;
            InitBlocks();
            InitFlowViews();
            this.SizeChanged += FlowView_SizeChanged;
            ChangeLanguage(View.SimpleView.BaseView.g_rs_man, View.SimpleView.BaseView.g_cul);
        }

        /// <summary>
        /// Registers the editing views under the keys MainForm.UpdateViewData switches on, plus the
        /// settings page and the login page.
        /// </summary>
        private void InitFlowViews()
        {
            Dictionary<string, object> views = BaseConfigView.keyValuePairs_Add_FlowView;
            views["pic_in_IO"] = UserControlBaseBackground.inputSetView;
            views["pic_in_gain"] = UserControlBaseBackground.gainSetView;
            views["pic_in_peq"] = UserControlBaseBackground.expanderView;
            views["pic_in_comp"] = UserControlBaseBackground.compSetView;
            views["pic_in_delay"] = UserControlBaseBackground.delaySetView;
            views["pic_in_geq"] = UserControlBaseBackground.geqSetView;
            views["pic_mix"] = UserControlBaseBackground.mixSetView;
            views["pic_out_delay"] = UserControlBaseBackground.delay2SetView;
            views["pic_out_xover"] = UserControlBaseBackground.xoverSetView;
            views["pic_out_peq"] = UserControlBaseBackground.peq2SetView;
            views["pic_out_limiter"] = UserControlBaseBackground.limiterSetView;
            views["pic_out_gain"] = UserControlBaseBackground.gainSetView2;
            views["pic_out_IO"] = UserControlBaseBackground.outSetView;
            views[UserControlBaseBackground.settingview] = UserControlBaseBackground.settingView;
            views[UserControlBaseBackground.login] = UserControlBaseBackground.loginView;
        }

        private void InitBlocks()
        {
            List<string[]> all = new List<string[]>(inBlocks);
            all.Add(mixBlock);
            all.AddRange(outBlocks);
            foreach (string[] item in all)
            {
                Label block = new Label();
                block.Name = item[0];
                block.Tag = item[1];
                block.AutoSize = false;
                block.TextAlign = ContentAlignment.MiddleCenter;
                block.ForeColor = Color.White;
                block.BackColor = blockColor;
                block.Cursor = Cursors.Hand;
                block.MouseDown += Block_MouseDown;
                this.Controls.Add(block);
                blocks.Add(block);
            }
            FlowView_SizeChanged(null, null);
        }

        private void Block_MouseDown(object sender, MouseEventArgs e)
        {
            string viewKey = (sender as Label).Name;
            CurrCtrlFlow(viewKey);
            EventHandler_FlowPoress(viewKey, null);
        }

        /// <summary>
        /// Highlights the block of the view key; a key without a block, such as the settings or
        /// login page, leaves no block highlighted.
        /// </summary>
        public void CurrCtrlFlow(string viewKey)
        {
            currFlow = viewKey;
            foreach (Label block in blocks)
            {
                block.BackColor = block.Name == viewKey ? currColor : blockColor;
            }
            this.Invalidate();
        }

        /// <summary>
        /// Lays the input blocks over the input strips, the mixer into the gap and the output
        /// blocks over the output strips, matching MainForm's strip panel layout.
        /// </summary>
        private void FlowView_SizeChanged(object sender, EventArgs e)
        {
            int blockHeight = 36;
            int top = (this.Height - blockHeight) / 2;
            int inLeft = inputRectLocationX;
            int inRight = (this.Width - MixRect) / 2 - inputRectLocationX;
            int outLeft = (this.Width + MixRect) / 2 + inputRectLocationX;
            int outRight = this.Width - inputRectLocationX;
            LayoutRow(0, inBlocks.Length, inLeft, inRight, top, blockHeight);
            blocks[inBlocks.Length].Bounds = new Rectangle((this.Width - MixRect) / 2 + 10, top, MixRect - 20, blockHeight);
            LayoutRow(inBlocks.Length + 1, outBlocks.Length, outLeft, outRight, top, blockHeight);
            foreach (Label block in blocks)
            {
                if (block.Width > 0 && block.Height > 0)
                {
                    block.Font = View.SimpleView.BaseView.TextFont;
                }
            }
            this.Invalidate();
        }

        private void LayoutRow(int first, int count, int left, int right, int top, int height)
        {
            int gap = 16;
            int width = (right - left - gap * (count - 1)) / count;
            if (width < 0)
            {
                width = 0;
            }
            for (int i = 0; i < count; i++)
            {
                blocks[first + i].Bounds = new Rectangle(left + i * (width + gap), top, width, height);
            }
        }

        /// <summary>
        /// Draws the signal line through the blocks, with an arrow head into each block.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            using (Pen pen = new Pen(lineColor, 2f))
            {
                pen.CustomEndCap = new AdjustableArrowCap(4, 4);
                for (int i = 1; i < blocks.Count; i++)
                {
                    Rectangle from = blocks[i - 1].Bounds;
                    Rectangle to = blocks[i].Bounds;
                    int y = from.Top + from.Height / 2;
                    if (to.Left - from.Right > 2)
                    {
                        g.DrawLine(pen, from.Right, y, to.Left - 1, y);
                    }
                }
            }
        }

        public override void ChangeLanguage(ResourceManager g_rs_man, CultureInfo g_cul)
        {
            foreach (Label block in blocks)
            {
                block.Text = g_rs_man.GetString(block.Tag.ToString(), g_cul);
            }
        }
    }
}
