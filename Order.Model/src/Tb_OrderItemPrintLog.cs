/*
 * Holds one print record for an order item as a serializable entity, with ten column values kept
 * in private fields and exposed through properties. Instances come from one of four constructors:
 * empty, copy, all values, or a DataRow. Only the constructors can set F_Id, because its property
 * has no setter. SaveListState is kept apart from the column fields, and no constructor sets or
 * copies it.
 */
using System;
using System.Data;

namespace Order.Model
{
	/// <summary>
	/// Tb_OrderItemPrintLog:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Tb_OrderItemPrintLog
	{
		private int f_Id;
		private int f_OrderId;
		private int f_OrderItemId;
		private int f_PrjPlayId;
		private int f_PriceGradeId;
		private int f_SalePolicyId;
		private int f_PrjPlayFaceId;
		private int f_PrintOrganId;
		private string f_PrintUser = string.Empty;
		/// <summary>
		/// Initialized to DateTime.Now at construction, so an instance made with the empty
		/// constructor carries its own creation time rather than a stored print time.
		/// </summary>
		private DateTime f_PrintDate = DateTime.Now;

		//改变记录状态
		private byte saveListState = 0;

		/// <summary>
		/// 构造函数
		/// </summary>		
		public Tb_OrderItemPrintLog() { }

		/// <summary>
		/// 复构造函数
		/// </summary>		
		public Tb_OrderItemPrintLog(Tb_OrderItemPrintLog mMode)
		{
			// Copies field by field, so the new object starts with SaveListState 0 whatever the
			// source holds. A null mMode throws NullReferenceException on this first read.
			this.f_Id = mMode.F_Id;
			this.f_OrderId = mMode.F_OrderId;
			this.f_OrderItemId = mMode.F_OrderItemId;
			this.f_PrjPlayId = mMode.F_PrjPlayId;
			this.f_PriceGradeId = mMode.F_PriceGradeId;
			this.f_SalePolicyId = mMode.F_SalePolicyId;
			this.f_PrjPlayFaceId = mMode.F_PrjPlayFaceId;
			this.f_PrintOrganId = mMode.F_PrintOrganId;
			this.f_PrintUser = mMode.F_PrintUser;
			this.f_PrintDate = mMode.F_PrintDate;
			
		}		
	
		/// <summary>
		/// 完整的构造函数
		/// </summary>		
		public Tb_OrderItemPrintLog(int f_Id,int f_OrderId,int f_OrderItemId,int f_PrjPlayId,int f_PriceGradeId,int f_SalePolicyId,int f_PrjPlayFaceId,int f_PrintOrganId,string f_PrintUser,DateTime f_PrintDate)
		{
			this.f_Id = f_Id;
			this.f_OrderId = f_OrderId;
			this.f_OrderItemId = f_OrderItemId;
			this.f_PrjPlayId = f_PrjPlayId;
			this.f_PriceGradeId = f_PriceGradeId;
			this.f_SalePolicyId = f_SalePolicyId;
			this.f_PrjPlayFaceId = f_PrjPlayFaceId;
			this.f_PrintOrganId = f_PrintOrganId;
			this.f_PrintUser = f_PrintUser;
			this.f_PrintDate = f_PrintDate;

		}
		/// <summary>
		/// 字典构造函数
		/// </summary>		
		public Tb_OrderItemPrintLog(DataRow dr)
		{
			// A null column falls back to 0, string.Empty or DateTime.Now. A present value is
			// unboxed directly, so the column must hold exactly int, string or DateTime; a column
			// stored as, say, long throws InvalidCastException. A column missing from the row's
			// table throws ArgumentException from IsNull.
			this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
			this.f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
			this.f_OrderItemId = dr.IsNull("F_OrderItemId") ? 0 : (int)dr["F_OrderItemId"];
			this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
			this.f_PriceGradeId = dr.IsNull("F_PriceGradeId") ? 0 : (int)dr["F_PriceGradeId"];
			this.f_SalePolicyId = dr.IsNull("F_SalePolicyId") ? 0 : (int)dr["F_SalePolicyId"];
			this.f_PrjPlayFaceId = dr.IsNull("F_PrjPlayFaceId") ? 0 : (int)dr["F_PrjPlayFaceId"];
			this.f_PrintOrganId = dr.IsNull("F_PrintOrganId") ? 0 : (int)dr["F_PrintOrganId"];
			this.f_PrintUser = dr.IsNull("F_PrintUser") ? string.Empty : (string)dr["F_PrintUser"];
			// A null F_PrintDate becomes the moment this row is read, not a fixed marker, so two
			// reads of the same row can give different dates.
			this.f_PrintDate = dr.IsNull("F_PrintDate") ? DateTime.Now : (DateTime)dr["F_PrintDate"];
		}
		
		#region Public Properties

				
		/// <summary>
		/// F_Id订单项目明细打印记录Id
		/// </summary>
		public int F_Id
		{
			// Read-only, so the Id set by a constructor cannot be changed afterwards through this
			// type.
			get {return f_Id;}
		}

		
		/// <summary>
		/// F_OrderId订单Id
		/// </summary>
		public int F_OrderId
		{
			get {return f_OrderId;}
			set {f_OrderId = value;}			
		}
		

		
		/// <summary>
		/// F_OrderItemId订单项目Id
		/// </summary>
		public int F_OrderItemId
		{
			get {return f_OrderItemId;}
			set {f_OrderItemId = value;}			
		}
		

		
		/// <summary>
		/// F_PrjPlayId场次Id
		/// </summary>
		public int F_PrjPlayId
		{
			get {return f_PrjPlayId;}
			set {f_PrjPlayId = value;}			
		}
		

		
		/// <summary>
		/// F_PriceGradeId票档Id
		/// </summary>
		public int F_PriceGradeId
		{
			get {return f_PriceGradeId;}
			set {f_PriceGradeId = value;}			
		}
		

		
		/// <summary>
		/// F_SalePolicyId优惠策略Id
		/// </summary>
		public int F_SalePolicyId
		{
			get {return f_SalePolicyId;}
			set {f_SalePolicyId = value;}			
		}
		

		
		/// <summary>
		/// F_PrjPlayFaceId场次票面Id
		/// </summary>
		public int F_PrjPlayFaceId
		{
			get {return f_PrjPlayFaceId;}
			set {f_PrjPlayFaceId = value;}			
		}
		

		
		/// <summary>
		/// F_PrintOrganId打印机构Id
		/// </summary>
		public int F_PrintOrganId
		{
			get {return f_PrintOrganId;}
			set {f_PrintOrganId = value;}			
		}
		

		
		/// <summary>
		/// F_PrintUser打印操作人
		/// </summary>
		public string F_PrintUser
		{
			get {return f_PrintUser;}
			set {f_PrintUser = value;}			
		}
		

		
		/// <summary>
		/// F_PrintDate打印时间
		/// </summary>
		public DateTime F_PrintDate
		{
			get {return f_PrintDate;}
			set {f_PrintDate = value;}			
		}
		

		public byte SaveListState
		{
			get { return this.saveListState;}
			set { this.saveListState=value;}
		}
		#endregion//Public Properties
		
	}
} 
