/*
 * Stores one product type as an id, a name and an English name, a description, status, creator and
 * creation time, each exposed by a get/set property over its own field. The seven-argument
 * constructor fills every field in one call. The parameterless one leaves id null, the strings
 * empty and the time at DateTime.MinValue.
 */
using System;
namespace CyveVo.Oracle.Model
{
	/// <summary>
	/// ProductType:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class ProductType
    {
        private string id;
        private DateTime cjsj;
        private string cpmc = string.Empty;
        private string cpmc_en = string.Empty;
        private string ms = string.Empty;
        private string zt = string.Empty;
        private string cjr = string.Empty;
        public ProductType()
		{}
        /// <summary>
        /// cjsj is the last parameter although it is declared second among the fields, so callers
        /// must follow this parameter order, not the field order.
        /// </summary>
        public ProductType(string id, string cpmc, string cpmc_en, string ms, string zt, string cjr, DateTime cjsj)
		{
			this.id=id;
			this.cpmc=cpmc;
			this.cpmc_en=cpmc_en;
			this.ms=ms;
			this.zt=zt;
			this.cjr=cjr;
			this.cjsj=cjsj;
		}
		#region Model
		public string Id
		{
			set{ id=value;}
			get{return id;}
		}
		/// <summary>
		/// 产品名称
		/// </summary>
		public string ProductName
		{
			set{ cpmc=value;}
			get{return cpmc;}
		}
		/// <summary>
		/// 产品英文名称
		/// </summary>
		public string ProductNameEn
		{
			set{ cpmc_en=value;}
			get{return cpmc_en;}
		}
		/// <summary>
		/// 描述
		/// </summary>
		public string Description
		{
			set{ ms=value;}
			get{return ms;}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public string Status
		{
			set{ zt=value;}
			get{return zt;}
		}
		/// <summary>
		/// 创建人
		/// </summary>
		public string Creator
		{
			set{ cjr=value;}
			get{return cjr;}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime CreatedTime
		{
			set{ cjsj=value;}
			get{return cjsj;}
		}
		#endregion Model

	}
}
