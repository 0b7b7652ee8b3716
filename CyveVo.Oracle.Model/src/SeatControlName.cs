/*
 * Holds one seat-control entry tied to a seat map id, a venue id and an issue id, with its own
 * status, kind and parent control id. All of these are private string fields, apart from one
 * DateTime, behind get/set properties that store values unchanged.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class SeatControlName
    {
        /// <summary>
        /// Every string field has an initializer, ControlId included, so unlike most classes here a
        /// fresh instance has no null string property. CreatedAt starts at DateTime.MinValue.
        /// </summary>
        public SeatControlName()
        { }
        /// <summary>
        /// Arguments map by field name: kzhsx_id to ControlId, zwt_id to SeatMapId, chg_id to
        /// VenueId, fq_id to IssueId and sj_kzxx_id to ParentControlId. A null argument overrides
        /// the empty default.
        /// </summary>
        public SeatControlName(string kzhsx_id, string kzhsx_name, string zwt_id, string chg_id, string cjr, DateTime cjsj, string fq_id, string zt, string lx, string sj_kzxx_id)
        {
            this.kzhsx_id = kzhsx_id;
            this.kzhsx_name = kzhsx_name;
            this.zwt_id = zwt_id;
            this.chg_id = chg_id;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.fq_id = fq_id;
            this.zt = zt;
            this.lx = lx;
            this.sj_kzxx_id = sj_kzxx_id;
        }
        #region Model
        private string kzhsx_id=string.Empty;
        private string kzhsx_name=string.Empty;
        private string zwt_id=string.Empty;
        private string chg_id=string.Empty;
        private string cjr=string.Empty;
        private DateTime cjsj;
        private string fq_id=string.Empty;
        private string zt=string.Empty;
        private string lx=string.Empty;
        private string sj_kzxx_id=string.Empty;
        public string ControlId
        {
            set { kzhsx_id = value; }
            get { return kzhsx_id; }
        }
        public string ControlName
        {
            set { kzhsx_name = value; }
            get { return kzhsx_name; }
        }
        public string SeatMapId
        {
            set { zwt_id = value; }
            get { return zwt_id; }
        }
        public string VenueId
        {
            set { chg_id = value; }
            get { return chg_id; }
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
        public string IssueId
        {
            set { fq_id = value; }
            get { return fq_id; }
        }
        public string Status
        {
            set { zt = value; }
            get { return zt; }
        }
        public string Kind
        {
            set { lx = value; }
            get { return lx; }
        }
        /// <summary>
        /// Holds sj_kzxx_id as a plain string; no lookup, existence check or cycle check happens
        /// when it is set.
        /// </summary>
        public string ParentControlId
        {
            set { sj_kzxx_id = value; }
            get { return sj_kzxx_id; }
        }
        #endregion Model
    }
}
