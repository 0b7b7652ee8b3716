/*
 * Holds one login record of nineteen columns: thirteen core ones covering user, organization,
 * platform identifiers, name, IP, address and the two times, then six profile fields (F_Sex,
 * F_headimgurl, F_language, F_city, F_province, F_country) that every constructor handles after
 * the core set. It is built empty, copied, filled from all nineteen values, or read from a
 * DataRow, where null columns become 0, empty strings or the current time. F_Id has only a getter,
 * so only constructors set it. SaveListState is an extra marker outside the column set that no
 * constructor fills.
 */
using System;
using System.Data;

namespace Ticket.Model
{
    /// <summary>
    /// 实体类Tb_SysUserOtherLoginLog 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tb_SysUserOtherLoginLog
    {
        public Tb_SysUserOtherLoginLog()
        { }
        #region Model
        /// <summary>
        /// Copies all nineteen fields through the source's getters, so a null source throws;
        /// SaveListState is not included and the copy starts at 0.
        /// </summary>
        public Tb_SysUserOtherLoginLog(Tb_SysUserOtherLoginLog mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_SysUserId = mMode.F_SysUserId;
            this.f_OtherLoginCredentialsId = mMode.F_OtherLoginCredentialsId;
            this.f_OrganId = mMode.F_OrganId;
            this.f_UserName = mMode.F_UserName;
            this.f_OtherPlatformId = mMode.F_OtherPlatformId;
            this.f_OtherUserId = mMode.F_OtherUserId;
             this.f_OtherUserUnionId = mMode.F_OtherUserUnionId;
            this.f_OtherUserCName = mMode.F_OtherUserCName;
            this.f_LogonIP = mMode.F_LogonIP;
            this.f_LogonAdd = mMode.F_LogonAdd;
            this.f_LogonTime = mMode.F_LogonTime;
            this.f_OutTime = mMode.F_OutTime;

            // The six profile fields follow the core thirteen; a new column must be added here, in
            // the value constructor, in the DataRow constructor and in the field list for it to
            // round-trip.
            this.f_Sex = mMode.F_Sex;
            this.f_headimgurl = mMode.F_headimgurl;
            this.f_language = mMode.F_language;
            this.f_city = mMode.F_city;
            this.f_province = mMode.F_province;
            this.f_country = mMode.F_country;
        }

        /// <summary>
        /// Takes every column in declaration order, including F_Id, which has no setter and can be
        /// given only here or by the other constructors.
        /// </summary>
        public Tb_SysUserOtherLoginLog(int f_Id,int f_SysUserId,int f_OtherLoginCredentialsId,int f_OrganId,string f_UserName,int f_OtherPlatformId,string f_OtherUserId,string f_OtherUserUnionId,string f_OtherUserCName,string f_LogonIP,string f_LogonAdd,DateTime f_LogonTime,DateTime f_OutTime, int f_Sex, string f_headimgurl, string f_language, string f_city, string f_province, string f_country)
        {
            this.f_Id=f_Id;
            this.f_SysUserId=f_SysUserId;
            this.f_OtherLoginCredentialsId=f_OtherLoginCredentialsId;
            this.f_OrganId=f_OrganId;
            this.f_UserName=f_UserName;
            this.f_OtherPlatformId=f_OtherPlatformId;
            this.f_OtherUserId=f_OtherUserId;
            this.f_OtherUserUnionId = f_OtherUserUnionId;
            this.f_OtherUserCName=f_OtherUserCName;
            this.f_LogonIP=f_LogonIP;
            this.f_LogonAdd=f_LogonAdd;
            this.f_LogonTime=f_LogonTime;
            this.f_OutTime=f_OutTime;
            this.f_Sex = f_Sex;
            this.f_headimgurl = f_headimgurl;
            this.f_language = f_language;
            this.f_city = f_city;
            this.f_province = f_province;
            this.f_country = f_country;
        }
        /// <summary>
        /// Reads each column by name; the row's table must contain all nineteen, including the six
        /// profile columns, or IsNull throws. Non-null values are unboxed with exact casts, so a
        /// column stored as a different type, for example a short F_Sex, throws
        /// InvalidCastException.
        /// </summary>
        public Tb_SysUserOtherLoginLog(DataRow dr)
        {
            this.f_Id = dr.IsNull("F_Id" ) ? 0 :(int)dr["F_Id"];
            // A null F_SysUserId reads as 0, indistinguishable afterwards from a stored 0.
            this.f_SysUserId = dr.IsNull("F_SysUserId" ) ? 0 :(int)dr["F_SysUserId"];
            this.f_OtherLoginCredentialsId = dr.IsNull("F_OtherLoginCredentialsId" ) ? 0 :(int)dr["F_OtherLoginCredentialsId"];
            this.f_OrganId = dr.IsNull("F_OrganId" ) ? 0 :(int)dr["F_OrganId"];
            this.f_UserName = dr.IsNull("F_UserName" ) ? string.Empty :(string)dr["F_UserName"];
            this.f_OtherPlatformId = dr.IsNull("F_OtherPlatformId" ) ? 0 :(int)dr["F_OtherPlatformId"];
            this.f_OtherUserId = dr.IsNull("F_OtherUserId" ) ? string.Empty :(string)dr["F_OtherUserId"];
            this.f_OtherUserUnionId = dr.IsNull("F_OtherUserUnionId" ) ? string.Empty :(string)dr["F_OtherUserUnionId"];
            this.f_OtherUserCName = dr.IsNull("F_OtherUserCName" ) ? string.Empty :(string)dr["F_OtherUserCName"];
            this.f_LogonIP = dr.IsNull("F_LogonIP" ) ? string.Empty :(string)dr["F_LogonIP"];
            this.f_LogonAdd = dr.IsNull("F_LogonAdd" ) ? string.Empty :(string)dr["F_LogonAdd"];
            // A null login time becomes the load time.
            this.f_LogonTime = dr.IsNull("F_LogonTime" ) ? DateTime.Now :(DateTime)dr["F_LogonTime"];
            // A null logout time also becomes the load time, so a record with no logout stored
            // appears to end when it was read, and the two DateTime.Now reads here can differ
            // slightly.
            this.f_OutTime = dr.IsNull("F_OutTime" ) ? DateTime.Now :(DateTime)dr["F_OutTime"];

            // A null sex reads as 0, the same value the property comment lists for unknown.
            this.f_Sex = dr.IsNull("F_Sex" ) ? 0 :(int)dr["F_Sex"];
            this.f_headimgurl = dr.IsNull("F_headimgurl" ) ? string.Empty :(string)dr["F_headimgurl"];
            this.f_language = dr.IsNull("F_language" ) ? string.Empty :(string)dr["F_language"];
            this.f_city = dr.IsNull("F_city" ) ? string.Empty :(string)dr["F_city"];
            this.f_province = dr.IsNull("F_province" ) ? string.Empty :(string)dr["F_province"];
            this.f_country = dr.IsNull("F_country" ) ? string.Empty :(string)dr["F_country"];
        }
        
        /// <summary>
        /// Initializers give the default constructor empty strings and its creation time for both
        /// time fields; ints start at 0.
        /// </summary>
        private int f_Id;
        private int f_SysUserId;
        private int f_OtherLoginCredentialsId;
        private int f_OrganId;
        private string f_UserName = string.Empty;
        private int f_OtherPlatformId;
        private string f_OtherUserId = string.Empty;
        private string f_OtherUserUnionId=string.Empty;
        private string f_OtherUserCName = string.Empty;
        private string f_LogonIP = string.Empty;
        private string f_LogonAdd = string.Empty;
        private DateTime f_LogonTime = DateTime.Now;
        private DateTime f_OutTime = DateTime.Now;

        private int f_Sex;
        private string f_headimgurl = string.Empty;
        private string f_language = string.Empty;
        private string f_city = string.Empty;
        private string f_province = string.Empty;
        private string f_country = string.Empty;

        /// <summary>
        /// Read-only: after construction the key cannot be changed, so an object built by the
        /// default constructor keeps F_Id at 0.
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }

