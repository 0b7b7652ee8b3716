/*
 * Links one email, given by F_EmailId, to one member, given by F_MemberId and an account name,
 * along with F_OrganId and a source byte. It can be built blank, copied, built from explicit
 * values or read from a DataRow. In the DataRow case, null ints become 0 and a null user name
 * becomes an empty string. F_Id has no setter, and SaveListState is separate from the row data and
 * starts at 0.
 */
using System;
using System.Data;
namespace Member.Model
{
	///<summary>
	///	邮件关联客户
	///</summary>
	[System.Serializable]
	public class Tb_RelationEmail
	{
		#region 构造函数
		public Tb_RelationEmail()
		{
		}
		
		///<summary>
		///	将另一个Tb_RelationEmail类的实力复制到此新创建的Tb_RelationEmail实力中 
		///</summary>
		public Tb_RelationEmail(Tb_RelationEmail mMode)
		{
		      // Copies through the source's properties, so mMode must not be null. SaveListState
		      // is not copied.
		      this.f_Id=mMode.F_Id;
		      this.f_EmailId=mMode.F_EmailId;
		      this.f_MemberId=mMode.F_MemberId;
		      this.f_UserName=mMode.F_UserName;
		      this.f_OrganId=mMode.F_OrganId;
		      this.f_Source=mMode.F_Source;
		}
		
		///<summary>
		///	使用指定值创建Tb_RelationEmail类的新实例 
		///</summary>
		public Tb_RelationEmail(
			int   f_Id
			, int   f_EmailId
			, int   f_MemberId
			, string  f_UserName			, int   f_OrganId
			, byte  f_Source		)
		{
		      // Keeps the values as passed, so a zero email id or member id is accepted.
		      this.f_Id = f_Id;
		      this.f_EmailId = f_EmailId;
		      this.f_MemberId = f_MemberId;
		      this.f_UserName = f_UserName;
		      this.f_OrganId = f_OrganId;
		      this.f_Source = f_Source;
		}
		
		///<summary>
		///	使用数据行创建 Tb_RelationEmail 类的新实例 
		///</summary>
		public Tb_RelationEmail(DataRow dr)
		{
		      // Each int column must be a boxed Int32 for the cast to work. A row with a null
		      // F_EmailId gives 0, which cannot be told apart from a stored 0.
		      this.f_Id=dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
		      this.f_EmailId=dr.IsNull("F_EmailId") ? 0 : (int)dr["F_EmailId"];
		      this.f_MemberId=dr.IsNull("F_MemberId") ? 0 : (int)dr["F_MemberId"];
		      this.f_UserName=dr.IsNull("F_UserName") ? string.Empty : (string)dr["F_UserName"];
		      this.f_OrganId=dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
		      this.f_Source=dr.IsNull("F_Source") ? Convert.ToByte(0) : (byte)dr["F_Source"];
		}
		
		#endregion
		#region 字段
		///<summary>
		/// 编号
		///</summary>
		private int f_Id;
		
		///<summary>
		/// 邮件编号
		///</summary>
		private int f_EmailId;
		
		///<summary>
		/// 客户编号
		///</summary>
		private int f_MemberId;
		
		///<summary>
		/// 账号
		///</summary>
		private string f_UserName = string.Empty;
		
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
		/// 编号
		///</summary>
		public int F_Id
		{
		      // Only the constructors set the id.
		      get{ return f_Id; }
		}
		///<summary>
		/// 邮件编号
		///</summary>
		public int F_EmailId
		{
		      get{ return f_EmailId; }
		      set{ f_EmailId=value; }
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
		/// Set only through this property; every constructor leaves it at 0.
		/// </summary>
		public byte SaveListState
		{
		      get{ return saveListState; }
		      set{ saveListState = value; }
		}
	}
}
