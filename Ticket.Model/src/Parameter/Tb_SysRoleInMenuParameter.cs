using System.Data.SqlClient;

namespace Ticket.Model.Parameter
{
    /// <summary> 
    /// 角色可看可用菜单表参数表 
    /// </summary>
    public class Tb_SysRoleInMenuParameter
    {
	    /// <summary> 
        /// 编号
        /// </summary> 
        public string F_Id_0
	    {
            // Parameter names for the role-to-menu link; the suffix gives the order, starting at 0
            // with the id.
            get { return "@F_Id"; }
	    }

	    /// <summary> 
        /// 菜单编号
        /// </summary> 
        public string F_MenuId_1
	    {
            get { return "@F_MenuId"; }
	    }

	    /// <summary> 
        /// 角色编号
        /// </summary> 
        public string F_RoleId_2
	    {
            get { return "@F_RoleId"; }
	    }

    }
}