        public int F_SysUserId
        {
            get { return f_SysUserId; }
            set { this.f_SysUserId = value;  }
        }

        public int F_OtherLoginCredentialsId
        {
            get { return f_OtherLoginCredentialsId; }
            set { this.f_OtherLoginCredentialsId = value; }
        }

        public int F_OrganId
        {
            get { return f_OrganId; }
            set { this.f_OrganId = value; }
        }

        public string F_UserName
        {
            get { return f_UserName; }
            set { this.f_UserName = value;  }
        }

        public int F_OtherPlatformId
        {
            get { return f_OtherPlatformId; }
            set { this.f_OtherPlatformId = value; }
        }

        /// <summary>
        /// 第三方登录ID,unionid与openid可以相同
        /// </summary>
        public string F_OtherUserId
        {
            get { return f_OtherUserId; }
            set { this.f_OtherUserId = value; }
        }

        /// <summary>
        /// Set independently of F_OtherUserId; no code here keeps the two in step, and both default
        /// to empty.
        /// </summary>
        public string F_OtherUserUnionId
        {
            get { return f_OtherUserUnionId; }
            set { this.f_OtherUserUnionId = value; }
        }

        public string F_OtherUserCName
        {
            get { return f_OtherUserCName; }
            set { this.f_OtherUserCName = value; }
        }

