/*
 * Holds one row linking an advert id to an org id, plus its own record id, as three strings that
 * the properties pass straight through with no checks. With [Serializable], these private fields
 * are the serialized form.
 */
using System;
namespace CyveVo.Oracle.Model
{
	/// <summary>
	/// AdvertPermission:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class AdvertPermission
    {
        /// <summary>
        /// id is left null by the parameterless constructor, while the two fields below start as
        /// empty strings.
        /// </summary>
        private string id;
        private string gg_id = string.Empty;
        private string jg_id = string.Empty;
        public AdvertPermission()
		{}
        public AdvertPermission(string id, string gg_id, string jg_id)
		{
			this.id=id;
			this.gg_id=gg_id;
			this.jg_id=jg_id;
		}
		#region Model
		public string RecordId
		{
			set{ id=value;}
			get{return id;}
		}
		/// <summary>
		/// 公告表id
		/// </summary>
		public string AdvertId
		{
			set{ gg_id=value;}
			get{return gg_id;}
		}
		/// <summary>
		/// 机构id
		/// </summary>
		public string OrgId
		{
			set{ jg_id=value;}
			get{return jg_id;}
		}
		#endregion Model

	}
}
