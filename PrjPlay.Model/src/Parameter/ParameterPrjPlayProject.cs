/*
 * Supplies fixed parameter-name strings for four record shapes: project licences, extended project
 * info, sale policies and ticket face designs. Every property is a read-only getter that returns a
 * literal made of "@" plus a field name. The classes therefore hold no state, and any instance
 * returns the same names. The numeric suffix on each property counts up from 0 within its own
 * class and is not part of the returned string.
 */
namespace PrjPlay.Model.Parameter
{
    /// <summary>
    /// Tb_ProjectLicParameter:项目证照参数
    /// </summary>
    public class Tb_ProjectLicParameter
    {
        public string F_Id_0{ get { return "@F_Id"; } }

        public string F_ProjectId_1{ get { return "@F_ProjectId"; } }

        public string F_LicUser_2{ get { return "@F_LicUser"; } }

        public string F_LicCode_3{ get { return "@F_LicCode"; } }

        public string F_LicTypeId_4{ get { return "@F_LicTypeId"; } }

        public string F_LicExpiryDate_5{ get { return "@F_LicExpiryDate"; } }

        /// <summary>
        /// This is the edit-audit trio, with suffixes 6 to 8. The extended info class returns the
        /// same three texts at suffixes 53 to 55, so a suffix identifies a name only within its own
        /// class.
        /// </summary>
        public string F_EditStateId_6{ get { return "@F_EditStateId"; } }

        public string F_EditMan_7{ get { return "@F_EditMan"; } }

        public string F_EditTime_8{ get { return "@F_EditTime"; } }

        public string F_CreateMan_9{ get { return "@F_CreateMan"; } }

        public string F_CreateTime_10{ get { return "@F_CreateTime"; } }

    }

    /// <summary>
    /// 项目附加信息实站参数类
    /// </summary>
    public class Tb_ProjectExParameter
    {
        /// <summary>
        /// This is the largest set here, 56 names numbered 0 to 55. It covers identifiers and
        /// naming, venue and location, media URLs, flags, counters and booking-form requirement
        /// fields.
        /// </summary>
        public string F_Id_0{ get { return "@F_Id"; } }

        public string F_PrjId_1{ get { return "@F_PrjId"; } }

        public string F_PrjPlayId_2{ get { return "@F_PrjPlayId"; } }

        public string F_SiteId_3{ get { return "@F_SiteId"; } }

        public string F_PrjName_4{ get { return "@F_PrjName"; } }

        public string F_PrjNameSubtitle_5{ get { return "@F_PrjNameSubtitle"; } }

        public string F_SeoKeywords_6{ get { return "@F_SeoKeywords"; } }

        public string F_SeoDescription_7{ get { return "@F_SeoDescription"; } }

        public string F_VenueId_8{ get { return "@F_VenueId"; } }

        public string F_ParentTypeId_9{ get { return "@F_ParentTypeId"; } }

        public string F_ChildTypeId_10{ get { return "@F_ChildTypeId"; } }

        public string F_PerformDateStart_11{ get { return "@F_PerformDateStart"; } }

        public string F_PerformDateEnd_12{ get { return "@F_PerformDateEnd"; } }

        public string F_Address_13{ get { return "@F_Address"; } }

        /// <summary>
        /// Longitude and latitude are separate parameter names; nothing here ties them together
        /// beyond their adjacent suffixes, 14 and 15.
        /// </summary>
        public string F_Lon_14{ get { return "@F_Lon"; } }

        public string F_Lat_15{ get { return "@F_Lat"; } }

        public string F_ProvinceId_16{ get { return "@F_ProvinceId"; } }

        public string F_CityId_17{ get { return "@F_CityId"; } }

        public string F_Bus_18{ get { return "@F_Bus"; } }

        public string F_DrivingRoute_19{ get { return "@F_DrivingRoute"; } }

        public string F_CarPark_20{ get { return "@F_CarPark"; } }

