/*
 * Carries one web member's profile as plain auto-properties with no logic, validation or defaults
 * of its own. A new instance has every string null, every number zero and both dates
 * DateTime.MinValue until a caller sets them, so readers of a partly filled object must test for
 * those values. Several members come as a code plus its display text (F_BankType with
 * F_BankTypeDesc, F_CardType with F_CardTypeName, F_Sex with F_SexDesc, F_State with
 * F_StatusDesc), and nothing here keeps each pair in step.
 */
using System;

namespace Order.WebProxy
{
    /// <summary>
    /// 会员基本信息视图类: the web member as the web channel's GetPrjPlayWebMemberInfo answer gives it
    /// (WebOrderProxy.GetWebMemberInfoFromDict fills every member).
    /// </summary>
    public class WebMemberInfo
    {
        public string F_Accounts { get; set; }
        public string F_Address { get; set; }
        public int F_AgentPid { get; set; }
        public int F_AllIntegral { get; set; }
        public int F_AuctionCount { get; set; }
        public string F_BankAccount { get; set; }
        public int F_BankType { get; set; }
        public string F_BankTypeDesc { get; set; }
        /// <summary>
        /// Not nullable, so an unknown birthday can only be held as some DateTime value, which is
        /// DateTime.MinValue when the property was never set.
        /// </summary>
        public DateTime F_BirthDay { get; set; }
        public string F_CardNumber { get; set; }
        public byte F_CardType { get; set; }
        public string F_CardTypeName { get; set; }
        public int F_CityId { get; set; }
        public string F_CityName { get; set; }
        public string F_Company { get; set; }
        public int F_CountryId { get; set; }
        public string F_CountryName { get; set; }
        public DateTime F_CreateDate { get; set; }
        public int F_CreditGrade { get; set; }
        public int F_CurrentIntegral { get; set; }
        public string F_Description { get; set; }
        public string F_Email { get; set; }
        public byte F_Grade { get; set; }
        public int F_Id { get; set; }
        public string F_MemberCardTypeDesc { get; set; }
        public string F_MemberName { get; set; }
        public string F_Mobile { get; set; }
        public string F_NickName { get; set; }
        public string F_Number { get; set; }
        public int F_OrderCount { get; set; }
        public int F_OriginateCount { get; set; }
        public int F_OriginateScareBuyCount { get; set; }
        public string F_RoleName { get; set; }
        public byte F_Sex { get; set; }
        public string F_SexDesc { get; set; }
        public int F_SiteID { get; set; }
        public string F_SiteName { get; set; }
        public byte F_State { get; set; }
        public string F_StatusDesc { get; set; }
        public string F_Telephone { get; set; }
        public byte F_Type { get; set; }
        public string F_VerityName { get; set; }
        public string F_UserDomain { get; set; }
        public int F_VideoCount { get; set; }
        public int F_VoteCount { get; set; }
        public int F_VoucherCount { get; set; }
        /// <summary>
        /// Decimal rather than double, so amounts keep exact base-10 digits.
        /// </summary>
        public decimal F_Wallet { get; set; }
    }
}
