/*
 * Supplies, as read-only string properties, the SQL parameter names for the ten columns F_Id
 * through F_EditTime. Each name is the column name prefixed with @. The numeric suffix on each
 * property gives the column's position, from 0 to 9.
 */
namespace Ticket.Model.Parameter
{
    public class Tb_SysOrganPropertyParameter
    {
        #region 成员变量
        public string F_Id_0 { get { return "@F_Id"; } }
        public string F_OrganId_1 { get { return "@F_OrganId"; } }
        public string F_TypeCodeId_2 { get { return "@F_TypeCodeId"; } }
        public string F_CodeId_3 { get { return "@F_CodeId"; } }
        public string F_Value_4 { get { return "@F_Value"; } }
        public string F_Ver_5 { get { return "@F_Ver"; } }
        public string F_EndDate_6 { get { return "@F_EndDate"; } }
        public string F_EditStateId_7 { get { return "@F_EditStateId"; } }
        public string F_EditMan_8 { get { return "@F_EditMan"; } }
        public string F_EditTime_9 { get { return "@F_EditTime"; } }
        #endregion
        #region 构造函数 
        public Tb_SysOrganPropertyParameter() { }
        #endregion
    }
}
