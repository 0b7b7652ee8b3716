/*
 * Holds one business log record as a serializable object: twelve column-backed fields, each with a
 * property, plus an extra SaveListState byte. Instances come from the parameterless constructor,
 * from a field-by-field copy of another instance, from an all-values constructor, or from a
 * DataRow whose null columns are swapped for defaults. F_Id has only a getter, so once built it
 * can be set only through the all-values or DataRow constructors.
 */
using System;
using System.Data;

namespace Ticket.Model
{
	/// <summary>
	/// 业务日志表 实体类。
	/// </summary>
	[Serializable]
	public class Tb_BusinessLog
	{

		/// <summary>
		/// Keeps the field initializers: strings empty, F_CreateDate at the moment of construction,
		/// both byte arrays null and F_Id 0. Callers fill the rest through setters, but F_Id cannot
		/// be set this way.
		/// </summary>
		public Tb_BusinessLog()
		{
		}
		
		/// <summary>
		/// Copies each column-backed field by reading mMode's public properties; a null mMode
		/// throws NullReferenceException on the first read. Arrays are reference types, so the copy
		/// and the source share the same F_Business and F_BusinessOut arrays, and a byte changed in
		/// one shows in the other.
		/// </summary>
		public Tb_BusinessLog(Tb_BusinessLog mMode)
		{
			this.f_Id = mMode.F_Id;
			this.f_UserName = mMode.F_UserName;
			this.f_Business = mMode.F_Business;
			this.f_BusinessOut = mMode.F_BusinessOut;
			this.f_Location = mMode.F_Location;
			this.f_Version = mMode.F_Version;
			this.f_PoolId = mMode.F_PoolId;
			this.f_IsSuccess = mMode.F_IsSuccess;
			this.f_BussType = mMode.F_BussType;
			this.f_CreateDate = mMode.F_CreateDate;
			this.f_PrjPlayId = mMode.F_PrjPlayId;
			this.f_OrganId = mMode.F_OrganId;
		}
		
		/// <summary>
		/// Stores every argument as given, null strings or arrays included. This and the DataRow
		/// constructor are the only ways to give F_Id a value other than 0.
		/// </summary>
		public Tb_BusinessLog(int f_Id,string f_UserName,byte[] f_Business,byte[] f_BusinessOut,string f_Location,string f_Version,string f_PoolId,bool f_IsSuccess,string f_BussType,DateTime f_CreateDate,string f_PrjPlayId,int f_OrganId)
		{
			this.f_Id = f_Id;
			this.f_UserName = f_UserName;
			this.f_Business = f_Business;
			this.f_BusinessOut = f_BusinessOut;
			this.f_Location = f_Location;
			this.f_Version = f_Version;
			this.f_PoolId = f_PoolId;
			this.f_IsSuccess = f_IsSuccess;
			this.f_BussType = f_BussType;
			this.f_CreateDate = f_CreateDate;
			this.f_PrjPlayId = f_PrjPlayId;
			this.f_OrganId = f_OrganId;
		}
	
		/// <summary>
		/// Reads each column by name, so the row must contain every listed column or IsNull throws.
		/// A present value of another CLR type, for example a long in F_Id, fails its cast with
		/// InvalidCastException.
		/// </summary>
		public Tb_BusinessLog(DataRow dr)
		{
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_UserName = dr.IsNull("F_UserName") ? string.Empty : (string)dr["F_UserName"];
            // A null binary column becomes a zero-length array rather than null, so a loaded
            // record can have .Length read without a null check. Records from the parameterless
            // constructor still hold null here.
            this.f_Business = dr.IsNull("F_Business") ? new byte[0] : (byte[])dr["F_Business"];
            this.f_BusinessOut = dr.IsNull("F_BusinessOut") ? new byte[0] : (byte[])dr["F_BusinessOut"];
            this.f_Location = dr.IsNull("F_Location") ? string.Empty : (string)dr["F_Location"];
            this.f_Version = dr.IsNull("F_Version") ? string.Empty : (string)dr["F_Version"];
            this.f_PoolId = dr.IsNull("F_PoolId") ? string.Empty : (string)dr["F_PoolId"];
            this.f_IsSuccess = dr.IsNull("F_IsSuccess") ? false : (bool)dr["F_IsSuccess"];
            this.f_BussType = dr.IsNull("F_BussType") ? string.Empty : (string)dr["F_BussType"];
            // A null creation date is replaced by the local time at load, so the same null row
            // read twice yields two different dates.
            this.f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? string.Empty : (string)dr["F_PrjPlayId"];
            this.f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
		}
		#region 属性变量
		
