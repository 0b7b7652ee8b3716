/*
 * Models one order item print-ticket post task: a row tracking the counts, seat, price, users and
 * dates of a ticket print. It also holds retry data, namely business type, post state, post count
 * and the first and last post dates. Values arrive through the empty, copy, two all-values or
 * DataRow constructors and then change through property setters. F_Id is the exception: it has
 * only a getter, so it is fixed once a constructor sets it. SaveListState lies outside the column
 * set; no constructor sets or copies it, so it starts at 0 on each new instance.
 */
using System;
using System.Data;

namespace Order.Model
{
	/// <summary>
		/// 订单项目打票补单任务表实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Tb_OrderItemPrintTicketPostTask
	{
		private int f_Id;
		private int f_OrderId;
		private string f_OrderNo = string.Empty;
		private int f_OrderItemId;
		private int f_OrderTotalCount;
		private int f_OrderItemCountPrint;
		private int f_OrderItemCountRefund;
		private int f_PrjPlayId;
		private int f_PrjPlaySeatId;
		private int f_PriceId;
		private string f_PrintUser = string.Empty;
		/// <summary>
		/// Each DateTime field here starts at DateTime.Now. An empty-constructed task therefore
		/// shows its creation time for the print, sale, enter and both post dates until they are
		/// assigned.
		/// </summary>
		private DateTime f_PrintDate = DateTime.Now;
		private string f_SaleUser = string.Empty;
		private DateTime f_SaleDate = DateTime.Now;
		private int f_CheckId;
		/// <summary>
		/// Only the copy constructor, the 24-argument constructor and the DataRow constructor fill
		/// this field. The 23-argument constructor leaves it at the int default of 0.
		/// </summary>
		private int f_CheckCountTotal ;
		private string f_EnterUser = string.Empty;
		private int f_EnterOrganId;
		private DateTime f_EnterTime = DateTime.Now;
		/// <summary>
		/// Byte fields: the DataRow constructor unboxes these as byte, so the column must come back
		/// as System.Byte, and a null maps to 0.
		/// </summary>
		private byte f_BusinessTypeId ;
		private byte f_PostStateId ;
		private int f_PostCount ;
		private DateTime f_PostFirstDate = DateTime.Now;
		private DateTime f_PostLastDate = DateTime.Now;

		//改变记录状态
		private byte saveListState = 0;

		/// <summary>
		/// 构造函数
		/// </summary>		
		public Tb_OrderItemPrintTicketPostTask() { }

		/// <summary>
		/// 复构造函数
		/// </summary>		
		public Tb_OrderItemPrintTicketPostTask(Tb_OrderItemPrintTicketPostTask mMode)
		{
			// Copies all 24 column fields through the source's properties. SaveListState is not
			// among them and stays 0, and a null mMode throws NullReferenceException here.
			this.f_Id = mMode.F_Id;
			this.f_OrderId = mMode.F_OrderId;
			this.f_OrderNo = mMode.F_OrderNo;
			this.f_OrderItemId = mMode.F_OrderItemId;
			this.f_OrderTotalCount = mMode.F_OrderTotalCount;
			this.f_OrderItemCountPrint = mMode.F_OrderItemCountPrint;
			this.f_OrderItemCountRefund = mMode.F_OrderItemCountRefund;
			this.f_PrjPlayId = mMode.F_PrjPlayId;
			this.f_PrjPlaySeatId = mMode.F_PrjPlaySeatId;
			this.f_PriceId = mMode.F_PriceId;
			this.f_PrintUser = mMode.F_PrintUser;
			this.f_PrintDate = mMode.F_PrintDate;
			this.f_SaleUser = mMode.F_SaleUser;
			this.f_SaleDate = mMode.F_SaleDate;
			this.f_CheckId = mMode.F_CheckId;
			this.f_CheckCountTotal = mMode.F_CheckCountTotal;
			this.f_EnterUser = mMode.F_EnterUser;
			this.f_EnterOrganId = mMode.F_EnterOrganId;
			this.f_EnterTime = mMode.F_EnterTime;
			this.f_BusinessTypeId = mMode.F_BusinessTypeId;
			this.f_PostStateId = mMode.F_PostStateId;
			this.f_PostCount = mMode.F_PostCount;
			this.f_PostFirstDate = mMode.F_PostFirstDate;
			this.f_PostLastDate = mMode.F_PostLastDate;
			
		}		
	
		/// <summary>
		/// 兼容无 F_CheckCountTotal 的构造函数
		/// </summary>		
		public Tb_OrderItemPrintTicketPostTask(int f_Id,int f_OrderId,string f_OrderNo,int f_OrderItemId,int f_OrderTotalCount,int f_OrderItemCountPrint,int f_OrderItemCountRefund,int f_PrjPlayId,int f_PrjPlaySeatId,int f_PriceId,string f_PrintUser,DateTime f_PrintDate,string f_SaleUser,DateTime f_SaleDate,int f_CheckId,string f_EnterUser,int f_EnterOrganId,DateTime f_EnterTime,byte f_BusinessTypeId,byte f_PostStateId,int f_PostCount,DateTime f_PostFirstDate,DateTime f_PostLastDate)
		{
			// Makes the same assignments as the 24-argument constructor minus f_CheckCountTotal.
			// The two overloads differ only by that one int between f_CheckId and f_EnterUser, so
			// a 23-value call binds here and leaves the count at 0.
			this.f_Id = f_Id;
			this.f_OrderId = f_OrderId;
			this.f_OrderNo = f_OrderNo;
			this.f_OrderItemId = f_OrderItemId;
			this.f_OrderTotalCount = f_OrderTotalCount;
			this.f_OrderItemCountPrint = f_OrderItemCountPrint;
			this.f_OrderItemCountRefund = f_OrderItemCountRefund;
			this.f_PrjPlayId = f_PrjPlayId;
			this.f_PrjPlaySeatId = f_PrjPlaySeatId;
			this.f_PriceId = f_PriceId;
			this.f_PrintUser = f_PrintUser;
			this.f_PrintDate = f_PrintDate;
			this.f_SaleUser = f_SaleUser;
			this.f_SaleDate = f_SaleDate;
			this.f_CheckId = f_CheckId;
			this.f_EnterUser = f_EnterUser;
			this.f_EnterOrganId = f_EnterOrganId;
			this.f_EnterTime = f_EnterTime;
			this.f_BusinessTypeId = f_BusinessTypeId;
			this.f_PostStateId = f_PostStateId;
			this.f_PostCount = f_PostCount;
			this.f_PostFirstDate = f_PostFirstDate;
			this.f_PostLastDate = f_PostLastDate;

		}
		/// <summary>
		/// 完整的构造函数
		/// </summary>		
		public Tb_OrderItemPrintTicketPostTask(int f_Id,int f_OrderId,string f_OrderNo,int f_OrderItemId,int f_OrderTotalCount,int f_OrderItemCountPrint,int f_OrderItemCountRefund,int f_PrjPlayId,int f_PrjPlaySeatId,int f_PriceId,string f_PrintUser,DateTime f_PrintDate,string f_SaleUser,DateTime f_SaleDate,int f_CheckId,int f_CheckCountTotal,string f_EnterUser,int f_EnterOrganId,DateTime f_EnterTime,byte f_BusinessTypeId,byte f_PostStateId,int f_PostCount,DateTime f_PostFirstDate,DateTime f_PostLastDate)
		{
			// Assigns each argument to its field in declaration order. Strings are taken as given,
			// so passing null leaves a null where the other constructors would hold string.Empty.
			this.f_Id = f_Id;
			this.f_OrderId = f_OrderId;
			this.f_OrderNo = f_OrderNo;
			this.f_OrderItemId = f_OrderItemId;
			this.f_OrderTotalCount = f_OrderTotalCount;
			this.f_OrderItemCountPrint = f_OrderItemCountPrint;
			this.f_OrderItemCountRefund = f_OrderItemCountRefund;
			this.f_PrjPlayId = f_PrjPlayId;
			this.f_PrjPlaySeatId = f_PrjPlaySeatId;
			this.f_PriceId = f_PriceId;
			this.f_PrintUser = f_PrintUser;
			this.f_PrintDate = f_PrintDate;
			this.f_SaleUser = f_SaleUser;
			this.f_SaleDate = f_SaleDate;
			this.f_CheckId = f_CheckId;
			this.f_CheckCountTotal = f_CheckCountTotal;
			this.f_EnterUser = f_EnterUser;
			this.f_EnterOrganId = f_EnterOrganId;
			this.f_EnterTime = f_EnterTime;
			this.f_BusinessTypeId = f_BusinessTypeId;
			this.f_PostStateId = f_PostStateId;
			this.f_PostCount = f_PostCount;
			this.f_PostFirstDate = f_PostFirstDate;
			this.f_PostLastDate = f_PostLastDate;

		}
		/// <summary>
		/// 字典构造函数
		/// </summary>		
		public Tb_OrderItemPrintTicketPostTask(DataRow dr)
		{
			// On null, each column falls back to 0, string.Empty, DateTime.Now or a byte 0;
			// otherwise it is unboxed to the field's exact type. A mismatched stored type throws
			// InvalidCastException. A column absent from the table throws ArgumentException, and
			// that includes F_CheckCountTotal, so the source query has to return that column too.
			this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
			this.f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
			this.f_OrderNo = dr.IsNull("F_OrderNo") ? string.Empty : (string)dr["F_OrderNo"];
			this.f_OrderItemId = dr.IsNull("F_OrderItemId") ? 0 : (int)dr["F_OrderItemId"];
			this.f_OrderTotalCount = dr.IsNull("F_OrderTotalCount") ? 0 : (int)dr["F_OrderTotalCount"];
			this.f_OrderItemCountPrint = dr.IsNull("F_OrderItemCountPrint") ? 0 : (int)dr["F_OrderItemCountPrint"];
			this.f_OrderItemCountRefund = dr.IsNull("F_OrderItemCountRefund") ? 0 : (int)dr["F_OrderItemCountRefund"];
			this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
			this.f_PrjPlaySeatId = dr.IsNull("F_PrjPlaySeatId") ? 0 : (int)dr["F_PrjPlaySeatId"];
			this.f_PriceId = dr.IsNull("F_PriceId") ? 0 : (int)dr["F_PriceId"];
			this.f_PrintUser = dr.IsNull("F_PrintUser") ? string.Empty : (string)dr["F_PrintUser"];
			// Null dates take the time of this read. For example, a row with a null F_PrintDate
			// read at 10:00 yields 10:00, which cannot be told apart from a real stored time.
			this.f_PrintDate = dr.IsNull("F_PrintDate") ? DateTime.Now : (DateTime)dr["F_PrintDate"];
			this.f_SaleUser = dr.IsNull("F_SaleUser") ? string.Empty : (string)dr["F_SaleUser"];
			this.f_SaleDate = dr.IsNull("F_SaleDate") ? DateTime.Now : (DateTime)dr["F_SaleDate"];
			this.f_CheckId = dr.IsNull("F_CheckId") ? 0 : (int)dr["F_CheckId"];
			this.f_CheckCountTotal = dr.IsNull("F_CheckCountTotal") ? 0 : (int)dr["F_CheckCountTotal"];
			this.f_EnterUser = dr.IsNull("F_EnterUser") ? string.Empty : (string)dr["F_EnterUser"];
			this.f_EnterOrganId = dr.IsNull("F_EnterOrganId") ? 0 : (int)dr["F_EnterOrganId"];
			this.f_EnterTime = dr.IsNull("F_EnterTime") ? DateTime.Now : (DateTime)dr["F_EnterTime"];
			// Convert.ToByte(0) gives the byte 0, the same value as (byte)0, which keeps both
			// branches of the conditional typed as byte.
			this.f_BusinessTypeId = dr.IsNull("F_BusinessTypeId") ? Convert.ToByte(0) : (byte)dr["F_BusinessTypeId"];
			// A null post state becomes 0, a value outside the 1 to 4 codes listed on
			// F_PostStateId.
			this.f_PostStateId = dr.IsNull("F_PostStateId") ? Convert.ToByte(0) : (byte)dr["F_PostStateId"];
			this.f_PostCount = dr.IsNull("F_PostCount") ? 0 : (int)dr["F_PostCount"];
			this.f_PostFirstDate = dr.IsNull("F_PostFirstDate") ? DateTime.Now : (DateTime)dr["F_PostFirstDate"];
			this.f_PostLastDate = dr.IsNull("F_PostLastDate") ? DateTime.Now : (DateTime)dr["F_PostLastDate"];
		}
		
		#region Public Properties

				
		/// <summary>
		/// F_Id记录Id
		/// </summary>
		public int F_Id
		{
			// There is no setter, so F_Id stays fixed to whatever value the constructor that built
			// the instance assigned.
			get {return f_Id;}
		}

		
		/// <summary>
		/// F_OrderId订单Id
		/// </summary>
		public int F_OrderId
		{
			get {return f_OrderId;}
			set {f_OrderId = value;}			
		}
		

		
		/// <summary>
		/// F_OrderNo订单编号
		/// </summary>
		public string F_OrderNo
		{
			get {return f_OrderNo;}
			set {f_OrderNo = value;}			
		}
		

		
		/// <summary>
		/// F_OrderItemId订单项目Id
		/// </summary>
		public int F_OrderItemId
		{
			get {return f_OrderItemId;}
			set {f_OrderItemId = value;}			
		}
		

		
		/// <summary>
		/// F_OrderTotalCount订单内单票总张数
		/// </summary>
		public int F_OrderTotalCount
		{
			get {return f_OrderTotalCount;}
			set {f_OrderTotalCount = value;}			
		}
		

		
		/// <summary>
		/// F_OrderItemCountPrint订单项目内打票数量17
		/// </summary>
		public int F_OrderItemCountPrint
		{
			get {return f_OrderItemCountPrint;}
			set {f_OrderItemCountPrint = value;}			
		}
		

		
		/// <summary>
		/// F_OrderItemCountRefund订单项目内已退票数量
		/// </summary>
		public int F_OrderItemCountRefund
		{
			get {return f_OrderItemCountRefund;}
			set {f_OrderItemCountRefund = value;}			
		}
		

		
		/// <summary>
		/// F_PrjPlayId场次Id
		/// </summary>
		public int F_PrjPlayId
		{
			get {return f_PrjPlayId;}
			set {f_PrjPlayId = value;}			
		}
		

		
		/// <summary>
		/// F_PrjPlaySeatId场次座位Id
		/// </summary>
		public int F_PrjPlaySeatId
		{
			get {return f_PrjPlaySeatId;}
			set {f_PrjPlaySeatId = value;}			
		}
		

		
		/// <summary>
		/// F_PriceId票价Id
		/// </summary>
		public int F_PriceId
		{
			get {return f_PriceId;}
			set {f_PriceId = value;}			
		}
		

		
		/// <summary>
		/// F_PrintUser打票人
		/// </summary>
		public string F_PrintUser
		{
			get {return f_PrintUser;}
			set {f_PrintUser = value;}			
		}
		

		
		/// <summary>
		/// F_PrintDate打票时间
		/// </summary>
		public DateTime F_PrintDate
		{
			get {return f_PrintDate;}
			set {f_PrintDate = value;}			
		}
		

		
		/// <summary>
		/// F_SaleUser最初开票人
		/// </summary>
		public string F_SaleUser
		{
			get {return f_SaleUser;}
			set {f_SaleUser = value;}			
		}
		

		
		/// <summary>
		/// F_SaleDate最初开票时间
		/// </summary>
		public DateTime F_SaleDate
		{
			get {return f_SaleDate;}
			set {f_SaleDate = value;}			
		}
		

		
		/// <summary>
		/// F_CheckId入场记录Id
		/// </summary>
		public int F_CheckId
		{
			get {return f_CheckId;}
			set {f_CheckId = value;}			
		}
		

		/// <summary>
		/// F_CheckCountTotal验票后票码对应数量
		/// </summary>
		public int F_CheckCountTotal
		{
			get {return f_CheckCountTotal;}
			set {f_CheckCountTotal = value;}			
		}

		/// <summary>
		/// F_EnterUser记录添加人
		/// </summary>
		public string F_EnterUser
		{
			get {return f_EnterUser;}
			set {f_EnterUser = value;}			
		}
		

		
		/// <summary>
		/// F_EnterOrganId添加机构Id
		/// </summary>
		public int F_EnterOrganId
		{
			get {return f_EnterOrganId;}
			set {f_EnterOrganId = value;}			
		}
		

		
		/// <summary>
		/// F_EnterTime记录添加时间
		/// </summary>
		public DateTime F_EnterTime
		{
			get {return f_EnterTime;}
			set {f_EnterTime = value;}			
		}
		

		
		/// <summary>
		/// F_BusinessTypeId业务类型：0 正常打票  1 验票回填
		/// </summary>
		public byte F_BusinessTypeId
		{
			// Stored as given: the type does not check the value against the 0 and 1 codes in the
			// summary.
			get {return f_BusinessTypeId;}
			set {f_BusinessTypeId = value;}			
		}
		

		
		/// <summary>
		/// F_PostStateId补单状态：1等待补单 2已在补单，但打票失败 3已在补单，但无票可打 4补单成功
		/// </summary>
		public byte F_PostStateId
		{
			// Stored without a range check, so any byte from 0 to 255 is accepted, even though
			// only 1 to 4 are listed.
			get {return f_PostStateId;}
			set {f_PostStateId = value;}			
		}
		

		
		/// <summary>
		/// F_PostCount补单次数
		/// </summary>
		public int F_PostCount
		{
			// Nothing in this type increments this count or touches the post dates; any change
			// comes from callers through these setters.
			get {return f_PostCount;}
			set {f_PostCount = value;}			
		}
		

		
		/// <summary>
		/// F_PostFirstDate首次补单时间
		/// </summary>
		public DateTime F_PostFirstDate
		{
			// Independent of F_PostLastDate: the type keeps no ordering between the first and last
			// post dates.
			get {return f_PostFirstDate;}
			set {f_PostFirstDate = value;}			
		}
		

		
		/// <summary>
		/// F_PostLastDate最后补单时间
		/// </summary>
		public DateTime F_PostLastDate
		{
			get {return f_PostLastDate;}
			set {f_PostLastDate = value;}			
		}
		

		public byte SaveListState
		{
			// Not a column. It is filled only through this setter and is left at 0 by each
			// constructor, including the copy constructor.
			get { return this.saveListState;}
			set { this.saveListState=value;}
		}
		#endregion//Public Properties
		
	}
} 
