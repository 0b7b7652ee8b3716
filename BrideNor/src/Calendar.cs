/*
 * Draws a six-week month grid itself and decides day by day whether a date may be chosen, from the
 * weekday switches plus either yearly excluded dates or an explicit list of allowed dates.
 * Painting, hit-testing and mouse handling share one layout of title band, weekday header and 6x7
 * cells from CellRect, and all of them start from FirstShownDate, so a cell always maps to the
 * same day. The shown month lives in intYear, intMonth and intDay, which SelectedDate overwrites
 * and ShowMonth moves without touching the selection. A mouse click on a licensed day selects it
 * and raises SelectedDateOK. Arrow keys move the selection and raise only SelectedDateChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BrideNor
{
    /// <summary>
    /// 月历控件：frmCalendarPopup 中显示的一个月（6 行 7 列）。
    /// 只有许可的星期（LicSelectMon..LicSelectSum）与日期（NotSelectDates / LicSelectDates）可被选中，
    /// 其余日期以灰色显示，单击或回车都不会选中。单击一个许可日期即选中并确认（SelectedDateOK）。
    /// </summary>
    [ToolboxBitmap(typeof(MonthCalendar))]
    public class Calendar : Control
    {
        #region Variate

        /// <summary>
        /// Six weeks always cover a month: at most 6 leading days plus 31 days is 37 of the 42
        /// cells.
        /// </summary>
        private const int RowCount = 6;

        /// <summary>
        /// May carry a time of day when set from outside; painting compares only its date part,
        /// while the setter's change test compares the full value.
        /// </summary>
        private DateTime pSelectedDate = DateTime.Today;
        /// <summary>
        /// Matched with Array.IndexOf against a midnight date, so an entry that carries a time of
        /// day never matches.
        /// </summary>
        private DateTime[] boldedDates;
        /// <summary>
        /// Matched by exact date, year included; entries with a time of day never match.
        /// </summary>
        private DateTime[] licSelectDates;
        /// <summary>
        /// Only month and day are compared, so each entry applies in every year.
        /// </summary>
        private DateTime[] notSelectDates;

        /// <summary>
        /// All weekdays are on by default, so every day is licensed until a switch or date list is
        /// set.
        /// </summary>
        private bool licSelectMon = true;
        private bool licSelectTue = true;
        private bool licSelectWed = true;
        private bool licSelectThu = true;
        private bool licSelectFri = true;
        private bool licSelectSat = true;
        private bool licSelectSum = true;

        private bool abbreviateWeekDayHeader = true;
        private bool displayWeekendsDarker = true;
        private bool showCurrentMonthInDay = false;
        private bool showGrid = true;
        private bool showPrevNextButton = true;

        private Color activeMonthColor = Color.White;
        private Color backgroundColor = Color.LightSteelBlue;
        private Color boldedDateFontColor = Color.Red;
        private Color gridColor = Color.Black;
        private Color headerColor = Color.LightSteelBlue;
        private Color inactiveMonthColor = Color.Silver;
        private Color nonselectedDayFontColor = Color.Black;
        private Color selectedDayColor = Color.LightSteelBlue;
        private Color selectedDayFontColor = Color.White;

        private Font apptFont = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
        private Font noApptFont = new Font("Microsoft Sans Serif", 10F);
        private Font headerFont = new Font("Microsoft Sans Serif", 9F);

        /// <summary>当前显示的日、月、年（月历翻页时改变，选中日期时与之同步）。</summary>
        public int intDay = DateTime.Today.Day;
        /// <summary>
        /// intYear and intMonth must form a valid month, because FirstShownDate and OnPaint build
        /// the first of the month from them.
        /// </summary>
        public int intMonth = DateTime.Today.Month;
        public int intYear = DateTime.Today.Year;

        #endregion Variate

        /// <summary>
        /// Raised only by the SelectedDate setter, and only when the value actually changes.
        /// </summary>
        public event SelectedDateChangedEventHandler SelectedDateChanged;
        /// <summary>
        /// Raised only when a licensed day is clicked, even if it was already selected.
        /// </summary>
        public event SelectedDateOKEventHandler SelectedDateOK;

        public Calendar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            Size = new Size(357, 280);
        }

        #region Licence Calendar

        /// <summary>
        /// Each switch repaints so that days greyed out or restored show at once.
        /// </summary>
        [Category("BrideNor")]
        public bool LicSelectMon { get { return licSelectMon; } set { licSelectMon = value; Invalidate(); } }
        [Category("BrideNor")]
        public bool LicSelectTue { get { return licSelectTue; } set { licSelectTue = value; Invalidate(); } }
        [Category("BrideNor")]
        public bool LicSelectWed { get { return licSelectWed; } set { licSelectWed = value; Invalidate(); } }
        [Category("BrideNor")]
        public bool LicSelectThu { get { return licSelectThu; } set { licSelectThu = value; Invalidate(); } }
        [Category("BrideNor")]
        public bool LicSelectFri { get { return licSelectFri; } set { licSelectFri = value; Invalidate(); } }
        [Category("BrideNor")]
        public bool LicSelectSat { get { return licSelectSat; } set { licSelectSat = value; Invalidate(); } }
        [Category("BrideNor")]
        public bool LicSelectSum { get { return licSelectSum; } set { licSelectSum = value; Invalidate(); } }

        /// <summary>
        /// 每年都不可被选中的日期（只比较月、日）。
        /// </summary>
        [Browsable(false)]
        public DateTime[] NotSelectDates { get { return notSelectDates; } set { notSelectDates = value; Invalidate(); } }

        /// <summary>
        /// 可被选中的日期。只有当 NotSelectDates 为空时才会被启用。
        /// </summary>
        [Browsable(false)]
        public DateTime[] LicSelectDates { get { return licSelectDates; } set { licSelectDates = value; Invalidate(); } }

        /// <summary>
        /// 不可被选中的日期，格式“ddMMM”。如：“01Jan;04Jan;05Jan”。无法识别的项被忽略。
        /// </summary>
        public string NotSelectDatesString
        {
            // Returns null when no list is set; invariant culture gives English month
            // abbreviations, e.g. 4 January becomes "04Jan".
            get { return JoinDates(notSelectDates, "ddMMM"); }
            // "dMMM" also accepts unpadded days such as "4Jan"; the parsed year is irrelevant
            // because IsLicensed compares only month and day.
            set { NotSelectDates = ParseDates(value, "ddMMM", "dMMM"); }
        }

        /// <summary>
        /// 可被选中的日期，格式“yyyy-MM-dd”。如：“2007-01-01;2007-01-04;2007-01-05”。
        /// </summary>
        public string LicSelectDatesString
        {
            get { return JoinDates(licSelectDates, "yyyy-MM-dd"); }
            // "yyyy-M-d" also accepts unpadded parts such as "2007-1-4".
            set { LicSelectDates = ParseDates(value, "yyyy-MM-dd", "yyyy-M-d"); }
        }

        /// <summary>
        /// 日期是否许可被选中：其星期须被许可；NotSelectDates 不为空时，日期不得在其中；
        /// 否则 LicSelectDates 不为空时，日期须在其中。
        /// </summary>
        public bool IsLicensed(DateTime date)
        {
            bool weekday;
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Monday: weekday = licSelectMon; break;
                case DayOfWeek.Tuesday: weekday = licSelectTue; break;
                case DayOfWeek.Wednesday: weekday = licSelectWed; break;
                case DayOfWeek.Thursday: weekday = licSelectThu; break;
                case DayOfWeek.Friday: weekday = licSelectFri; break;
                case DayOfWeek.Saturday: weekday = licSelectSat; break;
                // The default branch covers Sunday.
                default: weekday = licSelectSum; break;
            }
            if (!weekday) return false;
            // With excluded dates present the allowed list is never consulted, e.g. NotSelectDates
            // {1 Jan} and LicSelectDates {3 Mar} still allow 5 Jan on a licensed weekday.
            if (notSelectDates != null && notSelectDates.Length > 0)
            {
                foreach (DateTime d in notSelectDates)
                    if (d.Month == date.Month && d.Day == date.Day) return false;
                return true;
            }
            if (licSelectDates != null && licSelectDates.Length > 0)
                return Array.IndexOf(licSelectDates, date.Date) >= 0;
            return true;
        }

        private static DateTime[] ParseDates(string text, params string[] formats)
        {
            // Null or empty text yields null, which IsLicensed treats as no list.
            if (string.IsNullOrEmpty(text)) return null;
            List<DateTime> dates = new List<DateTime>();
            // Items split on ';' or ',' with empty ones dropped and trimmed, e.g. "01Jan;
            // 04Jan,,bad" gives two dates.
            foreach (string item in text.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                DateTime dt;
                if (DateTime.TryParseExact(item.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                    dates.Add(dt.Date);
            }
            // If no item parses, the result is null rather than an empty array, which clears the
            // list.
            return dates.Count > 0 ? dates.ToArray() : null;
        }

        private static string JoinDates(DateTime[] dates, string format)
        {
            if (dates == null) return null;
            string[] items = new string[dates.Length];
            for (int i = 0; i < dates.Length; i++) items[i] = dates[i].ToString(format, CultureInfo.InvariantCulture);
            return string.Join(";", items);
        }

        #endregion Licence Calendar

        #region Properties

        /// <summary>
        /// 选中的日期；设置时月历翻到该日期所在的月。
        /// </summary>
        [Category("BrideNor"), Description("The selected date.")]
        public DateTime SelectedDate
        {
            get { return pSelectedDate; }
            set
            {
                // The change is tested before the overwrite; setting the same value still syncs
                // the shown month and repaints but raises no event.
                bool changed = pSelectedDate != value;
                pSelectedDate = value;
                intDay = value.Day;
                intMonth = value.Month;
                intYear = value.Year;
                Invalidate();
                if (changed && SelectedDateChanged != null)
                    SelectedDateChanged(this, new SelectedDateChangedEventArgs(value));
            }
        }

        [Browsable(false)]
        public DateTime[] BoldedDates { get { return boldedDates; } set { boldedDates = value; Invalidate(); } }

        public bool AbbreviateWeekDayHeader { get { return abbreviateWeekDayHeader; } set { abbreviateWeekDayHeader = value; Invalidate(); } }
        public bool DisplayWeekendsDarker { get { return displayWeekendsDarker; } set { displayWeekendsDarker = value; Invalidate(); } }
        /// <summary>每月 1 日的格子里同时显示月份。</summary>
        public bool ShowCurrentMonthInDay { get { return showCurrentMonthInDay; } set { showCurrentMonthInDay = value; Invalidate(); } }
        public bool ShowGrid { get { return showGrid; } set { showGrid = value; Invalidate(); } }
        public bool ShowPrevNextButton { get { return showPrevNextButton; } set { showPrevNextButton = value; Invalidate(); } }

        public Color ActiveMonthColor { get { return activeMonthColor; } set { activeMonthColor = value; Invalidate(); } }
        public Color BackgroundColor { get { return backgroundColor; } set { backgroundColor = value; Invalidate(); } }
        public Color BoldedDateFontColor { get { return boldedDateFontColor; } set { boldedDateFontColor = value; Invalidate(); } }
        public Color GridColor { get { return gridColor; } set { gridColor = value; Invalidate(); } }
        public Color HeaderColor { get { return headerColor; } set { headerColor = value; Invalidate(); } }
        public Color InactiveMonthColor { get { return inactiveMonthColor; } set { inactiveMonthColor = value; Invalidate(); } }
        public Color NonselectedDayFontColor { get { return nonselectedDayFontColor; } set { nonselectedDayFontColor = value; Invalidate(); } }
        public Color SelectedDayColor { get { return selectedDayColor; } set { selectedDayColor = value; Invalidate(); } }
        public Color SelectedDayFontColor { get { return selectedDayFontColor; } set { selectedDayFontColor = value; Invalidate(); } }

        /// <summary>BoldedDates 中日期的字体。</summary>
        public Font ApptFont { get { return apptFont; } set { apptFont = value; Invalidate(); } }
        /// <summary>其余日期的字体。</summary>
        public Font NoApptFont { get { return noApptFont; } set { noApptFont = value; Invalidate(); } }
        public Font HeaderFont { get { return headerFont; } set { headerFont = value; Invalidate(); } }

        #endregion Properties

        #region Layout

        /// <summary>
        /// Both bands follow the header font, e.g. a font height of 15 gives a 25-pixel title and a
        /// 21-pixel weekday header.
        /// </summary>
        private int TitleHeight { get { return headerFont.Height + 10; } }
        private int WeekHeaderHeight { get { return headerFont.Height + 6; } }

        /// <summary>
        /// The buttons are squares of TitleHeight - 8 inset 4 pixels, e.g. 17x17 at the left edge
        /// and at Width - 21 on the right.
        /// </summary>
        private Rectangle PrevButtonRect { get { return new Rectangle(4, 4, TitleHeight - 8, TitleHeight - 8); } }
        private Rectangle NextButtonRect { get { return new Rectangle(Width - TitleHeight + 4, 4, TitleHeight - 8, TitleHeight - 8); } }

        private DayOfWeek FirstDayOfWeek
        {
            // Column order follows the current culture, so a Monday-first locale puts Monday in
            // column 0.
            get { return CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek; }
        }

        /// <summary>网格左上角格子的日期。</summary>
        private DateTime FirstShownDate
        {
            get
            {
                DateTime first = new DateTime(intYear, intMonth, 1);
                // Days back to the first column, e.g. a month starting Wednesday (3) in a
                // Monday-first (1) culture gives (3 - 1 + 7) % 7 = 2; the +7 keeps the value
                // non-negative.
                int offset = ((int)first.DayOfWeek - (int)FirstDayOfWeek + 7) % 7;
                return first.AddDays(-offset);
            }
        }

        private Rectangle CellRect(int row, int col)
        {
            int top = TitleHeight + WeekHeaderHeight;
            // Integer division leaves a strip uncovered, e.g. Width 357 gives 51-pixel columns,
            // and Height 280 with a 46-pixel top gives (279 - 46) / 6 = 38-pixel rows.
            int w = (Width - 1) / 7;
            int h = (Height - 1 - top) / RowCount;
            return new Rectangle(col * w, top + row * h, w, h);
        }

        /// <summary>坐标下的日期；不在网格内时返回 false。</summary>
        public bool HitTest(Point pt, out DateTime date)
        {
            // Scans all 42 cells; a point in the header bands or the leftover strip falls in none
            // of them.
            DateTime first = FirstShownDate;
            for (int row = 0; row < RowCount; row++)
                for (int col = 0; col < 7; col++)
                    if (CellRect(row, col).Contains(pt))
                    {
                        // Same offset formula as painting, so a click lands on the day drawn under
                        // it.
                        date = first.AddDays(row * 7 + col);
                        return true;
                    }
            date = DateTime.MinValue;
            return false;
        }

        #endregion Layout

        #region Paint

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(backgroundColor);
            DateTimeFormatInfo dtf = CultureInfo.CurrentCulture.DateTimeFormat;

            // 标题：年月与翻页按钮
            Rectangle title = new Rectangle(0, 0, Width, TitleHeight);
            using (Brush b = new SolidBrush(headerColor)) g.FillRectangle(b, title);
            // The title uses the culture's year-month pattern for the shown month.
            TextRenderer.DrawText(g, new DateTime(intYear, intMonth, 1).ToString(dtf.YearMonthPattern), headerFont,
                title, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            if (showPrevNextButton)
            {
                ControlPaint.DrawScrollButton(g, PrevButtonRect, ScrollButton.Left, ButtonState.Flat);
                ControlPaint.DrawScrollButton(g, NextButtonRect, ScrollButton.Right, ButtonState.Flat);
            }

            // 星期表头
            int w = (Width - 1) / 7;
            for (int col = 0; col < 7; col++)
            {
                // DayNames starts at Sunday = 0, so the index wraps, e.g. Monday first and column
                // 6 gives (1 + 6) % 7 = 0, Sunday.
                int dow = ((int)FirstDayOfWeek + col) % 7;
                string name = abbreviateWeekDayHeader ? dtf.AbbreviatedDayNames[dow] : dtf.DayNames[dow];
                Rectangle rc = new Rectangle(col * w, TitleHeight, w, WeekHeaderHeight);
                TextRenderer.DrawText(g, name, headerFont, rc, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }

            // 日期格子
            DateTime first = FirstShownDate;
            using (Pen gridPen = new Pen(gridColor))
            {
                for (int row = 0; row < RowCount; row++)
                    for (int col = 0; col < 7; col++)
                        PaintDay(g, CellRect(row, col), first.AddDays(row * 7 + col), gridPen);
            }
            // The focus rectangle depends on Focused, which is why OnGotFocus and OnLostFocus
            // repaint.
            if (Focused) ControlPaint.DrawFocusRectangle(g, ClientRectangle);
            base.OnPaint(e);
        }

        private void PaintDay(Graphics g, Rectangle rc, DateTime day, Pen gridPen)
        {
            bool active = day.Month == intMonth;
            // Compares date parts only, so a selection carrying a time still highlights its day.
            bool selected = day.Date == pSelectedDate.Date;
            bool licensed = IsLicensed(day);
            bool bolded = boldedDates != null && Array.IndexOf(boldedDates, day.Date) >= 0;

            Color back = active ? activeMonthColor : inactiveMonthColor;
            // Weekends are always Saturday and Sunday, whatever the culture, and darken each
            // channel to 7/8, e.g. white 255 becomes 223.
            if (displayWeekendsDarker && (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday))
                back = Color.FromArgb(back.R * 7 / 8, back.G * 7 / 8, back.B * 7 / 8);
            Color fore = bolded ? boldedDateFontColor : nonselectedDayFontColor;
            // An unlicensed selected day, reachable by arrow keys or by setting SelectedDate, gets
            // no highlight.
            if (selected && licensed)
            {
                back = selectedDayColor;
                fore = selectedDayFontColor;
            }
            // Grey text overrides both the bolded and the normal colour.
            if (!licensed) fore = SystemColors.GrayText;

            using (Brush b = new SolidBrush(back)) g.FillRectangle(b, rc);
            if (showGrid) g.DrawRectangle(gridPen, rc);

            string text = day.Day.ToString();
            if (showCurrentMonthInDay && day.Day == 1)
                text = day.ToString("MMM", CultureInfo.CurrentCulture) + " " + text;
            Font font = bolded ? apptFont : noApptFont;
            if (!licensed)
            {
                // The strikeout font is built and disposed per cell.
                using (Font strike = new Font(font, font.Style | FontStyle.Strikeout))
                    TextRenderer.DrawText(g, text, strike, rc, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            else
                TextRenderer.DrawText(g, text, font, rc, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        #endregion Paint

        #region Mouse & Key

        /// <summary>
        /// 翻到前/后 months 个月，选中日期不变。
        /// </summary>
        private void ShowMonth(int months)
        {
            // Stepping from the first of the month keeps AddMonths from clipping; intDay is
            // clamped afterwards, e.g. day 31 moving to February 2023 becomes 28.
            DateTime dt = new DateTime(intYear, intMonth, 1).AddMonths(months);
            intYear = dt.Year;
            intMonth = dt.Month;
            intDay = Math.Min(intDay, DateTime.DaysInMonth(intYear, intMonth));
            Invalidate();
        }

        /// <summary>
        /// 用户选择一天：未许可的日期被拒绝（返回 false）；许可的日期被选中并确认。
        /// </summary>
        private bool SelectDay(DateTime day)
        {
            // A rejected day changes nothing and raises no event.
            if (!IsLicensed(day)) return false;
            // The time part is dropped; the setter raises SelectedDateChanged only for a new day,
            // while SelectedDateOK follows every time.
            SelectedDate = day.Date;
            if (SelectedDateOK != null) SelectedDateOK(this, new SelectedDateOKEventArgs(pSelectedDate));
            return true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Base runs first, so MouseDown subscribers see every button, but only the left button
            // acts here.
            if (e.Button != MouseButtons.Left) return;
            // The buttons are checked before the cells; they lie in the title band, outside every
            // cell.
            if (showPrevNextButton && PrevButtonRect.Contains(e.Location)) { ShowMonth(-1); return; }
            if (showPrevNextButton && NextButtonRect.Contains(e.Location)) { ShowMonth(1); return; }
            DateTime day;
            if (HitTest(e.Location, out day)) SelectDay(day);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left: case Keys.Right: case Keys.Up: case Keys.Down:
                case Keys.PageUp: case Keys.PageDown:
                    // Returning true delivers these keys to OnKeyDown instead of letting the form
                    // use them for focus navigation.
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// 方向键移动选中日期，翻页键翻月；回车只在选中日期许可时才传给 KeyDown 的订阅者（确认）。
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            int days = 0;
            switch (e.KeyCode)
            {
                case Keys.Left: days = -1; break;
                case Keys.Right: days = 1; break;
                case Keys.Up: days = -7; break;
                case Keys.Down: days = 7; break;
                case Keys.PageUp: ShowMonth(-1); break;
                case Keys.PageDown: ShowMonth(1); break;
                case Keys.Enter:
                    // Handled is set and base is skipped, so KeyDown subscribers never see Enter
                    // on an unlicensed date.
                    if (!IsLicensed(pSelectedDate)) { e.Handled = true; return; }
                    break;
            }
            // Arrow keys may land on unlicensed days or in another month, and the setter then
            // flips the shown month, e.g. Down from 28 January shows February with the 4th
            // selected.
            if (days != 0) SelectedDate = pSelectedDate.AddDays(days);
            // Every other key, arrows included, still reaches KeyDown subscribers after the
            // selection has moved.
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Repaints so the focus rectangle appears or disappears.
        /// </summary>
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        #endregion Mouse & Key
    }
}