		/// <summary>
        /// F_Id
		/// </summary>
		private int f_Id;

		/// <summary>
        /// F_UserName
		/// </summary>
		private string f_UserName = string.Empty;

		/// <summary>
        /// F_Business
		/// </summary>
		private byte[] f_Business;

		/// <summary>
        /// F_BusinessOut
		/// </summary>
		private byte[] f_BusinessOut;

		/// <summary>
        /// F_Location
		/// </summary>
		private string f_Location = string.Empty;

		/// <summary>
        /// F_Version
		/// </summary>
		private string f_Version = string.Empty;

		/// <summary>
        /// F_PoolId
		/// </summary>
		private string f_PoolId = string.Empty;

		/// <summary>
        /// F_IsSuccess
		/// </summary>
		private bool f_IsSuccess;

		/// <summary>
        /// F_BussType
		/// </summary>
		private string f_BussType = string.Empty;

		/// <summary>
        /// F_CreateDate
		/// </summary>
		private DateTime f_CreateDate = DateTime.Now;

		/// <summary>
        /// F_PrjPlayId
		/// </summary>
		private string f_PrjPlayId = string.Empty;

		/// <summary>
        /// F_OrganId
		/// </summary>
		private int f_OrganId;
		#endregion

		#region 属性方法
		
		/// <summary>
        /// F_Id
		/// </summary>
		public int F_Id{ get{return f_Id;}}

		/// <summary>
        /// F_UserName
		/// </summary>
		public string F_UserName
		{
			set{ f_UserName=value;}
			get{return f_UserName;}
		}

		
		/// <summary>
        /// F_Business
		/// </summary>
		public byte[] F_Business
		{
			set{ f_Business=value;}
			get{return f_Business;}
		}

		
		/// <summary>
        /// F_BusinessOut
		/// </summary>
		public byte[] F_BusinessOut
		{
			set{ f_BusinessOut=value;}
			get{return f_BusinessOut;}
		}

		
		/// <summary>
        /// F_Location
		/// </summary>
		public string F_Location
		{
			set{ f_Location=value;}
			get{return f_Location;}
		}

		
		/// <summary>
        /// F_Version
		/// </summary>
		public string F_Version
		{
			set{ f_Version=value;}
			get{return f_Version;}
		}

		
		/// <summary>
        /// F_PoolId
		/// </summary>
		public string F_PoolId
		{
			set{ f_PoolId=value;}
			get{return f_PoolId;}
		}

		
		/// <summary>
        /// F_IsSuccess
		/// </summary>
		public bool F_IsSuccess
		{
			set{ f_IsSuccess=value;}
			get{return f_IsSuccess;}
		}

		
		/// <summary>
        /// F_BussType
		/// </summary>
		public string F_BussType
		{
			set{ f_BussType=value;}
			get{return f_BussType;}
		}

		
		/// <summary>
        /// F_CreateDate
		/// </summary>
		public DateTime F_CreateDate
		{
			set{ f_CreateDate=value;}
			get{return f_CreateDate;}
		}

		
		/// <summary>
        /// F_PrjPlayId
		/// </summary>
		public string F_PrjPlayId
		{
			set{ f_PrjPlayId=value;}
			get{return f_PrjPlayId;}
		}

		
		/// <summary>
        /// F_OrganId
		/// </summary>
		public int F_OrganId
		{
			set{ f_OrganId=value;}
			get{return f_OrganId;}
		}

		
		#endregion
		#region 扩充属性
	
		/// <summary>
		/// No column backs this and no constructor sets it, copy included, so every new or copied
		/// instance starts at 0 until a caller assigns it.
		/// </summary>
		private byte saveListState = 0;	
		public byte SaveListState { set { saveListState = value; } get { return saveListState; } }
		#endregion
	}
}
