/*
 * Drives the parametric-EQ editor for the selected output channel. It binds one EqViewData, taken
 * from the shared data source by device time stamp and output index, to the curve diagram, the
 * filter bypass buttons, the three trackbars and the text boxes. It also decodes PEQ replies from
 * the device manager into that same data source. It keeps every panel control's designer geometry
 * as fractions of the content form size, so the whole layout scales on resize. Change
 * notifications flow both ways: user edits raise property changes on the bound parameters, and
 * device replies overwrite those parameters, which refreshes the bound controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Xml.Linq;
using Ixdenex.app.UserControls;
using Ixdenex.bas;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;

namespace Ixdenex.app.View.SimpleView
{
  public partial class PeqSetView2 : BaseView
  {
    /// <summary>
    /// Maps each panel control name to {x, y, width, height}, each stored as a fraction of
    /// BaseView.ContentFormWidth or ContentFormHeight. It is filled once at construction and read
    /// on every resize, so any control added to panel1 later has no entry and would make the lookup
    /// in PeqSetView2_SizeChanged throw.
    /// </summary>
    private Dictionary<string, double[]> keyValuePairs_Rate = new Dictionary<string, double[]>();
    private EqViewData _eqViewData;
    /// <summary>
    /// Display names that run parallel to typeVal: index i here labels typeVal[i].
    /// DrowItem_Type.Tag carries that shared index between the menu and the data.
    /// </summary>
    private readonly string[] _typeName = new string[5]{ "PEQ", "LS6", "LS12", "HS6", "HS12" };
    private string[] _typeName2 = new string[2]{ "PEQ", "HBP" };
    private List<CheckedButton> _checkedButtonBypass;
    private List<Label> _labelsEqIndex;
    private List<PictureBox> _pictureBoxes;
    private List<TextBox> _textBoxes;
    /// <summary>
    /// Horizontal offset and width of panel1 as fractions of the content form width; OnPaint uses
    /// the same fractions, so the rounded background stays under the panel.
    /// </summary>
    private double _LocationX = 74.0 / BaseView.ContentFormWidth;
    private double _width = 700.0 / BaseView.ContentFormWidth;
    private readonly EqFilterType[] typeVal = new EqFilterType[5]{ EqFilterType.Peq, EqFilterType.LS6, EqFilterType.LS12, EqFilterType.HS6, EqFilterType.HS12 };
    /// <summary>
    /// Default centre frequency for each filter slot, indexed by filter number and written by
    /// ResetAll. It is in the same units as Freq.Value, which is shown divided by 10, so 1000U
    /// displays as "100.0".
    /// </summary>
    private readonly uint[] _eqFreq = new uint[15]{ 250, 400, 630, 1000U, 1600, 2500, 4000, 6300, 10000U, 16000, 25000, 40000U, 63000U, 100000U, 160000U };
    private string CurrTrackBarName = "";
    private int startFilterX;
    private List<LevelTrackBar> levelTrackBars;
    private IContainer components;
    private Panel panel1;
    private CheckedButton checkedButton_ByPass7;
    private CheckedButton checkedButton_ByPass6;
    private CheckedButton checkedButton_ByPass5;
    private CheckedButton checkedButton_ByPass3;
    private CheckedButton checkedButton_ByPass4;
    private CheckedButton checkedButton_ByPass1;
    private CheckedButton checkedButton_ByPass2;
    private CheckedButton checkedButton_ByPass0;
    private PictureBox pic_disable;
    private PictureBox pic_enable;
    private ContextMenuStrip DrowItem_Type;
    private TextBox txt_oct;
    private PictureBox pic_oct_add;
    private PictureBox pic_oct_del;
    private LevelTrackBar levelTrackBar_Oct;
    private Label lbl_oct;
    private TextBox txt_gain;
    private PictureBox pic_gain_add;
    private PictureBox pic_gain_del;
    private LevelTrackBar levelTrackBar_Gain;
    private Label lbl_gain;
    private TextBox txt_Freq;
    private Panel pnl_Type_DropDown;
    private PictureBox pic_btn_freq;
    private Label lbl_Freq_Text;
    private Panel pnl_Hslope_DropDown;
    private Label lbl_Hslope_Text;
    private PictureBox pic_btn_Hslope;
    private PictureBox pic_freq_add;
    private PictureBox pic_freq_del;
    private LevelTrackBar levelTrackBar_Freq;
    private Label lbl_freq;
    private PeqDiagram peqDiagram_out;
    private Label lbl_peq;
    private Label lbl_currEqIndex7;
    private Label lbl_currEqIndex6;
    private Label lbl_currEqIndex5;
    private Label lbl_currEqIndex4;
    private Label lbl_currEqIndex3;
    private Label lbl_currEqIndex2;
    private Label lbl_currEqIndex1;
    private Label lbl_currEqIndex0;
    private CheckedButton checkedButton_ByPassAll;
    private CheckedButton checkedButton_ByPass14;
    private CheckedButton checkedButton_ByPass13;
    private CheckedButton checkedButton_ByPass11;
    private CheckedButton checkedButton_ByPass12;
    private CheckedButton checkedButton_ByPass9;
    private CheckedButton checkedButton_ByPass10;
    private CheckedButton checkedButton_ByPass8;
    private Label lbl_currEqIndex14;
    private Label lbl_currEqIndex13;
    private Label lbl_currEqIndex12;
    private Label lbl_currEqIndex11;
    private Label lbl_currEqIndex10;
    private Label lbl_currEqIndex9;
    private Label lbl_currEqIndex8;
    private CheckedButton checkedButton_FlattenAll;

    /// <summary>
    /// Order matters: the designer controls must exist before InitCrtlLoaction records their
    /// unscaled geometry. ChangeLanguage walks _checkedButtonBypass, so that list has to be filled
    /// by this point.
    /// </summary>
    public PeqSetView2()
    {
      InitializeComponent();
      Init();
      this.InitCrtlLoaction();
      this.InitEventHeader();
      this.ChangeLanguage(BaseView.g_rs_man, BaseView.g_cul);
      this.InOrOut = EViewType.SimpleView;
      levelTrackBar_Freq.DividedPoints = new int[10]{ 200, 500, 1000, 2000, 5000, 10000, 20000, 50000, 100000, 200000 };
    }

    /// <summary>
    /// Records the designer-time geometry of each direct child of panel1 as ratios of the content
    /// form size. For example, a control at X = 0.1 × ContentFormWidth stores 0.1, and
    /// PeqSetView2_SizeChanged places it at X = 80 when the view is 800 wide. Duplicate control
    /// names would make Dictionary.Add throw.
    /// </summary>
    private void InitCrtlLoaction()
    {
      foreach (Control control in this.panel1.Controls)
      {
        double[] rates = new double[4]{ (double) control.Location.X / BaseView.ContentFormWidth, (double) control.Location.Y / BaseView.ContentFormHeight, (double) control.Width / BaseView.ContentFormWidth, (double) control.Height / BaseView.ContentFormHeight };
        this.keyValuePairs_Rate.Add(control.Name, rates);
      }
    }

    private void InitEventHeader()
    {
      this.SizeChanged += new EventHandler(this.PeqSetView2_SizeChanged);
      this.pic_btn_freq.MouseDown += new MouseEventHandler(this.Ctrl_MouseDown);
      this.pic_btn_freq.MouseLeave += new EventHandler(this.Ctrl_MouseLeave);
      this.pic_btn_freq.LostFocus += new EventHandler(this.Ctrl_LostFocus);
      this.pic_btn_freq.MouseEnter += new EventHandler(this.Ctrl_MouseEnter);
      this.DrowItem_Type.ItemClicked += new ToolStripItemClickedEventHandler(this.DrowItem_Type_ItemClicked);
      this.DrowItem_Type.VisibleChanged += new EventHandler(this.DrowItem_Type_VisibleChanged);
      this.pnl_Type_DropDown.SizeChanged += new EventHandler(this.Pnl_Type_DropDown_SizeChanged);
      this.checkedButton_FlattenAll.MouseDown += new MouseEventHandler(this.Chk_btn_reset_MouseDown);
      this.checkedButton_FlattenAll.MouseUp += new MouseEventHandler(this.Chk_btn_reset_MouseUp);
      this.checkedButton_FlattenAll.MouseEnter += new EventHandler(this.Chk_btn_reset_MouseEnter);
      this.checkedButton_FlattenAll.MouseLeave += new EventHandler(this.Chk_btn_reset_MouseLeave);
      // Subscribes to a static event on DevManager, so this view receives PEQ replies for as long
      // as the subscription stays in place.
      DevManager.PEQDataResEvent += new EventHandler<USBEventArgs>(this.DevManager_PEQDataResEvent);
    }

    /// <summary>
    /// Handles a PEQ reply. For each address in the reply, it finds which output channel's PEQ
    /// address table contains it, then applies the reply's RecRule to that channel's EqViewData in
    /// the shared data source.
    /// </summary>
    private void DevManager_PEQDataResEvent(object sender, USBEventArgs e)
    {
      DSPCmdData dspCmdData = (DSPCmdData) sender;
      ushort[] addrTab = dspCmdData.addrTab;
      for (int addrIndex = 0; addrIndex < addrTab.Length; ++addrIndex)
      {
        ushort address = addrTab[addrIndex];
        // All eight tables are probed for every address. The code treats a non-negative result as
        // the filter index within that table.
        int addrChnIndex1 = this.GetAddrChnIndex(DspChnnAddress.OutPeqAddr1, address);
        int addrChnIndex2 = this.GetAddrChnIndex(DspChnnAddress.OutPeqAddr2, address);
        int addrChnIndex3 = this.GetAddrChnIndex(DspChnnAddress.OutPeqAddr3, address);
        int addrChnIndex4 = this.GetAddrChnIndex(DspChnnAddress.OutPeqAddr4, address);
        int addrChnIndex5 = this.GetAddrChnIndex(DspChnnAddress.OutPeqAddr5, address);
        int addrChnIndex6 = this.GetAddrChnIndex(DspChnnAddress.OutPeqAddr6, address);
        int addrChnIndex7 = this.GetAddrChnIndex(DspChnnAddress.OutPeqAddr7, address);
        int addrChnIndex8 = this.GetAddrChnIndex(DspChnnAddress.OutPeqAddr8, address);
        int channel = -1;
        int filterIndex = -1;
        // The first matching table wins, checked from channel 0 to channel 7. An address found in
        // no table leaves channel at -1, and the address is skipped.
        if (addrChnIndex1 >= 0)
        {
          channel = 0;
          filterIndex = addrChnIndex1;
        }
        else if (addrChnIndex2 >= 0)
        {
          channel = 1;
          filterIndex = addrChnIndex2;
        }
        else if (addrChnIndex3 >= 0)
        {
          channel = 2;
          filterIndex = addrChnIndex3;
        }
        else if (addrChnIndex4 >= 0)
        {
          channel = 3;
          filterIndex = addrChnIndex4;
        }
        else if (addrChnIndex5 >= 0)
        {
          channel = 4;
          filterIndex = addrChnIndex5;
        }
        else if (addrChnIndex6 >= 0)
        {
          channel = 5;
          filterIndex = addrChnIndex6;
        }
        else if (addrChnIndex7 >= 0)
        {
          channel = 6;
          filterIndex = addrChnIndex7;
        }
        else if (addrChnIndex8 >= 0)
        {
          channel = 7;
          filterIndex = addrChnIndex8;
        }
        if (channel >= 0)
        {
          Console.WriteLine("section_index===============" + filterIndex);
          // A match is ignored when the channel is at or beyond the configured output count, or
          // when the data source has no entry for it.
          if (channel < BaseConfigView.InitOutputCount)
          {
            Dictionary<int, object> dictionary = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.outPeq.ToString()];
            if (channel < dictionary.Count)
            {
              EqViewData eqViewData = (EqViewData) dictionary[channel];
              switch (dspCmdData.RecRule)
              {
                // Rule 0 carries full filter parameters. Each address owns a 12-byte record in
                // values: freq at bytes 0–3, gain at 4–5, Q at 6–7, type at 8–9, bypass at 10–11.
                // For example, addrIndex 1 reads bytes 12–23, with freq from 12–15 and bypass from
                // 22–23.
                case 0:
                  if (channel >= 0)
                  {
                    byte[] freqBytes = new byte[4];
                    byte[] gainBytes = new byte[2];
                    byte[] qBytes = new byte[2];
                    byte[] typeBytes = new byte[2];
                    byte[] byPassBytes = new byte[2];
                    for (int index = 0; index < 4; ++index)
                    {
                      freqBytes[index] = dspCmdData.values[addrIndex * 12 + index];
                      if (index < 2)
                      {
                        gainBytes[index] = dspCmdData.values[addrIndex * 12 + index + 4];
                        qBytes[index] = dspCmdData.values[addrIndex * 12 + index + 6];
                        typeBytes[index] = dspCmdData.values[addrIndex * 12 + index + 8];
                        byPassBytes[index] = dspCmdData.values[addrIndex * 12 + index + 10];
                      }
                    }
                    // BitConverter decodes in the machine's byte order. The type word is used
                    // directly as an index into typeVal and _typeName, so it must be 0–4.
                    int typeIndex = BitConverter.ToInt16(typeBytes, 0);
                    // A raw bypass word of 0 maps to ByPass = true; any other value maps to false.
                    bool byPass = BitConverter.ToInt16(byPassBytes, 0) == 0;
                    eqViewData.EqParam.EQFilter[filterIndex].Freq.Value = (uint) BitConverter.ToInt32(freqBytes, 0);
                    // The stored gain is the raw word divided by 10 in integer arithmetic, so a
                    // raw 25 stores 2.
                    eqViewData.EqParam.EQFilter[filterIndex].Gain.Value = BitConverter.ToInt16(gainBytes, 0) / 10;
                    eqViewData.EqParam.EQFilter[filterIndex].QValue.Value = BitConverter.ToInt16(qBytes, 0);
                    eqViewData.EqParam.EQFilter[filterIndex].SubType.Value = this.typeVal[typeIndex];
                    eqViewData.EqParam.EQFilter[filterIndex].ByPass.Value = byPass;
                    // Only a change to the filter currently selected in the diagram, on the
                    // currently shown output channel, updates the type label and menu tag.
                    if (channel != BaseConfigView.Index_out || filterIndex != this.peqDiagram_out.CurrentEQIndex)
                      break;
                    this.lbl_Freq_Text.Text = this._typeName[typeIndex];
                    this.DrowItem_Type.Tag = typeIndex;
                    break;
                  }
                  break;
                // Rule 4 restores the channel to defaults, and rules 5 and 6 clear or set its
                // bypass-all flag. Any other rule value is ignored.
                case 4:
                  this.ResetAll(channel);
                  break;
                case 5:
                  eqViewData.EqParam.ByPassAll.Value = false;
                  break;
                case 6:
                  eqViewData.EqParam.ByPassAll.Value = true;
                  break;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Restores every filter of the given output channel to its default: the slot frequency from
    /// _eqFreq, Q 100 (shown as 1.00), gain 0, type Peq, and bypassed. Filters are indexed into
    /// _eqFreq, so a channel can hold at most 15 filters.
    /// </summary>
    private void ResetAll(int index)
    {
      try
      {
        // The IsLoadSceneFile flag stays set for the whole bulk update. It is cleared on the
        // normal path and again in the catch, so an exception never leaves it set.
        DevManager.CurrentVertex.IsLoadSceneFile = true;
        Dictionary<int, object> dictionary = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.outPeq.ToString()];
        if (index < dictionary.Count)
        {
          EqViewData eqViewData = (EqViewData) dictionary[index];
          // ByPassAll is cleared before the loop and set again after it. Subscribers to its
          // PropertyChanged therefore see both transitions whenever it was true at entry.
          eqViewData.EqParam.ByPassAll.Value = false;
          for (int filterIndex = 0; filterIndex < eqViewData.EqParam.EQFilter.Count; ++filterIndex)
          {
            eqViewData.EqParam.EQFilter[filterIndex].Freq.Value = this._eqFreq[filterIndex];
            eqViewData.EqParam.EQFilter[filterIndex].QValue.Value = 100;
            eqViewData.EqParam.EQFilter[filterIndex].Gain.Value = 0;
            eqViewData.EqParam.EQFilter[filterIndex].SubType.Value = this.typeVal[0];
            eqViewData.EqParam.EQFilter[filterIndex].ByPass.Value = true;
          }
          // The type label is only refreshed when the reset channel is the one on screen.
          if (index == BaseConfigView.Index_out)
            this.lbl_Freq_Text.Text = this._typeName[0];
          eqViewData.EqParam.ByPassAll.Value = true;
        }
        DevManager.CurrentVertex.IsLoadSceneFile = false;
      }
      catch
      {
        DevManager.CurrentVertex.IsLoadSceneFile = false;
      }
    }

    /// <summary>
    /// The pressed look on the reset button comes from swapping its checked background: btnback5
    /// while held, back to the default image on release.
    /// </summary>
    private void Chk_btn_reset_MouseUp(object sender, MouseEventArgs e)
    {
      (sender as CheckedButton).CheckedBackPic = (sender as CheckedButton).DefalutImg;
    }

    private void Chk_btn_reset_MouseDown(object sender, MouseEventArgs e)
    {
      (sender as CheckedButton).CheckedBackPic = Ixdenex.app.Properties.Resources.btnback5;
    }

    /// <summary>
    /// Hover feedback for the reset button. Only the background for its current checked state is
    /// switched, to DownImg on enter and back to DefalutImg on leave.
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

    private void Chk_MouseLeave(object sender, EventArgs e)
    {
      (sender as CheckedButton).CheckedBackPic = (sender as CheckedButton).DefalutImg;
    }

    private void Chk_MouseEnter(object sender, EventArgs e)
    {
      (sender as CheckedButton).CheckedBackPic = (sender as CheckedButton).DownImg;
    }

    /// <summary>
    /// Lays out the type label and arrow button inside the drop-down panel by percentage. At the
    /// fixed 110×30 size set on resize, the label is about 69×21 at X ≈ 7, and the button is a
    /// square about 27–28 px wide at X ≈ 79. Both are centred vertically.
    /// </summary>
    private void Pnl_Type_DropDown_SizeChanged(object sender, EventArgs e)
    {
      this.lbl_Freq_Text.Width = GetInt(this.pnl_Type_DropDown.Width * 63.0 / 100.0);
      this.lbl_Freq_Text.Height = GetInt(this.pnl_Type_DropDown.Height * 21.0 / 30.0);
      this.lbl_Freq_Text.Location = new Point(GetInt(this.pnl_Type_DropDown.Width * 6.0 / 100.0), (this.pnl_Type_DropDown.Height - this.lbl_Freq_Text.Height) / 2);
      this.pic_btn_freq.Width = GetInt(this.pnl_Type_DropDown.Width * 25.0 / 100.0);
      this.pic_btn_freq.Height = this.pic_btn_freq.Width;
      this.pic_btn_freq.Location = new Point(GetInt(this.pnl_Type_DropDown.Width * 72.0 / 100.0), (this.pnl_Type_DropDown.Height - this.pic_btn_freq.Height) / 2);
    }

    /// <summary>
    /// When the type menu closes, the same handler that pic_btn_freq uses on LostFocus runs on it.
    /// </summary>
    private void DrowItem_Type_VisibleChanged(object sender, EventArgs e)
    {
      if (this.DrowItem_Type.Visible)
        return;
      this.Ctrl_LostFocus(this.pic_btn_freq, null);
    }

    /// <summary>
    /// Clicks are ignored unless the bound data belongs to the output channel now on screen.
    /// Otherwise the menu item's Tag, an index into typeVal, sets the subtype of the filter
    /// selected in the diagram.
    /// </summary>
    private void DrowItem_Type_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      if (BaseConfigView.Index_out != this._eqViewData.ChanNumber)
        return;
      this.lbl_Freq_Text.Text = e.ClickedItem.Text;
      this.DrowItem_Type.Tag = e.ClickedItem.Tag;
      this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].SubType.Value = this.typeVal[int.Parse(this.DrowItem_Type.Tag.ToString())];
    }

    public override void ChangeLanguage(ResourceManager g_rs_man, CultureInfo g_cul)
    {
      // With the English resource set, "P" is put in front of the EQ caption. The caption always
      // ends with the current output channel's name in brackets.
      if (g_rs_man == Enlang.en.ResourceManager)
        this.lbl_peq.Text = "P" + g_rs_man.GetString("MainView_EQ", g_cul) + "[" + BaseView.OutputChnName[BaseConfigView.Index_out] + "]";
      else
        this.lbl_peq.Text = g_rs_man.GetString("MainView_EQ", g_cul) + "[" + BaseView.OutputChnName[BaseConfigView.Index_out] + "]";
      this.lbl_freq.Text = g_rs_man.GetString("EQView_Freq", g_cul) + "(Hz)";
      this.lbl_gain.Text = g_rs_man.GetString("EQView_Gain", g_cul) + "(dB)";
      this.lbl_oct.Text = g_rs_man.GetString("EQView_QValue", g_cul) + "(oct)";
      // The bypass-all text depends on the button's checked state, and UpdateParam and
      // ByPassAll_PropertyChanged use the same rule.
      if (this.checkedButton_ByPassAll.Checked)
        this.checkedButton_ByPassAll.MyText = g_rs_man.GetString("PEQ_View_All", g_cul);
      else
        this.checkedButton_ByPassAll.MyText = g_rs_man.GetString("CompressView_ByPass_UnChecked", g_cul);
      this.checkedButton_FlattenAll.MyText = g_rs_man.GetString("EQView_ResetAll", g_cul);
      // Filter buttons are labelled from 1 while the list is indexed from 0.
      for (int index = 0; index < this._checkedButtonBypass.Count; ++index)
        this._checkedButtonBypass[index].MyText = g_rs_man.GetString("PEQ_View_filter", g_cul) + (index + 1).ToString();
    }

    /// <summary>
    /// Both channel indices are ignored; the caption and the data binding follow
    /// BaseConfigView.Index_out.
    /// </summary>
    public override void ChangeChannel(int _inChn, int _outChn, object sender)
    {
      if (BaseView.g_rs_man == Enlang.en.ResourceManager)
        this.lbl_peq.Text = "P" + BaseView.g_rs_man.GetString("MainView_EQ", BaseView.g_cul) + "[" + BaseView.OutputChnName[BaseConfigView.Index_out] + "]";
      else
        this.lbl_peq.Text = BaseView.g_rs_man.GetString("MainView_EQ", BaseView.g_cul) + "[" + BaseView.OutputChnName[BaseConfigView.Index_out] + "]";
      this.GetDataSource();
    }

    /// <summary>
    /// Rescales the layout from the view size. panel1 uses its own fractions, and every child is
    /// scaled from keyValuePairs_Rate against the whole view's width and height, not the panel's.
    /// </summary>
    private void PeqSetView2_SizeChanged(object sender, EventArgs e)
    {
      this.panel1.Width = GetInt(this.Width * this._width);
      this.panel1.Height = GetInt((double) this.Height * BaseView.Rate_height);
      this.panel1.Location = new Point(GetInt(this.Width * this._LocationX), GetInt((double) this.Height * BaseView.Rate_locationY));
      foreach (Control control in this.panel1.Controls)
      {
        double[] keyValuePairsRate = this.keyValuePairs_Rate[control.Name];
        control.Location = new Point(GetInt(this.Width * keyValuePairsRate[0]), GetInt(this.Height * keyValuePairsRate[1]));
        int width = GetInt(this.Width * keyValuePairsRate[2]);
        int height = GetInt(this.Height * keyValuePairsRate[3]);
        // Picture boxes other than pic_enable and pic_disable, plus the filter-number labels, are
        // forced square at the smaller of their scaled width and height. The type drop-down keeps
        // a fixed 110×30, and everything else takes its scaled size.
        if (control is PictureBox && !control.Name.Equals(this.pic_enable.Name) && !control.Name.Equals(this.pic_disable.Name) || this.isCurrEQIndexLabel(control))
        {
          control.Width = Math.Min(width, height);
          control.Height = Math.Min(width, height);
        }
        else if (control.Name.Equals(this.pnl_Type_DropDown.Name))
        {
          control.Width = 110;
          control.Height = 30;
        }
        else
        {
          control.Width = width;
          control.Height = height;
        }
        // The diagram and any control that scaled down to zero size keep their font. The title
        // label gets TitleFont, and all other controls get TextFont.
        if (!control.Name.Equals(this.peqDiagram_out.Name) && control.Width > 0 && control.Height > 0)
        {
          if (control.Name == this.lbl_peq.Name)
            control.Font = BaseView.TitleFont;
          else
            control.Font = BaseView.TextFont;
        }
      }
      this.DrowItem_Type.Width = this.pnl_Type_DropDown.Width - 2;
    }

    public override IViewData ViewData
    {
      get
      {
        return this._eqViewData;
      }
      // Setting a new value only detaches the diagram's index-changed handler when earlier data
      // was bound. UpdateParam re-attaches the handler when it binds.
      set
      {
        if (this._eqViewData != null)
          this.peqDiagram_out.CurrentEQIndexChanged -= new EventHandler(this.peqDiagram_CurrentEQIndexChanged);
        this._eqViewData = value as EqViewData;
      }
    }

    /// <summary>
    /// Binds the selected output channel's EQ data. When a new device is being added, every channel
    /// is bound in turn first. If the selected index is out of range, the last channel bound in
    /// that loop, or the earlier data, stays bound.
    /// </summary>
    public void GetDataSource()
    {
      Dictionary<int, object> dictionary = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.outPeq.ToString()];
      if (BaseConfigView.isAddNewDev)
      {
        for (int index = 0; index < dictionary.Count; ++index)
        {
          this._eqViewData = (EqViewData) dictionary[index];
          this.UpdateParam();
        }
      }
      if (BaseConfigView.Index_out >= BaseConfigView.InitOutputCount || BaseConfigView.Index_out >= dictionary.Count)
        return;
      this._eqViewData = (EqViewData) dictionary[BaseConfigView.Index_out];
      this.UpdateParam();
    }

    /// <summary>
    /// Rebinds all controls to _eqViewData. Each handler is removed before it is added, so repeated
    /// calls leave exactly one subscription per event. The _checkedButtonBypass list must have at
    /// least as many buttons as there are filters.
    /// </summary>
    private void UpdateParam()
    {
      this.peqDiagram_out.CurrentEQIndexChanged -= new EventHandler(this.peqDiagram_CurrentEQIndexChanged);
      this._eqViewData.EqParam.FlattenAll.PropertyChanged -= new PropertyChangedEventHandler(this.FlattenAll_PropertyChanged);
      this._eqViewData.EqParam.ByPassAll.PropertyChanged -= new PropertyChangedEventHandler(this.ByPassAll_PropertyChanged);
      this.peqDiagram_out.PeqParam = this._eqViewData.EqParam;
      this.checkedButton_ByPassAll.Value = this._eqViewData.EqParam.ByPassAll;
      this.checkedButton_FlattenAll.Value = this._eqViewData.EqParam.FlattenAll;
      for (int index = 0; index < this._eqViewData.EqParam.EQFilter.Count; ++index)
      {
        this._checkedButtonBypass[index].Value = this._eqViewData.EqParam.EQFilter[index].ByPass;
        this._eqViewData.EqParam.EQFilter[index].QValue.PropertyChanged -= new PropertyChangedEventHandler(this.Value_Changed);
        this._eqViewData.EqParam.EQFilter[index].SubType.PropertyChanged -= new PropertyChangedEventHandler(this.SubValue_Changed);
        this._eqViewData.EqParam.EQFilter[index].QValue.PropertyChanged += new PropertyChangedEventHandler(this.Value_Changed);
        this._eqViewData.EqParam.EQFilter[index].SubType.PropertyChanged += new PropertyChangedEventHandler(this.SubValue_Changed);
      }
      if (this._eqViewData.EqParam.ByPassAll.Value)
        this.checkedButton_ByPassAll.MyText = BaseView.g_rs_man.GetString("PEQ_View_All", BaseView.g_cul);
      else
        this.checkedButton_ByPassAll.MyText = BaseView.g_rs_man.GetString("CompressView_ByPass_UnChecked", BaseView.g_cul);
      // Values are shown scaled down: frequency by 10 with one decimal, gain by 10 with one
      // decimal, and Q by 100 with two decimals. For example, a QValue of 100 displays as "1.00".
      this.txt_Freq.Text = (this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].Freq.Value / 10.0).ToString("f1");
      this.txt_gain.Text = (this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].Gain.Value / 10.0).ToString("f1");
      this.txt_oct.Text = (this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].QValue.Value / 100.0).ToString("f2");
      this.levelTrackBar_Freq.Value = this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].Freq;
      this.levelTrackBar_Gain.Value = this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].Gain;
      this.levelTrackBar_Oct.Value = this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].QValue;
      this.peqDiagram_out.CurrentEQIndexChanged += new EventHandler(this.peqDiagram_CurrentEQIndexChanged);
      this._eqViewData.EqParam.FlattenAll.PropertyChanged += new PropertyChangedEventHandler(this.FlattenAll_PropertyChanged);
      this._eqViewData.EqParam.ByPassAll.PropertyChanged += new PropertyChangedEventHandler(this.ByPassAll_PropertyChanged);
      // The handler is called directly once, so the selected-filter controls match the new data
      // without waiting for the diagram to raise the event.
      this.peqDiagram_CurrentEQIndexChanged(null, null);
    }

    /// <summary>
    /// Passes the index from PropertyChanged_index to BangData, then updates the bypass-all caption
    /// to match the new flag.
    /// </summary>
    private void ByPassAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      this.BangData(this.PropertyChanged_index(sender));
      if (this._eqViewData.EqParam.ByPassAll.Value)
        this.checkedButton_ByPassAll.MyText = BaseView.g_rs_man.GetString("PEQ_View_All", BaseView.g_cul);
      else
        this.checkedButton_ByPassAll.MyText = BaseView.g_rs_man.GetString("CompressView_ByPass_UnChecked", BaseView.g_cul);
    }

    /// <summary>
    /// A FlattenAll change on the bound data resets the on-screen output channel through the same
    /// path as a device reset reply.
    /// </summary>
    private void FlattenAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      this.ResetAll(BaseConfigView.Index_out);
    }

    /// <summary>
    /// Matches by control name against the filter-number labels; PeqSetView2_SizeChanged uses the
    /// result to square those labels.
    /// </summary>
    private bool isCurrEQIndexLabel(Control control)
    {
      foreach (Control label in this._labelsEqIndex)
      {
        if (control.Name == label.Name)
          return true;
      }
      return false;
    }

    private void SubValue_Changed(object sender, PropertyChangedEventArgs e)
    {
    }

    /// <summary>
    /// Any Q change on a bound filter refreshes the Q text from the filter selected in the diagram,
    /// not necessarily the filter that changed.
    /// </summary>
    private void Value_Changed(object sender, PropertyChangedEventArgs e)
    {
      this.txt_oct.Text = (this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].QValue.Value / 100.0).ToString("f2");
    }

    /// <summary>
    /// Paints a rounded rectangle, radius 10, in #424b54. Its position and size use the same
    /// fractions as panel1 in PeqSetView2_SizeChanged, so the background keeps matching the panel
    /// across resizes.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      Graphics graphics = e.Graphics;
      graphics.SmoothingMode = SmoothingMode.HighQuality;
      graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
      graphics.CompositingQuality = CompositingQuality.HighQuality;
      using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml("#424b54")))
      using (GraphicsPath path = UserControlBaseBackground.SetWindowRegion(GetInt(this.Width * this._LocationX), GetInt((double) this.Height * BaseView.Rate_locationY), GetInt(this.Width * this._width), GetInt((double) this.Height * BaseView.Rate_height), 10))
        graphics.FillPath(brush, path);
    }
  }
}
