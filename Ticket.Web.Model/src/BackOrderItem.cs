/*
 * Holds one entry of a BackOrder's itemList: a seat reference with its own barcode and
 * two-dimensional code, kept beside the order-level codes. All members are plain get/set pairs and
 * nothing is validated.
 */
using System;

namespace Ticket.Web.Model
{
    public class BackOrderItem
    {
        private Int32 _F_Id;
        private Int32 _F_PrjPlaySeatId;
        private string _F_BarCode;
        private string _F_TwoDimensionalCode;

        /// <summary>
        /// Leaves both ints at 0 and both strings null until a caller sets them.
        /// </summary>
        public BackOrderItem() { }

        public Int32 F_Id
        {
            get { return _F_Id; }
            set { _F_Id = value; }
        }
        public Int32 F_PrjPlaySeatId
        {
            get { return _F_PrjPlaySeatId; }
            set { _F_PrjPlaySeatId = value; }
        }

        public string F_BarCode
        {
            get { return _F_BarCode; }
            set { _F_BarCode = value; }
        }

        public string F_TwoDimensionalCode
        {
            get { return _F_TwoDimensionalCode; }
            set { _F_TwoDimensionalCode = value; }
        }

    }
}
