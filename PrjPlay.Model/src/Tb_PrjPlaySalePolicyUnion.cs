/*
 * Holds a record that pairs one set of play and policy identifiers and names with a second,
 * Union-prefixed set. It also carries a decimal F_AccountsMoney amount and edit metadata.
 * Instances are built empty, copied, filled from sixteen values, or read from a DataRow whose
 * nulls become 0, an empty string or the current time. F_Id has no setter, so only the
 * constructors fix it. All other column values stay writable through properties. SaveListState is
 * set by no constructor and starts at 0 in every path, copies included.
 */
using System;
using System.Data;
namespace PrjPlay.Model{
	/// <summary>
	/// 策略关联（自由组合优惠合并）。
	/// </summary>
		[Serializable]
	public class Tb_PrjPlaySalePolicyUnion
	{
        /// <summary>
        /// Only the constructors assign this. The F_Id property has no setter, so the public
        /// surface cannot change an instance's identity after construction.
        /// </summary>
        private int f_Id;
        private int f_PrjPlayId;
        private string f_PrjPlayName = string.Empty;
        private int f_PrjPlayPolicyId;
        private string f_PrjPlayPolicyName = string.Empty;
        private int f_PrjPlayPolicyCodeId;
        private int f_PrjPlayFaceId;
        private int f_UnionPrjPlayId;
        private string f_UnionPrjPlayName = string.Empty;
        private int f_UnionPrjPlayPolicyId;
        private string f_UnionPrjPlayPolicyName = string.Empty;
        private int f_UnionPrjPlayPolicyCodeId;
        private int f_UnionPrjPlayFaceId;
        /// <summary>
        /// Decimal amount. The DataRow path turns a null column into 0, so a missing amount and a
        /// real zero look the same afterwards.
        /// </summary>
        private decimal f_AccountsMoney;
        private byte f_EditStateId;
        private string f_EditUser = string.Empty;
        private DateTime f_EditDate = System.DateTime.Now;
        /// <summary>
        /// A save-state flag that no constructor or column sets. It starts at 0 and changes only
        /// through SaveListState.
        /// </summary>
        private byte saveListState = 0;

		public Tb_PrjPlaySalePolicyUnion()
		{
		}
		
		/// <summary>
		/// Copies all sixteen column-backed values, including F_Id, which is read through its
		/// getter. SaveListState is left at 0 rather than copied. A null mMode throws
		/// NullReferenceException.
		/// </summary>
		public Tb_PrjPlaySalePolicyUnion(Tb_PrjPlaySalePolicyUnion mMode)
		{
			this.f_Id=mMode.F_Id;
			this.f_PrjPlayId=mMode.F_PrjPlayId;
            this.f_PrjPlayName = mMode.F_PrjPlayName;
			this.f_PrjPlayPolicyId=mMode.F_PrjPlayPolicyId;
            this.f_PrjPlayPolicyName = mMode.F_PrjPlayPolicyName;
			this.f_PrjPlayPolicyCodeId=mMode.F_PrjPlayPolicyCodeId;
			this.f_PrjPlayFaceId=mMode.F_PrjPlayFaceId;
			this.f_UnionPrjPlayId=mMode.F_UnionPrjPlayId;
            this.f_UnionPrjPlayName = mMode.F_UnionPrjPlayName;
            this.f_UnionPrjPlayPolicyId=mMode.F_UnionPrjPlayPolicyId;
            this.f_UnionPrjPlayPolicyName = mMode.F_UnionPrjPlayPolicyName;
			this.f_UnionPrjPlayPolicyCodeId=mMode.F_UnionPrjPlayPolicyCodeId;
			this.f_UnionPrjPlayFaceId=mMode.F_UnionPrjPlayFaceId;
			this.f_AccountsMoney=mMode.F_AccountsMoney;
			this.f_EditStateId=mMode.F_EditStateId;
			this.f_EditUser=mMode.F_EditUser;
			this.f_EditDate=mMode.F_EditDate;
            

		}

