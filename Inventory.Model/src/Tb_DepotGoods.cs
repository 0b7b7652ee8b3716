/*
 * Holds one row of the depot-goods table in memory and is marked serializable. An instance is
 * built empty, copied from another instance, filled from explicit values, or read from a
 * System.Data.DataRow whose column names equal the Tb_DepotGoodsParameter names without the
 * leading @. Each column is a private field behind a property. SaveListState is extra per-object
 * state that none of the constructors read from a row or copy.
 */
using System;

namespace Inventory.Model {
	///<summary>
	/// 仓库商品对应表
	///</summary>
	[System.Serializable]
	public class Tb_DepotGoods {
		/// <summary>
		/// Leaves numbers and codes at 0, strings at string.Empty and F_CreateDate at the moment of
		/// construction, all taken from the field initializers below.
		/// </summary>
		public Tb_DepotGoods() {}
		/// <summary>
		/// Copies every column value from mMode, including F_Id, which has no setter and can only
		/// be given through a constructor. SaveListState is not copied, so the copy starts at 0. A
		/// null mMode throws NullReferenceException on the first read.
		/// </summary>
		public Tb_DepotGoods(Tb_DepotGoods mMode) {
			this.f_Id = mMode.F_Id;
			this.f_GoodsId = mMode.F_GoodsId;
			this.f_Type = mMode.F_Type;
			this.f_Name = mMode.F_Name;
			this.f_Code = mMode.F_Code;
			this.f_BarCode = mMode.F_BarCode;
			this.f_Unit = mMode.F_Unit;
			this.f_Model = mMode.F_Model;
			this.f_Color = mMode.F_Color;
			this.f_BuyPrice = mMode.F_BuyPrice;
			this.f_BuyAveragePrice = mMode.F_BuyAveragePrice;
			this.f_SalePrice = mMode.F_SalePrice;
			this.f_Count = mMode.F_Count;
			this.f_InTotalCount = mMode.F_InTotalCount;
			this.f_OutTotalCount = mMode.F_OutTotalCount;
			this.f_Manufacturers = mMode.F_Manufacturers;
			this.f_DepotId = mMode.F_DepotId;
			this.f_Desc = mMode.F_Desc;
			this.f_SortNo = mMode.F_SortNo;
			this.f_AuthorId = mMode.F_AuthorId;
			this.f_CreateDate = mMode.F_CreateDate;
			this.f_OrganId = mMode.F_OrganId;
			this.f_Source = mMode.F_Source;
		}

		/// <summary>
		/// Assigns the arguments as given, with no checks; passing null for a string argument
		/// replaces the string.Empty default with null.
		/// </summary>
		public Tb_DepotGoods(
			int f_Id,
			int f_GoodsId,
			byte f_Type,
			string f_Name,
			string f_Code,
			string f_BarCode,
			byte f_Unit,
			string f_Model,
			byte f_Color,
			decimal f_BuyPrice,
			decimal f_BuyAveragePrice,
			decimal f_SalePrice,
			int f_Count,
			int f_InTotalCount,
			int f_OutTotalCount,
			string f_Manufacturers,
			int f_DepotId,
			string f_Desc,
			int f_SortNo,
			string f_AuthorId,
			DateTime f_CreateDate,
			int f_OrganId,
			byte f_Source) {
			this.f_Id = f_Id;
			this.f_GoodsId = f_GoodsId;
			this.f_Type = f_Type;
			this.f_Name = f_Name;
			this.f_Code = f_Code;
			this.f_BarCode = f_BarCode;
			this.f_Unit = f_Unit;
			this.f_Model = f_Model;
			this.f_Color = f_Color;
			this.f_BuyPrice = f_BuyPrice;
			this.f_BuyAveragePrice = f_BuyAveragePrice;
			this.f_SalePrice = f_SalePrice;
			this.f_Count = f_Count;
			this.f_InTotalCount = f_InTotalCount;
			this.f_OutTotalCount = f_OutTotalCount;
			this.f_Manufacturers = f_Manufacturers;
			this.f_DepotId = f_DepotId;
			this.f_Desc = f_Desc;
			this.f_SortNo = f_SortNo;
			this.f_AuthorId = f_AuthorId;
			this.f_CreateDate = f_CreateDate;
			this.f_OrganId = f_OrganId;
			this.f_Source = f_Source;
		}

