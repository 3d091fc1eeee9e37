/*
 * Edits a device name and its IPv4 address, mask, gateway and DNS. The constructor fills the
 * public fields and the input boxes, and every DevManager.DanteMsg overwrites both with the values
 * the device reports. The auto/static radio buttons drive InitEnable, which enables the address
 * boxes and keeps isStatic in step with them. Btn_ok_Click copies the inputs into the public
 * fields only after every check passes, then sets DialogResult to OK.
 */
using Ixdenex.app.Properties;
using Ixdenex.app.UserControls;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.bas.Helper;
using Ixdenex.gui.UserControls;
using System;
using System.Windows.Forms;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.app.View.SimpleView;
using System.Globalization;
using System.Resources;
using System.Text;


namespace Ixdenex.app.SettingForm
{
    public partial class ModifyIP : Form
    {
        /// <summary>
        /// These hold the opening values or the last values the device reported, and after OK the
        /// accepted inputs. Btn_ok_Click also compares against ip to decide whether to ping.
        /// </summary>
        public string name = "";
        public string ip = "0.0.0.0";
        public string mask = "0.0.0.0";
        public string gateway = "0.0.0.0";
        public string dns = "0.0.0.0";

        /// <summary>
        /// isStatic is rewritten by InitEnable and DevManager_DanteMsg. isReset is set only when OK
        /// succeeds.
        /// </summary>
        public bool isStatic = false;
        public bool isReset = false;

        public ModifyIP(string _name, string _ip, string _mask, string _gateway,string _dns, bool _isStatic)
        {
            InitializeComponent();
            ChangeLanguage(BaseView.g_rs_man,BaseView.g_cul);
            // These are static events, so the handlers run for any language change or device
            // message raised while the form exists.
            CtrlBase.EventHandler_ChangeLanguage += EventHandler_ChangeChannel;
            this.btn_cancel.Click += Btn_cancel_Click;
            this.btn_ok.Click += Btn_ok_Click;
            this.radioButton_auto.CheckedChanged += RadioButton_auto_CheckedChanged;
            txt_ip.IpTextChanged += Txt_ip_IpTextChanged;
            txt_name.KeyPress += Txt_name_KeyPress;
            DevManager.DanteMsg += DevManager_DanteMsg;

            txt_name.Text = _name;
            txt_ip.text = _ip;
            txt_mask.text = _mask;
            txt_gateway.text = _gateway;
            txt_dns.text = _dns;

            name = _name;
            ip = _ip;
            mask = _mask;
            gateway = _gateway;
            dns = _dns;
            isStatic = _isStatic;
            // Setting the radios raises CheckedChanged only when the auto button's state actually
            // changes. The designer starts with auto checked, so _isStatic false causes no event,
            // and the explicit InitEnable call below is still needed.
            this.radioButton_auto.Checked = !_isStatic;
            this.radioButton_static.Checked = _isStatic;


          InitEnable();
        }

        private void EventHandler_ChangeChannel(object sender, EventArgs e)
        {
            ChangeLanguage(BaseView.g_rs_man, BaseView.g_cul);
        }

        private void DevManager_DanteMsg(object sender, USBEventArgs e)
        {
            Network_info_t network_Info = (Network_info_t)DataPack.ToStruct(e.USBMsg.Payload, typeof(Network_info_t));
            // Decodes with the system default code page and strips NUL padding, so "AB\0\0"
            // becomes "AB".
            name = Encoding.Default.GetString(network_Info.name).Replace("\0", "");
            ip = network_Info.ipaddr[0].ToString() + "." + network_Info.ipaddr[1].ToString() + "." + network_Info.ipaddr[2].ToString() + "." + network_Info.ipaddr[3].ToString();
            mask = network_Info.mask[0].ToString() + "." + network_Info.mask[1].ToString() + "." + network_Info.mask[2].ToString() + "." + network_Info.mask[3].ToString();
            gateway = network_Info.gateway[0].ToString() + "." + network_Info.gateway[1].ToString() + "." + network_Info.gateway[2].ToString() + "." + network_Info.gateway[3].ToString();
            dns = network_Info.dns[0].ToString() + "." + network_Info.dns[1].ToString() + "." + network_Info.dns[2].ToString() + "." + network_Info.dns[3].ToString();
            // If bit 0 of flag is set, the device uses automatic addressing; if it is clear, it
            // uses a static address.
            if (BitHelper.GetBitValue(network_Info.flag, 0) == true)
            {
                isStatic = false;
            }
            else
            {
                isStatic = true;
            }
            txt_name.Text = name;
            txt_ip.text = ip;
            txt_mask.text = mask;
            txt_gateway.text = gateway;
            txt_dns.text = dns;
            this.radioButton_auto.Checked = !isStatic;
            this.radioButton_static.Checked = isStatic;
        }

