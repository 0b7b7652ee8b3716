/*
 * Holds one area of a venue seat map: its geometry and stage data as raw byte arrays, its display
 * colour, transparency and label, its row, column and seat counts, and edit metadata. It can be
 * built empty, copied from another instance, built from one of four positional constructors that
 * each fill a different subset of fields, or built from a DataRow. The DataRow constructor turns
 * database nulls into 0, empty strings, empty arrays or the current time. The constructor used
 * decides whether the byte arrays end up null or empty. SaveListState is never copied or loaded.
 */
namespace Venue.Model
{   
	using System;   
	using System.Data; 
	[Serializable]    
	public class Tb_VenueSeatPicArea      
	{        
		private int  f_Id = 0;       
		/// <summary>
		/// Has no initializer, so it is null unless a constructor assigns it; the parameterless
		/// constructor leaves it null.
		/// </summary>
		private byte[]  f_Geometry;       
		private string  f_Name = string.Empty;       
		private string  f_NameEn = string.Empty;       
		private int  f_VenueId = 0;       
		private int  f_VenueSeatPicId = 0;       
		private string  f_BackColor = string.Empty;       
		/// <summary>
		/// The DataRow constructor unboxes this as Byte, so it holds 0 to 255.
		/// </summary>
		private byte  f_ColorTransparent = System.Convert.ToByte(0);       
		private string  f_Word = string.Empty;       
		private string  f_Desc = string.Empty;       
		private string  f_EditMan = string.Empty;       
		private byte  f_Type = System.Convert.ToByte(0);       
		private int  f_RowCount = 0;       
		private int  f_ColCount = 0;       
		private byte  f_EditStateId = System.Convert.ToByte(0);       
		private string  f_DescEn = string.Empty;       
		private   DateTime  f_EditTime = DateTime.Now;        
		private int  f_SeatCount = 0;       
		private int  f_StageDirection = 0;       
		private int  f_StageLocation = 0;       
		/// <summary>
		/// Also has no initializer. The parameterless and DataRow constructors give an empty array,
		/// the 21-argument and copy constructors take what they are passed, and the 17-, 18- and
		/// 19-argument constructors leave it null.
		/// </summary>
		private byte[]  f_StageObject;
		private byte saveListState = 0;
		#region Constructors   
		/// <summary>
		/// Sets only f_StageObject; f_Geometry stays null, so reading F_Geometry.Length after this
		/// constructor throws NullReferenceException.
		/// </summary>
		public Tb_VenueSeatPicArea()
		{
			f_StageObject = new byte[0];
		}      
	  
		/// <summary>
		/// Copies all 21 data fields but not saveListState, which starts at 0. Byte arrays are
		/// assigned by reference, so writing into the copy's F_Geometry or F_StageObject contents
		/// also changes the source. A null mMode throws NullReferenceException.
		/// </summary>
		public Tb_VenueSeatPicArea(Tb_VenueSeatPicArea mMode)      
		{        
			this.f_Id = mMode.F_Id;        
			this.f_Geometry = mMode.F_Geometry;        
			this.f_Name = mMode.F_Name;        
			this.f_NameEn = mMode.F_NameEn;        
			this.f_VenueId = mMode.F_VenueId;        
			this.f_VenueSeatPicId = mMode.F_VenueSeatPicId;        
			this.f_BackColor = mMode.F_BackColor;        
			this.f_ColorTransparent = mMode.F_ColorTransparent;        
			this.f_Word = mMode.F_Word;        
			this.f_Desc = mMode.F_Desc;        
			this.f_EditMan = mMode.F_EditMan;        
			this.f_Type = mMode.F_Type;        
			this.f_RowCount = mMode.F_RowCount;        
			this.f_ColCount = mMode.F_ColCount;        
			this.f_EditStateId = mMode.F_EditStateId;        
			this.f_DescEn = mMode.F_DescEn;        
			this.f_EditTime = mMode.F_EditTime;        
			this.f_StageDirection = mMode.F_StageDirection;        
			this.f_StageLocation = mMode.F_StageLocation;        
			this.f_StageObject = mMode.F_StageObject;        
			this.f_SeatCount = mMode.F_SeatCount;        
		}      
	  
