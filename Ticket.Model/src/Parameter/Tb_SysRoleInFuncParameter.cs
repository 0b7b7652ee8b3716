namespace Ticket.Model.Parameter
{
    /// <summary>
    /// 角色权限表类
    /// </summary>
    /// <history>
    /// 2012-09-30 04:51:45  
    /// </history>
    public class Tb_SysRoleInFuncParameter
    {
        #region 构造
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_SysRoleInFuncParameter()
        {
            // Holds no state; the getters return three constant parameter names.
            ;
        }
        #endregion
        #region 属性
        /// <summary>
        /// F_Id
        /// </summary>
        public string F_Id_0
        {
            // The suffix in each property name gives its position, 0 to 2, matching the row's id,
            // role and function columns.
            get { return "@F_Id"; }
        }
        /// <summary>
        /// F_RoleId
        /// </summary>
        public string F_RoleId_1
        {
            get { return "@F_RoleId"; }
        }
        /// <summary>
        /// F_FuncId
        /// </summary>
        public string F_FuncId_2
        {
            get { return "@F_FuncId"; }
        }
        #endregion
    }
}
