/*
 * Holds one voucher record. It stores a name, received and changed counts, creation and overdue
 * times, a count, account and password strings, and a decimal money value. It also holds type
 * codes with parent and child ids and names, a project, a description, F_OrganId and a source
 * byte. It is filled by a blank, copy, value or DataRow constructor; the DataRow path maps nulls
 * to 0, empty strings, decimal zero or the current time. F_Id is read-only, and no constructor
 * sets SaveListState. No rule here links the fields, for example F_ChangeNum to F_InceptNum.
 */
using System;
using System.Data;
namespace Member.Model
{
	///<summary>
	///	票证信息
	///</summary>
	[System.Serializable]
	public class Tb_Voucher
	{
		#region 构造函数
		/// <summary>
		/// Both F_CreateDate and F_OverdueDate start at the time of construction. Each initializer
		/// calls DateTime.Now separately, so the two may differ by a few ticks.
		/// </summary>
		public Tb_Voucher()
		{
		}
		
		///<summary>
		///	将另一个Tb_Voucher类的实力复制到此新创建的Tb_Voucher实力中 
		///</summary>
		public Tb_Voucher(Tb_Voucher mMode)
		{
		      // Reads every property of mMode, so a null argument throws at this line.
		      // SaveListState is left at 0.
		      this.f_Id=mMode.F_Id;
		      this.f_Name=mMode.F_Name;
		      this.f_InceptNum=mMode.F_InceptNum;
		      this.f_ChangeNum=mMode.F_ChangeNum;
		      this.f_CreateDate=mMode.F_CreateDate;
		      this.f_OverdueDate=mMode.F_OverdueDate;
		      this.f_Count=mMode.F_Count;
		      this.f_Accounts=mMode.F_Accounts;
		      this.f_Password=mMode.F_Password;
		      this.f_Money=mMode.F_Money;
		      this.f_AuthorId=mMode.F_AuthorId;
		      this.f_Type=mMode.F_Type;
		      this.f_ParentTypeId=mMode.F_ParentTypeId;
		      this.f_ParentTypeName=mMode.F_ParentTypeName;
		      this.f_ChildTypeId=mMode.F_ChildTypeId;
		      this.f_ChildTypeName=mMode.F_ChildTypeName;
		      this.f_ProjectId=mMode.F_ProjectId;
		      this.f_ProjectName=mMode.F_ProjectName;
		      this.f_Desc=mMode.F_Desc;
		      this.f_OrganId=mMode.F_OrganId;
		      this.f_Source=mMode.F_Source;
		}
		
		///<summary>
		///	使用指定值创建Tb_Voucher类的新实例 
		///</summary>
		public Tb_Voucher(
			int   f_Id
			, string  f_Name			, int   f_InceptNum
			, int   f_ChangeNum			, DateTime  f_CreateDate			, DateTime  f_OverdueDate
			, int   f_Count			, string  f_Accounts			, string  f_Password
			, decimal  f_Money			, string  f_AuthorId
			, byte  f_Type			, byte  f_ParentTypeId			, string  f_ParentTypeName			, byte  f_ChildTypeId			, string  f_ChildTypeName
			, int   f_ProjectId			, string  f_ProjectName			, string  f_Desc			, int   f_OrganId
			, byte  f_Source		)
		{
		      // Takes the arguments unchecked: a null name or password stays null, and the three
		      // byte codes accept any value from 0 to 255.
		      this.f_Id = f_Id;
		      this.f_Name = f_Name;
		      this.f_InceptNum = f_InceptNum;
		      this.f_ChangeNum = f_ChangeNum;
		      this.f_CreateDate = f_CreateDate;
		      this.f_OverdueDate = f_OverdueDate;
		      this.f_Count = f_Count;
		      this.f_Accounts = f_Accounts;
		      this.f_Password = f_Password;
		      this.f_Money = f_Money;
		      this.f_AuthorId = f_AuthorId;
		      this.f_Type = f_Type;
		      this.f_ParentTypeId = f_ParentTypeId;
		      this.f_ParentTypeName = f_ParentTypeName;
		      this.f_ChildTypeId = f_ChildTypeId;
		      this.f_ChildTypeName = f_ChildTypeName;
		      this.f_ProjectId = f_ProjectId;
		      this.f_ProjectName = f_ProjectName;
		      this.f_Desc = f_Desc;
		      this.f_OrganId = f_OrganId;
		      this.f_Source = f_Source;
		}
		
