namespace PaymentCenter.Model
{
    /// <summary>
    /// 生成支付码（支付宝 createpaymentqrcode / 微信 unifiedorder）的返回结果
    /// </summary>
    public class PaymentQrcodeResults
    {
        public bool isSucceed;

        public string message;

        public string code = "-1";

        /// <summary>
        /// 支付码（二维码内容）
        /// </summary>
        public string qrcode;

        /// <summary>
        /// 支付平台返回的原始支付码
        /// </summary>
        public string rawqrcode;
    }
}
