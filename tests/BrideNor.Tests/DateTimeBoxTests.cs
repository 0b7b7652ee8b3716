/*
 * Drives a DateTimeBox placed on a real, shown Form as a user would: its private button, popup and
 * calendar are reached through reflection, and the protected mouse, key and key-press handlers are
 * invoked directly. xUnit builds a new instance per test, so each test gets a fresh form and box,
 * and Dispose tears them down. The tests cover weekday and date-list restrictions, Enter and arrow
 * keys in the calendar, typing after the popup closes, and byte-limited text in GenericBox. The
 * assembly attribute makes the tests run one at a time.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BrideNor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrideNor.Tests
{
    /// <summary>
    /// The date box on a form, its pop-up opened by its button and a day clicked in the calendar,
    /// as a user does it.
    /// </summary>
    public class DateTimeBoxTests : IDisposable
    {
        /// <summary>
        /// Reaches private fields and protected methods such as Control.OnMouseDown, since
        /// NonPublic covers protected members too.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly Form form = new Form { ClientSize = new Size(420, 380), StartPosition = FormStartPosition.Manual };
        private readonly DateTimeBox box = new DateTimeBox { Location = new Point(20, 20), Width = 150 };

        /// <summary>
        /// Show plus DoEvents gives the form and box their window handles and processes pending
        /// messages before any test acts.
        /// </summary>
        public DateTimeBoxTests()
        {
            form.Controls.Add(box);
            form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Disposing the form also disposes its child controls, including the box.
        /// </summary>
        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Reads m_frmPopup only after the click has been handled and messages pumped, so it
        /// returns whatever popup the click left in that field.
        /// </summary>
        private frmCalendarPopup OpenCalendar()
        {
            ((Button)typeof(DateTimeBox).GetField("btnShowCalendar", Private).GetValue(box)).PerformClick();
            Application.DoEvents();
            return (frmCalendarPopup)typeof(DateTimeBox).GetField("m_frmPopup", Private).GetValue(box);
        }

        private static Calendar CalendarOf(frmCalendarPopup popup)
        {
            return (Calendar)typeof(frmCalendarPopup).GetField("calendar1", Private).GetValue(popup);
        }

        /// <summary>Clicks the calendar's cell for the day, found through its own hit test.</summary>
        private static void Click(Calendar calendar, DateTime day)
        {
            // Samples the calendar every 4 pixels and asks its HitTest for the date under each
            // point. The first point that hits the day gets a left mouse-down 2 pixels further
            // into the cell: a first hit at (8,12) clicks at (10,14).
            for (int y = 0; y < calendar.Height; y += 4)
                for (int x = 0; x < calendar.Width; x += 4)
                {
                    DateTime hit;
                    if (calendar.HitTest(new Point(x, y), out hit) && hit == day)
                    {
                        // Invoking the virtual OnMouseDown through MethodInfo dispatches to the
                        // calendar's own override.
                        typeof(Control).GetMethod("OnMouseDown", Private).Invoke(calendar,
                            new object[] { new MouseEventArgs(MouseButtons.Left, 1, x + 2, y + 2, 0) });
                        Application.DoEvents();
                        return;
                    }
                }
            // Raised when no sampled point maps to the day, for example a date outside the shown
            // month.
            throw new InvalidOperationException(day + " is not shown");
        }

        [Fact]
        public void WeekendOnlyBoxTakesASaturdayAndRefusesAWednesday()
        {
            // Only the five weekday flags are cleared, so Saturday and Sunday keep whatever
            // setting the box starts with.
            box.LicSelectMon = box.LicSelectTue = box.LicSelectWed = box.LicSelectThu = box.LicSelectFri = false;
            // Dates are written and compared with the current culture's short-date format ("d"),
            // so the assertions hold under any culture.
            box.Text = new DateTime(2026, 12, 16).ToString("d");

            frmCalendarPopup popup = OpenCalendar();
            Assert.True(popup.Visible);
            Calendar calendar = CalendarOf(popup);
            // The popup's calendar opens on the date already in the box.
            Assert.Equal(new DateTime(2026, 12, 16), calendar.SelectedDate);

            // A refused day leaves both the box text and the open popup unchanged.
            Click(calendar, new DateTime(2026, 12, 23));     // a Wednesday
            Assert.Equal(new DateTime(2026, 12, 16).ToString("d"), box.Text);
            Assert.False(popup.IsDisposed);

            // An accepted day is written into the box and closes the popup, which the check below
            // sees as disposed.
            Click(calendar, new DateTime(2026, 12, 19));     // a Saturday
            Assert.Equal(new DateTime(2026, 12, 19).ToString("d"), box.Text);
            Assert.True(popup.IsDisposed);
        }

        [Fact]
        public void ExcludedDatesWinOverLicensedDatesWhichOtherwiseAreTheOnlyOnes()
        {
            // Entries are semicolon-separated ISO dates. Once the list is set, only listed days
            // are accepted: the 24th passes and the 23rd does not.
            box.LicSelectDatesString = "2026-12-24;2026-12-25";
            Calendar calendar = CalendarOf(OpenCalendar());
            Assert.True(calendar.IsLicensed(new DateTime(2026, 12, 24)));
            Assert.False(calendar.IsLicensed(new DateTime(2026, 12, 23)));
            form.Focus();
            // The exclusion entries carry no year, and 2027-12-25 being refused shows they apply
            // in every year. After this is set, 2026-12-23, refused before, is accepted.
            box.NotSelectDatesString = "25Dec;01Jan";
            calendar = CalendarOf(OpenCalendar());
            Assert.False(calendar.IsLicensed(new DateTime(2027, 12, 25)));
            Assert.True(calendar.IsLicensed(new DateTime(2026, 12, 23)));
        }

        [Fact]
        public void EnterInTheCalendarIsRefusedOnAnUnlicensedDay()
        {
            // Clears the Saturday flag and LicSelectSum, so the Saturday set just below is not
            // allowed.
            box.LicSelectSat = box.LicSelectSum = false;
            box.Text = new DateTime(2026, 12, 19).ToString("d");          // a Saturday
            frmCalendarPopup popup = OpenCalendar();
            Calendar calendar = CalendarOf(popup);
            MethodInfo keyDown = typeof(Control).GetMethod("OnKeyDown", Private);

            // Enter on the refused Saturday keeps the popup open, and the box keeps its date.
            keyDown.Invoke(calendar, new object[] { new KeyEventArgs(Keys.Enter) });
            Assert.False(popup.IsDisposed);
            // Left moves the selection back one day to Friday the 18th, which the following Enter
            // accepts.
            keyDown.Invoke(calendar, new object[] { new KeyEventArgs(Keys.Left) });   // Friday
            keyDown.Invoke(calendar, new object[] { new KeyEventArgs(Keys.Enter) });
            Application.DoEvents();
            Assert.Equal(new DateTime(2026, 12, 18).ToString("d"), box.Text);
        }

        [Fact]
        public void TypingReachesTheBoxAgainAfterThePopupClosed()
        {
            // Closing the popup and pumping messages must leave the box accepting keys again; an
            // unhandled '5' key press shows typing still reaches the text.
            frmCalendarPopup popup = OpenCalendar();
            popup.Close();
            Application.DoEvents();
            KeyPressEventArgs e = new KeyPressEventArgs('5');
            typeof(TextBox).GetMethod("OnKeyPress", Private).Invoke(box, new object[] { e });
            Assert.False(e.Handled);
        }

        [Fact]
        public void TextLongerThanMaxByteIsCutToMaxByteBytes()
        {
            // The GenericBox is limited to 6 bytes and is added to the form so it behaves as a
            // hosted control.
            GenericBox generic = new GenericBox { MaxByte = 6 };
            form.Controls.Add(generic);
            generic.Text = "门票门票";
            // The expected text is the first 6 bytes in the same encoding. That is two characters
            // under a 3-byte encoding such as UTF-8 and three under a 2-byte one. Six divides
            // evenly in both cases, so no character is split.
            byte[] bytes = Encoding.Default.GetBytes("门票门票");
            Assert.Equal(Encoding.Default.GetString(bytes, 0, 6), generic.Text);
            Assert.True(Encoding.Default.GetByteCount(generic.Text) <= 6);
        }
    }
}
