/*
 * Lists the "@"-prefixed parameter names for a post log row as 13 constant properties indexed 0 to
 * 12. They match, one for one, the 13 columns that Tb_OrderItemCheckInfoPostLog reads from a
 * DataRow; F_PostBackContent_12, for instance, returns "@F_PostBackContent".
 */
namespace UniversalCheckTicket.Model.Parameter
{
    public class Tb_OrderItemCheckInfoPostLogParameter
    {
        public string F_Id_0 { get { return "@F_Id"; } }
        public string F_TaskId_1 { get { return "@F_TaskId"; } }
        public string F_OrderId_2 { get { return "@F_OrderId"; } }
        public string F_OrderItemId_3 { get { return "@F_OrderItemId"; } }
        public string F_PrjPlayId_4 { get { return "@F_PrjPlayId"; } }
        public string F_PriceId_5 { get { return "@F_PriceId"; } }
        public string F_PostType_6 { get { return "@F_PostType"; } }
        public string F_PostReceiveUser_7 { get { return "@F_PostReceiveUser"; } }
        public string F_PostUrl_8 { get { return "@F_PostUrl"; } }
        public string F_PostDate_9 { get { return "@F_PostDate"; } }
        public string F_PostStateId_10 { get { return "@F_PostStateId"; } }
        public string F_PostContent_11 { get { return "@F_PostContent"; } }
        public string F_PostBackContent_12 { get { return "@F_PostBackContent"; } }
    }
}
