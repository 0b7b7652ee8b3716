/*
 * Supplies the nine parameter names for the price-group table, F_Id through F_EditTime under
 * suffixes 0 to 8, each returned as a constant at-sign string. F_PriceGradeIdStr is only a name
 * here, and nothing in this class shapes or checks the value bound to it.
 */
namespace PrjPlay.Model.Parameter
{
    /// <summary>
    /// 价位组合
    /// </summary>
    public class Tb_PrjPriceGroupParameter
    {
        public Tb_PrjPriceGroupParameter() { }

        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
        public string F_GroupName_1
        {
            get { return "@F_GroupName"; }
        }
        public string F_PrjPlayId_2
        {
            get { return "@F_PrjPlayId"; }
        }
        public string F_PriceGradeIdStr_3
        {
            get { return "@F_PriceGradeIdStr"; }
        }
        public string F_OrderId_4
        {
            get { return "@F_OrderId"; }
        }
        public string F_Color_5
        {
            get { return "@F_Color"; }
        }
        public string F_EditStateId_6
        {
            get { return "@F_EditStateId"; }
        }
        public string F_EditMan_7
        {
            get { return "@F_EditMan"; }
        }
        public string F_EditTime_8
        {
            get { return "@F_EditTime"; }
        }
    }
}
