namespace celerity.client.common.print
{
    /// <summary>
    /// The ticket printer slots of the printer set-up (PrinterModel.PrinterCodeId); the same
    /// numbers the full set-up form uses for its six ticket printers.
    /// </summary>
    public enum EnumTicketPrinterList
    {
        门票打印机Default = 1,
        门票打印机2 = 2,
        门票打印机3 = 3,
        门票打印机4 = 4,
        门票打印机5 = 5,
        门票打印机6 = 6
    }
}
