/*
 * Draws a row of up to four input and eight output link buttons for one device and lets the user
 * link channels by clicking two buttons on the same side, merging the picks into the groups kept
 * in In_GangList and Out_GangList. The constructor copies the designer buttons' bounds into
 * painted GangButton objects and records every bound as a fraction of the control size, so
 * SizeChanged can rescale them. A click is hit-tested in GetGangButton and passed to
 * Ganging_EventHandle, which holds the first pick in FromIndex, FirstGang and isHaveGanging until
 * a second pick on the same side. After the user confirms, it merges the groups, calls
 * BaseView.Copy_Channel and Paste_Channel, and, when DevManager.CurrentIp is set, sends the link
 * lists and a paste command through Protocal. A double click takes a channel out of its group and
 * resends that side's list. OnPaint draws the buttons and then one dot per linked channel joined
 * by a line; device events refill the per-device lists and the name label.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.UserControls
{
    /// <summary>
    /// Members used here without a declaration, such as Gang_InCount, inSet, OutSet,
    /// isChannelSelect, CurrDevTimeStamp and the per-device gang dictionaries, come from CtrlBase
    /// or its bases.
    /// </summary>
    public class GangEx : CtrlBase
    {
        /// <summary>
        /// Maps each child control's Name and each GangButton's name to {x/width, y/height,
        /// w/width, h/height}, taken once at construction. GangEx_SizeChanged multiplies these by
        /// the new size. Keys must be unique, because Dictionary.Add throws on a repeat.
        /// </summary>
        Dictionary<string, float[]> keyValuePairs_Rate = new Dictionary<string, float[]>();

        /// <summary>
        /// Designer input buttons in channel order (in1 to in4), so list index i is input channel i
        /// whatever the order in Controls. Init reads their bounds, and EventHandle_ChannelFunction
        /// shows or hides them.
        /// </summary>
        List<CheckedButton> In_Ganging;

        /// <summary>
        /// Designer output buttons in channel order (out1 to out8); index i is output channel i.
        /// </summary>
        List<CheckedButton> Out_Ganging;

        /// <summary>
        /// Last mouse position from a click or double click. It must be set before GetGangButton is
        /// called, because that method hit-tests against it.
        /// </summary>
        Point _curPoint;

        /// <summary>
        /// Painted input buttons. Each one's InIndex equals its position in this list, which
        /// DrawingGang and the click handlers rely on when they index the list by channel number.
        /// </summary>
        List<GangButton> In_GangButtons;

        /// <summary>
        /// Painted output buttons. Each one's OutIndex equals its position in this list.
        /// </summary>
        List<GangButton> Out_GangButtons;

        /// <summary>
        /// Input link groups. Each ArrayList holds boxed int channel indices; GetGangList merges
        /// any groups that share a channel and sorts them, and DelGangEx drops a group once it
        /// falls below two members.
        /// </summary>
        public List<ArrayList> In_GangList = new List<ArrayList>();

        /// <summary>
        /// Output link groups, kept under the same rules as In_GangList.
        /// </summary>
        public List<ArrayList> Out_GangList = new List<ArrayList>();

        /// <summary>
        /// True while a first pick is checked and the next same-side click will complete a link.
        /// InitCopyChn sets it from the clicked button's checked state; link attempts and double
        /// clicks clear it.
        /// </summary>
        bool isHaveGanging;


        /// <summary>
        /// Starts at the designer size of 685 x 50 but is overwritten with the real size in
        /// InitCrtlLoaction before any ratio is taken.
        /// </summary>
        int _width = 685;

        int _height = 50;

        /// <summary>
        /// Description of the source channel shown in the confirmation box, built by InitCopyChn.
        /// </summary>
        string strCopyFrom = "";

        /// <summary>
        /// Description of the target channel shown in the confirmation box.
        /// </summary>
        string strCopyTo = "";

        /// <summary>
        /// Channel index of the first pick, or -1 before any click.
        /// </summary>
        int FromIndex = -1;

        /// <summary>
        /// Channel index of the second pick. Ganging_EventHandle compares it with FromIndex, so
        /// clicking the first button again cancels instead of linking.
        /// </summary>
        int ToIndex = -1;

        /// <summary>
        /// The inSet or OutSet text of the side the first pick came from. isSameGroup compares the
        /// second pick against it.
        /// </summary>
        string FirstGang = "";

        /// <summary>
        /// The call order matters. Init reads bounds from controls that InitializeComponent
        /// creates, and InitCrtlLoaction needs the GangButtons from Init to record their ratios.
        /// Events are wired last, once every structure they touch exists.
        /// </summary>
        public GangEx()
        {
            InitializeComponent();
            Init();
            InitCrtlLoaction();
            InitEventHeader();

        }

        /// <summary>
        /// 初始化控件对象
        /// </summary>
        private void Init()
        {
            In_GangButtons = new List<GangButton>();
            Out_GangButtons = new List<GangButton>();
            // Listed by name rather than by Controls order, so position i lines up with channel i.
            In_Ganging = new List<CheckedButton>() { checkedButton_in1, checkedButton_in2, checkedButton_in3, checkedButton_in4 };
            Out_Ganging = new List<CheckedButton>() { checkedButton_out1, checkedButton_out2, checkedButton_out3, checkedButton_out4,  checkedButton_out5,
                checkedButton_out6,checkedButton_out7,checkedButton_out8};
            // Gang_InCount must not exceed the four entries of In_Ganging, since entry i is read
            // for each index.
            for (int i = 0; i < Gang_InCount; i++)
            {
                GangButton _gangButton = new GangButton();
                // Only InIndex is set for input buttons. The click handlers treat a button as an
                // input when InIndex >= 0.
                _gangButton.InIndex = i;
                _gangButton.IsChecked = false;
                _gangButton.IsEnabled = true;
                _gangButton.Visible = true;
                // MyText marks the side. Ganging_EventHandle, InitCopyChn and isSameGroup compare
                // it with inSet to route input versus output work.
                _gangButton.MyText = inSet;
                // This name is the key in keyValuePairs_Rate; the prefix keeps it apart from the
                // designer control names.
                _gangButton.name = "gangbutton" + i.ToString();
                _gangButton.locationX = In_Ganging[i].Location.X;
                _gangButton.locationY = In_Ganging[i].Location.Y;
                _gangButton.width = In_Ganging[i].Width;
                _gangButton.height = In_Ganging[i].Height;
                // MixRect is the path that DrawingGang fills. GangEx_SizeChanged rebuilds it with
                // the same last argument of 5.
                _gangButton.MixRect = UserControlBaseBackground.SetWindowRegion(In_Ganging[i].Location.X, In_Ganging[i].Location.Y, In_Ganging[i].Width,
                       In_Ganging[i].Height, 5);
                In_GangButtons.Add(_gangButton);
            }
            // Gang_OutCount must not exceed the eight entries of Out_Ganging.
            for (int i = 0; i < Gang_OutCount; i++)
            {
                GangButton _gangButton = new GangButton();
                _gangButton.OutIndex = i;
                _gangButton.IsChecked = false;
                _gangButton.IsEnabled = true;
                _gangButton.Visible = true;
                _gangButton.MyText = OutSet;
                _gangButton.name = "out_gangbutton" + i.ToString();
                _gangButton.locationX = Out_Ganging[i].Location.X;
                _gangButton.locationY = Out_Ganging[i].Location.Y;
                _gangButton.width = Out_Ganging[i].Width;
                _gangButton.height = Out_Ganging[i].Height;
                _gangButton.MixRect = UserControlBaseBackground.SetWindowRegion(Out_Ganging[i].Location.X, Out_Ganging[i].Location.Y, Out_Ganging[i].Width,
                       Out_Ganging[i].Height, 5);
                Out_GangButtons.Add(_gangButton);

            }

        }

        /// <summary>
        /// 依据画布大小改变控件位置尺寸
        /// </summary>
        private void InitCrtlLoaction()
        {
            // The designer sizes may already be scaled by the font (AutoScaleMode.Font), so the rates use the control's own size.
            _width = Width; _height = Height;
            // Records every child, including the label and Dev_Pic. Example: checkedButton_in1 at
            // (160,10), 30x30, in a 685x50 control gives {0.2336, 0.2, 0.0438, 0.6}.
            foreach (var item in this.Controls)
            {
                Control c = item as Control;
                float[] myFloat = new float[]{ (float)c.Location.X/_width,
                    (float)c.Location.Y/_height,
                    (float)c.Width/_width,
                    (float)c.Height/_height

                };
                keyValuePairs_Rate.Add(c.Name, myFloat);
            }

            // Painted buttons are not child controls, so their ratios are recorded separately
            // under their own names.
            foreach (var item in In_GangButtons)
            {
                float[] myFloat = new float[]{ (float)item.locationX/_width,
                    (float)item.locationY/_height,
                    (float)item.width/_width,
                    (float)item.height/_height
                };

                keyValuePairs_Rate.Add(item.name, myFloat);
            }
            foreach (var item in Out_GangButtons)
            {
                float[] myFloat = new float[]{ (float)item.locationX/_width,
                    (float)item.locationY/_height,
                    (float)item.width/_width,
                    (float)item.height/_height
                };

                keyValuePairs_Rate.Add(item.name, myFloat);
            }
        }

        /// <summary>
        /// 订阅事件
        /// </summary>
        private void InitEventHeader()
        {
            this.SizeChanged += GangEx_SizeChanged;
            // The handler reads isChannelSelect to swap between the painted buttons and the
            // designer buttons.
            GangingView.EventHandler_ChannelFunction += EventHandle_ChannelFunction;
            // Single clicks go to GangingView_MouseDown, which toggles a button and drives the
            // two-pick link flow.
            this.MouseClick += new MouseEventHandler(GangingView_MouseDown);
            // WinForms raises the click events of the first click before a double click. The
            // double-click handler therefore resets the check and selection that the first click
            // just made.
            this.MouseDoubleClick += new MouseEventHandler(GangingView_MouseDoubleClick);
            // These DevManager events are removed again in Dispose, so they do not keep calling
            // into a disposed control.
            DevManager.BangChnDataResEvent += new EventHandler<USBEventArgs>(DevManager_BangChnDataResEvent);
            DevManager.ConnectEvent += new EventHandler<USBEventArgs>(DevManager_ConnectEvent);
        }

        /// <summary>
        /// Handles a device connect event. It empties this device's gang lists and, if this control
        /// is tagged with the current device, shows the device name from the payload.
        /// </summary>
        private void DevManager_ConnectEvent(object sender, USBEventArgs e)
        {
            try
            {
                // Runs before the Tag check, so every GangEx instance clears the current device's
                // lists. A missing dictionary key throws and ends up in the catch.
                keyValuePairs_InDevGangView[CurrDevTimeStamp].Clear();
                keyValuePairs_OutDevGangView[CurrDevTimeStamp].Clear();
                if (this.Tag == null)
                { return; }
                if (this.Tag.ToString().Equals(CurrDevTimeStamp))
                {
                    // The payload is read into a DeviceInfoCmdData, and ParesStruct then parses
                    // the same bytes again.
                    Protocal.DeviceInfoCmdData result = (Protocal.DeviceInfoCmdData)DataPack.ToStruct(e.USBMsg.Payload, typeof(Protocal.DeviceInfoCmdData));

                    result.ParesStruct(e.USBMsg.Payload);

                    // The name bytes are decoded with Encoding.Default. The label keeps its old
                    // text when the result is empty.
                    if (!string.IsNullOrEmpty(System.Text.Encoding.Default.GetString(result.name)))
                    {
                        label_default.Text = System.Text.Encoding.Default.GetString(result.name);
                    }
                }


                this.Refresh();
            }
            catch (Exception ex)
            {
                // Failures are only written to the console; the control carries on with whatever
                // state it had.
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Handles a device link report for the tagged device. A clear message empties one side's
        /// list; any other message appends one decoded group to it.
        /// </summary>
        private void DevManager_BangChnDataResEvent(object sender, USBEventArgs e)
        {
            if (this.Tag == null)
            { return; }
            if (this.Tag.ToString().Equals(CurrDevTimeStamp))
            {
                // The command data arrives as the sender, not in the event args.
                Protocal.BindingCmdData cmdData = (Protocal.BindingCmdData)sender;

                if (cmdData.IsClearList == 1)
                {
                    // InOrOut 0 means inputs and any other value means outputs, the same
                    // convention SendBangChn uses.
                    if (cmdData.InOrOut == 0)
                    {
                        keyValuePairs_InDevGangView[CurrDevTimeStamp].Clear();
                    }
                    else
                    {
                        keyValuePairs_OutDevGangView[CurrDevTimeStamp].Clear();
                    }
                    // Returns without Refresh; a clear message's own channel bytes are not read.
                    return;
                }
                else
                {
                    if (cmdData.ChnCount == 0)
                    {
                        return;
                    }
                    ArrayList aa = new ArrayList();
                    // Each channel takes two bytes in the machine's byte order, matching
                    // BitConverter.GetBytes in SendBangChn. Example: on a little-endian machine,
                    // ChnCount 2 with bangList {1,0,3,0} gives the group [1,3].
                    for (int i = 0; i < (int)cmdData.ChnCount; i++)
                    {
                        byte[] channelData = new byte[2];
                        Array.ConstrainedCopy(cmdData.bangList, i * 2, channelData, 0, 2);
                        // Read as a signed 16-bit value, so only values up to 32767 come back
                        // unchanged.
                        int temp = BitConverter.ToInt16(channelData, 0);
                        aa.Add(temp);

                    }
                    if (cmdData.InOrOut == 0)
                    {
                        keyValuePairs_InDevGangView[CurrDevTimeStamp].Add(aa);
                    }
                    else
                    {
                        keyValuePairs_OutDevGangView[CurrDevTimeStamp].Add(aa);
                    }

                }

                this.Refresh();

            }
        }

        /// <summary>
        /// Removes the double-clicked channel from its group and sends that side's list again.
        /// </summary>
        private void GangingView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            _curPoint.X = e.Location.X;
            _curPoint.Y = e.Location.Y;
            GangButton gangButton = GetGangButton();
            // A miss returns a fresh GangButton, which the callers recognize by both indices being
            // negative.
            if (gangButton.InIndex < 0 && gangButton.OutIndex < 0)
            { return; }
            if (gangButton.IsEnabled)
            {
                // Drops any half-finished pick and all checks, undoing what the preceding single
                // click did.
                isHaveGanging = false;
                InitAllChk(true, true);
                if (gangButton.InIndex >= 0)
                {
                    DelGangEx(In_GangList, gangButton.InIndex);
                    // Sends Input_GangList, not the In_GangList edited on the line above.
                    SendBangChn(0, Input_GangList);
                }
                else
                {
                    DelGangEx(Out_GangList, gangButton.OutIndex);
                    SendBangChn(1, Output_GangList);
                }
                this.Refresh();
            }


        }

        /// <summary>
        /// Sends one link list to the device, one packet per group under command 0x0008. The first
        /// packet has IsClearList = 1 and the rest 0. An empty list sends a single packet with no
        /// channels.
        /// </summary>
        private void SendBangChn(ushort _inOrout, List<ArrayList> arrayLists)
        {


            Protocal.BindingCmdData cmd = new Protocal.BindingCmdData();
            cmd.Index_ID = 2;
            cmd.InOrOut = _inOrout;
            if (arrayLists.Count > 0)
            {
                bool flag = true;
                foreach (var item in arrayLists)
                {
                    // Only the first group carries the clear flag, so the packets replace the
                    // device's list rather than add to it.
                    if (flag)
                    {
                        cmd.IsClearList = 1;
                    }
                    else
                    {
                        cmd.IsClearList = 0;
                    }
                    // The same cmd object is reused; ChnCount and bangList are replaced for every
                    // group.
                    cmd.ChnCount = (ushort)item.Count;
                    cmd.bangList = new byte[cmd.ChnCount * 2];
                    for (int i = 0; i < item.Count; i++)
                    {
                        // Each element must be a boxed int. Example: on a little-endian machine,
                        // the group [0,2] becomes bangList {0,0,2,0} with ChnCount 2.
                        byte[] channelData = BitConverter.GetBytes((ushort)(int)item[i]);
                        Array.ConstrainedCopy(channelData, 0, cmd.bangList, i * 2, channelData.Length);
                    }
                    flag = false;
                    Protocal.SendByteData(0x0008, cmd.ToBytes());

                    // Sleeps 15 ms after each packet, so a list with n groups blocks the calling
                    // thread for n x 15 ms.
                    System.Threading.Thread.Sleep(15);
                }

            }
            else
            {
                // With no groups, one packet goes out with count 0, clear flag 0 and a 4-byte
                // zeroed bangList.
                cmd.ChnCount = 0;
                cmd.IsClearList = 0;
                cmd.bangList = new byte[4];
                Protocal.SendByteData(0x0008, cmd.ToBytes());
            }
        }

        /// <summary>
        /// Removes delIndex from the first group that contains it and drops that group if fewer
        /// than two channels remain. Example: [[0,1],[2,3]] with delIndex 1 becomes [[2,3]].
        /// </summary>
        private void DelGangEx(List<ArrayList> arrayLists, int delIndex)
        {
            foreach (var item in arrayLists)
            {
                if (item.Contains(delIndex))
                {
                    // ArrayList.Remove matches by Equals, so a boxed int equal to delIndex is
                    // found.
                    item.Remove(delIndex);
                    if (item.Count <= 1)
                    {
                        arrayLists.Remove(item);
                    }

                    // Leaving the loop here is required: the list may just have been changed, and
                    // continuing the foreach would throw.
                    break;
                }
            }
        }

        /// <summary>
        /// 改变画布大小，调整控件位置
        /// </summary>
        private void GangEx_SizeChanged(object sender, EventArgs e)
        {
            // Re-applies the stored ratios to the new size. Example: at 1370x100,
            // checkedButton_in1 moves to (320,20) and becomes 60x60.
            foreach (var item in this.Controls)
            {
                Control c = item as Control;
                // Throws KeyNotFoundException for any child added after construction, because only
                // the children present then have ratios.
                float[] myFloat = keyValuePairs_Rate[c.Name];
                c.Location = new Point(GetInt(this.Width * myFloat[0]), GetInt(this.Height * myFloat[1]));
                c.Height = GetInt(this.Height * myFloat[3]);
                if (c is CheckedButton)
                {
                    // CheckedButtons stay square, sized from the height ratio alone.
                    c.Width = c.Height;
                }
                else
                {
                    c.Width = GetInt(this.Width * myFloat[2]);
                }
                // Every child gets a new font built from _FontStyle and _fontSize.
                Font newFont = new Font(_FontStyle, _fontSize, FontStyle.Regular);
                Font oldFont = c.Font;
                c.Font = newFont;
                // Whichever font the control is not holding after the assignment is disposed, so
                // each resize leaves one live font per child.
                if (c.Font == oldFont) newFont.Dispose(); else oldFont.Dispose();
            }
            // The painted buttons get the same treatment, and their paths are rebuilt so hit tests
            // and fills match the new bounds.
            foreach (var item in In_GangButtons)
            {
                float[] myFloat = keyValuePairs_Rate[item.name];
                item.locationX = GetInt(this.Width * myFloat[0]);
                item.locationY = GetInt(this.Height * myFloat[1]);
                item.height = GetInt(this.Height * myFloat[3]);
                item.width = item.height;
                item.MixRect = UserControlBaseBackground.SetWindowRegion(item.locationX, item.locationY, item.width, item.height, 5);

            }

            foreach (var item in Out_GangButtons)
            {
                float[] myFloat = keyValuePairs_Rate[item.name];
                item.locationX = GetInt(this.Width * myFloat[0]);
                item.locationY = GetInt(this.Height * myFloat[1]);
                item.height = GetInt(this.Height * myFloat[3]);
                item.width = item.height;
                item.MixRect = UserControlBaseBackground.SetWindowRegion(item.locationX, item.locationY, item.width, item.height, 5);
            }
        }

        /// <summary>
        /// Handles single clicks: toggles the clicked painted button, then hands it to the two-pick
        /// link logic.
        /// </summary>
        private void GangingView_MouseDown(object sender, MouseEventArgs e)
        {
            _curPoint.X = e.Location.X;
            _curPoint.Y = e.Location.Y;
            GangButton gangButton = GetGangButton();
            if (gangButton.InIndex < 0 && gangButton.OutIndex < 0)
            { return; }
            // Disabled buttons ignore clicks; EventHandle_ChannelFunction disables them outside
            // channel-select mode.
            if (gangButton.IsEnabled)
            {
                // gangButton is the same object as the list entry, so the toggle is visible
                // through gangButton in Ganging_EventHandle.
                if (gangButton.InIndex >= 0)
                {
                    if (!gangButton.IsChecked)
                    {
                        In_GangButtons[gangButton.InIndex].IsChecked = true;
                    }
                    else
                    {
                        In_GangButtons[gangButton.InIndex].IsChecked = false;
                    }
                }
                if (gangButton.OutIndex >= 0)
                {
                    if (!gangButton.IsChecked)
                    {
                        Out_GangButtons[gangButton.OutIndex].IsChecked = true;
                    }
                    else
                    {
                        Out_GangButtons[gangButton.OutIndex].IsChecked = false;
                    }
                }
                Ganging_EventHandle(gangButton, null);
                this.Refresh();
            }
        }

        /// <summary>
        /// A two-pick state machine. With no pick pending, the click becomes the source. A pick
        /// from the other side restarts from the new button. A second pick on the same side either
        /// cancels (same index) or asks for confirmation and links the two channels.
        /// </summary>
        private void Ganging_EventHandle(object sender, EventArgs e)
        {
            GangButton checkedButton = sender as GangButton;
            if (isHaveGanging)
            {
                // isSameGroup has already cleared the checks on the first pick's side; this click
                // becomes the new source.
                if (!isSameGroup(checkedButton.MyText))
                {//不是同组
                    if (checkedButton.MyText.Equals(inSet))
                    {
                        strCopyFrom = InitCopyChn(checkedButton.IsChecked, checkedButton.MyText, checkedButton.InIndex);
                        FromIndex = checkedButton.InIndex;

                    }
                    else
                    {
                        strCopyFrom = InitCopyChn(checkedButton.IsChecked, checkedButton.MyText, checkedButton.OutIndex);
                        FromIndex = checkedButton.OutIndex;
                    }

                    return;
                }
                // InitCopyChn also resets isHaveGanging and FirstGang from this second pick, but
                // every branch below resets isHaveGanging anyway.
                if (checkedButton.MyText.Equals(inSet))
                {
                    strCopyTo = InitCopyChn(checkedButton.IsChecked, checkedButton.MyText, checkedButton.InIndex);
                    ToIndex = checkedButton.InIndex;
                }
                else
                {
                    strCopyTo = InitCopyChn(checkedButton.IsChecked, checkedButton.MyText, checkedButton.OutIndex);
                    ToIndex = checkedButton.OutIndex;
                }
                // Clicking the source again unchecks it, so this only resets the state.
                if (FromIndex == ToIndex)
                {
                    isHaveGanging = false;
                    InitAllChk(true, true);
                }
                else
                {
                    MsgBox _msgBox = new MsgBox();
                    _msgBox.StartPosition = FormStartPosition.Manual;
                    // Centers the box horizontally on MainForm, with its top at the form's
                    // vertical midpoint.
                    _msgBox.Location = new Point(MainForm.startX + (MainForm._Width - _msgBox.Width) / 2, MainForm.startY + MainForm._Height / 2);
                    _msgBox.InitMsgBox(BaseView.g_rs_man.GetString("GangView_gangset", BaseView.g_cul),
                        BaseView.g_rs_man.GetString("GangView_notice1", BaseView.g_cul),
                        strCopyFrom,
                        BaseView.g_rs_man.GetString("GangView_notice2", BaseView.g_cul),
                        strCopyTo,
                        BaseView.g_rs_man.GetString("LockWin_OK", BaseView.g_cul), BaseView.g_rs_man.GetString("LockWin_Cancel", BaseView.g_cul), true, true, true, true);
                    if (_msgBox.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // The group lists are merged before copy and paste, so SendBangChn
                            // below sends the updated lists.
                            EditGangList(checkedButton.MyText, FromIndex, ToIndex);

                            // Set around the copy and paste and cleared on both the normal and the
                            // exception path.
                            BaseConfigView.IsPasteChnData = true;
                            if (checkedButton.MyText.Equals(inSet))
                            {
                                BaseView.Copy_Channel(true, FromIndex);
                                BaseView.Paste_Channel(true, ToIndex);
                                // With no current device address, only the local copy and paste
                                // happen and nothing is sent.
                                if (DevManager.CurrentIp != null)
                                {
                                    SendBangChn(0, Input_GangList);

                                    // The link list goes out before the paste command.
                                    PasteChnData(0, (ushort)FromIndex, (ushort)ToIndex);
                                }
                            }
                            else
                            {
                                BaseView.Copy_Channel(false, FromIndex);
                                BaseView.Paste_Channel(false, ToIndex);
                                if (DevManager.CurrentIp != null)
                                {
                                    SendBangChn(1, Output_GangList);
                                    PasteChnData(1, (ushort)FromIndex, (ushort)ToIndex);
                                }
                            }

                            BaseConfigView.IsPasteChnData = false;

                        }
                        catch (Exception _ex)
                        {
                            Console.WriteLine(_ex.ToString());
                            BaseConfigView.IsPasteChnData = false;
                        }
                    }
                    // OK and Cancel both end here: the dialog is disposed and all checks and the
                    // pending pick are cleared.
                    _msgBox.Dispose();
                    isHaveGanging = false;
                    InitAllChk(true, true);
                }
            }
            else
            {

                // The first pick. InitCopyChn arms isHaveGanging only if the click left the button
                // checked.
                if (checkedButton.MyText.Equals(inSet))
                {
                    FromIndex = checkedButton.InIndex;
                    strCopyFrom = InitCopyChn(checkedButton.IsChecked, checkedButton.MyText, checkedButton.InIndex);
                }
                else
                {
                    FromIndex = checkedButton.OutIndex;
                    strCopyFrom = InitCopyChn(checkedButton.IsChecked, checkedButton.MyText, checkedButton.OutIndex);
                }

            }


        }

        /// <summary>
        /// Sends one paste command under code 0x000f: flag 0 for inputs or 1 for outputs, from
        /// channel and to channel.
        /// </summary>
        private void PasteChnData(ushort _inOrOut, ushort _fromChn, ushort _toChn)
        {


            var cmd = new Protocal.PasteChnnCmdData();
            cmd.Index_ID = 2;
            cmd.flag = _inOrOut;
            cmd.FromChnn = _fromChn;
            cmd.ToChnn = _toChn;

            Protocal.SendUSBData(0x000f, cmd);


        }


        /// <summary>
        /// Builds the text for a pick and, as a side effect, sets isHaveGanging to isgang and
        /// FirstGang to the pick's side.
        /// </summary>
        string InitCopyChn(bool isgang, string _firstGang, int _CopyIndex)
        {
            int _CopyToIndex = _CopyIndex;
            string _strCopy = "";
            isHaveGanging = isgang;
            FirstGang = _firstGang;
            if (_firstGang.Equals(inSet))
            {
                // The channel number is shown 1-based. Example: label "Untitled", input index 2
                // gives "Untitled-" + localized input text + " 3".
                _strCopy = this.label_default.Text + "-" + BaseView.g_rs_man.GetString("flow_in_io", BaseView.g_cul) + " " + (_CopyToIndex + 1).ToString();
            }
            else
            {
                _strCopy = this.label_default.Text + "-" + BaseView.g_rs_man.GetString("flow_out_io", BaseView.g_cul) + " " + (_CopyToIndex + 1).ToString();
            }

            return _strCopy;
        }

        string InitCopyToChn(string Togang, int _CopyToIndex)
        {
            string _strCopy = "";
            if (Togang.Equals(inSet))
            {
                _strCopy = this.label_default.Text + "-"
                    + BaseView.g_rs_man.GetString("flow_in_io", BaseView.g_cul) + " " + strInput[_CopyToIndex] + "(" + BaseConfigView.InNameAs[_CopyToIndex] + ")";
            }
            else
            {
                _strCopy = this.label_default.Text + "-"
                    + BaseView.g_rs_man.GetString("flow_out_io", BaseView.g_cul) + " " + (_CopyToIndex + 1).ToString() + "(" + BaseConfigView.OutNameAs[_CopyToIndex] + ")";
            }

            return _strCopy;
        }

        /// <summary>
        /// Returns true when SecondGang is the same side as the first pick. Otherwise it clears the
        /// checks of the other side, which is the first pick's side, before returning false.
        /// </summary>
        bool isSameGroup(string SecondGang)
        {
            if (FirstGang.Equals(SecondGang))
            {
                return true;
            }
            else
            {
                if (SecondGang.Equals(inSet))
                {
                    InitAllChk(false, true);
                }
                else
                {
                    InitAllChk(true, false);
                }
                return false;
            }
        }

        /// <summary>
        /// Routes the merge to the input or the output group list by the side text.
        /// </summary>
        void EditGangList(string strInOrOut, int _formIndex, int _ToIndex)
        {
            if (strInOrOut.Equals(inSet))
            {
                GetGangList(In_GangList, _formIndex, _ToIndex);
            }
            else
            {
                GetGangList(Out_GangList, _formIndex, _ToIndex);
            }
        }

        /// <summary>
        /// Links _formIndex and _ToIndex into the group list. Nothing changes if a group already
        /// holds both. Otherwise every group holding either index is merged with them into one new
        /// group.
        /// </summary>
        void GetGangList(List<ArrayList> _arrayLists, int _formIndex, int _ToIndex)
        {
            List<ArrayList> RemoveArrayLists = new List<ArrayList>();
            ArrayList EditArrayList = new ArrayList();
            // With no groups yet, the pair is added as the only group.
            if (_arrayLists.Count == 0)
            {
                EditArrayList.Add(_formIndex);
                EditArrayList.Add(_ToIndex);
                _arrayLists.Add(EditArrayList);
                return;
            }
            bool flag = true;
            // A group already holding both indices means they are already linked, so nothing
            // changes.
            for (int i = 0; i < _arrayLists.Count; i++)
            {
                ArrayList array = _arrayLists[i];
                if (array.Contains(_formIndex) && array.Contains(_ToIndex))
                {
                    flag = false;
                    break;
                }
            }
            if (flag)
            {
                // Groups holding either index are collected for merging.
                for (int i = 0; i < _arrayLists.Count; i++)
                {
                    ArrayList array = _arrayLists[i];
                    for (int j = 0; j < array.Count; j++)
                    {
                        if ((int)array[j] == _formIndex || (int)array[j] == _ToIndex)
                        {
                            RemoveArrayLists.Add(array);
                        }
                    }
                }


                // Example: [[0,1],[4,5]] with 1 and 4 merges to [0,1,4,5,1,4]; after sorting and
                // DelDuplicate the list becomes [[0,1,4,5]].
                foreach (var item in RemoveArrayLists)
                {
                    _arrayLists.Remove(item);
                    foreach (var aa in item)
                    {
                        EditArrayList.Add(aa);
                    }
                }
                EditArrayList.Add(_formIndex);
                EditArrayList.Add(_ToIndex);
                // Sorting puts equal values next to each other for DelDuplicate and gives
                // DrawingGang its min at [0] and max at the end.
                EditArrayList.Sort();
                EditArrayList = DelDuplicate(EditArrayList);
                // The merged group is appended after the untouched groups.
                _arrayLists.Add(EditArrayList);
                foreach (var item in _arrayLists)
                {
                    item.Sort();
                }
            }
        }



        /// <summary>
        /// Swaps the two button sets. In channel-select mode the painted buttons are enabled and
        /// the designer buttons are hidden; otherwise the painted ones are disabled and the
        /// designer ones shown but disabled.
        /// </summary>
        private void EventHandle_ChannelFunction(object sender, EventArgs e)
        {
            foreach (var item in In_GangButtons)
            {
                item.IsEnabled = isChannelSelect;
            }
            foreach (var item in Out_GangButtons)
            {
                item.IsEnabled = isChannelSelect;
            }
            foreach (var item in In_Ganging)
            {
                Control control = (Control)item;
                control.Enabled = isChannelSelect;
                control.Visible = !isChannelSelect;
            }
            foreach (var item in Out_Ganging)
            {
                Control control = (Control)item;
                control.Enabled = isChannelSelect;
                control.Visible = !isChannelSelect;
            }
            this.Refresh();
        }

        /// <summary>
        /// Unchecks the painted buttons on the chosen sides without touching the group lists.
        /// </summary>
        void InitAllChk(bool isInputChn, bool isOutputChn)
        {
            if (isInputChn)
            {
                foreach (var item in In_GangButtons)
                {
                    item.IsChecked = false;
                }
            }
            if (isOutputChn)
            {
                foreach (var item in Out_GangButtons)
                {
                    item.IsChecked = false;
                }
            }

        }

        /// <summary>
        /// 去除重复
        /// </summary>
        /// <param name="arrayList"></param>
        /// <returns></returns>
        ArrayList DelDuplicate(ArrayList arrayList)
        {
            // Works in place on a sorted list and returns the same instance. Example:
            // [0,1,1,4,4,5] loses one 1 and one 4, leaving [0,1,4,5].
            for (int i = 0; i < arrayList.Count; i++)
            {
                for (int j = i + 1; j < arrayList.Count; j++)
                {
                    if (arrayList[i].Equals(arrayList[j]))	//如果存在重复项
                    {
                        arrayList.RemoveAt(j);				//移出重复项
                        if (i > 0)							//将i-1
                            i--;
                    }
                }
            }
            return arrayList;
        }

        /// <summary>
        /// Returns the painted button under _curPoint, or a new GangButton when none is hit.
        /// </summary>
        GangButton GetGangButton()
        {
            GangButton gangButton = new GangButton();

            foreach (var item in In_GangButtons)
            {
                // Edges count as inside, since the comparisons are inclusive.
                if (item.locationX <= _curPoint.X && item.locationY <= _curPoint.Y && (item.locationX + item.width) >= _curPoint.X && (item.locationY + item.height) >= _curPoint.Y)
                {
                    gangButton = item;
                }
            }
            // Outputs are checked after inputs, so a later match replaces an earlier one.
            foreach (var item in Out_GangButtons)
            {
                if (item.locationX <= _curPoint.X && item.locationY <= _curPoint.Y && (item.locationX + item.width) >= _curPoint.X && (item.locationY + item.height) >= _curPoint.Y)
                {
                    gangButton = item;
                }
            }
            return gangButton;
        }

        /// <summary>
        /// Buttons and links are painted only in channel-select mode.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (isChannelSelect)
            {
                DrawingGang(In_GangList, In_GangButtons, e);
                DrawingGang(Out_GangList, Out_GangButtons, e);
            }
        }

        /// <summary>
        /// Sets each button's Space, the vertical offset of its link dot, so that a group spanning
        /// another group's channels is drawn at a different height. SectionCount counts how many
        /// groups strictly span a button, plus one.
        /// </summary>
        void ChangeLocation(List<ArrayList> _arrayLists, List<GangButton> _gangButtons)
        {
            if (_arrayLists.Count > 0)
            {
                foreach (var item in _gangButtons)
                {
                    // Counts and offsets restart each time, so earlier paints and earlier groups
                    // leave nothing behind.
                    item.SectionCount = 1;
                    item.Space = 0;
                }
                int MinIndex = 0;
                int MaxIndex = 0;
                ArrayList arrayList = new ArrayList();
                for (int i = 0; i < _arrayLists.Count; i++)
                {
                    ArrayList array = _arrayLists[i];
                    // An empty group ends the method early, leaving every offset at 0.
                    if (array.Count <= 0)
                    {
                        return;
                    }
                    // The first and last members act as the span, which relies on sorted groups.
                    MinIndex = (int)array[0];
                    MaxIndex = (int)array[array.Count - 1];
                    //1.求得 _gangButtons区间段
                    foreach (var item in _gangButtons)
                    {
                        if (item.InIndex > 0)
                        {
                            if (item.InIndex > MinIndex && item.InIndex < MaxIndex)
                            {
                                item.SectionCount++;
                            }
                        }
                        else if (item.OutIndex > 0)
                        {
                            if (item.OutIndex > MinIndex && item.OutIndex < MaxIndex)
                            {
                                item.SectionCount++;
                            }
                        }

                        // Counts for every button are collected after each group, and the largest
                        // after sorting sets the spacing.
                        arrayList.Add(item.SectionCount);
                    }
                }
                arrayList.Sort();
                int MaxSectionCount = 0;
                int spaceX = 0;

                if (arrayList.Count > 0)
                {
                     MaxSectionCount = (int)arrayList[arrayList.Count - 1];
                }
                // Example: height 30 with groups [0,3] and [1,2] gives max count 2 and spaceX 30/3
                // = 10. A single group uses height/2 instead.
                if (_arrayLists.Count > 1)
                {
                    spaceX = _gangButtons[0].height / (MaxSectionCount + 1);
                }
                else
                {
                    spaceX = _gangButtons[0].height / 2;
                }
                foreach (var item in _gangButtons)
                {
                    // With height 30 and one group [0,3], spaceX is 15, so buttons 0 and 3 get
                    // 15-3 = 12 and buttons 1 and 2 get 27.
                    item.Space = spaceX * item.SectionCount-item.height/8;
                }

            }
        }


        /// <summary>
        /// Fills every enabled button path, in one color for unchecked and another for checked,
        /// then draws each group as dots joined by a line.
        /// </summary>
        private void DrawingGang(List<ArrayList> _arrayLists, List<GangButton> _gangButtons, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            foreach (var item in _gangButtons)
            {
                if (item.IsEnabled)
                {
                    if (!item.IsChecked)
                    {
                        using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml("#b8babf")))
                        {
                            g.FillPath(brush, item.MixRect);
                        }
                    }
                    else
                    {
                        using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml("#00e67e")))
                        {
                            g.FillPath(brush, item.MixRect);
                        }
                    }
                }

            }
            if (_arrayLists.Count > 0)
            {
                for (int arrayIndex = 0; arrayIndex < _arrayLists.Count; arrayIndex++)
                {
                    // Offsets for every button are recomputed before each group is drawn.
                    ChangeLocation(_arrayLists, _gangButtons);

                    float _penWidth = 0;
                    ArrayList array = _arrayLists[arrayIndex];
                    List<Point> points = new List<Point>();
                    for (int index = 0; index < array.Count; index++)
                    {

                        int listIndex = (int)array[index];
                        // Every member takes the Space of the group's last member, so all of a
                        // group's dots share one height.
                        int spaceWidth = _gangButtons[(int)array[array.Count - 1]].Space;
                        _gangButtons[listIndex].Space = spaceWidth;
                        // The dot is a quarter of the button height. Example: height 30 gives a
                        // 7x7 dot; at locationY 10 with Space 12, the line runs at y = 10 + 12 + 3
                        // = 25, the middle of the button.
                        int _point_width = _gangButtons[0].height / 4;
                        int _point_height = _gangButtons[0].height / 4;
                        int _x = _gangButtons[listIndex].locationX + (_gangButtons[listIndex].width - _point_width) / 2;
                        int _y = _gangButtons[listIndex].locationY + _gangButtons[listIndex].Space;
                        Point point = new Point(_x + 1, _y + _point_height / 2);
                        points.Add(point);
                        using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml("#008fcc")))
                        {
                            g.FillEllipse(brush, _x, _y, _point_width,
                            _point_height);
                        }

                        //加载分隔条
                        _penWidth = _gangButtons[listIndex].height / 10f;
                        using (Pen pen = new Pen(ColorTranslator.FromHtml("#008fcc"), _penWidth))
                        {
                            // The line runs from the first dot to the latest one and is redrawn
                            // for every member, so after the last member it spans the whole group.
                            g.DrawLine(pen, points[0], points[points.Count - 1]);
                        }

                    }
                }
            }

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribes the events wired in InitEventHeader. The objects raising them would
            // otherwise keep this control alive and keep calling it.
            if (disposing)
            {
                GangingView.EventHandler_ChannelFunction -= EventHandle_ChannelFunction;
                DevManager.BangChnDataResEvent -= DevManager_BangChnDataResEvent;
                DevManager.ConnectEvent -= DevManager_ConnectEvent;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GangEx));
            this.label_default = new System.Windows.Forms.Label();
            this.checkedButton_out6 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_out7 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_out8 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_out5 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_out2 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_out3 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_out4 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_out1 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_in2 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_in3 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_in4 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_in1 = new Ixdenex.gui.UserControls.CheckedButton();
            this.Dev_Pic = new Ixdenex.gui.UserControls.CheckedButton();

            this.SuspendLayout();
            this.label_default.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_default.ForeColor = System.Drawing.Color.White;
            this.label_default.Location = new System.Drawing.Point(0, 10);
            this.label_default.Name = "label_default";
            this.label_default.Size = new System.Drawing.Size(100, 30);
            this.label_default.TabIndex = 253;
            this.label_default.Text = "Untitled";
            this.label_default.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkedButton_out6
            // 
            this.checkedButton_out6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out6.Checked = false;
            this.checkedButton_out6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out6.CheckedBackPic")));
            this.checkedButton_out6.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out6.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out6.CheckText = null;
            this.checkedButton_out6.ControlID = ((ushort)(0));
            this.checkedButton_out6.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_out6.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_out6.DefalutImg")));
            this.checkedButton_out6.DownColor = System.Drawing.Color.Red;
            this.checkedButton_out6.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_out6.DownImg")));
            this.checkedButton_out6.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_out6.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_out6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_out6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_out6.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_out6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_out6.IsAutoSpiltStretchGB = true;
            this.checkedButton_out6.IsChangeDownColor = false;
            this.checkedButton_out6.IsChangeImage = false;
            this.checkedButton_out6.IsChangeMvColor = true;
            this.checkedButton_out6.IsExternalPaint = false;
            this.checkedButton_out6.IsSetp = false;
            this.checkedButton_out6.IsShowDownArr = false;
            this.checkedButton_out6.LinkControlID = ((ushort)(0));
            this.checkedButton_out6.Location = new System.Drawing.Point(574, 10);
            this.checkedButton_out6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_out6.MyText = "";
            this.checkedButton_out6.Name = "checkedButton_out6";
            this.checkedButton_out6.ShowCheckedPic = true;
            this.checkedButton_out6.ShowMytext = true;
            this.checkedButton_out6.ShowPic = true;
            this.checkedButton_out6.ShowRound = false;
            this.checkedButton_out6.ShowText = true;
            this.checkedButton_out6.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_out6.StartColor = System.Drawing.Color.Black;
            this.checkedButton_out6.TabIndex = 252;
            this.checkedButton_out6.Text = "checkedButton9";
            this.checkedButton_out6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_out6.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out6.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out6.UnCheckedBackPic")));
            this.checkedButton_out6.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out6.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out6.UnCheckText = null;
            this.checkedButton_out6.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_out6.UnEnabledColors = null;
            this.checkedButton_out6.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out6.UnEnablePic")));
            this.checkedButton_out6.UnEnableText = null;
            this.checkedButton_out6.Visible = false;

            // 
            // checkedButton_out7
            // 
            this.checkedButton_out7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out7.Checked = false;
            this.checkedButton_out7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out7.CheckedBackPic")));
            this.checkedButton_out7.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out7.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out7.CheckText = null;
            this.checkedButton_out7.ControlID = ((ushort)(0));
            this.checkedButton_out7.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out7.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_out7.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_out7.DefalutImg")));
            this.checkedButton_out7.DownColor = System.Drawing.Color.Red;
            this.checkedButton_out7.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_out7.DownImg")));
            this.checkedButton_out7.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_out7.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_out7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_out7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_out7.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_out7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_out7.IsAutoSpiltStretchGB = true;
            this.checkedButton_out7.IsChangeDownColor = false;
            this.checkedButton_out7.IsChangeImage = false;
            this.checkedButton_out7.IsChangeMvColor = true;
            this.checkedButton_out7.IsExternalPaint = false;
            this.checkedButton_out7.IsSetp = false;
            this.checkedButton_out7.IsShowDownArr = false;
            this.checkedButton_out7.LinkControlID = ((ushort)(0));
            this.checkedButton_out7.Location = new System.Drawing.Point(611, 10);
            this.checkedButton_out7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_out7.MyText = "";
            this.checkedButton_out7.Name = "checkedButton_out7";
            this.checkedButton_out7.ShowCheckedPic = true;
            this.checkedButton_out7.ShowMytext = true;
            this.checkedButton_out7.ShowPic = true;
            this.checkedButton_out7.ShowRound = false;
            this.checkedButton_out7.ShowText = true;
            this.checkedButton_out7.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_out7.StartColor = System.Drawing.Color.Black;
            this.checkedButton_out7.TabIndex = 251;
            this.checkedButton_out7.Text = "checkedButton10";
            this.checkedButton_out7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_out7.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out7.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out7.UnCheckedBackPic")));
            this.checkedButton_out7.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out7.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out7.UnCheckText = null;
            this.checkedButton_out7.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_out7.UnEnabledColors = null;
            this.checkedButton_out7.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out7.UnEnablePic")));
            this.checkedButton_out7.UnEnableText = null;
            this.checkedButton_out7.Visible = false;
            // 
            // checkedButton_out8
            // 
            this.checkedButton_out8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out8.Checked = false;
            this.checkedButton_out8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out8.CheckedBackPic")));
            this.checkedButton_out8.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out8.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out8.CheckText = null;
            this.checkedButton_out8.ControlID = ((ushort)(0));
            this.checkedButton_out8.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out8.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_out8.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_out8.DefalutImg")));
            this.checkedButton_out8.DownColor = System.Drawing.Color.Red;
            this.checkedButton_out8.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_out8.DownImg")));
            this.checkedButton_out8.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_out8.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_out8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_out8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_out8.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_out8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_out8.IsAutoSpiltStretchGB = true;
            this.checkedButton_out8.IsChangeDownColor = false;
            this.checkedButton_out8.IsChangeImage = false;
            this.checkedButton_out8.IsChangeMvColor = true;
            this.checkedButton_out8.IsExternalPaint = false;
            this.checkedButton_out8.IsSetp = false;
            this.checkedButton_out8.IsShowDownArr = false;
            this.checkedButton_out8.LinkControlID = ((ushort)(0));
            this.checkedButton_out8.Location = new System.Drawing.Point(648, 10);
            this.checkedButton_out8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_out8.MyText = "";
            this.checkedButton_out8.Name = "checkedButton_out8";
            this.checkedButton_out8.ShowCheckedPic = true;
            this.checkedButton_out8.ShowMytext = true;
            this.checkedButton_out8.ShowPic = true;
            this.checkedButton_out8.ShowRound = false;
            this.checkedButton_out8.ShowText = true;
            this.checkedButton_out8.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_out8.StartColor = System.Drawing.Color.Black;
            this.checkedButton_out8.TabIndex = 250;
            this.checkedButton_out8.Text = "checkedButton11";
            this.checkedButton_out8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_out8.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out8.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out8.UnCheckedBackPic")));
            this.checkedButton_out8.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out8.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out8.UnCheckText = null;
            this.checkedButton_out8.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_out8.UnEnabledColors = null;
            this.checkedButton_out8.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out8.UnEnablePic")));
            this.checkedButton_out8.UnEnableText = null;
            this.checkedButton_out8.Visible = false;
            // 
            // checkedButton_out5
            // 
            this.checkedButton_out5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out5.Checked = false;
            this.checkedButton_out5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out5.CheckedBackPic")));
            this.checkedButton_out5.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out5.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out5.CheckText = null;
            this.checkedButton_out5.ControlID = ((ushort)(0));
            this.checkedButton_out5.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_out5.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_out5.DefalutImg")));
            this.checkedButton_out5.DownColor = System.Drawing.Color.Red;
            this.checkedButton_out5.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_out5.DownImg")));
            this.checkedButton_out5.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_out5.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_out5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_out5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_out5.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_out5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_out5.IsAutoSpiltStretchGB = true;
            this.checkedButton_out5.IsChangeDownColor = false;
            this.checkedButton_out5.IsChangeImage = false;
            this.checkedButton_out5.IsChangeMvColor = true;
            this.checkedButton_out5.IsExternalPaint = false;
            this.checkedButton_out5.IsSetp = false;
            this.checkedButton_out5.IsShowDownArr = false;
            this.checkedButton_out5.LinkControlID = ((ushort)(0));
            this.checkedButton_out5.Location = new System.Drawing.Point(537, 10);
            this.checkedButton_out5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_out5.MyText = "";
            this.checkedButton_out5.Name = "checkedButton_out5";
            this.checkedButton_out5.ShowCheckedPic = true;
            this.checkedButton_out5.ShowMytext = true;
            this.checkedButton_out5.ShowPic = true;
            this.checkedButton_out5.ShowRound = false;
            this.checkedButton_out5.ShowText = true;
            this.checkedButton_out5.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_out5.StartColor = System.Drawing.Color.Black;
            this.checkedButton_out5.TabIndex = 249;
            this.checkedButton_out5.Text = "checkedButton12";
            this.checkedButton_out5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_out5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out5.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out5.UnCheckedBackPic")));
            this.checkedButton_out5.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out5.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out5.UnCheckText = null;
            this.checkedButton_out5.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_out5.UnEnabledColors = null;
            this.checkedButton_out5.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out5.UnEnablePic")));
            this.checkedButton_out5.UnEnableText = null;
            this.checkedButton_out5.Visible = false;
            // 
            // checkedButton_out2
            // 
            this.checkedButton_out2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out2.Checked = false;
            this.checkedButton_out2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out2.CheckedBackPic")));
            this.checkedButton_out2.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out2.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out2.CheckText = null;
            this.checkedButton_out2.ControlID = ((ushort)(0));
            this.checkedButton_out2.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_out2.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_out2.DefalutImg")));
            this.checkedButton_out2.DownColor = System.Drawing.Color.Red;
            this.checkedButton_out2.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_out2.DownImg")));
            this.checkedButton_out2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_out2.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_out2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_out2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_out2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_out2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_out2.IsAutoSpiltStretchGB = true;
            this.checkedButton_out2.IsChangeDownColor = false;
            this.checkedButton_out2.IsChangeImage = false;
            this.checkedButton_out2.IsChangeMvColor = true;
            this.checkedButton_out2.IsExternalPaint = false;
            this.checkedButton_out2.IsSetp = false;
            this.checkedButton_out2.IsShowDownArr = false;
            this.checkedButton_out2.LinkControlID = ((ushort)(0));
            this.checkedButton_out2.Location = new System.Drawing.Point(426, 10);
            this.checkedButton_out2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_out2.MyText = "";
            this.checkedButton_out2.Name = "checkedButton_out2";
            this.checkedButton_out2.ShowCheckedPic = true;
            this.checkedButton_out2.ShowMytext = true;
            this.checkedButton_out2.ShowPic = true;
            this.checkedButton_out2.ShowRound = false;
            this.checkedButton_out2.ShowText = true;
            this.checkedButton_out2.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_out2.StartColor = System.Drawing.Color.Black;
            this.checkedButton_out2.TabIndex = 248;
            this.checkedButton_out2.Text = "checkedButton5";
            this.checkedButton_out2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_out2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out2.UnCheckedBackPic")));
            this.checkedButton_out2.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out2.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out2.UnCheckText = null;
            this.checkedButton_out2.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_out2.UnEnabledColors = null;
            this.checkedButton_out2.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out2.UnEnablePic")));
            this.checkedButton_out2.UnEnableText = null;
            this.checkedButton_out2.Visible = false;

            // 
            // checkedButton_out3
            // 
            this.checkedButton_out3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out3.Checked = false;
            this.checkedButton_out3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out3.CheckedBackPic")));
            this.checkedButton_out3.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out3.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out3.CheckText = null;
            this.checkedButton_out3.ControlID = ((ushort)(0));
            this.checkedButton_out3.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_out3.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_out3.DefalutImg")));
            this.checkedButton_out3.DownColor = System.Drawing.Color.Red;
            this.checkedButton_out3.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_out3.DownImg")));
            this.checkedButton_out3.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_out3.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_out3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_out3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_out3.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_out3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_out3.IsAutoSpiltStretchGB = true;
            this.checkedButton_out3.IsChangeDownColor = false;
            this.checkedButton_out3.IsChangeImage = false;
            this.checkedButton_out3.IsChangeMvColor = true;
            this.checkedButton_out3.IsExternalPaint = false;
            this.checkedButton_out3.IsSetp = false;
            this.checkedButton_out3.IsShowDownArr = false;
            this.checkedButton_out3.LinkControlID = ((ushort)(0));
            this.checkedButton_out3.Location = new System.Drawing.Point(463, 10);
            this.checkedButton_out3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_out3.MyText = "";
            this.checkedButton_out3.Name = "checkedButton_out3";
            this.checkedButton_out3.ShowCheckedPic = true;
            this.checkedButton_out3.ShowMytext = true;
            this.checkedButton_out3.ShowPic = true;
            this.checkedButton_out3.ShowRound = false;
            this.checkedButton_out3.ShowText = true;
            this.checkedButton_out3.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_out3.StartColor = System.Drawing.Color.Black;
            this.checkedButton_out3.TabIndex = 247;
            this.checkedButton_out3.Text = "checkedButton6";
            this.checkedButton_out3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_out3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out3.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out3.UnCheckedBackPic")));
            this.checkedButton_out3.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out3.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out3.UnCheckText = null;
            this.checkedButton_out3.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_out3.UnEnabledColors = null;
            this.checkedButton_out3.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out3.UnEnablePic")));
            this.checkedButton_out3.UnEnableText = null;
            this.checkedButton_out3.Visible = false;
            // 
            // checkedButton_out4
            // 
            this.checkedButton_out4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out4.Checked = false;
            this.checkedButton_out4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out4.CheckedBackPic")));
            this.checkedButton_out4.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out4.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out4.CheckText = null;
            this.checkedButton_out4.ControlID = ((ushort)(0));
            this.checkedButton_out4.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_out4.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_out4.DefalutImg")));
            this.checkedButton_out4.DownColor = System.Drawing.Color.Red;
            this.checkedButton_out4.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_out4.DownImg")));
            this.checkedButton_out4.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_out4.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_out4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_out4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_out4.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_out4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_out4.IsAutoSpiltStretchGB = true;
            this.checkedButton_out4.IsChangeDownColor = false;
            this.checkedButton_out4.IsChangeImage = false;
            this.checkedButton_out4.IsChangeMvColor = true;
            this.checkedButton_out4.IsExternalPaint = false;
            this.checkedButton_out4.IsSetp = false;
            this.checkedButton_out4.IsShowDownArr = false;
            this.checkedButton_out4.LinkControlID = ((ushort)(0));
            this.checkedButton_out4.Location = new System.Drawing.Point(500, 10);
            this.checkedButton_out4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_out4.MyText = "";
            this.checkedButton_out4.Name = "checkedButton_out4";
            this.checkedButton_out4.ShowCheckedPic = true;
            this.checkedButton_out4.ShowMytext = true;
            this.checkedButton_out4.ShowPic = true;
            this.checkedButton_out4.ShowRound = false;
            this.checkedButton_out4.ShowText = true;
            this.checkedButton_out4.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_out4.StartColor = System.Drawing.Color.Black;
            this.checkedButton_out4.TabIndex = 246;
            this.checkedButton_out4.Text = "checkedButton7";
            this.checkedButton_out4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_out4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out4.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out4.UnCheckedBackPic")));
            this.checkedButton_out4.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out4.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out4.UnCheckText = null;
            this.checkedButton_out4.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_out4.UnEnabledColors = null;
            this.checkedButton_out4.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out4.UnEnablePic")));
            this.checkedButton_out4.UnEnableText = null;
            this.checkedButton_out4.Visible = false;
            // 
            // checkedButton_out1
            // 
            this.checkedButton_out1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out1.Checked = false;
            this.checkedButton_out1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out1.CheckedBackPic")));
            this.checkedButton_out1.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out1.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out1.CheckText = null;
            this.checkedButton_out1.ControlID = ((ushort)(0));
            this.checkedButton_out1.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_out1.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_out1.DefalutImg")));
            this.checkedButton_out1.DownColor = System.Drawing.Color.Red;
            this.checkedButton_out1.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_out1.DownImg")));
            this.checkedButton_out1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_out1.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_out1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_out1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_out1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_out1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_out1.IsAutoSpiltStretchGB = true;
            this.checkedButton_out1.IsChangeDownColor = false;
            this.checkedButton_out1.IsChangeImage = false;
            this.checkedButton_out1.IsChangeMvColor = true;
            this.checkedButton_out1.IsExternalPaint = false;
            this.checkedButton_out1.IsSetp = false;
            this.checkedButton_out1.IsShowDownArr = false;
            this.checkedButton_out1.LinkControlID = ((ushort)(0));
            this.checkedButton_out1.Location = new System.Drawing.Point(389, 10);
            this.checkedButton_out1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_out1.MyText = "";
            this.checkedButton_out1.Name = "checkedButton_out1";
            this.checkedButton_out1.ShowCheckedPic = true;
            this.checkedButton_out1.ShowMytext = true;
            this.checkedButton_out1.ShowPic = true;
            this.checkedButton_out1.ShowRound = false;
            this.checkedButton_out1.ShowText = true;
            this.checkedButton_out1.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_out1.StartColor = System.Drawing.Color.Black;
            this.checkedButton_out1.TabIndex = 245;
            this.checkedButton_out1.Text = "checkedButton8";
            this.checkedButton_out1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_out1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out1.UnCheckedBackPic")));
            this.checkedButton_out1.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out1.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out1.UnCheckText = null;
            this.checkedButton_out1.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_out1.UnEnabledColors = null;
            this.checkedButton_out1.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out1.UnEnablePic")));
            this.checkedButton_out1.UnEnableText = null;
            this.checkedButton_out1.Visible = false;
            // 
            // checkedButton_in2
            // 
            this.checkedButton_in2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in2.Checked = false;
            this.checkedButton_in2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_in2.CheckedBackPic")));
            this.checkedButton_in2.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in2.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in2.CheckText = null;
            this.checkedButton_in2.ControlID = ((ushort)(0));
            this.checkedButton_in2.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_in2.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_in2.DefalutImg")));
            this.checkedButton_in2.DownColor = System.Drawing.Color.Red;
            this.checkedButton_in2.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_in2.DownImg")));
            this.checkedButton_in2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_in2.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_in2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_in2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_in2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_in2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_in2.IsAutoSpiltStretchGB = true;
            this.checkedButton_in2.IsChangeDownColor = false;
            this.checkedButton_in2.IsChangeImage = false;
            this.checkedButton_in2.IsChangeMvColor = true;
            this.checkedButton_in2.IsExternalPaint = false;
            this.checkedButton_in2.IsSetp = false;
            this.checkedButton_in2.IsShowDownArr = false;
            this.checkedButton_in2.LinkControlID = ((ushort)(0));
            this.checkedButton_in2.Location = new System.Drawing.Point(197, 10);
            this.checkedButton_in2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_in2.MyText = "";
            this.checkedButton_in2.Name = "checkedButton_in2";
            this.checkedButton_in2.ShowCheckedPic = true;
            this.checkedButton_in2.ShowMytext = true;
            this.checkedButton_in2.ShowPic = true;
            this.checkedButton_in2.ShowRound = false;
            this.checkedButton_in2.ShowText = true;
            this.checkedButton_in2.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_in2.StartColor = System.Drawing.Color.Black;
            this.checkedButton_in2.TabIndex = 244;
            this.checkedButton_in2.Text = "checkedButton4";
            this.checkedButton_in2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_in2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_in2.UnCheckedBackPic")));
            this.checkedButton_in2.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in2.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in2.UnCheckText = null;
            this.checkedButton_in2.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_in2.UnEnabledColors = null;
            this.checkedButton_in2.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_in2.UnEnablePic")));
            this.checkedButton_in2.UnEnableText = null;
            this.checkedButton_in2.Visible = false;

            // 
            // checkedButton_in3
            // 
            this.checkedButton_in3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in3.Checked = false;
            this.checkedButton_in3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_in3.CheckedBackPic")));
            this.checkedButton_in3.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in3.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in3.CheckText = null;
            this.checkedButton_in3.ControlID = ((ushort)(0));
            this.checkedButton_in3.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_in3.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_in3.DefalutImg")));
            this.checkedButton_in3.DownColor = System.Drawing.Color.Red;
            this.checkedButton_in3.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_in3.DownImg")));
            this.checkedButton_in3.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_in3.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_in3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_in3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_in3.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_in3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_in3.IsAutoSpiltStretchGB = true;
            this.checkedButton_in3.IsChangeDownColor = false;
            this.checkedButton_in3.IsChangeImage = false;
            this.checkedButton_in3.IsChangeMvColor = true;
            this.checkedButton_in3.IsExternalPaint = false;
            this.checkedButton_in3.IsSetp = false;
            this.checkedButton_in3.IsShowDownArr = false;
            this.checkedButton_in3.LinkControlID = ((ushort)(0));
            this.checkedButton_in3.Location = new System.Drawing.Point(234, 10);
            this.checkedButton_in3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_in3.MyText = "";
            this.checkedButton_in3.Name = "checkedButton_in3";
            this.checkedButton_in3.ShowCheckedPic = true;
            this.checkedButton_in3.ShowMytext = true;
            this.checkedButton_in3.ShowPic = true;
            this.checkedButton_in3.ShowRound = false;
            this.checkedButton_in3.ShowText = true;
            this.checkedButton_in3.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_in3.StartColor = System.Drawing.Color.Black;
            this.checkedButton_in3.TabIndex = 243;
            this.checkedButton_in3.Text = "checkedButton3";
            this.checkedButton_in3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_in3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in3.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_in3.UnCheckedBackPic")));
            this.checkedButton_in3.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in3.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in3.UnCheckText = null;
            this.checkedButton_in3.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_in3.UnEnabledColors = null;
            this.checkedButton_in3.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_in3.UnEnablePic")));
            this.checkedButton_in3.UnEnableText = null;
            this.checkedButton_in3.Visible = false;
            // 
            // checkedButton_in4
            // 
            this.checkedButton_in4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in4.Checked = false;
            this.checkedButton_in4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_in4.CheckedBackPic")));
            this.checkedButton_in4.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in4.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in4.CheckText = null;
            this.checkedButton_in4.ControlID = ((ushort)(0));
            this.checkedButton_in4.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_in4.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_in4.DefalutImg")));
            this.checkedButton_in4.DownColor = System.Drawing.Color.Red;
            this.checkedButton_in4.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_in4.DownImg")));
            this.checkedButton_in4.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_in4.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_in4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_in4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_in4.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_in4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_in4.IsAutoSpiltStretchGB = true;
            this.checkedButton_in4.IsChangeDownColor = false;
            this.checkedButton_in4.IsChangeImage = false;
            this.checkedButton_in4.IsChangeMvColor = true;
            this.checkedButton_in4.IsExternalPaint = false;
            this.checkedButton_in4.IsSetp = false;
            this.checkedButton_in4.IsShowDownArr = false;
            this.checkedButton_in4.LinkControlID = ((ushort)(0));
            this.checkedButton_in4.Location = new System.Drawing.Point(271, 10);
            this.checkedButton_in4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_in4.MyText = "";
            this.checkedButton_in4.Name = "checkedButton_in4";
            this.checkedButton_in4.ShowCheckedPic = true;
            this.checkedButton_in4.ShowMytext = true;
            this.checkedButton_in4.ShowPic = true;
            this.checkedButton_in4.ShowRound = false;
            this.checkedButton_in4.ShowText = true;
            this.checkedButton_in4.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_in4.StartColor = System.Drawing.Color.Black;
            this.checkedButton_in4.TabIndex = 242;
            this.checkedButton_in4.Text = "checkedButton2";
            this.checkedButton_in4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_in4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in4.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_in4.UnCheckedBackPic")));
            this.checkedButton_in4.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in4.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in4.UnCheckText = null;
            this.checkedButton_in4.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_in4.UnEnabledColors = null;
            this.checkedButton_in4.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_in4.UnEnablePic")));
            this.checkedButton_in4.UnEnableText = null;
            this.checkedButton_in4.Visible = false;
            // 
            // checkedButton_in1
            // 
            this.checkedButton_in1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in1.Checked = false;
            this.checkedButton_in1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_in1.CheckedBackPic")));
            this.checkedButton_in1.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in1.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in1.CheckText = null;
            this.checkedButton_in1.ControlID = ((ushort)(0));
            this.checkedButton_in1.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_in1.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_in1.DefalutImg")));
            this.checkedButton_in1.DownColor = System.Drawing.Color.Red;
            this.checkedButton_in1.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_in1.DownImg")));
            this.checkedButton_in1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_in1.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_in1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_in1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_in1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_in1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_in1.IsAutoSpiltStretchGB = true;
            this.checkedButton_in1.IsChangeDownColor = false;
            this.checkedButton_in1.IsChangeImage = false;
            this.checkedButton_in1.IsChangeMvColor = true;
            this.checkedButton_in1.IsExternalPaint = false;
            this.checkedButton_in1.IsSetp = false;
            this.checkedButton_in1.IsShowDownArr = false;
            this.checkedButton_in1.LinkControlID = ((ushort)(0));
            this.checkedButton_in1.Location = new System.Drawing.Point(160, 10);
            this.checkedButton_in1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_in1.MyText = "";
            this.checkedButton_in1.Name = "checkedButton_in1";
            this.checkedButton_in1.ShowCheckedPic = true;
            this.checkedButton_in1.ShowMytext = true;
            this.checkedButton_in1.ShowPic = true;
            this.checkedButton_in1.ShowRound = false;
            this.checkedButton_in1.ShowText = true;
            this.checkedButton_in1.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_in1.StartColor = System.Drawing.Color.Black;
            this.checkedButton_in1.TabIndex = 241;
            this.checkedButton_in1.Text = "checkedButton1";
            this.checkedButton_in1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_in1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_in1.UnCheckedBackPic")));
            this.checkedButton_in1.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in1.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in1.UnCheckText = null;
            this.checkedButton_in1.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_in1.UnEnabledColors = null;
            this.checkedButton_in1.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_in1.UnEnablePic")));
            this.checkedButton_in1.UnEnableText = null;
            this.checkedButton_in1.Visible = false;
            // 
            // Dev_Pic
            // 
            this.Dev_Pic.BackColor = System.Drawing.Color.Transparent;
            this.Dev_Pic.Checked = false;
            this.Dev_Pic.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("Dev_Pic.CheckedBackPic")));
            this.Dev_Pic.CheckedColor = System.Drawing.Color.Black;
            this.Dev_Pic.CheckFontColor = System.Drawing.Color.Black;
            this.Dev_Pic.CheckText = null;
            this.Dev_Pic.ControlID = ((ushort)(0));
            this.Dev_Pic.DefalutBackColor = System.Drawing.Color.Transparent;
            this.Dev_Pic.DefalutColor = System.Drawing.Color.Red;
            this.Dev_Pic.DefalutImg = ((System.Drawing.Image)(resources.GetObject("Dev_Pic.DefalutImg")));
            this.Dev_Pic.DownColor = System.Drawing.Color.Red;
            this.Dev_Pic.DownImg = ((System.Drawing.Image)(resources.GetObject("Dev_Pic.DownImg")));
            this.Dev_Pic.Enabled = false;
            this.Dev_Pic.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.Dev_Pic.EnterColor = System.Drawing.Color.Transparent;
            this.Dev_Pic.FocusBorderColor = System.Drawing.Color.Black;
            this.Dev_Pic.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dev_Pic.ForeColor = System.Drawing.Color.Black;
            this.Dev_Pic.ImageLeftRightSpiltWidth = 5;
            this.Dev_Pic.IsAutoSpiltStretchGB = true;
            this.Dev_Pic.IsChangeDownColor = false;
            this.Dev_Pic.IsChangeImage = false;
            this.Dev_Pic.IsChangeMvColor = true;
            this.Dev_Pic.IsExternalPaint = false;
            this.Dev_Pic.IsSetp = false;
            this.Dev_Pic.IsShowDownArr = false;
            this.Dev_Pic.LinkControlID = ((ushort)(0));
            this.Dev_Pic.Location = new System.Drawing.Point(102, 10);
            this.Dev_Pic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Dev_Pic.MyText = "";
            this.Dev_Pic.Name = "Dev_Pic";
            this.Dev_Pic.ShowCheckedPic = true;
            this.Dev_Pic.ShowMytext = true;
            this.Dev_Pic.ShowPic = true;
            this.Dev_Pic.ShowRound = false;
            this.Dev_Pic.ShowText = true;
            this.Dev_Pic.Size = new System.Drawing.Size(30, 30);
            this.Dev_Pic.StartColor = System.Drawing.Color.Black;
            this.Dev_Pic.TabIndex = 254;
            this.Dev_Pic.Text = "checkedButton1";
            this.Dev_Pic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Dev_Pic.TextHAlign = System.Drawing.StringAlignment.Center;
            this.Dev_Pic.TextVAlign = System.Drawing.StringAlignment.Center;
            this.Dev_Pic.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("Dev_Pic.UnCheckedBackPic")));
            this.Dev_Pic.UnCheckedColor = System.Drawing.Color.Black;
            this.Dev_Pic.UnCheckFontColor = System.Drawing.Color.Black;
            this.Dev_Pic.UnCheckText = null;
            this.Dev_Pic.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.Dev_Pic.UnEnabledColors = null;
            this.Dev_Pic.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("Dev_Pic.UnEnablePic")));
            this.Dev_Pic.UnEnableText = null;
            // 
            // GangEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Dev_Pic);
            this.Controls.Add(this.label_default);

            this.Controls.Add(this.checkedButton_out6);
            this.Controls.Add(this.checkedButton_out7);
            this.Controls.Add(this.checkedButton_out8);
            this.Controls.Add(this.checkedButton_out5);
            this.Controls.Add(this.checkedButton_out2);
            this.Controls.Add(this.checkedButton_out3);
            this.Controls.Add(this.checkedButton_out4);
            this.Controls.Add(this.checkedButton_out1);
            this.Controls.Add(this.checkedButton_in2);
            this.Controls.Add(this.checkedButton_in3);
            this.Controls.Add(this.checkedButton_in4);
            this.Controls.Add(this.checkedButton_in1);
            this.Name = "GangEx";
            this.Size = new System.Drawing.Size(685, 50);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Stays null unless something assigns it, so Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_default;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_out6;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_out7;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_out8;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_out5;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_out2;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_out3;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_out4;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_out1;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_in2;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_in3;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_in4;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_in1;
        private Ixdenex.gui.UserControls.CheckedButton Dev_Pic;

    }

}