		/// <summary>
		/// Parameters follow the field order: the primary play id, name, policy id, policy name,
		/// code id and face id, then the same six for the Union set, then amount and edit fields.
		/// Swapping two arguments of the same type still compiles, so order must be kept by hand.
		/// </summary>
		public Tb_PrjPlaySalePolicyUnion(
			int	f_Id
			,int	f_PrjPlayId
            , string f_PrjPlayName
			,int	f_PrjPlayPolicyId
            ,string f_PrjPlayPolicyName
			,int	f_PrjPlayPolicyCodeId
			,int	f_PrjPlayFaceId
			,int	f_UnionPrjPlayId
            , string f_UnionPrjPlayName
            ,int	f_UnionPrjPlayPolicyId
            , string f_UnionPrjPlayPolicyName
			,int	f_UnionPrjPlayPolicyCodeId
			,int	f_UnionPrjPlayFaceId
			,decimal	f_AccountsMoney
			,byte	f_EditStateId
			,string	f_EditUser
			,DateTime	f_EditDate
			)
		{
			this.f_Id=f_Id;
			this.f_PrjPlayId=f_PrjPlayId;
            this.f_PrjPlayName = f_PrjPlayName;
			this.f_PrjPlayPolicyId=f_PrjPlayPolicyId;
            this.f_PrjPlayPolicyName = f_PrjPlayPolicyName;
			this.f_PrjPlayPolicyCodeId=f_PrjPlayPolicyCodeId;
			this.f_PrjPlayFaceId=f_PrjPlayFaceId;
			this.f_UnionPrjPlayId=f_UnionPrjPlayId;
            this.f_UnionPrjPlayName = f_UnionPrjPlayName;
			this.f_UnionPrjPlayPolicyId=f_UnionPrjPlayPolicyId;
            this.f_UnionPrjPlayPolicyName = f_UnionPrjPlayPolicyName;
			this.f_UnionPrjPlayPolicyCodeId=f_UnionPrjPlayPolicyCodeId;
			this.f_UnionPrjPlayFaceId=f_UnionPrjPlayFaceId;
			this.f_AccountsMoney=f_AccountsMoney;
			this.f_EditStateId=f_EditStateId;
			this.f_EditUser=f_EditUser;
			this.f_EditDate=f_EditDate;
		}


		/// <summary>
		/// Reads each named column. A database null maps to 0, an empty string or the current time.
		/// For example, a row with F_AccountsMoney null and F_UnionPrjPlayId 12 yields an amount of
		/// 0 and a union id of 12. Every named column must exist in the row's table.
		/// </summary>
		public Tb_PrjPlaySalePolicyUnion(DataRow dr)
		{
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.f_PrjPlayName = dr.IsNull("F_PrjPlayName") ? string.Empty : (string)dr["F_PrjPlayName"];
            this.f_PrjPlayPolicyId = dr.IsNull("F_PrjPlayPolicyId") ? 0 : (int)dr["F_PrjPlayPolicyId"];
            this.f_PrjPlayPolicyName = dr.IsNull("F_PrjPlayPolicyName") ? string.Empty : (string)dr["F_PrjPlayPolicyName"];
            this.f_PrjPlayPolicyCodeId = dr.IsNull("F_PrjPlayPolicyCodeId") ? 0 : (int)dr["F_PrjPlayPolicyCodeId"];
            this.f_PrjPlayFaceId = dr.IsNull("F_PrjPlayFaceId") ? 0 : (int)dr["F_PrjPlayFaceId"];
            this.f_UnionPrjPlayId = dr.IsNull("F_UnionPrjPlayId") ? 0 : (int)dr["F_UnionPrjPlayId"];
            this.f_UnionPrjPlayName = dr.IsNull("F_UnionPrjPlayName") ? string.Empty : (string)dr["F_UnionPrjPlayName"];
            this.f_UnionPrjPlayPolicyId = dr.IsNull("F_UnionPrjPlayPolicyId") ? 0 : (int)dr["F_UnionPrjPlayPolicyId"];
            this.f_UnionPrjPlayPolicyName = dr.IsNull("F_UnionPrjPlayPolicyName") ? string.Empty : (string)dr["F_UnionPrjPlayPolicyName"];
            this.f_UnionPrjPlayPolicyCodeId = dr.IsNull("F_UnionPrjPlayPolicyCodeId") ? 0 : (int)dr["F_UnionPrjPlayPolicyCodeId"];
            this.f_UnionPrjPlayFaceId = dr.IsNull("F_UnionPrjPlayFaceId") ? 0 : (int)dr["F_UnionPrjPlayFaceId"];
            // The cast unboxes, so the column must hold a decimal. A column typed as double throws
            // InvalidCastException.
            this.f_AccountsMoney = dr.IsNull("F_AccountsMoney") ? (decimal)0 : (decimal)dr["F_AccountsMoney"];
            // The column must hold a byte. An int-typed state column throws InvalidCastException
            // even for small values such as 1.
            this.f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.f_EditUser = dr.IsNull("F_EditUser") ? string.Empty : (string)dr["F_EditUser"];
            // A null edit date becomes the load time, so reloading the same row can give a
            // different value.
            this.f_EditDate = dr.IsNull("F_EditDate") ? System.DateTime.Now : (DateTime)dr["F_EditDate"];  
		}
		
