/*
 * Shows a borderless notice with a title, a message and a small close icon. It has no buttons, so
 * the icon is the only dismiss control on the form. The caller sets tip and content before showing
 * it. The Load handler copies them into the labels and raises the window to the foreground.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace Ixdenex.app.SettingForm
{
    public class NoticeForm : Form
    {
        public static IntPtr GetFocus() => Lib.User32.GetFocus();
        public static bool SetFocus(IntPtr hWnd) => Lib.User32.SetForegroundWindow(hWnd);
        public IntPtr WindowHandle;
        public string content = "";
        public string tip = "";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_top;
        private System.Windows.Forms.PictureBox pic_close;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbl_content;

        public NoticeForm()
        {
            InitializeComponent();
            // The handlers are attached after InitializeComponent, because pic_close exists only
            // once that method has run.
            pic_close.Click += Pic_close_Click;
            pic_close.MouseEnter += Pic_close_MouseEnter;
            pic_close.MouseLeave += Pic_close_MouseLeave;
        }
        private void Pic_close_MouseLeave(object sender, EventArgs e)
        {
          pic_close.BackColor=  Color.FromArgb(255, 128, 64, 64);
        }

        private void Pic_close_MouseEnter(object sender, EventArgs e)
        {
            pic_close.BackColor =  Color.FromArgb(255, 192, 64, 0);
        }

        private void Pic_close_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here. When the form is shown with ShowDialog, closing it this
            // way returns Cancel.
            this.Close();
        }

        private void NoticeForm_Load(object sender, EventArgs e)
        {
            lbl_content.Text = content;
            lbl_top.Text = tip;
            WindowHandle = this.Handle;
            // SetFocus is bound to SetForegroundWindow and is called only when another window
            // holds focus.
            if (WindowHandle != GetFocus())
            {
                SetFocus(WindowHandle);
            }
            this.WindowState = FormWindowState.Normal;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoticeForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pic_close = new System.Windows.Forms.PictureBox();
            this.lbl_top = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_content = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_close)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.panel1.Controls.Add(this.pic_close);
            this.panel1.Controls.Add(this.lbl_top);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(362, 40);
            this.panel1.TabIndex = 2;
            // 
            // pic_close
            // 
            this.pic_close.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.pic_close.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.pic_close.Image = ((System.Drawing.Image)(resources.GetObject("pic_close.Image")));
            this.pic_close.ImageLocation = "";
            this.pic_close.Location = new System.Drawing.Point(332, 14);
            this.pic_close.Name = "pic_close";
            this.pic_close.Size = new System.Drawing.Size(16, 16);
            this.pic_close.TabIndex = 2;
            this.pic_close.TabStop = false;
            // 
            // lbl_top
            // 
            this.lbl_top.AutoSize = true;
            this.lbl_top.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbl_top.ForeColor = System.Drawing.Color.White;
            this.lbl_top.Location = new System.Drawing.Point(3, 14);
            this.lbl_top.Name = "lbl_top";
            this.lbl_top.Size = new System.Drawing.Size(35, 14);
            this.lbl_top.TabIndex = 1;
            this.lbl_top.Text = "提示";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl_content);
            this.panel2.Location = new System.Drawing.Point(6, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(356, 187);
            this.panel2.TabIndex = 4;
            // 
            // lbl_content
            // 
            this.lbl_content.BackColor = System.Drawing.Color.Transparent;
            this.lbl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_content.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbl_content.ForeColor = System.Drawing.Color.White;
            this.lbl_content.Location = new System.Drawing.Point(0, 0);
            this.lbl_content.Name = "lbl_content";
            this.lbl_content.Size = new System.Drawing.Size(356, 187);
            this.lbl_content.TabIndex = 4;
            this.lbl_content.Text = "提示";
            this.lbl_content.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NoticeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(363, 245);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NoticeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NoticeForm";
            this.Load += new System.EventHandler(this.NoticeForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_close)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
