/*
 * Holds one row of a terminal user's alive log as a serializable object: who the user is, which
 * organisation and group it belongs to, enter and leave counts, and the details of its last
 * contact such as server and client times, network, position, app version and battery. It can be
 * built empty, cloned, filled from a full argument list, or read from a DataRow keyed by column
 * name. Only F_Id lacks a setter, and no constructor fills the extra SaveListState byte, so that
 * byte always starts at zero.
 */
using System;
using System.Data;

using System.Data.Common;

namespace UniversalCheckTicket.Model
{
    /// <summary>
    ///实体类Tb_CheckUserAliveLog。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tb_CheckUserAliveLog
    {
        /// <summary>
        /// Each DateTime field (f_CreateTime, f_LastAliveServerTime, f_LastAliveClientTime,
        /// f_LastDbVersion) reads the clock on its own at construction, so on an empty object they
        /// can differ by a few ticks. Numbers start at 0 and text at string.Empty.
        /// </summary>
        int f_Id;
        int f_PId;
        int f_UserID;
        string f_UserName= string.Empty;
        string f_CName= string.Empty;
        int f_OrganId;
        string f_OrganName= string.Empty;
        string f_GroupName= string.Empty;
        string f_TerminalNumber= string.Empty;
        DateTime f_CreateTime=DateTime.Now;
        int f_EnterCount;
        int f_OutCount;
        DateTime f_LastAliveServerTime=DateTime.Now;
        DateTime f_LastAliveClientTime=DateTime.Now;
        string f_LastAliveIP= string.Empty;
        string f_LastAliveMac= string.Empty;
        /// <summary>
        /// Longitude and latitude are kept as text, not numbers. Nothing in this class parses or
        /// range-checks them, and any string, including an empty one, is accepted.
        /// </summary>
        string f_LastLongitude= string.Empty;
        string f_LastLatitude= string.Empty;
        string f_LastWifi= string.Empty;
        string f_LastAppVer= string.Empty;
        int f_LastPrjPlayId;
        DateTime f_LastDbVersion=DateTime.Now;
        string f_IMEI= string.Empty;
        /// <summary>
        /// f_Battery is the only floating-point column, so both the DataRow constructor and any
        /// caller must supply a double for it.
        /// </summary>
        double f_Battery;
        //以下为扩展字段
        private Byte saveListState = 0x00;

        /// <summary>
        /// 第0个状态：==1已经处理过,可以从List中remove
        /// </summary>
        public Byte SaveListState
        {
            // Not copied by the clone constructor and not read from a DataRow, so it holds 0x00
            // until a caller sets it.
            get { return saveListState; }
            set { saveListState = value; }
        }
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_CheckUserAliveLog()
        {
        }
        /// <summary>
        /// 克隆函数
        /// </summary>
        public Tb_CheckUserAliveLog(Tb_CheckUserAliveLog mMode)
        {
        	// Copies all 24 column fields from the source's properties. A null mMode throws
        	// NullReferenceException. Strings and DateTimes need no deep copy, since strings are
        	// immutable and DateTime is a value type.
        	this.f_Id=mMode.F_Id;
	        this.f_PId=mMode.F_PId;
	        this.f_UserID=mMode.F_UserID;
	        this.f_UserName=mMode.F_UserName;
	        this.f_CName=mMode.F_CName;
	        this.f_OrganId=mMode.F_OrganId;
	        this.f_OrganName=mMode.F_OrganName;
	        this.f_GroupName=mMode.F_GroupName;
	        this.f_TerminalNumber=mMode.F_TerminalNumber;
	        this.f_CreateTime=mMode.F_CreateTime;
	        this.f_EnterCount=mMode.F_EnterCount;
	        this.f_OutCount=mMode.F_OutCount;
	        this.f_LastAliveServerTime=mMode.F_LastAliveServerTime;
	        this.f_LastAliveClientTime=mMode.F_LastAliveClientTime;
	        this.f_LastAliveIP=mMode.F_LastAliveIP;
	        this.f_LastAliveMac=mMode.F_LastAliveMac;
	        this.f_LastLongitude=mMode.F_LastLongitude;
	        this.f_LastLatitude=mMode.F_LastLatitude;
	        this.f_LastWifi=mMode.F_LastWifi;
	        this.f_LastAppVer=mMode.F_LastAppVer;
	        this.f_LastPrjPlayId=mMode.F_LastPrjPlayId;
	        this.f_LastDbVersion=mMode.F_LastDbVersion;
	        this.f_IMEI=mMode.F_IMEI;
	        this.f_Battery=mMode.F_Battery;
        }
		
        /// <summary>
        /// 带全部参数的构造函数
        /// </summary>
        public Tb_CheckUserAliveLog(int f_Id,int f_PId,int f_UserID,string f_UserName,string f_CName,int f_OrganId,string f_OrganName,string f_GroupName,string f_TerminalNumber,DateTime f_CreateTime,int f_EnterCount,int f_OutCount,DateTime f_LastAliveServerTime,DateTime f_LastAliveClientTime,string f_LastAliveIP,string f_LastAliveMac,string f_LastLongitude,string f_LastLatitude,string f_LastWifi,string f_LastAppVer,int f_LastPrjPlayId,DateTime f_LastDbVersion,string f_IMEI,double f_Battery)
        {
            // The arguments follow the field order, and neighbours often share a type: f_Id, f_PId
            // and f_UserID are three ints in a row. Swapping two of them still compiles and
            // silently stores the values in the wrong fields.
            this.f_Id=f_Id;
	        this.f_PId=f_PId;
	        this.f_UserID=f_UserID;
	        this.f_UserName=f_UserName;
	        this.f_CName=f_CName;
	        this.f_OrganId=f_OrganId;
	        this.f_OrganName=f_OrganName;
	        this.f_GroupName=f_GroupName;
	        this.f_TerminalNumber=f_TerminalNumber;
	        this.f_CreateTime=f_CreateTime;
	        this.f_EnterCount=f_EnterCount;
	        this.f_OutCount=f_OutCount;
	        this.f_LastAliveServerTime=f_LastAliveServerTime;
	        this.f_LastAliveClientTime=f_LastAliveClientTime;
	        this.f_LastAliveIP=f_LastAliveIP;
	        this.f_LastAliveMac=f_LastAliveMac;
	        this.f_LastLongitude=f_LastLongitude;
	        this.f_LastLatitude=f_LastLatitude;
	        this.f_LastWifi=f_LastWifi;
	        this.f_LastAppVer=f_LastAppVer;
	        this.f_LastPrjPlayId=f_LastPrjPlayId;
	        this.f_LastDbVersion=f_LastDbVersion;
	        this.f_IMEI=f_IMEI;
	        this.f_Battery=f_Battery;
        }
		
        /// <summary>
        /// 用DataRow初始化的构造函数
        /// </summary>
        public Tb_CheckUserAliveLog(DataRow dr)
        {
			// A null column falls back to 0, string.Empty or DateTime.Now. A non-null value is
			// unboxed with a direct cast, so each column type must match exactly, or
			// InvalidCastException is thrown. A column name absent from the row's table makes
			// IsNull throw ArgumentException.
			this.f_Id= dr.IsNull("F_Id")?0:(int)dr["F_Id"];
	        this.f_PId= dr.IsNull("F_PId")?0:(int)dr["F_PId"];
	        this.f_UserID= dr.IsNull("F_UserID")?0:(int)dr["F_UserID"];
	        this.f_UserName= dr.IsNull("F_UserName")?string.Empty:(string)dr["F_UserName"];
	        this.f_CName= dr.IsNull("F_CName")?string.Empty:(string)dr["F_CName"];
	        this.f_OrganId= dr.IsNull("F_OrganId")?0:(int)dr["F_OrganId"];
	        this.f_OrganName= dr.IsNull("F_OrganName")?string.Empty:(string)dr["F_OrganName"];
	        this.f_GroupName= dr.IsNull("F_GroupName")?string.Empty:(string)dr["F_GroupName"];
	        this.f_TerminalNumber= dr.IsNull("F_TerminalNumber")?string.Empty:(string)dr["F_TerminalNumber"];
	        // A null creation time becomes the moment the row was read, not a stored time.
	        this.f_CreateTime= dr.IsNull("F_CreateTime")?DateTime.Now:(DateTime)dr["F_CreateTime"];
	        this.f_EnterCount= dr.IsNull("F_EnterCount")?0:(int)dr["F_EnterCount"];
	        this.f_OutCount= dr.IsNull("F_OutCount")?0:(int)dr["F_OutCount"];
	        // With null alive times, both the server and the client time become now. A row that
	        // never recorded contact therefore reads as alive at the moment it was loaded.
	        this.f_LastAliveServerTime= dr.IsNull("F_LastAliveServerTime")?DateTime.Now:(DateTime)dr["F_LastAliveServerTime"];
	        this.f_LastAliveClientTime= dr.IsNull("F_LastAliveClientTime")?DateTime.Now:(DateTime)dr["F_LastAliveClientTime"];
	        this.f_LastAliveIP= dr.IsNull("F_LastAliveIP")?string.Empty:(string)dr["F_LastAliveIP"];
	        this.f_LastAliveMac= dr.IsNull("F_LastAliveMac")?string.Empty:(string)dr["F_LastAliveMac"];
	        this.f_LastLongitude= dr.IsNull("F_LastLongitude")?string.Empty:(string)dr["F_LastLongitude"];
	        this.f_LastLatitude= dr.IsNull("F_LastLatitude")?string.Empty:(string)dr["F_LastLatitude"];
	        this.f_LastWifi= dr.IsNull("F_LastWifi")?string.Empty:(string)dr["F_LastWifi"];
	        this.f_LastAppVer= dr.IsNull("F_LastAppVer")?string.Empty:(string)dr["F_LastAppVer"];
	        this.f_LastPrjPlayId= dr.IsNull("F_LastPrjPlayId")?0:(int)dr["F_LastPrjPlayId"];
	        this.f_LastDbVersion= dr.IsNull("F_LastDbVersion")?DateTime.Now:(DateTime)dr["F_LastDbVersion"];
	        this.f_IMEI= dr.IsNull("F_IMEI")?string.Empty:(string)dr["F_IMEI"];
	        // In the conditional, the literal 0 widens to 0.0, a double. The stored value must be
	        // boxed as a double: a column holding 87.5 as a double works, but the same value boxed
	        // as a float throws InvalidCastException.
	        this.f_Battery= dr.IsNull("F_Battery")?0:(double)dr["F_Battery"];
		}
		 
		///<summary>
		///备案ID
		///</summary>
		 public int F_Id
		 {
		       // There is no setter, so the id can be set only by the full, clone or DataRow
		       // constructor. An empty-constructed log keeps 0.
		       get {return f_Id;}
		 }
		
		///<summary>
		///计划主值
		///</summary>
		 public int F_PId
		 {
		       get { return f_PId;}
               set { f_PId = value;}
		 }
		
		///<summary>
		///终端用户ID
		///</summary>
		 public int F_UserID
		 {
		       get { return f_UserID;}
               set { f_UserID = value;}
		 }
		
		///<summary>
		///终端用户名
		///</summary>
		 public string F_UserName
		 {
		       get { return f_UserName;}
               set { f_UserName = value;}
		 }
		
		///<summary>
		///终端人名
		///</summary>
		 public string F_CName
		 {
		       get { return f_CName;}
               set { f_CName = value;}
		 }
		
		///<summary>
		///机构ID
		///</summary>
		 public int F_OrganId
		 {
		       get { return f_OrganId;}
               set { f_OrganId = value;}
		 }
		
		///<summary>
		///机构名称
		///</summary>
		 public string F_OrganName
		 {
		       get { return f_OrganName;}
               set { f_OrganName = value;}
		 }
		
		///<summary>
		///当前终端所属组
		///</summary>
		 public string F_GroupName
		 {
		       get { return f_GroupName;}
               set { f_GroupName = value;}
		 }
		
		///<summary>
		///终端编号
		///</summary>
		 public string F_TerminalNumber
		 {
		       get { return f_TerminalNumber;}
               set { f_TerminalNumber = value;}
		 }
		
		///<summary>
		///创建时间
		///</summary>
		 public DateTime F_CreateTime
		 {
		       get { return f_CreateTime;}
               set { f_CreateTime = value;}
		 }
		
		///<summary>
		///进入人数
		///</summary>
		 public int F_EnterCount
		 {
		       // The enter and leave counts are independent ints. Nothing here requires that
		       // either is non-negative or that leaves stay at or below entries.
		       get { return f_EnterCount;}
               set { f_EnterCount = value;}
		 }
		
		///<summary>
		///离开人数
		///</summary>
		 public int F_OutCount
		 {
		       get { return f_OutCount;}
               set { f_OutCount = value;}
		 }
		
		///<summary>
		///最近一次后台接收客户端活跃时间
		///</summary>
		 public DateTime F_LastAliveServerTime
		 {
		       get { return f_LastAliveServerTime;}
               set { f_LastAliveServerTime = value;}
		 }
		
		///<summary>
		///最近一次客户端本地发送过来的活跃时间
		///</summary>
		 public DateTime F_LastAliveClientTime
		 {
		       get { return f_LastAliveClientTime;}
               set { f_LastAliveClientTime = value;}
		 }
		
		///<summary>
		///最近一次活跃IP
		///</summary>
		 public string F_LastAliveIP
		 {
		       get { return f_LastAliveIP;}
               set { f_LastAliveIP = value;}
		 }
		
		///<summary>
		///最近一次活跃MAC地址
		///</summary>
		 public string F_LastAliveMac
		 {
		       get { return f_LastAliveMac;}
               set { f_LastAliveMac = value;}
		 }
		
		///<summary>
		///最近一次活跃经度
		///</summary>
		 public string F_LastLongitude
		 {
		       get { return f_LastLongitude;}
               set { f_LastLongitude = value;}
		 }
		
		///<summary>
		///最近一次活跃纬度
		///</summary>
		 public string F_LastLatitude
		 {
		       get { return f_LastLatitude;}
               set { f_LastLatitude = value;}
		 }
		
		///<summary>
		///最近一次活跃Wifi
		///</summary>
		 public string F_LastWifi
		 {
		       get { return f_LastWifi;}
               set { f_LastWifi = value;}
		 }
		
		///<summary>
		///最近一次活跃时客户端APP的版本
		///</summary>
		 public string F_LastAppVer
		 {
		       get { return f_LastAppVer;}
               set { f_LastAppVer = value;}
		 }
		
		///<summary>
		///最近一次活跃时客户端登录的计划主值
		///</summary>
		 public int F_LastPrjPlayId
		 {
		       get { return f_LastPrjPlayId;}
               set { f_LastPrjPlayId = value;}
		 }
		
		///<summary>
		///最近一次活跃时客户端更新的数据版本
		///</summary>
		 public DateTime F_LastDbVersion
		 {
		       get { return f_LastDbVersion;}
               set { f_LastDbVersion = value;}
		 }
		
		///<summary>
		///设备的IMEI
		///</summary>
		 public string F_IMEI
		 {
		       get { return f_IMEI;}
               set { f_IMEI = value;}
		 }
		
		///<summary>
		///电池电量
		///</summary>
		 public double F_Battery
		 {
		       get { return f_Battery;}
               set { f_Battery = value;}
		 }
		
	}
}
