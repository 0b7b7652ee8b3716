namespace AlvaTor.Client.Proxy
{
    /// <summary>
    /// 打印记录: how often an order item was printed (the print-count table of the GetInfoPrint replies).
    /// </summary>
    public class TicketPrintLog
    {
        public int F_OrderItemId { get; set; }

        public int F_PrintCount { get; set; }
    }
}
