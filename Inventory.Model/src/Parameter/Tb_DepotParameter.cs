namespace Inventory.Model.Parameter {
	///<summary>
	/// 仓库资料表
	///</summary>
	public class Tb_DepotParameter {
		#region CMD参数
		/// <summary>
		/// 编号,
		/// </summary>
		public string F_Id_0 {
			// Each name must match the placeholder text in the SQL; the number in the property
			// name is only its position.
			get { return "@F_Id"; }
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string F_Name_1 {
			get { return "@F_Name"; }
		}
		/// <summary>
		/// 仓管员
		/// </summary>
		public string F_Admin_2 {
			get { return "@F_Admin"; }
		}
		/// <summary>
		/// 办公电话
		/// </summary>
		public string F_Phone_3 {
			get { return "@F_Phone"; }
		}
		/// <summary>
		/// 手机
		/// </summary>
		public string F_Mobal_4 {
			get { return "@F_Mobal"; }
		}
		/// <summary>
		/// 地址
		/// </summary>
		public string F_Add_5 {
			get { return "@F_Add"; }
		}
		/// <summary>
		/// 地理位置
		/// </summary>
		public string F_GeoAdd_6 {
			get { return "@F_GeoAdd"; }
		}
		/// <summary>
		/// 邮政编码
		/// </summary>
		public string F_PostCode_7 {
			get { return "@F_PostCode"; }
		}
		/// <summary>
		/// OICQ
		/// </summary>
		public string F_QQ_8 {
			// The property names keep the column spelling, for example F_Mobal and F_Add, because
			// they have to match the SQL parameters.
			get { return "@F_QQ"; }
		}
		/// <summary>
		/// MSN
		/// </summary>
		public string F_MSN_9 {
			get { return "@F_MSN"; }
		}
		/// <summary>
		/// 邮箱
		/// </summary>
		public string F_Email_10 {
			get { return "@F_Email"; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string F_Desc_11 {
			get { return "@F_Desc"; }
		}
		/// <summary>
		/// 排序
		/// </summary>
		public string F_SortNo_12 {
			get { return "@F_SortNo"; }
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public string F_AuthorId_13 {
			get { return "@F_AuthorId"; }
		}
		/// <summary>
		/// 操作时间
		/// </summary>
		public string F_CreateDate_14 {
			get { return "@F_CreateDate"; }
		}
		/// <summary>
		/// 公司编号
		/// </summary>
		public string F_OrganId_15 {
			get { return "@F_OrganId"; }
		}
		/// <summary>
		/// 来源(0直接添加,1入库扫描,2出库扫描,3盘点扫描)
		/// </summary>
		public string F_Source_16 {
			get { return "@F_Source"; }
		}
		#endregion
	}
}
