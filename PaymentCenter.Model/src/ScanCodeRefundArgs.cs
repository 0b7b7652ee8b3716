namespace PaymentCenter.Model
{
    /// <summary>
    /// Refund request for a scanned-code order. orgid, ordernum and ordersource pick the order;
    /// ScanCodeRefundResults keeps code "-1" unless a result sets it.
    /// </summary>
    public class ScanCodeRefundArgs
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        public int orgid;

        /// <summary>
        /// 订单编号
        /// </summary>
        public string ordernum;
        
        /// <summary>
        /// 退款金额
        /// </summary>
        public decimal refundmoney;
        
        /// <summary>
        /// 订单来源类型，如退款固定传15
        /// </summary>
        public int ordersource;
        
        /// <summary>
        /// 支付平台ID，参照支付平台表
        /// </summary>
        public int channelid;
        
        /// <summary>
        /// 退款原因
        /// </summary>
        public string reason;
    }
}
