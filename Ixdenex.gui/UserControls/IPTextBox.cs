/*
 * Provides an IPv4 address entry made of four borderless three-character text boxes laid out in
 * one bordered control, with dots painted in the gaps between them. Typed keys are filtered and
 * steer focus between the boxes, and each box edit raises IpTextChanged. The text setter fills all
 * four boxes at once under the settingText flag, so the per-box handlers stay quiet and a single
 * change event follows. Validity and netmask checks parse the four boxes into one 32-bit number,
 * first box in the highest byte.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A four-part IPv4 entry. text gets and sets the dotted address; IsValueValid tells whether
    /// all four parts are numbers 0..255, IsMaskValid whether it is also a netmask (ones from the
    /// top, then only zeros, not 0.0.0.0). IpTextChanged is raised on every change of the address.
    /// Typing '.' or a third digit moves to the next part, Backspace in an empty part to the one before.
    /// </summary>
    public class IPTextBox : UserControl
    {
        /// <summary>
        /// Index in the array is the octet position, with 0 as the highest byte; each box also
        /// carries that index in its Tag so the shared handlers can find their neighbours.
        /// </summary>
        private readonly TextBox[] parts = new TextBox[4];
        private Color sprColor = Color.Black;
        private Color tbackColor = SystemColors.Window;
        /// <summary>
        /// True only while the text setter writes the boxes, so Part_TextChanged neither moves
        /// focus nor raises one event per box.
        /// </summary>
        private bool settingText;

        public IPTextBox()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            for (int i = 0; i < parts.Length; i++)
            {
                TextBox box = new TextBox();
                box.BorderStyle = BorderStyle.None;
                box.TextAlign = HorizontalAlignment.Center;
                box.MaxLength = 3;
                box.Tag = i;
                box.KeyPress += Part_KeyPress;
                box.KeyDown += Part_KeyDown;
                box.TextChanged += Part_TextChanged;
                parts[i] = box;
                Controls.Add(box);
            }
            BackColor = SystemColors.Window;
            Size = new Size(150, 22);
        }

        public event EventHandler IpTextChanged;

        /// <summary>The dotted address, e.g. "192.168.1.10"; empty parts give empty text between dots.</summary>
        public string text
        {
            get
            {
                return parts[0].Text + "." + parts[1].Text + "." + parts[2].Text + "." + parts[3].Text;
            }
            set
            {
                // Extra dotted parts are ignored, missing ones leave empty boxes, and non-digits
                // are stripped before truncation; for example "10.0.0.1.5" keeps 10, 0, 0, 1,
                // "1a2.3" gives "12", "3", "", "", and "1234" becomes "123".
                string[] split = (value ?? string.Empty).Split('.');
                settingText = true;
                try
                {
                    for (int i = 0; i < parts.Length; i++)
                    {
                        string part = i < split.Length ? Digits(split[i].Trim()) : string.Empty;
                        parts[i].Text = part.Length > 3 ? part.Substring(0, 3) : part;
                    }
                }
                finally
                {
                    settingText = false;
                }
                // Raised once after all four boxes are written, even when the text did not change.
                OnIpTextChanged(EventArgs.Empty);
            }
        }

        /// <summary>All four parts are numbers 0..255.</summary>
        public bool IsValueValid
        {
            get
            {
                uint address;
                return TryGetAddress(out address);
            }
        }

        /// <summary>A valid address whose bits are ones from the top followed by zeros only.</summary>
        public bool IsMaskValid
        {
            get
            {
                uint mask;
                // The zero check is needed because ~0 is 0xFFFFFFFF, and adding 1 would wrap to 0
                // and pass the test below.
                if (!TryGetAddress(out mask) || mask == 0)
                {
                    return false;
                }
                uint inverted = ~mask;
                return (inverted & (inverted + 1)) == 0;
            }
        }

        /// <summary>Color of the dots between the parts.</summary>
        public Color SprColor
        {
            get { return sprColor; }
            set { sprColor = value; Invalidate(); }
        }

        /// <summary>Background of the parts.</summary>
        public Color TbackColor
        {
            get { return tbackColor; }
            set
            {
                tbackColor = value;
                foreach (TextBox box in parts)
                {
                    box.BackColor = value;
                }
                Invalidate();
            }
        }

        public object Language { get; set; }

        public object Value { get; set; }

        private bool TryGetAddress(out uint address)
        {
            address = 0;
            foreach (TextBox box in parts)
            {
                int n;
                string s = box.Text.Trim();
                // The Digits comparison rejects text that int.TryParse would accept but that is
                // not plain digits, such as "+1" or "-0".
                if (s.Length == 0 || s.Length > 3 || !int.TryParse(s, out n) || n < 0 || n > 255 || Digits(s) != s)
                {
                    return false;
                }
                address = (address << 8) | (uint)n;
            }
            return true;
        }

        private static string Digits(string s)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in s)
            {
                if (c >= '0' && c <= '9')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        protected virtual void OnIpTextChanged(EventArgs e)
        {
            IpTextChanged?.Invoke(this, e);
        }

        private void Part_TextChanged(object sender, EventArgs e)
        {
            if (settingText)
            {
                return;
            }
            TextBox box = (TextBox)sender;
            int index = (int)box.Tag;
            // Advances only when a focused box gets its third character with the caret at the end,
            // so editing in the middle of a box or writes from code leave focus where it is; the
            // last box has nowhere to go.
            if (box.Focused && box.Text.Length == 3 && box.SelectionStart == 3 && index < 3)
            {
                parts[index + 1].Focus();
                parts[index + 1].SelectAll();
            }
            OnIpTextChanged(EventArgs.Empty);
        }

        private void Part_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox box = (TextBox)sender;
            int index = (int)box.Tag;
            // A dot or space never reaches the box; it moves on only from a non-empty box, so
            // "1..2" cannot leave an octet blank by accident.
            if (e.KeyChar == '.' || e.KeyChar == ' ')
            {
                if (index < 3 && box.Text.Length > 0)
                {
                    parts[index + 1].Focus();
                    parts[index + 1].SelectAll();
                }
                e.Handled = true;
                return;
            }
            // Control characters such as Backspace and clipboard shortcuts pass through, and every
            // other non-digit is swallowed.
            if (!char.IsControl(e.KeyChar) && (e.KeyChar < '0' || e.KeyChar > '9'))
            {
                e.Handled = true;
            }
        }

        private void Part_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox box = (TextBox)sender;
            int index = (int)box.Tag;
            // Backspace with the caret at the very start and no selection jumps to the end of the
            // previous box.
            if (e.KeyCode == Keys.Back && box.SelectionStart == 0 && box.SelectionLength == 0 && index > 0)
            {
                TextBox prev = parts[index - 1];
                prev.Focus();
                prev.SelectionStart = prev.Text.Length;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Hands focus to the first box, since the container itself has nothing to type into.
            parts[0].Focus();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            foreach (TextBox box in parts)
            {
                // Elements stay null until the constructor loop fills them, so a font change
                // arriving before then skips them.
                if (box != null)
                {
                    box.Font = Font;
                }
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Layout requested before all four boxes exist is skipped.
            if (Array.IndexOf(parts, null) >= 0)
            {
                return;
            }
            int dot = 6;
            // Leaves a 2 px margin on the left and a 6 px gap between boxes for the dots; at width
            // 150 each box is (150 - 4 - 18) / 4 = 32 wide, at x 2, 40, 78 and 116.
            int w = Math.Max(4, (Width - 4 - 3 * dot) / 4);
            int h = parts[0].PreferredHeight;
            int y = Math.Max(0, (Height - h) / 2);
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i].SetBounds(2 + i * (w + dot), y, w, h);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush b = new SolidBrush(sprColor))
            {
                for (int i = 0; i < 3; i++)
                {
                    // Puts a 2x2 dot in the 6 px gap after each of the first three boxes, 4 px
                    // above the box bottom so it sits near the text baseline.
                    int x = parts[i].Right + 2;
                    int y = parts[i].Bottom - 4;
                    e.Graphics.FillRectangle(b, x, y, 2, 2);
                }
            }
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
        }
    }
}
