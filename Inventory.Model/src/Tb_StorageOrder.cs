/*
 * Holds one storage order row: an order number, supplier and depot ids as plain integers, an order
 * date, a count, an amount of money and a state byte, plus a save-state byte. Like the other
 * entities, it is built empty, copied, filled from one argument per column, or read from a
 * DataRow. In the DataRow path, database nulls become zeros, empty strings or the current time.
 * Unlike the depot, goods and supplier entities, its F_Id has a setter, so the key can be assigned
 * after construction. Count and money are stored independently; nothing here derives one from the
 * other.
 */
using System;
using System.Data;

namespace Inventory.Model
{
	/// <summary>
	/// Tb_StorageOrder 实体类。
	/// 入库单
	/// </summary>
	[Serializable]
	public class Tb_StorageOrder
	{
		/// <summary>
		/// Key with a public setter, so a caller can put a new id on an order after it is built.
		/// </summary>
		private Int32 f_Id;
		private string f_OrderNo=string.Empty;
		private Byte f_Type;
		/// <summary>
		/// These are plain ids. Nothing here checks that a supplier or depot with that id exists.
		/// </summary>
		private Int32 f_SupplierId;
		private Int32 f_DepotId;
		/// <summary>
		/// F_Date and F_CreateDate each default to the construction time through separate
		/// DateTime.Now reads, so the two can differ slightly.
		/// </summary>
		private DateTime f_Date=DateTime.Now;
		private Int32 f_Count;
		private Decimal f_Money;
		private string f_UserName=string.Empty;
		private string f_OldOrderNo=string.Empty;
		private string f_Desc=string.Empty;
		/// <summary>
		/// Byte state code, 0 to 255. The class gives its values no meaning, and it is separate
		/// from SaveListState.
		/// </summary>
		private Byte f_StateId;
		private string f_AuthorId=string.Empty;
		private DateTime f_CreateDate=DateTime.Now;
		private Int32 f_OrganId;
		private Byte f_Source;
		/// <summary>
		/// 保存数据库状态(0=未修改,1=新增,2=修改,3=删除)
		/// </summary>
		private Byte saveListState=0;


		
		/// <summary>
		/// Leaves zero ids and numbers, empty strings, F_Date and F_CreateDate at the current time,
		/// and SaveListState at 0.
		/// </summary>
		public Tb_StorageOrder()
		{
			
		}
		
		/// <summary>
		/// 用Tb_StorageOrder的实例对实体类赋值
		/// </summary>
		/// <param name="mMode">Tb_StorageOrder实例</param>
		public Tb_StorageOrder(Tb_StorageOrder mMode)
		{
			// Copies sixteen columns, including the key, but not SaveListState, which stays 0. A
			// null mMode throws NullReferenceException here.
			this.f_Id = mMode.F_Id;
			this.f_OrderNo = mMode.F_OrderNo;
			this.f_Type = mMode.F_Type;
			this.f_SupplierId = mMode.F_SupplierId;
			this.f_DepotId = mMode.F_DepotId;
			this.f_Date = mMode.F_Date;
			this.f_Count = mMode.F_Count;
			this.f_Money = mMode.F_Money;
			this.f_UserName = mMode.F_UserName;
			this.f_OldOrderNo = mMode.F_OldOrderNo;
			this.f_Desc = mMode.F_Desc;
			this.f_StateId = mMode.F_StateId;
			this.f_AuthorId = mMode.F_AuthorId;
			this.f_CreateDate = mMode.F_CreateDate;
			this.f_OrganId = mMode.F_OrganId;
			this.f_Source = mMode.F_Source;
		}

