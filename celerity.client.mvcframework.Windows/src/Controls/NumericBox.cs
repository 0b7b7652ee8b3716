/*
 * Restricts a GenericBox to numeric input at the keyboard and validates the result afterwards.
 * OnKeyPress filters characters by Format and MinValue, IsMatch checks the trimmed text against
 * the limits and precision, and Value parses the same text into an int, long or decimal. Limits
 * and precision are kept as strings and parsed on each check, so one that does not parse is
 * ignored rather than rejected.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace celerity.client.mvcframework.Windows.Controls
{
    /// <summary>
    /// A GenericBox for numbers: accepts only the characters its Format allows, gives its text as
    /// a number through Value and matches only numbers between MinValue and MaxValue.
    /// </summary>
    public class NumericBox : GenericBox
    {
        private NumFormatEnum m_Format = NumFormatEnum.INTEGER;
        private string m_MaxValue = null;
        private string m_MinValue = null;
        private string m_Precision = null;

        public NumericBox()
        {
        }

        public NumericBox(IContainer container)
            : base(container)
        {
        }

        [Description("数字格式")]
        public NumFormatEnum Format
        {
            get { return m_Format; }
            set { m_Format = value; }
        }

        [Description("最大值")]
        public string MaxValue
        {
            get { return m_MaxValue; }
            set { m_MaxValue = value; }
        }

        [Description("最小值")]
        public string MinValue
        {
            get { return m_MinValue; }
            set { m_MinValue = value; }
        }

        [Description("小数位数")]
        public string Precision
        {
            get { return m_Precision; }
            set { m_Precision = value; }
        }

        private bool IsWhole
        {
            // INTEGER, LONG and Int32 block the decimal point at the keyboard; every other format
            // allows one.
            get { return m_Format == NumFormatEnum.INTEGER || m_Format == NumFormatEnum.LONG || m_Format == NumFormatEnum.Int32; }
        }

        /// <summary>
        /// The text as a number (int, long or decimal after Format); null when the box is empty
        /// or does not hold a number.
        /// </summary>
        [Bindable(true)]
        public override object Value
        {
            get
            {
                decimal d;
                // Invariant culture with NumberStyles.Number accepts a sign, a '.' decimal point
                // and ',' group separators. So "1,234.5" reads as 1234.5 whatever the user's
                // locale.
                if (!decimal.TryParse(this.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                {
                    return null;
                }
                switch (m_Format)
                {
                    case NumFormatEnum.INTEGER:
                    case NumFormatEnum.Int32:
                        // The cast truncates toward zero, so "12.9" gives 12 and "-3.7" gives -3.
                        // A number outside the int range throws OverflowException.
                        return (int)d;
                    case NumFormatEnum.LONG:
                        return (long)d;
                    default:
                        return d;
                }
            }
            set
            {
                base.Value = value;
                // Formats with invariant culture so the text parses back the same way in the
                // getter.
                this.Text = value == null ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Control characters such as Backspace always pass. A '-' is accepted only as the
            // first character, only once, and only when MinValue starts with '-', as in "-10".
            bool ok = char.IsControl(c) || char.IsDigit(c)
                || (c == '.' && !IsWhole && this.Text.IndexOf('.') < 0)
                || (c == '-' && this.SelectionStart == 0 && this.Text.IndexOf('-') < 0 && !string.IsNullOrEmpty(m_MinValue) && m_MinValue.Trim().StartsWith("-"));
            if (!ok)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Empty text matches when AllowNull; otherwise the text must be a number within
        /// MinValue..MaxValue and with no more decimals than Precision.
        /// </summary>
        public override bool IsMatch()
        {
            string text = this.Text.Trim();
            if (text.Length == 0)
            {
                return this.AllowNull;
            }
            decimal d;
            if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
            {
                return false;
            }
            decimal limit;
            if (!string.IsNullOrEmpty(m_MaxValue) && decimal.TryParse(m_MaxValue, NumberStyles.Number, CultureInfo.InvariantCulture, out limit) && d > limit)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(m_MinValue) && decimal.TryParse(m_MinValue, NumberStyles.Number, CultureInfo.InvariantCulture, out limit) && d < limit)
            {
                return false;
            }
            int places;
            // NumFormatEnum.小于1位小数 defaults to one decimal place when Precision is empty.
            // Otherwise, a missing or unparsable Precision gives -1, which skips the decimals
            // check.
            if (m_Format == NumFormatEnum.小于1位小数 && string.IsNullOrEmpty(m_Precision))
            {
                places = 1;
            }
            else if (string.IsNullOrEmpty(m_Precision) || !int.TryParse(m_Precision, out places))
            {
                places = -1;
            }
            if (places >= 0)
            {
                int dot = text.IndexOf('.');
                // Counts the digits after the dot. With Precision "2", "3.145" has its dot at 1,
                // giving 5 - 1 - 1 = 3 places, so it fails, while "3.14" passes.
                if (dot >= 0 && text.Length - dot - 1 > places)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
