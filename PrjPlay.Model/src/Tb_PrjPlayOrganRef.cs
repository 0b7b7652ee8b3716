/*
 * Holds one Tb_PrjPlayOrganRef row as three integer ids plus a SaveListState byte. An instance can
 * be built empty, copied from another instance, built from values, or read from a DataRow.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PrjPlay.Model
{
	/// <summary>
	/// Tb_PrjPlayOrganRef 表Model
	/// </summary>
	[Serializable]
	public class Tb_PrjPlayOrganRef
	{
		private int f_Id;
		private int f_PrjPlayId;
		private int f_OrganId;
		private byte saveListState = default(byte);

		/// <summary>
		/// 构造函数
		/// </summary>
		public Tb_PrjPlayOrganRef()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		public Tb_PrjPlayOrganRef( Tb_PrjPlayOrganRef mMode )
		{
			// The copy constructor copies only the three ids. SaveListState in the copy stays at
			// 0, and a null mMode throws NullReferenceException.
			this.f_Id = mMode.F_Id;
			this.f_PrjPlayId = mMode.F_PrjPlayId;
			this.f_OrganId = mMode.F_OrganId;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		public Tb_PrjPlayOrganRef(
			int f_Id,
			int f_PrjPlayId,
			int f_OrganId			)
		{
			this.f_Id = f_Id;
			this.f_PrjPlayId = f_PrjPlayId;
			this.f_OrganId = f_OrganId;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="dr"></param>
		public Tb_PrjPlayOrganRef(System.Data.DataRow dr)
		{
			// IsNull is checked first, so a DBNull column becomes 0. The (int) unboxing needs an
			// Int32 value, and a missing column throws ArgumentException.
			this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
			this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
			this.f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
		}

		#region Model
		/// <summary>
		/// F_Id has no setter. The id can therefore be set only through a constructor.
		/// </summary>
		public int F_Id
		{
			get{return f_Id;}
		}
		public int F_PrjPlayId
		{
			set{ f_PrjPlayId=value;}
			get{return f_PrjPlayId;}
		}
		public int F_OrganId
		{
			set{ f_OrganId=value;}
			get{return f_OrganId;}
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
