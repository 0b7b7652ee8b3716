/*
 * Holds one order record as a serializable object with no behaviour of its own: identifiers for
 * the order, play, seat picture area and seat, a byte state, a description, bar and
 * two-dimensional codes, a count, a check count and card details. Each value sits in a private
 * field behind a property. Every field except the identifier can be changed after construction, so
 * the identifier is fixed only by the full constructor.
 */
using System;

namespace CheckTicket.Model
{
    /// <summary>
    /// Because the class is marked serializable, runtime serialization writes the private fields
    /// themselves, so renaming or retyping a field changes the stored form.
    /// </summary>
    [Serializable]
    public class OrderData
    {
        private string f_OrderNo =string.Empty;
        private int f_Id;
        private int f_PrjPlaySeatId;
        private int f_PrjPlayId;
        private int f_PrjPlaySeatPicAreaId;
        private byte f_StateId;
        private string f_Desc;
        private string f_BarCode= string.Empty;
        private string f_TwoDimensionalCode = string.Empty;
        private int f_Count;
        private int f_CheckCount;
        private int f_CardType;
        private string f_CardNo= string.Empty;

        /// <summary>
        /// Leaves the identifier and every number at 0, and the order number, both codes and the
        /// card number empty. The description stays null.
        /// </summary>
        public OrderData()
        {
        }
        /// <summary>
        /// The argument order differs from the field order: the play id comes before the seat
        /// picture area id and then the seat id, and the description comes before the state.
        /// Positional callers must follow this signature. No value is checked, so nulls and any
        /// counts are stored as given.
        /// </summary>
        public OrderData(int f_Id,string f_OrderNo, int f_PrjPlayId, int f_PrjPlaySeatPicAreaId,int f_PrjPlaySeatId, string f_Desc, byte f_StateId, string f_BarCode,string f_TwoDimensionalCode, int f_Count, int f_CheckCount, int f_CardType, string f_CardNo)
        {
            this.f_Id = f_Id;

            this.f_OrderNo = f_OrderNo;
            this.f_PrjPlaySeatId = f_PrjPlaySeatId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatPicAreaId = f_PrjPlaySeatPicAreaId;
            this.f_StateId = f_StateId;

            this.f_Desc = f_Desc;
            this.f_BarCode = f_BarCode;
            this.f_TwoDimensionalCode = f_TwoDimensionalCode;
            this.f_Count = f_Count;
            this.f_CheckCount = f_CheckCount;
            this.f_CardType = f_CardType;
            this.f_CardNo = f_CardNo;
        }

        /// <summary>
        /// There is no setter, so only the full constructor can give a record a nonzero identifier.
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
		
		public string F_Desc
		{
			get
			{
				return f_Desc;
			}
			set
			{
				f_Desc = value;
			}
		}
		
		public byte F_StateId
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
		
		public int F_Count
		{
			get
			{
				return f_Count;
			}
			set
			{
				f_Count = value;
			}
		}
		
		/// <summary>
		/// This value is set independently of F_Count. The class itself holds no relation between
		/// the two numbers.
		/// </summary>
		public int F_CheckCount
		{
			get
			{
				return f_CheckCount;
			}
			set
			{
				f_CheckCount = value;
			}
		}
		
		/// <summary>
		/// The card type is an int here, while the check log stores it as a byte.
		/// </summary>
		public int F_CardType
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
