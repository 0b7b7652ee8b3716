/*
 * Holds one row linking a system user to an external application as a serializable object. The row
 * carries contact details with check flags, an application identity, a passport with its
 * valid-until time, a token, five posting URL slots, and two pairs of app and user identifiers. An
 * instance is built empty, as a copy, from a full argument list, or from a DataRow whose column
 * names match the properties; DBNull values there become type defaults. F_Id is read-only after
 * construction, and SaveListState is a separate flag that no constructor fills.
 */
using System;
using System.Data;

namespace Ticket.Model
{
	/// <summary>
	/// 注释：Tb_SysUserUnion实体类
	/// 日期：2013-04-02 15:38:51
	/// </summary>
	[Serializable]
	public class Tb_SysUserUnion
	{
        #region 字段
        /// <summary>
        /// Only the constructors write this field, because F_Id has no setter.
        /// </summary>
        private int f_Id;
        /// <summary>
        /// Unlike F_Id, this value has a setter, so it can change after construction.
        /// </summary>
        private int f_FId;
        private string f_UserName = string.Empty;
        private string f_Mobile = string.Empty;
        private string f_Email = string.Empty;
        /// <summary>
        /// Both check flags start as false, and the DataRow constructor also gives false for
        /// DBNull.
        /// </summary>
        private bool f_MobileCheck;
        private bool f_EmailCheck;
        /// <summary>
        /// Stored as a byte. The DataRow constructor needs the column boxed as byte, and this class
        /// gives the values no meaning.
        /// </summary>
        private byte f_OtherSystemCode;
        private string f_AppID = string.Empty;
        private string f_Passport = string.Empty;
        /// <summary>
        /// Defaults to DateTime.Now when the object is built, so a new instance's passport time
        /// equals its creation time until it is set or loaded.
        /// </summary>
        private DateTime f_PassportValid = DateTime.Now;
        private string f_AppUrl = string.Empty;
        private string f_Token = string.Empty;
        private string f_AppIp = string.Empty;
        private string f_TmpCode = string.Empty;
        private DateTime f_TmpCodeTime = DateTime.Now;
        private string f_ApiVer = string.Empty;
        /// <summary>
        /// The five URL slots are independent. Nothing in this class orders them or requires any of
        /// them, and each defaults to string.Empty.
        /// </summary>
        private string f_PostUrl1 = string.Empty;
        private string f_PostUrl2 = string.Empty;
        private string f_PostUrl3 = string.Empty;
        private string f_PostUrl4 = string.Empty;
        private string f_PostUrl5 = string.Empty;
        private string f_WeixinAppId = string.Empty;
        private string f_WeixinAppUserId = string.Empty;
        private string f_AlipayAppId = string.Empty;
        private string f_AlipayAppUserId = string.Empty;
        /// <summary>
        /// This field is not a table column. No constructor reads or copies it, so each instance
        /// starts at 0.
        /// </summary>
        private byte saveListState = 0;
        #endregion

        #region 构造

        /// <summary>
        /// Tb_SysUserUnion
        /// </summary>
        public Tb_SysUserUnion()
        {
		}

        /// <summary>
        /// Tb_SysUserUnion
        /// </summary>
        public Tb_SysUserUnion(Tb_SysUserUnion mMode)
		{
			// Copies all column values from mMode through its properties; a null mMode throws
			// NullReferenceException. saveListState stays 0 on the copy.
			f_Id = mMode.F_Id;
			f_FId = mMode.F_FId;
			f_UserName = mMode.F_UserName;
			f_Mobile = mMode.F_Mobile;
			f_Email = mMode.F_Email;
			f_MobileCheck = mMode.F_MobileCheck;
			f_EmailCheck = mMode.F_EmailCheck;
			f_OtherSystemCode = mMode.F_OtherSystemCode;
			f_AppID = mMode.F_AppID;
			f_Passport = mMode.F_Passport;
			f_PassportValid = mMode.F_PassportValid;
			f_AppUrl = mMode.F_AppUrl;
			f_Token = mMode.F_Token;
			f_AppIp = mMode.F_AppIp;
			f_TmpCode = mMode.F_TmpCode;
			f_TmpCodeTime = mMode.F_TmpCodeTime;
			f_ApiVer = mMode.F_ApiVer;
			f_PostUrl1 = mMode.F_PostUrl1;
			f_PostUrl2 = mMode.F_PostUrl2;
			f_PostUrl3 = mMode.F_PostUrl3;
			f_PostUrl4 = mMode.F_PostUrl4;
			f_PostUrl5 = mMode.F_PostUrl5;
			f_WeixinAppId = mMode.F_WeixinAppId;
			f_WeixinAppUserId = mMode.F_WeixinAppUserId;
			f_AlipayAppId = mMode.F_AlipayAppId;
			f_AlipayAppUserId = mMode.F_AlipayAppUserId;
		}