		/// <summary>
		/// Reads each of the 23 columns by name; DataRow.IsNull throws ArgumentException when a
		/// column is absent from the row's table, so the row must carry all of them.
		/// </summary>
		public Tb_DepotGoods(System.Data.DataRow dr) {
			// Non-null values are unboxed with direct casts, which need the exact stored type: an
			// F_Id column holding a long 5 throws InvalidCastException instead of becoming 5.
			// DBNull falls back to 0 here.
			this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
			this.f_GoodsId = dr.IsNull("F_GoodsId") ? 0 : (int)dr["F_GoodsId"];
			// The byte columns (F_Type, F_Unit, F_Color, F_Source) must arrive as System.Byte for
			// the cast to succeed; a DBNull F_Type becomes 0.
			this.f_Type = dr.IsNull("F_Type") ? Convert.ToByte(0) : (byte)dr["F_Type"];
			this.f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
			this.f_Code = dr.IsNull("F_Code") ? string.Empty : (string)dr["F_Code"];
			this.f_BarCode = dr.IsNull("F_BarCode") ? string.Empty : (string)dr["F_BarCode"];
			this.f_Unit = dr.IsNull("F_Unit") ? Convert.ToByte(0) : (byte)dr["F_Unit"];
			this.f_Model = dr.IsNull("F_Model") ? string.Empty : (string)dr["F_Model"];
			this.f_Color = dr.IsNull("F_Color") ? Convert.ToByte(0) : (byte)dr["F_Color"];
			this.f_BuyPrice = dr.IsNull("F_BuyPrice") ? 0 : (decimal)dr["F_BuyPrice"];
			this.f_BuyAveragePrice = dr.IsNull("F_BuyAveragePrice") ? 0 : (decimal)dr["F_BuyAveragePrice"];
			this.f_SalePrice = dr.IsNull("F_SalePrice") ? 0 : (decimal)dr["F_SalePrice"];
			this.f_Count = dr.IsNull("F_Count") ? 0 : (int)dr["F_Count"];
			this.f_InTotalCount = dr.IsNull("F_InTotalCount") ? 0 : (int)dr["F_InTotalCount"];
			this.f_OutTotalCount = dr.IsNull("F_OutTotalCount") ? 0 : (int)dr["F_OutTotalCount"];
			this.f_Manufacturers = dr.IsNull("F_Manufacturers") ? string.Empty : (string)dr["F_Manufacturers"];
			this.f_DepotId = dr.IsNull("F_DepotId") ? 0 : (int)dr["F_DepotId"];
			this.f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
			this.f_SortNo = dr.IsNull("F_SortNo") ? 0 : (int)dr["F_SortNo"];
			this.f_AuthorId = dr.IsNull("F_AuthorId") ? string.Empty : (string)dr["F_AuthorId"];
			// A null F_CreateDate becomes the time the row is read, so two loads of the same row
			// can give different dates.
			this.f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
			this.f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
			this.f_Source = dr.IsNull("F_Source") ? Convert.ToByte(0) : (byte)dr["F_Source"];
		}

		/// <summary>
		/// F_Id exposes only a getter, so after construction the key cannot be changed through the
		/// property.
		/// </summary>
		private int f_Id;
		/// <summary>
		/// 编号
		/// ID主键
		/// </summary>
		public int F_Id {
			get { return f_Id; }
		}

		private int f_GoodsId;
		/// <summary>
		/// 物品编号
		/// </summary>
		public int F_GoodsId {
			get { return f_GoodsId; }
			set { f_GoodsId = value; }
		}

		private byte f_Type;
		/// <summary>
		/// 类型(0正品,1残品,2退货)
		/// </summary>
		public byte F_Type {
			get { return f_Type; }
			set { f_Type = value; }
		}

		private string f_Name = string.Empty;
		/// <summary>
		/// 名称
		/// </summary>
		public string F_Name {
			get { return f_Name; }
			set { f_Name = value; }
		}

		private string f_Code = string.Empty;
		/// <summary>
		/// 编码
		/// </summary>
		public string F_Code {
			get { return f_Code; }
			set { f_Code = value; }
		}

		private string f_BarCode = string.Empty;
		/// <summary>
		/// 条码(若无条码可使用编码, 须唯一)
		/// </summary>
		public string F_BarCode {
			get { return f_BarCode; }
			set { f_BarCode = value; }
		}

		private byte f_Unit;
		/// <summary>
		/// 单位(0个,1只,2张,3箱)
		/// </summary>
		public byte F_Unit {
			get { return f_Unit; }
			set { f_Unit = value; }
		}

