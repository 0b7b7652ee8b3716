/*
 * Carries one record of five strings, three decimals and two timestamps, with plain read-write
 * properties and no calculation. The strings are exposed as ApprovalId, OrgId, ProjectId,
 * CreatedBy and ModifiedBy. The record is filled through the ten-argument constructor or through
 * the setters after the empty constructor. No relation between ApprovedCount, ApprovedAmount and
 * Spje_sj is enforced; each is set and read on its own.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class ProjectApproval
    {

        /// <summary>
        /// shpzhsh_id has no initializer, so ApprovalId is null until set, while jg_id, xm_chc_id,
        /// cjr and xgr start as "".
        /// </summary>
        string shpzhsh_id;
        string jg_id = string.Empty;
        string xm_chc_id = string.Empty;
        /// <summary>
        /// When the empty constructor is used, the three decimal fields default to 0 and the two
        /// DateTime fields to DateTime.MinValue.
        /// </summary>
        decimal zgshpsh;
        decimal zgshpje;
        string cjr = string.Empty;
        DateTime cjshj;
        string xgr = string.Empty;
        DateTime xgshj;
        decimal spje_sj;

        public ProjectApproval()
        { }

        /// <summary>
        /// Copies the arguments as given, with no checks; zero or negative decimals are accepted,
        /// and a null string replaces the "" default.
        /// </summary>
        public ProjectApproval
        (
            string shpzhsh_id,
            string jg_id,
            string xm_chc_id,
            decimal zgshpsh,
            decimal zgshpje,
            string cjr,
            DateTime cjshj,
            string xgr,
            DateTime xgshj,
            decimal spje_sj
           )
        {
            this.shpzhsh_id = shpzhsh_id;
            this.jg_id = jg_id;
            this.xm_chc_id = xm_chc_id;
            this.zgshpsh = zgshpsh;
            this.zgshpje = zgshpje;
            this.cjr = cjr;
            this.cjshj = cjshj;
            this.xgr = xgr;
            this.xgshj = xgshj;
            this.spje_sj = spje_sj;

        }


        public string ApprovalId
        {
            set { shpzhsh_id = value; }
            get { return shpzhsh_id; }
        }
        public string OrgId
        {
            set { jg_id = value; }
            get { return jg_id; }
        }
        public string ProjectId
        {
            set { xm_chc_id = value; }
            get { return xm_chc_id; }
        }
        public decimal ApprovedCount
        {
            set { zgshpsh = value; }
            get { return zgshpsh; }
        }
        public decimal ApprovedAmount
        {
            set { zgshpje = value; }
            get { return zgshpje; }
        }
        public string CreatedBy
        {
            set { cjr = value; }
            get { return cjr; }
        }
        public DateTime CreatedAt
        {
            set { cjshj = value; }
            get { return cjshj; }
        }
        public string ModifiedBy
        {
            set { xgr = value; }
            get { return xgr; }
        }
        public DateTime ModifiedAt
        {
            set { xgshj = value; }
            get { return xgshj; }
        }
        public decimal Spje_sj
        {
            set { spje_sj = value; }
            get { return spje_sj; }
        }
    }
}
