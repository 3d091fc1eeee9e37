using System.ComponentModel;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// An option button: checked while its radio value (bound by NotifyValueBinding.BindingRadio)
    /// equals DesiredValue. A click writes DesiredValue into that value; a click on the checked
    /// button writes the binding's "none" value when it has one, else changes nothing. Unbound, a
    /// click only checks the button.
    /// </summary>
    public class RadioCheckButton : CheckedButton
    {
        private INotifyValue radioValue;
        private object noneValue;

        /// <summary>The value the radio value has while this button is checked.</summary>
        [DefaultValue(null)]
        public object DesiredValue { get; set; }

        /// <summary>Binds the button to a radio value; noneValue null means no "none" choice.</summary>
        internal void BindRadio(INotifyValue value, object none)
        {
            UnBindRadio(radioValue);
            radioValue = value;
            noneValue = none;
            if (radioValue != null)
            {
                radioValue.PropertyChanged += RadioValue_PropertyChanged;
                UpdateRadioChecked();
            }
        }

        internal void UnBindRadio(INotifyValue value)
        {
            if (radioValue != null && radioValue == value)
            {
                radioValue.PropertyChanged -= RadioValue_PropertyChanged;
                radioValue = null;
                noneValue = null;
            }
        }

        protected override void Toggle()
        {
            if (radioValue == null)
            {
                Checked = true;
                return;
            }
            if (!Checked)
            {
                if (DesiredValue != null)
                {
                    radioValue.Value = DesiredValue;
                }
            }
            else if (noneValue != null)
            {
                radioValue.Value = noneValue;
            }
        }

        private void RadioValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new System.Windows.Forms.MethodInvoker(UpdateRadioChecked));
                return;
            }
            UpdateRadioChecked();
        }

        private void UpdateRadioChecked()
        {
            if (radioValue == null || IsDisposed)
            {
                return;
            }
            Checked = DesiredValue != null
                      && ValueHelper.ToDouble(radioValue.Value) == ValueHelper.ToDouble(DesiredValue);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UnBindRadio(radioValue);
            }
            base.Dispose(disposing);
        }
    }
}
