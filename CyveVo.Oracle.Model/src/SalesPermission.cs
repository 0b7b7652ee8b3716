/*
 * Records one permission entry that ties a store and a project to an org, a user type or a user,
 * with three flag strings, creator, time, status, remark and a permission type. Every member is a
 * plain property over its own field, and the fourteen-argument constructor fills all of them in
 * one call.
 */
using System;
namespace CyveVo.Oracle.Model
{
	/// <summary>
	/// SalesPermission:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class SalesPermission
    {
        /// <summary>
        /// id and chc_id start null; the other strings start empty, and cjsj starts at
        /// DateTime.MinValue.
        /// </summary>
        private string id;
        private string chc_id;
        private DateTime cjsj;
        private string xm_id = string.Empty;
        private string shp = string.Empty;
        private string yd = string.Empty;
        private string ydqp = string.Empty;
        private string cjr = string.Empty;
        private string zt = string.Empty;
        private string bz = string.Empty;
        private string jg_id = string.Empty;
        private string yhlx = string.Empty;
        private string yh_id = string.Empty;
        private string qxlx = string.Empty;
        public SalesPermission()
		{}
        /// <summary>
        /// Field order and parameter order differ (cjsj is declared third but passed eighth), so
        /// call sites must follow this signature.
        /// </summary>
        public SalesPermission(string id, string chc_id, string xm_id, string shp, string yd, string ydqp, string cjr, DateTime cjsj, string zt, string bz, string jg_id, string yhlx, string yh_id, string qxlx)
		{
			this.id=id;
			this.chc_id=chc_id;
			this.xm_id=xm_id;
			this.shp=shp;
			this.yd=yd;
			this.ydqp=ydqp;
			this.cjr=cjr;
			this.cjsj=cjsj;
			this.zt=zt;
			this.bz=bz;
			this.jg_id=jg_id;
			this.yhlx=yhlx;
			this.yh_id=yh_id;
			this.qxlx=qxlx;
		}
		#region Model
		/// <summary>
		/// 权限id
		/// </summary>
		public string RecordId
		{
			set{ id=value;}
			get{return id;}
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
		/// 项目id
		/// </summary>
		public string ProjectId
		{
			set{ xm_id=value;}
			get{return xm_id;}
		}
		/// <summary>
		/// 售票
		/// </summary>
		public string ShipFlag
		{
			// ShipFlag, ReservationFlag and ReservationPrepayFlag are strings, so which values
			// mean on and off is a convention, not something this type enforces.
			set{ shp=value;}
			get{return shp;}
		}
		/// <summary>
		/// 预定
		/// </summary>
		public string ReservationFlag
		{
			set{ yd=value;}
			get{return yd;}
		}
		/// <summary>
		/// 预定强拼
		/// </summary>
		public string ReservationPrepayFlag
		{
			set{ ydqp=value;}
			get{return ydqp;}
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
		/// 状态
		/// </summary>
		public string Status
		{
			set{ zt=value;}
			get{return zt;}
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
		/// 机构
		/// </summary>
		public string OrgId
		{
			set{ jg_id=value;}
			get{return jg_id;}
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
		/// 用户id（操作员id）
		/// </summary>
		public string UserId
		{
			set{ yh_id=value;}
			get{return yh_id;}
		}
		/// <summary>
		/// qxlx：1：权限2：机构
		/// </summary>
		public string PermissionType
		{
			// According to its doc comment, 1 means permission and 2 means org, but the setter
			// accepts any string and does not enforce those two values.
			set{ qxlx=value;}
			get{return qxlx;}
		}
		#endregion Model

	}
}
