/*
 * Supplies fixed @-prefixed SQL parameter names for forty-eight columns of a two-level sale-policy
 * record. Each read-only property returns a literal built from its own name by dropping the
 * trailing _N and adding @. The N values run 0 to 47 in declaration order, so the property list
 * also gives a column order. The class keeps no fields, so the names never differ between
 * instances.
 */
namespace PrjPlay.Model.Parameter
{
    public class Tb_PrjPlaySalePolicyApiTwolevelParameter
    {
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }

        public string F_Name_1
        {
            get { return "@F_Name"; }
        }

        public string F_CodeId_2
        {
            get { return "@F_CodeId"; }
        }

        public string F_CodeIdApi_3
        {
            get { return "@F_CodeIdApi"; }
        }

        public string F_PrjPlayId_4
        {
            get { return "@F_PrjPlayId"; }
        }

        public string F_Count_5
        {
            get { return "@F_Count"; }
        }

        public string F_StartDate_6
        {
            get { return "@F_StartDate"; }
        }

        public string F_EndDate_7
        {
            get { return "@F_EndDate"; }
        }

        public string F_FaceMark_8
        {
            get { return "@F_FaceMark"; }
        }

        public string F_IsMix_9
        {
            get { return "@F_IsMix"; }
        }

        public string F_PrintMarkId_10
        {
            get { return "@F_PrintMarkId"; }
        }

        public string F_Discount_11
        {
            get { return "@F_Discount"; }
        }

        public string F_FreeCount_12
        {
            get { return "@F_FreeCount"; }
        }

        public string F_SaleTypeId_13
        {
            get { return "@F_SaleTypeId"; }
        }

        public string F_StateId_14
        {
            get { return "@F_StateId"; }
        }

        public string F_EditStateId_15
        {
            get { return "@F_EditStateId"; }
        }

        public string F_EditUser_16
        {
            get { return "@F_EditUser"; }
        }

        public string F_EditDate_17
        {
            get { return "@F_EditDate"; }
        }

        public string F_PrjPlayFaceId_18
        {
            get { return "@F_PrjPlayFaceId"; }
        }

        public string F_IsUnionTicket_19
        {
            get { return "@F_IsUnionTicket"; }
        }

        public string F_IsSplitPrintUnionTicket_20
        {
            get { return "@F_IsSplitPrintUnionTicket"; }
        }

        public string F_IsOrderCountLimit_21
        {
            get { return "@F_IsOrderCountLimit"; }
        }

        public string F_OrderMinCount_22
        {
            get { return "@F_OrderMinCount"; }
        }

        public string F_OrderMaxCount_23
        {
            get { return "@F_OrderMaxCount"; }
        }

        public string F_OldId_24
        {
            get { return "@F_OldId"; }
        }

        public string F_OrderId_25
        {
            get { return "@F_OrderId"; }
        }

        public string F_NameEx_26
        {
            get { return "@F_NameEx"; }
        }

        public string F_PrintTypeId_27
        {
            get { return "@F_PrintTypeId"; }
        }

        public string F_PrintRFIDTypeId_28
        {
            get { return "@F_PrintRFIDTypeId"; }
        }

        /// <summary>
        /// The sale start and end hour and minute names, suffixes 29 to 32, are four separate
        /// parameters; nothing here joins them into one time value.
        /// </summary>
        public string F_SaleStartHH_29
        {
            get { return "@F_SaleStartHH"; }
        }

        public string F_SaleStartMM_30
        {
            get { return "@F_SaleStartMM"; }
        }

        public string F_SaleEndHH_31
        {
            get { return "@F_SaleEndHH"; }
        }

        public string F_SaleEndMM_32
        {
            get { return "@F_SaleEndMM"; }
        }

        /// <summary>
        /// Seven per-weekday flag names follow, one per day, from Sun at suffix 33 to Sat at suffix
        /// 39, each a separate parameter.
        /// </summary>
        public string F_IsEffectiveSun_33
        {
            get { return "@F_IsEffectiveSun"; }
        }

        public string F_IsEffectiveMon_34
        {
            get { return "@F_IsEffectiveMon"; }
        }

        public string F_IsEffectiveTues_35
        {
            get { return "@F_IsEffectiveTues"; }
        }

        public string F_IsEffectiveWed_36
        {
            get { return "@F_IsEffectiveWed"; }
        }

        public string F_IsEffectiveThur_37
        {
            get { return "@F_IsEffectiveThur"; }
        }

        public string F_IsEffectiveFri_38
        {
            get { return "@F_IsEffectiveFri"; }
        }

        public string F_IsEffectiveSat_39
        {
            get { return "@F_IsEffectiveSat"; }
        }

        /// <summary>
        /// F_InvalidDate_40 and F_ValidDate_41 return two distinct names that differ only by the
        /// leading In, so they are easy to swap by mistake.
        /// </summary>
        public string F_InvalidDate_40
        {
            get { return "@F_InvalidDate"; }
        }

        public string F_ValidDate_41
        {
            get { return "@F_ValidDate"; }
        }

        public string F_SaleDiscount_42
        {
            get { return "@F_SaleDiscount"; }
        }

        public string F_OtherCode_43
        {
            get { return "@F_OtherCode"; }
        }

        public string F_PayApiId_44
        {
            get { return "@F_PayApiId"; }
        }

        public string F_PApiUser_45
        {
            get { return "@F_PApiUser"; }
        }

        public string F_PSalePolicyId_46
        {
            get { return "@F_PSalePolicyId"; }
        }

        /// <summary>
        /// Last name in the set: suffix 47, counted from 0, makes forty-eight properties.
        /// </summary>
        public string F_PLicPriceIdList_47
        {
            get { return "@F_PLicPriceIdList"; }
        }


        /// <summary>
        /// Empty constructor; with no state to set, every instance returns identical names.
        /// </summary>
        public Tb_PrjPlaySalePolicyApiTwolevelParameter()
        { }
    }
}
