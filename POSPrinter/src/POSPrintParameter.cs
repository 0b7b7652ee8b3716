namespace POSPrinter
{
    /// <summary>
    /// Each property returns the placeholder token exactly as it appears in template text, with '#'
    /// on both sides. Print matches these strings as dictionary keys, so a token changed here must
    /// also change in the templates and in the caller's item dictionary.
    /// </summary>
    public class POSPrintParameter
    {
        /// <summary>
        /// 项目ID
        /// </summary>
        public string prjpaly => @"#prjpaly#";

        /// <summary>
        /// 演出项目日期
        /// </summary>
        public string prjpalyperformdate => @"#prjpalyperformdate#";

        /// <summary>
        /// 票种名称//
        /// </summary>
        public string countsname => @"#countsname#";

        /// <summary>
        /// 组织机构ID
        /// </summary>
        public string saleorganid => @"#saleorganid#";

        /// <summary>
        /// 销售时间
        /// </summary>
        public string saletime => @"#saletime#";

        /// <summary>
        /// 检票人
        /// </summary>
        public string checkaccount => @"#checkaccount#";

        /// <summary>
        /// 检票机构ID
        /// </summary>
        public string checkorganid => @"#checkorganid#";

        /// <summary>
        /// 检票时间
        /// </summary>
        public string checktime => @"#checktime#";

        /// <summary>
        /// 订单号//
        /// </summary>
        public string orderno => @"#orderno#";

        /// <summary>
        /// The returned token must keep the "#name#" shape; the text pass in the engine strips any
        /// leftover "#...#" pair, so a token without both markers would be printed literally when
        /// no value is supplied.
        /// </summary>
        public string policy => @"#policy#";

        /// <summary>
        /// 票编码//
        /// </summary>
        public string tiketno => @"#tiketno#";

        /// <summary>
        /// 座位号
        /// </summary>
        public string seat => @"#seat#";

        /// <summary>
        /// 票条码/
        /// </summary>
        public string ticketbarcode => @"#ticketbarcode#";

        /// <summary>
        /// 票面价格//
        /// </summary>
        public string price => @"#price#";

        /// <summary>
        /// 票种名称//
        /// </summary>
        public string pricename => @"#pricename#";

        /// <summary>
        /// /订单项总张数//
        /// </summary>
        public string orderitemcount => @"#orderitemcount#";

        /// <summary>
        /// 订单张数//
        /// </summary>
        public string count => @"#count#";

        /// <summary>
        /// 票已使用张数//
        /// </summary>
        public string usecount => @"#usecount#";

        /// <summary>
        /// 预订人/取票人手机/
        /// </summary>
        public string ordermobile => @"#ordermobile#";

        /// <summary>
        /// 订单总金额//
        /// </summary>
        public string ordertotalsalemoney => @"#ordertotalsalemoney#";

        /// <summary>
        /// 订单支付金额
        /// </summary>
        public string ordertotalpaymoney => @"#ordertotalpaymoney#";

        /// <summary>
        /// 支付方式//
        /// </summary>
        public string payname => @"#payname#";

        /// <summary>
        /// 发票地址(票已打印次数)/
        /// </summary>
        public string orderinviceurl => @"#orderinviceurl#";

        /// <summary>
        /// 支付二维码条码url//
        /// </summary>
        public string weixinqrurl => @"#weixinqrurl#";

        /// <summary>
        /// 场馆名称//
        /// </summary>
        public string organname => @"#organname#";

        /// <summary>
        /// 场馆联系电话
        /// </summary>
        public string organphone => @"#organphone#";

        /// <summary>
        /// 场馆logo
        /// </summary>
        public string organlogo => @"#organlogo#";

        /// <summary>
        /// 姓名列表
        /// </summary>
        public string buyerList => @"#buyerList#";

        /// <summary>
        /// 身份证号码列表
        /// </summary>
        public string idcardList => @"#idcardList#";

        /// <summary>
        /// 消息类型
        /// </summary>
        public string msgtype => @"#msgtype#";

        /// <summary>
        /// 订单打印消息
        /// </summary>
        public string msg => @"#msg#";

        /// <summary>
        /// 打印人
        /// </summary>
        public string printuser => @"#printuser#";

        /// <summary>
        /// 打印时间
        /// </summary>
        public string printtime => @"#printtime#";

        /// <summary>
        /// 会员ID
        /// </summary>
        public string memberid => @"#memberid#";

        /// <summary>
        /// 会员手机
        /// </summary>
        public string membermoble => @"#membermoble#";
    }
}
