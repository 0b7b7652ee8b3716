/*
 * Holds one Xm_chc_qx record with nine fields behind plain get/set properties. Id starts null,
 * cjsj starts at DateTime.MinValue and the other seven strings start empty. The two status values
 * described for Zt are not enforced, so any text can be stored.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class Xm_chc_qx{
        public Xm_chc_qx()
		{}
        /// <summary>
        /// Copies all nine arguments with no checks. Cjsj is the seventh argument and the only
        /// non-string one, so the other eight can be swapped by mistake without a compile error.
        /// </summary>
        public Xm_chc_qx(string id, string xm_id, string chc_id, string jg_id, string yh_id, string cjr, DateTime cjsj, string zt, string chcqx)
        {
            this.id = id;
            this.xm_id = xm_id;
            this.chc_id = chc_id;
            this.jg_id = jg_id;
            this.yh_id = yh_id;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.zt = zt;
            this.chcqx = chcqx;
        }
		#region Model
        private string id;
        /// <summary>
        /// These id fields start as empty strings rather than null, so reading one from an unfilled
        /// object yields an empty value, not a missing one.
        /// </summary>
        private string xm_id = "";
        private string chc_id = "";
        private string jg_id = "";
        private string yh_id = "";
        private string cjr = "";
        private DateTime cjsj;
        private string zt = "";
        /// <summary>
        /// Free text, with no length or format limit in this class.
        /// </summary>
        private string chcqx = "";
        /// <summary>
        /// 编号
        /// </summary>
        public string Id
        {
            set { id = value; }
            get { return id; }
        }
        /// <summary>
        /// 项目编号
        /// </summary>
        public string Xm_id
        {
            set { xm_id = value; }
            get { return xm_id; }
        }
        /// <summary>
        /// 场次编号
        /// </summary>
        public string Chc_id
        {
            set { chc_id = value; }
            get { return chc_id; }
        }
        /// <summary>
        /// 机构编号
        /// </summary>
        public string Jg_id
        {
            set { jg_id = value; }
            get { return jg_id; }
        }
        /// <summary>
        /// 用户编号
        /// </summary>
        public string Yh_id
        {
            set { yh_id = value; }
            get { return yh_id; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Cjr
        {
            set { cjr = value; }
            get { return cjr; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Cjsj
        {
            set { cjsj = value; }
            get { return cjsj; }
        }
        /// <summary>
        /// 状态,0代表正常，1代表作废
        /// </summary>
        public string Zt
        {
            set { zt = value; }
            get { return zt; }
        }
        /// <summary>
        /// 场次权限说明
        /// </summary>
        public string Chcqx
        {
            set { chcqx = value; }
            get { return chcqx; }
        }
        #endregion Model

	}
}
