/*
 * Supplies fixed parameter names for eleven columns: each read-only property returns the column
 * name with an @ prefix and holds no state, so any instance gives the same strings.
 */
namespace Ticket.Model.Parameter
{
    public class Tb_SysTaskRuningStatusParameter
    {
        public string F_Id_0
        {
            get{ return "@F_Id"; }
        }
        public string F_Name_1
        {
            get{ return "@F_Name"; }
        }
        public string F_Type_2
        {
            get{ return "@F_Type"; }
        }
        public string F_IP_3
        {
            get{ return "@F_IP"; }
        }
        public string F_RuningStatus_4
        {
            get{ return "@F_RuningStatus"; }
        }
        public string F_RuningDesc_5
        {
            get{ return "@F_RuningDesc"; }
        }
        public string F_RuningTime_6
        {
            get{ return "@F_RuningTime"; }
        }
        public string F_RunTarget_7
        {
            get{ return "@F_RunTarget"; }
        }
        public string F_EditStateId_8
        {
            get{ return "@F_EditStateId"; }
        }
        public string F_EditMan_9
        {
            get{ return "@F_EditMan"; }
        }
        public string F_EditTime_10
        {
            get{ return "@F_EditTime"; }
        }
    }
}
