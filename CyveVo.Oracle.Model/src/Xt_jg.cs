/*
 * Holds one Xt_jg record as twenty-five private fields, each behind a get/set property named after
 * its field that stores and returns the value unchanged. Sj_jg, Xj_jgs, Sj_jgs and Jg_nm are plain
 * strings. Any hierarchy or derived code between records therefore lives only in the values
 * callers assign. Instances come either from the empty constructor followed by setters or from the
 * positional constructor.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class Xt_jg
    {
        /// <summary>
        /// Jg_id stays null; other strings are empty and Cjsj is DateTime.MinValue.
        /// </summary>
        public Xt_jg()
        { }
        /// <summary>
        /// Takes twenty-five values in field order. Twenty-four are strings and cjsj, the
        /// twentieth, is the only DateTime. Swapping two string arguments compiles but stores each
        /// value in the other's property, and a null argument replaces the empty default.
        /// </summary>
        public Xt_jg(string jg_id, string jg_mc, string jg_jc, string chsh, string lxr, string yb, string lxdzh, string lxdh, string shj, string email, string www, string zt, string jg_ms, string jg_jb, string sj_jg, string xj_jgs, string sj_jgs, string jg_lx, string cjr, DateTime cjsj, string jg_nm, string shf, string fxs, string ds, string wddm)
        {
            this.jg_id = jg_id;
            this.jg_mc = jg_mc;
            this.jg_jc = jg_jc;
            this.chsh = chsh;
            this.lxr = lxr;
            this.yb = yb;
            this.lxdzh = lxdzh;
            this.lxdh = lxdh;
            this.shj = shj;
            this.email = email;
            this.www = www;
            this.zt = zt;
            this.jg_ms = jg_ms;
            this.jg_jb = jg_jb;
            this.sj_jg = sj_jg;
            this.xj_jgs = xj_jgs;
            this.sj_jgs = sj_jgs;
            this.jg_lx = jg_lx;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.jg_nm = jg_nm;
            this.shf = shf;
            this.fxs = fxs;
            this.ds = ds;
            this.wddm = wddm;
        }
        #region Model
        /// <summary>
        /// No initializer, so it stays null until the constructor or the Jg_id setter assigns it.
        /// </summary>
        private string jg_id;
        private string jg_mc=string.Empty;
        private string jg_jc=string.Empty;
        private string chsh=string.Empty;
        private string lxr=string.Empty;
        private string yb=string.Empty;
        private string lxdzh=string.Empty;
        private string lxdh=string.Empty;
        private string shj=string.Empty;
        private string email=string.Empty;
        private string www=string.Empty;
        private string zt=string.Empty;
        private string jg_ms=string.Empty;
        private string jg_jb=string.Empty;
        private string sj_jg=string.Empty;
        private string xj_jgs=string.Empty;
        private string sj_jgs=string.Empty;
        private string jg_lx=string.Empty;
        private string cjr=string.Empty;
        private DateTime cjsj;
        private string jg_nm=string.Empty;
        private string shf=string.Empty;
        private string fxs=string.Empty;
        private string ds=string.Empty;
        private string wddm=string.Empty;
        /// <summary>
        /// Setting Jg_id does not update Jg_nm, Sj_jg or any other field; each property stores only
        /// its own field.
        /// </summary>
        public string Jg_id
        {
            set { jg_id = value; }
            get { return jg_id; }
        }
        /// <summary>
        /// 机构名称
        /// </summary>
        public string Jg_mc
        {
            set { jg_mc = value; }
            get { return jg_mc; }
        }
        /// <summary>
        /// 机构简称
        /// </summary>
        public string Jg_jc
        {
            set { jg_jc = value; }
            get { return jg_jc; }
        }
        /// <summary>
        /// 城市
        /// </summary>
        public string Chsh
        {
            set { chsh = value; }
            get { return chsh; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Lxr
        {
            set { lxr = value; }
            get { return lxr; }
        }
        /// <summary>
        /// 邮编
        /// </summary>
        public string Yb
        {
            set { yb = value; }
            get { return yb; }
        }
        /// <summary>
        /// 联系地址
        /// </summary>
        public string Lxdzh
        {
            set { lxdzh = value; }
            get { return lxdzh; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Lxdh
        {
            set { lxdh = value; }
            get { return lxdh; }
        }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Shj
        {
            set { shj = value; }
            get { return shj; }
        }
        /// <summary>
        /// Email
        /// </summary>
        public string Email
        {
            set { email = value; }
            get { return email; }
        }
        /// <summary>
        /// WWW
        /// </summary>
        public string Www
        {
            set { www = value; }
            get { return www; }
        }
        /// <summary>
        /// 0:有效
        /// </summary>
        public string Zt
        {
            // The setter accepts any string, not only the listed code.
            set { zt = value; }
            get { return zt; }
        }
        /// <summary>
        /// 机构描述
        /// </summary>
        public string Jg_ms
        {
            set { jg_ms = value; }
            get { return jg_ms; }
        }
        /// <summary>
        /// 机构级别
        /// </summary>
        public string Jg_jb
        {
            // Setting this does not recompute Jg_nm; the two fields change only when each is set
            // on its own.
            set { jg_jb = value; }
            get { return jg_jb; }
        }
        /// <summary>
        /// 上级机构
        /// </summary>
        public string Sj_jg
        {
            set { sj_jg = value; }
            get { return sj_jg; }
        }
        /// <summary>
        /// A single string; nothing here parses, splits or checks it against Sj_jg or Sj_jgs.
        /// </summary>
        public string Xj_jgs
        {
            set { xj_jgs = value; }
            get { return xj_jgs; }
        }
        /// <summary>
        /// Kept alongside Sj_jg; a move in the hierarchy must update both, as no
        /// code here does so.
        /// </summary>
        public string Sj_jgs
        {
            set { sj_jgs = value; }
            get { return sj_jgs; }
        }
        /// <summary>
        /// 机构类型
        /// </summary>
        public string Jg_lx
        {
            set { jg_lx = value; }
            get { return jg_lx; }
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
        /// 机构内码 jg_id + 如果机构级别是0（总部）是空
        /// </summary>
        public string Jg_nm
        {
            // Stored exactly as given; neither Jg_id nor Jg_jb is read when it is set or returned.
            set { jg_nm = value; }
            get { return jg_nm; }
        }
        public string Shf
        {
            set { shf = value; }
            get { return shf; }
        }
        /// <summary>
        /// 分销商编号（网点代码）
        /// </summary>
        public string Fxs
        {
            set { fxs = value; }
            get { return fxs; }
        }
        public string Ds
        {
            set { ds = value; }
            get { return ds; }
        }
        /// <summary>
        /// 网点代码(atp网点识别代码）
        /// </summary>
        public string Wddm
        {
            // Kept separately from Fxs; setting one does not change the other.
            set { wddm = value; }
            get { return wddm; }
        }
        #endregion Model
    }
}