		/// <summary>
		/// 全部参数的构造函数
		/// </summary>
		/// <param name="f_Id">Int32</param>
		/// <param name="f_OrderNo">String</param>
		/// <param name="f_Type">Byte</param>
		/// <param name="f_SupplierId">Int32</param>
		/// <param name="f_DepotId">Int32</param>
		/// <param name="f_Date">DateTime</param>
		/// <param name="f_Count">Int32</param>
		/// <param name="f_Money">Decimal</param>
		/// <param name="f_UserName">String</param>
		/// <param name="f_OldOrderNo">String</param>
		/// <param name="f_Desc">String</param>
		/// <param name="f_StateId">Byte</param>
		/// <param name="f_AuthorId">String</param>
		/// <param name="f_CreateDate">DateTime</param>
		/// <param name="f_OrganId">Int32</param>
		/// <param name="f_Source">Byte</param>
		public Tb_StorageOrder(Int32 f_Id,string f_OrderNo,Byte f_Type,Int32 f_SupplierId,Int32 f_DepotId,DateTime f_Date,Int32 f_Count,Decimal f_Money,string f_UserName,string f_OldOrderNo,string f_Desc,Byte f_StateId,string f_AuthorId,DateTime f_CreateDate,Int32 f_OrganId,Byte f_Source)
		{
			// Takes every value as given. Unlike the DataRow path, null strings are kept.
			this.f_Id=f_Id;
			this.f_OrderNo=f_OrderNo;
			this.f_Type=f_Type;
			this.f_SupplierId=f_SupplierId;
			this.f_DepotId=f_DepotId;
			this.f_Date=f_Date;
			this.f_Count=f_Count;
			this.f_Money=f_Money;
			this.f_UserName=f_UserName;
			this.f_OldOrderNo=f_OldOrderNo;
			this.f_Desc=f_Desc;
			this.f_StateId=f_StateId;
			this.f_AuthorId=f_AuthorId;
			this.f_CreateDate=f_CreateDate;
			this.f_OrganId=f_OrganId;
			this.f_Source=f_Source;
		}
		
		/// <summary>
		/// 用数据行构造实体类
		/// </summary>
		/// <param name="dr">表Tb_StorageOrder的一行数据</param>
		public Tb_StorageOrder(DataRow dr)
		{
			// Each column is found by name and unboxed by a direct cast, so its type must match
			// the field exactly. A missing column throws ArgumentException from IsNull, and a type
			// mismatch throws InvalidCastException. For example, a DBNull F_SupplierId loads as 0.
			this.f_Id=dr.IsNull("F_Id") ? 0 : (Int32)dr["F_Id"];
			this.f_OrderNo=dr.IsNull("F_OrderNo") ? string.Empty : (String)dr["F_OrderNo"];
			this.f_Type=dr.IsNull("F_Type") ? Convert.ToByte(0) : (Byte)dr["F_Type"];
			this.f_SupplierId=dr.IsNull("F_SupplierId") ? 0 : (Int32)dr["F_SupplierId"];
			this.f_DepotId=dr.IsNull("F_DepotId") ? 0 : (Int32)dr["F_DepotId"];
			// A null order date is filled with the time of loading, so the order appears dated
			// when it was read rather than left empty.
			this.f_Date=dr.IsNull("F_Date") ? DateTime.Now : (DateTime)dr["F_Date"];
			this.f_Count=dr.IsNull("F_Count") ? 0 : (Int32)dr["F_Count"];
			// A null amount becomes 0 and is not recomputed from F_Count. For example, a row with
			// F_Count 5 and a null F_Money loads as 5 and 0.
			this.f_Money=dr.IsNull("F_Money") ? 0 : (Decimal)dr["F_Money"];
			this.f_UserName=dr.IsNull("F_UserName") ? string.Empty : (String)dr["F_UserName"];
			this.f_OldOrderNo=dr.IsNull("F_OldOrderNo") ? string.Empty : (String)dr["F_OldOrderNo"];
			this.f_Desc=dr.IsNull("F_Desc") ? string.Empty : (String)dr["F_Desc"];
			this.f_StateId=dr.IsNull("F_StateId") ? Convert.ToByte(0) : (Byte)dr["F_StateId"];
			this.f_AuthorId=dr.IsNull("F_AuthorId") ? string.Empty : (String)dr["F_AuthorId"];
			this.f_CreateDate=dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
			this.f_OrganId=dr.IsNull("F_OrganId") ? 0 : (Int32)dr["F_OrganId"];
			this.f_Source=dr.IsNull("F_Source") ? Convert.ToByte(0) : (Byte)dr["F_Source"];
		}

