/*
 * Holds one record of per-day customer sales for a show (show id, sell time, customer level,
 * quantity, price and status), with each value read and written through a property backed by a
 * private field.
 */
namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// ʵڣʹñʵʾݿֶӳȡ
    /// </summary>
    public class Tb_show_customer_day
    {
        /// <summary>
        /// Both decimal fields start at zero when the parameterless constructor is used.
        /// </summary>
        private decimal num;
        private decimal price;
        /// <summary>
        /// String fields start as empty rather than null, so a default-constructed object reads ""
        /// from its text properties until they are set.
        /// </summary>
        private string showid = string.Empty;
        /// <summary>
        /// The sell time is kept as a plain string, so no date parsing or validation happens here.
        /// </summary>
        private string selltime = string.Empty;
        private string customerlevel = string.Empty;
        private string status = string.Empty;

        public Tb_show_customer_day()
        { }

        /// <summary>
        /// Copies each argument straight into its field without checks; passing null replaces the
        /// empty-string defaults.
        /// </summary>
        public Tb_show_customer_day(string showid, string selltime, string customerlevel, decimal num, decimal price, string status)
        {
            this.showid = showid;
            this.selltime = selltime;
            this.customerlevel = customerlevel;
            this.num = num;
            this.price = price;
            this.status = status;
        }

        /// <summary>
        /// id
        /// </summary>
        public string Showid
        {
            get { return showid; }
            set { showid = value; }
        }
        /// <summary>
        /// ʱ
        /// </summary>
        public string Selltime
        {
            get { return selltime; }
            set { selltime = value; }
        }
        /// <summary>
        /// ˼
        /// </summary>
        public string Customerlevel
        {
            get { return customerlevel; }
            set { customerlevel = value; }
        }
        public decimal Num
        {
            get { return num; }
            set { num = value; }
        }
        /// <summary>
        /// Price is stored apart from Num, and this class computes no total from them.
        /// </summary>
        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }
        /// <summary>
        /// ״̬
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
