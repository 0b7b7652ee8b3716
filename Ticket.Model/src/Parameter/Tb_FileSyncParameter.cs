namespace Ticket.Model.Parameter
{
    /// <summary>
    /// 文件同步历史表类
    /// </summary>
    /// <history>
    /// 2016-5-10 21:11:56&nbsp;&nbsp;&nbsp;&nbsp;
    /// </history>
    public class Tb_FileSyncParameter
    {
        #region 构造
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_FileSyncParameter()
        {
            // Holds no state; every instance returns the same constant parameter names.
            ;
        }
        #endregion
        #region 属性
        /// <summary>
        /// F_Id
        /// </summary>
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
        /// <summary>
        /// F_OrgId
        /// </summary>
        public string F_OrgId_1
        {
            // This table names its organization column F_OrgId, not F_OrganId as some other tables
            // do, so the two are not interchangeable in SQL.
            get { return "@F_OrgId"; }
        }
        /// <summary>
        /// F_ServerGroupId
        /// </summary>
        public string F_ServerGroupId_2
        {
            get { return "@F_ServerGroupId"; }
        }
        /// <summary>
        /// F_ServerId
        /// </summary>
        public string F_ServerId_3
        {
            get { return "@F_ServerId"; }
        }
        /// <summary>
        /// F_Ip
        /// </summary>
        public string F_Ip_4
        {
            get { return "@F_Ip"; }
        }
        /// <summary>
        /// F_Path
        /// </summary>
        public string F_Path_5
        {
            get { return "@F_Path"; }
        }
        /// <summary>
        /// F_SyncResult
        /// </summary>
        public string F_SyncResult_6
        {
            get { return "@F_SyncResult"; }
        }
        /// <summary>
        /// F_CreateDate
        /// </summary>
        public string F_CreateDate_7
        {
            get { return "@F_CreateDate"; }
        }
        /// <summary>
        /// F_CreateUser
        /// </summary>
        public string F_CreateUser_8
        {
            get { return "@F_CreateUser"; }
        }
        #endregion
    }
}
