using System;
namespace PaymentCenter.Model
{
    /// <summary>
    /// 扫描二维码返回总累对象
    /// </summary>
    public class ScanQrcodeResults
    {
        /// <summary>
        /// 是否返回成功
        /// </summary>
        public bool isSucceed;
        
        /// <summary>
        /// 返回的消息，详细说明API的执行情况
        /// </summary>
        public string message;

        /// <summary>
        /// 状态码，扫描和生产二维码使用"SUCCESS/FAIL"，查询使用状态码定义
        ///  等同于  result_code 
        /// </summary>
        public string code = "-1";

        /// <summary>
        ///  实际付款金额，指的是现金部分，等同于 cash_fee 
        /// </summary>
        public decimal paymoney = 0;

        /// <summary>
        /// 支付时间，等同于 time_end
        /// </summary>
        public DateTime paytime =  DateTime.Now;

        /// <summary>
        /// 因优惠而产生的手续费金额
        /// </summary>
        public decimal discountmoney = 0;

        /// <summary>
        /// 支付方式，具体参照支付方式表
        /// </summary>
        public string paytype;
    }

    /// <summary>
    /// 查询二维码支付状态返回总累对象
    /// </summary>
    public class QueryQrcodeStatusResults
    {
        /// <summary>
        /// 是否返回成功
        /// </summary>
        public bool isSucceed;

        /// <summary>
        /// 返回的消息，详细说明API的执行情况
        /// </summary>
        public string message;

        /// <summary>
        /// 状态码，扫描和生产二维码使用"SUCCESS/FAIL"，查询使用状态码定义
        ///  等同于  result_code 
        /// </summary>
        public string code = "-1";

        /// <summary>
        /// 实际付款金额，指的是现金部分，等同于 cash_fee 
        /// </summary>
        public decimal paymoney = 0;

        /// <summary>
        /// 支付时间，等同于 time_end
        /// </summary>
        public DateTime paytime = DateTime.Now;

        /// <summary>
        /// 因优惠而产生的手续费金额
        /// </summary>
        public decimal discountmoney = 0;

        /// <summary>
        /// 支付类别ID(扫码)
        /// </summary>
        public int payid = 0;

        /// <summary>
        /// 支付平台ID，参照支付平台表(扫码)
        /// </summary>
        public int paymentid = 0;
    }
}
