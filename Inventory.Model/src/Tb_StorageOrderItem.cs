/*
 * Holds one line of a storage order in memory: its order id and number, the goods, a start and end
 * serial number, count, money, supplier, state and audit columns. It follows the same pattern as
 * Tb_DepotGoods: parameterless, copy, all-values and DataRow constructors fill private fields
 * behind properties, with SaveListState as in-memory-only state. The column names read from the
 * row equal the Tb_StorageOrderItemParameter names without the @.
 */
using System;

namespace Inventory.Model
{
    ///<summary>
    /// 销售单单品表
    ///</summary>
    [System.Serializable]
	public class Tb_StorageOrderItem
    {
        /// <summary>
        /// Numbers stay 0, the four string fields start as string.Empty and F_CreateDate holds the
        /// construction time.
        /// </summary>
        public Tb_StorageOrderItem(){}
        /// <summary>
        /// Copies all 14 column values from mMode but not SaveListState, which stays 0 on the copy;
        /// a null mMode throws NullReferenceException.
        /// </summary>
        public Tb_StorageOrderItem(Tb_StorageOrderItem mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_OrderId = mMode.F_OrderId;
            this.f_OrderNo = mMode.F_OrderNo;
            this.f_GoodsId = mMode.F_GoodsId;
            this.f_StartNo = mMode.F_StartNo;
            this.f_EndNo = mMode.F_EndNo;
            this.f_Count = mMode.F_Count;
            this.f_Money = mMode.F_Money;
            this.f_SupplierId = mMode.F_SupplierId;
            this.f_StateId = mMode.F_StateId;
            this.f_AuthorId = mMode.F_AuthorId;
            this.f_CreateDate = mMode.F_CreateDate;
            this.f_OrganId = mMode.F_OrganId;
            this.f_Source = mMode.F_Source;
        }

        /// <summary>
        /// Stores the arguments unchecked; F_Count and F_Money are set independently, and neither
        /// is derived here from the other or from the serial range.
        /// </summary>
        public Tb_StorageOrderItem(
            int f_Id,
            int f_OrderId,
            string f_OrderNo,
            int f_GoodsId,
            string f_StartNo,
            string f_EndNo,
            int f_Count,
            decimal f_Money,
            int f_SupplierId,
            byte f_StateId,
            string f_AuthorId,
            DateTime f_CreateDate,
            int f_OrganId,
            byte f_Source)
        {
            this.f_Id = f_Id;
            this.f_OrderId = f_OrderId;
            this.f_OrderNo = f_OrderNo;
            this.f_GoodsId = f_GoodsId;
            this.f_StartNo = f_StartNo;
            this.f_EndNo = f_EndNo;
            this.f_Count = f_Count;
            this.f_Money = f_Money;
            this.f_SupplierId = f_SupplierId;
            this.f_StateId = f_StateId;
            this.f_AuthorId = f_AuthorId;
            this.f_CreateDate = f_CreateDate;
            this.f_OrganId = f_OrganId;
            this.f_Source = f_Source;
        }

        /// <summary>
        /// Every column must exist in the row's table, or DataRow.IsNull throws ArgumentException;
        /// a DBNull value yields 0, string.Empty or the current time.
        /// </summary>
        public Tb_StorageOrderItem(System.Data.DataRow dr)
        {
			this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
			this.f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
			this.f_OrderNo = dr.IsNull("F_OrderNo") ? string.Empty : (string)dr["F_OrderNo"];
			this.f_GoodsId = dr.IsNull("F_GoodsId") ? 0 : (int)dr["F_GoodsId"];
			this.f_StartNo = dr.IsNull("F_StartNo") ? string.Empty : (string)dr["F_StartNo"];
			this.f_EndNo = dr.IsNull("F_EndNo") ? string.Empty : (string)dr["F_EndNo"];
			// Direct casts unbox, so the value must arrive as exactly int: an F_Count stored as
			// decimal 3 throws InvalidCastException rather than becoming 3.
			this.f_Count = dr.IsNull("F_Count") ? 0 : (int)dr["F_Count"];
			// F_Money must come back as decimal; a DBNull amount reads as 0.
			this.f_Money = dr.IsNull("F_Money") ? 0 : (decimal)dr["F_Money"];
			this.f_SupplierId = dr.IsNull("F_SupplierId") ? 0 : (int)dr["F_SupplierId"];
			this.f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
			this.f_AuthorId = dr.IsNull("F_AuthorId") ? string.Empty : (string)dr["F_AuthorId"];
			// A missing creation date is replaced by the time of reading rather than left at
			// DateTime.MinValue.
			this.f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
			this.f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
			this.f_Source = dr.IsNull("F_Source") ? Convert.ToByte(0) : (byte)dr["F_Source"];
        }

