/*
 * Base control for the application's input and output views, plus shared static state and helpers
 * for copying settings between audio channels. Each instance built with the parameterless
 * constructor subscribes to two static change delegates, which call its virtual ChangeLanguage and
 * ChangeChannel hooks, and it unsubscribes in Dispose. Selection and "current" flags drive a
 * colored border drawn in OnPaint and raise SelectedChanged and CurrentChanged. Clipboard paste
 * between views goes through CopyViewDataList and IViewData.CanPaste/Paste. Channel copy works in
 * two steps: Copy_Channel records the source channel's entries in the shared copy stores, and
 * Paste_Channel later writes their values into a target channel and its gang.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using Ixdenex.app.Lib;
using Ixdenex.app.Service;
using Ixdenex.app.UserControls;
using Ixdenex.bas.Core;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using static Ixdenex.app.UserControls.BaseConfigView;
using static Ixdenex.app.UserControls.CtrlBase;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Hidden from the designer toolbox. Subclasses supply the real content and override the
    /// virtual hooks Init, SetView, ChangeLanguage, ChangeChannel and ViewDispose, which are empty
    /// or minimal here.
    /// </summary>
    [ToolboxItem(false)]
    public class BaseView : UserControl, ISelectedable, IPasteable, ICurrentView
    {
        /// <summary>
        /// Shared by every view: this resource manager and this culture are what each view receives
        /// when the language-change delegate fires, so whoever invokes EventHandler_ChangeLanguage
        /// must assign the new values here first.
        /// </summary>
        public static ResourceManager g_rs_man = Enlang.chs.ResourceManager;
        public static CultureInfo g_cul = CultureInfo.CreateSpecificCulture("zh-CN");
        /// <summary>
        /// These are public static delegate fields, not events, so any code can invoke them.
        /// Invoking one calls, among any other subscribers, the handler of each BaseView built with
        /// the parameterless constructor and not yet disposed.
        /// </summary>
        public static EventHandler EventHandler_ChangeLanguage;
        /// <summary>
        /// The subscribed handler passes the shared Index_In and Index_out, not anything carried in
        /// the call, so the new channel must already be stored in those indices when this is
        /// invoked.
        /// </summary>
        public static EventHandler EventHandler_ChangeChannel;

        public static int ContentFormWidth = 849;
        public static int ContentFormHeight = 374;
        public static float Rate_locationY = 0.017910447f;
        public static float Rate_height = 0.96119404f;

        /// <summary>
        /// Static fields initialize in textual order, so these three values exist before the fonts
        /// below are built from them. Assigning new values later does not change TextFont,
        /// BoldTextFont or TitleFont.
        /// </summary>
        public static string _FontStyle = "微软雅黑";
        public static float _fontSize = 9.5f;
        public static float title_fontSize = 12;
        /// <summary>The fonts that the resize handlers give their controls, made once so that no resize makes a new font.</summary>
        public static readonly Font TextFont = new Font(_FontStyle, _fontSize, FontStyle.Regular);
        public static readonly Font BoldTextFont = new Font(_FontStyle, _fontSize, FontStyle.Bold);
        public static readonly Font TitleFont = new Font(_FontStyle, title_fontSize, FontStyle.Bold);
        public static Color title_color = ColorTranslator.FromHtml("#fffebc");

        /// <summary>
        /// These counts match the lengths of OutputChnName (8 names) and InputChnName (4 names)
        /// below.
        /// </summary>
        public const int OutChnCount = 8;
        public const int InChnCount = 4;
        public string[] strInput = { "A", "B", "C", "D", "E", "F", "G", "H" };

        public static int xover_sample_rate = 48000;
        public static string[] InputChnName = new string[] { "1", "2", "3", "4" };
        public static string[] OutputChnName = new string[] { "1", "2", "3", "4", "5", "6", "7", "8" };

        /// <summary>
        /// Members take int values in declaration order starting at 0, so topo is 0 and ratesScreen
        /// is 34. Inserting or reordering members changes those values for any code that stores or
        /// casts them.
        /// </summary>
        public enum XmlNodesName
        {
            topo,
            config,
            xover,
            peq,
            stp,
            input,
            output,
            insel,
            gain,
            mixstate,
            ChanGain,
            Mute,
            row,
            col,
            value,
            channel,
            CurrChn,
            Invert,
            Hfrequency,
            Lfrequency,
            HType,
            LType,
            HSlope,
            LSlope,
            TDelay,
            DDelay,
            limiter,
            attenuation,
            freq,
            oct,
            bypass,
            filterType,
            currLang,
            currMode,
            ratesScreen
        }

        /// <summary>
        /// Only the two-argument constructor sets this; the parameterless one leaves it at its
        /// default.
        /// </summary>
        public EViewType InOrOut;
        /// <summary>
        /// Combined display title, rebuilt by both the Title and SubTitle setters.
        /// </summary>
        private string _viewtitle = String.Empty;
        private string _title = String.Empty;
        private string _subtitle = String.Empty;
        /// <summary>
        /// Default height 17; the TitleHeight setter ignores negative values.
        /// </summary>
        private int _titleHeight = 17;
        private bool _isShowTitle;
        private bool _isSelected;
        private bool _isCurrent;
        private SolidBrush _titleBrush = new SolidBrush(Color.FromArgb(78, 95, 114));
        /// <summary>
        /// Each view gets its own menu, filled in InitializeComponent and attached as the control's
        /// ContextMenuStrip.
        /// </summary>
        protected ContextMenuStrip RightMenu = new ContextMenuStrip();
        private bool _isShowCurrent = true;
        public bool CanCopy = true;

        // 为了获得windows的最大化双缓存技术的方法 
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x02000000 is the Win32 WS_EX_COMPOSITED extended style. Under it Windows paints
                // the window and all its child windows bottom to top through an off-screen buffer,
                // which reduces flicker when many child controls repaint.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// The constructor for normal use: it builds the control and subscribes to both static
        /// change delegates. Dispose removes those subscriptions. Without that, the static
        /// delegates would keep a reference to the view and keep calling it after it closed.
        /// </summary>
        public BaseView()
        {
            InitializeComponent();
            EnableDoubleBuffering();
            EventHandler_ChangeLanguage += EventHandler_Curr_ChangeLanguage; ;
            EventHandler_ChangeChannel += EventHandler_Curr_ChangeChannel;
        }

        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose (disposing true) unhooks the handlers. Removing a handler
            // that was never added, as for views built with the two-argument constructor, leaves
            // the delegate unchanged.
            if (disposing)
            {
                EventHandler_ChangeLanguage -= EventHandler_Curr_ChangeLanguage;
                EventHandler_ChangeChannel -= EventHandler_Curr_ChangeChannel;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Convert.ToInt32 rounds to the nearest integer with ties going to the even one, so 2.5f
        /// gives 2 and 3.5f gives 4. NaN or values outside the int range throw OverflowException.
        /// </summary>
        public int GetInt(float _value)
        {
            return Convert.ToInt32(_value);
        }
        /// <summary>
        /// Uses the same rounding as the float overload, for example 2.5 to 2 and -1.5 to -2.
        /// </summary>
        public int GetInt(double _value)
        {
            return Convert.ToInt32(_value);
        }
        /// <summary>
        /// Passes the shared static resource manager and culture, as they are at the time of the
        /// call, to the two-argument ChangeLanguage overload, not the parameterless one.
        /// </summary>
        private void EventHandler_Curr_ChangeLanguage(object sender, EventArgs e)
        {
            ChangeLanguage(g_rs_man, g_cul);
        }

        /// <summary>
        /// KeyPress filter for a TextBox that allows a signed decimal number. Digits always pass
        /// and backspace (char 8) passes; '-' and '.' pass only under the rules below; any other
        /// key is swallowed by setting Handled. The sender is cast to TextBox for the '-' and '.'
        /// checks, so attaching this to another control type throws InvalidCastException on those
        /// keys.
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
                // A minus is accepted only with the caret at position 0 and no minus anywhere in
                // the text. For example, with text "12" and the caret at 0, '-' gives "-12", and a
                // second '-' is then rejected. The check reads the whole current text, including
                // any selected part.
                if (((TextBox)sender).SelectionStart != 0 || ((TextBox)sender).Text.IndexOf("-") >= 0)
                {
                    e.Handled = true;
                }
            }
            if (e.KeyChar == '.')
            {
                // A point is rejected at position 0 and whenever the text already has one. "12"
                // then '.' gives "12.", and another '.' is rejected; in "-5" a point may go at
                // position 1 or later.
                if (((TextBox)sender).SelectionStart == 0 || ((TextBox)sender).Text.IndexOf(".") >= 0
                    )
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Stricter filter for non-negative whole numbers: only backspace and digits pass.
        /// char.IsDigit also accepts other Unicode decimal digits, such as full-width ones.
        /// </summary>
        public void GetNumberFormat2(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != (char)8 && !char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Empty hook called by the language-change delegate; subclasses override it to relabel
        /// their controls from the given resources.
        /// </summary>
        public virtual void ChangeLanguage(ResourceManager g_rs_man, CultureInfo g_cul)
        {

        }

        /// <summary>
        /// Passes the current shared indices, so the base ChangeChannel below only revalidates
        /// them; subclasses override ChangeChannel to refresh their display.
        /// </summary>
        private void EventHandler_Curr_ChangeChannel(object sender, EventArgs e)
        {
            ChangeChannel(Index_In, Index_out, sender);
        }

        /// <summary>
        /// Resets both indices to 0 when either is at or beyond InitInputCount or InitOutputCount.
        /// It then stores them in the shared Index_In and Index_out and clears
        /// BaseConfigView.isAddNewDev. For example, with 4 inputs, (5, 2) becomes (0, 0), while (3,
        /// 2) is kept if output 2 is in range. Negative values are not checked.
        /// </summary>
        public virtual void ChangeChannel(int _inChn, int _outChn, object sender)
        {
            if (_inChn >= InitInputCount || _outChn >= InitOutputCount)
            {
                _inChn = 0;
                _outChn = 0;
            }
            Index_In = _inChn;
            Index_out = _outChn;
            BaseConfigView.isAddNewDev = false;
        }

        /// <summary>
        /// Stores a new input/output channel pair in the shared indices. It raises
        /// MainForm.EventHandler_ChnnSame with a null sender and null args only when the pair
        /// differs from the current one or is (0, 0). With current (1, 2), calling (1, 2) does
        /// nothing and calling (1, 3) stores and raises. Calling (0, 0) raises every time, even
        /// when (0, 0) is already stored.
        /// </summary>
        public static void ChnnSame(int _inChnn, int _outChnn)
        {
            if (_inChnn != Index_In || _outChnn != Index_out || (_inChnn == 0 && _outChnn == 0))
            {
                Index_In = _inChnn;
                Index_out = _outChnn;

                MainForm.EventHandler_ChnnSame(null, null);
            }
        }


        /// <summary>
        /// Builds the control and records InOrOut. Unlike the parameterless constructor, it does
        /// not subscribe to the static language and channel delegates, so views built this way are
        /// not called by them.
        /// </summary>
        public BaseView(EViewType inOrOut, bool closebox)
        {
            InitializeComponent();
            InOrOut = inOrOut;
        }

        /// <summary>
        /// Linear search that returns the position of the first element equal to addr, or -1 when
        /// there is none or the array is empty. For example, {0x10, 0x20, 0x20} with 0x20 gives 1.
        /// A null array throws NullReferenceException.
        /// </summary>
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

        public string ViewDataString { get; set; }

        public virtual void SetView(EViewType inOrOut)
        {
        }
        /// <summary>
        /// CheckForIllegalCrossThreadCalls is a static Control property, so setting it here turns
        /// off the cross-thread access check for every control in the process, not only this view.
        /// The style flags make the control paint itself in one pass in WM_PAINT through a back
        /// buffer, and UpdateStyles applies them to the existing window.
        /// </summary>
        void EnableDoubleBuffering()
        {
            CheckForIllegalCrossThreadCalls = false;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
        }
        public virtual void ViewDispose()
        {

        }

        /// <summary>
        /// Text is routed to Title, so setting Text, for example from the designer, changes the
        /// title and repaints. This class never stores the value in the base Control.Text.
        /// </summary>
        public override string Text
        {
            get
            {
                return Title;
            }
            set
            {
                Title = value;
            }
        }

        /// <summary>
        /// The Title and SubTitle setters share one rule. With a non-empty subtitle, the composed
        /// title is the title, a space, a dash and the subtitle, so "Delay" and "In1" give "Delay
        /// -In1". With a null or empty subtitle it is just the title. Each set repaints.
        /// </summary>
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                if (!String.IsNullOrEmpty(_subtitle))
                {
                    _viewtitle = _title + " -" + _subtitle;
                }
                else
                {
                    _viewtitle = _title;
                }
                Invalidate();
            }
        }

        public string SubTitle
        {
            get
            {
                return _subtitle;
            }
            set
            {
                _subtitle = value;
                if (!String.IsNullOrEmpty(_subtitle))
                {
                    _viewtitle = _title + " -" + _subtitle;
                }
                else
                {
                    _viewtitle = _title;
                }
                Invalidate();
            }
        }

        public bool IsShowTitle
        {
            get
            {
                return _isShowTitle;
            }
            set
            {
                _isShowTitle = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Negative values are ignored without error, keeping the previous height.
        /// </summary>
        public int TitleHeight
        {
            get
            {
                return _titleHeight;
            }
            set
            {
                if (value >= 0)
                {
                    _titleHeight = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Empty hook for subclass setup.
        /// </summary>
        public virtual void Init()
        {
        }

        /// <summary>
        /// This parameterless overload hands the whole control to Multilanguage.ChangeLanguage. The
        /// static language delegate calls the two-argument overload instead, so this one runs only
        /// when called directly.
        /// </summary>
        public virtual void ChangeLanguage()
        {
            Multilanguage.ChangeLanguage(this);
        }

        public int GroupId { get; set; }

        /// <summary>
        /// Paints in three layers: a fill of the whole client area with BackColor, then the
        /// selection border, then base.OnPaint, which raises Paint so subscribers draw over both.
        /// With the transparent BackColor set in InitializeComponent, the fill has zero alpha and
        /// leaves the pixels beneath unchanged.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush backBrush = new SolidBrush(BackColor))
            {
                e.Graphics.FillRectangle(backBrush, new Rectangle(0, 0, Width, Height));
            }

            DrawSelectedStatus(e.Graphics);

            base.OnPaint(e);
        }

        /// <summary>
        /// Draws a border for the two view states. When the view is selected, and also current with
        /// IsShowCurrent on, it draws a red outer and a blue inner rectangle and returns. Otherwise
        /// it draws one red border if selected, one blue border if only current and shown, or
        /// nothing.
        /// </summary>
        private void DrawSelectedStatus(Graphics g)
        {
            if (_isSelected && IsShowCurrent && IsCurrent)
            {
                Pen p = new Pen(Color.Red);
                // DrawRectangle covers one pixel more than the given width and height. For a 100 x
                // 50 view, the red rectangle spans x 0 to 99 and y 0 to 49, the full client area,
                // and the blue one spans x 1 to 98 and y 1 to 48, just inside it.
                Rectangle r0 = new Rectangle(new Point(0, 0), new Size(Width - 1, Height - 1));
                Rectangle r1 = new Rectangle(new Point(1, 1), new Size(Width - 3, Height - 3));

                g.DrawRectangle(p, r0);

                p.Color = Color.Blue;
                g.DrawRectangle(p, r1);

                p.Dispose();
                return;
            }

            if (_isSelected || (IsShowCurrent && IsCurrent))
            {
                // With a one-pixel pen, pens1 / 2 is 0 in integer division, so this is the same
                // full-edge rectangle as r0 in the branch above.
                int pens1 = 1;
                Pen p = new Pen(_isSelected ? Color.Red : Color.Blue, pens1);
                Rectangle r0 = new Rectangle(new Point(pens1 / 2, pens1 / 2), new Size(Width - pens1, Height - pens1));

                g.DrawRectangle(p, r0);
                p.Dispose();
            }
        }

        /// <summary>
        /// Defaults to false, so IsSelected ignores every assignment until this is turned on.
        /// </summary>
        public bool CanSelected { get; set; }

        /// <summary>
        /// The setter acts only on a real change while CanSelected is true: it stores the value,
        /// repaints and raises SelectedChanged. The multiple-selection flag is true when Ctrl or
        /// Shift is held at the moment of the assignment. It is read from the global keyboard state
        /// through ModifierKeys, not from any event.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (value != _isSelected && CanSelected)
                {
                    _isSelected = value;
                    Invalidate();

                    if (SelectedChanged != null)
                    {
                        bool isMultiple = (ModifierKeys & Keys.Control) == Keys.Control ||
                            (ModifierKeys & Keys.Shift) == Keys.Shift;
                        SelectedChanged(this, new SelectedChangedEventArgs(isMultiple));
                    }
                }
            }
        }

        public event SelectedChangedEventHandler SelectedChanged;

        /// <summary>
        /// Virtual so subclasses can return their own data object; ResetViewData and the base
        /// CopyViewDataList both read it through this property.
        /// </summary>
        public virtual IViewData ViewData { get; set; }

        /// <summary>
        /// Does nothing when ViewData is null.
        /// </summary>
        protected void ResetViewData(EViewType inOrOut)
        {
            if (this.ViewData != null)
            {
                this.ViewData.Reset(inOrOut);
            }
        }

        /// <summary>
        /// In this class each read builds a new list holding only ViewData, even when that is null.
        /// Subclasses may return several objects to be copied or pasted.
        /// </summary>
        public virtual List<IViewData> CopyViewDataList
        {
            get
            {
                return new List<IViewData>
                {
                    this.ViewData
                };
            }
        }

        /// <summary>
        /// Accepts a paste only when both lists are non-empty and the clipboard holds at least as
        /// many items as this view's copy list. It then returns true as soon as any non-null
        /// clipboard item reports it can paste into any copy-list item. For example, 2 clipboard
        /// items against a view with 1 pass the count test, while 1 against 2 returns false without
        /// asking the items. A null clipboard list throws NullReferenceException.
        /// </summary>
        public bool CanPaste(List<IViewData> clipboardDataList)
        {
            if (clipboardDataList.Count > 0 &&
                CopyViewDataList.Count > 0 &&
                clipboardDataList.Count >= CopyViewDataList.Count)
            {
                for (int i = 0; i < CopyViewDataList.Count; i++)
                {
                    for (int j = 0; j < clipboardDataList.Count; j++)
                    {
                        if (clipboardDataList[j] != null && clipboardDataList[j].CanPaste(CopyViewDataList[i]))
                        {
                            return true;
                        }

                        // When the direct pair (j, i) fails, this scans every clipboard and
                        // copy-list pair, so a match anywhere yields true at the first failing
                        // direct pair.
                        for (int k = 0; k < clipboardDataList.Count; k++)
                        {
                            for (int l = 0; l < CopyViewDataList.Count; l++)
                            {
                                if (clipboardDataList[k] != null && clipboardDataList[k].CanPaste(CopyViewDataList[l]))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Uses the same count test as CanPaste. For each copy-list item i and clipboard item j, a
        /// direct match pastes j into i, and a failed direct match scans all pairs and pastes every
        /// matching pair. Take clipboard {A, B} and one target T, where A matches T and B does not.
        /// At j = 0, A is pasted into T; at j = 1, B fails and the scan pastes A into T again. In
        /// this class the target is the ViewData object itself.
        /// </summary>
        public void Paste(List<IViewData> clipboardDataList)
        {
            if (clipboardDataList.Count > 0 &&
                CopyViewDataList.Count > 0 &&
                clipboardDataList.Count >= CopyViewDataList.Count)
            {
                for (int i = 0; i < CopyViewDataList.Count; i++)
                {
                    for (int j = 0; j < clipboardDataList.Count; j++)
                    {
                        if (clipboardDataList[j] != null && clipboardDataList[j].CanPaste(CopyViewDataList[i]))
                        {
                            CopyViewDataList[i].Paste(clipboardDataList[j]);
                        }
                        else
                        {
                            for (int k = 0; k < clipboardDataList.Count; k++)
                            {
                                for (int l = 0; l < CopyViewDataList.Count; l++)
                                {
                                    if (clipboardDataList[k] != null && clipboardDataList[k].CanPaste(CopyViewDataList[l]))
                                    {
                                        CopyViewDataList[l].Paste(clipboardDataList[k]);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The setter repaints only when the value actually changes.
        /// </summary>
        public bool IsShowCurrent
        {
            get
            {
                return _isShowCurrent;
            }
            set
            {
                if (_isShowCurrent != value)
                {
                    _isShowCurrent = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Defaults to false, so IsCurrent ignores assignments until this is turned on.
        /// </summary>
        public bool CanCurrent { get; set; }

        /// <summary>
        /// Works like IsSelected: a real change while CanCurrent is true stores the value, repaints
        /// and raises CurrentChanged with empty args.
        /// </summary>
        public bool IsCurrent
        {
            get
            {
                return _isCurrent;
            }
            set
            {
                if (_isCurrent != value && CanCurrent)
                {
                    _isCurrent = value;
                    Invalidate();

                    if (CurrentChanged != null)
                    {
                        CurrentChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public event EventHandler CurrentChanged;

        /// <summary>
        /// The right-click menu handlers are static and pass no reference to this view; the work is
        /// left entirely to ClipboardOperate.
        /// </summary>
        private static void Copy_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Copy();
        }
        private static void Paste_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Paste();
        }

        /// <summary>
        /// Writes the values held in keyValuePairs_InCopy or keyValuePairs_OutCopy into channel
        /// _toChn of the current device's tables, after first writing every other channel ganged
        /// with _toChn. The device's data is found under CurrDevTimeStamp in
        /// keyValuePairs_DataSource, and each table is keyed by channel number. A key below the
        /// first table's Count is treated as present in all five tables of that side. Copy_Channel
        /// must have run for the same side, because every value is read from the copy store by
        /// section name.
        /// </summary>
        public static void Paste_Channel(bool isInput, int _toChn)
        {
            if (isInput)
            {
                // Input side: the inputter, inDelay, inGeq, inExe and inComp tables, each paired
                // with the keyValuePairs_InCopy entry under the same ViewSource name.
                var dic = keyValuePairs_DataSource[CurrDevTimeStamp];
                Dictionary<int, object> inputConfigs = dic[ViewSource.inputter.ToString()];
                Dictionary<int, object> delayConfigs = dic[ViewSource.inDelay.ToString()];
                Dictionary<int, object> geqConfigs = dic[ViewSource.inGeq.ToString()];
                Dictionary<int, object> exeConfigs = dic[ViewSource.inExe.ToString()];
                Dictionary<int, object> comConfigs = dic[ViewSource.inComp.ToString()];
                // Each entry of Input_GangList is an ArrayList of boxed channel numbers, and only
                // gangs containing _toChn are used. Every member other than _toChn that is below
                // the table's Count receives the copied values. For example, a gang {0, 2, 3} with
                // _toChn 2 writes channels 0 and 3 here and channel 2 in the block below. A
                // channel in several gangs receives the members of each.
                if (CtrlBase.Input_GangList.Count > 0)
                {
                    foreach (System.Collections.ArrayList arrayGang in CtrlBase.Input_GangList)
                    {
                        if (arrayGang.Contains(_toChn))
                        {
                            foreach (var item in arrayGang)
                            {
                                // Unboxing requires the ArrayList to hold int values; any other
                                // element type throws InvalidCastException.
                                int i = (int)item;
                                if ((int)item != _toChn && i < inputConfigs.Count)
                                {
                                    ((InputViewData)inputConfigs[i]).Mute.Value = ((InputViewData)keyValuePairs_InCopy[ViewSource.inputter.ToString()]).Mute.Value;
                                    ((InputViewData)inputConfigs[i]).ShowTip.Value = ((InputViewData)keyValuePairs_InCopy[ViewSource.inputter.ToString()]).ShowTip.Value;
                                    ((InputViewData)inputConfigs[i]).ChanGain.Value = ((InputViewData)keyValuePairs_InCopy[ViewSource.inputter.ToString()]).ChanGain.Value;

                                    ((INDelayViewData)delayConfigs[i]).DelayParam.MSec.Value = ((INDelayViewData)keyValuePairs_InCopy[ViewSource.inDelay.ToString()]).DelayParam.MSec.Value;
                                    ((INDelayViewData)delayConfigs[i]).DelayParam.Meter.Value = ((INDelayViewData)keyValuePairs_InCopy[ViewSource.inDelay.ToString()]).DelayParam.Meter.Value;

                                    ((GeqViewData)geqConfigs[i]).GEqParam.Bandwidth.Value = ((GeqViewData)keyValuePairs_InCopy[ViewSource.inGeq.ToString()]).GEqParam.Bandwidth.Value;
                                    ((GeqViewData)geqConfigs[i]).GEqParam.ByPassAll.Value = ((GeqViewData)keyValuePairs_InCopy[ViewSource.inGeq.ToString()]).GEqParam.ByPassAll.Value;
                                    // The band loop is bounded by the target channel's GeqFilter
                                    // count and copies each band's GEQGain value from the source
                                    // at the same position.
                                    for (int k = 0; k < ((GeqViewData)geqConfigs[i]).GeqFilter.Count; k++)
                                    {
                                        ((GeqViewData)geqConfigs[i]).GEqParam.GEQGain[k].Value = ((GeqViewData)keyValuePairs_InCopy[ViewSource.inGeq.ToString()]).GEqParam.GEQGain[k].Value;
                                    }

                                    ((ExpanderViewData)exeConfigs[i]).ExpParam.EThresHold.Value = ((ExpanderViewData)keyValuePairs_InCopy[ViewSource.inExe.ToString()]).ExpParam.EThresHold.Value;
                                    ((ExpanderViewData)exeConfigs[i]).ExpParam.ERatio.Value = ((ExpanderViewData)keyValuePairs_InCopy[ViewSource.inExe.ToString()]).ExpParam.ERatio.Value;
                                    ((ExpanderViewData)exeConfigs[i]).ExpParam.EDecay.Value = ((ExpanderViewData)keyValuePairs_InCopy[ViewSource.inExe.ToString()]).ExpParam.EDecay.Value;
                                    ((ExpanderViewData)exeConfigs[i]).ExpParam.Bypass.Value = ((ExpanderViewData)keyValuePairs_InCopy[ViewSource.inExe.ToString()]).ExpParam.Bypass.Value;
                                    ((ExpanderViewData)exeConfigs[i]).ExpParam.EAttack.Value = ((ExpanderViewData)keyValuePairs_InCopy[ViewSource.inExe.ToString()]).ExpParam.EAttack.Value;

                                    ((CompressViewData)comConfigs[i]).ComParam.CThresHold.Value = ((CompressViewData)keyValuePairs_InCopy[ViewSource.inComp.ToString()]).ComParam.CThresHold.Value;
                                    ((CompressViewData)comConfigs[i]).ComParam.CRatio.Value = ((CompressViewData)keyValuePairs_InCopy[ViewSource.inComp.ToString()]).ComParam.CRatio.Value;
                                    ((CompressViewData)comConfigs[i]).ComParam.CDecay.Value = ((CompressViewData)keyValuePairs_InCopy[ViewSource.inComp.ToString()]).ComParam.CDecay.Value;
                                    ((CompressViewData)comConfigs[i]).ComParam.Bypass.Value = ((CompressViewData)keyValuePairs_InCopy[ViewSource.inComp.ToString()]).ComParam.Bypass.Value;
                                    ((CompressViewData)comConfigs[i]).ComParam.CGain.Value = ((CompressViewData)keyValuePairs_InCopy[ViewSource.inComp.ToString()]).ComParam.CGain.Value;
                                    ((CompressViewData)comConfigs[i]).ComParam.CAttack.Value = ((CompressViewData)keyValuePairs_InCopy[ViewSource.inComp.ToString()]).ComParam.CAttack.Value;
                                }
                            }
                        }
                    }
                }



                // The target channel itself gets the same fields as its ganged channels. A _toChn
                // at or beyond Count is skipped, leaving only its gang members written. A negative
                // value passes this test, and the Dictionary lookup then throws
                // KeyNotFoundException.
                if (_toChn < inputConfigs.Count)
                {

                    ((InputViewData)inputConfigs[_toChn]).Mute.Value = ((InputViewData)keyValuePairs_InCopy[ViewSource.inputter.ToString()]).Mute.Value;
                    ((InputViewData)inputConfigs[_toChn]).ShowTip.Value = ((InputViewData)keyValuePairs_InCopy[ViewSource.inputter.ToString()]).ShowTip.Value;
                    ((InputViewData)inputConfigs[_toChn]).ChanGain.Value = ((InputViewData)keyValuePairs_InCopy[ViewSource.inputter.ToString()]).ChanGain.Value;

                    ((INDelayViewData)delayConfigs[_toChn]).DelayParam.MSec.Value = ((INDelayViewData)keyValuePairs_InCopy[ViewSource.inDelay.ToString()]).DelayParam.MSec.Value;
                    ((INDelayViewData)delayConfigs[_toChn]).DelayParam.Meter.Value = ((INDelayViewData)keyValuePairs_InCopy[ViewSource.inDelay.ToString()]).DelayParam.Meter.Value;

                    ((GeqViewData)geqConfigs[_toChn]).GEqParam.Bandwidth.Value = ((GeqViewData)keyValuePairs_InCopy[ViewSource.inGeq.ToString()]).GEqParam.Bandwidth.Value;
                    ((GeqViewData)geqConfigs[_toChn]).GEqParam.ByPassAll.Value = ((GeqViewData)keyValuePairs_InCopy[ViewSource.inGeq.ToString()]).GEqParam.ByPassAll.Value;
                    for (int k = 0; k < ((GeqViewData)geqConfigs[_toChn]).GeqFilter.Count; k++)
                    {
                        ((GeqViewData)geqConfigs[_toChn]).GEqParam.GEQGain[k].Value = ((GeqViewData)keyValuePairs_InCopy[ViewSource.inGeq.ToString()]).GEqParam.GEQGain[k].Value;
                    }

                    ((ExpanderViewData)exeConfigs[_toChn]).ExpParam.EThresHold.Value = ((ExpanderViewData)keyValuePairs_InCopy[ViewSource.inExe.ToString()]).ExpParam.EThresHold.Value;
                    ((ExpanderViewData)exeConfigs[_toChn]).ExpParam.ERatio.Value = ((ExpanderViewData)keyValuePairs_InCopy[ViewSource.inExe.ToString()]).ExpParam.ERatio.Value;
                    ((ExpanderViewData)exeConfigs[_toChn]).ExpParam.EDecay.Value = ((ExpanderViewData)keyValuePairs_InCopy[ViewSource.inExe.ToString()]).ExpParam.EDecay.Value;
                    ((ExpanderViewData)exeConfigs[_toChn]).ExpParam.Bypass.Value = ((ExpanderViewData)keyValuePairs_InCopy[ViewSource.inExe.ToString()]).ExpParam.Bypass.Value;
                    ((ExpanderViewData)exeConfigs[_toChn]).ExpParam.EAttack.Value = ((ExpanderViewData)keyValuePairs_InCopy[ViewSource.inExe.ToString()]).ExpParam.EAttack.Value;

                    ((CompressViewData)comConfigs[_toChn]).ComParam.CThresHold.Value = ((CompressViewData)keyValuePairs_InCopy[ViewSource.inComp.ToString()]).ComParam.CThresHold.Value;
                    ((CompressViewData)comConfigs[_toChn]).ComParam.CRatio.Value = ((CompressViewData)keyValuePairs_InCopy[ViewSource.inComp.ToString()]).ComParam.CRatio.Value;
                    ((CompressViewData)comConfigs[_toChn]).ComParam.CDecay.Value = ((CompressViewData)keyValuePairs_InCopy[ViewSource.inComp.ToString()]).ComParam.CDecay.Value;
                    ((CompressViewData)comConfigs[_toChn]).ComParam.Bypass.Value = ((CompressViewData)keyValuePairs_InCopy[ViewSource.inComp.ToString()]).ComParam.Bypass.Value;
                    ((CompressViewData)comConfigs[_toChn]).ComParam.CGain.Value = ((CompressViewData)keyValuePairs_InCopy[ViewSource.inComp.ToString()]).ComParam.CGain.Value;
                    ((CompressViewData)comConfigs[_toChn]).ComParam.CAttack.Value = ((CompressViewData)keyValuePairs_InCopy[ViewSource.inComp.ToString()]).ComParam.CAttack.Value;
                }
            }
            else
            {
                // Output side: the outputter, outDelay, outXover, outPeq and outLimiter tables,
                // each paired with the keyValuePairs_OutCopy entry under the same name.
                var dic = keyValuePairs_DataSource[CurrDevTimeStamp];
                Dictionary<int, object> outputConfigs = dic[ViewSource.outputter.ToString()];
                Dictionary<int, object> delayConfigs = dic[ViewSource.outDelay.ToString()];
                Dictionary<int, object> xoverConfigs = dic[ViewSource.outXover.ToString()];
                Dictionary<int, object> peqConfigs = dic[ViewSource.outPeq.ToString()];
                Dictionary<int, object> limiterConfigs = dic[ViewSource.outLimiter.ToString()];
                // Same gang rule as the input side, using Output_GangList. The foreach with an int
                // loop variable unboxes each element, so non-int elements throw
                // InvalidCastException.
                if (CtrlBase.Output_GangList.Count > 0)
                {
                    foreach (System.Collections.ArrayList arrayGang in CtrlBase.Output_GangList)
                    {
                        if (arrayGang.Contains(_toChn))
                        {
                            foreach (int item in arrayGang)
                            {
                                int i = item;
                                // Each ganged channel receives Mute, ChanGain and Invert_disable;
                                // MSec and Meter; both XoverParam bypass flags; ByPass, Freq,
                                // FType and FOrder of HighCorner and LowCorner; the PEQ ByPassAll
                                // and every filter's five fields; and LThresHold, Bypass and
                                // LDecay.
                                if (i != _toChn && i < outputConfigs.Count)
                                {
                                    ((OutputViewData)outputConfigs[i]).Mute.Value = ((OutputViewData)keyValuePairs_OutCopy[ViewSource.outputter.ToString()]).Mute.Value;
                                    ((OutputViewData)outputConfigs[i]).ChanGain.Value = ((OutputViewData)keyValuePairs_OutCopy[ViewSource.outputter.ToString()]).ChanGain.Value;
                                    ((OutputViewData)outputConfigs[i]).Invert_disable.Value = ((OutputViewData)keyValuePairs_OutCopy[ViewSource.outputter.ToString()]).Invert_disable.Value;

                                    ((OutDelayViewData)delayConfigs[i]).DelayParam.MSec.Value = ((OutDelayViewData)keyValuePairs_OutCopy[ViewSource.outDelay.ToString()]).DelayParam.MSec.Value;
                                    ((OutDelayViewData)delayConfigs[i]).DelayParam.Meter.Value = ((OutDelayViewData)keyValuePairs_OutCopy[ViewSource.outDelay.ToString()]).DelayParam.Meter.Value;

                                    ((XoverViewData)xoverConfigs[i]).XoverParam.ByPass.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.ByPass.Value;
                                    ((XoverViewData)xoverConfigs[i]).XoverParam.Fir_ByPass.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.Fir_ByPass.Value;

                                    ((XoverViewData)xoverConfigs[i]).XoverParam.HighCorner.ByPass.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.HighCorner.ByPass.Value;
                                    ((XoverViewData)xoverConfigs[i]).XoverParam.HighCorner.Freq.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.HighCorner.Freq.Value;
                                    ((XoverViewData)xoverConfigs[i]).XoverParam.HighCorner.FType.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.HighCorner.FType.Value;
                                    ((XoverViewData)xoverConfigs[i]).XoverParam.HighCorner.FOrder.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.HighCorner.FOrder.Value;

                                    ((XoverViewData)xoverConfigs[i]).XoverParam.LowCorner.ByPass.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.LowCorner.ByPass.Value;
                                    ((XoverViewData)xoverConfigs[i]).XoverParam.LowCorner.Freq.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.LowCorner.Freq.Value;
                                    ((XoverViewData)xoverConfigs[i]).XoverParam.LowCorner.FType.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.LowCorner.FType.Value;
                                    ((XoverViewData)xoverConfigs[i]).XoverParam.LowCorner.FOrder.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.LowCorner.FOrder.Value;

                                    ((EqViewData)peqConfigs[i]).EqParam.ByPassAll.Value = ((EqViewData)keyValuePairs_OutCopy[ViewSource.outPeq.ToString()]).EqParam.ByPassAll.Value;
                                    // Bounded by the target channel's EQFilter count; the source's
                                    // filter list is read at the same positions.
                                    for (int k = 0; k < ((EqViewData)peqConfigs[i]).EqParam.EQFilter.Count; k++)
                                    {
                                        ((EqViewData)peqConfigs[i]).EqParam.EQFilter[k].Freq.Value = ((EqViewData)keyValuePairs_OutCopy[ViewSource.outPeq.ToString()]).EqParam.EQFilter[k].Freq.Value;
                                        ((EqViewData)peqConfigs[i]).EqParam.EQFilter[k].Gain.Value = ((EqViewData)keyValuePairs_OutCopy[ViewSource.outPeq.ToString()]).EqParam.EQFilter[k].Gain.Value;
                                        ((EqViewData)peqConfigs[i]).EqParam.EQFilter[k].QValue.Value = ((EqViewData)keyValuePairs_OutCopy[ViewSource.outPeq.ToString()]).EqParam.EQFilter[k].QValue.Value;
                                        ((EqViewData)peqConfigs[i]).EqParam.EQFilter[k].SubType.Value = ((EqViewData)keyValuePairs_OutCopy[ViewSource.outPeq.ToString()]).EqParam.EQFilter[k].SubType.Value;
                                        ((EqViewData)peqConfigs[i]).EqParam.EQFilter[k].ByPass.Value = ((EqViewData)keyValuePairs_OutCopy[ViewSource.outPeq.ToString()]).EqParam.EQFilter[k].ByPass.Value;
                                    }

                                    ((LimiterViewData)limiterConfigs[i]).LimParam.LThresHold.Value = ((LimiterViewData)keyValuePairs_OutCopy[ViewSource.outLimiter.ToString()]).LimParam.LThresHold.Value;
                                    ((LimiterViewData)limiterConfigs[i]).LimParam.Bypass.Value = ((LimiterViewData)keyValuePairs_OutCopy[ViewSource.outLimiter.ToString()]).LimParam.Bypass.Value;
                                    ((LimiterViewData)limiterConfigs[i]).LimParam.LDecay.Value = ((LimiterViewData)keyValuePairs_OutCopy[ViewSource.outLimiter.ToString()]).LimParam.LDecay.Value;
                                }
                            }
                        }
                    }
                }

                // Writes the target channel itself, with the same range test and the same fields
                // as the ganged channels.
                if (_toChn < outputConfigs.Count)
                {

                    ((OutputViewData)outputConfigs[_toChn]).Mute.Value = ((OutputViewData)keyValuePairs_OutCopy[ViewSource.outputter.ToString()]).Mute.Value;
                    ((OutputViewData)outputConfigs[_toChn]).ChanGain.Value = ((OutputViewData)keyValuePairs_OutCopy[ViewSource.outputter.ToString()]).ChanGain.Value;
                    ((OutputViewData)outputConfigs[_toChn]).Invert_disable.Value = ((OutputViewData)keyValuePairs_OutCopy[ViewSource.outputter.ToString()]).Invert_disable.Value;

                    ((OutDelayViewData)delayConfigs[_toChn]).DelayParam.MSec.Value = ((OutDelayViewData)keyValuePairs_OutCopy[ViewSource.outDelay.ToString()]).DelayParam.MSec.Value;
                    ((OutDelayViewData)delayConfigs[_toChn]).DelayParam.Meter.Value = ((OutDelayViewData)keyValuePairs_OutCopy[ViewSource.outDelay.ToString()]).DelayParam.Meter.Value;

                    ((XoverViewData)xoverConfigs[_toChn]).XoverParam.ByPass.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.ByPass.Value;
                    ((XoverViewData)xoverConfigs[_toChn]).XoverParam.Fir_ByPass.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.Fir_ByPass.Value;

                    ((XoverViewData)xoverConfigs[_toChn]).XoverParam.HighCorner.ByPass.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.HighCorner.ByPass.Value;
                    ((XoverViewData)xoverConfigs[_toChn]).XoverParam.HighCorner.Freq.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.HighCorner.Freq.Value;
                    ((XoverViewData)xoverConfigs[_toChn]).XoverParam.HighCorner.FType.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.HighCorner.FType.Value;
                    ((XoverViewData)xoverConfigs[_toChn]).XoverParam.HighCorner.FOrder.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.HighCorner.FOrder.Value;

                    ((XoverViewData)xoverConfigs[_toChn]).XoverParam.LowCorner.ByPass.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.LowCorner.ByPass.Value;
                    ((XoverViewData)xoverConfigs[_toChn]).XoverParam.LowCorner.Freq.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.LowCorner.Freq.Value;
                    ((XoverViewData)xoverConfigs[_toChn]).XoverParam.LowCorner.FType.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.LowCorner.FType.Value;
                    ((XoverViewData)xoverConfigs[_toChn]).XoverParam.LowCorner.FOrder.Value = ((XoverViewData)keyValuePairs_OutCopy[ViewSource.outXover.ToString()]).XoverParam.LowCorner.FOrder.Value;

                    ((EqViewData)peqConfigs[_toChn]).EqParam.ByPassAll.Value = ((EqViewData)keyValuePairs_OutCopy[ViewSource.outPeq.ToString()]).EqParam.ByPassAll.Value;
                    for (int k = 0; k < ((EqViewData)peqConfigs[_toChn]).EqParam.EQFilter.Count; k++)
                    {
                        ((EqViewData)peqConfigs[_toChn]).EqParam.EQFilter[k].Freq.Value = ((EqViewData)keyValuePairs_OutCopy[ViewSource.outPeq.ToString()]).EqParam.EQFilter[k].Freq.Value;
                        ((EqViewData)peqConfigs[_toChn]).EqParam.EQFilter[k].Gain.Value = ((EqViewData)keyValuePairs_OutCopy[ViewSource.outPeq.ToString()]).EqParam.EQFilter[k].Gain.Value;
                        ((EqViewData)peqConfigs[_toChn]).EqParam.EQFilter[k].QValue.Value = ((EqViewData)keyValuePairs_OutCopy[ViewSource.outPeq.ToString()]).EqParam.EQFilter[k].QValue.Value;
                        ((EqViewData)peqConfigs[_toChn]).EqParam.EQFilter[k].SubType.Value = ((EqViewData)keyValuePairs_OutCopy[ViewSource.outPeq.ToString()]).EqParam.EQFilter[k].SubType.Value;
                        ((EqViewData)peqConfigs[_toChn]).EqParam.EQFilter[k].ByPass.Value = ((EqViewData)keyValuePairs_OutCopy[ViewSource.outPeq.ToString()]).EqParam.EQFilter[k].ByPass.Value;
                    }

                    ((LimiterViewData)limiterConfigs[_toChn]).LimParam.LThresHold.Value = ((LimiterViewData)keyValuePairs_OutCopy[ViewSource.outLimiter.ToString()]).LimParam.LThresHold.Value;
                    ((LimiterViewData)limiterConfigs[_toChn]).LimParam.Bypass.Value = ((LimiterViewData)keyValuePairs_OutCopy[ViewSource.outLimiter.ToString()]).LimParam.Bypass.Value;
                    ((LimiterViewData)limiterConfigs[_toChn]).LimParam.LDecay.Value = ((LimiterViewData)keyValuePairs_OutCopy[ViewSource.outLimiter.ToString()]).LimParam.LDecay.Value;
                }
            }
        }

        /// <summary>
        /// Records which channel's settings a later Paste_Channel copies. Both copy stores are
        /// cleared first, so a new copy on either side discards the previous copy on both. Any
        /// negative _fromChn, including the default -1, means the shared current channel (Index_In
        /// or Index_out). The stores stay empty when the channel is at or beyond InitInputCount or
        /// InitOutputCount, or when the current device has no data.
        /// </summary>
        public static void Copy_Channel(bool isInput, int _fromChn = -1)
        {
            BaseConfigView.keyValuePairs_InCopy.Clear();
            BaseConfigView.keyValuePairs_OutCopy.Clear();
            if (isInput)
            {
                if (_fromChn < 0)
                {
                    _fromChn = BaseConfigView.Index_In;
                }

                if (_fromChn < InitInputCount && keyValuePairs_DataSource.ContainsKey(CurrDevTimeStamp))
                {
                    var dic = keyValuePairs_DataSource[CurrDevTimeStamp];
                    Dictionary<int, object> inputConfigs = dic[ViewSource.inputter.ToString()];
                    Dictionary<int, object> delayConfigs = dic[ViewSource.inDelay.ToString()];
                    Dictionary<int, object> geqConfigs = dic[ViewSource.inGeq.ToString()];
                    Dictionary<int, object> exeConfigs = dic[ViewSource.inExe.ToString()];
                    Dictionary<int, object> comConfigs = dic[ViewSource.inComp.ToString()];

                    // Add receives the object held in the source channel's table, not a new one,
                    // so no snapshot of field values is taken here; Paste_Channel reads those
                    // fields when it runs.
                    BaseConfigView.keyValuePairs_InCopy.Add(ViewSource.inputter.ToString(), inputConfigs[_fromChn]);
                    BaseConfigView.keyValuePairs_InCopy.Add(ViewSource.inDelay.ToString(), delayConfigs[_fromChn]);
                    BaseConfigView.keyValuePairs_InCopy.Add(ViewSource.inGeq.ToString(), geqConfigs[_fromChn]);
                    BaseConfigView.keyValuePairs_InCopy.Add(ViewSource.inExe.ToString(), exeConfigs[_fromChn]);
                    BaseConfigView.keyValuePairs_InCopy.Add(ViewSource.inComp.ToString(), comConfigs[_fromChn]);
                }
            }
            else
            {
                if (_fromChn < 0)
                {
                    _fromChn = BaseConfigView.Index_out;
                }
                if (_fromChn < InitOutputCount && keyValuePairs_DataSource.ContainsKey(CurrDevTimeStamp))
                {
                    var dic = keyValuePairs_DataSource[CurrDevTimeStamp];
                    Dictionary<int, object> outputConfigs = dic[ViewSource.outputter.ToString()];
                    Dictionary<int, object> delayConfigs = dic[ViewSource.outDelay.ToString()];
                    Dictionary<int, object> xoverConfigs = dic[ViewSource.outXover.ToString()];
                    Dictionary<int, object> peqConfigs = dic[ViewSource.outPeq.ToString()];
                    Dictionary<int, object> limiterConfigs = dic[ViewSource.outLimiter.ToString()];

                    BaseConfigView.keyValuePairs_OutCopy.Add(ViewSource.outputter.ToString(), outputConfigs[_fromChn]);
                    BaseConfigView.keyValuePairs_OutCopy.Add(ViewSource.outDelay.ToString(), delayConfigs[_fromChn]);
                    BaseConfigView.keyValuePairs_OutCopy.Add(ViewSource.outXover.ToString(), xoverConfigs[_fromChn]);
                    BaseConfigView.keyValuePairs_OutCopy.Add(ViewSource.outPeq.ToString(), peqConfigs[_fromChn]);
                    BaseConfigView.keyValuePairs_OutCopy.Add(ViewSource.outLimiter.ToString(), limiterConfigs[_fromChn]);
                }
            }
        }

        /// <summary>
        /// These are static, so all views read and write the same lists and channel numbers.
        /// </summary>
        public static int PeqcurrChn = 0;
        public static List<bool> Peqbypass = new List<bool> { };
        public static List<uint> Peqfreq = new List<uint> { };
        public static List<int> Peqgain = new List<int> { };
        public static List<int> PeqOct = new List<int> { };
        public static List<string> Peqfiltertype = new List<string> { };
        public static int PeqDefaultChn = 0;
        public static int XoverDefaultChn = 0;


        /// <summary>
        /// Shared setup that both constructors run. SupportsTransparentBackColor is turned on
        /// before BackColor is set to Transparent, because Windows Forms throws ArgumentException
        /// for a transparent back color without that style. The menu labels are read from g_rs_man
        /// with g_cul once, here. The base two-argument ChangeLanguage is empty, so the labels keep
        /// this text after a language change unless a subclass updates them. The final
        /// EnableDoubleBuffering call also applies the style changes made above.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true); //支持透明背景色
            BackColor = System.Drawing.Color.Transparent;

            Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (byte)134);
            ForeColor = System.Drawing.Color.White;
            Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            Name = "BaseView";
            // 
            // RigthMenu
            // 
            RightMenu.Items.Add(new uToolStripMenuItem(g_rs_man.GetString("MouseMeun_Copy", g_cul), null, Copy_Click)
            {
                Name = "Copy"
            });

            RightMenu.Items.Add(new uToolStripMenuItem(g_rs_man.GetString("MouseMeun_Paste", g_cul), null, Paste_Click)
            {
                Name = "Paste"
            });
            // A right-click opens the menu and makes this view the one Copy and Paste act on.
            ContextMenuStrip = RightMenu;
            RightMenu.Opening += (s, e) => Focus();
            ResumeLayout(false);

            EnableDoubleBuffering();

            DoubleBuffered = true;
        }
    }
}
