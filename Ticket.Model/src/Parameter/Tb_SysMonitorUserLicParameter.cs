namespace Ticket.Model.Parameter
{
    /// <summary>
    /// 主账户监控权限表类
    /// </summary>
    /// <history>
    /// 2014/6/17 9:18:34&nbsp;&nbsp;&nbsp;&nbsp;
    /// </history>
    public class Tb_SysMonitorUserLicParameter
    {
        #region 构造
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_SysMonitorUserLicParameter()
        {
            // Holds no state; the getters return constant parameter names.
            ;
        }
        #endregion
        #region 属性
        /// <summary>
        /// F_Id
        /// </summary>
        public string F_Id_0
        {
            // The suffix on each property name is its position in the parameter list, 0 to 8 here.
            get { return "@F_Id"; }
        }
        /// <summary>
        /// F_OrganId
        /// </summary>
        public string F_OrganId_1
        {
            get { return "@F_OrganId"; }
        }
        /// <summary>
        /// F_UserName
        /// </summary>
        public string F_UserName_2
        {
            get { return "@F_UserName"; }
        }
        /// <summary>
        /// F_LicOrganIds
        /// </summary>
        public string F_LicOrganIds_3
        {
            // Only a name string is returned; what the SQL binds to @F_LicOrganIds and
            // @F_LicUserNames is set by the caller.
            get { return "@F_LicOrganIds"; }
        }
        /// <summary>
        /// F_LicUserNames
        /// </summary>
        public string F_LicUserNames_4
        {
            get { return "@F_LicUserNames"; }
        }
        /// <summary>
        /// F_LicTypeId
        /// </summary>
        public string F_LicTypeId_5
        {
            get { return "@F_LicTypeId"; }
        }
        /// <summary>
        /// F_EditStateId
        /// </summary>
        public string F_EditStateId_6
        {
            get { return "@F_EditStateId"; }
        }
        /// <summary>
        /// F_EditMan
        /// </summary>
        public string F_EditMan_7
        {
            get { return "@F_EditMan"; }
        }
        /// <summary>
        /// F_EditTime
        /// </summary>
        public string F_EditTime_8
        {
            get { return "@F_EditTime"; }
        }
        #endregion
    }
}
