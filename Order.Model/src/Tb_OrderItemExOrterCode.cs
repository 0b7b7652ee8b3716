/*
 * Holds one row of order-item code data in memory: order, item, play, policy and price IDs, an
 * external code string, the CName, CardNo and Moble strings, and check counters. An object is
 * built empty, copied from another instance, filled from explicit values, or read from an ADO.NET
 * DataRow whose null columns fall back to 0, string.Empty or the current time. F_Id has no setter,
 * so an ID can only enter through a constructor. CheckState and SaveListState are set only through
 * their properties; no constructor fills them.
 */
using System;
using System.Data;
namespace Order.Model
{
	/// <summary>
	/// Binary serialization copies every private field, including checkState and saveListState,
	/// which the constructors leave untouched.
	/// </summary>
	[Serializable]
	public class Tb_OrderItemExOrterCode
	{
		/// <summary>
		/// The public F_Id property has no setter, so the copy, value and DataRow constructors are
		/// the only ways to give this a nonzero value.
		/// </summary>
		private int f_Id;
		private int f_OrderId;
		private int f_OrderItemId;
		private int f_OtherCodeId;
		private int f_PrjPlayId;
		private int f_SalePolicyId;
		private int f_PriceId;
		private int f_OtherSystemCodeId;
		private int f_Count;
		private byte f_StateId;
		private byte f_CardType;
		private int f_CheckStateId;
		private int f_CheckCount;
		private string f_OtherCode = string.Empty;
		private string f_CName = string.Empty;
		private string f_CardNo = string.Empty;
		private string f_Moble = string.Empty;
		/// <summary>
		/// Initialized to the moment the object is built, so a new empty object already reports a
		/// last-check time equal to its creation time.
		/// </summary>
		private DateTime f_CheckLastTime = System.DateTime.Now;
		private int checkState;
		/// <summary>
		/// Starts at 0. No constructor copies or reads it, so a copied object always begins with 0
		/// whatever the source held.
		/// </summary>
		private byte saveListState = 0;

		public Tb_OrderItemExOrterCode()
		{
		}

		/// <summary>
		/// Copies the eighteen persisted values one by one through the source's properties.
		/// CheckState and SaveListState are not copied and stay 0. A null mMode throws
		/// NullReferenceException at the first read.
		/// </summary>
		public Tb_OrderItemExOrterCode(Tb_OrderItemExOrterCode mMode)
		{
			f_Id = mMode.F_Id;
			f_OrderId = mMode.F_OrderId;
			f_OrderItemId = mMode.F_OrderItemId;
			f_OtherCodeId = mMode.F_OtherCodeId;
			f_PrjPlayId = mMode.F_PrjPlayId;
			f_SalePolicyId = mMode.F_SalePolicyId;
			f_PriceId = mMode.F_PriceId;
			f_OtherSystemCodeId = mMode.F_OtherSystemCodeId;
			f_OtherCode = mMode.F_OtherCode;
			f_Count = mMode.F_Count;
			f_StateId = mMode.F_StateId;
			f_CName = mMode.F_CName;
			f_CardType = mMode.F_CardType;
			f_CardNo = mMode.F_CardNo;
			f_Moble = mMode.F_Moble;
			f_CheckStateId = mMode.F_CheckStateId;
			f_CheckCount = mMode.F_CheckCount;
			f_CheckLastTime = mMode.F_CheckLastTime;
		}

		/// <summary>
		/// Assigns each argument to the field of the same name. A null string argument is stored as
		/// null, unlike the DataRow constructor, which substitutes string.Empty.
		/// </summary>
		public Tb_OrderItemExOrterCode(int f_Id,int f_OrderId,int f_OrderItemId,int f_OtherCodeId,int f_PrjPlayId,int f_SalePolicyId,int f_PriceId,int f_OtherSystemCodeId,string f_OtherCode,int f_Count,byte f_StateId,string f_CName,byte f_CardType,string f_CardNo,string f_Moble,int f_CheckStateId,int f_CheckCount,DateTime f_CheckLastTime)
		{
			this.f_Id = f_Id;
			this.f_OrderId = f_OrderId;
			this.f_OrderItemId = f_OrderItemId;
			this.f_OtherCodeId = f_OtherCodeId;
			this.f_PrjPlayId = f_PrjPlayId;
			this.f_SalePolicyId = f_SalePolicyId;
			this.f_PriceId = f_PriceId;
			this.f_OtherSystemCodeId = f_OtherSystemCodeId;
			this.f_OtherCode = f_OtherCode;
			this.f_Count = f_Count;
			this.f_StateId = f_StateId;
			this.f_CName = f_CName;
			this.f_CardType = f_CardType;
			this.f_CardNo = f_CardNo;
			this.f_Moble = f_Moble;
			this.f_CheckStateId = f_CheckStateId;
			this.f_CheckCount = f_CheckCount;
			this.f_CheckLastTime = f_CheckLastTime;
		}