		/// <summary>
		/// Tb_SysUserUnion
		/// </summary>
		public Tb_SysUserUnion(int f_Id, int f_FId, string f_UserName, string f_Mobile, string f_Email, bool f_MobileCheck, bool f_EmailCheck, byte f_OtherSystemCode, string f_AppID, string f_Passport, DateTime f_PassportValid, string f_AppUrl, string f_Token, string f_AppIp, string f_TmpCode, DateTime f_TmpCodeTime, string f_ApiVer, string f_PostUrl1, string f_PostUrl2, string f_PostUrl3, string f_PostUrl4, string f_PostUrl5, string f_WeixinAppId, string f_WeixinAppUserId, string f_AlipayAppId, string f_AlipayAppUserId)
		{
			// Each parameter shadows its field, so every assignment needs this. to reach the
			// field. No argument is checked, so null strings are stored as given.
			this.f_Id = f_Id;
			this.f_FId = f_FId;
			this.f_UserName = f_UserName;
			this.f_Mobile = f_Mobile;
			this.f_Email = f_Email;
			this.f_MobileCheck = f_MobileCheck;
			this.f_EmailCheck = f_EmailCheck;
			this.f_OtherSystemCode = f_OtherSystemCode;
			this.f_AppID = f_AppID;
			this.f_Passport = f_Passport;
			this.f_PassportValid = f_PassportValid;
			this.f_AppUrl = f_AppUrl;
			this.f_Token = f_Token;
			this.f_AppIp = f_AppIp;
			this.f_TmpCode = f_TmpCode;
			this.f_TmpCodeTime = f_TmpCodeTime;
			this.f_ApiVer = f_ApiVer;
			this.f_PostUrl1 = f_PostUrl1;
			this.f_PostUrl2 = f_PostUrl2;
			this.f_PostUrl3 = f_PostUrl3;
			this.f_PostUrl4 = f_PostUrl4;
			this.f_PostUrl5 = f_PostUrl5;
			this.f_WeixinAppId = f_WeixinAppId;
			this.f_WeixinAppUserId = f_WeixinAppUserId;
			this.f_AlipayAppId = f_AlipayAppId;
			this.f_AlipayAppUserId = f_AlipayAppUserId;
		}
        
        /// <summary>
        /// Tb_SysUserUnion
        /// </summary>
        public Tb_SysUserUnion(DataRow dr)
        {
            // Every column follows one pattern: a DBNull value gives 0, string.Empty, false or
            // DateTime.Now, and any other value is unboxed with a direct cast. The cast needs the
            // exact stored type, so a mismatched type throws InvalidCastException, and a column
            // absent from the table makes IsNull throw.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_FId = dr.IsNull("F_FId") ? 0 : (int)dr["F_FId"];
            f_UserName = dr.IsNull("F_UserName") ? string.Empty : (string)dr["F_UserName"];
            f_Mobile = dr.IsNull("F_Mobile") ? string.Empty : (string)dr["F_Mobile"];
            f_Email = dr.IsNull("F_Email") ? string.Empty : (string)dr["F_Email"];
            f_MobileCheck = (dr.IsNull("F_MobileCheck")) ? false : (bool)dr["F_MobileCheck"];
            f_EmailCheck = (dr.IsNull("F_EmailCheck")) ? false : (bool)dr["F_EmailCheck"];
            // Convert.ToByte(0) gives both branches the type byte. A non-null value must already
            // be boxed as byte.
            f_OtherSystemCode = dr.IsNull("F_OtherSystemCode") ? Convert.ToByte(0) : (byte)dr["F_OtherSystemCode"];
            f_AppID = dr.IsNull("F_AppID") ? string.Empty : (string)dr["F_AppID"];
            f_Passport = dr.IsNull("F_Passport") ? string.Empty : (string)dr["F_Passport"];
            // A DBNull time becomes the time at which the row is read, so the loaded value depends
            // on when this constructor runs.
            f_PassportValid = dr.IsNull("F_PassportValid") ? DateTime.Now : (DateTime)dr["F_PassportValid"];
            f_AppUrl = dr.IsNull("F_AppUrl") ? string.Empty : (string)dr["F_AppUrl"];
            f_Token = dr.IsNull("F_Token") ? string.Empty : (string)dr["F_Token"];
            f_AppIp = dr.IsNull("F_AppIp") ? string.Empty : (string)dr["F_AppIp"];
            f_TmpCode = dr.IsNull("F_TmpCode") ? string.Empty : (string)dr["F_TmpCode"];
            f_TmpCodeTime = dr.IsNull("F_TmpCodeTime") ? DateTime.Now : (DateTime)dr["F_TmpCodeTime"];
            f_ApiVer = dr.IsNull("F_ApiVer") ? string.Empty : (string)dr["F_ApiVer"];
            // DBNull and an empty string both end up as string.Empty, so an unset URL and a blank
            // one cannot be told apart afterwards.
            f_PostUrl1 = dr.IsNull("F_PostUrl1") ? string.Empty : (string)dr["F_PostUrl1"];
            f_PostUrl2 = dr.IsNull("F_PostUrl2") ? string.Empty : (string)dr["F_PostUrl2"];
            f_PostUrl3 = dr.IsNull("F_PostUrl3") ? string.Empty : (string)dr["F_PostUrl3"];
            f_PostUrl4 = dr.IsNull("F_PostUrl4") ? string.Empty : (string)dr["F_PostUrl4"];
            f_PostUrl5 = dr.IsNull("F_PostUrl5") ? string.Empty : (string)dr["F_PostUrl5"];
            f_WeixinAppId = dr.IsNull("F_WeixinAppId") ? string.Empty : (string)dr["F_WeixinAppId"];
            f_WeixinAppUserId = dr.IsNull("F_WeixinAppUserId") ? string.Empty : (string)dr["F_WeixinAppUserId"];
            f_AlipayAppId = dr.IsNull("F_AlipayAppId") ? string.Empty : (string)dr["F_AlipayAppId"];
            f_AlipayAppUserId = dr.IsNull("F_AlipayAppUserId") ? string.Empty : (string)dr["F_AlipayAppUserId"];
        }
        #endregion

