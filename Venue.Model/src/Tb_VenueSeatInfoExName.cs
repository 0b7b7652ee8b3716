/*
 * Holds one seat-item name record tied to a venue, seat map and map area, with a type byte, a
 * parent id and edit metadata. Instances come from the full constructor or from a DataRow whose
 * nulls become 0, empty strings or the current time. The Id is fixed by a constructor because its
 * property has no setter; every other property maps straight onto its field.
 */
namespace Venue.Model
{   
	using System;   
	using System.Data; 
	[Serializable]    
	public class Tb_VenueSeatInfoExName      
	{        
		private int  f_Id = 0;       
		private string  f_Name = string.Empty;       
		private string  f_NameEn = string.Empty;       
		private int  f_VenueId = 0;       
		private int  f_VenueSeatPicId = 0;       
		private int  f_VenueSeatPicAreaId = 0;       
		/// <summary>
		/// Kept as a byte to match the DataRow constructor's direct (byte) unboxing. The values 1
		/// to 3 fit, but nothing here checks the range.
		/// </summary>
		private byte  f_Type = System.Convert.ToByte(0);       
		/// <summary>
		/// 0 is the result both when unset and when the column is null, so a record read with a
		/// null parent and one given parent 0 look the same.
		/// </summary>
		private int  f_PId = 0;       
		private byte  f_EditStateId = System.Convert.ToByte(0);       
		private string  f_EditMan = string.Empty;       
		private   DateTime  f_EditTime = DateTime.Now;
		/// <summary>
		/// Has no column and no constructor argument, so it starts at 0 and changes only through
		/// SaveListState.
		/// </summary>
		private byte saveListState = 0;
		#region Constructors   
		public Tb_VenueSeatInfoExName(){}      

		public Tb_VenueSeatInfoExName(int f_Id,string f_Name,string f_NameEn,int f_VenueId,int f_VenueSeatPicId,int f_VenueSeatPicAreaId,byte f_Type,int f_PId,byte f_EditStateId,string f_EditMan,DateTime f_EditTime)      
		{        
			this.f_Id = f_Id;        
			this.f_Name = f_Name;        
			this.f_NameEn = f_NameEn;        
			this.f_VenueId = f_VenueId;        
			this.f_VenueSeatPicId = f_VenueSeatPicId;        
			this.f_VenueSeatPicAreaId = f_VenueSeatPicAreaId;        
			this.f_Type = f_Type;        
			this.f_PId = f_PId;        
			this.f_EditStateId = f_EditStateId;        
			this.f_EditMan = f_EditMan;        
			this.f_EditTime = f_EditTime;        
		}
		/// <summary>
		/// Each column is unboxed directly, so F_Type and F_EditStateId must arrive as Byte and the
		/// id columns as Int32; otherwise the cast throws InvalidCastException.
		/// </summary>
		public Tb_VenueSeatInfoExName(DataRow dr)      
		{        
			f_Id = dr.IsNull("F_Id")?0:(int)dr["F_Id"];
			f_Name = dr.IsNull("F_Name")?string.Empty:(string)dr["F_Name"];
			f_NameEn = dr.IsNull("F_NameEn")?string.Empty:(string)dr["F_NameEn"];
			f_VenueId = dr.IsNull("F_VenueId")?0:(int)dr["F_VenueId"];
			f_VenueSeatPicId = dr.IsNull("F_VenueSeatPicId")?0:(int)dr["F_VenueSeatPicId"];
			f_VenueSeatPicAreaId = dr.IsNull("F_VenueSeatPicAreaId")?0:(int)dr["F_VenueSeatPicAreaId"];
			f_Type = dr.IsNull("F_Type")?System.Convert.ToByte(0):(byte)dr["F_Type"];
			f_PId = dr.IsNull("F_PId")?0:(int)dr["F_PId"];
			f_EditStateId = dr.IsNull("F_EditStateId")?System.Convert.ToByte(0):(byte)dr["F_EditStateId"];
			f_EditMan = dr.IsNull("F_EditMan")?string.Empty:(string)dr["F_EditMan"];
			f_EditTime = dr.IsNull("F_EditTime")?DateTime.Now:(DateTime)dr["F_EditTime"];
		}
		 
		#endregion Constructors 
		#region Public Properties   

		/// <summary>
		/// Read-only, so an object built with the parameterless constructor keeps Id 0 for its
		/// lifetime.
		/// </summary>
		public int F_Id  
		{    
			get{ return f_Id;}    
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
		public int F_VenueId  
		{    
			get{ return f_VenueId;}    
			set{ f_VenueId = value; }
		}   
		public int F_VenueSeatPicId  
		{    
			get{ return f_VenueSeatPicId;}    
			set{ f_VenueSeatPicId = value; }
		}   
		public int F_VenueSeatPicAreaId  
		{    
			get{ return f_VenueSeatPicAreaId;}    
			set{ f_VenueSeatPicAreaId = value; }
		}   
		public byte F_Type  
		{    
			get{ return f_Type;}    
			set{ f_Type = value; }
		}   
		public int F_PId  
		{    
			get{ return f_PId;}    
			set{ f_PId = value; }
		}   
		public byte F_EditStateId  
		{    
			get{ return f_EditStateId;}    
			set{ f_EditStateId = value; }
		}   
		public string F_EditMan  
		{    
			get{ return f_EditMan;}    
			set{ f_EditMan = value; }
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
