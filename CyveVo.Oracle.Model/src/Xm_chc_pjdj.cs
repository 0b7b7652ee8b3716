/*
 * Holds one Xm_chc_pjdj record with eleven fields exposed by plain get/set properties. Pj is a
 * decimal that starts at 0, cjsj and xgsj start at DateTime.MinValue, pj_id and chc_id start null,
 * and the remaining strings start empty. Pj_dj is a string here, as it is in Shp_lsh_xx, while Pj
 * holds the decimal amount.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class Xm_chc_pjdj{
        public Xm_chc_pjdj()
		{}
        /// <summary>
        /// Assigns each argument directly. Pj is the fourth argument and the only decimal, and cjsj
        /// and xgsj (seventh and ninth) are the only DateTime values. The other eight are strings
        /// that the compiler cannot tell apart by position.
        /// </summary>
        public Xm_chc_pjdj(string pj_id, string chc_id, string pj_dj, decimal pj, string vip, string crj, DateTime cjsj, string xgr, DateTime xgsj, string bj, string zt)
        {
            this.pj_id = pj_id;
            this.chc_id = chc_id;
            this.pj_dj = pj_dj;
            this.pj = pj;
            this.vip = vip;
            this.crj = crj;
            this.cjsj = cjsj;
            this.xgr = xgr;
            this.xgsj = xgsj;
            this.bj = bj;
            this.zt = zt;
        }
		#region Model
        private string pj_id;
        private string chc_id;
        private string pj_dj = "";
        /// <summary>
        /// The default of 0 cannot be told apart from a price explicitly set to zero.
        /// </summary>
        private decimal pj;
        /// <summary>
        /// A plain string rather than a bool, so no particular yes/no encoding is enforced.
        /// </summary>
        private string vip = "";
        private string crj = "";
        private DateTime cjsj;
        private string xgr = "";
        private DateTime xgsj;
        private string bj = "";
        private string zt = "";
        /// <summary>
        /// 票价ID
        /// </summary>
        public string Pj_id
        {
            set { pj_id = value; }
            get { return pj_id; }
        }
        /// <summary>
        /// 场次ID
        /// </summary>
        public string Chc_id
        {
            set { chc_id = value; }
            get { return chc_id; }
        }
        /// <summary>
        /// 票价档次
        /// </summary>
        public string Pj_dj
        {
            set { pj_dj = value; }
            get { return pj_dj; }
        }
        /// <summary>
        /// 票价
        /// </summary>
        public decimal Pj
        {
            set { pj = value; }
            get { return pj; }
        }
        /// <summary>
        /// 是否允许vip
        /// </summary>
        public string Vip
        {
            set { vip = value; }
            get { return vip; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Crj
        {
            set { crj = value; }
            get { return crj; }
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
        /// 修改人
        /// </summary>
        public string Xgr
        {
            set { xgr = value; }
            get { return xgr; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime Xgsj
        {
            set { xgsj = value; }
            get { return xgsj; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Bj
        {
            set { bj = value; }
            get { return bj; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string Zt
        {
            set { zt = value; }
            get { return zt; }
        }
        #endregion Model
    }
}
