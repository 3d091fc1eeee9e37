/*
 * Hosts the scene panel: eight scene selectors, a screen-off time group of radio buttons, and
 * buttons that save or recall a device scene, export or import scene XML files, edit network and
 * device info, change the password and reset to defaults. Button presses and radio changes become
 * USB command structs sent through Protocal, and device replies arriving as DevManager events
 * update the highlighted scene, the radio buttons and the cached network fields. Export walks the
 * current device's view data in BaseConfigView into a topo XML document. Import clears the byte
 * accumulators, opens a LoadingForm and lets static LoadingForm events hand the parsed XmlDocument
 * to one handler per section, which updates the view data and pushes packed bytes to the DSP. A
 * two-second timer started after import reports failure unless a scene-load reply has marked
 * success.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Ixdenex.app.SettingForm;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Helper;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.bas;
using Ixdenex.app.View.SimpleView;
using System.Drawing.Imaging;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.UserControls
{
    public partial class SceneView : CtrlBase
    {
        #region 字段
        /// <summary>
        /// Device name shared by all instances. Connect and Dante replies fill it, and EditDanteMsg
        /// passes it to ModifyIP and compares it with the dialog's result to decide flag bit 3.
        /// </summary>
        public static String name = "";
        ModifyIP modifyIP;
        NoticeForm noticeForm;
        LoadingForm loadingForm;
        /// <summary>
        /// True when the device reports a fixed address. It is set false when the connect reply has
        /// DHCP == 1 or when bit 0 of a Dante reply flag is set, and EditDanteMsg compares it with
        /// the dialog's choice to decide flag bit 1.
        /// </summary>
        bool isStatic = false;
        /// <summary>
        /// Set by EditDanteMsg just before it sends a network change, so that only the next Dante
        /// reply shows the confirmation notice; any other Dante reply just refreshes the cached
        /// fields.
        /// </summary>
        bool isWaitNetCfgResp = false;
        /// <summary>
        /// Localized radio captions, split from a comma-separated resource string in ChangeLanguage
        /// and applied to ridioBtns by position.
        /// </summary>
        string[] _WaitTimeName;
        /// <summary>
        /// Public flag that is true only while InitXoverView applies crossover data from a file. It
        /// is lowered both at the normal end and in the catch, so an exception during the parse
        /// cannot leave it raised.
        /// </summary>
        public static bool isLoadXoverFile = false;

        #region add
        /// <summary>
        /// The four screen-off radio buttons in the same order as _waitTimeValue; each button's Tag
        /// holds its index into that array.
        /// </summary>
        List<RadioButton> ridioBtns;
        /// <summary>
        /// Static list of the eight scene selectors, rebuilt by UiInit. Because it is static, the
        /// most recently constructed SceneView replaces it, and SceneBkgChange on any instance
        /// iterates the same list.
        /// </summary>
        public static List<SceneEx> _sceneIces;
        #endregion

        /// <summary>
        /// Per-control position and size ratios keyed by control Name. InitCrtlLoaction fills it
        /// once and SceneView_SizeChanged reads it on every resize, so a child control without an
        /// entry would throw KeyNotFoundException there.
        /// </summary>
        Dictionary<string, float[]> keyValuePairs_Rate = new Dictionary<string, float[]>();
        /// <summary>
        /// The eight CheckedButtons that share the mouse handlers; SendData tells them apart by
        /// Name, not by position in this list.
        /// </summary>
        List<CheckedButton> _checkedButtons;
        /// <summary>
        /// Start values equal the designer size of 685 by 263; InitCrtlLoaction overwrites both
        /// with the control's actual size before it computes any ratio.
        /// </summary>
        int _width = 685;
        int _height = 263;

        /// <summary>
        /// Screen-off values sent with ARM command type 3, one per radio button by index.
        /// DevManager_ARMDataMsg does the reverse lookup from a reported value to a button, so the
        /// entries must stay unique and keep the same order as ridioBtns.
        /// </summary>
        readonly ushort[] _waitTimeValue = { 0xFF, 0x01, 0x05, 0x0A };
        string ip = "0.0.0.0";
        string mask = "0.0.0.0";
        string gateway = "0.0.0.0";
        string dns = "0.0.0.0";
        /// <summary>
        /// Password dialog kept in a field so its oldpwd and pwd strings can be read after
        /// ShowDialog returns OK.
        /// </summary>
        public LockWinForm lockWinForm;
        /// <summary>
        /// Modes handed to LockWinForm as the member's name text; SendData uses editpwd, whose
        /// ToString() is "editpwd". The numeric value 2 of editpwd matches the lock_cmd sent for a
        /// password change.
        /// </summary>
        public enum lockType
        {
            islock = 0,
            unlock = 1,
            editpwd = 2
        }

        /// <summary>
        /// Filter types in wire order: the position of a type in this array is the code sent to the
        /// DSP for a PEQ band, and GetTypeIndex maps saved text back to that position, so
        /// EQ_HIGH_SHELF becomes code 2. Reordering the array changes the codes sent.
        /// </summary>
        readonly Ixdenex.bas.Core.Topo_S.EqFilterType[] typeVal = new Ixdenex.bas.Core.Topo_S.EqFilterType[]
        {
            Ixdenex.bas.Core.Topo_S.EqFilterType.EQ_PEAKING, Ixdenex.bas.Core.Topo_S.EqFilterType.EQ_LOW_SHELF,
            Ixdenex.bas.Core.Topo_S.EqFilterType.EQ_HIGH_SHELF, Ixdenex.bas.Core.Topo_S.EqFilterType.EQ_LOW_PASS,
            Ixdenex.bas.Core.Topo_S.EqFilterType.EQ_HIGH_PASS
        };

        int startX = 71;
        int startY = 43;

        /// <summary>
        /// Static hook that other code can raise; every SceneView subscribed to it responds by
        /// closing its open LoadingForm.
        /// </summary>
        public static EventHandler EventHandler_Offinle;

        /// <summary>
        /// Byte accumulators for a file import, keyed by channel, band or mixer cell index, each
        /// value holding the bytes for one DSP address. The loaders use Add, so a key left over
        /// from an earlier import would throw ArgumentException; ClearLoadSceneData empties all of
        /// them first. LoadSceneData2 also needs each dictionary's keys to run 0..Count-1 with
        /// equal-length values.
        /// </summary>
        Dictionary<int, byte[]> input_mute = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> input_chan = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> input_name = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> input_model = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> input_delay = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> input_geq1 = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> input_geq2 = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> input_geq3 = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> input_geq4 = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> input_exp = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> input_exp_CompKeepDecay = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> input_exp_CompDecay = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> input_comp = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> input_comp_CompKeepDecay = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> input_comp_CompDecay = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> mixer = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> output_mute = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> output_chan = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> output_name = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> output_invsert = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> output_delay = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> output_xover = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> output_peq = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> output_limiter_thr = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> output_limiter_decay = new Dictionary<int, byte[]>();

        /// <summary>
        /// Created on the first import by IsTimeOut and reused afterwards; its tick handler stops
        /// it after one tick.
        /// </summary>
        private System.Windows.Forms.Timer Timer_load;
        /// <summary>
        /// Set true by LoadSceneEvent when a scene-load reply carries flag 0x02, and read then
        /// reset to false by Timer_load_Tick.
        /// </summary>
        bool isLoadFileSuccess = false;

        #endregion
        #region 构造方法
        public SceneView()
        {
            // Order matters: Init needs the designer fields, UiInit sizes the scene selectors
            // before InitCrtlLoaction records ratios, and ChangeLanguage writes captions into
            // ridioBtns, which only exists after Init.
            InitializeComponent();
            Init();
            UiInit();
            InitCrtlLoaction();
            InitEventHeader();
            ChangeLanguage(BaseView.g_rs_man, BaseView.g_cul);
        }

        #endregion

        //按排列顺序，按钮分别存入两个集合。
        public void Init()
        {
            // Listing order has no effect on behaviour; each button is identified later by Name in
            // SendData.
            _checkedButtons = new List<CheckedButton>()
            {
                saveBtn,     loadBtn,     btn_saveAs, btn_loadAs,
                btn_IP,      btn_editpwd, chk_reset, chk_deviceMsg
            };

            foreach (CheckedButton chk in _checkedButtons)
            {                
                Control contorl = chk; 
                
                // MouseDown runs the command; MouseEnter and MouseLeave swap the unchecked
                // background between DownImg and DefalutImg to show hover.
                contorl.MouseDown += Chk_MouseDown;
                contorl.MouseUp   += Chk_MouseUp;
                contorl.MouseEnter += Chk_MouseEnter;
                contorl.MouseLeave += Chk_MouseLeave;
            }

            ridioBtns = new List<RadioButton>()
            {
                rbtn_close,rbtn_one,rbtn_five,rbtn_ten
            };

            // The Tag index ties each button to the _waitTimeValue entry at the same position,
            // e.g. rbtn_five gets Tag 2 and sends 0x05.
            for (int i = 0; i < ridioBtns.Count; i++)
            {
                ridioBtns[i].Tag = i;
                ridioBtns[i].CheckedChanged += ridioBtns_CheckedChanged;
            }
        }

        /// <summary>
        /// CheckedChanged fires both for the button losing the check and the one gaining it, so
        /// only the newly checked button sends command type 3. Setting Checked from code, as
        /// DevManager_ARMDataMsg does, also lands here and sends the value back to the device.
        /// </summary>
        private void ridioBtns_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rBtn = sender as RadioButton;
            if (rBtn.Checked)
            {
                // Tag was stored as an int and is turned back into the array index through its
                // text form.
                SendToARMData(3, _waitTimeValue[int.Parse(rBtn.Tag.ToString())], false);
            }
        }

        #region Btn Chk事件
        //MouseLeave事件
        private void Chk_MouseLeave(object sender, EventArgs e)
        {
            (sender as CheckedButton).UnCheckedBackPic = (sender as CheckedButton).DefalutImg;
        }
        //MouseEnter事件
        private void Chk_MouseEnter(object sender, EventArgs e)
        {
            (sender as CheckedButton).UnCheckedBackPic = (sender as CheckedButton).DownImg;
        }
        //MouseUp事件
        void Chk_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as CheckedButton).Checked = false;
        }
        //MouseDow事件
        void Chk_MouseDown(object sender, MouseEventArgs e)
        {
            // Checked is true only while SendData runs, so the button looks pressed for as long as
            // any modal dialog opened there stays up; MouseUp clears it again.
            CheckedButton checkedButton = sender as CheckedButton;
            checkedButton.Checked = true;
            SendData(checkedButton);
            checkedButton.Checked = false;
        }
        #endregion

        /// <summary>
        /// Dispatches on the pressed button's Name. Every branch returns after its own work except
        /// export and device info, which run on to the end of the method.
        /// </summary>
        private void SendData(CheckedButton checkedButton)
        {
            #region 保存场景
            if (checkedButton.Name.Equals(saveBtn.Name))
            {
                // Command type 2 asks the device to store the current state in slot SceneIndex;
                // its reply, case 2 of DevManager_ARMDataMsg, moves the highlight and shows the
                // saved notice.
                SendToARMData(2, (ushort)SceneIndex, false);
                return;
            }
            #endregion

            #region 加载场景
            if (checkedButton.Name.Equals(loadBtn.Name))
            {
                // SecurityView is notified before the recall command type 1 goes out with the
                // selected slot.
                SecurityView.EventHandler_LoadScene(null, null);
                SendToARMData(1, (ushort)SceneIndex, false);
                // The wait dialog is shown only when a device address is known. It is modal and
                // stays open until case 1 of DevManager_ARMDataMsg closes it on a matching reply,
                // or until EventHandler_Offinle fires.
                if (!string.IsNullOrEmpty(DevManager.DevIp))
                {
                    // Any previous dialog is closed before the field is replaced, so the handlers
                    // that close loadingForm always act on the newest dialog.
                    if (loadingForm!=null)
                    {
                        loadingForm.Close();
                    }
                    loadingForm = new LoadingForm();
                    loadingForm.loadFileType = LoadingForm.LoadFileType.LoadScene;
                    loadingForm.ShowDialog();
                }
                return;
            }
            #endregion

            #region 加载场景文件
            if (checkedButton.Name.Equals(btn_loadAs.Name))
            {
                LoadAsScene();
                return;
            }
            
            #endregion

            #region 导出场景文件
            if (checkedButton.Name.Equals(btn_saveAs.Name))
            {
                SaveAsScene();
            }
            #endregion

            #region 修改IP
            if (checkedButton.Name.Equals(btn_IP.Name))
            {
                EditDanteMsg();
                // After the dialog closes the unchecked background goes back to the idle image.
                checkedButton.UnCheckedBackPic = checkedButton.DefalutImg;
                return;
            }
            #endregion
            #region 修改密码
            if (checkedButton.Name.Equals(btn_editpwd.Name))
            {
                lockWinForm = new LockWinForm();
                lockWinForm.lockstyle = lockType.editpwd.ToString();
                if (lockWinForm.ShowDialog() == DialogResult.OK)
                {
                    // lock_cmd 2 is the password change, matching lockType.editpwd; Index_ID 2 is
                    // the sender id used by every command in this class.
                    Protocal.LockCmdData lockData = new Protocal.LockCmdData();
                    lockData.Index_ID = 2;
                    lockData.state = 0;                  
                    lockData.lock_cmd = 2;
                    lockData.pwd = new byte[4];
                    lockData.newpwd = new byte[4];
                    // Each character becomes one byte holding its number through
                    // Convert.ToByte(string), so "1234" gives bytes 1, 2, 3, 4. Both strings need
                    // at least four characters that each parse as a number from 0 to 255,
                    // otherwise Substring or Convert throws.
                    for (int i = 0; i < 4; i++)
                    {
                        lockData.pwd[i] = Convert.ToByte(lockWinForm.oldpwd.Substring(i, 1));
                        lockData.newpwd[i] = Convert.ToByte(lockWinForm.pwd.Substring(i, 1));
                    }
                    Protocal.SendUSBData((int)DevMsgType.LockCmd, lockData);
                }
                return;
            }
            #endregion

            #region 恢复设置
            if (checkedButton.Name.Equals(chk_reset.Name))
            {
                NoticeForm2 noticeForm = new NoticeForm2();
                noticeForm.StartPosition = FormStartPosition.Manual;
                // Tip and body text come from resources in the current culture.
                noticeForm.tip = BaseView.g_rs_man.GetString("SetDefault_Text", BaseView.g_cul);
                noticeForm.content = BaseView.g_rs_man.GetString("SettingReset", BaseView.g_cul);
                // Centres the notice horizontally over the main form and puts its top edge at the
                // main form's vertical middle; with _Width 1000 and a 400-wide notice, the left
                // edge is startX + 300.
                noticeForm.Location = new System.Drawing.Point(MainForm.startX + (MainForm._Width - noticeForm.Width) / 2, MainForm.startY + MainForm._Height / 2);
                if (noticeForm.ShowDialog() == DialogResult.OK)
                {
                    // isReset true makes SendToARMData send ResetDspCmd with zeroed fields instead
                    // of an ARM command, so the 3 and 0 passed here are ignored; the main form is
                    // then told to reset its own data.
                    SendToARMData(3, 0, true);
                    MainForm.EventHandler_RestCmdData(null, null);
                }
                return;
            } 
            #endregion

            #region 修改设备信息
            if (checkedButton.Name.Equals(chk_deviceMsg.Name))
            {
                // Shares EditDanteMsg with the hidden IP button.
                EditDanteMsg();
            } 
            #endregion
        }

        /// <summary>
        /// MainForm's import menu action reaches the same routine as the import button.
        /// </summary>
        private void EventHandler_LoadScene(object sender, EventArgs e)
        {
            LoadAsScene();
        }

        /// <summary>
        /// MainForm's export menu action reaches the same routine as the export button.
        /// </summary>
        private void EventHandler_ExportScene(object sender, EventArgs e)
        {
            SaveAsScene();
        }

        private void SaveAsScene()
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            // The filter label comes from resources and the pattern limits the dialog to .xml
            // files.
            saveFile.Filter = BaseView.g_rs_man.GetString("MainForm_SceneFile", BaseView.g_cul) + "(*.xml)|*.xml";
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                // The extension is added only when the name has no ".xml" anywhere, so "scene1"
                // becomes "scene1.xml" while "a.xml.bak" is kept as typed.
                if (!saveFile.FileName.Contains(".xml"))
                {
                    saveFile.FileName += ".xml";
                }
                FileInfo file = new FileInfo(saveFile.FileName);
                // XDocument.Save overwrites an existing file at that path.
                saveas(saveFile.FileName);
            }
        }
        private void LoadAsScene()
        {
            // Only .xml files are offered, but the path is checked again below before anything is
            // sent.
            OpenFileDialog opFiele = new OpenFileDialog();
            opFiele.Filter = BaseView.g_rs_man.GetString("MainForm_SceneFile", BaseView.g_cul) + ".xml|*.xml";
            if (opFiele.ShowDialog() == DialogResult.OK)
            {
                string filePath = opFiele.FileName;
                // EndsWith here is case-sensitive, so a path ending in ".XML" is ignored without
                // any message.
                if (filePath.EndsWith(".xml"))
                {
                    // Import order: empty the accumulators and bindings, send ARM command type 7
                    // with the current slot, wait 10 ms, send a LoadSceneCmdData with flag 0x00 as
                    // message 0x10, then open the wait dialog that receives the file path.
                    ClearLoadSceneData();
                    SendToARMData(7, (ushort)SceneIndex,false);
                    // The 10 ms sleeps used throughout this class space out consecutive device
                    // commands; they block the calling thread for that time.
                    System.Threading.Thread.Sleep(10);
                    Protocal.LoadSceneCmdData loadSceneData = new Protocal.LoadSceneCmdData();
                    loadSceneData.Index_ID = 2;
                    loadSceneData.flag = 0x00;
                    Protocal.SendUSBData(0x10, loadSceneData);
                    openxml(filePath);
                }
            }
        }

        /// <summary>
        /// Builds one topo root with a child per section: input, input delay, GEQ, expander,
        /// compressor, mixer, output delay, crossover, output PEQ, limiter and output. Each save
        /// helper fills and returns the element it was given. Element names are the XmlNodesName
        /// member names, which the loaders look up the same way, so renaming a member changes the
        /// file format on both sides.
        /// </summary>
        private void saveas(String filePath)
        {
            XDocument xdoc = new XDocument();
            XElement ele = new XElement(XmlNodesName.topo.ToString());

            XElement inpele = new XElement(XmlNodesName.inputView.ToString());
            XElement inpdelayele = new XElement(XmlNodesName.inpdelayView.ToString());
            XElement inpgeqele = new XElement(XmlNodesName.geqView.ToString());
            XElement inppeqele = new XElement(XmlNodesName.inpeqView.ToString());
            XElement inpexpele = new XElement(XmlNodesName.expanderView.ToString());
            XElement inpcompele = new XElement(XmlNodesName.compView.ToString());

            XElement mixer = new XElement(XmlNodesName.mixerView.ToString());

            XElement outpdelayele = new XElement(XmlNodesName.outdelayView.ToString());
            XElement outppeqele = new XElement(XmlNodesName.outpeqView.ToString());
            XElement outpxoverele = new XElement(XmlNodesName.xoverView.ToString());
            XElement outlimiterele = new XElement(XmlNodesName.limiterView.ToString());
            XElement outele = new XElement(XmlNodesName.outputView.ToString());
            
            ele.Add(saveInpView(inpele));
            ele.Add(saveInpDelayView(inpdelayele));
            ele.Add(saveInpGeqView(inpgeqele));
            ele.Add(saveInpexpanderView(inpexpele));
            ele.Add(saveInpCompView(inpcompele));

            ele.Add(saveMixerView(mixer));

            ele.Add(saveOutpDelayView(outpdelayele));
            ele.Add(savexoverView(outpxoverele));
            ele.Add(saveOutpPeqView(outppeqele));
            ele.Add(savelimiterView(outlimiterele));
            ele.Add(saveOutpView(outele));

            xdoc.Add(ele);
            xdoc.Save(filePath);
        }

        /// <summary>
        /// The dialog gets the path and the SceneFile type. ShowDialog blocks, so IsTimeOut starts
        /// only after the dialog has closed and the two-second window begins from that moment.
        /// </summary>
        private void openxml(String filePath)
        {
            if (loadingForm!=null)
            {
                loadingForm.Close();
            }
            loadingForm = new LoadingForm();
            loadingForm.filePath = filePath;
            loadingForm.loadFileType = LoadingForm.LoadFileType.SceneFile;
            loadingForm.ShowDialog();
            IsTimeOut();
        }
        #region 计时器

        /// <summary>
        /// Creates the timer on the first import and reuses it after; both branches end with the
        /// timer running at a 2000 ms interval.
        /// </summary>
        private void IsTimeOut()
        {
            if (Timer_load == null)
            {
                Timer_load = new System.Windows.Forms.Timer();
                Timer_load.Interval = 2000;
                Timer_load.Tick += new EventHandler(Timer_load_Tick);
                Timer_load.Enabled = true;
                Timer_load.Start();
            }
            else
            {
                Timer_load.Enabled = true;
                Timer_load.Start();
            }
        }

        /// <summary>
        /// One-shot: the timer stops itself on its first tick. If no success reply arrived in the
        /// meantime the import failure notice is shown, and the flag is cleared so the next import
        /// starts from false.
        /// </summary>
        private void Timer_load_Tick(object sender, EventArgs e)
        {
            Timer_load.Enabled = false;
            Timer_load.Stop();
            if (!isLoadFileSuccess)
            {
                ShowNotice("StpView_import", "MainForm_Scene_ExecuteFail");
            }
            isLoadFileSuccess = false;
        }
        #endregion

        #region LoadScene 事件
        /// <summary>
        /// Scene-load reply from the device: flag 0x02 records success and 0x03 failure; any other
        /// flag leaves isLoadFileSuccess as it was.
        /// </summary>
        private void LoadSceneEvent(object sender, USBEventArgs e)
        {
            Protocal.LoadSceneCmdData loadData = (Protocal.LoadSceneCmdData)DataPack.ToStruct(e.USBMsg.Payload, typeof(Protocal.LoadSceneCmdData));
            if (loadData.flag == 0x02)
            {
                isLoadFileSuccess = true;
            }
            else if (loadData.flag == 0x03)
            {
                isLoadFileSuccess = false;
            }
        }
        #endregion

        #region 保存
        private XElement saveInpView(XElement xmle)
        {

            // Every save helper reads the current device's entries from
            // keyValuePairs_DataSource[CurrDevTimeStamp][section] and indexes them by loop
            // counter, so the keys must run 0..Count-1. Each input channel becomes an input
            // element whose input attribute is the channel index, with chan, mute and inputmode
            // children.
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inputter.ToString()];
            for (int i = 0; i < keyValuePairs.Count; i++)
            {
                InputViewData inputConfigView = (InputViewData)keyValuePairs[i];
                XElement chid = new XElement(XmlNodesName.input.ToString());
                XAttribute att = new XAttribute(XmlNodesName.input.ToString(), i);
                chid.Add(att);
                chid.SetElementValue(XmlNodesName.chan.ToString(), inputConfigView.ChanGain.Value);
                // SetElementValue writes the value's text form; mute and inputmode must come out
                // as text bool.Parse accepts, since InitInputView reads them back that way.
                chid.SetElementValue(XmlNodesName.mute.ToString(), inputConfigView.Mute.Value);
                chid.SetElementValue(XmlNodesName.inputmode.ToString(), inputConfigView.ShowTip.Value);
                xmle.Add(chid);
            }
            return xmle;
        }

        private XElement saveInpDelayView(XElement xmle)
        {
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inDelay.ToString()];
            for (int i = 0; i < keyValuePairs.Count; i++)
            {
                INDelayViewData delayViewData = (INDelayViewData)keyValuePairs[i];
                XElement chid = new XElement(XmlNodesName.delay.ToString());
                XAttribute att = new XAttribute(XmlNodesName.delay.ToString(), i);
                chid.Add(att);
                chid.SetElementValue(XmlNodesName.delay_ms.ToString(), delayViewData.DelayParam.MSec.Value);
                chid.SetElementValue(XmlNodesName.delay_m.ToString(), delayViewData.DelayParam.Meter.Value);
                // Feet are derived from meters and kept to two decimals: 3 m / 0.3048 = 9.8425,
                // written as 9.84. The loader reads back only delay_ms.
                chid.SetElementValue(XmlNodesName.delay_ft.ToString(), (delayViewData.DelayParam.Meter.Value / 0.3048f).ToString("f2"));
                xmle.Add(chid);
            }
            return xmle;
        }

        private XElement saveInpGeqView(XElement xmle)
        {
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inGeq.ToString()];
            for (int i = 0; i < keyValuePairs.Count; i++)
            {
                GeqViewData geqViewData = (GeqViewData)keyValuePairs[i];
                XElement chid = new XElement(XmlNodesName.inpGeq.ToString());
                XAttribute att = new XAttribute(XmlNodesName.inpGeq.ToString(), i);
                chid.Add(att);
                // The band count comes from GEQGain and GeqFilter is indexed with the same j, so
                // both lists need at least that many entries. Each band becomes a geqnum element
                // with freq and gain; channel-wide bandwidth and bypassAll follow the bands.
                for (int j = 0; j < geqViewData.GEqParam.GEQGain.Count; j++)
                {
                    XElement child = new XElement(XmlNodesName.geqnum.ToString());
                    XAttribute ATT = new XAttribute(XmlNodesName.geqnum.ToString(), j);
                    child.Add(ATT);
                    child.SetElementValue(XmlNodesName.freq.ToString(), geqViewData.GeqFilter[j].Freq.Value);
                    child.SetElementValue(XmlNodesName.gain.ToString(), geqViewData.GEqParam.GEQGain[j].Value);
                    chid.Add(child);
                }
                chid.SetElementValue(XmlNodesName.bandwidth.ToString(), geqViewData.GEqParam.Bandwidth.Value);
                chid.SetElementValue(XmlNodesName.bypassAll.ToString(), geqViewData.GEqParam.ByPassAll.Value);
                xmle.Add(chid);
            }
            return xmle;
        }

        private XElement saveInpexpanderView(XElement xmle)
        {
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inExe.ToString()];
            for (int i = 0; i < keyValuePairs.Count; i++)
            {
                ExpanderViewData expanderViewData = (ExpanderViewData)keyValuePairs[i];
                XElement chid = new XElement(XmlNodesName.expander.ToString());
                XAttribute att = new XAttribute(XmlNodesName.expander.ToString(), i);
                chid.Add(att);
                // Expander and compressor channels both write thresHold, attack, decay, ratio and
                // bypass; the compressor also writes gain, which the import stores in the view
                // data but does not send.
                chid.SetElementValue(XmlNodesName.thresHold.ToString(), expanderViewData.ExpParam.EThresHold.Value);
                chid.SetElementValue(XmlNodesName.attack.ToString(), expanderViewData.ExpParam.EAttack.Value);
                chid.SetElementValue(XmlNodesName.decay.ToString(), expanderViewData.ExpParam.EDecay.Value);
                chid.SetElementValue(XmlNodesName.ratio.ToString(), expanderViewData.ExpParam.ERatio.Value);
                chid.SetElementValue(XmlNodesName.bypass.ToString(), expanderViewData.ExpParam.Bypass.Value);
                xmle.Add(chid);
            }
            return xmle;
        }

        private XElement saveInpPeqView(XElement xmle)
        {
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inPeq.ToString()];
            for (int i = 0; i < keyValuePairs.Count; i++)
            {
                EqViewData eqViewData = (EqViewData)keyValuePairs[i];
                XElement chid = new XElement(XmlNodesName.peq.ToString());
                XAttribute att = new XAttribute(XmlNodesName.peq.ToString(), i);
                chid.Add(att);
                // Each band becomes a peqnum element with freq, gain, bandwidth (taken from the Q
                // value), filterType and bypass, followed by a channel bypassAll; InitInPeqView
                // reads the same layout.
                for (int j = 0; j < eqViewData.EqParam.EQFilter.Count; j++)
                {
                    XElement child = new XElement(XmlNodesName.peqnum.ToString());
                    XAttribute ATT = new XAttribute(XmlNodesName.peqnum.ToString(), j);
                    child.Add(ATT);
                    child.SetElementValue(XmlNodesName.freq.ToString(), eqViewData.EqParam.EQFilter[j].Freq.Value);
                    child.SetElementValue(XmlNodesName.gain.ToString(), eqViewData.EqParam.EQFilter[j].Gain.Value);
                    child.SetElementValue(XmlNodesName.bandwidth.ToString(), eqViewData.EqParam.EQFilter[j].QValue.Value);
                    // filterType is written as the SubType value's text; on import GetTypeIndex
                    // searches the typeVal names for that text.
                    child.SetElementValue(XmlNodesName.filterType.ToString(), eqViewData.EqParam.EQFilter[j].SubType.Value);
                    child.SetElementValue(XmlNodesName.bypass.ToString(), eqViewData.EqParam.EQFilter[j].ByPass.Value);
                    chid.Add(child);
                }
                chid.SetElementValue(XmlNodesName.bypassAll.ToString(), eqViewData.EqParam.ByPassAll.Value);
                xmle.Add(chid);
            }
            return xmle;
        }

        private XElement saveInpCompView(XElement xmle)
        {
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inComp.ToString()];
            for (int i = 0; i < keyValuePairs.Count; i++)
            {
                CompressViewData comViewData = (CompressViewData)keyValuePairs[i];
                XElement chid = new XElement(XmlNodesName.compress.ToString());
                XAttribute att = new XAttribute(XmlNodesName.compress.ToString(), i);
                chid.Add(att);
                chid.SetElementValue(XmlNodesName.thresHold.ToString(), comViewData.ComParam.CThresHold.Value);
                chid.SetElementValue(XmlNodesName.attack.ToString(), comViewData.ComParam.CAttack.Value);
                chid.SetElementValue(XmlNodesName.decay.ToString(), comViewData.ComParam.CDecay.Value);
                chid.SetElementValue(XmlNodesName.ratio.ToString(), comViewData.ComParam.CRatio.Value);
                chid.SetElementValue(XmlNodesName.gain.ToString(), comViewData.ComParam.CGain.Value);
                chid.SetElementValue(XmlNodesName.bypass.ToString(), comViewData.ComParam.Bypass.Value);
                xmle.Add(chid);

            }
            return xmle;
        }

        private XElement saveMixerView(XElement xmle)
        {
            // The mixer section holds one entry per device; the loader only ever reads entry 0.
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.mixer.ToString()];
            for (int i = 0; i < keyValuePairs.Count; i++)
            {
                ConfigViewData configViewData = (ConfigViewData)keyValuePairs[i];
                // The full grid is written for each entry as flat mixerstate elements with row,
                // col, a nested mixerstate flag and gain; with 4 inputs and 8 outputs that is 32
                // cells. The loader keys each cell by col + 8 * row.
                for (int j = 0; j < BaseConfigView.InitInputCount; j++)
                {
                    for (int k = 0; k < BaseConfigView.InitOutputCount; k++)
                    {
                        XElement child = new XElement(XmlNodesName.mixerstate.ToString());
                        child.SetElementValue(XmlNodesName.row.ToString(), j);
                        child.SetElementValue(XmlNodesName.col.ToString(), k);
                        child.SetElementValue(XmlNodesName.mixerstate.ToString(), configViewData.MixValue[j, k].Value);
                        child.SetElementValue(XmlNodesName.gain.ToString(), configViewData.InputGain[j, k].Value);
                        xmle.Add(child);
                    }
                }
            }
            return xmle;
        }

        private XElement saveOutpPeqView(XElement xmle)
        {
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.outPeq.ToString()];
            for (int i = 0; i < keyValuePairs.Count; i++)
            {
                EqViewData eqViewData = (EqViewData)keyValuePairs[i];
                XElement chid = new XElement(XmlNodesName.peq.ToString());
                XAttribute att = new XAttribute(XmlNodesName.peq.ToString(), i);
                chid.Add(att);
                for (int j = 0; j < eqViewData.EqParam.EQFilter.Count; j++)
                {
                    XElement child = new XElement(XmlNodesName.peqnum.ToString());
                    XAttribute ATT = new XAttribute(XmlNodesName.peqnum.ToString(), j);
                    child.Add(ATT);
                    child.SetElementValue(XmlNodesName.freq.ToString(), eqViewData.EqParam.EQFilter[j].Freq.Value);
                    child.SetElementValue(XmlNodesName.gain.ToString(), eqViewData.EqParam.EQFilter[j].Gain.Value);
                    child.SetElementValue(XmlNodesName.bandwidth.ToString(), eqViewData.EqParam.EQFilter[j].QValue.Value);
                    child.SetElementValue(XmlNodesName.filterType.ToString(), eqViewData.EqParam.EQFilter[j].SubType.Value);
                    child.SetElementValue(XmlNodesName.bypass.ToString(), eqViewData.EqParam.EQFilter[j].ByPass.Value);
                    chid.Add(child);
                }
                chid.SetElementValue(XmlNodesName.bypassAll.ToString(), eqViewData.EqParam.ByPassAll.Value);
                xmle.Add(chid);
            }
            return xmle;
        }

        private XElement savexoverView(XElement xmle)
        {
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.outXover.ToString()];
            for (int i = 0; i < keyValuePairs.Count; i++)
            {
                XoverViewData xoverViewData = (XoverViewData)keyValuePairs[i];
                XElement chid = new XElement(XmlNodesName.xover.ToString());
                XAttribute att = new XAttribute(XmlNodesName.xover.ToString(), i);
                chid.Add(att);
                // High and low corners are stored separately (frequency, type, slope, bypass) plus
                // the FIR bypass; InitXoverView turns them into two 8-byte corner records and one
                // 4-byte FIR value.
                chid.SetElementValue(XmlNodesName.highfreq.ToString(), xoverViewData.XoverParam.HighCorner.Freq.Value);
                chid.SetElementValue(XmlNodesName.highfirType.ToString(), xoverViewData.XoverParam.HighCorner.FType.Value);
                chid.SetElementValue(XmlNodesName.highslope.ToString(), xoverViewData.XoverParam.HighCorner.FOrder.Value);
                chid.SetElementValue(XmlNodesName.highpass.ToString(), xoverViewData.XoverParam.HighCorner.ByPass.Value);
                chid.SetElementValue(XmlNodesName.lowfreq.ToString(), xoverViewData.XoverParam.LowCorner.Freq.Value);
                chid.SetElementValue(XmlNodesName.lowfirType.ToString(), xoverViewData.XoverParam.LowCorner.FType.Value);
                chid.SetElementValue(XmlNodesName.lowslope.ToString(), xoverViewData.XoverParam.LowCorner.FOrder.Value);
                chid.SetElementValue(XmlNodesName.lowpass.ToString(), xoverViewData.XoverParam.LowCorner.ByPass.Value);
                chid.SetElementValue(XmlNodesName.firBypass.ToString(), xoverViewData.XoverParam.Fir_ByPass.Value);

                xmle.Add(chid);
            }
            return xmle;
        }

        private XElement savelimiterView(XElement xmle)
        {
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.outLimiter.ToString()];
            for (int i = 0; i < keyValuePairs.Count; i++)
            {
                LimiterViewData expanderViewData = (LimiterViewData)keyValuePairs[i];
                XElement chid = new XElement(XmlNodesName.limiter.ToString());
                XAttribute att = new XAttribute(XmlNodesName.limiter.ToString(), i);
                chid.Add(att);
                // Only threshold and decay are kept per output channel.
                chid.SetElementValue(XmlNodesName.thresHold.ToString(), expanderViewData.LimParam.LThresHold.Value);
                chid.SetElementValue(XmlNodesName.decay.ToString(), expanderViewData.LimParam.LDecay.Value);
                xmle.Add(chid);
            }
            return xmle;
        }

        private XElement saveOutpView(XElement xmle)
        {
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.outputter.ToString()];
            for (int i = 0; i < keyValuePairs.Count; i++)
            {
                OutputViewData outputViewData = (OutputViewData)keyValuePairs[i];
                XElement chid = new XElement(XmlNodesName.output.ToString());
                XAttribute att = new XAttribute(XmlNodesName.output.ToString(), i);
                chid.Add(att);
                chid.SetElementValue(XmlNodesName.chan.ToString(), outputViewData.ChanGain.Value);
                chid.SetElementValue(XmlNodesName.mute.ToString(), outputViewData.Mute.Value);
                // invert holds Invert_disable; the loader sends 1 for true and 0 for false.
                chid.SetElementValue(XmlNodesName.invert.ToString(), outputViewData.Invert_disable.Value);
                xmle.Add(chid);
            }
            return xmle;
        }

        private XElement saveOutpDelayView(XElement xmle)
        {
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.outDelay.ToString()];
            for (int i = 0; i < keyValuePairs.Count; i++)
            {
                OutDelayViewData delayViewData = (OutDelayViewData)keyValuePairs[i];
                XElement chid = new XElement(XmlNodesName.delay.ToString());
                XAttribute att = new XAttribute(XmlNodesName.delay.ToString(), i);
                chid.Add(att);
                chid.SetElementValue(XmlNodesName.delay_ms.ToString(), delayViewData.DelayParam.MSec.Value);
                chid.SetElementValue(XmlNodesName.delay_m.ToString(), delayViewData.DelayParam.Meter.Value);
                // Same layout as input delay, under the output delay section; feet again come from
                // meters with two decimals.
                chid.SetElementValue(XmlNodesName.delay_ft.ToString(), (delayViewData.DelayParam.Meter.Value / 0.3048f).ToString("f2"));
                xmle.Add(chid);
            }
            return xmle;
        }
        #endregion
        //修改ip
        private void EditDanteMsg()
        {
            // The dialog starts from the cached values. After OK a DanteMsgCmdData is built whose
            // flag bits record what changed, the four address fields are copied byte by byte in
            // text order, the name goes into a 16-byte array, and the reply is marked as awaited
            // before sending.
            modifyIP = new ModifyIP(name, ip, mask, gateway, dns, isStatic);
            modifyIP.StartPosition = FormStartPosition.Manual;
            modifyIP.Location = new System.Drawing.Point(MainForm.startX + (MainForm._Width - modifyIP.Width) / 2, MainForm.startY + MainForm._Height / 2);
            if (modifyIP.ShowDialog() == DialogResult.OK)
            {
                Protocal.DanteMsgCmdData danteMsg = new Protocal.DanteMsgCmdData();
                danteMsg.Index_ID = 2;
                // Bit 0 set means the dialog chose a non-static address; DevManager_DanteMsg turns
                // the same bit back into isStatic. Bit 1 is set when IP, mask, gateway or the
                // static choice changed (DNS alone does not set it), bit 3 when the name changed,
                // bit 4 from the dialog's reset choice, and bits 2 and 5 are cleared.
                danteMsg.flag = (ushort)BitHelper.SetBitValue(danteMsg.flag, 0, !modifyIP.isStatic);              
                danteMsg.flag = (ushort)BitHelper.SetBitValue(danteMsg.flag, 1, modifyIP.ip != ip || modifyIP.mask != mask || modifyIP.gateway != gateway || modifyIP.isStatic != isStatic);
                danteMsg.flag = (ushort)BitHelper.SetBitValue(danteMsg.flag, 2, false);
                danteMsg.flag = (ushort)BitHelper.SetBitValue(danteMsg.flag, 3, modifyIP.name != name);
                danteMsg.flag = (ushort)BitHelper.SetBitValue(danteMsg.flag, 4, modifyIP.isReset);
                danteMsg.flag = (ushort)BitHelper.SetBitValue(danteMsg.flag, 5, false);
                danteMsg.ips = new byte[4];
                danteMsg.mask = new byte[4];
                danteMsg.gateway = new byte[4];
                danteMsg.dns = new byte[4];
                danteMsg.name = new byte[16];
                String[] tx = modifyIP.ip.Split(new char[] { '.' });
                String[] ty = modifyIP.mask.Split(new char[] { '.' });
                String[] tz = modifyIP.gateway.Split(new char[] { '.' });
                String[] ta = modifyIP.dns.Split(new char[] { '.' });
                // The loop length comes from the IP parts and the same index is used for mask,
                // gateway and DNS, so all four need four dot-separated numbers. A part above 255
                // is narrowed by the byte cast (256 gives 0) and non-numeric text throws
                // FormatException.
                for (int i = 0; i < tx.Length; i++)
                {
                    danteMsg.ips[i] = (byte)int.Parse(tx[i]);
                    danteMsg.mask[i] = (byte)int.Parse(ty[i]);
                    danteMsg.gateway[i] = (byte)int.Parse(tz[i]);
                    danteMsg.dns[i] = (byte)int.Parse(ta[i]);
                }
                // Encoding.Default follows the system code page; more than 16 encoded bytes would
                // run past danteMsg.name and throw.
                var tb = Encoding.Default.GetBytes(modifyIP.name);
                for (int i = 0; i < tb.Length; i++)
                {
                    danteMsg.name[i] = tb[i];
                }
                // Set before sending so a reply that arrives at once already finds the flag
                // raised.
                isWaitNetCfgResp = true;
                Protocal.SendUSBData((ushort)DevMsgType.DanteMessageCmd, danteMsg);
            }
        }
        /// <summary>
        /// Every command here uses Index_ID 2. A normal call wraps CommandType and value in
        /// ARMCmdData and sends it as ARMDataCmd; with isReset true both fields are forced to 0 and
        /// the struct goes out as ResetDspCmd. Types used in this class: 1 recall scene, 2 save
        /// scene, 3 screen-off time, 7 before a file import.
        /// </summary>
        private void SendToARMData(ushort CommandType, ushort value,bool isReset)
        {
            Protocal.ARMCmdData armData = new Protocal.ARMCmdData();
            if (!isReset)
            {
                armData.Index_ID = 2;
                armData.CommandType = (ushort)CommandType;
                armData.ValueData = value;
                Protocal.SendUSBData((ushort)DevMsgType.ARMDataCmd, armData);
            }
            else
            {
                armData.Index_ID = 2;
                armData.CommandType = 0;
                armData.ValueData = 0;
                Protocal.SendUSBData((ushort)DevMsgType.ResetDspCmd, armData);
            }


        }


        #region 控件位置比例
        //初始化各button控件离容器长宽的百分比
        private void InitCrtlLoaction()
        {
            // The designer sizes may already be scaled by the font (AutoScaleMode.Font), so the rates use the control's own size.
            _width = Width; _height = Height;
            // Each control's left, top, width and height become fractions of the panel size;
            // chk_reset at (450, 72) sized 100 by 40 in a 685 by 263 panel gives about 0.657,
            // 0.274, 0.146 and 0.152. Dictionary.Add throws on a duplicate Name, so every child
            // needs a unique Name.
            foreach (Control ctrl in Controls)
            {
                float[] loctionRate = new float[]{ (float)ctrl.Location.X / (float)_width, (float)ctrl.Location.Y / (float)_height,
                    (float)ctrl.Width / (float)_width, (float)ctrl.Height / (float)_height};
                
                keyValuePairs_Rate.Add(ctrl.Name, loctionRate);
            }
        }
        #endregion

        #region 事件加载
        //初始化事件处理函数
        void InitEventHeader()
        {
            // Resizing reapplies the ratios recorded by InitCrtlLoaction, which must have run
            // before the first SizeChanged.
            SizeChanged += SceneView_SizeChanged;

            // Static LoadingForm events, one per file section; each handler casts sender to
            // XmlDocument and updates one section of the current device.
            LoadingForm.EventHandler_InitInputView += EventHandler_InitInputView;
            LoadingForm.EventHandler_InitInDelayView += EventHandler_InitInDelayView;
            LoadingForm.EventHandler_InitInGeqView += EventHandler_InitInGeqView;
            LoadingForm.EventHandler_InitInCompView += EventHandler_InitInCompView;
            LoadingForm.EventHandler_InitInExpanderView += EventHandler_InitInExpanderView;
            LoadingForm.EventHandler_MixerView += EventHandler_MixerView;

            LoadingForm.EventHandler_InitOutDelayView += EventHandler_InitOutDelayView;
            LoadingForm.EventHandler_InitOutXoverView += EventHandler_InitOutXoverView;
            LoadingForm.EventHandler_InitOutPeqView += EventHandler_InitOutPeqView;
            LoadingForm.EventHandler_InitOutLimiterView += EventHandler_InitOutLimiterView;
            LoadingForm.EventHandler_InitOutputView += EventHandler_InitOutputView;
            
            
            // MainForm menu actions for scene import and export.
            MainForm.EventHandler_LoadScene += EventHandler_LoadScene;
            MainForm.EventHandler_ExportScene += EventHandler_ExportScene;

            #region manager 事件
            // Device replies: ARM data updates scene and radio state, reset selects scene 0, Dante
            // and connect refresh the cached network fields, and scene-load replies feed the
            // import timer.
            DevManager.ARMDataMsg += DevManager_ARMDataMsg;
            DevManager.ResetEvent += DevManager_ResetEvent;
            DevManager.DanteMsg += DevManager_DanteMsg;
            DevManager.ConnectEvent += DevManager_ConnectEvent;
            DevManager.LoadSceneEvent += LoadSceneEvent;
            #endregion

            EventHandler_Offinle += EventHandler_Offinle_process;
        }

        /// <summary>
        /// Closing the dialog ends a pending ShowDialog in SendData or openxml; in openxml that
        /// also starts the failure timer.
        /// </summary>
        private void EventHandler_Offinle_process(object sender, EventArgs e)
        {
            if (loadingForm!=null)
            {
                loadingForm.Close();
            }
        }
        #region Usb事件
        private void DevManager_ConnectEvent(object sender, USBEventArgs e)
        {
            Protocal.DeviceInfoCmdData devInfoData = (Protocal.DeviceInfoCmdData)DataPack.ToStruct(e.USBMsg.Payload, typeof(Protocal.DeviceInfoCmdData));
            devInfoData.ParesStruct(e.USBMsg.Payload);

            // The name is decoded as is; unlike the Dante path, \0 padding is not stripped here.
            name = Encoding.Default.GetString(devInfoData.name);
            // Address bytes arrive last octet first, so bytes [d, c, b, a] become the text
            // a.b.c.d; DevManager_DanteMsg reads its struct in the opposite order.
            ip = devInfoData.ips[3].ToString() + @"." + devInfoData.ips[2].ToString() + @"." + devInfoData.ips[1].ToString() + @"." + devInfoData.ips[0].ToString();
            mask = devInfoData.mask[3].ToString() + @"." + devInfoData.mask[2].ToString() + @"." + devInfoData.mask[1].ToString() + @"." + devInfoData.mask[0].ToString();
            gateway = devInfoData.gateway[3].ToString() + @"." + devInfoData.gateway[2].ToString() + @"." + devInfoData.gateway[1].ToString() + @"." + devInfoData.gateway[0].ToString();
            dns = devInfoData.dns[3].ToString() + @"." + devInfoData.dns[2].ToString() + @"." + devInfoData.dns[1].ToString() + @"." + devInfoData.dns[0].ToString();
            // DHCP == 1 means dynamic, so isStatic becomes false; any other value counts as
            // static.
            if (devInfoData.DHCP == 1)
            {
                //动态
                isStatic = false;
            }
            else
            {
                //静态
                isStatic = true;
            }
        }

        private void DevManager_DanteMsg(object sender, USBEventArgs e)
        {
            Protocal.DanteMsgCmdData danteMsgData = (Protocal.DanteMsgCmdData)DataPack.ToStruct(e.USBMsg.Payload, typeof(Protocal.DanteMsgCmdData));
            // \0 padding from the fixed name field is removed so the cached name can be compared
            // with the dialog text in EditDanteMsg.
            name = Encoding.Default.GetString(danteMsgData.name).Replace("\0", "");
            ip = danteMsgData.ips[0].ToString() + "." + danteMsgData.ips[1].ToString() + "." + danteMsgData.ips[2].ToString() + "." + danteMsgData.ips[3].ToString();
            mask = danteMsgData.mask[0].ToString() + "." + danteMsgData.mask[1].ToString() + "." + danteMsgData.mask[2].ToString() + "." + danteMsgData.mask[3].ToString();
            gateway = danteMsgData.gateway[0].ToString() + "." + danteMsgData.gateway[1].ToString() + "." + danteMsgData.gateway[2].ToString() + "." + danteMsgData.gateway[3].ToString();
            dns = danteMsgData.dns[0].ToString() + "." + danteMsgData.dns[1].ToString() + "." + danteMsgData.dns[2].ToString() + "." + danteMsgData.dns[3].ToString();
            // Bit 0 set means non-static, the same meaning EditDanteMsg writes.
            if (BitHelper.GetBitValue(danteMsgData.flag, 0))
            {
                isStatic = false;
            }
            else
            {
                isStatic = true;
            }
            string[] msg = new string[] { name, ip, mask, gateway, dns, isStatic.ToString() };
            // Only a reply that answers EditDanteMsg shows the modified notice; the flag is
            // cleared first so a later reply stays silent.
            if (isWaitNetCfgResp)
            {
                isWaitNetCfgResp = false;
                ShowNotice("Scene_devmsg", "AccountModify1");
            }
        }

        private void DevManager_ResetEvent(object sender, USBEventArgs e)
        {
            // After a device reset scene 0 is highlighted and SecurityView is notified as for a
            // recall.
            SceneBkgChange(0);
            SecurityView.EventHandler_LoadScene(null, null);
        }

        private void DevManager_ARMDataMsg(object sender, USBEventArgs e)
        {
            Protocal.ARMCmdData armData = (Protocal.ARMCmdData)DataPack.ToStruct(e.USBMsg.Payload, typeof(Protocal.ARMCmdData));
            switch (armData.CommandType)
            {
                #region 加载场景
                // Recall reply. The field keeps the last dialog even after it closes, so once any
                // dialog has been shown the first branch is always taken: it acts only if that
                // dialog was opened for a recall and the reply has Index_ID 1, otherwise nothing
                // changes. With no dialog ever opened, the highlight follows the reported slot.
                case 1:
                    if (loadingForm != null)
                    {
                        if (loadingForm.loadFileType == LoadingForm.LoadFileType.LoadScene && armData.Index_ID == 1)
                        {
                            SceneBkgChange(armData.ValueData);
                            loadingForm.Close();
                            SecurityView.EventHandler_LoadScene(null, null);
                        }
                    }
                    else
                    {
                        SceneBkgChange(armData.ValueData);
                        SecurityView.EventHandler_LoadScene(null, null);
                    }
                break;
                #endregion

                #region 保存场景
                // Save reply: the highlight always moves to the saved slot, but the notice appears
                // only for Index_ID 2.
                case 2:
                    SceneBkgChange(armData.ValueData);
                    if (armData.Index_ID == 2)
                    {
                        ShowNotice("preset", "Scene_SaveOK");
                    }
                    break;
                #endregion

                #region 设置关闭时间
                // The reported screen-off value is matched against _waitTimeValue; a match checks
                // that radio button and returns, an unknown value changes nothing. Checking a
                // button that was not checked raises ridioBtns_CheckedChanged, which sends the
                // same value back.
                case 3:
                    for (int i = 0; i < _waitTimeValue.Length; i++)
                    {
                        if (_waitTimeValue[i] == armData.ValueData)
                        {
                            ridioBtns[i].Checked = true;
                            return;
                        }
                    }
                    break;
                #endregion

                #region 加载场景文件
                // Reply to the pre-import command type 7 moves the highlight to the reported slot.
                case 7:
                    SceneBkgChange(armData.ValueData);
                    break;
                #endregion
                default: break;
            }
        }

        /// <summary>
        /// Stores the slot in SceneIndex, which the save, recall and import commands send, and
        /// redraws all eight selectors, marking only the one whose Tag equals it; an index outside
        /// 0..7 leaves none selected.
        /// </summary>
        private void SceneBkgChange(int _SceneIndex)
        {
            SceneIndex = _SceneIndex;
            foreach (SceneEx scenexf in _sceneIces)
            {
                if (int.Parse(scenexf.Tag.ToString()) == SceneIndex)
                {
                    scenexf.isSelect = true;
                }
                else
                {
                    scenexf.isSelect = false;
                }
                scenexf.initSceneBkg();
            }
        }
        #endregion
        #region 加载设置界面

        /// <summary>
        /// Reapplies the stored ratios to the new size: doubling the width to 1370 puts chk_reset's
        /// left edge at GetInt(1370 * 0.657), about 900. Every child's font is also replaced by
        /// BaseView.TextFont on each resize.
        /// </summary>
        void SceneView_SizeChanged(object sender, EventArgs e)
        {
            foreach (Control ctrl in Controls)
            {
                float[] loctionRate = keyValuePairs_Rate[ctrl.Name];
                ctrl.Location = new Point(GetInt(Width * loctionRate[0]), GetInt(Height * loctionRate[1]));
                ctrl.Width = GetInt(Width * loctionRate[2]);
                ctrl.Height = GetInt(Height * loctionRate[3]);
                ctrl.Font = BaseView.TextFont;
            }
        }
        #endregion

        #region 静音图片按钮

        /// <summary>
        /// Shows the down image and stores false in the Tag; sender must be a PictureBox or the
        /// cast yields null and the line throws.
        /// </summary>
        void pic_btn_freq_LostFocus(object sender, EventArgs e)
        {
            (sender as PictureBox).BackgroundImage = Properties.Resources.down;
            (sender as PictureBox).Tag = false;
        }
        #endregion

        #region UI界面初始化
        void UiInit()
        {
            // These locals hide the fields and only size the selectors to 75 by 28, the same as
            // the designer.
            int _width = 75;
            int _height = 28;
            _sceneIces = new List<SceneEx>(){
                sceneEx1,sceneEx2,sceneEx3,sceneEx4,sceneEx5,sceneEx6,sceneEx7,sceneEx8
            };
            for (int i = 0; i < _sceneIces.Count;i++ )
            {
                // Each selector gets scene_index and Tag equal to its position, which
                // SceneBkgChange compares with SceneIndex; slot 0 starts selected and initSceneBkg
                // draws the initial state.
                _sceneIces[i].scene_index = i;
                if (i==0)
                {
                    _sceneIces[i].isSelect = true;
                }
                else
                {
                    _sceneIces[i].isSelect = false;
                }
                _sceneIces[i].Tag = i;
                _sceneIces[i].Width = _width;
                _sceneIces[i].Height = _height;
                _sceneIces[i].initSceneBkg();
            }
        }

        #endregion

        #region 垂直间隔设置
        /// <summary>
        /// Win32 SendMessage declared with int handle and parameters.
        /// </summary>
        [DllImport("User32.dll")]
        static extern int SendMessage(int Handle, int wMsg, int wParam, int lParam);

        //定义消息
        const int LVM_FIRST = 0x1000;
        /// <summary>
        /// LVM_SETICONSPACING is LVM_FIRST + 53, i.e. 0x1035.
        /// </summary>
        const int LVM_SETICONSPACING = LVM_FIRST + 53;

        public static void SetListViewItemSpacing(ListView lst, int x, int y)
        {
            // Packs y into the high word and x into the low word of lParam: x = 80, y = 60 gives
            // 60 * 65536 + 80 = 3932240.
            SendMessage(lst.Handle.ToInt32(), LVM_SETICONSPACING, 0, (int)((y << 16) + x));
        }
        #endregion
        #region 换语言
        public override void ChangeLanguage(ResourceManager g_rs_man, CultureInfo g_cul)
        {
            // Captions come from the given ResourceManager and culture; the scene label gets a
            // trailing colon.
            lbl_preset.Text = g_rs_man.GetString("GPIO_Scene_szSceneName", g_cul) + ":";
            myLabel_stime.Text = g_rs_man.GetString("StpView_WaitTime", g_cul);
            loadBtn.MyText =    g_rs_man.GetString("SceneForm_LoadScene", g_cul);
            saveBtn.MyText =    g_rs_man.GetString("SceneForm_SavetoScene", g_cul);
            btn_saveAs.MyText = g_rs_man.GetString("StpView_export", g_cul);
            btn_loadAs.MyText = g_rs_man.GetString("StpView_import", g_cul);
            btn_editpwd.MyText= g_rs_man.GetString("StpView_EditPwd", g_cul);
            chk_reset.MyText  = g_rs_man.GetString("SetDefault_Text", g_cul);
            btn_IP.MyText     = g_rs_man.GetString("Modify_Ip", g_cul);
            chk_deviceMsg.MyText = g_rs_man.GetString("Scene_devmsg", g_cul);
            // Empty entries are dropped and names are applied by position, so more than four names
            // would index past ridioBtns and fewer leave the remaining captions unchanged.
            _WaitTimeName = g_rs_man.GetString("ConfigView_WaitTime", g_cul).Split(new char[]{','},StringSplitOptions.RemoveEmptyEntries);
            for(int i=0;i<_WaitTimeName.Length;i++)
            {
                ridioBtns[i].Text = _WaitTimeName[i];
            }

        }
        #endregion

        #region 输入源 加载文件

        private void EventHandler_InitInputView(object sender, EventArgs e)
        {
            // Every section handler receives the parsed file as sender; a sender that is not an
            // XmlDocument becomes null and the loader throws on its first SelectSingleNode.
            XmlDocument xmlDocument = sender as XmlDocument;
            InitInputView(xmlDocument);
        }

        /// <summary>
        /// Sends one DSPCmdData (Index_ID 2) as a raw byte message: cmdType selects the DSP
        /// function, rec goes into RecRule and data is copied into values. With addrcount 1 the
        /// address table holds just addr[index]; with a larger addrcount every slot receives the
        /// same addr[index], which InitInputView uses for the input mode block.
        /// </summary>
        private void LoadSceneData(ushort msgType, ushort[] addr,int index, byte[] data, ushort cmdType, ushort rec,ushort addrcount = 1)
        {
            Protocal.DSPCmdData dSPCmdData = new Protocal.DSPCmdData();
            dSPCmdData.Index_ID = 2;
            dSPCmdData.CommandType = cmdType;
            dSPCmdData.RecRule = rec;
            dSPCmdData.AddrCount = addrcount;
            dSPCmdData.addrTab = new ushort[addrcount];
            if (addrcount>1)
            {
                for (int i = 0; i < addrcount;i++ )
                {
                    dSPCmdData.addrTab[i] = addr[index];
                }
            }
            else
            {
                dSPCmdData.addrTab = new ushort[] { addr[index] };
            }
            dSPCmdData.values = new byte[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                dSPCmdData.values[i] = data[i];
            }
            Protocal.SendByteData(msgType, dSPCmdData.ToBytes());
            
        }

        /// <summary>
        /// Batches one value per dictionary key into a single command. The entry length comes from
        /// the first key enumerated, values are laid out at key * count and key k is addressed at
        /// addr[k + move_addr], so keys must run 0..Count-1 with equal-length values. Example: four
        /// 2-byte output mute entries with move_addr 4 give AddrCount 4, addresses MuteAddr[4..7]
        /// and an 8-byte values block. An empty dictionary still sends a command with AddrCount 0.
        /// </summary>
        private void LoadSceneData2(ushort msgType, ushort[] addr, ushort cmdType, ushort rec, Dictionary<int, byte[]> scene_vaues, int move_addr = 0)
        {
            Protocal.DSPCmdData dSPCmdData = new Protocal.DSPCmdData();
            dSPCmdData.Index_ID = 2;
            dSPCmdData.CommandType = cmdType;
            dSPCmdData.RecRule = rec;
            dSPCmdData.AddrCount = (ushort)scene_vaues .Count;
            dSPCmdData.addrTab = new ushort[scene_vaues.Count];

            int count = 0;
            foreach(int key in scene_vaues.Keys)
            {
                count = scene_vaues[key].Length;
                break;
            }

            dSPCmdData.values = new byte[count * scene_vaues.Count];
            foreach (int key in scene_vaues.Keys)
            {
                dSPCmdData.addrTab[key] = addr[key + move_addr];
                Array.ConstrainedCopy(scene_vaues[key], 0, dSPCmdData.values, key * count, count);
            }
            Protocal.SendByteData(msgType, dSPCmdData.ToBytes());

        }

        /// <summary>
        /// Sends binding message 0x08 with ChnCount 0, IsClearList 0 and a blank 4-byte list for
        /// the side given by InOrOut; ClearLoadSceneData calls it for 0 and then 1.
        /// </summary>
        private void ClearBanging(ushort InOrOut)
        {
            Protocal.BindingCmdData bindingData = new Protocal.BindingCmdData();
            bindingData.Index_ID = 2;
            bindingData.InOrOut = InOrOut;
            bindingData.ChnCount = 0;
            bindingData.IsClearList = 0;
            bindingData.bangList = new byte[4];
            Protocal.SendByteData(0x08, bindingData.ToBytes());
        }

        /// <summary>
        /// Runs before each import. The accumulators must be empty because the loaders use Add; the
        /// gang view lists of the current device are emptied and isAddNewDev is forced false.
        /// Binding clears go out only when DevManager.CurrentIp is set, 10 ms apart.
        /// </summary>
        private void ClearLoadSceneData()
        {
            input_mute.Clear();
            input_chan.Clear();
            input_name.Clear();
            input_model.Clear();
            input_delay.Clear();
            input_geq1.Clear();
            input_geq2.Clear();
            input_geq3.Clear();
            input_geq4.Clear();
            input_exp.Clear();
            input_exp_CompKeepDecay.Clear();
            input_exp_CompDecay.Clear();
            input_comp.Clear();
            input_comp_CompKeepDecay.Clear();
            input_comp_CompDecay.Clear();
            mixer.Clear();
            output_mute.Clear();
            output_chan.Clear();
            output_name.Clear();
            output_invsert.Clear();
            output_delay.Clear();
            output_xover.Clear();
            output_peq.Clear();
            output_limiter_thr.Clear();
            output_limiter_decay.Clear();
            if (BaseConfigView.isAddNewDev)
            {
                BaseConfigView.isAddNewDev = false;
            }
            if (keyValuePairs_InDevGangView.ContainsKey(CtrlBase.CurrDevTimeStamp))
            {
                keyValuePairs_InDevGangView[CtrlBase.CurrDevTimeStamp].Clear();
            }
            if (keyValuePairs_OutDevGangView.ContainsKey(CtrlBase.CurrDevTimeStamp))
            {
                keyValuePairs_OutDevGangView[CtrlBase.CurrDevTimeStamp].Clear();
            }
            if (Ixdenex.bas.Manager.DevManager.CurrentIp!=null)
            {
                ClearBanging(0);
                Thread.Sleep(10);
                ClearBanging(1);
                Thread.Sleep(10);
            }
            

        }

        //根据xml文件初始化设备
        private void InitInputView(XmlDocument xmlDocument)
        {
            // Resets the shared progress counter that every section handler increments and passes
            // to loadingForm.Load_CurrRate.
            CtrlBase.TotalCount = 0;
            XmlDocument xmlDoc = xmlDocument;
            // A file without a topo root or an inputView section makes the next SelectSingleNode
            // call throw NullReferenceException.
            XmlNode xml = xmlDoc.SelectSingleNode(XmlNodesName.topo.ToString());
            XmlNodeList xnl = xml.SelectSingleNode(XmlNodesName.inputView.ToString()).ChildNodes;
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inputter.ToString()];
            ushort index = 0;
            // Input mode block with four 2-byte slots filled in node order through index.
            byte[] input_mix = new byte[8];
            foreach (XmlNode xn in xnl)
            {
                XmlAttributeCollection att = xn.Attributes;
                int _index = int.Parse(att[XmlNodesName.input.ToString()].Value);
                // The first channel at or above the configured input count ends the section; later
                // nodes are not read.
                if (_index >= BaseConfigView.InitInputCount)
                {
                    break;
                }
                InputViewData keyValue = (InputViewData)keyValuePairs[_index];
                foreach (XmlNode xnf in xn.ChildNodes)
                {
                    // A cancel in the dialog stops only the current channel's children; later
                    // channels stop at their first child, and whatever was collected is still sent
                    // after the loop. The loaders assume openxml has set loadingForm.
                    if (!loadingForm.isContinue)
                    {
                        break;
                    }
                    if (xnf.Name == XmlNodesName.chan.ToString())
                    {
                        keyValue.ChanGain.Value = int.Parse(xnf.InnerText);
                        // Gain text must fit a short; it is sent unscaled in the machine's byte
                        // order.
                        input_chan.Add(_index, BitConverter.GetBytes(short.Parse(xnf.InnerText)));
                    }
                    else if (xnf.Name == XmlNodesName.mute.ToString())
                    {
                        // The device value is the inverse of the Mute flag: muted sends 0, unmuted
                        // sends 1.
                        keyValue.Mute.Value = bool.Parse(xnf.InnerText);
                        if (bool.Parse(xnf.InnerText))
                        {
                            input_mute.Add(_index, BitConverter.GetBytes((short)0));
                        }
                        else
                        {
                            input_mute.Add(_index, BitConverter.GetBytes((short)1));
                        }
                    }
                    else if (xnf.Name == XmlNodesName.name.ToString())
                    {
                        // A name child is sent at once as its own channel name command (0x0A,
                        // InOrOut 0), followed by a 10 ms pause.
                        keyValue.ChanName.Value = xnf.InnerText;
                        Protocal.ChnNameCmdData chnNameCmd = new Protocal.ChnNameCmdData();
                        chnNameCmd.Index_ID = 2;
                        chnNameCmd.InOrOut = 0;
                        chnNameCmd.ChnIndex = (ushort)_index;
                        chnNameCmd.NewChnName = Encoding.Default.GetBytes(xnf.InnerText);
                        Protocal.SendByteData(0x0A, chnNameCmd.ToBytes());
                        Thread.Sleep(10);
                    }
                    else if (xnf.Name == XmlNodesName.inputmode.ToString() && LoginView.devType != 0)
                    {
                        // Only when devType is not 0: true becomes 1 and false 0, copied into slot
                        // index of input_mix.
                        keyValue.ShowTip.Value = bool.Parse(xnf.InnerText);
                        byte[] input = new byte[2];
                        if (bool.Parse(xnf.InnerText))
                        {
                            input = BitConverter.GetBytes((short)1);
                        }
                        else
                        {
                            input = BitConverter.GetBytes((short)0);
                        }
                        Array.ConstrainedCopy(input, 0, input_mix, index * 2, 2);
                    }
                    // Every child node read counts one step of progress, whether or not it matched
                    // a field.
                    CtrlBase.TotalCount++;
                    loadingForm.Load_CurrRate(CtrlBase.TotalCount);
                }
                index++;
            }
            // Mute and gain go out in batches to addresses 0..n-1 of MuteAddr and GainAddr; the
            // mode block goes in one command whose addrcount is the number of channel nodes read,
            // every slot pointing at MixAddr[0].
            LoadSceneData2(0x01, DspChnnAddress.MuteAddr, 0x02, 0, input_mute, 0);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.GainAddr, 0x04, 0, input_chan, 0);
            if (LoginView.devType != 0)
            {
                Thread.Sleep(10);
                LoadSceneData(0x01, DspChnnAddress.MixAddr, 0, input_mix, 0x0C, 0, index);
            }
            Thread.Sleep(10);
        }

        #endregion

        #region 输入源延时配置文件

        private void EventHandler_InitInDelayView(object sender, EventArgs e)
        {
            XmlDocument xmlDocument = sender as XmlDocument;
            InitInDelayView(xmlDocument);
        }

        //根据xml文件初始化输入源延时设置控件
        private void InitInDelayView(XmlDocument xmlDocument)
        {
            XmlDocument xmlDoc = xmlDocument;
            XmlNode xml = xmlDoc.SelectSingleNode(XmlNodesName.topo.ToString());
            XmlNodeList xnl = xml.SelectSingleNode(XmlNodesName.inpdelayView.ToString()).ChildNodes;
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inDelay.ToString()];
            //等于最后一个控制控件，有多少个控制控件Chid
            foreach (XmlNode xn in xnl)
            {
                XmlAttributeCollection att = xn.Attributes;
                int _index = int.Parse(att[XmlNodesName.delay.ToString()].Value);
                if (_index >= BaseConfigView.InitInputCount)
                {
                    break;
                }
                INDelayViewData keyValue = (INDelayViewData)keyValuePairs[_index];
                foreach (XmlNode xnf in xn.ChildNodes)
                {
                    if (!loadingForm.isContinue)
                    {
                        break;
                    }
                    if (xnf.Name == XmlNodesName.delay_ms.ToString())
                    {
                        // Only delay_ms reaches the device; the meter and feet values in the file
                        // are ignored.
                        keyValue.DelayParam.MSec.Value = ushort.Parse(xnf.InnerText);
                        input_delay.Add(_index, BitConverter.GetBytes(ushort.Parse(xnf.InnerText)));
                    }
                    CtrlBase.TotalCount++;
                    loadingForm.Load_CurrRate(CtrlBase.TotalCount);
                }
            }
            // Input delays use DelayAddr from offset 0; output delays use offset 4.
            LoadSceneData2(0x01, DspChnnAddress.DelayAddr, 0x03, 0x00, input_delay, 0);
            Thread.Sleep(10);
        }

        #endregion

        #region 输入源均衡器配置文件

        private void EventHandler_InitInGeqView(object sender, EventArgs e)
        {
            XmlDocument xmlDocument = sender as XmlDocument;
            InitInGeqView(xmlDocument);
        }

        //根据xml文件初始化输入源图示均衡器设置控件
        private void InitInGeqView(XmlDocument xmlDocument)
        {
            XmlDocument xmlDoc = xmlDocument;
            XmlNode xml = xmlDoc.SelectSingleNode(XmlNodesName.topo.ToString());
            XmlNodeList xnl = xml.SelectSingleNode(XmlNodesName.geqView.ToString()).ChildNodes;
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inGeq.ToString()];
            //等于最后一个控制控件，有多少个控制控件Chid
            foreach (XmlNode xn in xnl)
            {
                XmlAttributeCollection att = xn.Attributes;
                int _index = int.Parse(att[XmlNodesName.inpGeq.ToString()].Value);
                if (_index >= BaseConfigView.InitInputCount)
                {
                    break;
                }
                GeqViewData keyValue = (GeqViewData)keyValuePairs[_index];
                foreach (XmlNode xnf in xn.ChildNodes)
                {
                    if (xnf.Name == XmlNodesName.geqnum.ToString())
                    {
                        XmlAttributeCollection xxx = xnf.Attributes;
                        int key = int.Parse(xxx[XmlNodesName.geqnum.ToString()].Value);
                        foreach (XmlNode xnck in xnf.ChildNodes)
                        {
                            if (!loadingForm.isContinue)
                            {
                                break;
                            }
                            if (xnck.Name == XmlNodesName.freq.ToString())
                            {
                                // Band index comes from the geqnum attribute and must be valid for
                                // both GeqFilter and GEQGain.
                                keyValue.GeqFilter[key].Freq.Value = uint.Parse(xnck.InnerText);
                            }
                            else if (xnck.Name == XmlNodesName.gain.ToString())
                            {
                                // Gain is sent in tenths: 6 becomes 60 and -12 becomes -120.
                                // Channels 0..3 each have an accumulator; a higher channel index
                                // updates the view data only.
                                keyValue.GEqParam.GEQGain[key].Value = int.Parse(xnck.InnerText);
                                switch (_index)
                                {
                                    case 0: input_geq1.Add(key, BitConverter.GetBytes((short)(short.Parse(xnck.InnerText) * 10))); break;
                                    case 1: input_geq2.Add(key, BitConverter.GetBytes((short)(short.Parse(xnck.InnerText) * 10))); break;
                                    case 2: input_geq3.Add(key, BitConverter.GetBytes((short)(short.Parse(xnck.InnerText) * 10))); break;
                                    case 3: input_geq4.Add(key, BitConverter.GetBytes((short)(short.Parse(xnck.InnerText) * 10))); break;
                                }
                            }
                        }
                    }
                    else if (xnf.Name == XmlNodesName.bandwidth.ToString())
                    {
                        // Bandwidth and bypassAll go out at once to the first entry of the
                        // channel's GEQ table; the data carries the channel index and the setting
                        // travels in RecRule, bandwidth b as b + 1, so 2 is sent as 3.
                        keyValue.GEqParam.Bandwidth.Value = int.Parse(xnf.InnerText);
                        switch (_index)
                        {
                            case 0: LoadSceneData(0x01, DspChnnAddress.InGeqAddr1, 0, BitConverter.GetBytes((short)_index), 0x05, (ushort)(int.Parse(xnf.InnerText) + 1),1); break;
                            case 1: LoadSceneData(0x01, DspChnnAddress.InGeqAddr2, 0, BitConverter.GetBytes((short)_index), 0x05, (ushort)(int.Parse(xnf.InnerText) + 1),1); break;
                            case 2: LoadSceneData(0x01, DspChnnAddress.InGeqAddr3, 0, BitConverter.GetBytes((short)_index), 0x05, (ushort)(int.Parse(xnf.InnerText) + 1),1); break;
                            case 3: LoadSceneData(0x01, DspChnnAddress.InGeqAddr4, 0, BitConverter.GetBytes((short)_index), 0x05, (ushort)(int.Parse(xnf.InnerText) + 1),1); break;
                        }
                    }
                    else if (xnf.Name == XmlNodesName.bypassAll.ToString())
                    {
                        keyValue.GEqParam.ByPassAll.Value = bool.Parse(xnf.InnerText);
                        // bypassAll true sends RecRule 6, false sends 5.
                        byte tt = 0;
                        if (bool.Parse(xnf.InnerText))
                        {
                            tt = 6;
                        }
                        else
                        {
                            tt = 5;
                        }
                        switch (_index)
                        {
                            case 0: LoadSceneData(0x01, DspChnnAddress.InGeqAddr1, 0, BitConverter.GetBytes((short)_index), 0x05, (ushort)(tt),1); break;
                            case 1: LoadSceneData(0x01, DspChnnAddress.InGeqAddr2, 0, BitConverter.GetBytes((short)_index), 0x05, (ushort)(tt),1); break;
                            case 2: LoadSceneData(0x01, DspChnnAddress.InGeqAddr3, 0, BitConverter.GetBytes((short)_index), 0x05, (ushort)(tt),1); break;
                            case 3: LoadSceneData(0x01, DspChnnAddress.InGeqAddr4, 0, BitConverter.GetBytes((short)_index), 0x05, (ushort)(tt),1); break;
                        }
                    }
                    // The 10 ms pause follows every child, including those that sent nothing.
                    Thread.Sleep(10);
                    CtrlBase.TotalCount++;
                    loadingForm.Load_CurrRate(CtrlBase.TotalCount);
                }
            }

            // Gains are sent only after every channel has been parsed.
            SendGeq();
        }

        /// <summary>
        /// For each of the four channels, splits the gains into groups of ten and sends them with
        /// address offsets 0, 10 and 20. The three group dictionaries are reused; SceneGeqData
        /// clears them first, since the next channel's Add calls would otherwise hit existing keys.
        /// </summary>
        private void SendGeq()
        {
            Dictionary<int, byte[]> geqDatas = new Dictionary<int, byte[]>();
            Dictionary<int, byte[]> geqDatas1 = new Dictionary<int, byte[]>();
            Dictionary<int, byte[]> geqDatas2 = new Dictionary<int, byte[]>();

            SceneGeqData(input_geq1,geqDatas, geqDatas1, geqDatas2);
            LoadSceneData2(0x01, DspChnnAddress.InGeqAddr1, 0x05, 0x0, geqDatas, 0);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.InGeqAddr1, 0x05, 0x0, geqDatas1, 10);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.InGeqAddr1, 0x05, 0x0, geqDatas2, 20);
            Thread.Sleep(10);

            SceneGeqData(input_geq2, geqDatas, geqDatas1, geqDatas2);
            LoadSceneData2(0x01, DspChnnAddress.InGeqAddr2, 0x05, 0x0, geqDatas, 0);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.InGeqAddr2, 0x05, 0x0, geqDatas1, 10);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.InGeqAddr2, 0x05, 0x0, geqDatas2, 20);
            Thread.Sleep(10);

            SceneGeqData(input_geq3, geqDatas, geqDatas1, geqDatas2);
            LoadSceneData2(0x01, DspChnnAddress.InGeqAddr3, 0x05, 0x0, geqDatas, 0);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.InGeqAddr3, 0x05, 0x0, geqDatas1, 10);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.InGeqAddr3, 0x05, 0x0, geqDatas2, 20);
            Thread.Sleep(10);

            SceneGeqData(input_geq4, geqDatas, geqDatas1, geqDatas2);
            LoadSceneData2(0x01, DspChnnAddress.InGeqAddr4, 0x05, 0x0, geqDatas, 0);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.InGeqAddr4, 0x05, 0x0, geqDatas1, 10);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.InGeqAddr4, 0x05, 0x0, geqDatas2, 20);
            Thread.Sleep(10);
        }

        /// <summary>
        /// Indexes the source by 0..Count-1, so its keys must be contiguous. With 31 bands the
        /// groups hold 10, 10 and 11 entries; band 25 lands at key 5 of the third group and is sent
        /// to offset 20 + 5. With ten or fewer bands the later groups stay empty and still produce
        /// a command with no addresses.
        /// </summary>
        private void SceneGeqData(Dictionary<int, byte[]> keyValuePairs_Sourc, Dictionary<int, byte[]> keyValuePairs_Child1, Dictionary<int, byte[]> keyValuePairs_Child2, Dictionary<int, byte[]> keyValuePairs_Child3)
        {
            keyValuePairs_Child1.Clear();
            keyValuePairs_Child2.Clear();
            keyValuePairs_Child3.Clear();
            for (int i = 0; i < keyValuePairs_Sourc.Count; i++)
            {
                if (i < 10)
                {
                    keyValuePairs_Child1.Add(i, keyValuePairs_Sourc[i]);
                }
                else if (i < 20 && i >= 10)
                {
                    keyValuePairs_Child2.Add(i - 10, keyValuePairs_Sourc[i]);
                }
                else
                {
                    keyValuePairs_Child3.Add(i - 20, keyValuePairs_Sourc[i]);
                }
            }
        }
        #endregion
        #region 输入源 参量配置文件
        private void EventHandler_InitInPeqView(object sender, EventArgs e)
        {
            // Reads the inpeqView section of the imported file.
            XmlDocument xmlDocument = sender as XmlDocument;
            InitInPeqView(xmlDocument);
        }

        //根据xml文件初始化输入源参量均衡器设置控件
        private void InitInPeqView(XmlDocument xmlDocument)
        {
            XmlDocument xmlDoc = xmlDocument;
            XmlNode xml = xmlDoc.SelectSingleNode(XmlNodesName.topo.ToString());
            XmlNodeList xnl = xml.SelectSingleNode(XmlNodesName.inpeqView.ToString()).ChildNodes;
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inPeq.ToString()];
            //等于最后一个控制控件，有多少个控制控件Chid
            foreach (XmlNode xn in xnl)
            {
                XmlAttributeCollection att = xn.Attributes;
                int _index = int.Parse(att[XmlNodesName.peq.ToString()].Value);
                if (_index >= BaseConfigView.InitInputCount)
                {
                    // return ends the whole method; nothing follows the loop, so it has the same
                    // effect as break.
                    return;
                }
                EqViewData keyValue = (EqViewData)keyValuePairs[_index];
                XmlNodeList nListChid = xn.ChildNodes;
                int eqNum = 0;
                // The temporary arrays live per channel, so a band missing a field sends the value
                // from the previous band of the same channel, or zeros for the first band.
                byte[] shortDatas = new byte[12];
                byte[] tempDataf = new byte[4];
                byte[] temp_gain = new byte[2];
                byte[] temp_Q = new byte[2];
                byte[] temp_type = new byte[2];
                byte[] temp_bypass = new byte[2];
                foreach (XmlNode xnChid in nListChid)
                {
                    if (xnChid.Name == XmlNodesName.peqnum.ToString())
                    {
                        XmlAttributeCollection attchid = xnChid.Attributes;
                        eqNum = int.Parse(attchid[XmlNodesName.peqnum.ToString()].Value);
                        foreach (XmlNode xnckk in xnChid.ChildNodes)
                        {
                            if (!loadingForm.isContinue)
                            {
                                break;
                            }
                            if (xnckk.Name == XmlNodesName.freq.ToString())
                            {
                                // The band index is parsed again from the attribute for each
                                // field; it equals eqNum.
                                keyValue.EqParam.EQFilter[int.Parse(xnChid.Attributes[XmlNodesName.peqnum.ToString()].Value)].Freq.Value = uint.Parse(xnckk.InnerText);
                                tempDataf = BitConverter.GetBytes(int.Parse(xnckk.InnerText));
                            }
                            else if (xnckk.Name == XmlNodesName.gain.ToString())
                            {
                                keyValue.EqParam.EQFilter[int.Parse(xnChid.Attributes[XmlNodesName.peqnum.ToString()].Value)].Gain.Value = int.Parse(xnckk.InnerText);
                                // Gain is sent in tenths, as for the GEQ.
                                temp_gain = BitConverter.GetBytes((short)(short.Parse(xnckk.InnerText) * 10));
                            }
                            else if (xnckk.Name == XmlNodesName.bandwidth.ToString())
                            {
                                keyValue.EqParam.EQFilter[int.Parse(xnChid.Attributes[XmlNodesName.peqnum.ToString()].Value)].QValue.Value = int.Parse(xnckk.InnerText);
                                temp_Q = BitConverter.GetBytes(ushort.Parse(xnckk.InnerText));
                            }
                            else if (xnckk.Name == XmlNodesName.filterType.ToString())
                            {
                                // Text matching no type name maps to index 0, EQ_PEAKING; the same
                                // index is the type code sent.
                                keyValue.EqParam.EQFilter[int.Parse(xnChid.Attributes[XmlNodesName.peqnum.ToString()].Value)].SubType.Value = typeVal[GetTypeIndex(xnckk.InnerText)];
                                temp_type = BitConverter.GetBytes((ushort)(GetTypeIndex(xnckk.InnerText)));
                            }
                            else if (xnckk.Name == XmlNodesName.bypass.ToString())
                            {
                                keyValue.EqParam.EQFilter[int.Parse(xnChid.Attributes[XmlNodesName.peqnum.ToString()].Value)].ByPass.Value = bool.Parse(xnckk.InnerText);
                                // Band bypass true sends 0 and false sends 1, the same inversion
                                // as mute.
                                if (bool.Parse(xnckk.InnerText))
                                {
                                    temp_bypass = BitConverter.GetBytes((ushort)0);
                                }
                                else
                                {
                                    temp_bypass = BitConverter.GetBytes((ushort)1);
                                }
                            }
                            CtrlBase.TotalCount++;
                            loadingForm.Load_CurrRate(CtrlBase.TotalCount);
                        }
                        // 12-byte band record: frequency as a 4-byte int at 0, gain in tenths at
                        // 4, Q at 6, type code at 8, enable at 10. Example: 1000 Hz, gain -3,
                        // bandwidth 10, EQ_LOW_SHELF, not bypassed gives 1000, -30, 10, 1, 1.
                        Array.ConstrainedCopy(tempDataf, 0, shortDatas, 0,4);
                        Array.ConstrainedCopy(temp_gain, 0, shortDatas, 4, 2);
                        Array.ConstrainedCopy(temp_Q, 0, shortDatas, 6, 2);
                        Array.ConstrainedCopy(temp_type, 0, shortDatas, 8, 2);
                        Array.ConstrainedCopy(temp_bypass, 0, shortDatas, 10, 2);
                        // Sent per band to entry eqNum of the channel's PEQ table; only channels
                        // 0..3 have a table here.
                        switch (_index)
                        {
                            case 0: LoadSceneData(0x01, DspChnnAddress.InPeqAddr1, eqNum, shortDatas, 0x06, 0,1); break;
                            case 1: LoadSceneData(0x01, DspChnnAddress.InPeqAddr2, eqNum, shortDatas, 0x06, 0,1); break;
                            case 2: LoadSceneData(0x01, DspChnnAddress.InPeqAddr3, eqNum, shortDatas, 0x06, 0,1); break;
                            case 3: LoadSceneData(0x01, DspChnnAddress.InPeqAddr4, eqNum, shortDatas, 0x06, 0,1); break;
                        }
                    }
                    else if (xnChid.Name == XmlNodesName.bypassAll.ToString())
                    {
                        // Same RecRule encoding as the GEQ: bypassAll true sends 6, false sends 5.
                        keyValue.EqParam.ByPassAll.Value = bool.Parse(xnChid.InnerText);
                        byte tt = 0;
                        if (bool.Parse(xnChid.InnerText))
                        {
                            tt = 6;
                        }
                        else
                        {
                            tt = 5;
                        }
                        switch (_index)
                        {
                            case 0: LoadSceneData(0x01, DspChnnAddress.InPeqAddr1, 0, BitConverter.GetBytes((short)_index), 0x06, (ushort)(tt),1); break;
                            case 1: LoadSceneData(0x01, DspChnnAddress.InPeqAddr2, 0, BitConverter.GetBytes((short)_index), 0x06, (ushort)(tt),1); break;
                            case 2: LoadSceneData(0x01, DspChnnAddress.InPeqAddr3, 0, BitConverter.GetBytes((short)_index), 0x06, (ushort)(tt),1); break;
                            case 3: LoadSceneData(0x01, DspChnnAddress.InPeqAddr4, 0, BitConverter.GetBytes((short)_index), 0x06, (ushort)(tt),1); break;
                        }
                    }
                    Thread.Sleep(10);
                }
            }
        }
        #endregion
        #region 输入源 扩展器配置文件

        private void EventHandler_InitInExpanderView(object sender, EventArgs e)
        {
            XmlDocument xmlDocument = sender as XmlDocument;
            InitInExpView(xmlDocument);
        }

        //根据xml文件初始化输入源扩展器设置控件
        private void InitInExpView(XmlDocument xmlDocument)
        {
            XmlDocument xmlDoc = xmlDocument;
            XmlNode xml = xmlDoc.SelectSingleNode(XmlNodesName.topo.ToString());
            XmlNodeList xnl = xml.SelectSingleNode(XmlNodesName.expanderView.ToString()).ChildNodes;
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inExe.ToString()];
            //等于最后一个控制控件，有多少个控制控件Chid
            foreach (XmlNode xn in xnl)
            {
                XmlAttributeCollection att = xn.Attributes;
                int _index = int.Parse(att[XmlNodesName.expander.ToString()].Value);
                if (_index >= BaseConfigView.InitInputCount)
                {
                    break;
                }
                ExpanderViewData keyValue = (ExpanderViewData)keyValuePairs[_index];
                XmlNodeList nListChid = xn.ChildNodes;
                // Threshold, ratio and bypass are packed into one 6-byte record per channel:
                // threshold at 0, ratio at 2, bypass at 4, where bypass true is 1, the opposite of
                // mute and PEQ. Attack and decay go to their own accumulators.
                byte[] shortDatas = new byte[2];
                byte[] timeDatas = new byte[2];
                byte[] ByPassDatas = new byte[2];
                byte[] tempDatas = new byte[6];
                foreach (XmlNode xnChid in nListChid)
                {
                    if (!loadingForm.isContinue)
                    {
                        break;
                    }
                    if (xnChid.Name == XmlNodesName.thresHold.ToString())
                    {
                        keyValue.ExpParam.EThresHold.Value = int.Parse(xnChid.InnerText);
                        shortDatas = BitConverter.GetBytes((short)(short.Parse(xnChid.InnerText)));
                    }
                    else if (xnChid.Name == XmlNodesName.attack.ToString())
                    {
                        keyValue.ExpParam.EAttack.Value = ushort.Parse(xnChid.InnerText);
                        // Stored as ushort but parsed as short for the wire, so attack text above
                        // 32767 throws; decay below follows the same rule.
                        input_exp_CompKeepDecay.Add(_index, BitConverter.GetBytes(short.Parse(xnChid.InnerText)));
                    }
                    else if (xnChid.Name == XmlNodesName.decay.ToString())
                    {
                        keyValue.ExpParam.EDecay.Value = ushort.Parse(xnChid.InnerText);
                        input_exp_CompDecay.Add(_index, BitConverter.GetBytes(short.Parse(xnChid.InnerText)));
                    }
                    else if (xnChid.Name == XmlNodesName.ratio.ToString())
                    {
                        keyValue.ExpParam.ERatio.Value = int.Parse(xnChid.InnerText);
                        timeDatas = BitConverter.GetBytes((short)(short.Parse(xnChid.InnerText)));
                    }
                    else if (xnChid.Name == XmlNodesName.bypass.ToString())
                    {
                        keyValue.ExpParam.Bypass.Value = bool.Parse(xnChid.InnerText);
                        if (bool.Parse(xnChid.InnerText))
                        {
                            ByPassDatas = BitConverter.GetBytes((ushort)1);
                        }
                        else
                        {
                            ByPassDatas = BitConverter.GetBytes((ushort)0);
                        }
                    }
                    CtrlBase.TotalCount++;
                    loadingForm.Load_CurrRate(CtrlBase.TotalCount);
                }
                Array.ConstrainedCopy(shortDatas, 0, tempDatas, 0, 2);
                Array.ConstrainedCopy(timeDatas, 0, tempDatas, 2, 2);
                Array.ConstrainedCopy(ByPassDatas, 0, tempDatas, 4, 2);
                input_exp.Add(_index, tempDatas);
            }

            // Three batches to separate tables with command 0x0F: attack and decay with RecRule 1,
            // the packed record with RecRule 0.
            LoadSceneData2(0x01, DspChnnAddress.ExpandKeepDecay, 0x0F, 0x01, input_exp_CompKeepDecay,0);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.ExpandDecay, 0x0F, 0x01, input_exp_CompDecay,0);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.ExpandAddr, 0x0F, 0x00, input_exp,0);
            Thread.Sleep(10);
        }

        #endregion

        #region 输入源 压限器配置文件
        private void EventHandler_InitInCompView(object sender, EventArgs e)
        {
            XmlDocument xmlDocument = sender as XmlDocument;
            InitInCompView(xmlDocument);
        }

        //根据xml文件初始化输入源压缩器设置控件
        private void InitInCompView(XmlDocument xmlDocument)
        {
            XmlDocument xmlDoc = xmlDocument;
            XmlNode xml = xmlDoc.SelectSingleNode(XmlNodesName.topo.ToString());
            XmlNodeList xnl = xml.SelectSingleNode(XmlNodesName.compView.ToString()).ChildNodes;
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inComp.ToString()];
            //等于最后一个控制控件，有多少个控制控件Chid
            foreach (XmlNode xn in xnl)
            {
                XmlAttributeCollection att = xn.Attributes;
                int _index = int.Parse(att[XmlNodesName.compress.ToString()].Value);
                if (_index >= BaseConfigView.InitInputCount)
                {
                    break;
                }
                CompressViewData keyValue = (CompressViewData)keyValuePairs[_index];
                XmlNodeList nListChid = xn.ChildNodes;
                byte[] shortDatas = new byte[2];
                byte[] timeDatas = new byte[2];
                byte[] ByPassDatas = new byte[2];
                byte[] tempDatas = new byte[6];
                foreach (XmlNode xnChid in nListChid)
                {
                    if (!loadingForm.isContinue)
                    {
                        break;
                    }
                    if (xnChid.Name == XmlNodesName.thresHold.ToString())
                    {
                        keyValue.ComParam.CThresHold.Value = int.Parse(xnChid.InnerText);
                        shortDatas = BitConverter.GetBytes((short)(short.Parse(xnChid.InnerText)));
                    }
                    else if (xnChid.Name == XmlNodesName.attack.ToString())
                    {
                        keyValue.ComParam.CAttack.Value = ushort.Parse(xnChid.InnerText);
                        input_comp_CompKeepDecay.Add(_index, BitConverter.GetBytes(short.Parse(xnChid.InnerText)));
                    }
                    else if (xnChid.Name == XmlNodesName.decay.ToString())
                    {
                        keyValue.ComParam.CDecay.Value = ushort.Parse(xnChid.InnerText);
                        input_comp_CompDecay.Add(_index, BitConverter.GetBytes(short.Parse(xnChid.InnerText)));
                    }
                    else if (xnChid.Name == XmlNodesName.ratio.ToString())
                    {
                        keyValue.ComParam.CRatio.Value = int.Parse(xnChid.InnerText);
                        timeDatas = BitConverter.GetBytes((short)(short.Parse(xnChid.InnerText)));
                    }
                    else if (xnChid.Name == XmlNodesName.gain.ToString())
                    {
                        // Compressor gain updates the view data only; it has no slot in the sent
                        // record.
                        keyValue.ComParam.CGain.Value = int.Parse(xnChid.InnerText);
                    }
                    else if (xnChid.Name == XmlNodesName.bypass.ToString())
                    {
                        keyValue.ComParam.Bypass.Value = bool.Parse(xnChid.InnerText);
                        if (bool.Parse(xnChid.InnerText))
                        {
                            ByPassDatas = BitConverter.GetBytes((short)1);
                        }
                        else
                        {
                            ByPassDatas = BitConverter.GetBytes((short)0);
                        }
                    }
                    CtrlBase.TotalCount++;
                    loadingForm.Load_CurrRate(CtrlBase.TotalCount);
                }
                Array.ConstrainedCopy(shortDatas, 0, tempDatas, 0, 2);
                Array.ConstrainedCopy(timeDatas, 0, tempDatas, 2, 2);
                Array.ConstrainedCopy(ByPassDatas, 0, tempDatas, 4, 2);
                input_comp.Add(_index, tempDatas);
            }

            // Same three batches as the expander, using command 0x07 and the compressor tables.
            LoadSceneData2(0x01, DspChnnAddress.CompKeepDecay, 0x07, 0x01, input_comp_CompKeepDecay,0);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.CompDecay, 0x07, 0x01, input_comp_CompDecay,0);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.CompAddr, 0x07, 0x00, input_comp,0);
            Thread.Sleep(10);
        }

        #endregion
        #region 输入与输出配置文件

        private void EventHandler_MixerView(object sender, EventArgs e)
        {
            XmlDocument xmlDocument = sender as XmlDocument;
            InitMixerView(xmlDocument);
        }

        private void InitMixerView(XmlDocument xmlDocument)
        {
            XmlDocument xmlDoc = xmlDocument;
            XmlNode xml = xmlDoc.SelectSingleNode(XmlNodesName.topo.ToString());
            XmlNodeList xnl = xml.SelectSingleNode(XmlNodesName.mixerView.ToString()).ChildNodes;
            // Only the first mixer entry receives file values.
            ConfigViewData keyValue = (ConfigViewData)BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.mixer.ToString()][0];
            foreach (XmlNode xn in xnl)
            {
                XmlNodeList chnl = xn.ChildNodes;
                int row = 0;
                int col = 0;
                bool checkState = false;
                short gain = 0;
                // Fields missing from a cell default to row 0, column 0, off and gain 0.
                foreach (XmlNode xnc in chnl)
                {
                    if (!loadingForm.isContinue)
                    {
                        break;
                    }
                    if (xnc.Name == XmlNodesName.row.ToString())
                    {
                        row = int.Parse(xnc.InnerText);
                    }
                    else if (xnc.Name == XmlNodesName.col.ToString())
                    {
                        col = int.Parse(xnc.InnerText);
                    }
                    else if (xnc.Name == XmlNodesName.mixerstate.ToString())
                    {
                        checkState = bool.Parse(xnc.InnerText);
                    }
                    else if (xnc.Name == XmlNodesName.gain.ToString())
                    {
                        gain = short.Parse(xnc.InnerText);
                    }
                }
                keyValue.MixValue[row,col].Value = checkState;
                keyValue.InputGain[row,col].Value = gain;
                // 8-byte cell record: row, column, on flag (1 or 0) and gain, each a short.
                byte[] tempDatas = new byte[8];
                Array.ConstrainedCopy(BitConverter.GetBytes((short)row), 0, tempDatas, 0, 2);
                Array.ConstrainedCopy(BitConverter.GetBytes((short)col), 0, tempDatas, 2, 2);
                if (checkState)
                {
                    Array.ConstrainedCopy(BitConverter.GetBytes((short)1), 0, tempDatas, 4, 2);
                }
                else
                {
                    Array.ConstrainedCopy(BitConverter.GetBytes((short)0), 0, tempDatas, 4, 2);
                }
                Array.ConstrainedCopy(BitConverter.GetBytes((gain)), 0, tempDatas, 6, 2);
                // Key col + 8 * row: row 1, column 2 gives 10. A cell repeated in the file throws
                // ArgumentException.
                mixer.Add(col + 8 * row, tempDatas);
                CtrlBase.TotalCount++;
                loadingForm.Load_CurrRate(CtrlBase.TotalCount);
            }
            sendMixer();
        }

        /// <summary>
        /// Splits keys into runs of four and sends each run on its own: run r covers keys 4r..4r+3,
        /// rebased to 0..3, with address offset 4r + 1. Key 10 goes to mixer3 key 2 and address
        /// MixAddr[2 + 9] = MixAddr[11]. Keys from 28 up all fall into mixer8, and each run must
        /// start at rebased key 0 with no gaps for LoadSceneData2.
        /// </summary>
        private void sendMixer()
        {
            Dictionary<int, byte[]> mixer1 = new Dictionary<int, byte[]>();
            Dictionary<int, byte[]> mixer2 = new Dictionary<int, byte[]>();
            Dictionary<int, byte[]> mixer3 = new Dictionary<int, byte[]>();
            Dictionary<int, byte[]> mixer4 = new Dictionary<int, byte[]>();
            Dictionary<int, byte[]> mixer5 = new Dictionary<int, byte[]>();
            Dictionary<int, byte[]> mixer6 = new Dictionary<int, byte[]>();
            Dictionary<int, byte[]> mixer7 = new Dictionary<int, byte[]>();
            Dictionary<int, byte[]> mixer8 = new Dictionary<int, byte[]>();
            foreach (int key in mixer.Keys)
            {
                if (key < 4)
                {
                    mixer1[key] = mixer[key];
                }
                else if (key < 8 && key >= 4)
                {
                    mixer2[key - 4] = mixer[key];
                }
                else if (key < 12 && key >= 8)
                {
                    mixer3[key - 8] = mixer[key];
                }
                else if (key < 16 && key >= 12)
                {
                    mixer4[key - 12] = mixer[key];
                }
                else if (key < 20 && key >= 16)
                {
                    mixer5[key - 16] = mixer[key];
                }
                else if (key < 24 && key >= 20)
                {
                    mixer6[key - 20] = mixer[key];
                }
                else if (key < 28 && key >= 24)
                {
                    mixer7[key - 24] = mixer[key];
                }
                else
                {
                    mixer8[key - 28] = mixer[key];
                }
            }
            LoadSceneData2(0x01, DspChnnAddress.MixAddr, 0x08, 0x00, mixer1, 1);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.MixAddr, 0x08, 0x00, mixer2, 5);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.MixAddr, 0x08, 0x00, mixer3, 9);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.MixAddr, 0x08, 0x00, mixer4, 13);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.MixAddr, 0x08, 0x00, mixer5, 17);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.MixAddr, 0x08, 0x00, mixer6, 21);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.MixAddr, 0x08, 0x00, mixer7, 25);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.MixAddr, 0x08, 0x00, mixer8, 29);
            Thread.Sleep(10);

        }

        #endregion

        #region 输出源 延时配置文件

        private void EventHandler_InitOutDelayView(object sender, EventArgs e)
        {
            XmlDocument xmlDocument = sender as XmlDocument;
            InitOutDelayView(xmlDocument);
        }

        //根据xml文件初始化输出源延时设置控件
        private void InitOutDelayView(XmlDocument xmlDocument)
        {
            XmlDocument xmlDoc = xmlDocument;
            XmlNode xml = xmlDoc.SelectSingleNode(XmlNodesName.topo.ToString());
            XmlNodeList xnl = xml.SelectSingleNode(XmlNodesName.outdelayView.ToString()).ChildNodes;
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.outDelay.ToString()];
            //等于最后一个控制控件，有多少个控制控件Chid
            foreach (XmlNode xn in xnl)
            {
                XmlAttributeCollection att = xn.Attributes;
                int _index = int.Parse(att[XmlNodesName.delay.ToString()].Value);
                // Output sections are bounded by the configured output count instead of the input
                // count.
                if (_index >= BaseConfigView.InitOutputCount)
                {
                    break;
                }
                OutDelayViewData keyValue = (OutDelayViewData)keyValuePairs[_index];
                foreach (XmlNode xnf in xn.ChildNodes)
                {
                    if (!loadingForm.isContinue)
                    {
                        break;
                    }
                    if (xnf.Name == XmlNodesName.delay_ms.ToString())
                    {
                        keyValue.DelayParam.MSec.Value = ushort.Parse(xnf.InnerText);
                        output_delay.Add(_index, BitConverter.GetBytes(ushort.Parse(xnf.InnerText)));
                    }
                    CtrlBase.TotalCount++;
                    loadingForm.Load_CurrRate(CtrlBase.TotalCount);
                }
            }
            // Output delays follow the input delays in DelayAddr, starting at offset 4.
            LoadSceneData2(0x01, DspChnnAddress.DelayAddr, 0x03, 0x00, output_delay, 4);
            Thread.Sleep(10);
        }

        #endregion

        #region 输出源 Xover配置文件

        private void EventHandler_InitOutXoverView(object sender, EventArgs e)
        {
            XmlDocument xmlDocument = sender as XmlDocument;
            InitXoverView(xmlDocument);
        }

        //根据xml文件初始化输出源Xover设置控件
        private void InitXoverView(XmlDocument xmlDocument)
        {
            try
            {
                // Raised for the duration of the parse; the catch lowers it again and discards any
                // exception, so a malformed crossover section stops silently at the failing
                // channel.
                isLoadXoverFile = true;
                XmlDocument xmlDoc = xmlDocument;
                XmlNode xml = xmlDoc.SelectSingleNode(XmlNodesName.topo.ToString());
                XmlNodeList xnl = xml.SelectSingleNode(XmlNodesName.xoverView.ToString()).ChildNodes;
                Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.outXover.ToString()];

                foreach (XmlNode xn in xnl)
                {
                    XmlAttributeCollection att = xn.Attributes;
                    int _index = int.Parse(att[XmlNodesName.xover.ToString()].Value);
                    if (_index >= BaseConfigView.InitOutputCount)
                    {
                        break;
                    }


                    XoverViewData keyValue = (XoverViewData)keyValuePairs[_index];
                    XmlAttributeCollection attchild = xn.Attributes;
                    int eqNum = int.Parse(attchild[XmlNodesName.xover.ToString()].Value);
                    XmlNodeList nListChid = xn.ChildNodes;
                    byte[] tempDataHigh = new byte[4];
                    byte[] Butter_HighDatas = new byte[2];
                    byte[] Linkurz_HighDatas = new byte[2];
                    byte[] tempDataLow = new byte[4];
                    byte[] Butter_LowDatas = new byte[2];
                    byte[] Linkurz_LowDatas = new byte[2];
                    byte[] temp_HighDatas = new byte[8];
                    byte[] temp_LowDatas = new byte[8];
                    byte[] temp_FiDatas = new byte[4];
                    foreach (XmlNode xnck in nListChid)
                    {
                        if (!loadingForm.isContinue)
                        {
                            break;
                        }
                        if (xnck.Name == XmlNodesName.highfreq.ToString())
                        {
                            keyValue.XoverParam.HighCorner.Freq.Value = uint.Parse(xnck.InnerText);
                            tempDataHigh = BitConverter.GetBytes(uint.Parse(xnck.InnerText));
                        }
                        else if (xnck.Name == XmlNodesName.highfirType.ToString())
                        {
                            // FType 3 is sent as 0 and any other type t as t + 1, so 0 becomes 1
                            // and 2 becomes 3.
                            keyValue.XoverParam.HighCorner.FType.Value = int.Parse(xnck.InnerText);
                            if (int.Parse(xnck.InnerText) == 3)
                            {
                                Butter_HighDatas = BitConverter.GetBytes((ushort)0);
                            }
                            else
                            {
                                Butter_HighDatas = BitConverter.GetBytes((ushort)(int.Parse(xnck.InnerText)+1));
                            }

                        }
                        else if (xnck.Name == XmlNodesName.highslope.ToString())
                        {
                            keyValue.XoverParam.HighCorner.FOrder.Value = int.Parse(xnck.InnerText);
                            // Slope n selects DspChnnAddress.XoverSlope[(n - 1) / 2]: n = 12 reads
                            // entry 5 and n = 24 entry 11.
                            Linkurz_HighDatas = BitConverter.GetBytes(DspChnnAddress.XoverSlope[(int.Parse(xnck.InnerText) - 1) / 2]);
                        }
                        else if (xnck.Name == XmlNodesName.highpass.ToString())
                        {
                            keyValue.XoverParam.HighCorner.ByPass.Value = bool.Parse(xnck.InnerText);
                        }
                        else if (xnck.Name == XmlNodesName.lowfreq.ToString())
                        {
                            keyValue.XoverParam.LowCorner.Freq.Value = uint.Parse(xnck.InnerText);
                            tempDataLow = BitConverter.GetBytes(uint.Parse(xnck.InnerText));
                        }
                        else if (xnck.Name == XmlNodesName.lowfirType.ToString())
                        {
                            keyValue.XoverParam.LowCorner.FType.Value = int.Parse(xnck.InnerText);
                            if (int.Parse(xnck.InnerText) == 3)
                            {
                                Butter_LowDatas = BitConverter.GetBytes((ushort)0);
                            }
                            else
                            {
                                Butter_LowDatas = BitConverter.GetBytes((ushort)(int.Parse(xnck.InnerText) + 1));
                            }
                        }
                        else if (xnck.Name == XmlNodesName.lowslope.ToString())
                        {
                            keyValue.XoverParam.LowCorner.FOrder.Value = int.Parse(xnck.InnerText);
                            Linkurz_LowDatas = BitConverter.GetBytes(DspChnnAddress.XoverSlope[(int.Parse(xnck.InnerText)-1)/2]);
                        }
                        else if (xnck.Name == XmlNodesName.lowpass.ToString())
                        {
                            keyValue.XoverParam.LowCorner.ByPass.Value = bool.Parse(xnck.InnerText);
                        }
                        else if (xnck.Name == XmlNodesName.firBypass.ToString())
                        {
                            keyValue.XoverParam.Fir_ByPass.Value = bool.Parse(xnck.InnerText);
                        }
                        CtrlBase.TotalCount++;
                        loadingForm.Load_CurrRate(CtrlBase.TotalCount);
                    }
                    // Corner record, 8 bytes: frequency as uint at 0, type code at 4, slope code
                    // at 6; fields absent from the file stay zero.
                    Array.ConstrainedCopy(tempDataHigh, 0, temp_HighDatas, 0, 4);
                    Array.ConstrainedCopy(Butter_HighDatas, 0, temp_HighDatas, 4, 2);
                    Array.ConstrainedCopy(Linkurz_HighDatas, 0, temp_HighDatas, 6, 2);

                    Array.ConstrainedCopy(tempDataLow, 0, temp_LowDatas, 0, 4);
                    Array.ConstrainedCopy(Butter_LowDatas, 0, temp_LowDatas, 4, 2);
                    Array.ConstrainedCopy(Linkurz_LowDatas, 0, temp_LowDatas, 6, 2);
                    // Corner bypass travels in RecRule, 1 bypassed and 0 active. The high corner
                    // goes to XoverAddr[channel], the low corner to channel + 8 and the FIR value
                    // to channel + 16, so channel 2 uses entries 2, 10 and 18.
                    if (keyValue.XoverParam.HighCorner.ByPass.Value)
                    {
                        LoadSceneData(0x01, DspChnnAddress.XoverAddr, _index, temp_HighDatas, 0x09, 1,1);
                    }
                    else
                    {
                        LoadSceneData(0x01, DspChnnAddress.XoverAddr, _index, temp_HighDatas, 0x09, 0,1); 
                    }
                    Thread.Sleep(10);
                    if (keyValue.XoverParam.LowCorner.ByPass.Value)
                    {
                        LoadSceneData(0x01, DspChnnAddress.XoverAddr, _index + 8, temp_LowDatas, 0x09, 1,1);
                    }
                    else
                    {
                        LoadSceneData(0x01, DspChnnAddress.XoverAddr, _index + 8, temp_LowDatas, 0x09, 0,1);
                    }
                    // The FIR value is a 4-byte int sent with command 0x0E instead of 0x09: bypass
                    // true sends 0, false sends 1.
                    Thread.Sleep(10); if (keyValue.XoverParam.Fir_ByPass.Value)
                    {
                        temp_FiDatas = BitConverter.GetBytes(0);
                        LoadSceneData(0x01, DspChnnAddress.XoverAddr, _index + 16, temp_FiDatas, 0x0E, 0,1);
                    }
                    else
                    {
                        temp_FiDatas = BitConverter.GetBytes(1);
                        LoadSceneData(0x01, DspChnnAddress.XoverAddr, _index + 16, temp_FiDatas, 0x0E, 0,1);
                    }
                }
                isLoadXoverFile = false;
            }
            catch {
                isLoadXoverFile = false;
            }
            
        }
        #endregion

        #region 输出源 输出参量均衡器配置文件

        private void EventHandler_InitOutPeqView(object sender, EventArgs e)
        {
            // Reads the outpeqView section of the imported file.
            XmlDocument xmlDocument = sender as XmlDocument;
            InitOutPeqView(xmlDocument);
        }

        private void InitOutPeqView(XmlDocument xmlDocument)
        {
            XmlDocument xmlDoc = xmlDocument;
            XmlNode xml = xmlDoc.SelectSingleNode(XmlNodesName.topo.ToString());
            XmlNodeList xnl = xml.SelectSingleNode(XmlNodesName.outpeqView.ToString()).ChildNodes;
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.outPeq.ToString()];
            //等于最后一个控制控件，有多少个控制控件Chid
            foreach (XmlNode xn in xnl)
            {
                XmlAttributeCollection att = xn.Attributes;
                int _index = int.Parse(att[XmlNodesName.peq.ToString()].Value);
                if (_index >= BaseConfigView.InitOutputCount)
                {
                    // return ends the method at the first channel beyond the output count; nothing
                    // follows the loop.
                    return;
                }
                EqViewData keyValue = (EqViewData)keyValuePairs[_index];
                XmlNodeList nListChid = xn.ChildNodes;
                int eqNum = 0;
                // Same 12-byte band record and carry-over rule as the input PEQ; values from a
                // previous band of the same channel fill missing fields.
                byte[] shortDatas = new byte[12];
                byte[] tempDataf = new byte[4];
                byte[] temp_gain = new byte[2];
                byte[] temp_Q = new byte[2];
                byte[] temp_type = new byte[2];
                byte[] temp_bypass = new byte[2];
                foreach (XmlNode xnChid in nListChid)
                {
                    if (xnChid.Name == XmlNodesName.peqnum.ToString())
                    {
                        XmlAttributeCollection attchid = xnChid.Attributes;
                        eqNum = int.Parse(attchid[XmlNodesName.peqnum.ToString()].Value);
                        foreach (XmlNode xnckk in xnChid.ChildNodes)
                        {
                            if (!loadingForm.isContinue)
                            {
                                break;
                            }
                            if (xnckk.Name == XmlNodesName.freq.ToString())
                            {
                                keyValue.EqParam.EQFilter[int.Parse(xnChid.Attributes[XmlNodesName.peqnum.ToString()].Value)].Freq.Value = uint.Parse(xnckk.InnerText);
                                tempDataf = BitConverter.GetBytes(int.Parse(xnckk.InnerText));
                            }
                            else if (xnckk.Name == XmlNodesName.gain.ToString())
                            {
                                keyValue.EqParam.EQFilter[int.Parse(xnChid.Attributes[XmlNodesName.peqnum.ToString()].Value)].Gain.Value = int.Parse(xnckk.InnerText);
                                temp_gain = BitConverter.GetBytes((short)(short.Parse(xnckk.InnerText) * 10));
                            }
                            else if (xnckk.Name == XmlNodesName.bandwidth.ToString())
                            {
                                keyValue.EqParam.EQFilter[int.Parse(xnChid.Attributes[XmlNodesName.peqnum.ToString()].Value)].QValue.Value = int.Parse(xnckk.InnerText);
                                temp_Q = BitConverter.GetBytes(ushort.Parse(xnckk.InnerText));
                            }
                            else if (xnckk.Name == XmlNodesName.filterType.ToString())
                            {
                                keyValue.EqParam.EQFilter[int.Parse(xnChid.Attributes[XmlNodesName.peqnum.ToString()].Value)].SubType.Value = typeVal[GetTypeIndex(xnckk.InnerText)];
                                temp_type = BitConverter.GetBytes((ushort)(GetTypeIndex(xnckk.InnerText)));
                            }
                            else if (xnckk.Name == XmlNodesName.bypass.ToString())
                            {
                                keyValue.EqParam.EQFilter[int.Parse(xnChid.Attributes[XmlNodesName.peqnum.ToString()].Value)].ByPass.Value = bool.Parse(xnckk.InnerText);
                                if (bool.Parse(xnckk.InnerText))
                                {
                                    temp_bypass = BitConverter.GetBytes((ushort)0);
                                }
                                else
                                {
                                    temp_bypass = BitConverter.GetBytes((ushort)1);
                                }
                            }
                            CtrlBase.TotalCount++;
                            loadingForm.Load_CurrRate(CtrlBase.TotalCount);
                        }
                        Array.ConstrainedCopy(tempDataf, 0, shortDatas, 0, 4);
                        Array.ConstrainedCopy(temp_gain, 0, shortDatas, 4, 2);
                        Array.ConstrainedCopy(temp_Q, 0, shortDatas, 6, 2);
                        Array.ConstrainedCopy(temp_type, 0, shortDatas, 8, 2);
                        Array.ConstrainedCopy(temp_bypass, 0, shortDatas, 10, 2);
                        // Sent per band to entry eqNum of one of eight output PEQ tables, chosen
                        // by channel 0..7.
                        switch (_index)
                        {
                            case 0: LoadSceneData(0x01, DspChnnAddress.OutPeqAddr1, eqNum, shortDatas, 0x06, 0, 1); break;
                            case 1: LoadSceneData(0x01, DspChnnAddress.OutPeqAddr2, eqNum, shortDatas, 0x06, 0, 1); break;
                            case 2: LoadSceneData(0x01, DspChnnAddress.OutPeqAddr3, eqNum, shortDatas, 0x06, 0, 1); break;
                            case 3: LoadSceneData(0x01, DspChnnAddress.OutPeqAddr4, eqNum, shortDatas, 0x06, 0, 1); break;
                            case 4: LoadSceneData(0x01, DspChnnAddress.OutPeqAddr5, eqNum, shortDatas, 0x06, 0, 1); break;
                            case 5: LoadSceneData(0x01, DspChnnAddress.OutPeqAddr6, eqNum, shortDatas, 0x06, 0, 1); break;
                            case 6: LoadSceneData(0x01, DspChnnAddress.OutPeqAddr7, eqNum, shortDatas, 0x06, 0, 1); break;
                            case 7: LoadSceneData(0x01, DspChnnAddress.OutPeqAddr8, eqNum, shortDatas, 0x06, 0, 1); break;
                        }
                    }
                    else if (xnChid.Name == XmlNodesName.bypassAll.ToString())
                    {
                        keyValue.EqParam.ByPassAll.Value = bool.Parse(xnChid.InnerText);
                        byte tt = 0;
                        if (bool.Parse(xnChid.InnerText))
                        {
                            tt = 6;
                        }
                        else
                        {
                            tt = 5;
                        }
                        // Same RecRule encoding for bypassAll: 6 when true, 5 when false.
                        switch (_index)
                        {
                            case 0: LoadSceneData(0x01, DspChnnAddress.OutPeqAddr1, 0, BitConverter.GetBytes((short)_index), 0x06, (ushort)(tt), 1); break;
                            case 1: LoadSceneData(0x01, DspChnnAddress.OutPeqAddr2, 0, BitConverter.GetBytes((short)_index), 0x06, (ushort)(tt), 1); break;
                            case 2: LoadSceneData(0x01, DspChnnAddress.OutPeqAddr3, 0, BitConverter.GetBytes((short)_index), 0x06, (ushort)(tt), 1); break;
                            case 3: LoadSceneData(0x01, DspChnnAddress.OutPeqAddr4, 0, BitConverter.GetBytes((short)_index), 0x06, (ushort)(tt), 1); break;
                            case 4: LoadSceneData(0x01, DspChnnAddress.OutPeqAddr5, 0, BitConverter.GetBytes((short)_index), 0x06, (ushort)(tt), 1); break;
                            case 5: LoadSceneData(0x01, DspChnnAddress.OutPeqAddr6, 0, BitConverter.GetBytes((short)_index), 0x06, (ushort)(tt), 1); break;
                            case 6: LoadSceneData(0x01, DspChnnAddress.OutPeqAddr7, 0, BitConverter.GetBytes((short)_index), 0x06, (ushort)(tt), 1); break;
                            case 7: LoadSceneData(0x01, DspChnnAddress.OutPeqAddr8, 0, BitConverter.GetBytes((short)_index), 0x06, (ushort)(tt), 1); break;
                        }
                    }
                    Thread.Sleep(10);
                }
            }
        }

        #endregion

        #region 输出源 Limiter配置文件

        private void EventHandler_InitOutLimiterView(object sender, EventArgs e)
        {
            XmlDocument xmlDocument = sender as XmlDocument;
            InitOutLimiterView(xmlDocument);
        }

        #region 初始化输出限幅
        //根据xml文件初始化输出源Limiter设置控件
        private void InitOutLimiterView(XmlDocument xmlDocument)
        {
            XmlDocument xmlDoc = xmlDocument;
            XmlNode xml = xmlDoc.SelectSingleNode(XmlNodesName.topo.ToString());
            XmlNodeList xnl = xml.SelectSingleNode(XmlNodesName.limiterView.ToString()).ChildNodes;
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.outLimiter.ToString()];
            //等于最后一个控制控件，有多少个控制控件Chid
            foreach (XmlNode xn in xnl)
            {
                XmlAttributeCollection att = xn.Attributes;
                int _index = int.Parse(att[XmlNodesName.limiter.ToString()].Value);
                if (_index >= BaseConfigView.InitOutputCount)
                {
                    break;
                }
                LimiterViewData keyValue = (LimiterViewData)keyValuePairs[_index];
                foreach (XmlNode xnf in xn.ChildNodes)
                {
                    if (!loadingForm.isContinue)
                    {
                        break;
                    }                  
                    if (xnf.Name == XmlNodesName.thresHold.ToString())
                    {
                        // Threshold is parsed as short; decay is stored as ushort but parsed as
                        // short for the wire, so decay text above 32767 throws.
                        keyValue.LimParam.LThresHold.Value = short.Parse(xnf.InnerText);
                        output_limiter_thr.Add(_index, BitConverter.GetBytes(short.Parse(xnf.InnerText)));

                    }
                    else if (xnf.Name == XmlNodesName.decay.ToString())
                    {
                        keyValue.LimParam.LDecay.Value = ushort.Parse(xnf.InnerText);
                        output_limiter_decay.Add(_index, BitConverter.GetBytes(short.Parse(xnf.InnerText)));

                    }
                    CtrlBase.TotalCount++;
                    loadingForm.Load_CurrRate(CtrlBase.TotalCount);
                }                
            }
            // Thresholds occupy LimiterAddr from offset 0 and decays from offset 8, one command
            // each.
            LoadSceneData2(0x01, DspChnnAddress.LimiterAddr, 0x0a, 0x00, output_limiter_thr, 0);
            Thread.Sleep(10);
            LoadSceneData2(0x01, DspChnnAddress.LimiterAddr, 0x0a, 0x00, output_limiter_decay, 8);
            Thread.Sleep(10);
        }
        #endregion

        #endregion

        #region 输出源 输出配置文件

        private void EventHandler_InitOutputView(object sender, EventArgs e)
        {
            XmlDocument xmlDocument = sender as XmlDocument;
            InitOutputView(xmlDocument);
        }

        private void InitOutputView(XmlDocument xmlDocument)
        {
            XmlDocument xmlDoc = xmlDocument;
            XmlNode xml = xmlDoc.SelectSingleNode(XmlNodesName.topo.ToString());
            XmlNodeList xnl = xml.SelectSingleNode(XmlNodesName.outputView.ToString()).ChildNodes;
            Dictionary<int, object> keyValuePairs = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.outputter.ToString()];
            //等于最后一个控制控件，有多少个控制控件Chid
            foreach (XmlNode xn in xnl)
            {
                XmlAttributeCollection att = xn.Attributes;
                int _index = int.Parse(att[XmlNodesName.output.ToString()].Value);
                if (_index >= BaseConfigView.InitOutputCount)
                {
                    // return ends the method at the first channel beyond the output count.
                    return;
                }
                OutputViewData keyValue = (OutputViewData)keyValuePairs[_index];
                foreach (XmlNode xnf in xn.ChildNodes)
                {
                    if (!loadingForm.isContinue)
                    {
                        break;
                    }
                    if (xnf.Name == XmlNodesName.chan.ToString())
                    {
                        keyValue.ChanGain.Value = int.Parse(xnf.InnerText);
                        output_chan.Add(_index, BitConverter.GetBytes(short.Parse(xnf.InnerText)));
                    }
                    else if (xnf.Name == XmlNodesName.mute.ToString())
                    {
                        keyValue.Mute.Value = bool.Parse(xnf.InnerText);
                        if (bool.Parse(xnf.InnerText))
                        {
                            output_mute.Add(_index, BitConverter.GetBytes((short)0));
                        }
                        else
                        {
                            output_mute.Add(_index, BitConverter.GetBytes((short)1));
                        }
                    }
                    else if (xnf.Name == XmlNodesName.name.ToString())
                    {
                        // The name is sent at once as command 0x0A with InOrOut 1.
                        keyValue.ChanName.Value = xnf.InnerText;
                        Protocal.ChnNameCmdData chnNameCmd = new Protocal.ChnNameCmdData();
                        chnNameCmd.Index_ID = 0x02;
                        chnNameCmd.InOrOut = 0x01;
                        chnNameCmd.ChnIndex = (ushort)_index;
                        chnNameCmd.NewChnName = Encoding.Default.GetBytes(xnf.InnerText);
                        Protocal.SendByteData(0x0A, chnNameCmd.ToBytes());
                    }
                    else if (xnf.Name == XmlNodesName.invert.ToString())
                    {
                        keyValue.Invert_disable.Value = bool.Parse(xnf.InnerText);
                        // Invert true sends 1 and false 0, with no inversion unlike mute.
                        if (bool.Parse(xnf.InnerText))
                        {
                            output_invsert.Add(_index, BitConverter.GetBytes((short)1));
                        }
                        else
                        {
                            output_invsert.Add(_index, BitConverter.GetBytes((short)0));

                        }
                    }
                    CtrlBase.TotalCount++;
                    loadingForm.Load_CurrRate(CtrlBase.TotalCount);
                }
                // These sends sit inside the channel loop, so the accumulators are resent after
                // each channel with everything gathered so far: entry 0 after channel 0, entries 0
                // and 1 after channel 1, and so on. Mute and gain use offset 4; invert uses offset
                // 0 of InvestAddr.
                LoadSceneData2(0x01, DspChnnAddress.MuteAddr, 0x02, 0x00, output_mute, 4);
                Thread.Sleep(10);
                LoadSceneData2(0x01, DspChnnAddress.GainAddr, 0x04, 0x00, output_chan, 4);
                Thread.Sleep(10);
                LoadSceneData2(0x01, DspChnnAddress.InvestAddr, 0x0B, 0x00, output_invsert, 0);
                Thread.Sleep(10);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Returns the first typeVal index whose name contains the text, and 0 when none does.
        /// Because the match uses Contains, a partial text such as "SHELF" returns 1, the first
        /// name that includes it.
        /// </summary>
        private int GetTypeIndex(string type)
        {
            int result = 0;
            for (int i = 0; i < typeVal.Length; i++)
            {
                if (typeVal[i].ToString().Contains(type))
                {
                    result = i;
                    break;
                }
            }
            return result;
        }
    }
}
