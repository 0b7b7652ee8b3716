namespace PaymentCenter.Model
{
    /// <summary>
    /// 扫描码退款结果
    /// </summary>
    public class ScanCodeRefundResults
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool isSucceed;

        /// <summary>
        /// 消息描述
        /// </summary>
        public string message;
        
        /// <summary>
        /// 返回状态码，1000成功
        /// resutl_code 
        /// </summary>
        public string code = "-1";

        /// <summary>
        /// 微信订单退款金额，等于partner_refund_fee
        /// </summary>
        public decimal refundmoney = 0;

        /// <summary>
        /// 本次退款支付现金人民币(分)
        /// </summary>
        public decimal paymoney = 0;
    }
}
