/*
 * Holds one row of a two-level sales policy item: ticket, session, price grade, prices and
 * settlement percentages, plus the parent policy id and the parent API user name. Instances are
 * built from a database DataRow, as a copy of another instance, from a Tb_PrjPlaySalePolicyItem
 * paired with a parent policy id and API user, or from every field given positionally. F_Id has no
 * setter, so only a constructor can set it, and Equals and GetHashCode rest on F_Id alone.
 * SaveListState is a separate in-memory flag that none of the constructors copy or read.
 */
using System;
using System.Xml.Serialization;
using System.Data;
namespace PrjPlay.Model
{
	/// <summary>
	/// 销售政策子表 效验码转换的实体类
	/// </summary>

	[Serializable]
    public class Tb_PrjPlaySalePolicyItemApiTwolevel : IEquatable<Tb_PrjPlaySalePolicyItemApiTwolevel>
	{
		#region Model
		/// <summary>
		/// Assigned only inside constructors, because F_Id exposes a getter only; it stays 0 for
		/// objects built with the parameterless or item-based constructor.
		/// </summary>
		private int f_Id;
		private int f_CodeId;
		private int f_CodeIdApi;
		private int f_PrjPlayId;
		/// <summary>
		/// Stored as a byte, so grades range from 0 to 255, and a DataRow column must already hold
		/// a byte value to load here.
		/// </summary>
		private byte f_PriceGradeId;
		private decimal f_TotalMoney;
		private decimal f_SourcePercentage;
		private decimal f_SalePercentage;
		private decimal f_SystemPercentage;
		private int f_PrjPlayFaceCodeId;
		private int f_VoiceCodeId;
		private int f_GroupCodeId;
		private decimal f_SaleTotalMoney;
		private int f_PrjPlaySalePolicyId;
        private int f_PPrjPlaySalePolicyId;
		/// <summary>
		/// Id
		/// </summary>
		public int F_Id
		{
			get{return f_Id;}
		}
		/// <summary>
		/// 场次Id
		/// </summary>
		public int F_CodeId
		{
			set{ f_CodeId=value;}
			get{return f_CodeId;}
		}
		/// <summary>
		/// 场次Id API
		/// </summary>
		public int F_CodeIdApi
		{
			set{ f_CodeIdApi=value;}
			get{return f_CodeIdApi;}
		}
		/// <summary>
		/// 票品Id
		/// </summary>
		public int F_PrjPlayId
		{
			set{ f_PrjPlayId=value;}
			get{return f_PrjPlayId;}
		}
		/// <summary>
		/// 价格等级
		///用于指定场次的票价等级，一般指多个等级
		/// </summary>
		public byte F_PriceGradeId
		{
			set{ f_PriceGradeId=value;}
			get{return f_PriceGradeId;}
		}
		/// <summary>
		/// 票价
		/// </summary>
		public decimal F_TotalMoney
		{
			set{ f_TotalMoney=value;}
			get{return f_TotalMoney;}
		}
		/// <summary>
		/// 源结算比例
		/// </summary>
		public decimal F_SourcePercentage
		{
			set{ f_SourcePercentage=value;}
			get{return f_SourcePercentage;}
		}
		/// <summary>
		/// 代销结算比例
		/// </summary>
		public decimal F_SalePercentage
		{
			set{ f_SalePercentage=value;}
			get{return f_SalePercentage;}
		}
		/// <summary>
		/// 系统费
		/// </summary>
		public decimal F_SystemPercentage
		{
			set{ f_SystemPercentage=value;}
			get{return f_SystemPercentage;}
		}
		/// <summary>
		/// 票面值
		/// </summary>
		public int F_PrjPlayFaceCodeId
		{
			set{ f_PrjPlayFaceCodeId=value;}
			get{return f_PrjPlayFaceCodeId;}
		}
		/// <summary>
		/// 隔离区域值code
		/// </summary>
		public int F_VoiceCodeId
		{
			set{ f_VoiceCodeId=value;}
			get{return f_VoiceCodeId;}
		}
		/// <summary>
		/// 组团
		/// </summary>
		public int F_GroupCodeId
		{
			set{ f_GroupCodeId=value;}
			get{return f_GroupCodeId;}
		}
		/// <summary>
		/// 售价
		/// </summary>
		public decimal F_SaleTotalMoney
		{
			set{ f_SaleTotalMoney=value;}
			get{return f_SaleTotalMoney;}
		}
		/// <summary>
		/// 销售政策Id
		/// </summary>
		public int F_PrjPlaySalePolicyId
		{
			set{ f_PrjPlaySalePolicyId=value;}
			get{return f_PrjPlaySalePolicyId;}
		}
		/// <summary>
		/// 父级 销售政策
		/// </summary>
        public int F_PPrjPlaySalePolicyId
		{
			set{ f_PPrjPlaySalePolicyId=value;}
			get{return f_PPrjPlaySalePolicyId;}
		}
        /// <summary>
        /// 父级接口名称
        /// </summary>
        private string f_PApiUser = string.Empty;
        /// <summary>
        /// 父级接口
        /// </summary>
        public string F_PApiUser
        {
            // The setter accepts null, which replaces the string.Empty default.
            set { f_PApiUser = value; }
            get { return f_PApiUser; }
        }
		#endregion Model

