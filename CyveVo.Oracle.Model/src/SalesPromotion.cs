/*
 * Describes one xm_chc_xszc row: a sales promotion for a product, with its allocated quantity,
 * validity window, three flags, evaluation id, price, gift quantity, creator, remark, approval
 * proxy and an Opt value. Each of the seventeen properties passes straight through to its field.
 * The class does not check that StartTime precedes EndTime, or that the quantities and the price
 * are non-negative. Build it with the seventeen-argument constructor, or set the properties one by
 * one.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// 数据实体类:xm_chc_xszc
    /// </summary>
    public class SalesPromotion
    {
        /// <summary>
        /// PromotionId, ProductId and EvaluationId start null and the other strings start empty.
        /// The three decimals start at 0 and the three DateTime fields at DateTime.MinValue, so a
        /// fresh instance has a window from MinValue to MinValue.
        /// </summary>
        public SalesPromotion() { }
         
        /// <summary>
        /// In this long list pzsl, zjg and zpsl are decimals, and qssj, jzsj and cjsj are
        /// DateTimes. An argument of the same type in the wrong slot compiles and is stored
        /// silently.
        /// </summary>
        public SalesPromotion(string xszc_id,
                           string xszc_mc,
                           string chc_id,
                           decimal pzsl,
                           DateTime qssj,
                           DateTime jzsj,
                           string pmbj,
                           string tpbj,
                           string dybj,
                           string pjid,
                           decimal zjg,
                           decimal zpsl,
                           string cjry,
                           DateTime cjsj,
                           string bj,
                           string spdl,
                           string opt)
        {

            this.xszc_id = xszc_id;
            this.xszc_mc = xszc_mc;
            this.chc_id = chc_id;
            this.pzsl = pzsl;
            this.qssj = qssj;
            this.jzsj = jzsj;
            this.pmbj = pmbj;
            this.tpbj = tpbj;
            this.dybj = dybj;
            this.pjid = pjid;
            this.zjg = zjg;
            this.zpsl = zpsl;
            this.cjry = cjry;
            this.cjsj = cjsj;
            this.bj = bj;
            this.spdl = spdl;
            this.opt = opt;
        }




        private string xszc_id;
        private string xszc_mc = string.Empty;
        /// <summary>
        /// Null by default, like xszc_id and pjid, and unlike the other string fields.
        /// </summary>
        private string chc_id;
        private decimal pzsl;
        /// <summary>
        /// Together with jzsj it bounds the promotion; this class never compares the two.
        /// </summary>
        private DateTime qssj;
        private DateTime jzsj;
        private string pmbj = string.Empty;
        private string tpbj = string.Empty;
        private string dybj = string.Empty;
        private string pjid;
        /// <summary>
        /// Exposed as UnitPrice. As a decimal it holds prices such as 19.99 exactly.
        /// </summary>
        private decimal zjg;
        private decimal zpsl;
        private string cjry = string.Empty;
        private DateTime cjsj;
        private string bj = string.Empty;
        private string spdl = string.Empty;
        private string opt = string.Empty;

        /// <summary>
        /// 销售政策ID
        /// </summary>
        public string PromotionId
        {
            get { return xszc_id; }
            set { xszc_id = value; }
        }

        /// <summary>
        /// 销售政策NAME
        /// </summary>
        public string PromotionName
        {
            get { return xszc_mc; }
            set { xszc_mc = value; }
        }

        /// <summary>
        /// 产品
        /// </summary>
        public string ProductId
        {
            get { return chc_id; }
            set { chc_id = value; }
        }
        /// <summary>
        /// 配置数量
        /// </summary>
        public decimal AllocatedQuantity
        {
            get { return pzsl; }
            set { pzsl = value; }
        }
        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime StartTime
        {
            get { return qssj; }
            set { qssj = value; }
        }
        /// <summary>
        /// 截止时间
        /// </summary>
        public DateTime EndTime
        {
            get { return jzsj; }
            set { jzsj = value; }
        }
        /// <summary>
        /// 排名标记
        /// </summary>
        public string RankFlag
        {
            get { return pmbj; }
            set { pmbj = value; }
        }
        /// <summary>
        /// 图片标记
        /// </summary>
        public string ImageFlag
        {
            // The flag properties hold strings rather than booleans, so any text is accepted as a
            // flag value.
            get { return tpbj; }
            set { tpbj = value; }
        }
        /// <summary>
        /// 打印标记
        /// </summary>
        public string PrintFlag
        {
            get { return dybj; }
            set { dybj = value; }
        }
        /// <summary>
        /// 评价ID
        /// </summary>
        public string EvaluationId
        {
            get { return pjid; }
            set { pjid = value; }
        }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal UnitPrice
        {
            get { return zjg; }
            set { zjg = value; }
        }
        /// <summary>
        /// 赠品数量
        /// </summary>
        public decimal GiftQuantity
        {
            get { return zpsl; }
            set { zpsl = value; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator
        {
            get { return cjry; }
            set { cjry = value; }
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
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return bj; }
            set { bj = value; }
        }
        /// <summary>
        /// 审批代理
        /// </summary>
        public string ApprovalProxy
        {
            get { return spdl; }
            set { spdl = value; }
        }
        /// <summary>
        /// 操作
        /// </summary>
        public string Opt
        {
            // Keeps its field name; its values are not restricted here.
            get { return opt; }
            set { opt = value; }
        }
    }
}
