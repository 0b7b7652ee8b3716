/*
 * Holds one Shp_lsh_xx record with twenty-three fields, each read and written through a property
 * that only stores and returns the value. Sj_je is the only decimal and starts at 0. Czsj, jpsj,
 * xgsj and print_time are DateTime values that start at DateTime.MinValue. The rest are strings,
 * with shplsh_id null and the others empty. Status and flag codes such as print_flag and
 * chk_status are plain strings, so the value sets in their comments are not enforced here and any
 * text can be stored.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class Shp_lsh_xx{
         public Shp_lsh_xx()
		{}
         /// <summary>
         /// Copies every argument into its field with no checks. With twenty-three positional
         /// parameters, mostly strings, swapping two string arguments compiles silently; for
         /// example, jp_num is ninth and jp_num_sj tenth. Czsj (thirteenth) and jpsj (sixteenth)
         /// are both DateTime, so they can also be swapped unnoticed.
         /// </summary>
         public Shp_lsh_xx(string shplsh_id, string zw_id, string dd_id, decimal sj_je, string gz_bh, string shp_zt, string bj, string chc_id, string jp_num, string jp_num_sj, string txm, string pj_dj, DateTime czsj, string jg_id, string yh_id, DateTime jpsj, DateTime xgsj, string ph, string print_flag, DateTime print_time, string chk_status, string print_jg, string print_yh)
        {
            this.shplsh_id = shplsh_id;
            this.zw_id = zw_id;
            this.dd_id = dd_id;
            this.sj_je = sj_je;
            this.gz_bh = gz_bh;
            this.shp_zt = shp_zt;
            this.bj = bj;
            this.chc_id = chc_id;
            this.jp_num = jp_num;
            this.jp_num_sj = jp_num_sj;
            this.txm = txm;
            this.pj_dj = pj_dj;
            this.czsj = czsj;
            this.jg_id = jg_id;
            this.yh_id = yh_id;
            this.jpsj = jpsj;
            this.xgsj = xgsj;
            this.ph = ph;
            this.print_flag = print_flag;
            this.print_time = print_time;
            this.chk_status = chk_status;
            this.print_jg = print_jg;
            this.print_yh = print_yh;
        }
		#region Model
        private string shplsh_id;
        private string zw_id = "";
        private string dd_id = "";
        /// <summary>
        /// A decimal, so amounts keep exact fractional values. Its default is 0 rather than null,
        /// which cannot be told apart from a real zero amount.
        /// </summary>
        private decimal sj_je;
        private string gz_bh = "";
        private string shp_zt = "";
        private string bj = "";
        private string chc_id = "";
        /// <summary>
        /// Counts are stored as strings, so an empty default must be handled before parsing them as
        /// numbers. Nothing checks jp_num_sj against jp_num.
        /// </summary>
        private string jp_num = "";
        private string jp_num_sj = "";
        private string txm = "";
        /// <summary>
        /// Kept as a string here, although Sj_je is a decimal, so any arithmetic between them needs
        /// an explicit conversion.
        /// </summary>
        private string pj_dj = "";
        private DateTime czsj;
        private string jg_id = "";
        private string yh_id = "";
        private DateTime jpsj;
        private DateTime xgsj;
        private string ph = "";
        private string print_flag = "";
        /// <summary>
        /// Nothing keeps Print_time and Print_flag in step: setting one leaves the other unchanged.
        /// </summary>
        private DateTime print_time;
        private string chk_status = "";
        private string print_jg = "";
        private string print_yh = "";
        /// <summary>
        /// 售票流水编号
        /// </summary>
        public string Shplsh_id
        {
            set { shplsh_id = value; }
            get { return shplsh_id; }
        }
        /// <summary>
        /// 座位图编号
        /// </summary>
        public string Zw_id
        {
            set { zw_id = value; }
            get { return zw_id; }
        }
        /// <summary>
        /// 订单编号，退票时候该字段记录退票的合并流水
        /// </summary>
        public string Dd_id
        {
            set { dd_id = value; }
            get { return dd_id; }
        }
        /// <summary>
        /// 实际金额
        /// </summary>
        public decimal Sj_je
        {
            set { sj_je = value; }
            get { return sj_je; }
        }
        /// <summary>
        /// 改针编码，样式打印时候根据改针编码进行改针
        /// </summary>
        public string Gz_bh
        {
            set { gz_bh = value; }
            get { return gz_bh; }
        }
        /// <summary>
        /// 退票或者正常状态字段
        /// </summary>
        public string Shp_zt
        {
            set { shp_zt = value; }
            get { return shp_zt; }
        }
        /// <summary>
        /// 作废和正常//已验票
        /// </summary>
        public string Bj
        {
            set { bj = value; }
            get { return bj; }
        }
        /// <summary>
        /// 场次编码
        /// </summary>
        public string Chc_id
        {
            set { chc_id = value; }
            get { return chc_id; }
        }
        /// <summary>
        /// 件数
        /// </summary>
        public string Jp_num
        {
            set { jp_num = value; }
            get { return jp_num; }
        }
        /// <summary>
        /// 实际件数
        /// </summary>
        public string Jp_num_sj
        {
            set { jp_num_sj = value; }
            get { return jp_num_sj; }
        }
        /// <summary>
        /// 一维码
        /// </summary>
        public string Txm
        {
            set { txm = value; }
            get { return txm; }
        }
        /// <summary>
        /// 平均单价
        /// </summary>
        public string Pj_dj
        {
            set { pj_dj = value; }
            get { return pj_dj; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime Czsj
        {
            set { czsj = value; }
            get { return czsj; }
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
        /// 纸票的卖出时间
        /// </summary>
        public DateTime Jpsj
        {
            set { jpsj = value; }
            get { return jpsj; }
        }
        /// <summary>
        /// 更改时间
        /// </summary>
        public DateTime Xgsj
        {
            set { xgsj = value; }
            get { return xgsj; }
        }
        /// <summary>
        /// 批号
        /// </summary>
        public string Ph
        {
            set { ph = value; }
            get { return ph; }
        }
        /// <summary>
        /// 是否打印了 0未打印1打印
        /// </summary>
        public string Print_flag
        {
            set { print_flag = value; }
            get { return print_flag; }
        }
        /// <summary>
        /// 打印时间
        /// </summary>
        public DateTime Print_time
        {
            set { print_time = value; }
            get { return print_time; }
        }
        /// <summary>
        /// 客检查登记状态(暂无)  1已登记2未登记
        /// </summary>
        public string Chk_status
        {
            set { chk_status = value; }
            get { return chk_status; }
        }
        /// <summary>
        /// 打印机构
        /// </summary>
        public string Print_jg
        {
            set { print_jg = value; }
            get { return print_jg; }
        }
        /// <summary>
        /// 打印人员
        /// </summary>
        public string Print_yh
        {
            set { print_yh = value; }
            get { return print_yh; }
        }
        #endregion Model

	}
}