        #region 程序使用
        /// <summary>
        /// 集合存储 0-insert,1update,2,delete
        /// </summary>
        public byte SaveListState
        {
            get {
                return saveListState;
            }
            set {
                saveListState = value;
            }
        }
        /// <summary>
        /// Under the save coding above, the default of 0 reads as insert until a caller changes it.
        /// </summary>
        private byte saveListState = 0;
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_PrjPlaySalePolicyItemApiTwolevel() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_PrjPlaySalePolicyItemApiTwolevel(Tb_PrjPlaySalePolicyItemApiTwolevel mMode)
        {
            // Copies every model field including F_Id, so the copy is equal to its source under
            // Equals. SaveListState is not copied and starts again at 0.
            this.f_Id = mMode.F_Id;
            this.f_CodeId = mMode.F_CodeId;
            this.f_CodeIdApi = mMode.F_CodeIdApi;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_PriceGradeId = mMode.F_PriceGradeId;
            this.f_TotalMoney = mMode.F_TotalMoney;
            this.f_SourcePercentage = mMode.F_SourcePercentage;
            this.f_SalePercentage = mMode.F_SalePercentage;
            this.f_SystemPercentage = mMode.F_SystemPercentage;
            this.f_PrjPlayFaceCodeId = mMode.F_PrjPlayFaceCodeId;
            this.f_VoiceCodeId = mMode.F_VoiceCodeId;
            this.f_GroupCodeId = mMode.F_GroupCodeId;
            this.f_SaleTotalMoney = mMode.F_SaleTotalMoney;
            this.f_PrjPlaySalePolicyId = mMode.F_PrjPlaySalePolicyId;
            this.f_PPrjPlaySalePolicyId = mMode.F_PPrjPlaySalePolicyId;
            this.f_PApiUser = mMode.F_PApiUser;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_PrjPlaySalePolicyItemApiTwolevel(Tb_PrjPlaySalePolicyItem mMode,int f_PPrjPlaySalePolicyId,string f_PApiUser)
        {
            // Builds a child entry from a one-level item. F_Id and F_PrjPlaySalePolicyId are not
            // set and stay 0, so the new object has no row identity yet.
            this.f_CodeId = mMode.F_CodeId;
            // F_CodeIdApi is set to 0 rather than taken from the source item.
            this.f_CodeIdApi = 0;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_PriceGradeId = mMode.F_PriceGradeId;
            this.f_TotalMoney = mMode.F_TotalMoney;
            this.f_SourcePercentage = mMode.F_SourcePercentage;
            this.f_SalePercentage = mMode.F_SalePercentage;
            this.f_SystemPercentage = mMode.F_SystemPercentage;
            this.f_PrjPlayFaceCodeId = mMode.F_PrjPlayFaceCodeId;
            this.f_VoiceCodeId = mMode.F_VoiceCodeId;
            this.f_GroupCodeId = mMode.F_GroupCodeId;
            this.f_SaleTotalMoney = mMode.F_SaleTotalMoney;
            // The parent policy id and API user come from the arguments, which links this entry to
            // its parent policy.
            this.f_PPrjPlaySalePolicyId = f_PPrjPlaySalePolicyId;
            this.f_PApiUser = f_PApiUser;
        }

                /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_PrjPlaySalePolicyItemApiTwolevel(int f_Id,int f_CodeId,int f_CodeIdApi,int f_PrjPlayId,byte f_PriceGradeId,decimal f_TotalMoney,decimal f_SourcePercentage,decimal f_SalePercentage,decimal f_SystemPercentage,int f_PrjPlayFaceCodeId,int f_VoiceCodeId,int f_GroupCodeId,decimal f_SaleTotalMoney,int f_PrjPlaySalePolicyId,int f_PPrjPlaySalePolicyId,string f_PApiUser)
        {
			// The argument order matches the field declaration order. Swapping two arguments of
			// the same type, such as the three decimal percentages, still compiles but stores the
			// wrong values.
			this.f_Id = f_Id;
			this.f_CodeId = f_CodeId;
			this.f_CodeIdApi = f_CodeIdApi;
			this.f_PrjPlayId = f_PrjPlayId;
			this.f_PriceGradeId = f_PriceGradeId;
			this.f_TotalMoney = f_TotalMoney;
			this.f_SourcePercentage = f_SourcePercentage;
			this.f_SalePercentage = f_SalePercentage;
			this.f_SystemPercentage = f_SystemPercentage;
			this.f_PrjPlayFaceCodeId = f_PrjPlayFaceCodeId;
			this.f_VoiceCodeId = f_VoiceCodeId;
			this.f_GroupCodeId = f_GroupCodeId;
			this.f_SaleTotalMoney = f_SaleTotalMoney;
			this.f_PrjPlaySalePolicyId = f_PrjPlaySalePolicyId;
			this.f_PPrjPlaySalePolicyId = f_PPrjPlaySalePolicyId;
			this.f_PApiUser = f_PApiUser;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_PrjPlaySalePolicyItemApiTwolevel(DataRow dr)
        {
			// Each column maps to its field, and a DBNull becomes 0 or string.Empty. The casts
			// unbox, so a column whose stored type differs, such as a bigint for F_Id, throws
			// InvalidCastException. A column missing from the row's table makes IsNull throw.
			this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
			this.f_CodeId = dr.IsNull("F_CodeId") ? 0 : (int)dr["F_CodeId"];
			this.f_CodeIdApi = dr.IsNull("F_CodeIdApi") ? 0 : (int)dr["F_CodeIdApi"];
			this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
			// A null column yields a byte 0. A non-null value must be boxed as a byte, such as a
			// tinyint column, or the unboxing cast throws.
			this.f_PriceGradeId = dr.IsNull("F_PriceGradeId") ? Convert.ToByte(0) : (byte)dr["F_PriceGradeId"];
			this.f_TotalMoney = dr.IsNull("F_TotalMoney") ? 0 : (decimal)dr["F_TotalMoney"];
			this.f_SourcePercentage = dr.IsNull("F_SourcePercentage") ? 0 : (decimal)dr["F_SourcePercentage"];
			this.f_SalePercentage = dr.IsNull("F_SalePercentage") ? 0 : (decimal)dr["F_SalePercentage"];
			this.f_SystemPercentage = dr.IsNull("F_SystemPercentage") ? 0 : (decimal)dr["F_SystemPercentage"];
			this.f_PrjPlayFaceCodeId = dr.IsNull("F_PrjPlayFaceCodeId") ? 0 : (int)dr["F_PrjPlayFaceCodeId"];
			this.f_VoiceCodeId = dr.IsNull("F_VoiceCodeId") ? 0 : (int)dr["F_VoiceCodeId"];
			this.f_GroupCodeId = dr.IsNull("F_GroupCodeId") ? 0 : (int)dr["F_GroupCodeId"];
			this.f_SaleTotalMoney = dr.IsNull("F_SaleTotalMoney") ? 0 : (decimal)dr["F_SaleTotalMoney"];
			this.f_PrjPlaySalePolicyId = dr.IsNull("F_PrjPlaySalePolicyId") ? 0 : (int)dr["F_PrjPlaySalePolicyId"];
			this.f_PPrjPlaySalePolicyId = dr.IsNull("F_PPrjPlaySalePolicyId") ? 0 : (int)dr["F_PPrjPlaySalePolicyId"];
			// A null column yields string.Empty, the same as the field's default, so F_PApiUser
			// loaded from a row is never null.
			this.f_PApiUser = dr.IsNull("F_PApiUser") ? string.Empty : (string)dr["F_PApiUser"];
        }

        #endregion
        /// <summary>
        /// The text shows only the id, for example "id:12", so objects that differ only in other
        /// fields print the same.
        /// </summary>
        public override string ToString()       {       return string.Format("id:{0}",F_Id);       }
        /// <summary>
        /// 实现接口 此方法用来比较两个对象是否相同
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(Tb_PrjPlaySalePolicyItemApiTwolevel other)
        {
            // Only F_Id is compared. Two objects with F_Id 5 but different prices are equal. Items
            // built by the item-based constructor all have F_Id 0, so they are equal to one
            // another.
            bool result = false;
            if (F_Id == other.F_Id)
            {
                result = true;
            }
            return result;
        }
        public override int GetHashCode()
        {
            // Hashes F_Id to stay consistent with Equals. A HashSet, or a Dictionary keyed on
            // these objects, therefore keeps one entry per id.
            return F_Id.GetHashCode();
        }
    }
}
