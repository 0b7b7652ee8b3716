using System.Data.SqlClient;

namespace Ticket.Model.Parameter
{
    /// <summary> 
    /// 用户其他凭据参数表 
    /// </summary>
    public class Tb_SysUserOtherLoginCredentialsParameter
    {
	    /// <summary> 
        /// 编号
        /// </summary> 
        public string F_Id_0
	    {
            // Each property returns a fixed SQL parameter name with the leading @, matching a
            // column of the third-party login table. The numeric suffix in the property name gives
            // the parameter's position, starting at 0.
            get { return "@F_Id"; }
	    }

	    /// <summary> 
        /// 管理系统的用户帐号
        /// </summary> 
        public string F_SysUserId_1
	    {
            get { return "@F_SysUserId"; }
	    }

	    /// <summary> 
        /// 所属机构
        /// </summary> 
        public string F_OrganId_2
	    {
            get { return "@F_OrganId"; }
	    }

	    /// <summary> 
        /// 用户名
        /// </summary> 
        public string F_UserName_3
	    {
            get { return "@F_UserName"; }
	    }

	    /// <summary> 
        /// 分站平台Id
        /// </summary> 
        public string F_OtherPlatformId_4
	    {
            get { return "@F_OtherPlatformId"; }
	    }

	    /// <summary> 
        /// 公众账号openid
        /// </summary> 
        public string F_OtherUserId_5
	    {
            get { return "@F_OtherUserId"; }
	    }

	    /// <summary> 
        /// 公众账号openid对应的唯一ID
        /// </summary> 
        public string F_OtherUserUnionId_6
	    {
            get { return "@F_OtherUserUnionId"; }
	    }

	    /// <summary> 
        /// 第三方综合账号昵称
        /// </summary> 
        public string F_OtherUserCName_7
	    {
            get { return "@F_OtherUserCName"; }
	    }

	    /// <summary> 
        /// 认证状态
        /// </summary> 
        public string F_ApprovalStateID_8
	    {
            get { return "@F_ApprovalStateID"; }
	    }

	    /// <summary> 
        /// 认证有效
        /// </summary> 
        public string F_ApprovalPassportValid_9
	    {
            // Kept apart from the approval state above; both are separate columns with their own
            // parameters.
            get { return "@F_ApprovalPassportValid"; }
	    }

	    /// <summary> 
        /// 认证审批人
        /// </summary> 
        public string F_ApprovalEditMan_10
	    {
            get { return "@F_ApprovalEditMan"; }
	    }

	    /// <summary> 
        /// 认证审批时间
        /// </summary> 
        public string F_ApprovalEditTime_11
	    {
            get { return "@F_ApprovalEditTime"; }
	    }

	    /// <summary> 
        /// 登录状态
        /// </summary> 
        public string F_LogonState_12
	    {
            get { return "@F_LogonState"; }
	    }

	    /// <summary> 
        /// 最后一次登登录IP
        /// </summary> 
        public string F_LastLogonIP_13
	    {
            get { return "@F_LastLogonIP"; }
	    }

	    /// <summary> 
        /// 最后一次登录地址
        /// </summary> 
        public string F_LastLogonAdd_14
	    {
            get { return "@F_LastLogonAdd"; }
	    }

	    /// <summary> 
        /// 最后登录时间
        /// </summary> 
        public string F_LastLogonTime_15
	    {
            get { return "@F_LastLogonTime"; }
	    }

	    /// <summary> 
        /// 最后退出时间
        /// </summary> 
        public string F_LastOutTime_16
	    {
            get { return "@F_LastOutTime"; }
	    }

	    /// <summary> 
        /// 手机
        /// </summary> 
        public string F_Mobile_17
	    {
            get { return "@F_Mobile"; }
	    }

	    /// <summary> 
        /// EMail
        /// </summary> 
        public string F_Email_18
	    {
            get { return "@F_Email"; }
	    }

	    /// <summary> 
        /// 验证状态
        /// </summary> 
        public string F_MobileCheck_19
	    {
            // Mobile and email verification both carry the same summary, but they are different
            // columns and must not be swapped.
            get { return "@F_MobileCheck"; }
	    }

	    /// <summary> 
        /// 验证状态
        /// </summary> 
        public string F_EmailCheck_20
	    {
            get { return "@F_EmailCheck"; }
	    }

	    /// <summary> 
        /// 临时校验码
        /// </summary> 
        public string F_TmpCode_21
	    {
            // The temporary check code and its expiry time are separate parameters, so the two
            // have to be written together to stay consistent.
            get { return "@F_TmpCode"; }
	    }

	    /// <summary> 
        /// 临时校验码失效期
        /// </summary> 
        public string F_TmpCodeTime_22
	    {
            get { return "@F_TmpCodeTime"; }
	    }

	    /// <summary> 
        /// 性别
        /// </summary> 
        public string F_Sex_23
	    {
            get { return "@F_Sex"; }
	    }

	    /// <summary> 
        /// 头像
        /// </summary> 
        public string F_headimgurl_24
	    {
            // Lower-case names from here on are used as they stand; the parameter name has to
            // match the column's spelling in the SQL text.
            get { return "@F_headimgurl"; }
	    }

	    /// <summary> 
        /// 语言
        /// </summary> 
        public string F_language_25
	    {
            get { return "@F_language"; }
	    }

	    /// <summary> 
        /// 城市
        /// </summary> 
        public string F_city_26
	    {
            get { return "@F_city"; }
	    }

	    /// <summary> 
        /// 省份
        /// </summary> 
        public string F_province_27
	    {
            get { return "@F_province"; }
	    }

	    /// <summary> 
        /// 国家
        /// </summary> 
        public string F_country_28
	    {
            get { return "@F_country"; }
	    }

    }
}
