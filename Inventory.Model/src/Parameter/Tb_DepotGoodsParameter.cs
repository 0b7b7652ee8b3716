namespace Inventory.Model.Parameter {
	///<summary>
	/// 仓库商品对应表
	///</summary>
	public class Tb_DepotGoodsParameter {
		#region CMD参数
		/// <summary>
		/// 编号
		/// ID主键
		/// </summary>
		public string F_Id_0 {
			// Each property returns the fixed parameter name for one column, and the number suffix
			// only orders the properties. The text must match the placeholder in the SQL exactly,
			// so a rename on either side breaks the binding.
			get { return "@F_Id"; }
		}
		/// <summary>
		/// 物品编号
		/// </summary>
		public string F_GoodsId_1 {
			get { return "@F_GoodsId"; }
		}
		/// <summary>
		/// 类型(0正品,1残品,2退货)
		/// </summary>
		public string F_Type_2 {
			get { return "@F_Type"; }
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string F_Name_3 {
			get { return "@F_Name"; }
		}
		/// <summary>
		/// 编码
		/// </summary>
		public string F_Code_4 {
			get { return "@F_Code"; }
		}
		/// <summary>
		/// 条码(若无条码可使用编码, 须唯一)
		/// </summary>
		public string F_BarCode_5 {
			get { return "@F_BarCode"; }
		}
		/// <summary>
		/// 单位(0个,1只,2张,3箱)
		/// </summary>
		public string F_Unit_6 {
			get { return "@F_Unit"; }
		}
		/// <summary>
		/// 型号
		/// </summary>
		public string F_Model_7 {
			get { return "@F_Model"; }
		}
		/// <summary>
		/// 颜色(0红,1黄,2绿,3蓝)
		/// </summary>
		public string F_Color_8 {
			get { return "@F_Color"; }
		}
		/// <summary>
		/// 上次进价(冗余列)
		/// </summary>
		public string F_BuyPrice_9 {
			// The same name is used for the last buy price here and in the goods table, so SQL
			// that touches both must keep the two apart.
			get { return "@F_BuyPrice"; }
		}
		/// <summary>
		/// 平均进价
		/// </summary>
		public string F_BuyAveragePrice_10 {
			get { return "@F_BuyAveragePrice"; }
		}
		/// <summary>
		/// 定价
		/// </summary>
		public string F_SalePrice_11 {
			get { return "@F_SalePrice"; }
		}
		/// <summary>
		/// 数量
		/// </summary>
		public string F_Count_12 {
			// Several parameter classes return "@F_Count", "@F_Desc" and so on, so one command
			// must not mix their parameters.
			get { return "@F_Count"; }
		}
		/// <summary>
		/// 入库总数
		/// </summary>
		public string F_InTotalCount_13 {
			get { return "@F_InTotalCount"; }
		}
		/// <summary>
		/// 出库总数
		/// </summary>
		public string F_OutTotalCount_14 {
			get { return "@F_OutTotalCount"; }
		}
		/// <summary>
		/// 生产厂家
		/// </summary>
		public string F_Manufacturers_15 {
			get { return "@F_Manufacturers"; }
		}
		/// <summary>
		/// 仓库编号
		/// </summary>
		public string F_DepotId_16 {
			get { return "@F_DepotId"; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string F_Desc_17 {
			get { return "@F_Desc"; }
		}
		/// <summary>
		/// 排序
		/// </summary>
		public string F_SortNo_18 {
			get { return "@F_SortNo"; }
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public string F_AuthorId_19 {
			get { return "@F_AuthorId"; }
		}
		/// <summary>
		/// 操作时间
		/// </summary>
		public string F_CreateDate_20 {
			get { return "@F_CreateDate"; }
		}
		/// <summary>
		/// 公司编号
		/// </summary>
		public string F_OrganId_21 {
			get { return "@F_OrganId"; }
		}
		/// <summary>
		/// 来源(0直接添加,1入库扫描,2出库扫描,3盘点扫描)
		/// </summary>
		public string F_Source_22 {
			get { return "@F_Source"; }
		}
		#endregion
	}
}