        /// <summary>
        /// Read-only: the value is whatever the constructor assigned, and the empty constructor
        /// leaves it 0.
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }

        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        public string F_PrjPlayName
        {
            get { return f_PrjPlayName; }
            set { f_PrjPlayName = value; }
        }

        public int F_PrjPlayPolicyId
        {
            get { return f_PrjPlayPolicyId; }
            set { f_PrjPlayPolicyId = value; }
        }

        public string F_PrjPlayPolicyName
        {
            get { return f_PrjPlayPolicyName; }
            set { f_PrjPlayPolicyName = value; }
        }

        public int F_PrjPlayPolicyCodeId
        {
            get { return f_PrjPlayPolicyCodeId; }
            set { f_PrjPlayPolicyCodeId = value; }
        }

        public int F_PrjPlayFaceId
        {
            get { return f_PrjPlayFaceId; }
            set { f_PrjPlayFaceId = value; }
        }

        public int F_UnionPrjPlayId
        {
            get { return f_UnionPrjPlayId; }
            set { f_UnionPrjPlayId = value; }
        }

        public string F_UnionPrjPlayName
        {
            get { return f_UnionPrjPlayName; }
            set { f_UnionPrjPlayName = value; }
        }

        public int F_UnionPrjPlayPolicyId
        {
            get { return f_UnionPrjPlayPolicyId; }
            set { f_UnionPrjPlayPolicyId = value; }
        }

        public string F_UnionPrjPlayPolicyName
        {
            get { return f_UnionPrjPlayPolicyName; }
            set { f_UnionPrjPlayPolicyName = value; }
        }

        public int F_UnionPrjPlayPolicyCodeId
        {
            get { return f_UnionPrjPlayPolicyCodeId; }
            set { f_UnionPrjPlayPolicyCodeId = value; }
        }

        public int F_UnionPrjPlayFaceId
        {
            get { return f_UnionPrjPlayFaceId; }
            set { f_UnionPrjPlayFaceId = value; }
        }

        /// <summary>
        /// Writable even though F_Id is not, so the amount can change while the record keeps its
        /// identity.
        /// </summary>
        public decimal F_AccountsMoney
        {
            get { return f_AccountsMoney; }
            set { f_AccountsMoney = value; }
        }

        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }

        public string F_EditUser
        {
            get { return f_EditUser; }
            set { f_EditUser = value; }
        }

        public DateTime F_EditDate
        {
            get { return f_EditDate; }
            set { f_EditDate = value; }
        }

        /// <summary>
        /// Not filled by any constructor or column mapping, so callers must set it after
        /// construction and again after copying if it matters.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
	}
}
