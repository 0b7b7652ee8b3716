/*
 * Models one gg_xsje_xgsh row: a request to change an organization's sales amount, with its
 * creator and time, followed by the review with its reviewer, time, result and remark. The request
 * fields and the review fields are separate groups that the class never links. ModificationType
 * and ReviewResult are decimals, so coded values are held as numbers rather than strings.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// 数据实体类:gg_xsje_xgsh
    /// </summary>
    public class SalesAmountReview
    {
        /// <summary>
        /// ReviewId starts null, the strings empty, the three decimals 0 and both times
        /// DateTime.MinValue. A ModificationType of 0 therefore matches neither documented code.
        /// </summary>
        public SalesAmountReview() { }
         
        /// <summary>
        /// Arguments map by position. xgje, xglx and shjg are all decimals, so mixing up the
        /// amount, the type and the result compiles without error.
        /// </summary>
        public SalesAmountReview(string id,
                            string jg_id,
                            string cjr,
                            DateTime cjsj,
                            decimal xgje,
                            string xgnr,
                            decimal xglx,
                            string shr,
                            DateTime shsj,
                            decimal shjg,
                            string xgbz,
                            string shbz)
        {

            this.id = id;
            this.jg_id = jg_id;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.xgje = xgje;
            this.xgnr = xgnr;
            this.xglx = xglx;
            this.shr = shr;
            this.shsj = shsj;
            this.shjg = shjg;
            this.xgbz = xgbz;
            this.shbz = shbz;
        }




        private string id;
        private string jg_id = string.Empty;
        private string cjr = string.Empty;
        private DateTime cjsj;
        /// <summary>
        /// The property summary gives the unit as ten thousand yuan, so 1.5 stands for 15,000 yuan;
        /// no conversion happens in this class.
        /// </summary>
        private decimal xgje;
        private string xgnr = string.Empty;
        private decimal xglx;
        private string shr = string.Empty;
        private DateTime shsj;
        private decimal shjg;
        private string xgbz = string.Empty;
        private string shbz = string.Empty;

        /// <summary>
        /// 主键ID
        /// </summary>
        public string ReviewId
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 机构编码
        /// </summary>
        public string OrganizationId
        {
            get { return jg_id; }
            set { jg_id = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator
        {
            get { return cjr; }
            set { cjr = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return cjsj; }
            set { cjsj = value; }
        }
        /// <summary>
        /// 修改金额（万元）
        /// </summary>
        public decimal ModifiedAmount
        {
            get { return xgje; }
            set { xgje = value; }
        }

        /// <summary>
        /// 修改内容
        /// </summary>
        public string ModificationContent
        {
            get { return xgnr; }
            set { xgnr = value; }
        }
        /// <summary>
        /// 修改类型 1：修改；2：取消
        /// </summary>
        public decimal ModificationType
        {
            get { return xglx; }
            // Any decimal is accepted, including values other than the two documented codes.
            set { xglx = value; }
        }

        /// <summary>
        /// 审核人
        /// </summary>
        public string Reviewer
        {
            get { return shr; }
            set { shr = value; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime ReviewTime
        {
            get { return shsj; }
            set { shsj = value; }
        }
        /// <summary>
        /// 审核结果
        /// </summary>
        public decimal ReviewResult
        {
            get { return shjg; }
            // A decimal with no documented values; the class gives no meaning to particular
            // numbers.
            set { shjg = value; }
        }

        /// <summary>
        /// 修改备注
        /// </summary>
        public string ModificationRemark
        {
            get { return xgbz; }
            set { xgbz = value; }
        }

        /// <summary>
        /// 审核意见
        /// </summary>
        public string ReviewRemark
        {
            get { return shbz; }
            set { shbz = value; }
        }
    }
}
