/*
 * Plain data holder pairing a name with a count and a decimal money amount.
 */
namespace PrjPlay.ReportLibrary.PrjSaleTicketEntryReport
{
   public class PolicyGroupSale
    {
       public  string Name { get; set; }
       public int Count { get; set; }
       public decimal Money { get; set; }
    }
}
