namespace PrjPlay.Model
{
    /// <summary>
    /// 活动模型的状态枚举
    /// </summary>
    public static class Enumerate
    {
        /// <summary>
        /// 销售政策类型（Tb_PrjPlaySalePolicy.F_StateId）：1 N张票记为1套（按政策明细套票价），
        /// 2 按座位价格（折扣），3 免费
        /// </summary>
        public enum Tb_PrjPlaySalePolicy_F_StateId
        {
            StandardPrice = 1,
            NewPrice = 2,
            Free = 3
        }

        /// <summary>
        /// 票面的客户端用途（Tb_PrjPlayFace.F_ClientUseId）
        /// </summary>
        public enum Tb_PrjPlayFace_F_ClientUseId
        {
            Bank = 1        //客户端关联银行
        }

        /// <summary>
        /// 票面使用状态（Tb_PrjPlayFace.F_EditStateId）
        /// </summary>
        public enum Tb_PrjPlayFace_F_EditStateId
        {
            IsUser = 1      //被使用
        }
    }
}