        public string F_LogonIP
        {
            get { return f_LogonIP; }
            set { this.f_LogonIP = value; }
        }

        public string F_LogonAdd
        {
            get { return f_LogonAdd; }
            set { this.f_LogonAdd = value; }
        }

        public DateTime F_LogonTime
        {
            get { return f_LogonTime; }
            set { this.f_LogonTime = value; }
        }

        /// <summary>
        /// No check ties F_OutTime to F_LogonTime, so a logout earlier than the login can be
        /// stored.
        /// </summary>
        public DateTime F_OutTime
        {
            get { return f_OutTime; }
            set { this.f_OutTime = value; }
        }

        /// <summary>
        /// 性别，0-未知，1-男，2-女
        /// </summary>
        public int F_Sex
        {
            // Any int is accepted; values outside the listed codes are stored as given.
            get { return f_Sex; }
            set { this.f_Sex = value; }
        }

        /// <summary>
        /// 头像
        /// </summary>
        public string F_headimgurl
        {
            get { return f_headimgurl; }
            set { this.f_headimgurl = value; }
        }

        /// <summary>
        /// 语言
        /// </summary>
        public string F_language
        {
            get { return f_language; }
            set { this.f_language = value; }
        }

        /// <summary>
        /// 城市
        /// </summary>
        public string F_city
        {
            get { return f_city; }
            set { this.f_city = value; }
        }

        /// <summary>
        /// 省
        /// </summary>
        public string F_province
        {
            get { return f_province; }
            set { this.f_province = value; }
        }

        /// <summary>
        /// 国家
        /// </summary>
        public string F_country
        {
            get { return f_country; }
            set { this.f_country = value; }
        }

      
        #endregion Model
        #region PropertyExpand

        /// <summary>
        /// Kept outside the column set, so no constructor reads or copies it; it starts at 0 and
        /// changes only through SaveListState.
        /// </summary>
        private byte saveListState = 0; //_saveListState 0-无更改 time，1-添加，2-修改，3-删除
        /// <summary>
        /// 更改数据状态 0-无更改 time，1-添加，2-修改，3-删除
        /// </summary>
        public byte SaveListState
        {
            set { this.saveListState = value; }
            get { return this.saveListState; }
        }

	
	        #endregion 
        
    }
}
