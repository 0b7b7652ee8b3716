/*
 * Holds one member points record in memory: who it belongs to, its type and related item, the
 * points added or consumed, the remaining balance, the author, two dates, the organisation and the
 * source. An instance can be built four ways: empty, copied from another instance, filled from
 * sixteen explicit values, or read from a DataRow whose column names match the property names.
 * Null columns in the row fall back to the field initializer values: 0, empty string, DateTime.Now
 * or byte 0. F_Id has no setter, so only a constructor can give it a value, and SaveListState is
 * not part of the row mapping.
 */
using System;
using System.Data;

namespace Member.Model
{
    /// <summary>
    /// Serializable lets every private field, saveListState included, go through runtime
    /// serialization; each field is an int, string, DateTime or byte, so all of them can be
    /// serialized.
    /// </summary>
    [Serializable]
	public class Tb_IntegralManager
	{
        /// <summary>
        /// Leaves every field at its initializer: F_Id is 0, strings are empty and both dates hold
        /// the moment of construction.
        /// </summary>
        public Tb_IntegralManager() { }
        /// <summary>
        /// Copies each mapped value through the public getters; strings end up as shared
        /// references, which does no harm because strings are immutable. saveListState is not
        /// copied, so the copy starts at 0, and a null mMode throws NullReferenceException on the
        /// first read.
        /// </summary>
        public Tb_IntegralManager(Tb_IntegralManager mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_MemberId = mMode.F_MemberId;
            this.f_UserName = mMode.F_UserName;
            this.f_MemberName = mMode.F_MemberName;
            this.f_Type = mMode.F_Type;
            this.f_TypeName = mMode.F_TypeName;
            this.f_RelateId = mMode.F_RelateId;
            this.f_Url = mMode.F_Url;
            this.f_AddNum = mMode.F_AddNum;
            this.f_ConsumeNum = mMode.F_ConsumeNum;
            this.f_ConsumeDate = mMode.F_ConsumeDate;
            this.f_SurplusIntegral = mMode.F_SurplusIntegral;
            this.f_AuthorId = mMode.F_AuthorId;
            this.f_CreateDate = mMode.F_CreateDate;
            this.f_OrganId = mMode.F_OrganId;
            this.f_Source = mMode.F_Source;
        }
        /// <summary>
        /// Stores each argument as given with no checks, so null strings stay null; only the
        /// DataRow constructor turns null columns into empty strings. saveListState stays 0.
        /// </summary>
        public Tb_IntegralManager(int f_Id,int f_MemberId,string f_UserName,string f_MemberName,int f_Type,string f_TypeName,string f_RelateId,string f_Url,int f_AddNum,int f_ConsumeNum,DateTime f_ConsumeDate,int f_SurplusIntegral,string f_AuthorId,DateTime f_CreateDate,int f_OrganId,byte f_Source )
        {
            this.f_Id = f_Id;
            this.f_MemberId = f_MemberId;
            this.f_UserName = f_UserName;
            this.f_MemberName = f_MemberName;
            this.f_Type = f_Type;
            this.f_TypeName = f_TypeName;
            this.f_RelateId = f_RelateId;
            this.f_Url = f_Url;
            this.f_AddNum = f_AddNum;
            this.f_ConsumeNum = f_ConsumeNum;
            this.f_ConsumeDate = f_ConsumeDate;
            this.f_SurplusIntegral = f_SurplusIntegral;
            this.f_AuthorId = f_AuthorId;
            this.f_CreateDate = f_CreateDate;
            this.f_OrganId = f_OrganId;
            this.f_Source = f_Source;
        }
        /// <summary>
        /// Reads each column by name. DataRow.IsNull throws ArgumentException when the table has no
        /// such column. The direct casts need the exact stored type, so an Int64 in F_Id or an
        /// Int16 in F_Source throws InvalidCastException instead of being converted.
        /// </summary>
        public Tb_IntegralManager(DataRow dr)
        {
				this.f_Id = dr.IsNull("F_Id") ? 0 : (int) dr["F_Id"];
				this.f_MemberId = dr.IsNull("F_MemberId") ? 0 : (int) dr["F_MemberId"];
				this.f_UserName = dr.IsNull("F_UserName") ? string.Empty : (string) dr["F_UserName"];
				this.f_MemberName = dr.IsNull("F_MemberName") ? string.Empty : (string) dr["F_MemberName"];
				this.f_Type = dr.IsNull("F_Type") ? 0 : (int) dr["F_Type"];
				this.f_TypeName = dr.IsNull("F_TypeName") ? string.Empty : (string) dr["F_TypeName"];
				this.f_RelateId = dr.IsNull("F_RelateId") ? string.Empty : (string) dr["F_RelateId"];
				this.f_Url = dr.IsNull("F_Url") ? string.Empty : (string) dr["F_Url"];
				this.f_AddNum = dr.IsNull("F_AddNum") ? 0 : (int) dr["F_AddNum"];
				this.f_ConsumeNum = dr.IsNull("F_ConsumeNum") ? 0 : (int) dr["F_ConsumeNum"];
				// A null consume date becomes the load time, so that row reads as consumed at the
				// moment it was loaded, for example today instead of yesterday.
				this.f_ConsumeDate = dr.IsNull("F_ConsumeDate") ? DateTime.Now : (DateTime) dr["F_ConsumeDate"];
				this.f_SurplusIntegral = dr.IsNull("F_SurplusIntegral") ? 0 : (int) dr["F_SurplusIntegral"];
				this.f_AuthorId = dr.IsNull("F_AuthorId") ? string.Empty : (string) dr["F_AuthorId"];
				this.f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime) dr["F_CreateDate"];
				this.f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int) dr["F_OrganId"];
				// Convert.ToByte(0) makes both branches byte, so the result can be assigned to
				// f_Source without a cast; the column itself must hold a byte.
				this.f_Source = dr.IsNull("F_Source") ? Convert.ToByte(0) : (byte) dr["F_Source"];
        }
        
        #region Model
            
            /// <summary>
            /// Has no initializer and no setter, so it stays 0 unless a constructor assigns it.
            /// </summary>
            private int f_Id;
            private int f_MemberId = 0;
            private string f_UserName = string.Empty;
            private string f_MemberName = string.Empty;
            private int f_Type = 0;
            private string f_TypeName = string.Empty;
            private string f_RelateId = string.Empty;
            private string f_Url = string.Empty;
            private int f_AddNum = 0;
            private int f_ConsumeNum = 0;
            /// <summary>
            /// DateTime.Now is read for each instance at creation, so the two date fields of one
            /// new object can differ by a few ticks.
            /// </summary>
            private DateTime f_ConsumeDate = DateTime.Now;
            private int f_SurplusIntegral = 0;
            private string f_AuthorId = string.Empty;
            private DateTime f_CreateDate = DateTime.Now;
            private int f_OrganId = 0;
            private byte f_Source = 0;
            /// <summary>
            /// Neither the DataRow constructor nor the copy constructor fills this; only the
            /// SaveListState setter changes it.
            /// </summary>
            private byte saveListState = 0;
        
        /// <summary>
        /// 自动编号
        /// </summary>
        public int F_Id
        {
            // There is only a getter, so outside code cannot change the id after construction.
            get
            {
                return f_Id;
            }
        }
        /// <summary>
        /// 会员Id
        /// </summary>
        public int F_MemberId
        {
            get
            {
                return f_MemberId;
            }
            set
            {
                this.f_MemberId = value;
            }
        }
        /// <summary>
        /// 通行证名（会员账号）
        /// </summary>
        public string F_UserName
        {
            get
            {
                return f_UserName;
            }
            set
            {
                this.f_UserName = value;
            }
        }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string F_MemberName
        {
            get
            {
                return f_MemberName;
            }
            set
            {
                this.f_MemberName = value;
            }
        }
        /// <summary>
        /// 消费类型ID
        /// </summary>
        public int F_Type
        {
            get
            {
                return f_Type;
            }
            set
            {
                this.f_Type = value;
            }
        }
        /// <summary>
        /// 消费类型名称
        /// </summary>
        public string F_TypeName
        {
            get
            {
                return f_TypeName;
            }
            set
            {
                this.f_TypeName = value;
            }
        }
        /// <summary>
        /// 消费关联ID
        /// </summary>
        public string F_RelateId
        {
            get
            {
                return f_RelateId;
            }
            set
            {
                this.f_RelateId = value;
            }
        }
        /// <summary>
        /// 积分消费关联链接  动态读取积分的时候。根据关联ID和消费类别ID ，拼接成连接
        /// </summary>
        public string F_Url
        {
            get
            {
                return f_Url;
            }
            set
            {
                this.f_Url = value;
            }
        }
        /// <summary>
        /// 增加的积分数
        /// </summary>
        public int F_AddNum
        {
            get
            {
                return f_AddNum;
            }
            // The value is stored as given, with no sign or range check, and nothing here ties it
            // to F_ConsumeNum.
            set
            {
                this.f_AddNum = value;
            }
        }
        /// <summary>
        /// 消费的积分数
        /// </summary>
        public int F_ConsumeNum
        {
            get
            {
                return f_ConsumeNum;
            }
            set
            {
                this.f_ConsumeNum = value;
            }
        }
        /// <summary>
        /// 消费的日期。（判断昨日新增积分用）
        /// </summary>
        public DateTime F_ConsumeDate
        {
            get
            {
                return f_ConsumeDate;
            }
            set
            {
                this.f_ConsumeDate = value;
            }
        }
        /// <summary>
        /// 剩余积分
        /// </summary>
        public int F_SurplusIntegral
        {
            get
            {
                return f_SurplusIntegral;
            }
            // The balance is stored as given and nothing in this class recalculates it: 10 added
            // and 3 consumed does not by itself make it 7.
            set
            {
                this.f_SurplusIntegral = value;
            }
        }
        /// <summary>
        /// 添加人ID
        /// </summary>
        public string F_AuthorId
        {
            get
            {
                return f_AuthorId;
            }
            set
            {
                this.f_AuthorId = value;
            }
        }
        /// <summary>
        /// 添加日期
        /// </summary>
        public DateTime F_CreateDate
        {
            get
            {
                return f_CreateDate;
            }
            set
            {
                this.f_CreateDate = value;
            }
        }
        /// <summary>
        /// 所属机构
        /// </summary>
        public int F_OrganId
        {
            get
            {
                return f_OrganId;
            }
            set
            {
                this.f_OrganId = value;
            }
        }
        /// <summary>
        /// 栏目来源
        /// </summary>
        public byte F_Source
        {
            get
            {
                return f_Source;
            }
            set
            {
                this.f_Source = value;
            }
        }
        /// <summary>
        /// A plain state byte kept next to the mapped data; it has no column in the DataRow
        /// constructor and defaults to 0.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { this.saveListState = value; }
        }
        #endregion
	}
}
