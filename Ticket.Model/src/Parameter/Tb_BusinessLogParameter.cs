namespace Ticket.Model.Parameter
{
    /// <summary>
    /// 业务请求日志
    /// </summary>
    public class Tb_BusinessLogParameter
    {
        /// <summary>
        /// F_Id
        /// </summary>
        public string F_Id_0
        {
            // The returned text includes the "@" prefix and must match the SQL placeholder
            // exactly.
            get { return "@F_Id"; }
        }

        /// <summary>
        /// F_UserName
        /// </summary>
        public string F_UserName_1
        {
            get { return "@F_UserName"; }
        }

        /// <summary>
        /// F_Business
        /// </summary>
        public string F_Business_2
        {
            get { return "@F_Business"; }
        }

        /// <summary>
        /// F_BusinessOut
        /// </summary>
        public string F_BusinessOut_3
        {
            get { return "@F_BusinessOut"; }
        }

        /// <summary>
        /// F_Location
        /// </summary>
        public string F_Location_4
        {
            get { return "@F_Location"; }
        }

        /// <summary>
        /// F_Version
        /// </summary>
        public string F_Version_5
        {
            get { return "@F_Version"; }
        }

        /// <summary>
        /// F_PoolId
        /// </summary>
        public string F_PoolId_6
        {
            get { return "@F_PoolId"; }
        }

        /// <summary>
        /// F_IsSuccess
        /// </summary>
        public string F_IsSuccess_7
        {
            get { return "@F_IsSuccess"; }
        }

        /// <summary>
        /// F_BussType
        /// </summary>
        public string F_BussType_8
        {
            // The placeholder is spelled "F_BussType", with a double "s". Keep that spelling,
            // because it must match the SQL as written.
            get { return "@F_BussType"; }
        }

        /// <summary>
        /// F_CreateDate
        /// </summary>
        public string F_CreateDate_9
        {
            get { return "@F_CreateDate"; }
        }

        /// <summary>
        /// F_PrjPlayId
        /// </summary>
        public string F_PrjPlayId_10
        {
            // F_PrjPlayId is also used by the flow-control parameters. Only the placeholder text
            // is shared between the two.
            get { return "@F_PrjPlayId"; }
        }

        /// <summary>
        /// 业务请求日志 构造方法
        /// </summary>
        public Tb_BusinessLogParameter()
        {

        }

    }
}
