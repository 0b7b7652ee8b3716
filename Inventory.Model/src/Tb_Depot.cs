/*
 * Holds one depot row in memory as seventeen column fields plus a save-state byte. It can be built
 * four ways: empty with defaults, copied from another instance, filled from one value per column,
 * or read from a DataRow. Only the DataRow path maps database nulls to defaults; the other paths
 * keep values as given. F_Id has no setter, so the key is fixed once a constructor runs, while
 * every other column can be edited through its property. No constructor assigns SaveListState, so
 * it changes only through its own property.
 */
using System;
using System.Data;

namespace Inventory.Model
{
	/// <summary>
	/// Tb_Depot 实体类。
	/// 仓库资料
	/// </summary>
	[Serializable]
	public class Tb_Depot
	{
		/// <summary>
		/// Key value. It is readable only through F_Id, so only a constructor can set it.
		/// </summary>
		private Int32 f_Id;
		private string f_Name=string.Empty;
		private string f_Admin=string.Empty;
		private string f_Phone=string.Empty;
		private string f_Mobal=string.Empty;
		private string f_Add=string.Empty;
		private string f_GeoAdd=string.Empty;
		private string f_PostCode=string.Empty;
		private string f_QQ=string.Empty;
		private string f_MSN=string.Empty;
		private string f_Email=string.Empty;
		private string f_Desc=string.Empty;
		private Int32 f_SortNo;
		private string f_AuthorId=string.Empty;
		/// <summary>
		/// Defaults to the moment the object is built, so a new instance has a creation time before
		/// anything assigns one.
		/// </summary>
		private DateTime f_CreateDate=DateTime.Now;
		private Int32 f_OrganId;
		private Byte f_Source;
		/// <summary>
		/// 保存数据库状态(0=未修改,1=新增,2=修改,3=删除)
		/// </summary>
		private Byte saveListState=0;


		
		/// <summary>
		/// Leaves the field defaults in place: zero numbers, empty strings, the current time for
		/// F_CreateDate, and SaveListState at 0.
		/// </summary>
		public Tb_Depot()
		{
			
		}
		
		/// <summary>
		/// 用Tb_Depot的实例对实体类赋值
		/// </summary>
		/// <param name="mMode">Tb_Depot实例</param>
		public Tb_Depot(Tb_Depot mMode)
		{
			// Copies the seventeen column values through the source's properties but not
			// SaveListState. A copy of a row marked for deletion (3) therefore starts again at 0.
			// A null mMode throws NullReferenceException on this first read.
			this.f_Id = mMode.F_Id;
			this.f_Name = mMode.F_Name;
			this.f_Admin = mMode.F_Admin;
			this.f_Phone = mMode.F_Phone;
			this.f_Mobal = mMode.F_Mobal;
			this.f_Add = mMode.F_Add;
			this.f_GeoAdd = mMode.F_GeoAdd;
			this.f_PostCode = mMode.F_PostCode;
			this.f_QQ = mMode.F_QQ;
			this.f_MSN = mMode.F_MSN;
			this.f_Email = mMode.F_Email;
			this.f_Desc = mMode.F_Desc;
			this.f_SortNo = mMode.F_SortNo;
			this.f_AuthorId = mMode.F_AuthorId;
			this.f_CreateDate = mMode.F_CreateDate;
			this.f_OrganId = mMode.F_OrganId;
			this.f_Source = mMode.F_Source;
		}