		///<summary>
		///	使用数据行创建 Tb_Voucher 类的新实例 
		///</summary>
		public Tb_Voucher(DataRow dr)
		{
		      // Each cast unboxes, so the column types must match exactly: Int32 for the int
		      // fields, Decimal for F_Money, and Byte for F_Type and the two type ids. Any other
		      // numeric type, such as Int16, throws InvalidCastException.
		      this.f_Id=dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
		      this.f_Name=dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
		      this.f_InceptNum=dr.IsNull("F_InceptNum") ? 0 : (int)dr["F_InceptNum"];
		      this.f_ChangeNum=dr.IsNull("F_ChangeNum") ? 0 : (int)dr["F_ChangeNum"];
		      this.f_CreateDate=dr.IsNull("F_CreateDate") ? System.DateTime.Now : (DateTime)dr["F_CreateDate"];
		      // A null overdue date becomes the current time at load, so such a row reads as if
		      // its overdue time were the moment of loading.
		      this.f_OverdueDate=dr.IsNull("F_OverdueDate") ? System.DateTime.Now : (DateTime)dr["F_OverdueDate"];
		      this.f_Count=dr.IsNull("F_Count") ? 0 : (int)dr["F_Count"];
		      this.f_Accounts=dr.IsNull("F_Accounts") ? string.Empty : (string)dr["F_Accounts"];
		      this.f_Password=dr.IsNull("F_Password") ? string.Empty : (string)dr["F_Password"];
		      // new decimal(0) is zero, so a null money value reads as 0, the same as a stored 0.
		      this.f_Money=dr.IsNull("F_Money") ? new decimal(0) : (decimal)dr["F_Money"];
		      this.f_AuthorId=dr.IsNull("F_AuthorId") ? string.Empty : (string)dr["F_AuthorId"];
		      this.f_Type=dr.IsNull("F_Type") ? Convert.ToByte(0) : (byte)dr["F_Type"];
		      // Parent and child ids are read separately from their names. A row with an id but a
		      // null name yields that id and an empty string.
		      this.f_ParentTypeId=dr.IsNull("F_ParentTypeId") ? Convert.ToByte(0) : (byte)dr["F_ParentTypeId"];
		      this.f_ParentTypeName=dr.IsNull("F_ParentTypeName") ? string.Empty : (string)dr["F_ParentTypeName"];
		      this.f_ChildTypeId=dr.IsNull("F_ChildTypeId") ? Convert.ToByte(0) : (byte)dr["F_ChildTypeId"];
		      this.f_ChildTypeName=dr.IsNull("F_ChildTypeName") ? string.Empty : (string)dr["F_ChildTypeName"];
		      this.f_ProjectId=dr.IsNull("F_ProjectId") ? 0 : (int)dr["F_ProjectId"];
		      this.f_ProjectName=dr.IsNull("F_ProjectName") ? string.Empty : (string)dr["F_ProjectName"];
		      this.f_Desc=dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
		      this.f_OrganId=dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
		      this.f_Source=dr.IsNull("F_Source") ? Convert.ToByte(0) : (byte)dr["F_Source"];
		}
		
		#endregion
		#region 字段
		///<summary>
		/// 票证编号
		///</summary>
		private int f_Id;
		
		///<summary>
		/// 票证名称
		///</summary>
		private string f_Name = string.Empty;
		
		///<summary>
		/// 接收数量
		///</summary>
		private int f_InceptNum;
		
		///<summary>
		/// 已兑换数量
		///</summary>
		private int f_ChangeNum;
		
		///<summary>
		/// 创建时间
		///</summary>
		private System.DateTime f_CreateDate = System.DateTime.Now;
		
		///<summary>
		/// 有效期时间
		///</summary>
		private System.DateTime f_OverdueDate = System.DateTime.Now;
		
		///<summary>
		/// 客户领取次数
		///</summary>
		private int f_Count;
		
		///<summary>
		/// 账号
		///</summary>
		private string f_Accounts = string.Empty;
		
		///<summary>
		/// 密码
		///</summary>
		private string f_Password = string.Empty;
		
		///<summary>
		/// 价值
		///</summary>
		private decimal f_Money;
		
		///<summary>
		/// 操作者编号
		///</summary>
		private string f_AuthorId = string.Empty;
		
		///<summary>
		/// 票证种类
		///</summary>
		private byte f_Type;
		
