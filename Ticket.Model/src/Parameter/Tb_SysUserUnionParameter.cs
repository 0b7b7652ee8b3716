/*
 * Supplies fixed parameter names for sixteen columns; each read-only property returns its column
 * name prefixed with @ and holds no state, so any instance yields the same strings. The trailing
 * number, 0 to 15, tracks declaration order and is absent from the value.
 */
namespace Ticket.Model.Parameter
{
    public class Tb_SysUserUnionParameter
    {
        public string F_Id_0
        {
            get{ return "@F_Id"; }
        }
        public string F_FId_1
        {
            get{ return "@F_FId"; }
        }
        public string F_UserName_2
        {
            get{ return "@F_UserName"; }
        }
        public string F_Mobile_3
        {
            get{ return "@F_Mobile"; }
        }
        public string F_Email_4
        {
            get{ return "@F_Email"; }
        }
        public string F_MobileCheck_5
        {
            get{ return "@F_MobileCheck"; }
        }
        public string F_EmailCheck_6
        {
            get{ return "@F_EmailCheck"; }
        }
        public string F_OtherSystemCode_7
        {
            get{ return "@F_OtherSystemCode"; }
        }
        public string F_AppID_8
        {
            get{ return "@F_AppID"; }
        }
        public string F_Passport_9
        {
            get{ return "@F_Passport"; }
        }
        public string F_PassportValid_10
        {
            get{ return "@F_PassportValid"; }
        }
        public string F_AppUrl_11
        {
            get{ return "@F_AppUrl"; }
        }
        public string F_Token_12
        {
            get{ return "@F_Token"; }
        }
        public string F_AppIp_13
        {
            get{ return "@F_AppIp"; }
        }
        public string F_TmpCode_14
        {
            get{ return "@F_TmpCode"; }
        }
        public string F_TmpCodeTime_15
        {
            get{ return "@F_TmpCodeTime"; }
        }
    }
}