		/// <summary>
		/// Sets the 17 base fields only. Seat count, stage direction and stage location stay 0, and
		/// f_StageObject stays null.
		/// </summary>
		public Tb_VenueSeatPicArea(int f_Id,byte[] f_Geometry,string f_Name,string f_NameEn,int f_VenueId,int f_VenueSeatPicId,string f_BackColor,byte f_ColorTransparent,string f_Word,string f_Desc,string f_EditMan,byte f_Type,int f_RowCount,int f_ColCount,byte f_EditStateId,string f_DescEn,DateTime f_EditTime)      
		{        
			this.f_Id = f_Id;        
			this.f_Geometry = f_Geometry;        
			this.f_Name = f_Name;        
			this.f_NameEn = f_NameEn;        
			this.f_VenueId = f_VenueId;        
			this.f_VenueSeatPicId = f_VenueSeatPicId;        
			this.f_BackColor = f_BackColor;        
			this.f_ColorTransparent = f_ColorTransparent;        
			this.f_Word = f_Word;        
			this.f_Desc = f_Desc;        
			this.f_EditMan = f_EditMan;        
			this.f_Type = f_Type;        
			this.f_RowCount = f_RowCount;        
			this.f_ColCount = f_ColCount;        
			this.f_EditStateId = f_EditStateId;        
			this.f_DescEn = f_DescEn;        
			this.f_EditTime = f_EditTime;        
		}      
	  
		/// <summary>
		/// Same as the 17-argument form, with seat count as the final argument. The stage fields
		/// keep their defaults, with f_StageObject null.
		/// </summary>
		public Tb_VenueSeatPicArea(int f_Id,byte[] f_Geometry,string f_Name,string f_NameEn,int f_VenueId,int f_VenueSeatPicId,string f_BackColor,byte f_ColorTransparent,string f_Word,string f_Desc,string f_EditMan,byte f_Type,int f_RowCount,int f_ColCount,byte f_EditStateId,string f_DescEn,DateTime f_EditTime,int f_SeatCount)      
		{        
			this.f_Id = f_Id;        
			this.f_Geometry = f_Geometry;        
			this.f_Name = f_Name;        
			this.f_NameEn = f_NameEn;        
			this.f_VenueId = f_VenueId;        
			this.f_VenueSeatPicId = f_VenueSeatPicId;        
			this.f_BackColor = f_BackColor;        
			this.f_ColorTransparent = f_ColorTransparent;        
			this.f_Word = f_Word;        
			this.f_Desc = f_Desc;        
			this.f_EditMan = f_EditMan;        
			this.f_Type = f_Type;        
			this.f_RowCount = f_RowCount;        
			this.f_ColCount = f_ColCount;        
			this.f_EditStateId = f_EditStateId;        
			this.f_DescEn = f_DescEn;        
			this.f_EditTime = f_EditTime;        
			this.f_SeatCount = f_SeatCount;        
		}      
	  
		/// <summary>
		/// Adds stage direction after seat count. Stage location stays 0 and f_StageObject stays
		/// null.
		/// </summary>
		public Tb_VenueSeatPicArea(int f_Id,byte[] f_Geometry,string f_Name,string f_NameEn,int f_VenueId,int f_VenueSeatPicId,string f_BackColor,byte f_ColorTransparent,string f_Word,string f_Desc,string f_EditMan,byte f_Type,int f_RowCount,int f_ColCount,byte f_EditStateId,string f_DescEn,DateTime f_EditTime,int f_SeatCount,int f_StageDirection)      
		{        
			this.f_Id = f_Id;        
			this.f_Geometry = f_Geometry;        
			this.f_Name = f_Name;        
			this.f_NameEn = f_NameEn;        
			this.f_VenueId = f_VenueId;        
			this.f_VenueSeatPicId = f_VenueSeatPicId;        
			this.f_BackColor = f_BackColor;        
			this.f_ColorTransparent = f_ColorTransparent;        
			this.f_Word = f_Word;        
			this.f_Desc = f_Desc;        
			this.f_EditMan = f_EditMan;        
			this.f_Type = f_Type;        
			this.f_RowCount = f_RowCount;        
			this.f_ColCount = f_ColCount;        
			this.f_EditStateId = f_EditStateId;        
			this.f_DescEn = f_DescEn;        
			this.f_EditTime = f_EditTime;        
			this.f_SeatCount = f_SeatCount;        
			this.f_StageDirection = f_StageDirection;        
		}      
	  
