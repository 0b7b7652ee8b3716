/*
 * Supplies the named-parameter strings for a check-user alive record, one read-only property per
 * column, each returning that column name with an "@" prefix.
 */
namespace UniversalCheckTicket.Model.Parameter
{
    public class Tb_CheckUserAliveParameter
    {
        public string F_Id_0 { get { return "@F_Id"; } }
        public string F_UserID_1 { get { return "@F_UserID"; } }
        public string F_UserName_2 { get { return "@F_UserName"; } }
        public string F_CName_3 { get { return "@F_CName"; } }
        public string F_OrganId_4 { get { return "@F_OrganId"; } }
        public string F_OrganName_5 { get { return "@F_OrganName"; } }
        public string F_GroupName_6 { get { return "@F_GroupName"; } }
        public string F_TerminalNumber_7 { get { return "@F_TerminalNumber"; } }
        public string F_CreateTime_8 { get { return "@F_CreateTime"; } }
        public string F_EnterCount_9 { get { return "@F_EnterCount"; } }
        public string F_OutCount_10 { get { return "@F_OutCount"; } }
        public string F_LastAliveServerTime_11 { get { return "@F_LastAliveServerTime"; } }
        public string F_LastAliveClientTime_12 { get { return "@F_LastAliveClientTime"; } }
        public string F_LastAliveIP_13 { get { return "@F_LastAliveIP"; } }
        public string F_LastAliveMac_14 { get { return "@F_LastAliveMac"; } }
        public string F_LastLongitude_15 { get { return "@F_LastLongitude"; } }
        public string F_LastLatitude_16 { get { return "@F_LastLatitude"; } }
        public string F_LastWifi_17 { get { return "@F_LastWifi"; } }
        public string F_LastAppVer_18 { get { return "@F_LastAppVer"; } }
        public string F_LastPrjPlayId_19 { get { return "@F_LastPrjPlayId"; } }
        public string F_LastDbVersion_20 { get { return "@F_LastDbVersion"; } }
        public string F_IMEI_21 { get { return "@F_IMEI"; } }
    }
}
