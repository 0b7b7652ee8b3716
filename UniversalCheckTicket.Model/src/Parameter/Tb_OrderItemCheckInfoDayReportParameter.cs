/*
 * Holds the "@"-prefixed parameter names for a daily check report row as ten constant properties,
 * numbered 0 to 9 in declaration order. The number in a property name never appears in its string,
 * so F_ReportDay_4 yields "@F_ReportDay".
 */
namespace UniversalCheckTicket.Model.Parameter
{
    public class Tb_OrderItemCheckInfoDayReportParameter
    {
        public string F_Id_0 { get { return "@F_Id"; } }
        public string F_PrjPlayId_1 { get { return "@F_PrjPlayId"; } }
        public string F_SalePolicyId_2 { get { return "@F_SalePolicyId"; } }
        public string F_PriceId_3 { get { return "@F_PriceId"; } }
        public string F_ReportDay_4 { get { return "@F_ReportDay"; } }
        public string F_EnterCount_5 { get { return "@F_EnterCount"; } }
        public string F_OutCount_6 { get { return "@F_OutCount"; } }
        public string F_CheckOrganId_7 { get { return "@F_CheckOrganId"; } }
        public string F_ClientPhysicalMediaId_8 { get { return "@F_ClientPhysicalMediaId"; } }
        public string F_ClientPhysicalMediaLincess_9 { get { return "@F_ClientPhysicalMediaLincess"; } }
    }
}
