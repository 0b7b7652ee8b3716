/*
 * Declares the handler and event-args type for confirming a selected date; the args hold the date
 * given at construction and expose it read-only.
 */
using System;
using System.Windows.Forms ;
namespace BrideNor
{
    public delegate void SelectedDateOKEventHandler(Object sender, SelectedDateOKEventArgs e);
    public class SelectedDateOKEventArgs : EventArgs
    {
        private DateTime pSelectedDate;

        public SelectedDateOKEventArgs(DateTime dateSelected)
        {
            this.pSelectedDate = dateSelected;
        }
        public DateTime SelectedDate
        {
            get { return (pSelectedDate); }
        }

    }
}
