/*
 * Supplies fixed parameter names for the user API request IP flow-control record. Each read-only
 * property returns a column name with an "@" prefix, and the number at the end of the property
 * name gives its position, from 0 to 11. The class holds no state, so every instance returns the
 * same twelve strings and any instance can be used.
 */
namespace Ticket.Model.Parameter
{
    /// <summary>
    /// 用户Api请求访问IP流量控制
    /// </summary>
    public class Tb_ServiceApiUserRequestsIPFlowParameter
    {
        /// <summary>
        /// F_Id
        /// </summary>
        public string F_Id_0
        {
            // Position 0. Every parameter class shown here returns this same "@F_Id" text from its
            // F_Id_0 property.
            get { return "@F_Id"; }
        }

        /// <summary>
        /// F_RequestsFlowControlId
        /// </summary>
        public string F_RequestsFlowControlId_1
        {
            get { return "@F_RequestsFlowControlId"; }
        }

        /// <summary>
        /// F_ServiceApiId
        /// </summary>
        public string F_ServiceApiId_2
        {
            get { return "@F_ServiceApiId"; }
        }

        /// <summary>
        /// F_LicUser
        /// </summary>
        public string F_LicUser_3
        {
            get { return "@F_LicUser"; }
        }

        /// <summary>
        /// F_OtherUserId
        /// </summary>
        public string F_OtherUserId_4
        {
            get { return "@F_OtherUserId"; }
        }

        /// <summary>
        /// F_IP
        /// </summary>
        public string F_IP_5
        {
            get { return "@F_IP"; }
        }

        /// <summary>
        /// F_Mac
        /// </summary>
        public string F_Mac_6
        {
            get { return "@F_Mac"; }
        }

        /// <summary>
        /// F_CurrentDay
        /// </summary>
        public string F_CurrentDay_7
        {
            get { return "@F_CurrentDay"; }
        }

        /// <summary>
        /// F_PrjPlayId
        /// </summary>
        public string F_PrjPlayId_8
        {
            get { return "@F_PrjPlayId"; }
        }

        /// <summary>
        /// F_CurrentDayTotalTickettCount
        /// </summary>
        public string F_CurrentDayTotalTickettCount_9
        {
            // Returns the name exactly as it is spelled here, including the double "t". Any code
            // that matches on it has to use the same spelling.
            get { return "@F_CurrentDayTotalTickettCount"; }
        }

        /// <summary>
        /// F_CurrentDayTotalOrderCount
        /// </summary>
        public string F_CurrentDayTotalOrderCount_10
        {
            get { return "@F_CurrentDayTotalOrderCount"; }
        }

        /// <summary>
        /// F_CurrentRequestCount
        /// </summary>
        public string F_CurrentRequestCount_11
        {
            // Highest position in the sequence, 11, so the suffixes run from 0 here to 11 with no
            // gaps.
            get { return "@F_CurrentRequestCount"; }
        }

        /// <summary>
        /// 用户Api请求访问IP流量控制 构造方法
        /// </summary>
        public Tb_ServiceApiUserRequestsIPFlowParameter()
        {

        }

    }
}