		/// <summary>
		/// The argument order differs from the 18- and 19-argument forms because stage direction,
		/// location and object come before seat count. For example, passing 300 and then 2 after
		/// the edit time means seat count 300 and direction 2 in the 19-argument form, but
		/// direction 300 and location 2 here.
		/// </summary>
		public Tb_VenueSeatPicArea(int f_Id,byte[] f_Geometry,string f_Name,string f_NameEn,int f_VenueId,int f_VenueSeatPicId,string f_BackColor,byte f_ColorTransparent,string f_Word,string f_Desc,string f_EditMan,byte f_Type,int f_RowCount,int f_ColCount,byte f_EditStateId,string f_DescEn,DateTime f_EditTime,int f_StageDirection,int f_StageLocation,byte[] f_StageObject,int f_SeatCount)      
		{        
			this.f_Id = f_Id;        
			this.f_Geometry = f_Geometry;        
			this.f_Name = f_Name;        
			this.f_NameEn = f_NameEn;        
			this.f_VenueId = f_VenueId;        
			this.f_VenueSeatPicId = f_VenueSeatPicId;        
			this.f_BackColor = f_BackColor;        
			this.f_ColorTransparent = f_ColorTransparent;        
			this.f_Word = f_Word;        
			this.f_Desc = f_Desc;        
			this.f_EditMan = f_EditMan;        
			this.f_Type = f_Type;        
			this.f_RowCount = f_RowCount;        
			this.f_ColCount = f_ColCount;        
			this.f_EditStateId = f_EditStateId;        
			this.f_DescEn = f_DescEn;        
			this.f_EditTime = f_EditTime;        
			this.f_StageDirection = f_StageDirection;        
			this.f_StageLocation = f_StageLocation;        
			this.f_StageObject = f_StageObject;        
			this.f_SeatCount = f_SeatCount;        
		}      
		/// <summary>
		/// Each column is unboxed directly, so the blob columns must arrive as byte[] and the count
		/// and stage columns as Int32. A null F_Geometry or F_StageObject becomes a new empty
		/// array, so arrays loaded this way are never null.
		/// </summary>
		public Tb_VenueSeatPicArea(DataRow dr)      
		{        
			f_Id = dr.IsNull("F_Id")?0:(int)dr["F_Id"];
			f_Geometry = dr.IsNull("F_Geometry")?new byte[0]:(byte[])dr["F_Geometry"];
			f_Name = dr.IsNull("F_Name")?string.Empty:(string)dr["F_Name"];
			f_NameEn = dr.IsNull("F_NameEn")?string.Empty:(string)dr["F_NameEn"];
			f_VenueId = dr.IsNull("F_VenueId")?0:(int)dr["F_VenueId"];
			f_VenueSeatPicId = dr.IsNull("F_VenueSeatPicId")?0:(int)dr["F_VenueSeatPicId"];
			f_BackColor = dr.IsNull("F_BackColor")?string.Empty:(string)dr["F_BackColor"];
			f_ColorTransparent = dr.IsNull("F_ColorTransparent")?System.Convert.ToByte(0):(byte)dr["F_ColorTransparent"];
			f_Word = dr.IsNull("F_Word")?string.Empty:(string)dr["F_Word"];
			f_Desc = dr.IsNull("F_Desc")?string.Empty:(string)dr["F_Desc"];
			f_EditMan = dr.IsNull("F_EditMan")?string.Empty:(string)dr["F_EditMan"];
			f_Type = dr.IsNull("F_Type")?System.Convert.ToByte(0):(byte)dr["F_Type"];
			f_RowCount = dr.IsNull("F_RowCount")?0:(int)dr["F_RowCount"];
			f_ColCount = dr.IsNull("F_ColCount")?0:(int)dr["F_ColCount"];
			f_EditStateId = dr.IsNull("F_EditStateId")?System.Convert.ToByte(0):(byte)dr["F_EditStateId"];
			f_DescEn = dr.IsNull("F_DescEn")?string.Empty:(string)dr["F_DescEn"];
			// A null edit time is replaced with the time of loading.
			f_EditTime = dr.IsNull("F_EditTime")?DateTime.Now:(DateTime)dr["F_EditTime"];
			f_StageDirection = dr.IsNull("F_StageDirection")?0:(int)dr["F_StageDirection"];
			f_StageLocation = dr.IsNull("F_StageLocation")?0:(int)dr["F_StageLocation"];
			f_StageObject = dr.IsNull("F_StageObject")?new byte[0]:(byte[])dr["F_StageObject"];
			f_SeatCount = dr.IsNull("F_SeatCount")?0:(int)dr["F_SeatCount"];
		}
		 
