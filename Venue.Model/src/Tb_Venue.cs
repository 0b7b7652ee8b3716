/*
 * Holds one venue record in memory: its identity, organisation and region ids, address, contact
 * details and descriptions with English counterparts, and edit metadata. It is filled either
 * argument by argument through the full constructor or from a DataRow, where database nulls become
 * 0, empty strings or the current time. Every property then reads and writes its backing field
 * directly, with no validation. SaveListState has no column and is set only through its property.
 */
namespace Venue.Model
{   
	using System;   
	using System.Data; 
	/// <summary>
	/// Field-based serializers such as BinaryFormatter persist every private field under this
	/// attribute, including saveListState.
	/// </summary>
	[Serializable]    
	public class Tb_Venue      
	{        
		private int  f_Id = 0;       
		private string  f_Name = string.Empty;       
		private string  f_NameEn = string.Empty;       
		private int  f_OrganId = 0;       
		private int  f_ProvinceId = 0;       
		private int  f_CityId = 0;       
		private string  f_Address = string.Empty;       
		private string  f_EditMan = string.Empty;       
		private string  f_PostCode = string.Empty;       
		private string  f_Phone = string.Empty;       
		private string  f_Linkman = string.Empty;       
		private string  f_Fax = string.Empty;       
		private string  f_Url = string.Empty;       
		private string  f_Desc = string.Empty;       
		/// <summary>
		/// The DataRow constructor unboxes this column straight to byte, so it must arrive as a
		/// boxed Byte, as SQL Server tinyint does; values above 255 cannot be held.
		/// </summary>
		private byte  f_EditStateId = System.Convert.ToByte(0);       
		private string  f_Key = string.Empty;       
		private string  f_AddressEn = string.Empty;       
		private string  f_DescEn = string.Empty;       
		/// <summary>
		/// Defaults to the local time at construction, so an object built without a time carries
		/// the moment it was created, not a stored edit time.
		/// </summary>
		private   DateTime  f_EditTime = DateTime.Now;
		/// <summary>
		/// Not read from the DataRow and not set by any constructor, so it starts at 0 and changes
		/// only through SaveListState.
		/// </summary>
		private byte saveListState = 0;
		#region Constructors   
		public Tb_Venue(){}      

		/// <summary>
		/// Assigns each argument as given; unlike the DataRow constructor, it does not replace null
		/// strings with empty ones.
		/// </summary>
		public Tb_Venue(int f_Id,string f_Name,string f_NameEn,int f_OrganId,int f_ProvinceId,int f_CityId,string f_Address,string f_EditMan,string f_PostCode,string f_Phone,string f_Linkman,string f_Fax,string f_Url,string f_Desc,byte f_EditStateId,string f_Key,string f_AddressEn,string f_DescEn,DateTime f_EditTime)      
		{        
			this.f_Id = f_Id;        
			this.f_Name = f_Name;        
			this.f_NameEn = f_NameEn;        
			this.f_OrganId = f_OrganId;        
			this.f_ProvinceId = f_ProvinceId;        
			this.f_CityId = f_CityId;        
			this.f_Address = f_Address;        
			this.f_EditMan = f_EditMan;        
			this.f_PostCode = f_PostCode;        
			this.f_Phone = f_Phone;        
			this.f_Linkman = f_Linkman;        
			this.f_Fax = f_Fax;        
			this.f_Url = f_Url;        
			this.f_Desc = f_Desc;        
			this.f_EditStateId = f_EditStateId;        
			this.f_Key = f_Key;        
			this.f_AddressEn = f_AddressEn;        
			this.f_DescEn = f_DescEn;        
			this.f_EditTime = f_EditTime;        
		}
		/// <summary>
		/// Reads each column by name and substitutes 0, string.Empty or DateTime.Now for DBNull.
		/// The casts unbox directly, so a column of a different CLR type throws
		/// InvalidCastException; for example, a bigint F_Id arrives as Int64. A column missing from
		/// the table makes IsNull throw ArgumentException.
		/// </summary>
		public Tb_Venue(DataRow dr)      
		{        
			f_Id = dr.IsNull("F_Id")?0:(int)dr["F_Id"];
			f_Name = dr.IsNull("F_Name")?string.Empty:(string)dr["F_Name"];
			f_NameEn = dr.IsNull("F_NameEn")?string.Empty:(string)dr["F_NameEn"];
			f_OrganId = dr.IsNull("F_OrganId")?0:(int)dr["F_OrganId"];
			f_ProvinceId = dr.IsNull("F_ProvinceId")?0:(int)dr["F_ProvinceId"];
			f_CityId = dr.IsNull("F_CityId")?0:(int)dr["F_CityId"];
			f_Address = dr.IsNull("F_Address")?string.Empty:(string)dr["F_Address"];
			f_EditMan = dr.IsNull("F_EditMan")?string.Empty:(string)dr["F_EditMan"];
			f_PostCode = dr.IsNull("F_PostCode")?string.Empty:(string)dr["F_PostCode"];
			f_Phone = dr.IsNull("F_Phone")?string.Empty:(string)dr["F_Phone"];
			f_Linkman = dr.IsNull("F_Linkman")?string.Empty:(string)dr["F_Linkman"];
			f_Fax = dr.IsNull("F_Fax")?string.Empty:(string)dr["F_Fax"];
			f_Url = dr.IsNull("F_Url")?string.Empty:(string)dr["F_Url"];
			f_Desc = dr.IsNull("F_Desc")?string.Empty:(string)dr["F_Desc"];
			f_EditStateId = dr.IsNull("F_EditStateId")?System.Convert.ToByte(0):(byte)dr["F_EditStateId"];
			f_Key = dr.IsNull("F_Key")?string.Empty:(string)dr["F_Key"];
			f_AddressEn = dr.IsNull("F_AddressEn")?string.Empty:(string)dr["F_AddressEn"];
			f_DescEn = dr.IsNull("F_DescEn")?string.Empty:(string)dr["F_DescEn"];
			// A null edit time becomes the moment this row is converted, so the same null row read
			// twice yields two different times.
			f_EditTime = dr.IsNull("F_EditTime")?DateTime.Now:(DateTime)dr["F_EditTime"];
		}
		 
