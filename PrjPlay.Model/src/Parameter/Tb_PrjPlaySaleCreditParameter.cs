/*
 * Supplies the eight parameter names for the sale-credit table, each an at sign followed by the
 * column name the property is called after, ordered by the trailing numbers 0 to 7 from F_Id to
 * F_EditDate. The getters return constants, so an instance carries no state and every instance
 * gives the same strings.
 */
namespace PrjPlay.Model.Parameter
{
    /// <summary>
    /// 业务销售code转换信用分政策大类：一渠道--每一场次上次渠道模板；二客户等级--每一场次每一级别没人上传；三信用分归类--
    /// </summary>
    public class Tb_PrjPlaySaleCreditParameter
    {
        public Tb_PrjPlaySaleCreditParameter() { }

        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
        public string F_PrjPlayId_1
        {
            get { return "@F_PrjPlayId"; }
        }
        public string F_SaleCreditCodeId_2
        {
            get { return "@F_SaleCreditCodeId"; }
        }
        public string F_TypeId_3
        {
            get { return "@F_TypeId"; }
        }
        public string F_OrganId_4
        {
            get { return "@F_OrganId"; }
        }
        public string F_User_5
        {
            get { return "@F_User"; }
        }
        public string F_EditUser_6
        {
            get { return "@F_EditUser"; }
        }
        public string F_EditDate_7
        {
            get { return "@F_EditDate"; }
        }
    }
}
