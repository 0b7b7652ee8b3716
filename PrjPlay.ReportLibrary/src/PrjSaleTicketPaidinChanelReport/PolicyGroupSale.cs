/*
 * Holds a name, an integer count and a decimal money amount as plain settable properties.
 */
namespace PrjPlay.ReportLibrary.PrjSaleTicketPaidinChanelReport
{
    public class PolicyGroupSale
    {
        public string Name { get; set; }
        public int Count { get; set; }
        public decimal Money { get; set; }
    }
}
