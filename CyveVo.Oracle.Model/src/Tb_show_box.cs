/*
 * Holds a showid and a pricelevel together with three count-and-price pairs held as decimals, each
 * exposed through a read-write property with a matching name. It is filled through the
 * eight-argument constructor or the setters. No value is derived from another here: Num_left and
 * Price_left are stored as given, not computed from the sell and book figures.
 */
namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// Tb_show_box  
    /// </summary>
    public class Tb_show_box
    {
        /// <summary>
        /// showid and pricelevel start as "", so an empty-constructed instance has no null strings.
        /// </summary>
        string showid = string.Empty;
        string pricelevel = string.Empty;
        /// <summary>
        /// The six decimal fields default to 0 and accept any value, including negatives.
        /// </summary>
        decimal num_sell;
        decimal price_sell;
        decimal num_book;
        decimal price_book;
        decimal num_left;
        decimal price_left;
     

        public Tb_show_box()
        {}

        public Tb_show_box
        (
            string showid,
            string pricelevel,
            decimal num_sell,
            decimal price_sell,
            decimal num_book,
            decimal price_book,
            decimal num_left,
            decimal price_left
       )
        {
            this.showid = showid;
            this.pricelevel = pricelevel;
            this.num_sell = num_sell;
            this.price_sell = price_sell;
            this.num_book = num_book;
            this.price_book = price_book;
            this.num_left = num_left;
            this.price_left = price_left;
        }

        public string Showid
        {
            set { showid = value; }
            get { return showid; }
        }
        public string Pricelevel
        {
            set { pricelevel = value; }
            get { return pricelevel; }
        }
        /// <summary>
        /// Setting Num_sell to 5 leaves Num_left as it was, for example 0; any matching change to
        /// the other fields is up to the caller.
        /// </summary>
        public decimal Num_sell
        {
            set { num_sell = value; }
            get { return num_sell; }
        }
        public decimal Price_sell
        {
            set { price_sell = value; }
            get { return price_sell; }
        }
        public decimal Num_book
        {
            set { num_book = value; }
            get { return num_book; }
        }
        public decimal Price_book
        {
            set { price_book = value; }
            get { return price_book; }
        }
        public decimal Num_left
        {
            set { num_left = value; }
            get { return num_left; }
        }
        public decimal Price_left
        {
            set { price_left = value; }
            get { return price_left; }
        }
    }
}
