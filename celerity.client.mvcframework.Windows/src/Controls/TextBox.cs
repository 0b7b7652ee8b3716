using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace celerity.client.mvcframework.Windows.Controls
{
    /// <summary>
    /// The framework's text box: a GenericBox that can refuse Chinese characters and trim its
    /// text when the user leaves it. Format/FormatInfo format a Value given to it.
    /// </summary>
    public class TextBox : GenericBox
    {
        private string m_Format = null;
        private IFormatProvider m_FormatInfo = null;
        private bool m_IsAllowChineseChar = true;
        private bool m_IsTextTrim = true;

        public TextBox()
        {
        }

        public TextBox(IContainer container)
            : base(container)
        {
        }

        [Description("显示 Value 时使用的格式字符串")]
        public string Format
        {
            get { return m_Format; }
            set { m_Format = value; }
        }

        [Browsable(false)]
        public IFormatProvider FormatInfo
        {
            get { return m_FormatInfo; }
            set { m_FormatInfo = value; }
        }

        [Description("是否允许输入中文字符")]
        public bool IsAllowChineseChar
        {
            get { return m_IsAllowChineseChar; }
            set { m_IsAllowChineseChar = value; }
        }

        [Description("离开时是否去掉首尾空格")]
        public bool IsTextTrim
        {
            get { return m_IsTextTrim; }
            set { m_IsTextTrim = value; }
        }

        /// <summary>
        /// Setting a value shows it in the box, through Format when one is given.
        /// </summary>
        public override object Value
        {
            get { return base.Value; }
            set
            {
                // Value keeps the raw object; only Text receives the formatted string.
                base.Value = value;
                if (value == null)
                {
                    this.Text = string.Empty;
                }
                else if (!string.IsNullOrEmpty(m_Format) && value is IFormattable)
                {
                    // E.g. 3.5m with Format "0.00" shows "3.50"; a null FormatInfo leaves the
                    // choice of culture to the value type's own ToString.
                    this.Text = ((IFormattable)value).ToString(m_Format, m_FormatInfo);
                }
                else
                {
                    this.Text = value.ToString();
                }
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only typed characters in the CJK Unified Ideographs block are refused; text set
            // through Text or Value is not checked.
            if (!m_IsAllowChineseChar && e.KeyChar >= 0x4E00 && e.KeyChar <= 0x9FFF)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // Trimming happens before base.OnLeave, so Leave handlers already see "  ab " as "ab";
            // Text is reassigned only when trimming changes it.
            if (m_IsTextTrim && this.Text != this.Text.Trim())
            {
                this.Text = this.Text.Trim();
            }
            base.OnLeave(e);
        }
    }
}
