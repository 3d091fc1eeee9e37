/*
 * Shows one filter's frequency, gain and Q values and its bypass state, taken from an assigned
 * Filter object, and relays events from it outward. Setting FilterParam first unhooks the previous
 * filter's AllBypassChanging handler, then stores the new filter and copies its values into the
 * text boxes and bypass button before hooking the handler again. Focus entering any of the three
 * text boxes, and a press on the drop-down button, are re-raised as this control's own events.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixdenex.bas;
using Ixdenex.gui.UserControls;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.UserControls.Component
{
    public partial class FilterSimpleControl : UserControlBase
    {
        public event EventHandler DropDownButtonClicked;
        public event PropertyChangedEventHandler BypasChanging;
        public event EventHandler FoucusChanged;

        public FilterSimpleControl()
        {
            InitializeComponent();
        }

        public string ByPassButtonText
        {
            get
            {
                return this.checkedButton_ByPass.MyText;
            }
            set
            {
                this.checkedButton_ByPass.MyText = value;
            }
        }

        private Ixdenex.bas.DspParams.Filter filterParam;

        public Ixdenex.bas.DspParams.Filter FilterParam
        {
            get
            {
                return this.filterParam;
            }
            set
            {
                // Detach before replacing, so the old filter no longer raises BypasChanging
                // through this control.
                this.UnBinding();
                this.filterParam = value;
                UpdateParam();
            }
        }

        private void UpdateParam()
        {
            // A null filter leaves the displayed values as they were and hooks nothing.
            if (this.filterParam != null)
            {
                this.myTextBox_Freq.Value = this.filterParam.Freq;
                this.myTextBox_Gain.Value = this.filterParam.Gain;
                this.myTextBox_QValue.Value = this.filterParam.QValue;
                this.checkedButton_ByPass.Value = this.filterParam.ByPass;

                // Paired with the removal in UnBinding, which the FilterParam setter always calls
                // first, so reassigning the same filter keeps one subscription.
                this.filterParam.AllBypassChanging
                    += new PropertyChangedEventHandler(Bypass_PropertyChanging);
                // Removing before adding keeps exactly one Enter subscription per box across
                // repeated assignments; delegates compare equal by target and method.
                this.myTextBox_Freq.Enter -=
                    new EventHandler(ControlFocusChanging);
                this.myTextBox_Freq.Enter +=
                    new EventHandler(ControlFocusChanging);
                this.myTextBox_Gain.Enter -=
                    new EventHandler(ControlFocusChanging);
                this.myTextBox_Gain.Enter +=
                    new EventHandler(ControlFocusChanging);
                this.myTextBox_QValue.Enter -=
                    new EventHandler(ControlFocusChanging);
                this.myTextBox_QValue.Enter +=
                    new EventHandler(ControlFocusChanging);
            }
        }

        private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            if (this.BypasChanging != null)
            {
                // Passes the filter's own sender, not this control.
                this.BypasChanging(sender, e);
            }
        }

        private void checkedButton_DropDown_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void checkedButton_DropDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.DropDownButtonClicked != null)
            {
                // Raised on mouse-down, so it fires on press; the mouse-up handler does nothing.
                this.DropDownButtonClicked(this, e);
            }
        }

        public void UnBinding()
        {
            if (this.filterParam != null)
            {
                this.filterParam.AllBypassChanging -=
                    new PropertyChangedEventHandler(Bypass_PropertyChanging);
            }
        }

        private void ControlFocusChanging(object sender, EventArgs e)
        {
            if (this.FoucusChanged != null)
            {
                // The sender is the text box that gained focus.
                this.FoucusChanged(sender, e);
            }
        }
    }
}
