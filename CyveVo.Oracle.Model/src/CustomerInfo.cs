/*
 * Holds one customer record as a mutable object. Nineteen private fields each sit behind a get/set
 * property that stores and returns the value unchanged, with no validation, trimming or
 * cross-field logic. A caller either builds an empty instance and sets properties one by one, or
 * passes every value at once to the positional constructor. Either way, whatever a caller assigns
 * is exactly what is read back.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class CustomerInfo
    {
        /// <summary>
        /// Leaves kh_id null, every other string field empty, and CreatedAt and UpdatedAt at
        /// DateTime.MinValue. CustomerId is therefore the only string property that reads null on a
        /// fresh instance.
        /// </summary>
        public CustomerInfo()
        { }
        /// <summary>
        /// Assigns all nineteen arguments in field order. The parameters are named after the
        /// backing fields rather than the properties, so shj feeds MobilePhone, zjlx feeds IdType
        /// and js_mc feeds ContactName. Seventeen of them are strings, so swapping two still
        /// compiles and silently stores each value in the other's property. Passing null replaces
        /// the empty-string default with null.
        /// </summary>
        public CustomerInfo(string kh_id, string kh_mc, string hykh, string xb, string dh, string shj, string email, string zjlx, string zjhm, string dz, string yb, string kh_jb, string kh_zt, string cjr, DateTime cjsj, string xgr, DateTime xgsj, string js_shj, string js_mc)
        {
            this.kh_id = kh_id;
            this.kh_mc = kh_mc;
            this.hykh = hykh;
            this.xb = xb;
            this.dh = dh;
            this.shj = shj;
            this.email = email;
            this.zjlx = zjlx;
            this.zjhm = zjhm;
            this.dz = dz;
            this.yb = yb;
            this.kh_jb = kh_jb;
            this.kh_zt = kh_zt;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.xgr = xgr;
            this.xgsj = xgsj;
            this.js_shj = js_shj;
            this.js_mc = js_mc;
        }
        #region Model
        /// <summary>
        /// The only string field without an initializer, so it stays null until the constructor or
        /// the CustomerId setter assigns it.
        /// </summary>
        private string kh_id;
        private string kh_mc=string.Empty;
        private string hykh=string.Empty;
        private string xb=string.Empty;
        private string dh=string.Empty;
        private string shj=string.Empty;
        private string email=string.Empty;
        private string zjlx=string.Empty;
        private string zjhm=string.Empty;
        private string dz=string.Empty;
        private string yb=string.Empty;
        private string kh_jb=string.Empty;
        private string kh_zt=string.Empty;
        private string cjr=string.Empty;
        /// <summary>
        /// Both DateTime fields start at default(DateTime), which equals DateTime.MinValue,
        /// whenever no time is supplied.
        /// </summary>
        private DateTime cjsj;
        private string xgr=string.Empty;
        private DateTime xgsj;
        private string js_shj=string.Empty;
        private string js_mc=string.Empty;
        public string CustomerId
        {
            set { kh_id = value; }
            get { return kh_id; }
        }
       
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName
        {
            set { kh_mc = value; }
            get { return kh_mc; }
        }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string MemberCardNo
        {
            set { hykh = value; }
            get { return hykh; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public string Gender
        {
            set { xb = value; }
            get { return xb; }
        }
        /// <summary>
        /// 办公室电话
        /// </summary>
        public string Phone
        {
            set { dh = value; }
            get { return dh; }
        }
        /// <summary>
        /// 手机号
        /// </summary>
        public string MobilePhone
        {
            set { shj = value; }
            get { return shj; }
        }
        /// <summary>
        /// EMAIL
        /// </summary>
        public string Email
        {
            set { email = value; }
            get { return email; }
        }
        /// <summary>
        /// 证件类型(10：身份证 11：护照 21：营业执照)
        /// </summary>
        public string IdType
        {
            // Stored as free text: the setter does not check the value against the codes listed
            // above, so any string is accepted.
            set { zjlx = value; }
            get { return zjlx; }
        }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string IdNumber
        {
            set { zjhm = value; }
            get { return zjhm; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            set { dz = value; }
            get { return dz; }
        }
        /// <summary>
        /// 邮编
        /// </summary>
        public string PostalCode
        {
            set { yb = value; }
            get { return yb; }
        }
        /// <summary>
        /// 客户级别
        /// </summary>
        public string CustomerLevel
        {
            set { kh_jb = value; }
            get { return kh_jb; }
        }
        /// <summary>
        /// 0：有效
        /// </summary>
        public string CustomerStatus
        {
            // Accepts any string; nothing here compares it with the listed code or derives it from
            // other fields.
            set { kh_zt = value; }
            get { return kh_zt; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedBy
        {
            set { cjr = value; }
            get { return cjr; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedAt
        {
            set { cjsj = value; }
            get { return cjsj; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdatedBy
        {
            set { xgr = value; }
            get { return xgr; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime UpdatedAt
        {
            // Setting other properties never touches UpdatedAt or UpdatedBy; both keep whatever
            // was last assigned to them.
            set { xgsj = value; }
            get { return xgsj; }
        }
        /// <summary>
        /// 介绍人手机
        /// </summary>
        public string ContactMobile
        {
            // Backed by js_shj, which the constructor fills from its js_shj argument, next to
            // js_mc for ContactName.
            set { js_shj = value; }
            get { return js_shj; }
        }
        /// <summary>
        /// 介绍人名称
        /// </summary>
        public string ContactName
        {
            set { js_mc = value; }
            get { return js_mc; }
        }
        #endregion Model
    }
}
