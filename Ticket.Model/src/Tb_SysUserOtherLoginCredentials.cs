/*
 * Holds one row of a user's sign-in credentials for another platform as a serializable in-memory
 * object. An instance can be built four ways: empty, as a field-by-field copy of another instance,
 * from a full argument list, or from an ADO.NET DataRow whose column names match the property
 * names. An empty instance has every string set to string.Empty and every DateTime set to the
 * moment it was built. F_Id has no setter, so the identity is fixed once a constructor has run.
 * SaveListState is not one of the row's columns: no constructor reads or copies it, and callers
 * set it only through its property.
 */
using System;
using System.Data;

namespace Ticket.Model
{
	/// <summary>
	/// 注释：Tb_SysUserOtherLoginCredentials实体类
	/// 日期：2013-06-27 15:06:11
	/// </summary>
	[Serializable]
	public class Tb_SysUserOtherLoginCredentials
	{
	    #region 字段
        /// <summary>
        /// Only the constructors write this field, because F_Id exposes it read-only; a caller
        /// cannot renumber an existing instance.
        /// </summary>
        private int f_Id;
        private int f_SysUserId;
        private int f_OrganId;
        /// <summary>
        /// Strings start as string.Empty rather than null, so a default-constructed instance can be
        /// read without null checks. The property setters and the argument constructor can still
        /// store null.
        /// </summary>
        private string f_UserName = string.Empty;
        private int f_OtherPlatformId;
        private string f_OtherUserId = string.Empty;
        private string f_OtherUserUnionId = string.Empty;
        private string f_OtherUserCName = string.Empty;
        private bool f_ApprovalStateID;
        /// <summary>
        /// Each DateTime field defaults to DateTime.Now, evaluated once per instance when it is
        /// built. An unset time therefore reads as the creation moment, not as DateTime.MinValue.
        /// </summary>
        private DateTime f_ApprovalPassportValid = DateTime.Now;
        private string f_ApprovalEditMan = string.Empty;
        private DateTime f_ApprovalEditTime = DateTime.Now;
        private byte f_LogonState;
        private string f_LastLogonIP = string.Empty;
        private string f_LastLogonAdd = string.Empty;
        private DateTime f_LastLogonTime = DateTime.Now;
        private DateTime f_LastOutTime = DateTime.Now;
        private string f_Mobile = string.Empty;
        private string f_Email = string.Empty;
        /// <summary>
        /// Both check flags default to false, and the DataRow constructor also maps DBNull to
        /// false.
        /// </summary>
        private bool f_MobileCheck;
        private bool f_EmailCheck;
        private string f_TmpCode = string.Empty;
        private DateTime f_TmpCodeTime = DateTime.Now;
        private int f_Sex;
        private string f_headimgurl = string.Empty;
        private string f_language = string.Empty;
        private string f_city = string.Empty;
        private string f_province = string.Empty;
        private string f_country = string.Empty;
        /// <summary>
        /// This field is not a table column. No constructor reads or copies it, so every new
        /// instance, including a copy, starts at 0 until a caller sets SaveListState.
        /// </summary>
        private byte saveListState = 0;
        #endregion

        #region 构造

        /// <summary>
        /// Tb_SysUserOtherLoginCredentials
        /// </summary>
        public Tb_SysUserOtherLoginCredentials()
        {
		}

        /// <summary>
        /// Tb_SysUserOtherLoginCredentials
        /// </summary>
        public Tb_SysUserOtherLoginCredentials(Tb_SysUserOtherLoginCredentials mMode)
		{
			// Copies each column value from mMode through its public properties; a null mMode
			// throws NullReferenceException before any field is set. saveListState is not taken
			// from the source, so the copy keeps 0.
			f_Id = mMode.F_Id;
			f_SysUserId = mMode.F_SysUserId;
			f_OrganId = mMode.F_OrganId;
			f_UserName = mMode.F_UserName;
			f_OtherPlatformId = mMode.F_OtherPlatformId;
			f_OtherUserId = mMode.F_OtherUserId;
			f_OtherUserUnionId = mMode.F_OtherUserUnionId;
			f_OtherUserCName = mMode.F_OtherUserCName;
			f_ApprovalStateID = mMode.F_ApprovalStateID;
			f_ApprovalPassportValid = mMode.F_ApprovalPassportValid;
			f_ApprovalEditMan = mMode.F_ApprovalEditMan;
			f_ApprovalEditTime = mMode.F_ApprovalEditTime;
			f_LogonState = mMode.F_LogonState;
			f_LastLogonIP = mMode.F_LastLogonIP;
			f_LastLogonAdd = mMode.F_LastLogonAdd;
			f_LastLogonTime = mMode.F_LastLogonTime;
			f_LastOutTime = mMode.F_LastOutTime;
			f_Mobile = mMode.F_Mobile;
			f_Email = mMode.F_Email;
			f_MobileCheck = mMode.F_MobileCheck;
			f_EmailCheck = mMode.F_EmailCheck;
			f_TmpCode = mMode.F_TmpCode;
			f_TmpCodeTime = mMode.F_TmpCodeTime;
			f_Sex = mMode.F_Sex;
			f_headimgurl = mMode.F_headimgurl;
			f_language = mMode.F_language;
			f_city = mMode.F_city;
			f_province = mMode.F_province;
			f_country = mMode.F_country;
		}

