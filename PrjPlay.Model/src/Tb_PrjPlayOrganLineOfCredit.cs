/*
 * Carries one row of a per-play organ credit table. The copy, all-values and DataRow constructors
 * fill the private fields, and the properties expose them, with F_Id readable only. Money values
 * are decimals, while the state and the save flag are bytes. SaveListState is never copied or read
 * by any constructor, so new instances start at 0.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
	/// <summary>
	/// 场次演出单位授信表(Tb_PrjPlayOrganLineOfCredit:)实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Tb_PrjPlayOrganLineOfCredit 
	{
		/// <summary>
		/// Leaves both amounts at 0, the state at 0, the editor empty and F_EditDate at
		/// construction time.
		/// </summary>
		public Tb_PrjPlayOrganLineOfCredit()
		{}
		#region Model
		private int f_Id;
		private int f_PrjPlayId;
		private int f_OrganId;
		private decimal f_LineOfCreadit;
		private decimal f_RealMoney;
		private byte f_StateId;
		private string f_EditUser=string.Empty;
		private DateTime f_EditDate=DateTime.Now;
		
        private byte saveListState = 0;        // 记录该类是否增加修改删除状态
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mMode">Tb_PrjPlayOrganLineOfCredit实体类</param>
		public Tb_PrjPlayOrganLineOfCredit(PrjPlay.Model.Tb_PrjPlayOrganLineOfCredit mMode)
		{
			// Copies through public properties, so a null mMode throws NullReferenceException;
			// SaveListState is not copied.
			this.f_Id = mMode.F_Id;
			this.f_PrjPlayId = mMode.F_PrjPlayId;
			this.f_OrganId = mMode.F_OrganId;
			this.f_LineOfCreadit = mMode.F_LineOfCreadit;
			this.f_RealMoney = mMode.F_RealMoney;
			this.f_StateId = mMode.F_StateId;
			this.f_EditUser = mMode.F_EditUser;
			this.f_EditDate = mMode.F_EditDate;
		}

		/// <summary>
        /// 带全部参数的构造函数
        /// </summary>
		public Tb_PrjPlayOrganLineOfCredit(int f_Id,int f_PrjPlayId,int f_OrganId,decimal f_LineOfCreadit,decimal f_RealMoney,byte f_StateId,string f_EditUser,DateTime f_EditDate)
		{
		    // Stores the arguments as given with no range check, so a negative credit or a null
		    // editor name is kept.
		    this.f_Id = f_Id;
		    this.f_PrjPlayId = f_PrjPlayId;
		    this.f_OrganId = f_OrganId;
		    this.f_LineOfCreadit = f_LineOfCreadit;
		    this.f_RealMoney = f_RealMoney;
		    this.f_StateId = f_StateId;
		    this.f_EditUser = f_EditUser;
		    this.f_EditDate = f_EditDate;
		}
		 
        /// <summary>
		/// 通过一条有数据的数据行构造
        /// </summary>
		public Tb_PrjPlayOrganLineOfCredit(DataRow dr)
		{
		    this.f_Id = dr.IsNull("F_Id")?0:(int)dr["F_Id"];
		    this.f_PrjPlayId = dr.IsNull("F_PrjPlayId")?0:(int)dr["F_PrjPlayId"];
		    this.f_OrganId = dr.IsNull("F_OrganId")?0:(int)dr["F_OrganId"];
		    // The direct (decimal) cast needs the column to yield System.Decimal; a double or int
		    // value throws InvalidCastException, while DBNull gives 0.
		    this.f_LineOfCreadit = dr.IsNull("F_LineOfCreadit" )?Convert.ToDecimal(0):(decimal)dr["F_LineOfCreadit"];
		    this.f_RealMoney = dr.IsNull("F_RealMoney" )?Convert.ToDecimal(0):(decimal)dr["F_RealMoney"];
		    // F_StateId must come back as System.Byte for the cast to work; DBNull maps to state
		    // 0, the same as the parameterless default.
		    this.f_StateId = dr.IsNull("F_StateId" )?Convert.ToByte(0):(byte)dr["F_StateId"];
		    this.f_EditUser = dr.IsNull("F_EditUser")?string.Empty:(string)dr["F_EditUser"];
		    // A DBNull edit date becomes the current time when the row is read, not a stored
		    // value.
		    this.f_EditDate = dr.IsNull("F_EditDate")?DateTime.Now:(DateTime)dr["F_EditDate"];
		}    
		#endregion

		#region PublicMethod
			/// <summary>
		/// Id
		/// </summary>
		public int F_Id
		{
		    // No setter exists, so the identifier comes only from a constructor.
		    get
		    {
		        return f_Id; 
		    }
		}
		/// <summary>
		/// Id
		/// </summary>
		public int F_PrjPlayId
		{
		    set
		    {
		        f_PrjPlayId = value; 
		    }
		    get
		    {
		        return f_PrjPlayId; 
		    }
		}
		/// <summary>
		/// Id
		/// </summary>
		public int F_OrganId
		{
		    set
		    {
		        f_OrganId = value; 
		    }
		    get
		    {
		        return f_OrganId; 
		    }
		}
		/// <summary>
		/// 授信金额
		/// </summary>
		public decimal F_LineOfCreadit
		{
		    set
		    {
		        f_LineOfCreadit = value; 
		    }
		    get
		    {
		        return f_LineOfCreadit; 
		    }
		}
		/// <summary>
		/// 实际额度
		/// </summary>
		public decimal F_RealMoney
		{
		    set
		    {
		        f_RealMoney = value; 
		    }
		    get
		    {
		        return f_RealMoney; 
		    }
		}
		/// <summary>
		/// 状态
		/// </summary>
		public byte F_StateId
		{
		    set
		    {
		        f_StateId = value; 
		    }
		    get
		    {
		        return f_StateId; 
		    }
		}
		/// <summary>
		/// 编辑用户
		/// </summary>
		public string F_EditUser
		{
		    set
		    {
		        f_EditUser = value; 
		    }
		    get
		    {
		        return f_EditUser; 
		    }
		}
		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime F_EditDate
		{
		    set
		    {
		        f_EditDate = value; 
		    }
		    get
		    {
		        return f_EditDate; 
		    }
		}

        /// <summary>
        /// 保存当前字段状态(为0时不保存,为1插入,为2修改)
        /// </summary>
        public byte SaveListState
        {
            get
            {
                return saveListState;
            }
            // Accepts any byte without checking it against the documented 0, 1, 2 values.
            set
            {
                this.saveListState = value;
            }
        }
		#endregion
	
	}
}
