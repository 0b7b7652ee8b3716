/*
 * Gathers named string constants for common action ids and function codes, so callers refer to
 * them by name rather than by literal. The classes hold only const fields. C# copies a const value
 * into every assembly that uses it at build time, so changing a value here has no effect on a
 * caller until that caller is rebuilt.
 */
using System;

namespace Global.Common.Model
{
    #region 常用/系统功能 Action/FunctionId
    /// <summary>
    /// Action ids come in two styles. Some are dotted lower-case keys such as common.homepage or
    /// fw.modifypassword. Others are fw.-prefixed names ending in Command, whose summaries repeat
    /// the value itself. The values are case-sensitive as written, so a differently cased spelling
    /// would not match under ordinal comparison.
    /// </summary>
    public class ActionsConfig
    {
        #region action
        /// <summary>
        /// 框架·首页
        /// </summary>
        public const string FRAMEWORK_HOMEPAGE_ACTION = "common.homepage";
        /// <summary>
        /// 框架·首页(查询)
        /// </summary>
        public const string FRAMEWORK_HOMEPAGE_QUERY_ACTION = "common.homepage.query";
        /// <summary>
        /// 常用ActionId·Gis搜索
        /// </summary>
        public const string FRAMEWORK_GISSEARCHBOX_ACTION = "common.GisSearchBox";
        /// <summary>
        /// 系统.功能.系统公告Action
        /// </summary>
        public const string FRAMEWORK_SYSPLACARDBOX_ACTION = "common.sysplacardbox";
        /// <summary>
        /// 常用ActionId·更新Client程序中DB
        /// </summary>
        public const string FRAMEWORK_AUTOUPDATE_ACTION = "common.autoupdate";
        /// <summary>
        /// 框架级,常用ActionId·打印设置
        /// </summary>
        public const string FRAMEWORK_PRINTERSET_ACTION = "common.printerset";
        /// <summary>
        /// 框架级,常用ActionId·银联POS设置
        /// </summary>
        public const string FRAMEWORK_UNIONPAYPOS_ACTION = "common.unionpayposset";
        /// <summary>
        /// 框架级,常用ActionId·屏幕校准
        /// </summary>
        public const string FRAMEWORK_SCREENCALIBRATION_ACTION = "common.screencalibration";

        /// <summary>
        /// 常用ActionId·修改用户密码
        /// </summary>
        public const string FRAMEWORK_MODIFYPASSWORD_ACTION = "fw.modifypassword";

        /// <summary>
        ///  fw.system.GeneralQueryCommand
        /// </summary>
        public const string FW_SYSTEM_GENERALQUERY_ACTIONID = "fw.system.GeneralQueryCommand";
        /// <summary>
        /// fw.sysset.SetSysParamCommand
        /// </summary>
        public const string FW_SYSSET_SETSYSPARAM_ACTIONID = "fw.sysset.SetSysParamCommand";
        /// <summary>
        /// fw.system.LoginCommand
        /// </summary>
        public const string FW_SYSTEM_LOGIN_ACTIONID = "fw.system.LoginCommand";
        /// <summary>
        /// fw.system.ModifyPwdCommand
        /// </summary>
        public const string FW_SYSTEM_MODIFYPWD_ACTIONID = "fw.system.ModifyPwdCommand";

        /// <summary>
        /// fw.alter.DoListCommand
        /// </summary>
        public const string FW_ALTER_DOLIST_ACTIONID = "fw.alter.DoListCommand";
        #endregion
    }
    /// <summary>
    /// Function codes share stems with the action ids above; for example, FW_ALTER_DOLIST sits
    /// beside FW_ALTER_DOLIST_ACTIONID. The strings still differ in case and suffix, so one set
    /// cannot be used in place of the other.
    /// </summary>
    public class FuncCodesConfig
    {
        /// <summary>
        /// fw.funcode.null
        /// </summary>
        public const string FW_FUNCODE_NULL = "fw.funcode.null";
        /// <summary>
        /// fw.sysset.setsysparam.getinfo
        /// </summary>
        public const string FW_SYSSET_SETSYSPARAM_GETINFO = "fw.sysset.setsysparam.getinfo";
        /// <summary>
        /// fw.sysset.setsysparam.getuserparm
        /// </summary>
        public const string FW_SYSSET_SETSYSPARAM_GETUSERPARM = "fw.sysset.setsysparam.getuserparm";
        /// <summary>
        /// fw.alter.dolist
        /// </summary>
        public const string FW_ALTER_DOLIST = "fw.alter.dolist";
        
    }
    #endregion
}
