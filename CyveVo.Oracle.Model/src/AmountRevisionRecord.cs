/*
 * A mutable data record for an approval serial and organization, holding several revision amounts,
 * creator and modifier names with times, and an agreed amount. Each property reads or writes its
 * own backing field, and nothing is validated or computed.
 */
using System;


namespace CyveVo.Oracle.Model
{
    public class AmountRevisionRecord
    {
        /// <summary>
        /// This is the only string field without an initializer, so after the parameterless
        /// constructor ApprovalSerialId is null while the other strings are empty.
        /// </summary>
        private string shplsh_id;
        private string jg_id = string.Empty;
        private decimal xgq_je;
        private decimal je;
        private decimal xgh_je;
        private decimal je_lj;
        private string cjr = string.Empty;
        /// <summary>
        /// DateTime fields left unset read as DateTime.MinValue, and decimal fields read as 0.
        /// </summary>
        private DateTime cjsj;
        private string xgr = string.Empty;
        private DateTime xgsj;
        private decimal xyje;

        /// <summary>
        /// Leaves every field at the defaults above, for callers that fill properties one by one.
        /// </summary>
        public AmountRevisionRecord()
        { }

        /// <summary>
        /// Stores each argument unchanged, so a null string passed here replaces the empty-string
        /// default.
        /// </summary>
        public AmountRevisionRecord(
            string shplsh_id,
            string jg_id,
            decimal xgq_je,
            decimal je,
            decimal xgh_je,
            decimal je_lj,
            string cjr,
            DateTime cjsj,
            string xgr,
            DateTime xgsj,
            decimal xyje)
        {
            // The this qualifier is required because each parameter shadows the field of the same
            // name; without it the line would assign the parameter to itself.
            this.shplsh_id = shplsh_id;
            this.jg_id = jg_id;
            this.xgq_je = xgq_je;
            this.je = je;
            this.xgh_je = xgh_je;
            this.je_lj = je_lj;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.xgr = xgr;
            this.xgsj = xgsj;
            this.xyje = xyje;
        }

        /// <summary>
        /// 审批流水号_ID
        /// </summary>		
        public string ApprovalSerialId
        {
            get { return shplsh_id; }
            set { shplsh_id = value; }
        }
        /// <summary>
        /// 机构_ID
        /// </summary>		
        public string OrganizationId
        {
            get { return jg_id; }
            set { jg_id = value; }
        }
        /// <summary>
        /// 修改前金额
        /// </summary>		
        public decimal PreRevisionAmount
        {
            get { return xgq_je; }
            set { xgq_je = value; }
        }
        /// <summary>
        /// 金额
        /// </summary>		
        public decimal Amount
        {
            get { return je; }
            set { je = value; }
        }
        /// <summary>
        /// 修改后金额
        /// </summary>		
        public decimal PostRevisionAmount
        {
            get { return xgh_je; }
            set { xgh_je = value; }
        }
        /// <summary>
        /// 累计金额
        /// </summary>		
        public decimal CumulativeAmount
        {
            // Not derived from PreRevisionAmount, Amount or PostRevisionAmount; the getter returns
            // whatever was last set.
            get { return je_lj; }
            set { je_lj = value; }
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
        public DateTime CreatedTime
        {
            get { return cjsj; }
            set { cjsj = value; }
        }
        /// <summary>
        /// 修改人
        /// </summary>		
        public string Modifier
        {
            get { return xgr; }
            set { xgr = value; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>		
        public DateTime ModifiedTime
        {
            get { return xgsj; }
            set { xgsj = value; }
        }
        /// <summary>
        /// 协议金额
        /// </summary>		
        public decimal AgreedAmount
        {
            // Like the other amounts, any decimal, including a negative one, is stored as given.
            get { return xyje; }
            set { xyje = value; }
        }
    }
}
