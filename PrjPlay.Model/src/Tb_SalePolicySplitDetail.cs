/*
 * Holds one Tb_SalePolicySplitDetail row, made of ids, decimal amounts and percentages, and edit
 * metadata, plus a SaveListState byte that has no column of its own. An instance can be built
 * empty, copied from another instance, given every column as a value, or read from a DataRow. The
 * DataRow constructor replaces each DBNull with a default: 0, an empty string, or the current
 * time. The properties are plain get/set wrappers with no validation, so any decimal, including a
 * negative one, is accepted.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PrjPlay.Model
{
	/// <summary>
	/// Tb_SalePolicySplitDetail 表Model
	/// </summary>
	[Serializable]
	public class Tb_SalePolicySplitDetail
	{
		private int f_Id;
		private int f_SplitId;
		private decimal f_PaidIn;
		private decimal f_Payable;
		private decimal f_SourcePercentage;
		private decimal f_SalePercentage;
		private decimal f_SystemPercentage;
		private int f_PrjPlayId;
		private int f_PrjPlaySalePolicyId;
		private int f_PriceGradeId;
		private byte f_EditStateId;
		/// <summary>
		/// These defaults apply to the empty constructor, so a new instance has a non-null
		/// F_EditMan and an edit time set when it was constructed.
		/// </summary>
		private string f_EditMan = string.Empty;
		private DateTime f_EditTime = DateTime.Now;
		private decimal f_Accounting;
		/// <summary>
		/// SaveListState is not read from a row and not copied by the copy constructor. Callers
		/// must set it themselves; otherwise it stays 0.
		/// </summary>
		private byte saveListState = default(byte);

		/// <summary>
		/// 构造函数
		/// </summary>
		public Tb_SalePolicySplitDetail()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		public Tb_SalePolicySplitDetail( Tb_SalePolicySplitDetail mMode )
		{
			// A null mMode throws NullReferenceException. F_EditMan is shared by reference, which
			// is harmless because strings cannot be changed.
			this.f_Id = mMode.F_Id;
			this.f_SplitId = mMode.F_SplitId;
			this.f_PaidIn = mMode.F_PaidIn;
			this.f_Payable = mMode.F_Payable;
			this.f_SourcePercentage = mMode.F_SourcePercentage;
			this.f_SalePercentage = mMode.F_SalePercentage;
			this.f_SystemPercentage = mMode.F_SystemPercentage;
			this.f_PrjPlayId = mMode.F_PrjPlayId;
			this.f_PrjPlaySalePolicyId = mMode.F_PrjPlaySalePolicyId;
			this.f_PriceGradeId = mMode.F_PriceGradeId;
			this.f_EditStateId = mMode.F_EditStateId;
			this.f_EditMan = mMode.F_EditMan;
			this.f_EditTime = mMode.F_EditTime;
			this.f_Accounting = mMode.F_Accounting;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		public Tb_SalePolicySplitDetail(
			int f_Id,
			int f_SplitId,
			decimal f_PaidIn,
			decimal f_Payable,
			decimal f_SourcePercentage,
			decimal f_SalePercentage,
			decimal f_SystemPercentage,
			int f_PrjPlayId,
			int f_PrjPlaySalePolicyId,
			int f_PriceGradeId,
			byte f_EditStateId,
			string f_EditMan,
			DateTime f_EditTime,
			decimal f_Accounting			)
		{
			this.f_Id = f_Id;
			this.f_SplitId = f_SplitId;
			this.f_PaidIn = f_PaidIn;
			this.f_Payable = f_Payable;
			this.f_SourcePercentage = f_SourcePercentage;
			this.f_SalePercentage = f_SalePercentage;
			this.f_SystemPercentage = f_SystemPercentage;
			this.f_PrjPlayId = f_PrjPlayId;
			this.f_PrjPlaySalePolicyId = f_PrjPlaySalePolicyId;
			this.f_PriceGradeId = f_PriceGradeId;
			this.f_EditStateId = f_EditStateId;
			// Unlike the field default, this value is stored as given. Passing null leaves
			// F_EditMan null.
			this.f_EditMan = f_EditMan;
			this.f_EditTime = f_EditTime;
			this.f_Accounting = f_Accounting;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="dr"></param>
		public Tb_SalePolicySplitDetail(System.Data.DataRow dr)
		{
			// Every column uses the same pattern: IsNull is tested before the value is unboxed. A
			// DBNull never reaches a cast, but a value of the wrong type throws
			// InvalidCastException, and a missing column throws ArgumentException.
			this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
			this.f_SplitId = dr.IsNull("F_SplitId") ? 0 : (int)dr["F_SplitId"];
			// The (decimal) unboxing needs the column to arrive as System.Decimal. A null amount
			// becomes 0, so it cannot be told apart from a stored zero.
			this.f_PaidIn = dr.IsNull("F_PaidIn") ? (decimal)0 : (decimal)dr["F_PaidIn"];
			this.f_Payable = dr.IsNull("F_Payable") ? (decimal)0 : (decimal)dr["F_Payable"];
			this.f_SourcePercentage = dr.IsNull("F_SourcePercentage") ? (decimal)0 : (decimal)dr["F_SourcePercentage"];
			this.f_SalePercentage = dr.IsNull("F_SalePercentage") ? (decimal)0 : (decimal)dr["F_SalePercentage"];
			this.f_SystemPercentage = dr.IsNull("F_SystemPercentage") ? (decimal)0 : (decimal)dr["F_SystemPercentage"];
			this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
			this.f_PrjPlaySalePolicyId = dr.IsNull("F_PrjPlaySalePolicyId") ? 0 : (int)dr["F_PrjPlaySalePolicyId"];
			this.f_PriceGradeId = dr.IsNull("F_PriceGradeId") ? 0 : (int)dr["F_PriceGradeId"];
			// Convert.ToByte("0") evaluates to 0. The (byte) unboxing needs a Byte value, such as
			// a tinyint column; an int value would throw.
			this.f_EditStateId = dr.IsNull("F_EditStateId") ? System.Convert.ToByte("0") : (byte)dr["F_EditStateId"];
			this.f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
			// A null edit time becomes DateTime.Now. Reading the same null row twice therefore
			// gives two different times.
			this.f_EditTime = dr.IsNull("F_EditTime") ? System.DateTime.Now : (DateTime)dr["F_EditTime"];
			this.f_Accounting = dr.IsNull("F_Accounting") ? (decimal)0 : (decimal)dr["F_Accounting"];
		}

		#region Model
		/// <summary>
		/// Unlike the other row classes, F_Id here has a public setter, so any caller can reassign
		/// the key after construction.
		/// </summary>
		public int F_Id
		{
			set{ f_Id=value;}
			get{return f_Id;}
		}
		public int F_SplitId
		{
			set{ f_SplitId=value;}
			get{return f_SplitId;}
		}
		public decimal F_PaidIn
		{
			set{ f_PaidIn=value;}
			get{return f_PaidIn;}
		}
		public decimal F_Payable
		{
			set{ f_Payable=value;}
			get{return f_Payable;}
		}
		public decimal F_SourcePercentage
		{
			set{ f_SourcePercentage=value;}
			get{return f_SourcePercentage;}
		}
		public decimal F_SalePercentage
		{
			set{ f_SalePercentage=value;}
			get{return f_SalePercentage;}
		}
		public decimal F_SystemPercentage
		{
			set{ f_SystemPercentage=value;}
			get{return f_SystemPercentage;}
		}
		public int F_PrjPlayId
		{
			set{ f_PrjPlayId=value;}
			get{return f_PrjPlayId;}
		}
		public int F_PrjPlaySalePolicyId
		{
			set{ f_PrjPlaySalePolicyId=value;}
			get{return f_PrjPlaySalePolicyId;}
		}
		public int F_PriceGradeId
		{
			set{ f_PriceGradeId=value;}
			get{return f_PriceGradeId;}
		}
		public byte F_EditStateId
		{
			set{ f_EditStateId=value;}
			get{return f_EditStateId;}
		}
		public string F_EditMan
		{
			set{ f_EditMan=value;}
			get{return f_EditMan;}
		}
		public DateTime F_EditTime
		{
			set{ f_EditTime=value;}
			get{return f_EditTime;}
		}
		public decimal F_Accounting
		{
			set{ f_Accounting=value;}
			get{return f_Accounting;}
		}

		/// <summary>
		/// 保存状态
		/// </summary>
		public byte SaveListState
        {
			get { return this.saveListState; }
			set { this.saveListState = value; }
        }
		#endregion Model

	}
}
