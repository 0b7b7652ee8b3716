/*
 * Holds one Pm_xx record as a mutable object with nineteen fields, each paired with a property
 * that only stores and returns the value. Dimensions, counts, ratio and direction are all kept as
 * strings, while cjsj and xgsj are DateTime values that sit at DateTime.MinValue until assigned.
 * Two background fields are kept side by side, Pm_bj_bh with a full path and Pm_bj_mc with the
 * bare name. Nothing here keeps them consistent, so a caller that changes one must change the
 * other.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class Pm_xx{
        public Pm_xx()
        { }
        /// <summary>
        /// Stores each argument as given, with no checks. Only cjsj (ninth) and xgsj (eleventh) are
        /// DateTime; the other seventeen parameters are strings, so swapping two of them is not
        /// caught by the compiler.
        /// </summary>
        public Pm_xx(string pm_bh, string pm_name, string xm_chc_id, string pm_bj_bh, string pm_fj_num, string pm_fj_wz, string dyj_bh, string cjr, DateTime cjsj, string xgr, DateTime xgsj, string pm_width, string pm_height, string zt, string pm_lx, string dy_bl, string pm_bj_mc, string pm_fj_width, string directh)
        {
            this.pm_bh = pm_bh;
            this.pm_name = pm_name;
            this.xm_chc_id = xm_chc_id;
            this.pm_bj_bh = pm_bj_bh;
            this.pm_fj_num = pm_fj_num;
            this.pm_fj_wz = pm_fj_wz;
            this.dyj_bh = dyj_bh;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.xgr = xgr;
            this.xgsj = xgsj;
            this.pm_width = pm_width;
            this.pm_height = pm_height;
            this.zt = zt;
            this.pm_lx = pm_lx;
            this.dy_bl = dy_bl;
            this.pm_bj_mc = pm_bj_mc;
            this.pm_fj_width = pm_fj_width;
            this.directh = directh;
        }
        #region Model
        /// <summary>
        /// pm_bh and xm_chc_id are the only string fields here left null by default; all the others
        /// start as empty strings.
        /// </summary>
        private string pm_bh;
        private string pm_name = "";
        private string xm_chc_id;
        private string pm_bj_bh = "";
        private string pm_fj_num = "";
        private string pm_fj_wz = "";
        private string dyj_bh = "";
        private string cjr = "";
        /// <summary>
        /// Both DateTime fields stay at DateTime.MinValue when the parameterless constructor is
        /// used, so a record built that way carries that value unless it is set.
        /// </summary>
        private DateTime cjsj;
        private string xgr = "";
        private DateTime xgsj;
        /// <summary>
        /// Numeric-looking values are kept as text. An empty default fails a plain numeric parse,
        /// so readers should test for it first.
        /// </summary>
        private string pm_width = "";
        private string pm_height = "";
        private string zt = "";
        private string pm_lx = "";
        private string dy_bl = "";
        private string pm_bj_mc = "";
        private string pm_fj_width = "";
        /// <summary>
        /// A free string; the class does not restrict it to any set of values.
        /// </summary>
        private string directh = "";
        /// <summary>
        /// 票面编号
        /// </summary>
        public string Pm_bh
        {
            set { pm_bh = value; }
            get { return pm_bh; }
        }
        /// <summary>
        /// 票面名称
        /// </summary>
        public string Pm_name
        {
            set { pm_name = value; }
            get { return pm_name; }
        }
        /// <summary>
        /// 场次编号
        /// </summary>
        public string Xm_chc_id
        {
            set { xm_chc_id = value; }
            get { return xm_chc_id; }
        }
        /// <summary>
        /// 背景图的全称，包含全部路径
        /// </summary>
        public string Pm_bj_bh
        {
            set { pm_bj_bh = value; }
            get { return pm_bj_bh; }
        }
        /// <summary>
        /// Stored as a string like the other counts and sizes, with no range or numeric check.
        /// </summary>
        public string Pm_fj_num
        {
            set { pm_fj_num = value; }
            get { return pm_fj_num; }
        }
        /// <summary>
        /// 品因打印票的位置
        /// </summary>
        public string Pm_fj_wz
        {
            set { pm_fj_wz = value; }
            get { return pm_fj_wz; }
        }
        /// <summary>
        /// 打印机编号
        /// </summary>
        public string Dyj_bh
        {
            set { dyj_bh = value; }
            get { return dyj_bh; }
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
        /// 更新人
        /// </summary>
        public string Xgr
        {
            set { xgr = value; }
            get { return xgr; }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime Xgsj
        {
            set { xgsj = value; }
            get { return xgsj; }
        }
        /// <summary>
        /// 票面宽度
        /// </summary>
        public string Pm_width
        {
            set { pm_width = value; }
            get { return pm_width; }
        }
        /// <summary>
        /// 票面高度
        /// </summary>
        public string Pm_height
        {
            set { pm_height = value; }
            get { return pm_height; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string Zt
        {
            set { zt = value; }
            get { return zt; }
        }
        /// <summary>
        /// 对象类型
        /// </summary>
        public string Pm_lx
        {
            set { pm_lx = value; }
            get { return pm_lx; }
        }
        /// <summary>
        /// 对象比列
        /// </summary>
        public string Dy_bl
        {
            set { dy_bl = value; }
            get { return dy_bl; }
        }
        /// <summary>
        /// 背景图的名称，不包含路径
        /// </summary>
        public string Pm_bj_mc
        {
            set { pm_bj_mc = value; }
            get { return pm_bj_mc; }
        }
        /// <summary>
        /// 票面描图的宽度
        /// </summary>
        public string Pm_fj_width
        {
            set { pm_fj_width = value; }
            get { return pm_fj_width; }
        }
        /// <summary>
        /// 票面页面的方向
        /// </summary>
        public string Directh
        {
            set { directh = value; }
            get { return directh; }
        }
        #endregion Model

    }
}
