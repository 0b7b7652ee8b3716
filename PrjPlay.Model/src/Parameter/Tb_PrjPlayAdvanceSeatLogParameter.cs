/*
 * Supplies parameter names for seat-lock log rows, each an at sign followed by a column name and
 * returned as a constant. The suffixes 0 to 7 follow the same field order as
 * Tb_PrjPlayAdvanceSeatLog, from F_Id to F_EditTime.
 */
namespace PrjPlay.Model.Parameter
{
    /// <summary>
    /// 预约座位锁定摘要记录
    /// </summary>
    public class Tb_PrjPlayAdvanceSeatLogParameter
    {
        public Tb_PrjPlayAdvanceSeatLogParameter() { }

        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
        public string F_PrjPlayId_1
        {
            get { return "@F_PrjPlayId"; }
        }
        public string F_SeatId_2
        {
            get { return "@F_SeatId"; }
        }
        public string F_ReserveId_3
        {
            get { return "@F_ReserveId"; }
        }
        public string F_Desc_4
        {
            get { return "@F_Desc"; }
        }
        public string F_EditStateId_5
        {
            get { return "@F_EditStateId"; }
        }
        public string F_EditMan_6
        {
            get { return "@F_EditMan"; }
        }
        public string F_EditTime_7
        {
            get { return "@F_EditTime"; }
        }
    }
}
