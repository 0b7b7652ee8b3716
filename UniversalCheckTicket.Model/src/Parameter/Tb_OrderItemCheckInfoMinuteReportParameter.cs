using System.Data.Common;
namespace UniversalCheckTicket.Model.Parameter
{ 
    ///<summary>
    ///参数类 Tb_OrderItemCheckInfoMinuteReportParameter。
    ///</summary>
    public class Tb_OrderItemCheckInfoMinuteReportParameter
    {
        /// <summary>
        /// 主值
        /// </summary>
        public string F_Id_0 { get { return "@F_Id";} }
        /// <summary>
        /// 用户名
        /// </summary>
        public string F_UserName_1 { get { return "@F_UserName";} }
        /// <summary>
        /// 机构ID
        /// </summary>
        public string F_OrganId_2 { get { return "@F_OrganId";} }
        /// <summary>
        /// 进入人数
        /// </summary>
        public string F_EnterCount_3 { get { return "@F_EnterCount";} }
        /// <summary>
        /// 离开人数
        /// </summary>
        public string F_OutCount_4 { get { return "@F_OutCount";} }
        /// <summary>
        /// 报表日期
        /// </summary>
        public string F_ReportDate_5 { get { return "@F_ReportDate";} }
    }
}