		private string f_Model = string.Empty;
		/// <summary>
		/// 型号
		/// </summary>
		public string F_Model {
			get { return f_Model; }
			set { f_Model = value; }
		}

		private byte f_Color;
		/// <summary>
		/// 颜色(0红,1黄,2绿,3蓝)
		/// </summary>
		public byte F_Color {
			get { return f_Color; }
			set { f_Color = value; }
		}

		private decimal f_BuyPrice;
		/// <summary>
		/// 上次进价(冗余列)
		/// </summary>
		public decimal F_BuyPrice {
			get { return f_BuyPrice; }
			set { f_BuyPrice = value; }
		}

		private decimal f_BuyAveragePrice;
		/// <summary>
		/// 平均进价
		/// </summary>
		public decimal F_BuyAveragePrice {
			get { return f_BuyAveragePrice; }
			set { f_BuyAveragePrice = value; }
		}

		private decimal f_SalePrice;
		/// <summary>
		/// 定价
		/// </summary>
		public decimal F_SalePrice {
			get { return f_SalePrice; }
			set { f_SalePrice = value; }
		}

		/// <summary>
		/// Nothing in this class ties F_Count to F_InTotalCount or F_OutTotalCount; each holds
		/// whatever value it is given.
		/// </summary>
		private int f_Count;
		/// <summary>
		/// 数量
		/// </summary>
		public int F_Count {
			get { return f_Count; }
			set { f_Count = value; }
		}

		private int f_InTotalCount;
		/// <summary>
		/// 入库总数
		/// </summary>
		public int F_InTotalCount {
			get { return f_InTotalCount; }
			set { f_InTotalCount = value; }
		}

		private int f_OutTotalCount;
		/// <summary>
		/// 出库总数
		/// </summary>
		public int F_OutTotalCount {
			get { return f_OutTotalCount; }
			set { f_OutTotalCount = value; }
		}

		private string f_Manufacturers = string.Empty;
		/// <summary>
		/// 生产厂家
		/// </summary>
		public string F_Manufacturers {
			get { return f_Manufacturers; }
			set { f_Manufacturers = value; }
		}

		private int f_DepotId;
		/// <summary>
		/// 仓库编号
		/// </summary>
		public int F_DepotId {
			get { return f_DepotId; }
			set { f_DepotId = value; }
		}
        
        private string f_Desc = string.Empty;
		/// <summary>
		/// 备注
		/// </summary>
		public string F_Desc {
			get { return f_Desc; }
			set { f_Desc = value; }
		}

		private int f_SortNo;
		/// <summary>
		/// 排序
		/// </summary>
		public int F_SortNo {
			get { return f_SortNo; }
			set { f_SortNo = value; }
		}

		private string f_AuthorId = string.Empty;
		/// <summary>
		/// 操作员
		/// </summary>
		public string F_AuthorId {
			get { return f_AuthorId; }
			set { f_AuthorId = value; }
		}

		/// <summary>
		/// Evaluated once per instance at construction, so an object made with the parameterless
		/// constructor carries its creation time until F_CreateDate is set.
		/// </summary>
		private DateTime f_CreateDate = DateTime.Now;
		/// <summary>
		/// 操作时间
		/// </summary>
		public DateTime F_CreateDate {
			get { return f_CreateDate; }
			set { f_CreateDate = value; }
		}

		private int f_OrganId;
		/// <summary>
		/// 公司编号
		/// </summary>
		public int F_OrganId {
			get { return f_OrganId; }
			set { f_OrganId = value; }
		}

		private byte f_Source;
		/// <summary>
		/// 来源(0直接添加,1入库扫描,2出库扫描,3盘点扫描)
		/// </summary>
		public byte F_Source {
			get { return f_Source; }
			set { f_Source = value; }
		}

		/// <summary>
		/// Kept only in memory: no constructor reads it from a row or copies it, so every new,
		/// copied or loaded object starts at 0 until the caller sets one of the states listed
		/// below.
		/// </summary>
		private byte saveListState = 0;

		/// <summary>
		/// Grid列状态
		/// 0:无更改
		/// 1:过滤
		/// 2:待新增
		/// 3:待更新
		/// 4:待删除
		/// </summary>
		public byte SaveListState {
			get { return saveListState; }
			set { saveListState = value; }
		}

	}
}
