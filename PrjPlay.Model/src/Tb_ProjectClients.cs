/*
 * Holds one project's customer count from one source organisation. Copy, explicit-value and
 * DataRow constructors fill the same seven fields, and a change marker supports saving lists.
 * Identity is the key alone: equality, hashing and ToString all use F_Id, so two instances with
 * the same id but different counts or projects count as the same entry in generic collections.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
	/// <summary>
	/// 项目场用客户汇总实体类
	/// </summary>
	[Serializable]
	public class Tb_ProjectClients : IEquatable<Tb_ProjectClients>
	{
		public Tb_ProjectClients() {}

        public Tb_ProjectClients(Tb_ProjectClients mMode)
        {
            f_Id = mMode.F_Id;
            f_ProjectId = mMode.F_ProjectId;
            f_SourceOrganId = mMode.F_SourceOrganId;
            f_Count = mMode.F_Count;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
        }

        public Tb_ProjectClients(int f_Id,int f_ProjectId,int f_SourceOrganId,int f_Count,byte f_EditStateId,string f_EditMan,DateTime f_EditTime)
	    {
            this.f_Id = f_Id;
            this.f_ProjectId=f_ProjectId;
            this.f_SourceOrganId=f_SourceOrganId;
            this.f_Count=f_Count;
            this.f_EditStateId=f_EditStateId;
            this.f_EditMan=f_EditMan;
            this.f_EditTime=f_EditTime;
	    }

        /// <summary>
        /// Null columns become 0, an empty string or the current time. Non-null values are unboxed
        /// directly, so F_EditStateId must come back as a byte and the others as int, string or
        /// DateTime.
        /// </summary>
        public Tb_ProjectClients(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_ProjectId = dr.IsNull("F_ProjectId") ? 0 : (int)dr["F_ProjectId"];
            f_SourceOrganId = dr.IsNull("F_SourceOrganId") ? 0 : (int)dr["F_SourceOrganId"];
            f_Count = dr.IsNull("F_Count") ? 0 : (int)dr["F_Count"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }

        #region Model
		private int f_Id;
		private int f_ProjectId;
		private int f_SourceOrganId;
		private int f_Count;
		private byte f_EditStateId;
		private string f_EditMan=string.Empty;
		private DateTime f_EditTime=DateTime.Now;

        public int F_Id
        {
            get { return f_Id; }
        }

        public int F_ProjectId
        {
			get { return f_ProjectId; }
			set { f_ProjectId = value; }
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        public int F_SourceOrganId
        {
			get { return f_SourceOrganId; }
			set { f_SourceOrganId = value; }
        }

        /// <summary>
        /// 客户量
        /// </summary>
        public int F_Count
        {
			get { return f_Count; }
			set { f_Count = value; }
        }

        /// <summary>
        /// 编辑状态
        /// </summary>
        public byte F_EditStateId
        {
			get { return f_EditStateId; }
			set { f_EditStateId = value; }
        }

        /// <summary>
        /// 编辑人
        /// </summary>
        public string F_EditMan
        {
			get { return f_EditMan; }
			set { f_EditMan = value; }
        }

        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime F_EditTime
        {
			get { return f_EditTime; }
			set { f_EditTime = value; }
        }
        #endregion

        #region SaveListState: 0 Unchange, 1 Added, 2 Modified, 3 Deleted
        /// <summary>
        /// Excluded from serialization, so the marker resets to 0 after a round trip; the copy
        /// constructor does not carry it over either.
        /// </summary>
        [NonSerialized]
        private byte saveListState = 0;

        /// <summary>
        /// 0 Unchange, 1 Added, 2 Modified, 3 Deleted
        /// </summary>
        /// <remarks>不对应Tb_ProjectClients的成员字段</remarks>
        public byte SaveListState
        {
            get
            {
                return saveListState;
            }
            set
            {
                saveListState = value;
            }
        }
        #endregion

        #region override
        public override string ToString()
		{
			// Only the key is shown; for F_Id 7 the result is "id:7".
			return string.Format("id:{0}",F_Id);
		}
		#endregion

        #region IEquatable<Tb_ProjectClients> 成员

        /// <summary>
        /// Compares only F_Id, so two instances with id 7 are equal even if F_Count is 3 on one and
        /// 9 on the other. Generic collections reach this method through
        /// EqualityComparer&lt;T&gt;.Default. A null other throws NullReferenceException.
        /// </summary>
        public bool Equals(Tb_ProjectClients other)
        {
            bool ret = false;
			if (this.F_Id == other.F_Id) {
				ret = true;
			}
			return ret;
        }

		/// <summary>
		/// 哈希码相同才做进一步对比
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// int.GetHashCode returns the value itself, so F_Id 7 hashes to 7, which matches
			// Equals using the same key.
			return this.F_Id.GetHashCode();
		}

		#endregion
    }
}
