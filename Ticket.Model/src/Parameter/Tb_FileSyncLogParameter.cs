namespace Ticket.Model.Parameter
{
    /// <summary>
    /// Tb_FileSyncLog参数化方法
    /// </summary>
    public class Tb_FileSyncLogParameter
    {
        /// <summary>
        /// F_Id
        /// </summary>
        public string F_Id_0
        {
            // The returned text includes the "@" prefix and must match the SQL placeholder
            // exactly. The numeric suffix only gives the property's position.
            get { return "@F_Id"; }
        }

        /// <summary>
        /// F_OrgId
        /// </summary>
        public string F_OrgId_1
        {
            // The placeholder here is "@F_OrgId", not "@F_OrganId" as in other classes. Code
            // shared across these classes must not assume the same name.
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
            // The casing of "@F_Ip" differs from "@F_IP" in the flow-control parameters. Copy the
            // text exactly as it appears here.
            get { return "@F_Ip"; }
        }

        /// <summary>
        /// F_SyncFileId
        /// </summary>
        public string F_SyncFileId_5
        {
            get { return "@F_SyncFileId"; }
        }

        /// <summary>
        /// F_SyncDate
        /// </summary>
        public string F_SyncDate_6
        {
            get { return "@F_SyncDate"; }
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

        /// <summary>
        /// Tb_FileSyncLog参数化 构造方法
        /// </summary>
        public Tb_FileSyncLogParameter()
        {

        }

    }
}
