/*
 * Holds one show session record as a wide mutable object of forty private fields. They cover
 * identity, venue, pre-sale and sale times, titles and descriptions in two languages, organizer
 * names, publishing and general status, queue settings, sale mode and an SMS template id. Each
 * field sits behind a get/set property that stores and returns the value unchanged. No rule
 * between fields is enforced here, such as sale start before sale end. Instances are filled either
 * through setters after the empty constructor or in one call to the positional constructor.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class ShowDetail
    {
        /// <summary>
        /// ShowId starts null and the other thirty-two strings start empty. The five DateTime
        /// fields start at DateTime.MinValue and the two decimal queue fields start at 0.
        /// </summary>
        public ShowDetail()
        { }
        /// <summary>
        /// Takes all forty values by position, named after the fields rather than the properties.
        /// For example, ych_sj sets PreSaleStart, shp_sj_q sets SaleStartTime, shp_sj_z sets
        /// SaleEndTime, chc_zt sets ShowStatus and zt sets Status. Long runs of parameters share a
        /// type, so two swapped arguments still compile. Check call sites against this order
        /// whenever a field is added or moved.
        /// </summary>
        public ShowDetail(string chc_id, string xm_id, string xm_chc, string chc, string chg_id, string chc_pc, DateTime ych_sj, DateTime shp_sj_q, DateTime shp_sj_z, string yc_mc, string yc_mc_en, string yclx, string www, string yc_js, string yc_js_en, string cjr, DateTime cjsj, string xgr, DateTime xgsj, string bj, string zbf, string zbf_zd, string chbf, string ycs, string bczm, string smz, string chc_zt, string fbr, string shhr, string zt, string chc_key, string jpnum, string jgnm, string phbj, string phksh, string phjsh, decimal phnum, decimal phstep, string shp_fs, string dx_mb_id)
        {
            this.chc_id = chc_id;
            this.xm_id = xm_id;
            this.xm_chc = xm_chc;
            this.chc = chc;
            this.chg_id = chg_id;
            this.chc_pc = chc_pc;
            this.ych_sj = ych_sj;
            this.shp_sj_q = shp_sj_q;
            this.shp_sj_z = shp_sj_z;
            this.yc_mc = yc_mc;
            this.yc_mc_en = yc_mc_en;
            this.yclx = yclx;
            this.www = www;
            this.yc_js = yc_js;
            this.yc_js_en = yc_js_en;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.xgr = xgr;
            this.xgsj = xgsj;
            this.bj = bj;
            this.zbf = zbf;
            this.zbf_zd = zbf_zd;
            this.chbf = chbf;
            this.ycs = ycs;
            this.bczm = bczm;
            this.smz = smz;
            this.chc_zt = chc_zt;
            this.fbr = fbr;
            this.shhr = shhr;
            this.zt = zt;
            this.chc_key = chc_key;
            this.jpnum = jpnum;
            this.jgnm = jgnm;
            this.phbj = phbj;
            this.phksh = phksh;
            this.phjsh = phjsh;
            this.phnum = phnum;
            this.phstep = phstep;
            this.shp_fs = shp_fs;
            this.dx_mb_id = dx_mb_id;
        }
        #region Model
        /// <summary>
        /// The only field without an initializer, so ShowId reads null until set.
        /// </summary>
        private string chc_id;
        private string xm_id=string.Empty;
        private string xm_chc=string.Empty;
        private string chc=string.Empty;
        private string chg_id=string.Empty;
        private string chc_pc=string.Empty;
        /// <summary>
        /// ych_sj, shp_sj_q and shp_sj_z are non-nullable DateTime, so an unset time reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime ych_sj;
        private DateTime shp_sj_q;
        private DateTime shp_sj_z;
        private string yc_mc=string.Empty;
        private string yc_mc_en=string.Empty;
        private string yclx=string.Empty;
        private string www=string.Empty;
        private string yc_js=string.Empty;
        private string yc_js_en=string.Empty;
        private string cjr=string.Empty;
        private DateTime cjsj;
        private string xgr=string.Empty;
        private DateTime xgsj;
        private string bj=string.Empty;
        private string zbf=string.Empty;
        private string zbf_zd=string.Empty;
        private string chbf=string.Empty;
        private string ycs=string.Empty;
        private string bczm=string.Empty;
        private string smz=string.Empty;
        private string chc_zt=string.Empty;
        private string fbr=string.Empty;
        private string shhr=string.Empty;
        private string zt=string.Empty;
        private string chc_key=string.Empty;
        private string jpnum=string.Empty;
        private string jgnm=string.Empty;
        private string phbj=string.Empty;
        private string phksh=string.Empty;
        private string phjsh=string.Empty;
        private decimal phnum;
        private decimal phstep;
        private string shp_fs=string.Empty;
        private string dx_mb_id=string.Empty;

        public string ShowId
        {
            set { chc_id = value; }
            get { return chc_id; }
        }
        public string ProjectId
        {
            set { xm_id = value; }
            get { return xm_id; }
        }
        public string ProjectShowName
        {
            set { xm_chc = value; }
            get { return xm_chc; }
        }
        public string ShowName
        {
            set { chc = value; }
            get { return chc; }
        }
        public string VenueId
        {
            set { chg_id = value; }
            get { return chg_id; }
        }
        public string ShowBatch
        {
            set { chc_pc = value; }
            get { return chc_pc; }
        }
        public DateTime PreSaleStart
        {
            set { ych_sj = value; }
            get { return ych_sj; }
        }
        /// <summary>
        /// No check keeps SaleStartTime at or before SaleEndTime or after PreSaleStart; each setter
        /// accepts any value.
        /// </summary>
        public DateTime SaleStartTime
        {
            set { shp_sj_q = value; }
            get { return shp_sj_q; }
        }
        public DateTime SaleEndTime
        {
            set { shp_sj_z = value; }
            get { return shp_sj_z; }
        }
        public string ShowTitle
        {
            set { yc_mc = value; }
            get { return yc_mc; }
        }
        public string ShowTitleEn
        {
            set { yc_mc_en = value; }
            get { return yc_mc_en; }
        }
        public string ShowType
        {
            set { yclx = value; }
            get { return yclx; }
        }
        public string Website
        {
            set { www = value; }
            get { return www; }
        }
        public string ShowDescription
        {
            set { yc_js = value; }
            get { return yc_js; }
        }
        public string ShowDescriptionEn
        {
            set { yc_js_en = value; }
            get { return yc_js_en; }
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
            // CreatedAt and UpdatedAt change only when a caller sets them; no setter here stamps
            // the current time.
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
            set { xgsj = value; }
            get { return xgsj; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Flag
        {
            set { bj = value; }
            get { return bj; }
        }
        public string HostOrganizer
        {
            set { zbf = value; }
            get { return zbf; }
        }
        public string HostOrganizerDetail
        {
            set { zbf_zd = value; }
            get { return zbf_zd; }
        }
        public string CoOrganizer
        {
            set { chbf = value; }
            get { return chbf; }
        }
        public string Promoter
        {
            set { ycs = value; }
            get { return ycs; }
        }
        public string ProgramName
        {
            set { bczm = value; }
            get { return bczm; }
        }
        /// <summary>
        /// A string, not a bool; the setter takes any text, and the default is empty.
        /// </summary>
        public string RealNameFlag
        {
            set { smz = value; }
            get { return smz; }
        }
        /// <summary>
        /// 0:未发布 9：已发布 2：已撤消
        /// </summary>
        public string ShowStatus
        {
            // Independent of Status, which is backed by zt. Setting one never changes the other,
            // and neither setter checks the listed codes.
            set { chc_zt = value; }
            get { return chc_zt; }
        }
        /// <summary>
        /// 发布人
        /// </summary>
        public string Publisher
        {
            set { fbr = value; }
            get { return fbr; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        public string Reviewer
        {
            set { shhr = value; }
            get { return shhr; }
        }
        public string Status
        {
            set { zt = value; }
            get { return zt; }
        }
        public string Chc_key
        {
            set { chc_key = value; }
            get { return chc_key; }
        }
        public string TicketNumber
        {
            set { jpnum = value; }
            get { return jpnum; }
        }
        public string InternalCode
        {
            set { jgnm = value; }
            get { return jgnm; }
        }
        public string QueueFlag
        {
            set { phbj = value; }
            get { return phbj; }
        }
        /// <summary>
        /// Unlike SaleStartTime and SaleEndTime, the two queue times are strings, so comparing or
        /// ordering them needs parsing by the caller.
        /// </summary>
        public string QueueStartTime
        {
            set { phksh = value; }
            get { return phksh; }
        }
        public string QueueEndTime
        {
            set { phjsh = value; }
            get { return phjsh; }
        }
        /// <summary>
        /// QueueCount and Phstep are decimals that start at 0; nothing checks that they are
        /// positive or whole.
        /// </summary>
        public decimal QueueCount
        {
            set { phnum = value; }
            get { return phnum; }
        }
        public decimal Phstep
        {
            set { phstep = value; }
            get { return phstep; }
        }
        public string SaleMode
        {
            set { shp_fs = value; }
            get { return shp_fs; }
        }
        /// <summary>
        /// 短信模版ID
        /// </summary>
        public string SmsTemplateId
        {
            // Backed by dx_mb_id, the last constructor argument, and stored as given.
            set { dx_mb_id = value; }
            get { return dx_mb_id; }
        }
        #endregion Model
    }
}
