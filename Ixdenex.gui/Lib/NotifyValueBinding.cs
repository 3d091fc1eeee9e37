using System.ComponentModel;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

namespace Ixdenex.gui.Lib
{
    /// <summary>Ties a value to a group of option buttons, or a handler to a value.</summary>
    public static class NotifyValueBinding
    {
        /// <summary>
        /// Each button is checked while the value equals its DesiredValue, and a click on it writes
        /// its DesiredValue into the value.
        /// </summary>
        public static void BindingRadio(INotifyValue value, params RadioCheckButton[] buttons)
        {
            Bind(value, null, buttons);
        }

        /// <summary>As above; a click on the checked button writes noneValue (no button checked).</summary>
        public static void BindingRadio(INotifyValue value, int noneValue, RadioCheckButton[] buttons)
        {
            Bind(value, noneValue, buttons);
        }

        /// <summary>Undoes BindingRadio for these buttons.</summary>
        public static void UnBindingRadio(INotifyValue value, params RadioCheckButton[] buttons)
        {
            if (value == null || buttons == null)
            {
                return;
            }
            foreach (RadioCheckButton button in buttons)
            {
                if (button != null)
                {
                    button.UnBindRadio(value);
                }
            }
        }

        /// <summary>Calls the handler on every change of the value.</summary>
        public static void BindingEvent(INotifyValue value, PropertyChangedEventHandler handler)
        {
            if (value != null && handler != null)
            {
                value.PropertyChanged += handler;
            }
        }

        private static void Bind(INotifyValue value, object noneValue, RadioCheckButton[] buttons)
        {
            if (value == null || buttons == null)
            {
                return;
            }
            foreach (RadioCheckButton button in buttons)
            {
                if (button != null)
                {
                    button.BindRadio(value, noneValue);
                }
            }
        }
    }
}
