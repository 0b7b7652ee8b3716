/*
 * Supplies fixed parameter names: each read-only property returns its column name with an @
 * prefix, such as "@F_RoleName". The trailing number in a property name counts declaration order
 * from 0 and is left out of the string.
 */
namespace Ticket.Model.Parameter
{
    public class Tb_SysRoleParameter
    {
        public string F_Id_0
        {
            get{ return "@F_Id"; }
        }
        public string F_RoleId_1
        {
            get{ return "@F_RoleId"; }
        }
        public string F_RoleName_2
        {
            get{ return "@F_RoleName"; }
        }
        public string F_Desc_3
        {
            get{ return "@F_Desc"; }
        }
        public string F_EditStateId_4
        {
            get{ return "@F_EditStateId"; }
        }
        public string F_EditMan_5
        {
            get{ return "@F_EditMan"; }
        }
        public string F_EditTime_6
        {
            get{ return "@F_EditTime"; }
        }
        public string F_OrganId_7
        {
            get{ return "@F_OrganId"; }
        }
    }
}
