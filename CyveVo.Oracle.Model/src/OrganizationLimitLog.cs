/*
 * Holds one record made of an id, an organization id, an update time and user, a decimal amount
 * and a flag. The fields are private and reached through pass-through get/set properties, filled
 * either by setters after the empty constructor or all at once by the positional one.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// OrganizationLimitLog:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class OrganizationLimitLog
    {
        /// <summary>
        /// Id starts null, the other strings start empty, UpdatedAt starts at DateTime.MinValue and
        /// the amount starts at 0.
        /// </summary>
        public OrganizationLimitLog()
        { }
        /// <summary>
        /// The argument xgq_je sets PurchaseLimitAmount and bj sets Flag; no argument is checked.
        /// </summary>
        public OrganizationLimitLog(string id, string jg, DateTime xgsj, decimal xgq_je, string xgr, string bj)
        {
            this.id = id;
            this.jg = jg;
            this.xgsj = xgsj;
            this.xgq_je = xgq_je;
            this.xgr = xgr;
            this.bj = bj;
        }
        #region Model
        private string id;
        private string jg=string.Empty;
        private DateTime xgsj;
        private decimal xgq_je;
        private string xgr=string.Empty;
        private string bj=string.Empty;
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
        public decimal PurchaseLimitAmount
        {
            // Kept as a decimal here, whereas SessionOrgLimitLog stores its property of the same
            // name as a string, so copying values between the two needs a conversion.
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
        #endregion Model

    }
}
