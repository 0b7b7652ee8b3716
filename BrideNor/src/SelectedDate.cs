/*
 * Declares delegates for date-selection notifications and an event-args class that carries the
 * chosen date, read-only after construction.
 */
using System;
using System.Windows.Forms ;
namespace BrideNor
{
    /// <summary>
    /// Unlike the sender-based handler, this one passes only the date.
    /// </summary>
    public delegate void DDateSelectedEventHandler(DateTime dt);
    public delegate void SelectedDateChangedEventHandler(Object sender, SelectedDateChangedEventArgs e);
    public class SelectedDateChangedEventArgs : EventArgs
    {
        private DateTime pSelectedDate;

        public SelectedDateChangedEventArgs(DateTime dateSelected)
        {
            this.pSelectedDate = dateSelected;
        }
        public DateTime SelectedDate
        {
            get { return (pSelectedDate); }
        }
    }
}
