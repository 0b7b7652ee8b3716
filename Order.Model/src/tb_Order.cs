/*
 * Holds one order record, with a private backing field and a plain get/set property for each
 * column, plus the order's item list, invoice list and log. Instances are built empty, copied from
 * another order or from a Tb_OrderApiTwolevel, filled from positional arguments, or read from a
 * DataRow in which null columns become 0, false, an empty string or the current time. The only
 * property with logic is F_BarCode. Once the id is large enough, it computes the barcode from F_Id
 * through the static EncryptCodeBase and EncryptCode, and DecryptCode with DecryptCodeBase turns
 * such a barcode back into the id. Equality compares a fixed set of id, state, money, user and
 * date fields, and the hash uses the id alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace Order.Model
{
    /// <summary>
    /// 订单表实体类
    /// </summary>
    [Serializable]
    public class Tb_Order : IEquatable<Tb_Order>
    {
        #region 模型构造器
        /// <summary>
        /// 初始化Tb_Order类的实例。
        /// </summary>
        public Tb_Order()
        {
        }


        /// <summary>
        /// 带参数构造函数
        /// </summary>
        /// <param name="mMode">参数实体类</param>
        public Tb_Order(Tb_Order mMode)
        {
            // Copies through the public getters. Because of that, F_BarCode is stored as the value
            // derived from the id when the source id has 7 or more digits.
            this.f_Id = mMode.F_Id;
            // The source must not be null; reading its properties, starting with F_Id above,
            // throws NullReferenceException otherwise. Every field is taken from the source's
            // public getter, so the copy sees exactly what a caller reading the source would see.
            this.f_OrderNo = mMode.F_OrderNo;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_SalePolicyId = mMode.F_SalePolicyId;
            this.f_SaleTypeId = mMode.F_SaleTypeId;
            this.f_IsMix = mMode.F_IsMix;
            this.f_SaleStateId = mMode.F_SaleStateId;
            this.f_Discount = mMode.F_Discount;
            this.f_ClinetUser = mMode.F_ClinetUser;
            this.f_ClinetLevelId = mMode.F_ClinetLevelId;
            this.f_ClinetName = mMode.F_ClinetName;
            this.f_CardType = mMode.F_CardType;
            this.f_CardNumber = mMode.F_CardNumber;
            this.f_TotalCount = mMode.F_TotalCount;
            // Money totals are copied as they are stored. Nothing here recomputes them from
            // OrderItemList, so the copy keeps whatever totals the source held even if its items
            // say otherwise.
            this.f_TotalMoney = mMode.F_TotalMoney;
            this.f_AmountMoney = mMode.F_AmountMoney;
            this.f_PrepaidMoney = mMode.F_PrepaidMoney;
            this.f_UseAdvance = mMode.F_UseAdvance;
            this.f_TypeID = mMode.F_TypeID;
            this.f_StateId = mMode.F_StateId;
            this.f_PaymentId = mMode.F_PaymentId;
            this.f_BookOrganId = mMode.F_BookOrganId;
            this.f_BookUser = mMode.F_BookUser;
            // DateTime is a value type, so the copy's dates are independent of the source's;
            // changing a date on one order later does not reach the other.
            this.f_BookDate = mMode.F_BookDate;
            this.f_BookEndDate = mMode.F_BookEndDate;
            this.f_DeliveryId = mMode.F_DeliveryId;
            this.f_SaleOrganId = mMode.F_SaleOrganId;
            this.f_SaleUser = mMode.F_SaleUser;
            this.f_SaleDate = mMode.F_SaleDate;
            this.f_PrintOrganId = mMode.F_PrintOrganId;
            this.f_PrintUser = mMode.F_PrintUser;
            this.f_PrintDate = mMode.F_PrintDate;
            this.f_PringTypeId = mMode.F_PringTypeId;
            this.f_InvoiceTitle = mMode.F_InvoiceTitle;
            this.f_InvoiceContentId = mMode.F_InvoiceContentId;
            this.f_Desc = mMode.F_Desc;
            this.f_CName = mMode.F_CName;
            this.f_Phone = mMode.F_Phone;
            this.f_Mobile = mMode.F_Mobile;
            this.f_PostCode = mMode.F_PostCode;
            this.f_Address = mMode.F_Address;
            this.f_Email = mMode.F_Email;
            this.f_ExpressId = mMode.F_ExpressId;
            this.f_ExpressNo = mMode.F_ExpressNo;
            this.f_ExpressMoney = mMode.F_ExpressMoney;
            this.f_ClientPhysicalMediaId = mMode.F_ClientPhysicalMediaId;
            this.f_BarCode = mMode.F_BarCode;
            this.f_TwoDimensionalCode = mMode.F_TwoDimensionalCode;
            this.f_TicketTypeId = mMode.F_TicketTypeId;
            this.f_Addressee = mMode.F_Addressee;
            this.f_RealMoney = mMode.F_RealMoney;
            this.f_FreeDomInput = mMode.F_FreeDomInput;
            this.f_Source = mMode.F_Source;
            this.f_SourceCode = mMode.F_SourceCode;
            this.f_SourcePercentage = mMode.F_SourcePercentage;
            this.f_SourcePercentageStateID = mMode.F_SourcePercentageStateID;
            this.f_SourcePercentageStateDate = mMode.F_SourcePercentageStateDate;
            this.f_PId = mMode.F_PId;
            this.f_IsUnionTicket = mMode.F_IsUnionTicket;
            this.f_IsSplitPrintUnionTicket = mMode.F_IsSplitPrintUnionTicket;
            this.f_IsUnionAtuoAccounts = mMode.F_IsUnionAtuoAccounts;
            this.f_PrjPlayFaceId = mMode.F_PrjPlayFaceId;
            this.f_IsBespeak = mMode.F_IsBespeak;
            this.f_BespeakDate = mMode.F_BespeakDate;
            this.f_TotalSaleMoney = mMode.F_TotalSaleMoney;
            this.f_SaleUserOther = mMode.F_SaleUserOther;
            this.f_OtherSystemId = mMode.F_OtherSystemId;
            this.f_OtherSystemApiUser = mMode.F_OtherSystemApiUser;
            this.f_ClinetLevelName = mMode.F_ClinetLevelName;
            this.f_PayTime = mMode.F_PayTime;
            this.f_Pay_status = mMode.F_Pay_status;
            this.f_Taxpayerno = mMode.F_Taxpayerno;
            this.f_InvoiceAdd = mMode.F_InvoiceAdd;
            this.f_InvoicePhone = mMode.F_InvoicePhone;
            this.f_InvoiceBank = mMode.F_InvoiceBank;
            this.f_InvoiceBankNo = mMode.F_InvoiceBankNo;
            this.f_InvoiceMobile = mMode.F_InvoiceMobile;
            this.f_InvoiceEmail = mMode.F_InvoiceEmail;
            this.f_InvoiceStateId = mMode.F_InvoiceStateId;
            this.f_InvoiceTypeId = mMode.F_InvoiceTypeId;
            this.f_PayOrganId = mMode.F_PayOrganId;
            this.f_PayUser = mMode.F_PayUser;
            this.f_SubsidyMoney = mMode.F_SubsidyMoney;
            this.f_VoucherMoney = mMode.F_VoucherMoney;
            // Reads the source's private field directly, which C# allows inside the same class.
            // Since the F_OAOrderNo getter returns that field unchanged, the result is the same as
            // reading the property.
            this.f_OAOrderNo = mMode.f_OAOrderNo;
            // Assigns the same List instance, not a new list: items added to or removed from
            // either order's OrderItemList show up in the other. InvoiceList, OrderLog,
            // SaveListState, SendOtherApiETicketType and F_IsOtherTicketCode are not copied, so
            // the new order keeps their defaults (null, null, 0, 0 and false).
            this.orderItemList = mMode.OrderItemList;
        }

        /// <summary>
        /// 二级联动
        /// </summary>
        public Tb_Order(Tb_OrderApiTwolevel mMode)
        {
            // Maps the API-side order field by field by name. F_PayOrganId and F_OAOrderNo are not
            // among the copied values, so they keep 0 and an empty string, and OrderItemList stays
            // the empty list from its initializer. A null argument throws NullReferenceException
            // on this first read.
            this.f_Id = mMode.F_Id;
            this.f_OrderNo = mMode.F_OrderNo;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_SalePolicyId = mMode.F_SalePolicyId;
            this.f_SaleTypeId = mMode.F_SaleTypeId;
            this.f_IsMix = mMode.F_IsMix;
            this.f_SaleStateId = mMode.F_SaleStateId;
            this.f_Discount = mMode.F_Discount;
            this.f_ClinetUser = mMode.F_ClinetUser;
            this.f_ClinetLevelId = mMode.F_ClinetLevelId;
            this.f_ClinetName = mMode.F_ClinetName;
            this.f_CardType = mMode.F_CardType;
            this.f_CardNumber = mMode.F_CardNumber;
            this.f_TotalCount = mMode.F_TotalCount;
            this.f_TotalMoney = mMode.F_TotalMoney;
            this.f_AmountMoney = mMode.F_AmountMoney;
            this.f_PrepaidMoney = mMode.F_PrepaidMoney;
            this.f_UseAdvance = mMode.F_UseAdvance;
            this.f_TypeID = mMode.F_TypeID;
            this.f_StateId = mMode.F_StateId;
            this.f_PaymentId = mMode.F_PaymentId;
            this.f_BookOrganId = mMode.F_BookOrganId;
            this.f_BookUser = mMode.F_BookUser;
            this.f_BookDate = mMode.F_BookDate;
            this.f_BookEndDate = mMode.F_BookEndDate;
            this.f_DeliveryId = mMode.F_DeliveryId;
            this.f_SaleOrganId = mMode.F_SaleOrganId;
            this.f_SaleUser = mMode.F_SaleUser;
            this.f_SaleDate = mMode.F_SaleDate;
            this.f_PrintOrganId = mMode.F_PrintOrganId;
            this.f_PrintUser = mMode.F_PrintUser;
            this.f_PrintDate = mMode.F_PrintDate;
            this.f_PringTypeId = mMode.F_PringTypeId;
            this.f_InvoiceTitle = mMode.F_InvoiceTitle;
            this.f_InvoiceContentId = mMode.F_InvoiceContentId;
            this.f_Desc = mMode.F_Desc;
            this.f_CName = mMode.F_CName;
            this.f_Phone = mMode.F_Phone;
            this.f_Mobile = mMode.F_Mobile;
            this.f_PostCode = mMode.F_PostCode;
            this.f_Address = mMode.F_Address;
            this.f_Email = mMode.F_Email;
            this.f_ExpressId = mMode.F_ExpressId;
            this.f_ExpressNo = mMode.F_ExpressNo;
            this.f_ExpressMoney = mMode.F_ExpressMoney;
            this.f_ClientPhysicalMediaId = mMode.F_ClientPhysicalMediaId;
            // The API object's barcode goes into the backing field. This object's F_BarCode getter
            // returns it only while F_Id, copied above, is below 1000000 or yields a base value
            // shorter than 8 digits.
            this.f_BarCode = mMode.F_BarCode;
            this.f_TwoDimensionalCode = mMode.F_TwoDimensionalCode;
            this.f_TicketTypeId = mMode.F_TicketTypeId;
            this.f_Addressee = mMode.F_Addressee;
            this.f_RealMoney = mMode.F_RealMoney;
            this.f_FreeDomInput = mMode.F_FreeDomInput;
            this.f_Source = mMode.F_Source;
            this.f_SourceCode = mMode.F_SourceCode;
            this.f_SourcePercentage = mMode.F_SourcePercentage;
            this.f_SourcePercentageStateID = mMode.F_SourcePercentageStateID;
            this.f_SourcePercentageStateDate = mMode.F_SourcePercentageStateDate;
            this.f_PId = mMode.F_PId;
            this.f_IsUnionTicket = mMode.F_IsUnionTicket;
            this.f_IsSplitPrintUnionTicket = mMode.F_IsSplitPrintUnionTicket;
            this.f_IsUnionAtuoAccounts = mMode.F_IsUnionAtuoAccounts;
            this.f_PrjPlayFaceId = mMode.F_PrjPlayFaceId;
            this.f_IsBespeak = mMode.F_IsBespeak;
            this.f_BespeakDate = mMode.F_BespeakDate;
            this.f_TotalSaleMoney = mMode.F_TotalSaleMoney;
            this.f_SaleUserOther = mMode.F_SaleUserOther;
            this.f_OtherSystemId = mMode.F_OtherSystemId;
            this.f_OtherSystemApiUser = mMode.F_OtherSystemApiUser;
            this.f_ClinetLevelName = mMode.F_ClinetLevelName;
            this.f_PayTime = mMode.F_PayTime;
            this.f_Pay_status = mMode.F_Pay_status;
            this.f_Taxpayerno = mMode.F_Taxpayerno;
            this.f_InvoiceAdd = mMode.F_InvoiceAdd;
            this.f_InvoicePhone = mMode.F_InvoicePhone;
            this.f_InvoiceBank = mMode.F_InvoiceBank;
            this.f_InvoiceBankNo = mMode.F_InvoiceBankNo;
            this.f_InvoiceMobile = mMode.F_InvoiceMobile;
            this.f_InvoiceEmail = mMode.F_InvoiceEmail;
            this.f_InvoiceStateId = mMode.F_InvoiceStateId;
            this.f_InvoiceTypeId = mMode.F_InvoiceTypeId;
            this.f_PayUser = mMode.F_PayUser;
            this.f_SubsidyMoney = mMode.F_SubsidyMoney;
            this.f_VoucherMoney = mMode.F_VoucherMoney;
            
        }

        /// <summary>
        /// Assigns each argument to the field of the same name, in parameter order. Many
        /// neighbouring parameters share a type (runs of Byte, Decimal and String), so two swapped
        /// arguments still compile and land in the wrong fields; callers must follow the order
        /// exactly. This overload has no F_OAOrderNo parameter, so that field keeps its
        /// empty-string initializer.
        /// </summary>
        public Tb_Order(Int32 f_Id, String f_OrderNo, Int32 f_PrjPlayId, Int32 f_SalePolicyId, Byte f_SaleTypeId, Boolean f_IsMix, Byte f_SaleStateId, Decimal f_Discount, String f_ClinetUser, Int32 f_ClinetLevelId, String f_ClinetName, Byte f_CardType, String f_CardNumber, Int32 f_TotalCount, Decimal f_TotalMoney, Decimal f_AmountMoney, Decimal f_PrepaidMoney, Decimal f_UseAdvance, Byte f_TypeID, Byte f_StateId, Byte f_PaymentId, Int32 f_BookOrganId, String f_BookUser, DateTime f_BookDate, DateTime f_BookEndDate, Byte f_DeliveryId, Int32 f_SaleOrganId, String f_SaleUser, DateTime f_SaleDate, Int32 f_PrintOrganId, String f_PrintUser, DateTime f_PrintDate, Byte f_PringTypeId, String f_InvoiceTitle, Byte f_InvoiceContentId, String f_Desc, String f_CName, String f_Phone, String f_Mobile, String f_PostCode, String f_Address, String f_Email, Byte f_ExpressId, String f_ExpressNo, Decimal f_ExpressMoney, Int32 f_ClientPhysicalMediaId, String f_BarCode, String f_TwoDimensionalCode, Byte f_TicketTypeId, String f_Addressee, Decimal f_RealMoney, String f_FreeDomInput, String f_Source, String f_SourceCode, Decimal f_SourcePercentage, Byte f_SourcePercentageStateID, DateTime f_SourcePercentageStateDate, Int32 f_PId, Boolean f_IsUnionTicket, Boolean f_IsSplitPrintUnionTicket, Boolean f_IsUnionAtuoAccounts, Int32 f_PrjPlayFaceId, Boolean f_IsBespeak, DateTime f_BespeakDate, Decimal f_TotalSaleMoney, String f_SaleUserOther, Int32 f_OtherSystemId, String f_OtherSystemApiUser, String f_ClinetLevelName, DateTime f_PayTime, Byte f_Pay_status, String f_Taxpayerno, String f_InvoiceAdd, String f_InvoicePhone, String f_InvoiceBank, String f_InvoiceBankNo, String f_InvoiceMobile, String f_InvoiceEmail, Byte f_InvoiceStateId, Byte f_InvoiceTypeId, Int32 f_PayOrganId, String f_PayUser, Decimal f_SubsidyMoney, Decimal f_VoucherMoney)
        {
            // Field initializers have already run before this body, so string fields hold
            // string.Empty and date fields the construction time. These assignments replace them,
            // and a null string argument is stored as null rather than falling back to empty.
            this.f_Id = f_Id;
            this.f_OrderNo = f_OrderNo;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_SalePolicyId = f_SalePolicyId;
            this.f_SaleTypeId = f_SaleTypeId;
            this.f_IsMix = f_IsMix;
            this.f_SaleStateId = f_SaleStateId;
            this.f_Discount = f_Discount;
            this.f_ClinetUser = f_ClinetUser;
            this.f_ClinetLevelId = f_ClinetLevelId;
            this.f_ClinetName = f_ClinetName;
            this.f_CardType = f_CardType;
            this.f_CardNumber = f_CardNumber;
            this.f_TotalCount = f_TotalCount;
            this.f_TotalMoney = f_TotalMoney;
            this.f_AmountMoney = f_AmountMoney;
            this.f_PrepaidMoney = f_PrepaidMoney;
            this.f_UseAdvance = f_UseAdvance;
            this.f_TypeID = f_TypeID;
            this.f_StateId = f_StateId;
            this.f_PaymentId = f_PaymentId;
            this.f_BookOrganId = f_BookOrganId;
            this.f_BookUser = f_BookUser;
            this.f_BookDate = f_BookDate;
            this.f_BookEndDate = f_BookEndDate;
            this.f_DeliveryId = f_DeliveryId;
            this.f_SaleOrganId = f_SaleOrganId;
            this.f_SaleUser = f_SaleUser;
            this.f_SaleDate = f_SaleDate;
            this.f_PrintOrganId = f_PrintOrganId;
            this.f_PrintUser = f_PrintUser;
            this.f_PrintDate = f_PrintDate;
            this.f_PringTypeId = f_PringTypeId;
            this.f_InvoiceTitle = f_InvoiceTitle;
            this.f_InvoiceContentId = f_InvoiceContentId;
            this.f_Desc = f_Desc;
            this.f_CName = f_CName;
            this.f_Phone = f_Phone;
            this.f_Mobile = f_Mobile;
            this.f_PostCode = f_PostCode;
            this.f_Address = f_Address;
            this.f_Email = f_Email;
            this.f_ExpressId = f_ExpressId;
            this.f_ExpressNo = f_ExpressNo;
            this.f_ExpressMoney = f_ExpressMoney;
            this.f_ClientPhysicalMediaId = f_ClientPhysicalMediaId;
            // Stored as given. When f_Id has 7 or more digits, the F_BarCode getter returns the
            // value derived from the id instead of this one.
            this.f_BarCode = f_BarCode;
            this.f_TwoDimensionalCode = f_TwoDimensionalCode;
            this.f_TicketTypeId = f_TicketTypeId;
            this.f_Addressee = f_Addressee;
            this.f_RealMoney = f_RealMoney;
            this.f_FreeDomInput = f_FreeDomInput;
            this.f_Source = f_Source;
            this.f_SourceCode = f_SourceCode;
            this.f_SourcePercentage = f_SourcePercentage;
            this.f_SourcePercentageStateID = f_SourcePercentageStateID;
            this.f_SourcePercentageStateDate = f_SourcePercentageStateDate;
            this.f_PId = f_PId;
            this.f_IsUnionTicket = f_IsUnionTicket;
            this.f_IsSplitPrintUnionTicket = f_IsSplitPrintUnionTicket;
            this.f_IsUnionAtuoAccounts = f_IsUnionAtuoAccounts;
            this.f_PrjPlayFaceId = f_PrjPlayFaceId;
            this.f_IsBespeak = f_IsBespeak;
            this.f_BespeakDate = f_BespeakDate;
            this.f_TotalSaleMoney = f_TotalSaleMoney;
            this.f_SaleUserOther = f_SaleUserOther;
            this.f_OtherSystemId = f_OtherSystemId;
            this.f_OtherSystemApiUser = f_OtherSystemApiUser;
            this.f_ClinetLevelName = f_ClinetLevelName;
            this.f_PayTime = f_PayTime;
            this.f_Pay_status = f_Pay_status;
            this.f_Taxpayerno = f_Taxpayerno;
            this.f_InvoiceAdd = f_InvoiceAdd;
            this.f_InvoicePhone = f_InvoicePhone;
            this.f_InvoiceBank = f_InvoiceBank;
            this.f_InvoiceBankNo = f_InvoiceBankNo;
            this.f_InvoiceMobile = f_InvoiceMobile;
            this.f_InvoiceEmail = f_InvoiceEmail;
            this.f_InvoiceStateId = f_InvoiceStateId;
            this.f_InvoiceTypeId = f_InvoiceTypeId;
            this.f_PayOrganId = f_PayOrganId;
            this.f_PayUser = f_PayUser;
            this.f_SubsidyMoney = f_SubsidyMoney;
            this.f_VoucherMoney = f_VoucherMoney;
        }

        /// <summary>
        /// Same mapping as the overload above, plus one extra trailing parameter, f_OAOrderNo. This
        /// is the only positional constructor that fills that field.
        /// </summary>
        public Tb_Order(Int32 f_Id, String f_OrderNo, Int32 f_PrjPlayId, Int32 f_SalePolicyId, Byte f_SaleTypeId, Boolean f_IsMix, Byte f_SaleStateId, Decimal f_Discount, String f_ClinetUser, Int32 f_ClinetLevelId, String f_ClinetName, Byte f_CardType, String f_CardNumber, Int32 f_TotalCount, Decimal f_TotalMoney, Decimal f_AmountMoney, Decimal f_PrepaidMoney, Decimal f_UseAdvance, Byte f_TypeID, Byte f_StateId, Byte f_PaymentId, Int32 f_BookOrganId, String f_BookUser, DateTime f_BookDate, DateTime f_BookEndDate, Byte f_DeliveryId, Int32 f_SaleOrganId, String f_SaleUser, DateTime f_SaleDate, Int32 f_PrintOrganId, String f_PrintUser, DateTime f_PrintDate, Byte f_PringTypeId, String f_InvoiceTitle, Byte f_InvoiceContentId, String f_Desc, String f_CName, String f_Phone, String f_Mobile, String f_PostCode, String f_Address, String f_Email, Byte f_ExpressId, String f_ExpressNo, Decimal f_ExpressMoney, Int32 f_ClientPhysicalMediaId, String f_BarCode, String f_TwoDimensionalCode, Byte f_TicketTypeId, String f_Addressee, Decimal f_RealMoney, String f_FreeDomInput, String f_Source, String f_SourceCode, Decimal f_SourcePercentage, Byte f_SourcePercentageStateID, DateTime f_SourcePercentageStateDate, Int32 f_PId, Boolean f_IsUnionTicket, Boolean f_IsSplitPrintUnionTicket, Boolean f_IsUnionAtuoAccounts, Int32 f_PrjPlayFaceId, Boolean f_IsBespeak, DateTime f_BespeakDate, Decimal f_TotalSaleMoney, String f_SaleUserOther, Int32 f_OtherSystemId, String f_OtherSystemApiUser, String f_ClinetLevelName, DateTime f_PayTime, Byte f_Pay_status, String f_Taxpayerno, String f_InvoiceAdd, String f_InvoicePhone, String f_InvoiceBank, String f_InvoiceBankNo, String f_InvoiceMobile, String f_InvoiceEmail, Byte f_InvoiceStateId, Byte f_InvoiceTypeId, Int32 f_PayOrganId, String f_PayUser, Decimal f_SubsidyMoney, Decimal f_VoucherMoney, String f_OAOrderNo)
        {
            this.f_Id = f_Id;
            this.f_OrderNo = f_OrderNo;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_SalePolicyId = f_SalePolicyId;
            this.f_SaleTypeId = f_SaleTypeId;
            this.f_IsMix = f_IsMix;
            this.f_SaleStateId = f_SaleStateId;
            this.f_Discount = f_Discount;
            this.f_ClinetUser = f_ClinetUser;
            this.f_ClinetLevelId = f_ClinetLevelId;
            this.f_ClinetName = f_ClinetName;
            this.f_CardType = f_CardType;
            this.f_CardNumber = f_CardNumber;
            this.f_TotalCount = f_TotalCount;
            this.f_TotalMoney = f_TotalMoney;
            this.f_AmountMoney = f_AmountMoney;
            this.f_PrepaidMoney = f_PrepaidMoney;
            this.f_UseAdvance = f_UseAdvance;
            this.f_TypeID = f_TypeID;
            this.f_StateId = f_StateId;
            this.f_PaymentId = f_PaymentId;
            this.f_BookOrganId = f_BookOrganId;
            this.f_BookUser = f_BookUser;
            this.f_BookDate = f_BookDate;
            this.f_BookEndDate = f_BookEndDate;
            this.f_DeliveryId = f_DeliveryId;
            this.f_SaleOrganId = f_SaleOrganId;
            this.f_SaleUser = f_SaleUser;
            this.f_SaleDate = f_SaleDate;
            this.f_PrintOrganId = f_PrintOrganId;
            this.f_PrintUser = f_PrintUser;
            this.f_PrintDate = f_PrintDate;
            this.f_PringTypeId = f_PringTypeId;
            this.f_InvoiceTitle = f_InvoiceTitle;
            this.f_InvoiceContentId = f_InvoiceContentId;
            this.f_Desc = f_Desc;
            this.f_CName = f_CName;
            this.f_Phone = f_Phone;
            this.f_Mobile = f_Mobile;
            this.f_PostCode = f_PostCode;
            this.f_Address = f_Address;
            this.f_Email = f_Email;
            this.f_ExpressId = f_ExpressId;
            this.f_ExpressNo = f_ExpressNo;
            this.f_ExpressMoney = f_ExpressMoney;
            this.f_ClientPhysicalMediaId = f_ClientPhysicalMediaId;
            this.f_BarCode = f_BarCode;
            this.f_TwoDimensionalCode = f_TwoDimensionalCode;
            this.f_TicketTypeId = f_TicketTypeId;
            this.f_Addressee = f_Addressee;
            this.f_RealMoney = f_RealMoney;
            this.f_FreeDomInput = f_FreeDomInput;
            this.f_Source = f_Source;
            this.f_SourceCode = f_SourceCode;
            this.f_SourcePercentage = f_SourcePercentage;
            this.f_SourcePercentageStateID = f_SourcePercentageStateID;
            this.f_SourcePercentageStateDate = f_SourcePercentageStateDate;
            this.f_PId = f_PId;
            this.f_IsUnionTicket = f_IsUnionTicket;
            this.f_IsSplitPrintUnionTicket = f_IsSplitPrintUnionTicket;
            this.f_IsUnionAtuoAccounts = f_IsUnionAtuoAccounts;
            this.f_PrjPlayFaceId = f_PrjPlayFaceId;
            this.f_IsBespeak = f_IsBespeak;
            this.f_BespeakDate = f_BespeakDate;
            this.f_TotalSaleMoney = f_TotalSaleMoney;
            this.f_SaleUserOther = f_SaleUserOther;
            this.f_OtherSystemId = f_OtherSystemId;
            this.f_OtherSystemApiUser = f_OtherSystemApiUser;
            this.f_ClinetLevelName = f_ClinetLevelName;
            this.f_PayTime = f_PayTime;
            this.f_Pay_status = f_Pay_status;
            this.f_Taxpayerno = f_Taxpayerno;
            this.f_InvoiceAdd = f_InvoiceAdd;
            this.f_InvoicePhone = f_InvoicePhone;
            this.f_InvoiceBank = f_InvoiceBank;
            this.f_InvoiceBankNo = f_InvoiceBankNo;
            this.f_InvoiceMobile = f_InvoiceMobile;
            this.f_InvoiceEmail = f_InvoiceEmail;
            this.f_InvoiceStateId = f_InvoiceStateId;
            this.f_InvoiceTypeId = f_InvoiceTypeId;
            this.f_PayOrganId = f_PayOrganId;
            this.f_PayUser = f_PayUser;
            this.f_SubsidyMoney = f_SubsidyMoney;
            this.f_VoucherMoney = f_VoucherMoney;
            // The single assignment that sets this overload apart from the shorter one.
            this.f_OAOrderNo = f_OAOrderNo;
        }

        /// <summary>
        /// 使用一个DataRow，构建Model对象
        /// </summary>
        /// <param name="dr">DataRow</param>
        public Tb_Order(System.Data.DataRow dr)
        {
            // Each value is unboxed with a direct cast, so the column's runtime type must match
            // the field exactly: Int32 for int fields, Byte for byte fields, Decimal for money,
            // Boolean for flags, DateTime for dates. A column holding, say, Int16 or Int64 throws
            // InvalidCastException. DBNull is checked first and replaced by a default. Every
            // column named here except F_OAOrderNo must exist in the row's table, since IsNull
            // with an unknown column name throws ArgumentException.
            this.f_Id = dr.IsNull("F_Id") ?0 :(int)dr["F_Id"];
            this.f_OrderNo = dr.IsNull("F_OrderNo") ?string.Empty :(string)dr["F_OrderNo"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ?0 :(int)dr["F_PrjPlayId"];
            this.f_SalePolicyId = dr.IsNull("F_SalePolicyId") ?0 :(int)dr["F_SalePolicyId"];
            // A null becomes the byte value 0, so for this and the other id and state columns a
            // stored 0 and a database null look the same afterwards.
            this.f_SaleTypeId = dr.IsNull("F_SaleTypeId") ?Convert.ToByte(0) :(byte)dr["F_SaleTypeId"];
            // A null flag reads as false, the same as a stored false.
            this.f_IsMix = dr.IsNull("F_IsMix") ?false :(bool)dr["F_IsMix"] ;
            this.f_SaleStateId = dr.IsNull("F_SaleStateId") ?Convert.ToByte(0) :(byte)dr["F_SaleStateId"];
            this.f_Discount = dr.IsNull("F_Discount") ?0 :(decimal)dr["F_Discount"];
            this.f_ClinetUser = dr.IsNull("F_ClinetUser") ?string.Empty :(string)dr["F_ClinetUser"];
            this.f_ClinetLevelId = dr.IsNull("F_ClinetLevelId") ?0 :(int)dr["F_ClinetLevelId"];
            this.f_ClinetName = dr.IsNull("F_ClinetName") ?string.Empty :(string)dr["F_ClinetName"];
            this.f_CardType = dr.IsNull("F_CardType") ?Convert.ToByte(0) :(byte)dr["F_CardType"];
            this.f_CardNumber = dr.IsNull("F_CardNumber") ?string.Empty :(string)dr["F_CardNumber"];
            this.f_TotalCount = dr.IsNull("F_TotalCount") ?0 :(int)dr["F_TotalCount"];
            this.f_TotalMoney = dr.IsNull("F_TotalMoney") ?0 :(decimal)dr["F_TotalMoney"];
            this.f_AmountMoney = dr.IsNull("F_AmountMoney") ?0 :(decimal)dr["F_AmountMoney"];
            this.f_PrepaidMoney = dr.IsNull("F_PrepaidMoney") ?0 :(decimal)dr["F_PrepaidMoney"];
            this.f_UseAdvance = dr.IsNull("F_UseAdvance") ?0 :(decimal)dr["F_UseAdvance"];
            this.f_TypeID = dr.IsNull("F_TypeID") ?Convert.ToByte(0) :(byte)dr["F_TypeID"];
            this.f_StateId = dr.IsNull("F_StateId") ?Convert.ToByte(0) :(byte)dr["F_StateId"];
            this.f_PaymentId = dr.IsNull("F_PaymentId") ?Convert.ToByte(0) :(byte)dr["F_PaymentId"];
            this.f_BookOrganId = dr.IsNull("F_BookOrganId") ?0 :(int)dr["F_BookOrganId"];
            this.f_BookUser = dr.IsNull("F_BookUser") ?string.Empty :(string)dr["F_BookUser"];
            // A null date becomes DateTime.Now at the moment this line runs, so a missing date
            // can't be told from a real one. The default dates of one row (book, end, sale, print,
            // percentage state, bespeak, pay) can also differ by a few ticks. Equals compares
            // F_PayTime, F_PrintDate and F_SaleDate exactly, so two objects read from the same row
            // with nulls there at different moments can compare unequal.
            this.f_BookDate = dr.IsNull("F_BookDate") ?System.DateTime.Now :(DateTime)dr["F_BookDate"];
            this.f_BookEndDate = dr.IsNull("F_BookEndDate") ?System.DateTime.Now :(DateTime)dr["F_BookEndDate"];
            this.f_DeliveryId = dr.IsNull("F_DeliveryId") ?Convert.ToByte(0) :(byte)dr["F_DeliveryId"];
            this.f_SaleOrganId = dr.IsNull("F_SaleOrganId") ?0 :(int)dr["F_SaleOrganId"];
            this.f_SaleUser = dr.IsNull("F_SaleUser") ?string.Empty :(string)dr["F_SaleUser"];
            this.f_SaleDate = dr.IsNull("F_SaleDate") ?System.DateTime.Now :(DateTime)dr["F_SaleDate"];
            this.f_PrintOrganId = dr.IsNull("F_PrintOrganId") ?0 :(int)dr["F_PrintOrganId"];
            this.f_PrintUser = dr.IsNull("F_PrintUser") ?string.Empty :(string)dr["F_PrintUser"];
            this.f_PrintDate = dr.IsNull("F_PrintDate") ?System.DateTime.Now :(DateTime)dr["F_PrintDate"];
            this.f_PringTypeId = dr.IsNull("F_PringTypeId") ?Convert.ToByte(0) :(byte)dr["F_PringTypeId"];
            this.f_InvoiceTitle = dr.IsNull("F_InvoiceTitle") ?string.Empty :(string)dr["F_InvoiceTitle"];
            this.f_InvoiceContentId = dr.IsNull("F_InvoiceContentId") ?Convert.ToByte(0) :(byte)dr["F_InvoiceContentId"];
            this.f_Desc = dr.IsNull("F_Desc") ?string.Empty :(string)dr["F_Desc"];
            this.f_CName = dr.IsNull("F_CName") ?string.Empty :(string)dr["F_CName"];
            this.f_Phone = dr.IsNull("F_Phone") ?string.Empty :(string)dr["F_Phone"];
            this.f_Mobile = dr.IsNull("F_Mobile") ?string.Empty :(string)dr["F_Mobile"];
            this.f_PostCode = dr.IsNull("F_PostCode") ?string.Empty :(string)dr["F_PostCode"];
            this.f_Address = dr.IsNull("F_Address") ?string.Empty :(string)dr["F_Address"];
            this.f_Email = dr.IsNull("F_Email") ?string.Empty :(string)dr["F_Email"];
            this.f_ExpressId = dr.IsNull("F_ExpressId") ?Convert.ToByte(0) :(byte)dr["F_ExpressId"];
            this.f_ExpressNo = dr.IsNull("F_ExpressNo") ?string.Empty :(string)dr["F_ExpressNo"];
            this.f_ExpressMoney = dr.IsNull("F_ExpressMoney") ?0 :(decimal)dr["F_ExpressMoney"];
            this.f_ClientPhysicalMediaId = dr.IsNull("F_ClientPhysicalMediaId") ?0 :(int)dr["F_ClientPhysicalMediaId"];
            // The raw stored barcode. The F_BarCode getter may return the value derived from F_Id
            // in its place.
            this.f_BarCode = dr.IsNull("F_BarCode") ?string.Empty :(string)dr["F_BarCode"];
            this.f_TwoDimensionalCode = dr.IsNull("F_TwoDimensionalCode") ? string.Empty : (string)dr["F_TwoDimensionalCode"];
            this.f_TicketTypeId = dr.IsNull("F_TicketTypeId") ?Convert.ToByte(0) :(byte)dr["F_TicketTypeId"];
            this.f_Addressee = dr.IsNull("F_Addressee") ?string.Empty :(string)dr["F_Addressee"];
            this.f_RealMoney = dr.IsNull("F_RealMoney") ?0 :(decimal)dr["F_RealMoney"];
            this.f_FreeDomInput = dr.IsNull("F_FreeDomInput") ?string.Empty :(string)dr["F_FreeDomInput"];
            this.f_Source = dr.IsNull("F_Source") ?string.Empty :(string)dr["F_Source"];
            this.f_SourceCode = dr.IsNull("F_SourceCode") ?string.Empty :(string)dr["F_SourceCode"];
            this.f_SourcePercentage = dr.IsNull("F_SourcePercentage") ?0 :(decimal)dr["F_SourcePercentage"];
            this.f_SourcePercentageStateID = dr.IsNull("F_SourcePercentageStateID") ?Convert.ToByte(0) :(byte)dr["F_SourcePercentageStateID"];
            this.f_SourcePercentageStateDate = dr.IsNull("F_SourcePercentageStateDate") ?System.DateTime.Now :(DateTime)dr["F_SourcePercentageStateDate"];
            this.f_PId = dr.IsNull("F_PId") ?0 :(int)dr["F_PId"];
            this.f_IsUnionTicket = dr.IsNull("F_IsUnionTicket") ?false :(bool)dr["F_IsUnionTicket"] ;
            this.f_IsSplitPrintUnionTicket = dr.IsNull("F_IsSplitPrintUnionTicket") ?false :(bool)dr["F_IsSplitPrintUnionTicket"] ;
            this.f_IsUnionAtuoAccounts = dr.IsNull("F_IsUnionAtuoAccounts") ?false :(bool)dr["F_IsUnionAtuoAccounts"] ;
            this.f_PrjPlayFaceId = dr.IsNull("F_PrjPlayFaceId") ?0 :(int)dr["F_PrjPlayFaceId"];
            this.f_IsBespeak = dr.IsNull("F_IsBespeak") ?false :(bool)dr["F_IsBespeak"] ;
            this.f_BespeakDate = dr.IsNull("F_BespeakDate") ?System.DateTime.Now :(DateTime)dr["F_BespeakDate"];
            this.f_TotalSaleMoney = dr.IsNull("F_TotalSaleMoney") ?0 :(decimal)dr["F_TotalSaleMoney"];
            this.f_SaleUserOther = dr.IsNull("F_SaleUserOther") ?string.Empty :(string)dr["F_SaleUserOther"];
            this.f_OtherSystemId = dr.IsNull("F_OtherSystemId") ?0 :(int)dr["F_OtherSystemId"];
            this.f_OtherSystemApiUser = dr.IsNull("F_OtherSystemApiUser") ?string.Empty :(string)dr["F_OtherSystemApiUser"];
            this.f_ClinetLevelName = dr.IsNull("F_ClinetLevelName") ?string.Empty :(string)dr["F_ClinetLevelName"];
            this.f_PayTime = dr.IsNull("F_PayTime") ?System.DateTime.Now :(DateTime)dr["F_PayTime"];
            this.f_Pay_status = dr.IsNull("F_Pay_status") ?Convert.ToByte(0) :(byte)dr["F_Pay_status"];
            this.f_Taxpayerno = dr.IsNull("F_Taxpayerno") ?string.Empty :(string)dr["F_Taxpayerno"];
            this.f_InvoiceAdd = dr.IsNull("F_InvoiceAdd") ?string.Empty :(string)dr["F_InvoiceAdd"];
            this.f_InvoicePhone = dr.IsNull("F_InvoicePhone") ?string.Empty :(string)dr["F_InvoicePhone"];
            this.f_InvoiceBank = dr.IsNull("F_InvoiceBank") ?string.Empty :(string)dr["F_InvoiceBank"];
            this.f_InvoiceBankNo = dr.IsNull("F_InvoiceBankNo") ?string.Empty :(string)dr["F_InvoiceBankNo"];
            this.f_InvoiceMobile = dr.IsNull("F_InvoiceMobile") ?string.Empty :(string)dr["F_InvoiceMobile"];
            this.f_InvoiceEmail = dr.IsNull("F_InvoiceEmail") ?string.Empty :(string)dr["F_InvoiceEmail"];
            this.f_InvoiceStateId = dr.IsNull("F_InvoiceStateId") ?Convert.ToByte(0) :(byte)dr["F_InvoiceStateId"];
            this.f_InvoiceTypeId = dr.IsNull("F_InvoiceTypeId") ?Convert.ToByte(0) :(byte)dr["F_InvoiceTypeId"];
            this.f_PayOrganId = dr.IsNull("F_PayOrganId") ?0 :(int)dr["F_PayOrganId"];
            this.f_PayUser = dr.IsNull("F_PayUser") ?string.Empty :(string)dr["F_PayUser"];
            this.f_SubsidyMoney = dr.IsNull("F_SubsidyMoney") ?0 : (decimal)dr["F_SubsidyMoney"];
            this.f_VoucherMoney = dr.IsNull("F_VoucherMoney") ?0 :(decimal)dr["F_VoucherMoney"];
            // F_OAOrderNo is the only column checked for presence, so rows from tables without it
            // still load. In that case the field keeps its string.Empty initializer.
            if (dr.Table.Columns.Contains("F_OAOrderNo"))
            {
                this.f_OAOrderNo = dr.IsNull("F_OAOrderNo") ?string.Empty :(string)dr["F_OAOrderNo"];
            }

        }
        #endregion
        #region 模型属性

        /// <summary>
        /// F_Id 非空字段
        /// </summary>
        private int f_Id ;
        /// <summary>
        /// 获取 非空字段 F_Id。
        /// </summary>
        /// <returns>非空字段 F_Id。</returns>
        public int F_Id
        {
            // F_Id feeds three other members: F_BarCode derives the barcode from it, Equals
            // compares it first, and GetHashCode returns its hash.
            get
            {
                return this.f_Id;
            }
            set
            {
                // Changing the id also changes what F_BarCode and GetHashCode return. An order
                // already stored in a HashSet or used as a Dictionary key won't be found after
                // this runs.
                this.f_Id = value;
            }
        }
        /// <summary>
        /// F_OrderNo 非空字段 
        /// </summary>
        private string f_OrderNo= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_OrderNo。
        /// </summary>
        /// <returns>非空字段 F_OrderNo。</returns>
        public string F_OrderNo
        {
            // Not part of Equals, so two objects with different order numbers still compare equal
            // when the compared fields match.
            get
            {
                return this.f_OrderNo;
            }
            set
            {
                // Accepts null. The string.Empty initializer applies only until a setter or
                // constructor stores something else, and the same holds for every string property
                // in this class.
                this.f_OrderNo = value;
            }
        }
        /// <summary>
        /// F_PrjPlayId 非空字段。
        /// </summary>
        private int f_PrjPlayId ;
        /// <summary>
        /// 获取 非空字段 F_PrjPlayId。
        /// </summary>
        /// <returns>非空字段 F_PrjPlayId。</returns>
        public int F_PrjPlayId
        {
            get
            {
                return this.f_PrjPlayId;
            }
            set
            {
                this.f_PrjPlayId = value;
            }
        }
        /// <summary>
        /// F_SalePolicyId 非空字段。
        /// </summary>
        private int f_SalePolicyId ;
        /// <summary>
        /// 获取 非空字段 F_SalePolicyId。
        /// </summary>
        /// <returns>非空字段 F_SalePolicyId。</returns>
        public int F_SalePolicyId
        {
            get
            {
                return this.f_SalePolicyId;
            }
            set
            {
                this.f_SalePolicyId = value;
            }
        }
        /// <summary>
        /// F_SaleTypeId 非空字段。
        /// </summary>
        private byte f_SaleTypeId ;
        /// <summary>
        /// 获取 非空字段 F_SaleTypeId。
        /// </summary>
        /// <returns>非空字段 F_SaleTypeId。</returns>
        public byte F_SaleTypeId
        {
            get
            {
                return this.f_SaleTypeId;
            }
            set
            {
                this.f_SaleTypeId = value;
            }
        }
        /// <summary>
        /// F_IsMix 非空字段。
        /// </summary>
        private bool f_IsMix ;
        /// <summary>
        /// 获取 非空字段 F_IsMix。
        /// </summary>
        /// <returns>非空字段 F_IsMix。</returns>
        public bool F_IsMix
        {
            get
            {
                return this.f_IsMix;
            }
            set
            {
                this.f_IsMix = value;
            }
        }
        /// <summary>
        /// F_SaleStateId 非空字段。
        /// </summary>
        private byte f_SaleStateId ;
        /// <summary>
        /// 获取 非空字段 F_SaleStateId。
        /// </summary>
        /// <returns>非空字段 F_SaleStateId。</returns>
        public byte F_SaleStateId
        {
            get
            {
                return this.f_SaleStateId;
            }
            set
            {
                this.f_SaleStateId = value;
            }
        }
        /// <summary>
        /// F_Discount 非空字段
        /// </summary>
        private decimal f_Discount ;
        /// <summary>
        /// 获取 非空字段 F_Discount。
        /// </summary>
        /// <returns>非空字段 F_Discount。</returns>
        public decimal F_Discount
        {
            get
            {
                // Stored as given; nothing in this class applies it to any of the money fields.
                return this.f_Discount;
            }
            set
            {
                this.f_Discount = value;
            }
        }
        /// <summary>
        /// F_ClinetUser 非空字段
        /// </summary>
        private string f_ClinetUser= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_ClinetUser。
        /// </summary>
        /// <returns>非空字段 F_ClinetUser。</returns>
        public string F_ClinetUser
        {
            get
            {
                return this.f_ClinetUser;
            }
            set
            {
                this.f_ClinetUser = value;
            }
        }
        /// <summary>
        ///  F_ClinetLevelId 字段。
        /// </summary>
        private int f_ClinetLevelId ;
        /// <summary>
        /// 获取  F_ClinetLevelId。
        /// </summary>
        /// <returns>非空字段 F_ClinetLevelId。</returns>
        public int F_ClinetLevelId
        {
            get
            {
                return this.f_ClinetLevelId;
            }
            set
            {
                this.f_ClinetLevelId = value;
            }
        }
        /// <summary>
        /// F_ClinetName 非空字段 
        /// </summary>
        private string f_ClinetName= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_ClinetName。
        /// </summary>
        /// <returns>非空字段 F_ClinetName。</returns>
        public string F_ClinetName
        {
            get
            {
                return this.f_ClinetName;
            }
            set
            {
                this.f_ClinetName = value;
            }
        }
        /// <summary>
        /// F_CardType 非空字段
        /// </summary>
        private byte f_CardType ;
        /// <summary>
        /// 获取 非空字段 F_CardType。
        /// </summary>
        /// <returns>非空字段 F_CardType。</returns>
        public byte F_CardType
        {
            get
            {
                return this.f_CardType;
            }
            set
            {
                this.f_CardType = value;
            }
        }
        /// <summary>
        ///  F_CardNumber 字段
        /// </summary>
        private string f_CardNumber= string.Empty;
        /// <summary>
        /// 获取  F_CardNumber。
        /// </summary>
        /// <returns>非空字段 F_CardNumber。</returns>
        public string F_CardNumber
        {
            get
            {
                return this.f_CardNumber;
            }
            set
            {
                this.f_CardNumber = value;
            }
        }
        /// <summary>
        /// F_TotalCount 非空字段。
        /// </summary>
        private int f_TotalCount ;
        /// <summary>
        /// 获取 非空字段 F_TotalCount。
        /// </summary>
        /// <returns>非空字段 F_TotalCount。</returns>
        public int F_TotalCount
        {
            get
            {
                // Compared by Equals. Nothing here checks it against OrderItemList.Count.
                return this.f_TotalCount;
            }
            set
            {
                this.f_TotalCount = value;
            }
        }

        /// <summary>
        /// F_TotalMoney 非空字段
        /// </summary>
        private decimal f_TotalMoney ;
        /// <summary>
        ///  F_TotalMoney
        /// </summary>
        /// <returns> F_TotalMoney</returns>
        public decimal F_TotalMoney
        {
            get
            {
                // Compared by Equals with decimal ==, which compares numeric value and ignores
                // trailing zeros, so 10.0 and 10.00 count as equal; the other money fields in
                // Equals behave the same way.
                return this.f_TotalMoney;
            }
            set
            {
                this.f_TotalMoney = value;
            }
        }
        /// <summary>
        /// F_AmountMoney 非空字段
        /// </summary>
        private decimal f_AmountMoney ;
        /// <summary>
        /// 获取 非空字段 F_AmountMoney。
        /// </summary>
        /// <returns>非空字段 F_AmountMoney。</returns>
        public decimal F_AmountMoney
        {
            get
            {
                return this.f_AmountMoney;
            }
            set
            {
                this.f_AmountMoney = value;
            }
        }
        /// <summary>
        /// F_PrepaidMoney 非空字段
        /// </summary>
        private decimal f_PrepaidMoney ;
        /// <summary>
        /// 获取 非空字段 F_PrepaidMoney。
        /// </summary>
        /// <returns>非空字段 F_PrepaidMoney。</returns>
        public decimal F_PrepaidMoney
        {
            get
            {
                return this.f_PrepaidMoney;
            }
            set
            {
                this.f_PrepaidMoney = value;
            }
        }
        /// <summary>
        /// F_UseAdvance 非空字段
        /// </summary>
        private decimal f_UseAdvance ;
        /// <summary>
        /// 获取 非空字段 F_UseAdvance。
        /// </summary>
        /// <returns>非空字段 F_UseAdvance。</returns>
        public decimal F_UseAdvance
        {
            get
            {
                return this.f_UseAdvance;
            }
            set
            {
                this.f_UseAdvance = value;
            }
        }
        /// <summary>
        /// F_TypeID 非空字段
        /// </summary>
        private byte f_TypeID ;
        /// <summary>
        /// 获取 非空字段 F_TypeID。
        /// </summary>
        /// <returns>非空字段 F_TypeID。</returns>
        public byte F_TypeID
        {
            get
            {
                return this.f_TypeID;
            }
            set
            {
                this.f_TypeID = value;
            }
        }
        /// <summary>
        /// F_StateId 非空字段。
        /// </summary>
        private byte f_StateId ;
        /// <summary>
        /// 获取 非空字段 F_StateId。
        /// </summary>
        /// <returns>非空字段 F_StateId。</returns>
        public byte F_StateId
        {
            get
            {
                // Compared by Equals. The DataRow constructor turns a null state into 0, so a
                // missing state and state 0 can't be told apart.
                return this.f_StateId;
            }
            set
            {
                this.f_StateId = value;
            }
        }
        /// <summary>
        ///  F_PaymentId 字段。
        /// </summary>
        private byte f_PaymentId ;
        /// <summary>
        /// 获取  F_PaymentId。
        /// </summary>
        /// <returns>非空字段 F_PaymentId。</returns>
        public byte F_PaymentId
        {
            get
            {
                return this.f_PaymentId;
            }
            set
            {
                this.f_PaymentId = value;
            }
        }
        /// <summary>
        /// F_BookOrganId 非空字段。
        /// </summary>
        private int f_BookOrganId ;
        /// <summary>
        /// 获取 非空字段 F_BookOrganId。
        /// </summary>
        /// <returns>非空字段 F_BookOrganId。</returns>
        public int F_BookOrganId
        {
            get
            {
                return this.f_BookOrganId;
            }
            set
            {
                this.f_BookOrganId = value;
            }
        }
        /// <summary>
        /// F_BookUser 非空字段
        /// </summary>
        private string f_BookUser= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_BookUser。
        /// </summary>
        /// <returns>非空字段 F_BookUser。</returns>
        public string F_BookUser
        {
            get
            {
                return this.f_BookUser;
            }
            set
            {
                this.f_BookUser = value;
            }
        }
        /// <summary>
        /// F_BookDate 非空字段。
        /// </summary>
        private DateTime f_BookDate =System.DateTime.Now;
        /// <summary>
        /// 获取 非空字段 F_BookDate。
        /// </summary>
        /// <returns>非空字段 F_BookDate。</returns>
        public DateTime F_BookDate
        {
            // Holds the construction time from its field initializer until a constructor or this
            // setter replaces it. The other DateTime properties start the same way.
            get
            {
                return this.f_BookDate;
            }
            set
            {
                this.f_BookDate = value;
            }
        }
        /// <summary>
        /// F_BookEndDate 非空字段。
        /// </summary>
        private DateTime f_BookEndDate =System.DateTime.Now;
        /// <summary>
        /// 获取 非空字段 F_BookEndDate。
        /// </summary>
        /// <returns>非空字段 F_BookEndDate。</returns>
        public DateTime F_BookEndDate
        {
            get
            {
                return this.f_BookEndDate;
            }
            set
            {
                this.f_BookEndDate = value;
            }
        }
        /// <summary>
        ///  F_DeliveryId 字段。
        /// </summary>
        private byte f_DeliveryId ;
        /// <summary>
        /// 获取  F_DeliveryId。
        /// </summary>
        /// <returns>非空字段 F_DeliveryId。</returns>
        public byte F_DeliveryId
        {
            get
            {
                return this.f_DeliveryId;
            }
            set
            {
                this.f_DeliveryId = value;
            }
        }
        /// <summary>
        /// F_SaleOrganId 非空字段。
        /// </summary>
        private int f_SaleOrganId ;
        /// <summary>
        /// 获取 非空字段 F_SaleOrganId。
        /// </summary>
        /// <returns>非空字段 F_SaleOrganId。</returns>
        public int F_SaleOrganId
        {
            get
            {
                return this.f_SaleOrganId;
            }
            set
            {
                this.f_SaleOrganId = value;
            }
        }
        /// <summary>
        /// F_SaleUser 非空字段。
        /// </summary>
        private string f_SaleUser= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_SaleUser。
        /// </summary>
        /// <returns>非空字段 F_SaleUser。</returns>
        public string F_SaleUser
        {
            get
            {
                return this.f_SaleUser;
            }
            set
            {
                this.f_SaleUser = value;
            }
        }
        /// <summary>
        /// F_SaleDate 非空字段。
        /// </summary>
        private DateTime f_SaleDate =System.DateTime.Now;
        /// <summary>
        /// 获取 非空字段 F_SaleDate。
        /// </summary>
        /// <returns>非空字段 F_SaleDate。</returns>
        public DateTime F_SaleDate
        {
            get
            {
                return this.f_SaleDate;
            }
            set
            {
                this.f_SaleDate = value;
            }
        }
        /// <summary>
        ///  F_PrintOrganId 字段。
        /// </summary>
        private int f_PrintOrganId ;
        /// <summary>
        /// 获取  F_PrintOrganId。
        /// </summary>
        /// <returns>非空字段 F_PrintOrganId。</returns>
        public int F_PrintOrganId
        {
            get
            {
                return this.f_PrintOrganId;
            }
            set
            {
                this.f_PrintOrganId = value;
            }
        }
        /// <summary>
        /// F_PrintUser 非空字段。
        /// </summary>
        private string f_PrintUser= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_PrintUser。
        /// </summary>
        /// <returns>非空字段 F_PrintUser。</returns>
        public string F_PrintUser
        {
            get
            {
                // Compared by Equals with string ==, which is ordinal and case-sensitive: "Admin"
                // and "admin" differ, and null differs from an empty string. F_SaleUser is
                // compared the same way.
                return this.f_PrintUser;
            }
            set
            {
                this.f_PrintUser = value;
            }
        }
        /// <summary>
        /// F_PrintDate 非空字段。
        /// </summary>
        private DateTime f_PrintDate =System.DateTime.Now;
        /// <summary>
        /// 获取 非空字段 F_PrintDate。
        /// </summary>
        /// <returns>非空字段 F_PrintDate。</returns>
        public DateTime F_PrintDate
        {
            get
            {
                return this.f_PrintDate;
            }
            set
            {
                this.f_PrintDate = value;
            }
        }
        /// <summary>
        /// F_PringTypeId 非空字段。
        /// </summary>
        private byte f_PringTypeId ;
        /// <summary>
        /// 获取 非空字段 F_PringTypeId。
        /// </summary>
        /// <returns>非空字段 F_PringTypeId。</returns>
        public byte F_PringTypeId
        {
            get
            {
                return this.f_PringTypeId;
            }
            set
            {
                this.f_PringTypeId = value;
            }
        }
        /// <summary>
        ///  F_InvoiceTitle 字段
        /// </summary>
        private string f_InvoiceTitle= string.Empty;
        /// <summary>
        /// 获取  F_InvoiceTitle。
        /// </summary>
        /// <returns>非空字段 F_InvoiceTitle。</returns>
        public string F_InvoiceTitle
        {
            get
            {
                return this.f_InvoiceTitle;
            }
            set
            {
                this.f_InvoiceTitle = value;
            }
        }
        /// <summary>
        /// F_InvoiceContentId 非空字段
        /// </summary>
        private byte f_InvoiceContentId ;
        /// <summary>
        /// 获取 非空字段 F_InvoiceContentId。
        /// </summary>
        /// <returns>非空字段 F_InvoiceContentId。</returns>
        public byte F_InvoiceContentId
        {
            get
            {
                return this.f_InvoiceContentId;
            }
            set
            {
                this.f_InvoiceContentId = value;
            }
        }
        /// <summary>
        ///  F_Desc 字段。
        /// </summary>
        private string f_Desc= string.Empty;
        /// <summary>
        /// 获取  F_Desc。
        /// </summary>
        /// <returns>非空字段 F_Desc。</returns>
        public string F_Desc
        {
            get
            {
                return this.f_Desc;
            }
            set
            {
                this.f_Desc = value;
            }
        }
        /// <summary>
        /// F_CName 非空字段
        /// </summary>
        private string f_CName= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_CName。
        /// </summary>
        /// <returns>非空字段 F_CName。</returns>
        public string F_CName
        {
            get
            {
                return this.f_CName;
            }
            set
            {
                this.f_CName = value;
            }
        }
        /// <summary>
        ///  F_Phone 字段
        /// </summary>
        private string f_Phone= string.Empty;
        /// <summary>
        /// 获取  F_Phone。
        /// </summary>
        /// <returns>非空字段 F_Phone。</returns>
        public string F_Phone
        {
            get
            {
                return this.f_Phone;
            }
            set
            {
                this.f_Phone = value;
            }
        }
        /// <summary>
        ///  F_Mobile 字段
        /// </summary>
        private string f_Mobile= string.Empty;
        /// <summary>
        /// 获取  F_Mobile。
        /// </summary>
        /// <returns>非空字段 F_Mobile。</returns>
        public string F_Mobile
        {
            get
            {
                return this.f_Mobile;
            }
            set
            {
                this.f_Mobile = value;
            }
        }
        /// <summary>
        /// F_PostCode 非空字段
        /// </summary>
        private string f_PostCode= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_PostCode。
        /// </summary>
        /// <returns>非空字段 F_PostCode。</returns>
        public string F_PostCode
        {
            get
            {
                return this.f_PostCode;
            }
            set
            {
                this.f_PostCode = value;
            }
        }
        /// <summary>
        /// F_Address 非空字段
        /// </summary>
        private string f_Address= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_Address。
        /// </summary>
        /// <returns>非空字段 F_Address。</returns>
        public string F_Address
        {
            get
            {
                return this.f_Address;
            }
            set
            {
                this.f_Address = value;
            }
        }
        /// <summary>
        ///  F_Email 字段
        /// </summary>
        private string f_Email= string.Empty;
        /// <summary>
        /// 获取  F_Email。
        /// </summary>
        /// <returns>非空字段 F_Email。</returns>
        public string F_Email
        {
            get
            {
                return this.f_Email;
            }
            set
            {
                this.f_Email = value;
            }
        }
        /// <summary>
        /// F_ExpressId 非空字段
        /// </summary>
        private byte f_ExpressId ;
        /// <summary>
        /// 获取 非空字段 F_ExpressId。
        /// </summary>
        /// <returns>非空字段 F_ExpressId。</returns>
        public byte F_ExpressId
        {
            get
            {
                return this.f_ExpressId;
            }
            set
            {
                this.f_ExpressId = value;
            }
        }
        /// <summary>
        ///  F_ExpressNo 字段
        /// </summary>
        private string f_ExpressNo= string.Empty;
        /// <summary>
        /// 获取  F_ExpressNo。
        /// </summary>
        /// <returns>非空字段 F_ExpressNo。</returns>
        public string F_ExpressNo
        {
            get
            {
                return this.f_ExpressNo;
            }
            set
            {
                this.f_ExpressNo = value;
            }
        }
        /// <summary>
        /// F_ExpressMoney 非空字段
        /// </summary>
        private decimal f_ExpressMoney ;
        /// <summary>
        /// 获取 非空字段 F_ExpressMoney。
        /// </summary>
        /// <returns>非空字段 F_ExpressMoney。</returns>
        public decimal F_ExpressMoney
        {
            get
            {
                return this.f_ExpressMoney;
            }
            set
            {
                this.f_ExpressMoney = value;
            }
        }
        /// <summary>
        /// F_ClientPhysicalMediaId 非空字段
        /// </summary>
        private int f_ClientPhysicalMediaId ;
        /// <summary>
        /// 获取  F_ClientPhysicalMediaId。
        /// </summary>
        /// <returns>非空字段 F_ClientPhysicalMediaId。</returns>
        public int F_ClientPhysicalMediaId
        {
            get
            {
                return this.f_ClientPhysicalMediaId;
            }
            set
            {
                this.f_ClientPhysicalMediaId = value;
            }
        }
        /// <summary>
        ///  F_BarCode 字段
        /// </summary>
        private string f_BarCode= string.Empty;
        /// <summary>
        /// 获取 如果订单id已生成，直接生成条码。 F_BarCode。
        /// </summary>
        /// <returns>非空字段 F_BarCode。</returns>
        public string F_BarCode
        {
            get
            {
                // Once the order has an id of 7 or more digits, the barcode is always derived from
                // it and any value set through the setter is ignored. Otherwise the stored value is
                // returned, since EncryptCode needs a base value of at least 8 digits, which ids
                // just above one million whose front part loses a digit do not give.
                if (this.f_Id >= EncryptCodeMinId && EncryptCodeBase(this.f_Id) >= 10000000)
                {
                    // EncryptCodeBase is reached in the condition only after the size check on
                    // f_Id passes. && stops at that check for small ids such as the default 0,
                    // whose string is too short for EncryptCodeBase's Substring calls. For id
                    // 1234567 this returns "3783647".
                    return EncryptCode(this.f_Id)+"";
                }
                else
                {
                    // Reached for a new order whose id is still 0, for any id below 1000000, and
                    // for ids such as 1000001, whose base value 9990101 has only 7 digits. The
                    // stored value is empty unless a constructor or the setter filled it.
                    return this.f_BarCode;
                }
            }
            // The stored value shows only while the getter's id condition fails. Once F_Id is set
            // to a qualifying id, reads return the derived code and this value stays hidden.
            set
            {
                this.f_BarCode = value;
            }
        }
        /// <summary>
        ///  F_TwoDimensionalCode 字段
        /// </summary>
        private string f_TwoDimensionalCode = string.Empty;
        /// <summary>
        /// 获取  F_TwoDimensionalCode。
        /// </summary>
        /// <returns>非空字段 F_TwoDimensionalCode。</returns>
        public string F_TwoDimensionalCode
        {
            get
            {
                // Unlike F_BarCode, returned exactly as stored; nothing derives it from the id.
                return this.f_TwoDimensionalCode;
            }
            set
            {
                this.f_TwoDimensionalCode = value;
            }
        }
        /// <summary>
        /// F_TicketTypeId 非空字段
        /// </summary>
        private byte f_TicketTypeId;
        /// <summary>
        /// 获取 非空字段 F_TicketTypeId。
        /// </summary>
        /// <returns>非空字段 F_TicketTypeId。</returns>
        public byte F_TicketTypeId
        {
            get
            {
                return this.f_TicketTypeId;
            }
            set
            {
                this.f_TicketTypeId = value;
            }
        }
        /// <summary>
        ///  F_Addressee 字段
        /// </summary>
        private string f_Addressee = string.Empty;
        /// <summary>
        /// 获取  F_Addressee。
        /// </summary>
        /// <returns>非空字段 F_Addressee。</returns>
        public string F_Addressee
        {
            get
            {
                return this.f_Addressee;
            }
            set
            {
                this.f_Addressee = value;
            }
        }
        /// <summary>
        /// F_RealMoney 非空字段
        /// </summary>
        private decimal f_RealMoney ;
        /// <summary>
        /// 获取 非空字段 F_RealMoney。
        /// </summary>
        /// <returns>非空字段 F_RealMoney。</returns>
        public decimal F_RealMoney
        {
            get
            {
                return this.f_RealMoney;
            }
            set
            {
                this.f_RealMoney = value;
            }
        }
       
       # region 新增三级分销字段：包括：供票方订单号，是否需要查询供票方票号
       /// <summary>
       /// 新增三级分销字段：包括：供票方订单号，是否需要查询供票方票号
       /// </summary>
       private bool f_IsOtherTicketCode=false;
       /// <summary>
       /// No constructor sets this flag, including the copy and DataRow ones, so it is false on
       /// every new instance until assigned here.
       /// </summary>
       public bool F_IsOtherTicketCode {
           get { return this.f_IsOtherTicketCode; }
           set { this.f_IsOtherTicketCode = value; }
       } 
       # endregion
        /// <summary>
        ///  F_FreeDomInput 字段
        /// </summary>
        private string f_FreeDomInput= string.Empty;
        /// <summary>
        /// 获取  F_FreeDomInput。
        /// </summary>
        /// <returns>非空字段 F_FreeDomInput。</returns>
        public string F_FreeDomInput
        {
            get
            {
                return this.f_FreeDomInput;
            }
            set
            {
                this.f_FreeDomInput = value;
            }
        }
        /// <summary>
        /// F_Source 非空字段
        /// </summary>
        private string f_Source= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_Source。
        /// </summary>
        /// <returns>非空字段 F_Source。</returns>
        public string F_Source
        {
            get
            {
                return this.f_Source;
            }
            set
            {
                this.f_Source = value;
            }
        }
        /// <summary>
        /// F_SourceCode 非空字段
        /// </summary>
        private string f_SourceCode= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_SourceCode。
        /// </summary>
        /// <returns>非空字段 F_SourceCode。</returns>
        public string F_SourceCode
        {
            get
            {
                return this.f_SourceCode;
            }
            set
            {
                this.f_SourceCode = value;
            }
        }
        /// <summary>
        /// F_SourcePercentage 非空字段
        /// </summary>
        private decimal f_SourcePercentage ;
        /// <summary>
        /// 获取 非空字段 F_SourcePercentage。
        /// </summary>
        /// <returns>非空字段 F_SourcePercentage。</returns>
        public decimal F_SourcePercentage
        {
            get
            {
                return this.f_SourcePercentage;
            }
            set
            {
                this.f_SourcePercentage = value;
            }
        }
        /// <summary>
        ///  F_SourcePercentageStateID 字段
        /// </summary>
        private byte f_SourcePercentageStateID ;
        /// <summary>
        /// 获取  F_SourcePercentageStateID。
        /// </summary>
        /// <returns>非空字段 F_SourcePercentageStateID。</returns>
        public byte F_SourcePercentageStateID
        {
            get
            {
                return this.f_SourcePercentageStateID;
            }
            set
            {
                this.f_SourcePercentageStateID = value;
            }
        }
        /// <summary>
        /// F_SourcePercentageStateDate 非空字段
        /// </summary>
        private DateTime f_SourcePercentageStateDate =System.DateTime.Now;
        /// <summary>
        /// 获取 非空字段 F_SourcePercentageStateDate。
        /// </summary>
        /// <returns>非空字段 F_SourcePercentageStateDate。</returns>
        public DateTime F_SourcePercentageStateDate
        {
            get
            {
                return this.f_SourcePercentageStateDate;
            }
            set
            {
                this.f_SourcePercentageStateDate = value;
            }
        }
        /// <summary>
        /// F_PId 非空字段
        /// </summary>
        private int f_PId ;
        /// <summary>
        /// 获取 非空字段 F_PId。
        /// </summary>
        /// <returns>非空字段 F_PId。</returns>
        public int F_PId
        {
            get
            {
                return this.f_PId;
            }
            set
            {
                this.f_PId = value;
            }
        }
        /// <summary>
        ///  F_IsUnionTicket 字段
        /// </summary>
        private bool f_IsUnionTicket ;
        /// <summary>
        /// 获取  F_IsUnionTicket。
        /// </summary>
        /// <returns>非空字段 F_IsUnionTicket。</returns>
        public bool F_IsUnionTicket
        {
            get
            {
                return this.f_IsUnionTicket;
            }
            set
            {
                this.f_IsUnionTicket = value;
            }
        }
        /// <summary>
        /// F_IsSplitPrintUnionTicket 非空字段
        /// </summary>
        private bool f_IsSplitPrintUnionTicket ;
        /// <summary>
        /// 获取 非空字段 F_IsSplitPrintUnionTicket。
        /// </summary>
        /// <returns>非空字段 F_IsSplitPrintUnionTicket。</returns>
        public bool F_IsSplitPrintUnionTicket
        {
            get
            {
                return this.f_IsSplitPrintUnionTicket;
            }
            set
            {
                this.f_IsSplitPrintUnionTicket = value;
            }
        }
        /// <summary>
        /// F_IsUnionAtuoAccounts 非空字段
        /// </summary>
        private bool f_IsUnionAtuoAccounts ;
        /// <summary>
        /// 获取 非空字段 F_IsUnionAtuoAccounts。
        /// </summary>
        /// <returns>非空字段 F_IsUnionAtuoAccounts。</returns>
        public bool F_IsUnionAtuoAccounts
        {
            get
            {
                return this.f_IsUnionAtuoAccounts;
            }
            set
            {
                this.f_IsUnionAtuoAccounts = value;
            }
        }
        /// <summary>
        ///  F_PrjPlayFaceId 字段
        /// </summary>
        private int f_PrjPlayFaceId ;
        /// <summary>
        /// 获取  F_PrjPlayFaceId。
        /// </summary>
        /// <returns>非空字段 F_PrjPlayFaceId。</returns>
        public int F_PrjPlayFaceId
        {
            get
            {
                return this.f_PrjPlayFaceId;
            }
            set
            {
                this.f_PrjPlayFaceId = value;
            }
        }
        /// <summary>
        /// F_IsBespeak 非空字段
        /// </summary>
        private bool f_IsBespeak ;
        /// <summary>
        /// 获取 非空字段 F_IsBespeak。
        /// </summary>
        /// <returns>非空字段 F_IsBespeak。</returns>
        public bool F_IsBespeak
        {
            get
            {
                return this.f_IsBespeak;
            }
            set
            {
                this.f_IsBespeak = value;
            }
        }
        /// <summary>
        /// F_BespeakDate 非空字段
        /// </summary>
        private DateTime f_BespeakDate =System.DateTime.Now;
        /// <summary>
        /// 获取 非空字段 F_BespeakDate。
        /// </summary>
        /// <returns>非空字段 F_BespeakDate。</returns>
        public DateTime F_BespeakDate
        {
            get
            {
                return this.f_BespeakDate;
            }
            set
            {
                this.f_BespeakDate = value;
            }
        }
        /// <summary>
        ///  F_TotalSaleMoney 字段
        /// </summary>
        private decimal f_TotalSaleMoney ;
        /// <summary>
        /// 获取  F_TotalSaleMoney。
        /// </summary>
        /// <returns>非空字段 F_TotalSaleMoney。</returns>
        public decimal F_TotalSaleMoney
        {
            get
            {
                return this.f_TotalSaleMoney;
            }
            set
            {
                this.f_TotalSaleMoney = value;
            }
        }
        /// <summary>
        /// F_SaleUserOther 非空字段
        /// </summary>
        private string f_SaleUserOther= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_SaleUserOther。
        /// </summary>
        /// <returns>非空字段 F_SaleUserOther。</returns>
        public string F_SaleUserOther
        {
            get
            {
                return this.f_SaleUserOther;
            }
            set
            {
                this.f_SaleUserOther = value;
            }
        }
        /// <summary>
        /// F_OtherSystemId 非空字段
        /// </summary>
        private int f_OtherSystemId ;
        /// <summary>
        /// 获取 非空字段 F_OtherSystemId。
        /// </summary>
        /// <returns>非空字段 F_OtherSystemId。</returns>
        public int F_OtherSystemId
        {
            get
            {
                return this.f_OtherSystemId;
            }
            set
            {
                this.f_OtherSystemId = value;
            }
        }
        /// <summary>
        ///  F_OtherSystemApiUser 字段
        /// </summary>
        private string f_OtherSystemApiUser= string.Empty;
        /// <summary>
        /// 获取  F_OtherSystemApiUser。
        /// </summary>
        /// <returns>非空字段 F_OtherSystemApiUser。</returns>
        public string F_OtherSystemApiUser
        {
            get
            {
                return this.f_OtherSystemApiUser;
            }
            set
            {
                this.f_OtherSystemApiUser = value;
            }
        }
        /// <summary>
        ///  F_ClinetLevelName 字段
        /// </summary>
        private string f_ClinetLevelName= string.Empty;
        /// <summary>
        /// 获取  F_ClinetLevelName。
        /// </summary>
        /// <returns>非空字段 F_ClinetLevelName。</returns>
        public string F_ClinetLevelName
        {
            get
            {
                return this.f_ClinetLevelName;
            }
            set
            {
                this.f_ClinetLevelName = value;
            }
        }
        /// <summary>
        /// F_PayTime 非空字段
        /// </summary>
        private DateTime f_PayTime =System.DateTime.Now;
        /// <summary>
        /// 获取 非空字段 F_PayTime。
        /// </summary>
        /// <returns>非空字段 F_PayTime。</returns>
        public DateTime F_PayTime
        {
            get
            {
                return this.f_PayTime;
            }
            set
            {
                this.f_PayTime = value;
            }
        }
        /// <summary>
        ///  F_Pay_status 字段
        /// </summary>
        private byte f_Pay_status ;
        /// <summary>
        /// 获取  F_Pay_status。
        /// </summary>
        /// <returns>非空字段 F_Pay_status。</returns>
        public byte F_Pay_status
        {
            get
            {
                return this.f_Pay_status;
            }
            set
            {
                this.f_Pay_status = value;
            }
        }
        /// <summary>
        /// F_Taxpayerno 非空字段
        /// </summary>
        private string f_Taxpayerno= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_Taxpayerno。
        /// </summary>
        /// <returns>非空字段 F_Taxpayerno。</returns>
        public string F_Taxpayerno
        {
            get
            {
                return this.f_Taxpayerno;
            }
            set
            {
                this.f_Taxpayerno = value;
            }
        }
        /// <summary>
        /// F_InvoiceAdd 非空字段
        /// </summary>
        private string f_InvoiceAdd= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_InvoiceAdd。
        /// </summary>
        /// <returns>非空字段 F_InvoiceAdd。</returns>
        public string F_InvoiceAdd
        {
            get
            {
                return this.f_InvoiceAdd;
            }
            set
            {
                this.f_InvoiceAdd = value;
            }
        }
        /// <summary>
        /// F_InvoicePhone 非空字段
        /// </summary>
        private string f_InvoicePhone= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_InvoicePhone。
        /// </summary>
        /// <returns>非空字段 F_InvoicePhone。</returns>
        public string F_InvoicePhone
        {
            get
            {
                return this.f_InvoicePhone;
            }
            set
            {
                this.f_InvoicePhone = value;
            }
        }
        /// <summary>
        /// F_InvoiceBank 非空字段
        /// </summary>
        private string f_InvoiceBank= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_InvoiceBank。
        /// </summary>
        /// <returns>非空字段 F_InvoiceBank。</returns>
        public string F_InvoiceBank
        {
            get
            {
                return this.f_InvoiceBank;
            }
            set
            {
                this.f_InvoiceBank = value;
            }
        }
        /// <summary>
        /// F_InvoiceBankNo 非空字段
        /// </summary>
        private string f_InvoiceBankNo= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_InvoiceBankNo。
        /// </summary>
        /// <returns>非空字段 F_InvoiceBankNo。</returns>
        public string F_InvoiceBankNo
        {
            get
            {
                return this.f_InvoiceBankNo;
            }
            set
            {
                this.f_InvoiceBankNo = value;
            }
        }
        /// <summary>
        ///  F_InvoiceMobile 字段
        /// </summary>
        private string f_InvoiceMobile= string.Empty;
        /// <summary>
        /// 获取  F_InvoiceMobile。
        /// </summary>
        /// <returns>非空字段 F_InvoiceMobile。</returns>
        public string F_InvoiceMobile
        {
            get
            {
                return this.f_InvoiceMobile;
            }
            set
            {
                this.f_InvoiceMobile = value;
            }
        }
        /// <summary>
        /// F_InvoiceEmail 非空字段
        /// </summary>
        private string f_InvoiceEmail= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_InvoiceEmail。
        /// </summary>
        /// <returns>非空字段 F_InvoiceEmail。</returns>
        public string F_InvoiceEmail
        {
            get
            {
                return this.f_InvoiceEmail;
            }
            set
            {
                this.f_InvoiceEmail = value;
            }
        }
        /// <summary>
        /// F_InvoiceStateId 非空字段
        /// </summary>
        private byte f_InvoiceStateId ;
        /// <summary>
        /// 获取 非空字段 F_InvoiceStateId。
        /// </summary>
        /// <returns>非空字段 F_InvoiceStateId。</returns>
        public byte F_InvoiceStateId
        {
            get
            {
                return this.f_InvoiceStateId;
            }
            set
            {
                this.f_InvoiceStateId = value;
            }
        }
        /// <summary>
        ///  F_InvoiceTypeId 字段
        /// </summary>
        private byte f_InvoiceTypeId ;
        /// <summary>
        /// 获取  F_InvoiceTypeId。
        /// </summary>
        /// <returns>非空字段 F_InvoiceTypeId。</returns>
        public byte F_InvoiceTypeId
        {
            get
            {
                return this.f_InvoiceTypeId;
            }
            set
            {
                this.f_InvoiceTypeId = value;
            }
        }
        /// <summary>
        /// F_PayOrganId 非空字段
        /// </summary>
        private int f_PayOrganId ;
        /// <summary>
        /// 获取 非空字段 F_PayOrganId。
        /// </summary>
        /// <returns>非空字段 F_PayOrganId。</returns>
        public int F_PayOrganId
        {
            get
            {
                return this.f_PayOrganId;
            }
            set
            {
                this.f_PayOrganId = value;
            }
        }
        /// <summary>
        /// F_PayUser 非空字段
        /// </summary>
        private string f_PayUser= string.Empty;
        /// <summary>
        /// 获取 非空字段 F_PayUser。
        /// </summary>
        /// <returns>非空字段 F_PayUser。</returns>
        public string F_PayUser
        {
            get
            {
                return this.f_PayUser;
            }
            set
            {
                this.f_PayUser = value;
            }
        }
        /// <summary>
        /// F_SubsidyMoney 非空字段。
        /// </summary>
        private decimal f_SubsidyMoney ;
        /// <summary>
        /// 获取 非空字段 F_SubsidyMoney。
        /// </summary>
        /// <returns>非空字段 F_SubsidyMoney。</returns>
        public decimal F_SubsidyMoney
        {
            get
            {
                return this.f_SubsidyMoney;
            }
            set
            {
                this.f_SubsidyMoney = value;
            }
        }
        /// <summary>
        /// F_VoucherMoney 非空字段。
        /// </summary>
        private decimal f_VoucherMoney ;
        /// <summary>
        /// 获取 非空字段 F_VoucherMoney。
        /// </summary>
        /// <returns>非空字段 F_VoucherMoney。</returns>
        public decimal F_VoucherMoney
        {
            get
            {
                // Like F_SubsidyMoney and F_UseAdvance, compared by Equals and read with a 0
                // default for null. This class never combines these amounts into a total.
                return this.f_VoucherMoney;
            }
            set
            {
                this.f_VoucherMoney = value;
            }
        }
        /// <summary>
        /// OA订单号
        /// </summary>
        private string f_OAOrderNo = string.Empty;
        /// <summary>
        /// OA订单号
        /// </summary>
        public string F_OAOrderNo
        {
            // Filled by the copy constructor, the longest positional constructor, the DataRow
            // constructor when its table has the column, and this setter. The other construction
            // paths leave it empty.
            get
            {
                return f_OAOrderNo;
            }

            set
            {
                f_OAOrderNo = value;
            }
        }

        /// <summary>
        /// Starts as an empty list, so items can be added to a new order without a null check. A
        /// null assigned through the setter is returned as null.
        /// </summary>
        private List<Tb_OrderItem> orderItemList = new List<Tb_OrderItem>();

        /// <summary>
        ///订单明细
        /// </summary>
        public List<Tb_OrderItem> OrderItemList
        {
            get { return orderItemList; }
            // Replaces the list reference only. The old list is neither cleared nor copied, and
            // anyone still holding it keeps its items.
            set { orderItemList = value; }
        }

        /// <summary>
        /// No initializer and no constructor assigns it, so it stays null until set and readers
        /// must handle null.
        /// </summary>
        private List<Invoice> _InvoiceList;

        public List<Invoice> InvoiceList
        {
            get { return _InvoiceList; }
            set { _InvoiceList = value; }
        }
        /// <summary>
        /// Like _InvoiceList, null until set; none of the constructors fill it.
        /// </summary>
        private Tb_OrderLog _OrderLog;

        public Tb_OrderLog OrderLog
        {
            get { return _OrderLog; }
            set { _OrderLog = value; }
        }

        /// <summary>
        /// 订单列表保存状态 1,always add；2,always modify；
        /// </summary>
        private byte saveListState = 0;

        /// <summary>
        /// Defaults to 0, which is neither of the two values its field comment lists. Nothing in
        /// this class reads it.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }

        /// <summary>
        /// 票务方接口发送电子票类型
        /// </summary>
        private int sendOtherApiETicketType = 0;
        /// <summary>
        ///  票务方接口发送电子票类型
        /// </summary>
        public int SendOtherApiETicketType
        {
            // Defaults to 0 and is not carried over by the copy constructor; this class only
            // stores it.
            get { return sendOtherApiETicketType; }
            set { sendOtherApiETicketType = value; }
        }

        #endregion


        #region 重写对象的方法 ToString()

        /// <summary>
        /// 将值类型的实例转换为其等效的字符串表示形式
        /// </summary>
        /// <returns>将值类型的实例转换为其等效的字符串表示形式</returns>
        public override string ToString()
        {

            // Shows only the id, for example "id:1234567", so two different objects with the same
            // id print alike.
            return string.Format( "id:{0}", F_Id);
        }

        #endregion

        #region IEquatable<Tb_Order>成员

        /// <summary>
        /// 表示当前对象是否等于同一类型的另一个对象。
        /// </summary>
        /// <param name="other">要与此对象进行比较的对象。</param>
        /// <returns>如果当前对象等于 other 参数，则为 true；否则为 false。</returns>
        public bool Equals(Tb_Order other)
        {
            // Compares 18 members: id, state, count, sale policy, payment id, the seven money
            // amounts, pay, print and sale times, and print and sale user. Order number, customer
            // data, barcode and the item list are ignored. other must not be null, since reading
            // other.F_Id throws NullReferenceException. Equals(object) is not overridden, so
            // object.Equals and == stay reference comparisons, while generic collections using
            // EqualityComparer<Tb_Order>.Default call this method.
            bool flag = false;
            // && stops at the first member that differs, and F_Id comes first, so objects with
            // different ids fail at once. DateTime == compares ticks only, so dates must match to
            // the tick.
            if (F_Id == other.F_Id &&
                F_StateId == other.F_StateId &&
                F_TotalCount == other.F_TotalCount &&
                F_TotalMoney == other.F_TotalMoney &&
                F_PrepaidMoney == other.F_PrepaidMoney &&
                F_AmountMoney == other.F_AmountMoney &&
                F_RealMoney == other.F_RealMoney &&
                F_TotalSaleMoney == other.F_TotalSaleMoney &&
                F_PaymentId == other.F_PaymentId &&
                F_PayTime == other.F_PayTime &&
                F_PrintDate == other.F_PrintDate &&
                F_PrintUser == other.F_PrintUser &&
                F_SalePolicyId == other.F_SalePolicyId &&
                F_SaleUser == other.F_SaleUser &&
                F_SubsidyMoney == other.F_SubsidyMoney &&
                F_UseAdvance == other.F_UseAdvance &&
                F_VoucherMoney == other.F_VoucherMoney
                && F_SaleDate == other.F_SaleDate)
            {
                flag = true;
            }
            return flag;
        }

        #endregion

        #region

        /// <summary>
        /// 返回哈希值（Hash）
        /// </summary>
        /// <returns>哈希值（Hash）</returns>
        public override int GetHashCode()
        {
            // Uses only F_Id, which Equals also requires to match, so equal orders always get
            // equal hashes. Int32's hash is the value itself, so id 1234567 hashes to 1234567.
            return this.F_Id.GetHashCode();
        }

        #endregion

        #region 加密解密


        /// <summary>
        /// 条形码加密
        /// </summary>
        public static int EncryptCodeBase(int code)
        {
            // Builds the intermediate base value for a barcode. The id's last three digits form a
            // tail and the rest a front number, and the tail's remainder modulo 3 is both
            // subtracted from the front and inserted into the tail at the index equal to its own
            // value. Example: id 1234568 has front 1234, tail "568" and remainder 1, so the front
            // becomes 1233 and the tail "5168", giving 12335168. The id needs at least 4 digits:
            // with 3 the front is empty and int.Parse throws FormatException, and with fewer
            // Substring throws ArgumentOutOfRangeException.
            int tempVal = 0;
            string orderId = code.ToString();
            string firstBit = string.Empty;
            string secondBit = string.Empty;
            string str1 = string.Empty;
            string str2 = string.Empty;
            int orderIdStrLength = orderId.Length;
            int num1 = 0;
            int num2 = 0;
            // Front part: every digit but the last three, e.g. "1234" for 1234567.
            str1 = orderId.Substring(0, orderIdStrLength - 3);
            // Tail: the last three characters with zeros kept, so id 1234004 gives "004" and num2
            // becomes 4.
            str2 = orderId.Substring(orderIdStrLength - 3);
            num1 = int.Parse(str1);
            num2 = int.Parse(str2);
            // Remainder 0, 1 or 2: tail 568 gives 1, tail 567 gives 0.
            int tempVal2 = num2 % 3;
            // Subtracting can drop a digit: front 1000 with remainder 1 becomes 999, which is why
            // id 1000001 yields only the 7-digit base 9990101.
            firstBit = ((num1 - tempVal2)).ToString();
            // Inserts the remainder digit at the index equal to its value, making the tail 4
            // characters: "567" with 0 gives "0567", "568" with 1 gives "5168", "004" with 1 gives
            // "0104". DecryptCodeBase finds the digit again by looking for a position whose digit
            // equals its index.
            secondBit = str2.Insert(tempVal2, tempVal2.ToString());
            // Concatenates and parses: 1234 and "0567" make 12340567. A leading zero in the tail
            // survives because it sits after the front digits. A 7-digit id gives 8 digits (or 7
            // when the front shrank), and an 8-digit id gives 9, which still fits in Int32.
            tempVal = Convert.ToInt32(firstBit + secondBit);
            return tempVal;
        }


        /// <summary>
        /// The smallest order id (7 digits) that EncryptCode turns into a barcode.
        /// </summary>
        public const int EncryptCodeMinId = 1000000;

        /// <summary>
        /// 条形码加密
        /// order 订单编号
        /// </summary>
        public static string EncryptCode(int code)
        {
            // Produces the printed barcode for an order id. Worked example: id 1234567 gives the
            // base value 12340567, whose digits are split into 1025 (positions 0,4,1,5), 3
            // (position 2) and 647 (positions 6,3,7). The result is (1025 - 647) + "3" + "647" =
            // "3783647". The base value must have at least 8 digits, or the indexing below throws
            // IndexOutOfRangeException. In practice the id needs 7 or more digits. An 8-digit id
            // gives a 9-digit base value, whose last digit ends the code.
            int y = EncryptCodeBase(code);
            string str = y.ToString();
            char[] strArray = str.ToCharArray();
            StringBuilder sb1 = new StringBuilder();
            // First group: base digits 0, 4, 1 and 5. Digit 0 is the base's leading digit and so
            // never 0, which makes this group at least 1000.
            sb1.Append(strArray[0]);
            sb1.Append(strArray[4]);
            sb1.Append(strArray[1]);
            sb1.Append(strArray[5]);
            StringBuilder sb2 = new StringBuilder();
            // Base digit 2 is carried unchanged as the middle character of the barcode.
            sb2.Append(strArray[2]);
            StringBuilder sb3 = new StringBuilder();
            // Third group: base digits 6, 3 and 7. It is at most 999, so with the first group at
            // least 1000 the subtraction below gives at least 1.
            sb3.Append(strArray[6]);
            sb3.Append(strArray[3]);
            sb3.Append(strArray[7]);
            // The difference can be shorter than 4 digits, as 378 is in the example. The barcode
            // is then shorter than 8 characters, and DecryptCode pads it back with leading zeros.
            // With a 9-digit base value it is kept at 4 digits, so its code has 9 characters.
            string tempCode1 = (Convert.ToInt32(sb1.ToString()) - Convert.ToInt32(sb3.ToString())).ToString();
            // DecryptCode pads only codes shorter than 8 characters, so a 9-digit base needs its
            // difference kept at 4 characters to leave the groups at fixed positions. Example: id
            // 12345678 gives base 123450678, groups 1520, 3 and 647, and difference 873, padded to
            // "0873", so the code is "087336478". Unpadded, it would be the 8-character
            // "87336478", which decodes as an 8-digit code.
            if (str.Length > 8)
            {
                tempCode1 = tempCode1.PadLeft(4, '0');
            }
            // Joins the difference, base digit 2, the third group, and any digits after the
            // eighth. That last part is empty for an 8-digit base and the ninth digit for a
            // 9-digit one, the trailing "8" in "087336478".
            return (tempCode1 + sb2.ToString() + sb3.ToString() + str.Substring(8));
        }

        /// <summary>
        /// 解密用到的加密函数集（返回一个int）
        /// </summary>
        public static int DecryptCodeBase(int enCode)
        {
            // Inverts EncryptCodeBase. The last four characters are the tail holding the inserted
            // remainder digit, and the rest is the front minus that remainder. Each tail position
            // i whose digit equals i is tried: i is added back to the front, the digit is removed,
            // and the candidate id is re-encoded and accepted only if it reproduces the input.
            // Returns 0 when no candidate matches, so 0 means the input was not a base value
            // EncryptCodeBase produces.
            int orderId = 0;
            string enCodeStr = enCode.ToString();
            int dbLength = enCodeStr.Length;//长度
            // The input needs more than 4 digits; with exactly 4 the front is empty and int.Parse
            // throws FormatException.
            string codeVal = enCodeStr.Substring(0, dbLength - 4);
            string encompareVal = enCodeStr.Substring(dbLength - 4);
            int intResultVal = int.Parse(codeVal);
            int intCompareVal = int.Parse(encompareVal);
            int i = 0;
            while (i < 4)
            {
                // encompareVal always has 4 characters, so i covers all of them. A digit equal to
                // its position is only a candidate, because the tail's other digits can match
                // their index too.
                string comStr = encompareVal.Substring(i, 1);                
                if (i == Convert.ToInt32(comStr))
                {
                    int tempVal = intResultVal + i;
                    string YuVal = encompareVal.Remove(i, 1);
                    int enVal = Convert.ToInt32(tempVal.ToString() + YuVal);
                    // Re-encoding picks the right position. Base 12330104 (from id 1234004) has
                    // tail "0104". At i = 0 the digit matches and gives candidate 1233104, which
                    // re-encodes to 12311024 and is rejected. At i = 1 it gives 1234004, which
                    // re-encodes to 12330104 and is accepted.
                    int endEnCodeVal = EncryptCodeBase(enVal);
                    if (endEnCodeVal == enCode)
                    {
                        orderId = enVal;
                        // Stops at the first match, so later positions are not tried.
                        break;
                    }
                }
                i++;
            }
            // Still 0 when the loop ended without a match.
            return orderId;
        }


        /// <summary>
        /// 条形码解密（返回订单编号）
        /// </summary>
        public static int DecryptCode(string enCode)
        {
            // Reverses EncryptCode for an 8-digit code, or a shorter one whose leading zeros were
            // lost, or the 9-digit code of an 8-digit id. Worked example: "3783647" is padded to
            // "03783647". That gives 0378 + 647 = 1025, and interleaving yields 12340567, which
            // decodes to 1234567. Non-digits throw FormatException.
            string enCodeTemp = enCode;
            // A code shorter than 8 comes from a difference of fewer than 4 digits. Left zeros put
            // the groups back at positions 0-3, 4 and 5-7. A 9-character code is never padded,
            // because EncryptCode already padded its difference.
            if (enCode.Length < 8)
            {
                enCodeTemp = enCode.PadLeft(8, '0');
            }
            char[] strArray = enCodeTemp.ToCharArray();
            // Positions 0-3 hold the difference and 5-7 the third group (base digits 6, 3, 7), so
            // adding them restores the first group, base digits 0, 4, 1 and 5.
            StringBuilder sb1 = new StringBuilder();
            sb1.Append(strArray[0]);
            sb1.Append(strArray[1]);
            sb1.Append(strArray[2]);
            sb1.Append(strArray[3]);
            StringBuilder sb2 = new StringBuilder();
            sb2.Append(strArray[5]);
            sb2.Append(strArray[6]);
            sb2.Append(strArray[7]);
            // For any code EncryptCode produced, the sum is the first group, which is at least
            // 1000 and so has four digits. A shorter sum from other input makes strTempArray[3]
            // throw IndexOutOfRangeException.
            string seatVal = (Convert.ToInt32(sb1.ToString()) + Convert.ToInt32(sb2.ToString())).ToString();
            char[] strTempArray = seatVal.ToCharArray();
            StringBuilder sb11 = new StringBuilder();
            // Rebuilds base digits 0 to 7 in order. Sum digits 0 and 2 are base digits 0 and 1,
            // and code position 4 is base digit 2. Code position 6 is base digit 3, sum digits 1
            // and 3 are base digits 4 and 5, and code positions 5 and 7 are base digits 6 and 7.
            sb11.Append(strTempArray[0]);
            sb11.Append(strTempArray[2]);
            sb11.Append(strArray[4]);
            sb11.Append(strArray[6]);
            sb11.Append(strTempArray[1]);
            sb11.Append(strTempArray[3]);
            sb11.Append(strArray[5]);
            sb11.Append(strArray[7]);
            // A 9-character code (an 8-digit id) carries the base value's last digit at the end.
            sb11.Append(enCodeTemp.Substring(8));
            // Returns the id, or 0 when DecryptCodeBase finds no position that re-encodes to this
            // base value. For "087336478" the rebuilt base is 123450678 and the result is
            // 12345678.
            return DecryptCodeBase(Convert.ToInt32(sb11.ToString()));
        }


        #endregion
    }
}
