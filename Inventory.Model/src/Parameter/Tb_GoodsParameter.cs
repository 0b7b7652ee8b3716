namespace Inventory.Model.Parameter {
	///<summary>
	/// 商品表
	///</summary>
	public class Tb_GoodsParameter {
		#region CMD参数
		/// <summary>
		/// 编号
		/// ID主键
		/// </summary>
		public string F_Id_0 {
			// The names are fixed strings; the suffix number is only the position and has no
			// effect on the name.
			get { return "@F_Id"; }
		}
		/// <summary>
		/// 类型(0正品,1残品,2赠品)
		/// </summary>
		public string F_Type_1 {
			// The type values listed here (2 gift) differ from those of warehouse goods (2
			// return); the same number means different things in the two tables.
			get { return "@F_Type"; }
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string F_Name_2 {
			get { return "@F_Name"; }
		}
		/// <summary>
		/// 编码
		/// </summary>
		public string F_Code_3 {
			get { return "@F_Code"; }
		}
		/// <summary>
		/// 条码(若无条码可使用编码, 须唯一)
		/// </summary>
		public string F_BarCode_4 {
			get { return "@F_BarCode"; }
		}
		/// <summary>
		/// 单位(0个,1只,2张,3箱)
		/// </summary>
		public string F_Unit_5 {
			get { return "@F_Unit"; }
		}
		/// <summary>
		/// 型号
		/// </summary>
		public string F_Model_6 {
			get { return "@F_Model"; }
		}
		/// <summary>
		/// 颜色(0红,1黄,2绿,3蓝)
		/// </summary>
		public string F_Color_7 {
			get { return "@F_Color"; }
		}
		/// <summary>
		/// 进价
		/// </summary>
		public string F_BuyPrice_8 {
			get { return "@F_BuyPrice"; }
		}
		/// <summary>
		/// 定价
		/// </summary>
		public string F_SalePrice_9 {
			get { return "@F_SalePrice"; }
		}
		/// <summary>
		/// 警戒线
		/// </summary>
		public string F_LowerLimit_10 {
			// Goods have a lower limit and an initial count that warehouse goods do not carry, so
			// these names have no match there.
			get { return "@F_LowerLimit"; }
		}
		/// <summary>
		/// 初始库存
		/// </summary>
		public string F_InitialCount_11 {
			get { return "@F_InitialCount"; }
		}
		/// <summary>
		/// 生产厂家
		/// </summary>
		public string F_Manufacturers_12 {
			get { return "@F_Manufacturers"; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string F_Desc_13 {
			get { return "@F_Desc"; }
		}
		/// <summary>
		/// 排序
		/// </summary>
		public string F_SortNo_14 {
			get { return "@F_SortNo"; }
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public string F_AuthorId_15 {
			get { return "@F_AuthorId"; }
		}
		/// <summary>
		/// 操作时间
		/// </summary>
		public string F_CreateDate_16 {
			get { return "@F_CreateDate"; }
		}
		/// <summary>
		/// 公司编号
		/// </summary>
		public string F_OrganId_17 {
			get { return "@F_OrganId"; }
		}
		/// <summary>
		/// 来源(0直接添加,1入库扫描,2出库扫描,3盘点扫描)
		/// </summary>
		public string F_Source_18 {
			get { return "@F_Source"; }
		}
		#endregion
	}
}
