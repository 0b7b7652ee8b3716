/*
 * A date entry text box that accepts only date-like keystrokes, normalizes its text to the
 * culture's short date format when focus leaves, and exposes that text as a range-clamped DateTime
 * through Value. A button beside it opens a frmCalendarPopup that is rebuilt on each click and
 * handed the weekday and date-list selection settings. The popup writes the chosen date back
 * through its DateSelected event. The button and the non-null marker label are not children of
 * this control: each WM_PAINT positions them and adds them to the parent's controls, so the
 * control needs a Parent by the time it first paints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Globalization;

namespace BrideNor
{
    #region GnericDateTimeBox

    /// <summary>
    /// Text box based on GenericBox that shows a calendar button to its right and keeps its text in
    /// short date form.
    /// </summary>
    [ToolboxBitmap(typeof(DateTimePicker))]
    public class DateTimeBox : GenericBox
    {
        #region Custome datetime box

        #region Components Declare

        /// <summary>
        /// Image list whose single image, loaded from resources, is the calendar button's icon.
        /// </summary>
        private System.Windows.Forms.ImageList imgButton;
        private System.Windows.Forms.Button btnShowCalendar;
        private System.ComponentModel.IContainer components = null;
        #region Licence Calendar

        /// <summary>
        /// Weekday selection flags, all true by default; ShowCalendar copies them into each new
        /// popup, so a change takes effect the next time the calendar opens.
        /// </summary>
        private bool licSelectMon = true;

        private bool licSelectTue = true;

        private bool licSelectWed = true;

        private bool licSelectThu = true;

        private bool licSelectFri = true;

        private bool licSelectSat = true;

        private bool licSelectSum = true;

        #endregion Licence Calendar

        #endregion Components Declare

        #region Variate

        /// <summary>
        /// The single popup currently owned by this box; ShowCalendar closes any previous one
        /// before creating a replacement.
        /// </summary>
        private frmCalendarPopup m_frmPopup;

        private const int WM_PAINT = 0x000F;

        #endregion Variate

        #region Non-entering time

        /// <summary>
        /// Held only so CustomerDTFormat can return it; the formatting in this class uses the "d"
        /// pattern.
        /// </summary>
        private string m_strCustomerDTFormat;

        #endregion Non-entering time

        #region Undivorceable

        #region Method

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button's location and size here are placeholders; WndProc sets them again on every
        /// paint and adds the button to the parent.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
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
            this.btnShowCalendar.Leave += new EventHandler(btnShowCalendar_Leave);
            this.ResumeLayout(false);
        }

        #endregion Method

        public DateTimeBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The box is added to the designer container before its child components are created.
        /// </summary>
        public DateTimeBox(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        #endregion Undivorceable

        #region When declared open External interface

        #region Properties

        /// <summary>
        /// Parses the text on each read, so a value set through Text is seen at once.
        /// </summary>
        [Description("DateTimeBox 's Value")]
        [Bindable(true)]
        public override object Value
        {
            get
            {
                try
                {
                    // Convert.ToDateTime on the text uses the current culture; an unparsable text
                    // throws and the catch returns null.
                    DateTime dt = Convert.ToDateTime(this.Text);
                    if (dt == DateTime.MinValue) return null;
                    // Out-of-range dates are clamped rather than rejected: a text of year 1600
                    // reads as 1753-1-1, and year 9999 reads as 9998-12-31.
                    if (dt < Convert.ToDateTime("1753-1-1"))
                    {
                        return Convert.ToDateTime("1753-1-1");
                    }
                    else if (dt > Convert.ToDateTime("9998-12-31"))
                    {
                        return Convert.ToDateTime("9998-12-31");
                    }
                    else
                    {
                        return dt;
                    }
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                try
                {
                    // A null value converts to DateTime.MinValue, which IsMatched rejects, so
                    // setting null clears the text; the "d" format drops any time portion.
                    if (IsMatched(value))
                    {
                        this.Text = Convert.ToDateTime(value).ToString("d");
                    }
                    else
                        this.Text = null;
                }
                catch
                {
                    this.Text = null;
                }
            }
        }

        #region Licence Calendar

        /// <summary>
        /// 获取或设置一个值，它指示周一是否被选中
        /// </summary>
        public bool LicSelectMon
        {
            get { return licSelectMon; }
            set { licSelectMon = value; }
        }

        /// <summary>
        /// 获取或设置一个值，它指示周二是否被选中
        /// </summary>
        public bool LicSelectTue
        {
            get { return licSelectTue; }
            set { licSelectTue = value; }
        }

        /// <summary>
        /// 获取或设置一个值，它指示周三是否被选中
        /// </summary>
        public bool LicSelectWed
        {
            get { return licSelectWed; }
            set { licSelectWed = value; }
        }

        /// <summary>
        /// 获取或设置一个值，它指示周四是否被选中
        /// </summary>
        public bool LicSelectThu
        {
            get { return licSelectThu; }
            set { licSelectThu = value; }
        }

        /// <summary>
        /// 获取或设置一个值，它指示周五是否被选中
        /// </summary>
        public bool LicSelectFri
        {
            get { return licSelectFri; }
            set { licSelectFri = value; }
        }

        /// <summary>
        /// 获取或设置一个值，它指示周六是否被选中
        /// </summary>
        public bool LicSelectSat
        {
            get { return licSelectSat; }
            set { licSelectSat = value; }
        }

        /// <summary>
        /// 获取或设置一个值，它指示周日是否被选中
        /// </summary>
        public bool LicSelectSum
        {
            get { return licSelectSum; }
            set { licSelectSum = value; }
        }

        /// <summary>
        /// 不可被选中的日期，格式“ddmmm”。如：“01Jan;04Jan;05Jan”
        /// </summary>
        private string notSelectDatesString;
        public string NotSelectDatesString
        {
            get { return notSelectDatesString; }
            set { notSelectDatesString = value; }
        }

        /// <summary>
        /// 可被选中的日期，格式“yyyy-mm-dd”。如：“2007-01-01;2007-01-04;2007-01-05”
        /// 只有当NotSelectDatesString无效时才会被启用
        /// </summary>
        private string licSelectDatesString;

        public string LicSelectDatesString
        {
            get { return licSelectDatesString; }
            set { licSelectDatesString = value; }
        }

        #endregion Licence Calendar

        /// <summary>
        /// Width of the box plus 20 for the button: setting 120 makes Width 100, and reading it
        /// back gives 120.
        /// </summary>
        [Description("The Width of control include button.")]
        public int CtrlWidth
        {
            get
            {
                return this.Width + 20;
            }
            set
            {
                this.Width = value - 20;
            }
        }

        /// <summary>
        /// The button and label belong to the parent's controls, so hiding this box alone would
        /// leave them showing; all three are switched together.
        /// </summary>
        [Description("控件是否可见")]
        public new bool Visible
        {
            get { return base.Visible; }
            set
            {
                base.Visible = value;
                this.btnShowCalendar.Visible = value;
                this.label.Visible = value;
            }
        }

        /// <summary>
        /// Only the button follows the enabled state; the marker label is left as it is.
        /// </summary>
        [Description("指示控件是否可以对用户交互做出反应")]
        new public bool Enabled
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

        #region Non-entering time

        [Description("自定义的日期时间格式")]
        public String CustomerDTFormat
        {
            set
            {
                m_strCustomerDTFormat = value;
            }
            get
            {
                return m_strCustomerDTFormat;
            }
        }

        #endregion Non-entering time

        #endregion Properties

        #region Method

        #endregion Method

        #endregion When declared open External interface

        #region Protected Overrides

        #region Control Creation OnCreateControl OnKeyPress OnLostFocus WndProc
        /// <summary>
        /// 显示控件
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }

        /// <summary>
        /// 限制键入年月日之外其他字符的函数
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            // Rejected characters are marked handled before the base call, so they never reach the
            // text.
            e.Handled = !IsNeedKey(e.KeyChar);
            base.OnKeyPress(e);
        }

        /// <summary>
        /// 判断日期是否正确
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(System.EventArgs e)
        {
            // Focus may still be inside this box or the popup, for example while a calendar click
            // is being handled; in that case the text is left as typed.
            if (this.Focused || (m_frmPopup != null && m_frmPopup.Focused)) return;
            //离开时,强制隐藏日历控件
            if (m_frmPopup != null && m_frmPopup.Showing) m_frmPopup.Close();
            base.OnLostFocus(e);
            try
            {
                // A parsable text is rewritten in short date form, e.g. "2024-3-5" becomes the
                // current culture's short date; the range clamp of Value is not applied here.
                if (IsMatched(this.Text))
                {
                    this.Text = Convert.ToDateTime(this.Text).ToString("d");
                }
                else
                {
                    // When the text does not parse, Value is null as well, so this branch clears
                    // the text.
                    if (Value != null)
                    {
                        this.Text = Convert.ToDateTime(Value).ToString("d");
                    }
                    else
                        this.Text = null;
                }
            }
            catch
            {
                this.Text = null;
            }
        }

        private Keys prevKey;

        /// <summary>
        /// 这个方法是系统控件都实现的Windows消息处理的核心
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The message id is read before base handling, so the button and label are laid out
            // after the base control has painted its own text.
            int MessageStyle = m.Msg; //正在画的消息
            base.WndProc(ref m);
            switch (MessageStyle)
            {
                //从基类回过来时，画边框
                case WM_PAINT:  //WM_PAINT 整个窗口画消息

                    //控件右边小方块
                    this.btnShowCalendar.Location = new System.Drawing.Point(this.Location.X + this.Width, this.Location.Y);
                    this.btnShowCalendar.Size = new System.Drawing.Size(21, 21);
                    this.btnShowCalendar.TabStop = false;
                    this.Parent.Controls.Add(this.btnShowCalendar);

                    //是否出现"⊙"，表示非空
                    if (!this.AllowNull & this.Visible)
                    {
                        label.Visible = true;
                        label.Location = new System.Drawing.Point(this.Location.X + this.Width + this.Height + 2, this.Location.Y);
                        label.Size = new System.Drawing.Size(11, this.Height);
                        label.TextAlign = ContentAlignment.MiddleLeft;

                        this.Parent.Controls.Add(this.label);
                    }
                    else
                    {
                        // When nulls are allowed or the box is hidden, the label is taken out of
                        // the parent and hidden.
                        this.Parent.Controls.Remove(label);
                        label.Visible = false;
                    }

                    break;

            } //switch

        } //WndProc

        #region 辅助函数

        /// <summary>
        /// True when the object converts to a DateTime other than MinValue; null converts to
        /// MinValue and gives false, and any conversion exception is swallowed and also gives
        /// false.
        /// </summary>
        public bool IsMatched(Object objValue)
        {
            bool bMatchReult = false;

            try
            {
                DateTime dttmDateTime = System.Convert.ToDateTime(objValue);

                if (dttmDateTime != DateTime.MinValue) bMatchReult = true;
            }
            catch
            { }

            return bMatchReult;

        }

        /// <summary>
        /// 输入合法性验证判断
        /// </summary>
        /// <returns></returns>
        public override bool IsMatch()
        {
            if (FindForm() != null) return true; else return true;
        }

        /// <summary>
        /// 输入字符限制
        /// </summary>
        /// <param name="keyChar"></param>
        /// <returns></returns>
        private bool IsNeedKey(char keyChar)
        {
            // Allowed keys are digits, Backspace and the separators ':', '.', '-' and '/';
            // letters, spaces and all other characters are refused, so month names cannot be
            // typed.
            bool bIsNeed = false;
            // 如果需要添加其他合法字符、可以在这里添加。
            if (Char.IsDigit(keyChar) || keyChar.Equals((char)Keys.Back)
                || keyChar == ':' || keyChar == '.' || keyChar == '-' || keyChar=='/')
            {
                bIsNeed = true;
            }
            return bIsNeed;
        }

        #endregion 辅助函数

        #endregion Control Creation OnCreateControl OnKeyPress OnLostFocus WndProc

        #endregion Protected Overrides

        #region Control Unique Method&Event

        #region Calendar Unique Method&Event

        /// <summary>
        /// 显示自定的日期控件
        /// </summary>
        private void ShowCalendar()
        {
            System.Drawing.Point pt;
            System.Drawing.Rectangle rz;
            int iSelectedStart;
            //浏览日历

            if (m_frmPopup != null)
                m_frmPopup.Close();

                m_frmPopup = new frmCalendarPopup(this);

            // Selection rules are copied at open time; changing them on the box later does not
            // affect a popup already shown.
            m_frmPopup.LicSelectDatesString = LicSelectDatesString;
            m_frmPopup.LicSelectFri = LicSelectFri;
            m_frmPopup.LicSelectMon = LicSelectMon;
            m_frmPopup.LicSelectSat = LicSelectSat;
            m_frmPopup.LicSelectSum = LicSelectSum;
            m_frmPopup.LicSelectThu = LicSelectThu;
            m_frmPopup.LicSelectTue = LicSelectTue;
            m_frmPopup.LicSelectWed = LicSelectWed;
            m_frmPopup.NotSelectDatesString = NotSelectDatesString;

                // Value is null when the text is empty or unparsable, in which case the calendar
                // starts on the current date.
                if (this.Value is DateTime && this.Value != null)
                    {
                        m_frmPopup.SelectedDate = Convert.ToDateTime(this.Value);
                    }
                    else
                    {
                        m_frmPopup.SelectedDate = DateTime.Now;
                    }
                    // Handlers are attached to the new popup only, since a fresh instance is
                    // created on every call.
                    m_frmPopup.Closed += new EventHandler(m_frmPopup_Closed);
                    m_frmPopup.DateSelected += new DDateSelectedEventHandler(m_frmPopup_DateSelected);
                    // The popup's corner is placed one pixel below the box, converted to screen
                    // coordinates through the parent.
                    pt = this.Parent.PointToScreen(new System.Drawing.Point(this.Left, this.Bottom + 1));
                    rz = Screen.PrimaryScreen.Bounds; //取分辨率
                    // If the popup would run past the bottom of the primary screen it opens above
                    // the box instead: with Y=950, popup height 200, box height 21 and screen
                    // bottom 1080, Y becomes 950-200-21-1=728.
                    if (rz.Bottom < pt.Y + m_frmPopup.Height)
                    {
                        pt.Y = pt.Y - m_frmPopup.Height - this.Height - 1;
                    }
                    // A popup that would cross the screen's right edge is shifted left so it ends
                    // 2 pixels inside it.
                    if (rz.Right < pt.X + m_frmPopup.Width)
                    {
                        pt.X = rz.Right - m_frmPopup.Width - 2;//2px
                    }
                    m_frmPopup.Location = pt;
                    iSelectedStart = this.SelectionStart;       //取这个文本框选中的光标位置
                    this.SelectionLength = 0;                   //为了只显示一个选中的,将这个文本框所有其它冒白的全"去掉"
                    this.SelectionStart = iSelectedStart;       //将其还原为光标所指的位置
                    // Shown without being activated (PopupForm.ShowWithoutActivation), as SW_SHOWNOACTIVATE did.
                    m_frmPopup.Show(); //显示窗口
                    // Showing is what OnLostFocus checks to decide whether the calendar must be
                    // closed when focus leaves.
                    m_frmPopup.Showing = true;
        }

        #region CalendarPopup

        /// <summary>
        /// 自定义的窗口展示出来
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="cmdShow"></param>
        /// <returns></returns>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern Int32 ShowWindow(IntPtr hWnd, Int16 cmdShow);

        #endregion CalendarPopup

        #endregion Calendar Unique Method&Event

        #region Date Events

        private void btnShowCalendar_Click(object sender, EventArgs e)
        {
            ShowCalendar();
        }

        private void m_frmPopup_Closed(object sender, EventArgs e)
        {
            // The popup is disposed as soon as it closes; the field keeps its reference until the
            // next ShowCalendar replaces it.
            if (this.m_frmPopup != null) m_frmPopup.Dispose();  //让创建的日期控件销毁
        }

        private void m_frmPopup_DateSelected(DateTime dt)//对日期控件进行操作
        {
            this.Text = Convert.ToDateTime(dt).ToString("d");//只取日期,不取时间
            // Focus returns to the text box after a pick, so typing can continue and a later focus
            // loss still runs the short date normalization.
            this.Focus();
        }
        #endregion Date Events

        #endregion Control Unique Method&Event

        private void btnShowCalendar_Leave(object sender, EventArgs e)
        {
        }

        #endregion Custome datetime box
    }
    #endregion GnericDateTimeBox
}
