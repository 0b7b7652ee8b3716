/*
 * Carries one row of a check order table between DataRow results and callers. The copy, all-values
 * and DataRow constructors fill the private fields, and the properties read and write them. F_Id
 * has no setter, so the identifier is fixed once a constructor runs. SaveListState is a separate
 * byte flag that no constructor copies or reads, so every new instance starts with it at 0 until a
 * caller sets it.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
	/// <summary>
	/// 场次检录顺序表(Tb_PrjPlayCheckUserOrder:)实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Tb_PrjPlayCheckUserOrder 
	{
		/// <summary>
		/// Leaves every field at its initializer: numbers at 0, the flag false, strings empty, and
		/// F_CreateDate at the moment of construction.
		/// </summary>
		public Tb_PrjPlayCheckUserOrder()
		{}
		#region Model
		private int f_Id;
		private int f_PrjPlayId;
		private byte f_PriceId;
		private byte f_PriceGradeId;
		private string f_CheckUserName=string.Empty;
		private int f_CheckOrderId;
		private string f_LinkCheckUserName1=string.Empty;
		private string f_LinkCheckUserName2=string.Empty;
		private string f_LinkCheckUserName3=string.Empty;
		private bool f_IsLastCheckUser;
		private DateTime f_CreateDate=DateTime.Now;
		private string f_CreateUser=string.Empty;
		
        private byte saveListState = 0;        // 记录该类是否增加修改删除状态
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mMode">Tb_PrjPlayCheckUserOrder实体类</param>
		public Tb_PrjPlayCheckUserOrder(PrjPlay.Model.Tb_PrjPlayCheckUserOrder mMode)
		{
			// Copies each field through the source's public properties, so a null mMode throws
			// NullReferenceException here. Strings are shared references but are immutable.
			// SaveListState is not copied, leaving the copy at 0.
			this.f_Id = mMode.F_Id;
			this.f_PrjPlayId = mMode.F_PrjPlayId;
			this.f_PriceId = mMode.F_PriceId;
			this.f_PriceGradeId = mMode.F_PriceGradeId;
			this.f_CheckUserName = mMode.F_CheckUserName;
			this.f_CheckOrderId = mMode.F_CheckOrderId;
			this.f_LinkCheckUserName1 = mMode.F_LinkCheckUserName1;
			this.f_LinkCheckUserName2 = mMode.F_LinkCheckUserName2;
			this.f_LinkCheckUserName3 = mMode.F_LinkCheckUserName3;
			this.f_IsLastCheckUser = mMode.F_IsLastCheckUser;
			this.f_CreateDate = mMode.F_CreateDate;
			this.f_CreateUser = mMode.F_CreateUser;
		}

		/// <summary>
        /// 带全部参数的构造函数
        /// </summary>
		public Tb_PrjPlayCheckUserOrder(int f_Id,int f_PrjPlayId,byte f_PriceId,byte f_PriceGradeId,string f_CheckUserName,int f_CheckOrderId,string f_LinkCheckUserName1,string f_LinkCheckUserName2,string f_LinkCheckUserName3,bool f_IsLastCheckUser,DateTime f_CreateDate,string f_CreateUser)
		{
		    // Assigns the arguments unchanged, so a null string argument stays null here instead
		    // of becoming the empty string used by the other constructors.
		    this.f_Id = f_Id;
		    this.f_PrjPlayId = f_PrjPlayId;
		    this.f_PriceId = f_PriceId;
		    this.f_PriceGradeId = f_PriceGradeId;
		    this.f_CheckUserName = f_CheckUserName;
		    this.f_CheckOrderId = f_CheckOrderId;
		    this.f_LinkCheckUserName1 = f_LinkCheckUserName1;
		    this.f_LinkCheckUserName2 = f_LinkCheckUserName2;
		    this.f_LinkCheckUserName3 = f_LinkCheckUserName3;
		    this.f_IsLastCheckUser = f_IsLastCheckUser;
		    this.f_CreateDate = f_CreateDate;
		    this.f_CreateUser = f_CreateUser;
		}
		 
        /// <summary>
		/// 通过一条有数据的数据行构造
        /// </summary>
		public Tb_PrjPlayCheckUserOrder(DataRow dr)
		{
		    // Each column is tested with IsNull first and mapped to 0, empty or now on DBNull.
		    // Otherwise the value is unboxed with a direct cast, so the column's runtime type must
		    // match exactly. A column missing from the row's table makes IsNull throw
		    // ArgumentException.
		    this.f_Id = dr.IsNull("F_Id")?0:(int)dr["F_Id"];
		    this.f_PrjPlayId = dr.IsNull("F_PrjPlayId")?0:(int)dr["F_PrjPlayId"];
		    // The direct (byte) cast only succeeds when the column yields System.Byte; an Int16 or
		    // Int32 value throws InvalidCastException even if it fits in a byte.
		    this.f_PriceId = dr.IsNull("F_PriceId" )?Convert.ToByte(0):(byte)dr["F_PriceId"];
		    this.f_PriceGradeId = dr.IsNull("F_PriceGradeId" )?Convert.ToByte(0):(byte)dr["F_PriceGradeId"];
		    this.f_CheckUserName = dr.IsNull("F_CheckUserName")?string.Empty:(string)dr["F_CheckUserName"];
		    this.f_CheckOrderId = dr.IsNull("F_CheckOrderId")?0:(int)dr["F_CheckOrderId"];
		    this.f_LinkCheckUserName1 = dr.IsNull("F_LinkCheckUserName1")?string.Empty:(string)dr["F_LinkCheckUserName1"];
		    this.f_LinkCheckUserName2 = dr.IsNull("F_LinkCheckUserName2")?string.Empty:(string)dr["F_LinkCheckUserName2"];
		    this.f_LinkCheckUserName3 = dr.IsNull("F_LinkCheckUserName3")?string.Empty:(string)dr["F_LinkCheckUserName3"];
		    // False stays unless the column is non-null and true, so both DBNull and false give
		    // false.
		    this.f_IsLastCheckUser = false;
		    if(!dr.IsNull("F_IsLastCheckUser")){if ((bool)dr["F_IsLastCheckUser"]) { this.f_IsLastCheckUser=true; }}
		    // A null creation date becomes the time this row is read, so two reads of the same row
		    // can give different values.
		    this.f_CreateDate = dr.IsNull("F_CreateDate")?DateTime.Now:(DateTime)dr["F_CreateDate"];
		    this.f_CreateUser = dr.IsNull("F_CreateUser")?string.Empty:(string)dr["F_CreateUser"];
		}    
		#endregion

		#region PublicMethod
			/// <summary>
		/// Id
		/// </summary>
		public int F_Id
		{
		    // Read-only: the value is set only through the constructors, for example 0 from a
		    // DBNull F_Id column.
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
		public byte F_PriceId
		{
		    set
		    {
		        f_PriceId = value; 
		    }
		    get
		    {
		        return f_PriceId; 
		    }
		}
		/// <summary>
		/// Id
		/// </summary>
		public byte F_PriceGradeId
		{
		    set
		    {
		        f_PriceGradeId = value; 
		    }
		    get
		    {
		        return f_PriceGradeId; 
		    }
		}
		/// <summary>
		/// 检录人员姓名
		/// </summary>
		public string F_CheckUserName
		{
		    set
		    {
		        f_CheckUserName = value; 
		    }
		    get
		    {
		        return f_CheckUserName; 
		    }
		}
		/// <summary>
		/// 检录顺序Id
		/// </summary>
		public int F_CheckOrderId
		{
		    set
		    {
		        f_CheckOrderId = value; 
		    }
		    get
		    {
		        return f_CheckOrderId; 
		    }
		}
		/// <summary>
		/// 关联检录人员姓名1
		/// </summary>
		public string F_LinkCheckUserName1
		{
		    set
		    {
		        f_LinkCheckUserName1 = value; 
		    }
		    get
		    {
		        return f_LinkCheckUserName1; 
		    }
		}
		/// <summary>
		/// 关联检录人员姓名2
		/// </summary>
		public string F_LinkCheckUserName2
		{
		    set
		    {
		        f_LinkCheckUserName2 = value; 
		    }
		    get
		    {
		        return f_LinkCheckUserName2; 
		    }
		}
		/// <summary>
		/// 关联检录人员姓名3
		/// </summary>
		public string F_LinkCheckUserName3
		{
		    set
		    {
		        f_LinkCheckUserName3 = value; 
		    }
		    get
		    {
		        return f_LinkCheckUserName3; 
		    }
		}
		/// <summary>
		/// 是否最后的检录人员
		/// </summary>
		public bool F_IsLastCheckUser
		{
		    set
		    {
		        f_IsLastCheckUser = value; 
		    }
		    get
		    {
		        return f_IsLastCheckUser; 
		    }
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime F_CreateDate
		{
		    set
		    {
		        f_CreateDate = value; 
		    }
		    get
		    {
		        return f_CreateDate; 
		    }
		}
		/// <summary>
		/// 创建人
		/// </summary>
		public string F_CreateUser
		{
		    set
		    {
		        f_CreateUser = value; 
		    }
		    get
		    {
		        return f_CreateUser; 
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
            // Accepts any byte; nothing here checks it against the 0, 1, 2 meanings documented on
            // SaveListState.
            set
            {
                this.saveListState = value;
            }
        }
		#endregion
	
	}
}