		#endregion Constructors 
		#region Public Properties   

		/// <summary>
		/// Read-only: the id is fixed at construction and is 0 after the parameterless constructor.
		/// </summary>
		public int F_Id  
		{    
			get{ return f_Id;}    
		}   
		public byte[] F_Geometry  
		{    
			get{ return f_Geometry;}    
			set{ f_Geometry = value; }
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
		public string F_BackColor  
		{    
			get{ return f_BackColor;}    
			set{ f_BackColor = value; }
		}   
		public byte F_ColorTransparent  
		{    
			get{ return f_ColorTransparent;}    
			set{ f_ColorTransparent = value; }
		}   
		public string F_Word  
		{    
			get{ return f_Word;}    
			set{ f_Word = value; }
		}   
		public string F_Desc  
		{    
			get{ return f_Desc;}    
			set{ f_Desc = value; }
		}   
		public string F_EditMan  
		{    
			get{ return f_EditMan;}    
			set{ f_EditMan = value; }
		}   
		public byte F_Type  
		{    
			get{ return f_Type;}    
			set{ f_Type = value; }
		}   
		public int F_RowCount  
		{    
			get{ return f_RowCount;}    
			set{ f_RowCount = value; }
		}   
		public int F_ColCount  
		{    
			get{ return f_ColCount;}    
			set{ f_ColCount = value; }
		}   
		public byte F_EditStateId  
		{    
			get{ return f_EditStateId;}    
			set{ f_EditStateId = value; }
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
		/// <summary>
		/// Stored separately from F_RowCount and F_ColCount; setting 10 rows and 20 columns does
		/// not make this 200, because the class does not derive it.
		/// </summary>
		public int F_SeatCount  
		{    
			get{ return f_SeatCount;}    
			set{ f_SeatCount = value; }
		}   
		public int F_StageDirection  
		{    
			get{ return f_StageDirection;}    
			set{ f_StageDirection = value; }
		}   
		public int F_StageLocation  
		{    
			get{ return f_StageLocation;}    
			set{ f_StageLocation = value; }
		}   
		public byte[] F_StageObject  
		{    
			get{ return f_StageObject;}    
			set{ f_StageObject = value; }
		}
		/// <summary>
		/// Left out of the copy and DataRow constructors, so a value set here exists only on the
		/// instance where it was set.
		/// </summary>
		public byte SaveListState
		{
			get{ return saveListState;}
			set{ saveListState = value; }
		}
		#endregion
	} 
}
