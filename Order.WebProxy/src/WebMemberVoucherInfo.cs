using System;



namespace Order.WebProxy
{
    /// <summary>
    /// 会员代金券对象用于显示
    /// </summary>
    public class WebMemberVoucherInfo
    {
        /// <summary>
        /// 折扣率 100不打折、90折。
        /// </summary>
        public int discountrate { get; set; }
        /// <summary>
        /// 折扣类型 0抵扣 1折扣
        /// </summary>
        public int discounttype { get; set; }
        /// <summary>
        /// 过期时间
        /// </summary>
        public DateTime expiretime { get; set; }
        /// <summary>
        /// 最低订单金额
        /// </summary>
        public decimal limitordermoney { get; set; }
        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal money { get; set; }
        /// <summary>
        /// 用户代金券ID
        /// </summary>
        public int uservoucherid { get; set; }
        /// <summary>
        /// 代金券ID
        /// </summary>
        public int voucherid { get; set; }
        /// <summary>
        /// 代金券名称
        /// </summary>
        public string vouchername { get; set; }
        /// <summary>
        /// 图片地址
        /// </summary>
        public string imgurl { get; set; }

        /// <summary>
        /// Without a set expiry the voucher shows 1970-01-01 rather than DateTime.MinValue, so an
        /// unset voucher always reads as long expired. DateTime.Parse uses the current culture, and
        /// this year-month-day text parses the same way across common cultures.
        /// </summary>
        public WebMemberVoucherInfo() { 
            DateTime dts = DateTime.Parse("1970-1-1");
            this.expiretime = dts;
        }
    }
}
