/*
 * Holds one xt_yhxx user row: ids, login and display names, password, personal and contact
 * details, status, organization, type, creator, creation time, level, and the USB key state and
 * id. Each of the twenty-one properties exposes a private field under nearly the same name, only
 * capitalised. No validation or transformation is applied, so a value reads back exactly as it was
 * written. Coded fields such as Xb, Zt and Yh_lx are plain strings, so their allowed codes are not
 * enforced here.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// 数据实体类:xt_yhxx
    /// </summary>
    public class Xt_yhxx
    {
        /// <summary>
        /// Yh_id starts null, the other eighteen strings empty, and Chshrq and Cjsj start at
        /// DateTime.MinValue.
        /// </summary>
        public Xt_yhxx() { }
         
        /// <summary>
        /// Takes all twenty-one values by position. Nineteen of them are strings, so swapping Sj
        /// and Yb, for example, compiles and is stored silently.
        /// </summary>
        public Xt_yhxx(string yh_id,
                       string dl_mc,
                       string yh_mc,
                       string yh_mc_en,
                       string mm,
                       string xb,
                       DateTime chshrq,
                       string dz,
                       string lxdd,
                       string sj,
                       string yb,
                       string email,
                       string zt,
                       string yhms,
                       string jg_id,
                       string yh_lx,
                       string cjr,
                       DateTime cjsj,
                       string usbkey_zt,
                       string yh_jb,
                       string usbkey_id)
        {

            this.yh_id = yh_id;
            this.dl_mc = dl_mc;
            this.yh_mc = yh_mc;
            this.yh_mc_en = yh_mc_en;
            this.mm = mm;
            this.xb = xb;
            this.chshrq = chshrq;
            this.dz = dz;
            this.lxdd = lxdd;
            this.sj = sj;
            this.yb = yb;
            this.email = email;
            this.zt = zt;
            this.yhms = yhms;
            this.jg_id = jg_id;
            this.yh_lx = yh_lx;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.usbkey_zt = usbkey_zt;
            this.yh_jb = yh_jb;
            this.usbkey_id = usbkey_id;
        }




        private string yh_id;
        private string dl_mc = string.Empty;
        private string yh_mc = string.Empty;
        private string yh_mc_en = string.Empty;
        /// <summary>
        /// Holds whatever string is passed in; the class changes nothing, so the stored form is
        /// exactly what the caller supplies.
        /// </summary>
        private string mm = string.Empty;
        private string xb = string.Empty;
        /// <summary>
        /// Non-nullable, so an unknown birth date reads as DateTime.MinValue, not null.
        /// </summary>
        private DateTime chshrq;
        private string dz = string.Empty;
        private string lxdd = string.Empty;
        /// <summary>
        /// Stored as text rather than a number, so leading zeros and separators in a phone number
        /// are kept.
        /// </summary>
        private string sj = string.Empty;
        private string yb = string.Empty;
        /// <summary>
        /// Not checked against any address format.
        /// </summary>
        private string email = string.Empty;
        private string zt = string.Empty;
        private string yhms = string.Empty;
        private string jg_id = string.Empty;
        private string yh_lx = string.Empty;
        private string cjr = string.Empty;
        private DateTime cjsj;
        private string usbkey_zt = string.Empty;
        private string yh_jb = string.Empty;
        private string usbkey_id = string.Empty;

        /// <summary>
        /// 用户ID
        /// </summary>
        public string Yh_id
        {
            get { return yh_id; }
            set { yh_id = value; }
        }

        /// <summary>
        /// 登陆账号
        /// </summary>
        public string Dl_mc
        {
            get { return dl_mc; }
            set { dl_mc = value; }
        }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public string Yh_mc
        {
            get { return yh_mc; }
            set { yh_mc = value; }
        }

        /// <summary>
        /// 用户英文名称
        /// </summary>
        public string Yh_mc_en
        {
            get { return yh_mc_en; }
            set { yh_mc_en = value; }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string Mm
        {
            get { return mm; }
            set { mm = value; }
        }
        /// <summary>
        /// 性别;代码值大类为BASE2101_XB
        /// </summary>
        public string Xb
        {
            get { return xb; }
            set { xb = value; }
        }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime Chshrq
        {
            get { return chshrq; }
            set { chshrq = value; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string Dz
        {
            get { return dz; }
            set { dz = value; }
        }
        /// <summary>
        /// 联系地址
        /// </summary>
        public string Lxdd
        {
            get { return lxdd; }
            set { lxdd = value; }
        }
        /// <summary>
        /// 手机
        /// </summary>
        public string Sj
        {
            get { return sj; }
            set { sj = value; }
        }
        /// <summary>
        /// 邮编
        /// </summary>
        public string Yb
        {
            get { return yb; }
            set { yb = value; }
        }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        /// <summary>
        /// 状态;（1.启用 2.冻结）
        /// </summary>
        public string Zt
        {
            // Any string is accepted, including values other than the two listed in the summary.
            get { return zt; }
            set { zt = value; }
        }
        /// <summary>
        /// 用户描述
        /// </summary>
        public string Yhms
        {
            get { return yhms; }
            set { yhms = value; }
        }
        /// <summary>
        /// 机构ID
        /// </summary>
        public string Jg_id
        {
            get { return jg_id; }
            set { jg_id = value; }
        }
        /// <summary>
        /// 用户类型;代码值大类为BASE2541_YHLX
        /// </summary>
        public string Yh_lx
        {
            get { return yh_lx; }
            set { yh_lx = value; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Cjr
        {
            get { return cjr; }
            set { cjr = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Cjsj
        {
            get { return cjsj; }
            set { cjsj = value; }
        }
        /// <summary>
        /// usbkey状态
        /// </summary>
        public string Usbkey_zt
        {
            // Paired with Usbkey_id. The two are set separately, and nothing here checks that they
            // agree.
            get { return usbkey_zt; }
            set { usbkey_zt = value; }
        }
        /// <summary>
        /// 用户等级
        /// </summary>
        public string Yh_jb
        {
            get { return yh_jb; }
            set { yh_jb = value; }
        }
        /// <summary>
        /// USBKEY号
        /// </summary>
        public string Usbkey_id
        {
            get { return usbkey_id; }
            set { usbkey_id = value; }
        }
    }
}