        private void Txt_ip_IpTextChanged(object sender, EventArgs e)
        {
            // Any edit to the address hides the "address in use" warning that Btn_ok_Click shows.
            lbl_notice_Ip.Visible = false;
        }

        private void Txt_name_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.txt_name.ImeMode = ImeMode.Off;
            // Only digits, ASCII letters, hyphen and backspace (char 8) get through. Setting
            // Handled to true drops the key.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9')
            || (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
            || (e.KeyChar >= 'a' && e.KeyChar <= 'z')
            || (e.KeyChar == 8) || (e.KeyChar == '-'))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void RadioButton_auto_CheckedChanged(object sender, EventArgs e)
        {
            InitEnable();
        }

        /// <summary>
        /// When auto is checked, the four address boxes are disabled. isStatic always matches the
        /// radio buttons after this runs.
        /// </summary>
        private void InitEnable()
        {
            this.txt_ip.Enabled = !this.radioButton_auto.Checked;
            this.txt_mask.Enabled = !this.radioButton_auto.Checked;
            this.txt_gateway.Enabled = !this.radioButton_auto.Checked;
            this.txt_dns.Enabled = !this.radioButton_auto.Checked;
            isStatic = !this.radioButton_auto.Checked;

        }

        #region 国际化

        /// <summary>
        /// Reapplies every caption from the resource manager. It runs at construction and again on
        /// each language-change event.
        /// </summary>
        public void ChangeLanguage(ResourceManager g_rs_man, CultureInfo g_cul)
        {

            this.lbl_IP.Text = g_rs_man.GetString("NetCfgForm_IP", g_cul);
            this.lbl_top.Text = g_rs_man.GetString("Modify_Ip", g_cul);
            this.lbl_gateway.Text = g_rs_man.GetString("NetCfgForm_GateWay", g_cul);
            this.lbl_mask.Text = g_rs_man.GetString("NetCfgForm_Mask", g_cul);
            this.lbl_name.Text = g_rs_man.GetString("dev_name", g_cul) + "：";
            this.btn_ok.MyText = g_rs_man.GetString("About_OK", g_cul);
            this.btn_cancel.MyText = g_rs_man.GetString("ConnectLogin_Cancel", g_cul);
            this.radioButton_auto.Text = g_rs_man.GetString("dev_dynamic", g_cul);
            this.radioButton_static.Text = g_rs_man.GetString("dev_static", g_cul);
            this.chk_reset.Text = g_rs_man.GetString("dev_reboot", g_cul);
            lbl_notice_Ip.Text = g_rs_man.GetString("NetCfgErrorMsg8", g_cul);
            this.lbl_notices.Text = g_rs_man.GetString("NetCfg_SetNetCfgSuccess", g_cul);
            this.lbl_dns.Text = g_rs_man.GetString("NetCfgForm_dns", g_cul);
        }
        #endregion
        /// <summary>
        /// The checks stop at the first failure and focus that box. The order is: name not empty,
        /// valid IP, no ping reply in static mode, valid mask, valid gateway. DNS is not checked. A
        /// failed click leaves the public fields unchanged.
        /// </summary>
        private void Btn_ok_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_name.Text))
            {
                txt_name.Focus();
                return;
            }
            if (!IsTextValid(this.txt_ip))
            {
                this.txt_ip.Focus();
                return;
            }
            if(this.isStatic)
            {
                // The ping runs only when the IP differs from ip. For example, changing .10 to .20
                // pings .20, but re-entering .10 skips the ping.
                if (!this.txt_ip.text.Equals(this.ip))
                {
                    if (NetHelper.Ping(this.txt_ip.text))
                    {
                        // A ping reply means the address answers on the network, so the click
                        // stops here and the warning stays visible until the IP text changes.
                        this.lbl_notice_Ip.Visible = true;
                        this.txt_ip.Focus();
                        return;
                    }
                }
            }
            if (!IsMaskValid(txt_mask))
            {
                this.txt_mask.Focus();
                return;
            }
            if (!IsTextValid(this.txt_gateway))
            {
                this.txt_gateway.Focus();
                return;
            }

            // This is the only place the inputs reach the public fields.
            this.isReset = chk_reset.Checked;
            this.name = this.txt_name.Text.Trim();
            this.ip = this.txt_ip.text;
            this.mask = this.txt_mask.text;
            this.gateway = this.txt_gateway.text;
            this.dns = this.txt_dns.text;
            // Setting DialogResult on a form shown modally closes it.
            this.DialogResult = DialogResult.OK;
        }
        private bool IsMaskValid(IPTextBox iPText)
        {
            // This delegates to IPTextBox's own mask check.
            return iPText.IsMaskValid;
        }
        private bool IsTextValid(IPTextBox iPText)
        {
            return iPText.IsValueValid;
        }
        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            // Closes without copying the inputs, so the fields keep the constructor values or the
            // last device-reported ones.
            DialogResult = DialogResult.Cancel;
        }
    }
}
