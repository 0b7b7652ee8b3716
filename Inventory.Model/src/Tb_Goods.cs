/*
 * Holds one goods row as nineteen column fields plus a save-state byte, including two Decimal
 * prices, a lower limit and an initial count. It is built empty, copied from another instance,
 * filled from one argument per column, or read from a DataRow. Only the DataRow path turns
 * database nulls into defaults. F_Id is read-only after construction, while every other column has
 * a setter. The class does no arithmetic or validation: prices, limits and counts are stored
 * exactly as given.
 */
using System;
using System.Data;

namespace Inventory.Model
{
	/// <summary>
	/// Tb_Goods 实体类。
	/// 货品
	/// </summary>
	[Serializable]
	public class Tb_Goods
	{
		/// <summary>
		/// Key. It is set only by the constructors, since F_Id has no setter.
		/// </summary>
		private Int32 f_Id;
		/// <summary>
		/// F_Type, F_Unit and F_Color are Byte codes, so each holds 0 to 255. Their meaning is not
		/// defined in this class.
		/// </summary>
		private Byte f_Type;
		private string f_Name=string.Empty;
		private string f_Code=string.Empty;
		private string f_BarCode=string.Empty;
		private Byte f_Unit;
		private string f_Model=string.Empty;
		private Byte f_Color;
		/// <summary>
		/// Prices are Decimal, so base-ten amounts such as 12.35 are kept exactly, without binary
		/// rounding.
		/// </summary>
		private Decimal f_BuyPrice;
		private Decimal f_SalePrice;
		/// <summary>
		/// These are Int32 values with no range check, so a negative limit or count is stored as
		/// given.
		/// </summary>
		private Int32 f_LowerLimit;
		private Int32 f_InitialCount;
		private string f_Manufacturers=string.Empty;
		private string f_Desc=string.Empty;
		private Int32 f_SortNo;
		private string f_AuthorId=string.Empty;
		/// <summary>
		/// Defaults to the construction time.
		/// </summary>
		private DateTime f_CreateDate=DateTime.Now;
		private Int32 f_OrganId;
		private Byte f_Source;
		/// <summary>
		/// 保存数据库状态(0=未修改,1=新增,2=修改,3=删除)
		/// </summary>
		private Byte saveListState=0;


		
		/// <summary>
		/// Leaves zero numbers and codes, empty strings, the current time for F_CreateDate, and
		/// SaveListState at 0.
		/// </summary>
		public Tb_Goods()
		{
			
		}
		
		/// <summary>
		/// 用Tb_Goods的实例对实体类赋值
		/// </summary>
		/// <param name="mMode">Tb_Goods实例</param>
		public Tb_Goods(Tb_Goods mMode)
		{
			// Copies all nineteen columns from mMode through its properties, including the
			// otherwise unsettable key. SaveListState is not copied and stays at 0. A null mMode
			// fails here with NullReferenceException.
			this.f_Id = mMode.F_Id;
			this.f_Type = mMode.F_Type;
			this.f_Name = mMode.F_Name;
			this.f_Code = mMode.F_Code;
			this.f_BarCode = mMode.F_BarCode;
			this.f_Unit = mMode.F_Unit;
			this.f_Model = mMode.F_Model;
			this.f_Color = mMode.F_Color;
			this.f_BuyPrice = mMode.F_BuyPrice;
			this.f_SalePrice = mMode.F_SalePrice;
			this.f_LowerLimit = mMode.F_LowerLimit;
			this.f_InitialCount = mMode.F_InitialCount;
			this.f_Manufacturers = mMode.F_Manufacturers;
			this.f_Desc = mMode.F_Desc;
			this.f_SortNo = mMode.F_SortNo;
			this.f_AuthorId = mMode.F_AuthorId;
			this.f_CreateDate = mMode.F_CreateDate;
			this.f_OrganId = mMode.F_OrganId;
			this.f_Source = mMode.F_Source;
		}