		/// <summary>
		/// Tb_SysUserOtherLoginCredentials
		/// </summary>
		public Tb_SysUserOtherLoginCredentials(int f_Id, int f_SysUserId, int f_OrganId, string f_UserName, int f_OtherPlatformId, string f_OtherUserId, string f_OtherUserUnionId, string f_OtherUserCName, bool f_ApprovalStateID, DateTime f_ApprovalPassportValid, string f_ApprovalEditMan, DateTime f_ApprovalEditTime, byte f_LogonState, string f_LastLogonIP, string f_LastLogonAdd, DateTime f_LastLogonTime, DateTime f_LastOutTime, string f_Mobile, string f_Email, bool f_MobileCheck, bool f_EmailCheck, string f_TmpCode, DateTime f_TmpCodeTime, int f_Sex, string f_headimgurl, string f_language, string f_city, string f_province, string f_country)
		{
			// Each parameter shadows the field of the same name, so every assignment needs this.
			// to reach the field. No value is checked, so null strings or any byte value pass
			// straight through.
			this.f_Id = f_Id;
			this.f_SysUserId = f_SysUserId;
			this.f_OrganId = f_OrganId;
			this.f_UserName = f_UserName;
			this.f_OtherPlatformId = f_OtherPlatformId;
			this.f_OtherUserId = f_OtherUserId;
			this.f_OtherUserUnionId = f_OtherUserUnionId;
			this.f_OtherUserCName = f_OtherUserCName;
			this.f_ApprovalStateID = f_ApprovalStateID;
			this.f_ApprovalPassportValid = f_ApprovalPassportValid;
			this.f_ApprovalEditMan = f_ApprovalEditMan;
			this.f_ApprovalEditTime = f_ApprovalEditTime;
			this.f_LogonState = f_LogonState;
			this.f_LastLogonIP = f_LastLogonIP;
			this.f_LastLogonAdd = f_LastLogonAdd;
			this.f_LastLogonTime = f_LastLogonTime;
			this.f_LastOutTime = f_LastOutTime;
			this.f_Mobile = f_Mobile;
			this.f_Email = f_Email;
			this.f_MobileCheck = f_MobileCheck;
			this.f_EmailCheck = f_EmailCheck;
			this.f_TmpCode = f_TmpCode;
			this.f_TmpCodeTime = f_TmpCodeTime;
			this.f_Sex = f_Sex;
			this.f_headimgurl = f_headimgurl;
			this.f_language = f_language;
			this.f_city = f_city;
			this.f_province = f_province;
			this.f_country = f_country;
		}
        
