namespace Inventory.Model.Parameter
{
    ///<summary>
    /// 销售单表
	///</summary>
	public class Tb_StorageOrderParameter 
    {
        #region CMD参数
        /// <summary>
        /// 编号
        /// </summary>
        public string F_Id_0 { get { return "@F_Id"; } }
        /// <summary>
        /// 订单号
        /// </summary>
        public string F_OrderNo_1 { get { return "@F_OrderNo"; } }
        /// <summary>
        /// 订单类型编号
        /// </summary>
        public string F_Type_2 { get { return "@F_Type"; } }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string F_SupplierId_3 { get { return "@F_SupplierId"; } }
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string F_DepotId_4 { get { return "@F_DepotId"; } }
        /// <summary>
        /// 订单日期
        /// </summary>
        public string F_Date_5 { get { return "@F_Date"; } }
        /// <summary>
        /// 采购数量
        /// </summary>
        public string F_Count_6 { get { return "@F_Count"; } }
        /// <summary>
        /// 金额
        /// </summary>
        public string F_Money_7 { get { return "@F_Money"; } }
        /// <summary>
        /// 经手人
        /// </summary>
        public string F_UserName_8 { get { return "@F_UserName"; } }
        /// <summary>
        /// 原订单号
        /// </summary>
        public string F_OldOrderNo_9 { get { return "@F_OldOrderNo"; } }
        /// <summary>
        /// 备注
        /// </summary>
        public string F_Desc_10 { get { return "@F_Desc"; } }
        /// <summary>
        /// 状态(0正常,1退货,2终止, 9删除)
        /// </summary>
        public string F_StateId_11 { get { return "@F_StateId"; } }
        /// <summary>
        /// 操作员
        /// </summary>
        public string F_AuthorId_12 { get { return "@F_AuthorId"; } }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string F_CreateDate_13 { get { return "@F_CreateDate"; } }
        /// <summary>
        /// 公司编号
        /// </summary>
        public string F_OrganId_14 { get { return "@F_OrganId"; } }
        /// <summary>
        /// 来源(0直接添加,1入库扫描,2出库扫描,3盘点扫描)
        /// </summary>
        public string F_Source_15 { get { return "@F_Source"; } }
        #endregion
    }
}
