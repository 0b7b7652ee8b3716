/*
 * Builds a spinner from a NumericUpDown placed between a minus button and a plus button, arranged
 * by OnLayout. The inner control's ValueChanged is passed on with this control as sender. Button
 * clicks and outside code both set the inner value, so changes from either source raise the same
 * event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace celerity.client.common.UControl
{
    /// <summary>
    /// A touch-size number spinner for the printer set-up (zoom in percent, offsets in mm):
    /// a "-" button, the number and a "+" button. Negative offsets are allowed.
    /// </summary>
    public class UNumericupdown : System.Windows.Forms.UserControl
    {
        private readonly NumericUpDown m_Number = new NumericUpDown();
        private readonly System.Windows.Forms.Button m_Minus = new System.Windows.Forms.Button();
        private readonly System.Windows.Forms.Button m_Plus = new System.Windows.Forms.Button();

        public event EventHandler ValueChanged;

        public UNumericupdown()
        {
            // The wide range lets offsets go negative. A Value assigned outside it throws
            // ArgumentOutOfRangeException from NumericUpDown, which the clamping in the button
            // handlers avoids.
            m_Number.Minimum = -100000;
            m_Number.Maximum = 100000;
            m_Number.DecimalPlaces = 1;
            m_Number.TextAlign = HorizontalAlignment.Center;
            m_Number.Font = new Font(this.Font.FontFamily, 18f, FontStyle.Bold);
            m_Number.ValueChanged += delegate { if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); };
            m_Minus.Text = "-";
            m_Plus.Text = "+";
            // The buttons step by a whole 1 even though one decimal place is shown; for example,
            // 2.5 becomes 1.5 or 3.5.
            m_Minus.Click += delegate { this.Value = Math.Max(m_Number.Minimum, m_Number.Value - 1); };
            m_Plus.Click += delegate { this.Value = Math.Min(m_Number.Maximum, m_Number.Value + 1); };
            this.Controls.Add(m_Number);
            this.Controls.Add(m_Minus);
            this.Controls.Add(m_Plus);
            this.Size = new Size(295, 71);
        }

        [DefaultValue(typeof(decimal), "0")]
        public decimal Value
        {
            get { return m_Number.Value; }
            set { m_Number.Value = value; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Buttons are square, but no wider than a quarter of the width. At 295 by 71, b is
            // min(71, 73) = 71, so the plus button starts at x 224 and the number gets the 153
            // pixels between.
            int b = Math.Min(this.Height, this.Width / 4);
            m_Minus.SetBounds(0, 0, b, this.Height);
            m_Plus.SetBounds(this.Width - b, 0, b, this.Height);
            m_Number.SetBounds(b, (this.Height - m_Number.Height) / 2, this.Width - 2 * b, m_Number.Height);
        }
    }
}
