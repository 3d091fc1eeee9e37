using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.NetData;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Base of the value-bound controls. Assigning Value binds the control to a NotifyValue: the
    /// control shows it at once, follows its PropertyChanged (on the UI thread) and writes user
    /// input back into it through WriteValue. Assigning another value or null unbinds the old one.
    /// </summary>
    public class UserControlBase : UserControl
    {
        private INotifyValue boundValue;
        private string myText = string.Empty;

        public UserControlBase()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                     | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        [DefaultValue(typeof(ushort), "0")]
        public ushort ControlID { get; set; }

        [DefaultValue(typeof(ushort), "0")]
        public ushort LinkControlID { get; set; }

        public Color FocusBorderColor { get; set; } = Color.Black;

        [DefaultValue(false)]
        public bool IsExternalPaint { get; set; }

        [DefaultValue(false)]
        public bool IsSetp { get; set; }

        /// <summary>The caption the control shows.</summary>
        public virtual string MyText
        {
            get { return myText; }
            set
            {
                myText = value ?? string.Empty;
                Invalidate();
            }
        }

        /// <summary>The bound value; see the class summary.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public INotifyValue Value
        {
            get { return boundValue; }
            set
            {
                if (boundValue != null)
                {
                    boundValue.PropertyChanged -= BoundValue_PropertyChanged;
                }
                boundValue = value;
                if (boundValue != null)
                {
                    boundValue.PropertyChanged += BoundValue_PropertyChanged;
                }
                OnValueBound();
            }
        }

        /// <summary>Called after Value is assigned (also with null).</summary>
        protected virtual void OnValueBound()
        {
            if (boundValue != null)
            {
                OnBoundValueChanged();
            }
        }

        /// <summary>Called when the bound value changed, on the UI thread.</summary>
        protected virtual void OnBoundValueChanged()
        {
        }

        /// <summary>Writes user input into the bound value, converted to its own type.</summary>
        protected void WriteValue(object value)
        {
            if (boundValue != null)
            {
                boundValue.Value = value;
            }
        }

        private void BoundValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender != boundValue || IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(delegate
                {
                    if (sender == boundValue && !IsDisposed)
                    {
                        OnBoundValueChanged();
                    }
                }));
                return;
            }
            OnBoundValueChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && boundValue != null)
            {
                boundValue.PropertyChanged -= BoundValue_PropertyChanged;
                boundValue = null;
            }
            base.Dispose(disposing);
        }
    }
}
