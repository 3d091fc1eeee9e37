using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A numeric box bound through Value. It shows value / 10^DecimalOffset with DecimalOffset
    /// decimals (2: 1234 shows "12.34"). Typing a number and pressing Enter or leaving the box
    /// writes number * 10^DecimalOffset into the value; text that is no number, or a number outside
    /// the NotifyValue's Min..Max, is refused and the box shows the value again. Escape reverts.
    /// </summary>
    public class MyTextBox : UserControlBase
    {
        private readonly TextBox box;
        private int decimalOffset;

        public MyTextBox()
        {
            box = new TextBox();
            box.BorderStyle = BorderStyle.None;
            box.TextAlign = HorizontalAlignment.Center;
            box.KeyPress += Box_KeyPress;
            box.KeyDown += Box_KeyDown;
            box.Leave += Box_Leave;
            Controls.Add(box);
            BackColor = Color.Transparent;
            Size = new Size(70, 18);
            LayoutBox();
        }

        /// <summary>Decimal places shown; the stored value is the shown number * 10^DecimalOffset.</summary>
        public int DecimalOffset
        {
            get { return decimalOffset; }
            set
            {
                decimalOffset = Math.Max(0, value);
                ShowValue();
            }
        }

        /// <summary>The text in the box.</summary>
        public override string MyText
        {
            get { return box.Text; }
            set { box.Text = value ?? string.Empty; }
        }

        [DefaultValue(null)]
        public object CurrentValue { get; set; }

        /// <summary>Only digits, sign and decimal point can be typed.</summary>
        [DefaultValue(false)]
        public bool IsNumberText { get; set; }

        public bool IsDisRealValue { get; set; }

        public bool IsRestricted { get; set; }

        public bool ShowInvert { get; set; }

        public string MyPattern { get; set; }

        public int MaxLength
        {
            get { return box.MaxLength >= 32767 ? 0 : box.MaxLength; }
            set { box.MaxLength = value <= 0 ? 32767 : value; }
        }

        public bool ReadOnly
        {
            get { return box.ReadOnly; }
            set { box.ReadOnly = value; }
        }

        public int SelectionStart
        {
            get { return box.SelectionStart; }
            set { box.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return box.SelectionLength; }
            set { box.SelectionLength = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return box.TextAlign; }
            set { box.TextAlign = value; }
        }

        protected override void OnBoundValueChanged()
        {
            ShowValue();
        }

        /// <summary>A box bound to another value shows that value, also while it has the focus.</summary>
        protected override void OnValueBound()
        {
            if (Value != null)
            {
                ShowText();
            }
        }

        /// <summary>Shows the value; the text counts as not edited by the user.</summary>
        private void ShowText()
        {
            box.Text = FormatValue();
            box.Modified = false;
        }

        /// <summary>The bound value as text.</summary>
        internal string FormatValue()
        {
            double shown = ValueHelper.ToDouble(Value.Value) / Math.Pow(10, decimalOffset);
            return shown.ToString("F" + decimalOffset, CultureInfo.InvariantCulture);
        }

        /// <summary>Shows the value, unless the box has the focus and the user has edited its text.</summary>
        private void ShowValue()
        {
            if (Value != null && !(box.Focused && box.Modified))
            {
                ShowText();
            }
        }

        /// <summary>Writes the typed number into the value, or shows the value again.</summary>
        internal void Commit()
        {
            if (Value == null)
            {
                return;
            }
            double number;
            string text = box.Text.Trim().Replace(',', '.');
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                double raw = Math.Round(number * Math.Pow(10, decimalOffset));
                double min, max;
                bool hasRange = ValueHelper.TryGetRange(Value, out min, out max);
                if (!hasRange || (raw >= min && raw <= max))
                {
                    try
                    {
                        WriteValue(raw);
                    }
                    catch (OverflowException)
                    {
                    }
                }
            }
            ShowText();
        }

        private void Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Commit();
                box.SelectAll();
                e.Handled = true;
                return;
            }
            if (IsNumberText && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && Value != null)
            {
                ShowText();
                e.Handled = true;
            }
        }

        /// <summary>Leaving the box writes only text that the user edited.</summary>
        private void Box_Leave(object sender, EventArgs e)
        {
            if (box.Modified)
            {
                Commit();
            }
        }

        /// <summary>The inner box takes the first opaque background behind this control.</summary>
        private Color EffectiveBackColor()
        {
            for (Control c = this; c != null; c = c.Parent)
            {
                if (c.BackColor.A == 255)
                {
                    return c.BackColor;
                }
            }
            return SystemColors.Window;
        }

        private void LayoutBox()
        {
            if (box == null)
            {
                return;
            }
            int h = box.PreferredHeight;
            box.SetBounds(2, Math.Max(0, (Height - h) / 2), Math.Max(1, Width - 4), h);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutBox();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (box != null)
            {
                box.Font = Font;
            }
            LayoutBox();
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            if (box != null)
            {
                box.ForeColor = ForeColor;
            }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (box != null)
            {
                if (box != null)
            {
                box.BackColor = EffectiveBackColor();
            }
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (box != null)
            {
                if (box != null)
            {
                box.BackColor = EffectiveBackColor();
            }
            }
        }
    }
}
