/*
 * Plain serializable carriers for one order payment. PayInfo holds the order, who and where it was
 * paid, the state to set, the totals, the payer's raw content and two lists: PayDetail rows with
 * an amount per payment method, and DiscountDetail rows with no fields. The types hold no logic.
 * The string properties start empty, PayTime starts at construction time, and both lists start
 * null until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace Order.Model
{
    /// <summary>
    /// 订单支付信息：网店/电商支付结果回写订单时交给订单引擎（Tb_Order_Engine.OrderPayNoticeStatus）与网关的支付内容。
    /// </summary>
    [Serializable]
    public class PayInfo
    {
        /// <summary>订单Id</summary>
        public int F_OrderId { get; set; }
        /// <summary>付款方式</summary>
        public byte F_PaymentId { get; set; }
        public int F_PrjPlayId { get; set; }
        public int F_SaleOrganId { get; set; }
        /// <summary>
        /// Starts empty rather than null, like the other strings here, so readers need no null
        /// check unless a caller assigns null.
        /// </summary>
        public string F_SaleUser { get; set; } = string.Empty;
        /// <summary>支付后订单要置的状态（见 Enum.EnumOrderState）</summary>
        public byte F_StateId { get; set; }
        /// <summary>支付结果状态（见 Enum.EnumOrderState）</summary>
        public int PayStateId { get; set; }
        /// <summary>是否电子票</summary>
        public bool isETicket { get; set; }
        /// <summary>是否座位票：-1 未知</summary>
        public int isSeat { get; set; }
        public string desc { get; set; } = string.Empty;
        /// <summary>订单支付总额</summary>
        public decimal OrderPayTotalMoney { get; set; }
        /// <summary>支付接口账号</summary>
        public string PayApiAccount { get; set; } = string.Empty;
        /// <summary>支付内容（支付方回传的原文）</summary>
        public string PayContent { get; set; } = string.Empty;
        public int PayEditOrganId { get; set; }
        public string PayEditUser { get; set; } = string.Empty;
        public int PayOrganId { get; set; }
        public int PayOrganPayId { get; set; }
        /// <summary>
        /// Local time when the object was built, unless the caller sets the real payment time.
        /// </summary>
        public DateTime PayTime { get; set; } = DateTime.Now;
        public int PayWebOrganId { get; set; }
        /// <summary>使用预付款</summary>
        public decimal UseAdvance { get; set; }
        /// <summary>代金券金额</summary>
        public decimal VoucherMoney { get; set; }
        /// <summary>补贴金额</summary>
        public decimal SubsidyMoney { get; set; }
        /// <summary>各付款方式的支付明细</summary>
        public List<PayDetail> PayDetailList { get; set; }
        /// <summary>优惠明细</summary>
        public List<DiscountDetail> DiscountDetailList { get; set; }
    }

    /// <summary>
    /// 支付明细：一种付款方式付了多少。
    /// </summary>
    [Serializable]
    public class PayDetail
    {
        /// <summary>付款方式</summary>
        public int PayId { get; set; }
        /// <summary>
        /// Amount paid with the method named by PayId.
        /// </summary>
        public decimal PayMoney { get; set; }
    }

    /// <summary>
    /// 优惠明细（调用方只建空列表）。
    /// </summary>
    [Serializable]
    public class DiscountDetail
    {
    }
}
