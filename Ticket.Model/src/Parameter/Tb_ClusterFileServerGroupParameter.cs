namespace Ticket.Model.Parameter
{
    /// <summary>
    /// 分布式文件服务器分组表类
    /// </summary>
    /// <history>
    /// 2016-5-10 19:48:55&nbsp;&nbsp;&nbsp;&nbsp;
    /// </history>
    public class Tb_ClusterFileServerGroupParameter
    {
        #region 构造
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_ClusterFileServerGroupParameter()
        {
            // Holds no state; the properties return constant parameter names.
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
        /// F_Name
        /// </summary>
        public string F_Name_1
        {
            get { return "@F_Name"; }
        }
        /// <summary>
        /// F_OrgId
        /// </summary>
        public string F_OrgId_2
        {
            get { return "@F_OrgId"; }
        }
        /// <summary>
        /// F_StateID
        /// </summary>
        public string F_StateID_3
        {
            // The capital "ID" in F_StateID differs from the "Id" used elsewhere; the literal must
            // match the name used in the SQL text.
            get { return "@F_StateID"; }
        }
        /// <summary>
        /// F_CreateDate
        /// </summary>
        public string F_CreateDate_4
        {
            get { return "@F_CreateDate"; }
        }
        /// <summary>
        /// F_CreateUser
        /// </summary>
        public string F_CreateUser_5
        {
            get { return "@F_CreateUser"; }
        }
        #endregion
    }
}
