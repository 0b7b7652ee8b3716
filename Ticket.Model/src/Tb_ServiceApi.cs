/*
 * Holds one Tb_ServiceApi row in memory as a serializable object, with sixteen private fields that
 * match the table columns and properties over them. An instance can be left at its defaults,
 * copied from another instance, given every value explicitly, or read from a DataRow with nulls
 * mapped to defaults. F_Id has no setter, so the key is fixed once construction ends.
 * OfflineCheckDataPath builds a directory name from the key and the offline publish date.
 * SaveListState is an extra byte kept beside the column values, and no constructor sets it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Ticket.Model
{
	/// <summary>
	/// 表名：Tb_ServiceApi
	/// 创建时间：2019年2月20日
	/// </summary>
    [Serializable]
    public class Tb_ServiceApi
    {
          
		#region 成员变量
		private int f_Id;
		private int f_OrganId;
		private string f_Name = string.Empty;
		private string f_ApiUrlHost = string.Empty;
		private byte f_ApiTypeId;
		private string f_ApiVer = string.Empty;
		private byte f_EditStateId;
		private string f_EditMan = string.Empty;
		/// <summary>
		/// DateTime.Now is taken when the object is constructed, so a default-built instance
		/// reports its creation moment as the edit time. The same holds for the two offline publish
		/// dates below.
		/// </summary>
		private DateTime f_EditTime = DateTime.Now;
		private byte f_OfflinePublishTypeId;
		private string f_OfflinePublishTime = string.Empty;
		private int f_OfflinePublishFrequencyMM;
		private DateTime f_OfflinePublishDate = DateTime.Now;
		private byte f_OfflinePublishStateId;
		private string f_OfflinePublishEditUser = string.Empty;
		private DateTime f_OfflinePublishEditTime = DateTime.Now;
		#endregion

		#region 扩展变量
		/// <summary>
		/// Starts at 0 and changes only through SaveListState; no constructor copies or reads it,
		/// so a copy also starts at 0.
		/// </summary>
		private byte saveListState = 0;
		#endregion

		#region 构造函数 
		public Tb_ServiceApi()
		{
		}

        /// <summary>
        /// Copies every column field from mMode through its public properties, so a null mMode
        /// throws NullReferenceException. saveListState is left at 0 rather than copied.
        /// </summary>
        public Tb_ServiceApi(Tb_ServiceApi mMode)
        {
			this.f_Id = mMode.F_Id;
			this.f_OrganId = mMode.F_OrganId;
			this.f_Name = mMode.F_Name;
			this.f_ApiUrlHost = mMode.F_ApiUrlHost;
			this.f_ApiTypeId = mMode.F_ApiTypeId;
			this.f_ApiVer = mMode.F_ApiVer;
			this.f_EditStateId = mMode.F_EditStateId;
			this.f_EditMan = mMode.F_EditMan;
			this.f_EditTime = mMode.F_EditTime;
			this.f_OfflinePublishTypeId = mMode.F_OfflinePublishTypeId;
			this.f_OfflinePublishTime = mMode.F_OfflinePublishTime;
			this.f_OfflinePublishFrequencyMM = mMode.F_OfflinePublishFrequencyMM;
			this.f_OfflinePublishDate = mMode.F_OfflinePublishDate;
			this.f_OfflinePublishStateId = mMode.F_OfflinePublishStateId;
			this.f_OfflinePublishEditUser = mMode.F_OfflinePublishEditUser;
			this.f_OfflinePublishEditTime = mMode.F_OfflinePublishEditTime;
        }

		/// <summary>
		/// Assigns each argument straight to its field with no checks, so a null string passed here
		/// stays null instead of taking the empty-string default.
		/// </summary>
		public Tb_ServiceApi(int f_Id, int f_OrganId, string f_Name, string f_ApiUrlHost, byte f_ApiTypeId, string f_ApiVer, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, byte f_OfflinePublishTypeId, string f_OfflinePublishTime, int f_OfflinePublishFrequencyMM, DateTime f_OfflinePublishDate, byte f_OfflinePublishStateId, string f_OfflinePublishEditUser, DateTime f_OfflinePublishEditTime)
        {
			this.f_Id = f_Id;
			this.f_OrganId = f_OrganId;
			this.f_Name = f_Name;
			this.f_ApiUrlHost = f_ApiUrlHost;
			this.f_ApiTypeId = f_ApiTypeId;
			this.f_ApiVer = f_ApiVer;
			this.f_EditStateId = f_EditStateId;
			this.f_EditMan = f_EditMan;
			this.f_EditTime = f_EditTime;
			this.f_OfflinePublishTypeId = f_OfflinePublishTypeId;
			this.f_OfflinePublishTime = f_OfflinePublishTime;
			this.f_OfflinePublishFrequencyMM = f_OfflinePublishFrequencyMM;
			this.f_OfflinePublishDate = f_OfflinePublishDate;
			this.f_OfflinePublishStateId = f_OfflinePublishStateId;
			this.f_OfflinePublishEditUser = f_OfflinePublishEditUser;
			this.f_OfflinePublishEditTime = f_OfflinePublishEditTime;
		}
        /// <summary>
        /// Reads each column by name, and a DBNull column becomes 0, an empty string or
        /// DateTime.Now. Non-null values are unboxed with direct casts, so each column's stored
        /// type must match the field exactly: for example, a column holding an int read into a byte
        /// field throws InvalidCastException. A column name the row lacks makes IsNull throw
        /// ArgumentException.
        /// </summary>
        public Tb_ServiceApi(DataRow dr)
        {
			this.f_Id = dr.IsNull("F_Id") ?  0 : (int)dr["F_Id"];
			this.f_OrganId = dr.IsNull("F_OrganId") ?  0 : (int)dr["F_OrganId"];
			this.f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
			this.f_ApiUrlHost = dr.IsNull("F_ApiUrlHost") ? string.Empty : (string)dr["F_ApiUrlHost"];
			// Convert.ToByte(0) keeps both branches of the conditional typed as byte; a bare 0
			// literal would make the expression int, which does not convert implicitly to the byte
			// field.
			this.f_ApiTypeId = dr.IsNull("F_ApiTypeId") ?  Convert.ToByte(0) : (byte)dr["F_ApiTypeId"];
			this.f_ApiVer = dr.IsNull("F_ApiVer") ? string.Empty : (string)dr["F_ApiVer"];
			this.f_EditStateId = dr.IsNull("F_EditStateId") ?  Convert.ToByte(0) : (byte)dr["F_EditStateId"];
			this.f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
			// A null edit time falls back to the moment of loading, so the loaded value cannot
			// show that the column was empty.
			this.f_EditTime = dr.IsNull("F_EditTime") ?  DateTime.Now : (DateTime)dr["F_EditTime"];
			this.f_OfflinePublishTypeId = dr.IsNull("F_OfflinePublishTypeId") ?  Convert.ToByte(0) : (byte)dr["F_OfflinePublishTypeId"];
			this.f_OfflinePublishTime = dr.IsNull("F_OfflinePublishTime") ? string.Empty : (string)dr["F_OfflinePublishTime"];
			this.f_OfflinePublishFrequencyMM = dr.IsNull("F_OfflinePublishFrequencyMM") ?  0 : (int)dr["F_OfflinePublishFrequencyMM"];
			this.f_OfflinePublishDate = dr.IsNull("F_OfflinePublishDate") ?  DateTime.Now : (DateTime)dr["F_OfflinePublishDate"];
			this.f_OfflinePublishStateId = dr.IsNull("F_OfflinePublishStateId") ?  Convert.ToByte(0) : (byte)dr["F_OfflinePublishStateId"];
			this.f_OfflinePublishEditUser = dr.IsNull("F_OfflinePublishEditUser") ? string.Empty : (string)dr["F_OfflinePublishEditUser"];
			this.f_OfflinePublishEditTime = dr.IsNull("F_OfflinePublishEditTime") ?  DateTime.Now : (DateTime)dr["F_OfflinePublishEditTime"];
		}

        #endregion

        #region 属性定义

		/// <summary>
		/// F_Id
		///</summary>
		public int F_Id
		{
			// Get-only, so only the constructors can set the key; giving an existing instance a
			// different id means building a new one.
			get{return this.f_Id;}
		}

		/// <summary>
		/// F_OrganId
		///</summary>
		public int F_OrganId
		{
			get{return this.f_OrganId;}
			set{this.f_OrganId=value;}
		}

		/// <summary>
		/// F_Name
		///</summary>
		public string F_Name
		{
			get{return this.f_Name;}
			set{this.f_Name=value;}
		}

		/// <summary>
		/// F_ApiUrlHost
		///</summary>
		public string F_ApiUrlHost
		{
			get{return this.f_ApiUrlHost;}
			set{this.f_ApiUrlHost=value;}
		}

		/// <summary>
		/// F_ApiTypeId
		///</summary>
		public byte F_ApiTypeId
		{
			get{return this.f_ApiTypeId;}
			set{this.f_ApiTypeId=value;}
		}

		/// <summary>
		/// F_ApiVer
		///</summary>
		public string F_ApiVer
		{
			get{return this.f_ApiVer;}
			set{this.f_ApiVer=value;}
		}

		/// <summary>
		/// F_EditStateId
		///</summary>
		public byte F_EditStateId
		{
			get{return this.f_EditStateId;}
			set{this.f_EditStateId=value;}
		}

		/// <summary>
		/// F_EditMan
		///</summary>
		public string F_EditMan
		{
			get{return this.f_EditMan;}
			set{this.f_EditMan=value;}
		}

		/// <summary>
		/// F_EditTime
		///</summary>
		public DateTime F_EditTime
		{
			get{return this.f_EditTime;}
			set{this.f_EditTime=value;}
		}

		/// <summary>
		/// F_OfflinePublishTypeId
		///</summary>
		public byte F_OfflinePublishTypeId
		{
			get{return this.f_OfflinePublishTypeId;}
			set{this.f_OfflinePublishTypeId=value;}
		}

		/// <summary>
		/// F_OfflinePublishTime
		///</summary>
		public string F_OfflinePublishTime
		{
			get{return this.f_OfflinePublishTime;}
			set{this.f_OfflinePublishTime=value;}
		}

		/// <summary>
		/// F_OfflinePublishFrequencyMM
		///</summary>
		public int F_OfflinePublishFrequencyMM
		{
			get{return this.f_OfflinePublishFrequencyMM;}
			set{this.f_OfflinePublishFrequencyMM=value;}
		}

		/// <summary>
		/// F_OfflinePublishDate
		///</summary>
		public DateTime F_OfflinePublishDate
		{
			get{return this.f_OfflinePublishDate;}
			set{this.f_OfflinePublishDate=value;}
		}

		/// <summary>
		/// F_OfflinePublishStateId
		///</summary>
		public byte F_OfflinePublishStateId
		{
			get{return this.f_OfflinePublishStateId;}
			set{this.f_OfflinePublishStateId=value;}
		}

		/// <summary>
		/// F_OfflinePublishEditUser
		///</summary>
		public string F_OfflinePublishEditUser
		{
			get{return this.f_OfflinePublishEditUser;}
			set{this.f_OfflinePublishEditUser=value;}
		}

		/// <summary>
		/// F_OfflinePublishEditTime
		///</summary>
		public DateTime F_OfflinePublishEditTime
		{
			get{return this.f_OfflinePublishEditTime;}
			set{this.f_OfflinePublishEditTime=value;}
		}
        /// <summary>
        /// API离线检查点数据目录名称
        /// </summary>
        public string OfflineCheckDataPath
        {
            get
            {
                // Produces api{id}_{timestamp}, where the timestamp is the offline publish date
                // written as four-digit year, month, day, 24-hour hour, minute and second with no
                // separators. For example, F_Id 7 gives api7_ followed by those 14 digits. Two
                // instances with the same id and the same publish second therefore get the same
                // name.
                return string.Format("api{0}_{1}", f_Id.ToString(), f_OfflinePublishDate.ToString("yyyyMMddHHmmss"));
            }
        }
		#endregion

		#region 扩展属性定义
		/// <summary>
		/// 操作状态
		///</summary>
		public byte SaveListState
		{
			get {return this.saveListState;}
			set {this.saveListState=value;}
		}
		#endregion
    }
}