		/// <summary>
		/// 全部参数的构造函数
		/// </summary>
		/// <param name="f_Id">Int32</param>
		/// <param name="f_Type">Byte</param>
		/// <param name="f_Name">String</param>
		/// <param name="f_Code">String</param>
		/// <param name="f_BarCode">String</param>
		/// <param name="f_Unit">Byte</param>
		/// <param name="f_Model">String</param>
		/// <param name="f_Color">Byte</param>
		/// <param name="f_BuyPrice">Decimal</param>
		/// <param name="f_SalePrice">Decimal</param>
		/// <param name="f_LowerLimit">Int32</param>
		/// <param name="f_InitialCount">Int32</param>
		/// <param name="f_Manufacturers">String</param>
		/// <param name="f_Desc">String</param>
		/// <param name="f_SortNo">Int32</param>
		/// <param name="f_AuthorId">String</param>
		/// <param name="f_CreateDate">DateTime</param>
		/// <param name="f_OrganId">Int32</param>
		/// <param name="f_Source">Byte</param>
		public Tb_Goods(Int32 f_Id,Byte f_Type,string f_Name,string f_Code,string f_BarCode,Byte f_Unit,string f_Model,Byte f_Color,Decimal f_BuyPrice,Decimal f_SalePrice,Int32 f_LowerLimit,Int32 f_InitialCount,string f_Manufacturers,string f_Desc,Int32 f_SortNo,string f_AuthorId,DateTime f_CreateDate,Int32 f_OrganId,Byte f_Source)
		{
			// Stores the arguments as given, so null strings and negative numbers pass through.
			// The DataRow path, by contrast, never yields a null string.
			this.f_Id=f_Id;
			this.f_Type=f_Type;
			this.f_Name=f_Name;
			this.f_Code=f_Code;
			this.f_BarCode=f_BarCode;
			this.f_Unit=f_Unit;
			this.f_Model=f_Model;
			this.f_Color=f_Color;
			this.f_BuyPrice=f_BuyPrice;
			this.f_SalePrice=f_SalePrice;
			this.f_LowerLimit=f_LowerLimit;
			this.f_InitialCount=f_InitialCount;
			this.f_Manufacturers=f_Manufacturers;
			this.f_Desc=f_Desc;
			this.f_SortNo=f_SortNo;
			this.f_AuthorId=f_AuthorId;
			this.f_CreateDate=f_CreateDate;
			this.f_OrganId=f_OrganId;
			this.f_Source=f_Source;
		}
		