        #region 属性

        /// <summary>
		/// f_Id
		/// </summary>		
		public int F_Id
		{
			// There is only a getter, so the identity is fixed by whichever constructor built the
			// instance.
			get {return f_Id;}
		}
		
		/// <summary>
		/// f_FId
		/// </summary>		
		public int F_FId
		{
			get {return f_FId;}
			set {f_FId = value;}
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
		/// f_OtherSystemCode
		/// </summary>		
		public byte F_OtherSystemCode
		{
			get {return f_OtherSystemCode;}
			set {f_OtherSystemCode = value;}
		}
		
		/// <summary>
		/// f_AppID
		/// </summary>		
		public string F_AppID
		{
			get {return f_AppID;}
			set {f_AppID = value;}
		}
		
		/// <summary>
		/// f_Passport
		/// </summary>		
		public string F_Passport
		{
			get {return f_Passport;}
			set {f_Passport = value;}
		}
		
		/// <summary>
		/// f_PassportValid
		/// </summary>		
		public DateTime F_PassportValid
		{
			get {return f_PassportValid;}
			set {f_PassportValid = value;}
		}
		
		/// <summary>
		/// f_AppUrl
		/// </summary>		
		public string F_AppUrl
		{
			get {return f_AppUrl;}
			set {f_AppUrl = value;}
		}
		
		/// <summary>
		/// f_Token
		/// </summary>		
		public string F_Token
		{
			get {return f_Token;}
			set {f_Token = value;}
		}
		
		/// <summary>
		/// f_AppIp
		/// </summary>		
		public string F_AppIp
		{
			get {return f_AppIp;}
			set {f_AppIp = value;}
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
		/// f_ApiVer
		/// </summary>		
		public string F_ApiVer
		{
			get {return f_ApiVer;}
			set {f_ApiVer = value;}
		}
		
		/// <summary>
		/// f_PostUrl1
		/// </summary>		
		public string F_PostUrl1
		{
			get {return f_PostUrl1;}
			set {f_PostUrl1 = value;}
		}
		
		/// <summary>
		/// f_PostUrl2
		/// </summary>		
		public string F_PostUrl2
		{
			get {return f_PostUrl2;}
			set {f_PostUrl2 = value;}
		}
		
		/// <summary>
		/// f_PostUrl3
		/// </summary>		
		public string F_PostUrl3
		{
			get {return f_PostUrl3;}
			set {f_PostUrl3 = value;}
		}
		
		/// <summary>
		/// f_PostUrl4
		/// </summary>		
		public string F_PostUrl4
		{
			get {return f_PostUrl4;}
			set {f_PostUrl4 = value;}
		}
		
		/// <summary>
		/// f_PostUrl5
		/// </summary>		
		public string F_PostUrl5
		{
			get {return f_PostUrl5;}
			set {f_PostUrl5 = value;}
		}
		
		/// <summary>
		/// f_WeixinAppId
		/// </summary>		
		public string F_WeixinAppId
		{
			get {return f_WeixinAppId;}
			set {f_WeixinAppId = value;}
		}
		
		/// <summary>
		/// f_WeixinAppUserId
		/// </summary>		
		public string F_WeixinAppUserId
		{
			get {return f_WeixinAppUserId;}
			set {f_WeixinAppUserId = value;}
		}
		
		/// <summary>
		/// f_AlipayAppId
		/// </summary>		
		public string F_AlipayAppId
		{
			get {return f_AlipayAppId;}
			set {f_AlipayAppId = value;}
		}
		
		/// <summary>
		/// f_AlipayAppUserId
		/// </summary>		
		public string F_AlipayAppUserId
		{
			get {return f_AlipayAppUserId;}
			set {f_AlipayAppUserId = value;}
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
