/*
 * Wraps the online member calls made through the ticket gateway. Each public method builds a
 * request body of quoted "key":"value" lines and sends it under an action name through
 * GateWayClient.ServicesWebGetBodyDict. The ref success flag decides whether the returned
 * dictionary is mapped onto model objects or searched for a "comment" message, which goes back
 * through the out parameter. Three methods also publish their result on static ProxyApp properties
 * (the composite member, the member policy list and the purchase limit info), and on failure they
 * replace them with empty instances. Unguarded field reads throw on a missing key, so an
 * incomplete response ends the call with an exception rather than a false return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ticket.GateWayClient;
using System.Collections;
using System.Web;
using Web.PrjPlay.Model;

namespace AlvaTor.T3Client.Proxy
{
    /// <summary>
    /// Holds no state of its own. The only shared state it touches is on ProxyApp: it reads the
    /// current user's Dl_mc and writes the member, policy and limit results.
    /// </summary>
    public static class ProxyWebMember
    {
        #region 获得线上会员卡
        /// <summary>
        /// Returns the gateway's success flag. The out list is a fresh list in every case and is
        /// empty when the call fails, and comment stays empty unless a failure response carries a
        /// comment entry.
        /// </summary>
        public static bool GetOrganWebMemberCardTypeList(out List<WebMemberCardType> outOrganWebMemberCardTypeList, out string comment)
        {
            // Starts false and is set by reference inside the gateway call; the same value is what
            // the method returns.
            bool isSuc = false;
            comment = "";

            // Created before the call, so a caller gets an empty list rather than null when the
            // gateway reports failure.
            outOrganWebMemberCardTypeList = new List<WebMemberCardType>();

            StringBuilder sbBody = new StringBuilder();


            // This is the only field in the request. Dl_mc is placed between the quotes as it
            // stands, without the JavaScriptStringEncode step that GetWebMemberInfo applies to its
            // values.
            sbBody.AppendLine("\"getuser\":\"" + ProxyApp.CurrentUserInfo.Dl_mc + "\"");

            // The action name GetWebMemberCardTypeList selects the gateway operation. On success
            // the dictionary is read for the payload, and on failure only for its comment entry.
            Dictionary<string, object> dictReturnResult = GateWayClient.ServicesWebGetBodyDict(sbBody.ToString(), "GetWebMemberCardTypeList", ref isSuc);

            if (isSuc)
            {
                // The payload is cast straight to ArrayList. A missing WebMemberCardTypeList key
                // throws KeyNotFoundException, and a value of another type throws
                // InvalidCastException. Each element must itself be a Dictionary<string, object>.
                ArrayList verDetailList = (ArrayList)dictReturnResult["WebMemberCardTypeList"];
                foreach (object DetailItem in verDetailList)
                {
                    Dictionary<string, object> dictDetailItem = new Dictionary<string, object>();
                    dictDetailItem = (Dictionary<string, object>)DetailItem;
                    // Every field below is read without a key check, so one missing field aborts
                    // the whole call. Text fields use ToString, which throws on a null value.
                    // Numeric and date fields go through Convert, which turns null into 0 or
                    // DateTime.MinValue.
                    WebMemberCardType DetailMember = new WebMemberCardType();
                    DetailMember.ControlVewDisplay = dictDetailItem["ControlVewDisplay"].ToString();
                    DetailMember.ExternalId = System.Convert.ToInt32(dictDetailItem["ExternalId"]);
                    DetailMember.F_ActiveCardWay = System.Convert.ToInt32(dictDetailItem["F_ActiveCardWay"]);
                    DetailMember.F_CardDeposit = System.Convert.ToDecimal(dictDetailItem["F_CardDeposit"]);
                    DetailMember.F_CardMoney = System.Convert.ToDecimal(dictDetailItem["F_CardMoney"]);
                    DetailMember.F_Count = System.Convert.ToInt32(dictDetailItem["F_Count"]);
                    DetailMember.F_CreateDate = System.Convert.ToDateTime(dictDetailItem["F_CreateDate"]);
                    DetailMember.F_CreateMan = dictDetailItem["F_CreateMan"].ToString();
                    DetailMember.F_DayOfTimes = System.Convert.ToInt32(dictDetailItem["F_DayOfTimes"]);
                    DetailMember.F_Desc = dictDetailItem["F_Desc"].ToString();
                    // The ratio is kept as a whole number. A numeric 9.5 is rounded to the even
                    // neighbour 10 by Convert.ToInt32, while the text "9.5" throws
                    // FormatException.
                    DetailMember.F_DiscountRatio = System.Convert.ToInt32(dictDetailItem["F_DiscountRatio"]);
                    DetailMember.F_EndTime = System.Convert.ToDateTime(dictDetailItem["F_EndTime"]);
                    DetailMember.F_Extend = System.Convert.ToInt32(dictDetailItem["F_Extend"]);
                    DetailMember.F_ForceVipCardPay = System.Convert.ToInt32(dictDetailItem["F_ForceVipCardPay"]);
                    DetailMember.F_Id = System.Convert.ToInt32(dictDetailItem["F_Id"]);
                    DetailMember.F_InsideChipType = System.Convert.ToInt32(dictDetailItem["F_InsideChipType"]);
                    DetailMember.F_IntegralRatio = System.Convert.ToInt32(dictDetailItem["F_IntegralRatio"]);
                    DetailMember.F_IntegralWay = System.Convert.ToInt32(dictDetailItem["F_IntegralWay"]);
                    DetailMember.F_IntegralWayDesc = dictDetailItem["F_IntegralWayDesc"].ToString();
                    // Convert.ToBoolean passes real booleans through and treats any nonzero number
                    // as true. Text must read True or False, in any case, or the call throws
                    // FormatException.
                    DetailMember.F_IsOnlineHandle = System.Convert.ToBoolean(dictDetailItem["F_IsOnlineHandle"]);
                    DetailMember.F_IsSuperDiscount = System.Convert.ToBoolean(dictDetailItem["F_IsSuperDiscount"]);
                    DetailMember.F_Name = dictDetailItem["F_Name"].ToString();
                    DetailMember.F_Order = System.Convert.ToInt32(dictDetailItem["F_Order"]);
                    DetailMember.F_OrgId = System.Convert.ToInt32(dictDetailItem["F_OrgId"]);
                    DetailMember.F_Photo = dictDetailItem["F_Photo"].ToString();
                    DetailMember.F_PrePaidCardType = System.Convert.ToInt32(dictDetailItem["F_PrePaidCardType"]);
                    DetailMember.F_PrePaidCardTypeDesc = dictDetailItem["F_PrePaidCardTypeDesc"].ToString();
                    DetailMember.F_Price = System.Convert.ToDecimal(dictDetailItem["F_Price"]);
                    DetailMember.F_RelayWay = System.Convert.ToInt32(dictDetailItem["F_RelayWay"]);
                    DetailMember.F_RelayWayDesc = dictDetailItem["F_RelayWayDesc"].ToString();
                    DetailMember.F_SpecialCardTypeId = System.Convert.ToInt32(dictDetailItem["F_SpecialCardTypeId"]);
                    DetailMember.F_Status = System.Convert.ToInt32(dictDetailItem["F_Status"]);
                    DetailMember.F_ValidDays = System.Convert.ToInt32(dictDetailItem["F_ValidDays"]);
                    DetailMember.LimitNum = System.Convert.ToInt32(dictDetailItem["LimitNum"]);
                    DetailMember.LimitTypeId = System.Convert.ToInt32(dictDetailItem["LimitTypeId"]);
                    outOrganWebMemberCardTypeList.Add(DetailMember);
                }

                //重新按Id排序
                outOrganWebMemberCardTypeList.Sort(delegate(WebMemberCardType FirstMember, WebMemberCardType SecondMember)
                {
                    // Gives ascending F_Id order. For ids 7 and 3 the difference is 4, which is
                    // positive, so 3 is placed first. List.Sort is not stable, so entries that
                    // share an id may come out in any order.
                    return FirstMember.F_Id - SecondMember.F_Id;
                });
            }
            else
            {
                // Only a response that has a comment key fills the out message; otherwise comment
                // stays empty and the list stays empty.
                if (dictReturnResult.Keys.Contains("comment"))
                    comment = dictReturnResult["comment"].ToString();
            }


            return isSuc;
        }

        #endregion 线上会员卡


        #region 获得线上会员
        /// <summary>
        /// 电商获取会员信息
        /// </summary>
        public static bool GetWebMemberInfo(string mobile, string cardNo, out string comment)
        {
            // The member data is not returned to the caller. On success it is packed into a
            // CompositMemberInfo on ProxyApp.CurrentWebCompositMemberInfo, and on failure that
            // property is reset to a blank CompositMemberInfo.
            bool isSuc = false;
            comment = "";
            //请求数据部分
            StringBuilder sbBody = new StringBuilder();
            // JavaScriptStringEncode escapes each value so that a quote or backslash cannot end
            // the JSON string early; a"b is sent as a\"b. The trailing comma separates this line
            // from the cardno line, which is last and carries none.
            sbBody.AppendLine("\"mobile\":\"" + HttpUtility.JavaScriptStringEncode(mobile) + "\",");
            sbBody.AppendLine("\"cardno\":\"" + HttpUtility.JavaScriptStringEncode(cardNo) + "\"");

            Dictionary<string, object> dictReturnResult = GateWayClient.ServicesWebGetBodyDict(sbBody.ToString(), "GetWebMemberInfo", ref isSuc);

            if (isSuc)
            {
                // All three sections are cast without checks. WebMemberInfo, WebMemberCard and
                // WebMemberCardType must each be present as a dictionary, even an empty one, or
                // the call throws.
                Dictionary<string, object> webMember = (Dictionary<string, object>)dictReturnResult["WebMemberInfo"];
                Dictionary<string, object> webMemberCard = (Dictionary<string, object>)dictReturnResult["WebMemberCard"];
                Dictionary<string, object> webMemberCardType = (Dictionary<string, object>)dictReturnResult["WebMemberCardType"];

                // The three models start at their defaults. A section that comes back empty leaves
                // its model at those defaults, but the model is still placed into the composite.
                WebMemberInfo pMember = new WebMemberInfo();
                WebMemberCardType pType = new WebMemberCardType();
                WebMemberCard pCard = new WebMemberCard();

                // The expiry is stamped before any field is mapped and is three minutes ahead of
                // local time: a lookup at 14:00 stores a timeout of 14:03.
                DateTime timeout = DateTime.Now.AddMinutes(3);
                if (webMember.Count > 0)
                {
                    pMember.F_Accounts = webMember["F_Accounts"].ToString();
                    pMember.F_Address = webMember["F_Address"].ToString();
                    pMember.F_AgentPid = System.Convert.ToInt32(webMember["F_AgentPid"]);
                    pMember.F_AllIntegral = System.Convert.ToInt32(webMember["F_AllIntegral"]);
                    pMember.F_AuctionCount = System.Convert.ToInt32(webMember["F_AuctionCount"]);
                    pMember.F_BankAccount = webMember["F_BankAccount"].ToString();
                    pMember.F_BankType = System.Convert.ToInt32(webMember["F_BankType"]);
                    pMember.F_BankTypeDesc = webMember["F_BankTypeDesc"].ToString();
                    pMember.F_BirthDay = System.Convert.ToDateTime(webMember["F_BirthDay"]);
                    pMember.F_CardNumber = webMember["F_CardNumber"].ToString();
                    // Byte fields accept only 0 to 255; a larger number makes Convert.ToByte throw
                    // OverflowException.
                    pMember.F_CardType = System.Convert.ToByte(webMember["F_CardType"]);
                    pMember.F_CardTypeName = webMember["F_CardTypeName"].ToString();
                    pMember.F_CityId = System.Convert.ToInt32(webMember["F_CityId"]);
                    pMember.F_CityName = webMember["F_CityName"].ToString();
                    pMember.F_Company = webMember["F_Company"].ToString();
                    pMember.F_CountryId = System.Convert.ToInt32(webMember["F_CountryId"]);
                    pMember.F_CountryName = webMember["F_CountryName"].ToString();
                    pMember.F_CreateDate = System.Convert.ToDateTime(webMember["F_CreateDate"]);
                    pMember.F_CreditGrade = System.Convert.ToInt32(webMember["F_CreditGrade"]);
                    pMember.F_CurrentIntegral = System.Convert.ToInt32(webMember["F_CurrentIntegral"]);
                    pMember.F_Description = webMember["F_Description"].ToString();
                    pMember.F_Email = webMember["F_Email"].ToString();
                    pMember.F_Grade = System.Convert.ToByte(webMember["F_Grade"]);
                    pMember.F_Id = System.Convert.ToInt32(webMember["F_Id"]);
                    pMember.F_MemberCardTypeDesc = webMember["F_MemberCardTypeDesc"].ToString();
                    pMember.F_MemberName = webMember["F_MemberName"].ToString();
                    pMember.F_Mobile = webMember["F_Mobile"].ToString();
                    pMember.F_NickName = webMember["F_NickName"].ToString();
                    pMember.F_Number = webMember["F_Number"].ToString();
                    pMember.F_OrderCount = System.Convert.ToInt32(webMember["F_OrderCount"]);
                    pMember.F_OriginateCount = System.Convert.ToInt32(webMember["F_OriginateCount"]);
                    pMember.F_OriginateScareBuyCount = System.Convert.ToInt32(webMember["F_OriginateScareBuyCount"]);
                    pMember.F_RoleName = webMember["F_RoleName"].ToString();
                    pMember.F_Sex = System.Convert.ToByte(webMember["F_Sex"]);
                    pMember.F_SexDesc = webMember["F_SexDesc"].ToString();
                    pMember.F_SiteID = System.Convert.ToInt32(webMember["F_SiteID"]);
                    pMember.F_SiteName = webMember["F_SiteName"].ToString();
                    pMember.F_State = System.Convert.ToByte(webMember["F_State"]);
                    pMember.F_StatusDesc = webMember["F_StatusDesc"].ToString();
                    pMember.F_Telephone = webMember["F_Telephone"].ToString();
                    pMember.F_Type = System.Convert.ToByte(webMember["F_Type"]);
                    pMember.F_VerityName = webMember["F_VerityName"].ToString();
                }

                // Uses the same field mapping as each entry of GetOrganWebMemberCardTypeList,
                // applied here to the single card type section of this response.
                if (webMemberCardType.Count > 0)
                {
                    pType.ControlVewDisplay = webMemberCardType["ControlVewDisplay"].ToString();
                    pType.ExternalId = System.Convert.ToInt32(webMemberCardType["ExternalId"]);
                    pType.F_ActiveCardWay = System.Convert.ToInt32(webMemberCardType["F_ActiveCardWay"]);
                    pType.F_CardDeposit = System.Convert.ToDecimal(webMemberCardType["F_CardDeposit"]);
                    pType.F_CardMoney = System.Convert.ToDecimal(webMemberCardType["F_CardMoney"]);
                    pType.F_Count = System.Convert.ToInt32(webMemberCardType["F_Count"]);
                    pType.F_CreateDate = System.Convert.ToDateTime(webMemberCardType["F_CreateDate"]);
                    pType.F_CreateMan = webMemberCardType["F_CreateMan"].ToString();
                    pType.F_DayOfTimes = System.Convert.ToInt32(webMemberCardType["F_DayOfTimes"]);
                    pType.F_Desc = webMemberCardType["F_Desc"].ToString();
                    pType.F_DiscountRatio = System.Convert.ToInt32(webMemberCardType["F_DiscountRatio"]);
                    pType.F_EndTime = System.Convert.ToDateTime(webMemberCardType["F_EndTime"]);
                    pType.F_Extend = System.Convert.ToInt32(webMemberCardType["F_Extend"]);
                    pType.F_ForceVipCardPay = System.Convert.ToInt32(webMemberCardType["F_ForceVipCardPay"]);
                    pType.F_Id = System.Convert.ToInt32(webMemberCardType["F_Id"]);
                    pType.F_InsideChipType = System.Convert.ToInt32(webMemberCardType["F_InsideChipType"]);
                    pType.F_IntegralRatio = System.Convert.ToInt32(webMemberCardType["F_IntegralRatio"]);
                    pType.F_IntegralWay = System.Convert.ToInt32(webMemberCardType["F_IntegralWay"]);
                    pType.F_IntegralWayDesc = webMemberCardType["F_IntegralWayDesc"].ToString();
                    pType.F_IsOnlineHandle = System.Convert.ToBoolean(webMemberCardType["F_IsOnlineHandle"]);
                    pType.F_IsSuperDiscount = System.Convert.ToBoolean(webMemberCardType["F_IsSuperDiscount"]);
                    pType.F_Name = webMemberCardType["F_Name"].ToString();
                    pType.F_Order = System.Convert.ToInt32(webMemberCardType["F_Order"]);
                    pType.F_OrgId = System.Convert.ToInt32(webMemberCardType["F_OrgId"]);
                    pType.F_Photo = webMemberCardType["F_Photo"].ToString();
                    pType.F_PrePaidCardType = System.Convert.ToInt32(webMemberCardType["F_PrePaidCardType"]);
                    pType.F_PrePaidCardTypeDesc = webMemberCardType["F_PrePaidCardTypeDesc"].ToString();
                    pType.F_Price = System.Convert.ToDecimal(webMemberCardType["F_Price"]);
                    pType.F_RelayWay = System.Convert.ToInt32(webMemberCardType["F_RelayWay"]);
                    pType.F_RelayWayDesc = webMemberCardType["F_RelayWayDesc"].ToString();
                    pType.F_SpecialCardTypeId = System.Convert.ToInt32(webMemberCardType["F_SpecialCardTypeId"]);
                    pType.F_Status = System.Convert.ToInt32(webMemberCardType["F_Status"]);
                    pType.F_ValidDays = System.Convert.ToInt32(webMemberCardType["F_ValidDays"]);
                    pType.LimitNum = System.Convert.ToInt32(webMemberCardType["LimitNum"]);
                    pType.LimitTypeId = System.Convert.ToInt32(webMemberCardType["LimitTypeId"]);
                }

                // Card values are cast to string before conversion, so this section must carry
                // every value as text or null; a boxed number throws InvalidCastException. A null
                // string converts to 0, false or DateTime.MinValue instead of failing.
                if (webMemberCard.Count > 0)
                {
                    pCard.F_BarCode = (string)webMemberCard["F_BarCode"];
                    pCard.F_CardNumber = (string)webMemberCard["F_CardNumber"];
                    pCard.F_CardOverDraft = System.Convert.ToDecimal((string)webMemberCard["F_CardOverDraft"]);
                    // The card password is copied into the model along with the other text fields
                    // and ends up in the composite stored on ProxyApp.
                    pCard.F_CardPwd = (string)webMemberCard["F_CardPwd"];
                    pCard.F_CardTypeId = System.Convert.ToInt32((string)webMemberCard["F_CardTypeId"]);
                    pCard.F_ConsumeCount = System.Convert.ToInt32((string)webMemberCard["F_ConsumeCount"]);
                    pCard.F_CreateDate = System.Convert.ToDateTime((string)webMemberCard["F_CreateDate"]);
                    pCard.F_CreateMan = (string)webMemberCard["F_CreateMan"];
                    pCard.F_CurrentConsumeMoney = System.Convert.ToDecimal((string)webMemberCard["F_CurrentConsumeMoney"]);
                    pCard.F_CurrentCount = System.Convert.ToInt32((string)webMemberCard["F_CurrentCount"]);
                    pCard.F_CurrentMoney = System.Convert.ToDecimal((string)webMemberCard["F_CurrentMoney"]);
                    pCard.F_Deposit = System.Convert.ToDecimal((string)webMemberCard["F_Deposit"]);
                    pCard.F_Desc = (string)webMemberCard["F_Desc"];
                    pCard.F_DiscountMoney = System.Convert.ToDecimal((string)webMemberCard["F_DiscountMoney"]);
                    pCard.F_Email = (string)webMemberCard["F_Email"];
                    pCard.F_EndDate = System.Convert.ToDateTime((string)webMemberCard["F_EndDate"]);
                    pCard.F_Id = System.Convert.ToInt32((string)webMemberCard["F_Id"]);
                    pCard.F_Integral = System.Convert.ToInt32((string)webMemberCard["F_Integral"]);
                    // The text is parsed by bool.Parse rules: True or false work, but 1 throws
                    // FormatException.
                    pCard.F_IsLock = System.Convert.ToBoolean((string)webMemberCard["F_IsLock"]);
                    pCard.F_IsPrimaryCard = System.Convert.ToInt32((string)webMemberCard["F_IsPrimaryCard"]);
                    pCard.F_MemberCardTypeDesc = (string)webMemberCard["F_MemberCardTypeDesc"];
                    pCard.F_MemberId = System.Convert.ToInt32((string)webMemberCard["F_MemberId"]);
                    pCard.F_MemberMobile = (string)webMemberCard["F_MemberMobile"];
                    pCard.F_OpenId = (string)webMemberCard["F_OpenId"];
                    pCard.F_OrgId = System.Convert.ToInt32((string)webMemberCard["F_OrgId"]);
                    pCard.F_PhysicalCardNum = (string)webMemberCard["F_PhysicalCardNum"];
                    pCard.F_Pid = System.Convert.ToInt32((string)webMemberCard["F_Pid"]);
                    pCard.F_PrePaidCardType = System.Convert.ToInt32((string)webMemberCard["F_PrePaidCardType"]);
                    pCard.F_PrePaidCardTypeDesc = (string)webMemberCard["F_PrePaidCardTypeDesc"];
                    pCard.F_RealName = (string)webMemberCard["F_RealName"];
                    pCard.F_RecycleTime = System.Convert.ToDateTime((string)webMemberCard["F_RecycleTime"]);
                    pCard.F_School = (string)webMemberCard["F_School"];
                    pCard.F_Source = System.Convert.ToInt32((string)webMemberCard["F_Source"]);
                    pCard.F_SourceDesc = (string)webMemberCard["F_SourceDesc"];
                    pCard.F_Status = System.Convert.ToInt32((string)webMemberCard["F_Status"]);
                    pCard.F_StatusDesc = (string)webMemberCard["F_StatusDesc"];
                    pCard.F_StudentId = (string)webMemberCard["F_StudentId"];
                    pCard.F_TotalConsumeMoney = System.Convert.ToDecimal((string)webMemberCard["F_TotalConsumeMoney"]);
                    pCard.F_TwoDimensionalCode = (string)webMemberCard["F_TwoDimensionalCode"];
                    pCard.F_VirtuallCardNum = (string)webMemberCard["F_VirtuallCardNum"];
                }

                // The three models and the expiry are published together in one assignment, which
                // replaces any member stored by an earlier lookup.
                ProxyApp.CurrentWebCompositMemberInfo = new CompositMemberInfo() { member = pMember, memberCard = pCard, memberCardType = pType, timeout = timeout };
            }
            else
            {
                if (dictReturnResult.Keys.Contains("comment"))
                    comment = dictReturnResult["comment"].ToString();
                // A blank composite replaces the stored one, so after a failed lookup the previous
                // member's data is no longer on ProxyApp.
                ProxyApp.CurrentWebCompositMemberInfo = new CompositMemberInfo();

            }

            return isSuc;
        }

        #endregion 线上会员
        #region 会员权益
        /// <summary>
        /// 电商-获取会员权益
        /// </summary>
        public static bool GetPrjplayWebMemberPolicy(int webMembercardtypeid, int tspriceinfoid,  out string comment)
        {
            // Results are stored on ProxyApp.CurrentWebMemberLicPrjPlayPolciyList rather than
            // returned, and the method returns only the success flag.
            bool isSuc = false;
            comment = "";
            //请求数据部分
            StringBuilder sbBody = new StringBuilder();
            // The tspriceinfoid argument is sent under the key tsprjplayid. Both ids are written
            // as quoted strings, so 12 goes out as "12".
            sbBody.AppendLine("\"tsprjplayid\":\"" + tspriceinfoid + "\",");
            sbBody.AppendLine("\"webmembercardtypeid\":\"" + webMembercardtypeid + "\"");
            Dictionary<string, object> dictReturnResult = GateWayClient.ServicesWebGetBodyDict(sbBody.ToString(), "GetPrjplayWebMemberPolicy", ref isSuc);
            if (isSuc)
            {
                // The list must be present and must be an ArrayList, or the cast or the lookup
                // throws before any policy is built.
                ArrayList webmemberpolicylist = (ArrayList)dictReturnResult["webmemberpolicylist"];
                List<Tb_PrjPlaySalePolicy> webpolicylist = new List<Tb_PrjPlaySalePolicy>();
                foreach (object mpolicy in webmemberpolicylist)
                {
                    // Each entry goes through GetWebPolicyModelFromDict. If any entry throws, the
                    // exception escapes before the shared list is assigned, so ProxyApp keeps
                    // whatever list it held before.
                    webpolicylist.Add(GetWebPolicyModelFromDict((Dictionary<string, object>)mpolicy));

                }
                // Policies keep the order in which the gateway returned them; no sorting is
                // applied here.
                ProxyApp.CurrentWebMemberLicPrjPlayPolciyList = webpolicylist;
            }
            else
            {
                if (dictReturnResult.Keys.Contains("comment"))
                    comment = dictReturnResult["comment"].ToString();
                // A failed call leaves an empty list, not null, so code that iterates the shared
                // list meets no policies.
                ProxyApp.CurrentWebMemberLicPrjPlayPolciyList = new List<Tb_PrjPlaySalePolicy>();

            }

            return isSuc;
        }

        /// <summary>
        /// Keys tested with Contains are optional and leave their property at its default when
        /// absent. buycount, ispackage, packagecount, paymenttype, discount, F_WebPrjPlayId,
        /// F_WebProjectId, F_WebSaleTypeId and items are read unguarded and must all be present.
        /// </summary>
        public static Tb_PrjPlaySalePolicy GetWebPolicyModelFromDict(Dictionary<string, object> dictPolicy)
        {
            Tb_PrjPlaySalePolicy modPolicy = new Tb_PrjPlaySalePolicy();
            if (dictPolicy.Keys.Contains("policyid"))
                modPolicy.F_Id = Convert.ToInt32(dictPolicy["policyid"]);
            if (dictPolicy.Keys.Contains("productid"))
                modPolicy.F_PrjPlayId = Convert.ToInt32(dictPolicy["productid"]);
            if (dictPolicy.Keys.Contains("policycodeid"))
                modPolicy.F_CodeId = Convert.ToInt32(dictPolicy["policycodeid"]);
            if (dictPolicy.Keys.Contains("name"))
                modPolicy.F_Name = dictPolicy["name"].ToString();
            if (dictPolicy.Keys.Contains("facemark"))
                modPolicy.F_FaceMark = dictPolicy["facemark"].ToString();
            if (dictPolicy.Keys.Contains("startdate"))
                modPolicy.F_StartDate = Convert.ToDateTime(dictPolicy["startdate"]);
            if (dictPolicy.Keys.Contains("enddate"))
                modPolicy.F_EndDate = Convert.ToDateTime(dictPolicy["enddate"]);
            if (dictPolicy.Keys.Contains("usetime"))
            {
                //useTime: 08:00-22:00
                string[] str = dictPolicy["usetime"].ToString().Split('-');
                string[] str1;
                string[] str2;
                // Traced with 08:00-22:00: splitting on '-' gives 08:00 and 22:00, and splitting
                // each on ':' gives start 8 h 0 min and end 22 h 0 min. A value lacking '-' or ':'
                // leaves too few parts and throws IndexOutOfRangeException.
                str1 = str[0].Split(':');
                str2 = str[1].Split(':');

                modPolicy.F_SaleStartHH = Convert.ToInt32(str1[0]);
                modPolicy.F_SaleStartMM = Convert.ToInt32(str1[1]);
                modPolicy.F_SaleEndHH = Convert.ToInt32(str2[0]);
                modPolicy.F_SaleEndMM = Convert.ToInt32(str2[1]);
            }
            if (dictPolicy.Keys.Contains("count"))
                modPolicy.F_Count = Convert.ToInt32(dictPolicy["count"]);
            // buycount has no key check, unlike the fields above, so a policy without it throws
            // KeyNotFoundException.
            string F_OrderMaxMin = dictPolicy["buycount"].ToString();

            //buycount: 3-5
            string[] strMinMax;
            // Traced with 3-5: the minimum is 3 and the maximum is 5. Text without a '-' leaves
            // one part, and reading the maximum then throws IndexOutOfRangeException.
            strMinMax = F_OrderMaxMin.Split('-');
            modPolicy.F_OrderMinCount = Convert.ToInt32(strMinMax[0]);
            modPolicy.F_OrderMaxCount = Convert.ToInt32(strMinMax[1]);
            // Only a positive maximum switches the count limit on. With 0-0 or 2-0,
            // F_IsOrderCountLimit stays at its default.
            if (modPolicy.F_OrderMaxCount > 0)
            {
                modPolicy.F_IsOrderCountLimit = true;
            }

            //ispackage
            if (dictPolicy["ispackage"].ToString() == "0")
            {
                // Only the exact text 0 sets F_IsMix; any other ispackage value leaves it at its
                // default.
                modPolicy.F_IsMix = true;
            }
            // This assignment runs unconditionally after the optional count read above, so F_Count
            // ends up holding packagecount whenever both keys are present.
            modPolicy.F_Count = Convert.ToInt32(dictPolicy["packagecount"]);
            // paymenttype is stored in F_StateId as a byte, so the value must lie between 0 and
            // 255 or Convert.ToByte throws OverflowException.
            modPolicy.F_StateId = Convert.ToByte(dictPolicy["paymenttype"]);
            modPolicy.F_Discount = Convert.ToDecimal(dictPolicy["discount"]);
            if (dictPolicy.Keys.Contains("printmarkid"))
                modPolicy.F_PrintMarkId = Convert.ToByte(dictPolicy["printmarkid"]);

            // The three web ids are required keys, and F_WebSaleTypeId is also limited to the byte
            // range.
            modPolicy.F_WebPrjPlayId = Convert.ToInt32(dictPolicy["F_WebPrjPlayId"]);
            modPolicy.F_WebProjectId = Convert.ToInt32(dictPolicy["F_WebProjectId"]);
            modPolicy.F_WebSaleTypeId = Convert.ToByte(dictPolicy["F_WebSaleTypeId"]);

            #region 线上策略明细
            // items must be an ArrayList of dictionaries. An empty list yields a policy with no
            // items added.
            ArrayList items = (ArrayList)dictPolicy["items"];
            foreach (object item in items)
            {
                Dictionary<string, object> dictitem = new Dictionary<string, object>();
                dictitem = (Dictionary<string, object>)item;
                Tb_PrjPlaySalePolicyItem itemTemp = new Tb_PrjPlaySalePolicyItem();
                // Each item inherits the policy's F_CodeId. It reflects policycodeid when that key
                // was present and the default otherwise, which depends on F_CodeId being set
                // before this loop.
                itemTemp.F_CodeId = modPolicy.F_CodeId;
                itemTemp.F_WebPrice = Convert.ToDecimal(dictitem["F_WebPrice"]);
                itemTemp.F_WebPriceId = Convert.ToInt32(dictitem["F_WebPriceId"]);
                itemTemp.F_WebPrjPlayId = Convert.ToInt32(dictitem["F_WebPrjPlayId"]);
                itemTemp.F_WebProjectId = Convert.ToInt32(dictitem["F_WebProjectId"]);
                //pricecodeid是yds价格的code，本地价格和yds价格对应关系，且会员不提供本地价格
                itemTemp.F_PriceGradeId = Convert.ToByte(dictitem["pricecodeid"]);
                // totalmoney is taken as sent, not computed from F_WebPrice or any count.
                itemTemp.F_TotalMoney = Convert.ToDecimal(dictitem["totalmoney"]);
                modPolicy.SalePolicyItemList.Add(itemTemp);
            }
            #endregion 线上策略明细
            return modPolicy;
        }
        /// <summary>
        /// The limit answer is stored on ProxyApp.CurrentWebMemberBuyLimitInfo, and the requested
        /// total count travels to the gateway as buytotalcount.
        /// </summary>
        public static bool GetWebMemberLimitInfo(int webMemberId, int webMembercardtypeid, int tspriceinfoid, int buyTotalCount, out string comment)
        {
            bool isSuc = false;
            comment = "";
            //请求数据部分
            StringBuilder sbBody = new StringBuilder();
            sbBody.AppendLine("\"webmemberid\":\"" + webMemberId+ "\",");
            sbBody.AppendLine("\"webmembercardtypeid\":\"" + webMembercardtypeid + "\",");
            sbBody.AppendLine("\"tsprjplayid\":\"" + tspriceinfoid + "\",");
            sbBody.AppendLine("\"buytotalcount\":\"" + buyTotalCount + "\"");
            // The gateway action is named GetWebMemberPrjPlayLimitInfo, which differs from this
            // method's name.
            Dictionary<string, object> dictReturnResult = GateWayClient.ServicesWebGetBodyDict(sbBody.ToString(), "GetWebMemberPrjPlayLimitInfo", ref isSuc);
            if (isSuc)
            {
                MemberBuyLimitInfo limitInfo = new MemberBuyLimitInfo();
                // Limit results expire five minutes after the call, while member lookups in
                // GetWebMemberInfo expire after three.
                DateTime timeout = DateTime.Now.AddMinutes(5);
                // isOverQuota is stored as the gateway reports it and is not recomputed from the
                // counts below.
                limitInfo.isOverQuota = Convert.ToBoolean(dictReturnResult["isOverQuota"]);
                limitInfo.cardQuota = Convert.ToInt32(dictReturnResult["cardQuota"]);
                limitInfo.alreayBuyCount = Convert.ToInt32(dictReturnResult["alreayBuyCount"]);
                limitInfo.webPrjPlayId = Convert.ToInt32(dictReturnResult["priceinfoid"]);
                limitInfo.webTicketId = Convert.ToInt32(dictReturnResult["ticketid"]);
                // The remaining quota is worked out locally: cardQuota 10 and alreayBuyCount 4
                // give lastCount 6. Nothing clamps the result, so a bought count above the quota
                // gives a negative number.
                limitInfo.lastCount = limitInfo.cardQuota - limitInfo.alreayBuyCount;
                // prjPlayId keeps the caller's tspriceinfoid, while webPrjPlayId comes from the
                // response's priceinfoid. Both are stored side by side and are not compared here.
                limitInfo.prjPlayId = tspriceinfoid;
                limitInfo.timeout = timeout;
                ProxyApp.CurrentWebMemberBuyLimitInfo = limitInfo;
            }
            else
            {
                if (dictReturnResult.Keys.Contains("comment"))
                    comment = dictReturnResult["comment"].ToString();
                // A failed call replaces the stored limit with a blank MemberBuyLimitInfo, so
                // limits from an earlier call do not stay in place.
                ProxyApp.CurrentWebMemberBuyLimitInfo = new MemberBuyLimitInfo();
            }
            return isSuc;
        }
    }
    #endregion 会员权益
}
