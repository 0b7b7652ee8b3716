using System.Data.Common;
namespace UniversalCheckTicket.Model.Parameter
{ 
    ///<summary>
    ///参数类 Tb_CheckUserAliveLogParameter。
    ///</summary>
    public class Tb_CheckUserAliveLogParameter
    {
        /// <summary>
        /// 备案ID
        /// </summary>
        public string F_Id_0 { get { return "@F_Id";} }
        /// <summary>
        /// 计划主值
        /// </summary>
        public string F_PId_1 { get { return "@F_PId";} }
        /// <summary>
        /// 终端用户ID
        /// </summary>
        public string F_UserID_2 { get { return "@F_UserID";} }
        /// <summary>
        /// 终端用户名
        /// </summary>
        public string F_UserName_3 { get { return "@F_UserName";} }
        /// <summary>
        /// 终端人名
        /// </summary>
        public string F_CName_4 { get { return "@F_CName";} }
        /// <summary>
        /// 机构ID
        /// </summary>
        public string F_OrganId_5 { get { return "@F_OrganId";} }
        /// <summary>
        /// 机构名称
        /// </summary>
        public string F_OrganName_6 { get { return "@F_OrganName";} }
        /// <summary>
        /// 当前终端所属组
        /// </summary>
        public string F_GroupName_7 { get { return "@F_GroupName";} }
        /// <summary>
        /// 终端编号
        /// </summary>
        public string F_TerminalNumber_8 { get { return "@F_TerminalNumber";} }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string F_CreateTime_9 { get { return "@F_CreateTime";} }
        /// <summary>
        /// 进入人数
        /// </summary>
        public string F_EnterCount_10 { get { return "@F_EnterCount";} }
        /// <summary>
        /// 离开人数
        /// </summary>
        public string F_OutCount_11 { get { return "@F_OutCount";} }
        /// <summary>
        /// 最近一次后台接收客户端活跃时间
        /// </summary>
        public string F_LastAliveServerTime_12 { get { return "@F_LastAliveServerTime";} }
        /// <summary>
        /// 最近一次客户端本地发送过来的活跃时间
        /// </summary>
        public string F_LastAliveClientTime_13 { get { return "@F_LastAliveClientTime";} }
        /// <summary>
        /// 最近一次活跃IP
        /// </summary>
        public string F_LastAliveIP_14 { get { return "@F_LastAliveIP";} }
        /// <summary>
        /// 最近一次活跃MAC地址
        /// </summary>
        public string F_LastAliveMac_15 { get { return "@F_LastAliveMac";} }
        /// <summary>
        /// 最近一次活跃经度
        /// </summary>
        public string F_LastLongitude_16 { get { return "@F_LastLongitude";} }
        /// <summary>
        /// 最近一次活跃纬度
        /// </summary>
        public string F_LastLatitude_17 { get { return "@F_LastLatitude";} }
        /// <summary>
        /// 最近一次活跃Wifi
        /// </summary>
        public string F_LastWifi_18 { get { return "@F_LastWifi";} }
        /// <summary>
        /// 最近一次活跃时客户端APP的版本
        /// </summary>
        public string F_LastAppVer_19 { get { return "@F_LastAppVer";} }
        /// <summary>
        /// 设备的IMEI
        /// </summary>
        public string F_IMEI_20 { get { return "@F_IMEI";} }
    }
}
