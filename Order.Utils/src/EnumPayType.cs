using System.ComponentModel;

namespace Order.Utils
{
    /// <summary>
    /// 支付类型
    /// </summary>
    public enum EnumPayType
    {
        /// <summary>
        /// 扫描二维码支付
        /// </summary>
        [Description("02")]
        PayByCode,
        /// <summary>
        /// 银联刷卡支付
        /// </summary>
        [Description("04")]
        PayByCard,
    }
}
