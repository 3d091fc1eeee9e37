/*
 * The settings page, shown by the title bar's settings button under the key "pic_setting". It
 * hosts the scene page (presets, scene files, factory reset, device info and IP, standby time),
 * the account list and the channel ganging page, one tab each. GangingView subscribes
 * MainForm.EventHandler_gangExView itself and so gets one GangEx row per added device.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using Ixdenex.app.UserControls;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    public class SettingView : BaseView
    {
        private System.ComponentModel.IContainer components = null;
        private TabControl tab_setting;
        private TabPage tab_scene;
        private TabPage tab_security;
        private TabPage tab_ganging;
        private SceneView sceneView;
        private SecurityView securityView;
        private GangingView gangingView;

        public SettingView()
        {
            InitializeComponent();
            MainForm.EventHandler_settingView += EventHandler_settingView;
            this.SizeChanged += SettingView_SizeChanged;
            ChangeLanguage(g_rs_man, g_cul);
            this.InOrOut = EViewType.ViewNull;
        }

        /// <summary>
        /// The settings button makes this page the current one, in front of the other views.
        /// </summary>
        private void EventHandler_settingView(object sender, EventArgs e)
        {
            this.BringToFront();
            this.Refresh();
        }

        /// <summary>
        /// Mono lays out no hidden page, so while this page is hidden the tabs and the views are
        /// sized here (the account list places its rows at login, with the page hidden). The tab
        /// row counts in DisplayRectangle only once the tabs have a handle.
        /// </summary>
        private void SettingView_SizeChanged(object sender, EventArgs e)
        {
            if (Visible || Parent == null || !Parent.IsHandleCreated)
            {
                return;
            }
            IntPtr handle = tab_setting.Handle;
            tab_setting.Size = ClientSize;
            foreach (TabPage page in tab_setting.TabPages)
            {
                page.Bounds = tab_setting.DisplayRectangle;
                page.Controls[0].Size = page.ClientSize;
            }
        }

        public override void ChangeLanguage(ResourceManager g_rs_man, CultureInfo g_cul)
        {
            tab_scene.Text = g_rs_man.GetString("preset", g_cul);
            tab_security.Text = g_rs_man.GetString("security", g_cul);
            tab_ganging.Text = g_rs_man.GetString("ganging", g_cul);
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
            this.tab_setting = new System.Windows.Forms.TabControl();
            this.tab_scene = new System.Windows.Forms.TabPage();
            this.tab_security = new System.Windows.Forms.TabPage();
            this.tab_ganging = new System.Windows.Forms.TabPage();
            this.sceneView = new Ixdenex.app.UserControls.SceneView();
            this.securityView = new Ixdenex.app.UserControls.SecurityView();
            this.gangingView = new Ixdenex.app.UserControls.GangingView();
            this.tab_setting.SuspendLayout();
            this.tab_scene.SuspendLayout();
            this.tab_security.SuspendLayout();
            this.tab_ganging.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_setting
            // 
            this.tab_setting.Controls.Add(this.tab_scene);
            this.tab_setting.Controls.Add(this.tab_security);
            this.tab_setting.Controls.Add(this.tab_ganging);
            this.tab_setting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_setting.Name = "tab_setting";
            this.tab_setting.SelectedIndex = 0;
            this.tab_setting.TabIndex = 0;
            // 
            // tab_scene
            // 
            this.tab_scene.BackColor = System.Drawing.ColorTranslator.FromHtml("#475766");
            this.tab_scene.Controls.Add(this.sceneView);
            this.tab_scene.Name = "tab_scene";
            this.tab_scene.TabIndex = 0;
            // 
            // tab_security
            // 
            this.tab_security.BackColor = System.Drawing.ColorTranslator.FromHtml("#475766");
            this.tab_security.Controls.Add(this.securityView);
            this.tab_security.Name = "tab_security";
            this.tab_security.TabIndex = 1;
            // 
            // tab_ganging
            // 
            this.tab_ganging.BackColor = System.Drawing.ColorTranslator.FromHtml("#475766");
            this.tab_ganging.Controls.Add(this.gangingView);
            this.tab_ganging.Name = "tab_ganging";
            this.tab_ganging.TabIndex = 2;
            // 
            // sceneView
            // 
            this.sceneView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sceneView.Name = "sceneView";
            // 
            // securityView
            // 
            this.securityView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.securityView.Name = "securityView";
            // 
            // gangingView
            // 
            this.gangingView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gangingView.Name = "gangingView";
            // 
            // SettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#0f2234");
            this.Controls.Add(this.tab_setting);
            this.Name = "SettingView";
            this.Size = new System.Drawing.Size(849, 374);
            this.tab_setting.ResumeLayout(false);
            this.tab_scene.ResumeLayout(false);
            this.tab_security.ResumeLayout(false);
            this.tab_ganging.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
