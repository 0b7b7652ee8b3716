/*
 * Represents one row of the shp_tp table, which links a product serial, order, product, business
 * and customer with an amount, reason, barcode, operator, organization and approval details. All
 * sixteen properties read and write private fields directly. The class does no arithmetic on
 * TransferAmount and does not relate TransferTime to ApprovalTime. Populate it through the full
 * constructor, or set properties after calling the parameterless one.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// 数据实体类:shp_tp
    /// </summary>
    public class ProductTransfer
    {
        /// <summary>
        /// TransferSerialId starts null, the other strings empty, TransferAmount 0 and both
        /// DateTime properties DateTime.MinValue. An unset ApprovalTime therefore cannot be told
        /// apart from a real MinValue.
        /// </summary>
        public ProductTransfer() { }
         
        /// <summary>
        /// Copies all sixteen arguments in order. The two DateTime arguments are tpsj
        /// (TransferTime) and, last, spsj (ApprovalTime).
        /// </summary>
        public ProductTransfer(string tplsh_id,
                      string shplsh_id,
                      string dd_id,
                      string chc_id,
                      string zw_id,
                      string kh_id,
                      decimal tp_je,
                      string yy,
                      string txm,
                      DateTime tpsj,
                      string tpy_id,
                      string jg_id,
                      string tp_bz,
                      string pj_dj,
                      string spy_id,
                      DateTime spsj)
        {

            this.tplsh_id = tplsh_id;
            this.shplsh_id = shplsh_id;
            this.dd_id = dd_id;
            this.chc_id = chc_id;
            this.zw_id = zw_id;
            this.kh_id = kh_id;
            this.tp_je = tp_je;
            this.yy = yy;
            this.txm = txm;
            this.tpsj = tpsj;
            this.tpy_id = tpy_id;
            this.jg_id = jg_id;
            this.tp_bz = tp_bz;
            this.pj_dj = pj_dj;
            this.spy_id = spy_id;
            this.spsj = spsj;
        }




        /// <summary>
        /// The only string field without an initializer, so it is null until set.
        /// </summary>
        private string tplsh_id;
        private string shplsh_id = string.Empty;
        private string dd_id = string.Empty;
        private string chc_id = string.Empty;
        private string zw_id = string.Empty;
        private string kh_id = string.Empty;
        /// <summary>
        /// A decimal keeps exact base-10 values, so an amount such as 12.30 is stored without
        /// binary rounding; it defaults to 0.
        /// </summary>
        private decimal tp_je;
        private string yy = string.Empty;
        private string txm = string.Empty;
        private DateTime tpsj;
        private string tpy_id = string.Empty;
        private string jg_id = string.Empty;
        private string tp_bz = string.Empty;
        private string pj_dj = string.Empty;
        private string spy_id = string.Empty;
        private DateTime spsj;

        public string TransferSerialId
        {
            get { return tplsh_id; }
            set { tplsh_id = value; }
        }

        /// <summary>
        /// 产品流水号
        /// </summary>
        public string ProductSerialId
        {
            get { return shplsh_id; }
            set { shplsh_id = value; }
        }

        public string OrderId
        {
            get { return dd_id; }
            set { dd_id = value; }
        }

        public string ProductId
        {
            get { return chc_id; }
            set { chc_id = value; }
        }

        public string BusinessId
        {
            get { return zw_id; }
            set { zw_id = value; }
        }

        public string CustomerId
        {
            get { return kh_id; }
            set { kh_id = value; }
        }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal TransferAmount
        {
            get { return tp_je; }
            set { tp_je = value; }
        }

        /// <summary>
        /// 原因
        /// </summary>
        public string Reason
        {
            get { return yy; }
            set { yy = value; }
        }

        /// <summary>
        /// 条形码
        /// </summary>
        public string Barcode
        {
            get { return txm; }
            set { txm = value; }
        }
        /// <summary>
        /// Paired with ApprovalTime below. Both are non-nullable, so a record that has no approval
        /// yet still carries a date.
        /// </summary>
        public DateTime TransferTime
        {
            get { return tpsj; }
            set { tpsj = value; }
        }

        /// <summary>
        /// 操作用户
        /// </summary>
        public string TransferOperatorId
        {
            get { return tpy_id; }
            set { tpy_id = value; }
        }

        /// <summary>
        /// 机构ID
        /// </summary>
        public string OrganizationId
        {
            get { return jg_id; }
            set { jg_id = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string TransferRemark
        {
            get { return tp_bz; }
            set { tp_bz = value; }
        }

        /// <summary>
        /// 评价等级
        /// </summary>
        public string GradeLevel
        {
            // Held as text; no grading scale is checked here.
            get { return pj_dj; }
            set { pj_dj = value; }
        }

        /// <summary>
        /// 审批人员
        /// </summary>
        public string ApproverId
        {
            get { return spy_id; }
            set { spy_id = value; }
        }
        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime ApprovalTime
        {
            get { return spsj; }
            set { spsj = value; }
        }
    }
}