        /// <summary>
        /// Tb_SysUserOtherLoginCredentials
        /// </summary>
        public Tb_SysUserOtherLoginCredentials(DataRow dr)
        {
            // Every column is read by name with the same pattern. A DBNull value becomes the
            // type's default (0, string.Empty, false or DateTime.Now); any other value is unboxed
            // with a direct cast. The cast needs the exact stored type, so a column boxed as long
            // or short throws InvalidCastException here. A column missing from the row's table
            // makes IsNull throw.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_SysUserId = dr.IsNull("F_SysUserId") ? 0 : (int)dr["F_SysUserId"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            f_UserName = dr.IsNull("F_UserName") ? string.Empty : (string)dr["F_UserName"];
            f_OtherPlatformId = dr.IsNull("F_OtherPlatformId") ? 0 : (int)dr["F_OtherPlatformId"];
            f_OtherUserId = dr.IsNull("F_OtherUserId") ? string.Empty : (string)dr["F_OtherUserId"];
            f_OtherUserUnionId = dr.IsNull("F_OtherUserUnionId") ? string.Empty : (string)dr["F_OtherUserUnionId"];
            f_OtherUserCName = dr.IsNull("F_OtherUserCName") ? string.Empty : (string)dr["F_OtherUserCName"];
            // A DBNull flag and an explicit false give the same result, so the two cannot be told
            // apart after loading.
            f_ApprovalStateID = (dr.IsNull("F_ApprovalStateID")) ? false : (bool)dr["F_ApprovalStateID"];
            // A DBNull time becomes the current time at the moment the row is read, so the loaded
            // value depends on when this constructor runs.
            f_ApprovalPassportValid = dr.IsNull("F_ApprovalPassportValid") ? DateTime.Now : (DateTime)dr["F_ApprovalPassportValid"];
            f_ApprovalEditMan = dr.IsNull("F_ApprovalEditMan") ? string.Empty : (string)dr["F_ApprovalEditMan"];
            f_ApprovalEditTime = dr.IsNull("F_ApprovalEditTime") ? DateTime.Now : (DateTime)dr["F_ApprovalEditTime"];
            // Convert.ToByte(0) gives both branches the type byte. The stored value must be boxed
            // as byte, or the unboxing cast throws.
            f_LogonState = dr.IsNull("F_LogonState") ? Convert.ToByte(0) : (byte)dr["F_LogonState"];
            f_LastLogonIP = dr.IsNull("F_LastLogonIP") ? string.Empty : (string)dr["F_LastLogonIP"];
            f_LastLogonAdd = dr.IsNull("F_LastLogonAdd") ? string.Empty : (string)dr["F_LastLogonAdd"];
            f_LastLogonTime = dr.IsNull("F_LastLogonTime") ? DateTime.Now : (DateTime)dr["F_LastLogonTime"];
            f_LastOutTime = dr.IsNull("F_LastOutTime") ? DateTime.Now : (DateTime)dr["F_LastOutTime"];
            f_Mobile = dr.IsNull("F_Mobile") ? string.Empty : (string)dr["F_Mobile"];
            f_Email = dr.IsNull("F_Email") ? string.Empty : (string)dr["F_Email"];
            f_MobileCheck = (dr.IsNull("F_MobileCheck")) ? false : (bool)dr["F_MobileCheck"];
            f_EmailCheck = (dr.IsNull("F_EmailCheck")) ? false : (bool)dr["F_EmailCheck"];
            f_TmpCode = dr.IsNull("F_TmpCode") ? string.Empty : (string)dr["F_TmpCode"];
            f_TmpCodeTime = dr.IsNull("F_TmpCodeTime") ? DateTime.Now : (DateTime)dr["F_TmpCodeTime"];
            // This column is unboxed as int, unlike the byte-typed F_LogonState, so it must be
            // stored as an int.
            f_Sex = dr.IsNull("F_Sex") ? 0 : (int)dr["F_Sex"];
            f_headimgurl = dr.IsNull("F_headimgurl") ? string.Empty : (string)dr["F_headimgurl"];
            f_language = dr.IsNull("F_language") ? string.Empty : (string)dr["F_language"];
            f_city = dr.IsNull("F_city") ? string.Empty : (string)dr["F_city"];
            f_province = dr.IsNull("F_province") ? string.Empty : (string)dr["F_province"];
            f_country = dr.IsNull("F_country") ? string.Empty : (string)dr["F_country"];
        }
        #endregion

        #region 属性

        /// <summary>
		/// f_Id
		/// </summary>		
		public int F_Id
		{
			// There is only a getter, so the identity can be set only through the copy, argument
			// or DataRow constructors.
			get {return f_Id;}
		}
		
		/// <summary>
		/// f_SysUserId
		/// </summary>		
		public int F_SysUserId
		{
			get {return f_SysUserId;}
			set {f_SysUserId = value;}
		}
		
		/// <summary>
		/// f_OrganId
		/// </summary>		
		public int F_OrganId
		{
			get {return f_OrganId;}
			set {f_OrganId = value;}
		}
		
		/// <summary>
		/// f_UserName
		/// </summary>		
		public string F_UserName
		{
			get {return f_UserName;}
			set {f_UserName = value;}
		}
		
		/// <summary>
		/// f_OtherPlatformId
		/// </summary>		
		public int F_OtherPlatformId
		{
			get {return f_OtherPlatformId;}
			set {f_OtherPlatformId = value;}
		}
		
		/// <summary>
		/// f_OtherUserId
		/// </summary>		
		public string F_OtherUserId
		{
			get {return f_OtherUserId;}
			set {f_OtherUserId = value;}
		}
		
		/// <summary>
		/// f_OtherUserUnionId
		/// </summary>		
		public string F_OtherUserUnionId
		{
			get {return f_OtherUserUnionId;}
			set {f_OtherUserUnionId = value;}
		}
		
