/*
 * Carries one order: its customer, payment, reservation, delivery, return, invoice and printing
 * details and the buyer's contact fields, plus quantities and prices held as decimals. All members
 * are properties over private fields with no computation between them; for example, UnitPrice and
 * Num are stored independently and nothing multiplies one by the other. Values come from the
 * thirty-eight-argument constructor or from the setters one at a time. With [Serializable], the
 * set of private fields is what gets serialized, so adding or renaming fields changes that form.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// ShippingOrderInfo 实体类。
    /// </summary>
    [Serializable]
    public class ShippingOrderInfo
    {
        private string chc_id = String.Empty;
        private string xsh_id = String.Empty;
        private string kh_id = String.Empty;
        private string dd_lx = String.Empty;
        private string dd_zt = String.Empty;
        private string fkfs_id = String.Empty;
        private string jg_yd = String.Empty;
        private string jdy = String.Empty;
        private string spfs = String.Empty;
        private string shp_jg = String.Empty;
        private string shpy = String.Empty;
        private string chpjg = String.Empty;
        private string chpy = String.Empty;
        private string fptt = String.Empty;
        private string bz = String.Empty;
        private string kh_jb = String.Empty;
        private string spdl = String.Empty;
        private string pay_status = String.Empty;
        private string order_type = String.Empty;
        private string print_flag = String.Empty;
        private string f_BarCode = String.Empty;
        private string f_CName = String.Empty;
        private string f_Mobile = String.Empty;
        private string f_Address = String.Empty;
        /// <summary>
        /// f_CardType starts at 0 and f_TypeID at 1, so an order built without these values reports
        /// card type 0 and type id 1.
        /// </summary>
        private byte f_CardType = 0;
        private string f_CardNumber = String.Empty;
        /// <summary>
        /// f_TypeID has no constructor parameter, so every instance starts with F_TypeID equal to 1
        /// and only the setter changes it.
        /// </summary>
        private byte f_TypeID = 1;
        private string f_taxpayerno = String.Empty;
        private string f_Email = String.Empty;

        /// <summary>
        /// The ten fields below have no initializer: dd_id is null, the decimals are 0 and the
        /// DateTime fields are DateTime.MinValue until they are set.
        /// </summary>
        private string dd_id;
        private decimal zy_zkl;
        private decimal num;
        private decimal zjg;
        private DateTime yd_sj;
        private DateTime ydyxq;
        private DateTime shpsj;
        private DateTime chpsj;
        /// <summary>
        /// current_num is kept apart from num; nothing here keeps the two in step, so a change to
        /// one leaves the other as it was.
        /// </summary>
        private decimal current_num;
        private DateTime print_time;

        public ShippingOrderInfo()
		{
		}
		/// <summary>
		/// Takes 38 arguments by position, in an order unlike the field declarations (dd_id first,
		/// with DateTime and decimal values interleaved among the strings). Two string arguments
		/// given in the wrong order compile and are stored in each other's fields.
		/// </summary>
		public ShippingOrderInfo(string dd_id, string chc_id, string xsh_id, decimal zy_zkl, string kh_id, decimal num, decimal zjg, string dd_lx, string dd_zt, string fkfs_id, string jg_yd, string jdy, DateTime yd_sj, DateTime ydyxq, string spfs, string shp_jg, string shpy, DateTime shpsj, string chpjg, string chpy, DateTime chpsj, string fptt, string bz, string kh_jb, string spdl, decimal current_num, string pay_status, string order_type, string print_flag, DateTime print_time, string f_BarCode, string f_CName, string f_Mobile, string f_Address, byte f_CardType, string f_CardNumber,string f_taxpayerno,string f_Email)
		{
			this.dd_id=dd_id;
			this.chc_id=chc_id;
			this.xsh_id=xsh_id;
			this.zy_zkl=zy_zkl;
			this.kh_id=kh_id;
			this.num=num;
			this.zjg=zjg;
			this.dd_lx=dd_lx;
			this.dd_zt=dd_zt;
			this.fkfs_id=fkfs_id;
			this.jg_yd=jg_yd;
			this.jdy=jdy;
			this.yd_sj=yd_sj;
			this.ydyxq=ydyxq;
			this.spfs=spfs;
			this.shp_jg=shp_jg;
			this.shpy=shpy;
			this.shpsj=shpsj;
			this.chpjg=chpjg;
			this.chpy=chpy;
			this.chpsj=chpsj;
			this.fptt=fptt;
			this.bz=bz;
			this.kh_jb=kh_jb;
			this.spdl=spdl;
			this.current_num=current_num;
			this.pay_status=pay_status;
			this.order_type=order_type;
			this.print_flag=print_flag;
			this.print_time=print_time;
			this.f_BarCode=f_BarCode;
			this.f_CName=f_CName;
			this.f_Mobile=f_Mobile;
			this.f_Address=f_Address;
			this.f_CardType=f_CardType;
			this.f_CardNumber=f_CardNumber;
			this.f_taxpayerno = f_taxpayerno;
			this.f_Email = f_Email;
		}
		#region Model
		/// <summary>
		/// F_邮箱
		/// </summary>
		public string F_Email
		{
            set { f_Email = value; }
            get { return f_Email; }
		}
		/// <summary>
		/// F_纳税人识别号（必填）
		/// </summary>
		public string F_taxpayerno
		{
            // Stores any string. The doc comment marks the taxpayer number as required, but the
            // setter does not reject empty or null.
            set { f_taxpayerno = value; }
            get { return f_taxpayerno; }
		}
        /// <summary>
        /// 订单类型ID
        /// </summary>
        public byte F_TypeID
        {
            set { f_TypeID = value; }
            get { return f_TypeID; }
        }
		/// <summary>
		/// 购物人姓名
		/// </summary>
		public string F_CName
		{
			set{ f_CName=value;}
			get{return f_CName;}
		}
		/// <summary>
		/// 手机
		/// </summary>
		public string F_Mobile
		{
			set{ f_Mobile=value;}
			get{return f_Mobile;}
		}
		/// <summary>
		/// 购物人地址
		/// </summary>
		public string F_Address
		{
			set{ f_Address=value;}
			get{return f_Address;}
		}
		/// <summary>
		/// 身份证类型
		/// </summary>
		public byte F_CardType
		{
			// The card type is stored as a byte, so an int must be cast first; in an unchecked
			// context (byte)300 gives 44 (300 − 256), and in a checked context the cast throws.
			set{ f_CardType=value;}
			get{return f_CardType;}
		}
		/// <summary>
		/// 身份证号
		/// </summary>
		public string F_CardNumber
		{
			set{ f_CardNumber=value;}
			get{return f_CardNumber;}
		}

		/// <summary>
		/// 订单id
		/// </summary>
		public string OrderId
		{

			set{ dd_id=value;}
			get{return dd_id;}
		}
		/// <summary>
		/// 承售厅id
		/// </summary>
		public string StoreId
		{
			set{ chc_id=value;}
			get{return chc_id;}
		}
		/// <summary>
		/// 销售合id
		/// </summary>
		public string SalesmanId
		{
			set{ xsh_id=value;}
			get{return xsh_id;}
		}
		/// <summary>
		/// 折扣
		/// </summary>
		public decimal MainDiscountRate
		{
			// The decimal discount is kept exactly as given; the code neither scales it nor checks
			// its range, so 0.85 and 85 are both accepted.
			set{ zy_zkl=value;}
			get{return zy_zkl;}
		}
		/// <summary>
		/// 客户id
		/// </summary>
		public string CustomerId
		{
			set{ kh_id=value;}
			get{return kh_id;}
		}
		/// <summary>
		/// 数量
		/// </summary>
		public decimal Num
		{
			set{ num=value;}
			get{return num;}
		}
		/// <summary>
		/// 总价格
		/// </summary>
		public decimal UnitPrice
		{
			// Returns zjg unchanged; no price is computed here from Num or MainDiscountRate.
			set{ zjg=value;}
			get{return zjg;}
		}
		/// <summary>
		/// 订单类型
		/// </summary>
		public string OrderCategory
		{
			set{ dd_lx=value;}
			get{return dd_lx;}
		}
		/// <summary>
		/// 订单状态
		/// </summary>
		public string OrderStatus
		{
			set{ dd_zt=value;}
			get{return dd_zt;}
		}
		/// <summary>
		/// 付款方式
		/// </summary>
		public string PaymentMethodId
		{
			set{ fkfs_id=value;}
			get{return fkfs_id;}
		}
		/// <summary>
		/// 预定价格
		/// </summary>
		public string ReservationPrice
		{
			// ReservationPrice, ShippingPrice and ReturnPrice are strings, unlike the decimal
			// amounts, so they must be parsed before any arithmetic.
			set{ jg_yd=value;}
			get{return jg_yd;}
		}
		/// <summary>
		/// 接待员
		/// </summary>
		public string Clerk
		{
			set{ jdy=value;}
			get{return jdy;}
		}
		/// <summary>
		/// 预定时间
		/// </summary>
		public DateTime ReservationTime
		{
			set{ yd_sj=value;}
			get{return yd_sj;}
		}
		/// <summary>
		/// 预定有效期
		/// </summary>
		public DateTime ReservationValidUntil
		{
			// ReservationValidUntil is not compared with ReservationTime anywhere in this type, so
			// an expiry earlier than the reservation is accepted.
			set{ ydyxq=value;}
			get{return ydyxq;}
		}
		/// <summary>
		/// 送票方式
		/// </summary>
		public string ShippingMethod
		{
			set{ spfs=value;}
			get{return spfs;}
		}
		/// <summary>
		/// 送票价格
		/// </summary>
		public string ShippingPrice
		{
			set{ shp_jg=value;}
			get{return shp_jg;}
		}
		/// <summary>
		/// 送票员
		/// </summary>
		public string Shpy
		{
			set{ shpy=value;}
			get{return shpy;}
		}
		/// <summary>
		/// 送票时间
		/// </summary>
		public DateTime ShipTime
		{
			set{ shpsj=value;}
			get{return shpsj;}
		}
		/// <summary>
		/// 取票价格
		/// </summary>
		public string ReturnPrice
		{
			set{ chpjg=value;}
			get{return chpjg;}
		}
		/// <summary>
		/// 取票员
		/// </summary>
		public string Chpy
		{
			set{ chpy=value;}
			get{return chpy;}
		}
		/// <summary>
		/// 取票时间
		/// </summary>
		public DateTime ReturnTime
		{
			set{ chpsj=value;}
			get{return chpsj;}
		}
		/// <summary>
		/// 发票抬头
		/// </summary>
		public string InvoiceTitle
		{
			set{ fptt=value;}
			get{return fptt;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set{ bz=value;}
			get{return bz;}
		}
		/// <summary>
		/// 客户级别
		/// </summary>
		public string CustomerLevel
		{
			set{ kh_jb=value;}
			get{return kh_jb;}
		}
		/// <summary>
		/// 商品大类
		/// </summary>
		public string ProductCategory
		{
			set{ spdl=value;}
			get{return spdl;}
		}
		/// <summary>
		/// 当前数量
		/// </summary>
		public decimal Current_num
		{
			set{ current_num=value;}
			get{return current_num;}
		}
		/// <summary>
		/// 支付状态
		/// </summary>
		public string Pay_status
		{
			set{ pay_status=value;}
			get{return pay_status;}
		}
		/// <summary>
		/// 订单类型
		/// </summary>
		public string Order_type
		{
			set{ order_type=value;}
			get{return order_type;}
		}
		/// <summary>
		/// 是否已打印
		/// </summary>
		public string Print_flag
		{
			// Print_flag is a string and Print_time a DateTime that defaults to DateTime.MinValue.
			// The two are set independently and nothing keeps them consistent.
			set{ print_flag=value;}
			get{return print_flag;}
		}
		/// <summary>
		/// 打印时间
		/// </summary>
		public DateTime Print_time
		{
			set{ print_time=value;}
			get{return print_time;}
		}
		/// <summary>
		/// 订单条码
		/// </summary>
		public string F_BarCode
		{
			// F_BarCode starts as an empty string and is set only by the full constructor or by
			// this setter.
			set{ f_BarCode=value;}
			get{return f_BarCode;}
		}
		#endregion Model

    }
}