		/// <summary>
		/// Reads each column by name, so the row's table must contain all eighteen; IsNull throws
		/// ArgumentException for a missing name. Non-null values are unboxed with a direct cast,
		/// which needs the stored type to match exactly. For example, an Int64 value in F_Id throws
		/// InvalidCastException.
		/// </summary>
		public Tb_OrderItemExOrterCode(DataRow dr)
		{
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            f_OrderItemId = dr.IsNull("F_OrderItemId") ? 0 : (int)dr["F_OrderItemId"];
            f_OtherCodeId = dr.IsNull("F_OtherCodeId") ? 0 : (int)dr["F_OtherCodeId"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_SalePolicyId = dr.IsNull("F_SalePolicyId") ? 0 : (int)dr["F_SalePolicyId"];
            f_PriceId = dr.IsNull("F_PriceId") ? 0 : (int)dr["F_PriceId"];
            f_OtherSystemCodeId = dr.IsNull("F_OtherSystemCodeId") ? 0 : (int)dr["F_OtherSystemCodeId"];
            f_OtherCode = dr.IsNull("F_OtherCode") ? string.Empty : (string)dr["F_OtherCode"];
            f_Count = dr.IsNull("F_Count") ? 0 : (int)dr["F_Count"];
            // The (byte) unbox needs a Byte column, such as SQL tinyint. A null gives 0 through
            // Convert.ToByte(0).
            f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
            f_CName = dr.IsNull("F_CName") ? string.Empty : (string)dr["F_CName"];
            f_CardType = dr.IsNull("F_CardType") ? Convert.ToByte(0) : (byte)dr["F_CardType"];
            f_CardNo = dr.IsNull("F_CardNo") ? string.Empty : (string)dr["F_CardNo"];
            f_Moble = dr.IsNull("F_Moble") ? string.Empty : (string)dr["F_Moble"];
            f_CheckStateId = dr.IsNull("F_CheckStateId") ? 0 : (int)dr["F_CheckStateId"];
            f_CheckCount = dr.IsNull("F_CheckCount") ? 0 : (int)dr["F_CheckCount"];
            // A null F_CheckLastTime becomes the clock time at construction, so two rows read a
            // second apart get different fallback values.
            f_CheckLastTime = dr.IsNull("F_CheckLastTime") ? System.DateTime.Now : (DateTime)dr["F_CheckLastTime"];
		}

		public int F_Id
		{
			get{return this.f_Id;}
			}
			public int F_OrderId
			{
				get{return this.f_OrderId;}
				set{this.f_OrderId = value;}
			}
			public int F_OrderItemId
			{
				get{return this.f_OrderItemId;}
				set{this.f_OrderItemId = value;}
			}
			public int F_OtherCodeId
			{
				get{return this.f_OtherCodeId;}
				set{this.f_OtherCodeId = value;}
			}
			public int F_PrjPlayId
			{
				get{return this.f_PrjPlayId;}
				set{this.f_PrjPlayId = value;}
			}
			public int F_SalePolicyId
			{
				get{return this.f_SalePolicyId;}
				set{this.f_SalePolicyId = value;}
			}
			public int F_PriceId
			{
				get{return this.f_PriceId;}
				set{this.f_PriceId = value;}
			}
			public int F_OtherSystemCodeId
			{
				get{return this.f_OtherSystemCodeId;}
				set{this.f_OtherSystemCodeId = value;}
			}
			public string F_OtherCode
			{
				get{return this.f_OtherCode;}
				set{this.f_OtherCode = value;}
			}
			public int F_Count
			{
				get{return this.f_Count;}
				set{this.f_Count = value;}
			}
			public byte F_StateId
			{
				get{return this.f_StateId;}
				set{this.f_StateId = value;}
			}
			public string F_CName
			{
				get{return this.f_CName;}
				set{this.f_CName = value;}
			}
			public byte F_CardType
			{
				get{return this.f_CardType;}
				set{this.f_CardType = value;}
			}
			public string F_CardNo
			{
				get{return this.f_CardNo;}
				set{this.f_CardNo = value;}
			}
			public string F_Moble
			{
				get{return this.f_Moble;}
				set{this.f_Moble = value;}
			}
			public int F_CheckStateId
			{
				get{return this.f_CheckStateId;}
				set{this.f_CheckStateId = value;}
			}
			public int F_CheckCount
			{
				get{return this.f_CheckCount;}
				set{this.f_CheckCount = value;}
			}
			public DateTime F_CheckLastTime
			{
				get{return this.f_CheckLastTime;}
				set{this.f_CheckLastTime = value;}
			}
            public int CheckState
            {
                get { return this.checkState; }
                set { this.checkState = value; }
            }
            public byte SaveListState
            {
                get { return this.saveListState; }
                set { this.saveListState = value; }
            }
	}
}
