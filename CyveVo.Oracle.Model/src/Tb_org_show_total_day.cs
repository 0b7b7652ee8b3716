/*
 * Carries one row of a daily sales total for an organization and a show. The row is broken down by
 * payment way, order status and ticket status, and holds a ticket count and a summed price. Each
 * value sits in a private field behind a plain get/set property. It can be set through the
 * nine-argument constructor or one property at a time after the parameterless constructor.
 */
namespace CyveVo.Oracle.Model
{
    public class Tb_org_show_total_day
    {
        public Tb_org_show_total_day() { }

        #region Model
        private string orgid = string.Empty;
        private string orgname = string.Empty;
        private string showid = string.Empty;
        private string payway = string.Empty;
        /// <summary>
        /// Num and price default to 0, so a row built with the parameterless constructor reads as
        /// zero tickets and a zero total rather than as missing data.
        /// </summary>
        private decimal num;
        private decimal price;
        private string status = string.Empty;
        /// <summary>
        /// The sale date is held as a string, not a DateTime. Its format is whatever the caller
        /// supplies, and any ordering or comparison of rows by it is textual.
        /// </summary>
        private string selltime = string.Empty;
        private string ticket_status = string.Empty;

        /// <summary>
        /// Null string arguments are stored as null and replace the empty-string defaults, so later
        /// reads can return null.
        /// </summary>
        public Tb_org_show_total_day(string orgid, string orgname, string showid, string payway, decimal num, decimal price, string status, string selltime, string ticket_status)
        {
            this.orgid = orgid;
            this.orgname = orgname;
            this.showid = showid;
            this.payway = payway;
            this.num = num;
            this.price = price;
            this.status = status;
            this.selltime = selltime;
            this.ticket_status = ticket_status;
        }
        public string Orgid
        {
            set { orgid = value; }
            get { return orgid; }
        }
        public string Orgname
        {
            set { orgname = value; }
            get { return orgname; }
        }
        public string Showid
        {
            set { showid = value; }
            get { return showid; }
        }
        /// <summary>
        /// 支付方式
        /// </summary>
        public string Payway
        {
            set { payway = value; }
            get { return payway; }
        }
        /// <summary>
        /// 交易张数
        /// </summary>
        public decimal Num
        {
            set { num = value; }
            get { return num; }
        }
        /// <summary>
        /// 交易总价
        /// </summary>
        public decimal Price
        {
            set { price = value; }
            get { return price; }
        }
        /// <summary>
        /// 订单状态
        /// </summary>
        public string Status
        {
            set { status = value; }
            get { return status; }
        }
        /// <summary>
        /// 销售日期
        /// </summary>
        public string Selltime
        {
            set { selltime = value; }
            get { return selltime; }
        }
        public string Ticket_status
        {
            set { ticket_status = value; }
            get { return ticket_status; }
        }
        #endregion Model
    }
}