		/// <summary>
		/// 全部参数的构造函数
		/// </summary>
		/// <param name="f_Id">Int32</param>
		/// <param name="f_Name">String</param>
		/// <param name="f_Admin">String</param>
		/// <param name="f_Phone">String</param>
		/// <param name="f_Mobal">String</param>
		/// <param name="f_Add">String</param>
		/// <param name="f_GeoAdd">String</param>
		/// <param name="f_PostCode">String</param>
		/// <param name="f_QQ">String</param>
		/// <param name="f_MSN">String</param>
		/// <param name="f_Email">String</param>
		/// <param name="f_Desc">String</param>
		/// <param name="f_SortNo">Int32</param>
		/// <param name="f_AuthorId">String</param>
		/// <param name="f_CreateDate">DateTime</param>
		/// <param name="f_OrganId">Int32</param>
		/// <param name="f_Source">Byte</param>
		public Tb_Depot(Int32 f_Id,string f_Name,string f_Admin,string f_Phone,string f_Mobal,string f_Add,string f_GeoAdd,string f_PostCode,string f_QQ,string f_MSN,string f_Email,string f_Desc,Int32 f_SortNo,string f_AuthorId,DateTime f_CreateDate,Int32 f_OrganId,Byte f_Source)
		{
			// Assigns the arguments without checks. Unlike the DataRow path, a null string
			// argument stays null here instead of becoming string.Empty.
			this.f_Id=f_Id;
			this.f_Name=f_Name;
			this.f_Admin=f_Admin;
			this.f_Phone=f_Phone;
			this.f_Mobal=f_Mobal;
			this.f_Add=f_Add;
			this.f_GeoAdd=f_GeoAdd;
			this.f_PostCode=f_PostCode;
			this.f_QQ=f_QQ;
			this.f_MSN=f_MSN;
			this.f_Email=f_Email;
			this.f_Desc=f_Desc;
			this.f_SortNo=f_SortNo;
			this.f_AuthorId=f_AuthorId;
			this.f_CreateDate=f_CreateDate;
			this.f_OrganId=f_OrganId;
			this.f_Source=f_Source;
		}
		
		/// <summary>
		/// 用数据行构造实体类
		/// </summary>
		/// <param name="dr">表Tb_Depot的一行数据</param>
		public Tb_Depot(DataRow dr)
		{
			// Each column is read by name. IsNull throws ArgumentException if the row's table
			// lacks that column. The casts are direct unboxing, so the stored value must already
			// be that exact type; for example, an Int64 value in F_Id fails the Int32 cast with
			// InvalidCastException. A DBNull value gives 0.
			this.f_Id=dr.IsNull("F_Id") ? 0 : (Int32)dr["F_Id"];
			this.f_Name=dr.IsNull("F_Name") ? string.Empty : (String)dr["F_Name"];
			this.f_Admin=dr.IsNull("F_Admin") ? string.Empty : (String)dr["F_Admin"];
			this.f_Phone=dr.IsNull("F_Phone") ? string.Empty : (String)dr["F_Phone"];
			this.f_Mobal=dr.IsNull("F_Mobal") ? string.Empty : (String)dr["F_Mobal"];
			this.f_Add=dr.IsNull("F_Add") ? string.Empty : (String)dr["F_Add"];
			this.f_GeoAdd=dr.IsNull("F_GeoAdd") ? string.Empty : (String)dr["F_GeoAdd"];
			this.f_PostCode=dr.IsNull("F_PostCode") ? string.Empty : (String)dr["F_PostCode"];
			this.f_QQ=dr.IsNull("F_QQ") ? string.Empty : (String)dr["F_QQ"];
			this.f_MSN=dr.IsNull("F_MSN") ? string.Empty : (String)dr["F_MSN"];
			this.f_Email=dr.IsNull("F_Email") ? string.Empty : (String)dr["F_Email"];
			this.f_Desc=dr.IsNull("F_Desc") ? string.Empty : (String)dr["F_Desc"];
			// A null sort number loads as 0, so it cannot be told apart from a stored 0 when
			// ordering.
			this.f_SortNo=dr.IsNull("F_SortNo") ? 0 : (Int32)dr["F_SortNo"];
			this.f_AuthorId=dr.IsNull("F_AuthorId") ? string.Empty : (String)dr["F_AuthorId"];
			// A null creation date is replaced by the time of loading rather than kept empty. Two
			// loads of the same row can therefore hold different dates.
			this.f_CreateDate=dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
			this.f_OrganId=dr.IsNull("F_OrganId") ? 0 : (Int32)dr["F_OrganId"];
			// A null F_Source becomes byte 0. A non-null value must already be boxed as Byte to
			// pass the cast.
			this.f_Source=dr.IsNull("F_Source") ? Convert.ToByte(0) : (Byte)dr["F_Source"];
		}

