/*
 * Holds one payment record in memory: play, policy, order and order-item IDs, the order number,
 * PayOrgan and PayApi IDs, pay time, type, decimal amount and state, plus API account, content and
 * edit fields. It is built empty, copied from another instance, filled from eighteen explicit
 * values, or read from a DataRow whose null columns fall back to 0, string.Empty or DateTime.Now.
 * F_Id is read-only after construction. SaveListState is a separate flag that no constructor sets.
 */
using System;
using System.Data;
namespace Order.Model
{
	/// <summary>
	/// Binary serialization includes saveListState even though no constructor fills it.
	/// </summary>
	[Serializable]
	public class Tb_OrderPayInfo
	{
		private int f_Id;
		private int f_PrjPlayId;
		private int f_SalePolicyId;
		private int f_OrderId;
		private int f_OrderItemId;
		private int f_PayOrganId;
		private int f_PayApiId;
		private int f_PayTypeId;
		/// <summary>
		/// decimal keeps the amount in base 10, so a value like 0.10 is held exactly rather than as
		/// a binary fraction.
		/// </summary>
		private decimal f_PayMoney;
		private int f_PayStateId;
		private int f_WebOrganId;
		private int f_EditOrganId;
		private string f_OrderNo = string.Empty;
		/// <summary>
		/// Both DateTime fields default to the construction time. An object made with the
		/// parameterless constructor reports that moment as its pay time until a caller sets
		/// F_PayTime.
		/// </summary>
		private DateTime f_PayTime = System.DateTime.Now;
		private string f_ApiAccount = string.Empty;
		private string f_PayContent = string.Empty;
		private string f_EditUser = string.Empty;
		private DateTime f_EditDate = System.DateTime.Now;
		/// <summary>
		/// Starts at 0 and is neither copied by the copy constructor nor read from a DataRow.
		/// </summary>
		private byte saveListState = 0;

		public Tb_OrderPayInfo()
		{
		}

		/// <summary>
		/// Copies the eighteen persisted values field by field; SaveListState stays 0 on the new
		/// object. A null mMode throws NullReferenceException.
		/// </summary>
		public Tb_OrderPayInfo(Tb_OrderPayInfo mMode)
		{
			f_Id = mMode.F_Id;
			f_PrjPlayId = mMode.F_PrjPlayId;
			f_SalePolicyId = mMode.F_SalePolicyId;
			f_OrderId = mMode.F_OrderId;
			f_OrderNo = mMode.F_OrderNo;
			f_OrderItemId = mMode.F_OrderItemId;
			f_PayOrganId = mMode.F_PayOrganId;
			f_PayApiId = mMode.F_PayApiId;
			f_PayTime = mMode.F_PayTime;
			f_PayTypeId = mMode.F_PayTypeId;
			f_PayMoney = mMode.F_PayMoney;
			f_PayStateId = mMode.F_PayStateId;
			f_ApiAccount = mMode.F_ApiAccount;
			f_PayContent = mMode.F_PayContent;
			f_WebOrganId = mMode.F_WebOrganId;
			f_EditOrganId = mMode.F_EditOrganId;
			f_EditUser = mMode.F_EditUser;
			f_EditDate = mMode.F_EditDate;
		}

		/// <summary>
		/// Argument order does not follow the field declarations. f_OrderNo comes fifth, right
		/// after f_OrderId, and f_PayTime sits between f_PayApiId and f_PayTypeId, so positional
		/// calls must follow this list.
		/// </summary>
		public Tb_OrderPayInfo(int f_Id,int f_PrjPlayId,int f_SalePolicyId,int f_OrderId,string f_OrderNo,int f_OrderItemId,int f_PayOrganId,int f_PayApiId,DateTime f_PayTime,int f_PayTypeId,decimal f_PayMoney,int f_PayStateId,string f_ApiAccount,string f_PayContent,int f_WebOrganId,int f_EditOrganId,string f_EditUser,DateTime f_EditDate)
		{
			this.f_Id = f_Id;
			this.f_PrjPlayId = f_PrjPlayId;
			this.f_SalePolicyId = f_SalePolicyId;
			this.f_OrderId = f_OrderId;
			this.f_OrderNo = f_OrderNo;
			this.f_OrderItemId = f_OrderItemId;
			this.f_PayOrganId = f_PayOrganId;
			this.f_PayApiId = f_PayApiId;
			this.f_PayTime = f_PayTime;
			this.f_PayTypeId = f_PayTypeId;
			this.f_PayMoney = f_PayMoney;
			this.f_PayStateId = f_PayStateId;
			this.f_ApiAccount = f_ApiAccount;
			this.f_PayContent = f_PayContent;
			this.f_WebOrganId = f_WebOrganId;
			this.f_EditOrganId = f_EditOrganId;
			this.f_EditUser = f_EditUser;
			this.f_EditDate = f_EditDate;
		}


