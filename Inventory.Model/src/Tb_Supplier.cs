/*
 * Holds one supplier row as twenty column fields plus a save-state byte. The fields cover name,
 * contacts, province and city ids, address, and type and level bytes. It is built empty, copied
 * from another instance, filled from one argument per column, or read from a DataRow, and only the
 * DataRow path maps database nulls to defaults. F_Id has no setter, so the key comes only from a
 * constructor. The columns appear in the same order as the parameter names of
 * Tb_SupplierParameter, whose numeric suffixes give each column's position here.
 */
using System;
using System.Data;

namespace Inventory.Model
{
	/// <summary>
	/// Tb_Supplier 实体类。
	/// 供应商
	/// </summary>
	[Serializable]
	public class Tb_Supplier
	{
		/// <summary>
		/// Key. It is exposed read-only, so an instance keeps the id it was built with.
		/// </summary>
		private Int32 f_Id;
		private string f_Name=string.Empty;
		private string f_Contact=string.Empty;
		private string f_Phone=string.Empty;
		private string f_Mobile=string.Empty;
		private string f_QQ=string.Empty;
		private string f_MSN=string.Empty;
		private string f_Email=string.Empty;
		/// <summary>
		/// Province and city are stored as separate Int32 ids. Nothing here checks that the city
		/// lies in the province.
		/// </summary>
		private Int32 f_ProvinceId;
		private Int32 f_CityId;
		private string f_Add=string.Empty;
		private string f_PostCode=string.Empty;
		/// <summary>
		/// These are Byte codes, 0 to 255. The spelling F_LelvelId is used in the field, the
		/// property and the column name alike, so the DataRow lookup needs a column with exactly
		/// that name.
		/// </summary>
		private Byte f_TypeId;
		private Byte f_LelvelId;
		private string f_Desc=string.Empty;
		private Int32 f_SortNo;
		private string f_AuthorId=string.Empty;
		/// <summary>
		/// Defaults to the construction time.
		/// </summary>
		private DateTime f_CreateDate=DateTime.Now;
		private Int32 f_OrganId;
		private Byte f_Source;
		/// <summary>
		/// 保存数据库状态(0=未修改,1=新增,2=修改,3=删除)
		/// </summary>
		private Byte saveListState=0;


		
		/// <summary>
		/// Gives zero ids and codes, empty strings, the current creation time, and SaveListState at
		/// 0.
		/// </summary>
		public Tb_Supplier()
		{
			
		}
		
