/*
 * Holds one row definition within a seat-map area: its names, number, type and top-type bytes, the
 * venue, map and area it belongs to, a parent id, a maximum row count and edit metadata. Instances
 * come from the full constructor or from a DataRow whose nulls become 0, empty strings or the
 * current time. The id has no setter, so it is fixed by whichever constructor built the object.
 */
namespace Venue.Model
{   
	using System;   
	 using System.Data; 
	[Serializable]    
	public class Tb_VenueSeatPicAreaRow      
	{        
		private int  f_Id = 0;       
		private string  f_Name = string.Empty;       
		private string  f_NameEn = string.Empty;       
		/// <summary>
		/// Defaults to 0, the same value a null F_No column produces, so an unnumbered row and row
		/// number 0 cannot be told apart here.
		/// </summary>
		private int  f_No = 0;       
		private byte  f_Type = System.Convert.ToByte(0);       
		private int  f_VenueId = 0;       
		private int  f_VenueSeatPicId = 0;       
		private int  f_VenueSeatPicAreaId = 0;       
		private byte  f_TopType = System.Convert.ToByte(0);       
		private int  f_Pid = 0;       
		/// <summary>
		/// Stored as given; the class does not compare it with F_No or any other count.
		/// </summary>
		private int  f_MaxRowCount = 0;       
		private byte  f_EditStateId = System.Convert.ToByte(0);       
		private string  f_EditMan = string.Empty;       
		private   DateTime  f_EditTime = DateTime.Now;
		/// <summary>
		/// Neither loaded nor passed in, so it starts at 0 and changes only through SaveListState.
		/// </summary>
		private byte saveListState = 0;
		#region Constructors   
		public Tb_VenueSeatPicAreaRow(){}      

		/// <summary>
		/// Assigns each argument unchanged, so null strings stay null instead of becoming empty as
		/// in the DataRow constructor.
		/// </summary>
		public Tb_VenueSeatPicAreaRow(int f_Id,string f_Name,string f_NameEn,int f_No,byte f_Type,int f_VenueId,int f_VenueSeatPicId,int f_VenueSeatPicAreaId,byte f_TopType,int f_Pid,int f_MaxRowCount,byte f_EditStateId,string f_EditMan,DateTime f_EditTime)      
		{        
			this.f_Id = f_Id;        
			this.f_Name = f_Name;        
			this.f_NameEn = f_NameEn;        
			this.f_No = f_No;        
			this.f_Type = f_Type;        
			this.f_VenueId = f_VenueId;        
			this.f_VenueSeatPicId = f_VenueSeatPicId;        
			this.f_VenueSeatPicAreaId = f_VenueSeatPicAreaId;        
			this.f_TopType = f_TopType;        
			this.f_Pid = f_Pid;        
			this.f_MaxRowCount = f_MaxRowCount;        
			this.f_EditStateId = f_EditStateId;        
			this.f_EditMan = f_EditMan;        
			this.f_EditTime = f_EditTime;        
		}
		/// <summary>
		/// Unboxes each column directly, so F_Type, F_TopType and F_EditStateId must be Byte and
		/// the numeric ids Int32, or the cast throws InvalidCastException. A column absent from the
		/// table makes IsNull throw ArgumentException.
		/// </summary>
		public Tb_VenueSeatPicAreaRow(DataRow dr)      
		{        
			f_Id = dr.IsNull("F_Id")?0:(int)dr["F_Id"];
			f_Name = dr.IsNull("F_Name")?string.Empty:(string)dr["F_Name"];
			f_NameEn = dr.IsNull("F_NameEn")?string.Empty:(string)dr["F_NameEn"];
			f_No = dr.IsNull("F_No")?0:(int)dr["F_No"];
			f_Type = dr.IsNull("F_Type")?System.Convert.ToByte(0):(byte)dr["F_Type"];
			f_VenueId = dr.IsNull("F_VenueId")?0:(int)dr["F_VenueId"];
			f_VenueSeatPicId = dr.IsNull("F_VenueSeatPicId")?0:(int)dr["F_VenueSeatPicId"];
			f_VenueSeatPicAreaId = dr.IsNull("F_VenueSeatPicAreaId")?0:(int)dr["F_VenueSeatPicAreaId"];
			f_TopType = dr.IsNull("F_TopType")?System.Convert.ToByte(0):(byte)dr["F_TopType"];
			f_Pid = dr.IsNull("F_Pid")?0:(int)dr["F_Pid"];
			f_MaxRowCount = dr.IsNull("F_MaxRowCount")?0:(int)dr["F_MaxRowCount"];
			f_EditStateId = dr.IsNull("F_EditStateId")?System.Convert.ToByte(0):(byte)dr["F_EditStateId"];
			f_EditMan = dr.IsNull("F_EditMan")?string.Empty:(string)dr["F_EditMan"];
			// A null edit time becomes the load time, not a stored value.
			f_EditTime = dr.IsNull("F_EditTime")?DateTime.Now:(DateTime)dr["F_EditTime"];
		}
		 
		#endregion Constructors 
		#region Public Properties   

		/// <summary>
		/// Has no setter, so after the parameterless constructor the id stays 0.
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
		public int F_No  
		{    
			get{ return f_No;}    
			set{ f_No = value; }
		}   
		public byte F_Type  
		{    
			get{ return f_Type;}    
			set{ f_Type = value; }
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
		public byte F_TopType  
		{    
			get{ return f_TopType;}    
			set{ f_TopType = value; }
		}   
		public int F_Pid  
		{    
			get{ return f_Pid;}    
			set{ f_Pid = value; }
		}   
		public int F_MaxRowCount  
		{    
			get{ return f_MaxRowCount;}    
			set{ f_MaxRowCount = value; }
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