        public string F_PirceInfo_21{ get { return "@F_PirceInfo"; } }

        public string F_PrjInfo_22{ get { return "@F_PrjInfo"; } }

        public string F_PrjInfoPc_23{ get { return "@F_PrjInfoPc"; } }

        public string F_PrjInfoMob_24{ get { return "@F_PrjInfoMob"; } }

        public string F_ThemeImageUrlPc_25{ get { return "@F_ThemeImageUrlPc"; } }

        public string F_ThemeImageUrlMob_26{ get { return "@F_ThemeImageUrlMob"; } }

        public string F_ImageUrlsPc_27{ get { return "@F_ImageUrlsPc"; } }

        public string F_ImageUrlsMob_28{ get { return "@F_ImageUrlsMob"; } }

        public string F_LinkUrlPc_29{ get { return "@F_LinkUrlPc"; } }

        public string F_LinkUrlMob_30{ get { return "@F_LinkUrlMob"; } }

        public string F_PirceImagePc_31{ get { return "@F_PirceImagePc"; } }

        public string F_PirceImageMob_32{ get { return "@F_PirceImageMob"; } }

        public string F_IsSponsor_33{ get { return "@F_IsSponsor"; } }

        public string F_SponsorWeight_34{ get { return "@F_SponsorWeight"; } }

        public string F_IsSalesPromotion_35{ get { return "@F_IsSalesPromotion"; } }

        public string F_IsRecommend_36{ get { return "@F_IsRecommend"; } }

        public string F_IsMemberDiscount_37{ get { return "@F_IsMemberDiscount"; } }

        public string F_SortId_38{ get { return "@F_SortId"; } }

        public string F_ClickkCount_39{ get { return "@F_ClickkCount"; } }

        public string F_AttentionCount_40{ get { return "@F_AttentionCount"; } }

        public string F_ForwardCount_41{ get { return "@F_ForwardCount"; } }

        public string F_BuyCount_42{ get { return "@F_BuyCount"; } }

        public string F_IsRealName_43{ get { return "@F_IsRealName"; } }

        public string F_IsContactNameRequired_44{ get { return "@F_IsContactNameRequired"; } }

        public string F_IsContactNamePinyinRequired_45{ get { return "@F_IsContactNamePinyinRequired"; } }

        public string F_IsContactEmailRequired_46{ get { return "@F_IsContactEmailRequired"; } }

        public string F_IsContactAddressRequired_47{ get { return "@F_IsContactAddressRequired"; } }

        public string F_BookPersonType_48{ get { return "@F_BookPersonType"; } }

        public string F_VisitPersonRequiredForQuantity_49{ get { return "@F_VisitPersonRequiredForQuantity"; } }

        public string F_IsVisitNameRequired_50{ get { return "@F_IsVisitNameRequired"; } }

        public string F_IsVisitNamePinyinRequired_51{ get { return "@F_IsVisitNamePinyinRequired"; } }

        public string F_IsVisitCredentialsRequired_52{ get { return "@F_IsVisitCredentialsRequired"; } }

        public string F_EditStateId_53{ get { return "@F_EditStateId"; } }

        public string F_EditMan_54{ get { return "@F_EditMan"; } }

        public string F_EditTime_55{ get { return "@F_EditTime"; } }

    }

    /// <summary>
    /// 活动销售政策参数
    /// </summary>
    public class Tb_PrjPlaySalePolicyParameter
    {
        public string F_Id_0 { get { return "@F_Id"; } }

        public string F_Name_1 { get { return "@F_Name"; } }

        public string F_CodeId_2 { get { return "@F_CodeId"; } }

        public string F_PrjPlayId_3 { get { return "@F_PrjPlayId"; } }

        public string F_Count_4 { get { return "@F_Count"; } }

        public string F_StartDate_5 { get { return "@F_StartDate"; } }

        public string F_EndDate_6 { get { return "@F_EndDate"; } }

        public string F_FaceMark_7 { get { return "@F_FaceMark"; } }