		/// <summary>
		/// 用Tb_Supplier的实例对实体类赋值
		/// </summary>
		/// <param name="mMode">Tb_Supplier实例</param>
		public Tb_Supplier(Tb_Supplier mMode)
		{
			// Copies all twenty columns, including the read-only key. Besides the all-values and
			// DataRow constructors, this is the only way to get an instance with a given F_Id.
			// SaveListState is not copied.
			this.f_Id = mMode.F_Id;
			this.f_Name = mMode.F_Name;
			this.f_Contact = mMode.F_Contact;
			this.f_Phone = mMode.F_Phone;
			this.f_Mobile = mMode.F_Mobile;
			this.f_QQ = mMode.F_QQ;
			this.f_MSN = mMode.F_MSN;
			this.f_Email = mMode.F_Email;
			this.f_ProvinceId = mMode.F_ProvinceId;
			this.f_CityId = mMode.F_CityId;
			this.f_Add = mMode.F_Add;
			this.f_PostCode = mMode.F_PostCode;
			this.f_TypeId = mMode.F_TypeId;
			this.f_LelvelId = mMode.F_LelvelId;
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
		/// <param name="f_Contact">String</param>
		/// <param name="f_Phone">String</param>
		/// <param name="f_Mobile">String</param>
		/// <param name="f_QQ">String</param>
		/// <param name="f_MSN">String</param>
		/// <param name="f_Email">String</param>
		/// <param name="f_ProvinceId">Int32</param>
		/// <param name="f_CityId">Int32</param>
		/// <param name="f_Add">String</param>
		/// <param name="f_PostCode">String</param>
		/// <param name="f_TypeId">Byte</param>
		/// <param name="f_LelvelId">Byte</param>
		/// <param name="f_Desc">String</param>
		/// <param name="f_SortNo">Int32</param>
		/// <param name="f_AuthorId">String</param>
		/// <param name="f_CreateDate">DateTime</param>
		/// <param name="f_OrganId">Int32</param>
		/// <param name="f_Source">Byte</param>
		public Tb_Supplier(Int32 f_Id,string f_Name,string f_Contact,string f_Phone,string f_Mobile,string f_QQ,string f_MSN,string f_Email,Int32 f_ProvinceId,Int32 f_CityId,string f_Add,string f_PostCode,Byte f_TypeId,Byte f_LelvelId,string f_Desc,Int32 f_SortNo,string f_AuthorId,DateTime f_CreateDate,Int32 f_OrganId,Byte f_Source)
		{
			// Values are stored as given, so a null string argument stays null, whereas the
			// DataRow path would give string.Empty.
			this.f_Id=f_Id;
			this.f_Name=f_Name;
			this.f_Contact=f_Contact;
			this.f_Phone=f_Phone;
			this.f_Mobile=f_Mobile;
			this.f_QQ=f_QQ;
			this.f_MSN=f_MSN;
			this.f_Email=f_Email;
			this.f_ProvinceId=f_ProvinceId;
			this.f_CityId=f_CityId;
			this.f_Add=f_Add;
			this.f_PostCode=f_PostCode;
			this.f_TypeId=f_TypeId;
			this.f_LelvelId=f_LelvelId;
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
		/// <param name="dr">表Tb_Supplier的一行数据</param>
		public Tb_Supplier(DataRow dr)
		{
			// Reads each column by name, with a null check followed by a direct unboxing cast. The
			// row's types must match the fields exactly: F_ProvinceId must arrive as Int32 and
			// F_TypeId as Byte, or InvalidCastException follows. A column absent from the table
			// makes IsNull throw.
			this.f_Id=dr.IsNull("F_Id") ? 0 : (Int32)dr["F_Id"];
			this.f_Name=dr.IsNull("F_Name") ? string.Empty : (String)dr["F_Name"];
			this.f_Contact=dr.IsNull("F_Contact") ? string.Empty : (String)dr["F_Contact"];
			this.f_Phone=dr.IsNull("F_Phone") ? string.Empty : (String)dr["F_Phone"];
			this.f_Mobile=dr.IsNull("F_Mobile") ? string.Empty : (String)dr["F_Mobile"];
			this.f_QQ=dr.IsNull("F_QQ") ? string.Empty : (String)dr["F_QQ"];
			this.f_MSN=dr.IsNull("F_MSN") ? string.Empty : (String)dr["F_MSN"];
			this.f_Email=dr.IsNull("F_Email") ? string.Empty : (String)dr["F_Email"];
			// A null province or city id loads as 0, so a missing location cannot be told apart
			// from id 0.
			this.f_ProvinceId=dr.IsNull("F_ProvinceId") ? 0 : (Int32)dr["F_ProvinceId"];
			this.f_CityId=dr.IsNull("F_CityId") ? 0 : (Int32)dr["F_CityId"];
			this.f_Add=dr.IsNull("F_Add") ? string.Empty : (String)dr["F_Add"];
			this.f_PostCode=dr.IsNull("F_PostCode") ? string.Empty : (String)dr["F_PostCode"];
			// Null codes become byte 0 through Convert.ToByte(0).
			this.f_TypeId=dr.IsNull("F_TypeId") ? Convert.ToByte(0) : (Byte)dr["F_TypeId"];
			this.f_LelvelId=dr.IsNull("F_LelvelId") ? Convert.ToByte(0) : (Byte)dr["F_LelvelId"];
			this.f_Desc=dr.IsNull("F_Desc") ? string.Empty : (String)dr["F_Desc"];
			this.f_SortNo=dr.IsNull("F_SortNo") ? 0 : (Int32)dr["F_SortNo"];
			this.f_AuthorId=dr.IsNull("F_AuthorId") ? string.Empty : (String)dr["F_AuthorId"];
			// A null creation date becomes the time of loading.
			this.f_CreateDate=dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
			this.f_OrganId=dr.IsNull("F_OrganId") ? 0 : (Int32)dr["F_OrganId"];
			this.f_Source=dr.IsNull("F_Source") ? Convert.ToByte(0) : (Byte)dr["F_Source"];
		}

		#region 实体属性
		/// <summary>
		/// 属性F_Id
		/// </summary>
		public Int32 F_Id
		{
			// Getter only, so changing the key means constructing a new instance.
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
		/// 属性F_Contact
		/// </summary>
		public String F_Contact
		{
			get{ return f_Contact; }
			set{ f_Contact=value; }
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
		/// 属性F_Mobile
		/// </summary>
		public String F_Mobile
		{
			get{ return f_Mobile; }
			set{ f_Mobile=value; }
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
		/// 属性F_ProvinceId
		/// </summary>
		public Int32 F_ProvinceId
		{
			get{ return f_ProvinceId; }
			// Accepts any Int32, including 0 and negatives, with no lookup against a province
			// list.
			set{ f_ProvinceId=value; }
		}
				
		/// <summary>
		/// 属性F_CityId
		/// </summary>
		public Int32 F_CityId
		{
			get{ return f_CityId; }
			set{ f_CityId=value; }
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
		/// 属性F_PostCode
		/// </summary>
		public String F_PostCode
		{
			get{ return f_PostCode; }
			set{ f_PostCode=value; }
		}
				
		/// <summary>
		/// 属性F_TypeId
		/// </summary>
		public Byte F_TypeId
		{
			get{ return f_TypeId; }
			set{ f_TypeId=value; }
		}
				
		/// <summary>
		/// 属性F_LelvelId
		/// </summary>
		public Byte F_LelvelId
		{
			get{ return f_LelvelId; }
			set{ f_LelvelId=value; }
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
            // This is an unchecked byte. The class neither reads nor sets it outside this
            // property, and the copy constructor does not carry it over.
            get { return this.saveListState; }
            set { this.saveListState = value; }
        }
	}
}
