/*
 * Holds one venue's contact details, its address in two languages, a flag, a description and a
 * show-series value. All ten fields are strings behind pass-through get/set properties, and every
 * field, VenueId included, has an empty-string initializer.
 */
namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// VenueDetail:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class VenueDetail
    {
        /// <summary>
        /// Because every field has an initializer, a fresh instance has no null properties, unlike
        /// SeatMap or ShowDetail, whose id starts null.
        /// </summary>
        public VenueDetail()
        { }
        /// <summary>
        /// Assigns by position. chg_js sets VenueDescription and chg_chchxl sets VenueShowSeries. A
        /// null argument replaces the empty default with null.
        /// </summary>
        public VenueDetail(string chg_id, string chg_dzh, string chg_dzh_en, string chg_yb, string chg_dh, string chg_lxr, string chg_cz, string bj, string chg_js, string chg_chchxl)
        {
            this.chg_id = chg_id;
            this.chg_dzh = chg_dzh;
            this.chg_dzh_en = chg_dzh_en;
            this.chg_yb = chg_yb;
            this.chg_dh = chg_dh;
            this.chg_lxr = chg_lxr;
            this.chg_cz = chg_cz;
            this.bj = bj;
            this.chg_js = chg_js;
            this.chg_chchxl = chg_chchxl;
        }
        #region Model
        private string chg_id=string.Empty;
        private string chg_dzh=string.Empty;
        private string chg_dzh_en=string.Empty;
        private string chg_yb=string.Empty;
        private string chg_dh=string.Empty;
        private string chg_lxr=string.Empty;
        private string chg_cz=string.Empty;
        private string bj=string.Empty;
        private string chg_js=string.Empty;
        private string chg_chchxl=string.Empty;
        /// <summary>
        /// Shares its name with properties in SeatMap, SeatControlName and ShowDetail, but nothing
        /// here links the classes; matching the values is left to callers.
        /// </summary>
        public string VenueId
        {
            set{ chg_id=value;}
            get{return chg_id;}
        }
        public string VenueAddress
        {
            set{ chg_dzh=value;}
            get{return chg_dzh;}
        }
        public string VenueAddressEn
        {
            set{ chg_dzh_en=value;}
            get{return chg_dzh_en;}
        }
        public string VenuePostalCode
        {
            set{ chg_yb=value;}
            get{return chg_yb;}
        }
        public string VenuePhone
        {
            set{ chg_dh=value;}
            get{return chg_dh;}
        }
        public string VenueContactName
        {
            set{ chg_lxr=value;}
            get{return chg_lxr;}
        }
        public string VenueFax
        {
            set{ chg_cz=value;}
            get{return chg_cz;}
        }
        public string Flag
        {
            set{ bj=value;}
            get{return bj;}
        }
        public string VenueDescription
        {
            set{ chg_js=value;}
            get{return chg_js;}
        }
        public string VenueShowSeries
        {
            set{ chg_chchxl=value;}
            get{return chg_chchxl;}
        }
        #endregion Model
    }
}
