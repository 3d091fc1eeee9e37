/*
 * Dialog for editing one device's name and IP address. The caller sets devname and ip before the
 * form loads. On Load the labels are localized from the shared resource manager, and then those
 * values are copied into the text boxes. OK checks both inputs and writes them back before setting
 * DialogResult.OK. A failed check, or Cancel, sets DialogResult.Cancel and leaves the fields
 * unchanged.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Ixdenex.gui.UserControls;
using Ixdenex.app.View;

namespace Ixdenex.app.SettingForm
{
    public partial class EditDevice : Form
    {

        /// <summary>
        /// Both an input and an output; it is overwritten only on a successful OK.
        /// </summary>
        public string devname = "";

        public string ip = "";

        public EditDevice()
        {
            InitializeComponent();
            this.btn_ok.Click += new EventHandler(Btn_ok_Click);
            this.btn_cancel.Click += new EventHandler(Btn_cancel_Click);
            this.Load += new EventHandler(EditDevice_Load);
        }

        /// <summary>
        /// Runs at Load, not in the constructor, so values assigned after construction still
        /// appear.
        /// </summary>
        void EditDevice_Load(object sender, EventArgs e)
        {
            this.ChangeLanguage(View.SimpleView.BaseView.g_rs_man, View.SimpleView.BaseView.g_cul);
            this.txt_name.Text = devname;            
            this.txt_ip.text = ip;
        }

        void Btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        void Btn_ok_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name, or an IP the box reports as invalid, produces
            // Cancel rather than keeping the dialog open.
            if(string.IsNullOrEmpty(this.txt_name.Text.Trim()))
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            if (!IsTextValid(txt_ip))
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            ip = txt_ip.text;
            // Stored untrimmed, even though the emptiness check above trims.
            devname = this.txt_name.Text;
            this.DialogResult = DialogResult.OK;
        }
        bool IsTextValid(IPTextBox iPText)
        {
            return iPText.IsValueValid;
        }
        
        public void ChangeLanguage(System.Resources.ResourceManager g_rs_man, System.Globalization.CultureInfo g_cul)
        {
            // A colon is appended to each field label after lookup.
            this.lbl_device.Text = g_rs_man.GetString("DevForm_DevName", g_cul)+":";
            this.lbl_ips.Text = g_rs_man.GetString("NetCfgForm_IP", g_cul)+":";           
            this.lbl_top.Text = g_rs_man.GetString("Scene_devmsg", g_cul);
            this.btn_ok.MyText = g_rs_man.GetString("RegisterForm_OK", g_cul);
            this.btn_cancel.MyText = g_rs_man.GetString("SceneNameForm_Cancel", g_cul);
        }
    }
}
