using System.ComponentModel;

namespace Order.Utils
{
    /// <summary>
    /// 交易类型
    /// </summary>
    public enum EnumPayTrans
    {
        /// <summary>
        /// 消费
        /// </summary>
        [Description("00")]
        Consumption,
        /// <summary>
        /// 补打票据
        /// </summary>
        [Description("04")]
        Reprint,
    }
}
