/*
 * Holds one row of a daily check report as a serializable object: enter and leave counts keyed by
 * plan, sale policy, price, checking organisation and physical media, for one report day. It can
 * be built empty, cloned, filled from a full argument list, or read from a DataRow keyed by column
 * name. Only F_Id lacks a setter, and no constructor fills the extra SaveListState byte.
 */
using System;
using System.Data;

using System.Data.Common;

namespace UniversalCheckTicket.Model
{
    /// <summary>
    ///实体类Tb_OrderItemCheckInfoDayReport。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tb_OrderItemCheckInfoDayReport
    {
        /// <summary>
        /// f_ReportDay defaults to DateTime.Now, which keeps the time of day, so an
        /// empty-constructed report is not aligned to midnight.
        /// </summary>
        int f_Id;
        int f_PrjPlayId;
        int f_SalePolicyId;
        int f_PriceId;
        DateTime f_ReportDay=DateTime.Now;
        int f_EnterCount;
        int f_OutCount;
        int f_CheckOrganId;
        int f_ClientPhysicalMediaId;
        string f_ClientPhysicalMediaLincess= string.Empty;
        //以下为扩展字段
        private Byte saveListState = 0x00;

        /// <summary>
        /// 第0个状态：==1已经处理过,可以从List中remove
        /// </summary>
        public Byte SaveListState
        {
            // Not copied by the clone constructor and not read from a DataRow, so a clone starts
            // at 0x00 whatever the source held.
            get { return saveListState; }
            set { saveListState = value; }
        }
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_OrderItemCheckInfoDayReport()
        {
        }
        /// <summary>
        /// 克隆函数
        /// </summary>
        public Tb_OrderItemCheckInfoDayReport(Tb_OrderItemCheckInfoDayReport mMode)
        {
        	// Copies all 10 column fields from the source's properties. A null mMode throws
        	// NullReferenceException.
        	this.f_Id=mMode.F_Id;
	        this.f_PrjPlayId=mMode.F_PrjPlayId;
	        this.f_SalePolicyId=mMode.F_SalePolicyId;
	        this.f_PriceId=mMode.F_PriceId;
	        this.f_ReportDay=mMode.F_ReportDay;
	        this.f_EnterCount=mMode.F_EnterCount;
	        this.f_OutCount=mMode.F_OutCount;
	        this.f_CheckOrganId=mMode.F_CheckOrganId;
	        this.f_ClientPhysicalMediaId=mMode.F_ClientPhysicalMediaId;
	        this.f_ClientPhysicalMediaLincess=mMode.F_ClientPhysicalMediaLincess;
        }
		
        /// <summary>
        /// 带全部参数的构造函数
        /// </summary>
        public Tb_OrderItemCheckInfoDayReport(int f_Id,int f_PrjPlayId,int f_SalePolicyId,int f_PriceId,DateTime f_ReportDay,int f_EnterCount,int f_OutCount,int f_CheckOrganId,int f_ClientPhysicalMediaId,string f_ClientPhysicalMediaLincess)
        {
            // The first four arguments are all ints (id, plan, policy, price), so swapped
            // arguments compile and land in the wrong fields.
            this.f_Id=f_Id;
	        this.f_PrjPlayId=f_PrjPlayId;
	        this.f_SalePolicyId=f_SalePolicyId;
	        this.f_PriceId=f_PriceId;
	        this.f_ReportDay=f_ReportDay;
	        this.f_EnterCount=f_EnterCount;
	        this.f_OutCount=f_OutCount;
	        this.f_CheckOrganId=f_CheckOrganId;
	        this.f_ClientPhysicalMediaId=f_ClientPhysicalMediaId;
	        this.f_ClientPhysicalMediaLincess=f_ClientPhysicalMediaLincess;
        }
		
        /// <summary>
        /// 用DataRow初始化的构造函数
        /// </summary>
        public Tb_OrderItemCheckInfoDayReport(DataRow dr)
        {
			// A null column falls back to 0, string.Empty or DateTime.Now. A non-null value is
			// unboxed directly, so each column type must match exactly, or InvalidCastException is
			// thrown.
			this.f_Id= dr.IsNull("F_Id")?0:(int)dr["F_Id"];
	        this.f_PrjPlayId= dr.IsNull("F_PrjPlayId")?0:(int)dr["F_PrjPlayId"];
	        this.f_SalePolicyId= dr.IsNull("F_SalePolicyId")?0:(int)dr["F_SalePolicyId"];
	        this.f_PriceId= dr.IsNull("F_PriceId")?0:(int)dr["F_PriceId"];
	        // A null report day becomes the moment of reading, time included: a row read at 14:30
	        // gets that day at 14:30 rather than midnight.
	        this.f_ReportDay= dr.IsNull("F_ReportDay")?DateTime.Now:(DateTime)dr["F_ReportDay"];
	        this.f_EnterCount= dr.IsNull("F_EnterCount")?0:(int)dr["F_EnterCount"];
	        this.f_OutCount= dr.IsNull("F_OutCount")?0:(int)dr["F_OutCount"];
	        this.f_CheckOrganId= dr.IsNull("F_CheckOrganId")?0:(int)dr["F_CheckOrganId"];
	        this.f_ClientPhysicalMediaId= dr.IsNull("F_ClientPhysicalMediaId")?0:(int)dr["F_ClientPhysicalMediaId"];
	        this.f_ClientPhysicalMediaLincess= dr.IsNull("F_ClientPhysicalMediaLincess")?string.Empty:(string)dr["F_ClientPhysicalMediaLincess"];
		}
		 
		///<summary>
		///备案ID
		///</summary>
		 public int F_Id
		 {
		       get {return f_Id;}
		 }
		
		///<summary>
		///计划主值
		///</summary>
		 public int F_PrjPlayId
		 {
		       get { return f_PrjPlayId;}
               set { f_PrjPlayId = value;}
		 }
		
		///<summary>
		///政策主值
		///</summary>
		 public int F_SalePolicyId
		 {
		       get { return f_SalePolicyId;}
               set { f_SalePolicyId = value;}
		 }
		
		///<summary>
		///票价ID
		///</summary>
		 public int F_PriceId
		 {
		       get { return f_PriceId;}
               set { f_PriceId = value;}
		 }
		
		///<summary>
		///报表日期
		///</summary>
		 public DateTime F_ReportDay
		 {
		       get { return f_ReportDay;}
               set { f_ReportDay = value;}
		 }
		
		///<summary>
		///进入人数
		///</summary>
		 public int F_EnterCount
		 {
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
		///机构ID
		///</summary>
		 public int F_CheckOrganId
		 {
		       get { return f_CheckOrganId;}
               set { f_CheckOrganId = value;}
		 }
		
		///<summary>
		///物理载体ID(第一级载体)
		///</summary>
		 public int F_ClientPhysicalMediaId
		 {
		       get { return f_ClientPhysicalMediaId;}
               set { f_ClientPhysicalMediaId = value;}
		 }
		
		///<summary>
		///物理载体层级(2,4,1)
		///</summary>
		 public string F_ClientPhysicalMediaLincess
		 {
		       // The text is stored and returned as is. Nothing here parses or validates its
		       // contents, and a null column yields string.Empty.
		       get { return f_ClientPhysicalMediaLincess;}
               set { f_ClientPhysicalMediaLincess = value;}
		 }
		
	}
}
