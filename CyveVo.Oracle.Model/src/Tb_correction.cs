/*
 * Describes one correction of a sold seat. It pairs the original sale (show, area, location names,
 * row, seat, price level, face and actual price, seller, selling channel and sale time) with who
 * made the correction, through which channel, when, of which kind and why. Every value lives in a
 * private field behind a plain get/set property. An instance can be filled all at once through the
 * eighteen-argument constructor, or field by field after the parameterless one. No property checks
 * or converts its input. The System import is needed for the two DateTime fields.
 */
using System;

namespace CyveVo.Oracle.Model
{
   public class Tb_correction
    {
       /// <summary>
       /// Leaves every string field as an empty string, both decimals at 0 and both DateTime fields
       /// at DateTime.MinValue, because those value-type fields have no initializer.
       /// </summary>
       public Tb_correction() { }

       #region Model
       private string orderlineid = string.Empty;
       private string showid = string.Empty;
       private string areaname = string.Empty;
       private string extend1name = string.Empty;
       private string extend2name = string.Empty;
       private string rowname = string.Empty;
       private string seatno = string.Empty;
       private string pricelevel = string.Empty;
       /// <summary>
       /// Price and priceactual are independent decimals. Nothing in this class ties one to the
       /// other or rejects negative values.
       /// </summary>
       private decimal price;
       private decimal priceactual;
       private string seller = string.Empty;
       private string sellorgid = string.Empty;
       /// <summary>
       /// Unlike the string sell dates in the daily summary models, this timestamp is a real
       /// DateTime. If it is never set it reads as DateTime.MinValue, which callers can mistake for
       /// an actual time.
       /// </summary>
       private DateTime selltime;
       private string corrector = string.Empty;
       private string correctorg = string.Empty;
       private DateTime correcttime;
       /// <summary>
       /// Type and cause are free strings. The codes documented on Type are not checked, so any
       /// value, including an empty string, is stored as given.
       /// </summary>
       private string type = string.Empty;
       private string cause = string.Empty;

       /// <summary>
       /// Parameters follow the field declaration order, and many adjacent ones share a type.
       /// Swapping two of them, for example rowname and seatno, compiles and silently stores the
       /// wrong data. Null arguments are stored as null and replace the empty-string defaults.
       /// </summary>
       public Tb_correction(string orderlineid, string showid, string areaname, string extend1name, string extend2name, string rowname, string seatno, string pricelevel, decimal price, decimal priceactual, string seller, string sellorgid, DateTime selltime, string corrector, string correctorg, DateTime correcttime, string type, string cause)
       {
           this.orderlineid = orderlineid;
           this.showid = showid;
           this.areaname = areaname;
           this.extend1name = extend1name;
           this.extend2name = extend2name;
           this.rowname = rowname;
           this.seatno = seatno;
           this.pricelevel = pricelevel;
           this.price = price;
           this.priceactual = priceactual;
           this.seller = seller;
           this.sellorgid = sellorgid;
           this.selltime = selltime;
           this.corrector = corrector;
           this.correctorg = correctorg;
           this.correcttime = correcttime;
           this.type = type;
           this.cause = cause;
       }
       public string Orderlineid
       {
           set { orderlineid = value; }
           get { return orderlineid; }
       }
       /// <summary>
       /// 场次id
       /// </summary>
       public string Showid
       {
           set { showid = value; }
           get { return showid; }
       }
       /// <summary>
       /// 场次名称
       /// </summary>
       public string Areaname
       {
           set { areaname = value; }
           get { return areaname; }
       }
       /// <summary>
       /// 演出场馆
       /// </summary>
       public string Extend1name
       {
           set { extend1name = value; }
           get { return extend1name; }
       }
       /// <summary>
       /// 厅室
       /// </summary>
       public string Extend2name
       {
           set { extend2name = value; }
           get { return extend2name; }
       }
       /// <summary>
       /// 座位排数
       /// </summary>
       public string Rowname
       {
           set { rowname = value; }
           get { return rowname; }
       }
       /// <summary>
       /// 座位号
       /// </summary>
       public string Seatno
       {
           set { seatno = value; }
           get { return seatno; }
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
       /// 票面价
       /// </summary>
       public decimal Price
       {
           set { price = value; }
           get { return price; }
       }
       /// <summary>
       /// 实际售价
       /// </summary>
       public decimal Priceactual
       {
           set { priceactual = value; }
           get { return priceactual; }
       }
       /// <summary>
       /// 卖票人
       /// </summary>
       public string Seller
       {
           set { seller = value; }
           get { return seller; }
       }
       /// <summary>
       /// 卖票渠道
       /// </summary>
       public string Sellorgid
       {
           set { sellorgid = value; }
           get { return sellorgid; }
       }
       /// <summary>
       /// 卖票时间
       /// </summary>
       public DateTime Selltime
       {
           set { selltime = value; }
           get { return selltime; }
       }
       /// <summary>
       /// 更改人
       /// </summary>
       public string Corrector
       {
           set { corrector = value; }
           get { return corrector; }
       }
       /// <summary>
       /// 更改渠道
       /// </summary>
       public string Correctorg
       {
           set { correctorg = value; }
           get { return correctorg; }
       }
       /// <summary>
       /// 更改时间
       /// </summary>
       public DateTime Correcttime
       {
           set { correcttime = value; }
           get { return correcttime; }
       }
       /// <summary>
       /// 1:补录  2：更改
       /// </summary>
       public string Type
       {
           // The value is kept as text, so a caller compares or assigns the code as a string such
           // as "1", not as a number.
           set { type = value; }
           get { return type; }
       }
       /// <summary>
       /// 原因
       /// </summary>
       public string Cause
       {
           set { cause = value; }
           get { return cause; }
       }
       #endregion Model

    }
}
