/*
 * Holds one commonInfo entry of the code-print query response; T3GetCodePrintQueryTicket creates
 * one instance per entry and appends it to T3OrderPrint.T3OrderCommonInfoList. Each of its fifteen
 * string properties is copied with ToString from the response key whose name is the property name
 * with a lower-case first letter, for example Chc_mc from chc_mc and ZjNo from zjNo. A null value
 * in the response leaves that field at its empty default.
 */
namespace TELMELIX.Selfhelp.Engine
{
    /// <summary>
    /// CODE打印取票
    /// 统一报文头信息
    /// </summary>
    public class T3OrderCommonInfo
    {
        /// <summary>
        /// Unlike the Price fields of the other models, no value in this class is converted to a
        /// number, so any arithmetic needs an explicit parse by the caller.
        /// </summary>
        public string OrderId
        {
            get { return orderId; }
            set
            {
                if (orderId == value) { return; }
                orderId = value;
            }
        }
        public string ShowNo
        {
            get { return showNo; }
            set
            {
                if (showNo == value) { return; }
                showNo = value;
            }
        }
        public string ShowKey
        {
            get { return showKey; }
            set
            {
                if (showKey == value) { return; }
                showKey = value;
            }
        }
        public string ZjNo
        {
            get { return zjNo; }
            set
            {
                if (zjNo == value) { return; }
                zjNo = value;
            }
        }
        public string Chc_mc
        {
            get { return chc_mc; }
            set
            {
                if (chc_mc == value) { return; }
                chc_mc = value;
            }
        }
        public string Chg_mc
        {
            get { return chg_mc; }
            set
            {
                if (chg_mc == value) { return; }
                chg_mc = value;
            }
        }
        public string Jg_id
        {
            get { return jg_id; }
            set
            {
                if (jg_id == value) { return; }
                jg_id = value;
            }
        }
        public string Shp_jg
        {
            get { return shp_jg; }
            set
            {
                if (shp_jg == value) { return; }
                shp_jg = value;
            }
        }
        /// <summary>
        /// Date and Cur_date are text as received; nothing here parses them, so callers must not
        /// assume a particular format.
        /// </summary>
        public string Date
        {
            get { return date; }
            set
            {
                if (date == value) { return; }
                date = value;
            }
        }
        public string Cur_date
        {
            get { return cur_date; }
            set
            {
                if (cur_date == value) { return; }
                cur_date = value;
            }
        }
        public string Tax_num
        {
            get { return tax_num; }
            set
            {
                if (tax_num == value) { return; }
                tax_num = value;
            }
        }
        public string Kh_mc
        {
            get { return kh_mc; }
            set
            {
                if (kh_mc == value) { return; }
                kh_mc = value;
            }
        }
        public string Zj_lx
        {
            get { return zj_lx; }
            set
            {
                if (zj_lx == value) { return; }
                zj_lx = value;
            }
        }
        public string Zj_bh
        {
            get { return zj_bh; }
            set
            {
                if (zj_bh == value) { return; }
                zj_bh = value;
            }
        }
        public string Chg_dz
        {
            get { return chg_dz; }
            set
            {
                if (chg_dz == value) { return; }
                chg_dz = value;
            }
        }


        /// <summary>
        /// All fields default to the empty string, so a property the response left null reads as
        /// empty rather than null.
        /// </summary>
        private string orderId = string.Empty;
        private string showNo = string.Empty;
        private string showKey = string.Empty;
        private string zjNo = string.Empty;
        private string chc_mc = string.Empty;
        private string chg_mc = string.Empty;
        private string jg_id = string.Empty;
        private string shp_jg = string.Empty;
        private string date = string.Empty;
        private string cur_date = string.Empty;
        private string tax_num = string.Empty;
        private string kh_mc = string.Empty;
        private string zj_lx = string.Empty;
        private string zj_bh = string.Empty;
        private string chg_dz = string.Empty;
    }
}
