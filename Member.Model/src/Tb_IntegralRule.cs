/*
 * Holds one points rule in memory: the consumption type it applies to, a condition with start and
 * end values, a formula with one integer parameter, a sort order, the author, the creation date,
 * the organisation and the source. A rule can be built empty, copied from another rule, filled
 * from fifteen explicit values, or read from a DataRow whose column names match the properties.
 * Null columns fall back to 0, empty string, DateTime.Now or byte 0, which are the same values the
 * field initializers give. Only a constructor can set F_Id, and SaveListState is kept apart from
 * the row mapping.
 */
using System;
using System.Data;

namespace Member.Model
{
    /// <summary>
    /// Serializable covers every private field, saveListState included; they are all ints, strings,
    /// one DateTime and bytes.
    /// </summary>
    [Serializable]
	public class Tb_IntegralRule
	{
        /// <summary>
        /// The field initializers apply: F_Id is 0, strings are empty, and F_CreateDate is the
        /// moment of construction.
        /// </summary>
        public Tb_IntegralRule() { }
        /// <summary>
        /// Copies fifteen values through the public getters. saveListState is skipped and starts at
        /// 0, and a null mMode throws NullReferenceException.
        /// </summary>
        public Tb_IntegralRule(Tb_IntegralRule mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_TypeID = mMode.F_TypeID;
            this.f_TypeName = mMode.F_TypeName;
            this.f_ConditionID = mMode.F_ConditionID;
            this.f_ConditionName = mMode.F_ConditionName;
            this.f_Start = mMode.F_Start;
            this.f_End = mMode.F_End;
            this.f_FormulaId = mMode.F_FormulaId;
            this.f_FormulaName = mMode.F_FormulaName;
            this.f_FormulaParamenter = mMode.F_FormulaParamenter;
            this.f_OrderID = mMode.F_OrderID;
            this.f_AuthorId = mMode.F_AuthorId;
            this.f_CreateDate = mMode.F_CreateDate;
            this.f_OrganId = mMode.F_OrganId;
            this.f_Source = mMode.F_Source;
        }
        /// <summary>
        /// There is no validation here: a start value greater than the end value, or null strings,
        /// are stored as given. Only the DataRow constructor maps nulls to empty strings.
        /// </summary>
        public Tb_IntegralRule(int f_Id,int f_TypeID,string f_TypeName,int f_ConditionID,string f_ConditionName,string f_Start,string f_End,int f_FormulaId,string f_FormulaName,int f_FormulaParamenter,int f_OrderID,string f_AuthorId,DateTime f_CreateDate,int f_OrganId,byte f_Source )
        {
            this.f_Id = f_Id;
            this.f_TypeID = f_TypeID;
            this.f_TypeName = f_TypeName;
            this.f_ConditionID = f_ConditionID;
            this.f_ConditionName = f_ConditionName;
            this.f_Start = f_Start;
            this.f_End = f_End;
            this.f_FormulaId = f_FormulaId;
            this.f_FormulaName = f_FormulaName;
            this.f_FormulaParamenter = f_FormulaParamenter;
            this.f_OrderID = f_OrderID;
            this.f_AuthorId = f_AuthorId;
            this.f_CreateDate = f_CreateDate;
            this.f_OrganId = f_OrganId;
            this.f_Source = f_Source;
        }
        /// <summary>
        /// Reads each column by name and casts it directly. The table must contain every listed
        /// column, or DataRow.IsNull throws ArgumentException, and each column must hold exactly
        /// the Int32, String, DateTime or Byte that its cast expects.
        /// </summary>
        public Tb_IntegralRule(DataRow dr)
        {
				this.f_Id = dr.IsNull("F_Id") ? 0 : (int) dr["F_Id"];
				this.f_TypeID = dr.IsNull("F_TypeID") ? 0 : (int) dr["F_TypeID"];
				this.f_TypeName = dr.IsNull("F_TypeName") ? string.Empty : (string) dr["F_TypeName"];
				this.f_ConditionID = dr.IsNull("F_ConditionID") ? 0 : (int) dr["F_ConditionID"];
				this.f_ConditionName = dr.IsNull("F_ConditionName") ? string.Empty : (string) dr["F_ConditionName"];
				// Both bounds are read as strings, so a numeric column throws
				// InvalidCastException, and a null bound becomes an empty string rather than 0.
				this.f_Start = dr.IsNull("F_Start") ? string.Empty : (string) dr["F_Start"];
				this.f_End = dr.IsNull("F_End") ? string.Empty : (string) dr["F_End"];
				this.f_FormulaId = dr.IsNull("F_FormulaId") ? 0 : (int) dr["F_FormulaId"];
				this.f_FormulaName = dr.IsNull("F_FormulaName") ? string.Empty : (string) dr["F_FormulaName"];
				// The formula parameter comes from a single Int32 column; null becomes 0.
				this.f_FormulaParamenter = dr.IsNull("F_FormulaParamenter") ? 0 : (int) dr["F_FormulaParamenter"];
				this.f_OrderID = dr.IsNull("F_OrderID") ? 0 : (int) dr["F_OrderID"];
				this.f_AuthorId = dr.IsNull("F_AuthorId") ? string.Empty : (string) dr["F_AuthorId"];
				this.f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime) dr["F_CreateDate"];
				this.f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int) dr["F_OrganId"];
				// Convert.ToByte(0) keeps both branches byte; the column must also hold a byte.
				this.f_Source = dr.IsNull("F_Source") ? Convert.ToByte(0) : (byte) dr["F_Source"];
        }
        
        #region Model
            
            /// <summary>
            /// Has no initializer and no setter, so it stays 0 unless a constructor assigns it.
            /// </summary>
            private int f_Id;
            private int f_TypeID = 0;
            private string f_TypeName = string.Empty;
            private int f_ConditionID = 0;
            private string f_ConditionName = string.Empty;
            /// <summary>
            /// The bounds are kept as text. Nothing in this class parses them or checks their
            /// order, and compared as strings "10" sorts before "9".
            /// </summary>
            private string f_Start = string.Empty;
            private string f_End = string.Empty;
            private int f_FormulaId = 0;
            private string f_FormulaName = string.Empty;
            private int f_FormulaParamenter = 0;
            private int f_OrderID = 0;
            private string f_AuthorId = string.Empty;
            /// <summary>
            /// Evaluated at construction, so a new rule's creation date is the moment the rule was
            /// built.
            /// </summary>
            private DateTime f_CreateDate = DateTime.Now;
            private int f_OrganId = 0;
            private byte f_Source = 0;
            private byte saveListState = 0;
        
        /// <summary>
        /// 自动编号
        /// </summary>
        public int F_Id
        {
            // There is no setter; the id comes only from a constructor.
            get
            {
                return f_Id;
            }
        }
        /// <summary>
        /// 消费类型Id
        /// </summary>
        public int F_TypeID
        {
            get
            {
                return f_TypeID;
            }
            set
            {
                this.f_TypeID = value;
            }
        }
        /// <summary>
        /// 消费类型名称
        /// </summary>
        public string F_TypeName
        {
            get
            {
                return f_TypeName;
            }
            set
            {
                this.f_TypeName = value;
            }
        }
        /// <summary>
        /// 计算积分条件类型
        /// </summary>
        public int F_ConditionID
        {
            get
            {
                return f_ConditionID;
            }
            set
            {
                this.f_ConditionID = value;
            }
        }
        /// <summary>
        /// 计算积分条件类型名称
        /// </summary>
        public string F_ConditionName
        {
            get
            {
                return f_ConditionName;
            }
            set
            {
                this.f_ConditionName = value;
            }
        }
        /// <summary>
        /// 开始值
        /// </summary>
        public string F_Start
        {
            get
            {
                return f_Start;
            }
            set
            {
                this.f_Start = value;
            }
        }
        /// <summary>
        /// 结束值
        /// </summary>
        public string F_End
        {
            get
            {
                return f_End;
            }
            set
            {
                this.f_End = value;
            }
        }
        /// <summary>
        /// 计算公式
        /// </summary>
        public int F_FormulaId
        {
            get
            {
                return f_FormulaId;
            }
            set
            {
                this.f_FormulaId = value;
            }
        }
        /// <summary>
        /// 计算公式名称
        /// </summary>
        public string F_FormulaName
        {
            get
            {
                return f_FormulaName;
            }
            set
            {
                this.f_FormulaName = value;
            }
        }
        /// <summary>
        /// 公式参数
        /// </summary>
        public int F_FormulaParamenter
        {
            get
            {
                return f_FormulaParamenter;
            }
            // Stored as given, with no range check.
            set
            {
                this.f_FormulaParamenter = value;
            }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int F_OrderID
        {
            get
            {
                return f_OrderID;
            }
            // The sort key is stored as given; this class does nothing to stop two rules having
            // the same value.
            set
            {
                this.f_OrderID = value;
            }
        }
        /// <summary>
        /// 添加人ID
        /// </summary>
        public string F_AuthorId
        {
            get
            {
                return f_AuthorId;
            }
            set
            {
                this.f_AuthorId = value;
            }
        }
        /// <summary>
        /// 添加日期
        /// </summary>
        public DateTime F_CreateDate
        {
            get
            {
                return f_CreateDate;
            }
            set
            {
                this.f_CreateDate = value;
            }
        }
        /// <summary>
        /// 所属机构
        /// </summary>
        public int F_OrganId
        {
            get
            {
                return f_OrganId;
            }
            set
            {
                this.f_OrganId = value;
            }
        }
        /// <summary>
        /// 栏目来源
        /// </summary>
        public byte F_Source
        {
            get
            {
                return f_Source;
            }
            set
            {
                this.f_Source = value;
            }
        }
        /// <summary>
        /// A plain state byte outside the row mapping: neither the DataRow constructor nor the copy
        /// constructor sets it, and it defaults to 0.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { this.saveListState = value; }
        }
        #endregion
	}
}
