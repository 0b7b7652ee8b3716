/*
 * Holds one permission row for a sales category: its own id, the category id, a store id, org,
 * user type, print info, discount policy, creator, creation time and a level id, all as
 * field-backed properties. Values arrive through the ten-argument constructor or through the
 * setters, and none is checked or derived.
 */
using System;
namespace CyveVo.Oracle.Model
{
	/// <summary>
	/// SalesCategoryPermission:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class SalesCategoryPermission
    {
        public SalesCategoryPermission()
        { }
        /// <summary>
        /// The three id fields have no initializer, so after the parameterless constructor
        /// PermissionId, SalesCategoryId and StoreId are null while the other strings are empty.
        /// </summary>
        private string xszcqx_id;
        private string xszc_id;
        private string chc_id;
        private string jg = string.Empty;
        private string yhlx = string.Empty;
        private string dyxx = string.Empty;
        private string zyzk = string.Empty;
        private string cjr = string.Empty;
        /// <summary>
        /// Left at DateTime.MinValue unless the constructor or the CreatedTime setter supplies a
        /// value.
        /// </summary>
        private DateTime cjsj;
        private string pjdj_id = string.Empty;
        /// <summary>
        /// The DateTime in ninth place is the only parameter that is not a string, so swapping any
        /// two string arguments still compiles and stores each value in the other's field.
        /// </summary>
        public SalesCategoryPermission(string xszcqx_id, string xszc_id, string chc_id, string jg, string yhlx, string dyxx, string zyzk, string cjr, DateTime cjsj, string pjdj_id)
		{
			this.xszcqx_id=xszcqx_id;
			this.xszc_id=xszc_id;
			this.chc_id=chc_id;
			this.jg=jg;
			this.yhlx=yhlx;
			this.dyxx=dyxx;
			this.zyzk=zyzk;
			this.cjr=cjr;
			this.cjsj=cjsj;
			this.pjdj_id=pjdj_id;
		}
		#region Model
		/// <summary>
		/// 销售舍支出权限id
		/// </summary>
		public string PermissionId
		{
			set{ xszcqx_id=value;}
			get{return xszcqx_id;}
		}
		/// <summary>
		/// 销售舍支出id(主键)
		/// </summary>
		public string SalesCategoryId
		{
			set{ xszc_id=value;}
			get{return xszc_id;}
		}
		/// <summary>
		/// 厅舍场次id
		/// </summary>
		public string StoreId
		{
			set{ chc_id=value;}
			get{return chc_id;}
		}
		/// <summary>
		/// 机构
		/// </summary>
		public string OrgId
		{
			set{ jg=value;}
			get{return jg;}
		}
		/// <summary>
		/// 用户类型
		/// </summary>
		public string UserType
		{
			set{ yhlx=value;}
			get{return yhlx;}
		}
		/// <summary>
		/// 打印形象
		/// </summary>
		public string PrintInfo
		{
			set{ dyxx=value;}
			get{return dyxx;}
		}
		/// <summary>
		/// 折与折扣
		/// </summary>
		public string DiscountPolicy
		{
			// The discount policy is kept as text, so any numeric use requires the caller to parse
			// it.
			set{ zyzk=value;}
			get{return zyzk;}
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
		/// <summary>
		/// 票价等级id
		/// </summary>
		public string EvaluationLevelId
		{
			set{ pjdj_id=value;}
			get{return pjdj_id;}
		}
		#endregion Model

	}
}
