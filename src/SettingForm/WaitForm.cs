using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.View.SimpleView;
using Application = System.Windows.Forms.Application;
using FileInfo = System.IO.FileInfo;
using Panel = System.Windows.Forms.Panel;
using WebBrowser = System.Windows.Forms.WebBrowser;
namespace Ixdenex.app.SettingForm
{
    public class WaitForm : Form
    {
        /// <summary>
        /// Created when the class is first used, so the constructor's image load runs at that
        /// point. A failure there surfaces as a TypeInitializationException.
        /// </summary>
        private static readonly WaitForm _waitForm = new WaitForm();

        public static EventHandler EventHandler_initLang;
        public static bool isInitCompete = false;
        private IContainer components;


        private Label label1;
        private Label lbl_company;
        private Label lbl_right;
        private ProgressBar progressBar1;

        public WaitForm()
        {
            InitializeComponent();
            this.label1.Text = DeviceConfig.CompanyInfo.WebSites;
            // Replaces the resource image set in InitializeComponent with the file in the Images
            // folder under the startup path.
            BackgroundImage = Image.FromFile(Application.StartupPath + "/Images/wait.png");
            EventHandler_initLang += ChangeLanguage;
        }
        public static void ShowWaitForm()
        {
            _waitForm.ShowDialog();
        }
        public static void CloseWaitForm()
        {
            _waitForm.Close();
            isInitCompete = true;
        }

        public static void ShowMessageImp(int progress)
        {
            if (_waitForm.progressBar1 != null)
            {
                // Value must lie between the bar's Minimum and Maximum (0 to 100 by default), or
                // the setter throws ArgumentOutOfRangeException.
                _waitForm.progressBar1.Value = progress;
            }
        }

        private void ChangeLanguage(object sender, EventArgs e)
        {
            lbl_company.Text = DeviceConfig.CompanyInfo.CompanyName;
            if (!string.IsNullOrEmpty(DeviceConfig.CompanyInfo.CompanyName))
            {
                lbl_right.Text = BaseView.g_rs_man.GetString("About_Time", BaseView.g_cul) + DeviceConfig.SysConfig.Copyright;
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

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()

        {
            progressBar1 = new ProgressBar();
            lbl_right = new Label();
            label1 = new Label();
            lbl_company = new Label();
            SuspendLayout();
            //
            // progressBar1
            // 
            progressBar1.Location = new Point(0, 344);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(640, 11);
            progressBar1.TabIndex = 2;
            //
            // lbl_right
            // 
            lbl_right.BackColor = Color.Transparent;
            lbl_right.ForeColor = Color.White;
            lbl_right.Location = new Point(367, 331);
            lbl_right.Name = "lbl_right";
            lbl_right.Size = new Size(192, 13);
            lbl_right.TabIndex = 5;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.White;
            label1.Location = new Point(587, 331);
            label1.Name = "label1";
            label1.Size = new Size(184, 13);
            label1.TabIndex = 4;
            // 
            // lbl_company
            // 
            lbl_company.BackColor = Color.Transparent;
            lbl_company.ForeColor = Color.White;
            lbl_company.Location = new Point(12, 331);
            lbl_company.Name = "lbl_company";
            lbl_company.Size = new Size(280, 13);
            lbl_company.TabIndex = 23;
            lbl_company.TextAlign = ContentAlignment.TopRight;
            // 
            // WaitForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.wait;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(640, 355);
            Controls.Add(lbl_company);
            Controls.Add(label1);
            Controls.Add(lbl_right);
            Controls.Add(progressBar1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "WaitForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "WaitForm";
            ResumeLayout(false);
        }
    }
}