		#endregion Constructors 
		#region Public Properties   

		/// <summary>
		/// Unlike the read-only Id on the seat-map entities, this one has a setter, so callers can
		/// reassign it after construction.
		/// </summary>
		public int F_Id  
		{    
			get{ return f_Id;}    
			set{ f_Id = value; }
		}   
		public string F_Name  
		{    
			get{ return f_Name;}    
			set{ f_Name = value; }
		}   
		public string F_NameEn  
		{    
			get{ return f_NameEn;}    
			set{ f_NameEn = value; }
		}   
		public int F_OrganId  
		{    
			get{ return f_OrganId;}    
			set{ f_OrganId = value; }
		}   
		public int F_ProvinceId  
		{    
			get{ return f_ProvinceId;}    
			set{ f_ProvinceId = value; }
		}   
		public int F_CityId  
		{    
			get{ return f_CityId;}    
			set{ f_CityId = value; }
		}   
		public string F_Address  
		{    
			get{ return f_Address;}    
			set{ f_Address = value; }
		}   
		public string F_EditMan  
		{    
			get{ return f_EditMan;}    
			set{ f_EditMan = value; }
		}   
		public string F_PostCode  
		{    
			get{ return f_PostCode;}    
			set{ f_PostCode = value; }
		}   
		public string F_Phone  
		{    
			get{ return f_Phone;}    
			set{ f_Phone = value; }
		}   
		public string F_Linkman  
		{    
			get{ return f_Linkman;}    
			set{ f_Linkman = value; }
		}   
		public string F_Fax  
		{    
			get{ return f_Fax;}    
			set{ f_Fax = value; }
		}   
		public string F_Url  
		{    
			get{ return f_Url;}    
			set{ f_Url = value; }
		}   
		public string F_Desc  
		{    
			get{ return f_Desc;}    
			set{ f_Desc = value; }
		}   
		public byte F_EditStateId  
		{    
			get{ return f_EditStateId;}    
			set{ f_EditStateId = value; }
		}   
		public string F_Key  
		{    
			get{ return f_Key;}    
			set{ f_Key = value; }
		}   
		public string F_AddressEn  
		{    
			get{ return f_AddressEn;}    
			set{ f_AddressEn = value; }
		}   
		public string F_DescEn  
		{    
			get{ return f_DescEn;}    
			set{ f_DescEn = value; }
		}   
		public DateTime F_EditTime  
		{    
			get{ return f_EditTime;}    
			set{ f_EditTime = value; }
		}
		public byte SaveListState
		{
			get{ return saveListState;}
			set{ saveListState = value; }
		}
		#endregion
	} 
}
