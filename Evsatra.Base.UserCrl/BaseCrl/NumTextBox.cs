using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.BaseCrl
{
    /// <summary>
    /// 数字文本框：takes digits only, with at most CustomMaxIntegerLength digits before the point
    /// and CustomMaxDecimalLength after it (none: no point). On leaving, the text is padded to
    /// CustomMinIntegerLength and CustomMinDecimalLength digits.
    /// </summary>
    public class NumTextBox : TextBox
    {
        private int maxIntegerLength = 9;
        private int maxDecimalLength = 0;
        private int minIntegerLength = 0;
        private int minDecimalLength = 0;

        public NumTextBox()
        {
        }

        public NumTextBox(IContainer container)
        {
            container.Add(this);
        }

        public int CustomMaxIntegerLength
        {
            get { return maxIntegerLength; }
            set { maxIntegerLength = value; }
        }

        public int CustomMaxDecimalLength
        {
            get { return maxDecimalLength; }
            set { maxDecimalLength = value; }
        }

        public int CustomMinIntegerLength
        {
            get { return minIntegerLength; }
            set { minIntegerLength = value; }
        }

        public int CustomMinDecimalLength
        {
            get { return minDecimalLength; }
            set { minDecimalLength = value; }
        }

        /// <summary>
        /// 数值；0 while the text is empty or no number.
        /// </summary>
        public decimal Value
        {
            get
            {
                decimal d;
                return decimal.TryParse(Text, out d) ? d : 0m;
            }
            set { Text = Format(value); }
        }

        /// <summary>
        /// The number as the box shows it: integer digits padded to CustomMinIntegerLength, decimals
        /// rounded to CustomMaxDecimalLength and padded to CustomMinDecimalLength.
        /// </summary>
        private string Format(decimal value)
        {
            string format = new string('0', Math.Max(1, minIntegerLength));
            if (maxDecimalLength > 0)
            {
                format += "." + new string('0', Math.Min(minDecimalLength, maxDecimalLength))
                    + new string('#', Math.Max(0, maxDecimalLength - minDecimalLength));
            }
            return Math.Round(value, Math.Max(0, maxDecimalLength), MidpointRounding.AwayFromZero).ToString(format);
        }

        /// <summary>
        /// Whether text fits the digit limits: digits, at most one point where decimals are allowed.
        /// </summary>
        private bool IsAllowed(string text)
        {
            string[] parts = text.Split('.');
            if (parts.Length > 2 || (parts.Length == 2 && maxDecimalLength <= 0))
            {
                return false;
            }
            foreach (char c in text)
            {
                if (c != '.' && !char.IsDigit(c))
                {
                    return false;
                }
            }
            return parts[0].Length <= maxIntegerLength && (parts.Length == 1 || parts[1].Length <= maxDecimalLength);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                string text = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
                e.Handled = !IsAllowed(text);
            }
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            decimal d;
            if (decimal.TryParse(Text, out d))
            {
                Text = Format(d);
            }
            base.OnLeave(e);
        }
    }
}
