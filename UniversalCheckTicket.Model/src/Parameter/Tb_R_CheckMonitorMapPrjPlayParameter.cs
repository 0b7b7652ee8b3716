/*
 * Provides "@"-prefixed parameter names for the six columns that Tb_R_CheckMonitorMapPrjPlay
 * reads, indexed 0 to 5, e.g. F_EditTime_5 returns "@F_EditTime".
 */
namespace UniversalCheckTicket.Model.Parameter
{
    public class Tb_R_CheckMonitorMapPrjPlayParameter
    {
        public string F_Id_0 { get { return "@F_Id"; } }
        public string F_CheckMonitorMapId_1 { get { return "@F_CheckMonitorMapId"; } }
        public string F_PrjPlayId_2 { get { return "@F_PrjPlayId"; } }
        public string F_EditStateId_3 { get { return "@F_EditStateId"; } }
        public string F_EditMan_4 { get { return "@F_EditMan"; } }
        public string F_EditTime_5 { get { return "@F_EditTime"; } }
    }
}
