/*
 * Returns fixed @-prefixed parameter names for the five login-log fields, F_Id through
 * F_LogoutTime, numbered 0 to 4 in declaration order, and holds no state.
 */
namespace Ticket.Model.Parameter
{
    public class Tb_SysLoginLogParameter
    {
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
            public string F_SysUserName_1
        {
            get { return "@F_SysUserName"; }
        }
            public string F_IP_2
        {
            get { return "@F_IP"; }
        }
            public string F_LoginTime_3
        {
            get { return "@F_LoginTime"; }
        }
            public string F_LogoutTime_4
        {
            get { return "@F_LogoutTime"; }
        }
    }
}
