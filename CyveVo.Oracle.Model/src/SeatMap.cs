/*
 * Holds one seat map: its id, names in two languages, a venue id, two fields kept under their
 * column names, a venue image value, a flag, creator stamps and a status. All of them go through
 * get/set properties that store values unchanged.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class SeatMap
    {
        /// <summary>
        /// SeatMapId starts null; the other strings start empty and CreatedAt starts at
        /// DateTime.MinValue.
        /// </summary>
        public SeatMap()
        { }
        /// <summary>
        /// Assigns eleven values by position. chg_tp sets VenueImage, bj sets Flag and num_fq and
        /// num_zw set Num_fq and Num_zw.
        /// </summary>
        public SeatMap(string zwt_id, string zwt_mc, string zwt_mc_en, string chg_id, string num_fq, string num_zw, string chg_tp, string bj, string cjr, DateTime cjsj, string zt)
        {
            this.zwt_id = zwt_id;
            this.zwt_mc = zwt_mc;
            this.zwt_mc_en = zwt_mc_en;
            this.chg_id = chg_id;
            this.num_fq = num_fq;
            this.num_zw = num_zw;
            this.chg_tp = chg_tp;
            this.bj = bj;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.zt = zt;
        }
        #region Model
        private string zwt_id;
        private string zwt_mc=string.Empty;
        private string zwt_mc_en=string.Empty;
        private string chg_id=string.Empty;
        private string num_fq=string.Empty;
        private string num_zw=string.Empty;
        private string chg_tp=string.Empty;
        private string bj=string.Empty;
        private string cjr=string.Empty;
        private DateTime cjsj;
        private string zt=string.Empty;
        public string SeatMapId
        {
            set { zwt_id = value; }
            get { return zwt_id; }
        }
        public string SeatMapName
        {
            set { zwt_mc = value; }
            get { return zwt_mc; }
        }
        public string SeatMapNameEn
        {
            set { zwt_mc_en = value; }
            get { return zwt_mc_en; }
        }
        public string VenueId
        {
            set { chg_id = value; }
            get { return chg_id; }
        }
        /// <summary>
        /// Num_fq and Num_zw keep their field names and are strings. Any arithmetic on them needs
        /// parsing by the caller, which must also handle the empty default.
        /// </summary>
        public string Num_fq
        {
            set { num_fq = value; }
            get { return num_fq; }
        }
        public string Num_zw
        {
            set { num_zw = value; }
            get { return num_zw; }
        }
        /// <summary>
        /// Stores chg_tp exactly as given; nothing is loaded or checked here.
        /// </summary>
        public string VenueImage
        {
            set { chg_tp = value; }
            get { return chg_tp; }
        }
        public string Flag
        {
            set { bj = value; }
            get { return bj; }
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
        public string Status
        {
            set { zt = value; }
            get { return zt; }
        }
        #endregion Model
    }
}
