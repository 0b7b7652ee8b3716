using System;
using System.Data;

namespace Web.PrjPlay.Model
{
    /// <summary>
    /// 网络渠道预售计划销售政策明细：PrjPlay.Model.Tb_PrjPlaySalePolicyItem 的列，加网站价格（F_WebPrice、F_WebPriceId）与网站项目/场次（F_WebProjectId、F_WebPrjPlayId）。
    /// </summary>
    [Serializable]
    public class Tb_PrjPlaySalePolicyItem
    {
        #region 字段
        private int f_Id;
        private int f_CodeId;
        private int f_PrjPlayId;
        private byte f_PriceGradeId;
        private decimal f_TotalMoney;
        private decimal f_SourcePercentage;
        private decimal f_SalePercentage;
        private decimal f_SystemPercentage;
        private int f_PrjPlayFaceCodeId;
        private int f_VoiceCodeId;
        private int f_GroupCodeId;
        private decimal f_SaleTotalMoney;
        private decimal f_WebPrice;
        private int f_WebPriceId;
        private int f_WebProjectId;
        private int f_WebPrjPlayId;
        /// <summary>
        /// Neither the copying constructor nor the DataRow constructor sets this, so every new
        /// instance keeps 0 until a caller assigns it.
        /// </summary>
        private byte saveListState = 0;
        #endregion

        #region 构造
        public Tb_PrjPlaySalePolicyItem()
        {
        }

        /// <summary>
        /// Copies every column value from mMode but not SaveListState, so the copy always starts at
        /// 0 (no change) whatever state the source held. A null mMode throws
        /// NullReferenceException.
        /// </summary>
        public Tb_PrjPlaySalePolicyItem(Tb_PrjPlaySalePolicyItem mMode)
        {
            f_Id = mMode.F_Id;
            f_CodeId = mMode.F_CodeId;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_PriceGradeId = mMode.F_PriceGradeId;
            f_TotalMoney = mMode.F_TotalMoney;
            f_SourcePercentage = mMode.F_SourcePercentage;
            f_SalePercentage = mMode.F_SalePercentage;
            f_SystemPercentage = mMode.F_SystemPercentage;
            f_PrjPlayFaceCodeId = mMode.F_PrjPlayFaceCodeId;
            f_VoiceCodeId = mMode.F_VoiceCodeId;
            f_GroupCodeId = mMode.F_GroupCodeId;
            f_SaleTotalMoney = mMode.F_SaleTotalMoney;
            f_WebPrice = mMode.F_WebPrice;
            f_WebPriceId = mMode.F_WebPriceId;
            f_WebProjectId = mMode.F_WebProjectId;
            f_WebPrjPlayId = mMode.F_WebPrjPlayId;
        }

        /// <summary>
        /// Each column is read with an unboxing cast, so the DataTable column type must match
        /// exactly (Int32, Byte or Decimal) or the cast throws InvalidCastException. A column
        /// absent from the row's table throws ArgumentException. DBNull becomes 0, so a null column
        /// and a stored 0 cannot be told apart afterwards.
        /// </summary>
        public Tb_PrjPlaySalePolicyItem(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_CodeId = dr.IsNull("F_CodeId") ? 0 : (int)dr["F_CodeId"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            // The column must come back as System.Byte. An Int32 column holding, say, 2 still
            // fails the cast, because unboxing does not convert between numeric types.
            f_PriceGradeId = dr.IsNull("F_PriceGradeId") ? Convert.ToByte(0) : (byte)dr["F_PriceGradeId"];
            // Null money and percentage columns load as 0M, so sums over loaded rows count them as
            // zero rather than skipping them.
            f_TotalMoney = dr.IsNull("F_TotalMoney") ? 0M : (decimal)dr["F_TotalMoney"];
            f_SourcePercentage = dr.IsNull("F_SourcePercentage") ? 0M : (decimal)dr["F_SourcePercentage"];
            f_SalePercentage = dr.IsNull("F_SalePercentage") ? 0M : (decimal)dr["F_SalePercentage"];
            f_SystemPercentage = dr.IsNull("F_SystemPercentage") ? 0M : (decimal)dr["F_SystemPercentage"];
            f_PrjPlayFaceCodeId = dr.IsNull("F_PrjPlayFaceCodeId") ? 0 : (int)dr["F_PrjPlayFaceCodeId"];
            f_VoiceCodeId = dr.IsNull("F_VoiceCodeId") ? 0 : (int)dr["F_VoiceCodeId"];
            f_GroupCodeId = dr.IsNull("F_GroupCodeId") ? 0 : (int)dr["F_GroupCodeId"];
            f_SaleTotalMoney = dr.IsNull("F_SaleTotalMoney") ? 0M : (decimal)dr["F_SaleTotalMoney"];
            f_WebPrice = dr.IsNull("F_WebPrice") ? 0M : (decimal)dr["F_WebPrice"];
            f_WebPriceId = dr.IsNull("F_WebPriceId") ? 0 : (int)dr["F_WebPriceId"];
            f_WebProjectId = dr.IsNull("F_WebProjectId") ? 0 : (int)dr["F_WebProjectId"];
            f_WebPrjPlayId = dr.IsNull("F_WebPrjPlayId") ? 0 : (int)dr["F_WebPrjPlayId"];
        }
        #endregion

        #region 属性
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }

        public int F_CodeId
        {
            get { return f_CodeId; }
            set { f_CodeId = value; }
        }

        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        public byte F_PriceGradeId
        {
            get { return f_PriceGradeId; }
            set { f_PriceGradeId = value; }
        }

        public decimal F_TotalMoney
        {
            get { return f_TotalMoney; }
            set { f_TotalMoney = value; }
        }

        public decimal F_SourcePercentage
        {
            get { return f_SourcePercentage; }
            set { f_SourcePercentage = value; }
        }

        public decimal F_SalePercentage
        {
            get { return f_SalePercentage; }
            set { f_SalePercentage = value; }
        }

        public decimal F_SystemPercentage
        {
            get { return f_SystemPercentage; }
            set { f_SystemPercentage = value; }
        }

        public int F_PrjPlayFaceCodeId
        {
            get { return f_PrjPlayFaceCodeId; }
            set { f_PrjPlayFaceCodeId = value; }
        }

        public int F_VoiceCodeId
        {
            get { return f_VoiceCodeId; }
            set { f_VoiceCodeId = value; }
        }

        public int F_GroupCodeId
        {
            get { return f_GroupCodeId; }
            set { f_GroupCodeId = value; }
        }

        public decimal F_SaleTotalMoney
        {
            get { return f_SaleTotalMoney; }
            set { f_SaleTotalMoney = value; }
        }

        public decimal F_WebPrice
        {
            get { return f_WebPrice; }
            set { f_WebPrice = value; }
        }

        public int F_WebPriceId
        {
            get { return f_WebPriceId; }
            set { f_WebPriceId = value; }
        }

        public int F_WebProjectId
        {
            get { return f_WebProjectId; }
            set { f_WebProjectId = value; }
        }

        public int F_WebPrjPlayId
        {
            get { return f_WebPrjPlayId; }
            set { f_WebPrjPlayId = value; }
        }

        /// <summary>
        /// 更改数据状态 0-无更改，1-添加，2-修改，3-删除
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion
    }
}
