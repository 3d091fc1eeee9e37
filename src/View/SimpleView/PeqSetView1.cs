/*
 * Provides the WinForms editor for the eight-filter parametric EQ of one input channel. It binds
 * an EqViewData's filter parameters to a response diagram, three track bars, three text boxes, +/-
 * buttons, per-filter bypass buttons and a filter-type drop-down, and writes edits back as scaled
 * integers (frequency in tenths of Hz, gain in tenths of dB, Q in hundredths). Layout is
 * proportional: the constructor records every panel1 child's design geometry as fractions of the
 * content form size, and each SizeChanged rescales them and their fonts. Device PEQ responses are
 * decoded into the shared per-device data-source dictionary. Changes on a channel are copied to
 * the other channels of any gang group containing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;
using Ixdenex.app.UserControls;
using Ixdenex.gui.UserControls.Diagram;
using Ixdenex.bas;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.bas.NetData;
using static Ixdenex.app.UserControls.CtrlBase;
using static Ixdenex.app.UserControls.BaseConfigView;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.View.SimpleView
{
    public class PeqSetView1 : BaseView
    {
        /// <summary>
        /// Channel data currently shown by the controls. GetDataSource or the ViewData setter
        /// replaces it, and nearly every handler below reads it, so it must be set before the user
        /// can edit.
        /// </summary>
        private EqViewData _eqViewData;
        /// <summary>
        /// Maps each panel1 child's Name to {x, y, width, height} as fractions of
        /// ContentFormWidth/ContentFormHeight. It is filled once by InitCrtlLoaction and read on
        /// every resize, so a control added to panel1 later without an entry makes the resize
        /// lookup throw KeyNotFoundException.
        /// </summary>
        Dictionary<string, double[]> keyValuePairs_Rate = new Dictionary<string, double[]>();
        /// <summary>
        /// Left edge of panel1 as a fraction of the form width (259 design pixels over the design
        /// width). OnPaint uses the same fraction so the painted rounded background lines up with
        /// the panel.
        /// </summary>
        private double _LocationX = 259d / ContentFormWidth;
        /// <summary>
        /// Width of panel1 as a fraction of the form width, shared by the resize handler and
        /// OnPaint for the same reason as _LocationX.
        /// </summary>
        private double _width = 1192d / ContentFormWidth;
        /// <summary>
        /// Eight bypass buttons in filter order; element i edits filter i's ByPass value.
        /// </summary>
        List<CheckedButton> _checkedButtonBypass;
        /// <summary>
        /// Eight small labels used as filter selectors; list position is the filter index handed to
        /// the diagram.
        /// </summary>
        List<Label> _labelsEqIndex;
        List<PictureBox> _pictureBoxes;
        List<TextBox> _textBoxes;
        /// <summary>
        /// Display names in the same order as typeVal. An index into one is an index into the
        /// other, and that index is also the menu item Tag and the subtype code decoded from the
        /// device, so the two arrays must stay aligned.
        /// </summary>
        readonly string[] _typeName = new string[] { "PEQ", "LS6", "LS12", "HS6", "HS12" };
        private string[] _typeName2 = new string[] { "PEQ", "HBP" };
        /// <summary>
        /// Filter types indexed by the numeric subtype code. A code outside 0..4 read from the
        /// device or from a menu Tag throws IndexOutOfRangeException.
        /// </summary>
        readonly Ixdenex.bas.Core.Topo_S.EqFilterType[] typeVal = new Ixdenex.bas.Core.Topo_S.EqFilterType[] {
            Ixdenex.bas.Core.Topo_S.EqFilterType.FILTER_EQ,
            Ixdenex.bas.Core.Topo_S.EqFilterType.FILTER_LOWSHELVES6,
            Ixdenex.bas.Core.Topo_S.EqFilterType.FILTER_LOWSHELVES12,
            Ixdenex.bas.Core.Topo_S.EqFilterType.FILTER_HIGHSHELVES6,
            Ixdenex.bas.Core.Topo_S.EqFilterType.FILTER_HIGHSHELVES12 };
        /// <summary>
        /// Default frequency per filter index in tenths of Hz, so 500 displays as 50.0 Hz and
        /// 128000 as 12800.0 Hz. ResetAll and new-device setup index it by filter, so it needs at
        /// least as many entries as there are filters.
        /// </summary>
        readonly uint[] _eqFreq = new uint[] { 500u, 2000u, 4000u, 8000u, 16000u, 32000u, 64000u, 128000u };
        /// <summary>
        /// Order matters. InitializeComponent creates the controls, and Init builds
        /// _checkedButtonBypass, which ChangeLanguage loops over. InitCrtlLoaction snapshots the
        /// designer geometry before any resize changes it.
        /// </summary>
        public PeqSetView1()
        {
            InitializeComponent();
            Init();
            InitCrtlLoaction();
            InitEventHeader();
            ChangeLanguage(g_rs_man, g_cul);
            InOrOut = EViewType.Input;
            // Replaces the designer's two-point list with ten points between the bar's MinValue
            // 200 and MaxValue 200000, which are in the same tenths-of-Hz units as Freq.Value (200
            // is 20.0 Hz).
            this.levelTrackBar_Freq.DividedPoints = new int[] { 200, 500, 1000, 2000, 5000, 10000, 20000, 50000, 100000, 200000 };
        }

        /// <summary>
        /// Converts each panel1 child's design position and size into fractions of the whole
        /// content form, not of panel1. For example, txt_oct at X 943 is stored as 943 /
        /// ContentFormWidth, and a view exactly ContentFormWidth wide puts it back at 943.
        /// </summary>
        private void InitCrtlLoaction()
        {
            foreach (Control c in this.panel1.Controls)
            {
                double[] locationWH = { (double)c.Location.X / (double)ContentFormWidth, (double)c.Location.Y / (double)ContentFormHeight, (double)c.Width / (double)ContentFormWidth, (double)c.Height / (double)ContentFormHeight };
                // Dictionary.Add throws on a duplicate Name, so this must run only once per
                // instance and child names must be unique.
                keyValuePairs_Rate.Add(c.Name, locationWH);
            }
        }

        /// <summary>
        /// Wires only the type drop-down arrow, its menu and the reset button. Handlers for the
        /// bypass buttons, index labels, +/- images and text boxes are attached in Init.
        /// </summary>
        private void InitEventHeader()
        {
            this.SizeChanged += PeqSetView1_SizeChanged;
            this.pic_btn_freq.MouseDown += Ctrl_MouseDown;
            this.pic_btn_freq.MouseLeave += Ctrl_MouseLeave;
            this.pic_btn_freq.LostFocus += Ctrl_LostFocus;
            this.pic_btn_freq.MouseEnter += Ctrl_MouseEnter;
            this.DrowItem_Type.ItemClicked += DrowItem_Type_ItemClicked;
            this.DrowItem_Type.VisibleChanged += DrowItem_Type_VisibleChanged;
            this.pnl_Type_DropDown.SizeChanged += Pnl_Type_DropDown_SizeChanged;
            this.checkedButton_FlattenAll.MouseDown += Chk_btn_reset_MouseDown;
            this.checkedButton_FlattenAll.MouseUp += Chk_btn_reset_MouseUp;
            this.checkedButton_FlattenAll.MouseEnter += Chk_btn_reset_MouseEnter;
            this.checkedButton_FlattenAll.MouseLeave += Chk_btn_reset_MouseLeave;
        }

        /// <summary>
        /// Decodes a device PEQ response. Each address in addrTab is matched against the four input
        /// PEQ address blocks: the matching block gives the channel (0-3) and the position inside
        /// it gives the filter index. The action then depends on dataCmd.RecRule.
        /// </summary>
        private void DevManager_PEQDataResEvent(object sender, USBEventArgs e)
        {
            // The sender itself carries the command; a sender of another type throws
            // InvalidCastException here.
            DSPCmdData dataCmd = (DSPCmdData)sender;
            var addr = dataCmd.addrTab;
            for (int j = 0; j < addr.Length; j++)
            {
                int inPeq1Index = GetAddrChnIndex(DspChnnAddress.InPeqAddr1, addr[j]);
                int inPeq2Index = GetAddrChnIndex(DspChnnAddress.InPeqAddr2, addr[j]);
                int inPeq3Index = GetAddrChnIndex(DspChnnAddress.InPeqAddr3, addr[j]);
                int inPeq4Index = GetAddrChnIndex(DspChnnAddress.InPeqAddr4, addr[j]);
                int index = -1;
                int addrIdx = -1;
                // The first block that contains the address wins; an address in none of them
                // leaves index at -1 and is skipped below.
                if (inPeq1Index >= 0)
                {
                    index = 0;
                    addrIdx = inPeq1Index;
                }
                else if (inPeq2Index >= 0)
                {
                    index = 1;
                    addrIdx = inPeq2Index;
                }
                else if (inPeq3Index >= 0)
                {
                    index = 2;
                    addrIdx = inPeq3Index;
                }
                else if (inPeq4Index >= 0)
                {
                    index = 3;
                    addrIdx = inPeq4Index;
                }
                if (index >= 0 && index < 4)
                {
                    // Looks up the current device's input-PEQ data by timestamp and then by
                    // view-source name; either key missing throws KeyNotFoundException.
                    Dictionary<int, object> keyValues = keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inPeq.ToString()];
                    // Channels at or beyond InitInputCount are ignored even when the address
                    // matched a block.
                    if (index < InitInputCount)
                    {

                        EqViewData eqViewData = (EqViewData)keyValues[index];
                        switch (dataCmd.RecRule)
                        {
                            // Each address owns a 12-byte record in values: 4 bytes frequency,
                            // then 2 bytes each of gain, Q, subtype and bypass. For j = 1 that is
                            // bytes 12-15, 16-17, 18-19, 20-21 and 22-23.
                            case (int)PeqRule.XFreqAndDataRec:
                                {
                                    byte [] freqByte=new byte[4];
                                    byte[] gainByte = new byte[2];
                                    byte[] qvalueByte = new byte[2];
                                    byte[] subTypeByte = new byte[2];
                                    byte[] byPassByte = new byte[2];

                                    // One loop fills all five buffers; the k < 2 guard stops the
                                    // two-byte fields after their second byte.
                                    for(int k=0;k< 4; k++)
                                    {
                                        freqByte[k] = dataCmd.values[j * 12 + k];
                                        if (k < 2)
                                        {
                                            gainByte[k] = dataCmd.values[j * 12 + k+4];
                                            qvalueByte[k] = dataCmd.values[j * 12 + k+6];
                                            subTypeByte[k] = dataCmd.values[j * 12 + k + 8];
                                            byPassByte[k] = dataCmd.values[j * 12 + k + 10];
                                        }
                                    }
                                    // BitConverter reads in the machine's byte order, so the byte
                                    // layout from the device must match it.
                                    int subTypeval = BitConverter.ToInt16(subTypeByte, 0);
                                    // A wire value of 0 means bypassed; any nonzero value means
                                    // active.
                                    bool ByPass= BitConverter.ToInt16(byPassByte, 0) == 0;
                                    eqViewData.EqParam.EQFilter[addrIdx].Freq.Value = (uint)BitConverter.ToInt32(freqByte, 0);
                                    // Integer division truncates toward zero: a raw 35 stores 3
                                    // and a raw -35 stores -3.
                                    eqViewData.EqParam.EQFilter[addrIdx].Gain.Value = BitConverter.ToInt16(gainByte, 0) / 10;
                                    eqViewData.EqParam.EQFilter[addrIdx].QValue.Value = BitConverter.ToInt16(qvalueByte, 0); 
                                    eqViewData.EqParam.EQFilter[addrIdx].SubType.Value = typeVal[subTypeval];
                                    eqViewData.EqParam.EQFilter[addrIdx].ByPass.Value = ByPass;
                                    // The drop-down label is only refreshed when the response is
                                    // for the channel and filter currently on screen.
                                    if (index == Index_In && addrIdx == peqDiagram_in.CurrentEQIndex)
                                    {
                                        lbl_Freq_Text.Text = _typeName[subTypeval];
                                        DrowItem_Type.Tag = subTypeval;
                                    }
                                }
                                break;
                            // The whole-block flags set ByPassAll directly; filter values are left
                            // untouched.
                            case (int)PeqRule.BooleanByPassTrue:
                                eqViewData.EqParam.ByPassAll.Value = true;
                                break;
                            // A reset command resets every filter of that channel to defaults
                            // through ResetAll.
                            case (int)PeqRule.EqReset:
                                ResetAll(index);
                                break;
                            case (int)PeqRule.BooleanByPassFalse:
                                eqViewData.EqParam.ByPassAll.Value = false;
                                break;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Resets one channel: each filter becomes bypassed, default frequency, Q 100 (shown as
        /// 1.00), gain 0 and PEQ type, and then ByPassAll is set true. IsLoadSceneFile is raised
        /// around the bulk writes and lowered on both normal and exceptional exit. Any exception is
        /// swallowed, which can leave the channel partly reset.
        /// </summary>
        private void ResetAll(int index)
        {
            try
            {
                DevManager.CurrentVertex.IsLoadSceneFile = true;
                EqViewData eqViewData = (EqViewData)keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inPeq.ToString()][index];
                for (int addrIdx = 0; addrIdx < eqViewData.EqParam.EQFilter.Count; addrIdx++)
                {
                    eqViewData.EqParam.EQFilter[addrIdx].ByPass.Value = true;
                    // _eqFreq has eight entries, so a channel with more filters would throw here
                    // and be caught, leaving the remaining filters unchanged.
                    eqViewData.EqParam.EQFilter[addrIdx].Freq.Value = _eqFreq[addrIdx];
                    eqViewData.EqParam.EQFilter[addrIdx].QValue.Value = 100;
                    eqViewData.EqParam.EQFilter[addrIdx].Gain.Value = 0;
                    eqViewData.EqParam.EQFilter[addrIdx].SubType.Value = typeVal[0];
                }
                // The type label is only touched when the reset channel is the one displayed.
                if (index == Index_In)
                {
                    lbl_Freq_Text.Text = _typeName[0];
                }
                eqViewData.EqParam.ByPassAll.Value = true;
                DevManager.CurrentVertex.IsLoadSceneFile = false;
            }
            catch
            {
                DevManager.CurrentVertex.IsLoadSceneFile = false;
            }
        }

        private void Chk_btn_reset_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as CheckedButton).CheckedBackPic = (sender as CheckedButton).DefalutImg;
        }

        /// <summary>
        /// Shows the pressed image while the reset button is held; MouseUp restores the default.
        /// </summary>
        private void Chk_btn_reset_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as CheckedButton).CheckedBackPic = Properties.Resources.btnback5;
        }

        /// <summary>
        /// Restores whichever background the current checked state uses, undoing the hover image
        /// set in MouseEnter.
        /// </summary>
        private void Chk_btn_reset_MouseLeave(object sender, EventArgs e)
        {
            CheckedButton checkedButton = sender as CheckedButton;
            if (checkedButton.Checked)
            {
                checkedButton.CheckedBackPic = checkedButton.DefalutImg;
            }
            else
            {
                checkedButton.UnCheckedBackPic = checkedButton.DefalutImg;
            }
        }

        /// <summary>
        /// Shows the hover image on whichever background the current checked state uses.
        /// </summary>
        private void Chk_btn_reset_MouseEnter(object sender, EventArgs e)
        {
            CheckedButton checkedButton = sender as CheckedButton;
            if (checkedButton.Checked)
            {
                checkedButton.CheckedBackPic = checkedButton.DownImg;
            }
            else
            {
                checkedButton.UnCheckedBackPic = checkedButton.DownImg;
            }
        }

        /// <summary>
        /// Lays out the type label and arrow inside the drop-down panel in proportion to it. For a
        /// 100x30 panel, the label becomes 63x21 at (6, (30-21)/2 = 4) and the arrow 25x25 at (72,
        /// 2).
        /// </summary>
        private void Pnl_Type_DropDown_SizeChanged(object sender, EventArgs e)
        {
            this.lbl_Freq_Text.Width = GetInt(this.pnl_Type_DropDown.Width * 63 / 100d);
            this.lbl_Freq_Text.Height = GetInt(this.pnl_Type_DropDown.Height * 21 / 30d);
            this.lbl_Freq_Text.Location = new Point(GetInt(this.pnl_Type_DropDown.Width * 6 / 100d), (this.pnl_Type_DropDown.Height - this.lbl_Freq_Text.Height) / 2);

            this.pic_btn_freq.Width = GetInt(this.pnl_Type_DropDown.Width * 25 / 100d);
            this.pic_btn_freq.Height = this.pic_btn_freq.Width;
            this.pic_btn_freq.Location = new Point(GetInt(this.pnl_Type_DropDown.Width * 72 / 100d), (this.pnl_Type_DropDown.Height - this.pic_btn_freq.Height) / 2);
        }
        /// <summary>
        /// However the menu closes (item click, click away), the arrow returns to its closed image
        /// with Tag false, so the next click opens the menu again.
        /// </summary>
        private void DrowItem_Type_VisibleChanged(object sender, EventArgs e)
        {
            if (!DrowItem_Type.Visible)
            {
                Ctrl_LostFocus(pic_btn_freq, null);
            }
        }

        /// <summary>
        /// The item's Tag is the int index set in Init, and it is parsed through ToString so a
        /// string Tag such as the designer's "0" also works. The matching typeVal entry is written
        /// to the selected filter of the bound channel.
        /// </summary>
        private void DrowItem_Type_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.lbl_Freq_Text.Text = e.ClickedItem.Text;
            this.DrowItem_Type.Tag = e.ClickedItem.Tag;
            _eqViewData.EqParam.EQFilter[this.peqDiagram_in.CurrentEQIndex].SubType.Value = typeVal[int.Parse(DrowItem_Type.Tag.ToString())];
        }

        /// <summary>
        /// The English resource gets a "P" prefix on the title. The title shows the channel as
        /// Index_In + 1 (one-based), while ChangeChannel uses the strInput name instead. The
        /// bypass-all text follows the button's checked state, and the bypass-button loop needs
        /// Init to have run.
        /// </summary>
        public override void ChangeLanguage(System.Resources.ResourceManager g_rs_man, CultureInfo g_cul)
        {
            if (g_rs_man == Enlang.en.ResourceManager)
            {
                lbl_peq.Text = "P" + g_rs_man.GetString("MainView_EQ", g_cul) + "[" + (Index_In + 1).ToString() + "]";
            }
            else
            {
                lbl_peq.Text = g_rs_man.GetString("MainView_EQ", g_cul) + "[" + (Index_In + 1).ToString() + "]";
            }
            lbl_freq.Text = g_rs_man.GetString("EQView_Freq", g_cul) + "(Hz)";
            lbl_gain.Text = g_rs_man.GetString("EQView_Gain", g_cul) + "(dB)";
            lbl_oct.Text = g_rs_man.GetString("EQView_QValue", g_cul) + "(oct)";
            if ((checkedButton_ByPassAll).Checked)
                ((CheckedButton)checkedButton_ByPassAll).MyText = g_rs_man.GetString("PEQ_View_All", g_cul);
            else
                ((CheckedButton)checkedButton_ByPassAll).MyText = g_rs_man.GetString("CompressView_ByPass_UnChecked", g_cul);
            ((CheckedButton)checkedButton_FlattenAll).MyText = g_rs_man.GetString("EQView_ResetAll", g_cul);

            this.lbl_enable.Text = g_rs_man.GetString("PEQ_View_enable", g_cul);
            this.lbl_disable.Text = g_rs_man.GetString("PEQ_View_disable", g_cul);
            for (int i = 0; i < _checkedButtonBypass.Count; i++)
            {
                _checkedButtonBypass[i].MyText = g_rs_man.GetString("PEQ_View_filter", g_cul) + (i + 1).ToString();
            }
        }

        /// <summary>
        /// Only the title is rebuilt, from strInput[Index_In] and the shared resource manager and
        /// culture fields; the editors are refreshed through GetDataSource.
        /// </summary>
        public override void ChangeChannel(int _inChn, int _outChn, object sender)
        {
            if (g_rs_man == Enlang.en.ResourceManager)
            {
                lbl_peq.Text = "P" + g_rs_man.GetString("MainView_EQ", g_cul) + "[" + strInput[Index_In] + "]";
            }
            else
            {
                lbl_peq.Text = g_rs_man.GetString("MainView_EQ", g_cul) + "[" + strInput[Index_In] + "]";
            }
        }

        /// <summary>
        /// Sizes panel1 from the stored fractions, then repositions and resizes every child from
        /// its own fractions of the whole view, and picks a font size from each control's new width
        /// and height.
        /// </summary>
        private void PeqSetView1_SizeChanged(object sender, EventArgs e)
        {
            this.panel1.Width = GetInt(this.Width * this._width);
            this.panel1.Height = GetInt(this.Height * Rate_height);
            this.panel1.Location = new Point(GetInt(this.Width * _LocationX), GetInt(this.Height * Rate_locationY));
            foreach (Control c in this.panel1.Controls)
            {
                double[] locationWH = keyValuePairs_Rate[c.Name];
                c.Location = new Point(GetInt(this.Width * locationWH[0]), GetInt(this.Height * locationWH[1]));
                c.Width = GetInt(this.Width * locationWH[2]);
                // && binds tighter than ||, so this reads as (PictureBox other than the
                // enable/disable images) OR index label. Those controls are made square, height =
                // width.
                if (c is PictureBox && !c.Name.Equals(this.pic_enable.Name) && !c.Name.Equals(this.pic_disable.Name) || isCurrEQIndexLabel(c))
                {
                    c.Height = c.Width;
                }
                else
                {
                    c.Height = GetInt(this.Height * locationWH[3]);
                }
                // The diagram keeps its own font; every other child gets a font scaled to its new
                // size.
                if (!c.Name.Equals(this.peqDiagram_in.Name))
                {
                    // The Font constructor rejects a size of zero or less, so controls collapsed
                    // to zero width or height keep their old font.
                    if (c.Width > 0 && c.Height > 0)
                    {
                        Font oldFont = c.Font;
                        if (c.Name == lbl_peq.Name)
                        {
                            // For the 120x20 design size of lbl_peq this gives min(36, 11) = 11
                            // points.
                            c.Font = new Font(_FontStyle, Math.Min(c.Width * 0.30f, c.Height * 0.55f), FontStyle.Bold);
                        }
                        else if (c.Name == pnl_Type_DropDown.Name)
                        {
                            c.Font = new Font(_FontStyle, c.Width * 0.09f, FontStyle.Regular);
                        }
                        else if (c is TextBox)
                        {
                            c.Font = new Font(_FontStyle, Math.Min(c.Width * 0.13f, c.Height * 0.65f), FontStyle.Regular);
                        }
                        else if (c is CheckedButton)
                        {
                            c.Font = new Font(_FontStyle, Math.Min(c.Width * 0.11f, c.Height * 0.55f), FontStyle.Regular);
                        }
                        else
                        {
                            c.Font = new Font(_FontStyle, Math.Min(c.Width * 0.25f, c.Height * 0.55f), FontStyle.Regular);
                        }
                        // The replaced font is disposed only when it is not the panel's own Font,
                        // since a child without its own font returns the parent's, and disposing
                        // that would break the panel.
                        if (oldFont != null && !ReferenceEquals(oldFont, c.Font) && !ReferenceEquals(oldFont, this.panel1.Font))
                        {
                            oldFont.Dispose();
                        }
                    }
                }
            }
            // The menu tracks the drop-down panel's width, 2 px narrower to match the 2 px x
            // offset it is shown at.
            this.DrowItem_Type.Width = pnl_Type_DropDown.Width - 2;
        }

        /// <summary>
        /// The getter hands back the bound channel. The setter only detaches the diagram handler
        /// from the old binding and stores the value; controls are rebound only when UpdateParam
        /// runs.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return _eqViewData;
            }
            set
            {
                if (_eqViewData != null)
                {
                    peqDiagram_in.CurrentEQIndexChanged -= peqDiagram_CurrentEQIndexChanged;
                }
                _eqViewData = value as EqViewData;
            }
        }

        /// <summary>
        /// For a newly added device, every channel's data goes through UpdateParam once so each
        /// receives the default frequencies and ByPassAll. The displayed channel is then bound
        /// last, if it is within InitInputCount. The int indexer assumes the dictionary's keys run
        /// 0..Count-1.
        /// </summary>
        public void GetDataSource()
        {
            var dataSouce = keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inPeq.ToString()];
            if (isAddNewDev)
            {
                for (int i = 0; i < dataSouce.Count; i++)
                {
                    _eqViewData = (EqViewData)dataSouce[i];
                    UpdateParam();
                }
            }
            if (Index_In < InitInputCount)
            {
                _eqViewData = (EqViewData)dataSouce[Index_In];
                UpdateParam();
            }
        }
        /// <summary>
        /// Binds _eqViewData to all controls. Handlers are removed before being added, so calling
        /// this repeatedly for the same data leaves one subscription each. The diagram, FlattenAll
        /// and ByPassAll handlers are attached only after binding is complete, and then invoked
        /// once by hand to refresh the editors.
        /// </summary>
        void UpdateParam()
        {
            this.peqDiagram_in.CurrentEQIndexChanged -= peqDiagram_CurrentEQIndexChanged;
            _eqViewData.EqParam.FlattenAll.PropertyChanged -= FlattenAll_PropertyChanged;
            _eqViewData.EqParam.ByPassAll.PropertyChanged -= ByPassAll_PropertyChanged;
            this.peqDiagram_in.PeqParam = _eqViewData.EqParam;
            ((CheckedButton)this.checkedButton_FlattenAll).Value = _eqViewData.EqParam.FlattenAll;
            ((CheckedButton)this.checkedButton_ByPassAll).Value = _eqViewData.EqParam.ByPassAll;
            // Assumes the filter count does not exceed the eight bypass buttons; a ninth filter
            // would throw ArgumentOutOfRangeException.
            for (int i = 0; i < _eqViewData.EqParam.EQFilter.Count; i++)
            {
                this._checkedButtonBypass[i].Value = _eqViewData.EqParam.EQFilter[i].ByPass;
                _eqViewData.EqParam.EQFilter[i].QValue.PropertyChanged -= Value_Changed;
                _eqViewData.EqParam.EQFilter[i].QValue.PropertyChanged += Value_Changed;
                _eqViewData.EqParam.EQFilter[i].SubType.PropertyChanged -= SubValue_Changed;
                _eqViewData.EqParam.EQFilter[i].SubType.PropertyChanged += SubValue_Changed;
                // New-device defaults: filter i gets _eqFreq[i], and ByPassAll is set true
                // (repeated harmlessly on each pass).
                if (isAddNewDev)
                {
                    _eqViewData.EqParam.EQFilter[i].Freq.Value = _eqFreq[i];
                    _eqViewData.EqParam.ByPassAll.Value = true;
                }
                // This remove-then-add repeats the one above; because removal comes first, SubType
                // still ends with a single SubValue_Changed subscription.
                _eqViewData.EqParam.EQFilter[i].SubType.PropertyChanged -= SubValue_Changed;
                _eqViewData.EqParam.EQFilter[i].SubType.PropertyChanged += SubValue_Changed;
            }
            if (_eqViewData.EqParam.ByPassAll.Value)
                ((CheckedButton)this.checkedButton_ByPassAll).MyText = BaseView.g_rs_man.GetString("PEQ_View_All", g_cul);
            else
                ((CheckedButton)this.checkedButton_ByPassAll).MyText = BaseView.g_rs_man.GetString("CompressView_ByPass_UnChecked", g_cul);
            // Display scaling: Freq 10000 shows "1000.0", Gain -35 shows "-3.5", and QValue 100
            // shows "1.00".
            this.txt_Freq.Text = ((double)_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Freq.Value / 10).ToString("f1");
            this.txt_gain.Text = ((double)_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Gain.Value / 10).ToString("f1");
            this.txt_oct.Text = ((double)_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].QValue.Value / 100).ToString("f2");
            (this.levelTrackBar_Freq).Value = _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Freq;
            (this.levelTrackBar_Gain).Value = _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Gain;
            (this.levelTrackBar_Oct).Value = _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].QValue;
            this.peqDiagram_in.CurrentEQIndexChanged += peqDiagram_CurrentEQIndexChanged;
            _eqViewData.EqParam.FlattenAll.PropertyChanged += FlattenAll_PropertyChanged;
            _eqViewData.EqParam.ByPassAll.PropertyChanged += ByPassAll_PropertyChanged;

            // Called with null arguments; the handler does not read them.
            peqDiagram_CurrentEQIndexChanged(null, null);
        }

        /// <summary>
        /// Copies the change to ganged channels, using the channel index derived from the
        /// parameter's compile index, then relabels the bypass-all button for the new state.
        /// </summary>
        private void ByPassAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            BangData(PropertyChanged_index(sender));
            if (_eqViewData.EqParam.ByPassAll.Value)
                ((CheckedButton)this.checkedButton_ByPassAll).MyText = BaseView.g_rs_man.GetString("PEQ_View_All", g_cul);
            else
                ((CheckedButton)this.checkedButton_ByPassAll).MyText = BaseView.g_rs_man.GetString("CompressView_ByPass_UnChecked", g_cul);
        }

        /// <summary>
        /// Any FlattenAll change, whether to true or false, resets the displayed channel.
        /// </summary>
        private void FlattenAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ResetAll(Index_In);
        }

        /// <summary>
        /// Matches by Name, so any control sharing a name with an index label is treated as one
        /// (made square on resize).
        /// </summary>
        private bool isCurrEQIndexLabel(Control control)
        {
            foreach (var item in _labelsEqIndex)
            {
                if (control.Name == item.Name)
                {
                    return true;
                }
            }
            return false;
        }

        private void SubValue_Changed(object sender, PropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// Fires for a Q change on any filter but always shows the selected filter's Q, keeping the
        /// box current after track-bar or +/- edits.
        /// </summary>
        private void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            this.txt_oct.Text = ((double)_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].QValue.Value / 100).ToString("f2");
        }

        /// <summary>
        /// Paints a rounded rectangle (radius 10) in the panel colour at the same fractional bounds
        /// as panel1; the brush and path are released by the using blocks.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml("#4b4b55")))
            using (var path = UserControlBaseBackground.SetWindowRegion(GetInt(this.Width * _LocationX), GetInt(this.Height * Rate_locationY), GetInt(this.Width * _width), GetInt(this.Height * Rate_height), 10))
            {
                g.FillPath(brush, path);
            }
        }

        /// <summary>
        /// Sets up parts the designer does not cover. The diagram gets one colour per filter index
        /// (eight), and the drop-down items, control lists and their handlers are created here.
        /// </summary>
        public override void Init()
        {
            this.lbl_enable.Width = 100;
            this.lbl_disable.Width = 100;
            this.lbl_enable.SendToBack();
            this.lbl_disable.SendToBack();
            peqDiagram_in.EQColorList = new List<Color> {
                Color.FromArgb(0, 0, 0),
                Color.FromArgb(255, 0, 0),
                Color.FromArgb(255, 255, 0),
                Color.FromArgb(0, 255, 0),
                Color.FromArgb(0, 255, 255),
                Color.FromArgb(0, 21, 255),
                Color.FromArgb(145, 1, 194),
                Color.FromArgb(255, 38, 211) };

            // Each menu item's Tag is its index into _typeName and typeVal, which
            // DrowItem_Type_ItemClicked parses back.
            for (int i = 0; i < _typeName.Length; i++)
            {
                DrowItem_Type.Items.Add(_typeName[i]);
                DrowItem_Type.Items[i].Tag = i;
            }
            // List order defines the filter index; the designer places these buttons left to right
            // from ByPass0 at x 203 to ByPass7 at x 903.
            _checkedButtonBypass = new List<CheckedButton> { checkedButton_ByPass0 ,
                                                             checkedButton_ByPass1, 
                                                             checkedButton_ByPass2,
                                                             checkedButton_ByPass3, 
                                                             checkedButton_ByPass4, 
                                                             checkedButton_ByPass5, 
                                                             checkedButton_ByPass6, 
                                                             checkedButton_ByPass7 };
            foreach (CheckedButton item in _checkedButtonBypass)
            {
                item.CheckedChanged += Chk_CheckedChanged;
                item.MouseEnter += Chk_MouseEnter;
                item.MouseLeave += Chk_MouseLeave;
            }


            _labelsEqIndex = new List<Label> { lbl_currEqIndex0,
                                               lbl_currEqIndex1,
                                               lbl_currEqIndex2,
                                               lbl_currEqIndex3,
                                               lbl_currEqIndex4,
                                               lbl_currEqIndex5,
                                               lbl_currEqIndex6,
                                               lbl_currEqIndex7
            };
            // Tag false marks an unselected label. Hover colouring applies only while Tag is
            // false, and the current-index handler sets the selected label's Tag to true.
            foreach (var item in _labelsEqIndex)
            {
                item.Tag = false;
                item.MouseEnter += Lbl_MouseEnter;
                item.MouseLeave += Lbl_MouseLeave;
                item.MouseDown += Lbl_MouseDown;
            }

            // The +/- images; their names decide both the pressed image (contains "add" or not)
            // and which value is stepped.
            _pictureBoxes = new List<PictureBox> {
                pic_freq_add,
                pic_gain_add,
                pic_oct_add,
                pic_freq_del,
                pic_gain_del,
                pic_oct_del,
            };

            foreach (var item in _pictureBoxes)
            {
                item.MouseDown += Pic_MouseDown;
                item.MouseUp += Pic_MouseUp;
            }

            // Text boxes commit on Enter or when focus leaves.
            _textBoxes = new List<TextBox>
            {
                txt_Freq,
                txt_gain,
                txt_oct
            };

            foreach (var item in _textBoxes)
            {
                item.KeyPress += Tbox_KeyPress;
                item.LostFocus += Tbox_LostFocus;
            }

            lbl_freq.SendToBack();
            lbl_gain.SendToBack();
            lbl_oct.SendToBack();
            this.DrowItem_Type.ForeColor = Color.White;
            this.DrowItem_Type.Width = this.pnl_Type_DropDown.Width - 2;
            // 23 px per item, so five types give a 115 px menu.
            this.DrowItem_Type.Height = this._typeName.Length * 23;
            // Tag false means the type menu is closed; Ctrl_MouseDown toggles it.
            this.pic_btn_freq.Tag = false;
        }

        /// <summary>
        /// Leaving a box commits its text the same way Enter does.
        /// </summary>
        private void Tbox_LostFocus(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            ChangeBoxMsg(textBox);
        }

        /// <summary>
        /// Bypass buttons swap between the default and hover images on their checked background
        /// only.
        /// </summary>
        private void Chk_MouseLeave(object sender, EventArgs e)
        {
            (sender as CheckedButton).CheckedBackPic = (sender as CheckedButton).DefalutImg;
        }

        private void Chk_MouseEnter(object sender, EventArgs e)
        {
            (sender as CheckedButton).CheckedBackPic = (sender as CheckedButton).DownImg;
        }

        /// <summary>
        /// Commits one text box to the selected filter. Empty text takes the field's floor value,
        /// unparsable text restores the stored value, and a scaled value outside the parameter's
        /// min..max restores it as well. Otherwise the text is raised to the floor, stored, and
        /// redisplayed in the canonical format.
        /// </summary>
        private void ChangeBoxMsg(TextBox tbox)
        {
            if (tbox.Name == txt_Freq.Name)
            {
                if (txt_Freq.Text == "")
                    txt_Freq.Text = "20";
                double parsedFreq;
                if (!double.TryParse(this.txt_Freq.Text, out parsedFreq))
                {
                    this.txt_Freq.Text = ((double)_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Freq.Value / 10).ToString("f1");
                    return;
                }
                // Frequency is compared in tenths of Hz: "1000" becomes 10000 and must lie within
                // Freq.min..Freq.max, or the previous value is shown again.
                if ((uint)(double.Parse(this.txt_Freq.Text) * 10) > _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Freq.max ||
                    (uint)(double.Parse(this.txt_Freq.Text) * 10) < _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Freq.min)
                {
                    this.txt_Freq.Text = ((double.Parse(_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Freq.Value.ToString())) / 10).ToString("f1");
                    return;
                }
                else
                {
                    if (txt_Freq.Text == "")
                    {
                        txt_Freq.Text = "20";
                    }
                    else
                    {
                        // Frequencies under 20 Hz are raised to 20, so the stored value is at
                        // least 200.
                        if (double.Parse(txt_Freq.Text) < 20)
                            txt_Freq.Text = "20";
                    }
                    _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Freq.Value = (uint)(double.Parse(this.txt_Freq.Text) * 10);
                }
                txt_Freq.Text = ((double.Parse(_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Freq.Value.ToString())) / 10).ToString("f1");
            }
            else if (tbox.Name == txt_gain.Name)
            {
                // Gain uses tenths of dB with a -15 dB floor: "3.5" becomes 35.
                if (this.txt_gain.Text == "")
                    txt_gain.Text = "-15";
                double parsedGain;
                if (!double.TryParse(this.txt_gain.Text, out parsedGain))
                {
                    this.txt_gain.Text = ((double)_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Gain.Value / 10).ToString("f1");
                    return;
                }
                // The (int) cast truncates toward zero, so "3.55" becomes 35.5 and then 35.
                if ((int)(double.Parse(this.txt_gain.Text) * 10) > _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Gain.max ||
                    (int)(double.Parse(this.txt_gain.Text) * 10) < _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Gain.min)
                {
                    this.txt_gain.Text = ((double.Parse(_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Gain.Value.ToString())) / 10).ToString("f1");
                    return;
                }
                else
                {
                    if (this.txt_gain.Text == "")
                    {
                        txt_gain.Text = "-15";
                    }
                    else
                    {
                        if (double.Parse(this.txt_gain.Text) < -15)
                            txt_gain.Text = "-15";
                    }
                    _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Gain.Value = (int)(double.Parse(this.txt_gain.Text) * 10);
                }
                this.txt_gain.Text = ((double.Parse(_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Gain.Value.ToString())) / 10).ToString("f1");
            }
            else
            {
                // Q uses hundredths with a 0.05 floor, which is 5 raw, matching
                // levelTrackBar_Oct's MinValue of 5.
                if (this.txt_oct.Text == "")
                    txt_oct.Text = "0.05";
                double parsedOct;
                if (!double.TryParse(this.txt_oct.Text, out parsedOct))
                {
                    this.txt_oct.Text = ((double)_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].QValue.Value / 100).ToString("f2");
                    return;
                }
                if ((int)(double.Parse(this.txt_oct.Text) * 100) > _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].QValue.max ||
                   (int)(double.Parse(this.txt_oct.Text) * 100) < _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].QValue.min)
                {
                    this.txt_oct.Text = ((double.Parse(_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].QValue.Value.ToString())) / 100).ToString("f2");
                    return;
                }
                else
                {
                    if (this.txt_oct.Text == "")
                    {
                        txt_oct.Text = "0.05";
                    }
                    else
                    {
                        if (double.Parse(this.txt_oct.Text) < 0.05)
                            txt_oct.Text = "0.05";
                    }
                    // "1.5" is stored as 150.
                    _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].QValue.Value = (int)(double.Parse(this.txt_oct.Text) * 100);
                }
                this.txt_oct.Text = ((double.Parse(_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].QValue.Value.ToString())) / 100).ToString("f2");
            }
        }

        /// <summary>
        /// Every key goes through GetNumberFormat first; Enter ('\r') then commits the box.
        /// </summary>
        void Tbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GetNumberFormat(sender, e);
            TextBox tbox = sender as TextBox;
            if (e.KeyChar == '\r')
            {
                ChangeBoxMsg(tbox);
            }
        }

        /// <summary>
        /// Restores the released image, chosen by whether the name contains "add".
        /// </summary>
        void Pic_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            if (pictureBox.Name.Contains("add"))
                pictureBox.BackgroundImage = Properties.Resources.add1;
            else
                pictureBox.BackgroundImage = Properties.Resources.del1;
        }

        /// <summary>
        /// Each press steps the selected filter by one raw unit: 0.1 Hz, 0.1 dB or 0.01 Q. Buttons
        /// are told apart by Name.
        /// </summary>
        void Pic_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            if (pictureBox.Name.Contains("add"))
                pictureBox.BackgroundImage = Properties.Resources.add2;
            else
                pictureBox.BackgroundImage = Properties.Resources.del2;
            if (pictureBox.Name == pic_freq_add.Name)
            {
                _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Freq.Value += 1;
            }
            else if (pictureBox.Name == pic_gain_add.Name)
            {
                _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Gain.Value += 1;
            }
            else if (pictureBox.Name == pic_oct_add.Name)
            {
                _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].QValue.Value += 1;
            }

            else if (pictureBox.Name == pic_freq_del.Name)
            {
                _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Freq.Value -= 1;
            }
            else if (pictureBox.Name == pic_gain_del.Name)
            {
                _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Gain.Value -= 1;
            }
            else if (pictureBox.Name == pic_oct_del.Name)
            {
                _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].QValue.Value -= 1;
            }
        }

        /// <summary>
        /// Clicking index label i selects filter i in the diagram, found by its position in
        /// _labelsEqIndex.
        /// </summary>
        void Lbl_MouseDown(object sender, MouseEventArgs e)
        {
            Label label = sender as Label;
            for (int i = 0; i < _labelsEqIndex.Count; i++)
            {
                if (_labelsEqIndex[i].Name == label.Name)
                {
                    this.peqDiagram_in.CurrentEQIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Only unselected labels (Tag false) return to gray; the selected one keeps its highlight.
        /// </summary>
        void Lbl_MouseLeave(object sender, EventArgs e)
        {
            Label label = sender as Label;
            if (label.Tag != null && (!(bool.Parse(label.Tag.ToString()))))
            {
                label.BackColor = Color.Gray;
            }
        }

        /// <summary>
        /// Only unselected labels get the hover colour.
        /// </summary>
        void Lbl_MouseEnter(object sender, EventArgs e)
        {
            Label label = sender as Label;
            if (label.Tag != null && (!(bool.Parse(label.Tag.ToString()))))
            {
                label.BackColor = Color.WhiteSmoke;
            }
        }


        /// <summary>
        /// Running x position used while UpFiterLoacation places the buttons.
        /// </summary>
        int startFilterX;
        /// <summary>
        /// Spreads the eight bypass buttons evenly between pic_enable and the reset button. With
        /// pic_enable.Right 230 and FlattenAll.Left 1059, the step is (1059 - 230 - 6) / 8 = 102
        /// and the buttons start at 233, 335, 437 and so on.
        /// </summary>
        void UpFiterLoacation()
        {
            startFilterX = pic_enable.Right + 3;
            int width = (checkedButton_FlattenAll.Left - pic_enable.Right - 6)/8;
            foreach (var item in _checkedButtonBypass)
            {
                item.Location=new Point(startFilterX,item.Top);
                startFilterX += width;
            }
        }

        void Chk_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Puts the arrow back to its closed image and closed state.
        /// </summary>
        private void Ctrl_LostFocus(object sender, EventArgs e)
        {
            (sender as PictureBox).BackgroundImage = Properties.Resources.down;
            (sender as PictureBox).Tag = false;
        }

        /// <summary>
        /// Left click toggles the arrow. When closed (Tag false), it shows the menu just under the
        /// drop-down panel at (2, height - 2) and marks it open; otherwise it marks it closed.
        /// Focus is taken so the arrow's LostFocus can reset it later.
        /// </summary>
        private void Ctrl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                PictureBox pictureBox = sender as PictureBox;
                pictureBox.BackColor = Color.Gray;
                pictureBox.Focus();
                var tag = pictureBox.Tag;
                if (tag is bool && (!(bool)tag))
                {
                    pictureBox.BackgroundImage = Properties.Resources.up;
                    pictureBox.Tag = true;
                    DrowItem_Type.Show(this.pnl_Type_DropDown, new Point(2, this.pnl_Type_DropDown.Height - 2));
                }
                else
                {
                    pictureBox.BackgroundImage = Properties.Resources.down;
                    pictureBox.Tag = false;
                }
            }
        }

        /// <summary>
        /// A PictureBox sender loses its hover colour; any other sender sets the arrow's foreground
        /// Image rather than its BackgroundImage.
        /// </summary>
        private void Ctrl_MouseLeave(object sender, EventArgs e)
        {

            if (sender is PictureBox)
            {
                (sender as PictureBox).BackColor = Color.Transparent;
            }
            else
            {
                this.pic_btn_freq.Image = Properties.Resources.down; 
            }
        }

        private void Ctrl_MouseEnter(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = Color.Gray;
        }

        /// <summary>
        /// When the bound data belongs to the displayed channel, shows the selected filter's values
        /// and type and highlights its index label in aqua (Tag true, others gray with Tag false).
        /// BangData then runs for the bound channel whether or not it is displayed.
        /// </summary>
        private void peqDiagram_CurrentEQIndexChanged(object sender, EventArgs e)
        {
            if (Index_In == _eqViewData.ChanNumber)
            {
                this.txt_Freq.Text = ((double)_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Freq.Value / 10).ToString("f1");
                this.txt_gain.Text = ((double)_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Gain.Value / 10).ToString("f1");
                this.txt_oct.Text = ((double)_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].QValue.Value / 100).ToString("f2");
                (this.levelTrackBar_Freq).Value = _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Freq;
                (this.levelTrackBar_Gain).Value = _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].Gain;
                (this.levelTrackBar_Oct).Value = _eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].QValue;
                // Maps the enum's name back to its typeVal index; an unrecognised name falls back
                // to 0 (PEQ).
                int currIndex = currSubtype(_eqViewData.EqParam.EQFilter[peqDiagram_in.CurrentEQIndex].SubType.Value.ToString());
                this.lbl_Freq_Text.Text = _typeName[currIndex];
                DrowItem_Type.Tag = currIndex;
                for (int i = 0; i < _labelsEqIndex.Count; i++)
                {
                    if (i == this.peqDiagram_in.CurrentEQIndex)
                    {
                        _labelsEqIndex[i].BackColor = Color.Aqua;
                        _labelsEqIndex[i].Tag = true;
                    }
                    else
                    {
                        _labelsEqIndex[i].BackColor = Color.Gray;
                        _labelsEqIndex[i].Tag = false;
                    }
                }
            }
            BangData(_eqViewData.ChanNumber);
        }

        /// <summary>
        /// Derives a channel index from how far the changed value's parameter CompileIndex lies
        /// past the first "INPEQ5" entry; a parameter three past it gives 3. BangData uses this as
        /// the channel key, so those compile indices must run consecutively per channel.
        /// </summary>
        int PropertyChanged_index(object sender)
        {
            INotifyValue val = sender as INotifyValue;
            int addrindex = DevManager.CurrentVertex.GetValueIndex(val).Param.CompileIndex - DevManager.CurrentVertex.DspParamDic["INPEQ5"][0].CompileIndex;
            return addrindex;
        }

        /// <summary>
        /// Copies every filter and ByPassAll from channel index to the other members of each gang
        /// group containing it. Nothing is copied when there are no groups or a channel paste is in
        /// progress. IsLoadSceneFile is raised during the copy and lowered on both exits, and
        /// exceptions are swallowed.
        /// </summary>
        void BangData(int index)
        {
            try
            {
                if (CtrlBase.Input_GangList.Count > 0 && (!IsPasteChnData))
                {
                    Dictionary<int, object> keyValues = keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inPeq.ToString()];
                    EqViewData curr_eqViewData = (EqViewData)keyValues[index];
                    DevManager.CurrentVertex.IsLoadSceneFile = true;
                    foreach (ArrayList item in CtrlBase.Input_GangList)
                    {
                        // A channel in several groups is copied into the members of each of them.
                        if (item.Contains(index))
                        {
                            foreach (int i in item)
                            {
                                // The source channel is skipped so it is not copied onto itself.
                                if (i != index)
                                {
                                    EqViewData eqViewData = (EqViewData)keyValues[i];
                                    for (int j = 0; j < curr_eqViewData.EqParam.EQFilter.Count; j++)
                                    {
                                        eqViewData.EqParam.EQFilter[j].Freq.Value = curr_eqViewData.EqParam.EQFilter[j].Freq.Value;
                                        eqViewData.EqParam.EQFilter[j].Gain.Value = curr_eqViewData.EqParam.EQFilter[j].Gain.Value;
                                        eqViewData.EqParam.EQFilter[j].QValue.Value = curr_eqViewData.EqParam.EQFilter[j].QValue.Value;
                                        eqViewData.EqParam.EQFilter[j].SubType.Value = curr_eqViewData.EqParam.EQFilter[j].SubType.Value;
                                        eqViewData.EqParam.EQFilter[j].ByPass.Value = curr_eqViewData.EqParam.EQFilter[j].ByPass.Value;
                                    }
                                    // ByPassAll is copied once per target, after its filters.
                                    eqViewData.EqParam.ByPassAll.Value = curr_eqViewData.EqParam.ByPassAll.Value;
                                }
                            }
                        }
                    }
                    DevManager.CurrentVertex.IsLoadSceneFile = false;
                }
            }
            catch
            {
                DevManager.CurrentVertex.IsLoadSceneFile = false;
            }
        }

        /// <summary>
        /// Scans every entry, so the last matching index wins; no match returns 0.
        /// </summary>
        int currSubtype(string strSubType)
        {
            int tag = 0;
            for (int i = 0; i < typeVal.Length; i++)
            {
                if (typeVal[i].ToString().Equals(strSubType))
                {
                    tag = i;
                }
            }
            return tag;
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container, which owns DrowItem_Type, before the
            // base disposal.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeqSetView1));
            this.DrowItem_Type = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_currEqIndex7 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex6 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex5 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex4 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex3 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex2 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex1 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex0 = new System.Windows.Forms.Label();
            this.txt_oct = new System.Windows.Forms.TextBox();
            this.pic_oct_add = new System.Windows.Forms.PictureBox();
            this.pic_oct_del = new System.Windows.Forms.PictureBox();
            this.levelTrackBar_Oct = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.lbl_oct = new System.Windows.Forms.Label();
            this.txt_gain = new System.Windows.Forms.TextBox();
            this.pic_gain_add = new System.Windows.Forms.PictureBox();
            this.pic_gain_del = new System.Windows.Forms.PictureBox();
            this.levelTrackBar_Gain = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.lbl_gain = new System.Windows.Forms.Label();
            this.txt_Freq = new System.Windows.Forms.TextBox();
            this.pnl_Type_DropDown = new System.Windows.Forms.Panel();
            this.pic_btn_freq = new System.Windows.Forms.PictureBox();
            this.lbl_Freq_Text = new System.Windows.Forms.Label();
            this.pnl_Hslope_DropDown = new System.Windows.Forms.Panel();
            this.lbl_Hslope_Text = new System.Windows.Forms.Label();
            this.pic_btn_Hslope = new System.Windows.Forms.PictureBox();
            this.pic_freq_add = new System.Windows.Forms.PictureBox();
            this.pic_freq_del = new System.Windows.Forms.PictureBox();
            this.levelTrackBar_Freq = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.lbl_freq = new System.Windows.Forms.Label();
            this.peqDiagram_in = new Ixdenex.gui.UserControls.Diagram.PeqDiagram();
            this.lbl_peq = new System.Windows.Forms.Label();
            this.lbl_disable = new System.Windows.Forms.Label();
            this.lbl_enable = new System.Windows.Forms.Label();
            this.pic_disable = new System.Windows.Forms.PictureBox();
            this.pic_enable = new System.Windows.Forms.PictureBox();
            this.checkedButton_ByPass7 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass6 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_FlattenAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass5 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass3 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass4 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass1 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass2 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass0 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPassAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_oct_add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_oct_del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_gain_add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_gain_del)).BeginInit();
            this.pnl_Type_DropDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_freq)).BeginInit();
            this.pnl_Hslope_DropDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_Hslope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_freq_add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_freq_del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_disable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_enable)).BeginInit();
            this.SuspendLayout();
            // 
            // DrowItem_Type
            // 
            this.DrowItem_Type.AutoSize = false;
            this.DrowItem_Type.BackColor = System.Drawing.Color.Black;
            this.DrowItem_Type.Name = "DrowItem_Type";
            this.DrowItem_Type.ShowImageMargin = false;
            this.DrowItem_Type.Size = new System.Drawing.Size(156, 26);
            this.DrowItem_Type.Tag = "0";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lbl_currEqIndex7);
            this.panel1.Controls.Add(this.lbl_currEqIndex6);
            this.panel1.Controls.Add(this.lbl_currEqIndex5);
            this.panel1.Controls.Add(this.lbl_currEqIndex4);
            this.panel1.Controls.Add(this.lbl_currEqIndex3);
            this.panel1.Controls.Add(this.lbl_currEqIndex2);
            this.panel1.Controls.Add(this.lbl_currEqIndex1);
            this.panel1.Controls.Add(this.lbl_currEqIndex0);
            this.panel1.Controls.Add(this.txt_oct);
            this.panel1.Controls.Add(this.pic_oct_add);
            this.panel1.Controls.Add(this.pic_oct_del);
            this.panel1.Controls.Add(this.levelTrackBar_Oct);
            this.panel1.Controls.Add(this.lbl_oct);
            this.panel1.Controls.Add(this.txt_gain);
            this.panel1.Controls.Add(this.pic_gain_add);
            this.panel1.Controls.Add(this.pic_gain_del);
            this.panel1.Controls.Add(this.levelTrackBar_Gain);
            this.panel1.Controls.Add(this.lbl_gain);
            this.panel1.Controls.Add(this.txt_Freq);
            this.panel1.Controls.Add(this.pnl_Type_DropDown);
            this.panel1.Controls.Add(this.pic_freq_add);
            this.panel1.Controls.Add(this.pic_freq_del);
            this.panel1.Controls.Add(this.levelTrackBar_Freq);
            this.panel1.Controls.Add(this.lbl_freq);
            this.panel1.Controls.Add(this.peqDiagram_in);
            this.panel1.Controls.Add(this.lbl_peq);
            this.panel1.Controls.Add(this.lbl_disable);
            this.panel1.Controls.Add(this.lbl_enable);
            this.panel1.Controls.Add(this.pic_disable);
            this.panel1.Controls.Add(this.pic_enable);
            this.panel1.Controls.Add(this.checkedButton_ByPass7);
            this.panel1.Controls.Add(this.checkedButton_ByPass6);
            this.panel1.Controls.Add(this.checkedButton_FlattenAll);
            this.panel1.Controls.Add(this.checkedButton_ByPass5);
            this.panel1.Controls.Add(this.checkedButton_ByPass3);
            this.panel1.Controls.Add(this.checkedButton_ByPass4);
            this.panel1.Controls.Add(this.checkedButton_ByPass1);
            this.panel1.Controls.Add(this.checkedButton_ByPass2);
            this.panel1.Controls.Add(this.checkedButton_ByPass0);
            this.panel1.Controls.Add(this.checkedButton_ByPassAll);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1192, 528);
            this.panel1.TabIndex = 202;
            // 
            // lbl_currEqIndex7
            // 
            this.lbl_currEqIndex7.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex7.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex7.Location = new System.Drawing.Point(938, 371);
            this.lbl_currEqIndex7.Name = "lbl_currEqIndex7";
            this.lbl_currEqIndex7.Size = new System.Drawing.Size(20, 20);
            this.lbl_currEqIndex7.TabIndex = 317;
            this.lbl_currEqIndex7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_currEqIndex6
            // 
            this.lbl_currEqIndex6.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex6.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex6.Location = new System.Drawing.Point(842, 371);
            this.lbl_currEqIndex6.Name = "lbl_currEqIndex6";
            this.lbl_currEqIndex6.Size = new System.Drawing.Size(20, 20);
            this.lbl_currEqIndex6.TabIndex = 316;
            this.lbl_currEqIndex6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_currEqIndex5
            // 
            this.lbl_currEqIndex5.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex5.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex5.Location = new System.Drawing.Point(737, 371);
            this.lbl_currEqIndex5.Name = "lbl_currEqIndex5";
            this.lbl_currEqIndex5.Size = new System.Drawing.Size(20, 20);
            this.lbl_currEqIndex5.TabIndex = 315;
            this.lbl_currEqIndex5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_currEqIndex4
            // 
            this.lbl_currEqIndex4.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex4.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex4.Location = new System.Drawing.Point(637, 371);
            this.lbl_currEqIndex4.Name = "lbl_currEqIndex4";
            this.lbl_currEqIndex4.Size = new System.Drawing.Size(20, 20);
            this.lbl_currEqIndex4.TabIndex = 314;
            this.lbl_currEqIndex4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_currEqIndex3
            // 
            this.lbl_currEqIndex3.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex3.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex3.Location = new System.Drawing.Point(537, 371);
            this.lbl_currEqIndex3.Name = "lbl_currEqIndex3";
            this.lbl_currEqIndex3.Size = new System.Drawing.Size(20, 20);
            this.lbl_currEqIndex3.TabIndex = 313;
            this.lbl_currEqIndex3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_currEqIndex2
            // 
            this.lbl_currEqIndex2.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex2.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex2.Location = new System.Drawing.Point(437, 371);
            this.lbl_currEqIndex2.Name = "lbl_currEqIndex2";
            this.lbl_currEqIndex2.Size = new System.Drawing.Size(20, 20);
            this.lbl_currEqIndex2.TabIndex = 312;
            this.lbl_currEqIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_currEqIndex1
            // 
            this.lbl_currEqIndex1.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex1.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex1.Location = new System.Drawing.Point(337, 371);
            this.lbl_currEqIndex1.Name = "lbl_currEqIndex1";
            this.lbl_currEqIndex1.Size = new System.Drawing.Size(20, 20);
            this.lbl_currEqIndex1.TabIndex = 311;
            this.lbl_currEqIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_currEqIndex0
            // 
            this.lbl_currEqIndex0.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex0.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex0.Location = new System.Drawing.Point(237, 371);
            this.lbl_currEqIndex0.Name = "lbl_currEqIndex0";
            this.lbl_currEqIndex0.Size = new System.Drawing.Size(20, 20);
            this.lbl_currEqIndex0.TabIndex = 310;
            this.lbl_currEqIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_oct
            // 
            this.txt_oct.Location = new System.Drawing.Point(943, 478);
            this.txt_oct.MaxLength = 4;
            this.txt_oct.Name = "txt_oct";
            this.txt_oct.Size = new System.Drawing.Size(100, 23);
            this.txt_oct.TabIndex = 265;
            // 
            // pic_oct_add
            // 
            this.pic_oct_add.BackgroundImage = global::Ixdenex.app.Properties.Resources.add1;
            this.pic_oct_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_oct_add.Location = new System.Drawing.Point(911, 476);
            this.pic_oct_add.Name = "pic_oct_add";
            this.pic_oct_add.Size = new System.Drawing.Size(26, 26);
            this.pic_oct_add.TabIndex = 263;
            this.pic_oct_add.TabStop = false;
            // 
            // pic_oct_del
            // 
            this.pic_oct_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
            this.pic_oct_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_oct_del.Location = new System.Drawing.Point(106, 476);
            this.pic_oct_del.Name = "pic_oct_del";
            this.pic_oct_del.Size = new System.Drawing.Size(26, 26);
            this.pic_oct_del.TabIndex = 262;
            this.pic_oct_del.TabStop = false;
            // 
            // levelTrackBar_Oct
            // 
            this.levelTrackBar_Oct.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Oct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Oct.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_Oct.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Oct.ButtonImage")));
            this.levelTrackBar_Oct.CausesValidation = false;
            this.levelTrackBar_Oct.ControlID = ((ushort)(0));
            this.levelTrackBar_Oct.CurrentValidValue = 0;
            this.levelTrackBar_Oct.CurrentValue = 12;
            this.levelTrackBar_Oct.DividedPoints = new int[] {
        5,
        400};
            this.levelTrackBar_Oct.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Oct.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Oct.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Oct.IsButtonRec = false;
            this.levelTrackBar_Oct.IsExternalPaint = false;
            this.levelTrackBar_Oct.IsOnButtonLocation = false;
            this.levelTrackBar_Oct.IsSetp = false;
            this.levelTrackBar_Oct.IsShowGroupPoint = false;
            this.levelTrackBar_Oct.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Oct.Location = new System.Drawing.Point(141, 480);
            this.levelTrackBar_Oct.MarkAlign = Ixdenex.gui.Lib.MarkAlign.MiddleCentre;
            this.levelTrackBar_Oct.MarkWidth = 30;
            this.levelTrackBar_Oct.MaxValue = 400;
            this.levelTrackBar_Oct.MinValue = 5;
            this.levelTrackBar_Oct.MyText = "";
            this.levelTrackBar_Oct.Name = "levelTrackBar_Oct";
            this.levelTrackBar_Oct.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Oct.Size = new System.Drawing.Size(760, 20);
            this.levelTrackBar_Oct.TabIndex = 261;
            this.levelTrackBar_Oct.Text = "levelTrackBar3";
            this.levelTrackBar_Oct.ValueDecimalOffset = (short)1;
            // 
            // lbl_oct
            // 
            this.lbl_oct.Location = new System.Drawing.Point(29, 479);
            this.lbl_oct.Name = "lbl_oct";
            this.lbl_oct.Size = new System.Drawing.Size(100, 18);
            this.lbl_oct.TabIndex = 260;
            this.lbl_oct.Text = "带宽";
            this.lbl_oct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_gain
            // 
            this.txt_gain.Location = new System.Drawing.Point(943, 442);
            this.txt_gain.MaxLength = 5;
            this.txt_gain.Name = "txt_gain";
            this.txt_gain.Size = new System.Drawing.Size(100, 23);
            this.txt_gain.TabIndex = 259;
            // 
            // pic_gain_add
            // 
            this.pic_gain_add.BackgroundImage = global::Ixdenex.app.Properties.Resources.add1;
            this.pic_gain_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_gain_add.Location = new System.Drawing.Point(911, 440);
            this.pic_gain_add.Name = "pic_gain_add";
            this.pic_gain_add.Size = new System.Drawing.Size(26, 26);
            this.pic_gain_add.TabIndex = 257;
            this.pic_gain_add.TabStop = false;
            // 
            // pic_gain_del
            // 
            this.pic_gain_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
            this.pic_gain_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_gain_del.Location = new System.Drawing.Point(106, 440);
            this.pic_gain_del.Name = "pic_gain_del";
            this.pic_gain_del.Size = new System.Drawing.Size(26, 26);
            this.pic_gain_del.TabIndex = 256;
            this.pic_gain_del.TabStop = false;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_Gain.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Gain.ButtonImage")));
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.DividedPoints = new int[] {
        -150,
        150};
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(141, 444);
            this.levelTrackBar_Gain.MarkAlign = Ixdenex.gui.Lib.MarkAlign.MiddleCentre;
            this.levelTrackBar_Gain.MarkWidth = 30;
            this.levelTrackBar_Gain.MaxValue = 150;
            this.levelTrackBar_Gain.MinValue = -150;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(760, 20);
            this.levelTrackBar_Gain.TabIndex = 255;
            this.levelTrackBar_Gain.Text = "levelTrackBar2";
            this.levelTrackBar_Gain.ValueDecimalOffset = (short)1;
            // 
            // lbl_gain
            // 
            this.lbl_gain.Location = new System.Drawing.Point(29, 443);
            this.lbl_gain.Name = "lbl_gain";
            this.lbl_gain.Size = new System.Drawing.Size(100, 18);
            this.lbl_gain.TabIndex = 254;
            this.lbl_gain.Text = "增益";
            this.lbl_gain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Freq
            // 
            this.txt_Freq.Location = new System.Drawing.Point(943, 406);
            this.txt_Freq.MaxLength = 7;
            this.txt_Freq.Name = "txt_Freq";
            this.txt_Freq.Size = new System.Drawing.Size(100, 23);
            this.txt_Freq.TabIndex = 253;
            // 
            // pnl_Type_DropDown
            // 
            this.pnl_Type_DropDown.BackgroundImage = global::Ixdenex.app.Properties.Resources.comboxBack;
            this.pnl_Type_DropDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_Type_DropDown.Controls.Add(this.pic_btn_freq);
            this.pnl_Type_DropDown.Controls.Add(this.lbl_Freq_Text);
            this.pnl_Type_DropDown.Controls.Add(this.pnl_Hslope_DropDown);
            this.pnl_Type_DropDown.Location = new System.Drawing.Point(1059, 404);
            this.pnl_Type_DropDown.Name = "pnl_Type_DropDown";
            this.pnl_Type_DropDown.Size = new System.Drawing.Size(100, 30);
            this.pnl_Type_DropDown.TabIndex = 251;
            // 
            // pic_btn_freq
            // 
            this.pic_btn_freq.BackColor = System.Drawing.Color.Transparent;
            this.pic_btn_freq.BackgroundImage = global::Ixdenex.app.Properties.Resources.down;
            this.pic_btn_freq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_btn_freq.Location = new System.Drawing.Point(73, 2);
            this.pic_btn_freq.Name = "pic_btn_freq";
            this.pic_btn_freq.Size = new System.Drawing.Size(25, 25);
            this.pic_btn_freq.TabIndex = 197;
            this.pic_btn_freq.TabStop = false;
            // 
            // lbl_Freq_Text
            // 
            this.lbl_Freq_Text.ForeColor = System.Drawing.Color.Black;
            this.lbl_Freq_Text.Location = new System.Drawing.Point(6, 4);
            this.lbl_Freq_Text.Name = "lbl_Freq_Text";
            this.lbl_Freq_Text.Size = new System.Drawing.Size(63, 21);
            this.lbl_Freq_Text.TabIndex = 1;
            this.lbl_Freq_Text.Tag = "3";
            this.lbl_Freq_Text.Text = "PEQ";
            this.lbl_Freq_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Hslope_DropDown
            // 
            this.pnl_Hslope_DropDown.BackgroundImage = global::Ixdenex.app.Properties.Resources.comboxBack;
            this.pnl_Hslope_DropDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_Hslope_DropDown.Controls.Add(this.lbl_Hslope_Text);
            this.pnl_Hslope_DropDown.Controls.Add(this.pic_btn_Hslope);
            this.pnl_Hslope_DropDown.Location = new System.Drawing.Point(128, -4);
            this.pnl_Hslope_DropDown.Name = "pnl_Hslope_DropDown";
            this.pnl_Hslope_DropDown.Size = new System.Drawing.Size(100, 25);
            this.pnl_Hslope_DropDown.TabIndex = 196;
            // 
            // lbl_Hslope_Text
            // 
            this.lbl_Hslope_Text.ForeColor = System.Drawing.Color.Black;
            this.lbl_Hslope_Text.Location = new System.Drawing.Point(4, 1);
            this.lbl_Hslope_Text.Name = "lbl_Hslope_Text";
            this.lbl_Hslope_Text.Size = new System.Drawing.Size(63, 21);
            this.lbl_Hslope_Text.TabIndex = 1;
            this.lbl_Hslope_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pic_btn_Hslope
            // 
            this.pic_btn_Hslope.Image = global::Ixdenex.app.Properties.Resources.down;
            this.pic_btn_Hslope.Location = new System.Drawing.Point(74, 0);
            this.pic_btn_Hslope.Name = "pic_btn_Hslope";
            this.pic_btn_Hslope.Size = new System.Drawing.Size(25, 25);
            this.pic_btn_Hslope.TabIndex = 0;
            this.pic_btn_Hslope.TabStop = false;
            // 
            // pic_freq_add
            // 
            this.pic_freq_add.BackgroundImage = global::Ixdenex.app.Properties.Resources.add1;
            this.pic_freq_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_freq_add.Location = new System.Drawing.Point(911, 404);
            this.pic_freq_add.Name = "pic_freq_add";
            this.pic_freq_add.Size = new System.Drawing.Size(26, 26);
            this.pic_freq_add.TabIndex = 250;
            this.pic_freq_add.TabStop = false;
            // 
            // pic_freq_del
            // 
            this.pic_freq_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
            this.pic_freq_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_freq_del.Location = new System.Drawing.Point(106, 404);
            this.pic_freq_del.Name = "pic_freq_del";
            this.pic_freq_del.Size = new System.Drawing.Size(26, 26);
            this.pic_freq_del.TabIndex = 249;
            this.pic_freq_del.TabStop = false;
            // 
            // levelTrackBar_Freq
            // 
            this.levelTrackBar_Freq.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Freq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Freq.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_Freq.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Freq.ButtonImage")));
            this.levelTrackBar_Freq.CausesValidation = false;
            this.levelTrackBar_Freq.ControlID = ((ushort)(0));
            this.levelTrackBar_Freq.CurrentValidValue = 0;
            this.levelTrackBar_Freq.CurrentValue = 12;
            this.levelTrackBar_Freq.DividedPoints = new int[] {
        200,
        200000};
            this.levelTrackBar_Freq.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Freq.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Freq.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Freq.IsButtonRec = false;
            this.levelTrackBar_Freq.IsExternalPaint = false;
            this.levelTrackBar_Freq.IsOnButtonLocation = false;
            this.levelTrackBar_Freq.IsSetp = false;
            this.levelTrackBar_Freq.IsShowGroupPoint = false;
            this.levelTrackBar_Freq.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Freq.Location = new System.Drawing.Point(141, 408);
            this.levelTrackBar_Freq.MarkAlign = Ixdenex.gui.Lib.MarkAlign.MiddleCentre;
            this.levelTrackBar_Freq.MarkWidth = 30;
            this.levelTrackBar_Freq.MaxValue = 200000;
            this.levelTrackBar_Freq.MinValue = 200;
            this.levelTrackBar_Freq.MyText = "";
            this.levelTrackBar_Freq.Name = "levelTrackBar_Freq";
            this.levelTrackBar_Freq.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Freq.Size = new System.Drawing.Size(760, 20);
            this.levelTrackBar_Freq.TabIndex = 248;
            this.levelTrackBar_Freq.Text = "levelTrackBar1";
            this.levelTrackBar_Freq.ValueDecimalOffset = (short)1;
            // 
            // lbl_freq
            // 
            this.lbl_freq.Location = new System.Drawing.Point(29, 407);
            this.lbl_freq.Name = "lbl_freq";
            this.lbl_freq.Size = new System.Drawing.Size(100, 18);
            this.lbl_freq.TabIndex = 247;
            this.lbl_freq.Text = "频率";
            this.lbl_freq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // peqDiagram_in
            // 
            this.peqDiagram_in.ActivedFilter = 0;
            this.peqDiagram_in.AllBypass = false;
            this.peqDiagram_in.BgMargin = new System.Windows.Forms.Padding(32, 8, 52, 18);
            this.peqDiagram_in.CurrentEQIndex = 0;
            this.peqDiagram_in.Filter = "200,-12,2;600,12,20;1000,12,20;2000,0,20;";
            this.peqDiagram_in.FilterNum = 5;
            this.peqDiagram_in.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.peqDiagram_in.GridBackColor = System.Drawing.Color.Transparent;
            this.peqDiagram_in.GridBackImage = ((System.Drawing.Image)(resources.GetObject("peqDiagram_in.GridBackImage")));
            this.peqDiagram_in.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(71)))), ((int)(((byte)(70)))));
            this.peqDiagram_in.GridNotMarkWidth = 4;
            this.peqDiagram_in.GridPadding = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.peqDiagram_in.HBypass = false;
            this.peqDiagram_in.HFilterType = Ixdenex.gui.UserControls.FilterType.PEQ;
            this.peqDiagram_in.HighFrep = 0D;
            this.peqDiagram_in.HighOct = ((short)(0));
            this.peqDiagram_in.LBypass = false;
            this.peqDiagram_in.LFilterType = Ixdenex.gui.UserControls.FilterType.PEQ;
            this.peqDiagram_in.LineColor = System.Drawing.Color.Maroon;
            this.peqDiagram_in.Location = new System.Drawing.Point(14, 48);
            this.peqDiagram_in.LowFrep = 0D;
            this.peqDiagram_in.LowOct = ((short)(0));
            this.peqDiagram_in.MarkAround = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.peqDiagram_in.MarkPadding = new System.Windows.Forms.Padding(25, 20, 25, 20);
            this.peqDiagram_in.MaxFre = 32000;
            this.peqDiagram_in.Name = "peqDiagram_in";
            this.peqDiagram_in.PeqParam = null;
            this.peqDiagram_in.Size = new System.Drawing.Size(1274, 262);
            this.peqDiagram_in.TabIndex = 246;
            this.peqDiagram_in.TabStop = false;
            // 
            // lbl_peq
            // 
            this.lbl_peq.Location = new System.Drawing.Point(10, 10);
            this.lbl_peq.Name = "lbl_peq";
            this.lbl_peq.Size = new System.Drawing.Size(120, 20);
            this.lbl_peq.TabIndex = 245;
            this.lbl_peq.Text = "均衡器";
            this.lbl_peq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_disable
            // 
            this.lbl_disable.Location = new System.Drawing.Point(145, 357);
            this.lbl_disable.Name = "lbl_disable";
            this.lbl_disable.Size = new System.Drawing.Size(59, 18);
            this.lbl_disable.TabIndex = 240;
            this.lbl_disable.Text = "关闭";
            this.lbl_disable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_disable.Visible = false;
            // 
            // lbl_enable
            // 
            this.lbl_enable.Location = new System.Drawing.Point(145, 330);
            this.lbl_enable.Name = "lbl_enable";
            this.lbl_enable.Size = new System.Drawing.Size(59, 18);
            this.lbl_enable.TabIndex = 239;
            this.lbl_enable.Text = "开启";
            this.lbl_enable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_enable.Visible = false;
            // 
            // pic_disable
            // 
            this.pic_disable.BackgroundImage = global::Ixdenex.app.Properties.Resources.disable;
            this.pic_disable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_disable.Location = new System.Drawing.Point(210, 360);
            this.pic_disable.Name = "pic_disable";
            this.pic_disable.Size = new System.Drawing.Size(20, 10);
            this.pic_disable.TabIndex = 238;
            this.pic_disable.TabStop = false;
            this.pic_disable.Visible = false;
            // 
            // pic_enable
            // 
            this.pic_enable.BackgroundImage = global::Ixdenex.app.Properties.Resources.enable;
            this.pic_enable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_enable.Location = new System.Drawing.Point(210, 333);
            this.pic_enable.Name = "pic_enable";
            this.pic_enable.Size = new System.Drawing.Size(20, 10);
            this.pic_enable.TabIndex = 230;
            this.pic_enable.TabStop = false;
            this.pic_enable.Visible = false;
            // 
            // checkedButton_ByPass7
            // 
            this.checkedButton_ByPass7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass7.Checked = true;
            this.checkedButton_ByPass7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass7.CheckedBackPic")));
            this.checkedButton_ByPass7.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass7.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass7.CheckText = null;
            this.checkedButton_ByPass7.ControlID = ((ushort)(0));
            this.checkedButton_ByPass7.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass7.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass7.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass7.DefalutImg")));
            this.checkedButton_ByPass7.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass7.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass7.DownImg")));
            this.checkedButton_ByPass7.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass7.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass7.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass7.ImageLeftRightSpiltWidth = ((short)(5));
            this.checkedButton_ByPass7.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass7.IsChangeDownColor = false;
            this.checkedButton_ByPass7.IsChangeImage = false;
            this.checkedButton_ByPass7.IsChangeMvColor = true;
            this.checkedButton_ByPass7.IsExternalPaint = false;
            this.checkedButton_ByPass7.IsSetp = false;
            this.checkedButton_ByPass7.IsShowDownArr = false;
            this.checkedButton_ByPass7.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass7.Location = new System.Drawing.Point(903, 328);
            this.checkedButton_ByPass7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass7.MyText = "滤波器8";
            this.checkedButton_ByPass7.Name = "checkedButton_ByPass7";
            this.checkedButton_ByPass7.ShowCheckedPic = true;
            this.checkedButton_ByPass7.ShowMytext = true;
            this.checkedButton_ByPass7.ShowPic = true;
            this.checkedButton_ByPass7.ShowRound = false;
            this.checkedButton_ByPass7.ShowText = true;
            this.checkedButton_ByPass7.Size = new System.Drawing.Size(94, 30);
            this.checkedButton_ByPass7.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass7.TabIndex = 213;
            this.checkedButton_ByPass7.Text = "checkedButton1";
            this.checkedButton_ByPass7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass7.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass7.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass7.UnCheckedBackPic")));
            this.checkedButton_ByPass7.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass7.UnCheckFontColor = System.Drawing.Color.White;
            this.checkedButton_ByPass7.UnCheckText = null;
            this.checkedButton_ByPass7.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass7.UnEnabledColors = null;
            this.checkedButton_ByPass7.UnEnablePic = null;
            this.checkedButton_ByPass7.UnEnableText = null;
            // 
            // checkedButton_ByPass6
            // 
            this.checkedButton_ByPass6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass6.Checked = true;
            this.checkedButton_ByPass6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass6.CheckedBackPic")));
            this.checkedButton_ByPass6.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass6.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass6.CheckText = null;
            this.checkedButton_ByPass6.ControlID = ((ushort)(0));
            this.checkedButton_ByPass6.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass6.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass6.DefalutImg")));
            this.checkedButton_ByPass6.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass6.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass6.DownImg")));
            this.checkedButton_ByPass6.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass6.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass6.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass6.ImageLeftRightSpiltWidth = ((short)(5));
            this.checkedButton_ByPass6.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass6.IsChangeDownColor = false;
            this.checkedButton_ByPass6.IsChangeImage = false;
            this.checkedButton_ByPass6.IsChangeMvColor = true;
            this.checkedButton_ByPass6.IsExternalPaint = false;
            this.checkedButton_ByPass6.IsSetp = false;
            this.checkedButton_ByPass6.IsShowDownArr = false;
            this.checkedButton_ByPass6.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass6.Location = new System.Drawing.Point(803, 328);
            this.checkedButton_ByPass6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass6.MyText = "滤波器7";
            this.checkedButton_ByPass6.Name = "checkedButton_ByPass6";
            this.checkedButton_ByPass6.ShowCheckedPic = true;
            this.checkedButton_ByPass6.ShowMytext = true;
            this.checkedButton_ByPass6.ShowPic = true;
            this.checkedButton_ByPass6.ShowRound = false;
            this.checkedButton_ByPass6.ShowText = true;
            this.checkedButton_ByPass6.Size = new System.Drawing.Size(94, 30);
            this.checkedButton_ByPass6.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass6.TabIndex = 212;
            this.checkedButton_ByPass6.Text = "checkedButton1";
            this.checkedButton_ByPass6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass6.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass6.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass6.UnCheckedBackPic")));
            this.checkedButton_ByPass6.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass6.UnCheckFontColor = System.Drawing.Color.White;
            this.checkedButton_ByPass6.UnCheckText = null;
            this.checkedButton_ByPass6.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass6.UnEnabledColors = null;
            this.checkedButton_ByPass6.UnEnablePic = null;
            this.checkedButton_ByPass6.UnEnableText = null;
            // 
            // checkedButton_FlattenAll
            // 
            this.checkedButton_FlattenAll.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_FlattenAll.Checked = false;
            this.checkedButton_FlattenAll.CheckedBackPic = global::Ixdenex.app.Properties.Resources.btnback2;
            this.checkedButton_FlattenAll.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.CheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_FlattenAll.CheckText = null;
            this.checkedButton_FlattenAll.ControlID = ((ushort)(0));
            this.checkedButton_FlattenAll.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_FlattenAll.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_FlattenAll.DefalutImg = global::Ixdenex.app.Properties.Resources.btn1;
            this.checkedButton_FlattenAll.DownColor = System.Drawing.Color.Red;
            this.checkedButton_FlattenAll.DownImg = global::Ixdenex.app.Properties.Resources.btn3;
            this.checkedButton_FlattenAll.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_FlattenAll.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_FlattenAll.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_FlattenAll.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.ImageLeftRightSpiltWidth = ((short)(5));
            this.checkedButton_FlattenAll.IsAutoSpiltStretchGB = true;
            this.checkedButton_FlattenAll.IsChangeDownColor = false;
            this.checkedButton_FlattenAll.IsChangeImage = false;
            this.checkedButton_FlattenAll.IsChangeMvColor = true;
            this.checkedButton_FlattenAll.IsExternalPaint = false;
            this.checkedButton_FlattenAll.IsSetp = false;
            this.checkedButton_FlattenAll.IsShowDownArr = false;
            this.checkedButton_FlattenAll.LinkControlID = ((ushort)(0));
            this.checkedButton_FlattenAll.Location = new System.Drawing.Point(1059, 328);
            this.checkedButton_FlattenAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_FlattenAll.MyText = "复位";
            this.checkedButton_FlattenAll.Name = "checkedButton_FlattenAll";
            this.checkedButton_FlattenAll.ShowCheckedPic = true;
            this.checkedButton_FlattenAll.ShowMytext = true;
            this.checkedButton_FlattenAll.ShowPic = true;
            this.checkedButton_FlattenAll.ShowRound = false;
            this.checkedButton_FlattenAll.ShowText = true;
            this.checkedButton_FlattenAll.Size = new System.Drawing.Size(100, 40);
            this.checkedButton_FlattenAll.StartColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.TabIndex = 211;
            this.checkedButton_FlattenAll.Text = "checkedButton1";
            this.checkedButton_FlattenAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_FlattenAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_FlattenAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_FlattenAll.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.btnback;
            this.checkedButton_FlattenAll.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.UnCheckText = null;
            this.checkedButton_FlattenAll.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_FlattenAll.UnEnabledColors = null;
            this.checkedButton_FlattenAll.UnEnablePic = null;
            this.checkedButton_FlattenAll.UnEnableText = null;
            // 
            // checkedButton_ByPass5
            // 
            this.checkedButton_ByPass5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass5.Checked = true;
            this.checkedButton_ByPass5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass5.CheckedBackPic")));
            this.checkedButton_ByPass5.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass5.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass5.CheckText = null;
            this.checkedButton_ByPass5.ControlID = ((ushort)(0));
            this.checkedButton_ByPass5.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass5.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass5.DefalutImg")));
            this.checkedButton_ByPass5.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass5.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass5.DownImg")));
            this.checkedButton_ByPass5.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass5.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass5.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass5.ImageLeftRightSpiltWidth = ((short)(5));
            this.checkedButton_ByPass5.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass5.IsChangeDownColor = false;
            this.checkedButton_ByPass5.IsChangeImage = false;
            this.checkedButton_ByPass5.IsChangeMvColor = true;
            this.checkedButton_ByPass5.IsExternalPaint = false;
            this.checkedButton_ByPass5.IsSetp = false;
            this.checkedButton_ByPass5.IsShowDownArr = false;
            this.checkedButton_ByPass5.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass5.Location = new System.Drawing.Point(703, 328);
            this.checkedButton_ByPass5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass5.MyText = "滤波器6";
            this.checkedButton_ByPass5.Name = "checkedButton_ByPass5";
            this.checkedButton_ByPass5.ShowCheckedPic = true;
            this.checkedButton_ByPass5.ShowMytext = true;
            this.checkedButton_ByPass5.ShowPic = true;
            this.checkedButton_ByPass5.ShowRound = false;
            this.checkedButton_ByPass5.ShowText = true;
            this.checkedButton_ByPass5.Size = new System.Drawing.Size(94, 30);
            this.checkedButton_ByPass5.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass5.TabIndex = 210;
            this.checkedButton_ByPass5.Text = "checkedButton1";
            this.checkedButton_ByPass5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass5.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass5.UnCheckedBackPic")));
            this.checkedButton_ByPass5.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass5.UnCheckFontColor = System.Drawing.Color.White;
            this.checkedButton_ByPass5.UnCheckText = null;
            this.checkedButton_ByPass5.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass5.UnEnabledColors = null;
            this.checkedButton_ByPass5.UnEnablePic = null;
            this.checkedButton_ByPass5.UnEnableText = null;
            // 
            // checkedButton_ByPass3
            // 
            this.checkedButton_ByPass3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass3.Checked = true;
            this.checkedButton_ByPass3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.CheckedBackPic")));
            this.checkedButton_ByPass3.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass3.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass3.CheckText = null;
            this.checkedButton_ByPass3.ControlID = ((ushort)(0));
            this.checkedButton_ByPass3.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass3.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.DefalutImg")));
            this.checkedButton_ByPass3.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass3.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.DownImg")));
            this.checkedButton_ByPass3.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass3.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass3.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass3.ImageLeftRightSpiltWidth = ((short)(5));
            this.checkedButton_ByPass3.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass3.IsChangeDownColor = false;
            this.checkedButton_ByPass3.IsChangeImage = false;
            this.checkedButton_ByPass3.IsChangeMvColor = true;
            this.checkedButton_ByPass3.IsExternalPaint = false;
            this.checkedButton_ByPass3.IsSetp = false;
            this.checkedButton_ByPass3.IsShowDownArr = false;
            this.checkedButton_ByPass3.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass3.Location = new System.Drawing.Point(503, 328);
            this.checkedButton_ByPass3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass3.MyText = "滤波器4";
            this.checkedButton_ByPass3.Name = "checkedButton_ByPass3";
            this.checkedButton_ByPass3.ShowCheckedPic = true;
            this.checkedButton_ByPass3.ShowMytext = true;
            this.checkedButton_ByPass3.ShowPic = true;
            this.checkedButton_ByPass3.ShowRound = false;
            this.checkedButton_ByPass3.ShowText = true;
            this.checkedButton_ByPass3.Size = new System.Drawing.Size(94, 30);
            this.checkedButton_ByPass3.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass3.TabIndex = 209;
            this.checkedButton_ByPass3.Text = "checkedButton1";
            this.checkedButton_ByPass3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass3.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.UnCheckedBackPic")));
            this.checkedButton_ByPass3.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass3.UnCheckFontColor = System.Drawing.Color.White;
            this.checkedButton_ByPass3.UnCheckText = null;
            this.checkedButton_ByPass3.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass3.UnEnabledColors = null;
            this.checkedButton_ByPass3.UnEnablePic = null;
            this.checkedButton_ByPass3.UnEnableText = null;
            // 
            // checkedButton_ByPass4
            // 
            this.checkedButton_ByPass4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass4.Checked = true;
            this.checkedButton_ByPass4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.CheckedBackPic")));
            this.checkedButton_ByPass4.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass4.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass4.CheckText = null;
            this.checkedButton_ByPass4.ControlID = ((ushort)(0));
            this.checkedButton_ByPass4.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass4.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.DefalutImg")));
            this.checkedButton_ByPass4.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass4.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.DownImg")));
            this.checkedButton_ByPass4.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass4.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass4.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass4.ImageLeftRightSpiltWidth = ((short)(5));
            this.checkedButton_ByPass4.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass4.IsChangeDownColor = false;
            this.checkedButton_ByPass4.IsChangeImage = false;
            this.checkedButton_ByPass4.IsChangeMvColor = true;
            this.checkedButton_ByPass4.IsExternalPaint = false;
            this.checkedButton_ByPass4.IsSetp = false;
            this.checkedButton_ByPass4.IsShowDownArr = false;
            this.checkedButton_ByPass4.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass4.Location = new System.Drawing.Point(603, 328);
            this.checkedButton_ByPass4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass4.MyText = "滤波器5";
            this.checkedButton_ByPass4.Name = "checkedButton_ByPass4";
            this.checkedButton_ByPass4.ShowCheckedPic = true;
            this.checkedButton_ByPass4.ShowMytext = true;
            this.checkedButton_ByPass4.ShowPic = true;
            this.checkedButton_ByPass4.ShowRound = false;
            this.checkedButton_ByPass4.ShowText = true;
            this.checkedButton_ByPass4.Size = new System.Drawing.Size(94, 30);
            this.checkedButton_ByPass4.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass4.TabIndex = 208;
            this.checkedButton_ByPass4.Text = "checkedButton1";
            this.checkedButton_ByPass4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass4.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.UnCheckedBackPic")));
            this.checkedButton_ByPass4.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass4.UnCheckFontColor = System.Drawing.Color.White;
            this.checkedButton_ByPass4.UnCheckText = null;
            this.checkedButton_ByPass4.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass4.UnEnabledColors = null;
            this.checkedButton_ByPass4.UnEnablePic = null;
            this.checkedButton_ByPass4.UnEnableText = null;
            // 
            // checkedButton_ByPass1
            // 
            this.checkedButton_ByPass1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass1.Checked = true;
            this.checkedButton_ByPass1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.CheckedBackPic")));
            this.checkedButton_ByPass1.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass1.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass1.CheckText = null;
            this.checkedButton_ByPass1.ControlID = ((ushort)(0));
            this.checkedButton_ByPass1.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass1.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.DefalutImg")));
            this.checkedButton_ByPass1.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass1.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.DownImg")));
            this.checkedButton_ByPass1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass1.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass1.ImageLeftRightSpiltWidth = ((short)(5));
            this.checkedButton_ByPass1.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass1.IsChangeDownColor = false;
            this.checkedButton_ByPass1.IsChangeImage = false;
            this.checkedButton_ByPass1.IsChangeMvColor = true;
            this.checkedButton_ByPass1.IsExternalPaint = false;
            this.checkedButton_ByPass1.IsSetp = false;
            this.checkedButton_ByPass1.IsShowDownArr = false;
            this.checkedButton_ByPass1.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass1.Location = new System.Drawing.Point(303, 328);
            this.checkedButton_ByPass1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass1.MyText = "滤波器2";
            this.checkedButton_ByPass1.Name = "checkedButton_ByPass1";
            this.checkedButton_ByPass1.ShowCheckedPic = true;
            this.checkedButton_ByPass1.ShowMytext = true;
            this.checkedButton_ByPass1.ShowPic = true;
            this.checkedButton_ByPass1.ShowRound = false;
            this.checkedButton_ByPass1.ShowText = true;
            this.checkedButton_ByPass1.Size = new System.Drawing.Size(94, 30);
            this.checkedButton_ByPass1.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass1.TabIndex = 207;
            this.checkedButton_ByPass1.Text = "checkedButton1";
            this.checkedButton_ByPass1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.UnCheckedBackPic")));
            this.checkedButton_ByPass1.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass1.UnCheckFontColor = System.Drawing.Color.White;
            this.checkedButton_ByPass1.UnCheckText = null;
            this.checkedButton_ByPass1.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass1.UnEnabledColors = null;
            this.checkedButton_ByPass1.UnEnablePic = null;
            this.checkedButton_ByPass1.UnEnableText = null;
            // 
            // checkedButton_ByPass2
            // 
            this.checkedButton_ByPass2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass2.Checked = true;
            this.checkedButton_ByPass2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.CheckedBackPic")));
            this.checkedButton_ByPass2.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass2.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass2.CheckText = null;
            this.checkedButton_ByPass2.ControlID = ((ushort)(0));
            this.checkedButton_ByPass2.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass2.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.DefalutImg")));
            this.checkedButton_ByPass2.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass2.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.DownImg")));
            this.checkedButton_ByPass2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass2.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass2.ImageLeftRightSpiltWidth = ((short)(5));
            this.checkedButton_ByPass2.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass2.IsChangeDownColor = false;
            this.checkedButton_ByPass2.IsChangeImage = false;
            this.checkedButton_ByPass2.IsChangeMvColor = true;
            this.checkedButton_ByPass2.IsExternalPaint = false;
            this.checkedButton_ByPass2.IsSetp = false;
            this.checkedButton_ByPass2.IsShowDownArr = false;
            this.checkedButton_ByPass2.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass2.Location = new System.Drawing.Point(403, 328);
            this.checkedButton_ByPass2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass2.MyText = "滤波器3";
            this.checkedButton_ByPass2.Name = "checkedButton_ByPass2";
            this.checkedButton_ByPass2.ShowCheckedPic = true;
            this.checkedButton_ByPass2.ShowMytext = true;
            this.checkedButton_ByPass2.ShowPic = true;
            this.checkedButton_ByPass2.ShowRound = false;
            this.checkedButton_ByPass2.ShowText = true;
            this.checkedButton_ByPass2.Size = new System.Drawing.Size(94, 30);
            this.checkedButton_ByPass2.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass2.TabIndex = 206;
            this.checkedButton_ByPass2.Text = "checkedButton1";
            this.checkedButton_ByPass2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.UnCheckedBackPic")));
            this.checkedButton_ByPass2.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass2.UnCheckFontColor = System.Drawing.Color.White;
            this.checkedButton_ByPass2.UnCheckText = null;
            this.checkedButton_ByPass2.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass2.UnEnabledColors = null;
            this.checkedButton_ByPass2.UnEnablePic = null;
            this.checkedButton_ByPass2.UnEnableText = null;
            // 
            // checkedButton_ByPass0
            // 
            this.checkedButton_ByPass0.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass0.Checked = true;
            this.checkedButton_ByPass0.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.CheckedBackPic")));
            this.checkedButton_ByPass0.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass0.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass0.CheckText = null;
            this.checkedButton_ByPass0.ControlID = ((ushort)(0));
            this.checkedButton_ByPass0.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass0.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass0.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.DefalutImg")));
            this.checkedButton_ByPass0.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass0.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.DownImg")));
            this.checkedButton_ByPass0.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass0.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass0.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass0.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass0.ImageLeftRightSpiltWidth = ((short)(5));
            this.checkedButton_ByPass0.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass0.IsChangeDownColor = false;
            this.checkedButton_ByPass0.IsChangeImage = false;
            this.checkedButton_ByPass0.IsChangeMvColor = true;
            this.checkedButton_ByPass0.IsExternalPaint = false;
            this.checkedButton_ByPass0.IsSetp = false;
            this.checkedButton_ByPass0.IsShowDownArr = false;
            this.checkedButton_ByPass0.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass0.Location = new System.Drawing.Point(203, 328);
            this.checkedButton_ByPass0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass0.MyText = "滤波器1";
            this.checkedButton_ByPass0.Name = "checkedButton_ByPass0";
            this.checkedButton_ByPass0.ShowCheckedPic = true;
            this.checkedButton_ByPass0.ShowMytext = true;
            this.checkedButton_ByPass0.ShowPic = true;
            this.checkedButton_ByPass0.ShowRound = false;
            this.checkedButton_ByPass0.ShowText = true;
            this.checkedButton_ByPass0.Size = new System.Drawing.Size(94, 30);
            this.checkedButton_ByPass0.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass0.TabIndex = 205;
            this.checkedButton_ByPass0.Text = "checkedButton1";
            this.checkedButton_ByPass0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass0.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass0.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass0.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.UnCheckedBackPic")));
            this.checkedButton_ByPass0.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass0.UnCheckFontColor = System.Drawing.Color.White;
            this.checkedButton_ByPass0.UnCheckText = null;
            this.checkedButton_ByPass0.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass0.UnEnabledColors = null;
            this.checkedButton_ByPass0.UnEnablePic = null;
            this.checkedButton_ByPass0.UnEnableText = null;
            // 
            // checkedButton_ByPassAll
            // 
            this.checkedButton_ByPassAll.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPassAll.Checked = true;
            this.checkedButton_ByPassAll.CheckedBackPic = global::Ixdenex.app.Properties.Resources.btnback;
            this.checkedButton_ByPassAll.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.CheckText = null;
            this.checkedButton_ByPassAll.ControlID = ((ushort)(0));
            this.checkedButton_ByPassAll.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPassAll.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPassAll.DefalutImg = global::Ixdenex.app.Properties.Resources.btn1;
            this.checkedButton_ByPassAll.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPassAll.DownImg = global::Ixdenex.app.Properties.Resources.btn3;
            this.checkedButton_ByPassAll.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPassAll.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPassAll.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPassAll.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.ImageLeftRightSpiltWidth = ((short)(5));
            this.checkedButton_ByPassAll.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPassAll.IsChangeDownColor = false;
            this.checkedButton_ByPassAll.IsChangeImage = false;
            this.checkedButton_ByPassAll.IsChangeMvColor = true;
            this.checkedButton_ByPassAll.IsExternalPaint = false;
            this.checkedButton_ByPassAll.IsSetp = false;
            this.checkedButton_ByPassAll.IsShowDownArr = false;
            this.checkedButton_ByPassAll.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPassAll.Location = new System.Drawing.Point(43, 328);
            this.checkedButton_ByPassAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPassAll.MyText = "全部";
            this.checkedButton_ByPassAll.Name = "checkedButton_ByPassAll";
            this.checkedButton_ByPassAll.ShowCheckedPic = true;
            this.checkedButton_ByPassAll.ShowMytext = true;
            this.checkedButton_ByPassAll.ShowPic = true;
            this.checkedButton_ByPassAll.ShowRound = false;
            this.checkedButton_ByPassAll.ShowText = true;
            this.checkedButton_ByPassAll.Size = new System.Drawing.Size(100, 40);
            this.checkedButton_ByPassAll.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.TabIndex = 201;
            this.checkedButton_ByPassAll.Text = "checkedButton1";
            this.checkedButton_ByPassAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPassAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPassAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPassAll.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.btnback5;
            this.checkedButton_ByPassAll.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPassAll.UnCheckText = null;
            this.checkedButton_ByPassAll.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPassAll.UnEnabledColors = null;
            this.checkedButton_ByPassAll.UnEnablePic = null;
            this.checkedButton_ByPassAll.UnEnableText = null;
            // 
            // PeqSetView1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "PeqSetView1";
            this.Size = new System.Drawing.Size(1192, 528);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_oct_add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_oct_del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_gain_add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_gain_del)).EndInit();
            this.pnl_Type_DropDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_freq)).EndInit();
            this.pnl_Hslope_DropDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_Hslope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_freq_add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_freq_del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_disable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_enable)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer container; DrowItem_Type is created with it, so it is disposed along with this
        /// control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Context menu used as the filter-type drop-down list; its Tag holds the selected type
        /// index.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip DrowItem_Type;
        /// <summary>
        /// Host of every control the proportional layout resizes; only its direct children have
        /// entries in keyValuePairs_Rate.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_currEqIndex7;
        private System.Windows.Forms.Label lbl_currEqIndex6;
        private System.Windows.Forms.Label lbl_currEqIndex5;
        private System.Windows.Forms.Label lbl_currEqIndex4;
        private System.Windows.Forms.Label lbl_currEqIndex3;
        private System.Windows.Forms.Label lbl_currEqIndex2;
        private System.Windows.Forms.Label lbl_currEqIndex1;
        private System.Windows.Forms.Label lbl_currEqIndex0;
        private System.Windows.Forms.TextBox txt_oct;
        private System.Windows.Forms.PictureBox pic_oct_add;
        private System.Windows.Forms.PictureBox pic_oct_del;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_Oct;
        private System.Windows.Forms.Label lbl_oct;
        private System.Windows.Forms.TextBox txt_gain;
        private System.Windows.Forms.PictureBox pic_gain_add;
        private System.Windows.Forms.PictureBox pic_gain_del;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_Gain;
        private System.Windows.Forms.Label lbl_gain;
        private System.Windows.Forms.TextBox txt_Freq;
        /// <summary>
        /// Drop-down frame holding the type label and arrow; their layout follows this panel's size
        /// through Pnl_Type_DropDown_SizeChanged.
        /// </summary>
        private System.Windows.Forms.Panel pnl_Type_DropDown;
        private System.Windows.Forms.PictureBox pic_btn_freq;
        private System.Windows.Forms.Label lbl_Freq_Text;
        /// <summary>
        /// Nested inside the type panel rather than panel1, so the proportional resize loop never
        /// touches it.
        /// </summary>
        private System.Windows.Forms.Panel pnl_Hslope_DropDown;
        private System.Windows.Forms.Label lbl_Hslope_Text;
        private System.Windows.Forms.PictureBox pic_btn_Hslope;
        private System.Windows.Forms.PictureBox pic_freq_add;
        private System.Windows.Forms.PictureBox pic_freq_del;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_Freq;
        private System.Windows.Forms.Label lbl_freq;
        /// <summary>
        /// Response diagram; its CurrentEQIndex selects which filter the text boxes, track bars and
        /// type label edit.
        /// </summary>
        private Ixdenex.gui.UserControls.Diagram.PeqDiagram peqDiagram_in;
        private System.Windows.Forms.Label lbl_peq;
        private System.Windows.Forms.Label lbl_disable;
        private System.Windows.Forms.Label lbl_enable;
        private System.Windows.Forms.PictureBox pic_disable;
        private System.Windows.Forms.PictureBox pic_enable;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass7;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass6;
        /// <summary>
        /// Reset button bound to FlattenAll; any change of that value resets the displayed channel.
        /// </summary>
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_FlattenAll;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass5;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass3;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass4;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass1;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass2;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass0;
        /// <summary>
        /// Bound to ByPassAll; its text shows the all-on or bypassed wording.
        /// </summary>
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPassAll;
    }
}
