/*
 * A date-picking pop-up that wraps a Calendar control inside PopupForm and reports the chosen date
 * through DateSelected. A choice is committed in three ways: the calendar's SelectedDateOK event,
 * Enter pressed in the calendar or the pop-up, or Enter typed into the input control the pop-up
 * belongs to. Each of these raises DateSelected with calendar1.SelectedDate and then closes.
 * Escape closes without raising it. InitEvent attaches the key hooks after the calendar is built,
 * and FinalizeEvent removes them on disposal.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BrideNor
{
    public class frmCalendarPopup : PopupForm
    {
        #region 설계자 정의 코드
        /// <summary>
        /// Placed at (3,3) with size 357×280 inside a 363×285 client area, it leaves a 3-pixel
        /// margin left and right and 2 pixels below, inside the one-pixel border drawn in OnPaint.
        /// </summary>
        private Calendar calendar1;
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.calendar1 = new Calendar();
            this.SuspendLayout();

            this.calendar1.AbbreviateWeekDayHeader = true;
            this.calendar1.ActiveMonthColor = System.Drawing.Color.White;
            this.calendar1.ApptFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.calendar1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.calendar1.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.calendar1.BoldedDateFontColor = System.Drawing.Color.Red;
            this.calendar1.BoldedDates = null;
            this.calendar1.DisplayWeekendsDarker = true;
            this.calendar1.GridColor = System.Drawing.Color.Black;
            this.calendar1.HeaderColor = System.Drawing.Color.LightSteelBlue;
            this.calendar1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.calendar1.InactiveMonthColor = System.Drawing.Color.Silver;
            this.calendar1.intDay = 16;
            this.calendar1.intMonth = 1;
            this.calendar1.intYear = 1900;
            this.calendar1.LicSelectDates = null;
            this.calendar1.LicSelectFri = true;
            this.calendar1.LicSelectMon = true;
            this.calendar1.LicSelectSat = true;
            this.calendar1.LicSelectSum = true;
            this.calendar1.LicSelectThu = true;
            this.calendar1.LicSelectTue = true;
            this.calendar1.LicSelectWed = true;
            this.calendar1.Location = new System.Drawing.Point(3, 3);
            this.calendar1.Name = "calendar1";
            this.calendar1.NoApptFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.calendar1.NonselectedDayFontColor = System.Drawing.Color.Black;
            this.calendar1.NotSelectDates = null;
            this.calendar1.SelectedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.calendar1.SelectedDayColor = System.Drawing.Color.LightSteelBlue;
            this.calendar1.SelectedDayFontColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.calendar1.ShowCurrentMonthInDay = false;
            this.calendar1.ShowGrid = true;
            this.calendar1.ShowPrevNextButton = true;
            this.calendar1.Size = new System.Drawing.Size(357, 280);
            this.calendar1.TabIndex = 0;

            this.calendar1.SelectedDateOK += new SelectedDateOKEventHandler(this.calendar1_SelectedDateOK);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(363, 285);
            this.Controls.Add(this.calendar1);
            this.Name = "frmCalendarPopup";
            this.ResumeLayout(false);        

        }
		#endregion

        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            // The handlers InitEvent attached to the input control go with the pop-up, so they no
            // longer swallow its typing once the pop-up is closed and disposed.
            if (disposing) FinalizeEvent();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Without an input control m_Parent stays null, so only the calendar and pop-up key
        /// handlers get attached.
        /// </summary>
        public frmCalendarPopup()
        {
            InitializeComponent();
            InitEvent();
        }
        public frmCalendarPopup(Control ctr)
            : base(ctr)
        {
            InitializeComponent();
            // Runs after base(ctr) has stored m_Parent, which InitEvent needs in order to hook the
            // input control's KeyPress.
            InitEvent();
        }
        public frmCalendarPopup(Control ctr, Object dt)
            : this(ctr)
        {
            // Only a boxed DateTime is used. Null or any other type, including a string holding a
            // date, selects the current time.
            if (dt is DateTime && dt != null)
            {
                calendar1.SelectedDate = Convert.ToDateTime(dt);
            }
            else
            {
                calendar1.SelectedDate = DateTime.Now;
            }
        }
        /// <summary>
        /// Backing delegate for DateSelected. OnDateSelected invokes it only when at least one
        /// handler is attached, so raising the event with no subscribers does nothing.
        /// </summary>
        private DDateSelectedEventHandler m_DateSelected;
        public event DDateSelectedEventHandler DateSelected
        {
            add
            {
                m_DateSelected += value;
            }
            remove
            {
                m_DateSelected -= value;
            }
        }
        protected virtual void OnDateSelected(DateTime dt)
        {
            if (m_DateSelected != null)
                m_DateSelected(dt);
        }
        #region "User Properties"
        public bool LicSelectMon
        {
            get
            {
                return calendar1.LicSelectMon;
            }
            set
            {
                calendar1.LicSelectMon = value;
            }
        }
        public bool LicSelectTue
        {
            get
            {
                return calendar1.LicSelectTue;
            }
            set
            {
                calendar1.LicSelectTue = value;
            }
        }
        public bool LicSelectWed
        {
            get
            {
                return calendar1.LicSelectWed;
            }
            set
            {
                calendar1.LicSelectWed = value;
            }
        }
        public bool LicSelectThu
        {
            get
            {
                return calendar1.LicSelectThu;
            }
            set
            {
                calendar1.LicSelectThu = value;
            }
        }
        public bool LicSelectFri
        {
            get
            {
                return calendar1.LicSelectFri;
            }
            set
            {
                calendar1.LicSelectFri = value;
            }
        }
        public bool LicSelectSat
        {
            get
            {
                return calendar1.LicSelectSat;
            }
            set
            {
                calendar1.LicSelectSat = value;
            }
        }
        public bool LicSelectSum
        {
            get
            {
                return calendar1.LicSelectSum;
            }
            set
            {
                calendar1.LicSelectSum = value;
            }
        }
        /// <summary>
        /// Write-only, and the string is handed to the calendar unchanged.
        /// </summary>
        public string NotSelectDatesString
        {
            set
            {
                calendar1.NotSelectDatesString = value;
            }
        }
        public string LicSelectDatesString
        {
            set
            {
                calendar1.LicSelectDatesString = value;
            }
        }
        /// <summary>
        /// Get or set selectde date
        /// </summary>
        [Category("BrideNor"),
        Description("The selected date.")]
        public DateTime SelectedDate
        {
            get
            {
                return calendar1.SelectedDate;
            }
            set
            {
                calendar1.SelectedDate = value;
            }
        }
        #endregion
        private void InitEvent()
        {
            calendar1.KeyDown += new KeyEventHandler(monthCalendar_KeyDown);
            this.KeyDown += new KeyEventHandler(frmCalendarPopup_KeyDown);
            if (m_Parent != null)
                m_Parent.KeyPress += new KeyPressEventHandler(m_Parent_KeyPress);
        }
        /// <summary>
        /// Undoes InitEvent; called when the pop-up is disposed.
        /// </summary>
        private void FinalizeEvent()
        {
            calendar1.KeyDown -= new KeyEventHandler(monthCalendar_KeyDown);
            this.KeyDown -= new KeyEventHandler(frmCalendarPopup_KeyDown);
            if (m_Parent != null)
                m_Parent.KeyPress -= new KeyPressEventHandler(m_Parent_KeyPress);
        }
        private void monthCalendar_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, which commits the date. 27 is Escape, which closes without
            // raising DateSelected.
            if (e.KeyValue == 13)
            {
                OnDateSelected(calendar1.SelectedDate);
                Close();
            }
            if (e.KeyValue == 27) Close();
        }
        private void frmCalendarPopup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                OnDateSelected(calendar1.SelectedDate);
                Close();
            }
            if (e.KeyValue == 27) Close();
        }
        private void m_Parent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is Enter and 27 is Escape. Every other keystroke is marked handled, so
            // the input control ignores typing while the pop-up is open.
            if (e.KeyChar == 13)
            {
                OnDateSelected(calendar1.SelectedDate);
                Close();
            }
            else if (e.KeyChar == 27)
            {
                Close();
            }
            else
                e.Handled = true;
        }
        private void monthCalendar_MouseUp(object sender, MouseEventArgs e)
        {
        }
        private void calendar1_SelectedDateOK(object sender, SelectedDateOKEventArgs e)
        {
            // Same commit path as Enter: report the calendar's date, then close.
            OnDateSelected(calendar1.SelectedDate);
            Close();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The rectangle is one pixel smaller than the client area because DrawRectangle covers
            // width+1 by height+1 pixels. With the 363×285 client size it spans pixels 0..362 by
            // 0..284, so the right and bottom edges stay visible.
            Rectangle rt = new Rectangle(ClientRectangle.Location, new Size(ClientRectangle.Width - 1, ClientRectangle.Height - 1));
            Pen p = new Pen(Color.Black);
            e.Graphics.DrawRectangle(p, rt);        
        }
    }
}
