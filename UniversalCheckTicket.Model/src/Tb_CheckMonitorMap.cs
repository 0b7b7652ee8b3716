/*
 * Holds one monitor-map row in memory as a serializable object, with a private field per column
 * and a public property over each. It can be built empty, copied from another instance, filled
 * from a full argument list, or read from a DataRow whose column names match the property names.
 * F_Id is the only property without a setter, so code outside the class can fix it only through a
 * constructor; every other column can be read and written freely. The extra SaveListState byte
 * sits outside the column set, and none of the constructors fill it.
 */
using System;
using System.Data;

using System.Data.Common;

namespace UniversalCheckTicket.Model
{
    /// <summary>
    ///实体类Tb_CheckMonitorMap。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tb_CheckMonitorMap
    {
        /// <summary>
        /// These initialisers set the defaults that an empty-constructed object keeps: 0 for
        /// numbers, string.Empty for text, and the clock time at construction for f_EditTime. A
        /// string stays non-null unless null is passed to a constructor or a setter.
        /// </summary>
        int f_Id;
        int f_OrganId;
        int f_VenueId;
        string f_Name= string.Empty;
        string f_NameEn= string.Empty;
        int f_AreaCount;
        int f_TerminalCount;
        int f_Weight;
        int f_Height;
        string f_BackGroundPic= string.Empty;
        int f_BackGroundPicID;
        string f_Desc= string.Empty;
        string f_DescEn= string.Empty;
        Byte f_EditStateId;
        string f_EditMan= string.Empty;
        DateTime f_EditTime=DateTime.Now;
        int f_OldId;
        //以下为扩展字段
        private Byte saveListState = 0x00;

        /// <summary>
        /// 第0个状态：==1已经处理过,可以从List中remove
        /// </summary>
        public Byte SaveListState
        {
            // Every instance starts this at 0x00, because neither the copy constructor nor the
            // DataRow constructor sets it, so a clone does not carry over the source's list state.
            get { return saveListState; }
            set { saveListState = value; }
        }
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_CheckMonitorMap()
        {
        }
        /// <summary>
        /// 克隆函数
        /// </summary>
        public Tb_CheckMonitorMap(Tb_CheckMonitorMap mMode)
        {
        	// Copies each column through the source's public properties, including the read-only
        	// F_Id. A null mMode throws NullReferenceException here. Strings are shared by
        	// reference, but .NET strings are immutable, so the copy and the source cannot affect
        	// each other through them.
        	this.f_Id=mMode.F_Id;
	        this.f_OrganId=mMode.F_OrganId;
	        this.f_VenueId=mMode.F_VenueId;
	        this.f_Name=mMode.F_Name;
	        this.f_NameEn=mMode.F_NameEn;
       		this.f_AreaCount=mMode.F_AreaCount;
	        this.f_TerminalCount=mMode.F_TerminalCount;
	        this.f_Weight=mMode.F_Weight;
	        this.f_Height=mMode.F_Height;
	        this.f_BackGroundPic=mMode.F_BackGroundPic;
	        this.f_BackGroundPicID=mMode.F_BackGroundPicID;
	        this.f_Desc=mMode.F_Desc;
	        this.f_DescEn=mMode.F_DescEn;
	        this.f_EditStateId=mMode.F_EditStateId;
	        this.f_EditMan=mMode.F_EditMan;
	        this.f_EditTime=mMode.F_EditTime;
	        this.f_OldId=mMode.F_OldId;
        }
		
        /// <summary>
        /// 带全部参数的构造函数
        /// </summary>
        public Tb_CheckMonitorMap(int f_Id,int f_OrganId,int f_VenueId,string f_Name,string f_NameEn,int f_AreaCount,int f_TerminalCount,int f_Weight,int f_Height,string f_BackGroundPic,int f_BackGroundPicID,string f_Desc,string f_DescEn,Byte f_EditStateId,string f_EditMan,DateTime f_EditTime,int f_OldId)
        {
            // Stores the arguments as given, with no checks, so a null string argument replaces
            // the string.Empty default and readers of F_Name and the like then get null.
            this.f_Id=f_Id;
	        this.f_OrganId=f_OrganId;
	        this.f_VenueId=f_VenueId;
	        this.f_Name=f_Name;
	        this.f_NameEn=f_NameEn;
	        this.f_AreaCount=f_AreaCount;
	        this.f_TerminalCount=f_TerminalCount;
	        this.f_Weight=f_Weight;
	        this.f_Height=f_Height;
	        this.f_BackGroundPic=f_BackGroundPic;
	        this.f_BackGroundPicID=f_BackGroundPicID;
	        this.f_Desc=f_Desc;
	        this.f_DescEn=f_DescEn;
	        this.f_EditStateId=f_EditStateId;
	        this.f_EditMan=f_EditMan;
	        this.f_EditTime=f_EditTime;
	        this.f_OldId=f_OldId;
        }
		
        /// <summary>
        /// 用DataRow初始化的构造函数
        /// </summary>
        public Tb_CheckMonitorMap(DataRow dr)
        {
			// A null column falls back to 0, string.Empty or DateTime.Now. A non-null value is
			// unboxed with a direct cast, so its type must match exactly: an F_AreaCount column
			// holding a long would throw InvalidCastException instead of converting. A column name
			// missing from the row's table makes IsNull throw ArgumentException.
			this.f_Id= dr.IsNull("F_Id")?0:(int)dr["F_Id"];
	        this.f_OrganId= dr.IsNull("F_OrganId")?0:(int)dr["F_OrganId"];
	        this.f_VenueId= dr.IsNull("F_VenueId")?0:(int)dr["F_VenueId"];
	        this.f_Name= dr.IsNull("F_Name")?string.Empty:(string)dr["F_Name"];
	        this.f_NameEn= dr.IsNull("F_NameEn")?string.Empty:(string)dr["F_NameEn"];
	        this.f_AreaCount= dr.IsNull("F_AreaCount")?0:(int)dr["F_AreaCount"];
	        this.f_TerminalCount= dr.IsNull("F_TerminalCount")?0:(int)dr["F_TerminalCount"];
	        this.f_Weight= dr.IsNull("F_Weight")?0:(int)dr["F_Weight"];
	        this.f_Height= dr.IsNull("F_Height")?0:(int)dr["F_Height"];
	        this.f_BackGroundPic= dr.IsNull("F_BackGroundPic")?string.Empty:(string)dr["F_BackGroundPic"];
	        this.f_BackGroundPicID= dr.IsNull("F_BackGroundPicID")?0:(int)dr["F_BackGroundPicID"];
	        this.f_Desc= dr.IsNull("F_Desc")?string.Empty:(string)dr["F_Desc"];
	        this.f_DescEn= dr.IsNull("F_DescEn")?string.Empty:(string)dr["F_DescEn"];
	        // Convert.ToByte(0) keeps both branches typed as byte. The stored value must already
	        // be boxed as a byte, so a column holding the int 1 would fail the cast.
	        this.f_EditStateId= dr.IsNull("F_EditStateId")?Convert.ToByte(0):(byte)dr["F_EditStateId"];
	        this.f_EditMan= dr.IsNull("F_EditMan")?string.Empty:(string)dr["F_EditMan"];
	        // A null edit time becomes the moment the row was read, not a stored value, so two
	        // reads of the same null row give different times.
	        this.f_EditTime= dr.IsNull("F_EditTime")?DateTime.Now:(DateTime)dr["F_EditTime"];
	        this.f_OldId= dr.IsNull("F_OldId")?0:(int)dr["F_OldId"];
		}
		 
		///<summary>
		///备案ID
		///</summary>
		 public int F_Id
		 {
		       get {return f_Id;}
		 }
		
		///<summary>
		///审核机构ID
		///</summary>
		 public int F_OrganId
		 {
		       get { return f_OrganId;}
               set { f_OrganId = value;}
		 }
		
		///<summary>
		///场馆ID
		///</summary>
		 public int F_VenueId
		 {
		       get { return f_VenueId;}
               set { f_VenueId = value;}
		 }
		
		///<summary>
		///名称中文
		///</summary>
		 public string F_Name
		 {
		       get { return f_Name;}
               set { f_Name = value;}
		 }
		
		///<summary>
		///名称英文
		///</summary>
		 public string F_NameEn
		 {
		       get { return f_NameEn;}
               set { f_NameEn = value;}
		 }
		
		///<summary>
		///区域数
		///</summary>
		 public int F_AreaCount
		 {
		       get { return f_AreaCount;}
               set { f_AreaCount = value;}
		 }
		
		///<summary>
		///终端数
		///</summary>
		 public int F_TerminalCount
		 {
		       get { return f_TerminalCount;}
               set { f_TerminalCount = value;}
		 }
		
		///<summary>
		///宽
		///</summary>
		 public int F_Weight
		 {
		       get { return f_Weight;}
               set { f_Weight = value;}
		 }
		
		///<summary>
		///高
		///</summary>
		 public int F_Height
		 {
		       get { return f_Height;}
               set { f_Height = value;}
		 }
		
		///<summary>
		///背景图片ID
		///</summary>
		 public string F_BackGroundPic
		 {
		       get { return f_BackGroundPic;}
               set { f_BackGroundPic = value;}
		 }
		
		///<summary>
		///背景图片ID
		///</summary>
		 public int F_BackGroundPicID
		 {
		       get { return f_BackGroundPicID;}
               set { f_BackGroundPicID = value;}
		 }
		
		///<summary>
		///描述中文
		///</summary>
		 public string F_Desc
		 {
		       get { return f_Desc;}
               set { f_Desc = value;}
		 }
		
		///<summary>
		///描述英文
		///</summary>
		 public string F_DescEn
		 {
		       get { return f_DescEn;}
               set { f_DescEn = value;}
		 }
		
		///<summary>
		///数据状态（0正常1=申请修改）
		///</summary>
		 public Byte F_EditStateId
		 {
		       get { return f_EditStateId;}
               set { f_EditStateId = value;}
		 }
		
		///<summary>
		///修改人
		///</summary>
		 public string F_EditMan
		 {
		       get { return f_EditMan;}
               set { f_EditMan = value;}
		 }
		
		///<summary>
		///修改时间
		///</summary>
		 public DateTime F_EditTime
		 {
		       get { return f_EditTime;}
               set { f_EditTime = value;}
		 }
		
		///<summary>
		///原ID（工作流产生的新数据保存修改）
		///</summary>
		 public int F_OldId
		 {
		       get { return f_OldId;}
               set { f_OldId = value;}
		 }
		
	}
}
