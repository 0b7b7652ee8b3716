// Stand-in for the gateway server's ModifyPwd call (frmModifyPassword of 002, action
// fw.modifypassword). The call carries the signed-in user's name and current password like every
// call, so MessageHandlers has already checked the old password; the new password comes as the
// call's object and is written to that user's F_Password in Tb_SysUser.
using Global.Common.Model;

namespace GateWayServer
{
    public class PasswordHandler
    {
        public PasswordHandler(TableStore store, MessageHandlers messages)
        {
            messages.Register(EnumActionId.ModifyPwd.ToString(), call =>
            {
                call.User["F_Password"] = call.Request.BizObject as string;
                store.Changed(call.User.Table);
                return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, null);
            });
        }
    }
}