        public string F_IsMix_8 { get { return "@F_IsMix"; } }

        public string F_PrintMarkId_9 { get { return "@F_PrintMarkId"; } }

        public string F_Discount_10 { get { return "@F_Discount"; } }

        public string F_FreeCount_11 { get { return "@F_FreeCount"; } }

        public string F_SaleTypeId_12 { get { return "@F_SaleTypeId"; } }

        public string F_StateId_13 { get { return "@F_StateId"; } }

        public string F_EditStateId_14 { get { return "@F_EditStateId"; } }

        public string F_EditUser_15 { get { return "@F_EditUser"; } }

        public string F_EditDate_16 { get { return "@F_EditDate"; } }

        public string F_PrjPlayFaceId_17 { get { return "@F_PrjPlayFaceId"; } }

        public string F_IsUnionTicket_18 { get { return "@F_IsUnionTicket"; } }

        public string F_IsSplitPrintUnionTicket_19 { get { return "@F_IsSplitPrintUnionTicket"; } }

        public string F_IsOrderCountLimit_20 { get { return "@F_IsOrderCountLimit"; } }

        public string F_OrderMinCount_21 { get { return "@F_OrderMinCount"; } }

        public string F_OrderMaxCount_22 { get { return "@F_OrderMaxCount"; } }

        public string F_OldId_23 { get { return "@F_OldId"; } }

        public string F_OrderId_24 { get { return "@F_OrderId"; } }

        public string F_NameEx_25 { get { return "@F_NameEx"; } }

        public string F_PrintTypeId_26 { get { return "@F_PrintTypeId"; } }

        public string F_PrintRFIDTypeId_27 { get { return "@F_PrintRFIDTypeId"; } }

        /// <summary>
        /// Sale start and end times are split into hour and minute names, four in all at suffixes
        /// 28 to 31. The class offers no single combined time parameter.
        /// </summary>
        public string F_SaleStartHH_28 { get { return "@F_SaleStartHH"; } }

        public string F_SaleStartMM_29 { get { return "@F_SaleStartMM"; } }

        public string F_SaleEndHH_30 { get { return "@F_SaleEndHH"; } }

        public string F_SaleEndMM_31 { get { return "@F_SaleEndMM"; } }

    }

    /// <summary>
    /// 票面设计参数
    /// </summary>
    public class Tb_PrjPlayFaceParameter
    {
        /// <summary>
        /// This class has 16 names, 0 to 15, for a ticket face design. They cover height and width,
        /// ViceTicket count, position and single width, background picture, draw objects, audit
        /// fields and an e-ticket template.
        /// </summary>
        public string F_Id_0{ get { return "@F_Id"; } }

        public string F_Name_1{ get { return "@F_Name"; } }

        public string F_PrjPlayId_2{ get { return "@F_PrjPlayId"; } }

        public string F_Type_3{ get { return "@F_Type"; } }

        public string F_BlackGroundPic_4{ get { return "@F_BlackGroundPic"; } }

        public string F_ViceTicketCount_5{ get { return "@F_ViceTicketCount"; } }

        public string F_ViceTicketPosition_6{ get { return "@F_ViceTicketPosition"; } }

        public string F_ViceTicketSingleWidth_7{ get { return "@F_ViceTicketSingleWidth"; } }

        public string F_TicketHeight_8{ get { return "@F_TicketHeight"; } }

        public string F_TicketWidth_9{ get { return "@F_TicketWidth"; } }

        public string F_DrawObjects_10{ get { return "@F_DrawObjects"; } }

        public string F_EditStateId_11{ get { return "@F_EditStateId"; } }

        public string F_EditMan_12{ get { return "@F_EditMan"; } }

        public string F_EditTime_13{ get { return "@F_EditTime"; } }

        public string F_OldId_14{ get { return "@F_OldId"; } }

        public string F_ETicketTemplete_15{ get { return "@F_ETicketTemplete"; } }

    }
}