		/// <summary>
		/// Reads eighteen columns by name; each name must exist in the row's table or IsNull throws
		/// ArgumentException. Each non-null value must already have the exact cast type, such as
		/// Decimal for F_PayMoney, since unboxing does not convert.
		/// </summary>
		public Tb_OrderPayInfo(DataRow dr)
		{
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_SalePolicyId = dr.IsNull("F_SalePolicyId") ? 0 : (int)dr["F_SalePolicyId"];
            f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            f_OrderNo = dr.IsNull("F_OrderNo") ? string.Empty : (string)dr["F_OrderNo"];
            f_OrderItemId = dr.IsNull("F_OrderItemId") ? 0 : (int)dr["F_OrderItemId"];
            f_PayOrganId = dr.IsNull("F_PayOrganId") ? 0 : (int)dr["F_PayOrganId"];
            f_PayApiId = dr.IsNull("F_PayApiId") ? 0 : (int)dr["F_PayApiId"];
            // A null pay time becomes the clock time at load, so it looks the same as a payment
            // made at that moment.
            f_PayTime = dr.IsNull("F_PayTime") ? System.DateTime.Now : (DateTime)dr["F_PayTime"];
            f_PayTypeId = dr.IsNull("F_PayTypeId") ? 0 : (int)dr["F_PayTypeId"];
            // The literal 0 converts implicitly to decimal because the other branch is decimal, so
            // a null amount loads as 0m.
            f_PayMoney = dr.IsNull("F_PayMoney") ? 0 : (decimal)dr["F_PayMoney"];
            f_PayStateId = dr.IsNull("F_PayStateId") ? 0 : (int)dr["F_PayStateId"];
            f_ApiAccount = dr.IsNull("F_ApiAccount") ? string.Empty : (string)dr["F_ApiAccount"];
            f_PayContent = dr.IsNull("F_PayContent") ? string.Empty : (string)dr["F_PayContent"];
            f_WebOrganId = dr.IsNull("F_WebOrganId") ? 0 : (int)dr["F_WebOrganId"];
            f_EditOrganId = dr.IsNull("F_EditOrganId") ? 0 : (int)dr["F_EditOrganId"];
            f_EditUser = dr.IsNull("F_EditUser") ? string.Empty : (string)dr["F_EditUser"];
            f_EditDate = dr.IsNull("F_EditDate") ? System.DateTime.Now : (DateTime)dr["F_EditDate"];
		}

		/// <summary>
		/// There is no setter, so the ID stays as set by whichever constructor built the object.
		/// </summary>
		public int F_Id
		{
			get{return this.f_Id;}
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
			public int F_OrderId
			{
				get{return this.f_OrderId;}
				set{this.f_OrderId = value;}
			}
			public string F_OrderNo
			{
				get{return this.f_OrderNo;}
				set{this.f_OrderNo = value;}
			}
			public int F_OrderItemId
			{
				get{return this.f_OrderItemId;}
				set{this.f_OrderItemId = value;}
			}
			public int F_PayOrganId
			{
				get{return this.f_PayOrganId;}
				set{this.f_PayOrganId = value;}
			}
			public int F_PayApiId
			{
				get{return this.f_PayApiId;}
				set{this.f_PayApiId = value;}
			}
			public DateTime F_PayTime
			{
				get{return this.f_PayTime;}
				set{this.f_PayTime = value;}
			}
			public int F_PayTypeId
			{
				get{return this.f_PayTypeId;}
				set{this.f_PayTypeId = value;}
			}
			public decimal F_PayMoney
			{
				get{return this.f_PayMoney;}
				set{this.f_PayMoney = value;}
			}
			public int F_PayStateId
			{
				get{return this.f_PayStateId;}
				set{this.f_PayStateId = value;}
			}
			public string F_ApiAccount
			{
				get{return this.f_ApiAccount;}
				set{this.f_ApiAccount = value;}
			}
			public string F_PayContent
			{
				get{return this.f_PayContent;}
				set{this.f_PayContent = value;}
			}
			public int F_WebOrganId
			{
				get{return this.f_WebOrganId;}
				set{this.f_WebOrganId = value;}
			}
			public int F_EditOrganId
			{
				get{return this.f_EditOrganId;}
				set{this.f_EditOrganId = value;}
			}
			public string F_EditUser
			{
				get{return this.f_EditUser;}
				set{this.f_EditUser = value;}
			}
			public DateTime F_EditDate
			{
				get{return this.f_EditDate;}
				set{this.f_EditDate = value;}
			}
            /// <summary>
            /// This property is the only way saveListState changes, and nothing in this class reads
            /// its value.
            /// </summary>
            public byte SaveListState
            {
                get { return this.saveListState; }
                set { this.saveListState = value; }
            }
	}
}
