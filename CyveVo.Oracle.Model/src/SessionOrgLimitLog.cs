/*
 * Holds one log record with the same fields as OrganizationLimitLog plus SessionId and ProjectId.
 * Again, the private fields sit behind pass-through get/set properties.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// SessionOrgLimitLog:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class SessionOrgLimitLog
    {
        /// <summary>
        /// Id starts null; the remaining strings start empty and UpdatedAt starts at
        /// DateTime.MinValue.
        /// </summary>
        public SessionOrgLimitLog()
        { }
        /// <summary>
        /// The xgq_je parameter here is a string, so a caller holding a decimal must format it
        /// first. chc_id sets SessionId and xm_id sets ProjectId.
        /// </summary>
        public SessionOrgLimitLog(string id, string jg, DateTime xgsj, string xgq_je, string xgr, string bj, string chc_id, string xm_id)
        {
            this.id = id;
            this.jg = jg;
            this.xgsj = xgsj;
            this.xgq_je = xgq_je;
            this.xgr = xgr;
            this.bj = bj;
            this.chc_id = chc_id;
            this.xm_id = xm_id;
        }
        #region Model
        private string id;
        private string jg=string.Empty;
        private DateTime xgsj;
        private string xgq_je=string.Empty;
        private string xgr=string.Empty;
        private string bj=string.Empty;
        private string chc_id=string.Empty;
        private string xm_id=string.Empty;
        public string Id
        {
            set{ id=value;}
            get{return id;}
        }
        /// <summary>
        /// 机构
        /// </summary>
        public string OrganizationId
        {
            set{ jg=value;}
            get{return jg;}
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime UpdatedAt
        {
            set{ xgsj=value;}
            get{return xgsj;}
        }
        /// <summary>
        /// 修改前金额
        /// </summary>
        public string PurchaseLimitAmount
        {
            // A string, unlike the decimal property of the same name in OrganizationLimitLog.
            // Callers that parse it must handle the empty default and any non-numeric text
            // themselves.
            set{ xgq_je=value;}
            get{return xgq_je;}
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdatedBy
        {
            set{ xgr=value;}
            get{return xgr;}
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Flag
        {
            set{ bj=value;}
            get{return bj;}
        }
        /// <summary>
        /// 场次ID
        /// </summary>
        public string SessionId
        {
            set{ chc_id=value;}
            get{return chc_id;}
        }
        /// <summary>
        /// 项目ID
        /// </summary>
        public string ProjectId
        {
            set{ xm_id=value;}
            get{return xm_id;}
        }
        #endregion Model

    }
}
