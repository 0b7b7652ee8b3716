using System;

namespace Order.Model
{
    /// <summary>
    /// This is a plain serializable holder. All strings default to null, and the two byte codes
    /// default to 0. Lowercase property names are part of its serialized shape, so renaming changes
    /// that shape.
    /// </summary>
    [Serializable]
    public class Invoice
    {
        /// <summary>
        /// 发票抬头
        /// </summary>
        public string title { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string taxno { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string add { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string phone { get; set; }
        /// <summary>
        /// 开户银行
        /// </summary>
        public string bank { get; set; }
        /// <summary>
        /// 银行帐户
        /// </summary>
        public string bankno { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string email { get; set; }
        /// <summary>
        /// 收票手机号
        /// </summary>
        public string mobile { get; set; }
        /// <summary>
        /// 发票类型
        /// </summary>
        public byte typeid { get; set; }
        /// <summary>
        /// 发票网络类型
        /// </summary>
        public byte vatid { get; set; }
    }
}