		/// <summary>
		/// f_OtherUserCName
		/// </summary>		
		public string F_OtherUserCName
		{
			get {return f_OtherUserCName;}
			set {f_OtherUserCName = value;}
		}
		
		/// <summary>
		/// f_ApprovalStateID
		/// </summary>		
		public bool F_ApprovalStateID
		{
			get {return f_ApprovalStateID;}
			set {f_ApprovalStateID = value;}
		}
		
		/// <summary>
		/// f_ApprovalPassportValid
		/// </summary>		
		public DateTime F_ApprovalPassportValid
		{
			get {return f_ApprovalPassportValid;}
			set {f_ApprovalPassportValid = value;}
		}
		
		/// <summary>
		/// f_ApprovalEditMan
		/// </summary>		
		public string F_ApprovalEditMan
		{
			get {return f_ApprovalEditMan;}
			set {f_ApprovalEditMan = value;}
		}
		
		/// <summary>
		/// f_ApprovalEditTime
		/// </summary>		
		public DateTime F_ApprovalEditTime
		{
			get {return f_ApprovalEditTime;}
			set {f_ApprovalEditTime = value;}
		}
		
		/// <summary>
		/// f_LogonState
		/// </summary>		
		public byte F_LogonState
		{
			get {return f_LogonState;}
			// Any byte from 0 to 255 is accepted; this class gives no meaning to the values.
			set {f_LogonState = value;}
		}
		
		/// <summary>
		/// f_LastLogonIP
		/// </summary>		
		public string F_LastLogonIP
		{
			get {return f_LastLogonIP;}
			set {f_LastLogonIP = value;}
		}
		
		/// <summary>
		/// f_LastLogonAdd
		/// </summary>		
		public string F_LastLogonAdd
		{
			get {return f_LastLogonAdd;}
			set {f_LastLogonAdd = value;}
		}
		
		/// <summary>
		/// f_LastLogonTime
		/// </summary>		
		public DateTime F_LastLogonTime
		{
			get {return f_LastLogonTime;}
			set {f_LastLogonTime = value;}
		}
		
		/// <summary>
		/// f_LastOutTime
		/// </summary>		
		public DateTime F_LastOutTime
		{
			get {return f_LastOutTime;}
			set {f_LastOutTime = value;}
		}
		
		/// <summary>
		/// f_Mobile
		/// </summary>		
		public string F_Mobile
		{
			get {return f_Mobile;}
			set {f_Mobile = value;}
		}
		
		/// <summary>
		/// f_Email
		/// </summary>		
		public string F_Email
		{
			get {return f_Email;}
			set {f_Email = value;}
		}
		
		/// <summary>
		/// f_MobileCheck
		/// </summary>		
		public bool F_MobileCheck
		{
			get {return f_MobileCheck;}
			set {f_MobileCheck = value;}
		}
		
		/// <summary>
		/// f_EmailCheck
		/// </summary>		
		public bool F_EmailCheck
		{
			get {return f_EmailCheck;}
			set {f_EmailCheck = value;}
		}
		
		/// <summary>
		/// f_TmpCode
		/// </summary>		
		public string F_TmpCode
		{
			get {return f_TmpCode;}
			set {f_TmpCode = value;}
		}
		
		/// <summary>
		/// f_TmpCodeTime
		/// </summary>		
		public DateTime F_TmpCodeTime
		{
			get {return f_TmpCodeTime;}
			set {f_TmpCodeTime = value;}
		}
		
		/// <summary>
		/// f_Sex
		/// </summary>		
		public int F_Sex
		{
			get {return f_Sex;}
			set {f_Sex = value;}
		}
		
		/// <summary>
		/// f_headimgurl
		/// </summary>		
		public string F_headimgurl
		{
			get {return f_headimgurl;}
			set {f_headimgurl = value;}
		}
		
		/// <summary>
		/// f_language
		/// </summary>		
		public string F_language
		{
			get {return f_language;}
			set {f_language = value;}
		}
		
		/// <summary>
		/// f_city
		/// </summary>		
		public string F_city
		{
			get {return f_city;}
			set {f_city = value;}
		}
		
		/// <summary>
		/// f_province
		/// </summary>		
		public string F_province
		{
			get {return f_province;}
			set {f_province = value;}
		}
		
		/// <summary>
		/// f_country
		/// </summary>		
		public string F_country
		{
			get {return f_country;}
			set {f_country = value;}
		}
		

		/// <summary>
		/// 保存状态
		/// </summary>
		public byte SaveListState
		{
			// Plain storage. Setting this value changes no other field, and no constructor touches
			// it.
			get { return saveListState; } 
			set { saveListState = value; } 
		}
		#endregion
	}
}
