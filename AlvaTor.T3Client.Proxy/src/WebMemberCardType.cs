using System;
namespace AlvaTor.T3Client.Proxy
{
    /// <summary>
    /// 会员卡类型
    /// </summary>
    public class WebMemberCardType
    {
        public string ControlVewDisplay { get; set; }
        public int ExternalId { get; set; }
        /// <summary>
        /// 可激活方式 1：前台面值激活 2：后台指定面激活 3：前台自助充值
        /// </summary>
        public int F_ActiveCardWay { get; set; }
        /// <summary>
        /// Text form of F_ActiveCardWay; the two are set independently, so nothing keeps them in
        /// step.
        /// </summary>
        public string F_ActiveCardWayDesc { get; set; }
        /// <summary>
        /// 会员卡押金
        /// </summary>
        public decimal F_CardDeposit { get; set; }
        /// <summary>
        /// 会员卡金额
        /// </summary>
        public decimal F_CardMoney { get; set; }
        public int F_Count { get; set; }
        public System.DateTime F_CreateDate { get; set; }
        public string F_CreateMan { get; set; }
        /// <summary>
        /// 日限消费次数
        /// </summary>
        public int F_DayOfTimes { get; set; }
        public string F_Desc { get; set; }
        /// <summary>
        /// 会员卡折扣比例
        /// </summary>
        public int F_DiscountRatio { get; set; }
        /// <summary>
        /// End of validity as a fixed date, held alongside F_ValidDays as a day count; nothing here
        /// ties the two together.
        /// </summary>
        public System.DateTime F_EndTime { get; set; }
        public int F_Extend { get; set; }
        /// <summary>
        /// 是否强制会员卡支付
        /// </summary>
        public int F_ForceVipCardPay { get; set; }
        public int F_Id { get; set; }
        /// <summary>
        /// 实体芯片类型
        /// </summary>
        public int F_InsideChipType { get; set; }
        /// <summary>
        /// 该会员卡类型积分折扣
        /// </summary>
        public int F_IntegralRatio { get; set; }
        /// <summary>
        /// 积分方式 1：每次固定 2：百分比 3：不积分
        /// </summary>
        public int F_IntegralWay { get; set; }
        public string F_IntegralWayDesc { get; set; }
        /// <summary>
        /// 是否需要在线办理
        /// </summary>
        public bool F_IsOnlineHandle { get; set; }
        /// <summary>
        /// 是否超级折扣并由操作员输入折扣比例
        /// </summary>
        public bool F_IsSuperDiscount { get; set; }
        public string F_Name { get; set; }
        public int F_Order { get; set; }
        /// <summary>
        /// 用于注明网站
        /// </summary>
        public int F_OrgId { get; set; }
        public string F_Photo { get; set; }
        /// <summary>
        /// 预付卡类型
        /// </summary>
        public int F_PrePaidCardType { get; set; }
        public string F_PrePaidCardTypeDesc { get; set; }
        public decimal F_Price { get; set; }
        /// <summary>
        /// 中继方式 1：出票后中继 2：前台中继
        /// </summary>
        public int F_RelayWay { get; set; }
        public string F_RelayWayDesc { get; set; }
        /// <summary>
        /// 特殊票类型
        /// </summary>
        public int F_SpecialCardTypeId { get; set; }
        public int F_Status { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        public int F_ValidDays { get; set; }
        /// <summary>
        /// Limit fields carry no rule here; any check against them is done by callers, not by this
        /// type.
        /// </summary>
        public int LimitNum { get; set; }
        public int LimitTypeId { get; set; }
    }
}
