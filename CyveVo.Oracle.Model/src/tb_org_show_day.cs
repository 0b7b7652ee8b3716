/*
 * Carries one flat record of seventeen values: seller organization, show, sale time, policy
 * fields, price level, prices, quantities and a status. Each value has its own field and a
 * matching get/set property, and no member depends on another. An instance is either built empty
 * and filled through the properties or built in one step by the seventeen-argument constructor.
 * Nothing is computed, converted or cross-checked between fields, so the caller keeps the values
 * consistent.
 */
namespace CyveVo.Oracle.Model
{
    public class Tb_org_show_day
    {
        private string sellorgid=string.Empty;
        private string sellorg=string.Empty;
        private string showid=string.Empty;
        private string selltime=string.Empty;
        private string policytype=string.Empty;
        private string policyid=string.Empty;
        private string policyname=string.Empty;
        /// <summary>
        /// Decimal fields such as this one start at 0 rather than null, so an amount that was never
        /// set cannot be told apart from a real zero.
        /// </summary>
        private decimal policynum;
        private decimal policyprice;
        private string policyflg=string.Empty;
        private string policyispackage=string.Empty;
        private decimal freediscount;
        private string pricelevel=string.Empty;
        private decimal price;
        private decimal num;
        /// <summary>
        /// Kept independently of price, num and freediscount; nothing here derives it from them or
        /// checks it against them.
        /// </summary>
        private decimal priceactual;
        private string status=string.Empty;

        public Tb_org_show_day(){}
        /// <summary>
        /// Parameter order matches the field order. Several neighbouring parameters share a type,
        /// so swapping two strings or two decimals at a call site still compiles.
        /// </summary>
        public Tb_org_show_day(string sellorgid,
            string sellorg,
            string showid,
            string selltime,
            string policytype,
            string policyid,
            string policyname,
            decimal policynum,
            decimal policyprice,
            string policyflg,
            string policyispackage,
            decimal freediscount,
            string pricelevel,
            decimal price,
            decimal num,
            decimal priceactual,
            string status)
        {
            this.sellorgid=sellorgid;
            this.sellorg=sellorg;
            this.showid=showid;
            this.selltime=selltime;
            this.policytype=policytype;
            this.policyid=policyid;
            this.policyname=policyname;
            this.policynum=policynum;
            this.policyprice=policyprice;
            this.policyflg=policyflg;
            this.policyispackage=policyispackage;
            this.freediscount=freediscount;
            this.pricelevel=pricelevel;
            this.price=price;
            this.num=num;
            this.priceactual=priceactual;
            this.status=status;
        }

        /// <summary>
        /// Each property reads and writes its field directly, so a setter accepts null for strings
        /// and any decimal, including negative values.
        /// </summary>
        public string Sellorgid{set{this.sellorgid=value;}get{return this.sellorgid;}}
        public string Sellorg{set{this.sellorg=value;}get{return this.sellorg;}}
        public string Showid{set{this.showid=value;}get{return this.showid;}}
        public string Selltime{set{this.selltime=value;}get{return this.selltime;}}
        public string Policytype{set{this.policytype=value;}get{return this.policytype;}}
        public string Policyid{set{this.policyid=value;}get{return this.policyid;}}
        public string Policyname{set{this.policyname=value;}get{return this.policyname;}}
        public decimal Policynum{set{this.policynum=value;}get{return this.policynum;}}
        public decimal Policyprice{set{this.policyprice=value;}get{return this.policyprice;}}
        public string Policyflg{set{this.policyflg=value;}get{return this.policyflg;}}
        public string Policyispackage{set{this.policyispackage=value;}get{return this.policyispackage;}}
        public decimal Freediscount{set{this.freediscount=value;}get{return this.freediscount;}}
        public string Pricelevel{set{this.pricelevel=value;}get{return this.pricelevel;}}
        public decimal Price{set{this.price=value;}get{return this.price;}}
        public decimal Num{set{this.num=value;}get{return this.num;}}
        public decimal Priceactual{set{this.priceactual=value;}get{return this.priceactual;}}
        public string Status{set{this.status=value;}get{return this.status;}}

    }
}
