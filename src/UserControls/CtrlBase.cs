/*
 * Base of the program's own user controls (AccountList, ComboxEx, DeviceMode2, GainView, GangEx,
 * GangingView, RidioBtn, SceneEx, SceneView, SecurityView). It holds the state they share: the tag
 * of the current device, the gang groups, the scene and account selections, the fonts and the
 * language hook, plus the notice and number-entry helpers. BaseView imports these statics.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using Ixdenex.app.SettingForm;
using Ixdenex.app.View.SimpleView;

namespace Ixdenex.app.UserControls
{
    public class CtrlBase : UserControl
    {
        /// <summary>
        /// Tag of the current device; the key of the data source and the gang dictionaries. It is
        /// never null, because it is looked up before any device exists.
        /// </summary>
        public static string CurrDevTimeStamp { get; set; } = "";
        /// <summary>
        /// Tag of the account row last clicked.
        /// </summary>
        public static string AccountTag;
        /// <summary>
        /// Progress counter of scene loading.
        /// </summary>
        public static int TotalCount;
        public static bool isClickInputOrOutput;
        /// <summary>
        /// True while the ganging view edits channel gangs rather than function gangs.
        /// </summary>
        public static bool isChannelSelect;
        public static int Gang_InCount;
        public static int Gang_OutCount;
        /// <summary>
        /// Zero-based number of the scene last clicked.
        /// </summary>
        public static int SceneIndex;
        public static string inSet = "In";
        public static string OutSet = "Out";

        public static string _FontStyle
        {
            get
            {
                return BaseView._FontStyle;
            }
        }
        public static float _fontSize
        {
            get
            {
                return BaseView._fontSize;
            }
        }

        /// <summary>
        /// Raised on every language change; each instance then runs ChangeLanguage.
        /// </summary>
        public static EventHandler EventHandler_ChangeLanguage;

        /// <summary>
        /// Gang groups of the current device; each ArrayList holds the channel numbers of one group.
        /// </summary>
        public static List<ArrayList> Input_GangList = new List<ArrayList>();
        public static List<ArrayList> Output_GangList = new List<ArrayList>();
        /// <summary>
        /// Gang groups per device tag.
        /// </summary>
        public static Dictionary<string, List<ArrayList>> keyValuePairs_InDevGangView = new Dictionary<string, List<ArrayList>>();
        public static Dictionary<string, List<ArrayList>> keyValuePairs_OutDevGangView = new Dictionary<string, List<ArrayList>>();

        public string[] strInput = { "A", "B", "C", "D", "E", "F", "G", "H" };

        /// <summary>
        /// Keys of the per-device data source; the names are used through ToString().
        /// </summary>
        public enum ViewSource
        {
            inputter,
            outputter,
            inDelay,
            outDelay,
            inComp,
            inGeq,
            inExe,
            inPeq,
            outLimiter,
            mixer,
            outPeq,
            outXover
        }

        /// <summary>
        /// Actions on the device list sent to the ganging view as strings.
        /// </summary>
        public enum GangExView
        {
            add,
            select,
            remove
        }

        /// <summary>
        /// Element names of the scene files.
        /// </summary>
        public enum XmlNodesName
        {
            topo,
            inputView,
            input,
            chan,
            mute,
            inputmode,
            name,
            inpdelayView,
            outdelayView,
            delay,
            delay_ms,
            delay_m,
            delay_ft,
            geqView,
            inpGeq,
            geqnum,
            freq,
            gain,
            bandwidth,
            bypassAll,
            expanderView,
            expander,
            compView,
            compress,
            thresHold,
            attack,
            decay,
            ratio,
            bypass,
            mixerView,
            mixerstate,
            row,
            col,
            xoverView,
            xover,
            highfreq,
            highfirType,
            highslope,
            highpass,
            lowfreq,
            lowfirType,
            lowslope,
            lowpass,
            firBypass,
            inpeqView,
            outpeqView,
            peq,
            peqnum,
            filterType,
            limiterView,
            limiter,
            outputView,
            output,
            invert
        }

        public CtrlBase()
        {
            EventHandler_ChangeLanguage += EventHandler_Curr_ChangeLanguage;
        }

        private void EventHandler_Curr_ChangeLanguage(object sender, EventArgs e)
        {
            ChangeLanguage(BaseView.g_rs_man, BaseView.g_cul);
        }

        public virtual void ChangeLanguage(ResourceManager g_rs_man, CultureInfo g_cul)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                EventHandler_ChangeLanguage -= EventHandler_Curr_ChangeLanguage;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows a notice whose title and message are language keys.
        /// </summary>
        public static void ShowNotice(string titleKey, string msgKey)
        {
            ShowNotice2(BaseView.g_rs_man.GetString(titleKey, BaseView.g_cul), BaseView.g_rs_man.GetString(msgKey, BaseView.g_cul));
        }

        /// <summary>
        /// Shows a notice with a title and message already translated, and waits until it is closed.
        /// </summary>
        public static void ShowNotice2(string title, string message)
        {
            using (NoticeForm noticeForm = new NoticeForm())
            {
                noticeForm.tip = title;
                noticeForm.content = message;
                noticeForm.ShowDialog();
            }
        }

        /// <summary>
        /// Enables or disables the control that owns the handle. user32's EnableWindow has no entry
        /// point under Mono, so this goes through the control itself.
        /// </summary>
        public static void EnableWindow(IntPtr hwnd, bool fEnable)
        {
            Control control = Control.FromHandle(hwnd);
            if (control != null)
            {
                control.Enabled = fEnable;
            }
        }

        public int GetInt(float _value)
        {
            return Convert.ToInt32(_value);
        }
        public int GetInt(double _value)
        {
            return Convert.ToInt32(_value);
        }

        public int GetAddrChnIndex(ushort[] addrSource, ushort addr)
        {
            int retIndex = -1;
            for (int i = 0; i < addrSource.Length; i++)
            {
                if (addrSource[i] == addr)
                {
                    retIndex = i;
                    break;
                }
            }
            return retIndex;
        }

        /// <summary>
        /// KeyPress filter of a number box: digits, backspace, one leading '-' and one '.' that is
        /// not first.
        /// </summary>
        public void GetNumberFormat(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)8 && e.KeyChar != '-' && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            if (e.KeyChar == '-')
            {
                if (((TextBox)sender).SelectionStart != 0 || ((TextBox)sender).Text.IndexOf("-") >= 0)
                {
                    e.Handled = true;
                }
            }
            if (e.KeyChar == '.')
            {
                if (((TextBox)sender).SelectionStart == 0 || ((TextBox)sender).Text.IndexOf(".") >= 0)
                {
                    e.Handled = true;
                }
            }
        }
    }
}
