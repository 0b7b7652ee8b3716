namespace Inventory.Model.Parameter
{
    ///<summary>
    /// 销售单单品表
	///</summary>
	public class Tb_StorageOrderItemParameter 
    {
        #region CMD参数
        /// <summary>
        /// 编号
        /// </summary>
        public string F_Id_0 { get { return "@F_Id"; } }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string F_OrderId_1 { get { return "@F_OrderId"; } }
        /// <summary>
        /// 订单号(冗余, 冗余可以提高效率)
        /// </summary>
        public string F_OrderNo_2 { get { return "@F_OrderNo"; } }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string F_GoodsId_3 { get { return "@F_GoodsId"; } }
        /// <summary>
        /// 起始序列号
        /// </summary>
        public string F_StartNo_4 { get { return "@F_StartNo"; } }
        /// <summary>
        /// 结束序列号
        /// </summary>
        public string F_EndNo_5 { get { return "@F_EndNo"; } }
        /// <summary>
        /// 数量
        /// </summary>
        public string F_Count_6 { get { return "@F_Count"; } }
        /// <summary>
        /// 金额
        /// </summary>
        public string F_Money_7 { get { return "@F_Money"; } }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string F_SupplierId_8 { get { return "@F_SupplierId"; } }
        /// <summary>
        /// 状态(0正常,9停用)
        /// </summary>
        public string F_StateId_9 { get { return "@F_StateId"; } }
        /// <summary>
        /// 操作员
        /// </summary>
        public string F_AuthorId_10 { get { return "@F_AuthorId"; } }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string F_CreateDate_11 { get { return "@F_CreateDate"; } }
        /// <summary>
        /// 公司编号
        /// </summary>
        public string F_OrganId_12 { get { return "@F_OrganId"; } }
        /// <summary>
        /// 来源(0直接添加,1入库扫描,2出库扫描,3盘点扫描)
        /// </summary>
        public string F_Source_13 { get { return "@F_Source"; } }
        #endregion
    }
}
