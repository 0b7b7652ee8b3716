/*
 * Pairs a sales-category type id with its name through two get/set properties. The parameterless
 * constructor leaves the id null and the name empty.
 */
using System;

namespace CyveVo.Oracle.Model
{
	/// <summary>
	/// SalesCategoryType:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class SalesCategoryType
    {
        private string xszclx_id;
        private string xszc_mc = string.Empty;

        public SalesCategoryType()
        { }
        /// <summary>
        /// Both arguments are strings, so passing them in reverse order compiles.
        /// </summary>
        public SalesCategoryType(string xszclx_id, string xszc_mc)
		{
			this.xszclx_id=xszclx_id;
			this.xszc_mc=xszc_mc;
		}
		#region Model
		/// <summary>
		/// 销售舍支出类型id
		/// </summary>
		public string SalesCategoryTypeId
		{
			set{ xszclx_id=value;}
			get{return xszclx_id;}
		}
		/// <summary>
		/// 销售舍支出名称
		/// </summary>
		public string SalesCategoryName
		{
			set{ xszc_mc=value;}
			get{return xszc_mc;}
		}
		#endregion Model

	}
}
