/*
 * Represents a single meeting record between a member and a contact. It holds the account names
 * and display names of both sides, byte codes for contact type and contact way, a meeting date,
 * two free-text fields and an optional project. The four constructors give a blank instance, a
 * property-by-property copy, an instance built from explicit values, or one read from a DataRow
 * that maps null columns to 0, an empty string or the current time. Only F_Id lacks a setter. No
 * constructor sets or copies SaveListState.
 */
using System;
using System.Data;
namespace Member.Model
{
	///<summary>
	///	会面管理
	///</summary>
	[System.Serializable]
	public class Tb_MeetManager
	{
		#region 构造函数
		/// <summary>
		/// Leaves F_MeetDate at the time the object was created and every byte code at 0.
		/// </summary>
		public Tb_MeetManager()
		{
		}
		
		///<summary>
		///	将另一个Tb_MeetManager类的实力复制到此新创建的Tb_MeetManager实力中 
		///</summary>
		public Tb_MeetManager(Tb_MeetManager mMode)
		{
		      // Reads through the source's getters, so a null mMode throws here. SaveListState is
		      // not carried over.
		      this.f_Id=mMode.F_Id;
		      this.f_MemberId=mMode.F_MemberId;
		      this.f_UserName=mMode.F_UserName;
		      this.f_CName=mMode.F_CName;
		      this.f_ContactUserName=mMode.F_ContactUserName;
		      this.f_ContactCName=mMode.F_ContactCName;
		      this.f_ContactType=mMode.F_ContactType;
		      this.f_ContactWay=mMode.F_ContactWay;
		      this.f_MeetDate=mMode.F_MeetDate;
		      this.f_Desc=mMode.F_Desc;
		      this.f_Coutent=mMode.F_Coutent;
		      this.f_ProjectId=mMode.F_ProjectId;
		      this.f_ProjectName=mMode.F_ProjectName;
		      this.f_OrganId=mMode.F_OrganId;
		      this.f_Source=mMode.F_Source;
		}
		
		///<summary>
		///	使用指定值创建Tb_MeetManager类的新实例 
		///</summary>
		public Tb_MeetManager(
			int   f_Id
			, int   f_MemberId
			, string  f_UserName			, string  f_CName			, string  f_ContactUserName			, string  f_ContactCName			, byte  f_ContactType			, byte  f_ContactWay			, DateTime  f_MeetDate			, string  f_Desc			, string  f_Coutent			, int   f_ProjectId			, string  f_ProjectName			, int   f_OrganId
			, byte  f_Source		)
		{
		      // Does no validation: a null string stays null, and the byte codes accept any value
		      // from 0 to 255.
		      this.f_Id = f_Id;
		      this.f_MemberId = f_MemberId;
		      this.f_UserName = f_UserName;
		      this.f_CName = f_CName;
		      this.f_ContactUserName = f_ContactUserName;
		      this.f_ContactCName = f_ContactCName;
		      this.f_ContactType = f_ContactType;
		      this.f_ContactWay = f_ContactWay;
		      this.f_MeetDate = f_MeetDate;
		      this.f_Desc = f_Desc;
		      this.f_Coutent = f_Coutent;
		      this.f_ProjectId = f_ProjectId;
		      this.f_ProjectName = f_ProjectName;
		      this.f_OrganId = f_OrganId;
		      this.f_Source = f_Source;
		}
		
		///<summary>
		///	使用数据行创建 Tb_MeetManager 类的新实例 
		///</summary>
		public Tb_MeetManager(DataRow dr)
		{
		      // The unboxing casts need exact types. F_Id, F_MemberId, F_ProjectId and F_OrganId
		      // must be Int32 and the byte codes must be Byte, otherwise InvalidCastException is
		      // thrown. A column missing from the row's table throws ArgumentException from the
		      // indexer.
		      this.f_Id=dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
		      this.f_MemberId=dr.IsNull("F_MemberId") ? 0 : (int)dr["F_MemberId"];
		      this.f_UserName=dr.IsNull("F_UserName") ? string.Empty : (string)dr["F_UserName"];
		      this.f_CName=dr.IsNull("F_CName") ? string.Empty : (string)dr["F_CName"];
		      this.f_ContactUserName=dr.IsNull("F_ContactUserName") ? string.Empty : (string)dr["F_ContactUserName"];
		      this.f_ContactCName=dr.IsNull("F_ContactCName") ? string.Empty : (string)dr["F_ContactCName"];
		      // A null contact type or contact way becomes 0, so after loading a null and a stored
		      // 0 look the same.
		      this.f_ContactType=dr.IsNull("F_ContactType") ? Convert.ToByte(0) : (byte)dr["F_ContactType"];
		      this.f_ContactWay=dr.IsNull("F_ContactWay") ? Convert.ToByte(0) : (byte)dr["F_ContactWay"];
		      // A null meeting date becomes the moment of loading, so a row without a date looks
		      // as if it held the current time.
		      this.f_MeetDate=dr.IsNull("F_MeetDate") ? System.DateTime.Now : (DateTime)dr["F_MeetDate"];
		      this.f_Desc=dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
		      // The column name F_Coutent is spelled the same as the property; renaming either
		      // side breaks this lookup.
		      this.f_Coutent=dr.IsNull("F_Coutent") ? string.Empty : (string)dr["F_Coutent"];
		      // A null project becomes id 0, and a null project name becomes an empty string, each
		      // checked separately.
		      this.f_ProjectId=dr.IsNull("F_ProjectId") ? 0 : (int)dr["F_ProjectId"];
		      this.f_ProjectName=dr.IsNull("F_ProjectName") ? string.Empty : (string)dr["F_ProjectName"];
		      // F_OrganId and F_Source close the row read with the same null-to-0 rule as the
		      // other numeric columns.
		      this.f_OrganId=dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
		      this.f_Source=dr.IsNull("F_Source") ? Convert.ToByte(0) : (byte)dr["F_Source"];
		}
		
