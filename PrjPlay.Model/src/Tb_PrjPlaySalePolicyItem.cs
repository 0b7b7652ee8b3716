/*
 * Holds one row of a play's sale policy: the price, commission rates and ticket-style codes for
 * one price grade, plus a SaveListState flag that a later save step reads to decide whether the
 * row is new, edited or deleted. Instances come from four sources: the parameterless constructor,
 * a copy of another item, positional constructors that fill more fields in turn, or a DataRow
 * whose column names match the fields. Identity rests on F_Id alone. Equals and GetHashCode both
 * use it, so hash-based collections treat items with the same key as one.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 场次销售策略子表。
    /// </summary>
    [Serializable]
    public class Tb_PrjPlaySalePolicyItem : IEquatable<Tb_PrjPlaySalePolicyItem>
    {
        #region 字段定义
        /// <summary>
        /// Has no setter, so only the positional, copy or DataRow constructors can set the key; an
        /// item built with the parameterless constructor keeps 0.
        /// </summary>
        private int f_Id;
        /// <summary>
        /// 主键。
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }

        private int f_CodeId;
        /// <summary>
        /// 等级价格分组id。
        /// </summary>
        public int F_CodeId
        {
            get { return f_CodeId; }
            set { f_CodeId = value; }
        }

        private int f_PrjPlayId;
        /// <summary>
        /// 场次外键。
        /// </summary>
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        /// <summary>
        /// A byte, so price grade ids range from 0 to 255; the DataRow constructor's (byte) cast
        /// needs the column value to be a byte.
        /// </summary>
        private byte f_PriceGradeId;
        /// <summary>
        /// 等级价格外键。
        /// </summary>
        public byte F_PriceGradeId
        {
            get { return f_PriceGradeId; }
            set { f_PriceGradeId = value; }
        }

        private decimal f_TotalMoney;
        /// <summary>
        /// 价格。
        /// </summary>
        public decimal F_TotalMoney
        {
            get { return f_TotalMoney; }
            set { f_TotalMoney = value; }
        }

        private decimal f_SourcePercentage;
        /// <summary>
        /// 客户提成折扣。
        /// </summary>
        public decimal F_SourcePercentage
        {
            get { return f_SourcePercentage; }
            set { f_SourcePercentage = value; }
        }

        private decimal f_SalePercentage;
        /// <summary>
        /// 销售员提成折扣。
        /// </summary>
        public decimal F_SalePercentage
        {
            get { return f_SalePercentage; }
            set { f_SalePercentage = value; }
        }

        private decimal f_SystemPercentage;
        /// <summary>
        /// 票面面值备用字段。
        /// </summary>
        public decimal F_SystemPercentage
        {
            get { return f_SystemPercentage; }
            set { f_SystemPercentage = value; }
        }

        private int f_PrjPlayFaceCodeId;
        /// <summary>
        /// 当前售卖的电子票风格。
        /// </summary>
        public int F_PrjPlayFaceCodeId
        {
            get { return f_PrjPlayFaceCodeId; }
            set { f_PrjPlayFaceCodeId = value; }
        }

        /// <summary>
        /// Starts at 1, so an item from the parameterless constructor reports 1. The DataRow
        /// constructor writes 0 for a null column, and the positional constructors overwrite it
        /// with their argument.
        /// </summary>
        private int f_VoiceCodeId=1;
        /// <summary>
        /// 当前售卖票类型
        /// </summary>
        public int F_VoiceCodeId
        {
            get { return f_VoiceCodeId; }
            set { f_VoiceCodeId = value; }
        }

        /// <summary>
        /// The ten-argument constructor does not set this, so it stays 0 there.
        /// </summary>
        private int f_GroupCodeId;
        /// <summary>
        /// 当前售卖的预约编码。
        /// </summary>
        public int F_GroupCodeId
        {
            get { return f_GroupCodeId; }
            set { f_GroupCodeId = value; }
        }

        /// <summary>
        /// Only the copy, twelve-argument and DataRow constructors fill this; the ten- and
        /// eleven-argument constructors leave it at 0.
        /// </summary>
        private decimal f_SaleTotalMoney;
        /// <summary>
        /// 销售折扣价。
        /// </summary>
        public decimal F_SaleTotalMoney
        {
            get { return f_SaleTotalMoney; }
            set { f_SaleTotalMoney = value; }
        }


        /// <summary>
        /// No constructor sets this, the copy constructor included, so every new item starts at 0
        /// (none of 1, 2, 3) until the caller marks it.
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// 保存列表提交数据库状态 取值 1：新建;2:编辑;3:删除。
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion 字段定义

        #region 构造函数
        /// <summary>
        /// Leaves every numeric field at 0 except F_VoiceCodeId, which keeps its initial 1.
        /// </summary>
        public Tb_PrjPlaySalePolicyItem()
        {
        }

        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_PrjPlaySalePolicyItem(Tb_PrjPlaySalePolicyItem mMode)
        {
            // Copies every field except saveListState, so the copy starts with SaveListState 0;
            // mMode must be non-null because its properties are read directly.
            this.f_Id = mMode.F_Id;
            this.f_CodeId = mMode.F_CodeId;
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
        }

        /// <summary>
        /// 按字段顺序进行初始化的构造函数。
        /// </summary>
        public Tb_PrjPlaySalePolicyItem(int f_Id, int f_CodeId, int f_PrjPlayId, byte f_PriceGradeId, decimal f_TotalMoney, decimal f_SourcePercentage, decimal f_SalePercentage, decimal f_SystemPercentage, int f_PrjPlayFaceCodeId, int f_VoiceCodeId, int f_GroupCodeId)
        {
            // Fills the first eleven fields in declaration order; f_SaleTotalMoney stays 0.
            this.f_Id = f_Id;
            this.f_CodeId = f_CodeId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PriceGradeId = f_PriceGradeId;
            this.f_TotalMoney = f_TotalMoney;
            this.f_SourcePercentage = f_SourcePercentage;
            this.f_SalePercentage = f_SalePercentage;
            this.f_SystemPercentage = f_SystemPercentage;
            this.f_PrjPlayFaceCodeId = f_PrjPlayFaceCodeId;
            this.f_VoiceCodeId = f_VoiceCodeId;
            this.f_GroupCodeId = f_GroupCodeId;
        }


        /// <summary>
        /// 按字段顺序进行初始化的构造函数。
        /// </summary>
        public Tb_PrjPlaySalePolicyItem(int f_Id, int f_CodeId, int f_PrjPlayId, byte f_PriceGradeId, decimal f_TotalMoney, decimal f_SourcePercentage, decimal f_SalePercentage, decimal f_SystemPercentage, int f_PrjPlayFaceCodeId, int f_VoiceCodeId)
        {
            // Same as the eleven-argument form without the group code: f_GroupCodeId and
            // f_SaleTotalMoney both stay 0.
            this.f_Id = f_Id;
            this.f_CodeId = f_CodeId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PriceGradeId = f_PriceGradeId;
            this.f_TotalMoney = f_TotalMoney;
            this.f_SourcePercentage = f_SourcePercentage;
            this.f_SalePercentage = f_SalePercentage;
            this.f_SystemPercentage = f_SystemPercentage;
            this.f_PrjPlayFaceCodeId = f_PrjPlayFaceCodeId;
            this.f_VoiceCodeId = f_VoiceCodeId;
        }
        /// <summary>
        /// 按字段顺序进行初始化的构造函数。
        /// </summary>
        public Tb_PrjPlaySalePolicyItem(int f_Id, int f_CodeId, int f_PrjPlayId, byte f_PriceGradeId, decimal f_TotalMoney, decimal f_SourcePercentage, decimal f_SalePercentage, decimal f_SystemPercentage, int f_PrjPlayFaceCodeId, int f_VoiceCodeId, int f_GroupCodeId,decimal f_SaleTotalMoney)
        {
            // The only positional constructor that sets every field except saveListState.
            this.f_Id = f_Id;
            this.f_CodeId = f_CodeId;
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
        }
        /// <summary>
        /// 根据DataRow对象初始化的构造函数。
        /// </summary>
        public Tb_PrjPlaySalePolicyItem(DataRow dr)
        {
            // Each column must exist in dr's table, and a non-null value must have exactly the
            // cast's CLR type (int, byte or decimal) because unboxing does not convert. A null
            // column maps to 0, including F_VoiceCodeId, which otherwise defaults to 1.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_CodeId = dr.IsNull("F_CodeId") ? 0 : (int)dr["F_CodeId"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.f_PriceGradeId = dr.IsNull("F_PriceGradeId") ? Convert.ToByte(0) : (byte)dr["F_PriceGradeId"];
            this.f_TotalMoney = dr.IsNull("F_TotalMoney") ? (decimal)0 : (decimal)dr["F_TotalMoney"];
            this.f_SourcePercentage = dr.IsNull("F_SourcePercentage") ? (decimal)0 : (decimal)dr["F_SourcePercentage"];
            this.f_SalePercentage = dr.IsNull("F_SalePercentage") ? (decimal)0 : (decimal)dr["F_SalePercentage"];
            this.f_SystemPercentage = dr.IsNull("F_SystemPercentage") ? (decimal)0 : (decimal)dr["F_SystemPercentage"];
            this.f_PrjPlayFaceCodeId = dr.IsNull("F_PrjPlayFaceCodeId") ? 0 : (int)dr["F_PrjPlayFaceCodeId"];
            this.f_VoiceCodeId = dr.IsNull("F_VoiceCodeId") ? 0 : (int)dr["F_VoiceCodeId"];
            this.f_GroupCodeId = dr.IsNull("F_GroupCodeId") ? 0 : (int)dr["F_GroupCodeId"];
            this.f_SaleTotalMoney = dr.IsNull("F_SaleTotalMoney") ? (decimal)0 : (decimal)dr["F_SaleTotalMoney"];
        }
        #endregion 构造函数

        public override string ToString()
        {
            // Shows only the key; for example, an item with F_Id 12 prints "id:12".
            return string.Format("id:{0}", this.F_Id);
        }

        #region IEquatable<Tb_PrjPlaySalePolicyItem> 成员

        public bool Equals(Tb_PrjPlaySalePolicyItem other)
        {
            // Compares F_Id only, so two unsaved items that both have F_Id 0 count as equal even
            // when their prices differ; other must be non-null because its F_Id is read directly.
            bool isEqual = false;
            if (this.F_Id == other.F_Id)
                isEqual = true;
            return isEqual;
        }

        #endregion

        #region 重写GetHashCode方法
        public override int GetHashCode()
        {
            // Hashes the same single field that Equals compares, so items that Equals calls equal
            // always share a hash code.
            return this.f_Id.GetHashCode();
        }
        #endregion 重写GetHashCode方法
    }
}
