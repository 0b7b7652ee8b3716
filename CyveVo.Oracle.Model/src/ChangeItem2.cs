/*
 * Carries one item record made of string ids, a name, two coordinate strings, creator and status,
 * plus one creation time, and each public property reads and writes its backing field directly.
 * Values go in either one at a time through the setters or all at once through the
 * fifteen-argument constructor, and nothing is validated or derived. Because of [Serializable],
 * the private fields rather than the properties form the serialized shape, so renaming a field
 * changes that shape.
 */
using System;

namespace CyveVo.Oracle.Model
{
	/// <summary>
	/// ChangeItem2:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class ChangeItem2
    {
        private string zh = string.Empty;
        private string zw_mc = string.Empty;
        private string p_bh = string.Empty;
        private string kzxx1_id = string.Empty;
        private string kzxx2_id = string.Empty;
        private string fq_id = string.Empty;
        private string zwt_id = string.Empty;
        private string chg_id = string.Empty;
        private string zw_fq_zb = string.Empty;
        private string zw_jz = string.Empty;
        private string cjr = string.Empty;
        private string zt = string.Empty;
        private string p_id = string.Empty;
        /// <summary>
        /// zw_id has no initializer, so after the parameterless constructor ItemId is null while
        /// the string fields above read as empty strings.
        /// </summary>
        private string zw_id;
        /// <summary>
        /// Without a constructor argument this stays default(DateTime), so new
        /// ChangeItem2().CreatedTime equals DateTime.MinValue, not the current time.
        /// </summary>
        private DateTime cjsj;
        public ChangeItem2()
		{}
        /// <summary>
        /// Arguments are matched by position and fourteen of the fifteen are strings, so swapping
        /// two of them compiles but stores each value in the other's field; a null passed here
        /// replaces the empty-string default.
        /// </summary>
        public ChangeItem2(string zw_id, string zh, string zw_mc, string p_bh, string kzxx1_id, string kzxx2_id, string fq_id, string zwt_id, string chg_id, string zw_fq_zb, string zw_jz, string cjr, DateTime cjsj, string zt, string p_id)
		{
			this.zw_id=zw_id;
			this.zh=zh;
			this.zw_mc=zw_mc;
			this.p_bh=p_bh;
			this.kzxx1_id=kzxx1_id;
			this.kzxx2_id=kzxx2_id;
			this.fq_id=fq_id;
			this.zwt_id=zwt_id;
			this.chg_id=chg_id;
			this.zw_fq_zb=zw_fq_zb;
			this.zw_jz=zw_jz;
			this.cjr=cjr;
			this.cjsj=cjsj;
			this.zt=zt;
			this.p_id=p_id;
		}
		#region Model
		/// <summary>
		/// 座位id
		/// </summary>
		public string ItemId
		{
			set{ zw_id=value;}
			get{return zw_id;}
		}
		/// <summary>
		/// 租户号
		/// </summary>
		public string ItemCode
		{
			set{ zh=value;}
			get{return zh;}
		}
		/// <summary>
		/// 座位名称
		/// </summary>
		public string ItemName
		{
			set{ zw_mc=value;}
			get{return zw_mc;}
		}
		/// <summary>
		/// 排号
		/// </summary>
		public string ProductCode
		{
			set{ p_bh=value;}
			get{return p_bh;}
		}
		/// <summary>
		/// 扩展1
		/// </summary>
		public string ExtraInfo1Id
		{
			set{ kzxx1_id=value;}
			get{return kzxx1_id;}
		}
		/// <summary>
		/// 扩展2
		/// </summary>
		public string ExtraInfo2Id
		{
			set{ kzxx2_id=value;}
			get{return kzxx2_id;}
		}
		/// <summary>
		/// 分区id
		/// </summary>
		public string FlowId
		{
			set{ fq_id=value;}
			get{return fq_id;}
		}
		/// <summary>
		/// 座位图id
		/// </summary>
		public string ItemGroupId
		{
			set{ zwt_id=value;}
			get{return zwt_id;}
		}
		/// <summary>
		/// 厅舍id
		/// </summary>
		public string ChangeId
		{
			set{ chg_id=value;}
			get{return chg_id;}
		}
		/// <summary>
		/// 座位分区坐标
		/// </summary>
		public string ItemRatio
		{
			set{ zw_fq_zb=value;}
			get{return zw_fq_zb;}
		}
		/// <summary>
		/// 座位绝对坐标
		/// </summary>
		public string ItemBase
		{
			set{ zw_jz=value;}
			get{return zw_jz;}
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
			// Any DateTime is stored as given, including DateTime.MinValue; nothing checks it
			// against the current time.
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
		/// 电影院id
		/// </summary>
		public string ProductId
		{
			set{ p_id=value;}
			get{return p_id;}
		}
		#endregion Model

	}
}
