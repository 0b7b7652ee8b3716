/*
 * Wraps a price record (Tb_PrjPlayPrice) with two extra counters and two derived, read-only values
 * used for display. It can be filled by copying an existing price object field by field, or by
 * reading a DataRow in which NULL columns become 0, empty strings or the current time.
 * UpdateLastCount subtracts the used counter from the advance counter on every read. PriceFullName
 * builds a label from the price, the name or description, and the VIP mark.
 */
using System;
using PrjPlay.Model;

namespace PrjPlay.Client.Engine
{
    public class Tb_PrjPlayPrice_Dto : Tb_PrjPlayPrice
    {
        /// <summary>
        /// Backing fields for F_UpdateAdvanceCount and F_UpdateUsedCount; the difference between
        /// them is UpdateLastCount.
        /// </summary>
        private int f_UpdateAdvanceCount = 0;
        private int f_UpdateUsedCount = 0;

        //------------------------------------------------------------
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mMode">Tb_PrjPlayPrice</param>
        public Tb_PrjPlayPrice_Dto(Tb_PrjPlayPrice mMode)
        {
            // Copies each base-class field from the given record. The two counters are not copied
            // and keep their initial 0. mMode must be non-null, since its fields are read straight
            // away.
            this.F_Id = mMode.F_Id;
            this.F_PrjPlayId = mMode.F_PrjPlayId;
            this.F_PriceGradeId = mMode.F_PriceGradeId;
            this.F_PurchasePrice = mMode.F_PurchasePrice;
            this.F_AgentPrice = mMode.F_AgentPrice;
            this.F_RetailPrice = mMode.F_RetailPrice;
            this.F_Price = mMode.F_Price;
            this.F_VipMark = mMode.F_VipMark;
            this.F_Desc = mMode.F_Desc;
            this.F_EditStateId = mMode.F_EditStateId;
            this.F_EditMan = mMode.F_EditMan;
            this.F_EditTime = mMode.F_EditTime;
            this.F_FeeInfo = mMode.F_FeeInfo;
            this.F_FeeInclude = mMode.F_FeeInclude;
            this.F_FeeExclude = mMode.F_FeeExclude;
            this.F_FaceDesc1 = mMode.F_FaceDesc1;
            this.F_FaceDesc3 = mMode.F_FaceDesc3;
            this.F_FaceDesc2 = mMode.F_FaceDesc2;
            this.F_FaceDesc4 = mMode.F_FaceDesc4;
            this.F_CheckAllowCount = mMode.F_CheckAllowCount;
            this.F_CheckSingleEquipmentCount = mMode.F_CheckSingleEquipmentCount;
            this.F_Name = mMode.F_Name;
            this.F_PrjPlayFaceCodeId = mMode.F_PrjPlayFaceCodeId;
            this.F_OrderId = mMode.F_OrderId;
            this.F_DefaultLicUser = mMode.F_DefaultLicUser;
            this.F_OtherSystemApiUser = mMode.F_OtherSystemApiUser;
            this.F_OtherProjectCode = mMode.F_OtherProjectCode;
            this.F_PayApiId = mMode.F_PayApiId;
            this.F_IsOrderCheck = mMode.F_IsOrderCheck;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dr">System.Data.DataRow</param>
        public Tb_PrjPlayPrice_Dto(System.Data.DataRow dr)
        {
            // Reset to 0 before the row is read; the last two assignments in this constructor
            // overwrite both, through their properties, with the row's values.
            this.f_UpdateAdvanceCount = 0;
            this.f_UpdateUsedCount = 0;

            // Every column named below must exist in the row's table, or IsNull throws. A non-NULL
            // value must already have the exact CLR type of its cast (int, byte, decimal, string,
            // DateTime), because an unboxing cast does not convert; for example, a long in F_Id
            // throws InvalidCastException.
            this.F_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.F_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.F_PriceGradeId = dr.IsNull("F_PriceGradeId") ? Convert.ToByte(0) : (byte)dr["F_PriceGradeId"];
            this.F_PurchasePrice = dr.IsNull("F_PurchasePrice") ? 0 : (decimal)dr["F_PurchasePrice"];
            this.F_AgentPrice = dr.IsNull("F_AgentPrice") ? 0 : (decimal)dr["F_AgentPrice"];
            this.F_RetailPrice = dr.IsNull("F_RetailPrice") ? 0 : (decimal)dr["F_RetailPrice"];
            this.F_Price = dr.IsNull("F_Price") ? 0 : (decimal)dr["F_Price"];
            this.F_VipMark = dr.IsNull("F_VipMark") ? string.Empty : (string)dr["F_VipMark"];
            this.F_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            this.F_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.F_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            // A NULL edit time becomes the moment this object is built, not a stored value.
            this.F_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            this.F_FeeInfo = dr.IsNull("F_FeeInfo") ? string.Empty : (string)dr["F_FeeInfo"];
            this.F_FeeInclude = dr.IsNull("F_FeeInclude") ? string.Empty : (string)dr["F_FeeInclude"];
            this.F_FeeExclude = dr.IsNull("F_FeeExclude") ? string.Empty : (string)dr["F_FeeExclude"];
            this.F_FaceDesc1 = dr.IsNull("F_FaceDesc1") ? string.Empty : (string)dr["F_FaceDesc1"];
            this.F_FaceDesc2 = dr.IsNull("F_FaceDesc2") ? string.Empty : (string)dr["F_FaceDesc2"];
            this.F_FaceDesc3 = dr.IsNull("F_FaceDesc3") ? string.Empty : (string)dr["F_FaceDesc3"];
            this.F_FaceDesc4 = dr.IsNull("F_FaceDesc4") ? string.Empty : (string)dr["F_FaceDesc4"];
            this.F_CheckAllowCount = dr.IsNull("F_CheckAllowCount") ? Convert.ToInt32(0) : (int)dr["F_CheckAllowCount"];
            this.F_CheckSingleEquipmentCount = dr.IsNull("F_CheckSingleEquipmentCount") ? Convert.ToInt32(0) : (int)dr["F_CheckSingleEquipmentCount"];
            this.F_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            this.F_PrjPlayFaceCodeId = dr.IsNull("F_PrjPlayFaceCodeId") ? Convert.ToInt32(0) : (int)dr["F_PrjPlayFaceCodeId"];
            this.F_OrderId = dr.IsNull("F_OrderId") ? Convert.ToInt32(0) : (int)dr["F_OrderId"];
            this.F_DefaultLicUser = dr.IsNull("F_DefaultLicUser") ? string.Empty : (string)dr["F_DefaultLicUser"];
            this.F_OtherSystemApiUser = dr.IsNull("F_OtherSystemApiUser") ? string.Empty : (string)dr["F_OtherSystemApiUser"];
            this.F_OtherProjectCode = dr.IsNull("F_OtherProjectCode") ? string.Empty : (string)dr["F_OtherProjectCode"];
            this.F_PayApiId = dr.IsNull("F_PayApiId") ? Convert.ToInt32(0) : (int)dr["F_PayApiId"];
            this.F_IsOrderCheck = dr.IsNull("F_IsOrderCheck") ? 0 : (int)dr["F_IsOrderCheck"];
            // Both counter columns are required like the rest; they are set through the properties
            // rather than the backing fields.
            this.F_UpdateAdvanceCount = dr.IsNull("F_UpdateAdvanceCount") ? Convert.ToInt32(0) : (int)dr["F_UpdateAdvanceCount"];
            this.F_UpdateUsedCount = dr.IsNull("F_UpdateUsedCount") ? Convert.ToInt32(0) : (int)dr["F_UpdateUsedCount"];
        }
        #endregion
        //------------------------------------------------------------

        /// <summary>
        /// 通路中後台最大值轉換
        /// </summary>
        public int F_UpdateAdvanceCount
        {
            get { return this.f_UpdateAdvanceCount; }
            set
            {
                // Returns early when the value is unchanged; otherwise it just stores it, so the
                // check has no other effect.
                if (this.f_UpdateAdvanceCount == value) return;
                this.f_UpdateAdvanceCount = value;
            }
        }

        /// <summary>
        /// 通路中後台往後推的余票
        /// </summary>
        public int F_UpdateUsedCount
        {
            get { return this.f_UpdateUsedCount; }
            set
            {
                if (this.f_UpdateUsedCount == value) return;
                this.f_UpdateUsedCount = value;
            }
        }

        /// <summary>
        /// 該時段余票數量
        /// </summary>
        public int UpdateLastCount
        {
            // Computed on each read: 50 advanced and 12 used gives 38. It is negative when used
            // exceeds advanced, and nothing here limits it.
            get { return this.f_UpdateAdvanceCount - this.f_UpdateUsedCount; }
        }

        /// <summary>
        /// 補滿占位的全名
        /// </summary>
        public string PriceFullName
        {
            get
            {
                string fullName = "";
                // F_Name, F_Desc and F_VipMark must be non-null here. The DataRow constructor
                // guarantees that; the copy constructor does so only if the source did.
                string smallName = this.F_Name.Trim();
                if (smallName.Length == 0)
                {
                    smallName = this.F_Desc.Trim();
                }
                // Compares against the untrimmed mark, so a short name equal to it is not doubled:
                // an empty name and description with an empty mark stay "", and description "VIP"
                // with mark "VIP" stays "VIP". Otherwise the trimmed mark is appended, so name
                // "Adult" with mark "VIP" gives "AdultVIP".
                if (smallName != this.F_VipMark)
                { 
                    smallName += this.F_VipMark.Trim();
                }
                if (smallName.Length > 0)
                {
                    // The #.# format keeps at most one decimal and drops trailing zeros, with 元 as
                    // a literal suffix. 350 gives "350元[AdultVIP]" and 350.55 gives
                    // "350.6元[AdultVIP]"; a price of 0 prints no digits, leaving just "元".
                    fullName = string.Format("{0:#.#元}[{1}]", this.F_Price, smallName);
                }
                else
                {
                    // With no name, description or mark, the label is the price alone, for example
                    // "120元".
                    fullName = string.Format("{0:#.#元}", this.F_Price);
                }

                return fullName;
            }
        }
    }
}
