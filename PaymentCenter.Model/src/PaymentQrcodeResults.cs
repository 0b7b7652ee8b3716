namespace PaymentCenter.Model
{
    /// <summary>
    /// 生成支付二维码结果
    /// </summary>
    public class PaymentQrcodeResults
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
        /// 返回状态码，200成功
        /// </summary>
        public string code = "-1";

        /// <summary>
        /// 支付二维码内容
        /// </summary>
        public string qrcode;

        /// <summary>
        /// 支付平台返回的原始二维码内容
        /// </summary>
        public string rawqrcode;
    }
}
