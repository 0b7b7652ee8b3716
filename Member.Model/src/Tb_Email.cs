/*
 * Carries one email record in memory and can be filled four ways: left blank with field defaults,
 * copied from another instance, built from explicit values, or read from a DataRow whose column
 * names match the properties. The defaults are empty strings, zero numbers and DateTime.Now taken
 * when the object is built. F_Id has no setter, so only the copy, value and DataRow constructors
 * can give it a value. No constructor sets SaveListState, so each new instance starts with it at
 * 0.
 */
using System;
using System.Data;
namespace Member.Model
{
	///<summary>
	///	邮件信息
	///</summary>
	[System.Serializable]
	public class Tb_Email
	{
		#region 构造函数
		/// <summary>
		/// Leaves every field at its initializer: strings are empty, F_Id, F_OrganId and F_Source
		/// are 0, and both dates hold the time of construction.
		/// </summary>
		public Tb_Email()
		{
		}
		
		///<summary>
		///	将另一个Tb_Email类的实力复制到此新创建的Tb_Email实力中 
		///</summary>
		public Tb_Email(Tb_Email mMode)
		{
		      // Copies through the source's public getters, so a null mMode throws
		      // NullReferenceException at this first read. SaveListState is not copied and stays 0
		      // in the new instance.
		      this.f_Id=mMode.F_Id;
		      this.f_Title=mMode.F_Title;
		      this.f_EmailAdd=mMode.F_EmailAdd;
		      this.f_Content=mMode.F_Content;
		      this.f_Annex=mMode.F_Annex;
		      this.f_SendDate=mMode.F_SendDate;
		      this.f_AuthorId=mMode.F_AuthorId;
		      this.f_CreateDate=mMode.F_CreateDate;
		      this.f_OrganId=mMode.F_OrganId;
		      this.f_Source=mMode.F_Source;
		}
		
		///<summary>
		///	使用指定值创建Tb_Email类的新实例 
		///</summary>
		public Tb_Email(
			int   f_Id
			, string  f_Title			, string  f_EmailAdd			, string  f_Content			, string  f_Annex			, DateTime  f_SendDate			, string  f_AuthorId			, DateTime  f_CreateDate			, int   f_OrganId
			, byte  f_Source		)
		{
		      // Stores the arguments as given, with no checks. A null string passed here stays
		      // null, whereas the DataRow path turns null columns into empty strings.
		      this.f_Id = f_Id;
		      this.f_Title = f_Title;
		      this.f_EmailAdd = f_EmailAdd;
		      this.f_Content = f_Content;
		      this.f_Annex = f_Annex;
		      this.f_SendDate = f_SendDate;
		      this.f_AuthorId = f_AuthorId;
		      this.f_CreateDate = f_CreateDate;
		      this.f_OrganId = f_OrganId;
		      this.f_Source = f_Source;
		}
		
		///<summary>
		///	使用数据行创建 Tb_Email 类的新实例 
		///</summary>
		public Tb_Email(DataRow dr)
		{
		      // Each column is tested with IsNull before an unboxing cast, and that cast needs the
		      // stored value to be exactly the target CLR type. An int field whose column holds a
		      // long throws InvalidCastException. A column name absent from the row's table throws
		      // from the indexer.
		      this.f_Id=dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
		      this.f_Title=dr.IsNull("F_Title") ? string.Empty : (string)dr["F_Title"];
		      this.f_EmailAdd=dr.IsNull("F_EmailAdd") ? string.Empty : (string)dr["F_EmailAdd"];
		      this.f_Content=dr.IsNull("F_Content") ? string.Empty : (string)dr["F_Content"];
		      this.f_Annex=dr.IsNull("F_Annex") ? string.Empty : (string)dr["F_Annex"];
		      // A null send date becomes the moment the row is read, so after loading it cannot be
		      // told apart from a real timestamp.
		      this.f_SendDate=dr.IsNull("F_SendDate") ? System.DateTime.Now : (DateTime)dr["F_SendDate"];
		      this.f_AuthorId=dr.IsNull("F_AuthorId") ? string.Empty : (string)dr["F_AuthorId"];
		      this.f_CreateDate=dr.IsNull("F_CreateDate") ? System.DateTime.Now : (DateTime)dr["F_CreateDate"];
		      this.f_OrganId=dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
		      // Convert.ToByte(0) is simply byte 0. A non-null value must already be boxed as a
		      // byte for the cast to succeed.
		      this.f_Source=dr.IsNull("F_Source") ? Convert.ToByte(0) : (byte)dr["F_Source"];
		}
		
		#endregion
		#region 字段
		///<summary>
		/// 邮件编号
		///</summary>
		private int f_Id;
		
		///<summary>
		/// 标题
		///</summary>
		private string f_Title = string.Empty;
		
		///<summary>
		/// 邮件地址
		///</summary>
		private string f_EmailAdd = string.Empty;
		
		///<summary>
		/// 正文
		///</summary>
		private string f_Content = string.Empty;
		
		///<summary>
		/// 附件
		///</summary>
		private string f_Annex = string.Empty;
		
		///<summary>
		/// 发送邮件时间
		///</summary>
		private System.DateTime f_SendDate = System.DateTime.Now;
		
		///<summary>
		/// 操作者编号
		///</summary>
		private string f_AuthorId = string.Empty;
		
		///<summary>
		/// 创建时间
		///</summary>
		private System.DateTime f_CreateDate = System.DateTime.Now;
		
		///<summary>
		/// 所属机构编号
		///</summary>
		private int f_OrganId;
		
		///<summary>
		/// 数据来源
		///</summary>
		private byte f_Source;
		
		///<summary>
		///  用于保存集合中的数据的状态
		///</summary>
		private byte saveListState;
		#endregion
		
		#region 属性
		///<summary>
		/// 邮件编号
		///</summary>
		public int F_Id
		{
		      get{ return f_Id; }
		}
		///<summary>
		/// 标题
		///</summary>
		public string F_Title
		{
		      get{ return f_Title; }
		      set{ f_Title=value; }
		}
		///<summary>
		/// 邮件地址
		///</summary>
		public string F_EmailAdd
		{
		      get{ return f_EmailAdd; }
		      set{ f_EmailAdd=value; }
		}
		///<summary>
		/// 正文
		///</summary>
		public string F_Content
		{
		      get{ return f_Content; }
		      set{ f_Content=value; }
		}
		///<summary>
		/// 附件
		///</summary>
		public string F_Annex
		{
		      get{ return f_Annex; }
		      set{ f_Annex=value; }
		}
		///<summary>
		/// 发送邮件时间
		///</summary>
		public System.DateTime F_SendDate
		{
		      get{ return f_SendDate; }
		      set{ f_SendDate=value; }
		}
		///<summary>
		/// 操作者编号
		///</summary>
		public string F_AuthorId
		{
		      get{ return f_AuthorId; }
		      set{ f_AuthorId=value; }
		}
		///<summary>
		/// 创建时间
		///</summary>
		public System.DateTime F_CreateDate
		{
		      get{ return f_CreateDate; }
		      set{ f_CreateDate=value; }
		}
		///<summary>
		/// 所属机构编号
		///</summary>
		public int F_OrganId
		{
		      get{ return f_OrganId; }
		      set{ f_OrganId=value; }
		}
		///<summary>
		/// 数据来源
		///</summary>
		public byte F_Source
		{
		      get{ return f_Source; }
		      set{ f_Source=value; }
		}
		#endregion
		public byte SaveListState
		{
		      get{ return saveListState; }
		      set{ saveListState = value; }
		}
	}
}
