/*
 * Holds one check-log entry as a serializable object with no behaviour of its own. It records the
 * order number, the order item, play, seat picture area and seat identifiers, a true/false state,
 * the bar and two-dimensional codes, a check time, and the card type and number. As in the order
 * record, each value is a private field behind a property, and the identifier has no setter.
 */
using System;

namespace CheckTicket.Model
{
    [Serializable]
    public class OrderDataCheckLog
    {
        private int f_Id;
        private string f_OrderNo= string.Empty;
        private int f_OrderItemId;
        private int f_PrjPlayId;
        private int f_PrjPlaySeatPicAreaId;
        private int f_PrjPlaySeatId;
        private bool f_StateId;
        private string f_BarCode= string.Empty;
        private string f_TwoDimensionalCode= string.Empty;
        private DateTime f_CheckTime;
        private byte f_CardType;
        private string f_CardNo= string.Empty;

        /// <summary>
        /// Leaves the check time at DateTime.MinValue, every number at 0, the state false and the
        /// strings empty.
        /// </summary>
        public OrderDataCheckLog()
        {
        }
        /// <summary>
        /// Takes no card type or card number, so these stay 0 and empty unless they are set through
        /// their properties afterwards. The play id again comes before the seat picture area id and
        /// the seat id in the argument list.
        /// </summary>
        public OrderDataCheckLog(int f_Id, string f_OrderNo, int f_OrderItemId,int f_PrjPlayId, int f_PrjPlaySeatPicAreaId, int f_PrjPlaySeatId, bool f_StateId, string f_BarCode, string f_TwoDimensionalCode, DateTime f_CheckTime)
        {
            this.f_Id = f_Id;
            this.f_OrderNo = f_OrderNo;
            this.f_OrderItemId = f_OrderItemId;
            this.f_PrjPlaySeatId = f_PrjPlaySeatId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatPicAreaId = f_PrjPlaySeatPicAreaId;
            this.f_StateId = f_StateId;
            this.f_BarCode = f_BarCode;
            this.f_TwoDimensionalCode = f_TwoDimensionalCode;
            this.f_CheckTime = f_CheckTime;
        }

        /// <summary>
        /// An entry built with the parameterless constructor keeps identifier 0 for good.
        /// </summary>
        public int F_Id
        {
            get
            {
                return f_Id;
            }
        }

		
		public string F_OrderNo
		{
			get
			{
				return f_OrderNo;
			}
			set
			{
				f_OrderNo = value;
			}
		}
		
		public int F_OrderItemId
		{
			get
			{
				return f_OrderItemId;
			}
			set
			{
				f_OrderItemId = value;
			}
		}
		
		public int F_PrjPlayId
		{
			get
			{
				return f_PrjPlayId;
			}
			set
			{
				f_PrjPlayId = value;
			}
		}
		
		public int F_PrjPlaySeatId
		{
			get
			{
				return f_PrjPlaySeatId;
			}
			set
			{
				f_PrjPlaySeatId = value;
			}
		}

        public int F_PrjPlaySeatPicAreaId
		{
			get
			{
				return f_PrjPlaySeatPicAreaId;
			}
			set
			{
				f_PrjPlaySeatPicAreaId = value;
			}
		}
		/// <summary>
		/// The state is a bool here but a byte in OrderData, so copying a state between the two
		/// types needs an explicit conversion.
		/// </summary>
		public bool F_StateId
		{
			get
			{
				return f_StateId;
			}
			set
			{
				f_StateId = value;
			}
		}
		
		public string F_BarCode
		{
			get
			{
				return f_BarCode;
			}
			set
			{
				f_BarCode = value;
			}
		}
		
		public string F_TwoDimensionalCode
		{
			get
			{
				return f_TwoDimensionalCode;
			}
			set
			{
				f_TwoDimensionalCode = value;
			}
		}
		
		public DateTime F_CheckTime
		{
			get
			{
				return f_CheckTime;
			}
			set
			{
				f_CheckTime = value;
			}
		}

        /// <summary>
        /// The card type is a byte here, while OrderData uses an int. Copying from an order needs a
        /// cast, and values above 255 do not fit.
        /// </summary>
        public byte F_CardType
		{
			get
			{
				return f_CardType;
			}
			set
			{
				f_CardType = value;
			}
		}
		
		public string F_CardNo
		{
			get
			{
				return f_CardNo;
			}
			set
			{
				f_CardNo = value;
			}
		}
    }
}
