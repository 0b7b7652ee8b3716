/*
 * Holds one card transaction row keyed by a serial number. It records the SAM number, the card and
 * terminal sequence numbers, card type, TAC, and the sale, department, payment, pack and promotion
 * codes. Every value is a string, kept exactly as given through its property.
 */
using System;
namespace CyveVo.Oracle.Model
{
	/// <summary>
	/// Shp_lsh_card:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class Shp_lsh_card
    {
        private string sam = string.Empty;
        private string card_seq = string.Empty;
        private string terminal_seq = string.Empty;
        private string card_type = string.Empty;
        private string tac = string.Empty;
        private string sell_type = string.Empty;
        private string sell_dept = string.Empty;
        private string pay_type = string.Empty;
        private string pack_sellsign = string.Empty;
        private string sellpromotioncode = string.Empty;
        /// <summary>
        /// lsh has no initializer, so SerialNumber is null after the parameterless constructor
        /// while the ten other strings are empty.
        /// </summary>
        private string lsh;
        public Shp_lsh_card()
		{}
        /// <summary>
        /// All eleven parameters are strings, so the compiler cannot catch arguments given in the
        /// wrong order; lsh comes first even though it is declared last.
        /// </summary>
        public Shp_lsh_card(string lsh, string sam, string card_seq, string terminal_seq, string card_type, string tac, string sell_type, string sell_dept, string pay_type, string pack_sellsign, string sellpromotioncode)
		{
			this.lsh=lsh;
			this.sam=sam;
			this.card_seq=card_seq;
			this.terminal_seq=terminal_seq;
			this.card_type=card_type;
			this.tac=tac;
			this.sell_type=sell_type;
			this.sell_dept=sell_dept;
			this.pay_type=pay_type;
			this.pack_sellsign=pack_sellsign;
			this.sellpromotioncode=sellpromotioncode;
		}
		#region Model
		public string SerialNumber
		{
			set{ lsh=value;}
			get{return lsh;}
		}
		/// <summary>
		/// 卡安全模块号码
		/// </summary>
		public string SamCardNumber
		{
			set{ sam=value;}
			get{return sam;}
		}
		/// <summary>
		/// 卡片交易流水
		/// </summary>
		public string Card_seq
		{
			// Sequence numbers are kept as strings, so leading zeros survive, and comparing two of
			// them orders by text: an ordinal comparison puts "10" before "9".
			set{ card_seq=value;}
			get{return card_seq;}
		}
		/// <summary>
		/// 终端交易序列号
		/// </summary>
		public string Terminal_seq
		{
			set{ terminal_seq=value;}
			get{return terminal_seq;}
		}
		/// <summary>
		/// 卡类型
		/// </summary>
		public string Card_type
		{
			set{ card_type=value;}
			get{return card_type;}
		}
		/// <summary>
		/// TAC码 
		/// </summary>
		public string TransactionAuthCode
		{
			// The TAC is stored as given; this type neither computes nor verifies it.
			set{ tac=value;}
			get{return tac;}
		}
		/// <summary>
		/// 售卡类型
		/// </summary>
		public string Sell_type
		{
			set{ sell_type=value;}
			get{return sell_type;}
		}
		/// <summary>
		/// Sell_dept
		/// </summary>
		public string Sell_dept
		{
			set{ sell_dept=value;}
			get{return sell_dept;}
		}
		/// <summary>
		/// Pay_type
		/// </summary>
		public string Pay_type
		{
			set{ pay_type=value;}
			get{return pay_type;}
		}
		/// <summary>
		/// 成套销售标识
		/// </summary>
		public string Pack_sellsign
		{
			set{ pack_sellsign=value;}
			get{return pack_sellsign;}
		}
		/// <summary>
		/// Sellpromotioncode
		/// </summary>
		public string Sellpromotioncode
		{
			set{ sellpromotioncode=value;}
			get{return sellpromotioncode;}
		}
		#endregion Model

	}
}
