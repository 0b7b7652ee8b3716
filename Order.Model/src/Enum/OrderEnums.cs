namespace Order.Model.Enum
{
    // The values follow the numbers the code compares order and item states with: 1 printed,
    // 2 and 3 the counter bookings (booking prints and cancels take 2 and 3; item state 2 is a
    // booked, not yet printed ticket), 4 paid before the pay notice, 20 left for the unpaid online
    // order the code names only by number. The names of the states come from Tb_SysBaseCode.

    /// <summary>
    /// 订单状态（Tb_Order.F_StateId）
    /// </summary>
    public enum EnumOrderState
    {
        OrderPrinted = 1,                       //已出票
        BookOrderSucc = 2,                      //预订成功
        DiscountBookOrderSucc = 3,              //折扣票预订成功
        PayBook = 4,                            //已支付预订
        PaymentCancel = 5,                      //已付款取消
        Back = 6,                               //已全单退票
        PartBack = 7,                           //部分退票
        BookRePrint = 8,                        //预订已打印
        Cancel = 9,                             //已取消
        OnlinePayWaitEticketConfirm = 10,       //线上支付成功凭证已下载
        OnlinePayWaitEticketPayResult = 11,     //线上支付成功凭证未下载
        OnlinePayOrderPrinted = 12,             //线上已支付未打印
        OnlinePayOrderWaitConfirm = 13,         //线上已支付待确认
        BookOvertime = 14,                      //预订已过期
        DiscountBookOvertime = 15,              //折扣票预订已过期
        DiscountOnlinePayOrderPrinted = 16,     //折扣线上已支付已打印
        DiscountOnlinePayOrderWaitConfirm = 17, //折扣线上已支付待确认
        OnlinePayBook = 18,                     //线上已支付预订
        DiscountBookOrderRefund = 19,           //已退票
        OrderValied = 21,                       //已核销
        OrderUnValied = 22,                     //已作废
        OrderOvertime = 23,                     //已过期
        DiscountOrderValied = 24,               //折扣票出票已核销
        BookOrderValied = 25,                   //预订成功已核销
        BookOrderUnValied = 26,                 //预订成功已作废
        BookOrderOvertime = 27,                 //预订成功已过期
        DiscountBookOrder = 28,                 //折扣票预订已打印
        DiscountBookOrderValied = 29,           //折扣票预订成功已核销
        DiscountBookOrderUnValied = 30,         //折扣票预订成功已作废
        DiscountBookOrderOvertime = 31,         //折扣票预订成功已过期
        DiscountBookOrderVerifyFail = 32,       //折扣票预订核审失败
        OrderRepeal = 33,                       //已作废（撤销）
        PayOrd = 34                             //已支付
    }

    /// <summary>
    /// 订单明细状态（Tb_OrderItem.F_StateId）
    /// </summary>
    public enum EnumOrderItemState
    {
        OrderPrinted = 1,   //已出票
        BookSucc = 2,       //预订成功（未打印）
        BookValied = 3      //预订已核销
    }

    /// <summary>
    /// 订单类型（Tb_Order.F_TypeID；柜台售票为 1）
    /// </summary>
    public enum EnumOrderType
    {
        OtherSystem = 2     //其他系统（线上）订单
    }

    /// <summary>
    /// 废票原因（Tb_OrderItemErr.F_Couse；0 订单操作取消，7 退票）
    /// </summary>
    public enum EnumOrderItemCancelType
    {
        Repeal = 8          //作废
    }

    /// <summary>
    /// 取消方式（Tb_OrderItemErr.F_CancelTypeId；1 退票）
    /// </summary>
    public enum EnumOrderCancelMode
    {
        PosCancel = 2       //POS撤销
    }

    /// <summary>
    /// 上送状态（F_PostStateId）
    /// </summary>
    public enum EnumResponseState
    {
        WaitSend = 1        //等待发送
    }
}
