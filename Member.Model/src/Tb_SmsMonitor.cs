/*
 * Holds one SMS tracking record in memory: the channel type, service number, message id and mobile
 * number, the state the SMS platform returned with its description and time, the operator account
 * with its returned status, count and time, a failed-resend state and time, and a creation time. A
 * record can be built empty, copied from another record, filled from fifteen explicit values, or
 * read from a DataRow whose column names match the properties. Null columns become 0, empty
 * string, byte 0 or DateTime.Now, matching the field initializers. Only a constructor can set
 * F_Id, and SaveListState sits outside the row mapping.
 */
using System;
using System.Data;

namespace Member.Model
{
    /// <summary>
    /// Serializable covers every private field, including saveListState; each one is an int,
    /// string, DateTime or byte.
    /// </summary>
    [Serializable]
	public class Tb_SmsMonitor
	{
        /// <summary>
        /// The initializers apply: numbers and status bytes are 0, strings are empty, and all four
        /// date fields hold the construction time.
        /// </summary>
        public Tb_SmsMonitor() { }
        /// <summary>
        /// Copies fifteen values through the public getters. saveListState is not copied, so it
        /// starts at 0, and a null mMode throws NullReferenceException.
        /// </summary>
        public Tb_SmsMonitor(Tb_SmsMonitor mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_SmsChannelType = mMode.F_SmsChannelType;
            this.f_SmsServiceNo = mMode.F_SmsServiceNo;
            this.f_SmsRrid = mMode.F_SmsRrid;
            this.f_Mobile = mMode.F_Mobile;
            this.f_StateId = mMode.F_StateId;
            this.f_StateDesc = mMode.F_StateDesc;
            this.f_StateDate = mMode.F_StateDate;
            this.f_ServiceApiUser = mMode.F_ServiceApiUser;
            this.f_ServiceStateId = mMode.F_ServiceStateId;
            this.f_ServiceCount = mMode.F_ServiceCount;
            this.f_ServiceDate = mMode.F_ServiceDate;
            this.f_FailReSendStateId = mMode.F_FailReSendStateId;
            this.f_FailReSendDate = mMode.F_FailReSendDate;
            this.f_CreateDate = mMode.F_CreateDate;
        }
        /// <summary>
        /// Stores every argument unchecked, so null strings and any byte status values are kept as
        /// passed; saveListState stays 0.
        /// </summary>
        public Tb_SmsMonitor(int f_Id,int f_SmsChannelType,string f_SmsServiceNo,string f_SmsRrid,string f_Mobile,byte f_StateId,string f_StateDesc,DateTime f_StateDate,string f_ServiceApiUser,byte f_ServiceStateId,int f_ServiceCount,DateTime f_ServiceDate,byte f_FailReSendStateId,DateTime f_FailReSendDate,DateTime f_CreateDate )
        {
            this.f_Id = f_Id;
            this.f_SmsChannelType = f_SmsChannelType;
            this.f_SmsServiceNo = f_SmsServiceNo;
            this.f_SmsRrid = f_SmsRrid;
            this.f_Mobile = f_Mobile;
            this.f_StateId = f_StateId;
            this.f_StateDesc = f_StateDesc;
            this.f_StateDate = f_StateDate;
            this.f_ServiceApiUser = f_ServiceApiUser;
            this.f_ServiceStateId = f_ServiceStateId;
            this.f_ServiceCount = f_ServiceCount;
            this.f_ServiceDate = f_ServiceDate;
            this.f_FailReSendStateId = f_FailReSendStateId;
            this.f_FailReSendDate = f_FailReSendDate;
            this.f_CreateDate = f_CreateDate;
        }
        /// <summary>
        /// Reads each column by name with direct casts. A missing column makes DataRow.IsNull throw
        /// ArgumentException. F_StateId, F_ServiceStateId and F_FailReSendStateId must be Byte, and
        /// F_SmsChannelType and F_ServiceCount must be Int32, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public Tb_SmsMonitor(DataRow dr)
        {
				this.f_Id = dr.IsNull("F_Id") ? 0 : (int) dr["F_Id"];
				this.f_SmsChannelType = dr.IsNull("F_SmsChannelType") ? 0 : (int) dr["F_SmsChannelType"];
				this.f_SmsServiceNo = dr.IsNull("F_SmsServiceNo") ? string.Empty : (string) dr["F_SmsServiceNo"];
				this.f_SmsRrid = dr.IsNull("F_SmsRrid") ? string.Empty : (string) dr["F_SmsRrid"];
				this.f_Mobile = dr.IsNull("F_Mobile") ? string.Empty : (string) dr["F_Mobile"];
				// A null status reads as 0, the same as a stored 0, so after loading the two cases
				// look identical.
				this.f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte) dr["F_StateId"];
				this.f_StateDesc = dr.IsNull("F_StateDesc") ? string.Empty : (string) dr["F_StateDesc"];
				// Every null date column becomes DateTime.Now. An unset state, service or resend
				// time therefore reads as the load time; for example, a record that was never
				// resent still shows a resend date.
				this.f_StateDate = dr.IsNull("F_StateDate") ? DateTime.Now : (DateTime) dr["F_StateDate"];
				this.f_ServiceApiUser = dr.IsNull("F_ServiceApiUser") ? string.Empty : (string) dr["F_ServiceApiUser"];
				this.f_ServiceStateId = dr.IsNull("F_ServiceStateId") ? Convert.ToByte(0) : (byte) dr["F_ServiceStateId"];
				// A null count becomes 0.
				this.f_ServiceCount = dr.IsNull("F_ServiceCount") ? 0 : (int) dr["F_ServiceCount"];
				this.f_ServiceDate = dr.IsNull("F_ServiceDate") ? DateTime.Now : (DateTime) dr["F_ServiceDate"];
				this.f_FailReSendStateId = dr.IsNull("F_FailReSendStateId") ? Convert.ToByte(0) : (byte) dr["F_FailReSendStateId"];
				this.f_FailReSendDate = dr.IsNull("F_FailReSendDate") ? DateTime.Now : (DateTime) dr["F_FailReSendDate"];
				this.f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime) dr["F_CreateDate"];
        }
        
        #region Model
            
            /// <summary>
            /// Has no initializer and no setter, so it stays 0 unless a constructor assigns it.
            /// </summary>
            private int f_Id;
            private int f_SmsChannelType = 0;
            private string f_SmsServiceNo = string.Empty;
            private string f_SmsRrid = string.Empty;
            private string f_Mobile = string.Empty;
            /// <summary>
            /// The status fields are bytes, so they hold only 0 to 255, and a wider value has to be
            /// cast before it can be stored.
            /// </summary>
            private byte f_StateId = 0;
            private string f_StateDesc = string.Empty;
            /// <summary>
            /// Each DateTime.Now initializer runs when the instance is created, so the four dates
            /// of a new record can differ by a few ticks.
            /// </summary>
            private DateTime f_StateDate = DateTime.Now;
            private string f_ServiceApiUser = string.Empty;
            private byte f_ServiceStateId = 0;
            private int f_ServiceCount = 0;
            private DateTime f_ServiceDate = DateTime.Now;
            private byte f_FailReSendStateId = 0;
            private DateTime f_FailReSendDate = DateTime.Now;
            private DateTime f_CreateDate = DateTime.Now;
            /// <summary>
            /// The DataRow and copy constructors never set this; only the SaveListState setter
            /// changes it.
            /// </summary>
            private byte saveListState = 0;
        
        /// <summary>
        /// 自动编号
        /// </summary>
        public int F_Id
        {
            // Getter only, so the id cannot change after construction.
            get
            {
                return f_Id;
            }
        }
        /// <summary>
        /// 通道类型
        /// </summary>
        public int F_SmsChannelType
        {
            get
            {
                return f_SmsChannelType;
            }
            set
            {
                this.f_SmsChannelType = value;
            }
        }
        /// <summary>
        /// 短信服务器编号
        /// </summary>
        public string F_SmsServiceNo
        {
            get
            {
                return f_SmsServiceNo;
            }
            set
            {
                this.f_SmsServiceNo = value;
            }
        }
        /// <summary>
        /// 短信ID
        /// </summary>
        public string F_SmsRrid
        {
            get
            {
                return f_SmsRrid;
            }
            set
            {
                this.f_SmsRrid = value;
            }
        }
        /// <summary>
        /// 手机号
        /// </summary>
        public string F_Mobile
        {
            get
            {
                return f_Mobile;
            }
            set
            {
                this.f_Mobile = value;
            }
        }
        /// <summary>
        /// 短信平台返回状态
        /// </summary>
        public byte F_StateId
        {
            get
            {
                return f_StateId;
            }
            // Stores any byte as given; nothing here checks it against known platform states.
            set
            {
                this.f_StateId = value;
            }
        }
        /// <summary>
        /// 短信平台返回描述
        /// </summary>
        public string F_StateDesc
        {
            get
            {
                return f_StateDesc;
            }
            set
            {
                this.f_StateDesc = value;
            }
        }
        /// <summary>
        /// 获取状态时间
        /// </summary>
        public DateTime F_StateDate
        {
            get
            {
                return f_StateDate;
            }
            set
            {
                this.f_StateDate = value;
            }
        }
        /// <summary>
        /// 业务运营商账号
        /// </summary>
        public string F_ServiceApiUser
        {
            get
            {
                return f_ServiceApiUser;
            }
            set
            {
                this.f_ServiceApiUser = value;
            }
        }
        /// <summary>
        /// 业务营运商返回状态
        /// </summary>
        public byte F_ServiceStateId
        {
            get
            {
                return f_ServiceStateId;
            }
            set
            {
                this.f_ServiceStateId = value;
            }
        }
        /// <summary>
        /// 业务营运商返回条数
        /// </summary>
        public int F_ServiceCount
        {
            get
            {
                return f_ServiceCount;
            }
            // Stored as given with no range check, so negative counts are accepted.
            set
            {
                this.f_ServiceCount = value;
            }
        }
        /// <summary>
        /// 业务营运商返回时间
        /// </summary>
        public DateTime F_ServiceDate
        {
            get
            {
                return f_ServiceDate;
            }
            set
            {
                this.f_ServiceDate = value;
            }
        }
        /// <summary>
        /// 失败重发状态
        /// </summary>
        public byte F_FailReSendStateId
        {
            get
            {
                return f_FailReSendStateId;
            }
            set
            {
                this.f_FailReSendStateId = value;
            }
        }
        /// <summary>
        /// 失败重发时间
        /// </summary>
        public DateTime F_FailReSendDate
        {
            get
            {
                return f_FailReSendDate;
            }
            set
            {
                this.f_FailReSendDate = value;
            }
        }
        /// <summary>
        /// 数据录入时间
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
        /// A plain state byte with no column behind it, defaulting to 0.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { this.saveListState = value; }
        }
        #endregion
	}
}
