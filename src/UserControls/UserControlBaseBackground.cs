/*
 * Static drawing helpers for custom-painted controls: rounded-rectangle paths and window regions,
 * a label's gray rounded box with centered text, and fitting a bitmap into a fixed-size thumbnail.
 * The class also holds application-wide static state: navigation key strings, a current index, a
 * flag and one shared instance of each settings view. Those views are built during type
 * initialization, so every caller gets the same control objects.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Ixdenex.app.UserControls
{
    public static class UserControlBaseBackground
    {
        /// <summary>
        /// Returns the rounded path without applying it; the caller owns and disposes it.
        /// </summary>
        public static GraphicsPath SetWindowRegion(int locationX, int locationY, int _width, int _height, int cornerRadius)
        {
            return GetRoundedRectPath(new Rectangle(locationX, locationY, _width, _height), cornerRadius);

        }


        /// <summary>
        /// Clips the control to the rounded shape, so painting and mouse input outside it are
        /// dropped; the coordinates are in the control's own client space.
        /// </summary>
        public static void SetWindowRegion(Control control, int locationX, int locationY, int _width, int _height, int cornerRadius)
        {
            GraphicsPath FormPath = GetRoundedRectPath(new Rectangle(locationX, locationY, _width, _height), cornerRadius);

            control.Region = new Region(FormPath);
            FormPath.Dispose();
        }





        private static void Label_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).BackColor = Color.Transparent;
        }

        /// <summary>
        /// Sets a fixed blue background while the pointer is over the label; the sender must be a
        /// Label.
        /// </summary>
        private static void Label_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).BackColor = ColorTranslator.FromHtml("#0079ea");
        }

        /// <summary>
        /// 生成缩略图
        /// </summary>
        /// <param name="b">源图</param>
        /// <param name="destHeight">缩略图高度</param>
        /// <param name="destWidth">缩略图宽度</param>
        /// <returns></returns>
        public static Bitmap GetThumbnail(Bitmap b, int destHeight, int destWidth)
        {
            // The height parameter comes before the width parameter, unlike the usual order.
            System.Drawing.Image B = b;

            Image img = B;
            ImageFormat thisFormat = img.RawFormat;
            int sW = 0, sH = 0;
            // 按比例缩放 
            int Width = img.Width;
            int Height = img.Height;
            // Shrinks only when the source exceeds the box on either side, and smaller images keep
            // their size. Aspect ratios are compared by cross-multiplying. Example: 400×200 into
            // 100×100 gives 400·100 > 200·100, so sW = 100 and sH = 100·200/400 = 50.
            if (Height > destHeight || Width > destWidth)
            {
                if ((Width * destHeight) > (Height * destWidth))
                {
                    sW = destWidth;
                    sH = (destWidth * Height) / Width;
                }
                else
                {
                    sH = destHeight;
                    sW = (Width * destHeight) / Height;
                }
            }
            else
            {
                sW = Width;
                sH = Height;
            }

            // The output is always destWidth×destHeight on a transparent background, with the
            // image centered; the 50-high example lands at (0, 25). The caller owns the bitmap,
            // and the source is not disposed.
            Bitmap outBmp = new Bitmap(destWidth, destHeight);
            Graphics graph = Graphics.FromImage(outBmp);
            graph.Clear(Color.Transparent);
            // 设置画布的描绘质量         
            graph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graph.DrawImage(img, new Rectangle((destWidth - sW) / 2, (destHeight - sH) / 2, sW, sH), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
            graph.Dispose();

            // 设置压缩质量参数 
            EncoderParameters encoderParams = new EncoderParameters();
            long[] quality = new long[1];
            quality[0] = 100;

            EncoderParameter encoderParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
            encoderParams.Param[0] = encoderParam;

            return outBmp;
        }


        /// <summary>
        /// Adds four 90° arcs clockwise from the top-left, starting at 180, 270, 0 and 90 degrees,
        /// each inside a square twice the radius wide at its corner. A GraphicsPath joins
        /// consecutive segments of one figure with straight lines, and CloseFigure connects the
        /// last point back to the first, so the outline stays continuous.
        /// </summary>
        private static GraphicsPath GetRoundedRectPath(Rectangle rect, int cornerRadius)
        {
            //计算正确的边长以保证呈现适当的效果
            GraphicsPath roundedRect = new GraphicsPath();

            roundedRect.AddArc(rect.X, rect.Y, cornerRadius * 2, cornerRadius * 2, 180, 90);

            roundedRect.AddLine(rect.X + cornerRadius, rect.Y, rect.Right - cornerRadius * 2, rect.Y);

            roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y, cornerRadius * 2, cornerRadius * 2, 270, 90);

            roundedRect.AddLine(rect.Right, rect.Y + cornerRadius * 2, rect.Right, rect.Y + rect.Height - cornerRadius * 2);

            roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y + rect.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 0, 90);

            roundedRect.AddLine(rect.Right - cornerRadius * 2, rect.Bottom, rect.X + cornerRadius * 2, rect.Bottom);

            roundedRect.AddArc(rect.X, rect.Bottom - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90, 90);

            roundedRect.AddLine(rect.X, rect.Bottom - cornerRadius * 2, rect.X, rect.Y + cornerRadius * 2);

            roundedRect.CloseFigure();

            return roundedRect;
        }




        /// <summary>
        /// Builds a 12-point outline whose corners are cut diagonally by 2 px. Sizes are reduced by
        /// 1 so the 1-px pen stays inside. Example: a 60×20 label gives fwidth 59 and fheight 19,
        /// with the top edge from (2,0) to (57,0). Points start at 0,0, relative to the Graphics
        /// origin rather than the label's Location. The border is drawn first, then the path is
        /// filled with a gradient from the center color to the edge color.
        /// </summary>
        public static void DrawRoundRect(Graphics graphics, Label label)
        {
            #region 设置坐标
            float fwidth = float.Parse(label.Width.ToString()) - 1;
            float fheight = float.Parse(label.Height.ToString()) - 1;

            PointF[] pointFs = new PointF[]
            {
                new PointF(2,0),
                new PointF(fwidth-2,0),

                new PointF(fwidth-1,1),
                new PointF(fwidth,2),

                new PointF(fwidth,fheight-2),
                new PointF(fwidth-1,fheight-1),

                new PointF(fwidth-2,fheight),
                new PointF(2,fheight),

                new PointF(1,fheight-1),
                new PointF(0,fheight-2),

                new PointF(0,2),
                new PointF(1,1),
            };
            #endregion
            GraphicsPath graphicsPath = new GraphicsPath();

            graphicsPath.AddLines(pointFs);

            //画边
            Pen myPen = new Pen(ColorTranslator.FromHtml("#bdbdbd"), 1f);

            myPen.DashStyle = DashStyle.Solid;

            graphics.DrawPath(myPen, graphicsPath);

            //画渐变
            PathGradientBrush pathGradientBrush = new PathGradientBrush(graphicsPath);//创建路径渐变画刷对象
            pathGradientBrush.CenterColor = ColorTranslator.FromHtml("#bdbdbd");//渐变路径中心点的颜色
            Color[] colors = { ColorTranslator.FromHtml("#b9b9b9") };
            pathGradientBrush.SurroundColors = colors;//渐变路径边界曲线的颜色序列



            label.Location = new Point(label.Location.X + 0, label.Location.Y + 0);

            graphics.FillPath(pathGradientBrush, graphicsPath);
            pathGradientBrush.Dispose();
            myPen.Dispose();
            graphicsPath.Dispose();


        }
        /// <summary>
        /// Centers the text in a rectangle at the label's Location, i.e. in its parent's
        /// coordinates. It uses a fixed 10-point font and black brush rather than the label's Font
        /// and ForeColor.
        /// </summary>
        public static void DrawString(Graphics graphics, Label label)
        {
            Font drawFont = new Font("宋体", 10, FontStyle.Regular);
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = System.Drawing.StringAlignment.Center;//横向
            drawFormat.LineAlignment = System.Drawing.StringAlignment.Center;//竖向
            Brush fontBrush = new SolidBrush(Color.Black);
            // 绘制文本(使用黑色画刷绘制,偏移量为0) 
            graphics.DrawString(label.Text, drawFont, fontBrush, new RectangleF(label.Location.X, label.Location.Y, label.Width, label.Height), drawFormat);
            fontBrush.Dispose();
            drawFormat.Dispose();
            drawFont.Dispose();
        }

        public static string login = "login";

        public static string settingview = "pic_setting";

        public static bool is_Setting_Login_View = false;

        public static int CurrIndex = 0;

        /// <summary>
        /// Each view exists once for the whole application. A control has a single parent, so
        /// adding one of these to a container removes it from its previous one.
        /// </summary>
        public static Ixdenex.app.View.SimpleView.InputSetView inputSetView = new View.SimpleView.InputSetView();
        public static Ixdenex.app.View.SimpleView.GainSetView gainSetView = new View.SimpleView.GainSetView();
        public static Ixdenex.app.View.SimpleView.DelaySetView delaySetView = new View.SimpleView.DelaySetView();
        public static Ixdenex.app.View.SimpleView.GEQSetView geqSetView = new View.SimpleView.GEQSetView();
        public static Ixdenex.app.View.SimpleView.PeqSetView1 peq1SetView = new View.SimpleView.PeqSetView1();
        public static Ixdenex.app.View.SimpleView.ExpanderView expanderView = new View.SimpleView.ExpanderView();
        public static Ixdenex.app.View.SimpleView.CompSetView compSetView = new Ixdenex.app.View.SimpleView.CompSetView();
        public static Ixdenex.app.View.SimpleView.MixView mixSetView = new View.SimpleView.MixView();
        public static Ixdenex.app.View.SimpleView.DelaySetView2 delay2SetView = new View.SimpleView.DelaySetView2();
        public static Ixdenex.app.View.SimpleView.XOVERView xoverSetView = new Ixdenex.app.View.SimpleView.XOVERView();
        public static Ixdenex.app.View.SimpleView.PeqSetView2 peq2SetView = new View.SimpleView.PeqSetView2();
        public static Ixdenex.app.View.SimpleView.GainSetView2 gainSetView2 = new View.SimpleView.GainSetView2();
        public static Ixdenex.app.View.SimpleView.LimiterSetView limiterSetView = new View.SimpleView.LimiterSetView();
        public static Ixdenex.app.View.SimpleView.OutSetView outSetView = new View.SimpleView.OutSetView();


        /// <summary>
        /// A separate MixView instance from mixSetView above.
        /// </summary>
        public static Ixdenex.app.View.SimpleView.MixView mixView = new Ixdenex.app.View.SimpleView.MixView();
        public static Ixdenex.app.View.SimpleView.LoginView loginView = new Ixdenex.app.View.SimpleView.LoginView();
        public static Ixdenex.app.View.SimpleView.SettingView settingView = new Ixdenex.app.View.SimpleView.SettingView();

        /// <summary>
        /// A mutable struct: calling InitCtrl on a copy, such as one read from a collection or a
        /// readonly field, changes only that copy.
        /// </summary>
        public struct ControlInitMsg
        {
            public Point _Location;
            public int _width;
            public int _height;

            public void InitCtrl(Point point, int width, int height)
            {
                _Location = point;

                _width = width;

                _height = height;
            }



        }
    }
}