		#region 实体属性
		/// <summary>
		/// 属性F_Id
		/// </summary>
		public Int32 F_Id
		{
			get{ return f_Id; }
			// Settable key, unlike F_Id on the depot, goods and supplier entities.
			set{ f_Id=value; }
		}
				
		/// <summary>
		/// 属性F_OrderNo
		/// </summary>
		public String F_OrderNo
		{
			get{ return f_OrderNo; }
			set{ f_OrderNo=value; }
		}
				
		/// <summary>
		/// 属性F_Type
		/// </summary>
		public Byte F_Type
		{
			get{ return f_Type; }
			set{ f_Type=value; }
		}
				
		/// <summary>
		/// 属性F_SupplierId
		/// </summary>
		public Int32 F_SupplierId
		{
			get{ return f_SupplierId; }
			set{ f_SupplierId=value; }
		}
				
		/// <summary>
		/// 属性F_DepotId
		/// </summary>
		public Int32 F_DepotId
		{
			get{ return f_DepotId; }
			set{ f_DepotId=value; }
		}
				
		/// <summary>
		/// 属性F_Date
		/// </summary>
		public DateTime F_Date
		{
			get{ return f_Date; }
			set{ f_Date=value; }
		}
				
		/// <summary>
		/// 属性F_Count
		/// </summary>
		public Int32 F_Count
		{
			get{ return f_Count; }
			set{ f_Count=value; }
		}
				
		/// <summary>
		/// 属性F_Money
		/// </summary>
		public Decimal F_Money
		{
			get{ return f_Money; }
			set{ f_Money=value; }
		}
				
		/// <summary>
		/// 属性F_UserName
		/// </summary>
		public String F_UserName
		{
			get{ return f_UserName; }
			set{ f_UserName=value; }
		}
				
		/// <summary>
		/// 属性F_OldOrderNo
		/// </summary>
		public String F_OldOrderNo
		{
			get{ return f_OldOrderNo; }
			set{ f_OldOrderNo=value; }
		}
				
		/// <summary>
		/// 属性F_Desc
		/// </summary>
		public String F_Desc
		{
			get{ return f_Desc; }
			set{ f_Desc=value; }
		}
				
		/// <summary>
		/// 属性F_StateId
		/// </summary>
		public Byte F_StateId
		{
			get{ return f_StateId; }
			set{ f_StateId=value; }
		}
				
		/// <summary>
		/// 属性F_AuthorId
		/// </summary>
		public String F_AuthorId
		{
			get{ return f_AuthorId; }
			set{ f_AuthorId=value; }
		}
				
		/// <summary>
		/// 属性F_CreateDate
		/// </summary>
		public DateTime F_CreateDate
		{
			get{ return f_CreateDate; }
			set{ f_CreateDate=value; }
		}
				
		/// <summary>
		/// 属性F_OrganId
		/// </summary>
		public Int32 F_OrganId
		{
			get{ return f_OrganId; }
			set{ f_OrganId=value; }
		}
				
		/// <summary>
		/// 属性F_Source
		/// </summary>
		public Byte F_Source
		{
			get{ return f_Source; }
			set{ f_Source=value; }
		}
				
		#endregion 实体属性

        /// <summary>
        /// 保存数据库状态(0=未修改,1=新增,2=修改,3=删除)
        /// </summary>
        public Byte SaveListState
        {
            // Any byte is accepted. Nothing in the class gives the documented codes 0 to 3 any
            // effect.
            get { return this.saveListState; }
            set { this.saveListState = value; }
        }
	}
}
