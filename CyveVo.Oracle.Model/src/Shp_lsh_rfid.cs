/*
 * Holds one Shp_lsh_rfid record with eleven fields behind plain get/set properties that store and
 * return values unchanged. Rfid_code and Lsh stay null until set, the other text fields start
 * empty, and opt_time stays at DateTime.MinValue. Lsh shares its name with the Lsh field of
 * Xm_chc_qrbar, but no code here ties the two together.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class Shp_lsh_rfid{
        public Shp_lsh_rfid()
		{}
        /// <summary>
        /// Assigns all eleven arguments without validation. Ten are strings, so their order is
        /// checked only by position, and opt_time must come last.
        /// </summary>
        public Shp_lsh_rfid(string rfid_code, string lsh, string flag_code, string gift_cards, string con_food, string ext1, string ext2, string ext3, string remark, string zt, DateTime opt_time)
        {
            this.rfid_code = rfid_code;
            this.lsh = lsh;
            this.flag_code = flag_code;
            this.gift_cards = gift_cards;
            this.con_food = con_food;
            this.ext1 = ext1;
            this.ext2 = ext2;
            this.ext3 = ext3;
            this.remark = remark;
            this.zt = zt;
            this.opt_time = opt_time;
        }
		#region Model
        /// <summary>
        /// Only these two string fields start as null; every other string field below begins as an
        /// empty string.
        /// </summary>
        private string rfid_code;
        private string lsh;
        private string flag_code = "";
        private string gift_cards = "";
        private string con_food = "";
        /// <summary>
        /// The class gives these three fields no meaning of its own and applies no format, so
        /// whatever is stored is returned as is.
        /// </summary>
        private string ext1 = "";
        private string ext2 = "";
        private string ext3 = "";
        private string remark = "";
        private string zt = "";
        private DateTime opt_time;
        public string Rfid_code
        {
            set { rfid_code = value; }
            get { return rfid_code; }
        }
        public string Lsh
        {
            set { lsh = value; }
            get { return lsh; }
        }
        public string Flag_code
        {
            set { flag_code = value; }
            get { return flag_code; }
        }
        public string Gift_cards
        {
            set { gift_cards = value; }
            get { return gift_cards; }
        }
        public string Con_food
        {
            set { con_food = value; }
            get { return con_food; }
        }
        public string Ext1
        {
            set { ext1 = value; }
            get { return ext1; }
        }
        public string Ext2
        {
            set { ext2 = value; }
            get { return ext2; }
        }
        public string Ext3
        {
            set { ext3 = value; }
            get { return ext3; }
        }
        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }
        public string Zt
        {
            set { zt = value; }
            get { return zt; }
        }
        public DateTime Opt_time
        {
            set { opt_time = value; }
            get { return opt_time; }
        }
		#endregion Model

	}
}
