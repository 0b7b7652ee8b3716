/*
 * Turns the framework's GenericBox text box into a date and time entry field with a calendar
 * drop-down button. Typed keys are filtered to digits and date separators. The text is rewritten
 * in the chosen DTFormatEnum layout whenever Value is set, a popup date is picked or focus leaves.
 * Value parses Text on every read and clamps it into 1753-01-01..9998-12-31, and IsMatch uses it
 * to report errors through the parent form's errorProvider. On each paint the calendar button and
 * the inherited required-field asterisk are placed to the right of the box in the parent's
 * controls, and the popup is rebuilt on every button click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using celerity.client.mvcframework.Windows.Controls;
using Ticket.Utils;

namespace celerity.client.mvcframework.Windows.Controls
{
    /// <summary>
    /// 日期时间类型控件。
    /// </summary>
    [
    ToolboxBitmap(typeof(System.Windows.Forms.DateTimePicker))
    ]
    public class DateTimeBox : GenericBox
    {
        #region 变量

        /// <summary>
        /// Selects which ToString pattern every formatting path uses; SHORTDATE is the default.
        /// </summary>
        protected DTFormatEnum m_DTFormat = DTFormatEnum.SHORTDATE;//日期的格式
        /// <summary>
        /// Current calendar popup, replaced on each ShowCalendar call and checked on focus loss to
        /// decide whether it stays open.
        /// </summary>
        private frmCalendarPopup m_frmPopup;
        /// <summary>
        /// Read only when Format is CUSTOMER.
        /// </summary>
        private string m_strCustomerDTFormat;
        private System.Windows.Forms.ImageList imgButton;
        /// <summary>
        /// Drop-down button; it is not a child of this box but is added to the parent's controls
        /// while painting.
        /// </summary>
        private System.Windows.Forms.Button btnShowCalendar;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造

        public DateTimeBox()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
        }

        /// <summary>
        /// Implicitly runs GenericBox's parameterless constructor, so the control is added to the
        /// container once, here.
        /// </summary>
        public DateTimeBox(System.ComponentModel.IContainer container)
        {
            ///
            /// 必需的设计器支持
            ///
            container.Add(this);
            InitializeComponent();
        }

        #endregion

        #region 属性

        [
        Bindable(true),
        Description("DateTimeBox 's Value")
        ]
        public override object Value
        {
            get
            {
                try
                {
                    // Parsed fresh on every read, nothing is cached; time-only text such as
                    // "10:30:00" parses to today's date at that time.
                    System.DateTime dt = Convert.ToDateTime(this.Text);
                    // DateTime.MinValue is reported as no value.
                    if (dt == DateTime.MinValue)
                    {
                        return null;
                    }
                    else
                    {
                        // Out-of-range dates are clamped, not rejected: text "1700-5-5" reads back
                        // as 1753-01-01 00:00 while the text itself stays unchanged.
                        if (dt < Convert.ToDateTime("1753-1-1"))
                        {
                            return Convert.ToDateTime("1753-1-1");
                        }
                        else
                        {
                            if (dt > Convert.ToDateTime("9998-12-31"))
                            {
                                return Convert.ToDateTime("9998-12-31");
                            }
                            else
                            {
                                return dt;
                            }
                        }
                    }
                }
                catch
                {
                    // Any parse failure, including empty text, reads as null.
                    return null;
                }
            }
            set
            {
                try
                {
                    // null, unconvertible values and anything that converts to DateTime.MinValue
                    // clear the text.
                    if (IsMatched(value))
                    {
                        // Culture-dependent patterns: LONGDATE is full date/long time, SHORTDATE
                        // general date/long time, ONLYDATE short date, ONLYTIME long time,
                        // LONGDATETIME full date/short time, SHORTDATETIME general date/short
                        // time.
                        if (m_DTFormat == DTFormatEnum.LONGDATE)
                        {
                            this.Text = Convert.ToDateTime(value).ToString("F");
                        }
                        else if (m_DTFormat == DTFormatEnum.SHORTDATE)
                        {
                            this.Text = Convert.ToDateTime(value).ToString("G");
                        }
                        else if (m_DTFormat == DTFormatEnum.ONLYDATE)
                        {
                            this.Text = Convert.ToDateTime(value).ToString("d");
                        }
                        else if (m_DTFormat == DTFormatEnum.ONLYTIME)
                        {
                            this.Text = Convert.ToDateTime(value).ToString("T");
                        }
                        else if (m_DTFormat == DTFormatEnum.LONGDATETIME)
                        {
                            this.Text = Convert.ToDateTime(value).ToString("f");
                        }
                        else if (m_DTFormat == DTFormatEnum.SHORTDATETIME)
                        {
                            this.Text = Convert.ToDateTime(value).ToString("g");
                        }
                        else if (m_DTFormat == DTFormatEnum.CUSTOMER)
                        {
                            // A null CustomerDTFormat passes this test, and
                            // DateTime.ToString(null) uses the general pattern, the same result as
                            // the else branch.
                            if (CustomerDTFormat != "")
                            {
                                this.Text = Convert.ToDateTime(value).ToString(CustomerDTFormat);
                            }
                            else
                            {
                                this.Text = Convert.ToDateTime(value).ToString();
                            }
                        }
                    }
                    else
                        this.Text = null;
                }
                catch
                {
                    // An invalid custom pattern throws here and leaves the box empty.
                    this.Text = null;
                }
            }
        }

        [
        Description("格式化。")
        ]
        public DTFormatEnum Format
        {
            get
            {
                return m_DTFormat;
            }
            set
            {
                m_DTFormat = value;
            }
        }

        [
        Description("The Width of control include button.")
        ]
        public int CtrlWidth
        {
            get
            {
                // Counts the button as 20 pixels: setting CtrlWidth to 120 makes the text box 100
                // wide, and reading it gives 120 again.
                return this.Width + 20;
            }
            set
            {
                this.Width = value - 20; //System自己占有的宽度
            }
        }

        [
        Description("控件是否可见")
        ]
        public new bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
                btnShowCalendar.Visible = value;
                label.Visible = value;
            }
        }

        [
        Description("指示控件是否可以对用户交互做出反应")
        ]
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                this.btnShowCalendar.Enabled = value;
            }
        }

        [
        Description("自定义的日期时间格式")
        ]
        public string CustomerDTFormat
        {
            get
            {
                return m_strCustomerDTFormat;
            }
            set
            {
                m_strCustomerDTFormat = value;
            }
        }

        #endregion

        #region System控件方法

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only digits, backspace, ':', '.', '-' and '/' get through; letters, spaces and all
            // other characters are marked handled and never reach the text.
            e.Handled = !IsNeedKey(e.KeyChar);

            base.OnKeyPress(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Focus moving into the popup or staying in the box is ignored entirely: the popup
            // stays open and the base LostFocus is not raised.
            if (this.Focused || (m_frmPopup != null && m_frmPopup.Focused))
                return;

            // Showing is set by ShowCalendar, so only a popup that was actually shown is closed
            // here.
            if (m_frmPopup != null && m_frmPopup.Showing)
                m_frmPopup.Close();

            base.OnLostFocus(e);

            try
            {
                // Parseable text is reformatted in place without the range clamp that Value
                // applies.
                if (IsMatched(this.Text))
                {
                    if (m_DTFormat == DTFormatEnum.LONGDATE)
                    {
                        this.Text = Convert.ToDateTime(this.Text).ToString("F");
                    }
                    else if (m_DTFormat == DTFormatEnum.SHORTDATE)
                    {
                        this.Text = Convert.ToDateTime(this.Text).ToString("G");
                    }
                    else if (m_DTFormat == DTFormatEnum.ONLYDATE)
                    {
                        this.Text = Convert.ToDateTime(this.Text).ToString("d");
                    }
                    else if (m_DTFormat == DTFormatEnum.ONLYTIME)
                    {
                        this.Text = Convert.ToDateTime(this.Text).ToString("T");
                    }
                    else if (m_DTFormat == DTFormatEnum.LONGDATETIME)
                    {
                        this.Text = Convert.ToDateTime(this.Text).ToString("f");
                    }
                    else if (m_DTFormat == DTFormatEnum.SHORTDATETIME)
                    {
                        this.Text = Convert.ToDateTime(this.Text).ToString("g");
                    }
                    else if (m_DTFormat == DTFormatEnum.CUSTOMER)
                    {
                        if (CustomerDTFormat != "")
                        {
                            this.Text = Convert.ToDateTime(this.Text).ToString(CustomerDTFormat);
                        }
                        else
                        {
                            this.Text = Convert.ToDateTime(this.Text).ToString();
                        }
                    }
                }
                else
                {
                    // Value parses the same Text, so for text that failed IsMatched it is null and
                    // the else branch clears the box.
                    if (this.Value != null)
                    {
                        if (m_DTFormat == DTFormatEnum.LONGDATE)
                        {
                            this.Text = Convert.ToDateTime(this.Value).ToString("F");
                        }
                        else if (m_DTFormat == DTFormatEnum.SHORTDATE)
                        {
                            this.Text = Convert.ToDateTime(this.Value).ToString("G");
                        }
                        else if (m_DTFormat == DTFormatEnum.ONLYDATE)
                        {
                            this.Text = Convert.ToDateTime(this.Value).ToString("d");
                        }
                        else if (m_DTFormat == DTFormatEnum.ONLYTIME)
                        {
                            this.Text = Convert.ToDateTime(this.Value).ToString("T");
                        }
                        else if (m_DTFormat == DTFormatEnum.LONGDATETIME)
                        {
                            this.Text = Convert.ToDateTime(this.Value).ToString("f");
                        }
                        else if (m_DTFormat == DTFormatEnum.SHORTDATETIME)
                        {
                            this.Text = Convert.ToDateTime(this.Value).ToString("g");
                        }
                        else if (m_DTFormat == DTFormatEnum.CUSTOMER)
                        {
                            if (CustomerDTFormat != "")
                            {
                                this.Text = Convert.ToDateTime(this.Value).ToString(CustomerDTFormat);
                            }
                            else
                            {
                                this.Text = Convert.ToDateTime(this.Value).ToString();
                            }
                        }
                    }
                    else
                        this.Text = null;
                }
            }
            catch
            {
                // A custom pattern that throws also clears the text.
                this.Text = null;
            }
        }

        protected override void WndProc(ref Message m)
        {
            int msg = m.Msg;

            // The base paints first; the button and asterisk are then positioned around the
            // painted box.
            base.WndProc(ref m);

            switch (msg)
            {
                case 15://WM_PAINT
                    // With the box at (10,5), 100 wide and 21 high, the 21x21 button lands at
                    // (110,5) and the asterisk at (10+100+21+2, 5) = (133,5), the box height
                    // standing in for the button width.
                    this.btnShowCalendar.Location = new Point(this.Location.X + this.Width, this.Location.Y);
                    this.btnShowCalendar.Size = new Size(21, 21);
                    this.btnShowCalendar.TabStop = false;
                    // Coordinates are in the parent's space, so the button and label must live in
                    // the same parent as the box.
                    this.Parent.Controls.Add(btnShowCalendar);
                    // The asterisk is shown only for required, visible boxes; otherwise it is
                    // taken out of the parent.
                    if (!AllowNull && Visible)
                    {
                        label.Visible = true;
                        label.Location = new Point(this.Location.X + this.Width + this.Height + 2, this.Location.Y);
                        label.Size = new Size(11, this.Height);
                        label.TextAlign = ContentAlignment.MiddleLeft;
                        this.Parent.Controls.Add(label);
                    }
                    else
                    {
                        this.Parent.Controls.Remove(label);
                        label.Visible = false;
                    }
                    break;
            }
        }
        #endregion
        #region override

        /// <summary>
        /// 判断控中的值是否匹配相应的类型。
        /// </summary>
        /// <returns>true为被匹配</returns>
        public bool IsMatched(object objValue)
        {
            // null converts to DateTime.MinValue and so counts as unmatched, as does any value
            // that cannot be converted.
            bool flag = false; //值没有被匹配
            try
            {
                DateTime dt = Convert.ToDateTime(objValue);
                if (dt != DateTime.MinValue)
                    flag = true;
            }
            catch
            {
            }

            return flag;
        }

        /// <summary>
        /// Called from GenericBox.OnLeave; reports through the form's errorProvider and returns
        /// true without any check when the box is on no form.
        /// </summary>
        public override bool IsMatch()
        {
            if (this.FindForm() != null)
            {
                Form frm = null;
                // If the cast to Form fails, validation is skipped and reports success.
                try
                {
                    frm = (Form)this.FindForm();
                }
                catch
                {
                    return true;
                }

                // The empty-text checks come before the pattern, so an empty optional box passes
                // even if CheckRegular would reject empty text.
                if (!AllowNull && this.Text.Trim() == "")
                {
                    frm.errorProvider.SetError(this, FwApplication.GetFrameMessage("NotAllowNull"));
                    return false;
                }
                if (AllowNull && this.Text.Trim() == "")
                {
                    frm.errorProvider.SetError(this, "");
                    return true;
                }
                // Matched against the raw text before any date parsing; a new Regex is built on
                // every call.
                if (CheckRegular != null && CheckRegular != "")
                {
                    System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(CheckRegular);
                    if (!regex.IsMatch(this.Text))
                    {
                        frm.errorProvider.SetError(this, this.RegErrMsg);
                        return false;
                    }
                }
                try
                {
                    // Goes through Value, which clamps, so "1700-1-1" passes; unparseable text
                    // makes Value null, which converts to MinValue and fails.
                    DateTime dt = Convert.ToDateTime(this.Value);
                    if (dt == DateTime.MinValue)
                    {
                        frm.errorProvider.SetError(this, FwApplication.GetFrameMessage("DataFormatError"));
                        return false;
                    }
                }
                catch
                {
                    frm.errorProvider.SetError(this, FwApplication.GetFrameMessage("DataFormatError"));
                    return false;
                }

                // Clears any earlier error once every check has passed.
                frm.errorProvider.SetError(this, "");
            }
            return true;
        }

        #endregion
        #region 私有函数

        /// <summary>
        /// 判断输入的字符是否需要。
        /// </summary>
        /// <param name="keyChar">输入字符</param>
        /// <returns>true：正常字符 false：非法字符</returns>
        private bool IsNeedKey(char keyChar)
        {
            bool flag = false;
            // Backspace has to be allowed or typed text could not be deleted.
            if (char.IsDigit(keyChar) || keyChar.Equals('\b') || keyChar == ':' || keyChar == '.' || keyChar == '-' || keyChar == '/')
            {
                flag = true;
            }

            return flag;
        }

        private void ShowCalendar()
        {
            // Any earlier popup is closed before a new one is built around the current Value,
            // which is null when the text does not parse.
            if (m_frmPopup != null)
                m_frmPopup.Close();

            m_frmPopup = new frmCalendarPopup(this, this.Value);
            this.m_frmPopup.Closed += new EventHandler(m_frmPopup_Closed);
            this.m_frmPopup.DateSelected += new DDateSelectedEventHandler(m_frmPopup_DateSelected);

            Point p;
            // Opens one pixel below the box's bottom-left corner, converted to screen coordinates
            // through the parent.
            p = this.Parent.PointToScreen(new Point(this.Left, this.Bottom + 1));
            Rectangle r = Screen.PrimaryScreen.Bounds;
            // Flips above the box when it would pass the primary screen's bottom: box bottom at
            // screen y 700 and height 21 gives p.Y 701; a 180-high popup on a 768-high screen
            // moves to 701-180-21-1 = 499, ending at 679, the box top.
            if (r.Bottom < (p.Y + m_frmPopup.Height))
            {
                p.Y = (p.Y - m_frmPopup.Height - this.Height - 1);
            }

            // Shifted left to stay 2 pixels inside the primary screen's right edge; other screens
            // are not considered.
            if (r.Right < (p.X + m_frmPopup.Width))
            {
                p.X = r.Right - m_frmPopup.Width - 2;
            }

            this.m_frmPopup.Location = p;

            // Collapses any selection while keeping the caret where it was.
            int i = this.SelectionStart;
            this.SelectionLength = 0;
            this.SelectionStart = i;

            // Shows the popup without activating it, so the text box keeps focus and typing
            // continues; Showing then lets the focus-loss handlers close it.
            User32.ShowWindow(this.m_frmPopup.Handle, 4); // SW_SHOWNOACTIVATE
            this.m_frmPopup.Showing = true;
        }

        private void btnShowCalendar_Click(object sender, EventArgs e)
        {
            ShowCalendar();
        }

        private void m_frmPopup_Closed(object sender, EventArgs e)
        {
            // Disposes the popup once it has closed.
            if (this.m_frmPopup != null)
                m_frmPopup.Dispose();
        }

        private void m_frmPopup_DateSelected(System.DateTime dt)
        {
            // Writes the picked date in the current Format, as the Value setter does but without
            // its MinValue check.
            if (m_DTFormat == DTFormatEnum.LONGDATE)
            {
                this.Text = Convert.ToDateTime(dt).ToString("F");
            }
            else if (m_DTFormat == DTFormatEnum.SHORTDATE)
            {
                this.Text = Convert.ToDateTime(dt).ToString("G");
            }
            else if (m_DTFormat == DTFormatEnum.ONLYDATE)
            {
                this.Text = Convert.ToDateTime(dt).ToString("d");
            }
            else if (m_DTFormat == DTFormatEnum.ONLYTIME)
            {
                this.Text = Convert.ToDateTime(dt).ToString("T");
            }
            else if (m_DTFormat == DTFormatEnum.LONGDATETIME)
            {
                this.Text = Convert.ToDateTime(dt).ToString("f");
            }
            else if (m_DTFormat == DTFormatEnum.SHORTDATETIME)
            {
                this.Text = Convert.ToDateTime(dt).ToString("g");
            }
            else if (m_DTFormat == DTFormatEnum.CUSTOMER)
            {
                if (CustomerDTFormat != "")
                {
                    this.Text = Convert.ToDateTime(dt).ToString(CustomerDTFormat);
                }
                else
                {
                    this.Text = Convert.ToDateTime(dt).ToString();
                }
            }
            // Moves focus back to the text box, which clicking the button may have taken.
            this.Focus();
        }

        private void btnShowCalendar_Leave(object sender, EventArgs e)
        {
            // Clicking the button focuses it; when focus then leaves for anything but the box or
            // popup, an open popup is closed.
            if (this.Focused || (m_frmPopup != null && m_frmPopup.Focused))
                return;

            if (m_frmPopup != null && m_frmPopup.Showing)
                m_frmPopup.Close();
        }

        // 覆盖 Dispose 以清理组件列表。
        protected override void Dispose(bool disposing)
        {
            // Releases this class's own container, which holds the image list, separately from
            // GenericBox's container released by the base.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器产生的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateTimeBox));
            this.imgButton = new System.Windows.Forms.ImageList(this.components);
            this.btnShowCalendar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // imgButton
            // 
            this.imgButton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgButton.ImageStream")));
            this.imgButton.TransparentColor = System.Drawing.Color.Transparent;
            this.imgButton.Images.SetKeyName(0, "");
            // 
            // btnShowCalendar
            // 
            this.btnShowCalendar.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnShowCalendar.ImageIndex = 0;
            this.btnShowCalendar.ImageList = this.imgButton;
            this.btnShowCalendar.Location = new System.Drawing.Point(124, 17);
            this.btnShowCalendar.Name = "btnShowCalendar";
            this.btnShowCalendar.Size = new System.Drawing.Size(75, 23);
            this.btnShowCalendar.TabIndex = 0;
            this.btnShowCalendar.TabStop = false;
            this.btnShowCalendar.Click += new System.EventHandler(this.btnShowCalendar_Click);
            this.btnShowCalendar.Leave += new System.EventHandler(this.btnShowCalendar_Leave);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
    }
}
