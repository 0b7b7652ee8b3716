/*
 * Lists the parameter names for the order record itself as 84 read-only string properties numbered
 * 0 to 83, covering pricing, booking, sale, print, delivery, invoice and payment names. Every
 * getter returns a fixed literal made of "@" and the property name with the final "_number"
 * removed, so F_TotalMoney_14 returns "@F_TotalMoney". No fields exist and nothing is computed at
 * run time, so all instances are equivalent and the class needs no initialization.
 */
using System.Transactions;

namespace Order.Model.Parameter
{
    public class Tb_OrderParameter
    {
        /// <summary>
        /// F_Id_0 and other shared names such as F_OrderNo, F_PrjPlayId and F_SalePolicyId return
        /// the same strings as the like-named properties in the sibling parameter classes, though
        /// their suffixes differ. For example, F_SalePolicyId is 3 here and 2 in
        /// Tb_OrderPayInfoParameter.
        /// </summary>
        public string F_Id_0 { get { return "@F_Id"; } }
        public string F_OrderNo_1 { get { return "@F_OrderNo"; } }
        public string F_PrjPlayId_2 { get { return "@F_PrjPlayId"; } }
        public string F_SalePolicyId_3 { get { return "@F_SalePolicyId"; } }
        public string F_SaleTypeId_4 { get { return "@F_SaleTypeId"; } }
        public string F_IsMix_5 { get { return "@F_IsMix"; } }
        public string F_SaleStateId_6 { get { return "@F_SaleStateId"; } }
        public string F_Discount_7 { get { return "@F_Discount"; } }
        public string F_ClinetUser_8 { get { return "@F_ClinetUser"; } }
        public string F_ClinetLevelId_9 { get { return "@F_ClinetLevelId"; } }
        public string F_ClinetName_10 { get { return "@F_ClinetName"; } }
        public string F_CardType_11 { get { return "@F_CardType"; } }
        public string F_CardNumber_12 { get { return "@F_CardNumber"; } }
        public string F_TotalCount_13 { get { return "@F_TotalCount"; } }
        public string F_TotalMoney_14 { get { return "@F_TotalMoney"; } }
        public string F_AmountMoney_15 { get { return "@F_AmountMoney"; } }
        public string F_PrepaidMoney_16 { get { return "@F_PrepaidMoney"; } }
        public string F_UseAdvance_17 { get { return "@F_UseAdvance"; } }
        public string F_TypeID_18 { get { return "@F_TypeID"; } }
        public string F_StateId_19 { get { return "@F_StateId"; } }
        public string F_PaymentId_20 { get { return "@F_PaymentId"; } }
        public string F_BookOrganId_21 { get { return "@F_BookOrganId"; } }
        public string F_BookUser_22 { get { return "@F_BookUser"; } }
        public string F_BookDate_23 { get { return "@F_BookDate"; } }
        public string F_BookEndDate_24 { get { return "@F_BookEndDate"; } }
        public string F_DeliveryId_25 { get { return "@F_DeliveryId"; } }
        public string F_SaleOrganId_26 { get { return "@F_SaleOrganId"; } }
        public string F_SaleUser_27 { get { return "@F_SaleUser"; } }
        public string F_SaleDate_28 { get { return "@F_SaleDate"; } }
        public string F_PrintOrganId_29 { get { return "@F_PrintOrganId"; } }
        public string F_PrintUser_30 { get { return "@F_PrintUser"; } }
        public string F_PrintDate_31 { get { return "@F_PrintDate"; } }
        /// <summary>
        /// The literal follows the property spelling "Pring" letter for letter.
        /// </summary>
        public string F_PringTypeId_32 { get { return "@F_PringTypeId"; } }
        public string F_InvoiceTitle_33 { get { return "@F_InvoiceTitle"; } }
        public string F_InvoiceContentId_34 { get { return "@F_InvoiceContentId"; } }
        public string F_Desc_35 { get { return "@F_Desc"; } }
        public string F_CName_36 { get { return "@F_CName"; } }
        public string F_Phone_37 { get { return "@F_Phone"; } }
        public string F_Mobile_38 { get { return "@F_Mobile"; } }
        public string F_PostCode_39 { get { return "@F_PostCode"; } }
        public string F_Address_40 { get { return "@F_Address"; } }
        public string F_Email_41 { get { return "@F_Email"; } }
        public string F_ExpressId_42 { get { return "@F_ExpressId"; } }
        public string F_ExpressNo_43 { get { return "@F_ExpressNo"; } }
        public string F_ExpressMoney_44 { get { return "@F_ExpressMoney"; } }
        public string F_ClientPhysicalMediaId_45 { get { return "@F_ClientPhysicalMediaId"; } }
        public string F_BarCode_46 { get { return "@F_BarCode"; } }
        public string F_TwoDimensionalCode_47 { get { return "@F_TwoDimensionalCode"; } }
        public string F_TicketTypeId_48 { get { return "@F_TicketTypeId"; } }
        public string F_Addressee_49 { get { return "@F_Addressee"; } }
        public string F_RealMoney_50 { get { return "@F_RealMoney"; } }
        public string F_FreeDomInput_51 { get { return "@F_FreeDomInput"; } }
        public string F_Source_52 { get { return "@F_Source"; } }
        public string F_SourceCode_53 { get { return "@F_SourceCode"; } }
        public string F_SourcePercentage_54 { get { return "@F_SourcePercentage"; } }
        public string F_SourcePercentageStateID_55 { get { return "@F_SourcePercentageStateID"; } }
        public string F_SourcePercentageStateDate_56 { get { return "@F_SourcePercentageStateDate"; } }
        public string F_PId_57 { get { return "@F_PId"; } }
        public string F_IsUnionTicket_58 { get { return "@F_IsUnionTicket"; } }
        public string F_IsSplitPrintUnionTicket_59 { get { return "@F_IsSplitPrintUnionTicket"; } }
        public string F_IsUnionAtuoAccounts_60 { get { return "@F_IsUnionAtuoAccounts"; } }
        public string F_PrjPlayFaceId_61 { get { return "@F_PrjPlayFaceId"; } }
        public string F_IsBespeak_62 { get { return "@F_IsBespeak"; } }
        public string F_BespeakDate_63 { get { return "@F_BespeakDate"; } }
        public string F_TotalSaleMoney_64 { get { return "@F_TotalSaleMoney"; } }
        public string F_SaleUserOther_65 { get { return "@F_SaleUserOther"; } }
        public string F_OtherSystemId_66 { get { return "@F_OtherSystemId"; } }
        public string F_OtherSystemApiUser_67 { get { return "@F_OtherSystemApiUser"; } }
        public string F_ClinetLevelName_68 { get { return "@F_ClinetLevelName"; } }
        public string F_PayTime_69 { get { return "@F_PayTime"; } }
        public string F_Pay_status_70 { get { return "@F_Pay_status"; } }
        /// <summary>
        /// Suffixes 71 through 79 form a run of nine invoice-related names. F_InvoiceTitle_33 and
        /// F_InvoiceContentId_34 sit apart from this run, earlier in the class.
        /// </summary>
        public string F_Taxpayerno_71 { get { return "@F_Taxpayerno"; } }
        public string F_InvoiceAdd_72 { get { return "@F_InvoiceAdd"; } }
        public string F_InvoicePhone_73 { get { return "@F_InvoicePhone"; } }
        public string F_InvoiceBank_74 { get { return "@F_InvoiceBank"; } }
        public string F_InvoiceBankNo_75 { get { return "@F_InvoiceBankNo"; } }
        public string F_InvoiceMobile_76 { get { return "@F_InvoiceMobile"; } }
        public string F_InvoiceEmail_77 { get { return "@F_InvoiceEmail"; } }
        public string F_InvoiceStateId_78 { get { return "@F_InvoiceStateId"; } }
        public string F_InvoiceTypeId_79 { get { return "@F_InvoiceTypeId"; } }
        /// <summary>
        /// F_PayOrganId_80 and F_PayTime_69 reappear in Tb_OrderPayInfoParameter as suffixes 6 and
        /// 8, where they return identical strings.
        /// </summary>
        public string F_PayOrganId_80 { get { return "@F_PayOrganId"; } }
        public string F_PayUser_81 { get { return "@F_PayUser"; } }
        public string F_SubsidyMoney_82 { get { return "@F_SubsidyMoney"; } }
        /// <summary>
        /// F_VoucherMoney_83 carries the highest suffix, one below the count of 84. A property
        /// added after it would take 84, and because the suffix is part of each member name,
        /// renumbering existing properties means renaming them at every use.
        /// </summary>
        public string F_VoucherMoney_83 { get { return "@F_VoucherMoney"; } }
    }
}
