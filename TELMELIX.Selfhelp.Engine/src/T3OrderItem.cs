/*
 * A mutable record for one ticket line of an order: price, order and detail numbers, area, row and
 * seat labels, status, print flag, entry count and print time. Each property wraps a private field
 * whose setter returns early when the new value equals the current one, so it does nothing beyond
 * storing the value.
 */
namespace TELMELIX.Selfhelp.Engine
{
    public class T3OrderItem
    {
        /// <summary>
        /// Holds the price as decimal, so it is 0 until Price is set.
        /// </summary>
        private decimal price;

        /// <summary>
        /// 价格 
        /// </summary>
        public decimal Price
        {
            get { return this.price; }
            set
            {
                // The equality check only skips assigning the same value again; no event or other
                // member reacts, so a repeated set behaves exactly like a single one.
                if (this.price == value) return;
                this.price = value;
            }
        }

        /// <summary>
        /// String fields start as the empty string rather than null, so a freshly built item reads
        /// "" from every text property. A setter can still store null, because the string ==
        /// comparison of "" with null is false.
        /// </summary>
        private string orderNo = string.Empty;

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo
        {
            get { return this.orderNo; }
            set
            {
                if (this.orderNo == value) return;
                this.orderNo = value;
            }
        }

        private string detailNo = string.Empty;

        /// <summary>
        /// 明细单号
        /// </summary>
        public string DetailNo
        {
            get { return this.detailNo; }
            set
            {
                if (this.detailNo == value) return;
                this.detailNo = value;
            }
        }

        private string areaName = string.Empty;

        /// <summary>
        /// 区域
        /// </summary>
        public string AreaName
        {
            get { return this.areaName; }
            set
            {
                if (this.areaName == value) return;
                this.areaName = value;
            }
        }

        private string rowName = string.Empty;

        /// <summary>
        /// 行
        /// </summary>
        public string RowName
        {
            get { return this.rowName; }
            set
            {
                if (this.rowName == value) return;
                this.rowName = value;
            }
        }

        private string seatName = string.Empty;

        /// <summary>
        /// 座位
        /// </summary>
        public string SeatName
        {
            get { return this.seatName; }
            set
            {
                if (this.seatName == value) return;
                this.seatName = value;
            }
        }

        /// <summary>
        /// Status is a string, so the summary's 0 and 1 are the text values "0" and "1", not
        /// numbers.
        /// </summary>
        private string status = string.Empty;

        /// <summary>
        /// 状态 0 正常 1 退票 
        /// </summary>
        public string Status
        {
            get { return this.status; }
            set
            {
                if (this.status == value) return;
                this.status = value;
            }
        }

        /// <summary>
        /// Both int fields default to 0 until assigned.
        /// </summary>
        private int printFlag;

        /// <summary>
        /// 打印标志
        /// </summary>
        public int PrintFlag
        {
            get { return this.printFlag; }
            set
            {
                if (this.printFlag == value) return;
                this.printFlag = value;
            }
        }

        private int checkNum;

        /// <summary>
        /// 入场次数
        /// </summary>
        public int CheckNum
        {
            get { return this.checkNum; }
            set
            {
                if (this.checkNum == value) return;
                this.checkNum = value;
            }
        }

        /// <summary>
        /// The print time is kept as text and never parsed here, so its format is whatever the
        /// caller stores.
        /// </summary>
        private string printTime = string.Empty;

        /// <summary>
        /// 打印时间
        /// </summary>
        public string PrintTime
        {
            get { return this.printTime; }
            set
            {
                if (this.printTime == value) return;
                this.printTime = value;
            }
        }

    }

}