		#region 实体属性
		/// <summary>
		/// 属性F_Id
		/// </summary>
		public Int32 F_Id
		{
			// There is no setter. Giving an edited depot another key means building a new instance
			// with the all-values constructor.
			get{ return f_Id; }
		}
		
		/// <summary>
		/// 属性F_Name
		/// </summary>
		public String F_Name
		{
			get{ return f_Name; }
			set{ f_Name=value; }
		}
				
		/// <summary>
		/// 属性F_Admin
		/// </summary>
		public String F_Admin
		{
			get{ return f_Admin; }
			set{ f_Admin=value; }
		}
				
		/// <summary>
		/// 属性F_Phone
		/// </summary>
		public String F_Phone
		{
			get{ return f_Phone; }
			set{ f_Phone=value; }
		}
				
		/// <summary>
		/// 属性F_Mobal
		/// </summary>
		public String F_Mobal
		{
			get{ return f_Mobal; }
			set{ f_Mobal=value; }
		}
				
		/// <summary>
		/// 属性F_Add
		/// </summary>
		public String F_Add
		{
			get{ return f_Add; }
			set{ f_Add=value; }
		}
				
		/// <summary>
		/// 属性F_GeoAdd
		/// </summary>
		public String F_GeoAdd
		{
			get{ return f_GeoAdd; }
			set{ f_GeoAdd=value; }
		}
				
		/// <summary>
		/// 属性F_PostCode
		/// </summary>
		public String F_PostCode
		{
			get{ return f_PostCode; }
			set{ f_PostCode=value; }
		}
				
		/// <summary>
		/// 属性F_QQ
		/// </summary>
		public String F_QQ
		{
			get{ return f_QQ; }
			set{ f_QQ=value; }
		}
				
		/// <summary>
		/// 属性F_MSN
		/// </summary>
		public String F_MSN
		{
			get{ return f_MSN; }
			set{ f_MSN=value; }
		}
				
		/// <summary>
		/// 属性F_Email
		/// </summary>
		public String F_Email
		{
			get{ return f_Email; }
			set{ f_Email=value; }
		}
				
		/// <summary>
		/// 属性F_Desc
		/// </summary>
		public String F_Desc
		{
			get{ return f_Desc; }
			set{ f_Desc=value; }
		}
				
		/// <summary>
		/// 属性F_SortNo
		/// </summary>
		public Int32 F_SortNo
		{
			get{ return f_SortNo; }
			set{ f_SortNo=value; }
		}
				
		/// <summary>
		/// 属性F_AuthorId
		/// </summary>
		public String F_AuthorId
		{
			get{ return f_AuthorId; }
			set{ f_AuthorId=value; }
		}
				
		/// <summary>
		/// 属性F_CreateDate
		/// </summary>
		public DateTime F_CreateDate
		{
			get{ return f_CreateDate; }
			set{ f_CreateDate=value; }
		}
				
		/// <summary>
		/// 属性F_OrganId
		/// </summary>
		public Int32 F_OrganId
		{
			get{ return f_OrganId; }
			set{ f_OrganId=value; }
		}
				
		/// <summary>
		/// 属性F_Source
		/// </summary>
		public Byte F_Source
		{
			get{ return f_Source; }
			set{ f_Source=value; }
		}
				
		#endregion 实体属性

        /// <summary>
        /// 保存数据库状态(0=未修改,1=新增,2=修改,3=删除)
        /// </summary>
        public Byte SaveListState
        {
            // Accepts any byte with no range check, although the documented codes are 0 to 3. No
            // other member of the class reads it.
            get { return this.saveListState; }
            set { this.saveListState = value; }
        }
	}
}