		/// <summary>
		/// Unlike Tb_DepotGoods, F_Id has a setter here, so the key can be assigned after
		/// construction.
		/// </summary>
		private int f_Id;
        /// <summary>
        /// 编号
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }

		private int f_OrderId;
        /// <summary>
        /// 订单编号
        /// </summary>
        public int F_OrderId
        {
            get { return f_OrderId; }
            set { f_OrderId = value; }
        }

		private string f_OrderNo=string.Empty;
        /// <summary>
        /// 订单号(冗余, 冗余可以提高效率)
        /// </summary>
        public string F_OrderNo
        {
            get { return f_OrderNo; }
            set { f_OrderNo = value; }
        }

		private int f_GoodsId;
        /// <summary>
        /// 商品编号
        /// </summary>
        public int F_GoodsId
        {
            get { return f_GoodsId; }
            set { f_GoodsId = value; }
        }

		/// <summary>
		/// F_StartNo and F_EndNo are kept as plain strings; nothing in this class parses them or
		/// compares the two.
		/// </summary>
		private string f_StartNo=string.Empty;
        /// <summary>
        /// 起始序列号
        /// </summary>
        public string F_StartNo
        {
            get { return f_StartNo; }
            set { f_StartNo = value; }
        }

		private string f_EndNo=string.Empty;
        /// <summary>
        /// 结束序列号
        /// </summary>
        public string F_EndNo
        {
            get { return f_EndNo; }
            set { f_EndNo = value; }
        }

		private int f_Count;
        /// <summary>
        /// 数量
        /// </summary>
        public int F_Count
        {
            get { return f_Count; }
            set { f_Count = value; }
        }

		private decimal f_Money;
        /// <summary>
        /// 金额
        /// </summary>
        public decimal F_Money
        {
            get { return f_Money; }
            set { f_Money = value; }
        }

		private int f_SupplierId;
        /// <summary>
        /// 供应商编号
        /// </summary>
        public int F_SupplierId
        {
            get { return f_SupplierId; }
            set { f_SupplierId = value; }
        }

		private byte f_StateId;
        /// <summary>
        /// 状态(0正常,9停用)
        /// </summary>
        public byte F_StateId
        {
            get { return f_StateId; }
            set { f_StateId = value; }
        }

		private string f_AuthorId=string.Empty;
        /// <summary>
        /// 操作员
        /// </summary>
        public string F_AuthorId
        {
            get { return f_AuthorId; }
            set { f_AuthorId = value; }
        }

		/// <summary>
		/// Evaluated once per instance when it is constructed.
		/// </summary>
		private DateTime f_CreateDate = DateTime.Now;
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime F_CreateDate
        {
            get { return f_CreateDate; }
            set { f_CreateDate = value; }
        }

		private int f_OrganId;
        /// <summary>
        /// 公司编号
        /// </summary>
        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }

		private byte f_Source;
        /// <summary>
        /// 来源(0直接添加,1入库扫描,2出库扫描,3盘点扫描)
        /// </summary>
        public byte F_Source
        {
            get { return f_Source; }
            set { f_Source = value; }
        }

        /// <summary>
        /// Not a table column and never read from a row or copied by a constructor, so loaded and
        /// copied objects start at 0 until the caller sets a state.
        /// </summary>
        private byte saveListState = 0;

        /// <summary>
        /// #非数据库列#
        /// 0:无更改
        /// 1:过滤
        /// 2:待新增
        /// 3:待更新
        /// 4:待删除
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }

    }
}
