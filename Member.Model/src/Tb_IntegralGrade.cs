/*
 * Holds one integral band, which ties a score range from F_Start to F_End to a member grade id and
 * a grade name. An instance comes from the blank, copy, value or DataRow constructor. The DataRow
 * path replaces null columns with 0, empty strings or the current time. Nothing here checks that
 * F_Start is not above F_End, so a band with F_Start 500 and F_End 100 is stored exactly as given.
 */
using System;
using System.Data;
namespace Member.Model
{
	///<summary>
	///	积分档位管理表
	///</summary>
	[System.Serializable]
	public class Tb_IntegralGrade
	{
		#region 构造函数
		public Tb_IntegralGrade()
		{
		}
		
		///<summary>
		///	将另一个Tb_IntegralGrade类的实力复制到此新创建的Tb_IntegralGrade实力中 
		///</summary>
		public Tb_IntegralGrade(Tb_IntegralGrade mMode)
		{
		      // Reads each of the source's properties, so a null argument fails at this line.
		      // SaveListState is left at 0 rather than copied.
		      this.f_Id=mMode.F_Id;
		      this.f_Start=mMode.F_Start;
		      this.f_End=mMode.F_End;
		      this.f_GradeId=mMode.F_GradeId;
		      this.f_GradeName=mMode.F_GradeName;
		      this.f_AuthorId=mMode.F_AuthorId;
		      this.f_CreateDate=mMode.F_CreateDate;
		      this.f_OrganId=mMode.F_OrganId;
		      this.f_Source=mMode.F_Source;
		}
		
		///<summary>
		///	使用指定值创建Tb_IntegralGrade类的新实例 
		///</summary>
		public Tb_IntegralGrade(
			int   f_Id
			, int   f_Start
			, int   f_End
			, int   f_GradeId
			, string  f_GradeName			, string  f_AuthorId			, DateTime  f_CreateDate			, int   f_OrganId
			, byte  f_Source		)
		{
		      // Assigns the values as passed, including a null grade name or reversed bounds.
		      this.f_Id = f_Id;
		      this.f_Start = f_Start;
		      this.f_End = f_End;
		      this.f_GradeId = f_GradeId;
		      this.f_GradeName = f_GradeName;
		      this.f_AuthorId = f_AuthorId;
		      this.f_CreateDate = f_CreateDate;
		      this.f_OrganId = f_OrganId;
		      this.f_Source = f_Source;
		}
		
		///<summary>
		///	使用数据行创建 Tb_IntegralGrade 类的新实例 
		///</summary>
		public Tb_IntegralGrade(DataRow dr)
		{
		      // The int columns must arrive as boxed Int32 for these casts to work. A null bound
		      // becomes 0, so a row with both F_Start and F_End null yields the band 0 to 0.
		      this.f_Id=dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
		      this.f_Start=dr.IsNull("F_Start") ? 0 : (int)dr["F_Start"];
		      this.f_End=dr.IsNull("F_End") ? 0 : (int)dr["F_End"];
		      this.f_GradeId=dr.IsNull("F_GradeId") ? 0 : (int)dr["F_GradeId"];
		      this.f_GradeName=dr.IsNull("F_GradeName") ? string.Empty : (string)dr["F_GradeName"];
		      this.f_AuthorId=dr.IsNull("F_AuthorId") ? string.Empty : (string)dr["F_AuthorId"];
		      // A null creation date takes the current time at the moment of loading.
		      this.f_CreateDate=dr.IsNull("F_CreateDate") ? System.DateTime.Now : (DateTime)dr["F_CreateDate"];
		      this.f_OrganId=dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
		      this.f_Source=dr.IsNull("F_Source") ? Convert.ToByte(0) : (byte)dr["F_Source"];
		}
		
		#endregion
		#region 字段
		///<summary>
		/// 积分档位编号
		///</summary>
		private int f_Id;
		
		///<summary>
		/// 积分档位起始值
		///</summary>
		private int f_Start;
		
		///<summary>
		/// 积分档位末值
		///</summary>
		private int f_End;
		
		///<summary>
		/// 会员等级编号
		///</summary>
		private int f_GradeId;
		
		///<summary>
		/// 会员等级名称
		///</summary>
		private string f_GradeName = string.Empty;
		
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
		/// 积分档位编号
		///</summary>
		public int F_Id
		{
		      // Has no setter, so the id can only come from a row, a copy or the value
		      // constructor.
		      get{ return f_Id; }
		}
		///<summary>
		/// 积分档位起始值
		///</summary>
		public int F_Start
		{
		      get{ return f_Start; }
		      set{ f_Start=value; }
		}
		///<summary>
		/// 积分档位末值
		///</summary>
		public int F_End
		{
		      get{ return f_End; }
		      set{ f_End=value; }
		}
		///<summary>
		/// 会员等级编号
		///</summary>
		public int F_GradeId
		{
		      // The grade id and the grade name are separate fields; setting one does not update
		      // the other.
		      get{ return f_GradeId; }
		      set{ f_GradeId=value; }
		}
		///<summary>
		/// 会员等级名称
		///</summary>
		public string F_GradeName
		{
		      get{ return f_GradeName; }
		      set{ f_GradeName=value; }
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
		/// <summary>
		/// No constructor sets or copies this value, so it starts at 0 and changes only through
		/// this setter.
		/// </summary>
		public byte SaveListState
		{
		      get{ return saveListState; }
		      set{ saveListState = value; }
		}
	}
}
