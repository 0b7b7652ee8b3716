/*
 * Holds one Xm_chg_pxx record with thirteen fields behind plain get/set properties. P_id and
 * chc_id start null, cjsj starts at DateTime.MinValue, and the other ten strings start empty.
 * Fq_id is stored as a plain string: the class holds no reference to any other object and does not
 * check Fq_id against P_id.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class Xm_chg_pxx{
         public Xm_chg_pxx()
		{}
         /// <summary>
         /// Assigns each argument directly. Cjsj, the eighth, is the only DateTime, and the twelve
         /// strings around it are matched by position alone.
         /// </summary>
         public Xm_chg_pxx(string p_id, string p_mc, string p_bm, string p_lx, string fq_id, string zwt_id, string cjr, DateTime cjsj, string chc_id, string flag, string sj_kzxx_id, string zt, string maxno)
        {
            this.p_id = p_id;
            this.p_mc = p_mc;
            this.p_bm = p_bm;
            this.p_lx = p_lx;
            this.fq_id = fq_id;
            this.zwt_id = zwt_id;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.chc_id = chc_id;
            this.flag = flag;
            this.sj_kzxx_id = sj_kzxx_id;
            this.zt = zt;
            this.maxno = maxno;
        }
		#region Model
        private string p_id;
        private string p_mc = "";
        private string p_bm = "";
        private string p_lx = "";
        private string fq_id = "";
        private string zwt_id = "";
        private string cjr = "";
        private DateTime cjsj;
        private string chc_id;
        private string flag = "";
        private string sj_kzxx_id = "";
        private string zt = "";
        /// <summary>
        /// Kept as a string, so comparing two values compares text, and under ordinal comparison
        /// "10" sorts before "9".
        /// </summary>
        private string maxno = "";
        /// <summary>
        /// 座位图区域ID
        /// </summary>
        public string P_id
        {
            set { p_id = value; }
            get { return p_id; }
        }
        /// <summary>
        /// 某版的名称
        /// </summary>
        public string P_mc
        {
            set { p_mc = value; }
            get { return p_mc; }
        }
        /// <summary>
        /// 区域的编码
        /// </summary>
        public string P_bm
        {
            set { p_bm = value; }
            get { return p_bm; }
        }
        /// <summary>
        /// 区域类型
        /// </summary>
        public string P_lx
        {
            set { p_lx = value; }
            get { return p_lx; }
        }
        /// <summary>
        /// 父亲的区域ID
        /// </summary>
        public string Fq_id
        {
            set { fq_id = value; }
            get { return fq_id; }
        }
        /// <summary>
        /// 座位图ID
        /// </summary>
        public string Zwt_id
        {
            set { zwt_id = value; }
            get { return zwt_id; }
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
        /// 场次ID
        /// </summary>
        public string Chc_id
        {
            set { chc_id = value; }
            get { return chc_id; }
        }
        /// <summary>
        /// 用来划区域的标志
        /// </summary>
        public string Flag
        {
            set { flag = value; }
            get { return flag; }
        }
        /// <summary>
        /// Starts as an empty string and is copied as given; the class places no meaning or format
        /// on it.
        /// </summary>
        public string Sj_kzxx_id
        {
            set { sj_kzxx_id = value; }
            get { return sj_kzxx_id; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string Zt
        {
            set { zt = value; }
            get { return zt; }
        }
        public string Maxno
        {
            set { maxno = value; }
            get { return maxno; }
        }
		#endregion Model

	}
}
