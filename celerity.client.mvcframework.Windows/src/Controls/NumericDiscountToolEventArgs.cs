/*
 * Event data holding a cancel flag, a decimal amount and a text value; each property simply reads
 * or writes its own backing field, with no checks.
 */
namespace celerity.client.mvcframework.Windows.Controls
{
    public class NumericDiscountToolEventArgs : System.EventArgs
    {
        private bool isCancel;
        private decimal offNumeric;
        private string text;

        public bool IsCancel
        {
            get => isCancel;
            set => isCancel = value;
        }

        public decimal OffNumeric
        {
            get => offNumeric;
            set => offNumeric = value;
        }

        /// <summary>
        /// Text is not derived from OffNumeric, so setting one leaves the other unchanged.
        /// </summary>
        public string Text
        {
            get => text;
            set => text = value;
        }
    }
}