		///<summary>
		/// 父类编号
		///</summary>
		private byte f_ParentTypeId;
		
		///<summary>
		/// 父类名称
		///</summary>
		private string f_ParentTypeName = string.Empty;
		
		///<summary>
		/// 子类编号
		///</summary>
		private byte f_ChildTypeId;
		
		///<summary>
		/// 子类名称
		///</summary>
		private string f_ChildTypeName = string.Empty;
		
		///<summary>
		/// 项目编号
		///</summary>
		private int f_ProjectId;
		
		///<summary>
		/// 项目名称
		///</summary>
		private string f_ProjectName = string.Empty;
		
		///<summary>
		/// 备注
		///</summary>
		private string f_Desc = string.Empty;
		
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
		/// 票证编号
		///</summary>
		public int F_Id
		{
		      // Getter only; the voucher id can be set only by a constructor.
		      get{ return f_Id; }
		}
		///<summary>
		/// 票证名称
		///</summary>
		public string F_Name
		{
		      get{ return f_Name; }
		      set{ f_Name=value; }
		}
		///<summary>
		/// 接收数量
		///</summary>
		public int F_InceptNum
		{
		      get{ return f_InceptNum; }
		      set{ f_InceptNum=value; }
		}
		///<summary>
		/// 已兑换数量
		///</summary>
		public int F_ChangeNum
		{
		      // No check keeps this at or below F_InceptNum: with F_InceptNum at 10, setting 12 is
		      // stored as is.
		      get{ return f_ChangeNum; }
		      set{ f_ChangeNum=value; }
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
		/// 有效期时间
		///</summary>
		public System.DateTime F_OverdueDate
		{
		      // A plain DateTime with no comparison against F_CreateDate, so an overdue time
		      // earlier than the creation time is accepted.
		      get{ return f_OverdueDate; }
		      set{ f_OverdueDate=value; }
		}
		///<summary>
		/// 客户领取次数
		///</summary>
		public int F_Count
		{
		      get{ return f_Count; }
		      set{ f_Count=value; }
		}
		///<summary>
		/// 账号
		///</summary>
		public string F_Accounts
		{
		      get{ return f_Accounts; }
		      set{ f_Accounts=value; }
		}
		///<summary>
		/// 密码
		///</summary>
		public string F_Password
		{
		      get{ return f_Password; }
		      set{ f_Password=value; }
		}
		///<summary>
		/// 价值
		///</summary>
		public decimal F_Money
		{
		      // Decimal keeps the value exact: 19.99 stays 19.99 with no binary rounding.
		      get{ return f_Money; }
		      set{ f_Money=value; }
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
		/// 票证种类
		///</summary>
		public byte F_Type
		{
		      get{ return f_Type; }
		      set{ f_Type=value; }
		}
		///<summary>
		/// 父类编号
		///</summary>
		public byte F_ParentTypeId
		{
		      // Byte-typed, so an id above 255 cannot be held, and the DataRow cast fails for a
		      // wider column type.
		      get{ return f_ParentTypeId; }
		      set{ f_ParentTypeId=value; }
		}
		///<summary>
		/// 父类名称
		///</summary>
		public string F_ParentTypeName
		{
		      get{ return f_ParentTypeName; }
		      set{ f_ParentTypeName=value; }
		}
		///<summary>
		/// 子类编号
		///</summary>
		public byte F_ChildTypeId
		{
		      get{ return f_ChildTypeId; }
		      set{ f_ChildTypeId=value; }
		}
		///<summary>
		/// 子类名称
		///</summary>
		public string F_ChildTypeName
		{
		      get{ return f_ChildTypeName; }
		      set{ f_ChildTypeName=value; }
		}
		///<summary>
		/// 项目编号
		///</summary>
		public int F_ProjectId
		{
		      get{ return f_ProjectId; }
		      set{ f_ProjectId=value; }
		}
		///<summary>
		/// 项目名称
		///</summary>
		public string F_ProjectName
		{
		      get{ return f_ProjectName; }
		      set{ f_ProjectName=value; }
		}
		///<summary>
		/// 备注
		///</summary>
		public string F_Desc
		{
		      get{ return f_Desc; }
		      set{ f_Desc=value; }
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
		/// Kept apart from the voucher data: no constructor reads or copies it, so it starts at 0.
		/// </summary>
		public byte SaveListState
		{
		      get{ return saveListState; }
		      set{ saveListState = value; }
		}
	}
}