		#endregion
		#region 字段
		///<summary>
		/// 会面编号
		///</summary>
		private int f_Id;
		
		///<summary>
		/// 客户编号
		///</summary>
		private int f_MemberId;
		
		///<summary>
		/// 账号
		///</summary>
		private string f_UserName = string.Empty;
		
		///<summary>
		/// 昵称
		///</summary>
		private string f_CName = string.Empty;
		
		///<summary>
		/// 联系人账号
		///</summary>
		private string f_ContactUserName = string.Empty;
		
		///<summary>
		/// 联系人昵称
		///</summary>
		private string f_ContactCName = string.Empty;
		
		///<summary>
		/// 联系人类型
		///</summary>
		private byte f_ContactType;
		
		///<summary>
		/// 联系方式
		///</summary>
		private byte f_ContactWay;
		
		///<summary>
		/// 见面日期
		///</summary>
		private System.DateTime f_MeetDate = System.DateTime.Now;
		
		///<summary>
		/// 见面地点
		///</summary>
		private string f_Desc = string.Empty;
		
		///<summary>
		/// 见面主题
		///</summary>
		private string f_Coutent = string.Empty;
		
		///<summary>
		/// 选择项目编号
		///</summary>
		private int f_ProjectId;
		
		///<summary>
		/// 选择项目名称
		///</summary>
		private string f_ProjectName = string.Empty;
		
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
		/// 会面编号
		///</summary>
		public int F_Id
		{
		      // Getter only; the id is fixed by whichever constructor built the object.
		      get{ return f_Id; }
		}
		///<summary>
		/// 客户编号
		///</summary>
		public int F_MemberId
		{
		      get{ return f_MemberId; }
		      set{ f_MemberId=value; }
		}
		///<summary>
		/// 账号
		///</summary>
		public string F_UserName
		{
		      get{ return f_UserName; }
		      set{ f_UserName=value; }
		}
		///<summary>
		/// 昵称
		///</summary>
		public string F_CName
		{
		      get{ return f_CName; }
		      set{ f_CName=value; }
		}
		///<summary>
		/// 联系人账号
		///</summary>
		public string F_ContactUserName
		{
		      get{ return f_ContactUserName; }
		      set{ f_ContactUserName=value; }
		}
		///<summary>
		/// 联系人昵称
		///</summary>
		public string F_ContactCName
		{
		      get{ return f_ContactCName; }
		      set{ f_ContactCName=value; }
		}
		///<summary>
		/// 联系人类型
		///</summary>
		public byte F_ContactType
		{
		      // Stored as a raw byte; nothing here limits it to a set of known codes.
		      get{ return f_ContactType; }
		      set{ f_ContactType=value; }
		}
		///<summary>
		/// 联系方式
		///</summary>
		public byte F_ContactWay
		{
		      get{ return f_ContactWay; }
		      set{ f_ContactWay=value; }
		}
		///<summary>
		/// 见面日期
		///</summary>
		public System.DateTime F_MeetDate
		{
		      get{ return f_MeetDate; }
		      set{ f_MeetDate=value; }
		}
		///<summary>
		/// 见面地点
		///</summary>
		public string F_Desc
		{
		      get{ return f_Desc; }
		      set{ f_Desc=value; }
		}
		///<summary>
		/// 见面主题
		///</summary>
		public string F_Coutent
		{
		      get{ return f_Coutent; }
		      set{ f_Coutent=value; }
		}
		///<summary>
		/// 选择项目编号
		///</summary>
		public int F_ProjectId
		{
		      // The project id and project name are set independently, so changing one leaves the
		      // other as it was.
		      get{ return f_ProjectId; }
		      set{ f_ProjectId=value; }
		}
		///<summary>
		/// 选择项目名称
		///</summary>
		public string F_ProjectName
		{
		      get{ return f_ProjectName; }
		      set{ f_ProjectName=value; }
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
		/// <summary>
		/// Not filled from the row and not copied, so it is 0 until it is set here.
		/// </summary>
		public byte SaveListState
		{
		      get{ return saveListState; }
		      set{ saveListState = value; }
		}
	}
}
