/*
 * Supplies SQL Server style parameter names for a service API log row. Each read-only property
 * returns a fixed string made of "@" followed by a column name. The class holds no state, so every
 * instance gives the same answers. The 23 properties carry a numeric suffix from 0 to 22 in
 * declaration order; the suffix only orders the properties and never appears in the returned name.
 */
using System.Data.SqlClient;
using Global.Common.Model;


namespace Ticket.Model.Parameter
{
    /// <summary>
    /// The properties are instance members, so a caller needs an object even though nothing is
    /// stored per instance.
    /// </summary>
    public class Tb_ServiceApiLogParameter
    {
        public string F_Id_0
        {
            // This shows the naming rule: F_Id_0 returns "@F_Id". Only a name comes back, with no
            // value, type or size attached.
            get { return "@F_Id"; }
        }
        public string F_ServerPoolId_1
        {
            get { return "@F_ServerPoolId"; }
        }
        public string F_PrjPlayId_2
        {
            get { return "@F_PrjPlayId"; }
        }
        public string F_OrganId_3
        {
            get { return "@F_OrganId"; }
        }
        public string F_UserName_4
        {
            get { return "@F_UserName"; }
        }
        public string F_FromIp_5
        {
            get { return "@F_FromIp"; }
        }
        public string F_FromMac_6
        {
            get { return "@F_FromMac"; }
        }
        public string F_GroupName_7
        {
            get { return "@F_GroupName"; }
        }
        public string F_TerminalNumber_8
        {
            get { return "@F_TerminalNumber"; }
        }
        public string F_AliveId_9
        {
            get { return "@F_AliveId"; }
        }
        public string F_BussType_10
        {
            get { return "@F_BussType"; }
        }
        public string F_ServiceApiId_11
        {
            get { return "@F_ServiceApiId"; }
        }
        public string F_ServiceApiUrlPath_12
        {
            get { return "@F_ServiceApiUrlPath"; }
        }
        public string F_ServiceApiMethod_13
        {
            get { return "@F_ServiceApiMethod"; }
        }
        public string F_IsSuccess_14
        {
            get { return "@F_IsSuccess"; }
        }
        public string F_TakeTime_15
        {
            get { return "@F_TakeTime"; }
        }
        public string F_DataIn_16
        {
            get { return "@F_DataIn"; }
        }
        public string F_DataOut_17
        {
            get { return "@F_DataOut"; }
        }
        public string F_DataInLength_18
        {
            get { return "@F_DataInLength"; }
        }
        public string F_DataOutLength_19
        {
            get { return "@F_DataOutLength"; }
        }
        public string F_DataMsg_20
        {
            get { return "@F_DataMsg"; }
        }
        public string F_StateId_21
        {
            get { return "@F_StateId"; }
        }

        public string F_CreateDate_22
        {
            get { return "@F_CreateDate"; }
        }
    }
}