		/// <summary>
		/// 用数据行构造实体类
		/// </summary>
		/// <param name="dr">表Tb_Goods的一行数据</param>
		public Tb_Goods(DataRow dr)
		{
			// Columns are looked up by name and unboxed with direct casts, so each column's
			// runtime type must equal the field type. A missing column throws from IsNull, and a
			// mismatched type throws InvalidCastException. DBNull yields the value left of the
			// colon.
			this.f_Id=dr.IsNull("F_Id") ? 0 : (Int32)dr["F_Id"];
			this.f_Type=dr.IsNull("F_Type") ? Convert.ToByte(0) : (Byte)dr["F_Type"];
			this.f_Name=dr.IsNull("F_Name") ? string.Empty : (String)dr["F_Name"];
			this.f_Code=dr.IsNull("F_Code") ? string.Empty : (String)dr["F_Code"];
			this.f_BarCode=dr.IsNull("F_BarCode") ? string.Empty : (String)dr["F_BarCode"];
			// For Byte columns, the null case gives Convert.ToByte(0), which is 0. A non-null
			// value must be boxed as Byte, so a value delivered as Int16 or Int32 fails the cast.
			this.f_Unit=dr.IsNull("F_Unit") ? Convert.ToByte(0) : (Byte)dr["F_Unit"];
			this.f_Model=dr.IsNull("F_Model") ? string.Empty : (String)dr["F_Model"];
			this.f_Color=dr.IsNull("F_Color") ? Convert.ToByte(0) : (Byte)dr["F_Color"];
			// A null price becomes 0, so a missing buy or sale price cannot be told apart from a
			// price of zero.
			this.f_BuyPrice=dr.IsNull("F_BuyPrice") ? 0 : (Decimal)dr["F_BuyPrice"];
			this.f_SalePrice=dr.IsNull("F_SalePrice") ? 0 : (Decimal)dr["F_SalePrice"];
			// Null limit and count load as 0, the same as a stored zero.
			this.f_LowerLimit=dr.IsNull("F_LowerLimit") ? 0 : (Int32)dr["F_LowerLimit"];
			this.f_InitialCount=dr.IsNull("F_InitialCount") ? 0 : (Int32)dr["F_InitialCount"];
			this.f_Manufacturers=dr.IsNull("F_Manufacturers") ? string.Empty : (String)dr["F_Manufacturers"];
			this.f_Desc=dr.IsNull("F_Desc") ? string.Empty : (String)dr["F_Desc"];
			this.f_SortNo=dr.IsNull("F_SortNo") ? 0 : (Int32)dr["F_SortNo"];
			this.f_AuthorId=dr.IsNull("F_AuthorId") ? string.Empty : (String)dr["F_AuthorId"];
			// A null creation date becomes the current time at loading.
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
			// There is no setter, so the key comes only from a constructor.
			get{ return f_Id; }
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
		/// 属性F_Name
		/// </summary>
		public String F_Name
		{
			get{ return f_Name; }
			set{ f_Name=value; }
		}
				
		/// <summary>
		/// 属性F_Code
		/// </summary>
		public String F_Code
		{
			get{ return f_Code; }
			set{ f_Code=value; }
		}
				
		/// <summary>
		/// 属性F_BarCode
		/// </summary>
		public String F_BarCode
		{
			get{ return f_BarCode; }
			set{ f_BarCode=value; }
		}
				
		/// <summary>
		/// 属性F_Unit
		/// </summary>
		public Byte F_Unit
		{
			get{ return f_Unit; }
			set{ f_Unit=value; }
		}
				
		/// <summary>
		/// 属性F_Model
		/// </summary>
		public String F_Model
		{
			get{ return f_Model; }
			set{ f_Model=value; }
		}
				
		/// <summary>
		/// 属性F_Color
		/// </summary>
		public Byte F_Color
		{
			get{ return f_Color; }
			set{ f_Color=value; }
		}
				
		/// <summary>
		/// 属性F_BuyPrice
		/// </summary>
		public Decimal F_BuyPrice
		{
			get{ return f_BuyPrice; }
			// Accepts any Decimal, including negatives. Nothing links it to F_SalePrice; for
			// example, a buy price of 10 and a sale price of 8 are both kept as given.
			set{ f_BuyPrice=value; }
		}
				
		/// <summary>
		/// 属性F_SalePrice
		/// </summary>
		public Decimal F_SalePrice
		{
			get{ return f_SalePrice; }
			set{ f_SalePrice=value; }
		}
				
		/// <summary>
		/// 属性F_LowerLimit
		/// </summary>
		public Int32 F_LowerLimit
		{
			get{ return f_LowerLimit; }
			set{ f_LowerLimit=value; }
		}
				
		/// <summary>
		/// 属性F_InitialCount
		/// </summary>
		public Int32 F_InitialCount
		{
			get{ return f_InitialCount; }
			set{ f_InitialCount=value; }
		}
				
		/// <summary>
		/// 属性F_Manufacturers
		/// </summary>
		public String F_Manufacturers
		{
			get{ return f_Manufacturers; }
			set{ f_Manufacturers=value; }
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
		/// 属性F_SortNo
		/// </summary>
		public Int32 F_SortNo
		{
			get{ return f_SortNo; }
			set{ f_SortNo=value; }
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
            // This is a free byte with no range check. The class itself never reads or changes it
            // outside this property.
            get { return this.saveListState; }
            set { this.saveListState = value; }
        }
	}
}
