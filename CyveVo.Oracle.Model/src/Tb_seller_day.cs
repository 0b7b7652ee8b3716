/*
 * Carries one row of daily sales for a seller and a show, split by price level and by any discount
 * policy applied. Each row holds the face total, the ticket count and the actual total. The policy
 * details sit beside the sale amounts: type, id, name, count, price, a flag, a package marker and
 * a discount figure. Every value is a private field behind a get/set property with no validation.
 * A row is filled through the seventeen-argument constructor or one property at a time.
 */
namespace CyveVo.Oracle.Model
{
   public class Tb_seller_day
    {
       public Tb_seller_day() { }

       #region Model
       private string sellerid = string.Empty;
       private string sellername = string.Empty;
       private string showid = string.Empty;
       private string selltime = string.Empty;
       private string policytype = string.Empty;
       private string policyid = string.Empty;
       private string policyname = string.Empty;
       /// <summary>
       /// The documented no-policy defaults (count 1, price 0, discount 10) are not applied here.
       /// The parameterless constructor leaves all three decimals at 0, so a caller building a
       /// no-policy row must set policynum and freediscount itself.
       /// </summary>
       private decimal policynum;
       private decimal policyprice;
       /// <summary>
       /// Both flags are stored as strings. Nothing restricts them to the values documented on
       /// their properties, and comparisons against them are textual.
       /// </summary>
       private string policyflg = string.Empty;
       private string policyispackage = string.Empty;
       private decimal freediscount;
       private string pricelevel = string.Empty;
       /// <summary>
       /// Price and priceactual are row totals, not per-ticket amounts. With num 3 at a face value
       /// of 100 each, Price would be 300, but this class neither computes nor checks that
       /// relation.
       /// </summary>
       private decimal price;
       private decimal num;
       private decimal priceactual;
       private string status = string.Empty;

       /// <summary>
       /// Parameters follow the field declaration order, and runs of same-typed strings and
       /// decimals sit next to each other. Swapping two, such as policynum and policyprice,
       /// compiles and silently stores wrong values. Null strings replace the empty-string
       /// defaults.
       /// </summary>
       public Tb_seller_day(string sellerid, string sellername, string showid, string selltime, string policytype, string policyid, string policyname, decimal policynum, decimal policyprice, string policyflg, string policyispackage, decimal freediscount, string pricelevel, decimal price, decimal num, decimal priceactual, string status)
       {
           this.sellerid = sellerid;
           this.sellername = sellername;
           this.showid = showid;
           this.selltime = selltime;
           this.policytype = policytype;
           this.policyid = policyid;
           this.policyname = policyname;
           this.policynum = policynum;
           this.policyprice = policyprice;
           this.policyflg = policyflg;
           this.policyispackage = policyispackage;
           this.freediscount = freediscount;
           this.pricelevel = pricelevel;
           this.price = price;
           this.num = num;
           this.priceactual = priceactual;
           this.status = status;
       }
       /// <summary>
       /// 卖票人
       /// </summary>
       public string Sellerid
       {
           set { sellerid = value; }
           get { return sellerid; }
       }
       /// <summary>
       /// 卖票人名字
       /// </summary>
       public string Sellername
       {
           set { sellername = value; }
           get { return sellername; }
       }
       /// <summary>
       /// 场次ID
       /// </summary>
       public string Showid
       {
           set { showid = value; }
           get { return showid; }
       }
       /// <summary>
       /// 卖票时间
       /// </summary>
       public string Selltime
       {
           set { selltime = value; }
           get { return selltime; }
       }
       /// <summary>
       /// 有：优惠方式 无：空
       /// </summary>
       public string Policytype
       {
           set { policytype = value; }
           get { return policytype; }
       }
       /// <summary>
       /// 优惠ID
       /// </summary>
       public string Policyid
       {
           set { policyid = value; }
           get { return policyid; }
       }
       /// <summary>
       /// 优惠名称
       /// </summary>
       public string Policyname
       {
           set { policyname = value; }
           get { return policyname; }
       }
       /// <summary>
       /// 票数 无优惠默认1
       /// </summary>
       public decimal Policynum
       {
           // Setting this value does not touch policyprice or freediscount, so a caller changing
           // the policy must keep those fields consistent itself.
           set { policynum = value; }
           get { return policynum; }
       }
       /// <summary>
       /// 无优惠默认0
       /// </summary>
       public decimal Policyprice
       {
           set { policyprice = value; }
           get { return policyprice; }
       }
       /// <summary>
       /// TRUE：加权限或者FALSE：政策
       /// </summary>
       public string Policyflg
       {
           set { policyflg = value; }
           get { return policyflg; }
       }
       /// <summary>
       /// 是否招退(0是，1否)
       /// </summary>
       public string Policyispackage
       {
           set { policyispackage = value; }
           get { return policyispackage; }
       }
       /// <summary>
       /// 折 无优惠默认10
       /// </summary>
       public decimal Freediscount
       {
           set { freediscount = value; }
           get { return freediscount; }
       }
       /// <summary>
       /// 票档
       /// </summary>
       public string Pricelevel
       {
           set { pricelevel = value; }
           get { return pricelevel; }
       }
       /// <summary>
       /// 票面总价
       /// </summary>
       public decimal Price
       {
           set { price = value; }
           get { return price; }
       }
       /// <summary>
       /// 票张数
       /// </summary>
       public decimal Num
       {
           set { num = value; }
           get { return num; }
       }
       /// <summary>
       /// 实际总价
       /// </summary>
       public decimal Priceactual
       {
           set { priceactual = value; }
           get { return priceactual; }
       }
       /// <summary>
       /// execute--已取消 cancel--已取消 correcting-- 倒退中 accept-- 倒退已受理 done-- 倒退完成 refuse-- 倒退被拒绝
       /// </summary>
       public string Status
       {
           // Any string is accepted; the codes listed in the summary are not enforced.
           set { status = value; }
           get { return status; }
       }
       #endregion Model

    }
}
