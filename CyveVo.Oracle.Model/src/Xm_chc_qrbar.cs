/*
 * Holds one Xm_chc_qrbar record of seven string fields behind plain get/set properties. Unlike
 * most records here, id starts as an empty string, while chc_id and qrbar start null until
 * assigned.
 */
namespace CyveVo.Oracle.Model
{
    public class Xm_chc_qrbar{
         public Xm_chc_qrbar()
		{}
         /// <summary>
         /// Stores each of the seven string arguments as given. All share one type, so passing them
         /// in the wrong order is not caught by the compiler.
         /// </summary>
         public Xm_chc_qrbar(string id, string chc_id, string qrbar, string lsh, string zt, string zw_id, string seat_accordable)
        {
            this.id = id;
            this.chc_id = chc_id;
            this.qrbar = qrbar;
            this.lsh = lsh;
            this.zt = zt;
            this.zw_id = zw_id;
            this.seat_accordable = seat_accordable;
        }
		#region Model
        private string id = "";
        private string chc_id;
        /// <summary>
        /// Starts null, so code reading Qrbar from an object that was never filled must allow for
        /// that.
        /// </summary>
        private string qrbar;
        private string lsh = "";
        private string zt = "";
        private string zw_id = "";
        private string seat_accordable = "";
        /// <summary>
        /// Id
        /// </summary>
        public string Id
        {
            set { id = value; }
            get { return id; }
        }

        /// <summary>
        /// 场次Id
        /// </summary>
        public string Chc_id
        {
            set { chc_id = value; }
            get { return chc_id; }
        }
        /// <summary>
        /// 二维码
        /// </summary>
        public string Qrbar
        {
            set { qrbar = value; }
            get { return qrbar; }
        }
        /// <summary>
        /// 流水号
        /// </summary>
        public string Lsh
        {
            set { lsh = value; }
            get { return lsh; }
        }
        /// <summary>
        /// 正常1作废2
        /// </summary>
        public string Zt
        {
            // A free string: the values in its comment are not checked, so any text can be stored.
            set { zt = value; }
            get { return zt; }
        }
        /// <summary>
        /// 座位图Id
        /// </summary>
        public string Zw_id
        {
            set { zw_id = value; }
            get { return zw_id; }
        }
        /// <summary>
        /// 手工选票是否可订座
        /// </summary>
        public string Seat_accordable
        {
            set { seat_accordable = value; }
            get { return seat_accordable; }
        }

		#endregion Model

	}
}
